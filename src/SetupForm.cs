/*
 * Settings window that loads import, Wi-Fi card and connection options into its controls and
 * relabels and repositions those controls for the current language. Stored values are read and
 * written under RootForm.m_strProductName through mRegeditManager. The owner passes in the user ID
 * and level, five division flags and the related forms through the public setter methods, which
 * only copy the values into fields. ConstructAutoImport turns the stored import folders into real
 * paths, shows them and writes those paths back; CheckAutoImport later compares the controls
 * against the stored values to tell whether anything changed. ConstructConnect copies the FTP and
 * SQL values straight into text boxes, and every caption comes from RootForm.m_LangList, so
 * calling ChangeUILanguage again re-reads all texts and recomputes the positions that depend on
 * text width.
 */
using System;
using System.Windows.Forms;
using System.IO;
using EllaFen.Utility;
using EllaFen.Network;

namespace EllaFen
{
    public partial class SetupForm : Form
    {
        private FileMgr.MIMSParams m_Params = new FileMgr.MIMSParams();
        private RootForm m_ParentForm;
        private ManagerAddForm m_ManagerAddForm;
        private ManagerListForm m_ManagerListForm;
        private ExportRenameForm m_ExportRenameForm;
        /// <summary>
        /// Five division flags, filled entry by entry by SetDivision; the array is allocated here
        /// so SetDivision can copy into it without creating a new one.
        /// </summary>
        private bool[] m_bDivision = new bool[5];
        private int m_nUserID;
        private int m_nUserLevel;
        /// <summary>
        /// Height of Panel_Export as laid out when construction ends, captured once in the
        /// constructor.
        /// </summary>
        private int m_nExportPanelOriHeight;
        private DateTime m_LogoCreateTime;
        private bool m_bHaveLogoImg;
        /// <summary>
        /// Wi-Fi helper created together with the form, so one instance lives as long as this form
        /// does.
        /// </summary>
        private mWifiManager m_WifiManager = new mWifiManager();

