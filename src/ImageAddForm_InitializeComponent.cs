/*
 * Builds the image-annotation form: a toolbar of icon buttons, an image viewer above a thumbnail
 * strip, and per-specialty panels (eye, skin, ENT, oral, general) whose inputs raise this form's
 * change handlers.
 */
using System;
using System.Data.SQLite;
using System.Drawing;
using System.Drawing.Imaging;
using System.Text;
using System.Windows.Forms;
using System.Security.Cryptography;
using Microsoft.Win32.SafeHandles;
using Ghostscript.NET;
using Ghostscript.NET.Rasterizer;
using System.Runtime.CompilerServices; // For the CallerMemberName attribute
using System.Diagnostics.Contracts;
using System.Data.Common;
using System.Net.Http;
using System.Net.Http.Headers;
//for RS-232 COM port
using System.IO.Ports;
using SimpleWifi;
using Encoding = System.Text.Encoding;
using ComboBox = System.Windows.Forms.ComboBox;


namespace EllaFen
{
    public partial class ImageAddForm : Form
    {
        /// <summary>
        /// Layout stays suspended until the end so docking is computed once. Docking runs from the
        /// last-added control, so Panel_Top, added last, takes the top strip before the Fill
        /// picture boxes.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Panel_Top = new System.Windows.Forms.Panel();
            this.label_CurrentSSID = new System.Windows.Forms.Label();
            this.pictureBox_SSID = new System.Windows.Forms.PictureBox();
            this.btn_DoctorDiagnosis = new System.Windows.Forms.Button();
            this.panel5 = new System.Windows.Forms.Panel();
            this.btn_UVCView = new System.Windows.Forms.Button();
            this.panel4 = new System.Windows.Forms.Panel();
            this.Button_AddImg = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.Button_Save = new System.Windows.Forms.Button();
            this.Button_Delete = new System.Windows.Forms.Button();
            this.Panel_Seperate3 = new System.Windows.Forms.Panel();
            this.Button_Info = new System.Windows.Forms.Button();
            this.Panel_Seperate1 = new System.Windows.Forms.Panel();
            this.Button_Back = new System.Windows.Forms.Button();
            this.panel13 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ToolTip_Hint = new System.Windows.Forms.ToolTip(this.components);
            this.Panel_Right = new System.Windows.Forms.Panel();
            this.FlowLayoutPanel_ImgList = new System.Windows.Forms.FlowLayoutPanel();
            this.Panel_Seperate2 = new System.Windows.Forms.Panel();
            this.Panel_Skin = new System.Windows.Forms.Panel();
            this.Panel_SkinLocate = new System.Windows.Forms.Panel();
            this.RadioButton_SkinLocatePart = new System.Windows.Forms.RadioButton();
            this.RadioButton_SkinLocateFull = new System.Windows.Forms.RadioButton();
            this.Label_SkinLocate = new System.Windows.Forms.Label();
            this.TextBox_SkinSubPos = new System.Windows.Forms.TextBox();
            this.Label_SkinSubPos = new System.Windows.Forms.Label();
            this.RadioButton_BB = new System.Windows.Forms.RadioButton();
            this.RadioButton_BRL = new System.Windows.Forms.RadioButton();
            this.RadioButton_BLL = new System.Windows.Forms.RadioButton();
            this.RadioButton_BRH = new System.Windows.Forms.RadioButton();
            this.RadioButton_BLH = new System.Windows.Forms.RadioButton();
            this.RadioButton_BH = new System.Windows.Forms.RadioButton();
            this.RadioButton_FLL = new System.Windows.Forms.RadioButton();
            this.RadioButton_FRL = new System.Windows.Forms.RadioButton();
            this.RadioButton_FB = new System.Windows.Forms.RadioButton();
            this.RadioButton_FLH = new System.Windows.Forms.RadioButton();
            this.RadioButton_FRH = new System.Windows.Forms.RadioButton();
            this.RadioButton_FH = new System.Windows.Forms.RadioButton();
            this.PictureBox_SkinPos = new System.Windows.Forms.PictureBox();
            this.TextBox_SkinDescription = new System.Windows.Forms.TextBox();
            this.Label_SkinDescription = new System.Windows.Forms.Label();
            this.Label_SkinPos = new System.Windows.Forms.Label();
            this.Panel_ENT = new System.Windows.Forms.Panel();
            this.TextBox_ENTSubPos = new System.Windows.Forms.TextBox();
            this.Label_ENTSubPos = new System.Windows.Forms.Label();
            this.TextBox_ENTDescription = new System.Windows.Forms.TextBox();
            this.Label_ENTDescription = new System.Windows.Forms.Label();
            this.Panel_ENTPos = new System.Windows.Forms.Panel();
            this.RadioButton_T = new System.Windows.Forms.RadioButton();
            this.RadioButton_N = new System.Windows.Forms.RadioButton();
            this.RadioButton_E = new System.Windows.Forms.RadioButton();
            this.Label_ENTPos = new System.Windows.Forms.Label();
            this.Panel_Generaloscopy = new System.Windows.Forms.Panel();
            this.TextBox_GeneralDescription = new System.Windows.Forms.TextBox();
            this.Label_GeneralDescription = new System.Windows.Forms.Label();
            this.TextBox_GeneralSubPos = new System.Windows.Forms.TextBox();
            this.Label_GeneralSubPos = new System.Windows.Forms.Label();
            this.TextBox_GeneralMainPos = new System.Windows.Forms.TextBox();
            this.Label_GeneralMainPos = new System.Windows.Forms.Label();
            this.Panel_Eye = new System.Windows.Forms.Panel();
            this.TextBox_EyeDescription = new System.Windows.Forms.TextBox();
            this.Label_EyeDescription = new System.Windows.Forms.Label();
            this.Panel_EyePos = new System.Windows.Forms.Panel();
            this.RadioButton_Anterior = new System.Windows.Forms.RadioButton();
            this.RadioButton_Fundus = new System.Windows.Forms.RadioButton();
            this.Label_EyePos = new System.Windows.Forms.Label();
            this.Panel_ODOS = new System.Windows.Forms.Panel();
            this.RadioButton_OS = new System.Windows.Forms.RadioButton();
            this.RadioButton_OD = new System.Windows.Forms.RadioButton();
            this.Label_ODOS = new System.Windows.Forms.Label();
            this.Panel_Oral = new System.Windows.Forms.Panel();
            this.PictureBox_Oral = new System.Windows.Forms.PictureBox();
            this.ComboBox_ToothPos = new System.Windows.Forms.ComboBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.RadioButton_Kid = new System.Windows.Forms.RadioButton();
            this.RadioButton_Adult = new System.Windows.Forms.RadioButton();
            this.TextBox_OralDescription = new System.Windows.Forms.TextBox();
            this.Label_OralDescription = new System.Windows.Forms.Label();
            this.TextBox_OralSubPos = new System.Windows.Forms.TextBox();
            this.Label_OralSubPos = new System.Windows.Forms.Label();
            this.Label_OralMainPos = new System.Windows.Forms.Label();
            this.pictureBoxUVC = new System.Windows.Forms.PictureBox();
            this.PictureBox_Img = new System.Windows.Forms.PictureBox();
            this.Panel_Top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_SSID)).BeginInit();
            this.Panel_Skin.SuspendLayout();
            this.Panel_SkinLocate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_SkinPos)).BeginInit();
            this.Panel_ENT.SuspendLayout();
            this.Panel_ENTPos.SuspendLayout();
            this.Panel_Generaloscopy.SuspendLayout();
            this.Panel_Eye.SuspendLayout();
            this.Panel_EyePos.SuspendLayout();
            this.Panel_ODOS.SuspendLayout();
            this.Panel_Oral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_Oral)).BeginInit();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxUVC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_Img)).BeginInit();
            this.SuspendLayout();
            // 
            // Panel_Top
            // 
            this.Panel_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.Panel_Top.Controls.Add(this.label_CurrentSSID);
            this.Panel_Top.Controls.Add(this.pictureBox_SSID);
            this.Panel_Top.Controls.Add(this.btn_DoctorDiagnosis);
            this.Panel_Top.Controls.Add(this.panel5);
            this.Panel_Top.Controls.Add(this.btn_UVCView);
            this.Panel_Top.Controls.Add(this.panel4);
            this.Panel_Top.Controls.Add(this.Button_AddImg);
            this.Panel_Top.Controls.Add(this.panel3);
            this.Panel_Top.Controls.Add(this.Button_Save);
            this.Panel_Top.Controls.Add(this.Button_Delete);
            this.Panel_Top.Controls.Add(this.Panel_Seperate3);
            this.Panel_Top.Controls.Add(this.Button_Info);
            this.Panel_Top.Controls.Add(this.Panel_Seperate1);
            this.Panel_Top.Controls.Add(this.Button_Back);
            this.Panel_Top.Controls.Add(this.panel13);
            this.Panel_Top.Controls.Add(this.panel2);
            this.Panel_Top.Controls.Add(this.panel1);
            this.Panel_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel_Top.Location = new System.Drawing.Point(0, 0);
            this.Panel_Top.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.Panel_Top.Name = "Panel_Top";
            this.Panel_Top.Size = new System.Drawing.Size(1008, 68);
            this.Panel_Top.TabIndex = 6;
            // 
            // label_CurrentSSID
            // 
            this.label_CurrentSSID.AutoSize = true;
            this.label_CurrentSSID.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(221)))), ((int)(((byte)(233)))));
            this.label_CurrentSSID.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label_CurrentSSID.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(32)))), ((int)(((byte)(43)))));
            this.label_CurrentSSID.Location = new System.Drawing.Point(627, 41);
            this.label_CurrentSSID.Name = "label_CurrentSSID";
            this.label_CurrentSSID.Size = new System.Drawing.Size(46, 17);
            this.label_CurrentSSID.TabIndex = 17;
            this.label_CurrentSSID.Text = "label1";
            this.label_CurrentSSID.Visible = false;
            // 
            // pictureBox_SSID
            // 
            this.pictureBox_SSID.Image = UseImage.WiFi_clip_3_;
            this.pictureBox_SSID.Location = new System.Drawing.Point(595, 24);
            this.pictureBox_SSID.Name = "pictureBox_SSID";
            this.pictureBox_SSID.Size = new System.Drawing.Size(183, 44);
            this.pictureBox_SSID.TabIndex = 25;
            this.pictureBox_SSID.TabStop = false;
            this.pictureBox_SSID.Visible = false;
            // 
            // btn_DoctorDiagnosis
            // 
            this.btn_DoctorDiagnosis.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.btn_DoctorDiagnosis.BackgroundImage = UseImage.Diagnosis;
            this.btn_DoctorDiagnosis.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btn_DoctorDiagnosis.Dock = System.Windows.Forms.DockStyle.Left;
            this.btn_DoctorDiagnosis.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.btn_DoctorDiagnosis.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_DoctorDiagnosis.Location = new System.Drawing.Point(234, 12);
            this.btn_DoctorDiagnosis.Name = "btn_DoctorDiagnosis";
            this.btn_DoctorDiagnosis.Size = new System.Drawing.Size(46, 44);
            this.btn_DoctorDiagnosis.TabIndex = 18;
            this.btn_DoctorDiagnosis.UseVisualStyleBackColor = false;
            this.btn_DoctorDiagnosis.Click += new System.EventHandler(this.btn_DoctorDiagnosis_Click);
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.panel5.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel5.Location = new System.Drawing.Point(229, 12);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(5, 44);
            this.panel5.TabIndex = 24;
            // 
            // btn_UVCView
            // 
            this.btn_UVCView.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.btn_UVCView.BackgroundImage = UseImage.VideoView;
            this.btn_UVCView.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btn_UVCView.Dock = System.Windows.Forms.DockStyle.Left;
            this.btn_UVCView.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.btn_UVCView.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_UVCView.Location = new System.Drawing.Point(183, 12);
            this.btn_UVCView.Name = "btn_UVCView";
            this.btn_UVCView.Size = new System.Drawing.Size(46, 44);
            this.btn_UVCView.TabIndex = 18;
            this.btn_UVCView.UseVisualStyleBackColor = false;
            this.btn_UVCView.Click += new System.EventHandler(this.btn_UVCView_Click);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.panel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel4.Location = new System.Drawing.Point(178, 12);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(5, 44);
            this.panel4.TabIndex = 23;
            // 
            // Button_AddImg
            // 
            this.Button_AddImg.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Button_AddImg.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.Button_AddImg.BackgroundImage = UseImage.Folder2;
            this.Button_AddImg.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Button_AddImg.Dock = System.Windows.Forms.DockStyle.Left;
            this.Button_AddImg.FlatAppearance.BorderSize = 0;
            this.Button_AddImg.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_AddImg.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.Button_AddImg.Location = new System.Drawing.Point(132, 12);
            this.Button_AddImg.Margin = new System.Windows.Forms.Padding(0);
            this.Button_AddImg.Name = "Button_AddImg";
            this.Button_AddImg.Size = new System.Drawing.Size(46, 44);
            this.Button_AddImg.TabIndex = 7;
            this.Button_AddImg.UseVisualStyleBackColor = false;
            this.Button_AddImg.Click += new System.EventHandler(this.Button_AddImg_Click);
            this.Button_AddImg.MouseEnter += new System.EventHandler(this.Button_Back_MouseEnter);
            this.Button_AddImg.MouseLeave += new System.EventHandler(this.Button_Back_MouseLeave);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.panel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel3.Location = new System.Drawing.Point(127, 12);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(5, 44);
            this.panel3.TabIndex = 22;
            // 
            // Button_Save
            // 
            this.Button_Save.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Button_Save.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.Button_Save.BackgroundImage = UseImage.SaveProfile;
            this.Button_Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Button_Save.Dock = System.Windows.Forms.DockStyle.Left;
            this.Button_Save.FlatAppearance.BorderSize = 0;
            this.Button_Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_Save.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.Button_Save.Location = new System.Drawing.Point(81, 12);
            this.Button_Save.Margin = new System.Windows.Forms.Padding(0);
            this.Button_Save.Name = "Button_Save";
            this.Button_Save.Size = new System.Drawing.Size(46, 44);
            this.Button_Save.TabIndex = 9;
            this.Button_Save.UseVisualStyleBackColor = false;
            this.Button_Save.Click += new System.EventHandler(this.Button_Save_Click);
            this.Button_Save.MouseEnter += new System.EventHandler(this.Button_Back_MouseEnter);
            this.Button_Save.MouseLeave += new System.EventHandler(this.Button_Back_MouseLeave);
            // 
            // Button_Delete
            // 
            this.Button_Delete.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Button_Delete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.Button_Delete.BackgroundImage = UseImage.delete;
            this.Button_Delete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Button_Delete.Dock = System.Windows.Forms.DockStyle.Right;
            this.Button_Delete.FlatAppearance.BorderSize = 0;
            this.Button_Delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_Delete.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.Button_Delete.Location = new System.Drawing.Point(866, 12);
            this.Button_Delete.Margin = new System.Windows.Forms.Padding(0);
            this.Button_Delete.Name = "Button_Delete";
            this.Button_Delete.Size = new System.Drawing.Size(46, 44);
            this.Button_Delete.TabIndex = 17;
            this.Button_Delete.UseVisualStyleBackColor = false;
            this.Button_Delete.Click += new System.EventHandler(this.Button_Delete_Click);
            this.Button_Delete.MouseEnter += new System.EventHandler(this.Button_Back_MouseEnter);
            this.Button_Delete.MouseLeave += new System.EventHandler(this.Button_Back_MouseLeave);
            // 
            // Panel_Seperate3
            // 
            this.Panel_Seperate3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.Panel_Seperate3.Dock = System.Windows.Forms.DockStyle.Right;
            this.Panel_Seperate3.Location = new System.Drawing.Point(912, 12);
            this.Panel_Seperate3.Name = "Panel_Seperate3";
            this.Panel_Seperate3.Size = new System.Drawing.Size(50, 44);
            this.Panel_Seperate3.TabIndex = 16;
            // 
            // Button_Info
            // 
            this.Button_Info.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Button_Info.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.Button_Info.BackgroundImage = UseImage.Info2;
            this.Button_Info.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Button_Info.Dock = System.Windows.Forms.DockStyle.Right;
            this.Button_Info.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.Button_Info.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_Info.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.Button_Info.Location = new System.Drawing.Point(962, 12);
            this.Button_Info.Margin = new System.Windows.Forms.Padding(0);
            this.Button_Info.Name = "Button_Info";
            this.Button_Info.Size = new System.Drawing.Size(46, 44);
            this.Button_Info.TabIndex = 15;
            this.Button_Info.UseVisualStyleBackColor = false;
            this.Button_Info.Click += new System.EventHandler(this.ButtonInfo_Click);
            this.Button_Info.MouseEnter += new System.EventHandler(this.Button_Back_MouseEnter);
            this.Button_Info.MouseLeave += new System.EventHandler(this.Button_Back_MouseLeave);
            // 
            // Panel_Seperate1
            // 
            this.Panel_Seperate1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.Panel_Seperate1.Dock = System.Windows.Forms.DockStyle.Left;
            this.Panel_Seperate1.Location = new System.Drawing.Point(71, 12);
            this.Panel_Seperate1.Name = "Panel_Seperate1";
            this.Panel_Seperate1.Size = new System.Drawing.Size(10, 44);
            this.Panel_Seperate1.TabIndex = 6;
            // 
            // Button_Back
            // 
            this.Button_Back.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Button_Back.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.Button_Back.BackgroundImage = UseImage.Back2;
            this.Button_Back.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Button_Back.Dock = System.Windows.Forms.DockStyle.Left;
            this.Button_Back.FlatAppearance.BorderSize = 0;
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
            // panel13
            // 
            this.panel13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.panel13.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel13.Location = new System.Drawing.Point(0, 12);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(25, 44);
            this.panel13.TabIndex = 21;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 56);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1008, 12);
            this.panel2.TabIndex = 20;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1008, 12);
            this.panel1.TabIndex = 19;
            // 
            // Panel_Right
            // 
            this.Panel_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(32)))), ((int)(((byte)(43)))));
            this.Panel_Right.Dock = System.Windows.Forms.DockStyle.Right;
            this.Panel_Right.ForeColor = System.Drawing.Color.White;
            this.Panel_Right.Location = new System.Drawing.Point(778, 68);
            this.Panel_Right.Name = "Panel_Right";
            this.Panel_Right.Size = new System.Drawing.Size(230, 593);
            this.Panel_Right.TabIndex = 7;
            // 
            // FlowLayoutPanel_ImgList
            // 
            this.FlowLayoutPanel_ImgList.AutoScroll = true;
            this.FlowLayoutPanel_ImgList.BackColor = System.Drawing.Color.Black;
            this.FlowLayoutPanel_ImgList.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.FlowLayoutPanel_ImgList.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.FlowLayoutPanel_ImgList.Location = new System.Drawing.Point(0, 516);
            this.FlowLayoutPanel_ImgList.Name = "FlowLayoutPanel_ImgList";
            this.FlowLayoutPanel_ImgList.Size = new System.Drawing.Size(778, 145);
            this.FlowLayoutPanel_ImgList.TabIndex = 8;
            // 
            // Panel_Seperate2
            // 
            this.Panel_Seperate2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Panel_Seperate2.Location = new System.Drawing.Point(0, 514);
            this.Panel_Seperate2.Name = "Panel_Seperate2";
            this.Panel_Seperate2.Size = new System.Drawing.Size(778, 2);
            this.Panel_Seperate2.TabIndex = 10;
            // 
            // Panel_Skin
            // 
            this.Panel_Skin.AutoScroll = true;
            this.Panel_Skin.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(32)))), ((int)(((byte)(43)))));
            this.Panel_Skin.Controls.Add(this.Panel_SkinLocate);
            this.Panel_Skin.Controls.Add(this.Label_SkinLocate);
            this.Panel_Skin.Controls.Add(this.TextBox_SkinSubPos);
            this.Panel_Skin.Controls.Add(this.Label_SkinSubPos);
            this.Panel_Skin.Controls.Add(this.RadioButton_BB);
            this.Panel_Skin.Controls.Add(this.RadioButton_BRL);
            this.Panel_Skin.Controls.Add(this.RadioButton_BLL);
            this.Panel_Skin.Controls.Add(this.RadioButton_BRH);
            this.Panel_Skin.Controls.Add(this.RadioButton_BLH);
            this.Panel_Skin.Controls.Add(this.RadioButton_BH);
            this.Panel_Skin.Controls.Add(this.RadioButton_FLL);
            this.Panel_Skin.Controls.Add(this.RadioButton_FRL);
            this.Panel_Skin.Controls.Add(this.RadioButton_FB);
            this.Panel_Skin.Controls.Add(this.RadioButton_FLH);
            this.Panel_Skin.Controls.Add(this.RadioButton_FRH);
            this.Panel_Skin.Controls.Add(this.RadioButton_FH);
            this.Panel_Skin.Controls.Add(this.PictureBox_SkinPos);
            this.Panel_Skin.Controls.Add(this.TextBox_SkinDescription);
            this.Panel_Skin.Controls.Add(this.Label_SkinDescription);
            this.Panel_Skin.Controls.Add(this.Label_SkinPos);
            this.Panel_Skin.ForeColor = System.Drawing.Color.White;
            this.Panel_Skin.Location = new System.Drawing.Point(260, 68);
            this.Panel_Skin.Name = "Panel_Skin";
            this.Panel_Skin.Size = new System.Drawing.Size(230, 545);
            this.Panel_Skin.TabIndex = 11;
            // 
            // Panel_SkinLocate
            // 
            this.Panel_SkinLocate.Controls.Add(this.RadioButton_SkinLocatePart);
            this.Panel_SkinLocate.Controls.Add(this.RadioButton_SkinLocateFull);
            this.Panel_SkinLocate.Location = new System.Drawing.Point(13, 44);
            this.Panel_SkinLocate.Name = "Panel_SkinLocate";
            this.Panel_SkinLocate.Size = new System.Drawing.Size(200, 64);
            this.Panel_SkinLocate.TabIndex = 24;
            // 
            // RadioButton_SkinLocatePart
            // 
            this.RadioButton_SkinLocatePart.AutoSize = true;
            this.RadioButton_SkinLocatePart.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.RadioButton_SkinLocatePart.Location = new System.Drawing.Point(9, 3);
            this.RadioButton_SkinLocatePart.Name = "RadioButton_SkinLocatePart";
            this.RadioButton_SkinLocatePart.Size = new System.Drawing.Size(107, 24);
            this.RadioButton_SkinLocatePart.TabIndex = 1;
            this.RadioButton_SkinLocatePart.TabStop = true;
            this.RadioButton_SkinLocatePart.Text = "病例體位圖";
            this.RadioButton_SkinLocatePart.UseVisualStyleBackColor = true;
            this.RadioButton_SkinLocatePart.CheckedChanged += new System.EventHandler(this.RadioButton_SkinLocatePart_CheckedChanged);
            // 
            // RadioButton_SkinLocateFull
            // 
            this.RadioButton_SkinLocateFull.AutoSize = true;
            this.RadioButton_SkinLocateFull.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.RadioButton_SkinLocateFull.Location = new System.Drawing.Point(9, 33);
            this.RadioButton_SkinLocateFull.Name = "RadioButton_SkinLocateFull";
            this.RadioButton_SkinLocateFull.Size = new System.Drawing.Size(107, 24);
            this.RadioButton_SkinLocateFull.TabIndex = 0;
            this.RadioButton_SkinLocateFull.TabStop = true;
            this.RadioButton_SkinLocateFull.Text = "病例全視圖";
            this.RadioButton_SkinLocateFull.UseVisualStyleBackColor = true;
            this.RadioButton_SkinLocateFull.CheckedChanged += new System.EventHandler(this.RadioButton_SkinLocateFull_CheckedChanged);
            // 
            // Label_SkinLocate
            // 
            this.Label_SkinLocate.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Label_SkinLocate.Location = new System.Drawing.Point(18, 18);
            this.Label_SkinLocate.Name = "Label_SkinLocate";
            this.Label_SkinLocate.Size = new System.Drawing.Size(192, 23);
            this.Label_SkinLocate.TabIndex = 23;
            this.Label_SkinLocate.Text = "部位選擇";
            this.Label_SkinLocate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TextBox_SkinSubPos
            // 
            this.TextBox_SkinSubPos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(58)))), ((int)(((byte)(71)))));
            this.TextBox_SkinSubPos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextBox_SkinSubPos.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.TextBox_SkinSubPos.ForeColor = System.Drawing.Color.White;
            this.TextBox_SkinSubPos.Location = new System.Drawing.Point(22, 308);
            this.TextBox_SkinSubPos.Name = "TextBox_SkinSubPos";
            this.TextBox_SkinSubPos.Size = new System.Drawing.Size(188, 22);
            this.TextBox_SkinSubPos.TabIndex = 22;
            this.TextBox_SkinSubPos.TextChanged += new System.EventHandler(this.TextBox_SkinSubPos_TextChanged);
            // 
            // Label_SkinSubPos
            // 
            this.Label_SkinSubPos.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Label_SkinSubPos.Location = new System.Drawing.Point(18, 282);
            this.Label_SkinSubPos.Name = "Label_SkinSubPos";
            this.Label_SkinSubPos.Size = new System.Drawing.Size(192, 23);
            this.Label_SkinSubPos.TabIndex = 21;
            this.Label_SkinSubPos.Text = "次部位";
            this.Label_SkinSubPos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // RadioButton_BB
            // 
            this.RadioButton_BB.AutoSize = true;
            this.RadioButton_BB.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.RadioButton_BB.Location = new System.Drawing.Point(158, 155);
            this.RadioButton_BB.Name = "RadioButton_BB";
            this.RadioButton_BB.Size = new System.Drawing.Size(14, 13);
            this.RadioButton_BB.TabIndex = 20;
            this.RadioButton_BB.TabStop = true;
            this.RadioButton_BB.UseVisualStyleBackColor = true;
            this.RadioButton_BB.CheckedChanged += new System.EventHandler(this.RadioButton_BB_CheckedChanged);
            // 
            // RadioButton_BRL
            // 
            this.RadioButton_BRL.AutoSize = true;
            this.RadioButton_BRL.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.RadioButton_BRL.Location = new System.Drawing.Point(173, 219);
            this.RadioButton_BRL.Name = "RadioButton_BRL";
            this.RadioButton_BRL.Size = new System.Drawing.Size(14, 13);
            this.RadioButton_BRL.TabIndex = 19;
            this.RadioButton_BRL.TabStop = true;
            this.RadioButton_BRL.UseVisualStyleBackColor = true;
            this.RadioButton_BRL.CheckedChanged += new System.EventHandler(this.RadioButton_BRL_CheckedChanged);
            // 
            // RadioButton_BLL
            // 
            this.RadioButton_BLL.AutoSize = true;
            this.RadioButton_BLL.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.RadioButton_BLL.Location = new System.Drawing.Point(144, 219);
            this.RadioButton_BLL.Name = "RadioButton_BLL";
            this.RadioButton_BLL.Size = new System.Drawing.Size(14, 13);
            this.RadioButton_BLL.TabIndex = 18;
            this.RadioButton_BLL.TabStop = true;
            this.RadioButton_BLL.UseVisualStyleBackColor = true;
            this.RadioButton_BLL.CheckedChanged += new System.EventHandler(this.RadioButton_BLL_CheckedChanged);
            // 
            // RadioButton_BRH
            // 
            this.RadioButton_BRH.AutoSize = true;
            this.RadioButton_BRH.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.RadioButton_BRH.Location = new System.Drawing.Point(191, 167);
            this.RadioButton_BRH.Name = "RadioButton_BRH";
            this.RadioButton_BRH.Size = new System.Drawing.Size(14, 13);
            this.RadioButton_BRH.TabIndex = 17;
            this.RadioButton_BRH.TabStop = true;
            this.RadioButton_BRH.UseVisualStyleBackColor = true;
            this.RadioButton_BRH.CheckedChanged += new System.EventHandler(this.RadioButton_BRH_CheckedChanged);
            // 
            // RadioButton_BLH
            // 
            this.RadioButton_BLH.AutoSize = true;
            this.RadioButton_BLH.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.RadioButton_BLH.Location = new System.Drawing.Point(127, 167);
            this.RadioButton_BLH.Name = "RadioButton_BLH";
            this.RadioButton_BLH.Size = new System.Drawing.Size(14, 13);
            this.RadioButton_BLH.TabIndex = 16;
            this.RadioButton_BLH.TabStop = true;
            this.RadioButton_BLH.UseVisualStyleBackColor = true;
            this.RadioButton_BLH.CheckedChanged += new System.EventHandler(this.RadioButton_BLH_CheckedChanged);
            // 
            // RadioButton_BH
            // 
            this.RadioButton_BH.AutoSize = true;
            this.RadioButton_BH.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.RadioButton_BH.Location = new System.Drawing.Point(158, 117);
            this.RadioButton_BH.Name = "RadioButton_BH";
            this.RadioButton_BH.Size = new System.Drawing.Size(14, 13);
            this.RadioButton_BH.TabIndex = 15;
            this.RadioButton_BH.TabStop = true;
            this.RadioButton_BH.UseVisualStyleBackColor = true;
            this.RadioButton_BH.CheckedChanged += new System.EventHandler(this.RadioButton_BH_CheckedChanged);
            // 
            // RadioButton_FLL
            // 
            this.RadioButton_FLL.AutoSize = true;
            this.RadioButton_FLL.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.RadioButton_FLL.Location = new System.Drawing.Point(73, 219);
            this.RadioButton_FLL.Name = "RadioButton_FLL";
            this.RadioButton_FLL.Size = new System.Drawing.Size(14, 13);
            this.RadioButton_FLL.TabIndex = 14;
            this.RadioButton_FLL.TabStop = true;
            this.RadioButton_FLL.UseVisualStyleBackColor = true;
            this.RadioButton_FLL.CheckedChanged += new System.EventHandler(this.RadioButton_FLL_CheckedChanged);
            // 
            // RadioButton_FRL
            // 
            this.RadioButton_FRL.AutoSize = true;
            this.RadioButton_FRL.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.RadioButton_FRL.Location = new System.Drawing.Point(42, 219);
            this.RadioButton_FRL.Name = "RadioButton_FRL";
            this.RadioButton_FRL.Size = new System.Drawing.Size(14, 13);
            this.RadioButton_FRL.TabIndex = 13;
            this.RadioButton_FRL.TabStop = true;
            this.RadioButton_FRL.UseVisualStyleBackColor = true;
            this.RadioButton_FRL.CheckedChanged += new System.EventHandler(this.RadioButton_FRL_CheckedChanged);
            // 
            // RadioButton_FB
            // 
            this.RadioButton_FB.AutoSize = true;
            this.RadioButton_FB.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.RadioButton_FB.Location = new System.Drawing.Point(58, 155);
            this.RadioButton_FB.Name = "RadioButton_FB";
            this.RadioButton_FB.Size = new System.Drawing.Size(14, 13);
            this.RadioButton_FB.TabIndex = 12;
            this.RadioButton_FB.TabStop = true;
            this.RadioButton_FB.UseVisualStyleBackColor = true;
            this.RadioButton_FB.CheckedChanged += new System.EventHandler(this.RadioButton_FB_CheckedChanged);
            // 
            // RadioButton_FLH
            // 
            this.RadioButton_FLH.AutoSize = true;
            this.RadioButton_FLH.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.RadioButton_FLH.Location = new System.Drawing.Point(92, 167);
            this.RadioButton_FLH.Name = "RadioButton_FLH";
            this.RadioButton_FLH.Size = new System.Drawing.Size(14, 13);
            this.RadioButton_FLH.TabIndex = 11;
            this.RadioButton_FLH.TabStop = true;
            this.RadioButton_FLH.UseVisualStyleBackColor = true;
            this.RadioButton_FLH.CheckedChanged += new System.EventHandler(this.RadioButton_FLH_CheckedChanged);
            // 
            // RadioButton_FRH
            // 
            this.RadioButton_FRH.AutoSize = true;
            this.RadioButton_FRH.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.RadioButton_FRH.Location = new System.Drawing.Point(25, 167);
            this.RadioButton_FRH.Name = "RadioButton_FRH";
            this.RadioButton_FRH.Size = new System.Drawing.Size(14, 13);
            this.RadioButton_FRH.TabIndex = 10;
            this.RadioButton_FRH.TabStop = true;
            this.RadioButton_FRH.UseVisualStyleBackColor = true;
            this.RadioButton_FRH.CheckedChanged += new System.EventHandler(this.RadioButton_FRH_CheckedChanged);
            // 
            // RadioButton_FH
            // 
            this.RadioButton_FH.AutoSize = true;
            this.RadioButton_FH.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.RadioButton_FH.Location = new System.Drawing.Point(58, 117);
            this.RadioButton_FH.Name = "RadioButton_FH";
            this.RadioButton_FH.Size = new System.Drawing.Size(14, 13);
            this.RadioButton_FH.TabIndex = 9;
            this.RadioButton_FH.TabStop = true;
            this.RadioButton_FH.UseVisualStyleBackColor = true;
            this.RadioButton_FH.CheckedChanged += new System.EventHandler(this.RadioButton_FH_CheckedChanged);
            // 
            // PictureBox_SkinPos
            // 
            this.PictureBox_SkinPos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.PictureBox_SkinPos.Image = UseImage.skin_body;
            this.PictureBox_SkinPos.Location = new System.Drawing.Point(16, 114);
            this.PictureBox_SkinPos.Name = "PictureBox_SkinPos";
            this.PictureBox_SkinPos.Size = new System.Drawing.Size(197, 155);
            this.PictureBox_SkinPos.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PictureBox_SkinPos.TabIndex = 8;
            this.PictureBox_SkinPos.TabStop = false;
            this.PictureBox_SkinPos.Paint += new System.Windows.Forms.PaintEventHandler(this.PictureBox_SkinPos_Paint);
            // 
            // TextBox_SkinDescription
            // 
            this.TextBox_SkinDescription.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(58)))), ((int)(((byte)(71)))));
            this.TextBox_SkinDescription.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextBox_SkinDescription.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.TextBox_SkinDescription.ForeColor = System.Drawing.Color.White;
            this.TextBox_SkinDescription.Location = new System.Drawing.Point(22, 376);
            this.TextBox_SkinDescription.Multiline = true;
            this.TextBox_SkinDescription.Name = "TextBox_SkinDescription";
            this.TextBox_SkinDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TextBox_SkinDescription.Size = new System.Drawing.Size(188, 137);
            this.TextBox_SkinDescription.TabIndex = 7;
            this.TextBox_SkinDescription.TextChanged += new System.EventHandler(this.TextBox_SkinDescription_TextChanged);
            // 
            // Label_SkinDescription
            // 
            this.Label_SkinDescription.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Label_SkinDescription.Location = new System.Drawing.Point(18, 350);
            this.Label_SkinDescription.Name = "Label_SkinDescription";
            this.Label_SkinDescription.Size = new System.Drawing.Size(192, 23);
            this.Label_SkinDescription.TabIndex = 6;
            this.Label_SkinDescription.Text = "描述";
            this.Label_SkinDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label_SkinPos
            // 
            this.Label_SkinPos.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Label_SkinPos.Location = new System.Drawing.Point(18, 0);
            this.Label_SkinPos.Name = "Label_SkinPos";
            this.Label_SkinPos.Size = new System.Drawing.Size(192, 23);
            this.Label_SkinPos.TabIndex = 2;
            this.Label_SkinPos.Text = "部位選擇";
            this.Label_SkinPos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Label_SkinPos.Visible = false;
            // 
            // Panel_ENT
            // 
            this.Panel_ENT.AutoScroll = true;
            this.Panel_ENT.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(32)))), ((int)(((byte)(43)))));
            this.Panel_ENT.Controls.Add(this.TextBox_ENTSubPos);
            this.Panel_ENT.Controls.Add(this.Label_ENTSubPos);
            this.Panel_ENT.Controls.Add(this.TextBox_ENTDescription);
            this.Panel_ENT.Controls.Add(this.Label_ENTDescription);
            this.Panel_ENT.Controls.Add(this.Panel_ENTPos);
            this.Panel_ENT.Controls.Add(this.Label_ENTPos);
            this.Panel_ENT.ForeColor = System.Drawing.Color.White;
            this.Panel_ENT.Location = new System.Drawing.Point(496, 68);
            this.Panel_ENT.Name = "Panel_ENT";
            this.Panel_ENT.Size = new System.Drawing.Size(230, 545);
            this.Panel_ENT.TabIndex = 12;
            // 
            // TextBox_ENTSubPos
            // 
            this.TextBox_ENTSubPos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(58)))), ((int)(((byte)(71)))));
            this.TextBox_ENTSubPos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextBox_ENTSubPos.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.TextBox_ENTSubPos.ForeColor = System.Drawing.Color.White;
            this.TextBox_ENTSubPos.Location = new System.Drawing.Point(17, 198);
            this.TextBox_ENTSubPos.Name = "TextBox_ENTSubPos";
            this.TextBox_ENTSubPos.Size = new System.Drawing.Size(188, 22);
            this.TextBox_ENTSubPos.TabIndex = 24;
            this.TextBox_ENTSubPos.TextChanged += new System.EventHandler(this.TextBox_ENTSubPos_TextChanged);
            // 
            // Label_ENTSubPos
            // 
            this.Label_ENTSubPos.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Label_ENTSubPos.Location = new System.Drawing.Point(13, 172);
            this.Label_ENTSubPos.Name = "Label_ENTSubPos";
            this.Label_ENTSubPos.Size = new System.Drawing.Size(192, 23);
            this.Label_ENTSubPos.TabIndex = 23;
            this.Label_ENTSubPos.Text = "次部位";
            this.Label_ENTSubPos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TextBox_ENTDescription
            // 
            this.TextBox_ENTDescription.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(58)))), ((int)(((byte)(71)))));
            this.TextBox_ENTDescription.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextBox_ENTDescription.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.TextBox_ENTDescription.ForeColor = System.Drawing.Color.White;
            this.TextBox_ENTDescription.Location = new System.Drawing.Point(17, 279);
            this.TextBox_ENTDescription.Multiline = true;
            this.TextBox_ENTDescription.Name = "TextBox_ENTDescription";
            this.TextBox_ENTDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TextBox_ENTDescription.Size = new System.Drawing.Size(188, 239);
            this.TextBox_ENTDescription.TabIndex = 7;
            this.TextBox_ENTDescription.TextChanged += new System.EventHandler(this.TextBox_ENTDescription_TextChanged);
            // 
            // Label_ENTDescription
            // 
            this.Label_ENTDescription.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Label_ENTDescription.Location = new System.Drawing.Point(13, 253);
            this.Label_ENTDescription.Name = "Label_ENTDescription";
            this.Label_ENTDescription.Size = new System.Drawing.Size(192, 23);
            this.Label_ENTDescription.TabIndex = 6;
            this.Label_ENTDescription.Text = "描述";
            this.Label_ENTDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Panel_ENTPos
            // 
            this.Panel_ENTPos.Controls.Add(this.RadioButton_T);
            this.Panel_ENTPos.Controls.Add(this.RadioButton_N);
            this.Panel_ENTPos.Controls.Add(this.RadioButton_E);
            this.Panel_ENTPos.Location = new System.Drawing.Point(11, 44);
            this.Panel_ENTPos.Name = "Panel_ENTPos";
            this.Panel_ENTPos.Size = new System.Drawing.Size(200, 104);
            this.Panel_ENTPos.TabIndex = 2;
            // 
            // RadioButton_T
            // 
            this.RadioButton_T.AutoSize = true;
            this.RadioButton_T.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.RadioButton_T.Location = new System.Drawing.Point(6, 72);
            this.RadioButton_T.Name = "RadioButton_T";
            this.RadioButton_T.Size = new System.Drawing.Size(43, 24);
            this.RadioButton_T.TabIndex = 2;
            this.RadioButton_T.TabStop = true;
            this.RadioButton_T.Text = "喉";
            this.RadioButton_T.UseVisualStyleBackColor = true;
            this.RadioButton_T.CheckedChanged += new System.EventHandler(this.RadioButton_T_CheckedChanged);
            // 
            // RadioButton_N
            // 
            this.RadioButton_N.AutoSize = true;
            this.RadioButton_N.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.RadioButton_N.Location = new System.Drawing.Point(6, 40);
            this.RadioButton_N.Name = "RadioButton_N";
            this.RadioButton_N.Size = new System.Drawing.Size(43, 24);
            this.RadioButton_N.TabIndex = 1;
            this.RadioButton_N.TabStop = true;
            this.RadioButton_N.Text = "鼻";
            this.RadioButton_N.UseVisualStyleBackColor = true;
            this.RadioButton_N.CheckedChanged += new System.EventHandler(this.RadioButton_N_CheckedChanged);
            // 
            // RadioButton_E
            // 
            this.RadioButton_E.AutoSize = true;
            this.RadioButton_E.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.RadioButton_E.Location = new System.Drawing.Point(6, 8);
            this.RadioButton_E.Name = "RadioButton_E";
            this.RadioButton_E.Size = new System.Drawing.Size(43, 24);
            this.RadioButton_E.TabIndex = 0;
            this.RadioButton_E.TabStop = true;
            this.RadioButton_E.Text = "耳";
            this.RadioButton_E.UseVisualStyleBackColor = true;
            this.RadioButton_E.CheckedChanged += new System.EventHandler(this.RadioButton_E_CheckedChanged);
            // 
            // Label_ENTPos
            // 
            this.Label_ENTPos.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Label_ENTPos.Location = new System.Drawing.Point(13, 18);
            this.Label_ENTPos.Name = "Label_ENTPos";
            this.Label_ENTPos.Size = new System.Drawing.Size(192, 23);
            this.Label_ENTPos.TabIndex = 1;
            this.Label_ENTPos.Text = "部位選擇";
            this.Label_ENTPos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Panel_Generaloscopy
            // 
            this.Panel_Generaloscopy.AutoScroll = true;
            this.Panel_Generaloscopy.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(32)))), ((int)(((byte)(43)))));
            this.Panel_Generaloscopy.Controls.Add(this.TextBox_GeneralDescription);
            this.Panel_Generaloscopy.Controls.Add(this.Label_GeneralDescription);
            this.Panel_Generaloscopy.Controls.Add(this.TextBox_GeneralSubPos);
            this.Panel_Generaloscopy.Controls.Add(this.Label_GeneralSubPos);
            this.Panel_Generaloscopy.Controls.Add(this.TextBox_GeneralMainPos);
            this.Panel_Generaloscopy.Controls.Add(this.Label_GeneralMainPos);
            this.Panel_Generaloscopy.ForeColor = System.Drawing.Color.White;
            this.Panel_Generaloscopy.Location = new System.Drawing.Point(732, 68);
            this.Panel_Generaloscopy.Name = "Panel_Generaloscopy";
            this.Panel_Generaloscopy.Size = new System.Drawing.Size(230, 545);
            this.Panel_Generaloscopy.TabIndex = 13;
            // 
            // TextBox_GeneralDescription
            // 
            this.TextBox_GeneralDescription.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(58)))), ((int)(((byte)(71)))));
            this.TextBox_GeneralDescription.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextBox_GeneralDescription.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.TextBox_GeneralDescription.ForeColor = System.Drawing.Color.White;
            this.TextBox_GeneralDescription.Location = new System.Drawing.Point(17, 247);
            this.TextBox_GeneralDescription.Multiline = true;
            this.TextBox_GeneralDescription.Name = "TextBox_GeneralDescription";
            this.TextBox_GeneralDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TextBox_GeneralDescription.Size = new System.Drawing.Size(188, 271);
            this.TextBox_GeneralDescription.TabIndex = 5;
            this.TextBox_GeneralDescription.TextChanged += new System.EventHandler(this.TextBox_EndDescription_TextChanged);
            // 
            // Label_GeneralDescription
            // 
            this.Label_GeneralDescription.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Label_GeneralDescription.Location = new System.Drawing.Point(13, 221);
            this.Label_GeneralDescription.Name = "Label_GeneralDescription";
            this.Label_GeneralDescription.Size = new System.Drawing.Size(192, 23);
            this.Label_GeneralDescription.TabIndex = 4;
            this.Label_GeneralDescription.Text = "描述";
            this.Label_GeneralDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TextBox_GeneralSubPos
            // 
            this.TextBox_GeneralSubPos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(58)))), ((int)(((byte)(71)))));
            this.TextBox_GeneralSubPos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextBox_GeneralSubPos.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.TextBox_GeneralSubPos.ForeColor = System.Drawing.Color.White;
            this.TextBox_GeneralSubPos.Location = new System.Drawing.Point(17, 133);
            this.TextBox_GeneralSubPos.Name = "TextBox_GeneralSubPos";
            this.TextBox_GeneralSubPos.Size = new System.Drawing.Size(188, 22);
            this.TextBox_GeneralSubPos.TabIndex = 3;
            this.TextBox_GeneralSubPos.TextChanged += new System.EventHandler(this.TextBox_EndSubPos_TextChanged);
            // 
            // Label_GeneralSubPos
            // 
            this.Label_GeneralSubPos.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Label_GeneralSubPos.Location = new System.Drawing.Point(13, 107);
            this.Label_GeneralSubPos.Name = "Label_GeneralSubPos";
            this.Label_GeneralSubPos.Size = new System.Drawing.Size(192, 23);
            this.Label_GeneralSubPos.TabIndex = 2;
            this.Label_GeneralSubPos.Text = "次部位";
            this.Label_GeneralSubPos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TextBox_GeneralMainPos
            // 
            this.TextBox_GeneralMainPos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(58)))), ((int)(((byte)(71)))));
            this.TextBox_GeneralMainPos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextBox_GeneralMainPos.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.TextBox_GeneralMainPos.ForeColor = System.Drawing.Color.White;
            this.TextBox_GeneralMainPos.Location = new System.Drawing.Point(17, 44);
            this.TextBox_GeneralMainPos.Name = "TextBox_GeneralMainPos";
            this.TextBox_GeneralMainPos.Size = new System.Drawing.Size(188, 22);
            this.TextBox_GeneralMainPos.TabIndex = 1;
            this.TextBox_GeneralMainPos.TextChanged += new System.EventHandler(this.TextBox_EndMainPos_TextChanged);
            // 
            // Label_GeneralMainPos
            // 
            this.Label_GeneralMainPos.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Label_GeneralMainPos.Location = new System.Drawing.Point(13, 18);
            this.Label_GeneralMainPos.Name = "Label_GeneralMainPos";
            this.Label_GeneralMainPos.Size = new System.Drawing.Size(192, 23);
            this.Label_GeneralMainPos.TabIndex = 0;
            this.Label_GeneralMainPos.Text = "主部位";
            this.Label_GeneralMainPos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Panel_Eye
            // 
            this.Panel_Eye.AutoScroll = true;
            this.Panel_Eye.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(32)))), ((int)(((byte)(43)))));
            this.Panel_Eye.Controls.Add(this.TextBox_EyeDescription);
            this.Panel_Eye.Controls.Add(this.Label_EyeDescription);
            this.Panel_Eye.Controls.Add(this.Panel_EyePos);
            this.Panel_Eye.Controls.Add(this.Label_EyePos);
            this.Panel_Eye.Controls.Add(this.Panel_ODOS);
            this.Panel_Eye.Controls.Add(this.Label_ODOS);
            this.Panel_Eye.ForeColor = System.Drawing.Color.White;
            this.Panel_Eye.Location = new System.Drawing.Point(24, 68);
            this.Panel_Eye.Name = "Panel_Eye";
            this.Panel_Eye.Size = new System.Drawing.Size(230, 545);
            this.Panel_Eye.TabIndex = 14;
            // 
            // TextBox_EyeDescription
            // 
            this.TextBox_EyeDescription.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(58)))), ((int)(((byte)(71)))));
            this.TextBox_EyeDescription.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextBox_EyeDescription.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.TextBox_EyeDescription.ForeColor = System.Drawing.Color.White;
            this.TextBox_EyeDescription.Location = new System.Drawing.Point(20, 234);
            this.TextBox_EyeDescription.Multiline = true;
            this.TextBox_EyeDescription.Name = "TextBox_EyeDescription";
            this.TextBox_EyeDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TextBox_EyeDescription.Size = new System.Drawing.Size(188, 284);
            this.TextBox_EyeDescription.TabIndex = 8;
            this.TextBox_EyeDescription.TextChanged += new System.EventHandler(this.TextBox_EyeDescription_TextChanged);
            // 
            // Label_EyeDescription
            // 
            this.Label_EyeDescription.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Label_EyeDescription.Location = new System.Drawing.Point(16, 208);
            this.Label_EyeDescription.Name = "Label_EyeDescription";
            this.Label_EyeDescription.Size = new System.Drawing.Size(192, 23);
            this.Label_EyeDescription.TabIndex = 7;
            this.Label_EyeDescription.Text = "描述";
            this.Label_EyeDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Panel_EyePos
            // 
            this.Panel_EyePos.Controls.Add(this.RadioButton_Anterior);
            this.Panel_EyePos.Controls.Add(this.RadioButton_Fundus);
            this.Panel_EyePos.Location = new System.Drawing.Point(14, 133);
            this.Panel_EyePos.Name = "Panel_EyePos";
            this.Panel_EyePos.Size = new System.Drawing.Size(200, 46);
            this.Panel_EyePos.TabIndex = 6;
            // 
            // RadioButton_Anterior
            // 
            this.RadioButton_Anterior.AutoSize = true;
            this.RadioButton_Anterior.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.RadioButton_Anterior.Location = new System.Drawing.Point(109, 10);
            this.RadioButton_Anterior.Name = "RadioButton_Anterior";
            this.RadioButton_Anterior.Size = new System.Drawing.Size(59, 24);
            this.RadioButton_Anterior.TabIndex = 1;
            this.RadioButton_Anterior.TabStop = true;
            this.RadioButton_Anterior.Text = "眼前";
            this.RadioButton_Anterior.UseVisualStyleBackColor = true;
            this.RadioButton_Anterior.CheckedChanged += new System.EventHandler(this.RadioButton_Anterior_CheckedChanged);
            // 
            // RadioButton_Fundus
            // 
            this.RadioButton_Fundus.AutoSize = true;
            this.RadioButton_Fundus.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.RadioButton_Fundus.Location = new System.Drawing.Point(9, 10);
            this.RadioButton_Fundus.Name = "RadioButton_Fundus";
            this.RadioButton_Fundus.Size = new System.Drawing.Size(59, 24);
            this.RadioButton_Fundus.TabIndex = 0;
            this.RadioButton_Fundus.TabStop = true;
            this.RadioButton_Fundus.Text = "眼底";
            this.RadioButton_Fundus.UseVisualStyleBackColor = true;
            this.RadioButton_Fundus.CheckedChanged += new System.EventHandler(this.RadioButton_Fundus_CheckedChanged);
            // 
            // Label_EyePos
            // 
            this.Label_EyePos.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Label_EyePos.Location = new System.Drawing.Point(16, 107);
            this.Label_EyePos.Name = "Label_EyePos";
            this.Label_EyePos.Size = new System.Drawing.Size(192, 23);
            this.Label_EyePos.TabIndex = 5;
            this.Label_EyePos.Text = "位置設定";
            this.Label_EyePos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Panel_ODOS
            // 
            this.Panel_ODOS.Controls.Add(this.RadioButton_OS);
            this.Panel_ODOS.Controls.Add(this.RadioButton_OD);
            this.Panel_ODOS.Location = new System.Drawing.Point(14, 44);
            this.Panel_ODOS.Name = "Panel_ODOS";
            this.Panel_ODOS.Size = new System.Drawing.Size(200, 46);
            this.Panel_ODOS.TabIndex = 4;
            // 
            // RadioButton_OS
            // 
            this.RadioButton_OS.AutoSize = true;
            this.RadioButton_OS.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.RadioButton_OS.Location = new System.Drawing.Point(109, 10);
            this.RadioButton_OS.Name = "RadioButton_OS";
            this.RadioButton_OS.Size = new System.Drawing.Size(59, 24);
            this.RadioButton_OS.TabIndex = 1;
            this.RadioButton_OS.TabStop = true;
            this.RadioButton_OS.Text = "左眼";
            this.RadioButton_OS.UseVisualStyleBackColor = true;
            this.RadioButton_OS.CheckedChanged += new System.EventHandler(this.RadioButton_OS_CheckedChanged);
            // 
            // RadioButton_OD
            // 
            this.RadioButton_OD.AutoSize = true;
            this.RadioButton_OD.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.RadioButton_OD.Location = new System.Drawing.Point(9, 10);
            this.RadioButton_OD.Name = "RadioButton_OD";
            this.RadioButton_OD.Size = new System.Drawing.Size(59, 24);
            this.RadioButton_OD.TabIndex = 0;
            this.RadioButton_OD.TabStop = true;
            this.RadioButton_OD.Text = "右眼";
            this.RadioButton_OD.UseVisualStyleBackColor = true;
            this.RadioButton_OD.CheckedChanged += new System.EventHandler(this.RadioButton_OD_CheckedChanged);
            // 
            // Label_ODOS
            // 
            this.Label_ODOS.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Label_ODOS.Location = new System.Drawing.Point(16, 18);
            this.Label_ODOS.Name = "Label_ODOS";
            this.Label_ODOS.Size = new System.Drawing.Size(192, 23);
            this.Label_ODOS.TabIndex = 3;
            this.Label_ODOS.Text = "左右眼設定";
            this.Label_ODOS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Panel_Oral
            // 
            this.Panel_Oral.AutoScroll = true;
            this.Panel_Oral.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(32)))), ((int)(((byte)(43)))));
            this.Panel_Oral.Controls.Add(this.PictureBox_Oral);
            this.Panel_Oral.Controls.Add(this.ComboBox_ToothPos);
            this.Panel_Oral.Controls.Add(this.panel6);
            this.Panel_Oral.Controls.Add(this.TextBox_OralDescription);
            this.Panel_Oral.Controls.Add(this.Label_OralDescription);
            this.Panel_Oral.Controls.Add(this.TextBox_OralSubPos);
            this.Panel_Oral.Controls.Add(this.Label_OralSubPos);
            this.Panel_Oral.Controls.Add(this.Label_OralMainPos);
            this.Panel_Oral.ForeColor = System.Drawing.Color.White;
            this.Panel_Oral.Location = new System.Drawing.Point(389, 68);
            this.Panel_Oral.Name = "Panel_Oral";
            this.Panel_Oral.Size = new System.Drawing.Size(230, 593);
            this.Panel_Oral.TabIndex = 16;
            // 
            // PictureBox_Oral
            // 
            this.PictureBox_Oral.InitialImage = null;
            this.PictureBox_Oral.Location = new System.Drawing.Point(18, 144);
            this.PictureBox_Oral.Name = "PictureBox_Oral";
            this.PictureBox_Oral.Size = new System.Drawing.Size(186, 250);
            this.PictureBox_Oral.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PictureBox_Oral.TabIndex = 8;
            this.PictureBox_Oral.TabStop = false;
            // 
            // ComboBox_ToothPos
            // 
            this.ComboBox_ToothPos.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.ComboBox_ToothPos.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.ComboBox_ToothPos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(58)))), ((int)(((byte)(71)))));
            this.ComboBox_ToothPos.Enabled = false;
            this.ComboBox_ToothPos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ComboBox_ToothPos.ForeColor = System.Drawing.Color.White;
            this.ComboBox_ToothPos.FormattingEnabled = true;
            this.ComboBox_ToothPos.Location = new System.Drawing.Point(17, 118);
            this.ComboBox_ToothPos.Margin = new System.Windows.Forms.Padding(1);
            this.ComboBox_ToothPos.Name = "ComboBox_ToothPos";
            this.ComboBox_ToothPos.Size = new System.Drawing.Size(188, 20);
            this.ComboBox_ToothPos.TabIndex = 7;
            this.ComboBox_ToothPos.TextChanged += new System.EventHandler(this.ComboBox_ToothPos_TextChanged);
            this.ComboBox_ToothPos.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ComboBox_ToothPos_KeyPress);
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.RadioButton_Kid);
            this.panel6.Controls.Add(this.RadioButton_Adult);
            this.panel6.Location = new System.Drawing.Point(17, 42);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(200, 46);
            this.panel6.TabIndex = 6;
            // 
            // RadioButton_Kid
            // 
            this.RadioButton_Kid.AutoSize = true;
            this.RadioButton_Kid.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.RadioButton_Kid.Location = new System.Drawing.Point(109, 10);
            this.RadioButton_Kid.Name = "RadioButton_Kid";
            this.RadioButton_Kid.Size = new System.Drawing.Size(59, 24);
            this.RadioButton_Kid.TabIndex = 1;
            this.RadioButton_Kid.TabStop = true;
            this.RadioButton_Kid.Text = "小孩";
            this.RadioButton_Kid.UseVisualStyleBackColor = true;
            this.RadioButton_Kid.CheckedChanged += new System.EventHandler(this.TextBox_OralMainPos_TextChanged);
            // 
            // RadioButton_Adult
            // 
            this.RadioButton_Adult.AutoSize = true;
            this.RadioButton_Adult.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.RadioButton_Adult.Location = new System.Drawing.Point(9, 10);
            this.RadioButton_Adult.Name = "RadioButton_Adult";
            this.RadioButton_Adult.Size = new System.Drawing.Size(59, 24);
            this.RadioButton_Adult.TabIndex = 0;
            this.RadioButton_Adult.TabStop = true;
            this.RadioButton_Adult.Text = "成人";
            this.RadioButton_Adult.UseVisualStyleBackColor = true;
            this.RadioButton_Adult.CheckedChanged += new System.EventHandler(this.TextBox_OralMainPos_TextChanged);
            // 
            // TextBox_OralDescription
            // 
            this.TextBox_OralDescription.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(58)))), ((int)(((byte)(71)))));
            this.TextBox_OralDescription.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextBox_OralDescription.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.TextBox_OralDescription.ForeColor = System.Drawing.Color.White;
            this.TextBox_OralDescription.Location = new System.Drawing.Point(15, 423);
            this.TextBox_OralDescription.Multiline = true;
            this.TextBox_OralDescription.Name = "TextBox_OralDescription";
            this.TextBox_OralDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TextBox_OralDescription.Size = new System.Drawing.Size(188, 158);
            this.TextBox_OralDescription.TabIndex = 5;
            this.TextBox_OralDescription.TextChanged += new System.EventHandler(this.TextBox_OralDescription_TextChanged);
            // 
            // Label_OralDescription
            // 
            this.Label_OralDescription.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Label_OralDescription.Location = new System.Drawing.Point(12, 397);
            this.Label_OralDescription.Name = "Label_OralDescription";
            this.Label_OralDescription.Size = new System.Drawing.Size(192, 23);
            this.Label_OralDescription.TabIndex = 4;
            this.Label_OralDescription.Text = "描述";
            this.Label_OralDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TextBox_OralSubPos
            // 
            this.TextBox_OralSubPos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(58)))), ((int)(((byte)(71)))));
            this.TextBox_OralSubPos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextBox_OralSubPos.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.TextBox_OralSubPos.ForeColor = System.Drawing.Color.White;
            this.TextBox_OralSubPos.Location = new System.Drawing.Point(90, 92);
            this.TextBox_OralSubPos.Name = "TextBox_OralSubPos";
            this.TextBox_OralSubPos.Size = new System.Drawing.Size(40, 22);
            this.TextBox_OralSubPos.TabIndex = 3;
            this.TextBox_OralSubPos.Visible = false;
            this.TextBox_OralSubPos.TextChanged += new System.EventHandler(this.TextBox_OralSubPos_TextChanged);
            // 
            // Label_OralSubPos
            // 
            this.Label_OralSubPos.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Label_OralSubPos.Location = new System.Drawing.Point(13, 92);
            this.Label_OralSubPos.Name = "Label_OralSubPos";
            this.Label_OralSubPos.Size = new System.Drawing.Size(192, 23);
            this.Label_OralSubPos.TabIndex = 2;
            this.Label_OralSubPos.Text = "齒列位置";
            this.Label_OralSubPos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label_OralMainPos
            // 
            this.Label_OralMainPos.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Label_OralMainPos.Location = new System.Drawing.Point(13, 18);
            this.Label_OralMainPos.Name = "Label_OralMainPos";
            this.Label_OralMainPos.Size = new System.Drawing.Size(192, 23);
            this.Label_OralMainPos.TabIndex = 0;
            this.Label_OralMainPos.Text = "成人/兒童";
            this.Label_OralMainPos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBoxUVC
            // 
            this.pictureBoxUVC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(32)))), ((int)(((byte)(43)))));
            this.pictureBoxUVC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBoxUVC.Location = new System.Drawing.Point(0, 68);
            this.pictureBoxUVC.Name = "pictureBoxUVC";
            this.pictureBoxUVC.Size = new System.Drawing.Size(778, 446);
            this.pictureBoxUVC.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxUVC.TabIndex = 15;
            this.pictureBoxUVC.TabStop = false;
            // 
            // PictureBox_Img
            // 
            this.PictureBox_Img.BackColor = System.Drawing.Color.Black;
            this.PictureBox_Img.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PictureBox_Img.Location = new System.Drawing.Point(0, 68);
            this.PictureBox_Img.Name = "PictureBox_Img";
            this.PictureBox_Img.Size = new System.Drawing.Size(778, 448);
            this.PictureBox_Img.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PictureBox_Img.TabIndex = 9;
            this.PictureBox_Img.TabStop = false;
            // 
            // ImageAddForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 661);
            this.Controls.Add(this.Panel_Oral);
            this.Controls.Add(this.Panel_Generaloscopy);
            this.Controls.Add(this.Panel_Eye);
            this.Controls.Add(this.Panel_Skin);
            this.Controls.Add(this.Panel_ENT);
            this.Controls.Add(this.pictureBoxUVC);
            this.Controls.Add(this.Panel_Seperate2);
            this.Controls.Add(this.PictureBox_Img);
            this.Controls.Add(this.FlowLayoutPanel_ImgList);
            this.Controls.Add(this.Panel_Right);
            this.Controls.Add(this.Panel_Top);
            this.MaximizeBox = false;
            this.Name = "ImageAddForm";
            this.Text = "ImageAddForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ImageAddForm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ImageAddForm_FormClosed);
            this.SizeChanged += new System.EventHandler(this.ImageAddForm_SizeChanged);
            this.Panel_Top.ResumeLayout(false);
            this.Panel_Top.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_SSID)).EndInit();
            this.Panel_Skin.ResumeLayout(false);
            this.Panel_Skin.PerformLayout();
            this.Panel_SkinLocate.ResumeLayout(false);
            this.Panel_SkinLocate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_SkinPos)).EndInit();
            this.Panel_ENT.ResumeLayout(false);
            this.Panel_ENT.PerformLayout();
            this.Panel_ENTPos.ResumeLayout(false);
            this.Panel_ENTPos.PerformLayout();
            this.Panel_Generaloscopy.ResumeLayout(false);
            this.Panel_Generaloscopy.PerformLayout();
            this.Panel_Eye.ResumeLayout(false);
            this.Panel_Eye.PerformLayout();
            this.Panel_EyePos.ResumeLayout(false);
            this.Panel_EyePos.PerformLayout();
            this.Panel_ODOS.ResumeLayout(false);
            this.Panel_ODOS.PerformLayout();
            this.Panel_Oral.ResumeLayout(false);
            this.Panel_Oral.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_Oral)).EndInit();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxUVC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_Img)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
