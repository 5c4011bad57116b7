/*
 * Builds the doctor's diagnosis screen for one record: SetParams stores the member, record,
 * division and doctor ids, and ConstructUI then loads that record's ImageRecord rows and turns
 * them into a strip of clickable thumbnails. Each image that loads adds one entry to a set of
 * parallel lists (rows, images, ids, check flags, per-image results), so the thumbnail Tag, the
 * list position and the result slot all share one index. The first loaded image becomes the
 * working image, and half-size Emgu CV copies of it feed the fine-tune and drawing tools.
 * InitialUI runs in the constructor and sets which image tools are visible, tinted or disabled.
 */
#region Using

using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.Collections.Generic;

using System.Data;
using System.Drawing.Printing;

using System.Data.SqlClient;

using EllaFen.Utility;
using EllaFen.FileMgr;
using Ellafen_ImgProc;
using System.Drawing.Imaging;
using Emgu.CV.Structure;

using Emgu.CV.CvEnum;
using Emgu.CV;
using Emgu.Util;
#endregion

namespace EllaFen
{
    public partial class DoctorDiagnosisForm : Form
    {
        #region Class Members

        /// <summary>
        /// Division and sub-division passed in through SetParams; they are only stored in the code
        /// shown here.
        /// </summary>
        private string m_strSelectDivision = "";
        private string m_strSubSelectDDivision = "";

        /// <summary>
        /// References to the companion forms, supplied by SetFormToUse; they stay null until that
        /// call.
        /// </summary>
        private DoctorForm m_ParentForm = null;
        private DiagnosisSumForm m_DiagnosisSumForm = null;
        private ImageCompareForm m_ImageCmpForm = null;
        private HintForm m_HintForm = null;

        /// <summary>
        /// All three ids start at -1 until SetParams sets them; the record id feeds the ImageRecord
        /// query and the member id is passed to mImgFileManager.GetImage.
        /// </summary>
        private int m_nDoctorID = -1;
        private int m_nMemebrID = -1;
        private int m_nRecordID = -1;

        /// <summary>
        /// Rows returned for the current record, in flow_id descending order; it holds every row,
        /// including those whose image file fails to load.
        /// </summary>
        private List<Hashtable> m_ImgData;
        
        /// <summary>
        /// Only the rows whose image loaded, in thumbnail order; m_IndexList maps each thumbnail
        /// position back to its row number in m_ImgData.
        /// </summary>
        private List<Hashtable> m_ImgInfoList = new List<Hashtable>();
        private List<int> m_IndexList = new List<int>();

        /// <summary>
        /// Per thumbnail: the row's image_id, and whether the image still needs a check (true when
        /// its locate value does not pass IsRealString).
        /// </summary>
        private List<int> m_ImgIndexList = new List<int>();
        private List<bool> m_NeedToCheckList = new List<bool>();

        /// <summary>
        /// Loaded images and the controls built for them, appended together so index n in each list
        /// belongs to the thumbnail tagged "n".
        /// </summary>
        private List<Image> m_ImgList = new List<Image>();
        private List<Panel> m_ImgPanelList = new List<Panel>();
        private List<PictureBox> m_ImgPictureBoxList = new List<PictureBox>();
        private List<PictureBox> m_ShortImgPictureBoxList = new List<PictureBox>();

        /// <summary>
        /// Thumbnail width in pixels, set from the strip height each time the strip is built.
        /// </summary>
        private int m_nShowShortImgWidth;
        private int m_nNowSelectIndex;

        /// <summary>
        /// Display options: whether image info is shown, and the current display colour name.
        /// </summary>
        private bool m_bShowImgInfo = true;
        private string m_strShowColor = "white";

        /// <summary>
        /// Text lists and check boxes for the three diagnosis categories (reject, normal,
        /// abnormal), matching the three tab pages.
        /// </summary>
        private List<string> m_RejectStringList = new List<string>();
        private List<string> m_NormalStringList = new List<string>();
        private List<string> m_AbNormalStringList = new List<string>();

        private List<CheckBox> m_RejectCheckBoxList = new List<CheckBox>();
        private List<CheckBox> m_NormalCheckBoxList = new List<CheckBox>();
        private List<CheckBox> m_AbNormalCheckBoxList = new List<CheckBox>();

        /// <summary>
        /// Per-image diagnosis results: one bool list per category plus a score and a memo, each
        /// added as empty, 0 or "" for every loaded image.
        /// </summary>
        private List<List<bool>> m_RltNormalList = new List<List<bool>>();
        private List<List<bool>> m_RltAbNormalList = new List<List<bool>>();
        private List<List<bool>> m_RltRejectList = new List<List<bool>>();

        private List<int> m_RltScoreList = new List<int>();
        private List<string> m_RltMemoList = new List<string>();

