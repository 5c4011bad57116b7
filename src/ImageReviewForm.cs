/*
 * Loads one visit's upload record and then its image rows, in flow_id order, from SQLite. It
 * builds one thumbnail panel per image that loads and shows the first image large with its tags.
 * Callers set the form up with SetFormToUse and SetParams before ConstructUI, because ConstructUI
 * reads those fields. Thumbnails locate their image through a Tag index into three parallel lists,
 * and ClearImg empties and frees those lists. In output mode, the ticked images' ids are joined
 * and passed to mPDFFileManager, and m_nOutputMode selects which export method runs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using EllaFen.Utility;

namespace EllaFen
{
    /// <summary>
    /// Shows the images of one visit (member, division/subdivision, date, flow id): thumbnails on
    /// the left, the chosen one large with its tags. In output mode the ticked images go into the
    /// report made by mPDFFileManager.
    /// </summary>
    public partial class ImageReviewForm : Form
    {
        /// <summary>
        /// Shown again on Back; both uses are guarded against null.
        /// </summary>
        private UserForm m_ParentForm;
        private HintForm m_HintForm;

        private string m_strDivision = "";
        private string m_strSubDivision = "";
        private int m_nNowMemberID = 0;
        private string m_strDate = "";
        private int m_nDateID = 0;
        /// <summary>
        /// Read by ConstructUI to show the output button and the per-thumbnail check boxes.
        /// </summary>
        private bool m_bOutput = false;
        private int m_nOutputMode = 0;

        // One entry per shown thumbnail, same order in all three lists.
        private List<Hashtable> m_ImgData = new List<Hashtable>();
        /// <summary>
        /// The images are owned here and disposed in ClearImg.
        /// </summary>
        private List<Image> m_ImgList = new List<Image>();
        /// <summary>
        /// These are filled even when hidden, so the indexes stay aligned with m_ImgData.
        /// </summary>
        private List<CheckBox> m_CheckList = new List<CheckBox>();

        public ImageReviewForm()
        {
            InitializeComponent();
        }

        public void SetFormToUse(UserForm _ParentForm, HintForm _HintForm)
        {
            m_ParentForm = _ParentForm;
            m_HintForm = _HintForm;
        }

        /// <summary>
        /// nOutputMode is a RootForm.OUTPUT_FORM_TYPE value, or 5 for PDF + PDF pages as images;
        /// it is used only when bOutput is true.
        /// </summary>
        public void SetParams(string strDivision, string strSubDivision, int nMemberID, string strDate, int nDateID, bool bOutput, int nOutputMode)
        {
            m_strDivision = strDivision;
            m_strSubDivision = strSubDivision;
            m_nNowMemberID = nMemberID;
            m_strDate = strDate;
            m_nDateID = nDateID;
            m_bOutput = bOutput;
            m_nOutputMode = nOutputMode;
        }

        public void ChangeUILanguage()
        {
            this.Text = RootForm.m_LangList.GetString("Form_ImageReview_Title");
            ToolTip_Hint.SetToolTip(Button_Back, RootForm.m_LangList.GetString("String_BackUI"));
            ToolTip_Hint.SetToolTip(Button_Output, RootForm.m_LangList.GetString("Form_ImageReview_btn_OutputReport"));
        }

        public void ConstructUI()
        {
            // Each call rebuilds from nothing. Any early return below leaves an empty view rather
            // than the previous visit.
            ClearImg();
            Button_Output.Visible = m_bOutput;

            // Same record lookup as mPDFFileManager, so what is shown is what can be output.
            FileMgr.mSQLiteControl SQLiteControl = new FileMgr.mSQLiteControl();
            Hashtable htParam = new Hashtable();
            string strSql = "SELECT record_id FROM UploadRecord WHERE member_id=@member_id and division=@division and subdivision=@subdivision and date=@date and flow_id=@flow_id";
            htParam.Add("@member_id", m_nNowMemberID.ToString());
            htParam.Add("@division", m_strDivision);
            htParam.Add("@subdivision", m_strSubDivision);
            htParam.Add("@date", m_strDate);
            htParam.Add("@flow_id", m_nDateID.ToString());
            // A null result means the visit has no upload record, so no images are shown.
            Hashtable htRecord = SQLiteControl.GetSingleData(strSql, htParam);
            if (htRecord == null)
            {
                return;
            }

            strSql = "SELECT * FROM ImageRecord WHERE record_id=@record_id ORDER BY flow_id ASC";
            // The parameter table is reused, so it is cleared to leave only @record_id.
            htParam.Clear();
            htParam.Add("@record_id", htRecord["record_id"].ToString());
            List<Hashtable> ImgRecordList = SQLiteControl.GetData(strSql, htParam);
            if (ImgRecordList == null)
            {
                return;
            }

            // This suspends layout so the panel is not laid out again for every added thumbnail.
            FlowLayoutPanel_Img.SuspendLayout();
            for (int i = 0; i < ImgRecordList.Count; i++)
            {
                // A row whose file does not load is left out, as in UserForm.
                Image imgPhoto = FileMgr.mImgFileManager.GetImage(m_nNowMemberID.ToString(), ImgRecordList[i]["path"].ToString());
                if (imgPhoto == null)
                {
                    continue;
                }

                Panel PanelImg = new Panel();
                PanelImg.Size = new Size(190, 170);
                PanelImg.Margin = new Padding(5);

                PictureBox PicImg = new PictureBox();
                PicImg.BackColor = Color.Black;
                PicImg.Dock = DockStyle.Fill;
                PicImg.SizeMode = PictureBoxSizeMode.Zoom;
                PicImg.Image = imgPhoto;
                // The Tag is taken before the Add calls below, so it equals this thumbnail's index
                // even when rows are skipped. For example, if row 1 of rows 0–2 fails to load, the
                // Tags are 0 and 1.
                PicImg.Tag = m_ImgData.Count;
                PicImg.Cursor = Cursors.Hand;
                PicImg.Click += PictureBox_Thumb_Click;

                CheckBox CheckOutput = new CheckBox();
                CheckOutput.Dock = DockStyle.Bottom;
                CheckOutput.Height = 24;
                CheckOutput.Font = new Font("微軟正黑體", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
                CheckOutput.ForeColor = Color.White;
                CheckOutput.Text = ImgRecordList[i]["minor_part"].ToString();
                // All images are ticked by default, so the output includes every image unless some
                // are unticked.
                CheckOutput.Checked = true;
                CheckOutput.Visible = m_bOutput;

                // WinForms docks controls in reverse z-order, so the later-added bottom check box
                // takes its 24-pixel strip and the picture fills the rest.
                PanelImg.Controls.Add(PicImg);
                PanelImg.Controls.Add(CheckOutput);
                FlowLayoutPanel_Img.Controls.Add(PanelImg);

                m_ImgData.Add(ImgRecordList[i]);
                m_ImgList.Add(imgPhoto);
                m_CheckList.Add(CheckOutput);
            }
            FlowLayoutPanel_Img.ResumeLayout();

            if (m_ImgData.Count > 0)
            {
                ShowImg(0);
            }
        }

        // Drops the thumbnails of the previous visit and frees their images.
        private void ClearImg()
        {
            // The large view is released first because it may be showing one of the images
            // disposed below.
            PictureBox_Img.Image = null;
            TextBox_Info.Text = "";
            // The loop runs backward because disposing a control removes it from this collection.
            for (int i = FlowLayoutPanel_Img.Controls.Count - 1; i >= 0; i--)
            {
                FlowLayoutPanel_Img.Controls[i].Dispose();
            }
            for (int i = 0; i < m_ImgList.Count; i++)
            {
                m_ImgList[i].Dispose();
            }
            m_ImgData.Clear();
            m_ImgList.Clear();
            m_CheckList.Clear();
        }

        // Big view and tags of image nIndex.
        private void ShowImg(int nIndex)
        {
            // nIndex must be a valid list index. ConstructUI passes 0 only when the list is
            // non-empty, and thumbnails pass their own Tag.
            Hashtable htImg = m_ImgData[nIndex];
            PictureBox_Img.Image = m_ImgList[nIndex];

            // Convert.ToString yields an empty string for a null entry, so a missing column only
            // drops its line in AddInfo.
            string strInfo = Convert.ToString(htImg["major_part"]) + " " + Convert.ToString(htImg["minor_part"]) + "\r\n";
            strInfo += AddInfo("", Convert.ToString(htImg["description"]));
            strInfo += AddInfo(RootForm.m_LangList.GetString("Form_ImgReview_OK"), Convert.ToString(htImg["okdata"]));
            strInfo += AddInfo(RootForm.m_LangList.GetString("Form_ImgReview_NG"), Convert.ToString(htImg["ngdata"]));
            strInfo += AddInfo(RootForm.m_LangList.GetString("Form_ImgReview_Reject"), Convert.ToString(htImg["rejectdata"]));
            strInfo += AddInfo("", Convert.ToString(htImg["memodata"]));
            // New images carry score 0 until reviewed.
            string strScore = Convert.ToString(htImg["score"]);
            // A score of "0" is passed as empty, so AddInfo drops the score line.
            strInfo += AddInfo(RootForm.m_LangList.GetString("Form_ImgReview_Label_ScoreTitle"), strScore.Equals("0") ? "" : strScore);
            TextBox_Info.Text = strInfo;
        }

        // One "title value" block, or nothing for an empty value. The diagnosis values end in CRLF.
        private string AddInfo(string strTitle, string strValue)
        {
            // Trimming first passes a value of only spaces or line breaks to IsRealString as an
            // empty string. For example, AddInfo("OK", " a\r\n") returns "OK a\r\n", and
            // AddInfo("", "b") returns "b\r\n".
            strValue = strValue.Trim();
            if (!mUtilityManager.IsRealString(strValue))
            {
                return "";
            }
            return (mUtilityManager.IsRealString(strTitle) ? strTitle + " " : "") + strValue + "\r\n";
        }

        #region Form Event

        private void ImageReviewForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The flag is set while this prompt or a Back switch is in progress, so handlers
            // reached during that time return without asking again.
            if (RootForm.m_bClose)
            {
                return;
            }
            RootForm.m_bClose = true;
            if (MessageBox.Show(RootForm.m_LangList.GetString("Strings_Close_Msg"), RootForm.m_LangList.GetString("Strings_Close_Title"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                System.Windows.Forms.Application.Exit();
            }
            else
            {
                // Answering No cancels the close and lowers the flag so the next close asks again.
                e.Cancel = true;
                RootForm.m_bClose = false;
            }
        }

        // 返回受檢人畫面
        private void Button_Back_Click(object sender, EventArgs e)
        {
            // The flag stays raised for the whole switch, so FormClosing handlers that check it
            // return at once until it is lowered at the end.
            RootForm.m_bClose = true;
            if (m_ParentForm != null)
            {
                m_ParentForm.Show();
            }
            this.Hide();
            // Images are freed after hiding, so the next ConstructUI starts from an empty view.
            ClearImg();
            if (m_ParentForm != null)
            {
                m_ParentForm.Refresh();
            }
            RootForm.m_bClose = false;
        }

        private void PictureBox_Thumb_Click(object sender, EventArgs e)
        {
            PictureBox PicImg = sender as PictureBox;
            if (PicImg == null)
            {
                return;
            }
            // The Tag always holds the boxed int set in ConstructUI.
            ShowImg((int)PicImg.Tag);
        }

        // 輸出報告 : the ticked images, in the way chosen on UserForm's report menu
        private void Button_Output_Click(object sender, EventArgs e)
        {
            string strImgArray = "";
            for (int i = 0; i < m_CheckList.Count; i++)
            {
                if (m_CheckList[i].Checked)
                {
                    // This builds a comma-separated id list; for example, ticked image_ids 12 and
                    // 15 give "12,15".
                    strImgArray += ((strImgArray.Length > 0) ? "," : "") + m_ImgData[i]["image_id"].ToString();
                }
            }
            // Export_ForUser outputs every record of the patient; this visit's ids would filter
            // the other records too.
            if (m_nOutputMode == (int)RootForm.OUTPUT_FORM_TYPE.PDF_ByUser)
            {
                strImgArray = "all";
            }
            // Nothing ticked leaves the string empty, so an error is shown and no export runs.
            if (!mUtilityManager.IsRealString(strImgArray))
            {
                MessageBox.Show(RootForm.m_LangList.GetString("Form_AddImg_NoSelectImg"), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The export runs synchronously on the UI thread, so the wait cursor stays until it
            // returns.
            this.Cursor = Cursors.WaitCursor;
            FileMgr.mPDFFileManager PDFFile = new FileMgr.mPDFFileManager(m_strDivision, m_strSubDivision, m_nNowMemberID, m_strDate, m_nDateID, strImgArray);
            if (m_nOutputMode == (int)RootForm.OUTPUT_FORM_TYPE.ONLY_PDF)
            {
                PDFFile.Export_OnlyPDF();
            }
            else if (m_nOutputMode == (int)RootForm.OUTPUT_FORM_TYPE.PDF_AND_IMAGE)
            {
                PDFFile.Export_PDFandImage();
            }
            else if (m_nOutputMode == (int)RootForm.OUTPUT_FORM_TYPE.PDF_ByUser)
            {
                PDFFile.Export_ForUser();
            }
            else if (m_nOutputMode == (int)RootForm.OUTPUT_FORM_TYPE.Image)
            {
                PDFFile.Export_Image();
            }
            else if (m_nOutputMode == 5)
            {
                // UserForm.ToolStripMenuItems_PDFImage_Click passes 5: PDF plus its pages as images.
                PDFFile.Export_PDFImg();
            }
            // The manager is released on every path, including a mode value that matches none of
            // the branches.
            PDFFile.Disponse();
            this.Cursor = Cursors.Default;
        }

        private void Button_Back_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void Button_Back_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }
        #endregion
    }
}
