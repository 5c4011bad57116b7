/*
 * Runs the form that imports medical images for one member record under a chosen examination
 * division. Callers pass in the related forms with SetFormToUse, the record data and import mode
 * with SetParams, and optionally a date-stamped folder with SetAutoDirectory, all before calling
 * ConstructUI. ConstructUI resets state, sets the title and buttons for import mode 0 to 3, docks
 * a single division panel into Panel_Right, and prepares the Wi-Fi SD folders. For modes 1 to 3 it
 * then starts a worker thread that runs AutoDetect. In mode 2 it launches the external
 * HorusUVCView program, embeds its window in pictureBoxUVC, and closes and restarts it when the
 * system suspends and resumes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using EllaFen.FileMgr;
using EllaFen.Network;
using EllaFen.Utility;
using Microsoft.Win32;

namespace EllaFen
{
    public partial class ImageAddForm : Form
    {
        #region - Object -

        /// <summary>
        /// Index passed to SetWindowLong to replace the window style as a whole, not one flag of
        /// it.
        /// </summary>
        private const int GWL_STYLE = -16;
        /// <summary>
        /// Used alone as the new style, this keeps only the visible bit, so the caption, border and
        /// min/max buttons of the embedded window are cleared.
        /// </summary>
        private const int WS_VISIBLE = 0x10000000;
        private const int WM_CLOSE = 0x0010;
        /// <summary>
        /// Default upper limit for the number of images; it is copied into m_nImageMaxCount.
        /// </summary>
        private const int MaxImageCount = 40;

        /// <summary>
        /// Returns the previous parent handle, or zero when the call fails; StartUVCView checks for
        /// zero and retries.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SetParent")]
        public static extern IntPtr SetParent(IntPtr hWndChild, IntPtr hWndNewParent);

        /// <summary>
        /// After SetParent, X and Y are measured from the new parent's client area, so 0,0 is the
        /// top-left corner of pictureBoxUVC.
        /// </summary>
        [DllImport("user32.dll", SetLastError = true)]
        public static extern bool MoveWindow(IntPtr hWnd,
            int X, int Y, int nWidth, int nHeight,
            [MarshalAs(UnmanagedType.Bool)] bool bRepaint);

        [DllImport("user32.dll")]
        public static extern int SetWindowLong(IntPtr hWnd,
            int nIndex, uint dwNewLong);

        [DllImport("user32.dll")]
        public static extern int PostMessage(IntPtr hWnd,
            int msg, IntPtr wParam, IntPtr lParam);
        #endregion - Object -

        #region - Form 參數及物件 -
        private UserForm m_ParentForm;
        private ImageAddModeForm m_ImageAddModeForm;
        private HintForm m_HintForm;
        private DoctorDiagnosisForm m_DoctorDiagnosisForm;
        private DoctorForm m_DoctorForm;
        private DiagnosisSumForm m_DiagnosisSumForm;
        private ImageCompareForm m_ImageCompareForm;
        #endregion - Form 參數及物件 -

        #region - UI 顯示參數及物件 -
        #region - Array -
        /// <summary>
        /// Starts at MaxImageCount (40).
        /// </summary>
        private int m_nImageMaxCount = MaxImageCount; //影像抓取影響數量限制
        private List<string> m_ImgFileList = new List<string>(); //影像檔案List
        private List<Panel> m_ImgPanelList = new List<Panel>(); //影像Panel元件List
        private List<PictureBox> m_ImgPictureBoxList = new List<PictureBox>(); //影像PictureBox元件List
        private List<PictureBox> m_ShortImgPictureBoxList = new List<PictureBox>(); //縮圖PictureBox元件List
        private List<Image> m_ImageList = new List<Image>(); //影像物件List
        private List<bool> m_bEyeRadioOD = new List<bool>(); //眼科檢查選項OD List
        private List<bool> m_bEyeRadioOS = new List<bool>(); //眼科檢查選項OS List
        private List<bool> m_bEyeRadioFundus = new List<bool>(); //眼科檢查選項後眼底 List
        private List<bool> m_bEyeRadioAnterior = new List<bool>(); //眼科檢查選項前眼部 List
        private List<string> m_strEyeDescription = new List<string>(); //眼科文字敘述 List
        private List<bool> m_bSkinLocateFull = new List<bool>(); //皮膚檢查選項 List
        private List<bool> m_bSkinLocatePart = new List<bool>(); //皮膚檢查選項 List
        private List<bool> m_bSkinFH = new List<bool>(); //皮膚檢查選項前額 List
        private List<bool> m_bSkinFB = new List<bool>(); //皮膚檢查選項前下顎 List
        private List<bool> m_bSkinFRH = new List<bool>(); //皮膚檢查選項前右額 List
        private List<bool> m_bSkinFLH = new List<bool>(); //皮膚檢查選項前左額 List
        private List<bool> m_bSkinFRL = new List<bool>(); //皮膚檢查選項前右臉 List
        private List<bool> m_bSkinFLL = new List<bool>(); //皮膚檢查選項前左臉 List
        private List<bool> m_bSkinBH = new List<bool>(); //皮膚檢查選項後頭 List
        private List<bool> m_bSkinBB = new List<bool>(); //皮膚檢查選項後下顎 List
        private List<bool> m_bSkinBRH = new List<bool>(); //皮膚檢查選項後右額 List
        private List<bool> m_bSkinBLH = new List<bool>(); //皮膚檢查選項後左額 List
        private List<bool> m_bSkinBRL = new List<bool>(); //皮膚檢查選項後右臉 List
        private List<bool> m_bSkinBLL = new List<bool>(); //皮膚檢查選項後左臉 List
        private List<string> m_strSkinSubPos = new List<string>(); //皮膚詳細部位敘述 List
        private List<string> m_strSkinDescription = new List<string>(); //皮膚文字敘述 List
        private List<bool> m_bENTE = new List<bool>(); //耳鼻喉檢查選項 List
        private List<bool> m_bENTN = new List<bool>(); //耳鼻喉檢查選項 List
        private List<bool> m_bENTT = new List<bool>(); //耳鼻喉檢查選項 List
        private List<string> m_stENTSubPos = new List<string>(); //耳鼻喉詳細部位敘述 List
        private List<string> m_strENTDescription = new List<string>(); //耳鼻喉文字敘述 List
        private List<string> m_strGeneralMainPos = new List<string>(); //一般內診檢查部分部位選項 List
        private List<string> m_strGereralSubPos = new List<string>(); //一般內診檢查詳細部位敘述 List
        private List<string> m_strGeneralDescription = new List<string>(); //一般內診檢查文字內容 List
        private List<string> m_strOralMainPos = new List<string>();
        private List<string> m_strOralSubPos = new List<string>();
        private List<string> m_strOralDescription = new List<string>();
        #endregion - Array -

        private string m_strManualPath = ""; //是否為手動匯入檔案路徑
        /// <summary>
        /// ConstructUI copies m_strManualPath into this field each time the UI is rebuilt.
        /// </summary>
        private string m_strNowManualPath = "";
        /// <summary>
        /// This default is replaced by SetAutoDirectory, which appends a yyyyMMdd date to the path
        /// it is given.
        /// </summary>
        private string m_strCheckPath = @"D:\"; //要大量匯入的檔案路徑

        /// <summary>
        /// Set to DateTime.Now in SetAutoDirectory and used to build the date suffix there.
        /// </summary>
        private DateTime currentTime = new DateTime();

        private List<string> m_strUVCONFileList = new List<string>(); //所有UVCON定義名稱
        private List<string> m_strOriUSBFileList = new List<string>(); //所有USB定義名稱
        private List<string> m_strEZShareFileList = new List<string>(); //所有EzShare定義名稱
        private List<string> m_strKCardFileList = new List<string>(); //所有KCard定義名稱
        private string m_AutoDetectFile = "";
        /// <summary>
        /// Static, like the other fields that SetParams writes, so the value is shared by every
        /// ImageAddForm instance in the process.
        /// </summary>
        private static string m_strRecordDate;
        private static int m_nRecordDateID = 0;

        /// <summary>
        /// Reset to false at the start of ConstructUI and set to true only as its last step.
        /// </summary>
        private bool m_bShowUI = false; //是否已顯示過UI
        private bool m_bClosed = false;

        private bool m_bRunThread = true;

        #region - Thread -
        /// <summary>
        /// ConstructUI resets this to true before any worker thread starts.
        /// </summary>
        private bool m_bCheckUSB = true; //當匯入影像為自動抓取相片時使用, 判斷是否偵測到USB時間, 不結束自動模式

        /// <summary>
        /// 0 shows Button_AddImg for manual adding, 1 and 3 hide it, and 2 embeds the HorusUVCView
        /// window; each mode also selects a different title string.
        /// </summary>
        private int m_nImportImgMode = 0; //匯入模式flag
        private int m_nNowSelectIndex; //目前選擇的PictureBox index
        private int m_nUseTagCount = 0; //當匯入影像時目前使用的影像數量
        private int m_nShowShortImgWidth; //縮圖顯示寬度

        private string m_strSaveWiFiFilePath = ""; //Wi-FiSD存檔路徑
        private string m_strSaveWiFiFileLog = ""; //Wi-FiSD log路徑

        private static string m_strSelectDivision = ""; //選取的檢查類別
        private static int m_nMemberID = 0; //會員ID

        private System.Threading.Thread m_WorkThread;

        private Hashtable m_EzShareAppList = new Hashtable();
        private Hashtable m_MCardAppList = new Hashtable();
        private Hashtable m_TCardAppList = new Hashtable();
        private List<Hashtable> m_EzShareDataList = new List<Hashtable>();
        private List<Hashtable> m_MCardDataList = new List<Hashtable>();
        private List<Hashtable> m_TCardDataList = new List<Hashtable>();
        private mEzShareManager m_EzShareManager;
        /// <summary>
        /// Field type is mKCardManager even though the field is named for MCard; it is created in
        /// the constructor.
        /// </summary>
        private mKCardManager m_MCardManager;

        private bool m_bShowMsg = false;
        private bool m_bOutofImage = false;
        private int iRecordID;
        private ManualResetEvent _shutdownThreadEvent;
        /// <summary>
        /// Read from config.ini on every StartUVCView call; the value 1 selects a 16:9 view width,
        /// and any other value gives 4:3.
        /// </summary>
        private int m_iAspectRatio = 0;

        private mTCardManager m_TCardManager;
        private int m_nMedicalID;
        private mWifiManager m_WifiManager = new mWifiManager();
        private string m_strOralPos = "";
        #endregion - Thread -
        #endregion - UI 顯示參數及物件 -

        #region - Via Ui參數及物件 -
        /// <summary>
        /// The HorusUVCView process started by StartUVCView; its MainWindowHandle is the window
        /// that gets reparented and resized.
        /// </summary>
        private Process p;
        #endregion - Via Ui參數及物件 -

        #region - 顯示訊息資料 -
        private static int m_nDoctorID = 0;
        #endregion - 顯示訊息資料 -

        #region - UVC使用參數 -
        /// <summary>
        /// Set to true before the reparenting attempts, whether or not they succeed.
        /// </summary>
        private bool bUVC_en = false;


        #endregion - UVC使用參數 -

        /// <summary>
        /// InitialUI is empty, so the form is fully built by InitializeComponent. The three card
        /// managers are created once per form, and the handler is attached to the static
        /// SystemEvents.PowerModeChanged event.
        /// </summary>
        public ImageAddForm()
        {
            InitializeComponent();
            InitialUI();

            m_EzShareManager = new mEzShareManager("admin");
            m_MCardManager = new mKCardManager();
            m_TCardManager = new mTCardManager();
            SystemEvents.PowerModeChanged += new PowerModeChangedEventHandler(SystemEvents_PowerModeChanged);
        }

        /// <summary>
        /// Acts only in import mode 2. It compares the enum name as a string, so "Resume" restarts
        /// the embedded viewer and "Suspend" closes it. Any other mode, such as StatusChange, is
        /// ignored.
        /// </summary>
        private void SystemEvents_PowerModeChanged(object sender, PowerModeChangedEventArgs e)
        {
            if (m_nImportImgMode == 2)
            {
                string PowerMode = e.Mode.ToString();
                if (PowerMode.Equals("Resume"))
                {
                    StartUVCView();
                }
                else
                {
                    if (PowerMode.Equals("Suspend"))
                    {
                        Close_UVCView();
                    }
                }
            }
        }

        #region Set Data

        /// <summary>
        /// Only stores the references; nothing here checks them for null.
        /// </summary>
        public void SetFormToUse(UserForm _ParentForm, ImageAddModeForm _ImageAddModeForm, HintForm _HintForm, DoctorForm _DoctorForm, 
            DoctorDiagnosisForm _DoctorDiagnosisForm, DiagnosisSumForm _DiagnosisSumForm, ImageCompareForm _ImageCompareForm)
        {
            m_ParentForm = _ParentForm;
            m_ImageAddModeForm = _ImageAddModeForm;
            m_HintForm = _HintForm;
            m_DoctorForm = _DoctorForm;
            m_DoctorDiagnosisForm = _DoctorDiagnosisForm;
            m_DiagnosisSumForm = _DiagnosisSumForm;
            m_ImageCompareForm = _ImageCompareForm;
        }
        /// <summary>
        /// Must run before ConstructUI, which branches on m_nImportImgMode and m_strSelectDivision.
        /// Because these fields are static, a second form calling this overwrites the values for
        /// the first one.
        /// </summary>
        public void SetParams(string strSelectDivision, int nMemberID, string strRecordDate, int nRecordID,
            int nImportImgMode, int nDoctorID)
        {
            m_strSelectDivision = strSelectDivision;
            m_nMemberID = nMemberID;
            
            m_strRecordDate = strRecordDate;
            m_nRecordDateID = nRecordID;
            m_nImportImgMode = nImportImgMode;
            m_nDoctorID = nDoctorID;
        }
        /// <summary>
        /// No separator is inserted before the date, so strPath must already end in one. For
        /// example, strPath "D:\Img\" in month 3, day 5 of year Y becomes "D:\Img\Y0305".
        /// </summary>
        public void SetAutoDirectory(string strPath, string strManualPath)
        {
            m_strManualPath = strManualPath;
            m_strCheckPath = strPath;
            currentTime = DateTime.Now;
            string month;
            string date;
            // Pads month and day to two digits. Month 3 gives "03" and month 11 gives "11", so the
            // suffix always has eight characters.
            if (currentTime.Month < 10)
            {
                month = "0" + currentTime.Month;
            }
            else
            {
                month = "" + currentTime.Month;
            }

            if (currentTime.Day < 10)
            {
                date = "0" + currentTime.Day;
            }
            else
            {
                date = "" + currentTime.Day;
            }
            m_strCheckPath = m_strCheckPath + currentTime.Year + month + date;
        }

        #endregion Set Data

        #region 介面初始化

        private void InitialUI()
        {

        }

        /// <summary>
        /// Every caption and tooltip is looked up by key in RootForm.m_LangList, so calling this
        /// again after a language change refreshes all of them.
        /// </summary>
        public void ChangeUILanguage()
        {
            Label_ODOS.Text = RootForm.m_LangList.GetString("Form_AddImg_Label_ODOS");
            Label_EyePos.Text = RootForm.m_LangList.GetString("Form_AddImg_Label_EyePos");
            Label_EyeDescription.Text = RootForm.m_LangList.GetString("Form_AddImg_Label_EyeDescription");

            RadioButton_OD.Text = RootForm.m_LangList.GetString("Form_AddImg_RadioButton_OD");
            RadioButton_OS.Text = RootForm.m_LangList.GetString("Form_AddImg_RadioButton_OS");
            RadioButton_Fundus.Text = RootForm.m_LangList.GetString("Form_AddImg_RadioButton_Fundus");
            RadioButton_Anterior.Text = RootForm.m_LangList.GetString("Form_AddImg_RadioButton_Anterior");

            Label_SkinLocate.Text = RootForm.m_LangList.GetString("Form_AddImg_Label_SkinLocate");
            RadioButton_SkinLocateFull.Text = RootForm.m_LangList.GetString("Form_AddImg_RadioButton_SkinLocateFull");
            RadioButton_SkinLocatePart.Text = RootForm.m_LangList.GetString("Form_AddImg_RadioButton_SkinLocatePart");
            Label_SkinPos.Text = RootForm.m_LangList.GetString("Form_AddImg_Label_SkinPos");
            Label_SkinSubPos.Text = RootForm.m_LangList.GetString("Form_AddImg_Label_SkinSubPos");
            Label_SkinDescription.Text = RootForm.m_LangList.GetString("Form_AddImg_Label_SkinDescription");

            Label_ENTPos.Text = RootForm.m_LangList.GetString("Form_AddImg_Label_ENTPos");
            Label_ENTSubPos.Text = RootForm.m_LangList.GetString("Form_AddImg_Label_ENTSubPos");
            Label_ENTDescription.Text = RootForm.m_LangList.GetString("Form_AddImg_Label_ENTDescription");
            RadioButton_E.Text = RootForm.m_LangList.GetString("Form_AddImg_RadioButton_E");
            RadioButton_N.Text = RootForm.m_LangList.GetString("Form_AddImg_RadioButton_N");
            RadioButton_T.Text = RootForm.m_LangList.GetString("Form_AddImg_RadioButton_T");

            Label_GeneralMainPos.Text = RootForm.m_LangList.GetString("Form_AddImg_Label_EndMainPos");
            Label_GeneralSubPos.Text = RootForm.m_LangList.GetString("Form_AddImg_Label_EndSubPos");
            Label_GeneralDescription.Text = RootForm.m_LangList.GetString("Form_AddImg_Label_EndDescription");

            Label_OralMainPos.Text = RootForm.m_LangList.GetString("Form_AddImg_Label_OralMainPos");
            Label_OralSubPos.Text = RootForm.m_LangList.GetString("Form_AddImg_Label_OralSubPos");
            Label_OralDescription.Text = RootForm.m_LangList.GetString("Form_AddImg_Label_OralDescription");
            RadioButton_Adult.Text = RootForm.m_LangList.GetString("Form_AddImg_RadioButton_Adult");
            RadioButton_Kid.Text = RootForm.m_LangList.GetString("Form_AddImg_RadioButton_Kid");

            ToolTip_Hint.SetToolTip(Button_Back, RootForm.m_LangList.GetString("String_BackUI"));
            ToolTip_Hint.SetToolTip(Button_Save, RootForm.m_LangList.GetString("Form_AddImg_Button_Save"));
            ToolTip_Hint.SetToolTip(Button_Delete, RootForm.m_LangList.GetString("Form_AddImg_Button_Delete"));
            ToolTip_Hint.SetToolTip(Button_AddImg, RootForm.m_LangList.GetString("Form_AddImg_Button_AddImg"));
            ToolTip_Hint.SetToolTip(Button_Info, RootForm.m_LangList.GetString("Form_ImageAdd_Button_Info"));

            ToolTip_Hint.SetToolTip(RadioButton_FH, RootForm.m_LangList.GetString("Form_AddImg_RadioButton_FH"));
            ToolTip_Hint.SetToolTip(RadioButton_FB, RootForm.m_LangList.GetString("Form_AddImg_RadioButton_FB"));
            ToolTip_Hint.SetToolTip(RadioButton_FRH, RootForm.m_LangList.GetString("Form_AddImg_RadioButton_FRH"));
            ToolTip_Hint.SetToolTip(RadioButton_FLH, RootForm.m_LangList.GetString("Form_AddImg_RadioButton_FLH"));
            ToolTip_Hint.SetToolTip(RadioButton_FRL, RootForm.m_LangList.GetString("Form_AddImg_RadioButton_FRL"));
            ToolTip_Hint.SetToolTip(RadioButton_FLL, RootForm.m_LangList.GetString("Form_AddImg_RadioButton_FLL"));
            ToolTip_Hint.SetToolTip(RadioButton_BH, RootForm.m_LangList.GetString("Form_AddImg_RadioButton_BH"));
            ToolTip_Hint.SetToolTip(RadioButton_BB, RootForm.m_LangList.GetString("Form_AddImg_RadioButton_BB"));
            ToolTip_Hint.SetToolTip(RadioButton_BLH, RootForm.m_LangList.GetString("Form_AddImg_RadioButton_BLH"));
            ToolTip_Hint.SetToolTip(RadioButton_BRH, RootForm.m_LangList.GetString("Form_AddImg_RadioButton_BRH"));
            ToolTip_Hint.SetToolTip(RadioButton_BLL, RootForm.m_LangList.GetString("Form_AddImg_RadioButton_BLL"));
            ToolTip_Hint.SetToolTip(RadioButton_BRL, RootForm.m_LangList.GetString("Form_AddImg_RadioButton_BRL"));

            ToolTip_Hint.SetToolTip(btn_DoctorDiagnosis, RootForm.m_LangList.GetString("Form_AddImg_btn_Diagnosis"));
            ToolTip_Hint.SetToolTip(btn_UVCView, RootForm.m_LangList.GetString("Form_AddImg_btn_UVCView"));
        }
        #endregion 介面初始化        

        #region 介面初始化

        /// <summary>
        /// Starts one copy of HorusUVCView and embeds it. Any exception is shown in a message box
        /// and logged, and the form stays open.
        /// </summary>
        private void StartUVCView()
        {
            try
            {
                #region via

                //找出並結束馬上開啟HorusUVCView
                Process[] HorusCount = Process.GetProcessesByName("HorusUVCView");
                // An old instance is killed only when exactly one is running. With two or more,
                // none of them are killed before the new one starts. The 500 ms sleep gives the
                // killed process time to exit.
                if (HorusCount.Length == 1)
                {
                    HorusCount[0].Kill();
                    Thread.Sleep(500);
                }

                p = Process.Start("HorusUVCView.exe");
                // Waits until the new process is idle for input, so that MainWindowHandle refers
                // to a created window before it is restyled and reparented.
                p.WaitForInputIdle();

                #region Remove HorusUVCview Windows's min max control button
                try
                {
                    SetWindowLong(p.MainWindowHandle, GWL_STYLE, WS_VISIBLE);
                    mRunLogManager.InsertLog("Start HorusUVCView");
                }
                catch (Exception e)
                {
                    mRunLogManager.InsertLog("Via HorusUVCView error: " + e.Message);
                }
                #endregion

                #region set HorusUVC parent
                bUVC_en = true;

                // On a zero result, the call is retried every 100 ms until it succeeds or ten
                // retries have failed. After that a fatal message is shown and the loop breaks,
                // but MoveWindow still runs on the window that was not reparented.
                if (SetParent(p.MainWindowHandle, pictureBoxUVC.Handle) == (IntPtr)0)
                {
                    int i = 0;
                    mRunLogManager.InsertLog("Via HorusUVCView error: " + pictureBoxUVC.Handle.ToString() + " reset count: " + i.ToString());
                    while (SetParent(p.MainWindowHandle, pictureBoxUVC.Handle) == (IntPtr)0)
                    {
                        mRunLogManager.InsertLog("Via HorusUVCView error: " + pictureBoxUVC.Handle.ToString() + " reset count: " + i.ToString());
                        Thread.Sleep(100);
                        i++;
                        if (i >= 10)
                        {
                            mRunLogManager.InsertLog("Via HorusUVCView error: " + pictureBoxUVC.Handle.ToString() + " Out of reset");
                            MessageBox.Show("via HorusUVCVier fatal error: please restart App");
                            break;
                        }
                    }
                }
                // Integer division happens before the multiply. A height of 480 gives 480/3*4 =
                // 640, and a height of 482 gives 160*4 = 640 as well.
                MoveWindow(p.MainWindowHandle, 0, 0, pictureBoxUVC.Height / 3 * 4, pictureBoxUVC.Height, true);
                #endregion
                #endregion

                #region View Size 16:9
                var ini = new mIniManager();
                ini.ReadIniFile("config.ini");
                ini.GetInteger("Setting", "AspectRatio", ref m_iAspectRatio);

                // Both shown callers run this only in mode 2, so the branch always applies there.
                // With AspectRatio 1 and a height of 450, the width is 450/9*16 = 800; otherwise
                // it stays at the 4:3 width set above.
                if (m_nImportImgMode == 2)
                {
                    if (m_iAspectRatio == 1)
                        MoveWindow(p.MainWindowHandle, 0, 0, pictureBoxUVC.Height / 9 * 16, pictureBoxUVC.Height, true);
                    else
                        MoveWindow(p.MainWindowHandle, 0, 0, pictureBoxUVC.Height / 3 * 4, pictureBoxUVC.Height, true);
                }

                #endregion
            }
            catch (Exception ex)
            {
            	MessageBox.Show(this, ex.Message, "Error");
                mRunLogManager.InsertLog("Start HorusUVCView error: " + ex.Message);
            }                        
        }

        /// <summary>
        /// Rebuilds the whole form for the current SetParams values. It runs in this order: reset
        /// flags and data, apply the mode, the software mode and the SSID settings, show the
        /// division panel, prepare folders, reset division UI, set up auto-detect, start the worker
        /// thread if needed, and finally toggle pictureBoxUVC.
        /// </summary>
        public void ConstructUI()
        {
            #region 初始化數值
            m_bShowMsg = false;
            m_bOutofImage = false;
            m_bShowUI = false;
            m_bClosed = false;

            // Clears the form data before anything is rebuilt.
            ClearUIData();
            #endregion 初始化數值

            if (m_nImportImgMode == 0)
            {
                Text = RootForm.m_LangList.GetString("Form_ImageAdd_Title1");
                Button_AddImg.Visible = true;
                btn_DoctorDiagnosis.Hide();
                btn_UVCView.Hide();
            }
            else if (m_nImportImgMode == 1)
            {
                Text = RootForm.m_LangList.GetString("Form_ImageAdd_Title2");
                Button_AddImg.Visible = false;
                btn_DoctorDiagnosis.Hide();
                btn_UVCView.Hide();
            }
            else if (m_nImportImgMode == 2)//UVCView
            {
                // The title shows m_strCheckPath, so SetAutoDirectory has to run first for the
                // dated folder to appear here.
                Text = RootForm.m_LangList.GetString("Form_ImageAdd_Title3") + " - " + m_strCheckPath;
                // In mode 2 the viewer is started and embedded before the worker thread is created
                // further down.
                StartUVCView();
                Button_AddImg.Visible = false;
                btn_DoctorDiagnosis.Show();
                btn_UVCView.Show();
            }
            else if (m_nImportImgMode == 3)
            {
                Text = RootForm.m_LangList.GetString("Form_ImageAdd_Title4");
                Button_AddImg.Visible = false;
                btn_DoctorDiagnosis.Hide();
                btn_UVCView.Hide();
            }

            #region 隱藏醫生診斷
            // Runs after the mode switch, so in software mode "A" the diagnosis button is hidden
            // even in mode 2, where the switch showed it.
            if (RootForm.m_strSoftwareMode == "A")
            {
                btn_DoctorDiagnosis.Visible = false;
            }
            #endregion

            #region DP3000顯示當前Wi-Fi SSID
            // The SSID label is hidden on both branches. It is shown only for products other than
            // SB1 and Free_SB1, when the registry value EnableAutoConnect is "1" and the import
            // mode is 3. pictureBox_SSID is shown in that case but never hidden here.
            if (RootForm.m_strProductName.Equals("SB1") || RootForm.m_strProductName.Equals("Free_SB1"))
            {
                label_CurrentSSID.Hide();
            }
            else
            {
                label_CurrentSSID.Hide();
                if (mRegeditManager.GetString(RootForm.m_strProductName, "EnableAutoConnect").Equals("1") && m_nImportImgMode == 3)
                {
                    label_CurrentSSID.Show();
                    pictureBox_SSID.Show();
                    label_CurrentSSID.Text = "Wi-Fi: " + m_WifiManager.GetNowSSID();
                }
            }
            #endregion

            #region 選擇的類別
            // Only the panel for the matching division is made visible. That panel is then placed
            // inside Panel_Right and docked to fill it.
            if (m_strSelectDivision.Equals("eye"))//眼科
            {
                Panel_Eye.Visible = true;
                Panel_Skin.Visible = false;
                Panel_ENT.Visible = false;
                Panel_Generaloscopy.Visible = false;
                Panel_Oral.Visible = false;

                Panel_Right.Controls.Add(Panel_Eye);
                Panel_Eye.Dock = DockStyle.Fill;

            }
            else if (m_strSelectDivision.Equals("skin"))//皮膚科
            {
                Panel_Eye.Visible = false;
                Panel_Skin.Visible = true;
                Panel_ENT.Visible = false;
                Panel_Generaloscopy.Visible = false;
                Panel_Oral.Visible = false;

                Panel_Right.Controls.Add(Panel_Skin);
                Panel_Skin.Dock = DockStyle.Fill;
            }
            else if (m_strSelectDivision.Equals("ENT") || m_strSelectDivision.Equals("ear") || m_strSelectDivision.Equals("nose") || m_strSelectDivision.Equals("throat"))//耳鼻喉科
            {
                Panel_Eye.Visible = false;
                Panel_Skin.Visible = false;
                Panel_ENT.Visible = true;
                Panel_Generaloscopy.Visible = false;
                Panel_Oral.Visible = false;

                Panel_Right.Controls.Add(Panel_ENT);
                Panel_ENT.Dock = DockStyle.Fill;
            }
            else if (m_strSelectDivision.Equals("general"))
            {
                Panel_Eye.Visible = false;
                Panel_Skin.Visible = false;
                Panel_ENT.Visible = false;
                Panel_Generaloscopy.Visible = true;
                Panel_Oral.Visible = false;

                Panel_Right.Controls.Add(Panel_Generaloscopy);
                Panel_Generaloscopy.Dock = DockStyle.Fill;
            }
            else if (m_strSelectDivision.Equals("oral"))
            {
                Panel_Eye.Visible = false;
                Panel_Skin.Visible = false;
                Panel_ENT.Visible = false;
                Panel_Generaloscopy.Visible = false;
                Panel_Oral.Visible = true;

                Panel_Right.Controls.Add(Panel_Oral);
                Panel_Oral.Dock = DockStyle.Fill;
            }
            else
            {
                // Any other division string, including an empty one, leaves every division panel
                // hidden.
                Panel_Eye.Visible = false;
                Panel_Skin.Visible = false;
                Panel_ENT.Visible = false;
                Panel_Generaloscopy.Visible = false;
                Panel_Oral.Visible = false;
            }
            #endregion

            m_strNowManualPath = m_strManualPath;

            #region 影像讀取
            #region 檔案位置
            // Both folders sit next to the executable and are created if they are missing. Only
            // the download folder is emptied on each rebuild; the log folder keeps its files.
            m_strSaveWiFiFilePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\WiFiSDDownload\";
            if (!Directory.Exists(m_strSaveWiFiFilePath))
            {
                Directory.CreateDirectory(m_strSaveWiFiFilePath);
            }
            m_strSaveWiFiFileLog = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\WiFiSDLog\";
            if (!Directory.Exists(m_strSaveWiFiFileLog))
            {
                Directory.CreateDirectory(m_strSaveWiFiFileLog);
            }
            mUtilityManager.DeleteAllFile(m_strSaveWiFiFilePath);
            #endregion

            #region 影像縮圖列清空 重置還原           
            ResetDivisionUI();
            #endregion

            IntitalAutoDetect();
            #endregion

            #region 要獨立的處理方式(Thread)
            // In mode 0 no thread is created and m_WorkThread stays null. Modes 1, 2 and 3 each
            // get a new thread running AutoDetect, and its ThreadState is written to the log right
            // after Start.
            m_WorkThread = null;
            m_bRunThread = false;
            m_bCheckUSB = true;
            if ((1 == m_nImportImgMode) || (2 == m_nImportImgMode) || (3 == m_nImportImgMode))
            {
                m_WorkThread = new Thread(AutoDetect);
                m_WorkThread.Start();
                mRunLogManager.InsertLog(m_nImportImgMode + " :Start thread( thread status: " + m_WorkThread.ThreadState + ")");
            }
            #endregion

            #region UVCView位置調整

            // The embedded viewer's host box is visible only in UVC mode 2 and hidden in every
            // other mode.
            if (m_nImportImgMode == 2)
            {
                pictureBoxUVC.Show();
            }
            else
            {
                pictureBoxUVC.Hide();
            }
            #endregion
            

            // Set only at the very end, after the thread has started and the viewer box has been
            // toggled.
            m_bShowUI = true;
        }
        #endregion 介面初始化        
    }
}
