namespace EllaFen
{
    partial class LoginForm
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
            this.PictureBox_Logo = new System.Windows.Forms.PictureBox();
            this.Label_User = new System.Windows.Forms.Label();
            this.TextBox_User = new System.Windows.Forms.TextBox();
            this.Label_Password = new System.Windows.Forms.Label();
            this.TextBox_Password = new System.Windows.Forms.TextBox();
            this.Button_OK = new System.Windows.Forms.Button();
            this.Button_Cancel = new System.Windows.Forms.Button();
            this.Button_GetUser = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_Logo)).BeginInit();
            this.SuspendLayout();
            // 
            // PictureBox_Logo
            // 
            this.PictureBox_Logo.BackgroundImage = UseImage.EllafenLogo;
            this.PictureBox_Logo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.PictureBox_Logo.Location = new System.Drawing.Point(12, 12);
            this.PictureBox_Logo.Name = "PictureBox_Logo";
            this.PictureBox_Logo.Size = new System.Drawing.Size(376, 70);
            this.PictureBox_Logo.TabIndex = 0;
            this.PictureBox_Logo.TabStop = false;
            // 
            // Label_User
            // 
            this.Label_User.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Label_User.ForeColor = System.Drawing.Color.White;
            this.Label_User.Location = new System.Drawing.Point(12, 96);
            this.Label_User.Name = "Label_User";
            this.Label_User.Size = new System.Drawing.Size(130, 28);
            this.Label_User.TabIndex = 1;
            this.Label_User.Text = "帳號：";
            this.Label_User.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TextBox_User
            // 
            this.TextBox_User.BackColor = System.Drawing.Color.FromArgb(44, 58, 71);
            this.TextBox_User.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TextBox_User.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.TextBox_User.ForeColor = System.Drawing.Color.White;
            this.TextBox_User.Location = new System.Drawing.Point(148, 96);
            this.TextBox_User.Name = "TextBox_User";
            this.TextBox_User.Size = new System.Drawing.Size(220, 28);
            this.TextBox_User.TabIndex = 2;
            // 
            // Label_Password
            // 
            this.Label_Password.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Label_Password.ForeColor = System.Drawing.Color.White;
            this.Label_Password.Location = new System.Drawing.Point(12, 134);
            this.Label_Password.Name = "Label_Password";
            this.Label_Password.Size = new System.Drawing.Size(130, 28);
            this.Label_Password.TabIndex = 3;
            this.Label_Password.Text = "密碼：";
            this.Label_Password.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TextBox_Password
            // 
            this.TextBox_Password.BackColor = System.Drawing.Color.FromArgb(44, 58, 71);
            this.TextBox_Password.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TextBox_Password.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.TextBox_Password.ForeColor = System.Drawing.Color.White;
            this.TextBox_Password.Location = new System.Drawing.Point(148, 134);
            this.TextBox_Password.Name = "TextBox_Password";
            this.TextBox_Password.PasswordChar = '*';
            this.TextBox_Password.Size = new System.Drawing.Size(220, 28);
            this.TextBox_Password.TabIndex = 4;
            // 
            // Button_OK
            // 
            this.Button_OK.BackColor = System.Drawing.Color.FromArgb(99, 207, 243);
            this.Button_OK.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(99, 207, 243);
            this.Button_OK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_OK.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Button_OK.ForeColor = System.Drawing.Color.White;
            this.Button_OK.Location = new System.Drawing.Point(148, 180);
            this.Button_OK.Name = "Button_OK";
            this.Button_OK.Size = new System.Drawing.Size(105, 34);
            this.Button_OK.TabIndex = 5;
            this.Button_OK.Text = "登入";
            this.Button_OK.UseVisualStyleBackColor = false;
            this.Button_OK.Click += new System.EventHandler(this.Button_OK_Click);
            // 
            // Button_Cancel
            // 
            this.Button_Cancel.BackColor = System.Drawing.Color.FromArgb(44, 58, 71);
            this.Button_Cancel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(99, 207, 243);
            this.Button_Cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_Cancel.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Button_Cancel.ForeColor = System.Drawing.Color.White;
            this.Button_Cancel.Location = new System.Drawing.Point(263, 180);
            this.Button_Cancel.Name = "Button_Cancel";
            this.Button_Cancel.Size = new System.Drawing.Size(105, 34);
            this.Button_Cancel.TabIndex = 6;
            this.Button_Cancel.Text = "取消";
            this.Button_Cancel.UseVisualStyleBackColor = false;
            this.Button_Cancel.Click += new System.EventHandler(this.Button_Cancel_Click);
            // 
            // Button_GetUser
            // 
            this.Button_GetUser.BackColor = System.Drawing.Color.FromArgb(24, 32, 43);
            this.Button_GetUser.FlatAppearance.BorderSize = 0;
            this.Button_GetUser.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_GetUser.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Button_GetUser.ForeColor = System.Drawing.Color.FromArgb(99, 207, 243);
            this.Button_GetUser.Location = new System.Drawing.Point(12, 180);
            this.Button_GetUser.Name = "Button_GetUser";
            this.Button_GetUser.Size = new System.Drawing.Size(130, 34);
            this.Button_GetUser.TabIndex = 7;
            this.Button_GetUser.UseVisualStyleBackColor = false;
            this.Button_GetUser.Click += new System.EventHandler(this.Button_GetUser_Click);
            // 
            // LoginForm
            // 
            this.AcceptButton = this.Button_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(24, 32, 43);
            this.CancelButton = this.Button_Cancel;
            this.ClientSize = new System.Drawing.Size(400, 230);
            this.Controls.Add(this.PictureBox_Logo);
            this.Controls.Add(this.Label_User);
            this.Controls.Add(this.TextBox_User);
            this.Controls.Add(this.Label_Password);
            this.Controls.Add(this.TextBox_Password);
            this.Controls.Add(this.Button_OK);
            this.Controls.Add(this.Button_Cancel);
            this.Controls.Add(this.Button_GetUser);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LoginForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "登入";
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_Logo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.PictureBox PictureBox_Logo;
        private System.Windows.Forms.Label Label_User;
        private System.Windows.Forms.Button Button_GetUser;
        private System.Windows.Forms.TextBox TextBox_User;
        private System.Windows.Forms.Label Label_Password;
        private System.Windows.Forms.TextBox TextBox_Password;
        private System.Windows.Forms.Button Button_OK;
        private System.Windows.Forms.Button Button_Cancel;
    }
}
