/*
 * Round-trip tests for the program's file managers: an INI file is saved and read back, params are
 * saved and loaded, a string is enciphered and deciphered with two keys, and a folder is zipped
 * and extracted. Each test writes under a GUID-named temp path, except the params test, which uses
 * the Params folder beside the assembly.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using EllaFen.FileMgr;
using EllaFen.Utility;
using Xunit;

namespace EllaFen.Tests
{
    public class ManagerTests
    {
        [Fact]
        public void IniFileWrittenIsReadBack()
        {
            string strFile = Path.Combine(Path.GetTempPath(), "ellafen_ini_" + Guid.NewGuid().ToString("N") + ".ini");
            Hashtable appList = new Hashtable { { "20261213", "0" } };
            // The second value holds an '=' so the read-back shows a value is kept whole past its
            // first equals sign.
            List<Hashtable> dataList = new List<Hashtable> { new Hashtable { { "0", "a.jpg" }, { "1", "b=c.jpg" } } };
            mIniManager ini = new mIniManager();

            Assert.True(ini.SaveIniFile(strFile, ref appList, ref dataList));
            Assert.True(ini.ReadIniFile(strFile));
            Assert.Equal("a.jpg", ini.GetString("20261213", "0"));
            Assert.Equal("b=c.jpg", ini.GetString("20261213", "1"));
            // A key absent from the section reads as an empty string, not null.
            Assert.Equal("", ini.GetString("20261213", "2"));
            File.Delete(strFile);
            // Once the file is gone, ReadIniFile reports false rather than throwing.
            Assert.False(ini.ReadIniFile(strFile));
        }

        [Fact]
        public void ParamsSavedAreLoaded()
        {
            Directory.CreateDirectory(Path.Combine(Path.GetDirectoryName(typeof(RootForm).Assembly.Location), "Params"));
            MIMSParams saved = new MIMSParams { strLang = "ENG", strUnit = "Unit A" };
            Assert.True(mMIMSParamsManagers.SaveParams(ref saved));

            MIMSParams loaded = new MIMSParams();
            Assert.True(mMIMSParamsManagers.LoadParams(ref loaded));
            Assert.Equal("ENG", loaded.strLang);
            Assert.Equal("Unit A", loaded.strUnit);
        }

        [Fact]
        public void CipherRoundTripsWithEachKeyAndKeysDiffer()
        {
            string strText = "2026-12-13";
            string strKey0 = mCryptManager.EncryptString(strText, 0);
            string strKey1 = mCryptManager.EncryptString(strText, 1);

            // The cipher is deterministic per key, and its output uses only printable ASCII from
            // '!' to '~', with no spaces.
            Assert.Equal(strKey0, mCryptManager.EncryptString(strText, 0));
            Assert.NotEqual(strKey0, strKey1);
            Assert.Matches("^[\\x21-\\x7e]+$", strKey0);
            Assert.Equal(strText, mCryptManager.DecryptString(strKey0, 0));
            Assert.Equal(strText, mCryptManager.DecryptString(strKey1, 1));
            // Deciphering with the other key must not give back the text.
            Assert.NotEqual(strText, mCryptManager.DecryptString(strKey1, 0));
        }

        [Fact]
        public void ZipOfFolderExtractsToSameFiles()
        {
            string strRoot = Path.Combine(Path.GetTempPath(), "ellafen_zip_" + Guid.NewGuid().ToString("N"));
            string strSrc = Path.Combine(strRoot, "src");
            Directory.CreateDirectory(Path.Combine(strSrc, "Data"));
            File.WriteAllText(Path.Combine(strSrc, "Data", "a.txt"), "alpha");
            string strZip = Path.Combine(strRoot, "backup.mbak");

            Assert.True(mZipManager.Compress(strSrc, strZip));
            string strDst = Path.Combine(strRoot, "dst");
            Assert.True(mZipManager.DeCompress(strDst, strZip));
            // The Data subfolder is kept, so paths in the archive are relative to the zipped
            // folder.
            Assert.Equal("alpha", File.ReadAllText(Path.Combine(strDst, "Data", "a.txt")));
            // A missing archive gives false rather than an exception.
            Assert.False(mZipManager.DeCompress(strDst, Path.Combine(strRoot, "missing.mbak")));
            Directory.Delete(strRoot, true);
        }
    }
}
