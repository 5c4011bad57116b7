/*
 * Shows up to four clickable division panels, each with a picture and a label. The constructor
 * stores the parent form, the division count and the flags, sets the localized texts, and then
 * hides or spaces the panels. Clicking any part of a panel, or the back button, shows the owner
 * form and closes this one. Any other close asks whether to exit the application. The static
 * RootForm.m_bClose flag is raised around code-driven closes so that the closing handler skips its
 * prompt.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace EllaFen
{
    public partial class SelectDivisionForm : Form
    {
        private RootForm m_parentForm = null;

        /// <summary>
        /// Only a default; the constructor replaces it with the caller's array, so index 0 to 3 map
        /// to Eye, Skin, ENT and Endoscopy.
        /// </summary>
        private bool[] m_bDivision = new bool[RootForm.SUPPORT_MAX_DIVISION_COUNT] { false, false, false, false };
        private int m_nDivisionCount = 0;

        public SelectDivisionForm(RootForm parentForm, int nCount, bool[] bDivision)
        {
            InitializeComponent();
            m_parentForm = parentForm;
            m_nDivisionCount = nCount;
            m_bDivision = bDivision;
            InitialUI();
            // Must run after InitializeComponent, because it reads the designer positions and
            // widths of the panels.
            ContructUI();
        }

        private void InitialUI()
        {
            // Form Title
            this.Text = RootForm.m_LangList.GetString("Form_SelectDiv_Title");

            // Panel Title
            Label_Eye.Text = RootForm.m_LangList.GetString("Form_SelectDiv_Label_Eye");
            Label_Skin.Text = RootForm.m_LangList.GetString("Form_SelectDiv_Label_Skin");
            Label_ENT.Text = RootForm.m_LangList.GetString("Form_SelectDiv_Label_ENT");
            Label_Endoscopy.Text = RootForm.m_LangList.GetString("Form_SelectDiv_Label_Endoscopy");

            //Back Function
            ToolTip_Hint.SetToolTip(Button_Back, RootForm.m_LangList.GetString("String_BackUI"));

            // Top bar and both button colors get the same value, so the flat back button blends
            // into the bar.
            int r = 77;
            int g = 183;
            int b = 255;
            Panel_Top.BackColor = Color.FromArgb(r, g, b);
            Button_Back.BackColor = Color.FromArgb(r, g, b);
            Button_Back.ForeColor = Color.FromArgb(r, g, b);
        }

        private void ContructUI()
        {
            // With every division supported, the designer layout is kept unchanged.
            if (RootForm.SUPPORT_MAX_DIVISION_COUNT == m_nDivisionCount)
            {
                return;
            }

            int nLeft, nRight, nBlock, nFindCount;
            nLeft = Panel_Eye.Location.X;
            nRight = Panel_Endoscopy.Location.X + Panel_Endoscopy.Width;
            // Splits the span from the Eye panel's left edge to the Endoscopy panel's right edge
            // into count + 1 blocks, with a visible panel centred on each block boundary. Example:
            // 31 to 917 is 886; with 2 divisions the block is 295, so panels are centred at 326
            // and 621. The even spacing assumes the count equals the number of true flags.
            nBlock = (nRight - nLeft) / (m_nDivisionCount + 1);
            nFindCount = 0;

            for (int i = 0; i < m_bDivision.Length; ++i)
            {
                // Entries past the supported count are ignored, even if the array is longer.
                if (RootForm.SUPPORT_MAX_DIVISION_COUNT <= i)
                {
                    break;
                }

                if (0 == i)
                {
                    if (false == m_bDivision[i])
                    {
                        Panel_Eye.Visible = false;
                        continue;
                    }

                    // nFindCount is how many panels have been placed so far, so visible panels
                    // fill the slots left to right in index order.
                    Panel_Eye.Location = new Point(nLeft + nBlock * (nFindCount + 1) - Panel_Eye.Width / 2, Panel_Eye.Location.Y);
                    ++nFindCount;
                }

                if (1 == i)
                {
                    if (false == m_bDivision[i])
                    {
                        Panel_Skin.Visible = false;
                        continue;
                    }

                    Panel_Skin.Location = new Point(nLeft + nBlock * (nFindCount + 1) - Panel_Skin.Width / 2, Panel_Skin.Location.Y);
                    ++nFindCount;
                }

                if (2 == i)
                {
                    if (false == m_bDivision[i])
                    {
                        Panel_ENT.Visible = false;
                        continue;
                    }

                    Panel_ENT.Location = new Point(nLeft + nBlock * (nFindCount + 1) - Panel_ENT.Width / 2, Panel_ENT.Location.Y);
                    ++nFindCount;
                }

                if (3 == i)
                {
                    if (false == m_bDivision[i])
                    {
                        Panel_Endoscopy.Visible = false;
                        continue;
                    }

                    Panel_Endoscopy.Location = new Point(nLeft + nBlock * (nFindCount + 1) - Panel_Endoscopy.Width / 2, Panel_Endoscopy.Location.Y);
                    ++nFindCount;
                }
            }
        }

        private void ShowNextUI(int nSelect)
        {
            // Raised so the closing handler does not prompt during this close, then cleared so a
            // later user close asks again.
            RootForm.m_bClose = true;
            Owner.Show();
            Close();
            RootForm.m_bClose = false;
        }

        private void SelectDivisionForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (RootForm.m_bClose)
            {
                return;
            }

            // Set before the prompt so that a FormClosing raised again while exiting returns early
            // instead of asking twice.
            RootForm.m_bClose = true;
            if (MessageBox.Show(RootForm.m_LangList.GetString("Strings_Close_Msg"), RootForm.m_LangList.GetString("Strings_Close_Title"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Application.Exit();
            }
            else
            {
                // Choosing No keeps the form open and restores the flag.
                e.Cancel = true;
                RootForm.m_bClose = false;
            }
        }

        private void Button_Back_Click(object sender, EventArgs e)
        {
            RootForm.m_bClose = true;
            Owner.Show();
            Close();
            RootForm.m_bClose = false;
        }

        #region UI Event

        private void Panel_Eye_Click(object sender, EventArgs e)
        {
            ShowNextUI(0);
        }

        private void Panel_Skin_Click(object sender, EventArgs e)
        {
            ShowNextUI(1);
        }

        private void Panel_ENT_Click(object sender, EventArgs e)
        {
            ShowNextUI(2);
        }

        private void Panel_Endoscopy_Click(object sender, EventArgs e)
        {
            ShowNextUI(3);
        }

        private void Button_Back_MouseEnter(object sender, EventArgs e)
        {
            // Shared by every part of each panel and by the back button, so any clickable area
            // shows a hand cursor.
            this.Cursor = Cursors.Hand;
        }

        private void Button_Back_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }
        #endregion
    }
}
