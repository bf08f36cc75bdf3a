/*
 * Sends JSON requests with a bearer token through one shared HttpClient and turns each response
 * body into the requested type with Json.NET. The HTTP method is given as a string, and every
 * request, whatever its method, carries the JSON body as UTF-8 application/json content.
 */
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace Evrino.Core;

/// <summary>
/// Web API クライアント
/// </summary>
public class WebApiClient
{
	private static WebApiClient instance;

	public static WebApiClient GetInstance => instance ??= new WebApiClient();

	/// <summary>
	/// One HttpClient is reused for every call instead of a new one per request.
	/// </summary>
	private readonly HttpClient client = new HttpClient();

	/// <summary>
	/// APIを呼び出し、応答のJSONを読み込みます。
	/// </summary>
	/// <param name="url">URL</param>
	/// <param name="method">メソッド</param>
	/// <param name="token">アクセストークン</param>
	/// <param name="json">送信するJSON</param>
	public async Task<T> ApiRequest<T>(string url, string method, string token, string json)
	{
		using (HttpRequestMessage request = new HttpRequestMessage(new HttpMethod(method), url))
		{
			request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", token);
			request.Content = new StringContent(json, Encoding.UTF8, "application/json");
			using (HttpResponseMessage response = await client.SendAsync(request))
			{
				// The status code is not checked, so the body of any response is deserialized the
				// same way.
				return JsonConvert.DeserializeObject<T>(await response.Content.ReadAsStringAsync());
			}
		}
	}
}
