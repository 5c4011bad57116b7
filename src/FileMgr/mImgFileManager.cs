using System;
using System.Linq;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using EllaFen.Utility;

namespace EllaFen.FileMgr
{
        #region FileManager
        /// <summary>
        /// Every static member builds its path from m_strFullPath, and only the private constructor
        /// sets that field. Instance must be read once before any static method is called. Until
        /// then the field is null, and the concatenated paths come out relative to the current
        /// directory.
        /// </summary>
        class mImgFileManager
        {
            #region member variable
                /// <summary>
                /// There is one instance per process. Instance creates it on first use.
                /// </summary>
                private static mImgFileManager                  m_Instance          = null;
                private static readonly object                  m_Lock              = new object();
                private static string                           m_strFullPath;
                /// <summary>
                /// Path.GetDirectoryName returns the folder with no trailing separator, so this
                /// part starts with a backslash. For an exe folder X the result is
                /// X\Database\Data\.
                /// </summary>
                private static string                           m_strSubPath1       = "\\Database\\";
                /// <summary>
                /// This part has no leading backslash because m_strSubPath1 already ends with one.
                /// </summary>
                private static string                           m_strSubPath2       = "Data\\";
                private static bool                             m_bUseLog           = true;
            #endregion
            #region General
                /// <summary>
                /// Private Constructor
                /// To initialize member variable, which indicates base directory (..\\Database\\Data)
                /// </summary>
                private mImgFileManager()
                {
                    String baseDir = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
                    m_strFullPath = baseDir + mImgFileManager.m_strSubPath1;
                    if (!Directory.Exists(m_strFullPath))
                        Directory.CreateDirectory(m_strFullPath);
                    // From here on m_strFullPath always ends with a backslash, so file names and
                    // sub paths are appended directly.
                    m_strFullPath = m_strFullPath + mImgFileManager.m_strSubPath2;
                    if (!Directory.Exists(m_strFullPath))
                        Directory.CreateDirectory(m_strFullPath);
                }
                public static mImgFileManager Instance
                {
                    get
                    {//To avoid multi thread
                        // Checking and creating under one lock stops two threads from both running
                        // the constructor.
                        lock (m_Lock)
                        {
                            if (m_Instance == null)
                                m_Instance = new mImgFileManager();
                            return m_Instance;
                        }
                    }
                }
            #endregion
            #region function
                /// <summary>
                /// To save image into appointed file
                /// </summary>
                /// <param name="strSubPath">extra sub-directory</param>
                /// <param name="FileName">file name</param>
                /// <param name="img">image object</param>
                /// <returns>save result</returns>
                public static bool SaveImg(string strSubPath, string strFileName, Image img)
                {
                    bool bRlt = true;
                    string strFullName = "";
                    // An empty sub path saves straight into the Data folder. Otherwise sub path
                    // "A" and name "x.jpg" give ...\Data\A\x.jpg. A null sub path throws here,
                    // outside the try, so the caller sees the exception instead of a false result.
                    if (strSubPath.Equals(""))
                        strFullName = mImgFileManager.m_strFullPath;
                    else
                        strFullName = mImgFileManager.m_strFullPath + strSubPath + "\\";
                    // Directory creation sits outside the try, so its IO errors reach the caller
                    // rather than returning false.
                    if (!Directory.Exists(strFullName))
                        Directory.CreateDirectory(strFullName);
                    strFullName = strFullName + strFileName;
                    try
                    {
                        // If the old file cannot be deleted, for example because it is locked, the
                        // catch returns false and the old file stays.
                        if (File.Exists(strFullName))
                            File.Delete(strFullName);
                        // The file is always encoded as JPEG, whatever extension strFileName
                        // carries.
                        // GDI+ opens the file natively, where MONO_IOMAP does not map backslashes.
                        img.Save(strFullName.Replace('\\', Path.DirectorySeparatorChar), ImageFormat.Jpeg);
                    }
                    catch (Exception ex)
                    {
                        // Only the stack trace is logged, not the exception message.
                        if (mImgFileManager.m_bUseLog)
                            mLogManager.InsertLog(ex.StackTrace);
                        bRlt = false;
                    }
                    return bRlt;
                }
                /// <summary>
                /// To copy an image file to appointed directory
                /// </summary>
                /// <param name="strSubPath">extra sub-directory</param>
                /// <param name="strFileName">target file name</param>
                /// <param name="strSrcImg">image object</param>
                /// <returns>copy result</returns>
                public static bool CopyImg(string strSubPath, string strFileName, string strSrcImg)
                {
                    bool bRlt = true;
                    string strFullName = "";
                    if (strSubPath.Equals(""))
                        strFullName = mImgFileManager.m_strFullPath;
                    else
                        strFullName = mImgFileManager.m_strFullPath + strSubPath + "\\";
                    if (!Directory.Exists(strFullName))
                        Directory.CreateDirectory(strFullName);
                    strFullName = strFullName + strFileName;
                    try
                    {
                        // File.Copy without the overwrite flag throws when the target exists, so
                        // any existing file is removed first.
                        if (File.Exists(strFullName))
                            File.Delete(strFullName);
                        File.Copy(strSrcImg, strFullName);
                    }
                    catch (Exception ex)
                    {
                        if (mImgFileManager.m_bUseLog)
                            mLogManager.InsertLog(ex.StackTrace);
                        bRlt = false;
                    }
                    return bRlt;
                }
                /// <summary>
                /// To obtain an image from directory
                /// </summary>
                /// <param name="strSubPath">extra sub-directory</param>
                /// <param name="strFileName">image file name</param>
                /// <returns>image object</returns>
                public static Image GetImage(string strSubPath, string FileName)
                {
                    Image imgRlt = null;
                    FileStream fileStrim = null;
                    string strFullName = "";
                    // Unlike SaveImg and CopyImg, no directory is created here. A missing file
                    // simply returns null.
                    if (strSubPath.Equals(""))
                        strFullName = mImgFileManager.m_strFullPath + FileName;
                    else
                        strFullName = mImgFileManager.m_strFullPath + strSubPath + "\\" + FileName;
                    if (!File.Exists(strFullName))
                        return null;
                    try
                    {
                        // The bytes are copied into a MemoryStream so the file can be closed at
                        // once. GDI+ needs the source stream for as long as the Image lives, so
                        // mstr is deliberately left open and the file on disk stays unlocked.
                        fileStrim = new System.IO.FileStream(strFullName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                        MemoryStream mstr = new MemoryStream();
                        byte[] imgBytes = new byte[fileStrim.Length];
                        fileStrim.Read(imgBytes, 0, (int)fileStrim.Length);
                        mstr.Write(imgBytes, 0, (int)fileStrim.Length);
                        imgRlt = Image.FromStream(mstr);
                        fileStrim.Close();
                    }
                    catch (Exception ex)
                    {
                        if (mImgFileManager.m_bUseLog)
                            mLogManager.InsertLog(ex.StackTrace);
                        imgRlt = null;
                    }
                    return imgRlt;
                }
                /// <summary>
                /// To obtain an image from appointed file
                /// </summary>
                /// <param name="strFileName">file name</param>
                /// <returns>image object</returns>
                public static Image GetImageByFullPath(string strFileName)
                {
                    // This works like GetImage, but the caller supplies the full path.
                    Image imgRlt = null;
                    if (!File.Exists(strFileName))
                        return imgRlt;
                    try
                    {
                        FileStream fileStrim = new FileStream(strFileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                        MemoryStream mstr = new MemoryStream();
                        byte[] imgBytes = new byte[fileStrim.Length];
                        fileStrim.Read(imgBytes, 0, (int)fileStrim.Length);
                        mstr.Write(imgBytes, 0, (int)fileStrim.Length);
                        imgRlt = Image.FromStream(mstr);
                        fileStrim.Close();
                    }
                    catch (Exception ex)
                    {
                        if (mImgFileManager.m_bUseLog)
                            mLogManager.InsertLog(ex.StackTrace);
                        imgRlt = null;
                    }
                    return imgRlt;
                }
                /// <summary>
                /// To delete appointed image file
                /// </summary>
                /// <param name="strSubPath">extra sub-directory</param>
                /// <param name="strFileName">image file name</param>
                public static void DeleteFile(string strSubPath, string strFileName)
                {
                    string strFullName = "";
                    if (strSubPath.Equals(""))
                        strFullName = mImgFileManager.m_strFullPath + strFileName;
                    else
                        strFullName = mImgFileManager.m_strFullPath + strSubPath + "\\" + strFileName;
                    if (File.Exists(strFullName))
                        File.Delete(strFullName);
                }
                /// <summary>
                /// To obtain an complete file name
                /// </summary>
                /// <param name="strSubPath">extra sub-directory</param>
                /// <param name="strFileName">image file name</param>
                /// <returns>result string</returns>
                public static string GetImageFullName(string strSubPath, string strFileName)
                {
                    // Empty sub paths get no special handling here, so an empty one yields a
                    // doubled separator, which Windows path handling accepts.
                    return mImgFileManager.m_strFullPath + strSubPath + "\\" + strFileName;
                }
                /// <summary>
                /// To obtain width of an image
                /// </summary>
                /// <param name="strSubPath">extra sub-directory</param>
                /// <param name="strFileName">image file name</param>
                /// <returns>result integer</returns>
                public static int GetImgWidth(string strSubPath, string strFileName)
                {
                    // Image.FromFile keeps the file locked until Dispose, which is why the image
                    // is disposed right after reading the width. A corrupt file throws to the
                    // caller because there is no try here.
                    string strFile = mImgFileManager.m_strFullPath + strSubPath + "\\" + strFileName;
                    if (!File.Exists(strFile))
                        return 0;
                    Image img = System.Drawing.Image.FromFile(strFile);
                    if (img == null)
                        return 0;
                    int nRlt = img.Width;
                    img.Dispose();
                    return nRlt;
                }
                /// <summary>
                /// To obtain basic information of an image
                /// </summary>
                /// <param name="SubPath">extra sub-directory</param>
                /// <param name="FileName">image file name</param>
                /// <param name="nWidth">image width(return value)</param>
                /// <param name="nHeight">image height(return value)</param>
                /// <param name="nFormat">image format(return value)</param>
                /// <returns>image information in image format(eg. 8 or 24)</returns>
                public static bool GetImgInfo(string SubPath, string FileName, ref int nWidth, ref int nHeight, ref int nFormat)
                {
                    // This local variable hides the File class name, which is why the next line
                    // spells out System.IO.File.
                    string File = mImgFileManager.m_strFullPath + SubPath + "\\" + FileName;
                    if (!System.IO.File.Exists(File))
                    {
                        nWidth = 0;
                        nHeight = 0;
                        nFormat = 0;
                        return false;
                    }
                    Image img = System.Drawing.Image.FromFile(File);
                    if (img == null)
                    {
                        nWidth = 0;
                        nHeight = 0;
                        nFormat = 0;
                        return false;
                    }
                    nWidth = img.Width;
                    nHeight = img.Height;
                    // Only 8-bit indexed and 24-bit RGB images are accepted. Any other pixel
                    // format, such as 32bpp ARGB, returns false with all outputs zeroed even
                    // though the file exists.
                    if (img.PixelFormat == System.Drawing.Imaging.PixelFormat.Format8bppIndexed)
                        nFormat = 8;
                    else if (img.PixelFormat == System.Drawing.Imaging.PixelFormat.Format24bppRgb)
                        nFormat = 24;
                    else
                    {
                        nWidth = 0;
                        nHeight = 0;
                        nFormat = 0;
                        img.Dispose();
                        return false;
                    }
                    img.Dispose();
                    return true;
                }
            #endregion
        }
        #endregion
}
