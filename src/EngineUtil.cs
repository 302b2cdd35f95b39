/*
 * Looks up engines by path and builds the text of a shell script that starts an engine: an
 * optional change to its working directory, then the quoted program path and its arguments. For a
 * referee engine the arguments are adjusted so that only Chinese rules are passed as an explicit
 * flag.
 */
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace GoGuiTool
{
    static class EngineUtil
    {
        /// <summary>
        /// Linear search for the first engine whose Path equals enginePath; when none does, index
        /// stays -1 and null is returned.
        /// </summary>
        public static Engine GetEngine(List<Engine> engineList, string enginePath, out int index)
        {
            index = -1;
            for (int i = 0; i < engineList.Count; i++)
            {
                Engine engine = engineList[i];
                if (engine.Path.Equals(enginePath))
                {
                    index = i;
                    return engine;
                }
            }
            return null;
        }

        /// <summary>
        /// エンジンの設定からcmdファイルの実行コマンドを作る
        /// </summary>
        /// <param name="engine">エンジン</param>
        /// <returns>実行コマンドの文字列</returns>
        public static string MakeEngineCommand(Engine engine, bool referee, bool japaneseRule)
        {
            string result = ""; // 最終的に返す実行コマンド一行分になる文字列

            // エンジンの作業用ディレクトリの指定があるのなら、実行コマンドの一行目として作業用ディレクトリ移動コマンドを記録する
            if (!engine.WorkDir.Equals(""))
            {
                // 作業用ディレクトリ入力欄が空になっていない場合は、その場所が存在するのか確認する
                if (!Directory.Exists(engine.WorkDir))
                {
                    // 作業用ディレクトリが見つからないのでエンジン起動を中止
                    MessageBox.Show(string.Format(Properties.Resources.NoWorkingDirectory, referee ? Properties.Resources.Referee : "", engine.Name), Properties.Resources.Stop, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    // Null tells the caller that no command was built, after the user has been
                    // told which engine's directory is missing.
                    return null;
                }
                else
                {
                    // 作業用ディレクトリまでの実行コマンドを追加する（cmdでは別ドライブへも移れるよう /d を付ける）
                    result = (OSUtil.IsWindows() ? "cd /d \"" : "cd \"") + engine.WorkDir + "\"" + System.Environment.NewLine;
                }
            }
            // 続いてエンジンプログラムのパスを記録する
            result += "\"" + engine.Path + "\"";
            string argument = "";
            if (!engine.Argument.Equals(""))
            {
                // コマンドライン引数入力欄に空白以外が入力されている場合は、その中身をcmdファイルに追記する。
                // ただし文頭を空白1文字で開始していない場合は、文頭に半角空白1文字入れる作業をして、それから書き込む。
                argument = engine.Argument;
                // The leading space separates the arguments from the quoted path and also lets the
                // " --chinese-rule" search below match a flag that comes first, e.g.
                // "--chinese-rule" becomes " --chinese-rule".
                if (!argument.StartsWith(" "))
                {
                    argument = " " + argument;
                }
            }
            if (referee)
            {
                string rule = " --chinese-rule"; // GTPエンジンへ対局ルールを指定する機能が"--chinese-rule"
                int indexOfRule = argument.IndexOf(rule);
                // Only the first occurrence is removed, e.g. " --level 3 --chinese-rule" with
                // Japanese rules becomes " --level 3"; with Chinese rules an argument lacking the
                // flag gets it appended.
                if (japaneseRule && indexOfRule != -1)
                {
                    // エンジンのコマンドライン引数に --chinese-rule が含まれていたら除外処理を行う
                    argument = argument.Substring(0, indexOfRule) + argument.Substring(indexOfRule + rule.Length);
                }
                else if (!japaneseRule && indexOfRule == -1)
                {
                    argument = argument + rule;
                }
                // The engine itself has japanese rule if 'argument' does not contain any rule specification.
                // Chinese rule should be explicitly specified.
            }
            result += argument;

            // With a working directory on Windows the result is two lines, cd /d "dir" then "path"
            // args; without one it is only the second line.
            return result;
        }
    }
}