        /// <summary>
        /// Shared database helper for the form; LoadImgData uses its own separate instance instead.
        /// </summary>
        private mSQLiteControl m_SQL = new mSQLiteControl();
        /// <summary>
        /// Summary diagnosis text, reset to empty by SetParams.
        /// </summary>
        private string m_strSumDignosis = "";

        private bool m_bImgFineTuneEnable;
        private bool m_bImgInvert;

        /// <summary>
        /// Working images for the tools: ImgFineTune and ImgDraw start as the same half-size
        /// object, and ImgSave is a full-size copy of the source bitmap.
        /// </summary>
        private Image<Bgr, Byte> ImgFineTune;
        private Image<Bgr, Byte> ImgDraw;
        private Image<Bgr, Byte> ImgOut;
        private Image<Bgr, Byte> ImgSave;

        /// <summary>
        /// Placement and zoom state linking image pixels to picture-box pixels.
        /// </summary>
        private Point m_PositionImg;
        private Size m_SizeImg;
        private Point m_PositionPic;
        private Size m_SizePic;
        private float m_ZoomRatio;

        /// <summary>
        /// Tool mode flags; InitialUI and ConstructUI both reset the drawing modes to false.
        /// </summary>
        private bool m_bZoom;
        private bool m_bDrawLine;
        private bool m_bDoDraw;
        private bool m_bDrawCircle;
        private bool m_bDrawRect;
        private bool m_bAddText;
        private bool m_bHandDraw;

        /// <summary>
        /// The full-size bitmap now being worked on; set to the first loaded image when the strip
        /// is built.
        /// </summary>
        private Bitmap currentImg;
        /// <summary>
        /// Set back to false whenever the strip is rebuilt with a new first image.
        /// </summary>
        private bool bImgEdit;
        private int SelectImgID;
        private int iResetCursor;
        private int SN;
        private int iRotationMode;

        /// <summary>
        /// Drawing state: m_CurrentImgSize holds the half-size working image's dimensions, and
        /// ItemList and HandDrawPt hold the shapes and free-hand points being drawn.
        /// </summary>
        private Rectangle m_ZoomRectImg = default(Rectangle);
        private Utilities Utilities = new Utilities();
        private Size m_CurrentImgSize = default(Size);
        private Point m_ItemStartPos = default(Point);
        private Point m_ItemEndPos = default(Point);
        private MCvScalar CurrentItemColor = default(MCvScalar);
        /// <summary>
        /// Starts at (-1, -1), and selectItemIdx starts at -1.
        /// </summary>
        private Point prePt = new Point(-1, -1);
        private int selectItemIdx = -1;
        /// <summary>
        /// Default line thickness and font size for drawn items.
        /// </summary>
        private int itemThinckness = 2;
        private int FontSize = 25;
        private List<Point> HandDrawPt = new List<Point>();
        private List<ObjectItems> ItemList = new List<ObjectItems>();

        #endregion

        #region Controls

        private System.Windows.Forms.Panel Panel_Top;
        private System.Windows.Forms.Button Button_Save;
        private System.Windows.Forms.Panel Panel_Seperate1;
        private System.Windows.Forms.Button Button_Back;
        private System.Windows.Forms.Panel Panel_Right;
        private System.Windows.Forms.FlowLayoutPanel FlowLayoutPanel_ImgList;
        private System.Windows.Forms.Panel Panel_Seperate2;
        private System.Windows.Forms.PictureBox PictureBox_Img;
        private System.Windows.Forms.ToolTip ToolTip_Hint;
        private System.Windows.Forms.Panel Panel_Memo;
        private System.Windows.Forms.TextBox TextBox_Memo;
        private System.Windows.Forms.TabControl TabControl_Diagnosis;
        private System.Windows.Forms.TabPage TabPage_Reject;
        private System.Windows.Forms.Panel Panel_Reject;
        private System.Windows.Forms.Label Label_Score;
        private System.Windows.Forms.Panel Panel_Score;
        private System.Windows.Forms.Button Button_Score5;
        private System.Windows.Forms.Button Button_Score4;
        private System.Windows.Forms.Button Button_Score3;
        private System.Windows.Forms.Button Button_Score2;
        private System.Windows.Forms.Button Button_Score1;
        private System.Windows.Forms.Panel panel37;
        private System.Windows.Forms.TabPage TabPage_Normal;
        private System.Windows.Forms.TabPage TabPage_AbsNormal;
        private System.Windows.Forms.Panel Panel_Normal;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel Panel_AbNormal;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button Button_ChangeColor;
        private System.Windows.Forms.Button Button_Info;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Label Label_Memo;
        private System.Windows.Forms.PictureBox picture_ZoomIn;
        private System.Windows.Forms.Button btn_Reset;
        private System.Windows.Forms.Button btn_ImgFineTune;
        private System.Windows.Forms.Button btn_Invert;
        private System.Windows.Forms.Button btn_ZoomIn;
        private System.Windows.Forms.TrackBar trackBar_Brightness;
        private System.Windows.Forms.TrackBar trackBar_Contrast;
        private System.Windows.Forms.TrackBar trackBar_Saturation;
        private System.Windows.Forms.TrackBar trackBar_Exposure;
        private System.Windows.Forms.TrackBar trackBar_TuningR;
        private System.Windows.Forms.TrackBar trackBar_TuningG;
        private System.Windows.Forms.TrackBar trackBar_TuningB;
        private System.Windows.Forms.Label label_Brightness;
        private System.Windows.Forms.Label label_Contrast;
        private System.Windows.Forms.Label label_Saturation;
        private System.Windows.Forms.Label label_Exposure;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel panel_ImgFineTune;
        private System.Windows.Forms.Button btn_HandDraw;
        private System.Windows.Forms.Button btn_DrawLine;
        private System.Windows.Forms.Button btn_AddText;
        private System.Windows.Forms.Button btn_DrawCircle;
        private System.Windows.Forms.Button btn_DrawRect;
        private System.Windows.Forms.Button btn_RemoveItem;
        private System.Windows.Forms.Button btn_ItemColor;
        private System.Windows.Forms.TextBox textBox_Pic;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.Button btn_SaveImg;
        private System.Windows.Forms.TrackBar trackBar_Zoom;
        private System.Windows.Forms.Button btn_CompareImg;
        private System.Windows.Forms.Button btn_ImgRotation;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.Panel panel18;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.Panel panel15;

