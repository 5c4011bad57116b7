/*
 * Drives the patient screen: it keeps references to the other forms, the doctor and patient
 * identifiers and per-division record data, and it restyles and relabels its own controls. The
 * constructor runs InitializeComponent and then InitialUI, which captures the default profile
 * picture and applies list and color settings. SetDivision and SetParams only store values. The
 * division flags take effect only when ConstructUI next detaches or re-attaches the five division
 * tabs, which it does after ClearMemberUI has reset the patient panel. ChangeUILanguage pulls
 * every caption, tooltip and list column from RootForm.m_LangList and can run again whenever the
 * language changes, and with no patient loaded SetSearchUI turns the patient text boxes into
 * editable search fields.
 */
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
using System.Text;
using System.Data;
using System.Net.Http;

namespace EllaFen
{ 
    /// <summary>
    /// 메인 폼(하드웨어 연결, 촬영 조작, 영상 시점 설정)
    /// </summary>
	public partial class UserForm : Form
	{
        // 필요한 폼
        private RootForm m_ParentForm;              // 로그인 후 첫 메인 폼
        /// <summary>
        /// These form references, down to m_ImageCompareForm, stay null until SetFormToUse hands
        /// them in. This class does not create any of them, so each object is shared with whoever
        /// passed it.
        /// </summary>
        private UserSelectForm m_UserSelectForm;    // 1. 환자 선택 or 신규 등록
        private UserAddForm m_UserAddForm;          // 1_1. 환자 신규 등록
        private ImageAddForm m_ImageAddForm;        // 2_1. 영상 촬영(선택한 촬영 장비에서 진행)
        private ImageAddModeForm m_ImageAddModeForm;// 2. 영상 등록 모드 선택
        private HintForm m_HintForm;                // 사용자 피드백 폼
        private ImageReviewForm m_ImageReviewForm;  // 4. 진단 보기
        private UploadForm m_UploadForm;            // 업로드 폼
        private DoctorForm m_DoctorForm;            // 의사 폼
        private DoctorDiagnosisForm m_DoctorDiagnosisForm;      // 의사 폼
        private DiagnosisSumForm m_DiagnosisSumForm;
        private ImageCompareForm m_ImageCompareForm;

        // 진료 영역 선택
        private int m_nSelectDivision = -1;
        /// <summary>
        /// One flag per division, indexed 0 eye, 1 skin, 2 ear-nose-throat, 3 endoscopy and 4 oral,
        /// matching SetDivision's doc comment and the tab each index controls in ConstructUI. All
        /// five start false, so if ConstructUI runs before SetDivision it detaches every division
        /// tab.
        /// </summary>
        private bool[] m_bDivision = new bool[5];

        // ERP 식별자
        private int m_nDoctorID = -1; // 의사 식별자

        // 환자 정보
        private int m_nNowMemberID = -1;
        /// <summary>
        /// Untyped key/value store for the loaded patient. It starts null until something assigns
        /// it, so readers must allow for null.
        /// </summary>
        private Hashtable m_NowUserData;

        // 환자 프로필 이미지
        private System.Drawing.Image m_DefaultUserImg;
        private string m_ImgFileName = "User.profile.image";

        // 브라우징 영상 데이터
        private string m_strNowRecordDate_Eye;
        /// <summary>
        /// Each division keeps a pair: the record date as text and its numeric identifier. The
        /// string starts null and the int defaults to 0, unlike the -1 starting values used for the
        /// member, doctor and division fields.
        /// </summary>
        private int m_nNowRecordDateID_Eye;

        // 브라우징 영상 데이터
        private string m_strNowRecordDate_Skin;
        /// <summary>
        /// Same date-text and identifier pair, for the skin division.
        /// </summary>
        private int m_nNowRecordDateID_Skin;

        // 브라우징 영상 데이터
        private string m_strNowRecordDate_ENT;
        /// <summary>
        /// Same date-text and identifier pair, for the ear-nose-throat division.
        /// </summary>
        private int m_nNowRecordDateID_ENT;

        // 브라우징 영상 데이터
        private string m_strNowRecordDate_End;
        /// <summary>
        /// Same date-text and identifier pair, for the endoscopy division.
        /// </summary>
        private int m_nNowRecordDateID_End;

        // 브라우징 영상 데이터
        private string m_strNowRecordDate_Oral;
        /// <summary>
        /// Same date-text and identifier pair, for the oral division.
        /// </summary>
        private int m_nNowRecordDateID_Oral;

        // 기록 정보 목록
        private List<string> m_strMemberDateList_Eye = new List<string>();
        /// <summary>
        /// Each division has three record lists: date text, date identifier and report status. All
        /// are created empty with the object, so code can read Count or enumerate them without a
        /// null check.
        /// </summary>
        private List<int> m_nMemberDateIDList_Eye = new List<int>();
        private List<int> m_nReportStatusList_Eye = new List<int>();

        // 기록 정보 목록
        private List<string> m_strMemberDateList_Skin = new List<string>();
        /// <summary>
        /// Skin-division counterparts of the eye lists, also created empty.
        /// </summary>
        private List<int> m_nMemberDateIDList_Skin = new List<int>();
        private List<int> m_nReportStatusList_Skin =new List<int>();

