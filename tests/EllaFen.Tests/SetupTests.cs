/*
 * Drives the running program's Setup screen and the account and export-rename forms it opens, then
 * checks what those screens show and what reaches the settings, the local database and files on
 * disk. Each test resets through App.Reset and starts to the menu. It works controls by their
 * field names on the UI thread via App.On and answers message boxes with App.Answer, comparing
 * their text with the program's own language table. Persistence is checked across Restart, which
 * quits, reruns RootForm's static initializer and starts again on the same data. Tests that switch
 * to mode B put mode A back in a finally block, because the mode is a static field.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using EllaFen.FileMgr;
using Xunit;

namespace EllaFen.Tests
{
    /// <summary>Setup (menu tile) and the forms it opens: accounts and export naming rules.</summary>
    public class SetupTests
    {
        /// <summary>
        /// Expected texts come from RootForm.m_LangList itself, so the assertions hold whichever
        /// language table the program has loaded.
        /// </summary>
        private static string Msg(string strKey)
        {
            return RootForm.m_LangList.GetString(strKey);
        }

        /// <summary>An empty folder of the test's own, made anew for each test.</summary>
        private static string NewDir()
        {
            // The folder name is fixed, so every call first deletes, recursively, whatever an
            // earlier test left there.
            string strDir = Path.Combine(Path.GetTempPath(), "ellafen_setup");
            if (Directory.Exists(strDir)) Directory.Delete(strDir, true);
            Directory.CreateDirectory(strDir);
            return strDir;
        }

        /// <summary>The Setup tile of the menu.</summary>
        private static SetupForm OpenSetup(RootForm root)
        {
            // Posts the tile's click handler by name instead of clicking the panel, then waits for
            // the Setup form it opens. Later helpers reach into that form by field name.
            App.Post(root, "Panel_Setup_Click", root, EventArgs.Empty);
            return App.WaitFor<SetupForm>();
        }

        private static void Tab(SetupForm setup, string strTab)
        {
            // Selects the page on the form's thread. The name given is a TabPage field of the
            // form, such as TabPage_Export.
            App.On(setup, () => { App.Field<TabControl>(setup, "TabControl_Setup").SelectedTab = App.Field<TabPage>(setup, strTab); });
        }

        private static string Text(Form f, string strControl)
        {
            // Reads Text on the form's own thread. Any control type works, because Text belongs to
            // Control.
            return App.On(f, () => App.Field<Control>(f, strControl).Text);
        }

        private static bool Checked(Form f, string strControl)
        {
            return App.On(f, () =>
            {
                Control c = App.Field<Control>(f, strControl);
                // A control that is not a CheckBox is cast to RadioButton, so naming any other
                // kind of control throws InvalidCastException inside App.On.
                return c is CheckBox ? ((CheckBox)c).Checked : ((RadioButton)c).Checked;
            });
        }

        /// <summary>Name, text, name, text, ...</summary>
        private static void SetTexts(Form f, params string[] pairs)
        {
            // Takes pairs from even indexes: ("TextBox_FTPPort", "2121") sets that box to 2121. An
            // odd count would make pairs[i + 1] run past the end.
            for (int i = 0; i < pairs.Length; i += 2) App.SetText(f, pairs[i], pairs[i + 1]);
        }

        private static void AssertTexts(Form f, params string[] pairs)
        {
            // Uses the same name, text layout as SetTexts, so one array can be both typed and
            // checked later, as the connect and texts arrays are.
            for (int i = 0; i < pairs.Length; i += 2) Assert.Equal(pairs[i + 1], Text(f, pairs[i]));
        }

        private static void Check(Form f, string strControl, bool bChecked)
        {
            App.On(f, () =>
            {
                Control c = App.Field<Control>(f, strControl);
                // Same cast rule as Checked: anything that is not a CheckBox must be a
                // RadioButton.
                if (c is CheckBox) ((CheckBox)c).Checked = bChecked;
                else ((RadioButton)c).Checked = bChecked;
            });
        }

        /// <summary>Picks a folder, or types a file name and presses Open/Save, in Mono's dialog.</summary>
        private static void Choose(string strPath)
        {
            Form dlg = null;
            // Waits up to 30 seconds for a visible form whose type is named DialogForm, the form
            // Mono's file and folder dialogs show. The assignment inside the lambda keeps the form
            // that was found.
            App.Until(() => (dlg = App.OpenForms().FirstOrDefault(f => f.GetType().Name == "DialogForm" && Shown(f))) != null, 30000, "a file dialog");
            // The dialog fills its boxes once shown; typing before that is lost.
            System.Threading.Thread.Sleep(2000);
            // Runs the change on the dialog's thread through BeginInvoke, so this thread does not
            // wait for the dialog's handlers.
            dlg.BeginInvoke((MethodInvoker)delegate
            {
                // The dialog form's owner field holds the dialog object behind it. A
                // FolderBrowserDialog takes the path directly and closes with OK.
                object owner = App.Field(dlg, "owner");
                if (owner is FolderBrowserDialog)
                {
                    ((FolderBrowserDialog)owner).SelectedPath = strPath;
                    dlg.DialogResult = DialogResult.OK;
                    return;
                }
                // For a file dialog the path is typed into its name box and Open/Save is pressed,
                // so the dialog's own handling, such as its overwrite question, still runs.
                App.Field<ComboBox>(owner, "fileNameComboBox").Text = strPath;
                App.Field<Button>(owner, "openSaveButton").PerformClick();
            });
            // Returns once the dialog is hidden or a message box has appeared, e.g. that overwrite
            // question, which the caller answers next.
            App.Until(() => !Shown(dlg) || App.OpenForms().Any(f => f.GetType().Name == "MessageBoxForm"), 10000, "the dialog to take " + strPath);
        }

        private static bool Shown(Form f)
        {
            // Reaching a form whose handle is gone can raise InvalidOperationException. That
            // counts as not shown, so waits keep polling instead of failing.
            try
            {
                return f.IsHandleCreated && App.On(f, () => f.Visible);
            }
            catch (InvalidOperationException)
            {
                return false;
            }
        }

        /// <summary>An exit posted while an answered message box still closes is lost under Mono.</summary>
        private static void Quit()
        {
            System.Threading.Thread.Sleep(500);
            App.Stop();
        }

        /// <summary>Quits and starts the program again on the same settings and data.</summary>
        private static RootForm Restart(string strMode = "A", string strUser = "guest")
        {
            Quit();
            // Rerunning the static initializer gives RootForm's static state a fresh start. The
            // mode is set after it, so the new run sees the mode chosen here.
            typeof(RootForm).TypeInitializer.Invoke(null, null);
            RootForm.m_strSoftwareMode = strMode;
            App.Start();
            // Button_Test gets past the license form. The login uses the account name as its
            // password, which holds for AddAccount accounts because that helper stores the id as
            // the password.
            App.Click(App.WaitFor<LicenseForm>(), "Button_Test");
            App.Login(strUser, strUser);
            return App.WaitFor<RootForm>();
        }

        private static RootForm StartModeB()
        {
            // The installed program ships its Logo folder; nothing in the code creates it.
            Directory.CreateDirectory(Path.Combine(App.ExeDir, "Logo"));
            // Set before StartToMenu, so the program comes up in mode B.
            RootForm.m_strSoftwareMode = "B";
            return App.StartToMenu();
        }

        private static void AddAccount(string strName, string strID, int nLevel)
        {
            // Writes straight into ManagerRecord, bypassing the forms. ("Nurse", "nurse", 3) gives
            // password nurse, addImg 1, diagnosis 1 and manage 0, because manage is 0 only for
            // level 3.
            new mSQLiteControl().SetData("INSERT INTO ManagerRecord(fname, lname, id, password, level, addImg, diagnosis, manage) values(@fname, '', @id, @id, @level, 1, 1, @manage)",
                new Hashtable { { "@fname", strName }, { "@id", strID }, { "@level", nLevel }, { "@manage", nLevel == 3 ? 0 : 1 } });
        }

        private static Hashtable Account(string strID)
        {
            // Gives null when no row has that id, which the delete test checks.
            return new mSQLiteControl().GetSingleData("SELECT * FROM ManagerRecord WHERE id=@id", new Hashtable { { "@id", strID } });
        }

        /// <summary>The login names the account list shows, top to bottom.</summary>
        private static List<string> ListedIDs(ManagerListForm list)
        {
            // Reads the first ten row structs of m_UIStruct in reverse and drops those whose edit
            // button is hidden. A page holding two accounts therefore yields two ids.
            return App.On(list, () => App.Field<List<ManagerListUIStruct>>(list, "m_UIStruct").Take(10).Reverse()
                .Where(r => r.m_EditButton.Visible).Select(r => r.m_IDLabel.Text).ToList());
        }

        private static ManagerListUIStruct Row(ManagerListForm list, string strID)
        {
            // First throws when no visible row has the id, so callers never get a null row.
            return App.On(list, () => App.Field<List<ManagerListUIStruct>>(list, "m_UIStruct").First(r => r.m_EditButton.Visible && r.m_IDLabel.Text == strID));
        }

        private static int LogoWidth(SetupForm setup)
        {
            // Width is enough to tell the pictures apart: the test images are 8 and 12 pixels
            // wide, and the built-in one is UseImage.Logo1.
            return App.On(setup, () => App.Field<PictureBox>(setup, "PictureBox_CompanyLogo").Image.Width);
        }

        private static void Press(Form f, Button button)
        {
            // Clicks through BeginInvoke without waiting. The click opens a modal form or a
            // message box, and a waiting call would not return until it closed.
            f.BeginInvoke((MethodInvoker)delegate { button.PerformClick(); });
        }

        [Fact]
        public void ImportExportAndServerSettingsAreSavedAndShownAgain()
        {
            App.Reset();
            string strDir = NewDir();
            Directory.CreateDirectory(Path.Combine(strDir, "manual"));
            RootForm root = App.StartToMenu();
            SetupForm setup = OpenSetup(root);

            App.Click(setup, "Button_ImportPath");
            Choose(strDir);
            // The chosen folder is shown with a backslash appended, e.g. /tmp/ellafen_setup
            // becomes /tmp/ellafen_setup\. The import path is already in config.ini, written as
            // UTF-16, before Save is pressed.
            App.Until(() => Text(setup, "TextBox_ImportPath") == strDir + "\\");
            Assert.Contains("StillPath=" + strDir + "\\", File.ReadAllText(Path.Combine(App.ExeDir, "config.ini"), Encoding.Unicode));
            App.Click(setup, "Button_ManualImport");
            Choose(Path.Combine(strDir, "manual"));
            Tab(setup, "TabPage_Export");
            App.Click(setup, "Button_SelectDefaultFolder");
            Choose(strDir);
            App.Until(() => Text(setup, "TextBox_DefaultFolder") != "");
            Tab(setup, "TabPage_Connect");
            // Name, text pairs for the Connect tab, kept so the same values can be checked after
            // the restart.
            string[] connect = { "TextBox_FTPURL", "127.0.0.1", "TextBox_FTPPort", "2121", "TextBox_FTPName", "test", "TextBox_FTPPassword", "test1234",
                "TextBox_SQLURL", "127.0.0.1", "TextBox_SQLPort", "3306", "TextBox_SQLName", "dbuser", "TextBox_SQLPassword", "dbpass", "TextBox_SQLDBName", "ellafen" };
            SetTexts(setup, connect);

            // Leaving with unsaved changes asks first; No stays on the screen.
            App.Click(setup, "Button_Back");
            Assert.Equal(Msg("Form_Setup_NottoSave"), App.Answer(DialogResult.No));
            Assert.True(App.On(setup, () => setup.Visible));
            App.Click(setup, "Button_Save");
            Assert.Equal(Msg("Form_Setup_Save_OK"), App.Answer());
            // The manual import path also gets the trailing backslash.
            Assert.Equal(Path.Combine(strDir, "manual") + "\\", App.GetSetting("ImportManualPath"));
            Assert.Equal("test1234", App.GetSetting("FtpPassword"));
            App.Click(setup, "Button_Back");
            App.WaitFor<RootForm>();

            // A folder that is gone by the next start falls back to My Pictures.
            Directory.Delete(Path.Combine(strDir, "manual"));
            setup = OpenSetup(Restart());
            AssertTexts(setup, connect);
            // The import and default folders still exist and come back as saved. The deleted
            // manual folder shows My Pictures plus a backslash.
            AssertTexts(setup, "TextBox_ImportPath", strDir + "\\", "TextBox_DefaultFolder", strDir + "\\",
                "TextBox_ManualImportPath", Environment.GetFolderPath(Environment.SpecialFolder.MyPictures) + "\\");
            Quit();
        }

        [Fact]
        public void WifiCardNetworkAndReportTitlesAreSavedAndShownAgain()
        {
            App.Reset();
            try
            {
                // Mode B shows the wifi card and network controls that mode A leaves out.
                SetupForm setup = OpenSetup(StartModeB());
                Check(setup, "CheckBox_UseEzShare", true);
                Check(setup, "checkBox_AutoConnect", true);
                // textBox_IP4 is deliberately left out of these pairs.
                string[] texts = { "comboBox_WifiCardSSID", "ezShare", "TextBox_WiFiCardPWD", "88888888", "comboBox_LocalWifiSSID", "Clinic",
                    "TextBox_LocalWifiPWD", "clinic-pw", "comboBox_Adapt", "eth0", "textBox_IP1", "192", "textBox_IP2", "168", "textBox_IP3", "1",
                    "textBox_SubMask1", "255", "textBox_SubMask2", "255", "textBox_SubMask3", "255", "textBox_SubMask4", "0" };
                SetTexts(setup, texts);
                Check(setup, "radioButton_UseLocalEnthernet", true);
                Tab(setup, "TabPage_Export");
                SetTexts(setup, "TextBox_CompanyTitle", "Ella Clinic", "TextBox_EyeTitle", "Eye report");
                App.Click(setup, "Button_Save");
                Assert.Equal(Msg("Form_Setup_Save_OK"), App.Answer());

                // A blank part of an address is saved as 0.
                Assert.Equal("192.168.1.0", App.GetSetting("LocalEnthernetIP"));
                // No gateway part was typed, so all four parts are 0.
                Assert.Equal("0.0.0.0", App.GetSetting("LocalEnthernetGateway"));
                Assert.Equal("1", App.GetSetting("UsingMCard"));
                Assert.Equal("eth0", App.GetSetting("LocalAdapt"));

                setup = OpenSetup(Restart("B"));
                AssertTexts(setup, texts);
                // textBox_IP4 was never typed, yet it reads 0 after the restart, because the blank
                // part was stored as 0.
                AssertTexts(setup, "textBox_IP4", "0", "TextBox_CompanyTitle", "Ella Clinic", "TextBox_EyeTitle", "Eye report");
                Assert.True(Checked(setup, "CheckBox_UseEzShare") && Checked(setup, "checkBox_AutoConnect") && Checked(setup, "radioButton_UseLocalEnthernet"));
                Quit();
            }
            finally
            {
                // The mode is static, and the other tests start in A.
                RootForm.m_strSoftwareMode = "A";
            }
        }

        [Fact]
        public void ModeASaveKeepsTheNetworkSettingsItDoesNotShow()
        {
            App.Reset();
            // Puts in values that only mode B shows. A Save in mode A must write them back
            // unchanged.
            App.SetSetting("WifiCardSSID", "ezShare");
            App.SetSetting("LocalAdapt", "eth0");
            App.SetSetting("EnableAutoConnect", "1");
            SetupForm setup = OpenSetup(App.StartToMenu());
            App.Click(setup, "Button_Save");
            Assert.Equal(Msg("Form_Setup_Save_OK"), App.Answer());
            Assert.Equal("ezShare", App.GetSetting("WifiCardSSID"));
            Assert.Equal("eth0", App.GetSetting("LocalAdapt"));
            Assert.Equal("1", App.GetSetting("EnableAutoConnect"));
            Quit();
        }

        [Fact]
        public void DepartmentListComesFromTheServerAndTheChoiceIsSaved()
        {
            new EllaFen.Network.mMySQLManager("127.0.0.1", "3306", "dbuser", "dbpass", "ellafen").SetData(
                "INSERT INTO depart_table(depart) SELECT @depart FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM depart_table WHERE depart=@depart)",
                new Hashtable { { "@depart", "Setup Ward" } });
            App.Reset();
            SetupForm setup = OpenSetup(App.StartToMenu());
            Tab(setup, "TabPage_Connect");
            SetTexts(setup, "TextBox_SQLURL", "127.0.0.1", "TextBox_SQLPort", "3306", "TextBox_SQLName", "dbuser", "TextBox_SQLPassword", "", "TextBox_SQLDBName", "ellafen");
            Tab(setup, "TabPage_Unit");
            App.Click(setup, "Button_GetUnit");
            // An empty password gets the connection-data message, not the connection-failed one.
            Assert.Equal(Msg("MySQL_ConnctionData_NG"), App.Answer());

            // No server answers on port 1.
            SetTexts(setup, "TextBox_SQLPassword", "dbpass", "TextBox_SQLPort", "1");
            App.Click(setup, "Button_GetUnit");
            Assert.Equal(Msg("MySQL_Connection_NG"), App.Answer());
            // A failed fetch leaves the department list disabled.
            Assert.False(App.On(setup, () => App.Field<ComboBox>(setup, "ComboBox_AllUnit").Enabled));

            App.SetText(setup, "TextBox_SQLPort", "3306");
            App.Click(setup, "Button_GetUnit");
            ComboBox units = App.Field<ComboBox>(setup, "ComboBox_AllUnit");
            // The list turns enabled once the departments have arrived.
            App.Until(() => App.On(setup, () => units.Enabled));
            App.On(setup, () => { units.SelectedIndex = units.Items.IndexOf("Setup Ward"); });
            // Choosing a department copies it into TextBox_NowUnit.
            Assert.Equal("Setup Ward", Text(setup, "TextBox_NowUnit"));
            App.Click(setup, "Button_Save");
            App.Answer();
            MIMSParams saved = new MIMSParams();
            // Reads the saved parameters back through the program's own loader. The unit is the
            // chosen ward, and the language stays ENG.
            mMIMSParamsManagers.LoadParams(ref saved);
            Assert.Equal("Setup Ward", saved.strUnit);
            Assert.Equal("ENG", saved.strLang);
            Quit();
        }

        [Fact]
        public void LogoIsPickedKeptUntilSavedAndDropped()
        {
            App.Reset();
            try
            {
                string strDir = NewDir();
                string strLogo = Path.Combine(App.ExeDir, "Logo", "logo.jpg");
                string strNew = Path.Combine(strDir, "new.png");
                Directory.CreateDirectory(Path.GetDirectoryName(strLogo));
                // Writes an 8-pixel JPEG as the current logo and a 12-pixel PNG as the new one, so
                // widths tell them apart. old keeps the JPEG's bytes for comparison.
                using (Bitmap bmp = new Bitmap(8, 8)) bmp.Save(strLogo, ImageFormat.Jpeg);
                using (Bitmap bmp = new Bitmap(12, 12)) bmp.Save(strNew, ImageFormat.Png);
                byte[] old = File.ReadAllBytes(strLogo);
                RootForm root = StartModeB();
                SetupForm setup = OpenSetup(root);
                Tab(setup, "TabPage_Export");
                // The logo is picked by posting the picture box's click handler.
                App.Post(setup, "PictureBox_CompanyLogo_Click", setup, EventArgs.Empty);
                Choose(strNew);
                // Width 12 shows the new picture on screen, though it is not saved yet.
                App.Until(() => LogoWidth(setup) == 12);

                // Leaving without saving asks, and keeps the old logo.
                App.Click(setup, "Button_Back");
                Assert.Equal(Msg("Form_Setup_NottoSave"), App.Answer(DialogResult.Yes));
                App.WaitFor<RootForm>();
                Assert.Equal(old, File.ReadAllBytes(strLogo));

                setup = OpenSetup(root);
                App.Post(setup, "PictureBox_CompanyLogo_Click", setup, EventArgs.Empty);
                Choose(strNew);
                App.Until(() => LogoWidth(setup) == 12);
                App.Click(setup, "Button_Save");
                App.Answer();
                // After Save, logo.jpg holds the PNG's exact bytes, so the file is copied as is
                // rather than re-encoded to JPEG.
                Assert.Equal(File.ReadAllBytes(strNew), File.ReadAllBytes(strLogo));

                // Dropping the logo shows the built-in one again and removes logo.jpg on saving.
                App.Click(setup, "Button_DeleteImg");
                // The delete button hides once the logo is dropped.
                App.Until(() => App.On(setup, () => !App.Field<Button>(setup, "Button_DeleteImg").Visible));
                Assert.Equal(UseImage.Logo1.Width, LogoWidth(setup));
                App.Click(setup, "Button_Save");
                App.Answer();
                Assert.False(File.Exists(strLogo));
                Quit();
            }
            finally
            {
                RootForm.m_strSoftwareMode = "A";
            }
        }

        [Fact]
        public void DatabaseIsBackedUpAndRestored()
        {
            App.Reset();
            string strDir = NewDir();
            SetupForm setup = OpenSetup(App.StartToMenu());
            // Added after the program is up, so the backup must carry this row.
            AddAccount("Nurse", "nurse", 3);
            Tab(setup, "TabPage_Backup");
            App.Click(setup, "Button_ExportBackup");
            // Typed without an extension; the file appears as backup.mbak.
            Choose(Path.Combine(strDir, "backup"));
            Assert.Equal(Msg("Form_Setup_BackupOK"), App.Answer());
            string strBackup = Path.Combine(strDir, "backup.mbak");
            // The write time shows later that declining the overwrite leaves the file untouched.
            DateTime written = File.GetLastWriteTime(strBackup);

            // Removes the row, so the restore below must bring it back.
            new mSQLiteControl().SetData("DELETE FROM ManagerRecord WHERE id=@id", new Hashtable { { "@id", "nurse" } });
            // A backup of that name is there already: after the dialog's own question the
            // program asks again, and No writes nothing.
            App.Click(setup, "Button_ExportBackup");
            Choose(Path.Combine(strDir, "backup"));
            // The dialog's question names the full path, hence Contains rather than Equal.
            Assert.Contains(strBackup, App.Answer(DialogResult.Yes));
            Assert.Equal(Msg("Form_Setup_BackupSame"), App.Answer(DialogResult.No));
            Assert.Equal(written, File.GetLastWriteTime(strBackup));

            App.Click(setup, "Button_ImportBackup");
            Choose(strBackup);
            Assert.Equal(Msg("Form_Setup_RecoverBackupOK"), App.Answer());
            Assert.Equal("Nurse", Account("nurse")["fname"]);

            // A file that is not an archive leaves the database as it was.
            string strBad = Path.Combine(strDir, "bad.mbak");
            File.WriteAllText(strBad, "not an archive");
            App.Click(setup, "Button_ImportBackup");
            Choose(strBad);
            Assert.Equal(Msg("Form_Setup_RecoverBackupNG"), App.Answer());
            Assert.Equal("Nurse", Account("nurse")["fname"]);
            Quit();
        }

        [Fact]
        public void AdministratorAddsAnAccountAndTakenNamesOrEmptyFieldsAreRefused()
        {
            App.Reset();
            // Logs in as the administrator, whose Edit User button opens the account list.
            SetupForm setup = OpenSetup(App.StartToMenu("ellafenAdministrator", "ellafenAdministrator"));
            App.Click(setup, "Button_EditUser");
            ManagerListForm list = App.WaitFor<ManagerListForm>();
            App.Click(list, "Button_AddUser");
            ManagerAddForm add = App.WaitFor<ManagerAddForm>();
            // The second password box is blank first. Then come a mismatch and then an id already
            // in use, each refused with its own message.
            SetTexts(add, "TextBox_Name", "Nurse", "TextBox_ID", "ellafenAdministrator", "TextBox_Password", "pw", "TextBox_Password2", "");
            App.Click(add, "Button_Save");
            Assert.Equal(Msg("Form_ManagerAdd_Empty"), App.Answer());
            App.SetText(add, "TextBox_Password2", "px");
            App.Click(add, "Button_Save");
            Assert.Equal(Msg("Form_ManagerAdd_PwdError"), App.Answer());
            // A mismatch clears TextBox_Password, so both boxes are typed again below.
            App.Until(() => Text(add, "TextBox_Password") == "");
            SetTexts(add, "TextBox_Password", "pw", "TextBox_Password2", "pw");
            App.Click(add, "Button_Save");
            // Matching passwords with the administrator's own id give SaveNG2, the refusal of a
            // taken name.
            Assert.Equal(Msg("Form_ManagerAdd_SaveNG2"), App.Answer());

            App.SetText(add, "TextBox_ID", "nurse");
            // Ticking CheckBox_Add shows V in the list's add column, while the unticked manage
            // column stays empty.
            Check(add, "CheckBox_Add", true);
            App.Click(add, "Button_Save");
            Assert.Equal(Msg("Form_ManagerAdd_SaveOK"), App.Answer());
            App.Until(() => ListedIDs(list).Count == 1);
            ManagerListUIStruct row = Row(list, "nurse");
            Assert.Equal("V", App.On(list, () => row.m_AddLabel.Text));
            Assert.Equal("", App.On(list, () => row.m_ManageLabel.Text));
            Hashtable account = Account("nurse");
            // A new account gets level 3, and its password is stored as typed.
            Assert.Equal("3", account["level"].ToString());
            Assert.Equal("pw", account["password"]);
            Quit();
        }

        [Fact]
        public void AccountIsEditedAndItsPasswordChangedAndReset()
        {
            App.Reset();
            SetupForm setup = OpenSetup(App.StartToMenu("ellafenAdministrator", "ellafenAdministrator"));
            AddAccount("Nurse", "nurse", 3);
            App.Click(setup, "Button_EditUser");
            ManagerListForm list = App.WaitFor<ManagerListForm>();
            // The administrator sees another account's password but sets its name and rights only.
            Press(list, Row(list, "nurse").m_EditButton);
            ManagerAddForm edit = App.WaitFor<ManagerAddForm>();
            // Shows nurse, the password AddAccount stored.
            Assert.Equal("nurse", Text(edit, "TextBox_OldPassword"));
            Assert.False(App.On(edit, () => App.Field<TextBox>(edit, "TextBox_Password").Enabled || App.Field<TextBox>(edit, "TextBox_ID").Enabled));
            App.SetText(edit, "TextBox_Name", "Head Nurse");
            // Ticking manage for this level-3 account makes it level 2.
            Check(edit, "CheckBox_Manage", true);
            App.Click(edit, "Button_Save");
            Assert.Equal(Msg("Form_ManagerAdd_EditOK"), App.Answer());
            Hashtable account = Account("nurse");
            Assert.Equal("Head Nurse", account["fname"]);
            Assert.Equal("2", account["level"].ToString());

            // The account itself changes its password, giving the old one.
            setup = OpenSetup(Restart("A", "nurse"));
            App.Click(setup, "Button_EditUser");
            list = App.WaitFor<ManagerListForm>();
            Press(list, Row(list, "nurse").m_EditButton);
            edit = App.WaitFor<ManagerAddForm>();
            // Editing one's own account starts with an empty old password, which must be typed.
            Assert.Equal("", Text(edit, "TextBox_OldPassword"));
            SetTexts(edit, "TextBox_Password", "new1", "TextBox_Password2", "new1");
            App.Click(edit, "Button_Save");
            // The checks come in this order: old password empty, old password wrong, then new
            // passwords that differ.
            Assert.Equal(Msg("Form_ManagerAdd_EmptyPassword"), App.Answer());
            App.SetText(edit, "TextBox_OldPassword", "wrong");
            App.Click(edit, "Button_Save");
            Assert.Equal(Msg("Form_ManagerAdd_OldPasswordError"), App.Answer());
            SetTexts(edit, "TextBox_OldPassword", "nurse", "TextBox_Password2", "new2");
            App.Click(edit, "Button_Save");
            Assert.Equal(Msg("Form_ManagerAdd_NewPasswordError"), App.Answer());
            App.SetText(edit, "TextBox_Password2", "new1");
            App.Click(edit, "Button_Save");
            Assert.Equal(Msg("Form_ManagerAdd_EditOK"), App.Answer());
            Assert.Equal("new1", Account("nurse")["password"]);

            App.WaitFor<ManagerListForm>();
            Press(list, Row(list, "nurse").m_EditButton);
            App.WaitFor<ManagerAddForm>();
            // Reset password takes the text in TextBox_Password and repeats it at the end of its
            // OK message.
            App.SetText(edit, "TextBox_Password", "reset9");
            App.Click(edit, "Button_ResetPassword");
            Assert.Equal(Msg("Form_ManagerAdd_ResetPassword"), App.Answer(DialogResult.Yes));
            Assert.Equal(Msg("Form_ManagerAdd_ResetPasswordOK") + "reset9", App.Answer());
            Assert.Equal("reset9", Account("nurse")["password"]);
            Quit();
        }

        [Fact]
        public void AccountIsDeletedOnlyWhenConfirmedAndAdministratorsNever()
        {
            App.Reset();
            SetupForm setup = OpenSetup(App.StartToMenu("ellafenAdministrator", "ellafenAdministrator"));
            AddAccount("Boss", "boss", 1);
            AddAccount("Nurse", "nurse", 3);
            App.Click(setup, "Button_EditUser");
            ManagerListForm list = App.WaitFor<ManagerListForm>();
            // Only the two added accounts are listed, boss above nurse. The level-1 account gets
            // no delete button.
            Assert.Equal(new[] { "boss", "nurse" }, ListedIDs(list));
            Assert.False(App.On(list, () => Row(list, "boss").m_DeleteButton.Visible));

            Press(list, Row(list, "nurse").m_DeleteButton);
            // The question ends with the id. No keeps the row.
            Assert.Equal(Msg("Form_ManagerList_DelMsg") + "nurse", App.Answer(DialogResult.No));
            Assert.NotNull(Account("nurse"));
            Press(list, Row(list, "nurse").m_DeleteButton);
            App.Answer(DialogResult.Yes);
            // Yes removes the row from the list and from the table.
            App.Until(() => ListedIDs(list).Count == 1);
            Assert.Null(Account("nurse"));
            Quit();
        }

        [Fact]
        public void EachLevelSeesItsOwnAccounts()
        {
            App.Reset();
            App.StartToMenu();
            AddAccount("Boss", "boss", 1);
            AddAccount("Lead", "lead", 2);
            // Twelve accounts: one at level 1, one at level 2 and ten at level 3. The level-2
            // account therefore sees eleven, more than one page.
            for (int i = 0; i < 10; i++) AddAccount("Nurse " + i, "nurse" + i, 3);

            // A guest edits only its own account.
            SetupForm setup = OpenSetup(App.WaitFor<RootForm>());
            // For the guest, Edit User opens its own edit form directly instead of the list.
            App.Click(setup, "Button_EditUser");
            ManagerAddForm own = App.WaitFor<ManagerAddForm>();
            Assert.Equal("guest", Text(own, "TextBox_ID"));

            // A level-2 account sees neither administrators nor level 1, ten to a page, and cannot
            // delete itself.
            setup = OpenSetup(Restart("A", "lead"));
            App.Click(setup, "Button_EditUser");
            ManagerListForm list = App.WaitFor<ManagerListForm>();
            // The first page holds lead, then nurse0 to nurse8, ten rows in all. The second page
            // holds nurse9 alone.
            Assert.Equal(new[] { "lead" }.Concat(Enumerable.Range(0, 9).Select(i => "nurse" + i)), ListedIDs(list));
            Assert.False(App.On(list, () => Row(list, "lead").m_DeleteButton.Visible));
            App.Click(list, "Button_NextPage");
            App.Until(() => ListedIDs(list).SequenceEqual(new[] { "nurse9" }));
            App.Click(list, "Button_NextPage");
            // Next on the last page does not move. Otherwise Previous would give the one-row page
            // instead of a full first page.
            App.Click(list, "Button_PrePage");
            App.Until(() => ListedIDs(list).Count == 10);
            Quit();
        }

        [Fact]
        public void ExportNamingRulesAreSavedAndUnsavedChangesAsked()
        {
            App.Reset();
            SetupForm setup = OpenSetup(App.StartToMenu());
            Tab(setup, "TabPage_Export");
            App.Click(setup, "Button_RenameImg");
            ExportRenameForm rename = App.WaitFor<ExportRenameForm>();
            Assert.False(Checked(rename, "CheckBox_Phone"));
            Check(rename, "CheckBox_Phone", true);
            // Closing with an unsaved change asks NoSave. No keeps the form open.
            rename.BeginInvoke((MethodInvoker)delegate { rename.Close(); });
            Assert.Equal(Msg("Form_ExportRename_NoSave"), App.Answer(DialogResult.No));
            Assert.True(App.On(rename, () => rename.Visible));
            App.Click(rename, "Button_Save");
            App.Until(() => !Shown(rename));
            // Let the setup form's modal loop end before the next click.
            System.Threading.Thread.Sleep(500);
            // Save closes the form and stores the image rule as 1.
            Assert.Equal("1", App.GetSetting("ExportImgPhone"));

            // Folders have rules of their own; closing unchanged asks nothing.
            App.Click(setup, "Button_RenameFolder");
            // The folder button shows the same rename form again, loaded with the folder rules.
            App.Until(() => Shown(rename));
            Assert.False(Checked(rename, "CheckBox_Phone"));
            rename.BeginInvoke((MethodInvoker)delegate { rename.Close(); });
            App.Until(() => !Shown(rename));
            // ExportFolderPhone stays 0, apart from the image rule saved above.
            Assert.Equal("0", App.GetSetting("ExportFolderPhone"));
            Quit();
        }
    }
}
