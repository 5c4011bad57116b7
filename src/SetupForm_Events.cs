/*
 * Event handlers behind the setup form cover keyboard filtering, backup export and restore, the
 * company logo, the department list and the network and Wi-Fi panels. Backup export zips the
 * Database folder beside the executable into a chosen .mbak file, and restore swaps that folder
 * for an archive's contents. The logo handlers keep the custom picture in Logo\logo.bak beside the
 * executable and keep m_bHaveLogoImg and the delete button in step with it. Every user message
 * text comes from RootForm.m_LangList, and caught exceptions are written through
 * mLogManager.InsertLog rather than rethrown.
 */
namespace EllaFen
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Reflection;
    using System.Text;
    using System.Windows.Forms;

    using EllaFen.FileMgr;
    using EllaFen.Network;

    /// <summary>
    /// Form that sets the different device parameters
    /// </summary>
    public partial class SetupForm : Form
    {

        #region TextBox Events

        private void TextBox_FTPURL_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                if (!e.KeyChar.Equals('.'))
                {
                    // Setting Handled tells the TextBox to drop the character, so it is never
                    // inserted.
                    e.Handled = true;
                }
            }
        }

        #endregion

        #region  Button Events

        /// <summary>
        /// The hand cursor here and the default cursor in the MouseLeave handler form a pair, so
        /// the back button looks clickable only while the pointer is over it.
        /// </summary>
        private void Button_Back_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void Button_Back_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void Button_ExportBackup_Click(object sender, EventArgs e)
        {
            SaveFileDialog SF_save = new SaveFileDialog();

            SF_save.Filter = "MBAK Files | *.mbak";
            // The suggested name ends in an eight-digit year, month and day stamp. It is formatted
            // with the invariant culture so the digits do not depend on the user's regional
            // settings.
            SF_save.FileName = "Medical Image Management System_" + DateTime.Now.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);

            string strMbakFileFullPath = "";

            if (SF_save.ShowDialog() == DialogResult.OK) {

                strMbakFileFullPath = SF_save.FileName;

            }
            else {

                return;
            }


            // The extension check ignores case, so "a.MBAK" is kept as it is. A name such as
            // "a.zip" becomes "a.zip.mbak".
            if (Path.GetExtension(strMbakFileFullPath).ToUpper() != ".MBAK") {

                strMbakFileFullPath += ".mbak";
            }

            // An existing archive is deleted before compressing, so the new backup never mixes
            // with old content. If the user declines the question, nothing is written.
            if (File.Exists(strMbakFileFullPath)) {

                if (MessageBox.Show(RootForm.m_LangList.GetString("Form_Setup_BackupSame"), "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                    
                    try {                      

                        File.Delete(strMbakFileFullPath);
                    }
                    catch (Exception ee) {

                        mLogManager.InsertLog(ee.Message);
                        MessageBox.Show(RootForm.m_LangList.GetString("Form_Setup_BackupDeleteFailed"), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // If the old file cannot be deleted, the error is logged and the export
                        // stops before any compression starts.
                        return;
                    }
                }
                else {

                    return;
                }
            }

            // The source is the Database folder in the executable's own directory, not the current
            // working directory.
            string strDatabasePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\Database\\";
            this.Cursor = Cursors.WaitCursor;

            // Compress reports success as a bool. Both outcomes end with a message box, and the
            // cursor is restored only after the user closes it.
            if (mZipManager.Compress(strDatabasePath, strMbakFileFullPath) == false) {

                MessageBox.Show(RootForm.m_LangList.GetString("Form_Setup_BackupNG"), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else {

                MessageBox.Show(RootForm.m_LangList.GetString("Form_Setup_BackupOK"), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            this.Cursor = Cursors.Default;

           
        }

        /// <summary>
        /// Restoring replaces the whole Database folder beside the executable with the archive
        /// contents. The order is: move the folder aside, recreate it empty, then decompress into
        /// it. On failure the moved folder is put back; on success it is deleted.
        /// </summary>
        private void Button_ImportBackup_Click(object sender, EventArgs e)
        {

            // The picked path gets the same case-insensitive .mbak check as export before it is
            // handed to DeCompress.
            OpenFileDialog OF_open = new OpenFileDialog();

            OF_open.Filter = "MBAK Files | *.mbak";
           

            string strMbakFileFullPath = "";

            if (OF_open.ShowDialog() == DialogResult.OK)
            {

                strMbakFileFullPath = OF_open.FileName;

            }
            else
            {

                return;
            }

            if (Path.GetExtension(strMbakFileFullPath).ToUpper() != ".MBAK")
            {

                strMbakFileFullPath += ".mbak";
            }

            //要取代Database Folder的位置.....
            string strDatabasePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\Database\\";
            // The trailing backslash is trimmed so Directory.Move gets a plain folder path. The
            // backup name is a sibling folder made of "Database_" plus 32 hex digits from a new
            // GUID, so it will not clash with an earlier leftover.
            string strDatabaseFolder = strDatabasePath.TrimEnd('\\');
            string strOldDatabasePath = strDatabaseFolder + "_" + Guid.NewGuid().ToString("N");

            // The wait cursor covers the move, the extraction and the cleanup. Each exit path puts
            // the default cursor back.
            this.Cursor = Cursors.WaitCursor;

            try {

                // If this move throws, the cursor is reset, the message logged and nothing is
                // extracted.
                Directory.Move(strDatabaseFolder, strOldDatabasePath);
               
            }
            catch(Exception ee) {

                this.Cursor = Cursors.Default;
                mLogManager.InsertLog(ee.Message);
                // The message is only shown after logging. Because the folder was never moved, the
                // current database stays in place.
                MessageBox.Show(RootForm.m_LangList.GetString("From_Setup_DeleteNowDatabase"), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The move removed the folder itself, so it is recreated to give
            // DeCompress an existing target.
            Directory.CreateDirectory(strDatabasePath);

            // If extraction fails, the partly filled new folder is deleted and the original folder
            // is moved back under its old name.
            if (mZipManager.DeCompress(strDatabasePath, strMbakFileFullPath) == false)
            {
                try {
                    Directory.Delete(strDatabasePath, true);
                    Directory.Move(strOldDatabasePath, strDatabaseFolder);
                }
                catch (Exception ee) {
                    // A failed rollback is only logged. The failure message is still shown, and
                    // the original data may then remain under the GUID-suffixed name.
                    mLogManager.InsertLog(ee.Message);
                }
                MessageBox.Show(RootForm.m_LangList.GetString("Form_Setup_RecoverBackupNG"), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else {

                try {
                    // Once the restore succeeds, the set-aside copy is no longer needed. If
                    // deleting it fails, this is logged and the folder is left behind, but the
                    // restore is still reported as successful.
                    Directory.Delete(strOldDatabasePath, true);
                }
                catch (Exception ee) {
                    mLogManager.InsertLog(ee.Message);
                }
                MessageBox.Show(RootForm.m_LangList.GetString("Form_Setup_RecoverBackupOK"), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            } 
         
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Button_RenamePDF_ls the click.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The e.</param>
        private void Button_RenamePDF_Click(object sender, EventArgs e)
        {
            // The rename dialog is created elsewhere. Without it, the button does nothing and
            // shows no message.
            if (this.m_ExportRenameForm == null)
            {
                return;
            }

            // The PDF button passes 0, the image button 1 and the folder button 2. All three
            // handlers share one dialog instance and call SetParams, then ConstructUI, then
            // ShowDialog in that order.
            this.m_ExportRenameForm.SetParams(0);
            this.m_ExportRenameForm.ConstructUI();
            this.m_ExportRenameForm.ShowDialog();
        }

        /// <summary>
        /// Button_RenameImg_ls the click.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The e.</param>
        private void Button_RenameImg_Click(object sender, EventArgs e)
        {
            if (this.m_ExportRenameForm == null)
            {
                return;
            }

            // This is the same sequence as the PDF handler, with parameter 1.
            this.m_ExportRenameForm.SetParams(1);
            this.m_ExportRenameForm.ConstructUI();
            this.m_ExportRenameForm.ShowDialog();
        }

        /// <summary>
        /// Button_RenameFolder_ls the click.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The e.</param>
        private void Button_RenameFolder_Click(object sender, EventArgs e)
        {
            if (this.m_ExportRenameForm == null)
            {
                return;
            }

            // This is the same sequence as the PDF handler, with parameter 2.
            this.m_ExportRenameForm.SetParams(2);
            this.m_ExportRenameForm.ConstructUI();
            this.m_ExportRenameForm.ShowDialog();
        }


        /// <summary>
        /// Button_SelectDefaultFolder_ls the click.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The e.</param>
        private void Button_SelectDefaultFolder_Click(object sender, EventArgs e)
        {

            FolderBrowserDialog FB_folder = new FolderBrowserDialog();
            // The browser starts at the folder already in the text box, but only if that folder
            // still exists.
            if (Directory.Exists(this.TextBox_DefaultFolder.Text))
            {
                FB_folder.SelectedPath = this.TextBox_DefaultFolder.Text;
            }

            if (FB_folder.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }


            // This re-checks that the chosen folder exists, so a stale selection never reaches the
            // text box.
            if (false == Directory.Exists(FB_folder.SelectedPath))
            {

                return;
            }

            // This local string named Path hides System.IO.Path for the rest of the method. The
            // code below works on the string only.
            string Path = FB_folder.SelectedPath;
            // This ensures a trailing backslash. For example, "C:\Images" becomes "C:\Images\",
            // and a drive root such as "D:\" is left unchanged.
            if (!(Path.Substring(Path.Length - 1, 1)).Equals("\\"))
            {
                Path += "\\";
            }

            this.TextBox_DefaultFolder.Text = Path;
        }

        /// <summary>
        /// Builds the department list from a MySQL database described by five text boxes, checking
        /// that the server is reachable before running the query.
        /// </summary>
        private void Button_GetUnit_Click(object sender, EventArgs e)
        {

            string URL = this.TextBox_SQLURL.Text;
            string Port = this.TextBox_SQLPort.Text;
            string Name = this.TextBox_SQLName.Text;
            string Password = this.TextBox_SQLPassword.Text;
            string DBName = this.TextBox_SQLDBName.Text;

            // All five connection fields must be non-empty. Otherwise an error is shown and
            // nothing is contacted.
            if (URL == string.Empty || Port == string.Empty || Name == string.Empty || Password == string.Empty || DBName == string.Empty)
            {

                MessageBox.Show(RootForm.m_LangList.GetString("MySQL_ConnctionData_NG"), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            this.Cursor = Cursors.WaitCursor;

            // The port text is converted to an integer for the reachability check. If the host
            // cannot be reached, the unit list is emptied and disabled.
            if(mHttpManager.ConnectionExists(URL, Convert.ToInt32(Port)) == false)
            {
                this.ComboBox_AllUnit.Items.Clear();
                this.ComboBox_AllUnit.Enabled = false;
                this.ComboBox_AllUnit.Text = "";
                this.Cursor = Cursors.Default;
                MessageBox.Show(RootForm.m_LangList.GetString("MySQL_Connection_NG"), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            mMySQLManager m_mySQLManager = new mMySQLManager(URL, Port, Name, Password, DBName);

            string strText = "SELECT depart FROM depart_table";
            // A null list is treated as a query failure. An empty list means the table has no
            // rows.
            List<Hashtable> list = m_mySQLManager.GetData(strText, null);

            if (list == null)
            {
                m_mySQLManager = null;
                this.ComboBox_AllUnit.Items.Clear();
                this.ComboBox_AllUnit.Enabled = false;
                this.ComboBox_AllUnit.Text = "";
                this.Cursor = Cursors.Default;
                MessageBox.Show(RootForm.m_LangList.GetString("MySQL_GetUnitFailed"), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (0 < list.Count)
            {
                this.ComboBox_AllUnit.Items.Clear();

                // The selection defaults to the first row and moves to the last row whose depart
                // value equals the current unit text. For example, with rows A, B, C and a current
                // unit of B, index 1 is selected. With no match, index 0 is selected.
                int IsSelectedIndex = 0;
                for (int i = 0; i < list.Count; i++)
                {
                    this.ComboBox_AllUnit.Items.Add(list[i]["depart"].ToString());

                    if (this.TextBox_NowUnit.Text.Equals(list[i]["depart"].ToString()))
                    {
                        IsSelectedIndex = i;
                    }
                }
                // Items were cleared above, so the index was -1. Setting it here raises
                // SelectedIndexChanged, which writes the chosen name into TextBox_NowUnit; with no
                // match, the current unit becomes the first row's name.
                this.ComboBox_AllUnit.SelectedIndex = IsSelectedIndex;
                this.ComboBox_AllUnit.Enabled = true;

            }
            else
            {

                // When no rows come back, only the items are cleared. The combo box keeps its
                // enabled state and text.
                this.ComboBox_AllUnit.Items.Clear();
            }

            m_mySQLManager = null;

            this.Cursor = Cursors.Default;
        }

        private void ComboBox_AllUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The guard skips the -1 index that appears when the items are cleared, and any index
            // outside the item list.
            if (0 > this.ComboBox_AllUnit.SelectedIndex || this.ComboBox_AllUnit.SelectedIndex >= this.ComboBox_AllUnit.Items.Count)
            {
                return;
            }

            // The chosen department text is copied into the current-unit box, which is the value
            // the rest of the form reads.
            this.TextBox_NowUnit.Text = this.ComboBox_AllUnit.Items[this.ComboBox_AllUnit.SelectedIndex].ToString();
        }

        private void PictureBox_CompanyLogo_Click(object sender, EventArgs e)
        {


           
            OpenFileDialog OF_Open = new OpenFileDialog();
            OF_Open.Title = RootForm.m_LangList.GetString("Form_AddUser_ChooseUserImg");
            OF_Open.Filter = "Image Files (*.jpg, *.bmp, *.gif, *.png)|*.jpg; *.bmp; *.gif; *.png";
            OF_Open.Multiselect = false;

            if (OF_Open.ShowDialog(this) == DialogResult.Cancel)
            {
                return;
            }

            string strSourceLogoImgPath = OF_Open.FileName;
            // The chosen image is stored as Logo\logo.bak beside the executable, overwriting any
            // earlier copy. The user's source file is left untouched.
            string strTargetLogoImgPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\Logo\\logo.bak";

            //備份........但不需擔心.....logo.png的存在與否.原本的logo.png.....還是按原來的方式操作
            try
            {
                File.Copy(strSourceLogoImgPath, strTargetLogoImgPath, true);

            }
            catch (Exception ee)
            {

                mLogManager.InsertLog(ee.Message);
                // A failed copy is only logged. The code below then shows whatever logo.bak
                // already holds, or the built-in logo if there is none.
                mLogManager.InsertLog(ee.StackTrace);
            }

            //重新設置Image
            this.PictureBox_CompanyLogo.Image = null;

            // Whether logo.bak exists decides the state. If it exists, the custom picture is
            // shown, the delete button appears and m_bHaveLogoImg is set. If not, the built-in
            // UseImage.Logo1 is shown and both are cleared.
            if (File.Exists(strTargetLogoImgPath))
            {

                this.PictureBox_CompanyLogo.Image = mImgFileManager.GetImageByFullPath(strTargetLogoImgPath);
                this.Button_DeleteImg.Visible = true;
                m_bHaveLogoImg = true;
            }
            else
            {

                this.PictureBox_CompanyLogo.Image = UseImage.Logo1;
                this.Button_DeleteImg.Visible = false;
                m_bHaveLogoImg = false;
            }
        }

        /// <summary>
        /// Resets the logo by replacing logo.bak with the built-in UseImage.Logo1 image, so the
        /// file on disk and the picture box agree again.
        /// </summary>
        private void Button_DeleteImg_Click(object sender, EventArgs e)
        {
            
            string strTargetLogoImgPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\Logo\\logo.bak";

            try
            {

                // File.Delete does not throw when the file is missing, so an exception here means
                // an existing file could not be removed. In that case nothing else changes.
                File.Delete(strTargetLogoImgPath);
            }
            catch (Exception ee)
            {
                mLogManager.InsertLog(ee.Message);
                mLogManager.InsertLog(ee.StackTrace);
                //因為只是本來的Resource裡的資源而以.直接回傳即可.....
                return;
            }

            //表示原本沒有備份檔.....把自己原來Logo.jpg的檔案寫出來....
            // GDI+ opens the file natively, where MONO_IOMAP does not map backslashes.
            UseImage.Logo1.Save(strTargetLogoImgPath.Replace('\\', Path.DirectorySeparatorChar));

            //重新設置Image
            this.PictureBox_CompanyLogo.Image = null;
            // The picture is reloaded from the file just written, not taken straight from the
            // resource, so the display matches the disk.
            this.PictureBox_CompanyLogo.Image = mImgFileManager.GetImageByFullPath(strTargetLogoImgPath);
            this.Button_DeleteImg.Visible = false;
            // After the reset, m_bHaveLogoImg is false and the delete button is hidden, even
            // though logo.bak exists on disk.
            m_bHaveLogoImg = false;
        }

        /// <summary>
        /// Handles the Click event of the Button_ManualImport control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void Button_ManualImport_Click(object sender, EventArgs e)
        {

            FolderBrowserDialog FB_folder = new FolderBrowserDialog();
            // This behaves the same way as the default-folder picker: it starts from the existing
            // text, checks the result exists and adds a trailing backslash.
            if (Directory.Exists(this.TextBox_ManualImportPath.Text))
            {
                FB_folder.SelectedPath = this.TextBox_ManualImportPath.Text;
            }

            if (FB_folder.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }


            if (false == Directory.Exists(FB_folder.SelectedPath))
            {

                return;
            }

            // As in the default-folder handler, this local Path string hides System.IO.Path from
            // this line on.
            string Path = FB_folder.SelectedPath;
            if (!(Path.Substring(Path.Length - 1, 1)).Equals("\\"))
            {
                Path += "\\";
            }

            this.TextBox_ManualImportPath.Text = Path;
        }

        /// <summary>
        /// Handles the Click event of the btn_OpenUserGuide control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void btn_OpenUserGuide_Click(object sender, EventArgs e)
        {

            // The manual's file name is relative, so it is looked up from the process's current
            // working directory and opened with whatever program is associated with PDF files.
            Process.Start("User Manual for Image Mgt Platform.pdf");
        }

        /// <summary>
        /// Handles the CheckedChanged event of the CheckBox_UseEzShare control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void CheckBox_UseEzShare_CheckedChanged(object sender, EventArgs e)
        {
            // Turning the option on enables both card-type choices and preselects the Mcard
            // button. Turning it off disables both and leaves neither checked.
            if(CheckBox_UseEzShare.Checked == true)
            {
                radioButton_Mcard.Enabled = true;
                radioButton_EzShare.Enabled = true;
                radioButton_Mcard.Checked = true;
                

            }
            else
            {
                radioButton_Mcard.Enabled = false;
                radioButton_EzShare.Enabled = false;
                radioButton_Mcard.Checked = false;
                radioButton_EzShare.Checked = false;
               
            }
        }

        #endregion

        #region Tab Events


        /// <summary>
        /// Handles the DrawItem event of the TabControl_Setup control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.DrawItemEventArgs" /> instance containing the event data.</param>
        private void TabControl_Setup_DrawItem(object sender, DrawItemEventArgs e)
        {
           

            // The handler repaints the whole strip on every DrawItem call. The dark background and
            // all tab captions in blue come first, then the caption of the tab passed in e.Index
            // is painted again in white.
            Rectangle Reg = this.TabControl_Setup.ClientRectangle;
            StringFormat SF = new StringFormat();
            SF.LineAlignment = StringAlignment.Center;
            SF.Alignment = StringAlignment.Center;

            SolidBrush Brush1 = new SolidBrush(Color.FromArgb(24, 32, 43));
            SolidBrush Brush2 = new SolidBrush(Color.FromArgb(99, 207, 243));
            SolidBrush Brush3 = new SolidBrush(Color.FromArgb(255, 255, 255));
            Font font = new Font("微軟正黑", 12f);


            // This fills the full control area, not just the tab strip.
            e.Graphics.FillRectangle(Brush1, new Rectangle(0, 0, this.TabControl_Setup.Width, this.TabControl_Setup.Height));

            for (int i = 0; i < this.TabControl_Setup.TabPages.Count; i++)
            {
                Rectangle Rect = this.TabControl_Setup.GetTabRect(i);
                e.Graphics.FillRectangle(Brush1, Rect);
                e.Graphics.DrawString(this.TabControl_Setup.TabPages[i].Text, font, Brush2, Rect, SF);
            }

            // Drawing this rectangle last puts the white caption on top of the blue one drawn for
            // the same tab in the loop.
            Rectangle Rect_2 = this.TabControl_Setup.GetTabRect(e.Index);
            e.Graphics.FillRectangle(Brush1, Rect_2);
            e.Graphics.DrawString(this.TabControl_Setup.TabPages[e.Index].Text, font, Brush3, Rect_2, SF);
        }

        #endregion

        /// <summary>
        /// Handles the Click event of the checkBox_HideEllafenLogo control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void checkBox_HideEllafenLogo_Click(object sender, EventArgs e)
        {
            // For the Free_SB1 and SB1 products, the click is undone right away, so the hide-logo
            // box can never stay checked.
            if (RootForm.m_strProductName.Equals("Free_SB1") || RootForm.m_strProductName.Equals("SB1"))
            {
                checkBox_HideEllafenLogo.Checked = false;
            }
        }

        /// <summary>
        /// Handles the Click event of the button_WiFiCardSetting control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void button_WiFiCardSetting_Click(object sender, EventArgs e)
        {

            // Each click flips the auto-connect panel between shown and hidden.
            if(panel_AutoConnectSetting.Visible == true)
            {
                panel_AutoConnectSetting.Visible = false;
            }
            else
            {
                panel_AutoConnectSetting.Visible = true;
            }
        }

        /// <summary>
        /// Handles the Click event of the button_LocalInternetSetting control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void button_LocalInternetSetting_Click(object sender, EventArgs e)
        {

            // The button opens the settings panel for whichever connection type is selected, and
            // hides the other one first. A second click on the same type hides the panel again.
            if(radioButton_UseLocalEnthernet.Checked == true)
            {
                panel_LocalWifiSetting.Visible = false;
                if(panel_EnthernetSetting.Visible == true)
                {
                    panel_EnthernetSetting.Visible = false;
                }
                else
                {
                    panel_EnthernetSetting.Visible = true;
                }
            }
            else
            {
                panel_EnthernetSetting.Visible = false;
                if(panel_LocalWifiSetting.Visible == true)
                {
                    panel_LocalWifiSetting.Visible = false;
                }
                else
                {
                    panel_LocalWifiSetting.Visible = true;
                }
                
            }
            
        }

        /// <summary>
        /// Handles the CheckedChanged event of the radioButton_UseLocalWifi control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void radioButton_UseLocalWifi_CheckedChanged(object sender, EventArgs e)
        {
            // When the connection type changes while a settings panel is open, the panel switches
            // to the one for the new type. If no panel was open, both stay hidden.
            if(radioButton_UseLocalWifi.Checked == true)
            {
                if(panel_EnthernetSetting.Visible == true)
                {
                    panel_EnthernetSetting.Visible = false;
                    panel_LocalWifiSetting.Visible = true;
                }
                else
                {
                    panel_LocalWifiSetting.Visible = false;
                    panel_EnthernetSetting.Visible = false;
                }
            }
            else
            {
                // This branch runs when Ethernet is selected. An open Wi-Fi panel is swapped for
                // the Ethernet panel.
                if (panel_LocalWifiSetting.Visible == true)
                {
                    panel_EnthernetSetting.Visible = true;
                    panel_LocalWifiSetting.Visible = false;
                }
                else
                {
                    panel_LocalWifiSetting.Visible = false;
                    panel_EnthernetSetting.Visible = false;
                }
            }

        }

       

       

        private void button_EnthernetSetting_Click(object sender, EventArgs e)
        {
            // Each click flips the advanced Ethernet panel between shown and hidden.
            if(panel_EnthernetAdvanceSetting.Visible == true)
            {
                panel_EnthernetAdvanceSetting.Visible = false;
            }
            else
            {
                panel_EnthernetAdvanceSetting.Visible = true;
            }
        }

        private void comboBox_WifiCardSSID_DropDown(object sender, EventArgs e)
        {
            // A fresh scan runs every time the list is opened. The Wi-Fi card list and the local
            // Wi-Fi list are both refilled from the same result, so they always offer the same
            // names.
            List<string> AllWifiResult = m_WifiManager.GetWifiSSID();

            comboBox_WifiCardSSID.Items.Clear();
            comboBox_LocalWifiSSID.Items.Clear();
            for (int i = 0; i < AllWifiResult.Count; i++)
            {

                comboBox_WifiCardSSID.Items.Add(AllWifiResult[i]);
                comboBox_LocalWifiSSID.Items.Add(AllWifiResult[i]);
            }
            // Clearing the selection in both boxes means a new scan never leaves an old choice
            // selected.
            comboBox_WifiCardSSID.SelectedIndex = -1;
            comboBox_LocalWifiSSID.SelectedIndex = -1;
        }

        /// <summary>
        /// This matches the Wi-Fi card handler line for line, so opening either list refreshes
        /// both.
        /// </summary>
        private void comboBox_LocalWifiSSID_DropDown(object sender, EventArgs e)
        {
            List<string> AllWifiResult = m_WifiManager.GetWifiSSID();

            comboBox_WifiCardSSID.Items.Clear();
            comboBox_LocalWifiSSID.Items.Clear();
            for (int i = 0; i < AllWifiResult.Count; i++)
            {

                comboBox_WifiCardSSID.Items.Add(AllWifiResult[i]);
                comboBox_LocalWifiSSID.Items.Add(AllWifiResult[i]);
            }
            comboBox_WifiCardSSID.SelectedIndex = -1;
            comboBox_LocalWifiSSID.SelectedIndex = -1;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // This follows the standard Windows Forms pattern. The designer's component container
            // is disposed only on an explicit dispose, before the base Form cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
