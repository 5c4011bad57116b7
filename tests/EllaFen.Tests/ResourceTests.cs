/*
 * Checks that every string key the source reads through a one-argument GetString call has
 * non-blank text in each of the three embedded string tables. The test walks up from the run
 * folder to the one holding src and gathers keys from all .cs files below it with a regular
 * expression. It then looks up each key in each table and fails once, listing every language:key
 * pair that came back null or blank.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Resources;
using System.Text.RegularExpressions;
using Xunit;

namespace EllaFen.Tests
{
    public class ResourceTests
    {
        /// <summary>
        /// Every key the code reads with GetString("...") (one argument, as RootForm.m_LangList is
        /// used) must have a text in each of the three embedded string tables.
        /// </summary>
        [Fact]
        public void EveryKeyReadHasTextInAllLanguages()
        {
            string strRoot = AppDomain.CurrentDomain.BaseDirectory;
            // Climbs one folder at a time. Past the drive root GetDirectoryName returns null, so
            // the assertion ends the search with a failure before Path.Combine is given null.
            while (!Directory.Exists(Path.Combine(strRoot, "src")))
            {
                strRoot = Path.GetDirectoryName(strRoot);
                Assert.NotNull(strRoot);
            }

            SortedSet<string> keyList = new SortedSet<string>();
            foreach (string strFile in Directory.GetFiles(Path.Combine(strRoot, "src"), "*.cs", SearchOption.AllDirectories))
            {
                // Matches only a quoted literal that is the sole argument, e.g.
                // GetString("Form_Setup_Save_OK"). Calls that pass a variable or a second argument
                // are not collected, and the SortedSet drops repeats.
                foreach (Match m in Regex.Matches(File.ReadAllText(strFile), "GetString\\(\\s*\"([^\"]+)\"\\s*\\)"))
                {
                    keyList.Add(m.Groups[1].Value);
                }
            }
            Assert.NotEmpty(keyList);

            List<string> missList = new List<string>();
            foreach (string strLang in new string[] { "ENG", "CHT", "CHS" })
            {
                ResourceManager rm = new ResourceManager("EllaFen.Strings_" + strLang, typeof(EllaFen.RootForm).Assembly);
                foreach (string strKey in keyList)
                {
                    if (string.IsNullOrWhiteSpace(rm.GetString(strKey, CultureInfo.InvariantCulture)))
                    {
                        missList.Add(strLang + ":" + strKey);
                    }
                }
            }
            Assert.Empty(missList);
        }
    }
}