        // 기록 정보 목록
        private List<string> m_strMemberDateList_ENT = new List<string>();
        /// <summary>
        /// Ear-nose-throat counterparts of the eye lists, also created empty.
        /// </summary>
        private List<int> m_nMemberDateIDList_ENT = new List<int>();
        private List<int> m_nReportStatusList_ENT = new List<int>();

        // 기록 정보 목록
        private List<string> m_strMemberDateList_End = new List<string>();
        /// <summary>
        /// Endoscopy counterparts of the eye lists, also created empty.
        /// </summary>
        private List<int> m_nMemberDateIDList_End = new List<int>();
        private List<int> m_nReportStatusList_End = new List<int>();

        // 기록 정보 목록
        private List<string> m_strMemberDateList_Oral = new List<string>();
        /// <summary>
        /// Oral counterparts of the eye lists, also created empty.
        /// </summary>
        private List<int> m_nMemberDateIDList_Oral = new List<int>();
        private List<int> m_nReportStatusList_Oral = new List<int>();

        /// <summary>
        /// One upload-finish list per division, following the same five-way split as the record
        /// lists and likewise never null from construction on.
        /// </summary>
        private List<int> m_nUploadFinish_Eye = new List<int>();
        private List<int> m_nUploadFinish_Skin = new List<int>();
        private List<int> m_nUploadFinish_ENT = new List<int>();
        private List<int> m_nUploadFinish_End = new List<int>();
        private List<int> m_nUploadFinish_Oral = new List<int>();

        // 측정 데이터 기록 여부
        private bool m_bSaveMeasureData = true;

        /// <summary>
        /// InitialUI and ChangeUILanguage dereference many of these control fields. The constructor
        /// calls InitializeComponent before InitialUI so the controls are already assigned,
        /// otherwise a NullReferenceException follows.
        /// </summary>
        private System.Windows.Forms.Panel Panel_Top;
        private System.Windows.Forms.Button Button_Back;
        private System.Windows.Forms.ToolTip ToolTip_Hint;
        private System.Windows.Forms.Panel Panel_Seperate1;
        private System.Windows.Forms.Panel Panel_User;
        private System.Windows.Forms.FlowLayoutPanel FlowLayoutPanel_UserData;
        private System.Windows.Forms.Panel Panel_Name;
        private System.Windows.Forms.Label Label_Name;
        private System.Windows.Forms.TextBox TextBox_Name;
        private System.Windows.Forms.Panel Panel_DeptID;
        private System.Windows.Forms.Label Label_DeptID;
        private System.Windows.Forms.TextBox TextBox_DeptID;
        private System.Windows.Forms.Panel Panel_Dept1;
        private System.Windows.Forms.Label Label_Dept1;
        private System.Windows.Forms.TextBox TextBox_Dept1;
        private System.Windows.Forms.Panel Panel_Dept2;
        private System.Windows.Forms.Label Label_Dept2;
        private System.Windows.Forms.TextBox TextBox_Dept2;
        private System.Windows.Forms.Panel Panel_Age;
        private System.Windows.Forms.Label Label_Gender;
        private System.Windows.Forms.Panel Panel_ID;
        private System.Windows.Forms.Label Label_ID;
        private System.Windows.Forms.TextBox TextBox_ID;
        private System.Windows.Forms.Panel Panel_MedicalID;
        private System.Windows.Forms.Label Label_MedicalID;
        private System.Windows.Forms.TextBox TextBox_MedicalID;
        private System.Windows.Forms.Panel Panel_Cellphone;
        private System.Windows.Forms.Label Label_Cellphone;
        private System.Windows.Forms.TextBox TextBox_Cellphone;
        private System.Windows.Forms.Panel Panel_UserImg;
        private System.Windows.Forms.PictureBox PictureBox_UserImg;
        private System.Windows.Forms.Panel Panel_Seperate3;
        /// <summary>
        /// A TextBox, but not in SetSearchUI's list, so its ReadOnly state is never toggled there;
        /// ClearMemberUI still blanks it.
        /// </summary>
        private System.Windows.Forms.TextBox TextBox_Gender;
        /// <summary>
        /// Declared as a Label despite its name. It has no ReadOnly property and is left out of
        /// SetSearchUI's boxes, though ClearMemberUI still empties its Text.
        /// </summary>
        private System.Windows.Forms.Label TextBox_Age;
        private System.Windows.Forms.Panel Panel_Division;
        /// <summary>
        /// ConstructUI attaches or detaches this control's tab pages according to m_bDivision. Both
        /// ConstructUI and ClearMemberUI hide the control itself.
        /// </summary>
        private System.Windows.Forms.TabControl TabControl_Division;
        private System.Windows.Forms.TabPage TabPage_Eye;
        private System.Windows.Forms.TabPage TabPage_Skin;
        private System.Windows.Forms.TabPage TabPage_ENT;
        private System.Windows.Forms.TabPage TabPage_End;
        private System.Windows.Forms.Panel Panel_Date_Eye;
        private System.Windows.Forms.Panel Panel_Seperate5;
        private System.Windows.Forms.Panel Panel_Date_Skin;
        private System.Windows.Forms.ListView ListView_Date_Skin;
        private System.Windows.Forms.Panel Panel_Seperate6;
        private System.Windows.Forms.Panel Panel_Date_ENT;
        private System.Windows.Forms.ListView ListView_Date_ENT;
        private System.Windows.Forms.Panel Panel_Seperate7;
        private System.Windows.Forms.Panel Panel_Date_End;
        private System.Windows.Forms.ListView ListView_Date_End;
        private System.Windows.Forms.Panel Panel_Seperate8;
        private System.Windows.Forms.ListView ListView_Date_Eye;
        private System.Windows.Forms.Panel Panel_Seperate16;
        private System.Windows.Forms.Panel Panel_Seperate13;
        private System.Windows.Forms.Panel Panel_Seperate14;
        private System.Windows.Forms.Panel Panel_Seperate15;
        private System.Windows.Forms.FlowLayoutPanel FlowLayoutPanel_EndImg;
        private System.Windows.Forms.Label Label_Count_End;
        private System.Windows.Forms.TabControl TabControl_Img;
        private System.Windows.Forms.TabPage TabPage_Vision;
        private System.Windows.Forms.TabPage TabPage_Fundus;
        private System.Windows.Forms.TabPage TabPage_Anterior;
        private System.Windows.Forms.FlowLayoutPanel FlowLayoutPanel_SkinImg;
        private System.Windows.Forms.Label Label_Count_Skin;
        private System.Windows.Forms.TabControl TabControl_ENT;
        private System.Windows.Forms.TabPage TabPage_Ear;
        private System.Windows.Forms.FlowLayoutPanel FlowLayoutPanel_Ear;
        private System.Windows.Forms.Label Label_Ear;
        private System.Windows.Forms.TabPage TabPage_Nose;
        private System.Windows.Forms.FlowLayoutPanel FlowLayoutPanel_Nose;
        private System.Windows.Forms.Label Label_Nose;
        private System.Windows.Forms.TabPage TabPage_Throat;
        private System.Windows.Forms.FlowLayoutPanel FlowLayoutPanel_Throat;
        private System.Windows.Forms.Label Label_Throat;
        private System.Windows.Forms.Panel Panel_Fundus_Left;
        private System.Windows.Forms.FlowLayoutPanel FlowLayoutPanel_Fundus_Left;
        private System.Windows.Forms.Label Label_Fundus_Left;
        private System.Windows.Forms.Panel Panel_Fundus_Right;
        private System.Windows.Forms.FlowLayoutPanel FlowLayoutPanel_Fundus_Right;
        private System.Windows.Forms.Label Label_Fundus_Right;
        private System.Windows.Forms.Panel Panel_Fundus_Seperate;
        private System.Windows.Forms.Panel Panel_Anterior_Right;
        private System.Windows.Forms.FlowLayoutPanel FlowLayoutPanel_Anterior_Right;
        private System.Windows.Forms.Label Label_Anterior_Right;
        private System.Windows.Forms.Panel Panel_Anterior_Seperate;
        private System.Windows.Forms.Panel Panel_Anterior_Left;
        private System.Windows.Forms.FlowLayoutPanel FlowLayoutPanel_Anterior_Left;
        private System.Windows.Forms.Label Label_Anterior_Left;

