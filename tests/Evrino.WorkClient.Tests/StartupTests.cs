/*
 * Tests start-up and the top screen. They check the header and session values after a normal
 * start, the timer reload of the ship date and the slip-number notice, and a failed init with a
 * wrong database password. They also check the trip from each menu key to its screen and back with
 * F12.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using App;
using Xunit;
using static Evrino.WorkClient.Tests.TestEnv;

namespace Evrino.WorkClient.Tests;

public class StartupTests
{
	[Fact]
	public void StartUpReachesTopScreenWithHeaderFromDatabase()
	{
		Ui(() =>
		{
			FrmInheritBase top = StartProgram();

			Assert.IsType<FrmSignIn>(top);
			Assert.Equal(60, Session.GetInstance.SystemInfo.SysReloadCy);
			Assert.Equal("work-client-token", Session.GetInstance.SystemInfo.ApiAccessToken);
			Assert.Equal("[梱包工程][９]", Field<Label>(top, "lblUserNm").Text);
			Assert.Equal(DateTime.Now.ToString("yyyyMMdd"), Field<Label>(top, "lblShipYY").Text + Field<Label>(top, "lblShipMM").Text + Field<Label>(top, "lblShipDD").Text);
			Assert.Equal(Color.White, Field<Label>(top, "lblShipYY").ForeColor);
			// Start-up writes one log row with status 3, the value of Defines.LogStatus.WAIT.
			Assert.Equal(1L, Query("SELECT COUNT(*) FROM T_LOG WHERE LOG_ST = 3").Rows[0][0]);
		});
	}

	[Fact]
	public void TopScreenReloadsShipDateNotTodayInYellowAndSlipStockAlert()
	{
		Ui(() =>
		{
			FrmInheritBase top = StartProgram();
			// Moves the ship date away from today and leaves carrier 4 with five unused delivery
			// numbers, those up to 000400000005.
			Query("UPDATE M_LINE SET SHIP_DATE = '20300102'; UPDATE M_DELV_NO SET USED = 1 WHERE SHIP_CD = 4 AND DELV_NO > '000400000005'; SELECT 1");
			// With the cycle at 0, the test expects the header to reload the changed tables
			// without the 60-second cycle seen in the first test.
			Session.GetInstance.SystemInfo.SysReloadCy = 0;

			Assert.True(Pump(() => Field<Label>(top, "lblShipYY").Text == "2030"));
			Assert.Equal(Color.Yellow, Field<Label>(top, "lblShipDD").ForeColor);
			Assert.Equal("02", Field<Label>(top, "lblShipDD").Text);
			Assert.Equal("西濃 残5 伝票番号が残り少なくなっています", Field<Label>(top, "lblDelvNotice").Text);
		});
	}

	[Fact]
	public void StartUpWithWrongPasswordEndsWithInitException()
	{
		string settings = Path.Combine(BaseDir, "WrongPassword.xml");
		// Writes a copy of the settings in which only the DB password is changed.
		File.WriteAllText(settings, File.ReadAllText(Path.Combine(BaseDir, "Settings.xml")).Replace("<DbPwd>evrino</DbPwd>", "<DbPwd>wrong</DbPwd>"));
		Ui(() =>
		{
			Config.GetInstance.LoadSettings(settings);
			try
			{
				using FrmInit init = new FrmInit();

				Assert.Equal(DialogResult.Cancel, init.ShowDialog());
				Assert.Equal(Msg("MSG_W_90101"), init.InitException.Message);
			}
			finally
			{
				// Config is a shared singleton, so the normal settings are restored even when an
				// assertion fails.
				Config.GetInstance.LoadSettings("Settings.xml");
			}
		});
	}

	[Fact]
	public void FunctionKeysOpenEachScreenAndF12ComesBack()
	{
		Ui(() =>
		{
			FrmInheritBase top = StartProgram();
			(Keys key, Type screen)[] menu = { (Keys.F1, typeof(FrmLabelPrint)), (Keys.F2, typeof(FrmLabelRePrint)), (Keys.F3, typeof(FrmAddPrint)), (Keys.F11, typeof(FrmUtility)) };
			foreach (var (key, screen) in menu)
			{
				Key(top, key);
				FrmInheritBase child = Current;
				Assert.IsType(screen, child);
				// Transition shows the child screen and hides the top screen.
				Assert.True(Pump(() => child.Visible && !top.Visible));

				Key(child, Keys.F12);

				// F12 on a child screen closes it and returns to the top screen, which becomes
				// Current again.
				Assert.True(Pump(() => child.IsDisposed && top.Visible));
				Assert.Same(top, Current);
			}

			Key(top, Keys.F12);
			// F12 on the top screen runs Unload, which closes and disposes it.
			Assert.True(top.IsDisposed);
		});
	}
}
