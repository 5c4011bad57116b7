// Stand-in for Ghostscript.NET (GhostscriptVersionInfo, GhostscriptLicense, GhostscriptRasterizer),
// which is not available here. Only the members mPDFFileManager.Export_PDFImg calls exist. The work
// is handed to the Ghostscript program `gs` (Debian package ghostscript) found on PATH.
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;

namespace Ghostscript.NET
{
    [Flags]
    public enum GhostscriptLicense
    {
        GPL = 1,
        AFPL = 2
    }

    public class GhostscriptVersionInfo
    {
        internal string m_strGsPath;

        /// <summary>
        /// The `gs` program on PATH, whatever its licence; throws when there is none, as
        /// Ghostscript.NET does when no Ghostscript is installed.
        /// </summary>
        public static GhostscriptVersionInfo GetLastInstalledVersion(GhostscriptLicense licenseType, GhostscriptLicense licensePriority)
        {
            foreach (string strDir in (Environment.GetEnvironmentVariable("PATH") ?? "").Split(Path.PathSeparator))
            {
                string strPath = Path.Combine(strDir, "gs");
                if (strDir.Length > 0 && File.Exists(strPath))
                {
                    return new GhostscriptVersionInfo() { m_strGsPath = strPath };
                }
            }
            throw new InvalidOperationException("Ghostscript (gs) is not installed.");
        }
    }
}

namespace Ghostscript.NET.Rasterizer
{
    public class GhostscriptRasterizer
    {
        private string m_strGsPath = null;
        private string m_strPdfPath = null;
        private int m_nPageCount = 0;

        /// <summary>
        /// Opens a PDF file and reads its page count. bDllFromMemory has no meaning here.
        /// </summary>
        public void Open(string strPath, GhostscriptVersionInfo versionInfo, bool bDllFromMemory)
        {
            m_strGsPath = versionInfo.m_strGsPath;
            // The program's paths use backslashes, which only Mono's managed IO maps for it.
            m_strPdfPath = Path.GetFullPath(strPath.Replace('\\', '/'));
            m_nPageCount = int.Parse(RunGs("-q -dNODISPLAY " + Quote("--permit-file-read=" + m_strPdfPath) + " "
                + Quote("-sPDFname=" + m_strPdfPath) + " -c \"PDFname (r) file runpdfbegin pdfpagecount = quit\"").Trim());
        }

        public int PageCount
        {
            get { return m_nPageCount; }
        }

        /// <summary>
        /// Renders page nPage (1-based) at nXDpi x nYDpi dots per inch.
        /// </summary>
        public Image GetPage(int nXDpi, int nYDpi, int nPage)
        {
            string strPng = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".png");
            try
            {
                RunGs("-q -dNOPAUSE -dBATCH -dSAFER -sDEVICE=png16m -dTextAlphaBits=4 -dGraphicsAlphaBits=4 -r" + nXDpi + "x" + nYDpi
                    + " -dFirstPage=" + nPage + " -dLastPage=" + nPage + " " + Quote("-sOutputFile=" + strPng) + " " + Quote(m_strPdfPath));
                return Image.FromStream(new MemoryStream(File.ReadAllBytes(strPng)));
            }
            finally
            {
                File.Delete(strPng);
            }
        }

        private static string Quote(string strArg)
        {
            return "\"" + strArg + "\"";
        }

        /// <summary>
        /// Runs gs and returns what it printed; throws when it fails.
        /// </summary>
        private string RunGs(string strArgs)
        {
            ProcessStartInfo info = new ProcessStartInfo(m_strGsPath, strArgs);
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            info.RedirectStandardError = true;
            using (Process proc = Process.Start(info))
            {
                System.Threading.Tasks.Task<string> taskErr = proc.StandardError.ReadToEndAsync();
                string strOut = proc.StandardOutput.ReadToEnd();
                proc.WaitForExit();
                if (0 != proc.ExitCode)
                {
                    throw new InvalidOperationException("gs failed (" + proc.ExitCode + "): " + taskErr.Result);
                }
                return strOut;
            }
        }
    }
}
