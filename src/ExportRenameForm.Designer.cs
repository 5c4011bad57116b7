namespace EllaFen
{
    partial class ExportRenameForm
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
            this.Panel_Top = new System.Windows.Forms.Panel();
            this.Button_Save = new System.Windows.Forms.Button();
            this.Label_ExportUserFolder = new System.Windows.Forms.Label();
            this.Panel_FolderDept1 = new System.Windows.Forms.Panel();
            this.CheckBox_Dept1 = new System.Windows.Forms.CheckBox();
            this.Panel_FolderDeptID = new System.Windows.Forms.Panel();
            this.CheckBox_DeptID = new System.Windows.Forms.CheckBox();
            this.Panel_FolderPhone = new System.Windows.Forms.Panel();
            this.CheckBox_Phone = new System.Windows.Forms.CheckBox();
            this.Panel_FolderName = new System.Windows.Forms.Panel();
            this.CheckBox_Name = new System.Windows.Forms.CheckBox();
            this.Panel_FolderMedicalID = new System.Windows.Forms.Panel();
            this.CheckBox_MedicalID = new System.Windows.Forms.CheckBox();
            this.Panel_FolderUID = new System.Windows.Forms.Panel();
            this.CheckBox_UID = new System.Windows.Forms.CheckBox();
            this.Panel_MainExportUserFolder = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.Panel_FolderDept1.SuspendLayout();
            this.Panel_FolderDeptID.SuspendLayout();
            this.Panel_FolderPhone.SuspendLayout();
            this.Panel_FolderName.SuspendLayout();
            this.Panel_FolderMedicalID.SuspendLayout();
            this.Panel_FolderUID.SuspendLayout();
            this.Panel_MainExportUserFolder.SuspendLayout();
            this.SuspendLayout();
            // 
            // Panel_Top
            // 
            this.Panel_Top.BackColor = System.Drawing.Color.Transparent;
            this.Panel_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel_Top.Location = new System.Drawing.Point(0, 0);
            this.Panel_Top.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.Panel_Top.Name = "Panel_Top";
            this.Panel_Top.Size = new System.Drawing.Size(452, 46);
            this.Panel_Top.TabIndex = 6;
            // 
            // Button_Save
            // 
            this.Button_Save.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Button_Save.BackColor = System.Drawing.Color.FromArgb(99, 207, 243);
            this.Button_Save.BackgroundImage = UseImage.SaveProfile;
            this.Button_Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Button_Save.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(99, 207, 243);
            this.Button_Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_Save.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.Button_Save.Location = new System.Drawing.Point(196, 312);
            this.Button_Save.Margin = new System.Windows.Forms.Padding(0);
            this.Button_Save.Name = "Button_Save";
            this.Button_Save.Size = new System.Drawing.Size(46, 46);
            this.Button_Save.TabIndex = 19;
            this.Button_Save.UseVisualStyleBackColor = false;
            this.Button_Save.Click += new System.EventHandler(this.Button_Save_Click);
            this.Button_Save.MouseEnter += new System.EventHandler(this.Button_Save_MouseEnter);
            this.Button_Save.MouseLeave += new System.EventHandler(this.Button_Save_MouseLeave);
            // 
            // Label_ExportUserFolder
            // 
            this.Label_ExportUserFolder.Dock = System.Windows.Forms.DockStyle.Top;
            this.Label_ExportUserFolder.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Label_ExportUserFolder.ForeColor = System.Drawing.Color.White;
            this.Label_ExportUserFolder.Location = new System.Drawing.Point(0, 0);
            this.Label_ExportUserFolder.Name = "Label_ExportUserFolder";
            this.Label_ExportUserFolder.Size = new System.Drawing.Size(435, 38);
            this.Label_ExportUserFolder.TabIndex = 6;
            this.Label_ExportUserFolder.Text = "資料夾命名規則";
            this.Label_ExportUserFolder.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Panel_FolderDept1
            // 
            this.Panel_FolderDept1.Controls.Add(this.CheckBox_Dept1);
            this.Panel_FolderDept1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Panel_FolderDept1.Location = new System.Drawing.Point(0, 224);
            this.Panel_FolderDept1.Name = "Panel_FolderDept1";
            this.Panel_FolderDept1.Size = new System.Drawing.Size(435, 34);
            this.Panel_FolderDept1.TabIndex = 11;
            // 
            // CheckBox_Dept1
            // 
            this.CheckBox_Dept1.AutoSize = true;
            this.CheckBox_Dept1.Dock = System.Windows.Forms.DockStyle.Left;
            this.CheckBox_Dept1.ForeColor = System.Drawing.Color.White;
            this.CheckBox_Dept1.Location = new System.Drawing.Point(0, 0);
            this.CheckBox_Dept1.Name = "CheckBox_Dept1";
            this.CheckBox_Dept1.Size = new System.Drawing.Size(84, 34);
            this.CheckBox_Dept1.TabIndex = 0;
            this.CheckBox_Dept1.Text = "病患主單位";
            this.CheckBox_Dept1.UseVisualStyleBackColor = true;
            this.CheckBox_Dept1.MouseEnter += new System.EventHandler(this.Button_Save_MouseEnter);
            this.CheckBox_Dept1.MouseLeave += new System.EventHandler(this.Button_Save_MouseLeave);
            // 
            // Panel_FolderDeptID
            // 
            this.Panel_FolderDeptID.Controls.Add(this.CheckBox_DeptID);
            this.Panel_FolderDeptID.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Panel_FolderDeptID.Location = new System.Drawing.Point(0, 190);
            this.Panel_FolderDeptID.Name = "Panel_FolderDeptID";
            this.Panel_FolderDeptID.Size = new System.Drawing.Size(435, 34);
            this.Panel_FolderDeptID.TabIndex = 12;
            // 
            // CheckBox_DeptID
            // 
            this.CheckBox_DeptID.AutoSize = true;
            this.CheckBox_DeptID.Dock = System.Windows.Forms.DockStyle.Left;
            this.CheckBox_DeptID.ForeColor = System.Drawing.Color.White;
            this.CheckBox_DeptID.Location = new System.Drawing.Point(0, 0);
            this.CheckBox_DeptID.Name = "CheckBox_DeptID";
            this.CheckBox_DeptID.Size = new System.Drawing.Size(96, 34);
            this.CheckBox_DeptID.TabIndex = 0;
            this.CheckBox_DeptID.Text = "病患單位編號";
            this.CheckBox_DeptID.UseVisualStyleBackColor = true;
            this.CheckBox_DeptID.MouseEnter += new System.EventHandler(this.Button_Save_MouseEnter);
            this.CheckBox_DeptID.MouseLeave += new System.EventHandler(this.Button_Save_MouseLeave);
            // 
            // Panel_FolderPhone
            // 
            this.Panel_FolderPhone.Controls.Add(this.CheckBox_Phone);
            this.Panel_FolderPhone.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Panel_FolderPhone.Location = new System.Drawing.Point(0, 156);
            this.Panel_FolderPhone.Name = "Panel_FolderPhone";
            this.Panel_FolderPhone.Size = new System.Drawing.Size(435, 34);
            this.Panel_FolderPhone.TabIndex = 15;
            // 
            // CheckBox_Phone
            // 
            this.CheckBox_Phone.AutoSize = true;
            this.CheckBox_Phone.Dock = System.Windows.Forms.DockStyle.Left;
            this.CheckBox_Phone.ForeColor = System.Drawing.Color.White;
            this.CheckBox_Phone.Location = new System.Drawing.Point(0, 0);
            this.CheckBox_Phone.Name = "CheckBox_Phone";
            this.CheckBox_Phone.Size = new System.Drawing.Size(72, 34);
            this.CheckBox_Phone.TabIndex = 0;
            this.CheckBox_Phone.Text = "病患電話";
            this.CheckBox_Phone.UseVisualStyleBackColor = true;
            this.CheckBox_Phone.MouseEnter += new System.EventHandler(this.Button_Save_MouseEnter);
            this.CheckBox_Phone.MouseLeave += new System.EventHandler(this.Button_Save_MouseLeave);
            // 
            // Panel_FolderName
            // 
            this.Panel_FolderName.Controls.Add(this.CheckBox_Name);
            this.Panel_FolderName.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Panel_FolderName.Location = new System.Drawing.Point(0, 122);
            this.Panel_FolderName.Name = "Panel_FolderName";
            this.Panel_FolderName.Size = new System.Drawing.Size(435, 34);
            this.Panel_FolderName.TabIndex = 16;
            // 
            // CheckBox_Name
            // 
            this.CheckBox_Name.AutoSize = true;
            this.CheckBox_Name.Dock = System.Windows.Forms.DockStyle.Left;
            this.CheckBox_Name.ForeColor = System.Drawing.Color.White;
            this.CheckBox_Name.Location = new System.Drawing.Point(0, 0);
            this.CheckBox_Name.Name = "CheckBox_Name";
            this.CheckBox_Name.Size = new System.Drawing.Size(72, 34);
            this.CheckBox_Name.TabIndex = 0;
            this.CheckBox_Name.Text = "病患姓名";
            this.CheckBox_Name.UseVisualStyleBackColor = true;
            this.CheckBox_Name.MouseEnter += new System.EventHandler(this.Button_Save_MouseEnter);
            this.CheckBox_Name.MouseLeave += new System.EventHandler(this.Button_Save_MouseLeave);
            // 
            // Panel_FolderMedicalID
            // 
            this.Panel_FolderMedicalID.Controls.Add(this.CheckBox_MedicalID);
            this.Panel_FolderMedicalID.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Panel_FolderMedicalID.Location = new System.Drawing.Point(0, 88);
            this.Panel_FolderMedicalID.Name = "Panel_FolderMedicalID";
            this.Panel_FolderMedicalID.Size = new System.Drawing.Size(435, 34);
            this.Panel_FolderMedicalID.TabIndex = 17;
            // 
            // CheckBox_MedicalID
            // 
            this.CheckBox_MedicalID.AutoSize = true;
            this.CheckBox_MedicalID.Dock = System.Windows.Forms.DockStyle.Left;
            this.CheckBox_MedicalID.ForeColor = System.Drawing.Color.White;
            this.CheckBox_MedicalID.Location = new System.Drawing.Point(0, 0);
            this.CheckBox_MedicalID.Name = "CheckBox_MedicalID";
            this.CheckBox_MedicalID.Size = new System.Drawing.Size(96, 34);
            this.CheckBox_MedicalID.TabIndex = 0;
            this.CheckBox_MedicalID.Text = "病患健保號碼";
            this.CheckBox_MedicalID.UseVisualStyleBackColor = true;
            this.CheckBox_MedicalID.MouseEnter += new System.EventHandler(this.Button_Save_MouseEnter);
            this.CheckBox_MedicalID.MouseLeave += new System.EventHandler(this.Button_Save_MouseLeave);
            // 
            // Panel_FolderUID
            // 
            this.Panel_FolderUID.Controls.Add(this.CheckBox_UID);
            this.Panel_FolderUID.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Panel_FolderUID.Location = new System.Drawing.Point(0, 54);
            this.Panel_FolderUID.Name = "Panel_FolderUID";
            this.Panel_FolderUID.Size = new System.Drawing.Size(435, 34);
            this.Panel_FolderUID.TabIndex = 18;
            // 
            // CheckBox_UID
            // 
            this.CheckBox_UID.AutoSize = true;
            this.CheckBox_UID.Dock = System.Windows.Forms.DockStyle.Left;
            this.CheckBox_UID.ForeColor = System.Drawing.Color.White;
            this.CheckBox_UID.Location = new System.Drawing.Point(0, 0);
            this.CheckBox_UID.Name = "CheckBox_UID";
            this.CheckBox_UID.Size = new System.Drawing.Size(96, 34);
            this.CheckBox_UID.TabIndex = 0;
            this.CheckBox_UID.Text = "病患身分字號";
            this.CheckBox_UID.UseVisualStyleBackColor = true;
            this.CheckBox_UID.MouseEnter += new System.EventHandler(this.Button_Save_MouseEnter);
            this.CheckBox_UID.MouseLeave += new System.EventHandler(this.Button_Save_MouseLeave);
            // 
            // Panel_MainExportUserFolder
            // 
            this.Panel_MainExportUserFolder.Controls.Add(this.Panel_FolderUID);
            this.Panel_MainExportUserFolder.Controls.Add(this.Panel_FolderMedicalID);
            this.Panel_MainExportUserFolder.Controls.Add(this.Panel_FolderName);
            this.Panel_MainExportUserFolder.Controls.Add(this.Panel_FolderPhone);
            this.Panel_MainExportUserFolder.Controls.Add(this.Panel_FolderDeptID);
            this.Panel_MainExportUserFolder.Controls.Add(this.Panel_FolderDept1);
            this.Panel_MainExportUserFolder.Controls.Add(this.label5);
            this.Panel_MainExportUserFolder.Controls.Add(this.Label_ExportUserFolder);
            this.Panel_MainExportUserFolder.Location = new System.Drawing.Point(12, 51);
            this.Panel_MainExportUserFolder.Name = "Panel_MainExportUserFolder";
            this.Panel_MainExportUserFolder.Size = new System.Drawing.Size(435, 258);
            this.Panel_MainExportUserFolder.TabIndex = 20;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.FromArgb(99, 207, 243);
            this.label5.Dock = System.Windows.Forms.DockStyle.Top;
            this.label5.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label5.Location = new System.Drawing.Point(0, 38);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(435, 1);
            this.label5.TabIndex = 19;
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ExportRenameForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(24, 32, 43);
            this.ClientSize = new System.Drawing.Size(452, 367);
            this.Controls.Add(this.Panel_MainExportUserFolder);
            this.Controls.Add(this.Button_Save);
            this.Controls.Add(this.Panel_Top);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ExportRenameForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ExportRenameForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ExportRenameForm_FormClosing);
            this.Panel_FolderDept1.ResumeLayout(false);
            this.Panel_FolderDept1.PerformLayout();
            this.Panel_FolderDeptID.ResumeLayout(false);
            this.Panel_FolderDeptID.PerformLayout();
            this.Panel_FolderPhone.ResumeLayout(false);
            this.Panel_FolderPhone.PerformLayout();
            this.Panel_FolderName.ResumeLayout(false);
            this.Panel_FolderName.PerformLayout();
            this.Panel_FolderMedicalID.ResumeLayout(false);
            this.Panel_FolderMedicalID.PerformLayout();
            this.Panel_FolderUID.ResumeLayout(false);
            this.Panel_FolderUID.PerformLayout();
            this.Panel_MainExportUserFolder.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel Panel_Top;
        private System.Windows.Forms.Button Button_Save;
        private System.Windows.Forms.Label Label_ExportUserFolder;
        private System.Windows.Forms.Panel Panel_FolderDept1;
        private System.Windows.Forms.CheckBox CheckBox_Dept1;
        private System.Windows.Forms.Panel Panel_FolderDeptID;
        private System.Windows.Forms.CheckBox CheckBox_DeptID;
        private System.Windows.Forms.Panel Panel_FolderPhone;
        private System.Windows.Forms.CheckBox CheckBox_Phone;
        private System.Windows.Forms.Panel Panel_FolderName;
        private System.Windows.Forms.CheckBox CheckBox_Name;
        private System.Windows.Forms.Panel Panel_FolderMedicalID;
        private System.Windows.Forms.CheckBox CheckBox_MedicalID;
        private System.Windows.Forms.Panel Panel_FolderUID;
        private System.Windows.Forms.CheckBox CheckBox_UID;
        private System.Windows.Forms.Panel Panel_MainExportUserFolder;
        private System.Windows.Forms.Label label5;
    }
}
