/*
 * Builds and tears down the thumbnail strip and the per-image annotation state of ImageAddForm.
 * Chosen files, or one auto-detected file, are loaded and each is wrapped in a panel. The panel
 * holds a zoomed PictureBox, a 1x1 child PictureBox and a name label, and is appended to
 * FlowLayoutPanel_ImgList. Each accepted image adds one entry to five parallel lists (panels,
 * thumbnails, small boxes, paths, images) and one entry to each list of the division named by
 * m_strSelectDivision, so index i in every list refers to the same image. ClearUIData empties all
 * of these together, ResetDivisionUI disables the division panels and blanks the current
 * division's inputs, and InsertTag renumbers thumbnail tags to match list positions.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Drawing;

namespace EllaFen {
    public partial class ImageAddForm : Form {

        /// <summary>
        /// Returns the form to an empty state: releases every loaded image and thumbnail control,
        /// empties all parallel and per-division lists, and resets the selection index and tag
        /// counter.
        /// </summary>
        private void ClearUIData() {
            // The main view is detached first because the loop below disposes the Image objects it
            // may still be showing.
            PictureBox_Img.Image = null;
            // Controls.Clear only removes the thumbnail panels from their containers and does not
            // dispose them; disposal happens in the loops that follow.
            FlowLayoutPanel_ImgList.Controls.Clear();
            Panel_Right.Controls.Clear();

            // Null checks let any of these lists hold null slots without the dispose loop
            // throwing.
            for (int a = 0; a < m_ImageList.Count; a++) {
                if (m_ImageList[a] != null) {
                    m_ImageList[a].Dispose();
                }
            }
            for (int a = 0; a < m_ImgPanelList.Count; a++) {
                if (m_ImgPanelList[a] != null) {
                    m_ImgPanelList[a].Dispose();
                }
            }
            for (int a = 0; a < m_ImgPictureBoxList.Count; a++) {
                if (m_ImgPictureBoxList[a] != null) {
                    m_ImgPictureBoxList[a].Dispose();
                }
            }
            for (int a = 0; a < m_ShortImgPictureBoxList.Count; a++) {
                if (m_ShortImgPictureBoxList[a] != null) {
                    m_ShortImgPictureBoxList[a].Dispose();
                }
            }
            // The five parallel lists are emptied together so their counts stay equal, all zero,
            // ready for the next batch.
            m_ImgFileList.Clear();
            m_ImgPanelList.Clear();
            m_ImgPictureBoxList.Clear();
            m_ShortImgPictureBoxList.Clear();
            m_ImageList.Clear();

            // Every division's lists are cleared regardless of m_strSelectDivision, so switching
            // division afterwards starts from empty lists.
            m_bEyeRadioOD.Clear();
            m_bEyeRadioOS.Clear();
            m_bEyeRadioFundus.Clear();
            m_bEyeRadioAnterior.Clear();
            m_strEyeDescription.Clear();

            m_bSkinLocateFull.Clear();
            m_bSkinLocatePart.Clear();
            m_bSkinFH.Clear();
            m_bSkinFB.Clear();
            m_bSkinFRH.Clear();
            m_bSkinFLH.Clear();
            m_bSkinFRL.Clear();
            m_bSkinFLL.Clear();
            m_bSkinBH.Clear();
            m_bSkinBB.Clear();
            m_bSkinBRH.Clear();
            m_bSkinBLH.Clear();
            m_bSkinBRL.Clear();
            m_bSkinBLL.Clear();
            m_strSkinSubPos.Clear();
            m_strSkinDescription.Clear();

            m_bENTE.Clear();
            m_bENTN.Clear();
            m_bENTT.Clear();
            m_stENTSubPos.Clear();
            m_strENTDescription.Clear();

            m_strGeneralMainPos.Clear();
            m_strGereralSubPos.Clear();
            m_strGeneralDescription.Clear();

            m_strOralMainPos.Clear();
            m_strOralSubPos.Clear();
            m_strOralDescription.Clear();

            PictureBox_Oral.Image = null;
            ComboBox_ToothPos.Text = "";
            // With the counter back at 0, the next image added gets Tag "0", matching its list
            // index 0 in the freshly emptied lists.
            m_nNowSelectIndex = 0;
            m_nUseTagCount = 0;
        }

        /// <summary>
        /// Disables all five division panels, then blanks the input controls of the current
        /// division only; the per-image lists holding saved values are not touched.
        /// </summary>
        private void ResetDivisionUI() {
            Panel_Eye.Enabled = false;
            Panel_Skin.Enabled = false;
            Panel_ENT.Enabled = false;
            Panel_Generaloscopy.Enabled = false;
            Panel_Oral.Enabled = false;
            // m_strSelectDivision must be non-null here, since Equals is called on it; an
            // unrecognised value disables the panels but clears no inputs.
            if (m_strSelectDivision.Equals("eye")) {
                RadioButton_OD.Checked = false;
                RadioButton_OS.Checked = false;
                RadioButton_Fundus.Checked = false;
                RadioButton_Anterior.Checked = false;
                TextBox_EyeDescription.Text = "";
            } else if (m_strSelectDivision.Equals("skin")) {
                RadioButton_FH.Checked = false;
                RadioButton_FB.Checked = false;
                RadioButton_FRH.Checked = false;
                RadioButton_FLH.Checked = false;
                RadioButton_FRL.Checked = false;
                RadioButton_FLL.Checked = false;
                RadioButton_BH.Checked = false;
                RadioButton_BB.Checked = false;
                RadioButton_BRH.Checked = false;
                RadioButton_BLH.Checked = false;
                RadioButton_BRL.Checked = false;
                RadioButton_BLL.Checked = false;
                TextBox_SkinDescription.Text = "";
            } else if (m_strSelectDivision.Equals("ENT") || m_strSelectDivision.Equals("ear") || m_strSelectDivision.Equals("nose") || m_strSelectDivision.Equals("throat")) {
                RadioButton_E.Checked = false;
                RadioButton_N.Checked = false;
                RadioButton_T.Checked = false;
                TextBox_ENTDescription.Text = "";
            } else if (m_strSelectDivision.Equals("general")) {
                TextBox_GeneralMainPos.Text = "";
                TextBox_GeneralSubPos.Text = "";
                TextBox_GeneralDescription.Text = "";
            } else if (m_strSelectDivision.Equals("oral")) {
                RadioButton_Kid.Checked = false;
                RadioButton_Adult.Checked = false;
                // For oral, the tooth-position item list itself is emptied, whereas ClearUIData
                // only blanks the combo's text.
                ComboBox_ToothPos.Items.Clear();
                TextBox_OralSubPos.Text = "";
                TextBox_OralDescription.Text = "";
            }
        }

        /// <summary>
        /// Rewrites each thumbnail's Tag to its current list position and syncs the counter. For
        /// example, three thumbnails get "0", "1", "2" and m_nUseTagCount becomes 3, so the next
        /// image added is tagged "3". Only the thumbnails in m_ImgPictureBoxList are retagged; the
        /// panel tags keep their old values.
        /// </summary>
        private void InsertTag() {
            for (int a = 0; a < m_ImgPictureBoxList.Count; a++) {
                m_ImgPictureBoxList[a].Tag = a.ToString();
            }
            m_nUseTagCount = m_ImgPictureBoxList.Count;
        }

        /// <summary>
        /// Adds each usable path in FileList as a thumbnail plus per-image entries, then enables
        /// the division panels and refreshes the view. Paths that are missing, already loaded,
        /// unreadable or of an unaccepted pixel size are skipped, and only the size case shows a
        /// message.
        /// </summary>
        private void ConstructUIBySelectImg(string[] FileList) {
            // The strip height minus 24 gives the panel height. The width is the area above the
            // 18-pixel name label scaled to 4:3 with integer division. For example, a 150-pixel
            // strip gives nBarH 126 and width (108 / 3) * 4 = 144; a 151-pixel strip gives 127 and
            // still 144.
            int nBarH = FlowLayoutPanel_ImgList.Height - 24;
            int nSPanelW = (nBarH - 18) / 3 * 4;
            m_nShowShortImgWidth = nSPanelW;

            for (int a = 0; a < FileList.Length; a++) {
                // A path that does not exist is skipped silently, with no message.
                if (File.Exists(FileList[a])) {
                    Boolean bExit = false;
                    // The duplicate test is an ordinal, case-sensitive string compare against the
                    // paths already loaded, so only an identical path string counts as already
                    // present.
                    for (int b = 0; b < m_ImgFileList.Count; b++) {
                        if (FileList[a].Equals(m_ImgFileList[b])) {
                            bExit = true;
                            break;
                        }
                    }
                    if (!bExit) {
                        // A null result means the image could not be loaded; that path is skipped
                        // with no message.
                        Image tmp = EllaFen.FileMgr.mImgFileManager.GetImageByFullPath(FileList[a]);

                        if (tmp != null) {
                            //size limit
                            if (!((tmp.Width == 1920 && tmp.Height == 1080) || (tmp.Width == 1920 && tmp.Height == 960) || (tmp.Width == 2560 && tmp.Height == 1080))) {
                                // Only three exact pixel sizes are accepted: 1920x1080, 1920x960
                                // and 2560x1080. Anything else, such as 1920x1200, shows the path
                                // followed by a localized error text, and the file is skipped
                                // before any control or list entry is created.
                                MessageBox.Show(FileList[a] + RootForm.m_LangList.GetString("Form_ImageAdd_ImageSizeErrMsg"), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                continue;

                            }
                            //smalll picture adjust
                            Panel pnl = new Panel();
                            pnl.Height = nBarH;
                            pnl.Width = nSPanelW;
                            pnl.Padding = new Padding(2);
                            // Panel and thumbnail share the current counter value as their Tag;
                            // PanelSmallImage_Click can read it from the clicked thumbnail.
                            pnl.Tag = m_nUseTagCount.ToString();

                            PictureBox Small_pic = new PictureBox();
                            Small_pic.Dock = DockStyle.Fill;
                            Small_pic.SizeMode = PictureBoxSizeMode.Zoom;
                            Small_pic.Image = tmp;
                            Small_pic.Tag = m_nUseTagCount.ToString();
                            Small_pic.Click += new EventHandler(PanelSmallImage_Click);
                            pnl.Controls.Add(Small_pic);

                            // This child box is first placed near the thumbnail's lower-right
                            // corner at 15x15, but it ends up 1x1 with no image. It is kept in
                            // m_ShortImgPictureBoxList at the same index as its thumbnail.
                            PictureBox pic = new PictureBox();
                            pic.BackColor = Color.Black;
                            pic.Width = 15;
                            pic.Height = 15;
                            pic.Location = new Point(nSPanelW - 30, nBarH - 40);
                            pic.SizeMode = PictureBoxSizeMode.Zoom;
                            pic.Dock = DockStyle.None;
                            Small_pic.Controls.Add(pic);
                            pic.Image = null;
                            pic.Width = 1;
                            pic.Height = 1;

                            Label name_lbl = new Label();

                            name_lbl.Width = pnl.Width;
                            name_lbl.Height = 18;
                            // The label is 18 pixels high, which is the same 18 subtracted from
                            // nBarH when computing the panel width.
                            name_lbl.Dock = DockStyle.Bottom;
                            name_lbl.BackColor = Color.Black;
                            name_lbl.ForeColor = Color.White;
                            name_lbl.TextAlign = ContentAlignment.MiddleCenter;
                            name_lbl.Text = Path.GetFileNameWithoutExtension(FileList[a]);
                            pnl.Controls.Add(name_lbl);

                            FlowLayoutPanel_ImgList.Controls.Add(pnl);

                            //次數+1
                            m_nUseTagCount++;

                            // Burning text into eye images happens only when the division is "eye"
                            // and the registry value "ImageAddMark" for this product reads exactly
                            // "1".
                            if (m_strSelectDivision.Equals("eye") && Utility.mRegeditManager.GetString(RootForm.m_strProductName, "ImageAddMark").Equals("1")) {
                                string str = Path.GetFileNameWithoutExtension(FileList[a]);
                                // Names of one or two characters are never marked, because they
                                // are too short to hold a side code and more.
                                if (2 < str.Length) {
                                    DateTime datetime = File.GetCreationTime(FileList[a]);
                                    // In a .NET format string, "/" is the current culture's date
                                    // separator, so the text drawn can differ between machines.
                                    string date = datetime.ToString("yyyy/MM/dd");
                                    Bitmap bitmap = (Bitmap)tmp;
                                    string LR = "";
                                    // "ER" or "AR" is tested before "EL" or "AL", so a name
                                    // containing both kinds of code, such as "ERxEL", is marked R.
                                    // Names with none of the four codes get no text at all.
                                    if (str.Contains("ER") || str.Contains("AR")) {
                                        LR = "R";
                                    } else if (str.Contains("EL") || str.Contains("AL")) {
                                        LR = "L";
                                    }
                                    if (LR == "R" || LR == "L") {
                                        // Drawing goes onto tmp itself, the same Image object
                                        // already given to Small_pic and added to m_ImageList
                                        // below, so the stored image carries the text.
                                        // Graphics.FromImage throws for images with an indexed
                                        // pixel format.
                                        Graphics g = Graphics.FromImage(tmp);
                                        // Positions are measured from the image edges. On a
                                        // 1920x1080 image, the name is drawn at (20, 980), the
                                        // side letter at (1770, 880) and the date at (1540, 980),
                                        // all in 50-point white text.
                                        g.DrawString(str, new Font("微軟正黑體", 50), Brushes.White, new Point(20, tmp.Height - 100));//字串,字型,顏色,x,y
                                        g.DrawString(LR, new Font("微軟正黑體", 50), Brushes.White, new Point(tmp.Width - 150, tmp.Height - 200));//字串,字型,顏色,x,y
                                        g.DrawString(date, new Font("微軟正黑體", 50), Brushes.White, new Point(tmp.Width - 380, tmp.Height - 100));//字串,字型,顏色,x,y
                                        g.Flush();
                                    }
                                }
                            }

                            //加入成功後才寫入list中
                            m_ImgPanelList.Add(pnl);
                            // These parallel lists are appended only after every check has passed,
                            // so a rejected file leaves no entries. Each list grows by exactly
                            // one, which keeps the indices aligned.
                            m_ImgPictureBoxList.Add(Small_pic);
                            m_ShortImgPictureBoxList.Add(pic);
                            //添加檔案路徑
                            m_ImgFileList.Add(FileList[a]);
                            m_ImageList.Add(tmp);

                            // Eye presets come from the file name. "ER" means OD and fundus, "EL"
                            // means OS and fundus, "AR" means OD and anterior, and "AL" means OS
                            // and anterior, tested in that order. For example, "P01AL" sets OS and
                            // Anterior true and the other two false.
                            if (m_strSelectDivision.Equals("eye")) {
                                string strFileName = Path.GetFileNameWithoutExtension(FileList[a]);
                                if (2 < strFileName.Length) {
                                    if (strFileName.Contains("ER")) {
                                        m_bEyeRadioOD.Add(true);
                                        m_bEyeRadioOS.Add(false);
                                        m_bEyeRadioFundus.Add(true);
                                        m_bEyeRadioAnterior.Add(false);
                                    } else if (strFileName.Contains("EL")) {
                                        m_bEyeRadioOD.Add(false);
                                        m_bEyeRadioOS.Add(true);
                                        m_bEyeRadioFundus.Add(true);
                                        m_bEyeRadioAnterior.Add(false);
                                    } else if (strFileName.Contains("AR")) {
                                        m_bEyeRadioOD.Add(true);
                                        m_bEyeRadioOS.Add(false);
                                        m_bEyeRadioFundus.Add(false);
                                        m_bEyeRadioAnterior.Add(true);
                                    } else if (strFileName.Contains("AL")) {
                                        m_bEyeRadioOD.Add(false);
                                        m_bEyeRadioOS.Add(true);
                                        m_bEyeRadioFundus.Add(false);
                                        m_bEyeRadioAnterior.Add(true);
                                    } else {
                                        m_bEyeRadioOD.Add(false);
                                        m_bEyeRadioOS.Add(false);
                                        m_bEyeRadioFundus.Add(false);
                                        m_bEyeRadioAnterior.Add(false);
                                    }
                                } else {
                                    // A name of two characters or fewer gets all four eye flags
                                    // false, the same as a name with no code.
                                    m_bEyeRadioOD.Add(false);
                                    m_bEyeRadioOS.Add(false);
                                    m_bEyeRadioFundus.Add(false);
                                    m_bEyeRadioAnterior.Add(false);
                                }
                                m_strEyeDescription.Add("");
                                // CheckEyeSetStatus receives the index of the image just added,
                                // the last slot of the eye lists.
                                CheckEyeSetStatus(m_strEyeDescription.Count - 1);
                            } else if (m_strSelectDivision.Equals("skin")) {
                                // Skin keeps fourteen flags and two strings per image, all added
                                // empty so each list stays index-aligned with m_ImageList.
                                m_bSkinLocateFull.Add(false);
                                m_bSkinLocatePart.Add(false);
                                m_bSkinFH.Add(false);
                                m_bSkinFB.Add(false);
                                m_bSkinFRH.Add(false);
                                m_bSkinFLH.Add(false);
                                m_bSkinFRL.Add(false);
                                m_bSkinFLL.Add(false);
                                m_bSkinBH.Add(false);
                                m_bSkinBB.Add(false);
                                m_bSkinBRH.Add(false);
                                m_bSkinBLH.Add(false);
                                m_bSkinBRL.Add(false);
                                m_bSkinBLL.Add(false);
                                m_strSkinSubPos.Add("");
                                m_strSkinDescription.Add("");
                            } else if (m_strSelectDivision.Equals("ENT") || m_strSelectDivision.Equals("ear") || m_strSelectDivision.Equals("nose") || m_strSelectDivision.Equals("throat")) {
                                m_bENTE.Add(false);
                                m_bENTN.Add(false);
                                m_bENTT.Add(false);
                                m_stENTSubPos.Add("");
                                m_strENTDescription.Add("");
                            } else if (m_strSelectDivision.Equals("general")) {
                                m_strGeneralMainPos.Add("");
                                m_strGereralSubPos.Add("");
                                m_strGeneralDescription.Add("");
                            } else if (m_strSelectDivision.Equals("oral")) {
                                m_strOralMainPos.Add("");
                                m_strOralSubPos.Add("");
                                m_strOralDescription.Add("");
                            }
                        }
                    }
                }
            }
            // The division panels are enabled after the loop even when no file in FileList was
            // accepted.
            Panel_Eye.Enabled = true;
            Panel_Skin.Enabled = true;
            Panel_ENT.Enabled = true;
            Panel_Generaloscopy.Enabled = true;
            Panel_Oral.Enabled = true;

            // UpdateImageByClick runs once after the whole batch rather than once for each file.
            UpdateImageByClick();
        }

        /// <summary>
        /// Adds the single file in m_AutoDetectFile the same way as ConstructUIBySelectImg does,
        /// then makes it the selected image and scrolls to it. Unlike that method, it checks
        /// neither pixel size nor whether the path is already in m_ImgFileList.
        /// </summary>
        private void ConstructUIByAutoDetect() {
            // An empty path returns before anything changes.
            if (Utility.mUtilityManager.IsEmptyString(m_AutoDetectFile)) {
                return;
            }

            // The width is stored in m_nShowShortImgWidth before the existence check, so it is
            // updated even when the file turns out to be missing.
            int nBarH = FlowLayoutPanel_ImgList.Height - 24;
            int nSPanelW = (nBarH - 18) / 3 * 4;
            m_nShowShortImgWidth = nSPanelW;

            if (!File.Exists(m_AutoDetectFile)) {
                return ;
            }
            Image tmp = null;
            // If the load fails, the method returns before any control or list entry exists, so
            // the parallel lists stay aligned.
            tmp = FileMgr.mImgFileManager.GetImageByFullPath(m_AutoDetectFile);
            if (tmp == null) {
                return ;
            }

            Panel pnl = new Panel();
            pnl.Height = nBarH;
            pnl.Width = nSPanelW;
            pnl.Padding = new Padding(2);
            pnl.Tag = m_nUseTagCount.ToString();

            PictureBox Small_pic = new PictureBox();
            Small_pic.Dock = DockStyle.Fill;
            Small_pic.SizeMode = PictureBoxSizeMode.Zoom;
            Small_pic.Image = tmp;
            Small_pic.Tag = m_nUseTagCount.ToString();
            Small_pic.Click += new EventHandler(PanelSmallImage_Click);
            pnl.Controls.Add(Small_pic);

            PictureBox pic = new PictureBox();
            pic.BackColor = Color.Black;
            pic.Width = 15;
            pic.Height = 15;
            pic.Location = new Point(nSPanelW - 30, nBarH - 40);
            pic.SizeMode = PictureBoxSizeMode.Zoom;
            pic.Dock = DockStyle.None;
            Small_pic.Controls.Add(pic);
            pic.Image = null;
            pic.Width = 1;
            pic.Height = 1;

            Label name_lbl = new Label();

            name_lbl.Width = pnl.Width;
            name_lbl.Height = 18;
            name_lbl.Dock = DockStyle.Bottom;
            name_lbl.BackColor = Color.Black;
            name_lbl.ForeColor = Color.White;
            name_lbl.TextAlign = ContentAlignment.MiddleCenter;
            name_lbl.Text = Path.GetFileNameWithoutExtension(m_AutoDetectFile);
            pnl.Controls.Add(name_lbl);

            FlowLayoutPanel_ImgList.Controls.Add(pnl);

            //次數+1
            m_nUseTagCount++;

            // Eye marking here follows the same rules as in the file-selection path: the registry
            // switch, a name longer than two characters, and the R or L code.
            if (m_strSelectDivision.Equals("eye") && Utility.mRegeditManager.GetString(RootForm.m_strProductName, "ImageAddMark").Equals("1")) {
                string str = Path.GetFileNameWithoutExtension(m_AutoDetectFile);
                if (2 < str.Length) {
                    DateTime datetime = File.GetCreationTime(m_AutoDetectFile);
                    string date = datetime.ToString("yyyy/MM/dd");
                    Bitmap bitmap = (Bitmap)tmp;
                    string LR = "";
                    if (str.Contains("ER") || str.Contains("AR")) {
                        LR = "R";
                    } else if (str.Contains("EL") || str.Contains("AL")) {
                        LR = "L";
                    }
                    if (LR == "R" || LR == "L") {
                        Graphics g = Graphics.FromImage(tmp);
                        g.DrawString(str, new Font("微軟正黑體", 50), Brushes.White, new Point(20, tmp.Height - 100));//字串,字型,顏色,x,y
                        g.DrawString(LR, new Font("微軟正黑體", 50), Brushes.White, new Point(tmp.Width - 150, tmp.Height - 200));//字串,字型,顏色,x,y
                        g.DrawString(date, new Font("微軟正黑體", 50), Brushes.White, new Point(tmp.Width - 380, tmp.Height - 100));//字串,字型,顏色,x,y
                        g.Flush();
                    }
                }
            }

            //加入成功後才寫入list中
            m_ImgPanelList.Add(pnl);
            m_ImgPictureBoxList.Add(Small_pic);
            m_ShortImgPictureBoxList.Add(pic);
            //添加檔案路徑
            m_ImgFileList.Add(m_AutoDetectFile);
            m_ImageList.Add(tmp);

            // Eye presets are derived from the file name with the same order and mapping as in
            // ConstructUIBySelectImg.
            if (m_strSelectDivision.Equals("eye")) {
                string strFileName = Path.GetFileNameWithoutExtension(m_AutoDetectFile);
                if (2 < strFileName.Length) {
                    if (strFileName.Contains("ER")) {
                        m_bEyeRadioOD.Add(true);
                        m_bEyeRadioOS.Add(false);
                        m_bEyeRadioFundus.Add(true);
                        m_bEyeRadioAnterior.Add(false);
                    } else if (strFileName.Contains("EL")) {
                        m_bEyeRadioOD.Add(false);
                        m_bEyeRadioOS.Add(true);
                        m_bEyeRadioFundus.Add(true);
                        m_bEyeRadioAnterior.Add(false);
                    } else if (strFileName.Contains("AR")) {
                        m_bEyeRadioOD.Add(true);
                        m_bEyeRadioOS.Add(false);
                        m_bEyeRadioFundus.Add(false);
                        m_bEyeRadioAnterior.Add(true);
                    } else if (strFileName.Contains("AL")) {
                        m_bEyeRadioOD.Add(false);
                        m_bEyeRadioOS.Add(true);
                        m_bEyeRadioFundus.Add(false);
                        m_bEyeRadioAnterior.Add(true);
                    } else {
                        m_bEyeRadioOD.Add(false);
                        m_bEyeRadioOS.Add(false);
                        m_bEyeRadioFundus.Add(false);
                        m_bEyeRadioAnterior.Add(false);
                    }
                } else {
                    m_bEyeRadioOD.Add(false);
                    m_bEyeRadioOS.Add(false);
                    m_bEyeRadioFundus.Add(false);
                    m_bEyeRadioAnterior.Add(false);
                }
                m_strEyeDescription.Add("");
                // The index passed is the new last slot of the eye lists, which belongs to the
                // auto-detected image.
                CheckEyeSetStatus(m_strEyeDescription.Count - 1);
            } else if (m_strSelectDivision.Equals("skin")) {
                m_bSkinLocateFull.Add(false);
                m_bSkinLocatePart.Add(false);
                m_bSkinFH.Add(false);
                m_bSkinFB.Add(false);
                m_bSkinFRH.Add(false);
                m_bSkinFLH.Add(false);
                m_bSkinFRL.Add(false);
                m_bSkinFLL.Add(false);
                m_bSkinBH.Add(false);
                m_bSkinBB.Add(false);
                m_bSkinBRH.Add(false);
                m_bSkinBLH.Add(false);
                m_bSkinBRL.Add(false);
                m_bSkinBLL.Add(false);
                m_strSkinSubPos.Add("");
                m_strSkinDescription.Add("");
            } else if (m_strSelectDivision.Equals("ENT") || m_strSelectDivision.Equals("ear") || m_strSelectDivision.Equals("nose") || m_strSelectDivision.Equals("throat")) {
                m_bENTE.Add(false);
                m_bENTN.Add(false);
                m_bENTT.Add(false);
                m_stENTSubPos.Add("");
                m_strENTDescription.Add("");
            } else if (m_strSelectDivision.Equals("general")) {
                m_strGeneralMainPos.Add("");
                m_strGereralSubPos.Add("");
                m_strGeneralDescription.Add("");
            } else if (m_strSelectDivision.Equals("oral")) {
                m_strOralMainPos.Add("");
                m_strOralSubPos.Add("");
                m_strOralDescription.Add("");
            }

            // All five division panels are enabled once the new entries exist.
            Panel_Eye.Enabled = true;
            Panel_Skin.Enabled = true;
            Panel_ENT.Enabled = true;
            Panel_Generaloscopy.Enabled = true;
            Panel_Oral.Enabled = true;

            //重畫
            if (0 <= m_nNowSelectIndex && m_nNowSelectIndex < m_ImgPanelList.Count) {
                m_ImgPanelList[m_nNowSelectIndex].BackColor = Color.Black;
            }
            // The new image is always last; for example, with four panels loaded, the selection
            // becomes index 3.
            m_nNowSelectIndex = m_ImgPanelList.Count - 1;
            UpdateImageByClick();

            // Scrolls the strip so the newly selected thumbnail is brought into view.
            MoveShowImgScrollBar(m_nNowSelectIndex);
        }
    }
}
