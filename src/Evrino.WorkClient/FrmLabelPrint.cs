/*
 * Drives a screen where an order number is scanned or typed and a print record is created for it,
 * with the latest 100 print records of this process and line listed in a grid. Print first rejects
 * an order that already has a T_PRINT row. It then either reads the ship code from an existing
 * T_ORDER row, or fetches the order through a POST to the configured API and inserts it into
 * T_ORDER. Either path then calls the INSERT_PRINT database function, refreshes the detail labels
 * through Disp and the grid through Search, and logs the outcome via PrintNotice. The queries key
 * on txtOrderNo.Text and on ProcNo and LineNo from Config, so those values tie the steps together.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using App.Models;
using Evrino.Core;

namespace App
{
    /// <summary>
    /// 新規発行画面クラス
    /// </summary>
    public class FrmLabelPrint : FrmInheritClient
    {
        #region プロパティ define property

        /// <summary>
        /// 枚数
        /// </summary>
        public string WorkQt { get; set; }

        #endregion


        #region コンストラクタ constructor

        /// <summary>
        /// 新規発行画面クラス
        /// </summary>
        public FrmLabelPrint()
        {
            // Creates the controls, including dgvData with DrawLine set to true, which Init later
            // relies on to turn on numbered row headers.
            InitializeComponent();
        }

        #endregion


        #region イベント処理 event

        /// <summary>
        /// 画面ロード時イベント
        /// </summary>
        protected override void LoadingInitialize()
        {
            // ファンクションボタンの初期化
            InitFuncButton();
            // F01 is bound to Print and F12 to Unload; the F01 button is hidden at the end of this
            // method, so Print is reached through Enter or the barcode action instead.
            InitFuncButton(FuncButton.F01, Print, true);
            InitFuncButton(FuncButton.F12, this.Unload, true);

            // Assigns txtOrderNo and Print to the inherited barcode fields TxtRecvBarcode and
            // ActRecvBarcode.
            TxtRecvBarcode = txtOrderNo;
            ActRecvBarcode = Print;

            // Init must run before Search so the grid style, row headers and CellPainting handler
            // are in place when data is bound; Search then fills the history for this process and
            // line before any scan.
            Init();
            Search();
            this.btnF01.Visible = false;
        }

        /// <summary>
        /// 画面起動時イベント
        /// </summary>
        protected override void ShownInitialize()
        {
            // Puts the cursor in the order number box with its text selected, so the next scan or
            // typed number replaces it.
            txtOrderNo.Focus();
            txtOrderNo.SelectAll();
        }

        /// <summary>
        /// エンターキー押下イベントの処理を記述
        /// </summary>
        protected override void EnterKeyDown()
        {
            // Print is async void, so control comes back here at its first await that does not
            // complete at once (the API path); focus and selection are reset then, while the rest
            // of Print finishes later.
            Print();
            txtOrderNo.Focus();
            txtOrderNo.SelectAll();
        }

        /// <summary>
        /// アクション後処理
        /// </summary>
        protected override void AfterAction()
        {
            // Same reset as after Enter, so each action leaves the order number selected for the
            // next entry.
            txtOrderNo.Focus();
            txtOrderNo.SelectAll();
        }

        /// <summary>
        /// Terminate
        /// </summary>
        protected override void Terminate()
        {
            // Returns to the previous screen through the shared AppContext instance, passing this
            // form.
            AppContext.GetInstance.TransitionBack(this);
        }

        /// <summary>
        /// グリッドのセル描画時処理を記述
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">DataGridViewCellPaintingEventArgs</param>
        private void DataGridViewEx_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // 行ヘッダーかつ列ヘッダー以外
            if (e.ColumnIndex < 0 & e.RowIndex >= 0)
            {
                // Only row header cells of data rows reach here (column index -1, row index 0 or
                // more); the cell is painted normally, marked handled, and a 1-based row number is
                // drawn over it, e.g. row index 0 shows "1".
                DataGridViewEx dgv = (DataGridViewEx)sender;
                // Uses the selection text colour for a selected row so the number stays readable
                // on the RoyalBlue selection background that Init copies into the row header
                // style.
                Color fore = (dgv.Rows[e.RowIndex].Selected) ? e.CellStyle.SelectionForeColor : e.CellStyle.ForeColor;
                e.Paint(e.ClipBounds, DataGridViewPaintParts.All);
                e.Handled = true;
                Rectangle rect = e.CellBounds;
                // Shrinks the text area by 5 pixels on left and right and 3 on top and bottom, so
                // the right-aligned number keeps clear of the header border.
                rect.Inflate(-5, -3);
                // The font is created and disposed on each header cell paint.
                using (Font font = new Font("BIZ UDゴシック", 12F, FontStyle.Regular))
                {
                    TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), font, rect,
                        fore, TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
                }
            }
        }

        #endregion


        #region メソッド method

        /// <summary>
        /// 画面項目初期設定
        /// </summary>
        private void Init()
        {
            // Sets up a read-only grid with single full-row selection, fixed sizes and 30 pixel
            // rows and headers; AutoGenerateColumns is off, so only the five designer columns
            // appear, each bound to a query column by DataPropertyName.
            this.dgvData.AllowUserToAddRows = false;
            this.dgvData.AllowUserToResizeColumns = false;
            this.dgvData.AllowUserToResizeRows = false;
            this.dgvData.AutoGenerateColumns = false;
            this.dgvData.BorderStyle = BorderStyle.None;
            this.dgvData.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvData.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgvData.ColumnHeadersDefaultCellStyle.Font = new Font("BIZ UDゴシック", 12F, FontStyle.Bold);
            this.dgvData.ColumnHeadersDefaultCellStyle.SelectionBackColor = SystemColors.Control;
            this.dgvData.ColumnHeadersDefaultCellStyle.SelectionForeColor = SystemColors.ControlText;
            this.dgvData.ColumnHeadersHeight = 30;
            this.dgvData.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgvData.DefaultCellStyle.BackColor = Color.White;
            this.dgvData.DefaultCellStyle.ForeColor = Color.Black;
            this.dgvData.DefaultCellStyle.Font = new Font("BIZ UDゴシック", 12F, FontStyle.Regular);
            this.dgvData.DefaultCellStyle.Padding = new Padding(3, 0, 3, 0);
            this.dgvData.DefaultCellStyle.SelectionBackColor = Color.RoyalBlue;
            this.dgvData.DefaultCellStyle.SelectionForeColor = Color.White;
            this.dgvData.EnableHeadersVisualStyles = false;
            this.dgvData.MultiSelect = false;
            this.dgvData.ReadOnly = true;
            this.dgvData.RowHeadersVisible = false;
            this.dgvData.RowTemplate.Height = 30;
            this.dgvData.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvData.StandardTab = true;

            // 罫線付グリッドのみの設定
            if (this.dgvData.DrawLine)
            {
                // Runs only when DrawLine is true, which the designer sets; row header selection
                // colours are copied from the cell style so a selected row is highlighted across
                // its header too.
                this.dgvData.RowHeadersDefaultCellStyle.SelectionBackColor = this.dgvData.DefaultCellStyle.SelectionBackColor;
                this.dgvData.RowHeadersDefaultCellStyle.SelectionForeColor = this.dgvData.DefaultCellStyle.SelectionForeColor;
                this.dgvData.RowHeadersVisible = true;
                this.dgvData.RowHeadersWidth = 64;
                this.dgvData.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
                this.dgvData.TopLeftHeaderCell.Value = "No";
                // Init is called once, from LoadingInitialize; each further call would add another
                // subscription and draw the row number again.
                this.dgvData.CellPainting += new DataGridViewCellPaintingEventHandler(this.DataGridViewEx_CellPainting);
            }
        }

        /// <summary>
        /// 印刷処理
        /// </summary>
        private async void Print()
        {
            // メッセージ領域の初期化
            NoticeClear();

            // 印刷データチェック
            (String delvNo, String shipCd, String itemNo, String workQt) chkPrint = SearchPrint();
            // SearchPrint returns nulls only when no T_PRINT row exists for the typed order
            // number; a found row yields non-null strings even if DELV_NO is database null, since
            // DBNull.ToString gives an empty string, so any existing print record stops the flow
            // with a warning.
            if (chkPrint.delvNo != null)
            {
                // 既に印刷データが作成されています
                Notice("MSG_W_10201");
                // Returning before the order lookup means a repeated scan makes no API call and
                // creates no second print record.
                return;
            }

            // 注文データ存在チェック
            int cnt = SearchOrderCount(txtOrderNo.Text);
            // A positive count means the order is already in T_ORDER, so the ship code is read
            // locally and no API call is made.
            if (cnt > 0)
            {
                // 届け先データ取得
                int shipCd = SearchOrderShipCd(txtOrderNo.Text);

                // 注文番号を指定して印刷データを取得する
                if (!InsertPrint(txtOrderNo.Text, shipCd)) { return; }
                // 表示更新
                Disp();
                // Disp reads the new print record by the text box value and fills the labels
                // before PrintNotice runs, because the info log line copies lblDelvNoVal and
                // lblShipNmVal.
                Search();
                // 注文データは取得できました
                PrintNotice("MSG_I_10201");
            }
            else
            {
                // 送り状データ取得
                var orderData = await this.GetInvoice();
                // GetInvoice sets Code to 200 only when the response carries an order number,
                // otherwise 400; a false InsertPrint result below means the carrier dialog was
                // cancelled, and Print then returns without refreshing or logging.
                if (orderData.Code == 200)
                {
                    // 注文データ登録
                    if (InsertOrder(orderData.Data))
                    {
                        // 注文番号を指定して印刷データを取得する
                        if (!InsertPrint(orderData.Data.OrderNo, orderData.Data.ShipCd)) { return; }
                        // 表示更新
                        Disp();
                        // Same refresh and info notice as the local path; InsertPrint here gets
                        // the order number and ship code from the API response, while Disp and the
                        // log still read the text box.
                        Search();
                        // 注文データは取得できました
                        PrintNotice("MSG_I_10201");
                    }
                }
                else
                {
                    // Starts from the response message and replaces it with fixed text for codes
                    // 400, 401 and 403; code and text go out as one value, e.g. code 400 gives
                    // "<400>注文番号に誤りがあります。".
                    string errMsg = orderData.Message;
                    switch (orderData.Code)
                    {
                        case 400:
                            errMsg = "注文番号に誤りがあります。";
                            break;
                        case 401:
                            errMsg = "認証に失敗しました。アクセストークンを確認してください。";
                            break;
                        case 403:
                            errMsg = "権限がありません。必要なスコープが付与されているか確認してください。";
                            break;
                    }
                    // 注文データは取得できませんでした
                    PrintNotice("MSG_W_10202", string.Format("<{0}>{1}", orderData.Code, errMsg));
                }
            }
        }

        /// <summary>
        /// 送り状データ取得処理
        /// </summary>
        /// <returns>送り状データ</returns>
        public async Task<GetInvoiceResponse> GetInvoice()
        {
            // 事前チェック
            await Database.GetInstance.RefleshAccessToken();

            // 出荷日設定
            string shipDate = this.GetShipDate();

            // 配送会社マスターからLineMasterのシップコード分を順に取得
            var shipList = this.GetShipList();

            // URL
            string url = string.Format("{0}{1}",
                                        Session.GetInstance.SystemInfo.ApiServer, 
                                        Session.GetInstance.SystemInfo.ApiGetOrder);

            // REQ作成
            List<string> carrierCodes = new List<string>();
            // Builds carrier_codes from the names GetShipList derives from this line's M_LINE row,
            // keeping their order; the access token refresh is awaited before the token is read
            // for the request.
            foreach (var item in shipList)
            {
                carrierCodes.Add(item);
            }

            // The request carries the scanned order number as reference_id, the configured
            // delivery client code, the date from GetShipDate and the carrier list; Util.ToJson
            // turns it into the POST body sent to ApiServer followed by ApiGetOrder.
            var req = new ShipmentsLabelRequestRequest
            {
                reference_id = this.txtOrderNo.Text,
                delivery_client_code = Session.GetInstance.SystemInfo.ApiDeliveryClientCode,
                shipping_date = shipDate,
                carrier_codes = carrierCodes
            };
            string json = Util.ToJson(req);

            // API実行
            var data = await WebApiClient.GetInstance.ApiRequest<ShipmentsLabelRequestResponse>(
                    url,
                    "POST",
                    Session.GetInstance.SystemInfo.ApiAccessToken,
                    json);

            // 戻り値作成
            GetInvoiceResponse result = new GetInvoiceResponse();
            // Wraps the response: an order number present means 200, absent means 400, and the
            // response message is kept for Print to show when no code-specific text replaces it.
            result.Data = data;
            result.Code = (data.OrderNo == null) ? 400 : 200;
            result.Message = data.Message;

            return result;
        }

        /// <summary>
        /// Turns the carrier name list from ShipSearch into an array, passing null through when no
        /// M_LINE row matches this process and line.
        /// </summary>
        private string[] GetShipList()
        {
            // 配送会社検索
            var shipLst = this.ShipSearch();

            if (shipLst != null)
            {
                return shipLst.ToArray();
            }

            return null;
        }

        private List<String> ShipSearch()
        {
            // Reads the M_LINE row for this process and line and turns its LINE_SHIP_CD text into
            // carrier names, one character at a time; only the first row is used.
            StringBuilder sb = new StringBuilder();
            BindParams bp = new BindParams();

            sb.Clear();
            sb.Append("SELECT *");
            sb.Append("  FROM M_LINE");
            sb.Append(" WHERE PROC_NO = :p1");
            sb.Append("   AND LINE_NO = :p2");

            bp.Clear();
            bp.Append("p1", DbParameterType.Numeric, Config.GetInstance.ProcNo);
            bp.Append("p2", DbParameterType.Numeric, Config.GetInstance.LineNo);

            DataTable dt = Database.GetInstance.ExecuteGetReader(sb, bp);
            if (dt.Rows.Count > 0)
            {
                string shipCdList = dt.Rows[0]["LINE_SHIP_CD"].ToString();
                string shipCdVal = string.Empty;
                List<String> valList = new List<String>();

                foreach (var item in shipCdList)
                {
                    // Each character is converted by Util.GetInt; results 1 to 4 select one of
                    // four carrier names and anything else is skipped. For example, characters
                    // yielding 1, 3 and 1 produce the names for 1 and 3, since a repeated name is
                    // not added twice.
                    switch (Util.GetInt(item))
                    {
                        case 1: // ヤマト
                            shipCdVal = "YAMATO";
                            break;
                        case 2: // JP
                            shipCdVal = "JP";
                            break;
                        case 3: // SBS
                            shipCdVal = "SBS";
                            break;
                        case 4: // 西濃
                            shipCdVal = "SEINO";
                            break;
                        default: // 指定なし
                            shipCdVal = string.Empty;
                            break;
                    }

                    if (shipCdVal != string.Empty)
                    {
                        // valListに含まれていなければ
                        if (!valList.Contains(shipCdVal))
                        {
                            valList.Add(shipCdVal);
                        }
                    }
                }
                // An empty list comes back when the row exists but no character maps to a carrier;
                // null only when no row is found.
                return valList;
            }

            return null;
        }

        /// <summary>
        /// 表示更新
        /// </summary>
        private void Disp()
        {
            // 印刷情報取得
            (String delvNo, String shipCd, String itemNo, String workQt) chkPrint = SearchPrint();
            // 画面に表示する
            lblDelvNoVal.Text = chkPrint.delvNo;
            // 登録されている届け先から名称を取得
            string shipNm = GetShipNm(chkPrint.shipCd);
            // The name comes from M_SHIP via GetShipNm, which parses the stored ship code with
            // int.Parse, so Disp expects SearchPrint to find a row for the current text box value.
            lblShipNmVal.Text = shipNm;
            lblPrintCntVal.Text = chkPrint.workQt;
            // WorkQt holds item number and quantity joined by a slash, e.g. ITEM_NO 1 and WORK_QT
            // 3 give "1/3", the same form the grid's WORK_QT column shows.
            this.WorkQt = chkPrint.itemNo + "/" + chkPrint.workQt;
        }

        /// <summary>
        /// 印刷用通知処理
        /// </summary>
        /// <param name="id">メッセージID</param>
        private void PrintNotice(string id)
        {
            // A null argument binds to the params array itself, so the other overload sees values
            // as null rather than as an array holding null.
            this.PrintNotice(id, null);
        }

        /// <summary>
        /// 印刷用通知処理
        /// </summary>
        /// <param name="id">メッセージID</param>
        /// <param name="values">メッセージ内の「@0」などに置き換わる文字列</param>
        private void PrintNotice(string id, params object[] values)
        {
            // メッセージ取得
            int msgType = Messages.GetInstance.GetMessageType(id);
            // The full message is built from all values, but Notice gets only the first value as a
            // string, so callers pass everything in one value, as Print does.
            string message = Messages.GetInstance.GetMessage(id, values);
            if (values != null)
            {
                Notice(id, values[0].ToString());
            }
            else
            {
                Notice(id);
            }

            // The fifth character of the ID picks the log detail: for "MSG_I_10201" it is "I", so
            // the log adds order number, slip number label and carrier label; any other ID, e.g.
            // "MSG_W_10202", logs only the order number.
            if (id.Substring(4, 1) == "I")
            {
                // 注文番号＝>AAA／伝票番号＝>BBB／発送会社＝>CCC
                Database.GetInstance.PutLog(msgType, message, string.Format("注文番号=>{0}／伝票番号=>{1}／発送会社=>{2}", txtOrderNo.Text, lblDelvNoVal.Text, lblShipNmVal.Text));
            }
            else
            {
                Database.GetInstance.PutLog(msgType, message, string.Format("注文番号=>{0}", txtOrderNo.Text));
            }
        }

        /// <summary>
        /// 表示更新(印刷データ取得)
        /// </summary>
        private void Search()
        {
            // Loads the newest 100 T_PRINT rows for this process and line, latest UPDATED first
            // and higher ID first on ties, joined to M_SHIP for a carrier name.
            StringBuilder sb = new StringBuilder();
            BindParams bp = new BindParams();

            sb.Clear();
            sb.Append("SELECT P.ORDER_NO AS ORDER_NO");
            sb.Append("\t\t, P.DELV_NO AS DELV_NO");
            // Formats the carrier as a two-digit zero-padded code, a space and the name, e.g. code
            // 3 becomes "03 " followed by its name; the LEFT JOIN keeps print rows with no M_SHIP
            // match.
            sb.Append("\t\t, LPAD(CAST(P.SHIP_CD AS TEXT),  2, '0') || ' ' || S.SHIP_NM AS SHIP_NM");
            sb.Append("\t\t, P.ITEM_NO || '/' || P.WORK_QT  AS WORK_QT");
            sb.Append("\t\t, TO_CHAR(P.UPDATED, 'YYYY-MM-DD HH24:MI:SS') AS UPDATED");
            sb.Append("  FROM T_PRINT P");
            sb.Append("  LEFT JOIN M_SHIP S");
            sb.Append("    ON P.SHIP_CD = S.SHIP_CD");
            sb.Append(" WHERE PROC_NO = :p1");
            sb.Append("   AND LINE_NO = :p2");
            sb.Append(" ORDER BY");
            sb.Append("       UPDATED DESC");
            sb.Append("     , ID DESC");
            sb.Append(" LIMIT 100");

            bp.Clear();
            bp.Append("p1", DbParameterType.Numeric, Config.GetInstance.ProcNo);
            bp.Append("p2", DbParameterType.Numeric, Config.GetInstance.LineNo);

            DataTable dt = Database.GetInstance.ExecuteGetReader(sb, bp);
            // With no rows the data source is left as it was, so the grid keeps its previous
            // contents; ClearSelection leaves no row highlighted after binding.
            if (dt.Rows.Count > 0)
            {
                this.dgvData.SetDataSource(dt);
                this.dgvData.ClearSelection();
            }
        }

        /// <summary>
        /// 印刷データ取得
        /// </summary>
        /// <returns>印刷データ</returns>
        private (string delvNo, string shipCd, string itemNo, string workQt) SearchPrint()
        {
            // Looks up print records for the text box's order number and returns fields of the
            // lowest-ID row, or four nulls when none exist; Print uses it as a duplicate check and
            // Disp as the detail source.
            StringBuilder sb = new StringBuilder();
            BindParams bp = new BindParams();

            sb.Clear();
            sb.Append("SELECT *");
            sb.Append("  FROM T_PRINT");
            sb.Append(" WHERE ORDER_NO = :p1");
            sb.Append(" ORDER BY ID ");

            bp.Clear();
            bp.Append("p1", DbParameterType.NVarChar, txtOrderNo.Text);

            DataTable dt = Database.GetInstance.ExecuteGetReader(sb, bp);
            if (dt.Rows.Count > 0)
            {
                // Values come back as strings, so ITEM_NO and WORK_QT reach Disp as text.
                return (dt.Rows[0]["DELV_NO"].ToString(), dt.Rows[0]["SHIP_CD"].ToString(), dt.Rows[0]["ITEM_NO"].ToString(), dt.Rows[0]["WORK_QT"].ToString());
            }

            return (null, null, null, null);
        }

        /// <summary>
        /// 配送先取得処理
        /// </summary>
        /// <param name="orderNo">注文番号</param>
        /// <returns>配送先</returns>
        private int SearchOrderShipCd(string orderNo)
        {
            // Returns SHIP_CD of the first T_ORDER row for the order number via Util.GetInt, or -1
            // when none exists.
            StringBuilder sb = new StringBuilder();
            BindParams bp = new BindParams();

            sb.Clear();
            sb.Append("SELECT *");
            sb.Append("  FROM T_ORDER");
            sb.Append(" WHERE ORDER_NO = :p1");

            bp.Clear();
            bp.Append("p1", DbParameterType.NVarChar, orderNo);

            DataTable dt = Database.GetInstance.ExecuteGetReader(sb, bp);
            if (dt.Rows.Count > 0)
            {
                return Util.GetInt(dt.Rows[0]["SHIP_CD"]);
            }

            return -1;
        }

        /// <summary>
        /// 注文情報件数取得処理
        /// </summary>
        /// <param name="orderNo">注文番号</param>
        /// <returns>件数</returns>
        private int SearchOrderCount(string orderNo)
        {
            // COUNT(*) always yields one row, so reading row 0, column 0 holds even for an absent
            // order, which gives 0.
            StringBuilder sb = new StringBuilder();
            BindParams bp = new BindParams();

            sb.Clear();
            sb.Append("SELECT COUNT(*)");
            sb.Append("  FROM T_ORDER ");
            sb.Append(" WHERE ORDER_NO = :p1");

            bp.Clear();
            bp.Append("p1", DbParameterType.NVarChar, orderNo);

            DataTable dt = Database.GetInstance.ExecuteGetReader(sb, bp);

            return Util.GetInt(dt.Rows[0][0]);
        }

        /// <summary>
        /// 配送先名取得処理
        /// </summary>
        /// <param name="shipCd">配送先コード</param>
        /// <returns>配送先名</returns>
        private string GetShipNm(string shipCd)
        {
            // Returns the M_SHIP name for the code, or null when no row matches; shipCd must be an
            // integer string, as int.Parse throws on null or non-numeric text.
            StringBuilder sb = new StringBuilder();
            BindParams bp = new BindParams();

            sb.Clear();
            sb.Append("SELECT SHIP_NM");
            sb.Append(" FROM M_SHIP");
            sb.Append(" WHERE SHIP_CD = :p1");

            bp.Clear();
            bp.Append("p1", DbParameterType.Numeric, int.Parse(shipCd));

            DataTable dt = Database.GetInstance.ExecuteGetReader(sb, bp);
            if (dt.Rows.Count > 0)
            {
                return dt.Rows[0]["SHIP_NM"].ToString();
            }

            return null;
        }

        /// <summary>
        /// 印刷データ登録
        /// </summary>
        /// <param name="orderNo">注文番号</param>
        /// <param name="shipCd">配送会社</param>
        /// <returns>登録:true 配送会社選択のキャンセル:false</returns>
        private bool InsertPrint(string orderNo, int shipCd)
        {
            // Resolves a missing ship code before calling INSERT_PRINT: a code of 0 or less, such
            // as the -1 from SearchOrderShipCd, is replaced by SysFixedShip when SysShipUncofi is
            // 0, or else by the operator's choice.
            StringBuilder sb = new StringBuilder();
            BindParams bp = new BindParams();

            if (shipCd <= 0)
            {
                // システム設定が配送会社指定無しの場合
                if (Session.GetInstance.SystemInfo.SysShipUncofi == 0)
                {
                    //配送会社(追加データ)：システム設定の配送会社固定値
                    shipCd = Session.GetInstance.SystemInfo.SysFixedShip;
                }
                else
                {
                    // The operator picks a carrier in a modal ShipSelect dialog owned by this
                    // form; only DialogResult.OK continues, and any other result returns false
                    // before the database is touched.
                    using (ShipSelect f = new ShipSelect())
                    {
                        f.ShowDialog(this);

                        if (f.DialogResult == DialogResult.OK)
                        {
                            //配送会社(検索データ):ポップアップで選択した配送会社
                            shipCd = f.ShipCd;
                        }
                        else
                        {
                            //キャンセルの場合
                            return false;
                        }
                    }
                }
            }

            // Runs the INSERT_PRINT database function with order number, resolved ship code,
            // process number and line number; the method returns true after Execute returns.
            sb.Clear();
            sb.Append("SELECT * FROM INSERT_PRINT(:p1, :p2, :p3, :p4)");

            bp.Clear();
            bp.Append("p1", DbParameterType.NVarChar, orderNo);
            bp.Append("p2", DbParameterType.Numeric, shipCd);
            bp.Append("p3", DbParameterType.VarChar, Config.GetInstance.ProcNo);
            bp.Append("p4", DbParameterType.VarChar, Config.GetInstance.LineNo);

            Database.GetInstance.Execute(sb, bp);
            return true;
        }

        /// <summary>
        /// 注文情報登録処理
        /// </summary>
        /// <param name="data">送り状データ</param>
        /// <returns>成功:true</returns>
        private bool InsertOrder(ShipmentsLabelRequestResponse data)
        {
            // Stores the API response as a T_ORDER row for this process and line, with the carrier
            // code derived from ShipCdVal, the box total in WORK_QT and the case info as JSON.
            StringBuilder sb = new StringBuilder();
            BindParams bp = new BindParams();

            int wkQt = 0;
            // CaseInfo is serialized before the loops, so CASE_INFO keeps all four carrier lists
            // as received.
            string jsonStr = Util.ToJson(data.CaseInfo);

            // 配送キャリア値から配送キャリアIDをセット
            switch (data.ShipCdVal)
            {
                // Maps the four carrier names to codes 1 to 4, the reverse of the mapping in
                // ShipSearch; any other name leaves ShipCd as received.
                case "YAMATO":
                    data.ShipCd = 1;
                    break;
                case "JP":
                    data.ShipCd = 2;
                    break;
                case "SBS":
                    data.ShipCd = 3;
                    break;
                case "SEINO":
                    data.ShipCd = 4;
                    break;
                default:
                    break;
            }

            // サイズ情報から総個数の算出
            for (int i = 0; i < data.CaseInfo.YAMATO.Count; i++)
            {
                // Adds up count over every entry of all four carrier lists, whichever carrier was
                // chosen; for example, the first list holding counts 2 and 1 with the others empty
                // gives 3.
                wkQt += data.CaseInfo.YAMATO[i].count;
            }
            for (int i = 0; i < data.CaseInfo.JP.Count; i++)
            {
                wkQt += data.CaseInfo.JP[i].count;
            }
            for (int i = 0; i < data.CaseInfo.SBS.Count; i++)
            {
                wkQt += data.CaseInfo.SBS[i].count;
            }
            for (int i = 0; i < data.CaseInfo.SEINO.Count; i++)
            {
                wkQt += data.CaseInfo.SEINO[i].count;
            }

            // The column list and the VALUES list below pair up by position, so adding, removing
            // or moving a column must be mirrored in the other list and in the bindings.
            sb.Clear();
            sb.Append("INSERT INTO T_ORDER (");
            sb.Append("    ORDER_NO");
            sb.Append("  , SHIP_CD");
            sb.Append("  , SHIP_CD_VAL");
            sb.Append("  , DELV_NO");
            sb.Append("  , SHOP_CD");
            sb.Append("  , DELV_ZIP");
            sb.Append("  , DELV_ADDRESS");
            sb.Append("  , DELV_ADDRESS_01");
            sb.Append("  , DELV_ADDRESS_02");
            sb.Append("  , DELV_ADDRESS_03");
            sb.Append("  , DELV_ADDRESS_04");
            sb.Append("  , DELV_TEL");
            sb.Append("  , DELV_NM_01");
            sb.Append("  , DELV_NM_02");
            sb.Append("  , USER_ZIP");
            sb.Append("  , USER_ADDRESS");
            sb.Append("  , USER_ADDRESS_01");
            sb.Append("  , USER_ADDRESS_02");
            sb.Append("  , USER_ADDRESS_03");
            sb.Append("  , USER_ADDRESS_04");
            sb.Append("  , USER_TEL");
            sb.Append("  , USER_NM_01");
            sb.Append("  , USER_NM_02");
            sb.Append("  , SHIP_DATE");
            sb.Append("  , DELV_DATE");
            sb.Append("  , DELV_TIME_DV");
            sb.Append("  , WORK_QT");
            sb.Append("  , NEWS_01");
            sb.Append("  , NEWS_02");
            sb.Append("  , NEWS_03");
            sb.Append("  , START_CD");
            sb.Append("  , RECP_DATE");
            sb.Append("  , RECP_SHOP_NM");
            sb.Append("  , RECP_SHOP_TEL");
            sb.Append("  , DELV_SHOP_NM");
            sb.Append("  , DELV_SHOP_TEL");
            sb.Append("  , CONTACT");
            sb.Append("  , ITEM_SIZE");
            sb.Append("  , ITEM_NM");
            sb.Append("  , TRACK_CD");
            sb.Append("  , DELV_ND");
            sb.Append("  , CASH_DV");
            sb.Append("  , SORT_NO");
            sb.Append("  , DELV_DV");
            sb.Append("  , WEIGHT");
            sb.Append("  , RETURN_ZIP");
            sb.Append("  , RETURN_ADDRESS");
            sb.Append("  , RETURN_NM");
            sb.Append("  , BILL_CD");
            sb.Append("  , UNIT_CD");
            sb.Append("  , ITEM_DV_CD");
            sb.Append("  , BIZ_CARD_CD");
            sb.Append("  , SHIP_AREA_CD");
            sb.Append("  , SHIP_ADDR_CD");
            sb.Append("  , DELV_SERVICE");
            sb.Append("  , SEND_DELV_CORP_NM");
            sb.Append("  , SEND_DELV_DEPT_NM");
            sb.Append("  , SEND_DELV_NM");
            sb.Append("  , DELV_NM");
            sb.Append("  , SEND_USER_CORP_NM");
            sb.Append("  , SEND_USER_DEPT_NM");
            sb.Append("  , SEND_USER_NM");
            sb.Append("  , USER_NM");
            sb.Append("  , CASE_INFO");
            sb.Append("  , PROC_NO");
            sb.Append("  , LINE_NO");
            sb.Append("  , CREATED");
            sb.Append("  , CREATED_BY");
            sb.Append("  , UPDATED");
            sb.Append("  , UPDATED_BY");
            sb.Append(") ");

            sb.Append(" VALUES (");
            sb.Append("    :ORDER_NO");
            sb.Append("  , :SHIP_CD");
            sb.Append("  , :SHIP_CD_VAL");
            sb.Append("  , :DELV_NO");
            sb.Append("  , :SHOP_CD");
            sb.Append("  , :DELV_ZIP");
            sb.Append("  , :DELV_ADDRESS");
            sb.Append("  , :DELV_ADDRESS_01");
            sb.Append("  , :DELV_ADDRESS_02");
            sb.Append("  , :DELV_ADDRESS_03");
            sb.Append("  , :DELV_ADDRESS_04");
            sb.Append("  , :DELV_TEL");
            sb.Append("  , :DELV_NM_01");
            sb.Append("  , :DELV_NM_02");
            sb.Append("  , :USER_ZIP");
            sb.Append("  , :USER_ADDRESS");
            sb.Append("  , :USER_ADDRESS_01");
            sb.Append("  , :USER_ADDRESS_02");
            sb.Append("  , :USER_ADDRESS_03");
            sb.Append("  , :USER_ADDRESS_04");
            sb.Append("  , :USER_TEL");
            sb.Append("  , :USER_NM_01");
            sb.Append("  , :USER_NM_02");
            sb.Append("  , :SHIP_DATE");
            sb.Append("  , :DELV_DATE");
            sb.Append("  , :DELV_TIME_DV");
            sb.Append("  , :WORK_QT");
            sb.Append("  , :NEWS_01");
            sb.Append("  , :NEWS_02");
            sb.Append("  , :NEWS_03");
            sb.Append("  , :START_CD");
            // RECP_DATE is set by the database as today's date in YYYYMMDD form rather than from
            // the response.
            sb.Append("  , TO_CHAR(CURRENT_DATE, 'YYYYMMDD')");
            sb.Append("  , :RECP_SHOP_NM");
            sb.Append("  , :RECP_SHOP_TEL");
            sb.Append("  , :DELV_SHOP_NM");
            sb.Append("  , :DELV_SHOP_TEL");
            sb.Append("  , :CONTACT");
            sb.Append("  , :ITEM_SIZE");
            sb.Append("  , :ITEM_NM");
            sb.Append("  , :TRACK_CD");
            sb.Append("  , :DELV_ND");
            sb.Append("  , :CASH_DV");
            sb.Append("  , :SORT_NO");
            sb.Append("  , :DELV_DV");
            sb.Append("  , :WEIGHT");
            sb.Append("  , :RETURN_ZIP");
            sb.Append("  , :RETURN_ADDRESS");
            sb.Append("  , :RETURN_NM");
            sb.Append("  , :BILL_CD");
            sb.Append("  , :UNIT_CD");
            sb.Append("  , :ITEM_DV_CD");
            sb.Append("  , :BIZ_CARD_CD");
            sb.Append("  , :SHIP_AREA_CD");
            sb.Append("  , :SHIP_ADDR_CD");
            sb.Append("  , :DELV_SERVICE");
            sb.Append("  , :SEND_DELV_CORP_NM");
            sb.Append("  , :SEND_DELV_DEPT_NM");
            sb.Append("  , :SEND_DELV_NM");
            sb.Append("  , :DELV_NM");
            sb.Append("  , :SEND_USER_CORP_NM");
            sb.Append("  , :SEND_USER_DEPT_NM");
            sb.Append("  , :SEND_USER_NM");
            sb.Append("  , :USER_NM");
            sb.Append("  , :CASE_INFO");
            sb.Append("  , :PROC_NO");
            sb.Append("  , :LINE_NO");
            // CREATED and UPDATED both take the database's current timestamp, and the single :pz
            // parameter, the process name from Util.GetProcessName, fills both CREATED_BY and
            // UPDATED_BY.
            sb.Append("  , CURRENT_TIMESTAMP");
            sb.Append("  , :pz");
            sb.Append("  , CURRENT_TIMESTAMP");
            sb.Append("  , :pz");
            sb.Append(") ");

            bp.Clear();
            bp.Append(":ORDER_NO", DbParameterType.NVarChar, data.OrderNo);
            bp.Append(":SHIP_CD", DbParameterType.Numeric, data.ShipCd);
            bp.Append(":SHIP_CD_VAL", DbParameterType.NVarChar, data.ShipCdVal);
            // Columns the response does not fill, such as DELV_NO and SHIP_DATE, are bound to
            // null; recipient, sender and return details come from the nested info objects of the
            // response.
            bp.Append(":DELV_NO", DbParameterType.NVarChar, null);
            bp.Append(":SHOP_CD", DbParameterType.NVarChar, null);
            bp.Append(":DELV_ZIP", DbParameterType.NVarChar, data.RecipientInfo.DelvZip);
            bp.Append(":DELV_ADDRESS", DbParameterType.NVarChar, null);
            bp.Append(":DELV_ADDRESS_01", DbParameterType.NVarChar, data.RecipientInfo.DelvAddress01);
            bp.Append(":DELV_ADDRESS_02", DbParameterType.NVarChar, data.RecipientInfo.DelvAddress02);
            bp.Append(":DELV_ADDRESS_03", DbParameterType.NVarChar, data.RecipientInfo.DelvAddress03);
            bp.Append(":DELV_ADDRESS_04", DbParameterType.NVarChar, data.RecipientInfo.DelvAddress04);
            bp.Append(":DELV_TEL", DbParameterType.NVarChar, data.RecipientInfo.DelvTel);
            bp.Append(":DELV_NM_01", DbParameterType.NVarChar, null);
            bp.Append(":DELV_NM_02", DbParameterType.NVarChar, null);
            bp.Append(":USER_ZIP", DbParameterType.NVarChar, data.SenderInfo.UserZip);
            bp.Append(":USER_ADDRESS", DbParameterType.NVarChar, null);
            bp.Append(":USER_ADDRESS_01", DbParameterType.NVarChar, data.SenderInfo.UserAddress01);
            bp.Append(":USER_ADDRESS_02", DbParameterType.NVarChar, data.SenderInfo.UserAddress02);
            bp.Append(":USER_ADDRESS_03", DbParameterType.NVarChar, data.SenderInfo.UserAddress03);
            bp.Append(":USER_ADDRESS_04", DbParameterType.NVarChar, data.SenderInfo.UserAddress04);
            bp.Append(":USER_TEL", DbParameterType.NVarChar, data.SenderInfo.UserTel);
            bp.Append(":USER_NM_01", DbParameterType.NVarChar, null);
            bp.Append(":USER_NM_02", DbParameterType.NVarChar, null);
            bp.Append(":SHIP_DATE", DbParameterType.NVarChar, null);
            bp.Append(":DELV_DATE", DbParameterType.NVarChar, data.DelvDate);
            bp.Append(":DELV_TIME_DV", DbParameterType.NVarChar, data.DelvTimeDv);
            // WORK_QT gets the total counted above, not a field of the response.
            bp.Append(":WORK_QT", DbParameterType.Numeric, wkQt);
            bp.Append(":NEWS_01", DbParameterType.NVarChar, data.News01);
            bp.Append(":NEWS_02", DbParameterType.NVarChar, null);
            bp.Append(":NEWS_03", DbParameterType.NVarChar, null);
            bp.Append(":START_CD", DbParameterType.NVarChar, null);
            bp.Append(":RECP_SHOP_NM", DbParameterType.NVarChar, null);
            bp.Append(":RECP_SHOP_TEL", DbParameterType.NVarChar, null);
            bp.Append(":DELV_SHOP_NM", DbParameterType.NVarChar, null);
            bp.Append(":DELV_SHOP_TEL", DbParameterType.NVarChar, null);
            bp.Append(":CONTACT", DbParameterType.NVarChar, null);
            bp.Append(":ITEM_SIZE", DbParameterType.NVarChar, null);
            bp.Append(":ITEM_NM", DbParameterType.NVarChar, data.ItemNm);
            bp.Append(":TRACK_CD", DbParameterType.NVarChar, null);
            bp.Append(":DELV_ND", DbParameterType.NVarChar, null);
            bp.Append(":CASH_DV", DbParameterType.NVarChar, null);
            bp.Append(":SORT_NO", DbParameterType.NVarChar, null);
            bp.Append(":DELV_DV", DbParameterType.NVarChar, null);
            bp.Append(":WEIGHT", DbParameterType.NVarChar, null);
            bp.Append(":RETURN_ZIP", DbParameterType.NVarChar, data.ReturnInfo.ReturnZip);
            bp.Append(":RETURN_ADDRESS", DbParameterType.NVarChar, data.ReturnInfo.ReturnAddress);
            bp.Append(":RETURN_NM", DbParameterType.NVarChar, data.ReturnInfo.ReturnNm);
            bp.Append(":BILL_CD", DbParameterType.NVarChar, null);
            bp.Append(":UNIT_CD", DbParameterType.NVarChar, null);
            bp.Append(":ITEM_DV_CD", DbParameterType.NVarChar, null);
            bp.Append(":BIZ_CARD_CD", DbParameterType.NVarChar, null);
            bp.Append(":SHIP_AREA_CD", DbParameterType.NVarChar, null);
            bp.Append(":SHIP_ADDR_CD", DbParameterType.NVarChar, null);
            bp.Append(":DELV_SERVICE", DbParameterType.NVarChar, data.DelvService);
            bp.Append(":SEND_DELV_CORP_NM", DbParameterType.NVarChar, data.RecipientInfo.SendDelvCorpNm);
            bp.Append(":SEND_DELV_DEPT_NM", DbParameterType.NVarChar, data.RecipientInfo.SendDelvDeptNm);
            bp.Append(":SEND_DELV_NM", DbParameterType.NVarChar, data.RecipientInfo.SendDelvNm);
            bp.Append(":DELV_NM", DbParameterType.NVarChar, data.RecipientInfo.DelvNm);
            bp.Append(":SEND_USER_CORP_NM", DbParameterType.NVarChar, data.SenderInfo.SendUserCorpNm);
            bp.Append(":SEND_USER_DEPT_NM", DbParameterType.NVarChar, data.SenderInfo.SendUserDeptNm);
            bp.Append(":SEND_USER_NM", DbParameterType.NVarChar, data.SenderInfo.SendUserNm);
            bp.Append(":USER_NM", DbParameterType.NVarChar, data.SenderInfo.UserNm);
            // CASE_INFO is bound as Text with the JSON built at the start of the method.
            bp.Append(":CASE_INFO", DbParameterType.Text, jsonStr);
            bp.Append(":PROC_NO", DbParameterType.Numeric, Config.GetInstance.ProcNo);
            bp.Append(":LINE_NO", DbParameterType.Numeric, Config.GetInstance.LineNo);
            bp.Append(":pz", DbParameterType.NVarChar, Util.GetProcessName());

            // Print goes on to create the print record with the response's order number once this
            // returns true.
            Database.GetInstance.Execute(sb, bp);

            return true;
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on explicit disposal, then lets the base form
            // release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 画面デザイナーサポート
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblNote = new App.LabelEx();
            this.lblOrderNo = new App.LabelEx();
            this.lblDelvNo = new App.LabelEx();
            this.btnF12 = new App.ButtonEx();
            this.lblShipCd = new App.LabelEx();
            this.lblPrintCnt = new App.LabelEx();
            this.dgvData = new App.DataGridViewEx();
            this.colUpdated = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOrderNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDelvNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colShipNm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWorkQt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblPrintHistory = new App.LabelEx();
            this.lblShipNmVal = new App.LabelEx();
            this.lblDelvNoVal = new App.LabelEx();
            this.txtOrderNo = new App.TextBoxEx();
            this.picShipNm = new System.Windows.Forms.PictureBox();
            this.picDelvNo = new System.Windows.Forms.PictureBox();
            this.btnF01 = new App.ButtonEx();
            this.picItemNo = new System.Windows.Forms.PictureBox();
            this.lblPrintCntVal = new App.LabelEx();
            this.lblPrintHistoryComment = new App.LabelEx();
            this.pnlHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picShipNm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDelvNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picItemNo)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlHeader
            // 
            this.pnlHeader.Font = new System.Drawing.Font("ＭＳ ゴシック", 18F);
            // 
            // lblFormNm
            // 
            this.lblFormNm.Size = new System.Drawing.Size(172, 55);
            this.lblFormNm.Text = "新規発行";
            // 
            // lblUserNm
            // 
            this.lblUserNm.Font = new System.Drawing.Font("BIZ UDゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.Font = new System.Drawing.Font("BIZ UDゴシック", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblNote.ForeColor = System.Drawing.Color.White;
            this.lblNote.Location = new System.Drawing.Point(80, 144);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(313, 19);
            this.lblNote.TabIndex = 0;
            this.lblNote.Text = "注文番号をスキャンしてください。";
            // 
            // lblOrderNo
            // 
            this.lblOrderNo.Font = new System.Drawing.Font("BIZ UDゴシック", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblOrderNo.ForeColor = System.Drawing.Color.White;
            this.lblOrderNo.Location = new System.Drawing.Point(80, 208);
            this.lblOrderNo.Name = "lblOrderNo";
            this.lblOrderNo.Size = new System.Drawing.Size(144, 34);
            this.lblOrderNo.TabIndex = 0;
            this.lblOrderNo.Text = "注文番号";
            this.lblOrderNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDelvNo
            // 
            this.lblDelvNo.Font = new System.Drawing.Font("BIZ UDゴシック", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblDelvNo.ForeColor = System.Drawing.Color.White;
            this.lblDelvNo.Location = new System.Drawing.Point(80, 256);
            this.lblDelvNo.Name = "lblDelvNo";
            this.lblDelvNo.Size = new System.Drawing.Size(144, 34);
            this.lblDelvNo.TabIndex = 0;
            this.lblDelvNo.Text = "伝票番号";
            this.lblDelvNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnF12
            // 
            this.btnF12.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.btnF12.BackColor = System.Drawing.Color.RoyalBlue;
            this.btnF12.BackColorDefault = System.Drawing.Color.RoyalBlue;
            this.btnF12.Font = new System.Drawing.Font("BIZ UDゴシック", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnF12.ForeColor = System.Drawing.Color.White;
            this.btnF12.ForeColorDefault = System.Drawing.Color.White;
            this.btnF12.Location = new System.Drawing.Point(1104, 944);
            this.btnF12.Name = "btnF12";
            this.btnF12.Size = new System.Drawing.Size(160, 64);
            this.btnF12.TabIndex = 2;
            this.btnF12.Text = "F12 戻る";
            this.btnF12.UseVisualStyleBackColor = false;
            // 
            // lblShipCd
            // 
            this.lblShipCd.Font = new System.Drawing.Font("BIZ UDゴシック", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblShipCd.ForeColor = System.Drawing.Color.White;
            this.lblShipCd.Location = new System.Drawing.Point(80, 304);
            this.lblShipCd.Name = "lblShipCd";
            this.lblShipCd.Size = new System.Drawing.Size(144, 34);
            this.lblShipCd.TabIndex = 0;
            this.lblShipCd.Text = "配送会社";
            this.lblShipCd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPrintCnt
            // 
            this.lblPrintCnt.Font = new System.Drawing.Font("BIZ UDゴシック", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblPrintCnt.ForeColor = System.Drawing.Color.White;
            this.lblPrintCnt.Location = new System.Drawing.Point(80, 352);
            this.lblPrintCnt.Name = "lblPrintCnt";
            this.lblPrintCnt.Size = new System.Drawing.Size(144, 34);
            this.lblPrintCnt.TabIndex = 0;
            this.lblPrintCnt.Text = "個口数";
            this.lblPrintCnt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dgvData
            // 
            this.dgvData.AllowUserToAddRows = false;
            this.dgvData.AllowUserToDeleteRows = false;
            this.dgvData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvData.ColumnHeadersHeight = 30;
            this.dgvData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colUpdated,
            this.colOrderNo,
            this.colDelvNo,
            this.colShipNm,
            this.colWorkQt});
            this.dgvData.DrawLine = true;
            this.dgvData.FontSize = 0F;
            this.dgvData.Frm = null;
            this.dgvData.Location = new System.Drawing.Point(80, 488);
            this.dgvData.MultiLineSelect = true;
            this.dgvData.Name = "dgvData";
            this.dgvData.ReadOnly = true;
            this.dgvData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvData.Size = new System.Drawing.Size(1000, 390);
            this.dgvData.TabIndex = 0;
            this.dgvData.TabStop = false;
            // 
            // colUpdated
            // 
            this.colUpdated.DataPropertyName = "UPDATED";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colUpdated.DefaultCellStyle = dataGridViewCellStyle1;
            this.colUpdated.HeaderText = "日時";
            this.colUpdated.Name = "colUpdated";
            this.colUpdated.ReadOnly = true;
            this.colUpdated.Width = 180;
            // 
            // colOrderNo
            // 
            this.colOrderNo.DataPropertyName = "ORDER_NO";
            this.colOrderNo.HeaderText = "注文番号";
            this.colOrderNo.Name = "colOrderNo";
            this.colOrderNo.ReadOnly = true;
            this.colOrderNo.Width = 144;
            // 
            // colDelvNo
            // 
            this.colDelvNo.DataPropertyName = "DELV_NO";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colDelvNo.DefaultCellStyle = dataGridViewCellStyle2;
            this.colDelvNo.HeaderText = "伝票番号";
            this.colDelvNo.Name = "colDelvNo";
            this.colDelvNo.ReadOnly = true;
            this.colDelvNo.Width = 144;
            // 
            // colShipNm
            // 
            this.colShipNm.DataPropertyName = "SHIP_NM";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colShipNm.DefaultCellStyle = dataGridViewCellStyle3;
            this.colShipNm.HeaderText = "配送会社";
            this.colShipNm.Name = "colShipNm";
            this.colShipNm.ReadOnly = true;
            this.colShipNm.Width = 144;
            // 
            // colWorkQt
            // 
            this.colWorkQt.DataPropertyName = "WORK_QT";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colWorkQt.DefaultCellStyle = dataGridViewCellStyle4;
            this.colWorkQt.HeaderText = "枚数";
            this.colWorkQt.Name = "colWorkQt";
            this.colWorkQt.ReadOnly = true;
            this.colWorkQt.Width = 64;
            // 
            // lblPrintHistory
            // 
            this.lblPrintHistory.Font = new System.Drawing.Font("BIZ UDゴシック", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblPrintHistory.ForeColor = System.Drawing.Color.White;
            this.lblPrintHistory.Location = new System.Drawing.Point(80, 448);
            this.lblPrintHistory.Name = "lblPrintHistory";
            this.lblPrintHistory.Size = new System.Drawing.Size(144, 34);
            this.lblPrintHistory.TabIndex = 0;
            this.lblPrintHistory.Text = "発行履歴";
            this.lblPrintHistory.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblShipNmVal
            // 
            this.lblShipNmVal.Font = new System.Drawing.Font("BIZ UDゴシック", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblShipNmVal.ForeColor = System.Drawing.Color.White;
            this.lblShipNmVal.Location = new System.Drawing.Point(224, 304);
            this.lblShipNmVal.Name = "lblShipNmVal";
            this.lblShipNmVal.Size = new System.Drawing.Size(270, 34);
            this.lblShipNmVal.TabIndex = 0;
            this.lblShipNmVal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDelvNoVal
            // 
            this.lblDelvNoVal.Font = new System.Drawing.Font("BIZ UDゴシック", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblDelvNoVal.ForeColor = System.Drawing.Color.White;
            this.lblDelvNoVal.Location = new System.Drawing.Point(224, 256);
            this.lblDelvNoVal.Name = "lblDelvNoVal";
            this.lblDelvNoVal.Size = new System.Drawing.Size(320, 34);
            this.lblDelvNoVal.TabIndex = 0;
            this.lblDelvNoVal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtOrderNo
            // 
            this.txtOrderNo.Font = new System.Drawing.Font("BIZ UDゴシック", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtOrderNo.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtOrderNo.Location = new System.Drawing.Point(224, 208);
            this.txtOrderNo.MaxLength = 128;
            this.txtOrderNo.Name = "txtOrderNo";
            this.txtOrderNo.Size = new System.Drawing.Size(320, 34);
            this.txtOrderNo.TabIndex = 0;
            // 
            // picShipNm
            // 
            this.picShipNm.BackColor = System.Drawing.Color.DimGray;
            this.picShipNm.Location = new System.Drawing.Point(224, 337);
            this.picShipNm.Name = "picShipNm";
            this.picShipNm.Size = new System.Drawing.Size(322, 1);
            this.picShipNm.TabIndex = 1119;
            this.picShipNm.TabStop = false;
            // 
            // picDelvNo
            // 
            this.picDelvNo.BackColor = System.Drawing.Color.DimGray;
            this.picDelvNo.Location = new System.Drawing.Point(224, 289);
            this.picDelvNo.Name = "picDelvNo";
            this.picDelvNo.Size = new System.Drawing.Size(322, 1);
            this.picDelvNo.TabIndex = 1121;
            this.picDelvNo.TabStop = false;
            // 
            // btnF01
            // 
            this.btnF01.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnF01.BackColor = System.Drawing.Color.RoyalBlue;
            this.btnF01.BackColorDefault = System.Drawing.Color.RoyalBlue;
            this.btnF01.Font = new System.Drawing.Font("BIZ UDゴシック", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnF01.ForeColor = System.Drawing.Color.White;
            this.btnF01.ForeColorDefault = System.Drawing.Color.White;
            this.btnF01.Location = new System.Drawing.Point(16, 944);
            this.btnF01.Name = "btnF01";
            this.btnF01.Size = new System.Drawing.Size(160, 64);
            this.btnF01.TabIndex = 1;
            this.btnF01.Text = "F1 発行";
            this.btnF01.UseVisualStyleBackColor = false;
            // 
            // picItemNo
            // 
            this.picItemNo.BackColor = System.Drawing.Color.DimGray;
            this.picItemNo.Location = new System.Drawing.Point(224, 388);
            this.picItemNo.Name = "picItemNo";
            this.picItemNo.Size = new System.Drawing.Size(44, 1);
            this.picItemNo.TabIndex = 1134;
            this.picItemNo.TabStop = false;
            // 
            // lblPrintCntVal
            // 
            this.lblPrintCntVal.Font = new System.Drawing.Font("BIZ UDゴシック", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblPrintCntVal.ForeColor = System.Drawing.Color.White;
            this.lblPrintCntVal.Location = new System.Drawing.Point(224, 352);
            this.lblPrintCntVal.Name = "lblPrintCntVal";
            this.lblPrintCntVal.Size = new System.Drawing.Size(44, 34);
            this.lblPrintCntVal.TabIndex = 0;
            this.lblPrintCntVal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPrintHistoryComment
            // 
            this.lblPrintHistoryComment.Font = new System.Drawing.Font("BIZ UDゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblPrintHistoryComment.ForeColor = System.Drawing.Color.White;
            this.lblPrintHistoryComment.Location = new System.Drawing.Point(168, 452);
            this.lblPrintHistoryComment.Name = "lblPrintHistoryComment";
            this.lblPrintHistoryComment.Size = new System.Drawing.Size(144, 30);
            this.lblPrintHistoryComment.TabIndex = 0;
            this.lblPrintHistoryComment.Text = "（直近100件）";
            this.lblPrintHistoryComment.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FrmLabelPrint
            // 
            this.ClientSize = new System.Drawing.Size(1280, 1024);
            this.Controls.Add(this.lblPrintHistoryComment);
            this.Controls.Add(this.picItemNo);
            this.Controls.Add(this.lblPrintCntVal);
            this.Controls.Add(this.btnF01);
            this.Controls.Add(this.picDelvNo);
            this.Controls.Add(this.picShipNm);
            this.Controls.Add(this.lblDelvNoVal);
            this.Controls.Add(this.lblShipNmVal);
            this.Controls.Add(this.lblPrintHistory);
            this.Controls.Add(this.dgvData);
            this.Controls.Add(this.lblPrintCnt);
            this.Controls.Add(this.lblShipCd);
            this.Controls.Add(this.btnF12);
            this.Controls.Add(this.lblDelvNo);
            this.Controls.Add(this.lblOrderNo);
            this.Controls.Add(this.txtOrderNo);
            this.Controls.Add(this.lblNote);
            this.Name = "FrmLabelPrint";
            this.Tag = "新規発行";
            this.UseScanner = true;
            this.Controls.SetChildIndex(this.lblNote, 0);
            this.Controls.SetChildIndex(this.txtOrderNo, 0);
            this.Controls.SetChildIndex(this.lblOrderNo, 0);
            this.Controls.SetChildIndex(this.lblDelvNo, 0);
            this.Controls.SetChildIndex(this.btnF12, 0);
            this.Controls.SetChildIndex(this.lblShipCd, 0);
            this.Controls.SetChildIndex(this.lblPrintCnt, 0);
            this.Controls.SetChildIndex(this.dgvData, 0);
            this.Controls.SetChildIndex(this.lblPrintHistory, 0);
            this.Controls.SetChildIndex(this.lblShipNmVal, 0);
            this.Controls.SetChildIndex(this.lblDelvNoVal, 0);
            this.Controls.SetChildIndex(this.pnlHeader, 0);
            this.Controls.SetChildIndex(this.picShipNm, 0);
            this.Controls.SetChildIndex(this.picDelvNo, 0);
            this.Controls.SetChildIndex(this.btnF01, 0);
            this.Controls.SetChildIndex(this.lblPrintCntVal, 0);
            this.Controls.SetChildIndex(this.picItemNo, 0);
            this.Controls.SetChildIndex(this.lblPrintHistoryComment, 0);
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picShipNm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDelvNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picItemNo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private LabelEx lblNote;
        private LabelEx lblOrderNo;
        private LabelEx lblDelvNo;
        private ButtonEx btnF12;
        private LabelEx lblShipCd;
        private LabelEx lblPrintCnt;
        /// <summary>
        /// dgvData shows the Search results; its DrawLine flag, set in InitializeComponent, turns
        /// on the numbered row headers in Init.
        /// </summary>
        private DataGridViewEx dgvData;
        private LabelEx lblPrintHistory;
        /// <summary>
        /// lblShipNmVal and lblDelvNoVal are set by Disp and read back by PrintNotice for the info
        /// log line.
        /// </summary>
        private LabelEx lblShipNmVal;
        private LabelEx lblDelvNoVal;
        /// <summary>
        /// txtOrderNo is the source of the order number for SearchPrint, SearchOrderCount, the API
        /// reference_id and the log lines.
        /// </summary>
        private TextBoxEx txtOrderNo;
        protected System.Windows.Forms.PictureBox picShipNm;
        protected System.Windows.Forms.PictureBox picDelvNo;
        /// <summary>
        /// btnF01 is hidden in LoadingInitialize while F01 stays bound to Print.
        /// </summary>
        private ButtonEx btnF01;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUpdated;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOrderNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDelvNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colShipNm;
        private System.Windows.Forms.DataGridViewTextBoxColumn colWorkQt;
        protected System.Windows.Forms.PictureBox picItemNo;
        private LabelEx lblPrintCntVal;
        private LabelEx lblPrintHistoryComment;

    }
}
