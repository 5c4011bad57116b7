/*
 * Shows a paged list of manager accounts in a grid built in code, and lets the user page through
 * it, edit or delete an account, add a new one, or go back. The constructor builds a fixed set of
 * row controls once and keeps them in m_UIStruct. Callers then pass in the linked forms and the
 * login parameters before calling ConstructUI. ConstructUI counts the visible accounts in the
 * SQLite ManagerRecord table, loads one page into m_UserList and copies it into the rows. The
 * paging, delete and edit handlers reuse the same load-and-show pair, and they all rely on the
 * same row-to-record index mapping.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace EllaFen {
    public partial class ManagerListForm : Form {
        /// <summary>
        /// Forms this one hands control to, set through SetFormToUse; back and add-user check them
        /// for null before use.
        /// </summary>
        private SetupForm m_SetupForm;
        private ManagerAddForm m_ManagerAddForm;

        /// <summary>
        /// m_bAdmin chooses which account levels the queries hide, and m_nUserID is compared with
        /// each row's manager_id so the logged-in account gets no delete button.
        /// </summary>
        private bool m_bAdmin;
        private int m_nUserID;
        private int m_nLevel;

        /// <summary>
        /// Holds m_nUIListCount + 1 entries after InitialUI: entries 0..m_nUIListCount-1 are data
        /// rows, and the last entry is the column header row.
        /// </summary>
        private List<ManagerListUIStruct> m_UIStruct = new List<ManagerListUIStruct>();
        /// <summary>
        /// Rows per page, used both for building the grid and as the SQL LIMIT count, so changing
        /// it changes page size and row count together.
        /// </summary>
        private int m_nUIListCount = 10;

        /// <summary>
        /// Current page of query results, one Hashtable per account keyed by column name (level,
        /// manager_id, fname, id, addImg, diagnosis, manage); null when the query returned nothing.
        /// </summary>
        private List<Hashtable> m_UserList;
        private int m_nUserCount;
        /// <summary>
        /// m_nPageCount is at least 1 after a successful count, and m_nPageIndex is zero-based and
        /// kept inside 0..m_nPageCount-1 by the paging handlers.
        /// </summary>
        private int m_nPageCount;
        private int m_nPageIndex;

        public ManagerListForm() {
            InitializeComponent();
            // Rows are built here, so m_UIStruct is filled before ChangeUILanguage or ShowUserData
            // index into it.
            InitialUI();
        }

        public void SetFormToUse(SetupForm _SetupForm, ManagerAddForm _ManagerAddForm) {
            m_SetupForm = _SetupForm;
            m_ManagerAddForm = _ManagerAddForm;
        }
        /// <summary>
        /// Must be called before ConstructUI, because the count and page queries read m_bAdmin and
        /// ShowUserData compares rows against m_nUserID.
        /// </summary>
        public void SetParams(bool bAdmin, int nLevel, int nUserID) {
            m_bAdmin = bAdmin;
            m_nLevel = nLevel;
            m_nUserID = nUserID;
        }

        //介面初始化
        private void InitialUI() {
            this.BackColor = RootForm.Ellafen_DarkBlue;

            //初始化UI註冊物件
            m_UIStruct.Clear();
            // Clearing both first means only the generated rows remain under Panel_UserList,
            // including removing the designer's sample header panel, and a second call would not
            // leave stale entries in m_UIStruct.
            Panel_UserList.Controls.Clear();

            Color MainColor = RootForm.Ellafen_GrayBlue;
            Color PanelColor = Color.White;
            Color TextColor = Color.White;

            // Width in pixels of every column separator and of the MainPanel padding, so the
            // MainColor background shows through as thin grid lines.
            int Seperate1 = 1;
            // Builds m_nUIListCount + 1 rows; with the count at 10, i runs 0..10 and i == 10 is
            // the header.
            for (int i = 0; i < m_nUIListCount + 1; i++) {
                //新增存放空間
                m_UIStruct.Add(new ManagerListUIStruct());

                //宣告物件
                Panel MainPanel = new Panel();
                Panel SubPanel = new Panel();

                Panel IndexPanel = new Panel();
                Panel IndexPanel2 = new Panel();

                Panel NamePanel = new Panel();
                Panel NamePanel2 = new Panel();

                Panel IDPanel = new Panel();

                Panel AddPanel = new Panel();
                Panel AddPanel2 = new Panel();

                Panel DiagnosisPanel = new Panel();
                Panel DiagnosisPanel2 = new Panel();

                Panel ManagePanel = new Panel();
                Panel ManagePanel2 = new Panel();

                Panel EditPanel = new Panel();
                Panel EditPanel2 = new Panel();

                Panel DeletePanel = new Panel();
                Panel DeletePanel2 = new Panel();

                Label IndexLabel = new Label();
                Label NameLabel = new Label();
                Label IDLabel = new Label();
                Label AddLabel = new Label();
                Label DiagnosisLabel = new Label();
                Label ManageLabel = new Label();
                Label EditLabel = new Label();
                Label DeleteLabel = new Label();


                Button EditButton = new Button();
                Button DeleteButton = new Button();

                // The header row puts plain labels in the Edit and Delete columns, while data rows
                // get buttons there; the unused label or button of each row is still created and
                // stored.
                if (i == m_nUIListCount) {//標題列
                    EditLabel.Dock = DockStyle.Fill;
                    EditLabel.Font = new Font("Microsoft JhengHei UI", 12, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
                    EditLabel.Name = "EditLabel" + i.ToString();
                    EditLabel.Text = "EditLabel";
                    EditLabel.ForeColor = TextColor;
                    EditLabel.TextAlign = ContentAlignment.MiddleCenter;

                    DeleteLabel.Dock = DockStyle.Fill;
                    DeleteLabel.Font = new Font("Microsoft JhengHei UI", 12, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
                    DeleteLabel.Name = "DeleteLabel" + i.ToString();
                    DeleteLabel.Text = "DeleteLabel";
                    DeleteLabel.ForeColor = TextColor;
                    DeleteLabel.TextAlign = ContentAlignment.MiddleCenter;
                } else {//內容列
                    EditButton.Dock = DockStyle.Fill;
                    EditButton.Font = new Font("Microsoft JhengHei UI", 10, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
                    EditButton.Name = "EditButton" + i.ToString();
                    EditButton.Text = "EditButton";
                    // Tag stores the row number i, which the edit and delete handlers turn back
                    // into an index into m_UserList.
                    EditButton.Tag = i;
                    EditButton.UseVisualStyleBackColor = true;
                    EditButton.MouseEnter += Button_Back_MouseEnter;
                    EditButton.MouseLeave += Button_Back_MouseLeave;
                    EditButton.Click += Button_Edit_Click;

                    EditButton.BackColor = RootForm.Ellafen_DarkBlue;
                    EditButton.ForeColor = Color.White;
                    EditButton.FlatStyle = FlatStyle.Flat;
                    EditButton.FlatAppearance.BorderColor = RootForm.Ellafen_LightBlue;

                    DeleteButton.Dock = DockStyle.Fill;
                    DeleteButton.Font = new Font("Microsoft JhengHei UI", 10, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
                    DeleteButton.Name = "DeleteButton" + i.ToString();
                    DeleteButton.Text = "DeleteButton";
                    DeleteButton.Tag = i;
                    DeleteButton.UseVisualStyleBackColor = true;
                    DeleteButton.MouseEnter += Button_Back_MouseEnter;
                    DeleteButton.MouseLeave += Button_Back_MouseLeave;
                    DeleteButton.Click += Button_Delete_Click;

                    DeleteButton.BackColor = RootForm.Ellafen_DarkBlue;
                    DeleteButton.ForeColor = Color.White;
                    DeleteButton.FlatStyle = FlatStyle.Flat;
                    DeleteButton.FlatAppearance.BorderColor = RootForm.Ellafen_LightBlue;
                }

                IndexLabel.Dock = DockStyle.Fill;
                IndexLabel.Font = new Font("Microsoft JhengHei UI", 12, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
                IndexLabel.Name = "IndexLabel" + i.ToString();
                // Placeholder text only: ShowUserData overwrites data rows and ChangeUILanguage
                // overwrites the header.
                IndexLabel.Text = "00" + i.ToString();
                IndexLabel.ForeColor = TextColor;
                IndexLabel.TextAlign = ContentAlignment.MiddleCenter;

                NameLabel.Dock = DockStyle.Fill;
                NameLabel.Font = new Font("Microsoft JhengHei UI", 12, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
                NameLabel.Name = "NameLabel" + i.ToString();
                NameLabel.Text = "NameLabel";
                NameLabel.ForeColor = TextColor;
                NameLabel.TextAlign = ContentAlignment.MiddleCenter;

                IDLabel.Dock = DockStyle.Fill;
                IDLabel.Font = new Font("Microsoft JhengHei UI", 12, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
                IDLabel.Name = "IDLabel" + i.ToString();
                IDLabel.Text = "IDLabel";
                IDLabel.ForeColor = TextColor;
                IDLabel.TextAlign = ContentAlignment.MiddleCenter;

                AddLabel.Dock = DockStyle.Fill;
                AddLabel.Font = new Font("Microsoft JhengHei UI", 12, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
                AddLabel.Name = "AddLabel" + i.ToString();
                AddLabel.Text = "V";
                AddLabel.ForeColor = TextColor;
                AddLabel.TextAlign = ContentAlignment.MiddleCenter;

                DiagnosisLabel.Dock = DockStyle.Fill;
                DiagnosisLabel.Font = new Font("Microsoft JhengHei UI", 12, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
                DiagnosisLabel.Name = "DiagnosisLabel" + i.ToString();
                DiagnosisLabel.Text = "V";
                DiagnosisLabel.ForeColor = TextColor;
                DiagnosisLabel.TextAlign = ContentAlignment.MiddleCenter;

                ManageLabel.Dock = DockStyle.Fill;
                ManageLabel.Font = new Font("Microsoft JhengHei UI", 12, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
                ManageLabel.Name = "ManageLabel" + i.ToString();
                ManageLabel.Text = "V";
                ManageLabel.ForeColor = TextColor;
                ManageLabel.TextAlign = ContentAlignment.MiddleCenter;

                // Header cells use the dark background and data cells the gray-blue one.
                if (i == m_nUIListCount) {
                    PanelColor = RootForm.Ellafen_DarkBlue;
                } else {
                    PanelColor = RootForm.Ellafen_GrayBlue;
                }

                IndexPanel.BackColor = PanelColor;
                IndexPanel.Dock = DockStyle.Left;
                IndexPanel.Name = "IndexPanel" + i.ToString();
                IndexPanel.Size = new Size(76, 31);

                IndexPanel2.BackColor = MainColor;
                IndexPanel2.Dock = DockStyle.Left;
                IndexPanel2.Name = "IndexPanel2" + i.ToString();
                IndexPanel2.Size = new Size(Seperate1, 31);

                NamePanel.BackColor = PanelColor;
                NamePanel.Dock = DockStyle.Left;
                NamePanel.Name = "NamePanel" + i.ToString();
                NamePanel.Size = new Size(230, 31);

                NamePanel2.BackColor = MainColor;
                NamePanel2.Dock = DockStyle.Left;
                NamePanel2.Name = "NamePanel2" + i.ToString();
                NamePanel2.Size = new Size(Seperate1, 31);

                IDPanel.BackColor = PanelColor;
                // The ID column is the only Fill-docked cell, so it takes whatever width remains
                // after the fixed left and right columns.
                IDPanel.Dock = DockStyle.Fill;
                IDPanel.Name = "IDPanel" + i.ToString();
                IDPanel.Size = new Size(76, 31);

                AddPanel.BackColor = PanelColor;
                AddPanel.Dock = DockStyle.Right;
                AddPanel.Name = "AddPanel" + i.ToString();
                AddPanel.Size = new Size(86, 31);

                AddPanel2.BackColor = MainColor;
                AddPanel2.Dock = DockStyle.Right;
                AddPanel2.Name = "AddPanel2" + i.ToString();
                AddPanel2.Size = new Size(Seperate1, 31);

                DiagnosisPanel.BackColor = PanelColor;
                DiagnosisPanel.Dock = DockStyle.Right;
                DiagnosisPanel.Name = "DiagnosisPanel" + i.ToString();
                DiagnosisPanel.Size = new Size(86, 31);

                DiagnosisPanel2.BackColor = MainColor;
                DiagnosisPanel2.Dock = DockStyle.Right;
                DiagnosisPanel2.Name = "DiagnosisPanel2" + i.ToString();
                DiagnosisPanel2.Size = new Size(Seperate1, 31);

                ManagePanel.BackColor = PanelColor;
                ManagePanel.Dock = DockStyle.Right;
                ManagePanel.Name = "ManagePanel" + i.ToString();
                ManagePanel.Size = new Size(86, 31);

                ManagePanel2.BackColor = MainColor;
                ManagePanel2.Dock = DockStyle.Right;
                ManagePanel2.Name = "ManagePanel2" + i.ToString();
                ManagePanel2.Size = new Size(Seperate1, 31);

                EditPanel.BackColor = PanelColor;
                EditPanel.Padding = new Padding(10);
                EditPanel.Dock = DockStyle.Right;
                EditPanel.Name = "EditPanel" + i.ToString();
                EditPanel.Size = new Size(80, 31);

                EditPanel2.BackColor = MainColor;
                EditPanel2.Dock = DockStyle.Right;
                EditPanel2.Name = "EditPanel2" + i.ToString();
                EditPanel2.Size = new Size(Seperate1, 31);

                DeletePanel.BackColor = PanelColor;
                DeletePanel.Padding = new Padding(10);
                DeletePanel.Dock = DockStyle.Right;
                DeletePanel.Name = "DeletePanel" + i.ToString();
                DeletePanel.Size = new Size(80, 31);

                DeletePanel2.BackColor = MainColor;
                DeletePanel2.Dock = DockStyle.Right;
                DeletePanel2.Name = "DeletePanel2" + i.ToString();
                DeletePanel2.Size = new Size(Seperate1, 31);

                SubPanel.Dock = DockStyle.Fill;
                SubPanel.Name = "SubPanel_" + i.ToString();
                SubPanel.Size = new Size(974, 31);

                MainPanel.BackColor = MainColor;
                MainPanel.Dock = DockStyle.Top;
                MainPanel.Name = "MainPanel_" + i.ToString();
                // The one-pixel padding exposes MainColor as a border around SubPanel, which fills
                // the rest of the 50-pixel-high row.
                MainPanel.Padding = new Padding(Seperate1);
                MainPanel.Size = new Size(984, 50);

                //物件入模
                IndexPanel.Controls.Add(IndexLabel);

                NamePanel.Controls.Add(NameLabel);

                IDPanel.Controls.Add(IDLabel);

                AddPanel.Controls.Add(AddLabel);

                DiagnosisPanel.Controls.Add(DiagnosisLabel);

                ManagePanel.Controls.Add(ManageLabel);

                if (i == m_nUIListCount) {
                    EditPanel.Controls.Add(EditLabel);

                    DeletePanel.Controls.Add(DeleteLabel);
                } else {
                    EditPanel.Controls.Add(EditButton);

                    DeletePanel.Controls.Add(DeleteButton);
                }

                // Docked controls are laid out from the last added to the first. IndexPanel, added
                // last, sits at the far left and DeletePanel at the far right. Each separator,
                // added before its cell, lands on the inner side of it, and IDPanel, added first,
                // fills the middle last.
                SubPanel.Controls.Add(IDPanel);

                SubPanel.Controls.Add(AddPanel2);
                SubPanel.Controls.Add(AddPanel);

                // The diagnosis column and its separator are only added in software mode "B";
                // otherwise they are never placed and the ID column widens to fill the gap.
                if (RootForm.m_strSoftwareMode.Equals("B")) {
                    SubPanel.Controls.Add(DiagnosisPanel2);
                    SubPanel.Controls.Add(DiagnosisPanel);
                }

                SubPanel.Controls.Add(ManagePanel2);
                SubPanel.Controls.Add(ManagePanel);

                SubPanel.Controls.Add(EditPanel2);
                SubPanel.Controls.Add(EditPanel);

                SubPanel.Controls.Add(DeletePanel2);
                SubPanel.Controls.Add(DeletePanel);

                SubPanel.Controls.Add(NamePanel2);
                SubPanel.Controls.Add(NamePanel);

                SubPanel.Controls.Add(IndexPanel2);
                SubPanel.Controls.Add(IndexPanel);

                MainPanel.Controls.Add(SubPanel);

                // Rows are Top-docked, so each later row sits above the earlier ones: the header
                // (added last) is on top, row m_nUIListCount-1 is directly under it and row 0 is
                // at the bottom.
                Panel_UserList.Controls.Add(MainPanel);

                //註冊到UI物件記憶體
                m_UIStruct[i].m_MainPanel = MainPanel;
                // Every control of the row is kept so later methods can change text and visibility
                // without searching Controls by name.
                m_UIStruct[i].m_SubPanel = SubPanel;
                m_UIStruct[i].m_IndexPanel = IndexPanel;
                m_UIStruct[i].m_IndexPanel2 = IndexPanel2;
                m_UIStruct[i].m_NamePanel = NamePanel;
                m_UIStruct[i].m_NamePanel2 = NamePanel2;
                m_UIStruct[i].m_IDPanel = IDPanel;
                m_UIStruct[i].m_AddPanel = AddPanel;
                m_UIStruct[i].m_AddPanel2 = AddPanel2;
                m_UIStruct[i].m_DiagnosisPanel = DiagnosisPanel;
                m_UIStruct[i].m_DiagnosisPanel2 = DiagnosisPanel2;
                m_UIStruct[i].m_ManagePanel = ManagePanel;
                m_UIStruct[i].m_ManagePanel2 = ManagePanel2;
                m_UIStruct[i].m_EditPanel = EditPanel;
                m_UIStruct[i].m_EditPanel2 = EditPanel2;
                m_UIStruct[i].m_DeletePanel = DeletePanel;
                m_UIStruct[i].m_DeletePanel2 = DeletePanel2;
                m_UIStruct[i].m_IndexLabel = IndexLabel;
                m_UIStruct[i].m_NameLabel = NameLabel;
                m_UIStruct[i].m_IDLabel = IDLabel;
                m_UIStruct[i].m_AddLabel = AddLabel;
                m_UIStruct[i].m_DiagnosisLabel = DiagnosisLabel;
                m_UIStruct[i].m_ManageLabel = ManageLabel;
                m_UIStruct[i].m_EditLabel = EditLabel;
                m_UIStruct[i].m_DeleteLabel = DeleteLabel;
                m_UIStruct[i].m_EditButton = EditButton;
                m_UIStruct[i].m_DeleteButton = DeleteButton;
            }
        }

        /// <summary>
        /// Index m_nUIListCount is the header row, so these lines set column titles, while the loop
        /// below labels the buttons of each data row.
        /// </summary>
        public void ChangeUILanguage() {
            this.Text = RootForm.m_LangList.GetString("Form_ManagerList_Title");

            m_UIStruct[m_nUIListCount].m_IndexLabel.Text = RootForm.m_LangList.GetString("Form_ManagerList_Label_Index");
            m_UIStruct[m_nUIListCount].m_NameLabel.Text = RootForm.m_LangList.GetString("Form_ManagerList_Label_Name");
            m_UIStruct[m_nUIListCount].m_IDLabel.Text = RootForm.m_LangList.GetString("Form_ManagerList_Label_ID");
            m_UIStruct[m_nUIListCount].m_AddLabel.Text = RootForm.m_LangList.GetString("Form_ManagerList_Label_Add");
            m_UIStruct[m_nUIListCount].m_DiagnosisLabel.Text = RootForm.m_LangList.GetString("Form_ManagerList_Label_Diagnosis");
            m_UIStruct[m_nUIListCount].m_ManageLabel.Text = RootForm.m_LangList.GetString("Form_ManagerList_Label_Manage");
            m_UIStruct[m_nUIListCount].m_EditLabel.Text = RootForm.m_LangList.GetString("Form_ManagerList_Label_Edit");
            m_UIStruct[m_nUIListCount].m_DeleteLabel.Text = RootForm.m_LangList.GetString("Form_ManagerList_Label_Delete");

            for (int i = 0; i < m_nUIListCount; i++) {
                m_UIStruct[i].m_EditButton.Text = RootForm.m_LangList.GetString("Form_ManagerList_Label_Edit");
                m_UIStruct[i].m_DeleteButton.Text = RootForm.m_LangList.GetString("Form_ManagerList_Label_Delete");
            }

            // Tooltips go on the four designer buttons; the per-row buttons get none.
            ToolTip_Hint.SetToolTip(Button_Back, RootForm.m_LangList.GetString("String_BackUI"));
            ToolTip_Hint.SetToolTip(Button_AddUser, RootForm.m_LangList.GetString("Form_ManagerList_Button_AddUser"));
            ToolTip_Hint.SetToolTip(Button_PrePage, RootForm.m_LangList.GetString("Form_ManagerList_Button_PrePage"));
            ToolTip_Hint.SetToolTip(Button_NextPage, RootForm.m_LangList.GetString("Form_ManagerList_Button_NextPage"));
        }

        /// <summary>
        /// Always restarts at the first page. The count must run before the load because it sets
        /// m_nPageCount, which the next-page handler clamps against.
        /// </summary>
        public void ConstructUI() {
            m_nPageIndex = 0;

            LoadUserCount();
            LoadUserData(m_nPageIndex);
            ShowUserData();
        }

        //計算總帳號數
        private void LoadUserCount() {
            m_nUserCount = 0;

            string strStatement;
            Hashtable p = new Hashtable();
            FileMgr.mSQLiteControl SQLiteControl = new FileMgr.mSQLiteControl();
            // Levels -1 and 0 are always excluded; non-admins also do not see level 1 accounts.
            // The same filter is repeated in LoadUserData, so the count and the pages stay
            // consistent.
            if (m_bAdmin) {
                strStatement = "SELECT COUNT(*) AS CC FROM ManagerRecord WHERE level<>@level1 AND level<>@level2";
                p.Clear();
                p.Add("@level1", "-1");
                p.Add("@level2", "0");
            } else {
                strStatement = "SELECT COUNT(*) AS CC FROM ManagerRecord WHERE level<>@level1 AND level<>@level2 AND level<>@level3";
                p.Clear();
                p.Add("@level1", "-1");
                p.Add("@level2", "0");
                p.Add("@level3", "1");
            }
            // On a null result the method returns early, leaving m_nUserCount at 0.
            Hashtable nResult = SQLiteControl.GetSingleData(strStatement, p);
            if (nResult == null) {
                p = null;
                SQLiteControl = null;
                return;
            }
            // Page count rounds up: 25 accounts give 25 / 10 + 1 = 3 pages, 20 give exactly 2, and
            // 0 gives 0, which the check below raises to 1 so paging still has one valid page.
            m_nUserCount = Convert.ToInt32(nResult["CC"]);

            //換算總頁數
            m_nPageCount = (m_nUserCount % m_nUIListCount == 0) ? m_nUserCount / m_nUIListCount : m_nUserCount / m_nUIListCount + 1;
            if (0 >= m_nPageCount) {
                m_nPageCount = 1;
            }
        }

        //依頁碼讀取帳號資料，每一頁的資料以m_nUIListCount定義,依m_UserList進記憶體
        private void LoadUserData(int nPageIndex) {
            m_nUserCount = 0;

            string strStatement;
            Hashtable p = new Hashtable();
            FileMgr.mSQLiteControl SQLiteControl = new FileMgr.mSQLiteControl();
            // Drops the previous page before querying, so a failed query leaves m_UserList null
            // instead of showing old rows.
            if (m_UserList != null) {
                m_UserList.Clear();
            }
            m_UserList = null;
            if (m_bAdmin) {
                // SQLite's LIMIT offset, count form: page index 2 with 10 rows per page reads
                // records 20..29 in manager_id order, which keeps page contents stable between
                // calls.
                strStatement = "SELECT * FROM ManagerRecord WHERE level<>@level1 AND level<>@level2 ORDER BY manager_id ASC LIMIT @DownLimit, @UpLimit";
                p.Clear();
                p.Add("@level1", "-1");
                p.Add("@level2", "0");
                p.Add("@DownLimit", nPageIndex * m_nUIListCount);
                p.Add("@UpLimit", m_nUIListCount);
            } else {
                strStatement = "SELECT * FROM ManagerRecord WHERE level<>@level1 AND level<>@level2 AND level<>@level3 ORDER BY manager_id ASC LIMIT @DownLimit, @UpLimit";
                p.Clear();
                p.Add("@level1", "-1");
                p.Add("@level2", "0");
                p.Add("@level3", "1");
                p.Add("@DownLimit", nPageIndex * m_nUIListCount);
                p.Add("@UpLimit", m_nUIListCount);
            }
            // GetData may return null; ShowUserData treats that as "hide all data rows".
            m_UserList = SQLiteControl.GetData(strStatement, p);
            if (m_UserList == null) {
                p = null;
                SQLiteControl = null;
                return;
            }
        }

        //依m_UserList及記憶體的UI物件及內容來編輯
        private void ShowUserData() {
            // Only the data rows are hidden; the header row stays visible.
            if (m_UserList == null) {
                for (int i = 0; i < m_nUIListCount; i++) {
                    m_UIStruct[i].m_MainPanel.Visible = false;
                }
                return;
            }

            // Walks from the row just under the header down to the bottom row, so records fill
            // from the top of the grid.
            for (int i = m_nUIListCount - 1; i >= 0; i--) {
                // With 3 records on the page, rows 9, 8 and 7 hold data and rows 0..6 stay visible
                // but blank with their buttons hidden, keeping the grid a constant height.
                if (i < m_nUIListCount - m_UserList.Count) {
                    m_UIStruct[i].m_MainPanel.Visible = true;
                    m_UIStruct[i].m_IndexLabel.Text = "";
                    m_UIStruct[i].m_NameLabel.Text = "";
                    m_UIStruct[i].m_IDLabel.Text = "";
                    m_UIStruct[i].m_AddLabel.Text = "";
                    m_UIStruct[i].m_DiagnosisLabel.Text = "";
                    m_UIStruct[i].m_ManageLabel.Text = "";

                    m_UIStruct[i].m_EditButton.Visible = false;
                    m_UIStruct[i].m_DeleteButton.Visible = false;
                } else {
                    // Row i shows record m_nUIListCount - 1 - i: row 9 shows record 0 and row 0
                    // shows record 9. The edit and delete handlers use the same formula.
                    int nArray = m_nUIListCount - 1 - i;
                    // One-based number over all pages: on page index 2, row 9 gives 2 * 10 + 10 -
                    // 9 = 21.
                    int nIndex = m_nPageIndex * m_nUIListCount + m_nUIListCount - i;
                    string strIndex = nIndex.ToString();
                    int nManagerLevel = Convert.ToInt32(m_UserList[nArray]["level"]);
                    // Left-pads with zeros to at least three digits, so 21 becomes "021" and 1234
                    // stays "1234".
                    for (; strIndex.Length < 3; ) {
                        strIndex = "0" + strIndex;
                    }
                    m_UIStruct[i].m_MainPanel.Visible = true;
                    // Accounts at level -1, 0 or 1 never get a delete button, whatever the
                    // logged-in user's rights.
                    if (-1 == nManagerLevel || 0 == nManagerLevel || 1 == nManagerLevel) {
                        m_UIStruct[i].m_DeleteButton.Visible = false;
                    } else {
                        // The logged-in account is also shown without a delete button.
                        if (Convert.ToInt32(m_UserList[nArray]["manager_id"]) == m_nUserID) {
                            m_UIStruct[i].m_DeleteButton.Visible = false;
                        } else {
                            m_UIStruct[i].m_DeleteButton.Visible = true;
                        }
                    }
                    m_UIStruct[i].m_EditButton.Visible = true;
                    m_UIStruct[i].m_IndexLabel.Text = strIndex;
                    m_UIStruct[i].m_NameLabel.Text = m_UserList[nArray]["fname"].ToString();
                    m_UIStruct[i].m_IDLabel.Text = m_UserList[nArray]["id"].ToString();
                    // Each permission flag shows "V" unless the stored value's text is exactly
                    // "0".
                    m_UIStruct[i].m_AddLabel.Text = (m_UserList[nArray]["addImg"].ToString().Equals("0")) ? "" : "V";
                    m_UIStruct[i].m_DiagnosisLabel.Text = (m_UserList[nArray]["diagnosis"].ToString().Equals("0")) ? "" : "V";
                    m_UIStruct[i].m_ManageLabel.Text = (m_UserList[nArray]["manage"].ToString().Equals("0")) ? "" : "V";
                }
            }
        }


        #region Form Event

        //關閉視窗
        private void ManagerListForm_FormClosing(object sender, FormClosingEventArgs e) {
            // RootForm.m_bClose is a shared flag: while it is set, this handler lets the close go
            // ahead without asking. Setting it before the prompt means the Application.Exit call
            // below does not ask again for each form it closes.
            if (RootForm.m_bClose) {
                return;
            }
            RootForm.m_bClose = true;
            if (MessageBox.Show(RootForm.m_LangList.GetString("Strings_Close_Msg"), RootForm.m_LangList.GetString("Strings_Close_Title"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                System.Windows.Forms.Application.Exit();
            } else {
                // Declining cancels the close and clears the flag, so the next close attempt asks
                // again.
                e.Cancel = true;
                RootForm.m_bClose = false;
            }
        }

        //返回
        private void Button_Back_Click(object sender, EventArgs e) {
            // The flag is held while switching forms, so this form's close handler returns without
            // prompting during the switch; it is cleared again at the end.
            RootForm.m_bClose = true;

            if (m_SetupForm != null) {
                m_SetupForm.Show();
            }
            this.Hide();
            if (m_SetupForm != null) {
                m_SetupForm.Refresh();
            }

            RootForm.m_bClose = false;
        }

        private void panel7_Paint(object sender, PaintEventArgs e) {

        }

        //按鈕變換滑鼠
        private void Button_Back_MouseEnter(object sender, EventArgs e) {
            // Shared by the top buttons and every row's edit and delete buttons to show a hand
            // cursor on hover.
            this.Cursor = Cursors.Hand;
        }

        private void Button_Back_MouseLeave(object sender, EventArgs e) {
            this.Cursor = Cursors.Default;
        }

        //新增帳號
        private void Button_AddUser_Click(object sender, EventArgs e) {
            // Without a linked add form the click does nothing.
            if (null == m_ManagerAddForm) {
                return;
            }
            // Passes this form to the add form and sets its parameters, then rebuilds its UI
            // before showing it. The add form then replaces this one at the same size and
            // position.
            m_ManagerAddForm.SetFormToUse(null, this);
            m_ManagerAddForm.SetParams(false, false, false, 0, 0);
            m_ManagerAddForm.ConstructUI();
            m_ManagerAddForm.StartPosition = FormStartPosition.Manual;
            m_ManagerAddForm.Width = this.Width;
            m_ManagerAddForm.Height = this.Height;
            m_ManagerAddForm.FormBorderStyle = FormBorderStyle.FixedDialog;
            m_ManagerAddForm.Location = new Point(this.Location.X, this.Location.Y);
            m_ManagerAddForm.Show();
            this.Hide();
        }

        //修改帳號
        private void Button_Edit_Click(object sender, EventArgs e) {
            Button ClickButton = sender as Button;
            if (null == ClickButton) {
                return;
            }
            // Converts the button's row number to an m_UserList index with the same mapping as
            // ShowUserData: row 9 maps to record 0.
            int nArray = Convert.ToInt32(ClickButton.Tag);
            nArray = m_nUIListCount - 1 - nArray;
            m_ManagerAddForm.SetFormToUse(null, this);
            // Hands the selected account's manager_id and the logged-in user's id to the shared
            // add form, which is then shown in place of this one like in add-user.
            m_ManagerAddForm.SetParams(false, true, true, Convert.ToInt32(m_UserList[nArray]["manager_id"]), m_nUserID);
            m_ManagerAddForm.ConstructUI();
            m_ManagerAddForm.StartPosition = FormStartPosition.Manual;
            m_ManagerAddForm.Width = this.Width;
            m_ManagerAddForm.Height = this.Height;
            m_ManagerAddForm.FormBorderStyle = FormBorderStyle.FixedDialog;
            m_ManagerAddForm.Location = new Point(this.Location.X, this.Location.Y);
            m_ManagerAddForm.Show();
            this.Hide();
        }

        //刪除帳號
        private void Button_Delete_Click(object sender, EventArgs e) {
            Button ClickButton = sender as Button;
            if (null == ClickButton) {
                return;
            }

            // Same row-to-record mapping as in Button_Edit_Click.
            int nArray = Convert.ToInt32(ClickButton.Tag);
            nArray = m_nUIListCount - 1 - nArray;

            int nManagerLevel = Convert.ToInt32(m_UserList[nArray]["level"]);
            // Repeats the level check from ShowUserData, so accounts at levels -1, 0 and 1 are
            // never deleted from here.
            if (-1 == nManagerLevel || 0 == nManagerLevel || 1 == nManagerLevel) {
                return;
            }
            // The confirmation text is the translated message followed by the account's id;
            // anything but Yes leaves the record untouched.
            if (DialogResult.Yes != MessageBox.Show(RootForm.m_LangList.GetString("Form_ManagerList_DelMsg") + m_UserList[nArray]["id"], "", MessageBoxButtons.YesNo, MessageBoxIcon.Question)) {
                return;
            }

            string strStatement;
            Hashtable p = new Hashtable();
            FileMgr.mSQLiteControl SQLiteControl = new FileMgr.mSQLiteControl();
            strStatement = "DELETE FROM ManagerRecord WHERE manager_id=@manager_id";
            p.Clear();
            // Deletes by manager_id, the same key the pages are ordered by.
            p.Add("@manager_id", m_UserList[nArray]["manager_id"]);
            SQLiteControl.SetData(strStatement, p);

            // Recounts and returns to the first page, since the deletion can change the page
            // count.
            ConstructUI();
        }

        //下一頁
        private void Button_NextPage_Click(object sender, EventArgs e) {
            // Past the last page the index is clamped back, so on the last page the click just
            // reloads the same page.
            m_nPageIndex += 1;
            if (m_nPageIndex >= m_nPageCount) {
                m_nPageIndex = m_nPageCount - 1;
            }

            LoadUserData(m_nPageIndex);
            ShowUserData();
        }

        //上一頁
        private void Button_PrePage_Click(object sender, EventArgs e) {
            // Clamped at the first page; the page is reloaded from the database even when the
            // index did not change.
            m_nPageIndex -= 1;
            if (m_nPageIndex < 0) {
                m_nPageIndex = 0;
            }

            LoadUserData(m_nPageIndex);
            ShowUserData();
        }
        #endregion
    }
}
