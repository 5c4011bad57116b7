/*
 * Part of UserForm that paints three tab controls in a dark palette, re-filters data when the
 * hypertension or diabetes boxes are clicked, tracks the chosen oral record date, and exports the
 * current division's images to PDF. The field m_nSelectDivision (0 to 4) is shared by these
 * handlers: the checkbox handlers act only inside that range, and the export picks that division's
 * current date and date ID. Clicking the oral date list sets the oral date and ID before the image
 * panel is refreshed, and a later export reads them when the division is 4. In software mode "B"
 * the export is handed to ShowImg2Output instead.
 */
using System;
using System.Security.Permissions;
using System.Windows.Forms;
using System.Timers;
using System.Drawing;
using System.Drawing.Printing;
using SimpleWifi;







using System.Net.Http;
using System.Drawing.Imaging;



namespace EllaFen
{
    public partial class UserForm : Form
    {
        #region Control

        /// <summary>
        /// Owner-draw handler: fills the whole control dark, draws every tab's caption in light
        /// blue, then repaints the tab at e.Index with a white caption. That tab is therefore the
        /// one shown highlighted.
        /// </summary>
        private void TabControl_Division_DrawItem(object sender, DrawItemEventArgs e)
        {
            Rectangle tabcontrol_area = this.TabControl_Division.ClientRectangle;

            // Centering on both axes puts each caption in the middle of the rectangle returned by
            // GetTabRect.
            StringFormat sf = new StringFormat();
            sf.LineAlignment = StringAlignment.Center;
            sf.Alignment = StringAlignment.Center;

            SolidBrush darkback = new SolidBrush(Color.FromArgb(24, 32, 43));
            SolidBrush lightblue = new SolidBrush(Color.FromArgb(99, 207, 243));
            SolidBrush white = new SolidBrush(Color.FromArgb(255, 255, 255));
            Font normal_font = new Font("微軟正黑", 12);

            // The fill starts at the origin and uses the control's full Width and Height, so the
            // strip past the last tab is also painted dark.
            e.Graphics.FillRectangle(darkback, new Rectangle(0, 0, this.TabControl_Division.Width, this.TabControl_Division.Height));

            for (int i = 0; i < this.TabControl_Division.TabPages.Count; i++)
            {
                Rectangle tab_rec = this.TabControl_Division.GetTabRect(i);
                e.Graphics.FillRectangle(darkback, tab_rec);
                e.Graphics.DrawString(this.TabControl_Division.TabPages[i].Text, normal_font, lightblue, tab_rec, sf);
            }

            // The tab at e.Index is filled again before its white caption is drawn, which covers
            // the light-blue caption the loop already drew there.
            Rectangle re = this.TabControl_Division.GetTabRect(e.Index);
            e.Graphics.FillRectangle(darkback, re);
            e.Graphics.DrawString(this.TabControl_Division.TabPages[e.Index].Text, normal_font, white, re, sf);
        }

