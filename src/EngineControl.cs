/*
 * Lets the user pick the black and white engines for a normal game from AppPref.EngineList, and
 * turns those picks into engine paths, names and an automatic save name. MainForm reads the combo
 * boxes and paths through the getters, and SetEngine rebuilds both boxes. Each selection change
 * pushes a fresh save name back to MainForm when AppPref.AutoName is on.
 */
namespace GoGuiTool {
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;

	/// <summary>
	/// 通常対局の黒番・白番エンジンを選ぶ部品。コンボボックスは appPref.EngineList と同じ順に並ぶ。
	/// </summary>
	public class EngineControl : UserControl {
		private MainForm mainForm;
		private AppPref appPref;

		private IContainer components;
		private Label blackLabel;
		private Label whiteLabel;
		private ComboBox blackComboBox;
		private ComboBox whiteComboBox;

		public EngineControl(MainForm form, AppPref pref) {
			InitializeComponent();
			mainForm = form;
			appPref = pref;

			// mainForm and appPref are assigned before this, so they are set for any selection
			// event raised while the boxes are filled.
			this.SetEngine(appPref.BlackPath, appPref.WhitePath);
		}

		/// <summary>
		/// エンジンのコンボボックスを設定し、指定されたパスのエンジンを選択する
		/// </summary>
		public void SetEngine(string blackPath, string whitePath) {
			ComboBoxUtil.SetupEngineComboBox(blackComboBox, appPref.EngineList, blackPath, true);
			ComboBoxUtil.SetupEngineComboBox(whiteComboBox, appPref.EngineList, whitePath, true);
		}

		public ComboBox GetBlackComboBox() {
			return blackComboBox;
		}

		public ComboBox GetWhiteComboBox() {
			return whiteComboBox;
		}

		public string GetBlackPath() {
			// The selected index is used directly as a list index, which holds only while the box
			// lists the engines in list order; an empty list gives an empty path.
			return appPref.EngineList.Count <= 0 ? "" : appPref.EngineList[blackComboBox.SelectedIndex].Path;
		}

		public string GetWhitePath() {
			return appPref.EngineList.Count <= 0 ? "" : appPref.EngineList[whiteComboBox.SelectedIndex].Path;
		}

		public string GetBlackName() {
			return appPref.EngineList.Count <= 0 ? "" : appPref.EngineList[blackComboBox.SelectedIndex].Name;
		}

		public string GetWhiteName() {
			return appPref.EngineList.Count <= 0 ? "" : appPref.EngineList[whiteComboBox.SelectedIndex].Name;
		}

		/// <summary>
		/// "[yyyyMMdd ]黒番エンジン名 vs 白番エンジン名" の保存名を作る。選択が無効なら空文字
		/// </summary>
		public string MakeAutoSaveName() {
			if (blackComboBox.SelectedIndex == -1 || blackComboBox.SelectedIndex >= appPref.EngineList.Count
					|| whiteComboBox.SelectedIndex == -1 || whiteComboBox.SelectedIndex >= appPref.EngineList.Count) {
				return "";
			}

			// With engines A and B and white on index 1, the result is "A vs B". When AutoDate is
			// set, eight date digits and a space come first.
			string firstPart = "";
			if (appPref.AutoDate) {
				firstPart = DateTime.Now.ToString("yyyyMMdd ");
			}
			return firstPart + string.Format("{0} vs {1}", GetBlackName(), GetWhiteName());
		}

		private void engineComboBox_SelectedIndexChanged(object sender, EventArgs e) {
			if (appPref.AutoName) {
				// Both combo boxes share this handler, so a change of either colour rebuilds the
				// whole name.
				mainForm.ChangeAutoName(this.MakeAutoSaveName(), true, 1);
			}
		}

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			blackLabel = new Label();
			whiteLabel = new Label();
			blackComboBox = new ComboBox();
			whiteComboBox = new ComboBox();
			SuspendLayout();
			//
			// blackLabel
			//
			blackLabel.AutoSize = true;
			blackLabel.Location = new Point(3, 6);
			blackLabel.Name = "blackLabel";
			blackLabel.Size = new Size(29, 12);
			blackLabel.TabIndex = 0;
			blackLabel.Text = "黒番";
			//
			// blackComboBox
			//
			blackComboBox.DropDownHeight = 600;
			blackComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			blackComboBox.FormattingEnabled = true;
			blackComboBox.IntegralHeight = false;
			blackComboBox.Location = new Point(51, 3);
			blackComboBox.Name = "blackComboBox";
			blackComboBox.Size = new Size(204, 20);
			blackComboBox.TabIndex = 1;
			blackComboBox.SelectedIndexChanged += new EventHandler(engineComboBox_SelectedIndexChanged);
			//
			// whiteLabel
			//
			whiteLabel.AutoSize = true;
			whiteLabel.Location = new Point(3, 32);
			whiteLabel.Name = "whiteLabel";
			whiteLabel.Size = new Size(29, 12);
			whiteLabel.TabIndex = 2;
			whiteLabel.Text = "白番";
			//
			// whiteComboBox
			//
			whiteComboBox.DropDownHeight = 600;
			whiteComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			whiteComboBox.FormattingEnabled = true;
			whiteComboBox.IntegralHeight = false;
			whiteComboBox.Location = new Point(51, 29);
			whiteComboBox.Name = "whiteComboBox";
			whiteComboBox.Size = new Size(204, 20);
			whiteComboBox.TabIndex = 3;
			whiteComboBox.SelectedIndexChanged += new EventHandler(engineComboBox_SelectedIndexChanged);
			//
			// EngineControl
			//
			AutoScaleDimensions = new SizeF(6F, 12F);
			AutoScaleMode = AutoScaleMode.Font;
			Controls.Add(whiteComboBox);
			Controls.Add(whiteLabel);
			Controls.Add(blackComboBox);
			Controls.Add(blackLabel);
			Name = "EngineControl";
			Size = new Size(258, 52);
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
