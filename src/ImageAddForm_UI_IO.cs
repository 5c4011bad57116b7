/*
 * Handles the screen side of the image-add form: showing the selected image with its annotation
 * fields, filling the tooth-position list, scrolling the thumbnail strip and leaving the form.
 * m_nNowSelectIndex indexes m_ImgPanelList, m_ImageList and the per-division annotation arrays in
 * parallel. Every selection change paints the old panel black and calls UpdateImageByClick, which
 * paints the new one light blue. The back and return paths share one teardown: raise
 * RootForm.m_bClose, close the viewer, restore the saved local network, release the worker thread,
 * clear data and hide. ImageAddForm_FormClosing skips its exit prompt while that flag is raised.
 */
using System;
using System.Drawing;
using System.Windows;
using System.Windows.Forms;
using System.Threading;
using System.Diagnostics;
using EllaFen.FileMgr;
using EllaFen.Utility;
using EllaFen.Network;

namespace EllaFen
{
    public partial class ImageAddForm : Form
    {
        //================= setting =================
        private void UpdateImageByClick()
        {
            // An index outside the thumbnail list clears the large preview and leaves every
            // annotation control unchanged.
            if (0 > m_nNowSelectIndex || m_nNowSelectIndex >= m_ImgPanelList.Count)
            {
                PictureBox_Img.Image = null;
                return;
            }


            //show image
            m_ImgPanelList[m_nNowSelectIndex].BackColor = Color.LightBlue;
            //show select image on PictureBox_Img

            PictureBox_Img.Image = m_ImageList[m_nNowSelectIndex];
            // Each division keeps its own arrays, indexed like m_ImageList. Only the controls for
            // the current m_strSelectDivision are loaded, so other divisions' controls keep
            // whatever they last showed.
            if (m_strSelectDivision.Equals("eye"))
            {
                RadioButton_OD.Checked = m_bEyeRadioOD[m_nNowSelectIndex];
                RadioButton_OS.Checked = m_bEyeRadioOS[m_nNowSelectIndex];
                RadioButton_Fundus.Checked = m_bEyeRadioFundus[m_nNowSelectIndex];
                RadioButton_Anterior.Checked = m_bEyeRadioAnterior[m_nNowSelectIndex];
                TextBox_EyeDescription.Text = m_strEyeDescription[m_nNowSelectIndex];
            }
            else if (m_strSelectDivision.Equals("skin"))
            {
                RadioButton_SkinLocateFull.Checked = m_bSkinLocateFull[m_nNowSelectIndex];
                RadioButton_SkinLocatePart.Checked = m_bSkinLocatePart[m_nNowSelectIndex];
                RadioButton_FH.Checked = m_bSkinFH[m_nNowSelectIndex];
                RadioButton_FB.Checked = m_bSkinFB[m_nNowSelectIndex];
                RadioButton_FRH.Checked = m_bSkinFRH[m_nNowSelectIndex];
                RadioButton_FLH.Checked = m_bSkinFLH[m_nNowSelectIndex];
                RadioButton_FRL.Checked = m_bSkinFRL[m_nNowSelectIndex];
                RadioButton_FLL.Checked = m_bSkinFLL[m_nNowSelectIndex];
                RadioButton_BH.Checked = m_bSkinBH[m_nNowSelectIndex];
                RadioButton_BB.Checked = m_bSkinBB[m_nNowSelectIndex];
                RadioButton_BRH.Checked = m_bSkinBRH[m_nNowSelectIndex];
                RadioButton_BLH.Checked = m_bSkinBLH[m_nNowSelectIndex];
                RadioButton_BRL.Checked = m_bSkinBRL[m_nNowSelectIndex];
                RadioButton_BLL.Checked = m_bSkinBLL[m_nNowSelectIndex];
                TextBox_SkinSubPos.Text = m_strSkinSubPos[m_nNowSelectIndex];
                TextBox_SkinDescription.Text = m_strSkinDescription[m_nNowSelectIndex];
            }
            else if (m_strSelectDivision.Equals("ENT") || m_strSelectDivision.Equals("ear") || m_strSelectDivision.Equals("nose") || m_strSelectDivision.Equals("throat"))
            {
                // "ENT", "ear", "nose" and "throat" all use these three radio buttons and two text
                // boxes.
                RadioButton_E.Checked = m_bENTE[m_nNowSelectIndex];
                RadioButton_N.Checked = m_bENTN[m_nNowSelectIndex];
                RadioButton_T.Checked = m_bENTT[m_nNowSelectIndex];
                TextBox_ENTSubPos.Text = m_stENTSubPos[m_nNowSelectIndex];
                TextBox_ENTDescription.Text = m_strENTDescription[m_nNowSelectIndex];
            }
            else if (m_strSelectDivision.Equals("general"))
            {
                TextBox_GeneralMainPos.Text = m_strGeneralMainPos[m_nNowSelectIndex];
                TextBox_GeneralSubPos.Text = m_strGereralSubPos[m_nNowSelectIndex];
                TextBox_GeneralDescription.Text = m_strGeneralDescription[m_nNowSelectIndex];
            }
            else if (m_strSelectDivision.Equals("oral"))
            {
                // Both radio buttons and the combo text are cleared first. An image whose main
                // position is neither "adult" nor "kid" then shows nothing selected rather than
                // the previous image's choice, though the combo keeps the items from its last
                // fill.
                RadioButton_Adult.Checked = false;
                RadioButton_Kid.Checked = false;
                ComboBox_ToothPos.Text = "";
                if (m_strOralMainPos[m_nNowSelectIndex].Equals("adult"))
                {
                    RadioButton_Adult.Checked = true;
                    RadioButton_Kid.Checked = false;
                    // The item list is rebuilt for the age group before the stored tooth position
                    // is written into the combo text below.
                    SetToothPosItem("adult");
                }
                else if (m_strOralMainPos[m_nNowSelectIndex].Equals("kid"))
                {
                    RadioButton_Adult.Checked = false;
                    RadioButton_Kid.Checked = true;
                    SetToothPosItem("kid");
                }
                ComboBox_ToothPos.Text = m_strOralSubPos[m_nNowSelectIndex];
                TextBox_OralDescription.Text = m_strOralDescription[m_nNowSelectIndex];
            }
        }

