// Stand-in for HorusUVCView.exe, the outside live UVC camera viewer that ImageAddForm starts in
// import mode 2 (Process.Start("HorusUVCView.exe") from the current directory). There is no camera:
// the window shows a generated frame, and its Capture button saves that frame as a JPEG still into
// config.ini's [Setting] StillPath (config.ini in the current directory, UTF-16, written by
// RootForm) under today's yyyyMMdd folder, which is the folder ImageAddForm watches.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace HorusUVCView
{
    public class ViewForm : Form
    {
        private Button Button_Capture = new Button();
        private PictureBox PictureBox_Frame = new PictureBox();

        public ViewForm()
        {
            Text = "HorusUVCView";
            ClientSize = new Size(640, 400);
            Button_Capture.Text = "Capture";
            Button_Capture.SetBounds(10, 10, 100, 30);
            Button_Capture.Click += new EventHandler(Button_Capture_Click);
            PictureBox_Frame.SetBounds(10, 50, 620, 340);
            PictureBox_Frame.SizeMode = PictureBoxSizeMode.Zoom;
            PictureBox_Frame.Image = MakeFrame();
            Controls.Add(Button_Capture);
            Controls.Add(PictureBox_Frame);
        }

        // A 1920 x 1080 frame stamped with the time it was made.
        private static Bitmap MakeFrame()
        {
            Bitmap frame = new Bitmap(1920, 1080);
            using (Graphics g = Graphics.FromImage(frame))
            {
                g.Clear(Color.DarkSlateBlue);
                g.FillEllipse(Brushes.Orange, 660, 240, 600, 600);
                g.DrawString(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss.fff"), new Font(FontFamily.GenericSansSerif, 48), Brushes.White, 40, 40);
            }
            return frame;
        }

        // The still is written under a temporary name and then renamed, so the folder watch never
        // sees a half-written file.
        private void Button_Capture_Click(object sender, EventArgs e)
        {
            string strStillPath = "";
            foreach (string strLine in File.ReadAllLines("config.ini"))
            {
                if (strLine.StartsWith("StillPath="))
                {
                    strStillPath = strLine.Substring("StillPath=".Length).Replace('\\', Path.DirectorySeparatorChar);
                }
            }
            string strFolder = Path.Combine(strStillPath, DateTime.Now.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
            string strFile = Path.Combine(strFolder, DateTime.Now.ToString("HHmmssfff", System.Globalization.CultureInfo.InvariantCulture) + ".jpg");
            Directory.CreateDirectory(strFolder);
            using (Bitmap frame = MakeFrame())
            {
                frame.Save(strFile + ".tmp", ImageFormat.Jpeg);
            }
            File.Move(strFile + ".tmp", strFile);
        }

        [STAThread]
        private static void Main()
        {
            Application.Run(new ViewForm());
        }
    }
}
