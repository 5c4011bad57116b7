/*
 * Writes timestamped text lines to one log file per clock hour in a RunLogs folder beside the
 * executing assembly, and removes old hourly files. The private constructor, reached only through
 * Instance, sets the static m_strFullPath and creates the folder. InsertLog and Delete are static
 * and build every path from that field, so Instance must be read once before either is called.
 * Instance and InsertLog share m_Lock, which serialises construction and appends; Delete takes no
 * lock.
 */
using System;
using System.IO;
using System.Reflection;
using System.Globalization;

namespace EllaFen.FileMgr
{
    class mRunLogManager
    {
        private static mRunLogManager m_Instance = null;
        private static readonly object m_Lock = new object();
        private static string m_strSubPath = "\\RunLogs\\";
        /// <summary>
        /// Folder path ending in a backslash, so file names are appended to it directly; it is
        /// assigned only in the constructor.
        /// </summary>
        private static string m_strFullPath;
        /// <summary>
        /// When false, InsertLog returns before touching the file system.
        /// </summary>
        private static bool m_bToLog = true;

        private mRunLogManager()
        {
            m_strFullPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + m_strSubPath;
            if (!Directory.Exists(m_strFullPath))
            {
                Directory.CreateDirectory(m_strFullPath);
            }
        }

        public static mRunLogManager Instance
        {
            get
            {
                // Taking the lock on every read keeps two threads from both running the
                // constructor.
                lock (m_Lock)
                {
                    if (m_Instance == null)
                    {
                        m_Instance = new mRunLogManager();
                    }
                    return m_Instance;
                }
            }
        }

        public static void InsertLog(string strMsg)
        {
            if (!m_bToLog)
            {
                return;
            }

            lock (m_Lock)
            {              
                // The stamp changes each hour, so messages at 14:05 and 14:59 share a file, and
                // one at 15:00 starts a new file.
                string strFilePath = m_strFullPath + DateTime.Now.ToString("yyyyMMddHH", CultureInfo.InvariantCulture) + ".log";
                bool bRes = false;
                // Creates the hour's file empty first; if closing the new writer throws, the stack
                // trace goes to the console and the method exits without writing the message.
                if (!File.Exists(strFilePath))
                {
                    using(StreamWriter sw = File.CreateText(strFilePath))
                    {
                        try
                        {
                            sw.Close();
                        }
                        catch (System.Exception ex)
                        {
                            Console.WriteLine(ex.StackTrace);
                            bRes = true;
                        }
                    }
                }

                if (bRes)
                {
                    EllaFen.Utility.mUtilityManager.SetNowDirectory();
                    return;
                }


                // Each line is prefixed with the time of writing, as in "[14:05:09] started";
                // write errors are printed to the console and not rethrown.
                using (StreamWriter sw = File.AppendText(strFilePath))
                {
                    try
                    {
                        sw.WriteLine("[" + DateTime.Now.ToString("HH:mm:ss", CultureInfo.InvariantCulture) + "] " + strMsg);
                    }
                    catch (System.Exception ex)
                    {
                        Console.WriteLine(ex.StackTrace);
                    }
                    finally
                    {
                        sw.Close();
                    }
                }

                EllaFen.Utility.mUtilityManager.SetNowDirectory();
            }

        }

        public static void Delete(int nDateDiff)
        {
            if (!Directory.Exists(m_strFullPath))
            {
                return;
            }

            string[] FilesArry=null;
            FilesArry = Directory.GetFiles(m_strFullPath, "*.log");
            if (FilesArry == null)
            {
                EllaFen.Utility.mUtilityManager.SetNowDirectory();
                return;
            }

            for (int i = 0; i < FilesArry.Length; i++)
            {
                string strItem = FilesArry[i];

                string strTmp = Path.GetFileNameWithoutExtension(strItem);
                DateTime dtTmp;
                try
                {
                    // File names that are not a ten-digit hour stamp fail to parse and are
                    // skipped, so other .log files in the folder are left alone.
                    dtTmp = DateTime.ParseExact(strTmp, "yyyyMMddHH", CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces);
                }
                catch (System.Exception ex)
                {
                    Console.WriteLine(ex.StackTrace);
                    continue;
                }

                // A file is deleted only when mUtilityManager.DateDiff between its stamp and now
                // is greater than nDateDiff; an equal value keeps the file.
                if (nDateDiff < EllaFen.Utility.mUtilityManager.DateDiff(dtTmp, DateTime.Now))
                {
                    //刪除
                    File.Delete(strItem);
                }
            }
            EllaFen.Utility.mUtilityManager.SetNowDirectory();
        }
    }
}
