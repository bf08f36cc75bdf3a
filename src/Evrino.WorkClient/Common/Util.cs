/*
 * Static helpers used across the program: lenient integer parsing, the assembly name for audit
 * columns, deleting old files, centering a form on its screen, and Json.NET serialization.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace App;

/// <summary>
/// 共通処理
/// </summary>
public static class Util
{
	/// <summary>
	/// 値を整数に変換します。変換できない場合は0です。
	/// </summary>
	public static int GetInt(object value)
	{
		// On failure TryParse leaves result at 0. For example, "12" gives 12, while "12.5", "" and
		// null give 0.
		int.TryParse(value?.ToString(), out int result);
		return result;
	}

	/// <summary>
	/// プログラム名を取得します。
	/// </summary>
	public static string GetProcessName()
	{
		return Assembly.GetExecutingAssembly().GetName().Name;
	}

	/// <summary>
	/// 指定日時より前に更新されたファイルを削除します。
	/// </summary>
	/// <param name="dir">フォルダ</param>
	/// <param name="expire">期限</param>
	public static void DeleteExpireFile(string dir, DateTime expire)
	{
		foreach (string file in Directory.GetFiles(dir))
		{
			// The comparison is strict, so a file written exactly at expire is kept. Only files
			// directly in dir are checked; subfolders are not.
			if (File.GetLastWriteTime(file) < expire)
			{
				File.Delete(file);
			}
		}
	}

	/// <summary>
	/// 画面を画面中央に配置します。
	/// </summary>
	public static void SetCenterScreen(Form form)
	{
		var area = Screen.FromControl(form).WorkingArea;
		// Centers the form in the working area of the screen it is on. For example, a 1920x1040
		// area at (0,0) and an 800x600 form give the position (560, 220).
		form.Location = new System.Drawing.Point(area.Left + (area.Width - form.Width) / 2, area.Top + (area.Height - form.Height) / 2);
	}

	/// <summary>
	/// JSON文字列に変換します。
	/// </summary>
	public static string ToJson(object value)
	{
		return JsonConvert.SerializeObject(value);
	}
}
