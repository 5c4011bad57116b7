/*
 * Drives the doctor screens end to end in software mode B. Each test seeds patients, records and
 * JPEG files straight into the database and image store, walks from the menu to a form by raising
 * its handlers, and reads private controls by field name through App.Field inside App.On. Args,
 * Rows and Exec wrap parameterised SQL, and AddPatient and AddRecord build rows the way the
 * program writes them. OpenCaseList, OpenRow and OpenCase lead to a diagnosis form. Client, Mouse,
 * Drag, Shown and RedShown translate between the 800x600 source photo and the picture box, so
 * drawing and pixel checks can be written in photo coordinates.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EllaFen.FileMgr;
using EllaFen.Utility;
using Xunit;

namespace EllaFen.Tests
{
    /// <summary>
    /// Doctor review in software mode "B": case list, diagnosis, image tools, compare and the
    /// phrase lists. Records are put in the database and Database/Data as the program writes them.
    /// </summary>
    public class DoctorTests
    {
        /// <summary>
        /// Wraps each test. The mode is switched to B after App.Reset and before the menu is
        /// started. The finally block puts it back to A even when the body or an assertion throws.
        /// App.Stop is reached only when the body finishes.
        /// </summary>
        private static void Run(Action<RootForm> body)
        {
            try
            {
                App.Reset();
                RootForm.m_strSoftwareMode = "B";
                body(App.StartToMenu());
                App.Stop();
            }
            finally
            {
                RootForm.m_strSoftwareMode = "A";
            }
        }

        private static Hashtable Args(object[] args)
        {
            Hashtable ht = new Hashtable();
            for (int i = 0; i < args.Length; i += 2) ht.Add(args[i], args[i + 1].ToString());
            return ht;
        }

        /// <summary>
        /// Returns one Hashtable per result row, keyed by column name or alias, as the callers
        /// index it with ["CC"] or ["okdata"].
        /// </summary>
        private static List<Hashtable> Rows(string strSql, params object[] args)
        {
            return new mSQLiteControl().GetData(strSql, Args(args));
        }

        private static void Exec(string strSql, params object[] args)
        {
            // Asserting on SetData makes a failed insert or update fail the test at the write
            // itself rather than at a later read.
            Assert.True(new mSQLiteControl().SetData(strSql, Args(args)));
        }

        /// <summary>A patient as UserAddForm writes one; returns member_id.</summary>
        private static int AddPatient(string strName, string strUid)
        {
            // createtime and updatetime both take today's date in invariant yyyy-MM-dd form,
            // passed through mCryptManager.EncryptString with the argument 1.
            string strToday = mCryptManager.EncryptString(DateTime.Now.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture), 1);
            // Columns other than the name and the uid-derived ones are left empty, and gender is
            // fixed to Male. For uid "A1" the row gets medical_id "MA1", cellphone "09A1" and
            // dept1 "Ward A1".
            Exec("INSERT INTO UserRecord(fname, lname, uid, medical_id, dept_id, cellphone, birthday, gender, homeaddress, imgfilepath, "
                + "dept1, dept2, dept3, memo1, memo2, createtime, updatetime, runupload, runupdate) VALUES(@fname, '', @uid, @mid, '', "
                + "@phone, '', 'Male', '', '', @dept1, '', '', '', '', @t, @t, 0, 0)",
                "@fname", strName, "@uid", strUid, "@mid", "M" + strUid, "@phone", "09" + strUid, "@dept1", "Ward " + strUid, "@t", strToday);
            // The new id is read back as MAX(member_id). This holds only while each insert gets a
            // larger id than the rows before it and nothing else writes between the two calls.
            return Convert.ToInt32(Rows("SELECT MAX(member_id) AS CC FROM UserRecord")[0]["CC"]);
        }

        /// <summary>
        /// A record and its images as ImageAddForm.UpImgToLocalDB writes them; returns record_id.
        /// Image i is an 800x600 photo, background (40 * i, 100, 160) with an orange disc in the middle.
        /// </summary>
        private static int AddRecord(int nMember, string strSub, string strDate, int nImages)
        {
            // division and subdivision both take strSub. flow_id 1, is_closed 0 and an empty memo
            // and doctorname give an open, undiagnosed record.
            Exec("INSERT INTO UploadRecord (member_id, division, subdivision, date, flow_id, is_closed, memo, doctorname, reserveInt1) "
                + "VALUES (@member_id, @sub, @sub, @date, 1, 0, '', '', 0)", "@member_id", nMember, "@sub", strSub, "@date", strDate);
            int nRecord = Convert.ToInt32(Rows("SELECT MAX(record_id) AS CC FROM UploadRecord")[0]["CC"]);
            // Image i gets flow_id i, so a record's images are flows 1..nImages. With nImages 0
            // the record has no image rows and no files.
            for (int i = 1; i <= nImages; i++)
            {
                // For member 3, "eye", "2024-01-02" and image 2 the name is
                // Image_eye_3_2024-01-02_1_2.jpg. The btn_SaveImg test expects the next image of a
                // record to follow the same pattern.
                string strPath = "Image_" + strSub + "_" + nMember + "_" + strDate + "_1_" + i + ".jpg";
                Exec("INSERT INTO ImageRecord(record_id, flow_id, locate, major_part, minor_part, description, path, upload, okdata, ngdata, "
                    + "rejectdata, memodata, score) VALUES(@record_id, @flow_id, '', 'OD', 'Fundus', 'view', @path, 0, '', '', '', '', 0)",
                    "@record_id", nRecord, "@flow_id", i, "@path", strPath);
                using (Bitmap bmp = new Bitmap(800, 600))
                {
                    using (Graphics g = Graphics.FromImage(bmp))
                    {
                        // The red channel is 40 * i: 40 for image 1 and 80 for image 2. From i = 7
                        // it passes 255 and Color.FromArgb throws, so a record can have at most 6
                        // images here.
                        g.Clear(Color.FromArgb(40 * i, 100, 160));
                        // The disc spans (200,100) to (600,500). The photo centre (400,300) is
                        // therefore orange (255,165,0), while corner points such as (50,50) or
                        // (20,300) keep the background colour.
                        g.FillEllipse(Brushes.Orange, 200, 100, 400, 400);
                    }
                    // The file is saved with the member id as the first argument, the same value
                    // GetImage and DeleteFile are given further down.
                    Assert.True(mImgFileManager.SaveImg(nMember.ToString(), strPath, bmp));
                }
            }
            return nRecord;
        }

        /// <summary>
        /// Close marks a record done. The case list leaves such records out, as the first test's
        /// counts show.
        /// </summary>
        private static void Close(int nRecord)
        {
            Exec("UPDATE UploadRecord SET is_closed=1 WHERE record_id=@r", "@r", nRecord);
        }

        /// <summary>
        /// Rows come back in flow order, so Images(r)[0] is flow 1, even where the diagnosis form
        /// orders its thumbnails the other way round.
        /// </summary>
        private static List<Hashtable> Images(int nRecord)
        {
            return Rows("SELECT * FROM ImageRecord WHERE record_id=@r ORDER BY flow_id", "@r", nRecord);
        }

        private static T Get<T>(Form f, string strField)
        {
            // Reads a non-public field by its exact name, inside App.On.
            return App.On(f, () => App.Field<T>(f, strField));
        }

        /// <summary>
        /// Together with OpenRow, this is the path every test takes to a diagnosis: the menu's
        /// doctor panel gives the case list, and a left double click on a selected row gives the
        /// diagnosis form.
        /// </summary>
        private static DoctorForm OpenCaseList(RootForm root)
        {
            App.Post(root, "Panel_Doctor_Click", root, EventArgs.Empty);
            return App.WaitFor<DoctorForm>();
        }

        private static DoctorDiagnosisForm OpenRow(DoctorForm list, int nRow)
        {
            ListView lv = Get<ListView>(list, "listView_Data");
            // The row is selected before the double click. The event carries the same point
            // (10,10) for every row, so the selection is what picks the record.
            App.On(list, () => { lv.Items[nRow].Selected = true; });
            App.Post(list, "listView_Data_MouseDoubleClick", lv, new MouseEventArgs(MouseButtons.Left, 2, 10, 10, 0));
            return App.WaitFor<DoctorDiagnosisForm>();
        }

        /// <summary>Alice's eye record of 2024-01-02 opened for diagnosis.</summary>
        private static DoctorDiagnosisForm OpenCase(RootForm root, int nImages, out int nMember, out int nRecord)
        {
            // After App.Reset the list holds only this record, so it is row 0.
            nMember = AddPatient("Alice", "A1");
            nRecord = AddRecord(nMember, "eye", "2024-01-02", nImages);
            return OpenRow(OpenCaseList(root), 0);
        }

        private static void SelectThumb(DoctorDiagnosisForm d, int n)
        {
            // The n-th PictureBox of m_ImgPictureBoxList is passed as the sender. n counts
            // thumbnails in the form's order, which is not flow order: thumbnail 0 of a two-image
            // case is flow 2.
            App.Call(d, "PanelSmallImage_Click", Get<List<PictureBox>>(d, "m_ImgPictureBoxList")[n], EventArgs.Empty);
        }

        [Fact]
        public void CaseListPagesSearchesExcludesAndOpensRecordsWithImages()
        {
            Run(root =>
            {
                int nBob = AddPatient("Bob", "B2");
                // Bob gets 15 open records dated 2024-02-01..2024-02-15, none with images, so with
                // the others the list fills more than one page.
                for (int i = 1; i <= 15; i++) AddRecord(nBob, "eye", "2024-02-" + i.ToString("00"), 0);
                AddRecord(AddPatient("Carol", "C3"), "skin", "2024-03-01", 1);
                // Dave's record is closed, so of the 18 records only 17 are counted and listed.
                Close(AddRecord(AddPatient("Dave", "D4"), "eye", "2024-03-02", 1));
                AddRecord(AddPatient("Alice", "A1"), "eye", "2024-03-03", 2);

                DoctorForm list = OpenCaseList(root);
                ListView lv = App.Field<ListView>(list, "listView_Data");
                Func<string[]> rows = () => App.On(list, () => lv.Items.Cast<ListViewItem>().Select(it => it.SubItems[3].Text + ":" + it.SubItems[6].Text).ToArray());
                Func<string> page = () => Get<Label>(list, "lb_Page").Text;
                // 17 records = 15 of Bob's + Carol's + Alice's. 3 images = Carol's 1 + Alice's 2;
                // Dave's closed image is not counted.
                Assert.Equal("17", Get<Label>(list, "Label_TotalRecord2").Text);
                Assert.Equal("3", Get<Label>(list, "Label_TotalImg2").Text);
                Assert.Equal(15, rows().Length);
                // Column 3 holds the name and column 6 the image count. Rows are newest date
                // first: Alice (03-03), Carol (03-01), then Bob's latest.
                Assert.Equal(new[] { "Alice:2", "Carol:1", "Bob:0" }, rows().Take(3).ToArray());
                // A page holds 15 rows, so 17 records make two pages.
                Assert.Equal("1/2", page());

                App.Click(list, "btn_Next");
                App.Until(() => page() == "2/2");
                // Page 2 holds the remaining 17 − 15 = 2 rows, Bob's two oldest, and Next is then
                // disabled.
                Assert.Equal(new[] { "Bob:0", "Bob:0" }, rows());
                Assert.False(Get<Button>(list, "btn_Next").Enabled);
                App.Click(list, "btn_Pre");
                App.Until(() => page() == "1/2");

                // "lic" matches inside "Alice", so the name search is a substring match.
                App.SetText(list, "TextBox_Name", "lic");
                App.Click(list, "Button_Search");
                App.Until(() => rows().SequenceEqual(new[] { "Alice:2" }));
                App.SetText(list, "TextBox_Name", "");
                // With the eye box cleared only Carol's skin record is left.
                App.On(list, () => { App.Field<CheckBox>(list, "CheckBox_Eye").Checked = false; });
                App.Click(list, "Button_Search");
                App.Until(() => rows().SequenceEqual(new[] { "Carol:1" }));
                // Clear restores every filter: a full page again and the eye box ticked.
                App.Click(list, "Button_Clear");
                App.Until(() => rows().Length == 15);
                Assert.True(Get<CheckBox>(list, "CheckBox_Eye").Checked);

                // A record without images does not open; one with images does.
                App.On(list, () => { lv.Items[2].Selected = true; });
                // Item 2 is a Bob record with 0 images. Calling the handler directly leaves the
                // list visible with no diagnosis form opened.
                App.Call(list, "listView_Data_MouseDoubleClick", lv, new MouseEventArgs(MouseButtons.Left, 2, 10, 10, 0));
                Assert.True(App.On(list, () => list.Visible));
                // Row 0 is Alice's record: both of her images load, and the list hides while the
                // diagnosis is shown.
                DoctorDiagnosisForm diag = OpenRow(list, 0);
                Assert.Equal(2, Get<List<Image>>(diag, "m_ImgList").Count);
                Assert.False(App.On(list, () => list.Visible));
            });
        }

        [Fact]
        public void DiagnosisIsSavedClosedWithSummaryAndRestoredOnReopen()
        {
            Run(root =>
            {
                int nMember, nRecord;
                DoctorDiagnosisForm diag = OpenCase(root, 2, out nMember, out nRecord);
                List<CheckBox> normal = Get<List<CheckBox>>(diag, "m_NormalCheckBoxList");
                List<CheckBox> reject = Get<List<CheckBox>>(diag, "m_RejectCheckBoxList");
                List<CheckBox> abnormal = Get<List<CheckBox>>(diag, "m_AbNormalCheckBoxList");
                // These counts are the seeded eye phrases: three normal, three reject and four
                // abnormal, the same lists the phrase editor shows.
                Assert.Equal(3, normal.Count);
                Assert.Equal(3, reject.Count);
                Assert.Equal(4, abnormal.Count);

                // Thumbnail 0 (flow 2): a normal finding (an abnormal one clears it and back), score 4, a memo.
                string strFinding = App.On(diag, () => normal[1].Text);
                App.On(diag, () => { normal[1].Checked = true; });
                App.On(diag, () => { abnormal[0].Checked = true; });
                // Ticking an abnormal finding clears the normal one on the same image, and the
                // next steps show the reverse.
                Assert.False(App.On(diag, () => normal[1].Checked));
                App.On(diag, () => { normal[1].Checked = true; });
                Assert.False(App.On(diag, () => abnormal[0].Checked));
                App.Click(diag, "Button_Score4");
                App.SetText(diag, "TextBox_Memo", "clear view");

                // Saving with thumbnail 1 unfinished asks; No goes to it and stores nothing.
                App.Click(diag, "Button_Save");
                // The prompt's text is compared with the Form_Diagnosis_Unclosed entry. Answering
                // No moves the selection to the unfinished thumbnail, index 1.
                Assert.Equal(RootForm.m_LangList.GetString("Form_Diagnosis_Unclosed"), App.Answer(DialogResult.No));
                App.Until(() => Get<int>(diag, "m_nNowSelectIndex") == 1);
                // Images(nRecord)[1] is flow 2, the image behind thumbnail 0, and its okdata is
                // still empty.
                Assert.Equal("", Images(nRecord)[1]["okdata"].ToString());

                // Yes stores the images and leaves the record open.
                App.Click(diag, "Button_Save");
                App.Answer(DialogResult.Yes);
                // Yes saves what has been entered and goes back to the case list.
                DoctorForm list = App.WaitFor<DoctorForm>();
                Hashtable img = Images(nRecord)[1];
                // A finding is stored as its text followed by CRLF, the score as "4" from
                // Button_Score4, and memodata from the memo box.
                Assert.Equal(strFinding + "\r\n", img["okdata"].ToString());
                Assert.Equal("4", img["score"].ToString());
                Assert.Equal("clear view", img["memodata"].ToString());
                // A save with an unfinished image leaves is_closed at 0, so the record stays in
                // the list as row 0.
                Assert.Equal("0", Rows("SELECT is_closed FROM UploadRecord WHERE record_id=@r", "@r", nRecord)[0]["is_closed"].ToString());

                // Reopening shows them; a reject finding on thumbnail 1 completes the case.
                diag = OpenRow(list, 0);
                Assert.True(App.On(diag, () => normal[1].Checked));
                // The stored score is shown by painting its button green.
                Assert.Equal(Color.Green, Get<Button>(diag, "Button_Score4").BackColor);
                Assert.Equal("clear view", Get<TextBox>(diag, "TextBox_Memo").Text);
                // Thumbnail 1 is flow 1, which has no finding yet, so the normal box is shown
                // clear.
                SelectThumb(diag, 1);
                Assert.False(App.On(diag, () => normal[1].Checked));
                string strReject = App.On(diag, () => reject[2].Text);
                App.On(diag, () => { reject[2].Checked = true; });
                // With every image diagnosed, Save opens the summary dialog instead of the
                // unfinished prompt.
                App.Click(diag, "Button_Save");
                DiagnosisSumForm sum = App.WaitFor<DiagnosisSumForm>();
                App.SetText(sum, "TextBox_Memo", "Follow up in a year");
                App.Click(sum, "Button_Save");
                // The confirm prompt's text must match the Form_Diagnosis_Confirm entry, and Yes
                // closes the record.
                Assert.Equal(RootForm.m_LangList.GetString("Form_Diagnosis_Confirm"), App.Answer(DialogResult.Yes));
                App.WaitFor<DoctorForm>();

                Hashtable rec = Rows("SELECT * FROM UploadRecord WHERE record_id=@r", "@r", nRecord)[0];
                // The record is closed, memo takes the summary text, and doctorname is written as
                // "unknown" in this setup.
                Assert.Equal("1", rec["is_closed"].ToString());
                Assert.Equal("Follow up in a year", rec["memo"].ToString());
                Assert.Equal("unknown", rec["doctorname"].ToString());
                // The reject went to flow 1 (Images[0]), and the earlier finding on flow 2 is
                // kept.
                Assert.Equal(strReject + "\r\n", Images(nRecord)[0]["rejectdata"].ToString());
                Assert.Equal(strFinding + "\r\n", Images(nRecord)[1]["okdata"].ToString());
                // The closed record drops out, leaving the list empty.
                Assert.Empty(App.On(list, () => App.Field<ListView>(list, "listView_Data").Items.Cast<object>().ToList()));
            });
        }

        [Fact]
        public void SummaryOfOneRecordIsNotWrittenToTheNext()
        {
            Run(root =>
            {
                // The dates 01-01, 01-02 and 01-03 order the list Grace, Henry, Ivy from row 0.
                // Once a record is closed, row 0 becomes the next one.
                int nIvy = AddRecord(AddPatient("Ivy", "I9"), "eye", "2024-01-01", 1);
                int nHenry = AddRecord(AddPatient("Henry", "H8"), "eye", "2024-01-02", 1);
                int nGrace = AddRecord(AddPatient("Grace", "G7"), "eye", "2024-01-03", 1);
                DoctorForm list = OpenCaseList(root);
                // Ticking normal[1] on the only image completes the record, so Save goes straight
                // to the summary.
                Func<DoctorDiagnosisForm> openWithFinding = () =>
                {
                    DoctorDiagnosisForm d = OpenRow(list, 0);
                    App.On(d, () => { Get<List<CheckBox>>(d, "m_NormalCheckBoxList")[1].Checked = true; });
                    return d;
                };

                // Grace's record is closed with a summary.
                App.Click(openWithFinding(), "Button_Save");
                DiagnosisSumForm sum = App.WaitFor<DiagnosisSumForm>();
                App.SetText(sum, "TextBox_Memo", "OD haemorrhage, refer");
                // A mouse click on Save gives it the focus.
                App.On(sum, () => Get<Button>(sum, "Button_Save").Select());
                App.Click(sum, "Button_Save");
                App.Answer(DialogResult.Yes);
                App.WaitFor<DoctorForm>();
                Assert.Equal("OD haemorrhage, refer", Rows("SELECT memo FROM UploadRecord WHERE record_id=@r", "@r", nGrace)[0]["memo"].ToString());

                // Henry's, complete, is closed by saving a new image, with no summary.
                DoctorDiagnosisForm diag = openWithFinding();
                Tool(diag, "btn_SaveImg");
                Hashtable rec = Rows("SELECT * FROM UploadRecord WHERE record_id=@r", "@r", nHenry)[0];
                Assert.Equal("1", rec["is_closed"].ToString());
                Assert.Equal("", rec["memo"].ToString());
                App.Click(diag, "Button_Back");
                App.WaitFor<DoctorForm>();

                // The summary dialog, shown again for Ivy's record, takes the typing in its text box.
                App.Click(openWithFinding(), "Button_Save");
                sum = App.WaitFor<DiagnosisSumForm>();
                // The new summary dialog starts with its memo box active, even though Save held
                // the focus when the previous one closed.
                Assert.Same(Get<TextBox>(sum, "TextBox_Memo"), App.On(sum, () => sum.ActiveControl));
                App.Click(sum, "Button_Save");
                App.Answer(DialogResult.Yes);
                App.WaitFor<DoctorForm>();
                Assert.Equal("1", Rows("SELECT is_closed FROM UploadRecord WHERE record_id=@r", "@r", nIvy)[0]["is_closed"].ToString());
            });
        }

        /// <summary>The client point of PictureBox_Img over point (x, y) of the 800x600 photo.</summary>
        private static Point Client(DoctorDiagnosisForm d, int x, int y)
        {
            PictureBox pb = Get<PictureBox>(d, "PictureBox_Img");
            return App.On(d, () =>
            {
                // The photo is fitted inside the box at its 4:3 shape and centred. For a 400x400
                // box, f = min(0.5, 0.667) = 0.5, so the photo shows 400x300 with a 50-pixel band
                // above and below. Photo point (200,150) then maps to client point (100,125).
                float f = Math.Min(pb.Width / 800f, pb.Height / 600f);
                return new Point((int)((pb.Width - 800 * f) / 2 + x * f), (int)((pb.Height - 600 * f) / 2 + y * f));
            });
        }

        private static void Mouse(DoctorDiagnosisForm d, string strEvent, int x, int y)
        {
            Point p = Client(d, x, y);
            // Raises the named mouse handler of PictureBox_Img with the left button and one click,
            // at the client point of photo (x, y).
            App.Call(d, "PictureBox_Img_Mouse" + strEvent, Get<PictureBox>(d, "PictureBox_Img"), new MouseEventArgs(MouseButtons.Left, 1, p.X, p.Y, 0));
        }

        private static void Drag(DoctorDiagnosisForm d, int x1, int y1, int x2, int y2)
        {
            Mouse(d, "Down", x1, y1);
            // Eight moves at eighths of the way, in integer steps: x going 100→300 gives 125, 150,
            // … 300. The last move lands on the release point.
            for (int i = 1; i <= 8; i++) Mouse(d, "Move", x1 + (x2 - x1) * i / 8, y1 + (y2 - y1) * i / 8);
            Mouse(d, "Up", x2, y2);
        }

        private static void Tool(DoctorDiagnosisForm d, string strButton)
        {
            App.Call(d, strButton + "_Click", d, EventArgs.Empty);
        }

        /// <summary>The shown pixel over point (x, y) of the 800x600 photo.</summary>
        private static Color Shown(DoctorDiagnosisForm d, int x, int y)
        {
            Bitmap b = (Bitmap)Get<PictureBox>(d, "PictureBox_Img").Image;
            // Samples the displayed bitmap at the same fraction of its size: if it is 400x300,
            // photo point (50,50) reads pixel (25,25).
            return App.On(d, () => b.GetPixel(x * b.Width / 800, y * b.Height / 600));
        }

        private static bool Near(Color c, int r, int g, int b)
        {
            // The summed channel difference must be under 40: (50,110,170) is near (40,100,160) at
            // 30, but (60,110,170) at 40 is not.
            return Math.Abs(c.R - r) + Math.Abs(c.G - g) + Math.Abs(c.B - b) < 40;
        }

        /// <summary>Whether b has a red pixel within 3 pixels of (x, y).</summary>
        private static bool RedAt(Bitmap b, int x, int y)
        {
            // This is a 7x7 window. GetPixel throws for points within 3 pixels of an edge, so
            // callers keep away from the border.
            for (int i = -3; i <= 3; i++)
                for (int j = -3; j <= 3; j++)
                    if (Near(b.GetPixel(x + i, y + j), 255, 0, 0)) return true;
            return false;
        }

        private static bool RedShown(DoctorDiagnosisForm d, int x, int y)
        {
            // Halves photo coordinates, reading the displayed image as half the 800x600 photo.
            // This is the same 400x300 scale the loupe and stroke checks rely on.
            return App.On(d, () => RedAt((Bitmap)App.Field<PictureBox>(d, "PictureBox_Img").Image, x / 2, y / 2));
        }

        /// <summary>Pixels of colour c in the info overlay's text column, as PictureBox_Img paints.</summary>
        private static int OverlayPixels(DoctorDiagnosisForm d, Color c)
        {
            PictureBox pb = Get<PictureBox>(d, "PictureBox_Img");
            return App.On(d, () =>
            {
                using (Bitmap bmp = new Bitmap(pb.Width, pb.Height))
                {
                    // Renders the box as painted, overlay included. Then it counts exact ARGB
                    // matches in x 520–639, y 10–29 (2400 pixels). Anti-aliased text pixels of
                    // other shades are not counted, and the box must be at least 640x30.
                    pb.DrawToBitmap(bmp, new Rectangle(0, 0, pb.Width, pb.Height));
                    int n = 0;
                    for (int x = 520; x < 640; x++)
                        for (int y = 10; y < 30; y++)
                            if (bmp.GetPixel(x, y).ToArgb() == c.ToArgb()) n++;
                    return n;
                }
            });
        }

        /// <summary>Picks red in the colour dialog by typing its R, G and B values and OK.</summary>
        private static void PickRed(DoctorDiagnosisForm d)
        {
            App.Post(d, "btn_ItemColor_Click", d, EventArgs.Empty);
            ColorDialog dlg = Get<ColorDialog>(d, "colorDialog1");
            Form form = null;
            // Waits for a visible form whose type is named DialogForm, which hosts the colour
            // dialog's controls.
            App.Until(() => (form = App.OpenForms().FirstOrDefault(f => f.GetType().Name == "DialogForm" && f.Visible)) != null);
            App.On(form, () =>
            {
                foreach (string strBox in new[] { "red:255", "green:0", "blue:0" })
                {
                    // A key press in Mono's dialog sets this flag before the text changes.
                    dlg.GetType().GetField("internal_textbox_change", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(dlg, true);
                    // The control name is built from each pair: "red:255" sets redTextBox to
                    // "255".
                    App.Field<TextBox>(dlg, strBox.Split(':')[0] + "TextBox").Text = strBox.Split(':')[1];
                }
                App.Field<Button>(dlg, "okButton").PerformClick();
            });
            // Returns once the dialog form is gone, so the next tool click happens after the
            // dialog has closed.
            App.Until(() => !App.OpenForms().Contains(form));
        }

        [Fact]
        public void ImageToolsEditAndSaveTheImageAsANewOneOfTheRecord()
        {
            Run(root =>
            {
                int nMember, nRecord;
                DoctorDiagnosisForm diag = OpenCase(root, 1, out nMember, out nRecord);

                // Info overlay: white, hidden, then black.
                Assert.True(OverlayPixels(diag, Color.White) > 0);
                Tool(diag, "Button_Info");
                Assert.Equal(0, OverlayPixels(diag, Color.White));
                Tool(diag, "Button_Info");
                // The second Info click turns the overlay back on before its colour is changed.
                Tool(diag, "Button_ChangeColor");
                Assert.True(OverlayPixels(diag, Color.Black) > 0);
                Assert.Equal(0, OverlayPixels(diag, Color.White));

                // Zoom loupe: the half-size image right of and below the pointer, at most 400x400.
                Tool(diag, "btn_ZoomIn");
                // After the move to (200,150), the half-size image is 400x300 with the pointer at
                // (100,75) in it. The loupe then spans 400 − 100 = 300 wide and 300 − 75 = 225
                // high, both under the 400 cap; 224..226 allows for rounding.
                Mouse(diag, "Move", 400, 300);
                Mouse(diag, "Move", 200, 150);
                PictureBox loupe = Get<PictureBox>(diag, "picture_ZoomIn");
                Assert.True(App.On(diag, () => loupe.Visible));
                Assert.Equal(300, App.On(diag, () => loupe.Image.Width));
                Assert.InRange(App.On(diag, () => loupe.Image.Height), 224, 226);
                // A second click turns the loupe off and hides it.
                Tool(diag, "btn_ZoomIn");
                Assert.False(App.On(diag, () => loupe.Visible));

                // Each of the seven sliders changes the picture; reset takes them back.
                string[] sliders = { "Brightness", "Contrast", "Saturation", "Exposure", "TuningR", "TuningG", "TuningB" };
                int[] values = { 20, 20, 20, 10, 20, 20, -20 };
                // Before any slider moves, photo point (50,50) shows the plain background of image
                // 1.
                Color before = Shown(diag, 50, 50);
                Assert.True(Near(before, 40, 100, 160));
                for (int i = 0; i < sliders.Length; i++)
                {
                    TrackBar tb = Get<TrackBar>(diag, "trackBar_" + sliders[i]);
                    // Each slider is set and then its MouseUp handler is raised. The background
                    // pixel must change at every one of the seven steps.
                    App.On(diag, () => { tb.Value = values[i]; });
                    App.Call(diag, "trackBar_" + sliders[i] + "_MouseUp", tb, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                    Assert.NotEqual(before, Shown(diag, 50, 50));
                    before = Shown(diag, 50, 50);
                }
                Tool(diag, "btn_Reset");
                Assert.True(Near(Shown(diag, 50, 50), 40, 100, 160));
                // Reset restores both the picture and the slider positions.
                Assert.Equal(0, Get<TrackBar>(diag, "trackBar_Brightness").Value);

                // Invert and back; a quarter turn leaves black bars at the sides; four turns none.
                Tool(diag, "btn_Invert");
                // Inverting the disc centre (255,165,0) gives (0,90,255). The second invert
                // restores orange.
                Assert.True(Near(Shown(diag, 400, 300), 0, 90, 255));
                Tool(diag, "btn_Invert");
                Assert.True(Near(Shown(diag, 400, 300), 255, 165, 0));
                Tool(diag, "btn_ImgRotation");
                // After a quarter turn the photo is 600 wide by 800 high. Fitted into the box, it
                // leaves black bands at the sides, and photo x = 20 falls in the left band.
                Assert.True(Near(Shown(diag, 20, 300), 0, 0, 0));
                for (int i = 0; i < 3; i++) Tool(diag, "btn_ImgRotation");
                // Four turns in all bring the background back at that point.
                Assert.True(Near(Shown(diag, 20, 300), 40, 100, 160));

                // In red: line, ellipse, rectangle, freehand and text.
                PickRed(diag);
                // The line runs along y = 100 from x 100 to 300, the ellipse's bounds are
                // (500,100)-(700,250), the rectangle's are (100,400)-(300,550), and the freehand
                // stroke fills the lower right.
                Tool(diag, "btn_DrawLine");
                Drag(diag, 100, 100, 300, 100);
                Tool(diag, "btn_DrawCircle");
                Drag(diag, 500, 100, 700, 250);
                Tool(diag, "btn_DrawRect");
                Drag(diag, 100, 400, 300, 550);
                Tool(diag, "btn_HandDraw");
                Drag(diag, 500, 400, 700, 550);
                Tool(diag, "btn_AddText");
                // Text is placed at (40,250) and confirmed with Return, then the text tool is
                // turned off.
                Mouse(diag, "Down", 40, 250);
                Mouse(diag, "Up", 40, 250);
                TextBox text = Get<TextBox>(diag, "textBox_Pic");
                App.On(diag, () => { text.Text = "note"; });
                App.Call(diag, "textBox_Pic_KeyDown", text, new KeyEventArgs(Keys.Return));
                Tool(diag, "btn_AddText");
                Assert.Equal(5, Get<IList>(diag, "ItemList").Count);
                // Red is checked at the line's middle (200,100), the rectangle's left side at
                // mid-height (100,475), and the ellipse's rightmost point (700,175), halfway down
                // its 100..250 height.
                Assert.True(RedShown(diag, 200, 100));
                Assert.True(RedShown(diag, 100, 475));
                Assert.True(RedShown(diag, 700, 175));

                // A click selects the rectangle, which is then removed.
                Mouse(diag, "Down", 200, 475);
                Mouse(diag, "Up", 200, 475);
                Tool(diag, "btn_RemoveItem");
                Assert.Equal(4, Get<IList>(diag, "ItemList").Count);
                Assert.False(RedShown(diag, 100, 475));

                // Saved as a new full-size image of the record, with the drawings.
                Tool(diag, "btn_SaveImg");
                List<Hashtable> images = Images(nRecord);
                // Saving adds the record's flow 2 image, named after the AddRecord pattern with
                // _1_2.jpg.
                Assert.Equal(2, images.Count);
                Assert.Equal("Image_eye_" + nMember + "_2024-01-02_1_2.jpg", images[1]["path"].ToString());
                using (Bitmap saved = (Bitmap)mImgFileManager.GetImage(nMember.ToString(), images[1]["path"].ToString()))
                {
                    // The saved file is full 800x600, so RedAt takes photo coordinates directly.
                    // The line is there and the removed rectangle is not.
                    Assert.Equal(new Size(800, 600), saved.Size);
                    Assert.True(RedAt(saved, 200, 100));
                    Assert.False(RedAt(saved, 100, 475));
                }
                // The form's own image list now holds the original and the new image.
                Assert.Equal(2, Get<List<Image>>(diag, "m_ImgList").Count);
            });
        }

        /// <summary>Alice: an open eye record of 2024-01-02 (3 images) and a closed one of 2023-06-01.</summary>
        private static DoctorDiagnosisForm OpenCaseWithHistory(RootForm root, bool bDropFlow2)
        {
            int nMember = AddPatient("Alice", "A1");
            // The closed 2023 record stays out of the list, so row 0 is the open 2024 record.
            Close(AddRecord(nMember, "eye", "2023-06-01", 1));
            int nRecord = AddRecord(nMember, "eye", "2024-01-02", 3);
            // Deleting the file of Images[1], flow 2, leaves its row without a file.
            if (bDropFlow2) mImgFileManager.DeleteFile(nMember.ToString(), Images(nRecord)[1]["path"].ToString());
            return OpenRow(OpenCaseList(root), 0);
        }

        private static ImageCompareForm Compare(DoctorDiagnosisForm diag, int nThumb)
        {
            SelectThumb(diag, nThumb);
            App.Click(diag, "btn_CompareImg");
            return App.WaitFor<ImageCompareForm>();
        }

        /// <summary>Red of a picture box's top-left pixel: 40 for flow 1, 80 for flow 2.</summary>
        private static int Red(Form f, string strPictureBox)
        {
            return App.On(f, () => ((Bitmap)App.Field<PictureBox>(f, strPictureBox).Image).GetPixel(5, 5).R);
        }

        [Fact]
        public void CompareShowsAnotherDatesImagesBesideTheChosenOneAndGoesBack()
        {
            Run(root =>
            {
                DoctorDiagnosisForm diag = OpenCaseWithHistory(root, false);
                // With three images the thumbnails run flow 3, 2, 1, so thumbnail 1 is flow 2,
                // with red 80.
                ImageCompareForm cmp = Compare(diag, 1);
                // The diagnosis form is hidden while the compare form is shown.
                Assert.False(App.On(diag, () => diag.Visible));
                Assert.Equal(80, Red(cmp, "pictureBox_SrcImg"));
                ComboBox dates = Get<ComboBox>(cmp, "comboBox_Date");
                // The date list has both of Alice's eye records, newest first, the closed one
                // included.
                Assert.Equal(new[] { "2024-01-02", "2023-06-01" }, App.On(cmp, () => dates.Items.Cast<object>().Select(o => o.ToString()).ToArray()));
                // At first the compare form holds the open record's three images.
                Assert.Equal(3, Get<List<Image>>(cmp, "m_ImgList").Count);
                App.On(cmp, () => { dates.SelectedIndex = 1; });
                // Choosing the 2023 date loads its single flow-1 image, with red 40.
                Assert.Single(Get<List<Image>>(cmp, "m_ImgList"));
                Assert.Equal(40, Red(cmp, "PictureBox_Img"));
                App.Click(cmp, "Button_Back");
                App.WaitFor<DoctorDiagnosisForm>();
                Assert.False(App.On(cmp, () => cmp.Visible));
            });
        }

        [Fact]
        public void CompareShowsTheChosenImageWhenAnEarlierFileIsMissing()
        {
            // Thumbnails are flow 3 and flow 1 (red 40); flow 2 has no file.
            Run(root => Assert.Equal(40, Red(Compare(OpenCaseWithHistory(root, true), 1), "pictureBox_SrcImg")));
        }

        /// <summary>
        /// Goes menu → doctor setup → one phrase panel (Panel_Normal, Panel_Reject or
        /// Panel_AbNormal) → the phrase editor.
        /// </summary>
        private static CommandForm OpenPhrases(RootForm root, string strPanel)
        {
            App.Post(root, "Panel_DoctorSetup_Click", root, EventArgs.Empty);
            DoctorSetupForm setup = App.WaitFor<DoctorSetupForm>();
            App.Post(setup, strPanel + "_Click", setup, EventArgs.Empty);
            return App.WaitFor<CommandForm>();
        }

        [Fact]
        public void PhrasesAreEditedOrderedSavedAndOfferedByTheDiagnosis()
        {
            Run(root =>
            {
                CommandForm cmd = OpenPhrases(root, "Panel_Normal");
                List<TextBox> boxes = Get<List<TextBox>>(cmd, "m_TextBoxList_Eye");
                // Empty boxes are in the list too, so only non-empty texts are compared.
                Func<string[]> shown = () => App.On(cmd, () => boxes.Select(b => b.Text).Where(t => t != "").ToArray());
                Assert.Equal(new[] { "Normal fundus", "Optic disc normal", "Macula normal" }, shown());

                // Add a phrase, edit one, move one up and delete one.
                App.Click(cmd, "Button_Add");
                // The added row's text box is boxes[4].
                App.On(cmd, () => { boxes[4].Text = "Vessels normal"; });
                // TextBoxSelect_Click chooses a row before it is edited, moved or deleted.
                App.Call(cmd, "TextBoxSelect_Click", boxes[0], EventArgs.Empty);
                App.On(cmd, () => { boxes[0].Text = "Normal fundus, clear"; });
                App.Call(cmd, "TextBoxSelect_Click", boxes[2], EventArgs.Empty);
                // Up moves "Macula normal" from index 2 to index 1.
                App.Click(cmd, "Button_Up");
                App.Until(() => shown()[1] == "Macula normal");
                // Index 2 now holds "Optic disc normal", which is deleted.
                App.Call(cmd, "TextBoxSelect_Click", boxes[2], EventArgs.Empty);
                App.Click(cmd, "Button_Delete");
                App.Until(() => shown().Length == 3);
                App.Click(cmd, "Button_Save");
                // Yes confirms the save. The next prompt's text must match the Form_Command_SaveOK
                // entry.
                App.Answer(DialogResult.Yes);
                Assert.Equal(RootForm.m_LangList.GetString("Form_Command_SaveOK"), App.Answer());
                DoctorSetupForm setup = App.WaitFor<DoctorSetupForm>();
                // The rows are read back in sortid order: the edit, the move and the addition are
                // kept, and the deleted phrase is gone.
                string[] stored = Rows("SELECT description FROM PropertyList WHERE part='eye' AND condition='Normal' ORDER BY sortid").Select(h => h["description"].ToString()).ToArray();
                Assert.Equal(new[] { "Normal fundus, clear", "Macula normal", "Vessels normal" }, stored);

                // The reject and abnormal lists are listed too.
                App.Post(setup, "Panel_Reject_Click", setup, EventArgs.Empty);
                // The same editor's boxes now show the reject list: three phrases, the first
                // "Image out of focus".
                App.Until(() => shown().Length == 3 && shown()[0] == "Image out of focus");
                App.Click(cmd, "Button_Back");
                App.Post(App.WaitFor<DoctorSetupForm>(), "Panel_AbNormal_Click", setup, EventArgs.Empty);
                // The abnormal list has four phrases, the last "Cataract".
                App.Until(() => shown().Length == 4 && shown()[3] == "Cataract");
                App.Click(cmd, "Button_Back");
                App.Click(App.WaitFor<DoctorSetupForm>(), "Button_Back");
                App.WaitFor<RootForm>();

                int nMember, nRecord;
                DoctorDiagnosisForm diag = OpenCase(root, 1, out nMember, out nRecord);
                string[] offered = App.On(diag, () => App.Field<List<CheckBox>>(diag, "m_NormalCheckBoxList").Select(c => c.Text).ToArray());
                // The diagnosis offers the saved normal phrases. Both lists are sorted before
                // comparing, so only the set is checked, not the order.
                Assert.Equal(stored.OrderBy(x => x), offered.OrderBy(x => x));
            });
        }

        [Fact]
        public void GoingBackToATabKeepsItsSelectedPhrase()
        {
            Run(root =>
            {
                // A second division (skin) gives the phrase editor a second tab, oral a third.
                App.Field<bool[]>(root, "m_bDivision")[1] = true;
                App.Field<bool[]>(root, "m_bDivision")[4] = true;
                CommandForm cmd = OpenPhrases(root, "Panel_Normal");
                List<TextBox> boxes = Get<List<TextBox>>(cmd, "m_TextBoxList_Eye");
                TabControl tabs = Get<TabControl>(cmd, "TabControl_Division");
                // Row 1 is chosen, then the editor switches to the skin tab and back.
                App.Call(cmd, "TextBoxSelect_Click", boxes[1], EventArgs.Empty);
                App.On(cmd, () => { tabs.SelectedIndex = 1; });
                App.On(cmd, () => { tabs.SelectedIndex = 0; });
                // After the round trip, both the row's text box and its m_strDescription_Eye entry
                // still read "Optic disc normal".
                Assert.Equal("Optic disc normal", App.On(cmd, () => boxes[1].Text));
                Assert.Equal("Optic disc normal", Get<List<string>>(cmd, "m_strDescription_Eye")[1]);

                // The oral tab highlights its new row too.
                App.On(cmd, () => { tabs.SelectedTab = Get<TabPage>(cmd, "TabPage_Oral"); });
                App.Click(cmd, "Button_Add");
                List<Panel> rows = Get<List<Panel>>(cmd, "m_PanelList_Oral");
                // The new oral row must take the LightGreen highlight. App.Until is given 10000
                // and a description of what it waits for.
                App.Until(() => App.On(cmd, () => rows.Any(p => p.BackColor == Color.LightGreen)), 10000, "the new oral row's highlight");
            });
        }

        [Fact]
        public void SavedFindingIsRestoredWithoutTheFindingsItContains()
        {
            Run(root =>
            {
                // Two abnormal phrases are added, the shorter one contained in the longer.
                Exec("INSERT INTO PropertyList(part, condition, sortid, description) VALUES('eye', 'AbNormal', 5, 'edema'), ('eye', 'AbNormal', 6, 'mild edema')");
                int nRecord = AddRecord(AddPatient("Alice", "A1"), "eye", "2024-01-02", 1);
                // The stored finding is "mild edema" followed by CRLF.
                Exec("UPDATE ImageRecord SET ngdata=@ng WHERE record_id=@r", "@ng", "mild edema\r\n", "@r", nRecord);
                DoctorDiagnosisForm diag = OpenRow(OpenCaseList(root), 0);
                string[] ticked = App.On(diag, () => App.Field<List<CheckBox>>(diag, "m_AbNormalCheckBoxList").Where(c => c.Checked).Select(c => c.Text).ToArray());
                // Only "mild edema" may be ticked. "edema", which occurs inside it, must stay
                // clear.
                Assert.Equal(new[] { "mild edema" }, ticked);
            });
        }

        [Fact]
        public void FirstStrokeStartsUnderTheMouse()
        {
            Run(root =>
            {
                int nMember, nRecord;
                DoctorDiagnosisForm diag = OpenCase(root, 1, out nMember, out nRecord);
                Tool(diag, "btn_HandDraw");
                // The stroke goes from photo (400,300) to (600,300).
                Drag(diag, 400, 300, 600, 300);
                object item = Get<IList>(diag, "ItemList")[0];
                Point start = (Point)item.GetType().GetProperty("PositionStart").GetValue(item);
                Point end = (Point)item.GetType().GetProperty("PositionEnd").GetValue(item);
                // The item's points are at half the photo scale, the same as RedShown: (400,300)
                // gives (200,150) and (600,300) gives (300,150), with ±2 for rounding. The start
                // must lie at the first press.
                Assert.InRange(start.X, 198, 202);
                Assert.InRange(start.Y, 148, 152);
                Assert.InRange(end.X, 298, 302);
                Assert.InRange(end.Y, 148, 152);
            });
        }
    }
}
