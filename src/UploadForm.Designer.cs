namespace EllaFen
{
    partial class UploadForm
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
            this.progressBar_upload = new System.Windows.Forms.ProgressBar();
            this.Label_ShowMsg = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // progressBar_upload
            // 
            this.progressBar_upload.Location = new System.Drawing.Point(30, 51);
            this.progressBar_upload.Name = "progressBar_upload";
            this.progressBar_upload.Size = new System.Drawing.Size(271, 43);
            this.progressBar_upload.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressBar_upload.TabIndex = 1;
            // 
            // Label_ShowMsg
            // 
            this.Label_ShowMsg.Font = new System.Drawing.Font("新細明體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Label_ShowMsg.Location = new System.Drawing.Point(27, 25);
            this.Label_ShowMsg.Name = "Label_ShowMsg";
            this.Label_ShowMsg.Size = new System.Drawing.Size(312, 23);
            this.Label_ShowMsg.TabIndex = 3;
            this.Label_ShowMsg.Text = "Label_ShowMsg";
            this.Label_ShowMsg.Click += new System.EventHandler(this.Label_ShowMsg_Click);
            // 
            // UploadForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(330, 120);
            this.Controls.Add(this.Label_ShowMsg);
            this.Controls.Add(this.progressBar_upload);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "UploadForm";
            this.Text = "UploadForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.UploadForm_FormClosing);
            this.Shown += new System.EventHandler(this.UploadForm_Shown);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.ProgressBar progressBar_upload;
        private System.Windows.Forms.Label Label_ShowMsg;
    }
}
