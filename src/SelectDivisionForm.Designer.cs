namespace EllaFen
{
    partial class SelectDivisionForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectDivisionForm));
            this.Panel_Left = new System.Windows.Forms.Panel();
            this.Panel_Endoscopy = new System.Windows.Forms.Panel();
            this.Label_Endoscopy = new System.Windows.Forms.Label();
            this.PictureBox_Endoscopy = new System.Windows.Forms.PictureBox();
            this.Panel_ENT = new System.Windows.Forms.Panel();
            this.Label_ENT = new System.Windows.Forms.Label();
            this.PictureBox_ENT = new System.Windows.Forms.PictureBox();
            this.Panel_Skin = new System.Windows.Forms.Panel();
            this.Label_Skin = new System.Windows.Forms.Label();
            this.PictureBox_Skin = new System.Windows.Forms.PictureBox();
            this.Panel_Eye = new System.Windows.Forms.Panel();
            this.Label_Eye = new System.Windows.Forms.Label();
            this.PictureBox_Eye = new System.Windows.Forms.PictureBox();
            this.Panel_Top = new System.Windows.Forms.Panel();
            this.Button_Back = new System.Windows.Forms.Button();
            this.ToolTip_Hint = new System.Windows.Forms.ToolTip(this.components);
            this.Panel_Left.SuspendLayout();
            this.Panel_Endoscopy.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_Endoscopy)).BeginInit();
            this.Panel_ENT.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_ENT)).BeginInit();
            this.Panel_Skin.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_Skin)).BeginInit();
            this.Panel_Eye.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_Eye)).BeginInit();
            this.Panel_Top.SuspendLayout();
            this.SuspendLayout();
            // 
            // Panel_Left
            // 
            this.Panel_Left.Controls.Add(this.Panel_Endoscopy);
            this.Panel_Left.Controls.Add(this.Panel_ENT);
            this.Panel_Left.Controls.Add(this.Panel_Skin);
            this.Panel_Left.Controls.Add(this.Panel_Eye);
            this.Panel_Left.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Left.Location = new System.Drawing.Point(0, 46);
            this.Panel_Left.Name = "Panel_Left";
            this.Panel_Left.Size = new System.Drawing.Size(1008, 615);
            this.Panel_Left.TabIndex = 7;
            // 
            // Panel_Endoscopy
            // 
            this.Panel_Endoscopy.BackColor = System.Drawing.SystemColors.Control;
            this.Panel_Endoscopy.Controls.Add(this.Label_Endoscopy);
            this.Panel_Endoscopy.Controls.Add(this.PictureBox_Endoscopy);
            this.Panel_Endoscopy.Location = new System.Drawing.Point(715, 205);
            this.Panel_Endoscopy.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.Panel_Endoscopy.Name = "Panel_Endoscopy";
            this.Panel_Endoscopy.Size = new System.Drawing.Size(202, 250);
            this.Panel_Endoscopy.TabIndex = 8;
            this.Panel_Endoscopy.Click += new System.EventHandler(this.Panel_Endoscopy_Click);
            this.Panel_Endoscopy.MouseEnter += new System.EventHandler(this.Button_Back_MouseEnter);
            this.Panel_Endoscopy.MouseLeave += new System.EventHandler(this.Button_Back_MouseLeave);
            // 
            // Label_Endoscopy
            // 
            this.Label_Endoscopy.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Label_Endoscopy.Font = new System.Drawing.Font("微軟正黑體", 13.94764F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Label_Endoscopy.Location = new System.Drawing.Point(0, 196);
            this.Label_Endoscopy.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.Label_Endoscopy.Name = "Label_Endoscopy";
            this.Label_Endoscopy.Size = new System.Drawing.Size(202, 54);
            this.Label_Endoscopy.TabIndex = 1;
            this.Label_Endoscopy.Text = "一般科";
            this.Label_Endoscopy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Label_Endoscopy.Click += new System.EventHandler(this.Panel_Endoscopy_Click);
            this.Label_Endoscopy.MouseEnter += new System.EventHandler(this.Button_Back_MouseEnter);
            this.Label_Endoscopy.MouseLeave += new System.EventHandler(this.Button_Back_MouseLeave);
            // 
            // PictureBox_Endoscopy
            // 
            this.PictureBox_Endoscopy.Image = ((System.Drawing.Image)(resources.GetObject("PictureBox_Endoscopy.Image")));
            this.PictureBox_Endoscopy.Location = new System.Drawing.Point(16, 14);
            this.PictureBox_Endoscopy.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.PictureBox_Endoscopy.Name = "PictureBox_Endoscopy";
            this.PictureBox_Endoscopy.Size = new System.Drawing.Size(166, 180);
            this.PictureBox_Endoscopy.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PictureBox_Endoscopy.TabIndex = 0;
            this.PictureBox_Endoscopy.TabStop = false;
            this.PictureBox_Endoscopy.Click += new System.EventHandler(this.Panel_Endoscopy_Click);
            this.PictureBox_Endoscopy.MouseEnter += new System.EventHandler(this.Button_Back_MouseEnter);
            this.PictureBox_Endoscopy.MouseLeave += new System.EventHandler(this.Button_Back_MouseLeave);
            // 
            // Panel_ENT
            // 
            this.Panel_ENT.BackColor = System.Drawing.SystemColors.Control;
            this.Panel_ENT.Controls.Add(this.Label_ENT);
            this.Panel_ENT.Controls.Add(this.PictureBox_ENT);
            this.Panel_ENT.Location = new System.Drawing.Point(487, 205);
            this.Panel_ENT.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.Panel_ENT.Name = "Panel_ENT";
            this.Panel_ENT.Size = new System.Drawing.Size(202, 250);
            this.Panel_ENT.TabIndex = 7;
            this.Panel_ENT.Click += new System.EventHandler(this.Panel_ENT_Click);
            this.Panel_ENT.MouseEnter += new System.EventHandler(this.Button_Back_MouseEnter);
            this.Panel_ENT.MouseLeave += new System.EventHandler(this.Button_Back_MouseLeave);
            // 
            // Label_ENT
            // 
            this.Label_ENT.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Label_ENT.Font = new System.Drawing.Font("微軟正黑體", 13.94764F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Label_ENT.Location = new System.Drawing.Point(0, 196);
            this.Label_ENT.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.Label_ENT.Name = "Label_ENT";
            this.Label_ENT.Size = new System.Drawing.Size(202, 54);
            this.Label_ENT.TabIndex = 1;
            this.Label_ENT.Text = "耳鼻喉科";
            this.Label_ENT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Label_ENT.Click += new System.EventHandler(this.Panel_ENT_Click);
            this.Label_ENT.MouseEnter += new System.EventHandler(this.Button_Back_MouseEnter);
            this.Label_ENT.MouseLeave += new System.EventHandler(this.Button_Back_MouseLeave);
            // 
            // PictureBox_ENT
            // 
            this.PictureBox_ENT.BackColor = System.Drawing.SystemColors.Control;
            this.PictureBox_ENT.Image = ((System.Drawing.Image)(resources.GetObject("PictureBox_ENT.Image")));
            this.PictureBox_ENT.Location = new System.Drawing.Point(16, 14);
            this.PictureBox_ENT.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.PictureBox_ENT.Name = "PictureBox_ENT";
            this.PictureBox_ENT.Size = new System.Drawing.Size(166, 180);
            this.PictureBox_ENT.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PictureBox_ENT.TabIndex = 0;
            this.PictureBox_ENT.TabStop = false;
            this.PictureBox_ENT.Click += new System.EventHandler(this.Panel_ENT_Click);
            this.PictureBox_ENT.MouseEnter += new System.EventHandler(this.Button_Back_MouseEnter);
            this.PictureBox_ENT.MouseLeave += new System.EventHandler(this.Button_Back_MouseLeave);
            // 
            // Panel_Skin
            // 
            this.Panel_Skin.BackColor = System.Drawing.SystemColors.Control;
            this.Panel_Skin.Controls.Add(this.Label_Skin);
            this.Panel_Skin.Controls.Add(this.PictureBox_Skin);
            this.Panel_Skin.Location = new System.Drawing.Point(257, 205);
            this.Panel_Skin.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.Panel_Skin.Name = "Panel_Skin";
            this.Panel_Skin.Size = new System.Drawing.Size(202, 250);
            this.Panel_Skin.TabIndex = 6;
            this.Panel_Skin.Click += new System.EventHandler(this.Panel_Skin_Click);
            this.Panel_Skin.MouseEnter += new System.EventHandler(this.Button_Back_MouseEnter);
            this.Panel_Skin.MouseLeave += new System.EventHandler(this.Button_Back_MouseLeave);
            // 
            // Label_Skin
            // 
            this.Label_Skin.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Label_Skin.Font = new System.Drawing.Font("微軟正黑體", 13.94764F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Label_Skin.Location = new System.Drawing.Point(0, 196);
            this.Label_Skin.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.Label_Skin.Name = "Label_Skin";
            this.Label_Skin.Size = new System.Drawing.Size(202, 54);
            this.Label_Skin.TabIndex = 1;
            this.Label_Skin.Text = "皮膚科";
            this.Label_Skin.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Label_Skin.Click += new System.EventHandler(this.Panel_Skin_Click);
            this.Label_Skin.MouseEnter += new System.EventHandler(this.Button_Back_MouseEnter);
            this.Label_Skin.MouseLeave += new System.EventHandler(this.Button_Back_MouseLeave);
            // 
            // PictureBox_Skin
            // 
            this.PictureBox_Skin.Image = ((System.Drawing.Image)(resources.GetObject("PictureBox_Skin.Image")));
            this.PictureBox_Skin.Location = new System.Drawing.Point(16, 14);
            this.PictureBox_Skin.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.PictureBox_Skin.Name = "PictureBox_Skin";
            this.PictureBox_Skin.Size = new System.Drawing.Size(166, 180);
            this.PictureBox_Skin.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PictureBox_Skin.TabIndex = 0;
            this.PictureBox_Skin.TabStop = false;
            this.PictureBox_Skin.Click += new System.EventHandler(this.Panel_Skin_Click);
            this.PictureBox_Skin.MouseEnter += new System.EventHandler(this.Button_Back_MouseEnter);
            this.PictureBox_Skin.MouseLeave += new System.EventHandler(this.Button_Back_MouseLeave);
            // 
            // Panel_Eye
            // 
            this.Panel_Eye.BackColor = System.Drawing.SystemColors.Control;
            this.Panel_Eye.Controls.Add(this.Label_Eye);
            this.Panel_Eye.Controls.Add(this.PictureBox_Eye);
            this.Panel_Eye.Location = new System.Drawing.Point(31, 205);
            this.Panel_Eye.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.Panel_Eye.Name = "Panel_Eye";
            this.Panel_Eye.Size = new System.Drawing.Size(202, 250);
            this.Panel_Eye.TabIndex = 5;
            this.Panel_Eye.Click += new System.EventHandler(this.Panel_Eye_Click);
            this.Panel_Eye.MouseEnter += new System.EventHandler(this.Button_Back_MouseEnter);
            this.Panel_Eye.MouseLeave += new System.EventHandler(this.Button_Back_MouseLeave);
            // 
            // Label_Eye
            // 
            this.Label_Eye.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Label_Eye.Font = new System.Drawing.Font("微軟正黑體", 13.94764F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Label_Eye.Location = new System.Drawing.Point(0, 196);
            this.Label_Eye.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.Label_Eye.Name = "Label_Eye";
            this.Label_Eye.Size = new System.Drawing.Size(202, 54);
            this.Label_Eye.TabIndex = 1;
            this.Label_Eye.Text = "眼科";
            this.Label_Eye.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Label_Eye.Click += new System.EventHandler(this.Panel_Eye_Click);
            this.Label_Eye.MouseEnter += new System.EventHandler(this.Button_Back_MouseEnter);
            this.Label_Eye.MouseLeave += new System.EventHandler(this.Button_Back_MouseLeave);
            // 
            // PictureBox_Eye
            // 
            this.PictureBox_Eye.Image = ((System.Drawing.Image)(resources.GetObject("PictureBox_Eye.Image")));
            this.PictureBox_Eye.Location = new System.Drawing.Point(16, 14);
            this.PictureBox_Eye.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.PictureBox_Eye.Name = "PictureBox_Eye";
            this.PictureBox_Eye.Size = new System.Drawing.Size(166, 180);
            this.PictureBox_Eye.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PictureBox_Eye.TabIndex = 0;
            this.PictureBox_Eye.TabStop = false;
            this.PictureBox_Eye.Click += new System.EventHandler(this.Panel_Eye_Click);
            this.PictureBox_Eye.MouseEnter += new System.EventHandler(this.Button_Back_MouseEnter);
            this.PictureBox_Eye.MouseLeave += new System.EventHandler(this.Button_Back_MouseLeave);
            // 
            // Panel_Top
            // 
            this.Panel_Top.BackColor = System.Drawing.Color.Transparent;
            this.Panel_Top.Controls.Add(this.Button_Back);
            this.Panel_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel_Top.Location = new System.Drawing.Point(0, 0);
            this.Panel_Top.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.Panel_Top.Name = "Panel_Top";
            this.Panel_Top.Size = new System.Drawing.Size(1008, 46);
            this.Panel_Top.TabIndex = 6;
            // 
            // Button_Back
            // 
            this.Button_Back.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Button_Back.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Button_Back.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Button_Back.BackgroundImage")));
            this.Button_Back.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Button_Back.Dock = System.Windows.Forms.DockStyle.Right;
            this.Button_Back.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_Back.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.Button_Back.Location = new System.Drawing.Point(962, 0);
            this.Button_Back.Margin = new System.Windows.Forms.Padding(0);
            this.Button_Back.Name = "Button_Back";
            this.Button_Back.Size = new System.Drawing.Size(46, 46);
            this.Button_Back.TabIndex = 4;
            this.Button_Back.UseVisualStyleBackColor = false;
            this.Button_Back.Click += new System.EventHandler(this.Button_Back_Click);
            this.Button_Back.MouseEnter += new System.EventHandler(this.Button_Back_MouseEnter);
            this.Button_Back.MouseLeave += new System.EventHandler(this.Button_Back_MouseLeave);
            // 
            // SelectDivisionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 661);
            this.Controls.Add(this.Panel_Left);
            this.Controls.Add(this.Panel_Top);
            this.Name = "SelectDivisionForm";
            this.Text = "SelectDivisionForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SelectDivisionForm_FormClosing);
            this.Panel_Left.ResumeLayout(false);
            this.Panel_Endoscopy.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_Endoscopy)).EndInit();
            this.Panel_ENT.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_ENT)).EndInit();
            this.Panel_Skin.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_Skin)).EndInit();
            this.Panel_Eye.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_Eye)).EndInit();
            this.Panel_Top.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel Panel_Left;
        private System.Windows.Forms.Panel Panel_Endoscopy;
        private System.Windows.Forms.Label Label_Endoscopy;
        private System.Windows.Forms.PictureBox PictureBox_Endoscopy;
        private System.Windows.Forms.Panel Panel_ENT;
        private System.Windows.Forms.Label Label_ENT;
        private System.Windows.Forms.PictureBox PictureBox_ENT;
        private System.Windows.Forms.Panel Panel_Skin;
        private System.Windows.Forms.Label Label_Skin;
        private System.Windows.Forms.PictureBox PictureBox_Skin;
        private System.Windows.Forms.Panel Panel_Eye;
        private System.Windows.Forms.Label Label_Eye;
        private System.Windows.Forms.PictureBox PictureBox_Eye;
        private System.Windows.Forms.Panel Panel_Top;
        private System.Windows.Forms.Button Button_Back;
        private System.Windows.Forms.ToolTip ToolTip_Hint;
    }
}
