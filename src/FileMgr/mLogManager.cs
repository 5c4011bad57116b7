/*
 * Appends time-stamped messages to a daily log file under Logs beside the running assembly, and
 * deletes older daily files. The private constructor sets the static m_strFullPath and creates the
 * folder. The static InsertLog and Delete use that field, so Instance must be read before them.
 * InsertLog holds m_Lock, the same lock that guards instance creation, so concurrent writers
 * append one line at a time. Failures inside the logger go to the console. After their file work,
 * both methods call mUtilityManager.SetNowDirectory.
 */
using System;
using System.IO;
using System.Reflection;
using System.Globalization;

using EllaFen.Utility;

namespace EllaFen.FileMgr
{
        #region LogManager
        class mLogManager
        {
            #region member variable
            private static mLogManager m_Instance = null;
            private static readonly object m_Lock = new object();
            private static string m_strFullPath;
            private static string m_strSubPath = "\\Logs\\";
            /// <summary>
            /// Turns all logging on or off; nothing in this class changes it.
            /// </summary>
            private static bool m_bToLog = true;
            #endregion

            #region General
            private mLogManager()
            {
                // Example: with the assembly in C:\App, logs go to C:\App\Logs\.
                m_strFullPath = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + m_strSubPath;
                if (!Directory.Exists(m_strFullPath))
                    Directory.CreateDirectory(m_strFullPath);
            }
            public static mLogManager Instance
            {
                get
                {//To avoid multi thread
                    lock (m_Lock)
                    {
                        if (m_Instance == null)
                            m_Instance = new mLogManager();
                        return m_Instance;
                    }
                }
            }
            #endregion

            #region function
            public static void InsertLog(string strMsg)
            {
                if (!m_bToLog)
                    return;
                // Holding the lock while writing keeps lines from concurrent callers from
                // interleaving in the same file.
                lock (m_Lock)
                {
                    // The name is the local date as eight digits (year, month, day) formatted with
                    // the invariant culture, which is the pattern Delete parses back.
                    string strFullName = m_strFullPath + DateTime.Now.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + ".log";
                    bool bFileInvalid = false;
                    if (!File.Exists(strFullName))
                    {
                        StreamWriter fileTmp = File.CreateText(strFullName);
                        try
                        {
                            fileTmp.Close();
                        }
                        catch (Exception ex)
                        {
                            // Errors in the logger itself are written to the console rather than
                            // back into the log.
                            Console.WriteLine(ex.StackTrace);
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
                        return;
                    }
                    StreamWriter strweb = File.AppendText(strFullName);
                    try
                    {
                        // Each line looks like "[14:05:09] message", using a 24-hour clock.
                        strweb.WriteLine("[" + DateTime.Now.ToString("HH:mm:ss", CultureInfo.InvariantCulture) + "] " + strMsg);
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex.StackTrace);
                    }
                    finally
                    {
                        strweb.Close();
                    }
                    mUtilityManager.SetNowDirectory();
                }
            }
            /// <summary>
            /// Delete removes .log files whose date, taken from the file name, is more than
            /// nDateDiff apart from now as measured by DateDiff. It does not take m_Lock.
            /// </summary>
            public static void Delete(int nDateDiff)
            {
                if (!Directory.Exists(m_strFullPath))
                    return;
                string[] files = null;
                files = Directory.GetFiles(m_strFullPath, "*.log");
                if (files == null)
                {
                    mUtilityManager.SetNowDirectory();
                    return;
                }
                for (int i = 0; i < files.Length; i++)
                {
                    String strfile1 = files[i];
                    String strfile = Path.GetFileNameWithoutExtension(strfile1);
                    DateTime dtDate;
                    try
                    {
                        // A name that is not exactly the eight-digit date pattern throws here and
                        // that file is skipped.
                        dtDate = DateTime.ParseExact(strfile, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces);
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex.StackTrace);
                        continue;
                    }
                    // The comparison is strict: with nDateDiff 7, a file whose DateDiff is 7 is
                    // kept and one at 8 is deleted.
                    if (nDateDiff < mUtilityManager.DateDiff(dtDate, DateTime.Now))
                    {//to choose files before appointed date
                        // File.Delete is outside the try, so a file that cannot be deleted throws
                        // and ends the loop.
                        File.Delete(strfile1);
                    }
                }
                mUtilityManager.SetNowDirectory();
            }
            #endregion
        }
        #endregion
}
