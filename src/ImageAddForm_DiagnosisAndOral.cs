/*
 * Part of the image-add form that checks how each loaded image has been classified, saves the
 * images locally and then opens the doctor-diagnosis form. The images are tracked in per-division
 * lists that share an index with m_ImgPanelList. The oral handlers write into those lists at
 * m_nNowSelectIndex and update the thumbnail check marks. The diagnosis click handler reads them
 * back into parallel lists for UpImgToLocalDB, and on success GoToDiagnosis clears the form.
 * m_bRunThread stops the save from overlapping other work, and m_bShowUI stops the change handlers
 * from writing while the form is being reset. The resize handler keeps the external UVC viewer
 * window matched to its picture box.
 */
using EllaFen.FileMgr;
using EllaFen.Utility;
using Ghostscript.NET;
using Ghostscript.NET.Rasterizer;
using Emgu.CV;
using Emgu.CV.CvEnum;
using Emgu.CV.Structure;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Net.NetworkInformation;
using System.Text;
using System.Windows.Forms;
using SimpleWifi;
using System.Threading;
using System.Linq;
using System.Diagnostics;
using System.Management;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Drawing.Drawing2D;

namespace EllaFen
{
    public partial class ImageAddForm : System.Windows.Forms.Form
    {
        #region Attribute

        /// <summary>
        /// Panel count at or below which the diagnosis button reports that no image is selected;
        /// with 0, only an empty panel list is rejected.
        /// </summary>
        private const int MinImgPanelCnt = 0;

        #endregion
        #region Event