        // 버튼
        private System.Windows.Forms.Button Button_Upload;
        private System.Windows.Forms.Panel Panel_Seperate9;
        private System.Windows.Forms.Button Button_Report;
        private System.Windows.Forms.Button Button_SelectImg;
        private System.Windows.Forms.Panel Panel_Seperate17;
        private System.Windows.Forms.Button Button_EditUser;
        private System.Windows.Forms.Button Button_AddUser;
        /// <summary>
        /// Visible only while SetSearchUI(true) is in effect; loading a patient hides it through
        /// SetSearchUI(false).
        /// </summary>
        private System.Windows.Forms.Button Button_Search;
        /// <summary>
        /// SetSearchUI makes this visible for either argument, so Clear stays on in both search and
        /// loaded-patient mode.
        /// </summary>
        private System.Windows.Forms.Button Button_Clear;

        private System.Windows.Forms.Panel Panel_Vision_MainRight;
        private System.Windows.Forms.Panel Panel_Vision_RightBottom;
        private System.Windows.Forms.Panel Panel_VisionData;
        private System.Windows.Forms.TextBox TextBox_LeftMemo;
        private System.Windows.Forms.TextBox TextBox_RightMemo;
        private System.Windows.Forms.Panel Panel_Pressure;
        private System.Windows.Forms.TextBox TextBox_LeftPressure;
        private System.Windows.Forms.TextBox TextBox_RightPressure;
        private System.Windows.Forms.Panel Panel_Astigmatism;
        private System.Windows.Forms.TextBox TextBox_LeftAstigmatism;
        private System.Windows.Forms.TextBox TextBox_RightAstigmatism;
        private System.Windows.Forms.Panel Panel_Diopter;
        private System.Windows.Forms.TextBox TextBox_Leftdiopter;
        private System.Windows.Forms.TextBox TextBox_Rightdiopter;
        private System.Windows.Forms.Panel Panel_BCVA;
        private System.Windows.Forms.TextBox TextBox_LeftBCVA;
        private System.Windows.Forms.TextBox TextBox_RightBCVA;
        private System.Windows.Forms.Panel Panel_Vision_RightTop;
        private System.Windows.Forms.Label Label_VisionOS;
        private System.Windows.Forms.Label Label_VisionOD;
        private System.Windows.Forms.Panel Panel_Seperate18;
        private System.Windows.Forms.Panel Panel_Vision_MainLeft;
        private System.Windows.Forms.Panel Panel_Vision_LeftBottom;
        private System.Windows.Forms.Panel Panel_Seperate11;
        private System.Windows.Forms.Panel Panel_Vision_LeftTop;
        private System.Windows.Forms.Panel Panel_Seperate12;
        private System.Windows.Forms.Panel Panel_Seperate10;
        private System.Windows.Forms.Label Label_Pressure;
        private System.Windows.Forms.Label Label_Astigmatism;
        private System.Windows.Forms.Label Label_Diopter;
        private System.Windows.Forms.Label Label_BCVA;
        private System.Windows.Forms.Label Label_VisionMemo;
        private System.Windows.Forms.CheckBox CheckBox_HaveDiabetes;
        private System.Windows.Forms.CheckBox CheckBox_HaveHypertension;

