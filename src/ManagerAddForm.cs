/*
 * Provides the logic for a dialog that either creates a manager account or edits an existing one
 * in the ManagerRecord table, through mSQLiteControl queries. Callers set the mode with SetParams,
 * hand over the forms to return to with SetFormToUse, and then call ConstructUI, which sets up the
 * dialog for create or edit mode and, when editing, loads the row through LoadUserData.
 * LoadUserData records the stored level in m_nLevel, and Button_Save_Click later uses it to work
 * out the level it writes back. Saving and going back both show the parent forms again and hide
 * this one. Closing the window in any other way asks whether to quit the whole application. The
 * static RootForm.m_bClose flag lets these paths get past that prompt.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace EllaFen
{
    public partial class ManagerAddForm : Form
    {
        /// <summary>
        /// Forms to show and refresh when this dialog returns. Either may be null, and every use
        /// checks for that.
        /// </summary>
        private SetupForm m_SetupForm;
        private ManagerListForm m_ManagerListForm;

        /// <summary>
        /// Starts true, so a form that never gets SetParams builds the first-admin layout in
        /// ConstructUI and saves the new row with level "1".
        /// </summary>
        private bool m_bCreateAdmin = true;
        /// <summary>
        /// Chooses the edit branch over the create branch in both ConstructUI and
        /// Button_Save_Click.
        /// </summary>
        private bool m_bModify;
        /// <summary>
        /// Picks which table of edit rights LoadUserData applies.
        /// </summary>
        private bool m_bModifyPermissions;
        /// <summary>
        /// Set just before a programmatic Close so that ManagerAddForm_FormClosing returns without
        /// asking to quit. ConstructUI clears it again.
        /// </summary>
        private bool m_bCloseThisForm;
        /// <summary>
        /// Compared with m_nModifyID in LoadUserData to tell whether the user is editing their own
        /// record.
        /// </summary>
        private int m_nOriID;
        /// <summary>
        /// manager_id of the row being edited. It is the key for the load, update and
        /// reset-password queries.
        /// </summary>
        private int m_nModifyID;
        /// <summary>
        /// Stored level of the loaded row. It stays 0 until LoadUserData runs and decides the level
        /// written when saving an edit.
        /// </summary>
        private int m_nLevel;

        public ManagerAddForm()
        {
            InitializeComponent();

            InitialUI();
        }

        /// <summary>
        /// Stores the mode only and does not touch the controls. Call ConstructUI afterwards for
        /// the values to take effect.
        /// </summary>
        public void SetParams(bool bCreateAdmin, bool bModify, bool bModifyPermissions, int nModifyID, int nOriID)
        {
            m_bCreateAdmin = bCreateAdmin;

            m_bModify = bModify;
            m_bModifyPermissions = bModifyPermissions;
            m_nModifyID = nModifyID;
            m_nOriID = nOriID;
        }

        public void SetFormToUse(SetupForm _SetupForm, ManagerListForm _ManagerListForm)
        {
            m_SetupForm = _SetupForm;
            m_ManagerListForm = _ManagerListForm;
        }

        private void InitialUI()
        {

        }


        /// <summary>
        /// Fills in the fixed captions and tooltips from the language list. The window title, the
        /// title label and the two password labels depend on the mode, so ConstructUI sets those
        /// and overwrites any values set here.
        /// </summary>
        public void ChangeUILanguage()
        {
            Label_Name.Text = RootForm.m_LangList.GetString("Form_ManagerAdd_Label_Name");
            Label_ID.Text = RootForm.m_LangList.GetString("Form_ManagerAdd_Label_ID");
            Label_OldPassword.Text = RootForm.m_LangList.GetString("Form_ManagerAdd_Label_OldPassword");
            Button_ResetPassword.Text = RootForm.m_LangList.GetString("Form_ManagerAdd_Button_ResetPassword");
            Label_Authority.Text = RootForm.m_LangList.GetString("Form_ManagerAdd_Label_Authority");
            CheckBox_Add.Text = RootForm.m_LangList.GetString("Form_ManagerAdd_CheckBox_Add");
            CheckBox_Diagnosis.Text = RootForm.m_LangList.GetString("Form_ManagerAdd_CheckBox_Diagnosis");
            CheckBox_Manage.Text = RootForm.m_LangList.GetString("Form_ManagerAdd_CheckBox_Manage");

            ToolTip_Hint.SetToolTip(Button_Back, RootForm.m_LangList.GetString("String_BackUI"));
            ToolTip_Hint.SetToolTip(Button_Save, RootForm.m_LangList.GetString("Form_AddUser_Btn_Save"));
        }

        /// <summary>
        /// Rebuilds the controls for the current mode. Calling it again resets the field and
        /// checkbox states, so the form can be reused for another record.
        /// </summary>
        public void ConstructUI()
        {
            // Starts with all permission rows shown so that each branch below only has to hide
            // rows. The Diagnosis row stays visible only when the software mode is "B".
            Panel_Add.Visible = true;
            Panel_Manage.Visible = true;

            if (RootForm.m_strSoftwareMode.Equals("B"))
            { Panel_Diagnosis.Visible = true; }
            else
            { Panel_Diagnosis.Visible = false; }

            // Edit mode locks the account ID, shows the old-password and reset rows, and lets
            // LoadUserData decide which of the other fields are enabled.
            if ( m_bModify )
            {
                this.Text = RootForm.m_LangList.GetString("Form_ManagerAdd_Title1");
                Label_Title.Text = RootForm.m_LangList.GetString("Form_ManagerAdd_Label_Title1");
                Label_Password.Text = RootForm.m_LangList.GetString("Form_ManagerAdd_Label_NewPassword");
                Label_Password2.Text = RootForm.m_LangList.GetString("Form_ManagerAdd_Label_NewPassword2");

                TextBox_ID.Enabled = false;
                Panel_OldPassword.Visible = true;
                Panel_ResetPassowrd.Visible = true;
                Button_Back.Visible = true;
                Panel_Seperate1.Visible = true;

                LoadUserData();
            }
            else
            {
                Label_Password.Text = RootForm.m_LangList.GetString("Form_ManagerAdd_Label_Password");
                Label_Password2.Text = RootForm.m_LangList.GetString("Form_ManagerAdd_Label_Password2");

                TextBox_ID.Enabled = true;
                TextBox_Name.Enabled = true;
                Panel_OldPassword.Visible = false;
                Panel_ResetPassowrd.Visible = false;
                // ClearUIData runs before the enable flags are set. A create after an edit
                // therefore starts empty, with every checkbox unchecked.
                ClearUIData();
                TextBox_OldPassword.Enabled = true;
                TextBox_Password.Enabled = true;
                TextBox_Password2.Enabled = true;

                // First-admin creation hides the back button and all permission rows, and forces
                // the three checkboxes on. The save then writes 1 for each flag and level "1".
                if ( m_bCreateAdmin )
                {
                    this.Text = RootForm.m_LangList.GetString("Form_ManagerAdd_Title2");
                    Label_Title.Text = RootForm.m_LangList.GetString("Form_ManagerAdd_Label_Title2");
                    Button_Back.Visible = false;
                    Panel_Seperate1.Visible = false;
                    Panel_OldPassword.Visible = false;
                    Panel_ResetPassowrd.Visible = false;

                    Panel_Add.Visible = false;
                    Panel_Diagnosis.Visible = false;
                    Panel_Manage.Visible = false;

                    CheckBox_Add.Checked = true;
                    CheckBox_Diagnosis.Checked = true;
                    CheckBox_Manage.Checked = true;

                    CheckBox_Add.Enabled = false;
                    CheckBox_Diagnosis.Enabled = false;
                    CheckBox_Manage.Enabled = false;
                }
                else
                {
                    this.Text = RootForm.m_LangList.GetString("Form_ManagerAdd_Title");
                    Label_Title.Text = RootForm.m_LangList.GetString("Form_ManagerAdd_Label_Title");
                    Button_Back.Visible = true;

                    CheckBox_Add.Enabled = true;
                    CheckBox_Diagnosis.Enabled = true;
                    CheckBox_Manage.Enabled = true;
                }
            }

            // Re-armed on each build, so a later close by the user prompts again.
            m_bCloseThisForm = false;
        }

        /// <summary>
        /// Reads the row for m_nModifyID and fills the fields. It also enables or disables them
        /// from m_bModifyPermissions, from whether the user is editing their own record, and from
        /// the stored level. If no row comes back it returns early and leaves the controls as they
        /// were.
        /// </summary>
        private void LoadUserData()
        {
            string strSql;

            Hashtable hashCondition = new Hashtable();

            EllaFen.FileMgr.mSQLiteControl mDBMgr = new EllaFen.FileMgr.mSQLiteControl();

            strSql = "SELECT * FROM ManagerRecord WHERE manager_id=@manager_id";
            hashCondition.Clear();
            hashCondition.Add("@manager_id", m_nModifyID.ToString());
            Hashtable htData = mDBMgr.GetSingleData(strSql, hashCondition);

            if (htData == null)
            {
                hashCondition = null;
                mDBMgr = null;
                return;
            }

            bool bCanEditName = true;
            bool bCanEditPassword = true;
            bool bCanEditPermissions = true;
            bool bCanEditPermissions2 = true;
            bool bCanEditPermissions3 = true;

            // bCanEditPermissions enables the password boxes and the reset button.
            // bCanEditPermissions2 enables the checkboxes. bCanEditPassword only decides whether
            // the old password is filled in. bCanEditPermissions3 forces all three checkboxes to
            // checked. For example, someone editing their own row at level "1" gets an editable
            // name and password boxes, an empty old-password box, and disabled but checked
            // permissions.
            if (m_bModifyPermissions)
            {
                if (m_nOriID == m_nModifyID)
                {
                    if (htData["level"].ToString().Equals("-1") || htData["level"].ToString().Equals("0") || htData["level"].ToString().Equals("1"))
                    {
                        bCanEditName = true;
                        bCanEditPassword = false;
                        bCanEditPermissions = true;
                        bCanEditPermissions2 = false;
                        bCanEditPermissions3 = true;
                    }
                    else
                    {
                        bCanEditName = true;
                        bCanEditPassword = false;
                        bCanEditPermissions = true;
                        bCanEditPermissions2 = true;
                        bCanEditPermissions3 = false;
                    }
                }
                else
                {
                    if (htData["level"].ToString().Equals("-1") || htData["level"].ToString().Equals("0") || htData["level"].ToString().Equals("1"))
                    {
                        bCanEditName = true;
                        bCanEditPassword = true;
                        bCanEditPermissions = false;
                        bCanEditPermissions2 = false;
                        bCanEditPermissions3 = true;
                    }
                    else
                    {
                        bCanEditName = true;
                        bCanEditPassword = true;
                        bCanEditPermissions = false;
                        bCanEditPermissions2 = true;
                        bCanEditPermissions3 = false;
                    }
                }
            }
            else
            {
                // Without m_bModifyPermissions, level "-1" gets locked password boxes but a
                // filled-in old password. Level "1" and any level other than "-1" or "3" get open
                // password boxes and locked checkboxes. Level "3" also locks the name.
                if (htData["level"].ToString().Equals("-1"))
                {
                    bCanEditName = true;
                    bCanEditPassword = true;
                    bCanEditPermissions = false;
                    bCanEditPermissions2 = false;
                    bCanEditPermissions3 = true;
                }
                else if (htData["level"].ToString().Equals("1"))
                {
                    bCanEditName = true;
                    bCanEditPassword = false;
                    bCanEditPermissions = true;
                    bCanEditPermissions2 = false;
                    bCanEditPermissions3 = true;
                }
                else if (htData["level"].ToString().Equals("3"))
                {
                    bCanEditName = false;
                    bCanEditPassword = false;
                    bCanEditPermissions = true;
                    bCanEditPermissions2 = false;
                    bCanEditPermissions3 = false;
                }
                else
                {
                    bCanEditName = true;
                    bCanEditPassword = false;
                    bCanEditPermissions = true;
                    bCanEditPermissions2 = false;
                    bCanEditPermissions3 = false;
                }
            }

            TextBox_Name.Enabled = bCanEditName;
            TextBox_OldPassword.Enabled = bCanEditPermissions;
            TextBox_Password.Enabled = bCanEditPermissions;
            TextBox_Password2.Enabled = bCanEditPermissions;
            Button_ResetPassword.Enabled = bCanEditPermissions;
            CheckBox_Add.Enabled = bCanEditPermissions2;
            CheckBox_Diagnosis.Enabled = bCanEditPermissions2;
            CheckBox_Manage.Enabled = bCanEditPermissions2;

            // Keep this before the save runs. It parses the stored level as an integer, and
            // non-numeric text would throw here.
            m_nLevel = Convert.ToInt32(htData["level"]);

            TextBox_Name.Text = htData["fname"].ToString();
            TextBox_ID.Text = htData["id"].ToString();
            // When the old password is not filled in, the user must type it, because
            // Button_Save_Click rejects an empty or mismatching old password.
            TextBox_OldPassword.Text = (bCanEditPassword ? htData["password"].ToString() : "");
            TextBox_Password.Text = "";
            TextBox_Password2.Text = "";

            // A stored flag of "0" unchecks the box and any other value checks it, unless
            // bCanEditPermissions3 forces it on.
            if (bCanEditPermissions3)
            { CheckBox_Add.Checked = true; }
            else
            { CheckBox_Add.Checked = (htData["addImg"].ToString().Equals("0") ? false : true); }

            if (bCanEditPermissions3)
            { CheckBox_Diagnosis.Checked = true; }
            else
            { CheckBox_Diagnosis.Checked = (htData["diagnosis"].ToString().Equals("0") ? false : true); }

            if (bCanEditPermissions3)
            { CheckBox_Manage.Checked = true; }
            else
            { CheckBox_Manage.Checked = (htData["manage"].ToString().Equals("0") ? false : true); }
        }

        /// <summary>
        /// Resets every text field and unchecks all three permission boxes. It does not change
        /// which controls are enabled or visible.
        /// </summary>
        private void ClearUIData()
        {
            TextBox_Name.Text = "";
            TextBox_ID.Text = "";
            TextBox_OldPassword.Text = "";
            TextBox_Password.Text = "";
            TextBox_Password2.Text = "";

            CheckBox_Add.Checked = false;
            CheckBox_Diagnosis.Checked = false;
            CheckBox_Manage.Checked = false;
        }

        /// <summary>
        /// Skips the prompt when the dialog closes itself (m_bCloseThisForm) or when another path
        /// has already set RootForm.m_bClose. Otherwise it sets the flag before asking so that
        /// forms closed during Application.Exit do not ask again. On No it cancels the close and
        /// clears the flag.
        /// </summary>
        private void ManagerAddForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (m_bCloseThisForm)
            { return; }

            if (RootForm.m_bClose)
            { return; }

            RootForm.m_bClose = true;

            if (MessageBox.Show(RootForm.m_LangList.GetString("Strings_Close_Msg"), RootForm.m_LangList.GetString("Strings_Close_Title"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            { Application.Exit(); }
            else
            {
                e.Cancel = true;
                RootForm.m_bClose = false;
            }
        }

        /// <summary>
        /// Checks the input, then either updates the row for m_nModifyID or inserts a new row. Each
        /// check that fails shows a message and leaves the form open with its input intact, except
        /// that mismatched passwords during creation clear both password boxes.
        /// </summary>
        private void Button_Save_Click(object sender, EventArgs e)
        {
            string strName = TextBox_Name.Text.Trim();
            string strID = TextBox_ID.Text.Trim();
            string strPassword = TextBox_Password.Text;
            string strPassword2 = TextBox_Password2.Text;
            string strOldPassword = TextBox_OldPassword.Text;
            string strSql;

            Hashtable hashCondition = new Hashtable();

            EllaFen.FileMgr.mSQLiteControl mDBMgr = new EllaFen.FileMgr.mSQLiteControl();

            // Edit path. The old password must be non-empty and must equal the stored password,
            // read again from the database, before anything is written.
            if (m_bModify)
            {
                if (EllaFen.Utility.mUtilityManager.IsEmptyString(strOldPassword))
                {
                    hashCondition = null;
                    mDBMgr = null;

                    MessageBox.Show(RootForm.m_LangList.GetString("Form_ManagerAdd_EmptyPassword"), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                if (EllaFen.Utility.mUtilityManager.IsEmptyString(strName))
                {
                    hashCondition = null;
                    mDBMgr = null;

                    MessageBox.Show(RootForm.m_LangList.GetString("Form_ManagerAdd_EmptyName"), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                strSql = "SELECT * FROM ManagerRecord WHERE manager_id=@manager_id";
                hashCondition.Clear();
                hashCondition.Add("@manager_id", m_nModifyID.ToString());
                Hashtable htData = mDBMgr.GetSingleData(strSql, hashCondition);

                if (htData == null)
                {
                    hashCondition = null;
                    mDBMgr = null;

                    MessageBox.Show(RootForm.m_LangList.GetString("Form_ManagerAdd_EmptyData"), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                if (!strOldPassword.Equals(htData["password"].ToString()))
                {
                    hashCondition = null;
                    mDBMgr = null;

                    MessageBox.Show(RootForm.m_LangList.GetString("Form_ManagerAdd_OldPasswordError"), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // A password is written only when either new-password box holds a real string, and
                // then both must match. Otherwise the second UPDATE leaves the password column
                // unchanged.
                if (EllaFen.Utility.mUtilityManager.IsRealString(strPassword) || EllaFen.Utility.mUtilityManager.IsRealString(strPassword2))
                {
                    if (!strPassword.Equals(strPassword2))
                    {
                        hashCondition = null;
                        mDBMgr = null;

                        MessageBox.Show(RootForm.m_LangList.GetString("Form_ManagerAdd_NewPasswordError"), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    strSql = "UPDATE ManagerRecord SET fname=@fname, "
                                                   + "password=@password, "
                                                   + "level=@level, "
                                                   + "addImg=@addImg, "
                                                   + "diagnosis=@diagnosis, "
                                                   + "manage=@manage "
                                           + "WHERE manager_id=@manager_id";
                    hashCondition.Clear();
                    hashCondition.Add("@fname", strName);
                    hashCondition.Add("@password", strPassword);
                    hashCondition.Add("@manager_id", m_nModifyID.ToString());
                    // Only a stored level of 2 or 3 follows the Manage checkbox: checked gives
                    // "2", unchecked gives "3". Any other level, such as 1, is written back as it
                    // was loaded.
                    hashCondition.Add("@level", ((m_nLevel == 2 || m_nLevel == 3) ? (CheckBox_Manage.Checked ? "2" : "3") : m_nLevel.ToString()));
                    hashCondition.Add("@addImg", (CheckBox_Add.Checked ? "1" : "0"));
                    hashCondition.Add("@diagnosis", (CheckBox_Diagnosis.Checked ? "1" : "0"));
                    hashCondition.Add("@manage", (CheckBox_Manage.Checked ? "1" : "0"));
                }
                else
                {
                    strSql = "UPDATE ManagerRecord SET fname=@fname, "
                                                   + "level=@level, "
                                                   + "addImg=@addImg, "
                                                   + "diagnosis=@diagnosis, "
                                                   + "manage=@manage "
                                           + "WHERE manager_id=@manager_id";
                    hashCondition.Clear();
                    hashCondition.Add("@fname", strName);
                    hashCondition.Add("@manager_id", m_nModifyID.ToString());
                    hashCondition.Add("@level", ((m_nLevel == 2 || m_nLevel == 3) ? (CheckBox_Manage.Checked ? "2" : "3") : m_nLevel.ToString()));
                    hashCondition.Add("@addImg", (CheckBox_Add.Checked ? "1" : "0"));
                    hashCondition.Add("@diagnosis", (CheckBox_Diagnosis.Checked ? "1" : "0"));
                    hashCondition.Add("@manage", (CheckBox_Manage.Checked ? "1" : "0"));
                }

                // A failed write shows the EmptyData message and returns without leaving the
                // dialog.
                if (!mDBMgr.SetData(strSql, hashCondition))
                {
                    hashCondition = null;
                    mDBMgr = null;

                    MessageBox.Show(RootForm.m_LangList.GetString("Form_ManagerAdd_EmptyData"), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                MessageBox.Show(RootForm.m_LangList.GetString("Form_ManagerAdd_EditOK"), "", MessageBoxButtons.OK, MessageBoxIcon.Information);

                hashCondition = null;
                mDBMgr = null;

                // m_bClose is held true while the parent forms are shown and rebuilt, so a
                // FormClosing handler that checks it, like this form's, returns without prompting.
                // It is cleared once the handover is done.
                RootForm.m_bClose = true;

                if (m_SetupForm != null)
                { m_SetupForm.Show(); }

                if (m_ManagerListForm != null)
                { m_ManagerListForm.Show(); }

                this.Hide();

                if (m_SetupForm != null)
                { m_SetupForm.Refresh(); }

                if (m_ManagerListForm != null)
                { m_ManagerListForm.ConstructUI(); }

                RootForm.m_bClose = false;
            }
            else
            {
                // Create path. Name, ID and both passwords are all required, and the two passwords
                // must match.
                if (EllaFen.Utility.mUtilityManager.IsEmptyString(strName) ||
                    EllaFen.Utility.mUtilityManager.IsEmptyString(strID) ||
                    EllaFen.Utility.mUtilityManager.IsEmptyString(strPassword) ||
                    EllaFen.Utility.mUtilityManager.IsEmptyString(strPassword2))
                {
                    hashCondition = null;
                    mDBMgr = null;

                    MessageBox.Show(RootForm.m_LangList.GetString("Form_ManagerAdd_Empty"), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                if (!strPassword.Equals(strPassword2))
                {
                    hashCondition = null;
                    mDBMgr = null;

                    MessageBox.Show(RootForm.m_LangList.GetString("Form_ManagerAdd_PwdError"), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    TextBox_Password.Text = "";
                    TextBox_Password2.Text = "";
                    return;
                }

                // Rejects an ID already used by a row whose level is not -1. For example, if the
                // ID exists only on a level -1 row, CC is 0 and the insert goes ahead. If it
                // exists on a level 3 row, CC is 1 and SaveNG2 is shown.
                strSql = "SELECT COUNT(*) AS CC FROM ManagerRecord WHERE id=@id AND level<>@level";
                hashCondition.Clear();
                hashCondition.Add("@id", strID);
                hashCondition.Add("@level", -1);
                List<Hashtable> htData = mDBMgr.GetData(strSql, hashCondition);
                // A null or empty result counts as a failed save rather than as a zero count.
                if (htData == null || 0 >= htData.Count)
                {
                    hashCondition = null;
                    mDBMgr = null;

                    MessageBox.Show(RootForm.m_LangList.GetString("Form_ManagerAdd_SaveNG"), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                int nCount = Convert.ToInt32(htData[0]["CC"]);

                if (0 < nCount)
                {
                    hashCondition = null;
                    mDBMgr = null;
                    htData = null;

                    MessageBox.Show(RootForm.m_LangList.GetString("Form_ManagerAdd_SaveNG2"), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                strSql = "INSERT INTO ManagerRecord(fname, lname, id, password, level, addImg, diagnosis, manage) values(@fname, @lname, @id, @password, @level, @addImg, @diagnosis, @manage)";
                hashCondition.Clear();
                hashCondition.Add("@fname", strName);
                hashCondition.Add("@lname", "");
                hashCondition.Add("@id", strID);
                hashCondition.Add("@password", strPassword);
                // A first admin gets level "1". Otherwise Manage decides between "2" and "3", the
                // same mapping the edit path uses.
                hashCondition.Add("@level", (m_bCreateAdmin ? "1" : (CheckBox_Manage.Checked ? "2" : "3")));
                hashCondition.Add("@addImg", (CheckBox_Add.Checked ? "1" : "0"));
                hashCondition.Add("@diagnosis", (CheckBox_Diagnosis.Checked ? "1" : "0"));
                hashCondition.Add("@manage", (CheckBox_Manage.Checked ? "1" : "0"));

                if (!mDBMgr.SetData(strSql, hashCondition))
                {
                    hashCondition = null;
                    mDBMgr = null;
                    htData = null;


                    MessageBox.Show(RootForm.m_LangList.GetString("Form_ManagerAdd_SaveNG"), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                hashCondition = null;
                mDBMgr = null;
                htData = null;

                MessageBox.Show(RootForm.m_LangList.GetString("Form_ManagerAdd_SaveOK"), "", MessageBoxButtons.OK, MessageBoxIcon.Information);

                // In first-admin mode the form closes itself. Setting m_bCloseThisForm first makes
                // FormClosing return without the quit prompt. Other creations return to the parent
                // forms as an edit does.
                if (m_bCreateAdmin)
                {
                    m_bCloseThisForm = true;
                    Close();
                }
                else
                {
                    RootForm.m_bClose = true;

                    if (m_SetupForm != null)
                    { m_SetupForm.Show(); }

                    if (m_ManagerListForm != null)
                    { m_ManagerListForm.Show(); }

                    this.Hide();

                    if (m_SetupForm != null)
                    { m_SetupForm.Refresh(); }

                    if (m_ManagerListForm != null)
                    { m_ManagerListForm.ConstructUI(); }

                    RootForm.m_bClose = false;
                }
            }
        }

        /// <summary>
        /// Shows the parent forms again without saving and hides this form, guarding with m_bClose
        /// around the handover as Save does. The form is hidden rather than closed, so ConstructUI
        /// must run again before it is reused.
        /// </summary>
        private void Button_Back_Click(object sender, EventArgs e)
        {
            RootForm.m_bClose = true;

            if (m_SetupForm != null)
            { m_SetupForm.Show(); }

            if (m_ManagerListForm != null)
            { m_ManagerListForm.Show(); }

            this.Hide();

            if (m_SetupForm != null)
            { m_SetupForm.Refresh(); }

            if (m_ManagerListForm != null)
            { m_ManagerListForm.ConstructUI(); }

            RootForm.m_bClose = false;
        }

        /// <summary>
        /// The designer attaches this handler and MouseLeave to both the Back and Save buttons, so
        /// both show the hand cursor.
        /// </summary>
        private void Button_Back_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        private void Button_Back_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// After a Yes, it writes the current text of the new-password box as the password for
        /// m_nModifyID, with no old-password or match check. The success message adds that same
        /// text to the end.
        /// </summary>
        private void Button_ResetPassword_Click(object sender, EventArgs e)
        {
            if (System.Windows.Forms.MessageBox.Show(RootForm.m_LangList.GetString("Form_ManagerAdd_ResetPassword"), "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            { return; }

            string strSql;

            Hashtable hashCondition = new Hashtable();

            EllaFen.FileMgr.mSQLiteControl mDBMgr = new EllaFen.FileMgr.mSQLiteControl();

            strSql = "UPDATE ManagerRecord SET password=@password WHERE manager_id=@manager_id";
            hashCondition.Clear();
            hashCondition.Add("@password", TextBox_Password.Text);
            hashCondition.Add("@manager_id", m_nModifyID.ToString());

            if (!mDBMgr.SetData(strSql, hashCondition))
            {
                hashCondition = null;
                mDBMgr = null;

                System.Windows.Forms.MessageBox.Show(RootForm.m_LangList.GetString("Form_ManagerAdd_ResetPasswordNG"), "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;

            }

            System.Windows.Forms.MessageBox.Show(RootForm.m_LangList.GetString("Form_ManagerAdd_ResetPasswordOK") + TextBox_Password.Text, "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        }
    }
}
