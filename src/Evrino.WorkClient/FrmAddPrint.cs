/*
 * Lets an operator issue more prints for an order number that is typed or scanned, and shows that
 * order's print history from T_PRINT in a grid. Enter runs Search, which fills the grid and then
 * calls Disp to show the stored delivery number and ship code. F1 and a scan run Print:
 * SearchPrint checks the inputs, InsertPrint calls the RECV_ADD_ORDER database function, then Disp
 * and Search refresh the screen and AddPrintNotice shows and logs the result. Every query filters
 * on the current text of txtOrderNo, so that box is the state these methods share. Print's
 * ship-company check reads the grid's rows, so its outcome depends on whether Search has already
 * run for the order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace App
{
    /// <summary>
    /// 追加注文発行
    /// </summary>
    public class FrmAddPrint : FrmInheritClient
    {
        #region フィールド

        private LabelEx lblNote;
        private ButtonEx btnF12;
        private ButtonEx btnF01;
        private TextBoxEx txtPrintCnt;
        protected PictureBox picDelvNo;
        protected PictureBox picShipNm;
        private LabelEx lblDelvNoVal;
        private LabelEx lblShipNmVal;
        private LabelEx lblPrintHistory;
        private DataGridViewEx dgvData;
        private LabelEx lblPrintCnt;
        private LabelEx lblShipCd;
        private LabelEx lblDelvNo;
        private LabelEx lblOrderNo;
        private TextBoxEx txtOrderNo;
        private TextBoxEx txtWorkerNm;
        private LabelEx lblWorkerNm;
        /// <summary>
        /// The five grid columns bind by DataPropertyName to the column aliases selected in Search:
        /// UPDATED, ORDER_NO, DELV_NO, SHIP_NM and WORK_QT.
        /// </summary>
        private DataGridViewTextBoxColumn colUpdated;
        private DataGridViewTextBoxColumn colOrderNo;
        private DataGridViewTextBoxColumn colDelvNo;
        private DataGridViewTextBoxColumn colShipNm;
        private DataGridViewTextBoxColumn colWorkQt;
        /// <summary>
        /// Holds the four ship radio buttons, each with a ship code in its Tag ("1" to "4"); Print
        /// reads the value through GetValue and Disp writes the stored code back through SetValue.
        /// </summary>
        private PanelEx pnlShipCd;
        private RadioButton rdoShip01;
        private RadioButton rdoShip04;
        private RadioButton rdoShip03;
        private RadioButton rdoShip02;
        /// <summary>
        /// Designer container that Dispose releases only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region プロパティ

        #endregion

        #region コンストラクター

        public FrmAddPrint()
        {
            InitializeComponent();
        }

        #endregion

        #region メソッド

        /// <summary>
        /// 画面初期化
        /// </summary>
        protected override void LoadingInitialize()
        {
            //ファンクションボタン初期化処理(F9以降の利用可否、Fn名称を設定)
            base.InitFuncButton();

            // F1 runs Print and F12 leaves the screen through the base class Unload.
            base.InitFuncButton(FuncButton.F01, new FuncButtonEventDelegate(Print), false);
            base.InitFuncButton(FuncButton.F12, new FuncButtonEventDelegate(base.Unload), false);

            // バーコード読取用
            this.TxtRecvBarcode = this.txtOrderNo;
            // Scanner input goes to the order number box, and Print is registered as the action to
            // run after a read.
            this.ActRecvBarcode = new RecvBarcodeAfterAction(this.Print);

            // Init restyles dgvData, so it must run after the constructor's InitializeComponent
            // has created the grid.
            Init();
        }

        /// <summary>
        /// 表示時初期化
        /// </summary>
        protected override void ShownInitialize()
        {
            // On first display the cursor starts in the order number box with its text selected,
            // so the next scan or typing replaces it.
            this.txtOrderNo.Focus();
            this.txtOrderNo.SelectAll();
        }

        /// <summary>
        /// エンターキー処理
        /// </summary>
        protected override void EnterKeyDown()
        {
            // Search loads the history and labels for the current order, then focus returns to the
            // order box for the next entry.
            Search();
            this.txtOrderNo.Focus();
            this.txtOrderNo.SelectAll();
        }

        /// <summary>
        /// 処理後アクション
        /// </summary>
        protected override void AfterAction()
        {
            this.txtOrderNo.Focus();
            this.txtOrderNo.SelectAll();
        }

        /// <summary>
        /// 終了処理
        /// </summary>
        protected override void Terminate()
        {
            // Closing the screen hands this form back to AppContext through TransitionBack.
            AppContext.GetInstance.TransitionBack(this);
        }

        /// <summary>
        /// 行番号描画処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataGridViewEx_CellPainting(
            object sender, DataGridViewCellPaintingEventArgs e)
        {
            // ColumnIndex -1 is the row header and RowIndex -1 is the header row, so only row
            // header cells of data rows are custom-drawn.
            if (e.ColumnIndex < 0 & e.RowIndex >= 0)
            {
                var dgv = (DataGridViewEx)sender;
                var fore = (dgv.Rows[e.RowIndex].Selected == true) ?
                    e.CellStyle.SelectionForeColor : e.CellStyle.ForeColor;

                // The default cell is painted first for its background and border, and Handled
                // then stops WinForms from painting it again over the number.
                e.Paint(e.ClipBounds, DataGridViewPaintParts.All);

                e.Handled = true;

                var rect = e.CellBounds;
                // The text box is inset 5 px at each side and 3 px at top and bottom, so the 64 px
                // row header leaves 54 px for the number.
                rect.Inflate(-5, -3);

                using (var font = new Font("BIZ UDゴシック", 12F))
                {
                    // RowIndex is zero-based, so the first row shows "1" and the tenth shows "10",
                    // right-aligned.
                    TextRenderer.DrawText(e.Graphics,
                        (e.RowIndex + 1).ToString(),
                        font,
                        rect,
                        fore,
                        TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
                }
            }
        }

        /// <summary>
        /// 初期表示
        /// </summary>
        private void Init()
        {
            //データグリッドビュー設定
            //データグリッドビューの初期設定
            this.dgvData.AllowUserToAddRows = false;                // 行追加禁止
            this.dgvData.AllowUserToResizeColumns = false;          // 列幅調整禁止
            this.dgvData.AllowUserToResizeRows = false;             // 行幅調整禁止
            this.dgvData.AutoGenerateColumns = false;               // 自動生成制御
            this.dgvData.BorderStyle = BorderStyle.None;            // 外枠制御

            this.dgvData.ColumnHeadersHeightSizeMode
                = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvData.ColumnHeadersDefaultCellStyle.Alignment
                = DataGridViewContentAlignment.MiddleCenter;
            this.dgvData.ColumnHeadersDefaultCellStyle.Font
                = new Font("BIZ UDゴシック", 12F, FontStyle.Bold);

            // Header selection colours are set to the normal control colours so that selecting a
            // row does not highlight the column headers.
            this.dgvData.ColumnHeadersDefaultCellStyle.SelectionBackColor
                = System.Drawing.SystemColors.Control;
            this.dgvData.ColumnHeadersDefaultCellStyle.SelectionForeColor
                = System.Drawing.SystemColors.ControlText;
            this.dgvData.ColumnHeadersHeight = 30;                  // ヘッダー行の高さ

            this.dgvData.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgvData.DefaultCellStyle.BackColor = Color.White;
            this.dgvData.DefaultCellStyle.ForeColor = Color.Black;
            this.dgvData.DefaultCellStyle.Font
                = new Font("BIZ UDゴシック", 12F, FontStyle.Regular);
            this.dgvData.DefaultCellStyle.Padding = new Padding(3, 0, 3, 0);

            this.dgvData.DefaultCellStyle.SelectionBackColor = Color.RoyalBlue;
            this.dgvData.DefaultCellStyle.SelectionForeColor = Color.White;

            // Custom header colours and fonts take effect only while EnableHeadersVisualStyles is
            // false.
            this.dgvData.EnableHeadersVisualStyles = false;         // ヘッダースタイルの適用/禁止
            this.dgvData.MultiSelect = false;                       // 複数選択可/不可
            this.dgvData.ReadOnly = true;                           // 読み取り専用
            this.dgvData.RowHeadersVisible = false;                 // 行ヘッダーの表示/非表示
            this.dgvData.RowTemplate.Height = 30;                   // 行の高さ
            this.dgvData.SelectionMode
                = DataGridViewSelectionMode.FullRowSelect;
            this.dgvData.StandardTab = true;

            // InitializeComponent sets DrawLine to true, so on this form the row-number header is
            // always turned back on here.
            if (dgvData.DrawLine)
            {
                #region 「No」行追加

                // Row header selection colours match the body, so a selected row's number cell is
                // highlighted like the rest of the row.
                this.dgvData.RowHeadersDefaultCellStyle.SelectionBackColor
                    = this.dgvData.DefaultCellStyle.SelectionBackColor;
                this.dgvData.RowHeadersDefaultCellStyle.SelectionForeColor
                    = this.dgvData.DefaultCellStyle.SelectionForeColor;

                this.dgvData.RowHeadersVisible = true;
                this.dgvData.RowHeadersWidth = 64;
                this.dgvData.RowHeadersWidthSizeMode
                    = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
                this.dgvData.TopLeftHeaderCell.Value = "No";
                this.dgvData.CellPainting +=
                    new DataGridViewCellPaintingEventHandler(
                        this.DataGridViewEx_CellPainting);

                #endregion
            }
        }

        /// <summary>
        /// 発行
        /// </summary>
        protected void Print()
        {
            // Earlier messages are cleared so that only this run's result is shown.
            this.NoticeClear();

            // エラー処理
            if (this.SearchPrint().delvNo == null)
            {
                // SearchPrint has already shown a warning; a null delivery number means either a
                // failed input check or no T_PRINT row for the order.
                return;
            }

            try
            {
                // 発送会社・数量更新処理
                // 選択した発送会社コードを取得
                string selectShipCd = pnlShipCd.GetValue();
                // Util.GetInt turns the panel's text into the integer ship code, for example "3"
                // into 3.
                InsertPrint(Util.GetInt(selectShipCd));

                // Disp must run before AddPrintNotice, because the log detail reads the delivery
                // number and ship name labels that Disp fills.
                Disp();

                // Search reloads the grid so the newly added row appears; when rows exist it calls
                // Disp again.
                this.Search();

                // メッセージ登録
                AddPrintNotice("MSG_I_10401");

                this.txtOrderNo.Focus();
                this.txtOrderNo.SelectAll();
            }
            catch (Exception e)
            {
                // 例外出力
                this.Notice(e);
            }
        }

        /// <summary>
        /// 印刷情報再出力検索
        /// </summary>
        /// <param name="chk"></param>
        /// <returns></returns>
        private (string delvNo, string shipCd) SearchPrint(bool chk = true)
        {
            // エラーチェック
            if (chk)
            {
                // 注文番号の入力チェック
                if (string.IsNullOrEmpty(this.txtOrderNo.Text))
                {
                    // The order number is checked first and shows its warning without moving
                    // focus; the later checks move focus to the empty field.
                    this.Notice("MSG_W_10402");
                    return (null, null);
                }

                // チェック順番
                // 1:選択追加枚数空欄チェック
                // 2:作業者空欄チェック
                // 3:発送会社チェック
                bool check = false; // チェック終了判定

                // 選択追加枚数空欄チェック
                // 追加枚数入力チェック
                if (this.txtPrintCnt.Text.Length == 0)
                {
                    // Checks run in a fixed order (print count, then worker name, then ship
                    // company), so only the first problem found is reported.
                    this.Notice("MSG_W_10404");
                    this.txtPrintCnt.Focus();
                    this.txtPrintCnt.SelectAll();
                    return (null, null);
                }

                // 作業者名の入力チェック
                if (this.txtWorkerNm.Text.Length == 0)
                {
                    this.Notice("MSG_W_10403");
                    this.txtWorkerNm.Focus();
                    this.txtWorkerNm.SelectAll();

                    return (null, null);
                }


                // 発送会社チェック
                if (this.dgvData.Rows.Count > 0)
                {
                    // The ship check runs only when the grid already holds rows from an earlier
                    // Search and the selected code is "2"; any other code skips it.
                    if (pnlShipCd.GetValue() == "2")
                    {
                        // PRINTテーブルからSHIP_CD、RETURN_NMを取得
                        var printRtn = PrintShipCdSearch();

                        // 出力してあれば日本通運
                        // または不在情報登録していたら日本通運
                        if (printRtn != null && printRtn.Rows.Count > 0)
                        {
                            // Row 0 is the newest print for the order, so the check passes when
                            // that print used code "2" or has a non-empty RETURN_NM.
                            if (printRtn.Rows[0]["SHIP_CD"].ToString() == "2")
                            {
                                check = true;
                            }
                            else if (!string.IsNullOrEmpty(printRtn.Rows[0]["RETURN_NM"].ToString()))
                            {
                                check = true;
                            }
                        }
                        else
                        {
                            // No print rows at all gives the same not-found warning that the final
                            // lookup uses.
                            this.Notice("MSG_W_10401");
                            this.txtOrderNo.Focus();
                            this.txtOrderNo.SelectAll();
                            return (null, null);
                        }

                        // A newest print with a different code and no RETURN_NM is rejected with
                        // its own warning.
                        if (!check)
                        {
                            this.Notice("MSG_W_10405");
                            this.txtOrderNo.Focus();
                            this.txtOrderNo.SelectAll();
                            return (null, null);
                        }
                    }
                }
            }

            StringBuilder sb;
            BindParams bp;

            sb = new StringBuilder();
            bp = new BindParams();

            sb.Clear();
            sb.Append("SELECT *");
            sb.Append("  FROM T_PRINT");
            sb.Append(" WHERE ORDER_NO = :p1");
            // Ordering by ID makes row 0 the order's earliest T_PRINT row, unlike
            // PrintShipCdSearch, which takes the newest.
            sb.Append(" ORDER BY ID ");

            bp.Clear();
            // The order number is sent as a bound parameter rather than joined into the SQL text.
            bp.Append("p1", DbParameterType.String, this.txtOrderNo.Text);

            var dt = Database.GetInstance.ExecuteGetReader(sb, bp, true);

            if (dt.Rows.Count > 0)
            {
                // Both values are returned as text; with chk false this lookup is the only work
                // done, which is how Disp uses it.
                return (dt.Rows[0]["DELV_NO"].ToString(), dt.Rows[0]["SHIP_CD"].ToString());
            }
            else
            {
                // This warning is shown even when chk is false, so Disp can also raise the
                // not-found message.
                this.Notice("MSG_W_10401");
                return (null, null);
            }
        }

        /// <summary>
        /// Looks up SHIP_NM in M_SHIP for a code that arrives as text and is bound as Integer;
        /// returns null when no row matches, and a WinForms label shows null as empty.
        /// </summary>
        private string GetShipNm(string shipCd)
        {
            StringBuilder sb;
            BindParams bp;

            sb = new StringBuilder();
            bp = new BindParams();

            sb.Clear();
            sb.Append("SELECT SHIP_NM");
            sb.Append("  FROM M_SHIP");
            sb.Append(" WHERE SHIP_CD = :p1");

            bp.Clear();
            bp.Append("p1", DbParameterType.Integer, shipCd);

            var dt = Database.GetInstance.ExecuteGetReader(sb, bp, true);

            if (dt.Rows.Count > 0)
            {
                return dt.Rows[0]["SHIP_NM"].ToString();
            }
            else
            {
                return null;
            }
        }
        

        /// <summary>
        /// 印刷情報配送会社検索
        /// </summary>
        /// <returns></returns>
        private DataTable PrintShipCdSearch()
        {
            StringBuilder sb;

            StringBuilder sbWhere = new StringBuilder();
            BindParams bpWhere = new BindParams();

            sbWhere.Clear();
            bpWhere.Clear();

            // An empty order number adds no filter and the query reads all of T_PRINT; SearchPrint
            // reaches here only after rejecting an empty order number.
            if (this.txtOrderNo.Text.Length > 0)
            {
                sbWhere.Append(" AND P.ORDER_NO = :p2");
                bpWhere.Append("p2", DbParameterType.String, this.txtOrderNo.Text);
            }

            sb = new StringBuilder();

            sb.Clear();
            sb.Append("SELECT SHIP_CD");
            sb.Append("		, RETURN_NM");
            sb.Append("  FROM T_PRINT P");
            // WHERE 1 = 1 lets the optional filter be appended as a plain AND clause.
            sb.Append(" WHERE 1 = 1");
            sb.Append(sbWhere);
            sb.Append(" ORDER BY");
            // Newest first by UPDATED and then ID, so row 0 is the latest print.
            sb.Append("       UPDATED DESC");
            sb.Append("     , ID DESC");

            var dt = Database.GetInstance.ExecuteGetReader(sb, bpWhere, true);

            if (dt.Rows.Count > 0)
            {
                return dt;
            }
            else
            {
                // An empty result becomes null rather than an empty table, and SearchPrint checks
                // for both.
                return null;
            }
        }

        /// <summary>
        /// 印刷情報再出力検索
        /// </summary>
        private void Search()
        {
            StringBuilder sb;

            StringBuilder sbWhere = new StringBuilder();
            BindParams bpWhere = new BindParams();

            sbWhere.Clear();
            bpWhere.Clear();

            // With an empty order number the grid shows every row in T_PRINT.
            if (this.txtOrderNo.Text.Length > 0)
            {
                sbWhere.Append(" AND P.ORDER_NO = :p2");
                bpWhere.Append("p2", DbParameterType.String, this.txtOrderNo.Text);
            }

            sb = new StringBuilder();

            sb.Clear();
            sb.Append("SELECT P.ID AS ID");
            sb.Append("     , P.ORDER_NO AS ORDER_NO");
            sb.Append("     , P.DELV_NO AS DELV_NO");
            // The code is zero-padded to two digits before the name, so code 3 with name A becomes
            // "03 A"; the LEFT JOIN keeps unmatched codes, but in PostgreSQL || with a null name
            // yields null and leaves the cell blank.
            sb.Append("     , LPAD(CAST(P.SHIP_CD AS TEXT), 2, '0') || ' ' || S.SHIP_NM AS SHIP_NM");
            // Item number and quantity are joined with a slash, for example ITEM_NO 2 and WORK_QT
            // 5 give "2/5".
            sb.Append("     , P.ITEM_NO || '/' || P.WORK_QT  AS WORK_QT");
            // The timestamp is formatted in SQL, so the grid shows it as ready-made text.
            sb.Append("     , TO_CHAR(P.UPDATED, 'YYYY-MM-DD HH24:MI:SS') AS UPDATED");
            sb.Append("  FROM T_PRINT P");
            sb.Append("  LEFT JOIN M_SHIP S");
			sb.Append("	   ON P.SHIP_CD = S.SHIP_CD");
            sb.Append(" WHERE 1 = 1");
            sb.Append(sbWhere);
            sb.Append(" ORDER BY");
            sb.Append("       UPDATED DESC");
            sb.Append("     , ID DESC");

            bpWhere.Append("p1", DbParameterType.Integer, 1);

            var dt = Database.GetInstance.ExecuteGetReader(sb, bpWhere, true);
            this.dgvData.SetDataSource(dt, true);

            if (this.dgvData.Rows.Count > 0)
            {
                // Disp runs a separate query to fill the labels and the panel.
                Disp();
            }
            else
            {
                // An order with no history shows the same warning as the lookups in SearchPrint.
                this.Notice("MSG_W_10401");
            }
        }



        /// <summary>
        /// 情報表示
        /// </summary>
        private void Disp()
        {
            // 情報の取得
            var printRtn = SearchPrint(false);
            // SearchPrint(false) skips the input checks and returns the earliest row's values, so
            // after prints with a different company the label and panel still show the first row's
            // code.
            string shipNm = GetShipNm(printRtn.shipCd);

            this.lblShipNmVal.Text = shipNm;
            this.lblDelvNoVal.Text = printRtn.delvNo;

            // All four buttons are unchecked first, so a previous choice does not stay selected
            // when the stored code is written to the panel.
            rdoShip01.Checked = false;
            rdoShip02.Checked = false;
            rdoShip03.Checked = false;
            rdoShip04.Checked = false;

            pnlShipCd.SetValue(printRtn.shipCd);
        }

        /// <summary>
        /// 印刷情報出力
        /// </summary>
        private void InsertPrint(int selectShipCd)
        {
            StringBuilder sb;
            BindParams bp;

            sb = new StringBuilder();
            bp = new BindParams();

            sb.Clear();
            // RECV_ADD_ORDER takes the order number, the added count, the ship code and this
            // station's ProcNo and LineNo from Config.
            sb.Append("SELECT * FROM RECV_ADD_ORDER(:p1, :p2, :p3, :p4, :p5)");

            bp.Clear();
            bp.Append("p1", DbParameterType.String, this.txtOrderNo.Text);
            // The count text (at most three characters, set by MaxLength) is bound as an Integer
            // parameter.
            bp.Append("p2", DbParameterType.Integer, this.txtPrintCnt.Text);
            bp.Append("p3", DbParameterType.Integer, selectShipCd);
            bp.Append("p4", DbParameterType.Integer, Config.GetInstance.ProcNo);
            bp.Append("p5", DbParameterType.Integer, Config.GetInstance.LineNo);

            // Any database error propagates to Print's catch, which shows it with Notice and skips
            // the success message.
            Database.GetInstance.Execute(sb, bp, true);
        }

        /// <summary>
        /// メッセージ登録
        /// </summary>
        /// <param name="id"></param>
        /// <param name="values"></param>
        private void AddPrintNotice(string id, params object[] values)
        {
            // メッセージ超対反映
            int messageType = Messages.GetInstance.GetMessageType(id);
            // Both the message type and the text come from the message table by id, with values
            // filled into the text.
            string message = Messages.GetInstance.GetMessage(id, values);

            this.Notice(id, message);

            // ログ登録
            if (id.Substring(4, 1) == "I")
            {
                // Character 4 of the id picks the kind: "MSG_I_10401" gives "I", so informational
                // messages log the order, delivery number, ship name, count and worker, and an id
                // shorter than five characters would throw.
                Database.GetInstance.PutLog(
                    messageType,
                    message,
                    $"注文番号=>{this.txtOrderNo.Text}" +
                    $"／伝票番号=>{this.lblDelvNoVal.Text}" +
                    $"／発送会社=>{this.lblShipNmVal.Text}" +
                    $"／個口数=>{this.txtPrintCnt.Text}" +
                    $"／作業者名=>{this.txtWorkerNm.Text}",
                    2);
            }
            else
            {
                // All other message kinds log only the order number.
                Database.GetInstance.PutLog(
                    messageType,
                    message,
                    $"注文番号=>{this.txtOrderNo.Text}",
                    2);
            }
        }

        #endregion

        #region デザイナー

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Only managed resources are released when disposing is true, and the base form always
            // gets its own Dispose call.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            this.lblNote = new LabelEx();
            this.btnF12 = new ButtonEx();
            this.btnF01 = new ButtonEx();
            this.txtPrintCnt = new TextBoxEx();
            this.picDelvNo = new PictureBox();
            this.picShipNm = new PictureBox();
            this.lblDelvNoVal = new LabelEx();
            this.lblShipNmVal = new LabelEx();
            this.lblPrintHistory = new LabelEx();
            this.dgvData = new DataGridViewEx();
            this.colUpdated = new DataGridViewTextBoxColumn();
            this.colOrderNo = new DataGridViewTextBoxColumn();
            this.colDelvNo = new DataGridViewTextBoxColumn();
            this.colShipNm = new DataGridViewTextBoxColumn();
            this.colWorkQt = new DataGridViewTextBoxColumn();
            this.lblPrintCnt = new LabelEx();
            this.lblShipCd = new LabelEx();
            this.lblDelvNo = new LabelEx();
            this.lblOrderNo = new LabelEx();
            this.txtOrderNo = new TextBoxEx();
            this.txtWorkerNm = new TextBoxEx();
            this.lblWorkerNm = new LabelEx();
            this.pnlShipCd = new PanelEx();
            this.rdoShip01 = new RadioButton();
            this.rdoShip04 = new RadioButton();
            this.rdoShip03 = new RadioButton();
            this.rdoShip02 = new RadioButton();
            this.pnlHeader.SuspendLayout();
            ((ISupportInitialize)(this.pctBar)).BeginInit();
            ((ISupportInitialize)(this.picDelvNo)).BeginInit();
            ((ISupportInitialize)(this.picShipNm)).BeginInit();
            ((ISupportInitialize)(this.dgvData)).BeginInit();
            this.pnlShipCd.SuspendLayout();
            this.SuspendLayout();
            //
            // pnlHeader
            //
            this.pnlHeader.Font = new Font("ＭＳ ゴシック", 18F);
            //
            // lblFormNm
            //
            this.lblFormNm.Size = new Size(172, 55);
            this.lblFormNm.Text = "追加発行";
            //
            // lblUserNm
            //
            this.lblUserNm.Font = new Font("BIZ UDゴシック", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            //
            // lblNote
            //
            this.lblNote.AutoSize = true;
            this.lblNote.Font = new Font("BIZ UDゴシック", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.lblNote.ForeColor = Color.White;
            this.lblNote.Location = new Point(80, 144);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new Size(465, 19);
            this.lblNote.TabIndex = 0;
            this.lblNote.Text = "注文番号をスキャンし、各項目を入力してください。";
            //
            // btnF12
            //
            this.btnF12.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnF12.BackColor = Color.RoyalBlue;
            this.btnF12.BackColorDefault = Color.RoyalBlue;
            this.btnF12.Font = new Font("BIZ UDゴシック", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.btnF12.ForeColor = Color.White;
            this.btnF12.ForeColorDefault = Color.White;
            this.btnF12.Location = new Point(1104, 944);
            this.btnF12.Name = "btnF12";
            this.btnF12.Size = new Size(160, 64);
            this.btnF12.TabIndex = 3;
            this.btnF12.Text = "F12 戻る";
            this.btnF12.UseVisualStyleBackColor = false;
            //
            // btnF01
            //
            this.btnF01.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.btnF01.BackColor = Color.RoyalBlue;
            this.btnF01.BackColorDefault = Color.RoyalBlue;
            this.btnF01.Font = new Font("BIZ UDゴシック", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.btnF01.ForeColor = Color.White;
            this.btnF01.ForeColorDefault = Color.White;
            this.btnF01.Location = new Point(16, 944);
            this.btnF01.Name = "btnF01";
            this.btnF01.Size = new Size(160, 64);
            this.btnF01.TabIndex = 2;
            this.btnF01.Text = "F1 発行";
            this.btnF01.UseVisualStyleBackColor = false;
            //
            // txtPrintCnt
            //
            this.txtPrintCnt.Font = new Font("BIZ UDゴシック", 20.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.txtPrintCnt.Location = new Point(224, 350);
            this.txtPrintCnt.MaxLength = 3;
            this.txtPrintCnt.Name = "txtPrintCnt";
            this.txtPrintCnt.Size = new Size(55, 34);
            this.txtPrintCnt.TabIndex = 1134;
            //
            // picDelvNo
            //
            this.picDelvNo.BackColor = Color.DimGray;
            this.picDelvNo.Location = new Point(224, 289);
            this.picDelvNo.Name = "picDelvNo";
            this.picDelvNo.Size = new Size(322, 1);
            this.picDelvNo.TabIndex = 1133;
            this.picDelvNo.TabStop = false;
            this.picDelvNo.Visible = false;
            //
            // picShipNm
            //
            this.picShipNm.BackColor = Color.DimGray;
            this.picShipNm.Location = new Point(224, 337);
            this.picShipNm.Name = "picShipNm";
            this.picShipNm.Size = new Size(322, 1);
            this.picShipNm.TabIndex = 1132;
            this.picShipNm.TabStop = false;
            //
            // lblDelvNoVal
            //
            this.lblDelvNoVal.Font = new Font("BIZ UDゴシック", 20.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.lblDelvNoVal.ForeColor = Color.White;
            this.lblDelvNoVal.Location = new Point(224, 256);
            this.lblDelvNoVal.Name = "lblDelvNoVal";
            this.lblDelvNoVal.Size = new Size(320, 34);
            this.lblDelvNoVal.TabIndex = 1123;
            this.lblDelvNoVal.Text = "123400009983";
            this.lblDelvNoVal.TextAlign = ContentAlignment.MiddleLeft;
            this.lblDelvNoVal.Visible = false;
            //
            // lblShipNmVal
            //
            this.lblShipNmVal.Font = new Font("BIZ UDゴシック", 20.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.lblShipNmVal.ForeColor = Color.White;
            this.lblShipNmVal.Location = new Point(224, 304);
            this.lblShipNmVal.Name = "lblShipNmVal";
            this.lblShipNmVal.Size = new Size(270, 34);
            this.lblShipNmVal.TabIndex = 1124;
            this.lblShipNmVal.TextAlign = ContentAlignment.MiddleLeft;
            this.lblShipNmVal.Visible = false;
            //
            // lblPrintHistory
            //
            this.lblPrintHistory.Font = new Font("BIZ UDゴシック", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.lblPrintHistory.ForeColor = Color.White;
            this.lblPrintHistory.Location = new Point(80, 450);
            this.lblPrintHistory.Name = "lblPrintHistory";
            this.lblPrintHistory.Size = new Size(144, 34);
            this.lblPrintHistory.TabIndex = 1125;
            this.lblPrintHistory.Text = "発行履歴";
            this.lblPrintHistory.TextAlign = ContentAlignment.MiddleLeft;
            //
            // dgvData
            //
            this.dgvData.AllowUserToAddRows = false;
            this.dgvData.AllowUserToDeleteRows = false;
            this.dgvData.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                | AnchorStyles.Left)
                | AnchorStyles.Right)));
            this.dgvData.ColumnHeadersHeight = 30;
            this.dgvData.Columns.AddRange(new DataGridViewColumn[] {
                this.colUpdated,
                this.colOrderNo,
                this.colDelvNo,
                this.colShipNm,
                this.colWorkQt});
            this.dgvData.DrawLine = true;
            this.dgvData.FontSize = 0F;
            this.dgvData.Frm = null;
            this.dgvData.Location = new Point(80, 490);
            this.dgvData.MultiLineSelect = true;
            this.dgvData.Name = "dgvData";
            this.dgvData.ReadOnly = true;
            this.dgvData.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvData.Size = new Size(1000, 393);
            this.dgvData.TabIndex = 1126;
            this.dgvData.TabStop = false;
            //
            // colUpdated
            //
            this.colUpdated.DataPropertyName = "UPDATED";
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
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
            this.colDelvNo.HeaderText = "伝票番号";
            this.colDelvNo.Name = "colDelvNo";
            this.colDelvNo.ReadOnly = true;
            this.colDelvNo.Width = 144;
            //
            // colShipNm
            //
            this.colShipNm.DataPropertyName = "SHIP_NM";
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.colShipNm.DefaultCellStyle = dataGridViewCellStyle2;
            this.colShipNm.HeaderText = "配送会社";
            this.colShipNm.Name = "colShipNm";
            this.colShipNm.ReadOnly = true;
            this.colShipNm.Width = 144;
            //
            // colWorkQt
            //
            this.colWorkQt.DataPropertyName = "WORK_QT";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.colWorkQt.DefaultCellStyle = dataGridViewCellStyle3;
            this.colWorkQt.HeaderText = "枚数";
            this.colWorkQt.Name = "colWorkQt";
            this.colWorkQt.ReadOnly = true;
            this.colWorkQt.Width = 64;
            //
            // lblPrintCnt
            //
            this.lblPrintCnt.Font = new Font("BIZ UDゴシック", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.lblPrintCnt.ForeColor = Color.White;
            this.lblPrintCnt.Location = new Point(80, 352);
            this.lblPrintCnt.Name = "lblPrintCnt";
            this.lblPrintCnt.Size = new Size(144, 34);
            this.lblPrintCnt.TabIndex = 1127;
            this.lblPrintCnt.Text = "追加枚数";
            this.lblPrintCnt.TextAlign = ContentAlignment.MiddleLeft;
            //
            // lblShipCd
            //
            this.lblShipCd.Font = new Font("BIZ UDゴシック", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.lblShipCd.ForeColor = Color.White;
            this.lblShipCd.Location = new Point(80, 304);
            this.lblShipCd.Name = "lblShipCd";
            this.lblShipCd.Size = new Size(144, 34);
            this.lblShipCd.TabIndex = 1128;
            this.lblShipCd.Text = "配送会社";
            this.lblShipCd.TextAlign = ContentAlignment.MiddleLeft;
            //
            // lblDelvNo
            //
            this.lblDelvNo.Font = new Font("BIZ UDゴシック", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.lblDelvNo.ForeColor = Color.White;
            this.lblDelvNo.Location = new Point(80, 256);
            this.lblDelvNo.Name = "lblDelvNo";
            this.lblDelvNo.Size = new Size(144, 34);
            this.lblDelvNo.TabIndex = 1129;
            this.lblDelvNo.Text = "伝票番号";
            this.lblDelvNo.TextAlign = ContentAlignment.MiddleLeft;
            this.lblDelvNo.Visible = false;
            //
            // lblOrderNo
            //
            this.lblOrderNo.Font = new Font("BIZ UDゴシック", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.lblOrderNo.ForeColor = Color.White;
            this.lblOrderNo.Location = new Point(80, 208);
            this.lblOrderNo.Name = "lblOrderNo";
            this.lblOrderNo.Size = new Size(144, 34);
            this.lblOrderNo.TabIndex = 1130;
            this.lblOrderNo.Text = "注文番号";
            this.lblOrderNo.TextAlign = ContentAlignment.MiddleLeft;
            //
            // txtOrderNo
            //
            this.txtOrderNo.Font = new Font("BIZ UDゴシック", 20.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.txtOrderNo.ImeMode = ImeMode.Disable;
            this.txtOrderNo.Location = new Point(224, 208);
            this.txtOrderNo.MaxLength = 128;
            this.txtOrderNo.Name = "txtOrderNo";
            this.txtOrderNo.Size = new Size(320, 34);
            this.txtOrderNo.TabIndex = 1131;
            //
            // txtWorkerNm
            //
            this.txtWorkerNm.Font = new Font("BIZ UDゴシック", 20.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.txtWorkerNm.Location = new Point(224, 400);
            this.txtWorkerNm.MaxLength = 128;
            this.txtWorkerNm.Name = "txtWorkerNm";
            this.txtWorkerNm.Size = new Size(320, 34);
            this.txtWorkerNm.TabIndex = 1136;
            //
            // lblWorkerNm
            //
            this.lblWorkerNm.Font = new Font("BIZ UDゴシック", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.lblWorkerNm.ForeColor = Color.White;
            this.lblWorkerNm.Location = new Point(80, 400);
            this.lblWorkerNm.Name = "lblWorkerNm";
            this.lblWorkerNm.Size = new Size(144, 34);
            this.lblWorkerNm.TabIndex = 1135;
            this.lblWorkerNm.Text = "作業者名";
            this.lblWorkerNm.TextAlign = ContentAlignment.MiddleLeft;
            //
            // pnlShipCd
            //
            this.pnlShipCd.BackColor = Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.pnlShipCd.Controls.Add(this.rdoShip01);
            this.pnlShipCd.Controls.Add(this.rdoShip04);
            this.pnlShipCd.Controls.Add(this.rdoShip03);
            this.pnlShipCd.Controls.Add(this.rdoShip02);
            this.pnlShipCd.Font = new Font("BIZ UDゴシック", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.pnlShipCd.ForeColor = Color.White;
            this.pnlShipCd.Location = new Point(228, 304);
            this.pnlShipCd.Name = "pnlShipCd";
            this.pnlShipCd.Size = new Size(296, 28);
            this.pnlShipCd.TabIndex = 1137;
            this.pnlShipCd.TabStop = true;
            //
            // rdoShip01
            //
            this.rdoShip01.AutoSize = true;
            this.rdoShip01.Checked = true;
            this.rdoShip01.Font = new Font("BIZ UDゴシック", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.rdoShip01.Location = new Point(3, 4);
            this.rdoShip01.Name = "rdoShip01";
            this.rdoShip01.Size = new Size(57, 23);
            this.rdoShip01.TabIndex = 0;
            this.rdoShip01.TabStop = true;
            this.rdoShip01.Tag = "1";
            this.rdoShip01.Text = "ﾔﾏﾄ";
            this.rdoShip01.UseVisualStyleBackColor = true;
            //
            // rdoShip04
            //
            this.rdoShip04.AutoSize = true;
            this.rdoShip04.Font = new Font("BIZ UDゴシック", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.rdoShip04.Location = new Point(216, 4);
            this.rdoShip04.Name = "rdoShip04";
            this.rdoShip04.Size = new Size(65, 23);
            this.rdoShip04.TabIndex = 3;
            this.rdoShip04.Tag = "4";
            this.rdoShip04.Text = "西濃";
            this.rdoShip04.UseVisualStyleBackColor = true;
            //
            // rdoShip03
            //
            this.rdoShip03.AutoSize = true;
            this.rdoShip03.Font = new Font("BIZ UDゴシック", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.rdoShip03.Location = new Point(144, 4);
            this.rdoShip03.Name = "rdoShip03";
            this.rdoShip03.Size = new Size(57, 23);
            this.rdoShip03.TabIndex = 2;
            this.rdoShip03.Tag = "3";
            this.rdoShip03.Text = "SBS";
            this.rdoShip03.UseVisualStyleBackColor = true;
            //
            // rdoShip02
            //
            this.rdoShip02.AutoSize = true;
            this.rdoShip02.Font = new Font("BIZ UDゴシック", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.rdoShip02.Location = new Point(72, 4);
            this.rdoShip02.Name = "rdoShip02";
            this.rdoShip02.Size = new Size(47, 23);
            this.rdoShip02.TabIndex = 1;
            this.rdoShip02.Tag = "2";
            this.rdoShip02.Text = "JP";
            this.rdoShip02.UseVisualStyleBackColor = true;
            //
            // FrmAddPrint
            //
            this.ClientSize = new Size(1280, 1024);
            this.Controls.Add(this.pnlShipCd);
            this.Controls.Add(this.txtWorkerNm);
            this.Controls.Add(this.lblWorkerNm);
            this.Controls.Add(this.txtPrintCnt);
            this.Controls.Add(this.picDelvNo);
            this.Controls.Add(this.picShipNm);
            this.Controls.Add(this.lblDelvNoVal);
            this.Controls.Add(this.lblShipNmVal);
            this.Controls.Add(this.lblPrintHistory);
            this.Controls.Add(this.dgvData);
            this.Controls.Add(this.lblPrintCnt);
            this.Controls.Add(this.lblShipCd);
            this.Controls.Add(this.lblDelvNo);
            this.Controls.Add(this.lblOrderNo);
            this.Controls.Add(this.txtOrderNo);
            this.Controls.Add(this.btnF01);
            this.Controls.Add(this.btnF12);
            this.Controls.Add(this.lblNote);
            this.Name = "FrmAddPrint";
            this.Tag = "追加発行";
            this.UseScanner = true;
            this.Controls.SetChildIndex(this.lblNote, 0);
            this.Controls.SetChildIndex(this.btnF12, 0);
            this.Controls.SetChildIndex(this.pnlHeader, 0);
            this.Controls.SetChildIndex(this.btnF01, 0);
            this.Controls.SetChildIndex(this.txtOrderNo, 0);
            this.Controls.SetChildIndex(this.lblOrderNo, 0);
            this.Controls.SetChildIndex(this.lblDelvNo, 0);
            this.Controls.SetChildIndex(this.lblShipCd, 0);
            this.Controls.SetChildIndex(this.lblPrintCnt, 0);
            this.Controls.SetChildIndex(this.dgvData, 0);
            this.Controls.SetChildIndex(this.lblPrintHistory, 0);
            this.Controls.SetChildIndex(this.lblShipNmVal, 0);
            this.Controls.SetChildIndex(this.lblDelvNoVal, 0);
            this.Controls.SetChildIndex(this.picShipNm, 0);
            this.Controls.SetChildIndex(this.picDelvNo, 0);
            this.Controls.SetChildIndex(this.txtPrintCnt, 0);
            this.Controls.SetChildIndex(this.lblWorkerNm, 0);
            this.Controls.SetChildIndex(this.txtWorkerNm, 0);
            this.Controls.SetChildIndex(this.pnlShipCd, 0);
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            ((ISupportInitialize)(this.pctBar)).EndInit();
            ((ISupportInitialize)(this.picDelvNo)).EndInit();
            ((ISupportInitialize)(this.picShipNm)).EndInit();
            ((ISupportInitialize)(this.dgvData)).EndInit();
            this.pnlShipCd.ResumeLayout(false);
            this.pnlShipCd.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
