/*
 * Holds the system settings read from the M_SYSTEM table, loaded once and cached until a reload is
 * asked for. Database must already be open. ApiAccessToken is not read here;
 * Database.RefleshAccessToken fills it later, and a reload builds a new SystemData object, which
 * drops any token set before.
 */
using System.Data;
using System.Text;

namespace App;

/// <summary>
/// セッション情報
/// </summary>
public class Session
{
	private static Session instance;

	public static Session GetInstance => instance ??= new Session();

	/// <summary>
	/// システム情報
	/// </summary>
	public SystemData SystemInfo { get; private set; }

	/// <summary>
	/// システム情報(M_SYSTEM)を取得します。
	/// </summary>
	/// <param name="reload">取得済みでも再取得する</param>
	public void GetSystemData(bool reload)
	{
		if (SystemInfo != null && !reload)
		{
			return;
		}

		StringBuilder sb = new StringBuilder();
		sb.Append("SELECT * FROM M_SYSTEM");

		// Only the first row is used, and an empty table throws. Numeric columns that are NULL or
		// non-numeric become 0.
		DataRow row = Database.GetInstance.ExecuteGetReader(sb, null).Rows[0];
		SystemInfo = new SystemData
		{
			SysReloadCy = Util.GetInt(row["SYS_RELOAD_CY"]),
			SysShipUncofi = Util.GetInt(row["SYS_SHIP_UNCOFI"]),
			SysFixedShip = Util.GetInt(row["SYS_FIXED_SHIP"]),
			ApiServer = row["API_SERVER"].ToString(),
			ApiGetOrder = row["API_GET_ORDER"].ToString(),
			ApiDeliveryClientCode = row["API_DELIVERY_CLIENT_CODE"].ToString(),
		};
	}

	/// <summary>
	/// システム情報
	/// </summary>
	public class SystemData
	{
		/// <summary>画面の再読込周期(秒)</summary>
		public int SysReloadCy { get; set; }

		/// <summary>配送会社未確定時の選択(0:固定値を使う 0以外:選択画面を出す)</summary>
		public int SysShipUncofi { get; set; }

		/// <summary>配送会社の固定値</summary>
		public int SysFixedShip { get; set; }

		public string ApiServer { get; set; }

		public string ApiGetOrder { get; set; }

		public string ApiDeliveryClientCode { get; set; }

		/// <summary>
		/// Set separately by Database.RefleshAccessToken, not by GetSystemData.
		/// </summary>
		public string ApiAccessToken { get; set; }
	}
}
