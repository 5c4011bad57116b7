/*
 * Packs a folder into a zip archive and unpacks an archive into a folder using the Ionic.Zip
 * library. Both static methods catch any exception, write its message to mLogManager and return
 * false, so callers only ever see a true or false result.
 */
using System;
using Ionic.Zip;
using EllaFen.FileMgr;
using EllaFen.Utility;

namespace EllaFen.FileMgr
{
    class mZipManager
    {
        //------------------------------------------------------------------------
        //압축
        public static Boolean Compress(String strFolder ,String strDesZipName)
        {
            Boolean bRetVal = true;

            try
            {
                // The archive is only written to disk when Save runs. The using block disposes the
                // ZipFile even if AddDirectory throws.
                using (var zip = new ZipFile(strDesZipName))
                {
                    zip.AddDirectory(strFolder);
                    zip.Save();
                }
            }
            catch (Exception ex)
            {
                mLogManager.InsertLog(ex.Message);
                bRetVal = false;
            }

            return bRetVal;
        }
        //-------------------------------------------------------------------------
        //트리 압축 풀기
        public static Boolean DeCompress(String strFolder, String strDesZipName)
        {
            Boolean bRetVal = true;

            try
            {
                using (ZipFile zip = ZipFile.Read(strDesZipName))
                {
                    // Extracted entries go under strFolder and keep the folder structure stored in
                    // the archive.
                    zip.ExtractAll(strFolder);
                }
            }
            catch (Exception ex)
            {
                mLogManager.InsertLog(ex.Message);
                bRetVal = false;
            }

            return bRetVal;
        }
        //-------------------------
    }
}
