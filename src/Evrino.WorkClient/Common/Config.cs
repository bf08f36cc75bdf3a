/*
 * Loads an XML settings document into one shared, lazily created instance and exposes the values
 * of its root element's children as typed properties. LoadSettings must run before any property is
 * read; until then numbers are 0 and strings are null. Each property is read from the child
 * element of the same name, and numeric values go through Util.GetInt, so a missing or non-numeric
 * entry becomes 0 instead of failing.
 */
using System;
using System.IO;
using System.Xml;

namespace App;

/// <summary>
/// 設定ファイル
/// </summary>
public class Config
{
	private static Config instance;

	/// <summary>
	/// Created on first access; every caller shares this one object and the values it has loaded.
	/// </summary>
	public static Config GetInstance => instance ??= new Config();

	/// <summary>
	/// Kept after loading so GetXml can return the whole document, not just the parsed properties.
	/// </summary>
	private readonly XmlDocument xml = new XmlDocument();

	/// <summary>工程番号</summary>
	public int ProcNo { get; private set; }

	/// <summary>ラインNo</summary>
	public int LineNo { get; private set; }

	public string DbServer { get; private set; }

	public int DbPort { get; private set; }

	public string DbSid { get; private set; }

	public string DbUid { get; private set; }

	public string DbPwd { get; private set; }

	public int DbConnectTimeout { get; private set; }

	public int DbCommandTimeout { get; private set; }

	/// <summary>ログフォルダ</summary>
	public string LogDir { get; private set; }

	/// <summary>ログ保存日数</summary>
	public int LogSaveDays { get; private set; }

	/// <summary>バーコードリーダーのシリアルポート(空はリーダー無し)</summary>
	public string ScannerPort { get; private set; }

	/// <summary>
	/// 設定ファイルを読み込みます。相対パスはプログラムのフォルダから探します。
	/// </summary>
	/// <param name="file">設定ファイル</param>
	public void LoadSettings(string file)
	{
		xml.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file));
		ProcNo = Util.GetInt(Get("ProcNo"));
		LineNo = Util.GetInt(Get("LineNo"));
		DbServer = Get("DbServer");
		DbPort = Util.GetInt(Get("DbPort"));
		DbSid = Get("DbSid");
		DbUid = Get("DbUid");
		DbPwd = Get("DbPwd");
		DbConnectTimeout = Util.GetInt(Get("DbConnectTimeout"));
		DbCommandTimeout = Util.GetInt(Get("DbCommandTimeout"));
		// Path.Combine keeps an absolute LogDir as it is and puts a relative one under the program
		// folder, and GetFullPath resolves "..". For example, "..\log" with base C:\App\ becomes
		// C:\log. If the LogDir element is missing, Get returns null and Path.Combine throws
		// ArgumentNullException.
		LogDir = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Get("LogDir")));
		LogSaveDays = Util.GetInt(Get("LogSaveDays"));
		ScannerPort = Get("ScannerPort");
	}

	/// <summary>
	/// 設定値をXMLで返します。
	/// </summary>
	public string GetXml()
	{
		return xml.OuterXml;
	}

	private string Get(string name)
	{
		// Only direct children of the root element are matched. If the name repeats, the first one
		// is used, and a missing element gives null.
		return xml.DocumentElement[name]?.InnerText;
	}
}
