using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace EllaFen.Utility
{
    class mUtilityManager
    {
        /// <summary>
        /// 取得兩個 DateTime 實際差幾歲
        /// </summary>
        /// <param name="start">舊的日期</param>
        /// <param name="end">新的日期</param>
        /// <returns>Int 差幾歲，若有小數則不進位</returns>
        public static int YearDiff(DateTime start, DateTime end)
        {
            DateTime zero = new DateTime(1, 1, 1);
            TimeSpan span = end - start;
            // Adding the span to 1 Jan of year 1 counts whole calendar years without rounding. For
            // example, a 400-day span lands in year 2, giving 1. If end is before start, the span
            // is negative and this throws ArgumentOutOfRangeException.
            int years = (zero + span).Year - 1;
            return years;
        }//YearDiff end.

        /// <summary>
        /// 取得兩個時間差幾天
        /// </summary>
        /// <param name="start">舊的日期</param>
        /// <param name="end">新的日期</param>
        /// <returns>int差幾天</returns>
        public static int DateDiff(DateTime start, DateTime end)
        {
            // Convert.ToInt32 rounds to the nearest day, with halves going to even: 1.5 gives 2,
            // and 2.5 also gives 2.
            int iDays = Convert.ToInt32((end - start).TotalDays);
            return iDays;
        }//DateDiff end.

        /// <summary>
        /// 取得兩個時間差幾分鐘
        /// </summary>
        /// <param name="start">舊的時間</param>
        /// <param name="end">新的時間</param>
        /// <returns>int差幾分鐘</returns>
        public static int MinuteDiff(DateTime start, DateTime end)
        {
            // Rounds like DateDiff does; SecondDiff truncates instead.
            int iMinute = Convert.ToInt32((end - start).TotalMinutes);
            return iMinute;
        }//MinuteDiff end.

        /// <summary>
        /// 判斷是否為空字串
        /// </summary>
        /// <param name="str">Input string</param>
        /// <returns>true:空字串; false:不是空字串</returns>
        public static bool IsEmptyString(string str)
        {
            if (null == str)
            {
                return true;
            }

            // Whitespace-only text counts as not empty.
            if (true == str.Equals(""))
            {
                return true;
            }

            return false;
        }//IsEmptyString end.

        /// <summary>
        /// 判斷是否為有效字串
        /// </summary>
        /// <param name="str">Input string</param>
        /// <returns>true:有效字串; false:不是有效字串</returns>
        public static bool IsRealString(string str)
        {
            if (null == str)
            {
                return false;
            }

            if (true == str.Equals(""))
            {
                return false;
            }

            return true;
        }//IsRealString end.

        /// <summary>
        /// 取得特定目錄下所有的檔案
        /// </summary>
        /// <param name="strPath">要找尋的目錄</param>
        /// <returns>List<string>目錄下的檔案清單</returns>
        public static List<string> GetAllFile(string strPath)
        {
            List<string> listAllFile = new List<string>();

            // A missing folder yields an empty list, never null.
            if (false == System.IO.Directory.Exists(strPath))
            {
                return listAllFile;
            }

            string[] files = System.IO.Directory.GetFiles(strPath, "*.*");

            for (int iFileCount = 0; iFileCount < files.Length; iFileCount++)
            {
                listAllFile.Add(files[iFileCount]);
            }

            return listAllFile;
        }//GetAllFile end.

        /// <summary>
        /// 刪除特定目錄下的所有檔案
        /// </summary>
        /// <param name="strPath">要刪除的檔案所在的目錄</param>
        public static void DeleteAllFile(string strPath)
        {
            if (false == System.IO.Directory.Exists(strPath))
            {
                return;
            }

            // Only files directly in the folder are listed; subfolders are left as they are.
            string[] files = System.IO.Directory.GetFiles(strPath, "*.*");

            for (int iFileCount = 0; iFileCount < files.Length; iFileCount++)
            {
                // Each failed delete is ignored so the remaining files are still tried.
                try
                {
                    System.IO.File.Delete(files[iFileCount]);
                }
                catch (Exception)
                {

                }
            }
        }//DeleteAllFile end.

        /// <summary>
        /// Encode a ASCII code type string to Base64 string
        /// </summary>
        /// <param name="code_type">!! ASCII only !!</param>
        /// <param name="code">Data to encode</param>
        /// <returns>Encoded base64 data</returns>
        public string EncodeBase64(string code_type, string code)
        {
            string encode = "";
            // An unknown code_type or a null code throws here, outside the try.
            byte[] bytes = Encoding.GetEncoding(code_type).GetBytes(code);
            try
            {
                encode = Convert.ToBase64String(bytes);
            }
            catch
            {
                encode = code;
            }
            return encode;
        }//EncodeBase64 end.

        /// <summary>
        /// 設定目前目錄
        /// 主要目的是因為按兩下檔案找DLL會錯誤，所以強制設定路徑
        /// </summary>
        public static void SetNowDirectory()
        {
            // Relative paths then resolve against the executable's folder, not the folder the
            // process was started from, such as when it is launched by double-clicking a file.
            System.IO.Directory.SetCurrentDirectory(System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location));
        }//SetNowDirectory end.

        /// <summary>
        /// 取得兩個時間差幾秒
        /// </summary>
        /// <param name="start">舊的時間</param>
        /// <param name="end">新的時間</param>
        /// <returns>int差幾秒</returns>
        public static int SecondDiff(DateTime start, DateTime end)
        {
            int iSecond = 0;
            // The cast truncates toward zero: 59.9 gives 59, and -0.5 gives 0.
            iSecond = (int)(end - start).TotalSeconds;
            return iSecond;
        }
    }//class end.
}//namespace end.
