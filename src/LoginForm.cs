using System;
using System.Collections;
using System.Windows.Forms;

namespace EllaFen
{
    /// <summary>
    /// Modal log-in dialog shown by RootForm.Login. Start-up continues only when this dialog
    /// calls RootForm.SetLoginOK; cancelling or closing it leaves that flag false and RootForm
    /// exits.
    /// </summary>
    public partial class LoginForm : Form
    {
        private RootForm m_ParentForm;
        private LicenseForm m_LicenseForm;

        public LoginForm()
        {
            InitializeComponent();
        }

        public void SetParent(RootForm _ParentForm, LicenseForm _LicenseForm)
        {
            m_ParentForm = _ParentForm;
            m_LicenseForm = _LicenseForm;
        }

        public void ChangeUILanguage()
        {
            this.Text = RootForm.m_LangList.GetString("Form_Login_Title");
            Label_User.Text = RootForm.m_LangList.GetString("Form_Login_Label_User");
            Label_Password.Text = RootForm.m_LangList.GetString("Form_Login_Label_Password");
            Button_OK.Text = RootForm.m_LangList.GetString("Form_Login_Button_OK");
            Button_Cancel.Text = RootForm.m_LangList.GetString("Form_Login_Button_Cancel");
            Button_GetUser.Text = RootForm.m_LangList.GetString("Form_Lience_Title2");
        }

        public void ConstuctUI()
        {
            TextBox_User.Text = "";
            TextBox_Password.Text = "";
            this.ActiveControl = TextBox_User;
        }

        private void Button_OK_Click(object sender, EventArgs e)
        {
            string strSql = "SELECT * FROM ManagerRecord WHERE id=@id AND password=@password";

            Hashtable hashCondition = new Hashtable();
            hashCondition.Add("@id", TextBox_User.Text.Trim());
            hashCondition.Add("@password", TextBox_Password.Text);

            EllaFen.FileMgr.mSQLiteControl mDBMgr = new EllaFen.FileMgr.mSQLiteControl();
            Hashtable htData = mDBMgr.GetSingleData(strSql, hashCondition);

            hashCondition = null;
            mDBMgr = null;

            if (htData == null)
            {
                MessageBox.Show(RootForm.m_LangList.GetString("Form_Login_LoginNG"), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                TextBox_Password.Text = "";
                TextBox_Password.Focus();
                return;
            }

            // The visit records store the creator by display name, as the diagnosis stores the
            // doctor's fname.
            RootForm.m_RecordCreater = htData["fname"].ToString();

            if (m_ParentForm != null)
            {
                m_ParentForm.SetUserData(Convert.ToInt32(htData["manager_id"]),
                                         Convert.ToInt32(htData["level"]),
                                         !htData["addImg"].ToString().Equals("0"),
                                         !htData["diagnosis"].ToString().Equals("0"));
                m_ParentForm.SetLoginOK();
            }

            this.DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// The licence dialog's mode 1 shows the administrator account for the registered serial.
        /// </summary>
        private void Button_GetUser_Click(object sender, EventArgs e)
        {
            if (m_LicenseForm != null)
            {
                m_LicenseForm.ConstuctUI(1);
                m_LicenseForm.ShowDialog();
            }
        }

        private void Button_Cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
