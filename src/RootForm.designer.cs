namespace EllaFen
{
    partial class RootForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Panel_Top = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.PictureBox_Company = new System.Windows.Forms.PictureBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.Label_CompanyURL = new System.Windows.Forms.Label();
            this.Panel_Main = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.Panel_Setup = new System.Windows.Forms.Panel();
            this.Label_Setup = new System.Windows.Forms.Label();
            this.PictureBox_Setup = new System.Windows.Forms.PictureBox();
            this.panel_SetupBack = new System.Windows.Forms.Panel();
            this.Panel_DoctorSetup = new System.Windows.Forms.Panel();
            this.Label_DoctorSetup = new System.Windows.Forms.Label();
            this.PictureBox_DoctorSetup = new System.Windows.Forms.PictureBox();
            this.panel_DoctorSetupBack = new System.Windows.Forms.Panel();
            this.Panel_Doctor = new System.Windows.Forms.Panel();
            this.Label_Doctor = new System.Windows.Forms.Label();
            this.panel_DoctorBack = new System.Windows.Forms.Panel();
            this.PictureBox_Doctor = new System.Windows.Forms.PictureBox();
            this.Panel_User = new System.Windows.Forms.Panel();
            this.Label_User = new System.Windows.Forms.Label();
            this.panel_UserBack = new System.Windows.Forms.Panel();
            this.PictureBox_User = new System.Windows.Forms.PictureBox();
            this.Panel_Top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_Company)).BeginInit();
            this.Panel_Main.SuspendLayout();
            this.Panel_Setup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_Setup)).BeginInit();
            this.Panel_DoctorSetup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_DoctorSetup)).BeginInit();
            this.Panel_Doctor.SuspendLayout();
            this.panel_DoctorBack.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_Doctor)).BeginInit();
            this.Panel_User.SuspendLayout();
            this.panel_UserBack.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_User)).BeginInit();
            this.SuspendLayout();
            // 
            // Panel_Top
            // 
            this.Panel_Top.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.Panel_Top.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Panel_Top.Controls.Add(this.pictureBox1);
            this.Panel_Top.Controls.Add(this.label1);
            this.Panel_Top.Controls.Add(this.panel3);
            this.Panel_Top.Controls.Add(this.panel1);
            this.Panel_Top.Controls.Add(this.panel2);
            this.Panel_Top.Controls.Add(this.PictureBox_Company);
            this.Panel_Top.Controls.Add(this.panel4);
            this.Panel_Top.Controls.Add(this.label4);
            this.Panel_Top.Controls.Add(this.Label_CompanyURL);
            this.Panel_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel_Top.Location = new System.Drawing.Point(0, 0);
            this.Panel_Top.Name = "Panel_Top";
            this.Panel_Top.Padding = new System.Windows.Forms.Padding(5, 5, 10, 5);
            this.Panel_Top.Size = new System.Drawing.Size(1008, 75);
            this.Panel_Top.TabIndex = 1;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = global::EllaFen.UseImage.horus;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBox1.Location = new System.Drawing.Point(808, 5);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(190, 65);
            this.pictureBox1.TabIndex = 9;
            this.pictureBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Left;
            this.label1.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(224, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(507, 65);
            this.label1.TabIndex = 2;
            this.label1.Text = "Bluefield Optics Ltd.";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel3
            // 
            this.panel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel3.Location = new System.Drawing.Point(211, 5);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(13, 65);
            this.panel3.TabIndex = 8;
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = global::EllaFen.UseImage.EllafenLogo2;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(119, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(92, 65);
            this.panel1.TabIndex = 6;
            // 
            // panel2
            // 
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(94, 5);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(25, 65);
            this.panel2.TabIndex = 7;
            // 
            // PictureBox_Company
            // 
            this.PictureBox_Company.BackgroundImage = global::EllaFen.UseImage.EllafenLogo;
            this.PictureBox_Company.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.PictureBox_Company.Dock = System.Windows.Forms.DockStyle.Left;
            this.PictureBox_Company.Location = new System.Drawing.Point(29, 5);
            this.PictureBox_Company.Name = "PictureBox_Company";
            this.PictureBox_Company.Size = new System.Drawing.Size(65, 65);
            this.PictureBox_Company.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PictureBox_Company.TabIndex = 0;
            this.PictureBox_Company.TabStop = false;
            // 
            // panel4
            // 
            this.panel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel4.Location = new System.Drawing.Point(5, 5);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(24, 65);
            this.panel4.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("微軟正黑體", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label4.ForeColor = System.Drawing.Color.DimGray;
            this.label4.Location = new System.Drawing.Point(168, 5);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(830, 24);
            this.label4.TabIndex = 5;
            this.label4.Text = "Medical Imaging Innovation Solution Provider";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label4.Visible = false;
            // 
            // Label_CompanyURL
            // 
            this.Label_CompanyURL.Font = new System.Drawing.Font("微軟正黑體", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Label_CompanyURL.ForeColor = System.Drawing.Color.White;
            this.Label_CompanyURL.Location = new System.Drawing.Point(160, 53);
            this.Label_CompanyURL.Name = "Label_CompanyURL";
            this.Label_CompanyURL.Size = new System.Drawing.Size(848, 22);
            this.Label_CompanyURL.TabIndex = 1;
            this.Label_CompanyURL.Text = "http://www.vendor.example";
            this.Label_CompanyURL.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.Label_CompanyURL.Visible = false;
            // 
            // Panel_Main
            // 
            this.Panel_Main.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Panel_Main.Controls.Add(this.label2);
            this.Panel_Main.Controls.Add(this.Panel_Setup);
            this.Panel_Main.Controls.Add(this.Panel_DoctorSetup);
            this.Panel_Main.Controls.Add(this.Panel_Doctor);
            this.Panel_Main.Controls.Add(this.Panel_User);
            this.Panel_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Main.Location = new System.Drawing.Point(0, 75);
            this.Panel_Main.Name = "Panel_Main";
            this.Panel_Main.Size = new System.Drawing.Size(1008, 586);
            this.Panel_Main.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(32)))), ((int)(((byte)(43)))));
            this.label2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label2.Font = new System.Drawing.Font("新細明體", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.label2.Location = new System.Drawing.Point(0, 556);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(1008, 30);
            this.label2.TabIndex = 5;
            this.label2.Text = "Copyright@2017 EllaFen Inc.";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Panel_Setup
            // 
            this.Panel_Setup.BackColor = System.Drawing.Color.White;
            this.Panel_Setup.Controls.Add(this.Label_Setup);
            this.Panel_Setup.Controls.Add(this.PictureBox_Setup);
            this.Panel_Setup.Controls.Add(this.panel_SetupBack);
            this.Panel_Setup.Location = new System.Drawing.Point(742, 153);
            this.Panel_Setup.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.Panel_Setup.Name = "Panel_Setup";
            this.Panel_Setup.Size = new System.Drawing.Size(202, 260);
            this.Panel_Setup.TabIndex = 4;
            this.Panel_Setup.Click += new System.EventHandler(this.Panel_Setup_Click);
            this.Panel_Setup.MouseEnter += new System.EventHandler(this.PictureBox_User_MouseEnter);
            this.Panel_Setup.MouseLeave += new System.EventHandler(this.PictureBox_User_MouseLeave);
            // 
            // Label_Setup
            // 
            this.Label_Setup.Dock = System.Windows.Forms.DockStyle.Top;
            this.Label_Setup.Font = new System.Drawing.Font("微軟正黑體", 13.94764F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Label_Setup.Location = new System.Drawing.Point(0, 202);
            this.Label_Setup.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.Label_Setup.Name = "Label_Setup";
            this.Label_Setup.Size = new System.Drawing.Size(202, 54);
            this.Label_Setup.TabIndex = 1;
            this.Label_Setup.Text = "設定";
            this.Label_Setup.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Label_Setup.Click += new System.EventHandler(this.Panel_Setup_Click);
            this.Label_Setup.MouseEnter += new System.EventHandler(this.PictureBox_User_MouseEnter);
            this.Label_Setup.MouseLeave += new System.EventHandler(this.PictureBox_User_MouseLeave);
            // 
            // PictureBox_Setup
            // 
            this.PictureBox_Setup.BackColor = System.Drawing.Color.Navy;
            this.PictureBox_Setup.Image = global::EllaFen.UseImage.BtnSetup;
            this.PictureBox_Setup.InitialImage = null;
            this.PictureBox_Setup.Location = new System.Drawing.Point(2, 2);
            this.PictureBox_Setup.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.PictureBox_Setup.Name = "PictureBox_Setup";
            this.PictureBox_Setup.Size = new System.Drawing.Size(198, 198);
            this.PictureBox_Setup.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.PictureBox_Setup.TabIndex = 0;
            this.PictureBox_Setup.TabStop = false;
            this.PictureBox_Setup.Click += new System.EventHandler(this.Panel_Setup_Click);
            this.PictureBox_Setup.MouseEnter += new System.EventHandler(this.PictureBox_User_MouseEnter);
            this.PictureBox_Setup.MouseLeave += new System.EventHandler(this.PictureBox_User_MouseLeave);
            // 
            // panel_SetupBack
            // 
            this.panel_SetupBack.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_SetupBack.Location = new System.Drawing.Point(0, 0);
            this.panel_SetupBack.Name = "panel_SetupBack";
            this.panel_SetupBack.Size = new System.Drawing.Size(202, 202);
            this.panel_SetupBack.TabIndex = 2;
            // 
            // Panel_DoctorSetup
            // 
            this.Panel_DoctorSetup.BackColor = System.Drawing.Color.White;
            this.Panel_DoctorSetup.Controls.Add(this.Label_DoctorSetup);
            this.Panel_DoctorSetup.Controls.Add(this.PictureBox_DoctorSetup);
            this.Panel_DoctorSetup.Controls.Add(this.panel_DoctorSetupBack);
            this.Panel_DoctorSetup.Location = new System.Drawing.Point(512, 153);
            this.Panel_DoctorSetup.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.Panel_DoctorSetup.Name = "Panel_DoctorSetup";
            this.Panel_DoctorSetup.Size = new System.Drawing.Size(202, 260);
            this.Panel_DoctorSetup.TabIndex = 3;
            this.Panel_DoctorSetup.Click += new System.EventHandler(this.Panel_DoctorSetup_Click);
            this.Panel_DoctorSetup.MouseEnter += new System.EventHandler(this.PictureBox_User_MouseEnter);
            this.Panel_DoctorSetup.MouseLeave += new System.EventHandler(this.PictureBox_User_MouseLeave);
            // 
            // Label_DoctorSetup
            // 
            this.Label_DoctorSetup.Dock = System.Windows.Forms.DockStyle.Top;
            this.Label_DoctorSetup.Font = new System.Drawing.Font("微軟正黑體", 13.94764F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Label_DoctorSetup.Location = new System.Drawing.Point(0, 202);
            this.Label_DoctorSetup.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.Label_DoctorSetup.Name = "Label_DoctorSetup";
            this.Label_DoctorSetup.Size = new System.Drawing.Size(202, 54);
            this.Label_DoctorSetup.TabIndex = 1;
            this.Label_DoctorSetup.Text = "審圖設定";
            this.Label_DoctorSetup.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Label_DoctorSetup.Click += new System.EventHandler(this.Panel_DoctorSetup_Click);
            this.Label_DoctorSetup.MouseEnter += new System.EventHandler(this.PictureBox_User_MouseEnter);
            this.Label_DoctorSetup.MouseLeave += new System.EventHandler(this.PictureBox_User_MouseLeave);
            // 
            // PictureBox_DoctorSetup
            // 
            this.PictureBox_DoctorSetup.BackColor = System.Drawing.Color.Navy;
            this.PictureBox_DoctorSetup.Image = global::EllaFen.UseImage.BtnDoctorSetup;
            this.PictureBox_DoctorSetup.Location = new System.Drawing.Point(2, 2);
            this.PictureBox_DoctorSetup.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.PictureBox_DoctorSetup.Name = "PictureBox_DoctorSetup";
            this.PictureBox_DoctorSetup.Size = new System.Drawing.Size(198, 198);
            this.PictureBox_DoctorSetup.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.PictureBox_DoctorSetup.TabIndex = 0;
            this.PictureBox_DoctorSetup.TabStop = false;
            this.PictureBox_DoctorSetup.Click += new System.EventHandler(this.Panel_DoctorSetup_Click);
            this.PictureBox_DoctorSetup.MouseEnter += new System.EventHandler(this.PictureBox_User_MouseEnter);
            this.PictureBox_DoctorSetup.MouseLeave += new System.EventHandler(this.PictureBox_User_MouseLeave);
            // 
            // panel_DoctorSetupBack
            // 
            this.panel_DoctorSetupBack.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_DoctorSetupBack.Location = new System.Drawing.Point(0, 0);
            this.panel_DoctorSetupBack.Name = "panel_DoctorSetupBack";
            this.panel_DoctorSetupBack.Size = new System.Drawing.Size(202, 202);
            this.panel_DoctorSetupBack.TabIndex = 2;
            // 
            // Panel_Doctor
            // 
            this.Panel_Doctor.BackColor = System.Drawing.Color.White;
            this.Panel_Doctor.Controls.Add(this.Label_Doctor);
            this.Panel_Doctor.Controls.Add(this.panel_DoctorBack);
            this.Panel_Doctor.Location = new System.Drawing.Point(282, 153);
            this.Panel_Doctor.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.Panel_Doctor.Name = "Panel_Doctor";
            this.Panel_Doctor.Size = new System.Drawing.Size(202, 260);
            this.Panel_Doctor.TabIndex = 2;
            this.Panel_Doctor.Click += new System.EventHandler(this.Panel_Doctor_Click);
            this.Panel_Doctor.MouseEnter += new System.EventHandler(this.PictureBox_User_MouseEnter);
            this.Panel_Doctor.MouseLeave += new System.EventHandler(this.PictureBox_User_MouseLeave);
            // 
            // Label_Doctor
            // 
            this.Label_Doctor.Dock = System.Windows.Forms.DockStyle.Top;
            this.Label_Doctor.Font = new System.Drawing.Font("微軟正黑體", 13.94764F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Label_Doctor.Location = new System.Drawing.Point(0, 202);
            this.Label_Doctor.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.Label_Doctor.Name = "Label_Doctor";
            this.Label_Doctor.Size = new System.Drawing.Size(202, 45);
            this.Label_Doctor.TabIndex = 1;
            this.Label_Doctor.Text = "醫師審圖作業";
            this.Label_Doctor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Label_Doctor.Click += new System.EventHandler(this.Panel_Doctor_Click);
            this.Label_Doctor.MouseEnter += new System.EventHandler(this.PictureBox_User_MouseEnter);
            this.Label_Doctor.MouseLeave += new System.EventHandler(this.PictureBox_User_MouseLeave);
            // 
            // panel_DoctorBack
            // 
            this.panel_DoctorBack.Controls.Add(this.PictureBox_Doctor);
            this.panel_DoctorBack.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_DoctorBack.Location = new System.Drawing.Point(0, 0);
            this.panel_DoctorBack.Name = "panel_DoctorBack";
            this.panel_DoctorBack.Size = new System.Drawing.Size(202, 202);
            this.panel_DoctorBack.TabIndex = 2;
            // 
            // PictureBox_Doctor
            // 
            this.PictureBox_Doctor.BackColor = System.Drawing.Color.Navy;
            this.PictureBox_Doctor.Image = global::EllaFen.UseImage.BtnDoctor;
            this.PictureBox_Doctor.Location = new System.Drawing.Point(2, 2);
            this.PictureBox_Doctor.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.PictureBox_Doctor.Name = "PictureBox_Doctor";
            this.PictureBox_Doctor.Size = new System.Drawing.Size(198, 198);
            this.PictureBox_Doctor.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.PictureBox_Doctor.TabIndex = 0;
            this.PictureBox_Doctor.TabStop = false;
            this.PictureBox_Doctor.Click += new System.EventHandler(this.Panel_Doctor_Click);
            this.PictureBox_Doctor.MouseEnter += new System.EventHandler(this.PictureBox_User_MouseEnter);
            this.PictureBox_Doctor.MouseLeave += new System.EventHandler(this.PictureBox_User_MouseLeave);
            // 
            // Panel_User
            // 
            this.Panel_User.BackColor = System.Drawing.Color.White;
            this.Panel_User.Controls.Add(this.Label_User);
            this.Panel_User.Controls.Add(this.panel_UserBack);
            this.Panel_User.Location = new System.Drawing.Point(52, 153);
            this.Panel_User.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.Panel_User.Name = "Panel_User";
            this.Panel_User.Size = new System.Drawing.Size(202, 260);
            this.Panel_User.TabIndex = 1;
            this.Panel_User.Click += new System.EventHandler(this.Panel_User_Click);
            this.Panel_User.MouseEnter += new System.EventHandler(this.PictureBox_User_MouseEnter);
            this.Panel_User.MouseLeave += new System.EventHandler(this.PictureBox_User_MouseLeave);
            // 
            // Label_User
            // 
            this.Label_User.Dock = System.Windows.Forms.DockStyle.Top;
            this.Label_User.Font = new System.Drawing.Font("微軟正黑體", 13.94764F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Label_User.Location = new System.Drawing.Point(0, 202);
            this.Label_User.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.Label_User.Name = "Label_User";
            this.Label_User.Size = new System.Drawing.Size(202, 39);
            this.Label_User.TabIndex = 1;
            this.Label_User.Text = "新增/維護資料";
            this.Label_User.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Label_User.Click += new System.EventHandler(this.Panel_User_Click);
            this.Label_User.MouseEnter += new System.EventHandler(this.PictureBox_User_MouseEnter);
            this.Label_User.MouseLeave += new System.EventHandler(this.PictureBox_User_MouseLeave);
            // 
            // panel_UserBack
            // 
            this.panel_UserBack.Controls.Add(this.PictureBox_User);
            this.panel_UserBack.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_UserBack.Location = new System.Drawing.Point(0, 0);
            this.panel_UserBack.Name = "panel_UserBack";
            this.panel_UserBack.Size = new System.Drawing.Size(202, 202);
            this.panel_UserBack.TabIndex = 5;
            // 
            // PictureBox_User
            // 
            this.PictureBox_User.BackColor = System.Drawing.Color.Navy;
            this.PictureBox_User.Image = global::EllaFen.UseImage.BtnUser;
            this.PictureBox_User.Location = new System.Drawing.Point(2, 2);
            this.PictureBox_User.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.PictureBox_User.Name = "PictureBox_User";
            this.PictureBox_User.Size = new System.Drawing.Size(198, 198);
            this.PictureBox_User.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.PictureBox_User.TabIndex = 0;
            this.PictureBox_User.TabStop = false;
            this.PictureBox_User.Click += new System.EventHandler(this.Panel_User_Click);
            this.PictureBox_User.MouseEnter += new System.EventHandler(this.PictureBox_User_MouseEnter);
            this.PictureBox_User.MouseLeave += new System.EventHandler(this.PictureBox_User_MouseLeave);
            // 
            // RootForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 661);
            this.Controls.Add(this.Panel_Main);
            this.Controls.Add(this.Panel_Top);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "RootForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Form1";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RootForm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.RootForm_FormClosed);
            this.Shown += new System.EventHandler(this.RootForm_Shown);
            this.Panel_Top.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_Company)).EndInit();
            this.Panel_Main.ResumeLayout(false);
            this.Panel_Setup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_Setup)).EndInit();
            this.Panel_DoctorSetup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_DoctorSetup)).EndInit();
            this.Panel_Doctor.ResumeLayout(false);
            this.panel_DoctorBack.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_Doctor)).EndInit();
            this.Panel_User.ResumeLayout(false);
            this.panel_UserBack.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_User)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel Panel_Top;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label Label_CompanyURL;
        private System.Windows.Forms.PictureBox PictureBox_Company;
        private System.Windows.Forms.Panel Panel_Main;
        private System.Windows.Forms.Panel Panel_Setup;
        private System.Windows.Forms.Label Label_Setup;
        private System.Windows.Forms.PictureBox PictureBox_Setup;
        private System.Windows.Forms.Panel Panel_DoctorSetup;
        private System.Windows.Forms.Label Label_DoctorSetup;
        private System.Windows.Forms.PictureBox PictureBox_DoctorSetup;
        private System.Windows.Forms.Panel Panel_Doctor;
        private System.Windows.Forms.Label Label_Doctor;
        private System.Windows.Forms.PictureBox PictureBox_Doctor;
        private System.Windows.Forms.Panel Panel_User;
        private System.Windows.Forms.Label Label_User;
        private System.Windows.Forms.PictureBox PictureBox_User;
        private System.Windows.Forms.Panel panel_UserBack;
        private System.Windows.Forms.Panel panel_DoctorBack;
        private System.Windows.Forms.Panel panel_SetupBack;
        private System.Windows.Forms.Panel panel_DoctorSetupBack;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label2;
    }
}
