/*
 * Keeps the screen stack in FrmDocs. Initialize runs FrmInit and registers the first screen,
 * Transition pushes and shows the next screen while hiding the current one, and TransitionBack
 * pops the closing screen and shows the one below it again.
 */
using System.Linq;
using System.Windows.Forms;
using Evrino.Utility;

namespace App;

/// <summary>
/// 画面遷移の管理
/// </summary>
public class AppContext
{
	private static AppContext instance;

	public static AppContext GetInstance => instance ??= new AppContext();

	/// <summary>
	/// 初期画面で起動処理を行い、最初の画面を表示するコンテキストを返します。
	/// </summary>
	/// <param name="form">最初の画面</param>
	public ApplicationContext Initialize(FrmInheritBase form)
	{
		using (FrmInit frmInit = new FrmInit())
		{
			// Any result other than OK is fatal: the init error is logged and shown, and the
			// process exits with code 1.
			if (frmInit.ShowDialog() != DialogResult.OK)
			{
				Logger.Output(LogKind.Error, frmInit.InitException);
				MessageBox.Show(frmInit.InitException.Message, frmInit.Tag.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
				System.Environment.Exit(1);
				return new ApplicationContext();
			}
		}
		FrmDocs.GetInstance.Add(form);
		return new ApplicationContext(form);
	}

	/// <summary>
	/// 次の画面へ遷移します。
	/// </summary>
	/// <param name="form">現在の画面</param>
	/// <param name="next">次の画面</param>
	public void Transition(FrmInheritBase form, FrmInheritBase next)
	{
		FrmDocs.GetInstance.Add(next);
		next.Show();
		form.Hide();
	}

	/// <summary>
	/// 一つ前の画面へ戻ります。
	/// </summary>
	/// <param name="form">閉じる画面</param>
	public void TransitionBack(FrmInheritBase form)
	{
		FrmDocs.GetInstance.Remove(form);
		// After Remove, the last entry is the screen that opened the closing one, because
		// Transition always appends.
		FrmInheritBase prev = FrmDocs.GetInstance.Last();
		prev.Show();
		prev.TransitionBackCallback(form);
	}
}
