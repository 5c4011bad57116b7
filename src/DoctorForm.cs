/*
 * Lists the open upload records (is_closed=0) for review, filtered by patient fields and by
 * division check boxes, and opens the selected one in DoctorDiagnosisForm. FilterRecords and
 * FilterDataByMemberID each load the matching rows into m_RecordList, compute m_nTotalPage and
 * refresh the two counter labels. LoadDataList then renders one page of that list into
 * listView_Data, and the paging buttons move m_nCurrentPage. The owner must call SetFormToUse,
 * SetDivision and SetParams before ConstructUI; ChangeUILanguage must run at least once so the
 * list view has its seven columns before rows are added.
 */
using EllaFen.FileMgr;
using EllaFen.Utility;
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace EllaFen
{
    public partial class DoctorForm : Form
    {
        /// <summary>
        /// Form shown again by the back button; when null, going back only hides this form.
        /// </summary>
        private RootForm m_ParentForm = null;
        /// <summary>
        /// Target of a double-click on a row; while it is null, double-clicks do nothing.
        /// </summary>
        private DoctorDiagnosisForm m_DoctorDiagnosisForm = null;
        /// <summary>
        /// Not used here except to be passed on to the diagnosis form.
        /// </summary>
        private DiagnosisSumForm m_DiagnosisSumForm = null;
        private ImageCompareForm m_ImageCompareForm = null;
        /// <summary>
        /// Rows of the latest filter, newest record_id first, each a Hashtable keyed by column
        /// name; page N covers indexes (N-1)*m_nDataNumPerPage up to N*m_nDataNumPerPage-1.
        /// </summary>
        private List<Hashtable> m_RecordList = null;
        /// <summary>
        /// Division switches copied in by SetDivision: index 0 eye, 1 skin, 2 ear, nose and throat
        /// together, 3 general, 4 oral; ConstructUI maps them to check box visibility.
        /// </summary>
        private bool[] m_bDivision = new bool[5];
        /// <summary>
        /// Set to true whenever a filter adds a condition; only ConstructUI sets it back to false,
        /// so Clear and Search leave it as it was.
        /// </summary>
        private bool m_bSearchFields = false;
        /// <summary>
        /// Passed unchanged to DoctorDiagnosisForm.SetParams; stays -1 until SetParams is called.
        /// </summary>
        private int m_nDoctorID = -1;
        /// <summary>
        /// These seven hold the trimmed filter text of the most recent FilterRecords call, one per
        /// search box.
        /// </summary>
        private string m_strName = "";
        private string m_strID = "";
        private string m_strMedicalID = "";
        private string m_strCellphone = "";
        private string m_strDeptID = "";
        private string m_strDept1 = "";
        private string m_strDept2 = "";
        //每一页显示数据的条数
        private int m_nDataNumPerPage = 15;
        //当前显示哪一页 1---m_nTotalPage
        private int m_nCurrentPage = 1;
        //总共有多少页
        private int m_nTotalPage = 1;

        /// <summary>
        /// Shared database helper for every query in this form except the user lookup in
        /// FilterDataByMemberID.
        /// </summary>
        private mSQLiteControl m_SQL = new mSQLiteControl();

        public DoctorForm()
        {
            InitializeComponent();
            // InitialUI is empty; the real setup happens in ChangeUILanguage and ConstructUI.
            InitialUI();
        }

        /// <summary>
        /// Stores the sibling forms; the three after the parent are passed on to the diagnosis form
        /// when a row is opened.
        /// </summary>
        public void SetFormToUse(RootForm ParentForm, DoctorDiagnosisForm _DoctorDiagnosisForm,
            DiagnosisSumForm _DiagnosisSumForm, ImageCompareForm _ImgCompareForm)
        {
            m_ParentForm = ParentForm;
            m_DoctorDiagnosisForm = _DoctorDiagnosisForm;
            m_DiagnosisSumForm = _DiagnosisSumForm;
            m_ImageCompareForm = _ImgCompareForm;
        }

        /// <summary>
        /// Copies exactly five flags, so bDivision must have at least five elements or the loop
        /// throws IndexOutOfRangeException; extra elements are ignored.
        /// </summary>
        public void SetDivision(bool[] bDivision)
        {
            for (int i = 0; i < 5; ++i)
            {
                m_bDivision[i] = bDivision[i];
            }
        }

        /// <summary>
        /// Only stores the ID; it takes effect the next time a record is opened by double-click.
        /// </summary>
        public void SetParams(int nDoctorID)
        {
            m_nDoctorID = nDoctorID;
        }

        private void InitialUI()
        {
        }

        /// <summary>
        /// Loads every caption and tooltip from RootForm.m_LangList and rebuilds the list view
        /// columns, so it can be called again after a language switch.
        /// </summary>
        public void ChangeUILanguage()
        {
            this.Text = RootForm.m_LangList.GetString("Form_Doctor_Title");
            Label_TotalRecord.Text = RootForm.m_LangList.GetString("Form_Doctor_Label_TotalRecord");
            Label_TotalImg.Text = RootForm.m_LangList.GetString("Form_Doctor_Label_TotalImg");
            Label_Name.Text = RootForm.m_LangList.GetString("Form_AddUser_Label_Name");
            Label_ID.Text = RootForm.m_LangList.GetString("Form_AddUser_Label_ID");
            Label_MedicalID.Text = RootForm.m_LangList.GetString("Form_AddUser_Label_MedicalID");
            Label_Cellphone.Text = RootForm.m_LangList.GetString("Form_AddUser_Label_Phone");
            Label_DeptID.Text = RootForm.m_LangList.GetString("Form_AddUser_Label_DeptID");
            Label_Dept1.Text = RootForm.m_LangList.GetString("Form_AddUser_Label_Dept1");
            Label_Dept2.Text = RootForm.m_LangList.GetString("Form_AddUser_Label_Dept2");
            CheckBox_Eye.Text = RootForm.m_LangList.GetString("Form_Doctor_CheckBox_Eye");
            CheckBox_Skin.Text = RootForm.m_LangList.GetString("Form_Doctor_CheckBox_Skin");
            CheckBox_Ear.Text = RootForm.m_LangList.GetString("Form_Doctor_CheckBox_Ear");
            CheckBox_Nose.Text = RootForm.m_LangList.GetString("Form_Doctor_CheckBox_Nose");
            CheckBox_Throat.Text = RootForm.m_LangList.GetString("Form_Doctor_CheckBox_Throat");
            CheckBox_End.Text = RootForm.m_LangList.GetString("Form_Doctor_CheckBox_End");
            CheckBox_Oral.Text = RootForm.m_LangList.GetString("Form_Doctor_CheckBox_Oral");

            ToolTip_Hint.SetToolTip(Button_Back, RootForm.m_LangList.GetString("String_BackUI"));
            ToolTip_Hint.SetToolTip(Button_Search, RootForm.m_LangList.GetString("Form_Doctor_Button_Search"));
            ToolTip_Hint.SetToolTip(Button_Clear, RootForm.m_LangList.GetString("Form_Doctor_Button_Clear"));

            System.Drawing.Font Ft = new Font("微軟正黑體", 12, System.Drawing.FontStyle.Bold);
            listView_Data.Font = Ft;
            // Removing the old columns first keeps repeated calls from stacking duplicates. The
            // seven widths sum to 50+100+100+200+200+200+155 = 1005 pixels, inside the
            // 1008-pixel-wide list.
            listView_Data.Columns.Clear();
            listView_Data.GridLines = true;
            listView_Data.FullRowSelect = true;
            listView_Data.View = System.Windows.Forms.View.Details;
            // With scrolling off, only the rows that fit are visible, which is why pages are
            // limited to m_nDataNumPerPage rows.
            listView_Data.Scrollable = false;
            listView_Data.MultiSelect = false;
            listView_Data.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Clickable;
            // Column order here must match the SubItems order built in LoadDataList: index, date,
            // division, name, medical ID, dept1, image count.
            listView_Data.Columns.Add(RootForm.m_LangList.GetString("Form_Doctor_ListIdx"), 50, System.Windows.Forms.HorizontalAlignment.Right);
            listView_Data.Columns.Add(RootForm.m_LangList.GetString("Form_Doctor_ListDate"), 100, System.Windows.Forms.HorizontalAlignment.Center);
            listView_Data.Columns.Add(RootForm.m_LangList.GetString("Form_Doctor_ListDivision"), 100, System.Windows.Forms.HorizontalAlignment.Center);
            listView_Data.Columns.Add(RootForm.m_LangList.GetString("Form_Doctor_ListName"), 200, System.Windows.Forms.HorizontalAlignment.Center);
            listView_Data.Columns.Add(RootForm.m_LangList.GetString("Form_Doctor_ListMedicalID"), 200, System.Windows.Forms.HorizontalAlignment.Center);
            listView_Data.Columns.Add(RootForm.m_LangList.GetString("Form_Doctor_ListDept"), 200, System.Windows.Forms.HorizontalAlignment.Center);
            listView_Data.Columns.Add(RootForm.m_LangList.GetString("Form_Doctor_ImgNumber"), 155, System.Windows.Forms.HorizontalAlignment.Center);
        }

        /// <summary>
        /// Resets the search state and shows page 1 of all open records. It shows or hides each
        /// division check box, clears the text boxes, checks every box and then filters.
        /// </summary>
        public void ConstructUI()
        {
            if (m_bDivision[0])
            { CheckBox_Eye.Visible = true; }
            else
            { CheckBox_Eye.Visible = false; }

            if (m_bDivision[1])
            { CheckBox_Skin.Visible = true; }
            else
            { CheckBox_Skin.Visible = false; }

            // A single flag controls three boxes; ear, nose and throat are shown or hidden
            // together.
            if (m_bDivision[2])
            { CheckBox_Ear.Visible = true; CheckBox_Nose.Visible = true; CheckBox_Throat.Visible = true; }
            else
            { CheckBox_Ear.Visible = false; CheckBox_Nose.Visible = false; CheckBox_Throat.Visible = false; }

            if (m_bDivision[3])
            { CheckBox_End.Visible = true; }
            else
            { CheckBox_End.Visible = false; }

            if (m_bDivision[4])
            { CheckBox_Oral.Visible = true; }
            else
            { CheckBox_Oral.Visible = false; }

            TextBox_Name.Text = "";
            TextBox_ID.Text = "";
            TextBox_MedicalID.Text = "";
            TextBox_Cellphone.Text = "";
            TextBox_DeptID.Text = "";
            TextBox_Dept1.Text = "";
            TextBox_Dept2.Text = "";

            // Every box is checked, hidden ones included, so records of hidden divisions are not
            // excluded by FilterRecords.
            CheckBox_Eye.Checked = true;
            CheckBox_Skin.Checked = true;
            CheckBox_Ear.Checked = true; CheckBox_Nose.Checked = true; CheckBox_Throat.Checked = true;
            CheckBox_End.Checked = true;
            CheckBox_Oral.Checked = true;

            m_bSearchFields = false;

            // Must run before the button setup below, because it recalculates m_nTotalPage.
            FilterRecords();

            btn_Pre.Enabled = false;
            // Next is enabled only if there is a second page; for example, 15 records give one
            // page and leave Next disabled.
            if (m_nTotalPage > 1)
            {
                btn_Next.Enabled = true;
            }
            else
            {
                btn_Next.Enabled = false;
            }
            m_nCurrentPage = 1;
            LoadDataList(0, m_nDataNumPerPage);

            // Runs after FilterRecords and replaces the counts it wrote with unfiltered totals of
            // all open records.
            UpdateTwoCounters();
        }

        /// <summary>
        /// Counts open upload records and the images attached to them, then writes both numbers to
        /// the statistics labels. Each count stays 0 if its query returns no row.
        /// </summary>
        private void UpdateTwoCounters()
        {
            int nRecords = 0, nImgs = 0;
            string strSQL = "";
            Hashtable row, hData = new Hashtable();

            strSQL = "SELECT COUNT(*) AS CC FROM UploadRecord WHERE is_closed=0";
            // The same empty parameter table serves both queries, since neither uses parameters.
            hData.Clear();
            row = m_SQL.GetSingleData(strSQL, hData);
            if (row != null)
            {
                nRecords = Convert.ToInt32(row["CC"]);
            }

            // The join with is_closed=0 counts only images whose upload record is still open.
            strSQL = "SELECT COUNT(*) AS CC FROM ImageRecord INNER JOIN UploadRecord ON " +
                "UploadRecord.record_id = ImageRecord.record_id WHERE UploadRecord.is_closed=0";
            row = m_SQL.GetSingleData(strSQL, hData);
            if (row != null)
            {
                nImgs = Convert.ToInt32(row["CC"]);
            }

            Label_TotalRecord2.Text = nRecords.ToString();
            Label_TotalImg2.Text = nImgs.ToString();
        }

        /// <summary>
        /// Re-runs the current filter and goes back to page 1. Next is enabled regardless of page
        /// count; btn_Next_Click clamps to the last page if it is pressed.
        /// </summary>
        public void RefreshUI()
        {
            FilterRecords();
            btn_Pre.Enabled = false;
            btn_Next.Enabled = true;
            m_nCurrentPage = 1;
            LoadDataList(0, m_nDataNumPerPage);
        }

        /// <summary>
        /// Asks once whether to close the whole application. RootForm.m_bClose guards against
        /// re-entry: while it is true the handler returns at once and the close goes ahead.
        /// </summary>
        private void DoctorForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (RootForm.m_bClose == true)
                return;
            // Raised before the dialog, so the FormClosing events fired by Application.Exit below
            // pass straight through instead of asking again.
            RootForm.m_bClose = true;
            if (MessageBox.Show(RootForm.m_LangList.GetString("Strings_Close_Msg"), RootForm.m_LangList.GetString("Strings_Close_Title"),
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                Application.Exit();
            }
            else
            {
                // On No, the close is cancelled and the flag is lowered so the next close attempt
                // asks again.
                e.Cancel = true;
                RootForm.m_bClose = false;
                return;
            }
        }

        private void DoctorForm_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        /// <summary>
        /// Builds a parameterized query joining upload and user records, loads the matches into
        /// m_RecordList, computes the page count and sums the image counts for the two labels.
        /// </summary>
        private void FilterRecords()
        {
            string strName = TextBox_Name.Text.Trim();
            string strID = TextBox_ID.Text.Trim();
            string strMedicalID = TextBox_MedicalID.Text.Trim();
            string strCellphone = TextBox_Cellphone.Text.Trim();
            string strDeptID = TextBox_DeptID.Text.Trim();
            string strDept1 = TextBox_Dept1.Text.Trim();
            string strDept2 = TextBox_Dept2.Text.Trim();
            string strSQL = "";

            Hashtable hData = new Hashtable();
            Hashtable h_name_uid_medical = new Hashtable();
            strSQL = "SELECT UploadRecord.*, UserRecord.fname, UserRecord.uid, UserRecord.medical_id, " +
                        "UserRecord.dept_id, UserRecord.cellphone, UserRecord.birthday, UserRecord.gender, " +
                        "UserRecord.imgfilepath, UserRecord.dept1, UserRecord.dept2, UserRecord.dept3 FROM " +
                        "UploadRecord INNER JOIN UserRecord ON UploadRecord.member_id = UserRecord.member_id " +
                        "WHERE UploadRecord.is_closed=0";
            // Each non-empty search box adds a LIKE condition with the value wrapped in %, so a
            // match anywhere in the column counts; boxes for which IsRealString returns false add
            // no condition.
            if (Utility.mUtilityManager.IsRealString(strName))
            {
                strSQL += " and UserRecord.fname like @fname";
                hData.Add("@fname", "%" + strName + "%");
                m_bSearchFields = true;
            }
            if (Utility.mUtilityManager.IsRealString(strID))
            {
                strSQL += " and UserRecord.uid like @uid";
                hData.Add("@uid", "%" + strID + "%");
                m_bSearchFields = true;
            }
            if (Utility.mUtilityManager.IsRealString(strMedicalID))
            {
                strSQL += " and UserRecord.medical_id like @medical_id";
                hData.Add("@medical_id", "%" + strMedicalID + "%");
                m_bSearchFields = true;
            }
            if (Utility.mUtilityManager.IsRealString(strCellphone))
            {
                strSQL += " and UserRecord.cellphone like @cellphone";
                hData.Add("@cellphone", "%" + strCellphone + "%");
                m_bSearchFields = true;
            }
            if (Utility.mUtilityManager.IsRealString(strDeptID))
            {
                strSQL += " and UserRecord.dept_id like @dept_id";
                hData.Add("@dept_id", "%" + strDeptID + "%");
                m_bSearchFields = true;
            }
            if (Utility.mUtilityManager.IsRealString(strDept1))
            {
                strSQL += " and UserRecord.dept1 like @dept1";
                hData.Add("@dept1", "%" + strDept1 + "%");
                m_bSearchFields = true;
            }
            if (Utility.mUtilityManager.IsRealString(strDept2))
            {
                strSQL += " and UserRecord.dept2 like @dept2";
                hData.Add("@dept2", "%" + strDept2 + "%");
                m_bSearchFields = true;
            }

            // An unchecked box excludes its subdivision by value; for example, with only Skin
            // unchecked, rows whose subdivision is "skin" are dropped and all others stay.
            if (CheckBox_Eye.Checked == false)
            {
                strSQL += " and UploadRecord.subdivision != @eye";
                hData.Add("@eye", "eye");
                m_bSearchFields = true;
            }
            if (CheckBox_Skin.Checked == false)
            {
                strSQL += " and UploadRecord.subdivision != @skin";
                hData.Add("@skin", "skin");
                m_bSearchFields = true;
            }
            if (CheckBox_Ear.Checked == false)
            {
                strSQL += " and UploadRecord.subdivision != @ear";
                hData.Add("@ear", "ear");
                m_bSearchFields = true;
            }
            if (CheckBox_Nose.Checked == false)
            {
                strSQL += " and UploadRecord.subdivision != @nose";
                hData.Add("@nose", "nose");
                m_bSearchFields = true;
            }
            if (CheckBox_Throat.Checked == false)
            {
                strSQL += " and UploadRecord.subdivision != @throat";
                hData.Add("@throat", "throat");
                m_bSearchFields = true;
            }
            if (CheckBox_End.Checked == false)
            {
                strSQL += " and UploadRecord.subdivision != @general";
                hData.Add("@general", "general");
                m_bSearchFields = true;
            }
            if (CheckBox_Oral.Checked == false)
            {
                strSQL += " and UploadRecord.subdivision != @oral";
                hData.Add("@oral", "oral");
                m_bSearchFields = true;
            }
            // Newest first; page 1 shows the highest record_id values.
            strSQL += " ORDER BY UploadRecord.record_id DESC";

            if (m_RecordList != null)
            { m_RecordList.Clear(); }
            // Both the search and division conditions go in as named parameters in hData rather
            // than into the SQL text.
            m_RecordList = m_SQL.GetData(strSQL, hData);

            m_strName = strName;
            m_strID = strID;
            m_strMedicalID = strMedicalID;
            m_strCellphone = strCellphone;
            m_strDeptID = strDeptID;
            m_strDept1 = strDept1;
            m_strDept2 = strDept2;

            if (m_RecordList != null)
            {
                // Ceiling division: 31 records with 15 per page give 31/15 = 2 plus 1 for the
                // remainder 1, so 3 pages.
                m_nTotalPage = m_RecordList.Count / m_nDataNumPerPage;
                if (m_RecordList.Count % m_nDataNumPerPage > 0)
                {
                    m_nTotalPage += 1;
                }
                // An empty result still counts as one page, so the label reads 1/1 and both paging
                // buttons can stay off.
                if (m_RecordList.Count <= 0)
                {
                    m_nTotalPage = 1;
                }
            }

            Hashtable row;
            int count = 0;
            // The per-record image count runs one query per matching row; the date, flow_id,
            // member_id and division conditions all come from the same row whose record_id is
            // matched.
            for (int i = 0; i < m_RecordList.Count; ++i)
            {
                strSQL = "SELECT COUNT(*) AS CC FROM ImageRecord INNER JOIN UploadRecord ON " +
                        "UploadRecord.record_id = ImageRecord.record_id WHERE UploadRecord.is_closed=0";
                strSQL += " and UploadRecord.date = @date and UploadRecord.flow_id = @flow_id and " +
                        "UploadRecord.member_id = @member_id and UploadRecord.division = @division";
                strSQL += " and UploadRecord.record_id = @record_id";
                h_name_uid_medical.Clear();
                h_name_uid_medical.Add("@date", m_RecordList[i]["date"].ToString());
                h_name_uid_medical.Add("@flow_id", m_RecordList[i]["flow_id"].ToString());
                h_name_uid_medical.Add("@member_id", m_RecordList[i]["member_id"].ToString());
                h_name_uid_medical.Add("@division", m_RecordList[i]["division"].ToString());
                h_name_uid_medical.Add("@record_id", m_RecordList[i]["record_id"].ToString());
                row = m_SQL.GetSingleData(strSQL, h_name_uid_medical);
                // The running total over all filtered records, not just the visible page, is shown
                // in Label_TotalImg2.
                count += Convert.ToInt32(row["CC"]);
            }
            Label_TotalRecord2.Text = m_RecordList.Count.ToString();
            Label_TotalImg2.Text = count.ToString();
        }

        /// <summary>
        /// Shows the parent form and hides this one. RootForm.m_bClose is held true during the
        /// switch, so DoctorForm_FormClosing returns at once if it fires in that window.
        /// </summary>
        private void Button_Back_Click(object sender, EventArgs e)
        {
            RootForm.m_bClose = true;
            if (m_ParentForm != null)
            {
                m_ParentForm.Show();
            }
            this.Hide();
            if (m_ParentForm != null)
            {
                m_ParentForm.Refresh();
            }
            RootForm.m_bClose = false;
        }

        /// <summary>
        /// Resets all search boxes and division checks to their defaults, then reloads page 1,
        /// showing a wait cursor during the queries.
        /// </summary>
        private void Button_Clear_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            TextBox_Name.Text = "";
            TextBox_ID.Text = "";
            TextBox_MedicalID.Text = "";
            TextBox_Cellphone.Text = "";
            TextBox_DeptID.Text = "";
            TextBox_Dept1.Text = "";
            TextBox_Dept2.Text = "";
            CheckBox_Eye.Checked = true;
            CheckBox_Skin.Checked = true;
            CheckBox_Ear.Checked = true; CheckBox_Nose.Checked = true; CheckBox_Throat.Checked = true;
            CheckBox_End.Checked = true;
            CheckBox_Oral.Checked = true;

            // Next is enabled without checking the page count; btn_Next_Click clamps back to the
            // last page if there is only one.
            FilterRecords();
            btn_Pre.Enabled = false;
            btn_Next.Enabled = true;
            m_nCurrentPage = 1;
            LoadDataList(0, m_nDataNumPerPage);
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Applies whatever is currently in the search boxes and check boxes and returns to page 1.
        /// </summary>
        private void Button_Search_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            FilterRecords();
            btn_Pre.Enabled = false;
            btn_Next.Enabled = true;
            m_nCurrentPage = 1;
            LoadDataList(0, m_nDataNumPerPage);
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Also attached to the Search and Clear buttons, so all three top-bar buttons show the
        /// hand cursor on hover.
        /// </summary>
        private void Button_Back_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void Button_Back_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Moves back one page and clamps at 1. From page 2 it lands on page 1 and disables Pre;
        /// Next is always enabled afterward, because an earlier page always has a later one.
        /// </summary>
        private void btn_Pre_Click(object sender, EventArgs e)
        {
            --m_nCurrentPage;
            if (m_nCurrentPage <= 1)
            {
                btn_Pre.Enabled = false;
                m_nCurrentPage = 1;
                btn_Next.Enabled = true;
            }
            else
            {
                btn_Pre.Enabled = true;
                btn_Next.Enabled = true;
            }
            // The start index is zero-based: page 3 with 15 per page starts at record 30.
            int nStartIdx = (m_nCurrentPage - 1) * m_nDataNumPerPage;
            LoadDataList(nStartIdx, m_nDataNumPerPage);
        }

        /// <summary>
        /// Moves forward one page and clamps at m_nTotalPage. For example, with 3 pages, going from
        /// 2 to 3 disables Next; with 1 page, a click gives 2, which is clamped back to 1.
        /// </summary>
        private void btn_Next_Click(object sender, EventArgs e)
        {
            ++m_nCurrentPage;
            if (m_nCurrentPage >= m_nTotalPage)
            {
                btn_Next.Enabled = false;
                m_nCurrentPage = m_nTotalPage;
                btn_Pre.Enabled = true;
            }
            else
            {
                btn_Next.Enabled = true;
                btn_Pre.Enabled = true;
            }
            int nStartIdx = (m_nCurrentPage - 1) * m_nDataNumPerPage;
            LoadDataList(nStartIdx, m_nDataNumPerPage);
        }

        /// <summary>
        /// Shows up to nDateNumber rows of m_RecordList starting at nStartIdx and runs one
        /// ImageRecord query per row for its image count. The label shows current/total page, such
        /// as 2/3.
        /// </summary>
        public void LoadDataList(int nStartIdx, int nDateNumber)
        {
            lb_Page.Text = m_nCurrentPage.ToString() + "/" + m_nTotalPage.ToString();
            int i = 0;
            if (listView_Data.Items != null)
            {
                // Clears each item's subitems, then the item list itself, so no rows from the
                // previous page remain.
                for (i = 0; i < listView_Data.Items.Count; i++)
                {
                    listView_Data.Items[i].SubItems.Clear();
                }
                listView_Data.Items.Clear();
            }
            
            int nEndIdx = nStartIdx + nDateNumber;
            // id numbers rows across pages: page 2 starts at 16 when nStartIdx is 15.
            int index = nStartIdx, id = nStartIdx + 1;
            while (index < nEndIdx)
            {
                // The last page is usually short; the loop stops at the end of the list rather
                // than at nEndIdx.
                if (index >= m_RecordList.Count)
                { break; }
                if (m_RecordList.Count <= 0)
                {
                    return;
                }
                int nRecord_id = Convert.ToInt32(m_RecordList[index]["record_id"]);
                string strSQL = "SELECT * FROM ImageRecord WHERE record_id=@record_id " +
                                " ORDER BY flow_id DESC";
                Hashtable hData = new Hashtable();
                hData.Clear();
                hData.Add("@record_id", nRecord_id.ToString());
                List<Hashtable> hEntries = m_SQL.GetData(strSQL, hData);
                ListViewItem item = new ListViewItem();
                Font Ft = new Font("微軟正黑體", 12, System.Drawing.FontStyle.Regular);
                item.Font = Ft;
                // The first subitem exists on a new ListViewItem and holds the running index; the
                // six added below fill the remaining columns in the order set by ChangeUILanguage.
                item.SubItems[0].Text = id.ToString();
                string date = m_RecordList[index]["date"].ToString();
                // The date is checked with IsRealString while the other columns only check for
                // null, so a missing or blank date shows as an empty cell.
                if (Utility.mUtilityManager.IsRealString(date))
                {
                    item.SubItems.Add(m_RecordList[index]["date"].ToString());
                }
                else
                {
                    item.SubItems.Add("");
                }
                if (m_RecordList[index]["division"] != null)
                {
                    item.SubItems.Add(m_RecordList[index]["division"].ToString());
                }
                else
                {
                    item.SubItems.Add("");
                }
                if (m_RecordList[index]["fname"] != null)
                {
                    item.SubItems.Add(m_RecordList[index]["fname"].ToString());
                }
                else
                {
                    item.SubItems.Add("");
                }
                if (m_RecordList[index]["medical_id"] != null)
                {
                    item.SubItems.Add(m_RecordList[index]["medical_id"].ToString());
                }
                else
                {
                    item.SubItems.Add("");
                }
                if (m_RecordList[index]["dept1"] != null)
                {
                    item.SubItems.Add(m_RecordList[index]["dept1"].ToString());
                }
                else
                {
                    item.SubItems.Add("");
                }
                // The last column shows the number of ImageRecord rows for this record_id.
                item.SubItems.Add(hEntries.Count.ToString());
                listView_Data.Items.Add(item);
                ++index;
                ++id;
            }
        }

        /// <summary>
        /// Maps the clicked row back to its m_RecordList entry by adding the page offset: the 3rd
        /// row (Index 2) on page 2 is entry 2 + 15 = 17.
        /// </summary>
        private void listView_Data_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            int index = listView_Data.SelectedItems[0].Index + (m_nCurrentPage - 1) * m_nDataNumPerPage;
            if (m_DoctorDiagnosisForm == null)
            { return; }
            if (m_RecordList == null)
            { return; }
            // Out-of-range indexes are ignored, which keeps the lookups below within m_RecordList.
            if (0 > index || index >= m_RecordList.Count)
            { return; }
            int nMemberID = Convert.ToInt32(m_RecordList[index]["member_id"]);
            int nRecordID = Convert.ToInt32(m_RecordList[index]["record_id"]);
            string strDivision = m_RecordList[index]["division"].ToString();
            string strSubDivision = m_RecordList[index]["subdivision"].ToString();
            string strSQL = "SELECT * FROM ImageRecord WHERE record_id=@record_id " +
                             " ORDER BY flow_id DESC";
            Hashtable hData = new Hashtable();
            hData.Clear();
            hData.Add("@record_id", nRecordID.ToString());

            List<Hashtable> hResult = m_SQL.GetData(strSQL, hData);

            // The diagnosis form opens only if the record has at least one image; otherwise the
            // double-click does nothing.
            if (hResult.Count > 0)
            {
                Cursor = Cursors.WaitCursor;
                // Setup order matters: forms and parameters go in before ConstructUI so that it
                // builds from this record.
                m_DoctorDiagnosisForm.SetFormToUse(this, m_DiagnosisSumForm, m_ImageCompareForm);
                m_DoctorDiagnosisForm.SetParams(nMemberID, nRecordID, strDivision, strSubDivision, m_nDoctorID);
                m_DoctorDiagnosisForm.ConstructUI();
                m_DoctorDiagnosisForm.StartPosition = FormStartPosition.Manual;
                // The diagnosis form takes this form's size and screen position, so the swap looks
                // like one window changing content before this one hides.
                m_DoctorDiagnosisForm.Width = Width;
                m_DoctorDiagnosisForm.Height = Height;
                m_DoctorDiagnosisForm.Location = new Point(Location.X, Location.Y);
                m_DoctorDiagnosisForm.Show();
                Cursor = Cursors.Default;
                this.Hide();
            }
        }

        /// <summary>
        /// Shows the open records of one member by exact member_id and copies that member's details
        /// into the search boxes, so a later Search refilters by those values with LIKE.
        /// </summary>
        public void FilterDataByMemberID(string strMemberID)
        {
            Hashtable hData = new Hashtable();
            // The user lookup uses its own mSQLiteControl instance instead of m_SQL.
            mSQLiteControl userSQL = new mSQLiteControl();
            hData.Clear();
            string strSQL = "";

            strSQL = "SELECT * FROM UserRecord WHERE member_id=@member_id";
            hData.Add("@member_id", strMemberID);

            // The text boxes read from this row, so member_id must refer to an existing UserRecord
            // row.
            Hashtable user = userSQL.GetSingleData(strSQL, hData);
            TextBox_Name.Text = user["fname"].ToString();
            TextBox_Dept1.Text = user["dept1"].ToString();
            TextBox_DeptID.Text = user["dept_id"].ToString();
            TextBox_Dept2.Text = user["dept2"].ToString();
            TextBox_Cellphone.Text = user["cellphone"].ToString();
            TextBox_ID.Text = user["uid"].ToString();
            TextBox_MedicalID.Text = user["medical_id"].ToString();

            hData.Clear();
            strSQL = "SELECT UploadRecord.*, UserRecord.fname, UserRecord.uid, UserRecord.medical_id, " +
                        "UserRecord.dept_id, UserRecord.cellphone, UserRecord.birthday, UserRecord.gender, " +
                        "UserRecord.imgfilepath, UserRecord.dept1, UserRecord.dept2, UserRecord.dept3 FROM " +
                        "UploadRecord INNER JOIN UserRecord ON UploadRecord.member_id = UserRecord.member_id " +
                        "WHERE UploadRecord.is_closed=0";
            // Matches member_id exactly, unlike the LIKE conditions in FilterRecords, so only this
            // member's open records are listed.
            strSQL += " and UploadRecord.member_id = @member_id";
            hData.Add("@member_id", strMemberID);

            m_bSearchFields = true;
            strSQL += " ORDER BY UploadRecord.record_id DESC";

            if (m_RecordList != null)
            { m_RecordList.Clear(); }
            m_RecordList = m_SQL.GetData(strSQL, hData);

            if (m_RecordList != null)
            {
                // Same ceiling division as in FilterRecords: 16 records give 1 + 1 = 2 pages.
                m_nTotalPage = m_RecordList.Count / m_nDataNumPerPage;
                if (m_RecordList.Count % m_nDataNumPerPage > 0)
                {
                    m_nTotalPage += 1;
                }
            }
            // Next starts enabled only when there is more than one page, since the current page is
            // reset to 1 below.
            if (m_nTotalPage > 1)
            {
                btn_Next.Enabled = true;
            }
            else
            {
                btn_Next.Enabled = false;
            }
            m_nCurrentPage = 1;
            btn_Pre.Enabled = false;
            LoadDataList(0, m_nDataNumPerPage);

            // The record count shows the total number of rows for this member, not just the
            // visible page.
            Label_TotalRecord2.Text = m_RecordList.Count.ToString();

            Hashtable hData2 = new Hashtable();
            int count = 0;
            // Sums image counts the same way FilterRecords does, one query per record, and writes
            // the total to Label_TotalImg2.
            for (int i = 0; i < m_RecordList.Count; ++i)
            {
                strSQL = "SELECT COUNT(*) AS CC FROM ImageRecord INNER JOIN UploadRecord ON " +
                        "UploadRecord.record_id = ImageRecord.record_id WHERE UploadRecord.is_closed=0";
                strSQL += " and UploadRecord.date = @date and UploadRecord.flow_id = @flow_id and " +
                        "UploadRecord.member_id = @member_id and UploadRecord.division = @division";
                strSQL += " and UploadRecord.record_id = @record_id";
                hData2.Clear();
                hData2.Add("@date", m_RecordList[i]["date"].ToString());
                hData2.Add("@flow_id", m_RecordList[i]["flow_id"].ToString());
                hData2.Add("@member_id", m_RecordList[i]["member_id"].ToString());
                hData2.Add("@division", m_RecordList[i]["division"].ToString());
                hData2.Add("@record_id", m_RecordList[i]["record_id"].ToString());
                Hashtable row = m_SQL.GetSingleData(strSQL, hData2);
                count += Convert.ToInt32(row["CC"]);
            }
            Label_TotalImg2.Text = count.ToString();
        }
    }
}
