/*
 * Queries a FlashAir card at the fixed host "flashair" through command.cgi operations and plain
 * file URLs, all sent via mHttpManager.GetResponse2 or mHttpManager.DownloadFile. Each query
 * treats an empty response body as failure and turns it into false, -1 or an empty dictionary.
 * Numeric replies go through Convert.ToInt32, which throws on non-integer text. Directory listings
 * from op=100 go to GetList, which builds name-to-number maps and splits lines into folders or
 * files by their third field.
 */
using System;
using System.Collections.Generic;

using EllaFen.Network;

namespace EllaFen.Network
{
    class mTCardManager
    {
        public bool CheckLogin()
        {
            string url = "http://flashair/command.cgi?op=104";

            string strResponse = mHttpManager.GetResponse2(url);
            if (strResponse.Equals(""))
            {
                return false;
            }
            return true;
        }

        public string GetMacAddress()
        {
            string url = "http://flashair/command.cgi?op=120";

            string strResponse = mHttpManager.GetResponse2(url);
            return strResponse;
        }

        /// <summary>
        /// Sends no request and always returns true.
        /// </summary>
        public bool ChangeMode()
        {
            bool rst = true;
            return rst;
        }
        
        public Dictionary<string, int> GetFolder(string strMainFolder)
        {
            // The folder name is concatenated into the query without escaping.
            string url = "http://flashair/command.cgi?op=100&DIR=/" + strMainFolder;

            string strResponse = mHttpManager.GetResponse2(url);
            if (strResponse.Equals(""))
            { 
                return new Dictionary<string,int>();
            }
            return GetList(strResponse, "folder");
        }

        public int GetUpdateFlag()
        {
            string url = "http://flashair/command.cgi?op=102";

            string strResponse = mHttpManager.GetResponse2(url);
            // An empty body means the card is unreachable, reported as -1. Convert.ToInt32 throws
            // if the body is not plain integer text.
            if (strResponse.Equals(""))
            {
                return -1;
            }
            return Convert.ToInt32(strResponse);
        }
        
        /// <summary>
        /// An empty reply gives -1, so callers must tell -1 apart from a real count of 0.
        /// </summary>
        public int GetFileCount(string strMainFolder, string strFolder)
        {
            string url = "http://flashair/command.cgi?op=101&DIR=/" + strMainFolder + "/" + strFolder;

            string strResponse = mHttpManager.GetResponse2(url);
            if (strResponse.Equals(""))
            {
                return -1;
            }
            return Convert.ToInt32(strResponse);
        }

        public Dictionary<string, int> GetFileList(string strMainFolder, string strFolder)
        {
            string url = "http://flashair/command.cgi?op=100&DIR=/" + strMainFolder + "/" + strFolder;
            
            string strResponse = mHttpManager.GetResponse2(url);
            if (strResponse.Equals(""))
            {
                return new Dictionary<string, int>();
            }
            return GetList(strResponse, "file");
        }

        public bool DownloadFile(string strMainFolder, string strFolder, string strImgName, int nSize, string strDesName)
        {
            // An empty folder, image name or destination returns false before any request is made,
            // while strMainFolder is not checked.
            if (strFolder.Equals("") || strImgName.Equals("") || strDesName.Equals(""))
            {
                return false;
            }
            string url = "http://flashair/" + strMainFolder + "/" + strFolder + "/" + strImgName;

            return mHttpManager.DownloadFile(url, strDesName, 0);
        }

        /** Private Function **/
        private Dictionary<string, int> GetList(string ResponseString, string strListType)
        {
            Dictionary<string, int> rstList = new Dictionary<string, int>();

            // A second empty check keeps GetList usable on its own, since GetFolder and
            // GetFileList already return early on empty replies.
            if (ResponseString.Equals(""))
            {
                return rstList;
            }

            string strType = strListType.Equals("folder") ? "0" : "";
            string[] strLine = ResponseString.Split('\n');
            foreach (string item in strLine)
            {
                // Only lines with exactly six comma-separated fields are used, so blank or
                // differently shaped lines are skipped. The third field must parse as an integer,
                // or the whole call throws.
                string[] strVal = item.Split(',');

                if (strVal.Length == 6)
                {
                    int nSize = Convert.ToInt32(strVal[2]);

                    // Folder lists keep lines whose third field is "0". File lists take entries
                    // from the else branch, which keeps any third field other than "0".
                    if (strVal[2].Equals(strType))
                    {
                        // Worked example: "a,b,0,x,y,z" adds b→0 to a folder list, and
                        // "a,c,512,x,y,z" adds c→512 to a file list. Dictionary.Add throws if the
                        // same name appears twice.
                        rstList.Add(strVal[1], nSize);
                    }
                    else if (!strListType.Equals("folder") && !strVal[2].Equals("0"))
                    {
                        rstList.Add(strVal[1], nSize);
                    }
                }
            }
            return rstList;
        }
    }
}
