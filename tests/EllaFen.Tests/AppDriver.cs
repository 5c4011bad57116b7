using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;

namespace EllaFen.Tests
{
    /// <summary>
    /// Runs the program as a user does (Program.Main on its own UI thread) and drives its forms:
    /// finds open forms, clicks their buttons, answers message boxes.
    /// </summary>
    public static partial class App
    {
        private const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
        private static Thread s_UiThread;
        private static Exception s_Error;

        public static string ExeDir
        {
            get { return Path.GetDirectoryName(typeof(RootForm).Assembly.Location); }
        }

        /// <summary>A fresh registry and data folder; the serial server set to this machine.</summary>
        public static void Reset()
        {
            Stop();
            Registry.CurrentUser.DeleteSubKeyTree("Software\\EllaFen", false);
            foreach (string strDir in new[] { "Database", "WiFiSDLog", "WiFiSDDownload", "Logo" })
            {
                string strPath = Path.Combine(ExeDir, strDir);
                if (Directory.Exists(strPath)) Directory.Delete(strPath, true);
            }
            File.Delete(Path.Combine(ExeDir, "Params", "Setup.ini"));
            // Mono's file dialog remembers its last folder and names here.
            File.Delete(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), ".mono", "mwf_config"));
            // A new process starts with RootForm's static fields as declared; the program's exit
            // clears some of them.
            typeof(RootForm).TypeInitializer.Invoke(null, null);
            SetSetting("SNURL", "127.0.0.1");
        }

        public static void SetSetting(string strKey, string strValue)
        {
            Registry.SetValue("HKEY_CURRENT_USER\\Software\\EllaFen\\" + RootForm.m_strProductName, strKey, strValue);
        }

        public static string GetSetting(string strKey)
        {
            return Convert.ToString(Registry.GetValue("HKEY_CURRENT_USER\\Software\\EllaFen\\" + RootForm.m_strProductName, strKey, ""));
        }

        /// <summary>Starts Program.Main on a new UI thread.</summary>
        public static void Start()
        {
            Stop();
            Directory.SetCurrentDirectory(ExeDir);
            MethodInfo main = typeof(RootForm).Assembly.GetType("EllaFen.Program").GetMethod("Main", All);
            s_Error = null;
            s_UiThread = new Thread(() =>
            {
                try { main.Invoke(null, null); }
                catch (Exception ex) { s_Error = ex; }
            });
            s_UiThread.SetApartmentState(ApartmentState.STA);
            s_UiThread.IsBackground = true;
            s_UiThread.Start();
        }

        /// <summary>Language ENG, the free trial, login as guest: the menu is shown.</summary>
        public static RootForm StartToMenu(string strUser = "guest", string strPassword = "guest")
        {
            Start();
            Click(WaitFor<LangSelectForm>(), "Button_ENG");
            Click(WaitFor<LicenseForm>(), "Button_Test");
            Login(strUser, strPassword);
            return WaitFor<RootForm>();
        }

        public static void Login(string strUser, string strPassword)
        {
            LoginForm login = WaitFor<LoginForm>();
            SetText(login, "TextBox_User", strUser);
            SetText(login, "TextBox_Password", strPassword);
            Click(login, "Button_OK");
        }

        /// <summary>Ends the program's message loop, as the program's own exit does.</summary>
        public static void Stop()
        {
            if (s_UiThread == null) return;
            Form form = OpenForms().FirstOrDefault();
            if (form != null && s_UiThread.IsAlive)
            {
                form.BeginInvoke((MethodInvoker)delegate
                {
                    RootForm.m_bClose = true;
                    Application.Exit();
                });
            }
            s_UiThread.Join(20000);
            s_UiThread = null;
            RootForm.m_bClose = false;
        }

        public static bool Running
        {
            get { return s_UiThread != null && s_UiThread.Join(0) == false; }
        }

        public static List<Form> OpenForms()
        {
            List<Form> list = new List<Form>();
            try
            {
                foreach (Form f in Application.OpenForms) list.Add(f);
            }
            catch (InvalidOperationException)
            {
            }
            return list;
        }

        /// <summary>The visible form of type T, waiting for it to show.</summary>
        public static T WaitFor<T>(int nTimeout = 30000) where T : Form
        {
            T found = null;
            Until(() => (found = OpenForms().OfType<T>().FirstOrDefault(f => IsShown(f))) != null, nTimeout, typeof(T).Name);
            return found;
        }

        /// <summary>True while the form has a window and shows it.</summary>
        public static bool IsShown(Form f)
        {
            try
            {
                return f.IsHandleCreated && On(f, () => f.Visible);
            }
            catch (InvalidOperationException)
            {
                return false;
            }
        }

        public static void Until(Func<bool> condition, int nTimeout = 30000, string strWhat = "condition")
        {
            DateTime end = DateTime.Now.AddMilliseconds(nTimeout);
            while (!condition())
            {
                if (DateTime.Now > end)
                    throw new TimeoutException("Waited for " + strWhat + "; open: " + string.Join(", ", OpenForms().Select(f => f.GetType().Name + (f.Visible ? "" : "(hidden)"))) + (s_Error != null ? "; the program threw " + s_Error : ""));
                Thread.Sleep(100);
            }
        }

        /// <summary>
        /// Runs func on the form's UI thread and returns its result. A UI thread that does not
        /// answer within a minute fails the test instead of hanging the run.
        /// </summary>
        public static R On<R>(Control c, Func<R> func)
        {
            if (!c.InvokeRequired) return func();
            IAsyncResult result = c.BeginInvoke(func);
            if (!result.AsyncWaitHandle.WaitOne(60000))
                throw new TimeoutException("The UI thread of " + c.GetType().Name + " did not answer");
            return (R)c.EndInvoke(result);
        }

        public static void On(Control c, Action action)
        {
            On(c, () => { action(); return true; });
        }

        public static object Field(object o, string strName)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo fi = t.GetField(strName, All);
                if (fi != null) return fi.GetValue(o is Type ? null : o);
            }
            throw new MissingFieldException(o.GetType().Name, strName);
        }

        public static T Field<T>(object o, string strName)
        {
            return (T)Field(o, strName);
        }

        public static void SetText(Form f, string strControl, string strText)
        {
            On(f, () => { Field<Control>(f, strControl).Text = strText; });
        }

        /// <summary>Clicks the button without waiting, since a click may open a modal dialog.</summary>
        public static void Click(Form f, string strButton)
        {
            Button button = Field<Button>(f, strButton);
            Until(() => On(f, () => button.CanSelect), 30000, strButton + " to be clickable");
            f.BeginInvoke((MethodInvoker)delegate { button.PerformClick(); });
        }

        /// <summary>Calls a method of the form on its UI thread without waiting.</summary>
        public static void Post(Form f, string strMethod, params object[] args)
        {
            MethodInfo mi = f.GetType().GetMethod(strMethod, All);
            f.BeginInvoke((MethodInvoker)delegate { mi.Invoke(f, args); });
        }

        /// <summary>Calls a method of the form on its UI thread and returns its result.</summary>
        public static object Call(Form f, string strMethod, params object[] args)
        {
            MethodInfo mi = f.GetType().GetMethod(strMethod, All);
            return On(f, () => mi.Invoke(f, args));
        }

        /// <summary>Waits for a message box, answers it and returns its text.</summary>
        public static string Answer(DialogResult result = DialogResult.OK, int nTimeout = 30000)
        {
            Form box = null;
            Until(() => (box = OpenForms().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm" && f.IsHandleCreated)) != null, nTimeout, "a message box");
            string strText = On(box, () => Convert.ToString(Field(box, "msgbox_text")));
            On(box, () => { box.DialogResult = result; });
            Until(() => !OpenForms().Contains(box), 10000, "the message box to close");
            // Let the code that showed the box go on before the test acts again.
            Thread.Sleep(500);
            return strText;
        }
    }
}