        // 우클릭 메뉴
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_PDFManu;
        /// <summary>
        /// Right-click menu entries. Their captions, along with the PDFandSaveAsImage item declared
        /// further down, are set in ChangeUILanguage.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_PDFOnly;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_PDFandImg;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_PDFByUser;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Image;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label Label_History;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Panel panel9;
        /// <summary>
        /// Also a Label. InitialUI gives it light-blue text while TextBox_Age gets white.
        /// </summary>
        private System.Windows.Forms.Label textBox_Age2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Fifth division tab, index 4 in m_bDivision. InitialUI sets its BackColor together with
        /// the other tab pages.
        /// </summary>
        private System.Windows.Forms.TabPage TabPage_Oral;
        private System.Windows.Forms.ListView ListView_Date_Oral;
        private System.Windows.Forms.Label Label_Count_Oral;
        private System.Windows.Forms.Panel Panel_Date_Oral;
        private System.Windows.Forms.FlowLayoutPanel FlowLayoutPanel_OralImg;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_PDFandSaveAsImage;

        // 커스텀 탭 색상을 사용하기 위한 Dictionary        
        private Dictionary<TabPage, Color> TabColors = new Dictionary<TabPage, Color>();

        /// <summary>
        /// 생성자
        /// </summary>
        public UserForm()
		{
            // UI 초기화
			InitializeComponent();
            // InitialUI must follow InitializeComponent because it reads PictureBox_UserImg.Image
            // and restyles the control fields, which have to exist first.
            InitialUI();
		}

        /// <summary>
        /// 진료영역 설정
        /// </summary>
        /// <param name="bDivision">bool형 배열[눈, 피부, 귀·코·목, 내시경, 구강]</param>
        public void SetDivision(bool[] bDivision)
        {
            // Copies exactly five values. An argument shorter than five throws
            // IndexOutOfRangeException, a null argument throws NullReferenceException, and extra
            // entries are ignored. Because the values are copied element by element, later changes
            // to the caller's array do not reach m_bDivision, and the new flags only change the
            // tab set at the next ConstructUI.
            for (int ia = 0; ia < 5; ia++)
            {
                m_bDivision[ia] = bDivision[ia];
            }
        }

        /// <summary>
        /// 의사 식별자(ERP)
        /// </summary>
        /// <param name="nDoctorID">의사 식별자</param>
        public void SetParams(int nDoctorID)
        {
            // Stored as given, with no check; the field stays -1 until this is called.
            m_nDoctorID = nDoctorID;
        }

        /// <summary>
        /// 자신이 사용하게 될 폼을 지정
        /// </summary>
        /// <param name="_ParentForm">자신의 부모 폼</param>
        /// <param name="_UserSelectForm">전 폼</param>
        /// <param name="_UserAddForm">신규 사용자 추가 폼</param>
        /// <param name="_ImageAddForm">촬영 폼(ImageAddForm)</param>
        /// <param name="_ImageAddModeForm">촬영 폼(ImageAddModeForm)</param>
        /// <param name="_HintForm">피드백 폼</param>
        /// <param name="_ImageReviewForm">다음 폼</param>
        /// <param name="_UploadForm">업로드 폼</param>
        public void SetFormToUse(RootForm _ParentForm, UserSelectForm _UserSelectForm, UserAddForm _UserAddForm, ImageAddForm _ImageAddForm,
            ImageAddModeForm _ImageAddModeForm, HintForm _HintForm, ImageReviewForm _ImageReviewForm, UploadForm _UploadForm, 
            DoctorForm _DoctorForm, DoctorDiagnosisForm _DoctorDiagnosisForm, DiagnosisSumForm _DiagnosisSumForm, ImageCompareForm _ImageCompareForm)
        {
            // 폼 핸들 등록
            m_ParentForm = _ParentForm;
            // Each reference is stored as passed, with no null check. Calling this again replaces
            // all twelve references at once.
            m_UserSelectForm = _UserSelectForm;
            m_UserAddForm = _UserAddForm;
            m_ImageAddForm = _ImageAddForm;
            m_ImageAddModeForm = _ImageAddModeForm;
            m_HintForm = _HintForm;
            m_ImageReviewForm = _ImageReviewForm;
            m_UploadForm = _UploadForm;
            m_DoctorForm = _DoctorForm;
            m_DoctorDiagnosisForm = _DoctorDiagnosisForm;
            m_DiagnosisSumForm = _DiagnosisSumForm;
            m_ImageCompareForm = _ImageCompareForm;
        }

