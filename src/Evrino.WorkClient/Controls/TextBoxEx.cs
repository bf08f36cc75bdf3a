using System.Windows.Forms;

namespace App;

/// <summary>
/// 入力モード
/// </summary>
public enum InputMode
{
	Normal,
	Numeric
}

/// <summary>
/// テキストボックス
/// </summary>
public class TextBoxEx : TextBox
{
	/// <summary>
	/// 入力モード
	/// </summary>
	public InputMode InputMode { get; set; }

	protected override void OnKeyPress(KeyPressEventArgs e)
	{
		// 数値モードは数字と制御文字のみ受け付ける
		if (InputMode == InputMode.Numeric && !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
		{
			e.Handled = true;
		}
		base.OnKeyPress(e);
	}
}
