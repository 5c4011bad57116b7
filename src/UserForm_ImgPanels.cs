/*
 * Loads one member's saved examination data for a given date and flow id from a local SQLite store
 * and shows it on this form, for the eye, skin and ENT divisions. Each Update method first looks
 * up the division's UploadRecord row or rows, then reads the matching ImageRecord rows. It builds
 * one thumbnail panel per image file that loads and files it into that division's flow panels and
 * count labels. While adding each thumbnail it appends a status code to that division's
 * m_nUploadFinish list. The Clear methods empty the flow panels and these lists before a reload.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using EllaFen.Utility;

using System.Net.Http;
using System.Net.Http.Headers;

using Emgu.CV;

namespace EllaFen {
    public partial class UserForm : System.Windows.Forms.Form {

        /// <summary>
        /// 更新眼科狀態訊息
        /// </summary>
        private void UpdateMeasureEye(int nNowMemberID, string strDate, int nDateID) {
            // The flag stays false while the fields below are filled, and each of the three return
            // paths sets it back to true, so code that reads it sees false only during the load.
            m_bSaveMeasureData = false;

            // Clears every field up front so that values from the previous member or date never
            // remain, whichever branch is taken next.
            TextBox_RightBCVA.Text = "";
            TextBox_LeftBCVA.Text = "";
            TextBox_Rightdiopter.Text = "";
            TextBox_Leftdiopter.Text = "";
            TextBox_RightAstigmatism.Text = "";
            TextBox_LeftAstigmatism.Text = "";
            TextBox_RightPressure.Text = "";
            TextBox_LeftPressure.Text = "";
            TextBox_RightMemo.Text = "";
            TextBox_LeftMemo.Text = "";
            CheckBox_HaveHypertension.Checked = false;
            CheckBox_HaveDiabetes.Checked = false;

            // -1 is only an initial value, because the early return exits before it would be read.
            int nRecordID = -1;
            // Stays false when the record has no images, so a record with zero images leaves the
            // fields editable.
            bool bAllUpload = false;
            string strSql;
            Hashtable htSql = new Hashtable();
            //查詢上傳影像記錄
            EllaFen.FileMgr.mSQLiteControl cSQLite = new EllaFen.FileMgr.mSQLiteControl();

            // Exactly one UploadRecord row is expected for a member, date, flow id and division;
            // GetSingleData yields null when none is found, which the next branch relies on.
            strSql = "SELECT * FROM UploadRecord WHERE member_id=@member_id and date=@date and flow_id=@flow_id and division=@division";

            htSql.Clear();
            htSql.Add("@member_id", nNowMemberID.ToString());
            htSql.Add("@date", strDate);
            htSql.Add("@flow_id", nDateID.ToString());
            htSql.Add("@division", "eye");

            // Column values are read from the returned Hashtable by column name, as with
            // record_id, info_code and info_value below.
            Hashtable htUploadRecord = cSQLite.GetSingleData(strSql, htSql);

            //沒有上傳記錄
            if (htUploadRecord == null) {
                // With no saved record the fields are made editable and stay empty, so the user
                // can enter a new measurement.
                TextBox_RightBCVA.Enabled = true;
                TextBox_LeftBCVA.Enabled = true;
                TextBox_Rightdiopter.Enabled = true;
                TextBox_Leftdiopter.Enabled = true;
                TextBox_RightAstigmatism.Enabled = true;
                TextBox_LeftAstigmatism.Enabled = true;
                TextBox_RightPressure.Enabled = true;
                TextBox_LeftPressure.Enabled = true;
                TextBox_RightMemo.Enabled = true;
                TextBox_LeftMemo.Enabled = true;
                CheckBox_HaveHypertension.Enabled = true;
                CheckBox_HaveDiabetes.Enabled = true;

                m_bSaveMeasureData = true;

                return;
            }

            //有上傳記錄
            nRecordID = Convert.ToInt32(htUploadRecord["record_id"]);

            //檢查全部影像是否已上傳雲端
            strSql = "SELECT * FROM ImageRecord WHERE record_id=@record_id";

            htSql.Clear();
            htSql.Add("@record_id", nRecordID.ToString());

            // The result is not checked for null here, unlike the image loaders further down,
            // which check it before reading Count.
            List<Hashtable> htImgRecord = cSQLite.GetData(strSql, htSql);
            // bAllUpload becomes true only when at least one image exists and every row has a
            // nonzero upload value. For example, upload values 1,1,0 give false, and the loop
            // stops at the first 0.
            if (0 < htImgRecord.Count) {
                bAllUpload = true;
                for (int i = 0 ; i < htImgRecord.Count ; i++) {
                    if (Convert.ToInt32(htImgRecord[i]["upload"]) == 0) {
                        bAllUpload = false;
                        break;
                    }
                }
            }

            //檢查是否有存以下資訊
            //Ophthalmology 眼科
            //BCVA 最佳矯正視力
            //Dioptric power 屈光度
            //Corneal astigmatism 角膜散光
            //IOP 眼壓
            //Memo 其他眼科狀態訊息

            string strInfo01 = htUploadRecord["info_code"].ToString();
            // info_code holds the item codes and info_value the matching values, as parallel
            // "^"-separated strings that the loop below splits.
            string strInfo02 = htUploadRecord["info_value"].ToString();

            //檢查是否為空值
            if (EllaFen.Utility.mUtilityManager.IsEmptyString(strInfo01)) {
                // These fields were already cleared at the top of the method, so this branch only
                // decides which fields are enabled.
                TextBox_RightBCVA.Text = "";
                TextBox_LeftBCVA.Text = "";
                TextBox_Rightdiopter.Text = "";
                TextBox_Leftdiopter.Text = "";
                TextBox_RightAstigmatism.Text = "";
                TextBox_LeftAstigmatism.Text = "";
                TextBox_RightPressure.Text = "";
                TextBox_LeftPressure.Text = "";
                TextBox_RightMemo.Text = "";
                TextBox_LeftMemo.Text = "";
                CheckBox_HaveHypertension.Checked = false;
                CheckBox_HaveDiabetes.Checked = false;

                // Once every image is uploaded, the text boxes become read-only. The two check
                // boxes are not touched in this case and keep whatever Enabled state they already
                // had.
                if (bAllUpload) {
                    TextBox_RightBCVA.Enabled = false;
                    TextBox_LeftBCVA.Enabled = false;
                    TextBox_Rightdiopter.Enabled = false;
                    TextBox_Leftdiopter.Enabled = false;
                    TextBox_RightAstigmatism.Enabled = false;
                    TextBox_LeftAstigmatism.Enabled = false;
                    TextBox_RightPressure.Enabled = false;
                    TextBox_LeftPressure.Enabled = false;
                    TextBox_RightMemo.Enabled = false;
                    TextBox_LeftMemo.Enabled = false;
                }
                else {
                    TextBox_RightBCVA.Enabled = true;
                    TextBox_LeftBCVA.Enabled = true;
                    TextBox_Rightdiopter.Enabled = true;
                    TextBox_Leftdiopter.Enabled = true;
                    TextBox_RightAstigmatism.Enabled = true;
                    TextBox_LeftAstigmatism.Enabled = true;
                    TextBox_RightPressure.Enabled = true;
                    TextBox_LeftPressure.Enabled = true;
                    TextBox_RightMemo.Enabled = true;
                    TextBox_LeftMemo.Enabled = true;
                    CheckBox_HaveHypertension.Enabled = true;
                    CheckBox_HaveDiabetes.Enabled = true;
                }

                // Restores the flag on this early return, just as the final line of the method
                // does.
                m_bSaveMeasureData = true;

                return;
            }

            //其他病史類型初始
            CheckBox_HaveHypertension.Checked = false;
            // Both check boxes are reset before parsing, so a check box whose code is absent from
            // info_code ends up unchecked.
            CheckBox_HaveDiabetes.Checked = false;

            //若有，則分開顯示
            while (true) {
                // info_code and info_value are parallel lists, split on "^" and paired by
                // position. Splitting continues only while both strings still have a "^", after
                // index 0 for the code; a value may be empty. Otherwise the whole remainder of each
                // string is passed as the last pair. Example: "A^B^C" with "1^^3" gives (A,1),
                // (B,""), (C,3), while "A^B" with "1" gives one call with ("A^B", "1").
                int nIndex = strInfo01.IndexOf("^");
                int nIndex2 = strInfo02.IndexOf("^");
                // A code string that begins with "^" gives index 0, which fails this test, so the
                // whole remaining pair goes to ShowHistoryValue in one call.
                if ((0 < nIndex) && (0 <= nIndex2)) {
                    string strSubInfo01 = strInfo01.Substring(0, nIndex);
                    string strSubInfo02 = strInfo02.Substring(0, nIndex2);
                    ShowHistoryValue(strSubInfo01, strSubInfo02);
                    // Drops the consumed item and its separator, so "A^B^C" becomes "B^C" for the
                    // next pass.
                    strInfo01 = strInfo01.Substring((nIndex + 1), (strInfo01.Length - nIndex - 1));
                    strInfo02 = strInfo02.Substring((nIndex2 + 1), (strInfo02.Length - nIndex2 - 1));
                }
                else {
                    ShowHistoryValue(strInfo01, strInfo02);
                    break;
                }
            }

            // The same enable rule as in the empty-code branch, applied after the saved values
            // have been shown.
            if (bAllUpload) {
                TextBox_RightBCVA.Enabled = false;
                TextBox_LeftBCVA.Enabled = false;
                TextBox_Rightdiopter.Enabled = false;
                TextBox_Leftdiopter.Enabled = false;
                TextBox_RightAstigmatism.Enabled = false;
                TextBox_LeftAstigmatism.Enabled = false;
                TextBox_RightPressure.Enabled = false;
                TextBox_LeftPressure.Enabled = false;
                TextBox_RightMemo.Enabled = false;
                TextBox_LeftMemo.Enabled = false;
            }
            else {
                TextBox_RightBCVA.Enabled = true;
                TextBox_LeftBCVA.Enabled = true;
                TextBox_Rightdiopter.Enabled = true;
                TextBox_Leftdiopter.Enabled = true;
                TextBox_RightAstigmatism.Enabled = true;
                TextBox_LeftAstigmatism.Enabled = true;
                TextBox_RightPressure.Enabled = true;
                TextBox_LeftPressure.Enabled = true;
                TextBox_RightMemo.Enabled = true;
                TextBox_LeftMemo.Enabled = true;
                CheckBox_HaveHypertension.Enabled = true;
                CheckBox_HaveDiabetes.Enabled = true;
            }

            // Reached only on the path where saved codes were parsed. The two earlier returns
            // restore the flag themselves.
            m_bSaveMeasureData = true;
        }

        /// <summary>
        /// 更新眼科影像顯示區
        /// </summary>
        private void UpdateImgPanelEye(int nNowMemberID, string strDate, int nDateID) {
            // Called before any query, so every path out of this method, including the early
            // returns, starts from the result of this call.
            ClearImgPanelEye();

            int nRecordID = -1;
            string strSql;
            Hashtable htSql = new Hashtable();
            //查詢上傳影像記錄
            EllaFen.FileMgr.mSQLiteControl cSQLite = new EllaFen.FileMgr.mSQLiteControl();

            // The same lookup as in UpdateMeasureEye, keyed on member, date, flow id and the "eye"
            // division.
            strSql = "SELECT * FROM UploadRecord WHERE member_id=@member_id and date=@date and flow_id=@flow_id and division=@division";

            htSql.Clear();
            htSql.Add("@member_id", nNowMemberID.ToString());
            htSql.Add("@date", strDate);
            htSql.Add("@flow_id", nDateID.ToString());
            htSql.Add("@division", "eye");

            Hashtable htUploadRecord = cSQLite.GetSingleData(strSql, htSql);
            //沒有上傳記錄
            if (htUploadRecord == null) {
                // Each of the four section labels is its localized caption plus an image count,
                // shown as 0 here because there is no record.
                Label_Fundus_Right.Text = RootForm.m_LangList.GetString("Form_User_Label_Fundus_Right") + "0";
                Label_Fundus_Left.Text = RootForm.m_LangList.GetString("Form_User_Label_Fundus_Left") + "0";
                Label_Anterior_Right.Text = RootForm.m_LangList.GetString("Form_User_Label_Anterior_Right") + "0";
                Label_Anterior_Left.Text = RootForm.m_LangList.GetString("Form_User_Label_Anterior_Left") + "0";
                return;
            }
            //有上傳記錄
            nRecordID = Convert.ToInt32(htUploadRecord["record_id"].ToString());

            //查詢上傳影像記錄
            strSql = "SELECT * FROM ImageRecord WHERE record_id=@record_id " + " ORDER BY flow_id DESC";

            htSql.Clear();
            htSql.Add("@record_id", nRecordID.ToString());

            // Rows come back in descending flow_id order, so thumbnails are added to each panel
            // with the highest flow_id first.
            List<Hashtable> htImgRecord = cSQLite.GetData(strSql, htSql);
            // A record with no image rows gets the same zeroed labels as a missing record.
            if ((null == htImgRecord) || (0 >= htImgRecord.Count)) {
                Label_Fundus_Right.Text = RootForm.m_LangList.GetString("Form_User_Label_Fundus_Right") + "0";
                Label_Fundus_Left.Text = RootForm.m_LangList.GetString("Form_User_Label_Fundus_Left") + "0";
                Label_Anterior_Right.Text = RootForm.m_LangList.GetString("Form_User_Label_Anterior_Right") + "0";
                Label_Anterior_Left.Text = RootForm.m_LangList.GetString("Form_User_Label_Anterior_Left") + "0";
                return;
            }

            // nX counts every loaded eye image across all four panels; the other four variables
            // count the images in each panel for the labels.
            int nX = 0;
            int nRImg = 0;
            int nRX = 0;
            int nLImg = 0;
            int nLX = 0;

            //讀取目前日期的所有資料夾
            for (int i = 0 ; i < htImgRecord.Count ; i++) {

                //讀取影像
                Image imgPhoto = EllaFen.FileMgr.mImgFileManager.GetImage(nNowMemberID.ToString(), htImgRecord[i]["path"].ToString());
                // Rows whose file GetImage cannot return are skipped entirely: they get no
                // thumbnail, no count and no status entry.
                if (null != imgPhoto) {
                    Panel panImg = new Panel();
                    // The panel is one pixel taller than the 180-pixel picture docked at its top,
                    // which leaves room for the one-pixel label docked at its bottom.
                    panImg.Width = 190;
                    panImg.Height = 181;
                    panImg.BackColor = Color.Transparent;

                    //顯示影像
                    PictureBox picImg = new PictureBox();
                    // Zoom mode scales the photo to fit the 190x180 box and keeps its aspect
                    // ratio, so black bars fill the unused area.
                    picImg.BackColor = Color.Black;
                    picImg.Width = 190;
                    picImg.Height = 180;
                    picImg.SizeMode = PictureBoxSizeMode.Zoom;
                    picImg.Dock = DockStyle.Top;

                    picImg.Image = imgPhoto;
                    // The Tag is this thumbnail's position in load order. It matches the index of
                    // the status code appended to m_nUploadFinish_Eye for the same image below.
                    picImg.Tag = nX;

                    //顯示上傳狀態
                    PictureBox picCheck = new PictureBox();
                    // A 20x20 box at (160,145) places the status mark near the lower right of the
                    // 190x180 picture, 10 pixels from its right edge.
                    picCheck.BackColor = Color.Black;
                    picCheck.Width = 20;
                    picCheck.Height = 20;
                    picCheck.Location = new Point(160, 145);
                    picCheck.SizeMode = PictureBoxSizeMode.Zoom;
                    picCheck.Dock = DockStyle.None;

                    // The mark is a child of the picture box, not of the outer panel, so
                    // ClearImgPanel does not reach its image when it releases thumbnails.
                    picImg.Controls.Add(picCheck);

                    // In software mode "A" the status comes from the upload column. In any other
                    // mode it comes from whether okdata, ngdata or rejectdata holds text.
                    if (RootForm.m_strSoftwareMode.Equals("A")) {
                        //未上傳
                        if (0 == Convert.ToInt32(htImgRecord[i]["upload"])) {
                            // The box is shrunk to 1x1 so that no black square shows over the
                            // photo when there is no mark.
                            picCheck.Image = null;
                            picCheck.Width = 1;
                            picCheck.Height = 1;
                        }
                        //已上傳
                        else {
                            picCheck.Image = UseImage.check;
                        }
                    }
                    else {
                        // okdata or ngdata with text shows the check mark, and rejectdata alone
                        // shows the same mark. The three outcomes are told apart only in the
                        // status list further down.
                        if (EllaFen.Utility.mUtilityManager.IsRealString(htImgRecord[i]["okdata"].ToString()) || EllaFen.Utility.mUtilityManager.IsRealString(htImgRecord[i]["ngdata"].ToString()))
                         {
                            //正常
                            picCheck.Image = UseImage.check;
                        }
                        else if (EllaFen.Utility.mUtilityManager.IsRealString(htImgRecord[i]["rejectdata"].ToString()))
                        {
                            picCheck.Image = UseImage.check;
                        }
                        else {
                            picCheck.Image = null;
                            picCheck.Width = 1;
                            picCheck.Height = 1;
                        }
                    }

                    //顯示部位
                    Label labType = new Label();
                    // The label is one pixel tall and is given no text, so for eye images it shows
                    // no part name.
                    labType.Width = 190;
                    labType.Height = 1;
                    labType.Dock = DockStyle.Bottom;
                    labType.BackColor = Color.Black;
                    labType.ForeColor = Color.White;
                    labType.TextAlign = ContentAlignment.MiddleCenter;

                    // Every thumbnail in every division uses the same click handler. The handler
                    // can tell thumbnails apart by the Tag set above.
                    picImg.Click += new EventHandler(GoShowSingleImg);

                    panImg.Controls.Add(picImg);
                    panImg.Controls.Add(labType);
                    nX++;

                    // Only major_part "OD" goes to the right-eye panels, and any other value goes
                    // to the left. Likewise only minor_part "Fundus" is treated as fundus, and
                    // anything else counts as anterior.
                    if (htImgRecord[i]["major_part"].ToString().Equals("OD")) {
                        if (htImgRecord[i]["minor_part"].ToString().Equals("Fundus")) {
                            nRImg++;
                            FlowLayoutPanel_Fundus_Right.Controls.Add(panImg);
                        }
                        else {
                            nRX++;
                            FlowLayoutPanel_Anterior_Right.Controls.Add(panImg);
                        }
                    }
                    else {
                        if (htImgRecord[i]["minor_part"].ToString().Equals("Fundus")) {
                            nLImg++;
                            FlowLayoutPanel_Fundus_Left.Controls.Add(panImg);
                        }
                        else {
                            nLX++;
                            FlowLayoutPanel_Anterior_Left.Controls.Add(panImg);
                        }
                    }

                    // Codes follow the mark logic above: 0 means not uploaded or no result, 1
                    // means uploaded or an ok/ng result, and 2 means rejected (only outside mode
                    // "A").
                    if (RootForm.m_strSoftwareMode.Equals("A")) {
                        //未上傳
                        if (0 == Convert.ToInt32(htImgRecord[i]["upload"])) {
                            m_nUploadFinish_Eye.Add(0);
                        }
                        //已上傳
                        else {
                            m_nUploadFinish_Eye.Add(1);
                        }
                    }
                    else {
                        if (EllaFen.Utility.mUtilityManager.IsRealString(htImgRecord[i]["okdata"].ToString()) || EllaFen.Utility.mUtilityManager.IsRealString(htImgRecord[i]["ngdata"].ToString()))
                        {
                            //正常
                            m_nUploadFinish_Eye.Add(1);
                        }
                        else if (EllaFen.Utility.mUtilityManager.IsRealString(htImgRecord[i]["rejectdata"].ToString()))
                        {
                            m_nUploadFinish_Eye.Add(2);
                        }
                        else {
                            m_nUploadFinish_Eye.Add(0);
                        }
                    }
                }
            }
            // Counts cover only images that loaded. For example, three OD Fundus rows with one
            // missing file give a count of 2.
            Label_Fundus_Right.Text = RootForm.m_LangList.GetString("Form_User_Label_Fundus_Right") + nRImg.ToString();
            Label_Fundus_Left.Text = RootForm.m_LangList.GetString("Form_User_Label_Fundus_Left") + nLImg.ToString();
            Label_Anterior_Right.Text = RootForm.m_LangList.GetString("Form_User_Label_Anterior_Right") + nRX.ToString();
            Label_Anterior_Left.Text = RootForm.m_LangList.GetString("Form_User_Label_Anterior_Left") + nLX.ToString();

        }

        /// <summary>
        /// 清空膚科影像顯示區
        /// </summary>
        private void ClearImgPanelSkin() {
            // The status list is cleared together with the panel, so new thumbnails start at Tag 0
            // and the list index stays in step with the Tag.
            ClearImgPanel(FlowLayoutPanel_SkinImg);
            m_nUploadFinish_Skin.Clear();
        }

        /// <summary>
        /// Empties one image display area and disposes its thumbnails with the images loaded for
        /// them.
        /// </summary>
        private void ClearImgPanel(FlowLayoutPanel panFlow) {
            // The children are copied first because Controls.Clear changes the collection being
            // enumerated.
            List<Control> lstOldPanels = new List<Control>();
            foreach (Control ctrlPanel in panFlow.Controls)
                lstOldPanels.Add(ctrlPanel);
            // Controls.Clear only detaches the controls and does not dispose them, so the loop
            // below disposes them itself.
            panFlow.Controls.Clear();
            foreach (Control ctrlPanel in lstOldPanels) {
                // Only the direct children of each thumbnail panel are checked here: the photo box
                // and the label. The status mark nested in the photo box is not visited.
                foreach (Control ctrlChild in ctrlPanel.Controls) {
                    PictureBox picOld = ctrlChild as PictureBox;
                    // Thumbnails whose photo box has no image, and the label child, are passed
                    // over without any disposal.
                    if ((null != picOld) && (null != picOld.Image)) {
                        Image imgOld = picOld.Image;
                        // The image is detached before it is disposed, so the box never holds a
                        // disposed image if it repaints.
                        picOld.Image = null;
                        imgOld.Dispose();
                    }
                }
                // Disposing the panel also disposes its child controls, including the nested
                // status mark box.
                ctrlPanel.Dispose();
            }
        }

        /// <summary>
        /// 更新膚科影像顯示區
        /// </summary>
        private void UpdateImgPanelSkin(int nNowMemberID, string strDate, int nDateID) {
            // The skin view uses a single flow panel and one count label, unlike the eye view's
            // four.
            ClearImgPanelSkin();

            int nRecordID = -1;
            string strSql;
            Hashtable htSql = new Hashtable();
            //查詢上傳影像記錄
            EllaFen.FileMgr.mSQLiteControl cSQLite = new EllaFen.FileMgr.mSQLiteControl();

            // The same lookup as for the eye, with division "skin". One matching UploadRecord row
            // is read.
            strSql = "SELECT * FROM UploadRecord WHERE member_id=@member_id and date=@date and flow_id=@flow_id and division=@division";

            htSql.Clear();
            htSql.Add("@member_id", nNowMemberID.ToString());
            htSql.Add("@date", strDate);
            htSql.Add("@flow_id", nDateID.ToString());
            htSql.Add("@division", "skin");

            // A null result means no record, which gives a count of 0 and no thumbnails.
            Hashtable htUploadRecord = cSQLite.GetSingleData(strSql, htSql);
            //沒有上傳記錄
            if (htUploadRecord == null) {
                Label_Count_Skin.Text = RootForm.m_LangList.GetString("Form_User_Label_Count_Skin") + "0";
                return;
            }
            //有上傳記錄
            nRecordID = Convert.ToInt32(htUploadRecord["record_id"].ToString());

            //查詢上傳影像記錄
            strSql = "SELECT * FROM ImageRecord WHERE record_id=@record_id " + " ORDER BY flow_id DESC";

            htSql.Clear();
            htSql.Add("@record_id", nRecordID.ToString());

            // The images arrive in descending flow_id order, which is the order the thumbnails are
            // added to FlowLayoutPanel_SkinImg.
            List<Hashtable> htImgRecord = cSQLite.GetData(strSql, htSql);
            if ((null == htImgRecord) || (0 >= htImgRecord.Count)) {
                Label_Count_Skin.Text = RootForm.m_LangList.GetString("Form_User_Label_Count_Skin") + "0";
                return;
            }

            string strMajor;
            string strMinor;
            string strLocate;
            // nX serves as both the Tag counter and the final count shown in Label_Count_Skin.
            int nX = 0;

            //讀取目前日期的所有資料夾
            for (int i = 0 ; i < htImgRecord.Count ; i++) {
                //讀取影像
                Image imgPhoto = EllaFen.FileMgr.mImgFileManager.GetImage(nNowMemberID.ToString(), htImgRecord[i]["path"].ToString());
                // Unreadable image files are skipped, so they affect neither nX nor
                // m_nUploadFinish_Skin.
                if (null != imgPhoto) {
                    // The three raw column values are read once here. They are replaced below by
                    // localized text where a known code matches.
                    strLocate = htImgRecord[i]["locate"].ToString();
                    strMajor = htImgRecord[i]["major_part"].ToString();
                    strMinor = htImgRecord[i]["minor_part"].ToString();

                    Panel panImg = new Panel();
                    // 270 wide by 210 tall: a 180-pixel picture at the top and a 30-pixel caption
                    // at the bottom.
                    panImg.Width = 270;
                    panImg.Height = 210;
                    panImg.BackColor = Color.Transparent;

                    //顯示影像
                    PictureBox picImg = new PictureBox();
                    picImg.BackColor = Color.Black;
                    picImg.Width = 270;
                    picImg.Height = 180;
                    picImg.SizeMode = PictureBoxSizeMode.Zoom;
                    picImg.Dock = DockStyle.Top;

                    picImg.Image = imgPhoto;
                    picImg.Tag = nX;

                    //顯示上傳狀態
                    PictureBox picCheck = new PictureBox();
                    picCheck.BackColor = Color.Black;
                    picCheck.Width = 20;
                    picCheck.Height = 20;
                    // Puts the 20x20 mark 10 pixels from the right edge of the 270x180 picture and
                    // 5 pixels above its bottom.
                    picCheck.Location = new Point(240, 155);
                    picCheck.SizeMode = PictureBoxSizeMode.Zoom;
                    picCheck.Dock = DockStyle.None;

                    picImg.Controls.Add(picCheck);

                    // The same two-mode rule as for the eye images: the upload column in mode "A",
                    // and the okdata, ngdata and rejectdata columns otherwise.
                    if (RootForm.m_strSoftwareMode.Equals("A")) {
                        if (0 == Convert.ToInt32(htImgRecord[i]["upload"])) {
                            picCheck.Image = null;
                            picCheck.Width = 1;
                            picCheck.Height = 1;
                        }
                        else {
                            picCheck.Image = UseImage.check;
                        }
                    }
                    else {
                        if (EllaFen.Utility.mUtilityManager.IsRealString(htImgRecord[i]["okdata"].ToString()) || EllaFen.Utility.mUtilityManager.IsRealString(htImgRecord[i]["ngdata"].ToString()))
                         {
                            //正常
                            picCheck.Image = UseImage.check;
                        }
                        else if (EllaFen.Utility.mUtilityManager.IsRealString(htImgRecord[i]["rejectdata"].ToString()))
                        {
                            picCheck.Image = UseImage.check;
                        }
                        else {
                            picCheck.Image = null;
                            picCheck.Width = 1;
                            picCheck.Height = 1;
                        }
                    }

                    //顯示影像資訊
                    Label labType = new Label();
                    // Unlike the eye label, this caption is 30 pixels tall and carries the
                    // location or body area text.
                    labType.Width = 270;
                    labType.Height = 30;
                    labType.Dock = DockStyle.Bottom;
                    labType.BackColor = Color.Black;
                    labType.ForeColor = Color.White;
                    labType.TextAlign = ContentAlignment.MiddleCenter;

                    // Only the exact values "Full" and "Part" are translated. Any other locate
                    // value is shown as stored.
                    if (strLocate.Equals("Full"))
                        strLocate = RootForm.m_LangList.GetString("Form_AddImg_RadioButton_SkinLocateFull");
                    else if (strLocate.Equals("Part"))
                        strLocate = RootForm.m_LangList.GetString("Form_AddImg_RadioButton_SkinLocatePart");

                    // Each of the twelve known area codes maps to its String_Defect_ entry, and
                    // any other code is kept as stored.
                    if (strMajor.Equals("FH"))
                        strMajor = RootForm.m_LangList.GetString("String_Defect_FH");

                    else if (strMajor.Equals("BH"))
                        strMajor = RootForm.m_LangList.GetString("String_Defect_BH");

                    else if (strMajor.Equals("FB"))
                        strMajor = RootForm.m_LangList.GetString("String_Defect_FB");

                    else if (strMajor.Equals("BB"))
                        strMajor = RootForm.m_LangList.GetString("String_Defect_BB");

                    else if (strMajor.Equals("FLH"))
                        strMajor = RootForm.m_LangList.GetString("String_Defect_FLH");

                    else if (strMajor.Equals("FRH"))
                        strMajor = RootForm.m_LangList.GetString("String_Defect_FRH");

                    else if (strMajor.Equals("BLH"))
                        strMajor = RootForm.m_LangList.GetString("String_Defect_BLH");

                    else if (strMajor.Equals("BRH"))
                        strMajor = RootForm.m_LangList.GetString("String_Defect_BRH");

                    else if (strMajor.Equals("FLL"))
                        strMajor = RootForm.m_LangList.GetString("String_Defect_FLL");

                    else if (strMajor.Equals("BLL"))
                        strMajor = RootForm.m_LangList.GetString("String_Defect_BLL");

                    else if (strMajor.Equals("FRL"))
                        strMajor = RootForm.m_LangList.GetString("String_Defect_FRL");

                    else if (strMajor.Equals("BRL"))
                        strMajor = RootForm.m_LangList.GetString("String_Defect_BRL");

                    // Location takes priority over area: a usable strLocate replaces strMajor in
                    // the caption. For example, locate "Part" with minor "X" gives the localized
                    // Part text plus " - X", and an empty locate with major "FH" and no minor
                    // gives the localized FH text alone.
                    if (EllaFen.Utility.mUtilityManager.IsRealString(strLocate))
                     {
                        if (EllaFen.Utility.mUtilityManager.IsRealString(strMinor))
                            labType.Text = strLocate + " - " + strMinor;
                        else
                            labType.Text = strLocate;
                    }
                    else {
                        if (EllaFen.Utility.mUtilityManager.IsRealString(strMinor))
                            labType.Text = strMajor + " - " + strMinor;
                        else
                            labType.Text = strMajor;
                    }

                    // The Tag set above is the only value that ties this thumbnail to its entry in
                    // m_nUploadFinish_Skin.
                    picImg.Click += new EventHandler(GoShowSingleImg);

                    panImg.Controls.Add(picImg);
                    panImg.Controls.Add(labType);
                    nX++;

                    // The thumbnail goes into the panel before its status code is appended, and
                    // both happen once per loaded image, which keeps the two sequences aligned.
                    FlowLayoutPanel_SkinImg.Controls.Add(panImg);

                    // Codes 0, 1 and 2 follow the same rule as m_nUploadFinish_Eye.
                    if (RootForm.m_strSoftwareMode.Equals("A")) {
                        //未上傳
                        if (0 == Convert.ToInt32(htImgRecord[i]["upload"])) {
                            m_nUploadFinish_Skin.Add(0);
                        }
                        //已上傳
                        else {
                            m_nUploadFinish_Skin.Add(1);
                        }
                    }
                    else {
                        if (EllaFen.Utility.mUtilityManager.IsRealString(htImgRecord[i]["okdata"].ToString()) || EllaFen.Utility.mUtilityManager.IsRealString(htImgRecord[i]["ngdata"].ToString()))
                        {
                            //正常
                            m_nUploadFinish_Skin.Add(1);
                        }
                        else if (EllaFen.Utility.mUtilityManager.IsRealString(htImgRecord[i]["rejectdata"].ToString()))
                        {
                            m_nUploadFinish_Skin.Add(2);
                        }
                        else
                        {
                            m_nUploadFinish_Skin.Add(0);
                        }
                    }
                }
            }

            // The count equals the number of thumbnails added, not the number of ImageRecord rows.
            Label_Count_Skin.Text = RootForm.m_LangList.GetString("Form_User_Label_Count_Skin") + nX.ToString();
        }

        /// <summary>
        /// 清空耳鼻喉科影像顯示區
        /// </summary>
        private void ClearImgPanelENT() {
            // The three ENT panels share one status list, because the Tag numbering in
            // UpdateImgPanelENT runs across all three.
            ClearImgPanel(FlowLayoutPanel_Ear);
            ClearImgPanel(FlowLayoutPanel_Nose);
            ClearImgPanel(FlowLayoutPanel_Throat);
            // Cleared so that indexes restart at 0 when UpdateImgPanelENT adds the first thumbnail
            // again.
            m_nUploadFinish_ENT.Clear();
        }

        /// <summary>
        /// 更新耳鼻喉科影像顯示區
        /// </summary>
        private void UpdateImgPanelENT(int nNowMemberID, string strDate, int nDateID) {
            // Unlike the eye and skin loaders, this one accepts several UploadRecord rows for the
            // same member, date, flow id and division.
            ClearImgPanelENT();

            int nRecordID = -1;
            string strSql;
            Hashtable htSql = new Hashtable();
            //查詢上傳影像記錄
            EllaFen.FileMgr.mSQLiteControl cSQLite = new EllaFen.FileMgr.mSQLiteControl();

            strSql = "SELECT * FROM UploadRecord WHERE member_id=@member_id and date=@date and flow_id=@flow_id and division=@division";

            htSql.Clear();
            htSql.Add("@member_id", nNowMemberID.ToString());
            htSql.Add("@date", strDate);
            htSql.Add("@flow_id", nDateID.ToString());
            htSql.Add("@division", "ENT");

            // Every matching record is kept. A non-null empty list passes the check below and ends
            // with all three counts at 0.
            List<Hashtable> htUploadRecord = cSQLite.GetData(strSql, htSql);
            //沒有上傳記錄
            if (htUploadRecord == null) {
                // Only a null result takes this path; an empty list reaches the same zero counts
                // through the final labels.
                Label_Ear.Text = RootForm.m_LangList.GetString("Form_User_Label_Ear") + "0";
                Label_Nose.Text = RootForm.m_LangList.GetString("Form_User_Label_Nose") + "0";
                Label_Throat.Text = RootForm.m_LangList.GetString("Form_User_Label_Throat") + "0";
                return;
            }

            // nX keeps counting across every record and all three panels, so Tags stay unique
            // within m_nUploadFinish_ENT.
            int nX = 0;
            int nXEar = 0;
            int nXNose = 0;
            int nXThroat = 0;

            //讀取目前日期的所有資料夾
            for (int j = 0 ; j < htUploadRecord.Count ; j++) {
                //有上傳記錄
                nRecordID = Convert.ToInt32(htUploadRecord[j]["record_id"].ToString());

                //查詢上傳影像記錄
                strSql = "SELECT * FROM ImageRecord WHERE record_id=@record_id " + " ORDER BY flow_id DESC";

                htSql.Clear();
                htSql.Add("@record_id", nRecordID.ToString());

                // Each record's images are read separately in descending flow_id order, so
                // thumbnails appear grouped by record in the order the records were returned.
                List<Hashtable> htImgRecord = cSQLite.GetData(strSql, htSql);
                // A record without image rows is skipped, and the loop moves on to the next
                // record.
                if ((null != htImgRecord) && (0 < htImgRecord.Count)) {
                    string strMinor = "";
                    for (int i = 0 ; i < htImgRecord.Count ; i++) {
                        //讀取影像
                        Image imgPhoto = EllaFen.FileMgr.mImgFileManager.GetImage(nNowMemberID.ToString(), htImgRecord[i]["path"].ToString());
                        if (null != imgPhoto) {
                            // The caption shows only minor_part; major_part is used only to pick
                            // the panel.
                            strMinor = htImgRecord[i]["minor_part"].ToString();

                            Panel panImg = new Panel();
                            panImg.Width = 270;
                            panImg.Height = 210;
                            panImg.BackColor = Color.Transparent;

                            //顯示影像
                            PictureBox picImg = new PictureBox();
                            picImg.BackColor = Color.Black;
                            picImg.Width = 270;
                            picImg.Height = 180;
                            picImg.SizeMode = PictureBoxSizeMode.Zoom;
                            picImg.Dock = DockStyle.Top;

                            picImg.Image = imgPhoto;
                            // This Tag is a global index across ear, nose and throat, not a
                            // position inside the panel the thumbnail lands in.
                            picImg.Tag = nX;

                            //顯示上傳狀態
                            PictureBox picCheck = new PictureBox();
                            picCheck.BackColor = Color.Black;
                            picCheck.Width = 20;
                            picCheck.Height = 20;
                            picCheck.Location = new Point(240, 155);
                            picCheck.SizeMode = PictureBoxSizeMode.Zoom;
                            picCheck.Dock = DockStyle.None;

                            picImg.Controls.Add(picCheck);

                            if (RootForm.m_strSoftwareMode.Equals("A")) {
                                if (0 == Convert.ToInt32(htImgRecord[i]["upload"])) {
                                    picCheck.Image = null;
                                    picCheck.Width = 1;
                                    picCheck.Height = 1;
                                }
                                else {
                                    picCheck.Image = UseImage.check;
                                }
                            }
                            else {
                                if (EllaFen.Utility.mUtilityManager.IsRealString(htImgRecord[i]["okdata"].ToString()) || EllaFen.Utility.mUtilityManager.IsRealString(htImgRecord[i]["ngdata"].ToString()))
                                {
                                    //正常
                                    picCheck.Image = UseImage.check;
                                }
                                else if (EllaFen.Utility.mUtilityManager.IsRealString(htImgRecord[i]["rejectdata"].ToString()))
                                {
                                    picCheck.Image = UseImage.check;
                                }
                                else
                                {
                                    picCheck.Image = null;
                                    picCheck.Width = 1;
                                    picCheck.Height = 1;
                                }
                            }

                            //顯示影像資訊
                            Label labType = new Label();
                            labType.Width = 270;
                            labType.Height = 30;
                            labType.Dock = DockStyle.Bottom;
                            labType.BackColor = Color.Black;
                            labType.ForeColor = Color.White;
                            labType.TextAlign = ContentAlignment.MiddleCenter;

                            // An empty caption is set explicitly when minor_part is not usable, so
                            // the 30-pixel label stays blank.
                            if (mUtilityManager.IsRealString(strMinor))
                            {
                                labType.Text = strMinor;
                            }
                            else
                            {
                                labType.Text = ""; // 沒有小部位
                            }

                            picImg.Click += new EventHandler(GoShowSingleImg);

                            panImg.Controls.Add(picImg);
                            panImg.Controls.Add(labType);
                            nX++;

                            // Only "ear" and "nose" are matched exactly. Every other major_part
                            // value, including an empty one, goes to the throat panel and count.
                            if (htImgRecord[i]["major_part"].ToString().Equals("ear")) {
                                nXEar++;
                                FlowLayoutPanel_Ear.Controls.Add(panImg);
                            } else if (htImgRecord[i]["major_part"].ToString().Equals("nose")) {
                                nXNose++;
                                FlowLayoutPanel_Nose.Controls.Add(panImg);
                            } else {
                                nXThroat++;
                                FlowLayoutPanel_Throat.Controls.Add(panImg);
                            }

                            // Codes 0, 1 and 2 are appended with the same rule as for eye and
                            // skin, in the same order that nX assigns Tags.
                            if (RootForm.m_strSoftwareMode.Equals("A")) {
                                //未上傳
                                if (0 == Convert.ToInt32(htImgRecord[i]["upload"])) {
                                    m_nUploadFinish_ENT.Add(0);
                                }
                                //已上傳
                                else {
                                    m_nUploadFinish_ENT.Add(1);
                                }
                            }
                            else {
                                if (EllaFen.Utility.mUtilityManager.IsRealString(htImgRecord[i]["okdata"].ToString()) || EllaFen.Utility.mUtilityManager.IsRealString(htImgRecord[i]["ngdata"].ToString()))
                                {
                                    //正常
                                    m_nUploadFinish_ENT.Add(1);
                                }
                                else if (EllaFen.Utility.mUtilityManager.IsRealString(htImgRecord[i]["rejectdata"].ToString()))
                                {
                                    m_nUploadFinish_ENT.Add(2);
                                }
                                else
                                {
                                    m_nUploadFinish_ENT.Add(0);
                                }
                            }
                        }
                    }
                }
            }

            // These are totals over all matching records. For example, two records with 2 and 3
            // loaded ear images give an ear count of 5.
            Label_Ear.Text = RootForm.m_LangList.GetString("Form_User_Label_Ear") + nXEar.ToString();
            Label_Nose.Text = RootForm.m_LangList.GetString("Form_User_Label_Nose") + nXNose.ToString();
            Label_Throat.Text = RootForm.m_LangList.GetString("Form_User_Label_Throat") + nXThroat.ToString();
        }

        /// <summary>
        /// 清空其他科別影像顯示區
        /// </summary>
        private void ClearImgPanelEnd() {
            // Follows the same pattern as the other Clear methods: release the thumbnails, then
            // reset the matching status list so indexes start again at 0.
            ClearImgPanel(FlowLayoutPanel_EndImg);
            m_nUploadFinish_End.Clear();
        }

        /// <summary>
        /// 清空口腔顯示區
        /// </summary>
        private void ClearImgPanelOral() {
            // Pairs the oral flow panel with m_nUploadFinish_Oral, so a later load starts both at
            // index 0.
            ClearImgPanel(FlowLayoutPanel_OralImg);
            m_nUploadFinish_Oral.Clear();
        }
    }
}
