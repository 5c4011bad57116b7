using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using EllaFen.Utility;
using EllaFen.FileMgr;

namespace EllaFen
{
    /// <summary>
    /// Adds or edits one UserRecord row with the fields UserForm shows (fname, uid, medical_id,
    /// cellphone, gender, birthday, dept_id, dept1, dept2) and the patient photo that UserForm
    /// reads from Database\Data\&lt;member_id&gt;\User.profile.image. After a save it opens the
    /// patient in UserForm; Back returns to the form that opened it without saving.
    /// </summary>
    public partial class UserAddForm : Form
    {
        private UserForm m_UserForm;
        private Form m_BackForm;

        private bool m_bModify;
        private int m_nMemberID = -1;
        private string m_strUserImgPath = "";
        private const string m_strImgFileName = "User.profile.image";

        private string m_strSQLURL = "";
        private string m_strSQLPort = "";
        private string m_strSQLName = "";
        private string m_strSQLPassword = "";
        private string m_strSQLDBName = "";

        public UserAddForm()
        {
            InitializeComponent();
        }

        public void SetFormToUse(UserForm _UserForm)
        {
            m_UserForm = _UserForm;
        }

        public void SetParams(bool bModify, int nMemberID)
        {
            m_bModify = bModify;
            m_nMemberID = nMemberID;
        }

        /// <summary>
        /// Kept for the MySQL server settings RootForm hands over; the local save does not use them.
        /// </summary>
        public bool SetSQLSetup(string URL, string port, string name, string password, string DBName)
        {
            m_strSQLURL = URL;
            m_strSQLPort = port;
            m_strSQLName = name;
            m_strSQLPassword = password;
            m_strSQLDBName = DBName;
            return true;
        }

        public void ChangeUILanguage()
        {
            Label_Name.Text = "* " + RootForm.m_LangList.GetString("Form_AddUser_Label_Name");
            Label_ID.Text = "* " + RootForm.m_LangList.GetString("Form_AddUser_Label_ID");
            Label_MedicalID.Text = RootForm.m_LangList.GetString("Form_AddUser_Label_MedicalID");
            Label_Phone.Text = RootForm.m_LangList.GetString("Form_AddUser_Label_Phone");
            Label_Gender.Text = RootForm.m_LangList.GetString("Form_AddUser_Label_Gender");
            Label_Birthday.Text = RootForm.m_LangList.GetString("Form_AddUser_Label_Birthday");
            Label_DeptID.Text = RootForm.m_LangList.GetString("Form_AddUser_Label_DeptID");
            Label_Dept1.Text = RootForm.m_LangList.GetString("Form_AddUser_Label_Dept1");
            Label_Dept2.Text = RootForm.m_LangList.GetString("Form_AddUser_Label_Dept2");
            Label_Hint.Text = RootForm.m_LangList.GetString("Form_AddUser_Label_Hint");

            // Item order matches the stored values "", "Male", "Female".
            int nGender = ComboBox_Gender.SelectedIndex;
            ComboBox_Gender.Items.Clear();
            ComboBox_Gender.Items.Add(RootForm.m_LangList.GetString("Form_AddUser_Gender_None"));
            ComboBox_Gender.Items.Add(RootForm.m_LangList.GetString("Form_AddUser_Gender_Male"));
            ComboBox_Gender.Items.Add(RootForm.m_LangList.GetString("Form_AddUser_Gender_Female"));
            // The rebuild keeps the current choice, and -1 (nothing selected) becomes the empty
            // gender.
            ComboBox_Gender.SelectedIndex = (nGender < 0 ? 0 : nGender);

            ToolTip_Hint.SetToolTip(Button_Back, RootForm.m_LangList.GetString("String_BackUI"));
            ToolTip_Hint.SetToolTip(Button_Save, RootForm.m_LangList.GetString("Form_AddUser_Btn_Save"));
        }

