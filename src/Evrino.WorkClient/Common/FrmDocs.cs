using System.Collections.Generic;

namespace App;

/// <summary>
/// 開いている画面の一覧(先頭が最初の画面)
/// </summary>
public class FrmDocs : List<FrmInheritBase>
{
	private static FrmDocs instance;

	public static FrmDocs GetInstance => instance ??= new FrmDocs();

	/// <summary>
	/// 初期化
	/// </summary>
	public void Init()
	{
		Clear();
	}
}