        /// <summary>
        /// Refills ComboBox_ToothPos with two-digit codes. "adult" gives 11 to 18, 21 to 28, 31 to
        /// 38 and 41 to 48, 32 items in all. "kid" gives 51 to 55 through 81 to 85, 20 items in
        /// all. Any other mode leaves the list empty.
        /// </summary>
        private void SetToothPosItem(String strMode)
        {
            int i = 0, j=0;
            ComboBox_ToothPos.Items.Clear();
            if (strMode.Equals("adult"))
            {
                for (i = 1; i < 5; i++)
                {
                    for (j = 1; j < 9; j++)
                    {
                        ComboBox_ToothPos.Items.Add(i.ToString() + j.ToString());
                    }
                }
            }
            else if (strMode.Equals("kid"))
            {
                for (i = 5; i < 9; i++)
                {
                    for (j = 1; j < 6; j++)
                    {
                        ComboBox_ToothPos.Items.Add(i.ToString() + j.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Scrolls the thumbnail strip so image nImgIndex is in view and then selects it; an
        /// out-of-range index does nothing.
        /// </summary>
        private void MoveShowImgScrollBar(int nImgIndex)
        {
            if (0 > nImgIndex || nImgIndex >= m_ImgPanelList.Count)
            {
                return;
            }

            // The offset assumes equal thumbnail widths. With m_nShowShortImgWidth 120 and index 3
            // it is 360, which is then clamped to the scroll bar's Minimum and Maximum before
            // being applied.
            int nMoveValue = m_nShowShortImgWidth * nImgIndex;
            if (FlowLayoutPanel_ImgList.HorizontalScroll.Minimum > nMoveValue)
            {
                nMoveValue = FlowLayoutPanel_ImgList.HorizontalScroll.Minimum;
            }
            if (FlowLayoutPanel_ImgList.HorizontalScroll.Maximum < nMoveValue)
            {
                nMoveValue = FlowLayoutPanel_ImgList.HorizontalScroll.Maximum;
            }
            FlowLayoutPanel_ImgList.HorizontalScroll.Value = nMoveValue;
            FlowLayoutPanel_ImgList.PerformLayout();

            // The previous selection is painted black before the index changes; UpdateImageByClick
            // then highlights the new one.
            m_ImgPanelList[m_nNowSelectIndex].BackColor = Color.Black;
            m_nNowSelectIndex = nImgIndex;
            UpdateImageByClick();
        }

        /// <summary>
        /// Thumbnail click handler: the sender's Tag holds its index as text, and that index
        /// becomes the new selection. Nothing happens while the current selection is out of range.
        /// </summary>
        private void PanelSmallImage_Click(object sender, EventArgs e)
        {
            if (0 > m_nNowSelectIndex || m_nNowSelectIndex >= m_ImgPanelList.Count)
            {
                return;
            }
            m_ImgPanelList[m_nNowSelectIndex].BackColor = Color.Black;
            PictureBox select = sender as PictureBox;
            m_nNowSelectIndex = Convert.ToInt32(select.Tag.ToString());

            // pictureBoxUVC is hidden so that PictureBox_Img, filled by UpdateImageByClick, is
            // what the user sees.
            pictureBoxUVC.Hide();

            UpdateImageByClick();
        }

        /// <summary>
        /// Returns to m_ParentForm. RootForm.m_bClose stays true from the first line to the last,
        /// so any close raised in between passes ImageAddForm_FormClosing without the exit prompt.
        /// </summary>
        private void GoBackToParent()
        {
            RootForm.m_bClose = true;
            m_bClosed = true;
            if (bUVC_en)
            {
                Close_UVCView();
            }

            // With auto-connect on and import mode 3, the saved local network is restored. In
            // Wi-Fi mode the app disconnects and joins LocalWifiSSID, but only when a different
            // SSID is current. In wired mode it disconnects Wi-Fi and then sets the saved adapter
            // to automatic or static addressing.
            if (mRegeditManager.GetString(RootForm.m_strProductName, "EnableAutoConnect").Equals("1") && m_nImportImgMode == 3)
            {
                String strTempSSID = mRegeditManager.GetString(RootForm.m_strProductName, "LocalWifiSSID");
                String strTempAdapt = mRegeditManager.GetString(RootForm.m_strProductName, "LocalAdapt");
                if (mRegeditManager.GetString(RootForm.m_strProductName, "LocalInternetUseWifi").Equals("1"))
                {
                    // An empty saved SSID only warns and logs; no connection is attempted.
                    if (strTempSSID.Equals(""))
                    {
                        MessageBox.Show(RootForm.m_LangList.GetString("Form_ImageAdd_LocalWifiConnectNG1"), RootForm.m_LangList.GetString("Strings_Warn_Title"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        mRunLogManager.InsertLog("Wi-Fi connect status: Not find " + mRegeditManager.GetString(RootForm.m_strProductName, "LocalInternetUseWifi"));
                    }
                    else
                    {
                        if (!m_WifiManager.GetNowSSID().Equals(strTempSSID))
                        {
                            // Connect is tried only after DisConnect succeeds.
                            if (false == m_WifiManager.DisConnect())
                            {
                                MessageBox.Show(RootForm.m_LangList.GetString("Strings_WifiDisconnectFail_Msg"), RootForm.m_LangList.GetString("Strings_Warn_Title"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                            else
                            {
                                if (false == m_WifiManager.Connect(strTempSSID, mRegeditManager.GetString(RootForm.m_strProductName, "LocalWifiPWD")))
                                {
                                    MessageBox.Show("Local Wi-Fi " + RootForm.m_LangList.GetString("Strings_WifiConnectFail_Msg"), RootForm.m_LangList.GetString("Strings_Warn_Title"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                            }
                        }
                    }
                }
                else
                {
                    if (false == m_WifiManager.DisConnect())
                    {
                        MessageBox.Show(RootForm.m_LangList.GetString("Strings_WifiDisconnectFail_Msg"), RootForm.m_LangList.GetString("Strings_Warn_Title"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        if (strTempAdapt.Equals(""))
                        {
                            MessageBox.Show(RootForm.m_LangList.GetString("Strings_NoAdapt_Msg"), RootForm.m_LangList.GetString("Strings_Warn_Title"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else
                        {
                            String strTemp_IP = mRegeditManager.GetString(RootForm.m_strProductName, "LocalEnthernetIP");
                            String strTemp_Submask = mRegeditManager.GetString(RootForm.m_strProductName, "LocalEnthernetSubmask");
                            String strTemp_Gateway = mRegeditManager.GetString(RootForm.m_strProductName, "LocalEnthernetGateway");
                            String strTemp_DNS1 = mRegeditManager.GetString(RootForm.m_strProductName, "LocalEnthernetDNS1");
                            String strTemp_DNS2 = mRegeditManager.GetString(RootForm.m_strProductName, "LocalEnthernetDNS2");
                            WifiAdapterInfo TempInfo = new WifiAdapterInfo();
                            String strAdaptIndex = "";
                            if (m_WifiManager.GetNetInfo(strTempAdapt, ref TempInfo))
                            {
                                strAdaptIndex = TempInfo.strIndex;
                            }
                            if (strTemp_IP.Equals("0.0.0.0") || strTemp_IP.Equals(""))
                            {
                                if (false == m_WifiManager.SetAutoIP(strAdaptIndex))
                                {
                                    MessageBox.Show("Dynamic ip" + RootForm.m_LangList.GetString("Strings_WifiConnectFail_Msg"), RootForm.m_LangList.GetString("Strings_Warn_Title"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                            }
                            else
                            {
                                if (false == m_WifiManager.SetStaticIP(strAdaptIndex, strTemp_IP, strTemp_Submask, strTemp_Gateway, strTemp_DNS1, strTemp_DNS2))
                                {
                                    MessageBox.Show("Fix ip" + RootForm.m_LangList.GetString("Strings_WifiConnectFail_Msg"), RootForm.m_LangList.GetString("Strings_Warn_Title"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                            }
                        }

                    }
                }
            }

            if (null != m_ParentForm)
            {
                m_ParentForm.Show();
            }

            
            m_bShowUI = false;
            // The worker thread is not stopped or joined. If it is still alive it is made a
            // background thread, so it cannot keep the process running at exit, and the reference
            // is dropped.
            if (null != m_WorkThread)
            {
                mRunLogManager.InsertLog(m_nImportImgMode.ToString() + " : do stop thread( Thread status: " + m_WorkThread.ThreadState.ToString() + ")");
                if (m_WorkThread.IsAlive)
                {
                    m_WorkThread.IsBackground = true;
                    mRunLogManager.InsertLog(m_nImportImgMode.ToString() + " :" + m_WorkThread.ThreadState.ToString());
                   

                    m_WorkThread = null;
                }
            }

            // ClearUIData and deleting the files under m_strSaveWiFiFilePath both run before the
            // form hides.
            ClearUIData();

            mUtilityManager.DeleteAllFile(m_strSaveWiFiFilePath);

            this.Hide();
            if (m_HintForm != null)
            {
                m_HintForm.SetHide();
            }

            if (m_ParentForm != null)
            {
                m_ParentForm.Refresh();
            }
            RootForm.m_bClose = false;
        }

        /// <summary>
        /// Closes the external HorusUVCView viewer. It kills the viewer only when exactly one
        /// instance is running; several matches are left alone, and none ends the one started here.
        /// </summary>
        private void Close_UVCView()
        {
            if (!bUVC_en)
                return;

            Process[] pDcView = Process.GetProcessesByName("HorusUVCView");
            if (pDcView.Length == 1)
                pDcView[0].Kill();
            // Mono lists the viewer under its runtime's name, not HorusUVCView, so the one started
            // here is ended directly.
            else if (pDcView.Length == 0 && !p.HasExited)
                p.Kill();

            // If p has a main window, that window also gets WM_CLOSE, followed by a one-second
            // pause.
            if (IntPtr.Zero != p.MainWindowHandle)
            {
                PostMessage(p.MainWindowHandle, WM_CLOSE, IntPtr.Zero, IntPtr.Zero);
                Thread.Sleep(1000);
            }
            // Clearing bUVC_en makes later calls return at the first check until the flag is set
            // again.
            bUVC_en = false;
        }

        /// <summary>
        /// To check the data is saved and not ened to ask user. (Click the back button)
        /// </summary>
        private void Button_Back_Click(object sender, EventArgs e)
        {
            // With any thumbnail loaded, the user must confirm leaving. The hint form drops
            // TopMost while the message box is open and gets it back on either answer.
            if (0 < m_ImgPanelList.Count)
            {
                m_HintForm.TopMost = false;
                if (MessageBox.Show(RootForm.m_LangList.GetString("Form_ImageAdd_NoSave"), "", MessageBoxButtons.YesNo,
                          MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    m_HintForm.TopMost = true;
                    return;
                }
                m_HintForm.TopMost = true;
            }

            // This is the same teardown as GoBackToParent, with some differences. It shows and
            // refreshes m_ImageAddModeForm instead of m_ParentForm, and closes the viewer only in
            // import mode 2. On an empty SSID it shows a fixed English prompt and does not log.
            RootForm.m_bClose = true;
            m_bClosed = true;
            if (null != m_ImageAddModeForm)
            {
                m_ImageAddModeForm.Show();
            }           
            m_bShowUI = false;
            if (2 == m_nImportImgMode)
            {
                Close_UVCView();
            }

            if (mRegeditManager.GetString(RootForm.m_strProductName, "EnableAutoConnect").Equals("1") && m_nImportImgMode == 3)
            {
                String strTempSSID = mRegeditManager.GetString(RootForm.m_strProductName, "LocalWifiSSID");
                String strTempAdapt = mRegeditManager.GetString(RootForm.m_strProductName, "LocalAdapt");
                if (mRegeditManager.GetString(RootForm.m_strProductName, "LocalInternetUseWifi").Equals("1"))
                {
                    if (strTempSSID.Equals(""))
                    {
                        MessageBox.Show("Please go to setting page and  set local internet data");
                    }
                    else
                    {
                        if (!m_WifiManager.GetNowSSID().Equals(strTempSSID))
                        {
                            if (false == m_WifiManager.DisConnect())
                            {
                                MessageBox.Show(RootForm.m_LangList.GetString("Strings_WifiDisconnectFail_Msg"), RootForm.m_LangList.GetString("Strings_Warn_Title"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                            else
                            {
                                if (false == m_WifiManager.Connect(strTempSSID, mRegeditManager.GetString(RootForm.m_strProductName, "LocalWifiPWD")))
                                {
                                    MessageBox.Show("Local Wi-Fi " + RootForm.m_LangList.GetString("Strings_WifiConnectFail_Msg"), RootForm.m_LangList.GetString("Strings_Warn_Title"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                            }
                        }
                    }
                }
                else
                {
                    if (false == m_WifiManager.DisConnect())
                    {
                        MessageBox.Show(RootForm.m_LangList.GetString("Strings_WifiDisconnectFail_Msg"), RootForm.m_LangList.GetString("Strings_Warn_Title"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else if (strTempAdapt.Equals(""))
                    {
                        MessageBox.Show(RootForm.m_LangList.GetString("Strings_NoAdapt_Msg"), RootForm.m_LangList.GetString("Strings_Warn_Title"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        // SetAutoIP and SetStaticIP get the adapter index from GetNetInfo. If that
                        // lookup fails, an empty index is passed.
                        WifiAdapterInfo TempInfo = new WifiAdapterInfo();
                        String strAdaptIndex = "";
                        if(m_WifiManager.GetNetInfo(strTempAdapt, ref TempInfo))
                        {
                            strAdaptIndex = TempInfo.strIndex;
                        }
                        String strTemp_IP = mRegeditManager.GetString(RootForm.m_strProductName, "LocalEnthernetIP");
                        String strTemp_Submask = mRegeditManager.GetString(RootForm.m_strProductName, "LocalEnthernetSubmask");
                        String strTemp_Gateway = mRegeditManager.GetString(RootForm.m_strProductName, "LocalEnthernetGateway");
                        String strTemp_DNS1 = mRegeditManager.GetString(RootForm.m_strProductName, "LocalEnthernetDNS1");
                        String strTemp_DNS2 = mRegeditManager.GetString(RootForm.m_strProductName, "LocalEnthernetDNS2");
                        if (strTemp_IP.Equals("0.0.0.0") || strTemp_IP.Equals(""))
                        {
                            if (false == m_WifiManager.SetAutoIP(strAdaptIndex))
                            {
                                MessageBox.Show("Dynamic ip" + RootForm.m_LangList.GetString("Strings_WifiConnectFail_Msg"), RootForm.m_LangList.GetString("Strings_Warn_Title"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                        else
                        {
                            if (false == m_WifiManager.SetStaticIP(strAdaptIndex, strTemp_IP, strTemp_Submask, strTemp_Gateway, strTemp_DNS1, strTemp_DNS2))
                            {
                                MessageBox.Show("Fix ip" + RootForm.m_LangList.GetString("Strings_WifiConnectFail_Msg"), RootForm.m_LangList.GetString("Strings_Warn_Title"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                    }
                }
            }

            // Unlike GoBackToParent, this path first waits until m_bRunThread is false. It pumps
            // the message queue with Application.DoEvents so the form keeps handling events while
            // it waits.
            if (null != m_WorkThread)
            {
                while (m_bRunThread)
                {
                    Application.DoEvents();
                }

                mRunLogManager.InsertLog(m_nImportImgMode.ToString() + " : do stop thread( thread status: " + m_WorkThread.ThreadState.ToString() + ")");
                if (m_WorkThread.IsAlive)
                {
                    m_WorkThread.IsBackground = true;
                    mRunLogManager.InsertLog(m_nImportImgMode.ToString() + " :" + m_WorkThread.ThreadState.ToString());


                    m_WorkThread = null;
                }
            }

            ClearUIData();
            mUtilityManager.DeleteAllFile(m_strSaveWiFiFilePath);

            this.Hide();
            if (m_HintForm != null)
            {
                m_HintForm.SetHide();
            }

            if (m_ImageAddModeForm != null)
            {
                m_ImageAddModeForm.Refresh();
            }
            RootForm.m_bClose = false;
        }

        /// <summary>
        /// m_bClosed copies the shared flag. While RootForm.m_bClose is true, the close comes from
        /// a teardown path or from the Application.Exit below, and it is allowed without asking.
        /// </summary>
        private void ImageAddForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            m_bClosed = RootForm.m_bClose;
			
            if (RootForm.m_bClose)
            {
                return;
            }

            // The flag is raised before the prompt, so the Application.Exit that follows a Yes
            // does not bring this prompt up a second time.
            RootForm.m_bClose = true;
            m_HintForm.TopMost = false;
            if (MessageBox.Show(RootForm.m_LangList.GetString("Strings_Close_Msg"), RootForm.m_LangList.GetString("Strings_Close_Title"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // On Yes, the handler waits for m_bRunThread to clear and then sets it true. It
                // closes the viewer if it is running, releases the worker thread as the other exit
                // paths do, and exits the application.
                while (m_bRunThread)
                {
                    Application.DoEvents();
                }

                m_bRunThread = true;

                if (bUVC_en)
                {
                    Close_UVCView();
                }

                if (null != m_WorkThread)
                {
                    mRunLogManager.InsertLog(m_nImportImgMode.ToString() + " : do stop thread( thread status: " + m_WorkThread.ThreadState.ToString() + ")");
                    if (m_WorkThread.IsAlive)
                    {
                        m_WorkThread.IsBackground = true;
                        mRunLogManager.InsertLog(m_nImportImgMode.ToString() + " :" + m_WorkThread.ThreadState.ToString());

                        m_WorkThread = null;
                    }
                }

                Application.Exit();
            }
            else
            {
                // On No, e.Cancel keeps the form open, and the shared flag and the hint form's
                // TopMost are restored.
                e.Cancel = true;
                RootForm.m_bClose = false;
                m_HintForm.TopMost = true;
            }
        }

        /// <summary>
        /// Whatever path led to the close, UI data and the files under m_strSaveWiFiFilePath are
        /// cleared again and m_EzShareManager is released.
        /// </summary>
        private void ImageAddForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_bClosed = true;

            ClearUIData();

            mUtilityManager.DeleteAllFile(m_strSaveWiFiFilePath);

            m_EzShareManager = null;
        }

    }
}