        /// <summary>
        /// UI 초기화
        /// </summary>
        private void InitialUI()
        {
            // Whatever image the picture box holds at this point becomes the fallback.
            // ClearMemberUI puts this same Image object back rather than a copy, so it has to stay
            // undisposed while the form lives.
            m_DefaultUserImg = this.PictureBox_UserImg.Image;

            // 리스트뷰 초기화
            this.ListView_Date_Eye.GridLines = true;
            // Details view is required for the single column added in ChangeUILanguage to show.
            // Full-row and single selection let one record row be picked at a time, and
            // HideSelection false keeps that row highlighted after focus moves elsewhere.
            // Nonclickable headers do not respond to clicks.
            this.ListView_Date_Eye.HideSelection = false;
            this.ListView_Date_Eye.FullRowSelect = true;
            this.ListView_Date_Eye.View = System.Windows.Forms.View.Details;
            this.ListView_Date_Eye.Scrollable = true;
            this.ListView_Date_Eye.MultiSelect = false;
            this.ListView_Date_Eye.HeaderStyle = ColumnHeaderStyle.Nonclickable;

            // Same settings as the eye list, repeated for skin, ear-nose-throat, endoscopy and
            // oral. Another division list would need the same block.
            this.ListView_Date_Skin.GridLines = true;
            this.ListView_Date_Skin.HideSelection = false;
            this.ListView_Date_Skin.FullRowSelect = true;
            this.ListView_Date_Skin.View = System.Windows.Forms.View.Details;
            this.ListView_Date_Skin.Scrollable = true;
            this.ListView_Date_Skin.MultiSelect = false;
            this.ListView_Date_Skin.HeaderStyle = ColumnHeaderStyle.Nonclickable;

            this.ListView_Date_ENT.GridLines = true;
            this.ListView_Date_ENT.HideSelection = false;
            this.ListView_Date_ENT.FullRowSelect = true;
            this.ListView_Date_ENT.View = System.Windows.Forms.View.Details;
            this.ListView_Date_ENT.Scrollable = true;
            this.ListView_Date_ENT.MultiSelect = false;
            this.ListView_Date_ENT.HeaderStyle = ColumnHeaderStyle.Nonclickable;

            this.ListView_Date_End.GridLines = true;
            this.ListView_Date_End.HideSelection = false;
            this.ListView_Date_End.FullRowSelect = true;
            this.ListView_Date_End.View = System.Windows.Forms.View.Details;
            this.ListView_Date_End.Scrollable = true;
            this.ListView_Date_End.MultiSelect = false;
            this.ListView_Date_End.HeaderStyle = ColumnHeaderStyle.Nonclickable;

            this.ListView_Date_Oral.GridLines = true;
            this.ListView_Date_Oral.HideSelection = false;
            this.ListView_Date_Oral.FullRowSelect = true;
            this.ListView_Date_Oral.View = System.Windows.Forms.View.Details;
            this.ListView_Date_Oral.Scrollable = true;
            this.ListView_Date_Oral.MultiSelect = false;
            this.ListView_Date_Oral.HeaderStyle = ColumnHeaderStyle.Nonclickable;

            // 상단 패널 2가지 색 조정
            this.Panel_Top.BackColor = RootForm.Ellafen_LightBlue;
            // The top bar and its buttons share the light blue; the patient block below uses the
            // dark blue, with its text boxes on the gray blue.
            this.Button_Back.BackColor = RootForm.Ellafen_LightBlue;
            this.Button_EditUser.BackColor = RootForm.Ellafen_LightBlue;
            this.Button_SelectImg.BackColor = RootForm.Ellafen_LightBlue;
            this.Button_Report.BackColor = RootForm.Ellafen_LightBlue;
            this.FlowLayoutPanel_UserData.BackColor = RootForm.Ellafen_DarkBlue;
            this.panel9.BackColor = RootForm.Ellafen_DarkBlue;
            this.panel10.BackColor = RootForm.Ellafen_DarkBlue;
            this.Panel_Age.BackColor = RootForm.Ellafen_DarkBlue;
            this.PictureBox_UserImg.BackColor = RootForm.Ellafen_DarkBlue;
            this.FlowLayoutPanel_UserData.BackColor = RootForm.Ellafen_DarkBlue;
            this.TextBox_Age.BackColor = RootForm.Ellafen_DarkBlue;
            this.textBox_Age2.BackColor = RootForm.Ellafen_DarkBlue;
            this.TextBox_Cellphone.BackColor = RootForm.Ellafen_GrayBlue;
            // Borderless boxes with white text on gray blue make the patient fields read like
            // labels. SetSearchUI later toggles ReadOnly but leaves this styling unchanged.
            this.TextBox_Cellphone.BorderStyle = BorderStyle.None;
            this.TextBox_Cellphone.ForeColor = Color.FromArgb(255, 255, 255);
            this.TextBox_Dept1.BackColor = RootForm.Ellafen_GrayBlue;
            this.TextBox_Dept1.BorderStyle = BorderStyle.None;
            this.TextBox_Dept1.ForeColor = Color.FromArgb(255, 255, 255);
            this.TextBox_Dept2.BackColor = RootForm.Ellafen_GrayBlue;
            this.TextBox_Dept2.BorderStyle = BorderStyle.None;
            this.TextBox_Dept2.ForeColor = Color.FromArgb(255, 255, 255);
            this.TextBox_DeptID.BackColor = RootForm.Ellafen_GrayBlue;
            this.TextBox_DeptID.BorderStyle = BorderStyle.None;
            this.TextBox_DeptID.ForeColor = Color.FromArgb(255, 255, 255);
            this.TextBox_Gender.BackColor = RootForm.Ellafen_GrayBlue;
            this.TextBox_Gender.BorderStyle = BorderStyle.None;
            this.TextBox_Gender.ForeColor = Color.FromArgb(255, 255, 255);
            this.TextBox_ID.BackColor = RootForm.Ellafen_GrayBlue;
            this.TextBox_ID.BorderStyle = BorderStyle.None;
            this.TextBox_ID.ForeColor = Color.FromArgb(255, 255, 255);
            this.TextBox_MedicalID.BackColor = RootForm.Ellafen_GrayBlue;
            this.TextBox_MedicalID.BorderStyle = BorderStyle.None;
            this.TextBox_MedicalID.ForeColor = Color.FromArgb(255, 255, 255);
            this.TextBox_Name.BackColor = RootForm.Ellafen_GrayBlue;
            this.TextBox_Name.BorderStyle = BorderStyle.None;
            this.TextBox_Name.ForeColor = Color.FromArgb(255, 255, 255);
            // ForeColor is ambient in WinForms, so children of Panel_Age and
            // FlowLayoutPanel_UserData inherit light blue unless they set their own. TextBox_Age
            // is set to white right after and keeps that color.
            this.Panel_Age.ForeColor = RootForm.Ellafen_LightBlue;
            this.FlowLayoutPanel_UserData.ForeColor = RootForm.Ellafen_LightBlue;
            this.TextBox_Age.ForeColor = Color.FromArgb(255, 255, 255);
            this.textBox_Age2.ForeColor = RootForm.Ellafen_LightBlue;

            // 환자 폼 라벨 글씨 색깔
            this.Label_Name.ForeColor = Color.FromArgb(255, 255, 255);
            this.Label_Dept1.ForeColor = Color.FromArgb(255, 255, 255);
            this.Label_Dept2.ForeColor = Color.FromArgb(255, 255, 255);
            this.Label_DeptID.ForeColor = Color.FromArgb(255, 255, 255);
            this.Label_Gender.ForeColor = Color.FromArgb(255, 255, 255);
            this.Label_ID.ForeColor = Color.FromArgb(255, 255, 255);
            this.Label_MedicalID.ForeColor = Color.FromArgb(255, 255, 255);            
            this.Label_Cellphone.ForeColor = Color.FromArgb(255, 255, 255);            

            // 진료영역 패널
            this.Panel_Division.BackColor = RootForm.Ellafen_DarkBlue;
            // Header color goes through SetTabHeader, while the page bodies and date lists below
            // get BackColor set directly.
            SetTabHeader(this.TabPage_Eye, RootForm.Ellafen_DarkBlue);
            SetTabHeader(this.TabPage_Skin, RootForm.Ellafen_DarkBlue);
            SetTabHeader(this.TabPage_ENT, RootForm.Ellafen_DarkBlue);
            SetTabHeader(this.TabPage_End, RootForm.Ellafen_DarkBlue);
            this.TabPage_Eye.BackColor = RootForm.Ellafen_DarkBlue;
            this.TabPage_Skin.BackColor = RootForm.Ellafen_DarkBlue;
            this.TabPage_ENT.BackColor = RootForm.Ellafen_DarkBlue;
            this.TabPage_End.BackColor = RootForm.Ellafen_DarkBlue;
            this.TabPage_Oral.BackColor = RootForm.Ellafen_DarkBlue;
            this.ListView_Date_Eye.BackColor = RootForm.Ellafen_DarkBlue;
            this.ListView_Date_Skin.BackColor = RootForm.Ellafen_DarkBlue;
            this.ListView_Date_ENT.BackColor = RootForm.Ellafen_DarkBlue;
            this.ListView_Date_End.BackColor = RootForm.Ellafen_DarkBlue;
            this.ListView_Date_Oral.BackColor = RootForm.Ellafen_DarkBlue;

        }

