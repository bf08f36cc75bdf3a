using System.Data;
using System.Windows.Forms;

namespace App;

/// <summary>
/// データグリッド
/// </summary>
public class DataGridViewEx : DataGridView
{
	/// <summary>
	/// 行番号付の罫線グリッドにする
	/// </summary>
	public bool DrawLine { get; set; }

	/// <summary>
	/// 文字サイズ
	/// </summary>
	public float FontSize { get; set; }

	/// <summary>
	/// 配置先の画面
	/// </summary>
	public Form Frm { get; set; }

	/// <summary>
	/// 複数行選択
	/// </summary>
	public bool MultiLineSelect { get; set; }

	/// <summary>
	/// データを表示します。
	/// </summary>
	/// <param name="dt">データ</param>
	/// <param name="clearSelection">選択を解除する</param>
	public void SetDataSource(DataTable dt, bool clearSelection = false)
	{
		DataSource = dt;
		if (clearSelection)
		{
			ClearSelection();
		}
	}
}
