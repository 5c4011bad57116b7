namespace EllaFen
{
    partial class ManagerAddForm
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
            this.Button_Save = new System.Windows.Forms.Button();
            this.panel5 = new System.Windows.Forms.Panel();
            this.Button_Back = new System.Windows.Forms.Button();
            this.Panel_Seperate1 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.Panel_Title = new System.Windows.Forms.Panel();
            this.Label_Title = new System.Windows.Forms.Label();
            this.Panel_BackTop = new System.Windows.Forms.Panel();
            this.Panel_BackLeft = new System.Windows.Forms.Panel();
            this.Panel_BackRight = new System.Windows.Forms.Panel();
            this.Panel_BackBottom = new System.Windows.Forms.Panel();
            this.FlowLayoutPanel_UserData = new System.Windows.Forms.FlowLayoutPanel();
            this.Panel_Name = new System.Windows.Forms.Panel();
            this.Label_Name = new System.Windows.Forms.Label();
            this.TextBox_Name = new System.Windows.Forms.TextBox();
            this.Panel_ID = new System.Windows.Forms.Panel();
            this.Label_ID = new System.Windows.Forms.Label();
            this.TextBox_ID = new System.Windows.Forms.TextBox();
            this.Panel_OldPassword = new System.Windows.Forms.Panel();
            this.Label_OldPassword = new System.Windows.Forms.Label();
            this.TextBox_OldPassword = new System.Windows.Forms.TextBox();
            this.Panel_ResetPassowrd = new System.Windows.Forms.Panel();
            this.Button_ResetPassword = new System.Windows.Forms.Button();
            this.Panel_Password = new System.Windows.Forms.Panel();
            this.Label_Password = new System.Windows.Forms.Label();
            this.TextBox_Password = new System.Windows.Forms.TextBox();
            this.Panel_Password2 = new System.Windows.Forms.Panel();
            this.Label_Password2 = new System.Windows.Forms.Label();
            this.TextBox_Password2 = new System.Windows.Forms.TextBox();
            this.Panel_Add = new System.Windows.Forms.Panel();
            this.Label_Authority = new System.Windows.Forms.Label();
            this.CheckBox_Add = new System.Windows.Forms.CheckBox();
            this.Panel_Diagnosis = new System.Windows.Forms.Panel();
            this.CheckBox_Diagnosis = new System.Windows.Forms.CheckBox();
            this.Panel_Manage = new System.Windows.Forms.Panel();
            this.CheckBox_Manage = new System.Windows.Forms.CheckBox();
            this.ToolTip_Hint = new System.Windows.Forms.ToolTip(this.components);
            this.Panel_Top.SuspendLayout();
            this.panel1.SuspendLayout();
            this.Panel_Title.SuspendLayout();
            this.FlowLayoutPanel_UserData.SuspendLayout();
            this.Panel_Name.SuspendLayout();
            this.Panel_ID.SuspendLayout();
            this.Panel_OldPassword.SuspendLayout();
            this.Panel_ResetPassowrd.SuspendLayout();
            this.Panel_Password.SuspendLayout();
            this.Panel_Password2.SuspendLayout();
            this.Panel_Add.SuspendLayout();
            this.Panel_Diagnosis.SuspendLayout();
            this.Panel_Manage.SuspendLayout();
            this.SuspendLayout();
            // 
            // Panel_Top
            // 
            this.Panel_Top.BackColor = System.Drawing.Color.FromArgb(99, 207, 243);
            this.Panel_Top.Controls.Add(this.Button_Save);
            this.Panel_Top.Controls.Add(this.panel5);
            this.Panel_Top.Controls.Add(this.Button_Back);
            this.Panel_Top.Controls.Add(this.Panel_Seperate1);
            this.Panel_Top.Controls.Add(this.panel1);
            this.Panel_Top.Controls.Add(this.panel3);
            this.Panel_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel_Top.Location = new System.Drawing.Point(0, 0);
            this.Panel_Top.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.Panel_Top.Name = "Panel_Top";
            this.Panel_Top.Size = new System.Drawing.Size(1008, 68);
            this.Panel_Top.TabIndex = 8;
            // 
            // Button_Save
            // 
            this.Button_Save.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Button_Save.BackColor = System.Drawing.Color.FromArgb(99, 207, 243);
            this.Button_Save.BackgroundImage = UseImage.SaveProfile;
            this.Button_Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Button_Save.Dock = System.Windows.Forms.DockStyle.Left;
            this.Button_Save.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(99, 207, 243);
            this.Button_Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_Save.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.Button_Save.Location = new System.Drawing.Point(198, 12);
            this.Button_Save.Margin = new System.Windows.Forms.Padding(0);
            this.Button_Save.Name = "Button_Save";
            this.Button_Save.Size = new System.Drawing.Size(46, 44);
            this.Button_Save.TabIndex = 15;
            this.Button_Save.UseVisualStyleBackColor = false;
            this.Button_Save.Click += new System.EventHandler(this.Button_Save_Click);
            this.Button_Save.MouseEnter += new System.EventHandler(this.Button_Back_MouseEnter);
            this.Button_Save.MouseLeave += new System.EventHandler(this.Button_Back_MouseLeave);
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.FromArgb(99, 207, 243);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel5.Location = new System.Drawing.Point(71, 12);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(127, 44);
            this.panel5.TabIndex = 18;
            // 
            // Button_Back
            // 
            this.Button_Back.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Button_Back.BackColor = System.Drawing.Color.FromArgb(99, 207, 243);
            this.Button_Back.BackgroundImage = UseImage.Back2;
            this.Button_Back.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Button_Back.Dock = System.Windows.Forms.DockStyle.Left;
            this.Button_Back.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(99, 207, 243);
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
            this.Panel_Seperate1.BackColor = System.Drawing.Color.FromArgb(99, 207, 243);
            this.Panel_Seperate1.Dock = System.Windows.Forms.DockStyle.Left;
            this.Panel_Seperate1.Location = new System.Drawing.Point(0, 12);
            this.Panel_Seperate1.Name = "Panel_Seperate1";
            this.Panel_Seperate1.Size = new System.Drawing.Size(25, 44);
            this.Panel_Seperate1.TabIndex = 6;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(99, 207, 243);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 56);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1008, 12);
            this.panel1.TabIndex = 17;
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(102, 12);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(25, 46);
            this.panel2.TabIndex = 6;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(99, 207, 243);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1008, 12);
            this.panel3.TabIndex = 16;
            // 
            // Panel_Title
            // 
            this.Panel_Title.BackColor = System.Drawing.Color.FromArgb(24, 32, 43);
            this.Panel_Title.Controls.Add(this.Label_Title);
            this.Panel_Title.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel_Title.Location = new System.Drawing.Point(244, 68);
            this.Panel_Title.Margin = new System.Windows.Forms.Padding(0);
            this.Panel_Title.Name = "Panel_Title";
            this.Panel_Title.Size = new System.Drawing.Size(764, 48);
            this.Panel_Title.TabIndex = 13;
            // 
            // Label_Title
            // 
            this.Label_Title.BackColor = System.Drawing.Color.FromArgb(24, 32, 43);
            this.Label_Title.Dock = System.Windows.Forms.DockStyle.Left;
            this.Label_Title.Font = new System.Drawing.Font("微軟正黑體", 13.94764F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Label_Title.ForeColor = System.Drawing.Color.White;
            this.Label_Title.Location = new System.Drawing.Point(0, 0);
            this.Label_Title.Margin = new System.Windows.Forms.Padding(0);
            this.Label_Title.Name = "Label_Title";
            this.Label_Title.Size = new System.Drawing.Size(239, 48);
            this.Label_Title.TabIndex = 1;
            this.Label_Title.Text = "新增使用者資料";
            this.Label_Title.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // Panel_BackTop
            // 
            this.Panel_BackTop.BackColor = System.Drawing.Color.FromArgb(99, 207, 243);
            this.Panel_BackTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel_BackTop.Location = new System.Drawing.Point(244, 116);
            this.Panel_BackTop.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.Panel_BackTop.Name = "Panel_BackTop";
            this.Panel_BackTop.Size = new System.Drawing.Size(764, 2);
            this.Panel_BackTop.TabIndex = 15;
            // 
            // Panel_BackLeft
            // 
            this.Panel_BackLeft.BackColor = System.Drawing.Color.FromArgb(24, 32, 43);
            this.Panel_BackLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.Panel_BackLeft.Location = new System.Drawing.Point(0, 68);
            this.Panel_BackLeft.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.Panel_BackLeft.Name = "Panel_BackLeft";
            this.Panel_BackLeft.Size = new System.Drawing.Size(244, 593);
            this.Panel_BackLeft.TabIndex = 16;
            // 
            // Panel_BackRight
            // 
            this.Panel_BackRight.BackColor = System.Drawing.Color.FromArgb(24, 32, 43);
            this.Panel_BackRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.Panel_BackRight.Location = new System.Drawing.Point(722, 118);
            this.Panel_BackRight.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.Panel_BackRight.Name = "Panel_BackRight";
            this.Panel_BackRight.Size = new System.Drawing.Size(286, 543);
            this.Panel_BackRight.TabIndex = 17;
            // 
            // Panel_BackBottom
            // 
            this.Panel_BackBottom.BackColor = System.Drawing.Color.FromArgb(24, 32, 43);
            this.Panel_BackBottom.Location = new System.Drawing.Point(691, 590);
            this.Panel_BackBottom.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.Panel_BackBottom.Name = "Panel_BackBottom";
            this.Panel_BackBottom.Size = new System.Drawing.Size(508, 71);
            this.Panel_BackBottom.TabIndex = 18;
            // 
            // FlowLayoutPanel_UserData
            // 
            this.FlowLayoutPanel_UserData.AutoScroll = true;
            this.FlowLayoutPanel_UserData.BackColor = System.Drawing.Color.FromArgb(24, 32, 43);
            this.FlowLayoutPanel_UserData.Controls.Add(this.Panel_Name);
            this.FlowLayoutPanel_UserData.Controls.Add(this.Panel_ID);
            this.FlowLayoutPanel_UserData.Controls.Add(this.Panel_OldPassword);
            this.FlowLayoutPanel_UserData.Controls.Add(this.Panel_ResetPassowrd);
            this.FlowLayoutPanel_UserData.Controls.Add(this.Panel_Password);
            this.FlowLayoutPanel_UserData.Controls.Add(this.Panel_Password2);
            this.FlowLayoutPanel_UserData.Controls.Add(this.Panel_Add);
            this.FlowLayoutPanel_UserData.Controls.Add(this.Panel_Diagnosis);
            this.FlowLayoutPanel_UserData.Controls.Add(this.Panel_Manage);
            this.FlowLayoutPanel_UserData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FlowLayoutPanel_UserData.ForeColor = System.Drawing.Color.White;
            this.FlowLayoutPanel_UserData.Location = new System.Drawing.Point(244, 118);
            this.FlowLayoutPanel_UserData.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.FlowLayoutPanel_UserData.Name = "FlowLayoutPanel_UserData";
            this.FlowLayoutPanel_UserData.Padding = new System.Windows.Forms.Padding(10, 10, 0, 0);
            this.FlowLayoutPanel_UserData.Size = new System.Drawing.Size(764, 543);
            this.FlowLayoutPanel_UserData.TabIndex = 19;
            // 
            // Panel_Name
            // 
            this.Panel_Name.BackColor = System.Drawing.Color.FromArgb(24, 32, 43);
            this.Panel_Name.Controls.Add(this.Label_Name);
            this.Panel_Name.Controls.Add(this.TextBox_Name);
            this.Panel_Name.ForeColor = System.Drawing.Color.White;
            this.Panel_Name.Location = new System.Drawing.Point(11, 12);
            this.Panel_Name.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.Panel_Name.Name = "Panel_Name";
            this.Panel_Name.Size = new System.Drawing.Size(404, 34);
            this.Panel_Name.TabIndex = 0;
            // 
            // Label_Name
            // 
            this.Label_Name.Dock = System.Windows.Forms.DockStyle.Left;
            this.Label_Name.Font = new System.Drawing.Font("微軟正黑體", 12.06283F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Label_Name.Location = new System.Drawing.Point(0, 0);
            this.Label_Name.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.Label_Name.Name = "Label_Name";
            this.Label_Name.Size = new System.Drawing.Size(189, 34);
            this.Label_Name.TabIndex = 2;
            this.Label_Name.Text = "姓名：";
            this.Label_Name.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TextBox_Name
            // 
            this.TextBox_Name.BackColor = System.Drawing.Color.FromArgb(44, 58, 71);
            this.TextBox_Name.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextBox_Name.Font = new System.Drawing.Font("新細明體", 12.06283F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.TextBox_Name.ForeColor = System.Drawing.Color.White;
            this.TextBox_Name.Location = new System.Drawing.Point(200, 5);
            this.TextBox_Name.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.TextBox_Name.Name = "TextBox_Name";
            this.TextBox_Name.Size = new System.Drawing.Size(190, 20);
            this.TextBox_Name.TabIndex = 1;
            // 
            // Panel_ID
            // 
            this.Panel_ID.BackColor = System.Drawing.Color.FromArgb(24, 32, 43);
            this.Panel_ID.Controls.Add(this.Label_ID);
            this.Panel_ID.Controls.Add(this.TextBox_ID);
            this.Panel_ID.ForeColor = System.Drawing.Color.White;
            this.Panel_ID.Location = new System.Drawing.Point(11, 50);
            this.Panel_ID.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.Panel_ID.Name = "Panel_ID";
            this.Panel_ID.Size = new System.Drawing.Size(404, 34);
            this.Panel_ID.TabIndex = 1;
            // 
            // Label_ID
            // 
            this.Label_ID.Dock = System.Windows.Forms.DockStyle.Left;
            this.Label_ID.Font = new System.Drawing.Font("微軟正黑體", 12.06283F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Label_ID.Location = new System.Drawing.Point(0, 0);
            this.Label_ID.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.Label_ID.Name = "Label_ID";
            this.Label_ID.Size = new System.Drawing.Size(189, 34);
            this.Label_ID.TabIndex = 3;
            this.Label_ID.Text = "帳號：";
            this.Label_ID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TextBox_ID
            // 
            this.TextBox_ID.BackColor = System.Drawing.Color.FromArgb(44, 58, 71);
            this.TextBox_ID.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextBox_ID.Font = new System.Drawing.Font("新細明體", 12.06283F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.TextBox_ID.ForeColor = System.Drawing.Color.White;
            this.TextBox_ID.Location = new System.Drawing.Point(200, 5);
            this.TextBox_ID.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.TextBox_ID.Name = "TextBox_ID";
            this.TextBox_ID.Size = new System.Drawing.Size(190, 20);
            this.TextBox_ID.TabIndex = 2;
            // 
            // Panel_OldPassword
            // 
            this.Panel_OldPassword.BackColor = System.Drawing.Color.FromArgb(24, 32, 43);
            this.Panel_OldPassword.Controls.Add(this.Label_OldPassword);
            this.Panel_OldPassword.Controls.Add(this.TextBox_OldPassword);
            this.Panel_OldPassword.ForeColor = System.Drawing.Color.White;
            this.Panel_OldPassword.Location = new System.Drawing.Point(11, 88);
            this.Panel_OldPassword.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.Panel_OldPassword.Name = "Panel_OldPassword";
            this.Panel_OldPassword.Size = new System.Drawing.Size(404, 34);
            this.Panel_OldPassword.TabIndex = 3;
            // 
            // Label_OldPassword
            // 
            this.Label_OldPassword.Dock = System.Windows.Forms.DockStyle.Left;
            this.Label_OldPassword.Font = new System.Drawing.Font("微軟正黑體", 12.06283F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Label_OldPassword.Location = new System.Drawing.Point(0, 0);
            this.Label_OldPassword.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.Label_OldPassword.Name = "Label_OldPassword";
            this.Label_OldPassword.Size = new System.Drawing.Size(189, 34);
            this.Label_OldPassword.TabIndex = 3;
            this.Label_OldPassword.Text = "舊密碼：";
            this.Label_OldPassword.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TextBox_OldPassword
            // 
            this.TextBox_OldPassword.BackColor = System.Drawing.Color.FromArgb(44, 58, 71);
            this.TextBox_OldPassword.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextBox_OldPassword.Font = new System.Drawing.Font("新細明體", 12.06283F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.TextBox_OldPassword.ForeColor = System.Drawing.Color.White;
            this.TextBox_OldPassword.Location = new System.Drawing.Point(200, 5);
            this.TextBox_OldPassword.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.TextBox_OldPassword.Name = "TextBox_OldPassword";
            this.TextBox_OldPassword.PasswordChar = '*';
            this.TextBox_OldPassword.Size = new System.Drawing.Size(190, 20);
            this.TextBox_OldPassword.TabIndex = 2;
            // 
            // Panel_ResetPassowrd
            // 
            this.Panel_ResetPassowrd.BackColor = System.Drawing.Color.FromArgb(24, 32, 43);
            this.Panel_ResetPassowrd.Controls.Add(this.Button_ResetPassword);
            this.Panel_ResetPassowrd.ForeColor = System.Drawing.Color.White;
            this.Panel_ResetPassowrd.Location = new System.Drawing.Point(11, 126);
            this.Panel_ResetPassowrd.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.Panel_ResetPassowrd.Name = "Panel_ResetPassowrd";
            this.Panel_ResetPassowrd.Size = new System.Drawing.Size(404, 34);
            this.Panel_ResetPassowrd.TabIndex = 10;
            // 
            // Button_ResetPassword
            // 
            this.Button_ResetPassword.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(99, 207, 243);
            this.Button_ResetPassword.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_ResetPassword.Font = new System.Drawing.Font("Microsoft JhengHei UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Button_ResetPassword.Location = new System.Drawing.Point(315, 3);
            this.Button_ResetPassword.Name = "Button_ResetPassword";
            this.Button_ResetPassword.Size = new System.Drawing.Size(75, 28);
            this.Button_ResetPassword.TabIndex = 0;
            this.Button_ResetPassword.Text = "重設密碼";
            this.Button_ResetPassword.UseVisualStyleBackColor = true;
            this.Button_ResetPassword.Click += new System.EventHandler(this.Button_ResetPassword_Click);
            // 
            // Panel_Password
            // 
            this.Panel_Password.BackColor = System.Drawing.Color.FromArgb(24, 32, 43);
            this.Panel_Password.Controls.Add(this.Label_Password);
            this.Panel_Password.Controls.Add(this.TextBox_Password);
            this.Panel_Password.ForeColor = System.Drawing.Color.White;
            this.Panel_Password.Location = new System.Drawing.Point(11, 164);
            this.Panel_Password.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.Panel_Password.Name = "Panel_Password";
            this.Panel_Password.Size = new System.Drawing.Size(404, 34);
            this.Panel_Password.TabIndex = 4;
            // 
            // Label_Password
            // 
            this.Label_Password.Dock = System.Windows.Forms.DockStyle.Left;
            this.Label_Password.Font = new System.Drawing.Font("微軟正黑體", 12.06283F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Label_Password.Location = new System.Drawing.Point(0, 0);
            this.Label_Password.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.Label_Password.Name = "Label_Password";
            this.Label_Password.Size = new System.Drawing.Size(189, 34);
            this.Label_Password.TabIndex = 3;
            this.Label_Password.Text = "密碼：";
            this.Label_Password.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TextBox_Password
            // 
            this.TextBox_Password.BackColor = System.Drawing.Color.FromArgb(44, 58, 71);
            this.TextBox_Password.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextBox_Password.Font = new System.Drawing.Font("新細明體", 12.06283F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.TextBox_Password.ForeColor = System.Drawing.Color.White;
            this.TextBox_Password.Location = new System.Drawing.Point(200, 5);
            this.TextBox_Password.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.TextBox_Password.Name = "TextBox_Password";
            this.TextBox_Password.PasswordChar = '*';
            this.TextBox_Password.Size = new System.Drawing.Size(190, 20);
            this.TextBox_Password.TabIndex = 2;
            // 
            // Panel_Password2
            // 
            this.Panel_Password2.BackColor = System.Drawing.Color.FromArgb(24, 32, 43);
            this.Panel_Password2.Controls.Add(this.Label_Password2);
            this.Panel_Password2.Controls.Add(this.TextBox_Password2);
            this.Panel_Password2.ForeColor = System.Drawing.Color.White;
            this.Panel_Password2.Location = new System.Drawing.Point(11, 202);
            this.Panel_Password2.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.Panel_Password2.Name = "Panel_Password2";
            this.Panel_Password2.Size = new System.Drawing.Size(404, 34);
            this.Panel_Password2.TabIndex = 5;
            // 
            // Label_Password2
            // 
            this.Label_Password2.Dock = System.Windows.Forms.DockStyle.Left;
            this.Label_Password2.Font = new System.Drawing.Font("微軟正黑體", 12.06283F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Label_Password2.Location = new System.Drawing.Point(0, 0);
            this.Label_Password2.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.Label_Password2.Name = "Label_Password2";
            this.Label_Password2.Size = new System.Drawing.Size(189, 34);
            this.Label_Password2.TabIndex = 3;
            this.Label_Password2.Text = "再一次密碼：";
            this.Label_Password2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TextBox_Password2
            // 
            this.TextBox_Password2.BackColor = System.Drawing.Color.FromArgb(44, 58, 71);
            this.TextBox_Password2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextBox_Password2.Font = new System.Drawing.Font("新細明體", 12.06283F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.TextBox_Password2.ForeColor = System.Drawing.Color.White;
            this.TextBox_Password2.Location = new System.Drawing.Point(200, 5);
            this.TextBox_Password2.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.TextBox_Password2.Name = "TextBox_Password2";
            this.TextBox_Password2.PasswordChar = '*';
            this.TextBox_Password2.Size = new System.Drawing.Size(190, 20);
            this.TextBox_Password2.TabIndex = 2;
            // 
            // Panel_Add
            // 
            this.Panel_Add.BackColor = System.Drawing.Color.FromArgb(24, 32, 43);
            this.Panel_Add.Controls.Add(this.Label_Authority);
            this.Panel_Add.Controls.Add(this.CheckBox_Add);
            this.Panel_Add.ForeColor = System.Drawing.Color.White;
            this.Panel_Add.Location = new System.Drawing.Point(11, 240);
            this.Panel_Add.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.Panel_Add.Name = "Panel_Add";
            this.Panel_Add.Size = new System.Drawing.Size(404, 34);
            this.Panel_Add.TabIndex = 7;
            // 
            // Label_Authority
            // 
            this.Label_Authority.Dock = System.Windows.Forms.DockStyle.Left;
            this.Label_Authority.Font = new System.Drawing.Font("微軟正黑體", 12.06283F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Label_Authority.Location = new System.Drawing.Point(0, 0);
            this.Label_Authority.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.Label_Authority.Name = "Label_Authority";
            this.Label_Authority.Size = new System.Drawing.Size(189, 34);
            this.Label_Authority.TabIndex = 4;
            this.Label_Authority.Text = "權限管理：";
            this.Label_Authority.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CheckBox_Add
            // 
            this.CheckBox_Add.AutoSize = true;
            this.CheckBox_Add.Font = new System.Drawing.Font("Microsoft JhengHei UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.CheckBox_Add.Location = new System.Drawing.Point(200, 7);
            this.CheckBox_Add.Name = "CheckBox_Add";
            this.CheckBox_Add.Size = new System.Drawing.Size(92, 24);
            this.CheckBox_Add.TabIndex = 0;
            this.CheckBox_Add.Text = "加圖權限";
            this.CheckBox_Add.UseVisualStyleBackColor = true;
            // 
            // Panel_Diagnosis
            // 
            this.Panel_Diagnosis.BackColor = System.Drawing.Color.FromArgb(24, 32, 43);
            this.Panel_Diagnosis.Controls.Add(this.CheckBox_Diagnosis);
            this.Panel_Diagnosis.ForeColor = System.Drawing.Color.White;
            this.Panel_Diagnosis.Location = new System.Drawing.Point(11, 278);
            this.Panel_Diagnosis.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.Panel_Diagnosis.Name = "Panel_Diagnosis";
            this.Panel_Diagnosis.Size = new System.Drawing.Size(404, 34);
            this.Panel_Diagnosis.TabIndex = 8;
            // 
            // CheckBox_Diagnosis
            // 
            this.CheckBox_Diagnosis.AutoSize = true;
            this.CheckBox_Diagnosis.Font = new System.Drawing.Font("Microsoft JhengHei UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.CheckBox_Diagnosis.Location = new System.Drawing.Point(200, 7);
            this.CheckBox_Diagnosis.Name = "CheckBox_Diagnosis";
            this.CheckBox_Diagnosis.Size = new System.Drawing.Size(92, 24);
            this.CheckBox_Diagnosis.TabIndex = 1;
            this.CheckBox_Diagnosis.Text = "審圖權限";
            this.CheckBox_Diagnosis.UseVisualStyleBackColor = true;
            // 
            // Panel_Manage
            // 
            this.Panel_Manage.BackColor = System.Drawing.Color.FromArgb(24, 32, 43);
            this.Panel_Manage.Controls.Add(this.CheckBox_Manage);
            this.Panel_Manage.ForeColor = System.Drawing.Color.White;
            this.Panel_Manage.Location = new System.Drawing.Point(11, 316);
            this.Panel_Manage.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.Panel_Manage.Name = "Panel_Manage";
            this.Panel_Manage.Size = new System.Drawing.Size(404, 34);
            this.Panel_Manage.TabIndex = 9;
            // 
            // CheckBox_Manage
            // 
            this.CheckBox_Manage.AutoSize = true;
            this.CheckBox_Manage.Font = new System.Drawing.Font("Microsoft JhengHei UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.CheckBox_Manage.Location = new System.Drawing.Point(200, 7);
            this.CheckBox_Manage.Name = "CheckBox_Manage";
            this.CheckBox_Manage.Size = new System.Drawing.Size(92, 24);
            this.CheckBox_Manage.TabIndex = 1;
            this.CheckBox_Manage.Text = "管理權限";
            this.CheckBox_Manage.UseVisualStyleBackColor = true;
            // 
            // ManagerAddForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 661);
            this.Controls.Add(this.Panel_BackRight);
            this.Controls.Add(this.FlowLayoutPanel_UserData);
            this.Controls.Add(this.Panel_BackTop);
            this.Controls.Add(this.Panel_Title);
            this.Controls.Add(this.Panel_BackLeft);
            this.Controls.Add(this.Panel_Top);
            this.Controls.Add(this.Panel_BackBottom);
            this.MaximizeBox = false;
            this.Name = "ManagerAddForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ManagerAddForm_FormClosing);
            this.Panel_Top.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.Panel_Title.ResumeLayout(false);
            this.FlowLayoutPanel_UserData.ResumeLayout(false);
            this.Panel_Name.ResumeLayout(false);
            this.Panel_Name.PerformLayout();
            this.Panel_ID.ResumeLayout(false);
            this.Panel_ID.PerformLayout();
            this.Panel_OldPassword.ResumeLayout(false);
            this.Panel_OldPassword.PerformLayout();
            this.Panel_ResetPassowrd.ResumeLayout(false);
            this.Panel_Password.ResumeLayout(false);
            this.Panel_Password.PerformLayout();
            this.Panel_Password2.ResumeLayout(false);
            this.Panel_Password2.PerformLayout();
            this.Panel_Add.ResumeLayout(false);
            this.Panel_Add.PerformLayout();
            this.Panel_Diagnosis.ResumeLayout(false);
            this.Panel_Diagnosis.PerformLayout();
            this.Panel_Manage.ResumeLayout(false);
            this.Panel_Manage.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel Panel_Top;
        private System.Windows.Forms.Button Button_Save;
        private System.Windows.Forms.Panel Panel_Seperate1;
        private System.Windows.Forms.Button Button_Back;
        private System.Windows.Forms.Panel Panel_Title;
        private System.Windows.Forms.Label Label_Title;
        private System.Windows.Forms.Panel Panel_BackTop;
        private System.Windows.Forms.Panel Panel_BackLeft;
        private System.Windows.Forms.Panel Panel_BackRight;
        private System.Windows.Forms.Panel Panel_BackBottom;
        private System.Windows.Forms.FlowLayoutPanel FlowLayoutPanel_UserData;
        private System.Windows.Forms.Panel Panel_Name;
        private System.Windows.Forms.Label Label_Name;
        private System.Windows.Forms.TextBox TextBox_Name;
        private System.Windows.Forms.Panel Panel_ID;
        private System.Windows.Forms.Label Label_ID;
        private System.Windows.Forms.TextBox TextBox_ID;
        private System.Windows.Forms.ToolTip ToolTip_Hint;
        private System.Windows.Forms.Panel Panel_OldPassword;
        private System.Windows.Forms.Label Label_OldPassword;
        private System.Windows.Forms.TextBox TextBox_OldPassword;
        private System.Windows.Forms.Panel Panel_Password;
        private System.Windows.Forms.Label Label_Password;
        private System.Windows.Forms.TextBox TextBox_Password;
        private System.Windows.Forms.Panel Panel_Password2;
        private System.Windows.Forms.Label Label_Password2;
        private System.Windows.Forms.TextBox TextBox_Password2;
        private System.Windows.Forms.Panel Panel_Add;
        private System.Windows.Forms.CheckBox CheckBox_Add;
        private System.Windows.Forms.Label Label_Authority;
        private System.Windows.Forms.Panel Panel_Diagnosis;
        private System.Windows.Forms.CheckBox CheckBox_Diagnosis;
        private System.Windows.Forms.Panel Panel_Manage;
        private System.Windows.Forms.CheckBox CheckBox_Manage;
        private System.Windows.Forms.Panel Panel_ResetPassowrd;
        private System.Windows.Forms.Button Button_ResetPassword;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel5;
    }
}