        #endregion
        
        /// <summary>
        /// Image-processing helper instance owned by this form.
        /// </summary>
        ImgProc m_Proc = new ImgProc();

        #region constructors
        public DoctorDiagnosisForm()
        {
            // The designer controls must exist before InitialUI reads and changes them.
            InitializeComponent();
            InitialUI();
        }

        /// <summary>
        /// Stores the parent, summary and compare forms so this form can reach them later; call it
        /// before anything that uses those references.
        /// </summary>
        public void SetFormToUse(DoctorForm _ParentForm, DiagnosisSumForm _DiagnosisSumForm, ImageCompareForm _ImgCompareForm)
        {
            m_ParentForm = _ParentForm;
            m_DiagnosisSumForm = _DiagnosisSumForm;
            m_ImageCmpForm = _ImgCompareForm;
        }

        /// <summary>
        /// Must run before ConstructUI. The record id selects the rows and the member id locates
        /// the image files. The record starts with no summary.
        /// </summary>
        public void SetParams(int nMemebrID, int nRecordID, string strSelectDivision, string strSubDivision, int nDoctorID)
        {
            m_nMemebrID = nMemebrID;
            m_nRecordID = nRecordID;
            m_strSumDignosis = "";
            m_strSelectDivision = strSelectDivision;
            m_strSubSelectDDivision = strSubDivision;
            m_nDoctorID = nDoctorID;
        }

