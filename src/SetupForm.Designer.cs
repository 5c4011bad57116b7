using Ghostscript.NET;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EllaFen
{
    public partial class SetupForm :Form
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SetupForm));
            this.Panel_Top = new System.Windows.Forms.Panel();
            this.btn_OpenUserGuide = new System.Windows.Forms.Button();
            this.Button_EditUser = new System.Windows.Forms.Button();
            this.Button_Save = new System.Windows.Forms.Button();
            this.Panel_Seperate1 = new System.Windows.Forms.Panel();
            this.Button_Back = new System.Windows.Forms.Button();
            this.panel9 = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.ToolTip_Hint = new System.Windows.Forms.ToolTip(this.components);
            this.Panel_Bottom = new System.Windows.Forms.Panel();
            this.Label_Vision = new System.Windows.Forms.Label();
            this.Label_Lience = new System.Windows.Forms.Label();
            this.Label_ImportTitle = new System.Windows.Forms.Label();
            this.Panel_ImportPath = new System.Windows.Forms.Panel();
            this.Button_ImportPath = new System.Windows.Forms.Button();
            this.TextBox_ImportPath = new System.Windows.Forms.TextBox();
            this.Label_UVCONPath = new System.Windows.Forms.Label();
            this.Panel_CompanyTitle = new System.Windows.Forms.Panel();
            this.TextBox_CompanyTitle = new System.Windows.Forms.TextBox();
            this.Label_CompanyTitle = new System.Windows.Forms.Label();
            this.Panel_CompanyLogo = new System.Windows.Forms.Panel();
            this.Button_DeleteImg = new System.Windows.Forms.Button();
            this.PictureBox_CompanyLogo = new System.Windows.Forms.PictureBox();
            this.Label_CompanyLogo = new System.Windows.Forms.Label();
            this.Panel_EyeTitle = new System.Windows.Forms.Panel();
            this.TextBox_EyeTitle = new System.Windows.Forms.TextBox();
            this.Label_EyeTitle = new System.Windows.Forms.Label();
            this.Panel_SkinTitle = new System.Windows.Forms.Panel();
            this.TextBox_SkinTitle = new System.Windows.Forms.TextBox();
            this.Label_SkinTitle = new System.Windows.Forms.Label();
            this.Panel_ENTTitle = new System.Windows.Forms.Panel();
            this.TextBox_ENTTitle = new System.Windows.Forms.TextBox();
            this.Label_ENTTitle = new System.Windows.Forms.Label();
            this.Panel_EndTitle = new System.Windows.Forms.Panel();
            this.TextBox_EndTitle = new System.Windows.Forms.TextBox();
            this.Label_EndTitle = new System.Windows.Forms.Label();
            this.Label_ExportTitle = new System.Windows.Forms.Label();
            this.Panel_FTPURL = new System.Windows.Forms.Panel();
            this.TextBox_FTPURL = new System.Windows.Forms.TextBox();
            this.Label_FTPURL = new System.Windows.Forms.Label();
            this.Panel_FTPPort = new System.Windows.Forms.Panel();
            this.TextBox_FTPPort = new System.Windows.Forms.TextBox();
            this.Label_FTPPort = new System.Windows.Forms.Label();
            this.Panel_FTPName = new System.Windows.Forms.Panel();
            this.TextBox_FTPName = new System.Windows.Forms.TextBox();
            this.Label_FTPName = new System.Windows.Forms.Label();
            this.Label_FTP = new System.Windows.Forms.Label();
            this.Panel_FTPPassword = new System.Windows.Forms.Panel();
            this.TextBox_FTPPassword = new System.Windows.Forms.TextBox();
            this.Label_FTPPassword = new System.Windows.Forms.Label();
            this.Panel_SQLURL = new System.Windows.Forms.Panel();
            this.TextBox_SQLURL = new System.Windows.Forms.TextBox();
            this.Label_SQLURL = new System.Windows.Forms.Label();
            this.Panel_SQLPort = new System.Windows.Forms.Panel();
            this.TextBox_SQLPort = new System.Windows.Forms.TextBox();
            this.Label_SQLPort = new System.Windows.Forms.Label();
            this.Panel_SQLName = new System.Windows.Forms.Panel();
            this.TextBox_SQLName = new System.Windows.Forms.TextBox();
            this.Label_SQLName = new System.Windows.Forms.Label();
            this.Panel_SQLPassword = new System.Windows.Forms.Panel();
            this.TextBox_SQLPassword = new System.Windows.Forms.TextBox();
            this.Label_SQLPassword = new System.Windows.Forms.Label();
            this.Label_SQLTitle = new System.Windows.Forms.Label();
            this.Panel_SQLDBName = new System.Windows.Forms.Panel();
            this.TextBox_SQLDBName = new System.Windows.Forms.TextBox();
            this.Label_SQLDBName = new System.Windows.Forms.Label();
            this.TabControl_Setup = new System.Windows.Forms.TabControl();
            this.TabPage_Import = new System.Windows.Forms.TabPage();
            this.panel_WifiConnectSetting = new System.Windows.Forms.Panel();
            this.panel_AutoConnectSetting = new System.Windows.Forms.Panel();
            this.label_WiFiCardSSID = new System.Windows.Forms.Label();
            this.panel_EnthernetSetting = new System.Windows.Forms.Panel();
            this.panel_EnthernetAdvanceSetting = new System.Windows.Forms.Panel();
            this.textBox_DNS24 = new System.Windows.Forms.TextBox();
            this.textBox_DNS14 = new System.Windows.Forms.TextBox();
            this.textBox_Gateway4 = new System.Windows.Forms.TextBox();
            this.textBox_SubMask4 = new System.Windows.Forms.TextBox();
            this.textBox_IP4 = new System.Windows.Forms.TextBox();
            this.textBox_DNS23 = new System.Windows.Forms.TextBox();
            this.textBox_DNS13 = new System.Windows.Forms.TextBox();
            this.textBox_Gateway3 = new System.Windows.Forms.TextBox();
            this.textBox_SubMask3 = new System.Windows.Forms.TextBox();
            this.textBox_IP3 = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.textBox_DNS22 = new System.Windows.Forms.TextBox();
            this.textBox_DNS12 = new System.Windows.Forms.TextBox();
            this.textBox_Gateway2 = new System.Windows.Forms.TextBox();
            this.textBox_SubMask2 = new System.Windows.Forms.TextBox();
            this.textBox_IP2 = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.textBox_DNS21 = new System.Windows.Forms.TextBox();
            this.textBox_DNS11 = new System.Windows.Forms.TextBox();
            this.textBox_Gateway1 = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.textBox_SubMask1 = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.textBox_IP1 = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label_EnthernetSetting = new System.Windows.Forms.Label();
            this.comboBox_Adapt = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.button_EnthernetSetting = new System.Windows.Forms.Button();
            this.panel_LocalWifiSetting = new System.Windows.Forms.Panel();
            this.label_LocalWifiSetting = new System.Windows.Forms.Label();
            this.comboBox_LocalWifiSSID = new System.Windows.Forms.ComboBox();
            this.label_LocalWifiPWD = new System.Windows.Forms.Label();
            this.label_LocalWifiSSID = new System.Windows.Forms.Label();
            this.TextBox_LocalWifiPWD = new System.Windows.Forms.TextBox();
            this.radioButton_UseLocalEnthernet = new System.Windows.Forms.RadioButton();
            this.radioButton_UseLocalWifi = new System.Windows.Forms.RadioButton();
            this.button_LocalInternetSetting = new System.Windows.Forms.Button();
            this.label_LocalNetSetting = new System.Windows.Forms.Label();
            this.label_WifiCardSetup = new System.Windows.Forms.Label();
            this.comboBox_WifiCardSSID = new System.Windows.Forms.ComboBox();
            this.label_WifiCardPWD = new System.Windows.Forms.Label();
            this.TextBox_WiFiCardPWD = new System.Windows.Forms.TextBox();
            this.button_WiFiCardSetting = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.checkBox_AutoConnect = new System.Windows.Forms.CheckBox();
            this.label_WifiConnectSettingTitle = new System.Windows.Forms.Label();
            this.Panel_Import = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.Panel_ManualImport = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.TextBox_ManualImportPath = new System.Windows.Forms.TextBox();
            this.Label_ManualImportPath = new System.Windows.Forms.Label();
            this.Button_ManualImport = new System.Windows.Forms.Button();
            this.Label_ManualImport = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.label_ImportSetting = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.checkBox_AddMark = new System.Windows.Forms.CheckBox();
            this.Panel_UseEzShare = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.CheckBox_UseEzShare = new System.Windows.Forms.CheckBox();
            this.Label_UseEzShare = new System.Windows.Forms.Label();
            this.radioButton_EzShare = new System.Windows.Forms.RadioButton();
            this.radioButton_Mcard = new System.Windows.Forms.RadioButton();
            this.TabPage_Export = new System.Windows.Forms.TabPage();
            this.panel_Other = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.checkBox_HideEllafenLogo = new System.Windows.Forms.CheckBox();
            this.label_PDFOtherSetting = new System.Windows.Forms.Label();
            this.Panel_MainRename = new System.Windows.Forms.Panel();
            this.Panel_RenameFolder = new System.Windows.Forms.Panel();
            this.Button_RenameFolder = new System.Windows.Forms.Button();
            this.Panel_RenameImg = new System.Windows.Forms.Panel();
            this.Button_RenameImg = new System.Windows.Forms.Button();
            this.Panel_RenamePDF = new System.Windows.Forms.Panel();
            this.Button_RenamePDF = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.Label_Rename = new System.Windows.Forms.Label();
            this.Panel_ExportDefaultFolder = new System.Windows.Forms.Panel();
            this.Panel_NowDefaultFolder = new System.Windows.Forms.Panel();
            this.Button_SelectDefaultFolder = new System.Windows.Forms.Button();
            this.TextBox_DefaultFolder = new System.Windows.Forms.TextBox();
            this.Label_DefaultFolder = new System.Windows.Forms.Label();
            this.Panel_UseDefaultFolder = new System.Windows.Forms.Panel();
            this.CheckBox_EnableDefaultFolder = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.Label_ExportDefaultFolder = new System.Windows.Forms.Label();
            this.Panel_Export = new System.Windows.Forms.Panel();
            this.Panel_OralTitle = new System.Windows.Forms.Panel();
            this.TextBox_OralTitle = new System.Windows.Forms.TextBox();
            this.Label_OralTitle = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.TabPage_Connect = new System.Windows.Forms.TabPage();
            this.Panel_SQL = new System.Windows.Forms.Panel();
            this.label12 = new System.Windows.Forms.Label();
            this.Panel_FTP = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.Label();
            this.TabPage_Backup = new System.Windows.Forms.TabPage();
            this.Panel_MainImportBackup = new System.Windows.Forms.Panel();
            this.label14 = new System.Windows.Forms.Label();
            this.Panel_ImportBackup = new System.Windows.Forms.Panel();
            this.Button_ImportBackup = new System.Windows.Forms.Button();
            this.Label_ImportBackup = new System.Windows.Forms.Label();
            this.Panel_MainExportBackup = new System.Windows.Forms.Panel();
            this.label13 = new System.Windows.Forms.Label();
            this.Panel_ExportBackup = new System.Windows.Forms.Panel();
            this.Button_ExportBackup = new System.Windows.Forms.Button();
            this.Label_ExportBackup = new System.Windows.Forms.Label();
            this.TabPage_Unit = new System.Windows.Forms.TabPage();
            this.Panel_MainUnit = new System.Windows.Forms.Panel();
            this.Panel_NowUnit = new System.Windows.Forms.Panel();
            this.TextBox_NowUnit = new System.Windows.Forms.TextBox();
            this.Label_NowUnit = new System.Windows.Forms.Label();
            this.Panel_AllUnit = new System.Windows.Forms.Panel();
            this.Button_GetUnit = new System.Windows.Forms.Button();
            this.Label_AllUnit = new System.Windows.Forms.Label();
            this.ComboBox_AllUnit = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.Label_MainUnit = new System.Windows.Forms.Label();
            this.Panel_Top.SuspendLayout();
            this.Panel_Bottom.SuspendLayout();
            this.Panel_ImportPath.SuspendLayout();
            this.Panel_CompanyTitle.SuspendLayout();
            this.Panel_CompanyLogo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_CompanyLogo)).BeginInit();
            this.Panel_EyeTitle.SuspendLayout();
            this.Panel_SkinTitle.SuspendLayout();
            this.Panel_ENTTitle.SuspendLayout();
            this.Panel_EndTitle.SuspendLayout();
            this.Panel_FTPURL.SuspendLayout();
            this.Panel_FTPPort.SuspendLayout();
            this.Panel_FTPName.SuspendLayout();
            this.Panel_FTPPassword.SuspendLayout();
            this.Panel_SQLURL.SuspendLayout();
            this.Panel_SQLPort.SuspendLayout();
            this.Panel_SQLName.SuspendLayout();
            this.Panel_SQLPassword.SuspendLayout();
            this.Panel_SQLDBName.SuspendLayout();
            this.TabControl_Setup.SuspendLayout();
            this.TabPage_Import.SuspendLayout();
            this.panel_WifiConnectSetting.SuspendLayout();
            this.panel_AutoConnectSetting.SuspendLayout();
            this.panel_EnthernetSetting.SuspendLayout();
            this.panel_EnthernetAdvanceSetting.SuspendLayout();
            this.panel_LocalWifiSetting.SuspendLayout();
            this.Panel_Import.SuspendLayout();
            this.Panel_ManualImport.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.Panel_UseEzShare.SuspendLayout();
            this.TabPage_Export.SuspendLayout();
            this.panel_Other.SuspendLayout();
            this.Panel_MainRename.SuspendLayout();
            this.Panel_RenameFolder.SuspendLayout();
            this.Panel_RenameImg.SuspendLayout();
            this.Panel_RenamePDF.SuspendLayout();
            this.Panel_ExportDefaultFolder.SuspendLayout();
            this.Panel_NowDefaultFolder.SuspendLayout();
            this.Panel_UseDefaultFolder.SuspendLayout();
            this.Panel_Export.SuspendLayout();
            this.Panel_OralTitle.SuspendLayout();
            this.TabPage_Connect.SuspendLayout();
            this.Panel_SQL.SuspendLayout();
            this.Panel_FTP.SuspendLayout();
            this.TabPage_Backup.SuspendLayout();
            this.Panel_MainImportBackup.SuspendLayout();
            this.Panel_ImportBackup.SuspendLayout();
            this.Panel_MainExportBackup.SuspendLayout();
            this.Panel_ExportBackup.SuspendLayout();
            this.TabPage_Unit.SuspendLayout();
            this.Panel_MainUnit.SuspendLayout();
            this.Panel_NowUnit.SuspendLayout();
            this.Panel_AllUnit.SuspendLayout();
            this.SuspendLayout();
            // 
            // Panel_Top
            // 
            this.Panel_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.Panel_Top.Controls.Add(this.btn_OpenUserGuide);
            this.Panel_Top.Controls.Add(this.Button_EditUser);
            this.Panel_Top.Controls.Add(this.Button_Save);
            this.Panel_Top.Controls.Add(this.Panel_Seperate1);
            this.Panel_Top.Controls.Add(this.Button_Back);
            this.Panel_Top.Controls.Add(this.panel9);
            this.Panel_Top.Controls.Add(this.panel8);
            this.Panel_Top.Controls.Add(this.panel7);
            this.Panel_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel_Top.Location = new System.Drawing.Point(0, 0);
            this.Panel_Top.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.Panel_Top.Name = "Panel_Top";
            this.Panel_Top.Size = new System.Drawing.Size(1008, 68);
            this.Panel_Top.TabIndex = 4;
            // 
            // btn_OpenUserGuide
            // 
            this.btn_OpenUserGuide.BackgroundImage = global::EllaFen.UseImage.UserGuide;
            this.btn_OpenUserGuide.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btn_OpenUserGuide.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_OpenUserGuide.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.btn_OpenUserGuide.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_OpenUserGuide.Location = new System.Drawing.Point(962, 12);
            this.btn_OpenUserGuide.Name = "btn_OpenUserGuide";
            this.btn_OpenUserGuide.Size = new System.Drawing.Size(46, 44);
            this.btn_OpenUserGuide.TabIndex = 21;
            this.btn_OpenUserGuide.UseVisualStyleBackColor = true;
            this.btn_OpenUserGuide.Click += new System.EventHandler(this.btn_OpenUserGuide_Click);
            // 
            // Button_EditUser
            // 
            this.Button_EditUser.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Button_EditUser.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.Button_EditUser.BackgroundImage = global::EllaFen.UseImage.EditUser;
            this.Button_EditUser.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Button_EditUser.Dock = System.Windows.Forms.DockStyle.Left;
            this.Button_EditUser.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.Button_EditUser.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_EditUser.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.Button_EditUser.Location = new System.Drawing.Point(244, 12);
            this.Button_EditUser.Margin = new System.Windows.Forms.Padding(0);
            this.Button_EditUser.Name = "Button_EditUser";
            this.Button_EditUser.Size = new System.Drawing.Size(46, 44);
            this.Button_EditUser.TabIndex = 17;
            this.Button_EditUser.UseVisualStyleBackColor = false;
            this.Button_EditUser.Click += new System.EventHandler(this.Button_EditUser_Click);
            this.Button_EditUser.MouseEnter += new System.EventHandler(this.Button_Back_MouseEnter);
            this.Button_EditUser.MouseLeave += new System.EventHandler(this.Button_Back_MouseLeave);
            // 
            // Button_Save
            // 
            this.Button_Save.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Button_Save.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.Button_Save.BackgroundImage = global::EllaFen.UseImage.SaveProfile;
            this.Button_Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Button_Save.Dock = System.Windows.Forms.DockStyle.Left;
            this.Button_Save.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.Button_Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_Save.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.Button_Save.Location = new System.Drawing.Point(198, 12);
            this.Button_Save.Margin = new System.Windows.Forms.Padding(0);
            this.Button_Save.Name = "Button_Save";
            this.Button_Save.Size = new System.Drawing.Size(46, 44);
            this.Button_Save.TabIndex = 16;
            this.Button_Save.UseVisualStyleBackColor = false;
            this.Button_Save.Click += new System.EventHandler(this.Button_Save_Click);
            this.Button_Save.MouseEnter += new System.EventHandler(this.Button_Back_MouseEnter);
            this.Button_Save.MouseLeave += new System.EventHandler(this.Button_Back_MouseLeave);
            // 
            // Panel_Seperate1
            // 
            this.Panel_Seperate1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.Panel_Seperate1.Dock = System.Windows.Forms.DockStyle.Left;
            this.Panel_Seperate1.Location = new System.Drawing.Point(71, 12);
            this.Panel_Seperate1.Name = "Panel_Seperate1";
            this.Panel_Seperate1.Size = new System.Drawing.Size(127, 44);
            this.Panel_Seperate1.TabIndex = 6;
            // 
            // Button_Back
            // 
            this.Button_Back.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Button_Back.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.Button_Back.BackgroundImage = global::EllaFen.UseImage.Back2;
            this.Button_Back.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Button_Back.Dock = System.Windows.Forms.DockStyle.Left;
            this.Button_Back.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.Button_Back.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_Back.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.Button_Back.Location = new System.Drawing.Point(25, 12);
            this.Button_Back.Margin = new System.Windows.Forms.Padding(0);
            this.Button_Back.Name = "Button_Back";
            this.Button_Back.Size = new System.Drawing.Size(46, 44);
            this.Button_Back.TabIndex = 4;
            this.Button_Back.UseVisualStyleBackColor = false;
            this.Button_Back.Click += new System.EventHandler(this.Button_Back_Click);
            this.Button_Back.MouseEnter += new System.EventHandler(this.Button_Back_MouseEnter);
            this.Button_Back.MouseLeave += new System.EventHandler(this.Button_Back_MouseLeave);
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.panel9.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel9.Location = new System.Drawing.Point(0, 12);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(25, 44);
            this.panel9.TabIndex = 20;
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.panel8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel8.Location = new System.Drawing.Point(0, 56);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(1008, 12);
            this.panel8.TabIndex = 19;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Location = new System.Drawing.Point(0, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(1008, 12);
            this.panel7.TabIndex = 18;
            // 
            // Panel_Bottom
            // 
            this.Panel_Bottom.Controls.Add(this.Label_Vision);
            this.Panel_Bottom.Controls.Add(this.Label_Lience);
            this.Panel_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Panel_Bottom.Location = new System.Drawing.Point(0, 626);
            this.Panel_Bottom.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.Panel_Bottom.Name = "Panel_Bottom";
            this.Panel_Bottom.Size = new System.Drawing.Size(1008, 35);
            this.Panel_Bottom.TabIndex = 6;
            // 
            // Label_Vision
            // 
            this.Label_Vision.Dock = System.Windows.Forms.DockStyle.Left;
            this.Label_Vision.Font = new System.Drawing.Font("Cambria", 9.047121F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label_Vision.ForeColor = System.Drawing.Color.White;
            this.Label_Vision.Location = new System.Drawing.Point(0, 0);
            this.Label_Vision.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.Label_Vision.Name = "Label_Vision";
            this.Label_Vision.Size = new System.Drawing.Size(185, 35);
            this.Label_Vision.TabIndex = 2;
            this.Label_Vision.Text = "version 03";
            this.Label_Vision.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label_Lience
            // 
            this.Label_Lience.Dock = System.Windows.Forms.DockStyle.Right;
            this.Label_Lience.Font = new System.Drawing.Font("Cambria", 9.047121F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label_Lience.ForeColor = System.Drawing.Color.White;
            this.Label_Lience.Location = new System.Drawing.Point(794, 0);
            this.Label_Lience.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.Label_Lience.Name = "Label_Lience";
            this.Label_Lience.Size = new System.Drawing.Size(214, 35);
            this.Label_Lience.TabIndex = 1;
            this.Label_Lience.Text = "# : 3.0.0.1";
            this.Label_Lience.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label_ImportTitle
            // 
            this.Label_ImportTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.Label_ImportTitle.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Label_ImportTitle.Location = new System.Drawing.Point(0, 0);
            this.Label_ImportTitle.Margin = new System.Windows.Forms.Padding(0);
            this.Label_ImportTitle.Name = "Label_ImportTitle";
            this.Label_ImportTitle.Size = new System.Drawing.Size(450, 29);
            this.Label_ImportTitle.TabIndex = 9;
            this.Label_ImportTitle.Text = "匯入影像路徑 (UVC ON)";
            this.Label_ImportTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Panel_ImportPath
            // 
            this.Panel_ImportPath.Controls.Add(this.Button_ImportPath);
            this.Panel_ImportPath.Controls.Add(this.TextBox_ImportPath);
            this.Panel_ImportPath.Controls.Add(this.Label_UVCONPath);
            this.Panel_ImportPath.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Panel_ImportPath.Location = new System.Drawing.Point(0, 61);
            this.Panel_ImportPath.Name = "Panel_ImportPath";
            this.Panel_ImportPath.Size = new System.Drawing.Size(450, 51);
            this.Panel_ImportPath.TabIndex = 5;
            // 
            // Button_ImportPath
            // 
            this.Button_ImportPath.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.Button_ImportPath.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_ImportPath.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Button_ImportPath.Location = new System.Drawing.Point(398, 7);
            this.Button_ImportPath.Name = "Button_ImportPath";
            this.Button_ImportPath.Size = new System.Drawing.Size(39, 34);
            this.Button_ImportPath.TabIndex = 28;
            this.Button_ImportPath.Text = "...";
            this.Button_ImportPath.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.Button_ImportPath.UseVisualStyleBackColor = true;
            this.Button_ImportPath.Click += new System.EventHandler(this.Button_ImportPath_Click);
            this.Button_ImportPath.MouseEnter += new System.EventHandler(this.Button_Back_MouseEnter);
            this.Button_ImportPath.MouseLeave += new System.EventHandler(this.Button_Back_MouseLeave);
            // 
            // TextBox_ImportPath
            // 
            this.TextBox_ImportPath.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(58)))), ((int)(((byte)(71)))));
            this.TextBox_ImportPath.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextBox_ImportPath.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.TextBox_ImportPath.ForeColor = System.Drawing.Color.White;
            this.TextBox_ImportPath.Location = new System.Drawing.Point(62, 12);
            this.TextBox_ImportPath.Name = "TextBox_ImportPath";
            this.TextBox_ImportPath.ReadOnly = true;
            this.TextBox_ImportPath.Size = new System.Drawing.Size(318, 22);
            this.TextBox_ImportPath.TabIndex = 2;
            // 
            // Label_UVCONPath
            // 
            this.Label_UVCONPath.Dock = System.Windows.Forms.DockStyle.Left;
            this.Label_UVCONPath.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Label_UVCONPath.Location = new System.Drawing.Point(0, 0);
            this.Label_UVCONPath.Name = "Label_UVCONPath";
            this.Label_UVCONPath.Size = new System.Drawing.Size(56, 51);
            this.Label_UVCONPath.TabIndex = 1;
            this.Label_UVCONPath.Text = "路徑";
            this.Label_UVCONPath.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Panel_CompanyTitle
            // 
            this.Panel_CompanyTitle.Controls.Add(this.TextBox_CompanyTitle);
            this.Panel_CompanyTitle.Controls.Add(this.Label_CompanyTitle);
            this.Panel_CompanyTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel_CompanyTitle.Location = new System.Drawing.Point(0, 30);
            this.Panel_CompanyTitle.Name = "Panel_CompanyTitle";
            this.Panel_CompanyTitle.Size = new System.Drawing.Size(594, 43);
            this.Panel_CompanyTitle.TabIndex = 10;
            // 
            // TextBox_CompanyTitle
            // 
            this.TextBox_CompanyTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(58)))), ((int)(((byte)(71)))));
            this.TextBox_CompanyTitle.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextBox_CompanyTitle.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.TextBox_CompanyTitle.ForeColor = System.Drawing.Color.White;
            this.TextBox_CompanyTitle.Location = new System.Drawing.Point(154, 8);
            this.TextBox_CompanyTitle.Name = "TextBox_CompanyTitle";
            this.TextBox_CompanyTitle.Size = new System.Drawing.Size(430, 22);
            this.TextBox_CompanyTitle.TabIndex = 1;
            // 
            // Label_CompanyTitle
            // 
            this.Label_CompanyTitle.Dock = System.Windows.Forms.DockStyle.Left;
            this.Label_CompanyTitle.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Label_CompanyTitle.Location = new System.Drawing.Point(0, 0);
            this.Label_CompanyTitle.Name = "Label_CompanyTitle";
            this.Label_CompanyTitle.Size = new System.Drawing.Size(139, 43);
            this.Label_CompanyTitle.TabIndex = 0;
            this.Label_CompanyTitle.Text = "客戶標題";
            this.Label_CompanyTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Panel_CompanyLogo
            // 
            this.Panel_CompanyLogo.Controls.Add(this.Button_DeleteImg);
            this.Panel_CompanyLogo.Controls.Add(this.PictureBox_CompanyLogo);
            this.Panel_CompanyLogo.Controls.Add(this.Label_CompanyLogo);
            this.Panel_CompanyLogo.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel_CompanyLogo.Location = new System.Drawing.Point(0, 73);
            this.Panel_CompanyLogo.Name = "Panel_CompanyLogo";
            this.Panel_CompanyLogo.Size = new System.Drawing.Size(594, 107);
            this.Panel_CompanyLogo.TabIndex = 9;
            // 
            // Button_DeleteImg
            // 
            this.Button_DeleteImg.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Button_DeleteImg.BackgroundImage")));
            this.Button_DeleteImg.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Button_DeleteImg.Location = new System.Drawing.Point(154, 3);
            this.Button_DeleteImg.Name = "Button_DeleteImg";
            this.Button_DeleteImg.Size = new System.Drawing.Size(28, 26);
            this.Button_DeleteImg.TabIndex = 3;
            this.Button_DeleteImg.UseVisualStyleBackColor = true;
            this.Button_DeleteImg.Click += new System.EventHandler(this.Button_DeleteImg_Click);
            this.Button_DeleteImg.MouseEnter += new System.EventHandler(this.Button_Back_MouseEnter);
            this.Button_DeleteImg.MouseLeave += new System.EventHandler(this.Button_Back_MouseLeave);
            // 
            // PictureBox_CompanyLogo
            // 
            this.PictureBox_CompanyLogo.Location = new System.Drawing.Point(188, 6);
            this.PictureBox_CompanyLogo.Name = "PictureBox_CompanyLogo";
            this.PictureBox_CompanyLogo.Size = new System.Drawing.Size(396, 98);
            this.PictureBox_CompanyLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PictureBox_CompanyLogo.TabIndex = 2;
            this.PictureBox_CompanyLogo.TabStop = false;
            this.PictureBox_CompanyLogo.Click += new System.EventHandler(this.PictureBox_CompanyLogo_Click);
            this.PictureBox_CompanyLogo.MouseEnter += new System.EventHandler(this.Button_Back_MouseEnter);
            this.PictureBox_CompanyLogo.MouseLeave += new System.EventHandler(this.Button_Back_MouseLeave);
            // 
            // Label_CompanyLogo
            // 
            this.Label_CompanyLogo.Dock = System.Windows.Forms.DockStyle.Left;
            this.Label_CompanyLogo.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Label_CompanyLogo.Location = new System.Drawing.Point(0, 0);
            this.Label_CompanyLogo.Name = "Label_CompanyLogo";
            this.Label_CompanyLogo.Size = new System.Drawing.Size(139, 107);
            this.Label_CompanyLogo.TabIndex = 1;
            this.Label_CompanyLogo.Text = "客戶標題";
            this.Label_CompanyLogo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Panel_EyeTitle
            // 
            this.Panel_EyeTitle.Controls.Add(this.TextBox_EyeTitle);
            this.Panel_EyeTitle.Controls.Add(this.Label_EyeTitle);
            this.Panel_EyeTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel_EyeTitle.Location = new System.Drawing.Point(0, 180);
            this.Panel_EyeTitle.Name = "Panel_EyeTitle";
            this.Panel_EyeTitle.Size = new System.Drawing.Size(594, 43);
            this.Panel_EyeTitle.TabIndex = 14;
            // 
            // TextBox_EyeTitle
            // 
            this.TextBox_EyeTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(58)))), ((int)(((byte)(71)))));
            this.TextBox_EyeTitle.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextBox_EyeTitle.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.TextBox_EyeTitle.ForeColor = System.Drawing.Color.White;
            this.TextBox_EyeTitle.Location = new System.Drawing.Point(154, 8);
            this.TextBox_EyeTitle.Name = "TextBox_EyeTitle";
            this.TextBox_EyeTitle.Size = new System.Drawing.Size(430, 22);
            this.TextBox_EyeTitle.TabIndex = 1;
            // 
            // Label_EyeTitle
            // 
            this.Label_EyeTitle.Dock = System.Windows.Forms.DockStyle.Left;
            this.Label_EyeTitle.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Label_EyeTitle.Location = new System.Drawing.Point(0, 0);
            this.Label_EyeTitle.Name = "Label_EyeTitle";
            this.Label_EyeTitle.Size = new System.Drawing.Size(139, 43);
            this.Label_EyeTitle.TabIndex = 0;
            this.Label_EyeTitle.Text = "眼科標題";
            this.Label_EyeTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Panel_SkinTitle
            // 
            this.Panel_SkinTitle.Controls.Add(this.TextBox_SkinTitle);
            this.Panel_SkinTitle.Controls.Add(this.Label_SkinTitle);
            this.Panel_SkinTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel_SkinTitle.Location = new System.Drawing.Point(0, 223);
            this.Panel_SkinTitle.Name = "Panel_SkinTitle";
            this.Panel_SkinTitle.Size = new System.Drawing.Size(594, 43);
            this.Panel_SkinTitle.TabIndex = 13;
            // 
            // TextBox_SkinTitle
            // 
            this.TextBox_SkinTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(58)))), ((int)(((byte)(71)))));
            this.TextBox_SkinTitle.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextBox_SkinTitle.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.TextBox_SkinTitle.ForeColor = System.Drawing.Color.White;
            this.TextBox_SkinTitle.Location = new System.Drawing.Point(154, 8);
            this.TextBox_SkinTitle.Name = "TextBox_SkinTitle";
            this.TextBox_SkinTitle.Size = new System.Drawing.Size(430, 22);
            this.TextBox_SkinTitle.TabIndex = 1;
            // 
            // Label_SkinTitle
            // 
            this.Label_SkinTitle.Dock = System.Windows.Forms.DockStyle.Left;
            this.Label_SkinTitle.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Label_SkinTitle.Location = new System.Drawing.Point(0, 0);
            this.Label_SkinTitle.Name = "Label_SkinTitle";
            this.Label_SkinTitle.Size = new System.Drawing.Size(139, 43);
            this.Label_SkinTitle.TabIndex = 0;
            this.Label_SkinTitle.Text = "皮膚科標題";
            this.Label_SkinTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Panel_ENTTitle
            // 
            this.Panel_ENTTitle.Controls.Add(this.TextBox_ENTTitle);
            this.Panel_ENTTitle.Controls.Add(this.Label_ENTTitle);
            this.Panel_ENTTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel_ENTTitle.Location = new System.Drawing.Point(0, 266);
            this.Panel_ENTTitle.Name = "Panel_ENTTitle";
            this.Panel_ENTTitle.Size = new System.Drawing.Size(594, 43);
            this.Panel_ENTTitle.TabIndex = 12;
            // 
            // TextBox_ENTTitle
            // 
            this.TextBox_ENTTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(58)))), ((int)(((byte)(71)))));
            this.TextBox_ENTTitle.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextBox_ENTTitle.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.TextBox_ENTTitle.ForeColor = System.Drawing.Color.White;
            this.TextBox_ENTTitle.Location = new System.Drawing.Point(154, 8);
            this.TextBox_ENTTitle.Name = "TextBox_ENTTitle";
            this.TextBox_ENTTitle.Size = new System.Drawing.Size(430, 22);
            this.TextBox_ENTTitle.TabIndex = 1;
            // 
            // Label_ENTTitle
            // 
            this.Label_ENTTitle.Dock = System.Windows.Forms.DockStyle.Left;
            this.Label_ENTTitle.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Label_ENTTitle.Location = new System.Drawing.Point(0, 0);
            this.Label_ENTTitle.Name = "Label_ENTTitle";
            this.Label_ENTTitle.Size = new System.Drawing.Size(139, 43);
            this.Label_ENTTitle.TabIndex = 0;
            this.Label_ENTTitle.Text = "耳鼻喉科標題";
            this.Label_ENTTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Panel_EndTitle
            // 
            this.Panel_EndTitle.Controls.Add(this.TextBox_EndTitle);
            this.Panel_EndTitle.Controls.Add(this.Label_EndTitle);
            this.Panel_EndTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel_EndTitle.Location = new System.Drawing.Point(0, 309);
            this.Panel_EndTitle.Name = "Panel_EndTitle";
            this.Panel_EndTitle.Size = new System.Drawing.Size(594, 43);
            this.Panel_EndTitle.TabIndex = 11;
            // 
            // TextBox_EndTitle
            // 
            this.TextBox_EndTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(58)))), ((int)(((byte)(71)))));
            this.TextBox_EndTitle.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextBox_EndTitle.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.TextBox_EndTitle.ForeColor = System.Drawing.Color.White;
            this.TextBox_EndTitle.Location = new System.Drawing.Point(154, 8);
            this.TextBox_EndTitle.Name = "TextBox_EndTitle";
            this.TextBox_EndTitle.Size = new System.Drawing.Size(430, 22);
            this.TextBox_EndTitle.TabIndex = 1;
            // 
            // Label_EndTitle
            // 
            this.Label_EndTitle.Dock = System.Windows.Forms.DockStyle.Left;
            this.Label_EndTitle.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Label_EndTitle.Location = new System.Drawing.Point(0, 0);
            this.Label_EndTitle.Name = "Label_EndTitle";
            this.Label_EndTitle.Size = new System.Drawing.Size(139, 43);
            this.Label_EndTitle.TabIndex = 0;
            this.Label_EndTitle.Text = "一般科標題";
            this.Label_EndTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label_ExportTitle
            // 
            this.Label_ExportTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.Label_ExportTitle.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Label_ExportTitle.Location = new System.Drawing.Point(0, 0);
            this.Label_ExportTitle.Name = "Label_ExportTitle";
            this.Label_ExportTitle.Size = new System.Drawing.Size(594, 29);
            this.Label_ExportTitle.TabIndex = 6;
            this.Label_ExportTitle.Text = "PDF 匯出標題設定";
            this.Label_ExportTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Panel_FTPURL
            // 
            this.Panel_FTPURL.Controls.Add(this.TextBox_FTPURL);
            this.Panel_FTPURL.Controls.Add(this.Label_FTPURL);
            this.Panel_FTPURL.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel_FTPURL.Location = new System.Drawing.Point(0, 30);
            this.Panel_FTPURL.Name = "Panel_FTPURL";
            this.Panel_FTPURL.Size = new System.Drawing.Size(446, 51);
            this.Panel_FTPURL.TabIndex = 14;
            // 
            // TextBox_FTPURL
            // 
            this.TextBox_FTPURL.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(58)))), ((int)(((byte)(71)))));
            this.TextBox_FTPURL.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextBox_FTPURL.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.TextBox_FTPURL.ForeColor = System.Drawing.Color.White;
            this.TextBox_FTPURL.Location = new System.Drawing.Point(94, 11);
            this.TextBox_FTPURL.Name = "TextBox_FTPURL";
            this.TextBox_FTPURL.Size = new System.Drawing.Size(272, 22);
            this.TextBox_FTPURL.TabIndex = 2;
            this.TextBox_FTPURL.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_FTPURL_KeyPress);
            // 
            // Label_FTPURL
            // 
            this.Label_FTPURL.Dock = System.Windows.Forms.DockStyle.Left;
            this.Label_FTPURL.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Label_FTPURL.Location = new System.Drawing.Point(0, 0);
            this.Label_FTPURL.Name = "Label_FTPURL";
            this.Label_FTPURL.Size = new System.Drawing.Size(88, 51);
            this.Label_FTPURL.TabIndex = 1;
            this.Label_FTPURL.Text = "URL";
            this.Label_FTPURL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Panel_FTPPort
            // 
            this.Panel_FTPPort.Controls.Add(this.TextBox_FTPPort);
            this.Panel_FTPPort.Controls.Add(this.Label_FTPPort);
            this.Panel_FTPPort.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel_FTPPort.Location = new System.Drawing.Point(0, 81);
            this.Panel_FTPPort.Name = "Panel_FTPPort";
            this.Panel_FTPPort.Size = new System.Drawing.Size(446, 51);
            this.Panel_FTPPort.TabIndex = 13;
            // 
            // TextBox_FTPPort
            // 
            this.TextBox_FTPPort.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(58)))), ((int)(((byte)(71)))));
            this.TextBox_FTPPort.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextBox_FTPPort.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.TextBox_FTPPort.ForeColor = System.Drawing.Color.White;
            this.TextBox_FTPPort.Location = new System.Drawing.Point(94, 12);
            this.TextBox_FTPPort.Name = "TextBox_FTPPort";
            this.TextBox_FTPPort.Size = new System.Drawing.Size(272, 22);
            this.TextBox_FTPPort.TabIndex = 2;
            this.TextBox_FTPPort.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_FTPPort_KeyPress);
            // 
            // Label_FTPPort
            // 
            this.Label_FTPPort.Dock = System.Windows.Forms.DockStyle.Left;
            this.Label_FTPPort.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Label_FTPPort.Location = new System.Drawing.Point(0, 0);
            this.Label_FTPPort.Name = "Label_FTPPort";
            this.Label_FTPPort.Size = new System.Drawing.Size(88, 51);
            this.Label_FTPPort.TabIndex = 1;
            this.Label_FTPPort.Text = "Port";
            this.Label_FTPPort.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Panel_FTPName
            // 
            this.Panel_FTPName.Controls.Add(this.TextBox_FTPName);
            this.Panel_FTPName.Controls.Add(this.Label_FTPName);
            this.Panel_FTPName.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel_FTPName.Location = new System.Drawing.Point(0, 132);
            this.Panel_FTPName.Name = "Panel_FTPName";
            this.Panel_FTPName.Size = new System.Drawing.Size(446, 51);
            this.Panel_FTPName.TabIndex = 11;
            // 
            // TextBox_FTPName
            // 
            this.TextBox_FTPName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(58)))), ((int)(((byte)(71)))));
            this.TextBox_FTPName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextBox_FTPName.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.TextBox_FTPName.ForeColor = System.Drawing.Color.White;
            this.TextBox_FTPName.Location = new System.Drawing.Point(94, 12);
            this.TextBox_FTPName.Name = "TextBox_FTPName";
            this.TextBox_FTPName.Size = new System.Drawing.Size(272, 22);
            this.TextBox_FTPName.TabIndex = 2;
            this.TextBox_FTPName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_FTPName_KeyPress);
            // 
            // Label_FTPName
            // 
            this.Label_FTPName.Dock = System.Windows.Forms.DockStyle.Left;
            this.Label_FTPName.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Label_FTPName.Location = new System.Drawing.Point(0, 0);
            this.Label_FTPName.Name = "Label_FTPName";
            this.Label_FTPName.Size = new System.Drawing.Size(88, 51);
            this.Label_FTPName.TabIndex = 1;
            this.Label_FTPName.Text = "帳號 : ";
            this.Label_FTPName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label_FTP
            // 
            this.Label_FTP.Dock = System.Windows.Forms.DockStyle.Top;
            this.Label_FTP.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Label_FTP.Location = new System.Drawing.Point(0, 0);
            this.Label_FTP.Name = "Label_FTP";
            this.Label_FTP.Size = new System.Drawing.Size(446, 29);
            this.Label_FTP.TabIndex = 9;
            this.Label_FTP.Text = "FTP 設定";
            this.Label_FTP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Panel_FTPPassword
            // 
            this.Panel_FTPPassword.Controls.Add(this.TextBox_FTPPassword);
            this.Panel_FTPPassword.Controls.Add(this.Label_FTPPassword);
            this.Panel_FTPPassword.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel_FTPPassword.Location = new System.Drawing.Point(0, 183);
            this.Panel_FTPPassword.Name = "Panel_FTPPassword";
            this.Panel_FTPPassword.Size = new System.Drawing.Size(446, 51);
            this.Panel_FTPPassword.TabIndex = 5;
            // 
            // TextBox_FTPPassword
            // 
            this.TextBox_FTPPassword.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(58)))), ((int)(((byte)(71)))));
            this.TextBox_FTPPassword.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextBox_FTPPassword.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.TextBox_FTPPassword.ForeColor = System.Drawing.Color.White;
            this.TextBox_FTPPassword.Location = new System.Drawing.Point(94, 12);
            this.TextBox_FTPPassword.Name = "TextBox_FTPPassword";
            this.TextBox_FTPPassword.Size = new System.Drawing.Size(272, 22);
            this.TextBox_FTPPassword.TabIndex = 2;
            this.TextBox_FTPPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_FTPName_KeyPress);
            // 
            // Label_FTPPassword
            // 
            this.Label_FTPPassword.Dock = System.Windows.Forms.DockStyle.Left;
            this.Label_FTPPassword.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Label_FTPPassword.Location = new System.Drawing.Point(0, 0);
            this.Label_FTPPassword.Name = "Label_FTPPassword";
            this.Label_FTPPassword.Size = new System.Drawing.Size(88, 51);
            this.Label_FTPPassword.TabIndex = 1;
            this.Label_FTPPassword.Text = "密碼 : ";
            this.Label_FTPPassword.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Panel_SQLURL
            // 
            this.Panel_SQLURL.Controls.Add(this.TextBox_SQLURL);
            this.Panel_SQLURL.Controls.Add(this.Label_SQLURL);
            this.Panel_SQLURL.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Panel_SQLURL.Location = new System.Drawing.Point(0, 38);
            this.Panel_SQLURL.Name = "Panel_SQLURL";
            this.Panel_SQLURL.Size = new System.Drawing.Size(439, 51);
            this.Panel_SQLURL.TabIndex = 15;
            // 
            // TextBox_SQLURL
            // 
            this.TextBox_SQLURL.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(58)))), ((int)(((byte)(71)))));
            this.TextBox_SQLURL.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextBox_SQLURL.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.TextBox_SQLURL.ForeColor = System.Drawing.Color.White;
            this.TextBox_SQLURL.Location = new System.Drawing.Point(94, 12);
            this.TextBox_SQLURL.Name = "TextBox_SQLURL";
            this.TextBox_SQLURL.Size = new System.Drawing.Size(272, 22);
            this.TextBox_SQLURL.TabIndex = 2;
            this.TextBox_SQLURL.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_FTPURL_KeyPress);
            // 
            // Label_SQLURL
            // 
            this.Label_SQLURL.Dock = System.Windows.Forms.DockStyle.Left;
            this.Label_SQLURL.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Label_SQLURL.Location = new System.Drawing.Point(0, 0);
            this.Label_SQLURL.Name = "Label_SQLURL";
            this.Label_SQLURL.Size = new System.Drawing.Size(88, 51);
            this.Label_SQLURL.TabIndex = 1;
            this.Label_SQLURL.Text = "URL";
            this.Label_SQLURL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Panel_SQLPort
            // 
            this.Panel_SQLPort.Controls.Add(this.TextBox_SQLPort);
            this.Panel_SQLPort.Controls.Add(this.Label_SQLPort);
            this.Panel_SQLPort.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Panel_SQLPort.Location = new System.Drawing.Point(0, 89);
            this.Panel_SQLPort.Name = "Panel_SQLPort";
            this.Panel_SQLPort.Size = new System.Drawing.Size(439, 51);
            this.Panel_SQLPort.TabIndex = 14;
            // 
            // TextBox_SQLPort
            // 
            this.TextBox_SQLPort.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(58)))), ((int)(((byte)(71)))));
            this.TextBox_SQLPort.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextBox_SQLPort.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.TextBox_SQLPort.ForeColor = System.Drawing.Color.White;
            this.TextBox_SQLPort.Location = new System.Drawing.Point(94, 13);
            this.TextBox_SQLPort.Name = "TextBox_SQLPort";
            this.TextBox_SQLPort.Size = new System.Drawing.Size(272, 22);
            this.TextBox_SQLPort.TabIndex = 2;
            this.TextBox_SQLPort.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_FTPPort_KeyPress);
            // 
            // Label_SQLPort
            // 
            this.Label_SQLPort.Dock = System.Windows.Forms.DockStyle.Left;
            this.Label_SQLPort.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Label_SQLPort.Location = new System.Drawing.Point(0, 0);
            this.Label_SQLPort.Name = "Label_SQLPort";
            this.Label_SQLPort.Size = new System.Drawing.Size(88, 51);
            this.Label_SQLPort.TabIndex = 1;
            this.Label_SQLPort.Text = "Port";
            this.Label_SQLPort.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Panel_SQLName
            // 
            this.Panel_SQLName.Controls.Add(this.TextBox_SQLName);
            this.Panel_SQLName.Controls.Add(this.Label_SQLName);
            this.Panel_SQLName.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Panel_SQLName.Location = new System.Drawing.Point(0, 140);
            this.Panel_SQLName.Name = "Panel_SQLName";
            this.Panel_SQLName.Size = new System.Drawing.Size(439, 51);
            this.Panel_SQLName.TabIndex = 12;
            // 
            // TextBox_SQLName
            // 
            this.TextBox_SQLName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(58)))), ((int)(((byte)(71)))));
            this.TextBox_SQLName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextBox_SQLName.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.TextBox_SQLName.ForeColor = System.Drawing.Color.White;
            this.TextBox_SQLName.Location = new System.Drawing.Point(94, 12);
            this.TextBox_SQLName.Name = "TextBox_SQLName";
            this.TextBox_SQLName.Size = new System.Drawing.Size(272, 22);
            this.TextBox_SQLName.TabIndex = 2;
            this.TextBox_SQLName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_FTPName_KeyPress);
            // 
            // Label_SQLName
            // 
            this.Label_SQLName.Dock = System.Windows.Forms.DockStyle.Left;
            this.Label_SQLName.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Label_SQLName.Location = new System.Drawing.Point(0, 0);
            this.Label_SQLName.Name = "Label_SQLName";
            this.Label_SQLName.Size = new System.Drawing.Size(88, 51);
            this.Label_SQLName.TabIndex = 1;
            this.Label_SQLName.Text = "帳號 : ";
            this.Label_SQLName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Panel_SQLPassword
            // 
            this.Panel_SQLPassword.Controls.Add(this.TextBox_SQLPassword);
            this.Panel_SQLPassword.Controls.Add(this.Label_SQLPassword);
            this.Panel_SQLPassword.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Panel_SQLPassword.Location = new System.Drawing.Point(0, 191);
            this.Panel_SQLPassword.Name = "Panel_SQLPassword";
            this.Panel_SQLPassword.Size = new System.Drawing.Size(439, 51);
            this.Panel_SQLPassword.TabIndex = 11;
            // 
            // TextBox_SQLPassword
            // 
            this.TextBox_SQLPassword.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(58)))), ((int)(((byte)(71)))));
            this.TextBox_SQLPassword.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextBox_SQLPassword.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.TextBox_SQLPassword.ForeColor = System.Drawing.Color.White;
            this.TextBox_SQLPassword.Location = new System.Drawing.Point(94, 13);
            this.TextBox_SQLPassword.Name = "TextBox_SQLPassword";
            this.TextBox_SQLPassword.Size = new System.Drawing.Size(272, 22);
            this.TextBox_SQLPassword.TabIndex = 2;
            this.TextBox_SQLPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_FTPName_KeyPress);
            // 
            // Label_SQLPassword
            // 
            this.Label_SQLPassword.Dock = System.Windows.Forms.DockStyle.Left;
            this.Label_SQLPassword.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Label_SQLPassword.Location = new System.Drawing.Point(0, 0);
            this.Label_SQLPassword.Name = "Label_SQLPassword";
            this.Label_SQLPassword.Size = new System.Drawing.Size(88, 51);
            this.Label_SQLPassword.TabIndex = 1;
            this.Label_SQLPassword.Text = "密碼 : ";
            this.Label_SQLPassword.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label_SQLTitle
            // 
            this.Label_SQLTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.Label_SQLTitle.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Label_SQLTitle.Location = new System.Drawing.Point(0, 0);
            this.Label_SQLTitle.Name = "Label_SQLTitle";
            this.Label_SQLTitle.Size = new System.Drawing.Size(439, 29);
            this.Label_SQLTitle.TabIndex = 9;
            this.Label_SQLTitle.Text = "SQL 設定";
            this.Label_SQLTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Panel_SQLDBName
            // 
            this.Panel_SQLDBName.Controls.Add(this.TextBox_SQLDBName);
            this.Panel_SQLDBName.Controls.Add(this.Label_SQLDBName);
            this.Panel_SQLDBName.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Panel_SQLDBName.Location = new System.Drawing.Point(0, 242);
            this.Panel_SQLDBName.Name = "Panel_SQLDBName";
            this.Panel_SQLDBName.Size = new System.Drawing.Size(439, 51);
            this.Panel_SQLDBName.TabIndex = 5;
            // 
            // TextBox_SQLDBName
            // 
            this.TextBox_SQLDBName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(58)))), ((int)(((byte)(71)))));
            this.TextBox_SQLDBName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextBox_SQLDBName.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.TextBox_SQLDBName.ForeColor = System.Drawing.Color.White;
            this.TextBox_SQLDBName.Location = new System.Drawing.Point(94, 12);
            this.TextBox_SQLDBName.Name = "TextBox_SQLDBName";
            this.TextBox_SQLDBName.Size = new System.Drawing.Size(272, 22);
            this.TextBox_SQLDBName.TabIndex = 2;
            this.TextBox_SQLDBName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_FTPName_KeyPress);
            // 
            // Label_SQLDBName
            // 
            this.Label_SQLDBName.Dock = System.Windows.Forms.DockStyle.Left;
            this.Label_SQLDBName.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Label_SQLDBName.Location = new System.Drawing.Point(0, 0);
            this.Label_SQLDBName.Name = "Label_SQLDBName";
            this.Label_SQLDBName.Size = new System.Drawing.Size(88, 51);
            this.Label_SQLDBName.TabIndex = 1;
            this.Label_SQLDBName.Text = "資料庫";
            this.Label_SQLDBName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TabControl_Setup
            // 
            this.TabControl_Setup.Controls.Add(this.TabPage_Import);
            this.TabControl_Setup.Controls.Add(this.TabPage_Export);
            this.TabControl_Setup.Controls.Add(this.TabPage_Connect);
            this.TabControl_Setup.Controls.Add(this.TabPage_Backup);
            this.TabControl_Setup.Controls.Add(this.TabPage_Unit);
            this.TabControl_Setup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabControl_Setup.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.TabControl_Setup.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.TabControl_Setup.ItemSize = new System.Drawing.Size(160, 35);
            this.TabControl_Setup.Location = new System.Drawing.Point(0, 68);
            this.TabControl_Setup.Name = "TabControl_Setup";
            this.TabControl_Setup.SelectedIndex = 0;
            this.TabControl_Setup.Size = new System.Drawing.Size(1008, 558);
            this.TabControl_Setup.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.TabControl_Setup.TabIndex = 11;
            this.TabControl_Setup.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.TabControl_Setup_DrawItem);
            // 
            // TabPage_Import
            // 
            this.TabPage_Import.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(32)))), ((int)(((byte)(43)))));
            this.TabPage_Import.Controls.Add(this.panel_WifiConnectSetting);
            this.TabPage_Import.Controls.Add(this.Panel_Import);
            this.TabPage_Import.Controls.Add(this.Panel_ManualImport);
            this.TabPage_Import.Controls.Add(this.panel1);
            this.TabPage_Import.Controls.Add(this.Panel_UseEzShare);
            this.TabPage_Import.ForeColor = System.Drawing.Color.White;
            this.TabPage_Import.Location = new System.Drawing.Point(4, 39);
            this.TabPage_Import.Margin = new System.Windows.Forms.Padding(0);
            this.TabPage_Import.Name = "TabPage_Import";
            this.TabPage_Import.Padding = new System.Windows.Forms.Padding(3);
            this.TabPage_Import.Size = new System.Drawing.Size(1000, 515);
            this.TabPage_Import.TabIndex = 0;
            this.TabPage_Import.Text = "影像匯入";
            // 
            // panel_WifiConnectSetting
            // 
            this.panel_WifiConnectSetting.Controls.Add(this.panel_AutoConnectSetting);
            this.panel_WifiConnectSetting.Controls.Add(this.button_WiFiCardSetting);
            this.panel_WifiConnectSetting.Controls.Add(this.label1);
            this.panel_WifiConnectSetting.Controls.Add(this.checkBox_AutoConnect);
            this.panel_WifiConnectSetting.Controls.Add(this.label_WifiConnectSettingTitle);
            this.panel_WifiConnectSetting.Location = new System.Drawing.Point(527, 6);
            this.panel_WifiConnectSetting.Name = "panel_WifiConnectSetting";
            this.panel_WifiConnectSetting.Size = new System.Drawing.Size(451, 503);
            this.panel_WifiConnectSetting.TabIndex = 31;
            // 
            // panel_AutoConnectSetting
            // 
            this.panel_AutoConnectSetting.Controls.Add(this.label_WiFiCardSSID);
            this.panel_AutoConnectSetting.Controls.Add(this.panel_EnthernetSetting);
            this.panel_AutoConnectSetting.Controls.Add(this.panel_LocalWifiSetting);
            this.panel_AutoConnectSetting.Controls.Add(this.radioButton_UseLocalEnthernet);
            this.panel_AutoConnectSetting.Controls.Add(this.radioButton_UseLocalWifi);
            this.panel_AutoConnectSetting.Controls.Add(this.button_LocalInternetSetting);
            this.panel_AutoConnectSetting.Controls.Add(this.label_LocalNetSetting);
            this.panel_AutoConnectSetting.Controls.Add(this.label_WifiCardSetup);
            this.panel_AutoConnectSetting.Controls.Add(this.comboBox_WifiCardSSID);
            this.panel_AutoConnectSetting.Controls.Add(this.label_WifiCardPWD);
            this.panel_AutoConnectSetting.Controls.Add(this.TextBox_WiFiCardPWD);
            this.panel_AutoConnectSetting.Location = new System.Drawing.Point(12, 68);
            this.panel_AutoConnectSetting.Name = "panel_AutoConnectSetting";
            this.panel_AutoConnectSetting.Size = new System.Drawing.Size(436, 432);
            this.panel_AutoConnectSetting.TabIndex = 19;
            this.panel_AutoConnectSetting.Visible = false;
            // 
            // label_WiFiCardSSID
            // 
            this.label_WiFiCardSSID.AutoSize = true;
            this.label_WiFiCardSSID.Location = new System.Drawing.Point(29, 28);
            this.label_WiFiCardSSID.Name = "label_WiFiCardSSID";
            this.label_WiFiCardSSID.Size = new System.Drawing.Size(48, 20);
            this.label_WiFiCardSSID.TabIndex = 24;
            this.label_WiFiCardSSID.Text = "SSID:";
            // 
            // panel_EnthernetSetting
            // 
            this.panel_EnthernetSetting.Controls.Add(this.panel_EnthernetAdvanceSetting);
            this.panel_EnthernetSetting.Controls.Add(this.label_EnthernetSetting);
            this.panel_EnthernetSetting.Controls.Add(this.comboBox_Adapt);
            this.panel_EnthernetSetting.Controls.Add(this.label23);
            this.panel_EnthernetSetting.Controls.Add(this.button_EnthernetSetting);
            this.panel_EnthernetSetting.Location = new System.Drawing.Point(12, 229);
            this.panel_EnthernetSetting.Name = "panel_EnthernetSetting";
            this.panel_EnthernetSetting.Size = new System.Drawing.Size(384, 273);
            this.panel_EnthernetSetting.TabIndex = 23;
            this.panel_EnthernetSetting.Visible = false;
            // 
            // panel_EnthernetAdvanceSetting
            // 
            this.panel_EnthernetAdvanceSetting.Controls.Add(this.textBox_DNS24);
            this.panel_EnthernetAdvanceSetting.Controls.Add(this.textBox_DNS14);
            this.panel_EnthernetAdvanceSetting.Controls.Add(this.textBox_Gateway4);
            this.panel_EnthernetAdvanceSetting.Controls.Add(this.textBox_SubMask4);
            this.panel_EnthernetAdvanceSetting.Controls.Add(this.textBox_IP4);
            this.panel_EnthernetAdvanceSetting.Controls.Add(this.textBox_DNS23);
            this.panel_EnthernetAdvanceSetting.Controls.Add(this.textBox_DNS13);
            this.panel_EnthernetAdvanceSetting.Controls.Add(this.textBox_Gateway3);
            this.panel_EnthernetAdvanceSetting.Controls.Add(this.textBox_SubMask3);
            this.panel_EnthernetAdvanceSetting.Controls.Add(this.textBox_IP3);
            this.panel_EnthernetAdvanceSetting.Controls.Add(this.label42);
            this.panel_EnthernetAdvanceSetting.Controls.Add(this.label38);
            this.panel_EnthernetAdvanceSetting.Controls.Add(this.label37);
            this.panel_EnthernetAdvanceSetting.Controls.Add(this.label30);
            this.panel_EnthernetAdvanceSetting.Controls.Add(this.label26);
            this.panel_EnthernetAdvanceSetting.Controls.Add(this.textBox_DNS22);
            this.panel_EnthernetAdvanceSetting.Controls.Add(this.textBox_DNS12);
            this.panel_EnthernetAdvanceSetting.Controls.Add(this.textBox_Gateway2);
            this.panel_EnthernetAdvanceSetting.Controls.Add(this.textBox_SubMask2);
            this.panel_EnthernetAdvanceSetting.Controls.Add(this.textBox_IP2);
            this.panel_EnthernetAdvanceSetting.Controls.Add(this.label41);
            this.panel_EnthernetAdvanceSetting.Controls.Add(this.label36);
            this.panel_EnthernetAdvanceSetting.Controls.Add(this.label33);
            this.panel_EnthernetAdvanceSetting.Controls.Add(this.label29);
            this.panel_EnthernetAdvanceSetting.Controls.Add(this.label25);
            this.panel_EnthernetAdvanceSetting.Controls.Add(this.textBox_DNS21);
            this.panel_EnthernetAdvanceSetting.Controls.Add(this.textBox_DNS11);
            this.panel_EnthernetAdvanceSetting.Controls.Add(this.textBox_Gateway1);
            this.panel_EnthernetAdvanceSetting.Controls.Add(this.label40);
            this.panel_EnthernetAdvanceSetting.Controls.Add(this.label35);
            this.panel_EnthernetAdvanceSetting.Controls.Add(this.textBox_SubMask1);
            this.panel_EnthernetAdvanceSetting.Controls.Add(this.label32);
            this.panel_EnthernetAdvanceSetting.Controls.Add(this.textBox_IP1);
            this.panel_EnthernetAdvanceSetting.Controls.Add(this.label39);
            this.panel_EnthernetAdvanceSetting.Controls.Add(this.label34);
            this.panel_EnthernetAdvanceSetting.Controls.Add(this.label28);
            this.panel_EnthernetAdvanceSetting.Controls.Add(this.label31);
            this.panel_EnthernetAdvanceSetting.Controls.Add(this.label24);
            this.panel_EnthernetAdvanceSetting.Controls.Add(this.label27);
            this.panel_EnthernetAdvanceSetting.Controls.Add(this.label18);
            this.panel_EnthernetAdvanceSetting.Location = new System.Drawing.Point(18, 83);
            this.panel_EnthernetAdvanceSetting.Name = "panel_EnthernetAdvanceSetting";
            this.panel_EnthernetAdvanceSetting.Size = new System.Drawing.Size(351, 177);
            this.panel_EnthernetAdvanceSetting.TabIndex = 18;
            this.panel_EnthernetAdvanceSetting.Visible = false;
            // 
            // textBox_DNS24
            // 
            this.textBox_DNS24.Location = new System.Drawing.Point(288, 145);
            this.textBox_DNS24.Name = "textBox_DNS24";
            this.textBox_DNS24.Size = new System.Drawing.Size(41, 29);
            this.textBox_DNS24.TabIndex = 14;
            // 
            // textBox_DNS14
            // 
            this.textBox_DNS14.Location = new System.Drawing.Point(288, 112);
            this.textBox_DNS14.Name = "textBox_DNS14";
            this.textBox_DNS14.Size = new System.Drawing.Size(41, 29);
            this.textBox_DNS14.TabIndex = 14;
            // 
            // textBox_Gateway4
            // 
            this.textBox_Gateway4.Location = new System.Drawing.Point(288, 77);
            this.textBox_Gateway4.Name = "textBox_Gateway4";
            this.textBox_Gateway4.Size = new System.Drawing.Size(41, 29);
            this.textBox_Gateway4.TabIndex = 14;
            // 
            // textBox_SubMask4
            // 
            this.textBox_SubMask4.Location = new System.Drawing.Point(288, 42);
            this.textBox_SubMask4.Name = "textBox_SubMask4";
            this.textBox_SubMask4.Size = new System.Drawing.Size(41, 29);
            this.textBox_SubMask4.TabIndex = 14;
            // 
            // textBox_IP4
            // 
            this.textBox_IP4.Location = new System.Drawing.Point(288, 7);
            this.textBox_IP4.Name = "textBox_IP4";
            this.textBox_IP4.Size = new System.Drawing.Size(41, 29);
            this.textBox_IP4.TabIndex = 14;
            // 
            // textBox_DNS23
            // 
            this.textBox_DNS23.Location = new System.Drawing.Point(222, 145);
            this.textBox_DNS23.Name = "textBox_DNS23";
            this.textBox_DNS23.Size = new System.Drawing.Size(41, 29);
            this.textBox_DNS23.TabIndex = 14;
            // 
            // textBox_DNS13
            // 
            this.textBox_DNS13.Location = new System.Drawing.Point(222, 112);
            this.textBox_DNS13.Name = "textBox_DNS13";
            this.textBox_DNS13.Size = new System.Drawing.Size(41, 29);
            this.textBox_DNS13.TabIndex = 14;
            // 
            // textBox_Gateway3
            // 
            this.textBox_Gateway3.Location = new System.Drawing.Point(222, 77);
            this.textBox_Gateway3.Name = "textBox_Gateway3";
            this.textBox_Gateway3.Size = new System.Drawing.Size(41, 29);
            this.textBox_Gateway3.TabIndex = 14;
            // 
            // textBox_SubMask3
            // 
            this.textBox_SubMask3.Location = new System.Drawing.Point(222, 42);
            this.textBox_SubMask3.Name = "textBox_SubMask3";
            this.textBox_SubMask3.Size = new System.Drawing.Size(41, 29);
            this.textBox_SubMask3.TabIndex = 14;
            // 
            // textBox_IP3
            // 
            this.textBox_IP3.Location = new System.Drawing.Point(222, 7);
            this.textBox_IP3.Name = "textBox_IP3";
            this.textBox_IP3.Size = new System.Drawing.Size(41, 29);
            this.textBox_IP3.TabIndex = 14;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(269, 148);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(13, 20);
            this.label42.TabIndex = 13;
            this.label42.Text = ".";
            this.label42.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(269, 115);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(13, 20);
            this.label38.TabIndex = 13;
            this.label38.Text = ".";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(269, 80);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(13, 20);
            this.label37.TabIndex = 13;
            this.label37.Text = ".";
            this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(269, 45);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(13, 20);
            this.label30.TabIndex = 13;
            this.label30.Text = ".";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(269, 10);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(13, 20);
            this.label26.TabIndex = 13;
            this.label26.Text = ".";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_DNS22
            // 
            this.textBox_DNS22.Location = new System.Drawing.Point(156, 145);
            this.textBox_DNS22.Name = "textBox_DNS22";
            this.textBox_DNS22.Size = new System.Drawing.Size(41, 29);
            this.textBox_DNS22.TabIndex = 14;
            // 
            // textBox_DNS12
            // 
            this.textBox_DNS12.Location = new System.Drawing.Point(156, 112);
            this.textBox_DNS12.Name = "textBox_DNS12";
            this.textBox_DNS12.Size = new System.Drawing.Size(41, 29);
            this.textBox_DNS12.TabIndex = 14;
            // 
            // textBox_Gateway2
            // 
            this.textBox_Gateway2.Location = new System.Drawing.Point(156, 77);
            this.textBox_Gateway2.Name = "textBox_Gateway2";
            this.textBox_Gateway2.Size = new System.Drawing.Size(41, 29);
            this.textBox_Gateway2.TabIndex = 14;
            // 
            // textBox_SubMask2
            // 
            this.textBox_SubMask2.Location = new System.Drawing.Point(156, 42);
            this.textBox_SubMask2.Name = "textBox_SubMask2";
            this.textBox_SubMask2.Size = new System.Drawing.Size(41, 29);
            this.textBox_SubMask2.TabIndex = 14;
            // 
            // textBox_IP2
            // 
            this.textBox_IP2.Location = new System.Drawing.Point(156, 7);
            this.textBox_IP2.Name = "textBox_IP2";
            this.textBox_IP2.Size = new System.Drawing.Size(41, 29);
            this.textBox_IP2.TabIndex = 14;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(203, 148);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(13, 20);
            this.label41.TabIndex = 13;
            this.label41.Text = ".";
            this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(203, 115);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(13, 20);
            this.label36.TabIndex = 13;
            this.label36.Text = ".";
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(203, 80);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(13, 20);
            this.label33.TabIndex = 13;
            this.label33.Text = ".";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(203, 45);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(13, 20);
            this.label29.TabIndex = 13;
            this.label29.Text = ".";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(203, 10);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(13, 20);
            this.label25.TabIndex = 13;
            this.label25.Text = ".";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_DNS21
            // 
            this.textBox_DNS21.Location = new System.Drawing.Point(90, 145);
            this.textBox_DNS21.Name = "textBox_DNS21";
            this.textBox_DNS21.Size = new System.Drawing.Size(41, 29);
            this.textBox_DNS21.TabIndex = 14;
            // 
            // textBox_DNS11
            // 
            this.textBox_DNS11.Location = new System.Drawing.Point(90, 112);
            this.textBox_DNS11.Name = "textBox_DNS11";
            this.textBox_DNS11.Size = new System.Drawing.Size(41, 29);
            this.textBox_DNS11.TabIndex = 14;
            // 
            // textBox_Gateway1
            // 
            this.textBox_Gateway1.Location = new System.Drawing.Point(90, 77);
            this.textBox_Gateway1.Name = "textBox_Gateway1";
            this.textBox_Gateway1.Size = new System.Drawing.Size(41, 29);
            this.textBox_Gateway1.TabIndex = 14;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(137, 148);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(13, 20);
            this.label40.TabIndex = 13;
            this.label40.Text = ".";
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(137, 115);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(13, 20);
            this.label35.TabIndex = 13;
            this.label35.Text = ".";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_SubMask1
            // 
            this.textBox_SubMask1.Location = new System.Drawing.Point(90, 42);
            this.textBox_SubMask1.Name = "textBox_SubMask1";
            this.textBox_SubMask1.Size = new System.Drawing.Size(41, 29);
            this.textBox_SubMask1.TabIndex = 14;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(137, 80);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(13, 20);
            this.label32.TabIndex = 13;
            this.label32.Text = ".";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_IP1
            // 
            this.textBox_IP1.Location = new System.Drawing.Point(90, 7);
            this.textBox_IP1.Name = "textBox_IP1";
            this.textBox_IP1.Size = new System.Drawing.Size(41, 29);
            this.textBox_IP1.TabIndex = 14;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(25, 148);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(56, 20);
            this.label39.TabIndex = 12;
            this.label39.Text = "DNS2:";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(25, 115);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(56, 20);
            this.label34.TabIndex = 12;
            this.label34.Text = "DNS1:";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(137, 45);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(13, 20);
            this.label28.TabIndex = 13;
            this.label28.Text = ".";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(3, 80);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(78, 20);
            this.label31.TabIndex = 12;
            this.label31.Text = "Gateway:";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(137, 10);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(13, 20);
            this.label24.TabIndex = 13;
            this.label24.Text = ".";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(3, 45);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(82, 20);
            this.label27.TabIndex = 12;
            this.label27.Text = "SubMask:";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(56, 16);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(28, 20);
            this.label18.TabIndex = 12;
            this.label18.Text = "IP:";
            // 
            // label_EnthernetSetting
            // 
            this.label_EnthernetSetting.AutoSize = true;
            this.label_EnthernetSetting.Location = new System.Drawing.Point(3, 5);
            this.label_EnthernetSetting.Name = "label_EnthernetSetting";
            this.label_EnthernetSetting.Size = new System.Drawing.Size(116, 20);
            this.label_EnthernetSetting.TabIndex = 16;
            this.label_EnthernetSetting.Text = "Enthernet設定";
            // 
            // comboBox_Adapt
            // 
            this.comboBox_Adapt.FormattingEnabled = true;
            this.comboBox_Adapt.Location = new System.Drawing.Point(81, 31);
            this.comboBox_Adapt.Name = "comboBox_Adapt";
            this.comboBox_Adapt.Size = new System.Drawing.Size(288, 28);
            this.comboBox_Adapt.TabIndex = 14;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(16, 34);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(59, 20);
            this.label23.TabIndex = 12;
            this.label23.Text = "Adapt:";
            // 
            // button_EnthernetSetting
            // 
            this.button_EnthernetSetting.AutoSize = true;
            this.button_EnthernetSetting.FlatAppearance.BorderSize = 0;
            this.button_EnthernetSetting.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_EnthernetSetting.Font = new System.Drawing.Font("微軟正黑體", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.button_EnthernetSetting.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.button_EnthernetSetting.Location = new System.Drawing.Point(296, 58);
            this.button_EnthernetSetting.Name = "button_EnthernetSetting";
            this.button_EnthernetSetting.Size = new System.Drawing.Size(74, 26);
            this.button_EnthernetSetting.TabIndex = 17;
            this.button_EnthernetSetting.Text = "進階設定";
            this.button_EnthernetSetting.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_EnthernetSetting.UseVisualStyleBackColor = true;
            this.button_EnthernetSetting.Click += new System.EventHandler(this.button_EnthernetSetting_Click);
            // 
            // panel_LocalWifiSetting
            // 
            this.panel_LocalWifiSetting.Controls.Add(this.label_LocalWifiSetting);
            this.panel_LocalWifiSetting.Controls.Add(this.comboBox_LocalWifiSSID);
            this.panel_LocalWifiSetting.Controls.Add(this.label_LocalWifiPWD);
            this.panel_LocalWifiSetting.Controls.Add(this.label_LocalWifiSSID);
            this.panel_LocalWifiSetting.Controls.Add(this.TextBox_LocalWifiPWD);
            this.panel_LocalWifiSetting.Location = new System.Drawing.Point(16, 143);
            this.panel_LocalWifiSetting.Name = "panel_LocalWifiSetting";
            this.panel_LocalWifiSetting.Size = new System.Drawing.Size(384, 108);
            this.panel_LocalWifiSetting.TabIndex = 22;
            this.panel_LocalWifiSetting.Visible = false;
            // 
            // label_LocalWifiSetting
            // 
            this.label_LocalWifiSetting.AutoSize = true;
            this.label_LocalWifiSetting.Location = new System.Drawing.Point(3, 4);
            this.label_LocalWifiSetting.Name = "label_LocalWifiSetting";
            this.label_LocalWifiSetting.Size = new System.Drawing.Size(84, 20);
            this.label_LocalWifiSetting.TabIndex = 12;
            this.label_LocalWifiSetting.Text = "Wi-Fi設定:";
            // 
            // comboBox_LocalWifiSSID
            // 
            this.comboBox_LocalWifiSSID.FormattingEnabled = true;
            this.comboBox_LocalWifiSSID.Location = new System.Drawing.Point(73, 27);
            this.comboBox_LocalWifiSSID.Name = "comboBox_LocalWifiSSID";
            this.comboBox_LocalWifiSSID.Size = new System.Drawing.Size(270, 28);
            this.comboBox_LocalWifiSSID.TabIndex = 14;
            this.comboBox_LocalWifiSSID.DropDown += new System.EventHandler(this.comboBox_LocalWifiSSID_DropDown);
            // 
            // label_LocalWifiPWD
            // 
            this.label_LocalWifiPWD.AutoSize = true;
            this.label_LocalWifiPWD.Location = new System.Drawing.Point(20, 66);
            this.label_LocalWifiPWD.Name = "label_LocalWifiPWD";
            this.label_LocalWifiPWD.Size = new System.Drawing.Size(45, 20);
            this.label_LocalWifiPWD.TabIndex = 12;
            this.label_LocalWifiPWD.Text = "密碼:";
            // 
            // label_LocalWifiSSID
            // 
            this.label_LocalWifiSSID.AutoSize = true;
            this.label_LocalWifiSSID.Location = new System.Drawing.Point(19, 35);
            this.label_LocalWifiSSID.Name = "label_LocalWifiSSID";
            this.label_LocalWifiSSID.Size = new System.Drawing.Size(48, 20);
            this.label_LocalWifiSSID.TabIndex = 12;
            this.label_LocalWifiSSID.Text = "SSID:";
            // 
            // TextBox_LocalWifiPWD
            // 
            this.TextBox_LocalWifiPWD.Location = new System.Drawing.Point(73, 66);
            this.TextBox_LocalWifiPWD.Name = "TextBox_LocalWifiPWD";
            this.TextBox_LocalWifiPWD.Size = new System.Drawing.Size(270, 29);
            this.TextBox_LocalWifiPWD.TabIndex = 13;
            this.TextBox_LocalWifiPWD.UseSystemPasswordChar = true;
            // 
            // radioButton_UseLocalEnthernet
            // 
            this.radioButton_UseLocalEnthernet.AutoSize = true;
            this.radioButton_UseLocalEnthernet.Location = new System.Drawing.Point(168, 116);
            this.radioButton_UseLocalEnthernet.Name = "radioButton_UseLocalEnthernet";
            this.radioButton_UseLocalEnthernet.Size = new System.Drawing.Size(134, 24);
            this.radioButton_UseLocalEnthernet.TabIndex = 18;
            this.radioButton_UseLocalEnthernet.Text = "使用Enthernet";
            this.radioButton_UseLocalEnthernet.UseVisualStyleBackColor = true;
            // 
            // radioButton_UseLocalWifi
            // 
            this.radioButton_UseLocalWifi.AutoSize = true;
            this.radioButton_UseLocalWifi.Checked = true;
            this.radioButton_UseLocalWifi.Location = new System.Drawing.Point(33, 118);
            this.radioButton_UseLocalWifi.Name = "radioButton_UseLocalWifi";
            this.radioButton_UseLocalWifi.Size = new System.Drawing.Size(98, 24);
            this.radioButton_UseLocalWifi.TabIndex = 19;
            this.radioButton_UseLocalWifi.TabStop = true;
            this.radioButton_UseLocalWifi.Text = "使用Wi-Fi";
            this.radioButton_UseLocalWifi.UseVisualStyleBackColor = true;
            this.radioButton_UseLocalWifi.CheckedChanged += new System.EventHandler(this.radioButton_UseLocalWifi_CheckedChanged);
            // 
            // button_LocalInternetSetting
            // 
            this.button_LocalInternetSetting.FlatAppearance.BorderSize = 0;
            this.button_LocalInternetSetting.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_LocalInternetSetting.Font = new System.Drawing.Font("微軟正黑體", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.button_LocalInternetSetting.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.button_LocalInternetSetting.Location = new System.Drawing.Point(308, 117);
            this.button_LocalInternetSetting.Name = "button_LocalInternetSetting";
            this.button_LocalInternetSetting.Size = new System.Drawing.Size(74, 23);
            this.button_LocalInternetSetting.TabIndex = 21;
            this.button_LocalInternetSetting.Text = "設定";
            this.button_LocalInternetSetting.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_LocalInternetSetting.UseVisualStyleBackColor = true;
            this.button_LocalInternetSetting.Click += new System.EventHandler(this.button_LocalInternetSetting_Click);
            // 
            // label_LocalNetSetting
            // 
            this.label_LocalNetSetting.AutoSize = true;
            this.label_LocalNetSetting.Location = new System.Drawing.Point(3, 96);
            this.label_LocalNetSetting.Name = "label_LocalNetSetting";
            this.label_LocalNetSetting.Size = new System.Drawing.Size(116, 20);
            this.label_LocalNetSetting.TabIndex = 20;
            this.label_LocalNetSetting.Text = "Local網路設定:";
            // 
            // label_WifiCardSetup
            // 
            this.label_WifiCardSetup.AutoSize = true;
            this.label_WifiCardSetup.Location = new System.Drawing.Point(8, 4);
            this.label_WifiCardSetup.Name = "label_WifiCardSetup";
            this.label_WifiCardSetup.Size = new System.Drawing.Size(121, 20);
            this.label_WifiCardSetup.TabIndex = 12;
            this.label_WifiCardSetup.Text = "Wi-Fi card設定:";
            // 
            // comboBox_WifiCardSSID
            // 
            this.comboBox_WifiCardSSID.FormattingEnabled = true;
            this.comboBox_WifiCardSSID.Location = new System.Drawing.Point(83, 25);
            this.comboBox_WifiCardSSID.Name = "comboBox_WifiCardSSID";
            this.comboBox_WifiCardSSID.Size = new System.Drawing.Size(309, 28);
            this.comboBox_WifiCardSSID.TabIndex = 14;
            this.comboBox_WifiCardSSID.DropDown += new System.EventHandler(this.comboBox_WifiCardSSID_DropDown);
            // 
            // label_WifiCardPWD
            // 
            this.label_WifiCardPWD.AutoSize = true;
            this.label_WifiCardPWD.Location = new System.Drawing.Point(32, 63);
            this.label_WifiCardPWD.Name = "label_WifiCardPWD";
            this.label_WifiCardPWD.Size = new System.Drawing.Size(45, 20);
            this.label_WifiCardPWD.TabIndex = 12;
            this.label_WifiCardPWD.Text = "密碼:";
            this.label_WifiCardPWD.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // TextBox_WiFiCardPWD
            // 
            this.TextBox_WiFiCardPWD.Location = new System.Drawing.Point(83, 60);
            this.TextBox_WiFiCardPWD.Name = "TextBox_WiFiCardPWD";
            this.TextBox_WiFiCardPWD.Size = new System.Drawing.Size(309, 29);
            this.TextBox_WiFiCardPWD.TabIndex = 13;
            this.TextBox_WiFiCardPWD.UseSystemPasswordChar = true;
            // 
            // button_WiFiCardSetting
            // 
            this.button_WiFiCardSetting.FlatAppearance.BorderSize = 0;
            this.button_WiFiCardSetting.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_WiFiCardSetting.Font = new System.Drawing.Font("微軟正黑體", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.button_WiFiCardSetting.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.button_WiFiCardSetting.Location = new System.Drawing.Point(223, 45);
            this.button_WiFiCardSetting.Name = "button_WiFiCardSetting";
            this.button_WiFiCardSetting.Size = new System.Drawing.Size(91, 23);
            this.button_WiFiCardSetting.TabIndex = 17;
            this.button_WiFiCardSetting.Text = "進階設定";
            this.button_WiFiCardSetting.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_WiFiCardSetting.UseVisualStyleBackColor = true;
            this.button_WiFiCardSetting.Click += new System.EventHandler(this.button_WiFiCardSetting_Click);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label1.Location = new System.Drawing.Point(0, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(451, 1);
            this.label1.TabIndex = 10;
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkBox_AutoConnect
            // 
            this.checkBox_AutoConnect.AutoSize = true;
            this.checkBox_AutoConnect.Location = new System.Drawing.Point(27, 45);
            this.checkBox_AutoConnect.Name = "checkBox_AutoConnect";
            this.checkBox_AutoConnect.Size = new System.Drawing.Size(190, 24);
            this.checkBox_AutoConnect.TabIndex = 0;
            this.checkBox_AutoConnect.Text = "啟用自動連線Wifi card";
            this.checkBox_AutoConnect.UseVisualStyleBackColor = true;
            // 
            // label_WifiConnectSettingTitle
            // 
            this.label_WifiConnectSettingTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.label_WifiConnectSettingTitle.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label_WifiConnectSettingTitle.Location = new System.Drawing.Point(0, 0);
            this.label_WifiConnectSettingTitle.Name = "label_WifiConnectSettingTitle";
            this.label_WifiConnectSettingTitle.Size = new System.Drawing.Size(451, 31);
            this.label_WifiConnectSettingTitle.TabIndex = 9;
            this.label_WifiConnectSettingTitle.Text = "Wi-Fi card連線設定";
            this.label_WifiConnectSettingTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Panel_Import
            // 
            this.Panel_Import.Controls.Add(this.label6);
            this.Panel_Import.Controls.Add(this.Label_ImportTitle);
            this.Panel_Import.Controls.Add(this.Panel_ImportPath);
            this.Panel_Import.Location = new System.Drawing.Point(21, 242);
            this.Panel_Import.Name = "Panel_Import";
            this.Panel_Import.Size = new System.Drawing.Size(450, 112);
            this.Panel_Import.TabIndex = 30;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.label6.Dock = System.Windows.Forms.DockStyle.Top;
            this.label6.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label6.Location = new System.Drawing.Point(0, 29);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(450, 1);
            this.label6.TabIndex = 11;
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Panel_ManualImport
            // 
            this.Panel_ManualImport.Controls.Add(this.label5);
            this.Panel_ManualImport.Controls.Add(this.panel3);
            this.Panel_ManualImport.Controls.Add(this.Label_ManualImport);
            this.Panel_ManualImport.Location = new System.Drawing.Point(20, 124);
            this.Panel_ManualImport.Name = "Panel_ManualImport";
            this.Panel_ManualImport.Size = new System.Drawing.Size(451, 112);
            this.Panel_ManualImport.TabIndex = 29;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.label5.Dock = System.Windows.Forms.DockStyle.Top;
            this.label5.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label5.Location = new System.Drawing.Point(0, 29);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(451, 1);
            this.label5.TabIndex = 11;
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.TextBox_ManualImportPath);
            this.panel3.Controls.Add(this.Label_ManualImportPath);
            this.panel3.Controls.Add(this.Button_ManualImport);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 45);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(451, 67);
            this.panel3.TabIndex = 10;
            // 
            // TextBox_ManualImportPath
            // 
            this.TextBox_ManualImportPath.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(58)))), ((int)(((byte)(71)))));
            this.TextBox_ManualImportPath.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextBox_ManualImportPath.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.TextBox_ManualImportPath.ForeColor = System.Drawing.Color.White;
            this.TextBox_ManualImportPath.Location = new System.Drawing.Point(63, 23);
            this.TextBox_ManualImportPath.Name = "TextBox_ManualImportPath";
            this.TextBox_ManualImportPath.ReadOnly = true;
            this.TextBox_ManualImportPath.Size = new System.Drawing.Size(318, 22);
            this.TextBox_ManualImportPath.TabIndex = 2;
            // 
            // Label_ManualImportPath
            // 
            this.Label_ManualImportPath.Dock = System.Windows.Forms.DockStyle.Left;
            this.Label_ManualImportPath.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Label_ManualImportPath.Location = new System.Drawing.Point(0, 0);
            this.Label_ManualImportPath.Name = "Label_ManualImportPath";
            this.Label_ManualImportPath.Size = new System.Drawing.Size(57, 67);
            this.Label_ManualImportPath.TabIndex = 1;
            this.Label_ManualImportPath.Text = "路徑";
            this.Label_ManualImportPath.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Button_ManualImport
            // 
            this.Button_ManualImport.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.Button_ManualImport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_ManualImport.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Button_ManualImport.Location = new System.Drawing.Point(399, 18);
            this.Button_ManualImport.Name = "Button_ManualImport";
            this.Button_ManualImport.Size = new System.Drawing.Size(39, 34);
            this.Button_ManualImport.TabIndex = 28;
            this.Button_ManualImport.Text = "...";
            this.Button_ManualImport.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.Button_ManualImport.UseVisualStyleBackColor = true;
            this.Button_ManualImport.Click += new System.EventHandler(this.Button_ManualImport_Click);
            this.Button_ManualImport.MouseEnter += new System.EventHandler(this.Button_Back_MouseEnter);
            this.Button_ManualImport.MouseLeave += new System.EventHandler(this.Button_Back_MouseLeave);
            // 
            // Label_ManualImport
            // 
            this.Label_ManualImport.Dock = System.Windows.Forms.DockStyle.Top;
            this.Label_ManualImport.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Label_ManualImport.Location = new System.Drawing.Point(0, 0);
            this.Label_ManualImport.Name = "Label_ManualImport";
            this.Label_ManualImport.Size = new System.Drawing.Size(451, 29);
            this.Label_ManualImport.TabIndex = 9;
            this.Label_ManualImport.Text = "手動匯入影像路徑";
            this.Label_ManualImport.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label_ImportSetting);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Location = new System.Drawing.Point(20, 6);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(451, 112);
            this.panel1.TabIndex = 11;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.label4.Dock = System.Windows.Forms.DockStyle.Top;
            this.label4.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label4.Location = new System.Drawing.Point(0, 29);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(451, 1);
            this.label4.TabIndex = 11;
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_ImportSetting
            // 
            this.label_ImportSetting.Dock = System.Windows.Forms.DockStyle.Top;
            this.label_ImportSetting.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label_ImportSetting.Location = new System.Drawing.Point(0, 0);
            this.label_ImportSetting.Name = "label_ImportSetting";
            this.label_ImportSetting.Size = new System.Drawing.Size(451, 29);
            this.label_ImportSetting.TabIndex = 9;
            this.label_ImportSetting.Text = "匯入影像設定";
            this.label_ImportSetting.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.checkBox_AddMark);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 54);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(451, 58);
            this.panel2.TabIndex = 0;
            // 
            // checkBox_AddMark
            // 
            this.checkBox_AddMark.AutoSize = true;
            this.checkBox_AddMark.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.checkBox_AddMark.Location = new System.Drawing.Point(43, 17);
            this.checkBox_AddMark.Name = "checkBox_AddMark";
            this.checkBox_AddMark.Size = new System.Drawing.Size(156, 24);
            this.checkBox_AddMark.TabIndex = 0;
            this.checkBox_AddMark.Text = "自動加入影像註記";
            this.checkBox_AddMark.UseVisualStyleBackColor = true;
            // 
            // Panel_UseEzShare
            // 
            this.Panel_UseEzShare.Controls.Add(this.label3);
            this.Panel_UseEzShare.Controls.Add(this.CheckBox_UseEzShare);
            this.Panel_UseEzShare.Controls.Add(this.Label_UseEzShare);
            this.Panel_UseEzShare.Controls.Add(this.radioButton_EzShare);
            this.Panel_UseEzShare.Controls.Add(this.radioButton_Mcard);
            this.Panel_UseEzShare.Location = new System.Drawing.Point(20, 360);
            this.Panel_UseEzShare.Name = "Panel_UseEzShare";
            this.Panel_UseEzShare.Size = new System.Drawing.Size(451, 149);
            this.Panel_UseEzShare.TabIndex = 10;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.label3.Dock = System.Windows.Forms.DockStyle.Top;
            this.label3.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label3.Location = new System.Drawing.Point(0, 31);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(451, 1);
            this.label3.TabIndex = 10;
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CheckBox_UseEzShare
            // 
            this.CheckBox_UseEzShare.AutoSize = true;
            this.CheckBox_UseEzShare.Location = new System.Drawing.Point(43, 50);
            this.CheckBox_UseEzShare.Name = "CheckBox_UseEzShare";
            this.CheckBox_UseEzShare.Size = new System.Drawing.Size(200, 24);
            this.CheckBox_UseEzShare.TabIndex = 0;
            this.CheckBox_UseEzShare.Text = "使用EzShare Wi-Fi card";
            this.CheckBox_UseEzShare.UseVisualStyleBackColor = true;
            this.CheckBox_UseEzShare.CheckedChanged += new System.EventHandler(this.CheckBox_UseEzShare_CheckedChanged);
            // 
            // Label_UseEzShare
            // 
            this.Label_UseEzShare.Dock = System.Windows.Forms.DockStyle.Top;
            this.Label_UseEzShare.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Label_UseEzShare.Location = new System.Drawing.Point(0, 0);
            this.Label_UseEzShare.Name = "Label_UseEzShare";
            this.Label_UseEzShare.Size = new System.Drawing.Size(451, 31);
            this.Label_UseEzShare.TabIndex = 9;
            this.Label_UseEzShare.Text = "自動匯入影像設定";
            this.Label_UseEzShare.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // radioButton_EzShare
            // 
            this.radioButton_EzShare.AutoSize = true;
            this.radioButton_EzShare.Enabled = false;
            this.radioButton_EzShare.Location = new System.Drawing.Point(160, 80);
            this.radioButton_EzShare.Name = "radioButton_EzShare";
            this.radioButton_EzShare.Size = new System.Drawing.Size(87, 24);
            this.radioButton_EzShare.TabIndex = 18;
            this.radioButton_EzShare.TabStop = true;
            this.radioButton_EzShare.Text = "EzShare";
            this.radioButton_EzShare.UseVisualStyleBackColor = true;
            // 
            // radioButton_Mcard
            // 
            this.radioButton_Mcard.AutoSize = true;
            this.radioButton_Mcard.Enabled = false;
            this.radioButton_Mcard.Location = new System.Drawing.Point(63, 80);
            this.radioButton_Mcard.Name = "radioButton_Mcard";
            this.radioButton_Mcard.Size = new System.Drawing.Size(79, 24);
            this.radioButton_Mcard.TabIndex = 19;
            this.radioButton_Mcard.TabStop = true;
            this.radioButton_Mcard.Text = "M card";
            this.radioButton_Mcard.UseVisualStyleBackColor = true;
            // 
            // TabPage_Export
            // 
            this.TabPage_Export.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(32)))), ((int)(((byte)(43)))));
            this.TabPage_Export.Controls.Add(this.panel_Other);
            this.TabPage_Export.Controls.Add(this.Panel_MainRename);
            this.TabPage_Export.Controls.Add(this.Panel_ExportDefaultFolder);
            this.TabPage_Export.Controls.Add(this.Panel_Export);
            this.TabPage_Export.ForeColor = System.Drawing.Color.White;
            this.TabPage_Export.Location = new System.Drawing.Point(4, 39);
            this.TabPage_Export.Name = "TabPage_Export";
            this.TabPage_Export.Padding = new System.Windows.Forms.Padding(3);
            this.TabPage_Export.Size = new System.Drawing.Size(1000, 515);
            this.TabPage_Export.TabIndex = 1;
            this.TabPage_Export.Text = "報告匯出";
            // 
            // panel_Other
            // 
            this.panel_Other.Controls.Add(this.label10);
            this.panel_Other.Controls.Add(this.checkBox_HideEllafenLogo);
            this.panel_Other.Controls.Add(this.label_PDFOtherSetting);
            this.panel_Other.Location = new System.Drawing.Point(620, 222);
            this.panel_Other.Name = "panel_Other";
            this.panel_Other.Size = new System.Drawing.Size(370, 148);
            this.panel_Other.TabIndex = 18;
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.label10.Dock = System.Windows.Forms.DockStyle.Top;
            this.label10.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label10.Location = new System.Drawing.Point(0, 29);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(370, 1);
            this.label10.TabIndex = 13;
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkBox_HideEllafenLogo
            // 
            this.checkBox_HideEllafenLogo.Location = new System.Drawing.Point(4, 37);
            this.checkBox_HideEllafenLogo.Name = "checkBox_HideEllafenLogo";
            this.checkBox_HideEllafenLogo.Size = new System.Drawing.Size(250, 40);
            this.checkBox_HideEllafenLogo.TabIndex = 11;
            this.checkBox_HideEllafenLogo.Text = "隱藏PDF的MIIS Logo";
            this.checkBox_HideEllafenLogo.UseVisualStyleBackColor = true;
            this.checkBox_HideEllafenLogo.Click += new System.EventHandler(this.checkBox_HideEllafenLogo_Click);
            // 
            // label_PDFOtherSetting
            // 
            this.label_PDFOtherSetting.Dock = System.Windows.Forms.DockStyle.Top;
            this.label_PDFOtherSetting.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label_PDFOtherSetting.Location = new System.Drawing.Point(0, 0);
            this.label_PDFOtherSetting.Name = "label_PDFOtherSetting";
            this.label_PDFOtherSetting.Size = new System.Drawing.Size(370, 29);
            this.label_PDFOtherSetting.TabIndex = 11;
            this.label_PDFOtherSetting.Text = "其他設定";
            this.label_PDFOtherSetting.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Panel_MainRename
            // 
            this.Panel_MainRename.Controls.Add(this.Panel_RenameFolder);
            this.Panel_MainRename.Controls.Add(this.Panel_RenameImg);
            this.Panel_MainRename.Controls.Add(this.Panel_RenamePDF);
            this.Panel_MainRename.Controls.Add(this.label9);
            this.Panel_MainRename.Controls.Add(this.Label_Rename);
            this.Panel_MainRename.Location = new System.Drawing.Point(620, 18);
            this.Panel_MainRename.Name = "Panel_MainRename";
            this.Panel_MainRename.Size = new System.Drawing.Size(370, 197);
            this.Panel_MainRename.TabIndex = 17;
            // 
            // Panel_RenameFolder
            // 
            this.Panel_RenameFolder.Controls.Add(this.Button_RenameFolder);
            this.Panel_RenameFolder.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel_RenameFolder.Location = new System.Drawing.Point(0, 136);
            this.Panel_RenameFolder.Name = "Panel_RenameFolder";
            this.Panel_RenameFolder.Size = new System.Drawing.Size(370, 53);
            this.Panel_RenameFolder.TabIndex = 11;
            // 
            // Button_RenameFolder
            // 
            this.Button_RenameFolder.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.Button_RenameFolder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_RenameFolder.Location = new System.Drawing.Point(22, 6);
            this.Button_RenameFolder.Name = "Button_RenameFolder";
            this.Button_RenameFolder.Size = new System.Drawing.Size(326, 40);
            this.Button_RenameFolder.TabIndex = 1;
            this.Button_RenameFolder.Text = "資料夾";
            this.Button_RenameFolder.UseVisualStyleBackColor = true;
            this.Button_RenameFolder.Click += new System.EventHandler(this.Button_RenameFolder_Click);
            // 
            // Panel_RenameImg
            // 
            this.Panel_RenameImg.Controls.Add(this.Button_RenameImg);
            this.Panel_RenameImg.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel_RenameImg.Location = new System.Drawing.Point(0, 83);
            this.Panel_RenameImg.Name = "Panel_RenameImg";
            this.Panel_RenameImg.Size = new System.Drawing.Size(370, 53);
            this.Panel_RenameImg.TabIndex = 12;
            // 
            // Button_RenameImg
            // 
            this.Button_RenameImg.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.Button_RenameImg.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_RenameImg.Location = new System.Drawing.Point(22, 7);
            this.Button_RenameImg.Name = "Button_RenameImg";
            this.Button_RenameImg.Size = new System.Drawing.Size(326, 40);
            this.Button_RenameImg.TabIndex = 1;
            this.Button_RenameImg.Text = "影像";
            this.Button_RenameImg.UseVisualStyleBackColor = true;
            this.Button_RenameImg.Click += new System.EventHandler(this.Button_RenameImg_Click);
            // 
            // Panel_RenamePDF
            // 
            this.Panel_RenamePDF.Controls.Add(this.Button_RenamePDF);
            this.Panel_RenamePDF.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel_RenamePDF.Location = new System.Drawing.Point(0, 30);
            this.Panel_RenamePDF.Name = "Panel_RenamePDF";
            this.Panel_RenamePDF.Size = new System.Drawing.Size(370, 53);
            this.Panel_RenamePDF.TabIndex = 13;
            // 
            // Button_RenamePDF
            // 
            this.Button_RenamePDF.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.Button_RenamePDF.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_RenamePDF.Location = new System.Drawing.Point(22, 5);
            this.Button_RenamePDF.Name = "Button_RenamePDF";
            this.Button_RenamePDF.Size = new System.Drawing.Size(326, 40);
            this.Button_RenamePDF.TabIndex = 0;
            this.Button_RenamePDF.Text = "PDF";
            this.Button_RenamePDF.UseVisualStyleBackColor = true;
            this.Button_RenamePDF.Click += new System.EventHandler(this.Button_RenamePDF_Click);
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.label9.Dock = System.Windows.Forms.DockStyle.Top;
            this.label9.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label9.Location = new System.Drawing.Point(0, 29);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(370, 1);
            this.label9.TabIndex = 14;
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label_Rename
            // 
            this.Label_Rename.Dock = System.Windows.Forms.DockStyle.Top;
            this.Label_Rename.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Label_Rename.Location = new System.Drawing.Point(0, 0);
            this.Label_Rename.Name = "Label_Rename";
            this.Label_Rename.Size = new System.Drawing.Size(370, 29);
            this.Label_Rename.TabIndex = 6;
            this.Label_Rename.Text = "匯出檔案命名規則";
            this.Label_Rename.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Panel_ExportDefaultFolder
            // 
            this.Panel_ExportDefaultFolder.Controls.Add(this.Panel_NowDefaultFolder);
            this.Panel_ExportDefaultFolder.Controls.Add(this.Panel_UseDefaultFolder);
            this.Panel_ExportDefaultFolder.Controls.Add(this.label8);
            this.Panel_ExportDefaultFolder.Controls.Add(this.Label_ExportDefaultFolder);
            this.Panel_ExportDefaultFolder.Location = new System.Drawing.Point(24, 419);
            this.Panel_ExportDefaultFolder.Name = "Panel_ExportDefaultFolder";
            this.Panel_ExportDefaultFolder.Size = new System.Drawing.Size(594, 95);
            this.Panel_ExportDefaultFolder.TabIndex = 16;
            // 
            // Panel_NowDefaultFolder
            // 
            this.Panel_NowDefaultFolder.Controls.Add(this.Button_SelectDefaultFolder);
            this.Panel_NowDefaultFolder.Controls.Add(this.TextBox_DefaultFolder);
            this.Panel_NowDefaultFolder.Controls.Add(this.Label_DefaultFolder);
            this.Panel_NowDefaultFolder.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel_NowDefaultFolder.Location = new System.Drawing.Point(0, 55);
            this.Panel_NowDefaultFolder.Name = "Panel_NowDefaultFolder";
            this.Panel_NowDefaultFolder.Size = new System.Drawing.Size(594, 37);
            this.Panel_NowDefaultFolder.TabIndex = 5;
            // 
            // Button_SelectDefaultFolder
            // 
            this.Button_SelectDefaultFolder.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.Button_SelectDefaultFolder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_SelectDefaultFolder.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Button_SelectDefaultFolder.Location = new System.Drawing.Point(545, 6);
            this.Button_SelectDefaultFolder.Name = "Button_SelectDefaultFolder";
            this.Button_SelectDefaultFolder.Size = new System.Drawing.Size(39, 28);
            this.Button_SelectDefaultFolder.TabIndex = 28;
            this.Button_SelectDefaultFolder.Text = " ...";
            this.Button_SelectDefaultFolder.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.Button_SelectDefaultFolder.UseVisualStyleBackColor = true;
            this.Button_SelectDefaultFolder.Click += new System.EventHandler(this.Button_SelectDefaultFolder_Click);
            this.Button_SelectDefaultFolder.MouseEnter += new System.EventHandler(this.Button_Back_MouseEnter);
            this.Button_SelectDefaultFolder.MouseLeave += new System.EventHandler(this.Button_Back_MouseLeave);
            // 
            // TextBox_DefaultFolder
            // 
            this.TextBox_DefaultFolder.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(58)))), ((int)(((byte)(71)))));
            this.TextBox_DefaultFolder.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextBox_DefaultFolder.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.TextBox_DefaultFolder.ForeColor = System.Drawing.Color.White;
            this.TextBox_DefaultFolder.Location = new System.Drawing.Point(69, 9);
            this.TextBox_DefaultFolder.Name = "TextBox_DefaultFolder";
            this.TextBox_DefaultFolder.Size = new System.Drawing.Size(470, 22);
            this.TextBox_DefaultFolder.TabIndex = 2;
            // 
            // Label_DefaultFolder
            // 
            this.Label_DefaultFolder.Dock = System.Windows.Forms.DockStyle.Left;
            this.Label_DefaultFolder.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Label_DefaultFolder.Location = new System.Drawing.Point(0, 0);
            this.Label_DefaultFolder.Name = "Label_DefaultFolder";
            this.Label_DefaultFolder.Size = new System.Drawing.Size(80, 37);
            this.Label_DefaultFolder.TabIndex = 1;
            this.Label_DefaultFolder.Text = "路徑";
            this.Label_DefaultFolder.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Panel_UseDefaultFolder
            // 
            this.Panel_UseDefaultFolder.Controls.Add(this.CheckBox_EnableDefaultFolder);
            this.Panel_UseDefaultFolder.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel_UseDefaultFolder.Location = new System.Drawing.Point(0, 28);
            this.Panel_UseDefaultFolder.Name = "Panel_UseDefaultFolder";
            this.Panel_UseDefaultFolder.Size = new System.Drawing.Size(594, 27);
            this.Panel_UseDefaultFolder.TabIndex = 11;
            // 
            // CheckBox_EnableDefaultFolder
            // 
            this.CheckBox_EnableDefaultFolder.Dock = System.Windows.Forms.DockStyle.Left;
            this.CheckBox_EnableDefaultFolder.Location = new System.Drawing.Point(0, 0);
            this.CheckBox_EnableDefaultFolder.Name = "CheckBox_EnableDefaultFolder";
            this.CheckBox_EnableDefaultFolder.Size = new System.Drawing.Size(250, 27);
            this.CheckBox_EnableDefaultFolder.TabIndex = 0;
            this.CheckBox_EnableDefaultFolder.Text = "使用預設路徑";
            this.CheckBox_EnableDefaultFolder.UseVisualStyleBackColor = true;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.label8.Dock = System.Windows.Forms.DockStyle.Top;
            this.label8.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label8.Location = new System.Drawing.Point(0, 27);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(594, 1);
            this.label8.TabIndex = 12;
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label_ExportDefaultFolder
            // 
            this.Label_ExportDefaultFolder.Dock = System.Windows.Forms.DockStyle.Top;
            this.Label_ExportDefaultFolder.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Label_ExportDefaultFolder.Location = new System.Drawing.Point(0, 0);
            this.Label_ExportDefaultFolder.Name = "Label_ExportDefaultFolder";
            this.Label_ExportDefaultFolder.Size = new System.Drawing.Size(594, 27);
            this.Label_ExportDefaultFolder.TabIndex = 9;
            this.Label_ExportDefaultFolder.Text = "預設路徑設定";
            this.Label_ExportDefaultFolder.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Panel_Export
            // 
            this.Panel_Export.Controls.Add(this.Panel_OralTitle);
            this.Panel_Export.Controls.Add(this.Panel_EndTitle);
            this.Panel_Export.Controls.Add(this.Panel_ENTTitle);
            this.Panel_Export.Controls.Add(this.Panel_SkinTitle);
            this.Panel_Export.Controls.Add(this.Panel_EyeTitle);
            this.Panel_Export.Controls.Add(this.Panel_CompanyLogo);
            this.Panel_Export.Controls.Add(this.Panel_CompanyTitle);
            this.Panel_Export.Controls.Add(this.label7);
            this.Panel_Export.Controls.Add(this.Label_ExportTitle);
            this.Panel_Export.Location = new System.Drawing.Point(20, 18);
            this.Panel_Export.Name = "Panel_Export";
            this.Panel_Export.Size = new System.Drawing.Size(594, 392);
            this.Panel_Export.TabIndex = 15;
            // 
            // Panel_OralTitle
            // 
            this.Panel_OralTitle.Controls.Add(this.TextBox_OralTitle);
            this.Panel_OralTitle.Controls.Add(this.Label_OralTitle);
            this.Panel_OralTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel_OralTitle.Location = new System.Drawing.Point(0, 352);
            this.Panel_OralTitle.Name = "Panel_OralTitle";
            this.Panel_OralTitle.Size = new System.Drawing.Size(594, 43);
            this.Panel_OralTitle.TabIndex = 16;
            // 
            // TextBox_OralTitle
            // 
            this.TextBox_OralTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(58)))), ((int)(((byte)(71)))));
            this.TextBox_OralTitle.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextBox_OralTitle.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.TextBox_OralTitle.ForeColor = System.Drawing.Color.White;
            this.TextBox_OralTitle.Location = new System.Drawing.Point(154, 8);
            this.TextBox_OralTitle.Name = "TextBox_OralTitle";
            this.TextBox_OralTitle.Size = new System.Drawing.Size(430, 22);
            this.TextBox_OralTitle.TabIndex = 1;
            // 
            // Label_OralTitle
            // 
            this.Label_OralTitle.Dock = System.Windows.Forms.DockStyle.Left;
            this.Label_OralTitle.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Label_OralTitle.Location = new System.Drawing.Point(0, 0);
            this.Label_OralTitle.Name = "Label_OralTitle";
            this.Label_OralTitle.Size = new System.Drawing.Size(139, 43);
            this.Label_OralTitle.TabIndex = 0;
            this.Label_OralTitle.Text = "口腔科標題";
            this.Label_OralTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.label7.Dock = System.Windows.Forms.DockStyle.Top;
            this.label7.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label7.Location = new System.Drawing.Point(0, 29);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(594, 1);
            this.label7.TabIndex = 15;
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TabPage_Connect
            // 
            this.TabPage_Connect.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(32)))), ((int)(((byte)(43)))));
            this.TabPage_Connect.Controls.Add(this.Panel_SQL);
            this.TabPage_Connect.Controls.Add(this.Panel_FTP);
            this.TabPage_Connect.ForeColor = System.Drawing.Color.White;
            this.TabPage_Connect.Location = new System.Drawing.Point(4, 39);
            this.TabPage_Connect.Name = "TabPage_Connect";
            this.TabPage_Connect.Padding = new System.Windows.Forms.Padding(3);
            this.TabPage_Connect.Size = new System.Drawing.Size(1000, 515);
            this.TabPage_Connect.TabIndex = 2;
            this.TabPage_Connect.Text = "連線設定";
            // 
            // Panel_SQL
            // 
            this.Panel_SQL.Controls.Add(this.Panel_SQLURL);
            this.Panel_SQL.Controls.Add(this.Panel_SQLPort);
            this.Panel_SQL.Controls.Add(this.Panel_SQLName);
            this.Panel_SQL.Controls.Add(this.Panel_SQLPassword);
            this.Panel_SQL.Controls.Add(this.Panel_SQLDBName);
            this.Panel_SQL.Controls.Add(this.label12);
            this.Panel_SQL.Controls.Add(this.Label_SQLTitle);
            this.Panel_SQL.Location = new System.Drawing.Point(509, 18);
            this.Panel_SQL.Name = "Panel_SQL";
            this.Panel_SQL.Size = new System.Drawing.Size(439, 293);
            this.Panel_SQL.TabIndex = 16;
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.label12.Dock = System.Windows.Forms.DockStyle.Top;
            this.label12.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label12.Location = new System.Drawing.Point(0, 29);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(439, 1);
            this.label12.TabIndex = 16;
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Panel_FTP
            // 
            this.Panel_FTP.Controls.Add(this.Panel_FTPPassword);
            this.Panel_FTP.Controls.Add(this.Panel_FTPName);
            this.Panel_FTP.Controls.Add(this.Panel_FTPPort);
            this.Panel_FTP.Controls.Add(this.Panel_FTPURL);
            this.Panel_FTP.Controls.Add(this.label11);
            this.Panel_FTP.Controls.Add(this.Label_FTP);
            this.Panel_FTP.Location = new System.Drawing.Point(30, 18);
            this.Panel_FTP.Name = "Panel_FTP";
            this.Panel_FTP.Size = new System.Drawing.Size(446, 257);
            this.Panel_FTP.TabIndex = 15;
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.label11.Dock = System.Windows.Forms.DockStyle.Top;
            this.label11.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label11.Location = new System.Drawing.Point(0, 29);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(446, 1);
            this.label11.TabIndex = 15;
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TabPage_Backup
            // 
            this.TabPage_Backup.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(32)))), ((int)(((byte)(43)))));
            this.TabPage_Backup.Controls.Add(this.Panel_MainImportBackup);
            this.TabPage_Backup.Controls.Add(this.Panel_MainExportBackup);
            this.TabPage_Backup.ForeColor = System.Drawing.Color.White;
            this.TabPage_Backup.Location = new System.Drawing.Point(4, 39);
            this.TabPage_Backup.Name = "TabPage_Backup";
            this.TabPage_Backup.Padding = new System.Windows.Forms.Padding(3);
            this.TabPage_Backup.Size = new System.Drawing.Size(1000, 515);
            this.TabPage_Backup.TabIndex = 3;
            this.TabPage_Backup.Text = "備份設定";
            // 
            // Panel_MainImportBackup
            // 
            this.Panel_MainImportBackup.Controls.Add(this.label14);
            this.Panel_MainImportBackup.Controls.Add(this.Panel_ImportBackup);
            this.Panel_MainImportBackup.Controls.Add(this.Label_ImportBackup);
            this.Panel_MainImportBackup.Location = new System.Drawing.Point(502, 19);
            this.Panel_MainImportBackup.Name = "Panel_MainImportBackup";
            this.Panel_MainImportBackup.Size = new System.Drawing.Size(440, 88);
            this.Panel_MainImportBackup.TabIndex = 13;
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.label14.Dock = System.Windows.Forms.DockStyle.Top;
            this.label14.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label14.Location = new System.Drawing.Point(0, 29);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(440, 1);
            this.label14.TabIndex = 18;
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Panel_ImportBackup
            // 
            this.Panel_ImportBackup.Controls.Add(this.Button_ImportBackup);
            this.Panel_ImportBackup.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Panel_ImportBackup.Location = new System.Drawing.Point(0, 37);
            this.Panel_ImportBackup.Name = "Panel_ImportBackup";
            this.Panel_ImportBackup.Size = new System.Drawing.Size(440, 51);
            this.Panel_ImportBackup.TabIndex = 5;
            // 
            // Button_ImportBackup
            // 
            this.Button_ImportBackup.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.Button_ImportBackup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_ImportBackup.Location = new System.Drawing.Point(156, 3);
            this.Button_ImportBackup.Name = "Button_ImportBackup";
            this.Button_ImportBackup.Size = new System.Drawing.Size(121, 35);
            this.Button_ImportBackup.TabIndex = 0;
            this.Button_ImportBackup.Text = "匯入";
            this.Button_ImportBackup.UseVisualStyleBackColor = true;
            this.Button_ImportBackup.Click += new System.EventHandler(this.Button_ImportBackup_Click);
            // 
            // Label_ImportBackup
            // 
            this.Label_ImportBackup.Dock = System.Windows.Forms.DockStyle.Top;
            this.Label_ImportBackup.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Label_ImportBackup.Location = new System.Drawing.Point(0, 0);
            this.Label_ImportBackup.Name = "Label_ImportBackup";
            this.Label_ImportBackup.Size = new System.Drawing.Size(440, 29);
            this.Label_ImportBackup.TabIndex = 9;
            this.Label_ImportBackup.Text = "匯入資料庫";
            this.Label_ImportBackup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Panel_MainExportBackup
            // 
            this.Panel_MainExportBackup.Controls.Add(this.label13);
            this.Panel_MainExportBackup.Controls.Add(this.Panel_ExportBackup);
            this.Panel_MainExportBackup.Controls.Add(this.Label_ExportBackup);
            this.Panel_MainExportBackup.Location = new System.Drawing.Point(21, 19);
            this.Panel_MainExportBackup.Name = "Panel_MainExportBackup";
            this.Panel_MainExportBackup.Size = new System.Drawing.Size(462, 88);
            this.Panel_MainExportBackup.TabIndex = 12;
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.label13.Dock = System.Windows.Forms.DockStyle.Top;
            this.label13.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label13.Location = new System.Drawing.Point(0, 29);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(462, 1);
            this.label13.TabIndex = 17;
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Panel_ExportBackup
            // 
            this.Panel_ExportBackup.Controls.Add(this.Button_ExportBackup);
            this.Panel_ExportBackup.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Panel_ExportBackup.Location = new System.Drawing.Point(0, 37);
            this.Panel_ExportBackup.Name = "Panel_ExportBackup";
            this.Panel_ExportBackup.Size = new System.Drawing.Size(462, 51);
            this.Panel_ExportBackup.TabIndex = 5;
            // 
            // Button_ExportBackup
            // 
            this.Button_ExportBackup.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.Button_ExportBackup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_ExportBackup.Location = new System.Drawing.Point(156, 3);
            this.Button_ExportBackup.Name = "Button_ExportBackup";
            this.Button_ExportBackup.Size = new System.Drawing.Size(121, 35);
            this.Button_ExportBackup.TabIndex = 0;
            this.Button_ExportBackup.Text = "匯出";
            this.Button_ExportBackup.UseVisualStyleBackColor = true;
            this.Button_ExportBackup.Click += new System.EventHandler(this.Button_ExportBackup_Click);
            // 
            // Label_ExportBackup
            // 
            this.Label_ExportBackup.Dock = System.Windows.Forms.DockStyle.Top;
            this.Label_ExportBackup.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Label_ExportBackup.Location = new System.Drawing.Point(0, 0);
            this.Label_ExportBackup.Name = "Label_ExportBackup";
            this.Label_ExportBackup.Size = new System.Drawing.Size(462, 29);
            this.Label_ExportBackup.TabIndex = 9;
            this.Label_ExportBackup.Text = "匯出資料庫";
            this.Label_ExportBackup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TabPage_Unit
            // 
            this.TabPage_Unit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(32)))), ((int)(((byte)(43)))));
            this.TabPage_Unit.Controls.Add(this.Panel_MainUnit);
            this.TabPage_Unit.ForeColor = System.Drawing.Color.White;
            this.TabPage_Unit.Location = new System.Drawing.Point(4, 39);
            this.TabPage_Unit.Name = "TabPage_Unit";
            this.TabPage_Unit.Padding = new System.Windows.Forms.Padding(3);
            this.TabPage_Unit.Size = new System.Drawing.Size(1000, 515);
            this.TabPage_Unit.TabIndex = 4;
            this.TabPage_Unit.Text = "單位設定";
            // 
            // Panel_MainUnit
            // 
            this.Panel_MainUnit.Controls.Add(this.Panel_NowUnit);
            this.Panel_MainUnit.Controls.Add(this.Panel_AllUnit);
            this.Panel_MainUnit.Controls.Add(this.label15);
            this.Panel_MainUnit.Controls.Add(this.Label_MainUnit);
            this.Panel_MainUnit.Location = new System.Drawing.Point(25, 28);
            this.Panel_MainUnit.Name = "Panel_MainUnit";
            this.Panel_MainUnit.Size = new System.Drawing.Size(593, 136);
            this.Panel_MainUnit.TabIndex = 13;
            // 
            // Panel_NowUnit
            // 
            this.Panel_NowUnit.Controls.Add(this.TextBox_NowUnit);
            this.Panel_NowUnit.Controls.Add(this.Label_NowUnit);
            this.Panel_NowUnit.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Panel_NowUnit.Location = new System.Drawing.Point(0, 34);
            this.Panel_NowUnit.Name = "Panel_NowUnit";
            this.Panel_NowUnit.Size = new System.Drawing.Size(593, 51);
            this.Panel_NowUnit.TabIndex = 12;
            // 
            // TextBox_NowUnit
            // 
            this.TextBox_NowUnit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(58)))), ((int)(((byte)(71)))));
            this.TextBox_NowUnit.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextBox_NowUnit.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.TextBox_NowUnit.ForeColor = System.Drawing.Color.White;
            this.TextBox_NowUnit.Location = new System.Drawing.Point(93, 11);
            this.TextBox_NowUnit.Name = "TextBox_NowUnit";
            this.TextBox_NowUnit.ReadOnly = true;
            this.TextBox_NowUnit.Size = new System.Drawing.Size(344, 22);
            this.TextBox_NowUnit.TabIndex = 3;
            // 
            // Label_NowUnit
            // 
            this.Label_NowUnit.Dock = System.Windows.Forms.DockStyle.Left;
            this.Label_NowUnit.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Label_NowUnit.Location = new System.Drawing.Point(0, 0);
            this.Label_NowUnit.Name = "Label_NowUnit";
            this.Label_NowUnit.Size = new System.Drawing.Size(88, 51);
            this.Label_NowUnit.TabIndex = 2;
            this.Label_NowUnit.Text = "所屬單位";
            this.Label_NowUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Panel_AllUnit
            // 
            this.Panel_AllUnit.Controls.Add(this.Button_GetUnit);
            this.Panel_AllUnit.Controls.Add(this.Label_AllUnit);
            this.Panel_AllUnit.Controls.Add(this.ComboBox_AllUnit);
            this.Panel_AllUnit.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Panel_AllUnit.Location = new System.Drawing.Point(0, 85);
            this.Panel_AllUnit.Name = "Panel_AllUnit";
            this.Panel_AllUnit.Size = new System.Drawing.Size(593, 51);
            this.Panel_AllUnit.TabIndex = 11;
            // 
            // Button_GetUnit
            // 
            this.Button_GetUnit.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.Button_GetUnit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_GetUnit.Location = new System.Drawing.Point(443, 9);
            this.Button_GetUnit.Name = "Button_GetUnit";
            this.Button_GetUnit.Size = new System.Drawing.Size(138, 33);
            this.Button_GetUnit.TabIndex = 4;
            this.Button_GetUnit.Text = "從Server取得";
            this.Button_GetUnit.UseVisualStyleBackColor = true;
            this.Button_GetUnit.Click += new System.EventHandler(this.Button_GetUnit_Click);
            // 
            // Label_AllUnit
            // 
            this.Label_AllUnit.Dock = System.Windows.Forms.DockStyle.Left;
            this.Label_AllUnit.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Label_AllUnit.Location = new System.Drawing.Point(0, 0);
            this.Label_AllUnit.Name = "Label_AllUnit";
            this.Label_AllUnit.Size = new System.Drawing.Size(88, 51);
            this.Label_AllUnit.TabIndex = 3;
            this.Label_AllUnit.Text = "全部單位";
            this.Label_AllUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ComboBox_AllUnit
            // 
            this.ComboBox_AllUnit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(58)))), ((int)(((byte)(71)))));
            this.ComboBox_AllUnit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ComboBox_AllUnit.ForeColor = System.Drawing.Color.White;
            this.ComboBox_AllUnit.FormattingEnabled = true;
            this.ComboBox_AllUnit.Location = new System.Drawing.Point(93, 12);
            this.ComboBox_AllUnit.Name = "ComboBox_AllUnit";
            this.ComboBox_AllUnit.Size = new System.Drawing.Size(344, 28);
            this.ComboBox_AllUnit.TabIndex = 0;
            this.ComboBox_AllUnit.SelectedIndexChanged += new System.EventHandler(this.ComboBox_AllUnit_SelectedIndexChanged);
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.label15.Dock = System.Windows.Forms.DockStyle.Top;
            this.label15.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label15.Location = new System.Drawing.Point(0, 29);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(593, 1);
            this.label15.TabIndex = 19;
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label_MainUnit
            // 
            this.Label_MainUnit.Dock = System.Windows.Forms.DockStyle.Top;
            this.Label_MainUnit.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Label_MainUnit.Location = new System.Drawing.Point(0, 0);
            this.Label_MainUnit.Name = "Label_MainUnit";
            this.Label_MainUnit.Size = new System.Drawing.Size(593, 29);
            this.Label_MainUnit.TabIndex = 9;
            this.Label_MainUnit.Text = "單位設定";
            this.Label_MainUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SetupForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(32)))), ((int)(((byte)(43)))));
            this.ClientSize = new System.Drawing.Size(1008, 661);
            this.Controls.Add(this.TabControl_Setup);
            this.Controls.Add(this.Panel_Bottom);
            this.Controls.Add(this.Panel_Top);
            this.MaximizeBox = false;
            this.Name = "SetupForm";
            this.Text = "SetupForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SetupForm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SetupForm_FormClosed);
            this.Panel_Top.ResumeLayout(false);
            this.Panel_Bottom.ResumeLayout(false);
            this.Panel_ImportPath.ResumeLayout(false);
            this.Panel_ImportPath.PerformLayout();
            this.Panel_CompanyTitle.ResumeLayout(false);
            this.Panel_CompanyTitle.PerformLayout();
            this.Panel_CompanyLogo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_CompanyLogo)).EndInit();
            this.Panel_EyeTitle.ResumeLayout(false);
            this.Panel_EyeTitle.PerformLayout();
            this.Panel_SkinTitle.ResumeLayout(false);
            this.Panel_SkinTitle.PerformLayout();
            this.Panel_ENTTitle.ResumeLayout(false);
            this.Panel_ENTTitle.PerformLayout();
            this.Panel_EndTitle.ResumeLayout(false);
            this.Panel_EndTitle.PerformLayout();
            this.Panel_FTPURL.ResumeLayout(false);
            this.Panel_FTPURL.PerformLayout();
            this.Panel_FTPPort.ResumeLayout(false);
            this.Panel_FTPPort.PerformLayout();
            this.Panel_FTPName.ResumeLayout(false);
            this.Panel_FTPName.PerformLayout();
            this.Panel_FTPPassword.ResumeLayout(false);
            this.Panel_FTPPassword.PerformLayout();
            this.Panel_SQLURL.ResumeLayout(false);
            this.Panel_SQLURL.PerformLayout();
            this.Panel_SQLPort.ResumeLayout(false);
            this.Panel_SQLPort.PerformLayout();
            this.Panel_SQLName.ResumeLayout(false);
            this.Panel_SQLName.PerformLayout();
            this.Panel_SQLPassword.ResumeLayout(false);
            this.Panel_SQLPassword.PerformLayout();
            this.Panel_SQLDBName.ResumeLayout(false);
            this.Panel_SQLDBName.PerformLayout();
            this.TabControl_Setup.ResumeLayout(false);
            this.TabPage_Import.ResumeLayout(false);
            this.panel_WifiConnectSetting.ResumeLayout(false);
            this.panel_WifiConnectSetting.PerformLayout();
            this.panel_AutoConnectSetting.ResumeLayout(false);
            this.panel_AutoConnectSetting.PerformLayout();
            this.panel_EnthernetSetting.ResumeLayout(false);
            this.panel_EnthernetSetting.PerformLayout();
            this.panel_EnthernetAdvanceSetting.ResumeLayout(false);
            this.panel_EnthernetAdvanceSetting.PerformLayout();
            this.panel_LocalWifiSetting.ResumeLayout(false);
            this.panel_LocalWifiSetting.PerformLayout();
            this.Panel_Import.ResumeLayout(false);
            this.Panel_ManualImport.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.Panel_UseEzShare.ResumeLayout(false);
            this.Panel_UseEzShare.PerformLayout();
            this.TabPage_Export.ResumeLayout(false);
            this.panel_Other.ResumeLayout(false);
            this.Panel_MainRename.ResumeLayout(false);
            this.Panel_RenameFolder.ResumeLayout(false);
            this.Panel_RenameImg.ResumeLayout(false);
            this.Panel_RenamePDF.ResumeLayout(false);
            this.Panel_ExportDefaultFolder.ResumeLayout(false);
            this.Panel_NowDefaultFolder.ResumeLayout(false);
            this.Panel_NowDefaultFolder.PerformLayout();
            this.Panel_UseDefaultFolder.ResumeLayout(false);
            this.Panel_Export.ResumeLayout(false);
            this.Panel_OralTitle.ResumeLayout(false);
            this.Panel_OralTitle.PerformLayout();
            this.TabPage_Connect.ResumeLayout(false);
            this.Panel_SQL.ResumeLayout(false);
            this.Panel_FTP.ResumeLayout(false);
            this.TabPage_Backup.ResumeLayout(false);
            this.Panel_MainImportBackup.ResumeLayout(false);
            this.Panel_ImportBackup.ResumeLayout(false);
            this.Panel_MainExportBackup.ResumeLayout(false);
            this.Panel_ExportBackup.ResumeLayout(false);
            this.TabPage_Unit.ResumeLayout(false);
            this.Panel_MainUnit.ResumeLayout(false);
            this.Panel_NowUnit.ResumeLayout(false);
            this.Panel_NowUnit.PerformLayout();
            this.Panel_AllUnit.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