        /// <summary>
        /// 언어 변경
        /// </summary>
        public void ChangeUILanguage()
        {
            // Every caption is fetched by key from RootForm.m_LangList on each call, so running
            // this again after the active language changes relabels the form in place.
            this.Text = RootForm.m_LangList.GetString("Form_User_Title");

            this.Label_Name.Text = RootForm.m_LangList.GetString("Form_AddUser_Label_Name");
            this.Label_ID.Text = RootForm.m_LangList.GetString("Form_AddUser_Label_ID");
            this.Label_MedicalID.Text = RootForm.m_LangList.GetString("Form_AddUser_Label_MedicalID");
            this.Label_Cellphone.Text = RootForm.m_LangList.GetString("Form_AddUser_Label_Phone");
            this.Label_Gender.Text = RootForm.m_LangList.GetString("Form_AddUser_Label_Gender");
            this.Label_DeptID.Text = RootForm.m_LangList.GetString("Form_AddUser_Label_DeptID");
            this.Label_Dept1.Text = RootForm.m_LangList.GetString("Form_AddUser_Label_Dept1");
            this.Label_Dept2.Text = RootForm.m_LangList.GetString("Form_AddUser_Label_Dept2");

            // Captions are set even on pages ConstructUI has detached. The page objects still
            // exist, so a page re-attached later already carries its text.
            this.TabPage_Eye.Text = RootForm.m_LangList.GetString("Form_SelectDiv_Label_Eye");
            this.TabPage_Skin.Text = RootForm.m_LangList.GetString("Form_SelectDiv_Label_Skin");
            this.TabPage_ENT.Text = RootForm.m_LangList.GetString("Form_SelectDiv_Label_ENT");
            this.TabPage_End.Text = RootForm.m_LangList.GetString("Form_SelectDiv_Label_Endoscopy");
            this.TabPage_Oral.Text = RootForm.m_LangList.GetString("Form_SelectDiv_Label_Oral");
            this.TabPage_Vision.Text = RootForm.m_LangList.GetString("PDF_Vision_title");
            this.TabPage_Fundus.Text = RootForm.m_LangList.GetString("Form_AddImg_RadioButton_Fundus");
            this.TabPage_Anterior.Text = RootForm.m_LangList.GetString("Form_AddImg_RadioButton_Anterior");
            this.Label_VisionOD.Text = RootForm.m_LangList.GetString("PDF_Right");
            this.Label_VisionOS.Text = RootForm.m_LangList.GetString("PDF_Left");
            this.Label_BCVA.Text = RootForm.m_LangList.GetString("PDF_BCVA");
            this.Label_Diopter.Text = RootForm.m_LangList.GetString("PDF_Diopter");
            this.Label_Astigmatism.Text = RootForm.m_LangList.GetString("PDF_Astigmatism");
            this.Label_Pressure.Text = RootForm.m_LangList.GetString("PDF_Eye_Pressure");
            this.Label_VisionMemo.Text = RootForm.m_LangList.GetString("PDF_Memo_title");
            this.Label_History.Text = RootForm.m_LangList.GetString("Form_User_Label_History");
            this.CheckBox_HaveHypertension.Text = RootForm.m_LangList.GetString("PDF_Hypertension");
            this.CheckBox_HaveDiabetes.Text = RootForm.m_LangList.GetString("PDF_Diabetes");
            this.TabPage_Ear.Text = RootForm.m_LangList.GetString("Form_AddImg_RadioButton_E");
            this.TabPage_Nose.Text = RootForm.m_LangList.GetString("Form_AddImg_RadioButton_N");
            this.TabPage_Throat.Text = RootForm.m_LangList.GetString("Form_AddImg_RadioButton_T");

            // SetToolTip replaces any earlier text for the same control, so repeated calls do not
            // pile up tooltips.
            this.ToolTip_Hint.SetToolTip(this.Button_Back, RootForm.m_LangList.GetString("String_BackUI"));
            this.ToolTip_Hint.SetToolTip(this.Button_Search, RootForm.m_LangList.GetString("Form_User_Btn_SearchUser"));
            this.ToolTip_Hint.SetToolTip(this.Button_AddUser, RootForm.m_LangList.GetString("Form_User_Btn_AddUser"));
            this.ToolTip_Hint.SetToolTip(this.Button_EditUser, RootForm.m_LangList.GetString("Form_User_Btn_EditUser"));
            this.ToolTip_Hint.SetToolTip(this.Button_SelectImg, RootForm.m_LangList.GetString("Form_User_Button_SelectImg"));
            this.ToolTip_Hint.SetToolTip(this.Button_Report, RootForm.m_LangList.GetString("Form_User_Button_Report"));
            this.ToolTip_Hint.SetToolTip(this.Button_Upload, RootForm.m_LangList.GetString("Form_User_Button_Upload"));
            this.ToolTip_Hint.SetToolTip(this.Button_Clear, RootForm.m_LangList.GetString("Form_User_Button_Clear"));            

	        // Clearing first keeps repeated language changes from stacking columns. The one column
	        // is the list's width at this moment minus 4 pixels: a 200-pixel list gets a 196-pixel
	        // column. If the list is resized later, the column does not follow until this method
	        // runs again.
	        this.ListView_Date_Eye.Columns.Clear();
	        this.ListView_Date_Eye.Columns.Add(RootForm.m_LangList.GetString("Form_User_ListView_Title"), ListView_Date_Eye.Width - 4, HorizontalAlignment.Center);

            this.ListView_Date_Skin.Columns.Clear();
            this.ListView_Date_Skin.Columns.Add(RootForm.m_LangList.GetString("Form_User_ListView_Title"), ListView_Date_Skin.Width - 4, HorizontalAlignment.Center);

            this.ListView_Date_ENT.Columns.Clear();
            this.ListView_Date_ENT.Columns.Add(RootForm.m_LangList.GetString("Form_User_ListView_Title"), ListView_Date_ENT.Width - 4, HorizontalAlignment.Center);

            this.ListView_Date_End.Columns.Clear();
            this.ListView_Date_End.Columns.Add(RootForm.m_LangList.GetString("Form_User_ListView_Title"), ListView_Date_End.Width - 4, HorizontalAlignment.Center);

            this.ListView_Date_Oral.Columns.Clear();
            this.ListView_Date_Oral.Columns.Add(RootForm.m_LangList.GetString("Form_User_ListView_Title"), ListView_Date_Oral.Width - 4, HorizontalAlignment.Center);

            // Menu captions come from the same key lookup, so they switch language together with
            // the rest of the form.
            this.ToolStripMenuItem_PDFOnly.Text = RootForm.m_LangList.GetString("Form_User_ToolStripMenuItem_PDFOnly");
            this.ToolStripMenuItem_Image.Text = RootForm.m_LangList.GetString("Form_User_ToolStripMenuItem_ImgOnly");
            this.ToolStripMenuItem_PDFandImg.Text = RootForm.m_LangList.GetString("Form_User_ToolStripMenuItem_PDFandImg");
            this.ToolStripMenuItem_PDFByUser.Text = RootForm.m_LangList.GetString("Form_User_ToolStripMenuItem_PDFByUser");
            this.ToolStripMenuItem_PDFandSaveAsImage.Text = RootForm.m_LangList.GetString("Form_User_ToolStripMenuItem_PDFandSaveAsImage");
        }

