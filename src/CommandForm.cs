/*
 * Lets a user edit, for one condition mode, the lists of description phrases stored in the
 * PropertyList table, with one tab per division and up to fifty editable rows per tab. The
 * constructor builds every row control once. The owner then calls SetDivision, SetParams and
 * ConstructUI, which show the enabled tabs, load the rows through LoadData and reveal as many rows
 * as each list holds. Each division keeps a string list as its model, a 1-based selected row
 * number and four parallel control lists, and every button handler acts on the division whose Tag
 * sits in m_nSelectDivision. Saving turns the non-empty text boxes into sortid-ordered UPDATE or
 * INSERT commands and then returns to the parent form.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using EllaFen.FileMgr;

namespace EllaFen
{
    public partial class CommandForm : Form
    {
        /// <summary>
        /// Division of the selected tab, read from the page Tag (0 eye, 1 skin, 2 ear, 3 nose, 4
        /// throat, 5 general on the End page, 6 oral) rather than from SelectedIndex, so removing
        /// pages never shifts the numbering. Every edit handler branches on this value, and -1
        /// matches no branch. Like the other static fields here, it is shared by every CommandForm
        /// instance in the process.
        /// </summary>
        private static int m_nSelectDivision = -1;
        /// <summary>
        /// Form that BacktoParent shows again, set through SetFormToUse. It may stay null, in which
        /// case BacktoParent only hides this form.
        /// </summary>
        private DoctorSetupForm m_ParentForm;
        private static string m_strMode = "";
        /// <summary>
        /// 1-based number of the selected row on each tab, taken from the Tag of the clicked or
        /// focused control; -1 means no selection. Handlers subtract 1 to index the lists, so row 3
        /// maps to list and control index 2.
        /// </summary>
        private static int m_nSelect_Eye = -1;
        private static int m_nSelect_Skin = -1;
        private static int m_nSelect_Ear = -1;
        private static int m_nSelect_Nose = -1;
        private static int m_nSelect_Throat = -1;
        private static int m_nSelect_General = -1;
        private static int m_nSelect_Oral = -1;
        /// <summary>
        /// Number of rows the last LoadData read from the database for each division, blank
        /// descriptions included. Save_* issues UPDATE for sortids up to this count and INSERT
        /// beyond it, and blanks the stored rows past the new end. A division that LoadData skips
        /// keeps its earlier value.
        /// </summary>
        private static int m_nOriDescriptionCount_Eye = 0;
        private static int m_nOriDescriptionCount_Skin = 0;
        private static int m_nOriDescriptionCount_Ear = 0;
        private static int m_nOriDescriptionCount_Nose = 0;
        private static int m_nOriDescriptionCount_Throat = 0;
        private static int m_nOriDescriptionCount_General = 0;
        private static int m_nOriDescriptionCount_Oral = 0;

        /// <summary>
        /// Database helper used by the SELECTs in LoadData and the batched writes in Save_*.
        /// CommandForm_FormClosed sets it to null.
        /// </summary>
        private mSQLiteControl m_SQL = new mSQLiteControl();
        /// <summary>
        /// Enabled-division flags copied in by SetDivision: index 0 eye, 1 skin, 2 ear, nose and
        /// throat together, 3 general (the End tab), 4 oral. The seven tabs are driven by these
        /// five flags.
        /// </summary>
        private bool[] m_bDivision = new bool[5];

        /// <summary>
        /// While true, TextBox_TextChanged returns at once. Text written into boxes during a move
        /// or a tab refill is therefore not copied back into the selected row's list entry.
        /// </summary>
        private bool m_bUseUpDown = false;

        /// <summary>
        /// Model for each tab: entry i holds the text of row i+1, and the list's Count is the
        /// number of visible rows. LoadData fills the list, Add and Delete grow and shrink it, and
        /// TextBox_TextChanged keeps it in step with typing.
        /// </summary>
        private List<string> m_strDescription_Eye = new List<string>();
        private List<string> m_strDescription_Skin = new List<string>();
        private List<string> m_strDescription_Ear = new List<string>();
        private List<string> m_strDescription_Nose = new List<string>();
        private List<string> m_strDescription_Throat = new List<string>();
        private List<string> m_strDescription_General = new List<string>();
        private List<string> m_strDescription_Oral = new List<string>();

        /// <summary>
        /// Controls of the Eye rows, one set per row at the same index: the outer panel, its
        /// filling inner panel, the number label and the text box. Every other division uses the
        /// same four-list layout.
        /// </summary>
        private List<Panel> m_PanelList_Eye = new List<Panel>();
        private List<Panel> m_SubPanelList_Eye = new List<Panel>();
        private List<Label> m_LabelList_Eye = new List<Label>();
        private List<TextBox> m_TextBoxList_Eye = new List<TextBox>();

        private List<Panel> m_PanelList_Skin = new List<Panel>();
        private List<Panel> m_SubPanelList_Skin = new List<Panel>();
        private List<Label> m_LabelList_Skin = new List<Label>();
        private List<TextBox> m_TextBoxList_Skin = new List<TextBox>();

        private List<Panel> m_PanelList_Ear = new List<Panel>();
        private List<Panel> m_SubPanelList_Ear = new List<Panel>();
        private List<Label> m_LabelList_Ear = new List<Label>();
        private List<TextBox> m_TextBoxList_Ear = new List<TextBox>();

        private List<Panel> m_PanelList_Nose = new List<Panel>();
        private List<Panel> m_SubPanelList_Nose = new List<Panel>();
        private List<Label> m_LabelList_Nose = new List<Label>();
        private List<TextBox> m_TextBoxList_Nose = new List<TextBox>();

        private List<Panel> m_PanelList_Throat = new List<Panel>();
        private List<Panel> m_SubPanelList_Throat = new List<Panel>();
        private List<Label> m_LabelList_Throat = new List<Label>();
        private List<TextBox> m_TextBoxList_Throat = new List<TextBox>();

        private List<Panel> m_PanelList_General = new List<Panel>();
        private List<Panel> m_SubPanelList_General = new List<Panel>();
        private List<Label> m_LabelList_General = new List<Label>();
        private List<TextBox> m_TextBoxList_General = new List<TextBox>();

        private List<Panel> m_PanelList_Oral = new List<Panel>();
        private List<Panel> m_SubPanelList_Oral = new List<Panel>();
        private List<Label> m_LabelList_Oral = new List<Label>();
        private List<TextBox> m_TextBoxList_Oral = new List<TextBox>();
        /// <summary>
        /// Fixed row capacity per tab. Every CreateUI_* builds this many rows up front, and
        /// LoadData and Button_Add_Click never grow a list past it.
        /// </summary>
        private int m_nCreateCount = 50;

        /// <summary>
        /// Builds the rows of all seven divisions eagerly, 7 × 50 rows of four controls each, so
        /// later code only toggles Visible and Text instead of creating controls. No data is loaded
        /// here; ConstructUI loads it once the mode and flags are set.
        /// </summary>
        public CommandForm()
        {
            InitializeComponent();
            InitialUI();
            CreateUI_Eye(m_nCreateCount);
            CreateUI_Skin(m_nCreateCount);
            CreateUI_Ear(m_nCreateCount);
            CreateUI_Nose(m_nCreateCount);
            CreateUI_Throat(m_nCreateCount);
            CreateUI_General(m_nCreateCount);
            CreateUI_Oral(m_nCreateCount);
        }
        /// <summary>
        /// Copies the first five flags by value, so later changes to the caller's array are not
        /// seen here. The array needs at least five entries or the indexing throws
        /// IndexOutOfRangeException. The flags take effect at the next ConstructUI, LoadData or
        /// save.
        /// </summary>
        public void SetDivision(bool[] bDivision)
        {
            for(int i=0;i<5;++i)
            {
                m_bDivision[i] = bDivision[i];
            }
        }
        /// <summary>
        /// Stores the form that BacktoParent shows again when this form is left.
        /// </summary>
        public void SetFormToUse(DoctorSetupForm _DoctorSetupForm)
        {
            m_ParentForm = _DoctorSetupForm;
        }
        /// <summary>
        /// Sets the mode used as the SQL condition and for the title choice. Call it before
        /// ConstructUI, because LoadData reads it there. The field is static, so the new mode is
        /// also what any other CommandForm instance sees.
        /// </summary>
        public void SetParams(string strMode)
        {
            m_strMode = strMode;
        }

        private void InitialUI()
        {
            
        }
        /// <summary>
        /// Re-reads the tab captions and toolbar tooltips from RootForm.m_LangList by key. The mode
        /// title is set in ConstructUI, so it follows a language change only on the next
        /// ConstructUI.
        /// </summary>
        public void ChangeUILanguage()
        {
            TabPage_Eye.Text = RootForm.m_LangList.GetString("Form_Doctor_CheckBox_Eye");
            TabPage_Skin.Text = RootForm.m_LangList.GetString("Form_Doctor_CheckBox_Skin");
            TabPage_Ear.Text = RootForm.m_LangList.GetString("Form_Doctor_CheckBox_Ear");
            TabPage_Nose.Text = RootForm.m_LangList.GetString("Form_Doctor_CheckBox_Nose");
            TabPage_Throat.Text = RootForm.m_LangList.GetString("Form_Doctor_CheckBox_Throat");
            TabPage_End.Text = RootForm.m_LangList.GetString("Form_Doctor_CheckBox_End");
            TabPage_Oral.Text = RootForm.m_LangList.GetString("Form_Doctor_CheckBox_Oral");
            
            ToolTip_Hint.SetToolTip(Button_Back, RootForm.m_LangList.GetString("String_BackUI"));
            ToolTip_Hint.SetToolTip(Button_Save, RootForm.m_LangList.GetString("Form_Command_Btn_Save"));
            ToolTip_Hint.SetToolTip(Button_Add, RootForm.m_LangList.GetString("Form_Command_Btn_Add"));
            ToolTip_Hint.SetToolTip(Button_Up, RootForm.m_LangList.GetString("Form_Command_Btn_MoveUp"));
            ToolTip_Hint.SetToolTip(Button_Down, RootForm.m_LangList.GetString("Form_Command_Btn_MoveDown"));
            ToolTip_Hint.SetToolTip(Button_Delete, RootForm.m_LangList.GetString("Form_Command_Btn_Delete"));
            ToolTip_Hint.SetToolTip(Button_Reset, RootForm.m_LangList.GetString("Form_Command_Btn_Reset"));
        }
        
        /// <summary>
        /// Teardown called from CommandForm_FormClosed. It clears the description lists, disposes
        /// the row controls held in the per-division lists and empties each list it disposes. The
        /// null checks let it run even when those fields have already been set to null.
        /// </summary>
        private void DeleteUI()
        {
            if (m_strDescription_Eye != null)
                m_strDescription_Eye.Clear();
            if(m_strDescription_Skin != null)
                m_strDescription_Skin.Clear();
            if (m_strDescription_Ear != null)
                m_strDescription_Ear.Clear();
            if (m_strDescription_Nose != null)
                m_strDescription_Nose.Clear();
            if (m_strDescription_Throat != null)
                m_strDescription_Throat.Clear();
            if (m_strDescription_General != null)
                m_strDescription_General.Clear();
            if (m_PanelList_Eye != null)
            {
                // Disposing an outer panel also disposes its child controls, so the inner panels,
                // labels and text boxes reached by the following loops have already been disposed
                // as children.
                for (int i = 0; i < m_PanelList_Eye.Count; ++i)
                {
                    m_PanelList_Eye[i].Dispose();
                }
                m_PanelList_Eye.Clear();
            }
            if (m_SubPanelList_Eye != null)
            {
                for (int i = 0; i < m_SubPanelList_Eye.Count; ++i)
                {
                    m_SubPanelList_Eye[i].Dispose();
                }
                m_SubPanelList_Eye.Clear();
            }
            if (m_LabelList_Eye != null)
            {
                for (int i = 0; i < m_LabelList_Eye.Count; ++i)
                {
                    m_LabelList_Eye[i].Dispose();
                }
                m_LabelList_Eye.Clear();
            }
            if (m_TextBoxList_Eye != null)
            {
                for (int i = 0; i < m_TextBoxList_Eye.Count; ++i)
                {
                    m_TextBoxList_Eye[i].Dispose();
                }
                m_TextBoxList_Eye.Clear();
            }

            if (m_PanelList_Skin != null)
            {
                for (int i = 0; i < m_PanelList_Skin.Count; ++i)
                {
                    m_PanelList_Skin[i].Dispose();
                }
                m_PanelList_Skin.Clear();
            }
            if (m_SubPanelList_Skin != null)
            {
                for (int i = 0; i < m_SubPanelList_Skin.Count; ++i)
                {
                    m_SubPanelList_Skin[i].Dispose();
                }
                m_SubPanelList_Skin.Clear();
            }
            if (m_LabelList_Skin != null)
            {
                for (int i = 0; i < m_LabelList_Skin.Count; ++i)
                {
                    m_LabelList_Skin[i].Dispose();
                }
                m_LabelList_Skin.Clear();
            }
            if (m_TextBoxList_Skin != null)
            {
                for (int i = 0; i < m_TextBoxList_Skin.Count; ++i)
                {
                    m_TextBoxList_Skin[i].Dispose();
                }
                m_TextBoxList_Skin.Clear();
            }

            if (m_PanelList_Ear != null)
            {
                for (int i = 0; i < m_PanelList_Ear.Count; ++i)
                {
                    m_PanelList_Ear[i].Dispose();
                }
                m_PanelList_Ear.Clear();
            }
            if (m_SubPanelList_Ear != null)
            {
                for (int i = 0; i < m_SubPanelList_Ear.Count; ++i)
                {
                    m_SubPanelList_Ear[i].Dispose();
                }
                m_SubPanelList_Ear.Clear();
            }
            if (m_LabelList_Ear != null)
            {
                for (int i = 0; i < m_LabelList_Ear.Count; ++i)
                {
                    m_LabelList_Ear[i].Dispose();
                }
                m_LabelList_Ear.Clear();
            }
            if (m_TextBoxList_Ear != null)
            {
                for (int i = 0; i < m_TextBoxList_Ear.Count; ++i)
                {
                    m_TextBoxList_Ear[i].Dispose();
                }
                m_TextBoxList_Ear.Clear();
            }

            if (m_PanelList_Nose != null)
            {
                for (int i = 0; i < m_PanelList_Nose.Count; ++i)
                {
                    m_PanelList_Nose[i].Dispose();
                }
                m_PanelList_Nose.Clear();
            }
            if (m_SubPanelList_Nose != null)
            {
                for (int i = 0; i < m_SubPanelList_Nose.Count; ++i)
                {
                    m_SubPanelList_Nose[i].Dispose();
                }
                m_SubPanelList_Nose.Clear();
            }
            if (m_LabelList_Nose != null)
            {
                for (int i = 0; i < m_LabelList_Nose.Count; ++i)
                {
                    m_LabelList_Nose[i].Dispose();
                }
                m_LabelList_Nose.Clear();
            }
            if (m_TextBoxList_Nose != null)
            {
                for (int i = 0; i < m_TextBoxList_Nose.Count; ++i)
                {
                    m_TextBoxList_Nose[i].Dispose();
                }
                m_TextBoxList_Nose.Clear();
            }

            if (m_PanelList_Throat != null)
            {
                for (int i = 0; i < m_PanelList_Throat.Count; ++i)
                {
                    m_PanelList_Throat[i].Dispose();
                }
                m_PanelList_Throat.Clear();
            }
            if (m_SubPanelList_Throat != null)
            {
                for (int i = 0; i < m_SubPanelList_Throat.Count; ++i)
                {
                    m_SubPanelList_Throat[i].Dispose();
                }
                m_SubPanelList_Throat.Clear();
            }
            if (m_LabelList_Throat != null)
            {
                for (int i = 0; i < m_LabelList_Throat.Count; ++i)
                {
                    m_LabelList_Throat[i].Dispose();
                }
                m_LabelList_Throat.Clear();
            }
            if (m_TextBoxList_Throat != null)
            {
                for (int i = 0; i < m_TextBoxList_Throat.Count; ++i)
                {
                    m_TextBoxList_Throat[i].Dispose();
                }
                m_TextBoxList_Throat.Clear();
            }

            if (m_PanelList_General != null)
            {
                for (int i = 0; i < m_PanelList_General.Count; ++i)
                {
                    m_PanelList_General[i].Dispose();
                }
                m_PanelList_General.Clear();
            }
            
            if (m_SubPanelList_Oral != null)
            {
                for (int i = 0; i < m_SubPanelList_Oral.Count; ++i)
                {
                    m_SubPanelList_Oral[i].Dispose();
                }
                m_SubPanelList_Oral.Clear();
            }
        }
        /// <summary>
        /// Refills the description lists of the enabled divisions from PropertyList, using one
        /// parameterised SELECT per division ordered by sortid ascending. Lists of disabled
        /// divisions are cleared and stay empty, so ShowUI_* later hides every row on those tabs.
        /// Each enabled list ends with one blank entry when it is under capacity, giving the user
        /// an empty row to type into.
        /// </summary>
        private void LoadData()
        {
            // The lists are cleared first so that a second call, from Button_Reset_Click, replaces
            // the rows instead of appending to them.
            if (m_strDescription_Eye != null)
                m_strDescription_Eye.Clear();
            if (m_strDescription_Skin != null)
                m_strDescription_Skin.Clear();
            if (m_strDescription_Ear != null)
                m_strDescription_Ear.Clear();
            if (m_strDescription_Nose != null)
                m_strDescription_Nose.Clear();
            if (m_strDescription_Throat != null)
                m_strDescription_Throat.Clear();
            if (m_strDescription_General != null)
                m_strDescription_General.Clear();
            if (m_strDescription_Oral != null)
                m_strDescription_Oral.Clear();

            string strCmd = "";
            // One Hashtable is reused for every query. It is cleared before each division adds its
            // parameters, because Hashtable.Add throws ArgumentException on a duplicate key.
            Hashtable hsParams = new Hashtable();

            if (m_bDivision[0])
            {
                strCmd = "SELECT sortid,description FROM PropertyList where part=@part and condition=@condition ORDER BY sortid ASC";
                hsParams.Clear();
                hsParams.Add("@part", "eye");
                hsParams.Add("@condition", m_strMode);
                // Each result row is read as a Hashtable keyed by column name. A null result is
                // treated as no rows and leaves the original count at 0.
                List<Hashtable> data = m_SQL.GetData(strCmd, hsParams);
                m_nOriDescriptionCount_Eye = 0;
                if (data != null)
                {
                    // The original count includes rows whose description is blank. Save_Eye blanks
                    // trailing rows rather than deleting them, so such rows can exist; counting
                    // them keeps later UPDATEs aimed at sortids that exist. Example: stored rows 1
                    // 'A', 2 '', 3 'B' give a count of 3 but a list of 'A', 'B'.
                    m_nOriDescriptionCount_Eye = data.Count;
                    for (int i = 0; i < data.Count; ++i)
                    {
                        // Null or empty descriptions are dropped, so the displayed rows are
                        // compacted. In the example above, 'B' appears as row 2 and will be saved
                        // with sortid 2.
                        if (!(data[i]["description"] == null || data[i]["description"].ToString().Equals("")))
                            m_strDescription_Eye.Add(data[i]["description"].ToString());
                    }
                }
                // Appends one empty entry while the list is below m_nCreateCount. With 3 loaded
                // descriptions the list becomes 4 entries and four rows are shown, the last one
                // blank. A list that already holds 50 gets nothing added.
                if (m_strDescription_Eye.Count < m_nCreateCount)
                    m_strDescription_Eye.Add("");
            }
            // Skin follows the same steps under flag 1 with part 'skin' and its own original
            // count.
            if (m_bDivision[1])
            {
                strCmd = "SELECT sortid,description FROM PropertyList where part=@part and condition=@condition ORDER BY sortid ASC";
                hsParams.Clear();
                hsParams.Add("@part", "skin");
                hsParams.Add("@condition", m_strMode);
                List<Hashtable> data = m_SQL.GetData(strCmd, hsParams);
                m_nOriDescriptionCount_Skin = 0;
                if (data != null)
                {
                    m_nOriDescriptionCount_Skin = data.Count;
                    for (int i = 0; i < data.Count; ++i)
                    {
                        if (!(data[i]["description"] == null || data[i]["description"].ToString().Equals("")))
                            m_strDescription_Skin.Add(data[i]["description"].ToString());
                    }
                }
                if (m_strDescription_Skin.Count < m_nCreateCount)
                    m_strDescription_Skin.Add("");
            }

            // Flag 2 drives three queries, ear here and nose and throat below. This matches
            // ConstructUI, which shows or hides those three tabs together.
            if (m_bDivision[2])
            {
                strCmd = "SELECT sortid,description FROM PropertyList where part=@part and condition=@condition ORDER BY sortid ASC";
                hsParams.Clear();
                hsParams.Add("@part", "ear");
                hsParams.Add("@condition", m_strMode);
                List<Hashtable> data = m_SQL.GetData(strCmd, hsParams);
                m_nOriDescriptionCount_Ear = 0;
                if (data != null)
                {
                    m_nOriDescriptionCount_Ear = data.Count;
                    for (int i = 0; i < data.Count; ++i)
                    {
                        if (!(data[i]["description"] == null || data[i]["description"].ToString().Equals("")))
                            m_strDescription_Ear.Add(data[i]["description"].ToString());
                    }
                }
                if (m_strDescription_Ear.Count < m_nCreateCount)
                    m_strDescription_Ear.Add("");
            }

            // Nose is loaded under the same flag 2 as ear, with part 'nose'.
            if (m_bDivision[2])
            {
                strCmd = "SELECT sortid,description FROM PropertyList where part=@part and condition=@condition ORDER BY sortid ASC";
                hsParams.Clear();
                hsParams.Add("@part", "nose");
                hsParams.Add("@condition", m_strMode);
                List<Hashtable> data = m_SQL.GetData(strCmd, hsParams);
                m_nOriDescriptionCount_Nose = 0;
                if (data != null)
                {
                    m_nOriDescriptionCount_Nose = data.Count;
                    for (int i = 0; i < data.Count; ++i)
                    {
                        if (!(data[i]["description"] == null || data[i]["description"].ToString().Equals("")))
                        m_strDescription_Nose.Add(data[i]["description"].ToString());
                    }
                }
                if (m_strDescription_Nose.Count < m_nCreateCount)
                    m_strDescription_Nose.Add("");
            }

            // Throat is the third division loaded under flag 2, with part 'throat'.
            if (m_bDivision[2])
            {
                strCmd = "SELECT sortid,description FROM PropertyList where part=@part and condition=@condition ORDER BY sortid ASC";
                hsParams.Clear();
                hsParams.Add("@part", "throat");
                hsParams.Add("@condition", m_strMode);
                List<Hashtable> data = m_SQL.GetData(strCmd, hsParams);
                m_nOriDescriptionCount_Throat = 0;
                if (data != null)
                {
                    m_nOriDescriptionCount_Throat = data.Count;
                    for (int i = 0; i < data.Count; ++i)
                    {
                        if (!(data[i]["description"] == null || data[i]["description"].ToString().Equals("")))
                        m_strDescription_Throat.Add(data[i]["description"].ToString());
                    }
                }
                if (m_strDescription_Throat.Count < m_nCreateCount)
                    m_strDescription_Throat.Add("");
            }

            // Flag 3 loads part 'general', whose rows appear on the End tab (Tag 5).
            if (m_bDivision[3])
            {
                strCmd = "SELECT sortid,description FROM PropertyList where part=@part and condition=@condition ORDER BY sortid ASC";
                hsParams.Clear();
                hsParams.Add("@part", "general");
                hsParams.Add("@condition", m_strMode);
                List<Hashtable> data = m_SQL.GetData(strCmd, hsParams);
                m_nOriDescriptionCount_General = 0;
                if (data != null)
                {
                    m_nOriDescriptionCount_General = data.Count;
                    for (int i = 0; i < data.Count; ++i)
                    {
                        if (!(data[i]["description"] == null || data[i]["description"].ToString().Equals("")))
                        m_strDescription_General.Add(data[i]["description"].ToString());
                    }
                }
                if (m_strDescription_General.Count < m_nCreateCount)
                    m_strDescription_General.Add("");
            }
            // Flag 4 loads part 'oral' for the Oral tab (Tag 6).
            if (m_bDivision[4])
            {
                strCmd = "SELECT sortid,description FROM PropertyList where part=@part and condition=@condition ORDER BY sortid ASC";
                hsParams.Clear();
                hsParams.Add("@part", "oral");
                hsParams.Add("@condition", m_strMode);
                List<Hashtable> data = m_SQL.GetData(strCmd, hsParams);
                m_nOriDescriptionCount_Oral = 0;
                if (data != null)
                {
                    m_nOriDescriptionCount_Oral = data.Count;
                    for (int i = 0; i < data.Count; ++i)
                    {
                        if (!(data[i]["description"] == null || data[i]["description"].ToString().Equals("")))
                            m_strDescription_Oral.Add(data[i]["description"].ToString());
                    }
                }
                if (m_strDescription_Oral.Count < m_nCreateCount)
                    m_strDescription_Oral.Add("");
            }
        }
        /// <summary>
        /// Builds nCount rows into FlowLayoutPanel_Eye and records each row's four controls at the
        /// same index in the Eye lists. Rows are numbered from 1, and that number goes into every
        /// control's Tag, where the click and enter handlers read it back as the selection. New
        /// rows are visible by default; ShowUI_Eye later hides those past the list's count.
        /// </summary>
        private void CreateUI_Eye(int nCount)
        {
            for (int i = 1; i <= nCount; ++i)
            {
                Panel p = new Panel();
                // Once AdjustUI sets zero top and bottom margins, these 43-pixel rows stack ten to
                // a column inside the 440 pixels left by the flow panel's 10-pixel top and bottom
                // padding (10 × 43 = 430).
                p.Size = new Size(314, 43);
                p.BackColor = Color.FromArgb(24, 32, 43);
                p.ForeColor = Color.White;
                // Tag holds the 1-based row number as an int. PanelSelect_Click turns it back into
                // a number with Convert.ToInt32.
                p.Tag = i;
                p.Click += PanelSelect_Click;

                // The inner panel is docked to Fill and covers the outer panel, so clicks on a
                // row's background reach this panel. It carries the same Tag and the same click
                // handler.
                Panel p1 = new Panel();
                p1.Dock = DockStyle.Fill;
                p1.Tag = i;
                p1.BackColor = Color.FromArgb(24, 32, 43);
                p1.ForeColor = Color.White;
                p1.Click += PanelSelect_Click;
                p.Controls.Add(p1);


                Label l = new Label();
                l.Dock = DockStyle.Left;
                l.Font = new Font("微軟正黑體", 12, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
                l.Size = new Size(33, 37);
                // Row caption such as '7.' for the seventh row. Captions are fixed per position,
                // so moving text between rows never renumbers them.
                l.Text = i.ToString() + ".";
                l.Tag = i;
                l.BackColor = Color.FromArgb(24, 32, 43);
                l.ForeColor = Color.White;
                l.TextAlign = ContentAlignment.MiddleRight;
                l.Click += LabelSelect_Click;
                p1.Controls.Add(l);

                // The text box sits at x=39, just past the 33-pixel label. Its Click and Enter
                // both select the row, and its TextChanged copies typed text into the description
                // list.
                TextBox tb = new TextBox();
                tb.Font = new Font("微軟正黑體", 12, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
                tb.Location = new Point(39, 5);
                tb.Size = new Size(266, 29);
                tb.Tag = i;
                tb.Click += TextBoxSelect_Click;
                // Enter also fires when focus moves by keyboard, so tabbing into a box selects its
                // row before any typing reaches TextBox_TextChanged, which writes to the selected
                // row.
                tb.Enter += TextBox_Enter;
                tb.TextChanged += TextBox_TextChanged;
                tb.BackColor = Color.FromArgb(44, 58, 71);
                tb.BorderStyle = BorderStyle.None;
                tb.ForeColor = Color.White ;
                p1.Controls.Add(tb);

                // The row goes into the flow panel and the four lists in creation order, so list
                // index i always belongs to the row whose Tag is i+1.
                FlowLayoutPanel_Eye.Controls.Add(p);
                m_PanelList_Eye.Add(p);
                m_SubPanelList_Eye.Add(p1);
                m_LabelList_Eye.Add(l);
                m_TextBoxList_Eye.Add(tb);
            }
        }
        /// <summary>
        /// Same row layout and Tag numbering as CreateUI_Eye, filling FlowLayoutPanel_Skin and the
        /// Skin lists.
        /// </summary>
        private void CreateUI_Skin(int nCount)
        {
            for (int i = 1; i <= nCount; ++i)
            {
                Panel p = new Panel();
                p.BackColor = Color.FromArgb(24, 32, 43);
                p.ForeColor = Color.White;
                p.Size = new Size(314, 43);
                p.Tag = i;
                p.Click += PanelSelect_Click;

                Panel p1 = new Panel();
                p1.Dock = DockStyle.Fill;
                p1.Tag = i;
                p1.BackColor = Color.FromArgb(24, 32, 43);
                p1.ForeColor = Color.White;
                p1.Click += PanelSelect_Click;
                p.Controls.Add(p1);

                Label l = new Label();
                l.Dock = DockStyle.Left;
                l.Font = new Font("微軟正黑體", 12, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
                l.Size = new Size(33, 37);
                l.Text = i.ToString() + ".";
                l.Tag = i;
                l.BackColor = Color.FromArgb(24, 32, 43);
                l.ForeColor = Color.White;
                l.TextAlign = ContentAlignment.MiddleRight;
                l.Click += LabelSelect_Click;
                p1.Controls.Add(l);

                TextBox tb = new TextBox();
                tb.Font = new Font("微軟正黑體", 12, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
                tb.Location = new Point(39, 5);
                tb.Size = new Size(266, 29);
                tb.Tag = i;
                tb.BackColor = Color.FromArgb(44, 58, 71);
                tb.ForeColor = Color.White;
                tb.BorderStyle = BorderStyle.None;
                tb.Click += TextBoxSelect_Click;
                tb.Enter += TextBox_Enter;
                tb.TextChanged += TextBox_TextChanged;
                p1.Controls.Add(tb);

                FlowLayoutPanel_Skin.Controls.Add(p);
                m_PanelList_Skin.Add(p);
                m_SubPanelList_Skin.Add(p1);
                m_LabelList_Skin.Add(l);
                m_TextBoxList_Skin.Add(tb);
            }
        }
        /// <summary>
        /// Same row layout as CreateUI_Eye for the Ear tab, filling FlowLayoutPanel_Ear and the Ear
        /// lists.
        /// </summary>
        private void CreateUI_Ear(int nCount)
        {
            for (int i = 1; i <= nCount; ++i)
            {
                Panel p = new Panel();
                p.Size = new Size(314, 43);
                p.Tag = i;
                p.BackColor = Color.FromArgb(24, 32, 43);
                p.ForeColor = Color.White;
                p.Click += PanelSelect_Click;

                Panel p1 = new Panel();
                p1.Dock = DockStyle.Fill;
                p1.Tag = i;
                p1.BackColor = Color.FromArgb(24, 32, 43);
                p1.ForeColor = Color.White;
                p1.Click += PanelSelect_Click;
                p.Controls.Add(p1);

                Label l = new Label();
                l.Dock = DockStyle.Left;
                l.Font = new Font("微軟正黑體", 12, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
                l.Size = new Size(33, 37);
                l.Text = i.ToString() + ".";
                l.Tag = i;
                l.BackColor = Color.FromArgb(24, 32, 43);
                l.ForeColor = Color.White;
                l.TextAlign = ContentAlignment.MiddleRight;
                l.Click += LabelSelect_Click;
                p1.Controls.Add(l);

                TextBox tb = new TextBox();
                tb.Font = new Font("微軟正黑體", 12, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
                tb.Location = new Point(39, 5);
                tb.Size = new Size(266, 29);
                tb.Tag = i;
                tb.Click += TextBoxSelect_Click;
                tb.Enter += TextBox_Enter;
                tb.BackColor = Color.FromArgb(44, 58, 71);
                tb.ForeColor = Color.White;
                tb.BorderStyle = BorderStyle.None;
                tb.TextChanged += TextBox_TextChanged;
                p1.Controls.Add(tb);

                FlowLayoutPanel_Ear.Controls.Add(p);
                m_PanelList_Ear.Add(p);
                m_SubPanelList_Ear.Add(p1);
                m_LabelList_Ear.Add(l);
                m_TextBoxList_Ear.Add(tb);
            }
        }
        /// <summary>
        /// Same row layout as CreateUI_Eye for the Nose tab, filling FlowLayoutPanel_Nose and the
        /// Nose lists.
        /// </summary>
        private void CreateUI_Nose(int nCount)
        {
            for (int i = 1; i <= nCount; ++i)
            {
                Panel p = new Panel();
                p.BackColor = Color.FromArgb(24, 32, 43);
                p.ForeColor = Color.White;
                p.Size = new Size(314, 43);
                p.Tag = i;
                p.Click += PanelSelect_Click;

                Panel p1 = new Panel();
                p1.Dock = DockStyle.Fill;
                p1.Tag = i;
                p1.BackColor = Color.FromArgb(24, 32, 43);
                p1.ForeColor = Color.White;
                p1.Click += PanelSelect_Click;
                p.Controls.Add(p1);

                Label l = new Label();
                l.Dock = DockStyle.Left;
                l.Font = new Font("微軟正黑體", 12, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
                l.Size = new Size(33, 37);
                l.Text = i.ToString() + ".";
                l.Tag = i;
                l.TextAlign = ContentAlignment.MiddleRight;
                l.BackColor = Color.FromArgb(24, 32, 43);
                l.ForeColor = Color.White;
                l.Click += LabelSelect_Click;
                p1.Controls.Add(l);

                TextBox tb = new TextBox();
                tb.Font = new Font("微軟正黑體", 12, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
                tb.Location = new Point(39, 5);
                tb.Size = new Size(266, 29);
                tb.Tag = i;
                tb.Click += TextBoxSelect_Click;
                tb.Enter += TextBox_Enter;
                tb.BackColor = Color.FromArgb(44, 58, 71);
                tb.ForeColor = Color.White;
                tb.BorderStyle = BorderStyle.None;
                tb.TextChanged += TextBox_TextChanged;
                p1.Controls.Add(tb);

                FlowLayoutPanel_Nose.Controls.Add(p);
                m_PanelList_Nose.Add(p);
                m_SubPanelList_Nose.Add(p1);
                m_LabelList_Nose.Add(l);
                m_TextBoxList_Nose.Add(tb);
            }
        }
        /// <summary>
        /// Same row layout as CreateUI_Eye for the Throat tab, filling FlowLayoutPanel_Throat and
        /// the Throat lists.
        /// </summary>
        private void CreateUI_Throat(int nCount)
        {
            for (int i = 1; i <= nCount; ++i)
            {
                Panel p = new Panel();
                p.Size = new Size(314, 43);
                p.Tag = i;
                p.BackColor = Color.FromArgb(24, 32, 43);
                p.ForeColor = Color.White;
                p.Click += PanelSelect_Click;

                Panel p1 = new Panel();
                p1.Dock = DockStyle.Fill;
                p1.Tag = i;
                p1.BackColor = Color.FromArgb(24, 32, 43);
                p1.ForeColor = Color.White;
                p1.Click += PanelSelect_Click;
                p.Controls.Add(p1);

                Label l = new Label();
                l.Dock = DockStyle.Left;
                l.Font = new Font("微軟正黑體", 12, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
                l.Size = new Size(33, 37);
                l.Text = i.ToString() + ".";
                l.Tag = i;
                l.BackColor = Color.FromArgb(24, 32, 43);
                l.ForeColor = Color.White;
                l.TextAlign = ContentAlignment.MiddleRight;
                l.Click += LabelSelect_Click;
                p1.Controls.Add(l);

                TextBox tb = new TextBox();
                tb.Font = new Font("微軟正黑體", 12, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
                tb.Location = new Point(39, 5);
                tb.Size = new Size(266, 29);
                tb.Tag = i;
                tb.Click += TextBoxSelect_Click;
                tb.Enter += TextBox_Enter;
                tb.BackColor = Color.FromArgb(44, 58, 71);
                tb.ForeColor = Color.White;
                tb.BorderStyle = BorderStyle.None;
                tb.TextChanged += TextBox_TextChanged;
                p1.Controls.Add(tb);

                FlowLayoutPanel_Throat.Controls.Add(p);
                m_PanelList_Throat.Add(p);
                m_SubPanelList_Throat.Add(p1);
                m_LabelList_Throat.Add(l);
                m_TextBoxList_Throat.Add(tb);
            }
        }
        /// <summary>
        /// Same row layout as CreateUI_Eye. General rows are stored in the General lists but shown
        /// on the End tab.
        /// </summary>
        private void CreateUI_General(int nCount)
        {
            for (int i = 1; i <= nCount; ++i)
            {
                Panel p = new Panel();
                p.Size = new Size(314, 43);
                p.Tag = i;
                p.BackColor = Color.FromArgb(24, 32, 43);
                p.ForeColor = Color.White;
                p.Click += PanelSelect_Click;

                Panel p1 = new Panel();
                p1.Dock = DockStyle.Fill;
                p1.Tag = i;
                p1.BackColor = Color.FromArgb(24, 32, 43);
                p1.ForeColor = Color.White;
                p1.Click += PanelSelect_Click;
                p.Controls.Add(p1);

                Label l = new Label();
                l.Dock = DockStyle.Left;
                l.Font = new Font("微軟正黑體", 12, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
                l.Size = new Size(33, 37);
                l.Text = i.ToString() + ".";
                l.Tag = i;
                l.BackColor = Color.FromArgb(24, 32, 43);
                l.ForeColor = Color.White;
                l.TextAlign = ContentAlignment.MiddleRight;
                l.Click += LabelSelect_Click;
                p1.Controls.Add(l);

                TextBox tb = new TextBox();
                tb.Font = new Font("微軟正黑體", 12, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
                tb.Location = new Point(39, 5);
                tb.Size = new Size(266, 29);
                tb.Tag = i;
                tb.BackColor = Color.FromArgb(44, 58, 71);
                tb.ForeColor = Color.White;
                tb.BorderStyle = BorderStyle.None;
                tb.Click += TextBoxSelect_Click;
                tb.Enter += TextBox_Enter;
                tb.TextChanged += TextBox_TextChanged;
                p1.Controls.Add(tb);

                // General rows go into FlowLayoutPanel_End, the flow panel of the End tab.
                FlowLayoutPanel_End.Controls.Add(p);
                m_PanelList_General.Add(p);
                m_SubPanelList_General.Add(p1);
                m_LabelList_General.Add(l);
                m_TextBoxList_General.Add(tb);
            }
        }
        /// <summary>
        /// Same row layout as CreateUI_Eye for the Oral tab, filling FlowLayoutPanel_Oral and the
        /// Oral lists.
        /// </summary>
        private void CreateUI_Oral(int nCount)
        {
            for (int i = 1; i <= nCount; ++i)
            {
                Panel p = new Panel();
                p.Size = new Size(314, 43);
                p.Tag = i;
                p.BackColor = Color.FromArgb(24, 32, 43);
                p.ForeColor = Color.White;
                p.Click += PanelSelect_Click;

                Panel p1 = new Panel();
                p1.Dock = DockStyle.Fill;
                p1.Tag = i;
                p1.BackColor = Color.FromArgb(24, 32, 43);
                p1.ForeColor = Color.White;
                p1.Click += PanelSelect_Click;
                p.Controls.Add(p1);

                Label l = new Label();
                l.Dock = DockStyle.Left;
                l.Font = new Font("微軟正黑體", 12, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
                l.Size = new Size(33, 37);
                l.Text = i.ToString() + ".";
                l.Tag = i;
                l.BackColor = Color.FromArgb(24, 32, 43);
                l.ForeColor = Color.White;
                l.TextAlign = ContentAlignment.MiddleRight;
                l.Click += LabelSelect_Click;
                p1.Controls.Add(l);

                TextBox tb = new TextBox();
                tb.Font = new Font("微軟正黑體", 12, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
                tb.Location = new Point(39, 5);
                tb.Size = new Size(266, 29);
                tb.Tag = i;
                tb.BackColor = Color.FromArgb(44, 58, 71);
                tb.ForeColor = Color.White;
                tb.BorderStyle = BorderStyle.None;
                tb.Click += TextBoxSelect_Click;
                tb.Enter += TextBox_Enter;
                tb.TextChanged += TextBox_TextChanged;
                p1.Controls.Add(tb);

                FlowLayoutPanel_Oral.Controls.Add(p);
                m_PanelList_Oral.Add(p);
                m_SubPanelList_Oral.Add(p1);
                m_LabelList_Oral.Add(l);
                m_TextBoxList_Oral.Add(tb);
            }
        }
        
        /// <summary>
        /// Shows the first nCount rows and hides the rest up to nTotal; callers pass the list's
        /// Count and m_nCreateCount. Example: a list of 4 with a total of 50 shows rows 1–4 and
        /// hides rows 5–50. nTotal must not exceed the number of panels built, or the indexing
        /// throws.
        /// </summary>
        private void ShowUI_Eye(int nCount, int nTotal)
        {
            for (int i = 0; i < nTotal; ++i)
            {
                if (i < nCount)
                {
                    m_PanelList_Eye[i].Visible = true;
                }
                else
                {
                    m_PanelList_Eye[i].Visible = false;
                }
            }
        }
        /// <summary>
        /// Same visibility rule as ShowUI_Eye, applied to the Skin rows.
        /// </summary>
        private void ShowUI_Skin(int nCount, int nTotal)
        {
            for (int i = 0; i < nTotal; ++i)
            {
                if (i < nCount)
                {
                    m_PanelList_Skin[i].Visible = true;
                }
                else
                {
                    m_PanelList_Skin[i].Visible = false;
                }
            }
        }
        /// <summary>
        /// Same visibility rule as ShowUI_Eye, applied to the Ear rows.
        /// </summary>
        private void ShowUI_Ear(int nCount, int nTotal)
        {
            for (int i = 0; i < nTotal; ++i)
            {
                if (i < nCount)
                {
                    m_PanelList_Ear[i].Visible = true;
                }
                else
                {
                    m_PanelList_Ear[i].Visible = false;
                }
            }
        }
        /// <summary>
        /// Same visibility rule as ShowUI_Eye, applied to the Nose rows.
        /// </summary>
        private void ShowUI_Nose(int nCount, int nTotal)
        {
            for (int i = 0; i < nTotal; ++i)
            {
                if (i < nCount)
                {
                    m_PanelList_Nose[i].Visible = true;
                }
                else
                {
                    m_PanelList_Nose[i].Visible = false;
                }
            }
        }
        /// <summary>
        /// Same visibility rule as ShowUI_Eye, applied to the Throat rows.
        /// </summary>
        private void ShowUI_Throat(int nCount, int nTotal)
        {
            for (int i = 0; i < nTotal; ++i)
            {
                if (i < nCount)
                {
                    m_PanelList_Throat[i].Visible = true;
                }
                else
                {
                    m_PanelList_Throat[i].Visible = false;
                }
            }
        }
        /// <summary>
        /// Same visibility rule for the General rows on the End tab.
        /// </summary>
        private void ShowUI_General(int nCount, int nTotal)
        {
            for (int i = 0; i < nTotal; ++i)
            {
                if (i < nCount)
                {
                    m_PanelList_General[i].Visible = true;
                }
                else
                {
                    m_PanelList_General[i].Visible = false;
                }
            }
        }
        /// <summary>
        /// Same visibility rule as ShowUI_Eye, applied to the Oral rows.
        /// </summary>
        private void ShowUI_Oral(int nCount, int nTotal)
        {
            for (int i = 0; i < nTotal; ++i)
            {
                if (i < nCount)
                {
                    m_PanelList_Oral[i].Visible = true;
                }
                else
                {
                    m_PanelList_Oral[i].Visible = false;
                }
            }
        }
        
        /// <summary>
        /// Sets the margins of the current tab's rows. Top, left and bottom become 0. The right
        /// margin is 0 up to the first row whose group of ten equals the list's count divided by
        /// ten, and 10 from that row on, because nLast is never reset inside the loop. Only the
        /// current division is touched; the others keep their margins until they are current when
        /// AdjustUI next runs.
        /// </summary>
        private void AdjustUI()
        {
            if(m_nSelectDivision == 0)
            {
                int nDivide = 10;
                // Integer division truncates: a count of 23 gives nSet 2, a count of 7 gives 0.
                int nSet = m_strDescription_Eye.Count / nDivide;
                int nLast = 0;
                for (int i = 0; i < m_PanelList_Eye.Count; ++i)
                {
                    int num = i + 1;
                    // num / 10 groups 1-based rows as 1–9 → 0, 10–19 → 1, 20–29 → 2. With a count
                    // of 23, nSet 2 first matches at row 20, so rows 1–19 keep margin 0 and rows
                    // 20–50 get 10. With a count of 7, row 1 already matches and every row gets
                    // 10.
                    if (nSet == num / 10)
                        nLast = 10;
                    m_PanelList_Eye[i].Margin = new Padding(0, 0, nLast, 0);
                }
            }
            else if (1 == m_nSelectDivision)
            {
                // Same margin rule for the Skin rows, based on the Skin list's count.
                int nDivide = 10;
                int nSet = m_strDescription_Skin.Count / nDivide;
                int nLast = 0;
                for (int i = 0; i < m_PanelList_Skin.Count; ++i)
                {
                    int num = i + 1;
                    if (nSet == num / 10)
                        nLast = 10;
                    m_PanelList_Skin[i].Margin = new Padding(0, 0, nLast, 0);
                }
            }
            else if (2 == m_nSelectDivision)
            {
                // Same margin rule for the Ear rows, based on the Ear list's count.
                int nDivide = 10;
                int nSet = m_strDescription_Ear.Count / nDivide;
                int nLast = 0;
                for (int i = 0; i < m_PanelList_Ear.Count; ++i)
                {
                    int num = i + 1;
                    if (nSet == num / 10)
                        nLast = 10;
                    m_PanelList_Ear[i].Margin = new Padding(0, 0, nLast, 0);
                }
            }
            else if (3 == m_nSelectDivision)
            {
                int nDivide = 10;
                int nSet = m_strDescription_Nose.Count / nDivide;
                int nLast = 0;
                for (int i = 0; i < m_PanelList_Nose.Count; ++i)
                {
                    int num = i + 1;
                    if (nSet == num / 10)
                        nLast = 10;
                    m_PanelList_Nose[i].Margin = new Padding(0, 0, nLast, 0);
                }
            }
            else if (4 == m_nSelectDivision)
            {
                // Same margin rule for the Throat rows, based on the Throat list's count.
                int nDivide = 10;
                int nSet = m_strDescription_Throat.Count / nDivide;
                int nLast = 0;
                for (int i = 0; i < m_PanelList_Throat.Count; ++i)
                {
                    int num = i + 1;
                    if (nSet == num / 10)
                        nLast = 10;
                    m_PanelList_Throat[i].Margin = new Padding(0, 0, nLast, 0);
                }
            }
            else if (5 == m_nSelectDivision)
            {
                // Same margin rule for the General rows on the End tab.
                int nDivide = 10;
                int nSet = m_strDescription_General.Count / nDivide;
                int nLast = 0;
                for (int i = 0; i < m_PanelList_General.Count; ++i)
                {
                    int num = i + 1;
                    if (nSet == num / 10)
                        nLast = 10;
                    m_PanelList_General[i].Margin = new Padding(0, 0, nLast, 0);
                }
            }
            else if (6 == m_nSelectDivision)
            {
                int nDivide = 10;
                int nSet = m_strDescription_Oral.Count / nDivide;
                int nLast = 0;
                for (int i = 0; i < m_PanelList_Oral.Count; ++i)
                {
                    int num = i + 1;
                    if (nSet == num / 10)
                        nLast = 10;
                    m_PanelList_Oral[i].Margin = new Padding(0, 0, nLast, 0);
                }
            }
        }
        /// <summary>
        /// Brings the form in line with the mode and flags set beforehand. In order it sets the
        /// title and visible tabs, reloads the lists, sizes the visible rows, clears the
        /// selections, refills the boxes, and finally paints and spaces the current tab. SetParams
        /// and SetDivision must be called first, and at least one page must remain so that
        /// SelectedTab is not null when its Tag is read.
        /// </summary>
        public void ConstructUI()
        {
            // The mode strings compare case-sensitively. 'Normal' and 'AbNormal' get their own
            // titles, and any other value gets the reject title. The same text becomes both the
            // window caption and the title label.
            if (m_strMode.Equals("Normal"))
            {
                this.Text = RootForm.m_LangList.GetString("Form_Command_Title_Normal");
                Label_Title.Text = RootForm.m_LangList.GetString("Form_Command_Title_Normal");
            }
            else if (m_strMode.Equals("AbNormal"))
            {
                this.Text = RootForm.m_LangList.GetString("Form_Command_Title_AbNormal");
                Label_Title.Text = RootForm.m_LangList.GetString("Form_Command_Title_AbNormal");
            }
            else
            {
                this.Text = RootForm.m_LangList.GetString("Form_Command_Title_Reject");
                Label_Title.Text = RootForm.m_LangList.GetString("Form_Command_Title_Reject");

            }
            // Setting Parent to the tab control adds the page back. Setting it to null takes the
            // page out of the tab strip without disposing it, so a later call can add it again. A
            // page added back this way goes to the end of the tab strip.
            if(m_bDivision[0])
            {
                TabPage_Eye.Parent = TabControl_Division;
            }
            else
            {
                TabPage_Eye.Parent = null;
            }
            if(m_bDivision[1])
            {
                TabPage_Skin.Parent = TabControl_Division;
            }
            else
            {
                TabPage_Skin.Parent = null;
            }
            // Flag 2 shows or hides the throat, nose and ear pages together, matching the flag
            // used for them in LoadData and Button_Save_Click.
            if(m_bDivision[2])
            {
                TabPage_Throat.Parent = TabControl_Division;
                TabPage_Nose.Parent = TabControl_Division;
                TabPage_Ear.Parent = TabControl_Division;
            }
            else
            {
                TabPage_Throat.Parent = null;
                TabPage_Nose.Parent = null;
                TabPage_Ear.Parent = null;
            }
            if(m_bDivision[3])
            {
                TabPage_End.Parent = TabControl_Division;
            }
            else
            {
                TabPage_End.Parent = null;
            }
            if (m_bDivision[4])
            {
                TabPage_Oral.Parent = TabControl_Division;
            }
            else
            {
                TabPage_Oral.Parent = null;
            }
            
            // LoadData runs after the pages are settled. ShowUI_* then shows as many rows on each
            // tab as its fresh list holds, with 50 as the total.
            LoadData();
            ShowUI_Eye(m_strDescription_Eye.Count,m_nCreateCount);
            ShowUI_Skin(m_strDescription_Skin.Count,m_nCreateCount);
            ShowUI_Ear(m_strDescription_Ear.Count, m_nCreateCount);
            ShowUI_Nose(m_strDescription_Nose.Count, m_nCreateCount);
            ShowUI_Throat(m_strDescription_Throat.Count, m_nCreateCount);
            ShowUI_General(m_strDescription_General.Count, m_nCreateCount);
            ShowUI_Oral(m_strDescription_Oral.Count, m_nCreateCount);

            // The selections are cleared before ShowDescription writes into the boxes. Each Text
            // assignment raises TextBox_TextChanged, which returns early only while the current
            // tab's selection is negative. A leftover selection would copy half-refilled box text,
            // such as the blank left by the clearing loop, back into that list entry.
            m_nSelect_Eye = -1;
            m_nSelect_Skin = -1;
            m_nSelect_Ear = -1;
            m_nSelect_Nose = -1;
            m_nSelect_Throat = -1;
            m_nSelect_General = -1;
            m_nSelect_Oral = -1;
            // The boxes of every division are refilled, hidden tabs included, so each Save_* later
            // reads boxes that match the freshly loaded lists.
            ShowDescription(0);
            ShowDescription(1);
            ShowDescription(2);
            ShowDescription(3);
            ShowDescription(4);
            ShowDescription(5);
            ShowDescription(6);
            // The division comes from the selected page's Tag, not its position, so removed or
            // reordered pages keep their numbering.
            TabPage page = TabControl_Division.SelectedTab;
            m_nSelectDivision = Convert.ToInt32(page.Tag);
            // ChangeColor and AdjustUI act only on the division just read from the selected tab.
            ChangeColor();
            AdjustUI();
        }
        /// <summary>
        /// Repaints the current tab's rows. Every row within the list's count gets
        /// SystemColors.Control, then the selected row, if any, gets LightGreen. Rows past the
        /// count are hidden and are not repainted. Example: selection 3 colours panel index 2;
        /// selection -1 gives nSelect -2, which fails the range check, so nothing is highlighted.
        /// </summary>
        private void ChangeColor()
        {
            if (m_nSelectDivision == 0)
            {
                int nSelect = m_nSelect_Eye - 1;
                for (int i = 0; i < m_strDescription_Eye.Count; ++i)
                {
                    m_PanelList_Eye[i].BackColor = SystemColors.Control;
                }
                if (0 <= nSelect && nSelect < m_PanelList_Eye.Count)
                {
                    m_PanelList_Eye[nSelect].BackColor = Color.LightGreen;
                }
            }
            else if (1 == m_nSelectDivision)
            {
                int nSelect = m_nSelect_Skin - 1;
                for (int i = 0; i < m_strDescription_Skin.Count; ++i)
                {
                    m_PanelList_Skin[i].BackColor = SystemColors.Control;
                }
                if (0 <= nSelect && nSelect < m_PanelList_Skin.Count)
                {
                    m_PanelList_Skin[nSelect].BackColor = Color.LightGreen;
                }
            }
            else if (2 == m_nSelectDivision)
            {
                int nSelect = m_nSelect_Ear - 1;
                for (int i = 0; i < m_strDescription_Ear.Count; ++i)
                {
                    m_PanelList_Ear[i].BackColor = SystemColors.Control;
                }
                if (0 <= nSelect && nSelect < m_PanelList_Ear.Count)
                {
                    m_PanelList_Ear[nSelect].BackColor = Color.LightGreen;
                }
            }
            else if (3 == m_nSelectDivision)
            {
                int nSelect = m_nSelect_Nose - 1;
                for (int i = 0; i < m_strDescription_Nose.Count; ++i)
                {
                    m_PanelList_Nose[i].BackColor = SystemColors.Control;
                }
                if (0 <= nSelect && nSelect < m_PanelList_Nose.Count)
                {
                    m_PanelList_Nose[nSelect].BackColor = Color.LightGreen;
                }
            }
            else if (4 == m_nSelectDivision)
            {
                int nSelect = m_nSelect_Throat - 1;
                for (int i = 0; i < m_strDescription_Throat.Count; ++i)
                {
                    m_PanelList_Throat[i].BackColor = SystemColors.Control;
                }
                if (0 <= nSelect && nSelect < m_PanelList_Throat.Count)
                {
                    m_PanelList_Throat[nSelect].BackColor = Color.LightGreen;
                }
            }
            else if (5 == m_nSelectDivision)
            {
                int nSelect = m_nSelect_General - 1;
                for (int i = 0; i < m_strDescription_General.Count; ++i)
                {
                    m_PanelList_General[i].BackColor = SystemColors.Control;
                }
                if (0 <= nSelect && nSelect < m_PanelList_General.Count)
                {
                    m_PanelList_General[nSelect].BackColor = Color.LightGreen;
                }
            }
            else if (6 == m_nSelectDivision)
            {
                int nSelect = m_nSelect_Oral - 1;
                for (int i = 0; i < m_strDescription_Oral.Count; ++i)
                {
                    m_PanelList_Oral[i].BackColor = SystemColors.Control;
                }
                if (0 <= nSelect && nSelect < m_PanelList_Oral.Count)
                {
                    m_PanelList_Oral[nSelect].BackColor = Color.LightGreen;
                }
            }
            
        }
        /// <summary>
        /// Copies a division's list into its text boxes. Every box in the division is blanked, then
        /// the first Count boxes receive the entries in order. After a delete, the remaining text
        /// therefore moves up one row and the box past the end is left empty. Each assignment
        /// raises TextBox_TextChanged, so callers first clear the selection or set m_bUseUpDown.
        /// nDivision uses the Tag numbering 0–6; other values change nothing.
        /// </summary>
        private void ShowDescription(int nDivision)
        {
            if (nDivision == 0)
            {
                for(int i=0;i<m_TextBoxList_Eye.Count;++i)
                {
                    m_TextBoxList_Eye[i].Text = "";
                }
                for (int i = 0; i < m_strDescription_Eye.Count; ++i)
                {
                    m_TextBoxList_Eye[i].Text = m_strDescription_Eye[i];
                }
            }
            else if (1 == nDivision)
            {
                for (int i = 0; i < m_TextBoxList_Skin.Count; ++i)
                {
                    m_TextBoxList_Skin[i].Text = "";
                }
                for (int i = 0; i < m_strDescription_Skin.Count; ++i)
                {
                    m_TextBoxList_Skin[i].Text = m_strDescription_Skin[i];
                }
            }
            else if (2 == nDivision)
            {
                for (int i = 0; i < m_TextBoxList_Ear.Count; ++i)
                {
                    m_TextBoxList_Ear[i].Text = "";
                }
                for (int i = 0; i < m_strDescription_Ear.Count; ++i)
                {
                    m_TextBoxList_Ear[i].Text = m_strDescription_Ear[i];
                }
            }
            else if (3 == nDivision)
            {
                for (int i = 0; i < m_TextBoxList_Nose.Count; ++i)
                {
                    m_TextBoxList_Nose[i].Text = "";
                }
                for (int i = 0; i < m_strDescription_Nose.Count; ++i)
                {
                    m_TextBoxList_Nose[i].Text = m_strDescription_Nose[i];
                }
            }
            else if (4 == nDivision)
            {
                for (int i = 0; i < m_TextBoxList_Throat.Count; ++i)
                {
                    m_TextBoxList_Throat[i].Text = "";
                }
                for (int i = 0; i < m_strDescription_Throat.Count; ++i)
                {
                    m_TextBoxList_Throat[i].Text = m_strDescription_Throat[i];
                }
            }
            else if (5 == nDivision)
            {
                for (int i = 0; i < m_TextBoxList_General.Count; ++i)
                {
                    m_TextBoxList_General[i].Text = "";
                }
                for (int i = 0; i < m_strDescription_General.Count; ++i)
                {
                    m_TextBoxList_General[i].Text = m_strDescription_General[i];
                }
            }
            else if (6 == nDivision)
            {
                for (int i = 0; i < m_TextBoxList_Oral.Count; ++i)
                {
                    m_TextBoxList_Oral[i].Text = "";
                }
                for (int i = 0; i < m_strDescription_Oral.Count; ++i)
                {
                    m_TextBoxList_Oral[i].Text = m_strDescription_Oral[i];
                }
            }
        }

        /// <summary>
        /// Switches back to the parent form: shows it, hides this form and refreshes the parent.
        /// Hiding rather than closing means FormClosed and DeleteUI do not run here.
        /// RootForm.m_bClose is held true during the switch and reset afterwards, and
        /// CommandForm_FormClosing returns without prompting whenever that flag is true.
        /// </summary>
        private void BacktoParent()
        {
            RootForm.m_bClose = true;
            if(m_ParentForm != null)
            {
                m_ParentForm.Show();

            }
            this.Hide();
            if (m_ParentForm != null)
            {
                m_ParentForm.Refresh();
            }
            RootForm.m_bClose = false;
        }

        /// <summary>
        /// Asks for confirmation before a close of this form ends the whole application. When
        /// RootForm.m_bClose is already true, the close goes ahead without a prompt.
        /// </summary>
        private void CommandForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (RootForm.m_bClose)
                return;
            // The flag is raised before the prompt and stays raised on Yes. When Application.Exit
            // then closes the open forms, this handler returns at its first check instead of
            // asking again.
            RootForm.m_bClose = true;
            if (MessageBox.Show(RootForm.m_LangList.GetString("Strings_Close_Msg"), RootForm.m_LangList.GetString("Strings_Close_Title"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Application.Exit();
                return;
            }
            // On No the close is cancelled and the flag is dropped, so the next close attempt
            // prompts again.
            e.Cancel = true;
            RootForm.m_bClose = false;
        }
        /// <summary>
        /// Tears down the dynamic rows after the form has closed. DeleteUI disposes the tracked
        /// controls, the description lists are set to null, the flow panels are emptied of their
        /// children, and the database helper is released.
        /// </summary>
        private void CommandForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            DeleteUI();
            m_strDescription_Eye = null;
            m_strDescription_Skin = null;
            m_strDescription_Ear = null;
            m_strDescription_Nose = null;
            m_strDescription_Throat = null;
            m_strDescription_General = null;
            FlowLayoutPanel_Eye.Controls.Clear();
            FlowLayoutPanel_Skin.Controls.Clear();
            FlowLayoutPanel_Ear.Controls.Clear();
            FlowLayoutPanel_Nose.Controls.Clear();
            FlowLayoutPanel_Throat.Controls.Clear();
            FlowLayoutPanel_End.Controls.Clear();
            m_SQL = null;
        }

        /// <summary>
        /// Leaves without saving. Unsaved edits stay in the lists and boxes until the next
        /// ConstructUI reloads them from the database.
        /// </summary>
        private void Button_Back_Click(object sender, EventArgs e)
        {
            BacktoParent();
        }
        
        /// <summary>
        /// Appends a blank row to the current tab and selects it; a list already at 50 entries is
        /// left unchanged. Example: with 4 entries, Add raises the count to 5, shows panel index 4
        /// (row 5), recomputes the margins, selects row 5 and highlights it.
        /// </summary>
        private void Button_Add_Click(object sender, EventArgs e)
        {
            if (m_nSelectDivision == 0)
            {
                if (m_strDescription_Eye.Count >= m_nCreateCount)
                    return;
                m_strDescription_Eye.Add("");
                // After the append, count − 1 is the index of the new last row, which is the only
                // panel that needs to become visible.
                m_PanelList_Eye[m_strDescription_Eye.Count - 1].Visible = true;
                AdjustUI();
                // Selections are 1-based, so the new count is also the new row's number.
                m_nSelect_Eye = m_strDescription_Eye.Count;
                ChangeColor();
                // Scrolling the flow panel to its horizontal maximum brings the last column, which
                // holds the new last row, into view. PerformLayout then lays out the panel again.
                FlowLayoutPanel_Eye.HorizontalScroll.Value = FlowLayoutPanel_Eye.HorizontalScroll.Maximum;
                FlowLayoutPanel_Eye.PerformLayout();
            }
            else if (1 == m_nSelectDivision)
            {
                if (m_strDescription_Skin.Count >= m_nCreateCount)
                    return;
                // Skin gets the same append, show, select and scroll steps on
                // FlowLayoutPanel_Skin.
                m_strDescription_Skin.Add("");
                m_PanelList_Skin[m_strDescription_Skin.Count - 1].Visible = true;
                AdjustUI();
                m_nSelect_Skin = m_strDescription_Skin.Count;
                ChangeColor();
                FlowLayoutPanel_Skin.HorizontalScroll.Value = FlowLayoutPanel_Skin.HorizontalScroll.Maximum;
                FlowLayoutPanel_Skin.PerformLayout();
            }
            else if (2 == m_nSelectDivision)
            {
                if (m_strDescription_Ear.Count >= m_nCreateCount)
                    return;
                // Ear gets the same append, show, select and scroll steps on FlowLayoutPanel_Ear.
                m_strDescription_Ear.Add("");
                m_PanelList_Ear[m_strDescription_Ear.Count - 1].Visible = true;
                AdjustUI();
                m_nSelect_Ear = m_strDescription_Ear.Count;
                ChangeColor();
                FlowLayoutPanel_Ear.HorizontalScroll.Value = FlowLayoutPanel_Ear.HorizontalScroll.Maximum;
                FlowLayoutPanel_Ear.PerformLayout();
            }
            else if (3 == m_nSelectDivision)
            {
                if (m_strDescription_Nose.Count >= m_nCreateCount)
                    return;
                // Nose gets the same append, show, select and scroll steps on
                // FlowLayoutPanel_Nose.
                m_strDescription_Nose.Add("");
                m_PanelList_Nose[m_strDescription_Nose.Count - 1].Visible = true;
                AdjustUI();
                m_nSelect_Nose = m_strDescription_Nose.Count;
                ChangeColor();
                FlowLayoutPanel_Nose.HorizontalScroll.Value = FlowLayoutPanel_Nose.HorizontalScroll.Maximum;
                FlowLayoutPanel_Nose.PerformLayout();
            }
            else if (4 == m_nSelectDivision)
            {
                if (m_strDescription_Throat.Count >= m_nCreateCount)
                    return;
                // Throat gets the same append, show, select and scroll steps on
                // FlowLayoutPanel_Throat.
                m_strDescription_Throat.Add("");
                m_PanelList_Throat[m_strDescription_Throat.Count - 1].Visible = true;
                AdjustUI();
                m_nSelect_Throat = m_strDescription_Throat.Count;
                ChangeColor();
                FlowLayoutPanel_Throat.HorizontalScroll.Value = FlowLayoutPanel_Throat.HorizontalScroll.Maximum;
                FlowLayoutPanel_Throat.PerformLayout();
            }
            else if (5 == m_nSelectDivision)
            {
                if (m_strDescription_General.Count >= m_nCreateCount)
                    return;
                m_strDescription_General.Add("");
                m_PanelList_General[m_strDescription_General.Count - 1].Visible = true;
                AdjustUI();
                m_nSelect_General = m_strDescription_General.Count;
                ChangeColor();
                // General rows live in FlowLayoutPanel_End, so that is the panel scrolled here.
                FlowLayoutPanel_End.HorizontalScroll.Value = FlowLayoutPanel_End.HorizontalScroll.Maximum;
                FlowLayoutPanel_End.PerformLayout();
            }
            else if (6 == m_nSelectDivision)
            {
                if (m_strDescription_Oral.Count >= m_nCreateCount)
                    return;
                // Oral gets the same append, show, select and scroll steps on
                // FlowLayoutPanel_Oral.
                m_strDescription_Oral.Add("");
                m_PanelList_Oral[m_strDescription_Oral.Count - 1].Visible = true;
                AdjustUI();
                m_nSelect_Oral = m_strDescription_Oral.Count;
                ChangeColor();
                FlowLayoutPanel_Oral.HorizontalScroll.Value = FlowLayoutPanel_Oral.HorizontalScroll.Maximum;
                FlowLayoutPanel_Oral.PerformLayout();
            }
        }
        /// <summary>
        /// Selects the row whose panel was clicked. Both the outer and inner panel of a row carry
        /// its 1-based number in Tag, and that number becomes the current tab's selection before
        /// ChangeColor repaints. When m_nSelectDivision matches no tab, only the repaint runs.
        /// </summary>
        private void PanelSelect_Click(object sender, EventArgs e)
        {
            Panel p = sender as Panel;
            if (m_nSelectDivision == 0)
            {
                // The int Tag is read back through ToString and Convert.ToInt32, giving the same
                // row number that CreateUI_* stored.
                m_nSelect_Eye = Convert.ToInt32(p.Tag.ToString());
            }
            else if ( 1 == m_nSelectDivision)
            {
                m_nSelect_Skin = Convert.ToInt32(p.Tag.ToString());
            }
            else if( 2 == m_nSelectDivision)
            {
                m_nSelect_Ear = Convert.ToInt32(p.Tag.ToString());
            }
            else if (3 == m_nSelectDivision)
            {
                m_nSelect_Nose = Convert.ToInt32(p.Tag.ToString());
            }
            else if (4 == m_nSelectDivision)
            {
                m_nSelect_Throat = Convert.ToInt32(p.Tag.ToString());
            }
            else if (5 == m_nSelectDivision)
            {
                m_nSelect_General = Convert.ToInt32(p.Tag.ToString());
            }
            else if (6 == m_nSelectDivision)
            {
                m_nSelect_Oral = Convert.ToInt32(p.Tag.ToString());
            }
            ChangeColor();
        }
        /// <summary>
        /// Same selection rule as PanelSelect_Click, for clicks on a row's number label.
        /// </summary>
        private void LabelSelect_Click(object sender, EventArgs e)
        {
            Label l = sender as Label;
            if (m_nSelectDivision == 0)
            {
                m_nSelect_Eye = Convert.ToInt32(l.Tag.ToString());
            }
            else if (1 == m_nSelectDivision)
            {
                m_nSelect_Skin = Convert.ToInt32(l.Tag.ToString());
            }
            else if (2 == m_nSelectDivision)
            {
                m_nSelect_Ear = Convert.ToInt32(l.Tag.ToString());
            }
            else if (3 == m_nSelectDivision)
            {
                m_nSelect_Nose = Convert.ToInt32(l.Tag.ToString());
            }
            else if (4 == m_nSelectDivision)
            {
                m_nSelect_Throat = Convert.ToInt32(l.Tag.ToString());
            }
            else if (5 == m_nSelectDivision)
            {
                m_nSelect_General = Convert.ToInt32(l.Tag.ToString());
            }
            else if (6 == m_nSelectDivision)
            {
                m_nSelect_Oral = Convert.ToInt32(l.Tag.ToString());
            }
            ChangeColor();
        }
        /// <summary>
        /// Same selection rule for a mouse click inside a text box. TextBox_Enter usually has
        /// already set the same row when the box took focus.
        /// </summary>
        private void TextBoxSelect_Click(object sender, EventArgs e)
        {
            TextBox l = sender as TextBox;
            if (m_nSelectDivision == 0)
            {
                m_nSelect_Eye = Convert.ToInt32(l.Tag.ToString());
            }
            else if (1 == m_nSelectDivision)
            {
                m_nSelect_Skin = Convert.ToInt32(l.Tag.ToString());
            }
            else if (2 == m_nSelectDivision)
            {
                m_nSelect_Ear = Convert.ToInt32(l.Tag.ToString());
            }
            else if (3 == m_nSelectDivision)
            {
                m_nSelect_Nose = Convert.ToInt32(l.Tag.ToString());
            }
            else if (4 == m_nSelectDivision)
            {
                m_nSelect_Throat = Convert.ToInt32(l.Tag.ToString());
            }
            else if (5 == m_nSelectDivision)
            {
                m_nSelect_General = Convert.ToInt32(l.Tag.ToString());
            }
            else if (6 == m_nSelectDivision)
            {
                m_nSelect_Oral = Convert.ToInt32(l.Tag.ToString());
            }
            ChangeColor();
        }
        /// <summary>
        /// Runs when a text box gains focus by mouse or keyboard. It sets the selection that
        /// TextBox_TextChanged later writes through, so typing always lands in the list entry of
        /// the focused row.
        /// </summary>
        private void TextBox_Enter(object sender, EventArgs e)
        {
            TextBox l = sender as TextBox;
            if (m_nSelectDivision == 0)
            {
                m_nSelect_Eye = Convert.ToInt32(l.Tag.ToString());
            }
            else if (1 == m_nSelectDivision)
            {
                m_nSelect_Skin = Convert.ToInt32(l.Tag.ToString());
            }
            else if (2 == m_nSelectDivision)
            {
                m_nSelect_Ear = Convert.ToInt32(l.Tag.ToString());
            }
            else if (3 == m_nSelectDivision)
            {
                m_nSelect_Nose = Convert.ToInt32(l.Tag.ToString());
            }
            else if (4 == m_nSelectDivision)
            {
                m_nSelect_Throat = Convert.ToInt32(l.Tag.ToString());
            }
            else if (5 == m_nSelectDivision)
            {
                m_nSelect_General = Convert.ToInt32(l.Tag.ToString());
            }
            else if (6 == m_nSelectDivision)
            {
                m_nSelect_Oral = Convert.ToInt32(l.Tag.ToString());
            }
            ChangeColor();
        }
        /// <summary>
        /// Copies the edited text into the list entry of the current selection. It reads the box at
        /// the selected index, not the sender, so the selection must already point at the box being
        /// edited; TextBox_Enter ensures that for typing. It returns early while m_bUseUpDown is
        /// set or when there is no selection (-1). Example: typing in Eye row 3 writes
        /// m_TextBoxList_Eye[2].Text into m_strDescription_Eye[2].
        /// </summary>
        private void TextBox_TextChanged(object sender, EventArgs e)
        {
            if (m_bUseUpDown)
                return;
            if(m_nSelectDivision == 0)
            {
                if (0 > m_nSelect_Eye)
                    return;
                m_strDescription_Eye[m_nSelect_Eye - 1] = m_TextBoxList_Eye[m_nSelect_Eye - 1].Text;
            }
            else if (1 == m_nSelectDivision)
            {
                if (0 > m_nSelect_Skin)
                    return;
                m_strDescription_Skin[m_nSelect_Skin - 1] = m_TextBoxList_Skin[m_nSelect_Skin-1].Text;
            }
            else if (2 == m_nSelectDivision)
            {
                if (0 > m_nSelect_Ear)
                    return;
                m_strDescription_Ear[m_nSelect_Ear - 1] = m_TextBoxList_Ear[m_nSelect_Ear-1].Text;
            }
            else if (3 == m_nSelectDivision)
            {
                if (0 > m_nSelect_Nose)
                    return;
                m_strDescription_Nose[m_nSelect_Nose - 1] = m_TextBoxList_Nose[m_nSelect_Nose-1].Text;
            }
            else if (4 == m_nSelectDivision)
            {
                if (0 > m_nSelect_Throat)
                    return;
                m_strDescription_Throat[m_nSelect_Throat - 1] = m_TextBoxList_Throat[m_nSelect_Throat-1].Text;
            }
            else if (5 == m_nSelectDivision)
            {
                if (0 > m_nSelect_General)
                    return;
                m_strDescription_General[m_nSelect_General - 1] = m_TextBoxList_General[m_nSelect_General-1].Text;
            }
            else if (6 == m_nSelectDivision)
            {
                if (0 > m_nSelect_Oral)
                    return;
                m_strDescription_Oral[m_nSelect_Oral - 1] = m_TextBoxList_Oral[m_nSelect_Oral - 1].Text;
            }
        }
        /// <summary>
        /// Clicking any of the four frame panels around the tab control clears the current tab's
        /// selection and removes its highlight. The other tabs keep their selections.
        /// </summary>
        private void Panel_BackTop_Click(object sender, EventArgs e)
        {
            if (m_nSelectDivision == 0)
            {
                m_nSelect_Eye = -1;
            }
            else if (1 == m_nSelectDivision)
            {
                m_nSelect_Skin = -1;
            }
            else if (2 == m_nSelectDivision)
            {
                m_nSelect_Ear = -1;
            }
            else if (3 == m_nSelectDivision)
            {
                m_nSelect_Nose = -1;
            }
            else if (4 == m_nSelectDivision)
            {
                m_nSelect_Throat = -1;
            }
            else if (5 == m_nSelectDivision)
            {
                m_nSelect_General = -1;
            }
            else if (6 == m_nSelectDivision)
            {
                m_nSelect_Oral = -1;
            }
            ChangeColor();
        }
        /// <summary>
        /// Moves the selected row up by swapping it with the row above, in both the list and the
        /// boxes, and the selection follows the moved text. m_bUseUpDown stays true throughout, so
        /// the box writes do not pass through TextBox_TextChanged. Row 1 and no selection (-1) both
        /// fail the 1 &gt;= check and return.
        /// </summary>
        private void Button_Up_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            m_bUseUpDown = true;
            if(m_nSelectDivision == 0)
            {
                if (1 >= m_nSelect_Eye)
                {
                    // The flag and cursor must be restored on this early exit; if m_bUseUpDown
                    // stayed true, later typing would never reach the list.
                    m_bUseUpDown = false;
                    this.Cursor = Cursors.Default;
                    return;
                }
                // Both entries are first refreshed from their boxes so the swap uses what is on
                // screen. Example: selection 3 swaps list indices 1 and 2, rewrites boxes 2 and 3
                // from the list, and the selection becomes 2.
                m_strDescription_Eye[m_nSelect_Eye - 2] = m_TextBoxList_Eye[m_nSelect_Eye - 2].Text;
                m_strDescription_Eye[m_nSelect_Eye - 1] = m_TextBoxList_Eye[m_nSelect_Eye - 1].Text;
                string str = m_strDescription_Eye[m_nSelect_Eye - 2];
                m_strDescription_Eye[m_nSelect_Eye - 2] = m_strDescription_Eye[m_nSelect_Eye - 1];
                m_strDescription_Eye[m_nSelect_Eye - 1] = str;
                m_TextBoxList_Eye[m_nSelect_Eye - 2].Text = m_strDescription_Eye[m_nSelect_Eye - 2];
                m_TextBoxList_Eye[m_nSelect_Eye - 1].Text = m_strDescription_Eye[m_nSelect_Eye - 1];
                // Decrementing keeps the highlight on the moved text; ChangeColor below repaints
                // it at its new position.
                m_nSelect_Eye--;
            }
            else if (1 == m_nSelectDivision)
            {
                if (1 >= m_nSelect_Skin)
                {
                    m_bUseUpDown = false;
                    this.Cursor = Cursors.Default;
                    return;
                }
                // Skin swaps indices sel−2 and sel−1 the same way, then moves the selection up
                // one.
                m_strDescription_Skin[m_nSelect_Skin - 2] = m_TextBoxList_Skin[m_nSelect_Skin - 2].Text;
                m_strDescription_Skin[m_nSelect_Skin - 1] = m_TextBoxList_Skin[m_nSelect_Skin - 1].Text;
                string str = m_strDescription_Skin[m_nSelect_Skin - 2];
                m_strDescription_Skin[m_nSelect_Skin - 2] = m_strDescription_Skin[m_nSelect_Skin - 1];
                m_strDescription_Skin[m_nSelect_Skin - 1] = str;
                m_TextBoxList_Skin[m_nSelect_Skin - 2].Text = m_strDescription_Skin[m_nSelect_Skin - 2];
                m_TextBoxList_Skin[m_nSelect_Skin - 1].Text = m_strDescription_Skin[m_nSelect_Skin - 1];
                m_nSelect_Skin--;
            }
            else if (2 == m_nSelectDivision)
            {
                if (1 >= m_nSelect_Ear)
                {
                    m_bUseUpDown = false;
                    this.Cursor = Cursors.Default;
                    return;
                }
                // Ear swaps indices sel−2 and sel−1 the same way, then moves the selection up one.
                m_strDescription_Ear[m_nSelect_Ear - 2] = m_TextBoxList_Ear[m_nSelect_Ear - 2].Text;
                m_strDescription_Ear[m_nSelect_Ear - 1] = m_TextBoxList_Ear[m_nSelect_Ear - 1].Text;
                string str = m_strDescription_Ear[m_nSelect_Ear - 2];
                m_strDescription_Ear[m_nSelect_Ear - 2] = m_strDescription_Ear[m_nSelect_Ear - 1];
                m_strDescription_Ear[m_nSelect_Ear - 1] = str;
                m_TextBoxList_Ear[m_nSelect_Ear - 2].Text = m_strDescription_Ear[m_nSelect_Ear - 2];
                m_TextBoxList_Ear[m_nSelect_Ear - 1].Text = m_strDescription_Ear[m_nSelect_Ear - 1];
                m_nSelect_Ear--;
            }
            else if (3 == m_nSelectDivision)
            {
                if (1 >= m_nSelect_Nose)
                {
                    m_bUseUpDown = false;
                    this.Cursor = Cursors.Default;
                    return;
                }
                // Nose swaps indices sel−2 and sel−1 the same way, then moves the selection up
                // one.
                m_strDescription_Nose[m_nSelect_Nose - 2] = m_TextBoxList_Nose[m_nSelect_Nose - 2].Text;
                m_strDescription_Nose[m_nSelect_Nose - 1] = m_TextBoxList_Nose[m_nSelect_Nose - 1].Text;
                string str = m_strDescription_Nose[m_nSelect_Nose - 2];
                m_strDescription_Nose[m_nSelect_Nose - 2] = m_strDescription_Nose[m_nSelect_Nose - 1];
                m_strDescription_Nose[m_nSelect_Nose - 1] = str;
                m_TextBoxList_Nose[m_nSelect_Nose - 2].Text = m_strDescription_Nose[m_nSelect_Nose - 2];
                m_TextBoxList_Nose[m_nSelect_Nose - 1].Text = m_strDescription_Nose[m_nSelect_Nose - 1];
                m_nSelect_Nose--;
            }
            else if (4 == m_nSelectDivision)
            {
                if (1 >= m_nSelect_Throat)
                {
                    m_bUseUpDown = false;
                    this.Cursor = Cursors.Default;
                    return;
                }
                // Throat swaps indices sel−2 and sel−1 the same way, then moves the selection up
                // one.
                m_strDescription_Throat[m_nSelect_Throat - 2] = m_TextBoxList_Throat[m_nSelect_Throat - 2].Text;
                m_strDescription_Throat[m_nSelect_Throat - 1] = m_TextBoxList_Throat[m_nSelect_Throat - 1].Text;
                string str = m_strDescription_Throat[m_nSelect_Throat - 2];
                m_strDescription_Throat[m_nSelect_Throat - 2] = m_strDescription_Throat[m_nSelect_Throat - 1];
                m_strDescription_Throat[m_nSelect_Throat - 1] = str;
                m_TextBoxList_Throat[m_nSelect_Throat - 2].Text = m_strDescription_Throat[m_nSelect_Throat - 2];
                m_TextBoxList_Throat[m_nSelect_Throat - 1].Text = m_strDescription_Throat[m_nSelect_Throat - 1];
                m_nSelect_Throat--;
            }
            else if (5 == m_nSelectDivision)
            {
                if (1 >= m_nSelect_General)
                {
                    m_bUseUpDown = false;
                    this.Cursor = Cursors.Default;
                    return;
                }
                // General swaps indices sel−2 and sel−1 the same way, then moves the selection up
                // one.
                m_strDescription_General[m_nSelect_General - 2] = m_TextBoxList_General[m_nSelect_General - 2].Text;
                m_strDescription_General[m_nSelect_General - 1] = m_TextBoxList_General[m_nSelect_General - 1].Text;
                string str = m_strDescription_General[m_nSelect_General - 2];
                m_strDescription_General[m_nSelect_General - 2] = m_strDescription_General[m_nSelect_General - 1];
                m_strDescription_General[m_nSelect_General - 1] = str;
                m_TextBoxList_General[m_nSelect_General - 2].Text = m_strDescription_General[m_nSelect_General - 2];
                m_TextBoxList_General[m_nSelect_General - 1].Text = m_strDescription_General[m_nSelect_General - 1];
                m_nSelect_General--;
            }
            else if (6 == m_nSelectDivision)
            {
                if (1 >= m_nSelect_Oral)
                {
                    m_bUseUpDown = false;
                    this.Cursor = Cursors.Default;
                    return;
                }
                // Oral swaps indices sel−2 and sel−1 the same way, then moves the selection up
                // one.
                m_strDescription_Oral[m_nSelect_Oral - 2] = m_TextBoxList_Oral[m_nSelect_Oral - 2].Text;
                m_strDescription_Oral[m_nSelect_Oral - 1] = m_TextBoxList_Oral[m_nSelect_Oral - 1].Text;
                string str = m_strDescription_Oral[m_nSelect_Oral - 2];
                m_strDescription_Oral[m_nSelect_Oral - 2] = m_strDescription_Oral[m_nSelect_Oral - 1];
                m_strDescription_Oral[m_nSelect_Oral - 1] = str;
                m_TextBoxList_Oral[m_nSelect_Oral - 2].Text = m_strDescription_Oral[m_nSelect_Oral - 2];
                m_TextBoxList_Oral[m_nSelect_Oral - 1].Text = m_strDescription_Oral[m_nSelect_Oral - 1];
                m_nSelect_Oral--;
            }
            // The highlight is repainted and the text-change guard and cursor are restored only
            // after the swap is complete.
            ChangeColor();
            m_bUseUpDown = false;
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Mirror of Button_Up_Click for the row below: index sel−1, the selected row, swaps with
        /// index sel, the next row, and the selection moves down one. m_bUseUpDown again blocks
        /// TextBox_TextChanged while the boxes are rewritten. Example: selection 2 with 4 entries
        /// swaps indices 1 and 2, and the selection becomes 3.
        /// </summary>
        private void Button_Down_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            m_bUseUpDown = true;
            if (m_nSelectDivision == 0)
            {
                // sel >= Count means the selected row is the last visible one, with nothing below
                // it; 0 >= sel catches the -1 of no selection.
                if (0 >= m_nSelect_Eye || m_nSelect_Eye >= m_strDescription_Eye.Count)
                {
                    m_bUseUpDown = false;
                    this.Cursor = Cursors.Default;
                    return;
                }
                m_strDescription_Eye[m_nSelect_Eye] = m_TextBoxList_Eye[m_nSelect_Eye].Text;
                m_strDescription_Eye[m_nSelect_Eye - 1] = m_TextBoxList_Eye[m_nSelect_Eye - 1].Text;
                string str = m_strDescription_Eye[m_nSelect_Eye];
                m_strDescription_Eye[m_nSelect_Eye] = m_strDescription_Eye[m_nSelect_Eye - 1];
                m_strDescription_Eye[m_nSelect_Eye - 1] = str;
                m_TextBoxList_Eye[m_nSelect_Eye].Text = m_strDescription_Eye[m_nSelect_Eye];
                m_TextBoxList_Eye[m_nSelect_Eye - 1].Text = m_strDescription_Eye[m_nSelect_Eye - 1];
                m_nSelect_Eye++;
            }
            else if (1 == m_nSelectDivision)
            {
                if (0 >= m_nSelect_Skin || m_nSelect_Skin >= m_strDescription_Skin.Count)
                {
                    m_bUseUpDown = false;
                    this.Cursor = Cursors.Default;
                    return;
                }
                // Skin swaps indices sel and sel−1 the same way, then moves the selection down
                // one.
                m_strDescription_Skin[m_nSelect_Skin] = m_TextBoxList_Skin[m_nSelect_Skin].Text;
                m_strDescription_Skin[m_nSelect_Skin - 1] = m_TextBoxList_Skin[m_nSelect_Skin - 1].Text;
                string str = m_strDescription_Skin[m_nSelect_Skin];
                m_strDescription_Skin[m_nSelect_Skin] = m_strDescription_Skin[m_nSelect_Skin - 1];
                m_strDescription_Skin[m_nSelect_Skin - 1] = str;
                m_TextBoxList_Skin[m_nSelect_Skin].Text = m_strDescription_Skin[m_nSelect_Skin];
                m_TextBoxList_Skin[m_nSelect_Skin - 1].Text = m_strDescription_Skin[m_nSelect_Skin - 1];
                m_nSelect_Skin++;
            }
            else if (2 == m_nSelectDivision)
            {
                if (0 >= m_nSelect_Ear || m_nSelect_Ear >= m_strDescription_Ear.Count)
                {
                    m_bUseUpDown = false;
                    this.Cursor = Cursors.Default;
                    return;
                }
                // Ear swaps indices sel and sel−1 the same way, then moves the selection down one.
                m_strDescription_Ear[m_nSelect_Ear] = m_TextBoxList_Ear[m_nSelect_Ear].Text;
                m_strDescription_Ear[m_nSelect_Ear - 1] = m_TextBoxList_Ear[m_nSelect_Ear - 1].Text;
                string str = m_strDescription_Ear[m_nSelect_Ear];
                m_strDescription_Ear[m_nSelect_Ear] = m_strDescription_Ear[m_nSelect_Ear - 1];
                m_strDescription_Ear[m_nSelect_Ear - 1] = str;
                m_TextBoxList_Ear[m_nSelect_Ear].Text = m_strDescription_Ear[m_nSelect_Ear];
                m_TextBoxList_Ear[m_nSelect_Ear - 1].Text = m_strDescription_Ear[m_nSelect_Ear - 1];
                m_nSelect_Ear++;
            }
            else if (3 == m_nSelectDivision)
            {
                if (0 >= m_nSelect_Nose || m_nSelect_Nose >= m_strDescription_Nose.Count)
                {
                    m_bUseUpDown = false;
                    this.Cursor = Cursors.Default;
                    return;
                }
                // Nose swaps indices sel and sel−1 the same way, then moves the selection down
                // one.
                m_strDescription_Nose[m_nSelect_Nose] = m_TextBoxList_Nose[m_nSelect_Nose].Text;
                m_strDescription_Nose[m_nSelect_Nose - 1] = m_TextBoxList_Nose[m_nSelect_Nose - 1].Text;
                string str = m_strDescription_Nose[m_nSelect_Nose];
                m_strDescription_Nose[m_nSelect_Nose] = m_strDescription_Nose[m_nSelect_Nose - 1];
                m_strDescription_Nose[m_nSelect_Nose - 1] = str;
                m_TextBoxList_Nose[m_nSelect_Nose].Text = m_strDescription_Nose[m_nSelect_Nose];
                m_TextBoxList_Nose[m_nSelect_Nose - 1].Text = m_strDescription_Nose[m_nSelect_Nose - 1];
                m_nSelect_Nose++;
            }
            else if (4 == m_nSelectDivision)
            {
                if (0 >= m_nSelect_Throat || m_nSelect_Throat >= m_strDescription_Throat.Count)
                {
                    m_bUseUpDown = false;
                    this.Cursor = Cursors.Default;
                    return;
                }
                // Throat swaps indices sel and sel−1 the same way, then moves the selection down
                // one.
                m_strDescription_Throat[m_nSelect_Throat] = m_TextBoxList_Throat[m_nSelect_Throat].Text;
                m_strDescription_Throat[m_nSelect_Throat - 1] = m_TextBoxList_Throat[m_nSelect_Throat - 1].Text;
                string str = m_strDescription_Throat[m_nSelect_Throat];
                m_strDescription_Throat[m_nSelect_Throat] = m_strDescription_Throat[m_nSelect_Throat - 1];
                m_strDescription_Throat[m_nSelect_Throat - 1] = str;
                m_TextBoxList_Throat[m_nSelect_Throat].Text = m_strDescription_Throat[m_nSelect_Throat];
                m_TextBoxList_Throat[m_nSelect_Throat - 1].Text = m_strDescription_Throat[m_nSelect_Throat - 1];
                m_nSelect_Throat++;
            }
            else if (5 == m_nSelectDivision)
            {
                if (0 >= m_nSelect_General || m_nSelect_General >= m_strDescription_General.Count)
                {
                    m_bUseUpDown = false;
                    this.Cursor = Cursors.Default;
                    return;
                }
                // General swaps indices sel and sel−1 the same way, then moves the selection down
                // one.
                m_strDescription_General[m_nSelect_General] = m_TextBoxList_General[m_nSelect_General].Text;
                m_strDescription_General[m_nSelect_General - 1] = m_TextBoxList_General[m_nSelect_General - 1].Text;
                string str = m_strDescription_General[m_nSelect_General];
                m_strDescription_General[m_nSelect_General] = m_strDescription_General[m_nSelect_General - 1];
                m_strDescription_General[m_nSelect_General - 1] = str;
                m_TextBoxList_General[m_nSelect_General].Text = m_strDescription_General[m_nSelect_General];
                m_TextBoxList_General[m_nSelect_General - 1].Text = m_strDescription_General[m_nSelect_General - 1];
                m_nSelect_General++;
            }
            else if (6 == m_nSelectDivision)
            {
                if (0 >= m_nSelect_Oral || m_nSelect_Oral >= m_strDescription_Oral.Count)
                {
                    m_bUseUpDown = false;
                    this.Cursor = Cursors.Default;
                    return;
                }
                // Oral swaps indices sel and sel−1 the same way, then moves the selection down
                // one.
                m_strDescription_Oral[m_nSelect_Oral] = m_TextBoxList_Oral[m_nSelect_Oral].Text;
                m_strDescription_Oral[m_nSelect_Oral - 1] = m_TextBoxList_Oral[m_nSelect_Oral - 1].Text;
                string str = m_strDescription_Oral[m_nSelect_Oral];
                m_strDescription_Oral[m_nSelect_Oral] = m_strDescription_Oral[m_nSelect_Oral - 1];
                m_strDescription_Oral[m_nSelect_Oral - 1] = str;
                m_TextBoxList_Oral[m_nSelect_Oral].Text = m_strDescription_Oral[m_nSelect_Oral];
                m_TextBoxList_Oral[m_nSelect_Oral - 1].Text = m_strDescription_Oral[m_nSelect_Oral - 1];
                m_nSelect_Oral++;
            }
            // Repaint and restore happen once, after whichever branch ran.
            ChangeColor();
            m_bUseUpDown = false;
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Removes the selected row from the current list, hides the panel now past the end, clears
        /// the selection and refills the boxes so later text moves up. Example: with 5 entries and
        /// selection 2, index 1 is removed, the count becomes 4, panel index 4 (row 5) is hidden,
        /// and ShowDescription shifts the text of rows 3–5 into rows 2–4. With no selection (-1) it
        /// returns early.
        /// </summary>
        private void Button_Delete_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (m_nSelectDivision == 0)
            {
                if (0 > m_nSelect_Eye || m_nSelect_Eye > m_strDescription_Eye.Count)
                {
                    this.Cursor = Cursors.Default;
                    return;
                }
                // After RemoveAt, the new Count equals the index of the former last row, which is
                // the panel to hide.
                m_strDescription_Eye.RemoveAt(m_nSelect_Eye - 1);
                m_PanelList_Eye[m_strDescription_Eye.Count].Visible = false;
                // The selection is cleared before ShowDescription runs below, so its Text writes
                // return early in TextBox_TextChanged instead of copying into the shortened list.
                m_nSelect_Eye = -1;
            }
            else if (1 == m_nSelectDivision)
            {
                if (0 > m_nSelect_Skin || m_nSelect_Skin > m_strDescription_Skin.Count)
                {
                    this.Cursor = Cursors.Default;
                    return;
                }
                // Skin removes, hides the trailing panel and clears its selection in the same
                // order.
                m_strDescription_Skin.RemoveAt(m_nSelect_Skin - 1);
                m_PanelList_Skin[m_strDescription_Skin.Count].Visible = false;
                m_nSelect_Skin = -1;
            }
            else if (2 == m_nSelectDivision)
            {
                if (0 > m_nSelect_Ear || m_nSelect_Ear > m_strDescription_Ear.Count)
                {
                    this.Cursor = Cursors.Default;
                    return;
                }
                m_strDescription_Ear.RemoveAt(m_nSelect_Ear - 1);
                m_PanelList_Ear[m_strDescription_Ear.Count].Visible = false;
                m_nSelect_Ear = -1;
            }
            else if (3 == m_nSelectDivision)
            {
                if (0 > m_nSelect_Nose || m_nSelect_Nose > m_strDescription_Nose.Count)
                {
                    this.Cursor = Cursors.Default;
                    return;
                }
                m_strDescription_Nose.RemoveAt(m_nSelect_Nose - 1);
                m_PanelList_Nose[m_strDescription_Nose.Count].Visible = false;
                m_nSelect_Nose = -1;
            }
            else if (4 == m_nSelectDivision)
            {
                if (0 > m_nSelect_Throat || m_nSelect_Throat > m_strDescription_Throat.Count)
                {
                    this.Cursor = Cursors.Default;
                    return;
                }
                m_strDescription_Throat.RemoveAt(m_nSelect_Throat - 1);
                m_PanelList_Throat[m_strDescription_Throat.Count].Visible = false;
                m_nSelect_Throat = -1;
            }
            else if (5 == m_nSelectDivision)
            {
                if (0 > m_nSelect_General || m_nSelect_General > m_strDescription_General.Count)
                {
                    this.Cursor = Cursors.Default;
                    return;
                }
                // General removes, hides the trailing panel and clears its selection in the same
                // order.
                m_strDescription_General.RemoveAt(m_nSelect_General - 1);
                m_PanelList_General[m_strDescription_General.Count].Visible = false;
                m_nSelect_General = -1;
            }
            else if (6 == m_nSelectDivision)
            {
                if (0 > m_nSelect_Oral || m_nSelect_Oral > m_strDescription_Oral.Count)
                {
                    this.Cursor = Cursors.Default;
                    return;
                }
                m_strDescription_Oral.RemoveAt(m_nSelect_Oral - 1);
                m_PanelList_Oral[m_strDescription_Oral.Count].Visible = false;
                m_nSelect_Oral = -1;
            }
            // ShowDescription refills only the current division's boxes. AdjustUI then recomputes
            // the right margins for the shorter list.
            ChangeColor();
            ShowDescription(m_nSelectDivision);
            AdjustUI();
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Drops unsaved edits by reloading every enabled division from the database. Selections
        /// are cleared first, so the TextChanged events raised while the boxes are refilled return
        /// early. The lists, visible rows, colours and boxes are then rebuilt; margins are not
        /// recomputed here.
        /// </summary>
        private void Button_Reset_Click(object sender, EventArgs e)
        {
            m_nSelect_Eye = -1;
            m_nSelect_Skin = -1;
            m_nSelect_Ear = -1;
            m_nSelect_Nose = -1;
            m_nSelect_Throat = -1;
            m_nSelect_General = -1;
            m_nSelect_Oral = -1;
            LoadData();
            ShowUI_Eye(m_strDescription_Eye.Count, m_nCreateCount);
            ShowUI_Skin(m_strDescription_Skin.Count, m_nCreateCount);
            ShowUI_Ear(m_strDescription_Ear.Count, m_nCreateCount);
            ShowUI_Nose(m_strDescription_Nose.Count, m_nCreateCount);
            ShowUI_Throat(m_strDescription_Throat.Count, m_nCreateCount);
            ShowUI_General(m_strDescription_General.Count, m_nCreateCount);
            ShowUI_Oral(m_strDescription_Oral.Count, m_nCreateCount);
            // ChangeColor repaints only the current tab. With every selection at -1, it just
            // resets the row colours.
            ChangeColor();
            ShowDescription(0);
            ShowDescription(1);
            ShowDescription(2);
            ShowDescription(3);
            ShowDescription(4);
            ShowDescription(5);
            ShowDescription(6);
        }
        /// <summary>
        /// Writes the Eye rows back to PropertyList for the current mode. Non-empty box texts are
        /// collected top to bottom, so blank rows anywhere are squeezed out, and numbered 1, 2, 3…
        /// as sortid. Sortids up to the original count are UPDATEd and later ones INSERTed, and
        /// stored rows past the new end get an empty description. Returns false when SetMultiData
        /// reports failure.
        /// </summary>
        private bool Save_Eye()
        {
            List<string> strDesList = new List<string>();
            // Every Eye box is read, hidden ones included; a box contributes only if it holds
            // text.
            for (int i = 0; i < m_TextBoxList_Eye.Count; ++i)
            {
                if (!m_TextBoxList_Eye[i].Text.Equals(""))
                    strDesList.Add(m_TextBoxList_Eye[i].Text);
            }
            List<string> strSQLCmdList = new List<string>();
            List<Hashtable> hslist = new List<Hashtable>();
            for (int i = 0; i < strDesList.Count; ++i)
            {
                int nSortID = i + 1;
                string strCmd = "";
                Hashtable param = new Hashtable();
                // Example: with 4 rows originally, 6 texts now give UPDATE for sortids 1–4 and
                // INSERT for 5 and 6, while 2 texts give UPDATE for 1–2 and leave 3–4 to the
                // blanking loop. The UPDATE branch expects the stored rows to carry sortids 1 to
                // the original count.
                if (nSortID <= m_nOriDescriptionCount_Eye)
                {
                    strCmd = "UPDATE PropertyList SET description=@description Where part=@part AND condition=@condition AND sortid=@sortid";
                    param.Clear();
                    param.Add("@part", "eye");
                    param.Add("@condition", m_strMode);
                    param.Add("@sortid", nSortID.ToString());
                    param.Add("@description", strDesList[i]);
                }
                else
                {
                    strCmd = "INSERT INTO PropertyList(part, condition, sortid, description) values(@part, @condition, @sortid, @description)";
                    param.Clear();
                    param.Add("@part", "eye");
                    param.Add("@condition", m_strMode);
                    param.Add("@sortid", nSortID.ToString());
                    param.Add("@description", strDesList[i]);
                }
                strSQLCmdList.Add(strCmd);
                hslist.Add(param);
            }
            // Rows from the new end up to the original count are blanked rather than deleted, so
            // the stored row count never drops; LoadData counts these blank rows again as original
            // rows.
            for (int i = strDesList.Count; i < m_nOriDescriptionCount_Eye; ++i)
            {
                int nSortID = i + 1;
                string strCmd = "";
                Hashtable param = new Hashtable();

                strCmd = "UPDATE PropertyList SET description='' Where part=@part AND condition=@condition AND sortid=@sortid";
                param.Clear();
                param.Add("@part", "eye");
                param.Add("@condition", m_strMode);
                param.Add("@sortid", nSortID.ToString());
                strSQLCmdList.Add(strCmd);
                hslist.Add(param);
            }

            // All commands for the division go to SetMultiData in one call, and on failure the
            // method returns false at once.
            if (!m_SQL.SetMultiData(strSQLCmdList, hslist))
                return false;
            strSQLCmdList.Clear();
            hslist.Clear();
            strDesList = null;
            strSQLCmdList = null;
            hslist = null;
            return true;
        }
        /// <summary>
        /// Same algorithm as Save_Eye, using part 'skin', the Skin boxes and the Skin original
        /// count.
        /// </summary>
        private bool Save_Skin()
        {
            List<string> strDesList = new List<string>();
            for (int i = 0; i < m_TextBoxList_Skin.Count; ++i)
            {
                if (!m_TextBoxList_Skin[i].Text.Equals(""))
                    strDesList.Add(m_TextBoxList_Skin[i].Text);
            }
            List<string> strSQLCmdList = new List<string>();
            List<Hashtable> hslist = new List<Hashtable>();
            for (int i = 0; i < strDesList.Count; ++i)
            {
                int nSortID = i + 1;
                string strCmd = "";
                Hashtable param = new Hashtable();
                if (nSortID <= m_nOriDescriptionCount_Skin)
                {
                    strCmd = "UPDATE PropertyList SET description=@description Where part=@part AND condition=@condition AND sortid=@sortid";
                    param.Clear();
                    param.Add("@part", "skin");
                    param.Add("@condition", m_strMode);
                    param.Add("@sortid", nSortID.ToString());
                    param.Add("@description", strDesList[i]);
                }
                else
                {
                    strCmd = "INSERT INTO PropertyList(part, condition, sortid, description) values(@part, @condition, @sortid, @description)";
                    param.Clear();
                    param.Add("@part", "skin");
                    param.Add("@condition", m_strMode);
                    param.Add("@sortid", nSortID.ToString());
                    param.Add("@description", strDesList[i]);
                }
                strSQLCmdList.Add(strCmd);
                hslist.Add(param);
            }
            for (int i = strDesList.Count; i < m_nOriDescriptionCount_Skin; ++i)
            {
                int nSortID = i + 1;
                string strCmd = "";
                Hashtable param = new Hashtable();

                strCmd = "UPDATE PropertyList SET description='' Where part=@part AND condition=@condition AND sortid=@sortid";
                param.Clear();
                param.Add("@part", "skin");
                param.Add("@condition", m_strMode);
                param.Add("@sortid", nSortID.ToString());
                strSQLCmdList.Add(strCmd);
                hslist.Add(param);
            }
            if (!m_SQL.SetMultiData(strSQLCmdList, hslist))
                return false;
            strSQLCmdList.Clear();
            hslist.Clear();
            strDesList = null;
            strSQLCmdList = null;
            hslist = null;
            return true;
        }
        /// <summary>
        /// Same algorithm as Save_Eye, using part 'ear', the Ear boxes and the Ear original count.
        /// </summary>
        private bool Save_Ear()
        {
            List<string> strDesList = new List<string>();
            for (int i = 0; i < m_TextBoxList_Ear.Count; ++i)
            {
                if (!m_TextBoxList_Ear[i].Text.Equals(""))
                    strDesList.Add(m_TextBoxList_Ear[i].Text);
            }
            List<string> strSQLCmdList = new List<string>();
            List<Hashtable> hslist = new List<Hashtable>();
            for (int i = 0; i < strDesList.Count; ++i)
            {
                int nSortID = i + 1;
                string strCmd = "";
                Hashtable param = new Hashtable();
                if (nSortID <= m_nOriDescriptionCount_Ear)
                {
                    strCmd = "UPDATE PropertyList SET description=@description Where part=@part AND condition=@condition AND sortid=@sortid";
                    param.Clear();
                    param.Add("@part", "ear");
                    param.Add("@condition", m_strMode);
                    param.Add("@sortid", nSortID.ToString());
                    param.Add("@description", strDesList[i]);
                }
                else
                {
                    strCmd = "INSERT INTO PropertyList(part, condition, sortid, description) values(@part, @condition, @sortid, @description)";
                    param.Clear();
                    param.Add("@part", "ear");
                    param.Add("@condition", m_strMode);
                    param.Add("@sortid", nSortID.ToString());
                    param.Add("@description", strDesList[i]);
                }
                strSQLCmdList.Add(strCmd);
                hslist.Add(param);
            }
            for (int i = strDesList.Count; i < m_nOriDescriptionCount_Ear; ++i)
            {
                int nSortID = i + 1;
                string strCmd = "";
                Hashtable param = new Hashtable();

                strCmd = "UPDATE PropertyList SET description='' Where part=@part AND condition=@condition AND sortid=@sortid";
                param.Clear();
                param.Add("@part", "ear");
                param.Add("@condition", m_strMode);
                param.Add("@sortid", nSortID.ToString());
                strSQLCmdList.Add(strCmd);
                hslist.Add(param);
            }
            if (!m_SQL.SetMultiData(strSQLCmdList, hslist))
                return false;
            strSQLCmdList.Clear();
            hslist.Clear();
            strDesList = null;
            strSQLCmdList = null;
            hslist = null;
            return true;
        }
        /// <summary>
        /// Same algorithm as Save_Eye, using part 'nose', the Nose boxes and the Nose original
        /// count.
        /// </summary>
        private bool Save_Nose()
        {
            List<string> strDesList = new List<string>();
            for (int i = 0; i < m_TextBoxList_Nose.Count; ++i)
            {
                if (!m_TextBoxList_Nose[i].Text.Equals(""))
                    strDesList.Add(m_TextBoxList_Nose[i].Text);
            }
            List<string> strSQLCmdList = new List<string>();
            List<Hashtable> hslist = new List<Hashtable>();
            for (int i = 0; i < strDesList.Count; ++i)
            {
                int nSortID = i + 1;
                string strCmd = "";
                Hashtable param = new Hashtable();
                if (nSortID <= m_nOriDescriptionCount_Nose)
                {
                    strCmd = "UPDATE PropertyList SET description=@description Where part=@part AND condition=@condition AND sortid=@sortid";
                    param.Clear();
                    param.Add("@part", "nose");
                    param.Add("@condition", m_strMode);
                    param.Add("@sortid", nSortID.ToString());
                    param.Add("@description", strDesList[i]);
                }
                else
                {
                    strCmd = "INSERT INTO PropertyList(part, condition, sortid, description) values(@part, @condition, @sortid, @description)";
                    param.Clear();
                    param.Add("@part", "nose");
                    param.Add("@condition", m_strMode);
                    param.Add("@sortid", nSortID.ToString());
                    param.Add("@description", strDesList[i]);
                }
                strSQLCmdList.Add(strCmd);
                hslist.Add(param);
            }
            for (int i = strDesList.Count; i < m_nOriDescriptionCount_Nose; ++i)
            {
                int nSortID = i + 1;
                string strCmd = "";
                Hashtable param = new Hashtable();

                strCmd = "UPDATE PropertyList SET description='' Where part=@part AND condition=@condition AND sortid=@sortid";
                param.Clear();
                param.Add("@part", "nose");
                param.Add("@condition", m_strMode);
                param.Add("@sortid", nSortID.ToString());
                strSQLCmdList.Add(strCmd);
                hslist.Add(param);
            }
            if (!m_SQL.SetMultiData(strSQLCmdList, hslist))
                return false;
            strSQLCmdList.Clear();
            hslist.Clear();
            strDesList = null;
            strSQLCmdList = null;
            hslist = null;
            return true;
        }
        /// <summary>
        /// Same algorithm as Save_Eye, using part 'throat', the Throat boxes and the Throat
        /// original count.
        /// </summary>
        private bool Save_Throat()
        {
            List<string> strDesList = new List<string>();
            for (int i = 0; i < m_TextBoxList_Throat.Count; ++i)
            {
                if(!m_TextBoxList_Throat[i].Text.Equals(""))
                    strDesList.Add(m_TextBoxList_Throat[i].Text);
            }
            List<string> strSQLCmdList = new List<string>();
            List<Hashtable> hslist = new List<Hashtable>();
            for (int i = 0; i < strDesList.Count; ++i)
            {
                int nSortID = i + 1;
                string strCmd = "";
                Hashtable param = new Hashtable();
                if (nSortID <= m_nOriDescriptionCount_Throat)
                {
                    strCmd = "UPDATE PropertyList SET description=@description Where part=@part AND condition=@condition AND sortid=@sortid";
                    param.Clear();
                    param.Add("@part", "throat");
                    param.Add("@condition", m_strMode);
                    param.Add("@sortid", nSortID.ToString());
                    param.Add("@description", strDesList[i]);
                }
                else
                {
                    strCmd = "INSERT INTO PropertyList(part, condition, sortid, description) values(@part, @condition, @sortid, @description)";
                    param.Clear();
                    param.Add("@part", "throat");
                    param.Add("@condition", m_strMode);
                    param.Add("@sortid", nSortID.ToString());
                    param.Add("@description", strDesList[i]);
                }
                strSQLCmdList.Add(strCmd);
                hslist.Add(param);
            }
            for (int i = strDesList.Count; i < m_nOriDescriptionCount_Throat; ++i)
            {
                int nSortID = i + 1;
                string strCmd = "";
                Hashtable param = new Hashtable();

                strCmd = "UPDATE PropertyList SET description='' Where part=@part AND condition=@condition AND sortid=@sortid";
                param.Clear();
                param.Add("@part", "throat");
                param.Add("@condition", m_strMode);
                param.Add("@sortid", nSortID.ToString());
                strSQLCmdList.Add(strCmd);
                hslist.Add(param);
            }
            if (!m_SQL.SetMultiData(strSQLCmdList, hslist))
                return false;
            strSQLCmdList.Clear();
            hslist.Clear();
            strDesList = null;
            strSQLCmdList = null;
            hslist = null;
            return true;
        }
        /// <summary>
        /// Saves the General rows with part 'general' using the Save_Eye algorithm; the method name
        /// follows the End tab that shows these rows.
        /// </summary>
        private bool Save_End()
        {
            List<string> strDesList = new List<string>();
            for (int i = 0; i < m_TextBoxList_General.Count; ++i)
            {
                if (!m_TextBoxList_General[i].Text.Equals(""))
                    strDesList.Add(m_TextBoxList_General[i].Text);
            }
            List<string> strSQLCmdList = new List<string>();
            List<Hashtable> hslist = new List<Hashtable>();
            for (int i = 0; i < strDesList.Count; ++i)
            {
                int nSortID = i + 1;
                string strCmd = "";
                Hashtable param = new Hashtable();
                if (nSortID <= m_nOriDescriptionCount_General)
                {
                    strCmd = "UPDATE PropertyList SET description=@description Where part=@part AND condition=@condition AND sortid=@sortid";
                    param.Clear();
                    param.Add("@part", "general");
                    param.Add("@condition", m_strMode);
                    param.Add("@sortid", nSortID.ToString());
                    param.Add("@description", strDesList[i]);
                }
                else
                {
                    strCmd = "INSERT INTO PropertyList(part, condition, sortid, description) values(@part, @condition, @sortid, @description)";
                    param.Clear();
                    param.Add("@part", "general");
                    param.Add("@condition", m_strMode);
                    param.Add("@sortid", nSortID.ToString());
                    param.Add("@description", strDesList[i]);
                }
                strSQLCmdList.Add(strCmd);
                hslist.Add(param);
            }
            for (int i = strDesList.Count; i < m_nOriDescriptionCount_General; ++i)
            {
                int nSortID = i + 1;
                string strCmd = "";
                Hashtable param = new Hashtable();

                strCmd = "UPDATE PropertyList SET description='' Where part=@part AND condition=@condition AND sortid=@sortid";
                param.Clear();
                param.Add("@part", "general");
                param.Add("@condition", m_strMode);
                param.Add("@sortid", nSortID.ToString());
                strSQLCmdList.Add(strCmd);
                hslist.Add(param);
            }
            if (!m_SQL.SetMultiData(strSQLCmdList, hslist))
                return false;
            strSQLCmdList.Clear();
            hslist.Clear();
            strDesList = null;
            strSQLCmdList = null;
            hslist = null;
            return true;
        }
        /// <summary>
        /// Same algorithm as Save_Eye, using part 'oral', the Oral boxes and the Oral original
        /// count.
        /// </summary>
        private bool Save_Oral()
        {
            List<string> strDesList = new List<string>();
            for (int i = 0; i < m_TextBoxList_Oral.Count; ++i)
            {
                if (!m_TextBoxList_Oral[i].Text.Equals(""))
                    strDesList.Add(m_TextBoxList_Oral[i].Text);
            }
            List<string> strSQLCmdList = new List<string>();
            List<Hashtable> hslist = new List<Hashtable>();
            for (int i = 0; i < strDesList.Count; ++i)
            {
                int nSortID = i + 1;
                string strCmd = "";
                Hashtable param = new Hashtable();
                if (nSortID <= m_nOriDescriptionCount_Oral)
                {
                    strCmd = "UPDATE PropertyList SET description=@description Where part=@part AND condition=@condition AND sortid=@sortid";
                    param.Clear();
                    param.Add("@part", "oral");
                    param.Add("@condition", m_strMode);
                    param.Add("@sortid", nSortID.ToString());
                    param.Add("@description", strDesList[i]);
                }
                else
                {
                    strCmd = "INSERT INTO PropertyList(part, condition, sortid, description) values(@part, @condition, @sortid, @description)";
                    param.Clear();
                    param.Add("@part", "oral");
                    param.Add("@condition", m_strMode);
                    param.Add("@sortid", nSortID.ToString());
                    param.Add("@description", strDesList[i]);
                }
                strSQLCmdList.Add(strCmd);
                hslist.Add(param);
            }
            for (int i = strDesList.Count; i < m_nOriDescriptionCount_Oral; ++i)
            {
                int nSortID = i + 1;
                string strCmd = "";
                Hashtable param = new Hashtable();

                strCmd = "UPDATE PropertyList SET description='' Where part=@part AND condition=@condition AND sortid=@sortid";
                param.Clear();
                param.Add("@part", "oral");
                param.Add("@condition", m_strMode);
                param.Add("@sortid", nSortID.ToString());
                strSQLCmdList.Add(strCmd);
                hslist.Add(param);
            }
            if (!m_SQL.SetMultiData(strSQLCmdList, hslist))
                return false;
            strSQLCmdList.Clear();
            hslist.Clear();
            strDesList = null;
            strSQLCmdList = null;
            hslist = null;
            return true;
        }
        /// <summary>
        /// After a Yes confirmation, saves each enabled division in a fixed order: eye, skin, ear,
        /// nose, throat, general, oral. It stops at the first failure with an error message.
        /// Divisions written before that failure are not rolled back here, because each Save_*
        /// makes its own SetMultiData call. On success it shows a confirmation and returns to the
        /// parent form.
        /// </summary>
        private void Button_Save_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(RootForm.m_LangList.GetString("Form_Command_Save_Msg"), RootForm.m_LangList.GetString("Form_Command_Save_Title"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            this.Cursor = Cursors.WaitCursor;
            // Flag 0 saves the Eye rows first.
            if(m_bDivision[0])
            {
                if (!Save_Eye())
                {
                    this.Cursor = Cursors.Default;
                    MessageBox.Show(RootForm.m_LangList.GetString("Form_Command_SaveNG"), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            if (m_bDivision[1])
            {
                if (!Save_Skin())
                {
                    this.Cursor = Cursors.Default;
                    MessageBox.Show(RootForm.m_LangList.GetString("Form_Command_SaveNG"), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            // Flag 2 saves ear, nose and throat in turn, matching how LoadData loaded them and how
            // ConstructUI shows them.
            if (m_bDivision[2])
            {
                if (!Save_Ear())
                {
                    this.Cursor = Cursors.Default;
                    MessageBox.Show(RootForm.m_LangList.GetString("Form_Command_SaveNG"), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (!Save_Nose())
                {
                    this.Cursor = Cursors.Default;
                    MessageBox.Show(RootForm.m_LangList.GetString("Form_Command_SaveNG"), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (!Save_Throat())
                {
                    this.Cursor = Cursors.Default;
                    MessageBox.Show(RootForm.m_LangList.GetString("Form_Command_SaveNG"), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            // Flag 3 saves the General rows shown on the End tab.
            if (m_bDivision[3])
            {
                if (!Save_End())
                {
                    this.Cursor = Cursors.Default;
                    MessageBox.Show(RootForm.m_LangList.GetString("Form_Command_SaveNG"), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            if (m_bDivision[4])
            {
                if (!Save_Oral())
                {
                    this.Cursor = Cursors.Default;
                    MessageBox.Show(RootForm.m_LangList.GetString("Form_Command_SaveNG"), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            // The cursor is restored before the success message, which stays open until dismissed.
            this.Cursor = Cursors.Default;
            MessageBox.Show(RootForm.m_LangList.GetString("Form_Command_SaveOK"),"", MessageBoxButtons.OK, MessageBoxIcon.Information);
            BacktoParent();
        }

        /// <summary>
        /// Makes the newly selected page current: its Tag goes into m_nSelectDivision, its boxes
        /// are refilled from its list and its selection is repainted. Each tab keeps its own
        /// selection, so returning to a tab highlights the row picked there earlier. Margins are
        /// not recomputed on a tab change.
        /// </summary>
        private void TabControl_Division_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            TabControl tc = sender as TabControl;
            TabPage page = tc.SelectedTab;
            m_nSelectDivision = Convert.ToInt32(page.Tag);
            // Refilling the boxes must not write back through the tab's selected row.
            m_bUseUpDown = true;
            ShowDescription(m_nSelectDivision);
            m_bUseUpDown = false;
            ChangeColor();
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Shared MouseEnter handler for the seven toolbar buttons; the form's cursor becomes a
        /// hand while the pointer is over one.
        /// </summary>
        private void Button_Back_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }
        /// <summary>
        /// Shared MouseLeave handler for the same buttons; it puts back the default cursor.
        /// </summary>
        private void Button_Back_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Owner-draw handler for the tab strip, whose DrawMode is OwnerDrawFixed. It fills the
        /// whole control with the dark background, writes every tab caption centred in light blue,
        /// then repaints the tab at e.Index with a fresh background and a white caption. New
        /// brushes, a StringFormat and a font are created on each call.
        /// </summary>
        private void TabControl_Division_DrawItem(object sender, DrawItemEventArgs e)
        {
            Rectangle rRect = TabControl_Division.ClientRectangle;
            StringFormat sf = new StringFormat();
            sf.LineAlignment = StringAlignment.Center;
            sf.Alignment = StringAlignment.Center;
            SolidBrush br_BackColor = new SolidBrush(Color.FromArgb(24, 32, 43));
            SolidBrush br_NormalItemColor = new SolidBrush(Color.FromArgb(99, 207, 243));
            SolidBrush br_SelectItemColor = new SolidBrush(Color.FromArgb(255, 255, 255));
            Font font_Tab = new Font("微軟正黑", 12);
            e.Graphics.FillRectangle(br_BackColor, new Rectangle(0, 0, TabControl_Division.Width, TabControl_Division.Height));
            // GetTabRect gives the header rectangle of tab i. Filling it first clears any earlier
            // caption before the text is drawn.
            for (int i = 0; i < TabControl_Division.TabPages.Count; ++i)
            {
                Rectangle r = TabControl_Division.GetTabRect(i);
                e.Graphics.FillRectangle(br_BackColor, r);
                e.Graphics.DrawString(TabControl_Division.TabPages[i].Text, font_Tab, br_NormalItemColor, r, sf);
            }
            // The tab this event is for is drawn last, so its white caption sits over the
            // light-blue one drawn in the loop.
            Rectangle r2 = TabControl_Division.GetTabRect(e.Index);
            e.Graphics.FillRectangle(br_BackColor, r2);
            e.Graphics.DrawString(TabControl_Division.TabPages[e.Index].Text, font_Tab, br_SelectItemColor, r2, sf);
        }
        
    }
}