        private System.ComponentModel.IContainer components;
        private Panel Panel_Top;
        private Button Button_Back;
        private ToolTip ToolTip_Hint;
        private Panel Panel_Seperate1;
        private Button Button_Save;
        private Panel Panel_Bottom;
        private Label Label_Vision;
        private Label Label_Lience;
        private Panel Panel_ImportPath;
        private TextBox TextBox_ImportPath;
        private Label Label_UVCONPath;
        private Button Button_EditUser;
        private Label Label_ExportTitle;
        private Panel Panel_CompanyTitle;
        private TextBox TextBox_CompanyTitle;
        private Label Label_CompanyTitle;
        private Label Label_ImportTitle;
        private Button Button_ImportPath;
        private Label Label_FTP;
        private Panel Panel_FTPPassword;
        private TextBox TextBox_FTPPassword;
        private Label Label_FTPPassword;
        private Panel Panel_FTPName;
        private TextBox TextBox_FTPName;
        private Label Label_FTPName;
        private Panel Panel_SQLName;
        private TextBox TextBox_SQLName;
        private Label Label_SQLName;
        private Panel Panel_SQLPassword;
        private TextBox TextBox_SQLPassword;
        private Label Label_SQLPassword;
        private Label Label_SQLTitle;
        private Panel Panel_SQLDBName;
        private TextBox TextBox_SQLDBName;
        private Label Label_SQLDBName;
        private TabControl TabControl_Setup;
        private TabPage TabPage_Import;
        private TabPage TabPage_Export;
        private TabPage TabPage_Connect;
        private Panel Panel_CompanyLogo;
        private PictureBox PictureBox_CompanyLogo;
        private Label Label_CompanyLogo;
        private Panel Panel_EyeTitle;
        private TextBox TextBox_EyeTitle;
        private Label Label_EyeTitle;
        private Panel Panel_SkinTitle;
        private TextBox TextBox_SkinTitle;
        private Label Label_SkinTitle;
        private Panel Panel_ENTTitle;
        private TextBox TextBox_ENTTitle;
        private Label Label_ENTTitle;
        private Panel Panel_EndTitle;
        private TextBox TextBox_EndTitle;
        private Label Label_EndTitle;
        private Panel Panel_SQLURL;
        private TextBox TextBox_SQLURL;
        private Label Label_SQLURL;
        private Panel Panel_SQLPort;
        private TextBox TextBox_SQLPort;
        private Label Label_SQLPort;
        private Panel Panel_FTPURL;
        private TextBox TextBox_FTPURL;
        private Label Label_FTPURL;
        private Panel Panel_FTPPort;
        private TextBox TextBox_FTPPort;
        private Label Label_FTPPort;
        private Panel Panel_RenameFolder;
        private Label Label_Rename;
        private TabPage TabPage_Backup;
        private Label Label_ExportBackup;
        private Panel Panel_ExportBackup;
        private Button Button_ExportBackup;
        private Label Label_ImportBackup;
        private Panel Panel_ImportBackup;
        private Button Button_ImportBackup;
        private Panel Panel_RenamePDF;
        private Button Button_RenamePDF;
        private Panel Panel_RenameImg;
        private Button Button_RenameImg;
        private Button Button_RenameFolder;
        private Panel Panel_UseDefaultFolder;
        private CheckBox CheckBox_EnableDefaultFolder;
        private Label Label_ExportDefaultFolder;
        private Panel Panel_NowDefaultFolder;
        private Button Button_SelectDefaultFolder;
        private TextBox TextBox_DefaultFolder;
        private Label Label_DefaultFolder;
        private TabPage TabPage_Unit;
        private Label Label_MainUnit;
        private Panel Panel_NowUnit;
        private TextBox TextBox_NowUnit;
        private Label Label_NowUnit;
        private Panel Panel_AllUnit;
        private Label Label_AllUnit;
        private ComboBox ComboBox_AllUnit;
        private Button Button_GetUnit;
        private Button Button_DeleteImg;
        private Label Label_UseEzShare;
        private Label Label_ManualImport;
        private Button Button_ManualImport;
        private TextBox TextBox_ManualImportPath;
        private Label Label_ManualImportPath;
        private CheckBox checkBox_AddMark;
        private Label label_PDFOtherSetting;
        private CheckBox checkBox_HideEllafenLogo;
        private Panel panel8;
        private Panel panel7;
        private Panel panel9;
        private Panel Panel_UseEzShare;
        private Label label3;
        private CheckBox CheckBox_UseEzShare;
        private Label label_ImportSetting;
        private Panel Panel_Import;
        private Label label6;
        private Panel Panel_ManualImport;
        private Label label5;
        private Panel panel3;
        private Panel panel1;
        private Label label4;
        private Panel panel2;
        private Panel Panel_Export;
        private Panel Panel_ExportDefaultFolder;
        private Label label8;
        private Label label7;
        private Panel Panel_MainRename;
        private Label label9;
        private Panel panel_Other;
        private Label label10;
        private Panel Panel_SQL;
        private Label label12;
        private Panel Panel_FTP;
        private Label label11;
        private Panel Panel_MainImportBackup;
        private Label label14;
        private Panel Panel_MainExportBackup;
        private Label label13;
        private Panel Panel_MainUnit;
        private Label label15;
        private Button btn_OpenUserGuide;
        private Panel Panel_OralTitle;
        private TextBox TextBox_OralTitle;
        private Label Label_OralTitle;
        private Panel panel_WifiConnectSetting;
        private Panel panel_AutoConnectSetting;
        private Label label_WiFiCardSSID;
        private Panel panel_EnthernetSetting;
        private Panel panel_EnthernetAdvanceSetting;
        private TextBox textBox_DNS24;
        private TextBox textBox_DNS14;
        private TextBox textBox_Gateway4;
        private TextBox textBox_SubMask4;
        private TextBox textBox_IP4;
        private TextBox textBox_DNS23;
        private TextBox textBox_DNS13;
        private TextBox textBox_Gateway3;
        private TextBox textBox_SubMask3;
        private TextBox textBox_IP3;
        private Label label42;
        private Label label38;
        private Label label37;
        private Label label30;
        private Label label26;
        private TextBox textBox_DNS22;
        private TextBox textBox_DNS12;
        private TextBox textBox_Gateway2;
        private TextBox textBox_SubMask2;
        private TextBox textBox_IP2;
        private Label label41;
        private Label label36;
        private Label label33;
        private Label label29;
        private Label label25;
        private TextBox textBox_DNS21;
        private TextBox textBox_DNS11;
        private TextBox textBox_Gateway1;
        private Label label40;
        private Label label35;
        private TextBox textBox_SubMask1;
        private Label label32;
        private TextBox textBox_IP1;
        private Label label39;
        private Label label34;
        private Label label28;
        private Label label31;
        private Label label24;
        private Label label27;
        private Label label18;
        private Label label_EnthernetSetting;
        private ComboBox comboBox_Adapt;
        private Label label23;
        private Button button_EnthernetSetting;
        private Panel panel_LocalWifiSetting;
        private Label label_LocalWifiSetting;
        private ComboBox comboBox_LocalWifiSSID;
        private Label label_LocalWifiPWD;
        private Label label_LocalWifiSSID;
        private TextBox TextBox_LocalWifiPWD;
        private RadioButton radioButton_EzShare;
        private Button button_LocalInternetSetting;
        private RadioButton radioButton_Mcard;
        private Label label_LocalNetSetting;
        private Label label_WifiCardSetup;
        private ComboBox comboBox_WifiCardSSID;
        private Label label_WifiCardPWD;
        private TextBox TextBox_WiFiCardPWD;
        private Button button_WiFiCardSetting;
        private Label label1;
        private CheckBox checkBox_AutoConnect;
        private Label label_WifiConnectSettingTitle;
        private RadioButton radioButton_UseLocalEnthernet;
        private RadioButton radioButton_UseLocalWifi;

