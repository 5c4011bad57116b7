using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using EllaFen.Utility;

namespace EllaFen.FileMgr
{
    #region IniManager
    /// <summary>
    /// The parsed tables are static, so every instance shares them. ReadIniFile on any instance
    /// replaces what all other instances see.
    /// </summary>
    class mIniManager
    {
        #region member variable
            /// <summary>
            /// m_AppList maps a section name to its index, stored as a string, into m_DataList.
            /// Each Hashtable in m_DataList maps key to value for that section.
            /// </summary>
            private static Hashtable m_AppList = new Hashtable();
            private static List<Hashtable> m_DataList = new List<Hashtable>();
            private static bool m_bUseLog = true;
        #endregion
        #region General
            public mIniManager() { 
            
            
            }
            /// <summary>
            /// To clear all data
            /// </summary>
            private void CleanAllData()
            {
                if (m_AppList != null)
                    m_AppList.Clear();
                if (m_DataList != null)
                {
                    for (int i = 0; i < m_DataList.Count; i++)
                    {
                        if (m_DataList[i] != null)
                            m_DataList[i].Clear();
                    }
                    m_DataList.Clear();
                }
            }
        #endregion

        #region function
            /// <summary>
            /// To read parameters from an ini file
            /// </summary>
            /// <param name="strFileName">file name</param>
            /// <returns>read result</returns>
            public bool ReadIniFile(string strFileName)
            {
                // The tables are cleared before the existence check, so a missing file leaves them
                // empty as well as returning false.
                this.CleanAllData();
                //Step 1: Check whether text file exist or not, return false if inexistent
                if (!File.Exists(strFileName))
                    return false;
                // This reads as UTF-8 unless a byte order mark is present.
                // StreamReader honors the mark, so the UTF-16 file written by SaveParams reads
                // correctly.
                StreamReader r = new StreamReader(strFileName, System.Text.Encoding.UTF8);
                if (r == null)
                    return false;
                //Step 2: To obtain all contents from INI file
                int nAppIndex = -1;
                int nDataIndex = -1;
                string strDoString;
                while ((strDoString = r.ReadLine()) != null)
                {
                    // A line that starts with '[' and contains ']' counts as a header, and this test
                    // comes before the '=' test. The name is the text between '[' and the first
                    // ']', so "[Params]" gives "Params".
                    string strTrimLine = strDoString.Trim();
                    if (strTrimLine.StartsWith("[") && strTrimLine.Contains("]"))
                    {//Find some data in []
                        string strAppName = strTrimLine.Substring(1, strTrimLine.IndexOf("]") - 1);
                        strAppName = strAppName.Trim();
                        if (strAppName != null && strAppName.Equals("") == false)
                        {
                            // A repeated section name reopens its earlier table, so keys from both
                            // blocks merge.
                            if (m_AppList.ContainsKey(strAppName))
                                nAppIndex = Convert.ToInt32(m_AppList[strAppName]);
                            else
                            {
                                // nDataIndex counts distinct sections, 0, 1, 2 and so on. Because
                                // the tables were just cleared, each new index equals
                                // m_DataList.Count.
                                nDataIndex++;
                                m_AppList.Add(strAppName, nDataIndex.ToString());
                                nAppIndex = nDataIndex;
                                if (nAppIndex == m_DataList.Count())
                                    m_DataList.Add(new Hashtable());
                            }
                        }
                    }
                    else if (strDoString.Contains("="))
                    {
                        // Key lines that come before any header are ignored, because nAppIndex is
                        // still -1.
                        if (nAppIndex >= 0 && nAppIndex <= m_DataList.Count())
                        {
                            // The split happens at the first '=', so "a=b=c" gives key "a" and
                            // value "b=c".
                            int nIndex = strDoString.IndexOf("=", 0);
                            string strKey = strDoString.Substring(0, nIndex);
                            string strData = strDoString.Substring(nIndex + 1, strDoString.Length - 1 - nIndex);
                            strKey = strKey.Trim();
                            strData = strData.Trim();
                            if (strKey != null && strKey.Equals("") == false)
                            {
                                // Empty values are dropped, and only the first occurrence of a
                                // duplicate key is kept. GetString therefore returns "" both for
                                // "k=" and for a key that is absent.
                                if (strData != null && strData.Equals("") == false)
                                {
                                    if (m_DataList[nAppIndex].ContainsKey(strKey) == false)
                                        m_DataList[nAppIndex].Add(strKey, strData);
                                }
                            }
                        }
                    }
                }
                //Step 3: To close file
                r.Dispose();
                return true;
            }
            /// <summary>
            /// To obtain string data via appointed application and key
            /// </summary>
            /// <param name="strApp">application name</param>
            /// <param name="strKey">key name</param>
            /// <returns>result string</returns>
            public string GetString(string strApp, string strKey)
            {
                string strRlt = "";
                //Step 1: Check parameters
                if (m_AppList == null || m_DataList == null)
                    return "";
                if (m_AppList.ContainsKey(strApp) == false)
                    return "";
                // The index was stored as a string in ReadIniFile, so it has to be parsed back.
                int nIndex = Convert.ToInt32(m_AppList[strApp].ToString());
                if (0 > nIndex || nIndex >= m_DataList.Count)
                    return "";
                // Step 2: Obtain value of key in appointed application
                if (m_DataList[nIndex].ContainsKey(strKey) == false)
                    return "";
                strRlt = m_DataList[nIndex][strKey].ToString();
                return strRlt;
            }
            /// <summary>
            /// To obtain integer data via appointed application and key
            /// </summary>
            /// <param name="strApp">application name</param>
            /// <param name="strKey">key name</param>
            /// <param name="nRlt">result integer (return value)</param>
            /// <returns>success or not</returns>
            public bool GetInteger(string strApp, string strKey, ref int nRlt)
            {
                nRlt = 0;
                //Step 1: Check parameters
                if (m_AppList == null || m_DataList == null)
                    return false;
                if (m_AppList.ContainsKey(strApp) == false)
                    return false;
                int nIndex = Convert.ToInt32(m_AppList[strApp].ToString());
                if (0 > nIndex || nIndex >= m_DataList.Count)
                    return false;
                // Step 2: Obtain value of key in appointed application
                if (m_DataList[nIndex].ContainsKey(strKey) == false)
                    return false;
                bool bRlt = true;
                try
                {
                    // Non-numeric text throws FormatException and values outside the int range
                    // throw OverflowException. Both end with false and nRlt set to 0.
                    nRlt = Convert.ToInt32(m_DataList[nIndex][strKey].ToString());
                }
                catch (Exception ex)
                {
                    if (mIniManager.m_bUseLog)
                        mLogManager.InsertLog(ex.StackTrace);
                    nRlt = 0;
                    bRlt = false;
                }
                return bRlt;
            }
            /// <summary>
            /// To obtain application list
            /// </summary>
            /// <returns>title list</returns>
            public Hashtable GetAppList()
            {
                // This returns the shared table itself, not a copy, so changes to it affect later
                // reads.
                return m_AppList;
            }
            /// <summary>
            /// To obtain the complete data
            /// </summary>
            /// <returns>data list</returns>
            public List<Hashtable> GetDataList()
            {
                return m_DataList;
            }
            /// <summary>
            /// To save setting file
            /// </summary>
            /// <param name="strFileName">file address</param>
            /// <param name="AppList">application list</param>
            /// <param name="DataList">data list</param>
            /// <returns>save result</returns>
            public bool SaveIniFile(string strFileName, ref Hashtable AppList, ref List<Hashtable> DataList)
            {
                //Step 1: To check whether ini file exist or not, if true, then delete it
                if (File.Exists(strFileName))
                {
                    try
                    {
                        // Only the exception message is logged here, and the method gives up
                        // before writing anything.
                        File.Delete(strFileName);
                    }
                    catch (Exception ex)
                    {
                        mLogManager.InsertLog(ex.Message);
                        return false;
                    }
                }
                //Step 2: To check whether ini file exist or not, if false, then create an empty ini file
                bool bFileInvalid = false;
                if (!File.Exists(strFileName))
                {
                    StreamWriter fileTmp = File.CreateText(strFileName);
                    try
                    {
                        fileTmp.Close();
                    }
                    catch (Exception ex)
                    {
                        mLogManager.InsertLog(ex.Message);
                        bFileInvalid = true;
                    }
                    finally
                    {
                        if (fileTmp != null)
                            fileTmp.Dispose();
                    }
                }
                if (bFileInvalid)
                {
                    mUtilityManager.SetNowDirectory();
                    return false;
                }
                //Step 3: To save setup file
                StreamWriter setFile = File.CreateText(strFileName);
                bool bSaved = true;
                try
                {
                    // Sections are written in Hashtable enumeration order, not the order they had
                    // in the file that was read.
                    foreach (DictionaryEntry appElement in AppList)
                    {
                        setFile.WriteLine("[" + appElement.Key.ToString() + "]");
                        // Each value must be an index string that fits DataList. An out-of-range
                        // index throws mid-write; the error is logged, the file is left partial,
                        // and the method returns false.
                        int nIndex = Convert.ToInt32(appElement.Value.ToString());
                        foreach (DictionaryEntry dataElement in DataList[nIndex])
                        {
                            setFile.WriteLine(dataElement.Key.ToString() + "=" + dataElement.Value.ToString());
                        }
                    }
                }
                catch (Exception ex)
                {
                    mLogManager.InsertLog(ex.Message);
                    bSaved = false;
                }
                finally
                {
                    setFile.Close();
                }
                mUtilityManager.SetNowDirectory();
                return bSaved;
            }
        #endregion
    }
    #endregion
}
