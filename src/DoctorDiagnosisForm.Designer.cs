namespace EllaFen
{
    partial class  DoctorDiagnosisForm
    {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置受控資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Components such as ToolTip_Hint belong to this container, and are released only on
            // an explicit Dispose, never from the finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Always runs, so the form and its child controls are released either way.
            base.Dispose(disposing);
        }

        #region Windows Form 設計工具產生的程式碼

        /// <summary>
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DoctorDiagnosisForm));
            this.Panel_Top = new System.Windows.Forms.Panel();
            this.btn_ImgRotation = new System.Windows.Forms.Button();
            this.panel18 = new System.Windows.Forms.Panel();
            this.btn_CompareImg = new System.Windows.Forms.Button();
            this.panel16 = new System.Windows.Forms.Panel();
            this.panel17 = new System.Windows.Forms.Panel();
            this.btn_SaveImg = new System.Windows.Forms.Button();
            this.panel15 = new System.Windows.Forms.Panel();
            this.Button_Save = new System.Windows.Forms.Button();
            this.Button_ChangeColor = new System.Windows.Forms.Button();
            this.Button_Info = new System.Windows.Forms.Button();
            this.Panel_Seperate1 = new System.Windows.Forms.Panel();
            this.Button_Back = new System.Windows.Forms.Button();
            this.panel13 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.panel11 = new System.Windows.Forms.Panel();
            this.panel12 = new System.Windows.Forms.Panel();
            this.Panel_Right = new System.Windows.Forms.Panel();
            this.TabControl_Diagnosis = new System.Windows.Forms.TabControl();
            this.TabPage_Reject = new System.Windows.Forms.TabPage();
            this.Panel_Reject = new System.Windows.Forms.Panel();
            this.Label_Score = new System.Windows.Forms.Label();
            this.Panel_Score = new System.Windows.Forms.Panel();
            this.Button_Score5 = new System.Windows.Forms.Button();
            this.Button_Score4 = new System.Windows.Forms.Button();
            this.Button_Score3 = new System.Windows.Forms.Button();
            this.Button_Score2 = new System.Windows.Forms.Button();
            this.Button_Score1 = new System.Windows.Forms.Button();
            this.panel37 = new System.Windows.Forms.Panel();
            this.TabPage_Normal = new System.Windows.Forms.TabPage();
            this.Panel_Normal = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.TabPage_AbsNormal = new System.Windows.Forms.TabPage();
            this.Panel_AbNormal = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.Panel_Memo = new System.Windows.Forms.Panel();
            this.TextBox_Memo = new System.Windows.Forms.TextBox();
            this.Label_Memo = new System.Windows.Forms.Label();
            this.FlowLayoutPanel_ImgList = new System.Windows.Forms.FlowLayoutPanel();
            this.Panel_Seperate2 = new System.Windows.Forms.Panel();
            this.ToolTip_Hint = new System.Windows.Forms.ToolTip(this.components);
            this.trackBar_Brightness = new System.Windows.Forms.TrackBar();
            this.trackBar_Contrast = new System.Windows.Forms.TrackBar();
            this.trackBar_Saturation = new System.Windows.Forms.TrackBar();
            this.trackBar_Exposure = new System.Windows.Forms.TrackBar();
            this.trackBar_TuningR = new System.Windows.Forms.TrackBar();
            this.trackBar_TuningG = new System.Windows.Forms.TrackBar();
            this.trackBar_TuningB = new System.Windows.Forms.TrackBar();
            this.label_Brightness = new System.Windows.Forms.Label();
            this.label_Contrast = new System.Windows.Forms.Label();
            this.label_Saturation = new System.Windows.Forms.Label();
            this.label_Exposure = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.panel_ImgFineTune = new System.Windows.Forms.Panel();
            this.textBox_Pic = new System.Windows.Forms.TextBox();
            this.trackBar_Zoom = new System.Windows.Forms.TrackBar();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.panel14 = new System.Windows.Forms.Panel();
            this.btn_Reset = new System.Windows.Forms.Button();
            this.btn_ItemColor = new System.Windows.Forms.Button();
            this.btn_RemoveItem = new System.Windows.Forms.Button();
            this.btn_DrawRect = new System.Windows.Forms.Button();
            this.btn_DrawCircle = new System.Windows.Forms.Button();
            this.btn_AddText = new System.Windows.Forms.Button();
            this.btn_DrawLine = new System.Windows.Forms.Button();
            this.btn_HandDraw = new System.Windows.Forms.Button();
            this.btn_ImgFineTune = new System.Windows.Forms.Button();
            this.btn_Invert = new System.Windows.Forms.Button();
            this.btn_ZoomIn = new System.Windows.Forms.Button();
            this.picture_ZoomIn = new System.Windows.Forms.PictureBox();
            this.PictureBox_Img = new System.Windows.Forms.PictureBox();
            this.Panel_Top.SuspendLayout();
            this.panel16.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel10.SuspendLayout();
            this.Panel_Right.SuspendLayout();
            this.TabControl_Diagnosis.SuspendLayout();
            this.TabPage_Reject.SuspendLayout();
            this.Panel_Score.SuspendLayout();
            this.TabPage_Normal.SuspendLayout();
            this.TabPage_AbsNormal.SuspendLayout();
            this.Panel_AbNormal.SuspendLayout();
            this.panel3.SuspendLayout();
            this.Panel_Memo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Brightness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Contrast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Saturation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Exposure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_TuningR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_TuningG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_TuningB)).BeginInit();
            this.panel_ImgFineTune.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Zoom)).BeginInit();
            this.panel14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picture_ZoomIn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_Img)).BeginInit();
            this.SuspendLayout();
            // 
            // Panel_Top
            // 
            this.Panel_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.Panel_Top.Controls.Add(this.btn_ImgRotation);
            this.Panel_Top.Controls.Add(this.panel18);
            this.Panel_Top.Controls.Add(this.btn_CompareImg);
            this.Panel_Top.Controls.Add(this.panel16);
            this.Panel_Top.Controls.Add(this.btn_SaveImg);
            this.Panel_Top.Controls.Add(this.panel15);
            this.Panel_Top.Controls.Add(this.Button_Save);
            this.Panel_Top.Controls.Add(this.Button_ChangeColor);
            this.Panel_Top.Controls.Add(this.Button_Info);
            this.Panel_Top.Controls.Add(this.Panel_Seperate1);
            this.Panel_Top.Controls.Add(this.Button_Back);
            this.Panel_Top.Controls.Add(this.panel13);
            this.Panel_Top.Controls.Add(this.panel4);
            this.Panel_Top.Controls.Add(this.panel10);
            this.Panel_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel_Top.Location = new System.Drawing.Point(0, 0);
            this.Panel_Top.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.Panel_Top.Name = "Panel_Top";
            this.Panel_Top.Size = new System.Drawing.Size(1008, 68);
            this.Panel_Top.TabIndex = 7;
            // 
            // btn_ImgRotation
            // 
            this.btn_ImgRotation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.btn_ImgRotation.BackgroundImage = global::EllaFen.UseImage.Rotation3;
            this.btn_ImgRotation.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btn_ImgRotation.Dock = System.Windows.Forms.DockStyle.Left;
            this.btn_ImgRotation.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.btn_ImgRotation.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_ImgRotation.Location = new System.Drawing.Point(257, 12);
            this.btn_ImgRotation.Name = "btn_ImgRotation";
            this.btn_ImgRotation.Size = new System.Drawing.Size(46, 44);
            this.btn_ImgRotation.TabIndex = 22;
            this.btn_ImgRotation.UseVisualStyleBackColor = false;
            this.btn_ImgRotation.Click += new System.EventHandler(this.btn_ImgRotation_Click);
            // 
            // panel18
            // 
            this.panel18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.panel18.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel18.Location = new System.Drawing.Point(245, 12);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(12, 44);
            this.panel18.TabIndex = 27;
            // 
            // btn_CompareImg
            // 
            this.btn_CompareImg.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.btn_CompareImg.BackgroundImage = global::EllaFen.UseImage.Compare2;
            this.btn_CompareImg.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btn_CompareImg.Dock = System.Windows.Forms.DockStyle.Left;
            this.btn_CompareImg.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.btn_CompareImg.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_CompareImg.Location = new System.Drawing.Point(199, 12);
            this.btn_CompareImg.Name = "btn_CompareImg";
            this.btn_CompareImg.Size = new System.Drawing.Size(46, 44);
            this.btn_CompareImg.TabIndex = 21;
            this.btn_CompareImg.UseVisualStyleBackColor = false;
            this.btn_CompareImg.Click += new System.EventHandler(this.btn_CompareImg_Click);
            // 
            // panel16
            // 
            this.panel16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.panel16.Controls.Add(this.panel17);
            this.panel16.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel16.Location = new System.Drawing.Point(187, 12);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(12, 44);
            this.panel16.TabIndex = 26;
            // 
            // panel17
            // 
            this.panel17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.panel17.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel17.Location = new System.Drawing.Point(0, 0);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(12, 44);
            this.panel17.TabIndex = 27;
            // 
            // btn_SaveImg
            // 
            this.btn_SaveImg.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.btn_SaveImg.BackgroundImage = global::EllaFen.UseImage.SaveImage;
            this.btn_SaveImg.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btn_SaveImg.Dock = System.Windows.Forms.DockStyle.Left;
            this.btn_SaveImg.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.btn_SaveImg.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_SaveImg.Location = new System.Drawing.Point(141, 12);
            this.btn_SaveImg.Name = "btn_SaveImg";
            this.btn_SaveImg.Size = new System.Drawing.Size(46, 44);
            this.btn_SaveImg.TabIndex = 20;
            this.btn_SaveImg.UseVisualStyleBackColor = false;
            this.btn_SaveImg.Visible = false;
            this.btn_SaveImg.Click += new System.EventHandler(this.btn_SaveImg_Click);
            // 
            // panel15
            // 
            this.panel15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.panel15.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel15.Location = new System.Drawing.Point(129, 12);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(12, 44);
            this.panel15.TabIndex = 25;
            // 
            // Button_Save
            // 
            this.Button_Save.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Button_Save.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.Button_Save.BackgroundImage = global::EllaFen.UseImage.Diagnosis_check;
            this.Button_Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Button_Save.Dock = System.Windows.Forms.DockStyle.Left;
            this.Button_Save.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.Button_Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_Save.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.Button_Save.Location = new System.Drawing.Point(83, 12);
            this.Button_Save.Margin = new System.Windows.Forms.Padding(0);
            this.Button_Save.Name = "Button_Save";
            this.Button_Save.Size = new System.Drawing.Size(46, 44);
            this.Button_Save.TabIndex = 9;
            this.Button_Save.UseVisualStyleBackColor = false;
            this.Button_Save.Click += new System.EventHandler(this.Button_Save_Click);
            this.Button_Save.MouseEnter += new System.EventHandler(this.Button_Back_MouseEnter);
            this.Button_Save.MouseLeave += new System.EventHandler(this.Button_Back_MouseLeave);
            // 
            // Button_ChangeColor
            // 
            this.Button_ChangeColor.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Button_ChangeColor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.Button_ChangeColor.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Button_ChangeColor.BackgroundImage")));
            this.Button_ChangeColor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Button_ChangeColor.Dock = System.Windows.Forms.DockStyle.Right;
            this.Button_ChangeColor.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.Button_ChangeColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_ChangeColor.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.Button_ChangeColor.Location = new System.Drawing.Point(916, 12);
            this.Button_ChangeColor.Margin = new System.Windows.Forms.Padding(0);
            this.Button_ChangeColor.Name = "Button_ChangeColor";
            this.Button_ChangeColor.Size = new System.Drawing.Size(46, 44);
            this.Button_ChangeColor.TabIndex = 19;
            this.Button_ChangeColor.UseVisualStyleBackColor = false;
            this.Button_ChangeColor.Visible = false;
            this.Button_ChangeColor.Click += new System.EventHandler(this.Button_ChangeColor_Click);
            // 
            // Button_Info
            // 
            this.Button_Info.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Button_Info.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.Button_Info.BackgroundImage = global::EllaFen.UseImage.Info2;
            this.Button_Info.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Button_Info.Dock = System.Windows.Forms.DockStyle.Right;
            this.Button_Info.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.Button_Info.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_Info.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.Button_Info.Location = new System.Drawing.Point(962, 12);
            this.Button_Info.Margin = new System.Windows.Forms.Padding(0);
            this.Button_Info.Name = "Button_Info";
            this.Button_Info.Size = new System.Drawing.Size(46, 44);
            this.Button_Info.TabIndex = 18;
            this.Button_Info.UseVisualStyleBackColor = false;
            this.Button_Info.Click += new System.EventHandler(this.Button_Info_Click);
            // 
            // Panel_Seperate1
            // 
            this.Panel_Seperate1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.Panel_Seperate1.Dock = System.Windows.Forms.DockStyle.Left;
            this.Panel_Seperate1.Location = new System.Drawing.Point(71, 12);
            this.Panel_Seperate1.Name = "Panel_Seperate1";
            this.Panel_Seperate1.Size = new System.Drawing.Size(12, 44);
            this.Panel_Seperate1.TabIndex = 6;
            this.Panel_Seperate1.Paint += new System.Windows.Forms.PaintEventHandler(this.Panel_Seperate1_Paint);
            // 
            // Button_Back
            // 
            this.Button_Back.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Button_Back.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.Button_Back.BackgroundImage = global::EllaFen.UseImage.Back2;
            this.Button_Back.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Button_Back.Dock = System.Windows.Forms.DockStyle.Left;
            this.Button_Back.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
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
            this.panel13.TabIndex = 7;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.panel4.Controls.Add(this.panel7);
            this.panel4.Controls.Add(this.panel5);
            this.panel4.Controls.Add(this.panel6);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1008, 12);
            this.panel4.TabIndex = 23;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.panel7.Controls.Add(this.panel8);
            this.panel7.Controls.Add(this.panel9);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Location = new System.Drawing.Point(0, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(1008, 12);
            this.panel7.TabIndex = 24;
            // 
            // panel8
            // 
            this.panel8.Location = new System.Drawing.Point(89, 12);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(25, 44);
            this.panel8.TabIndex = 7;
            // 
            // panel9
            // 
            this.panel9.Location = new System.Drawing.Point(106, 12);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(25, 44);
            this.panel9.TabIndex = 7;
            // 
            // panel5
            // 
            this.panel5.Location = new System.Drawing.Point(89, 12);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(25, 44);
            this.panel5.TabIndex = 7;
            // 
            // panel6
            // 
            this.panel6.Location = new System.Drawing.Point(106, 12);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(25, 44);
            this.panel6.TabIndex = 7;
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.panel10.Controls.Add(this.panel11);
            this.panel10.Controls.Add(this.panel12);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel10.Location = new System.Drawing.Point(0, 56);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(1008, 12);
            this.panel10.TabIndex = 24;
            // 
            // panel11
            // 
            this.panel11.Location = new System.Drawing.Point(89, 12);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(25, 44);
            this.panel11.TabIndex = 7;
            // 
            // panel12
            // 
            this.panel12.Location = new System.Drawing.Point(106, 12);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(25, 44);
            this.panel12.TabIndex = 7;
            // 
            // Panel_Right
            // 
            this.Panel_Right.Controls.Add(this.TabControl_Diagnosis);
            this.Panel_Right.Controls.Add(this.Panel_Memo);
            this.Panel_Right.Dock = System.Windows.Forms.DockStyle.Right;
            this.Panel_Right.Location = new System.Drawing.Point(734, 68);
            this.Panel_Right.Name = "Panel_Right";
            this.Panel_Right.Size = new System.Drawing.Size(274, 593);
            this.Panel_Right.TabIndex = 9;
            // 
            // TabControl_Diagnosis
            // 
            this.TabControl_Diagnosis.Controls.Add(this.TabPage_Reject);
            this.TabControl_Diagnosis.Controls.Add(this.TabPage_Normal);
            this.TabControl_Diagnosis.Controls.Add(this.TabPage_AbsNormal);
            this.TabControl_Diagnosis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabControl_Diagnosis.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.TabControl_Diagnosis.Font = new System.Drawing.Font("微軟正黑體", 12.81675F);
            this.TabControl_Diagnosis.ItemSize = new System.Drawing.Size(94, 40);
            this.TabControl_Diagnosis.Location = new System.Drawing.Point(0, 0);
            this.TabControl_Diagnosis.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.TabControl_Diagnosis.Name = "TabControl_Diagnosis";
            this.TabControl_Diagnosis.SelectedIndex = 0;
            this.TabControl_Diagnosis.Size = new System.Drawing.Size(274, 446);
            this.TabControl_Diagnosis.TabIndex = 3;
            this.TabControl_Diagnosis.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.TabControl_Diagnosis_DrawItem);
            // 
            // TabPage_Reject
            // 
            this.TabPage_Reject.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(32)))), ((int)(((byte)(43)))));
            this.TabPage_Reject.Controls.Add(this.Panel_Reject);
            this.TabPage_Reject.Controls.Add(this.Label_Score);
            this.TabPage_Reject.Controls.Add(this.Panel_Score);
            this.TabPage_Reject.Controls.Add(this.panel37);
            this.TabPage_Reject.ForeColor = System.Drawing.Color.White;
            this.TabPage_Reject.Location = new System.Drawing.Point(4, 44);
            this.TabPage_Reject.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.TabPage_Reject.Name = "TabPage_Reject";
            this.TabPage_Reject.Padding = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.TabPage_Reject.Size = new System.Drawing.Size(266, 398);
            this.TabPage_Reject.TabIndex = 0;
            this.TabPage_Reject.Text = "影像品質";
            // 
            // Panel_Reject
            // 
            this.Panel_Reject.AutoScroll = true;
            this.Panel_Reject.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Reject.Location = new System.Drawing.Point(1, 4);
            this.Panel_Reject.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.Panel_Reject.Name = "Panel_Reject";
            this.Panel_Reject.Size = new System.Drawing.Size(264, 310);
            this.Panel_Reject.TabIndex = 15;
            // 
            // Label_Score
            // 
            this.Label_Score.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Label_Score.Location = new System.Drawing.Point(1, 314);
            this.Label_Score.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.Label_Score.Name = "Label_Score";
            this.Label_Score.Size = new System.Drawing.Size(264, 40);
            this.Label_Score.TabIndex = 14;
            this.Label_Score.Text = "照片分數";
            this.Label_Score.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Panel_Score
            // 
            this.Panel_Score.Controls.Add(this.Button_Score5);
            this.Panel_Score.Controls.Add(this.Button_Score4);
            this.Panel_Score.Controls.Add(this.Button_Score3);
            this.Panel_Score.Controls.Add(this.Button_Score2);
            this.Panel_Score.Controls.Add(this.Button_Score1);
            this.Panel_Score.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Panel_Score.Location = new System.Drawing.Point(1, 354);
            this.Panel_Score.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.Panel_Score.Name = "Panel_Score";
            this.Panel_Score.Size = new System.Drawing.Size(264, 42);
            this.Panel_Score.TabIndex = 13;
            // 
            // Button_Score5
            // 
            this.Button_Score5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(32)))), ((int)(((byte)(43)))));
            this.Button_Score5.Location = new System.Drawing.Point(187, 6);
            this.Button_Score5.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.Button_Score5.Name = "Button_Score5";
            this.Button_Score5.Size = new System.Drawing.Size(28, 30);
            this.Button_Score5.TabIndex = 4;
            this.Button_Score5.Tag = "5";
            this.Button_Score5.Text = "5";
            this.Button_Score5.UseVisualStyleBackColor = true;
            this.Button_Score5.Click += new System.EventHandler(this.Button_Score1_Click);
            this.Button_Score5.MouseEnter += new System.EventHandler(this.Button_Back_MouseEnter);
            this.Button_Score5.MouseLeave += new System.EventHandler(this.Button_Back_MouseLeave);
            // 
            // Button_Score4
            // 
            this.Button_Score4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(32)))), ((int)(((byte)(43)))));
            this.Button_Score4.Location = new System.Drawing.Point(151, 6);
            this.Button_Score4.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.Button_Score4.Name = "Button_Score4";
            this.Button_Score4.Size = new System.Drawing.Size(28, 30);
            this.Button_Score4.TabIndex = 3;
            this.Button_Score4.Tag = "4";
            this.Button_Score4.Text = "4";
            this.Button_Score4.UseVisualStyleBackColor = true;
            this.Button_Score4.Click += new System.EventHandler(this.Button_Score1_Click);
            this.Button_Score4.MouseEnter += new System.EventHandler(this.Button_Back_MouseEnter);
            this.Button_Score4.MouseLeave += new System.EventHandler(this.Button_Back_MouseLeave);
            // 
            // Button_Score3
            // 
            this.Button_Score3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(32)))), ((int)(((byte)(43)))));
            this.Button_Score3.Location = new System.Drawing.Point(117, 6);
            this.Button_Score3.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.Button_Score3.Name = "Button_Score3";
            this.Button_Score3.Size = new System.Drawing.Size(28, 30);
            this.Button_Score3.TabIndex = 2;
            this.Button_Score3.Tag = "3";
            this.Button_Score3.Text = "3";
            this.Button_Score3.UseVisualStyleBackColor = true;
            this.Button_Score3.Click += new System.EventHandler(this.Button_Score1_Click);
            this.Button_Score3.MouseEnter += new System.EventHandler(this.Button_Back_MouseEnter);
            this.Button_Score3.MouseLeave += new System.EventHandler(this.Button_Back_MouseLeave);
            // 
            // Button_Score2
            // 
            this.Button_Score2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(32)))), ((int)(((byte)(43)))));
            this.Button_Score2.Location = new System.Drawing.Point(81, 6);
            this.Button_Score2.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.Button_Score2.Name = "Button_Score2";
            this.Button_Score2.Size = new System.Drawing.Size(28, 30);
            this.Button_Score2.TabIndex = 1;
            this.Button_Score2.Tag = "2";
            this.Button_Score2.Text = "2";
            this.Button_Score2.UseVisualStyleBackColor = true;
            this.Button_Score2.Click += new System.EventHandler(this.Button_Score1_Click);
            this.Button_Score2.MouseEnter += new System.EventHandler(this.Button_Back_MouseEnter);
            this.Button_Score2.MouseLeave += new System.EventHandler(this.Button_Back_MouseLeave);
            // 
            // Button_Score1
            // 
            this.Button_Score1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(32)))), ((int)(((byte)(43)))));
            this.Button_Score1.Location = new System.Drawing.Point(44, 6);
            this.Button_Score1.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.Button_Score1.Name = "Button_Score1";
            this.Button_Score1.Size = new System.Drawing.Size(28, 30);
            this.Button_Score1.TabIndex = 0;
            this.Button_Score1.Tag = "1";
            this.Button_Score1.Text = "1";
            this.Button_Score1.UseVisualStyleBackColor = true;
            this.Button_Score1.Click += new System.EventHandler(this.Button_Score1_Click);
            this.Button_Score1.MouseEnter += new System.EventHandler(this.Button_Back_MouseEnter);
            this.Button_Score1.MouseLeave += new System.EventHandler(this.Button_Back_MouseLeave);
            // 
            // panel37
            // 
            this.panel37.BackColor = System.Drawing.Color.LightGray;
            this.panel37.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel37.Location = new System.Drawing.Point(1, 2);
            this.panel37.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.panel37.Name = "panel37";
            this.panel37.Size = new System.Drawing.Size(264, 2);
            this.panel37.TabIndex = 11;
            // 
            // TabPage_Normal
            // 
            this.TabPage_Normal.AutoScroll = true;
            this.TabPage_Normal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(32)))), ((int)(((byte)(43)))));
            this.TabPage_Normal.Controls.Add(this.Panel_Normal);
            this.TabPage_Normal.Controls.Add(this.panel1);
            this.TabPage_Normal.ForeColor = System.Drawing.Color.White;
            this.TabPage_Normal.Location = new System.Drawing.Point(4, 44);
            this.TabPage_Normal.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.TabPage_Normal.Name = "TabPage_Normal";
            this.TabPage_Normal.Padding = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.TabPage_Normal.Size = new System.Drawing.Size(266, 398);
            this.TabPage_Normal.TabIndex = 1;
            this.TabPage_Normal.Text = "正常備註";
            // 
            // Panel_Normal
            // 
            this.Panel_Normal.AutoScroll = true;
            this.Panel_Normal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Normal.Location = new System.Drawing.Point(1, 4);
            this.Panel_Normal.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.Panel_Normal.Name = "Panel_Normal";
            this.Panel_Normal.Size = new System.Drawing.Size(264, 392);
            this.Panel_Normal.TabIndex = 18;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.LightGray;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(1, 2);
            this.panel1.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(264, 2);
            this.panel1.TabIndex = 17;
            // 
            // TabPage_AbsNormal
            // 
            this.TabPage_AbsNormal.AutoScroll = true;
            this.TabPage_AbsNormal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(32)))), ((int)(((byte)(43)))));
            this.TabPage_AbsNormal.Controls.Add(this.Panel_AbNormal);
            this.TabPage_AbsNormal.Controls.Add(this.panel2);
            this.TabPage_AbsNormal.ForeColor = System.Drawing.Color.White;
            this.TabPage_AbsNormal.Location = new System.Drawing.Point(4, 44);
            this.TabPage_AbsNormal.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.TabPage_AbsNormal.Name = "TabPage_AbsNormal";
            this.TabPage_AbsNormal.Padding = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.TabPage_AbsNormal.Size = new System.Drawing.Size(266, 398);
            this.TabPage_AbsNormal.TabIndex = 2;
            this.TabPage_AbsNormal.Text = "病徵備註";
            // 
            // Panel_AbNormal
            // 
            this.Panel_AbNormal.AutoScroll = true;
            this.Panel_AbNormal.Controls.Add(this.panel3);
            this.Panel_AbNormal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_AbNormal.Location = new System.Drawing.Point(1, 4);
            this.Panel_AbNormal.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.Panel_AbNormal.Name = "Panel_AbNormal";
            this.Panel_AbNormal.Size = new System.Drawing.Size(264, 392);
            this.Panel_AbNormal.TabIndex = 19;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.checkBox1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(264, 35);
            this.panel3.TabIndex = 1;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoEllipsis = true;
            this.checkBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBox1.Location = new System.Drawing.Point(0, 0);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(264, 35);
            this.checkBox1.TabIndex = 1;
            this.checkBox1.Text = "checkBox1checkBox1checkBox1checkBox1";
            this.ToolTip_Hint.SetToolTip(this.checkBox1, "aaa");
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.LightGray;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(1, 2);
            this.panel2.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(264, 2);
            this.panel2.TabIndex = 18;
            // 
            // Panel_Memo
            // 
            this.Panel_Memo.Controls.Add(this.TextBox_Memo);
            this.Panel_Memo.Controls.Add(this.Label_Memo);
            this.Panel_Memo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Panel_Memo.Location = new System.Drawing.Point(0, 446);
            this.Panel_Memo.Name = "Panel_Memo";
            this.Panel_Memo.Size = new System.Drawing.Size(274, 147);
            this.Panel_Memo.TabIndex = 2;
            // 
            // TextBox_Memo
            // 
            this.TextBox_Memo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(58)))), ((int)(((byte)(71)))));
            this.TextBox_Memo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TextBox_Memo.Font = new System.Drawing.Font("微軟正黑體", 14.25F);
            this.TextBox_Memo.ForeColor = System.Drawing.Color.White;
            this.TextBox_Memo.Location = new System.Drawing.Point(0, 27);
            this.TextBox_Memo.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.TextBox_Memo.Multiline = true;
            this.TextBox_Memo.Name = "TextBox_Memo";
            this.TextBox_Memo.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.TextBox_Memo.Size = new System.Drawing.Size(274, 120);
            this.TextBox_Memo.TabIndex = 23;
            this.TextBox_Memo.TextChanged += new System.EventHandler(this.TextBox_Memo_TextChanged);
            // 
            // Label_Memo
            // 
            this.Label_Memo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(32)))), ((int)(((byte)(43)))));
            this.Label_Memo.Dock = System.Windows.Forms.DockStyle.Top;
            this.Label_Memo.Font = new System.Drawing.Font("微軟正黑體", 12F);
            this.Label_Memo.ForeColor = System.Drawing.Color.White;
            this.Label_Memo.Location = new System.Drawing.Point(0, 0);
            this.Label_Memo.Name = "Label_Memo";
            this.Label_Memo.Size = new System.Drawing.Size(274, 27);
            this.Label_Memo.TabIndex = 24;
            this.Label_Memo.Text = "備註";
            this.Label_Memo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FlowLayoutPanel_ImgList
            // 
            this.FlowLayoutPanel_ImgList.AutoScroll = true;
            this.FlowLayoutPanel_ImgList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(58)))), ((int)(((byte)(71)))));
            this.FlowLayoutPanel_ImgList.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.FlowLayoutPanel_ImgList.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.FlowLayoutPanel_ImgList.Location = new System.Drawing.Point(65, 514);
            this.FlowLayoutPanel_ImgList.Name = "FlowLayoutPanel_ImgList";
            this.FlowLayoutPanel_ImgList.Size = new System.Drawing.Size(669, 145);
            this.FlowLayoutPanel_ImgList.TabIndex = 10;
            // 
            // Panel_Seperate2
            // 
            this.Panel_Seperate2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Panel_Seperate2.Location = new System.Drawing.Point(65, 659);
            this.Panel_Seperate2.Name = "Panel_Seperate2";
            this.Panel_Seperate2.Size = new System.Drawing.Size(669, 2);
            this.Panel_Seperate2.TabIndex = 12;
            // 
            // trackBar_Brightness
            // 
            this.trackBar_Brightness.AutoSize = false;
            this.trackBar_Brightness.Location = new System.Drawing.Point(0, 28);
            this.trackBar_Brightness.Maximum = 100;
            this.trackBar_Brightness.Minimum = -100;
            this.trackBar_Brightness.Name = "trackBar_Brightness";
            this.trackBar_Brightness.Size = new System.Drawing.Size(68, 19);
            this.trackBar_Brightness.TabIndex = 0;
            this.trackBar_Brightness.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBar_Brightness.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trackBar_Brightness_MouseUp);
            // 
            // trackBar_Contrast
            // 
            this.trackBar_Contrast.AutoSize = false;
            this.trackBar_Contrast.Location = new System.Drawing.Point(0, 58);
            this.trackBar_Contrast.Maximum = 100;
            this.trackBar_Contrast.Minimum = -100;
            this.trackBar_Contrast.Name = "trackBar_Contrast";
            this.trackBar_Contrast.Size = new System.Drawing.Size(68, 19);
            this.trackBar_Contrast.TabIndex = 0;
            this.trackBar_Contrast.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBar_Contrast.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trackBar_Contrast_MouseUp);
            // 
            // trackBar_Saturation
            // 
            this.trackBar_Saturation.AutoSize = false;
            this.trackBar_Saturation.Location = new System.Drawing.Point(0, 90);
            this.trackBar_Saturation.Maximum = 100;
            this.trackBar_Saturation.Minimum = -100;
            this.trackBar_Saturation.Name = "trackBar_Saturation";
            this.trackBar_Saturation.Size = new System.Drawing.Size(68, 19);
            this.trackBar_Saturation.TabIndex = 0;
            this.trackBar_Saturation.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBar_Saturation.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trackBar_Saturation_MouseUp);
            // 
            // trackBar_Exposure
            // 
            this.trackBar_Exposure.AutoSize = false;
            this.trackBar_Exposure.Location = new System.Drawing.Point(-3, 122);
            this.trackBar_Exposure.Maximum = 100;
            this.trackBar_Exposure.Minimum = -100;
            this.trackBar_Exposure.Name = "trackBar_Exposure";
            this.trackBar_Exposure.Size = new System.Drawing.Size(68, 19);
            this.trackBar_Exposure.TabIndex = 0;
            this.trackBar_Exposure.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBar_Exposure.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trackBar_Exposure_MouseUp);
            // 
            // trackBar_TuningR
            // 
            this.trackBar_TuningR.AutoSize = false;
            this.trackBar_TuningR.Location = new System.Drawing.Point(-3, 152);
            this.trackBar_TuningR.Maximum = 255;
            this.trackBar_TuningR.Minimum = -255;
            this.trackBar_TuningR.Name = "trackBar_TuningR";
            this.trackBar_TuningR.Size = new System.Drawing.Size(68, 19);
            this.trackBar_TuningR.TabIndex = 0;
            this.trackBar_TuningR.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBar_TuningR.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trackBar_TuningR_MouseUp);
            // 
            // trackBar_TuningG
            // 
            this.trackBar_TuningG.AutoSize = false;
            this.trackBar_TuningG.Location = new System.Drawing.Point(-3, 183);
            this.trackBar_TuningG.Maximum = 255;
            this.trackBar_TuningG.Minimum = -255;
            this.trackBar_TuningG.Name = "trackBar_TuningG";
            this.trackBar_TuningG.Size = new System.Drawing.Size(68, 19);
            this.trackBar_TuningG.TabIndex = 0;
            this.trackBar_TuningG.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBar_TuningG.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trackBar_TuningG_MouseUp);
            // 
            // trackBar_TuningB
            // 
            this.trackBar_TuningB.AutoSize = false;
            this.trackBar_TuningB.Location = new System.Drawing.Point(-3, 214);
            this.trackBar_TuningB.Maximum = 255;
            this.trackBar_TuningB.Minimum = -255;
            this.trackBar_TuningB.Name = "trackBar_TuningB";
            this.trackBar_TuningB.Size = new System.Drawing.Size(68, 19);
            this.trackBar_TuningB.TabIndex = 0;
            this.trackBar_TuningB.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBar_TuningB.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trackBar_TuningB_MouseUp);
            // 
            // label_Brightness
            // 
            this.label_Brightness.AutoSize = true;
            this.label_Brightness.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label_Brightness.Location = new System.Drawing.Point(1, 13);
            this.label_Brightness.Name = "label_Brightness";
            this.label_Brightness.Size = new System.Drawing.Size(65, 16);
            this.label_Brightness.TabIndex = 1;
            this.label_Brightness.Text = "Brightness";
            // 
            // label_Contrast
            // 
            this.label_Contrast.AutoSize = true;
            this.label_Contrast.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label_Contrast.Location = new System.Drawing.Point(1, 44);
            this.label_Contrast.Name = "label_Contrast";
            this.label_Contrast.Size = new System.Drawing.Size(55, 16);
            this.label_Contrast.TabIndex = 1;
            this.label_Contrast.Text = "Contrast";
            // 
            // label_Saturation
            // 
            this.label_Saturation.AutoSize = true;
            this.label_Saturation.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label_Saturation.Location = new System.Drawing.Point(1, 76);
            this.label_Saturation.Name = "label_Saturation";
            this.label_Saturation.Size = new System.Drawing.Size(66, 16);
            this.label_Saturation.TabIndex = 1;
            this.label_Saturation.Text = "Saturation";
            // 
            // label_Exposure
            // 
            this.label_Exposure.AutoSize = true;
            this.label_Exposure.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label_Exposure.Location = new System.Drawing.Point(4, 108);
            this.label_Exposure.Name = "label_Exposure";
            this.label_Exposure.Size = new System.Drawing.Size(60, 16);
            this.label_Exposure.TabIndex = 1;
            this.label_Exposure.Text = "Exposure";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label5.Location = new System.Drawing.Point(4, 138);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(16, 16);
            this.label5.TabIndex = 1;
            this.label5.Text = "R";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label6.Location = new System.Drawing.Point(4, 169);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(17, 16);
            this.label6.TabIndex = 1;
            this.label6.Text = "G";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label7.Location = new System.Drawing.Point(4, 200);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(15, 16);
            this.label7.TabIndex = 1;
            this.label7.Text = "B";
            // 
            // panel_ImgFineTune
            // 
            this.panel_ImgFineTune.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.panel_ImgFineTune.Controls.Add(this.label7);
            this.panel_ImgFineTune.Controls.Add(this.label6);
            this.panel_ImgFineTune.Controls.Add(this.label5);
            this.panel_ImgFineTune.Controls.Add(this.label_Exposure);
            this.panel_ImgFineTune.Controls.Add(this.label_Saturation);
            this.panel_ImgFineTune.Controls.Add(this.label_Contrast);
            this.panel_ImgFineTune.Controls.Add(this.label_Brightness);
            this.panel_ImgFineTune.Controls.Add(this.trackBar_TuningB);
            this.panel_ImgFineTune.Controls.Add(this.trackBar_TuningG);
            this.panel_ImgFineTune.Controls.Add(this.trackBar_TuningR);
            this.panel_ImgFineTune.Controls.Add(this.trackBar_Exposure);
            this.panel_ImgFineTune.Controls.Add(this.trackBar_Saturation);
            this.panel_ImgFineTune.Controls.Add(this.trackBar_Contrast);
            this.panel_ImgFineTune.Controls.Add(this.trackBar_Brightness);
            this.panel_ImgFineTune.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_ImgFineTune.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.panel_ImgFineTune.Location = new System.Drawing.Point(0, 87);
            this.panel_ImgFineTune.Name = "panel_ImgFineTune";
            this.panel_ImgFineTune.Size = new System.Drawing.Size(65, 236);
            this.panel_ImgFineTune.TabIndex = 20;
            this.panel_ImgFineTune.Visible = false;
            // 
            // textBox_Pic
            // 
            this.textBox_Pic.Location = new System.Drawing.Point(421, 257);
            this.textBox_Pic.Multiline = true;
            this.textBox_Pic.Name = "textBox_Pic";
            this.textBox_Pic.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.textBox_Pic.Size = new System.Drawing.Size(105, 22);
            this.textBox_Pic.TabIndex = 22;
            this.textBox_Pic.UseWaitCursor = true;
            this.textBox_Pic.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_Pic_KeyDown);
            // 
            // trackBar_Zoom
            // 
            this.trackBar_Zoom.AutoSize = false;
            this.trackBar_Zoom.Location = new System.Drawing.Point(561, 294);
            this.trackBar_Zoom.Maximum = 3;
            this.trackBar_Zoom.Name = "trackBar_Zoom";
            this.trackBar_Zoom.Size = new System.Drawing.Size(139, 20);
            this.trackBar_Zoom.TabIndex = 23;
            this.trackBar_Zoom.TickStyle = System.Windows.Forms.TickStyle.None;
            // 
            // panel14
            // 
            this.panel14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(32)))), ((int)(((byte)(43)))));
            this.panel14.Controls.Add(this.btn_Reset);
            this.panel14.Controls.Add(this.btn_ItemColor);
            this.panel14.Controls.Add(this.btn_RemoveItem);
            this.panel14.Controls.Add(this.btn_DrawRect);
            this.panel14.Controls.Add(this.btn_DrawCircle);
            this.panel14.Controls.Add(this.btn_AddText);
            this.panel14.Controls.Add(this.btn_DrawLine);
            this.panel14.Controls.Add(this.btn_HandDraw);
            this.panel14.Controls.Add(this.panel_ImgFineTune);
            this.panel14.Controls.Add(this.btn_ImgFineTune);
            this.panel14.Controls.Add(this.btn_Invert);
            this.panel14.Controls.Add(this.btn_ZoomIn);
            this.panel14.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel14.Location = new System.Drawing.Point(0, 68);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(65, 593);
            this.panel14.TabIndex = 24;
            // 
            // btn_Reset
            // 
            this.btn_Reset.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.btn_Reset.BackgroundImage = global::EllaFen.UseImage.Reset;
            this.btn_Reset.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btn_Reset.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_Reset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Reset.Font = new System.Drawing.Font("Cambria", 9.047121F);
            this.btn_Reset.Location = new System.Drawing.Point(0, 526);
            this.btn_Reset.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.btn_Reset.Name = "btn_Reset";
            this.btn_Reset.Size = new System.Drawing.Size(65, 29);
            this.btn_Reset.TabIndex = 15;
            this.btn_Reset.Tag = "1";
            this.btn_Reset.UseVisualStyleBackColor = false;
            this.btn_Reset.Click += new System.EventHandler(this.btn_Reset_Click);
            // 
            // btn_ItemColor
            // 
            this.btn_ItemColor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.btn_ItemColor.BackgroundImage = global::EllaFen.UseImage.Colors;
            this.btn_ItemColor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btn_ItemColor.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_ItemColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_ItemColor.Font = new System.Drawing.Font("Cambria", 9.047121F);
            this.btn_ItemColor.Location = new System.Drawing.Point(0, 497);
            this.btn_ItemColor.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.btn_ItemColor.Name = "btn_ItemColor";
            this.btn_ItemColor.Size = new System.Drawing.Size(65, 29);
            this.btn_ItemColor.TabIndex = 16;
            this.btn_ItemColor.Tag = "1";
            this.btn_ItemColor.UseVisualStyleBackColor = false;
            this.btn_ItemColor.Click += new System.EventHandler(this.btn_ItemColor_Click);
            // 
            // btn_RemoveItem
            // 
            this.btn_RemoveItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.btn_RemoveItem.BackgroundImage = global::EllaFen.UseImage.Clear;
            this.btn_RemoveItem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btn_RemoveItem.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_RemoveItem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_RemoveItem.Font = new System.Drawing.Font("Cambria", 8.25F);
            this.btn_RemoveItem.Location = new System.Drawing.Point(0, 468);
            this.btn_RemoveItem.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.btn_RemoveItem.Name = "btn_RemoveItem";
            this.btn_RemoveItem.Size = new System.Drawing.Size(65, 29);
            this.btn_RemoveItem.TabIndex = 16;
            this.btn_RemoveItem.Tag = "1";
            this.btn_RemoveItem.UseVisualStyleBackColor = false;
            this.btn_RemoveItem.Click += new System.EventHandler(this.btn_RemoveItem_Click);
            // 
            // btn_DrawRect
            // 
            this.btn_DrawRect.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.btn_DrawRect.BackgroundImage = global::EllaFen.UseImage.rectangle;
            this.btn_DrawRect.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btn_DrawRect.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_DrawRect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_DrawRect.Font = new System.Drawing.Font("Cambria", 9.047121F);
            this.btn_DrawRect.Location = new System.Drawing.Point(0, 439);
            this.btn_DrawRect.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.btn_DrawRect.Name = "btn_DrawRect";
            this.btn_DrawRect.Size = new System.Drawing.Size(65, 29);
            this.btn_DrawRect.TabIndex = 16;
            this.btn_DrawRect.Tag = "1";
            this.btn_DrawRect.UseVisualStyleBackColor = false;
            this.btn_DrawRect.Click += new System.EventHandler(this.btn_DrawRect_Click);
            // 
            // btn_DrawCircle
            // 
            this.btn_DrawCircle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.btn_DrawCircle.BackgroundImage = global::EllaFen.UseImage.Circle;
            this.btn_DrawCircle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btn_DrawCircle.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_DrawCircle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_DrawCircle.Font = new System.Drawing.Font("Cambria", 9.047121F);
            this.btn_DrawCircle.Location = new System.Drawing.Point(0, 410);
            this.btn_DrawCircle.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.btn_DrawCircle.Name = "btn_DrawCircle";
            this.btn_DrawCircle.Size = new System.Drawing.Size(65, 29);
            this.btn_DrawCircle.TabIndex = 16;
            this.btn_DrawCircle.Tag = "1";
            this.btn_DrawCircle.UseVisualStyleBackColor = false;
            this.btn_DrawCircle.Click += new System.EventHandler(this.btn_DrawCircle_Click);
            // 
            // btn_AddText
            // 
            this.btn_AddText.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.btn_AddText.BackgroundImage = global::EllaFen.UseImage.Text;
            this.btn_AddText.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btn_AddText.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_AddText.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_AddText.Font = new System.Drawing.Font("Cambria", 9.047121F);
            this.btn_AddText.Location = new System.Drawing.Point(0, 381);
            this.btn_AddText.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.btn_AddText.Name = "btn_AddText";
            this.btn_AddText.Size = new System.Drawing.Size(65, 29);
            this.btn_AddText.TabIndex = 16;
            this.btn_AddText.Tag = "1";
            this.btn_AddText.UseVisualStyleBackColor = false;
            this.btn_AddText.Click += new System.EventHandler(this.btn_AddText_Click);
            // 
            // btn_DrawLine
            // 
            this.btn_DrawLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.btn_DrawLine.BackgroundImage = global::EllaFen.UseImage.line;
            this.btn_DrawLine.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btn_DrawLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_DrawLine.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_DrawLine.Font = new System.Drawing.Font("Cambria", 9.047121F);
            this.btn_DrawLine.Location = new System.Drawing.Point(0, 352);
            this.btn_DrawLine.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.btn_DrawLine.Name = "btn_DrawLine";
            this.btn_DrawLine.Size = new System.Drawing.Size(65, 29);
            this.btn_DrawLine.TabIndex = 16;
            this.btn_DrawLine.Tag = "1";
            this.btn_DrawLine.UseVisualStyleBackColor = false;
            this.btn_DrawLine.Click += new System.EventHandler(this.btn_DrawLine_Click);
            // 
            // btn_HandDraw
            // 
            this.btn_HandDraw.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.btn_HandDraw.BackgroundImage = global::EllaFen.UseImage.HandDrawLine;
            this.btn_HandDraw.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btn_HandDraw.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_HandDraw.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_HandDraw.Font = new System.Drawing.Font("Cambria", 9.047121F);
            this.btn_HandDraw.Location = new System.Drawing.Point(0, 323);
            this.btn_HandDraw.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.btn_HandDraw.Name = "btn_HandDraw";
            this.btn_HandDraw.Size = new System.Drawing.Size(65, 29);
            this.btn_HandDraw.TabIndex = 16;
            this.btn_HandDraw.Tag = "1";
            this.btn_HandDraw.UseVisualStyleBackColor = false;
            this.btn_HandDraw.Click += new System.EventHandler(this.btn_HandDraw_Click);
            // 
            // btn_ImgFineTune
            // 
            this.btn_ImgFineTune.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.btn_ImgFineTune.BackgroundImage = global::EllaFen.UseImage.FineTune;
            this.btn_ImgFineTune.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btn_ImgFineTune.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_ImgFineTune.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_ImgFineTune.Font = new System.Drawing.Font("Cambria", 8.25F);
            this.btn_ImgFineTune.Location = new System.Drawing.Point(0, 58);
            this.btn_ImgFineTune.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.btn_ImgFineTune.Name = "btn_ImgFineTune";
            this.btn_ImgFineTune.Size = new System.Drawing.Size(65, 29);
            this.btn_ImgFineTune.TabIndex = 16;
            this.btn_ImgFineTune.Tag = "1";
            this.btn_ImgFineTune.UseVisualStyleBackColor = false;
            this.btn_ImgFineTune.Click += new System.EventHandler(this.btn_ImgFineTune_Click);
            // 
            // btn_Invert
            // 
            this.btn_Invert.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.btn_Invert.BackgroundImage = global::EllaFen.UseImage.Invert;
            this.btn_Invert.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btn_Invert.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_Invert.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Invert.Font = new System.Drawing.Font("Cambria", 9.047121F);
            this.btn_Invert.Location = new System.Drawing.Point(0, 29);
            this.btn_Invert.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.btn_Invert.Name = "btn_Invert";
            this.btn_Invert.Size = new System.Drawing.Size(65, 29);
            this.btn_Invert.TabIndex = 17;
            this.btn_Invert.Tag = "1";
            this.btn_Invert.UseVisualStyleBackColor = false;
            this.btn_Invert.Click += new System.EventHandler(this.btn_Invert_Click);
            // 
            // btn_ZoomIn
            // 
            this.btn_ZoomIn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.btn_ZoomIn.BackgroundImage = global::EllaFen.UseImage.Zoom;
            this.btn_ZoomIn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btn_ZoomIn.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_ZoomIn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_ZoomIn.Font = new System.Drawing.Font("Cambria", 9.047121F);
            this.btn_ZoomIn.Location = new System.Drawing.Point(0, 0);
            this.btn_ZoomIn.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.btn_ZoomIn.Name = "btn_ZoomIn";
            this.btn_ZoomIn.Size = new System.Drawing.Size(65, 29);
            this.btn_ZoomIn.TabIndex = 18;
            this.btn_ZoomIn.Tag = "1";
            this.btn_ZoomIn.UseVisualStyleBackColor = false;
            this.btn_ZoomIn.Click += new System.EventHandler(this.btn_ZoomIn_Click);
            // 
            // picture_ZoomIn
            // 
            this.picture_ZoomIn.BackColor = System.Drawing.Color.Gray;
            this.picture_ZoomIn.Location = new System.Drawing.Point(534, 314);
            this.picture_ZoomIn.Name = "picture_ZoomIn";
            this.picture_ZoomIn.Size = new System.Drawing.Size(200, 200);
            this.picture_ZoomIn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picture_ZoomIn.TabIndex = 21;
            this.picture_ZoomIn.TabStop = false;
            // 
            // PictureBox_Img
            // 
            this.PictureBox_Img.BackColor = System.Drawing.Color.Black;
            this.PictureBox_Img.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PictureBox_Img.Location = new System.Drawing.Point(65, 68);
            this.PictureBox_Img.Name = "PictureBox_Img";
            this.PictureBox_Img.Size = new System.Drawing.Size(669, 446);
            this.PictureBox_Img.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PictureBox_Img.TabIndex = 13;
            this.PictureBox_Img.TabStop = false;
            this.PictureBox_Img.Paint += new System.Windows.Forms.PaintEventHandler(this.PictureBox_Img_Paint);
            this.PictureBox_Img.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PictureBox_Img_MouseDown);
            this.PictureBox_Img.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PictureBox_Img_MouseMove);
            this.PictureBox_Img.MouseUp += new System.Windows.Forms.MouseEventHandler(this.PictureBox_Img_MouseUp);
            // 
            // DoctorDiagnosisForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 661);
            this.Controls.Add(this.textBox_Pic);
            this.Controls.Add(this.picture_ZoomIn);
            this.Controls.Add(this.trackBar_Zoom);
            this.Controls.Add(this.PictureBox_Img);
            this.Controls.Add(this.FlowLayoutPanel_ImgList);
            this.Controls.Add(this.Panel_Seperate2);
            this.Controls.Add(this.Panel_Right);
            this.Controls.Add(this.panel14);
            this.Controls.Add(this.Panel_Top);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "DoctorDiagnosisForm";
            this.Text = "DoctorDiagnosisForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DoctorDiagnosisForm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DoctorDiagnosisForm_FormClosed);
            this.Panel_Top.ResumeLayout(false);
            this.panel16.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.Panel_Right.ResumeLayout(false);
            this.TabControl_Diagnosis.ResumeLayout(false);
            this.TabPage_Reject.ResumeLayout(false);
            this.Panel_Score.ResumeLayout(false);
            this.TabPage_Normal.ResumeLayout(false);
            this.TabPage_AbsNormal.ResumeLayout(false);
            this.Panel_AbNormal.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.Panel_Memo.ResumeLayout(false);
            this.Panel_Memo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Brightness)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Contrast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Saturation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Exposure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_TuningR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_TuningG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_TuningB)).EndInit();
            this.panel_ImgFineTune.ResumeLayout(false);
            this.panel_ImgFineTune.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Zoom)).EndInit();
            this.panel14.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picture_ZoomIn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_Img)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
