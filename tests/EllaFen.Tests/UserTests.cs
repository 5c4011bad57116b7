/*
 * Tests that drive the patient list, the add and edit form and the patient form of the running
 * application through the App helper, the way a user would. Each test resets the application,
 * starts it to the menu, and writes patients, visits and image files straight into the database
 * and image store through mSQLiteControl and mImgFileManager. It then opens forms by posting the
 * same handlers a click calls, and checks control texts, message box texts and stored rows.
 * Controls are read by private field name, and reads of control state go through App.On. Each test
 * ends with App.Stop.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EllaFen.FileMgr;
using Xunit;

namespace EllaFen.Tests
{
    /// <summary>
    /// Patients and visits from the User tile: UserSelectForm, UserAddForm, UserForm.
    /// </summary>
    public class UserTests
    {
        /// <summary>
        /// Today's date in the yyyy-MM-dd form the visit lists show, read once when the class
        /// loads; it dates today's seeded visits and the rows the tests expect.
        /// </summary>
        private static readonly string s_strToday = DateTime.Now.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
        /// <summary>
        /// A fixed date well before today, so its visit rows sort after today's rows in the
        /// newest-first date lists.
        /// </summary>
        private const string Past = "2020-01-02";

        // A patient row as UserAddForm inserts it; returns its member_id.
        private static int AddPatient(string strName, string strUID, string strMedicalID, string strPhone, string strDeptID, string strDept1)
        {
            // Birthday, gender Female, the blank text columns and runupload and runupdate 0 are
            // fixed; only the six arguments vary, bound by name from the Hashtable.
            mSQLiteControl db = new mSQLiteControl();
            db.SetData("INSERT INTO UserRecord(fname, lname, uid, medical_id, dept_id, cellphone, birthday, gender, homeaddress, imgfilepath, dept1, dept2, dept3, memo1, memo2, createtime, updatetime, runupload, runupdate) "
                + "VALUES(@fname, '', @uid, @medical_id, @dept_id, @cellphone, '1980/1/05', 'Female', '', '', @dept1, '', '', '', '', '', '', 0, 0)",
                new Hashtable { { "@fname", strName }, { "@uid", strUID }, { "@medical_id", strMedicalID }, { "@dept_id", strDeptID }, { "@cellphone", strPhone }, { "@dept1", strDept1 } });
            // The new patient's id is read back as the largest member_id, which matches the
            // inserted row as long as each insert gets a larger id than any before it.
            return Convert.ToInt32(db.GetSingleData("SELECT MAX(member_id) AS CC FROM UserRecord", new Hashtable())["CC"]);
        }

        // A visit with one image per entry of strImages ("OD Fundus 1 ok": major, minor, upload, okdata),
        // as ImageAddForm_DB_IO writes the UploadRecord, ImageRecord rows and image files.
        private static void AddVisit(int nMember, string strDivision, string strDate, params string[] strImages)
        {
            mSQLiteControl db = new mSQLiteControl();
            // The division argument fills both the division and the subdivision column of the
            // visit.
            Hashtable p = new Hashtable { { "@member_id", nMember.ToString() }, { "@division", strDivision }, { "@date", strDate } };
            db.SetData("INSERT INTO UploadRecord (member_id, division, subdivision, date, flow_id, is_closed, memo, doctorname, reserveInt1, reserveStr1, reserveStr2) VALUES (@member_id, @division, @division, @date, 1, 0, '', '', 0, 'guest', '9:5:3')", p);
            // The new visit's record_id is read back the same way as the patient id, as the
            // largest one, and every image row below points to it.
            string strRecord = db.GetSingleData("SELECT MAX(record_id) AS CC FROM UploadRecord", new Hashtable())["CC"].ToString();
            for (int i = 0; i < strImages.Length; i++)
            {
                // The appended space keeps part[3] present when okdata is left out: "OD Fundus 1"
                // splits to OD, Fundus, 1 and an empty okdata. An entry of fewer than three words
                // has no part[2] or part[3] and throws.
                string[] part = (strImages[i] + " ").Split(' ');
                // For member 3, division eye, date 2020-01-02 and the first entry this gives
                // Image_eye_3_2020-01-02_1_1.jpg; the entry's 1-based position is both the file's
                // last number and the image's flow_id.
                string strPath = "Image_" + strDivision + "_" + nMember + "_" + strDate + "_1_" + (i + 1) + ".jpg";
                db.SetData("INSERT INTO ImageRecord(record_id, flow_id, locate, major_part, minor_part, description, path, upload, okdata, ngdata, rejectdata, memodata, score) VALUES(@record_id, @flow_id, '', @major_part, @minor_part, '', @path, @upload, @okdata, '', '', '', 0)",
                    new Hashtable { { "@record_id", strRecord }, { "@flow_id", (i + 1).ToString() }, { "@major_part", part[0] }, { "@minor_part", part[1] }, { "@path", strPath }, { "@upload", part[2] }, { "@okdata", part[3] } });
                // A blank 64 by 48 bitmap is stored under the member's id and the same path the
                // ImageRecord row holds, so the form finds a file for each row; setup fails here
                // if the file is not saved.
                Assert.True(mImgFileManager.SaveImg(nMember.ToString(), strPath, new Bitmap(64, 48)));
            }
        }

        private static T Get<T>(object o, string strName)
        {
            // Reads a form's private field by name through App.Field; callers name controls by
            // their field names.
            return App.Field<T>(o, strName);
        }

        private static string Text(Form f, string strControl)
        {
            // The control's Text is read inside App.On, against the form f.
            return App.On(f, () => Get<Control>(f, strControl).Text);
        }

        // Menu → User tile: the patient list.
        private static UserSelectForm OpenList(RootForm root)
        {
            // Posts the menu tile's click handler with the root form as sender, then waits for the
            // patient list form to appear.
            App.Post(root, "Panel_User_Click", root, EventArgs.Empty);
            return App.WaitFor<UserSelectForm>();
        }

        private static List<string> Names(UserSelectForm list)
        {
            // Sub-item 1 of each row holds the patient name; the names come back in the list's
            // display order.
            return App.On(list, () => Get<ListView>(list, "ListView_User").Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text).ToList());
        }

        // Double-click on a row of the list.
        private static UserForm OpenPatient(UserSelectForm list, string strName)
        {
            // Selects the first row whose name matches; First throws when no row does, which fails
            // the test.
            App.On(list, () => Get<ListView>(list, "ListView_User").Items.Cast<ListViewItem>().First(i => i.SubItems[1].Text == strName).Selected = true);
            App.Post(list, "ListView_User_DoubleClick", list, EventArgs.Empty);
            UserForm user = App.WaitFor<UserForm>();
            // The double-click only posts the handler, so this waits until the name box shows the
            // patient before callers read the form.
            App.Until(() => Text(user, "TextBox_Name") == strName);
            return user;
        }

        // Click on a row of a visit date list.
        private static void PickDate(UserForm user, string strList, int nRow)
        {
            // The row is selected first because the list's click handler acts on the selected row.
            App.On(user, () => { Get<ListView>(user, strList).Items[nRow].Selected = true; });
            // The handler name is built from the list name, such as ListView_Date_Eye_Click, and
            // is called with the form as sender.
            App.Call(user, strList + "_Click", user, EventArgs.Empty);
        }

        // The user's click on a control that has no PerformClick (check box, picture).
        private static void ClickControl(Control c)
        {
            // OnClick is protected on Control, so it is reached through reflection, which lets a
            // check box or picture box get the same Click event a user's click raises.
            MethodInfo mi = typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance);
            // BeginInvoke queues the click on the control's thread and returns at once, so the
            // test can then wait for its effect or answer a message box it opens.
            c.BeginInvoke((MethodInvoker)delegate { mi.Invoke(c, new object[] { EventArgs.Empty }); });
        }

        private static string[] DateRows(UserForm user, string strList)
        {
            // Row texts are the dates as shown, such as 2020-01-02, or date_flow when a day has
            // more than one row.
            return App.On(user, () => Get<ListView>(user, strList).Items.Cast<ListViewItem>().Select(i => i.Text).ToArray());
        }

        // The thumbnails of one image panel: true for each one showing the check mark.
        private static bool[] Marks(UserForm user, string strPanel)
        {
            // Each thumbnail is a container whose first child's first child is the PictureBox for
            // the mark; a non-null image there counts as marked. A panel with no thumbnails gives
            // an empty array.
            return App.On(user, () => Get<FlowLayoutPanel>(user, strPanel).Controls.Cast<Control>()
                .Select(pan => ((PictureBox)pan.Controls[0].Controls[0]).Image != null).ToArray());
        }

        private static string Msg(string strKey)
        {
            // Expected messages are looked up in the application's own language list, so the
            // checks hold whatever language it loads.
            return RootForm.m_LangList.GetString(strKey);
        }

        private static void Search(UserForm user, string strBox, string strText)
        {
            // Types into one search box of the patient form and presses Search; the results show
            // either in that form or in the list.
            App.SetText(user, strBox, strText);
            App.Click(user, "Button_Search");
        }

        [Fact]
        public void ListAndSearchByEachFieldOpenOneOrFillTheList()
        {
            App.Reset();
            RootForm root = App.StartToMenu();
            AddPatient("Alice", "A123456789", "MED12345", "0911222333", "D1", "Unit");
            AddPatient("Bob", "B987654321", "MED99", "0922333444", "D2", "Unit");
            UserSelectForm list = OpenList(root);
            Assert.Equal(new[] { "Alice", "Bob" }, Names(list));
            // Column 2 masks the uid: the first two characters and the last stay, the rest become
            // stars, so the ten-character A123456789 shows as A1, seven stars and 9.
            Assert.Equal("A1*******9", App.On(list, () => Get<ListView>(list, "ListView_User").Items[0].SubItems[2].Text));

            // The search boxes are the empty patient panel of UserForm.
            App.Click(list, "Button_Search");
            UserForm user = App.WaitFor<UserForm>();
            // A part of the name in another case, ali, finds Alice; a single hit loads that
            // patient into the same form.
            Search(user, "TextBox_Name", "ali");
            App.Until(() => Text(user, "TextBox_Name") == "Alice");
            Assert.Equal("A1*******9", Text(user, "TextBox_ID"));

            // Each entry is a box, the text typed into it and the one patient it should find; D99
            // matches the middle of MED99 and 0911 the start of a phone number.
            string[][] searches = { new[] { "TextBox_ID", "B98", "Bob" }, new[] { "TextBox_MedicalID", "D99", "Bob" },
                new[] { "TextBox_Cellphone", "0911", "Alice" }, new[] { "TextBox_DeptID", "D2", "Bob" } };
            foreach (string[] s in searches)
            {
                // Clear empties the form between searches, and the wait on the empty name box
                // makes sure it has taken effect before the next text is typed.
                App.Click(user, "Button_Clear");
                App.Until(() => Text(user, "TextBox_Name") == "");
                Search(user, s[0], s[1]);
                App.Until(() => Text(user, "TextBox_Name") == s[2], 10000, s[0]);
            }

            // Several hits, no hit and an empty search fill the list.
            App.Click(user, "Button_Clear");
            // uni matches the Unit department of both patients, so the results go to the list,
            // which becomes visible again.
            Search(user, "TextBox_Dept1", "uni");
            App.Until(() => App.On(list, () => list.Visible));
            Assert.Equal(new[] { "Alice", "Bob" }, Names(list));
            App.Click(list, "Button_Search");
            // 0000 matches no phone number, and the list ends up empty.
            Search(App.WaitFor<UserForm>(), "TextBox_Cellphone", "0000");
            App.Until(() => Names(list).Count == 0);
            App.Click(list, "Button_Search");
            App.WaitFor<UserForm>();
            // The earlier user reference is clicked here, so this step relies on WaitFor finding
            // the same UserForm instance that user holds; an empty search then fills the list with
            // both patients.
            App.Click(user, "Button_Clear");
            App.Click(user, "Button_Search");
            App.Until(() => Names(list).Count == 2);
            App.Stop();
        }

        [Fact]
        public void AddPatientThenEditRefusesAnotherPatientsID()
        {
            App.Reset();
            RootForm root = App.StartToMenu();
            AddPatient("Alice", "A123456789", "MED12345", "0911222333", "D1", "Unit");
            UserSelectForm list = OpenList(root);

            // Back leaves without saving, to the list that opened the form.
            App.Click(list, "Button_AddUser");
            UserAddForm add = App.WaitFor<UserAddForm>();
            App.SetText(add, "TextBox_Name", "Carol");
            // Back leaves the typed name unsaved and shows the list again.
            App.Click(add, "Button_Back");
            App.Until(() => App.On(list, () => list.Visible));
            App.Click(list, "Button_AddUser");
            // The same UserAddForm instance comes back on the next Add, with its name box cleared.
            App.Until(() => App.On(add, () => add.Visible) && Text(add, "TextBox_Name") == "");
            App.SetText(add, "TextBox_Name", "Carol");
            App.Click(add, "Button_Save");
            // A name alone is refused with the Empty2 message; filling in the uid and phone then
            // lets the save pass.
            Assert.Equal(Msg("Form_AddUser_Empty2"), App.Answer());
            App.SetText(add, "TextBox_ID", "C123456789");
            App.SetText(add, "TextBox_Phone", "0933444555");
            App.Click(add, "Button_Save");
            Assert.Equal(Msg("Form_AddUser_AddOK"), App.Answer());
            // After a save the patient form opens on the new patient, showing the phone just
            // typed.
            UserForm user = App.WaitFor<UserForm>();
            App.Until(() => Text(user, "TextBox_Name") == "Carol");
            Assert.Equal("0933444555", Text(user, "TextBox_Cellphone"));

            App.Click(user, "Button_Back");
            App.Until(() => Names(list).Contains("Carol"));
            user = OpenPatient(list, "Carol");
            App.Click(user, "Button_EditUser");
            add = App.WaitFor<UserAddForm>();
            Assert.Equal("C123456789", Text(add, "TextBox_ID"));
            // Alice's uid on Carol is refused with the SameID message; putting Carol's own uid
            // back and changing only the phone saves.
            App.SetText(add, "TextBox_ID", "A123456789");
            App.Click(add, "Button_Save");
            Assert.Equal(Msg("Form_AddUser_SameID"), App.Answer());
            App.SetText(add, "TextBox_ID", "C123456789");
            App.SetText(add, "TextBox_Phone", "0900111222");
            App.Click(add, "Button_Save");
            Assert.Equal(Msg("Form_AddUser_ModifyOK"), App.Answer());
            App.Until(() => App.On(user, () => user.Visible) && Text(user, "TextBox_Cellphone") == "0900111222");
            // The new phone is checked in UserRecord itself, not only in the form.
            Assert.Equal("0900111222", new mSQLiteControl().GetSingleData("SELECT cellphone FROM UserRecord WHERE fname='Carol'", new Hashtable())["cellphone"]);
            App.Stop();
        }

        [Fact]
        public void OpenPatientShowsMaskedDataPhotoAndVisitDatesTodayFirst()
        {
            App.Reset();
            RootForm root = App.StartToMenu();
            int nAlice = AddPatient("Alice", "A123456789", "MED12345", "0911222333", "D1", "Unit");
            AddPatient("Bob", "B1234", "M12", "0922333444", "D2", "Unit");
            // The profile photo is stored under the patient's id as User.profile.image; its width
            // of 40 tells it apart from the default image.
            Assert.True(mImgFileManager.SaveImg(nAlice.ToString(), "User.profile.image", new Bitmap(40, 30)));
            // One visit on the fixed past date and one today, both in the eye division with no
            // images.
            AddVisit(nAlice, "eye", Past);
            AddVisit(nAlice, "eye", s_strToday);
            UserSelectForm list = OpenList(root);

            UserForm user = OpenPatient(list, "Alice");
            Assert.Equal("A1*******9", Text(user, "TextBox_ID"));
            Assert.Equal("ME*****5", Text(user, "TextBox_MedicalID"));
            Assert.Equal(Msg("Form_AddUser_Gender_Female"), Text(user, "TextBox_Gender"));
            Assert.Equal(40, App.On(user, () => Get<PictureBox>(user, "PictureBox_UserImg").Image.Width));
            // Today's new slot (flow 2) first, then the stored visits, newest first.
            Assert.Equal(new[] { s_strToday + "_2", s_strToday + "_1", Past }, DateRows(user, "ListView_Date_Eye"));

            // A short uid or medical id is all stars; no photo shows the default one.
            App.Click(user, "Button_Back");
            user = OpenPatient(list, "Bob");
            Assert.Equal("*****", Text(user, "TextBox_ID"));
            Assert.Equal("***", Text(user, "TextBox_MedicalID"));
            // Assert.Same checks the picture box shows the form's own default image object, not a
            // copy.
            Assert.Same(Get<Image>(user, "m_DefaultUserImg"), App.On(user, () => Get<PictureBox>(user, "PictureBox_UserImg").Image));
            // Bob has no stored visit, so his list holds only today's row without a flow suffix.
            Assert.Equal(new[] { s_strToday }, DateRows(user, "ListView_Date_Eye"));
            App.Stop();
        }

        [Fact]
        public void VisitDateAndDivisionTabShowThumbnailsMarkedUploadedOrReviewed()
        {
            // The software mode is a static field that OpenWithVisits changes, so finally puts A
            // back even when an assertion fails.
            try
            {
                // Mode A marks the uploaded images.
                UserForm user = OpenWithVisits("A", false);
                // The patient opens on today's empty slot, so the right fundus panel has no
                // thumbnails yet.
                Assert.Empty(Marks(user, "FlowLayoutPanel_Fundus_Right"));
                // Row 1 is the past visit: OD Fundus was seeded with upload 1 and is the only
                // marked image; both OS images have upload 0.
                PickDate(user, "ListView_Date_Eye", 1);
                Assert.Equal(new[] { true }, Marks(user, "FlowLayoutPanel_Fundus_Right"));
                Assert.Equal(new[] { false }, Marks(user, "FlowLayoutPanel_Fundus_Left"));
                Assert.Equal(new[] { false }, Marks(user, "FlowLayoutPanel_Anterior_Left"));
                // The left fundus label ends in 1, matching the one OS Fundus image of that visit.
                Assert.EndsWith("1", Text(user, "Label_Fundus_Left"));

                // Mode B marks the reviewed ones; the skin tab shows its own visits.
                user = OpenWithVisits("B", true);
                // The skin tab is chosen directly on the form's thread, and the skin list then
                // holds today's row and the past skin visit.
                App.On(user, () => { Get<TabControl>(user, "TabControl_Division").SelectedTab = Get<TabPage>(user, "TabPage_Skin"); });
                Assert.Equal(new[] { s_strToday, Past }, DateRows(user, "ListView_Date_Skin"));
                Assert.Empty(Marks(user, "FlowLayoutPanel_SkinImg"));
                PickDate(user, "ListView_Date_Skin", 1);
                // Of the two skin images only FH Face carries okdata and neither is uploaded, so
                // in mode B exactly one mark shows.
                Assert.Equal(new[] { false, true }, Marks(user, "FlowLayoutPanel_SkinImg"));
                App.Stop();
            }
            finally
            {
                RootForm.m_strSoftwareMode = "A";
            }
        }

        // This build turns on the eye division only (RootForm's constructor); bSkin also turns on skin.
        private static UserForm OpenWithVisits(string strMode, bool bSkin)
        {
            App.Reset();
            // The mode is set before StartToMenu, so the started application runs in it.
            RootForm.m_strSoftwareMode = strMode;
            RootForm root = App.StartToMenu();
            ((bool[])typeof(RootForm).GetField("m_bDivision", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null))[1] = bSkin;
            int nAlice = AddPatient("Alice", "A123456789", "MED12345", "0911222333", "D1", "Unit");
            AddPatient("Bob", "B987654321", "MED99", "0922333444", "D2", "Unit");
            // The eye visit has three images with only the first uploaded; the skin visit on the
            // same day has one image with okdata and none uploaded.
            AddVisit(nAlice, "eye", Past, "OD Fundus 1", "OS Fundus 0", "OS Anterior 0");
            AddVisit(nAlice, "skin", Past, "FH Face 0 ok", "BH Back 0");
            return OpenPatient(OpenList(root), "Alice");
        }

        [Fact]
        public void EyeMeasurementsSavedOnLeaveReadBackAndLockedWhenUploaded()
        {
            App.Reset();
            RootForm root = App.StartToMenu();
            ((bool[])typeof(RootForm).GetField("m_bDivision", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null))[1] = true;
            int nAlice = AddPatient("Alice", "A123456789", "MED12345", "0911222333", "D1", "Unit");
            AddPatient("Bob", "B987654321", "MED99", "0922333444", "D2", "Unit");
            AddVisit(nAlice, "eye", Past, "OD Fundus 1");
            // The UPDATE has no WHERE, so it sets the eye visit, the only visit so far; codes and
            // values pair up by position on the caret, giving an empty right astigmatism and a
            // right pressure of 17.
            new mSQLiteControl().SetData("UPDATE UploadRecord SET info_code='ASTIGMATISM_R^IPRESSURE_R', info_value='^17'", new Hashtable());
            // The skin visit is added after the UPDATE and so carries no measurement values.
            AddVisit(nAlice, "skin", Past, "FH Face 0");
            UserSelectForm list = OpenList(root);
            UserForm user = OpenPatient(list, "Alice");

            App.SetText(user, "TextBox_RightBCVA", "0.8");
            App.SetText(user, "TextBox_LeftPressure", "15");
            App.SetText(user, "TextBox_RightMemo", "dry eye");
            // Leaving a box, or a click on a history box, saves the visit's values.
            mSQLiteControl db = new mSQLiteControl();
            Hashtable p = new Hashtable { { "@member_id", nAlice.ToString() }, { "@date", s_strToday } };
            // Saved gives today's stored info_value, or an empty string while no row exists for
            // today, since a null row becomes an empty Hashtable and Convert.ToString turns null
            // into "".
            Func<string> Saved = () => Convert.ToString((db.GetSingleData("SELECT info_value FROM UploadRecord WHERE member_id=@member_id AND date=@date", p) ?? new Hashtable())["info_value"]);
            // Moving focus from the memo box to another box makes the memo box lose focus, which
            // stores the visit's values.
            App.On(user, () => { Get<TextBox>(user, "TextBox_RightMemo").Focus(); Get<TextBox>(user, "TextBox_LeftBCVA").Focus(); });
            // Only filled boxes are stored, in the order the codes list, joined by carets: 0.8 for
            // BCVA_R, 15 for IPRESSURE_L and dry eye for MEMO_EYE.
            Assert.Equal("0.8^15^dry eye", Saved());
            // A click on a history check box stores at once; a checked box adds HYPERTENSION with
            // the value y.
            ClickControl(Get<CheckBox>(user, "CheckBox_HaveHypertension"));
            App.Until(() => Saved() == "0.8^15^dry eye^y");
            Assert.Equal("BCVA_R^IPRESSURE_L^MEMO_EYE^HYPERTENSION", db.GetSingleData("SELECT info_code FROM UploadRecord WHERE member_id=@member_id AND date=@date", p)["info_code"]);

            // Opening Bob and going back reloads the form before Alice is opened again; Back is
            // clicked on the same UserForm reference.
            App.Click(user, "Button_Back");
            OpenPatient(list, "Bob");
            App.Click(user, "Button_Back");
            // Opened again, today's new slot comes first; the saved visit follows it.
            user = OpenPatient(list, "Alice");
            // Today's new, empty slot is again row 0; row 1 is the visit saved above.
            Assert.Equal("", Text(user, "TextBox_RightBCVA"));
            PickDate(user, "ListView_Date_Eye", 1);
            Assert.Equal("0.8", Text(user, "TextBox_RightBCVA"));
            Assert.Equal("15", Text(user, "TextBox_LeftPressure"));
            Assert.Equal("dry eye", Text(user, "TextBox_RightMemo"));
            Assert.True(App.On(user, () => Get<CheckBox>(user, "CheckBox_HaveHypertension").Checked));
            // Diabetes was never checked, so it has no code in the stored row and reads back
            // unchecked.
            Assert.False(App.On(user, () => Get<CheckBox>(user, "CheckBox_HaveDiabetes").Checked));

            // A past visit whose images are all uploaded is locked; an empty value keeps the next.
            PickDate(user, "ListView_Date_Eye", 2);
            Assert.Equal("17", Text(user, "TextBox_RightPressure"));
            // The locked visit shows its values but disables the text boxes, turns off AutoCheck
            // on the check boxes and hides Upload.
            Assert.False(App.On(user, () => Get<TextBox>(user, "TextBox_RightBCVA").Enabled));
            Assert.False(App.On(user, () => Get<CheckBox>(user, "CheckBox_HaveDiabetes").AutoCheck));
            Assert.False(App.On(user, () => Get<Button>(user, "Button_Upload").Visible));
            // The skin visit of that day still has an image to upload, whatever the eye visit's are.
            // Leaving the locked visit's box first says that it is not saved.
            TabControl tabs = Get<TabControl>(user, "TabControl_Division");
            // The tab change is queued with BeginInvoke because leaving the locked visit opens a
            // message box, which App.Answer then reads and closes.
            tabs.BeginInvoke((MethodInvoker)delegate { tabs.SelectedTab = Get<TabPage>(user, "TabPage_Skin"); });
            Assert.Equal(Msg("Form_User_AddImgHave2"), App.Answer());
            PickDate(user, "ListView_Date_Skin", 1);
            // Row 1 of the skin list is the past skin visit; its image has upload 0, so Upload
            // shows.
            Assert.True(App.On(user, () => Get<Button>(user, "Button_Upload").Visible));
            App.Stop();
        }

        [Fact]
        public void NoImagesAreAddedToAnEntVisitWithOnePartAllUploaded()
        {
            App.Reset();
            RootForm root = App.StartToMenu();
            ((bool[])typeof(RootForm).GetField("m_bDivision", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null))[2] = true;
            int nAlice = AddPatient("Alice", "A123456789", "MED12345", "0911222333", "D1", "Unit");
            // Two part records of today's first ENT visit: the first all uploaded, the second not.
            AddVisit(nAlice, "ENT", s_strToday, "Ear Ear 1");
            AddVisit(nAlice, "ENT", s_strToday, "Nose Nose 0");
            UserForm user = OpenPatient(OpenList(root), "Alice");
            App.On(user, () => { Get<TabControl>(user, "TabControl_Division").SelectedTab = Get<TabPage>(user, "TabPage_ENT"); });
            PickDate(user, "ListView_Date_ENT", 1);
            App.Click(user, "Button_SelectImg");
            // Select Image is refused with the same message that leaving a locked visit gives.
            Assert.Equal(Msg("Form_User_AddImgHave2"), App.Answer());
            App.Stop();
        }

        [Fact]
        public void ClearBackToListAndMenuAndClosePrompt()
        {
            App.Reset();
            RootForm root = App.StartToMenu();
            AddPatient("Alice", "A123456789", "MED12345", "0911222333", "D1", "Unit");
            AddPatient("Bob", "B987654321", "MED99", "0922333444", "D2", "Unit");
            UserSelectForm list = OpenList(root);
            UserForm user = OpenPatient(list, "Alice");

            App.Click(user, "Button_Clear");
            App.Until(() => Text(user, "TextBox_Name") == "");
            // Clear also hides the division tabs and the edit button, since no patient is loaded.
            Assert.False(App.On(user, () => Get<Control>(user, "TabControl_Division").Visible || Get<Control>(user, "Button_EditUser").Visible));

            App.Click(user, "Button_Back");
            App.Until(() => App.On(list, () => list.Visible) && !App.On(user, () => user.Visible));
            App.Click(list, "Button_Back");
            App.WaitFor<RootForm>();
            // Back from the list returns to the menu and leaves the list hidden.
            Assert.False(App.On(list, () => list.Visible));

            list = OpenList(root);
            user = OpenPatient(list, "Bob");
            // Close is queued so the test can answer its prompt; No keeps the form open.
            user.BeginInvoke((MethodInvoker)user.Close);
            Assert.Equal(Msg("Strings_Close_Msg"), App.Answer(DialogResult.No));
            Assert.True(App.On(user, () => user.Visible));
            user.BeginInvoke((MethodInvoker)user.Close);
            // Yes goes through with the close, and the application stops running.
            App.Answer(DialogResult.Yes);
            App.Until(() => !App.Running);
            App.Stop();
        }

        [Fact]
        public void ReportExportsVisitImagesOnceAndThumbnailOpensReview()
        {
            // A new folder under the temporary path, named with a GUID, so the export count below
            // sees only files from this test.
            string strExport = Path.Combine(Path.GetTempPath(), "ellafen_export_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(strExport);
            App.Reset();
            // The export settings are written before start, so reports go to that folder without
            // asking for one.
            App.SetSetting("ExportUseDefaultFolder", "1");
            App.SetSetting("ExportDefaultFolder", strExport);
            RootForm root = App.StartToMenu();
            int nAlice = AddPatient("Alice", "A123456789", "MED12345", "0911222333", "D1", "Unit");
            AddPatient("Bob", "B987654321", "MED99", "0922333444", "D2", "Unit");
            AddVisit(nAlice, "eye", Past, "OD Fundus 1", "OS Fundus 0");
            UserForm user = OpenPatient(OpenList(root), "Alice");
            PickDate(user, "ListView_Date_Eye", 1);

            // A keyboard click, as Mono also gives for a mouse click: plain EventArgs.
            App.Click(user, "Button_Report");
            Assert.Equal(Msg("PDF_ExportFinish"), App.Answer());
            // The folder and all folders below it are searched; the two images of the past visit
            // come out as two jpg files whose path holds the patient's name.
            string[] files = Directory.GetFiles(strExport, "*.jpg", SearchOption.AllDirectories);
            Assert.Equal(2, files.Length);
            Assert.Contains("Alice", files[0]);
            // The same visit again would mix two exports in one folder: refused.
            App.Click(user, "Button_Report");
            // A second report of the same visit is refused; the message only has to start with
            // PDF_AlreadyHaveImg.
            Assert.StartsWith(Msg("PDF_AlreadyHaveImg"), App.Answer());

            // The left fundus thumbnail's inner control is clicked, which opens the review form
            // with both images of the visit and hides the patient form.
            ClickControl(App.On(user, () => Get<FlowLayoutPanel>(user, "FlowLayoutPanel_Fundus_Left").Controls[0].Controls[0]));
            ImageReviewForm review = App.WaitFor<ImageReviewForm>();
            Assert.Equal(2, App.On(review, () => Get<FlowLayoutPanel>(review, "FlowLayoutPanel_Img").Controls.Count));
            Assert.False(App.On(user, () => user.Visible));
            App.Click(review, "Button_Back");
            App.WaitFor<UserForm>();
            App.Stop();
            // The export folder is deleted at the end, after the application has stopped.
            Directory.Delete(strExport, true);
        }
    }
}
