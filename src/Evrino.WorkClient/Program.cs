/*
 * Runs the Windows Forms client as a single instance: a zero-timeout wait on a mutex named after
 * the product detects a running copy, which is then brought forward before this one exits.
 * Otherwise it hooks both unhandled-exception events, loads settings and messages from paths in
 * the app config, logs startup, and runs the sign-in form through AppContext. The exception hooks
 * write straight to their own dated files rather than through Logger.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Reflection;
using System.IO;
namespace App
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            // 多重起動チェック
            Mutex mutex = new Mutex(false, Application.ProductName);
            // WaitOne(0) returns at once: false means another process already owns the named
            // mutex.
            if (mutex.WaitOne(0, false) == false)
            {
                NativeMethods.ShowPrevProcess();
                return;
            }
            // The handlers are hooked before loading config and messages, so failures there are
            // also written to file.
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(AppDomain_UnhandledException);
            Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
            Config.GetInstance.LoadSettings(System.Configuration.ConfigurationManager.AppSettings["IniFile"]);
            Messages.GetInstance.LoadMessages(System.Configuration.ConfigurationManager.AppSettings["MsgFile"]);

            Logger.Initialize();
            Logger.Output(0, "★★★アプリケーション起動★★★");
            // The config dump must come after LoadSettings so the logged XML reflects the loaded
            // values.
            Logger.Output(0, string.Format("設定値\r\n{0}", Config.GetInstance.GetXml()));

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(AppContext.GetInstance.Initialize(new FrmSignIn()));

            // 終了まで多重起動チェックのミューテックスを保持する
            GC.KeepAlive(mutex);
        }

        /// <summary>
        /// 未処理の例外処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        static void AppDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            ExceptionLog("UnhandledException", (Exception)e.ExceptionObject);
        }

        /// <summary>
        /// 未処理のスレッド例外処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            ExceptionLog("ThreadException", e.Exception);
        }

        /// <summary>
        /// 例外ログを出力します。
        /// </summary>
        /// <param name="kind"></param>
        /// <param name="e"></param>
        static void ExceptionLog(string kind, Exception e)
        {
            // The log folder is a sibling of the executable's folder, reached through "..".
            string dir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\..\log\";
            string product = ((AssemblyProductAttribute)Attribute.GetCustomAttribute(Assembly.GetExecutingAssembly(), typeof(AssemblyProductAttribute))).Product;
            // The name combines product (dots become underscores), kind and the current day, so
            // each kind gets one file per day.
            string fullPathFile = string.Format(@"{0}{1}_{2}_{3:yyyyMMdd}.log", dir, product.Replace(".", "_"), kind, DateTime.Now);

            // Append mode lets repeated exceptions on the same day accumulate in one file.
            using (StreamWriter sw = new StreamWriter(fullPathFile, true))
            {
                sw.WriteLine(string.Format("{0:yyyy/MM/dd HH:mm:ss.fff} {1}", DateTime.Now, e.Message));
                sw.WriteLine(string.Format("{0:yyyy/MM/dd HH:mm:ss.fff} {1}", DateTime.Now, e));
            }
        }
    }
}
