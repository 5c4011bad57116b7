/*
 * Talks to the card's built-in web server over plain HTTP. Each call builds a command URL against
 * the host from GetCardHost, fetches it through mHttpManager.GetResponse_EZShare, and cuts values
 * out of the tagged reply with mHttpManager's slicing helpers. Only the password is kept between
 * calls; nothing parsed is cached. GetFileList calls GetFolder first and asks only for a folder
 * the card has listed. DownloadFile takes the image URLs that GetFileList returns.
 */
using System;
using System.Collections.Generic;
using EllaFen.Utility;

namespace EllaFen.Network
{
    /// <summary>
    /// Wraps the card's HTTP commands at the host of GetCardHost. Every method returns false or
    /// an empty list when the card does not answer, never null.
    /// </summary>
    class mEzShareManager
    {
        /// <summary>
        /// Used only by CheckLogin, where it is appended as the password query value.
        /// </summary>
        private string m_strPassword = "";

        public mEzShareManager(string Password)
        {
            m_strPassword = Password;
        }

        /// <summary>
        /// The card's host[:port], from the registry setting EZShareURL; "ezshare.card" when unset.
        /// </summary>
        private static string GetCardHost()
        {
            string strHost = mRegeditManager.GetString(RootForm.m_strProductName, "EZShareURL");
            return mUtilityManager.IsEmptyString(strHost) ? "ezshare.card" : strHost;
        }

        public bool CheckLogin(ref EzSahreLoginData data)
        {
            string url = "http://" + GetCardHost() + "/publicdir/sendurl?client=1&password=" + m_strPassword;

            string strResponse = mHttpManager.GetResponse_EZShare(url);
            // GetResponse_EZShare turns every failure into "", so an empty reply is treated as the
            // card not answering.
            if (strResponse.Equals(""))
                return false;

            // Tags missing from the reply leave these fields as "", yet the method still returns
            // true; true means only that the card replied.
            data.strLogin = mHttpManager.GetInsideStringFromResponse(strResponse, "<clientLogin>", "</clientLogin>");
            data.strMac = mHttpManager.GetInsideStringFromResponse(strResponse, "<mac>", "</mac>");

            return true;
        }

        public List<string> GetFolder()
        {
            List<string> listFolder = new List<string>();

            string url = "http://" + GetCardHost() + "/client?command=GetFolders&FolderType=0";

            string strResponse = mHttpManager.GetResponse_EZShare(url);
            if (strResponse.Equals(""))
                return listFolder;

            // Each body between <folder type="0"> and </folder> is one folder entry; slicing stops
            // at the first empty body.
            List<string> list = mHttpManager.GetColumnStringFromResponse(strResponse, "<folder type=\"0\">", "</folder>");
            if (list == null)
                return listFolder;

            for (int i = 0; i < list.Count; i++)
            {
                string strResult = mHttpManager.GetInsideStringFromResponse(list[i], "<name>", "</name>");
                // Entries without a name are dropped rather than added as "".
                if (strResult.Equals(""))
                    continue;

                listFolder.Add(strResult);
            }

            return listFolder;
        }

        public List<EzSahreImgData> GetFileList(string strFolder)
        {
            List<EzSahreImgData> listData = new List<EzSahreImgData>();

            // Costs one extra request per call; strFolder must equal a listed name exactly, with
            // the same case, or no file request is sent.
            List<string> list_Folder = GetFolder();
            if (list_Folder == null)
                return listData;

            bool isFolderExist = false;
            for (int i = 0; i < list_Folder.Count; i++)
            {
                if (strFolder.Equals(list_Folder[i]))
                {
                    isFolderExist = true;
                    break;
                }
            }

            if (!isFolderExist)
                return listData;

            string url = "http://" + GetCardHost() + "/client?command=GetFiles&folderDir=" + strFolder + "&showFileType=0";

            string strResponse = mHttpManager.GetResponse_EZShare(url);
            if (strResponse.Equals(""))
                return listData;

            List<string> list = mHttpManager.GetColumnStringFromResponse(strResponse, "<photo type=\"0\">", "</photo>");
            if (list == null)
                return listData;

            for (int i = 0; i < list.Count; i++)
            {
                // Filled field by field and added by value, so each list item is its own copy.
                EzSahreImgData data;

                data.strFileName = mHttpManager.GetInsideStringFromResponse(list[i], "<name>", "</name>");

                string strResult = mHttpManager.GetInsideStringFromResponse(list[i], "<imgURL>", "</imgURL>");
                data.strURL = mHttpManager.GetInsideStringFromResponse(strResult, "[CDATA[", "]]");

                // Photos lacking either a name or a URL are skipped.
                if (data.strFileName.Equals("") || data.strURL.Equals(""))
                    continue;

                listData.Add(data);
            }

            return listData;
        }

        public bool DownloadFile(string strURL, string strDesName)
        {
            // Empty arguments are rejected before any request is made.
            if (strURL.Equals("") || strDesName.Equals(""))
                return false;

            bool result = mHttpManager.DownloadFile_EZShare(strURL, strDesName);

            return result;
        }
    }
}
