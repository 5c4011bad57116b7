/*
 * Loads the selected member's profile and visit records from the SQLite database and shows them on
 * the form. SetNowMemberID drives the sequence. It stores the member ID, then LoadMemberData fills
 * m_NowUserData and three parallel lists per division: dates, flow IDs and report status.
 * UpdateMemberUI then shows profile fields with identifiers partly starred, and UpdateRecordUI
 * turns the lists into the date list views and selects the top row. The m_bDivision flags decide
 * which divisions are queried and drawn: index 0 is eye, 1 skin, 2 ENT, 3 the "general" division
 * kept in the End fields, and 4 oral. A second part of the class clears the eye image panels and
 * routes saved history values by name to the eye text boxes and check boxes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;
using EllaFen.Utility;
using EllaFen.FileMgr;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Drawing.Printing;
using System.Runtime.InteropServices;
using System.Drawing.Imaging;

namespace EllaFen
{
    public partial class UserForm : Form
    {
        /// <summary>
        /// Empties the five date list views and the per-division record lists, so the next member's
        /// data starts from blank views.
        /// </summary>
        private void ClearRecordUI()
        {
            ListView_Date_Eye.Items.Clear();
            ListView_Date_Skin.Items.Clear();
            ListView_Date_ENT.Items.Clear();
            ListView_Date_End.Items.Clear();
            ListView_Date_Oral.Items.Clear();

            // The date, flow-ID and report-status lists of a division are parallel: entry n of
            // each describes row n of that division's list view, so they are emptied together.
            m_strMemberDateList_Eye.Clear();
            m_nMemberDateIDList_Eye.Clear();
            m_nReportStatusList_Eye.Clear();

            m_strMemberDateList_Skin.Clear();
            m_nMemberDateIDList_Skin.Clear();
            m_nReportStatusList_Skin.Clear();

            m_strMemberDateList_ENT.Clear();
            m_nMemberDateIDList_ENT.Clear();
            m_nReportStatusList_Skin.Clear();

            m_strMemberDateList_End.Clear();
            m_nMemberDateIDList_End.Clear();
            m_nReportStatusList_End.Clear();

            m_strMemberDateList_Oral.Clear();
            m_nMemberDateIDList_Oral.Clear();
        }

        /// <summary>
        /// Makes nID the current member and redraws the whole form for it. The order of calls
        /// matters: LoadMemberData must fill m_NowUserData and the division lists before
        /// UpdateMemberUI and UpdateRecordUI read them. m_nSelectDivision is taken from the
        /// selected tab before UpdateRecordUI and RefreshImgPanel run.
        /// </summary>
        public void SetNowMemberID(int nID)
        {
            m_nNowMemberID = nID;
            SetSearchUI(false);

            LoadMemberData();
            UpdateMemberUI();

            TabControl_Division.Visible = true;

            Button_EditUser.Visible = true;

            // Mode "A" shows the upload button as well as the report button; every other mode
            // string shows only the report button.
            if (RootForm.m_strSoftwareMode.Equals("A"))
            {

                Button_Upload.Visible = true;
                Button_Report.Visible = true;
            }
            else
            {
                Button_Report.Visible = true;
            }
            Button_SelectImg.Visible = true;

            // The selected tab's Tag carries its division number. Convert.ToInt32 turns a null Tag
            // into 0 and throws on a Tag it cannot convert.
            System.Windows.Forms.TabPage TP = TabControl_Division.SelectedTab;
            m_nSelectDivision = Convert.ToInt32(TP.Tag);

            UpdateRecordUI();

            RefreshImgPanel();

            UpdateTotalUserCount();
        }

        /// <summary>
        /// Reads the member's UserRecord row into m_NowUserData, then rebuilds the three parallel
        /// lists for each enabled division from UploadRecord. Rows come back newest first, ordered
        /// by date and then by flow_id, both descending. Entry 0 of every list it fills is a slot
        /// for a new visit today, placed ahead of the stored rows, so k stored rows give k + 1
        /// entries. Every path returns true.
        /// </summary>
        private bool LoadMemberData()
        {
            // A member ID of zero or less returns at once, leaving m_NowUserData and all lists as
            // they were.
            if (m_nNowMemberID <= 0)
            {
                return true;
            }

            string strQuery;

            Hashtable hsGetData = new Hashtable();

            mSQLiteControl m_DBconnector = new mSQLiteControl();

            strQuery = "SELECT * FROM UserRecord WHERE member_id=@member_id";

            hsGetData.Clear();
            hsGetData.Add("@member_id", m_nNowMemberID.ToString());
            // The row returned by GetSingleData becomes m_NowUserData; UpdateMemberUI returns
            // false without touching the form when it is null.
            this.m_NowUserData = m_DBconnector.GetSingleData(strQuery, hsGetData);

            // Division 0 is eye, queried with division value "eye".
            if (m_bDivision[0] == true)
            {
                // DISTINCT applies to all four columns together, so the result has one row per
                // distinct combination of date, flow_id, is_closed and reserveInt1, not one per
                // upload.
                strQuery = "SELECT DISTINCT date,flow_id,is_closed,reserveInt1 FROM UploadRecord WHERE member_id=@member_id and division=@division ORDER BY date DESC, flow_id DESC";
                hsGetData.Clear();
                hsGetData.Add("@member_id", m_nNowMemberID.ToString());
                hsGetData.Add("@division", "eye");
                List<Hashtable> listRecord = m_DBconnector.GetData(strQuery, hsGetData);
                m_strMemberDateList_Eye.Clear();
                m_nMemberDateIDList_Eye.Clear();
                m_nReportStatusList_Eye.Clear();

                // Today's date as yyyy-MM-dd with the invariant culture. The test below is a plain
                // string match, so a stored date in any other text form never counts as today.
                string strFormat = DateTime.Now.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);

                if (0 < listRecord.Count)
                {
                    for (int nData = 0; nData < listRecord.Count; nData++)
                    {
                        string strDate = listRecord[nData]["date"].ToString();
                        int nFlowID = Convert.ToInt32(listRecord[nData]["flow_id"]);

                        // Before the first stored row, a slot for today is added. If the newest
                        // stored date is not today, the new visit gets flow ID 1. If today already
                        // has visits, the slot gets the newest flow ID plus one: with today's
                        // newest row at flow_id 3, the list reads today/4, today/3 and so on.
                        if (0 == nData)
                        {
                            if (!strDate.Equals(strFormat))
                            {
                                m_strMemberDateList_Eye.Add(strFormat);
                                m_nMemberDateIDList_Eye.Add(1);
                            }
                            else
                            {
                                m_strMemberDateList_Eye.Add(strFormat);
                                m_nMemberDateIDList_Eye.Add(nFlowID + 1);
                            }
                            // The today slot is given report status 0, so it is never drawn red.
                            m_nReportStatusList_Eye.Add(0);
                        }

                        // Status 1 marks a row with reserveInt1 equal to 0 and is_closed equal to
                        // 1. UpdateRecordUI colours such rows red in software mode "B". Every
                        // other combination gets 0.
                        if (Convert.ToInt32(listRecord[nData]["reserveInt1"]) == 0 && Convert.ToInt32(listRecord[nData]["is_closed"]) == 1)
                        {
                            m_nReportStatusList_Eye.Add(1);
                        }
                        else
                        {
                            m_nReportStatusList_Eye.Add(0);
                        }
                        // Stored rows follow the today slot in query order, so list index n + 1
                        // holds query row n.
                        m_strMemberDateList_Eye.Add(strDate);
                        m_nMemberDateIDList_Eye.Add(nFlowID);
                    }
                }
                else
                {
                    // With no stored rows, the division holds only today's slot, with flow ID 1
                    // and status 0.
                    m_strMemberDateList_Eye.Add(strFormat);
                    m_nMemberDateIDList_Eye.Add(1);
                    m_nReportStatusList_Eye.Add(0);
                }
            }
            else
            {
                // A disabled division's lists are left empty; UpdateRecordUI checks the same flag
                // and skips it.
                m_strMemberDateList_Eye.Clear();
                m_nMemberDateIDList_Eye.Clear();
                m_nReportStatusList_Eye.Clear();
            }

            // Division 1 is skin, built the same way as eye: today's slot first, then the stored
            // rows with their report status.
            if (m_bDivision[1] == true)
            {
                strQuery = "SELECT DISTINCT date,flow_id, is_closed,reserveInt1 FROM UploadRecord WHERE member_id=@member_id and division=@division ORDER BY date DESC, flow_id DESC";
                hsGetData.Clear();
                hsGetData.Add("@member_id", m_nNowMemberID.ToString());
                hsGetData.Add("@division", "skin");
                List<Hashtable> listRecord = m_DBconnector.GetData(strQuery, hsGetData);
                m_strMemberDateList_Skin.Clear();
                m_nMemberDateIDList_Skin.Clear();
                m_nReportStatusList_Skin.Clear();

                // Today's date in the same invariant yyyy-MM-dd form used by the eye block, for
                // the same string comparison.
                string strFormat = DateTime.Now.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);

                if (0 < listRecord.Count)
                {
                    for (int nData = 0; nData < listRecord.Count; nData++)
                    {
                        string strDate = listRecord[nData]["date"].ToString();
                        int nFlowID = Convert.ToInt32(listRecord[nData]["flow_id"]);

                        if (0 == nData)
                        {
                            // Same rule as eye: flow ID 1 for today's slot unless the newest skin
                            // row is already dated today, in which case it is that row's flow ID
                            // plus one.
                            if (!strDate.Equals(strFormat))
                            {
                                m_strMemberDateList_Skin.Add(strFormat);
                                m_nMemberDateIDList_Skin.Add(1);
                            }
                            else
                            {
                                m_strMemberDateList_Skin.Add(strFormat);
                                m_nMemberDateIDList_Skin.Add(nFlowID + 1);
                            }
                            m_nReportStatusList_Skin.Add(0);
                        }

                        if (Convert.ToInt32(listRecord[nData]["reserveInt1"]) == 0 && Convert.ToInt32(listRecord[nData]["is_closed"]) == 1)
                        {
                            m_nReportStatusList_Skin.Add(1);
                        }
                        else
                        {
                            m_nReportStatusList_Skin.Add(0);
                        }
                        m_strMemberDateList_Skin.Add(strDate);
                        m_nMemberDateIDList_Skin.Add(nFlowID);
                    }
                }
                else
                {
                    m_strMemberDateList_Skin.Add(strFormat);
                    m_nMemberDateIDList_Skin.Add(1);
                    m_nReportStatusList_Skin.Add(0);
                }
            }
            else
            {
                m_strMemberDateList_Skin.Clear();
                m_nMemberDateIDList_Skin.Clear();
                m_nReportStatusList_Skin.Clear();
            }

            // Division 2 is ENT, queried with division value "ENT"; the steps match the eye block.
            if (m_bDivision[2] == true)
            {
                strQuery = "SELECT DISTINCT date, flow_id, is_closed,reserveInt1 FROM UploadRecord WHERE member_id=@member_id and division=@division ORDER BY date DESC, flow_id DESC";
                hsGetData.Clear();
                hsGetData.Add("@member_id", m_nNowMemberID.ToString());
                hsGetData.Add("@division", "ENT");
                List<Hashtable> listRecord = m_DBconnector.GetData(strQuery, hsGetData);
                m_strMemberDateList_ENT.Clear();
                m_nMemberDateIDList_ENT.Clear();
                m_nReportStatusList_ENT.Clear();

                string strFormat = DateTime.Now.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);

                if (0 < listRecord.Count)
                {
                    for (int nData = 0; nData < listRecord.Count; nData++)
                    {
                        string strDate = listRecord[nData]["date"].ToString();
                        int nFlowID = Convert.ToInt32(listRecord[nData]["flow_id"]);

                        if (0 == nData)
                        {
                            // Same today-slot rule as the eye block, applied to the newest ENT
                            // row.
                            if (!strDate.Equals(strFormat))
                            {
                                m_strMemberDateList_ENT.Add(strFormat);
                                m_nMemberDateIDList_ENT.Add(1);
                            }
                            else
                            {
                                m_strMemberDateList_ENT.Add(strFormat);
                                m_nMemberDateIDList_ENT.Add(nFlowID + 1);
                            }
                            m_nReportStatusList_ENT.Add(0);
                        }

                        if (Convert.ToInt32(listRecord[nData]["reserveInt1"]) == 0 && Convert.ToInt32(listRecord[nData]["is_closed"]) == 1)
                        {
                            m_nReportStatusList_ENT.Add(1);
                        }
                        else
                        {
                            m_nReportStatusList_ENT.Add(0);
                        }
                        m_strMemberDateList_ENT.Add(strDate);
                        m_nMemberDateIDList_ENT.Add(nFlowID);
                    }
                }
                else
                {
                    m_strMemberDateList_ENT.Add(strFormat);
                    m_nMemberDateIDList_ENT.Add(1);
                    m_nReportStatusList_ENT.Add(0);
                }
            }
            else
            {
                m_strMemberDateList_ENT.Clear();
                m_nMemberDateIDList_ENT.Clear();
                m_nReportStatusList_ENT.Clear();
            }

            // Division 3 queries rows with division value "general" but stores them in the End
            // lists, which feed ListView_Date_End.
            if (m_bDivision[3] == true)
            {
                strQuery = "SELECT DISTINCT date,flow_id, is_closed,reserveInt1 FROM UploadRecord WHERE member_id=@member_id and division=@division ORDER BY date DESC, flow_id DESC";
                hsGetData.Clear();
                hsGetData.Add("@member_id", m_nNowMemberID.ToString());
                hsGetData.Add("@division", "general");
                List<Hashtable> listRecord = m_DBconnector.GetData(strQuery, hsGetData);
                m_strMemberDateList_End.Clear();
                m_nMemberDateIDList_End.Clear();
                m_nReportStatusList_End.Clear();

                string strFormat = DateTime.Now.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);

                if (0 < listRecord.Count)
                {
                    for (int nData = 0; nData < listRecord.Count; nData++)
                    {
                        string strDate = listRecord[nData]["date"].ToString();
                        int nFlowID = Convert.ToInt32(listRecord[nData]["flow_id"]);

                        if (0 == nData)
                        {
                            // Same today-slot rule as the eye block, applied to the newest
                            // "general" row.
                            if (!strDate.Equals(strFormat))
                            {
                                m_strMemberDateList_End.Add(strFormat);
                                m_nMemberDateIDList_End.Add(1);
                            }
                            else
                            {
                                m_strMemberDateList_End.Add(strFormat);
                                m_nMemberDateIDList_End.Add(nFlowID + 1);
                            }
                            m_nReportStatusList_End.Add(0);
                        }

                        if (Convert.ToInt32(listRecord[nData]["reserveInt1"]) == 0 && Convert.ToInt32(listRecord[nData]["is_closed"]) == 1)
                        {
                            m_nReportStatusList_End.Add(1);
                        }
                        else
                        {
                            m_nReportStatusList_End.Add(0);
                        }
                        m_strMemberDateList_End.Add(strDate);
                        m_nMemberDateIDList_End.Add(nFlowID);
                    }
                }
                else
                {
                    m_strMemberDateList_End.Add(strFormat);
                    m_nMemberDateIDList_End.Add(1);
                    m_nReportStatusList_End.Add(0);
                }
            }
            else
            {
                m_strMemberDateList_End.Clear();
                m_nMemberDateIDList_End.Clear();
                m_nReportStatusList_End.Clear();
            }

            // Division 4 is oral, queried with division value "oral"; the steps match the eye
            // block.
            if (m_bDivision[4] == true)
            {
                strQuery = "SELECT DISTINCT date,flow_id, is_closed,reserveInt1 FROM UploadRecord WHERE member_id=@member_id and division=@division ORDER BY date DESC, flow_id DESC";
                hsGetData.Clear();
                hsGetData.Add("@member_id", m_nNowMemberID.ToString());
                hsGetData.Add("@division", "oral");
                List<Hashtable> listRecord = m_DBconnector.GetData(strQuery, hsGetData);
                m_strMemberDateList_Oral.Clear();
                m_nMemberDateIDList_Oral.Clear();
                m_nReportStatusList_Oral.Clear();

                string strFormat = DateTime.Now.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);

                if (0 < listRecord.Count)
                {
                    for (int nData = 0; nData < listRecord.Count; nData++)
                    {
                        string strDate = listRecord[nData]["date"].ToString();
                        int nFlowID = Convert.ToInt32(listRecord[nData]["flow_id"]);

                        if (0 == nData)
                        {
                            // Same today-slot rule as the eye block, applied to the newest oral
                            // row.
                            if (!strDate.Equals(strFormat))
                            {
                                m_strMemberDateList_Oral.Add(strFormat);
                                m_nMemberDateIDList_Oral.Add(1);
                            }
                            else
                            {
                                m_strMemberDateList_Oral.Add(strFormat);
                                m_nMemberDateIDList_Oral.Add(nFlowID + 1);
                            }
                            m_nReportStatusList_Oral.Add(0);
                        }
                        
                        if (Convert.ToInt32(listRecord[nData]["reserveInt1"]) == 0 && Convert.ToInt32(listRecord[nData]["is_closed"]) == 1)
                        {
                            m_nReportStatusList_Oral.Add(1);
                        }
                        else
                        {
                            m_nReportStatusList_Oral.Add(0);
                        }

                        m_strMemberDateList_Oral.Add(strDate);
                        m_nMemberDateIDList_Oral.Add(nFlowID);
                    }
                }
                else
                {
                    m_strMemberDateList_Oral.Add(strFormat);
                    m_nMemberDateIDList_Oral.Add(1);
                    m_nReportStatusList_Oral.Add(0);
                }
            }
            else
            {
                m_strMemberDateList_Oral.Clear();
                m_nMemberDateIDList_Oral.Clear();
                m_nReportStatusList_Oral.Clear();
            }
            return true;
        }

        /// <summary>
        /// Copies fields from m_NowUserData into the profile controls. Each key is checked first,
        /// so a missing column leaves its control showing whatever it held before. Returns false
        /// with nothing updated when no row was loaded, and true otherwise.
        /// </summary>
        private bool UpdateMemberUI()
        {
            if (null == m_NowUserData)
            {
                return false;
            }

            if (m_NowUserData.ContainsKey("fname"))
            {
                TextBox_Name.Text = m_NowUserData["fname"].ToString();
            }

            if (m_NowUserData.ContainsKey("uid"))
            {
                // Identifiers longer than 7 characters keep their first two characters and their
                // last character, with nLength - 3 stars between, so the text keeps its length. A
                // 10-character ID shows 2 characters, 7 stars and 1 character. Seven or fewer
                // characters are shown entirely as stars.
                string strUID = m_NowUserData["uid"].ToString();
                string strUidTemp = "";

                if (mUtilityManager.IsRealString(strUID))
                {
                    int nLength = strUID.Length;
                    if (7 < nLength)
                    {
                        strUidTemp = strUID.Substring(0, 2);
                        for (int nStar = 0; nStar < nLength - 3; nStar++)
                        {
                            strUidTemp = strUidTemp + "*";
                        }
                        strUidTemp = strUidTemp + strUID.Substring(nLength - 1);
                    }
                    else
                    {
                        for (int nStar = 0; nStar < nLength; nStar++)
                        {
                            strUidTemp = strUidTemp + "*";
                        }
                    }
                }
                else
                {
                    // When IsRealString rejects the value, the box is blanked rather than left
                    // with an older member's text.
                    strUidTemp = "";
                }

                TextBox_ID.Text = strUidTemp;
            }

            if (m_NowUserData.ContainsKey("medical_id"))
            {
                // Masked like uid but with a threshold of 4. A 5-character medical ID shows two
                // characters, two stars and the last character; 4 or fewer characters become all
                // stars.
                string strMedicalID = m_NowUserData["medical_id"].ToString();
                string sMedicalIDTemp = "";

                if (mUtilityManager.IsRealString(strMedicalID))
                {
                    int nLength = strMedicalID.Length;
                    if (4 < nLength)
                    {
                        sMedicalIDTemp = strMedicalID.Substring(0, 2);
                        for (int nStar = 0; nStar < nLength - 3; nStar++)
                        {
                            sMedicalIDTemp = sMedicalIDTemp + "*";
                        }
                        sMedicalIDTemp = sMedicalIDTemp + strMedicalID.Substring(nLength - 1);
                    }
                    else
                    {
                        for (int nStar = 0; nStar < nLength; nStar++)
                        {
                            sMedicalIDTemp = sMedicalIDTemp + "*";
                        }
                    }
                }
                else
                {
                    sMedicalIDTemp = "";
                }

                TextBox_MedicalID.Text = sMedicalIDTemp;
            }


            if (m_NowUserData.ContainsKey("cellphone"))
            {
                TextBox_Cellphone.Text = m_NowUserData["cellphone"].ToString();
            }

            if (m_NowUserData.ContainsKey("gender"))
            {
                // Only the exact, case-sensitive strings Male and Female map to their own labels;
                // any other value, or one IsRealString rejects, shows the "none" label.
                string strGender = m_NowUserData["gender"].ToString();
                if (mUtilityManager.IsRealString(strGender))
                {
                    if (strGender.Equals("Male"))
                    {
                        TextBox_Gender.Text = RootForm.m_LangList.GetString("Form_AddUser_Gender_Male");
                    }
                    else if (strGender.Equals("Female"))
                    {
                        TextBox_Gender.Text = RootForm.m_LangList.GetString("Form_AddUser_Gender_Female");
                    }
                    else
                    {
                        TextBox_Gender.Text = RootForm.m_LangList.GetString("Form_AddUser_Gender_None");
                    }
                }
                else
                {
                    TextBox_Gender.Text = RootForm.m_LangList.GetString("Form_AddUser_Gender_None");
                }
            }
            
            if (m_NowUserData.ContainsKey("dept_id"))
            {
                TextBox_DeptID.Text = m_NowUserData["dept_id"].ToString();
            }

            if (m_NowUserData.ContainsKey("dept1"))
            {
                TextBox_Dept1.Text = m_NowUserData["dept1"].ToString();
            }
            
            if (m_NowUserData.ContainsKey("dept2"))
            {
                TextBox_Dept2.Text = m_NowUserData["dept2"].ToString();
            }

            if (m_NowUserData.ContainsKey("birthday"))
            {
                // The first box always gets the age label text; the second box gets the computed
                // age, or stays empty when the birthday value is rejected.
                string strBirth = m_NowUserData["birthday"].ToString();
                if (mUtilityManager.IsRealString(strBirth))
                {
                    // ParseExact with yyyy/M/dd accepts a one- or two-digit month but needs a
                    // two-digit day. AllowWhiteSpaces tolerates extra spaces. A stored birthday in
                    // another shape throws FormatException, which this method does not catch.
                    DateTime dtBirth = DateTime.ParseExact(strBirth, "yyyy/M/dd",
                                                       CultureInfo.InvariantCulture,
                                                       DateTimeStyles.AllowWhiteSpaces);

                    TextBox_Age.Text = RootForm.m_LangList.GetString("Form_SelectUser_List_Age");
                    // YearDiff gets the parsed birthday and the current time; only its result goes
                    // into the second age box.
                    textBox_Age2.Text = mUtilityManager.YearDiff(dtBirth, DateTime.Now).ToString();
                }
                else
                {
                    TextBox_Age.Text = RootForm.m_LangList.GetString("Form_SelectUser_List_Age");
                    textBox_Age2.Text = "";
                }
            }

            // Looks up the member's picture by member ID and m_ImgFileName, falling back to
            // m_DefaultUserImg when GetImage returns null.
            System.Drawing.Image UserImage = mImgFileManager.GetImage(m_nNowMemberID.ToString(), m_ImgFileName);
            if (UserImage != null)
            {
                PictureBox_UserImg.Image = UserImage;
            }
            else
            {
                PictureBox_UserImg.Image = m_DefaultUserImg;
            }


            UpdateTotalUserCount();


            return true;
        }

        /// <summary>
        /// Fills each enabled division's date list view from its parallel lists, then treats row 0,
        /// the today slot built by LoadMemberData, as the current record. Row 0 is highlighted and
        /// its date and flow ID are stored in that division's m_strNowRecordDate and
        /// m_nNowRecordDateID fields. Index 0 is read without a count check, so each enabled
        /// division needs at least the today slot in its lists. Every path returns true.
        /// </summary>
        private bool UpdateRecordUI()
        {
            if (m_bDivision[0] == true)
            {
                ListView_Date_Eye.Items.Clear();

                // A date that appears more than once in the list gets "_" and its flow ID
                // appended, while a date seen only once is shown bare. With today stored at flow
                // 3, the two rows read today_4 and today_3. The inner scan stops at the second
                // match, since it only needs to tell one from many.
                for (int nData = 0; nData < m_strMemberDateList_Eye.Count; nData++)
                {
                    int nCount = 0;
                    for (int nFind = 0; nFind < m_strMemberDateList_Eye.Count; nFind++)
                    {
                        if (m_strMemberDateList_Eye[nFind].Equals(m_strMemberDateList_Eye[nData]))
                        {
                            nCount++;
                            if (1 < nCount)
                                break;
                        }
                    }
                    ListViewItem item = new ListViewItem();
                    if (1 < nCount)
                        item.SubItems[0].Text = m_strMemberDateList_Eye[nData] + "_" + m_nMemberDateIDList_Eye[nData].ToString();
                    else
                        item.SubItems[0].Text = m_strMemberDateList_Eye[nData];

                    item.BackColor = RootForm.Ellafen_DarkBlue;

                    ListView_Date_Eye.Items.Add(item);
                }
                ListView_Date_Eye.Update();

                // Makes the today slot the current eye record from the list data, independent of
                // what the view holds.
                m_strNowRecordDate_Eye = m_strMemberDateList_Eye[0];
                m_nNowRecordDateID_Eye = m_nMemberDateIDList_Eye[0];

                // First every row is reset to the dark background; then the text colour is picked
                // from the report status at the same index.
                if (ListView_Date_Eye.Items != null && 0 < ListView_Date_Eye.Items.Count)
                {
                    for (int nData = 0; nData < ListView_Date_Eye.Items.Count; nData++)
                    {
                        ListView_Date_Eye.Items[nData].BackColor = RootForm.Ellafen_DarkBlue;

                        // Red text marks status 1 rows only when the software mode is "B"; in any
                        // other mode every row uses the light blue text.
                        if (m_nReportStatusList_Eye[nData] == 1 && RootForm.m_strSoftwareMode == "B")
                        {
                            ListView_Date_Eye.Items[nData].ForeColor = Color.Red;
                        }
                        else
                        {
                            ListView_Date_Eye.Items[nData].ForeColor = RootForm.Ellafen_LightBlue;
                        }
                    }

                    // Row 0, the today slot, is drawn as the selected row over the reset colours.
                    ListView_Date_Eye.Items[0].BackColor = Color.DodgerBlue;
                    ListView_Date_Eye.Items[0].ForeColor = Color.White;

                    m_strNowRecordDate_Eye = m_strMemberDateList_Eye[0];
                    m_nNowRecordDateID_Eye = m_nMemberDateIDList_Eye[0];

                    Button_SelectImg.Visible = true;

                    // Of the five divisions, only eye calls EditVisionData here.
                    EditVisionData(true);
                }
            }

            // Skin follows the eye steps; its items get their dark background in the colour loop
            // below rather than when created.
            if (m_bDivision[1] == true)
            {
                ListView_Date_Skin.Items.Clear();

                for (int nData = 0; nData < m_strMemberDateList_Skin.Count; nData++)
                {
                    int nCount = 0;
                    for (int nFind = 0; nFind < m_strMemberDateList_Skin.Count; nFind++)
                    {
                        if (m_strMemberDateList_Skin[nFind].Equals(m_strMemberDateList_Skin[nData]))
                        {
                            nCount++;
                            if (1 < nCount)
                                break;
                        }
                    }
                    ListViewItem item = new ListViewItem();
                    // Same duplicate-date labelling as the eye list: repeated dates get "_" and
                    // their flow ID.
                    if (1 < nCount)
                        item.SubItems[0].Text = m_strMemberDateList_Skin[nData] + "_" + m_nMemberDateIDList_Skin[nData].ToString();
                    else
                        item.SubItems[0].Text = m_strMemberDateList_Skin[nData];

                    ListView_Date_Skin.Items.Add(item);
                }
                ListView_Date_Skin.Update();

                m_strNowRecordDate_Skin = m_strMemberDateList_Skin[0];
                m_nNowRecordDateID_Skin = m_nMemberDateIDList_Skin[0];

                if (ListView_Date_Skin.Items != null && 0 < ListView_Date_Skin.Items.Count)
                {
                    for (int nData = 0; nData < ListView_Date_Skin.Items.Count; nData++)
                    {
                        ListView_Date_Skin.Items[nData].BackColor = RootForm.Ellafen_DarkBlue;

                        // Status index nData lines up with the list-view row because both come
                        // from the same parallel lists.
                        if (m_nReportStatusList_Skin[nData] == 1 && RootForm.m_strSoftwareMode == "B")
                        {
                            ListView_Date_Skin.Items[nData].ForeColor = Color.Red;
                        }
                        else
                        {
                            ListView_Date_Skin.Items[nData].ForeColor = RootForm.Ellafen_LightBlue;
                        }
                    }

                    ListView_Date_Skin.Items[0].BackColor = Color.DodgerBlue;
                    ListView_Date_Skin.Items[0].ForeColor = Color.White;

                    m_strNowRecordDate_Skin = m_strMemberDateList_Skin[0];
                    m_nNowRecordDateID_Skin = m_nMemberDateIDList_Skin[0];

                    Button_SelectImg.Visible = true;
                }
            }

            // ENT follows the eye steps: label rows, colour them, then select the today slot.
            if (m_bDivision[2] == true)
            {
                ListView_Date_ENT.Items.Clear();
                for (int nData = 0; nData < m_strMemberDateList_ENT.Count; nData++)
                {
                    int nCount = 0;
                    for (int nFind = 0; nFind < m_strMemberDateList_ENT.Count; nFind++)
                    {
                        if (m_strMemberDateList_ENT[nFind].Equals(m_strMemberDateList_ENT[nData]))
                        {
                            nCount++;
                            if (1 < nCount)
                                break;
                        }
                    }
                    ListViewItem item = new ListViewItem();
                    if (1 < nCount)
                        item.SubItems[0].Text = m_strMemberDateList_ENT[nData] + "_" + m_nMemberDateIDList_ENT[nData].ToString();
                    else
                        item.SubItems[0].Text = m_strMemberDateList_ENT[nData];

                    ListView_Date_ENT.Items.Add(item);
                }
                ListView_Date_ENT.Update();

                m_strNowRecordDate_ENT = m_strMemberDateList_ENT[0];
                m_nNowRecordDateID_ENT = m_nMemberDateIDList_ENT[0];

                if (ListView_Date_ENT.Items != null && 0 < ListView_Date_ENT.Items.Count)
                {
                    for (int nData = 0; nData < ListView_Date_ENT.Items.Count; nData++)
                    {
                        ListView_Date_ENT.Items[nData].BackColor = RootForm.Ellafen_DarkBlue;

                        // Red text only for status 1 rows in software mode "B".
                        if (m_nReportStatusList_ENT[nData] == 1 && RootForm.m_strSoftwareMode == "B")
                        {
                            ListView_Date_ENT.Items[nData].ForeColor = Color.Red;
                        }
                        else
                        {
                            ListView_Date_ENT.Items[nData].ForeColor = RootForm.Ellafen_LightBlue;
                        }
                    }

                    ListView_Date_ENT.Items[0].BackColor = Color.DodgerBlue;
                    ListView_Date_ENT.Items[0].ForeColor = Color.White;

                    m_strNowRecordDate_ENT = m_strMemberDateList_ENT[0];
                    m_nNowRecordDateID_ENT = m_nMemberDateIDList_ENT[0];

                    Button_SelectImg.Visible = true;
                }
            }

            // The End list shows the "general" division's records, loaded into the End lists by
            // LoadMemberData.
            if (m_bDivision[3] == true)
            {
                ListView_Date_End.Items.Clear();
                for (int nData = 0; nData < m_strMemberDateList_End.Count; nData++)
                {
                    int nCount = 0;
                    for (int nFind = 0; nFind < m_strMemberDateList_End.Count; nFind++)
                    {
                        if (m_strMemberDateList_End[nFind].Equals(m_strMemberDateList_End[nData]))
                        {
                            nCount++;
                            if (1 < nCount)
                                break;
                        }
                    }
                    ListViewItem item = new ListViewItem();
                    if (1 < nCount)
                        item.SubItems[0].Text = m_strMemberDateList_End[nData] + "_" + m_nMemberDateIDList_End[nData].ToString();
                    else
                        item.SubItems[0].Text = m_strMemberDateList_End[nData];

                    ListView_Date_End.Items.Add(item);
                }
                ListView_Date_End.Update();

                m_strNowRecordDate_End = m_strMemberDateList_End[0];
                m_nNowRecordDateID_End = m_nMemberDateIDList_End[0];

                if (ListView_Date_End.Items != null && 0 < ListView_Date_End.Items.Count)
                {
                    for (int nData = 0; nData < ListView_Date_End.Items.Count; nData++)
                    {
                        ListView_Date_End.Items[nData].BackColor = RootForm.Ellafen_DarkBlue;

                        // Red text only for status 1 rows in software mode "B".
                        if (m_nReportStatusList_End[nData] == 1 && RootForm.m_strSoftwareMode == "B")
                        {
                            ListView_Date_End.Items[nData].ForeColor = Color.Red;
                        }
                        else
                        {
                            ListView_Date_End.Items[nData].ForeColor = RootForm.Ellafen_LightBlue;
                        }
                    }

                    ListView_Date_End.Items[0].BackColor = Color.DodgerBlue;
                    ListView_Date_End.Items[0].ForeColor = Color.White;

                    m_strNowRecordDate_End = m_strMemberDateList_End[0];
                    m_nNowRecordDateID_End = m_nMemberDateIDList_End[0];

                    Button_SelectImg.Visible = true;
                }
            }

            // Oral follows the eye steps: label rows, colour them, then select the today slot.
            if (m_bDivision[4] == true)
            {
                ListView_Date_Oral.Items.Clear();

                for (int nData = 0; nData < m_strMemberDateList_Oral.Count; nData++)
                {
                    int nCount = 0;
                    for (int nFind = 0; nFind < m_strMemberDateList_Oral.Count; nFind++)
                    {
                        if (m_strMemberDateList_Oral[nFind].Equals(m_strMemberDateList_Oral[nData]))
                        {
                            nCount++;
                            if (1 < nCount)
                                break;
                        }
                    }
                    ListViewItem item = new ListViewItem();
                    if (1 < nCount)
                        item.SubItems[0].Text = m_strMemberDateList_Oral[nData] + "_" + m_nMemberDateIDList_Oral[nData].ToString();
                    else
                        item.SubItems[0].Text = m_strMemberDateList_Oral[nData];

                    ListView_Date_Oral.Items.Add(item);
                }
                ListView_Date_Oral.Update();

                m_strNowRecordDate_Oral = m_strMemberDateList_Oral[0];
                m_nNowRecordDateID_Oral = m_nMemberDateIDList_Oral[0];

                if (ListView_Date_Oral.Items != null && 0 < ListView_Date_Oral.Items.Count)
                {
                    for (int nData = 0; nData < ListView_Date_Oral.Items.Count; nData++)
                    {
                        ListView_Date_Oral.Items[nData].BackColor = RootForm.Ellafen_DarkBlue;

                        // Red text only for status 1 rows in software mode "B".
                        if (m_nReportStatusList_Oral[nData] == 1 && RootForm.m_strSoftwareMode == "B")
                        {
                            ListView_Date_Oral.Items[nData].ForeColor = Color.Red;
                        }
                        else
                        {
                            ListView_Date_Oral.Items[nData].ForeColor = RootForm.Ellafen_LightBlue;
                        }
                    }

                    ListView_Date_Oral.Items[0].BackColor = Color.DodgerBlue;
                    ListView_Date_Oral.Items[0].ForeColor = Color.White;

                    m_strNowRecordDate_Oral = m_strMemberDateList_Oral[0];
                    m_nNowRecordDateID_Oral = m_nMemberDateIDList_Oral[0];

                    Button_SelectImg.Visible = true;
                }
            }

            return true;
        }
    }

    public partial class UserForm : Form
    {
        /// <summary>
        /// Empties the four eye image panels, fundus and anterior for right and left, through
        /// ClearImgPanel. m_nUploadFinish_Eye is cleared in the same step so it matches the emptied
        /// panels.
        /// </summary>
        private void ClearImgPanelEye()
        {
            ClearImgPanel(FlowLayoutPanel_Fundus_Right);
            ClearImgPanel(FlowLayoutPanel_Fundus_Left);
            ClearImgPanel(FlowLayoutPanel_Anterior_Right);
            ClearImgPanel(FlowLayoutPanel_Anterior_Left);

            m_nUploadFinish_Eye.Clear();
        }

        /// <summary>
        /// Routes one saved history value to its eye control by exact, case-sensitive name; names
        /// not matched here are ignored. Text values are copied as given, and MEMO_EYE fills the
        /// right memo box like MEMO_EYE_R.
        /// </summary>
        private void ShowHistoryValue(string strName, string strValue)
        {
            if (strName.Equals("BCVA_R"))
            {
                TextBox_RightBCVA.Text = strValue;
            }
            else if (strName.Equals("BCVA_L"))
            {
                TextBox_LeftBCVA.Text = strValue;
            }
            else if (strName.Equals("DIOPTER_R"))
            {
                TextBox_Rightdiopter.Text = strValue;
            }
            else if (strName.Equals("DIOPTER_L"))
            {
                TextBox_Leftdiopter.Text = strValue;
            }
            else if (strName.Equals("ASTIGMATISM_R"))
            {
                TextBox_RightAstigmatism.Text = strValue;
            }
            else if (strName.Equals("ASTIGMATISM_L"))
            {
                TextBox_LeftAstigmatism.Text = strValue;
            }
            else if (strName.Equals("IPRESSURE_R"))
            {
                TextBox_RightPressure.Text = strValue;
            }
            else if (strName.Equals("IPRESSURE_L"))
            {
                TextBox_LeftPressure.Text = strValue;
            }
            else if (strName.Equals("MEMO_EYE_R") || strName.Equals("MEMO_EYE"))
            {
                TextBox_RightMemo.Text = strValue;
            }
            else if (strName.Equals("MEMO_EYE_L"))
            {
                TextBox_LeftMemo.Text = strValue;
            }
            else if (strName.Equals("HYPERTENSION"))
            {
                // Only the exact value "y" checks the box; any other value, including "Y",
                // unchecks it.
                if (strValue.Equals("y"))
                {
                    CheckBox_HaveHypertension.Checked = true;

                }
                else
                {
                    CheckBox_HaveHypertension.Checked = false;
                }
            }
            else if (strName.Equals("DIABETES"))
            {
                // Same rule as hypertension: the box is checked only for the exact value "y".
                if (strValue.Equals("y"))
                {
                    CheckBox_HaveDiabetes.Checked = true;

                }
                else
                {
                    CheckBox_HaveDiabetes.Checked = false;

                }
            }
        }
    }
}
