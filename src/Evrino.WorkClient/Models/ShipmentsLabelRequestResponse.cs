/*
 * Maps the label API's JSON into order, carrier, delivery and item fields, plus case counts per
 * carrier and the recipient, sender and return addresses. JsonProperty attributes bind the API's
 * snake_case keys to these property names. ShipCd is left out of JSON and is filled from ShipCdVal
 * by other code. The nested objects start as empty instances, so they are not null when their key
 * is absent.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace App.Models;

/// <summary>
/// 送り状発行APIの応答
/// </summary>
public class ShipmentsLabelRequestResponse
{
	/// <summary>注文番号(注文が無い場合はnull)</summary>
	[JsonProperty("order_no")]
	public string OrderNo { get; set; }

	[JsonProperty("message")]
	public string Message { get; set; }

	/// <summary>配送会社(YAMATO/JP/SBS/SEINO)</summary>
	[JsonProperty("carrier_code")]
	public string ShipCdVal { get; set; }

	/// <summary>配送会社コード(ShipCdValから求める)</summary>
	[JsonIgnore]
	public int ShipCd { get; set; }

	[JsonProperty("delivery_date")]
	public string DelvDate { get; set; }

	[JsonProperty("delivery_time")]
	public string DelvTimeDv { get; set; }

	[JsonProperty("delivery_service")]
	public string DelvService { get; set; }

	[JsonProperty("item_name")]
	public string ItemNm { get; set; }

	[JsonProperty("notice")]
	public string News01 { get; set; }

	/// <summary>
	/// An empty CaseInfo stays in place when "case_info" is absent. An explicit JSON null replaces
	/// it with null.
	/// </summary>
	[JsonProperty("case_info")]
	public CaseInfo CaseInfo { get; set; } = new CaseInfo();

	[JsonProperty("recipient")]
	public RecipientInfo RecipientInfo { get; set; } = new RecipientInfo();

	[JsonProperty("sender")]
	public SenderInfo SenderInfo { get; set; } = new SenderInfo();

	[JsonProperty("return")]
	public ReturnInfo ReturnInfo { get; set; } = new ReturnInfo();
}

/// <summary>
/// 配送会社ごとの個口
/// </summary>
public class CaseInfo
{
	/// <summary>
	/// The property names match the carrier codes used as JSON keys. Each list holds one entry per
	/// package size.
	/// </summary>
	public List<CaseCount> YAMATO { get; set; } = new List<CaseCount>();

	public List<CaseCount> JP { get; set; } = new List<CaseCount>();

	public List<CaseCount> SBS { get; set; } = new List<CaseCount>();

	public List<CaseCount> SEINO { get; set; } = new List<CaseCount>();
}

/// <summary>
/// サイズごとの個口数
/// </summary>
public class CaseCount
{
	/// <summary>
	/// The lowercase names bind directly to the "size" and "count" keys.
	/// </summary>
	public string size { get; set; }

	public int count { get; set; }
}

/// <summary>
/// 届け先
/// </summary>
public class RecipientInfo
{
	/// <summary>
	/// Recipient and sender use the same key names and differ only by the parent key, "recipient"
	/// or "sender".
	/// </summary>
	[JsonProperty("zip")]
	public string DelvZip { get; set; }

	[JsonProperty("address_01")]
	public string DelvAddress01 { get; set; }

	[JsonProperty("address_02")]
	public string DelvAddress02 { get; set; }

	[JsonProperty("address_03")]
	public string DelvAddress03 { get; set; }

	[JsonProperty("address_04")]
	public string DelvAddress04 { get; set; }

	[JsonProperty("tel")]
	public string DelvTel { get; set; }

	/// <summary>
	/// The company, department and contact keys map to the SendDelv names, and "name" maps to
	/// DelvNm.
	/// </summary>
	[JsonProperty("company_name")]
	public string SendDelvCorpNm { get; set; }

	[JsonProperty("department_name")]
	public string SendDelvDeptNm { get; set; }

	[JsonProperty("contact_name")]
	public string SendDelvNm { get; set; }

	[JsonProperty("name")]
	public string DelvNm { get; set; }
}

/// <summary>
/// 依頼主
/// </summary>
public class SenderInfo
{
	[JsonProperty("zip")]
	public string UserZip { get; set; }

	[JsonProperty("address_01")]
	public string UserAddress01 { get; set; }

	[JsonProperty("address_02")]
	public string UserAddress02 { get; set; }

	[JsonProperty("address_03")]
	public string UserAddress03 { get; set; }

	[JsonProperty("address_04")]
	public string UserAddress04 { get; set; }

	[JsonProperty("tel")]
	public string UserTel { get; set; }

	[JsonProperty("company_name")]
	public string SendUserCorpNm { get; set; }

	[JsonProperty("department_name")]
	public string SendUserDeptNm { get; set; }

	[JsonProperty("contact_name")]
	public string SendUserNm { get; set; }

	[JsonProperty("name")]
	public string UserNm { get; set; }
}

/// <summary>
/// 返送先
/// </summary>
public class ReturnInfo
{
	[JsonProperty("zip")]
	public string ReturnZip { get; set; }

	/// <summary>
	/// The return address comes as a single "address" value, not the four address lines used for
	/// the recipient and sender.
	/// </summary>
	[JsonProperty("address")]
	public string ReturnAddress { get; set; }

	[JsonProperty("name")]
	public string ReturnNm { get; set; }
}
