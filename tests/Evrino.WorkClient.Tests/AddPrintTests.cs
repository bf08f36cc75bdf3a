/*
 * Tests the additional-print screen, which F3 opens from the top menu. They cover a successful
 * issue, with its stored row and log trace, and the warning that each kind of invalid input
 * raises.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using App;
using Xunit;
using static Evrino.WorkClient.Tests.TestEnv;

namespace Evrino.WorkClient.Tests;

public class AddPrintTests
{
	/// <summary>Order A0001 issued by ヤマト without a return address, order A0002 by ヤマト with one.</summary>
	private static FrmInheritBase Open()
	{
		FrmInheritBase top = StartProgram();
		// INSERT_PRINT gives each order one printed label, so T_PRINT holds two rows before the
		// screen opens.
		Query("INSERT INTO T_ORDER (ORDER_NO, SHIP_CD, WORK_QT, RETURN_NM) VALUES ('A0001', 1, 1, NULL), ('A0002', 1, 1, '返品センター');"
			+ "SELECT INSERT_PRINT('A0001', 1, '1', '9'); SELECT INSERT_PRINT('A0002', 1, '1', '9')");
		Key(top, Keys.F3);
		return Current;
	}

	[Fact]
	public void AddsPrintWithCountAndCarrier()
	{
		Ui(() =>
		{
			FrmInheritBase screen = Open();
			DataGridView grid = Field<DataGridView>(screen, "dgvData");
			Field<TextBox>(screen, "txtOrderNo").Text = "A0001";
			// Enter loads the order: its one existing label appears in the grid, carrier 1 is
			// selected and the delivery number is shown.
			Key(screen, Keys.Enter);
			Assert.Equal(1, grid.Rows.Count);
			Assert.Equal("1", Field<PanelEx>(screen, "pnlShipCd").GetValue());
			Assert.Equal("000100000001", Field<Label>(screen, "lblDelvNoVal").Text);

			Field<TextBox>(screen, "txtPrintCnt").Text = "2";
			Field<TextBox>(screen, "txtWorkerNm").Text = "田中";
			Field<RadioButton>(screen, "rdoShip03").Checked = true;
			Key(screen, Keys.F1);

			Assert.Equal(Msg("MSG_I_10401"), Notice(screen));
			Assert.Equal(2, grid.Rows.Count);
			var print = Query("SELECT ITEM_NO, WORK_QT, SHIP_CD, DELV_NO, WORK_ST FROM T_PRINT WHERE ORDER_NO = 'A0001' ORDER BY ID DESC").Rows[0];
			// The newest row holds item 2, two labels, carrier 3 with that carrier's own delivery
			// number, and work state 0.
			Assert.Equal(new object[] { 2, 2, 3, "000300000001", 0 }, print.ItemArray);
			// The trace still records the order's original delivery number and carrier, together
			// with the new count and worker.
			Assert.Equal("注文番号=>A0001／伝票番号=>000100000001／発送会社=>ヤマト／個口数=>2／作業者名=>田中",
				Query("SELECT TRACE FROM T_LOG WHERE LOG_KIND = 2").Rows[0][0]);
		});
	}

	[Fact]
	public void EachCheckGivesItsWarning()
	{
		Ui(() =>
		{
			FrmInheritBase screen = Open();
			TextBox orderNo = Field<TextBox>(screen, "txtOrderNo");
			void Issue(string order, string count, string worker, RadioButton carrier, string warning)
			{
				orderNo.Text = order;
				Field<TextBox>(screen, "txtPrintCnt").Text = count;
				Field<TextBox>(screen, "txtWorkerNm").Text = worker;
				carrier.Checked = true;
				Key(screen, Keys.F1);
				Assert.Equal(Msg(warning), Notice(screen));
			}
			RadioButton yamato = Field<RadioButton>(screen, "rdoShip01");
			RadioButton jp = Field<RadioButton>(screen, "rdoShip02");

			// The checks run in this order: blank order, blank count, blank worker, carrier 2 on
			// an order without a return address, then an unknown order. None of them inserts a
			// row, so the count stays at the two seeded labels.
			Issue("", "1", "田中", yamato, "MSG_W_10402");
			orderNo.Text = "A0001";
			Key(screen, Keys.Enter);
			Issue("A0001", "", "田中", yamato, "MSG_W_10404");
			Issue("A0001", "1", "", yamato, "MSG_W_10403");
			Issue("A0001", "1", "田中", jp, "MSG_W_10405");
			Issue("Z9999", "1", "田中", yamato, "MSG_W_10401");
			Assert.Equal(2L, Query("SELECT COUNT(*) FROM T_PRINT").Rows[0][0]);

			// A0002 has a return address, so carrier 2 is accepted and stored as SHIP_CD 2 on item
			// 2.
			Issue("A0002", "1", "田中", jp, "MSG_I_10401");
			Assert.Equal(2, Query("SELECT SHIP_CD FROM T_PRINT WHERE ORDER_NO = 'A0002' AND ITEM_NO = 2").Rows[0][0]);
		});
	}
}
