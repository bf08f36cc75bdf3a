/*
 * Provides a test screen for checking the barcode reader, printing a test label and pinging the
 * database host. Scanned input lands in txtReadCd. F01 validates the X, Y and text fields, asks
 * for confirmation and prints one page. F05 opens a continuous ping console against the configured
 * DB server, and F12 returns to the previous screen. Printing runs through a PrintDocument whose
 * page handler switches to millimetre units, then draws the text and a barcode whose symbology
 * follows the selected radio button.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;



namespace App
{
    /// <summary>
    /// バーコードリーダー動作チェック
    /// </summary>
    public partial class FrmUtility : FrmInheritClient
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FrmUtility()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 画面ロード
        /// </summary>
        protected override void LoadingInitialize()
        {
            //ファンクションキー
            InitFuncButton();
            // Binds function keys to methods of this form; only F01, F05 and F12 get handlers
            // here.
            InitFuncButton(FuncButton.F01, new FuncButtonEventDelegate(TestPrint), false);
            InitFuncButton(FuncButton.F05, new FuncButtonEventDelegate(PingDb), false);
            InitFuncButton(FuncButton.F12, new FuncButtonEventDelegate(Unload), false);

            //バーコードリーダー読み取りテキストボックスのIFをセット
            this.TxtRecvBarcode = this.txtReadCd;

            this.ActRecvBarcode = null;
        }

        /// <summary>
        /// ディスポーズ
        /// </summary>
        protected override void Terminate()
        {
            //前画面へ戻る
            AppContext.GetInstance.TransitionBack(this);
        }

        /// <summary>
        /// ラベル印字テスト
        /// </summary>
        private void TestPrint()
        {
            //入力チェック
            if (TestPrintValidate() == false) { return; }

            //実行
            TestPrintExec();

            //完了メッセージ
            Notice("MSG_I_10501");
        }

        /// <summary>
        /// 入力チェック
        /// </summary>
        private bool TestPrintValidate()
        {
            // Fields are checked in screen order, and the first empty one is reported and focused,
            // so each press shows at most one warning. The confirmation dialog is reached only
            // when all three fields have text.
            if (string.IsNullOrEmpty(txtX.Text))
            {
                Notice("MSG_W_10501");
                txtX.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(txtY.Text))
            {
                Notice("MSG_W_10502");
                txtY.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(txtPrintValue.Text))
            {
                Notice("MSG_W_10503");
                txtPrintValue.Focus();
                return false;
            }

            //確認メッセージ
            return MsgBox("MSG_A_10501");
        }

        /// <summary>
        /// 実行
        /// </summary>
        private void TestPrintExec()
        {
            //印字テスト送信
            PrintDocument doc = new PrintDocument();
            // StandardPrintController prints without a progress dialog. No printer is selected, so
            // the job goes to the default printer.
            doc.PrintController = new StandardPrintController(); // コントローラー設定

            doc.PrintPage += new PrintPageEventHandler(TestPrintExecHandler);
            doc.Print();  // プリントドキュメントのPrintメソッドを呼び出して印刷
        }

        /// <summary>
        /// Called by PrintDocument for each page. Setting HasMorePages to false keeps the test
        /// label to one page. Because PageUnit is Millimeter, every coordinate drawn afterwards,
        /// including the X and Y field values, is in millimetres.
        /// </summary>
        private void TestPrintExecHandler(object sender, PrintPageEventArgs e)
        {
            // 単位をmmに設定
            e.Graphics.PageUnit = GraphicsUnit.Millimeter;

            // 描画処理呼出し
            DrawLabel(e.Graphics);

            // 印刷終了
            e.HasMorePages = false;
        }

        /// <summary>
        /// Ping
        /// </summary>
        private void PingDb()
        {
            // Pings the same host that the database connection takes from Config.
            Ping(Config.GetInstance.DbServer);
        }

        /// <summary>
        /// Ping
        /// </summary>
        /// <param name="ipAddr">IP</param>
        private void Ping(string ipAddr)
        {
            // ホスト名またはIPアドレスとして不正な値はコマンドに渡さない
            if (Uri.CheckHostName(ipAddr) == UriHostNameType.Unknown) { return; }

            // Hosts that Uri.CheckHostName rejects have already returned above with no message.
            // The console runs ping -t, which keeps pinging until the window is closed. Close only
            // releases this Process object and neither waits for nor ends the ping.
            Process process = new Process();

            // 起動するシェル
            process.StartInfo.FileName = System.Environment.GetEnvironmentVariable("ComSpec");
            // シェルを使用する
            process.StartInfo.UseShellExecute = true;
            // 標準出力をリダイレクト
            process.StartInfo.RedirectStandardOutput = false;
            // 標準入力をリダイレクト
            process.StartInfo.RedirectStandardInput = false;
            // コンソール・ウィンドウの開閉指定
            process.StartInfo.CreateNoWindow = false;

            process.StartInfo.Arguments = string.Format(@"/c ping -t {0}", ipAddr);

            // 起動
            process.Start();

            // プロセスの解放
            process.Close();
        }

        /// <summary>
        /// ラベル文字列とバーコードを印字
        /// </summary>
        private void DrawLabel(Graphics g)
        {
            //ラベル文字列表示
            DrawString(g);

            //バーコード
            DrawCode(g);
        }

        /// <summary>
        /// ラベル文字列表示
        /// </summary>
        private void DrawString(Graphics g)
        {
            //TOコード
            string familyName = "ＭＳ ゴシック";//フォント名
            FontStyle fontStyle = FontStyle.Bold;//スタイル
            float emSize = 12;//サイズ.フォントサイズ！！！
            Color fontColor = Color.Black;//色

            int x = Util.GetInt(this.txtX.Text);
            int y = Util.GetInt(this.txtY.Text);
            string value = this.txtPrintValue.Text;
            StringFormat stringFormat = new StringFormat();

            using (var c = new SolidBrush(fontColor))
            using (Font font = new Font(familyName, emSize, fontStyle))
            {
                // The text is placed 22 mm below the barcode's top edge. The barcode is 20 mm
                // tall, so with X=100 and Y=100 the barcode spans 100 to 120 mm vertically and the
                // text starts at 122 mm, 2 mm below it.
                g.DrawString(value, font, c, new PointF(x, y + 22), stringFormat);//22mm
            }
        }

        /// <summary>
        /// バーコード
        /// </summary>
        private void DrawCode(Graphics g)
        {
            // 印字パラメータ
            var value = this.txtPrintValue.Text;
            int x = Util.GetInt(this.txtX.Text);
            int y = Util.GetInt(this.txtY.Text);

            // The barcode image is stretched to a fixed 40 by 20 mm whatever its pixel size, so a
            // longer value gives narrower bars rather than a wider label.
            int wSize = 40;
            int hSize = 20;

            // Each branch passes its own type string to GenerateBarcode, and each Bitmap is
            // disposed right after it is drawn.
            if (rdoCode39.Checked)
            {
                using (Bitmap barcode = GenerateBarcode(value, "Code39"))
                {
                    g.DrawImage(barcode, x, y, wSize, hSize);
                }
            }
            else if (rdoCode128.Checked)
            {
                using (Bitmap barcode = GenerateBarcode(value, "Code128"))
                {
                    g.DrawImage(barcode, x, y, wSize, hSize);
                }
            }
            else
            {
                using (Bitmap barcode = GenerateBarcode(value, "Nw7"))
                {
                    g.DrawImage(barcode, x, y, wSize, hSize);
                }
            }
        }

        /// <summary>
        /// バーコードを生成する
        /// </summary>
        /// <param name="value">バーコード化する値</param>
        /// <param name="type">バーコード種別</param>
        /// <returns>バーコード画像</returns>
        private Bitmap GenerateBarcode(string value, string type)
        {
            // CODE_39 and CODE_128 are chosen from the radio buttons directly, and CODABAR (NW-7)
            // from the type argument. PureBarcode makes ZXing draw only the bars, without
            // human-readable text, which DrawString supplies instead. Only Code128 sets a margin,
            // of 1.
            ZXing.BarcodeWriter barcodeWriter = null;

            // バーコードタイプごとに設定を定める
            if (rdoCode39.Checked)
            {
                barcodeWriter = new ZXing.BarcodeWriter
                {
                    Format = ZXing.BarcodeFormat.CODE_39,
                    Options = new ZXing.Common.EncodingOptions
                    {
                        PureBarcode = true,
                    },
                };
            }
            else if (rdoCode128.Checked)
            {
                barcodeWriter = new ZXing.BarcodeWriter
                {
                    Format = ZXing.BarcodeFormat.CODE_128,
                    Options = new ZXing.Common.EncodingOptions
                    {
                        PureBarcode = true,
                        Margin = 1,
                    }
                };
            }
            else if (type == "Nw7")
            {
                barcodeWriter = new ZXing.BarcodeWriter
                {
                    Format = ZXing.BarcodeFormat.CODABAR,
                    Options = new ZXing.Common.EncodingOptions
                    {
                        PureBarcode = true,
                    }
                };
            }

            // バーコード生成
            return barcodeWriter.Write(value);
        }
    }
}