        /// <summary>
        /// 현재 대상 언어에 대한 UI 배치가 반영된 상태로 UI 구성 시작
        /// </summary>
        public void ConstructUI()
        {
            // 설정에 따른 UI 초기화
            ClearMemberUI();
            // ClearMemberUI first resets the patient fields and identifiers, hides the action
            // buttons and returns the boxes to search mode. ClearRecordUI follows before the tab
            // set is rebuilt.
            ClearRecordUI();

            // 폼 활성화 시 일단 탭 비활성화
            this.TabControl_Division.Visible = false;            

            // Setting Parent to null removes a page from the tab control, and setting it back adds
            // the page at the end. Pages are handled in the fixed order eye, skin,
            // ear-nose-throat, endoscopy, oral, so a division switched on after being off lands
            // behind the tabs still attached. For example, with eye and ENT attached, enabling
            // skin on a later call gives Eye, ENT, Skin.
            if (!m_bDivision[0]) 
            { 
                this.TabPage_Eye.Parent = null;
            }
            else
            {
                this.TabPage_Eye.Parent = this.TabControl_Division;  
            }         

            if (!m_bDivision[1])
            {
                this.TabPage_Skin.Parent = null;
            }                
            else
            {
                this.TabPage_Skin.Parent = this.TabControl_Division;
            }         

            if (!m_bDivision[2])
            {
                this.TabPage_ENT.Parent = null;
            }                
            else
            {
                this.TabPage_ENT.Parent = this.TabControl_Division;
            }         

            if (!m_bDivision[3])
            {
                this.TabPage_End.Parent = null;
            }                
            else
            {
                this.TabPage_End.Parent = this.TabControl_Division;
            }        

            if (!m_bDivision[4])
            {
                this.TabPage_Oral.Parent = null;
            }
            else
            {
                this.TabPage_Oral.Parent = this.TabControl_Division;
            }

            // 우측하단 Measure 정보(Group Count)
            UpdateTotalUserCount();
            // Both counts are refreshed after the tab set is rebuilt and before Go2UserList runs.
            UpdateRecordCount();

            // 사용자 리스트 표시
            Go2UserList();
        }