        private void CheckBox_HaveHypertension_Click(object sender, EventArgs e)
        {
            // Only divisions 0 to 4 are handled; outside that range the click does nothing.
            if (4 < m_nSelectDivision || 0 > m_nSelectDivision) return;

            // With AutoCheck false the click does not toggle the box, so the data is left as it
            // is.
            if (CheckBox_HaveHypertension.AutoCheck == false) return;

            // The wait cursor stays on while SetVisionData and then UpdateRecordCount run, and is
            // reset only after both return.
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            SetVisionData();
            UpdateRecordCount();
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        private void CheckBox_HaveDiabetes_Click(object sender, EventArgs e)
        {
            if (4 < m_nSelectDivision || 0 > m_nSelectDivision) return;

            // Same guards and steps as the hypertension handler, for the diabetes box.
            if (CheckBox_HaveDiabetes.AutoCheck == false) return;

            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            SetVisionData();
            UpdateRecordCount();
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Same drawing steps as TabControl_Division_DrawItem, applied to TabControl_Img.
        /// </summary>
        private void TabControl_Img_DrawItem(object sender, DrawItemEventArgs e)
        {
            Rectangle tabcontrol_area = this.TabControl_Img.ClientRectangle;

            StringFormat sf = new StringFormat();
            sf.LineAlignment = StringAlignment.Center;
            sf.Alignment = StringAlignment.Center;

            SolidBrush darkback = new SolidBrush(Color.FromArgb(24, 32, 43));
            SolidBrush lightblue = new SolidBrush(Color.FromArgb(99, 207, 243));
            SolidBrush white = new SolidBrush(Color.FromArgb(255, 255, 255));
            Font normal_font = new Font("微軟正黑", 12);

            e.Graphics.FillRectangle(darkback, new Rectangle(0, 0, this.TabControl_Img.Width, this.TabControl_Img.Height));

            for (int i = 0; i < this.TabControl_Img.TabPages.Count; i++)
            {
                Rectangle tab_rec = this.TabControl_Img.GetTabRect(i);
                e.Graphics.FillRectangle(darkback, tab_rec);
                e.Graphics.DrawString(this.TabControl_Img.TabPages[i].Text, normal_font, lightblue, tab_rec, sf);
            }

            Rectangle re = this.TabControl_Img.GetTabRect(e.Index);
            e.Graphics.FillRectangle(darkback, re);
            e.Graphics.DrawString(this.TabControl_Img.TabPages[e.Index].Text, normal_font, white, re, sf);
        }

        /// <summary>
        /// Same drawing steps again, applied to TabControl_ENT.
        /// </summary>
        private void TabControl_ENT_DrawItem(object sender, DrawItemEventArgs e)
        {
            Rectangle tabcontrol_area = this.TabControl_ENT.ClientRectangle;

            StringFormat sf = new StringFormat();
            sf.LineAlignment = StringAlignment.Center;
            sf.Alignment = StringAlignment.Center;

            SolidBrush darkback = new SolidBrush(Color.FromArgb(24, 32, 43));
            SolidBrush lightblue = new SolidBrush(Color.FromArgb(99, 207, 243));
            SolidBrush white = new SolidBrush(Color.FromArgb(255, 255, 255));
            Font normal_font = new Font("微軟正黑", 12);

            e.Graphics.FillRectangle(darkback, new Rectangle(0, 0, this.TabControl_ENT.Width, this.TabControl_ENT.Height));

            for (int i = 0; i < this.TabControl_ENT.TabPages.Count; i++)
            {
                Rectangle tab_rec = this.TabControl_ENT.GetTabRect(i);
                e.Graphics.FillRectangle(darkback, tab_rec);
                e.Graphics.DrawString(this.TabControl_ENT.TabPages[i].Text, normal_font, lightblue, tab_rec, sf);
            }

            Rectangle re = this.TabControl_ENT.GetTabRect(e.Index);
            e.Graphics.FillRectangle(darkback, re);
            e.Graphics.DrawString(this.TabControl_ENT.TabPages[e.Index].Text, normal_font, white, re, sf);
        }

        private void ListView_Date_Oral_Click(object sender, EventArgs e)
        {
            // SelectedItems[0] is read before the range check below, so that check covers only the
            // index it returns.
            int nIndex = ListView_Date_Oral.SelectedItems[0].Index;

            if (0 > nIndex || nIndex >= ListView_Date_Oral.Items.Count) return;

            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

            // Every row is reset to the dark-blue and light-blue scheme, then the clicked row's
            // text turns white.
            for (int i = 0; i < ListView_Date_Oral.Items.Count; i++)
            {
                ListView_Date_Oral.Items[i].BackColor = RootForm.Ellafen_DarkBlue;
                ListView_Date_Oral.Items[i].ForeColor = RootForm.Ellafen_LightBlue;
            }

            ListView_Date_Oral.Items[nIndex].ForeColor = Color.White;

            // Rows whose report status is 1 turn red after the white step, so red wins. Example:
            // statuses {0,1,0} and a click on row 1 leave row 1 red. Each status index is also
            // used as a list item index, so the status list must be no longer than the list view.
            for (int i = 0; i < m_nReportStatusList_Oral.Count; i++)
            {
                if (m_nReportStatusList_Oral[i] == 1) ListView_Date_Oral.Items[i].ForeColor = Color.Red;
            }

            // The date string and its ID come from parallel lists at the same index and are set
            // before RefreshImgPanel is called.
            m_strNowRecordDate_Oral = m_strMemberDateList_Oral[nIndex];
            m_nNowRecordDateID_Oral = m_nMemberDateIDList_Oral[nIndex];

            RefreshImgPanel();
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        #endregion

        #region Export_ToolStrip_Click

        private void ToolStripMenuItems_PDFImage_Click(object sender, EventArgs e)
        {
            // In mode "B" the request goes to ShowImg2Output(5) and none of the PDF steps below
            // run.
            if (RootForm.m_strSoftwareMode == "B")
            {
                ShowImg2Output(5);
                return;
            }

            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            String strDate = "";
            Int32 nDateID = 0;

            String id = "";
            String strTitle = "";

            // Each division number chooses its own current date, date ID and a lowercase id and
            // title. ENT is the one exception: its id is "ENT" and its title depends on the
            // selected sub-tab.
            if (m_nSelectDivision == 0)
            {
                strDate = m_strNowRecordDate_Eye;
                nDateID = m_nNowRecordDateID_Eye;
                id = "eye";
                strTitle = "eye";
            }
            else if (1 == m_nSelectDivision)
            {
                strDate = m_strNowRecordDate_Skin;
                nDateID = m_nNowRecordDateID_Skin;
                id = "skin";
                strTitle = "skin";
            }
            else if (2 == m_nSelectDivision)
            {
                strDate = m_strNowRecordDate_ENT;
                nDateID = m_nNowRecordDateID_ENT;
                id = "ENT";
                TabPage ti = this.TabControl_ENT.SelectedTab;
                // The selected ENT tab's Tag is parsed as an integer: 0 gives "ear", 1 gives
                // "nose", and any other value gives "throat". For example, a Tag of "2" gives
                // "throat".
                int nIndex = Convert.ToInt32(ti.Tag.ToString());
                if (0 == nIndex) strTitle = "ear";
                else if (1 == nIndex) strTitle = "nose";
                else strTitle = "throat";
            }
            else if (3 == m_nSelectDivision)
            {
                strDate = m_strNowRecordDate_End;
                nDateID = m_nNowRecordDateID_End;
                id = "general";
                strTitle = "general";
            }
            else if (4 == m_nSelectDivision)
            {
                strDate = m_strNowRecordDate_Oral;
                nDateID = m_nNowRecordDateID_Oral;
                id = "oral";
                strTitle = "oral";
            }
            else
            {
                // Any division outside 0 to 4 restores the cursor and returns without exporting.
                this.Cursor = System.Windows.Forms.Cursors.Default;
                return;
            }

            // The manager gets the id, title, current member, date and date ID, plus the literal
            // "all". Export_Image is then called, followed by Disponse, before the cursor is
            // restored.
            FileMgr.mPDFFileManager pdf = new FileMgr.mPDFFileManager(id, strTitle, m_nNowMemberID, strDate, nDateID, "all");
            pdf.Export_Image();
            pdf.Disponse();

            this.Cursor = System.Windows.Forms.Cursors.Default;
        }
        #endregion

        #region Show Advice 

        private void Button_Cue_Click(object sender, EventArgs e)
        {
        }

        
        #endregion

      
    }

    
}
