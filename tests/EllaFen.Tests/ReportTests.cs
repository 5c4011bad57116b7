using System;
using System.Collections;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EllaFen.FileMgr;
using EllaFen.Utility;
using Xunit;

namespace EllaFen.Tests
{
    /// <summary>
    /// Reports of a visit in mode "B": UserForm's Report menu → ImageReviewForm → its Output
    /// button → mPDFFileManager, into the default export folder. PDFs are read with poppler's
    /// pdftotext and pdfimages.
    /// </summary>
    public class ReportTests
    {
        private const string VisitDate = "2026-03-05";
        private static readonly string Today = DateTime.Now.ToString("yyyyMMdd", CultureInfo.InvariantCulture);

        /// <summary>
        /// A fresh program in mode "B" with exports going to a new default folder, report titles and
        /// the company logo as Setup saves them, and one patient with a visit of two images.
        /// </summary>
        private static string Start(string strDivision, params string[] images)
        {
            App.Reset();
            string strOut = Path.Combine(Path.GetTempPath(), "ellafen_report_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(strOut);
            App.SetSetting("ExportUseDefaultFolder", "1");
            App.SetSetting("ExportDefaultFolder", strOut);
            App.SetSetting("Title_Company", "Sunny Clinic");
            App.SetSetting("Title_Eye", "Eye Exam Report");
            Directory.CreateDirectory(Path.Combine(App.ExeDir, "Logo"));
            new Bitmap(200, 80).Save(Path.Combine(App.ExeDir, "Logo", "logo.jpg"), System.Drawing.Imaging.ImageFormat.Jpeg);
            RootForm.m_strSoftwareMode = "B";
            App.StartToMenu();
            AddVisit(strDivision, images);
            return strOut;
        }

        /// <summary>
        /// The patient as UserAddForm writes one; the visit and its images (an entry "OD ok memo"
        /// gives major_part, okdata, memodata; "-" leaves the file out) as ImageAddForm_DB_IO does
        /// in mode "B".
        /// </summary>
        private static void AddVisit(string strDivision, string[] images)
        {
            mSQLiteControl db = new mSQLiteControl();
            db.SetData("INSERT INTO UserRecord(fname, lname, uid, medical_id, dept_id, cellphone, birthday, gender, homeaddress, imgfilepath, dept1, dept2, dept3, memo1, memo2, createtime, updatetime, runupload, runupdate) "
                + "VALUES('Amy Lin', '', 'A123456789', 'M77', 'D5', '0912345678', '1980/1/02', 'Female', '', '', 'Ward3', '', '', '', '', @t, @t, 0, 0)",
                new Hashtable { { "@t", mCryptManager.EncryptString(DateTime.Now.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture), 1) } });
            db.SetData("INSERT INTO UploadRecord (member_id, division, subdivision, date, flow_id, is_closed, memo, doctorname, reserveInt1) "
                + "VALUES (1, @division, @division, @date, 1, 0, 'Visit memo', 'Dr Wang', 0)", new Hashtable { { "@division", strDivision }, { "@date", VisitDate } });
            for (int i = 0; i < images.Length; i++)
            {
                string[] part = images[i].Split(' ');
                string strPath = "Image_" + strDivision + "_1_" + VisitDate + "_1_" + (i + 1) + ".jpg";
                db.SetData("INSERT INTO ImageRecord(record_id, flow_id, locate, major_part, minor_part, description, path, upload, okdata, ngdata, rejectdata, memodata, score) "
                    + "VALUES(1, @flow, '', @major, 'Fundus', '', @path, 0, @ok, '', '', @memo, 0)",
                    new Hashtable { { "@flow", i + 1 }, { "@major", part[0] }, { "@path", strPath }, { "@ok", part[1] }, { "@memo", part[2] } });
                if (part.Length < 4)
                {
                    Bitmap bmp = new Bitmap(320, 240);
                    Graphics.FromImage(bmp).Clear(i == 0 ? Color.DarkRed : Color.DarkGreen);
                    Assert.True(mImgFileManager.SaveImg("1", strPath, bmp));
                }
            }
        }

        /// <summary>
        /// Menu → User tile → the patient → the stored visit (below today's new slot) → Report →
        /// the menu item: the review form.
        /// </summary>
        private static ImageReviewForm Review(string strItem)
        {
            RootForm root = App.WaitFor<RootForm>();
            App.Post(root, "Panel_User_Click", root, EventArgs.Empty);
            UserSelectForm select = App.WaitFor<UserSelectForm>();
            App.On(select, () => { App.Field<ListView>(select, "ListView_User").Items[0].Selected = true; });
            App.Post(select, "ListView_User_DoubleClick", select, EventArgs.Empty);
            UserForm user = App.WaitFor<UserForm>();
            App.On(user, () => { App.Field<ListView>(user, "ListView_Date_Eye").Items[1].Selected = true; });
            App.Call(user, "ListView_Date_Eye_Click", user, EventArgs.Empty);
            App.Click(user, "Button_Report");
            ContextMenuStrip menu = App.Field<ContextMenuStrip>(user, "contextMenuStrip_PDFManu");
            App.Until(() => App.On(user, () => menu.Visible), 10000, "the report menu");
            App.On(user, () => App.Field<ToolStripMenuItem>(user, strItem).PerformClick());
            return App.WaitFor<ImageReviewForm>();
        }

