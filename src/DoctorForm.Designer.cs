namespace EllaFen
{
    partial class DoctorForm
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

        #region Windows 窗體設計工具產生的程式碼

        /// <summary>
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器
        /// 修改這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Panel_Top = new System.Windows.Forms.Panel();
            this.Button_Clear = new System.Windows.Forms.Button();
            this.Button_Search = new System.Windows.Forms.Button();
            this.panel6 = new System.Windows.Forms.Panel();
            this.Button_Back = new System.Windows.Forms.Button();
            this.Panel_Seperate1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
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
            this.Panel_ID = new System.Windows.Forms.Panel();
            this.Label_ID = new System.Windows.Forms.Label();
            this.TextBox_ID = new System.Windows.Forms.TextBox();
            this.Panel_MedicalID = new System.Windows.Forms.Panel();
            this.Label_MedicalID = new System.Windows.Forms.Label();
            this.TextBox_MedicalID = new System.Windows.Forms.TextBox();
            this.Panel_Cellphone = new System.Windows.Forms.Panel();
            this.Label_Cellphone = new System.Windows.Forms.Label();
            this.TextBox_Cellphone = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lb_Page = new System.Windows.Forms.Label();
            this.FlowLayoutPanel_Record = new System.Windows.Forms.FlowLayoutPanel();
            this.btn_Pre = new System.Windows.Forms.Button();
            this.btn_Next = new System.Windows.Forms.Button();
            this.Panel_UserImg = new System.Windows.Forms.Panel();
            this.CheckBox_End = new System.Windows.Forms.CheckBox();
            this.CheckBox_Throat = new System.Windows.Forms.CheckBox();
            this.CheckBox_Nose = new System.Windows.Forms.CheckBox();
            this.CheckBox_Ear = new System.Windows.Forms.CheckBox();
            this.CheckBox_Skin = new System.Windows.Forms.CheckBox();
            this.CheckBox_Eye = new System.Windows.Forms.CheckBox();
            this.Panel_Statistics = new System.Windows.Forms.Panel();
            this.Panel_TodayRecord = new System.Windows.Forms.Panel();
            this.Label_TotalImg2 = new System.Windows.Forms.Label();
            this.Label_TotalImg = new System.Windows.Forms.Label();
            this.Panel_Seperate4 = new System.Windows.Forms.Panel();
            this.Panel_TotalUser = new System.Windows.Forms.Panel();
            this.Label_TotalRecord2 = new System.Windows.Forms.Label();
            this.Label_TotalRecord = new System.Windows.Forms.Label();
            this.Panel_Seperate2 = new System.Windows.Forms.Panel();
            this.Panel_Seperate3 = new System.Windows.Forms.Panel();
            this.listView_Data = new System.Windows.Forms.ListView();
            this.panel7 = new System.Windows.Forms.Panel();
            this.CheckBox_Oral = new System.Windows.Forms.CheckBox();
            this.Panel_Top.SuspendLayout();
            this.panel3.SuspendLayout();
            this.Panel_User.SuspendLayout();
            this.FlowLayoutPanel_UserData.SuspendLayout();
            this.Panel_Name.SuspendLayout();
            this.Panel_DeptID.SuspendLayout();
            this.Panel_Dept1.SuspendLayout();
            this.Panel_Dept2.SuspendLayout();
            this.Panel_ID.SuspendLayout();
            this.Panel_MedicalID.SuspendLayout();
            this.Panel_Cellphone.SuspendLayout();
            this.panel1.SuspendLayout();
            this.Panel_UserImg.SuspendLayout();
            this.Panel_Statistics.SuspendLayout();
            this.Panel_TodayRecord.SuspendLayout();
            this.Panel_TotalUser.SuspendLayout();
            this.SuspendLayout();
            // 
            // Panel_Top
            // 
            this.Panel_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.Panel_Top.Controls.Add(this.Button_Clear);
            this.Panel_Top.Controls.Add(this.Button_Search);
            this.Panel_Top.Controls.Add(this.panel6);
            this.Panel_Top.Controls.Add(this.Button_Back);
            this.Panel_Top.Controls.Add(this.Panel_Seperate1);
            this.Panel_Top.Controls.Add(this.panel2);
            this.Panel_Top.Controls.Add(this.panel3);
            this.Panel_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel_Top.Location = new System.Drawing.Point(0, 0);
            this.Panel_Top.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.Panel_Top.Name = "Panel_Top";
            this.Panel_Top.Size = new System.Drawing.Size(1008, 68);
            this.Panel_Top.TabIndex = 5;
            // 
            // Button_Clear
            // 
            this.Button_Clear.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Button_Clear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.Button_Clear.BackgroundImage = UseImage.Clear; 
            this.Button_Clear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Button_Clear.Dock = System.Windows.Forms.DockStyle.Left;
            this.Button_Clear.FlatAppearance.BorderSize = 0;
            this.Button_Clear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_Clear.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.Button_Clear.Location = new System.Drawing.Point(127, 12);
            this.Button_Clear.Margin = new System.Windows.Forms.Padding(0);
            this.Button_Clear.Name = "Button_Clear";
            this.Button_Clear.Size = new System.Drawing.Size(46, 44);
            this.Button_Clear.TabIndex = 12;
            this.Button_Clear.UseVisualStyleBackColor = false;
            this.Button_Clear.Click += new System.EventHandler(this.Button_Clear_Click);
            this.Button_Clear.MouseEnter += new System.EventHandler(this.Button_Back_MouseEnter);
            this.Button_Clear.MouseLeave += new System.EventHandler(this.Button_Back_MouseLeave);
            // 
            // Button_Search
            // 
            this.Button_Search.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Button_Search.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.Button_Search.BackgroundImage = UseImage.Search; 
            this.Button_Search.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Button_Search.Dock = System.Windows.Forms.DockStyle.Left;
            this.Button_Search.FlatAppearance.BorderSize = 0;
            this.Button_Search.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_Search.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.Button_Search.Location = new System.Drawing.Point(81, 12);
            this.Button_Search.Margin = new System.Windows.Forms.Padding(0);
            this.Button_Search.Name = "Button_Search";
            this.Button_Search.Size = new System.Drawing.Size(46, 44);
            this.Button_Search.TabIndex = 11;
            this.Button_Search.UseVisualStyleBackColor = false;
            this.Button_Search.Click += new System.EventHandler(this.Button_Search_Click);
            this.Button_Search.MouseEnter += new System.EventHandler(this.Button_Back_MouseEnter);
            this.Button_Search.MouseLeave += new System.EventHandler(this.Button_Back_MouseLeave);
            // 
            // panel6
            // 
            this.panel6.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel6.Location = new System.Drawing.Point(71, 12);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(10, 44);
            this.panel6.TabIndex = 15;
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
            // Panel_Seperate1
            // 
            this.Panel_Seperate1.Dock = System.Windows.Forms.DockStyle.Left;
            this.Panel_Seperate1.Location = new System.Drawing.Point(0, 12);
            this.Panel_Seperate1.Name = "Panel_Seperate1";
            this.Panel_Seperate1.Size = new System.Drawing.Size(25, 44);
            this.Panel_Seperate1.TabIndex = 6;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 56);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1008, 12);
            this.panel2.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.panel3.Controls.Add(this.panel5);
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1008, 12);
            this.panel3.TabIndex = 1;
            // 
            // panel5
            // 
            this.panel5.Location = new System.Drawing.Point(89, 12);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(25, 44);
            this.panel5.TabIndex = 7;
            // 
            // panel4
            // 
            this.panel4.Location = new System.Drawing.Point(106, 12);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(25, 44);
            this.panel4.TabIndex = 7;
            // 
            // Panel_User
            // 
            this.Panel_User.BackColor = System.Drawing.SystemColors.Control;
            this.Panel_User.Controls.Add(this.FlowLayoutPanel_UserData);
            this.Panel_User.Controls.Add(this.Panel_UserImg);
            this.Panel_User.Controls.Add(this.Panel_Statistics);
            this.Panel_User.Controls.Add(this.Panel_Seperate3);
            this.Panel_User.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel_User.Location = new System.Drawing.Point(0, 68);
            this.Panel_User.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.Panel_User.Name = "Panel_User";
            this.Panel_User.Size = new System.Drawing.Size(1008, 154);
            this.Panel_User.TabIndex = 7;
            // 
            // FlowLayoutPanel_UserData
            // 
            this.FlowLayoutPanel_UserData.AutoScroll = true;
            this.FlowLayoutPanel_UserData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(32)))), ((int)(((byte)(43)))));
            this.FlowLayoutPanel_UserData.Controls.Add(this.Panel_Name);
            this.FlowLayoutPanel_UserData.Controls.Add(this.Panel_DeptID);
            this.FlowLayoutPanel_UserData.Controls.Add(this.Panel_Dept1);
            this.FlowLayoutPanel_UserData.Controls.Add(this.Panel_Dept2);
            this.FlowLayoutPanel_UserData.Controls.Add(this.Panel_ID);
            this.FlowLayoutPanel_UserData.Controls.Add(this.Panel_MedicalID);
            this.FlowLayoutPanel_UserData.Controls.Add(this.Panel_Cellphone);
            this.FlowLayoutPanel_UserData.Controls.Add(this.panel1);
            this.FlowLayoutPanel_UserData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FlowLayoutPanel_UserData.ForeColor = System.Drawing.Color.White;
            this.FlowLayoutPanel_UserData.Location = new System.Drawing.Point(348, 0);
            this.FlowLayoutPanel_UserData.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.FlowLayoutPanel_UserData.Name = "FlowLayoutPanel_UserData";
            this.FlowLayoutPanel_UserData.Size = new System.Drawing.Size(660, 153);
            this.FlowLayoutPanel_UserData.TabIndex = 0;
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
            this.Label_Name.TabIndex = 0;
            this.Label_Name.Text = "姓名：";
            this.Label_Name.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TextBox_Name
            // 
            this.TextBox_Name.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(58)))), ((int)(((byte)(71)))));
            this.TextBox_Name.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextBox_Name.Font = new System.Drawing.Font("新細明體", 12.06283F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.TextBox_Name.ForeColor = System.Drawing.Color.White;
            this.TextBox_Name.Location = new System.Drawing.Point(144, 3);
            this.TextBox_Name.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.TextBox_Name.Name = "TextBox_Name";
            this.TextBox_Name.Size = new System.Drawing.Size(160, 20);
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
            this.Label_DeptID.TabIndex = 0;
            this.Label_DeptID.Text = "單位編號：";
            this.Label_DeptID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TextBox_DeptID
            // 
            this.TextBox_DeptID.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(58)))), ((int)(((byte)(71)))));
            this.TextBox_DeptID.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextBox_DeptID.Font = new System.Drawing.Font("新細明體", 12.06283F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.TextBox_DeptID.ForeColor = System.Drawing.Color.White;
            this.TextBox_DeptID.Location = new System.Drawing.Point(144, 3);
            this.TextBox_DeptID.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.TextBox_DeptID.Name = "TextBox_DeptID";
            this.TextBox_DeptID.Size = new System.Drawing.Size(160, 20);
            this.TextBox_DeptID.TabIndex = 0;
            // 
            // Panel_Dept1
            // 
            this.Panel_Dept1.Controls.Add(this.Label_Dept1);
            this.Panel_Dept1.Controls.Add(this.TextBox_Dept1);
            this.Panel_Dept1.Location = new System.Drawing.Point(1, 40);
            this.Panel_Dept1.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.Panel_Dept1.Name = "Panel_Dept1";
            this.Panel_Dept1.Size = new System.Drawing.Size(316, 34);
            this.Panel_Dept1.TabIndex = 2;
            // 
            // Label_Dept1
            // 
            this.Label_Dept1.Dock = System.Windows.Forms.DockStyle.Left;
            this.Label_Dept1.Font = new System.Drawing.Font("微軟正黑體", 12.06283F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Label_Dept1.Location = new System.Drawing.Point(0, 0);
            this.Label_Dept1.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.Label_Dept1.Name = "Label_Dept1";
            this.Label_Dept1.Size = new System.Drawing.Size(142, 34);
            this.Label_Dept1.TabIndex = 1;
            this.Label_Dept1.Text = "  主單位：";
            this.Label_Dept1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TextBox_Dept1
            // 
            this.TextBox_Dept1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(58)))), ((int)(((byte)(71)))));
            this.TextBox_Dept1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextBox_Dept1.Font = new System.Drawing.Font("新細明體", 12.06283F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.TextBox_Dept1.ForeColor = System.Drawing.Color.White;
            this.TextBox_Dept1.Location = new System.Drawing.Point(144, 3);
            this.TextBox_Dept1.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.TextBox_Dept1.Name = "TextBox_Dept1";
            this.TextBox_Dept1.Size = new System.Drawing.Size(160, 20);
            this.TextBox_Dept1.TabIndex = 1;
            // 
            // Panel_Dept2
            // 
            this.Panel_Dept2.Controls.Add(this.Label_Dept2);
            this.Panel_Dept2.Controls.Add(this.TextBox_Dept2);
            this.Panel_Dept2.Location = new System.Drawing.Point(319, 40);
            this.Panel_Dept2.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.Panel_Dept2.Name = "Panel_Dept2";
            this.Panel_Dept2.Size = new System.Drawing.Size(316, 34);
            this.Panel_Dept2.TabIndex = 3;
            // 
            // Label_Dept2
            // 
            this.Label_Dept2.Dock = System.Windows.Forms.DockStyle.Left;
            this.Label_Dept2.Font = new System.Drawing.Font("微軟正黑體", 12.06283F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Label_Dept2.Location = new System.Drawing.Point(0, 0);
            this.Label_Dept2.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.Label_Dept2.Name = "Label_Dept2";
            this.Label_Dept2.Size = new System.Drawing.Size(142, 34);
            this.Label_Dept2.TabIndex = 0;
            this.Label_Dept2.Text = "    中單位：";
            this.Label_Dept2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TextBox_Dept2
            // 
            this.TextBox_Dept2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(58)))), ((int)(((byte)(71)))));
            this.TextBox_Dept2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextBox_Dept2.Font = new System.Drawing.Font("新細明體", 12.06283F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.TextBox_Dept2.ForeColor = System.Drawing.Color.White;
            this.TextBox_Dept2.Location = new System.Drawing.Point(144, 3);
            this.TextBox_Dept2.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.TextBox_Dept2.Name = "TextBox_Dept2";
            this.TextBox_Dept2.Size = new System.Drawing.Size(160, 20);
            this.TextBox_Dept2.TabIndex = 1;
            // 
            // Panel_ID
            // 
            this.Panel_ID.Controls.Add(this.Label_ID);
            this.Panel_ID.Controls.Add(this.TextBox_ID);
            this.Panel_ID.Location = new System.Drawing.Point(1, 78);
            this.Panel_ID.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.Panel_ID.Name = "Panel_ID";
            this.Panel_ID.Size = new System.Drawing.Size(316, 34);
            this.Panel_ID.TabIndex = 4;
            // 
            // Label_ID
            // 
            this.Label_ID.Dock = System.Windows.Forms.DockStyle.Left;
            this.Label_ID.Font = new System.Drawing.Font("微軟正黑體", 12.06283F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Label_ID.Location = new System.Drawing.Point(0, 0);
            this.Label_ID.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.Label_ID.Name = "Label_ID";
            this.Label_ID.Size = new System.Drawing.Size(142, 34);
            this.Label_ID.TabIndex = 0;
            this.Label_ID.Text = "身份字號：";
            this.Label_ID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TextBox_ID
            // 
            this.TextBox_ID.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(58)))), ((int)(((byte)(71)))));
            this.TextBox_ID.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextBox_ID.Font = new System.Drawing.Font("新細明體", 12.06283F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.TextBox_ID.ForeColor = System.Drawing.Color.White;
            this.TextBox_ID.Location = new System.Drawing.Point(144, 3);
            this.TextBox_ID.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.TextBox_ID.Name = "TextBox_ID";
            this.TextBox_ID.Size = new System.Drawing.Size(160, 20);
            this.TextBox_ID.TabIndex = 0;
            // 
            // Panel_MedicalID
            // 
            this.Panel_MedicalID.Controls.Add(this.Label_MedicalID);
            this.Panel_MedicalID.Controls.Add(this.TextBox_MedicalID);
            this.Panel_MedicalID.Location = new System.Drawing.Point(319, 78);
            this.Panel_MedicalID.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.Panel_MedicalID.Name = "Panel_MedicalID";
            this.Panel_MedicalID.Size = new System.Drawing.Size(316, 34);
            this.Panel_MedicalID.TabIndex = 5;
            // 
            // Label_MedicalID
            // 
            this.Label_MedicalID.Dock = System.Windows.Forms.DockStyle.Left;
            this.Label_MedicalID.Font = new System.Drawing.Font("微軟正黑體", 12.06283F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Label_MedicalID.Location = new System.Drawing.Point(0, 0);
            this.Label_MedicalID.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.Label_MedicalID.Name = "Label_MedicalID";
            this.Label_MedicalID.Size = new System.Drawing.Size(142, 34);
            this.Label_MedicalID.TabIndex = 0;
            this.Label_MedicalID.Text = "健保號碼：";
            this.Label_MedicalID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TextBox_MedicalID
            // 
            this.TextBox_MedicalID.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(58)))), ((int)(((byte)(71)))));
            this.TextBox_MedicalID.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextBox_MedicalID.Font = new System.Drawing.Font("新細明體", 12.06283F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.TextBox_MedicalID.ForeColor = System.Drawing.Color.White;
            this.TextBox_MedicalID.Location = new System.Drawing.Point(144, 3);
            this.TextBox_MedicalID.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.TextBox_MedicalID.Name = "TextBox_MedicalID";
            this.TextBox_MedicalID.Size = new System.Drawing.Size(160, 20);
            this.TextBox_MedicalID.TabIndex = 0;
            // 
            // Panel_Cellphone
            // 
            this.Panel_Cellphone.Controls.Add(this.Label_Cellphone);
            this.Panel_Cellphone.Controls.Add(this.TextBox_Cellphone);
            this.Panel_Cellphone.Location = new System.Drawing.Point(1, 116);
            this.Panel_Cellphone.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.Panel_Cellphone.Name = "Panel_Cellphone";
            this.Panel_Cellphone.Size = new System.Drawing.Size(316, 34);
            this.Panel_Cellphone.TabIndex = 6;
            // 
            // Label_Cellphone
            // 
            this.Label_Cellphone.Dock = System.Windows.Forms.DockStyle.Left;
            this.Label_Cellphone.Font = new System.Drawing.Font("微軟正黑體", 12.06283F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Label_Cellphone.Location = new System.Drawing.Point(0, 0);
            this.Label_Cellphone.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.Label_Cellphone.Name = "Label_Cellphone";
            this.Label_Cellphone.Size = new System.Drawing.Size(142, 34);
            this.Label_Cellphone.TabIndex = 1;
            this.Label_Cellphone.Text = "手機號碼：";
            this.Label_Cellphone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TextBox_Cellphone
            // 
            this.TextBox_Cellphone.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(58)))), ((int)(((byte)(71)))));
            this.TextBox_Cellphone.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextBox_Cellphone.Font = new System.Drawing.Font("新細明體", 12.06283F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.TextBox_Cellphone.ForeColor = System.Drawing.Color.White;
            this.TextBox_Cellphone.Location = new System.Drawing.Point(144, 3);
            this.TextBox_Cellphone.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.TextBox_Cellphone.Name = "TextBox_Cellphone";
            this.TextBox_Cellphone.Size = new System.Drawing.Size(160, 20);
            this.TextBox_Cellphone.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lb_Page);
            this.panel1.Controls.Add(this.FlowLayoutPanel_Record);
            this.panel1.Controls.Add(this.btn_Pre);
            this.panel1.Controls.Add(this.btn_Next);
            this.panel1.Location = new System.Drawing.Point(319, 116);
            this.panel1.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(316, 34);
            this.panel1.TabIndex = 2;
            // 
            // lb_Page
            // 
            this.lb_Page.Font = new System.Drawing.Font("新細明體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.lb_Page.Location = new System.Drawing.Point(248, 12);
            this.lb_Page.Name = "lb_Page";
            this.lb_Page.Size = new System.Drawing.Size(28, 17);
            this.lb_Page.TabIndex = 13;
            this.lb_Page.Text = "1";
            // 
            // FlowLayoutPanel_Record
            // 
            this.FlowLayoutPanel_Record.AutoScroll = true;
            this.FlowLayoutPanel_Record.BackColor = System.Drawing.SystemColors.ControlDark;
            this.FlowLayoutPanel_Record.Location = new System.Drawing.Point(28, 12);
            this.FlowLayoutPanel_Record.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.FlowLayoutPanel_Record.Name = "FlowLayoutPanel_Record";
            this.FlowLayoutPanel_Record.Size = new System.Drawing.Size(163, 109);
            this.FlowLayoutPanel_Record.TabIndex = 17;
            this.FlowLayoutPanel_Record.Visible = false;
            // 
            // btn_Pre
            // 
            this.btn_Pre.BackgroundImage = UseImage.pre2;
            this.btn_Pre.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btn_Pre.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.btn_Pre.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Pre.Location = new System.Drawing.Point(208, 8);
            this.btn_Pre.Name = "btn_Pre";
            this.btn_Pre.Size = new System.Drawing.Size(34, 22);
            this.btn_Pre.TabIndex = 6;
            this.btn_Pre.UseVisualStyleBackColor = true;
            this.btn_Pre.Click += new System.EventHandler(this.btn_Pre_Click);
            // 
            // btn_Next
            // 
            this.btn_Next.BackgroundImage = UseImage.next2;
            this.btn_Next.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btn_Next.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.btn_Next.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Next.Location = new System.Drawing.Point(279, 7);
            this.btn_Next.Name = "btn_Next";
            this.btn_Next.Size = new System.Drawing.Size(34, 22);
            this.btn_Next.TabIndex = 6;
            this.btn_Next.UseVisualStyleBackColor = true;
            this.btn_Next.Click += new System.EventHandler(this.btn_Next_Click);
            // 
            // Panel_UserImg
            // 
            this.Panel_UserImg.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(32)))), ((int)(((byte)(43)))));
            this.Panel_UserImg.Controls.Add(this.CheckBox_Oral);
            this.Panel_UserImg.Controls.Add(this.CheckBox_End);
            this.Panel_UserImg.Controls.Add(this.CheckBox_Throat);
            this.Panel_UserImg.Controls.Add(this.CheckBox_Nose);
            this.Panel_UserImg.Controls.Add(this.CheckBox_Ear);
            this.Panel_UserImg.Controls.Add(this.CheckBox_Skin);
            this.Panel_UserImg.Controls.Add(this.CheckBox_Eye);
            this.Panel_UserImg.Dock = System.Windows.Forms.DockStyle.Left;
            this.Panel_UserImg.ForeColor = System.Drawing.Color.White;
            this.Panel_UserImg.Location = new System.Drawing.Point(185, 0);
            this.Panel_UserImg.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.Panel_UserImg.Name = "Panel_UserImg";
            this.Panel_UserImg.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.Panel_UserImg.Size = new System.Drawing.Size(163, 153);
            this.Panel_UserImg.TabIndex = 2;
            // 
            // CheckBox_End
            // 
            this.CheckBox_End.AutoSize = true;
            this.CheckBox_End.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(32)))), ((int)(((byte)(43)))));
            this.CheckBox_End.Checked = true;
            this.CheckBox_End.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CheckBox_End.Dock = System.Windows.Forms.DockStyle.Top;
            this.CheckBox_End.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.CheckBox_End.ForeColor = System.Drawing.Color.White;
            this.CheckBox_End.Location = new System.Drawing.Point(5, 105);
            this.CheckBox_End.Name = "CheckBox_End";
            this.CheckBox_End.Size = new System.Drawing.Size(158, 21);
            this.CheckBox_End.TabIndex = 5;
            this.CheckBox_End.Text = "一般科";
            this.CheckBox_End.UseVisualStyleBackColor = false;
            // 
            // CheckBox_Throat
            // 
            this.CheckBox_Throat.AutoSize = true;
            this.CheckBox_Throat.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(32)))), ((int)(((byte)(43)))));
            this.CheckBox_Throat.Checked = true;
            this.CheckBox_Throat.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CheckBox_Throat.Dock = System.Windows.Forms.DockStyle.Top;
            this.CheckBox_Throat.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.CheckBox_Throat.ForeColor = System.Drawing.Color.White;
            this.CheckBox_Throat.Location = new System.Drawing.Point(5, 84);
            this.CheckBox_Throat.Name = "CheckBox_Throat";
            this.CheckBox_Throat.Size = new System.Drawing.Size(158, 21);
            this.CheckBox_Throat.TabIndex = 4;
            this.CheckBox_Throat.Text = "喉科";
            this.CheckBox_Throat.UseVisualStyleBackColor = false;
            // 
            // CheckBox_Nose
            // 
            this.CheckBox_Nose.AutoSize = true;
            this.CheckBox_Nose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(32)))), ((int)(((byte)(43)))));
            this.CheckBox_Nose.Checked = true;
            this.CheckBox_Nose.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CheckBox_Nose.Dock = System.Windows.Forms.DockStyle.Top;
            this.CheckBox_Nose.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.CheckBox_Nose.ForeColor = System.Drawing.Color.White;
            this.CheckBox_Nose.Location = new System.Drawing.Point(5, 63);
            this.CheckBox_Nose.Name = "CheckBox_Nose";
            this.CheckBox_Nose.Size = new System.Drawing.Size(158, 21);
            this.CheckBox_Nose.TabIndex = 3;
            this.CheckBox_Nose.Text = "鼻科";
            this.CheckBox_Nose.UseVisualStyleBackColor = false;
            // 
            // CheckBox_Ear
            // 
            this.CheckBox_Ear.AutoSize = true;
            this.CheckBox_Ear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(32)))), ((int)(((byte)(43)))));
            this.CheckBox_Ear.Checked = true;
            this.CheckBox_Ear.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CheckBox_Ear.Dock = System.Windows.Forms.DockStyle.Top;
            this.CheckBox_Ear.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.CheckBox_Ear.ForeColor = System.Drawing.Color.White;
            this.CheckBox_Ear.Location = new System.Drawing.Point(5, 42);
            this.CheckBox_Ear.Name = "CheckBox_Ear";
            this.CheckBox_Ear.Size = new System.Drawing.Size(158, 21);
            this.CheckBox_Ear.TabIndex = 2;
            this.CheckBox_Ear.Text = "耳科";
            this.CheckBox_Ear.UseVisualStyleBackColor = false;
            // 
            // CheckBox_Skin
            // 
            this.CheckBox_Skin.AutoSize = true;
            this.CheckBox_Skin.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(32)))), ((int)(((byte)(43)))));
            this.CheckBox_Skin.Checked = true;
            this.CheckBox_Skin.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CheckBox_Skin.Dock = System.Windows.Forms.DockStyle.Top;
            this.CheckBox_Skin.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.CheckBox_Skin.ForeColor = System.Drawing.Color.White;
            this.CheckBox_Skin.Location = new System.Drawing.Point(5, 21);
            this.CheckBox_Skin.Name = "CheckBox_Skin";
            this.CheckBox_Skin.Size = new System.Drawing.Size(158, 21);
            this.CheckBox_Skin.TabIndex = 1;
            this.CheckBox_Skin.Text = "皮膚科";
            this.CheckBox_Skin.UseVisualStyleBackColor = false;
            // 
            // CheckBox_Eye
            // 
            this.CheckBox_Eye.AutoSize = true;
            this.CheckBox_Eye.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(32)))), ((int)(((byte)(43)))));
            this.CheckBox_Eye.Checked = true;
            this.CheckBox_Eye.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CheckBox_Eye.Dock = System.Windows.Forms.DockStyle.Top;
            this.CheckBox_Eye.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.CheckBox_Eye.ForeColor = System.Drawing.Color.White;
            this.CheckBox_Eye.Location = new System.Drawing.Point(5, 0);
            this.CheckBox_Eye.Name = "CheckBox_Eye";
            this.CheckBox_Eye.Size = new System.Drawing.Size(158, 21);
            this.CheckBox_Eye.TabIndex = 0;
            this.CheckBox_Eye.Text = "眼科";
            this.CheckBox_Eye.UseVisualStyleBackColor = false;
            // 
            // Panel_Statistics
            // 
            this.Panel_Statistics.Controls.Add(this.Panel_TodayRecord);
            this.Panel_Statistics.Controls.Add(this.Panel_TotalUser);
            this.Panel_Statistics.Dock = System.Windows.Forms.DockStyle.Left;
            this.Panel_Statistics.Location = new System.Drawing.Point(0, 0);
            this.Panel_Statistics.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.Panel_Statistics.Name = "Panel_Statistics";
            this.Panel_Statistics.Size = new System.Drawing.Size(185, 153);
            this.Panel_Statistics.TabIndex = 1;
            // 
            // Panel_TodayRecord
            // 
            this.Panel_TodayRecord.Controls.Add(this.Label_TotalImg2);
            this.Panel_TodayRecord.Controls.Add(this.Label_TotalImg);
            this.Panel_TodayRecord.Controls.Add(this.Panel_Seperate4);
            this.Panel_TodayRecord.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_TodayRecord.Location = new System.Drawing.Point(83, 0);
            this.Panel_TodayRecord.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.Panel_TodayRecord.Name = "Panel_TodayRecord";
            this.Panel_TodayRecord.Size = new System.Drawing.Size(102, 153);
            this.Panel_TodayRecord.TabIndex = 1;
            // 
            // Label_TotalImg2
            // 
            this.Label_TotalImg2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(32)))), ((int)(((byte)(43)))));
            this.Label_TotalImg2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label_TotalImg2.Font = new System.Drawing.Font("Cambria", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label_TotalImg2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.Label_TotalImg2.Location = new System.Drawing.Point(0, 67);
            this.Label_TotalImg2.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.Label_TotalImg2.Name = "Label_TotalImg2";
            this.Label_TotalImg2.Size = new System.Drawing.Size(101, 86);
            this.Label_TotalImg2.TabIndex = 3;
            this.Label_TotalImg2.Text = "0";
            this.Label_TotalImg2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Label_TotalImg
            // 
            this.Label_TotalImg.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(32)))), ((int)(((byte)(43)))));
            this.Label_TotalImg.Dock = System.Windows.Forms.DockStyle.Top;
            this.Label_TotalImg.Font = new System.Drawing.Font("微軟正黑體", 12.06283F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Label_TotalImg.ForeColor = System.Drawing.Color.White;
            this.Label_TotalImg.Location = new System.Drawing.Point(0, 0);
            this.Label_TotalImg.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.Label_TotalImg.Name = "Label_TotalImg";
            this.Label_TotalImg.Size = new System.Drawing.Size(101, 67);
            this.Label_TotalImg.TabIndex = 2;
            this.Label_TotalImg.Text = "照片數";
            this.Label_TotalImg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Panel_Seperate4
            // 
            this.Panel_Seperate4.BackColor = System.Drawing.SystemColors.ControlDark;
            this.Panel_Seperate4.Dock = System.Windows.Forms.DockStyle.Right;
            this.Panel_Seperate4.Location = new System.Drawing.Point(101, 0);
            this.Panel_Seperate4.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.Panel_Seperate4.Name = "Panel_Seperate4";
            this.Panel_Seperate4.Size = new System.Drawing.Size(1, 153);
            this.Panel_Seperate4.TabIndex = 0;
            // 
            // Panel_TotalUser
            // 
            this.Panel_TotalUser.Controls.Add(this.Label_TotalRecord2);
            this.Panel_TotalUser.Controls.Add(this.Label_TotalRecord);
            this.Panel_TotalUser.Controls.Add(this.Panel_Seperate2);
            this.Panel_TotalUser.Dock = System.Windows.Forms.DockStyle.Left;
            this.Panel_TotalUser.Location = new System.Drawing.Point(0, 0);
            this.Panel_TotalUser.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.Panel_TotalUser.Name = "Panel_TotalUser";
            this.Panel_TotalUser.Size = new System.Drawing.Size(83, 153);
            this.Panel_TotalUser.TabIndex = 0;
            // 
            // Label_TotalRecord2
            // 
            this.Label_TotalRecord2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(32)))), ((int)(((byte)(43)))));
            this.Label_TotalRecord2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label_TotalRecord2.Font = new System.Drawing.Font("Cambria", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label_TotalRecord2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.Label_TotalRecord2.Location = new System.Drawing.Point(0, 67);
            this.Label_TotalRecord2.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.Label_TotalRecord2.Name = "Label_TotalRecord2";
            this.Label_TotalRecord2.Size = new System.Drawing.Size(82, 86);
            this.Label_TotalRecord2.TabIndex = 2;
            this.Label_TotalRecord2.Text = "0";
            this.Label_TotalRecord2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Label_TotalRecord
            // 
            this.Label_TotalRecord.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(32)))), ((int)(((byte)(43)))));
            this.Label_TotalRecord.Dock = System.Windows.Forms.DockStyle.Top;
            this.Label_TotalRecord.Font = new System.Drawing.Font("微軟正黑體", 12.06283F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Label_TotalRecord.ForeColor = System.Drawing.Color.White;
            this.Label_TotalRecord.Location = new System.Drawing.Point(0, 0);
            this.Label_TotalRecord.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.Label_TotalRecord.Name = "Label_TotalRecord";
            this.Label_TotalRecord.Size = new System.Drawing.Size(82, 67);
            this.Label_TotalRecord.TabIndex = 1;
            this.Label_TotalRecord.Text = "需審圖資料筆數";
            this.Label_TotalRecord.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Panel_Seperate2
            // 
            this.Panel_Seperate2.BackColor = System.Drawing.SystemColors.ControlDark;
            this.Panel_Seperate2.Dock = System.Windows.Forms.DockStyle.Right;
            this.Panel_Seperate2.Location = new System.Drawing.Point(82, 0);
            this.Panel_Seperate2.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.Panel_Seperate2.Name = "Panel_Seperate2";
            this.Panel_Seperate2.Size = new System.Drawing.Size(1, 153);
            this.Panel_Seperate2.TabIndex = 0;
            // 
            // Panel_Seperate3
            // 
            this.Panel_Seperate3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(32)))), ((int)(((byte)(43)))));
            this.Panel_Seperate3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Panel_Seperate3.ForeColor = System.Drawing.Color.White;
            this.Panel_Seperate3.Location = new System.Drawing.Point(0, 153);
            this.Panel_Seperate3.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.Panel_Seperate3.Name = "Panel_Seperate3";
            this.Panel_Seperate3.Size = new System.Drawing.Size(1008, 1);
            this.Panel_Seperate3.TabIndex = 0;
            // 
            // listView_Data
            // 
            this.listView_Data.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(58)))), ((int)(((byte)(71)))));
            this.listView_Data.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listView_Data.Dock = System.Windows.Forms.DockStyle.Top;
            this.listView_Data.Font = new System.Drawing.Font("新細明體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.listView_Data.ForeColor = System.Drawing.Color.White;
            this.listView_Data.Location = new System.Drawing.Point(0, 222);
            this.listView_Data.Name = "listView_Data";
            this.listView_Data.Scrollable = false;
            this.listView_Data.Size = new System.Drawing.Size(1008, 400);
            this.listView_Data.TabIndex = 0;
            this.listView_Data.UseCompatibleStateImageBehavior = false;
            this.listView_Data.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listView_Data_MouseDoubleClick);
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(32)))), ((int)(((byte)(43)))));
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.Location = new System.Drawing.Point(0, 622);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(1008, 39);
            this.panel7.TabIndex = 8;
            // 
            // CheckBox_Oral
            // 
            this.CheckBox_Oral.AutoSize = true;
            this.CheckBox_Oral.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(32)))), ((int)(((byte)(43)))));
            this.CheckBox_Oral.Checked = true;
            this.CheckBox_Oral.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CheckBox_Oral.Dock = System.Windows.Forms.DockStyle.Top;
            this.CheckBox_Oral.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.CheckBox_Oral.ForeColor = System.Drawing.Color.White;
            this.CheckBox_Oral.Location = new System.Drawing.Point(5, 126);
            this.CheckBox_Oral.Name = "CheckBox_Oral";
            this.CheckBox_Oral.Size = new System.Drawing.Size(158, 21);
            this.CheckBox_Oral.TabIndex = 6;
            this.CheckBox_Oral.Text = "口腔科";
            this.CheckBox_Oral.UseVisualStyleBackColor = false;
            // 
            // DoctorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 661);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.listView_Data);
            this.Controls.Add(this.Panel_User);
            this.Controls.Add(this.Panel_Top);
            this.MaximizeBox = false;
            this.Name = "DoctorForm";
            this.Text = "DoctorForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DoctorForm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DoctorForm_FormClosed);
            this.Panel_Top.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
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
            this.Panel_ID.ResumeLayout(false);
            this.Panel_ID.PerformLayout();
            this.Panel_MedicalID.ResumeLayout(false);
            this.Panel_MedicalID.PerformLayout();
            this.Panel_Cellphone.ResumeLayout(false);
            this.Panel_Cellphone.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.Panel_UserImg.ResumeLayout(false);
            this.Panel_UserImg.PerformLayout();
            this.Panel_Statistics.ResumeLayout(false);
            this.Panel_TodayRecord.ResumeLayout(false);
            this.Panel_TotalUser.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel Panel_Top;
        private System.Windows.Forms.Button Button_Back;
        private System.Windows.Forms.ToolTip ToolTip_Hint;
        private System.Windows.Forms.Panel Panel_User;
        private System.Windows.Forms.FlowLayoutPanel FlowLayoutPanel_UserData;
        private System.Windows.Forms.Panel Panel_Name;
        private System.Windows.Forms.Label Label_Name;
        private System.Windows.Forms.TextBox TextBox_Name;
        private System.Windows.Forms.Panel Panel_DeptID;
        private System.Windows.Forms.Label Label_DeptID;
        private System.Windows.Forms.TextBox TextBox_DeptID;
        private System.Windows.Forms.Panel Panel_Dept1;
        private System.Windows.Forms.Label Label_Dept1;
        private System.Windows.Forms.TextBox TextBox_Dept1;
        private System.Windows.Forms.Panel Panel_Dept2;
        private System.Windows.Forms.Label Label_Dept2;
        private System.Windows.Forms.TextBox TextBox_Dept2;
        private System.Windows.Forms.Panel Panel_ID;
        private System.Windows.Forms.Label Label_ID;
        private System.Windows.Forms.TextBox TextBox_ID;
        private System.Windows.Forms.Panel Panel_MedicalID;
        private System.Windows.Forms.Label Label_MedicalID;
        private System.Windows.Forms.TextBox TextBox_MedicalID;
        private System.Windows.Forms.Panel Panel_Cellphone;
        private System.Windows.Forms.Label Label_Cellphone;
        private System.Windows.Forms.TextBox TextBox_Cellphone;
        private System.Windows.Forms.Panel Panel_UserImg;
        private System.Windows.Forms.Panel Panel_Statistics;
        private System.Windows.Forms.Panel Panel_TodayRecord;
        private System.Windows.Forms.Label Label_TotalImg2;
        private System.Windows.Forms.Label Label_TotalImg;
        private System.Windows.Forms.Panel Panel_Seperate4;
        private System.Windows.Forms.Panel Panel_TotalUser;
        private System.Windows.Forms.Label Label_TotalRecord2;
        private System.Windows.Forms.Label Label_TotalRecord;
        private System.Windows.Forms.Panel Panel_Seperate2;
        private System.Windows.Forms.Panel Panel_Seperate3;
        private System.Windows.Forms.Panel Panel_Seperate1;
        private System.Windows.Forms.Button Button_Clear;
        private System.Windows.Forms.Button Button_Search;
        private System.Windows.Forms.FlowLayoutPanel FlowLayoutPanel_Record;
        private System.Windows.Forms.CheckBox CheckBox_End;
        private System.Windows.Forms.CheckBox CheckBox_Throat;
        private System.Windows.Forms.CheckBox CheckBox_Nose;
        private System.Windows.Forms.CheckBox CheckBox_Ear;
        private System.Windows.Forms.CheckBox CheckBox_Skin;
        private System.Windows.Forms.CheckBox CheckBox_Eye;
        private System.Windows.Forms.Button btn_Pre;
        private System.Windows.Forms.Button btn_Next;
        private System.Windows.Forms.ListView listView_Data;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lb_Page;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.CheckBox CheckBox_Oral;
    }
}
