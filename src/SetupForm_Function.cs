/*
 * Loads the setup form's controls from strings stored through mRegeditManager under
 * RootForm.m_strProductName, compares the controls with those stored values to detect unsaved
 * edits, and writes them back on save. ConstructUI chooses the sections from
 * RootForm.m_strSoftwareMode and the product name. Mode "A" builds the connection, unit and export
 * sections. Other modes build the PDF title and logo section and, except for SB1 products, the
 * network section. Button_Back_Click uses the Check methods to warn before leaving with unsaved
 * changes, and Button_Save_Click calls the matching Set methods. Logo edits happen on a logo.bak
 * copy beside the executable, and m_bHaveLogoImg and m_LogoCreateTime carry its state from
 * construct to check to save.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using Ghostscript.NET;
using Emgu.CV;

using EllaFen.Utility;
using EllaFen.FileMgr;

using System.Management;


namespace EllaFen
{
    public partial class SetupForm
    {
        /// <summary>
        /// Fills the auto-connect box, the wired or Wi-Fi choice, both SSID lists, the adapter list
        /// and the twenty Ethernet address boxes from stored strings. ConstructUI calls it only
        /// outside mode "A" and only for products other than SB1, the same condition SetAutoImport
        /// uses before writing these keys back.
        /// </summary>
        private void ConstructWifiSetup()
        {
            #region 是否自動連線


            // Only the exact string "0" leaves auto-connect unchecked. Any other stored text
            // checks it, so a value that was never written counts as enabled.
            if (mRegeditManager.GetString(RootForm.m_strProductName, "EnableAutoConnect").Equals("0"))
            {
                checkBox_AutoConnect.Checked = false;
            }
            else
            {
                checkBox_AutoConnect.Checked = true;
            }
            #endregion

            // As above, only "0" (the wired connection) unchecks the Wi-Fi choice.
            if (mRegeditManager.GetString(RootForm.m_strProductName, "LocalInternetUseWifi").Equals("0"))
            {
                radioButton_UseLocalEnthernet.Checked = true;
            }
            else
            {
                radioButton_UseLocalWifi.Checked = true;
            }

            // 取得無線網路卡的SSID
            List<string> strSSIDList = m_WifiManager.GetWifiSSID();

            // 清空SSID選項並重新Load可用SSID
            comboBox_WifiCardSSID.Items.Clear();
            // Both SSID combo boxes are cleared and refilled from the same scan, so the Wi-Fi card
            // and the local Wi-Fi choices offer identical names.
            comboBox_LocalWifiSSID.Items.Clear();
            for (int i = 0; i < strSSIDList.Count; i++)
            {
                comboBox_WifiCardSSID.Items.Add(strSSIDList[i]);
                comboBox_LocalWifiSSID.Items.Add(strSSIDList[i]);
            }

            // 設定預設選項為執行中SSID
            comboBox_WifiCardSSID.SelectedIndex = -1;
            comboBox_LocalWifiSSID.SelectedIndex = -1;
            // The selections are cleared before the saved SSIDs and passwords are assigned as
            // text, so the boxes show the stored values instead of a list item picked earlier.
            comboBox_WifiCardSSID.Text = mRegeditManager.GetString(RootForm.m_strProductName, "WifiCardSSID");
            TextBox_WiFiCardPWD.Text = mRegeditManager.GetString(RootForm.m_strProductName, "WifiCardPWD");
            comboBox_LocalWifiSSID.Text = mRegeditManager.GetString(RootForm.m_strProductName, "LocalWifiSSID");
            TextBox_LocalWifiPWD.Text = mRegeditManager.GetString(RootForm.m_strProductName, "LocalWifiPWD");
            // 取得網路介面清單
            List<string> strAdaptList = m_WifiManager.GetAdapter();

            // 清空卡名選項並重新Load可用網路卡
            comboBox_Adapt.Items.Clear();
            // Adapter names from m_WifiManager fill the adapter list. The next lines then apply
            // the same clear-then-set-text pattern used for the SSIDs.
            for (int i = 0; i < strAdaptList.Count; i++)
            {
                comboBox_Adapt.Items.Add(strAdaptList[i]);
            }

            // 設定預設選項為執行中介面
            comboBox_Adapt.SelectedIndex = -1;
            comboBox_Adapt.Text = mRegeditManager.GetString(RootForm.m_strProductName, "LocalAdapt");

            #region 乙太設定
            string strIP = mRegeditManager.GetString(RootForm.m_strProductName, "LocalEnthernetIP");
            string strSubmask = mRegeditManager.GetString(RootForm.m_strProductName, "LocalEnthernetSubmask");
            string strGateWay = mRegeditManager.GetString(RootForm.m_strProductName, "LocalEnthernetGateway");
            string strDNS1 = mRegeditManager.GetString(RootForm.m_strProductName, "LocalEnthernetDNS1");
            string strDNS2 = mRegeditManager.GetString(RootForm.m_strProductName, "LocalEnthernetDNS2");
            // An empty stored value leaves the four boxes as they are. Otherwise indices 0 to 3
            // are read, so the stored text must have at least four non-empty dot-separated parts.
            // SetAutoImport always writes four parts by filling blanks with "0".
            if (!strIP.Equals(""))
            {
                string[] strIPArray = strIP.Split(new string[] { "." }, StringSplitOptions.RemoveEmptyEntries);
                textBox_IP1.Text = strIPArray[0];
                textBox_IP2.Text = strIPArray[1];
                textBox_IP3.Text = strIPArray[2];
                textBox_IP4.Text = strIPArray[3];
            }
            if (!strSubmask.Equals(""))
            {
                string[] strSubmaskArray = strSubmask.Split(new string[] { "." }, StringSplitOptions.RemoveEmptyEntries);
                textBox_SubMask1.Text = strSubmaskArray[0];
                textBox_SubMask2.Text = strSubmaskArray[1];
                textBox_SubMask3.Text = strSubmaskArray[2];
                textBox_SubMask4.Text = strSubmaskArray[3];
            }
            if (!strGateWay.Equals(""))
            {
                string[] strGateWayArray = strGateWay.Split(new string[] { "." }, StringSplitOptions.RemoveEmptyEntries);
                textBox_Gateway1.Text = strGateWayArray[0];
                textBox_Gateway2.Text = strGateWayArray[1];
                textBox_Gateway3.Text = strGateWayArray[2];
                textBox_Gateway4.Text = strGateWayArray[3];
            }
            if (!strDNS1.Equals(""))
            {
                string[] strDNS1Array = strDNS1.Split(new string[] { "." }, StringSplitOptions.RemoveEmptyEntries);
                textBox_DNS11.Text = strDNS1Array[0];
                textBox_DNS12.Text = strDNS1Array[1];
                textBox_DNS13.Text = strDNS1Array[2];
                textBox_DNS14.Text = strDNS1Array[3];
            }

            if (!strDNS2.Equals(""))
            {
                string[] strDNS2Array = strDNS2.Split(new string[] { "." }, StringSplitOptions.RemoveEmptyEntries);
                textBox_DNS21.Text = strDNS2Array[0];
                textBox_DNS22.Text = strDNS2Array[1];
                textBox_DNS23.Text = strDNS2Array[2];
                textBox_DNS24.Text = strDNS2Array[3];
            }
            #endregion
        }
       
        /// <summary>
        /// Returns true only when all nine FTP and SQL boxes equal their stored strings, and
        /// returns false at the first mismatch. String.Equals(string) is ordinal, so a change in
        /// letter case or a trailing space counts as an unsaved edit. Button_Back_Click uses this
        /// only in mode "A".
        /// </summary>
        private bool CheckConnect()
        {
            if (!TextBox_FTPURL.Text.Equals(mRegeditManager.GetString(RootForm.m_strProductName, "FtpURL")))
            {
                return false;
            }

            if (!TextBox_FTPPort.Text.Equals(mRegeditManager.GetString(RootForm.m_strProductName, "FtpPort")))
            {
                return false;
            }

            if (!TextBox_FTPName.Text.Equals(mRegeditManager.GetString(RootForm.m_strProductName, "FtpName")))
            {
                return false;
            }

            if (!TextBox_FTPPassword.Text.Equals(mRegeditManager.GetString(RootForm.m_strProductName, "FtpPassword")))
            {
                return false;
            }

            if (!TextBox_SQLURL.Text.Equals(mRegeditManager.GetString(RootForm.m_strProductName, "SQLURL")))
            {
                return false;
            }

            if (!TextBox_SQLPort.Text.Equals(mRegeditManager.GetString(RootForm.m_strProductName, "SQLPort")))
            {
                return false;
            }

            if (!TextBox_SQLName.Text.Equals(mRegeditManager.GetString(RootForm.m_strProductName, "SQLName")))
            {
                return false;
            }

            if (!TextBox_SQLPassword.Text.Equals(mRegeditManager.GetString(RootForm.m_strProductName, "SQLPassword")))
            {
                return false;
            }

            if (!TextBox_SQLDBName.Text.Equals(mRegeditManager.GetString(RootForm.m_strProductName, "SQLDBName")))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Fills the company and division titles, shrinks Panel_Export for each hidden division,
        /// copies the logo into logo.bak for editing, and places the default-folder panel under the
        /// export panel. This runs only outside mode "A".
        /// </summary>
        private void ConstructPDFSetup()
        {
            TextBox_CompanyTitle.Text = mRegeditManager.GetString(RootForm.m_strProductName, "Title_Company");

            // The height is reset to its stored original first, because each hidden division below
            // subtracts from the current height. Without the reset, a second call would shrink the
            // panel again.
            Panel_Export.Size = new Size(Panel_Export.Width, m_nExportPanelOriHeight);

            // m_bDivision holds five flags, one per title panel. Each false flag hides its panel
            // and subtracts that panel's height. For example, with an original height of 300,
            // panels of 40 and two divisions off, the panel ends at 220.
            if (m_bDivision[0] == true)
            {
                Panel_EyeTitle.Visible = true;
                TextBox_EyeTitle.Text = mRegeditManager.GetString(RootForm.m_strProductName, "Title_Eye");
            }
            else
            {
                // 將標題部分拿掉
                Panel_EyeTitle.Visible = false;
                // 外框的高度 - Title高度
                Panel_Export.Size = new Size(Panel_Export.Width, Panel_Export.Height - Panel_EyeTitle.Height);
            }

            if (m_bDivision[1] == true)
            {
                Panel_SkinTitle.Visible = true;
                TextBox_SkinTitle.Text = mRegeditManager.GetString(RootForm.m_strProductName, "Title_Skin");
            }
            else
            {
                Panel_SkinTitle.Visible = false;
                Panel_Export.Size = new Size(Panel_Export.Width, Panel_Export.Height - Panel_SkinTitle.Height);
            }

            if (m_bDivision[2] == true)
            {
                Panel_ENTTitle.Visible = true;
                TextBox_ENTTitle.Text = mRegeditManager.GetString(RootForm.m_strProductName, "Title_ENT");
            }
            else
            {
                Panel_ENTTitle.Visible = false;
                Panel_Export.Size = new Size(Panel_Export.Width, Panel_Export.Height - Panel_ENTTitle.Height);
            }

            if (m_bDivision[3] == true)
            {
                Panel_EndTitle.Visible = true;
                TextBox_EndTitle.Text = mRegeditManager.GetString(RootForm.m_strProductName, "Title_End");
            }
            else
            {
                Panel_EndTitle.Visible = false;
                Panel_Export.Size = new Size(Panel_Export.Width, Panel_Export.Height - Panel_EndTitle.Height);
            }

            if (m_bDivision[4] == true)
            {
                Panel_OralTitle.Visible = true;
                TextBox_OralTitle.Text = mRegeditManager.GetString(RootForm.m_strProductName, "Title_Oral");
            }
            else
            {
                Panel_OralTitle.Visible = false;
                Panel_Export.Size = new Size(Panel_Export.Width, Panel_Export.Height - Panel_OralTitle.Height);
            }

            //  讀取Logo檔名
            string strLogoPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\Logo\\logo.jpg";
            string strLogoPath_Bak = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\Logo\\logo.bak";

            // 檢查是否存在
            if (File.Exists(strLogoPath))
            {
                // An existing logo.jpg is copied over logo.bak. The preview and any edits then
                // work on the backup, and logo.jpg is only replaced when SetPDFSetup runs.
                File.Copy(strLogoPath, strLogoPath_Bak, true);
                Button_DeleteImg.Visible = true;
                // m_bHaveLogoImg tells SetPDFSetup whether to copy the backup over logo.jpg or to
                // delete logo.jpg.
                m_bHaveLogoImg = true;
            }
            else
            {
                // With no logo.jpg, the built-in image is written to the backup so the preview
                // still has a picture. m_bHaveLogoImg stays false, so a save deletes logo.jpg
                // instead of copying this placeholder over it.
                // GDI+ opens the file natively, where MONO_IOMAP does not map backslashes.
                UseImage.Logo1.Save(strLogoPath_Bak.Replace('\\', Path.DirectorySeparatorChar));
                Button_DeleteImg.Visible = false;
                m_bHaveLogoImg = false;
            }
            

            // 讀取Logo檔案
            this.PictureBox_CompanyLogo.Image = null;
            // The preview is loaded from the backup, not from logo.jpg, so it shows the same file
            // that edits and saves use.
            PictureBox_CompanyLogo.Image = mImgFileManager.GetImageByFullPath(strLogoPath_Bak);
            // The backup's last write time is kept so that CheckPDFSetup can tell whether logo.bak
            // has been rewritten since this load.
            m_LogoCreateTime = File.GetLastWriteTime(strLogoPath_Bak);

            // The default-folder panel goes 10 pixels below the export panel's bottom edge. This
            // line must follow the height changes above, or it would use the unshrunk height.
            Panel_ExportDefaultFolder.Location = new Point(Panel_Export.Location.X, Panel_Export.Location.Y + Panel_Export.Height + 10);

            // Same mapping as in ConstructExportSetup: only "0" unchecks the default-folder
            // option.
            if (mRegeditManager.GetString(RootForm.m_strProductName, "ExportUseDefaultFolder").Equals("0"))
            {
                CheckBox_EnableDefaultFolder.Checked = false;
            }
            else
            {
                CheckBox_EnableDefaultFolder.Checked = true;
            }

            TextBox_DefaultFolder.Text = mRegeditManager.GetString(RootForm.m_strProductName, "ExportDefaultFolder");
        }

        /// <summary>
        /// Loads only the default-folder option and path. Mode "A" uses this instead of
        /// ConstructPDFSetup, which loads the same two values along with the titles and logo.
        /// </summary>
        private void ConstructExportSetup()
        {
            if (mRegeditManager.GetString(RootForm.m_strProductName, "ExportUseDefaultFolder").Equals("0"))
            {
                CheckBox_EnableDefaultFolder.Checked = false;
            }
            else
            {
                CheckBox_EnableDefaultFolder.Checked = true;
            }

            TextBox_DefaultFolder.Text = mRegeditManager.GetString(RootForm.m_strProductName, "ExportDefaultFolder");
        }

        /// <summary>
        /// Returns true only when the company title, the title of each shown division, the
        /// default-folder option and path, and the logo backup's write time all match what was
        /// stored or recorded. Titles of hidden divisions are skipped, so their box text never
        /// counts as a change.
        /// </summary>
        private bool CheckPDFSetup()
        {
            if (!TextBox_CompanyTitle.Text.Equals(mRegeditManager.GetString(RootForm.m_strProductName, "Title_Company")))
            {
                return false;
            }

            if (m_bDivision[0] == true &&
                !TextBox_EyeTitle.Text.Equals(mRegeditManager.GetString(RootForm.m_strProductName, "Title_Eye")))
            {
                return false;
            }

            if (m_bDivision[1] == true &&
                !TextBox_SkinTitle.Text.Equals(mRegeditManager.GetString(RootForm.m_strProductName, "Title_Skin")))
            {
                return false;
            }

            if (m_bDivision[2] == true &&
                !TextBox_ENTTitle.Text.Equals(mRegeditManager.GetString(RootForm.m_strProductName, "Title_ENT")))
            {
                return false;
            }

            if (m_bDivision[3] == true &&
                !TextBox_EndTitle.Text.Equals(mRegeditManager.GetString(RootForm.m_strProductName, "Title_End")))
            {
                return false;
            }

            if (m_bDivision[4] == true &&
                !TextBox_OralTitle.Text.Equals(mRegeditManager.GetString(RootForm.m_strProductName, "Title_Oral")))
            {
                return false;
            }

            // The stored flag is read the same way as on load: "0" means unchecked and anything
            // else means checked. A mismatch in either direction is an unsaved change.
            if (mRegeditManager.GetString(RootForm.m_strProductName, "ExportUseDefaultFolder").Equals("0"))
            {
                if (CheckBox_EnableDefaultFolder.Checked == true)
                {
                    return false;
                }
            }
            else
            {
                if (CheckBox_EnableDefaultFolder.Checked == false)
                {
                    return false;
                }
            }

            if (!TextBox_DefaultFolder.Text.Equals(mRegeditManager.GetString(RootForm.m_strProductName, "ExportDefaultFolder")))
            {
                return false;
            }

            //  讀取Logo檔名
            string strLogoPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\Logo\\logo.bak";
            // If logo.bak has been written since ConstructPDFSetup or the last SetPDFSetup, its
            // time differs from m_LogoCreateTime and the page counts as changed.
            DateTime dtAfter = File.GetLastWriteTime(strLogoPath);

            if (!dtAfter.Equals(m_LogoCreateTime))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// strUnit is cleared before loading, so the box shows no value carried over from an
        /// earlier load if the loaded parameters leave it unset.
        /// </summary>
        private void ConstructUnit()
        {
            m_Params.strUnit = "";
            mMIMSParamsManagers.LoadParams(ref m_Params);

            TextBox_NowUnit.Text = m_Params.strUnit;
        }

        /// <summary>
        /// The parameters are reloaded on each check, so the box is compared with the unit as
        /// currently saved. The reload also overwrites m_Params.
        /// </summary>
        private bool CheckUnit()
        {
            mMIMSParamsManagers.LoadParams(ref m_Params);

            if (!TextBox_NowUnit.Text.Equals(m_Params.strUnit))
            {
                return false;
            }

            return true;
        }


        // 旗標  +  語系界面
        public void ConstructUI()
        {
            // Auto-import settings are built in every mode. The remaining steps depend on the mode
            // and the product name.
            ConstructAutoImport();

            // In mode "A" the connection, unit and export sections are built, the PDF, rename-PDF
            // and other panels are hidden, and the remaining panels are moved up into the freed
            // space.
            if (RootForm.m_strSoftwareMode.Equals("A"))
            {
                ConstructConnect();
                ConstructUnit();
                ConstructExportSetup();

                Panel_Export.Hide();
                Panel_RenamePDF.Hide();
                panel_Other.Hide();

                // The default-folder panel takes the hidden export panel's position. Both rename
                // panels are then placed directly below it, at the same Y offset.
                Panel_ExportDefaultFolder.Location = Panel_Export.Location;
                Panel_RenameImg.Location = new Point(
                    Panel_Export.Location.X, 
                    Panel_Export.Location.Y + Panel_ExportDefaultFolder.Size.Height);
                
                Panel_MainRename.Location = new Point(
                    Panel_ExportDefaultFolder.Location.X, 
                    Panel_ExportDefaultFolder.Location.Y + Panel_ExportDefaultFolder.Size.Height);

                // The unit list is emptied and disabled, so in this mode the unit can only be
                // changed through TextBox_NowUnit.
                ComboBox_AllUnit.Items.Clear();
                ComboBox_AllUnit.Text = "";
                ComboBox_AllUnit.Enabled = false;            
                Label_Lience.Text = RootForm.m_strProductVersion;

                panel_WifiConnectSetting.Hide();
                // Returning here skips ConstructPDFSetup, the tab removal and the network setup.
                // SetAutoImport and Button_Save_Click make the same mode split.
                return;
            }

            ConstructPDFSetup();
                        
            // Setting Parent to null removes these tab pages from their tab control, so the
            // connection and unit tabs appear only in mode "A".
            TabPage_Connect.Parent = null;
            TabPage_Unit.Parent = null;

            Label_Lience.Text = RootForm.m_strProductVersion;

            
            // For SB1 products the ezShare panel and the network panel are hidden, and
            // ConstructWifiSetup is not called. SetAutoImport then skips the network keys for the
            // same products.
            if ((RootForm.m_strProductName.Equals("Free_SB1")) || (RootForm.m_strProductName.Equals("SB1")))
            {
                Panel_UseEzShare.Hide();
                // With AutoCheck off, clicks do not toggle the box, so for SB1 products the
                // Ellafen logo option stays off.
                this.checkBox_HideEllafenLogo.AutoCheck = false;
                this.checkBox_HideEllafenLogo.Checked = false;
                panel_WifiConnectSetting.Hide();
            }
            else
            {
                ConstructWifiSetup();

                // The Ethernet panel is placed at the local Wi-Fi panel's position, so both occupy
                // the same spot on the page.
                panel_EnthernetSetting.Location = panel_LocalWifiSetting.Location;
            }

            return;
        }
        #region Form Event


        /// <summary>
        /// RootForm.m_bClose guards against re-entry. It is set before the prompt, so when
        /// Application.Exit closes forms and raises FormClosing again, this handler returns at once
        /// instead of asking twice. Button_Back_Click also sets it while switching forms.
        /// </summary>
        private void SetupForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (RootForm.m_bClose == true)
            {
                return;
            }
            else
            {
                RootForm.m_bClose = true;
            }

            if (MessageBox.Show(RootForm.m_LangList.GetString("Strings_Close_Msg"),
                RootForm.m_LangList.GetString("Strings_Close_Title"),
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Exits the whole application, not just this form. The flag stays true so that the
                // closing events raised during the exit pass through without prompting.
                Application.Exit();
            }
            else
            {
                // Cancel keeps the form open. The flag is cleared so that the next close request
                // shows the question again.
                e.Cancel = true;
                RootForm.m_bClose = false;
            }
        }

        private void SetupForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // After close the division flags are gone. ConstructPDFSetup, CheckPDFSetup and
            // SetPDFSetup all index m_bDivision, so it must be assigned again before any of them
            // runs.
            m_bDivision = null;
        }

        /// <summary>
        /// Leaves the setup page. If any check for the current mode reports a difference, the user
        /// is asked to confirm leaving without saving, and a No keeps the form open. Otherwise,
        /// outside mode "A", logo.bak is removed, and then the parent form is shown and this form
        /// hidden.
        /// </summary>
        private void Button_Back_Click(object sender, EventArgs e)
        {
            if (RootForm.m_strSoftwareMode.Equals("A"))
            {
                // The || operators stop at the first failed check, so CheckUnit's reload of the
                // parameters runs only when the earlier checks pass.
                if ((!CheckAutoImport()) ||
                    (!CheckConnect()) ||
                    (!CheckUnit()))
                {
                    if (MessageBox.Show(RootForm.m_LangList.GetString("Form_Setup_NottoSave"), "",
                       MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    {
                        return;
                    }
                }
            }
            else
            {
                if ((!CheckAutoImport()) ||
                    (!CheckPDFSetup()))
                {
                    if (MessageBox.Show(RootForm.m_LangList.GetString("Form_Setup_NottoSave"), "",
                       MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    {
                        return;
                    }
                }

                //  讀取Logo備份檔
                string strLogoPath_Bak = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\Logo\\logo.bak";

                try
                {
                    // The backup is deleted whether or not the changes were saved, and errors are
                    // ignored. A saved logo already lives in logo.jpg, and ConstructPDFSetup
                    // recreates the backup on the next load.
                    File.Delete(strLogoPath_Bak);
                }
                catch (Exception) { }
            }

            // The flag is held true while the parent is shown and this form is hidden, so a
            // FormClosing raised in that span returns without prompting. It is cleared again at
            // the end.
            RootForm.m_bClose = true;

            if (m_ParentForm != null)
                m_ParentForm.Show();

            this.Hide();

            if (m_ParentForm != null)
                m_ParentForm.Refresh();

            RootForm.m_bClose = false;
        }

        /// <summary>
        /// Levels -1 and 3 open m_ManagerAddForm directly, using this form's size and position.
        /// Every other level opens m_ManagerListForm at this form's position and passes
        /// m_ManagerAddForm along. Either way this form hides afterwards.
        /// </summary>
        private void Button_EditUser_Click(object sender, EventArgs e)
        {
            if (m_nUserLevel == -1 || m_nUserLevel == 3)
            {
                m_ManagerAddForm.SetFormToUse(this, null);
                m_ManagerAddForm.SetParams(false, true, false, m_nUserID, m_nUserID);
                m_ManagerAddForm.ConstructUI();
                m_ManagerAddForm.StartPosition = FormStartPosition.Manual;
                m_ManagerAddForm.Width = this.Width;
                m_ManagerAddForm.Height = this.Height;
                m_ManagerAddForm.FormBorderStyle = FormBorderStyle.FixedDialog;
                m_ManagerAddForm.Location = new System.Drawing.Point(this.Location.X, this.Location.Y);
                m_ManagerAddForm.Show();
            }
            else
            {
                m_ManagerListForm.SetFormToUse(this, m_ManagerAddForm);
                // The first argument is true only for levels 0 and 1.
                m_ManagerListForm.SetParams((m_nUserLevel == 0 || m_nUserLevel == 1) ? true : false, m_nUserLevel, m_nUserID);
                m_ManagerListForm.ConstructUI();
                m_ManagerListForm.StartPosition = FormStartPosition.Manual;
                m_ManagerListForm.FormBorderStyle = FormBorderStyle.FixedDialog;
                m_ManagerListForm.Location = new System.Drawing.Point(this.Location.X, this.Location.Y);
                m_ManagerListForm.Show();
            }
            this.Hide();
        }

        // 選擇路徑
        private void Button_ImportPath_Click(object sender, EventArgs e)
        {
            // The dialog starts in the current import path when that folder exists. It returns
            // early on Cancel or when the chosen folder does not exist.
            FolderBrowserDialog FolderBrowser_File = new FolderBrowserDialog();

            if (Directory.Exists(TextBox_ImportPath.Text))
            {
                FolderBrowser_File.SelectedPath = TextBox_ImportPath.Text;
            }

            if (FolderBrowser_File.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            if ((!Directory.Exists(FolderBrowser_File.SelectedPath)))
            {
                return;
            }

            string strPath = FolderBrowser_File.SelectedPath;

            // A trailing backslash is added when missing. For example, "C:\Images" becomes
            // "C:\Images\", while "C:\" is left as it is.
            if (!strPath.Substring(strPath.Length - 1, 1).Equals("\\"))
            {
                strPath += "\\";
            }

            TextBox_ImportPath.Text = strPath;
            
            // This is a relative path, so config.ini is created in whatever the current directory
            // is at the time of the call.
            string strConfigPath = "config.ini";

            // 寫入檔案
            UpdateConfigFile(strConfigPath, strPath);
        }

        /// <summary>
        /// Recreates the config file with a "[Setting]" section and one "StillPath=" line, for
        /// example "StillPath=C:\Images\". It returns false only when deleting the old file fails.
        /// An exception while writing is logged and the method still returns true. SetNowDirectory
        /// runs on both return paths.
        /// </summary>
        private bool UpdateConfigFile(string ConfigPath, string strData)
        {
            // 重建組態檔
            if (File.Exists(ConfigPath))
            {
                try
                {
                    File.Delete(ConfigPath);
                }
                catch (Exception ex)
                {
                    mLogManager.InsertLog(ex.Message);
                    mUtilityManager.SetNowDirectory();
                    return false;
                }
            }

            // 寫入EZShare組態檔
            using (FileStream fs = new FileStream(ConfigPath, FileMode.CreateNew))
            {
                // Encoding.Unicode writes UTF-16 little-endian with a byte order mark.
                using (StreamWriter writer = new StreamWriter(fs, Encoding.Unicode))
                {
                    try
                    {
                        writer.WriteLine("[Setting]");
                        writer.WriteLine("StillPath=" + strData);
                    }
                    catch (Exception ex)
                    {
                        mLogManager.InsertLog(ex.Message);
                    }
                }
            }

            mUtilityManager.SetNowDirectory();
            return true;
        }

        #endregion

        #region Form Function

        /// <summary>
        /// Writes the import paths and the option flags, each stored as "1" or "0". Outside mode
        /// "A" and for products other than SB1, it also writes the network settings loaded by
        /// ConstructWifiSetup.
        /// </summary>
        private void SetAutoImport()
        {
            // 進件路徑
            mRegeditManager.SetString(RootForm.m_strProductName, "ImportPath", TextBox_ImportPath.Text);
            mRegeditManager.SetString(RootForm.m_strProductName, "ImportManualPath", TextBox_ManualImportPath.Text);

            if (CheckBox_UseEzShare.Checked == true)
            {
                mRegeditManager.SetString(RootForm.m_strProductName, "UsingWifiCard", "1");

                // UsingMCard and UsingEZShare are written as an exclusive pair only while the
                // Wi-Fi card box is checked. When it is unchecked, both keys keep their previous
                // values.
                if (radioButton_Mcard.Checked)
                {
                    mRegeditManager.SetString(RootForm.m_strProductName, "UsingMCard", "1");
                    mRegeditManager.SetString(RootForm.m_strProductName, "UsingEZShare", "0");
                }
                else
                {
                    mRegeditManager.SetString(RootForm.m_strProductName, "UsingMCard", "0");
                    mRegeditManager.SetString(RootForm.m_strProductName, "UsingEZShare", "1");
                }
            }
            else
            {
                mRegeditManager.SetString(RootForm.m_strProductName, "UsingWifiCard", "0");
            }

            if (checkBox_AddMark.Checked)
            {
                mRegeditManager.SetString(RootForm.m_strProductName, "ImageAddMark", "1");
            }
            else
            {
                mRegeditManager.SetString(RootForm.m_strProductName, "ImageAddMark", "0");
            }

            // For SB1 products ConstructUI turns AutoCheck off and unchecks this box, so "0" is
            // stored for them.
            if (checkBox_HideEllafenLogo.Checked)
            {
                mRegeditManager.SetString(RootForm.m_strProductName, "ReportHideEllafen", "1");
            }
            else
            {
                mRegeditManager.SetString(RootForm.m_strProductName, "ReportHideEllafen", "0");
            }

            // These are the same mode and product tests as in ConstructUI. In mode A and for SB1
            // products the network fields are never loaded, so they are not written either.
            if ((!RootForm.m_strSoftwareMode.Equals("A")) && (!RootForm.m_strProductName.Equals("SB1")) && (!RootForm.m_strProductName.Equals("Free_SB1")))
            {
                #region 網路設定
                if (checkBox_AutoConnect.Checked == true)
                {
                    mRegeditManager.SetString(RootForm.m_strProductName, "EnableAutoConnect", "1");
                }
                else
                {
                    mRegeditManager.SetString(RootForm.m_strProductName, "EnableAutoConnect", "0");
                }
                if (radioButton_UseLocalWifi.Checked)
                {
                    mRegeditManager.SetString(RootForm.m_strProductName, "LocalInternetUseWifi", "1");
                }
                else
                {
                    mRegeditManager.SetString(RootForm.m_strProductName, "LocalInternetUseWifi", "0");
                }
                mRegeditManager.SetString(RootForm.m_strProductName, "WifiCardSSID", comboBox_WifiCardSSID.Text);
                mRegeditManager.SetString(RootForm.m_strProductName, "WifiCardPWD", TextBox_WiFiCardPWD.Text);
                mRegeditManager.SetString(RootForm.m_strProductName, "LocalWifiSSID", comboBox_LocalWifiSSID.Text);
                mRegeditManager.SetString(RootForm.m_strProductName, "LocalWifiPWD", TextBox_LocalWifiPWD.Text);
                // This stores the adapter's name, as ConstructWifiSetup shows it and GetNetInfo
                // looks it up.
                mRegeditManager.SetString(RootForm.m_strProductName, "LocalAdapt", comboBox_Adapt.Text);
                string strIP = (textBox_IP1.Text.Trim().Equals("") ? "0" : textBox_IP1.Text) +
                    "." + (textBox_IP2.Text.Trim().Equals("") ? "0" : textBox_IP2.Text) +
                    "." + (textBox_IP3.Text.Trim().Equals("") ? "0" : textBox_IP3.Text) +
                    "." + (textBox_IP4.Text.Trim().Equals("") ? "0" : textBox_IP4.Text);
                mRegeditManager.SetString(RootForm.m_strProductName, "LocalEnthernetIP", strIP);
                string strSubmast = (textBox_SubMask1.Text.Trim().Equals("") ? "0" : textBox_SubMask1.Text) +
                    "." + (textBox_SubMask2.Text.Trim().Equals("") ? "0" : textBox_SubMask2.Text) +
                    "." + (textBox_SubMask3.Text.Trim().Equals("") ? "0" : textBox_SubMask3.Text) +
                    "." + (textBox_SubMask4.Text.Trim().Equals("") ? "0" : textBox_SubMask4.Text);
                mRegeditManager.SetString(RootForm.m_strProductName, "LocalEnthernetSubmask", strSubmast);
                string strGateway = (textBox_Gateway1.Text.Trim().Equals("") ? "0" : textBox_Gateway1.Text) +
                    "." + (textBox_Gateway2.Text.Trim().Equals("") ? "0" : textBox_Gateway2.Text) +
                    "." + (textBox_Gateway3.Text.Trim().Equals("") ? "0" : textBox_Gateway3.Text) +
                    "." + (textBox_Gateway4.Text.Trim().Equals("") ? "0" : textBox_Gateway4.Text);
                mRegeditManager.SetString(RootForm.m_strProductName, "LocalEnthernetGateway", strGateway);
                string strDNS1 = (textBox_DNS11.Text.Trim().Equals("") ? "0" : textBox_DNS11.Text) +
                    "." + (textBox_DNS12.Text.Trim().Equals("") ? "0" : textBox_DNS12.Text) +
                    "." + (textBox_DNS13.Text.Trim().Equals("") ? "0" : textBox_DNS13.Text) +
                    "." + (textBox_DNS14.Text.Trim().Equals("") ? "0" : textBox_DNS14.Text);
                mRegeditManager.SetString(RootForm.m_strProductName, "LocalEnthernetDNS1", strDNS1);
                string strDNS2 = (textBox_DNS21.Text.Trim().Equals("") ? "0" : textBox_DNS21.Text) +
                    "." + (textBox_DNS22.Text.Trim().Equals("") ? "0" : textBox_DNS22.Text) +
                    "." + (textBox_DNS23.Text.Trim().Equals("") ? "0" : textBox_DNS23.Text) +
                    "." + (textBox_DNS24.Text.Trim().Equals("") ? "0" : textBox_DNS24.Text);
                mRegeditManager.SetString(RootForm.m_strProductName, "LocalEnthernetDNS2", strDNS2);
                #endregion
            }
        }

        /// <summary>
        /// Writes the same nine FTP and SQL keys that CheckConnect compares, taking each value
        /// directly from its text box.
        /// </summary>
        private void SetConnect()
        {
            //  Ftp 圖像進件
            mRegeditManager.SetString(RootForm.m_strProductName, "FtpURL", TextBox_FTPURL.Text);
            mRegeditManager.SetString(RootForm.m_strProductName, "FtpPort", TextBox_FTPPort.Text);
            mRegeditManager.SetString(RootForm.m_strProductName, "FtpName", TextBox_FTPName.Text);
            mRegeditManager.SetString(RootForm.m_strProductName, "FtpPassword", TextBox_FTPPassword.Text);

            // SQL
            mRegeditManager.SetString(RootForm.m_strProductName, "SQLURL", TextBox_SQLURL.Text);
            mRegeditManager.SetString(RootForm.m_strProductName, "SQLPort", TextBox_SQLPort.Text);
            mRegeditManager.SetString(RootForm.m_strProductName, "SQLName", TextBox_SQLName.Text);
            mRegeditManager.SetString(RootForm.m_strProductName, "SQLPassword", TextBox_SQLPassword.Text);
            mRegeditManager.SetString(RootForm.m_strProductName, "SQLDBName", TextBox_SQLDBName.Text);
        }

        /// <summary>
        /// The parameters are loaded first, so only strUnit is replaced and every other field is
        /// saved back as it was loaded.
        /// </summary>
        private void SetUnit()
        {
            mMIMSParamsManagers.LoadParams(ref m_Params);

            m_Params.strUnit = TextBox_NowUnit.Text;

            mMIMSParamsManagers.SaveParams(ref m_Params);
        }

        /// <summary>
        /// Writes the company title and the title of each shown division. Keys for hidden divisions
        /// are left untouched. The default-folder settings and the logo follow.
        /// </summary>
        private void SetPDFSetup()
        {
            mRegeditManager.SetString(RootForm.m_strProductName, "Title_Company", TextBox_CompanyTitle.Text);

            if (m_bDivision[0] == true)
                mRegeditManager.SetString(RootForm.m_strProductName, "Title_Eye", TextBox_EyeTitle.Text);

            if (m_bDivision[1] == true)
                mRegeditManager.SetString(RootForm.m_strProductName, "Title_Skin", TextBox_SkinTitle.Text);

            if (m_bDivision[2] == true)
                mRegeditManager.SetString(RootForm.m_strProductName, "Title_ENT", TextBox_ENTTitle.Text);

            if (m_bDivision[3] == true)
                mRegeditManager.SetString(RootForm.m_strProductName, "Title_End", TextBox_EndTitle.Text);

            if (m_bDivision[4] == true)
                mRegeditManager.SetString(RootForm.m_strProductName, "Title_Oral", TextBox_OralTitle.Text);

            if (CheckBox_EnableDefaultFolder.Checked)
            {
                mRegeditManager.SetString(RootForm.m_strProductName, "ExportUseDefaultFolder", "1");
            }
            else
            {
                mRegeditManager.SetString(RootForm.m_strProductName, "ExportUseDefaultFolder", "0");
            }

            mRegeditManager.SetString(RootForm.m_strProductName, "ExportDefaultFolder", TextBox_DefaultFolder.Text);

            //  讀取Logo檔名
            string strLogoPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\Logo\\logo.jpg";
            string strLogoPath_Bak = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\Logo\\logo.bak";

            // 確認有無圖片
            if (m_bHaveLogoImg)
            {
                try
                {
                    File.Copy(strLogoPath_Bak, strLogoPath, true);
                }
                catch (Exception) { }
            }
            else
            {
                try
                {
                    File.Delete(strLogoPath);
                }
                catch (Exception) { }
            }

            // The backup time is recorded again, so CheckPDFSetup treats the logo as saved from
            // this point on.
            m_LogoCreateTime = File.GetLastWriteTime(strLogoPath_Bak);

        }

        /// <summary>
        /// Writes only the default-folder option and path. This is the mode "A" counterpart of the
        /// matching part of SetPDFSetup.
        /// </summary>
        private void SetExportSetup()
        {
            if (CheckBox_EnableDefaultFolder.Checked)
            {
                mRegeditManager.SetString(RootForm.m_strProductName, "ExportUseDefaultFolder", "1");
            }
            else
            {
                mRegeditManager.SetString(RootForm.m_strProductName, "ExportUseDefaultFolder", "0");
            }

            mRegeditManager.SetString(RootForm.m_strProductName, "ExportDefaultFolder", TextBox_DefaultFolder.Text);
        }

        /// <summary>
        /// SetAutoImport runs in every mode, and the remaining Set methods follow the same "A"
        /// split as ConstructUI and Button_Back_Click. The success message is shown regardless of
        /// what those methods did.
        /// </summary>
        private void Button_Save_Click(object sender, EventArgs e)
        {
            SetAutoImport();

            if (RootForm.m_strSoftwareMode.Equals("A"))
            {
                SetConnect();
                SetUnit();
                SetExportSetup();
            }
            else
            {
                SetPDFSetup();
            }

            MessageBox.Show(RootForm.m_LangList.GetString("Form_Setup_Save_OK"), "",
                   MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Setting Handled discards the keystroke. Control characters pass, so Backspace still
        /// works and so does the Ctrl+V keystroke. char.IsDigit also accepts Unicode decimal digits
        /// outside 0 to 9.
        /// </summary>
        private void TextBox_FTPPort_KeyPress(object sender, KeyPressEventArgs e)
        {
            //只允許輸入數字，但不允許輸入小數點
            if (!(char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar)))
                 e.Handled = true;
        }

        /// <summary>
        /// Accepts control characters and any character for which char.IsLetterOrDigit is true,
        /// which includes letters from non-Latin scripts. Spaces and punctuation are discarded.
        /// </summary>
        private void TextBox_FTPName_KeyPress(object sender, KeyPressEventArgs e)
        {
            //只允許英文字母及數字
            if (!(char.IsControl(e.KeyChar) || char.IsLetterOrDigit(e.KeyChar)))
                e.Handled = true;
        }
        #endregion
    }

}