        /// <summary>Output button; returns the message that ends the export.</summary>
        private static string Output(ImageReviewForm review)
        {
            App.Click(review, "Button_Output");
            return App.Answer(DialogResult.OK, 60000);
        }

        private static string Run(string strFile, string strArgs)
        {
            ProcessStartInfo info = new ProcessStartInfo(strFile, strArgs) { UseShellExecute = false, RedirectStandardOutput = true };
            using (Process proc = Process.Start(info))
            {
                string strOut = proc.StandardOutput.ReadToEnd();
                proc.WaitForExit();
                return strOut;
            }
        }

        /// <summary>Images drawn in the PDF: pdfimages -list rows below its two header lines.</summary>
        private static int PdfImages(string strPdf)
        {
            return Run("pdfimages", "-list \"" + strPdf + "\"").Split('\n').Count(s => s.Trim().Length > 0) - 2;
        }

        private static void End(string strOut)
        {
            App.Stop();
            RootForm.m_strSoftwareMode = "A";
            Directory.Delete(strOut, true);
        }

        [Fact]
        public void PdfOnlyHasPatientTitlesImagesTagsAndLogos()
        {
            string strOut = Start("eye", "OD Finding1 Memo1", "OS Finding2 Memo2");
            // The eye measurements with an empty astigmatism value between two others.
            new mSQLiteControl().SetData("UPDATE UploadRecord SET info_code='BCVA_R^ASTIGMATISM_R^IPRESSURE_R^MEMO_EYE', info_value='0.8^^21.7^Dry eye'", new Hashtable());
            try
            {
                Assert.Equal(RootForm.m_LangList.GetString("PDF_ExportFinish"), Output(Review("ToolStripMenuItem_PDFOnly")));

                // Default naming rules: uid, name, division, day of export.
                string strPdf = Path.Combine(strOut, "A123456789_Amy Lin_eye_" + Today + ".pdf");
                Assert.Equal(new[] { strPdf }, Directory.GetFileSystemEntries(strOut));
                string strText = Run("pdftotext", "-layout \"" + strPdf + "\" -");
                foreach (string s in new[] { "Sunny Clinic", "Eye Exam Report", "A123456789", "Amy Lin", "Female", "2026/03/05", "Dr Wang",
                    "Right (OD)", "Left (OS)", "Finding1", "Finding2", "Memo1", "Memo2", "Visit memo", "21.7", "Dry eye" })
                {
                    Assert.Contains(s, strText);
                }
                // Both photos, Logo\logo.jpg and the built-in logo: the hide-logo setting is stored
                // as "0" at start, so Setup shows it off, as the PDF has it.
                Assert.Equal(4, PdfImages(strPdf));
                Assert.Equal("0", App.GetSetting("ReportHideEllafen"));
                // Font\kaiu.ttf (Debian's cwTeX Kai here) is embedded.
                Assert.Contains("cwTeXKai", Run("pdffonts", "\"" + strPdf + "\""));
            }
            finally
            {
                End(strOut);
            }
        }

        [Fact]
        public void PdfAndImagesGoIntoOneFolderNamedByTheSavedRules()
        {
            string strOut = Start("eye", "OD a b", "OS c d");
            // Naming rules as ExportRenameForm saves them: folder, PDF and image names each their own.
            App.SetSetting("ExportFolderMedicalID", "1");
            App.SetSetting("ExportFolderUID", "0");
            App.SetSetting("ExportPDFPhone", "1");
            App.SetSetting("ExportImgName", "0");
            App.SetSetting("ExportImgDeptID", "1");
            try
            {
                Assert.Equal(RootForm.m_LangList.GetString("PDF_ExportFinish"), Output(Review("ToolStripMenuItem_PDFandImg")));

                string strFolder = Path.Combine(strOut, "M77_Amy Lin_eye_" + Today);
                string strImg = "D5_A123456789_eye_" + Today;
                Assert.Equal(new[] { strFolder }, Directory.GetDirectories(strOut));
                Assert.Equal(new[] { "A123456789_Amy Lin_0912345678_eye_" + Today + ".pdf", strImg + "_OD_1.jpg", strImg + "_OS_2.jpg" },
                    Directory.GetFiles(strFolder).Select(Path.GetFileName).OrderBy(s => s, StringComparer.Ordinal).ToArray());
                Assert.Equal(4, PdfImages(Path.Combine(strFolder, "A123456789_Amy Lin_0912345678_eye_" + Today + ".pdf")));
            }
            finally
            {
                End(strOut);
            }
        }