        /// <summary>
        /// Sets the starting state of the image toolbar: every tool is first shown, tinted for two
        /// product names, and then the fine-tune panel, zoom controls and text box are hidden
        /// again.
        /// </summary>
        private void InitialUI()
        {            
            // Shows every tool control up front, so the product check below only has to tint or
            // disable them.
            btn_AddText.Show();
            btn_DrawCircle.Show();
            btn_DrawLine.Show();
            btn_DrawRect.Show();
            btn_HandDraw.Show();
            btn_ImgFineTune.Show();
            btn_Invert.Show();
            btn_ItemColor.Show();
            btn_RemoveItem.Show();
            btn_Reset.Show();
            btn_SaveImg.Show();
            btn_ZoomIn.Show();
            panel_ImgFineTune.Show();

            // Only the product names Free_SB1 and SB1 get the gray-blue tint, the alternate button
            // images and the disabled fine-tune panel, zoom picture, zoom track bar and text box;
            // for any other name those controls keep their designer settings.
            if (RootForm.m_strProductName == "Free_SB1" || RootForm.m_strProductName == "SB1")
            {
                #region Image Tool Buttons Color Init

                btn_ZoomIn.BackColor = RootForm.Ellafen_GrayBlue;
                btn_ImgFineTune.BackColor = RootForm.Ellafen_GrayBlue;
                panel_ImgFineTune.Enabled = false;
                panel_ImgFineTune.BackColor = RootForm.Ellafen_GrayBlue;
                btn_HandDraw.BackColor = RootForm.Ellafen_GrayBlue;
                btn_Invert.BackColor = RootForm.Ellafen_GrayBlue;
                btn_DrawLine.BackColor = RootForm.Ellafen_GrayBlue;
                btn_DrawCircle.BackColor = RootForm.Ellafen_GrayBlue;
                btn_DrawRect.BackColor = RootForm.Ellafen_GrayBlue;
                btn_RemoveItem.BackColor = RootForm.Ellafen_GrayBlue;
                btn_Reset.BackColor = RootForm.Ellafen_GrayBlue;

                btn_SaveImg.BackgroundImage = UseImage.SaveImage2;
                btn_CompareImg.BackgroundImage = UseImage.Compare3;

                panel_ImgFineTune.Enabled = false;

                picture_ZoomIn.Enabled = false;
                trackBar_Zoom.Enabled = false;
                textBox_Pic.Enabled = false;

                btn_AddText.BackColor = RootForm.Ellafen_GrayBlue;

                btn_ImgRotation.BackgroundImage = UseImage.Rotation4;

                btn_ItemColor.BackColor = RootForm.Ellafen_GrayBlue;

                #endregion
            }
            

            // The fine-tune panel starts hidden for every product, even though the flag below
            // marks fine-tune as enabled.
            panel_ImgFineTune.Hide();
            m_bImgFineTuneEnable = true;
            m_bZoom = false;

            
            // Moves the drawing tool buttons to the left edge of their container.
            btn_HandDraw.Left = 0;
            btn_DrawLine.Left = 0;
            btn_AddText.Left = 0;
            btn_DrawCircle.Left = 0;
            btn_DrawRect.Left = 0;
            btn_RemoveItem.Left = 0;
            btn_ItemColor.Left = 0;
            btn_Reset.Left = 0;
            
          
            // The zoom preview, zoom slider and text-entry box stay hidden until their tools are
            // used, and all drawing modes start off.
            picture_ZoomIn.Hide();
            trackBar_Zoom.Hide();
            m_bDrawRect = false;
            m_bDrawLine = false;
            m_bDrawCircle = false;
            m_bHandDraw = false;
            m_bAddText = false;
            
            textBox_Pic.Hide();
        }

        /// <summary>
        /// Reloads every caption and tooltip from RootForm.m_LangList by key; call it again after
        /// the language changes to refresh the text.
        /// </summary>
        public void ChangeUILanguage()
        {
            // Form title, score label, tab captions and memo label.
            this.Text = RootForm.m_LangList.GetString("Form_Diagnosis_Title");
            Label_Score.Text = RootForm.m_LangList.GetString("Form_Diagnosis_Label_Score");
            TabPage_Reject.Text = RootForm.m_LangList.GetString("Form_Diagnosis_TabPage_Reject");
            TabPage_Normal.Text = RootForm.m_LangList.GetString("Form_Diagnosis_TabPage_Normal");
            TabPage_AbsNormal.Text = RootForm.m_LangList.GetString("Form_Diagnosis_TabPage_AbsNormal");
            Label_Memo.Text = RootForm.m_LangList.GetString("Form_Diagnosis_Label_Memo");

            // Tooltips for the navigation and image tool buttons.
            ToolTip_Hint.SetToolTip(this.Button_Back, RootForm.m_LangList.GetString("String_BackUI"));
            ToolTip_Hint.SetToolTip(this.Button_Save, RootForm.m_LangList.GetString("Form_Diagnosis_Button_Save"));
            ToolTip_Hint.SetToolTip(this.Button_Info, RootForm.m_LangList.GetString("Form_ImgReview_Button_Info"));
            ToolTip_Hint.SetToolTip(this.Button_ChangeColor, RootForm.m_LangList.GetString("Form_ImgReview_Button_ChangeColor"));
            ToolTip_Hint.SetToolTip(this.btn_ImgRotation, RootForm.m_LangList.GetString("Form_DoctorDiagnosis_btn_rotation"));
            ToolTip_Hint.SetToolTip(this.btn_CompareImg, RootForm.m_LangList.GetString("Form_DoctorDiagnosis_btn_compare"));
            ToolTip_Hint.SetToolTip(this.btn_SaveImg, RootForm.m_LangList.GetString("Form_DoctorDiagnosis_btn_SaveImg"));
            ToolTip_Hint.SetToolTip(this.btn_ZoomIn, RootForm.m_LangList.GetString("Form_DoctorDiagnosis_btn_ZoomIn"));
            ToolTip_Hint.SetToolTip(this.btn_ImgFineTune, RootForm.m_LangList.GetString("Form_DoctorDiagnosis_btn_ImgFineTune"));

            // Labels for the fine-tune sliders.
            label_Brightness.Text = RootForm.m_LangList.GetString("Form_DoctorDiagnosis_slide_Brightness");
            label_Contrast.Text = RootForm.m_LangList.GetString("Form_DoctorDiagnosis_slide_Contrast");
            label_Exposure.Text = RootForm.m_LangList.GetString("Form_DoctorDiagnosis_slide_Exposure");
            label_Saturation.Text = RootForm.m_LangList.GetString("Form_DoctorDiagnosis_slide_Saturation");

            ToolTip_Hint.SetToolTip(this.btn_AddText, RootForm.m_LangList.GetString("Form_DoctorDiagnosis_btn_Text"));
            ToolTip_Hint.SetToolTip(this.btn_DrawCircle, RootForm.m_LangList.GetString("Form_DoctorDiagnosis_btn_Circle"));
            ToolTip_Hint.SetToolTip(this.btn_DrawLine, RootForm.m_LangList.GetString("Form_DoctorDiagnosis_btn_Line"));
            ToolTip_Hint.SetToolTip(this.btn_DrawRect, RootForm.m_LangList.GetString("Form_DoctorDiagnosis_btn_Rect"));
            ToolTip_Hint.SetToolTip(this.btn_HandDraw, RootForm.m_LangList.GetString("Form_DoctorDiagnosis_btn_HandDrawLine"));
            ToolTip_Hint.SetToolTip(this.btn_Invert, RootForm.m_LangList.GetString("Form_DoctorDiagnosis_btn_Inverse"));
            ToolTip_Hint.SetToolTip(this.btn_ItemColor, RootForm.m_LangList.GetString("Form_DoctorDiagnosis_btn_Color"));
            ToolTip_Hint.SetToolTip(this.btn_RemoveItem, RootForm.m_LangList.GetString("Form_DoctorDiagnosis_btn_RemoveItem"));
            ToolTip_Hint.SetToolTip(this.btn_Reset, RootForm.m_LangList.GetString("Form_DoctorDiagnosis_btn_Reset"));
        }

