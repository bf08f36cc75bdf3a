/*
 * Tests the screen opened by F11 from the top screen. Each test restarts the program through
 * StartProgram and drives the screen with key presses, calling private members through reflection
 * where no key reaches them. Checks go past the screen's notice to outside effects: a printed PDF
 * page and its barcode, the arguments the ComSpec shell received, and how the screen behaves when
 * the reader port cannot open.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using App;
using Xunit;
using static Evrino.WorkClient.Tests.TestEnv;

namespace Evrino.WorkClient.Tests;

public class UtilityTests
{
	/// <summary>
	/// StartProgram reloads the schema and returns the top screen; after F11, Current is whatever
	/// screen is then in front.
	/// </summary>
	private static FrmInheritBase Open()
	{
		Key(StartProgram(), Keys.F11);
		return Current;
	}

	/// <summary>
	/// The "-" argument sends the text to standard output, which is read to the end before
	/// WaitForExit so a full pipe cannot leave the child blocked.
	/// </summary>
	private static string PdfText(string pdf)
	{
		Process pdftotext = Process.Start(new ProcessStartInfo("pdftotext", $"\"{pdf}\" -") { UseShellExecute = false, RedirectStandardOutput = true });
		string text = pdftotext.StandardOutput.ReadToEnd();
		pdftotext.WaitForExit();
		return text;
	}

	[Fact]
	public void PrintTestPrintsValueOnDefaultPrinterAfterConfirmation()
	{
		string pdfDir = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");
		// Moving the start back one second keeps a page whose timestamp falls in the same second
		// as the test start inside the later "> start" check.
		DateTime start = DateTime.Now.AddSeconds(-1);
		Ui(() =>
		{
			FrmInheritBase screen = Open();
			TextBox value = Field<TextBox>(screen, "txtPrintValue");
			// With the value box still empty, F1 must show the warning rather than print.
			Key(screen, Keys.F1);
			Assert.Equal(Msg("MSG_W_10503"), Notice(screen));

			value.Text = "TEST12345";
			// The confirmation box is modal on this same thread, so only a timer ticking inside
			// its message loop can answer Yes and let Key return.
			Timer yes = new Timer { Interval = 50 };
			yes.Tick += (sender, e) =>
			{
				foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.GetType().Name == "MessageBoxForm").ToList())
				{
					box.DialogResult = DialogResult.Yes;
				}
			};
			yes.Start();
			Key(screen, Keys.F1);
			yes.Dispose();

			Assert.Equal(Msg("MSG_I_10501"), Notice(screen));
		});

		// the cups-pdf printer writes the page into the user's PDF folder
		Stopwatch watch = Stopwatch.StartNew();
		string page;
		// Only a PDF written after start whose text holds the value counts, so older pages in the
		// folder are ignored; the loop fails after 30 s.
		while ((page = Directory.Exists(pdfDir) ? Directory.GetFiles(pdfDir, "*.pdf").FirstOrDefault(f => File.GetLastWriteTime(f) > start && PdfText(f).Contains("TEST12345")) : null) == null)
		{
			Assert.True(watch.ElapsedMilliseconds < 30000, "no page with the value was printed");
			System.Threading.Thread.Sleep(500);
		}

		// the CODE39 barcode on the page reads as the value itself
		string png = Path.Combine(BaseDir, "page");
		// With -singlefile, pdftoppm appends ".png" to the given path, which is why the bitmap is
		// opened as png + ".png".
		Process.Start(new ProcessStartInfo("pdftoppm", $"-r 600 -png -singlefile \"{page}\" \"{png}\"") { UseShellExecute = false }).WaitForExit();
		using Bitmap image = new Bitmap(png + ".png");
		Assert.Equal("TEST12345", new ZXing.BarcodeReader().Decode(image)?.Text);
	}

	[Fact]
	public void PingRunsComSpecShellWithDbHost()
	{
		string args = Path.Combine(BaseDir, "comspec-args.txt");
		string shell = Path.Combine(BaseDir, "comspec.sh");
		File.Delete(args);
		// The script saves the arguments it receives to a file, so the test sees what the screen
		// passed to the shell.
		File.WriteAllText(shell, $"#!/bin/sh\necho \"$@\" > \"{args}\"\n");
		Process.Start("chmod", $"+x \"{shell}\"").WaitForExit();
		string comSpec = Environment.GetEnvironmentVariable("ComSpec");
		Environment.SetEnvironmentVariable("ComSpec", shell);
		try
		{
			Ui(() => Key(Open(), Keys.F5));
			// The shell runs in its own process, so the file is polled until it has content.
			Ui(() => Pump(() => File.Exists(args) && File.ReadAllText(args) != ""));
			Assert.Equal($"/c ping -t {Config.GetInstance.DbServer}", File.ReadAllText(args).Trim());
		}
		finally
		{
			Environment.SetEnvironmentVariable("ComSpec", comSpec);
		}
	}

	[Fact]
	public void ReadCodeLandsInReaderBoxAndRunsScreensAction()
	{
		MethodInfo recvBarcode = typeof(FrmInheritBase).GetMethod("RecvBarcode", BindingFlags.NonPublic | BindingFlags.Instance);
		Ui(() =>
		{
			FrmInheritBase utility = Open();
			// RecvBarcode is private and is invoked the way a code from the reader would arrive.
			recvBarcode.Invoke(utility, new object[] { "4901234567894" });
			Assert.Equal("4901234567894", Field<TextBox>(utility, "txtReadCd").Text);
			Assert.Equal("", Notice(utility));

			Key(utility, Keys.F12);
			Key(Current, Keys.F1);
			FrmInheritBase labelPrint = Current;
			recvBarcode.Invoke(labelPrint, new object[] { "A0002" });
			// The second screen may set its notice only after queued messages run, so messages are
			// pumped until the notice is filled.
			Assert.True(Pump(() => Notice(labelPrint) != ""));
			Assert.Equal(Msg("MSG_I_10201"), Notice(labelPrint));
			Assert.Equal("A0002", Field<TextBox>(labelPrint, "txtOrderNo").Text);
		});
	}

	[Fact]
	public void ReaderPortThatWontOpenOrIsClosedLeavesScreenWorking()
	{
		string settings = Path.Combine(BaseDir, "MissingReader.xml");
		// Points the reader port at a device path that does not exist.
		File.WriteAllText(settings, File.ReadAllText(Path.Combine(BaseDir, "Settings.xml")).Replace("<ScannerPort></ScannerPort>", "<ScannerPort>/dev/no-reader</ScannerPort>"));
		MethodInfo onActivated = typeof(Form).GetMethod("OnActivated", BindingFlags.NonPublic | BindingFlags.Instance);
		MethodInfo dataReceived = typeof(FrmInheritBase).GetMethod("Scanner_DataReceived", BindingFlags.NonPublic | BindingFlags.Instance);
		Ui(() =>
		{
			FrmInheritBase utility = Open();
			Config.GetInstance.LoadSettings(settings);
			try
			{
				onActivated.Invoke(utility, new object[] { EventArgs.Empty });
				// A port that fails to open must leave the scanner field null, and a data event
				// from an unopened port must not throw.
				Assert.Null(Field<SerialPort>(utility, "scanner"));

				// a code that arrives as the port is being closed
				dataReceived.Invoke(utility, new object[] { new SerialPort("/dev/no-reader"), null });
			}
			finally
			{
				// Reloading the normal settings keeps the missing port out of later tests.
				Config.GetInstance.LoadSettings("Settings.xml");
			}
		});
	}
}
