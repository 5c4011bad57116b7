using System;
using System.Collections.Generic;
using System.Linq;
using EllaFen.Utility;

namespace EllaFen.Network
{
    /// <summary>
    /// Every request goes to the card address of GetCardHost.
    /// </summary>
    class mKCardManager
    {
        #region General
            public mKCardManager() { }

            /// <summary>
            /// The card's host[:port], from the registry setting KCardURL; "192.168.1.1" when unset.
            /// </summary>
            private static string GetCardHost()
            {
                string strHost = mRegeditManager.GetString(RootForm.m_strProductName, "KCardURL");
                return mUtilityManager.IsEmptyString(strHost) ? "192.168.1.1" : strHost;
            }
        #endregion
        #region function
            /// <summary>
            /// To check login
            /// </summary>
            /// <param name="data">login data packet</param>
            /// <returns>login result</returns>
            public bool CheckLogin(ref KCardLoginData data)
            {
                string realURL = "http://" + GetCardHost() + "/cgi-bin/kcard_status.pl";
                string srcResponseString = mHttpManager.GetResponse_MCard(realURL);
                // Login counts as successful only if a MAC address can be parsed from the status
                // page. strLogin is set to the strings "1" or "0".
                if (GetMacAddress(srcResponseString, ref data.strMac))
                    data.strLogin = "1";
                else
                {
                    data.strLogin = "0";
                    return false;
                }
                return true;
            }
            /// <summary>
            /// To obtain all dates in K-card
            /// </summary>
            public List<string> GetFolder()
            {
                string realURL = "http://" + GetCardHost() + "/cgi-bin/wifi_filelist?fn=/mnt/sd/DCIM/";
                string srcResponseString = mHttpManager.GetResponse_MCard(realURL);
                if (srcResponseString.Equals(""))
                    return new List<string>();
                // Type "1" keeps only folder entries from the listing.
                return GetList(srcResponseString, "1");
            }
            /// <summary>
            /// To obtain all files from appointed folder in K-card
            /// </summary>
            /// <param name="strFolder">folder name</param>
            public List<string> GetFileList(string strFolder)
            {
                // strFolder is inserted into the URL as is, without escaping.
                string realURL = "http://" + GetCardHost() + "/cgi-bin/wifi_filelist?fn=/mnt/sd/DCIM/" + strFolder + "/";
                string srcResponseString = mHttpManager.GetResponse_MCard(realURL);
                if (srcResponseString.Equals(""))
                    return new List<string>();
                return GetList(srcResponseString, "0");
            }
            /// <summary>
            /// To download image from K-card
            /// </summary>
            /// <param name="strFolder">folder name</param>
            /// <param name="strImgName">original image name</param>
            /// <param name="strDesName">new image name</param>
            /// <returns>download result</returns>
            public bool DownloadFile(string strFolder, string strImgName, string strDesName)
            {
                if (strFolder.Equals("") || strImgName.Equals("") || strDesName.Equals(""))
                    return false;
                // Listing uses the fn query with the /mnt/sd mount path, while download fetches
                // the file directly under /sd. Empty arguments are rejected before any request is
                // made.
                string realURL = "http://" + GetCardHost() + "/sd/DCIM/" + strFolder + "/" + strImgName;
                bool  bRlt = mHttpManager.DownloadFile_KCard(realURL, strDesName);
                return bRlt;
            }
            /// <summary>
            /// To obtain MAC address of K-card
            /// </summary>
            /// <param name="ResponseString">original string</param>
            /// <param name="strMac">mac address string</param>
            /// <returns>result</returns>
            private bool GetMacAddress(string ResponseString, ref string strMac)
            {
                //Step 0: Check parameters
                if (ResponseString.Equals(""))
                    return false;
                //Step 1: To obtain the string in text of "Wireless" to "Firmware"
                string strWireless = mStringCtrlManager.GetInsideString(ResponseString, "Wireless", "Firmware");
                // The search is limited to the Wireless block so that a "MAC Address" label in
                // another block is not picked up.
                if (strWireless.Equals(""))
                    return false;
                //Step 2: To obtain the string in text of "MAC Address : </b></I>" to "<br><I><b> Device Name"
                string strMac1 = mStringCtrlManager.GetInsideString(strWireless, "MAC Address : </b></I>", "<br><I><b> Device Name");
                if (strMac1.Equals(""))
                    return false;
                // Colons are removed, so "00:11:22:33:44:55" becomes "001122334455". That matches
                // the separator-free form of GetMAC.
                strMac1 = strMac1.Trim().Replace(":", "");
                if (strMac1.Equals(""))
                    return false;
                strMac = strMac1;
                return true;
            }
            /// <summary>
            /// private function: To obtain the string of name, and to check all that in xml title
            /// </summary>
            /// <param name="ResponseString">new string</param>
            /// <param name="nTpye">1: record folder, 0: record file</param>
            /// <returns>result</returns>
            private List<string> GetList(string ResponseString, string nTpye)
            {
                List<string> RltList = new List<string>();
                if (ResponseString.Equals(""))
                    return RltList;
                List<string> tmp = mStringCtrlManager.GetColumnString(ResponseString, "<file name=", "\"/>\n");
                if (tmp == null)
                    return RltList;
                for (int i = 0; i < tmp.Count; i++)
                {
                    string strRlt = mStringCtrlManager.GetInsideString(tmp[i], "\"", "\" size");
                    // The chunk's last character is the type flag compared with nTpye. The name is
                    // whatever sits between the first quote and the quote before " size". Entries
                    // with an empty name are skipped.
                    string strType = tmp[i].Substring(tmp[i].Length - 1, 1);
                    if (!strRlt.Equals("") && strType.Equals(nTpye))
                        RltList.Add(strRlt);
                }
                tmp.Clear();
                tmp = null;
                return RltList;
            }
        #endregion
    }
}
