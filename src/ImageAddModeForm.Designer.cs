namespace EllaFen
{
    partial class ImageAddModeForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Panel_Top = new System.Windows.Forms.Panel();
            this.Button_Back = new System.Windows.Forms.Button();
            this.panel13 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ToolTip_Hint = new System.Windows.Forms.ToolTip(this.components);
            this.Panel_UVCON = new System.Windows.Forms.Panel();
            this.Label_UVCON2 = new System.Windows.Forms.Label();
            this.Label_UVCON3 = new System.Windows.Forms.Label();
            this.Label_UVCON1 = new System.Windows.Forms.Label();
            this.PictureBox_UVCON = new System.Windows.Forms.PictureBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.Panel_UVCOFF = new System.Windows.Forms.Panel();
            this.Label_UVCOFF2 = new System.Windows.Forms.Label();
            this.Label_UVCOFF3 = new System.Windows.Forms.Label();
            this.Label_UVCOFF1 = new System.Windows.Forms.Label();
            this.PictureBox_UVCOFF = new System.Windows.Forms.PictureBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.Panel_Manual = new System.Windows.Forms.Panel();
            this.Label_Manual2 = new System.Windows.Forms.Label();
            this.Label_Manual1 = new System.Windows.Forms.Label();
            this.PictureBox_Manual = new System.Windows.Forms.PictureBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.Label_Manual3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.Panel_EZShare = new System.Windows.Forms.Panel();
            this.Label_EZShare3 = new System.Windows.Forms.Label();
            this.Label_EZShare1 = new System.Windows.Forms.Label();
            this.Label_EZShare2 = new System.Windows.Forms.Label();
            this.PictureBox_EZshare = new System.Windows.Forms.PictureBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.Panel_Top.SuspendLayout();
            this.Panel_UVCON.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_UVCON)).BeginInit();
            this.Panel_UVCOFF.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_UVCOFF)).BeginInit();
            this.Panel_Manual.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_Manual)).BeginInit();
            this.panel3.SuspendLayout();
            this.Panel_EZShare.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_EZshare)).BeginInit();
            this.SuspendLayout();
            // 
            // Panel_Top
            // 
            this.Panel_Top.BackColor = System.Drawing.Color.FromArgb(99, 207, 243);
            this.Panel_Top.Controls.Add(this.Button_Back);
            this.Panel_Top.Controls.Add(this.panel13);
            this.Panel_Top.Controls.Add(this.panel2);
            this.Panel_Top.Controls.Add(this.panel1);
            this.Panel_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel_Top.Location = new System.Drawing.Point(0, 0);
            this.Panel_Top.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.Panel_Top.Name = "Panel_Top";
            this.Panel_Top.Size = new System.Drawing.Size(1008, 68);
            this.Panel_Top.TabIndex = 7;
            // 
            // Button_Back
            // 
            this.Button_Back.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Button_Back.BackColor = System.Drawing.Color.FromArgb(99, 207, 243);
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
            this.panel13.BackColor = System.Drawing.Color.FromArgb(99, 207, 243);
            this.panel13.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel13.Location = new System.Drawing.Point(0, 12);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(25, 44);
            this.panel13.TabIndex = 18;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(99, 207, 243);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 56);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1008, 12);
            this.panel2.TabIndex = 17;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(99, 207, 243);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1008, 12);
            this.panel1.TabIndex = 16;
            // 
            // Panel_UVCON
            // 
            this.Panel_UVCON.BackColor = System.Drawing.Color.FromArgb(24, 32, 43);
            this.Panel_UVCON.Controls.Add(this.Label_UVCON2);
            this.Panel_UVCON.Controls.Add(this.Label_UVCON3);
            this.Panel_UVCON.Controls.Add(this.Label_UVCON1);
            this.Panel_UVCON.Controls.Add(this.PictureBox_UVCON);
            this.Panel_UVCON.Controls.Add(this.panel5);
            this.Panel_UVCON.Location = new System.Drawing.Point(527, 256);
            this.Panel_UVCON.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.Panel_UVCON.Name = "Panel_UVCON";
            this.Panel_UVCON.Size = new System.Drawing.Size(231, 250);
            this.Panel_UVCON.TabIndex = 10;
            this.Panel_UVCON.Click += new System.EventHandler(this.Panel_UVCON_Click);
            this.Panel_UVCON.MouseEnter += new System.EventHandler(this.Button_Back_MouseEnter);
            this.Panel_UVCON.MouseLeave += new System.EventHandler(this.Button_Back_MouseLeave);
            // 
            // Label_UVCON2
            // 
            this.Label_UVCON2.BackColor = System.Drawing.Color.FromArgb(99, 207, 243);
            this.Label_UVCON2.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Label_UVCON2.Location = new System.Drawing.Point(33, 10);
            this.Label_UVCON2.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.Label_UVCON2.Name = "Label_UVCON2";
            this.Label_UVCON2.Size = new System.Drawing.Size(84, 24);
            this.Label_UVCON2.TabIndex = 1;
            this.Label_UVCON2.Text = "UVC ON";
            this.Label_UVCON2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Label_UVCON2.Click += new System.EventHandler(this.Panel_UVCON_Click);
            this.Label_UVCON2.MouseEnter += new System.EventHandler(this.Button_Back_MouseEnter);
            this.Label_UVCON2.MouseLeave += new System.EventHandler(this.Button_Back_MouseLeave);
            // 
            // Label_UVCON3
            // 
            this.Label_UVCON3.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Label_UVCON3.Location = new System.Drawing.Point(1, 112);
            this.Label_UVCON3.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.Label_UVCON3.Name = "Label_UVCON3";
            this.Label_UVCON3.Size = new System.Drawing.Size(202, 54);
            this.Label_UVCON3.TabIndex = 12;
            this.Label_UVCON3.Text = "(Horus UVC View)";
            this.Label_UVCON3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Label_UVCON3.Visible = false;
            this.Label_UVCON3.Click += new System.EventHandler(this.Panel_UVCON_Click);
            // 
            // Label_UVCON1
            // 
            this.Label_UVCON1.BackColor = System.Drawing.Color.FromArgb(24, 32, 43);
            this.Label_UVCON1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Label_UVCON1.Font = new System.Drawing.Font("微軟正黑體", 13.94764F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Label_UVCON1.ForeColor = System.Drawing.Color.White;
            this.Label_UVCON1.Location = new System.Drawing.Point(0, 196);
            this.Label_UVCON1.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.Label_UVCON1.Name = "Label_UVCON1";
            this.Label_UVCON1.Size = new System.Drawing.Size(231, 54);
            this.Label_UVCON1.TabIndex = 2;
            this.Label_UVCON1.Text = "拍攝新影像";
            this.Label_UVCON1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Label_UVCON1.Click += new System.EventHandler(this.Panel_UVCON_Click);
            this.Label_UVCON1.MouseEnter += new System.EventHandler(this.Button_Back_MouseEnter);
            this.Label_UVCON1.MouseLeave += new System.EventHandler(this.Button_Back_MouseLeave);
            // 
            // PictureBox_UVCON
            // 
            this.PictureBox_UVCON.BackColor = System.Drawing.Color.FromArgb(24, 32, 43);
            this.PictureBox_UVCON.BackgroundImage = UseImage.Camera;
            this.PictureBox_UVCON.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.PictureBox_UVCON.Location = new System.Drawing.Point(33, 10);
            this.PictureBox_UVCON.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.PictureBox_UVCON.Name = "PictureBox_UVCON";
            this.PictureBox_UVCON.Size = new System.Drawing.Size(166, 180);
            this.PictureBox_UVCON.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PictureBox_UVCON.TabIndex = 0;
            this.PictureBox_UVCON.TabStop = false;
            this.PictureBox_UVCON.Click += new System.EventHandler(this.Panel_UVCON_Click);
            this.PictureBox_UVCON.MouseEnter += new System.EventHandler(this.Button_Back_MouseEnter);
            this.PictureBox_UVCON.MouseLeave += new System.EventHandler(this.Button_Back_MouseLeave);
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.FromArgb(99, 207, 243);
            this.panel5.Location = new System.Drawing.Point(31, 8);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(170, 184);
            this.panel5.TabIndex = 14;
            // 
            // Panel_UVCOFF
            // 
            this.Panel_UVCOFF.BackColor = System.Drawing.Color.FromArgb(24, 32, 43);
            this.Panel_UVCOFF.Controls.Add(this.Label_UVCOFF2);
            this.Panel_UVCOFF.Controls.Add(this.Label_UVCOFF3);
            this.Panel_UVCOFF.Controls.Add(this.Label_UVCOFF1);
            this.Panel_UVCOFF.Controls.Add(this.PictureBox_UVCOFF);
            this.Panel_UVCOFF.Controls.Add(this.panel4);
            this.Panel_UVCOFF.Location = new System.Drawing.Point(285, 256);
            this.Panel_UVCOFF.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.Panel_UVCOFF.Name = "Panel_UVCOFF";
            this.Panel_UVCOFF.Size = new System.Drawing.Size(231, 250);
            this.Panel_UVCOFF.TabIndex = 9;
            this.Panel_UVCOFF.Click += new System.EventHandler(this.Panel_UVCOFF_Click);
            this.Panel_UVCOFF.MouseEnter += new System.EventHandler(this.Button_Back_MouseEnter);
            this.Panel_UVCOFF.MouseLeave += new System.EventHandler(this.Button_Back_MouseLeave);
            // 
            // Label_UVCOFF2
            // 
            this.Label_UVCOFF2.BackColor = System.Drawing.Color.FromArgb(99, 207, 243);
            this.Label_UVCOFF2.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Label_UVCOFF2.Location = new System.Drawing.Point(33, 10);
            this.Label_UVCOFF2.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.Label_UVCOFF2.Name = "Label_UVCOFF2";
            this.Label_UVCOFF2.Size = new System.Drawing.Size(84, 24);
            this.Label_UVCOFF2.TabIndex = 1;
            this.Label_UVCOFF2.Text = "UVC OFF";
            this.Label_UVCOFF2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Label_UVCOFF2.Click += new System.EventHandler(this.Panel_UVCOFF_Click);
            this.Label_UVCOFF2.MouseEnter += new System.EventHandler(this.Button_Back_MouseEnter);
            this.Label_UVCOFF2.MouseLeave += new System.EventHandler(this.Button_Back_MouseLeave);
            // 
            // Label_UVCOFF3
            // 
            this.Label_UVCOFF3.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Label_UVCOFF3.Location = new System.Drawing.Point(1, 112);
            this.Label_UVCOFF3.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.Label_UVCOFF3.Name = "Label_UVCOFF3";
            this.Label_UVCOFF3.Size = new System.Drawing.Size(202, 54);
            this.Label_UVCOFF3.TabIndex = 12;
            this.Label_UVCOFF3.Text = "(以相機為 USB 存儲裝置)";
            this.Label_UVCOFF3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Label_UVCOFF3.Visible = false;
            this.Label_UVCOFF3.Click += new System.EventHandler(this.Panel_UVCOFF_Click);
            // 
            // Label_UVCOFF1
            // 
            this.Label_UVCOFF1.BackColor = System.Drawing.Color.FromArgb(24, 32, 43);
            this.Label_UVCOFF1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Label_UVCOFF1.Font = new System.Drawing.Font("微軟正黑體", 13.94764F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Label_UVCOFF1.ForeColor = System.Drawing.Color.White;
            this.Label_UVCOFF1.Location = new System.Drawing.Point(0, 196);
            this.Label_UVCOFF1.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.Label_UVCOFF1.Name = "Label_UVCOFF1";
            this.Label_UVCOFF1.Size = new System.Drawing.Size(231, 54);
            this.Label_UVCOFF1.TabIndex = 2;
            this.Label_UVCOFF1.Text = "拍攝新影像";
            this.Label_UVCOFF1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Label_UVCOFF1.Click += new System.EventHandler(this.Panel_UVCOFF_Click);
            this.Label_UVCOFF1.MouseEnter += new System.EventHandler(this.Button_Back_MouseEnter);
            this.Label_UVCOFF1.MouseLeave += new System.EventHandler(this.Button_Back_MouseLeave);
            // 
            // PictureBox_UVCOFF
            // 
            this.PictureBox_UVCOFF.BackColor = System.Drawing.Color.FromArgb(24, 32, 43);
            this.PictureBox_UVCOFF.BackgroundImage = UseImage.Camera;
            this.PictureBox_UVCOFF.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.PictureBox_UVCOFF.Location = new System.Drawing.Point(33, 10);
            this.PictureBox_UVCOFF.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.PictureBox_UVCOFF.Name = "PictureBox_UVCOFF";
            this.PictureBox_UVCOFF.Size = new System.Drawing.Size(166, 180);
            this.PictureBox_UVCOFF.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PictureBox_UVCOFF.TabIndex = 0;
            this.PictureBox_UVCOFF.TabStop = false;
            this.PictureBox_UVCOFF.Click += new System.EventHandler(this.Panel_UVCOFF_Click);
            this.PictureBox_UVCOFF.MouseEnter += new System.EventHandler(this.Button_Back_MouseEnter);
            this.PictureBox_UVCOFF.MouseLeave += new System.EventHandler(this.Button_Back_MouseLeave);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(99, 207, 243);
            this.panel4.Location = new System.Drawing.Point(31, 8);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(170, 184);
            this.panel4.TabIndex = 14;
            // 
            // Panel_Manual
            // 
            this.Panel_Manual.BackColor = System.Drawing.Color.FromArgb(24, 32, 43);
            this.Panel_Manual.Controls.Add(this.Label_Manual2);
            this.Panel_Manual.Controls.Add(this.Label_Manual1);
            this.Panel_Manual.Controls.Add(this.PictureBox_Manual);
            this.Panel_Manual.Controls.Add(this.panel3);
            this.Panel_Manual.Location = new System.Drawing.Point(43, 256);
            this.Panel_Manual.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.Panel_Manual.Name = "Panel_Manual";
            this.Panel_Manual.Size = new System.Drawing.Size(231, 250);
            this.Panel_Manual.TabIndex = 8;
            this.Panel_Manual.Click += new System.EventHandler(this.Panel_Manual_Click);
            this.Panel_Manual.MouseEnter += new System.EventHandler(this.Button_Back_MouseEnter);
            this.Panel_Manual.MouseLeave += new System.EventHandler(this.Button_Back_MouseLeave);
            // 
            // Label_Manual2
            // 
            this.Label_Manual2.Font = new System.Drawing.Font("微軟正黑體", 13.94764F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Label_Manual2.Location = new System.Drawing.Point(19, 152);
            this.Label_Manual2.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.Label_Manual2.Name = "Label_Manual2";
            this.Label_Manual2.Size = new System.Drawing.Size(201, 30);
            this.Label_Manual2.TabIndex = 1;
            this.Label_Manual2.Text = "由資料夾手動選擇影像";
            this.Label_Manual2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Label_Manual2.Visible = false;
            this.Label_Manual2.Click += new System.EventHandler(this.Panel_Manual_Click);
            this.Label_Manual2.MouseEnter += new System.EventHandler(this.Button_Back_MouseEnter);
            this.Label_Manual2.MouseLeave += new System.EventHandler(this.Button_Back_MouseLeave);
            // 
            // Label_Manual1
            // 
            this.Label_Manual1.BackColor = System.Drawing.Color.FromArgb(24, 32, 43);
            this.Label_Manual1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Label_Manual1.Font = new System.Drawing.Font("微軟正黑體", 13.94764F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Label_Manual1.ForeColor = System.Drawing.Color.White;
            this.Label_Manual1.Location = new System.Drawing.Point(0, 195);
            this.Label_Manual1.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.Label_Manual1.Name = "Label_Manual1";
            this.Label_Manual1.Size = new System.Drawing.Size(231, 55);
            this.Label_Manual1.TabIndex = 2;
            this.Label_Manual1.Text = "匯入影像";
            this.Label_Manual1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Label_Manual1.Click += new System.EventHandler(this.Panel_Manual_Click);
            this.Label_Manual1.MouseEnter += new System.EventHandler(this.Button_Back_MouseEnter);
            this.Label_Manual1.MouseLeave += new System.EventHandler(this.Button_Back_MouseLeave);
            // 
            // PictureBox_Manual
            // 
            this.PictureBox_Manual.BackColor = System.Drawing.Color.FromArgb(24, 32, 43);
            this.PictureBox_Manual.BackgroundImage = UseImage.AddImageFromFolder;
            this.PictureBox_Manual.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.PictureBox_Manual.Location = new System.Drawing.Point(32, 9);
            this.PictureBox_Manual.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.PictureBox_Manual.Name = "PictureBox_Manual";
            this.PictureBox_Manual.Size = new System.Drawing.Size(166, 180);
            this.PictureBox_Manual.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PictureBox_Manual.TabIndex = 0;
            this.PictureBox_Manual.TabStop = false;
            this.PictureBox_Manual.Click += new System.EventHandler(this.Panel_Manual_Click);
            this.PictureBox_Manual.MouseEnter += new System.EventHandler(this.Button_Back_MouseEnter);
            this.PictureBox_Manual.MouseLeave += new System.EventHandler(this.Button_Back_MouseLeave);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(99, 207, 243);
            this.panel3.Controls.Add(this.Label_Manual3);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Location = new System.Drawing.Point(30, 7);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(170, 184);
            this.panel3.TabIndex = 13;
            // 
            // Label_Manual3
            // 
            this.Label_Manual3.AutoSize = true;
            this.Label_Manual3.Location = new System.Drawing.Point(3, 116);
            this.Label_Manual3.Name = "Label_Manual3";
            this.Label_Manual3.Size = new System.Drawing.Size(33, 12);
            this.Label_Manual3.TabIndex = 12;
            this.Label_Manual3.Text = "label2";
            this.Label_Manual3.Visible = false;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("微軟正黑體", 13.94764F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label1.Location = new System.Drawing.Point(-11, 116);
            this.label1.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(201, 30);
            this.label1.TabIndex = 14;
            this.label1.Text = "由資料夾手動選擇影像";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Panel_EZShare
            // 
            this.Panel_EZShare.BackColor = System.Drawing.Color.FromArgb(24, 32, 43);
            this.Panel_EZShare.Controls.Add(this.Label_EZShare3);
            this.Panel_EZShare.Controls.Add(this.Label_EZShare1);
            this.Panel_EZShare.Controls.Add(this.Label_EZShare2);
            this.Panel_EZShare.Controls.Add(this.PictureBox_EZshare);
            this.Panel_EZShare.Controls.Add(this.panel6);
            this.Panel_EZShare.Location = new System.Drawing.Point(769, 256);
            this.Panel_EZShare.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.Panel_EZShare.Name = "Panel_EZShare";
            this.Panel_EZShare.Size = new System.Drawing.Size(231, 250);
            this.Panel_EZShare.TabIndex = 11;
            this.Panel_EZShare.Click += new System.EventHandler(this.Panel_EZShare_Click);
            this.Panel_EZShare.Enter += new System.EventHandler(this.Button_Back_MouseEnter);
            this.Panel_EZShare.Leave += new System.EventHandler(this.Button_Back_MouseLeave);
            // 
            // Label_EZShare3
            // 
            this.Label_EZShare3.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Label_EZShare3.ForeColor = System.Drawing.Color.White;
            this.Label_EZShare3.Location = new System.Drawing.Point(1, 112);
            this.Label_EZShare3.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.Label_EZShare3.Name = "Label_EZShare3";
            this.Label_EZShare3.Size = new System.Drawing.Size(228, 54);
            this.Label_EZShare3.TabIndex = 12;
            this.Label_EZShare3.Text = "(EZShare Wi-Fi card)";
            this.Label_EZShare3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Label_EZShare3.Visible = false;
            this.Label_EZShare3.Click += new System.EventHandler(this.Panel_EZShare_Click);
            // 
            // Label_EZShare1
            // 
            this.Label_EZShare1.BackColor = System.Drawing.Color.FromArgb(24, 32, 43);
            this.Label_EZShare1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Label_EZShare1.Font = new System.Drawing.Font("微軟正黑體", 13.94764F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Label_EZShare1.ForeColor = System.Drawing.Color.White;
            this.Label_EZShare1.Location = new System.Drawing.Point(0, 196);
            this.Label_EZShare1.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.Label_EZShare1.Name = "Label_EZShare1";
            this.Label_EZShare1.Size = new System.Drawing.Size(231, 54);
            this.Label_EZShare1.TabIndex = 2;
            this.Label_EZShare1.Text = "拍攝新影像";
            this.Label_EZShare1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Label_EZShare1.Click += new System.EventHandler(this.Panel_EZShare_Click);
            this.Label_EZShare1.Enter += new System.EventHandler(this.Button_Back_MouseEnter);
            this.Label_EZShare1.Leave += new System.EventHandler(this.Button_Back_MouseLeave);
            // 
            // Label_EZShare2
            // 
            this.Label_EZShare2.BackColor = System.Drawing.Color.FromArgb(99, 207, 243);
            this.Label_EZShare2.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Label_EZShare2.ForeColor = System.Drawing.Color.FromArgb(24, 32, 43);
            this.Label_EZShare2.Location = new System.Drawing.Point(37, 10);
            this.Label_EZShare2.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.Label_EZShare2.Name = "Label_EZShare2";
            this.Label_EZShare2.Size = new System.Drawing.Size(84, 24);
            this.Label_EZShare2.TabIndex = 1;
            this.Label_EZShare2.Text = "EZShare";
            this.Label_EZShare2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Label_EZShare2.Click += new System.EventHandler(this.Panel_EZShare_Click);
            this.Label_EZShare2.Enter += new System.EventHandler(this.Button_Back_MouseEnter);
            this.Label_EZShare2.Leave += new System.EventHandler(this.Button_Back_MouseLeave);
            // 
            // PictureBox_EZshare
            // 
            this.PictureBox_EZshare.BackColor = System.Drawing.Color.FromArgb(24, 32, 43);
            this.PictureBox_EZshare.BackgroundImage = UseImage.WifiCard;
            this.PictureBox_EZshare.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.PictureBox_EZshare.Location = new System.Drawing.Point(37, 10);
            this.PictureBox_EZshare.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.PictureBox_EZshare.Name = "PictureBox_EZshare";
            this.PictureBox_EZshare.Size = new System.Drawing.Size(166, 180);
            this.PictureBox_EZshare.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PictureBox_EZshare.TabIndex = 0;
            this.PictureBox_EZshare.TabStop = false;
            this.PictureBox_EZshare.Click += new System.EventHandler(this.Panel_EZShare_Click);
            this.PictureBox_EZshare.MouseEnter += new System.EventHandler(this.Button_Back_MouseEnter);
            this.PictureBox_EZshare.MouseLeave += new System.EventHandler(this.Button_Back_MouseLeave);
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.FromArgb(99, 207, 243);
            this.panel6.Location = new System.Drawing.Point(35, 8);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(170, 184);
            this.panel6.TabIndex = 14;
            // 
            // ImageAddModeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(24, 32, 43);
            this.ClientSize = new System.Drawing.Size(1008, 661);
            this.Controls.Add(this.Panel_EZShare);
            this.Controls.Add(this.Panel_UVCON);
            this.Controls.Add(this.Panel_UVCOFF);
            this.Controls.Add(this.Panel_Manual);
            this.Controls.Add(this.Panel_Top);
            this.MaximizeBox = false;
            this.Name = "ImageAddModeForm";
            this.Text = "ImageAddModeForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ImageAddModeForm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ImageAddModeForm_FormClosed);
            this.SizeChanged += new System.EventHandler(this.ImageAddModeForm_SizeChanged);
            this.Panel_Top.ResumeLayout(false);
            this.Panel_UVCON.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_UVCON)).EndInit();
            this.Panel_UVCOFF.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_UVCOFF)).EndInit();
            this.Panel_Manual.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_Manual)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.Panel_EZShare.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_EZshare)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel Panel_Top;
        private System.Windows.Forms.Button Button_Back;
        private System.Windows.Forms.ToolTip ToolTip_Hint;
        private System.Windows.Forms.Panel Panel_UVCON;
        private System.Windows.Forms.Label Label_UVCON1;
        private System.Windows.Forms.Label Label_UVCON2;
        private System.Windows.Forms.PictureBox PictureBox_UVCON;
        private System.Windows.Forms.Panel Panel_UVCOFF;
        private System.Windows.Forms.Label Label_UVCOFF1;
        private System.Windows.Forms.Label Label_UVCOFF2;
        private System.Windows.Forms.PictureBox PictureBox_UVCOFF;
        private System.Windows.Forms.Panel Panel_Manual;
        private System.Windows.Forms.Label Label_Manual1;
        private System.Windows.Forms.Label Label_Manual2;
        private System.Windows.Forms.PictureBox PictureBox_Manual;
        private System.Windows.Forms.Panel Panel_EZShare;
        private System.Windows.Forms.Label Label_EZShare1;
        private System.Windows.Forms.Label Label_EZShare2;
        private System.Windows.Forms.PictureBox PictureBox_EZshare;
        private System.Windows.Forms.Label Label_UVCON3;
        private System.Windows.Forms.Label Label_UVCOFF3;
        private System.Windows.Forms.Label Label_EZShare3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label Label_Manual3;
    }
}