        public SetupForm()
        {
            // Controls must exist before anything touches them, so InitializeComponent runs first;
            // the export panel height is read last, after InitialUI, so it reflects the layout at
            // the end of construction.
            InitializeComponent();
            InitialUI();
            m_nExportPanelOriHeight = Panel_Export.Height;
        }

        /// <summary>
        /// 設定參數
        /// </summary>
        /// <param name="nUserID">UserID</param>
        /// <param name="nUserLevel">UserLevel</param>
        public void SetParams(int nUserID, int nUserLevel)
        {
            // Plain assignment with no range check, so any integers are accepted for the ID and
            // the level.
            m_nUserID = nUserID;
            m_nUserLevel = nUserLevel;
        }

        /// <summary>
        /// 設定頻道
        /// </summary>
        /// <param name="bDivision">頻道</param>
        public void SetDivision(bool[] bDivision)
        {
            // Copies element by element into the form's own array instead of keeping the caller's
            // reference, so later changes to the caller's array do not reach this form. The
            // argument must have at least five elements or indexing throws
            // IndexOutOfRangeException, extra elements are ignored, and a null argument throws
            // NullReferenceException on the first read.
            for (int nDivi = 0; nDivi < 5; nDivi++)
            {
                m_bDivision[nDivi] = bDivision[nDivi];
            }
        }

