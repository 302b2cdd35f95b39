/*
 * User control for network play: it lists the engines, lets the user pick the server or client
 * role, and shows the matching sub-panel inside networkPanel. Role and engine changes push the
 * start-button label, the form height and, when auto naming is on, a new save name to the main
 * form. The constructor builds both sub-panels and fills the engine box before setting the role,
 * since both steps raise change handlers that use them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace GoGuiTool
{
    public partial class NetworkControl : UserControl
    {
        /// <summary>
        /// Both role panels are created once and swapped in and out of networkPanel, so their
        /// settings survive a role change.
        /// </summary>
        private ServerControl serverControl; // サーバ用のUI

        private ClientControl clientControl; // クライアント用のUI

        private MainForm mainForm;

        private AppPref appPref;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="form">メインフォーム</param>
        /// <param name="pref">アプリケーション用の設定データ</param>
        public NetworkControl(MainForm form, AppPref pref)
        {
            InitializeComponent();

            mainForm = form;
            appPref = pref;

            serverControl = new ServerControl();
            // Created before SetEngine because filling the engine box raises its change handler,
            // which may build a save name from clientControl.
            clientControl = new ClientControl(this, appPref);

            this.SetEngine(appPref.NetEnginePath);

            // Index 0 is server and 1 is client; assigning it runs the role handler, which shows
            // the matching panel.
            roleComboBox.SelectedIndex = appPref.IsServer ? 0 : 1; // サーバ動作かクライアント動作かのコンボボックス描画と情報を記憶しているデータの同期操作
        }

        /// <summary>
        /// エンジンのコンボボックスを設定する。また設定したコンボボックスは操作出来るように適宜切り替える
        /// </summary>
        /// <param name="netEnginePath">ネットワーク接続に使用するエンジンのパス</param>
        public void SetEngine(string netEnginePath)
        {
            ComboBoxUtil.SetupEngineComboBox(engineComboBox, appPref.EngineList, netEnginePath, true);
        }

        /// <summary>
        /// エンジンの選択肢のコンボボックスを返す
        /// </summary>
        /// <returns>エンジンの選択肢のコンボボックス</returns>
        public ComboBox GetNetEngineComboBox()
        {
            return engineComboBox;
        }

        private void engineComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the client role gets a save name built from the engine; during construction the
            // role index is still -1, so this counts as client.
            if (appPref.AutoName && !IsServer())
            {
                mainForm.ChangeAutoName(this.MakeAutoSaveName(), false, 1);
            }
        }

        /// <summary>
        /// サーバ動作かクライアント動作かのコンボボックスをいじった時の処理。
        /// サーバ用UIかクライアント用UIのどちらを描画するかを切り替え、開始ボタンの表示も変更する。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void roleComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The other role's panel is removed before this one is added, so networkPanel holds
            // only one; the server role leaves the auto name unchanged.
            if (roleComboBox.SelectedIndex == 0)
            {
                // 表示しているRoleのコンボボックス以下をサーバ用UIに切り替える
                if (networkPanel.Controls.Contains(clientControl))
                {
                    networkPanel.Controls.Remove(clientControl);
                }
                networkPanel.Controls.Add(serverControl);
                mainForm.ChangeStartButton(Properties.Resources.StartServer);
            }
            else if (roleComboBox.SelectedIndex == 1)
            {
                if (networkPanel.Controls.Contains(serverControl))
                {
                    networkPanel.Controls.Remove(serverControl);
                }
                networkPanel.Controls.Add(clientControl);
                mainForm.ChangeStartButton(Properties.Resources.StartNetworkGame);

                if (appPref.AutoName)
                {
                    mainForm.ChangeAutoName(this.MakeAutoSaveName(), false, 1);
                }
            }
            mainForm.ChangeHeight(true);
        }

        public string GetNetEnginePath()
        {
          if (appPref.EngineList.Count <= 0)
          {
            return "";
          }

          // SetEngine fills the box from EngineList in order, so its selected index addresses the
          // same engine; an empty list gives an empty string.
          return appPref.EngineList[engineComboBox.SelectedIndex].Path;
        }

        public string GetNetEngineName()
        {
          if (appPref.EngineList.Count <= 0)
          {
            return "";
          }

          return appPref.EngineList[engineComboBox.SelectedIndex].Name;
        }

        public bool IsServer()
        {
          return roleComboBox.SelectedIndex == 0;
        }

        public string MakeAutoSaveName()
        {
          // An empty name is returned when nothing is selected or the index is past the end of
          // EngineList.
          if (engineComboBox.SelectedIndex == -1 || engineComboBox.SelectedIndex >= appPref.EngineList.Count)
          {
            return "";
          }

          string firstPart = "";
          if (appPref.AutoDate)
          {
            // Optional prefix of the eight-digit year-month-day date followed by a space.
            firstPart = DateTime.Now.ToString("yyyyMMdd ");
          }

          // When clientControl reports IsFirstBlack the engine name comes first, e.g. "Foo vs
          // Network", otherwise "Network vs Foo".
          if (clientControl.IsFirstBlack())
          {
            return firstPart + string.Format("{0} vs Network", appPref.EngineList[engineComboBox.SelectedIndex].Name);
          }
          else
          {
            return firstPart + string.Format("Network vs {0}", appPref.EngineList[engineComboBox.SelectedIndex].Name);
          }
        }

        public void ChangeAutoName()
        {
            mainForm.ChangeAutoName(this.MakeAutoSaveName(), false, 1);
        }

        /// <summary>
        /// サーバ用のUIを返す
        /// </summary>
        /// <returns>ServerControlのインスタンス</returns>
        public ServerControl GetServerControl()
        {
            return serverControl;
        }

        /// <summary>
        /// クライアント用のUIを返す
        /// </summary>
        /// <returns>ClientControlのインスタンス</returns>
        public ClientControl GetClientControl()
        {
            return clientControl;
        }
    }
}
