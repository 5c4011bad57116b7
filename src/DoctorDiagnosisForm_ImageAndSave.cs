/*
 * Shows one selected image at a time with its stored diagnosis, and saves every image's diagnosis
 * to the database. UpdateImageByClick reads the image at m_nNowSelectIndex. It builds Emgu copies
 * of it (a full-size one and a half-size one for fine tuning and drawing) and restores the check
 * boxes, score buttons and memo from parallel per-image lists that share that index.
 * Button_Save_Click and SaveDescribe2DB check whether every image has been diagnosed. If so, they
 * close the UploadRecord row. Then they turn each image's checked items into text and update its
 * ImageRecord row. The paint, info, color, fine-tune and zoom handlers change overlay and toolbar
 * state, and the paint handler reads it when PictureBox_Img repaints.
 */
using System;
using System.Text;
using System.Data;
using System.Drawing;
using System.Collections; // hashtable
using System.Diagnostics; // Process
using System.Drawing.Printing; // Printer
using System.Windows.Forms; // MessageBox
using System.Collections.Generic; // List
using System.Runtime.InteropServices; // DllImport
using Emgu.CV;
using Emgu.CV.CvEnum;
using Emgu.CV.Structure;
using Emgu.Util;
using Ghostscript.NET;
using Ghostscript.NET.Rasterizer;
using EllaFen.Utility;