        #endregion

        #region Local Methods

        /// <summary>
        /// Entry point after SetParams: the rows must be loaded before the thumbnails are built
        /// from them, and the thumbnails must exist before the data and the selected image are
        /// pushed to the UI.
        /// </summary>
        public void ConstructUI()
        {
            LoadImgData();
            ConstructUIbyImgData();
            ConstructUIbyDivision();
            UpdateDataToUI();
            UpdateImageByClick();

            // After the UI is rebuilt, the fine-tune controls are reset and every zoom and drawing
            // mode is cleared, so no tool stays active from the previous record.
            reset_ImgFineTuneUI();
            m_bZoom = false;
            m_bDoDraw = false;
            m_bDrawCircle = false;
            m_bAddText = false;
            m_bDrawLine = false;
            m_bDrawRect = false;
            m_bHandDraw = false;

        }

        /// <summary>
        /// Replaces m_ImgData with the ImageRecord rows of m_nRecordID. Rows come back highest
        /// flow_id first, so thumbnail 0 is the row with the largest flow_id.
        /// </summary>
        private void LoadImgData()
        {
            string strSQL;            
            Hashtable hTableTemp = new Hashtable();

            // A fresh mSQLiteControl is used for this query rather than the shared m_SQL field.
            mSQLiteControl ImgDataSQL = new mSQLiteControl();

            // The record id is bound as the @record_id parameter and not concatenated into the SQL
            // text.
            strSQL = "SELECT * FROM ImageRecord WHERE record_id=@record_id ORDER BY flow_id DESC";
            hTableTemp.Clear();
            // The id is passed as its decimal string, for example record 42 becomes "42".
            hTableTemp.Add("@record_id", m_nRecordID.ToString());

            // Any previous row list is emptied and dropped before the new result is assigned.
            if (m_ImgData != null)
            {
                m_ImgData.Clear();
                m_ImgData = null;
            }
            // A null or empty result is treated by ConstructUIbyImgData as "no images" and leaves
            // the strip empty.
            m_ImgData = ImgDataSQL.GetData(strSQL, hTableTemp);

        }

