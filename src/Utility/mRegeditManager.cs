/*
 * Reads, writes and deletes string values under
 * HKEY_CURRENT_USER\Software\<m_strComapnyName>\<project>, with one subkey per project name.
 * Subkey names are compared case-insensitively. GetString and Delete treat a missing key as an
 * empty value or a finished deletion, while SetString creates the company and project keys when
 * they are missing.
 */
using System;
using System.Linq;
using Microsoft.Win32;

namespace EllaFen.Utility
{
    class mRegeditManager
    {
        private static string m_strComapnyName = "EllaFen";

        public static string GetString(string strProjectName, string strKey)
        {
            // 檢查公司目錄是否存在
            RegistryKey objRegCompanyNameKey = Registry.CurrentUser.OpenSubKey("Software\\" + m_strComapnyName, true);

            if (objRegCompanyNameKey == null)
            {
                return "";
            }
            if (!objRegCompanyNameKey.GetSubKeyNames().Contains(strProjectName, StringComparer.OrdinalIgnoreCase))
            {
                objRegCompanyNameKey.Close();
                return "";
            }

            // Registry.GetValue returns the "" default when the value name is absent, and
            // Convert.ToString turns a null or non-string value into text, so a DWORD 5 reads as
            // "5".
            string strRes = Convert.ToString(Registry.GetValue("HKEY_CURRENT_USER\\Software\\" + m_strComapnyName + "\\" + strProjectName, strKey, ""));
            objRegCompanyNameKey.Close();
            return strRes;
        }

        /// <summary>
        /// Returns true after storing strValue as REG_SZ; it returns false only if one of the keys
        /// cannot be opened after the creation steps.
        /// </summary>
        public static bool SetString(string strProjectName, string strKey, string strValue)
        {
            // 檢查公司目錄是否存在
            RegistryKey objRegSoftwareKey = Registry.CurrentUser.OpenSubKey("Software", true);

            if (objRegSoftwareKey == null)
            {
                return false;
            }

            // The key returned by CreateSubKey is not kept; the company key is opened again below
            // with write access.
            if (!objRegSoftwareKey.GetSubKeyNames().Contains(m_strComapnyName, StringComparer.OrdinalIgnoreCase))
            {
                objRegSoftwareKey.CreateSubKey(m_strComapnyName);
            }


             RegistryKey objRegCompanyNameKey = Registry.CurrentUser.OpenSubKey("Software\\" + m_strComapnyName, true);
             if (objRegCompanyNameKey == null)
             {
                 objRegSoftwareKey.Close();
                 return false;
             }

             if (!objRegCompanyNameKey.GetSubKeyNames().Contains(strProjectName, StringComparer.OrdinalIgnoreCase))
             {
                 objRegCompanyNameKey.CreateSubKey(strProjectName);
             }

             RegistryKey objRegProjectKey = Registry.CurrentUser.OpenSubKey("Software\\" + m_strComapnyName + "\\" + strProjectName, true);
             if (objRegProjectKey == null)
             {
                 objRegCompanyNameKey.Close();
                 objRegSoftwareKey.Close();
                 return false;
             }

             Registry.SetValue("HKEY_CURRENT_USER\\Software\\" + m_strComapnyName + "\\" + strProjectName, strKey, strValue, RegistryValueKind.String);
             objRegProjectKey.Close();
             objRegCompanyNameKey.Close();
             objRegSoftwareKey.Close();
             return true;
        }

        /// <summary>
        /// Reports true whether or not the project key existed.
        /// </summary>
        public static bool Delete(string strProjectName)
        {
            RegistryKey objRegCompanyNameKey = Registry.CurrentUser.OpenSubKey("Software\\" + m_strComapnyName, true);
            if (objRegCompanyNameKey == null)
            {
                return true;
            }

            if (objRegCompanyNameKey.GetSubKeyNames().Contains(strProjectName, StringComparer.OrdinalIgnoreCase))
            {
                // DeleteSubKey throws InvalidOperationException when the project key has subkeys
                // of its own, so only a key holding values alone is removed.
                objRegCompanyNameKey.DeleteSubKey(strProjectName);
            }
            objRegCompanyNameKey.Close();
            return true;
        }
    }
}
