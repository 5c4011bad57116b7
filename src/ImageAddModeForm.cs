/*
 * Offers four ways of adding images, each on its own clickable panel, and hands the chosen mode (0
 * to 3) to an ImageAddForm. SetFormToUse and SetParams must run before a click can do useful work,
 * because each click handler passes on the references and values they stored. On a click the
 * handler reads or creates a per-mode hint setting in the registry, configures ImageAddForm and
 * places it over this form's bounds, centres the HintForm on it, shows both and hides this form.
 * ChangeUI positions the panels in four columns, or three with the EZShare panel hidden for the
 * SB1 products, and runs again on every resize. Closing the window asks whether to exit the whole
 * application, guarded by the shared RootForm.m_bClose flag.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using EllaFen.Utility;
using EllaFen.Network;

namespace EllaFen
{
    /// <summary>
    /// 影像新增方式畫面
    /// </summary>
    public partial class ImageAddModeForm : Form
    {
        // Parent form
        private UserForm m_ParentForm;

        // ImageAddForm
        private ImageAddForm m_ImageAddForm;

        // HintForm
        private HintForm m_HintForm;

        // DoctorForm
        private DoctorForm m_DoctorForm;
        /// <summary>
        /// None of these three is used here; each click handler passes them on unchanged to
        /// ImageAddForm.SetFormToUse.
        /// </summary>
        private DoctorDiagnosisForm m_DoctorDiagnosisForm;
        private DiagnosisSumForm m_DiagnosisSumForm;
        private ImageCompareForm m_ImageCompareForm;

        // 目標目錄
        private string m_strCheckPath = @"D:\";

        // 記錄日期索引編號
        private static int m_nRecordDateID = 0;

        // DoctorID
        private static int m_nDoctorID = 0;

        // MemberID
        private static int m_nMemberID = -1;

        // 記錄日期
        private static string m_strRecordDate = "";

        // 選取類別
        private static string m_strSelectDivision = "";

        // WifiManager
        private mWifiManager m_WifiManager = new mWifiManager();

        // 建構式
        public ImageAddModeForm()
        {
            // 啟動元件設定
            InitializeComponent();

            // 初始化介面
            InitialUI();
        }

        /// <summary>
        /// 設定所需的目標介面
        /// </summary>
        /// <param name="_ParentForm">上層表單</param>
        public void SetFormToUse(UserForm _ParentForm, ImageAddForm _ImageAddForm, HintForm _HintForm, DoctorForm _DoctorForm,
                                 DoctorDiagnosisForm _DoctorDiagnosisForm, DiagnosisSumForm _DiagnosisSumForm, ImageCompareForm _ImageCompareForm)
        {
            // Only stores the references, with no null checks. The click handlers return at once
            // while m_ImageAddForm is null, and the manual handler also returns while m_HintForm
            // is null.
            m_ParentForm = _ParentForm;
            m_ImageAddForm = _ImageAddForm;
            m_HintForm = _HintForm;
            m_DoctorForm = _DoctorForm;
            m_DoctorDiagnosisForm = _DoctorDiagnosisForm;
            m_DiagnosisSumForm = _DiagnosisSumForm;
            m_ImageCompareForm = _ImageCompareForm;
        }


        /// <summary>
        /// 設定目標參數
        /// </summary>
        /// <param name="strSelectDivision"></param>
        /// <param name="nMemberID"></param>
        /// <param name="strRecordDate"></param>
        public void SetParams(string strSelectDivision, int nMemberID, string strRecordDate, int nRecordID, int nDoctorID)
        {
            // These fields are static, so every instance shares them and they keep their values
            // until the next call. Before the first call the member ID is -1, the two IDs are 0
            // and the strings are empty.
            m_strSelectDivision = strSelectDivision;
            m_nMemberID = nMemberID;
            m_strRecordDate = strRecordDate;
            m_nRecordDateID = nRecordID;
            m_nDoctorID = nDoctorID;
        }


        // 設定掃描目錄路徑
        public void SetAutoDirectory(String strPath)
        {
            // Only Panel_UVCON_Click reads this path, to check that the directory exists. Until
            // this method is called the path stays D:\.
            m_strCheckPath = strPath;
        }       

        // 初始化介面
        private void InitialUI()
        {
                
        }

        // 改變介面語系
        public void ChangeUILanguage()
        {
            // 設定主畫面標題
            this.Text = RootForm.m_LangList.GetString("Form_ImgAddMode_Ttile");

            // 設定掃描按鈕文字
            Label_Manual1.Text = RootForm.m_LangList.GetString("Form_ImgAddMode_Label_Manual1");
            // Labels that start hidden, such as this one and the third label of each panel, still
            // get translated text.
            Label_Manual2.Text = RootForm.m_LangList.GetString("Form_ImgAddMode_Label_Manual2");
            Label_Manual3.Text = RootForm.m_LangList.GetString("Form_ImgAddMode_Label_Manual3");

            // 設定相機掃描按鈕文字
            Label_UVCOFF1.Text = RootForm.m_LangList.GetString("Form_ImgAddMode_Label_UVCOFF1");
            Label_UVCOFF2.Text = RootForm.m_LangList.GetString("Form_ImgAddMode_Label_UVCOFF2");
            Label_UVCOFF3.Text = RootForm.m_LangList.GetString("Form_ImgAddMode_Label_UVCOFF3");

            // 設定鏡頭掃描按鈕文字
            Label_UVCON1.Text = RootForm.m_LangList.GetString("Form_ImgAddMode_Label_UVCON1");
            Label_UVCON2.Text = RootForm.m_LangList.GetString("Form_ImgAddMode_Label_UVCON2");
            Label_UVCON3.Text = RootForm.m_LangList.GetString("Form_ImgAddMode_Label_UVCON3");

            // 設定自動掃描按鈕文字
            Label_EZShare1.Text = RootForm.m_LangList.GetString("Form_ImgAddMode_Label_EZShare1");
            // For products other than SB1, ChangeUI overwrites Label_EZShare2. On those products
            // this text lasts only until ChangeUI runs again, and that happens on every resize.
            Label_EZShare2.Text = RootForm.m_LangList.GetString("Form_ImgAddMode_Label_EZShare2");
            Label_EZShare3.Text = RootForm.m_LangList.GetString("Form_ImgAddMode_Label_EZShare3");

            // 設定 ToolTip 說明文字
            ToolTip_Hint.SetToolTip(Button_Back, RootForm.m_LangList.GetString("String_BackUI"));
        }

        // 產生畫面
        public void ConstructUI()
        {
            // 依畫面更改畫面佈置
            ChangeUI();
        }

        // 依畫面更改畫面佈置
        private void ChangeUI()
        {
            // 改變其他按鈕
            if (!RootForm.m_strProductName.Equals("SB1") &&
                !RootForm.m_strProductName.Equals("Free_SB1"))
            {
                // Four equal columns between two 30-pixel side margins. Each panel is centred in
                // its column, and all panels share the same top edge.
                int nTotalCol = 4;
                int nFrameWidth = 30;

                // Example: with Width 1024 and Height 700, each column is (1024-60)/4 = 241 and
                // the top is (700-250)/2 = 225. The padding is (241-231)/2 = 5, so the panels
                // start at x = 35, 276, 517 and 758. A column narrower than 231 gives a negative
                // padding, and the panels shift left.
                int nSectionWidth = (Width - nFrameWidth - nFrameWidth) / nTotalCol;
                int nSectionHeight = (Height - Panel_UVCOFF.Height) / 2;
                Panel_EZShare.Visible = true;

                int nMenuPadding = (nSectionWidth - Panel_UVCOFF.Width) / 2;

                Panel_Manual.Location = new Point(nFrameWidth + nMenuPadding, nSectionHeight);
                Panel_UVCOFF.Location = new Point(nFrameWidth + nSectionWidth + nMenuPadding, nSectionHeight);
                Panel_UVCON.Location = new Point(nFrameWidth + nSectionWidth + nSectionWidth + nMenuPadding, nSectionHeight);
                Panel_EZShare.Location = new Point(nFrameWidth + nSectionWidth + nSectionWidth + nSectionWidth + nMenuPadding, nSectionHeight);

                // A registry value of exactly "1" labels the panel "M Card". Any other value,
                // including an empty one, labels it "EzShare".
                if (mRegeditManager.GetString(RootForm.m_strProductName, "UsingMCard").Equals("1"))
                {
                    Label_EZShare2.Text = "M Card";
                }
                else
                {
                    Label_EZShare2.Text = "EzShare";
                }                    
            }
            // 改變 SB1 按鈕
            else
            {
                // SB1 products get three columns with 80-pixel margins. Example: with Width 1024,
                // each column is (1024-160)/3 = 288 and the padding is (288-231)/2 = 28 after
                // integer division, so the panels start at x = 108, 396 and 684.
                int nTotalCol = 3;
                int nFrameWidth = 80;

                int nSectionWidth = (Width - nFrameWidth - nFrameWidth) / nTotalCol;
                int nSectionHeight = (Height - Panel_UVCOFF.Height) / 2;
             
                int nMenuPadding = (nSectionWidth - Panel_UVCOFF.Width) / 2;

                Panel_Manual.Location = new Point(nFrameWidth + nMenuPadding, nSectionHeight);
                Panel_UVCOFF.Location = new Point(nFrameWidth + nSectionWidth + nMenuPadding, nSectionHeight);
                Panel_UVCON.Location = new Point(nFrameWidth + nSectionWidth + nSectionWidth + nMenuPadding, nSectionHeight);

                // Only Visible changes here. The EZShare panel keeps whatever Location it was
                // given before.
                Panel_EZShare.Visible = false;                  
            }
        }

     
        private void ImageAddModeForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // If the flag is already set, the handler returns without cancelling, so the close
            // goes ahead with no prompt.
            if (RootForm.m_bClose == true)
            {
                return;
            }

            // The flag is set before the prompt. Application.Exit raises FormClosing on each open
            // form, and any handler that checks the flag, this one included, then returns without
            // asking again.
            RootForm.m_bClose = true;

            // 按鈕提示是否關閉主程式
            if (MessageBox.Show(RootForm.m_LangList.GetString("Strings_Close_Msg"), RootForm.m_LangList.GetString("Strings_Close_Title"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Application.Exit();
            }
            else
            {
                // Choosing No cancels this close and clears the flag, so a later close asks again.
                e.Cancel = true;
                RootForm.m_bClose = false;
            }
        }

        private void ImageAddModeForm_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        // 按下上一頁
        private void Button_Back_Click(object sender, EventArgs e)
        {
            // The flag stays set while this form hides and the parent shows. A FormClosing handler
            // that checks it, like the one above, would skip its prompt during that time. The flag
            // is cleared at the end.
            RootForm.m_bClose = true;
            // 隱藏這個, 顯示上個視窗
            if (m_ParentForm != null)
            {
                m_ParentForm.Show();
            }
            this.Hide();
            if(m_ParentForm != null)
                m_ParentForm.Refresh();

            RootForm.m_bClose = false;
        }

        // 匯入圖片模式
        private void Panel_Manual_Click(object sender, EventArgs e)
        {
            // This handler checks both references. Each of the other three handlers checks only
            // m_ImageAddForm.
            if (m_ImageAddForm == null || m_HintForm == null)
            {
                return;
            }

            // 顯示提示訊息
            string strShowHint = mRegeditManager.GetString(RootForm.m_strProductName, "ShowHint_Mode0");
            // The hint setting is read per mode ("ShowHint_Mode0" here). An empty value is
            // replaced by "0" and written back, so the first click always takes the "0" branch
            // below.
            if (strShowHint.Equals(""))
            {
                strShowHint = "0";
                mRegeditManager.SetString(RootForm.m_strProductName, "ShowHint_Mode0", strShowHint);
            }

            this.Cursor = Cursors.WaitCursor;

            // The handler passes itself as the second form, so ImageAddForm gets a reference to
            // this form. The fifth SetParams argument is the mode number, 0 for this panel.
            m_ImageAddForm.SetFormToUse(m_ParentForm, this, m_HintForm, m_DoctorForm, m_DoctorDiagnosisForm, m_DiagnosisSumForm, m_ImageCompareForm);
            m_ImageAddForm.SetParams(m_strSelectDivision, m_nMemberID, m_strRecordDate, m_nRecordDateID, 0, m_nDoctorID);
            m_ImageAddForm.ConstructUI();

            // Manual start position plus copied size and location put ImageAddForm exactly over
            // this form. Without Manual, the Location set here could be overridden when the form
            // is first shown.
            m_ImageAddForm.StartPosition = FormStartPosition.Manual;
            m_ImageAddForm.Width = this.Width;
            m_ImageAddForm.Height = this.Height;
            m_ImageAddForm.FormBorderStyle = FormBorderStyle.Sizable;
            m_ImageAddForm.Location = new Point(this.Location.X, this.Location.Y);

            m_HintForm.StartPosition = FormStartPosition.Manual;
            // Centres the hint on ImageAddForm. Example: ImageAddForm at (100, 50) with size
            // 1024x700 and a 400x300 hint gives (100+312, 50+200) = (412, 250).
            m_HintForm.Location = new Point(m_ImageAddForm.Location.X + (m_ImageAddForm.Width - m_HintForm.Width) / 2,
                                                  m_ImageAddForm.Location.Y + (m_ImageAddForm.Height - m_HintForm.Height) / 2);

            this.Cursor = Cursors.Default;

            m_ImageAddForm.Show();
            // A stored "0" passes true to SetShow, and any other stored value passes false. The
            // first argument repeats the mode number.
            if (!strShowHint.Equals("0"))
            {
                m_HintForm.SetShow(0, "", false);
            }
            else
            {
                m_HintForm.SetShow(0, "", true);
            }

            // This form hides only after ImageAddForm and the hint have been shown.
            this.Hide();
        }


        // 相機掃描按鈕
        private void Panel_UVCOFF_Click(object sender, EventArgs e)
        {
            // Same sequence as the manual handler, using registry key "ShowHint_Mode1" and mode 1.
            if (m_ImageAddForm == null)
            {
                return;
            }

            // 顯示提示訊息
            string strShowHint = mRegeditManager.GetString(RootForm.m_strProductName, "ShowHint_Mode1");
            if (strShowHint.Equals(""))
            {
                strShowHint = "0";
                mRegeditManager.SetString(RootForm.m_strProductName, "ShowHint_Mode1", strShowHint);
            }

            this.Cursor = Cursors.WaitCursor;

            m_ImageAddForm.SetFormToUse(m_ParentForm, this, m_HintForm, m_DoctorForm, m_DoctorDiagnosisForm, m_DiagnosisSumForm, m_ImageCompareForm);
            m_ImageAddForm.SetParams(m_strSelectDivision, m_nMemberID, m_strRecordDate, m_nRecordDateID, 1, m_nDoctorID);
            m_ImageAddForm.ConstructUI();
            
            m_ImageAddForm.StartPosition = FormStartPosition.Manual;
            m_ImageAddForm.Width = this.Width;
            m_ImageAddForm.Height = this.Height;
            m_ImageAddForm.FormBorderStyle = FormBorderStyle.Sizable;
            m_ImageAddForm.Location = new Point(this.Location.X, this.Location.Y);

            m_HintForm.StartPosition = FormStartPosition.Manual;
            m_HintForm.Location = new Point(m_ImageAddForm.Location.X + (m_ImageAddForm.Width - m_HintForm.Width) / 2,
                                                  m_ImageAddForm.Location.Y + (m_ImageAddForm.Height - m_HintForm.Height) / 2);

            this.Cursor = Cursors.Default;

            m_ImageAddForm.Show();
            if (!strShowHint.Equals("0"))
            {
                m_HintForm.SetShow(1, "", false);
            }
            else
            {
                m_HintForm.SetShow(1, "", true);
            }

            this.Hide();
        }

        // 鏡頭掃描按鈕
        private void Panel_UVCON_Click(object sender, EventArgs e)
        {
            // Same sequence with "ShowHint_Mode2" and mode 2, plus a directory check before
            // ImageAddForm is touched.
            if (m_ImageAddForm == null)
            {
                return;
            }

            // 顯示提示訊息
            string strShowHint = mRegeditManager.GetString(RootForm.m_strProductName, "ShowHint_Mode2");
            if (strShowHint.Equals(""))
            {
                strShowHint = "0";
                mRegeditManager.SetString(RootForm.m_strProductName, "ShowHint_Mode2", strShowHint);
            }


            // 掃描目錄檢查
            if (!System.IO.Directory.Exists(m_strCheckPath))
            {
                // The registry default above has already been written, so it is stored even when a
                // missing directory ends the handler here with an error box.
                MessageBox.Show(RootForm.m_LangList.GetString("Form_ImgAddMode_NoPath"), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            this.Cursor = Cursors.WaitCursor;

            m_ImageAddForm.SetFormToUse(m_ParentForm, this, m_HintForm, m_DoctorForm, m_DoctorDiagnosisForm, m_DiagnosisSumForm, m_ImageCompareForm);
            m_ImageAddForm.SetParams(m_strSelectDivision, m_nMemberID, m_strRecordDate, m_nRecordDateID, 2, m_nDoctorID);
            m_ImageAddForm.ConstructUI();

            m_ImageAddForm.StartPosition = FormStartPosition.Manual;
            m_ImageAddForm.Width = this.Width;
            m_ImageAddForm.Height = this.Height;
            m_ImageAddForm.FormBorderStyle = FormBorderStyle.Sizable;
            m_ImageAddForm.Location = new Point(this.Location.X, this.Location.Y);

            m_HintForm.StartPosition = FormStartPosition.Manual;
            m_HintForm.Location = new Point(m_ImageAddForm.Location.X + (m_ImageAddForm.Width - m_HintForm.Width) / 2,
                                                  m_ImageAddForm.Location.Y + (m_ImageAddForm.Height - m_HintForm.Height) / 2);

            this.Cursor = Cursors.Default;

            m_ImageAddForm.Show();
            if (!strShowHint.Equals("0"))
            {
                m_HintForm.SetShow(2, "", false);
            }
            else
            {
                m_HintForm.SetShow(2, "", true);
            }

            this.Hide();
        }



        // 自動接收影像模式
        private void Panel_EZShare_Click(object sender, EventArgs e)
        {
            // Same sequence with "ShowHint_Mode3" and mode 3. When the "EnableAutoConnect"
            // registry value is "1", a Wi-Fi step runs first.
            if (m_ImageAddForm == null)
            {
                return;
            }

            // 顯示提示訊息
            string strShowHint = mRegeditManager.GetString(RootForm.m_strProductName, "ShowHint_Mode3");
            if (strShowHint.Equals(""))
            {
                strShowHint = "0";
                mRegeditManager.SetString(RootForm.m_strProductName, "ShowHint_Mode3", strShowHint);
            }

            // NW wifi card connect
            if (mRegeditManager.GetString(RootForm.m_strProductName, "EnableAutoConnect").Equals("1"))
            {
                // WifiNote_Msg
                MessageBox.Show(RootForm.m_LangList.GetString("Strings_WifiNote_Msg"), RootForm.m_LangList.GetString("Strings_WifiNote_Title"), MessageBoxButtons.OK, MessageBoxIcon.Information);

                // Reconnects only when the current SSID differs from the stored "WifiCardSSID". If
                // the network already matches, nothing changes.
                if (!m_WifiManager.GetNowSSID().Equals(mRegeditManager.GetString(RootForm.m_strProductName, "WifiCardSSID")))
                {
                    // Connect is attempted only after a successful disconnect. Each failure shows
                    // a warning and nothing more.
                    if (!m_WifiManager.DisConnect())
                    {// Strings_WifiDisconnectFail_Msg
                        MessageBox.Show(RootForm.m_LangList.GetString("Strings_WifiDisconnectFail_Msg"), RootForm.m_LangList.GetString("Strings_Warn_Title"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    // 嘗試自動連線Wi-Fi網路
                    else if (!m_WifiManager.Connect(mRegeditManager.GetString(RootForm.m_strProductName, "WifiCardSSID"),
                                                   mRegeditManager.GetString(RootForm.m_strProductName, "WifiCardPWD")))
                    {
                        // Strings_WifiConnectFail_Msg
                        MessageBox.Show("Wi-Fi card " + RootForm.m_LangList.GetString("Strings_WifiConnectFail_Msg"), RootForm.m_LangList.GetString("Strings_Warn_Title"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            // The handler carries on to ImageAddForm whatever happened with Wi-Fi, including
            // failed disconnects or connects.
            this.Cursor = Cursors.WaitCursor;

            m_ImageAddForm.SetFormToUse(m_ParentForm, this, m_HintForm, m_DoctorForm, m_DoctorDiagnosisForm, m_DiagnosisSumForm, m_ImageCompareForm);
            m_ImageAddForm.SetParams(m_strSelectDivision, m_nMemberID, m_strRecordDate, m_nRecordDateID, 3, m_nDoctorID);
            m_ImageAddForm.ConstructUI();

            m_ImageAddForm.StartPosition = FormStartPosition.Manual;
            m_ImageAddForm.Width = this.Width;
            m_ImageAddForm.Height = this.Height;
            m_ImageAddForm.FormBorderStyle = FormBorderStyle.Sizable;
            m_ImageAddForm.Location = new Point(this.Location.X, this.Location.Y);

            m_HintForm.StartPosition = FormStartPosition.Manual;
            m_HintForm.Location = new Point(m_ImageAddForm.Location.X + (m_ImageAddForm.Width - m_HintForm.Width) / 2,
                                                  m_ImageAddForm.Location.Y + (m_ImageAddForm.Height - m_HintForm.Height) / 2);

            this.Cursor = Cursors.Default;

            m_ImageAddForm.Show();
            if (!strShowHint.Equals("0"))
            {
                m_HintForm.SetShow(3, "", false);
            }
            else
            {
                m_HintForm.SetShow(3, "", true);
            }

            this.Hide();
        }

        // 視窗大小改變時
        private void ImageAddModeForm_SizeChanged(object sender, EventArgs e)
        {
            // Rerunning ChangeUI on resize keeps the panels centred. For non-SB1 products it also
            // resets the EZShare caption from the registry.
            ChangeUI();
        }

        // 滑鼠移入
        private void Button_Back_MouseEnter(object sender, EventArgs e)
        {
            // The designer wires this handler and the next one to the back button and to the
            // option panels and their children. On the EZShare panel and its labels they fire on
            // the focus events Enter and Leave rather than mouse events. Setting the form's Cursor
            // affects child controls that have no cursor of their own.
            this.Cursor = Cursors.Hand;
        }

        // 滑鼠離開
        private void Button_Back_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }
    }
}
