/*
 * Top menu screen. Its function keys open the label print, reprint, additional print and utility
 * screens through AppContext.Transition, and F12 closes it.
 */
namespace App
{
    /// <summary>
    /// トップ画面
    /// </summary>
    public partial class FrmSignIn : FrmInheritClient
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FrmSignIn()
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
            // false means these navigation actions run without BaseBeforeAction/BaseAfterAction.
            InitFuncButton(FuncButton.F01, new FuncButtonEventDelegate(() => AppContext.GetInstance.Transition(this, new FrmLabelPrint())), false);
            InitFuncButton(FuncButton.F02, new FuncButtonEventDelegate(() => AppContext.GetInstance.Transition(this, new FrmLabelRePrint())), false);
            InitFuncButton(FuncButton.F03, new FuncButtonEventDelegate(() => AppContext.GetInstance.Transition(this, new FrmAddPrint())), false);
            InitFuncButton(FuncButton.F11, new FuncButtonEventDelegate(() => AppContext.GetInstance.Transition(this, new FrmUtility())), false);
            InitFuncButton(FuncButton.F12, new FuncButtonEventDelegate(Unload), false);
        }

        /// <summary>
        /// 表示時：ヘッダーを表示し、定期的な再読込を始める
        /// </summary>
        protected override void ShownInitialize()
        {
            // Reload runs once right away, before the timer starts, so the header is filled
            // without waiting for the first tick.
            Reload();
            timMain.Start();
        }
    }
}
