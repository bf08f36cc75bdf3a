using System.Drawing;
using System.Windows.Forms;

namespace App;

/// <summary>
/// ボタン
/// </summary>
public class ButtonEx : Button
{
	/// <summary>
	/// 使用可能時の背景色
	/// </summary>
	public Color BackColorDefault { get; set; } = SystemColors.Control;

	/// <summary>
	/// 使用可能時の文字色
	/// </summary>
	public Color ForeColorDefault { get; set; } = SystemColors.ControlText;
}
