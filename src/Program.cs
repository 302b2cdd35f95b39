/*
 * Runs the main form only in the first copy of the application, using a named mutex as a
 * single-instance lock. A later copy instead tries to bring an existing copy's window to the
 * front, and shows a warning if that fails.
 */
namespace GoGuiTool {
	using System;
	using System.Diagnostics;
	using System.Threading;
	using System.Windows.Forms;
	using System.Runtime.InteropServices;
	using GoGuiTool.Properties;

	static class Program {
		/// <summary>
		/// アプリケーションのメイン エントリ ポイントです。
		/// </summary>
		[STAThread]
		static void Main() {
			// The mutex is named after the product name, so every copy of the application contends
			// for the same one.
			Mutex mutex = new Mutex(false, Application.ProductName);
			// A timeout of 0 tests the mutex without waiting; true means no other copy holds it.
			if (mutex.WaitOne(0, false)) {
				Application.EnableVisualStyles();
				Application.SetCompatibleTextRenderingDefault(false);
				Application.Run(new MainForm());
				mutex.ReleaseMutex();
			} else {
				if (!WakeupWindow()) {
					MessageBox.Show(Resources.AlreadyLaunched, Resources.Stop, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}
			mutex.Close();
		}

		/// <summary>
		/// 既に起動済みのアプリがあれば、１つを前面にもってくる。
		/// </summary>
		private static Boolean WakeupWindow() {
			if (!OSUtil.IsWindows()) {
				return false;
			}
			bool result = false;

			Process target = null;
			Process current = Process.GetCurrentProcess();
			foreach (Process process in Process.GetProcessesByName(current.ProcessName)) {
				if (process.Id == current.Id) {
					continue;
				}
				// The match must have the same executable path as well as the same process name.
				// The first such process other than this one is chosen.
				if (process.MainModule.FileName.Equals(current.MainModule.FileName)) {
					target = process; break;
				}
			}
			if (target != null) {
				// False is returned on non-Windows systems, when no match is found, or when this
				// call fails.
				result = WindowsAPIUtil.SetForegroundWindow(target.MainWindowHandle);
			}
			return result;
		}
	}

	static class WindowsAPIUtil {
		[DllImport("user32.dll")] public static extern bool SetForegroundWindow(IntPtr hWnd);
	}

}
