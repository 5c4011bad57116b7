/*
 * Handles the buttons and tag controls of a form that gathers images, and the tags for each image,
 * in one division: eye, skin, ENT (or ear, nose, throat), general or oral. Image state lives in
 * parallel lists indexed by image position. Common lists hold files, panels, picture boxes and
 * images, and each division adds one list per tag field; every add, delete or edit must keep all
 * of them aligned. Tag handlers copy control state into those lists at m_nNowSelectIndex and
 * refresh a small check mark showing whether that image is fully tagged. Save applies completeness
 * rules, builds argument lists and passes them to UpImgToLocalDB, while m_bRunThread serves as a
 * busy flag between Delete and Save.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

using Emgu.CV;
using Emgu.CV.Structure;
using EllaFen.Utility;

namespace EllaFen
{
	public partial class ImageAddForm : System.Windows.Forms.Form
	{
        /// <summary>
        /// Only raises m_bClosed; nothing here waits for or stops any work, so whatever polls the
        /// flag decides when to end.
        /// </summary>
        public void StopWorkThread()
        {
	    m_bClosed = true;
        }

        /// <summary>
        /// The count limit is checked twice: once before the dialog opens, and again after
        /// selection using the combined total. With a limit of 10 and 8 images already added,
        /// picking 3 gives 11 &gt; 10 and the whole selection is refused, while picking 2 gives 10
        /// and is accepted.
        /// </summary>
        private void Button_AddImg_Click(object sender, EventArgs e)
        {
            // Uses <= so that when the list is already exactly full the file dialog is never
            // opened.
            if (m_nImageMaxCount <= m_ImgPanelList.Count)
            {
                //件数制限メッセージの表示
                m_HintForm.TopMost = false;
                // m_HintForm is taken out of TopMost just for the duration of the message box and
                // set back right after; every dialog in this file is wrapped the same way.
                MessageBox.Show(RootForm.m_LangList.GetString("Form_AddImg_OutImageCount"), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_HintForm.TopMost = true;
                return;
            }

            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            // m_strNowManualPath remembers the folder of the last accepted selection; while it is
            // empty the dialog starts in the user's Pictures folder.
            if (m_strNowManualPath.Equals(""))
            {
                openFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures);
            }
            else
            {
                openFileDialog1.InitialDirectory = m_strNowManualPath;
            }
            // Only .jpg and .bmp files can be picked, and Multiselect lets one click add several
            // images.
            openFileDialog1.Filter = "Image Files (*.jpg; *.bmp)| *.jpg; *.bmp";
            openFileDialog1.Multiselect = true;
            string[] filenames = null;

            //イメージファイルが選択された
            m_HintForm.TopMost = false;
            // Cancel must also restore TopMost before returning, or the hint form would stay
            // lowered.
            if (openFileDialog1.ShowDialog() == DialogResult.Cancel)
            {
                m_HintForm.TopMost = true;
                return;
            }
            m_HintForm.TopMost = true;
            filenames = openFileDialog1.FileNames;
                                    
            // The null and empty checks leave the form unchanged when the dialog returned no
            // files.
            if (filenames == null) return;
            if (0 >= filenames.Length) return;
            // All or nothing: if the new files would overflow the limit, none of them are added,
            // and the remembered folder is not updated either.
            if (m_nImageMaxCount < m_ImgPanelList.Count + filenames.Length)
            {
                //件数制限メッセージの表示
                m_HintForm.TopMost = false;
                MessageBox.Show(RootForm.m_LangList.GetString("Form_AddImg_OutImageCount"), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_HintForm.TopMost = true;
                return;
            }
            // The folder of the first selected file is stored so the next Add starts there.
            m_strNowManualPath = Path.GetDirectoryName(filenames[0]);

            this.Cursor = Cursors.WaitCursor;
            // ConstructUIBySelectImg gets the whole array at once; the wait cursor is shown for
            // its duration.
            ConstructUIBySelectImg(filenames);
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Removes the selected image from every parallel list and from the panel, then moves the
        /// selection to a still valid image.
        /// </summary>
        private void Button_Delete_Click(object sender, EventArgs e)
        {
            // An out-of-range selection, including an empty list, makes the click do nothing.
            if (0 > m_nNowSelectIndex || m_nNowSelectIndex >= m_ImgPanelList.Count)
            {
                return;
	    }

	    // The busy flag is raised before the confirmation dialog so Save's wait loop cannot start
	    // while a delete is pending; every exit below clears it again.
	    m_bRunThread = true;

	    // 削除確認
	    m_HintForm.TopMost = false;
	    // Only an explicit Yes continues; No or closing the box restores TopMost and the flag and
	    // returns with nothing removed.
	    if (MessageBox.Show(
		    RootForm.m_LangList.GetString("Form_Review_DeleteImg_Msg"),
		    RootForm.m_LangList.GetString("Form_Review_DeleteImg_Title"),
		    MessageBoxButtons.YesNo,
		    MessageBoxIcon.Question) 
		!= DialogResult.Yes) {	
		m_HintForm.TopMost = true;
		m_bRunThread = false;
		return;
	    }
	    m_HintForm.TopMost = true;
	    this.Cursor = Cursors.WaitCursor;

            // The five common lists are trimmed first at the same index so positions stay aligned
            // with the panel controls.
            m_ImgFileList.RemoveAt(m_nNowSelectIndex);
            m_ImgPanelList.RemoveAt(m_nNowSelectIndex);
            m_ImgPictureBoxList.RemoveAt(m_nNowSelectIndex);
            m_ShortImgPictureBoxList.RemoveAt(m_nNowSelectIndex);
            m_ImageList.RemoveAt(m_nNowSelectIndex);
            // Only the lists of the current division are trimmed; the other divisions' lists are
            // left as they are.
            if (m_strSelectDivision.Equals("eye"))
            {
                m_bEyeRadioOD.RemoveAt(m_nNowSelectIndex);
                m_bEyeRadioOS.RemoveAt(m_nNowSelectIndex);
                m_bEyeRadioFundus.RemoveAt(m_nNowSelectIndex);
                m_bEyeRadioAnterior.RemoveAt(m_nNowSelectIndex);
                m_strEyeDescription.RemoveAt(m_nNowSelectIndex);
            }
            else if (m_strSelectDivision.Equals("skin"))
            {
                m_bSkinLocateFull.RemoveAt(m_nNowSelectIndex);
                m_bSkinLocatePart.RemoveAt(m_nNowSelectIndex);
                m_bSkinFH.RemoveAt(m_nNowSelectIndex);
                m_bSkinFB.RemoveAt(m_nNowSelectIndex);
                m_bSkinFRH.RemoveAt(m_nNowSelectIndex);
                m_bSkinFLH.RemoveAt(m_nNowSelectIndex);
                m_bSkinFRL.RemoveAt(m_nNowSelectIndex);
                m_bSkinFLL.RemoveAt(m_nNowSelectIndex);
                m_bSkinBH.RemoveAt(m_nNowSelectIndex);
                m_bSkinBB.RemoveAt(m_nNowSelectIndex);
                m_bSkinBRH.RemoveAt(m_nNowSelectIndex);
                m_bSkinBLH.RemoveAt(m_nNowSelectIndex);
                m_bSkinBRL.RemoveAt(m_nNowSelectIndex);
                m_bSkinBLL.RemoveAt(m_nNowSelectIndex);
                m_strSkinSubPos.RemoveAt(m_nNowSelectIndex);
                m_strSkinDescription.RemoveAt(m_nNowSelectIndex);
            }
            else if (m_strSelectDivision.Equals("ENT") || m_strSelectDivision.Equals("ear") 
                                                       || m_strSelectDivision.Equals("nose") 
                                                       || m_strSelectDivision.Equals("throat"))
            {
                m_bENTE.RemoveAt(m_nNowSelectIndex);
                m_bENTN.RemoveAt(m_nNowSelectIndex);
                m_bENTT.RemoveAt(m_nNowSelectIndex);
                m_stENTSubPos.RemoveAt(m_nNowSelectIndex);
                m_strENTDescription.RemoveAt(m_nNowSelectIndex);
            }
            else if (m_strSelectDivision.Equals("general"))
            {
                m_strGeneralMainPos.RemoveAt(m_nNowSelectIndex);
                m_strGereralSubPos.RemoveAt(m_nNowSelectIndex);
                m_strGeneralDescription.RemoveAt(m_nNowSelectIndex);
            }
            else if (m_strSelectDivision.Equals("oral"))
            {
                m_strOralMainPos.RemoveAt(m_nNowSelectIndex);
                m_strOralSubPos.RemoveAt(m_nNowSelectIndex);
                m_strOralDescription.RemoveAt(m_nNowSelectIndex);
            }
            else
            {
                m_bRunThread = false;
                this.Cursor = Cursors.Default;
                return;
            }

            // Disposing the control at the selected index takes it out of FlowLayoutPanel_ImgList,
            // so the Controls count drops by one before the next check.
            this.FlowLayoutPanel_ImgList.Controls[m_nNowSelectIndex].Dispose();

            // When the deleted image was the last one, the index now equals the count and steps
            // back one. For example, with 3 images and index 2 deleted, the count becomes 2 and
            // the index 1; deleting the only image gives -1, which resets the division UI and
            // clamps the index to 0.
            if (m_nNowSelectIndex == this.FlowLayoutPanel_ImgList.Controls.Count)
            {
                m_nNowSelectIndex--;

                if (0 > m_nNowSelectIndex)
                {
                    this.ResetDivisionUI();
                    m_nNowSelectIndex = 0;
                }
            }

            // InsertTag and UpdateImageByClick run only after the index has been corrected, so
            // they work on the new selection.
            this.InsertTag();
            this.UpdateImageByClick();

            this.Cursor = Cursors.Default;
            m_bRunThread = false;
	    // After a completed delete m_bOutofImage is always cleared, since the list now has room
	    // for at least one more image.
	    m_bOutofImage = false;
        }

        /// <summary>
        /// Checks every image's tags for the current division, builds one row per upload in five
        /// parallel lists and passes them to UpImgToLocalDB; on success it refreshes the parent's
        /// image panel and calls GoBackToParent.
        /// </summary>
        private void Button_Save_Click(object sender, EventArgs e)
        {
            // With no images added, a notice is shown and nothing is saved.
            if (0 >= m_ImgPanelList.Count)
            {
                m_HintForm.TopMost = false;
                MessageBox.Show(RootForm.m_LangList.GetString("Form_AddImg_NoSelectImg"), "", MessageBoxButtons.OK, MessageBoxIcon.Hand);                
                m_HintForm.TopMost = true;
                return;
            }

	    // Import mode 1 also turns off m_bCheckUSB before saving starts.
	    if(m_nImportImgMode == 1)
		m_bCheckUSB = false;
	
            this.Cursor = Cursors.WaitCursor;
	
            // Pumps UI messages until any operation that holds m_bRunThread releases it, then
            // claims the flag itself. Validation and upload failures release it again, and the
            // success paths end in GoBackToParent instead.
            while (m_bRunThread)
                Application.DoEvents();

            m_bRunThread = true;

            // Entry k of each list describes the same upload: arrIndex holds the image's position
            // in the form's lists, and the other four hold the tag text passed to UpImgToLocalDB.
            List<int> arrIndex = new List<int>();
            List<string> arrSubPos = new List<string>();            //ENTのみ
            List<string> arrSin_MainPos = new List<string>();       //eyeではoduとosで、skinではmain_posで、generalとoralではmain_posで使用
            List<string> arrSin_SubPos = new List<string>();        //skinではsub_posで、generalとoralではsub_posで使用
            List<string> arrDescription = new List<string>();       //eyeではdescription、skinではdescription、general, ENTとoralではdescriptionで使用

            if (m_strSelectDivision.Equals("eye"))
            {
                for (int i = 0; i < m_ImgPanelList.Count; i++)
                {
                    // && binds tighter than ||, so an image is rejected when neither OD nor OS is
                    // set, or when neither Fundus nor Anterior is set; one choice from each pair
                    // is required.
                    if (!m_bEyeRadioOD[i] && !m_bEyeRadioOS[i] || !m_bEyeRadioFundus[i] && !m_bEyeRadioAnterior[i])
                    {
                        // The list is scrolled to the first image that fails, so the user can see
                        // which one needs tags; images after it are not checked.
                        MoveShowImgScrollBar(i);
                        this.Cursor = Cursors.Default;
                        m_HintForm.TopMost = false;
                        MessageBox.Show(RootForm.m_LangList.GetString("Form_AddImg_EmptyType"), "", MessageBoxButtons.OK, MessageBoxIcon.Hand);                       
                        m_HintForm.TopMost = true;
                        m_bRunThread = false;
                        return; 
                    }
                    arrIndex.Add(i);
                    arrSubPos.Add("");
                    // OD takes precedence when both flags are true; otherwise OS is stored, which
                    // the check above guarantees is set.
                    if (m_bEyeRadioOD[i])
                        arrSin_MainPos.Add("OD");
                    else
                        arrSin_MainPos.Add("OS");

                    if (m_bEyeRadioFundus[i])
                        arrSin_SubPos.Add("Fundus");
                    else
                        arrSin_SubPos.Add("Anterior");

                    arrDescription.Add(m_strEyeDescription[i]);
                }

                // The division name is passed twice here; only the ENT branch passes a different
                // second argument.
                if (false == UpImgToLocalDB(m_strSelectDivision, m_strSelectDivision, arrIndex, arrSubPos, arrSin_MainPos, arrSin_SubPos, arrDescription))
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
                    // The eye path shows no success notice: TopMost is lowered and raised back to
                    // back, unlike the skin, ENT, general and oral paths.
                    m_HintForm.TopMost = false;
                    m_HintForm.TopMost = true;
                    if (m_ParentForm != null) m_ParentForm.RefreshImgPanel();

                    this.Cursor = Cursors.Default;
                    this.GoBackToParent();
                    return;
                }                
            }
            else if (m_strSelectDivision.Equals("skin"))
            {
                for (int i = 0; i < m_ImgPanelList.Count; i++)
                {
                    // A skin image passes if any one of the fourteen flags is set, either a Full
                    // or Part locate or a body position.
                    if (!m_bSkinLocateFull[i] && !m_bSkinLocatePart[i] && !m_bSkinFH[i] && !m_bSkinFB[i] && !m_bSkinFRH[i] && !m_bSkinFLH[i] && !m_bSkinFRL[i] && !m_bSkinFLL[i] && !m_bSkinBH[i] && !m_bSkinBB[i] && !m_bSkinBRH[i] && !m_bSkinBLH[i] && !m_bSkinBRL[i] && !m_bSkinBLL[i])
                    {
                        MoveShowImgScrollBar(i);
                        this.Cursor = Cursors.Default;
                        m_HintForm.TopMost = false;
                        MessageBox.Show(RootForm.m_LangList.GetString("Form_AddImg_EmptyType"), "", MessageBoxButtons.OK, MessageBoxIcon.Hand);                       
                        m_HintForm.TopMost = true;
                        m_bRunThread = false;
                        return;
                    }
                    arrIndex.Add(i);
                    // Full takes precedence over Part; when only a body position is set the locate
                    // column is an empty string.
                    if (m_bSkinLocateFull[i])
                        arrSubPos.Add("Full");
                    else if (m_bSkinLocatePart[i])
                        arrSubPos.Add("Part");
                    else
                        arrSubPos.Add("");

                    // The first true flag in this fixed front-then-back order becomes the main
                    // position. An image tagged only Full gets "Full" as its locate and "" as its
                    // main position.
                    if (m_bSkinFH[i])
                        arrSin_MainPos.Add("FH");
                    else if (m_bSkinFB[i])
                        arrSin_MainPos.Add("FB");
                    else if (m_bSkinFRH[i])
                        arrSin_MainPos.Add("FRH");
                    else if (m_bSkinFLH[i])
                        arrSin_MainPos.Add("FLH");
                    else if (m_bSkinFRL[i])
                        arrSin_MainPos.Add("FRL");
                    else if (m_bSkinFLL[i])
                        arrSin_MainPos.Add("FLL");
                    else if (m_bSkinBH[i])
                        arrSin_MainPos.Add("BH");
                    else if (m_bSkinBB[i])
                        arrSin_MainPos.Add("BB");
                    else if (m_bSkinBRH[i])
                        arrSin_MainPos.Add("BRH");
                    else if (m_bSkinBLH[i])
                        arrSin_MainPos.Add("BLH");
                    else if (m_bSkinBRL[i])
                        arrSin_MainPos.Add("BRL");
                    else if (m_bSkinBLL[i])
                        arrSin_MainPos.Add("BLL");
                    else
                        arrSin_MainPos.Add("");

                    arrSin_SubPos.Add(m_strSkinSubPos[i]);
                    arrDescription.Add(m_strSkinDescription[i]);
                }

                if (false == UpImgToLocalDB(m_strSelectDivision, m_strSelectDivision, arrIndex, arrSubPos, arrSin_MainPos, arrSin_SubPos, arrDescription))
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
                    // The success notice goes through AutoClosingMessageBox with 5000 as its last
                    // argument, rather than a MessageBox the user must dismiss.
                    AutoClosingMessageBox.Show(RootForm.m_LangList.GetString("Form_AddImg_SaveImg_OK"), "", 5000);
                    m_HintForm.TopMost = true;
                    if (m_ParentForm != null) m_ParentForm.RefreshImgPanel();

                    this.Cursor = Cursors.Default;
                    this.GoBackToParent();
                    return;
                }                
            }
	    else if (m_strSelectDivision.Equals("ENT") || 
                     m_strSelectDivision.Equals("ear") ||
                     m_strSelectDivision.Equals("nose") ||
                     m_strSelectDivision.Equals("throat"))
            {
		// E/N/Tが未選択のものは登録できない
                for (int i = 0; i < m_ImgPanelList.Count; i++)
		{
                    // Every image is checked for at least one of E, N or T before anything is
                    // uploaded, so one untagged image blocks the whole save.
                    if (!m_bENTE[i] && !m_bENTN[i] && !m_bENTT[i])
                    {
                        MoveShowImgScrollBar(i);
                        this.Cursor = Cursors.Default;
                        m_HintForm.TopMost = false;
                        MessageBox.Show(RootForm.m_LangList.GetString("Form_AddImg_EmptyType"), "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        m_HintForm.TopMost = true;
                        m_bRunThread = false;
                        return;
                    }
		}

		// The ENT save runs as three separate uploads, one each for ear, nose and throat. An image
		// with several flags set appears in each group it belongs to, and arrIndex keeps its
		// original position.
		for(int i = 0; i < m_ImgPanelList.Count; i++) {
		    if(m_bENTE[i]) {			    
		        arrIndex.Add(i);
			arrSubPos.Add("");
		        arrSin_MainPos.Add("ear");
			arrSin_SubPos.Add(m_stENTSubPos[i]);
			arrDescription.Add(m_strENTDescription[i]);
		    }
		}
		// A group with no images is skipped without calling UpImgToLocalDB.
		if(0 < arrSubPos.Count) {
                    // The second argument names the group, so the same division is stored under
                    // "ear", "nose" or "throat" in turn.
                    if (false == UpImgToLocalDB(m_strSelectDivision, "ear", arrIndex, arrSubPos, arrSin_MainPos, arrSin_SubPos, arrDescription))
                    {
                        this.Cursor = Cursors.Default;
                        m_HintForm.TopMost = false;
                        MessageBox.Show(RootForm.m_LangList.GetString("Form_AddImg_SaveImg_NG")); 
                        m_HintForm.TopMost = true;
                        m_bRunThread = false;
        		    // A failure here ends the save with no further groups uploaded; groups that
        		    // were already passed to UpImgToLocalDB are not undone.
        		    return;
                    }
	        }

		// The lists are cleared between groups so each call receives only its own group's rows.
		arrIndex.Clear();
		arrSubPos.Clear();
		arrSin_MainPos.Clear();
		arrSin_SubPos.Clear();
		arrDescription.Clear();
		for(int i = 0; i < m_ImgPanelList.Count; i++) {
		    if(m_bENTN[i]) {			    
		        arrIndex.Add(i);
			arrSubPos.Add("");
		        arrSin_MainPos.Add("nose");
			arrSin_SubPos.Add(m_stENTSubPos[i]);
			arrDescription.Add(m_strENTDescription[i]);
		    }
		}
		if(0 < arrSubPos.Count) {
                    if (false == UpImgToLocalDB(m_strSelectDivision, "nose", arrIndex, arrSubPos, arrSin_MainPos, arrSin_SubPos, arrDescription))
                    {
                        this.Cursor = Cursors.Default;
                        m_HintForm.TopMost = false;
                        MessageBox.Show(RootForm.m_LangList.GetString("Form_AddImg_SaveImg_NG")); 
                        m_HintForm.TopMost = true;
                        m_bRunThread = false;
        		    return;
                    }
	        }

		arrIndex.Clear();
		arrSubPos.Clear();
		arrSin_MainPos.Clear();
		arrSin_SubPos.Clear();
		arrDescription.Clear();
		for(int i = 0; i < m_ImgPanelList.Count; i++) {
		    if(m_bENTT[i]) {			    
		        arrIndex.Add(i);
			arrSubPos.Add("");
		        arrSin_MainPos.Add("throat");
			arrSin_SubPos.Add(m_stENTSubPos[i]);
			arrDescription.Add(m_strENTDescription[i]);
		    }
		}
		if(0 < arrSubPos.Count) {
                    if (false == UpImgToLocalDB(m_strSelectDivision, "throat", arrIndex, arrSubPos, arrSin_MainPos, arrSin_SubPos, arrDescription))
                    {
                        this.Cursor = Cursors.Default;
                        m_HintForm.TopMost = false;
                        MessageBox.Show(RootForm.m_LangList.GetString("Form_AddImg_SaveImg_NG")); 
                        m_HintForm.TopMost = true;
                        m_bRunThread = false;
        		    return;
                    }
		}

		// The success notice, parent refresh and GoBackToParent run once, after all three groups
		// have been uploaded.
		m_HintForm.TopMost = false;
		AutoClosingMessageBox.Show(RootForm.m_LangList.GetString("Form_AddImg_SaveImg_OK"), "", 5000);
		m_HintForm.TopMost = true;
		if(m_ParentForm != null) m_ParentForm.RefreshImgPanel();

		this.Cursor = Cursors.Default;
		this.GoBackToParent();
		return;
            }
            else if (m_strSelectDivision.Equals("general"))
            {
                // 必ず入力必須とする
                for (int i = 0; i < m_ImgPanelList.Count; i++)
                {
                    // Only the main position is required for a general image; the sub position and
                    // description may be empty strings.
                    if(m_strGeneralMainPos[i].Equals(""))
                    {
                        MoveShowImgScrollBar(i);
                        this.Cursor = Cursors.Default;
                        m_HintForm.TopMost = false;
                        MessageBox.Show(RootForm.m_LangList.GetString("Form_AddImg_EmptyType"), "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        m_HintForm.TopMost = true;
                        m_bRunThread = false;
                        return;
                    }

                    arrIndex.Add(i);
                    arrSubPos.Add("");
                    arrSin_MainPos.Add(m_strGeneralMainPos[i]);
                    arrSin_SubPos.Add(m_strGereralSubPos[i]);
                    arrDescription.Add(m_strGeneralDescription[i]);
                }
                if (false == UpImgToLocalDB(m_strSelectDivision, m_strSelectDivision, arrIndex, arrSubPos, arrSin_MainPos, arrSin_SubPos, arrDescription))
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
                        m_ParentForm.RefreshImgPanel();

                    this.Cursor = Cursors.Default;
                    this.GoBackToParent();
                    return;
                }
            }
            else if (m_strSelectDivision.Equals("oral"))
            {
                // 必ず入力必須とする
                for (int i = 0; i < m_ImgPanelList.Count; i++)
                {
                    // An oral image needs a main position and a sub position at least two
                    // characters long. A sub position of "A" is rejected and "AB" passes; the
                    // empty-string test is already covered by the length check.
                    if (m_strOralMainPos[i].Equals("") || m_strOralSubPos[i].Equals("") || m_strOralSubPos[i].Length < 2)
                    {
                        MoveShowImgScrollBar(i);
                        this.Cursor = Cursors.Default;
                        m_HintForm.TopMost = false;
                        MessageBox.Show(RootForm.m_LangList.GetString("Form_AddImg_EmptyType"), "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        m_HintForm.TopMost = true;
                        m_bRunThread = false;
                        return;
                    }

                    arrIndex.Add(i);
                    arrSubPos.Add("");
                    arrSin_MainPos.Add(m_strOralMainPos[i]);
                    arrSin_SubPos.Add(m_strOralSubPos[i]);
                    arrDescription.Add(m_strOralDescription[i]);
                }
                if (false == UpImgToLocalDB(m_strSelectDivision, m_strSelectDivision, arrIndex, arrSubPos, arrSin_MainPos, arrSin_SubPos, arrDescription))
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
                        m_ParentForm.RefreshImgPanel();

                    this.Cursor = Cursors.Default;
                    this.GoBackToParent();
                    return;
                }
            }
            else
            {
                // An unknown division releases the busy flag and saves nothing, without any
                // message.
                this.Cursor = Cursors.Default;
                m_bRunThread = false;
                return;
            }
        }

        /// <summary>
        /// Applies the same rule as the eye check in Save. The image's small box shows the check
        /// image at 15x15 only when one side and one view are both set; otherwise it loses its
        /// image and shrinks to 1x1.
        /// </summary>
        private void CheckEyeSetStatus(int nIndex)
        {
            if ((m_bEyeRadioOD[nIndex] || m_bEyeRadioOS[nIndex]) && (m_bEyeRadioFundus[nIndex] || m_bEyeRadioAnterior[nIndex]))
            {
                this.m_ShortImgPictureBoxList[nIndex].Image = UseImage.check;
                this.m_ShortImgPictureBoxList[nIndex].Width = 15;
                this.m_ShortImgPictureBoxList[nIndex].Height = 15;
            }
            else
            {
                this.m_ShortImgPictureBoxList[nIndex].Image = null;
                this.m_ShortImgPictureBoxList[nIndex].Width = 1;
                this.m_ShortImgPictureBoxList[nIndex].Height = 1;
            }
        }

        /// <summary>
        /// Marks a skin image as complete when any of its fourteen flags is set, matching the skin
        /// check in Save.
        /// </summary>
        private void CheckSkinSetStatus(int nIndex)
        {
            if (m_bSkinLocateFull[nIndex] || m_bSkinLocatePart[nIndex] || m_bSkinFH[nIndex] || m_bSkinFB[nIndex] || m_bSkinFRH[nIndex] || m_bSkinFLH[nIndex] || m_bSkinFRL[nIndex] || m_bSkinFLL[nIndex] || m_bSkinBH[nIndex] || m_bSkinBB[nIndex] || m_bSkinBRH[nIndex] || m_bSkinBLH[nIndex] || m_bSkinBRL[nIndex] || m_bSkinBLL[nIndex])
            {
                this.m_ShortImgPictureBoxList[nIndex].Image = UseImage.check;
                this.m_ShortImgPictureBoxList[nIndex].Width = 15;
                this.m_ShortImgPictureBoxList[nIndex].Height = 15;
            }
            else
            {
                this.m_ShortImgPictureBoxList[nIndex].Image = null;
                this.m_ShortImgPictureBoxList[nIndex].Width = 1;
                this.m_ShortImgPictureBoxList[nIndex].Height = 1;
            }
        }

        /// <summary>
        /// Marks an ENT image as complete when any of E, N or T is set, matching the first ENT loop
        /// in Save.
        /// </summary>
        private void CheckENTSetStatus(int nIndex)
        {
            if (m_bENTE[nIndex] || m_bENTN[nIndex] || m_bENTT[nIndex])
            {
                this.m_ShortImgPictureBoxList[nIndex].Image = UseImage.check;
                this.m_ShortImgPictureBoxList[nIndex].Width = 15;
                this.m_ShortImgPictureBoxList[nIndex].Height = 15;
            }
            else
            {
                this.m_ShortImgPictureBoxList[nIndex].Image = null;
                this.m_ShortImgPictureBoxList[nIndex].Width = 1;
                this.m_ShortImgPictureBoxList[nIndex].Height = 1;
            }
        }

        /// <summary>
        /// The test reads m_strGeneralMainPos at m_nNowSelectIndex, while the picture box comes
        /// from nIndex; the callers shown pass m_nNowSelectIndex, so both refer to the same image.
        /// Only the main position decides the mark, so editing the sub position cannot change it.
        /// </summary>
        private void CheckGeneralSetStatus(int nIndex)
        {
            if (!m_strGeneralMainPos[m_nNowSelectIndex].Equals("")) 
            {
                this.m_ShortImgPictureBoxList[nIndex].Image = UseImage.check;
                this.m_ShortImgPictureBoxList[nIndex].Width = 15;
                this.m_ShortImgPictureBoxList[nIndex].Height = 15;
            }
            else
            {
                this.m_ShortImgPictureBoxList[nIndex].Image = null;
                this.m_ShortImgPictureBoxList[nIndex].Width = 1;
                this.m_ShortImgPictureBoxList[nIndex].Height = 1;
            }
        }

        #region 眼球
        /// <summary>
        /// Each tag handler below follows the same pattern. It ignores events while m_bShowUI is
        /// false, so control updates made in that state never write back; it bounds-checks against
        /// its own list; then it stores the control's state and refreshes the check mark.
        /// </summary>
        private void RadioButton_OD_CheckedChanged(object sender, EventArgs e)
        {
            if (!m_bShowUI) return;
            if (0 > m_nNowSelectIndex || m_nNowSelectIndex >= m_bEyeRadioOD.Count)
            {
                return;
            }

            // CheckedChanged fires on unchecking as well as checking, so the stored flag follows
            // the button both ways.
            m_bEyeRadioOD[m_nNowSelectIndex] = this.RadioButton_OD.Checked;

            this.CheckEyeSetStatus(m_nNowSelectIndex);
        }

        private void RadioButton_OS_CheckedChanged(object sender, EventArgs e)
        {
            if (!m_bShowUI) return;
            if (0 > m_nNowSelectIndex || m_nNowSelectIndex >= m_bEyeRadioOS.Count)
            {
                return;
            }

            m_bEyeRadioOS[m_nNowSelectIndex] = this.RadioButton_OS.Checked;

            this.CheckEyeSetStatus(m_nNowSelectIndex);
        }

        private void RadioButton_Fundus_CheckedChanged(object sender, EventArgs e)
        {
            if (!m_bShowUI) return;
            if (0 > m_nNowSelectIndex || m_nNowSelectIndex >= m_bEyeRadioFundus.Count)
            {
                return;
            }

            m_bEyeRadioFundus[m_nNowSelectIndex] = this.RadioButton_Fundus.Checked;

            this.CheckEyeSetStatus(m_nNowSelectIndex);
        }

        private void RadioButton_Anterior_CheckedChanged(object sender, EventArgs e)
        {
            if (!m_bShowUI) return;
            if (0 > m_nNowSelectIndex || m_nNowSelectIndex >= m_bEyeRadioAnterior.Count)
            {
                return;
            }

            m_bEyeRadioAnterior[m_nNowSelectIndex] = this.RadioButton_Anterior.Checked;

            this.CheckEyeSetStatus(m_nNowSelectIndex);
        }

        /// <summary>
        /// Descriptions are not part of the completeness rule, so this handler stores the text
        /// without touching the check mark.
        /// </summary>
        private void TextBox_EyeDescription_TextChanged(object sender, EventArgs e)
        {
            if (!m_bShowUI) return;
            if (0 > m_nNowSelectIndex || m_nNowSelectIndex >= m_strEyeDescription.Count)
            {
                return;
            }

            m_strEyeDescription[m_nNowSelectIndex] = this.TextBox_EyeDescription.Text;
        }
        #endregion

        #region 一般(General)
        /// <summary>
        /// Despite its name, this handler updates the general main position, the one field the
        /// general check mark depends on.
        /// </summary>
        private void TextBox_EndMainPos_TextChanged(object sender, EventArgs e)
        {
            if (!m_bShowUI) return;
            if (0 > m_nNowSelectIndex || m_nNowSelectIndex >= m_strGeneralMainPos.Count)
            {
                return;
            }

            m_strGeneralMainPos[m_nNowSelectIndex] = this.TextBox_GeneralMainPos.Text;

            this.CheckGeneralSetStatus(m_nNowSelectIndex);
        }

        /// <summary>
        /// Updates the general sub position and recomputes the check mark, which depends only on
        /// the main position.
        /// </summary>
        private void TextBox_EndSubPos_TextChanged(object sender, EventArgs e)
        {
            if (!m_bShowUI) return;
            if (0 > m_nNowSelectIndex || m_nNowSelectIndex >= m_strGereralSubPos.Count)
            {
                return;
            }

            m_strGereralSubPos[m_nNowSelectIndex] = this.TextBox_GeneralSubPos.Text;

            this.CheckGeneralSetStatus(m_nNowSelectIndex);
        }

        /// <summary>
        /// Stores the general description only; the check mark is left as it is.
        /// </summary>
        private void TextBox_EndDescription_TextChanged(object sender, EventArgs e)
        {
            if (!m_bShowUI) return;
            if (0 > m_nNowSelectIndex || m_nNowSelectIndex >= m_strGeneralDescription.Count)
            {
                return;
            }

            m_strGeneralDescription[m_nNowSelectIndex] = this.TextBox_GeneralDescription.Text;
        }
        #endregion

        #region ENT
        /// <summary>
        /// The E, N and T buttons write to m_bENTE, m_bENTN and m_bENTT, which Save reads for the
        /// ear, nose and throat groups respectively.
        /// </summary>
        private void RadioButton_E_CheckedChanged(object sender, EventArgs e)
        {
            if (!m_bShowUI) return;
            if (0 > m_nNowSelectIndex || m_nNowSelectIndex >= m_bENTE.Count) {
                return;
            }

            m_bENTE[m_nNowSelectIndex] = this.RadioButton_E.Checked;

            this.CheckENTSetStatus(m_nNowSelectIndex);
        }

        private void RadioButton_N_CheckedChanged(object sender, EventArgs e)
        {
            if (!m_bShowUI) return;
            if (0 > m_nNowSelectIndex || m_nNowSelectIndex >= m_bENTN.Count) {
                return;
            }

            m_bENTN[m_nNowSelectIndex] = this.RadioButton_N.Checked;

            this.CheckENTSetStatus(m_nNowSelectIndex);
        }

        private void RadioButton_T_CheckedChanged(object sender, EventArgs e)
        {
            if (!m_bShowUI) return;
            if (0 > m_nNowSelectIndex || m_nNowSelectIndex >= m_bENTT.Count) {
                return;
            }

            m_bENTT[m_nNowSelectIndex] = this.RadioButton_T.Checked;

            this.CheckENTSetStatus(m_nNowSelectIndex);
        }

        /// <summary>
        /// The ENT description is stored once per image and is sent with every group that image is
        /// uploaded in.
        /// </summary>
        private void TextBox_ENTDescription_TextChanged(object sender, EventArgs e)
        {
            if (!m_bShowUI) return;
            if (0 > m_nNowSelectIndex || m_nNowSelectIndex >= m_strENTDescription.Count)
            {
                return;
            }

            m_strENTDescription[m_nNowSelectIndex] = this.TextBox_ENTDescription.Text;
        }
        #endregion        

        #region 皮膚
        /// <summary>
        /// Checking a body-position button clears the Full and Part locate buttons on screen, so a
        /// position and a locate are not shown selected together. Unchecking it leaves them alone.
        /// </summary>
        private void RadioButton_FH_CheckedChanged(object sender, EventArgs e)
        {
            if (!m_bShowUI) return;
            if (0 > m_nNowSelectIndex || m_nNowSelectIndex >= m_bSkinFH.Count)
            {
                return;
            }
            m_bSkinFH[m_nNowSelectIndex] = this.RadioButton_FH.Checked;
            if(this.RadioButton_FH.Checked)
            {
                this.RadioButton_SkinLocatePart.Checked = false;
                this.RadioButton_SkinLocateFull.Checked = false;
            }

            this.CheckSkinSetStatus(m_nNowSelectIndex);
        }

        /// <summary>
        /// Same as FH, for the FRH position flag.
        /// </summary>
        private void RadioButton_FRH_CheckedChanged(object sender, EventArgs e)
        {
            if (!m_bShowUI) return;
            if (0 > m_nNowSelectIndex || m_nNowSelectIndex >= m_bSkinFRH.Count)
            {
                return;
            }

            m_bSkinFRH[m_nNowSelectIndex] = this.RadioButton_FRH.Checked;
            if(this.RadioButton_FRH.Checked)
            {
                this.RadioButton_SkinLocatePart.Checked = false;
                this.RadioButton_SkinLocateFull.Checked = false;
            }

            this.CheckSkinSetStatus(m_nNowSelectIndex);
        }

        /// <summary>
        /// Same as FH, for the FB position flag.
        /// </summary>
        private void RadioButton_FB_CheckedChanged(object sender, EventArgs e)
        {
            if (!m_bShowUI) return;
            if (0 > m_nNowSelectIndex || m_nNowSelectIndex >= m_bSkinFB.Count)
            {
                return;
            }

            m_bSkinFB[m_nNowSelectIndex] = this.RadioButton_FB.Checked;
            if(this.RadioButton_FB.Checked)
            {
                this.RadioButton_SkinLocatePart.Checked = false;
                this.RadioButton_SkinLocateFull.Checked = false;
            }

            this.CheckSkinSetStatus(m_nNowSelectIndex);
        }

        /// <summary>
        /// Same as FH, for the FLH position flag.
        /// </summary>
        private void RadioButton_FLH_CheckedChanged(object sender, EventArgs e)
        {
            if (!m_bShowUI) return;
            if (0 > m_nNowSelectIndex || m_nNowSelectIndex >= m_bSkinFLH.Count)
            {
                return;
            }

            m_bSkinFLH[m_nNowSelectIndex] = this.RadioButton_FLH.Checked;
            if(this.RadioButton_FLH.Checked)
            {
                this.RadioButton_SkinLocatePart.Checked = false;
                this.RadioButton_SkinLocateFull.Checked = false;
            }

            this.CheckSkinSetStatus(m_nNowSelectIndex);
        }

        /// <summary>
        /// Same as FH, for the FRL position flag. The check mark is refreshed after the locate
        /// buttons are cleared.
        /// </summary>
        private void RadioButton_FRL_CheckedChanged(object sender, EventArgs e)
        {
            if (!m_bShowUI) return;
            if (0 > m_nNowSelectIndex || m_nNowSelectIndex >= m_bSkinFRL.Count)
            {
                return;
            }

            m_bSkinFRL[m_nNowSelectIndex] = this.RadioButton_FRL.Checked;
            if(this.RadioButton_FRL.Checked)
            {
                this.RadioButton_SkinLocatePart.Checked = false;
                this.RadioButton_SkinLocateFull.Checked = false;
            }

            this.CheckSkinSetStatus(m_nNowSelectIndex);
        }
        #endregion
	}
}
