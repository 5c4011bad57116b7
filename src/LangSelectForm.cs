/*
 * Shows a fixed dialog with three language buttons. A click loads the stored parameters, sets
 * their language code to "ENG", "CHT" or "CHS", saves them, calls SetLoginOK on the parent form if
 * one was set, and closes the dialog.
 */
using System;
using System.Windows.Forms;

namespace EllaFen
{
    public class LangSelectForm : Form
    {
        /// <summary>
        /// Stays null unless SetParent is called, and each click handler then skips SetLoginOK.
        /// </summary>
        private RootForm m_ParentForm = null;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button Button_ENG;
        private System.Windows.Forms.Button Button_CHT;
        private System.Windows.Forms.Button Button_CHS;

        /// <summary>
        /// Initializes a new instance of the LangSelectForm class.
        /// </summary>
        public LangSelectForm()
        {
            InitializeComponent();
        }
        public void SetParent(RootForm ParentForm)
        {
            m_ParentForm = ParentForm;
        }

        private void Button_ENG_Click(object sender, EventArgs e)
        {
            EllaFen.FileMgr.MIMSParams mParams = new FileMgr.MIMSParams();
            // Loading the stored parameters first means that saving changes only the language and
            // keeps the other settings.
            EllaFen.FileMgr.mMIMSParamsManagers.LoadParams(ref mParams);
            mParams.strLang = "ENG";
            EllaFen.FileMgr.mMIMSParamsManagers.SaveParams(ref mParams);
            // SetLoginOK runs after SaveParams, so the new language is already stored when the
            // parent form is notified.
            if (m_ParentForm != null) m_ParentForm.SetLoginOK();
            mParams = null;

            this.Close();
        }

        private void Button_CHT_Click(object sender, EventArgs e)
        {
            EllaFen.FileMgr.MIMSParams mParams = new FileMgr.MIMSParams();
            EllaFen.FileMgr.mMIMSParamsManagers.LoadParams(ref mParams);
            mParams.strLang = "CHT";
            EllaFen.FileMgr.mMIMSParamsManagers.SaveParams(ref mParams);
            if (m_ParentForm != null) m_ParentForm.SetLoginOK();
            mParams = null;
            this.Close();
        }

        private void Button_CHS_Click(object sender, EventArgs e)
        {
            EllaFen.FileMgr.MIMSParams mParams = new FileMgr.MIMSParams();
            EllaFen.FileMgr.mMIMSParamsManagers.LoadParams(ref mParams);
            mParams.strLang = "CHS";
            EllaFen.FileMgr.mMIMSParamsManagers.SaveParams(ref mParams);
            if (m_ParentForm != null) m_ParentForm.SetLoginOK();
            mParams = null;
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The buttons are stacked 64 pixels apart, from simplified Chinese at y=28 to English at
        /// y=156, but TabIndex runs the other way, with English first.
        /// </summary>
        private void InitializeComponent()
        {
            this.Button_ENG = new System.Windows.Forms.Button();
            this.Button_CHT = new System.Windows.Forms.Button();
            this.Button_CHS = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // Button_ENG
            // 
            this.Button_ENG.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.Button_ENG.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_ENG.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Button_ENG.ForeColor = System.Drawing.Color.White;
            this.Button_ENG.Location = new System.Drawing.Point(38, 156);
            this.Button_ENG.Name = "Button_ENG";
            this.Button_ENG.Size = new System.Drawing.Size(198, 42);
            this.Button_ENG.TabIndex = 0;
            this.Button_ENG.Text = "English";
            this.Button_ENG.UseVisualStyleBackColor = true;
            this.Button_ENG.Click += new System.EventHandler(this.Button_ENG_Click);
            // 
            // Button_CHT
            // 
            this.Button_CHT.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.Button_CHT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_CHT.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Button_CHT.ForeColor = System.Drawing.Color.White;
            this.Button_CHT.Location = new System.Drawing.Point(38, 92);
            this.Button_CHT.Name = "Button_CHT";
            this.Button_CHT.Size = new System.Drawing.Size(198, 42);
            this.Button_CHT.TabIndex = 1;
            this.Button_CHT.Text = "繁體中文";
            this.Button_CHT.UseVisualStyleBackColor = true;
            this.Button_CHT.Click += new System.EventHandler(this.Button_CHT_Click);
            // 
            // Button_CHS
            // 
            this.Button_CHS.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.Button_CHS.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_CHS.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Button_CHS.ForeColor = System.Drawing.Color.White;
            this.Button_CHS.Location = new System.Drawing.Point(38, 28);
            this.Button_CHS.Name = "Button_CHS";
            this.Button_CHS.Size = new System.Drawing.Size(198, 42);
            this.Button_CHS.TabIndex = 2;
            this.Button_CHS.Text = "简体中文";
            this.Button_CHS.UseVisualStyleBackColor = true;
            this.Button_CHS.Click += new System.EventHandler(this.Button_CHS_Click);
            // 
            // LangSelectForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(32)))), ((int)(((byte)(43)))));
            this.ClientSize = new System.Drawing.Size(284, 230);
            this.Controls.Add(this.Button_CHS);
            this.Controls.Add(this.Button_CHT);
            this.Controls.Add(this.Button_ENG);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LangSelectForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Language Select";
            this.ResumeLayout(false);
        }
    }
}
