/*
 * Tests the label print screen, which F1 opens. Scanning an order fetched from the API stores it
 * and issues one label, and scanning it again is refused. An unknown order shows the API's error,
 * and a stored order without a carrier asks for one in the ShipSelect dialog.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using App;
using Xunit;
using SendOrPostCallback = System.Threading.SendOrPostCallback;
using SynchronizationContext = System.Threading.SynchronizationContext;
using static Evrino.WorkClient.Tests.TestEnv;

namespace Evrino.WorkClient.Tests;

public class LabelPrintTests
{
	private static FrmInheritBase Open()
	{
		Key(StartProgram(), Keys.F1);
		return Current;
	}

	/// <summary>Types the order no. and presses Enter, then waits for the answer in the header.</summary>
	private static void Scan(FrmInheritBase screen, string orderNo)
	{
		// Clearing the notice first makes Pump wait for the new message instead of returning on
		// the previous scan's text.
		Label notice = Field<Label>(screen, "lblNotice");
		notice.Text = "";
		Field<TextBox>(screen, "txtOrderNo").Text = orderNo;
		Key(screen, Keys.Enter);
		Assert.True(Pump(() => notice.Text != ""));
	}

	/// <summary>Runs what the screen posts back at once and keeps what it threw.</summary>
	private class PostedErrors : SynchronizationContext
	{
		/// <summary>
		/// Set by Post when a posted callback throws; it stays null otherwise.
		/// </summary>
		public Exception Error;

		/// <summary>
		/// Runs the callback at once on the caller's thread instead of queueing it, so a failure
		/// shows up before Key returns.
		/// </summary>
		public override void Post(SendOrPostCallback callback, object state)
		{
			try { callback(state); }
			catch (Exception ex) { Error = ex; }
		}
	}

	[Fact]
	public void OrderFromApiIsStoredAndIssuedOnce()
	{
		Ui(() =>
		{
			FrmInheritBase screen = Open();

			Scan(screen, "A0001");

			Assert.Equal(Msg("MSG_I_10201"), Notice(screen));
			Assert.Equal("000100000001", Field<Label>(screen, "lblDelvNoVal").Text);
			Assert.Equal("ヤマト", Field<Label>(screen, "lblShipNmVal").Text);
			Assert.Equal("3", Field<Label>(screen, "lblPrintCntVal").Text);
			Assert.Equal(1, Field<DataGridView>(screen, "dgvData").Rows.Count);
			var order = Query("SELECT SHIP_CD, WORK_QT, RETURN_NM, CASE_INFO FROM T_ORDER WHERE ORDER_NO = 'A0001'").Rows[0];
			Assert.Equal(1, order["SHIP_CD"]);
			Assert.Equal(3, order["WORK_QT"]);
			Assert.Contains("\"count\":2", order["CASE_INFO"].ToString());
			var print = Query("SELECT ITEM_NO, DELV_NO, SHIP_CD, WORK_QT, WORK_ST, PROC_NO, LINE_NO FROM T_PRINT").Rows.Cast<System.Data.DataRow>().Single();
			// Single() also fails if more than one label row was written.
			Assert.Equal(new object[] { 1, "000100000001", 1, 3, 0, 1, 9 }, print.ItemArray);

			// Scanning the same order again gives a warning and writes no second label.
			Scan(screen, "A0001");
			Assert.Equal(Msg("MSG_W_10201"), Notice(screen));
			Assert.Equal(1L, Query("SELECT COUNT(*) FROM T_PRINT").Rows[0][0]);
		});
	}

	[Fact]
	public void OrderNobodyKnowsWarnsWithCode()
	{
		Ui(() =>
		{
			FrmInheritBase screen = Open();

			Scan(screen, "A0006");

			// The warning carries the API's status code and text, and no order is stored.
			Assert.Equal(Msg("MSG_W_10202", "<400>注文番号に誤りがあります。"), Notice(screen));
			Assert.Equal(0L, Query("SELECT COUNT(*) FROM T_ORDER").Rows[0][0]);
		});
	}

	[Fact]
	public void StoredOrderWithoutCarrierAsksForOne()
	{
		Ui(() =>
		{
			FrmInheritBase screen = Open();
			// Neither order has a SHIP_CD. B0001 has a return address and B0002 has none.
			Query("INSERT INTO T_ORDER (ORDER_NO, WORK_QT, RETURN_NM) VALUES ('B0001', 2, '返品センター'), ('B0002', 1, NULL); SELECT 1");
			string warning = null;
			bool cancel = false;
			// ShowDialog blocks the test until the dialog closes, so this timer polls every 50 ms
			// for the visible ShipSelect dialog. It first presses F1 with nothing chosen to
			// capture the warning, then picks carrier 3 and confirms; when cancel is set it
			// presses F12 instead.
			Timer dialogUser = new Timer { Interval = 50 };
			dialogUser.Tick += (sender, e) =>
			{
				ShipSelect dialog = Application.OpenForms.OfType<ShipSelect>().FirstOrDefault(f => f.Visible);
				if (dialog == null)
				{
					return;
				}
				if (cancel)
				{
					Key(dialog, Keys.F12);
					return;
				}
				Key(dialog, Keys.F1);
				warning = Field<Label>(dialog, "lblMsg").Text;
				Field<RadioButton>(dialog, "rdoShip03").Checked = true;
				Key(dialog, Keys.F1);
			};
			dialogUser.Start();

			Scan(screen, "B0001");
			// Set only after B0001 is done, so the first dialog is answered and the second is
			// cancelled.
			cancel = true;
			Field<TextBox>(screen, "txtOrderNo").Text = "B0002";
			PostedErrors posted = new PostedErrors();
			SynchronizationContext ui = SynchronizationContext.Current;
			// While B0002 is processed, posted callbacks run at once in PostedErrors. Any
			// exception from the cancelled path is therefore caught and checked by Assert.Null
			// below, instead of escaping later.
			SynchronizationContext.SetSynchronizationContext(posted);
			Key(screen, Keys.Enter);
			SynchronizationContext.SetSynchronizationContext(ui);
			dialogUser.Dispose();

			Assert.Null(posted.Error);
			Assert.Equal(Msg("MSG_W_10203"), warning);
			Assert.Equal("SBS", Field<Label>(screen, "lblShipNmVal").Text);
			var print = Query("SELECT ORDER_NO, SHIP_CD, DELV_NO, WORK_QT, RETURN_NM FROM T_PRINT").Rows.Cast<System.Data.DataRow>().Single();
			// Only B0001's label exists, with carrier 3, that carrier's first delivery number, and
			// the order's count and return address.
			Assert.Equal(new object[] { "B0001", 3, "000300000001", 2, "返品センター" }, print.ItemArray);
		});
	}
}