        /// <summary>
        /// Builds one thumbnail panel per row whose image file loads, and appends matching entries
        /// to every per-image list. A row whose image is null is skipped entirely, so thumbnail
        /// positions can fall behind row numbers. It then makes the first loaded image the working
        /// image.
        /// </summary>
        private void ConstructUIbyImgData()
        {
            Image imgTemp;

            // Runs before the loop because the per-image lists below are only appended to; they
            // stay aligned with thumbnail tags only if they start empty.
            ClearUIData();

            // The strip is cleared before the early return, so a record with no rows shows an
            // empty strip.
            FlowLayoutPanel_ImgList.Controls.Clear();
            if (m_ImgData == null || m_ImgData.Count <= 0)
            {
                return;
            }
            // Panels keep a 4:3 shape from the strip height using integer division: a 144-pixel
            // strip gives height 120 and width (120 / 3) * 4 = 160; a 125-pixel strip gives 101
            // and (101 / 3) * 4 = 132.
            int nPnHeight = FlowLayoutPanel_ImgList.Height - 24;
            int nPnWidth = (nPnHeight / 3) * 4;

            m_nShowShortImgWidth = nPnWidth;

            // nIndextemp counts only loaded images; i counts rows.
            int nIndextemp = 0;
            // Reassigned for each loaded row before it is used, so its starting value has no
            // effect.
            bool bNeedtoCheckTemp = true;
           
           

            for (int i = 0; i < m_ImgData.Count; i++)
            {
               
                // Image files are looked up by member id and the row's stored path.
                imgTemp = mImgFileManager.GetImage(m_nMemebrID.ToString(), m_ImgData[i]["path"].ToString());


                // Rows whose file does not load are skipped. With rows 0, 1 and 2 where row 1
                // fails, the thumbnails are tagged "0" and "1" and m_IndexList becomes [0, 2].
                if (imgTemp != null)
                {
                    // A row whose locate value passes IsRealString is marked as not needing a
                    // check; any other value marks it as needing one.
                    if (Utility.mUtilityManager.IsRealString(m_ImgData[i]["locate"].ToString()))
                    {
                        bNeedtoCheckTemp = false;
                    }
                    else
                    {
                        bNeedtoCheckTemp = true;
                    }

                    //小影像掛上Size封包
                    Panel pn = new Panel();
                    // Both the panel and its picture box carry the thumbnail position as a string
                    // Tag, which PanelSmallImage_Click receives through its sender.
                    pn.Height = nPnHeight;
                    pn.Width = nPnWidth;
                    pn.Padding = new Padding(2);
                    pn.Tag = nIndextemp.ToString();

                    PictureBox pbImg = new PictureBox();
                    pbImg.Dock = DockStyle.Fill;
                    pbImg.SizeMode = PictureBoxSizeMode.Zoom;
                    pbImg.Image = imgTemp;
                    pbImg.Tag = nIndextemp.ToString();
                    // Every thumbnail shares one click handler; the Tag tells it which image was
                    // clicked.
                    pbImg.Click += new EventHandler(PanelSmallImage_Click);


                    pn.Controls.Add(pbImg);


                    // Converts the loaded image to a BGR Emgu CV image and a half-size copy.
                    // ImgSave is reassigned for every thumbnail, so after the loop it holds the
                    // last loaded image until the block below sets it to the first.
                    Bitmap SourceImgTmp = (Bitmap)imgTemp;

                    Image<Bgr, Byte> image_Source = new Image<Bgr, Byte>((Bitmap)SourceImgTmp);
                     ImgSave = new Emgu.CV.Image<Emgu.CV.Structure.Bgr, byte>((Bitmap)SourceImgTmp);

                    // Size of the source image in pixels, read through CvInvoke.
                    System.Drawing.Size sSrcSize = CvInvoke.cvGetSize(image_Source);

                    Image<Bgr, Byte> image_ImgTmp = new Image<Bgr, Byte>(sSrcSize.Width, sSrcSize.Height);
                    image_ImgTmp = image_Source.Resize(0.5, Inter.Linear);

                    #region 隱藏於中區檢查版

                    // A small black marker is placed near the thumbnail's lower-right corner, for
                    // example at (130, 95) in a 160 by 120 panel.
                    PictureBox pbImg_OnSource = new PictureBox();                    
                    pbImg_OnSource.BackColor = System.Drawing.Color.Black;
                    pbImg_OnSource.Width = 15;
                    pbImg_OnSource.Height = 15;
                    pbImg_OnSource.Location = new Point(nPnWidth - 30, nPnHeight - 25);
                    pbImg_OnSource.SizeMode = PictureBoxSizeMode.Zoom;
                    pbImg_OnSource.Dock = DockStyle.None;

                    pbImg.Controls.Add(pbImg_OnSource);

                    // The marker is then cleared and shrunk to 1 by 1 pixel, so it is effectively
                    // invisible; it is still kept in m_ShortImgPictureBoxList at this thumbnail's
                    // index.
                    pbImg_OnSource.Image = null;
                    pbImg_OnSource.Width = 1;
                    pbImg_OnSource.Height = 1;
                    #endregion


                    // Panels are added to the flow panel in row order, which is flow_id
                    // descending.
                    FlowLayoutPanel_ImgList.Controls.Add(pn);
                    
                    // Incremented only for loaded images, so tags stay consecutive from 0.
                    nIndextemp++;


                    // These three control lists are appended in the same step, so entry n in each
                    // belongs to thumbnail "n".
                    m_ImgPanelList.Add(pn);
                    m_ImgPictureBoxList.Add(pbImg);
                    m_ShortImgPictureBoxList.Add(pbImg_OnSource);


                    // Row, image, image id, row number and check flag are appended in the same
                    // order as the controls above.
                    m_ImgInfoList.Add(m_ImgData[i]);
                    m_ImgList.Add(imgTemp);
                    // image_id is converted with Convert.ToInt32, which throws if the stored value
                    // cannot be read as an integer.
                    m_ImgIndexList.Add(Convert.ToInt32(m_ImgData[i]["image_id"]));
                    m_IndexList.Add(i);
                    m_NeedToCheckList.Add(bNeedtoCheckTemp);

                    // Empty result slots for the new image: no category ticks, score 0 and an
                    // empty memo.
                    m_RltNormalList.Add(new List<bool>());
                    m_RltAbNormalList.Add(new List<bool>());
                    m_RltRejectList.Add(new List<bool>());
                    m_RltScoreList.Add(0);
                    m_RltMemoList.Add("");


                    
                }
            }

            // Skipped when no image loaded, which leaves currentImg and the working images as they
            // were.
            if (m_ImgList.Count > 0)
            {
                // The first loaded image (highest flow_id) becomes the current image.
                currentImg = (Bitmap)m_ImgList[0];

                Image<Bgr, Byte> image_Source = new Emgu.CV.Image<Emgu.CV.Structure.Bgr, byte>(currentImg);
                // ImgSave is reset to a full-size copy of the first image.
                ImgSave = new Emgu.CV.Image<Emgu.CV.Structure.Bgr, byte>(currentImg);

                System.Drawing.Size sSrcSize1 = CvInvoke.cvGetSize(image_Source);
                Image<Bgr, Byte> image_ImgTmp = new Image<Bgr, Byte>(sSrcSize1.Width, sSrcSize1.Height);

                // The working image is half the source in each dimension, using linear
                // interpolation: a 1920 by 1080 source becomes 960 by 540.
                image_ImgTmp = image_Source.Resize(0.5, Inter.Linear);

                // ImgDraw is assigned the same object as ImgFineTune, not a copy, so changes made
                // through one are seen through the other.
                ImgFineTune = image_ImgTmp;
                ImgDraw = ImgFineTune;

                // The fine-tune parameters are set from the half-size image, passed as its native
                // image pointer.
                InitImgFineTuneParam((IntPtr)image_ImgTmp);
                // m_CurrentImgSize records the half-size dimensions, 960 by 540 in the example
                // above.
                m_CurrentImgSize.Width = image_ImgTmp.Width;
                m_CurrentImgSize.Height = image_ImgTmp.Height;

                // A freshly chosen first image starts with no edits.
                bImgEdit = false;
            }

        }

       

