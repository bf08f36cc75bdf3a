/*
 * Asks the user to pick one of four delivery companies by radio button and returns the choice to
 * the caller through ShipCd and DialogResult. Loading wires the F1 and F12 function keys to Ok and
 * Cancel and clears the message line. The message line is cleared again on return from another
 * screen. ShipCd is set only just before an OK result, so callers should read it only after OK.
 */
using System.Data;
using System.Windows.Forms;

namespace App
{
    /// <summary>
    ///配送会社選択処理
    /// </summary>
    public partial class ShipSelect : FrmInheritBase
    {

        /// <summary>
        /// 配送会社コードを取得・設定
        /// </summary>
        public int ShipCd { get; set; }

        // =======================================
        // 初期化処理
        // =======================================
        public ShipSelect()
        {
            InitializeComponent();
        }

        // =======================================
        // 以下、オーバーライド
        // =======================================

        /// <summary>
        /// 共通：ローディング処理
        /// </summary>
        protected override void BaseLoadingInitialize()
        {

            // 共通-ファンクションキー設定
            base.InitFuncButton();

            // 共通-ファンクションキー設定
            // 「F1」キーイベント登録時処理は自メソッドを呼出ししない
            base.InitFuncButton(FuncButton.F01, new FuncButtonEventDelegate(Ok), false);
            // 「F12」キーイベント登録時処理は自メソッドを呼出ししない
            base.InitFuncButton(FuncButton.F12, new FuncButtonEventDelegate(Cancel), false);

            // 画面表示
            this.lblMsg.Text = string.Empty;

        }


        /// <summary>
        /// 共通：フォーム初期化
        /// </summary>
        protected override void BaseShownInitialize()
        {
        }

        /// <summary>
        /// 共通：フォームアクティブ時処理
        /// </summary>
        protected override void BaseFormActivated()
        {

        }

        /// <summary>
        /// 共通：戻り時処理
        /// </summary>
        /// <param name="frm">前画面インスタンス</param>
        public override void TransitionBackCallback(FrmInheritBase frm)
        {
            this.lblMsg.Text = string.Empty;
        }


        /// <summary>
        /// 選択処理
        /// </summary>
        void Ok()
        {
            // With nothing checked, the warning is shown and DialogResult stays unset, so the form
            // stays open for another try.
            if (!this.rdoShip01.Checked &&
               !this.rdoShip02.Checked &&
               !this.rdoShip03.Checked &&
               !this.rdoShip04.Checked)
            {
                lblMsg.Text = Messages.GetInstance.GetMessage("MSG_W_10203");
                return;
            }

            // The code is read from the panel, not from each button; the buttons' Tags hold 1 to
            // 4.
            this.ShipCd= Util.GetInt(this.pnlShipDv.GetValue());
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        /// <summary>
        /// 画面を閉じる
        /// </summary>
        void Cancel()
        {
            // Matches the designer's DialogResult on the F12 button, so the key and the button end
            // the dialog the same way.
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }


    }
}
