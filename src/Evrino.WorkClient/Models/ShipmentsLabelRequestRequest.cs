/*
 * Request body for the label API. Json.NET uses the lowercase property names as the JSON keys.
 */
using System.Collections.Generic;

namespace App.Models;

/// <summary>
/// 送り状発行APIの要求
/// </summary>
public class ShipmentsLabelRequestRequest
{
	/// <summary>注文番号</summary>
	public string reference_id { get; set; }

	public string delivery_client_code { get; set; }

	/// <summary>出荷日(yyyyMMdd)</summary>
	public string shipping_date { get; set; }

	/// <summary>ラインで扱う配送会社(YAMATO/JP/SBS/SEINO)</summary>
	public List<string> carrier_codes { get; set; }
}
