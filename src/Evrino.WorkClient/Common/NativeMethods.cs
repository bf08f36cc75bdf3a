/*
 * Brings an already running copy of this program to the front. It looks for other processes with
 * the same process name, then restores and activates the first one that has a main window, using
 * two user32 calls.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace App;

/// <summary>
/// Win32 API
/// </summary>
internal static class NativeMethods
{
	/// <summary>
	/// Win32 show command that restores a minimized window to its earlier size and position.
	/// </summary>
	private const int SW_RESTORE = 9;

	[DllImport("user32.dll")]
	private static extern bool ShowWindowAsync(IntPtr hWnd, int nCmdShow);

	[DllImport("user32.dll")]
	private static extern bool SetForegroundWindow(IntPtr hWnd);

	/// <summary>
	/// 起動済みの同じプログラムを前面に表示します。
	/// </summary>
	public static void ShowPrevProcess()
	{
		Process current = Process.GetCurrentProcess();
		foreach (Process process in Process.GetProcessesByName(current.ProcessName))
		{
			// Skips this process and any process without a main window, and stops after the first
			// match.
			if (process.Id != current.Id && process.MainWindowHandle != IntPtr.Zero)
			{
				ShowWindowAsync(process.MainWindowHandle, SW_RESTORE);
				SetForegroundWindow(process.MainWindowHandle);
				return;
			}
		}
	}
}