        public void ConstructUI()
        {
            // The opener is the form still shown when its button was pressed: UserForm, or else the
            // patient list (Form.ActiveForm stays unset under Mono without a window manager).
            m_BackForm = m_UserForm.Visible ? (Form)m_UserForm : Application.OpenForms["UserSelectForm"];

            // Clearing the path keeps an image picked in an earlier session from being copied on
            // this save.
            m_strUserImgPath = "";
            TextBox_Name.Text = "";
            TextBox_ID.Text = "";
            TextBox_MedicalID.Text = "";
            TextBox_Phone.Text = "";
            ComboBox_Gender.SelectedIndex = 0;
            DateTimePicker_Birthday.Value = DateTime.Today;
            // An unchecked picker means "no birthday". Only a parsed stored value checks it.
            DateTimePicker_Birthday.Checked = false;
            TextBox_DeptID.Text = "";
            TextBox_Dept1.Text = "";
            TextBox_Dept2.Text = "";
            PictureBox_UserImg.Image = UseImage.Profile_Img;

            if (m_bModify)
            {
                this.Text = RootForm.m_LangList.GetString("Form_EditUser_Title");
                Label_Title.Text = RootForm.m_LangList.GetString("Form_AddUser_Label_Title_Modify");
                Button_UserImg.Text = RootForm.m_LangList.GetString("Form_AddUser_EditUserImg");

                LoadUserData();
            }
            else
            {
                this.Text = RootForm.m_LangList.GetString("Form_AddUser_Title");
                Label_Title.Text = RootForm.m_LangList.GetString("Form_AddUser_Label_Title_Add");
                Button_UserImg.Text = RootForm.m_LangList.GetString("Form_AddUser_AddUserImg");
            }
        }

        private void LoadUserData()
        {
            Hashtable hashCondition = new Hashtable();
            hashCondition.Add("@member_id", m_nMemberID.ToString());

            mSQLiteControl mDBMgr = new mSQLiteControl();
            Hashtable htData = mDBMgr.GetSingleData("SELECT * FROM UserRecord WHERE member_id=@member_id", hashCondition);
            // With no row, the fields stay as ConstructUI cleared them.
            if (htData == null)
            { return; }

            TextBox_Name.Text = htData["fname"].ToString();
            TextBox_ID.Text = htData["uid"].ToString();
            TextBox_MedicalID.Text = htData["medical_id"].ToString();
            TextBox_Phone.Text = htData["cellphone"].ToString();
            TextBox_DeptID.Text = htData["dept_id"].ToString();
            TextBox_Dept1.Text = htData["dept1"].ToString();
            TextBox_Dept2.Text = htData["dept2"].ToString();

            string strGender = htData["gender"].ToString();
            ComboBox_Gender.SelectedIndex = (strGender.Equals("Male") ? 1 : (strGender.Equals("Female") ? 2 : 0));

            // Same format UserForm parses for the age.
            DateTime dtBirth;
            // When parsing fails the picker stays unchecked, so the next save writes an empty
            // birthday.
            if (DateTime.TryParseExact(htData["birthday"].ToString(), "yyyy/M/dd", CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out dtBirth))
            {
                DateTimePicker_Birthday.Value = dtBirth;
                DateTimePicker_Birthday.Checked = true;
            }

            // Without a stored image the default profile image from ConstructUI stays.
            Image UserImage = mImgFileManager.GetImage(m_nMemberID.ToString(), m_strImgFileName);
            if (UserImage != null)
            { PictureBox_UserImg.Image = UserImage; }
        }

        /// <summary>
        /// True when another patient (not the one being edited) matches strWhere.
        /// </summary>
        private bool HasSameData(mSQLiteControl mDBMgr, string strWhere, Hashtable hashCondition)
        {
            // This adds @member_id to the caller's table, so every later check must Clear the
            // table first, or Hashtable.Add throws on the duplicate key.
            hashCondition.Add("@member_id", m_nMemberID.ToString());
            // The row being edited is excluded, so a patient saved again with unchanged values
            // does not count as its own duplicate. m_nMemberID stays -1 unless SetParams sets it.
            List<Hashtable> listData = mDBMgr.GetData("SELECT COUNT(*) AS CC FROM UserRecord WHERE member_id<>@member_id AND " + strWhere, hashCondition);

            return (listData != null) && (0 < listData.Count) && (0 < Convert.ToInt32(listData[0]["CC"]));
        }

