using System.Windows.Forms;

namespace App;

/// <summary>
/// ラベル
/// </summary>
public class LabelEx : Label
{
}