        /// <summary>
        /// Rebuilds the thumbnail strip and the per-image lists from the rows already in m_ImgData,
        /// without querying the database again, and re-selects the first loaded image as the
        /// working image. It calls ClearSmallPanel where ConstructUIbyImgData calls ClearUIData.
        /// </summary>
        private void UpdateImgData()
        {
            Image imgTemp;
            
            // The per-image lists below are only appended to, so they stay aligned with the new
            // thumbnail tags only if they are empty when the loop starts.
            ClearSmallPanel();

            FlowLayoutPanel_ImgList.Controls.Clear();
            // A null or empty row list leaves the strip cleared and the working image unchanged.
            if (m_ImgData == null || m_ImgData.Count <= 0)
            {
                return;
            }
            // Same 4:3 sizing from the strip height as in ConstructUIbyImgData.
            int nPnHeight = FlowLayoutPanel_ImgList.Height - 24;
            int nPnWidth = (nPnHeight / 3) * 4;

            m_nShowShortImgWidth = nPnWidth;

            int nIndextemp = 0;
            bool bNeedtoCheckTemp = true;
            
            // Thumbnail tags are counted only for images that load, so tags stay consecutive from
            // 0 while m_IndexList keeps each image's row number.
            for (int i = 0; i < m_ImgData.Count; i++)
            {
               
                // The image file is reloaded from the member id and stored path on every rebuild.
                imgTemp = mImgFileManager.GetImage(m_nMemebrID.ToString(), m_ImgData[i]["path"].ToString());


                // As before, a row whose locate value passes IsRealString is marked as not needing
                // a check.
                if (imgTemp != null)
                {
                    if (Utility.mUtilityManager.IsRealString(m_ImgData[i]["locate"].ToString()))
                    {
                        bNeedtoCheckTemp = false;
                    }
                    else
                    {
                        bNeedtoCheckTemp = true;
                    }

                    //小影像掛上Size封包
                    Panel pn = new Panel();
                    // The panel and picture box get the thumbnail position as a string Tag for
                    // PanelSmallImage_Click.
                    pn.Height = nPnHeight;
                    pn.Width = nPnWidth;
                    pn.Padding = new Padding(2);
                    pn.Tag = nIndextemp.ToString();

                    PictureBox pbImg = new PictureBox();
                    pbImg.Dock = DockStyle.Fill;
                    pbImg.SizeMode = PictureBoxSizeMode.Zoom;
                    pbImg.Image = imgTemp;
                    pbImg.Tag = nIndextemp.ToString();
                    pbImg.Click += new EventHandler(PanelSmallImage_Click);

                    pn.Controls.Add(pbImg);

                    // ImgSave is overwritten for each image here, then reset to the first image
                    // after the loop.
                    Bitmap SourceImgTmp = (Bitmap)imgTemp;                    
                    
                    Image<Bgr, Byte> image_Source = new Image<Bgr, Byte>((Bitmap)SourceImgTmp);
                    ImgSave = new Emgu.CV.Image<Emgu.CV.Structure.Bgr, byte>((Bitmap)SourceImgTmp);
                    System.Drawing.Size sSrcSize = CvInvoke.cvGetSize(image_Source);

                    Image<Bgr, Byte> image_ImgTmp = new Image<Bgr, Byte>(sSrcSize.Width, sSrcSize.Height);
                    image_ImgTmp = image_Source.Resize(0.5, Inter.Linear);

                    #region 隱藏於中區檢查版

                    // Corner marker placed relative to the panel size.
                    PictureBox pbImg_OnSource = new PictureBox();
                    
                    pbImg_OnSource.BackColor = System.Drawing.Color.Black;
                    pbImg_OnSource.Width = 15;
                    pbImg_OnSource.Height = 15;
                    pbImg_OnSource.Location = new Point(nPnWidth - 30, nPnHeight - 25);
                    pbImg_OnSource.SizeMode = PictureBoxSizeMode.Zoom;
                    pbImg_OnSource.Dock = DockStyle.None;
                    pbImg.Controls.Add(pbImg_OnSource);


                    // Cleared and shrunk to 1 by 1 pixel, but still stored in
                    // m_ShortImgPictureBoxList.
                    pbImg_OnSource.Image = null;
                    pbImg_OnSource.Width = 1;
                    pbImg_OnSource.Height = 1;
                    #endregion



                    // Added to the strip in row order; nIndextemp advances only for images that
                    // loaded.
                    FlowLayoutPanel_ImgList.Controls.Add(pn);
                    nIndextemp++;

                    // Controls, rows, images, ids, row numbers and check flags are appended in
                    // lockstep.
                    m_ImgPanelList.Add(pn);
                    m_ImgPictureBoxList.Add(pbImg);
                    m_ShortImgPictureBoxList.Add(pbImg_OnSource);

                    m_ImgInfoList.Add(m_ImgData[i]);
                    m_ImgList.Add(imgTemp);
                    m_ImgIndexList.Add(Convert.ToInt32(m_ImgData[i]["image_id"]));
                    m_IndexList.Add(i);
                    m_NeedToCheckList.Add(bNeedtoCheckTemp);

                    // Each rebuilt image gets fresh empty results, score 0 and an empty memo.
                    m_RltNormalList.Add(new List<bool>());
                    m_RltAbNormalList.Add(new List<bool>());
                    m_RltRejectList.Add(new List<bool>());
                    m_RltScoreList.Add(0);
                    m_RltMemoList.Add("");

                    
                    
                }
            }
            
            // When at least one image loaded, the first becomes currentImg again.
            if (m_ImgList.Count > 0)
            {
                // Full-size copy into ImgSave, then a half-size linear resize becomes the working
                // image.
                currentImg = (Bitmap)m_ImgList[0];
            
                Image<Bgr, Byte> image_Source = new Emgu.CV.Image<Emgu.CV.Structure.Bgr, byte>(currentImg);
                ImgSave = new Emgu.CV.Image<Emgu.CV.Structure.Bgr, byte>(currentImg);

                System.Drawing.Size sSrcSize1 = CvInvoke.cvGetSize(image_Source);
                Image<Bgr, Byte> image_ImgTmp = new Image<Bgr, Byte>(sSrcSize1.Width, sSrcSize1.Height);

                image_ImgTmp = image_Source.Resize(0.5, Inter.Linear);

                // ImgDraw and ImgFineTune refer to the same half-size image object.
                ImgFineTune = image_ImgTmp;
                ImgDraw = ImgFineTune;

                // Fine-tune parameters and m_CurrentImgSize follow the new half-size image.
                InitImgFineTuneParam((IntPtr)image_ImgTmp);
                m_CurrentImgSize.Width = image_ImgTmp.Width;
                m_CurrentImgSize.Height = image_ImgTmp.Height;

                // Edits are marked as cleared for the newly selected first image.
                bImgEdit = false;
            }

        }

        #endregion

        
    }
}