        /// <summary>
        /// Checks that every image panel has the classification its division needs, collects one
        /// entry per image into parallel lists and saves them with UpImgToLocalDB. After a
        /// successful save it refreshes the parent form and switches to the diagnosis form. On the
        /// first unclassified image it scrolls to that image, shows an error and stops before
        /// anything is saved.
        /// </summary>
        private void btn_DoctorDiagnosis_Click(object sender, EventArgs e)
        {

            // With no images there is nothing to classify or save, so the user is told and the
            // method returns before taking the busy flag.
            if (m_ImgPanelList.Count <= ImageAddForm.MinImgPanelCnt)
            {
                // The hint form is dropped from the top so the modal message box is not hidden
                // behind it, then raised again after the box closes. Every message in this method
                // follows the same pattern.
                m_HintForm.TopMost = false;
                MessageBox.Show(RootForm.m_LangList.GetString("Form_AddImg_NoSelectImg"), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                m_HintForm.TopMost = true;
                return;
            }

            // Other work holds m_bRunThread; pumping the message loop lets that work finish and
            // clear the flag while the window stays responsive.
            while (m_bRunThread)
            {
                Application.DoEvents();
            }

            // Taken here and cleared on every early return below, so a failed check or save does
            // not leave the flag set.
            m_bRunThread = true;

            this.Cursor = Cursors.WaitCursor;
            // The five lists are parallel: entry k of each describes the image at panel index
            // nIndeList[k], so every branch must add to all five together.
            List<int> nIndeList = new List<int>();
            List<string> strExeList = new List<string>();
            List<string> strMainPosList = new List<string>();
            List<string> strSubPosList = new List<string>();
            List<string> strDesList = new List<string>();


            // Eye images need both a side (OD or OS) and a view (fundus or anterior).
            if (m_strSelectDivision.Equals("eye"))
            {
                for (int i = 0; i < m_ImgPanelList.Count; i++)
                {
                    // Rejects the image when either pair has nothing selected; an image with OD
                    // and Fundus passes, while one with OD but no view fails.
                    if ((!m_bEyeRadioOD[i] && !m_bEyeRadioOS[i]) || (!m_bEyeRadioFundus[i] && !m_bEyeRadioAnterior[i]))
                    {
                        // Brings the offending image into view so the user can see which one still
                        // needs a type.
                        MoveShowImgScrollBar(i);
                        this.Cursor = Cursors.Default;
                        m_HintForm.TopMost = false;
                        MessageBox.Show(RootForm.m_LangList.GetString("Form_AddImg_EmptyType"), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        m_HintForm.TopMost = true;
                        m_bRunThread = false;


                        return;
                    }
                    else
                    {
                        nIndeList.Add(i);
                        strExeList.Add("");
                        // If both sides are somehow set, OD wins, and Fundus wins over Anterior in
                        // the same way.
                        if (m_bEyeRadioOD[i])
                        {
                            strMainPosList.Add("OD");
                        }
                        else
                        {
                            strMainPosList.Add("OS");
                        }
                        if (m_bEyeRadioFundus[i])
                        {
                            strSubPosList.Add("Fundus");
                        }
                        else
                        {
                            strSubPosList.Add("Anterior");
                        }
                        strDesList.Add(m_strEyeDescription[i]);
                    }
                }

                // The division is passed both as the division and as the group name; only the ENT
                // branch uses a different group name.
                if (!UpImgToLocalDB(m_strSelectDivision, m_strSelectDivision, nIndeList, strExeList, strMainPosList, strSubPosList, strDesList))
                {
                    this.Cursor = Cursors.Default;
                    m_HintForm.TopMost = false;
                    MessageBox.Show(RootForm.m_LangList.GetString("Form_AddImg_SaveImg_NG"));
                    m_HintForm.TopMost = true;
                    m_bRunThread = false;

                    return;
                }
                else
                {
                    m_HintForm.TopMost = false;
                    // The success notice closes itself after 5000 ms, so the switch to the
                    // diagnosis form does not wait on the user.
                    AutoClosingMessageBox.Show(RootForm.m_LangList.GetString("Form_AddImg_SaveImg_OK"), "", 5000);
                    m_HintForm.TopMost = true;

                    // The parent form is optional; when it is present its image panel is reloaded
                    // so it shows the newly saved images.
                    if (m_ParentForm != null)
                    {
                        m_ParentForm.RefreshImgPanel();
                    }

                    this.Cursor = Cursors.Default;
                    GoToDiagnosis();
                    return;
                }
            }
            else if (m_strSelectDivision.Equals("skin"))
            {
                for (int i = 0; i < m_ImgPanelList.Count; i++)
                {
                    // A skin image passes if any one of the fourteen flags is set, whether it is a
                    // coverage flag or a body-position flag.
                    if (!m_bSkinLocateFull[i] && !m_bSkinLocatePart[i] &&
                        !m_bSkinFH[i] && !m_bSkinFB[i] && !m_bSkinFRH[i] && !m_bSkinFLH[i] && !m_bSkinFRL[i] && !m_bSkinFLL[i] &&
                        !m_bSkinBH[i] && !m_bSkinBB[i] && !m_bSkinBRH[i] && !m_bSkinBLH[i] && !m_bSkinBRL[i] && !m_bSkinBLL[i])
                    {
                        MoveShowImgScrollBar(i);
                        this.Cursor = Cursors.Default;
                        m_HintForm.TopMost = false;
                        MessageBox.Show(RootForm.m_LangList.GetString("Form_AddImg_EmptyType"), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        m_HintForm.TopMost = true;
                        m_bRunThread = false;

                        return;
                    }
                    else
                    {
                        nIndeList.Add(i);

                        // Full takes priority over Part. An image with only a coverage flag set
                        // still passes the check, but it is stored with an empty main position.
                        if (m_bSkinLocateFull[i]) strExeList.Add("Full");
                        else if (m_bSkinLocatePart[i]) strExeList.Add("Part");
                        else strExeList.Add("");

                        // Only the first set flag in this fixed order is stored; with both FB and
                        // BH set, the main position is "FB".
                        if (m_bSkinFH[i]) strMainPosList.Add("FH");
                        else if (m_bSkinFB[i]) strMainPosList.Add("FB");
                        else if (m_bSkinFRH[i]) strMainPosList.Add("FRH");
                        else if (m_bSkinFLH[i]) strMainPosList.Add("FLH");
                        else if (m_bSkinFRL[i]) strMainPosList.Add("FRL");
                        else if (m_bSkinFLL[i]) strMainPosList.Add("FLL");
                        else if (m_bSkinBH[i]) strMainPosList.Add("BH");
                        else if (m_bSkinBB[i]) strMainPosList.Add("BB");
                        else if (m_bSkinBRH[i]) strMainPosList.Add("BRH");
                        else if (m_bSkinBLH[i]) strMainPosList.Add("BLH");
                        else if (m_bSkinBRL[i]) strMainPosList.Add("BRL");
                        else if (m_bSkinBLL[i]) strMainPosList.Add("BLL");
                        else strMainPosList.Add("");

                        // The sub-position and description are copied as they are, without any
                        // check.
                        strSubPosList.Add(m_strSkinSubPos[i]);
                        strDesList.Add(m_strSkinDescription[i]);
                    }
                }

                if (!UpImgToLocalDB(m_strSelectDivision, m_strSelectDivision, nIndeList, strExeList, strMainPosList, strSubPosList, strDesList))
                {
                    this.Cursor = Cursors.Default;
                    m_HintForm.TopMost = false;
                    MessageBox.Show(RootForm.m_LangList.GetString("Form_AddImg_SaveImg_NG"));
                    m_HintForm.TopMost = true;
                    m_bRunThread = false;


                    return;
                }
                else
                {
                    m_HintForm.TopMost = false;
                    AutoClosingMessageBox.Show(RootForm.m_LangList.GetString("Form_AddImg_SaveImg_OK"), "", 5000);
                    m_HintForm.TopMost = true;


                    if (m_ParentForm != null)
                    {
                        m_ParentForm.RefreshImgPanel();
                    }

                    this.Cursor = Cursors.Default;
                    GoToDiagnosis();
                    return;
                }
            }
            else if (m_strSelectDivision.Equals("ENT") || m_strSelectDivision.Equals("ear") || m_strSelectDivision.Equals("nose") || m_strSelectDivision.Equals("throat"))
            {
                for (int i = 0; i < m_ImgPanelList.Count; i++)
                {
                    // Every ENT image must be marked for at least one of ear, nose or throat
                    // before anything is uploaded.
                    if (!m_bENTE[i] && !m_bENTN[i] && !m_bENTT[i])
                    {
                        MoveShowImgScrollBar(i);
                        this.Cursor = Cursors.Default;
                        m_HintForm.TopMost = false;
                        MessageBox.Show(RootForm.m_LangList.GetString("Form_AddImg_EmptyType"), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        m_HintForm.TopMost = true;
                        m_bRunThread = false;


                        return;
                    }
                }

                // Images are uploaded in three batches, ear, then nose, then throat, with the
                // batch name as the group. An image marked for more than one part is included in
                // each of those batches.
                for (int i = 0; i < m_ImgPanelList.Count; i++)
                {
                    if (m_bENTE[i])
                    {
                        nIndeList.Add(i);
                        strExeList.Add("");
                        strMainPosList.Add("ear");
                        strSubPosList.Add(m_stENTSubPos[i]);
                        strDesList.Add(m_strENTDescription[i]);
                    }
                }
                // An empty batch is skipped by the short-circuit, so UpImgToLocalDB is never
                // called with empty lists. A failed batch stops the process, and any earlier batch
                // stays saved.
                if ((nIndeList.Count > 0) && !UpImgToLocalDB(m_strSelectDivision, "ear", nIndeList, strExeList, strMainPosList, strSubPosList, strDesList))
                {
                    this.Cursor = Cursors.Default;
                    m_HintForm.TopMost = false;
                    MessageBox.Show(RootForm.m_LangList.GetString("Form_AddImg_SaveImg_NG"));
                    m_HintForm.TopMost = true;
                    m_bRunThread = false;


                    return;
                }

                // The same list objects are reused for the next batch, so they must be emptied
                // first or the ear entries would be uploaded again under nose.
                nIndeList.Clear();
                strExeList.Clear();
                strMainPosList.Clear();
                strSubPosList.Clear();
                strDesList.Clear();

                for (int i = 0; i < m_ImgPanelList.Count; i++)
                {
                    if (m_bENTN[i])
                    {
                        nIndeList.Add(i);
                        strExeList.Add("");
                        strMainPosList.Add("nose");
                        strSubPosList.Add(m_stENTSubPos[i]);
                        strDesList.Add(m_strENTDescription[i]);
                    }
                }
                if ((nIndeList.Count > 0) && !UpImgToLocalDB(m_strSelectDivision, "nose", nIndeList, strExeList, strMainPosList, strSubPosList, strDesList))
                {
                    this.Cursor = Cursors.Default;
                    m_HintForm.TopMost = false;
                    MessageBox.Show(RootForm.m_LangList.GetString("Form_AddImg_SaveImg_NG"));
                    m_HintForm.TopMost = true;
                    m_bRunThread = false;


                    return;
                }

                nIndeList.Clear();
                strExeList.Clear();
                strMainPosList.Clear();
                strSubPosList.Clear();
                strDesList.Clear();

                for (int i = 0; i < m_ImgPanelList.Count; i++)
                {
                    if (m_bENTT[i])
                    {
                        nIndeList.Add(i);
                        strExeList.Add("");
                        strMainPosList.Add("throat");
                        strSubPosList.Add(m_stENTSubPos[i]);
                        strDesList.Add(m_strENTDescription[i]);
                    }
                }
                // The success notice and the hand-off depend only on this last step. If there are
                // no throat images, the condition is false and control also reaches the success
                // path.
                if ((nIndeList.Count > 0) && !UpImgToLocalDB(m_strSelectDivision, "throat", nIndeList, strExeList, strMainPosList, strSubPosList, strDesList))
                {
                    this.Cursor = Cursors.Default;
                    m_HintForm.TopMost = false;
                    MessageBox.Show(RootForm.m_LangList.GetString("Form_AddImg_SaveImg_NG"));
                    m_HintForm.TopMost = true;
                    m_bRunThread = false;


                    return;
                }
                else
                {
                    m_HintForm.TopMost = false;
                    AutoClosingMessageBox.Show(RootForm.m_LangList.GetString("Form_AddImg_SaveImg_OK"), "", 5000);
                    m_HintForm.TopMost = true;


                    if (m_ParentForm != null)
                    {
                        m_ParentForm.RefreshImgPanel();
                    }

                    this.Cursor = Cursors.Default;
                    GoToDiagnosis();
                    return;
                }
            }
            else if (m_strSelectDivision.Equals("general"))
            {

                for (int i = 0; i < m_ImgPanelList.Count; i++)
                {
                    // General images are rejected only when the main position is empty; the
                    // sub-position and description may be blank.
                    if (m_strGeneralMainPos[i].Equals(""))
                    {
                        MoveShowImgScrollBar(i);
                        this.Cursor = Cursors.Default;
                        m_HintForm.TopMost = false;
                        MessageBox.Show(RootForm.m_LangList.GetString("Form_AddImg_EmptyType"), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        m_HintForm.TopMost = true;
                        m_bRunThread = false;


                        return;
                    }
                    else
                    {
                        nIndeList.Add(i);
                        strExeList.Add("");
                        strMainPosList.Add(m_strGeneralMainPos[i]);
                        strSubPosList.Add(m_strGereralSubPos[i]);
                        strDesList.Add(m_strGeneralDescription[i]);
                    }
                }

                if (!UpImgToLocalDB(m_strSelectDivision, m_strSelectDivision, nIndeList, strExeList, strMainPosList, strSubPosList, strDesList))
                {
                    this.Cursor = Cursors.Default;
                    m_HintForm.TopMost = false;
                    MessageBox.Show(RootForm.m_LangList.GetString("Form_AddImg_SaveImg_NG"));
                    m_HintForm.TopMost = true;

                    m_bRunThread = false;


                    return;
                }
                else
                {
                    m_HintForm.TopMost = false;
                    AutoClosingMessageBox.Show(RootForm.m_LangList.GetString("Form_AddImg_SaveImg_OK"), "", 5000);
                    m_HintForm.TopMost = true;
                    if (m_ParentForm != null)
                    {
                        m_ParentForm.RefreshImgPanel();
                    }

                    this.Cursor = Cursors.Default;
                    GoToDiagnosis();
                    return;

                }
            }
            else if (m_strSelectDivision.Equals("oral"))
            {
                for (int i = 0; i < m_ImgPanelList.Count; i++)
                {
                    // Oral images need a main position (adult or kid), which is set by the
                    // radio-button handler below; the tooth code is optional.
                    if (m_strOralMainPos[i].Equals(""))
                    {
                        MoveShowImgScrollBar(i);
                        this.Cursor = Cursors.Default;
                        m_HintForm.TopMost = false;
                        MessageBox.Show(RootForm.m_LangList.GetString("Form_AddImg_EmptyType"), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        m_HintForm.TopMost = true;
                        m_bRunThread = false;

                        return;
                    }
                    else
                    {
                        nIndeList.Add(i);
                        strExeList.Add("");
                        strMainPosList.Add(m_strOralMainPos[i]);
                        strSubPosList.Add(m_strOralSubPos[i]);
                        strDesList.Add(m_strOralDescription[i]);
                    }
                }

                if (!UpImgToLocalDB(m_strSelectDivision, m_strSelectDivision, nIndeList, strExeList, strMainPosList, strSubPosList, strDesList))
                {
                    this.Cursor = Cursors.Default;
                    m_HintForm.TopMost = false;
                    MessageBox.Show(RootForm.m_LangList.GetString("Form_AddImg_SaveImg_NG"));
                    m_HintForm.TopMost = true;
                    m_bRunThread = false;


                    return;
                }
                else
                {
                    m_HintForm.TopMost = false;
                    AutoClosingMessageBox.Show(RootForm.m_LangList.GetString("Form_AddImg_SaveImg_OK"), "", 5000);
                    m_HintForm.TopMost = true;
                    if (m_ParentForm != null)
                    {
                        m_ParentForm.RefreshImgPanel();
                    }
                    this.Cursor = Cursors.Default;
                    GoToDiagnosis();
                    return;

                }
            }

            // Reached only when the division matches none of the known names. Nothing is saved,
            // and the cursor and busy flag are restored.
            this.Cursor = Cursors.Default;
            m_bRunThread = false;
        }

        /// <summary>
        /// Hands control to the doctor-diagnosis form after a save, then resets this form so it can
        /// be reused for the next import.
        /// </summary>
        private void GoToDiagnosis()
        {
            // While this is false the TextChanged handlers return at once, so ClearUIData can
            // reset the controls without writing into the per-image lists.
            m_bShowUI = false;
            if (bUVC_en == true)
            {
                // The UVC preview is closed before this form is hidden.
                Close_UVCView();
            }
            if (m_DoctorDiagnosisForm != null)
            {
                // The division is passed for two parameters, as in the save call above.
                m_DoctorDiagnosisForm.SetFormToUse(m_DoctorForm, m_DiagnosisSumForm, m_ImageCompareForm);
                m_DoctorDiagnosisForm.SetParams(m_nMemberID, iRecordID, m_strSelectDivision, m_strSelectDivision, m_nDoctorID);
                m_DoctorDiagnosisForm.ConstructUI();
                // Manual start position lets the diagnosis form open at this form's location and
                // size, so the switch looks like one window changing content.
                m_DoctorDiagnosisForm.StartPosition = FormStartPosition.Manual;
                m_DoctorDiagnosisForm.Width = this.Width;
                m_DoctorDiagnosisForm.Height = this.Height;
                m_DoctorDiagnosisForm.Location = new System.Drawing.Point(this.Location.X, this.Location.Y);
                m_DoctorDiagnosisForm.Show();
                this.Cursor = Cursors.Default;
                this.Hide();
            }

            // The thread state is logged before and after the change to help trace imports that
            // stop while a thread is still running.
            if (m_WorkThread != null)
            {
                mRunLogManager.InsertLog(((int)m_nImportImgMode).ToString() + " : do stop thread( thread status: " + (m_WorkThread.ThreadState).ToString() + ")");
                if (m_WorkThread.IsAlive)
                {
                    // A live worker is not stopped; it is made a background thread so it cannot
                    // keep the process alive, and the form drops its reference to it.
                    m_WorkThread.IsBackground = true;
                    mRunLogManager.InsertLog(((int)m_nImportImgMode).ToString() + " :" + (m_WorkThread.ThreadState).ToString());
                    m_WorkThread = null;
                }
            }

            ClearUIData();
            // Files received over Wi-Fi for this import are deleted once they have been saved, so
            // the next import starts with an empty folder.
            mUtilityManager.DeleteAllFile(m_strSaveWiFiFilePath);
            if(m_HintForm != null)
            {
                m_HintForm.SetHide();
            }

            // Re-enables the change handlers only after every reset above is done.
            m_bShowUI = true;
        }



        private void ImageAddForm_SizeChanged(object sender, EventArgs e)
        {
            // Without a viewer window to size (Mono has none, and no user32 either) nothing is moved.
            if (m_nImportImgMode == 2 && IntPtr.Zero != p.MainWindowHandle)  //UVC
            {
                // The viewer is sized from the picture box height with integer division before the
                // multiply. For a height of 480 at 16:9, 480 / 9 = 53, and 53 * 16 = 848. At 4:3
                // it is 480 / 3 * 4 = 640.
                if (m_iAspectRatio == 1)    //16:9
                {
                    MoveWindow(p.MainWindowHandle, 0, 0, (int)pictureBoxUVC.Height / 9 * 16, pictureBoxUVC.Height, true);
                }
                else  //4:3
                {
                    MoveWindow(p.MainWindowHandle, 0, 0, (int)pictureBoxUVC.Height / 3 * 4, pictureBoxUVC.Height, true);
                }
            }
        }

        /// <summary>
        /// The text of the box is ignored; the adult/kid radio buttons decide the main position
        /// stored for the current image.
        /// </summary>
        private void TextBox_OralMainPos_TextChanged(object sender, EventArgs e)
        {
            if (!m_bShowUI)
            {
                return;
            }

            if (m_nNowSelectIndex < 0 || m_nNowSelectIndex >= m_strOralMainPos.Count)
            {
                return;
            }

            // Choosing a dentition fills the tooth combo box with that set's codes, enables it and
            // shows the full chart for that set.
            if (RadioButton_Adult.Checked)
            {
                m_strOralMainPos[m_nNowSelectIndex] = "adult";
                SetToothPosItem("adult");
                ComboBox_ToothPos.Enabled = true;
                PictureBox_Oral.Image = UseImage.Permanent_Teeth;
            }
            else if (RadioButton_Kid.Checked)
            {
                m_strOralMainPos[m_nNowSelectIndex] = "kid";
                SetToothPosItem("kid");
                ComboBox_ToothPos.Enabled = true;
                PictureBox_Oral.Image = UseImage.Primary_teeth;
            }
            else
            {
                // With neither button checked, nothing is stored and the check mark is left as it
                // was.
                return;
            }

            // Refreshes the thumbnail mark now that the main position may have changed.
            CheckOralSetStatus(m_nNowSelectIndex);
        }

        /// <summary>
        /// Sets the thumbnail marker: a 15x15 check image once a main position is set, otherwise a
        /// 1x1 box with no image. The test reads m_nNowSelectIndex while the picture box is taken
        /// from nIndex; every caller here passes the current index, so the two match.
        /// </summary>
        private void CheckOralSetStatus(int nIndex)
        {
            if (m_strOralMainPos[m_nNowSelectIndex].Equals(""))
            {
                this.m_ShortImgPictureBoxList[nIndex].Image = null;
                this.m_ShortImgPictureBoxList[nIndex].Width = 1;
                this.m_ShortImgPictureBoxList[nIndex].Height = 1;
            }
            else
            {
                this.m_ShortImgPictureBoxList[nIndex].Image = UseImage.check;
                this.m_ShortImgPictureBoxList[nIndex].Width = 15;
                this.m_ShortImgPictureBoxList[nIndex].Height = 15;
            }
        }

        /// <summary>
        /// Stores the sub-position text for the selected image. The combo handler below also writes
        /// to this box when a tooth code is picked.
        /// </summary>
        private void TextBox_OralSubPos_TextChanged(object sender, EventArgs e)
        {
            if (!m_bShowUI)
            {
                return;
            }

            // Out-of-range or negative indexes, such as -1 when nothing is selected, are ignored
            // so the list is never indexed outside its bounds.
            if (m_nNowSelectIndex < 0 || m_nNowSelectIndex >= m_strOralSubPos.Count)
            {
                return;
            }

            m_strOralSubPos[m_nNowSelectIndex] = TextBox_OralSubPos.Text;
            CheckOralSetStatus(m_nNowSelectIndex);
        }

        /// <summary>
        /// Only stores the text; the check mark does not depend on the description, so no status
        /// refresh is needed.
        /// </summary>
        private void TextBox_OralDescription_TextChanged(object sender, EventArgs e)
        {
            if (!m_bShowUI)
            {
                return;
            }

            if (m_nNowSelectIndex < 0 || m_nNowSelectIndex >= m_strOralDescription.Count)
            {
                return;
            }

            m_strOralDescription[m_nNowSelectIndex] = TextBox_OralDescription.Text;
        }





        /// <summary>
        /// Accepts only text that FindString matches to an item prefix and that is at most two
        /// characters long. Anything else clears the box and the selection and puts back the full
        /// chart.
        /// </summary>
        private void ComboBox_ToothPos_TextChanged(object sender, EventArgs e)
        {
            if (RadioButton_Adult.Checked || RadioButton_Kid.Checked)
            {
                // FindString matches by prefix, so a partial entry such as "1" is accepted;
                // ShowToothPosImg then finds no exact match and shows the full chart.
                if ((ComboBox_ToothPos.FindString(ComboBox_ToothPos.Text) == -1) || (ComboBox_ToothPos.Text.Length > 2))
                {
                    m_strOralPos = "";
                    ComboBox_ToothPos.Text = "";

                    if (RadioButton_Adult.Checked)
                    {
                        PictureBox_Oral.Image = UseImage.Permanent_Teeth;
                    }
                    else if (RadioButton_Kid.Checked)
                    {
                        PictureBox_Oral.Image = UseImage.Primary_teeth;
                    }
                }
                else
                {
                    m_strOralPos = ComboBox_ToothPos.Text;
                    ShowToothPosImg(m_strOralPos);
                }
            }
            else
            {
                // Without a dentition there are no codes to pick from, so the box is disabled and
                // the sub-position text is left unchanged.
                m_strOralPos = "";
                ComboBox_ToothPos.Enabled = false;
                PictureBox_Oral.Image = null;
                return;
            }

            // Copies the accepted code, or the empty text after a rejection, into the sub-position
            // box; that box's own handler stores it for the current image.
            TextBox_OralSubPos.Text = ComboBox_ToothPos.Text;
        }

        /// <summary>
        /// Shows the chart with the chosen tooth marked. The codes follow the two-digit tooth
        /// numbering, where the first digit is the quadrant: 5 to 8 with teeth 1 to 5 for primary
        /// teeth, and 1 to 4 with teeth 1 to 8 for permanent teeth.
        /// </summary>
        private void ShowToothPosImg(string strPos)
        {

            // The set is taken from the radio buttons, so a permanent code such as "11" entered
            // while Kid is checked falls through to the full primary chart.
            if (RadioButton_Kid.Checked)
            {
                if (strPos.Equals("51")) PictureBox_Oral.Image = UseImage._51;
                else if (strPos.Equals("52")) PictureBox_Oral.Image = UseImage._52;
                else if (strPos.Equals("53")) PictureBox_Oral.Image = UseImage._53;
                else if (strPos.Equals("54")) PictureBox_Oral.Image = UseImage._54;
                else if (strPos.Equals("55")) PictureBox_Oral.Image = UseImage._55;
                else if (strPos.Equals("61")) PictureBox_Oral.Image = UseImage._61;
                else if (strPos.Equals("62")) PictureBox_Oral.Image = UseImage._62;
                else if (strPos.Equals("63")) PictureBox_Oral.Image = UseImage._63;
                else if (strPos.Equals("64")) PictureBox_Oral.Image = UseImage._64;
                else if (strPos.Equals("65")) PictureBox_Oral.Image = UseImage._65;
                else if (strPos.Equals("71")) PictureBox_Oral.Image = UseImage._71;
                else if (strPos.Equals("72")) PictureBox_Oral.Image = UseImage._72;
                else if (strPos.Equals("73")) PictureBox_Oral.Image = UseImage._73;
                else if (strPos.Equals("74")) PictureBox_Oral.Image = UseImage._74;
                else if (strPos.Equals("75")) PictureBox_Oral.Image = UseImage._75;
                else if (strPos.Equals("81")) PictureBox_Oral.Image = UseImage._81;
                else if (strPos.Equals("82")) PictureBox_Oral.Image = UseImage._82;
                else if (strPos.Equals("83")) PictureBox_Oral.Image = UseImage._83;
                else if (strPos.Equals("84")) PictureBox_Oral.Image = UseImage._84;
                else if (strPos.Equals("85")) PictureBox_Oral.Image = UseImage._85;
                else PictureBox_Oral.Image = UseImage.Primary_teeth;
            }
            else if (RadioButton_Adult.Checked)
            {
                if (strPos.Equals("11")) PictureBox_Oral.Image = UseImage._11;
                else if (strPos.Equals("12")) PictureBox_Oral.Image = UseImage._12;
                else if (strPos.Equals("13")) PictureBox_Oral.Image = UseImage._13;
                else if (strPos.Equals("14")) PictureBox_Oral.Image = UseImage._14;
                else if (strPos.Equals("15")) PictureBox_Oral.Image = UseImage._15;
                else if (strPos.Equals("16")) PictureBox_Oral.Image = UseImage._16;
                else if (strPos.Equals("17")) PictureBox_Oral.Image = UseImage._17;
                else if (strPos.Equals("18")) PictureBox_Oral.Image = UseImage._18;
                else if (strPos.Equals("21")) PictureBox_Oral.Image = UseImage._21;
                else if (strPos.Equals("22")) PictureBox_Oral.Image = UseImage._22;
                else if (strPos.Equals("23")) PictureBox_Oral.Image = UseImage._23;
                else if (strPos.Equals("24")) PictureBox_Oral.Image = UseImage._24;
                else if (strPos.Equals("25")) PictureBox_Oral.Image = UseImage._25;
                else if (strPos.Equals("26")) PictureBox_Oral.Image = UseImage._26;
                else if (strPos.Equals("27")) PictureBox_Oral.Image = UseImage._27;
                else if (strPos.Equals("28")) PictureBox_Oral.Image = UseImage._28;
                else if (strPos.Equals("31")) PictureBox_Oral.Image = UseImage._31;
                else if (strPos.Equals("32")) PictureBox_Oral.Image = UseImage._32;
                else if (strPos.Equals("33")) PictureBox_Oral.Image = UseImage._33;
                else if (strPos.Equals("34")) PictureBox_Oral.Image = UseImage._34;
                else if (strPos.Equals("35")) PictureBox_Oral.Image = UseImage._35;
                else if (strPos.Equals("36")) PictureBox_Oral.Image = UseImage._36;
                else if (strPos.Equals("37")) PictureBox_Oral.Image = UseImage._37;
                else if (strPos.Equals("38")) PictureBox_Oral.Image = UseImage._38;
                else if (strPos.Equals("41")) PictureBox_Oral.Image = UseImage._41;
                else if (strPos.Equals("42")) PictureBox_Oral.Image = UseImage._42;
                else if (strPos.Equals("43")) PictureBox_Oral.Image = UseImage._43;
                else if (strPos.Equals("44")) PictureBox_Oral.Image = UseImage._44;
                else if (strPos.Equals("45")) PictureBox_Oral.Image = UseImage._45;
                else if (strPos.Equals("46")) PictureBox_Oral.Image = UseImage._46;
                else if (strPos.Equals("47")) PictureBox_Oral.Image = UseImage._47;
                else if (strPos.Equals("48")) PictureBox_Oral.Image = UseImage._48;
                else PictureBox_Oral.Image = UseImage.Permanent_Teeth;
            }
            else
            {
                // With no dentition chosen, no chart is shown.
                PictureBox_Oral.Image = null;
            }

        }

        private void ComboBox_ToothPos_KeyPress(object sender, KeyPressEventArgs e)
        {

        }
        #endregion

        /// <summary>
        /// Follows the designer pattern: the components container is released only on an explicit
        /// dispose, and the base Form dispose runs in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
