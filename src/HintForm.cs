/*
 * Shows a top-most hint window whose labels are filled from RootForm.m_LangList according to a
 * numbered mode. SetShow is the main entry point: it hides the form, lets ShowMsg choose which
 * labels are visible and set their text, then shows the form again if asked. For modes 0 to 3, the
 * check box reflects a per-mode registry value under RootForm.m_strProductName, and its
 * CheckedChanged handler writes the user's change back. m_bUpdateUI stops ShowMsg's own Checked
 * assignment from causing that write. Closing the window only hides it unless RootForm.m_bClose is
 * set, so one instance can be reused.
 */
using EllaFen.Utility;
using System;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace EllaFen
{
    public partial class HintForm : Form
    {
        /// <summary>
        /// Mode last passed to ShowMsg; CheckBox_BypassHint_CheckedChanged reads it to pick the
        /// registry value name (ShowHint_Mode0 to ShowHint_Mode3).
        /// </summary>
        int m_nMode;

        /// <summary>
        /// Tracks whether this class believes the form is visible, so SetShow and SetHide call Hide
        /// only when it is.
        /// </summary>
        bool m_bShown = true;

        /// <summary>
        /// False only while ShowMsg is running, so that setting CheckBox_BypassHint.Checked from
        /// the registry is not written straight back.
        /// </summary>
        bool m_bUpdateUI = true;

        public HintForm()
        {
            InitializeComponent();
            InitialUI();
        }

        private void InitialUI()
        {
            
        }

        /// <summary>
        /// Refreshes only the button and check box captions; label texts take the new language on
        /// the next ShowMsg call.
        /// </summary>
        public void ChangeUILanguage()
        {
            Button_Confirm.Text = RootForm.m_LangList.GetString("Form_Hint_Button_Confirm");
            CheckBox_BypassHint.Text = RootForm.m_LangList.GetString("Form_Hint_CheckBox_BypassHint");
        }

        /// <summary>
        /// Modes 0 to 3 use fixed language-list keys, and mode 4 shows strShowMsg in Label_Msg1
        /// under the Form_Hint_Title2 caption. Any other mode value leaves visibility and texts as
        /// they were, apart from the ENG font change.
        /// </summary>
        private void ShowMsg(int nMode, string strShowMsg)
        {
            m_nMode = nMode;
            m_bUpdateUI = false;
            // The smaller font is applied on every call in ENG mode, before the mode branch runs.
            if (RootForm.m_LangType == "ENG")
            {
                Label_Msg5.Font = new Font("微軟正黑", 10);
            }
            if (nMode == 0)
            {
                this.Text = RootForm.m_LangList.GetString("Form_Hint_Title");
                Label_Msg1.Visible = true;
                Label_Msg2.Visible = false;
                Label_Msg3.Visible = false;
                Label_Msg4.Visible = false;
                Label_Msg5.Visible = true;
                CheckBox_BypassHint.Visible = true;

                Label_Msg1.Text = RootForm.m_LangList.GetString("Form_Hint_Mode0_Msg1");
                Label_Msg5.Text = RootForm.m_LangList.GetString("Form_Hint_UploadLimit");
                // The box is checked whenever the stored value is anything other than "0". The
                // handler stores 1 for checked and 0 for unchecked, so a round trip keeps the
                // state.
                if(!EllaFen.Utility.mRegeditManager.GetString(RootForm.m_strProductName, "ShowHint_Mode0").Equals("0"))
                {
                    CheckBox_BypassHint.Checked = true;
                }
                else
                {
                    CheckBox_BypassHint.Checked = false;
                }
            }
            else if(1 == nMode)
            {
                this.Text = RootForm.m_LangList.GetString("Form_Hint_Title");
                Label_Msg1.Visible = true;
                Label_Msg2.Visible = true;
                Label_Msg3.Visible = true;
                Label_Msg4.Visible = true;
                Label_Msg5.Visible = true;
                CheckBox_BypassHint.Visible = true;

                Label_Msg1.Text = RootForm.m_LangList.GetString("Form_Hint_Mode1_Msg1");
                Label_Msg2.Text = RootForm.m_LangList.GetString("Form_Hint_Mode1_Msg2");
                Label_Msg3.Text = RootForm.m_LangList.GetString("Form_Hint_Mode1_Msg3");
                // For ENG, Label_Msg4 stays visible but is given empty text instead of being
                // hidden.
                if (RootForm.m_LangType != "ENG")
                {
                    Label_Msg4.Text = RootForm.m_LangList.GetString("Form_Hint_Mode1_Msg4");
                }
                else
                {
                    Label_Msg4.Text = "";
                }
                Label_Msg5.Text = RootForm.m_LangList.GetString("Form_Hint_UploadLimit");
                if (!EllaFen.Utility.mRegeditManager.GetString(RootForm.m_strProductName, "ShowHint_Mode1").Equals("0"))
                {
                    CheckBox_BypassHint.Checked = true;
                }
                else
                {
                    CheckBox_BypassHint.Checked = false;
                }
            }
            else if (2 == nMode)
            {
                this.Text = RootForm.m_LangList.GetString("Form_Hint_Title");
                Label_Msg1.Visible = true;
                Label_Msg2.Visible = true;
                Label_Msg3.Visible = true;
                Label_Msg4.Visible = true;
                Label_Msg5.Visible = true;
                CheckBox_BypassHint.Visible = true;

                Label_Msg1.Text = RootForm.m_LangList.GetString("Form_Hint_Mode2_Msg1");
                Label_Msg2.Text = RootForm.m_LangList.GetString("Form_Hint_Mode2_Msg2");
                Label_Msg3.Text = RootForm.m_LangList.GetString("Form_Hint_Mode2_Msg3");
                if(RootForm.m_LangType == "ENG")
                {
                    Label_Msg4.Text = "";
                }
                else
                {
                    Label_Msg4.Text = RootForm.m_LangList.GetString("Form_Hint_Mode2_Msg4");
                }
                Label_Msg5.Text = RootForm.m_LangList.GetString("Form_Hint_UploadLimit");
                if (!EllaFen.Utility.mRegeditManager.GetString(RootForm.m_strProductName, "ShowHint_Mode2").Equals("0"))
                {
                    CheckBox_BypassHint.Checked = true;
                }
                else
                {
                    CheckBox_BypassHint.Checked = false;
                }
            }
            else if (3 == nMode)
            {
                this.Text = RootForm.m_LangList.GetString("Form_Hint_Title");
                Label_Msg1.Visible = true;
                Label_Msg2.Visible = true;
                Label_Msg3.Visible = true;
                // Mode 3 uses three message lines, so Label_Msg4 is hidden.
                Label_Msg4.Visible = false;
                Label_Msg5.Visible = true;
                CheckBox_BypassHint.Visible = true;

                Label_Msg1.Text = RootForm.m_LangList.GetString("Form_Hint_Mode3_Msg1");
                Label_Msg2.Text = RootForm.m_LangList.GetString("Form_Hint_Mode3_Msg2");
                Label_Msg3.Text = RootForm.m_LangList.GetString("Form_Hint_Mode3_Msg3");
                Label_Msg5.Text = RootForm.m_LangList.GetString("Form_Hint_UploadLimit");
                if (!EllaFen.Utility.mRegeditManager.GetString(RootForm.m_strProductName, "ShowHint_Mode3").Equals("0"))
                {
                    CheckBox_BypassHint.Checked = true;
                }
                else
                {
                    CheckBox_BypassHint.Checked = false;
                }
            }
            else if (4 == nMode)
            {
                this.Text = RootForm.m_LangList.GetString("Form_Hint_Title2");
                Label_Msg1.Visible = true;
                Label_Msg2.Visible = false;
                Label_Msg3.Visible = false;
                Label_Msg4.Visible = false;
                // Label_Msg5 and the check box are hidden, so mode 4 never reads or writes a
                // registry value.
                Label_Msg5.Visible = false;
                CheckBox_BypassHint.Visible = false;

                Label_Msg1.Text = strShowMsg;
            }
            // Re-enabled only after every Checked assignment above, so from here on only user
            // clicks reach the registry.
            m_bUpdateUI = true;
        }

        /// <summary>
        /// Example: SetShow(2, null, true) hides the form if it is flagged shown, fills the mode 2
        /// texts and registry state, then calls Show.
        /// </summary>
        public void SetShow(int nMode, string strShowMsg, bool bShow)
        {
            if (m_bShown)
            {
                 this.Hide();
            }
            m_bShown = false;
            ShowMsg(nMode, strShowMsg);
            if (bShow)
            {
                this.Show();
            }
            m_bShown = true;
        }

        public void SetHide()
        {
            if(m_bShown)
            {
                this.Hide();
            }
            m_bShown = false;
        }

        private void Button_Confirm_Click(object sender, EventArgs e)
        {
            this.Hide();
            m_bShown = false;
        }

        private void HintForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Unless the application is shutting down, the close is cancelled and the form is only
            // hidden, so later SetShow calls can reuse the same instance.
            if (!RootForm.m_bClose)
            {
                e.Cancel = true;
                this.Hide();
            }
        }

        private void CheckBox_BypassHint_CheckedChanged(object sender, EventArgs e)
        {
            // Ignores changes made by ShowMsg while it loads the saved state.
            if (!m_bUpdateUI)
            {
                return;
            }

            int nShowHint = 0;

            if (CheckBox_BypassHint.Checked)
            {
                nShowHint = 1;
            }

            // Mode 4 matches no branch here, so nothing is stored for it.
            if(m_nMode == 0)
            {
                // 不再提示
                mRegeditManager.SetString(RootForm.m_strProductName, "ShowHint_Mode0", nShowHint.ToString());
            }
            else if(1 == m_nMode)
            {
                // 不再提示
                mRegeditManager.SetString(RootForm.m_strProductName, "ShowHint_Mode1", nShowHint.ToString());
            }
            else if (2 == m_nMode)
            {
                // 不再提示
                mRegeditManager.SetString(RootForm.m_strProductName, "ShowHint_Mode2", nShowHint.ToString());
            }
            else if (3 == m_nMode)
            {
                // 不再提示
                mRegeditManager.SetString(RootForm.m_strProductName, "ShowHint_Mode3", nShowHint.ToString());
            }
        }
    }
}
