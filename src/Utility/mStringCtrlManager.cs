/*
 * Extracts the text between a begin and an end delimiter, either for the first pair or for every
 * successive pair.
 */
using System;
using System.Collections.Generic;

namespace EllaFen.Utility
{
    class mStringCtrlManager
    {
        /// <summary>
        /// Takes the text between the first strBegin and the first strEnd, then continues after
        /// that strEnd. For "&lt;a&gt;1&lt;/a&gt;&lt;a&gt;2&lt;/a&gt;" with "&lt;a&gt;" and
        /// "&lt;/a&gt;" it yields "1" and "2". It stops at the first empty pair, or when the end
        /// comes before the begin's text.
        /// </summary>
        public static List<string> GetColumnString(string strData,string strBegin, string strEnd)
        {
            List<String> slRes = new List<String>();
            while (true)
            {
                int nIndexStart = strData.IndexOf(strBegin);
                int nIndexEnd = strData.IndexOf(strEnd);
                if ((0 > nIndexStart) || (0 > nIndexEnd))
                {
                    break;
                }
                int nReplace = nIndexEnd - nIndexStart - strBegin.Length;
                if (0 >= nReplace)
                {
                    break;
                }

                String strTmp = strData.Substring(nIndexStart + strBegin.Length, nReplace);
                slRes.Add(strTmp);

                strData = strData.Substring(nIndexEnd + strEnd.Length, strData.Length - nIndexEnd - strEnd.Length);
            }

            return slRes;
        }

        public static string GetInsideString(string strData, string strBegin,string strEnd)
        {
            string strRes = "";
            if (strBegin.Equals("") || strEnd.Equals(""))
            {
                return strRes;

            }

            // strEnd is searched from the start of strData, not after strBegin, so "x]y[z]" with
            // "[" and "]" gives "".
            int nIndexStart = strData.IndexOf(strBegin);
            int nIndexEnd = strData.IndexOf(strEnd);
            if ((0 > nIndexStart) || (0 > nIndexEnd))
            {
                return "";
            }
            int nReplace = nIndexEnd - nIndexStart - strBegin.Length;
            if (0 >= nReplace)
            {
                return "";
            }

            strRes = strData.Substring(nIndexStart + strBegin.Length, nReplace);

            return strRes;
        } 
    }
}
