/*
 * xUnit tests that drive the main window and its dialogs through their controls, fetched by field
 * name, and check what ends up in AppPref and in the visible controls. Dialogs opened by a click
 * are handled by the actions given to a Dialogs scope, in order of opening. The messages shown are
 * collected in its Messages for the assertions. The tests cover the engine manager, settings
 * written on close and read at the next start, the save-name dialog, the save folder, the
 * preferences dialog and komi checks.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GoGuiTool.Tests {
	public class MainWindowTests : UiTest {
		[Fact]
		public void EngineManagerRegistersAndDeletesAndEngineBoxesFollow() {
			MainForm form = Open();
			RegisterEngines(form, NewEngine("A", "/bin/a"), NewEngine("B", "/bin/b"), NewEngine("C", "/bin/c"));
			EngineControl engines = Get<EngineControl>(form, "engineControl");
			ComboBox black = engines.GetBlackComboBox();
			Assert.Equal(new[] { "A", "B", "C" }, black.Items.Cast<string>());
			// Selecting C, the last of three, lets the checks below tell re-selection by path from
			// re-selection by index, because index 2 no longer exists once A is gone.
			black.SelectedIndex = 2;

			// deleting A keeps C selected, found by its path
			using (new Dialogs(dialog => {
				Get<ListBox>(dialog, "engineListBox").SelectedIndex = 0;
				Click(dialog, "deleteButton");
				dialog.Close();
			})) {
				Click(form, "engineButton");
			}
			// The dialog edited AppPref.EngineList itself, and afterwards the engine boxes of both
			// the main window and the network control follow it.
			Assert.Equal(new[] { "B", "C" }, Get<AppPref>(form, "appPref").EngineList.Select(e => e.Name));
			Assert.Equal(new[] { "B", "C" }, black.Items.Cast<string>());
			Assert.Equal("/bin/c", engines.GetBlackPath());
			Assert.Equal(new[] { "B", "C" }, Get<NetworkControl>(form, "networkControl").GetNetEngineComboBox().Items.Cast<string>());
		}

		[Fact]
		public void EngineManagerRefusesBadNamesAndRepeatedPaths() {
			List<Engine> list = new List<Engine> { NewEngine("A", "/bin/a") };
			using (EngineManageForm dialog = new EngineManageForm(list))
			using (Dialogs dialogs = new Dialogs()) {
				dialog.Show();
				// Each entry fails a different check, in the dialog's own order: an empty name, a
				// name containing '/', and a fresh name on A's path, whose refusal names A.
				foreach (string[] entry in new[] { new[] { "", "/bin/x" }, new[] { "x/y", "/bin/x" }, new[] { "New", "/bin/a" } }) {
					Get<TextBox>(dialog, "nameTextBox").Text = entry[0];
					Get<TextBox>(dialog, "pathTextBox").Text = entry[1];
					Click(dialog, "registerButton");
				}
				Assert.Equal(new[] {
					Properties.Resources.EnterEngineName,
					string.Format(Properties.Resources.NotUseForEngineName, "/"),
					string.Format(Properties.Resources.EngineAlreadyRegistered, "A") }, dialogs.Messages);
			}
			// No refused entry reached the list.
			Assert.Single(list);
		}

		[Fact]
		public void SettingsAreWrittenOnCloseAndReadAtNextStart() {
			MainForm form = Open();
			RegisterEngines(form, NewEngine("A", "/bin/a"), NewEngine("B", "/bin/b"));
			// White is set to index 1 (B), so the restored white path can be told apart from the
			// first engine's.
			Get<EngineControl>(form, "engineControl").GetWhiteComboBox().SelectedIndex = 1;
			Get<ComboBox>(form, "boardSizeComboBox").SelectedIndex = 1;
			Get<ComboBox>(form, "handicapComboBox").SelectedIndex = 3;
			Get<TextBox>(form, "komiTextBox").Text = "3.5";
			Get<NumericUpDown>(form, "minuteNumericUpDown").Value = 15;
			Get<NumericUpDown>(form, "byoyomiNumericUpDown").Value = 2;
			Get<ComboBox>(form, "byoyomiComboBox").SelectedIndex = 0;
			Get<NumericUpDown>(form, "gamesNumericUpDown").Value = 7;
			Get<TextBox>(form, "savePathTextBox").Text = TempDir;
			Get<AppPref>(form, "appPref").PortNumber = 40000;
			form.Location = new System.Drawing.Point(30, 40);
			// Closing the form is what writes the settings file checked next.
			form.Close();
			Assert.True(File.Exists(PrefPath));

			MainForm next = Open();
			// The title carries the program name and a three-part version number.
			Assert.Matches(@"^GoGuiTool \d+\.\d+\.\d+$", next.Text);
			AppPref pref = Get<AppPref>(next, "appPref");
			Assert.Equal(new[] { "A", "B" }, pref.EngineList.Select(e => e.Name));
			Assert.Equal("/bin/b", Get<EngineControl>(next, "engineControl").GetWhitePath());
			Assert.Equal(1, Get<ComboBox>(next, "boardSizeComboBox").SelectedIndex);
			Assert.Equal(3, Get<ComboBox>(next, "handicapComboBox").SelectedIndex);
			Assert.Equal("3.5", Get<TextBox>(next, "komiTextBox").Text);
			Assert.Equal(15, Get<NumericUpDown>(next, "minuteNumericUpDown").Value);
			Assert.Equal(0, Get<ComboBox>(next, "byoyomiComboBox").SelectedIndex);
			Assert.Equal(2, Get<NumericUpDown>(next, "byoyomiNumericUpDown").Value);
			Assert.Equal(7, Get<NumericUpDown>(next, "gamesNumericUpDown").Value);
			Assert.Equal(TempDir, Get<TextBox>(next, "savePathTextBox").Text);
			Assert.Equal(40000, pref.PortNumber);
			Assert.Equal(new System.Drawing.Point(30, 40), next.Location);
		}

		[Fact]
		public void SaveNameDialogStoresTheChosenName() {
			MainForm form = Open();
			RegisterEngines(form, NewEngine("A", "/bin/a"), NewEngine("B", "/bin/b"));
			// With A black and B white, the automatic name is "A vs B" plus a two-digit serial,
			// here 01.
			Get<EngineControl>(form, "engineControl").GetWhiteComboBox().SelectedIndex = 1;
			TextBox saveName = Get<TextBox>(form, "saveNameTextBox");
			using (new Dialogs(dialog => {
				Get<RadioButton>(dialog, "autoRadioButton").Checked = true;
				Get<CheckBox>(dialog, "dateCheckBox").Checked = false;
				Get<CheckBox>(dialog, "serialNumberCheckBox").Checked = true;
				Click(dialog, "okButton");
			})) {
				Click(form, "saveNameButton");
			}
			Assert.Equal("A vs B 01", saveName.Text);

			using (new Dialogs(dialog => {
				Get<RadioButton>(dialog, "anyRadioButton").Checked = true;
				Get<TextBox>(dialog, "nameTextBox").Text = "league";
				Click(dialog, "okButton");
			})) {
				Click(form, "saveNameButton");
			}
			Assert.Equal("league", saveName.Text);
			// Choosing a free name turns automatic naming off.
			Assert.False(Get<AppPref>(form, "appPref").AutoName);
		}

		[Fact]
		public void NewSaveFolderRestartsTheSerialNumber() {
			MainForm form = Open();
			RegisterEngines(form, NewEngine("A", "/bin/a"));
			AppPref pref = Get<AppPref>(form, "appPref");
			pref.AutoName = true;
			pref.AutoSerialNumber = true;
			// SetSaveName is given 3, so the later 01 shows that picking a new folder restarts the
			// serial.
			Call(form, "SetSaveName", 3);
			using (new Dialogs(dialog => {
				// The action fills the main window's folder browser before the browser reports OK.
				Get<FolderBrowserDialog>(form, "folderBrowserDialog").SelectedPath = TempDir;
				dialog.DialogResult = DialogResult.OK;
			})) {
				Click(form, "savePathButton");
			}
			Assert.Equal(TempDir, Get<TextBox>(form, "savePathTextBox").Text);
			// Both boxes select the only engine, hence "A vs A".
			Assert.Equal("A vs A 01", Get<TextBox>(form, "saveNameTextBox").Text);
		}

		[Fact]
		public void SaveNameDialogRefusesEmptyAndForbiddenNames() {
			AppPref pref = new AppPref();
			using (SaveNameForm dialog = new SaveNameForm(pref))
			using (Dialogs dialogs = new Dialogs()) {
				dialog.Show();
				foreach (string name in new[] { "", "a/b" }) {
					Get<TextBox>(dialog, "nameTextBox").Text = name;
					Click(dialog, "okButton");
				}
				Assert.Equal(new[] {
					Properties.Resources.EnterSavedGameName,
					string.Format(Properties.Resources.NotUseForSavedGameName, "/") }, dialogs.Messages);
			}
			// Neither refused name replaced the AppPref default.
			Assert.Equal("game", pref.SaveName);
		}

		[Fact]
		public void PreferencesDialogStoresTheChoices() {
			MainForm form = Open();
			RegisterEngines(form, NewEngine("A", "/bin/a"), NewEngine("B", "/bin/b"));
			// Builds an action for a folder chooser opened by the preferences dialog: it puts the
			// folder into that dialog's browser and answers OK.
			Action<Form> chooseGoGui(string folder) => chooser => {
				Get<FolderBrowserDialog>(Application.OpenForms.OfType<PrefForm>().Single(), "folderBrowserDialog").SelectedPath = folder;
				chooser.DialogResult = DialogResult.OK;
			};
			// Declared first so that the action below can read dialogs.Messages; the variable is
			// assigned before any action runs.
			Dialogs dialogs = null;
			using (dialogs = new Dialogs(dialog => {
				// a folder without lib/gogui.jar and lib/gogui-twogtp.jar is refused, the stand-in is taken
				Click(dialog, "goguiPathButton");
				Assert.Equal(new[] { Properties.Resources.InvalidGoGuiLocation }, dialogs.Messages);
				Click(dialog, "goguiPathButton");
				Get<TextBox>(dialog, "evenKomiTextBox").Text = "7.2";
				Get<TextBox>(dialog, "handicapKomiTextBox").Text = "-3";
				Get<CheckBox>(dialog, "refereeCheckBox").Checked = true;
				Get<ComboBox>(dialog, "refereeComboBox").SelectedIndex = 1;
				Get<ComboBox>(dialog, "ruleComboBox").SelectedIndex = 1;
				Get<CheckBox>(dialog, "showStderrCheckBox").Checked = true;
				Get<NumericUpDown>(dialog, "portUpDown").Value = 41000;
				Click(dialog, "okButton");
			}, chooseGoGui(TempDir), chooseGoGui(StubGoGui))) {
				Click(form, "prefButton");
			}
			AppPref pref = Get<AppPref>(form, "appPref");
			Assert.Equal(StubGoGui, pref.GoGuiPath);
			// The text 7.2 is expected to be stored as 7.5.
			Assert.Equal(7.5, pref.EvenKomi);
			Assert.Equal(-3, pref.HandicapKomi);
			Assert.True(pref.UseReferee);
			// Referee index 1 is the second registered engine, B.
			Assert.Equal("/bin/b", pref.RefereePath);
			Assert.False(pref.JapaneseRule);
			Assert.True(pref.ShowStdErr);
			Assert.Equal(41000, pref.PortNumber);

			// the main window's komi and colour swap follow the handicap, komi from the new defaults
			Get<ComboBox>(form, "handicapComboBox").SelectedIndex = 2;
			Assert.Equal("-3", Get<TextBox>(form, "komiTextBox").Text);
			Assert.False(Get<CheckBox>(form, "alternateCheckBox").Enabled);
		}

		[Fact]
		public void KomiThatIsNotANumberIsRefused() {
			AppPref pref = new AppPref();
			using (PrefForm dialog = new PrefForm(pref))
			using (Dialogs dialogs = new Dialogs()) {
				dialog.Show();
				Get<TextBox>(dialog, "evenKomiTextBox").Text = "six";
				Click(dialog, "okButton");
				Assert.Equal(new[] { Properties.Resources.InvalidKomi }, dialogs.Messages);
				// DialogResult stays None, so the dialog does not close, and the default 6.5 is
				// kept.
				Assert.Equal(DialogResult.None, dialog.DialogResult);
			}
			Assert.Equal(6.5, pref.EvenKomi);

			MainForm form = Open();
			Get<TextBox>(form, "komiTextBox").Text = "six";
			using (Dialogs dialogs = new Dialogs()) {
				// GetAppPref with true refuses the main window's own komi text, returning false
				// and showing the same message.
				Assert.False((bool)Call(form, "GetAppPref", true));
				Assert.Equal(new[] { Properties.Resources.InvalidKomi }, dialogs.Messages);
			}
		}
	}
}
