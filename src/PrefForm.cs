/*
 * Settings dialog that edits the shared AppPref: the constructor copies stored values into the
 * controls, and OK checks that both komi fields parse, rounds them and writes every control back
 * before closing with DialogResult.OK. Cancel closes without writing, though the constructor
 * itself clears a stored referee whose engine is no longer listed.
 */
using System.IO;
using System.Windows.Forms;

namespace GoGuiTool
{
    public partial class PrefForm : Form
    {
        private AppPref appPref;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="pref">プログラムで使われている設定データ</param>
        public PrefForm(AppPref pref)
        {
            InitializeComponent();

            appPref = pref;

            goguiPathTextBox.Text = appPref.GoGuiPath;
            evenKomiTextBox.Text = appPref.EvenKomi.ToString();
            handicapKomiTextBox.Text = appPref.HandicapKomi.ToString();

            if (pref.EngineList.Count > 0)
            {
                // エンジンのリストが空でなければ関係するコンポーネントを描画して、既設定のデータを入力する
                ComboBoxUtil.SetupEngineComboBox(refereeComboBox, pref.EngineList, appPref.RefereePath, false);
                refereeCheckBox.Enabled = true;

                int index;
                // Checked only if a referee was in use and its path is still listed; checking it
                // raises the handler that enables the referee and rule boxes.
                refereeCheckBox.Checked = appPref.UseReferee && EngineUtil.GetEngine(pref.EngineList, appPref.RefereePath, out index) != null;

                if (!refereeCheckBox.Checked && appPref.UseReferee)
                {
                    // Referee使用時にエンジンの登録が削除された場合にPrefFormでチェックが空になるが、
                    // その情報をメインのインスタンスにも反映させておく
                    appPref.UseReferee = false;
                    appPref.RefereePath = "";
                }
            }

            // Index 0 is Japanese and 1 Chinese, the same mapping okButton_Click reads back.
            ruleComboBox.SelectedIndex = appPref.JapaneseRule ? 0 : 1;
            showStderrCheckBox.Checked = appPref.ShowStdErr;
            saveStderrCheckBox.Checked = appPref.SaveStdErr;
            // The stored port must lie within the control's range of 0 to 65535, or NumericUpDown
            // throws.
            portUpDown.Value = appPref.PortNumber;
        }

        private void goguiPathButton_Click(object sender, System.EventArgs e)
        {
            // GoGuiがあると思われるフォルダを指定してもらい、
            // GoGuiの場所を指定するテキストボックスを更新する
            folderBrowserDialog.Description = Properties.Resources.SetGoGuiLocation;
            folderBrowserDialog.SelectedPath = goguiPathTextBox.Text;

            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                // "gogui.jar"存在チェック
                string libPath = Path.Combine(folderBrowserDialog.SelectedPath, "lib");
                string goguiPath = Path.Combine(libPath, "gogui.jar");
                string twogtpPath = Path.Combine(libPath, "gogui-twogtp.jar");

                // The folder counts as a GoGui install only if lib holds both jars; otherwise the
                // text box keeps its previous path.
                if (!File.Exists(goguiPath) || !File.Exists(twogtpPath))
                {
                    // gogui本体のjarファイル、もしくはgogui-twogtp本体のjarファイルが存在しない為不適切なパスとみなす
                    MessageBox.Show(Properties.Resources.InvalidGoGuiLocation, Properties.Resources.Warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                goguiPathTextBox.Text = folderBrowserDialog.SelectedPath;
            }
        }

        private void refereeCheckBox_CheckedChanged(object sender, System.EventArgs e)
        {
            // The referee box is usable only when it has engines, while the rule box follows the
            // checkbox alone.
            refereeComboBox.Enabled = refereeCheckBox.Checked && refereeComboBox.Items.Count > 0;
            ruleComboBox.Enabled = refereeCheckBox.Checked;
        }

        private void okButton_Click(object sender, System.EventArgs e)
        {
            // デフォルトのコミ情報の入力情報を記憶(とその前に正当性の確認)
            double evenKomi;
            // A komi value that does not parse stops the save and keeps the dialog open; no input
            // has been stored yet, so a later cancel leaves the settings as they were.
            if (!double.TryParse(evenKomiTextBox.Text, out evenKomi))
            {
                MessageBox.Show(Properties.Resources.InvalidKomi, Properties.Resources.Stop, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            double handicapKomi;
            if (!double.TryParse(handicapKomiTextBox.Text, out handicapKomi))
            {
                MessageBox.Show(Properties.Resources.InvalidKomi, Properties.Resources.Stop, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // GoGuiのパスの入力情報を記憶
            appPref.GoGuiPath = goguiPathTextBox.Text;

            // Stored rounded to a half point, e.g. 6.3 is kept as 6.5.
            appPref.EvenKomi = MathUtil.NormalizedKomi(evenKomi);
            appPref.HandicapKomi = MathUtil.NormalizedKomi(handicapKomi);

            // 審判用エンジンの入力情報を記憶
            appPref.UseReferee = refereeCheckBox.Checked;
            // Referee path and rule are written only when a referee is used, so unchecking leaves
            // the old values; the checkbox is enabled only with a non-empty list, so the selected
            // index is valid.
            if (appPref.UseReferee)
            {
                Engine engine = appPref.EngineList[refereeComboBox.SelectedIndex];
                appPref.RefereePath = engine.Path;

                appPref.JapaneseRule = ruleComboBox.SelectedIndex == 0;
            }

            // 標準エラー出力(stderr)の入力情報を記憶
            appPref.ShowStdErr = showStderrCheckBox.Checked;
            appPref.SaveStdErr = saveStderrCheckBox.Checked;

            // ポート番号の入力情報を記憶
            appPref.PortNumber = (int)portUpDown.Value;

            // Setting DialogResult closes the modal dialog and reports success to the caller.
            this.DialogResult = DialogResult.OK;
        }
    }
}