        private void Button_Save_Click(object sender, EventArgs e)
        {
            string strName = TextBox_Name.Text.Trim();
            string strUID = TextBox_ID.Text.Trim();
            string strMedicalID = TextBox_MedicalID.Text.Trim();
            string strPhone = TextBox_Phone.Text.Trim();
            string strDeptID = TextBox_DeptID.Text.Trim();
            string strDept1 = TextBox_Dept1.Text.Trim();
            string strKey = "";

            if (mUtilityManager.IsEmptyString(strName))
            { strKey = "Form_AddUser_Empty"; }
            else if (mUtilityManager.IsEmptyString(strUID))
            { strKey = "Form_AddUser_Empty2"; }

            mSQLiteControl mDBMgr = new mSQLiteControl();
            Hashtable hashCondition = new Hashtable();

            // The checks run in order and stop at the first failure, so only one error message
            // shows.
            if (strKey.Length == 0)
            {
                hashCondition.Add("@uid", strUID);
                if (HasSameData(mDBMgr, "uid=@uid", hashCondition))
                { strKey = "Form_AddUser_SameID"; }
            }
            // The medical id is checked only when filled, so many patients may leave it empty.
            if (strKey.Length == 0 && mUtilityManager.IsRealString(strMedicalID))
            {
                hashCondition.Clear();
                hashCondition.Add("@medical_id", strMedicalID);
                if (HasSameData(mDBMgr, "medical_id=@medical_id", hashCondition))
                { strKey = "Form_AddUser_SameMedicalID"; }
            }
            // Name and phone are checked as a pair, and only when a phone is given.
            if (strKey.Length == 0 && mUtilityManager.IsRealString(strPhone))
            {
                hashCondition.Clear();
                hashCondition.Add("@fname", strName);
                hashCondition.Add("@cellphone", strPhone);
                if (HasSameData(mDBMgr, "fname=@fname AND cellphone=@cellphone", hashCondition))
                { strKey = "Form_AddUser_SameNamePhone"; }
            }
            // dept_id is checked together with dept1 even when dept1 is empty.
            if (strKey.Length == 0 && mUtilityManager.IsRealString(strDeptID))
            {
                hashCondition.Clear();
                hashCondition.Add("@dept_id", strDeptID);
                hashCondition.Add("@dept1", strDept1);
                if (HasSameData(mDBMgr, "dept_id=@dept_id AND dept1=@dept1", hashCondition))
                { strKey = "Form_AddUser_SameDeptIDDept1"; }
            }

            if (strKey.Length != 0)
            {
                MessageBox.Show(RootForm.m_LangList.GetString(strKey), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // RootForm.CheckDatsBaseTime decrypts updatetime with key 1 as yyyy-MM-dd at every start.
            string strToday = mCryptManager.EncryptString(DateTime.Now.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture), 1);
            string[] strGender = { "", "Male", "Female" };

            // Clear drops the @member_id left by the last HasSameData call. The UPDATE branch then
            // adds it again once.
            hashCondition.Clear();
            hashCondition.Add("@fname", strName);
            hashCondition.Add("@uid", strUID);
            hashCondition.Add("@medical_id", strMedicalID);
            hashCondition.Add("@dept_id", strDeptID);
            hashCondition.Add("@cellphone", strPhone);
            // This format must match the TryParseExact in LoadUserData: month without a leading
            // zero and a two-digit day. An unchecked picker stores an empty birthday.
            hashCondition.Add("@birthday", (DateTimePicker_Birthday.Checked ? DateTimePicker_Birthday.Value.ToString("yyyy/M/dd", CultureInfo.InvariantCulture) : ""));
            // Math.Max maps a selection of -1 to the empty gender.
            hashCondition.Add("@gender", strGender[Math.Max(ComboBox_Gender.SelectedIndex, 0)]);
            hashCondition.Add("@dept1", strDept1);
            hashCondition.Add("@dept2", TextBox_Dept2.Text.Trim());
            hashCondition.Add("@updatetime", strToday);

            string strSql;
            if (m_bModify)
            {
                strSql = "UPDATE UserRecord SET fname=@fname, uid=@uid, medical_id=@medical_id, dept_id=@dept_id, cellphone=@cellphone, "
                       + "birthday=@birthday, gender=@gender, dept1=@dept1, dept2=@dept2, updatetime=@updatetime WHERE member_id=@member_id";
                hashCondition.Add("@member_id", m_nMemberID.ToString());
            }
            else
            {
                // Columns this form does not show get empty strings or 0. createtime and
                // updatetime get the same encrypted day.
                strSql = "INSERT INTO UserRecord(fname, lname, uid, medical_id, dept_id, cellphone, birthday, gender, homeaddress, imgfilepath, "
                       + "dept1, dept2, dept3, memo1, memo2, createtime, updatetime, runupload, runupdate) "
                       + "VALUES(@fname, '', @uid, @medical_id, @dept_id, @cellphone, @birthday, @gender, '', '', "
                       + "@dept1, @dept2, '', '', '', @updatetime, @updatetime, 0, 0)";
            }

            if (!mDBMgr.SetData(strSql, hashCondition))
            {
                MessageBox.Show(RootForm.m_LangList.GetString(m_bModify ? "Form_AddUser_ModifyFailed" : "Form_AddUser_AddFailed"), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (!m_bModify)
            {
                // The new row's id is taken as the highest member_id in the table. The image copy
                // and UserForm both use this id.
                List<Hashtable> listData = mDBMgr.GetData("SELECT MAX(member_id) AS CC FROM UserRecord", new Hashtable());
                if (listData != null && 0 < listData.Count)
                { m_nMemberID = Convert.ToInt32(listData[0]["CC"]); }
            }

            // The copy runs only after the id is known, so a new patient's image goes under its
            // new folder. An image picked and then left with Back is never copied.
            if (mUtilityManager.IsRealString(m_strUserImgPath))
            { mImgFileManager.CopyImg(m_nMemberID.ToString(), m_strImgFileName, m_strUserImgPath); }

            MessageBox.Show(RootForm.m_LangList.GetString(m_bModify ? "Form_AddUser_ModifyOK" : "Form_AddUser_AddOK"), "", MessageBoxButtons.OK, MessageBoxIcon.Information);

            if (m_UserForm != null)
            { m_UserForm.SetNowMemberID(m_nMemberID); }

            // After a save the patient always opens in UserForm, even when the patient list opened
            // this form.
            GoBack(m_UserForm);
        }

        private void Button_UserImg_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlgOpen = new OpenFileDialog();
            dlgOpen.Title = RootForm.m_LangList.GetString("Form_AddUser_ChooseUserImg");
            dlgOpen.Filter = "Image|*.jpg;*.jpeg;*.png;*.bmp";

            if (dlgOpen.ShowDialog() == DialogResult.OK)
            {
                Image UserImage = mImgFileManager.GetImageByFullPath(dlgOpen.FileName);
                if (UserImage == null)
                {
                    MessageBox.Show(RootForm.m_LangList.GetString("Form_AddUser_LoadUserImageFailed"), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    PictureBox_UserImg.Image = UserImage;
                    // The path is kept only after the image loads, so Save copies only a file that
                    // could be read.
                    m_strUserImgPath = dlgOpen.FileName;
                }
            }
            dlgOpen.Dispose();
        }

        private void GoBack(Form NextForm)
        {
            // The flag stays raised while forms switch, so FormClosing handlers that test it skip
            // the exit prompt.
            RootForm.m_bClose = true;

            if (NextForm != null)
            {
                // Manual placement makes the next form take this form's position even on its first
                // Show.
                NextForm.StartPosition = FormStartPosition.Manual;
                NextForm.Location = new Point(this.Location.X, this.Location.Y);
                NextForm.Show();
            }
            this.Hide();

            if (NextForm != null)
            { NextForm.Refresh(); }

            RootForm.m_bClose = false;
        }

        private void Button_Back_Click(object sender, EventArgs e)
        {
            GoBack(m_BackForm);
        }

        private void Button_Back_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        private void Button_Back_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        private void UserAddForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (RootForm.m_bClose)
            { return; }

            // The flag is raised before the prompt, so the closing that Application.Exit starts
            // does not ask again. Answering No lowers it.
            RootForm.m_bClose = true;

            if (MessageBox.Show(RootForm.m_LangList.GetString("Strings_Close_Msg"), RootForm.m_LangList.GetString("Strings_Close_Title"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            { Application.Exit(); }
            else
            {
                e.Cancel = true;
                RootForm.m_bClose = false;
            }
        }
    }
}
