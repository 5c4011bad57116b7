namespace EllaFen
{
    partial class WelcomeForm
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
            this.Label_Version = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_Logo)).BeginInit();
            this.SuspendLayout();
            // 
            // PictureBox_Logo
            // 
            this.PictureBox_Logo.BackColor = System.Drawing.Color.FromArgb(24, 32, 43);
            this.PictureBox_Logo.BackgroundImage = UseImage.EllafenLogo;
            this.PictureBox_Logo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.PictureBox_Logo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PictureBox_Logo.Location = new System.Drawing.Point(0, 0);
            this.PictureBox_Logo.Name = "PictureBox_Logo";
            this.PictureBox_Logo.Size = new System.Drawing.Size(480, 230);
            this.PictureBox_Logo.TabIndex = 0;
            this.PictureBox_Logo.TabStop = false;
            // 
            // Label_Version
            // 
            this.Label_Version.BackColor = System.Drawing.Color.FromArgb(24, 32, 43);
            this.Label_Version.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Label_Version.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Label_Version.ForeColor = System.Drawing.Color.White;
            this.Label_Version.Location = new System.Drawing.Point(0, 230);
            this.Label_Version.Name = "Label_Version";
            this.Label_Version.Size = new System.Drawing.Size(480, 30);
            this.Label_Version.TabIndex = 1;
            this.Label_Version.Text = RootForm.m_strProductName + " " + RootForm.m_strProductVersion;
            this.Label_Version.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // WelcomeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(24, 32, 43);
            this.ClientSize = new System.Drawing.Size(480, 260);
            this.Controls.Add(this.PictureBox_Logo);
            this.Controls.Add(this.Label_Version);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "WelcomeForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "WelcomeForm";
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_Logo)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.PictureBox PictureBox_Logo;
        private System.Windows.Forms.Label Label_Version;
    }
}
