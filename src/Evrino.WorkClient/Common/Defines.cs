namespace App;

/// <summary>
/// 定数
/// </summary>
public static class Defines
{
	/// <summary>
	/// T_LOGのログ状態(0:情報 1:エラー 2:警告 はメッセージ種別)
	/// </summary>
	public static class LogStatus
	{
		public const int WAIT = 3;
	}
}
