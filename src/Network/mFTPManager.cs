using System;
using System.IO;
using System.Net;
using EllaFen.FileMgr;

namespace EllaFen.Network
{
    //######################################################################
    class mFTPManager
    {
        public mFTPManager() { }

        /// <summary>
        /// Creates strFolder under strURL ("ftp://host:port/path/"). A folder that already exists
        /// counts as created.
        /// </summary>
        public bool CreateFolder(string strFolder, string strURL, string strUser, string strPassword)
        {
            try
            {
                FtpWebRequest request = (FtpWebRequest)WebRequest.Create(strURL + strFolder);
                request.Method = WebRequestMethods.Ftp.MakeDirectory;
                request.Credentials = new NetworkCredential(strUser, strPassword);
                using (FtpWebResponse response = (FtpWebResponse)request.GetResponse())
                {
                }
                return true;
            }
            catch (WebException ex)
            {
                FtpWebResponse response = ex.Response as FtpWebResponse;
                if (response != null && response.StatusCode == FtpStatusCode.ActionNotTakenFileUnavailable)
                {
                    response.Close();
                    return true;
                }
                mLogManager.InsertLog("mFTPManager.CreateFolder " + ex.Message);
                return false;
            }
            catch (Exception ex)
            {
                mLogManager.InsertLog("mFTPManager.CreateFolder " + ex.Message);
                return false;
            }
        }
        //----------------------------------------------------------------------

        /// <summary>
        /// Uploads strFile into the folder strURL. Returns the file's URL, or "" on failure.
        /// </summary>
        public string UploadFile(string strFile, string strURL, string strUser, string strPassword)
        {
            try
            {
                string strTarget = strURL + Path.GetFileName(strFile);
                FtpWebRequest request = (FtpWebRequest)WebRequest.Create(strTarget);
                request.Method = WebRequestMethods.Ftp.UploadFile;
                request.Credentials = new NetworkCredential(strUser, strPassword);
                request.UseBinary = true;
                byte[] data = File.ReadAllBytes(strFile);
                request.ContentLength = data.Length;
                using (Stream stream = request.GetRequestStream())
                {
                    stream.Write(data, 0, data.Length);
                }
                using (FtpWebResponse response = (FtpWebResponse)request.GetResponse())
                {
                }
                return strTarget;
            }
            catch (Exception ex)
            {
                mLogManager.InsertLog("mFTPManager.UploadFile " + ex.Message);
                return "";
            }
        }
        //----------------------------------------------------------------------
    }
}
