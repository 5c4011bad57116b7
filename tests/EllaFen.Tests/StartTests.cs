/*
 * Drives the program from a freshly reset state through its start-up dialogs (language choice,
 * licence dialog, login) and checks where each path ends: the main menu, a refused login, a
 * revealed administrator account, cleared serial settings, or a refused trial. Each test calls
 * App.Reset before it sets up any state of its own. Each test ends by stopping the program, either
 * through App.Stop or by closing the root form and answering its confirmation.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using EllaFen.Utility;
using Xunit;

namespace EllaFen.Tests
{
    public class StartTests
    {
        [Fact]
        public void FreshStartGoesThroughLanguageTrialAndLoginToMenu()
        {
            App.Reset();
            RootForm root = App.StartToMenu();
            // Choosing English on the default path sets the language code to "ENG". The menu then
            // shows the user panel but not the doctor panel.
            Assert.Equal("ENG", RootForm.m_LangType);
            Assert.True(App.On(root, () => App.Field<Panel>(root, "Panel_User").Visible));
            Assert.False(App.On(root, () => App.Field<Panel>(root, "Panel_Doctor").Visible));
            Assert.Equal("unknown", RootForm.m_RecordCreater);

            // The close is posted to the form's own thread with BeginInvoke, so the test thread
            // stays free to answer the confirmation that the close raises. Answering Yes lets the
            // program exit, and App.Until waits for that.
            root.BeginInvoke((MethodInvoker)delegate { root.Close(); });
            Assert.Equal(RootForm.m_LangList.GetString("Strings_Close_Msg"), App.Answer(DialogResult.Yes));
            App.Until(() => !App.Running);
        }

        [Fact]
        public void WrongPasswordIsRefused()
        {
            App.Reset();
            App.Start();
            App.Click(App.WaitFor<LangSelectForm>(), "Button_ENG");
            App.Click(App.WaitFor<LicenseForm>(), "Button_Test");
            // A wrong password gives the login-failed message, and the same login form then
            // accepts the right pair.
            App.Login("guest", "wrong");
            Assert.Equal(RootForm.m_LangList.GetString("Form_Login_LoginNG"), App.Answer());
            App.Login("guest", "guest");
            App.WaitFor<RootForm>();
            App.Stop();
        }

        [Fact]
        public void LoginLeadsToTheAdministratorAccountForTheStoredSerial()
        {
            App.Reset();
            App.SetSetting("sn", "1111222233334444");
            App.Start();
            App.Click(App.WaitFor<LangSelectForm>(), "Button_ENG");
            App.Click(App.WaitFor<LicenseForm>(), "Button_Test");
            LoginForm login = App.WaitFor<LoginForm>();
            // The administrator row is written straight into the local database while the login
            // form is open, before Get User reads it.
            new EllaFen.FileMgr.mSQLiteControl().SetData("INSERT INTO ManagerRecord(fname, id, password, level, addImg, diagnosis, manage) values('Boss', 'boss', 'pw1', 1, 1, 1, 1)", new System.Collections.Hashtable());
            App.Click(login, "Button_GetUser");
            LicenseForm license = App.WaitFor<LicenseForm>();
            string[] parts = { "1111", "2222", "3333", "4444" };
            // The serial is typed as four groups of four digits into TextBox_SN1 to TextBox_SN4,
            // matching the value stored under "sn".
            for (int i = 0; i < 4; i++) App.SetText(license, "TextBox_SN" + (i + 1), parts[i]);
            App.Click(license, "Button_GetUser");
            // The reply must carry both the account id and its password. Once the reply is
            // answered, the licence dialog closes and those credentials log in.
            string strMsg = App.Answer();
            Assert.Contains("boss", strMsg);
            Assert.Contains("pw1", strMsg);
            App.Until(() => !App.IsShown(license));
            App.Login("boss", "pw1");
            App.WaitFor<RootForm>();
            App.Stop();
        }

        [Fact]
        public void SerialSettingsThatDoNotDecryptShowTheLicenceDialog()
        {
            App.Reset();
            // All three serial settings hold text that does not decrypt. After start-up the
            // licence dialog appears instead of login, and OriSN and NewSN have been emptied.
            foreach (string strKey in new[] { "OriSN", "NewSN", "sn" }) App.SetSetting(strKey, "other text");
            App.Start();
            App.Click(App.WaitFor<LangSelectForm>(), "Button_ENG");
            App.WaitFor<LicenseForm>();
            Assert.Equal("", App.GetSetting("OriSN"));
            Assert.Equal("", App.GetSetting("NewSN"));
            App.Stop();
        }

        [Fact]
        public void TrialIsRefusedOnceItIsOver()
        {
            App.Reset();
            // The creation date is stored encrypted in yyyyMMdd form, 31 days back, which puts it
            // beyond the trial period.
            App.SetSetting("CreateDate", mCryptManager.EncryptString(DateTime.Now.AddDays(-31).ToString("yyyyMMdd", CultureInfo.InvariantCulture), 1));
            App.Start();
            App.Click(App.WaitFor<LangSelectForm>(), "Button_ENG");
            LicenseForm license = App.WaitFor<LicenseForm>();
            // Choosing the trial now shows the out-of-days message, and the licence dialog stays
            // open.
            App.Click(license, "Button_Test");
            Assert.Equal(RootForm.m_LangList.GetString("Form_Lience_OutDay"), App.Answer());
            Assert.True(App.IsShown(license));
            App.Stop();
        }
    }
}
