/*
 * Drives the program's image-import screens from the menu to the saved visit, then checks what
 * reached the database and the patient's data folder. Each test gets a fresh program and its own
 * temporary folder from the constructor. It inserts a patient row directly, then moves through the
 * forms by posting their handlers and reading their private fields through App. It finishes by
 * reading ImageRecord joined with UploadRecord for that patient. Dispose puts back the static
 * software mode and the environment variable that some tests change, kills any card server or
 * viewer process a test started, and deletes the folder.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using EllaFen.FileMgr;
using EllaFen.Network;
using EllaFen.Utility;
using Xunit;

namespace EllaFen.Tests
{
    /// <summary>
    /// Bringing images into a visit: menu, User tile, patient list, patient, "add images", then
    /// ImageAddModeForm and ImageAddForm in modes 0 to 3, with the stand-ins for the camera viewer
    /// (stubs/HorusUVCView), the Wi-Fi SD cards (stubs/wificard) and the Wi-Fi adapter (stubs/SimpleWifi).
    /// </summary>
    public class ImageAddTests : IDisposable
    {
        /// <summary>
        /// Computed once for the class, so every test names the day folder with the same
        /// eight-digit year-month-day string that the watched folder and the card server use.
        /// </summary>
        private static readonly string Today = DateTime.Now.ToString("yyyyMMdd", CultureInfo.InvariantCulture);
        /// <summary>
        /// xUnit builds a new instance for each test, so each test writes its JPEGs, day folders
        /// and card tree into its own uniquely named folder.
        /// </summary>
        private readonly string m_strDir = Path.Combine(Path.GetTempPath(), "ellafen_imageadd_" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Set only by StartCard; it stays null in tests that use no card.
        /// </summary>
        private Process m_Card;
        /// <summary>
        /// Set only by OpenViewer; Dispose kills it if it is still running.
        /// </summary>
        private Process m_Viewer;

        public ImageAddTests()
        {
            Directory.CreateDirectory(m_strDir);
            // Called before any setting is written, so the settings below belong to this test's
            // program.
            App.Reset();
            // The open-file dialog starts in an empty folder (it would start in My Pictures): Mono's
            // dialog deadlocks when Open is pressed while it still makes thumbnails of a folder's images.
            Directory.CreateDirectory(Path.Combine(m_strDir, "empty"));
            App.SetSetting("ImportManualPath", Path.Combine(m_strDir, "empty"));
        }

        public void Dispose()
        {
            // The program is stopped first, then shared static and environment state is put back,
            // because later tests in the same process read RootForm.m_strSoftwareMode and the SSID
            // variable.
            App.Stop();
            RootForm.m_strSoftwareMode = "A";
            Environment.SetEnvironmentVariable("ELLAFEN_WIFI_SSIDS", null);
            // Either process may be null, when the test started none, or may already have exited;
            // only a live one is killed.
            foreach (Process started in new[] { m_Card, m_Viewer })
            {
                if (started != null && !started.HasExited) started.Kill();
            }
            // The recursive delete also removes the day folders and the card tree made under the
            // test folder.
            Directory.Delete(m_strDir, true);
        }

        [Fact]
        public void FolderImagesAreCheckedTaggedAndSavedToTheVisit()
        {
            RootForm root = App.StartToMenu();
            // The returned member_id is the key used later to read back this patient's saved
            // images.
            int nMember = AddPatient();
            ImageAddForm add = OpenMode(OpenModeForm(root), "Panel_Manual");
            HintForm hint = App.WaitFor<HintForm>();
            // The setting is still "0" when the hint first shows; ticking the box writes "1" at
            // once, before Confirm is pressed.
            Assert.Equal("0", App.GetSetting("ShowHint_Mode0"));
            App.On(hint, () => { App.Field<CheckBox>(hint, "CheckBox_BypassHint").Checked = true; });
            Assert.Equal("1", App.GetSetting("ShowHint_Mode0"));
            App.Click(hint, "Button_Confirm");

            App.Click(add, "Button_AddImg");
            // The program names small.jpg in a message and rejects it. The other three become
            // panels in pick order: ER0001, P0002 and P0003 at indices 0, 1 and 2.
            PickFiles(Jpeg(m_strDir, "ER0001.jpg", 1920, 1080), Jpeg(m_strDir, "small.jpg", 640, 480),
                      Jpeg(m_strDir, "P0002.jpg", 2560, 1080), Jpeg(m_strDir, "P0003.jpg", 1920, 960));
            Assert.Contains("small.jpg", App.Answer());
            App.Until(() => Count(add) == 3);
            // ER0001 comes tagged OD/fundus from its name; P0002 is tagged by hand, P0003 not at all.
            Select(add, 1);
            App.On(add, () =>
            {
                App.Field<RadioButton>(add, "RadioButton_OS").Checked = true;
                App.Field<RadioButton>(add, "RadioButton_Anterior").Checked = true;
                App.Field<TextBox>(add, "TextBox_EyeDescription").Text = "cataract";
            });
            // P0003 still has no part, so saving is refused with the empty-type message and
            // nothing is stored. Deleting index 2 lets the second save go through.
            App.Click(add, "Button_Save");
            Assert.Equal(Text("Form_AddImg_EmptyType"), App.Answer());
            Select(add, 2);
            App.Click(add, "Button_Delete");
            App.Answer(DialogResult.Yes);
            App.Until(() => Count(add) == 2);
            App.Click(add, "Button_Save");

            UserForm user = App.WaitFor<UserForm>();
            List<Hashtable> images = Images(nMember);
            // ER0001 has no description, so its row ends in a space. The order follows flow_id,
            // the order of saving.
            Assert.Equal(new[] { "OD Fundus ", "OS Anterior cataract" }, images.Select(r => r["major_part"] + " " + r["minor_part"] + " " + r["description"]));
            // Each path column is relative to Database/Data/<member_id> under the program's
            // folder.
            Assert.All(images, r => Assert.True(File.Exists(Path.Combine(App.ExeDir, "Database", "Data", nMember.ToString(), r["path"].ToString()))));
            Assert.Equal("eye", Convert.ToString(images[0]["subdivision"]));
            // OD lands in the right-eye fundus panel and OS in the left-eye anterior panel, one
            // thumbnail each.
            Assert.Equal(1, App.On(user, () => App.Field<FlowLayoutPanel>(user, "FlowLayoutPanel_Fundus_Right").Controls.Count));
            Assert.Equal(1, App.On(user, () => App.Field<FlowLayoutPanel>(user, "FlowLayoutPanel_Anterior_Left").Controls.Count));

            // "Don't show again": the next visit to the folder mode opens without the hint.
            App.Click(user, "Button_SelectImg");
            OpenMode(App.WaitFor<ImageAddModeForm>(), "Panel_Manual");
            // The pause gives a hint time to appear; the earlier hint form must stay hidden
            // because the setting is now "1".
            Thread.Sleep(500);
            Assert.False(App.On(hint, () => hint.Visible));
        }

        [Fact]
        public void ViewerStillsAndJpegFilesAreImportedFromTheWatchedFolder()
        {
            // Stills are then looked for in the Today subfolder of this watched folder, which is
            // where the files below are placed.
            App.SetSetting("ImportPath", m_strDir + Path.DirectorySeparatorChar);
            RootForm root = App.StartToMenu();
            int nMember = AddPatient();
            ImageAddForm add = OpenViewer(OpenModeForm(root));
            // The viewer process writes the captured still itself; the form picks it up within the
            // 30-second wait.
            Capture();
            App.Until(() => Count(add) == 1, 30000, "the captured still");
            // A still saved as .jpeg is picked up as well.
            Jpeg(Path.Combine(m_strDir, Today), "still.jpeg", 1920, 1080);
            App.Until(() => Count(add) == 2, 30000, "the .jpeg still");

            // Two new stills with one panel left: the newer comes in, and the older once an image
            // is deleted. Mono takes the older of write and change time as the creation time.
            typeof(ImageAddForm).GetField("m_nImageMaxCount", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(add, 3);
            // After this three-second pause, the back-dated times below (now minus 2 s for
            // older.jpg, now minus 1 s for newer.jpg) still fall after the stills already
            // imported.
            Thread.Sleep(3000);
            string[] stills = { Jpeg(m_strDir, "older.jpg", 1920, 1080), Jpeg(m_strDir, "newer.jpg", 1920, 1080) };
            for (int i = 0; i < 2; i++)
            {
                // Each file is written and back-dated outside the day folder, then moved in, so it
                // first appears there with its final time.
                File.SetLastWriteTime(stills[i], DateTime.Now.AddSeconds(i - 2));
                File.Move(stills[i], Path.Combine(m_strDir, Today, Path.GetFileName(stills[i])));
            }
            // m_bOutofImage turning true shows the limit was reached with newer.jpg in, while
            // older.jpg waits.
            App.Until(() => Count(add) == 3 && App.Field<bool>(add, "m_bOutofImage"), 30000, "the newer still and the limit");
            // Deleting index 2 (newer.jpg) frees the slot, and the waiting older.jpg fills it,
            // bringing the count back to 3.
            Select(add, 2);
            App.Click(add, "Button_Delete");
            App.Answer(DialogResult.Yes);
            App.Until(() => Count(add) == 3, 30000, "the older still");
            TagEye(add, 0, "RadioButton_OD", "RadioButton_Fundus");
            TagEye(add, 1, "RadioButton_OS", "RadioButton_Fundus");
            TagEye(add, 2, "RadioButton_OD", "RadioButton_Anterior");
            App.Click(add, "Button_Save");

            App.WaitFor<UserForm>();
            Assert.Equal(3, Images(nMember).Count);
            // Saving ends the viewer process that OpenViewer recorded.
            App.Until(() => m_Viewer.HasExited, 10000, "the viewer to end");
        }

        [Fact]
        public void SaveAndDiagnoseOpensTheDiagnosisOnTheNewRecord()
        {
            // Mode "B" shows the diagnosis button; Dispose sets the mode back to "A".
            RootForm.m_strSoftwareMode = "B";
            App.SetSetting("ImportPath", m_strDir + Path.DirectorySeparatorChar);
            RootForm root = App.StartToMenu();
            int nMember = AddPatient();
            ImageAddForm add = OpenViewer(OpenModeForm(root));
            Capture();
            App.Until(() => Count(add) == 1);
            // The untagged still blocks diagnosis with the same empty-type message that Save
            // gives.
            App.Click(add, "btn_DoctorDiagnosis");
            Assert.Equal(Text("Form_AddImg_EmptyType"), App.Answer());
            TagEye(add, 0, "RadioButton_OD", "RadioButton_Anterior");
            App.Click(add, "btn_DoctorDiagnosis");
            CloseAutoBox();

            DoctorDiagnosisForm diagnosis = App.WaitFor<DoctorDiagnosisForm>();
            // The diagnosis form must be opened on the UploadRecord that the save just created.
            Assert.Equal(Images(nMember)[0]["record_id"].ToString(), App.Field(diagnosis, "m_nRecordID").ToString());
        }

        [Fact]
        public void EzShareCardPhotosComeInOverTheCardsWifiWhichIsGivenBack()
        {
            // Set before the program starts; Dispose clears it again.
            Environment.SetEnvironmentVariable("ELLAFEN_WIFI_SSIDS", "Clinic,ezShare");
            // The card lists BAD.JPG, a folder it cannot serve, and ER0001.JPG.
            App.SetSetting("EZShareURL", StartCard("BAD.JPG", "ER0001.JPG"));
            App.SetSetting("UsingWifiCard", "1");
            App.SetSetting("UsingEZShare", "1");
            App.SetSetting("EnableAutoConnect", "1");
            App.SetSetting("WifiCardSSID", "ezShare");
            App.SetSetting("LocalInternetUseWifi", "1");
            App.SetSetting("LocalWifiSSID", "Clinic");
            RootForm root = App.StartToMenu();
            // Joining the clinic network first lets the last assert check that the program
            // switches back to it after using the card's network.
            new mWifiManager().Connect("Clinic", "");
            int nMember = AddPatient();
            ImageAddModeForm mode = OpenModeForm(root);
            App.Post(mode, "Panel_EZShare_Click", null, EventArgs.Empty);
            // The Wi-Fi note is answered before the import form opens; the form then shows the
            // card's network.
            Assert.Equal(Text("Strings_WifiNote_Msg"), App.Answer());
            ImageAddForm add = App.WaitFor<ImageAddForm>();
            Assert.Equal("Wi-Fi: ezShare", App.On(add, () => App.Field<Label>(add, "label_CurrentSSID").Text));
            App.Until(() => Count(add) == 1);
            App.Until(() => History().Contains("ER0001.JPG"));
            // Only the file that downloaded is written to the history; BAD.JPG stays out of it.
            Assert.DoesNotContain("BAD.JPG", History());
            App.Click(add, "Button_Save");

            App.WaitFor<UserForm>();
            // ER0001 gets OD and fundus from its name alone, so it saves with no manual tagging.
            Assert.Equal("OD Fundus", Images(nMember).Select(r => r["major_part"] + " " + r["minor_part"]).Single());
            Assert.Equal("Clinic", new mWifiManager().GetNowSSID());
        }

        [Fact]
        public void KCardFailedDownloadIsNotRecordedAndBackAsksBeforeDropping()
        {
            // The K card uses the same panel as the ezShare card; UsingMCard chooses which card is
            // read.
            App.SetSetting("KCardURL", StartCard("EL0002.JPG", "BAD.JPG"));
            App.SetSetting("UsingWifiCard", "1");
            App.SetSetting("UsingMCard", "1");
            RootForm root = App.StartToMenu();
            int nMember = AddPatient();
            ImageAddForm add = OpenMode(OpenModeForm(root), "Panel_EZShare");
            App.Until(() => Count(add) == 1);
            App.Until(() => History().Contains("EL0002.JPG"));
            // The card lists BAD.JPG first, but it could not be read: it is not recorded as imported, so it is tried again.
            Assert.DoesNotContain("BAD.JPG", History());

            App.Click(add, "Button_Back");
            // Answer returns the message text and answers No, which keeps the unsaved form open.
            Assert.Equal(Text("Form_ImageAdd_NoSave"), App.Answer(DialogResult.No));
            Assert.True(App.On(add, () => add.Visible));
            App.Click(add, "Button_Back");
            App.Answer(DialogResult.Yes);
            App.WaitFor<ImageAddModeForm>();
            // Answering Yes returns to the mode form, closes the import form and stores no images.
            App.Until(() => !App.On(add, () => add.Visible), 30000, "the import form to close");
            Assert.Empty(Images(nMember));
        }

        [Fact]
        public void EntImagesAreSavedOnePartAtATime()
        {
            RootForm root = App.StartToMenu();
            // Runs after the program is at the menu and before the patient is opened, so the user
            // form offers only the chosen division.
            OnlyDivision(2);
            int nMember = AddPatient();
            ImageAddForm add = OpenMode(OpenModeForm(root), "Panel_Manual");
            App.Click(add, "Button_AddImg");
            PickFiles(Jpeg(m_strDir, "E0001.jpg", 1920, 1080), Jpeg(m_strDir, "T0002.jpg", 1920, 1080));
            App.Until(() => Count(add) == 2);
            // No Select call is needed here: the first picked image, E0001, is the current one
            // after loading.
            App.On(add, () => { App.Field<RadioButton>(add, "RadioButton_E").Checked = true; });
            Select(add, 1);
            App.On(add, () => { App.Field<RadioButton>(add, "RadioButton_T").Checked = true; });
            App.Click(add, "Button_Save");
            CloseAutoBox();

            App.WaitFor<UserForm>();
            // Each image becomes its own record, whose subdivision matches the part chosen for it.
            Assert.Equal(new[] { "ear ear", "throat throat" }, Images(nMember).Select(r => r["subdivision"] + " " + r["major_part"]));
        }

        [Fact]
        public void OralDescriptionIsStored()
        {
            RootForm root = App.StartToMenu();
            // Division 4 is the one whose form offers tooth position and the adult radio button
            // used below.
            OnlyDivision(4);
            int nMember = AddPatient();
            ImageAddForm add = OpenMode(OpenModeForm(root), "Panel_Manual");
            App.Click(add, "Button_AddImg");
            PickFiles(Jpeg(m_strDir, "T0001.jpg", 1920, 1080));
            App.Until(() => Count(add) == 1);
            App.On(add, () =>
            {
                App.Field<RadioButton>(add, "RadioButton_Adult").Checked = true;
                App.Field<ComboBox>(add, "ComboBox_ToothPos").Text = "11";
                App.Field<TextBox>(add, "TextBox_OralDescription").Text = "caries";
            });
            App.Click(add, "Button_Save");
            CloseAutoBox();

            App.WaitFor<UserForm>();
            Assert.Equal("adult 11 caries", Images(nMember).Select(r => r["major_part"] + " " + r["minor_part"] + " " + r["description"]).Single());
        }

        // ---- helpers ----

        /// <summary>The menu offers only the eye division; this turns one other on in its place.</summary>
        private static void OnlyDivision(int nDivision)
        {
            // The private static flag array is changed in place, so the running program sees the
            // change with no reassignment; index 0 is turned off.
            bool[] bDivision = (bool[])typeof(RootForm).GetField("m_bDivision", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            bDivision[0] = false;
            bDivision[nDivision] = true;
        }

        private static string Text(string strKey)
        {
            // Reading from the program's own language list keeps the asserts independent of the
            // language in use.
            return RootForm.m_LangList.GetString(strKey);
        }

        /// <summary>A patient row as UserAddForm writes it; returns its member_id.</summary>
        private static int AddPatient()
        {
            mSQLiteControl db = new mSQLiteControl();
            // createtime and updatetime go through mCryptManager.EncryptString, the same call the
            // program uses, so the row reads back like one the program wrote.
            db.SetData("INSERT INTO UserRecord(fname, lname, uid, medical_id, dept_id, cellphone, birthday, gender, homeaddress, imgfilepath, "
                     + "dept1, dept2, dept3, memo1, memo2, createtime, updatetime, runupload, runupdate) "
                     + "VALUES('Amy', '', 'A123456789', 'M0001', '', '0912345678', '', 'Female', '', '', '', '', '', '', '', @t, @t, 0, 0)",
                       new Hashtable { { "@t", mCryptManager.EncryptString(DateTime.Now.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture), 1) } });
            // MAX(member_id) is the row just inserted, because nothing else writes UserRecord
            // between the two statements.
            return Convert.ToInt32(db.GetData("SELECT MAX(member_id) AS CC FROM UserRecord", new Hashtable())[0]["CC"]);
        }

        /// <summary>ImageRecord rows of the patient's visits, with their record's subdivision.</summary>
        private static List<Hashtable> Images(int nMember)
        {
            // The join adds UploadRecord.subdivision to each image row; ordering by flow_id gives
            // the order the asserts compare against.
            return new mSQLiteControl().GetData("SELECT i.*, u.subdivision FROM ImageRecord i JOIN UploadRecord u ON i.record_id = u.record_id "
                                              + "WHERE u.member_id=@member_id ORDER BY i.flow_id", new Hashtable { { "@member_id", nMember.ToString() } });
        }

        /// <summary>Menu, User tile, the patient in the list, "add images".</summary>
        private static ImageAddModeForm OpenModeForm(RootForm root)
        {
            App.Post(root, "Panel_User_Click", null, EventArgs.Empty);
            UserSelectForm select = App.WaitFor<UserSelectForm>();
            // The list holds only the patient AddPatient inserted, at index 0.
            App.On(select, () => { App.Field<ListView>(select, "ListView_User").Items[0].Selected = true; });
            App.Post(select, "ListView_User_DoubleClick", null, EventArgs.Empty);
            App.Click(App.WaitFor<UserForm>(), "Button_SelectImg");
            return App.WaitFor<ImageAddModeForm>();
        }

        private static ImageAddForm OpenMode(ImageAddModeForm mode, string strPanel)
        {
            // Each panel's click handler is named after the panel with "_Click" appended.
            App.Post(mode, strPanel + "_Click", null, EventArgs.Empty);
            return App.WaitFor<ImageAddForm>();
        }

        /// <summary>Mode 2: the viewer starts; re-parenting its window (user32) fails under Mono inside StartUVCView's try.</summary>
        private ImageAddForm OpenViewer(ImageAddModeForm mode)
        {
            App.Post(mode, "Panel_UVCON_Click", null, EventArgs.Empty);
            // The error message is answered before the import form is awaited; it names the
            // SetParent call that failed.
            Assert.Contains("SetParent", App.Answer());
            ImageAddForm add = App.WaitFor<ImageAddForm>();
            m_Viewer = App.Field<Process>(add, "p");
            return add;
        }

        /// <summary>Clicks the viewer stand-in's Capture button.</summary>
        private static void Capture()
        {
            // xdotool waits for a window titled exactly HorusUVCView, raises it, and clicks at
            // 60,25 inside that window; the process must end within 20 seconds.
            Process xdotool = Process.Start(new ProcessStartInfo("/usr/bin/xdotool",
                "search --sync --name ^HorusUVCView$ windowraise mousemove --window %1 60 25 click 1") { UseShellExecute = false });
            Assert.True(xdotool.WaitForExit(20000));
        }

        /// <summary>Chooses files in the open-file dialog (Mono's FileDialog form) and presses Open.</summary>
        private static void PickFiles(params string[] files)
        {
            Form dialog = null;
            // The dialog counts as ready only once its handle exists, so controls are touched only
            // after creation.
            App.Until(() => (dialog = App.OpenForms().FirstOrDefault(f => f.GetType().Name == "DialogForm" && f.IsHandleCreated)) != null, 30000, "the file dialog");
            App.On(dialog, () =>
            {
                // The plain ComboBox in DropDown style is the file-name box; several names, each
                // in quotes and separated by spaces, select several files.
                dialog.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text =
                    string.Join(" ", files.Select(f => "\"" + f + "\""));
            });
            // Open is queued with BeginInvoke and not waited for, so the test thread is free to
            // answer any message the import shows next.
            dialog.BeginInvoke((MethodInvoker)delegate { dialog.Controls.OfType<Button>().First(b => b.Text == "Open").PerformClick(); });
        }

        private static void CloseAutoBox()
        {
            Form box = null;
            App.Until(() => (box = App.OpenForms().OfType<AutoClosingMessageBox>().FirstOrDefault(f => f.IsHandleCreated)) != null, 30000, "the saved message");
            // Setting DialogResult on a modal form closes it, so this dismisses the message box
            // without clicking it.
            App.On(box, () => { box.DialogResult = DialogResult.OK; });
        }

        private static int Count(ImageAddForm add)
        {
            // The panel list is read on the form's thread; its length is the number of images
            // loaded.
            return App.On(add, () => App.Field<List<Panel>>(add, "m_ImgPanelList").Count);
        }

        /// <summary>Clicks thumbnail nIndex.</summary>
        private static void Select(ImageAddForm add, int nIndex)
        {
            // The handler receives the thumbnail's PictureBox as sender, which is how it finds the
            // image to select.
            App.Call(add, "PanelSmallImage_Click", App.Field<List<PictureBox>>(add, "m_ImgPictureBoxList")[nIndex], EventArgs.Empty);
        }

        private static void TagEye(ImageAddForm add, int nIndex, string strSide, string strPart)
        {
            // Selecting first makes the radio buttons below apply to image nIndex.
            Select(add, nIndex);
            App.On(add, () =>
            {
                App.Field<RadioButton>(add, strSide).Checked = true;
                App.Field<RadioButton>(add, strPart).Checked = true;
            });
        }

        private static string Jpeg(string strDir, string strName, int nWidth, int nHeight)
        {
            string strFile = Path.Combine(strDir, strName);
            // The folder is created first, so callers can write straight into a day folder that
            // does not exist yet.
            Directory.CreateDirectory(strDir);
            using (Bitmap bmp = new Bitmap(nWidth, nHeight))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    // A solid fill is enough; only the size and the file name matter to the
                    // import.
                    g.Clear(Color.SteelBlue);
                }
                bmp.Save(strFile, ImageFormat.Jpeg);
            }
            return strFile;
        }

        /// <summary>The import history the program keeps for the stand-in card (its MAC is 00:11:22:33:44:55).</summary>
        private static string History()
        {
            // The history file is named by the card's MAC address with the colons removed, plus
            // .ini.
            string strFile = Path.Combine(App.ExeDir, "WiFiSDLog", "001122334455.ini");
            // An empty string when no history exists yet, so Contains checks simply fail until the
            // first import.
            return File.Exists(strFile) ? File.ReadAllText(strFile) : "";
        }

        /// <summary>
        /// Starts the card stand-in on 127.0.0.1 over today's folder holding these photos (a name
        /// starting with BAD is a folder, which the card cannot read); returns its host:port.
        /// </summary>
        private string StartCard(params string[] names)
        {
            string strDay = Path.Combine(m_strDir, "card", Today);
            foreach (string strName in names)
            {
                // A name starting with BAD becomes a directory, so the card lists it but cannot
                // serve it as a file.
                if (strName.StartsWith("BAD")) Directory.CreateDirectory(Path.Combine(strDay, strName));
                else Jpeg(strDay, strName, 1920, 1080);
            }
            string strRoot = App.ExeDir;
            while (!File.Exists(Path.Combine(strRoot, "stubs", "wificard", "card_server.py"))) strRoot = Path.GetDirectoryName(strRoot);
            // The server gets the card root, the MAC address that History expects, and two further
            // numeric arguments.
            m_Card = Process.Start(new ProcessStartInfo("/usr/bin/python3",
                "\"" + Path.Combine(strRoot, "stubs", "wificard", "card_server.py") + "\" \"" + Path.Combine(m_strDir, "card") + "\" 0 00:11:22:33:44:55 600")
                { UseShellExecute = false, RedirectStandardOutput = true });
            // The first line the server prints is its port, which the program is given as
            // host:port.
            return "127.0.0.1:" + m_Card.StandardOutput.ReadLine();
        }
    }
}