        [Fact]
        public void ImagesOnlyCopiesTheTickedImages()
        {
            string strOut = Start("eye", "OD a b", "OS c d");
            try
            {
                ImageReviewForm review = Review("ToolStripMenuItem_Image");
                System.Collections.Generic.List<CheckBox> checks = App.Field<System.Collections.Generic.List<CheckBox>>(review, "m_CheckList");
                App.On(review, () => { checks[0].Checked = false; checks[1].Checked = false; });
                Assert.Equal(RootForm.m_LangList.GetString("Form_AddImg_NoSelectImg"), Output(review));
                Assert.Empty(Directory.GetFileSystemEntries(strOut));
                App.On(review, () => { checks[0].Checked = true; });
                Assert.Equal(RootForm.m_LangList.GetString("PDF_ExportFinish"), Output(review));

                string strFolder = Path.Combine(strOut, "A123456789_Amy Lin_eye_" + Today);
                Assert.Equal(new[] { Path.Combine(strFolder, "A123456789_Amy Lin_eye_" + Today + "_OD_1.jpg") }, Directory.GetFiles(strFolder));
            }
            finally
            {
                End(strOut);
            }
        }

        [Fact]
        public void PdfWithPageImagesRendersEachPageAt800Dpi()
        {
            string strOut = Start("eye", "OD a b", "OS c d");
            try
            {
                ImageReviewForm review = Review("ToolStripMenuItem_PDFandSaveAsImage");
                Assert.Equal(RootForm.m_LangList.GetString("PDF_ExportFinish"), Output(review));
                // The pages are rendered after the PDF's end message; the cursor comes back after.
                App.Until(() => App.On(review, () => review.Cursor == Cursors.Default), 120000, "the page images");

                string strPdf = Path.Combine(strOut, "A123456789_Amy Lin_eye_" + Today + ".pdf");
                Assert.Equal(new[] { strPdf, strPdf + "_Page-1.jpg" }, Directory.GetFiles(strOut).OrderBy(s => s, StringComparer.Ordinal).ToArray());
                using (Image page = Image.FromFile(strPdf + "_Page-1.jpg"))
                {
                    Assert.Equal(new Size(6611, 9356), page.Size);
                }

                // With no default folder set, a path is asked for; cancelling it renders nothing.
                App.SetSetting("ExportDefaultFolder", "");
                App.Click(review, "Button_Output");
                Assert.Equal(RootForm.m_LangList.GetString("PDF_DefaultFolderNotExist"), App.Answer(DialogResult.Yes));
                Form dialog = null;
                App.Until(() => (dialog = App.OpenForms().FirstOrDefault(f => f.GetType().Name == "DialogForm" && f.IsHandleCreated)) != null, 30000, "the save dialog");
                dialog.BeginInvoke((MethodInvoker)delegate { dialog.Controls.OfType<Button>().First(b => b.Text == "Cancel").PerformClick(); });
                App.Until(() => App.On(review, () => review.Cursor == Cursors.Default), 30000, "the export to end");
                Assert.Equal(2, Directory.GetFiles(strOut).Length);
            }
            finally
            {
                End(strOut);
            }
        }

        /// <summary>
        /// Skin, ENT, general and oral reports pair images by position. The skin division is off in
        /// this build (RootForm turns on eye only), so the manager is called as UserForm's "all"
        /// exports do, with the visit's first image file missing.
        /// </summary>
        [Fact]
        public void SkinReportKeepsTheImageAfterAMissingFile()
        {
            string strOut = Start("skin", "FH a b -", "FB c d");
            try
            {
                RootForm root = App.WaitFor<RootForm>();
                root.BeginInvoke((MethodInvoker)delegate
                {
                    new mPDFFileManager("skin", "skin", 1, VisitDate, 1, "all").Export_PDFandImage();
                });
                Assert.Equal(RootForm.m_LangList.GetString("PDF_ExportFinish"), App.Answer(DialogResult.OK, 60000));

                string strFolder = Path.Combine(strOut, "A123456789_Amy Lin_skin_" + Today);
                Assert.Equal(2, Directory.GetFiles(strFolder).Length);
                Assert.Equal(3, PdfImages(Path.Combine(strFolder, "A123456789_Amy Lin_skin_" + Today + ".pdf")));
            }
            finally
            {
                End(strOut);
            }
        }
    }
}
