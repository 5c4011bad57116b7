namespace EllaFen
{
    partial class UserForm
    {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置 Managed 資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserForm));
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem(new string[] {
            "1"}, -1);
            this.Panel_Top = new System.Windows.Forms.Panel();
            this.Button_Upload = new System.Windows.Forms.Button();
            this.Panel_Seperate9 = new System.Windows.Forms.Panel();
            this.Button_Report = new System.Windows.Forms.Button();
            this.Button_SelectImg = new System.Windows.Forms.Button();
            this.Panel_Seperate17 = new System.Windows.Forms.Panel();
            this.Button_EditUser = new System.Windows.Forms.Button();
            this.Button_AddUser = new System.Windows.Forms.Button();
            this.Button_Search = new System.Windows.Forms.Button();
            this.Button_Clear = new System.Windows.Forms.Button();
            this.Panel_Seperate1 = new System.Windows.Forms.Panel();
            this.Button_Back = new System.Windows.Forms.Button();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.ToolTip_Hint = new System.Windows.Forms.ToolTip(this.components);
            this.Panel_User = new System.Windows.Forms.Panel();
            this.FlowLayoutPanel_UserData = new System.Windows.Forms.FlowLayoutPanel();
            this.Panel_Name = new System.Windows.Forms.Panel();
            this.Label_Name = new System.Windows.Forms.Label();
            this.TextBox_Name = new System.Windows.Forms.TextBox();
            this.Panel_DeptID = new System.Windows.Forms.Panel();
            this.Label_DeptID = new System.Windows.Forms.Label();
            this.TextBox_DeptID = new System.Windows.Forms.TextBox();
            this.Panel_Dept1 = new System.Windows.Forms.Panel();
            this.Label_Dept1 = new System.Windows.Forms.Label();
            this.TextBox_Dept1 = new System.Windows.Forms.TextBox();
            this.Panel_Dept2 = new System.Windows.Forms.Panel();
            this.Label_Dept2 = new System.Windows.Forms.Label();
            this.TextBox_Dept2 = new System.Windows.Forms.TextBox();
            this.Panel_Age = new System.Windows.Forms.Panel();
            this.TextBox_Gender = new System.Windows.Forms.TextBox();
            this.Label_Gender = new System.Windows.Forms.Label();
            this.Panel_ID = new System.Windows.Forms.Panel();
            this.Label_ID = new System.Windows.Forms.Label();
            this.TextBox_ID = new System.Windows.Forms.TextBox();
            this.Panel_MedicalID = new System.Windows.Forms.Panel();
            this.Label_MedicalID = new System.Windows.Forms.Label();
            this.TextBox_MedicalID = new System.Windows.Forms.TextBox();
            this.Panel_Cellphone = new System.Windows.Forms.Panel();
            this.Label_Cellphone = new System.Windows.Forms.Label();
            this.TextBox_Cellphone = new System.Windows.Forms.TextBox();
            this.Panel_UserImg = new System.Windows.Forms.Panel();
            this.textBox_Age2 = new System.Windows.Forms.Label();
            this.TextBox_Age = new System.Windows.Forms.Label();
            this.panel10 = new System.Windows.Forms.Panel();
            this.PictureBox_UserImg = new System.Windows.Forms.PictureBox();
            this.panel9 = new System.Windows.Forms.Panel();
            this.Panel_Seperate3 = new System.Windows.Forms.Panel();
            this.Panel_Division = new System.Windows.Forms.Panel();
            this.TabControl_Division = new System.Windows.Forms.TabControl();
            this.TabPage_Eye = new System.Windows.Forms.TabPage();
            this.TabControl_Img = new System.Windows.Forms.TabControl();
            this.TabPage_Vision = new System.Windows.Forms.TabPage();
            this.Panel_Vision_MainRight = new System.Windows.Forms.Panel();
            this.Panel_Vision_RightBottom = new System.Windows.Forms.Panel();
            this.CheckBox_HaveDiabetes = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.CheckBox_HaveHypertension = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.Label_History = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Panel_VisionData = new System.Windows.Forms.Panel();
            this.TextBox_LeftMemo = new System.Windows.Forms.TextBox();
            this.TextBox_RightMemo = new System.Windows.Forms.TextBox();
            this.Panel_Pressure = new System.Windows.Forms.Panel();
            this.TextBox_LeftPressure = new System.Windows.Forms.TextBox();
            this.TextBox_RightPressure = new System.Windows.Forms.TextBox();
            this.Panel_Astigmatism = new System.Windows.Forms.Panel();
            this.TextBox_LeftAstigmatism = new System.Windows.Forms.TextBox();
            this.TextBox_RightAstigmatism = new System.Windows.Forms.TextBox();
            this.Panel_Diopter = new System.Windows.Forms.Panel();
            this.TextBox_Leftdiopter = new System.Windows.Forms.TextBox();
            this.TextBox_Rightdiopter = new System.Windows.Forms.TextBox();
            this.Panel_BCVA = new System.Windows.Forms.Panel();
            this.TextBox_LeftBCVA = new System.Windows.Forms.TextBox();
            this.TextBox_RightBCVA = new System.Windows.Forms.TextBox();
            this.Panel_Vision_RightTop = new System.Windows.Forms.Panel();
            this.Label_VisionOS = new System.Windows.Forms.Label();
            this.Label_VisionOD = new System.Windows.Forms.Label();
            this.Panel_Seperate18 = new System.Windows.Forms.Panel();
            this.Panel_Vision_MainLeft = new System.Windows.Forms.Panel();
            this.Panel_Vision_LeftBottom = new System.Windows.Forms.Panel();
            this.Label_VisionMemo = new System.Windows.Forms.Label();
            this.Label_Pressure = new System.Windows.Forms.Label();
            this.Label_Astigmatism = new System.Windows.Forms.Label();
            this.Label_Diopter = new System.Windows.Forms.Label();
            this.Label_BCVA = new System.Windows.Forms.Label();
            this.Panel_Seperate11 = new System.Windows.Forms.Panel();
            this.Panel_Vision_LeftTop = new System.Windows.Forms.Panel();
            this.Panel_Seperate12 = new System.Windows.Forms.Panel();
            this.Panel_Seperate10 = new System.Windows.Forms.Panel();
            this.TabPage_Fundus = new System.Windows.Forms.TabPage();
            this.Panel_Fundus_Right = new System.Windows.Forms.Panel();
            this.FlowLayoutPanel_Fundus_Right = new System.Windows.Forms.FlowLayoutPanel();
            this.Label_Fundus_Right = new System.Windows.Forms.Label();
            this.Panel_Fundus_Seperate = new System.Windows.Forms.Panel();
            this.Panel_Fundus_Left = new System.Windows.Forms.Panel();
            this.FlowLayoutPanel_Fundus_Left = new System.Windows.Forms.FlowLayoutPanel();
            this.Label_Fundus_Left = new System.Windows.Forms.Label();
            this.TabPage_Anterior = new System.Windows.Forms.TabPage();
            this.Panel_Anterior_Right = new System.Windows.Forms.Panel();
            this.FlowLayoutPanel_Anterior_Right = new System.Windows.Forms.FlowLayoutPanel();
            this.Label_Anterior_Right = new System.Windows.Forms.Label();
            this.Panel_Anterior_Seperate = new System.Windows.Forms.Panel();
            this.Panel_Anterior_Left = new System.Windows.Forms.Panel();
            this.FlowLayoutPanel_Anterior_Left = new System.Windows.Forms.FlowLayoutPanel();
            this.Label_Anterior_Left = new System.Windows.Forms.Label();
            this.Panel_Seperate16 = new System.Windows.Forms.Panel();
            this.Panel_Date_Eye = new System.Windows.Forms.Panel();
            this.ListView_Date_Eye = new System.Windows.Forms.ListView();
            this.Panel_Seperate5 = new System.Windows.Forms.Panel();
            this.TabPage_Skin = new System.Windows.Forms.TabPage();
            this.FlowLayoutPanel_SkinImg = new System.Windows.Forms.FlowLayoutPanel();
            this.Label_Count_Skin = new System.Windows.Forms.Label();
            this.Panel_Seperate13 = new System.Windows.Forms.Panel();
            this.Panel_Date_Skin = new System.Windows.Forms.Panel();
            this.ListView_Date_Skin = new System.Windows.Forms.ListView();
            this.Panel_Seperate6 = new System.Windows.Forms.Panel();
            this.TabPage_ENT = new System.Windows.Forms.TabPage();
            this.TabControl_ENT = new System.Windows.Forms.TabControl();
            this.TabPage_Ear = new System.Windows.Forms.TabPage();
            this.FlowLayoutPanel_Ear = new System.Windows.Forms.FlowLayoutPanel();
            this.Label_Ear = new System.Windows.Forms.Label();
            this.TabPage_Nose = new System.Windows.Forms.TabPage();
            this.FlowLayoutPanel_Nose = new System.Windows.Forms.FlowLayoutPanel();
            this.Label_Nose = new System.Windows.Forms.Label();
            this.TabPage_Throat = new System.Windows.Forms.TabPage();
            this.FlowLayoutPanel_Throat = new System.Windows.Forms.FlowLayoutPanel();
            this.Label_Throat = new System.Windows.Forms.Label();
            this.Panel_Seperate14 = new System.Windows.Forms.Panel();
            this.Panel_Date_ENT = new System.Windows.Forms.Panel();
            this.ListView_Date_ENT = new System.Windows.Forms.ListView();
            this.Panel_Seperate7 = new System.Windows.Forms.Panel();
            this.TabPage_End = new System.Windows.Forms.TabPage();
            this.FlowLayoutPanel_EndImg = new System.Windows.Forms.FlowLayoutPanel();
            this.Label_Count_End = new System.Windows.Forms.Label();
            this.Panel_Seperate15 = new System.Windows.Forms.Panel();
            this.Panel_Date_End = new System.Windows.Forms.Panel();
            this.ListView_Date_End = new System.Windows.Forms.ListView();
            this.Panel_Seperate8 = new System.Windows.Forms.Panel();
            this.TabPage_Oral = new System.Windows.Forms.TabPage();
            this.FlowLayoutPanel_OralImg = new System.Windows.Forms.FlowLayoutPanel();
            this.Label_Count_Oral = new System.Windows.Forms.Label();
            this.Panel_Date_Oral = new System.Windows.Forms.Panel();
            this.ListView_Date_Oral = new System.Windows.Forms.ListView();
            this.contextMenuStrip_PDFManu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ToolStripMenuItem_PDFOnly = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_Image = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_PDFandImg = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_PDFandSaveAsImage = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_PDFByUser = new System.Windows.Forms.ToolStripMenuItem();
            this.Panel_Top.SuspendLayout();
            this.Panel_User.SuspendLayout();
            this.FlowLayoutPanel_UserData.SuspendLayout();
            this.Panel_Name.SuspendLayout();
            this.Panel_DeptID.SuspendLayout();
            this.Panel_Dept1.SuspendLayout();
            this.Panel_Dept2.SuspendLayout();
            this.Panel_Age.SuspendLayout();
            this.Panel_ID.SuspendLayout();
            this.Panel_MedicalID.SuspendLayout();
            this.Panel_Cellphone.SuspendLayout();
            this.Panel_UserImg.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_UserImg)).BeginInit();
            this.Panel_Division.SuspendLayout();
            this.TabControl_Division.SuspendLayout();
            this.TabPage_Eye.SuspendLayout();
            this.TabControl_Img.SuspendLayout();
            this.TabPage_Vision.SuspendLayout();
            this.Panel_Vision_MainRight.SuspendLayout();
            this.Panel_Vision_RightBottom.SuspendLayout();
            this.panel2.SuspendLayout();
            this.Panel_VisionData.SuspendLayout();
            this.Panel_Pressure.SuspendLayout();
            this.Panel_Astigmatism.SuspendLayout();
            this.Panel_Diopter.SuspendLayout();
            this.Panel_BCVA.SuspendLayout();
            this.Panel_Vision_RightTop.SuspendLayout();
            this.Panel_Vision_MainLeft.SuspendLayout();
            this.Panel_Vision_LeftBottom.SuspendLayout();
            this.Panel_Vision_LeftTop.SuspendLayout();
            this.TabPage_Fundus.SuspendLayout();
            this.Panel_Fundus_Right.SuspendLayout();
            this.Panel_Fundus_Left.SuspendLayout();
            this.TabPage_Anterior.SuspendLayout();
            this.Panel_Anterior_Right.SuspendLayout();
            this.Panel_Anterior_Left.SuspendLayout();
            this.Panel_Date_Eye.SuspendLayout();
            this.TabPage_Skin.SuspendLayout();
            this.Panel_Date_Skin.SuspendLayout();
            this.TabPage_ENT.SuspendLayout();
            this.TabControl_ENT.SuspendLayout();
            this.TabPage_Ear.SuspendLayout();
            this.TabPage_Nose.SuspendLayout();
            this.TabPage_Throat.SuspendLayout();
            this.Panel_Date_ENT.SuspendLayout();
            this.TabPage_End.SuspendLayout();
            this.Panel_Date_End.SuspendLayout();
            this.TabPage_Oral.SuspendLayout();
            this.Panel_Date_Oral.SuspendLayout();
            this.contextMenuStrip_PDFManu.SuspendLayout();
            this.SuspendLayout();
            // 
            // Panel_Top
            // 
            this.Panel_Top.BackColor = System.Drawing.Color.Transparent;
            this.Panel_Top.Controls.Add(this.Button_Upload);
            this.Panel_Top.Controls.Add(this.Panel_Seperate9);
            this.Panel_Top.Controls.Add(this.Button_Report);
            this.Panel_Top.Controls.Add(this.Button_SelectImg);
            this.Panel_Top.Controls.Add(this.Panel_Seperate17);
            this.Panel_Top.Controls.Add(this.Button_EditUser);
            this.Panel_Top.Controls.Add(this.Button_AddUser);
            this.Panel_Top.Controls.Add(this.Button_Search);
            this.Panel_Top.Controls.Add(this.Button_Clear);
            this.Panel_Top.Controls.Add(this.Panel_Seperate1);
            this.Panel_Top.Controls.Add(this.Button_Back);
            this.Panel_Top.Controls.Add(this.panel6);
            this.Panel_Top.Controls.Add(this.panel8);
            this.Panel_Top.Controls.Add(this.panel7);
            this.Panel_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel_Top.Location = new System.Drawing.Point(0, 0);
            this.Panel_Top.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.Panel_Top.Name = "Panel_Top";
            this.Panel_Top.Size = new System.Drawing.Size(1008, 68);
            this.Panel_Top.TabIndex = 5;
            // 
            // Button_Upload
            // 
            this.Button_Upload.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Button_Upload.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.Button_Upload.BackgroundImage = global::EllaFen.UseImage.arrow_up2;
            this.Button_Upload.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Button_Upload.Dock = System.Windows.Forms.DockStyle.Left;
            this.Button_Upload.FlatAppearance.BorderSize = 0;
            this.Button_Upload.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_Upload.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.Button_Upload.Location = new System.Drawing.Point(961, 12);
            this.Button_Upload.Margin = new System.Windows.Forms.Padding(0);
            this.Button_Upload.Name = "Button_Upload";
            this.Button_Upload.Size = new System.Drawing.Size(46, 44);
            this.Button_Upload.TabIndex = 27;
            this.Button_Upload.UseVisualStyleBackColor = false;
            this.Button_Upload.Click += new System.EventHandler(this.Button_Upload_Click);
            this.Button_Upload.MouseEnter += new System.EventHandler(this.Button_Back_MouseEnter);
            this.Button_Upload.MouseLeave += new System.EventHandler(this.Button_Back_MouseLeave);
            // 
            // Panel_Seperate9
            // 
            this.Panel_Seperate9.Dock = System.Windows.Forms.DockStyle.Left;
            this.Panel_Seperate9.Location = new System.Drawing.Point(936, 12);
            this.Panel_Seperate9.Name = "Panel_Seperate9";
            this.Panel_Seperate9.Size = new System.Drawing.Size(25, 44);
            this.Panel_Seperate9.TabIndex = 26;
            // 
            // Button_Report
            // 
            this.Button_Report.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Button_Report.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Button_Report.BackgroundImage = global::EllaFen.UseImage.ExportReport2;
            this.Button_Report.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Button_Report.Dock = System.Windows.Forms.DockStyle.Left;
            this.Button_Report.FlatAppearance.BorderSize = 0;
            this.Button_Report.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_Report.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.Button_Report.Location = new System.Drawing.Point(890, 12);
            this.Button_Report.Margin = new System.Windows.Forms.Padding(0);
            this.Button_Report.Name = "Button_Report";
            this.Button_Report.Size = new System.Drawing.Size(46, 44);
            this.Button_Report.TabIndex = 25;
            this.Button_Report.UseVisualStyleBackColor = false;
            this.Button_Report.Click += new System.EventHandler(this.Button_Report_Click);
            this.Button_Report.MouseEnter += new System.EventHandler(this.Button_Back_MouseEnter);
            this.Button_Report.MouseLeave += new System.EventHandler(this.Button_Back_MouseLeave);
            // 
            // Button_SelectImg
            // 
            this.Button_SelectImg.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Button_SelectImg.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Button_SelectImg.BackgroundImage = global::EllaFen.UseImage.AddProfile2;
            this.Button_SelectImg.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Button_SelectImg.Dock = System.Windows.Forms.DockStyle.Left;
            this.Button_SelectImg.FlatAppearance.BorderSize = 0;
            this.Button_SelectImg.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_SelectImg.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.Button_SelectImg.Location = new System.Drawing.Point(844, 12);
            this.Button_SelectImg.Margin = new System.Windows.Forms.Padding(0);
            this.Button_SelectImg.Name = "Button_SelectImg";
            this.Button_SelectImg.Size = new System.Drawing.Size(46, 44);
            this.Button_SelectImg.TabIndex = 24;
            this.Button_SelectImg.UseVisualStyleBackColor = false;
            this.Button_SelectImg.Click += new System.EventHandler(this.Button_SelectImg_Click);
            this.Button_SelectImg.MouseEnter += new System.EventHandler(this.Button_Back_MouseEnter);
            this.Button_SelectImg.MouseLeave += new System.EventHandler(this.Button_Back_MouseLeave);
            // 
            // Panel_Seperate17
            // 
            this.Panel_Seperate17.Dock = System.Windows.Forms.DockStyle.Left;
            this.Panel_Seperate17.Location = new System.Drawing.Point(278, 12);
            this.Panel_Seperate17.Name = "Panel_Seperate17";
            this.Panel_Seperate17.Size = new System.Drawing.Size(566, 44);
            this.Panel_Seperate17.TabIndex = 23;
            // 
            // Button_EditUser
            // 
            this.Button_EditUser.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Button_EditUser.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Button_EditUser.BackgroundImage = global::EllaFen.UseImage.EditProfile;
            this.Button_EditUser.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Button_EditUser.Dock = System.Windows.Forms.DockStyle.Left;
            this.Button_EditUser.FlatAppearance.BorderSize = 0;
            this.Button_EditUser.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_EditUser.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.Button_EditUser.Location = new System.Drawing.Point(232, 12);
            this.Button_EditUser.Margin = new System.Windows.Forms.Padding(0);
            this.Button_EditUser.Name = "Button_EditUser";
            this.Button_EditUser.Size = new System.Drawing.Size(46, 44);
            this.Button_EditUser.TabIndex = 22;
            this.Button_EditUser.UseVisualStyleBackColor = false;
            this.Button_EditUser.Click += new System.EventHandler(this.Button_EditUser_Click);
            this.Button_EditUser.MouseEnter += new System.EventHandler(this.Button_Back_MouseEnter);
            this.Button_EditUser.MouseLeave += new System.EventHandler(this.Button_Back_MouseLeave);
            // 
            // Button_AddUser
            // 
            this.Button_AddUser.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Button_AddUser.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Button_AddUser.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Button_AddUser.BackgroundImage")));
            this.Button_AddUser.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Button_AddUser.Dock = System.Windows.Forms.DockStyle.Left;
            this.Button_AddUser.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_AddUser.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.Button_AddUser.Location = new System.Drawing.Point(220, 12);
            this.Button_AddUser.Margin = new System.Windows.Forms.Padding(0);
            this.Button_AddUser.Name = "Button_AddUser";
            this.Button_AddUser.Size = new System.Drawing.Size(12, 44);
            this.Button_AddUser.TabIndex = 21;
            this.Button_AddUser.UseVisualStyleBackColor = false;
            this.Button_AddUser.Visible = false;
            this.Button_AddUser.Click += new System.EventHandler(this.Button_AddUser_Click);
            this.Button_AddUser.MouseEnter += new System.EventHandler(this.Button_Back_MouseEnter);
            this.Button_AddUser.MouseLeave += new System.EventHandler(this.Button_Back_MouseLeave);
            // 
            // Button_Search
            // 
            this.Button_Search.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Button_Search.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Button_Search.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Button_Search.BackgroundImage")));
            this.Button_Search.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Button_Search.Dock = System.Windows.Forms.DockStyle.Left;
            this.Button_Search.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_Search.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.Button_Search.Location = new System.Drawing.Point(205, 12);
            this.Button_Search.Margin = new System.Windows.Forms.Padding(0);
            this.Button_Search.Name = "Button_Search";
            this.Button_Search.Size = new System.Drawing.Size(15, 44);
            this.Button_Search.TabIndex = 20;
            this.Button_Search.UseVisualStyleBackColor = false;
            this.Button_Search.Visible = false;
            this.Button_Search.Click += new System.EventHandler(this.Button_Search_Click);
            this.Button_Search.MouseEnter += new System.EventHandler(this.Button_Back_MouseEnter);
            this.Button_Search.MouseLeave += new System.EventHandler(this.Button_Back_MouseLeave);
            // 
            // Button_Clear
            // 
            this.Button_Clear.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Button_Clear.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Button_Clear.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Button_Clear.BackgroundImage")));
            this.Button_Clear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Button_Clear.Dock = System.Windows.Forms.DockStyle.Left;
            this.Button_Clear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_Clear.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.Button_Clear.Location = new System.Drawing.Point(189, 12);
            this.Button_Clear.Margin = new System.Windows.Forms.Padding(0);
            this.Button_Clear.Name = "Button_Clear";
            this.Button_Clear.Size = new System.Drawing.Size(16, 44);
            this.Button_Clear.TabIndex = 19;
            this.Button_Clear.UseVisualStyleBackColor = false;
            this.Button_Clear.Visible = false;
            this.Button_Clear.Click += new System.EventHandler(this.Button_Clear_Click);
            this.Button_Clear.MouseEnter += new System.EventHandler(this.Button_Back_MouseEnter);
            this.Button_Clear.MouseLeave += new System.EventHandler(this.Button_Back_MouseLeave);
            // 
            // Panel_Seperate1
            // 
            this.Panel_Seperate1.Dock = System.Windows.Forms.DockStyle.Left;
            this.Panel_Seperate1.Location = new System.Drawing.Point(67, 12);
            this.Panel_Seperate1.Name = "Panel_Seperate1";
            this.Panel_Seperate1.Size = new System.Drawing.Size(122, 44);
            this.Panel_Seperate1.TabIndex = 5;
            // 
            // Button_Back
            // 
            this.Button_Back.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Button_Back.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Button_Back.BackgroundImage = global::EllaFen.UseImage.Back2;
            this.Button_Back.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Button_Back.Dock = System.Windows.Forms.DockStyle.Left;
            this.Button_Back.FlatAppearance.BorderSize = 0;
            this.Button_Back.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_Back.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.Button_Back.Location = new System.Drawing.Point(31, 12);
            this.Button_Back.Margin = new System.Windows.Forms.Padding(0);
            this.Button_Back.Name = "Button_Back";
            this.Button_Back.Size = new System.Drawing.Size(36, 44);
            this.Button_Back.TabIndex = 4;
            this.Button_Back.UseVisualStyleBackColor = false;
            this.Button_Back.Click += new System.EventHandler(this.Button_Back_Click);
            this.Button_Back.MouseEnter += new System.EventHandler(this.Button_Back_MouseEnter);
            this.Button_Back.MouseLeave += new System.EventHandler(this.Button_Back_MouseLeave);
            // 
            // panel6
            // 
            this.panel6.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel6.Location = new System.Drawing.Point(0, 12);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(31, 44);
            this.panel6.TabIndex = 28;
            // 
            // panel8
            // 
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(1008, 12);
            this.panel8.TabIndex = 30;
            // 
            // panel7
            // 
            this.panel7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel7.Location = new System.Drawing.Point(0, 56);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(1008, 12);
            this.panel7.TabIndex = 29;
            // 
            // Panel_User
            // 
            this.Panel_User.BackColor = System.Drawing.SystemColors.Control;
            this.Panel_User.Controls.Add(this.FlowLayoutPanel_UserData);
            this.Panel_User.Controls.Add(this.Panel_UserImg);
            this.Panel_User.Controls.Add(this.Panel_Seperate3);
            this.Panel_User.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel_User.Location = new System.Drawing.Point(0, 68);
            this.Panel_User.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.Panel_User.Name = "Panel_User";
            this.Panel_User.Size = new System.Drawing.Size(1008, 154);
            this.Panel_User.TabIndex = 6;
            // 
            // FlowLayoutPanel_UserData
            // 
            this.FlowLayoutPanel_UserData.AutoScroll = true;
            this.FlowLayoutPanel_UserData.Controls.Add(this.Panel_Name);
            this.FlowLayoutPanel_UserData.Controls.Add(this.Panel_DeptID);
            this.FlowLayoutPanel_UserData.Controls.Add(this.Panel_Dept1);
            this.FlowLayoutPanel_UserData.Controls.Add(this.Panel_Dept2);
            this.FlowLayoutPanel_UserData.Controls.Add(this.Panel_Age);
            this.FlowLayoutPanel_UserData.Controls.Add(this.Panel_ID);
            this.FlowLayoutPanel_UserData.Controls.Add(this.Panel_MedicalID);
            this.FlowLayoutPanel_UserData.Controls.Add(this.Panel_Cellphone);
            this.FlowLayoutPanel_UserData.Dock = System.Windows.Forms.DockStyle.Left;
            this.FlowLayoutPanel_UserData.Location = new System.Drawing.Point(282, 0);
            this.FlowLayoutPanel_UserData.Margin = new System.Windows.Forms.Padding(0);
            this.FlowLayoutPanel_UserData.Name = "FlowLayoutPanel_UserData";
            this.FlowLayoutPanel_UserData.Size = new System.Drawing.Size(725, 153);
            this.FlowLayoutPanel_UserData.TabIndex = 4;
            // 
            // Panel_Name
            // 
            this.Panel_Name.Controls.Add(this.Label_Name);
            this.Panel_Name.Controls.Add(this.TextBox_Name);
            this.Panel_Name.Location = new System.Drawing.Point(1, 2);
            this.Panel_Name.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.Panel_Name.Name = "Panel_Name";
            this.Panel_Name.Size = new System.Drawing.Size(316, 34);
            this.Panel_Name.TabIndex = 0;
            // 
            // Label_Name
            // 
            this.Label_Name.Dock = System.Windows.Forms.DockStyle.Left;
            this.Label_Name.Font = new System.Drawing.Font("微軟正黑體", 12.06283F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Label_Name.Location = new System.Drawing.Point(0, 0);
            this.Label_Name.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.Label_Name.Name = "Label_Name";
            this.Label_Name.Size = new System.Drawing.Size(142, 34);
            this.Label_Name.TabIndex = 1;
            this.Label_Name.Text = "姓名：";
            this.Label_Name.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TextBox_Name
            // 
            this.TextBox_Name.Font = new System.Drawing.Font("新細明體", 12.06283F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.TextBox_Name.Location = new System.Drawing.Point(144, 3);
            this.TextBox_Name.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.TextBox_Name.Name = "TextBox_Name";
            this.TextBox_Name.ReadOnly = true;
            this.TextBox_Name.Size = new System.Drawing.Size(160, 27);
            this.TextBox_Name.TabIndex = 0;
            // 
            // Panel_DeptID
            // 
            this.Panel_DeptID.Controls.Add(this.Label_DeptID);
            this.Panel_DeptID.Controls.Add(this.TextBox_DeptID);
            this.Panel_DeptID.Location = new System.Drawing.Point(319, 2);
            this.Panel_DeptID.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.Panel_DeptID.Name = "Panel_DeptID";
            this.Panel_DeptID.Size = new System.Drawing.Size(316, 34);
            this.Panel_DeptID.TabIndex = 1;
            // 
            // Label_DeptID
            // 
            this.Label_DeptID.Dock = System.Windows.Forms.DockStyle.Left;
            this.Label_DeptID.Font = new System.Drawing.Font("微軟正黑體", 12.06283F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Label_DeptID.Location = new System.Drawing.Point(0, 0);
            this.Label_DeptID.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.Label_DeptID.Name = "Label_DeptID";
            this.Label_DeptID.Size = new System.Drawing.Size(142, 34);
            this.Label_DeptID.TabIndex = 3;
            this.Label_DeptID.Text = "單位編號：";
            this.Label_DeptID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TextBox_DeptID
            // 
            this.TextBox_DeptID.Font = new System.Drawing.Font("新細明體", 12.06283F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.TextBox_DeptID.Location = new System.Drawing.Point(144, 3);
            this.TextBox_DeptID.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.TextBox_DeptID.Name = "TextBox_DeptID";
            this.TextBox_DeptID.ReadOnly = true;
            this.TextBox_DeptID.Size = new System.Drawing.Size(160, 27);
            this.TextBox_DeptID.TabIndex = 2;
            // 
            // Panel_Dept1
            // 
            this.Panel_Dept1.Controls.Add(this.Label_Dept1);
            this.Panel_Dept1.Controls.Add(this.TextBox_Dept1);
            this.Panel_Dept1.Location = new System.Drawing.Point(1, 40);
            this.Panel_Dept1.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.Panel_Dept1.Name = "Panel_Dept1";
            this.Panel_Dept1.Size = new System.Drawing.Size(316, 34);
            this.Panel_Dept1.TabIndex = 3;
            // 
            // Label_Dept1
            // 
            this.Label_Dept1.Dock = System.Windows.Forms.DockStyle.Left;
            this.Label_Dept1.Font = new System.Drawing.Font("微軟正黑體", 12.06283F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Label_Dept1.Location = new System.Drawing.Point(0, 0);
            this.Label_Dept1.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.Label_Dept1.Name = "Label_Dept1";
            this.Label_Dept1.Size = new System.Drawing.Size(142, 34);
            this.Label_Dept1.TabIndex = 3;
            this.Label_Dept1.Text = "  主單位：";
            this.Label_Dept1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TextBox_Dept1
            // 
            this.TextBox_Dept1.Font = new System.Drawing.Font("新細明體", 12.06283F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.TextBox_Dept1.Location = new System.Drawing.Point(144, 3);
            this.TextBox_Dept1.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.TextBox_Dept1.Name = "TextBox_Dept1";
            this.TextBox_Dept1.ReadOnly = true;
            this.TextBox_Dept1.Size = new System.Drawing.Size(160, 27);
            this.TextBox_Dept1.TabIndex = 2;
            // 
            // Panel_Dept2
            // 
            this.Panel_Dept2.Controls.Add(this.Label_Dept2);
            this.Panel_Dept2.Controls.Add(this.TextBox_Dept2);
            this.Panel_Dept2.Location = new System.Drawing.Point(319, 40);
            this.Panel_Dept2.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.Panel_Dept2.Name = "Panel_Dept2";
            this.Panel_Dept2.Size = new System.Drawing.Size(316, 34);
            this.Panel_Dept2.TabIndex = 1;
            // 
            // Label_Dept2
            // 
            this.Label_Dept2.Dock = System.Windows.Forms.DockStyle.Left;
            this.Label_Dept2.Font = new System.Drawing.Font("微軟正黑體", 12.06283F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Label_Dept2.Location = new System.Drawing.Point(0, 0);
            this.Label_Dept2.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.Label_Dept2.Name = "Label_Dept2";
            this.Label_Dept2.Size = new System.Drawing.Size(142, 34);
            this.Label_Dept2.TabIndex = 3;
            this.Label_Dept2.Text = "    中單位：";
            this.Label_Dept2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TextBox_Dept2
            // 
            this.TextBox_Dept2.Font = new System.Drawing.Font("新細明體", 12.06283F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.TextBox_Dept2.Location = new System.Drawing.Point(144, 3);
            this.TextBox_Dept2.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.TextBox_Dept2.Name = "TextBox_Dept2";
            this.TextBox_Dept2.ReadOnly = true;
            this.TextBox_Dept2.Size = new System.Drawing.Size(160, 27);
            this.TextBox_Dept2.TabIndex = 2;
            // 
            // Panel_Age
            // 
            this.Panel_Age.Controls.Add(this.TextBox_Gender);
            this.Panel_Age.Controls.Add(this.Label_Gender);
            this.Panel_Age.Location = new System.Drawing.Point(1, 78);
            this.Panel_Age.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.Panel_Age.Name = "Panel_Age";
            this.Panel_Age.Size = new System.Drawing.Size(316, 34);
            this.Panel_Age.TabIndex = 6;
            // 
            // TextBox_Gender
            // 
            this.TextBox_Gender.Font = new System.Drawing.Font("新細明體", 12.06283F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.TextBox_Gender.Location = new System.Drawing.Point(144, 3);
            this.TextBox_Gender.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.TextBox_Gender.Name = "TextBox_Gender";
            this.TextBox_Gender.ReadOnly = true;
            this.TextBox_Gender.Size = new System.Drawing.Size(160, 27);
            this.TextBox_Gender.TabIndex = 4;
            // 
            // Label_Gender
            // 
            this.Label_Gender.Dock = System.Windows.Forms.DockStyle.Left;
            this.Label_Gender.Font = new System.Drawing.Font("微軟正黑體", 12.06283F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Label_Gender.Location = new System.Drawing.Point(0, 0);
            this.Label_Gender.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.Label_Gender.Name = "Label_Gender";
            this.Label_Gender.Size = new System.Drawing.Size(142, 34);
            this.Label_Gender.TabIndex = 3;
            this.Label_Gender.Text = "性別：";
            this.Label_Gender.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Panel_ID
            // 
            this.Panel_ID.Controls.Add(this.Label_ID);
            this.Panel_ID.Controls.Add(this.TextBox_ID);
            this.Panel_ID.Location = new System.Drawing.Point(319, 78);
            this.Panel_ID.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.Panel_ID.Name = "Panel_ID";
            this.Panel_ID.Size = new System.Drawing.Size(316, 34);
            this.Panel_ID.TabIndex = 2;
            // 
            // Label_ID
            // 
            this.Label_ID.Dock = System.Windows.Forms.DockStyle.Left;
            this.Label_ID.Font = new System.Drawing.Font("微軟正黑體", 12.06283F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Label_ID.Location = new System.Drawing.Point(0, 0);
            this.Label_ID.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.Label_ID.Name = "Label_ID";
            this.Label_ID.Size = new System.Drawing.Size(142, 34);
            this.Label_ID.TabIndex = 2;
            this.Label_ID.Text = "身份字號：";
            this.Label_ID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TextBox_ID
            // 
            this.TextBox_ID.Font = new System.Drawing.Font("新細明體", 12.06283F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.TextBox_ID.Location = new System.Drawing.Point(144, 3);
            this.TextBox_ID.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.TextBox_ID.Name = "TextBox_ID";
            this.TextBox_ID.ReadOnly = true;
            this.TextBox_ID.Size = new System.Drawing.Size(160, 27);
            this.TextBox_ID.TabIndex = 1;
            // 
            // Panel_MedicalID
            // 
            this.Panel_MedicalID.Controls.Add(this.Label_MedicalID);
            this.Panel_MedicalID.Controls.Add(this.TextBox_MedicalID);
            this.Panel_MedicalID.Location = new System.Drawing.Point(1, 116);
            this.Panel_MedicalID.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.Panel_MedicalID.Name = "Panel_MedicalID";
            this.Panel_MedicalID.Size = new System.Drawing.Size(316, 34);
            this.Panel_MedicalID.TabIndex = 4;
            // 
            // Label_MedicalID
            // 
            this.Label_MedicalID.Dock = System.Windows.Forms.DockStyle.Left;
            this.Label_MedicalID.Font = new System.Drawing.Font("微軟正黑體", 12.06283F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Label_MedicalID.Location = new System.Drawing.Point(0, 0);
            this.Label_MedicalID.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.Label_MedicalID.Name = "Label_MedicalID";
            this.Label_MedicalID.Size = new System.Drawing.Size(142, 34);
            this.Label_MedicalID.TabIndex = 3;
            this.Label_MedicalID.Text = "健保號碼：";
            this.Label_MedicalID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TextBox_MedicalID
            // 
            this.TextBox_MedicalID.Font = new System.Drawing.Font("新細明體", 12.06283F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.TextBox_MedicalID.Location = new System.Drawing.Point(144, 3);
            this.TextBox_MedicalID.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.TextBox_MedicalID.Name = "TextBox_MedicalID";
            this.TextBox_MedicalID.ReadOnly = true;
            this.TextBox_MedicalID.Size = new System.Drawing.Size(160, 27);
            this.TextBox_MedicalID.TabIndex = 2;
            // 
            // Panel_Cellphone
            // 
            this.Panel_Cellphone.Controls.Add(this.Label_Cellphone);
            this.Panel_Cellphone.Controls.Add(this.TextBox_Cellphone);
            this.Panel_Cellphone.Location = new System.Drawing.Point(319, 116);
            this.Panel_Cellphone.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.Panel_Cellphone.Name = "Panel_Cellphone";
            this.Panel_Cellphone.Size = new System.Drawing.Size(316, 34);
            this.Panel_Cellphone.TabIndex = 5;
            // 
            // Label_Cellphone
            // 
            this.Label_Cellphone.Dock = System.Windows.Forms.DockStyle.Left;
            this.Label_Cellphone.Font = new System.Drawing.Font("微軟正黑體", 12.06283F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Label_Cellphone.Location = new System.Drawing.Point(0, 0);
            this.Label_Cellphone.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.Label_Cellphone.Name = "Label_Cellphone";
            this.Label_Cellphone.Size = new System.Drawing.Size(142, 34);
            this.Label_Cellphone.TabIndex = 3;
            this.Label_Cellphone.Text = "手機號碼：";
            this.Label_Cellphone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TextBox_Cellphone
            // 
            this.TextBox_Cellphone.Font = new System.Drawing.Font("新細明體", 12.06283F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.TextBox_Cellphone.Location = new System.Drawing.Point(144, 3);
            this.TextBox_Cellphone.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.TextBox_Cellphone.Name = "TextBox_Cellphone";
            this.TextBox_Cellphone.ReadOnly = true;
            this.TextBox_Cellphone.Size = new System.Drawing.Size(160, 27);
            this.TextBox_Cellphone.TabIndex = 2;
            // 
            // Panel_UserImg
            // 
            this.Panel_UserImg.Controls.Add(this.textBox_Age2);
            this.Panel_UserImg.Controls.Add(this.TextBox_Age);
            this.Panel_UserImg.Controls.Add(this.panel10);
            this.Panel_UserImg.Controls.Add(this.PictureBox_UserImg);
            this.Panel_UserImg.Controls.Add(this.panel9);
            this.Panel_UserImg.Dock = System.Windows.Forms.DockStyle.Left;
            this.Panel_UserImg.Location = new System.Drawing.Point(0, 0);
            this.Panel_UserImg.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.Panel_UserImg.Name = "Panel_UserImg";
            this.Panel_UserImg.Size = new System.Drawing.Size(282, 153);
            this.Panel_UserImg.TabIndex = 2;
            // 
            // textBox_Age2
            // 
            this.textBox_Age2.CausesValidation = false;
            this.textBox_Age2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_Age2.Font = new System.Drawing.Font("新細明體", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.textBox_Age2.Location = new System.Drawing.Point(173, 109);
            this.textBox_Age2.Name = "textBox_Age2";
            this.textBox_Age2.Size = new System.Drawing.Size(109, 44);
            this.textBox_Age2.TabIndex = 0;
            this.textBox_Age2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TextBox_Age
            // 
            this.TextBox_Age.Dock = System.Windows.Forms.DockStyle.Top;
            this.TextBox_Age.Font = new System.Drawing.Font("微軟正黑體", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.TextBox_Age.Location = new System.Drawing.Point(173, 74);
            this.TextBox_Age.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.TextBox_Age.Name = "TextBox_Age";
            this.TextBox_Age.Size = new System.Drawing.Size(109, 35);
            this.TextBox_Age.TabIndex = 4;
            this.TextBox_Age.Text = "年齡 ";
            this.TextBox_Age.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel10
            // 
            this.panel10.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel10.Location = new System.Drawing.Point(173, 0);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(109, 74);
            this.panel10.TabIndex = 0;
            // 
            // PictureBox_UserImg
            // 
            this.PictureBox_UserImg.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.PictureBox_UserImg.Dock = System.Windows.Forms.DockStyle.Left;
            this.PictureBox_UserImg.Image = global::EllaFen.UseImage.Profile_Img;
            this.PictureBox_UserImg.InitialImage = null;
            this.PictureBox_UserImg.Location = new System.Drawing.Point(30, 0);
            this.PictureBox_UserImg.Margin = new System.Windows.Forms.Padding(9, 10, 9, 10);
            this.PictureBox_UserImg.Name = "PictureBox_UserImg";
            this.PictureBox_UserImg.Padding = new System.Windows.Forms.Padding(9, 10, 9, 10);
            this.PictureBox_UserImg.Size = new System.Drawing.Size(143, 153);
            this.PictureBox_UserImg.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PictureBox_UserImg.TabIndex = 0;
            this.PictureBox_UserImg.TabStop = false;
            // 
            // panel9
            // 
            this.panel9.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel9.Location = new System.Drawing.Point(0, 0);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(30, 153);
            this.panel9.TabIndex = 0;
            // 
            // Panel_Seperate3
            // 
            this.Panel_Seperate3.BackColor = System.Drawing.SystemColors.ControlDark;
            this.Panel_Seperate3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Panel_Seperate3.Location = new System.Drawing.Point(0, 153);
            this.Panel_Seperate3.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.Panel_Seperate3.Name = "Panel_Seperate3";
            this.Panel_Seperate3.Size = new System.Drawing.Size(1008, 1);
            this.Panel_Seperate3.TabIndex = 0;
            // 
            // Panel_Division
            // 
            this.Panel_Division.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(32)))), ((int)(((byte)(43)))));
            this.Panel_Division.Controls.Add(this.TabControl_Division);
            this.Panel_Division.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Division.Location = new System.Drawing.Point(0, 222);
            this.Panel_Division.Name = "Panel_Division";
            this.Panel_Division.Size = new System.Drawing.Size(1008, 439);
            this.Panel_Division.TabIndex = 7;
            // 
            // TabControl_Division
            // 
            this.TabControl_Division.Controls.Add(this.TabPage_Eye);
            this.TabControl_Division.Controls.Add(this.TabPage_Skin);
            this.TabControl_Division.Controls.Add(this.TabPage_ENT);
            this.TabControl_Division.Controls.Add(this.TabPage_End);
            this.TabControl_Division.Controls.Add(this.TabPage_Oral);
            this.TabControl_Division.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabControl_Division.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.TabControl_Division.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.TabControl_Division.HotTrack = true;
            this.TabControl_Division.ItemSize = new System.Drawing.Size(200, 30);
            this.TabControl_Division.Location = new System.Drawing.Point(0, 0);
            this.TabControl_Division.Multiline = true;
            this.TabControl_Division.Name = "TabControl_Division";
            this.TabControl_Division.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.TabControl_Division.SelectedIndex = 0;
            this.TabControl_Division.Size = new System.Drawing.Size(1008, 439);
            this.TabControl_Division.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.TabControl_Division.TabIndex = 0;
            this.TabControl_Division.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.TabControl_Division_DrawItem);
            this.TabControl_Division.SelectedIndexChanged += new System.EventHandler(this.TabControl_Division_SelectedIndexChanged);
            // 
            // TabPage_Eye
            // 
            this.TabPage_Eye.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(32)))), ((int)(((byte)(43)))));
            this.TabPage_Eye.Controls.Add(this.TabControl_Img);
            this.TabPage_Eye.Controls.Add(this.Panel_Seperate16);
            this.TabPage_Eye.Controls.Add(this.Panel_Date_Eye);
            this.TabPage_Eye.ForeColor = System.Drawing.Color.White;
            this.TabPage_Eye.Location = new System.Drawing.Point(4, 34);
            this.TabPage_Eye.Name = "TabPage_Eye";
            this.TabPage_Eye.Padding = new System.Windows.Forms.Padding(3);
            this.TabPage_Eye.Size = new System.Drawing.Size(1000, 401);
            this.TabPage_Eye.TabIndex = 0;
            this.TabPage_Eye.Tag = "0";
            this.TabPage_Eye.Text = "眼科";
            // 
            // TabControl_Img
            // 
            this.TabControl_Img.Controls.Add(this.TabPage_Vision);
            this.TabControl_Img.Controls.Add(this.TabPage_Fundus);
            this.TabControl_Img.Controls.Add(this.TabPage_Anterior);
            this.TabControl_Img.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabControl_Img.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.TabControl_Img.Font = new System.Drawing.Font("微軟正黑體", 12.81675F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.TabControl_Img.ItemSize = new System.Drawing.Size(200, 30);
            this.TabControl_Img.Location = new System.Drawing.Point(143, 3);
            this.TabControl_Img.Margin = new System.Windows.Forms.Padding(1, 1, 1, 2);
            this.TabControl_Img.Name = "TabControl_Img";
            this.TabControl_Img.SelectedIndex = 0;
            this.TabControl_Img.Size = new System.Drawing.Size(854, 395);
            this.TabControl_Img.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.TabControl_Img.TabIndex = 14;
            this.TabControl_Img.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.TabControl_Img_DrawItem);
            // 
            // TabPage_Vision
            // 
            this.TabPage_Vision.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(32)))), ((int)(((byte)(43)))));
            this.TabPage_Vision.Controls.Add(this.Panel_Vision_MainRight);
            this.TabPage_Vision.Controls.Add(this.Panel_Vision_MainLeft);
            this.TabPage_Vision.ForeColor = System.Drawing.Color.White;
            this.TabPage_Vision.Location = new System.Drawing.Point(4, 34);
            this.TabPage_Vision.Name = "TabPage_Vision";
            this.TabPage_Vision.Padding = new System.Windows.Forms.Padding(3);
            this.TabPage_Vision.Size = new System.Drawing.Size(846, 357);
            this.TabPage_Vision.TabIndex = 3;
            this.TabPage_Vision.Text = "視力資料";
            // 
            // Panel_Vision_MainRight
            // 
            this.Panel_Vision_MainRight.Controls.Add(this.Panel_Vision_RightBottom);
            this.Panel_Vision_MainRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Vision_MainRight.Location = new System.Drawing.Point(280, 3);
            this.Panel_Vision_MainRight.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.Panel_Vision_MainRight.Name = "Panel_Vision_MainRight";
            this.Panel_Vision_MainRight.Size = new System.Drawing.Size(563, 351);
            this.Panel_Vision_MainRight.TabIndex = 2;
            // 
            // Panel_Vision_RightBottom
            // 
            this.Panel_Vision_RightBottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(32)))), ((int)(((byte)(43)))));
            this.Panel_Vision_RightBottom.Controls.Add(this.CheckBox_HaveDiabetes);
            this.Panel_Vision_RightBottom.Controls.Add(this.label2);
            this.Panel_Vision_RightBottom.Controls.Add(this.CheckBox_HaveHypertension);
            this.Panel_Vision_RightBottom.Controls.Add(this.label1);
            this.Panel_Vision_RightBottom.Controls.Add(this.panel5);
            this.Panel_Vision_RightBottom.Controls.Add(this.panel4);
            this.Panel_Vision_RightBottom.Controls.Add(this.panel2);
            this.Panel_Vision_RightBottom.Controls.Add(this.panel1);
            this.Panel_Vision_RightBottom.Controls.Add(this.Panel_VisionData);
            this.Panel_Vision_RightBottom.Dock = System.Windows.Forms.DockStyle.Left;
            this.Panel_Vision_RightBottom.ForeColor = System.Drawing.Color.White;
            this.Panel_Vision_RightBottom.Location = new System.Drawing.Point(0, 0);
            this.Panel_Vision_RightBottom.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.Panel_Vision_RightBottom.Name = "Panel_Vision_RightBottom";
            this.Panel_Vision_RightBottom.Size = new System.Drawing.Size(563, 351);
            this.Panel_Vision_RightBottom.TabIndex = 1;
            // 
            // CheckBox_HaveDiabetes
            // 
            this.CheckBox_HaveDiabetes.AutoSize = true;
            this.CheckBox_HaveDiabetes.Location = new System.Drawing.Point(402, 88);
            this.CheckBox_HaveDiabetes.Name = "CheckBox_HaveDiabetes";
            this.CheckBox_HaveDiabetes.Size = new System.Drawing.Size(15, 14);
            this.CheckBox_HaveDiabetes.TabIndex = 1;
            this.CheckBox_HaveDiabetes.UseVisualStyleBackColor = true;
            this.CheckBox_HaveDiabetes.Click += new System.EventHandler(this.CheckBox_HaveDiabetes_Click);
            // 
            // label2
            // 
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.Location = new System.Drawing.Point(371, 83);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(192, 40);
            this.label2.TabIndex = 21;
            // 
            // CheckBox_HaveHypertension
            // 
            this.CheckBox_HaveHypertension.AutoCheck = false;
            this.CheckBox_HaveHypertension.AutoSize = true;
            this.CheckBox_HaveHypertension.Location = new System.Drawing.Point(402, 56);
            this.CheckBox_HaveHypertension.Name = "CheckBox_HaveHypertension";
            this.CheckBox_HaveHypertension.Size = new System.Drawing.Size(15, 14);
            this.CheckBox_HaveHypertension.TabIndex = 0;
            this.CheckBox_HaveHypertension.UseVisualStyleBackColor = true;
            this.CheckBox_HaveHypertension.Click += new System.EventHandler(this.CheckBox_HaveHypertension_Click);
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Location = new System.Drawing.Point(371, 43);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(192, 40);
            this.label1.TabIndex = 20;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.SystemColors.ControlDark;
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(371, 42);
            this.panel5.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(192, 1);
            this.panel5.TabIndex = 19;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.SystemColors.ControlDark;
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(371, 41);
            this.panel4.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(192, 1);
            this.panel4.TabIndex = 18;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Controls.Add(this.Label_History);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(371, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(192, 41);
            this.panel2.TabIndex = 17;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.SystemColors.ControlDark;
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(191, 40);
            this.panel3.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1, 1);
            this.panel3.TabIndex = 0;
            // 
            // Label_History
            // 
            this.Label_History.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(32)))), ((int)(((byte)(43)))));
            this.Label_History.Dock = System.Windows.Forms.DockStyle.Left;
            this.Label_History.ForeColor = System.Drawing.Color.White;
            this.Label_History.Location = new System.Drawing.Point(0, 0);
            this.Label_History.Margin = new System.Windows.Forms.Padding(3);
            this.Label_History.Name = "Label_History";
            this.Label_History.Size = new System.Drawing.Size(191, 41);
            this.Label_History.TabIndex = 0;
            this.Label_History.Text = "病史";
            this.Label_History.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.ControlDark;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(370, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1, 351);
            this.panel1.TabIndex = 16;
            // 
            // Panel_VisionData
            // 
            this.Panel_VisionData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(32)))), ((int)(((byte)(43)))));
            this.Panel_VisionData.Controls.Add(this.TextBox_LeftMemo);
            this.Panel_VisionData.Controls.Add(this.TextBox_RightMemo);
            this.Panel_VisionData.Controls.Add(this.Panel_Pressure);
            this.Panel_VisionData.Controls.Add(this.Panel_Astigmatism);
            this.Panel_VisionData.Controls.Add(this.Panel_Diopter);
            this.Panel_VisionData.Controls.Add(this.Panel_BCVA);
            this.Panel_VisionData.Controls.Add(this.Panel_Vision_RightTop);
            this.Panel_VisionData.Dock = System.Windows.Forms.DockStyle.Left;
            this.Panel_VisionData.Location = new System.Drawing.Point(0, 0);
            this.Panel_VisionData.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.Panel_VisionData.Name = "Panel_VisionData";
            this.Panel_VisionData.Size = new System.Drawing.Size(370, 351);
            this.Panel_VisionData.TabIndex = 0;
            // 
            // TextBox_LeftMemo
            // 
            this.TextBox_LeftMemo.Location = new System.Drawing.Point(337, 209);
            this.TextBox_LeftMemo.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.TextBox_LeftMemo.Multiline = true;
            this.TextBox_LeftMemo.Name = "TextBox_LeftMemo";
            this.TextBox_LeftMemo.Size = new System.Drawing.Size(19, 67);
            this.TextBox_LeftMemo.TabIndex = 4;
            this.TextBox_LeftMemo.Visible = false;
            this.TextBox_LeftMemo.Leave += new System.EventHandler(this.TextBox_Vision_Leave);
            // 
            // TextBox_RightMemo
            // 
            this.TextBox_RightMemo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(58)))), ((int)(((byte)(71)))));
            this.TextBox_RightMemo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextBox_RightMemo.ForeColor = System.Drawing.Color.White;
            this.TextBox_RightMemo.Location = new System.Drawing.Point(36, 209);
            this.TextBox_RightMemo.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.TextBox_RightMemo.Multiline = true;
            this.TextBox_RightMemo.Name = "TextBox_RightMemo";
            this.TextBox_RightMemo.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.TextBox_RightMemo.Size = new System.Drawing.Size(291, 100);
            this.TextBox_RightMemo.TabIndex = 1;
            this.TextBox_RightMemo.Leave += new System.EventHandler(this.TextBox_Vision_Leave);
            // 
            // Panel_Pressure
            // 
            this.Panel_Pressure.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(32)))), ((int)(((byte)(43)))));
            this.Panel_Pressure.Controls.Add(this.TextBox_LeftPressure);
            this.Panel_Pressure.Controls.Add(this.TextBox_RightPressure);
            this.Panel_Pressure.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel_Pressure.ForeColor = System.Drawing.Color.White;
            this.Panel_Pressure.Location = new System.Drawing.Point(0, 165);
            this.Panel_Pressure.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.Panel_Pressure.Name = "Panel_Pressure";
            this.Panel_Pressure.Size = new System.Drawing.Size(370, 41);
            this.Panel_Pressure.TabIndex = 3;
            // 
            // TextBox_LeftPressure
            // 
            this.TextBox_LeftPressure.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(58)))), ((int)(((byte)(71)))));
            this.TextBox_LeftPressure.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextBox_LeftPressure.ForeColor = System.Drawing.Color.White;
            this.TextBox_LeftPressure.Location = new System.Drawing.Point(205, 4);
            this.TextBox_LeftPressure.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.TextBox_LeftPressure.MaxLength = 5;
            this.TextBox_LeftPressure.Name = "TextBox_LeftPressure";
            this.TextBox_LeftPressure.Size = new System.Drawing.Size(122, 23);
            this.TextBox_LeftPressure.TabIndex = 9;
            this.TextBox_LeftPressure.Leave += new System.EventHandler(this.TextBox_Vision_Leave);
            // 
            // TextBox_RightPressure
            // 
            this.TextBox_RightPressure.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(58)))), ((int)(((byte)(71)))));
            this.TextBox_RightPressure.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextBox_RightPressure.ForeColor = System.Drawing.Color.White;
            this.TextBox_RightPressure.Location = new System.Drawing.Point(37, 5);
            this.TextBox_RightPressure.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.TextBox_RightPressure.MaxLength = 5;
            this.TextBox_RightPressure.Name = "TextBox_RightPressure";
            this.TextBox_RightPressure.Size = new System.Drawing.Size(122, 23);
            this.TextBox_RightPressure.TabIndex = 1;
            this.TextBox_RightPressure.Leave += new System.EventHandler(this.TextBox_Vision_Leave);
            // 
            // Panel_Astigmatism
            // 
            this.Panel_Astigmatism.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(32)))), ((int)(((byte)(43)))));
            this.Panel_Astigmatism.Controls.Add(this.TextBox_LeftAstigmatism);
            this.Panel_Astigmatism.Controls.Add(this.TextBox_RightAstigmatism);
            this.Panel_Astigmatism.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel_Astigmatism.Location = new System.Drawing.Point(0, 124);
            this.Panel_Astigmatism.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.Panel_Astigmatism.Name = "Panel_Astigmatism";
            this.Panel_Astigmatism.Size = new System.Drawing.Size(370, 41);
            this.Panel_Astigmatism.TabIndex = 2;
            // 
            // TextBox_LeftAstigmatism
            // 
            this.TextBox_LeftAstigmatism.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(58)))), ((int)(((byte)(71)))));
            this.TextBox_LeftAstigmatism.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextBox_LeftAstigmatism.ForeColor = System.Drawing.Color.White;
            this.TextBox_LeftAstigmatism.Location = new System.Drawing.Point(205, 4);
            this.TextBox_LeftAstigmatism.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.TextBox_LeftAstigmatism.MaxLength = 5;
            this.TextBox_LeftAstigmatism.Name = "TextBox_LeftAstigmatism";
            this.TextBox_LeftAstigmatism.Size = new System.Drawing.Size(122, 23);
            this.TextBox_LeftAstigmatism.TabIndex = 8;
            this.TextBox_LeftAstigmatism.Leave += new System.EventHandler(this.TextBox_Vision_Leave);
            // 
            // TextBox_RightAstigmatism
            // 
            this.TextBox_RightAstigmatism.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(58)))), ((int)(((byte)(71)))));
            this.TextBox_RightAstigmatism.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextBox_RightAstigmatism.ForeColor = System.Drawing.Color.White;
            this.TextBox_RightAstigmatism.Location = new System.Drawing.Point(37, 4);
            this.TextBox_RightAstigmatism.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.TextBox_RightAstigmatism.MaxLength = 5;
            this.TextBox_RightAstigmatism.Name = "TextBox_RightAstigmatism";
            this.TextBox_RightAstigmatism.Size = new System.Drawing.Size(122, 23);
            this.TextBox_RightAstigmatism.TabIndex = 1;
            this.TextBox_RightAstigmatism.Leave += new System.EventHandler(this.TextBox_Vision_Leave);
            // 
            // Panel_Diopter
            // 
            this.Panel_Diopter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(32)))), ((int)(((byte)(43)))));
            this.Panel_Diopter.Controls.Add(this.TextBox_Leftdiopter);
            this.Panel_Diopter.Controls.Add(this.TextBox_Rightdiopter);
            this.Panel_Diopter.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel_Diopter.Location = new System.Drawing.Point(0, 83);
            this.Panel_Diopter.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.Panel_Diopter.Name = "Panel_Diopter";
            this.Panel_Diopter.Size = new System.Drawing.Size(370, 41);
            this.Panel_Diopter.TabIndex = 1;
            // 
            // TextBox_Leftdiopter
            // 
            this.TextBox_Leftdiopter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(58)))), ((int)(((byte)(71)))));
            this.TextBox_Leftdiopter.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextBox_Leftdiopter.ForeColor = System.Drawing.Color.White;
            this.TextBox_Leftdiopter.Location = new System.Drawing.Point(205, 4);
            this.TextBox_Leftdiopter.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.TextBox_Leftdiopter.MaxLength = 5;
            this.TextBox_Leftdiopter.Name = "TextBox_Leftdiopter";
            this.TextBox_Leftdiopter.Size = new System.Drawing.Size(122, 23);
            this.TextBox_Leftdiopter.TabIndex = 4;
            this.TextBox_Leftdiopter.Leave += new System.EventHandler(this.TextBox_Vision_Leave);
            // 
            // TextBox_Rightdiopter
            // 
            this.TextBox_Rightdiopter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(58)))), ((int)(((byte)(71)))));
            this.TextBox_Rightdiopter.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextBox_Rightdiopter.ForeColor = System.Drawing.Color.White;
            this.TextBox_Rightdiopter.Location = new System.Drawing.Point(37, 4);
            this.TextBox_Rightdiopter.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.TextBox_Rightdiopter.MaxLength = 5;
            this.TextBox_Rightdiopter.Name = "TextBox_Rightdiopter";
            this.TextBox_Rightdiopter.Size = new System.Drawing.Size(122, 23);
            this.TextBox_Rightdiopter.TabIndex = 1;
            this.TextBox_Rightdiopter.Leave += new System.EventHandler(this.TextBox_Vision_Leave);
            // 
            // Panel_BCVA
            // 
            this.Panel_BCVA.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(32)))), ((int)(((byte)(43)))));
            this.Panel_BCVA.Controls.Add(this.TextBox_LeftBCVA);
            this.Panel_BCVA.Controls.Add(this.TextBox_RightBCVA);
            this.Panel_BCVA.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel_BCVA.Location = new System.Drawing.Point(0, 42);
            this.Panel_BCVA.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.Panel_BCVA.Name = "Panel_BCVA";
            this.Panel_BCVA.Size = new System.Drawing.Size(370, 41);
            this.Panel_BCVA.TabIndex = 0;
            // 
            // TextBox_LeftBCVA
            // 
            this.TextBox_LeftBCVA.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(58)))), ((int)(((byte)(71)))));
            this.TextBox_LeftBCVA.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextBox_LeftBCVA.ForeColor = System.Drawing.Color.White;
            this.TextBox_LeftBCVA.Location = new System.Drawing.Point(205, 4);
            this.TextBox_LeftBCVA.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.TextBox_LeftBCVA.MaxLength = 5;
            this.TextBox_LeftBCVA.Name = "TextBox_LeftBCVA";
            this.TextBox_LeftBCVA.Size = new System.Drawing.Size(122, 23);
            this.TextBox_LeftBCVA.TabIndex = 7;
            this.TextBox_LeftBCVA.Leave += new System.EventHandler(this.TextBox_Vision_Leave);
            // 
            // TextBox_RightBCVA
            // 
            this.TextBox_RightBCVA.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(58)))), ((int)(((byte)(71)))));
            this.TextBox_RightBCVA.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextBox_RightBCVA.ForeColor = System.Drawing.Color.White;
            this.TextBox_RightBCVA.Location = new System.Drawing.Point(37, 4);
            this.TextBox_RightBCVA.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.TextBox_RightBCVA.MaxLength = 5;
            this.TextBox_RightBCVA.Name = "TextBox_RightBCVA";
            this.TextBox_RightBCVA.Size = new System.Drawing.Size(122, 23);
            this.TextBox_RightBCVA.TabIndex = 0;
            this.TextBox_RightBCVA.TextChanged += new System.EventHandler(this.TextBox_RightBCVA_TextChanged);
            this.TextBox_RightBCVA.Leave += new System.EventHandler(this.TextBox_Vision_Leave);
            // 
            // Panel_Vision_RightTop
            // 
            this.Panel_Vision_RightTop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(32)))), ((int)(((byte)(43)))));
            this.Panel_Vision_RightTop.Controls.Add(this.Label_VisionOS);
            this.Panel_Vision_RightTop.Controls.Add(this.Label_VisionOD);
            this.Panel_Vision_RightTop.Controls.Add(this.Panel_Seperate18);
            this.Panel_Vision_RightTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel_Vision_RightTop.Location = new System.Drawing.Point(0, 0);
            this.Panel_Vision_RightTop.Name = "Panel_Vision_RightTop";
            this.Panel_Vision_RightTop.Size = new System.Drawing.Size(370, 42);
            this.Panel_Vision_RightTop.TabIndex = 0;
            // 
            // Label_VisionOS
            // 
            this.Label_VisionOS.Dock = System.Windows.Forms.DockStyle.Left;
            this.Label_VisionOS.ForeColor = System.Drawing.Color.White;
            this.Label_VisionOS.Location = new System.Drawing.Point(203, 0);
            this.Label_VisionOS.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.Label_VisionOS.Name = "Label_VisionOS";
            this.Label_VisionOS.Size = new System.Drawing.Size(132, 41);
            this.Label_VisionOS.TabIndex = 1;
            this.Label_VisionOS.Text = "Left Eye (OS)";
            this.Label_VisionOS.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label_VisionOD
            // 
            this.Label_VisionOD.Dock = System.Windows.Forms.DockStyle.Left;
            this.Label_VisionOD.ForeColor = System.Drawing.Color.White;
            this.Label_VisionOD.Location = new System.Drawing.Point(0, 0);
            this.Label_VisionOD.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.Label_VisionOD.Name = "Label_VisionOD";
            this.Label_VisionOD.Size = new System.Drawing.Size(203, 41);
            this.Label_VisionOD.TabIndex = 0;
            this.Label_VisionOD.Text = "Right Eye (OD)";
            this.Label_VisionOD.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Panel_Seperate18
            // 
            this.Panel_Seperate18.BackColor = System.Drawing.SystemColors.ControlDark;
            this.Panel_Seperate18.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Panel_Seperate18.Location = new System.Drawing.Point(0, 41);
            this.Panel_Seperate18.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.Panel_Seperate18.Name = "Panel_Seperate18";
            this.Panel_Seperate18.Size = new System.Drawing.Size(370, 1);
            this.Panel_Seperate18.TabIndex = 0;
            // 
            // Panel_Vision_MainLeft
            // 
            this.Panel_Vision_MainLeft.Controls.Add(this.Panel_Vision_LeftBottom);
            this.Panel_Vision_MainLeft.Controls.Add(this.Panel_Vision_LeftTop);
            this.Panel_Vision_MainLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.Panel_Vision_MainLeft.Location = new System.Drawing.Point(3, 3);
            this.Panel_Vision_MainLeft.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.Panel_Vision_MainLeft.Name = "Panel_Vision_MainLeft";
            this.Panel_Vision_MainLeft.Size = new System.Drawing.Size(277, 351);
            this.Panel_Vision_MainLeft.TabIndex = 1;
            // 
            // Panel_Vision_LeftBottom
            // 
            this.Panel_Vision_LeftBottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(32)))), ((int)(((byte)(43)))));
            this.Panel_Vision_LeftBottom.Controls.Add(this.Label_VisionMemo);
            this.Panel_Vision_LeftBottom.Controls.Add(this.Label_Pressure);
            this.Panel_Vision_LeftBottom.Controls.Add(this.Label_Astigmatism);
            this.Panel_Vision_LeftBottom.Controls.Add(this.Label_Diopter);
            this.Panel_Vision_LeftBottom.Controls.Add(this.Label_BCVA);
            this.Panel_Vision_LeftBottom.Controls.Add(this.Panel_Seperate11);
            this.Panel_Vision_LeftBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Vision_LeftBottom.Location = new System.Drawing.Point(0, 42);
            this.Panel_Vision_LeftBottom.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.Panel_Vision_LeftBottom.Name = "Panel_Vision_LeftBottom";
            this.Panel_Vision_LeftBottom.Size = new System.Drawing.Size(277, 309);
            this.Panel_Vision_LeftBottom.TabIndex = 1;
            // 
            // Label_VisionMemo
            // 
            this.Label_VisionMemo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(32)))), ((int)(((byte)(43)))));
            this.Label_VisionMemo.Dock = System.Windows.Forms.DockStyle.Top;
            this.Label_VisionMemo.ForeColor = System.Drawing.Color.White;
            this.Label_VisionMemo.Location = new System.Drawing.Point(0, 164);
            this.Label_VisionMemo.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.Label_VisionMemo.Name = "Label_VisionMemo";
            this.Label_VisionMemo.Size = new System.Drawing.Size(276, 77);
            this.Label_VisionMemo.TabIndex = 13;
            this.Label_VisionMemo.Text = "memo";
            this.Label_VisionMemo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label_Pressure
            // 
            this.Label_Pressure.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(32)))), ((int)(((byte)(43)))));
            this.Label_Pressure.Dock = System.Windows.Forms.DockStyle.Top;
            this.Label_Pressure.ForeColor = System.Drawing.Color.White;
            this.Label_Pressure.Location = new System.Drawing.Point(0, 123);
            this.Label_Pressure.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.Label_Pressure.Name = "Label_Pressure";
            this.Label_Pressure.Size = new System.Drawing.Size(276, 41);
            this.Label_Pressure.TabIndex = 9;
            this.Label_Pressure.Text = "Intraocular pressure (mmHg)";
            this.Label_Pressure.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label_Astigmatism
            // 
            this.Label_Astigmatism.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(32)))), ((int)(((byte)(43)))));
            this.Label_Astigmatism.Dock = System.Windows.Forms.DockStyle.Top;
            this.Label_Astigmatism.ForeColor = System.Drawing.Color.White;
            this.Label_Astigmatism.Location = new System.Drawing.Point(0, 82);
            this.Label_Astigmatism.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.Label_Astigmatism.Name = "Label_Astigmatism";
            this.Label_Astigmatism.Size = new System.Drawing.Size(276, 41);
            this.Label_Astigmatism.TabIndex = 8;
            this.Label_Astigmatism.Text = "Astigmatism (D)";
            this.Label_Astigmatism.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label_Diopter
            // 
            this.Label_Diopter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(32)))), ((int)(((byte)(43)))));
            this.Label_Diopter.Dock = System.Windows.Forms.DockStyle.Top;
            this.Label_Diopter.ForeColor = System.Drawing.Color.White;
            this.Label_Diopter.Location = new System.Drawing.Point(0, 41);
            this.Label_Diopter.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.Label_Diopter.Name = "Label_Diopter";
            this.Label_Diopter.Size = new System.Drawing.Size(276, 41);
            this.Label_Diopter.TabIndex = 7;
            this.Label_Diopter.Text = "Diopter (D)";
            this.Label_Diopter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label_BCVA
            // 
            this.Label_BCVA.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(32)))), ((int)(((byte)(43)))));
            this.Label_BCVA.Dock = System.Windows.Forms.DockStyle.Top;
            this.Label_BCVA.ForeColor = System.Drawing.Color.White;
            this.Label_BCVA.Location = new System.Drawing.Point(0, 0);
            this.Label_BCVA.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.Label_BCVA.Name = "Label_BCVA";
            this.Label_BCVA.Size = new System.Drawing.Size(276, 41);
            this.Label_BCVA.TabIndex = 6;
            this.Label_BCVA.Text = "B.C.V.A.";
            this.Label_BCVA.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Panel_Seperate11
            // 
            this.Panel_Seperate11.BackColor = System.Drawing.SystemColors.ControlDark;
            this.Panel_Seperate11.Dock = System.Windows.Forms.DockStyle.Right;
            this.Panel_Seperate11.Location = new System.Drawing.Point(276, 0);
            this.Panel_Seperate11.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.Panel_Seperate11.Name = "Panel_Seperate11";
            this.Panel_Seperate11.Size = new System.Drawing.Size(1, 309);
            this.Panel_Seperate11.TabIndex = 0;
            // 
            // Panel_Vision_LeftTop
            // 
            this.Panel_Vision_LeftTop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(32)))), ((int)(((byte)(43)))));
            this.Panel_Vision_LeftTop.Controls.Add(this.Panel_Seperate12);
            this.Panel_Vision_LeftTop.Controls.Add(this.Panel_Seperate10);
            this.Panel_Vision_LeftTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel_Vision_LeftTop.Location = new System.Drawing.Point(0, 0);
            this.Panel_Vision_LeftTop.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.Panel_Vision_LeftTop.Name = "Panel_Vision_LeftTop";
            this.Panel_Vision_LeftTop.Size = new System.Drawing.Size(277, 42);
            this.Panel_Vision_LeftTop.TabIndex = 0;
            // 
            // Panel_Seperate12
            // 
            this.Panel_Seperate12.BackColor = System.Drawing.SystemColors.ControlDark;
            this.Panel_Seperate12.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Panel_Seperate12.Location = new System.Drawing.Point(0, 41);
            this.Panel_Seperate12.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.Panel_Seperate12.Name = "Panel_Seperate12";
            this.Panel_Seperate12.Size = new System.Drawing.Size(276, 1);
            this.Panel_Seperate12.TabIndex = 1;
            // 
            // Panel_Seperate10
            // 
            this.Panel_Seperate10.BackColor = System.Drawing.SystemColors.ControlDark;
            this.Panel_Seperate10.Dock = System.Windows.Forms.DockStyle.Right;
            this.Panel_Seperate10.Location = new System.Drawing.Point(276, 0);
            this.Panel_Seperate10.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.Panel_Seperate10.Name = "Panel_Seperate10";
            this.Panel_Seperate10.Size = new System.Drawing.Size(1, 42);
            this.Panel_Seperate10.TabIndex = 0;
            // 
            // TabPage_Fundus
            // 
            this.TabPage_Fundus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(32)))), ((int)(((byte)(43)))));
            this.TabPage_Fundus.Controls.Add(this.Panel_Fundus_Right);
            this.TabPage_Fundus.Controls.Add(this.Panel_Fundus_Seperate);
            this.TabPage_Fundus.Controls.Add(this.Panel_Fundus_Left);
            this.TabPage_Fundus.ForeColor = System.Drawing.Color.White;
            this.TabPage_Fundus.Location = new System.Drawing.Point(4, 34);
            this.TabPage_Fundus.Name = "TabPage_Fundus";
            this.TabPage_Fundus.Padding = new System.Windows.Forms.Padding(3);
            this.TabPage_Fundus.Size = new System.Drawing.Size(846, 357);
            this.TabPage_Fundus.TabIndex = 4;
            this.TabPage_Fundus.Text = "眼底部影像";
            this.TabPage_Fundus.SizeChanged += new System.EventHandler(this.TabPage_Fundus_SizeChanged);
            // 
            // Panel_Fundus_Right
            // 
            this.Panel_Fundus_Right.Controls.Add(this.FlowLayoutPanel_Fundus_Right);
            this.Panel_Fundus_Right.Controls.Add(this.Label_Fundus_Right);
            this.Panel_Fundus_Right.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Fundus_Right.Location = new System.Drawing.Point(3, 3);
            this.Panel_Fundus_Right.Name = "Panel_Fundus_Right";
            this.Panel_Fundus_Right.Size = new System.Drawing.Size(438, 351);
            this.Panel_Fundus_Right.TabIndex = 18;
            // 
            // FlowLayoutPanel_Fundus_Right
            // 
            this.FlowLayoutPanel_Fundus_Right.AutoScroll = true;
            this.FlowLayoutPanel_Fundus_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(58)))), ((int)(((byte)(71)))));
            this.FlowLayoutPanel_Fundus_Right.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FlowLayoutPanel_Fundus_Right.Location = new System.Drawing.Point(0, 30);
            this.FlowLayoutPanel_Fundus_Right.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.FlowLayoutPanel_Fundus_Right.Name = "FlowLayoutPanel_Fundus_Right";
            this.FlowLayoutPanel_Fundus_Right.Size = new System.Drawing.Size(438, 321);
            this.FlowLayoutPanel_Fundus_Right.TabIndex = 16;
            // 
            // Label_Fundus_Right
            // 
            this.Label_Fundus_Right.Dock = System.Windows.Forms.DockStyle.Top;
            this.Label_Fundus_Right.Location = new System.Drawing.Point(0, 0);
            this.Label_Fundus_Right.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.Label_Fundus_Right.Name = "Label_Fundus_Right";
            this.Label_Fundus_Right.Size = new System.Drawing.Size(438, 30);
            this.Label_Fundus_Right.TabIndex = 15;
            this.Label_Fundus_Right.Text = "影像張數";
            this.Label_Fundus_Right.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Panel_Fundus_Seperate
            // 
            this.Panel_Fundus_Seperate.Dock = System.Windows.Forms.DockStyle.Right;
            this.Panel_Fundus_Seperate.Location = new System.Drawing.Point(441, 3);
            this.Panel_Fundus_Seperate.Name = "Panel_Fundus_Seperate";
            this.Panel_Fundus_Seperate.Size = new System.Drawing.Size(10, 351);
            this.Panel_Fundus_Seperate.TabIndex = 17;
            // 
            // Panel_Fundus_Left
            // 
            this.Panel_Fundus_Left.Controls.Add(this.FlowLayoutPanel_Fundus_Left);
            this.Panel_Fundus_Left.Controls.Add(this.Label_Fundus_Left);
            this.Panel_Fundus_Left.Dock = System.Windows.Forms.DockStyle.Right;
            this.Panel_Fundus_Left.Location = new System.Drawing.Point(451, 3);
            this.Panel_Fundus_Left.Name = "Panel_Fundus_Left";
            this.Panel_Fundus_Left.Size = new System.Drawing.Size(392, 351);
            this.Panel_Fundus_Left.TabIndex = 16;
            // 
            // FlowLayoutPanel_Fundus_Left
            // 
            this.FlowLayoutPanel_Fundus_Left.AutoScroll = true;
            this.FlowLayoutPanel_Fundus_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(58)))), ((int)(((byte)(71)))));
            this.FlowLayoutPanel_Fundus_Left.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FlowLayoutPanel_Fundus_Left.Location = new System.Drawing.Point(0, 30);
            this.FlowLayoutPanel_Fundus_Left.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.FlowLayoutPanel_Fundus_Left.Name = "FlowLayoutPanel_Fundus_Left";
            this.FlowLayoutPanel_Fundus_Left.Size = new System.Drawing.Size(392, 321);
            this.FlowLayoutPanel_Fundus_Left.TabIndex = 16;
            // 
            // Label_Fundus_Left
            // 
            this.Label_Fundus_Left.Dock = System.Windows.Forms.DockStyle.Top;
            this.Label_Fundus_Left.Location = new System.Drawing.Point(0, 0);
            this.Label_Fundus_Left.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.Label_Fundus_Left.Name = "Label_Fundus_Left";
            this.Label_Fundus_Left.Size = new System.Drawing.Size(392, 30);
            this.Label_Fundus_Left.TabIndex = 15;
            this.Label_Fundus_Left.Text = "影像張數";
            this.Label_Fundus_Left.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TabPage_Anterior
            // 
            this.TabPage_Anterior.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(32)))), ((int)(((byte)(43)))));
            this.TabPage_Anterior.Controls.Add(this.Panel_Anterior_Right);
            this.TabPage_Anterior.Controls.Add(this.Panel_Anterior_Seperate);
            this.TabPage_Anterior.Controls.Add(this.Panel_Anterior_Left);
            this.TabPage_Anterior.ForeColor = System.Drawing.Color.White;
            this.TabPage_Anterior.Location = new System.Drawing.Point(4, 34);
            this.TabPage_Anterior.Name = "TabPage_Anterior";
            this.TabPage_Anterior.Padding = new System.Windows.Forms.Padding(3);
            this.TabPage_Anterior.Size = new System.Drawing.Size(846, 357);
            this.TabPage_Anterior.TabIndex = 5;
            this.TabPage_Anterior.Text = "眼前部影像";
            this.TabPage_Anterior.SizeChanged += new System.EventHandler(this.TabPage_Anterior_SizeChanged);
            // 
            // Panel_Anterior_Right
            // 
            this.Panel_Anterior_Right.Controls.Add(this.FlowLayoutPanel_Anterior_Right);
            this.Panel_Anterior_Right.Controls.Add(this.Label_Anterior_Right);
            this.Panel_Anterior_Right.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Anterior_Right.Location = new System.Drawing.Point(3, 3);
            this.Panel_Anterior_Right.Name = "Panel_Anterior_Right";
            this.Panel_Anterior_Right.Size = new System.Drawing.Size(438, 351);
            this.Panel_Anterior_Right.TabIndex = 19;
            // 
            // FlowLayoutPanel_Anterior_Right
            // 
            this.FlowLayoutPanel_Anterior_Right.AutoScroll = true;
            this.FlowLayoutPanel_Anterior_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(58)))), ((int)(((byte)(71)))));
            this.FlowLayoutPanel_Anterior_Right.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FlowLayoutPanel_Anterior_Right.Location = new System.Drawing.Point(0, 30);
            this.FlowLayoutPanel_Anterior_Right.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.FlowLayoutPanel_Anterior_Right.Name = "FlowLayoutPanel_Anterior_Right";
            this.FlowLayoutPanel_Anterior_Right.Size = new System.Drawing.Size(438, 321);
            this.FlowLayoutPanel_Anterior_Right.TabIndex = 16;
            // 
            // Label_Anterior_Right
            // 
            this.Label_Anterior_Right.Dock = System.Windows.Forms.DockStyle.Top;
            this.Label_Anterior_Right.Location = new System.Drawing.Point(0, 0);
            this.Label_Anterior_Right.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.Label_Anterior_Right.Name = "Label_Anterior_Right";
            this.Label_Anterior_Right.Size = new System.Drawing.Size(438, 30);
            this.Label_Anterior_Right.TabIndex = 15;
            this.Label_Anterior_Right.Text = "影像張數";
            this.Label_Anterior_Right.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Panel_Anterior_Seperate
            // 
            this.Panel_Anterior_Seperate.Dock = System.Windows.Forms.DockStyle.Right;
            this.Panel_Anterior_Seperate.Location = new System.Drawing.Point(441, 3);
            this.Panel_Anterior_Seperate.Name = "Panel_Anterior_Seperate";
            this.Panel_Anterior_Seperate.Size = new System.Drawing.Size(10, 351);
            this.Panel_Anterior_Seperate.TabIndex = 18;
            // 
            // Panel_Anterior_Left
            // 
            this.Panel_Anterior_Left.Controls.Add(this.FlowLayoutPanel_Anterior_Left);
            this.Panel_Anterior_Left.Controls.Add(this.Label_Anterior_Left);
            this.Panel_Anterior_Left.Dock = System.Windows.Forms.DockStyle.Right;
            this.Panel_Anterior_Left.Location = new System.Drawing.Point(451, 3);
            this.Panel_Anterior_Left.Name = "Panel_Anterior_Left";
            this.Panel_Anterior_Left.Size = new System.Drawing.Size(392, 351);
            this.Panel_Anterior_Left.TabIndex = 17;
            // 
            // FlowLayoutPanel_Anterior_Left
            // 
            this.FlowLayoutPanel_Anterior_Left.AutoScroll = true;
            this.FlowLayoutPanel_Anterior_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(58)))), ((int)(((byte)(71)))));
            this.FlowLayoutPanel_Anterior_Left.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FlowLayoutPanel_Anterior_Left.Location = new System.Drawing.Point(0, 30);
            this.FlowLayoutPanel_Anterior_Left.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.FlowLayoutPanel_Anterior_Left.Name = "FlowLayoutPanel_Anterior_Left";
            this.FlowLayoutPanel_Anterior_Left.Size = new System.Drawing.Size(392, 321);
            this.FlowLayoutPanel_Anterior_Left.TabIndex = 16;
            // 
            // Label_Anterior_Left
            // 
            this.Label_Anterior_Left.Dock = System.Windows.Forms.DockStyle.Top;
            this.Label_Anterior_Left.Location = new System.Drawing.Point(0, 0);
            this.Label_Anterior_Left.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.Label_Anterior_Left.Name = "Label_Anterior_Left";
            this.Label_Anterior_Left.Size = new System.Drawing.Size(392, 30);
            this.Label_Anterior_Left.TabIndex = 15;
            this.Label_Anterior_Left.Text = "影像張數";
            this.Label_Anterior_Left.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Panel_Seperate16
            // 
            this.Panel_Seperate16.BackColor = System.Drawing.SystemColors.ControlDark;
            this.Panel_Seperate16.Dock = System.Windows.Forms.DockStyle.Left;
            this.Panel_Seperate16.Location = new System.Drawing.Point(142, 3);
            this.Panel_Seperate16.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.Panel_Seperate16.Name = "Panel_Seperate16";
            this.Panel_Seperate16.Size = new System.Drawing.Size(1, 395);
            this.Panel_Seperate16.TabIndex = 7;
            // 
            // Panel_Date_Eye
            // 
            this.Panel_Date_Eye.BackColor = System.Drawing.SystemColors.Control;
            this.Panel_Date_Eye.Controls.Add(this.ListView_Date_Eye);
            this.Panel_Date_Eye.Controls.Add(this.Panel_Seperate5);
            this.Panel_Date_Eye.Dock = System.Windows.Forms.DockStyle.Left;
            this.Panel_Date_Eye.Location = new System.Drawing.Point(3, 3);
            this.Panel_Date_Eye.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.Panel_Date_Eye.Name = "Panel_Date_Eye";
            this.Panel_Date_Eye.Size = new System.Drawing.Size(139, 395);
            this.Panel_Date_Eye.TabIndex = 3;
            // 
            // ListView_Date_Eye
            // 
            this.ListView_Date_Eye.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListView_Date_Eye.Font = new System.Drawing.Font("微軟正黑體", 12.81675F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ListView_Date_Eye.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.ListView_Date_Eye.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1});
            this.ListView_Date_Eye.Location = new System.Drawing.Point(0, 0);
            this.ListView_Date_Eye.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ListView_Date_Eye.Name = "ListView_Date_Eye";
            this.ListView_Date_Eye.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ListView_Date_Eye.Size = new System.Drawing.Size(138, 395);
            this.ListView_Date_Eye.TabIndex = 6;
            this.ListView_Date_Eye.UseCompatibleStateImageBehavior = false;
            this.ListView_Date_Eye.View = System.Windows.Forms.View.Details;
            this.ListView_Date_Eye.Click += new System.EventHandler(this.ListView_Date_Eye_Click);
            // 
            // Panel_Seperate5
            // 
            this.Panel_Seperate5.BackColor = System.Drawing.SystemColors.ControlDark;
            this.Panel_Seperate5.Dock = System.Windows.Forms.DockStyle.Right;
            this.Panel_Seperate5.Location = new System.Drawing.Point(138, 0);
            this.Panel_Seperate5.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.Panel_Seperate5.Name = "Panel_Seperate5";
            this.Panel_Seperate5.Size = new System.Drawing.Size(1, 395);
            this.Panel_Seperate5.TabIndex = 0;
            // 
            // TabPage_Skin
            // 
            this.TabPage_Skin.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage_Skin.Controls.Add(this.FlowLayoutPanel_SkinImg);
            this.TabPage_Skin.Controls.Add(this.Label_Count_Skin);
            this.TabPage_Skin.Controls.Add(this.Panel_Seperate13);
            this.TabPage_Skin.Controls.Add(this.Panel_Date_Skin);
            this.TabPage_Skin.ForeColor = System.Drawing.Color.White;
            this.TabPage_Skin.Location = new System.Drawing.Point(4, 34);
            this.TabPage_Skin.Margin = new System.Windows.Forms.Padding(0);
            this.TabPage_Skin.Name = "TabPage_Skin";
            this.TabPage_Skin.Size = new System.Drawing.Size(1000, 401);
            this.TabPage_Skin.TabIndex = 1;
            this.TabPage_Skin.Tag = "1";
            this.TabPage_Skin.Text = "皮膚科";
            // 
            // FlowLayoutPanel_SkinImg
            // 
            this.FlowLayoutPanel_SkinImg.AutoScroll = true;
            this.FlowLayoutPanel_SkinImg.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(58)))), ((int)(((byte)(71)))));
            this.FlowLayoutPanel_SkinImg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FlowLayoutPanel_SkinImg.Location = new System.Drawing.Point(140, 30);
            this.FlowLayoutPanel_SkinImg.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.FlowLayoutPanel_SkinImg.Name = "FlowLayoutPanel_SkinImg";
            this.FlowLayoutPanel_SkinImg.Size = new System.Drawing.Size(860, 371);
            this.FlowLayoutPanel_SkinImg.TabIndex = 12;
            // 
            // Label_Count_Skin
            // 
            this.Label_Count_Skin.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(32)))), ((int)(((byte)(43)))));
            this.Label_Count_Skin.Dock = System.Windows.Forms.DockStyle.Top;
            this.Label_Count_Skin.Location = new System.Drawing.Point(140, 0);
            this.Label_Count_Skin.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.Label_Count_Skin.Name = "Label_Count_Skin";
            this.Label_Count_Skin.Size = new System.Drawing.Size(860, 30);
            this.Label_Count_Skin.TabIndex = 11;
            this.Label_Count_Skin.Text = "影像張數";
            this.Label_Count_Skin.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Panel_Seperate13
            // 
            this.Panel_Seperate13.BackColor = System.Drawing.SystemColors.ControlDark;
            this.Panel_Seperate13.Dock = System.Windows.Forms.DockStyle.Left;
            this.Panel_Seperate13.Location = new System.Drawing.Point(139, 0);
            this.Panel_Seperate13.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.Panel_Seperate13.Name = "Panel_Seperate13";
            this.Panel_Seperate13.Size = new System.Drawing.Size(1, 401);
            this.Panel_Seperate13.TabIndex = 8;
            // 
            // Panel_Date_Skin
            // 
            this.Panel_Date_Skin.BackColor = System.Drawing.SystemColors.Control;
            this.Panel_Date_Skin.Controls.Add(this.ListView_Date_Skin);
            this.Panel_Date_Skin.Controls.Add(this.Panel_Seperate6);
            this.Panel_Date_Skin.Dock = System.Windows.Forms.DockStyle.Left;
            this.Panel_Date_Skin.Location = new System.Drawing.Point(0, 0);
            this.Panel_Date_Skin.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.Panel_Date_Skin.Name = "Panel_Date_Skin";
            this.Panel_Date_Skin.Size = new System.Drawing.Size(139, 401);
            this.Panel_Date_Skin.TabIndex = 3;
            // 
            // ListView_Date_Skin
            // 
            this.ListView_Date_Skin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListView_Date_Skin.Font = new System.Drawing.Font("微軟正黑體", 12.81675F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ListView_Date_Skin.Location = new System.Drawing.Point(0, 0);
            this.ListView_Date_Skin.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ListView_Date_Skin.Name = "ListView_Date_Skin";
            this.ListView_Date_Skin.Size = new System.Drawing.Size(138, 401);
            this.ListView_Date_Skin.TabIndex = 1;
            this.ListView_Date_Skin.UseCompatibleStateImageBehavior = false;
            this.ListView_Date_Skin.Click += new System.EventHandler(this.ListView_Date_Skin_Click);
            // 
            // Panel_Seperate6
            // 
            this.Panel_Seperate6.BackColor = System.Drawing.SystemColors.ControlDark;
            this.Panel_Seperate6.Dock = System.Windows.Forms.DockStyle.Right;
            this.Panel_Seperate6.Location = new System.Drawing.Point(138, 0);
            this.Panel_Seperate6.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.Panel_Seperate6.Name = "Panel_Seperate6";
            this.Panel_Seperate6.Size = new System.Drawing.Size(1, 401);
            this.Panel_Seperate6.TabIndex = 0;
            // 
            // TabPage_ENT
            // 
            this.TabPage_ENT.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage_ENT.Controls.Add(this.TabControl_ENT);
            this.TabPage_ENT.Controls.Add(this.Panel_Seperate14);
            this.TabPage_ENT.Controls.Add(this.Panel_Date_ENT);
            this.TabPage_ENT.ForeColor = System.Drawing.Color.White;
            this.TabPage_ENT.Location = new System.Drawing.Point(4, 34);
            this.TabPage_ENT.Name = "TabPage_ENT";
            this.TabPage_ENT.Padding = new System.Windows.Forms.Padding(3);
            this.TabPage_ENT.Size = new System.Drawing.Size(1000, 401);
            this.TabPage_ENT.TabIndex = 2;
            this.TabPage_ENT.Tag = "2";
            this.TabPage_ENT.Text = "耳鼻喉科";
            // 
            // TabControl_ENT
            // 
            this.TabControl_ENT.Controls.Add(this.TabPage_Ear);
            this.TabControl_ENT.Controls.Add(this.TabPage_Nose);
            this.TabControl_ENT.Controls.Add(this.TabPage_Throat);
            this.TabControl_ENT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabControl_ENT.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.TabControl_ENT.Font = new System.Drawing.Font("微軟正黑體", 12.81675F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.TabControl_ENT.ItemSize = new System.Drawing.Size(150, 30);
            this.TabControl_ENT.Location = new System.Drawing.Point(143, 3);
            this.TabControl_ENT.Margin = new System.Windows.Forms.Padding(1, 1, 1, 2);
            this.TabControl_ENT.Multiline = true;
            this.TabControl_ENT.Name = "TabControl_ENT";
            this.TabControl_ENT.SelectedIndex = 0;
            this.TabControl_ENT.Size = new System.Drawing.Size(854, 395);
            this.TabControl_ENT.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.TabControl_ENT.TabIndex = 15;
            this.TabControl_ENT.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.TabControl_ENT_DrawItem);
            // 
            // TabPage_Ear
            // 
            this.TabPage_Ear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(32)))), ((int)(((byte)(43)))));
            this.TabPage_Ear.Controls.Add(this.FlowLayoutPanel_Ear);
            this.TabPage_Ear.Controls.Add(this.Label_Ear);
            this.TabPage_Ear.Location = new System.Drawing.Point(4, 34);
            this.TabPage_Ear.Name = "TabPage_Ear";
            this.TabPage_Ear.Padding = new System.Windows.Forms.Padding(3);
            this.TabPage_Ear.Size = new System.Drawing.Size(846, 357);
            this.TabPage_Ear.TabIndex = 3;
            this.TabPage_Ear.Tag = "0";
            this.TabPage_Ear.Text = "耳";
            // 
            // FlowLayoutPanel_Ear
            // 
            this.FlowLayoutPanel_Ear.AutoScroll = true;
            this.FlowLayoutPanel_Ear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(58)))), ((int)(((byte)(71)))));
            this.FlowLayoutPanel_Ear.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FlowLayoutPanel_Ear.Location = new System.Drawing.Point(3, 33);
            this.FlowLayoutPanel_Ear.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.FlowLayoutPanel_Ear.Name = "FlowLayoutPanel_Ear";
            this.FlowLayoutPanel_Ear.Size = new System.Drawing.Size(840, 321);
            this.FlowLayoutPanel_Ear.TabIndex = 16;
            // 
            // Label_Ear
            // 
            this.Label_Ear.Dock = System.Windows.Forms.DockStyle.Top;
            this.Label_Ear.Location = new System.Drawing.Point(3, 3);
            this.Label_Ear.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.Label_Ear.Name = "Label_Ear";
            this.Label_Ear.Size = new System.Drawing.Size(840, 30);
            this.Label_Ear.TabIndex = 15;
            this.Label_Ear.Text = "影像張數";
            this.Label_Ear.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TabPage_Nose
            // 
            this.TabPage_Nose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(32)))), ((int)(((byte)(43)))));
            this.TabPage_Nose.Controls.Add(this.FlowLayoutPanel_Nose);
            this.TabPage_Nose.Controls.Add(this.Label_Nose);
            this.TabPage_Nose.Location = new System.Drawing.Point(4, 34);
            this.TabPage_Nose.Name = "TabPage_Nose";
            this.TabPage_Nose.Padding = new System.Windows.Forms.Padding(3);
            this.TabPage_Nose.Size = new System.Drawing.Size(846, 357);
            this.TabPage_Nose.TabIndex = 4;
            this.TabPage_Nose.Tag = "1";
            this.TabPage_Nose.Text = "鼻";
            // 
            // FlowLayoutPanel_Nose
            // 
            this.FlowLayoutPanel_Nose.AutoScroll = true;
            this.FlowLayoutPanel_Nose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(58)))), ((int)(((byte)(71)))));
            this.FlowLayoutPanel_Nose.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FlowLayoutPanel_Nose.Location = new System.Drawing.Point(3, 33);
            this.FlowLayoutPanel_Nose.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.FlowLayoutPanel_Nose.Name = "FlowLayoutPanel_Nose";
            this.FlowLayoutPanel_Nose.Size = new System.Drawing.Size(840, 321);
            this.FlowLayoutPanel_Nose.TabIndex = 15;
            // 
            // Label_Nose
            // 
            this.Label_Nose.Dock = System.Windows.Forms.DockStyle.Top;
            this.Label_Nose.Location = new System.Drawing.Point(3, 3);
            this.Label_Nose.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.Label_Nose.Name = "Label_Nose";
            this.Label_Nose.Size = new System.Drawing.Size(840, 30);
            this.Label_Nose.TabIndex = 14;
            this.Label_Nose.Text = "影像張數";
            this.Label_Nose.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TabPage_Throat
            // 
            this.TabPage_Throat.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(32)))), ((int)(((byte)(43)))));
            this.TabPage_Throat.Controls.Add(this.FlowLayoutPanel_Throat);
            this.TabPage_Throat.Controls.Add(this.Label_Throat);
            this.TabPage_Throat.Location = new System.Drawing.Point(4, 34);
            this.TabPage_Throat.Name = "TabPage_Throat";
            this.TabPage_Throat.Padding = new System.Windows.Forms.Padding(3);
            this.TabPage_Throat.Size = new System.Drawing.Size(846, 357);
            this.TabPage_Throat.TabIndex = 5;
            this.TabPage_Throat.Tag = "2";
            this.TabPage_Throat.Text = "喉";
            // 
            // FlowLayoutPanel_Throat
            // 
            this.FlowLayoutPanel_Throat.AutoScroll = true;
            this.FlowLayoutPanel_Throat.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(58)))), ((int)(((byte)(71)))));
            this.FlowLayoutPanel_Throat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FlowLayoutPanel_Throat.Location = new System.Drawing.Point(3, 33);
            this.FlowLayoutPanel_Throat.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.FlowLayoutPanel_Throat.Name = "FlowLayoutPanel_Throat";
            this.FlowLayoutPanel_Throat.Size = new System.Drawing.Size(840, 321);
            this.FlowLayoutPanel_Throat.TabIndex = 15;
            // 
            // Label_Throat
            // 
            this.Label_Throat.Dock = System.Windows.Forms.DockStyle.Top;
            this.Label_Throat.Location = new System.Drawing.Point(3, 3);
            this.Label_Throat.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.Label_Throat.Name = "Label_Throat";
            this.Label_Throat.Size = new System.Drawing.Size(840, 30);
            this.Label_Throat.TabIndex = 14;
            this.Label_Throat.Text = "影像張數";
            this.Label_Throat.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Panel_Seperate14
            // 
            this.Panel_Seperate14.BackColor = System.Drawing.SystemColors.ControlDark;
            this.Panel_Seperate14.Dock = System.Windows.Forms.DockStyle.Left;
            this.Panel_Seperate14.Location = new System.Drawing.Point(142, 3);
            this.Panel_Seperate14.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.Panel_Seperate14.Name = "Panel_Seperate14";
            this.Panel_Seperate14.Size = new System.Drawing.Size(1, 395);
            this.Panel_Seperate14.TabIndex = 8;
            // 
            // Panel_Date_ENT
            // 
            this.Panel_Date_ENT.BackColor = System.Drawing.SystemColors.Control;
            this.Panel_Date_ENT.Controls.Add(this.ListView_Date_ENT);
            this.Panel_Date_ENT.Controls.Add(this.Panel_Seperate7);
            this.Panel_Date_ENT.Dock = System.Windows.Forms.DockStyle.Left;
            this.Panel_Date_ENT.Location = new System.Drawing.Point(3, 3);
            this.Panel_Date_ENT.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.Panel_Date_ENT.Name = "Panel_Date_ENT";
            this.Panel_Date_ENT.Size = new System.Drawing.Size(139, 395);
            this.Panel_Date_ENT.TabIndex = 3;
            // 
            // ListView_Date_ENT
            // 
            this.ListView_Date_ENT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListView_Date_ENT.Font = new System.Drawing.Font("微軟正黑體", 12.81675F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ListView_Date_ENT.Location = new System.Drawing.Point(0, 0);
            this.ListView_Date_ENT.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ListView_Date_ENT.Name = "ListView_Date_ENT";
            this.ListView_Date_ENT.Size = new System.Drawing.Size(138, 395);
            this.ListView_Date_ENT.TabIndex = 1;
            this.ListView_Date_ENT.UseCompatibleStateImageBehavior = false;
            this.ListView_Date_ENT.Click += new System.EventHandler(this.ListView_Date_ENT_Click);
            // 
            // Panel_Seperate7
            // 
            this.Panel_Seperate7.BackColor = System.Drawing.SystemColors.ControlDark;
            this.Panel_Seperate7.Dock = System.Windows.Forms.DockStyle.Right;
            this.Panel_Seperate7.Location = new System.Drawing.Point(138, 0);
            this.Panel_Seperate7.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.Panel_Seperate7.Name = "Panel_Seperate7";
            this.Panel_Seperate7.Size = new System.Drawing.Size(1, 395);
            this.Panel_Seperate7.TabIndex = 0;
            // 
            // TabPage_End
            // 
            this.TabPage_End.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage_End.Controls.Add(this.FlowLayoutPanel_EndImg);
            this.TabPage_End.Controls.Add(this.Label_Count_End);
            this.TabPage_End.Controls.Add(this.Panel_Seperate15);
            this.TabPage_End.Controls.Add(this.Panel_Date_End);
            this.TabPage_End.ForeColor = System.Drawing.Color.White;
            this.TabPage_End.Location = new System.Drawing.Point(4, 34);
            this.TabPage_End.Name = "TabPage_End";
            this.TabPage_End.Padding = new System.Windows.Forms.Padding(3);
            this.TabPage_End.Size = new System.Drawing.Size(1000, 401);
            this.TabPage_End.TabIndex = 3;
            this.TabPage_End.Tag = "3";
            this.TabPage_End.Text = "一般科";
            // 
            // FlowLayoutPanel_EndImg
            // 
            this.FlowLayoutPanel_EndImg.AutoScroll = true;
            this.FlowLayoutPanel_EndImg.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(58)))), ((int)(((byte)(71)))));
            this.FlowLayoutPanel_EndImg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FlowLayoutPanel_EndImg.Location = new System.Drawing.Point(143, 33);
            this.FlowLayoutPanel_EndImg.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.FlowLayoutPanel_EndImg.Name = "FlowLayoutPanel_EndImg";
            this.FlowLayoutPanel_EndImg.Size = new System.Drawing.Size(854, 365);
            this.FlowLayoutPanel_EndImg.TabIndex = 10;
            // 
            // Label_Count_End
            // 
            this.Label_Count_End.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(32)))), ((int)(((byte)(43)))));
            this.Label_Count_End.Dock = System.Windows.Forms.DockStyle.Top;
            this.Label_Count_End.Location = new System.Drawing.Point(143, 3);
            this.Label_Count_End.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.Label_Count_End.Name = "Label_Count_End";
            this.Label_Count_End.Size = new System.Drawing.Size(854, 30);
            this.Label_Count_End.TabIndex = 9;
            this.Label_Count_End.Text = "影像張數";
            this.Label_Count_End.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Panel_Seperate15
            // 
            this.Panel_Seperate15.BackColor = System.Drawing.SystemColors.ControlDark;
            this.Panel_Seperate15.Dock = System.Windows.Forms.DockStyle.Left;
            this.Panel_Seperate15.Location = new System.Drawing.Point(142, 3);
            this.Panel_Seperate15.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.Panel_Seperate15.Name = "Panel_Seperate15";
            this.Panel_Seperate15.Size = new System.Drawing.Size(1, 395);
            this.Panel_Seperate15.TabIndex = 8;
            // 
            // Panel_Date_End
            // 
            this.Panel_Date_End.BackColor = System.Drawing.SystemColors.Control;
            this.Panel_Date_End.Controls.Add(this.ListView_Date_End);
            this.Panel_Date_End.Controls.Add(this.Panel_Seperate8);
            this.Panel_Date_End.Dock = System.Windows.Forms.DockStyle.Left;
            this.Panel_Date_End.Location = new System.Drawing.Point(3, 3);
            this.Panel_Date_End.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.Panel_Date_End.Name = "Panel_Date_End";
            this.Panel_Date_End.Size = new System.Drawing.Size(139, 395);
            this.Panel_Date_End.TabIndex = 3;
            // 
            // ListView_Date_End
            // 
            this.ListView_Date_End.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListView_Date_End.Font = new System.Drawing.Font("微軟正黑體", 12.81675F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ListView_Date_End.Location = new System.Drawing.Point(0, 0);
            this.ListView_Date_End.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ListView_Date_End.Name = "ListView_Date_End";
            this.ListView_Date_End.Size = new System.Drawing.Size(138, 395);
            this.ListView_Date_End.TabIndex = 1;
            this.ListView_Date_End.UseCompatibleStateImageBehavior = false;
            this.ListView_Date_End.Click += new System.EventHandler(this.ListView_Date_End_Click);
            // 
            // Panel_Seperate8
            // 
            this.Panel_Seperate8.BackColor = System.Drawing.SystemColors.ControlDark;
            this.Panel_Seperate8.Dock = System.Windows.Forms.DockStyle.Right;
            this.Panel_Seperate8.Location = new System.Drawing.Point(138, 0);
            this.Panel_Seperate8.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.Panel_Seperate8.Name = "Panel_Seperate8";
            this.Panel_Seperate8.Size = new System.Drawing.Size(1, 395);
            this.Panel_Seperate8.TabIndex = 0;
            // 
            // TabPage_Oral
            // 
            this.TabPage_Oral.Controls.Add(this.FlowLayoutPanel_OralImg);
            this.TabPage_Oral.Controls.Add(this.Label_Count_Oral);
            this.TabPage_Oral.Controls.Add(this.Panel_Date_Oral);
            this.TabPage_Oral.Location = new System.Drawing.Point(4, 34);
            this.TabPage_Oral.Name = "TabPage_Oral";
            this.TabPage_Oral.Padding = new System.Windows.Forms.Padding(3);
            this.TabPage_Oral.Size = new System.Drawing.Size(1000, 401);
            this.TabPage_Oral.TabIndex = 4;
            this.TabPage_Oral.Tag = "4";
            this.TabPage_Oral.Text = "牙科";
            this.TabPage_Oral.UseVisualStyleBackColor = true;
            // 
            // FlowLayoutPanel_OralImg
            // 
            this.FlowLayoutPanel_OralImg.AutoScroll = true;
            this.FlowLayoutPanel_OralImg.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(58)))), ((int)(((byte)(71)))));
            this.FlowLayoutPanel_OralImg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FlowLayoutPanel_OralImg.Location = new System.Drawing.Point(145, 33);
            this.FlowLayoutPanel_OralImg.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.FlowLayoutPanel_OralImg.Name = "FlowLayoutPanel_OralImg";
            this.FlowLayoutPanel_OralImg.Size = new System.Drawing.Size(852, 365);
            this.FlowLayoutPanel_OralImg.TabIndex = 2;
            // 
            // Label_Count_Oral
            // 
            this.Label_Count_Oral.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(32)))), ((int)(((byte)(43)))));
            this.Label_Count_Oral.Dock = System.Windows.Forms.DockStyle.Top;
            this.Label_Count_Oral.ForeColor = System.Drawing.Color.White;
            this.Label_Count_Oral.Location = new System.Drawing.Point(145, 3);
            this.Label_Count_Oral.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.Label_Count_Oral.Name = "Label_Count_Oral";
            this.Label_Count_Oral.Size = new System.Drawing.Size(852, 30);
            this.Label_Count_Oral.TabIndex = 1;
            this.Label_Count_Oral.Text = "影像張數";
            this.Label_Count_Oral.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Panel_Date_Oral
            // 
            this.Panel_Date_Oral.BackColor = System.Drawing.Color.Transparent;
            this.Panel_Date_Oral.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Panel_Date_Oral.Controls.Add(this.ListView_Date_Oral);
            this.Panel_Date_Oral.Dock = System.Windows.Forms.DockStyle.Left;
            this.Panel_Date_Oral.Location = new System.Drawing.Point(3, 3);
            this.Panel_Date_Oral.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.Panel_Date_Oral.Name = "Panel_Date_Oral";
            this.Panel_Date_Oral.Size = new System.Drawing.Size(142, 395);
            this.Panel_Date_Oral.TabIndex = 0;
            // 
            // ListView_Date_Oral
            // 
            this.ListView_Date_Oral.AutoArrange = false;
            this.ListView_Date_Oral.CausesValidation = false;
            this.ListView_Date_Oral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListView_Date_Oral.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.ListView_Date_Oral.LabelWrap = false;
            this.ListView_Date_Oral.Location = new System.Drawing.Point(0, 0);
            this.ListView_Date_Oral.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ListView_Date_Oral.MultiSelect = false;
            this.ListView_Date_Oral.Name = "ListView_Date_Oral";
            this.ListView_Date_Oral.Size = new System.Drawing.Size(140, 393);
            this.ListView_Date_Oral.TabIndex = 0;
            this.ListView_Date_Oral.UseCompatibleStateImageBehavior = false;
            this.ListView_Date_Oral.View = System.Windows.Forms.View.Details;
            this.ListView_Date_Oral.Click += new System.EventHandler(this.ListView_Date_Oral_Click);
            // 
            // contextMenuStrip_PDFManu
            // 
            this.contextMenuStrip_PDFManu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_PDFOnly,
            this.ToolStripMenuItem_Image,
            this.ToolStripMenuItem_PDFandImg,
            this.ToolStripMenuItem_PDFandSaveAsImage,
            this.ToolStripMenuItem_PDFByUser});
            this.contextMenuStrip_PDFManu.Name = "contextMenuStrip_PDFManu";
            this.contextMenuStrip_PDFManu.Size = new System.Drawing.Size(271, 114);
            // 
            // ToolStripMenuItem_PDFOnly
            // 
            this.ToolStripMenuItem_PDFOnly.Name = "ToolStripMenuItem_PDFOnly";
            this.ToolStripMenuItem_PDFOnly.Size = new System.Drawing.Size(270, 22);
            this.ToolStripMenuItem_PDFOnly.Text = "單筆紀錄(PDF)";
            this.ToolStripMenuItem_PDFOnly.Click += new System.EventHandler(this.ToolStripMenuItem_PDFOnly_Click);
            // 
            // ToolStripMenuItem_Image
            // 
            this.ToolStripMenuItem_Image.Name = "ToolStripMenuItem_Image";
            this.ToolStripMenuItem_Image.Size = new System.Drawing.Size(270, 22);
            this.ToolStripMenuItem_Image.Text = "單筆紀錄(影像)";
            this.ToolStripMenuItem_Image.Click += new System.EventHandler(this.ToolStripMenuItem_Image_Click);
            // 
            // ToolStripMenuItem_PDFandImg
            // 
            this.ToolStripMenuItem_PDFandImg.Name = "ToolStripMenuItem_PDFandImg";
            this.ToolStripMenuItem_PDFandImg.Size = new System.Drawing.Size(270, 22);
            this.ToolStripMenuItem_PDFandImg.Text = "單筆紀錄(PDF及影像)";
            this.ToolStripMenuItem_PDFandImg.Click += new System.EventHandler(this.ToolStripMenuItem_PDFandImg_Click);
            // 
            // ToolStripMenuItem_PDFandSaveAsImage
            // 
            this.ToolStripMenuItem_PDFandSaveAsImage.Name = "ToolStripMenuItem_PDFandSaveAsImage";
            this.ToolStripMenuItem_PDFandSaveAsImage.Size = new System.Drawing.Size(270, 22);
            this.ToolStripMenuItem_PDFandSaveAsImage.Text = "單筆紀錄(PDF及PDF列印維影像格式)";
            this.ToolStripMenuItem_PDFandSaveAsImage.Click += new System.EventHandler(this.ToolStripMenuItems_PDFImage_Click);
            // 
            // ToolStripMenuItem_PDFByUser
            // 
            this.ToolStripMenuItem_PDFByUser.Name = "ToolStripMenuItem_PDFByUser";
            this.ToolStripMenuItem_PDFByUser.Size = new System.Drawing.Size(270, 22);
            this.ToolStripMenuItem_PDFByUser.Text = "全部紀錄(PDF及影像)";
            this.ToolStripMenuItem_PDFByUser.Visible = false;
            this.ToolStripMenuItem_PDFByUser.Click += new System.EventHandler(this.ToolStripMenuItem_PDFByUser_Click);
            // 
            // UserForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(32)))), ((int)(((byte)(43)))));
            this.ClientSize = new System.Drawing.Size(1008, 661);
            this.Controls.Add(this.Panel_Division);
            this.Controls.Add(this.Panel_User);
            this.Controls.Add(this.Panel_Top);
            this.MaximizeBox = false;
            this.Name = "UserForm";
            this.Text = "UserForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.UserForm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.UserForm_FormClosed);
            this.Panel_Top.ResumeLayout(false);
            this.Panel_User.ResumeLayout(false);
            this.FlowLayoutPanel_UserData.ResumeLayout(false);
            this.Panel_Name.ResumeLayout(false);
            this.Panel_Name.PerformLayout();
            this.Panel_DeptID.ResumeLayout(false);
            this.Panel_DeptID.PerformLayout();
            this.Panel_Dept1.ResumeLayout(false);
            this.Panel_Dept1.PerformLayout();
            this.Panel_Dept2.ResumeLayout(false);
            this.Panel_Dept2.PerformLayout();
            this.Panel_Age.ResumeLayout(false);
            this.Panel_Age.PerformLayout();
            this.Panel_ID.ResumeLayout(false);
            this.Panel_ID.PerformLayout();
            this.Panel_MedicalID.ResumeLayout(false);
            this.Panel_MedicalID.PerformLayout();
            this.Panel_Cellphone.ResumeLayout(false);
            this.Panel_Cellphone.PerformLayout();
            this.Panel_UserImg.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_UserImg)).EndInit();
            this.Panel_Division.ResumeLayout(false);
            this.TabControl_Division.ResumeLayout(false);
            this.TabPage_Eye.ResumeLayout(false);
            this.TabControl_Img.ResumeLayout(false);
            this.TabPage_Vision.ResumeLayout(false);
            this.Panel_Vision_MainRight.ResumeLayout(false);
            this.Panel_Vision_RightBottom.ResumeLayout(false);
            this.Panel_Vision_RightBottom.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.Panel_VisionData.ResumeLayout(false);
            this.Panel_VisionData.PerformLayout();
            this.Panel_Pressure.ResumeLayout(false);
            this.Panel_Pressure.PerformLayout();
            this.Panel_Astigmatism.ResumeLayout(false);
            this.Panel_Astigmatism.PerformLayout();
            this.Panel_Diopter.ResumeLayout(false);
            this.Panel_Diopter.PerformLayout();
            this.Panel_BCVA.ResumeLayout(false);
            this.Panel_BCVA.PerformLayout();
            this.Panel_Vision_RightTop.ResumeLayout(false);
            this.Panel_Vision_MainLeft.ResumeLayout(false);
            this.Panel_Vision_LeftBottom.ResumeLayout(false);
            this.Panel_Vision_LeftTop.ResumeLayout(false);
            this.TabPage_Fundus.ResumeLayout(false);
            this.Panel_Fundus_Right.ResumeLayout(false);
            this.Panel_Fundus_Left.ResumeLayout(false);
            this.TabPage_Anterior.ResumeLayout(false);
            this.Panel_Anterior_Right.ResumeLayout(false);
            this.Panel_Anterior_Left.ResumeLayout(false);
            this.Panel_Date_Eye.ResumeLayout(false);
            this.TabPage_Skin.ResumeLayout(false);
            this.Panel_Date_Skin.ResumeLayout(false);
            this.TabPage_ENT.ResumeLayout(false);
            this.TabControl_ENT.ResumeLayout(false);
            this.TabPage_Ear.ResumeLayout(false);
            this.TabPage_Nose.ResumeLayout(false);
            this.TabPage_Throat.ResumeLayout(false);
            this.Panel_Date_ENT.ResumeLayout(false);
            this.TabPage_End.ResumeLayout(false);
            this.Panel_Date_End.ResumeLayout(false);
            this.TabPage_Oral.ResumeLayout(false);
            this.Panel_Date_Oral.ResumeLayout(false);
            this.contextMenuStrip_PDFManu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
