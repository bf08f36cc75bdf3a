namespace Evrino.Utility;

/// <summary>
/// ログ種別
/// </summary>
public static class LogKind
{
	public const int Error = 1;
}