namespace EllaFen
{
    public partial class DoctorDiagnosisForm : Form
    {
        /// <summary>
        /// Call this after setting m_nNowSelectIndex. An out-of-range index clears the picture and
        /// returns without touching any other state. It colors only the newly selected panel, so
        /// callers that move the selection reset the old panel first, as Button_Save_Click does.
        /// </summary>
        private void UpdateImageByClick()
        {
            // 檢查有無選擇影像
            if (0 > m_nNowSelectIndex || m_nNowSelectIndex >= m_ImgList.Count) {

                PictureBox_Img.Image = null;
                return;
            }

            iResetCursor = 0;

            // 更新影像
            currentImg = (Bitmap)m_ImgList[m_nNowSelectIndex];
            // imgsrc and ImgSave are each built from the selected bitmap at full resolution, so
            // ImgSave holds the unscaled image while the working images below are half size.
            Image<Bgr, Byte> imgsrc = new Image<Bgr, byte>(currentImg);
            ImgSave = new Image<Bgr, byte>(currentImg);


            Size ori_imgsize = Emgu.CV.CvInvoke.cvGetSize(imgsrc);
            Image<Bgr, Byte> newimg = new Image<Bgr, byte>(ori_imgsize.Width, ori_imgsize.Height);

            // A scale of 0.5 with linear interpolation halves both sides, for example 2000×1500
            // becomes 1000×750. ImgFineTune and ImgDraw are then assigned this same object
            // reference, so both names point at one image.
            newimg = imgsrc.Resize(0.5, Inter.Linear);
            ImgFineTune = newimg;
            ImgDraw = newimg;

            // Fine-tune parameters start from the half-size image, and bImgEdit starts false for
            // every newly loaded image.
            InitImgFineTuneParam(newimg);
            bImgEdit = false;

            // 更新選擇欄位底色
            m_ImgPanelList[m_nNowSelectIndex].BackColor = Color.LightBlue;
            // SelectImgID takes the entry at the same index of m_ImgIndexList, the list whose
            // values are written as image_id when saving.
            SelectImgID = m_ImgIndexList[m_nNowSelectIndex];

            // The picture box gets the original full-size bitmap, while m_CurrentImgSize below
            // records the half-size dimensions.
            PictureBox_Img.Image = m_ImgList[m_nNowSelectIndex];

            // 更新大小
            m_CurrentImgSize.Width = newimg.Width;
            m_CurrentImgSize.Height = newimg.Height;
            
            // 更新影像診斷按鈕狀態
            for (int i = 0; i < m_NormalCheckBoxList.Count; i++) {

                m_NormalCheckBoxList[i].Checked = m_RltNormalList[m_nNowSelectIndex][i];
            }

            for (int i = 0; i < m_AbNormalCheckBoxList.Count; i++) {

                m_AbNormalCheckBoxList[i].Checked = m_RltAbNormalList[m_nNowSelectIndex][i];
            }

            for (int i = 0; i < m_RejectCheckBoxList.Count; i++) {

                m_RejectCheckBoxList[i].Checked = m_RltRejectList[m_nNowSelectIndex][i];
            }

            // A stored score from 1 to 5 turns its button green with white text and the other four
            // light gray with black text. Any other value, such as 0, leaves all five gray.
            if (1 == m_RltScoreList[m_nNowSelectIndex]) {

                Button_Score1.BackColor = Color.Green;
                Button_Score1.ForeColor = Color.White;

                Button_Score2.BackColor = Color.LightGray;
                Button_Score2.ForeColor = Color.Black;

                Button_Score3.BackColor = Color.LightGray;
                Button_Score3.ForeColor = Color.Black;

                Button_Score4.BackColor = Color.LightGray;
                Button_Score4.ForeColor = Color.Black;

                Button_Score5.BackColor = Color.LightGray;
                Button_Score5.ForeColor = Color.Black;
            }
            else if (2 == m_RltScoreList[m_nNowSelectIndex]) {

                Button_Score2.BackColor = Color.Green;
                Button_Score2.ForeColor = Color.White;

                Button_Score1.BackColor = Color.LightGray;
                Button_Score1.ForeColor = Color.Black;

                Button_Score3.BackColor = Color.LightGray;
                Button_Score3.ForeColor = Color.Black;

                Button_Score4.BackColor = Color.LightGray;
                Button_Score4.ForeColor = Color.Black;

                Button_Score5.BackColor = Color.LightGray;
                Button_Score5.ForeColor = Color.Black;
            }
            else if (3 == m_RltScoreList[m_nNowSelectIndex]) {

                Button_Score3.BackColor = Color.Green;
                Button_Score3.ForeColor = Color.White;

                Button_Score1.BackColor = Color.LightGray;
                Button_Score1.ForeColor = Color.Black;

                Button_Score2.BackColor = Color.LightGray;
                Button_Score2.ForeColor = Color.Black;

                Button_Score4.BackColor = Color.LightGray;
                Button_Score4.ForeColor = Color.Black;

                Button_Score5.BackColor = Color.LightGray;
                Button_Score5.ForeColor = Color.Black;
            }
            else if (4 == m_RltScoreList[m_nNowSelectIndex]) {

                Button_Score4.BackColor = Color.Green;
                Button_Score4.ForeColor = Color.White;

                Button_Score1.BackColor = Color.LightGray;
                Button_Score1.ForeColor = Color.Black;

                Button_Score2.BackColor = Color.LightGray;
                Button_Score2.ForeColor = Color.Black;

                Button_Score3.BackColor = Color.LightGray;
                Button_Score3.ForeColor = Color.Black;

                Button_Score5.BackColor = Color.LightGray;
                Button_Score5.ForeColor = Color.Black;
            }
            else if (5 == m_RltScoreList[m_nNowSelectIndex]) {

                Button_Score5.BackColor = Color.Green;
                Button_Score5.ForeColor = Color.White;

                Button_Score1.BackColor = Color.LightGray;
                Button_Score1.ForeColor = Color.Black;

                Button_Score2.BackColor = Color.LightGray;
                Button_Score2.ForeColor = Color.Black;

                Button_Score3.BackColor = Color.LightGray;
                Button_Score3.ForeColor = Color.Black;

                Button_Score4.BackColor = Color.LightGray;
                Button_Score4.ForeColor = Color.Black;
            }
            else {
                
                Button_Score1.BackColor = Color.LightGray;
                Button_Score1.ForeColor = Color.Black;

                Button_Score2.BackColor = Color.LightGray;
                Button_Score2.ForeColor = Color.Black;

                Button_Score3.BackColor = Color.LightGray;
                Button_Score3.ForeColor = Color.Black;

                Button_Score4.BackColor = Color.LightGray;
                Button_Score4.ForeColor = Color.Black;

                Button_Score5.BackColor = Color.LightGray;
                Button_Score5.ForeColor = Color.Black;
            }

            // The memo box shows the text stored for this image, so the memo follows the selection
            // just like the check boxes.
            TextBox_Memo.Text = m_RltMemoList[m_nNowSelectIndex];
            
        }

