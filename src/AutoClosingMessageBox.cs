/*
 * Shows a modal dialog with a wrapped text label and an OK button, and closes it when a timer
 * fires after nTimeout milliseconds. Show builds the form, runs ShowDialog, and disposes the form
 * when the dialog returns. The constructor sizes the client area from the label's preferred size
 * and starts the timer before the dialog appears. Dispose releases the timer along with the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EllaFen
{
    /// <summary>
    /// A modal message box that closes itself after the given time.
    /// </summary>
    public class AutoClosingMessageBox : Form
    {
        /// <summary>
        /// A Windows Forms timer, so Tick runs on the UI thread and can close the form directly.
        /// </summary>
        private Timer m_Timer = new Timer();

        private AutoClosingMessageBox(string strText, string strCaption, int nTimeout)
        {
            Label labelText = new Label();
            Button buttonOK = new Button();

            labelText.Text = strText;
            labelText.AutoSize = true;
            // A height of 0 leaves the height unlimited, so the text wraps at 400 pixels and grows
            // downward.
            labelText.MaximumSize = new Size(400, 0);
            labelText.Location = new Point(20, 20);
            labelText.Font = new Font("微軟正黑體", 12F);
            buttonOK.Text = "OK";
            buttonOK.DialogResult = DialogResult.OK;
            buttonOK.Size = new Size(90, 32);

            this.Text = strCaption;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.MinimizeBox = false;
            this.MaximizeBox = false;
            this.ShowInTaskbar = false;
            this.AcceptButton = buttonOK;
            this.Controls.Add(labelText);
            this.Controls.Add(buttonOK);
            Size textSize = labelText.GetPreferredSize(new Size(400, 0));
            // Worked example: a preferred size of 300x60 gives a 340x150 client area, and the
            // button sits at (125, 100). Short text stays at the 200-pixel minimum width.
            this.ClientSize = new Size(Math.Max(textSize.Width + 40, 200), textSize.Height + 90);
            buttonOK.Location = new Point((this.ClientSize.Width - buttonOK.Width) / 2, textSize.Height + 40);

            m_Timer.Interval = nTimeout;
            m_Timer.Tick += delegate (object sender, EventArgs e)
            {
                // Stopping first keeps the timer from firing again while the form closes.
                m_Timer.Stop();
                this.Close();
            };
            m_Timer.Start();
        }

        public static void Show(string strText, string strCaption, int nTimeout)
        {
            using (AutoClosingMessageBox box = new AutoClosingMessageBox(strText, strCaption, nTimeout))
            {
                box.ShowDialog();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                m_Timer.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
