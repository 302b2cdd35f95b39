namespace GoGuiTool
{
    partial class PrefForm
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.goguiPathButton = new System.Windows.Forms.Button();
            this.goguiPathTextBox = new System.Windows.Forms.TextBox();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.label1 = new System.Windows.Forms.Label();
            this.evenKomiTextBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.handicapKomiTextBox = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.ruleComboBox = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.refereeComboBox = new System.Windows.Forms.ComboBox();
            this.refereeCheckBox = new System.Windows.Forms.CheckBox();
            this.showStderrCheckBox = new System.Windows.Forms.CheckBox();
            this.saveStderrCheckBox = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.portUpDown = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.portUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(126, 313);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 9;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(207, 313);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 10;
            this.cancelButton.Text = "キャンセル";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.goguiPathButton);
            this.groupBox1.Controls.Add(this.goguiPathTextBox);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(270, 72);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "GoGuiの場所";
            // 
            // goguiPathButton
            // 
            this.goguiPathButton.Location = new System.Drawing.Point(184, 43);
            this.goguiPathButton.Name = "goguiPathButton";
            this.goguiPathButton.Size = new System.Drawing.Size(80, 23);
            this.goguiPathButton.TabIndex = 1;
            this.goguiPathButton.Text = "場所指定...";
            this.goguiPathButton.UseVisualStyleBackColor = true;
            this.goguiPathButton.Click += new System.EventHandler(this.goguiPathButton_Click);
            // 
            // goguiPathTextBox
            // 
            this.goguiPathTextBox.Location = new System.Drawing.Point(6, 18);
            this.goguiPathTextBox.Name = "goguiPathTextBox";
            this.goguiPathTextBox.ReadOnly = true;
            this.goguiPathTextBox.Size = new System.Drawing.Size(258, 19);
            this.goguiPathTextBox.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 93);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "互先のコミの初期値";
            // 
            // evenKomiTextBox
            // 
            this.evenKomiTextBox.Location = new System.Drawing.Point(170, 90);
            this.evenKomiTextBox.Name = "evenKomiTextBox";
            this.evenKomiTextBox.Size = new System.Drawing.Size(40, 19);
            this.evenKomiTextBox.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 118);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(152, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "定先または置碁のコミの初期値";
            // 
            // handicapKomiTextBox
            // 
            this.handicapKomiTextBox.Location = new System.Drawing.Point(170, 115);
            this.handicapKomiTextBox.Name = "handicapKomiTextBox";
            this.handicapKomiTextBox.Size = new System.Drawing.Size(40, 19);
            this.handicapKomiTextBox.TabIndex = 4;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.ruleComboBox);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.refereeComboBox);
            this.groupBox2.Controls.Add(this.refereeCheckBox);
            this.groupBox2.Location = new System.Drawing.Point(12, 140);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(270, 74);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            // 
            // ruleComboBox
            // 
            this.ruleComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ruleComboBox.Enabled = false;
            this.ruleComboBox.FormattingEnabled = true;
            this.ruleComboBox.Items.AddRange(new object[] {
            "日本式",
            "中国式"});
            this.ruleComboBox.Location = new System.Drawing.Point(71, 48);
            this.ruleComboBox.Name = "ruleComboBox";
            this.ruleComboBox.Size = new System.Drawing.Size(80, 20);
            this.ruleComboBox.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 51);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "使用ルール";
            // 
            // refereeComboBox
            // 
            this.refereeComboBox.DropDownHeight = 600;
            this.refereeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.refereeComboBox.Enabled = false;
            this.refereeComboBox.FormattingEnabled = true;
            this.refereeComboBox.IntegralHeight = false;
            this.refereeComboBox.Location = new System.Drawing.Point(6, 22);
            this.refereeComboBox.Name = "refereeComboBox";
            this.refereeComboBox.Size = new System.Drawing.Size(258, 20);
            this.refereeComboBox.TabIndex = 1;
            // 
            // refereeCheckBox
            // 
            this.refereeCheckBox.AutoSize = true;
            this.refereeCheckBox.Enabled = false;
            this.refereeCheckBox.Location = new System.Drawing.Point(6, 0);
            this.refereeCheckBox.Name = "refereeCheckBox";
            this.refereeCheckBox.Size = new System.Drawing.Size(130, 16);
            this.refereeCheckBox.TabIndex = 0;
            this.refereeCheckBox.Text = "審判用エンジンを指定";
            this.refereeCheckBox.UseVisualStyleBackColor = true;
            this.refereeCheckBox.CheckedChanged += new System.EventHandler(this.refereeCheckBox_CheckedChanged);
            // 
            // showStderrCheckBox
            // 
            this.showStderrCheckBox.AutoSize = true;
            this.showStderrCheckBox.Location = new System.Drawing.Point(12, 220);
            this.showStderrCheckBox.Name = "showStderrCheckBox";
            this.showStderrCheckBox.Size = new System.Drawing.Size(262, 16);
            this.showStderrCheckBox.TabIndex = 6;
            this.showStderrCheckBox.Text = "標準エラー出力(stderr)の内容をGTPシェルに表示";
            this.showStderrCheckBox.UseVisualStyleBackColor = true;
            // 
            // saveStderrCheckBox
            // 
            this.saveStderrCheckBox.AutoSize = true;
            this.saveStderrCheckBox.Location = new System.Drawing.Point(12, 242);
            this.saveStderrCheckBox.Name = "saveStderrCheckBox";
            this.saveStderrCheckBox.Size = new System.Drawing.Size(269, 16);
            this.saveStderrCheckBox.TabIndex = 7;
            this.saveStderrCheckBox.Text = "標準エラー出力(stderr)の内容をSGFファイルに保存";
            this.saveStderrCheckBox.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.portUpDown);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Location = new System.Drawing.Point(12, 264);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(270, 43);
            this.groupBox3.TabIndex = 8;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "通信設定";
            // 
            // portUpDown
            // 
            this.portUpDown.Location = new System.Drawing.Point(69, 18);
            this.portUpDown.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.portUpDown.Name = "portUpDown";
            this.portUpDown.Size = new System.Drawing.Size(60, 19);
            this.portUpDown.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 20);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(57, 12);
            this.label4.TabIndex = 0;
            this.label4.Text = "ポート番号";
            // 
            // PrefForm
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(294, 348);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.saveStderrCheckBox);
            this.Controls.Add(this.showStderrCheckBox);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.handicapKomiTextBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.evenKomiTextBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PrefForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "設定";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.portUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button goguiPathButton;
        private System.Windows.Forms.TextBox goguiPathTextBox;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox evenKomiTextBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox handicapKomiTextBox;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ComboBox refereeComboBox;
        private System.Windows.Forms.CheckBox refereeCheckBox;
        private System.Windows.Forms.ComboBox ruleComboBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox showStderrCheckBox;
        private System.Windows.Forms.CheckBox saveStderrCheckBox;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown portUpDown;
    }
}
