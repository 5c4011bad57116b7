/*
 * Fills the user form's image panels for the selected division and date, and sets which editing
 * controls stay available for that record. RefreshImgPanel reads the record date and flow id kept
 * for m_nSelectDivision and hands them to UpdateImgPanel, which calls one per-division builder. It
 * then decides from today's date and, in software mode "A", from upload counts whether images and
 * vision fields may still be edited. The general and oral builders look up an UploadRecord row,
 * load its ImageRecord rows, and add one thumbnail panel per loadable image, appending a matching
 * status code to a per-division list. Clicking a thumbnail, or calling ShowImg2Output, opens
 * m_ImageReviewForm in this form's place for the same division, member, date and id, and hides
 * this form.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace EllaFen
{
    public partial class UserForm : Form
    {
        /// <summary>
        /// Rebuilds FlowLayoutPanel_EndImg for one member, date and flow id in the "general"
        /// division, and sets Label_Count_End to the number of thumbnails actually added. The
        /// lookup has two steps: UploadRecord gives the record_id, then the ImageRecord rows for
        /// that id give the images. A missing UploadRecord row and an empty image result both end
        /// with a count of 0 and no thumbnails added.
        /// </summary>
        private void UpdateImgPanelEnd(int nNowMemberID, string strDate, int nDateID)
        {
            // Runs before any query, so it happens even when the lookups below find nothing and
            // return early.
            ClearImgPanelEnd();
            //------
            int nRecordID = -1;
            string strSql;
            // One Hashtable carries the query parameters and is cleared and refilled before each
            // query; every value, the ids included, is passed as a string.
            Hashtable hashTable = new Hashtable();
            FileMgr.mSQLiteControl mSQLiteControl = new FileMgr.mSQLiteControl();
            // All four fields must match, and the division is fixed to "general", so rows of other
            // divisions for the same member, date and flow id are never picked up here.
            strSql = "SELECT * FROM UploadRecord WHERE member_id=@member_id and date=@date and flow_id=@flow_id and division=@division";
            hashTable.Clear();
            hashTable.Add("@member_id", nNowMemberID.ToString());
            hashTable.Add("@date", strDate);
            hashTable.Add("@flow_id", nDateID.ToString());
            hashTable.Add("@division", "general");
            // A null result is taken to mean there is no upload record for this member, date and
            // flow id.
            Hashtable hashTableResult = mSQLiteControl.GetSingleData(strSql, hashTable);
            if (hashTableResult == null)
            {//not found
                Label_Count_End.Text = RootForm.m_LangList.GetString("Form_User_Label_Count_End") + "0";
                return;
            }
            // record_id is the key that links this upload record to its rows in ImageRecord.
            nRecordID = Convert.ToInt32(hashTableResult["record_id"]);
            //-----
            strSql = "SELECT * FROM ImageRecord WHERE record_id=@record_id  ORDER BY flow_id DESC";
            hashTable.Clear();
            hashTable.Add("@record_id", nRecordID.ToString());
            // Rows come back ordered by flow_id from highest to lowest, and thumbnails are laid
            // out in that order.
            List<Hashtable> hashTableResultList = mSQLiteControl.GetData(strSql, hashTable);
            if ((hashTableResultList == null) || (hashTableResultList.Count <= 0))
            {
                Label_Count_End.Text = RootForm.m_LangList.GetString("Form_User_Label_Count_End") + "0";
                return;
            }
            // Both parts are overwritten for each loaded image and are used only for that image's
            // caption.
            string strMajorPart = "";
            string strMinorPart = "";
            // nImgIndex counts only images that loaded, so it can differ from the row index t. It
            // becomes both the thumbnail's Tag and the final count. Example: with 4 rows where row
            // 1 has no loadable image, rows 0, 2 and 3 get Tags 0, 1 and 2, and the count is 3.
            int nImgIndex = 0;
            for (int t = 0; t < hashTableResultList.Count; t++)
            {
                // The image is fetched by member id and the row's stored path. A row whose image
                // comes back null is skipped entirely, with no panel and no status entry.
                Image image = FileMgr.mImgFileManager.GetImage(nNowMemberID.ToString(), hashTableResultList[t]["path"].ToString());
                if (image != null)
                {
                    strMajorPart = hashTableResultList[t]["major_part"].ToString();
                    strMinorPart = hashTableResultList[t]["minor_part"].ToString();
                    //
                    Panel panelImgItem = new Panel();
                    // The 210-pixel panel height is filled by the 180-pixel picture docked at the
                    // top plus the 30-pixel label docked at the bottom.
                    panelImgItem.Width = 285;
                    panelImgItem.Height = 210;
                    panelImgItem.BackColor = Color.Transparent;
                    //---
                    PictureBox pictureBoxImg = new PictureBox();
                    pictureBoxImg.BackColor = Color.Black;
                    pictureBoxImg.Width = 270;
                    pictureBoxImg.Height = 180;
                    pictureBoxImg.SizeMode = PictureBoxSizeMode.Zoom;
                    pictureBoxImg.Dock = DockStyle.Top;
                    pictureBoxImg.Image = image;
                    // The Tag is the thumbnail's position among added thumbnails, which is also
                    // the position of its entry in m_nUploadFinish_End.
                    pictureBoxImg.Tag = nImgIndex;
                    //check-----
                    PictureBox pictureBoxCheck = new PictureBox();
                    pictureBoxCheck.BackColor = Color.Black;
                    pictureBoxCheck.Width = 20;
                    pictureBoxCheck.Height = 20;
                    // The marker is a child of the picture itself. At 240,155 its 20 by 20 area
                    // ends at 260,175, inside the 180-pixel-high picture near its lower right.
                    pictureBoxCheck.Location = new System.Drawing.Point(240, 155);
                    pictureBoxCheck.SizeMode = PictureBoxSizeMode.Zoom;
                    pictureBoxCheck.Dock = DockStyle.None;
                    pictureBoxImg.Controls.Add(pictureBoxCheck);
                    // In mode "A" the marker depends only on the row's upload flag: 0 hides it and
                    // any other value shows the check image. Other modes show the check when
                    // okdata or ngdata holds a real string, or failing that when rejectdata does.
                    if (RootForm.m_strSoftwareMode.Equals("A") == true)
                    {
                        if (Convert.ToInt32(hashTableResultList[t]["upload"]) == 0)
                        {//not upload
                            pictureBoxCheck.Image = null;
                            // The marker is not removed; it is shrunk to 1 by 1 with no image,
                            // which leaves it in place but practically invisible.
                            pictureBoxCheck.Width = 1;
                            pictureBoxCheck.Height = 1;
                        }
                        else
                        {//upload
                            pictureBoxCheck.Image = UseImage.check;
                        }
                    }
                    else
                    {
                        if (EllaFen.Utility.mUtilityManager.IsRealString(hashTableResultList[t]["okdata"].ToString()) || EllaFen.Utility.mUtilityManager.IsRealString(hashTableResultList[t]["ngdata"].ToString()))
                        {// yes result
                            pictureBoxCheck.Image = UseImage.check;
                        }
                        else
                        {
                            // Rejected rows get the same check marker as rows with a result, so
                            // the marker alone does not tell them apart; only the status list
                            // below does.
                            if (EllaFen.Utility.mUtilityManager.IsRealString(hashTableResultList[t]["rejectdata"].ToString()))
                            {// yes reject
                                pictureBoxCheck.Image = UseImage.check;
                            }
                            else
                            {
                                pictureBoxCheck.Image = null;
                                pictureBoxCheck.Width = 1;
                                pictureBoxCheck.Height = 1;
                            }
                        }
                    }

                    //---
                    Label labelInfo = new Label();
                    labelInfo.Width = 270;
                    labelInfo.Height = 30;
                    labelInfo.Dock = DockStyle.Bottom;
                    labelInfo.BackColor = Color.Black;
                    labelInfo.ForeColor = Color.White;
                    labelInfo.TextAlign = ContentAlignment.MiddleCenter;
                    // The caption joins the parts as "major - minor" only when IsRealString
                    // accepts the minor part, otherwise it shows the major part alone. For
                    // example, "Arm" and "Left" give "Arm - Left".
                    if (EllaFen.Utility.mUtilityManager.IsRealString(strMinorPart))
                    {
                        labelInfo.Text = strMajorPart + " - " + strMinorPart;
                    }
                    else
                    {
                        labelInfo.Text = strMajorPart;
                    }
                    //---
                    pictureBoxImg.Click += new EventHandler(GoShowSingleImg);
                    // The click handler is attached to the picture rather than the panel, so only
                    // clicks on the picture open GoShowSingleImg. The picture and the label are
                    // docked top and bottom inside the panel.
                    panelImgItem.Controls.Add(pictureBoxImg);
                    panelImgItem.Controls.Add(labelInfo);
                    // The index is incremented only after the Tag was set, so Tags start at 0 and
                    // run without gaps.
                    nImgIndex++;
                    FlowLayoutPanel_EndImg.Controls.Add(panelImgItem);
                    //--- for upload operator mode
                    if (RootForm.m_strSoftwareMode.Equals("A") == true)
                    {
                        // Exactly one entry is appended for each added thumbnail, which keeps
                        // m_nUploadFinish_End in step with the Tags. In mode "A" the entry is 0 or
                        // 1, taken from the upload flag.
                        if (Convert.ToInt32(hashTableResultList[t]["upload"]) == 0)
                        {
                            m_nUploadFinish_End.Add(0);//not upload
                        }
                        else
                        {
                            m_nUploadFinish_End.Add(1);//upload
                        }
                    }
                    else
                    {
                        // Outside mode "A" the code is 1 when okdata or ngdata is a real string, 2
                        // when only rejectdata is, and 0 when none are. A row with both a result
                        // and a reject counts as 1, because the result is checked first.
                        if (EllaFen.Utility.mUtilityManager.IsRealString(hashTableResultList[t]["okdata"].ToString()) || EllaFen.Utility.mUtilityManager.IsRealString(hashTableResultList[t]["ngdata"].ToString()))
                        {// yes result
                            m_nUploadFinish_End.Add(1);
                        }
                        else
                        {
                            if (EllaFen.Utility.mUtilityManager.IsRealString(hashTableResultList[t]["rejectdata"].ToString()))
                            {//yes reject
                                m_nUploadFinish_End.Add(2);
                            }
                            else
                            {//no result
                                m_nUploadFinish_End.Add(0);
                            }
                        }
                    }
                    //---
                }
            }
            // The count is the number of thumbnails added, not rows found, so rows whose image
            // failed to load are not counted.
            Label_Count_End.Text = RootForm.m_LangList.GetString("Form_User_Label_Count_End") + nImgIndex;
        }
        //---
        private void UpdateImgPanelOral(int nNowMemberID, string strDate, int nDateID)
        {
            // Performs the same two-step lookup and thumbnail building as UpdateImgPanelEnd, but
            // for the "oral" division, filling FlowLayoutPanel_OralImg, Label_Count_Oral and
            // m_nUploadFinish_Oral.
            ClearImgPanelOral();
            //------
            int nRecordID = -1;
            string strSql;
            Hashtable hashTable = new Hashtable();
            FileMgr.mSQLiteControl mSQLiteControl = new FileMgr.mSQLiteControl();
            strSql = "SELECT * FROM UploadRecord WHERE member_id=@member_id and date=@date and flow_id=@flow_id and division=@division";
            hashTable.Clear();
            hashTable.Add("@member_id", nNowMemberID.ToString());
            hashTable.Add("@date", strDate);
            hashTable.Add("@flow_id", nDateID.ToString());
            // The division value "oral" keeps these rows separate from the general rows stored
            // under the same member, date and flow id.
            hashTable.Add("@division", "oral");
            Hashtable hashTableResult = mSQLiteControl.GetSingleData(strSql, hashTable);
            if (hashTableResult == null)
            {//not found
                Label_Count_Oral.Text = RootForm.m_LangList.GetString("Form_User_Label_Count_End") + "0";
                return;
            }
            nRecordID = Convert.ToInt32(hashTableResult["record_id"]);
            //-----
            strSql = "SELECT * FROM ImageRecord WHERE record_id=@record_id  ORDER BY flow_id DESC";
            hashTable.Clear();
            hashTable.Add("@record_id", nRecordID.ToString());
            List<Hashtable> hashTableResultList = mSQLiteControl.GetData(strSql, hashTable);
            // A null or empty result from GetData ends with a count of 0 and no thumbnails added.
            if ((hashTableResultList == null) || (hashTableResultList.Count <= 0))
            {
                Label_Count_Oral.Text = RootForm.m_LangList.GetString("Form_User_Label_Count_End") + "0";
                return;
            }
            string strMajorPart = "";
            string strMinorPart = "";
            int nImgIndex = 0;
            for (int t = 0; t < hashTableResultList.Count; t++)
            {
                Image image = FileMgr.mImgFileManager.GetImage(nNowMemberID.ToString(), hashTableResultList[t]["path"].ToString());
                // Skipped images add neither a panel nor a status entry, so the Tags and the
                // positions in m_nUploadFinish_Oral stay aligned.
                if (image != null)
                {
                    strMajorPart = hashTableResultList[t]["major_part"].ToString();
                    strMinorPart = hashTableResultList[t]["minor_part"].ToString();
                    //
                    Panel panelImgItem = new Panel();
                    panelImgItem.Width = 285;
                    panelImgItem.Height = 210;
                    panelImgItem.BackColor = Color.Transparent;
                    //---
                    PictureBox pictureBoxImg = new PictureBox();
                    pictureBoxImg.BackColor = Color.Black;
                    pictureBoxImg.Width = 270;
                    pictureBoxImg.Height = 180;
                    pictureBoxImg.SizeMode = PictureBoxSizeMode.Zoom;
                    pictureBoxImg.Dock = DockStyle.Top;
                    pictureBoxImg.Image = image;
                    // As in the general builder, the Tag indexes m_nUploadFinish_Oral, not the
                    // query result.
                    pictureBoxImg.Tag = nImgIndex;
                    //check-----
                    PictureBox pictureBoxCheck = new PictureBox();
                    pictureBoxCheck.BackColor = Color.Black;
                    pictureBoxCheck.Width = 20;
                    pictureBoxCheck.Height = 20;
                    pictureBoxCheck.Location = new System.Drawing.Point(240, 155);
                    pictureBoxCheck.SizeMode = PictureBoxSizeMode.Zoom;
                    pictureBoxCheck.Dock = DockStyle.None;
                    pictureBoxImg.Controls.Add(pictureBoxCheck);
                    // The marker follows the same rule as the general builder: mode "A" uses the
                    // upload flag, and other modes check okdata or ngdata first, then rejectdata.
                    if (RootForm.m_strSoftwareMode.Equals("A") == true)
                    {
                        if (Convert.ToInt32(hashTableResultList[t]["upload"]) == 0)
                        {//not upload
                            pictureBoxCheck.Image = null;
                            pictureBoxCheck.Width = 1;
                            pictureBoxCheck.Height = 1;
                        }
                        else
                        {//upload
                            pictureBoxCheck.Image = UseImage.check;
                        }
                    }
                    else
                    {
                        if (EllaFen.Utility.mUtilityManager.IsRealString(hashTableResultList[t]["okdata"].ToString()) || EllaFen.Utility.mUtilityManager.IsRealString(hashTableResultList[t]["ngdata"].ToString()))
                        {// yes result
                            pictureBoxCheck.Image = UseImage.check;
                        }
                        else
                        {
                            if (EllaFen.Utility.mUtilityManager.IsRealString(hashTableResultList[t]["rejectdata"].ToString()))
                            {// yes reject
                                pictureBoxCheck.Image = UseImage.check;
                            }
                            else
                            {
                                pictureBoxCheck.Image = null;
                                pictureBoxCheck.Width = 1;
                                pictureBoxCheck.Height = 1;
                            }
                        }
                    }

                    //=====
                    Label labelInfo = new Label();
                    labelInfo.Width = 270;
                    labelInfo.Height = 30;
                    labelInfo.Dock = DockStyle.Bottom;
                    labelInfo.BackColor = Color.Black;
                    labelInfo.ForeColor = Color.White;
                    labelInfo.TextAlign = ContentAlignment.MiddleCenter;
                    if (EllaFen.Utility.mUtilityManager.IsRealString(strMinorPart))
                    {
                        labelInfo.Text = strMajorPart + " - " + strMinorPart;
                    }
                    else
                    {
                        labelInfo.Text = strMajorPart;
                    }
                    //---
                    pictureBoxImg.Click += new EventHandler(GoShowSingleImg);
                    panelImgItem.Controls.Add(pictureBoxImg);
                    panelImgItem.Controls.Add(labelInfo);
                    nImgIndex++;
                    FlowLayoutPanel_OralImg.Controls.Add(panelImgItem);
                    //--- for upload operator mode
                    if (RootForm.m_strSoftwareMode.Equals("A") == true)
                    {
                        if (Convert.ToInt32(hashTableResultList[t]["upload"]) == 0)
                        {
                            m_nUploadFinish_Oral.Add(0);//not upload
                        }
                        else
                        {
                            m_nUploadFinish_Oral.Add(1);//upload
                        }
                    }
                    else
                    {
                        // Codes match the general builder: 1 for a result, 2 for a reject only,
                        // and 0 for neither.
                        if (EllaFen.Utility.mUtilityManager.IsRealString(hashTableResultList[t]["okdata"].ToString()) || EllaFen.Utility.mUtilityManager.IsRealString(hashTableResultList[t]["ngdata"].ToString()))
                        {// yes result
                            m_nUploadFinish_Oral.Add(1);
                        }
                        else
                        {
                            if (EllaFen.Utility.mUtilityManager.IsRealString(hashTableResultList[t]["rejectdata"].ToString()))
                            {//yes reject
                                m_nUploadFinish_Oral.Add(2);
                            }
                            else
                            {//no result
                                m_nUploadFinish_Oral.Add(0);
                            }
                        }
                    }
                    //---
                }
            }
            // Reports nImgIndex, the number of thumbnails built.
            Label_Count_Oral.Text = RootForm.m_LangList.GetString("Form_User_Label_Count_End") + nImgIndex;
        }
        /// <summary>
        /// Routes by division number: 0 builds the eye images and also calls UpdateMeasureEye, 1
        /// builds skin, 2 builds ENT, 3 builds general through UpdateImgPanelEnd, and 4 builds
        /// oral. Any other number does nothing.
        /// </summary>
        private void UpdateImgPanel(int nSelectDivision, int nNowMemberID, string strDate, int nDateID)
        {
            if (nSelectDivision == 0)
            {//MyEye
                UpdateImgPanelEye(nNowMemberID, strDate, nDateID);
                UpdateMeasureEye(nNowMemberID, strDate, nDateID);
            }
            else if (nSelectDivision == 1)
            {//MySkin
                UpdateImgPanelSkin(nNowMemberID, strDate, nDateID);
            }
            else if (nSelectDivision == 2)
            {//MyENT
                UpdateImgPanelENT(nNowMemberID, strDate, nDateID);
            }
            else if (nSelectDivision == 3)
            {//MyGeneral
                UpdateImgPanelEnd(nNowMemberID, strDate, nDateID);
            }
            else if (nSelectDivision == 4)
            {//MyOral
                UpdateImgPanelOral(nNowMemberID, strDate, nDateID);
            }
        }
        /// <summary>
        /// Redraws the image area for the current selection and then sets what may be edited. The
        /// date and flow id come from the per-division fields chosen by m_nSelectDivision. A
        /// division outside 0 to 4 returns before anything is touched, which also keeps the
        /// division-name array lookup below within range.
        /// </summary>
        public void RefreshImgPanel()
        {
            string strDate = "";
            int nDateID = 0;
            if (m_nSelectDivision == 0)
            {//MyEye
                strDate = m_strNowRecordDate_Eye;
                nDateID = m_nNowRecordDateID_Eye;
            }
            else if (m_nSelectDivision == 1)
            {//Skin
                strDate = m_strNowRecordDate_Skin;
                nDateID = m_nNowRecordDateID_Skin;
            }
            else if (m_nSelectDivision == 2)
            {//ENT
                strDate = m_strNowRecordDate_ENT;
                nDateID = m_nNowRecordDateID_ENT;
            }
            else if (m_nSelectDivision == 3)
            {//MyGeneral
                strDate = m_strNowRecordDate_End;
                nDateID = m_nNowRecordDateID_End;
            }
            else if (m_nSelectDivision == 4)
            {//MyOral
                strDate = m_strNowRecordDate_Oral;
                nDateID = m_nNowRecordDateID_Oral;
            }
            else
            {
                return;
            }
            //-------
            UpdateImgPanel(m_nSelectDivision, m_nNowMemberID, strDate, nDateID);
            //----
            if (strDate.Equals(System.DateTime.Now.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture)) == true)
            {
                // Reached when the record's date equals today's date, both formatted yyyy-MM-dd
                // with invariant culture so the machine's locale does not change the text. Such a
                // record stays editable. Button_Upload keeps whatever visibility it already had on
                // this path.
                Button_SelectImg.Visible = true;
                EditVisionData(true);
                Panel_Vision_RightBottom.Enabled = true;
            }
            else
            {
                // For records not dated today, only mode "A" may still edit, and only while some
                // of the record's images are not uploaded. Every other mode locks the record.
                if (RootForm.m_strSoftwareMode == "A")//for operator mode
                {
                    FileMgr.mSQLiteControl mSQLiteControl;
                    string strSql;
                    Hashtable hashTable;
                    Hashtable hashTableResult1, hashTableResult2, hashTableResult3;
                    //----
                    mSQLiteControl = new FileMgr.mSQLiteControl();
                    // Performs the same UploadRecord lookup as the builders, but selects only
                    // record_id.
                    strSql = "SELECT record_id FROM UploadRecord WHERE member_id=@member_id and date=@date and flow_id=@flow_id and division=@division";
                    hashTable = new Hashtable();
                    hashTable.Clear();
                    hashTable.Add("@member_id", m_nNowMemberID);
                    hashTable.Add("@date", strDate);
                    hashTable.Add("@flow_id", nDateID.ToString());
                    // Maps the division number to its stored name. The order eye, skin, ENT,
                    // general, oral matches the division branches above.
                    hashTable.Add("@division", new string[] { "eye", "skin", "ENT", "general", "oral" }[m_nSelectDivision]);
                    hashTableResult1 = mSQLiteControl.GetSingleData(strSql, hashTable);
                    // With no upload record the id falls back to "-1". Unless some ImageRecord row
                    // carries that id, both counts below then come out 0.
                    string strRecordID = (hashTableResult1 == null) ? "-1" : hashTableResult1["record_id"].ToString();
                    //----
                    strSql = "SELECT COUNT(*) AS CC From ImageRecord WHERE record_id=@record_id";
                    hashTable.Clear();
                    hashTable.Add("@record_id", strRecordID);
                    // hashTableResult2 holds the total image count and hashTableResult3 the count
                    // with upload=1. Their CC values are compared below as strings.
                    hashTableResult2 = mSQLiteControl.GetSingleData(strSql, hashTable);
                    //----
                    strSql = "SELECT COUNT(*) AS CC From ImageRecord WHERE record_id=@record_id and upload=1";
                    hashTable.Clear();
                    hashTable.Add("@record_id", strRecordID);
                    hashTableResult3 = mSQLiteControl.GetSingleData(strSql, hashTable);
                    //----
                    if (hashTableResult2["CC"].ToString().Equals(hashTableResult3["CC"].ToString()) == true)
                    {//intact photo
                        // Equal counts lock the record: both buttons are hidden and the vision
                        // fields become read-only. This includes the case of no images, where both
                        // counts are 0. Example: 5 images with 5 uploaded gives "5" equals "5" and
                        // locks; 5 with 3 uploaded keeps the record editable.
                        Button_SelectImg.Visible = false;
                        Button_Upload.Visible = false;
                        EditVisionData(false);
                    }
                    else
                    {//incomplete photos
                        Button_SelectImg.Visible = true;
                        Button_Upload.Visible = true;
                        EditVisionData(true);
                        Panel_Vision_RightBottom.Enabled = true;
                    }
                }
                else
                {
                    // Other modes lock every record that is not dated today.
                    Button_SelectImg.Visible = false;
                    Button_Upload.Visible = false;
                    EditVisionData(false);
                }
            }
            // Runs at the end of every refresh that got past the division check, whichever editing
            // branch was taken.
            UpdateRecordCount();
        }

        /// <summary>
        /// Switches the vision input controls between editable and locked as one group. Text boxes
        /// use ReadOnly, which still lets their text be selected. The two check boxes use
        /// AutoCheck, so when it is false a click no longer toggles them but their current state
        /// stays displayed.
        /// </summary>
        private void EditVisionData(bool bEnable)
        {
            if (bEnable == true)
            {
                TextBox_RightBCVA.ReadOnly = false;
                TextBox_LeftBCVA.ReadOnly = false;
                TextBox_Rightdiopter.ReadOnly = false;
                TextBox_Leftdiopter.ReadOnly = false;
                TextBox_RightAstigmatism.ReadOnly = false;
                TextBox_LeftAstigmatism.ReadOnly = false;
                TextBox_RightPressure.ReadOnly = false;
                TextBox_LeftPressure.ReadOnly = false;
                TextBox_RightMemo.ReadOnly = false;
                CheckBox_HaveHypertension.AutoCheck = true;
                CheckBox_HaveDiabetes.AutoCheck = true;
            }
            else
            {
                TextBox_RightBCVA.ReadOnly = true;
                TextBox_LeftBCVA.ReadOnly = true;
                TextBox_Rightdiopter.ReadOnly = true;
                TextBox_Leftdiopter.ReadOnly = true;
                TextBox_RightAstigmatism.ReadOnly = true;
                TextBox_LeftAstigmatism.ReadOnly = true;
                TextBox_RightPressure.ReadOnly = true;
                TextBox_LeftPressure.ReadOnly = true;
                TextBox_RightMemo.ReadOnly = true;
                CheckBox_HaveHypertension.AutoCheck = false;
                CheckBox_HaveDiabetes.AutoCheck = false;
            }
        }
        //---
        private void UpdateListView()
        {
            // Colors date entries red in each enabled division's list view wherever the matching
            // entry in that division's report status list is 1. Positions are shared, so status t
            // colors Items[t]; each status list must not be longer than its list view's items, or
            // the indexing throws. Entries with any other status are not recolored here and keep
            // the color they had.
            if (m_bDivision[0] == true)
            {
                for (int t = 0; t < m_nReportStatusList_Eye.Count; t++)
                {
                    if (m_nReportStatusList_Eye[t] == 1)
                    {
                        ListView_Date_Eye.Items[t].ForeColor = Color.Red;
                    }
                }
            }
            if (m_bDivision[1] == true)
            {
                for (int t = 0; t < m_nReportStatusList_Skin.Count; t++)
                {
                    if (m_nReportStatusList_Skin[t] == 1)
                    {
                        ListView_Date_Skin.Items[t].ForeColor = Color.Red;
                    }
                }
            }
            if (m_bDivision[2] == true)
            {
                for (int t = 0; t < m_nReportStatusList_ENT.Count; t++)
                {
                    if (m_nReportStatusList_ENT[t] == 1)
                    {
                        ListView_Date_ENT.Items[t].ForeColor = Color.Red;
                    }
                }
            }
            if (m_bDivision[3] == true)
            {
                for (int t = 0; t < m_nReportStatusList_End.Count; t++)
                {
                    if (m_nReportStatusList_End[t] == 1)
                    {
                        ListView_Date_End.Items[t].ForeColor = Color.Red;
                    }
                }
            }
            if (m_bDivision[4] == true)
            {
                for (int t = 0; t < m_nReportStatusList_Oral.Count; t++)
                {
                    if (m_nReportStatusList_Oral[t] == 1)
                    {
                        ListView_Date_Oral.Items[t].ForeColor = Color.Red;
                    }
                }
            }
        }
        /// <summary>
        /// Click handler for every thumbnail. It works out the division name, project, date and
        /// flow id for the current selection, then shows m_ImageReviewForm in this form's place and
        /// hides this form. Nothing happens when the review form is null or the division number is
        /// outside 0 to 4.
        /// </summary>
        private void GoShowSingleImg(Object sender, EventArgs e)
        {
            if (m_ImageReviewForm == null)
            {
                return;
            }
            //-----
            string strDate = "";
            int nDateID = 0;
            string strDivision = "";
            string strDivisionProject = "";
            if (m_nSelectDivision == 0)
            {//MyEye
                strDate = m_strNowRecordDate_Eye;
                nDateID = m_nNowRecordDateID_Eye;
                strDivision = "eye";
                strDivisionProject = "eye";
            }
            else if (m_nSelectDivision == 1)
            {//Skin
                strDate = m_strNowRecordDate_Skin;
                nDateID = m_nNowRecordDateID_Skin;
                strDivision = "skin";
                strDivisionProject = "skin";
            }
            else if (m_nSelectDivision == 2)
            {//ENT
                strDate = m_strNowRecordDate_ENT;
                nDateID = m_nNowRecordDateID_ENT;
                // ENT has one division name but three projects. The project comes from the Tag of
                // the tab selected in TabControl_ENT: 0 gives ear, 1 gives nose, and any other
                // value gives throat.
                strDivision = "ENT";
                //--
                TabPage tabPage = TabControl_ENT.SelectedTab;
                // Convert.ToInt32 turns the tab's Tag into the index; a null Tag converts to 0 and
                // so selects ear.
                int nTabPageIndex = Convert.ToInt32(tabPage.Tag);
                if (nTabPageIndex == 0)
                {//Ear
                    strDivisionProject = "ear";
                }
                else if (nTabPageIndex == 1)
                {//Nose
                    strDivisionProject = "nose";
                }
                else
                {//throat
                    strDivisionProject = "throat";
                }
                //--
            }
            else if (m_nSelectDivision == 3)
            {//MyGeneral
                strDate = m_strNowRecordDate_End;
                nDateID = m_nNowRecordDateID_End;
                strDivision = "general";
                strDivisionProject = "general";
            }
            else if (m_nSelectDivision == 4)
            {//MyOral
                strDate = m_strNowRecordDate_Oral;
                nDateID = m_nNowRecordDateID_Oral;
                strDivision = "oral";
                strDivisionProject = "oral";
            }
            else
            {
                return;
            }
            //-------
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            // The wait cursor covers these setup calls. SetFormToUse, SetParams and ConstructUI
            // run in that order before the review form's layout is set and it is shown.
            m_ImageReviewForm.SetFormToUse(this, m_HintForm);
            // Passes false and 0 here, where ShowImg2Output passes true and its mode, so these two
            // arguments mark which of the two paths opened the review form.
            m_ImageReviewForm.SetParams(strDivision, strDivisionProject, m_nNowMemberID, strDate, nDateID, false, 0);
            m_ImageReviewForm.ConstructUI();
            m_ImageReviewForm.StartPosition = FormStartPosition.Manual;
            // The review form takes this form's size and screen position with a fixed dialog
            // border, so it appears exactly where this form was.
            m_ImageReviewForm.Width = this.Width;
            m_ImageReviewForm.Height = this.Height;
            m_ImageReviewForm.FormBorderStyle = FormBorderStyle.FixedDialog;
            m_ImageReviewForm.Location = new Point(this.Location.X, this.Location.Y);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            // Show is modeless, so the method returns at once. This form is only hidden, not
            // closed, so its controls and fields keep their state.
            m_ImageReviewForm.Show();
            this.Hide();
        }
        /// <summary>
        /// Resolves the division exactly as GoShowSingleImg does and hands off to the review form
        /// the same way. The difference is that it passes true and the caller's nMode to SetParams,
        /// instead of false and 0.
        /// </summary>
        private void ShowImg2Output(int nMode)
        {
            if (m_ImageReviewForm == null)
            {
                return;
            }
            //-----
            string strDate = "";
            int nDateID = 0;
            string strDivision = "";
            string strDivisionProject = "";
            if (m_nSelectDivision == 0)
            {//MyEye
                strDate = m_strNowRecordDate_Eye;
                nDateID = m_nNowRecordDateID_Eye;
                strDivision = "eye";
                strDivisionProject = "eye";
            }
            else if (m_nSelectDivision == 1)
            {//Skin
                strDate = m_strNowRecordDate_Skin;
                nDateID = m_nNowRecordDateID_Skin;
                strDivision = "skin";
                strDivisionProject = "skin";
            }
            else if (m_nSelectDivision == 2)
            {//ENT
                strDate = m_strNowRecordDate_ENT;
                nDateID = m_nNowRecordDateID_ENT;
                strDivision = "ENT";
                //--
                TabPage tabPage = TabControl_ENT.SelectedTab;
                // The ENT project follows the same tab rule as the click path: a Tag of 0 gives
                // ear, 1 gives nose, and anything else, a null Tag converting to 0, maps as
                // before.
                int nTabPageIndex = Convert.ToInt32(tabPage.Tag);
                if (nTabPageIndex == 0)
                {//Ear
                    strDivisionProject = "ear";
                }
                else if (nTabPageIndex == 1)
                {//Nose
                    strDivisionProject = "nose";
                }
                else
                {//throat
                    strDivisionProject = "throat";
                }
                //--
            }
            else if (m_nSelectDivision == 3)
            {//MyGeneral
                strDate = m_strNowRecordDate_End;
                nDateID = m_nNowRecordDateID_End;
                strDivision = "general";
                strDivisionProject = "general";
            }
            else if (m_nSelectDivision == 4)
            {//MyOral
                strDate = m_strNowRecordDate_Oral;
                nDateID = m_nNowRecordDateID_Oral;
                strDivision = "oral";
                strDivisionProject = "oral";
            }
            else
            {
                return;
            }
            //-------
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            m_ImageReviewForm.SetFormToUse(this, m_HintForm);
            m_ImageReviewForm.SetParams(strDivision, strDivisionProject, m_nNowMemberID, strDate, nDateID, true, nMode);
            m_ImageReviewForm.ConstructUI();
            m_ImageReviewForm.StartPosition = FormStartPosition.Manual;
            m_ImageReviewForm.Width = this.Width;
            m_ImageReviewForm.Height = this.Height;
            m_ImageReviewForm.FormBorderStyle = FormBorderStyle.FixedDialog;
            m_ImageReviewForm.Location = new Point(this.Location.X, this.Location.Y);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            // As on the click path, the review form takes over this form's place on screen and
            // this form is hidden, not closed.
            m_ImageReviewForm.Show();
            this.Hide();
        }
    }
}
