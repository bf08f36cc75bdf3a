/*
 * Tests the reprint screen, which F2 opens. Choosing a printed label and entering a worker sets
 * the label back to unprinted and logs it. Missing input or an unknown number gives a warning and
 * changes no label.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using App;
using Xunit;
using static Evrino.WorkClient.Tests.TestEnv;

namespace Evrino.WorkClient.Tests;

public class LabelRePrintTests
{
	/// <summary>Two printed labels of order A0001, the second an additional one.</summary>
	private static FrmInheritBase OpenWithTwoPrints()
	{
		FrmInheritBase top = StartProgram();
		// RECV_ADD_ORDER adds the second label, and setting every WORK_ST to 1 marks both labels
		// as printed.
		Query("INSERT INTO T_ORDER (ORDER_NO, SHIP_CD, WORK_QT) VALUES ('A0001', 1, 1);"
			+ "SELECT INSERT_PRINT('A0001', 1, '1', '9'); SELECT RECV_ADD_ORDER('A0001', 1, 1, 1, 9);"
			+ "UPDATE T_PRINT SET WORK_ST = 1; SELECT 1");
		Key(top, Keys.F2);
		return Current;
	}

	private static void ClickRow(DataGridView grid, int index)
	{
		grid.Focus();
		grid.CurrentCell = grid.Rows[index].Cells[1];
		// OnCellClick is protected, so it is called through reflection to raise CellClick the way
		// a mouse click on column 1 of that row would.
		typeof(DataGridView).GetMethod("OnCellClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
			.Invoke(grid, new object[] { new DataGridViewCellEventArgs(1, index) });
	}

	[Fact]
	public void TickedRowGoesBackToPrintAndIsLogged()
	{
		Ui(() =>
		{
			FrmInheritBase screen = OpenWithTwoPrints();
			DataGridView grid = Field<DataGridView>(screen, "dgvData");
			Field<TextBox>(screen, "txtOrderNo").Text = "A0001";
			Key(screen, Keys.Enter);
			Assert.Equal(2, grid.Rows.Count);
			Assert.Empty(grid.SelectedRows);

			ClickRow(grid, 1);
			Assert.Equal("000100000001", Field<TextBox>(screen, "txtDelvNo").Text);
			Assert.Equal("ヤマト", Field<Label>(screen, "lblShipNmVal").Text);
			Field<TextBox>(screen, "txtWorkerNm").Text = "田中";
			Key(screen, Keys.F1);

			Assert.Equal(Msg("MSG_I_10301"), Notice(screen));
			// The WORK_ST values in ID order: the first label is back to 0 and the other is still
			// 1.
			Assert.Equal("0,1", string.Join(",", Query("SELECT WORK_ST FROM T_PRINT ORDER BY ID").Rows.Cast<DataRow>().Select(r => r[0])));
			Assert.Equal("注文番号=>A0001／伝票番号=>000100000001／発送会社=>ヤマト／個口数=>1/1／作業者名=>田中",
				Query("SELECT TRACE FROM T_LOG WHERE LOG_KIND = 3").Rows[0][0]);
		});
	}

	[Fact]
	public void WarnsWithoutRowWorkerOrMatch()
	{
		Ui(() =>
		{
			FrmInheritBase screen = OpenWithTwoPrints();
			DataGridView grid = Field<DataGridView>(screen, "dgvData");
			TextBox orderNo = Field<TextBox>(screen, "txtOrderNo");

			// Pressing F1 with nothing loaded gives the generic warning.
			Key(screen, Keys.F1);
			Assert.Equal(Msg("MSG_W_90004"), Notice(screen));

			orderNo.Text = "A0001";
			Key(screen, Keys.Enter);
			ClickRow(grid, 0);
			Key(screen, Keys.F1);
			Assert.Equal(Msg("MSG_W_10303"), Notice(screen));

			orderNo.Text = "Z9999";
			Key(screen, Keys.Enter);
			Assert.Equal(Msg("MSG_W_10301"), Notice(screen));

			orderNo.Text = "";
			// With the order number empty, the search goes by delivery number and finds one label.
			Field<TextBox>(screen, "txtDelvNo").Text = "000100000002";
			Key(screen, Keys.Enter);
			Assert.Equal(1, grid.Rows.Count);
			Field<TextBox>(screen, "txtDelvNo").Text = "999999999999";
			Key(screen, Keys.Enter);
			Assert.Equal(Msg("MSG_W_10304"), Notice(screen));
			// None of the warning paths set a label back to 0.
			Assert.Equal(0L, Query("SELECT COUNT(*) FROM T_PRINT WHERE WORK_ST = 0").Rows[0][0]);
		});
	}
}
