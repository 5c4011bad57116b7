/*
 * Loads and saves two text settings, a language and a unit, kept in Params\Setup.ini beside the
 * running assembly. LoadParams reads the file's Params section through mIniManager and copies Lang
 * and Unit into the caller's MIMSParams. SaveParams removes any existing file and writes a new one
 * with the same section and keys, so a saved file can be read back by LoadParams.
 */
using System;
using System.Linq;
using System.Text;
using System.IO;
using EllaFen.Utility;

namespace EllaFen.FileMgr
{
    #region MIMS Params
    /// <summary>
    /// Holds the two settings; both start as empty strings until LoadParams fills them.
    /// </summary>
    class MIMSParams
    {
        public string strLang = "";
        public string strUnit = "";
        public MIMSParams() { }
    }
    class mMIMSParamsManagers
    {
        /// <summary>
        /// To clear all params
        /// </summary>
        /// <param name="Params">application list</param>
        private static void ClearParams(ref MIMSParams Params)
        {
            Params.strLang = "";
            Params.strUnit = "";
        }
        /// <summary>
        /// To load params from setup
        /// </summary>
        /// <param name="Params">application list</param>
        /// <returns>success or not</returns>
        public static bool LoadParams(ref MIMSParams Params)
        {
            //Get setup file
            string strSetup = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + "\\Params\\Setup.ini";
            //Not exist, return false
            if (!File.Exists(strSetup))
            {
                // A missing file resets both fields to empty, so the caller is not left with
                // values from an earlier load when false comes back.
                mMIMSParamsManagers.ClearParams(ref Params);
                return false;
            }
            //Read sytle setup
            mIniManager setupMgr = new mIniManager();
            // GetString returns an empty string for an absent section or key, so a file without
            // Lang or Unit leaves that field empty while the method still returns true.
            setupMgr.ReadIniFile(strSetup);
            Params.strLang = setupMgr.GetString("Params", "Lang");
            Params.strUnit = setupMgr.GetString("Params", "Unit");
            return true;
        }
        /// <summary>
        /// To save params into setup
        /// </summary>
        /// <param name="Params">application list</param>
        /// <returns>success or not</returns>
        public static bool SaveParams(ref MIMSParams Params)
        {
            //Get setup file
            string strSetup = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + "\\Params\\Setup.ini";
            // The old file has to be removed first because FileMode.CreateNew throws when the file
            // already exists.
            if (File.Exists(strSetup))
            {
                try
                {
                    File.Delete(strSetup);
                }
                catch (Exception ex)
                {
                    // When the delete fails, nothing is written; the error is logged, the working
                    // directory is reset through SetNowDirectory, and false is returned.
                    mLogManager.InsertLog(ex.Message);
                    mUtilityManager.SetNowDirectory();
                    return false;
                }
            }

            FileStream fStream = new FileStream(strSetup, FileMode.CreateNew);
            try
            {
                // Encoding.Unicode writes UTF-16 with a byte order mark, which the StreamReader in
                // mIniManager detects when LoadParams reads the file back.
                StreamWriter str = new StreamWriter(fStream, Encoding.Unicode);
                try
                {
                    str.WriteLine("[Params]");
                    str.WriteLine("Lang=" + Params.strLang);
                    str.WriteLine("Unit=" + Params.strUnit);
                }
                catch (Exception ex)
                {
                    // A write error is only logged; the method still reaches the end and returns
                    // true.
                    mLogManager.InsertLog(ex.Message);
                }
                finally
                {
                    // Closing the writer flushes the three buffered lines to the file before the
                    // stream is disposed.
                    str.Close();
                }
            }
            finally
            {
                if (fStream != null)
                    fStream.Dispose();
            }
            mUtilityManager.SetNowDirectory();
            return true;
        }
    }
    #endregion
}
