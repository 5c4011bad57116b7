/*
 * Holds static HTTP and socket helpers that report failure by returning false or "" rather than
 * throwing. Errors are written to mLogManager. The card managers call GetResponse_* and
 * DownloadFile_* for raw replies and files, then GetInsideStringFromResponse and
 * GetColumnStringFromResponse to cut tagged values out of the reply text. GetResponse_MCard
 * switches on a process-wide lenient header-parsing flag through reflection for the length of one
 * request and switches it off again afterwards.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.IO;

using EllaFen.FileMgr;

namespace EllaFen.Network
{
    /// <summary>
    /// WebClient whose requests time out after 5000 ms; GetResponse2 and DownloadFile use it, while
    /// the other WebClient helpers keep the library default timeout.
    /// </summary>
    public class WebClientWithTimeout : WebClient
    {
        protected override WebRequest GetWebRequest(Uri address)
        {
            WebRequest wr = base.GetWebRequest(address);
            wr.Timeout = 5000; // timeout in milliseconds (ms)
            return wr;
        }
    }

    class mHttpManager
    {
        /// <summary>
        /// Returns true only when an ICMP echo to a literal IP address gets a Success reply.
        /// </summary>
        public static bool PingAddress(string strURL)
        {
            System.Net.NetworkInformation.Ping clsPing = null;
            System.Net.NetworkInformation.PingReply clsReply = null;

            bool bReturn = true;
            try
            {
                // Parse accepts only an IP literal, so a host name throws here and is logged as a
                // failure.
                System.Net.IPAddress clsIP = System.Net.IPAddress.Parse(strURL);

                clsPing = new System.Net.NetworkInformation.Ping();
                clsReply = clsPing.Send(clsIP);
            }
            catch (Exception err)
            {
                mLogManager.InsertLog(err.Message);
                bReturn = false;
            }
            finally
            {
                if (clsPing != null)
                {
                    clsPing.Dispose();
                    clsPing = null;
                }
            }

            // The reply is null whenever creating or sending the ping threw, so this check covers
            // that path too.
            if (clsReply != null)
            {
                if (clsReply.Status != System.Net.NetworkInformation.IPStatus.Success)
                {
                    bReturn = false;
                }
                else
                    bReturn = true;
            }
            else
            {
                bReturn = false;
            }

            return bReturn;
        }

        /// <summary>
        /// Downloads a URL as a string with the 5000 ms timeout, returning "" on any exception or
        /// null result.
        /// </summary>
        public static string GetResponse2(string strRequest)
        {
            WebClient webClient = null;

            bool bReturn = true;
            string strResponse = "";
            try
            {
                webClient = new WebClientWithTimeout();
                strResponse = webClient.DownloadString(strRequest);
            }
            catch (Exception err)
            {
                mLogManager.InsertLog(err.Message);
                mLogManager.InsertLog(err.StackTrace);
                bReturn = false;
            }
            finally
            {
                if (webClient != null)
                {
                    webClient.Dispose();
                    webClient = null;
                }
            }

            if (bReturn == false)
                strResponse = "";

            if (strResponse == null)
                strResponse = "";

            return strResponse;
        }

        /// <summary>
        /// The TcpClient constructor connects at once, so reaching the end of try means the host
        /// accepted a connection on nPort; the socket is then closed immediately.
        /// </summary>
        public static bool ConnectionExists(string strRUL, int nPort)
        {
            TcpClient clsTcpClient = null;

            bool bReturn = true;
            try
            {
                clsTcpClient = new TcpClient(strRUL, nPort);
            }
            catch (Exception err)
            {
                mLogManager.InsertLog(err.Message);
                bReturn = false;
            }
            finally
            {
                if (clsTcpClient != null)
                {
                    clsTcpClient.Close();
                    clsTcpClient = null;
                }
            }

            return bReturn;
        }

        /// <summary>
        /// Returns the text between the first strBegin and the first strEnd. For
        /// "&lt;a&gt;xy&lt;/a&gt;" with "&lt;a&gt;" and "&lt;/a&gt;": begin at 0, end at 5, length
        /// 5 - 0 - 3 = 2, giving "xy". A missing tag, an empty body or an end found before the body
        /// yields "".
        /// </summary>
        public static string GetInsideStringFromResponse(string strData, string strBegin, string strEnd)
        {
            string strResult = "";

            if (strBegin.Equals("") || strEnd.Equals(""))
                return strResult;

            int nIndex = strData.IndexOf(strBegin);
            int nIndexEnd = strData.IndexOf(strEnd);

            if (0 > nIndex || 0 > nIndexEnd)
                return "";

            int nLength = nIndexEnd - nIndex - strBegin.Length;
            if (0 >= nLength)
                return "";

            strResult = strData.Substring(nIndex + strBegin.Length, nLength);

            return strResult;
        }

        /// <summary>
        /// Collects every strBegin…strEnd body in order. After each match the data is cut just past
        /// strEnd, so "&lt;p&gt;1&lt;/p&gt;&lt;p&gt;2&lt;/p&gt;" gives ["1", "2"]. The loop ends at
        /// the first missing tag or empty body, so later elements are not returned.
        /// </summary>
        public static List<string> GetColumnStringFromResponse(string strData, string strBegin, string strEnd)
        {
            List<string> listResult = new List<string>();

            if (strBegin.Equals("") || strEnd.Equals(""))
                return listResult;

            while (true)
            {
                int nIndex = strData.IndexOf(strBegin);
                int nIndexEnd = strData.IndexOf(strEnd);

                if (0 > nIndex || 0 > nIndexEnd)
                    break;

                int nLength = nIndexEnd - nIndex - strBegin.Length;
                if (0 >= nLength)
                    break;

                string strResult = strData.Substring(nIndex + strBegin.Length, nLength);

                listResult.Add(strResult);

                // Dropping the consumed text lets the next IndexOf pair find the following
                // element; without it the loop would match the first element forever.
                strData = strData.Substring(nIndexEnd + strEnd.Length, strData.Length - nIndexEnd - strEnd.Length);
            }

            return listResult;
        }

        /// <summary>
        /// Reads the whole reply body with the default timeout; on any exception the error is
        /// logged and "" is returned.
        /// </summary>
        public static string GetResponse_EZShare(string strRequest)
        {
            WebResponse Response = null;
            StreamReader stream = null;

            string result = "";

            try
            {
                WebRequest webRequest = HttpWebRequest.Create(strRequest);

                webRequest.Credentials = CredentialCache.DefaultCredentials;

                Response = webRequest.GetResponse();

                Stream stream_WebResponse = Response.GetResponseStream();
                stream = new StreamReader(stream_WebResponse);
                result = stream.ReadToEnd();
            }
            catch (Exception err)
            {
                mLogManager.InsertLog(err.Message);
            }
            finally
            {
                // The reader is closed before the response, and both are closed in finally so a
                // failed read still releases the connection.
                if (stream != null)
                {
                    stream.Close();
                    stream = null;
                }
                if (Response != null)
                {
                    Response.Close();
                    Response = null;
                }
            }

            if (result == null)
                result = "";

            return result;
        }

        /// <summary>
        /// Same shape as GetResponse_EZShare, but it uses an explicit GET, a 1000 ms timeout and
        /// lenient header parsing.
        /// </summary>
        public static string GetResponse_MCard(string strRequest)
        {
            WebResponse Response = null;
            StreamReader stream = null;

            string result = "";

            try
            {
                // The flag is process-wide, so the finally block turns it back off even when the
                // request throws; requests running in parallel meanwhile are parsed leniently too.
                EnableUnsafeHeaderParsing(true);
                WebRequest webRequest = HttpWebRequest.Create(strRequest);
                webRequest.Method = "GET";
                webRequest.Timeout = 1000;

                webRequest.Credentials = CredentialCache.DefaultCredentials;

                Response = webRequest.GetResponse();

                Stream stream_WebResponse = Response.GetResponseStream();
                stream = new StreamReader(stream_WebResponse);
                result = stream.ReadToEnd();
            }
            catch (Exception err)
            {
                mLogManager.InsertLog(err.Message);
                System.Console.WriteLine(err.Message);
            }
            finally
            {
                if (stream != null)
                {
                    stream.Close();
                    stream = null;
                }
                if (Response != null)
                {
                    Response.Close();
                    Response = null;
                }
                EnableUnsafeHeaderParsing(false);
            }

            if (result == null)
                result = "";

            return result;
        }

        /// <summary>
        /// Saves strURL to the path strDesName and returns false, after logging, on any exception.
        /// </summary>
        public static bool DownloadFile_EZShare(string strURL, string strDesName)
        {
            WebClient webClient = null;

            bool bReturn = true;
            try
            {
                webClient = new WebClient();
                webClient.DownloadFile(strURL, strDesName);
            }
            catch (Exception err)
            {
                mLogManager.InsertLog(err.Message);
                bReturn = false;
            }
            finally
            {
                if (webClient != null)
                {
                    webClient.Dispose();
                    webClient = null;
                }
            }

            return bReturn;
        }

        /// <summary>
        /// Same as DownloadFile_EZShare except that the stack trace is logged as well.
        /// </summary>
        public static bool DownloadFile_KCard(string strURL, string strDesName)
        {
            WebClient webClient = null;

            bool bReturn = true;
            try
            {
                webClient = new WebClient();
                webClient.DownloadFile(strURL, strDesName);
            }
            catch (Exception err)
            {
                mLogManager.InsertLog(err.Message);
                mLogManager.InsertLog(err.StackTrace);
                bReturn = false;
            }
            finally
            {
                if (webClient != null)
                {
                    webClient.Dispose();
                    webClient = null;
                }
            }
            return bReturn;
        }

        /// <summary>
        /// Uses reflection to reach the non-public static Section instance of System.Net's internal
        /// settings type and sets its useUnsafeHeaderParsing field. Returns false if the assembly,
        /// type, instance or field cannot be found, leaving the setting unchanged.
        /// </summary>
        public static bool EnableUnsafeHeaderParsing(bool enable)
        {
            System.Reflection.Assembly assembly = System.Reflection.Assembly.GetAssembly(typeof(System.Net.Configuration.SettingsSection));
            if (assembly != null)
            {
                Type settingsSectionType = assembly.GetType("System.Net.Configuration.SettingsSectionInternal");
                if (settingsSectionType != null)
                {
                    object anInstance = settingsSectionType.InvokeMember(
                        "Section", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.NonPublic, null, null, new object[] { });
                    if (anInstance != null)
                    {
                        System.Reflection.FieldInfo aUseUnsafeHeaderParsing = settingsSectionType.GetField("useUnsafeHeaderParsing", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                        if (aUseUnsafeHeaderParsing != null)
                        {
                            aUseUnsafeHeaderParsing.SetValue(anInstance, enable);
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Saves the file with the 5000 ms timeout client and returns false, after logging the
        /// message and stack trace, on any exception.
        /// </summary>
        public static bool DownloadFile(string strURL, string strDesName, int nFileSize)
        {
            WebClient webClient = null;

            bool bReturn = true;
            try
            {
                webClient = new WebClientWithTimeout();
                webClient.DownloadFile(strURL, strDesName);
            }
            catch (Exception err)
            {
                mLogManager.InsertLog(err.Message);
                mLogManager.InsertLog(err.StackTrace);
                bReturn = false;
            }
            finally
            {
                if (webClient != null)
                {
                    webClient.Dispose();
                    webClient = null;
                }
            }

            return bReturn;
        }
    }
}
