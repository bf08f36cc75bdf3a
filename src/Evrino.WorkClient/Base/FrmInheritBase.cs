/*
 * Base form for every screen. It maps the F1–F12 keys and buttons named btnF01–btnF12 to
 * registered actions, sends Enter to a virtual hook, and reads barcodes from an optional serial
 * scanner. Subclasses override the empty Base* hooks, which the constructor wires to Load, Shown,
 * Activated and the main timer. A screen calls InitFuncButton() to clear and disable every key,
 * then calls InitFuncButton(key, action, wrap) for each key it wants, and unregistered keys do
 * nothing. The scanner port is opened on activation and released on deactivation, and each line it
 * reads is passed to the UI thread, into TxtRecvBarcode and ActRecvBarcode.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using Evrino.Utility;

namespace App;

/// <summary>
/// ファンクションキー
/// </summary>
public enum FuncButton
{
	F01 = 1, F02, F03, F04, F05, F06, F07, F08, F09, F10, F11, F12
}

/// <summary>
/// ファンクションキー押下時の処理
/// </summary>
public delegate void FuncButtonEventDelegate();

/// <summary>
/// バーコード読取後の処理
/// </summary>
public delegate void RecvBarcodeAfterAction();

/// <summary>
/// 全画面の基底クラス
/// </summary>
public class FrmInheritBase : Form
{
	private readonly IContainer components = new Container();

	/// <summary>
	/// Holds the registered action for each key. wrap says whether RunFuncButton surrounds the
	/// action with BaseBeforeAction/BaseAfterAction, and keys with no entry are ignored.
	/// </summary>
	private readonly Dictionary<FuncButton, (FuncButtonEventDelegate action, bool wrap)> funcActions = new();

	/// <summary>
	/// Holds the open scanner port, or null while the form is inactive or when the port could not
	/// be opened.
	/// </summary>
	private SerialPort scanner;

	protected Timer timMain;

	/// <summary>
	/// バーコード読取値を受け取るテキストボックス
	/// </summary>
	public TextBoxEx TxtRecvBarcode { get; set; }

	/// <summary>
	/// バーコード読取後の処理
	/// </summary>
	public RecvBarcodeAfterAction ActRecvBarcode { get; set; }

	/// <summary>
	/// バーコードリーダーを使用する
	/// </summary>
	public bool UseScanner { get; set; }

	public FrmInheritBase()
	{
		timMain = new Timer(components);
		timMain.Tick += (sender, e) => BaseTimerTick();
		// Lets the form's KeyDown see the F-keys and Enter before the focused control, so function
		// keys work whatever control has focus.
		KeyPreview = true;
		Load += (sender, e) => BaseLoadingInitialize();
		Shown += (sender, e) => BaseShownInitialize();
		Activated += (sender, e) =>
		{
			OpenScanner();
			BaseFormActivated();
		};
		// Releasing the port on deactivation lets the next active screen open the same serial port
		// in its own Activated handler.
		Deactivate += (sender, e) => CloseScanner();
		KeyDown += FrmInheritBase_KeyDown;
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing)
		{
			CloseScanner();
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	protected virtual void BaseLoadingInitialize()
	{
	}

	protected virtual void BaseShownInitialize()
	{
	}

	protected virtual void BaseFormActivated()
	{
	}

	protected virtual void BaseTerminate()
	{
	}

	protected virtual void BaseEnterKeyDown()
	{
	}

	protected virtual void BaseBeforeAction()
	{
	}

	protected virtual void BaseAfterAction()
	{
	}

	protected virtual void BaseTimerTick()
	{
	}

	/// <summary>
	/// 戻り時処理
	/// </summary>
	/// <param name="frm">閉じた画面</param>
	public virtual void TransitionBackCallback(FrmInheritBase frm)
	{
	}

	/// <summary>
	/// ファンクションキーの登録を解除し、ボタンを使用不可にします。
	/// </summary>
	protected void InitFuncButton()
	{
		// Because the dictionary is cleared first, only keys registered after this call respond,
		// and their buttons stay disabled until the per-key overload enables them.
		funcActions.Clear();
		foreach (FuncButton funcButton in Enum.GetValues(typeof(FuncButton)))
		{
			if (FindFuncButton(funcButton) is ButtonEx button)
			{
				button.Enabled = false;
				// Removing the handler before adding it keeps exactly one Click handler even when
				// a screen calls this again, so one click never runs its action twice.
				button.Click -= FuncButton_Click;
				button.Click += FuncButton_Click;
			}
		}
	}

	/// <summary>
	/// ファンクションキーとボタンに処理を登録します。
	/// </summary>
	/// <param name="funcButton">ファンクションキー</param>
	/// <param name="action">処理</param>
	/// <param name="baseAction">前後処理(BaseBeforeAction/BaseAfterAction)を呼び出す</param>
	protected void InitFuncButton(FuncButton funcButton, FuncButtonEventDelegate action, bool baseAction)
	{
		// Registering a key a second time overwrites its entry instead of adding another.
		funcActions[funcButton] = (action, baseAction);
		if (FindFuncButton(funcButton) is ButtonEx button)
		{
			button.Enabled = true;
			button.BackColor = button.BackColorDefault;
			button.ForeColor = button.ForeColorDefault;
		}
	}

	/// <summary>
	/// 画面を閉じます。
	/// </summary>
	protected void Unload()
	{
		// The subclass cleanup hook runs before Close, while the form is still open.
		BaseTerminate();
		Close();
	}

	/// <summary>
	/// 確認メッセージを表示します。
	/// </summary>
	/// <param name="id">メッセージID</param>
	/// <returns>「はい」:true</returns>
	protected bool MsgBox(string id)
	{
		return MessageBox.Show(this, Messages.GetInstance.GetMessage(id), Tag?.ToString(), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
	}

	/// <summary>
	/// バーコード読取値を受け取ります。
	/// </summary>
	/// <param name="code">読取値</param>
	protected void RecvBarcode(string code)
	{
		// The screen must assign TxtRecvBarcode before a code arrives. The before and after hooks
		// run only when an action is set.
		TxtRecvBarcode.Text = code;
		if (ActRecvBarcode != null)
		{
			BaseBeforeAction();
			ActRecvBarcode();
			BaseAfterAction();
		}
	}

	private Control FindFuncButton(FuncButton funcButton)
	{
		// Searches nested containers as well. F03 formats as "btnF03", the first match wins, and
		// null means the screen has no such button.
		Control[] controls = Controls.Find($"btnF{(int)funcButton:00}", true);
		return controls.Length > 0 ? controls[0] : null;
	}

	private void RunFuncButton(FuncButton funcButton)
	{
		if (!funcActions.TryGetValue(funcButton, out var func))
		{
			return;
		}
		if (func.wrap)
		{
			BaseBeforeAction();
		}
		func.action();
		if (func.wrap)
		{
			BaseAfterAction();
		}
	}

	private void FuncButton_Click(object sender, EventArgs e)
	{
		// Reverses FindFuncButton's naming: "btnF11".Substring(4) gives "11", which maps to
		// FuncButton.F11 because the enum starts at 1.
		RunFuncButton((FuncButton)int.Parse(((Control)sender).Name.Substring(4)));
	}

	private void FrmInheritBase_KeyDown(object sender, KeyEventArgs e)
	{
		if (e.KeyCode >= Keys.F1 && e.KeyCode <= Keys.F12)
		{
			e.Handled = true;
			// F1 to F12 are consecutive key codes, so Keys.F3 - Keys.F1 + 1 = 3, which is
			// FuncButton.F03. Marking the key handled keeps it from reaching the focused control.
			RunFuncButton((FuncButton)(e.KeyCode - Keys.F1 + 1));
		}
		else if (e.KeyCode == Keys.Enter)
		{
			e.Handled = true;
			BaseEnterKeyDown();
		}
	}

	private void OpenScanner()
	{
		// Returns early when the scanner is off, when no port is configured, or when a port is
		// already open, so repeated Activated events don't open it twice.
		if (!UseScanner || string.IsNullOrEmpty(Config.GetInstance.ScannerPort) || scanner != null)
		{
			return;
		}
		SerialPort port = new SerialPort(Config.GetInstance.ScannerPort);
		// ReadLine in Scanner_DataReceived uses this to split one code from the next on a carriage
		// return.
		port.NewLine = "\r";
		port.DataReceived += Scanner_DataReceived;
		try
		{
			port.Open();
			// scanner is assigned only after Open succeeds, so a failed open leaves it null.
			scanner = port;
		}
		catch (Exception ex)
		{
			// 開けないときは次の画面アクティブ時に再度開く
			port.Dispose();
			Logger.Output(LogKind.Error, ex);
		}
	}

	private void CloseScanner()
	{
		scanner?.Dispose();
		scanner = null;
	}

	private void Scanner_DataReceived(object sender, SerialDataReceivedEventArgs e)
	{
		try
		{
			string code = ((SerialPort)sender).ReadLine().Trim();
			// DataReceived runs on a serial-port worker thread, so BeginInvoke queues RecvBarcode
			// on the UI thread without blocking the reader.
			BeginInvoke(new Action(() => RecvBarcode(code)));
		}
		catch (Exception ex) when (ex is InvalidOperationException || ex is IOException)
		{
			// 読取中にポートを閉じた・画面を閉じた場合は読取値を破棄する
		}
	}
}
