/*
 * Handles the save, compare and rotate buttons of the diagnosis form and owner-draws its tab
 * headers. Rotate builds a half-size preview: it applies the slider fine-tune and optional invert,
 * advances iRotationMode and shows the rotated result with its items redrawn. Save repeats the
 * same fine-tune, invert and rotation at full size into ImgSave and builds result text from the
 * checked flags. It then inserts an ImageRecord row with the next flow id and writes the image
 * file. Save and rotate share iRotationMode, bImgEdit and the current selection index, and a
 * completed save resets the rotation to 0.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

using Ellafen_ImgProc;

using Emgu.CV;
using Emgu.CV.Structure;

using EllaFen.FileMgr;

namespace EllaFen
{
    public partial class DoctorDiagnosisForm : Form
    {
        private void btn_SaveImg_Click(object sender, EventArgs e)
        {
            // Saving does nothing for these two product names; this check runs before the wait
            // cursor is set, so only the later early returns need to restore the cursor.
            if (RootForm.m_strProductName == "Free_SB1" || RootForm.m_strProductName == "SB1")
            {
                return;
            }

            this.Cursor = Cursors.WaitCursor;
           
            SaveDescribe2DB();

            // SN is incremented before any database step, so it still counts up when a later step
            // returns early.
            SN++; 
            Image img = this.m_ImgList[this.m_nNowSelectIndex];
            Bitmap bitmap = (Bitmap)img;
            Image<Bgr, Byte> imgInput = new Image<Bgr, Byte>(bitmap);

            // Unlike the rotate preview, this works on the full-size image, using the same seven
            // slider values.
            ImageFineTune(ImgSave.Ptr, imgInput.Ptr, trackBar_Brightness.Value, trackBar_Contrast.Value, trackBar_Saturation.Value, trackBar_Exposure.Value, trackBar_TuningR.Value, trackBar_TuningG.Value, trackBar_TuningB.Value);
            
            if(m_bImgInvert)
            {
                m_Proc.Ellafen_Invert(ImgSave.Ptr, ImgSave.Ptr);
            }

            // iRotationMode is 0 after a save and 1 to 4 after rotate clicks. For example, three
            // clicks give mode 3, so the image is rotated 270 degrees.
            int iRotationDegree = iRotationMode * 90;
            // imgTmp is the same object as imgInput, not a copy. The rotation and redraw pass
            // pixels between this buffer and ImgSave, whose bitmap is what gets written to disk.
            Image<Bgr, Byte> imgTmp = imgInput;
            m_Proc.Ellafen_ImageRotation(imgTmp.Ptr, ImgSave.Ptr, iRotationDegree);
            ItemsRedraw(ImgSave.Ptr, imgTmp.Ptr, ItemList, 2);

            string targetMembershipType = m_nMemebrID.ToString();
            
            string strOkData = "";
            string strNGData = "";
            string strRejectData = "";      
            // Flag i in each result list pairs with label i in the matching string list. Every
            // checked label is appended followed by CRLF, so flags [true,false,true] over labels
            // A,B,C give "A\r\nC\r\n". No checked flags give an empty string.
            for (int i = 0; i < this.m_RltNormalList[this.m_nNowSelectIndex].Count; i++)
            {
                if (this.m_RltNormalList[this.m_nNowSelectIndex][i] == true)
                {
                    strOkData += m_NormalStringList[i] + "\r\n";
                }
            }

            for (int i = 0; i < this.m_RltAbNormalList[this.m_nNowSelectIndex].Count; i++)
            {
                if (this.m_RltAbNormalList[this.m_nNowSelectIndex][i] == true)
                {
                    strNGData += m_AbNormalStringList[i] + "\r\n";
                }
            }

            for (int i = 0; i < this.m_RltRejectList[this.m_nNowSelectIndex].Count; i++)
            {
                if (this.m_RltRejectList[this.m_nNowSelectIndex][i] == true)
                {
                    strRejectData += m_RejectStringList[i] + "\r\n";
                }
            }

            string strSQL3;
            Hashtable result3 = new Hashtable();
            mSQLiteControl remoteDB_SQLite = new mSQLiteControl();
            // The new flow id is one past the largest existing one for this record. For example, a
            // maximum of 3 gives iFlowID 4.
            strSQL3 = "SELECT Max(flow_id) AS CC FROM ImageRecord WHERE record_id=@record_id";
            result3.Clear();
            result3.Add("@record_id", this.m_nRecordID.ToString());
            result3 = remoteDB_SQLite.GetSingleData(strSQL3, result3);
            // A null result from the helper stops the save here with the cursor restored, before
            // anything is written.
            if (result3 == null)
            {
                this.Cursor = Cursors.Default;
                return;
            }
            int iCC = Convert.ToInt32(result3["CC"]);

            // The upload date and upload flow id read here become parts of the image file name.
            strSQL3 = "SELECT date, flow_id FROM UploadRecord WHERE record_id=@record_id";
            result3.Clear();
            result3.Add("@record_id", this.m_nRecordID.ToString());
            result3 = remoteDB_SQLite.GetSingleData(strSQL3, result3);
            if (result3 == null)
            {
                this.Cursor = Cursors.Default;
                return;
            }
            string strDate = result3["date"].ToString();
            string UploadFlow = result3["flow_id"].ToString();

            int iFlowID = iCC + 1;

            // With division X, member 12, date D, upload flow 5 and flow id 4, this gives
            // "Image_X_12_D_5_4.jpg". targetMembershipType is just the member id as text.
            string strImgPath = "Image_" + this.m_strSubSelectDDivision + "_" + targetMembershipType + "_" + strDate + "_" + UploadFlow + "_" + iFlowID.ToString() + ".jpg";
            // The locate, part and description fields come from the info entry of the selected
            // image. The upload column is stored as "0".
            strSQL3 = "INSERT INTO ImageRecord(record_id, flow_id, locate, major_part, minor_part, description, path, upload, okdata, ngdata, rejectdata, memodata, score) VALUES(@record_id, @flow_id, @locate, @major_part, @minor_part, @description, @path, @upload, @okdata, @ngdata, @rejectdata, @memodata, @score)";
            result3.Clear();
            result3.Add("@record_id",   this.m_nRecordID.ToString());
            result3.Add("@flow_id", iFlowID.ToString());
            result3.Add("@locate", this.m_ImgInfoList[this.m_nNowSelectIndex]["locate"]);
            result3.Add("@major_part", this.m_ImgInfoList[this.m_nNowSelectIndex]["major_part"]);
            result3.Add("@minor_part", this.m_ImgInfoList[this.m_nNowSelectIndex]["minor_part"]);
            result3.Add("@description", this.m_ImgInfoList[this.m_nNowSelectIndex]["description"]);
            result3.Add("@path", strImgPath);
            result3.Add("@upload", "0");
            result3.Add("@okdata", strOkData);
            result3.Add("@ngdata", strNGData);
            result3.Add("@rejectdata", strRejectData);
            result3.Add("@memodata", this.m_RltMemoList[this.m_nNowSelectIndex]);
            result3.Add("@score", this.m_RltScoreList[this.m_nNowSelectIndex]);
            // The row is inserted before the file is written, and the file is saved only if the
            // insert reports success.
            if (remoteDB_SQLite.SetData(strSQL3, result3) == false)
            {
                this.Cursor = Cursors.Default;
                return;
            }

            // The file is saved under the member id using the same name that was stored in the
            // path column.
            bool bSaveImgRlt = mImgFileManager.SaveImg(this.m_nMemebrID.ToString(), strImgPath, ImgSave.Bitmap);
            if (bSaveImgRlt == false)
            {
                this.Cursor = Cursors.Default;
                return;
            }

            this.Cursor = Cursors.Default;

            // After a successful save, the UI is rebuilt and the edit state cleared. Resetting
            // iRotationMode to 0 makes the next rotate click start again at 90 degrees.
            ConstructUI();

            bImgEdit = false;
            iRotationMode = 0;
        }

        private void btn_CompareImg_Click(object sender, EventArgs e)
        {
            if (RootForm.m_strProductName == "Free_SB1" || RootForm.m_strProductName == "SB1")
            {
                return;
            }
            m_ImageCmpForm.SetFormToUse(this);
            // A negative selectItemIdx is clamped to 0 before the compare form is set up.
            if (this.selectItemIdx < 0)
            {
                this.selectItemIdx = 0;
            }
            m_ImageCmpForm.SetParams(this.m_strSelectDivision, this.m_strSubSelectDDivision, this.m_nMemebrID, this.SelectImgID);
            m_ImageCmpForm.ConstructUI();

            // The compare form is placed and sized to cover this form exactly before this form is
            // hidden. It was given this form through SetFormToUse.
            m_ImageCmpForm.StartPosition = FormStartPosition.Manual;
            m_ImageCmpForm.Width = this.Width;
            m_ImageCmpForm.Height = this.Height;
            m_ImageCmpForm.FormBorderStyle = FormBorderStyle.FixedDialog;
            m_ImageCmpForm.Location = new Point(Location.X, Location.Y);
            this.Cursor = Cursors.Default;
            m_ImageCmpForm.Show();

            this.Hide();
        }

        private void btn_ImgRotation_Click(object sender, EventArgs e)
        {
            if (RootForm.m_strProductName == "Free_SB1" || RootForm.m_strProductName == "SB1")
            {
                return;
            }

            Image img = this.m_ImgList[this.m_nNowSelectIndex];
            Bitmap bitmap = (Bitmap)img;
            Image<Bgr, Byte> imgInput = new Image<Bgr, Byte>(bitmap);
            // The preview works at half scale, and ImgOut and ImgFineTune are reallocated to that
            // size on every click.
            Image<Bgr, Byte> imgResize = imgInput.Resize(0.5, Emgu.CV.CvEnum.Inter.Linear);

            ImgOut = new Image<Bgr, Byte>(Emgu.CV.CvInvoke.cvGetSize(imgResize.Ptr));
            ImgFineTune = new Image<Bgr, Byte>(Emgu.CV.CvInvoke.cvGetSize(imgResize.Ptr));

            if (this.m_bZoom)
            {
                // Zoom is turned off before the image enters edit mode.
                Disable_ZoomIn();
            }
            bImgEdit = true;

            ImageFineTune(ImgFineTune.Ptr, imgResize.Ptr, trackBar_Brightness.Value, trackBar_Contrast.Value, trackBar_Saturation.Value, trackBar_Exposure.Value, trackBar_TuningR.Value, trackBar_TuningG.Value, trackBar_TuningB.Value);
            
            if (m_bImgInvert)
            {
                m_Proc.Ellafen_Invert(ImgFineTune.Ptr, ImgFineTune.Ptr);
            }

            // The mode cycles 0→1→2→3→4→1. The fourth click gives 360 degrees and the fifth
            // returns to 90.
            this.iRotationMode++;
            if(this.iRotationMode > 4)
            {
                this.iRotationMode = 1;
            }

            int iRotationDegree = this.iRotationMode * 90;
            Image<Bgr, Byte> tempImg = imgResize;
            
            m_Proc.Ellafen_ImageRotation(tempImg.Ptr, ImgFineTune.Ptr, iRotationDegree);
            ItemsRedraw(ImgDraw.Ptr, tempImg.Ptr, ItemList, 1);
            
            // ImgOut now refers to ImgDraw, so the buffer allocated for ImgOut above is replaced.
            ImgOut = ImgDraw;
            PictureBox_Img.Image = ImgOut.ToBitmap();
        }

        private void Panel_Seperate1_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Every tab header is painted with blue text on a dark fill. The tab given by e.Index is
        /// then repainted with white text. Brushes, font and format are created anew on each call.
        /// </summary>
        private void TabControl_Diagnosis_DrawItem(object sender, DrawItemEventArgs e)
        {
            StringFormat stringFormat = new StringFormat();
            stringFormat.LineAlignment = StringAlignment.Center;
            stringFormat.Alignment = StringAlignment.Center;
            SolidBrush greyBrush = new SolidBrush(Color.FromArgb(24, 32, 43));
            SolidBrush blueBrush = new SolidBrush(Color.FromArgb(99, 207, 243));
            SolidBrush whiteBrush = new SolidBrush(Color.FromArgb(255, 255, 255));
            Font textFont = new Font("微軟正黑", 12.0f);

            //Paint Background
            e.Graphics.FillRectangle(greyBrush, new Rectangle(0, 0, TabControl_Diagnosis.Width, TabControl_Diagnosis.Height));

            //Draw TabPage Button
            for (int i = 0; i < TabControl_Diagnosis.TabPages.Count; i++)
            {
                Rectangle rect = TabControl_Diagnosis.GetTabRect(i);
                e.Graphics.FillRectangle(greyBrush, rect);
                e.Graphics.DrawString(TabControl_Diagnosis.TabPages[i].Text, textFont, blueBrush, rect, stringFormat);
            }

            //Dynamic Change Seleted Button
            Rectangle rect2 = TabControl_Diagnosis.GetTabRect(e.Index);
            e.Graphics.FillRectangle(greyBrush, rect2);
            e.Graphics.DrawString(TabControl_Diagnosis.TabPages[e.Index].Text, textFont, whiteBrush, rect2, stringFormat);
        }

    }
}
