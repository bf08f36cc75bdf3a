/*
 * Provides a label reissue screen. The operator enters an order number or a delivery number, and
 * Enter queries T_PRINT joined to M_SHIP and fills the grid with matching history rows, newest
 * first. Clicking a row copies its values into the input fields and the DispId/WorkQt properties
 * and toggles its check cell. Print, reached from F1 or from a barcode read into the order number
 * box, requires at least one checked row and a worker name. It then resets WORK_ST to 0 for each
 * checked row, reloads the grid by the current order number, and shows and logs a completion
 * message.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace App
{
    /// <summary>
    /// Function keys, barcode input, notices and screen transitions come from FrmInheritClient, and
    /// the protected override methods below plug into its hooks.
    /// </summary>
    public class FrmLabelRePrint : FrmInheritClient
    {
        private ButtonEx btnF12;
        private ButtonEx btnF01;
        private LabelEx lblPrintHistory;
        /// <summary>
        /// Its columns bind by DataPropertyName to the SELECT aliases in OrderNoSearch and
        /// DelvNoSearch, so renaming an alias breaks that column's binding.
        /// </summary>
        private DataGridViewEx dgvData;
        private LabelEx lblNote;
        protected System.Windows.Forms.PictureBox picDelvNo;
        protected System.Windows.Forms.PictureBox picShipNm;
        private LabelEx lblDelvNoVal;
        private LabelEx lblShipNmVal;
        private LabelEx lblWorkerNm;
        private LabelEx lblShipCd;
        private LabelEx lblDelvNo;
        private LabelEx lblOrderNo;
        private TextBoxEx txtOrderNo;
        private TextBoxEx txtWorkerNm;
        private TextBoxEx txtDelvNo;
        /// <summary>
        /// Bound to the CHK alias, which both queries select as false for every row; GetDgvData
        /// toggles it, and OrderChk and DataPrint cast it to bool.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn colChk;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUpdated;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOrderNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDelvNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colShipNm;
        private System.Windows.Forms.DataGridViewTextBoxColumn colWorkQt;
        /// <summary>
        /// Hidden column bound to T_PRINT.ID; DataPrint unboxes it as int for UpdatePrint, and
        /// GetDgvData parses it into DispId.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn colId;

        /// <summary>
        /// ID
        /// </summary>
        public int DispId { get; set; }

        /// <summary>
        ///  個口数
        /// </summary>
        public string WorkQt { get; set; }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FrmLabelRePrint()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 初期化処理
        /// </summary>
        protected override void LoadingInitialize()
        {
            // ボタン初期化
            base.InitFuncButton();
            // F1 and the barcode action both route to Print, so a scan goes straight to Print's
            // validation rather than to the search in EnterKeyDown.
            base.InitFuncButton(FuncButton.F01, this.Print, false);
            base.InitFuncButton(FuncButton.F12, this.Unload, false);

            // 独自宣言
            // 入力バーコードの指定
            base.TxtRecvBarcode = this.txtOrderNo;
            // 入力バーコード読取後の処理
            base.ActRecvBarcode = this.Print;

            // 各種初期化
            Init();
            
            // グリッド初期化
            dgvData.ClearSelection();
            // The grid is read-only, so row selection and check toggling happen only through this
            // handler.
            dgvData.CellClick += GetDgvData;

        }

        /// <summary>
        /// 画面が開かれた後の処理
        /// </summary>
        protected override void ShownInitialize()
        {
            txtOrderNo.Focus();
            txtOrderNo.SelectAll();
        }

        /// <summary>
        /// エンターキー押下後の処理
        /// </summary>
        protected override void EnterKeyDown()
        {
            NoticeClear();
            // The order number wins when both boxes are filled; the delivery number is searched
            // only when the order number box is empty, and with both empty nothing is queried.
            if (this.txtOrderNo.Text.Length > 0)
            {
                // OrderNoSearch returns the number of rows loaded, so 0 means no history matched
                // this order number.
                if (OrderNoSearch() == 0)
                {
                    Notice("MSG_W_10301");
                }
                else
                {
                    lblNote.Text = "リストから印字する伝票番号を選択してください";
                }
            }
            else if (this.txtDelvNo.Text.Length > 0)
            {
                if (DelvNoSearch() == 0)
                {
                    Notice("MSG_W_10304");
                }
                else
                {
                    lblNote.Text = "リストから印字する伝票番号を選択してください";
                }
            }
            // Focus returns to the order number box in every branch so the next scan lands there.
            txtOrderNo.Focus();
            txtOrderNo.SelectAll();
        }

        /// <summary>
        /// アクション自動化
        /// </summary>
        protected override void AfterAction()
        {
            // 処理後
            txtOrderNo.Focus();
            txtOrderNo.SelectAll();
        }

        /// <summary>
        /// 一つ前の画面への遷移前処理
        /// </summary>
        protected override void Terminate()
        {

            // 一つ前の画面を再描画
            AppContext.GetInstance.TransitionBack(this);

        }

        /// <summary>
        /// データグリッド行の自動採番描画
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataGridViewEx_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Matches only row header cells (column index -1) of data rows, which Init turns on
            // when DrawLine is set; the column header row has row index -1 and keeps default
            // painting.
            if (e.ColumnIndex < 0 & e.RowIndex >= 0)
            {
                DataGridViewEx dgv = (DataGridViewEx) sender;
                System.Drawing.Color fc = dgv.Rows[e.RowIndex].Selected ? e.CellStyle.SelectionForeColor : e.CellStyle.ForeColor;
                // The default parts are painted first and Handled is set, so the built-in header
                // content does not draw over the number.
                e.Paint(e.ClipBounds, DataGridViewPaintParts.All);
                e.Handled = true;
                Rectangle r = e.CellBounds;
                // Shrinks the box by 5 px on left and right and 3 px at top and bottom, so the 64
                // px header from Init leaves 54 px of text width.
                r.Inflate(-5, -3);
                using (Font font = new Font("BIZ UDゴシック", 12F, FontStyle.Regular))
                {
                    // Draws the one-based row number, e.g. row index 0 shows 1, right-aligned in
                    // the selection or normal fore color chosen above.
                    TextRenderer.DrawText(
                    e.Graphics, (e.RowIndex + 1).ToString(), font
                        , r, fc,
                        TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
                }
            }
        }

        /// <summary>
        /// 対象行のデータを所定の場所に反映
        /// DataGridViewを利用
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GetDgvData(object sender, EventArgs e)
        {
            // セルを複数選択できることへの対応
            foreach (DataGridViewRow row in dgvData.SelectedRows)
            {
                // Init sets MultiSelect to false, so with full-row selection this loop sees at
                // most one row, the currently selected one.
                txtOrderNo.Text = row.Cells[colOrderNo.Index].Value.ToString();
                txtDelvNo.Text = row.Cells[colDelvNo.Index].Value.ToString();
                // Drops the first three characters of the shipping text, which the query builds as
                // a two-digit code and a space, e.g. "05 Name" becomes "Name"; a value shorter
                // than three characters becomes empty.
                lblShipNmVal.Text = row.Cells[colShipNm.Index].Value.ToString().Substring(Math.Min(row.Cells[colShipNm.Index].Value.ToString().Length, 3));
                // DispId and WorkQt keep the last clicked row's ID and item/quantity text; WorkQt
                // is written into the success log by RePrintNotice.
                DispId = int.Parse(row.Cells[colId.Index].Value.ToString());
                WorkQt = row.Cells[colWorkQt.Index].Value.ToString();
                // A null check value is left unchanged; otherwise the click flips it, so clicking
                // the same row twice unchecks it.
                if (row.Cells[colChk.Index].Value != null)
                {
                    if (!(bool)row.Cells[colChk.Index].Value)
                    {
                        row.Cells[colChk.Index].Value = true;
                    }
                    else
                    {
                        row.Cells[colChk.Index].Value = false;
                    }
                }
            }
        }

        #region 初期化

        /// <summary>
        /// 初期化
        /// </summary>
        private void Init()
        {
            // These runtime settings override several designer values, including the default cell
            // style and the selection mode.
            dgvData.AllowUserToAddRows = false;
            dgvData.AllowUserToResizeColumns = false;
            dgvData.AllowUserToResizeRows = false;
            dgvData.AutoGenerateColumns = false;
            dgvData.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dgvData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgvData.ColumnHeadersDefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dgvData.ColumnHeadersDefaultCellStyle.Font = new System.Drawing.Font("BIZ UDゴシック", 12.0F, System.Drawing.FontStyle.Bold);
            dgvData.ColumnHeadersDefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Control;
            dgvData.ColumnHeadersDefaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dgvData.ColumnHeadersHeight = 30;
            dgvData.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dgvData.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            dgvData.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            dgvData.DefaultCellStyle.Font = new System.Drawing.Font("BIZ UDゴシック", 12.0F, System.Drawing.FontStyle.Regular);
            dgvData.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            dgvData.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.RoyalBlue;
            dgvData.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.White;
            dgvData.EnableHeadersVisualStyles = false;
            // Selection is single-row, but the check state is separate from selection, so several
            // rows are checked by clicking them one after another.
            dgvData.MultiSelect = false;
            dgvData.ReadOnly = true;
            dgvData.RowHeadersVisible = false;
            dgvData.RowTemplate.Height = 30;
            dgvData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;   
            dgvData.StandardTab = true;

            // The designer sets DrawLine to true, so the numbered row header column is normally
            // shown and painted by DataGridViewEx_CellPainting.
            if (dgvData.DrawLine == true)
            {
                dgvData.RowHeadersDefaultCellStyle.SelectionBackColor = dgvData.DefaultCellStyle.SelectionBackColor;
                dgvData.RowHeadersDefaultCellStyle.SelectionForeColor = dgvData.DefaultCellStyle.SelectionForeColor;
                dgvData.RowHeadersVisible = true;
                dgvData.RowHeadersWidth = 64;
                dgvData.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
                dgvData.TopLeftHeaderCell.Value = "No";
                dgvData.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(DataGridViewEx_CellPainting);
            }
        }

        #endregion

        #region 印刷履歴呼び出し

        /// <summary>
        /// 印刷履歴呼び出し
        /// </summary>
        private void Print()
        {
            NoticeClear();
            // Validation must pass before any row is updated; on failure OrderChk has already
            // shown its warning.
            bool okFlg = OrderChk();
            if(okFlg == false)
            {
                return;
            }
            DataPrint();
        }

        /// <summary>
        /// 画面表示時のチェック
        /// </summary>
        private bool OrderChk()
        {
            // 対象が未選択の場合のメッセージ表示
            if (!dgvData.Rows.Cast<DataGridViewRow>().Any(row => (bool)row.Cells[colChk.Index].Value))
            {
                // Also reached for an empty grid, since Any over no rows is false.
                Notice("MSG_W_90004");
                return false;
            }

            // The worker name goes into the success log text, so an empty box stops the print and
            // moves focus there for input.
            if(this.txtWorkerNm.Text.Length == 0)
            {
                Notice("MSG_W_10303");
                this.txtWorkerNm.Focus();
                this.txtWorkerNm.SelectAll();
                return false;
            }
            return true;
        }

        /// <summary>
        /// 印刷実行
        /// </summary>
        private void DataPrint()
        {
            try
            {
                // Every grid row is visited and only checked ones are updated, each through its
                // own UPDATE statement.
                for (int i = 0; i < dgvData.Rows.Count; ++i)
                {
                    if ((bool)dgvData.Rows[i].Cells[colChk.Index].Value)
                    {
                        UpdatePrint((int)dgvData.Rows[i].Cells[colId.Index].Value);
                    }
                }
                // The reload brings every CHK back as false and lists updated rows first, because
                // UpdatePrint set their UPDATED to now; with an empty order number box no filter
                // applies and all T_PRINT rows load.
                OrderNoSearch();
                // The message and log read the text boxes as they stand here, which hold the last
                // clicked row's values.
                RePrintNotice("MSG_I_10301");
                txtOrderNo.Focus();
                txtOrderNo.SelectAll();
            }
            catch (Exception ex)
            {
                // An exception from an update or from the reload is shown through Notice, and no
                // success message is logged.
                Notice(ex);
            }
        }

        /// <summary>
        /// トレース情報付の印刷履歴記録
        /// </summary>
        private void RePrintNotice(string id, params object[] values)
        {
            int logType = Messages.GetInstance.GetMessageType(id);
            string message = Messages.GetInstance.GetMessage(id, values);
            // メッセージ表示
            Notice(id, message);
            // ログに出力するメッセージ
            if (id.Substring(4, 1) == "I")
            {
                // The fifth character of the id picks the log detail: for "MSG_I_10301" it is I,
                // giving order, delivery, shipping name, WorkQt and worker; any other id logs only
                // the order number.
                Database.GetInstance.PutLog(logType, message, $@"注文番号=>{this.txtOrderNo.Text}／伝票番号=>{this.txtDelvNo.Text}／発送会社=>{this.lblShipNmVal.Text}／個口数=>{this.WorkQt}／作業者名=>{this.txtWorkerNm.Text}", 3);
            }
            else
            {
                Database.GetInstance.PutLog(logType, message, $@"注文番号=>{this.txtOrderNo.Text}", 3);
            }
        }

        /// <summary>
        /// 注文番号でリスト検索
        /// </summary>
        /// <returns></returns>
        private int OrderNoSearch()
        {
            // Builds the history query filtered by order number, loads the result into the grid
            // and returns the loaded row count; ":p2" is bound by name from Params.
            StringBuilder sql = new StringBuilder();
            StringBuilder where = new StringBuilder();
            BindParams Params = new BindParams();
            where.Clear();
            Params.Clear();

            // With an empty order number no condition is added and every T_PRINT row is returned.
            if (txtOrderNo.Text.Length > 0)
            {
                where.Append(" AND P.ORDER_NO = :p2");
                Params.Append("p2", DbParameterType.String, txtOrderNo.Text);
            }
            sql.Clear();
            sql.Append("SELECT P.ID AS ID");
            sql.Append("     , P.ORDER_NO AS ORDER_NO");
            sql.Append("     , P.DELV_NO AS DELV_NO");
            // Code zero-padded to two digits, a space, then the name, e.g. code 5 gives "05 "
            // followed by the name; GetDgvData strips those three leading characters.
            sql.Append("     , LPAD(CAST(P.SHIP_CD AS TEXT), 2, '0') || ' ' || S.SHIP_NM AS SHIP_NM");
            // Item number and quantity joined by a slash, e.g. 2 and 3 give "2/3".
            sql.Append("     , P.ITEM_NO || '/' || P.WORK_QT  AS WORK_QT");
            sql.Append("     , TO_CHAR(P.UPDATED, 'YYYY-MM-DD HH24:MI:SS') AS UPDATED");
            // Every row starts unchecked, so each search resets the checks.
            sql.Append("     , false AS CHK");
            sql.Append("  FROM T_PRINT P");
            sql.Append("  LEFT JOIN M_SHIP S");
            sql.Append("    ON P.SHIP_CD = S.SHIP_CD");
            // WHERE 1 = 1 lets the optional condition start with AND whether or not it is
            // appended.
            sql.Append(" WHERE 1 = 1");
            sql.Append(where);
            sql.Append(" ORDER BY");
            // Newest first; ID DESC orders rows whose UPDATED values tie.
            sql.Append("       UPDATED DESC"); 
            sql.Append("     , ID DESC");
            // The reader replaces the grid's contents, and the row count afterwards becomes the
            // method's result.
            dgvData.SetDataSource(Database.GetInstance.ExecuteGetReader(sql, Params, true), true);
            if (dgvData.Rows.Count > 0)
            {
                return dgvData.Rows.Count;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Same query as OrderNoSearch but filtered on DELV_NO through ":p1"; returns the loaded
        /// row count, 0 when nothing matches.
        /// </summary>
        private int DelvNoSearch()
        {
            StringBuilder sql = new StringBuilder();
            StringBuilder where = new StringBuilder();
            BindParams Params = new BindParams();
            where.Clear();
            Params.Clear();

            if (txtDelvNo.Text.Length > 0)
            {
                where.Append(" AND P.DELV_NO = :p1");
                Params.Append("p1", DbParameterType.String, txtDelvNo.Text);
            }
            sql.Clear();
            sql.Append("SELECT P.ID AS ID");
            sql.Append("     , P.ORDER_NO AS ORDER_NO");
            sql.Append("     , P.DELV_NO AS DELV_NO");
            sql.Append("     , LPAD(CAST(P.SHIP_CD AS TEXT), 2, '0') || ' ' || S.SHIP_NM AS SHIP_NM");
            sql.Append("     , P.ITEM_NO || '/' || P.WORK_QT  AS WORK_QT");
            sql.Append("     , TO_CHAR(P.UPDATED, 'YYYY-MM-DD HH24:MI:SS') AS UPDATED");
            sql.Append("     , false AS CHK");
            sql.Append("  FROM T_PRINT P");
            sql.Append("  LEFT JOIN M_SHIP S");
            sql.Append("    ON P.SHIP_CD = S.SHIP_CD");
            sql.Append(" WHERE 1 = 1");
            sql.Append(where);
            sql.Append(" ORDER BY");
            sql.Append("       UPDATED DESC");
            sql.Append("     , ID DESC");
            dgvData.SetDataSource(Database.GetInstance.ExecuteGetReader(sql, Params, true), true);
            if (dgvData.Rows.Count > 0)
            {
                return dgvData.Rows.Count;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Marks one T_PRINT row by ID: WORK_ST back to 0, UPDATED to the database's current time
        /// and UPDATED_BY to this process name. Parameters are bound by name, so their Append order
        /// need not follow the SQL.
        /// </summary>
        private void UpdatePrint(int id)
        {
            StringBuilder sql = new StringBuilder();

            BindParams Params = new BindParams();
            sql.Clear();
            sql.Append("UPDATE T_PRINT");
            sql.Append(" SET");
            sql.Append("  WORK_ST = :pa");
            sql.Append(", UPDATED = CURRENT_TIMESTAMP");
            sql.Append(", UPDATED_BY = :pz");
            sql.Append(" WHERE ID = :p1");
            Params.Clear();
            Params.Append("p1", DbParameterType.Int, id);
            Params.Append("pa", DbParameterType.Int, 0);
            Params.Append("pz", DbParameterType.String, Util.GetProcessName());
            Database.GetInstance.Execute(sql, Params, true);
        }
        #endregion

        #region WindowsFormデザイナーで生成されたコード

        /// <summary>
        /// Releases the designer component container only when disposing, then hands over to the
        /// base form's Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnF01 = new ButtonEx();
            this.btnF12 = new ButtonEx();
            this.lblPrintHistory = new LabelEx();
            this.dgvData = new DataGridViewEx();
            this.colChk = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colUpdated = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOrderNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDelvNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colShipNm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWorkQt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblNote = new LabelEx();
            this.picDelvNo = new System.Windows.Forms.PictureBox();
            this.picShipNm = new System.Windows.Forms.PictureBox();
            this.lblDelvNoVal = new LabelEx();
            this.lblShipNmVal = new LabelEx();
            this.lblWorkerNm = new LabelEx();
            this.lblShipCd = new LabelEx();
            this.lblDelvNo = new LabelEx();
            this.lblOrderNo = new LabelEx();
            this.txtOrderNo = new TextBoxEx();
            this.txtWorkerNm = new TextBoxEx();
            this.txtDelvNo = new TextBoxEx();
            this.pnlHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDelvNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picShipNm)).BeginInit();
            this.SuspendLayout();
            // 
            // lblFormNm
            // 
            this.pnlHeader.Font = new System.Drawing.Font("ＭＳ ゴシック", 18F);
            this.lblFormNm.Size = new System.Drawing.Size(135, 55);
            this.lblFormNm.Text = "再発行";
            // 
            // lblUserNm
            // 
            this.lblUserNm.Font = new System.Drawing.Font("BIZ UDゴシック", 12F);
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
            // btnF12
            // 
            this.btnF12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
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
            // lblPrintHistory
            // 
            this.lblPrintHistory.Font = new System.Drawing.Font("BIZ UDゴシック", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblPrintHistory.ForeColor = System.Drawing.Color.White;
            this.lblPrintHistory.Location = new System.Drawing.Point(80, 450);
            this.lblPrintHistory.Name = "lblPrintHistory";
            this.lblPrintHistory.Size = new System.Drawing.Size(144, 34);
            this.lblPrintHistory.TabIndex = 0;
            this.lblPrintHistory.Text = "発行履歴";
            this.lblPrintHistory.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.colChk,
            this.colUpdated,
            this.colOrderNo,
            this.colDelvNo,
            this.colShipNm,
            this.colWorkQt,
            this.colId});
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle23.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle23.Font = new System.Drawing.Font("BIZ UDゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle23.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle23.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle23.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle23.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvData.DefaultCellStyle = dataGridViewCellStyle23;
            this.dgvData.DrawLine = true;
            this.dgvData.FontSize = 0F;
            this.dgvData.Frm = null;
            this.dgvData.Location = new System.Drawing.Point(80, 490);
            this.dgvData.MultiLineSelect = true;
            this.dgvData.Name = "dgvData";
            this.dgvData.ReadOnly = true;
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle24.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle24.Font = new System.Drawing.Font("BIZ UDゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle24.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle24.SelectionBackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle24.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle24.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvData.RowHeadersDefaultCellStyle = dataGridViewCellStyle24;
            this.dgvData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvData.Size = new System.Drawing.Size(1000, 393);
            this.dgvData.TabIndex = 0;
            this.dgvData.TabStop = false;
            // 
            // colChk
            // 
            this.colChk.DataPropertyName = "CHK";
            this.colChk.FalseValue = "";
            this.colChk.HeaderText = "選択";
            this.colChk.Name = "colChk";
            this.colChk.ReadOnly = true;
            this.colChk.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colChk.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colChk.TrueValue = "";
            this.colChk.Width = 64;
            // 
            // colUpdated
            // 
            this.colUpdated.DataPropertyName = "UPDATED";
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
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colDelvNo.DefaultCellStyle = dataGridViewCellStyle21;
            this.colDelvNo.HeaderText = "伝票番号";
            this.colDelvNo.Name = "colDelvNo";
            this.colDelvNo.ReadOnly = true;
            this.colDelvNo.Width = 144;
            // 
            // colShipNm
            // 
            this.colShipNm.DataPropertyName = "SHIP_NM";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colShipNm.DefaultCellStyle = dataGridViewCellStyle22;
            this.colShipNm.HeaderText = "配送会社";
            this.colShipNm.Name = "colShipNm";
            this.colShipNm.ReadOnly = true;
            this.colShipNm.Width = 144;
            // 
            // colWorkQt
            // 
            this.colWorkQt.DataPropertyName = "WORK_QT";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colWorkQt.DefaultCellStyle = dataGridViewCellStyle17;
            this.colWorkQt.HeaderText = "枚数";
            this.colWorkQt.Name = "colWorkQt";
            this.colWorkQt.ReadOnly = true;
            // 
            // colId
            // 
            this.colId.DataPropertyName = "ID";
            this.colId.HeaderText = "";
            this.colId.Name = "colId";
            this.colId.ReadOnly = true;
            this.colId.Visible = false;
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.Font = new System.Drawing.Font("BIZ UDゴシック", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblNote.ForeColor = System.Drawing.Color.White;
            this.lblNote.Location = new System.Drawing.Point(80, 144);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(446, 19);
            this.lblNote.TabIndex = 0;
            this.lblNote.Text = "注文番号または伝票番号をスキャンして下さい。";
            // 
            // picDelvNo
            // 
            this.picDelvNo.BackColor = System.Drawing.Color.DimGray;
            this.picDelvNo.Location = new System.Drawing.Point(224, 289);
            this.picDelvNo.Name = "picDelvNo";
            this.picDelvNo.Size = new System.Drawing.Size(322, 1);
            this.picDelvNo.TabIndex = 1131;
            this.picDelvNo.TabStop = false;
            // 
            // picShipNm
            // 
            this.picShipNm.BackColor = System.Drawing.Color.DimGray;
            this.picShipNm.Location = new System.Drawing.Point(224, 337);
            this.picShipNm.Name = "picShipNm";
            this.picShipNm.Size = new System.Drawing.Size(322, 1);
            this.picShipNm.TabIndex = 1130;
            this.picShipNm.TabStop = false;
            // 
            // lblDelvNoVal
            // 
            this.lblDelvNoVal.Font = new System.Drawing.Font("BIZ UDゴシック", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblDelvNoVal.ForeColor = System.Drawing.Color.White;
            this.lblDelvNoVal.Location = new System.Drawing.Point(224, 256);
            this.lblDelvNoVal.Name = "lblDelvNoVal";
            this.lblDelvNoVal.Size = new System.Drawing.Size(320, 34);
            this.lblDelvNoVal.TabIndex = 1123;
            this.lblDelvNoVal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblShipNmVal
            // 
            this.lblShipNmVal.Font = new System.Drawing.Font("BIZ UDゴシック", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblShipNmVal.ForeColor = System.Drawing.Color.White;
            this.lblShipNmVal.Location = new System.Drawing.Point(224, 304);
            this.lblShipNmVal.Name = "lblShipNmVal";
            this.lblShipNmVal.Size = new System.Drawing.Size(270, 34);
            this.lblShipNmVal.TabIndex = 1124;
            this.lblShipNmVal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblWorkerNm
            // 
            this.lblWorkerNm.Font = new System.Drawing.Font("BIZ UDゴシック", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblWorkerNm.ForeColor = System.Drawing.Color.White;
            this.lblWorkerNm.Location = new System.Drawing.Point(80, 352);
            this.lblWorkerNm.Name = "lblWorkerNm";
            this.lblWorkerNm.Size = new System.Drawing.Size(144, 34);
            this.lblWorkerNm.TabIndex = 1125;
            this.lblWorkerNm.Text = "作業者名";
            this.lblWorkerNm.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblShipCd
            // 
            this.lblShipCd.Font = new System.Drawing.Font("BIZ UDゴシック", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblShipCd.ForeColor = System.Drawing.Color.White;
            this.lblShipCd.Location = new System.Drawing.Point(80, 304);
            this.lblShipCd.Name = "lblShipCd";
            this.lblShipCd.Size = new System.Drawing.Size(144, 34);
            this.lblShipCd.TabIndex = 1126;
            this.lblShipCd.Text = "配送会社";
            this.lblShipCd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDelvNo
            // 
            this.lblDelvNo.Font = new System.Drawing.Font("BIZ UDゴシック", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblDelvNo.ForeColor = System.Drawing.Color.White;
            this.lblDelvNo.Location = new System.Drawing.Point(80, 256);
            this.lblDelvNo.Name = "lblDelvNo";
            this.lblDelvNo.Size = new System.Drawing.Size(144, 34);
            this.lblDelvNo.TabIndex = 1127;
            this.lblDelvNo.Text = "伝票番号";
            this.lblDelvNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblOrderNo
            // 
            this.lblOrderNo.Font = new System.Drawing.Font("BIZ UDゴシック", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblOrderNo.ForeColor = System.Drawing.Color.White;
            this.lblOrderNo.Location = new System.Drawing.Point(80, 208);
            this.lblOrderNo.Name = "lblOrderNo";
            this.lblOrderNo.Size = new System.Drawing.Size(144, 34);
            this.lblOrderNo.TabIndex = 1128;
            this.lblOrderNo.Text = "注文番号";
            this.lblOrderNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtOrderNo
            // 
            this.txtOrderNo.Font = new System.Drawing.Font("BIZ UDゴシック", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtOrderNo.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtOrderNo.Location = new System.Drawing.Point(224, 208);
            this.txtOrderNo.MaxLength = 128;
            this.txtOrderNo.Name = "txtOrderNo";
            this.txtOrderNo.Size = new System.Drawing.Size(320, 34);
            this.txtOrderNo.TabIndex = 1129;
            // 
            // txtWorkerNm
            // 
            this.txtWorkerNm.Font = new System.Drawing.Font("BIZ UDゴシック", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtWorkerNm.Location = new System.Drawing.Point(224, 352);
            this.txtWorkerNm.MaxLength = 128;
            this.txtWorkerNm.Name = "txtWorkerNm";
            this.txtWorkerNm.Size = new System.Drawing.Size(320, 34);
            this.txtWorkerNm.TabIndex = 1133;
            // 
            // txtDelvNo
            // 
            this.txtDelvNo.Font = new System.Drawing.Font("BIZ UDゴシック", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtDelvNo.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtDelvNo.Location = new System.Drawing.Point(224, 257);
            this.txtDelvNo.MaxLength = 128;
            this.txtDelvNo.Name = "txtDelvNo";
            this.txtDelvNo.Size = new System.Drawing.Size(320, 34);
            this.txtDelvNo.TabIndex = 1135;
            // 
            // FrmLabelRePrint
            // 
            this.ClientSize = new System.Drawing.Size(1280, 1024);
            this.Controls.Add(this.txtDelvNo);
            this.Controls.Add(this.txtWorkerNm);
            this.Controls.Add(this.picDelvNo);
            this.Controls.Add(this.picShipNm);
            this.Controls.Add(this.lblDelvNoVal);
            this.Controls.Add(this.lblShipNmVal);
            this.Controls.Add(this.lblWorkerNm);
            this.Controls.Add(this.lblShipCd);
            this.Controls.Add(this.lblDelvNo);
            this.Controls.Add(this.lblOrderNo);
            this.Controls.Add(this.txtOrderNo);
            this.Controls.Add(this.lblPrintHistory);
            this.Controls.Add(this.dgvData);
            this.Controls.Add(this.lblNote);
            this.Controls.Add(this.btnF12);
            this.Controls.Add(this.btnF01);
            this.Name = "FrmLabelRePrint";
            this.Tag = "再発行";
            this.UseScanner = true;
            this.Controls.SetChildIndex(this.btnF01, 0);
            this.Controls.SetChildIndex(this.btnF12, 0);
            this.Controls.SetChildIndex(this.lblNote, 0);
            this.Controls.SetChildIndex(this.dgvData, 0);
            this.Controls.SetChildIndex(this.lblPrintHistory, 0);
            this.Controls.SetChildIndex(this.pnlHeader, 0);
            this.Controls.SetChildIndex(this.txtOrderNo, 0);
            this.Controls.SetChildIndex(this.lblOrderNo, 0);
            this.Controls.SetChildIndex(this.lblDelvNo, 0);
            this.Controls.SetChildIndex(this.lblShipCd, 0);
            this.Controls.SetChildIndex(this.lblWorkerNm, 0);
            this.Controls.SetChildIndex(this.lblShipNmVal, 0);
            this.Controls.SetChildIndex(this.lblDelvNoVal, 0);
            this.Controls.SetChildIndex(this.picShipNm, 0);
            this.Controls.SetChildIndex(this.picDelvNo, 0);
            this.Controls.SetChildIndex(this.txtWorkerNm, 0);
            this.Controls.SetChildIndex(this.txtDelvNo, 0);
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDelvNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picShipNm)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #endregion
       
    }
}
