/*
 * Writes and removes the temporary files used to start games: an engine command script, a folder
 * of identical opening SGF files holding the handicap stones, and numbered save names that avoid
 * existing records. Files go under the system temp folder with fixed names, so each call replaces
 * what an earlier call of the same kind wrote.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;

namespace GoGuiTool
{
    static class FileUtil
    {
        /// <summary>
        /// コマンドファイルをテンポラリフォルダに作成する
        /// </summary>
        /// <param name="command">コマンドの文字列</param>
        /// <param name="num">ファイル名(0/1/Net/Referee)</param>
        /// <returns></returns>
        public static string MakeCommandFile(string command, int num)
        {
            // num 0 or above gives GoGui0.bat and so on, -1 gives GoGuiReferee.bat, and any other
            // negative gives GoGuiNet.bat.
            string file = string.Format("GoGui{0}.bat", num >= 0 ? num.ToString() : num == -1 ? "Referee" : "Net");
            string path = Path.Combine(Path.GetTempPath(), file);

            if (OSUtil.IsWindows())
            {
                File.WriteAllText(path, command, Encoding.Default);
            }
            else
            {
                File.WriteAllText(path, command);
                // Outside Windows the script is made executable, and the call waits for chmod to
                // finish before the path is returned.
                Process.Start(new ProcessStartInfo("/bin/chmod", "a+x \"" + path + "\"") { UseShellExecute = false, CreateNoWindow = true }).WaitForExit();
            }
            return path;
        }

        /// <summary>
        /// 使用済みのコマンドファイルを削除する
        /// </summary>
        /// <param name="cmdPath"></param>
        public static void DeleteCommandFile(string cmdPath)
        {
            // ファイル削除
            if (cmdPath != null && File.Exists(cmdPath))
            {
                File.Delete(cmdPath);
            }
        }

        /// <summary>
        /// 自動ネーミング機能に基づいて保存ファイルの名前を作る
        /// </summary>
        /// <param name="name">ファイル名（まだ連番は付けない）</param>
        /// <param name="savePath">保存パス</param>
        /// <param name="num">ファイルに付加する連番</param>
        /// <returns>ファイル名（連番付き）</returns>
        public static string MakeAutoSaveName(string name, string savePath, ref int num)
        {
            // 自動命名機能による、棋譜ファイルの自動保存名を作る。
            // 連番を2桁の数にしてファイル名に付加し、"-0.sgf"のファイルと重複しない形で連番を決める
            string autoname = "";

            int tryNum = num;
            while (true)
            {
                string tmpName = name + string.Format(" {0:D2}", tryNum);
                // Tries numbers upward from num and stops at the first whose "<name> NN-0.sgf" is
                // absent, writing it back through num; e.g. name "Game", num 1 and an existing
                // "Game 01-0.sgf" give "Game 02" and num 2.
                if (!File.Exists(Path.Combine(savePath, tmpName) + "-0.sgf"))
                {
                    // ファイル名が重複しなくなるまで連番を増やしていく。名前を確定出来たら命名する
                    autoname = tmpName;
                    num = tryNum;
                    break;
                }
                tryNum++;
            }
            return autoname;
        }

        /// <summary>
        /// タスキング棋譜ファイルを保存したフォルダのパスを作る
        /// </summary>
        public static string MakeSGFDirectory(int sizeIndex, AppPref appPref)
        {
            string stoneStr = ""; // 置き石の情報を入れる文字列
            for (int i = 0; i < appPref.Handicap; i++)
            {
                // Star number n gives column letter Coordinates[sizeIndex, n % 3] and row letter n
                // / 3; two stones on size index 0 yield ;B[pd];W[];B[dp].
                stoneStr += string.Format(";B[{0}{1}]",
                                          Handicap.Coordinates[sizeIndex, Handicap.Stones[appPref.Handicap - 2, i] % 3],
                                          Handicap.Coordinates[sizeIndex, Handicap.Stones[appPref.Handicap - 2, i] / 3]);
                // Each stone but the last is followed by an empty white move, so Black places them
                // in turn.
                if (i < appPref.Handicap - 1)
                {
                    stoneStr += ";W[]";
                }
            }
            string sgf = string.Format("(;FF[4]GM[1]SZ[{0}]{1})", appPref.BoardSize, stoneStr);

            string dirPath = Path.Combine(Path.GetTempPath(), "GoGuiSGF");

            if (Directory.Exists(dirPath))
            {
                try
                {
                    // Errors while deleting are ignored; CreateDirectory then succeeds whether or
                    // not the folder is still there.
                    Directory.Delete(dirPath, true);
                }
                catch (Exception)
                {
                }
            }
            Directory.CreateDirectory(dirPath);

            for (int i = 1; i <= appPref.Games; i++)
            {
                // Writes opening0001.sgf up to the game count, all with the same content; a count
                // of 0 writes none.
                File.WriteAllText(Path.Combine(dirPath, string.Format("opening{0:D4}.sgf", i)), sgf);
            }
            return dirPath;
        }

        /// <summary>
        /// タスキング棋譜を保存しているフォルダを削除する
        /// </summary>
        /// <param name="dirPath">タスキング用棋譜の入っているフォルダのパス</param>
        public static void DeleteSGFDirectory(string dirPath)
        {
            if (dirPath != null && Directory.Exists(dirPath))
            {
                try
                {
                    Directory.Delete(dirPath, true);
                }
                catch (Exception)
                {
                }
            }
        }
    }
}
