/*
 * Holds the client-side network settings: the host address to connect to and whether this
 * machine's engine plays black. Both are loaded from AppPref when the control is built and read
 * back through the two getters. Changing the colour asks the NetworkControl to refresh the
 * automatic save name when AppPref.AutoName is set.
 */
namespace GoGuiTool {
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;

	/// <summary>
	/// 通信対局のクライアント用UI：接続先のアドレスと、どちらのエンジンが黒番か。
	/// </summary>
	public class ClientControl : UserControl {
		private NetworkControl networkControl;
		private AppPref appPref;

		private IContainer components;
		private Label hostLabel;
		private TextBox hostTextBox;
		private Label blackLabel;
		private ComboBox blackComboBox;

		public ClientControl(NetworkControl control, AppPref pref) {
			InitializeComponent();
			networkControl = control;
			appPref = pref;

			hostTextBox.Text = appPref.HostAddress;
			// The fields are assigned first because this line raises SelectedIndexChanged, and its
			// handler reads appPref.
			blackComboBox.SelectedIndex = appPref.IsFirstBlack ? 0 : 1;
		}

		/// <summary>接続先のアドレス</summary>
		public string GetHostAddress() {
			return hostTextBox.Text;
		}

		/// <summary>このマシンのエンジンが黒番ならtrue</summary>
		public Boolean IsFirstBlack() {
			return blackComboBox.SelectedIndex == 0;
		}

		private void blackComboBox_SelectedIndexChanged(object sender, EventArgs e) {
			if (appPref.AutoName) {
				networkControl.ChangeAutoName();
			}
		}

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			hostLabel = new Label();
			hostTextBox = new TextBox();
			blackLabel = new Label();
			blackComboBox = new ComboBox();
			SuspendLayout();
			//
			// hostLabel
			//
			hostLabel.AutoSize = true;
			hostLabel.Location = new Point(3, 6);
			hostLabel.Name = "hostLabel";
			hostLabel.Size = new Size(41, 12);
			hostLabel.TabIndex = 0;
			hostLabel.Text = "接続先";
			//
			// hostTextBox
			//
			hostTextBox.Location = new Point(51, 3);
			hostTextBox.Name = "hostTextBox";
			hostTextBox.Size = new Size(204, 19);
			hostTextBox.TabIndex = 1;
			//
			// blackLabel
			//
			blackLabel.AutoSize = true;
			blackLabel.Location = new Point(3, 31);
			blackLabel.Name = "blackLabel";
			blackLabel.Size = new Size(29, 12);
			blackLabel.TabIndex = 2;
			blackLabel.Text = "黒番";
			//
			// blackComboBox
			//
			blackComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			blackComboBox.FormattingEnabled = true;
			blackComboBox.Items.AddRange(new object[] {
				"こちらのエンジン",
				"相手のエンジン"});
			blackComboBox.Location = new Point(51, 28);
			blackComboBox.Name = "blackComboBox";
			blackComboBox.Size = new Size(152, 20);
			blackComboBox.TabIndex = 3;
			blackComboBox.SelectedIndexChanged += new EventHandler(blackComboBox_SelectedIndexChanged);
			//
			// ClientControl
			//
			AutoScaleDimensions = new SizeF(6F, 12F);
			AutoScaleMode = AutoScaleMode.Font;
			Controls.Add(blackComboBox);
			Controls.Add(blackLabel);
			Controls.Add(hostTextBox);
			Controls.Add(hostLabel);
			Name = "ClientControl";
			Size = new Size(258, 51);
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
