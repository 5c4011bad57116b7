namespace EllaFen
{
    partial class ImageReviewForm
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
            this.Button_Back = new System.Windows.Forms.Button();
            this.Button_Output = new System.Windows.Forms.Button();
            this.FlowLayoutPanel_Img = new System.Windows.Forms.FlowLayoutPanel();
            this.PictureBox_Img = new System.Windows.Forms.PictureBox();
            this.TextBox_Info = new System.Windows.Forms.TextBox();
            this.ToolTip_Hint = new System.Windows.Forms.ToolTip(this.components);
            this.Panel_Top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_Img)).BeginInit();
            this.SuspendLayout();
            // 
            // Panel_Top
            // 
            this.Panel_Top.BackColor = System.Drawing.Color.FromArgb(99, 207, 243);
            this.Panel_Top.Controls.Add(this.Button_Output);
            this.Panel_Top.Controls.Add(this.Button_Back);
            this.Panel_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel_Top.Location = new System.Drawing.Point(0, 0);
            this.Panel_Top.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.Panel_Top.Name = "Panel_Top";
            this.Panel_Top.Size = new System.Drawing.Size(1008, 68);
            this.Panel_Top.TabIndex = 0;
            // 
            // Button_Back
            // 
            this.Button_Back.BackColor = System.Drawing.Color.FromArgb(99, 207, 243);
            this.Button_Back.BackgroundImage = UseImage.Back2;
            this.Button_Back.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Button_Back.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(99, 207, 243);
            this.Button_Back.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_Back.Location = new System.Drawing.Point(25, 12);
            this.Button_Back.Margin = new System.Windows.Forms.Padding(0);
            this.Button_Back.Name = "Button_Back";
            this.Button_Back.Size = new System.Drawing.Size(46, 44);
            this.Button_Back.TabIndex = 0;
            this.Button_Back.UseVisualStyleBackColor = false;
            this.Button_Back.Click += new System.EventHandler(this.Button_Back_Click);
            this.Button_Back.MouseEnter += new System.EventHandler(this.Button_Back_MouseEnter);
            this.Button_Back.MouseLeave += new System.EventHandler(this.Button_Back_MouseLeave);
            // 
            // Button_Output
            // 
            this.Button_Output.BackColor = System.Drawing.Color.FromArgb(99, 207, 243);
            this.Button_Output.BackgroundImage = UseImage.ExportReport2;
            this.Button_Output.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Button_Output.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(99, 207, 243);
            this.Button_Output.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_Output.Location = new System.Drawing.Point(96, 12);
            this.Button_Output.Margin = new System.Windows.Forms.Padding(0);
            this.Button_Output.Name = "Button_Output";
            this.Button_Output.Size = new System.Drawing.Size(46, 44);
            this.Button_Output.TabIndex = 1;
            this.Button_Output.UseVisualStyleBackColor = false;
            this.Button_Output.Visible = false;
            this.Button_Output.Click += new System.EventHandler(this.Button_Output_Click);
            this.Button_Output.MouseEnter += new System.EventHandler(this.Button_Back_MouseEnter);
            this.Button_Output.MouseLeave += new System.EventHandler(this.Button_Back_MouseLeave);
            // 
            // FlowLayoutPanel_Img
            // 
            this.FlowLayoutPanel_Img.AutoScroll = true;
            this.FlowLayoutPanel_Img.BackColor = System.Drawing.Color.FromArgb(44, 58, 71);
            this.FlowLayoutPanel_Img.Dock = System.Windows.Forms.DockStyle.Left;
            this.FlowLayoutPanel_Img.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.FlowLayoutPanel_Img.Location = new System.Drawing.Point(0, 68);
            this.FlowLayoutPanel_Img.Name = "FlowLayoutPanel_Img";
            this.FlowLayoutPanel_Img.Size = new System.Drawing.Size(225, 593);
            this.FlowLayoutPanel_Img.TabIndex = 1;
            this.FlowLayoutPanel_Img.WrapContents = false;
            // 
            // PictureBox_Img
            // 
            this.PictureBox_Img.BackColor = System.Drawing.Color.Black;
            this.PictureBox_Img.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PictureBox_Img.Location = new System.Drawing.Point(225, 68);
            this.PictureBox_Img.Name = "PictureBox_Img";
            this.PictureBox_Img.Size = new System.Drawing.Size(783, 463);
            this.PictureBox_Img.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PictureBox_Img.TabIndex = 2;
            this.PictureBox_Img.TabStop = false;
            // 
            // TextBox_Info
            // 
            this.TextBox_Info.BackColor = System.Drawing.Color.FromArgb(24, 32, 43);
            this.TextBox_Info.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.TextBox_Info.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.TextBox_Info.ForeColor = System.Drawing.Color.White;
            this.TextBox_Info.Location = new System.Drawing.Point(225, 531);
            this.TextBox_Info.Multiline = true;
            this.TextBox_Info.Name = "TextBox_Info";
            this.TextBox_Info.ReadOnly = true;
            this.TextBox_Info.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TextBox_Info.Size = new System.Drawing.Size(783, 130);
            this.TextBox_Info.TabIndex = 3;
            // 
            // ImageReviewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(24, 32, 43);
            this.ClientSize = new System.Drawing.Size(1008, 661);
            this.Controls.Add(this.PictureBox_Img);
            this.Controls.Add(this.TextBox_Info);
            this.Controls.Add(this.FlowLayoutPanel_Img);
            this.Controls.Add(this.Panel_Top);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ImageReviewForm";
            this.Text = "ImageReviewForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ImageReviewForm_FormClosing);
            this.Panel_Top.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_Img)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel Panel_Top;
        private System.Windows.Forms.Button Button_Back;
        private System.Windows.Forms.Button Button_Output;
        private System.Windows.Forms.FlowLayoutPanel FlowLayoutPanel_Img;
        private System.Windows.Forms.PictureBox PictureBox_Img;
        private System.Windows.Forms.TextBox TextBox_Info;
        private System.Windows.Forms.ToolTip ToolTip_Hint;
    }
}