        /// <summary>
        /// 設定使用Form
        /// </summary>
        /// <param name="ParentForm">ParentForm</param>
        /// <param name="_ManagerAddForm">_ManagerAddForm</param>
        /// <param name="_ManagerListForm">_ManagerListForm</param>
        /// <param name="_ExportRenameForm">_ExportRenameForm</param>
        public void SetFormToUse(RootForm ParentForm, ManagerAddForm _ManagerAddForm, ManagerListForm _ManagerListForm, ExportRenameForm _ExportRenameForm)
        {
            // Stores the references only; none of these forms is created or shown here.
            m_ParentForm = ParentForm;
            m_ManagerAddForm = _ManagerAddForm;
            m_ManagerListForm = _ManagerListForm;
            m_ExportRenameForm = _ExportRenameForm;
        }

        /// <summary>
        /// 初始化UI
        /// </summary>
        private void InitialUI()
        {
        }                
        
        /// <summary>
        /// 切換語系
        /// </summary>
        public void ChangeUILanguage()
        {
            //form
            this.Text = RootForm.m_LangList.GetString("Form_Setup_Title");
            //tabpage
            TabPage_Backup.Text = RootForm.m_LangList.GetString("Form_Setup_TabPage_Backup");
            // Each GetString call looks its key up in the shared static RootForm.m_LangList, so
            // this form reads the same language table as RootForm; most keys are Form_Setup_
            // followed by the control name.
            TabPage_Connect.Text = RootForm.m_LangList.GetString("Form_Setup_TabPage_Connect");
            TabPage_Export.Text = RootForm.m_LangList.GetString("Form_Setup_TabPage_Export");
            TabPage_Import.Text = RootForm.m_LangList.GetString("Form_Setup_TabPage_Import");
            TabPage_Unit.Text = RootForm.m_LangList.GetString("Form_Setup_TabPage_Unit");
            //import
            Label_ManualImport.Text = RootForm.m_LangList.GetString("Form_Setup_Label_ManualImport");
            Label_ManualImportPath.Text = RootForm.m_LangList.GetString("Form_Setup_Label_ManualImportPath");
            Label_ImportTitle.Text = RootForm.m_LangList.GetString("Form_Setup_Label_ImportTitle");
            Label_UVCONPath.Text = RootForm.m_LangList.GetString("Form_Setup_Label_UVCONPath");
            Label_UseEzShare.Text = RootForm.m_LangList.GetString("Form_Setup_Label_UseEzShare");
            CheckBox_UseEzShare.Text = RootForm.m_LangList.GetString("Form_Setup_CheckBox_UseEzShare");
            //export
            Label_ExportTitle.Text = RootForm.m_LangList.GetString("Form_Setup_Label_ExportTitle");
            Label_CompanyTitle.Text = RootForm.m_LangList.GetString("Form_Setup_Label_CompanyTitle");
            Label_CompanyLogo.Text = RootForm.m_LangList.GetString("Form_Setup_Label_CompanyLogo");
            Label_EyeTitle.Text = RootForm.m_LangList.GetString("Form_Setup_Label_EyeTitle");
            Label_SkinTitle.Text = RootForm.m_LangList.GetString("Form_Setup_Label_SkinTitle");
            Label_ENTTitle.Text = RootForm.m_LangList.GetString("Form_Setup_Label_ENTTitle");
            Label_EndTitle.Text = RootForm.m_LangList.GetString("Form_Setup_Label_EndTitle");
            Label_OralTitle.Text = RootForm.m_LangList.GetString("Form_Setup_Label_OralTitle");
            Label_ExportDefaultFolder.Text = RootForm.m_LangList.GetString("Form_Setup_Label_ExportDefaultFolder");
            CheckBox_EnableDefaultFolder.Text = RootForm.m_LangList.GetString("Form_Setup_CheckBox_EnableDefaultFolder");
            Label_DefaultFolder.Text = RootForm.m_LangList.GetString("Form_Setup_Label_DefaultFolder");
            Label_Rename.Text = RootForm.m_LangList.GetString("Form_Setup_Label_Rename");
            Button_RenamePDF.Text = RootForm.m_LangList.GetString("Form_Setup_Button_RenamePDF");
            Button_RenameImg.Text = RootForm.m_LangList.GetString("Form_Setup_Button_RenameImg");
            Button_RenameFolder.Text = RootForm.m_LangList.GetString("Form_Setup_Button_RenameFolder");            
            //connect            
            Label_FTP.Text = RootForm.m_LangList.GetString("Form_Setup_Label_FTP");
            Label_FTPURL.Text = RootForm.m_LangList.GetString("Form_Setup_Label_FTPURL");
            Label_FTPPort.Text = RootForm.m_LangList.GetString("Form_Setup_Label_FTPPort");
            Label_FTPName.Text = RootForm.m_LangList.GetString("Form_Setup_Label_FTPName");
            Label_FTPPassword.Text = RootForm.m_LangList.GetString("Form_Setup_Label_FTPPassword");
            Label_SQLTitle.Text = RootForm.m_LangList.GetString("Form_Setup_Label_SQLTitle");
            Label_SQLURL.Text = RootForm.m_LangList.GetString("Form_Setup_Label_SQLURL");
            Label_SQLPort.Text = RootForm.m_LangList.GetString("Form_Setup_Label_SQLPort");
            Label_SQLName.Text = RootForm.m_LangList.GetString("Form_Setup_Label_SQLName");
            Label_SQLPassword.Text = RootForm.m_LangList.GetString("Form_Setup_Label_SQLPassword");
            Label_SQLDBName.Text = RootForm.m_LangList.GetString("Form_Setup_Label_SQLDBName");
            //backup            
            Label_ExportBackup.Text = RootForm.m_LangList.GetString("Form_Setup_Label_ExportBackup");
            Label_ImportBackup.Text = RootForm.m_LangList.GetString("Form_Setup_Label_ImportBackup");
            Button_ExportBackup.Text = RootForm.m_LangList.GetString("Form_Setup_Button_ExportBackup");
            Button_ImportBackup.Text = RootForm.m_LangList.GetString("Form_Setup_Button_ImportBackup");
            //unit            
            Label_MainUnit.Text = RootForm.m_LangList.GetString("Form_Setup_Label_MainUnit");
            Label_NowUnit.Text = RootForm.m_LangList.GetString("Form_Setup_Label_NowUnit");
            Label_AllUnit.Text = RootForm.m_LangList.GetString("Form_Setup_Label_AllUnit");
            Button_GetUnit.Text = RootForm.m_LangList.GetString("Form_Setup_Button_GetUnit");
            //tip
            ToolTip_Hint.SetToolTip(Button_Back, RootForm.m_LangList.GetString("String_BackUI"));
            ToolTip_Hint.SetToolTip(Button_Save, RootForm.m_LangList.GetString("Form_Setup_Btn_Save"));
            ToolTip_Hint.SetToolTip(Button_EditUser, RootForm.m_LangList.GetString("Form_Setup_Button_EditUser"));
            label_ImportSetting.Text = RootForm.m_LangList.GetString("Form_Setup_label_ImportSetting");
            checkBox_AddMark.Text = RootForm.m_LangList.GetString("Form_Setup_checkBox_AddMark");
            label_PDFOtherSetting.Text = RootForm.m_LangList.GetString("Form_Setup_label_PDFOtherSetting");
            checkBox_HideEllafenLogo.Text = RootForm.m_LangList.GetString("Form_Setup_checkBox_HideEllafenLogo");
            ToolTip_Hint.SetToolTip(btn_OpenUserGuide, RootForm.m_LangList.GetString("Form_Setup_btn_OpenUserGuide"));
            label_WifiConnectSettingTitle.Text = RootForm.m_LangList.GetString("Form_Setup_label_WifiConnectSettingTitle");
            checkBox_AutoConnect.Text = RootForm.m_LangList.GetString("Form_Setup_checkBox_AutoConnect");
            button_WiFiCardSetting.Text = RootForm.m_LangList.GetString("Form_Setup_button_WiFiCardSetting");
            // Places the Wi-Fi card button at the right edge of the auto-connect checkbox, keeping
            // its Y. This runs after the new texts are set, so it uses the checkbox width at this
            // point; for example, a checkbox at X 20 with width 150 puts the button at X 170.
            button_WiFiCardSetting.Location = new System.Drawing.Point(this.checkBox_AutoConnect.Location.X + this.checkBox_AutoConnect.Size.Width, this.button_WiFiCardSetting.Location.Y);
            label_WifiCardSetup.Text = RootForm.m_LangList.GetString("Form_Setup_label_WifiCardSetup");
            label_WifiCardPWD.Text = RootForm.m_LangList.GetString("Form_Setup_label_WifiCardPWD");
            // The password text box starts at the right edge of its label, the SSID combo box is
            // aligned to the same X, and the SSID label is then placed so its right edge meets the
            // combo box. Each step reads the position set by the one before, so the order matters.
            // Example: a password label at X 10 with width 90 gives the text box and combo box X
            // 100, and an SSID label 60 wide goes to X 40.
            TextBox_WiFiCardPWD.Location = new System.Drawing.Point(this.label_WifiCardPWD.Location.X + this.label_WifiCardPWD.Size.Width, TextBox_WiFiCardPWD.Location.Y);
            comboBox_WifiCardSSID.Location = new System.Drawing.Point(TextBox_WiFiCardPWD.Location.X, comboBox_WifiCardSSID.Location.Y);
            label_WiFiCardSSID.Location = new System.Drawing.Point(comboBox_WifiCardSSID.Location.X - this.label_WiFiCardSSID.Size.Width, this.label_WiFiCardSSID.Location.Y);
            label_LocalNetSetting.Text = RootForm.m_LangList.GetString("Form_Setup_label_LocalNetSetting");
            radioButton_UseLocalWifi.Text = RootForm.m_LangList.GetString("Form_Setup_radioButton_UseLocalWifi");
            radioButton_UseLocalEnthernet.Text = RootForm.m_LangList.GetString("Form_Setup_radioButton_UseLocalEnthernet");
            // Uses the Wi-Fi card button's text key, so both buttons show the same caption.
            button_LocalInternetSetting.Text = RootForm.m_LangList.GetString("Form_Setup_button_WiFiCardSetting");
            // Same placement as the Wi-Fi card button but with a 10 pixel gap after the Ethernet
            // radio button; a radio button at X 30 with width 120 puts this button at X 160.
            button_LocalInternetSetting.Location = new System.Drawing.Point(this.radioButton_UseLocalEnthernet.Location.X + this.radioButton_UseLocalEnthernet.Size.Width+10, button_LocalInternetSetting.Location.Y);
            label_LocalWifiSetting.Text = RootForm.m_LangList.GetString("Form_Setup_label_LocalWifiSetting");
            // Uses the Wi-Fi card password key, so both password labels read the same.
            label_LocalWifiPWD.Text = RootForm.m_LangList.GetString("Form_Setup_label_WifiCardPWD");
            // Same three-step alignment as the Wi-Fi card rows above, here for the local Wi-Fi
            // password box, SSID combo box and SSID label.
            TextBox_LocalWifiPWD.Location = new System.Drawing.Point(this.label_LocalWifiPWD.Location.X + this.label_LocalWifiPWD.Size.Width, TextBox_LocalWifiPWD.Location.Y);
            comboBox_LocalWifiSSID.Location = new System.Drawing.Point(TextBox_LocalWifiPWD.Location.X, comboBox_LocalWifiSSID.Location.Y);
            label_LocalWifiSSID.Location = new System.Drawing.Point(comboBox_LocalWifiSSID.Location.X - this.label_LocalWifiSSID.Size.Width, this.label_LocalWifiSSID.Location.Y);
            label_EnthernetSetting.Text = RootForm.m_LangList.GetString("Form_Setup_label_EnthernetSetting");
            button_EnthernetSetting.Text = RootForm.m_LangList.GetString("Form_Setup_button_EnthernetSetting");
            // Right-aligns the button against the right edge computed from
            // panel_EnthernetSetting's location and width, with a 5 pixel margin; a panel at X 0
            // with width 500 and a button 120 wide gives X 375.
            button_EnthernetSetting.Location = new System.Drawing.Point(panel_EnthernetSetting.Location.X+ panel_EnthernetSetting.Size.Width-button_EnthernetSetting.Size.Width-5, button_EnthernetSetting.Location.Y);
        }

