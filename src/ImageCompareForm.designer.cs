using System;
using System.Windows.Forms;

namespace EllaFen
{
    partial class ImageCompareForm
    {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.PictureBox PictureBox_Img;
        private System.Windows.Forms.FlowLayoutPanel FlowLayoutPanel_ImgList;
        private System.Windows.Forms.Panel Panel_Seperate2;
        private System.Windows.Forms.ToolTip ToolTip_Hint;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel Panel_Seperate1;
        private System.Windows.Forms.ComboBox comboBox_Date;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button Button_Back;
        private System.Windows.Forms.Panel Panel_Top;
        private System.Windows.Forms.PictureBox pictureBox_SrcImg;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;

        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置 Managed 資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 設計工具產生的程式碼

        /// <summary>
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PictureBox_Img = new System.Windows.Forms.PictureBox();
            this.FlowLayoutPanel_ImgList = new System.Windows.Forms.FlowLayoutPanel();
            this.Panel_Seperate2 = new System.Windows.Forms.Panel();
            this.ToolTip_Hint = new System.Windows.Forms.ToolTip(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.Panel_Seperate1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.Button_Back = new System.Windows.Forms.Button();
            this.Panel_Top = new System.Windows.Forms.Panel();
            this.comboBox_Date = new System.Windows.Forms.ComboBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pictureBox_SrcImg = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_Img)).BeginInit();
            this.Panel_Seperate1.SuspendLayout();
            this.Panel_Top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_SrcImg)).BeginInit();
            this.SuspendLayout();
            // 
            // PictureBox_Img
            // 
            this.PictureBox_Img.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(58)))), ((int)(((byte)(71)))));
            this.PictureBox_Img.Dock = System.Windows.Forms.DockStyle.Left;
            this.PictureBox_Img.Location = new System.Drawing.Point(0, 68);
            this.PictureBox_Img.Name = "PictureBox_Img";
            this.PictureBox_Img.Size = new System.Drawing.Size(500, 446);
            this.PictureBox_Img.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PictureBox_Img.TabIndex = 17;
            this.PictureBox_Img.TabStop = false;
            // 
            // FlowLayoutPanel_ImgList
            // 
            this.FlowLayoutPanel_ImgList.AutoScroll = true;
            this.FlowLayoutPanel_ImgList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(58)))), ((int)(((byte)(71)))));
            this.FlowLayoutPanel_ImgList.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.FlowLayoutPanel_ImgList.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.FlowLayoutPanel_ImgList.Location = new System.Drawing.Point(0, 514);
            this.FlowLayoutPanel_ImgList.Name = "FlowLayoutPanel_ImgList";
            this.FlowLayoutPanel_ImgList.Size = new System.Drawing.Size(1008, 145);
            this.FlowLayoutPanel_ImgList.TabIndex = 15;
            // 
            // Panel_Seperate2
            // 
            this.Panel_Seperate2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Panel_Seperate2.Location = new System.Drawing.Point(0, 659);
            this.Panel_Seperate2.Name = "Panel_Seperate2";
            this.Panel_Seperate2.Size = new System.Drawing.Size(1008, 2);
            this.Panel_Seperate2.TabIndex = 16;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(71, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(127, 44);
            this.panel1.TabIndex = 21;
            // 
            // Panel_Seperate1
            // 
            this.Panel_Seperate1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.Panel_Seperate1.Controls.Add(this.label1);
            this.Panel_Seperate1.Dock = System.Windows.Forms.DockStyle.Left;
            this.Panel_Seperate1.Location = new System.Drawing.Point(198, 12);
            this.Panel_Seperate1.Name = "Panel_Seperate1";
            this.Panel_Seperate1.Size = new System.Drawing.Size(171, 44);
            this.Panel_Seperate1.TabIndex = 18;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(26, 12);
            this.label1.TabIndex = 22;
            this.label1.Text = "Date";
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
            // 
            // Panel_Top
            // 
            this.Panel_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.Panel_Top.Controls.Add(this.comboBox_Date);
            this.Panel_Top.Controls.Add(this.Panel_Seperate1);
            this.Panel_Top.Controls.Add(this.panel1);
            this.Panel_Top.Controls.Add(this.Button_Back);
            this.Panel_Top.Controls.Add(this.panel4);
            this.Panel_Top.Controls.Add(this.panel2);
            this.Panel_Top.Controls.Add(this.panel3);
            this.Panel_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel_Top.Location = new System.Drawing.Point(0, 0);
            this.Panel_Top.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.Panel_Top.Name = "Panel_Top";
            this.Panel_Top.Size = new System.Drawing.Size(1008, 68);
            this.Panel_Top.TabIndex = 13;
            // 
            // comboBox_Date
            // 
            this.comboBox_Date.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(32)))), ((int)(((byte)(43)))));
            this.comboBox_Date.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Date.ForeColor = System.Drawing.Color.White;
            this.comboBox_Date.FormattingEnabled = true;
            this.comboBox_Date.Location = new System.Drawing.Point(236, 25);
            this.comboBox_Date.Name = "comboBox_Date";
            this.comboBox_Date.Size = new System.Drawing.Size(121, 20);
            this.comboBox_Date.TabIndex = 23;
            this.comboBox_Date.SelectedIndexChanged += new System.EventHandler(this.comboBox_Date_SelectedIndexChanged);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.panel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel4.Location = new System.Drawing.Point(0, 12);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(25, 44);
            this.panel4.TabIndex = 26;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 56);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1008, 12);
            this.panel2.TabIndex = 25;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1008, 12);
            this.panel3.TabIndex = 24;
            // 
            // pictureBox_SrcImg
            // 
            this.pictureBox_SrcImg.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(58)))), ((int)(((byte)(71)))));
            this.pictureBox_SrcImg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox_SrcImg.Location = new System.Drawing.Point(500, 68);
            this.pictureBox_SrcImg.Name = "pictureBox_SrcImg";
            this.pictureBox_SrcImg.Size = new System.Drawing.Size(508, 446);
            this.pictureBox_SrcImg.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_SrcImg.TabIndex = 17;
            this.pictureBox_SrcImg.TabStop = false;
            // 
            // ImageCompareForm
            // 
            this.ClientSize = new System.Drawing.Size(1008, 661);
            this.Controls.Add(this.pictureBox_SrcImg);
            this.Controls.Add(this.PictureBox_Img);
            this.Controls.Add(this.FlowLayoutPanel_ImgList);
            this.Controls.Add(this.Panel_Seperate2);
            this.Controls.Add(this.Panel_Top);
            this.MaximizeBox = false;
            this.Name = "ImageCompareForm";
            this.Text = "Compare";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ImageCompareForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_Img)).EndInit();
            this.Panel_Seperate1.ResumeLayout(false);
            this.Panel_Seperate1.PerformLayout();
            this.Panel_Top.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_SrcImg)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private void Button_Back_Click(object sender, System.EventArgs e)
        {
            BackToParent();
        }

        private void BackToParent()
        {
            RootForm.m_bClose = true;

            if (m_ParentForm != null)
            {
                m_ParentForm.Show();
            }

            ClearUIData();
            this.Hide();
            if (m_ParentForm != null)
            {
                m_ParentForm.Refresh();
                m_ParentForm.ConstructUI();
            }
            RootForm.m_bClose = false;
        }

        private void ImageCompareForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (RootForm.m_bClose == true)
            {
                return;
            }
            RootForm.m_bClose = true;
            if (MessageBox.Show(RootForm.m_LangList.GetString("Strings_Close_Msg"),
                 RootForm.m_LangList.GetString("Strings_Close_Title"),
                 MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                System.Windows.Forms.Application.Exit();
            }
            else
            {
                e.Cancel = true;
                RootForm.m_bClose = false;
            }
        }
        private int iSelectDateIdx;
        private string strSelectDate;
        private int iSelectDateID;
        private void comboBox_Date_SelectedIndexChanged(object sender, EventArgs e)
        {
            iSelectDateIdx = comboBox_Date.SelectedIndex;
            string getStr = comboBox_Date.Items[iSelectDateIdx].ToString();
            string[] mysplit = getStr.Split('_');
            int chkID = 0;
            if (mysplit.Length <= 1)
            {
                chkID = 1;
            }
            else
            {
                chkID = Convert.ToInt32(mysplit[1]);
            }
            string date = mysplit[0];
            UpdateImgPanel(m_nMemberID, date, chkID);
        }
    }
}
