namespace EllaFen {
    partial class ManagerListForm {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.Panel_Top = new System.Windows.Forms.Panel();
            this.Button_AddUser = new System.Windows.Forms.Button();
            this.panel17 = new System.Windows.Forms.Panel();
            this.Button_Back = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel16 = new System.Windows.Forms.Panel();
            this.Panel_Seperate1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel15 = new System.Windows.Forms.Panel();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.panel14 = new System.Windows.Forms.Panel();
            this.panel13 = new System.Windows.Forms.Panel();
            this.panel12 = new System.Windows.Forms.Panel();
            this.panel11 = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.panel8 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.Panel_UserList = new System.Windows.Forms.Panel();
            this.ToolTip_Hint = new System.Windows.Forms.ToolTip(this.components);
            this.Button_PrePage = new System.Windows.Forms.Button();
            this.Button_NextPage = new System.Windows.Forms.Button();
            this.Panel_Top.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel15.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel4.SuspendLayout();
            this.Panel_UserList.SuspendLayout();
            this.SuspendLayout();
            // 
            // Panel_Top
            // 
            this.Panel_Top.BackColor = System.Drawing.Color.FromArgb(99, 207, 243);
            this.Panel_Top.Controls.Add(this.Button_AddUser);
            this.Panel_Top.Controls.Add(this.panel17);
            this.Panel_Top.Controls.Add(this.Button_Back);
            this.Panel_Top.Controls.Add(this.panel1);
            this.Panel_Top.Controls.Add(this.panel16);
            this.Panel_Top.Controls.Add(this.Panel_Seperate1);
            this.Panel_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel_Top.Location = new System.Drawing.Point(0, 0);
            this.Panel_Top.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.Panel_Top.Name = "Panel_Top";
            this.Panel_Top.Size = new System.Drawing.Size(1008, 68);
            this.Panel_Top.TabIndex = 9;
            // 
            // Button_AddUser
            // 
            this.Button_AddUser.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Button_AddUser.BackColor = System.Drawing.Color.FromArgb(99, 207, 243);
            this.Button_AddUser.BackgroundImage = UseImage.EditUser;
            this.Button_AddUser.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Button_AddUser.Dock = System.Windows.Forms.DockStyle.Left;
            this.Button_AddUser.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(99, 207, 243);
            this.Button_AddUser.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_AddUser.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.Button_AddUser.Location = new System.Drawing.Point(81, 12);
            this.Button_AddUser.Margin = new System.Windows.Forms.Padding(0);
            this.Button_AddUser.Name = "Button_AddUser";
            this.Button_AddUser.Size = new System.Drawing.Size(46, 44);
            this.Button_AddUser.TabIndex = 18;
            this.Button_AddUser.UseVisualStyleBackColor = false;
            this.Button_AddUser.Click += new System.EventHandler(this.Button_AddUser_Click);
            this.Button_AddUser.MouseEnter += new System.EventHandler(this.Button_Back_MouseEnter);
            this.Button_AddUser.MouseLeave += new System.EventHandler(this.Button_Back_MouseLeave);
            // 
            // panel17
            // 
            this.panel17.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel17.Location = new System.Drawing.Point(71, 12);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(10, 44);
            this.panel17.TabIndex = 21;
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
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(99, 207, 243);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(25, 56);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(983, 12);
            this.panel1.TabIndex = 20;
            // 
            // panel16
            // 
            this.panel16.BackColor = System.Drawing.Color.FromArgb(99, 207, 243);
            this.panel16.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel16.Location = new System.Drawing.Point(25, 0);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(983, 12);
            this.panel16.TabIndex = 19;
            // 
            // Panel_Seperate1
            // 
            this.Panel_Seperate1.BackColor = System.Drawing.Color.FromArgb(99, 207, 243);
            this.Panel_Seperate1.Dock = System.Windows.Forms.DockStyle.Left;
            this.Panel_Seperate1.Location = new System.Drawing.Point(0, 0);
            this.Panel_Seperate1.Name = "Panel_Seperate1";
            this.Panel_Seperate1.Size = new System.Drawing.Size(25, 68);
            this.Panel_Seperate1.TabIndex = 6;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.SkyBlue;
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(5);
            this.panel2.Size = new System.Drawing.Size(984, 41);
            this.panel2.TabIndex = 1;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel3.Controls.Add(this.panel15);
            this.panel3.Controls.Add(this.panel14);
            this.panel3.Controls.Add(this.panel13);
            this.panel3.Controls.Add(this.panel12);
            this.panel3.Controls.Add(this.panel11);
            this.panel3.Controls.Add(this.panel10);
            this.panel3.Controls.Add(this.panel9);
            this.panel3.Controls.Add(this.panel8);
            this.panel3.Controls.Add(this.panel7);
            this.panel3.Controls.Add(this.panel6);
            this.panel3.Controls.Add(this.panel5);
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(5, 5);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(974, 31);
            this.panel3.TabIndex = 0;
            // 
            // panel15
            // 
            this.panel15.Controls.Add(this.checkBox1);
            this.panel15.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel15.Location = new System.Drawing.Point(640, 0);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(76, 31);
            this.panel15.TabIndex = 11;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Font = new System.Drawing.Font("Microsoft JhengHei UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.checkBox1.Location = new System.Drawing.Point(30, 9);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(15, 14);
            this.checkBox1.TabIndex = 0;
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // panel14
            // 
            this.panel14.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel14.Location = new System.Drawing.Point(716, 0);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(10, 31);
            this.panel14.TabIndex = 10;
            // 
            // panel13
            // 
            this.panel13.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel13.Location = new System.Drawing.Point(726, 0);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(76, 31);
            this.panel13.TabIndex = 9;
            // 
            // panel12
            // 
            this.panel12.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel12.Location = new System.Drawing.Point(802, 0);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(10, 31);
            this.panel12.TabIndex = 8;
            // 
            // panel11
            // 
            this.panel11.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel11.Location = new System.Drawing.Point(812, 0);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(76, 31);
            this.panel11.TabIndex = 7;
            // 
            // panel10
            // 
            this.panel10.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel10.Location = new System.Drawing.Point(888, 0);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(10, 31);
            this.panel10.TabIndex = 6;
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.button1);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel9.Location = new System.Drawing.Point(898, 0);
            this.panel9.Name = "panel9";
            this.panel9.Padding = new System.Windows.Forms.Padding(5);
            this.panel9.Size = new System.Drawing.Size(76, 31);
            this.panel9.TabIndex = 5;
            // 
            // button1
            // 
            this.button1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button1.Location = new System.Drawing.Point(5, 5);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(66, 21);
            this.button1.TabIndex = 0;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.Button_Edit_Click);
            // 
            // panel8
            // 
            this.panel8.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel8.Location = new System.Drawing.Point(173, 0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(76, 31);
            this.panel8.TabIndex = 4;
            // 
            // panel7
            // 
            this.panel7.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel7.Location = new System.Drawing.Point(163, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(10, 31);
            this.panel7.TabIndex = 3;
            this.panel7.Paint += new System.Windows.Forms.PaintEventHandler(this.panel7_Paint);
            // 
            // panel6
            // 
            this.panel6.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel6.Location = new System.Drawing.Point(87, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(76, 31);
            this.panel6.TabIndex = 2;
            // 
            // panel5
            // 
            this.panel5.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel5.Location = new System.Drawing.Point(76, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(11, 31);
            this.panel5.TabIndex = 1;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.PowderBlue;
            this.panel4.Controls.Add(this.label1);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(76, 31);
            this.panel4.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("Microsoft JhengHei UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(76, 31);
            this.label1.TabIndex = 2;
            this.label1.Text = "label1";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Panel_UserList
            // 
            this.Panel_UserList.BackColor = System.Drawing.Color.FromArgb(44, 58, 71);
            this.Panel_UserList.Controls.Add(this.panel2);
            this.Panel_UserList.Location = new System.Drawing.Point(12, 100);
            this.Panel_UserList.Name = "Panel_UserList";
            this.Panel_UserList.Size = new System.Drawing.Size(984, 556);
            this.Panel_UserList.TabIndex = 10;
            // 
            // Button_PrePage
            // 
            this.Button_PrePage.BackgroundImage = UseImage.pre2;
            this.Button_PrePage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Button_PrePage.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(99, 207, 243);
            this.Button_PrePage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_PrePage.ForeColor = System.Drawing.Color.White;
            this.Button_PrePage.Location = new System.Drawing.Point(894, 73);
            this.Button_PrePage.Name = "Button_PrePage";
            this.Button_PrePage.Size = new System.Drawing.Size(41, 23);
            this.Button_PrePage.TabIndex = 11;
            this.Button_PrePage.UseVisualStyleBackColor = true;
            this.Button_PrePage.Click += new System.EventHandler(this.Button_PrePage_Click);
            // 
            // Button_NextPage
            // 
            this.Button_NextPage.BackgroundImage = UseImage.next2;
            this.Button_NextPage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Button_NextPage.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(99, 207, 243);
            this.Button_NextPage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_NextPage.ForeColor = System.Drawing.Color.White;
            this.Button_NextPage.Location = new System.Drawing.Point(950, 73);
            this.Button_NextPage.Name = "Button_NextPage";
            this.Button_NextPage.Size = new System.Drawing.Size(41, 23);
            this.Button_NextPage.TabIndex = 12;
            this.Button_NextPage.UseVisualStyleBackColor = true;
            this.Button_NextPage.Click += new System.EventHandler(this.Button_NextPage_Click);
            // 
            // ManagerListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(24, 32, 43);
            this.ClientSize = new System.Drawing.Size(1008, 661);
            this.Controls.Add(this.Button_NextPage);
            this.Controls.Add(this.Button_PrePage);
            this.Controls.Add(this.Panel_UserList);
            this.Controls.Add(this.Panel_Top);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ManagerListForm";
            this.Text = "ManagerListForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ManagerListForm_FormClosing);
            this.Panel_Top.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel15.ResumeLayout(false);
            this.panel15.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.Panel_UserList.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel Panel_Top;
        private System.Windows.Forms.Panel Panel_Seperate1;
        private System.Windows.Forms.Button Button_Back;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel Panel_UserList;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button Button_AddUser;
        private System.Windows.Forms.ToolTip ToolTip_Hint;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Button Button_PrePage;
        private System.Windows.Forms.Button Button_NextPage;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.Panel panel17;
    }
}
