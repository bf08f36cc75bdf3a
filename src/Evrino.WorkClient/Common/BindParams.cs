using System.Collections.Generic;

namespace App;

/// <summary>
/// バインド変数の型
/// </summary>
public enum DbParameterType
{
	Number,
	Numeric,
	Int,
	Integer,
	String,
	NVarChar,
	VarChar,
	Text
}

/// <summary>
/// SQLのバインド変数(「:p1」など)
/// </summary>
public class BindParams : List<(string name, DbParameterType type, object value)>
{
	/// <summary>
	/// バインド変数を追加します。
	/// </summary>
	/// <param name="name">名前</param>
	/// <param name="type">型</param>
	/// <param name="value">値(文字列・数値のどちらでも可)</param>
	public void Append(string name, DbParameterType type, object value)
	{
		Add((name, type, value));
	}
}
