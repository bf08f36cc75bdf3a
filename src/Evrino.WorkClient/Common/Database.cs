/*
 * Wraps one shared PostgreSQL connection through Npgsql. The caller assigns the connection
 * properties, and Open builds a connection string from them. The query methods then run SQL text
 * on that connection, and CreateCommand turns each BindParams entry into a typed NpgsqlParameter.
 * Open must be called before any query, because every command uses the stored connection. PutLog
 * and RefleshAccessToken take the same path: one inserts a row into T_LOG, the other copies the
 * stored API token into Session.
 */
using System;
using System.Data;
using System.Text;
using System.Threading.Tasks;
using Npgsql;
using NpgsqlTypes;

namespace App;

/// <summary>
/// データベース(PostgreSQL)
/// </summary>
public class Database
{
	private static Database instance;

	public static Database GetInstance => instance ??= new Database();

	private NpgsqlConnection connection;

	public string Server { get; set; }

	public int Port { get; set; }

	/// <summary>データベース名</summary>
	public string Sid { get; set; }

	public string Uid { get; set; }

	public string Pwd { get; set; }

	public int ConnectTimeout { get; set; }

	public int CommandTimeout { get; set; }

	/// <summary>
	/// 接続します。
	/// </summary>
	public void Open()
	{
		// Opening again disposes the previous connection first, so this object holds only one live
		// connection.
		connection?.Dispose();
		NpgsqlConnectionStringBuilder builder = new NpgsqlConnectionStringBuilder
		{
			Host = Server,
			Port = Port,
			Database = Sid,
			Username = Uid,
			Password = Pwd,
			Timeout = ConnectTimeout,
			CommandTimeout = CommandTimeout,
		};
		connection = new NpgsqlConnection(builder.ConnectionString);
		connection.Open();
	}

	/// <summary>
	/// 検索します。
	/// </summary>
	/// <param name="sql">SQL</param>
	/// <param name="prmList">バインド変数</param>
	/// <param name="prmListClear">実行後にバインド変数を消去する</param>
	/// <returns>検索結果</returns>
	public DataTable ExecuteGetReader(StringBuilder sql, BindParams prmList, bool prmListClear = true)
	{
		DataTable dt = new DataTable();
		// By default the caller's BindParams is emptied once the command is built, so the same
		// list can be refilled for the next statement.
		using (NpgsqlCommand cmd = CreateCommand(sql, prmList, prmListClear))
		using (NpgsqlDataAdapter adapter = new NpgsqlDataAdapter(cmd))
		{
			adapter.Fill(dt);
		}
		return dt;
	}

	/// <summary>
	/// 更新します。
	/// </summary>
	/// <param name="sql">SQL</param>
	/// <param name="prmList">バインド変数</param>
	/// <param name="prmListClear">実行後にバインド変数を消去する</param>
	/// <returns>件数</returns>
	public int Execute(StringBuilder sql, BindParams prmList, bool prmListClear = true)
	{
		using (NpgsqlCommand cmd = CreateCommand(sql, prmList, prmListClear))
		{
			return cmd.ExecuteNonQuery();
		}
	}

	/// <summary>
	/// ログをT_LOGに登録します。
	/// </summary>
	/// <param name="logSt">ログ状態(メッセージ種別 または Defines.LogStatus)</param>
	/// <param name="message">メッセージ</param>
	/// <param name="trace">トレース情報</param>
	/// <param name="logKind">ログ区分(0:共通 2:追加発行 3:再発行)</param>
	public void PutLog(int logSt, string message, object trace = null, int logKind = 0)
	{
		StringBuilder sb = new StringBuilder();
		BindParams bp = new BindParams();

		sb.Append("INSERT INTO T_LOG (LOG_ST, MESSAGE, TRACE, LOG_KIND, PROC_NO, LINE_NO, CREATED, CREATED_BY)");
		sb.Append(" VALUES (:p1, :p2, :p3, :p4, :p5, :p6, CURRENT_TIMESTAMP, :p7)");

		bp.Append("p1", DbParameterType.Integer, logSt);
		bp.Append("p2", DbParameterType.Text, message);
		bp.Append("p3", DbParameterType.Text, trace);
		bp.Append("p4", DbParameterType.Integer, logKind);
		bp.Append("p5", DbParameterType.Integer, Config.GetInstance.ProcNo);
		bp.Append("p6", DbParameterType.Integer, Config.GetInstance.LineNo);
		bp.Append("p7", DbParameterType.NVarChar, Util.GetProcessName());

		Execute(sb, bp);
	}

	/// <summary>
	/// システム情報に保存されたアクセストークンをセッションにセットします。
	/// </summary>
	public Task RefleshAccessToken()
	{
		StringBuilder sb = new StringBuilder();
		sb.Append("SELECT API_ACCESS_TOKEN FROM M_SYSTEM");

		// Rows[0] throws if M_SYSTEM has no rows, and a database NULL becomes an empty string
		// through ToString. The work is synchronous, and the method returns an already completed
		// task.
		DataTable dt = ExecuteGetReader(sb, null);
		Session.GetInstance.SystemInfo.ApiAccessToken = dt.Rows[0]["API_ACCESS_TOKEN"].ToString();
		return Task.CompletedTask;
	}

	private NpgsqlCommand CreateCommand(StringBuilder sql, BindParams prmList, bool prmListClear)
	{
		// Each command reads the CommandTimeout property as it is now, so a change made after Open
		// still applies to later commands.
		NpgsqlCommand cmd = new NpgsqlCommand(sql.ToString(), connection);
		cmd.CommandTimeout = CommandTimeout;
		if (prmList != null)
		{
			foreach (var prm in prmList)
			{
				cmd.Parameters.Add(CreateParameter(prm.name, prm.type, prm.value));
			}
			// The list is cleared only after its entries are copied into the command, so the
			// command keeps its parameters.
			if (prmListClear)
			{
				prmList.Clear();
			}
		}
		return cmd;
	}

	/// <summary>
	/// Maps the enum to three Npgsql types and converts the value to match. Number and Numeric
	/// become Numeric through Convert.ToDecimal. Int and Integer become Integer through
	/// Convert.ToInt32, so "12" becomes 12 and 3.6 rounds to 4, while a non-numeric string throws
	/// FormatException. Text becomes text, and every other member becomes varchar; both take the
	/// value's ToString.
	/// </summary>
	private static NpgsqlParameter CreateParameter(string name, DbParameterType type, object value)
	{
		NpgsqlDbType dbType;
		switch (type)
		{
			case DbParameterType.Number:
			case DbParameterType.Numeric:
				dbType = NpgsqlDbType.Numeric;
				value = value == null ? null : Convert.ToDecimal(value);
				break;
			case DbParameterType.Int:
			case DbParameterType.Integer:
				dbType = NpgsqlDbType.Integer;
				value = value == null ? null : Convert.ToInt32(value);
				break;
			case DbParameterType.Text:
				dbType = NpgsqlDbType.Text;
				value = value?.ToString();
				break;
			default:
				dbType = NpgsqlDbType.Varchar;
				value = value?.ToString();
				break;
		}
		// The leading ':' is trimmed, so ":p1" and "p1" name the same parameter. A null value is
		// sent as DBNull, which becomes SQL NULL.
		return new NpgsqlParameter(name.TrimStart(':'), dbType) { Value = value ?? DBNull.Value };
	}
}
