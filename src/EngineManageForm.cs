/*
 * Dialog that edits the engine list in place. The list box shows engine names in the same order as
 * the list, so a list box index doubles as a list index when deleting. Registering checks the name
 * and path, appends a new Engine to both the list and the box, and clears the fields. The caller
 * reads the changes from its own List, which this form holds by reference.
 */
namespace GoGuiTool {
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using GoGuiTool.Properties;

	/// <summary>
	/// エンジンの登録と削除。渡されたリストをその場で書き換える。
	/// </summary>
	public class EngineManageForm : Form {
		private List<Engine> engineList;

		private IContainer components;
		private ListBox engineListBox;
		private Button deleteButton;
		private Label nameLabel;
		private TextBox nameTextBox;
		private Label pathLabel;
		private TextBox pathTextBox;
		private Button pathButton;
		private Label workDirLabel;
		private TextBox workDirTextBox;
		private Button workDirButton;
		private Label argumentLabel;
		private TextBox argumentTextBox;
		private Button registerButton;
		private Button closeButton;
		private OpenFileDialog openFileDialog;
		private FolderBrowserDialog folderBrowserDialog;

		public EngineManageForm(List<Engine> list) {
			InitializeComponent();
			engineList = list;

			registerButton.Text = Resources.Register;
			foreach (Engine engine in engineList) {
				engineListBox.Items.Add(engine.Name);
			}
		}

		private void pathButton_Click(object sender, EventArgs e) {
			if (openFileDialog.ShowDialog() == DialogResult.OK) {
				pathTextBox.Text = openFileDialog.FileName;
			}
		}

		private void workDirButton_Click(object sender, EventArgs e) {
			folderBrowserDialog.Description = Resources.SetWorkDirLocation;
			// The browser opens at the folder already typed in the box.
			folderBrowserDialog.SelectedPath = workDirTextBox.Text;
			if (folderBrowserDialog.ShowDialog() == DialogResult.OK) {
				workDirTextBox.Text = folderBrowserDialog.SelectedPath;
			}
		}

