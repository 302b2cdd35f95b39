namespace GoGuiTool {
    partial class MainForm {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.startButton = new System.Windows.Forms.Button();
            this.gameGroupBox = new System.Windows.Forms.GroupBox();
            this.handicapComboBox = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.minuteNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.byoyomiComboBox = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.movesNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.byoyomiNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.hourNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.gamesNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.alternateCheckBox = new System.Windows.Forms.CheckBox();
            this.label11 = new System.Windows.Forms.Label();
            this.komiTextBox = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.boardSizeComboBox = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.saveGroupBox = new System.Windows.Forms.GroupBox();
            this.label14 = new System.Windows.Forms.Label();
            this.saveNameButton = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.savePathButton = new System.Windows.Forms.Button();
            this.saveNameTextBox = new System.Windows.Forms.TextBox();
            this.savePathTextBox = new System.Windows.Forms.TextBox();
            this.engineButton = new System.Windows.Forms.Button();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.prefButton = new System.Windows.Forms.Button();
            this.engineNetworkGroupBox = new System.Windows.Forms.GroupBox();
            this.networkRadioButton = new System.Windows.Forms.RadioButton();
            this.normalRadioButton = new System.Windows.Forms.RadioButton();
            this.engineNetworkPanel = new System.Windows.Forms.Panel();
            this.serverTimer = new System.Windows.Forms.Timer(this.components);
            this.gameGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.minuteNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.movesNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.byoyomiNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hourNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gamesNumericUpDown)).BeginInit();
            this.saveGroupBox.SuspendLayout();
            this.engineNetworkGroupBox.SuspendLayout();
            this.SuspendLayout();
            //
            // startButton
            //
            this.startButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.startButton.Location = new System.Drawing.Point(174, 471);
            this.startButton.Name = "startButton";
            this.startButton.Size = new System.Drawing.Size(108, 23);
            this.startButton.TabIndex = 5;
            this.startButton.Text = "対局開始";
            this.startButton.UseVisualStyleBackColor = true;
            this.startButton.Click += new System.EventHandler(this.startButton_Click);
            //
            // gameGroupBox
            //
            this.gameGroupBox.Controls.Add(this.handicapComboBox);
            this.gameGroupBox.Controls.Add(this.label13);
            this.gameGroupBox.Controls.Add(this.label7);
            this.gameGroupBox.Controls.Add(this.minuteNumericUpDown);
            this.gameGroupBox.Controls.Add(this.byoyomiComboBox);
            this.gameGroupBox.Controls.Add(this.label8);
            this.gameGroupBox.Controls.Add(this.label10);
            this.gameGroupBox.Controls.Add(this.movesNumericUpDown);
            this.gameGroupBox.Controls.Add(this.label9);
            this.gameGroupBox.Controls.Add(this.byoyomiNumericUpDown);
            this.gameGroupBox.Controls.Add(this.label6);
            this.gameGroupBox.Controls.Add(this.hourNumericUpDown);
            this.gameGroupBox.Controls.Add(this.label5);
            this.gameGroupBox.Controls.Add(this.gamesNumericUpDown);
            this.gameGroupBox.Controls.Add(this.alternateCheckBox);
            this.gameGroupBox.Controls.Add(this.label11);
            this.gameGroupBox.Controls.Add(this.komiTextBox);
            this.gameGroupBox.Controls.Add(this.label4);
            this.gameGroupBox.Controls.Add(this.boardSizeComboBox);
            this.gameGroupBox.Controls.Add(this.label3);
            this.gameGroupBox.Location = new System.Drawing.Point(12, 170);
            this.gameGroupBox.Name = "gameGroupBox";
            this.gameGroupBox.Size = new System.Drawing.Size(270, 192);
            this.gameGroupBox.TabIndex = 1;
            this.gameGroupBox.TabStop = false;
            this.gameGroupBox.Text = "対局設定";
            //
            // handicapComboBox
            //
            this.handicapComboBox.DropDownHeight = 150;
            this.handicapComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.handicapComboBox.FormattingEnabled = true;
            this.handicapComboBox.IntegralHeight = false;
            this.handicapComboBox.Items.AddRange(new object[] {
            "互先",
            "定先",
            "２子",
            "３子",
            "４子",
            "５子",
            "６子",
            "７子",
            "８子",
            "９子"});
            this.handicapComboBox.Location = new System.Drawing.Point(53, 44);
            this.handicapComboBox.Name = "handicapComboBox";
            this.handicapComboBox.Size = new System.Drawing.Size(60, 20);
            this.handicapComboBox.TabIndex = 3;
            this.handicapComboBox.SelectedIndexChanged += new System.EventHandler(this.handicapComboBox_SelectedIndexChanged);
            //
            // label13
            //
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(6, 47);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(41, 12);
            this.label13.TabIndex = 2;
            this.label13.Text = "手合割";
            //
            // label7
            //
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(188, 97);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(17, 12);
            this.label7.TabIndex = 10;
            this.label7.Text = "分";
            //
            // minuteNumericUpDown
            //
            this.minuteNumericUpDown.Location = new System.Drawing.Point(142, 95);
            this.minuteNumericUpDown.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.minuteNumericUpDown.Name = "minuteNumericUpDown";
            this.minuteNumericUpDown.Size = new System.Drawing.Size(40, 19);
            this.minuteNumericUpDown.TabIndex = 9;
            //
            // byoyomiComboBox
            //
            this.byoyomiComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.byoyomiComboBox.FormattingEnabled = true;
            this.byoyomiComboBox.Items.AddRange(new object[] {
            "分",
            "秒"});
            this.byoyomiComboBox.Location = new System.Drawing.Point(107, 119);
            this.byoyomiComboBox.Name = "byoyomiComboBox";
            this.byoyomiComboBox.Size = new System.Drawing.Size(50, 20);
            this.byoyomiComboBox.TabIndex = 13;
            //
            // label8
            //
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 122);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(40, 12);
            this.label8.TabIndex = 11;
            this.label8.Text = "秒読み";
            //
            // label10
            //
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(232, 122);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(17, 12);
            this.label10.TabIndex = 16;
            this.label10.Text = "手";
            //
            // movesNumericUpDown
            //
            this.movesNumericUpDown.Location = new System.Drawing.Point(186, 120);
            this.movesNumericUpDown.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.movesNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.movesNumericUpDown.Name = "movesNumericUpDown";
            this.movesNumericUpDown.Size = new System.Drawing.Size(40, 19);
            this.movesNumericUpDown.TabIndex = 15;
            this.movesNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            //
            // label9
            //
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(163, 122);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(17, 12);
            this.label9.TabIndex = 14;
            this.label9.Text = "／";
            //
            // byoyomiNumericUpDown
            //
            this.byoyomiNumericUpDown.Location = new System.Drawing.Point(61, 120);
            this.byoyomiNumericUpDown.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.byoyomiNumericUpDown.Name = "byoyomiNumericUpDown";
            this.byoyomiNumericUpDown.Size = new System.Drawing.Size(40, 19);
            this.byoyomiNumericUpDown.TabIndex = 12;
            //
            // label6
            //
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(107, 97);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(29, 12);
            this.label6.TabIndex = 8;
            this.label6.Text = "時間";
            //
            // hourNumericUpDown
            //
            this.hourNumericUpDown.Location = new System.Drawing.Point(61, 95);
            this.hourNumericUpDown.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.hourNumericUpDown.Name = "hourNumericUpDown";
            this.hourNumericUpDown.Size = new System.Drawing.Size(40, 19);
            this.hourNumericUpDown.TabIndex = 7;
            //
            // label5
            //
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 97);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(50, 12);
            this.label5.TabIndex = 6;
            this.label5.Text = "持ち時間";
            //
            // gamesNumericUpDown
            //
            this.gamesNumericUpDown.Location = new System.Drawing.Point(77, 145);
            this.gamesNumericUpDown.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.gamesNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.gamesNumericUpDown.Name = "gamesNumericUpDown";
            this.gamesNumericUpDown.Size = new System.Drawing.Size(50, 19);
            this.gamesNumericUpDown.TabIndex = 18;
            this.gamesNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            //
            // alternateCheckBox
            //
            this.alternateCheckBox.AutoSize = true;
            this.alternateCheckBox.Location = new System.Drawing.Point(6, 170);
            this.alternateCheckBox.Name = "alternateCheckBox";
            this.alternateCheckBox.Size = new System.Drawing.Size(151, 16);
            this.alternateCheckBox.TabIndex = 19;
            this.alternateCheckBox.Text = "対局ごとに手番を入れ替え";
            this.alternateCheckBox.UseVisualStyleBackColor = true;
            //
            // label11
            //
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(6, 147);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(65, 12);
            this.label11.TabIndex = 17;
            this.label11.Text = "連続対局数";
            //
            // komiTextBox
            //
            this.komiTextBox.Location = new System.Drawing.Point(32, 70);
            this.komiTextBox.Name = "komiTextBox";
            this.komiTextBox.Size = new System.Drawing.Size(40, 19);
            this.komiTextBox.TabIndex = 5;
            //
            // label4
            //
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 73);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(20, 12);
            this.label4.TabIndex = 4;
            this.label4.Text = "コミ";
            //
            // boardSizeComboBox
            //
            this.boardSizeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.boardSizeComboBox.FormattingEnabled = true;
            this.boardSizeComboBox.Items.AddRange(new object[] {
            "１９路",
            "１３路",
            "９路"});
            this.boardSizeComboBox.Location = new System.Drawing.Point(41, 18);
            this.boardSizeComboBox.Name = "boardSizeComboBox";
            this.boardSizeComboBox.Size = new System.Drawing.Size(60, 20);
            this.boardSizeComboBox.TabIndex = 1;
            //
            // label3
            //
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 21);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "路数";
            //
            // saveGroupBox
            //
            this.saveGroupBox.Controls.Add(this.label14);
            this.saveGroupBox.Controls.Add(this.saveNameButton);
            this.saveGroupBox.Controls.Add(this.label12);
            this.saveGroupBox.Controls.Add(this.savePathButton);
            this.saveGroupBox.Controls.Add(this.saveNameTextBox);
            this.saveGroupBox.Controls.Add(this.savePathTextBox);
            this.saveGroupBox.Location = new System.Drawing.Point(12, 368);
            this.saveGroupBox.Name = "saveGroupBox";
            this.saveGroupBox.Size = new System.Drawing.Size(270, 97);
            this.saveGroupBox.TabIndex = 2;
            this.saveGroupBox.TabStop = false;
            this.saveGroupBox.Text = "棋譜の保存";
            //
            // label14
            //
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(6, 21);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(29, 12);
            this.label14.TabIndex = 0;
            this.label14.Text = "場所";
            //
            // saveNameButton
            //
            this.saveNameButton.Location = new System.Drawing.Point(178, 68);
            this.saveNameButton.Name = "saveNameButton";
            this.saveNameButton.Size = new System.Drawing.Size(86, 23);
            this.saveNameButton.TabIndex = 5;
            this.saveNameButton.Text = "保存名設定...";
            this.saveNameButton.UseVisualStyleBackColor = true;
            this.saveNameButton.Click += new System.EventHandler(this.saveNameButton_Click);
            //
            // label12
            //
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(6, 46);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(29, 12);
            this.label12.TabIndex = 2;
            this.label12.Text = "名前";
            //
            // savePathButton
            //
            this.savePathButton.Location = new System.Drawing.Point(86, 68);
            this.savePathButton.Name = "savePathButton";
            this.savePathButton.Size = new System.Drawing.Size(86, 23);
            this.savePathButton.TabIndex = 4;
            this.savePathButton.Text = "場所指定...";
            this.savePathButton.UseVisualStyleBackColor = true;
            this.savePathButton.Click += new System.EventHandler(this.savePathButton_Click);
            //
            // saveNameTextBox
            //
            this.saveNameTextBox.Location = new System.Drawing.Point(41, 43);
            this.saveNameTextBox.Name = "saveNameTextBox";
            this.saveNameTextBox.ReadOnly = true;
            this.saveNameTextBox.Size = new System.Drawing.Size(223, 19);
            this.saveNameTextBox.TabIndex = 3;
            //
            // savePathTextBox
            //
            this.savePathTextBox.Location = new System.Drawing.Point(41, 18);
            this.savePathTextBox.Name = "savePathTextBox";
            this.savePathTextBox.ReadOnly = true;
            this.savePathTextBox.Size = new System.Drawing.Size(223, 19);
            this.savePathTextBox.TabIndex = 1;
            //
            // engineButton
            //
            this.engineButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.engineButton.Location = new System.Drawing.Point(82, 471);
            this.engineButton.Name = "engineButton";
            this.engineButton.Size = new System.Drawing.Size(86, 23);
            this.engineButton.TabIndex = 4;
            this.engineButton.Text = "エンジン管理...";
            this.engineButton.UseVisualStyleBackColor = true;
            this.engineButton.Click += new System.EventHandler(this.engineButton_Click);
            //
            // prefButton
            //
            this.prefButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.prefButton.Location = new System.Drawing.Point(12, 471);
            this.prefButton.Name = "prefButton";
            this.prefButton.Size = new System.Drawing.Size(64, 23);
            this.prefButton.TabIndex = 3;
            this.prefButton.Text = "設定...";
            this.prefButton.UseVisualStyleBackColor = true;
            this.prefButton.Click += new System.EventHandler(this.prefButton_Click);
            //
            // engineNetworkGroupBox
            //
            this.engineNetworkGroupBox.Controls.Add(this.networkRadioButton);
            this.engineNetworkGroupBox.Controls.Add(this.normalRadioButton);
            this.engineNetworkGroupBox.Controls.Add(this.engineNetworkPanel);
            this.engineNetworkGroupBox.Location = new System.Drawing.Point(12, 12);
            this.engineNetworkGroupBox.Name = "engineNetworkGroupBox";
            this.engineNetworkGroupBox.Size = new System.Drawing.Size(270, 152);
            this.engineNetworkGroupBox.TabIndex = 0;
            this.engineNetworkGroupBox.TabStop = false;
            this.engineNetworkGroupBox.Text = "対局エンジンと通信の設定";
            //
            // networkRadioButton
            //
            this.networkRadioButton.AutoSize = true;
            this.networkRadioButton.Location = new System.Drawing.Point(83, 18);
            this.networkRadioButton.Name = "networkRadioButton";
            this.networkRadioButton.Size = new System.Drawing.Size(71, 16);
            this.networkRadioButton.TabIndex = 1;
            this.networkRadioButton.TabStop = true;
            this.networkRadioButton.Text = "通信対局";
            this.networkRadioButton.UseVisualStyleBackColor = true;
            this.networkRadioButton.CheckedChanged += new System.EventHandler(this.networkRadioButton_CheckedChanged);
            //
            // normalRadioButton
            //
            this.normalRadioButton.AutoSize = true;
            this.normalRadioButton.Location = new System.Drawing.Point(6, 18);
            this.normalRadioButton.Name = "normalRadioButton";
            this.normalRadioButton.Size = new System.Drawing.Size(71, 16);
            this.normalRadioButton.TabIndex = 0;
            this.normalRadioButton.TabStop = true;
            this.normalRadioButton.Text = "通常対局";
            this.normalRadioButton.UseVisualStyleBackColor = true;
            this.normalRadioButton.CheckedChanged += new System.EventHandler(this.normalRadioButton_CheckedChanged);
            //
            // engineNetworkPanel
            //
            this.engineNetworkPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.engineNetworkPanel.Location = new System.Drawing.Point(6, 40);
            this.engineNetworkPanel.Name = "engineNetworkPanel";
            this.engineNetworkPanel.Size = new System.Drawing.Size(258, 106);
            this.engineNetworkPanel.TabIndex = 2;
            //
            // serverTimer
            //
            this.serverTimer.Tick += new System.EventHandler(this.serverTimer_Tick);
            //
            // MainForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(294, 506);
            this.Controls.Add(this.engineNetworkGroupBox);
            this.Controls.Add(this.prefButton);
            this.Controls.Add(this.engineButton);
            this.Controls.Add(this.saveGroupBox);
            this.Controls.Add(this.gameGroupBox);
            this.Controls.Add(this.startButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "GoGuiTool";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.gameGroupBox.ResumeLayout(false);
            this.gameGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.minuteNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.movesNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.byoyomiNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hourNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gamesNumericUpDown)).EndInit();
            this.saveGroupBox.ResumeLayout(false);
            this.saveGroupBox.PerformLayout();
            this.engineNetworkGroupBox.ResumeLayout(false);
            this.engineNetworkGroupBox.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button startButton;
        private System.Windows.Forms.GroupBox gameGroupBox;
        private System.Windows.Forms.ComboBox boardSizeComboBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox alternateCheckBox;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox komiTextBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox saveGroupBox;
        private System.Windows.Forms.Button savePathButton;
        private System.Windows.Forms.TextBox saveNameTextBox;
        private System.Windows.Forms.TextBox savePathTextBox;
        private System.Windows.Forms.Button engineButton;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private System.Windows.Forms.NumericUpDown gamesNumericUpDown;
        private System.Windows.Forms.Button prefButton;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.NumericUpDown movesNumericUpDown;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.NumericUpDown byoyomiNumericUpDown;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown hourNumericUpDown;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox byoyomiComboBox;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown minuteNumericUpDown;
        private System.Windows.Forms.ComboBox handicapComboBox;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Button saveNameButton;
        private System.Windows.Forms.GroupBox engineNetworkGroupBox;
        private System.Windows.Forms.RadioButton networkRadioButton;
        private System.Windows.Forms.RadioButton normalRadioButton;
        private System.Windows.Forms.Panel engineNetworkPanel;
        private System.Windows.Forms.Timer serverTimer;
    }
}
