/*
 * Runs the start-up sequence behind a borderless splash form and reports the outcome through
 * DialogResult. When the form is shown, BaseShownInitialize awaits Startup, which runs
 * InitializeApplication. That method connects the database, deletes old logs, loads data and
 * refreshes the access token, in that order, and each step first puts its status message into
 * lblMsg. The first step that throws stops the rest, stores the exception in InitException and
 * makes the result Cancel; otherwise the result is OK. Meanwhile timView animates lblStatus by
 * revealing the text held in its Tag one character per tick.
 */
using System;
using System.Windows.Forms;
using System.Threading.Tasks;
using Evrino.Utility;

namespace App
{
    /// <summary>
    /// 初期画面
    /// </summary>
    public partial class FrmInit : FrmInheritBase
    {
        /// <summary>
        /// 初期化時の例外
        /// </summary>
        public Exception InitException = null;

        /// <summary>
        /// 初期化結果
        /// </summary>
        private bool InitResult = false;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FrmInit()
        {
            //初期化
            InitializeComponent();
        }

        /// <summary>
        /// Shown処理
        /// </summary>
        protected override async void BaseShownInitialize()
        {
            //Startup処理起動
            await Startup();
        }

        /// <summary>
        /// 文字送り
        /// </summary>
        private void timView_Tick(object sender, EventArgs e)
        {
            // Tag holds the full text. With "Now Loading ..." (15 characters), the label grows
            // from 1 to 15 characters, is cleared on the next tick, then starts again from 1.
            try
            {
                //終了
                if (lblStatus.Text.Length == lblStatus.Tag.ToString().Length)
                {
                    lblStatus.Text = string.Empty;
                }
                else
                {
                    //文字送る
                    lblStatus.Text = lblStatus.Tag.ToString().Substring(0, lblStatus.Text.Length + 1);
                }
            }
            catch (Exception err)
            {
                //例外なので必ず出力
                Logger.Output(LogKind.Error, err);
            }
        }

        /// <summary>
        /// Startup処理
        /// </summary>
        private async Task Startup()
        {
            //アプリケーション初期化処理
            await InitializeApplication();

            // Setting DialogResult closes a form opened with ShowDialog, so the caller can read OK
            // or Cancel and, on Cancel, InitException.
            if (InitResult == false)
            {
                this.DialogResult = DialogResult.Cancel;
            }
            else
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// アプリケーション初期化
        /// </summary>
        private async Task InitializeApplication()
        {
            // The order matters. Data loading and the wait log write go through Database, and the
            // token refresh is a Database call too, so the connection has to be opened first. Any
            // exception ends the sequence at that step.
            try
            {
                //ステータス表示
                StartingDatabaseConnection();

                //ステータス表示
                StartingLogCleaning();

                //ステータス表示
                StartingDataLoad();

                //ステータス表示
                await StartingWebApiLogin();

                //正常終了
                InitResult = true;
            }
            catch (Exception ex)
            {
                //異常終了
                InitResult = false;

                //例外の持ち出し
                InitException = ex;
            }
        }

        /// <summary>
        /// データベース接続
        /// </summary>
        private void StartingDatabaseConnection()
        {
            //表示
            this.ShowRunningMessage("MSG_I_90101");

            // Retries with a 3 second pause between attempts. retry is tested before it is
            // incremented, so failures with retry 0 to 3 lead to another try and the fifth failure
            // throws: five attempts and about 12 seconds of waiting in all. Each failure is logged
            // before the retry decision.
            var retry = 0;
            while (true)
            {
                try
                {
                    //データベース接続
                    Database.GetInstance.Server = Config.GetInstance.DbServer;
                    // All connection settings are copied from Config on every attempt before Open,
                    // so every retry uses the same values.
                    Database.GetInstance.Port = Config.GetInstance.DbPort;
                    Database.GetInstance.Sid = Config.GetInstance.DbSid;
                    Database.GetInstance.Uid = Config.GetInstance.DbUid;
                    Database.GetInstance.Pwd = Config.GetInstance.DbPwd;
                    Database.GetInstance.ConnectTimeout = Config.GetInstance.DbConnectTimeout;
                    Database.GetInstance.CommandTimeout = Config.GetInstance.DbCommandTimeout;
                    Database.GetInstance.Open();
                }
                catch (Exception err)
                {
                    //例外なので必ず出力
                    Logger.Output(LogKind.Error, err);

                    //リトライ回数
                    if (retry++ > 3)
                    {
                        //接続失敗
                        throw new Exception(Messages.GetInstance.GetMessage("MSG_W_90101"));
                    }

                    //リトライ前に少し待つ
                    System.Threading.Thread.Sleep(3000);
                    continue;
                }

                // Reached only when Open returned without throwing.
                break;
            }
        }

        /// <summary>
        /// ログを削除
        /// </summary>
        private void StartingLogCleaning()
        {
            //表示
            this.ShowRunningMessage("MSG_I_90102");

            //指定日数以上のファイルを削除
            Util.DeleteExpireFile(Config.GetInstance.LogDir, DateTime.Now.AddDays(Config.GetInstance.LogSaveDays * -1));
        }

        /// <summary>
        /// データ読込
        /// </summary>
        private void StartingDataLoad()
        {
            //表示
            this.ShowRunningMessage("MSG_I_90103");

            //明細の初期化
            FrmDocs.GetInstance.Init();

            //数値情報の取得
            Session.GetInstance.GetSystemData(true);

            //待機ログ
            Database.GetInstance.PutLog(Defines.LogStatus.WAIT, "発行PCを起動しました。");
        }

        /// <summary>
        /// ログイン
        /// </summary>
        private async Task StartingWebApiLogin()
        {
            //表示
            this.ShowRunningMessage("MSG_I_90104");

            //アクセストークンをセット
            await Database.GetInstance.RefleshAccessToken();
        }

        /// <summary>
        /// 指定メッセージを表示
        /// </summary>
        /// <param name="msgId">メッセージID</param>
        private void ShowRunningMessage(string msgId)
        {
            //InvokeでGUIスレッドに処理させる
            Invoke(new Action(() =>
            {
                //メッセージ表示
                this.lblMsg.Text = Messages.GetInstance.GetMessage(msgId);

                //描画
                Application.DoEvents();
            }));
        }
    }
}