        /// <summary>
        /// 환자 정보 판넬 클리어
        /// </summary>
        private void ClearMemberUI()
        {
            // -1 is the same starting value these fields have at construction, which returns the
            // form to its no-patient, no-division state.
            m_nNowMemberID = -1;
            m_nSelectDivision = -1;
            // Member panel
            this.TextBox_Name.Text = "";
            this.TextBox_ID.Text = "";
            this.TextBox_MedicalID.Text = "";
            this.TextBox_Cellphone.Text = "";
            this.TextBox_Gender.Text = "";
            this.TextBox_Age.Text = "";
            this.TextBox_DeptID.Text = "";
            this.TextBox_Dept1.Text = "";
            this.TextBox_Dept2.Text = "";
            // Restores the image captured in InitialUI rather than null, so the picture box shows
            // its original default again.
            this.PictureBox_UserImg.Image = m_DefaultUserImg;

            // 진료영역 선택초기화
            this.TabControl_Division.Visible = false;

            // UserForm 하단의 버튼 끄기
            this.Button_EditUser.Visible = false;
            // These buttons are hidden together with the tab control while no patient is loaded,
            // that is while m_nNowMemberID is -1.
            this.Button_SelectImg.Visible = false;
            this.Button_Report.Visible = false;
            this.Button_Upload.Visible = false;

            // Turns the just-cleared boxes into editable search fields and shows Button_Search.
            SetSearchUI(true);
        }

        /// <summary>
        /// With no patient loaded, the member boxes take the terms of Button_Search_Click and its
        /// button shows; loading a patient locks them again. Clear leads back to the search.
        /// </summary>
        private void SetSearchUI(bool bSearch)
        {
            // ReadOnly is set to the inverse of the flag: true makes all seven boxes editable, and
            // false locks them. The gender box and the age label are not in the list, so they keep
            // their current state.
            TextBox[] SearchBoxes = { TextBox_Name, TextBox_ID, TextBox_MedicalID, TextBox_Cellphone, TextBox_DeptID, TextBox_Dept1, TextBox_Dept2 };
            for (int i = 0; i < SearchBoxes.Length; i++)
            {
                SearchBoxes[i].ReadOnly = !bSearch;
            }
            this.Button_Search.Visible = bSearch;
            // Unlike Button_Search, Clear is shown in both modes, so it stays reachable once a
            // patient is loaded.
            this.Button_Clear.Visible = true;
        }
    }
}
