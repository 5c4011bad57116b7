/*
 * Shows a patient list on a ListView and hands the chosen patient to UserForm. The caller stores
 * the sibling forms with SetFormToUse, passes the query rows to SetUserList and then calls
 * ConstructUI, which turns each row into a list item that carries its member_id in Tag.
 * Double-clicking a row gives that id to UserForm.SetNowMemberID and switches to UserForm. Every
 * switch goes through ShowNextForm, which puts the next form where this one stands and raises
 * RootForm.m_bClose for the duration. While that flag is up, FormClosing skips its exit prompt.
 * Each button handler does nothing until SetFormToUse has supplied the forms it needs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace EllaFen
{
    /// <summary>
    /// Patient list behind the User tile. UserForm fills it (all patients, or the result of its
    /// search); picking a row loads that patient into UserForm.
    /// </summary>
    public partial class UserSelectForm : Form
    {
        private RootForm m_ParentForm;
        private UserForm m_UserForm;
        private UserAddForm m_UserAddForm;
        // Held for the doctor screens; this form does not open them itself.
        private DoctorForm m_DoctorForm;
        private DoctorDiagnosisForm m_DoctorDiagnosisForm;
        private DiagnosisSumForm m_DiagnosisSumForm;
        private ImageCompareForm m_ImageCompareForm;

        /// <summary>
        /// Stays -1 until SetParams is called.
        /// </summary>
        private int m_nDoctorID = -1;
        /// <summary>
        /// Always holds five flags, whatever length the caller passes.
        /// </summary>
        private bool[] m_bDivision = new bool[5];
        private List<Hashtable> m_UserList = null;

        public UserSelectForm()
        {
            InitializeComponent();
        }

        public void SetFormToUse(RootForm _ParentForm, UserForm _UserForm, UserAddForm _UserAddForm, DoctorForm _DoctorForm,
            DoctorDiagnosisForm _DoctorDiagnosisForm, DiagnosisSumForm _DiagnosisSumForm, ImageCompareForm _ImageCompareForm)
        {
            m_ParentForm = _ParentForm;
            m_UserForm = _UserForm;
            m_UserAddForm = _UserAddForm;
            m_DoctorForm = _DoctorForm;
            m_DoctorDiagnosisForm = _DoctorDiagnosisForm;
            m_DiagnosisSumForm = _DiagnosisSumForm;
            m_ImageCompareForm = _ImageCompareForm;
        }

        public void SetParams(int nDoctorID, bool[] bDivision)
        {
            m_nDoctorID = nDoctorID;
            // Copies only as many flags as both arrays hold. A 3-element input sets entries 0 to 2
            // and leaves 3 and 4 as they were (false at first), and entries past the fifth are
            // ignored.
            for (int i = 0; i < m_bDivision.Length && i < bDivision.Length; i++)
            {
                m_bDivision[i] = bDivision[i];
            }
        }

        /// <summary>
        /// Rows of SELECT * FROM UserRecord; null (a failed query) shows an empty list.
        /// </summary>
        public void SetUserList(List<Hashtable> UserList)
        {
            // Only stores the list, and nothing is shown until ConstructUI runs. Because no copy
            // is made, changes the caller makes to the list appear at the next ConstructUI.
            m_UserList = UserList;
        }

        public void ChangeUILanguage()
        {
            this.Text = RootForm.m_LangList.GetString("Form_SelectUser_Title");
            Label_Title.Text = RootForm.m_LangList.GetString("Form_SelectUser_Label_Title");

            ColumnHeader_Index.Text = RootForm.m_LangList.GetString("Form_SelectUser_List_Index");
            ColumnHeader_Name.Text = RootForm.m_LangList.GetString("Form_SelectUser_List_Name");
            ColumnHeader_ID.Text = RootForm.m_LangList.GetString("Form_SelectUser_List_ID");
            ColumnHeader_MedicalID.Text = RootForm.m_LangList.GetString("Form_SelectUser_List_MedicalID");
            ColumnHeader_Phone.Text = RootForm.m_LangList.GetString("Form_SelectUser_List_Phone");
            ColumnHeader_DeptID.Text = RootForm.m_LangList.GetString("Form_SelectUser_List_DeptID");
            ColumnHeader_Dept1.Text = RootForm.m_LangList.GetString("Form_SelectUser_List_Dept1");

            ToolTip_Hint.SetToolTip(Button_Back, RootForm.m_LangList.GetString("String_BackUI"));
            ToolTip_Hint.SetToolTip(Button_Search, RootForm.m_LangList.GetString("Form_UserSelect_Button_Search"));
            ToolTip_Hint.SetToolTip(Button_AddUser, RootForm.m_LangList.GetString("Form_UserSelect_Button_AddUser"));
        }

        public void ConstructUI()
        {
            // BeginUpdate and EndUpdate hold off repainting while the list is cleared and
            // refilled, so it is drawn once at the end.
            ListView_User.BeginUpdate();
            ListView_User.Items.Clear();
            if (m_UserList != null)
            {
                for (int i = 0; i < m_UserList.Count; i++)
                {
                    Hashtable htUser = m_UserList[i];
                    // The first column is a 1-based row number padded to three digits, so row 0
                    // shows "001". From the 1000th row on it shows four digits.
                    ListViewItem Item = new ListViewItem((i + 1).ToString("000"));
                    Item.SubItems.Add(Convert.ToString(htUser["fname"]));
                    // uid and medical id are masked the same way UserForm shows them.
                    Item.SubItems.Add(MaskText(Convert.ToString(htUser["uid"]), 7));
                    Item.SubItems.Add(MaskText(Convert.ToString(htUser["medical_id"]), 4));
                    Item.SubItems.Add(Convert.ToString(htUser["cellphone"]));
                    Item.SubItems.Add(Convert.ToString(htUser["dept_id"]));
                    Item.SubItems.Add(Convert.ToString(htUser["dept1"]));
                    // Tag carries member_id as a boxed int. ListView_User_DoubleClick casts it
                    // back with (int), so it must stay an int.
                    Item.Tag = Convert.ToInt32(htUser["member_id"]);
                    ListView_User.Items.Add(Item);
                }
            }
            ListView_User.EndUpdate();
        }

        /// <summary>
        /// Longer than nKeep characters: first two and last one kept, stars between; otherwise all
        /// stars (UserForm.UpdateMemberUI).
        /// </summary>
        private string MaskText(string strText, int nKeep)
        {
            // For a 10-character uid such as "A123456789" and nKeep 7, 7 < 10 gives "A1" + 7 stars
            // + "9". A 7-character text gives 7 stars. A missing column gives "" from
            // Convert.ToString, which yields "".
            int nLength = strText.Length;
            if (nKeep < nLength)
            {
                return strText.Substring(0, 2) + new string('*', nLength - 3) + strText.Substring(nLength - 1);
            }
            return new string('*', nLength);
        }

        // Shows the next form in this form's place, then hides this one.
        private void ShowNextForm(Form NextForm, bool bSameSize)
        {
            // The flag stays raised while the next form is shown and this one is hidden.
            // FormClosing checks it and returns without prompting during the switch, and it is
            // cleared again afterwards.
            RootForm.m_bClose = true;
            NextForm.StartPosition = FormStartPosition.Manual;
            // Without bSameSize the next form keeps its own size and border and only the top-left
            // corner is copied.
            if (bSameSize)
            {
                NextForm.Width = this.Width;
                NextForm.Height = this.Height;
                NextForm.FormBorderStyle = FormBorderStyle.FixedDialog;
            }
            NextForm.Location = new Point(this.Location.X, this.Location.Y);
            NextForm.Show();
            this.Hide();
            NextForm.Refresh();
            RootForm.m_bClose = false;
        }

        #region Form Event

        private void UserSelectForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The flag is up during a form switch, or after the user has already chosen Yes (it is
            // never cleared on that path). In either case the close goes ahead with no prompt.
            if (RootForm.m_bClose)
            {
                return;
            }
            // Raised before the prompt, so a close request made while the message box is open or
            // during Application.Exit passes through this handler without asking again.
            RootForm.m_bClose = true;
            if (MessageBox.Show(RootForm.m_LangList.GetString("Strings_Close_Msg"), RootForm.m_LangList.GetString("Strings_Close_Title"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                System.Windows.Forms.Application.Exit();
            }
            else
            {
                // On No the close is cancelled and the flag is lowered, so the next close attempt
                // prompts again.
                e.Cancel = true;
                RootForm.m_bClose = false;
            }
        }

        // 返回主選單
        private void Button_Back_Click(object sender, EventArgs e)
        {
            if (m_ParentForm == null)
            {
                return;
            }
            ShowNextForm(m_ParentForm, false);
        }

        // 查詢 : the search boxes are on UserForm (its member panel, empty while no patient is loaded)
        private void Button_Search_Click(object sender, EventArgs e)
        {
            if (m_UserForm == null)
            {
                return;
            }
            ShowNextForm(m_UserForm, false);
        }

        // 新增受檢人 (same call sequence as UserForm.Button_AddUser_Click)
        private void Button_AddUser_Click(object sender, EventArgs e)
        {
            if ((m_UserAddForm == null) || (m_UserForm == null))
            {
                return;
            }
            // Wait cursor covers the setup of UserAddForm. The form is set up before it is shown,
            // then opened at this form's size with a fixed border.
            this.Cursor = Cursors.WaitCursor;
            m_UserAddForm.SetFormToUse(m_UserForm);
            m_UserAddForm.SetParams(false, -1);
            m_UserAddForm.ConstructUI();
            this.Cursor = Cursors.Default;
            ShowNextForm(m_UserAddForm, true);
        }

        // 選擇受檢人
        private void ListView_User_DoubleClick(object sender, EventArgs e)
        {
            // A double-click with no selected row, for example on empty space below the items,
            // does nothing.
            if ((m_UserForm == null) || (ListView_User.SelectedItems.Count <= 0))
            {
                return;
            }
            this.Cursor = Cursors.WaitCursor;
            m_UserForm.SetNowMemberID((int)ListView_User.SelectedItems[0].Tag);
            this.Cursor = Cursors.Default;
            ShowNextForm(m_UserForm, false);
        }

        private void Button_Back_MouseEnter(object sender, EventArgs e)
        {
            // Cursor is set on the whole form, not the button. MouseLeave restores the default.
            this.Cursor = Cursors.Hand;
        }

        private void Button_Back_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }
        #endregion
    }
}
