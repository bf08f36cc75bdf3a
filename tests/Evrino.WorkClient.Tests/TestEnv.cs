using System;
using System.Collections.Concurrent;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using App;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Evrino.WorkClient.Tests;

/// <summary>
/// Runs the program's screens on one UI thread, against the database and the label API stand-in.
/// </summary>
public static class TestEnv
{
	public static readonly string BaseDir = AppDomain.CurrentDomain.BaseDirectory;

	/// <summary>
	/// Five levels above the output folder, where stubs/label_api is found.
	/// </summary>
	public static readonly string RepoDir = Path.GetFullPath(Path.Combine(BaseDir, "../../../../.."));

	/// <summary>
	/// Field initializers run before the static constructor, so the UI thread exists when the
	/// constructor calls Ui.
	/// </summary>
	private static readonly BlockingCollection<Action> queue = StartUiThread();

	static TestEnv()
	{
		Ui(() =>
		{
			Config.GetInstance.LoadSettings("Settings.xml");
			Messages.GetInstance.LoadMessages("Messages.xml");
			Logger.Initialize();
		});
		StartLabelApi();
	}

	private static BlockingCollection<Action> StartUiThread()
	{
		BlockingCollection<Action> actions = new();
		Thread thread = new Thread(() =>
		{
			// Every action runs in turn on this one thread, so forms made in one test stay usable
			// in the next.
			foreach (Action action in actions.GetConsumingEnumerable())
			{
				action();
			}
		});
		// Windows Forms needs STA; a background thread never keeps the test process alive.
		thread.IsBackground = true;
		thread.SetApartmentState(ApartmentState.STA);
		thread.Start();
		return actions;
	}

	/// <summary>Runs the action on the UI thread and rethrows what it threw.</summary>
	public static void Ui(Action action)
	{
		Exception error = null;
		using ManualResetEventSlim done = new();
		queue.Add(() =>
		{
			try { action(); }
			catch (Exception ex) { error = ex; }
			finally { done.Set(); }
		});
		// The caller blocks until the action ends, so calling Ui from inside an action would wait
		// on itself forever.
		done.Wait();
		if (error != null)
		{
			// The UI thread's stack survives as the inner exception.
			throw new Exception(error.Message, error);
		}
	}

	/// <summary>Loads the schema and its master rows anew, then starts the program to its top screen.</summary>
	public static FrmInheritBase StartProgram()
	{
		// Copied first, since disposing a form changes OpenForms.
		foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
		{
			form.Dispose();
		}
		Database db = Database.GetInstance;
		db.Server = Config.GetInstance.DbServer;
		db.Port = Config.GetInstance.DbPort;
		db.Sid = Config.GetInstance.DbSid;
		db.Uid = Config.GetInstance.DbUid;
		db.Pwd = Config.GetInstance.DbPwd;
		db.Open();
		// Every start re-runs the schema, so each test sees the same rows.
		db.Execute(new StringBuilder(File.ReadAllText(Path.Combine(BaseDir, "Sql", "schema.sql"))), null);
		ApplicationContext context = App.AppContext.GetInstance.Initialize(new FrmSignIn());
		context.MainForm.Show();
		Pump(() => context.MainForm.Visible);
		return Current;
	}

	/// <summary>The screen in front.</summary>
	public static FrmInheritBase Current => FrmDocs.GetInstance.Last();

	/// <summary>Processes window messages until the condition holds (or 10 s pass).</summary>
	public static bool Pump(Func<bool> condition, int milliseconds = 10000)
	{
		Stopwatch watch = Stopwatch.StartNew();
		while (!condition() && watch.ElapsedMilliseconds < milliseconds)
		{
			Application.DoEvents();
			Thread.Sleep(10);
		}
		// One last round handles messages posted just as the condition turned true; past the time
		// limit the result is false.
		Application.DoEvents();
		return condition();
	}

	/// <summary>Presses a key on the screen as the keyboard does.</summary>
	public static void Key(Form form, Keys key)
	{
		// Raises the form's KeyDown handlers directly, with no focus or real key event needed.
		typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { new KeyEventArgs(key) });
		Application.DoEvents();
	}

	/// <summary>A control of the screen by its field name.</summary>
	public static T Field<T>(object form, string name)
	{
		// Private fields of a base class are not found through the derived type, so each base type
		// is searched in turn.
		for (Type type = form.GetType(); type != null; type = type.BaseType)
		{
			FieldInfo field = type.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
			if (field != null)
			{
				return (T)field.GetValue(form);
			}
		}
		throw new MissingFieldException(form.GetType().Name, name);
	}

	/// <summary>The header's notice.</summary>
	public static string Notice(Form form) => Field<Label>(form, "lblNotice").Text;

	/// <summary>A message of the messages file.</summary>
	public static string Msg(string id, params object[] values) => Messages.GetInstance.GetMessage(id, values);

	public static DataTable Query(string sql) => Database.GetInstance.ExecuteGetReader(new StringBuilder(sql), null);

	private static void StartLabelApi()
	{
		// the port of the API server in the schema's M_SYSTEM row
		const int port = 8081;
		Process api = Process.Start(new ProcessStartInfo("python3", $"\"{Path.Combine(RepoDir, "stubs", "label_api", "server.py")}\" {port}")
		{
			UseShellExecute = false,
			RedirectStandardOutput = true,
			RedirectStandardError = true,
		});
		EventHandler stop = (sender, e) =>
		{
			// Kill throws once the process has exited.
			if (!api.HasExited)
			{
				api.Kill();
			}
		};
		// DomainUnload where the runner gives the tests their own domain, ProcessExit where it runs them in the default one
		AppDomain.CurrentDomain.DomainUnload += stop;
		AppDomain.CurrentDomain.ProcessExit += stop;
		Stopwatch watch = Stopwatch.StartNew();
		// Waits up to 10 s for the port to accept; if it never does, this returns without error.
		while (watch.ElapsedMilliseconds < 10000)
		{
			try
			{
				using TcpClient client = new TcpClient("localhost", port);
				return;
			}
			catch (SocketException)
			{
				Thread.Sleep(100);
			}
		}
	}
}