		private void registerButton_Click(object sender, EventArgs e) {
			// The checks run in order, and the first failure shows its message and adds nothing:
			// an empty name, then characters unusable in file names, then a path already
			// registered.
			if (nameTextBox.Text.Equals("")) {
				MessageBox.Show(Resources.EnterEngineName, Resources.Stop, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			// エンジン名は保存名にも使われるため、ファイル名に使えない文字は受け付けない
			string cantUse = StringUtil.CanUseForFileName(nameTextBox.Text);
			// CanUseForFileName returns the offending characters, with no characters meaning the
			// name is accepted; a name "x/y" yields "/".
			if (!cantUse.Equals("")) {
				MessageBox.Show(string.Format(Resources.NotUseForEngineName, cantUse), Resources.Warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			// エンジンはパスで区別されるため、同じパスは二度登録しない
			int index;
			Engine registered = EngineUtil.GetEngine(engineList, pathTextBox.Text, out index);
			if (registered != null) {
				MessageBox.Show(string.Format(Resources.EngineAlreadyRegistered, registered.Name), Resources.Warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			Engine engine = new Engine();
			engine.Name = nameTextBox.Text;
			engine.Path = pathTextBox.Text;
			engine.WorkDir = workDirTextBox.Text;
			engine.Argument = argumentTextBox.Text;
			engineList.Add(engine);
			// Adding to the list and the box together keeps their indexes matched.
			engineListBox.Items.Add(engine.Name);

			nameTextBox.Text = "";
			pathTextBox.Text = "";
			workDirTextBox.Text = "";
			argumentTextBox.Text = "";
		}

		private void deleteButton_Click(object sender, EventArgs e) {
			int index = engineListBox.SelectedIndex;
			if (index != -1) {
				// Both removals use the same index, so the two collections stay in step; with
				// nothing selected the click does nothing.
				engineList.RemoveAt(index);
				engineListBox.Items.RemoveAt(index);
			}
		}

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			engineListBox = new ListBox();
			deleteButton = new Button();
			nameLabel = new Label();
			nameTextBox = new TextBox();
			pathLabel = new Label();
			pathTextBox = new TextBox();
			pathButton = new Button();
			workDirLabel = new Label();
			workDirTextBox = new TextBox();
			workDirButton = new Button();
			argumentLabel = new Label();
			argumentTextBox = new TextBox();
			registerButton = new Button();
			closeButton = new Button();
			openFileDialog = new OpenFileDialog();
			folderBrowserDialog = new FolderBrowserDialog();
			SuspendLayout();
			//
			// engineListBox
			//
			engineListBox.FormattingEnabled = true;
			engineListBox.ItemHeight = 12;
			engineListBox.Location = new Point(12, 12);
			engineListBox.Name = "engineListBox";
			engineListBox.Size = new Size(270, 112);
			engineListBox.TabIndex = 0;
			//
			// deleteButton
			//
			deleteButton.Location = new Point(207, 130);
			deleteButton.Name = "deleteButton";
			deleteButton.Size = new Size(75, 23);
			deleteButton.TabIndex = 1;
			deleteButton.Text = "削除";
			deleteButton.UseVisualStyleBackColor = true;
			deleteButton.Click += new EventHandler(deleteButton_Click);
			//
			// nameLabel
			//
			nameLabel.AutoSize = true;
			nameLabel.Location = new Point(12, 165);
			nameLabel.Name = "nameLabel";
			nameLabel.Size = new Size(53, 12);
			nameLabel.TabIndex = 2;
			nameLabel.Text = "エンジン名";
			//
			// nameTextBox
			//
			nameTextBox.Location = new Point(83, 162);
			nameTextBox.Name = "nameTextBox";
			nameTextBox.Size = new Size(199, 19);
			nameTextBox.TabIndex = 3;
			//
			// pathLabel
			//
			pathLabel.AutoSize = true;
			pathLabel.Location = new Point(12, 192);
			pathLabel.Name = "pathLabel";
			pathLabel.Size = new Size(53, 12);
			pathLabel.TabIndex = 4;
			pathLabel.Text = "プログラム";
			//
			// pathTextBox
			//
			pathTextBox.Location = new Point(83, 189);
			pathTextBox.Name = "pathTextBox";
			pathTextBox.Size = new Size(118, 19);
			pathTextBox.TabIndex = 5;
			//
			// pathButton
			//
			pathButton.Location = new Point(207, 187);
			pathButton.Name = "pathButton";
			pathButton.Size = new Size(75, 23);
			pathButton.TabIndex = 6;
			pathButton.Text = "参照...";
			pathButton.UseVisualStyleBackColor = true;
			pathButton.Click += new EventHandler(pathButton_Click);
			//
			// workDirLabel
			//
			workDirLabel.AutoSize = true;
			workDirLabel.Location = new Point(12, 219);
			workDirLabel.Name = "workDirLabel";
			workDirLabel.Size = new Size(65, 12);
			workDirLabel.TabIndex = 7;
			workDirLabel.Text = "作業フォルダ";
			//
			// workDirTextBox
			//
			workDirTextBox.Location = new Point(83, 216);
			workDirTextBox.Name = "workDirTextBox";
			workDirTextBox.Size = new Size(118, 19);
			workDirTextBox.TabIndex = 8;
			//
			// workDirButton
			//
			workDirButton.Location = new Point(207, 214);
			workDirButton.Name = "workDirButton";
			workDirButton.Size = new Size(75, 23);
			workDirButton.TabIndex = 9;
			workDirButton.Text = "参照...";
			workDirButton.UseVisualStyleBackColor = true;
			workDirButton.Click += new EventHandler(workDirButton_Click);
			//
			// argumentLabel
			//
			argumentLabel.AutoSize = true;
			argumentLabel.Location = new Point(12, 246);
			argumentLabel.Name = "argumentLabel";
			argumentLabel.Size = new Size(29, 12);
			argumentLabel.TabIndex = 10;
			argumentLabel.Text = "引数";
			//
			// argumentTextBox
			//
			argumentTextBox.Location = new Point(83, 243);
			argumentTextBox.Name = "argumentTextBox";
			argumentTextBox.Size = new Size(199, 19);
			argumentTextBox.TabIndex = 11;
			//
			// registerButton
			//
			registerButton.Location = new Point(126, 272);
			registerButton.Name = "registerButton";
			registerButton.Size = new Size(75, 23);
			registerButton.TabIndex = 12;
			registerButton.UseVisualStyleBackColor = true;
			registerButton.Click += new EventHandler(registerButton_Click);
			//
			// closeButton
			//
			closeButton.DialogResult = DialogResult.Cancel;
			closeButton.Location = new Point(207, 272);
			closeButton.Name = "closeButton";
			closeButton.Size = new Size(75, 23);
			closeButton.TabIndex = 13;
			closeButton.Text = "閉じる";
			closeButton.UseVisualStyleBackColor = true;
			//
			// EngineManageForm
			//
			AutoScaleDimensions = new SizeF(6F, 12F);
			AutoScaleMode = AutoScaleMode.Font;
			CancelButton = closeButton;
			ClientSize = new Size(294, 307);
			Controls.Add(engineListBox);
			Controls.Add(deleteButton);
			Controls.Add(nameLabel);
			Controls.Add(nameTextBox);
			Controls.Add(pathLabel);
			Controls.Add(pathTextBox);
			Controls.Add(pathButton);
			Controls.Add(workDirLabel);
			Controls.Add(workDirTextBox);
			Controls.Add(workDirButton);
			Controls.Add(argumentLabel);
			Controls.Add(argumentTextBox);
			Controls.Add(registerButton);
			Controls.Add(closeButton);
			FormBorderStyle = FormBorderStyle.FixedSingle;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "EngineManageForm";
			StartPosition = FormStartPosition.CenterParent;
			Text = "エンジン管理";
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
