/*
 * Runs the program's start-up sequence and then serves as a main menu of four tiles that open
 * other windows. The constructor sets the culture, counts the enabled division flags and creates
 * only the welcome and language forms. RootForm_Shown hides the window, resolves the language,
 * creates the other sub-forms, localizes and lays out the tiles, and seeds registry defaults. It
 * then runs the licence, database-time, administrator and login steps, and shows the menu only if
 * all pass. ChangeUILanguage must build m_LangList before ContructUI or any prompt reads it, and
 * the modal steps report success only through m_bLoginOK.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Drawing;
using System.Resources;
using System.Globalization;
using EllaFen.Utility;
using EllaFen.FileMgr;

namespace EllaFen
{
    public partial class RootForm : Form
    {
        /// <summary>
        /// Id of the logged-in user, set by SetUserData and passed on to UserForm, DoctorForm and
        /// SetupForm through their SetParams calls when a tile is clicked.
        /// </summary>
        private int m_nUserID = 0;
        /// <summary>
        /// User level from SetUserData; of the sub-forms, only SetupForm receives it, via SetParams
        /// in Panel_Setup_Click.
        /// </summary>
        private int m_nUserLevel = 0;
        /// <summary>
        /// Right to add data. When false, Panel_User_Click refuses with a message, and SetUserData
        /// hides Panel_User unless the software mode is "A".
        /// </summary>
        private bool m_bUserAdd = false;
        /// <summary>
        /// Right to run diagnosis. When false, Panel_Doctor_Click refuses with a message, and
        /// outside mode "A" SetUserData hides both doctor panels.
        /// </summary>
        private bool m_bUserDiagnosis = false;
        /// <summary>
        /// Outcome flag for the modal start-up steps. ShowLanguage, CheckLience and Login set it
        /// false before opening their dialog and return it afterwards, so each reports success only
        /// if SetLoginOK ran while the dialog was open.
        /// </summary>
        private bool m_bLoginOK = true;

        /// <summary>
        /// Localized string table, held in a static field. It stays null until SetMultiLagString
        /// runs inside ChangeUILanguage, so ContructUI, the licence and database checks and the
        /// closing prompt must not run before that.
        /// </summary>
        public static ResourceManager m_LangList = null;
        /// <summary>
        /// Set true when the program is on its way out. RootForm_FormClosing returns at once while
        /// it is true, which lets start-up failure paths call Application.Exit without the yes/no
        /// prompt; it is reset to false when the user cancels closing.
        /// </summary>
        public static bool m_bClose = false;
        /// <summary>
        /// Language code chosen at start-up. ShowLanguage sets it from the stored parameters or the
        /// selection dialog, and ChangeUILanguage overwrites it with whatever code it is given,
        /// even one SetMultiLagString does not recognize.
        /// </summary>
        public static string m_LangType = "CHT";
        /// <summary>
        /// Controls the tile layout and which settings are seeded: "A" hides the two doctor tiles
        /// and seeds FTP and SQL settings, "B" shows all four tiles, and any other value hides
        /// every tile. SetUserData skips its permission layout in mode "A".
        /// </summary>
        public static string m_strSoftwareMode = "A";
        /// <summary>
        /// Registry section name for every setting read or written here, and also the switch for
        /// product-specific behaviour: the title format, the licence checks and the card defaults
        /// compare it against fixed names.
        /// </summary>
        public static string m_strProductName = "SA1_Cloud";
        public static string m_strProductVersion = "3.0.1.8r";
        public static bool m_bHaveImgProcess = false;
        /// <summary>
        /// When true, RootForm_Shown skips both CheckLience and CheckDatsBaseTime, even for the
        /// product names that otherwise require them.
        /// </summary>
        public static bool m_bByPassLicense = false;
        public static string m_RecordCreater = "";
        public const int SUPPORT_MAX_DIVISION_COUNT = 4;

        /// <summary>
        /// Output kinds that UserForm hands to ImageReviewForm.
        /// </summary>
        public enum OUTPUT_FORM_TYPE { ONLY_PDF, PDF_AND_IMAGE, PDF_ByUser, Image }

        /// <summary>
        /// Number of true entries in m_bDivision, counted in the constructor. ContructUI branches
        /// on it: 0 hides all tiles, 1 adds the division name to the title, and more than 1 clears
        /// m_nSelectDivision.
        /// </summary>
        private static int m_nDivisionCount = 0;
        /// <summary>
        /// Index of the last enabled division found by the constructor's loop, or -1 when none is
        /// enabled or when ContructUI finds more than one enabled.
        /// </summary>
        private static int m_nSelectDivision = -1;
        /// <summary>
        /// Five division flags. The array reference is handed to UserForm, DoctorForm,
        /// DoctorSetupForm and SetupForm through SetDivision, and RootForm_FormClosed sets the
        /// field to null.
        /// </summary>
        private static bool[] m_bDivision = new bool[5];

        /// <summary>
        /// Palette applied in ContructUI: dark blue for the main area and the tile bodies, light
        /// blue for the top bar and the frame panels behind the tile pictures, and dark blue for
        /// the text of label1.
        /// </summary>
        public static Color Ellafen_DarkBlue = Color.FromArgb(24, 32, 43);
        public static Color Ellafen_LightBlue = Color.FromArgb(99, 207, 243);
        public static Color Ellafen_GrayBlue = Color.FromArgb(44, 58, 71);

        /// <summary>
        /// Splash window shown by RootForm_Shown while the sub-forms are created and the UI is
        /// built, hidden again before the licence checks and disposed in RootForm_FormClosed.
        /// </summary>
        private WelcomeForm m_WelcomeForm;

        #region === Multi-Lang ===

        /// <summary>
        /// Created in the constructor, unlike the fields below, because ShowLanguage needs it in
        /// RootForm_Shown before the other sub-forms exist.
        /// </summary>
        private LangSelectForm m_LangSelectForm;
        /// <summary>
        /// This and the following sub-forms stay null until RootForm_Shown creates them after the
        /// language is resolved. ChangeUILanguage and the tile handlers check for null because of
        /// that, and RootForm_FormClosed disposes each one that exists.
        /// </summary>
        private LoginForm m_LoginForm;
        private LicenseForm m_LicenseForm;
        private ManagerAddForm m_ManagerAddForm;
        private ManagerListForm m_ManagerListForm;
        private ExportRenameForm m_ExportRenameForm;
        private UserForm m_UserForm;
        private UserSelectForm m_UserSelectForm;
        private UserAddForm m_UserAddForm;
        private ImageAddForm m_ImageAddForm;
        private ImageAddModeForm m_ImageAddModeForm;
        private HintForm m_HintForm;
        private ImageReviewForm m_ImageReviewForm;
        private UploadForm m_UploadForm;
        private DoctorForm m_DoctorForm;
        private DoctorDiagnosisForm m_DoctorDiagnosisForm;
        private DiagnosisSumForm m_DiagnosisSumForm;
        private DoctorSetupForm m_DoctorSetupForm;
        private CommandForm m_CommandForm;
        private SetupForm m_SetupForm;
        private ImageCompareForm m_ImgCompareForm;

        #endregion
        // ----------------------

        public RootForm()
        {
            // Creates the designer controls first; everything below and every later method works
            // on the panels and labels it builds.
            InitializeComponent();

            // Sets both the formatting culture and the UI culture of the UI thread to en-US, so
            // default number and date formatting on this thread follows en-US. The date strings in
            // this class pass InvariantCulture explicitly and do not depend on this.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");

            // The count and the flags are static, so the count is reset before counting; without
            // the reset a second RootForm would add to the previous count.
            m_nDivisionCount = 0;
            // Only index 0 is enabled. The loop below then gives m_nDivisionCount 1 and
            // m_nSelectDivision 0, which ContructUI turns into a title carrying the Eye division
            // label.
            m_bDivision[0] = true;
            m_bDivision[1] = false;
            m_bDivision[2] = false;
            m_bDivision[3] = false;
            m_bDivision[4] = false;

            // Counts the enabled flags and remembers the last enabled index. For flags {true,
            // false, true, false, false} the result would be count 2 and index 2; with no true
            // flag the index keeps its previous value, which starts at -1.
            for (int nI = 0; nI < 5; nI++)
            {
                if (m_bDivision[nI] == true)
                {
                    m_nDivisionCount++;
                    m_nSelectDivision = nI;
                }
            }

            // for welcome
            m_WelcomeForm = new WelcomeForm();

            // 預先載入內容
            m_LangSelectForm = new LangSelectForm();
        }

        #region === MultiLang ===

        /// <summary>
        /// Builds the static string table for a language code. "CHT", "CHS" and "ENG" each select
        /// their own resource class and any other code falls back to CHT, so m_LangList is not null
        /// once this returns.
        /// </summary>
        private void SetMultiLagString(string strLangType)
        {
            mRunLogManager.InsertLog("SetMultiLagString() Begin");

            m_LangList = null;
            if (strLangType.Equals("CHT") == true)
            {
                m_LangList = new ResourceManager(typeof(Strings_CHT));
            }
            else if (strLangType.Equals("CHS") == true)
            {
                m_LangList = new ResourceManager(typeof(Strings_CHS));
            }
            else if (strLangType.Equals("ENG") == true)
            {
                m_LangList = new ResourceManager(typeof(Strings_ENG));
            }
            else
            {
                m_LangList = new ResourceManager(typeof(Strings_CHT));
            }

            mRunLogManager.InsertLog("SetMultiLagString() End");
        }

        #endregion
        // ----------------------

        #region === Construct UI ===

        private void InitialUI()
        {
            mRunLogManager.InsertLog("InitialUI() Begin");

            // ContructUI runs right after this in RootForm_Shown and sets Panel_Top to
            // Ellafen_LightBlue, so this colour does not last.
            int nR1 = 77;
            int nG1 = 183;
            int nB1 = 255;
            Panel_Top.BackColor = Color.FromArgb(nR1, nG1, nB1);

            mRunLogManager.InsertLog("InitialUI() End");
        }

        /// <summary>
        /// Switches the whole UI to a language. It stores the code, rebuilds m_LangList, and
        /// relabels the title and the four tiles. It then calls ChangeUILanguage on each sub-form
        /// that has been created; the null checks let it run before RootForm_Shown has created most
        /// of them. ContructUI may later overwrite the title set here.
        /// </summary>
        public void ChangeUILanguage(string strLangType)
        {
            mRunLogManager.InsertLog("ChangeUILanguage() Begin : " + strLangType);

            // The code is stored as given, so an unknown code stays in m_LangType even though the
            // string table falls back to CHT.
            m_LangType = strLangType;

            SetMultiLagString(strLangType);

            #region Form_Main

            // Plain title from the string table; ContructUI replaces it when one division is
            // enabled, or when several are enabled and the product name is one of the three listed
            // there.
            this.Text = m_LangList.GetString("Form_Main_Title");
            Label_User.Text = m_LangList.GetString("Form_Main_Label_User");
            Label_Doctor.Text = m_LangList.GetString("Form_Main_Label_Doctor");
            Label_DoctorSetup.Text =
                m_LangList.GetString("Form_Main_Label_DoctorSetup");
            Label_Setup.Text = m_LangList.GetString("Form_Main_Label_Setup");

            #endregion
            // ----------------------

            #region Sub Forms

            if (m_LoginForm != null)
            {
                // Each created sub-form refreshes its own texts from the new m_LangList; forms
                // that are still null are skipped here.
                m_LoginForm.ChangeUILanguage();
            }
            if (m_LicenseForm != null)
            {
                m_LicenseForm.ChangeUILanguage();
            }
            if (m_ManagerAddForm != null)
            {
                m_ManagerAddForm.ChangeUILanguage();
            }
            if (m_ManagerListForm != null)
            {
                m_ManagerListForm.ChangeUILanguage();
            }
            if (m_ExportRenameForm != null)
            {
                m_ExportRenameForm.ChangeUILanguage();
            }
            if (m_UserForm != null)
            {
                m_UserForm.ChangeUILanguage();
            }
            if (m_UserAddForm != null)
            {
                m_UserAddForm.ChangeUILanguage();
            }
            if (m_ImageAddForm != null)
            {
                m_ImageAddForm.ChangeUILanguage();
            }
            if (m_UserSelectForm != null)
            {
                m_UserSelectForm.ChangeUILanguage();
            }
            if (m_ImageAddModeForm != null)
            {
                m_ImageAddModeForm.ChangeUILanguage();
            }
            if (m_HintForm != null)
            {
                m_HintForm.ChangeUILanguage();
            }
            if (m_ImageReviewForm != null)
            {
                m_ImageReviewForm.ChangeUILanguage();
            }
            if (m_DoctorForm != null)
            {
                m_DoctorForm.ChangeUILanguage();
            }
            if (m_DoctorDiagnosisForm != null)
            {
                m_DoctorDiagnosisForm.ChangeUILanguage();
            }
            if (m_DiagnosisSumForm != null)
            {
                m_DiagnosisSumForm.ChangeUILanguage();
            }
            if (m_DoctorSetupForm != null)
            {
                m_DoctorSetupForm.ChangeUILanguage();
            }
            if (m_CommandForm != null)
            {
                m_CommandForm.ChangeUILanguage();
            }
            if (m_SetupForm != null)
            {
                m_SetupForm.ChangeUILanguage();
            }
            if (m_ImgCompareForm != null)
            {
                m_ImgCompareForm.ChangeUILanguage();
            }

            #endregion
            // ----------------------

            mRunLogManager.InsertLog("ChangeUILanguage() End");
        }

        /// <summary>
        /// Applies colours and tile layout and seeds registry defaults. It runs after
        /// ChangeUILanguage in RootForm_Shown because the title branches read m_LangList. Layout is
        /// decided in two passes, first by division count and then by software mode, and the second
        /// pass reads the positions the first one left. It ends by writing config.ini through
        /// UpdateConfigImportPath.
        /// </summary>
        private void ContructUI()
        {
            mRunLogManager.InsertLog("ContructUI() Begin : ControlMode =" + m_strSoftwareMode);

            // These colours replace the designer's white tile backgrounds and blue top bar. The
            // 198-pixel pictures sit at (2,2) on 202-pixel frame panels, so the light-blue frames
            // show as a 2-pixel border around each dark picture.
            Panel_Main.BackColor = Ellafen_DarkBlue;
            Panel_Top.BackColor = Ellafen_LightBlue;

            label1.ForeColor = Ellafen_DarkBlue;

            Panel_User.BackColor = Ellafen_DarkBlue;
            panel_UserBack.BackColor = Ellafen_LightBlue;
            PictureBox_User.BackColor = Ellafen_DarkBlue;
            Label_User.BackColor = Ellafen_DarkBlue;
            Label_User.ForeColor = Color.FromArgb(255, 255, 255);

            Panel_Doctor.BackColor = Ellafen_DarkBlue;
            panel_DoctorBack.BackColor = Ellafen_LightBlue;
            PictureBox_Doctor.BackColor = Ellafen_DarkBlue;
            Label_Doctor.BackColor = Ellafen_DarkBlue;
            Label_Doctor.ForeColor = Color.FromArgb(255, 255, 255);

            Panel_DoctorSetup.BackColor = Ellafen_DarkBlue;
            panel_DoctorSetupBack.BackColor = Ellafen_LightBlue;
            PictureBox_DoctorSetup.BackColor = Ellafen_DarkBlue;
            Label_DoctorSetup.BackColor = Ellafen_DarkBlue;
            Label_DoctorSetup.ForeColor = Color.FromArgb(255, 255, 255);

            Panel_Setup.BackColor = Ellafen_DarkBlue;
            panel_SetupBack.BackColor = Ellafen_LightBlue;
            PictureBox_Setup.BackColor = Ellafen_DarkBlue;
            Label_Setup.BackColor = Ellafen_DarkBlue;
            Label_Setup.ForeColor = Color.FromArgb(255, 255, 255);

            #region === Use eye,skin,... ===

            // No enabled division: all four tiles are hidden. Nothing later in this class sets
            // Visible back to true, so they stay hidden whatever the software mode.
            if (m_nDivisionCount == 0)
            {
                Panel_User.Visible = false;
                Panel_Doctor.Visible = false;
                Panel_DoctorSetup.Visible = false;
                Panel_Setup.Visible = false;
            }
            else if (m_nDivisionCount == 1)
            {
                #region === All Just Enable Function ===

                // One division: every tile keeps its designer X (52, 282, 512, 742) and moves from
                // the designer's Y of 153 down to 180.
                Panel_User.Location =
                    new Point(Panel_User.Location.X, 180);
                Panel_Doctor.Location =
                    new Point(Panel_Doctor.Location.X, 180);
                Panel_DoctorSetup.Location =
                   new Point(Panel_DoctorSetup.Location.X, 180);
                Panel_Setup.Location =
                   new Point(Panel_Setup.Location.X, 180);

                #endregion
                // ----------------------

                #region === change text value ===

                String strRootForm = "";
                // For these three product names the title is the main title, " - ", the division
                // label and the product name in parentheses; other names get the main title and
                // division label only.
                if ((m_strProductName.Equals("SB1") == true) ||
                    (m_strProductName.Equals("SA1_Cloud") == true) ||
                    (m_strProductName.Equals("SA1_Standalone") == true))
                {
                    // Index 0, 1 and 2 pick the Eye, Skin and ENT labels; every other value,
                    // including 3 and index 4 of m_bDivision, takes the Endoscopy label.
                    if (m_nSelectDivision == 0)
                    {
                        this.Text = m_LangList.GetString("Form_Main_Title") + " - " +
                        m_LangList.GetString("Form_SelectDiv_Label_Eye") +
                        " (" + m_strProductName + ")";
                    }
                    else if (m_nSelectDivision == 1)
                    {
                        this.Text = m_LangList.GetString("Form_Main_Title") + " - " +
                                    m_LangList.GetString("Form_SelectDiv_Label_Skin") +
                                    " (" + m_strProductName + ")";
                    }
                    else if (m_nSelectDivision == 2)
                    {
                        this.Text = m_LangList.GetString("Form_Main_Title") + " - " +
                                    m_LangList.GetString("Form_SelectDiv_Label_ENT") +
                                    " (" + m_strProductName + ")";
                    }
                    else
                    {
                        this.Text = m_LangList.GetString("Form_Main_Title") + " - " +
                                    m_LangList.GetString("Form_SelectDiv_Label_Endoscopy") +
                                    " (" + m_strProductName + ")";
                    }
                }
                else
                {
                    if (m_nSelectDivision == 0)
                    {
                        strRootForm = m_LangList.GetString("Form_Main_Title") +
                                           " - " +
                           m_LangList.GetString("Form_SelectDiv_Label_Eye");
                    }
                    else if (m_nSelectDivision == 1)
                    {
                        strRootForm = m_LangList.GetString("Form_Main_Title") +
                                           " - " +
                           m_LangList.GetString("Form_SelectDiv_Label_Skin");
                    }
                    else if (m_nSelectDivision == 2)
                    {
                        strRootForm = m_LangList.GetString("Form_Main_Title") +
                                           " - " +
                           m_LangList.GetString("Form_SelectDiv_Label_ENT");
                    }
                    else
                    {
                        strRootForm = m_LangList.GetString("Form_Main_Title") +
                                           " - " +
                           m_LangList.GetString("Form_SelectDiv_Label_Endoscopy");
                    }

                    this.Text = strRootForm;
                }

                #endregion
                // ----------------------
            }
            else
            {
                // Several divisions: no single division is selected, and only the three listed
                // product names get a new title (main title plus product name); others keep the
                // title set by ChangeUILanguage.
                m_nSelectDivision = -1;
                if ((m_strProductName.Equals("SB1") == true) ||
                    (m_strProductName.Equals("SA1_Cloud") == true) ||
                    (m_strProductName.Equals("SA1_Standalone") == true))
                { 
                    this.Text = m_LangList.GetString("Form_Main_Title") +
                        " (" + m_strProductName + ")";
                }
            }

            #endregion
            // ----------------------

            #region === Software Mode ===

            if (m_strSoftwareMode.Equals("A") == true)
            {
                // Mode A keeps only the first and fourth tiles and moves them toward the middle.
                // With the designer X values the user tile goes to (52 + 282) / 2 + 70 = 237 and
                // the setup tile to (512 + 742) / 2 - 70 = 557, both at Y 180. The arithmetic uses
                // the current X values, so it assumes they have not been moved before.
                Panel_Doctor.Visible = false;
                Panel_DoctorSetup.Visible = false;

                Panel_User.Location =
                    new Point((Panel_User.Location.X +
                               Panel_Doctor.Location.X) / 2 + 70, 180);
                Panel_Setup.Location =
                    new Point((Panel_DoctorSetup.Location.X +
                               Panel_Setup.Location.X) / 2 - 70, 180);
            }
            else if (m_strSoftwareMode.Equals("B") == true)
            {
                // Mode B shows all four tiles in their designer columns, only lowered to Y 180.
                Panel_User.Location =
                    new Point(Panel_User.Location.X, 180);
                Panel_Doctor.Location =
                    new Point(Panel_Doctor.Location.X, 180);
                Panel_DoctorSetup.Location =
                   new Point(Panel_DoctorSetup.Location.X, 180);
                Panel_Setup.Location =
                   new Point(Panel_Setup.Location.X, 180);
            }
            else
            {
                // Any other mode string hides all four tiles, leaving only the top bar and the
                // footer label.
                Panel_User.Visible = false;
                Panel_Doctor.Visible = false;
                Panel_DoctorSetup.Visible = false;
                Panel_Setup.Visible = false;
            }

            #endregion
            // ----------------------

            #region === Set All Regedit Value ===

            String strImportPath = mRegeditManager.GetString(m_strProductName, "ImportPath");
            // Resolves the import folder. An empty value and the keyword MyPictures become the
            // Pictures folder, the keyword Desktop becomes the desktop folder, a path that is not
            // an existing directory falls back to Pictures, and an existing directory is kept. The
            // first three cases append a backslash; a kept path is stored exactly as it was.
            if (strImportPath.Equals("") == true)
            {
                strImportPath = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures) + "\\";
            }
            else if (strImportPath.Equals("Desktop") == true)
            {
                strImportPath = Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + "\\";
            }
            else if (strImportPath.Equals("MyPictures") == true)
            {
                strImportPath = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures) + "\\";
            }
            else if (!System.IO.Directory.Exists(strImportPath))
            {
                strImportPath = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures) + "\\";
            }

            // Writing the resolved value back replaces a keyword with an absolute path, so on the
            // next start the value is tested as a directory rather than matched as a keyword.
            mRegeditManager.SetString(m_strProductName, "ImportPath", strImportPath);

            // Same resolution as for ImportPath, applied to the manual import folder and written
            // back under its own key.
            String strImportManualPath = mRegeditManager.GetString(m_strProductName, "ImportManualPath");
            if (strImportManualPath.Equals("") == true)
            {
                strImportManualPath = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures) + "\\";
            }
            else if (strImportManualPath.Equals("Desktop") == true)
            {
                strImportManualPath = Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + "\\";
            }
            else if (strImportManualPath.Equals("MyPictures") == true)
            {
                strImportManualPath = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures) + "\\";
            }
            else if (!System.IO.Directory.Exists(strImportManualPath))
            {
                strImportManualPath = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures) + "\\";
            }

            mRegeditManager.SetString(m_strProductName, "ImportManualPath", strImportManualPath);

            //------------------------
            String strUsingEZShare = mRegeditManager.GetString(m_strProductName, "UsingEZShare");
            if (strUsingEZShare.Equals("") == true)
            {
                strUsingEZShare = "0";
            }

            // An empty image-mark setting defaults to "1"; the value is written back in every
            // case, unchanged when it was already set.
            String strAddMark = mRegeditManager.GetString(m_strProductName, "ImageAddMark");
            if (strAddMark.Equals("") == true)
            {
                strAddMark = "1";
            }

            mRegeditManager.SetString(m_strProductName, "ImageAddMark", strAddMark);

            // Same pattern as the image-mark setting, with a default of "0".
            String strReportHideEllafen = mRegeditManager.GetString(m_strProductName, "ReportHideEllafen");
            if (strReportHideEllafen.Equals("") == true)
            {
                strReportHideEllafen = "0";
            }

            mRegeditManager.SetString(m_strProductName, "ReportHideEllafen", strReportHideEllafen);

            // An empty UsingWifiCard triggers writing all three card keys together: for the two
            // product names tested below UsingWifiCard becomes "0", otherwise "1", and in both
            // cases UsingMCard is "1" and UsingEZShare "0". When UsingWifiCard already has a
            // value, none of the three keys is touched.
            String strUsingWifiCard = mRegeditManager.GetString(m_strProductName, "UsingWifiCard");
            if (strUsingWifiCard.Equals("") == true)
            {
                strUsingWifiCard = "1";

                if ((m_strProductName.Equals("SB1") == true) ||
                    (m_strProductName.Equals("Free_SB1") == true))
                {
                    mRegeditManager.SetString(m_strProductName, "UsingWifiCard", "0");
                    mRegeditManager.SetString(m_strProductName, "UsingMCard", "1");
                    mRegeditManager.SetString(m_strProductName, "UsingEZShare", "0");
                }
                else
                {
                    mRegeditManager.SetString(m_strProductName, "UsingWifiCard", "1");
                    mRegeditManager.SetString(m_strProductName, "UsingMCard", "1");
                    mRegeditManager.SetString(m_strProductName, "UsingEZShare", "0");
                }
            }
            //---------------------------
            if (m_strSoftwareMode.Equals("A") == true)
            {
                #region === ftp setup ===

                // Mode A reads the FTP and SQL connection settings and the export naming flags.
                // Each connection setting that is empty gets a fixed default, and all nine are
                // then written back, so after the first run every connection key exists for
                // Panel_User_Click to read.
                String strFtpURL = mRegeditManager.GetString(m_strProductName, "FtpURL");
                String strFtpPort = mRegeditManager.GetString(m_strProductName, "FtpPort");
                String strFtpName = mRegeditManager.GetString(m_strProductName, "FtpName");
                String strFtpPassword = mRegeditManager.GetString(m_strProductName, "FtpPassword");
                String strSQLURL = mRegeditManager.GetString(m_strProductName, "SQLURL");
                String strSQLPort = mRegeditManager.GetString(m_strProductName, "SQLPort");
                String strSQLName = mRegeditManager.GetString(m_strProductName, "SQLName");
                String strSQLPassword = mRegeditManager.GetString(m_strProductName, "SQLPassword");
                String strSQLDBName = mRegeditManager.GetString(m_strProductName, "SQLDBName");

                //----------------------
                String strExportUseDefaultFolder = mRegeditManager.GetString(m_strProductName, "ExportUseDefaultFolder");
                String strExportDefaultFolder = mRegeditManager.GetString(m_strProductName, "ExportDefaultFolder");
                String strExportPDFName = mRegeditManager.GetString(m_strProductName, "ExportPDFName");
                String strExportPDFPhone = mRegeditManager.GetString(m_strProductName, "ExportPDFPhone");
                String strExportPDFMedicalID = mRegeditManager.GetString(m_strProductName, "ExportPDFMedicalID");
                String strExportPDFUID = mRegeditManager.GetString(m_strProductName, "ExportPDFUID");
                String strExportPDFDeptID = mRegeditManager.GetString(m_strProductName, "ExportPDFDeptID");
                String strExportPDFDept1 = mRegeditManager.GetString(m_strProductName, "ExportPDFDept1");
                String strExportImgName = mRegeditManager.GetString(m_strProductName, "ExportImgName");
                String strExportImgPhone = mRegeditManager.GetString(m_strProductName, "ExportImgPhone");
                String strExportImgMedicalID = mRegeditManager.GetString(m_strProductName, "ExportImgMedicalID");
                String strExportImgUID = mRegeditManager.GetString(m_strProductName, "ExportImgUID");
                String strExportImgDeptID = mRegeditManager.GetString(m_strProductName, "ExportImgDeptID");
                String strExportImgDept1 = mRegeditManager.GetString(m_strProductName, "ExportImgDept1");
                String strExportFolderName = mRegeditManager.GetString(m_strProductName, "ExportFolderName");
                String strExportFolderPhone = mRegeditManager.GetString(m_strProductName, "ExportFolderPhone");
                String strExportFolderMedicalID = mRegeditManager.GetString(m_strProductName, "ExportFolderMedicalID");
                String strExportFolderUID = mRegeditManager.GetString(m_strProductName, "ExportFolderUID");
                String strExportFolderDeptID = mRegeditManager.GetString(m_strProductName, "ExportFolderDeptID");
                String strExportFolderDept1 = mRegeditManager.GetString(m_strProductName, "ExportFolderDept1");

                //--------------------------

                if (strFtpURL.Equals("") == true)
                {
                    strFtpURL = "127.0.0.1";
                }
                if (strFtpPort.Equals("") == true)
                {
                    strFtpPort = "88";
                }
                if (strFtpName.Equals("") == true)
                {
                    strFtpName = "test";
                }
                if (strFtpPassword.Equals("") == true)
                {
                    strFtpPassword = "test1234";
                }
                if (strSQLURL.Equals("") == true)
                {
                    strSQLURL = "127.0.0.1";
                }
                if (strSQLPort.Equals("") == true)
                {
                    strSQLPort = "8080";
                }
                if (strSQLName.Equals("") == true)
                {
                    strSQLName = "dbuser";
                }
                if (strSQLPassword.Equals("") == true)
                {
                    strSQLPassword = "<SQL_DB_PASSWORD>";
                }
                if (strSQLDBName.Equals("") == true)
                {
                    strSQLDBName = "ellafen";
                }

                mRegeditManager.SetString(m_strProductName, "FtpURL", strFtpURL);
                mRegeditManager.SetString(m_strProductName, "FtpPort", strFtpPort);
                mRegeditManager.SetString(m_strProductName, "FtpName", strFtpName);
                mRegeditManager.SetString(m_strProductName, "FtpPassword", strFtpPassword);
                mRegeditManager.SetString(m_strProductName, "SQLURL", strSQLURL);
                mRegeditManager.SetString(m_strProductName, "SQLPort", strSQLPort);
                mRegeditManager.SetString(m_strProductName, "SQLName", strSQLName);
                mRegeditManager.SetString(m_strProductName, "SQLPassword", strSQLPassword);
                mRegeditManager.SetString(m_strProductName, "SQLDBName", strSQLDBName);

                //-----------------------
                if (strExportUseDefaultFolder.Equals("") == true)
                {
                    // Export flags are written only when empty, so values already stored survive
                    // restarts. The defaults are "1" for the Name and UID keys and "0" for Phone,
                    // MedicalID, DeptID and Dept1, identically for the PDF, image and folder
                    // groups, with "0" for ExportUseDefaultFolder and the C drive root as default
                    // folder.
                    mRegeditManager.SetString(m_strProductName, "ExportUseDefaultFolder", "0");
                }
                if (strExportDefaultFolder.Equals("") == true)
                {
                    mRegeditManager.SetString(m_strProductName, "ExportDefaultFolder", "C:\\");
                }
                if (strExportPDFName.Equals("") == true)
                {
                    mRegeditManager.SetString(m_strProductName, "ExportPDFName", "1");
                }
                if (strExportPDFPhone.Equals("") == true)
                {
                    mRegeditManager.SetString(m_strProductName, "ExportPDFPhone", "0");
                }
                if (strExportPDFMedicalID.Equals("") == true)
                {
                    mRegeditManager.SetString(m_strProductName, "ExportPDFMedicalID", "0");
                }
                if (strExportPDFUID.Equals("") == true)
                {
                    mRegeditManager.SetString(m_strProductName, "ExportPDFUID", "1");
                }
                if (strExportPDFDeptID.Equals("") == true)
                {
                    mRegeditManager.SetString(m_strProductName, "ExportPDFDeptID", "0");
                }
                if (strExportPDFDept1.Equals("") == true)
                {
                    mRegeditManager.SetString(m_strProductName, "ExportPDFDept1", "0");
                }

                if (strExportImgName.Equals("") == true)
                {
                    mRegeditManager.SetString(m_strProductName, "ExportImgName", "1");
                }
                if (strExportImgPhone.Equals("") == true)
                {
                    mRegeditManager.SetString(m_strProductName, "ExportImgPhone", "0");
                }
                if (strExportImgMedicalID.Equals("") == true)
                {
                    mRegeditManager.SetString(m_strProductName, "ExportImgMedicalID", "0");
                }
                if (strExportImgUID.Equals("") == true)
                {
                    mRegeditManager.SetString(m_strProductName, "ExportImgUID", "1");
                }
                if (strExportImgDeptID.Equals("") == true)
                {
                    mRegeditManager.SetString(m_strProductName, "ExportImgDeptID", "0");
                }
                if (strExportImgDept1.Equals("") == true)
                {
                    mRegeditManager.SetString(m_strProductName, "ExportImgDept1", "0");
                }

                if (strExportFolderName.Equals("") == true)
                {
                    mRegeditManager.SetString(m_strProductName, "ExportFolderName", "1");
                }
                if (strExportFolderPhone.Equals("") == true)
                {
                    mRegeditManager.SetString(m_strProductName, "ExportFolderPhone", "0");
                }
                if (strExportFolderMedicalID.Equals("") == true)
                {
                    mRegeditManager.SetString(m_strProductName, "ExportFolderMedicalID", "0");
                }
                if (strExportFolderUID.Equals("") == true)
                {
                    mRegeditManager.SetString(m_strProductName, "ExportFolderUID", "1");
                }
                if (strExportFolderDeptID.Equals("") == true)
                {
                    mRegeditManager.SetString(m_strProductName, "ExportFolderDeptID", "0");
                }
                if (strExportFolderDept1.Equals("") == true)
                {
                    mRegeditManager.SetString(m_strProductName, "ExportFolderDept1", "0");
                }

                #endregion
                //----------------------
            }
            else
            {
                #region === Export ===
                // Outside mode A only the export defaults are seeded, with the same keys and
                // default values as in mode A; the FTP and SQL connection keys are left as they
                // are.
                String strExportUseDefaultFolder = mRegeditManager.GetString(m_strProductName, "ExportUseDefaultFolder");
                String strExportDefaultFolder = mRegeditManager.GetString(m_strProductName, "ExportDefaultFolder");
                String strExportPDFName = mRegeditManager.GetString(m_strProductName, "ExportPDFName");
                String strExportPDFPhone = mRegeditManager.GetString(m_strProductName, "ExportPDFPhone");
                String strExportPDFMedicalID = mRegeditManager.GetString(m_strProductName, "ExportPDFMedicalID");
                String strExportPDFUID = mRegeditManager.GetString(m_strProductName, "ExportPDFUID");
                String strExportPDFDeptID = mRegeditManager.GetString(m_strProductName, "ExportPDFDeptID");
                String strExportPDFDept1 = mRegeditManager.GetString(m_strProductName, "ExportPDFDept1");
                String strExportImgName = mRegeditManager.GetString(m_strProductName, "ExportImgName");
                String strExportImgPhone = mRegeditManager.GetString(m_strProductName, "ExportImgPhone");
                String strExportImgMedicalID = mRegeditManager.GetString(m_strProductName, "ExportImgMedicalID");
                String strExportImgUID = mRegeditManager.GetString(m_strProductName, "ExportImgUID");
                String strExportImgDeptID = mRegeditManager.GetString(m_strProductName, "ExportImgDeptID");
                String strExportImgDept1 = mRegeditManager.GetString(m_strProductName, "ExportImgDept1");
                String strExportFolderName = mRegeditManager.GetString(m_strProductName, "ExportFolderName");
                String strExportFolderPhone = mRegeditManager.GetString(m_strProductName, "ExportFolderPhone");
                String strExportFolderMedicalID = mRegeditManager.GetString(m_strProductName, "ExportFolderMedicalID");
                String strExportFolderUID = mRegeditManager.GetString(m_strProductName, "ExportFolderUID");
                String strExportFolderDeptID = mRegeditManager.GetString(m_strProductName, "ExportFolderDeptID");
                String strExportFolderDept1 = mRegeditManager.GetString(m_strProductName, "ExportFolderDept1");

                if (strExportUseDefaultFolder.Equals("") == true)
                {
                    mRegeditManager.SetString(m_strProductName, "ExportUseDefaultFolder", "0");
                }
                if (strExportDefaultFolder.Equals("") == true)
                {
                    mRegeditManager.SetString(m_strProductName, "ExportDefaultFolder", "C:\\");
                }
                if (strExportPDFName.Equals("") == true)
                {
                    mRegeditManager.SetString(m_strProductName, "ExportPDFName", "1");
                }
                if (strExportPDFPhone.Equals("") == true)
                {
                    mRegeditManager.SetString(m_strProductName, "ExportPDFPhone", "0");
                }
                if (strExportPDFMedicalID.Equals("") == true)
                {
                    mRegeditManager.SetString(m_strProductName, "ExportPDFMedicalID", "0");
                }
                if (strExportPDFUID.Equals("") == true)
                {
                    mRegeditManager.SetString(m_strProductName, "ExportPDFUID", "1");
                }
                if (strExportPDFDeptID.Equals("") == true)
                {
                    mRegeditManager.SetString(m_strProductName, "ExportPDFDeptID", "0");
                }
                if (strExportPDFDept1.Equals("") == true)
                {
                    mRegeditManager.SetString(m_strProductName, "ExportPDFDept1", "0");
                }

                if (strExportImgName.Equals("") == true)
                {
                    mRegeditManager.SetString(m_strProductName, "ExportImgName", "1");
                }
                if (strExportImgPhone.Equals("") == true)
                {
                    mRegeditManager.SetString(m_strProductName, "ExportImgPhone", "0");
                }
                if (strExportImgMedicalID.Equals("") == true)
                {
                    mRegeditManager.SetString(m_strProductName, "ExportImgMedicalID", "0");
                }
                if (strExportImgUID.Equals("") == true)
                {
                    mRegeditManager.SetString(m_strProductName, "ExportImgUID", "1");
                }
                if (strExportImgDeptID.Equals("") == true)
                {
                    mRegeditManager.SetString(m_strProductName, "ExportImgDeptID", "0");
                }
                if (strExportImgDept1.Equals("") == true)
                {
                    mRegeditManager.SetString(m_strProductName, "ExportImgDept1", "0");
                }

                if (strExportFolderName.Equals("") == true)
                {
                    mRegeditManager.SetString(m_strProductName, "ExportFolderName", "1");
                }
                if (strExportFolderPhone.Equals("") == true)
                {
                    mRegeditManager.SetString(m_strProductName, "ExportFolderPhone", "0");
                }
                if (strExportFolderMedicalID.Equals("") == true)
                {
                    mRegeditManager.SetString(m_strProductName, "ExportFolderMedicalID", "0");
                }
                if (strExportFolderUID.Equals("") == true)
                {
                    mRegeditManager.SetString(m_strProductName, "ExportFolderUID", "1");
                }
                if (strExportFolderDeptID.Equals("") == true)
                {
                    mRegeditManager.SetString(m_strProductName, "ExportFolderDeptID", "0");
                }
                if (strExportFolderDept1.Equals("") == true)
                {
                    mRegeditManager.SetString(m_strProductName, "ExportFolderDept1", "0");
                }
                
                #endregion
                //----------------------
            }

            #region === SN ===

            // Except for the two product names tested here, an empty EnableAutoConnect is set to
            // "0"; an existing value is left alone.
            if ((m_strProductName.Equals("SB1") == false) &&
                (m_strProductName.Equals("Free_SB1") == false))
            {
                String strEnableAutoConnect = 
                mRegeditManager.GetString(m_strProductName, "EnableAutoConnect");
                if (strEnableAutoConnect.Equals("") == true)
                {
                    mRegeditManager.SetString(m_strProductName, "EnableAutoConnect", "0");
                }
            }

            #endregion
            //----------------------

            #endregion
            // ----------------------

            mRunLogManager.InsertLog("ContructUI() End");

            // Called last so that it reads ImportPath after the resolution above has been written
            // back.
            UpdateConfigImportPath();
        }

        /// <summary>
        /// Stores the logged-in user's id, level and rights, then adjusts the tile layout for
        /// missing rights. In mode A it returns after storing, so the layout from ContructUI
        /// stands. The moves read the current X values, so the results depend on the layout
        /// ContructUI produced.
        /// </summary>
        public void SetUserData(int nID, int nUserLevel, bool bUserAdd, bool bUserDiagnosis)
        {
            m_nUserID = nID;
            m_nUserLevel = nUserLevel;
            m_bUserAdd = bUserAdd;
            m_bUserDiagnosis = bUserDiagnosis;

            #region === Authority Manager ===

            if (m_strSoftwareMode == "A")
            {
                return;
            }

            // No add right: the user tile is hidden and the rest close up. From the mode B
            // positions (52, 282, 512, 742) the doctor tile goes to (282 + 52) / 2 = 167, the
            // DoctorSetup tile to (512 + 167) / 2 + 50 = 389 and the setup tile to (742 + 389) / 2
            // + 50 = 615, with integer division.
            if (m_bUserAdd == false)
            {
                Panel_User.Visible = false;
                Panel_Doctor.Location =
                    new Point((Panel_Doctor.Location.X +
                               Panel_User.Location.X) / 2, 180);
                Panel_DoctorSetup.Location =
                    new Point((Panel_DoctorSetup.Location.X +
                               Panel_Doctor.Location.X) / 2 + 50, 180);
                Panel_Setup.Location =
                    new Point((Panel_Setup.Location.X +
                               Panel_DoctorSetup.Location.X) / 2 + 50, 180);
            }
            // No diagnosis right: both doctor tiles are hidden and the other two centred as in
            // mode A. From the mode B positions this gives (52 + 282) / 2 + 70 = 237 and (512 +
            // 742) / 2 - 70 = 557; if the add right is also missing, it starts from the positions
            // just computed instead, giving 179 and 432.
            if (m_bUserDiagnosis == false)
            {
                Panel_Doctor.Visible = false;
                Panel_DoctorSetup.Visible = false;

                Panel_User.Location =
                    new Point((Panel_User.Location.X +
                               Panel_Doctor.Location.X) / 2 + 70, 180);
                Panel_Setup.Location =
                    new Point((Panel_DoctorSetup.Location.X +
                               Panel_Setup.Location.X) / 2 - 70, 180);
            }

            #endregion
            // ----------------------
        }

        /// <summary>
        /// Sets the outcome flag that ShowLanguage, CheckLience and Login return after their
        /// dialogs close; it is the only member here that sets m_bLoginOK back to true.
        /// </summary>
        public void SetLoginOK()
        {
            m_bLoginOK = true;
        }

        #endregion
        // -------------------

        #region === UI function ===

        private bool CheckLience()
        {
            // Licence check run by RootForm_Shown for four product names. It seeds the connection
            // settings handed to LicenseForm and records the trial setting and the first-run date.
            // It accepts without a dialog when the stored serial values match; otherwise it may
            // reject on the stored UseDate and, if not rejected, shows LicenseForm and returns
            // m_bLoginOK. A false result makes RootForm_Shown exit.
            mRunLogManager.InsertLog("CheckLience() Begin");

            #region === SN ===

            // LicenseForm is created in RootForm_Shown; without it the check fails, which ends the
            // program.
            if (m_LicenseForm == null)
            {
                mRunLogManager.InsertLog("CheckLience() End : No Create Form Memory");
                return false;
            }

            // 把IP/ Port /使用者帳號密碼/資料庫名稱/資訊 寫入 Regedit
            String strSNURL = mRegeditManager.GetString(m_strProductName, "SNURL");
            String strSNName = mRegeditManager.GetString(m_strProductName, "SNName");
            String strSNPort = mRegeditManager.GetString(m_strProductName, "SNPort");
            String strSNPassword = mRegeditManager.GetString(m_strProductName, "SNPassword");
            String strSNDBName = mRegeditManager.GetString(m_strProductName, "SNDBName");
            // Empty connection settings for LicenseForm get fixed defaults, and all five values
            // are written back before they are used.
            if (strSNURL.Equals("") == true)
            {
                strSNURL = "203.0.113.41";
            }
            if (strSNName.Equals("") == true)
            {
                strSNName = "dbuser";
            }
            if (strSNPassword.Equals("") == true)
            {
                strSNPassword = "<SN_DB_PASSWORD>";
            }
            if (strSNDBName.Equals("") == true)
            {
                strSNDBName = "ellafen_sn";
            }
            if (strSNPort.Equals("") == true)
            {
                strSNPort = "3306";
            }

            // The password is masked in the run log, while the other settings are logged as plain
            // text.
            mRunLogManager.InsertLog("CheckLience() End : strSNURL=" + strSNURL);
            mRunLogManager.InsertLog("CheckLience() End : strSNName=" + strSNName);
            mRunLogManager.InsertLog("CheckLience() End : strSNPassword=******");
            mRunLogManager.InsertLog("CheckLience() End : strSNDBName=" + strSNDBName);

            mRegeditManager.SetString(m_strProductName, "SNURL", strSNURL);
            mRegeditManager.SetString(m_strProductName, "SNPort", strSNPort);
            mRegeditManager.SetString(m_strProductName, "SNName", strSNName);
            mRegeditManager.SetString(m_strProductName, "SNPassword", strSNPassword);
            mRegeditManager.SetString(m_strProductName, "SNDBName", strSNDBName);

            // 查詢regedit數值
            String strOriginUsedLimit = 
                mRegeditManager.GetString(m_strProductName, "OriSN");
            String strUsedSN = 
                mRegeditManager.GetString(m_strProductName, "NewSN");
            String strSN = mRegeditManager.GetString(m_strProductName, "sn");
            String strCreateDate = mRegeditManager.GetString(m_strProductName, "CreateDate");
            String strUseDate = mRegeditManager.GetString(m_strProductName, "UseDate");
            // 查詢試用天數
            String strDayTrial = mRegeditManager.GetString(m_strProductName, "FreeTrialDay");
            // An empty trial setting is stored as an encrypted default with key 0; an existing one
            // is only decrypted for the log.
            if (mUtilityManager.IsEmptyString(strDayTrial) == true)
            {
                mRegeditManager.SetString(m_strProductName, "FreeTrialDay",
                    mCryptManager.EncryptString("00000030", 0));
            }
            else
            {
                mRunLogManager.InsertLog("CheckLience() End : strDayTrial=" +
                          mCryptManager.DecryptString(strDayTrial, 0));
            }

            // 查詢CreateDate
            if (mUtilityManager.IsEmptyString(strCreateDate) == true)
            {
                // First run: today's date as yyyyMMdd, encrypted with key 1, is stored as
                // CreateDate, and this method does not rewrite it afterwards.
                mRegeditManager.SetString(m_strProductName, "CreateDate",
                    mCryptManager.EncryptString(DateTime.Now.ToString("yyyyMMdd", CultureInfo.InvariantCulture), 1));

                mRunLogManager.InsertLog("CheckLience() End : First strCreateDate=" + 
                    DateTime.Now.ToString("yyyyMMdd", CultureInfo.InvariantCulture));
            }
            else
            {
                // A stored CreateDate must decrypt and parse as yyyyMMdd; any exception from
                // either step shows the date error, logs it and returns false, which ends
                // start-up.
                try
                {
                    strCreateDate =
                        mCryptManager.DecryptString(strCreateDate, 1);

                    mRunLogManager.InsertLog("CheckLience() End : strCreateDate=" + strCreateDate);
                    DateTime CreateDate = DateTime.ParseExact(strCreateDate, "yyyyMMdd",
                        CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces);

                }
                catch (Exception ex)
                {
                    MessageBox.Show(m_LangList.GetString("Form_Lience_GetDayError"),
                        "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    mLogManager.InsertLog(ex.Message);

                    return false;
                }
            }

            // The licence counts as valid only when OriSN, NewSN and sn are all non-empty and
            // OriSN decrypted with key 0 equals NewSN decrypted with key 1; a value that does not
            // decrypt never matches. When all three are present but unequal, the UseDate check
            // below is skipped.
            if ((mUtilityManager.IsRealString(strUsedSN) == true) &&
                (mUtilityManager.IsRealString(strOriginUsedLimit) == true) &&
                (mUtilityManager.IsRealString(strSN) == true))
            {
                // On a match today's date is stored as UseDate and the licence is accepted without
                // showing LicenseForm.
                if (mCryptManager.DecryptString(strOriginUsedLimit, 0)?.
                          Equals(mCryptManager.DecryptString(strUsedSN, 1)) == true)
                {
                    mRegeditManager.SetString(m_strProductName, "UseDate",
                    mCryptManager.EncryptString(DateTime.Now.ToString("yyyyMMdd",
                               CultureInfo.InvariantCulture), 1));

                    mRunLogManager.InsertLog("CheckLience() End : CheckLiense OK");

                    return true;
                }
                else
                {
                    // On a mismatch both serial values are cleared and this run falls through to
                    // LicenseForm below.
                    mRegeditManager.SetString(m_strProductName, "OriSN", "");
                    mRegeditManager.SetString(m_strProductName, "NewSN", "");

                    mRunLogManager.InsertLog("CheckLience() End : CheckLiense Failed");
                }
            }
            else if (mUtilityManager.IsRealString(strUseDate) == true)
            {
                // Without the three serial values, a stored UseDate is decrypted with key 1 and
                // parsed as yyyyMMdd; a positive DateDiff between now and that date, or any
                // exception, shows the date error and returns false.
                try
                {
                    strUseDate =
                        mCryptManager.DecryptString(strUseDate, 1);

                    mRunLogManager.InsertLog("CheckLience() End : strUseDate=" + strUseDate);
                    DateTime UseDate = DateTime.ParseExact(strUseDate, "yyyyMMdd",
                        CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces);
                    mRunLogManager.InsertLog("CheckLience() End : UseDate=" +
                        UseDate.ToString("yyyyMMdd", CultureInfo.InvariantCulture));

                    Int32 nDDateDiff = mUtilityManager.DateDiff(DateTime.Now, UseDate);
                    mRunLogManager.InsertLog("CheckLience() End : nDateDiff=" + nDDateDiff.ToString());

                    if (nDDateDiff > 0)
                    {
                        MessageBox.Show(m_LangList.GetString("Form_Lience_DateError"),
                            "", MessageBoxButtons.OK, MessageBoxIcon.Error);

                        return false;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(m_LangList.GetString("Form_Lience_DateError"),
                        "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    mLogManager.InsertLog(ex.Message);

                    return false;
                }
            }

            // Reached when the serials are missing, when they do not match, or when the UseDate
            // check passes or has nothing to check. Today becomes the new UseDate, so the next
            // start compares against this run.
            mRegeditManager.SetString(m_strProductName, "UseDate",
                mCryptManager.EncryptString(DateTime.Now.ToString("yyyyMMdd",
                           CultureInfo.InvariantCulture), 1));

            // The flag is cleared before the modal dialog so that closing LicenseForm without
            // SetLoginOK being called counts as failure.
            m_bLoginOK = false;
            m_LicenseForm.SetParent(this);
            m_LicenseForm.SetSNSetup(strSNURL, strSNPort, strSNName, strSNPassword, strSNDBName);
            m_LicenseForm.ConstuctUI(0);
            m_LicenseForm.ShowDialog();

            mRunLogManager.InsertLog("CheckLience() End");

            return m_bLoginOK;

            #endregion
        }

        /// <summary>
        /// Shows LoginForm modally and returns whether SetLoginOK was called while it was open. It
        /// needs m_LoginForm and m_LicenseForm from RootForm_Shown; LoginForm receives both this
        /// form and the licence form.
        /// </summary>
        private bool Login()
        {
            mRunLogManager.InsertLog("Login() Begin");

            // user login
            m_bLoginOK = false;
            m_LoginForm.SetParent(this, m_LicenseForm);
            m_LoginForm.ConstuctUI();
            m_LoginForm.ShowDialog();

            mRunLogManager.InsertLog("Login() End");

            return m_bLoginOK;
        }

        /// <summary>
        /// Acts only when the three serial values exist and OriSN and NewSN decrypt to the same
        /// value. It counts ManagerRecord rows with level "1" and opens ManagerAddForm modally when
        /// none is found. It returns true on every path, and RootForm_Shown does not use the
        /// result.
        /// </summary>
        private bool CreateAdministrator()
        {
            mRunLogManager.InsertLog("CreateAdministrator() Begin");

            #region === SN Fukk ===

            // check SN Full 
            String strOriginUsedLimit = mRegeditManager.GetString(m_strProductName, "OriSN");
            String strUsedSN = mRegeditManager.GetString(m_strProductName, "NewSN");
            String strSN = mRegeditManager.GetString(m_strProductName, "sn");

            String strSQLCommand;
            Hashtable CommandData = new Hashtable();
            mSQLiteControl SQLiteDB = new mSQLiteControl();
            SQLiteDB.SetVenderUser();

            if ((mUtilityManager.IsRealString(strUsedSN) == true) &&
                (mUtilityManager.IsRealString(strOriginUsedLimit) == true) &&
                (mUtilityManager.IsRealString(strSN) == true))
            {
                if (mCryptManager.DecryptString(strOriginUsedLimit, 0)?.
                          Equals(mCryptManager.DecryptString(strUsedSN, 1)) == true)
                {
                    // Parameterized count query; @level is bound from CommandData rather than
                    // pasted into the SQL text.
                    strSQLCommand = "SELECT COUNT(*) AS CC FROM ManagerRecord WHERE level=@level";
                    CommandData.Clear();
                    CommandData.Add("@level", "1");

                    List<Hashtable> ManagerData =
                        SQLiteDB.GetData(strSQLCommand, CommandData);
                    // Only a count above zero skips the dialog; a null result, an empty row list
                    // or a count of 0 all lead to ManagerAddForm.
                    if (ManagerData != null)
                    {
                        if (ManagerData.Count > 0)
                        {
                            int nCC = Convert.ToInt32(ManagerData[0]["CC"]);
                            if (nCC > 0)
                            {
                                ManagerData = null;
                                CommandData = null;
                                SQLiteDB = null;

                                mRunLogManager.InsertLog("CreateAdministrator() End : Already");

                                return true;
                            }
                        }
                    }

                    ManagerData = null;
                    CommandData = null;
                    SQLiteDB = null;

                    m_ManagerAddForm.SetParams(true, false, false, 0, 0);
                    m_ManagerAddForm.ConstructUI();
                    m_ManagerAddForm.ShowDialog();
                }
            }

            #endregion

            mRunLogManager.InsertLog("CreateAdministrator() End");

            return true;
        }

        /// <summary>
        /// Checks every stored updatetime in UserRecord. Each is decrypted with key 1 and parsed as
        /// yyyy-MM-dd, with dashes, unlike the yyyyMMdd licence dates. The first row whose DateDiff
        /// from that date to now is negative, or any exception, makes the result false and shows
        /// one error message; an empty or missing result passes.
        /// </summary>
        private bool CheckDatsBaseTime()
        {
            mRunLogManager.InsertLog("CheckDatsBaseTime() Begin");

            // 查詢資料庫
            #region === Check Time ===

            String strSQLCommand;
            Hashtable CommandData = new Hashtable();
            mSQLiteControl SQLiteDB = new mSQLiteControl();

            strSQLCommand = "SELECT updatetime FROM UserRecord";
            CommandData.Clear();
            Boolean blResult = true;

            List<Hashtable> UserData =
                SQLiteDB.GetData(strSQLCommand, CommandData);
            // No rows, or no result at all, counts as a pass and shows no message.
            if ((UserData == null) || (UserData.Count <= 0))
            {
                UserData = null;
                CommandData = null;
                SQLiteDB = null;

                mRunLogManager.InsertLog("CheckDatsBaseTime() End");

                return true;
            }

            try
            {
                for (int nI = 0; nI < UserData.Count; nI++)
                {
                    String strDate = UserData[nI]["updatetime"].ToString();
                    strDate =
                        mCryptManager.DecryptString(strDate, 1);

                    DateTime ExDate = DateTime.ParseExact(strDate, "yyyy-MM-dd",
                        CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces);

                    Int32 nDDateDiff = mUtilityManager.DateDiff(ExDate, DateTime.Now);
                    if (nDDateDiff < 0)
                    {
                        blResult = false;
                        // Stops at the first failing row; the message below is shown once however
                        // many rows would fail.
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                mLogManager.InsertLog(ex.Message);
                blResult = false;
            }

            UserData = null;
            CommandData = null;
            SQLiteDB = null;

            if (blResult == false)
            {
                MessageBox.Show(m_LangList.GetString("Form_Main_DBTimeError"),
                    "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            mRunLogManager.InsertLog("CheckDatsBaseTime() End");

            return blResult;

            #endregion
        }

        /// <summary>
        /// Resolves the UI language before anything is localized. A stored code of ENG, CHT or CHS
        /// is taken directly and returns true. Any other stored value opens LangSelectForm modally
        /// with m_bLoginOK cleared, then re-reads the parameters, takes strLang as stored after the
        /// dialog and returns m_bLoginOK.
        /// </summary>
        private bool ShowLanguage()
        {
            mRunLogManager.InsertLog("ShowLanguage() Begin");

            MIMSParams Params = new MIMSParams();
            mMIMSParamsManagers.LoadParams(ref Params);

            if (Params.strLang.Equals("ENG") == true)
            {
                m_LangType = "ENG";
            }
            else if (Params.strLang.Equals("CHT") == true)
            {
                m_LangType = "CHT";
            }
            else if (Params.strLang.Equals("CHS") == true)
            {
                m_LangType = "CHS";
            }
            else
            {
                m_bLoginOK = false;
                m_LangSelectForm.SetParent(this);
                m_LangSelectForm.ShowDialog();

                mMIMSParamsManagers.LoadParams(ref Params);
                // The re-read value is used as is; if it is still not one of the three codes,
                // SetMultiLagString later falls back to CHT.
                m_LangType = Params.strLang;

                return m_bLoginOK;
            }

            mRunLogManager.InsertLog("ShowLanguage() End");

            return true;
        }

        #endregion
        // -------------------

        #region === Event Function ===

        private void RootForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Guard against re-entry: Application.Exit raises FormClosing again, and the start-up
            // failure paths set m_bClose first so that no prompt appears.
            if (m_bClose == true)
            {
                return;
            }

            // Set before the prompt so that the FormClosing raised again by Application.Exit after
            // Yes returns immediately instead of asking twice.
            m_bClose = true;
            mRunLogManager.InsertLog("RootForm_FormClosing()");

            #region === function ===
            if (MessageBox.Show(m_LangList.GetString("Strings_Close_Msg"),
                                m_LangList.GetString("Strings_Close_Title"),
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
                DialogResult.Yes)
            {
                mRunLogManager.InsertLog("RootForm_FormClosing() : Close");

                Application.Exit();
            }
            else
            {
                mRunLogManager.InsertLog("RootForm_FormClosing() : Cancel");
                // No: closing is cancelled and the guard reset, so the next close attempt prompts
                // again.
                e.Cancel = true;

                m_bClose = false;
            }

            #endregion
            // ----------------------
        }

        /// <summary>
        /// Releases the splash form and every sub-form that was created, setting each field to
        /// null; the division array reference is dropped first.
        /// </summary>
        private void RootForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_bDivision = null;

            if (m_WelcomeForm != null)
            {
                m_WelcomeForm.Dispose();
                m_WelcomeForm = null;
            }

            #region === ComplexForm ===

            if (m_LangSelectForm != null)
            {
                m_LangSelectForm.Dispose();
                m_LangSelectForm = null;
            }

            if (m_LoginForm != null)
            {
                m_LoginForm.Dispose();
                m_LoginForm = null;
            }

            if (m_LicenseForm != null)
            {
                m_LicenseForm.Dispose();
                m_LicenseForm = null;
            }

            if (m_ManagerAddForm != null)
            {
                m_ManagerAddForm.Dispose();
                m_ManagerAddForm = null;
            }

            if (m_ManagerListForm != null)
            {
                m_ManagerListForm.Dispose();
                m_ManagerListForm = null;
            }

            if (m_ExportRenameForm != null)
            {
                m_ExportRenameForm.Dispose();
                m_ExportRenameForm = null;
            }

            if (m_UserForm != null)
            {
                m_UserForm.Dispose();
                m_UserForm = null;
            }

            if (m_UserSelectForm != null)
            {
                m_UserSelectForm.Dispose();
                m_UserSelectForm = null;
            }

            if (m_UserAddForm != null)
            {
                m_UserAddForm.Dispose();
                m_UserAddForm = null;
            }

            if (m_ImageAddForm != null)
            {
                // Its worker thread is stopped before the form is disposed.
                m_ImageAddForm.StopWorkThread();
                m_ImageAddForm.Dispose();
                m_ImageAddForm = null;
            }

            if (m_ImageAddModeForm != null)
            {
                m_ImageAddModeForm.Dispose();
                m_ImageAddModeForm = null;
            }

            if (m_HintForm != null)
            {
                m_HintForm.Dispose();
                m_HintForm = null;
            }

            if (m_ImageReviewForm != null)
            {
                m_ImageReviewForm.Dispose();
                m_ImageReviewForm = null;
            }

            if (m_UploadForm != null)
            {
                m_UploadForm.Dispose();
                m_UploadForm = null;
            }

            if (m_DoctorForm != null)
            {
                m_DoctorForm.Dispose();
                m_DoctorForm = null;
            }

            if (m_DiagnosisSumForm != null)
            {
                m_DiagnosisSumForm.Dispose();
                m_DiagnosisSumForm = null;
            }

            if (m_DoctorDiagnosisForm != null)
            {
                m_DoctorDiagnosisForm.Dispose();
                m_DoctorDiagnosisForm = null;
            }

            if (m_DoctorSetupForm != null)
            {
                m_DoctorSetupForm.Dispose();
                m_DoctorSetupForm = null;
            }

            if (m_CommandForm != null)
            {
                m_CommandForm.Dispose();
                m_CommandForm = null;
            }

            if (m_SetupForm != null)
            {
                m_SetupForm.Dispose();
                m_SetupForm = null;
            }
            if(m_ImgCompareForm != null)
            {
                m_ImgCompareForm.Dispose();
                m_ImgCompareForm = null;
            }

            #endregion
            // ----------------------
        }

        private void RootForm_Shown(object sender, EventArgs e)
        {
            // Start-up runs once: Mono raises Shown again at every later Show().
            this.Shown -= RootForm_Shown;
            // The main window stays hidden during start-up and is shown at the end only if every
            // step succeeds.
            this.Hide();

            mLogManager.Delete(1);
            mRunLogManager.Delete(1);

            mRunLogManager.InsertLog("RootForm_Shown() Begin");

            #region === Language Select ===

            // A failed language step exits without the closing prompt; the guard matters here
            // because m_LangList, which the prompt reads, is still null at this point.
            if (ShowLanguage() == false)
            {
                m_bClose = true;
                Application.Exit();

                return;
            }

            #endregion

            // construct WelcomeForm
            m_WelcomeForm.Show();

            #region === Construct Form Memory ===
            mRunLogManager.InsertLog("Create Memory!");

            // for init DB
            mSQLiteControl SQLiteDB = new mSQLiteControl(RootForm.m_LangType);

            // The other sub-forms are created only after the language is known, right after the
            // database control is built with the chosen language code, and before
            // ChangeUILanguage, so that call reaches all of them.
            m_LicenseForm = new LicenseForm();
            m_ManagerAddForm = new ManagerAddForm();
            m_ManagerListForm = new ManagerListForm();
            m_ExportRenameForm = new ExportRenameForm();
            m_LoginForm = new LoginForm();
            m_UserForm = new UserForm();
            m_UserSelectForm = new UserSelectForm();
            m_UserAddForm = new UserAddForm();
            m_ImageAddForm = new ImageAddForm();
            m_ImageAddModeForm = new ImageAddModeForm();
            m_HintForm = new HintForm();
            m_ImageReviewForm = new ImageReviewForm();
            m_UploadForm = new UploadForm();
            m_DoctorForm = new DoctorForm();
            m_DoctorDiagnosisForm = new DoctorDiagnosisForm();
            m_DiagnosisSumForm = new DiagnosisSumForm();
            m_DoctorSetupForm = new DoctorSetupForm();
            m_CommandForm = new CommandForm();
            m_SetupForm = new SetupForm();
            m_ImgCompareForm = new ImageCompareForm();

            #endregion

            #region === Construct UI ===

            // ChangeUILanguage must precede ContructUI because it builds m_LangList, which
            // ContructUI reads for the title.
            InitialUI();

            ChangeUILanguage(m_LangType);

            ContructUI();

            #endregion
            // ----------------------

            // close welcome
            m_WelcomeForm.Hide();

            #region === function ===

            // check license
            if ((m_strProductName == "Free_SA1_Cloud") ||
                (m_strProductName == "Free_SA1_Standalone") ||
                (m_strProductName == "SA1_Cloud") ||
                (m_strProductName == "SA1_Standalone"))
            {
                // The licence and database-time checks apply only to these four product names, and
                // both are skipped when m_bByPassLicense is true; a failure in either exits
                // without the closing prompt.
                if (m_bByPassLicense == false)
                {
                    if (CheckLience() == false)
                    {
                        m_bClose = true;
                        Application.Exit();

                        return;
                    }
                }

                if (m_bByPassLicense == false)
                {
                    if (CheckDatsBaseTime() == false)
                    {
                        m_bClose = true;
                        Application.Exit();

                        return;
                    }
                }
            }

            // create Administrator
            CreateAdministrator();

            // If m_bClose became true while the administrator dialog was open, start-up stops here
            // and the window stays hidden.
            if (m_bClose == true)
            {
                return;
            }

            // login
            if (Login() == false)
            {
                // A failed or cancelled login ends the program without the closing prompt.
                m_bClose = true;
                Application.Exit();

                return;
            }

            #endregion
            // ----------------------

            mRunLogManager.InsertLog("RootForm_Shown() End");

            // Reached only after every start-up step succeeded.
            this.Show(); 
        }

        /// <summary>
        /// Opens the UserForm flow. It needs the add right and all eight forms it wires together,
        /// reads the FTP, SQL and import settings from the registry, hands them and the other form
        /// references to the sub-forms, and builds UserForm's UI at this window's position. Unlike
        /// the other tile handlers it does not call Show itself; it ends by hiding this window.
        /// </summary>
        private void Panel_User_Click(object sender, EventArgs e)
        {
            mRunLogManager.InsertLog("Panel_User_Click()");

            if (m_bUserAdd == false)
            {
                MessageBox.Show(m_LangList.GetString("Strings_NoAuthorityAdd"),
                    "", MessageBoxButtons.OK, MessageBoxIcon.Information);

                return;
            }

            // Each of these forms is passed to UserForm or given settings below, so all must
            // exist; otherwise the click is only logged.
            if ((m_UserForm == null) || (m_UserSelectForm == null) ||
                (m_UserAddForm == null) || (m_ImageAddForm == null) ||
                (m_ImageAddModeForm == null) || (m_HintForm == null) ||
                (m_ImageReviewForm == null) || (m_UploadForm == null))
            {
                mRunLogManager.InsertLog("Panel_User_Click() : No Create UI");

                return;
            }

            // construct form
            this.Cursor = Cursors.WaitCursor;

            #region === function ===

            // SetSQLSetup
            String strFtpURL = mRegeditManager.GetString(m_strProductName, "FtpURL");
            String strFtpPort = mRegeditManager.GetString(m_strProductName, "FtpPort");
            String strFtpName = mRegeditManager.GetString(m_strProductName, "FtpName");
            String strFtpPassword = mRegeditManager.GetString(m_strProductName, "FtpPassword");
            String strSQLURL = mRegeditManager.GetString(m_strProductName, "SQLURL");
            String strSQLPort = mRegeditManager.GetString(m_strProductName, "SQLPort");
            String strSQLName = mRegeditManager.GetString(m_strProductName, "SQLName");
            String strSQLPassword = mRegeditManager.GetString(m_strProductName, "SQLPassword");
            String strSQLDBName = mRegeditManager.GetString(m_strProductName, "SQLDBName");
            String strImportPath = mRegeditManager.GetString(m_strProductName, "ImportPath");
            String strImportManualPath = mRegeditManager.GetString(m_strProductName, "ImportManualPath");
            //----------------
            m_UserAddForm.SetSQLSetup(strSQLURL, strSQLPort, strSQLName,
                                       strSQLPassword, strSQLDBName);

            // The FTP address is assembled as the ftp scheme prefix, the host, a colon, the port
            // and a trailing slash.
            m_UploadForm.SetFTPSetup("ftp://" + strFtpURL + ":" + strFtpPort + "/",
                                      strFtpName, strFtpPassword);
            m_UploadForm.SetSQLSetup(strSQLURL, strSQLPort, strSQLName,
                                       strSQLPassword, strSQLDBName);

            // Both import folders go to ImageAddForm and only the automatic one to
            // ImageAddModeForm; the values are the resolved paths ContructUI wrote back.
            m_ImageAddForm.SetAutoDirectory(strImportPath, strImportManualPath);
            m_ImageAddModeForm.SetAutoDirectory(strImportPath);

            m_UserForm.SetFormToUse(this, m_UserSelectForm, m_UserAddForm,
                                          m_ImageAddForm, m_ImageAddModeForm,
                                          m_HintForm, m_ImageReviewForm,
                                          m_UploadForm, m_DoctorForm, 
                                          m_DoctorDiagnosisForm, 
                                          m_DiagnosisSumForm, 
                                          m_ImgCompareForm);
            // The m_bDivision array reference and the user id are passed before ConstructUI is
            // called.
            m_UserForm.SetDivision(m_bDivision);
            m_UserForm.SetParams(m_nUserID);
            m_UserForm.StartPosition = FormStartPosition.Manual;
            // A manual start position plus this window's location makes UserForm appear where the
            // menu was.
            m_UserForm.Location = new Point(this.Location.X, this.Location.Y);
            m_UserForm.ConstructUI();
            
            #endregion
            // ----------------------

            this.Cursor = Cursors.Default;
            this.Hide(); 
        }

        /// <summary>
        /// Opens DoctorForm in place of the menu. It checks the diagnosis right and the four forms
        /// it needs, passes the related forms, division flags and user id, and builds its UI. It
        /// then gives it this window's size and position, shows it and hides the menu.
        /// </summary>
        private void Panel_Doctor_Click(object sender, EventArgs e)
        {
            mRunLogManager.InsertLog("Panel_Doctor_Click()");

            if (m_bUserDiagnosis == false)
            {
                MessageBox.Show(m_LangList.GetString("Strings_NoAuthorityDiagnosis"),
                    "", MessageBoxButtons.OK, MessageBoxIcon.Information);

                return;
            }

            if ((m_DoctorForm == null) || (m_DoctorDiagnosisForm == null) ||
                (m_DiagnosisSumForm == null) || (m_ImgCompareForm == null))
            {
                mRunLogManager.InsertLog("Panel_Doctor_Click() : No Create UI");

                return;
            }

            // construct form

            this.Cursor = Cursors.WaitCursor;

            #region === function ===

            m_DoctorForm.SetFormToUse(this, m_DoctorDiagnosisForm, m_DiagnosisSumForm, m_ImgCompareForm);
            m_DoctorForm.SetDivision(m_bDivision);
            m_DoctorForm.SetParams(m_nUserID);
            m_DoctorForm.ConstructUI();
            m_DoctorForm.StartPosition = FormStartPosition.Manual;

            m_DoctorForm.Width = this.Width;
            m_DoctorForm.Height = this.Height;
            m_DoctorForm.Location = new Point(this.Location.X, this.Location.Y);

            m_DoctorForm.Show();

            #endregion
            // ----------------------

            this.Cursor = Cursors.Default;
            this.Hide(); 
        }

        /// <summary>
        /// Opens DoctorSetupForm over the menu with the same size and position, as a fixed dialog
        /// without minimize or maximize boxes. Unlike the other tiles there is no rights check
        /// here, and ConstructUI is not called before Show.
        /// </summary>
        private void Panel_DoctorSetup_Click(object sender, EventArgs e)
        {
            mRunLogManager.InsertLog("Panel_DoctorSetup_Click()");

            if ((m_DoctorSetupForm == null) || (m_CommandForm == null))
            {
                mRunLogManager.InsertLog("Panel_DoctorSetup_Click() : No Create UI");

                return;
            }

            // construct form
            this.Cursor = Cursors.WaitCursor;

            #region === function ===

            m_DoctorSetupForm.SetFormToUse(this, m_CommandForm);
            m_DoctorSetupForm.SetDivision(m_bDivision);
            m_DoctorSetupForm.StartPosition = FormStartPosition.Manual;

            m_DoctorSetupForm.Width = this.Width;
            m_DoctorSetupForm.Height = this.Height;
            m_DoctorSetupForm.FormBorderStyle = FormBorderStyle.FixedDialog;
            m_DoctorSetupForm.MinimizeBox = false;
            m_DoctorSetupForm.MaximizeBox = false;
            m_DoctorSetupForm.Location = new Point(this.Location.X, this.Location.Y);

            m_DoctorSetupForm.Show();

            #endregion
            // ----------------------

            this.Cursor = Cursors.Default;
            this.Hide(); 
        }

        /// <summary>
        /// Opens SetupForm the same way as the DoctorSetup tile, but first passes the user id and
        /// level and the manager and export-rename forms it receives, then builds its UI.
        /// </summary>
        private void Panel_Setup_Click(object sender, EventArgs e)
        {
            mRunLogManager.InsertLog("Panel_Setup_Click()");

            if ((m_SetupForm == null) || (m_ManagerAddForm == null) ||
                (m_ManagerListForm == null) || (m_ExportRenameForm == null))
            {
                mRunLogManager.InsertLog("Panel_Setup_Click() : No Create UI");

                return;
            }

            // construct form
            this.Cursor = Cursors.WaitCursor;

            #region === function ===

            m_SetupForm.SetParams(m_nUserID, m_nUserLevel);
            m_SetupForm.SetFormToUse(this, m_ManagerAddForm, m_ManagerListForm, m_ExportRenameForm);
            m_SetupForm.SetDivision(m_bDivision);
            m_SetupForm.ConstructUI();
            m_SetupForm.StartPosition = FormStartPosition.Manual;

            m_SetupForm.Width = this.Width;
            m_SetupForm.Height = this.Height;
            m_SetupForm.FormBorderStyle = FormBorderStyle.FixedDialog;
            m_SetupForm.MinimizeBox = false;
            m_SetupForm.MaximizeBox = false;
            m_SetupForm.Location = new Point(this.Location.X, this.Location.Y);

            m_SetupForm.Show();

            #endregion
            // ----------------------

            this.Cursor = Cursors.Default;
            this.Hide();
        }

        /// <summary>
        /// The designer wires this and the MouseLeave handler to every tile panel, label and
        /// picture, so all tiles share the hand cursor on hover.
        /// </summary>
        private void PictureBox_User_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void PictureBox_User_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        #endregion
        // ----------------------

        #region === UpdateConfigImportPath ===

        private void UpdateConfigImportPath()
        {
            // Resolves ImportPath by the same rules as ContructUI, without writing the registry,
            // and writes the result into config.ini.
            String strImportPath = mRegeditManager.GetString(m_strProductName, "ImportPath");
            if (strImportPath.Equals("") == true)
            {
                strImportPath = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures) + "\\";
            }
            else if (strImportPath.Equals("Desktop") == true)
            {
                strImportPath = Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + "\\";
            }
            else if (strImportPath.Equals("MyPictures") == true)
            {
                strImportPath = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures) + "\\";
            }
            else if (!System.IO.Directory.Exists(strImportPath))
            {
                strImportPath = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures) + "\\";
            }

            // A relative name, so the file is created in the process's current working directory.
            String strConfigPath = "config.ini";
            UpdateConfigFile(strConfigPath, strImportPath);
        }

        /// <summary>
        /// Replaces ConfigPath with a fresh two-line file: a [Setting] section header and
        /// StillPath=strData, e.g. StillPath=D:\Images\. An existing file that cannot be deleted is
        /// logged and returns false without writing; otherwise it returns true, even if a write
        /// inside the try fails and is only logged.
        /// </summary>
        private Boolean UpdateConfigFile(String ConfigPath, String strData)
        {
            if (File.Exists(ConfigPath))
            {
                try
                {
                    File.Delete(ConfigPath);
                }
                catch (Exception ex)
                {
                    mLogManager.InsertLog(ex.Message);
                    mUtilityManager.SetNowDirectory();

                    return false;
                }
            }

            // CreateNew requires the file to be absent, which the delete above ensures.
            // Encoding.Unicode writes UTF-16 little-endian text with a byte order mark.
            using (FileStream fs = new FileStream(ConfigPath, FileMode.CreateNew))
            using (StreamWriter sw = new StreamWriter(fs, System.Text.Encoding.Unicode))
            {
                try
                {
                    sw.WriteLine("[Setting]");
                    sw.WriteLine("StillPath=" + strData);
                }
                catch (Exception ex)
                {
                    mLogManager.InsertLog(ex.Message);
                }
                finally
                {
                    // Close in finally flushes the written lines even when a later write failed;
                    // the enclosing using blocks then dispose the writer and stream.
                    sw.Close();
                }
            }

            mUtilityManager.SetNowDirectory();

            return true;
        }

        #endregion
        // -------------------
    }
}
