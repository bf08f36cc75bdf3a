/*
 * Reads message definitions from an XML file into a dictionary keyed by Id, where each entry holds
 * a numeric type and a text, and returns texts with numbered placeholders filled in. LoadMessages
 * must run before any lookup, and an unknown id throws KeyNotFoundException.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace App;

/// <summary>
/// メッセージファイル
/// </summary>
public class Messages
{
	private static Messages instance;

	public static Messages GetInstance => instance ??= new Messages();

	private readonly Dictionary<string, (int type, string text)> messages = new();

	/// <summary>
	/// メッセージファイルを読み込みます。相対パスはプログラムのフォルダから探します。
	/// </summary>
	/// <param name="file">メッセージファイル</param>
	public void LoadMessages(string file)
	{
		XmlDocument xml = new XmlDocument();
		xml.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file));
		messages.Clear();
		foreach (XmlElement element in xml.DocumentElement.GetElementsByTagName("Message"))
		{
			// If an Id appears twice, the later element overwrites the earlier one. A missing or
			// non-numeric Type attribute gives 0.
			messages[element.GetAttribute("Id")] = (Util.GetInt(element.GetAttribute("Type")), element.InnerText);
		}
	}

	/// <summary>
	/// メッセージを取得します。「@0」などは値に置き換えます。
	/// </summary>
	/// <param name="id">メッセージID</param>
	/// <param name="values">置き換える値</param>
	public string GetMessage(string id, params object[] values)
	{
		string text = messages[id].text;
		// For example, "@0 of @1" with values 3 and 5 gives "3 of 5". A null value removes its
		// placeholder, and a null values array leaves the text as it is.
		for (int i = 0; values != null && i < values.Length; i++)
		{
			text = text.Replace("@" + i, values[i]?.ToString());
		}
		return text;
	}

	/// <summary>
	/// メッセージ種別(0:情報 1:エラー 2:警告)を取得します。
	/// </summary>
	/// <param name="id">メッセージID</param>
	public int GetMessageType(string id)
	{
		return messages[id].type;
	}
}
