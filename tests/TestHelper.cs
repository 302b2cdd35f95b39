using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GoGuiTool.Tests {
	/// <summary>
	/// Answers the dialogs that the code under test opens: each message box is recorded and
	/// answered with Answer, each other dialog is handed, in order, to the next handler.
	/// </summary>
	sealed class Dialogs : IDisposable {
		public readonly List<string> Messages = new List<string>();
		public DialogResult Answer = DialogResult.OK;
		private readonly Queue<Action<Form>> pending;
		private readonly HashSet<Form> seen = new HashSet<Form>();
		private readonly Timer timer = new Timer { Interval = 50 };
		private ExceptionDispatchInfo failure; // a handler's failed assertion, thrown again on Dispose

		public Dialogs(params Action<Form>[] handlers) {
			pending = new Queue<Action<Form>>(handlers);
			timer.Tick += (s, e) => {
				seen.RemoveWhere(form => !form.Visible); // a common dialog shows the same form each time
				foreach (Form form in Application.OpenForms.Cast<Form>().ToList()) {
					if (!form.Modal || !seen.Add(form)) continue;
					FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
					if (text != null) {
						Messages.Add((string)text.GetValue(form));
						form.DialogResult = Answer;
					}
					else {
						// run after this tick, so that a dialog the handler opens is answered too
						Action<Form> handler = pending.Dequeue();
						form.BeginInvoke(new Action(() => {
							try {
								handler(form);
							}
							catch (Exception ex) {
								failure = failure ?? ExceptionDispatchInfo.Capture(ex);
								form.Close();
							}
						}));
					}
				}
			};
			timer.Start();
		}

		public void Dispose() {
			timer.Dispose();
			failure?.Throw();
		}
	}

	/// <summary>
	/// Base of the tests that drive the main window: the settings file beside the program (the
	/// test host here) is removed before and after each test, so each starts from the defaults.
	/// </summary>
	public abstract class UiTest : IDisposable {
		protected static readonly string PrefPath = Path.Combine(Application.StartupPath, "GoGuiTool.xml");
		protected const string GnuGo = "/usr/games/gnugo";
		protected readonly string TempDir = Path.Combine(Path.GetTempPath(), "GoGuiToolTest" + Guid.NewGuid().ToString("N"));

		protected UiTest() {
			File.Delete(PrefPath);
			Directory.CreateDirectory(TempDir);
		}

		public virtual void Dispose() {
			foreach (Form form in Application.OpenForms.Cast<Form>().ToList()) {
				form.Dispose();
			}
			File.Delete(PrefPath);
			Directory.Delete(TempDir, true);
		}

		/// <summary>The stand-in for GoGui in stubs/gogui of this checkout.</summary>
		protected static string StubGoGui {
			get {
				DirectoryInfo dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
				while (!Directory.Exists(Path.Combine(dir.FullName, "stubs", "gogui"))) dir = dir.Parent;
				return Path.Combine(dir.FullName, "stubs", "gogui");
			}
		}

		protected static T Get<T>(object target, string field) {
			return (T)target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
		}

		protected static object Call(object target, string method, params object[] args) {
			return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
		}

		protected static void Click(object form, string button) {
			Get<Button>(form, button).PerformClick();
		}

		/// <summary>Opens the main window as the program does, and shows it.</summary>
		protected static MainForm Open() {
			MainForm form = new MainForm();
			form.Show();
			Application.DoEvents();
			return form;
		}

		/// <summary>Pumps the window's events until done holds or 30 seconds pass.</summary>
		protected static void PumpUntil(Func<bool> done) {
			DateTime end = DateTime.Now.AddSeconds(30);
			while (!done() && DateTime.Now < end) {
				Application.DoEvents();
				System.Threading.Thread.Sleep(20);
			}
			Assert.True(done(), "timed out");
		}

		/// <summary>Registers engines through the main window's engine manager.</summary>
		protected static void RegisterEngines(MainForm form, params Engine[] engines) {
			using (new Dialogs(dialog => {
				foreach (Engine engine in engines) {
					Get<TextBox>(dialog, "nameTextBox").Text = engine.Name;
					Get<TextBox>(dialog, "pathTextBox").Text = engine.Path;
					Get<TextBox>(dialog, "argumentTextBox").Text = engine.Argument;
					Click(dialog, "registerButton");
				}
				dialog.Close();
			})) {
				Click(form, "engineButton");
			}
		}

		protected static Engine NewEngine(string name, string path) {
			return new Engine { Name = name, Path = path, Argument = "--mode gtp" };
		}
	}
}
