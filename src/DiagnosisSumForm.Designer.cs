namespace EllaFen
{
    partial class DiagnosisSumForm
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
            this.Label_Memo = new System.Windows.Forms.Label();
            this.TextBox_Memo = new System.Windows.Forms.TextBox();
            this.Button_Save = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // Label_Memo
            // 
            this.Label_Memo.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Label_Memo.ForeColor = System.Drawing.Color.White;
            this.Label_Memo.Location = new System.Drawing.Point(12, 9);
            this.Label_Memo.Name = "Label_Memo";
            this.Label_Memo.Size = new System.Drawing.Size(456, 30);
            this.Label_Memo.TabIndex = 0;
            this.Label_Memo.Text = "總結";
            this.Label_Memo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TextBox_Memo
            // 
            this.TextBox_Memo.BackColor = System.Drawing.Color.FromArgb(44, 58, 71);
            this.TextBox_Memo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TextBox_Memo.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.TextBox_Memo.ForeColor = System.Drawing.Color.White;
            this.TextBox_Memo.Location = new System.Drawing.Point(12, 42);
            this.TextBox_Memo.Multiline = true;
            this.TextBox_Memo.Name = "TextBox_Memo";
            this.TextBox_Memo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TextBox_Memo.Size = new System.Drawing.Size(456, 220);
            this.TextBox_Memo.TabIndex = 1;
            // 
            // Button_Save
            // 
            this.Button_Save.BackColor = System.Drawing.Color.FromArgb(99, 207, 243);
            this.Button_Save.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(99, 207, 243);
            this.Button_Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_Save.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Button_Save.ForeColor = System.Drawing.Color.White;
            this.Button_Save.Location = new System.Drawing.Point(318, 274);
            this.Button_Save.Name = "Button_Save";
            this.Button_Save.Size = new System.Drawing.Size(150, 36);
            this.Button_Save.TabIndex = 2;
            this.Button_Save.Text = "儲存";
            this.Button_Save.UseVisualStyleBackColor = false;
            this.Button_Save.Click += new System.EventHandler(this.Button_Save_Click);
            // 
            // DiagnosisSumForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(24, 32, 43);
            this.ClientSize = new System.Drawing.Size(480, 322);
            this.Controls.Add(this.Label_Memo);
            this.Controls.Add(this.TextBox_Memo);
            this.Controls.Add(this.Button_Save);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DiagnosisSumForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "DiagnosisSumForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DiagnosisSumForm_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label Label_Memo;
        private System.Windows.Forms.TextBox TextBox_Memo;
        private System.Windows.Forms.Button Button_Save;
    }
}
