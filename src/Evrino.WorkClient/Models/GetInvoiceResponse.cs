/*
 * Result of an invoice data request: a status code, a message and the label data as
 * ShipmentsLabelRequestResponse.
 */
namespace App.Models;

/// <summary>
/// 送り状データ取得結果
/// </summary>
public class GetInvoiceResponse
{
	/// <summary>結果コード(200:取得 400:取得できず)</summary>
	public int Code { get; set; }

	public string Message { get; set; }

	public ShipmentsLabelRequestResponse Data { get; set; }
}
