/*
 * Event handlers for a patient record form, split into the form's event part. They search the
 * UserRecord and UploadRecord tables through FileMgr.mSQLiteControl, then either load a single
 * match into this form or pass the result list to the user selection form. They also hand the
 * current member, record date and division to the image, upload and export forms. State is shared
 * through fields on the form: the current member id, the selected division index from the division
 * tab Tag (0 eye, 1 skin, 2 ENT, 3 general, 4 oral), and a current record date and date id for
 * each division. Each navigation sizes the next form to this one, places it at the same location,
 * shows it and hides this form.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Globalization;
using System.ComponentModel.Design;

namespace EllaFen
{
    public partial class UserForm : Form
    {
        // 當表單關閉時，釋放記憶體空間
        private void UserForm_FormClosed(Object sender, FormClosedEventArgs e)
        {
            // The per-division date lists, date id lists and report status lists are each checked
            // for null before clearing, because a list may never have been created if that
            // division was never loaded.
            if (m_strMemberDateList_Eye != null) { m_strMemberDateList_Eye.Clear(); }
            if (m_nMemberDateIDList_Eye != null) { m_nMemberDateIDList_Eye.Clear(); }
            if (m_strMemberDateList_Skin != null) { m_strMemberDateList_Skin.Clear(); }
            if (m_nMemberDateIDList_Skin != null) { m_nMemberDateIDList_Skin.Clear(); }
            if (m_strMemberDateList_ENT != null) { m_strMemberDateList_ENT.Clear(); }
            if (m_nMemberDateIDList_ENT != null) { m_nMemberDateIDList_ENT.Clear(); }
            if (m_strMemberDateList_End != null) { m_strMemberDateList_End.Clear(); }
            if (m_nMemberDateIDList_End != null) { m_nMemberDateIDList_End.Clear(); }

            if (m_nReportStatusList_Eye != null) { m_nReportStatusList_Eye.Clear(); }
            if (m_nReportStatusList_Skin != null) { m_nReportStatusList_Skin.Clear(); }
            if (m_nReportStatusList_ENT != null) { m_nReportStatusList_ENT.Clear(); }
            if (m_nReportStatusList_End != null) { m_nReportStatusList_End.Clear(); }

            // After clearing, the list fields are set to null. Code that indexes these lists, such
            // as the date list click handlers, needs them filled again before the form is reused.
            m_strMemberDateList_Eye = null;
            m_nMemberDateIDList_Eye = null;
            m_nReportStatusList_Eye = null;
            m_strMemberDateList_Skin = null;
            m_nMemberDateIDList_Skin = null;
            m_nReportStatusList_ENT = null;
            m_strMemberDateList_ENT = null;
            m_nMemberDateIDList_ENT = null;
            m_nReportStatusList_ENT = null;
            m_strMemberDateList_End = null;
            m_nMemberDateIDList_End = null;
            m_nReportStatusList_End = null;

            // The date list views are emptied as well, so no row outlives the list that held its
            // date and id.
            ListView_Date_Eye.Items.Clear();
            ListView_Date_Skin.Items.Clear();
            ListView_Date_ENT.Items.Clear();
            ListView_Date_End.Items.Clear();
        }

        // 執行動作 : 按下上方左邊返回按鍵
        private void Button_Back_Click(Object sender, EventArgs e)
        {
            // Go2UserList loads every user, shows the selection form and hides this form. The Hide
            // that follows runs even when no selection form is set, so Back still closes this view
            // in that case.
            if (m_UserSelectForm != null)
            {
                Go2UserList();
            }
            this.Hide();
        }

        // 執行動作 : 按下查詢按鈕
        private void Button_Search_Click(Object sender, EventArgs e)
        {
            // Searching needs the selection form, because any result other than a single match is
            // shown there.
            if (m_UserSelectForm == null)
            {
                return;
            }
            // A search runs only while no member is loaded, meaning the current member id is zero
            // or less. Once a member id is set, the button does nothing.
            if (0 < m_nNowMemberID)
            {
                return;
            }

            //----------
            this.Cursor = Cursors.WaitCursor;
            //---
            String strName = TextBox_Name.Text.Trim();
            String strID = TextBox_ID.Text.Trim();
            String strMedicalID = TextBox_MedicalID.Text.Trim();
            String strCellphone = TextBox_Cellphone.Text.Trim();
            String strGender = TextBox_Gender.Text.Trim();
            String strDeptID = TextBox_DeptID.Text.Trim();
            String strDept1 = TextBox_Dept1.Text.Trim();
            String strDept2 = TextBox_Dept2.Text.Trim();

            //---
            List<Hashtable> ListTemp = new List<Hashtable>();
            // Each search makes its own SQLite helper and parameter table, so nothing carries over
            // from an earlier query.
            String strQueryDB = "";
            Hashtable queryParams = new Hashtable();
            FileMgr.mSQLiteControl fSQLiteControl = new FileMgr.mSQLiteControl();
            //---

            // 取出所有符合條件的受檢人
            {
                // WHERE 1=1 lets each optional condition begin with AND. For example, if only Name
                // holds abc and Dept1 holds x, the query becomes the base text plus "AND fname
                // LIKE @fname AND dept1 LIKE @dept1", with the values %abc% and %x%.
                strQueryDB = "SELECT * FROM UserRecord WHERE 1=1";
                queryParams.Clear();

                // A field adds a condition only when it passes IsRealString. The value goes in as
                // a parameter wrapped in % so LIKE matches it anywhere in the column. The gender
                // text is read but adds no condition here.
                if (Utility.mUtilityManager.IsRealString(strName))
                {
                    strQueryDB = strQueryDB + " AND fname LIKE @fname";
                    queryParams.Add("@fname", "%" + strName + "%");
                }
                if (Utility.mUtilityManager.IsRealString(strID))
                {
                    strQueryDB = strQueryDB + " AND uid LIKE @uid";
                    queryParams.Add("@uid", "%" + strID + "%");
                }
                if (Utility.mUtilityManager.IsRealString(strMedicalID))
                {
                    strQueryDB = strQueryDB + " AND medical_id LIKE @medical_id";
                    queryParams.Add("@medical_id", "%" + strMedicalID + "%");
                }
                if (Utility.mUtilityManager.IsRealString(strCellphone))
                {
                    strQueryDB = strQueryDB + " AND cellphone LIKE @cellphone";
                    queryParams.Add("@cellphone", "%" + strCellphone + "%");
                }
                if (Utility.mUtilityManager.IsRealString(strDeptID))
                {
                    strQueryDB = strQueryDB + " AND dept_id LIKE @dept_id";
                    queryParams.Add("@dept_id", "%" + strDeptID + "%");
                }
                if (Utility.mUtilityManager.IsRealString(strDept1))
                {
                    strQueryDB = strQueryDB + " AND dept1 LIKE @dept1";
                    queryParams.Add("@dept1", "%" + strDept1 + "%");
                }
                if (Utility.mUtilityManager.IsRealString(strDept2))
                {
                    strQueryDB = strQueryDB + " AND dept2 LIKE @dept2";
                    queryParams.Add("@dept2", "%" + strDept2 + "%");
                }

                // GetData returns one Hashtable per row, keyed by column name, and the code below
                // reads member_id from it. The result can be null, so both branches below handle
                // that case.
                ListTemp = fSQLiteControl.GetData(strQueryDB, queryParams);
            }


            // 處理搜尋結果
            {
                // Exactly one row means the member is found, so it is loaded into this form and
                // the list step is skipped. Zero rows, many rows or a null result all go to the
                // selection form.
                if ((ListTemp != null) && (1 == ListTemp.Count))
                {
                    // member_id is read as text and parsed, which works whatever numeric type the
                    // helper returns for that column.
                    int nTempMemberID = Convert.ToInt32(ListTemp[0]["member_id"].ToString());

                    // The single match is applied only when a parent form is set. Without one, the
                    // handler just restores the cursor and returns, and the found member is not
                    // loaded.
                    if (m_ParentForm != null)
                    {
                        SetNowMemberID(nTempMemberID);
                    }
                    this.Cursor = Cursors.Default;
                    return;
                }
                else
                {

                    // The selection form gets references to every form it may open next, together
                    // with the doctor id and division flag. It must receive the user list before
                    // ConstructUI builds its rows.
                    m_UserSelectForm.SetFormToUse(m_ParentForm, this, m_UserAddForm, m_DoctorForm, m_DoctorDiagnosisForm, m_DiagnosisSumForm, m_ImageCompareForm);
                    m_UserSelectForm.SetParams(m_nDoctorID, m_bDivision);
                    m_UserSelectForm.SetUserList(ListTemp);
                    m_UserSelectForm.ConstructUI();
                    // Manual start position, the same size and the same location make the
                    // selection form appear exactly where this form was. FixedDialog stops the
                    // user from resizing it.
                    m_UserSelectForm.StartPosition = FormStartPosition.Manual;
                    m_UserSelectForm.Width = this.Width;
                    m_UserSelectForm.Height = this.Height;
                    m_UserSelectForm.FormBorderStyle = FormBorderStyle.FixedDialog;
                    m_UserSelectForm.Location = new Point(Location.X, Location.Y);

                    this.Cursor = Cursors.Default;
                    // The cursor is reset before the switch. This form is then hidden, not closed,
                    // so its fields stay set for when it is shown again.
                    m_UserSelectForm.Show();
                    this.Hide();
                    return;
                }
            }
        }

        // 執行動作 : 按下總計用戶數之數字 (Label_TotalUser2)
        private void Label_TotalUser2_Click(System.Object sender, System.EventArgs e)
        {
            // Clicking the total user count lists every user, with no filter. It reuses the same
            // single-match and list branches as the search button.
            if (m_UserSelectForm == null)
            {
                return;
            }
            //----------

            // 初始化介面
            this.Cursor = Cursors.WaitCursor;
            //---
            List<Hashtable> ListTemp = new List<Hashtable>();
            String strQueryDB = "";
            Hashtable queryParams = new Hashtable();
            FileMgr.mSQLiteControl fSQLiteControl = new FileMgr.mSQLiteControl();
            //---

            // 取出所有符合條件的受檢人
            {
                // Without a WHERE clause, every row of UserRecord is returned. The parameter table
                // is cleared but left empty.
                strQueryDB = "SELECT * FROM UserRecord";
                queryParams.Clear();
                ListTemp = fSQLiteControl.GetData(strQueryDB, queryParams);
            }


            // 處理搜尋結果
            {
                // If the table holds exactly one user, that user is loaded straight away instead
                // of being shown in a one-line list.
                if ((ListTemp != null) && (1 == ListTemp.Count))
                {
                    int nTempMemberID = Convert.ToInt32(ListTemp[0]["member_id"].ToString());

                    if (m_ParentForm != null)
                    {
                        SetNowMemberID(nTempMemberID);
                    }
                    this.Cursor = Cursors.Default;
                    return;
                }
                else
                {

                    // The same hand-off as in the search: give the forms and parameters, give the
                    // list, build the UI, then place the form over this one.
                    m_UserSelectForm.SetFormToUse(m_ParentForm, this, m_UserAddForm, m_DoctorForm, m_DoctorDiagnosisForm, m_DiagnosisSumForm, m_ImageCompareForm);
                    m_UserSelectForm.SetParams(m_nDoctorID, m_bDivision);
                    m_UserSelectForm.SetUserList(ListTemp);
                    m_UserSelectForm.ConstructUI();
                    m_UserSelectForm.StartPosition = FormStartPosition.Manual;
                    m_UserSelectForm.Width = this.Width;
                    m_UserSelectForm.Height = this.Height;
                    m_UserSelectForm.FormBorderStyle = FormBorderStyle.FixedDialog;
                    m_UserSelectForm.Location = new Point(Location.X, Location.Y);

                    this.Cursor = Cursors.Default;
                    m_UserSelectForm.Show();
                    this.Hide();
                    return;
                }
            }
        }

        // 執行動作 : 按下今日新增用戶數之數字 (Label_TodayRecord2)
        private void Label_TodayRecord2_Click(System.Object sender, System.EventArgs e)
        {
            // Clicking today's count lists users who have at least one upload record dated today.
            // It follows the same single-match and list flow as the other searches.
            if (m_UserSelectForm == null)
            {
                return;
            }
            //----------

            // 初始化介面
            this.Cursor = Cursors.WaitCursor;
            //---
            List<Hashtable> ListTemp = new List<Hashtable>();
            String strQueryDB = "";
            Hashtable queryParams = new Hashtable();
            FileMgr.mSQLiteControl fSQLiteControl = new FileMgr.mSQLiteControl();
            //---

            // 取出所有符合條件的受檢人
            {
                // The IN subquery picks the member ids with an UploadRecord row for the date, so a
                // member with several uploads today still appears once.
                strQueryDB = "SELECT * FROM UserRecord WHERE UserRecord.member_id IN" +
                    " (SELECT UploadRecord.member_id FROM UploadRecord WHERE UploadRecord.date=@date)";
                queryParams.Clear();
                // The date is formatted with InvariantCulture, so the year, month and day digits
                // do not depend on the machine's regional calendar settings. The date column is
                // compared as text against this string.
                queryParams.Add("@date", DateTime.Now.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture));
                ListTemp = fSQLiteControl.GetData(strQueryDB, queryParams);
            }


            // 處理搜尋結果
            {
                // As in the other searches, one row loads that member directly, and every other
                // result goes to the selection form.
                if ((ListTemp != null) && (1 == ListTemp.Count))
                {
                    int nTempMemberID = Convert.ToInt32(ListTemp[0]["member_id"].ToString());

                    if (m_ParentForm != null)
                    {
                        SetNowMemberID(nTempMemberID);
                    }
                    this.Cursor = Cursors.Default;
                    return;
                }
                else
                {

                    m_UserSelectForm.SetFormToUse(m_ParentForm, this, m_UserAddForm, m_DoctorForm, m_DoctorDiagnosisForm, m_DiagnosisSumForm, m_ImageCompareForm);
                    m_UserSelectForm.SetParams(m_nDoctorID, m_bDivision);
                    m_UserSelectForm.SetUserList(ListTemp);
                    m_UserSelectForm.ConstructUI();
                    m_UserSelectForm.StartPosition = FormStartPosition.Manual;
                    m_UserSelectForm.Width = this.Width;
                    m_UserSelectForm.Height = this.Height;
                    m_UserSelectForm.FormBorderStyle = FormBorderStyle.FixedDialog;
                    m_UserSelectForm.Location = new Point(Location.X, Location.Y);

                    this.Cursor = Cursors.Default;
                    m_UserSelectForm.Show();
                    this.Hide();
                    return;
                }
            }
        }

        // 執行動作 : 按下新增受檢人按鈕
        private void Button_AddUser_Click(Object sender, EventArgs e)
        {
            // Adding a user needs the add form. Nothing here depends on a member being loaded.
            if (m_UserAddForm == null)
            {
                return;
            }
            //----------

            // 初始化介面
            this.Cursor = Cursors.WaitCursor;
            //---
            m_UserAddForm.SetFormToUse(this);
            // False with -1 sets the add form to create a new user. The edit button instead passes
            // true with the current member id.
            m_UserAddForm.SetParams(false, -1);
            m_UserAddForm.ConstructUI();
            m_UserAddForm.StartPosition = FormStartPosition.Manual;
            m_UserAddForm.Width = this.Width;
            m_UserAddForm.Height = this.Height;
            m_UserAddForm.FormBorderStyle = FormBorderStyle.FixedDialog;
            m_UserAddForm.Location = new Point(Location.X, Location.Y);

            this.Cursor = Cursors.Default;
            m_UserAddForm.Show();
            this.Hide();
            return;
        }

        // 執行動作 : 按下修改受檢人按鈕
        private void Button_EditUser_Click(Object sender, EventArgs e)
        {
            // Editing needs both the add form and a current member.
            if (m_UserAddForm == null)
            {
                return;
            }
            // Only a negative member id is refused here, so a member id of zero still opens the
            // form in edit mode.
            if (0 > m_nNowMemberID)
            {
                return;
            }
            //----------

            // 初始化介面
            this.Cursor = Cursors.WaitCursor;
            //---
            m_UserAddForm.SetFormToUse(this);
            // The same form is reused for editing. The true flag and the member id tell it which
            // record to load.
            m_UserAddForm.SetParams(true, m_nNowMemberID);
            m_UserAddForm.ConstructUI();
            m_UserAddForm.StartPosition = FormStartPosition.Manual;
            m_UserAddForm.Width = this.Width;
            m_UserAddForm.Height = this.Height;
            m_UserAddForm.FormBorderStyle = FormBorderStyle.FixedDialog;
            m_UserAddForm.Location = new Point(Location.X, Location.Y);

            this.Cursor = Cursors.Default;
            m_UserAddForm.Show();
            this.Hide();
            return;
        }

        // 執行動作 : 按下選擇影像按鈕
        private void Button_SelectImg_Click(Object sender, EventArgs e)
        {
            // Both the image add form and the mode form are needed, because the mode form is given
            // the image add form to open next.
            if ((m_ImageAddForm == null) || (m_ImageAddModeForm == null))
            {
                return;
            }
            //----------

            // 找出要存放的位置
            this.Cursor = Cursors.WaitCursor;
            //---
            String strNowRecordDate = ""; // 檢查日期
            int nNowRecordDateID = 0; // 檢查日期的ID
            String strTempDivision = "";
            // The division index picks the current record date, the date id and the division text
            // stored in UploadRecord. An index outside 0 to 4 restores the cursor and stops.
            if (0 == m_nSelectDivision)
            {
                strNowRecordDate = m_strNowRecordDate_Eye;
                nNowRecordDateID = m_nNowRecordDateID_Eye;
                strTempDivision = "eye";
            }
            else if (1 == m_nSelectDivision)
            {
                strNowRecordDate = m_strNowRecordDate_Skin;
                nNowRecordDateID = m_nNowRecordDateID_Skin;
                strTempDivision = "skin";
            }
            else if (2 == m_nSelectDivision)
            {
                strNowRecordDate = m_strNowRecordDate_ENT;
                nNowRecordDateID = m_nNowRecordDateID_ENT;
                strTempDivision = "ENT";

                TabPage TempPage = TabControl_ENT.SelectedTab;
                int nTempPart = Convert.ToInt32(TempPage.Tag.ToString());
            }
            else if (3 == m_nSelectDivision)
            {
                strNowRecordDate = m_strNowRecordDate_End;
                nNowRecordDateID = m_nNowRecordDateID_End;
                strTempDivision = "general";
            }
            else if (4 == m_nSelectDivision)
            {
                strNowRecordDate = m_strNowRecordDate_Oral;
                nNowRecordDateID = m_nNowRecordDateID_Oral;
                strTempDivision = "oral";
            }
            else
            {
                this.Cursor = Cursors.Default;
                return;
            }


            // 檢查是否有影像傳送過來
            {
                String strQueryDB1 = "";
                Hashtable queryParams1 = new Hashtable();
                FileMgr.mSQLiteControl fSQLiteControl = new FileMgr.mSQLiteControl();
                //---
                strQueryDB1 = "SELECT * FROM UploadRecord WHERE" +
                    " member_id=@member_id and division=@division and date=@date and flow_id=@flow_id";
                // Upload records are matched on member, division text, record date and flow_id.
                // flow_id holds the date id, which tells apart several records on the same date.
                queryParams1.Clear();
                queryParams1.Add("@member_id", m_nNowMemberID.ToString());
                queryParams1.Add("@division", strTempDivision);
                queryParams1.Add("@date", strNowRecordDate.ToString());
                queryParams1.Add("@flow_id", nNowRecordDateID.ToString());
                List<Hashtable> ListTemp1 = fSQLiteControl.GetData(strQueryDB1, queryParams1);
                
                // 如果有影像存在
                if ((ListTemp1 != null) && (0 < ListTemp1.Count))
                {
                    // In mode A, closure is worked out from the image rows themselves. In other
                    // modes, the is_closed column of the first upload record decides it.
                    if (RootForm.m_strSoftwareMode.Equals("A"))
                    {
                        // 如果有上傳紀錄存在，檢查影像是否有在資料庫中
                        bool bIsClosed = true;
                        // This flag becomes true once any upload record counts as closed and then
                        // stays true, so it acts as an OR over all the records.
                        bool bHaveIMGClosed = false;
                        for (int i = 0; i < ListTemp1.Count; i++)
                        {
                            // Each pass clears the parameters and rebuilds the query from scratch.
                            // It matches the image rows of upload record i alone, so each record
                            // (an ENT visit has one per part) is judged by its own images.
                            bIsClosed = true; // 先假設是關閉
                            // The record_id of upload record i is used to fetch its images from
                            // ImageRecord.
                            int nRecordID = Convert.ToInt32(ListTemp1[i]["record_id"]);
                            strQueryDB1 = "SELECT * FROM ImageRecord WHERE record_id=@record_id";
                            queryParams1.Clear();
                            queryParams1.Add("@record_id", nRecordID.ToString());
                            List<Hashtable> ListTemp2 = fSQLiteControl.GetData(strQueryDB1, queryParams1);

                            // A record with no image rows is treated as open. A record with images
                            // is closed only when none of them has upload equal to 0.
                            if ((0 < ListTemp2.Count))
                            {
                                // 如果有關閉影像，代表這次不是關閉
                                for (int j = 0; j < ListTemp2.Count; j++)
                                {
                                    // One image with upload 0 is enough to mark the record as
                                    // open, so the inner loop stops at the first one found.
                                    if (Convert.ToInt32(ListTemp2[j]["upload"]) == 0)
                                    {
                                        bIsClosed = false;
                                        break;
                                    }
                                }
                            }
                            else
                            {
                                bIsClosed = false;
                            }

                            // Example: with three records where only the second has every image
                            // uploaded, the flag goes false, then true, then stays true, so adding
                            // images is refused.
                            if (bHaveIMGClosed)
                            {
                                bHaveIMGClosed = true;
                            }
                            else
                            {
                                bHaveIMGClosed = bIsClosed;
                            }
                        }

                        // Any closed record blocks adding images. A localized error message is
                        // shown and the cursor is restored before returning.
                        if (bHaveIMGClosed)
                        {
                            this.Cursor = Cursors.Default;
                            MessageBox.Show(RootForm.m_LangList.GetString("Form_User_AddImgHave2"), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                    else
                    {
                        // Here only row 0 is checked, and the record counts as closed when
                        // is_closed reads exactly "1".
                        if (ListTemp1[0]["is_closed"].ToString().Equals("1"))
                        {
                            this.Cursor = Cursors.Default;
                            MessageBox.Show(RootForm.m_LangList.GetString("Form_User_AddImgHave"), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                }
            }


            // 準備下一個視窗
            {
                // 初始化介面
                m_DoctorForm.SetFormToUse(m_ParentForm, m_DoctorDiagnosisForm, m_DiagnosisSumForm, m_ImageCompareForm);
                // The doctor form is prepared with parameter 0 before the mode form, which
                // receives it as one of the forms it can open next.
                m_DoctorForm.SetParams(0);
                m_DoctorForm.ConstructUI();
                m_DoctorForm.StartPosition = FormStartPosition.Manual;
                m_DoctorForm.Width = this.Width;
                m_DoctorForm.Height = this.Height;
                m_DoctorForm.FormBorderStyle = FormBorderStyle.FixedDialog;
                m_DoctorForm.Location = new Point(Location.X, Location.Y);

                m_ImageAddModeForm.SetFormToUse(this, m_ImageAddForm, m_HintForm, m_DoctorForm, m_DoctorDiagnosisForm, m_DiagnosisSumForm, m_ImageCompareForm);
                // The mode form gets the same division text, member, date and date id that the
                // upload check used, so images go to that record.
                m_ImageAddModeForm.SetParams(strTempDivision, m_nNowMemberID, strNowRecordDate, nNowRecordDateID, m_nDoctorID);
                m_ImageAddModeForm.ConstructUI();
                m_ImageAddModeForm.StartPosition = FormStartPosition.Manual;
                m_ImageAddModeForm.Width = this.Width;
                m_ImageAddModeForm.Height = this.Height;
                m_ImageAddModeForm.FormBorderStyle = FormBorderStyle.FixedDialog;
                m_ImageAddModeForm.Location = new Point(Location.X, Location.Y);

                this.Cursor = Cursors.Default;
                // The mode form takes this form's place, and this form is hidden but kept.
                m_ImageAddModeForm.Show();
                this.Hide();
                return;
            }
        }

        // 將滑鼠移到上方該按鈕時，會出現手掌
        private void Button_Back_MouseEnter(Object sender, EventArgs e)
        {
            // The hand cursor is set on the whole form while the pointer is over the back button,
            // and the leave handler sets it back to the default.
            this.Cursor = Cursors.Hand;
        }
        private void Button_Back_MouseLeave(Object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        // 單擊左側的每日檢查紀錄時，會切換所有用於顯示的數據
        private void ListView_Date_Eye_Click(Object sender, EventArgs e)
        {
            // 取得使否為有效選項
            int nChoice = ListView_Date_Eye.SelectedItems[0].Index;
            // The selected row's index is checked against the item count before anything is
            // recoloured or read from the lists.
            if ((0 > nChoice) || (nChoice >= ListView_Date_Eye.Items.Count))
            {
                return;
            }

            // 初始化介面
            this.Cursor = Cursors.WaitCursor;
            //---
            for (int i = 0; i < ListView_Date_Eye.Items.Count; i++)
            {
                // Every row is reset to the default colours first, so only the current selection
                // and the flagged rows stand out.
                ListView_Date_Eye.Items[i].BackColor = RootForm.Ellafen_DarkBlue;
                ListView_Date_Eye.Items[i].ForeColor = RootForm.Ellafen_LightBlue;
            }
            // The chosen row turns white, but the loop below runs afterwards, so a chosen row with
            // report status 1 ends up red.
            ListView_Date_Eye.Items[nChoice].ForeColor = Color.White;

            // Status lists are matched to rows by index. Example: with statuses [0,1,0] and row 2
            // clicked, row 2 is white, row 1 is red and row 0 stays light blue.
            for (int i = 0; i < m_nReportStatusList_Eye.Count; i++)
            {
                if (m_nReportStatusList_Eye[i] == 1)
                {
                    ListView_Date_Eye.Items[i].ForeColor = Color.Red;
                    continue;
                }
            }
            
            // 切換成選取的日期
            m_strNowRecordDate_Eye = m_strMemberDateList_Eye[nChoice];
            // The date string and date id are read at the same index, so these two lists have to
            // stay aligned with the rows of the list view.
            m_nNowRecordDateID_Eye = m_nMemberDateIDList_Eye[nChoice];
            // RefreshImgPanel redraws the images using the current date fields just set above.
            RefreshImgPanel();

            this.Cursor = Cursors.Default;
            return;
        }

        // 單擊左側的每日檢查紀錄時，會切換所有用於顯示的數據
        private void ListView_Date_Skin_Click(Object sender, EventArgs e)
        {
            // 取得使否為有效選項
            int nChoice = ListView_Date_Skin.SelectedItems[0].Index;
            if ((0 > nChoice) || (nChoice >= ListView_Date_Skin.Items.Count))
            {
                return;
            }

            // 初始化介面
            this.Cursor = Cursors.WaitCursor;
            //---
            for (int i = 0; i < ListView_Date_Skin.Items.Count; i++)
            {
                ListView_Date_Skin.Items[i].BackColor = RootForm.Ellafen_DarkBlue;
                ListView_Date_Skin.Items[i].ForeColor = RootForm.Ellafen_LightBlue;
            }
            ListView_Date_Skin.Items[nChoice].ForeColor = Color.White;

            for (int i = 0; i < m_nReportStatusList_Skin.Count; i++)
            {
                if (m_nReportStatusList_Skin[i] == 1)
                {
                    ListView_Date_Skin.Items[i].ForeColor = Color.Red;
                    continue;
                }
            }

            // 切換成選取的日期
            m_strNowRecordDate_Skin = m_strMemberDateList_Skin[nChoice];
            // The skin current date and id are replaced before the refresh, so the image panel
            // shows the chosen skin visit.
            m_nNowRecordDateID_Skin = m_nMemberDateIDList_Skin[nChoice];
            RefreshImgPanel();

            this.Cursor = Cursors.Default;
            return;
        }

        // 單擊左側的每日檢查紀錄時，會切換所有用於顯示的數據
        private void ListView_Date_ENT_Click(Object sender, EventArgs e)
        {
            // 取得使否為有效選項
            int nChoice = ListView_Date_ENT.SelectedItems[0].Index;
            if ((0 > nChoice) || (nChoice >= ListView_Date_ENT.Items.Count))
            {
                return;
            }

            // 初始化介面
            this.Cursor = Cursors.WaitCursor;
            //---
            for (int i = 0; i < ListView_Date_ENT.Items.Count; i++)
            {
                ListView_Date_ENT.Items[i].BackColor = RootForm.Ellafen_DarkBlue;
                ListView_Date_ENT.Items[i].ForeColor = RootForm.Ellafen_LightBlue;
            }
            // In the ENT list, as in the others, a red report row overrides the white of the
            // selected row.
            ListView_Date_ENT.Items[nChoice].ForeColor = Color.White;

            for (int i = 0; i < m_nReportStatusList_ENT.Count; i++)
            {
                if (m_nReportStatusList_ENT[i] == 1)
                {
                    ListView_Date_ENT.Items[i].ForeColor = Color.Red;
                    continue;
                }
            }

            // 切換成選取的日期
            m_strNowRecordDate_ENT = m_strMemberDateList_ENT[nChoice];
            // The ENT date and id are shared by the ear, nose and throat tabs. Each of those tabs
            // is picked by its own Tag in the upload and export handlers.
            m_nNowRecordDateID_ENT = m_nMemberDateIDList_ENT[nChoice];
            RefreshImgPanel();

            this.Cursor = Cursors.Default;
            return;
        }

        // 單擊左側的每日檢查紀錄時，會切換所有用於顯示的數據
        private void ListView_Date_End_Click(Object sender, EventArgs e)
        {
            // 取得使否為有效選項
            int nChoice = ListView_Date_End.SelectedItems[0].Index;
            if ((0 > nChoice) || (nChoice >= ListView_Date_End.Items.Count))
            {
                return;
            }

            // 初始化介面
            this.Cursor = Cursors.WaitCursor;
            //---
            for (int i = 0; i < ListView_Date_End.Items.Count; i++)
            {
                ListView_Date_End.Items[i].BackColor = RootForm.Ellafen_DarkBlue;
                ListView_Date_End.Items[i].ForeColor = RootForm.Ellafen_LightBlue;
            }
            // General division rows are coloured the same way: default colours, white for the
            // chosen row, red for rows with report status 1.
            ListView_Date_End.Items[nChoice].ForeColor = Color.White;

            for (int i = 0; i < m_nReportStatusList_End.Count; i++)
            {
                if (m_nReportStatusList_End[i] == 1)
                {
                    ListView_Date_End.Items[i].ForeColor = Color.Red;
                    continue;
                }
            }
            
            // 切換成選取的日期
            m_strNowRecordDate_End = m_strMemberDateList_End[nChoice];
            // The general division date and date id are set here. The handlers in this file read
            // them as division 3.
            m_nNowRecordDateID_End = m_nMemberDateIDList_End[nChoice];
            RefreshImgPanel();

            this.Cursor = Cursors.Default;
            return;
        }

        // 當側邊欄位大小改變時
        private void TabPage_Fundus_SizeChanged(object sender, EventArgs e)
        {
            // The left panel takes half of the width left after the separator. Integer division
            // rounds down: a tab 810 wide with a separator 10 wide gives 400, and 811 also gives
            // 400.
            Panel_Fundus_Left.Width = (TabPage_Fundus.Width - Panel_Fundus_Seperate.Width) / 2;
        }
        private void TabPage_Anterior_SizeChanged(object sender, EventArgs e)
        {
            // The anterior tab uses the same half-width rule as the fundus tab.
            Panel_Anterior_Left.Width = (TabPage_Anterior.Width - Panel_Anterior_Seperate.Width) / 2;
        }

        // 單擊不同診斷部位
        private void TabControl_Division_SelectedIndexChanged(Object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            //---

            // 取得現在選到的 Tag 數值
            TabPage SelectedTab = (sender as TabControl).SelectedTab;
            // The tab's Tag must hold a whole number. It becomes the division index that the
            // image, upload and export handlers switch on.
            m_nSelectDivision = Convert.ToInt32(SelectedTab.Tag.ToString());

            // 切換影像顯示
            RefreshImgPanel();

            this.Cursor = Cursors.Default;

        }

        // 點擊報告按鈕
        private void Button_Report_Click(object sender, EventArgs e)
        {
            // A keyboard click (and under Mono every click) brings plain EventArgs and acts like
            // the left button; a mouse click acts only with the left button.
            MouseEventArgs me = e as MouseEventArgs;

            // 滑鼠左鍵
            if ((me == null) || (me.Button == MouseButtons.Left))
            {
                // In mode B the report button opens the PDF menu at the cursor's screen position,
                // so the user chooses the output type. Other modes go straight to the image
                // export.
                if (RootForm.m_strSoftwareMode == "B")
                {
                    Point ps = Control.MousePosition;
                    contextMenuStrip_PDFManu.Show(ps);
                }
                else
                    ToolStripMenuItem_Image_Click(sender, e);
            }
        }

        // 點擊上傳按鈕
        private void Button_Upload_Click(Object sender, EventArgs e)
        {
            if (m_UploadForm == null)
            {
                return;
            }
            //----------

            // 初始化介面
            this.Cursor = Cursors.WaitCursor;
            //---
            String strTempDivision = "";
            String strTempPart = "";
            String strNowRecordDate = "";
            int nNowRecordDateID = 0;
            // Each division maps to a division text and a part text for the upload form. Outside
            // ENT, the part has the same text as the division.
            if (m_nSelectDivision == 0)
            {
                strNowRecordDate = m_strNowRecordDate_Eye;
                nNowRecordDateID = m_nNowRecordDateID_Eye;
                strTempDivision = "eye";
                strTempPart = "eye";
            }
            else if (1 == m_nSelectDivision)
            {
                strNowRecordDate = m_strNowRecordDate_Skin;
                nNowRecordDateID = m_nNowRecordDateID_Skin;
                strTempDivision = "skin";
                strTempPart = "skin";
            }
            else if (2 == m_nSelectDivision)
            {
                strNowRecordDate = m_strNowRecordDate_ENT;
                nNowRecordDateID = m_nNowRecordDateID_ENT;
                strTempDivision = "ENT";
                TabPage TempPage = TabControl_ENT.SelectedTab;
                // The selected ENT tab's Tag chooses the part: 0 is ear, 1 is nose, and any other
                // number is throat.
                int nTempPart = Convert.ToInt32(TempPage.Tag.ToString());
                if (0 == nTempPart) { strTempPart = "ear"; }
                else if (1 == nTempPart) { strTempPart = "nose"; }
                else { strTempPart = "throat"; }
            }
            else if (3 == m_nSelectDivision)
            {
                strNowRecordDate = m_strNowRecordDate_End;
                nNowRecordDateID = m_nNowRecordDateID_End;
                strTempDivision = "general";
                strTempPart = "general";
            }
            else if (4 == m_nSelectDivision)
            {
                strNowRecordDate = m_strNowRecordDate_Oral;
                nNowRecordDateID = m_nNowRecordDateID_Oral;
                strTempDivision = "oral";
                strTempPart = "oral";
            }
            else
            {
                this.Cursor = Cursors.Default;
                return;
            }

            // The upload form is given the member, the current record date and its date id, so
            // uploads attach to the visit on screen.
            m_UploadForm.SetFormToUse(this);
            m_UploadForm.SetParams(strTempDivision, strTempPart, m_nNowMemberID,
                strNowRecordDate, nNowRecordDateID);
            m_UploadForm.ConstructUI();
            m_UploadForm.StartPosition = FormStartPosition.CenterScreen;
            m_UploadForm.Location = new Point(Location.X, Location.Y);
            // ShowDialog is modal, so the wait cursor stays until the upload form closes, and this
            // form is not hidden.
            m_UploadForm.ShowDialog();
            this.Cursor = Cursors.Default;
        }

        // 更新資料庫紀錄
        private void TextBox_Vision_Leave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            //---
            
            SetVisionData();
            // The vision data is saved first and the record count is refreshed after it, each time
            // focus leaves the vision box.
            UpdateRecordCount();
            
            this.Cursor = Cursors.Default;
        }

        // 右鍵選單 - 只輸出PDF
        private void ToolStripMenuItem_PDFOnly_Click(Object sender, EventArgs e)
        {
            // The three PDF menu items differ only in the output type they pass to ShowImg2Output.
            ShowImg2Output((int)RootForm.OUTPUT_FORM_TYPE.ONLY_PDF);
        }

        // 右鍵選單 - 輸出PDF及影像
        private void ToolStripMenuItem_PDFandImg_Click(Object sender, EventArgs e)
        {
            ShowImg2Output((int)RootForm.OUTPUT_FORM_TYPE.PDF_AND_IMAGE);
        }

        // 右鍵選單 - 依厲病輸出
        private void ToolStripMenuItem_PDFByUser_Click(object sender, EventArgs e)
        {
            ShowImg2Output((int)RootForm.OUTPUT_FORM_TYPE.PDF_ByUser);
        }

        private void TextBox_RightBCVA_TextChanged(object sender, EventArgs e)
        {
        }

        // 右鍵選單 - 根據受檢者 指輸出影像
        private void ToolStripMenuItem_Image_Click(System.Object sender, System.EventArgs e)
        {
            // In mode B, image export goes through the same output flow as the PDF menu items.
            // Other modes export the images of the current record directly.
            if (RootForm.m_strSoftwareMode == "B")
            {
                ShowImg2Output((int)RootForm.OUTPUT_FORM_TYPE.Image);
                return;
            }
            // 找出要存放的位置
            String strNowRecordDate = "";
            int nNowRecordDateID = 0;
            String strTempDivision = "";
            String strTempPart = "";
            // The division text, part text and current date are chosen here just as in the upload
            // handler, with the same ENT tab Tag mapping.
            if (m_nSelectDivision == 0)
            {
                strNowRecordDate = m_strNowRecordDate_Eye;
                nNowRecordDateID = m_nNowRecordDateID_Eye;
                strTempDivision = "eye";
                strTempPart = "eye";
            }
            else if (1 == m_nSelectDivision)
            {
                strNowRecordDate = m_strNowRecordDate_Skin;
                nNowRecordDateID = m_nNowRecordDateID_Skin;
                strTempDivision = "skin";
                strTempPart = "skin";
            }
            else if (2 == m_nSelectDivision)
            {
                strNowRecordDate = m_strNowRecordDate_ENT;
                nNowRecordDateID = m_nNowRecordDateID_ENT;
                strTempDivision = "ENT";
                TabPage TempPage = TabControl_ENT.SelectedTab;
                int nTempPart = Convert.ToInt32(TempPage.Tag.ToString());
                if (0 == nTempPart) { strTempPart = "ear"; }
                else if (1 == nTempPart) { strTempPart = "nose"; }
                else { strTempPart = "throat"; }
            }
            else if (3 == m_nSelectDivision)
            {
                strNowRecordDate = m_strNowRecordDate_End;
                nNowRecordDateID = m_nNowRecordDateID_End;
                strTempDivision = "general";
                strTempPart = "general";
            }
            else if (4 == m_nSelectDivision)
            {
                strNowRecordDate = m_strNowRecordDate_Oral;
                nNowRecordDateID = m_nNowRecordDateID_Oral;
                strTempDivision = "oral";
                strTempPart = "oral";
            }
            else
            {
                this.Cursor = Cursors.Default;
                return;
            }


            // 找出影像的路徑
            EllaFen.FileMgr.mPDFFileManager PDFFile = new EllaFen.FileMgr.mPDFFileManager(
                strTempDivision, strTempPart, m_nNowMemberID, strNowRecordDate, nNowRecordDateID, "all");
            // The export covers the current member, the date and the date id of the selected
            // division and part, with the "all" argument.
            PDFFile.Export_Image();
            // Disponse is called once the export is done, before the handler returns.
            PDFFile.Disponse();
            

            // This handler never sets the wait cursor itself. It only resets the cursor, which
            // also clears any wait cursor left by the caller.
            this.Cursor = Cursors.Default;
            return;
        }

        private void CheckBox_HaveHypertension_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void Go2UserList()
        {
            // Unlike the search handlers, the user list is shown even when only one user exists.
            // The one-row branch below only resets the cursor.
            if (m_UserSelectForm == null)
            {
                return;
            }
            //----------

            // 初始化介面
            this.Cursor = Cursors.WaitCursor;
            //---
            List<Hashtable> ListTemp = new List<Hashtable>();
            String strQueryDB = "";
            Hashtable queryParams = new Hashtable();
            FileMgr.mSQLiteControl fSQLiteControl = new FileMgr.mSQLiteControl();
            //---

            // 取出所有符合條件的受檢人
            {
                // Every user is loaded, with an empty parameter table, just as for the total count
                // label.
                strQueryDB = "SELECT * FROM UserRecord";
                queryParams.Clear();

                ListTemp = fSQLiteControl.GetData(strQueryDB, queryParams);
            }

            // 處理搜尋結果
            {
                if ((ListTemp != null) && (1 == ListTemp.Count))
                {
                    int nTempMemberID = Convert.ToInt32(ListTemp[0]["member_id"].ToString());
                    this.Cursor = Cursors.Default;
                }

                // The selection form is built from the full list and placed over this form, and
                // this form is then hidden.
                m_UserSelectForm.SetFormToUse(m_ParentForm, this, m_UserAddForm, m_DoctorForm, m_DoctorDiagnosisForm, m_DiagnosisSumForm, m_ImageCompareForm);
                m_UserSelectForm.SetParams(m_nDoctorID, m_bDivision);
                m_UserSelectForm.SetUserList(ListTemp);
                m_UserSelectForm.ConstructUI();
                m_UserSelectForm.StartPosition = FormStartPosition.Manual;
                m_UserSelectForm.Width = this.Width;
                m_UserSelectForm.Height = this.Height;
                m_UserSelectForm.FormBorderStyle = FormBorderStyle.FixedDialog;
                m_UserSelectForm.Location = new Point(Location.X, Location.Y);

                this.Cursor = Cursors.Default;
                m_UserSelectForm.Show();
                this.Hide();
                return;
            }
        }

        private void SetTabHeader(TabPage page, Color color)
        {
            // The colour is stored per tab page, and later changes to the same page replace the
            // earlier value.
            TabColors[page] = color;
            // Invalidate makes the division tab control repaint, so the new header colour shows on
            // the next paint.
            TabControl_Division.Invalidate();
        }

    }



}
