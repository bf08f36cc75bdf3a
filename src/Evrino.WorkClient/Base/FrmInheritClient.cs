/*
 * Base form that adds a shared header bar and message banner to each work screen. The Base*
 * overrides pass the lifecycle events of FrmInheritBase on to empty virtual hooks that subclasses
 * override; Enter-key and before-action events clear the banner first. The header's ship date and
 * delivery alert come from the database through Reload. Reload runs on load and again from the
 * timer once the configured reload interval has passed. Notice and PutLog show a message in the
 * banner and colour it by message type; PutLog also writes the message to the database.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Evrino.Utility;

namespace App;
public partial class FrmInheritClient : FrmInheritBase
{
	/// <summary>
	/// Cursor position inside lblFormNm when the left button went down; MouseMove shifts the
	/// borderless form by the cursor's offset from this point.
	/// </summary>
	private Point mousePoint;

	/// <summary>
	/// Set each time Notice or PutLog shows a message.
	/// </summary>
	protected DateTime NoticeTime { get; set; } = DateTime.Now;

	/// <summary>
	/// Time of the last Reload; BaseTimerTick measures the reload interval from this value.
	/// </summary>
	protected DateTime LoadTime { get; set; } = DateTime.Now;

	public FrmInheritClient()
	{
		InitializeComponent();
	}

	/// <summary>
	/// The subclass hook runs before the header labels are filled. The form named FrmSignIn skips
	/// the database reload.
	/// </summary>
	protected override void BaseLoadingInitialize()
	{
		LoadingInitialize();
		lblVers.Text = $"OM.{Application.ProductVersion}";
		// The line number becomes full-width digits, so 9 shows as "９". If SearchProcNm returns
		// null, the first brackets are empty.
		lblUserNm.Text = $"[{SearchProcNm()}][{Strings.StrConv(Config.GetInstance.LineNo.ToString(), VbStrConv.Wide, 0)}]";
		lblFormNm.MouseDown += Form_MouseDown;
		lblFormNm.MouseMove += Form_MouseMove;
		lblNotice.Click += LblNotice_Click;
		if (Name != nameof(FrmSignIn))
		{
			Reload();
		}
	}

	protected override void BaseShownInitialize()
	{
		ShownInitialize();
	}

	protected override void BaseFormActivated()
	{
		FormActivated();
	}

	protected override void BaseTerminate()
	{
		Terminate();
	}

	protected override void BaseEnterKeyDown()
	{
		// Clears any earlier message so a new key press starts with an empty banner.
		NoticeClear();
		EnterKeyDown();
	}

	protected override void BaseBeforeAction()
	{
		NoticeClear();
		BeforeAction();
	}

	protected override void BaseAfterAction()
	{
		AfterAction();
	}

	protected override void BaseTimerTick()
	{
		try
		{
			// For example, with SysReloadCy 60 and LoadTime 10:00:00, the first tick after
			// 10:01:00 reloads, and that resets LoadTime. Errors from the reload or from the hook
			// show in the banner and do not propagate.
			if (LoadTime.AddSeconds(Session.GetInstance.SystemInfo.SysReloadCy) < DateTime.Now)
			{
				Reload();
			}
			TimerTick();
		}
		catch (Exception ex)
		{
			Notice(ex);
		}
	}

	private void Form_MouseDown(object sender, MouseEventArgs e)
	{
		if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
		{
			mousePoint = new Point(e.X, e.Y);
		}
	}

	private void Form_MouseMove(object sender, MouseEventArgs e)
	{
		if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
		{
			// e.X and e.Y are relative to the label, which moves with the form, so each event adds
			// only the new offset.
			base.Location = new Point(base.Location.X + e.X - mousePoint.X, base.Location.Y + e.Y - mousePoint.Y);
		}
	}

	private void LblNotice_Click(object sender, EventArgs e)
	{
		NoticeClear();
	}

	private void lblFormNm_DoubleClick(object sender, EventArgs e)
	{
		// When leaving the maximized state, a form still wider than 1280 is reset to 1280x1024 and
		// centred again.
		if (base.WindowState == FormWindowState.Normal)
		{
			base.WindowState = FormWindowState.Maximized;
			return;
		}
		base.WindowState = FormWindowState.Normal;
		if (base.Width > 1280)
		{
			base.Width = 1280;
			base.Height = 1024;
			Util.SetCenterScreen(this);
		}
	}

	protected virtual void LoadingInitialize()
	{
	}

	protected virtual void ShownInitialize()
	{
	}

	protected virtual void FormActivated()
	{
	}

	protected virtual void Terminate()
	{
	}

	protected virtual void EnterKeyDown()
	{
	}

	protected virtual void BeforeAction()
	{
	}

	protected virtual void AfterAction()
	{
	}

	protected virtual void TimerTick()
	{
	}

	protected void Notice(Exception ex)
	{
		Logger.Output(LogKind.Error, ex);
		// The full exception goes to the log; the banner shows only the generic message with
		// ex.Message filled in.
		Notice("MSG_E_99999", ex.Message);
	}

	protected void Notice(string id, params string[] values)
	{
		int messageType = Messages.GetInstance.GetMessageType(id);
		string text = Messages.GetInstance.GetMessage(id, values);
		// TrimEnd removes all trailing whitespace, not only the final CRLF.
		if (text.EndsWith("\r\n"))
		{
			text = text.TrimEnd();
		}
		// A type other than 0, 1 or 2 leaves the previous text and colours but still shows the
		// banner.
		switch (messageType)
		{
		case 1:
			lblNotice.Text = text;
			lblNotice.BackColor = Color.Crimson;
			lblNotice.ForeColor = Color.White;
			break;
		case 2:
			lblNotice.Text = text;
			lblNotice.BackColor = Color.DeepPink;
			lblNotice.ForeColor = Color.White;
			break;
		case 0:
			lblNotice.Text = text;
			lblNotice.BackColor = Color.Aquamarine;
			lblNotice.ForeColor = Color.Black;
			break;
		}
		// Brought to the front because the banner overlays the whole header at the same position
		// and size.
		lblNotice.BringToFront();
		lblNotice.Visible = true;
		NoticeTime = DateTime.Now;
		Logger.Output(0, text);
	}

	protected void NoticeClear()
	{
		lblNotice.BackColor = Color.Gainsboro;
		lblNotice.ForeColor = Color.Black;
		lblNotice.Text = string.Empty;
		lblNotice.Visible = false;
	}

	protected void PutLog(Exception ex)
	{
		Logger.Output(LogKind.Error, ex);
		PutLog("MSG_E_99999", ex.Message);
	}

	/// <summary>
	/// Same as Notice but with a different palette, no BringToFront, and a database log row tagged
	/// with this form's Tag.
	/// </summary>
	protected void PutLog(string id, params string[] values)
	{
		int messageType = Messages.GetInstance.GetMessageType(id);
		string text = Messages.GetInstance.GetMessage(id, values);
		if (text.EndsWith("\r\n"))
		{
			text = text.TrimEnd();
		}
		switch (messageType)
		{
		case 1:
			lblNotice.Text = text;
			lblNotice.BackColor = Color.Red;
			lblNotice.ForeColor = Color.White;
			break;
		case 2:
			lblNotice.Text = text;
			lblNotice.BackColor = Color.Black;
			lblNotice.ForeColor = Color.Yellow;
			break;
		case 0:
			lblNotice.Text = text;
			lblNotice.BackColor = Color.Blue;
			lblNotice.ForeColor = Color.White;
			break;
		}
		lblNotice.Visible = true;
		NoticeTime = DateTime.Now;
		Logger.Output(0, text);
		Database.GetInstance.PutLog(messageType, text, base.Tag, 0);
	}

	private string SearchProcNm()
	{
		StringBuilder stringBuilder = new StringBuilder();
		BindParams bindParams = new BindParams();
		stringBuilder.Clear();
		stringBuilder.Append("SELECT *");
		stringBuilder.Append("  FROM M_PROC");
		stringBuilder.Append(" WHERE PROC_NO = :p1");
		bindParams.Clear();
		bindParams.Append("p1", DbParameterType.Number, Config.GetInstance.ProcNo);
		DataTable dataTable = Database.GetInstance.ExecuteGetReader(stringBuilder, bindParams, prmListClear: true);
		// Returns PROC_NM from the first matching row, or null when the process number has no row.
		if (dataTable.Rows.Count > 0)
		{
			return dataTable.Rows[0]["PROC_NM"].ToString();
		}
		return null;
	}

	protected void DispShipDate()
	{
		string shipDate = GetShipDate();
		// SHIP_DATE is split as yyyyMMdd. It turns yellow when it differs from today, e.g.
		// 20250102 on 20250103. A value shorter than 8 characters makes Substring throw.
		if (shipDate == DateTime.Now.ToString("yyyyMMdd"))
		{
			lblShipYY.ForeColor = Color.White;
			lblShipMM.ForeColor = Color.White;
			lblShipDD.ForeColor = Color.White;
			lblShipYY.Text = shipDate.Substring(0, 4);
			lblShipMM.Text = shipDate.Substring(4, 2);
			lblShipDD.Text = shipDate.Substring(6, 2);
		}
		else
		{
			lblShipYY.ForeColor = Color.Yellow;
			lblShipMM.ForeColor = Color.Yellow;
			lblShipDD.ForeColor = Color.Yellow;
			lblShipYY.Text = shipDate.Substring(0, 4);
			lblShipMM.Text = shipDate.Substring(4, 2);
			lblShipDD.Text = shipDate.Substring(6, 2);
		}
	}

	protected string GetShipDate()
	{
		StringBuilder stringBuilder = new StringBuilder();
		BindParams bindParams = new BindParams();
		stringBuilder.Clear();
		stringBuilder.Append("SELECT SHIP_DATE");
		stringBuilder.Append("  FROM M_LINE");
		stringBuilder.Append(" WHERE PROC_NO = :p1");
		stringBuilder.Append("   AND LINE_NO = :p2");
		bindParams.Clear();
		bindParams.Append("p1", DbParameterType.Number, Config.GetInstance.ProcNo);
		bindParams.Append("p2", DbParameterType.Number, Config.GetInstance.LineNo);
		DataTable dataTable = Database.GetInstance.ExecuteGetReader(stringBuilder, bindParams, prmListClear: false);
		if (dataTable.Rows.Count > 0)
		{
			return dataTable.Rows[0]["SHIP_DATE"].ToString();
		}
		// A missing line row throws; on the timer path Notice shows this text.
		throw new Exception($"ライン情報が異常です。(工程番号＝{Config.GetInstance.ProcNo}／ラインNo＝{Config.GetInstance.LineNo})\n\n\n再度セットアップを行ってください。");
	}

	protected void DelvNoCntAlert()
	{
		StringBuilder stringBuilder = new StringBuilder();
		stringBuilder.Clear();
		stringBuilder.Append("SELECT * FROM CHK_DELV_NO_REM_CNT()");
		DataTable dataTable = Database.GetInstance.ExecuteGetReader(stringBuilder, null, prmListClear: false);
		// Only the first column of the first row is used; an empty value hides the alert, and no
		// rows leaves the alert unchanged.
		if (dataTable.Rows.Count > 0)
		{
			if (!string.IsNullOrEmpty(dataTable.Rows[0][0].ToString()))
			{
				lblDelvNotice.Visible = true;
				lblDelvNotice.Text = dataTable.Rows[0][0].ToString();
			}
			else
			{
				lblDelvNotice.Visible = false;
				lblDelvNotice.Text = string.Empty;
			}
		}
	}

	protected void Reload()
	{
		// LoadTime is set before the queries, so if a query fails the next retry still waits a
		// full reload interval.
		LoadTime = DateTime.Now;
		DispShipDate();
		DelvNoCntAlert();
	}
}
