/*
 * A dialog that edits the record-naming fields of a shared AppPref. The user either types a name
 * or picks an automatic name with an optional date and serial number. The constructor copies the
 * stored values into the controls, and the radio handlers enable only the controls for the chosen
 * mode. The OK handler validates the input and writes it back; Cancel leaves the AppPref
 * untouched.
 */
namespace GoGuiTool {
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using GoGuiTool.Properties;

	public class SaveNameForm : Form {
		private AppPref appPref;

		private IContainer components;
		private Button okButton;
		private Button cancelButton;
		private RadioButton anyRadioButton;
		private RadioButton autoRadioButton;
		private TextBox nameTextBox;
		private CheckBox dateCheckBox;
		private CheckBox serialNumberCheckBox;

		/// <summary>
		/// The CheckedChanged handlers are already wired by InitializeComponent. Checking a radio
		/// button here therefore runs its handler, so the enabled controls match the stored mode
		/// from the start.
		/// </summary>
		public SaveNameForm(AppPref pref) {
			InitializeComponent();
			appPref = pref;

			nameTextBox.Text = appPref.SaveName;
			dateCheckBox.Checked = appPref.AutoDate;
			serialNumberCheckBox.Checked = appPref.AutoSerialNumber;
			if (appPref.AutoName) autoRadioButton.Checked = true;
			else anyRadioButton.Checked = true;
		}

		private void anyRadioButton_CheckedChanged(object sender, EventArgs e) {
			if (anyRadioButton.Checked) {
				nameTextBox.Enabled = true;
				dateCheckBox.Enabled = false;
				serialNumberCheckBox.Enabled = false;
			}
		}

		private void autoRadioButton_CheckedChanged(object sender, EventArgs e) {
			if (autoRadioButton.Checked) {
				nameTextBox.Enabled = false;
				dateCheckBox.Enabled = true;
				serialNumberCheckBox.Enabled = true;
			}
		}

		/// <summary>
		/// An invalid free-entry name returns early, which keeps the dialog open with nothing
		/// saved. In free-entry mode AutoDate and AutoSerialNumber keep their old values. In
		/// automatic mode the typed name is not saved.
		/// </summary>
		private void okButton_Click(object sender, EventArgs e) {
			if (anyRadioButton.Checked) {
				if (string.IsNullOrEmpty(nameTextBox.Text)) {
					MessageBox.Show(Resources.EnterSavedGameName, Resources.Stop, MessageBoxButtons.OK,
						MessageBoxIcon.Hand);
					return;
				}
				// An empty result means the name is acceptable. Otherwise the returned text is
				// inserted into the warning message.
				string cantUse = StringUtil.CanUseForFileName(nameTextBox.Text);
				if (!cantUse.Equals("")) {
					MessageBox.Show(string.Format(Resources.NotUseForSavedGameName, cantUse), Resources.Warning,
						MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}
				appPref.AutoName = false;
				appPref.SaveName = nameTextBox.Text;
			}
			else {
				appPref.AutoName = true;
				appPref.AutoDate = dateCheckBox.Checked;
				appPref.AutoSerialNumber = serialNumberCheckBox.Checked;
			}
			// Setting DialogResult closes the modal dialog and reports OK to its caller.
			DialogResult = DialogResult.OK;
		}

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			okButton = new Button();
			cancelButton = new Button();
			anyRadioButton = new RadioButton();
			autoRadioButton = new RadioButton();
			nameTextBox = new TextBox();
			dateCheckBox = new CheckBox();
			serialNumberCheckBox = new CheckBox();
			SuspendLayout();
			//
			// okButton
			//
			okButton.Location = new Point(126, 103);
			okButton.Name = "okButton";
			okButton.Size = new Size(75, 23);
			okButton.TabIndex = 0;
			okButton.Text = "OK";
			okButton.UseVisualStyleBackColor = true;
			okButton.Click += new EventHandler(okButton_Click);
			//
			// cancelButton
			//
			cancelButton.DialogResult = DialogResult.Cancel;
			cancelButton.Location = new Point(207, 103);
			cancelButton.Name = "cancelButton";
			cancelButton.Size = new Size(75, 23);
			cancelButton.TabIndex = 1;
			cancelButton.Text = "キャンセル";
			cancelButton.UseVisualStyleBackColor = true;
			//
			// anyRadioButton
			//
			anyRadioButton.AutoSize = true;
			anyRadioButton.Location = new Point(12, 13);
			anyRadioButton.Name = "anyRadioButton";
			anyRadioButton.Size = new Size(71, 16);
			anyRadioButton.TabIndex = 2;
			anyRadioButton.TabStop = true;
			anyRadioButton.Text = "任意入力";
			anyRadioButton.UseVisualStyleBackColor = true;
			anyRadioButton.CheckedChanged += new EventHandler(anyRadioButton_CheckedChanged);
			//
			// autoRadioButton
			//
			autoRadioButton.AutoSize = true;
			autoRadioButton.Location = new Point(12, 37);
			autoRadioButton.Name = "autoRadioButton";
			autoRadioButton.Size = new Size(162, 16);
			autoRadioButton.TabIndex = 3;
			autoRadioButton.TabStop = true;
			autoRadioButton.Text = "対局エンジン名から自動生成";
			autoRadioButton.UseVisualStyleBackColor = true;
			autoRadioButton.CheckedChanged += new EventHandler(autoRadioButton_CheckedChanged);
			//
			// nameTextBox
			//
			nameTextBox.Location = new Point(89, 12);
			nameTextBox.Name = "nameTextBox";
			nameTextBox.Size = new Size(193, 19);
			nameTextBox.TabIndex = 4;
			//
			// dateCheckBox
			//
			dateCheckBox.AutoSize = true;
			dateCheckBox.Location = new Point(30, 59);
			dateCheckBox.Name = "dateCheckBox";
			dateCheckBox.Size = new Size(81, 16);
			dateCheckBox.TabIndex = 5;
			dateCheckBox.Text = "日付を入力";
			dateCheckBox.UseVisualStyleBackColor = true;
			//
			// serialNumberCheckBox
			//
			serialNumberCheckBox.AutoSize = true;
			serialNumberCheckBox.Location = new Point(30, 81);
			serialNumberCheckBox.Name = "serialNumberCheckBox";
			serialNumberCheckBox.Size = new Size(81, 16);
			serialNumberCheckBox.TabIndex = 7;
			serialNumberCheckBox.Text = "連番を追加";
			serialNumberCheckBox.UseVisualStyleBackColor = true;
			//
			// SaveNameForm
			//
			AutoScaleDimensions = new SizeF(6F, 12F);
			AutoScaleMode = AutoScaleMode.Font;
			CancelButton = cancelButton;
			ClientSize = new Size(294, 138);
			Controls.Add(anyRadioButton);
			Controls.Add(nameTextBox);
			Controls.Add(dateCheckBox);
			Controls.Add(autoRadioButton);
			Controls.Add(serialNumberCheckBox);
			Controls.Add(cancelButton);
			Controls.Add(okButton);
			FormBorderStyle = FormBorderStyle.FixedSingle;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "SaveNameForm";
			StartPosition = FormStartPosition.CenterParent;
			Text = "保存名設定";
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
