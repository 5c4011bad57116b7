namespace EllaFen
{
    partial class HintForm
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
            this.Button_Confirm = new System.Windows.Forms.Button();
            this.Panel_Top = new System.Windows.Forms.Panel();
            this.Panel_Msg = new System.Windows.Forms.Panel();
            this.Panel_Msg4 = new System.Windows.Forms.Panel();
            this.Label_Msg4 = new System.Windows.Forms.Label();
            this.Panel_Msg3 = new System.Windows.Forms.Panel();
            this.Label_Msg3 = new System.Windows.Forms.Label();
            this.Panel_Msg2 = new System.Windows.Forms.Panel();
            this.Label_Msg2 = new System.Windows.Forms.Label();
            this.Panel_Msg1 = new System.Windows.Forms.Panel();
            this.Label_Msg1 = new System.Windows.Forms.Label();
            this.CheckBox_BypassHint = new System.Windows.Forms.CheckBox();
            this.Label_Msg5 = new System.Windows.Forms.Label();
            this.Panel_Msg.SuspendLayout();
            this.Panel_Msg4.SuspendLayout();
            this.Panel_Msg3.SuspendLayout();
            this.Panel_Msg2.SuspendLayout();
            this.Panel_Msg1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Button_Confirm
            // 
            this.Button_Confirm.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(32)))), ((int)(((byte)(43)))));
            this.Button_Confirm.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.Button_Confirm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_Confirm.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Button_Confirm.ForeColor = System.Drawing.Color.White;
            this.Button_Confirm.Location = new System.Drawing.Point(135, 344);
            this.Button_Confirm.Name = "Button_Confirm";
            this.Button_Confirm.Size = new System.Drawing.Size(276, 53);
            this.Button_Confirm.TabIndex = 0;
            this.Button_Confirm.Text = "確認";
            this.Button_Confirm.UseVisualStyleBackColor = false;
            this.Button_Confirm.Click += new System.EventHandler(this.Button_Confirm_Click);
            // 
            // Panel_Top
            // 
            this.Panel_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(32)))), ((int)(((byte)(43)))));
            this.Panel_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel_Top.ForeColor = System.Drawing.Color.White;
            this.Panel_Top.Location = new System.Drawing.Point(0, 0);
            this.Panel_Top.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.Panel_Top.Name = "Panel_Top";
            this.Panel_Top.Size = new System.Drawing.Size(566, 46);
            this.Panel_Top.TabIndex = 7;
            // 
            // Panel_Msg
            // 
            this.Panel_Msg.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(32)))), ((int)(((byte)(43)))));
            this.Panel_Msg.Controls.Add(this.Panel_Msg4);
            this.Panel_Msg.Controls.Add(this.Panel_Msg3);
            this.Panel_Msg.Controls.Add(this.Panel_Msg2);
            this.Panel_Msg.Controls.Add(this.Panel_Msg1);
            this.Panel_Msg.ForeColor = System.Drawing.Color.White;
            this.Panel_Msg.Location = new System.Drawing.Point(12, 51);
            this.Panel_Msg.Name = "Panel_Msg";
            this.Panel_Msg.Size = new System.Drawing.Size(546, 210);
            this.Panel_Msg.TabIndex = 8;
            // 
            // Panel_Msg4
            // 
            this.Panel_Msg4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(32)))), ((int)(((byte)(43)))));
            this.Panel_Msg4.Controls.Add(this.Label_Msg4);
            this.Panel_Msg4.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel_Msg4.ForeColor = System.Drawing.Color.White;
            this.Panel_Msg4.Location = new System.Drawing.Point(0, 144);
            this.Panel_Msg4.Name = "Panel_Msg4";
            this.Panel_Msg4.Size = new System.Drawing.Size(546, 48);
            this.Panel_Msg4.TabIndex = 11;
            // 
            // Label_Msg4
            // 
            this.Label_Msg4.AutoSize = true;
            this.Label_Msg4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(32)))), ((int)(((byte)(43)))));
            this.Label_Msg4.Dock = System.Windows.Forms.DockStyle.Top;
            this.Label_Msg4.Font = new System.Drawing.Font("微軟正黑體", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Label_Msg4.ForeColor = System.Drawing.Color.White;
            this.Label_Msg4.Location = new System.Drawing.Point(0, 0);
            this.Label_Msg4.Margin = new System.Windows.Forms.Padding(10);
            this.Label_Msg4.MaximumSize = new System.Drawing.Size(546, 0);
            this.Label_Msg4.Name = "Label_Msg4";
            this.Label_Msg4.Size = new System.Drawing.Size(64, 24);
            this.Label_Msg4.TabIndex = 3;
            this.Label_Msg4.Text = "label4";
            this.Label_Msg4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Panel_Msg3
            // 
            this.Panel_Msg3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(32)))), ((int)(((byte)(43)))));
            this.Panel_Msg3.Controls.Add(this.Label_Msg3);
            this.Panel_Msg3.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel_Msg3.ForeColor = System.Drawing.Color.White;
            this.Panel_Msg3.Location = new System.Drawing.Point(0, 96);
            this.Panel_Msg3.Name = "Panel_Msg3";
            this.Panel_Msg3.Size = new System.Drawing.Size(546, 48);
            this.Panel_Msg3.TabIndex = 10;
            // 
            // Label_Msg3
            // 
            this.Label_Msg3.AutoSize = true;
            this.Label_Msg3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(32)))), ((int)(((byte)(43)))));
            this.Label_Msg3.Dock = System.Windows.Forms.DockStyle.Top;
            this.Label_Msg3.Font = new System.Drawing.Font("微軟正黑體", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Label_Msg3.ForeColor = System.Drawing.Color.White;
            this.Label_Msg3.Location = new System.Drawing.Point(0, 0);
            this.Label_Msg3.Margin = new System.Windows.Forms.Padding(10);
            this.Label_Msg3.MaximumSize = new System.Drawing.Size(546, 0);
            this.Label_Msg3.Name = "Label_Msg3";
            this.Label_Msg3.Size = new System.Drawing.Size(64, 24);
            this.Label_Msg3.TabIndex = 3;
            this.Label_Msg3.Text = "label3";
            this.Label_Msg3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Panel_Msg2
            // 
            this.Panel_Msg2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(32)))), ((int)(((byte)(43)))));
            this.Panel_Msg2.Controls.Add(this.Label_Msg2);
            this.Panel_Msg2.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel_Msg2.ForeColor = System.Drawing.Color.White;
            this.Panel_Msg2.Location = new System.Drawing.Point(0, 48);
            this.Panel_Msg2.Name = "Panel_Msg2";
            this.Panel_Msg2.Size = new System.Drawing.Size(546, 48);
            this.Panel_Msg2.TabIndex = 9;
            // 
            // Label_Msg2
            // 
            this.Label_Msg2.AutoSize = true;
            this.Label_Msg2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(32)))), ((int)(((byte)(43)))));
            this.Label_Msg2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label_Msg2.Font = new System.Drawing.Font("微軟正黑體", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Label_Msg2.ForeColor = System.Drawing.Color.White;
            this.Label_Msg2.Location = new System.Drawing.Point(0, 0);
            this.Label_Msg2.Margin = new System.Windows.Forms.Padding(10);
            this.Label_Msg2.MaximumSize = new System.Drawing.Size(546, 0);
            this.Label_Msg2.Name = "Label_Msg2";
            this.Label_Msg2.Size = new System.Drawing.Size(64, 24);
            this.Label_Msg2.TabIndex = 2;
            this.Label_Msg2.Text = "label2";
            this.Label_Msg2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Panel_Msg1
            // 
            this.Panel_Msg1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(32)))), ((int)(((byte)(43)))));
            this.Panel_Msg1.Controls.Add(this.Label_Msg1);
            this.Panel_Msg1.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel_Msg1.ForeColor = System.Drawing.Color.White;
            this.Panel_Msg1.Location = new System.Drawing.Point(0, 0);
            this.Panel_Msg1.Name = "Panel_Msg1";
            this.Panel_Msg1.Size = new System.Drawing.Size(546, 48);
            this.Panel_Msg1.TabIndex = 8;
            // 
            // Label_Msg1
            // 
            this.Label_Msg1.AutoSize = true;
            this.Label_Msg1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(32)))), ((int)(((byte)(43)))));
            this.Label_Msg1.Dock = System.Windows.Forms.DockStyle.Top;
            this.Label_Msg1.Font = new System.Drawing.Font("微軟正黑體", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Label_Msg1.ForeColor = System.Drawing.Color.White;
            this.Label_Msg1.Location = new System.Drawing.Point(0, 0);
            this.Label_Msg1.Margin = new System.Windows.Forms.Padding(10);
            this.Label_Msg1.MaximumSize = new System.Drawing.Size(546, 0);
            this.Label_Msg1.Name = "Label_Msg1";
            this.Label_Msg1.Size = new System.Drawing.Size(64, 24);
            this.Label_Msg1.TabIndex = 1;
            this.Label_Msg1.Text = "label1";
            this.Label_Msg1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CheckBox_BypassHint
            // 
            this.CheckBox_BypassHint.AutoSize = true;
            this.CheckBox_BypassHint.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(32)))), ((int)(((byte)(43)))));
            this.CheckBox_BypassHint.Font = new System.Drawing.Font("微軟正黑體", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.CheckBox_BypassHint.ForeColor = System.Drawing.Color.White;
            this.CheckBox_BypassHint.Location = new System.Drawing.Point(176, 313);
            this.CheckBox_BypassHint.Name = "CheckBox_BypassHint";
            this.CheckBox_BypassHint.Size = new System.Drawing.Size(105, 28);
            this.CheckBox_BypassHint.TabIndex = 9;
            this.CheckBox_BypassHint.Text = "不再提示";
            this.CheckBox_BypassHint.UseVisualStyleBackColor = false;
            this.CheckBox_BypassHint.CheckedChanged += new System.EventHandler(this.CheckBox_BypassHint_CheckedChanged);
            // 
            // Label_Msg5
            // 
            this.Label_Msg5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(32)))), ((int)(((byte)(43)))));
            this.Label_Msg5.Font = new System.Drawing.Font("微軟正黑體", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Label_Msg5.ForeColor = System.Drawing.Color.White;
            this.Label_Msg5.Location = new System.Drawing.Point(14, 264);
            this.Label_Msg5.Name = "Label_Msg5";
            this.Label_Msg5.Size = new System.Drawing.Size(544, 53);
            this.Label_Msg5.TabIndex = 10;
            this.Label_Msg5.Text = "Label5";
            // 
            // HintForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(32)))), ((int)(((byte)(43)))));
            this.ClientSize = new System.Drawing.Size(566, 413);
            this.Controls.Add(this.Label_Msg5);
            this.Controls.Add(this.CheckBox_BypassHint);
            this.Controls.Add(this.Panel_Msg);
            this.Controls.Add(this.Panel_Top);
            this.Controls.Add(this.Button_Confirm);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HintForm";
            this.Text = "HintForm";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.HintForm_FormClosing);
            this.Panel_Msg.ResumeLayout(false);
            this.Panel_Msg4.ResumeLayout(false);
            this.Panel_Msg4.PerformLayout();
            this.Panel_Msg3.ResumeLayout(false);
            this.Panel_Msg3.PerformLayout();
            this.Panel_Msg2.ResumeLayout(false);
            this.Panel_Msg2.PerformLayout();
            this.Panel_Msg1.ResumeLayout(false);
            this.Panel_Msg1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button Button_Confirm;
        private System.Windows.Forms.Panel Panel_Top;
        private System.Windows.Forms.Panel Panel_Msg;
        private System.Windows.Forms.Panel Panel_Msg3;
        private System.Windows.Forms.Label Label_Msg3;
        private System.Windows.Forms.Panel Panel_Msg2;
        private System.Windows.Forms.Label Label_Msg2;
        private System.Windows.Forms.Panel Panel_Msg1;
        private System.Windows.Forms.Label Label_Msg1;
        private System.Windows.Forms.Panel Panel_Msg4;
        private System.Windows.Forms.Label Label_Msg4;
        private System.Windows.Forms.CheckBox CheckBox_BypassHint;
        private System.Windows.Forms.Label Label_Msg5;
    }
}