        /// <summary>
        /// 匯入圖片路徑
        /// </summary>
        private void ConstructAutoImport()
        {
            //匯入路徑
            string strImportPath = mRegeditManager.GetString(RootForm.m_strProductName, "ImportPath");
            // An empty stored value falls back to the user's Pictures folder. Every path produced
            // by the fallback branches here ends in a backslash.
            if (strImportPath.Equals(""))
            {
                strImportPath = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures) + "\\";
            }
            else
            {
                // The words Desktop and MyPictures are stored as tokens instead of paths and are
                // turned into the current user's real folder here. The comparison is exact, so a
                // lower-case desktop is not a token and is checked as a folder path instead.
                if (strImportPath.Equals("Desktop"))
                {
                    strImportPath = Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + "\\";
                }
                else if (strImportPath.Equals("MyPictures"))
                {
                    strImportPath = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures) + "\\";
                }
                else
                {
                    //如果設定的資料夾已不存在
                    if (!Directory.Exists(strImportPath))
                    {
                        // A stored folder that no longer exists falls back to Pictures; an
                        // existing custom path is kept exactly as stored with no backslash added,
                        // so D:\Scans stays D:\Scans.
                        strImportPath = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures) + "\\";
                    }
                }
            }
            // The text box shows the resolved path, not the token.
            TextBox_ImportPath.Text = strImportPath;
            // Writes the resolved path back, replacing a token or a vanished folder with a
            // concrete path. Afterwards the stored value equals the text box, so CheckAutoImport
            // reports no change until the text is edited.
            mRegeditManager.SetString(RootForm.m_strProductName, "ImportPath", strImportPath);

            // The manual import folder is resolved by the same rules as the automatic one, under
            // its own key ImportManualPath, and is also written back after being shown.
            string strImportManualPath = mRegeditManager.GetString(RootForm.m_strProductName, "ImportManualPath");
            if (strImportManualPath.Equals(""))
            {
                strImportManualPath = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures) + "\\";
            }
            else
            {
                if (strImportManualPath.Equals("Desktop"))
                {
                    strImportManualPath = Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + "\\";
                }
                else if (strImportManualPath.Equals("MyPictures"))
                {
                    strImportManualPath = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures) + "\\";
                }
                else
                {
                    //如果設定的資料夾已不存在
                    if (!Directory.Exists(strImportManualPath))
                    {
                        strImportManualPath = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures) + "\\";
                    }
                }
            }
            TextBox_ManualImportPath.Text=strImportManualPath;
            mRegeditManager.SetString(RootForm.m_strProductName, "ImportManualPath", strImportManualPath);
            
            //wifi 匯入選項
            string utsing = mRegeditManager.GetString(RootForm.m_strProductName,"UsingWifiCard");

            // Only the exact value 1 turns the Wi-Fi card option on. Any other value, including an
            // empty one, turns it off and also disables both card-type radio buttons; the on
            // branch leaves their Enabled state as it already is.
            if ( utsing.Equals("1"))
            {
                CheckBox_UseEzShare.Checked = true;
            }else{
                CheckBox_UseEzShare.Checked = false;
                // Disabling the radio buttons does not clear them; their checked state is set just
                // below from their own keys in either case.
                radioButton_EzShare.Enabled = false;
                radioButton_Mcard.Enabled = false;
            }

            // The two card types are read from separate keys, and each is checked only when its
            // value is exactly 1.
            if (mRegeditManager.GetString(RootForm.m_strProductName, "UsingEZShare").Equals("1"))
            {
                radioButton_EzShare.Checked = true;
                
            }
            else
            {
                radioButton_EzShare.Checked = false;
            }

            if (mRegeditManager.GetString(RootForm.m_strProductName, "UsingMCard").Equals("1"))
            {
                radioButton_Mcard.Checked = true;
            }
            else
            {
                radioButton_Mcard.Checked = false;
            }

            // These two options use the opposite test: only 0 clears them, so any other stored
            // value, including an empty one, leaves the box checked.
            if (mRegeditManager.GetString(RootForm.m_strProductName, "ImageAddMark").Equals("0"))
            {
                checkBox_AddMark.Checked = false;
            }
            else
            {
                checkBox_AddMark.Checked = true;
            }

            if (mRegeditManager.GetString(RootForm.m_strProductName, "ReportHideEllafen").Equals("0"))
            {
                this.checkBox_HideEllafenLogo.Checked = false;
            }
            else
            {
                this.checkBox_HideEllafenLogo.Checked = true;
            }
        }

        /// <summary>
        /// 檢查匯入設定有沒有變化
        /// </summary>
        /// <returns></returns>
        private bool CheckAutoImport()
        {
            // Returns false at the first difference and true only when every compared setting
            // matches. Only the two folder paths and the Wi-Fi card flag are compared; the card
            // type, mark and logo options are not. The path test is an exact, case-sensitive
            // string match, so C:\Pics\ against a stored C:\pics\ counts as a change.
            if (!TextBox_ImportPath.Text.Equals(mRegeditManager.GetString(RootForm.m_strProductName, "ImportPath")))
            {
                return false;
            }
            if (!TextBox_ManualImportPath.Text.Equals(mRegeditManager.GetString(RootForm.m_strProductName, "ImportManualPath")))
            {
                return false;
            }
            // The checkbox is matched against the stored flag: when it is checked, only a stored 0
            // counts as a change, and when it is unchecked, any stored value other than 0 counts
            // as a change.
            if (CheckBox_UseEzShare.Checked)
            {
                if (mRegeditManager.GetString(RootForm.m_strProductName, "UsingWifiCard").Equals("0"))
                {
                    return false;
                }
            }
            else
            {
                if (!mRegeditManager.GetString(RootForm.m_strProductName, "UsingWifiCard").Equals("0"))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// FTP 與 SQL連線設定
        /// </summary>
        private void ConstructConnect()
        {
            // Copies the nine FTP and SQL values into their text boxes exactly as stored, with no
            // defaults, parsing or validation, so the port boxes hold whatever text was saved.
            TextBox_FTPURL.Text = mRegeditManager.GetString(RootForm.m_strProductName, "FtpURL");
            TextBox_FTPPort.Text = mRegeditManager.GetString(RootForm.m_strProductName, "FtpPort");
            TextBox_FTPName.Text = mRegeditManager.GetString(RootForm.m_strProductName, "FtpName");
            TextBox_FTPPassword.Text = mRegeditManager.GetString(RootForm.m_strProductName, "FtpPassword");
            TextBox_SQLURL.Text = mRegeditManager.GetString(RootForm.m_strProductName, "SQLURL");
            TextBox_SQLPort.Text = mRegeditManager.GetString(RootForm.m_strProductName, "SQLPort");
            TextBox_SQLName.Text = mRegeditManager.GetString(RootForm.m_strProductName, "SQLName");
            TextBox_SQLPassword.Text = mRegeditManager.GetString(RootForm.m_strProductName, "SQLPassword");
            TextBox_SQLDBName.Text = mRegeditManager.GetString(RootForm.m_strProductName, "SQLDBName");
        }
    }
}
