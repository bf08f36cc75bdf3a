/*
 * Treats the RadioButton controls directly inside the panel as a single choice, using each
 * button's Tag text as its value.
 */
using System.Linq;
using System.Windows.Forms;

namespace App;

/// <summary>
/// ラジオボタンをまとめるパネル
/// </summary>
public class PanelEx : Panel
{
	/// <summary>
	/// 選択されているラジオボタンのTagを取得します。
	/// </summary>
	public string GetValue()
	{
		// Returns null if no button is checked or the checked button has no Tag.
		return Controls.OfType<RadioButton>().FirstOrDefault(rdo => rdo.Checked)?.Tag?.ToString();
	}

	/// <summary>
	/// Tagが一致するラジオボタンを選択します。
	/// </summary>
	public void SetValue(string value)
	{
		foreach (RadioButton rdo in Controls.OfType<RadioButton>())
		{
			// Any button whose Tag does not match is unchecked, so a value with no match clears
			// every button.
			rdo.Checked = rdo.Tag?.ToString() == value;
		}
	}
}
