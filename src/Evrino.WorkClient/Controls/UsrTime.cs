/*
 * A clock control whose label fills the control and shows the local date and time, refreshed once
 * a second by a WinForms timer started in the constructor.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace App;

/// <summary>
/// 時計
/// </summary>
public class UsrTime : UserControl
{
	private readonly Label lblTime = new Label();

	private readonly Timer timClock = new Timer();

	public UsrTime()
	{
		lblTime.Dock = DockStyle.Fill;
		lblTime.TextAlign = ContentAlignment.MiddleRight;
		Controls.Add(lblTime);
		timClock.Interval = 1000;
		timClock.Tick += (sender, e) => DispTime();
		timClock.Start();
		// Shows the time at once, so the label is not blank until the first tick.
		DispTime();
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing)
		{
			// Disposing the timer stops its ticks once the control is gone.
			timClock.Dispose();
		}
		base.Dispose(disposing);
	}

	private void DispTime()
	{
		lblTime.Text = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
	}
}
