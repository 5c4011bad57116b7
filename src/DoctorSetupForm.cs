/*
 * Acts as a hub screen with three clickable tiles whose panel, picture and label all lead to the
 * same handler. Each handler hands this form, the five division flags and a mode string to the
 * shared CommandForm, has it rebuild its UI, lays it over this form, shows it and hides this one.
 * The Back button shows the parent RootForm again. SetFormToUse must be called before the tiles do
 * anything. RootForm.m_bClose is a static flag shared with other forms and is held true while a
 * close or screen switch runs.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace EllaFen
{
    public partial class DoctorSetupForm : Form
    {
        /// <summary>
        /// 上一層的FORM
        /// </summary>
        private RootForm m_ParentForm = null;
        /// <summary>
        /// 下拉選單指令FORM
        /// </summary>
        private CommandForm m_CommandForm = null;
        /// <summary>
        /// 建構函式
        /// </summary>
        public DoctorSetupForm()
        {
            // InitializeComponent must run first so the controls exist before InitialUI, which is
            // currently empty.
            InitializeComponent();

            //初始化UI
            InitialUI();
        }
        /// <summary>
        /// 全域變數 顯示設定使用
        /// </summary>
        private bool[] m_bDivision = new bool[5];
        /// <summary>
        /// Copies exactly the first five flags into this form's own array, so later changes to the
        /// caller's array do not reach it; bDivision needs at least five entries, and any extra
        /// entries are ignored.
        /// </summary>
        public void SetDivision(bool[] bDivision)
        {
            for (int i = 0; i < 5; i++)
            {
                m_bDivision[i] = bDivision[i];
            }
        }
        /// <summary>
        /// 沿用其他FORM裡面的變數及實體
        /// </summary>
        /// <param name="_ParentForm">上一層FORM</param>
        /// <param name="_CommandForm">下拉選單指令FORM</param>
        public void SetFormToUse(RootForm _ParentForm, CommandForm _CommandForm)
        {
            // Only stores the references; with a null CommandForm every tile click returns at
            // once, and with a null parent Back just hides this form.
            m_ParentForm = _ParentForm;
            m_CommandForm = _CommandForm;
        }
        /// <summary>
        /// 初始化UI
        /// </summary>
        private void InitialUI()
        {
            
        }
        /// <summary>
        /// 更改語系
        /// </summary>
        public void ChangeUILanguage()
        {
            // Replaces the designer's default title and tile captions with strings looked up by
            // key in the shared language list.
            this.Text = RootForm.m_LangList.GetString("Form_DoctorSetup_Title");
            Label_Normal.Text = RootForm.m_LangList.GetString("Form_DoctorSetup_Label_Normal");
            Label_AbNormal.Text = RootForm.m_LangList.GetString("Form_DoctorSetup_Label_AbNormal");
            Label_Reject.Text = RootForm.m_LangList.GetString("Form_DoctorSetup_Label_Reject");

            // The back button has no text, so the tooltip is its only localized hint.
            ToolTip_Hint.SetToolTip(Button_Back, RootForm.m_LangList.GetString("String_BackUI"));
        }
        /// <summary>
        /// FormClosing 使用者關閉視窗觸發事件
        /// </summary>
        /// <param name="sender">發出FormClosing指令管理者</param>
        /// <param name="e">取消關閉</param>
        private void DoctorSetupForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            //如果關閉過程中 再關閉視窗，則先跳開
            if (RootForm.m_bClose == true) return;

            //設定關閉狀態
            RootForm.m_bClose = true;

            // The flag is raised before the question is shown, so a second FormClosing raised
            // during the dialog or during Application.Exit returns without asking again; answering
            // No cancels the close and lowers the flag.
            if (MessageBox.Show(RootForm.m_LangList.GetString("Strings_Close_Msg"),
                RootForm.m_LangList.GetString("Strings_Close_Title"),
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                //關閉程式
                System.Windows.Forms.Application.Exit();
            }
            else
            {
                //取消動作
                e.Cancel = true;
                //設定關閉狀態
                RootForm.m_bClose = false;
            }
        }
        private void DoctorSetupForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Releases the flag array once the form is closed.
            m_bDivision = null;
        }
        /// <summary>
        /// 返回
        /// </summary>
        /// <param name="sender">發出BtnClick指令管理者</param>
        /// <param name="e">BtnClick指令</param>
        private void Button_Back_Click(object sender, EventArgs e)
        {
            //設定關閉狀態
            RootForm.m_bClose = true;

            // The parent is shown before this form hides so a window stays on screen, and it is
            // repainted afterwards; m_bClose stays true only for the length of the swap.
            if (m_ParentForm != null) m_ParentForm.Show();
            Hide();
            if (m_ParentForm != null) m_ParentForm.Refresh();

            //設定關閉狀態
            RootForm.m_bClose = false;
        }
        /// <summary>
        /// 按下正常
        /// </summary>
        /// <param name="sender">物件</param>
        /// <param name="e">事件</param>
        private void Panel_Normal_Click(object sender, EventArgs e)
        {
            // Without a CommandForm from SetFormToUse the click does nothing.
            if (m_CommandForm == null) return;

            Cursor = Cursors.WaitCursor;

            //讀取設定值
            m_CommandForm.SetFormToUse(this);
            // Passes this form's array itself, so the command form reads whatever flags
            // SetDivision last copied in.
            m_CommandForm.SetDivision(m_bDivision);
            // The mode string chooses which list the command form builds; the other two tiles pass
            // "AbNormal" and "Reject" through the same sequence.
            m_CommandForm.SetParams("Normal");
            //重建UI
            m_CommandForm.ConstructUI();

            // Manual start position makes the assigned Location take effect, so the command form
            // opens at the same size and position as this form and cannot be resized, minimized or
            // maximized.
            m_CommandForm.StartPosition = FormStartPosition.Manual;
            m_CommandForm.Width = Width;
            m_CommandForm.Height = Height;
            m_CommandForm.FormBorderStyle = FormBorderStyle.FixedDialog;
            m_CommandForm.MinimizeBox = false;
            m_CommandForm.MaximizeBox = false;
            m_CommandForm.Location = new Point(Location.X, Location.Y);

            // The wait cursor covers only the rebuild and is reset before the command form is
            // shown.
            Cursor = Cursors.Default;
            //打開視窗
            m_CommandForm.Show();

            //隱藏
            Hide();
        }
        /// <summary>
        /// 按下病徵
        /// </summary>
        /// <param name="sender">物件</param>
        /// <param name="e">事件</param>
        private void Panel_AbNormal_Click(object sender, EventArgs e)
        {
            // Same sequence as Panel_Normal_Click with the "AbNormal" mode.
            if (m_CommandForm == null) return;

            Cursor = Cursors.WaitCursor;

            //讀取設定值
            m_CommandForm.SetFormToUse(this);
            m_CommandForm.SetDivision(m_bDivision);
            m_CommandForm.SetParams("AbNormal");
            //重建UI
            m_CommandForm.ConstructUI();

            m_CommandForm.StartPosition = FormStartPosition.Manual;
            m_CommandForm.Width = Width;
            m_CommandForm.Height = Height;
            m_CommandForm.FormBorderStyle = FormBorderStyle.FixedDialog;
            m_CommandForm.MinimizeBox = false;
            m_CommandForm.MaximizeBox = false;
            m_CommandForm.Location = new Point(Location.X, Location.Y);

            Cursor = Cursors.Default;
            //打開視窗
            m_CommandForm.Show();

            //隱藏
            Hide();
        }
        /// <summary>
        /// 按下退圖
        /// </summary>
        /// <param name="sender">物件</param>
        /// <param name="e">事件</param>
        private void Panel_Reject_Click(object sender, EventArgs e)
        {
            // Same sequence as Panel_Normal_Click with the "Reject" mode.
            if (m_CommandForm == null) return;

            Cursor = Cursors.WaitCursor;

            //讀取設定值
            m_CommandForm.SetFormToUse(this);
            m_CommandForm.SetDivision(m_bDivision);
            m_CommandForm.SetParams("Reject");
            //重建UI
            m_CommandForm.ConstructUI();

            m_CommandForm.StartPosition = FormStartPosition.Manual;
            m_CommandForm.Width = Width;
            m_CommandForm.Height = Height;
            m_CommandForm.FormBorderStyle = FormBorderStyle.FixedDialog;
            m_CommandForm.MinimizeBox = false;
            m_CommandForm.MaximizeBox = false;
            m_CommandForm.Location = new Point(Location.X, Location.Y);

            Cursor = Cursors.Default;
            //打開視窗
            m_CommandForm.Show();

            //隱藏
            Hide();
        }
        /// <summary>
        /// 滑鼠進入Button_Back
        /// </summary>
        /// <param name="sender">物件</param>
        /// <param name="e">事件</param>
        private void Button_Back_MouseEnter(object sender, EventArgs e)
        {
            // The designer attaches this handler to the back button and to every tile panel,
            // picture and label, so the hand cursor marks every clickable area.
            Cursor = System.Windows.Forms.Cursors.Hand;
        }
        /// <summary>
        /// 滑鼠離開Button_Back
        /// </summary>
        /// <param name="sender">物件</param>
        /// <param name="e">事件</param>
        private void Button_Back_MouseLeave(object sender, EventArgs e)
        {
            // Restores the default cursor when the pointer leaves any of those controls.
            Cursor = System.Windows.Forms.Cursors.Default;
        }
    }
}
