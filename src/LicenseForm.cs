/*
 * Decides at startup whether the program runs on a registered serial number, a trial period, or
 * neither, and can also show a stored admin login again. In mode 0, ConstuctUI reads the trial-day
 * count and two dates from the registry, shows the days left on the trial button, and fills the
 * read-only key box from the machine's MAC through mCryptManager. Register checks the four-part
 * serial against a MySQL table, marks it used with that key, writes the keys and digits to the
 * registry and calls SetLoginOK on the parent. In any other mode only the retrieve button shows;
 * it compares the typed digits with the stored "sn" value before reading a level-1 ManagerRecord
 * row from SQLite. SetSNSetup must run before Register, because CheckSN connects with the fields
 * it fills.
 */
namespace EllaFen
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Globalization;
    using System.Windows.Forms;
    using EllaFen.FileMgr;
    using EllaFen.Network;
    using EllaFen.Utility;

    public class LicenseForm : Form
    {
        /// <summary>
        /// Static, so the value is shared by every LicenseForm. ConstuctUI in mode 0 replaces the
        /// starting 30 with the registry value, or with 0 when that value is missing, decrypts to
        /// empty, or is not an integer. Button_Test_Click then uses whatever value the last
        /// ConstuctUI left.
        /// </summary>
        private static int m_nTestVisionDate = 30; // 試用天數
        /// <summary>
        /// Set to true just before the form closes itself after a successful action, so FormClosing
        /// skips the exit prompt. ConstuctUI sets it back to false.
        /// </summary>
        private bool m_bCloseThisForm = false;
        /// <summary>
        /// Toggled by Ctrl+Alt+T in the SN boxes. When true, the window is 368 high instead of 249,
        /// and Register uses the typed new key without checking the serial on the server.
        /// </summary>
        private bool m_bShowVender = false;
        private IContainer components = null;
        private Button Button_GetUser;
        private Button Button_Register;
        private Button Button_Test;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label Label_NewKey;
        private Label Label_OriKey;
        private Label Label_SN;
        private Label label_FreeTrailMsg;
        /// <summary>
        /// 0 selects the register/trial layout; any other value selects the retrieve-user layout.
        /// The value also gates the Ctrl+Alt+T toggle, and 1 skips the close prompt.
        /// </summary>
        private int m_nMode;
        private RootForm m_ParentForm;
        private Panel Panel_Main;
        private Panel Panel_NewKey;
        private Panel Panel_OriKey;
        private Panel Panel_SN;
        private Panel Panel_Top;
        /// <summary>
        /// Last accepted text of each SN box, four characters at most. TextChanged puts it back
        /// when an edit makes a box longer than four.
        /// </summary>
        private string m_strSN1 = "";
        private string m_strSN2 = "";
        private string m_strSN3 = "";
        private string m_strSN4 = "";
        /// <summary>
        /// Serial-server connection settings, filled by SetSNSetup and passed to mMySQLManager in
        /// CheckSN.
        /// </summary>
        private string m_strSNURL = "";
        private string m_strSNName = "";
        private string m_strSNPassword = "";
        private string m_strSNDBName = "";
        private string m_strSNPort = "";
        private TextBox TextBox_NewKey;
        private TextBox TextBox_OriKey;
        private TextBox TextBox_SN1;
        private TextBox TextBox_SN2;
        private TextBox TextBox_SN3;
        private TextBox TextBox_SN4;

        public LicenseForm()
        {
            InitializeComponent();
            InitialUI();
        }

        public void SetParent(RootForm ParentForm)
        {
            m_ParentForm = ParentForm;
        }

        /// <summary>
        /// Only stores the settings for CheckSN. Nothing is checked, and it returns true in every
        /// case.
        /// </summary>
        public bool SetSNSetup(string URL, string port, string name, string password, string DBName)
        {
            m_strSNURL = URL;
            m_strSNName = name;
            m_strSNPort = port;
            m_strSNPassword = password;
            m_strSNDBName = DBName;
            return true;
        }

        private void InitialUI()
        {
        }

        /// <summary>
        /// The title and the trial button's day count are set by ConstuctUI. Calling this
        /// afterwards replaces the trial button text with the plain string, without the day count.
        /// </summary>
        public void ChangeUILanguage()
        {
            Label_SN.Text = RootForm.m_LangList.GetString("Form_Lience_Label_SN");
            Label_OriKey.Text = RootForm.m_LangList.GetString("Form_Lience_Label_OriKey");
            Label_NewKey.Text = RootForm.m_LangList.GetString("Form_Lience_Label_NewKey");
            Button_Register.Text = RootForm.m_LangList.GetString("Form_Lience_Button_Register");
            Button_Test.Text = RootForm.m_LangList.GetString("Form_Lience_Button_Test");
            Button_GetUser.Text = RootForm.m_LangList.GetString("Form_Lience_Button_GetUser");
        }

        /// <summary>
        /// Must run before each showing. It resets the window to the collapsed 577x249 size, turns
        /// vendor mode off and clears the close flag, then lays out the form for the given mode.
        /// </summary>
        public void ConstuctUI(int nMode)
        {
            // 把所有原廠用的控制項通通顯示出來 crtl+alt+test
            m_nMode = nMode;
            m_bCloseThisForm = false;
            this.Size = new Size(577, 249);
            m_bShowVender = false;

            if (0 == m_nMode) 
            {
                this.Text = RootForm.m_LangList.GetString("Form_Lience_Title");
                // 取得註冊碼
                string strKey = mRegeditManager.GetString(RootForm.m_strProductName, "FreeTrialDay");
                if (true == mUtilityManager.IsEmptyString(strKey))
                {
                    // 沒有試用日期, 表示初次使用
                    m_nTestVisionDate = 0;
                    mRegeditManager.SetString(RootForm.m_strProductName, "FreeTrialDay", mCryptManager.EncryptString("00000000", 0));
                }
                else 
                {
                    strKey = mCryptManager.DecryptString(strKey, 0);
                    if (true == mUtilityManager.IsEmptyString(strKey))
                    {
                        m_nTestVisionDate = 0;
                        mRegeditManager.SetString(RootForm.m_strProductName, "FreeTrialDay", mCryptManager.EncryptString("00000000", 0));
                    }
                    else
                    {
                        try 
                        {
                            // Convert.ToInt32 throws FormatException on non-digits and
                            // OverflowException on values beyond int. The catch handles both. For
                            // example, a decrypted "30" gives 30.
                            m_nTestVisionDate = System.Convert.ToInt32(strKey);
                        } 
                        catch (System.Exception) 
                        {
                            m_nTestVisionDate = 0;
                            mRegeditManager.SetString(RootForm.m_strProductName, "FreeTrialDay", mCryptManager.EncryptString("00000000", 0));
                        }
                    }
                }

                // This encoded MAC is later compared with the new key in Register and stored as
                // mac_address on the serial server.
                TextBox_OriKey.Text = mCryptManager.EncryptString(mMachineManager.GetMAC(), 0);

                string strCD = mRegeditManager.GetString(RootForm.m_strProductName, "CreateDate");
                string strUD = mRegeditManager.GetString(RootForm.m_strProductName, "UseDate");
                // Only when both dates exist is the remaining time computed. Otherwise the else
                // branch shows the raw trial count.
                if (mUtilityManager.IsRealString(strCD) && mUtilityManager.IsRealString(strUD))
                {
                    strCD = mCryptManager.DecryptString(strCD, 1);
                    strUD = mCryptManager.DecryptString(strUD, 1);

                    DateTime FirstUseTime, NowTime;

                    try
                    {
                        FirstUseTime = DateTime.ParseExact(strCD, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces);
                        NowTime = DateTime.ParseExact(strUD, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces);
                    } 
                    catch(Exception ex) 
                    {
                        // A date that fails the yyyyMMdd parse shows the raw count and returns at
                        // once. That skips the button visibility, the SN clearing and the focus
                        // step below, so those keep whatever a previous call left.
                        Button_Test.Text = RootForm.m_LangList.GetString("Form_Lience_Button_Test") + "( " + m_nTestVisionDate.ToString() + " " + RootForm.m_LangList.GetString("Form_Lience_Day") + " )";
                        mLogManager.InsertLog(ex.Message);
                        return;
                    }

                    int nNewUD = mUtilityManager.DateDiff(FirstUseTime, NowTime);
                    // The days left are the trial count minus DateDiff. For example, with 30 trial
                    // days and a DateDiff of 12, the button shows 18. A DateDiff of 31 shows -1
                    // and triggers the message below.
                    nNewUD = m_nTestVisionDate - nNewUD;

                    Button_Test.Text = RootForm.m_LangList.GetString("Form_Lience_Button_Test") + "( " + nNewUD.ToString() + " " + RootForm.m_LangList.GetString("Form_Lience_Day") + " )";

                    // The expiry message appears only when the result is negative. Exactly 0 days
                    // left still shows no message.
                    if (0 > nNewUD) 
                    {
                        label_FreeTrailMsg.Show();
                        if (RootForm.m_LangType == "ENG") 
                        {
                            label_FreeTrailMsg.Font = new Font("微軟正黑體", 10f);
                            label_FreeTrailMsg.Location = new Point(label_FreeTrailMsg.Location.X - 100, label_FreeTrailMsg.Location.Y);
                        }
                        label_FreeTrailMsg.Text = RootForm.m_LangList.GetString("Form_Lience_Lable_FreeTrailMsg");
                    }
                }
                else
                {
                    Button_Test.Text = RootForm.m_LangList.GetString("Form_Lience_Button_Test") + "( " + m_nTestVisionDate.ToString() + " " + RootForm.m_LangList.GetString("Form_Lience_Day") + " )";
                    // Without both dates, the expiry message shows only if the stored trial count
                    // is itself negative.
                    if (0 > m_nTestVisionDate) 
                    {
                        label_FreeTrailMsg.Show();
                        if (RootForm.m_LangType == "ENG") 
                        {
                            label_FreeTrailMsg.Font = new Font("微軟正黑體", 10f);
                            label_FreeTrailMsg.Location = new Point(label_FreeTrailMsg.Location.X - 100, label_FreeTrailMsg.Location.Y);
                        }
                        label_FreeTrailMsg.Text = RootForm.m_LangList.GetString("Form_Lience_Lable_FreeTrailMsg");
                    }
                }

                // 顯示 DLG
                Button_Register.Visible = true;
                Button_Test.Visible = true;
                Button_GetUser.Visible = false;
                TextBox_SN1.Text = "";
                TextBox_SN2.Text = "";
                TextBox_SN3.Text = "";
                TextBox_SN4.Text = "";
            }
            else 
            {
                // Retrieve layout: only Button_GetUser is visible, and the SN boxes are cleared
                // for the serial that Register stored.
                this.Text = RootForm.m_LangList.GetString("Form_Lience_Title2");
                // 顯示 DLG
                Button_Register.Visible = false;
                Button_Test.Visible = false;
                Button_GetUser.Visible = true;
                TextBox_SN1.Text = "";
                TextBox_SN2.Text = "";
                TextBox_SN3.Text = "";
                TextBox_SN4.Text = "";
            }

            // Puts the caret in the first SN box. The TextChanged handlers then move it along as
            // each box fills.
            this.ActiveControl = TextBox_SN1;
        }

        private void LicenseForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Mode 1 closes with no prompt. Mode 0 and any other value fall through to the checks
            // below.
            if (1 == m_nMode) 
            {
                return;
            }

            if (true == m_bCloseThisForm) 
            {
                return;
            }

            // RootForm.m_bClose is set before the prompt. FormClosing calls that arrive while the
            // prompt or Application.Exit is in progress therefore return at once instead of asking
            // again.
            if (RootForm.m_bClose == true)          // 確認訊息
            {
                return;
            }

            RootForm.m_bClose = true;

            if (MessageBox.Show(RootForm.m_LangList.GetString("Strings_Close_Msg"), RootForm.m_LangList.GetString("Strings_Close_Title"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Application.Exit();
            }
            else
            {
                // Answering No keeps the form open and clears the flag, so the next close attempt
                // prompts again.
                e.Cancel = true;                    // 取消離開表單
                RootForm.m_bClose = false;
            }
        }

        /****************************************************/
        /*  Check SN which is sucessful or not valid...     */
        private bool CheckSN(string strSN)
        {
            // Returns true when the dashed serial is unused and has just been marked used with
            // this machine's key. It also returns true when the serial is already used by the same
            // key. Each failure shows its own message box and returns false.
            string strSql;
            Hashtable HashData = new Hashtable();
            mMySQLManager SNDB = new mMySQLManager( m_strSNURL, m_strSNPort, m_strSNName, m_strSNPassword, m_strSNDBName);
            string sSNversion = "";

            // A product name starting with "Free" selects sn_table without a version check. The
            // name must have at least four characters, or Substring throws.
            if (RootForm.m_strProductName.Substring(0, 4).Equals("Free"))
            {
                strSql = "SELECT used, mac_address FROM sn_table WHERE SN_num=@SN_num";
            }
            else 
            {
                // The version is read from the serial's 4th and 3rd characters. For example,
                // "1243-…" gives "3.4", which must equal the first three characters of the product
                // version, such as "3.4.2" giving "3.4".
                sSNversion = strSN.Substring(3, 1) + "." + strSN.Substring(2, 1);
                if (!sSNversion.Equals(RootForm.m_strProductVersion.Substring(0, 3))) 
                {
                    MessageBox.Show(RootForm.m_LangList.GetString("Form_Lience_SNError"), "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
                strSql = "SELECT used, mac_address FROM official_sn_table WHERE SN_num=@SN_num AND SW=@SW";
            }
            
            // check SN is available or not
            HashData.Clear();
            // @SW is added for both queries, though only the official_sn_table query refers to it.
            HashData.Add("@SN_num", strSN);
            HashData.Add("@SW", RootForm.m_strProductName);
            List<Hashtable> DBSNData = SNDB.GetData(strSql, HashData);
            // Null means the query itself failed (server error). An empty list means the serial
            // does not exist for this product.
            if (null == DBSNData)
            {
                this.Cursor = Cursors.Default;
                HashData = null;
                SNDB = null;

                MessageBox.Show(RootForm.m_LangList.GetString("Form_Lience_SNServerError"), "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            if (0 >= DBSNData.Count) 
            {
                this.Cursor = Cursors.Default;
                HashData = null;
                SNDB = null;

                MessageBox.Show(RootForm.m_LangList.GetString("Form_Lience_SNError"), "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            // Only the first returned row is checked. A used serial is accepted again only when
            // its stored mac_address equals this machine's key, and in that case nothing is
            // written.
            if (DBSNData[0]["used"].ToString().Equals("1"))
            {
                // 由於客戶端會使用兩個以上的電腦(安裝目錄不同)
                // 因此只要 SN 相同且 MAC 碼也相同就允許註冊
                string MAC = DBSNData[0]["mac_address"].ToString();
                if (null == MAC)
                {
                    MAC = "";
                }

                if (MAC.Equals(TextBox_OriKey.Text))
                {
                    this.Cursor = Cursors.Default;
                    return true;
                }
                
                MessageBox.Show(RootForm.m_LangList.GetString("Form_Lience_SNUsed"), "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.Cursor = Cursors.Default;
                return false;
            }

            // update SN status for using
            if (RootForm.m_strProductName.Substring(0, 4).Equals("Free"))
            {
                // Marks the serial used, with today's date in yyyy-MM-dd (invariant culture) and
                // this machine's key. The later license check in Register depends on this key.
                strSql = "UPDATE sn_table SET used=@used, used_date=@used_date, mac_address=@mac_address WHERE SN_num=@SN_num";
            }
            else 
            {
                strSql = "UPDATE official_sn_table SET used=@used, used_date=@used_date, mac_address=@mac_address WHERE SN_num=@SN_num AND SW=@SW";
            }

            HashData.Clear();
            HashData.Add("@used", "1");
            HashData.Add("@used_date", System.DateTime.Now.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture));
            HashData.Add("@mac_address", TextBox_OriKey.Text );
            HashData.Add("@SN_num", strSN);
            HashData.Add("@SW", RootForm.m_strProductName);
            // A failed update reports the key error and returns false. The serial then stays
            // unused on the server.
            if (false == SNDB.SetData(strSql, HashData))
            {
                this.Cursor = Cursors.Default;
                HashData = null;
                SNDB = null;

                MessageBox.Show(RootForm.m_LangList.GetString("Form_Lience_NewKeyError"), "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            // The cursor is left as the wait cursor here. Button_Register_Click restores it.
            return true;
        }

        private void Button_Register_Click(object sender, EventArgs e)
        {
            // All four boxes must be non-empty. Their lengths are not checked here, since
            // TextChanged already caps each at four.
            if (true == mUtilityManager.IsEmptyString(TextBox_SN1.Text) || true == mUtilityManager.IsEmptyString(TextBox_SN2.Text) || true == mUtilityManager.IsEmptyString(TextBox_SN3.Text) || true == mUtilityManager.IsEmptyString(TextBox_SN4.Text))
            {
                MessageBox.Show(RootForm.m_LangList.GetString("Form_Lience_EmptySN"), "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            
            this.Cursor = Cursors.WaitCursor;

            // The dashed form is sent to the server. The undashed digits are written to the
            // registry as "sn", which Button_GetUser later compares with the boxes joined
            // together.
            string SN = TextBox_SN1.Text + "-" + TextBox_SN2.Text + "-" + TextBox_SN3.Text + "-" + TextBox_SN4.Text;
            string Number = TextBox_SN1.Text + TextBox_SN2.Text + TextBox_SN3.Text + TextBox_SN4.Text;
            // Normal path: check the serial on the server, then build the new key from the MAC.
            // Vendor path (the else branch): skip the server and use whatever was typed into
            // TextBox_NewKey.
            if (false == m_bShowVender) 
            {
                if (false == CheckSN(SN))
                {
                    this.Cursor = Cursors.Default;
                    return;
                }

                TextBox_NewKey.Text = mCryptManager.EncryptString(mMachineManager.GetMAC(), 1);

                string strNew = TextBox_NewKey.Text.Trim();
                string strOri = TextBox_OriKey.Text;

                // Decoding the new key with mode 1 and re-encoding it with mode 0 must give
                // exactly the original key. Otherwise nothing is written to the registry.
                if (false == strOri.Equals(mCryptManager.EncryptString(mCryptManager.DecryptString(strNew, 1), 0)))
                {
                    MessageBox.Show(RootForm.m_LangList.GetString("Form_Lience_NewKeyError"), "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    this.Cursor = Cursors.Default;
                    return;
                }

                // All three registry values are written only after both checks pass, then the
                // parent is notified.
                mRegeditManager.SetString(RootForm.m_strProductName, "OriSN", strOri);
                mRegeditManager.SetString(RootForm.m_strProductName, "NewSN", strNew);
                mRegeditManager.SetString(RootForm.m_strProductName, "sn", Number);
                MessageBox.Show(RootForm.m_LangList.GetString("Form_Lience_LienceOK"), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else 
            {
                string strNew = TextBox_NewKey.Text.Trim();
                string strOri = TextBox_OriKey.Text;

                if (false == strOri.Equals(mCryptManager.EncryptString(mCryptManager.DecryptString(strNew, 1), 0)))
                {
                    MessageBox.Show(RootForm.m_LangList.GetString("Form_Lience_NewKeyError"), "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    this.Cursor = Cursors.Default;
                    return;
                }

                mRegeditManager.SetString(RootForm.m_strProductName, "OriSN", strOri);
                mRegeditManager.SetString(RootForm.m_strProductName, "NewSN", strNew);
                mRegeditManager.SetString(RootForm.m_strProductName, "sn", Number);
                MessageBox.Show(RootForm.m_LangList.GetString("Form_Lience_LienceOK"), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            // With no parent set, the form still closes, but no SetLoginOK call is made.
            if (null != m_ParentForm) 
            {
                m_ParentForm.SetLoginOK();
            }
            m_bCloseThisForm = true;
            this.Cursor = Cursors.Default;
            this.Close();
        }

        private void Button_Test_Click(object sender, EventArgs e)
        {
            // 取得註冊碼
            string strCD = mRegeditManager.GetString(RootForm.m_strProductName, "CreateDate");
            string strUD = mRegeditManager.GetString(RootForm.m_strProductName, "UseDate");
            // Code = 1 marks missing dates and Code = 2 marks dates that fail to parse, so the two
            // cases can be told apart in the same message.
            if (true == mUtilityManager.IsEmptyString(strCD) || true == mUtilityManager.IsEmptyString(strUD)) 
            {
                MessageBox.Show(RootForm.m_LangList.GetString("Form_Lience_GetDayError") + ", Code = 1", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            strCD = mCryptManager.DecryptString(strCD, 1);
            strUD = mCryptManager.DecryptString(strUD, 1);

            DateTime FirstUseTime, NowTime;

            try 
            {
                FirstUseTime = DateTime.ParseExact(strCD, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces);
                NowTime = DateTime.ParseExact(strUD, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces);
            } 
            catch(Exception ex) 
            {
                MessageBox.Show(RootForm.m_LangList.GetString("Form_Lience_GetDayError") + ", Code = 2", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                mLogManager.InsertLog(ex.Message);
                return;
            }

            int nNewUD = mUtilityManager.DateDiff(FirstUseTime, NowTime);

            // The trial is accepted for a DateDiff from 0 up to m_nTestVisionDate inclusive. For
            // example, with 30 days, 30 passes, while 31 or -1 shows the out-of-days message.
            if (0 > nNewUD || m_nTestVisionDate < nNewUD) 
            {
                MessageBox.Show(RootForm.m_LangList.GetString("Form_Lience_OutDay"), "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            if (null != m_ParentForm) 
            {
                m_ParentForm.SetLoginOK();
            }
            m_bCloseThisForm = true;
            Close();
        }

        /// <summary>
        /// Shared KeyPress handler for all four SN boxes. Digits and control keys such as Backspace
        /// pass; every other typed character is discarded.
        /// </summary>
        private void TextBox_SN1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Setting Text back to the stored value raises TextChanged again with at most four
        /// characters, so the stored value and the focus logic stay consistent.
        /// </summary>
        private void TextBox_SN1_TextChanged(object sender, EventArgs e)
        {
            string strNewValue = TextBox_SN1.Text;
            if (4 < strNewValue.Length ) 
            {
                TextBox_SN1.Text = m_strSN1;
                return;
            }
            m_strSN1 = strNewValue;

            // Reaching exactly four characters moves focus to the next box. For example, typing
            // "1234" in SN1 continues in SN2; SN4 has no next box.
            if ( 4 == strNewValue.Length ) 
            {
                TextBox_SN2.Focus();
            }
        }

        private void TextBox_SN2_TextChanged(object sender, EventArgs e)
        {
            string strNewValue = TextBox_SN2.Text;
            if (4 < strNewValue.Length) 
            {
                TextBox_SN2.Text = m_strSN2;
                return;
            }

            m_strSN2 = strNewValue;

            if ( 4 == strNewValue.Length ) 
            {
                TextBox_SN3.Focus();
            }
        }

        private void TextBox_SN3_TextChanged(object sender, EventArgs e)
        {
            string strNewValue = TextBox_SN3.Text;
            if (4 < strNewValue.Length) 
            {
                TextBox_SN3.Text = m_strSN3;
                return;
            }

            m_strSN3 = strNewValue;

            if ( 4 == strNewValue.Length ) 
            {
                TextBox_SN4.Focus();
            }
        }

        /// <summary>
        /// SN4 only enforces the four-character cap. It does not move focus.
        /// </summary>
        private void TextBox_SN4_TextChanged(object sender, EventArgs e)
        {
            string strNewValue = TextBox_SN4.Text;
            if (4 < strNewValue.Length) 
            {
                TextBox_SN4.Text = m_strSN4;
                return;
            }

            m_strSN4 = strNewValue;
        }

        /// <summary>
        /// In mode 0 only, Ctrl+Alt+T switches the window between 249 and 368 high. The height of
        /// 368 is what brings the key panels at Y 214 and 272 into view. The same toggle is wired
        /// to all four SN boxes.
        /// </summary>
        private void TextBox_SN4_KeyDown(object sender, KeyEventArgs e)
        {
            if (0 != m_nMode) 
            {
                return; // 付授權模式無作用
            }

            if (e.Control && e.Alt && e.KeyCode == Keys.T) 
            {
                if (m_bShowVender) 
                {
                    this.Size = new Size(577, 249);
                    m_bShowVender = false;
                } 
                else 
                {
                    this.Size = new Size(577, 368);
                    m_bShowVender = true;
                }
            }
        }

        /// <summary>
        /// Same toggle as the SN4 handler. Both this handler and that one must be kept in step if
        /// the sizes change.
        /// </summary>
        private void TextBox_SN3_KeyDown(object sender, KeyEventArgs e)
        {
            if (0 != m_nMode) 
            {
                return; // 付授權模式無作用
            }

            if (e.Control && e.Alt && e.KeyCode == Keys.T) 
            {
                if (m_bShowVender)
                {
                    this.Size = new Size(577, 249);

                    m_bShowVender = false;
                } 
                else 
                {
                    this.Size = new Size(577, 368);
                    m_bShowVender = true;
                }
            }
        }

        /// <summary>
        /// Same toggle as the SN4 handler, for SN2.
        /// </summary>
        private void TextBox_SN2_KeyDown(object sender, KeyEventArgs e)
        {
            if (0 != m_nMode) 
            {
                return; // 付授權模式無作用
            }

            if (e.Control && e.Alt && e.KeyCode == Keys.T) 
            {
                if (m_bShowVender) 
                {
                    this.Size = new Size(577, 249);
                    m_bShowVender = false;
                } 
                else 
                {
                    this.Size = new Size(577, 368);
                    m_bShowVender = true;
                }
            }
        }

        /// <summary>
        /// Same toggle as the SN4 handler, for SN1.
        /// </summary>
        private void TextBox_SN1_KeyDown(object sender, KeyEventArgs e)
        {
            if (0 != m_nMode) 
            {
                return; // 付授權模式無作用
            }

            if (e.Control && e.Alt && e.KeyCode == Keys.T) 
            {
                if (m_bShowVender) 
                {
                    this.Size = new Size(577, 249);
                    m_bShowVender = false;
                } 
                else 
                {
                    this.Size = new Size(577, 368);
                    m_bShowVender = true;
                }
            }
        }

        private void TextBox_NewKey_DoubleClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Works only on this machine's registry. The joined digits must equal the "sn" value that
        /// Button_Register_Click stored.
        /// </summary>
        private void Button_GetUser_Click(object sender, EventArgs e)
        {
            // 取得輸入的SN
            string SN = TextBox_SN1.Text + TextBox_SN2.Text + TextBox_SN3.Text + TextBox_SN4.Text;

            // 取得登錄檔的SN
            string RegSN = mRegeditManager.GetString(RootForm.m_strProductName, "sn");

            // 相同就顯示 Admin ID 與 Password
            if (RegSN.Equals(SN))
            {
                // Reads a single ManagerRecord row whose level is "1" from the local SQLite
                // database. The row's id and password columns are shown to the user.
                string strSql;
                Hashtable HashData = new Hashtable();
                mSQLiteControl RunDB = new mSQLiteControl();
                strSql = "SELECT * FROM ManagerRecord WHERE level=@level";
                HashData.Clear();
                HashData.Add("@level", "1");
                Hashtable AdminData = RunDB.GetSingleData(strSql, HashData);
                // With no matching row, the method returns without any message, and the form stays
                // open.
                if (null == AdminData) 
                {
                    HashData = null;
                    RunDB = null;
                    return;
                }
                string strMsg = RootForm.m_LangList.GetString("Form_Login_Label_User") + AdminData["id"].ToString() + ", " +
                                RootForm.m_LangList.GetString("Form_Login_Label_Password") + AdminData["password"].ToString();
                MessageBox.Show(strMsg);

                HashData = null;
                RunDB = null;

                // Setting the flag first matters only outside mode 1. In mode 1, FormClosing
                // already skips the prompt.
                m_bCloseThisForm = true;
                Close();
            }
            else 
            {
                MessageBox.Show(RootForm.m_LangList.GetString("Form_Lience_SNNotSame"), "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Disposes the designer's component container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The designer sets a 561x330 client size, but ConstuctUI overrides it with a 577x249
        /// outer size. The key panels are therefore hidden until the Ctrl+Alt+T toggle enlarges the
        /// window.
        /// </summary>
        private void InitializeComponent()
        {
            this.Button_Register = new System.Windows.Forms.Button();
            this.Panel_Top = new System.Windows.Forms.Panel();
            this.Button_Test = new System.Windows.Forms.Button();
            this.Panel_Main = new System.Windows.Forms.Panel();
            this.Panel_SN = new System.Windows.Forms.Panel();
            this.TextBox_SN4 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.TextBox_SN3 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.TextBox_SN2 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.TextBox_SN1 = new System.Windows.Forms.TextBox();
            this.Label_SN = new System.Windows.Forms.Label();
            this.Panel_NewKey = new System.Windows.Forms.Panel();
            this.TextBox_NewKey = new System.Windows.Forms.TextBox();
            this.Label_NewKey = new System.Windows.Forms.Label();
            this.Panel_OriKey = new System.Windows.Forms.Panel();
            this.TextBox_OriKey = new System.Windows.Forms.TextBox();
            this.Label_OriKey = new System.Windows.Forms.Label();
            this.Button_GetUser = new System.Windows.Forms.Button();
            this.label_FreeTrailMsg = new System.Windows.Forms.Label();
            this.Panel_Main.SuspendLayout();
            this.Panel_SN.SuspendLayout();
            this.Panel_NewKey.SuspendLayout();
            this.Panel_OriKey.SuspendLayout();
            this.SuspendLayout();
            // 
            // Button_Register
            // 
            this.Button_Register.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(99, 207, 243);
            this.Button_Register.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_Register.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Button_Register.Location = new System.Drawing.Point(67, 159);
            this.Button_Register.Name = "Button_Register";
            this.Button_Register.Size = new System.Drawing.Size(174, 38);
            this.Button_Register.TabIndex = 0;
            this.Button_Register.Text = "註冊";
            this.Button_Register.UseVisualStyleBackColor = true;
            this.Button_Register.Click += new System.EventHandler(this.Button_Register_Click);
            // 
            // Panel_Top
            // 
            this.Panel_Top.BackColor = System.Drawing.Color.FromArgb(99, 207, 243);
            this.Panel_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel_Top.Location = new System.Drawing.Point(0, 0);
            this.Panel_Top.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.Panel_Top.Name = "Panel_Top";
            this.Panel_Top.Size = new System.Drawing.Size(561, 46);
            this.Panel_Top.TabIndex = 6;
            // 
            // Button_Test
            // 
            this.Button_Test.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(99, 207, 243);
            this.Button_Test.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_Test.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Button_Test.Location = new System.Drawing.Point(331, 159);
            this.Button_Test.Name = "Button_Test";
            this.Button_Test.Size = new System.Drawing.Size(173, 38);
            this.Button_Test.TabIndex = 7;
            this.Button_Test.Text = "試用";
            this.Button_Test.UseVisualStyleBackColor = true;
            this.Button_Test.Click += new System.EventHandler(this.Button_Test_Click);
            // 
            // Panel_Main
            // 
            this.Panel_Main.Controls.Add(this.Panel_SN);
            this.Panel_Main.Location = new System.Drawing.Point(29, 73);
            this.Panel_Main.Name = "Panel_Main";
            this.Panel_Main.Size = new System.Drawing.Size(510, 59);
            this.Panel_Main.TabIndex = 8;
            // 
            // Panel_SN
            // 
            this.Panel_SN.Controls.Add(this.TextBox_SN4);
            this.Panel_SN.Controls.Add(this.label3);
            this.Panel_SN.Controls.Add(this.TextBox_SN3);
            this.Panel_SN.Controls.Add(this.label2);
            this.Panel_SN.Controls.Add(this.TextBox_SN2);
            this.Panel_SN.Controls.Add(this.label1);
            this.Panel_SN.Controls.Add(this.TextBox_SN1);
            this.Panel_SN.Controls.Add(this.Label_SN);
            this.Panel_SN.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel_SN.Location = new System.Drawing.Point(0, 0);
            this.Panel_SN.Name = "Panel_SN";
            this.Panel_SN.Size = new System.Drawing.Size(510, 49);
            this.Panel_SN.TabIndex = 2;
            // 
            // TextBox_SN4
            // 
            this.TextBox_SN4.BackColor = System.Drawing.Color.FromArgb(44, 58, 71);
            this.TextBox_SN4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextBox_SN4.Font = new System.Drawing.Font("微軟正黑體", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.TextBox_SN4.ForeColor = System.Drawing.Color.White;
            this.TextBox_SN4.Location = new System.Drawing.Point(412, 10);
            this.TextBox_SN4.Name = "TextBox_SN4";
            this.TextBox_SN4.Size = new System.Drawing.Size(63, 26);
            this.TextBox_SN4.TabIndex = 8;
            this.TextBox_SN4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TextBox_SN4.TextChanged += new System.EventHandler(this.TextBox_SN4_TextChanged);
            this.TextBox_SN4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextBox_SN4_KeyDown);
            this.TextBox_SN4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_SN1_KeyPress);
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label3.Location = new System.Drawing.Point(384, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(22, 33);
            this.label3.TabIndex = 7;
            this.label3.Text = "-";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TextBox_SN3
            // 
            this.TextBox_SN3.BackColor = System.Drawing.Color.FromArgb(44, 58, 71);
            this.TextBox_SN3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextBox_SN3.Font = new System.Drawing.Font("微軟正黑體", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.TextBox_SN3.ForeColor = System.Drawing.Color.White;
            this.TextBox_SN3.Location = new System.Drawing.Point(315, 10);
            this.TextBox_SN3.Name = "TextBox_SN3";
            this.TextBox_SN3.Size = new System.Drawing.Size(63, 26);
            this.TextBox_SN3.TabIndex = 6;
            this.TextBox_SN3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TextBox_SN3.TextChanged += new System.EventHandler(this.TextBox_SN3_TextChanged);
            this.TextBox_SN3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextBox_SN3_KeyDown);
            this.TextBox_SN3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_SN1_KeyPress);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label2.Location = new System.Drawing.Point(287, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(22, 33);
            this.label2.TabIndex = 5;
            this.label2.Text = "-";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TextBox_SN2
            // 
            this.TextBox_SN2.BackColor = System.Drawing.Color.FromArgb(44, 58, 71);
            this.TextBox_SN2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextBox_SN2.Font = new System.Drawing.Font("微軟正黑體", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.TextBox_SN2.ForeColor = System.Drawing.Color.White;
            this.TextBox_SN2.Location = new System.Drawing.Point(218, 10);
            this.TextBox_SN2.Name = "TextBox_SN2";
            this.TextBox_SN2.Size = new System.Drawing.Size(63, 26);
            this.TextBox_SN2.TabIndex = 4;
            this.TextBox_SN2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TextBox_SN2.TextChanged += new System.EventHandler(this.TextBox_SN2_TextChanged);
            this.TextBox_SN2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextBox_SN2_KeyDown);
            this.TextBox_SN2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_SN1_KeyPress);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label1.Location = new System.Drawing.Point(190, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(22, 33);
            this.label1.TabIndex = 3;
            this.label1.Text = "-";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TextBox_SN1
            // 
            this.TextBox_SN1.BackColor = System.Drawing.Color.FromArgb(44, 58, 71);
            this.TextBox_SN1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextBox_SN1.Font = new System.Drawing.Font("微軟正黑體", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.TextBox_SN1.ForeColor = System.Drawing.Color.White;
            this.TextBox_SN1.Location = new System.Drawing.Point(121, 10);
            this.TextBox_SN1.Name = "TextBox_SN1";
            this.TextBox_SN1.Size = new System.Drawing.Size(63, 26);
            this.TextBox_SN1.TabIndex = 2;
            this.TextBox_SN1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TextBox_SN1.TextChanged += new System.EventHandler(this.TextBox_SN1_TextChanged);
            this.TextBox_SN1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextBox_SN1_KeyDown);
            this.TextBox_SN1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_SN1_KeyPress);
            // 
            // Label_SN
            // 
            this.Label_SN.Dock = System.Windows.Forms.DockStyle.Left;
            this.Label_SN.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Label_SN.Location = new System.Drawing.Point(0, 0);
            this.Label_SN.Name = "Label_SN";
            this.Label_SN.Size = new System.Drawing.Size(115, 49);
            this.Label_SN.TabIndex = 1;
            this.Label_SN.Text = "序號 : ";
            this.Label_SN.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Panel_NewKey
            // 
            this.Panel_NewKey.Controls.Add(this.TextBox_NewKey);
            this.Panel_NewKey.Controls.Add(this.Label_NewKey);
            this.Panel_NewKey.Location = new System.Drawing.Point(14, 272);
            this.Panel_NewKey.Name = "Panel_NewKey";
            this.Panel_NewKey.Size = new System.Drawing.Size(538, 52);
            this.Panel_NewKey.TabIndex = 4;
            // 
            // TextBox_NewKey
            // 
            this.TextBox_NewKey.BackColor = System.Drawing.Color.FromArgb(44, 58, 71);
            this.TextBox_NewKey.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextBox_NewKey.Font = new System.Drawing.Font("微軟正黑體", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.TextBox_NewKey.ForeColor = System.Drawing.Color.White;
            this.TextBox_NewKey.Location = new System.Drawing.Point(86, 10);
            this.TextBox_NewKey.Name = "TextBox_NewKey";
            this.TextBox_NewKey.Size = new System.Drawing.Size(439, 26);
            this.TextBox_NewKey.TabIndex = 2;
            this.TextBox_NewKey.DoubleClick += new System.EventHandler(this.TextBox_NewKey_DoubleClick);
            // 
            // Label_NewKey
            // 
            this.Label_NewKey.Dock = System.Windows.Forms.DockStyle.Left;
            this.Label_NewKey.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Label_NewKey.Location = new System.Drawing.Point(0, 0);
            this.Label_NewKey.Name = "Label_NewKey";
            this.Label_NewKey.Size = new System.Drawing.Size(80, 52);
            this.Label_NewKey.TabIndex = 1;
            this.Label_NewKey.Text = "認證碼 : ";
            this.Label_NewKey.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Panel_OriKey
            // 
            this.Panel_OriKey.Controls.Add(this.TextBox_OriKey);
            this.Panel_OriKey.Controls.Add(this.Label_OriKey);
            this.Panel_OriKey.Location = new System.Drawing.Point(14, 214);
            this.Panel_OriKey.Name = "Panel_OriKey";
            this.Panel_OriKey.Size = new System.Drawing.Size(538, 52);
            this.Panel_OriKey.TabIndex = 3;
            // 
            // TextBox_OriKey
            // 
            this.TextBox_OriKey.BackColor = System.Drawing.Color.FromArgb(44, 58, 71);
            this.TextBox_OriKey.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextBox_OriKey.Font = new System.Drawing.Font("微軟正黑體", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.TextBox_OriKey.ForeColor = System.Drawing.Color.White;
            this.TextBox_OriKey.Location = new System.Drawing.Point(86, 10);
            this.TextBox_OriKey.Name = "TextBox_OriKey";
            this.TextBox_OriKey.ReadOnly = true;
            this.TextBox_OriKey.Size = new System.Drawing.Size(439, 26);
            this.TextBox_OriKey.TabIndex = 1;
            // 
            // Label_OriKey
            // 
            this.Label_OriKey.Dock = System.Windows.Forms.DockStyle.Left;
            this.Label_OriKey.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Label_OriKey.Location = new System.Drawing.Point(0, 0);
            this.Label_OriKey.Name = "Label_OriKey";
            this.Label_OriKey.Size = new System.Drawing.Size(80, 52);
            this.Label_OriKey.TabIndex = 0;
            this.Label_OriKey.Text = "註冊碼 : ";
            this.Label_OriKey.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Button_GetUser
            // 
            this.Button_GetUser.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(99, 207, 243);
            this.Button_GetUser.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_GetUser.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Button_GetUser.Location = new System.Drawing.Point(201, 159);
            this.Button_GetUser.Name = "Button_GetUser";
            this.Button_GetUser.Size = new System.Drawing.Size(174, 38);
            this.Button_GetUser.TabIndex = 9;
            this.Button_GetUser.Text = "取得";
            this.Button_GetUser.UseVisualStyleBackColor = true;
            this.Button_GetUser.Click += new System.EventHandler(this.Button_GetUser_Click);
            // 
            // label_FreeTrailMsg
            // 
            this.label_FreeTrailMsg.AutoSize = true;
            this.label_FreeTrailMsg.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label_FreeTrailMsg.ForeColor = System.Drawing.Color.Red;
            this.label_FreeTrailMsg.Location = new System.Drawing.Point(112, 125);
            this.label_FreeTrailMsg.Name = "label_FreeTrailMsg";
            this.label_FreeTrailMsg.Size = new System.Drawing.Size(382, 20);
            this.label_FreeTrailMsg.TabIndex = 11;
            this.label_FreeTrailMsg.Text = "試用期結束，請聯繫當地代理商或原廠取得正式軟體!";
            this.label_FreeTrailMsg.Visible = false;
            // 
            // LicenseForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(24, 32, 43);
            this.ClientSize = new System.Drawing.Size(561, 330);
            this.Controls.Add(this.label_FreeTrailMsg);
            this.Controls.Add(this.Button_GetUser);
            this.Controls.Add(this.Panel_OriKey);
            this.Controls.Add(this.Panel_NewKey);
            this.Controls.Add(this.Panel_Main);
            this.Controls.Add(this.Button_Test);
            this.Controls.Add(this.Panel_Top);
            this.Controls.Add(this.Button_Register);
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LicenseForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "LicenseForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.LicenseForm_FormClosing);
            this.Panel_Main.ResumeLayout(false);
            this.Panel_SN.ResumeLayout(false);
            this.Panel_SN.PerformLayout();
            this.Panel_NewKey.ResumeLayout(false);
            this.Panel_NewKey.PerformLayout();
            this.Panel_OriKey.ResumeLayout(false);
            this.Panel_OriKey.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
