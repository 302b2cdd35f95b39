/*
 * Fills a combo box with engine names, selects the entry whose path matches a given default, and
 * widens the drop-down list to fit the longest name. The width is measured from the items already
 * in the box, so SetupEngineComboBox calls UpdateDropDownWidth only after adding them.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace GoGuiTool
{
    static class ComboBoxUtil
    {
        /// <summary>
        /// ComboBoxのドロップダウンリストの幅を適切に調節する(ちょっと横幅広すぎるが)
        /// </summary>
        /// <param name="comboBox">ComboBoxのインスタンス</param>
        public static void UpdateDropDownWidth(ComboBox comboBox)
        {
            Graphics graphics = comboBox.CreateGraphics();
            float maxItemWidth = 0;

            foreach (var item in comboBox.Items)
            {
                // Keeps the widest rendered width of any item's text in the box's own font; with
                // no items the width stays 0.
                maxItemWidth = System.Math.Max(maxItemWidth, graphics.MeasureString(item.ToString(), comboBox.Font).Width);
            }
            maxItemWidth += SystemInformation.VerticalScrollBarWidth + 1;

            int roundedMaxItemWidth = (int)decimal.Round((decimal)maxItemWidth, 0);
            // The width is capped at the screen's working-area width and never made narrower than
            // the box, e.g. text 150.4 plus a 17-pixel scroll bar plus 1 rounds to 168, and a
            // 204-pixel box keeps 204.
            roundedMaxItemWidth = System.Math.Min(roundedMaxItemWidth, Screen.GetWorkingArea(comboBox).Width);
            comboBox.DropDownWidth = System.Math.Max(roundedMaxItemWidth, comboBox.Width);

            graphics.Dispose();
        }

        /// <summary>
        /// コンボボックスにエンジンのデータを登録し、適切に横幅を調整する
        /// </summary>
        /// <param name="engineComboBox">エンジン設定用のコンボボックス</param>
        /// <param name="engineList">エンジンのリスト</param>
        /// <param name="defaultPath">標準で選択されるエンジンのパス</param>
        /// <param name="enableIfEngineExists">エンジンが一つでも設定されていたらコンボボックスを操作可能とするか否か</param>
        public static void SetupEngineComboBox(ComboBox engineComboBox, List<Engine> engineList, string defaultPath, bool enableIfEngineExists)
        {
            engineComboBox.Items.Clear();
            // The box starts cleared and disabled, so an empty engine list leaves it empty and
            // disabled.
            engineComboBox.Enabled = false;

            if (engineList.Count > 0)
            {
                engineComboBox.Enabled= enableIfEngineExists;

                // エンジンのコンボボックスの中身を更新
                int defaultEngineIndex = 0;
                for (int i = 0; i < engineList.Count; i++)
                {
                    Engine engine = engineList[i];
                    engineComboBox.Items.Add(engine.Name);
                    // Index 0 is used when no path matches; if several engines share the path, the
                    // last one wins.
                    if (engine.Path.Equals(defaultPath))
                    {
                        defaultEngineIndex = i;
                    }
                }
                engineComboBox.SelectedIndex = defaultEngineIndex;
                ComboBoxUtil.UpdateDropDownWidth(engineComboBox);
            }
        }
    }
}