        /// <summary>
        /// Runs in order: a validation pass, an optional close of the upload record, an update of
        /// every image row, a refresh of the parent list, and finally leaving the form. An early
        /// return at any stage skips every later stage.
        /// </summary>
        private void Button_Save_Click(object sender, EventArgs e)
        {
            // 檢查有無填完診斷
            bool is_closed = true;
            // Holds the index of the first image that fails validation. It stays 0 when every
            // image passes.
            int first_uncheck = 0;
            for (int i = 0; i < m_ImgList.Count; i++) {

                bool hasChoice = false;
                bool hasChoice_ng = false;
                bool hasChoice_reject = false;

                for (int j = 0; j < m_RltNormalList[i].Count; j++) {
                    
                    if (m_RltNormalList[i][j]) {
                        
                        hasChoice = true;
                        break;
                    }
                }

                for (int j = 0; j < m_RltAbNormalList[i].Count; j++) {

                    if (m_RltAbNormalList[i][j]) {

                        hasChoice_ng = true;
                        break;
                    }
                }

                // An image passes if it has any normal or abnormal item checked. Only when it has
                // neither are its reject items consulted, and it fails only if m_NeedToCheckList
                // marks it and no reject item is set. For example, an image with nothing checked
                // and a false flag still passes.
                if (!hasChoice && !hasChoice_ng) {

                    for (int j = 0; j < m_RltRejectList[i].Count; j++) {

                        if (m_RltRejectList[i][j]) {

                            hasChoice_reject = true;
                            break;
                        }
                    }

                    if (m_NeedToCheckList[i] && !hasChoice_reject) {

                        first_uncheck = i;
                        is_closed = false;
                        // Breaking here stops at the first failing image, so first_uncheck names
                        // that image and later images are not checked.
                        break;
                    }
                }
            }

            // 寫入SQL
            string szSql = "";
            Hashtable mHash = new Hashtable();

            string normalData = "";
            string abnormalData = "";
            string rejectData = "";

            if (is_closed) {

                // 取醫師姓名
                szSql = "SELECT * FROM ManagerRecord WHERE manager_id=@manager_id";
                mHash.Clear();
                mHash.Add("@manager_id", m_nDoctorID.ToString());
                // The doctor's row supplies the "fname" value that is stored as doctorname when
                // the record is closed.
                Hashtable doctor_info = m_SQL.GetSingleData(szSql, mHash);

                // 視窗畫面
                m_DiagnosisSumForm.SetFormToUse(this);
                m_DiagnosisSumForm.StartPosition = FormStartPosition.Manual;
                // Centers the summary dialog on this form. For example, with this form at X=100
                // and 1200 wide and a dialog 400 wide, the dialog lands at 100 + 600 - 200 = 500.
                m_DiagnosisSumForm.Location = new Point(this.Location.X + this.Width / 2 - m_DiagnosisSumForm.Width / 2,
                                                        this.Location.Y + this.Height / 2 - m_DiagnosisSumForm.Height / 2);
                // ShowDialog blocks until the summary form closes. m_strSumDignosis is read
                // afterwards as the record memo.
                m_DiagnosisSumForm.ShowDialog();

                // 再次確認視窗
                if (DialogResult.Yes != MessageBox.Show(RootForm.m_LangList.GetString("Form_Diagnosis_Confirm"),
                                                        "", MessageBoxButtons.YesNo, MessageBoxIcon.Question)) {

                    return;
                }
                
                // The upload record is closed before the image rows are written. If this update
                // fails, no image row is updated.
                szSql = "UPDATE UploadRecord " +
                        "SET is_closed=1, memo=@memo, doctorname=@doctorname WHERE record_id=@record_id";

                mHash.Clear();
                mHash.Add("@record_id", m_nRecordID.ToString());
                mHash.Add("@memo", m_strSumDignosis);
                mHash.Add("@doctorname", doctor_info["fname"].ToString());
                
                if (!m_SQL.SetData(szSql, mHash)) {

                    MessageBox.Show(RootForm.m_LangList.GetString("Form_Diagnosis_Save_NG"), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            else {

                // Answering No moves the selection to the first undiagnosed image and saves
                // nothing. Answering Yes falls through and saves the image rows while leaving the
                // upload record open.
                if (DialogResult.Yes != MessageBox.Show(RootForm.m_LangList.GetString("Form_Diagnosis_Unclosed"),
                                                        "", MessageBoxButtons.YesNo, MessageBoxIcon.Question)) {
                    
                    if (0 <= m_nNowSelectIndex && m_nNowSelectIndex < m_ImgList.Count) {

                        // The old panel goes back to black before the index changes, because
                        // UpdateImageByClick only colors the new selection.
                        m_ImgPanelList[m_nNowSelectIndex].BackColor = Color.Black;
                    }

                    m_nNowSelectIndex = first_uncheck;
                    UpdateImageByClick();
                    
                    return;
                }
                
            }

            // The three strings are cleared for every image. Each checked item adds its label plus
            // CRLF: normal flags [true, false, true] with labels A, B, C give "A\r\nC\r\n", and no
            // checked items give an empty string. The label lists are indexed by the same j, so
            // they need at least as many entries as the flag lists.
            for (int i = 0; i < m_ImgList.Count; i++) {
                
                normalData = "";
                abnormalData = "";
                rejectData = "";

                for (int j = 0; j < m_RltNormalList[i].Count; j++) {

                    if (m_RltNormalList[i][j]) {

                        normalData += m_NormalStringList[j] + "\r\n";
                    }
                }

                for (int j = 0; j < m_RltAbNormalList[i].Count; j++) {

                    if (m_RltAbNormalList[i][j]) {

                        abnormalData += m_AbNormalStringList[j] + "\r\n";
                    }
                }

                for (int j = 0; j < m_RltRejectList[i].Count; j++) {

                    if (m_RltRejectList[i][j]) {

                        rejectData += m_RejectStringList[j] + "\r\n";
                    }
                }

                szSql = "UPDATE ImageRecord " +
                        "SET okdata=@okdata, ngdata=@ngdata, rejectdata=@rejectdata, " +
                        "memodata=@memodata, score=@score WHERE image_id=@image_id";

                mHash.Clear();
                mHash.Add("@okdata", normalData);
                mHash.Add("@ngdata", abnormalData);
                mHash.Add("@rejectdata", rejectData);
                mHash.Add("@memodata", m_RltMemoList[i]);
                mHash.Add("@score", m_RltScoreList[i]);

                mHash.Add("@image_id", m_ImgIndexList[i]);

                // A failed update stops at this image. Rows already written stay written, and so
                // does a closed upload record.
                if (!m_SQL.SetData(szSql, mHash)) {

                    MessageBox.Show(RootForm.m_LangList.GetString("Form_Diagnosis_Save_NG"), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            
            // 更新主清單
            if (null != m_ParentForm) {

                // Refreshes the parent form's list first so it shows the saved state, then returns
                // to the parent.
                m_ParentForm.RefreshUI();
            }

            BackToParent();
        }

        // 不關閉視窗但自動存影像編號的暫存文字
        private void SaveDescribe2DB()
        {
            // 檢查有無填完診斷
            bool is_closed = true;
            for (int i = 0; i < m_ImgList.Count; i++) {

                bool hasChoice = false;
                bool hasChoice_ng = false;
                bool hasChoice_reject = false;

                for (int j = 0; j < m_RltNormalList[i].Count; j++) {

                    if (m_RltNormalList[i][j]) {

                        hasChoice = true;
                        break;
                    }
                }

                for (int j = 0; j < m_RltAbNormalList[i].Count; j++) {

                    if (m_RltAbNormalList[i][j]) {

                        hasChoice_ng = true;
                        break;
                    }
                }

                if (!hasChoice && !hasChoice_ng) {

                    for (int j = 0; j < m_RltRejectList[i].Count; j++) {

                        if (m_RltRejectList[i][j]) {

                            hasChoice_reject = true;
                            break;
                        }
                    }

                    if (m_NeedToCheckList[i] && !hasChoice_reject) {

                        // Only the pass or fail result is needed here, because nothing moves the
                        // selection afterwards.
                        is_closed = false;
                        break;
                    }
                }
            }

            // 寫入SQL
            string szSql = "";
            Hashtable mHash = new Hashtable();

            string normalData = "";
            string abnormalData = "";
            string rejectData = "";

            // Unlike Button_Save_Click, the record is closed here without the summary dialog or a
            // confirmation, using whatever m_strSumDignosis holds for this record.
            if (is_closed) {

                // 取醫師姓名
                szSql = "SELECT * FROM ManagerRecord WHERE manager_id=@manager_id";
                mHash.Clear();
                mHash.Add("@manager_id", m_nDoctorID.ToString());
                Hashtable doctor_info = m_SQL.GetSingleData(szSql, mHash);

                szSql = "UPDATE UploadRecord " +
                        "SET is_closed=1, memo=@memo, doctorname=@doctorname WHERE record_id=@record_id";

                mHash.Clear();
                mHash.Add("@record_id", m_nRecordID.ToString());
                mHash.Add("@memo", m_strSumDignosis);
                mHash.Add("@doctorname", doctor_info["fname"].ToString());

                if (!m_SQL.SetData(szSql, mHash)) {

                    MessageBox.Show(RootForm.m_LangList.GetString("Form_Diagnosis_Save_NG"), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            

            // The image rows are written whether or not the record was closed above.
            for (int i = 0; i < m_ImgList.Count; i++) {

                normalData = "";
                abnormalData = "";
                rejectData = "";

                for (int j = 0; j < m_RltNormalList[i].Count; j++) {

                    if (m_RltNormalList[i][j]) {

                        normalData += m_NormalStringList[j] + "\r\n";
                    }
                }

                for (int j = 0; j < m_RltAbNormalList[i].Count; j++) {

                    if (m_RltAbNormalList[i][j]) {

                        abnormalData += m_AbNormalStringList[j] + "\r\n";
                    }
                }

                for (int j = 0; j < m_RltRejectList[i].Count; j++) {

                    if (m_RltRejectList[i][j]) {

                        rejectData += m_RejectStringList[j] + "\r\n";
                    }
                }

                szSql = "UPDATE ImageRecord " +
                        "SET okdata=@okdata, ngdata=@ngdata, rejectdata=@rejectdata, " +
                        "memodata=@memodata, score=@score WHERE image_id=@image_id";

                mHash.Clear();
                mHash.Add("@okdata", normalData);
                mHash.Add("@ngdata", abnormalData);
                mHash.Add("@rejectdata", rejectData);
                mHash.Add("@memodata", m_RltMemoList[i]);
                mHash.Add("@score", m_RltScoreList[i]);

                mHash.Add("@image_id", m_ImgIndexList[i]);

                if (!m_SQL.SetData(szSql, mHash)) {

                    MessageBox.Show(RootForm.m_LangList.GetString("Form_Diagnosis_Save_NG"), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            // 更新主清單
            if (null != m_ParentForm) {

                // Unlike Button_Save_Click, this only refreshes the parent list and does not leave
                // the form.
                m_ParentForm.RefreshUI();
            }
        }

        private void Button_Back_MouseEnter(object sender, EventArgs e)
        {
            // Shows the hand cursor over the back button, and the paired handler below restores
            // the default cursor.
            this.Cursor = Cursors.Hand;
        }

        private void Button_Back_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Draws the selected image's metadata as text over the picture, only when the overlay is
        /// on and the selection is valid. m_strShowColor "white" gives white text and any other
        /// value black. Lines start at X=520, Y=10 and move down 30 each, with a description body
        /// 20 below its label. For an eye image with a description, lines fall at 10, 40, 70 and
        /// 90.
        /// </summary>
        private void PictureBox_Img_Paint(object sender, PaintEventArgs e)
        {
            if (!m_bShowImgInfo)
                return;

            if (0 > m_nNowSelectIndex || m_nNowSelectIndex >= m_ImgList.Count)
                return;

            Color BackGroundColor;
            if (m_strShowColor.Equals("white")) {

                BackGroundColor = Color.White;
            }
            else {

                BackGroundColor = Color.Black;
            }

            int startY = 10;
            int move = 30;
            int startX = 520;
            Font drawFont = new Font("Times New Roman", 12);
            SolidBrush drawBrush = new SolidBrush(BackGroundColor);

            // The division string chooses which fields of the image's info are drawn: "eye",
            // "skin", "ENT" or "general". Any other value draws nothing.
            if (m_strSelectDivision.Equals("eye")) {


                string str_part = m_ImgInfoList[m_nNowSelectIndex]["major_part"].ToString();
                string str_locate = m_ImgInfoList[m_nNowSelectIndex]["minor_part"].ToString();
                string str_description = m_ImgInfoList[m_nNowSelectIndex]["description"].ToString();

                // Any value other than "OD" is drawn with the OS label.
                if (str_part.Equals("OD")) {

                    e.Graphics.DrawString(RootForm.m_LangList.GetString("Form_AddImg_Label_ODOS") + RootForm.m_LangList.GetString("Form_AddImg_RadioButton_OD"),
                                          drawFont, drawBrush, startX, startY);
                }
                else {

                    e.Graphics.DrawString(RootForm.m_LangList.GetString("Form_AddImg_Label_ODOS") + RootForm.m_LangList.GetString("Form_AddImg_RadioButton_OS"),
                                          drawFont, drawBrush, startX, startY);
                }

                startY += move;

                // Any value other than "Fundus" is drawn with the anterior label.
                if (str_locate.Equals("Fundus")) {

                    e.Graphics.DrawString(RootForm.m_LangList.GetString("Form_AddImg_Label_EyePos") + RootForm.m_LangList.GetString("Form_AddImg_RadioButton_Fundus"),
                                          drawFont, drawBrush, startX, startY);
                }
                else {
                    e.Graphics.DrawString(RootForm.m_LangList.GetString("Form_AddImg_Label_EyePos") + RootForm.m_LangList.GetString("Form_AddImg_RadioButton_Anterior"),
                                          drawFont, drawBrush, startX, startY);
                }


                if (mUtilityManager.IsRealString(str_description)) {

                    startY += move;
                    e.Graphics.DrawString(RootForm.m_LangList.GetString("Form_AddImg_Label_EyeDescription"), drawFont, drawBrush, startX, startY);

                    startY += 20;
                    e.Graphics.DrawString(str_description, drawFont, drawBrush, startX, startY);
                }

            }
            else if (m_strSelectDivision.Equals("skin")) {

                string str_whole = m_ImgInfoList[m_nNowSelectIndex]["locate"].ToString();
                string str_part = m_ImgInfoList[m_nNowSelectIndex]["major_part"].ToString();
                string str_locate = m_ImgInfoList[m_nNowSelectIndex]["minor_part"].ToString();
                string str_description = m_ImgInfoList[m_nNowSelectIndex]["description"].ToString();


                // When "locate" holds text, only Full or Part is drawn. Otherwise the major_part
                // code picks its String_Defect_ resource. An unknown code draws nothing on the
                // first line, yet later lines still start 30 lower.
                if (mUtilityManager.IsRealString(str_whole)) {

                    if (str_whole.Equals("Full")) {

                        e.Graphics.DrawString(RootForm.m_LangList.GetString("Form_AddImg_RadioButton_SkinLocateFull"), drawFont, drawBrush, startX, startY);
                    }
                    else {

                        e.Graphics.DrawString(RootForm.m_LangList.GetString("Form_AddImg_RadioButton_SkinLocatePart"), drawFont, drawBrush, startX, startY);
                    }

                }
                else {

                    if (str_part.Equals("FH")) {   e.Graphics.DrawString(RootForm.m_LangList.GetString("String_Defect_FH"), drawFont, drawBrush, startX, startY); }
                    else if (str_part.Equals("BH")) {   e.Graphics.DrawString(RootForm.m_LangList.GetString("String_Defect_BH"), drawFont, drawBrush, startX, startY); }
                    else if (str_part.Equals("FB")) {   e.Graphics.DrawString(RootForm.m_LangList.GetString("String_Defect_FB"), drawFont, drawBrush, startX, startY); }
                    else if (str_part.Equals("BB")) {   e.Graphics.DrawString(RootForm.m_LangList.GetString("String_Defect_BB"), drawFont, drawBrush, startX, startY); }
                    else if (str_part.Equals("FLH")) {  e.Graphics.DrawString(RootForm.m_LangList.GetString("String_Defect_FLH"), drawFont, drawBrush, startX, startY); }
                    else if (str_part.Equals("FRH")) {  e.Graphics.DrawString(RootForm.m_LangList.GetString("String_Defect_FRH"), drawFont, drawBrush, startX, startY); }
                    else if (str_part.Equals("BLH")) {  e.Graphics.DrawString(RootForm.m_LangList.GetString("String_Defect_BLH"), drawFont, drawBrush, startX, startY); }
                    else if (str_part.Equals("BRH")) {  e.Graphics.DrawString(RootForm.m_LangList.GetString("String_Defect_BRH"), drawFont, drawBrush, startX, startY); }
                    else if (str_part.Equals("FLL")) {  e.Graphics.DrawString(RootForm.m_LangList.GetString("String_Defect_FLL"), drawFont, drawBrush, startX, startY); }
                    else if (str_part.Equals("BLL")) {  e.Graphics.DrawString(RootForm.m_LangList.GetString("String_Defect_BLL"), drawFont, drawBrush, startX, startY); }
                    else if (str_part.Equals("FRL")) {  e.Graphics.DrawString(RootForm.m_LangList.GetString("String_Defect_FRL"), drawFont, drawBrush, startX, startY); }
                    else if (str_part.Equals("BRL")) {  e.Graphics.DrawString(RootForm.m_LangList.GetString("String_Defect_BRL"), drawFont, drawBrush, startX, startY); }
                }

                if (mUtilityManager.IsRealString(str_locate)) {

                    startY += move;
                    e.Graphics.DrawString(RootForm.m_LangList.GetString("Form_AddImg_Label_SkinSubPos") + str_locate, drawFont, drawBrush, startX, startY);
                }

                if (mUtilityManager.IsRealString(str_description)) {

                    startY += move;
                    e.Graphics.DrawString(RootForm.m_LangList.GetString("Form_AddImg_Label_SkinDescription"), drawFont, drawBrush, startX, startY);

                    startY += 20;
                    e.Graphics.DrawString(str_description, drawFont, drawBrush, startX, startY);
                }
            }
            else if (m_strSelectDivision.Equals("ENT")) {

                string str_part = m_ImgInfoList[m_nNowSelectIndex]["major_part"].ToString();
                string str_locate = m_ImgInfoList[m_nNowSelectIndex]["minor_part"].ToString();
                string str_description = m_ImgInfoList[m_nNowSelectIndex]["description"].ToString();

                // "ear" and "nose" pick their labels, and any other value is drawn with the _T
                // label.
                if (str_part.Equals("ear")) {

                    e.Graphics.DrawString(RootForm.m_LangList.GetString("Form_AddImg_Label_ENTPos") + RootForm.m_LangList.GetString("Form_AddImg_RadioButton_E"), drawFont, drawBrush, startX, startY);
                }
                else if (str_part.Equals("nose")) {

                    e.Graphics.DrawString(RootForm.m_LangList.GetString("Form_AddImg_Label_ENTPos") + RootForm.m_LangList.GetString("Form_AddImg_RadioButton_N"), drawFont, drawBrush, startX, startY);
                }
                else {

                    e.Graphics.DrawString(RootForm.m_LangList.GetString("Form_AddImg_Label_ENTPos") + RootForm.m_LangList.GetString("Form_AddImg_RadioButton_T"), drawFont, drawBrush, startX, startY);
                }

                if (mUtilityManager.IsRealString(str_locate)) {

                    startY += move;
                    e.Graphics.DrawString(RootForm.m_LangList.GetString("Form_AddImg_Label_ENTSubPos") + str_locate, drawFont, drawBrush, startX, startY);
                }

                if (mUtilityManager.IsRealString(str_description)) {

                    startY += move;
                    e.Graphics.DrawString(RootForm.m_LangList.GetString("Form_AddImg_Label_ENTDescription"), drawFont, drawBrush, startX, startY);

                    startY += 20;
                    e.Graphics.DrawString(str_description, drawFont, drawBrush, startX, startY);
                }
            }
            else if (m_strSelectDivision.Equals("general")) {

                string str_part = m_ImgInfoList[m_nNowSelectIndex]["major_part"].ToString();
                string str_locate = m_ImgInfoList[m_nNowSelectIndex]["minor_part"].ToString();
                string str_description = m_ImgInfoList[m_nNowSelectIndex]["description"].ToString();

                // The general division appends major_part as raw text instead of a looked-up
                // label. Its description label uses the ENT description resource key.
                e.Graphics.DrawString(RootForm.m_LangList.GetString("Form_AddImg_Label_EndMainPos") + str_part, drawFont, drawBrush, startX, startY);

                if (mUtilityManager.IsRealString(str_locate)) {

                    startY += move;
                    e.Graphics.DrawString(RootForm.m_LangList.GetString("Form_AddImg_Label_EndSubPos") + str_locate, drawFont, drawBrush, startX, startY);
                }

                if (mUtilityManager.IsRealString(str_description)) {

                    startY += move;
                    e.Graphics.DrawString(RootForm.m_LangList.GetString("Form_AddImg_Label_ENTDescription"), drawFont, drawBrush, startX, startY);

                    startY += 20;
                    e.Graphics.DrawString(str_description, drawFont, drawBrush, startX, startY);
                }
            }

        }

        private void Button_Info_Click(object sender, EventArgs e)
        {
            // Refresh repaints the picture at once, so the paint handler draws or drops the
            // overlay right away.
            m_bShowImgInfo = !m_bShowImgInfo;
            PictureBox_Img.Refresh();
        }

        private void Button_ChangeColor_Click(object sender, EventArgs e)
        {
            // Any value other than "white" switches to white, so an unexpected value returns to
            // the white/black cycle after one click.
            if (m_strShowColor.Equals("white")) {

                m_strShowColor = "black";
            }
            else {

                m_strShowColor = "white";
            }

            PictureBox_Img.Refresh();
        }

        private void btn_ImgFineTune_Click(object sender, EventArgs e)
        {
            // For these two product names the fine-tune toggle does nothing.
            if (RootForm.m_strProductName == "Free_SB1" || RootForm.m_strProductName == "SB1") {
                return;
            }
            // Zoom is turned off first, so the zoom and fine-tune modes are not active together.
            if (m_bZoom) {
                Disable_ZoomIn();
                btn_ZoomIn.BackgroundImage = UseImage.Zoom;
            } 

            // m_bImgFineTuneEnable being true means the panel is about to be shown. Each drawing
            // button moves down by the panel's height, for example from Y=50 to Y=170 with a
            // 120-high panel. The else branch moves it back up by the same amount. Because the
            // flag flips on every click, the shifts alternate and the buttons return to their
            // starting place.
            if (m_bImgFineTuneEnable) {

                panel_ImgFineTune.Show();
                btn_HandDraw.Top = panel_ImgFineTune.Height + btn_HandDraw.Location.Y;
                btn_DrawLine.Top = panel_ImgFineTune.Height + btn_DrawLine.Location.Y;
                btn_AddText.Top = panel_ImgFineTune.Height + btn_AddText.Location.Y;
                btn_DrawCircle.Top = panel_ImgFineTune.Height + btn_DrawCircle.Location.Y;
                btn_DrawRect.Top = panel_ImgFineTune.Height + btn_DrawRect.Location.Y;
                btn_RemoveItem.Top = panel_ImgFineTune.Height + btn_RemoveItem.Location.Y;
                btn_ItemColor.Top = panel_ImgFineTune.Height + btn_ItemColor.Location.Y;
                btn_Reset.Top = panel_ImgFineTune.Height + btn_Reset.Location.Y;
                m_bImgFineTuneEnable = false;

                panel14.Width = panel_ImgFineTune.Width;

                btn_ImgFineTune.BackgroundImage = UseImage.FineTune_Used;
            }
            else {

                panel_ImgFineTune.Hide();
                btn_HandDraw.Top = btn_HandDraw.Location.Y - panel_ImgFineTune.Height;
                btn_DrawLine.Top = btn_DrawLine.Location.Y - panel_ImgFineTune.Height;
                btn_AddText.Top = btn_AddText.Location.Y - panel_ImgFineTune.Height;
                btn_DrawCircle.Top = btn_DrawCircle.Location.Y - panel_ImgFineTune.Height;
                btn_DrawRect.Top = btn_DrawRect.Location.Y - panel_ImgFineTune.Height;
                btn_RemoveItem.Top = btn_RemoveItem.Location.Y - panel_ImgFineTune.Height;
                btn_ItemColor.Top = btn_ItemColor.Location.Y - panel_ImgFineTune.Height;
                btn_Reset.Top = btn_Reset.Location.Y - panel_ImgFineTune.Height;
                m_bImgFineTuneEnable = true;

                panel14.Width = btn_AddText.Width;

                btn_ImgFineTune.BackgroundImage = UseImage.FineTune;
            }
        }


        /// <summary>
        /// Restores the unselected icons of the zoom and drawing buttons. The item color, remove
        /// and reset buttons are not changed here.
        /// </summary>
        private void reset_ImgFineTuneUI() {
            btn_ZoomIn.BackgroundImage = UseImage.Zoom;
            btn_HandDraw.BackgroundImage = UseImage.HandDrawLine;
            btn_DrawLine.BackgroundImage = UseImage.line;
            btn_AddText.BackgroundImage = UseImage.Text;
            btn_DrawCircle.BackgroundImage = UseImage.Circle;
            btn_DrawRect.BackgroundImage = UseImage.rectangle;
        }

        private void btn_ZoomIn_Click(object sender, EventArgs e)
        {
            if (RootForm.m_strProductName == "Free_SB1" || RootForm.m_strProductName == "SB1") {
                return;
            }
            // A second click while zoom is on turns it off and restores the normal icon.
            if (m_bZoom) {
                Disable_ZoomIn();
                btn_ZoomIn.BackgroundImage = UseImage.Zoom;
                return;
            }
            if (0 > m_nNowSelectIndex || m_nNowSelectIndex >= m_ImgList.Count) {
                return;
            }
            // Zoom needs a valid selection. ImgOut is allocated at the full-size image's
            // dimensions, not at the half size used for drawing.
            Image img = m_ImgList[m_nNowSelectIndex];
            Bitmap bm = (Bitmap)img;
            Image<Bgr, Byte> imgsrc = new Image<Bgr, byte>(bm);
            ImgOut = new Image<Bgr, byte>(Emgu.CV.CvInvoke.cvGetSize(imgsrc));

            m_bZoom = true;
            btn_ZoomIn.BackgroundImage = UseImage.Zoom_Used;
        }
        /// <summary>
        /// Hides the zoom view and slider and shows ImgDraw again. That is the half-size drawing
        /// image, not the full-size bitmap UpdateImageByClick first displays. An image must already
        /// have been selected so that ImgDraw is set.
        /// </summary>
        private void Disable_ZoomIn() {
            picture_ZoomIn.Hide();
            trackBar_Zoom.Hide();
            m_bZoom = false;
            PictureBox_Img.Image = ImgDraw.ToBitmap();
        }
    }
}
