using System;
using System.IO;

namespace App;

/// <summary>
/// ログファイル出力
/// </summary>
public static class Logger
{
	private static readonly object lockObject = new object();

	/// <summary>
	/// ログフォルダを用意します。
	/// </summary>
	public static void Initialize()
	{
		Directory.CreateDirectory(Config.GetInstance.LogDir);
	}

	/// <summary>
	/// ログを出力します。
	/// </summary>
	/// <param name="kind">種別(0:情報 1:エラー)</param>
	/// <param name="message">メッセージ</param>
	public static void Output(int kind, string message)
	{
		lock (lockObject)
		{
			string file = Path.Combine(Config.GetInstance.LogDir, $"{DateTime.Now:yyyyMMdd}.log");
			File.AppendAllText(file, $"{DateTime.Now:yyyy/MM/dd HH:mm:ss.fff} [{kind}] {message}{Environment.NewLine}");
		}
	}

	/// <summary>
	/// 例外を出力します。
	/// </summary>
	/// <param name="kind">種別(0:情報 1:エラー)</param>
	/// <param name="ex">例外</param>
	public static void Output(int kind, Exception ex)
	{
		Output(kind, ex.ToString());
	}
}
