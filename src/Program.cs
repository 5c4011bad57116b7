using System;
using System.Diagnostics;
using System.Windows.Forms;
using EllaFen.FileMgr;

namespace EllaFen
{
    static class Program
    {
        /// <summary>
        /// 해당 응용 프로그램의 주 진입점입니다.
        /// </summary>
        [STAThread]
        static void Main()
        {
            String strCurProcessName;
            Process[] processesByName;

            // Only the process name is compared, so any other running process with the same
            // executable name also makes this copy exit silently.
            strCurProcessName = Process.GetCurrentProcess().ProcessName;

            // 여기서 같은 프로세스 이름으로 실행중인 프로세스가 있는지 확인한다
            processesByName = Process.GetProcessesByName(strCurProcessName);

            // 가장 하위에 있는 현재 프로세스도 포함해서 카운트 되므로
            // 같은 프로세스가 있으면 카운트가 1보다 클 수 밖에 없다
            if (1 < processesByName.Length)
            {
                // 이미 실행중인 프로세스가 있으니 종료한다
                return;
            }

            // Reading each Instance here means the log, run-log and image managers are obtained
            // before the main form is created.
            mLogManager log = mLogManager.Instance;
            mRunLogManager run = mRunLogManager.Instance;
            mImgFileManager img = mImgFileManager.Instance;


            // 정해진 문제가 없으니 계속 진행한다
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new RootForm());
        }
    }
}
