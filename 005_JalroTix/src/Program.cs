/*
 * Starts the Windows Forms application with Form1 as its main window. The launcher looks up an
 * entry by ID and then brings an already running window to the front, starts an executable from
 * the program's folder, or opens an http address in the browser registered for http. The culture
 * class fixes the calling thread's UI and formatting culture to en-US when its instance is built.
 * Both helper classes hand out one static instance through GetInstance, created when the type is
 * first used.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Reflection;
using System.IO;

namespace JalroTix
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Blocks in the message loop until Form1 closes.
            Application.Run(new Form1());
        }
    }

    class ProcessStart
    {
        /// <summary>
        /// Every per-ID lookup below (class name, title, executable, command line, dialog title)
        /// reads through this object.
        /// </summary>
        private TeldeTo.ReadXML_Data rXML = new TeldeTo.ReadXML_Data(0, MyLocalizationInfo.culString, MyLocalizationInfo.oemString, MyLocalizationInfo.xmlName);
        public const Int32 WM_CLOSE = 0x0010;// 閉じる

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern IntPtr FindWindow(string lpClassName, string lpWindowName);

        //対象ウィンドウをフォアグラウンドに設定
        [DllImport("user32.dll")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);

        //対象アプリをウィンドウ表示するために、DLLのImportを行う
        [DllImport("user32.dll")]
        private static extern bool ShowWindow(IntPtr hWnd, Int32 nFlag);

        //対象ウィンドウをアクティブに設定
        [DllImport("user32.dll")]
        private static extern bool SetActiveWindow(IntPtr hWnd);

        //対象ウィンドウにフォーカスを設定
        [DllImport("user32.dll")]
        private static extern bool SetFocus(IntPtr hWnd);

        //対象ウィンドウにメッセージを送信
        [DllImport("user32.dll")]
        private static extern bool SendMessage(IntPtr hWnd, Int32 msg, Int32 wParam, Int32 lParam);

        /// <summary>
        /// Shared instance created on first use of the type; the public constructor still lets
        /// callers make separate ones.
        /// </summary>
        private static ProcessStart pr = new ProcessStart();
        /// <summary>
        /// Value passed to ShowWindow for an existing window, which is shown at its current size
        /// and position.
        /// </summary>
        private static int SW_SHOW = 5;     // ウィンドウを表示する
        private static int WM_SHOW = 1; 
        private static int SW_RESTORE = 9;  // ウィンドウを元のサイズに戻す

        public static ProcessStart GetInstance()
        {
            return pr;
        }
        public ProcessStart() { }

        //プロセスのスタート関数
        public void MyProcessStart(int nID)
        {
            IntPtr hWnd = IntPtr.Zero;
            bool bStart = false;
            // Lookup order matters: a class name wins over a title, and the http branch is reached
            // only when both are empty, so an http entry with a class name set is treated as a
            // file path.
            string strClassName = rXML.GetClassName(nID);
            string strExeTitle = rXML.GetExeTitleName(nID);
            // Relative names from the data resolve against the folder of the executing assembly's
            // first module, not the current directory.
            string strExeName = Path.Combine(Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().GetModules()[0].FullyQualifiedName), rXML.GetExeName(nID));
            string strCmdLine = rXML.GetCmdLine(nID);

            //クラス・クラスのキャプションから該当アプリの特定・取得
            if (strClassName != "")
            {
                //クラス名から探す。
                hWnd = FindWindow(strClassName, null);
            }
            else if (strExeTitle != "")
            {
                //クラスのキャプションから探す。
                hWnd = FindWindow(null, strExeTitle);
            }
            else if (IsContainsHttpStr(rXML.GetExeName(nID)))
            {
                //該当アプリかインターネットのリンク先の時
                if (openUrl(rXML.GetExeName(nID)) == false)
                {
                    MyResProperty m = new MyResProperty();
                    MessageBox.Show(m.GetProperty("StartExeErr"), rXML.GetTitle(),
                         MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                // Returning here keeps the URL case out of the window and executable logic below.
                return;
            }

            //特定・取得できないときは
            if (hWnd == IntPtr.Zero)
            {
                //ファイルが存在するかどうかを確認
                if (File.Exists(strExeName) == true)
                {
                    //特定・取得できないときは、アプリケーションを起動
                    if (strCmdLine == "")
                    {
                        //コマンドラインが無い時のProcess.Start
                        System.Diagnostics.Process p = System.Diagnostics.Process.Start(strExeName);
                        // A null result means no new process was started, which counts as a
                        // failure.
                        if (p != null)
                        {
                            bStart = true;
                            // Disposing only frees the Process handle object; the started program
                            // keeps running.
                            p.Dispose();
                        }
                        else
                        {
                            bStart = false;
                        }
                    }
                    else
                    {
                        //コマンドラインが有る時のProcess.Start
                        System.Diagnostics.Process p = System.Diagnostics.Process.Start(strExeName, strCmdLine);
                        if (p != null)
                        {
                            bStart = true;
                            p.Dispose();
                        }
                        else
                        {
                            bStart = false;
                        }
                    }
                }

                //ファイルが存在しないか起動できなかった時
                if (bStart == false)
                {
                    // Reached both when the file is missing, since bStart keeps its initial false,
                    // and when the start returned null.
                    MyResProperty m = new MyResProperty();
                    MessageBox.Show(m.GetProperty("StartExeErr"), rXML.GetTitle(),
                         MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
            {
                // All four calls run in sequence on the found window to make it visible, active
                // and focused.
                ShowWindow(hWnd, SW_SHOW);
                SetActiveWindow(hWnd);
                SetForegroundWindow(hWnd);
                SetFocus(hWnd);
            }
        }
        //アドレス名が'http'から始まっているかどうかのチェック
        private bool IsContainsHttpStr(string s)
        {
            if (s == null || s.Length < 4 || s.Substring(0, 4) != "http")
                return false;
            else
                return true;
        }
         //リンク先のアプリを探して開く
        private bool openUrl(string targetUrl)
        {
            System.Diagnostics.ProcessStartInfo s = new System.Diagnostics.ProcessStartInfo();
            // Reads the default shell open command for the http protocol from HKEY_CLASSES_ROOT; a
            // missing key or value returns false.
            Microsoft.Win32.RegistryKey r =
                Microsoft.Win32.Registry.ClassesRoot.OpenSubKey("http\\shell\\open\\command");
            if (r == null)
                return false;
            object command = r.GetValue("");
            r.Close();
            if (command == null)
                return false;
            string c = command.ToString();
            int n;

            // For a quoted command such as "\"C:\\b\\b.exe\" -x \"%1\"", n is the index of the
            // closing quote and the substring yields C:\b\b.exe; otherwise the text up to the
            // first space is used.
            if (c.StartsWith("\""))
            {
                n = c.IndexOf("\"", 1);
                s.FileName = c.Substring(1, n - 1);
            }
            else
            {
                string[] arr = c.Split(' ');
                s.FileName = arr[0];
            }
            s.WorkingDirectory =
                System.IO.Path.GetDirectoryName(s.FileName);
            // The browser is started directly, with its own folder as working directory.
            s.UseShellExecute = false;
            // Arguments starts empty, so it holds only the URL; the rest of the registry command,
            // including its placeholders, is dropped.
            s.Arguments += targetUrl;

            System.Diagnostics.Process p =
                System.Diagnostics.Process.Start(s);
            
            if (p != null)
            {
                p.Dispose();
                return true;
            }
            else
            {
                // A null process is reported as failure, and the caller then shows the warning.
                return false;
            }
        }

    }

    class MyCultureInfo
    {
        private static MyCultureInfo myCulInfo = new MyCultureInfo();
        public string cultureStr;
        public System.Globalization.CultureInfo cultureInfo;

        /// <summary>
        /// Builds the culture with user overrides enabled, then assigns it to the UI and formatting
        /// culture of whichever thread runs this constructor.
        /// </summary>
        public MyCultureInfo()
        {
            this.cultureStr = "en-US";

            this.cultureInfo =
    new System.Globalization.CultureInfo(this.cultureStr, true);

            if (this.cultureStr != "")
            {
                // アプリケーションのスレッドの初期カルチャも変更する。
                // ※起動中のスレッドをすべてのループして変更しなくてもOK。
                System.Threading.Thread.CurrentThread.CurrentUICulture
                    = cultureInfo;
                System.Threading.Thread.CurrentThread.CurrentCulture
                    = cultureInfo;
            }
        }
        public static MyCultureInfo GetInstance()
        {
            return myCulInfo;
        }
    }
}
