namespace EllaFen
{
    partial class DoctorSetupForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolTip ToolTip_Hint;
        private System.Windows.Forms.Panel Panel_Reject;
        private System.Windows.Forms.Label Label_Reject;
        private System.Windows.Forms.PictureBox PictureBox_Reject;
        private System.Windows.Forms.Panel Panel_Normal;
        private System.Windows.Forms.Label Label_Normal;
        private System.Windows.Forms.PictureBox PictureBox_Normal;
        private System.Windows.Forms.Panel Panel_AbNormal;
        private System.Windows.Forms.Label Label_AbNormal;
        private System.Windows.Forms.PictureBox PictureBox_AbNormal;
        private System.Windows.Forms.Button Button_Back;
        private System.Windows.Forms.Panel Panel_Top;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel5;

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
            this.components = new System.ComponentModel.Container();
            this.ToolTip_Hint = new System.Windows.Forms.ToolTip(this.components);
            this.Panel_Reject = new System.Windows.Forms.Panel();
            this.Label_Reject = new System.Windows.Forms.Label();
            this.PictureBox_Reject = new System.Windows.Forms.PictureBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.Panel_Normal = new System.Windows.Forms.Panel();
            this.Label_Normal = new System.Windows.Forms.Label();
            this.PictureBox_Normal = new System.Windows.Forms.PictureBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.Panel_AbNormal = new System.Windows.Forms.Panel();
            this.Label_AbNormal = new System.Windows.Forms.Label();
            this.PictureBox_AbNormal = new System.Windows.Forms.PictureBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.Panel_Top = new System.Windows.Forms.Panel();
            this.Button_Back = new System.Windows.Forms.Button();
            this.panel13 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Panel_Reject.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_Reject)).BeginInit();
            this.Panel_Normal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_Normal)).BeginInit();
            this.Panel_AbNormal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_AbNormal)).BeginInit();
            this.Panel_Top.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // Panel_Reject
            // 
            this.Panel_Reject.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(32)))), ((int)(((byte)(43)))));
            this.Panel_Reject.Controls.Add(this.Label_Reject);
            this.Panel_Reject.Controls.Add(this.PictureBox_Reject);
            this.Panel_Reject.Controls.Add(this.panel6);
            this.Panel_Reject.Location = new System.Drawing.Point(647, 205);
            this.Panel_Reject.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.Panel_Reject.Name = "Panel_Reject";
            this.Panel_Reject.Size = new System.Drawing.Size(231, 250);
            this.Panel_Reject.TabIndex = 10;
            this.Panel_Reject.Click += new System.EventHandler(this.Panel_Reject_Click);
            this.Panel_Reject.MouseEnter += new System.EventHandler(this.Button_Back_MouseEnter);
            this.Panel_Reject.MouseLeave += new System.EventHandler(this.Button_Back_MouseLeave);
            // 
            // Label_Reject
            // 
            this.Label_Reject.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(32)))), ((int)(((byte)(43)))));
            this.Label_Reject.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Label_Reject.Font = new System.Drawing.Font("微軟正黑體", 13.94764F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Label_Reject.ForeColor = System.Drawing.Color.White;
            this.Label_Reject.Location = new System.Drawing.Point(0, 200);
            this.Label_Reject.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.Label_Reject.Name = "Label_Reject";
            this.Label_Reject.Size = new System.Drawing.Size(231, 50);
            this.Label_Reject.TabIndex = 1;
            this.Label_Reject.Text = "常用退圖原因";
            this.Label_Reject.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Label_Reject.Click += new System.EventHandler(this.Panel_Reject_Click);
            this.Label_Reject.MouseEnter += new System.EventHandler(this.Button_Back_MouseEnter);
            this.Label_Reject.MouseLeave += new System.EventHandler(this.Button_Back_MouseLeave);
            // 
            // PictureBox_Reject
            // 
            this.PictureBox_Reject.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(32)))), ((int)(((byte)(43)))));
            this.PictureBox_Reject.Image = global::EllaFen.UseImage.Diagnosis_fail;
            this.PictureBox_Reject.Location = new System.Drawing.Point(32, 15);
            this.PictureBox_Reject.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.PictureBox_Reject.Name = "PictureBox_Reject";
            this.PictureBox_Reject.Size = new System.Drawing.Size(166, 180);
            this.PictureBox_Reject.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.PictureBox_Reject.TabIndex = 0;
            this.PictureBox_Reject.TabStop = false;
            this.PictureBox_Reject.Click += new System.EventHandler(this.Panel_Reject_Click);
            this.PictureBox_Reject.MouseEnter += new System.EventHandler(this.Button_Back_MouseEnter);
            this.PictureBox_Reject.MouseLeave += new System.EventHandler(this.Button_Back_MouseLeave);
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.panel6.Location = new System.Drawing.Point(30, 13);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(170, 184);
            this.panel6.TabIndex = 3;
            // 
            // Panel_Normal
            // 
            this.Panel_Normal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(32)))), ((int)(((byte)(43)))));
            this.Panel_Normal.Controls.Add(this.Label_Normal);
            this.Panel_Normal.Controls.Add(this.PictureBox_Normal);
            this.Panel_Normal.Controls.Add(this.panel4);
            this.Panel_Normal.Location = new System.Drawing.Point(80, 205);
            this.Panel_Normal.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.Panel_Normal.Name = "Panel_Normal";
            this.Panel_Normal.Size = new System.Drawing.Size(231, 250);
            this.Panel_Normal.TabIndex = 9;
            this.Panel_Normal.Click += new System.EventHandler(this.Panel_Normal_Click);
            this.Panel_Normal.MouseEnter += new System.EventHandler(this.Button_Back_MouseEnter);
            this.Panel_Normal.MouseLeave += new System.EventHandler(this.Button_Back_MouseLeave);
            // 
            // Label_Normal
            // 
            this.Label_Normal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(32)))), ((int)(((byte)(43)))));
            this.Label_Normal.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Label_Normal.Font = new System.Drawing.Font("微軟正黑體", 13.94764F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Label_Normal.ForeColor = System.Drawing.Color.White;
            this.Label_Normal.Location = new System.Drawing.Point(0, 200);
            this.Label_Normal.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.Label_Normal.Name = "Label_Normal";
            this.Label_Normal.Size = new System.Drawing.Size(231, 50);
            this.Label_Normal.TabIndex = 1;
            this.Label_Normal.Text = "常用判圖狀況(正常)";
            this.Label_Normal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Label_Normal.Click += new System.EventHandler(this.Panel_Normal_Click);
            this.Label_Normal.MouseEnter += new System.EventHandler(this.Button_Back_MouseEnter);
            this.Label_Normal.MouseLeave += new System.EventHandler(this.Button_Back_MouseLeave);
            // 
            // PictureBox_Normal
            // 
            this.PictureBox_Normal.Image = global::EllaFen.UseImage.Diagnosis_Normal;
            this.PictureBox_Normal.Location = new System.Drawing.Point(32, 15);
            this.PictureBox_Normal.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.PictureBox_Normal.Name = "PictureBox_Normal";
            this.PictureBox_Normal.Size = new System.Drawing.Size(166, 180);
            this.PictureBox_Normal.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.PictureBox_Normal.TabIndex = 0;
            this.PictureBox_Normal.TabStop = false;
            this.PictureBox_Normal.Click += new System.EventHandler(this.Panel_Normal_Click);
            this.PictureBox_Normal.MouseEnter += new System.EventHandler(this.Button_Back_MouseEnter);
            this.PictureBox_Normal.MouseLeave += new System.EventHandler(this.Button_Back_MouseLeave);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.panel4.Location = new System.Drawing.Point(30, 13);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(170, 184);
            this.panel4.TabIndex = 2;
            // 
            // Panel_AbNormal
            // 
            this.Panel_AbNormal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(32)))), ((int)(((byte)(43)))));
            this.Panel_AbNormal.Controls.Add(this.Label_AbNormal);
            this.Panel_AbNormal.Controls.Add(this.PictureBox_AbNormal);
            this.Panel_AbNormal.Controls.Add(this.panel5);
            this.Panel_AbNormal.Location = new System.Drawing.Point(366, 205);
            this.Panel_AbNormal.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.Panel_AbNormal.Name = "Panel_AbNormal";
            this.Panel_AbNormal.Size = new System.Drawing.Size(231, 250);
            this.Panel_AbNormal.TabIndex = 11;
            this.Panel_AbNormal.Click += new System.EventHandler(this.Panel_AbNormal_Click);
            this.Panel_AbNormal.MouseEnter += new System.EventHandler(this.Button_Back_MouseEnter);
            this.Panel_AbNormal.MouseLeave += new System.EventHandler(this.Button_Back_MouseLeave);
            // 
            // Label_AbNormal
            // 
            this.Label_AbNormal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(32)))), ((int)(((byte)(43)))));
            this.Label_AbNormal.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Label_AbNormal.Font = new System.Drawing.Font("微軟正黑體", 13.94764F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Label_AbNormal.ForeColor = System.Drawing.Color.White;
            this.Label_AbNormal.Location = new System.Drawing.Point(0, 200);
            this.Label_AbNormal.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.Label_AbNormal.Name = "Label_AbNormal";
            this.Label_AbNormal.Size = new System.Drawing.Size(231, 50);
            this.Label_AbNormal.TabIndex = 1;
            this.Label_AbNormal.Text = "常用判圖狀況(病徵)";
            this.Label_AbNormal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Label_AbNormal.Click += new System.EventHandler(this.Panel_AbNormal_Click);
            this.Label_AbNormal.MouseEnter += new System.EventHandler(this.Button_Back_MouseEnter);
            this.Label_AbNormal.MouseLeave += new System.EventHandler(this.Button_Back_MouseLeave);
            // 
            // PictureBox_AbNormal
            // 
            this.PictureBox_AbNormal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(32)))), ((int)(((byte)(43)))));
            this.PictureBox_AbNormal.Image = global::EllaFen.UseImage.Diagnosis_sick;
            this.PictureBox_AbNormal.Location = new System.Drawing.Point(32, 15);
            this.PictureBox_AbNormal.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.PictureBox_AbNormal.Name = "PictureBox_AbNormal";
            this.PictureBox_AbNormal.Size = new System.Drawing.Size(166, 180);
            this.PictureBox_AbNormal.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.PictureBox_AbNormal.TabIndex = 0;
            this.PictureBox_AbNormal.TabStop = false;
            this.PictureBox_AbNormal.Click += new System.EventHandler(this.Panel_AbNormal_Click);
            this.PictureBox_AbNormal.MouseEnter += new System.EventHandler(this.Button_Back_MouseEnter);
            this.PictureBox_AbNormal.MouseLeave += new System.EventHandler(this.Button_Back_MouseLeave);
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.panel5.Location = new System.Drawing.Point(30, 13);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(170, 184);
            this.panel5.TabIndex = 3;
            // 
            // Panel_Top
            // 
            this.Panel_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.Panel_Top.Controls.Add(this.Button_Back);
            this.Panel_Top.Controls.Add(this.panel13);
            this.Panel_Top.Controls.Add(this.panel2);
            this.Panel_Top.Controls.Add(this.panel3);
            this.Panel_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel_Top.Location = new System.Drawing.Point(0, 0);
            this.Panel_Top.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.Panel_Top.Name = "Panel_Top";
            this.Panel_Top.Size = new System.Drawing.Size(1008, 68);
            this.Panel_Top.TabIndex = 5;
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
            // panel13
            // 
            this.panel13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.panel13.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel13.Location = new System.Drawing.Point(0, 12);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(25, 44);
            this.panel13.TabIndex = 16;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 56);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1008, 12);
            this.panel2.TabIndex = 15;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.panel3.Controls.Add(this.panel1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1008, 12);
            this.panel3.TabIndex = 14;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1008, 12);
            this.panel1.TabIndex = 15;
            // 
            // DoctorSetupForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(32)))), ((int)(((byte)(43)))));
            this.ClientSize = new System.Drawing.Size(1008, 661);
            this.Controls.Add(this.Panel_AbNormal);
            this.Controls.Add(this.Panel_Reject);
            this.Controls.Add(this.Panel_Normal);
            this.Controls.Add(this.Panel_Top);
            this.MaximizeBox = false;
            this.Name = "DoctorSetupForm";
            this.Text = "DoctorSetupForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DoctorSetupForm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DoctorSetupForm_FormClosed);
            this.Panel_Reject.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_Reject)).EndInit();
            this.Panel_Normal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_Normal)).EndInit();
            this.Panel_AbNormal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_AbNormal)).EndInit();
            this.Panel_Top.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
