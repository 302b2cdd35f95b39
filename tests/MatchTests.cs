/*
 * xUnit tests that start real matches from the main window, with GNU Go as both engines, and check
 * the records, the arguments passed to GoGui and the overwrite prompt. OpenForMatch prepares the
 * window. RecordingGoGui builds a GoGui folder that records its arguments instead of playing, so
 * the command line can be checked.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace GoGuiTool.Tests {
	public class MatchTests : UiTest {
		/// <summary>Opens the main window with two engines, both gnugo, and GoGui at goguiPath.</summary>
		private MainForm OpenForMatch(string goguiPath) {
			// A symbolic link to GNU Go gives the second engine its own path, since the engine
			// manager refuses a path registered twice.
			string link = Path.Combine(TempDir, "gnugo-link");
			System.Diagnostics.Process.Start("ln", "-s " + GnuGo + " " + link).WaitForExit();
			MainForm form = Open();
			RegisterEngines(form, NewEngine("GnuGo", GnuGo), NewEngine("Second", link));
			Get<EngineControl>(form, "engineControl").GetWhiteComboBox().SelectedIndex = 1;
			Get<AppPref>(form, "appPref").GoGuiPath = goguiPath;
			Get<TextBox>(form, "savePathTextBox").Text = TempDir;
			Get<NumericUpDown>(form, "minuteNumericUpDown").Value = 1;
			return form;
		}

		/// <summary>A GoGui folder whose gogui only writes its arguments to the file args beside it.</summary>
		private string RecordingGoGui() {
			string dir = Path.Combine(TempDir, "gogui");
			Directory.CreateDirectory(Path.Combine(dir, "lib"));
			Directory.CreateDirectory(Path.Combine(dir, "bin"));
			// The empty jar files supply the two library files without which a folder is refused
			// as a GoGui location.
			File.WriteAllText(Path.Combine(dir, "lib", "gogui.jar"), "");
			File.WriteAllText(Path.Combine(dir, "lib", "gogui-twogtp.jar"), "");
			File.WriteAllText(Path.Combine(dir, "bin", "gogui-twogtp"), "");
			File.WriteAllText(Path.Combine(dir, "bin", "gogui"), "printf '%s\\n' \"$@\" > \"$(dirname \"$0\")/args\"\n");
			return dir;
		}

		[Fact]
		public void NormalMatchWritesRecordsUnderTheSaveNameAndMovesTheSerialNumberOn() {
			MainForm form = OpenForMatch(StubGoGui);
			AppPref pref = Get<AppPref>(form, "appPref");
			pref.AutoName = true;
			pref.AutoSerialNumber = true;
			Call(form, "SetSaveName", 1);
			// Board size index 2 is 9x9, as the SZ[9] check below shows.
			Get<ComboBox>(form, "boardSizeComboBox").SelectedIndex = 2;
			Get<TextBox>(form, "komiTextBox").Text = "5.5";
			Get<NumericUpDown>(form, "gamesNumericUpDown").Value = 2;

			Click(form, "startButton");

			// Two games give records numbered -0 and -1 under the save name, plus one html file,
			// and the serial then moves from 01 to 02.
			string record = File.ReadAllText(Path.Combine(TempDir, "GnuGo vs Second 01-0.sgf"));
			foreach (string property in new[] { "SZ[9]", "KM[5.5]", "PB[GNU Go", "PW[GNU Go" }) {
				Assert.Contains(property, record);
			}
			Assert.True(File.Exists(Path.Combine(TempDir, "GnuGo vs Second 01-1.sgf")));
			Assert.True(File.Exists(Path.Combine(TempDir, "GnuGo vs Second 01.html")));
			Assert.Equal("GnuGo vs Second 02", Get<TextBox>(form, "saveNameTextBox").Text);
		}

		/// <summary>
		/// Worked cases: 1 h 30 min is sent as 90min, and byoyomi unit 1 is seconds. Unit 0 is
		/// minutes, so 2 becomes 120sec, and no main time is sent as 1sec. A zero byoyomi leaves
		/// only the main time.
		/// </summary>
		[Theory]
		[InlineData(1, 30, 30, 1, "90min+30sec/1")]
		[InlineData(0, 0, 2, 0, "1sec+120sec/1")]
		[InlineData(0, 5, 0, 1, "5min")]
		public void TimeIsSentFromMainTimeAndByoyomi(int hours, int minutes, int byoyomi, int byoyomiUnit, string expected) {
			string gogui = RecordingGoGui();
			MainForm form = OpenForMatch(gogui);
			Get<NumericUpDown>(form, "hourNumericUpDown").Value = hours;
			Get<NumericUpDown>(form, "minuteNumericUpDown").Value = minutes;
			Get<NumericUpDown>(form, "byoyomiNumericUpDown").Value = byoyomi;
			Get<ComboBox>(form, "byoyomiComboBox").SelectedIndex = byoyomiUnit;

			Click(form, "startButton");

			// Each argument sits on its own line of args, so the spaces around the expected text
			// place -time inside a single argument.
			Assert.Contains(" -time " + expected + " ", File.ReadAllText(Path.Combine(gogui, "bin", "args")));
		}

		[Fact]
		public void ExistingRecordsAreNotOverwrittenWhenTheUserSaysNo() {
			string gogui = RecordingGoGui();
			MainForm form = OpenForMatch(gogui);
			// The default save name is game, so this file clashes with the first record of the
			// match.
			File.WriteAllText(Path.Combine(TempDir, "game-0.sgf"), "");
			using (Dialogs dialogs = new Dialogs { Answer = DialogResult.No }) {
				Click(form, "startButton");
				Assert.Equal(new[] { string.Format(Properties.Resources.WantToOverwrite, "game") }, dialogs.Messages);
			}
			// Answering No stops the start before GoGui runs, so no args file exists.
			Assert.False(File.Exists(Path.Combine(gogui, "bin", "args")));
		}
	}
}
