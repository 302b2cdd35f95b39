/*
 * Runs the main window: loads settings from an XML file beside the executable, switches between
 * local and network play, and turns the chosen options into command lines that start the gogui
 * programs through a hidden command interpreter. The constructor fills the controls from AppPref
 * and keeps references to the engine combo boxes so deletions stay parallel to AppPref.EngineList.
 * A start click validates through GetAppPref, resolves engine commands, writes temporary command
 * files, waits for the game and its analysis, then deletes the files and advances the save name.
 * serialNumber and the save-name box are shared by mode handlers, dialogs and finished runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace GoGuiTool {
    /// <summary>
    /// メイン画面を表すクラスです。
    /// </summary>
    public partial class MainForm : Form {
        private AppPref appPref = new AppPref(); // 設定内容
        private EngineControl engineControl;     // エンジン設定部品
        private NetworkControl networkControl;   // 通信対局設定部品
        private ServerControl serverControl;     // サーバ機能部品
        private ClientControl clientControl;     // クライアント機能部品

        /// <summary>
        /// These three are the references returned by engineControl and networkControl;
        /// DeleteEngine edits their item lists directly, and their indexes are assumed to match
        /// positions in appPref.EngineList.
        /// </summary>
        private ComboBox blackComboBox;          // 黒番エンジンのコンボボックス
        private ComboBox whiteComboBox;          // 白番エンジンのコンボボックス
        private ComboBox netEngineComboBox;      // ネットワーク対局のエンジン

        /// <summary>
        /// Two-digit suffix used in automatic save names, e.g. 3 becomes " 03"; written by
        /// ChangeAutoName and startButton_Click, reset to 1 by a new day or a mode change, and read
        /// back by engineButton_Click.
        /// </summary>
        private int serialNumber = 1;            // 次回対局の通し番号

        /// <summary>
        /// 新しく作成されたフォームのインスタンスを初期化します。
        /// </summary>
        public MainForm() {
            // InitializeComponent must run first because it creates every control filled in below
            // and wires their event handlers, so the SelectedIndex assignments later in this
            // constructor already raise those handlers.
            InitializeComponent();

            // バージョンをタイトルバーに載せる
            FileVersionInfo version = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location);
            // Drops the last two characters of the file version before appending it to the title.
            this.Text += " " + version.FileVersion.Substring(0, version.FileVersion.Length - 2);
            
            // Only this file beside the executable is read back here; the second copy written on
            // close is not loaded by this constructor.
            string prefPath = Path.Combine(Application.StartupPath, "GoGuiTool.xml");
            if (File.Exists(prefPath)) {
                XmlSerializer serializer = new XmlSerializer(typeof(AppPref));
                using (FileStream fs = new FileStream(prefPath, FileMode.Open)) {
                    try {
                        // A file that fails to deserialize is ignored, leaving the defaults from
                        // the field initializer in place.
                        appPref = (AppPref)serializer.Deserialize(fs);
                    }
                    catch (Exception) {
                        ;
                    }
                }
            }
            
            // The form uses manual start positioning, so the saved point is applied as is; the
            // next line only pulls the top edge down to the working area top when the saved
            // position lies above it.
            this.Location = appPref.Location;
            this.Top = Math.Max(this.Top, Screen.GetWorkingArea(this).Top);
            
            // Maps 19, 13 and anything else to list positions 0, 1 and 2; GetAppPref performs the
            // reverse mapping, so an unexpected stored size becomes 9.
            if (appPref.BoardSize == 19) {
                boardSizeComboBox.SelectedIndex = 0;
            }
            else if (appPref.BoardSize == 13) {
                boardSizeComboBox.SelectedIndex = 1;
            }
            else {
                boardSizeComboBox.SelectedIndex = 2;
            }
            
            handicapComboBox.SelectedIndex = appPref.Handicap;
            komiTextBox.Text = appPref.Komi.ToString();
            // Time is stored in minutes; for example 90 gives 1 hour here and 30 minutes on the
            // next line.
            hourNumericUpDown.Value = appPref.Time / 60;
            minuteNumericUpDown.Value = appPref.Time % 60;
            
            // A positive byoyomi that is a whole number of minutes is shown in minutes, anything
            // else in seconds: 120 shows 2 with index 0, 45 shows 45 with index 1, and 0 shows 0
            // seconds.
            if (appPref.Byoyomi > 0 && appPref.Byoyomi % 60 == 0) {
                byoyomiNumericUpDown.Value = appPref.Byoyomi / 60;
                byoyomiComboBox.SelectedIndex = 0;
            }
            else {
                byoyomiNumericUpDown.Value = appPref.Byoyomi;
                byoyomiComboBox.SelectedIndex = 1;
            }
            
            movesNumericUpDown.Value = appPref.ByoyomiMoves;
            gamesNumericUpDown.Value = appPref.Games;
            alternateCheckBox.Checked = appPref.AlternateColor;
            savePathTextBox.Text = appPref.SavePath;
            
            // At this point neither radio button is checked yet, so when AutoName is on
            // SetSaveName writes nothing, which also keeps it from reaching engineControl before
            // it is created below; the automatic name is filled once MainForm_Load checks
            // normalRadioButton.
            SetSaveName(1); // 保存名を設定する
            
            engineControl = new EngineControl(this, appPref); // 通常対局設定部品を生成する
            networkControl = new NetworkControl(this, appPref); // 通信対局設定部品を生成する
            serverControl = networkControl.GetServerControl();  // server用
            clientControl = networkControl.GetClientControl();  // client用

            blackComboBox = engineControl.GetBlackComboBox();
            whiteComboBox = engineControl.GetWhiteComboBox();
            netEngineComboBox = networkControl.GetNetEngineComboBox();
        }

        /// <summary>
        /// フォームが表示される直前に発生します。
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e) {
            // Checking this button raises normalRadioButton_CheckedChanged, which places
            // engineControl in the panel, adjusts the heights and sets the automatic save name;
            // the panel stays empty until then.
            normalRadioButton.Checked = true;
        }

        /// <summary>
        /// フォームが閉じた後に発生します。
        /// </summary>
        private void MainForm_FormClosed(object sender, FormClosedEventArgs e) {
            // このウィンドウの位置を設定に保存する
            appPref.Location = this.Location;

            // エンジンパスの保存
            appPref.BlackPath = engineControl.GetBlackPath();
            appPref.WhitePath = engineControl.GetWhitePath();
            appPref.NetEnginePath = networkControl.GetNetEnginePath();

            // 設定を保存する
            GetAppPref(false);

            // GetAppPref(false) above copies the controls into appPref without any checks or
            // message boxes; a komi that fails to parse is stored as the normalized form of 0,
            // since TryParse leaves 0 in its out value.
            string prefPath = Path.Combine(Application.StartupPath, "GoGuiTool.xml");
            XmlSerializer serializer = new XmlSerializer(typeof(AppPref));
            // FileMode.Create truncates any existing file, so each close fully replaces the saved
            // settings; the same content is also written under the per-user local data path.
            using (FileStream fs = new FileStream(prefPath, FileMode.Create)) {
                serializer.Serialize(fs, appPref);
            }

            // 保険のためローカルにも保存しておく
            using (FileStream fs = new FileStream(Path.Combine(Application.LocalUserAppDataPath, "GoGuiTool.xml"), FileMode.Create)) {
                serializer.Serialize(fs, appPref);
            }
        }

        /// <summary>
        /// 設定部品の状態を設定オブジェクトに転送します。
        /// </summary>
        /// <param name="showAlert">入力内容に不備があった場合、警告を表示する場合はtrue、表示を行わない場合はfalse</param>
        /// <returns>入力内容に不備があった場合、false</returns>
        private bool GetAppPref(bool showAlert) {
            // 入力項目の取得
            bool isKomiError = false;

            // TryParse sets komi to 0 on failure, so the assignment at 742 still has a value when
            // showAlert is false and the text was invalid.
            double komi;
            if (!double.TryParse(komiTextBox.Text, out komi)) {
                isKomiError = true;
            }
            
            // 入力チェック
            if (showAlert) {
                // Checks run in this order and stop at the first failure, showing one message and
                // returning false before appPref is touched; the host address is only required for
                // the client role of network play.
                if (networkRadioButton.Checked && !networkControl.IsServer() && clientControl.GetHostAddress().Equals("")) {
                    MessageBox.Show(Properties.Resources.EnterHostAddress, Properties.Resources.Stop, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                
                if (isKomiError) {
                    MessageBox.Show(Properties.Resources.InvalidKomi, Properties.Resources.Stop, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                
                // Value is a decimal that always holds a number, so a field the user left blank is
                // detected through Text.
                if (string.IsNullOrEmpty(hourNumericUpDown.Text) || string.IsNullOrEmpty(minuteNumericUpDown.Text)) {
                    MessageBox.Show(Properties.Resources.EnterAvailableTime, Properties.Resources.Stop, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                
                if (string.IsNullOrEmpty(byoyomiNumericUpDown.Text) || string.IsNullOrEmpty(movesNumericUpDown.Text)) {
                    MessageBox.Show(Properties.Resources.EnterByoyomi, Properties.Resources.Stop, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                
                // Rejects a game with no main time and no byoyomi; the byoyomi unit does not
                // matter here because zero is zero in either unit.
                if ((int)hourNumericUpDown.Value == 0 && (int)minuteNumericUpDown.Value == 0
                        && (int)byoyomiNumericUpDown.Value == 0) {
                    MessageBox.Show(Properties.Resources.TimeAndByoyomiZeroNotAllowed, Properties.Resources.Stop, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                
                if (string.IsNullOrEmpty(gamesNumericUpDown.Text)) {
                    MessageBox.Show(Properties.Resources.EnterGameNumbers, Properties.Resources.Stop, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                
                // The save folder must already exist; nothing here creates it.
                if (!Directory.Exists(savePathTextBox.Text)) {
                    MessageBox.Show(Properties.Resources.NoSaveLocation, Properties.Resources.Stop, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                
                if (saveNameTextBox.Text.Equals("")) {
                    MessageBox.Show(Properties.Resources.EnterSavedGameName, Properties.Resources.Stop, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            
            // 設定オブジェクトに値を代入する
            appPref.IsServer = networkControl.IsServer();
            appPref.HostAddress = clientControl.GetHostAddress();
            appPref.IsFirstBlack = clientControl.IsFirstBlack();
            // Reverse of the constructor's mapping: index 0 gives 19, 1 gives 13, any other index
            // gives 9.
            appPref.BoardSize = boardSizeComboBox.SelectedIndex == 0 ? 19 : boardSizeComboBox.SelectedIndex == 1 ? 13 : 9;
            appPref.Handicap = handicapComboBox.SelectedIndex;
            // The text box is rewritten only when MathUtil.NormalizedKomi changed the number, so
            // the user sees the value that is later passed to gogui-twogtp.
            appPref.Komi = MathUtil.NormalizedKomi(komi);
            if (appPref.Komi != komi) {
                komiTextBox.Text = appPref.Komi.ToString();
            }
            // Example: 1 hour and 30 minutes stores 90.
            appPref.Time = (int)hourNumericUpDown.Value * 60 + (int)minuteNumericUpDown.Value;
            // Index 0 means minutes: 2 with index 0 stores 120 seconds, 2 with index 1 stores 2.
            if (byoyomiComboBox.SelectedIndex == 0) {
                appPref.Byoyomi = (int)byoyomiNumericUpDown.Value * 60;
            }
            else {
                appPref.Byoyomi = (int)byoyomiNumericUpDown.Value;
            }
            appPref.ByoyomiMoves = (int)movesNumericUpDown.Value;
            appPref.Games = (int)gamesNumericUpDown.Value;
            appPref.AlternateColor = alternateCheckBox.Checked;
            appPref.SavePath = savePathTextBox.Text;
            
            return true;
        }

        /// <summary>
        /// 引数に指定されたエンジンを設定オブジェクトから削除します。
        /// </summary>
        /// <param name="index">削除するエンジンの番号</param>
        private void DeleteEngine(int index) {
            // The engine list and the three combo boxes are parallel, so the same index is removed
            // from all four; removing from only some would make later SelectedIndex lookups point
            // at the wrong engine.
            appPref.EngineList.RemoveAt(index);
            blackComboBox.Items.RemoveAt(index);
            whiteComboBox.Items.RemoveAt(index);
            netEngineComboBox.Items.RemoveAt(index);
            
            // Any combo whose selection is now -1 is moved to the first engine; when the list is
            // empty all three are disabled instead.
            if (appPref.EngineList.Count > 0) {
                if (blackComboBox.SelectedIndex == -1) {
                    blackComboBox.SelectedIndex = 0;
                }
                if (whiteComboBox.SelectedIndex == -1) {
                    whiteComboBox.SelectedIndex = 0;
                }
                if (netEngineComboBox.SelectedIndex == -1) {
                    netEngineComboBox.SelectedIndex = 0;
                }
            }
            else {
                blackComboBox.Enabled = false;
                whiteComboBox.Enabled = false;
                netEngineComboBox.Enabled = false;
            }
        }

        /// <summary>
        /// 引数に指定された番号からエンジンコマンドを取り出します。
        /// </summary>
        /// <param name="engineComboBox">エンジンを選択しているコンボボックス</param>
        /// <returns>エンジンコマンド</returns>
        private string GetEngineCommand(ComboBox engineComboBox) {
            // Returns null after showing a message in both failure cases, and every caller treats
            // null as a reason to abort the start.
            if (appPref.EngineList.Count == 0) {
                MessageBox.Show(Properties.Resources.NoRegisteredEngines, Properties.Resources.Stop, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
            
            // The combo's SelectedIndex doubles as the index into appPref.EngineList, relying on
            // the parallel order kept by DeleteEngine.
            Engine engine = appPref.EngineList[engineComboBox.SelectedIndex];
            
            // このエンジンに参照されるファイルが存在するのか確認する
            if (!File.Exists(engine.Path)) {
                MessageBox.Show(string.Format(Properties.Resources.EngineNotExist, engine.Name), Properties.Resources.Stop, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // An engine whose executable has gone missing is removed from the list and from
                // all three combos right away, not just skipped.
                DeleteEngine(engineComboBox.SelectedIndex);
                return null;
            }
            
            return EngineUtil.MakeEngineCommand(engine, false, true);
        }

        /// <summary>
        /// 判定エンジンのコマンドを取得します。
        /// </summary>
        /// <returns>判定エンジンのコマンド</returns>
        private string GetRefereeCommand() {
            int index;
            // Looks up the referee by its stored path; index receives its position so DeleteEngine
            // can remove it.
            Engine engine = EngineUtil.GetEngine(appPref.EngineList, appPref.RefereePath, out index);
            
            // On either failure the referee option is switched off and its path cleared, so the
            // next start runs without a referee unless it is configured again; this start is still
            // aborted by the null return.
            if (engine == null || !File.Exists(appPref.RefereePath)) {
                // リストからデータが削除されているか、ファイルがなくなっている
                if (engine == null) {
                    MessageBox.Show(Properties.Resources.RefereeRemovedFromList, Properties.Resources.Stop, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else if (!File.Exists(appPref.RefereePath)) {
                    MessageBox.Show(string.Format(Properties.Resources.RefereeNotExist, engine.Name), Properties.Resources.Stop, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    DeleteEngine(index);
                }
                
                appPref.UseReferee = false;
                appPref.RefereePath = "";
                
                return null;
            }
            
            return EngineUtil.MakeEngineCommand(engine, true, appPref.JapaneseRule);
        }

        /// <summary>
        /// 指定されたGoGuiのファイルが存在することを確認します。
        /// </summary>
        /// <param name="goguiDir">GoGuiの格納ディレクトリ</param>
        /// <param name="filename">ファイル名</param>
        /// <returns>対象ファイルが存在する場合はtrue、存在しない場合はfalse</returns>
        private bool ExistsGoGuiFile(string goguiDir, string filename) {
            // Names the missing file in the message, so callers can simply return on false.
            if (!File.Exists(Path.Combine(goguiDir, filename))) {
                MessageBox.Show(string.Format(Properties.Resources.GoGuiNotFound, filename), Properties.Resources.Stop, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            
            return true;
        }

        /// <summary>
        /// ウィンドウを表示せずにコマンドインタプリタを起動するプロセス起動パラメータを取得します。
        /// </summary>
        /// <param name="goguiDir">GoGuiホームディレクトリ</param>
        /// <returns>プロセス起動パラメータ</returns>
        private ProcessStartInfo MakeProcessStartInfo(string goguiDir) {
            ProcessStartInfo psi = new ProcessStartInfo();
            // With shell execution off, CreateNoWindow can hide the console and WorkingDirectory
            // becomes the child's current directory, which is how the bare program names built by
            // the callers are found.
            psi.UseShellExecute = false; // フレームワークのシェル経由で起動しない
            psi.CreateNoWindow = true;
            psi.WorkingDirectory = goguiDir; // 起動するプロセスの環境ディレクトリ

            // On Windows the interpreter from ComSpec runs with the callers' "/c " prefix so it
            // executes the rest as one command and exits; elsewhere bash receives the program name
            // as a script to run.
            if (OSUtil.IsWindows()) {
                psi.FileName = Environment.GetEnvironmentVariable("ComSpec"); // コマンドインタプリタのパス
            }
            else {
                psi.FileName = "/bin/bash";
            }
            
            return psi;
        }

        /// <summary>
        /// ネットワーク対局（サーバ）機能をスタートします。
        /// </summary>
        private void serverTimer_Tick(object sender, EventArgs e) {
            // Stopping first makes each Start produce exactly one tick.
            serverTimer.Stop();
            
            bool isWindows = OSUtil.IsWindows();
            string jarDir = Path.Combine(appPref.GoGuiPath, isWindows ? "lib" : "bin");
            string jarServer = isWindows ? "gogui-server.jar" : "gogui-server";
            string header = isWindows ? "/c " : "";
            
            // startButton_Click checks this same combo with GetEngineCommand before starting the
            // timer; the second argument is -2 here, as for the network side at 1071, where local
            // engines pass their combo index instead.
            string serverCmd = FileUtil.MakeCommandFile(GetEngineCommand(netEngineComboBox), -2); // サーバ機能を有効にする
            
            ProcessStartInfo psiServer = MakeProcessStartInfo(jarDir);
            // Example on Windows: "/c gogui-server.jar -port <port> <command file>".
            psiServer.Arguments = header + string.Format("{0} -port {1} {2}", jarServer, appPref.PortNumber, serverCmd);
            Process serverProcess = Process.Start(psiServer);
            
            DateTime start = DateTime.Now;
            // WaitForExit blocks the UI thread for as long as the server runs, so the form does
            // not respond until it exits.
            serverProcess.WaitForExit();
            DateTime finish = DateTime.Now;
            
            FileUtil.DeleteCommandFile(serverCmd);
            // Cleanup and re-enabling happen only after the server process has ended.
            serverControl.ServerFinished(); // サーバ機能部品を使用可能にする
            
            // A server that exits within two seconds of starting, for example after 1.5 seconds,
            // is reported as having failed.
            if ((finish - start).TotalSeconds < 2) {
                MessageBox.Show(Properties.Resources.ServerFailed, Properties.Resources.Confirm, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// 対局開始ボタンのクリック時に発生します。
        /// </summary>
        private void startButton_Click(object sender, EventArgs e) {
            bool isWindows = OSUtil.IsWindows();
            string jarDir = Path.Combine(appPref.GoGuiPath, isWindows ? "lib" : "bin");
            string jarGogui = isWindows ? "gogui.jar" : "gogui";
            string jarTwoGTP = isWindows ? "gogui-twogtp.jar" : "gogui-twogtp";
            string execTwoGTP = isWindows ? "java -jar gogui-twogtp.jar" : "gogui-twogtp";
            string jarClient = isWindows ? "gogui-client.jar" : "gogui-client";
            string execClient = isWindows ? "java -jar gogui-client.jar" : "./gogui-client";
            string jarServer = isWindows ? "gogui-server.jar" : "gogui-server";
            // The "/c " prefix makes the Windows interpreter run the following command and exit;
            // bash needs no prefix.
            string header = isWindows ? "/c " : "";

            // 実行時に必要な一式のファイルが揃っているか確認する
            if (normalRadioButton.Checked || !networkControl.IsServer()) {
                // 通信対局サーバではない場合
                if (!ExistsGoGuiFile(jarDir, jarGogui) || !ExistsGoGuiFile(jarDir, jarTwoGTP) || (networkRadioButton.Checked && !ExistsGoGuiFile(jarDir, jarClient))) {
                    // Local games and the client role need gogui and gogui-twogtp, plus
                    // gogui-client for the client; the server role needs only gogui-server and is
                    // handled in the else branch below.
                    return;
                }
            }
            else if (!ExistsGoGuiFile(jarDir, jarServer)) {
                return;
            }
            else {
                // 通信対局サーバの場合
                if (GetEngineCommand(netEngineComboBox) == null) return;
                // The server role skips GetAppPref entirely, so none of the game or save settings
                // are validated or copied into appPref.
                if (!serverControl.ShowAddress()) return;
                // The launch is deferred to serverTimer_Tick, letting this handler return before
                // the blocking WaitForExit there.
                serverTimer.Start(); // サーバ機能を実行する
                return;
            }
            
            // 現在の入力内容を設定オブジェクトに転送する。入力内容に不備がある場合、ここで抜ける
            if (!GetAppPref(true)) {
                return;
            }

            // A side marked human is the remote client program; its command file is made with -2
            // instead of a combo index at 1071.
            bool blackHuman = false;
            bool whiteHuman = false;
            string blackCmd, whiteCmd, refereeCmd;

            // -blackの設定
            if (normalRadioButton.Checked) {
                // 通常対局
                // 黒番エンジンのコマンドを取得する
                blackCmd = GetEngineCommand(blackComboBox);
                // GetEngineCommand has already shown the reason, so a null result just aborts.
                if (blackCmd == null) return;

                // 白番エンジンのコマンドを取得する
                whiteCmd = GetEngineCommand(whiteComboBox);
                if (whiteCmd == null) return;
            }
            else {
                // 通信対局
                // ネットワークエンジンのコマンドを取得する
                string netEngineCmd = GetEngineCommand(netEngineComboBox);
                if (netEngineCmd == null) return;

                // コマンドラインに埋め込むため、ホスト名に使えない文字を含むアドレスは受け付けない
                string hostAddress = clientControl.GetHostAddress();
                // Only letters, digits, dots, colons, hyphens and square brackets pass, covering
                // host names and bracketed IPv6 forms; for example "host-1" passes while "a b"
                // fails because of the space.
                if (!Regex.IsMatch(hostAddress, @"^[A-Za-z0-9.:\-\[\]]+$")) {
                    MessageBox.Show(Properties.Resources.EnterHostAddress, Properties.Resources.Stop, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Example on Windows: "java -jar gogui-client.jar host-1 <port>".
                string netClientCmd = string.Format("{0} {1} {2}", execClient,
                        hostAddress, appPref.PortNumber); // クライアント用引数
                // IsFirstBlack puts this machine's engine on black and the remote client on white;
                // otherwise the roles are swapped.
                if (clientControl.IsFirstBlack()) {
                    // このマシンエンジンが先手
                    blackCmd = netEngineCmd; // エンジン
                    whiteCmd = netClientCmd; // クライアント
                    whiteHuman = true;
                }
                else {
                    // 相手マシンのエンジンが先手
                    blackCmd = netClientCmd;
                    whiteCmd = netEngineCmd;
                    blackHuman = true;
                }
            }
            
            // 判定エンジン使用時、判定エンジンの実行コマンドを作成する
            refereeCmd = null;
            // A referee that cannot be resolved aborts this start and is switched off by
            // GetRefereeCommand.
            if (appPref.UseReferee) {
                refereeCmd = GetRefereeCommand();
                if (refereeCmd == null) return;
            }
            
            // 保存名に日付を付ける設定で、保存名が今日の日付でない場合、保存名を作り直す
            if (appPref.AutoName && appPref.AutoDate) {
                // Names made with the date option start with the yyyyMMdd date, so a name lacking
                // today's date is rebuilt with serial number 1 before the game starts.
                string today = DateTime.Now.ToString("yyyyMMdd");
                if (!saveNameTextBox.Text.StartsWith(today)) {
                    serialNumber = 1;
                    string newName = MakeNewSaveName(appPref.AutoSerialNumber);
                    MessageBox.Show(string.Format(Properties.Resources.ChangeSaveName, newName), Properties.Resources.Confirm, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    saveNameTextBox.Text = newName;
                }
            }
            
            // 棋譜の保存名チェック
            string path = Path.Combine(appPref.SavePath, saveNameTextBox.Text);
            // Only the file with the -0.sgf suffix is checked to detect an existing series under
            // this name.
            if (File.Exists(path + "-0.sgf")) {
                // 既存のファイル名がある場合、上書きするかどうか聞く
                if (MessageBox.Show(string.Format(Properties.Resources.WantToOverwrite, saveNameTextBox.Text),
                        Properties.Resources.Confirm, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.No) {
                    // 別の名前で上書きしない場合
                    if (appPref.AutoName && appPref.AutoSerialNumber) {
                        // 自動で名前をかき変えたが、上書きしたくないため、通し番号を加えて、別の名前を作る
                        int testSerialNumber = serialNumber + 1;
                        // testSerialNumber starts one past the current number and is passed by
                        // reference, so whatever value FileUtil.MakeAutoSaveName leaves in it
                        // becomes serialNumber only if the user accepts the offered name.
                        string test = MakeNewSaveName(false);
                        test = FileUtil.MakeAutoSaveName(test, appPref.SavePath, ref testSerialNumber);
                        if (MessageBox.Show(string.Format(Properties.Resources.ChangeSaveNameAndStart, test), Properties.Resources.Confirm, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes) {
                            // この保存名でスタートする
                            saveNameTextBox.Text = test;
                            path = Path.Combine(appPref.SavePath, saveNameTextBox.Text);
                            serialNumber = testSerialNumber;
                        }
                        else {
                            return;
                        }
                    }
                    else {
                        // 名前をかき変えないことにしたため中止する
                        return;
                    }
                }
            }
                        
            // GoGuiのオプション文字列
            string xOption = string.Format("-size {0} -computer-both -auto", appPref.BoardSize);
            
            // Placeholders {0} to {4} are filled at 1069; the \\\" sequences become
            // backslash-escaped quotes so the SGF path stays quoted inside the double-quoted
            // -program argument built at 1076.
            string twoGTPOption = "-size {0} -komi {1} -time {2} -games {3} -sgffile \\\"{4}\\\" -force";
            
            string openingsDir = null;
            // Handicap index 1 takes neither branch, so it adds no -openings and never alternates
            // colors; indexes 2 and up add -openings.
            if (appPref.Handicap > 1) {
                // 置碁の場合
                openingsDir = FileUtil.MakeSGFDirectory(boardSizeComboBox.SelectedIndex, appPref); // 置石が記録されたSGFのディレクトリを作成する
                twoGTPOption += " -openings " + openingsDir;
            }
            else if (appPref.Handicap == 0 && appPref.AlternateColor) {
                // 互先で手番交代ありの場合
                twoGTPOption += " -alternate"; // 交代対局ありで作動させる
            }
            
            if (appPref.ShowStdErr) {
                // エンジンの標準エラー出力を表示する場合
                twoGTPOption += " -verbose"; // 標準エラー有効
            }
            
            if (appPref.SaveStdErr) {
                // エンジンの標準エラー出力を保存する場合
                twoGTPOption += " -debugtocomment"; // 標準エラーをコメントとして記録する
            }

            string refereeFile = null;
            if (refereeCmd != null) {
                refereeFile = FileUtil.MakeCommandFile(refereeCmd, -1); // 判定エンジンを使用する
                twoGTPOption += " -referee " + refereeFile;
            }
            
            // Example: 90 minutes with 30 seconds byoyomi per 1 move gives "90min+30sec/1"; no
            // main time gives "1sec", and no byoyomi leaves the suffix off.
            string time = appPref.Time > 0 ? appPref.Time + "min" : "1sec";
            if (appPref.Byoyomi > 0) {
                time += string.Format("+{0}sec/{1}", appPref.Byoyomi, appPref.ByoyomiMoves);
            }

            // Options appended above contain no placeholders, so only the five values here are
            // substituted.
            twoGTPOption = string.Format(twoGTPOption, appPref.BoardSize, appPref.Komi, time, appPref.Games, path);
            
            // Local engines pass their combo index and the remote client side passes -2; both
            // files are deleted after the game.
            string blackFile = FileUtil.MakeCommandFile(blackCmd, blackHuman ? -2 : blackComboBox.SelectedIndex);
            string whiteFile = FileUtil.MakeCommandFile(whiteCmd, whiteHuman ? -2 : whiteComboBox.SelectedIndex);

            // 対局プロセスを起動する
            ProcessStartInfo psiGoGui = MakeProcessStartInfo(jarDir);
            // The whole gogui-twogtp invocation is one double-quoted -program value, and the black
            // and white command file paths are wrapped in escaped quotes inside it.
            psiGoGui.Arguments = header + string.Format("{0} {1} -program \"{2} {3} -black \\\"{4}\\\" -white \\\"{5}\\\"\"", jarGogui, xOption, execTwoGTP, twoGTPOption, blackFile, whiteFile);
            Process gameProcess = Process.Start(psiGoGui);
            
            // The UI thread stays blocked until the gogui window is closed.
            gameProcess.WaitForExit(); // 対局プロセスが終了するのを待つ
            
            // The temporary files are removed only after the game process exits, since their paths
            // were handed to it on the command line.
            FileUtil.DeleteCommandFile(blackFile);
            FileUtil.DeleteCommandFile(whiteFile);
            FileUtil.DeleteCommandFile(refereeFile);
            FileUtil.DeleteSGFDirectory(openingsDir);
            
            // When a results file named path plus .dat exists, -analyze is run with the same
            // hidden-window settings and working directory, and the .html report it leaves is
            // opened below.
            string datfile = path + ".dat";
            if (File.Exists(datfile)) {
                psiGoGui.Arguments = header + string.Format("{0} -analyze \"{1}\" -force", jarTwoGTP, datfile);
                Process analyzeProcess = Process.Start(psiGoGui);
                analyzeProcess.WaitForExit(); // 対戦統計プロセスが終了するのを待つ
                string htmlfile = path + ".html";
                if (File.Exists(htmlfile)) {
                    if (isWindows) {
                        // Opens the report with the program associated with .html files.
                        Process.Start(htmlfile);
                    }
                    else {
                        // Mono cannot shell-open a file that is not executable, so xdg-open opens it
                        Process.Start(new ProcessStartInfo("xdg-open", "\"" + htmlfile + "\"") { UseShellExecute = false });
                    }
                }
            }
            
            // 自動保存対局なら、次回対局の設定を行う
            // 自動でない場合、今回対局時のままの保存名とする
            if (appPref.AutoName) {
                bool dateChanged = false; // 保存名の日付部分が変わった時
                
                if (appPref.AutoDate) {
                    string date = DateTime.Now.ToString("yyyyMMdd");
                    if (!saveNameTextBox.Text.StartsWith(date)) {
                        // 次回保存名が今日のでない場合
                        dateChanged = true;
                    }
                }
                
                // Example: on the same day with AutoSerialNumber and serialNumber 3 the next name
                // gets 04; after the date changes the number restarts at 01, and with serial
                // numbers off SetSaveName just rebuilds the name.
                if (dateChanged || appPref.AutoSerialNumber) {
                    SetSaveName(dateChanged ? 1 : serialNumber + 1); // 保存名とその通し番号を更新する
                }
            }
        }

        /// <summary>
        /// 次回対局時の保存名を設定します。
        /// </summary>
        /// <param name="serialNum">次回対局の通し番号</param>
        private void SetSaveName(int serialNum) {
            // In the server role with AutoName on, neither branch runs and the text box keeps its
            // content.
            if (appPref.AutoName) {
                if (normalRadioButton.Checked) {
                    ChangeAutoName(engineControl.MakeAutoSaveName(), true, serialNum);
                }
                else if (networkRadioButton.Checked && !networkControl.IsServer()) {
                    ChangeAutoName(networkControl.MakeAutoSaveName(), false, serialNum);
                }
            }
            else {
                saveNameTextBox.Text = appPref.SaveName;
            }
        }

        /// <summary>
        /// 自動の保存名を変更します。
        /// </summary>
        /// <param name="name">新しい保存名</param>
        /// <param name="isNormal">対局モードが通常対局である場合はtrue、通信対局の場合はfalse</param>
        /// <param name="serialNum">通し番号</param>
        public void ChangeAutoName(string name, bool isNormal, int serialNum) {
            // The name is applied only when isNormal matches the checked mode: true needs
            // normalRadioButton, false needs networkRadioButton, so a call for the inactive mode
            // cannot overwrite the name.
            if ((normalRadioButton.Checked || !isNormal) && (networkRadioButton.Checked || isNormal)) {
                if (name.Equals("")) {
                    saveNameTextBox.Text = "";
                }
                else {
                    if (appPref.AutoSerialNumber) {
                        this.serialNumber = serialNum;
                        // Example: name "X" and serial 3 give "X 03"; serialNumber is only updated
                        // when a number is actually shown.
                        saveNameTextBox.Text = string.Format("{0} {1:D2}", name, serialNumber);
                    }
                    else {
                        saveNameTextBox.Text = name;
                    }
                }
            }
        }

        /// <summary>
        /// 現在の対局モードに応じた自動の保存名を作成します。
        /// </summary>
        /// <param name="includeSerialNum">通し番号を含む場合はtrue、含まない場合はfalse。</param>
        /// <returns>自動の保存名</returns>
        private string MakeNewSaveName(bool includeSerialNum) {
            string fileName;
            
            // Any mode other than normal, including the server role, takes its name from
            // networkControl.
            if (normalRadioButton.Checked) {
                fileName = engineControl.MakeAutoSaveName();
            }
            else {
                fileName = networkControl.MakeAutoSaveName();
            }
            
            if (includeSerialNum) {
                // Uses the current serialNumber with the same two-digit format as ChangeAutoName.
                fileName += string.Format(" {0:D2}", serialNumber);
            }
            
            return fileName;
        }

        /// <summary>
        /// 開始ボタンの文言を変更します。
        /// </summary>
        /// <param name="name">変更後の文言</param>
        public void ChangeStartButton(string name) {
            startButton.Text = name;
        }

        /// <summary>
        /// 対局モードに応じて設定部品の高さと位置、フォームの高さを変更します。
        /// </summary>
        /// <param name="roleComboBoxChanged">サーバとクライアントの選択が変更された場合はtrue</param>
        public void ChangeHeight(bool roleComboBoxChanged) {
            // Does nothing before the constructor assigns networkControl at 635.
            if (networkControl == null) {
                return;
            }

            int offset = 12;
            // The difference between the two controls' heights is how far the group box grows or
            // shrinks and the sections below move when the panel content is swapped.
            int height = networkControl.Height - engineControl.Height;
            
            // Adjustments are relative to the current layout, so each call must match one real
            // change of mode or role; a second call for the same state would shift everything
            // again.
            if (normalRadioButton.Checked) {
                engineNetworkGroupBox.Height -= height;
                if (gameGroupBox.Visible) {
                    this.Height -= height;
                    gameGroupBox.Top -= height;
                    saveGroupBox.Top -= height;
                }
                else {
                    // Coming back from the server role, where both groups were hidden, the form
                    // regains their heights plus the 12-pixel gap and drops the panel difference.
                    this.Height += gameGroupBox.Height + saveGroupBox.Height + offset - height;
                    gameGroupBox.Top -= height;
                    saveGroupBox.Top -= height;
                    gameGroupBox.Show();
                    saveGroupBox.Show();
                }
            }
            else if (networkRadioButton.Checked) {
                if (!roleComboBoxChanged) {
                    if (networkControl.IsServer()) {
                        gameGroupBox.Hide();
                        saveGroupBox.Hide();
                        this.Height -= gameGroupBox.Height + saveGroupBox.Height + offset - height;
                    }
                    else {
                        this.Height += height;
                    }
                    engineNetworkGroupBox.Height += height;
                    
                    gameGroupBox.Top += height;
                    saveGroupBox.Top += height;
                }
                else {
                    if (networkControl.IsServer()) {
                        gameGroupBox.Hide();
                        saveGroupBox.Hide();
                        // Example with the designer sizes 192 and 97: switching roles hides or
                        // shows both groups and changes the form height by 192 + 97 + 12 = 301
                        // pixels.
                        this.Height -= gameGroupBox.Height + saveGroupBox.Height + offset;
                    }
                    else {
                        this.Height += gameGroupBox.Height + saveGroupBox.Height + offset;
                        gameGroupBox.Show();
                        saveGroupBox.Show();
                    }
                }
            }
        }

        /// <summary>
        /// 対戦モード（通常対局）のチェック状態の変更時に発生します。
        /// </summary>
        private void normalRadioButton_CheckedChanged(object sender, EventArgs e) {
            // Both radio buttons raise CheckedChanged on a switch, so only the newly checked one
            // acts.
            if (normalRadioButton.Checked) {
                if (engineNetworkPanel.Controls.Contains(networkControl)) {
                    engineNetworkPanel.Controls.Remove(networkControl);
                }
                engineNetworkPanel.Controls.Add(engineControl);
                this.ChangeHeight(false);
                this.ChangeStartButton(Properties.Resources.StartGame);
                if (appPref.AutoName) {
                    // Switching mode restarts the serial number at 1.
                    ChangeAutoName(engineControl.MakeAutoSaveName(), true, 1); // 保存名を変更する
                }
            }
        }

        /// <summary>
        /// 対戦モード（通信対局）のチェック状態の変更時に発生します。
        /// </summary>
        private void networkRadioButton_CheckedChanged(object sender, EventArgs e) {
            if (networkRadioButton.Checked) {
                if (engineNetworkPanel.Controls.Contains(engineControl)) {
                    engineNetworkPanel.Controls.Remove(engineControl);
                }
                engineNetworkPanel.Controls.Add(networkControl);
                this.ChangeHeight(false);
                bool isServer = networkControl.IsServer();
                // In the server role no automatic name is produced, matching SetSaveName.
                this.ChangeStartButton(isServer ? Properties.Resources.StartServer : Properties.Resources.StartNetworkGame); // 文言を変更する
                if (appPref.AutoName && !isServer) {
                    ChangeAutoName(networkControl.MakeAutoSaveName(), false, 1); // 保存名を変更する
                }
            }
        }

        /// <summary>
        /// 手合割の更新時に発生します。
        /// </summary>
        private void handicapComboBox_SelectedIndexChanged(object sender, EventArgs e) {
            // Index 0 is the only even game: it loads EvenKomi and allows alternating colors;
            // every handicap index, including 1, loads HandicapKomi and clears and disables
            // alternation.
            if (handicapComboBox.SelectedIndex == 0) {
                // 互先の場合
                komiTextBox.Text = appPref.EvenKomi.ToString();
                alternateCheckBox.Checked = true;
                alternateCheckBox.Enabled = true;
            }
            else {
                // 置碁の場合
                komiTextBox.Text = appPref.HandicapKomi.ToString();
                alternateCheckBox.Checked = false;
                alternateCheckBox.Enabled = false;
            }
        }

        /// <summary>
        /// [保存場所]ボタンをクリックした時に発生します。
        /// </summary>
        private void savePathButton_Click(object sender, EventArgs e) {
            // フォルダ参照ダイアログでフォルダを選択させる
            folderBrowserDialog.Description = Properties.Resources.ChooseSaveLocation;
            folderBrowserDialog.SelectedPath = savePathTextBox.Text;
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK) {
                // The name is regenerated with serial 1 only when a different folder was chosen
                // and both automatic options are on.
                bool pathChanged = !folderBrowserDialog.SelectedPath.Equals(savePathTextBox.Text);
                savePathTextBox.Text = folderBrowserDialog.SelectedPath;
                if (pathChanged && appPref.AutoName && appPref.AutoSerialNumber) {
                    SetSaveName(1); // 保存名を変更する
                }
            }
        }

        /// <summary>
        /// [保存名]ボタンをクリックした時に発生します。
        /// </summary>
        private void saveNameButton_Click(object sender, EventArgs e) {
            // 保存名設定機能を呼び出す
            using (SaveNameForm dialog = new SaveNameForm(appPref)) {
                if (dialog.ShowDialog(this) == DialogResult.OK) {
                    // After the dialog confirms, the name is rebuilt from appPref with serial 1,
                    // either automatically or from SaveName.
                    SetSaveName(1); // 保存名を変更する
                }
            }
        }

        /// <summary>
        /// [設定]ボタンをクリックした時に発生します。
        /// </summary>
        private void prefButton_Click(object sender, EventArgs e) {
            // 設定変更機能を呼び出す
            using (PrefForm dialog = new PrefForm(appPref)) {
                dialog.ShowDialog(this);
            }
        }

        /// <summary>
        /// [エンジン管理]ボタンをクリックした時に発生します。
        /// </summary>
        private void engineButton_Click(object sender, EventArgs e) {
            // The current selections are captured by path and name before the dialog, which
            // receives appPref.EngineList itself, so they can be reselected afterwards through
            // SetEngine.
            string blackPath = engineControl.GetBlackPath();
            string whitePath = engineControl.GetWhitePath();
            string blackName = engineControl.GetBlackName();
            string whiteName = engineControl.GetWhiteName();
            string netPath = networkControl.GetNetEnginePath();
            string netName = networkControl.GetNetEngineName();
            int oldSerialNumber = serialNumber;
            
            // エンジン管理機能を呼び出す
            using (EngineManageForm dialog = new EngineManageForm(appPref.EngineList)) {
                dialog.ShowDialog(this);
            }

            engineControl.SetEngine(blackPath, whitePath);
            networkControl.SetEngine(netPath);
            
            if (appPref.AutoName) {
                if (appPref.EngineList.Count == 0) {
                    // With no engines left the automatic name is cleared.
                    saveNameTextBox.Text = "";
                }
                else {
                    // 次回対局の保存名の候補が変更される可能性がある。以下の条件が成り立つなら候補を更新する
                    // ・自動保存が設定されている。
                    // ・自動保存で通し番号の書き込みが設定されている。
                    // ・次回対局時の保存名の通し番号がデフォルトの状態でない。
                    if (appPref.AutoSerialNumber && oldSerialNumber != 1) {
                        // && binds tighter than ||, so this reads (normal mode and both engine
                        // names unchanged) or (network client mode and the network engine name
                        // unchanged); only then is the earlier serial number, for example 4,
                        // applied again through SetSaveName.
                        if (normalRadioButton.Checked && engineControl.GetBlackName().Equals(blackName)
                                && engineControl.GetWhiteName().Equals(whiteName) || networkRadioButton.Checked
                                && networkControl.GetNetEngineName().Equals(netName) && !networkControl.IsServer()) {
                            // エンジンの選択内容が変更されていない
                            SetSaveName(oldSerialNumber);
                        }
                    }
                }
            }
        }
    }
}
