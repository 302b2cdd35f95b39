/*
 * Holds the user's settings as plain mutable properties: engine paths, game rules, time control,
 * network play and how game records are named. The constructor gives each setting its starting
 * value. SaveNameForm receives an instance of this class and writes its naming fields back only
 * when the user confirms with OK.
 */
namespace GoGuiTool {
	using System;
	using System.Collections.Generic;
	using System.Drawing;

	public class AppPref {
		/// <summary>アプリケーションの位置</summary>
		public Point Location { get; set; }

		/// <summary>BlackエンジンのTextBoxのテキスト</summary>
		public string BlackPath { get; set; }

		/// <summary>WhiteエンジンのTextBoxのテキスト</summary>
		public string WhitePath { get; set; }

		/// <summary>対戦相手のエンジンのTextBoxのテキスト</summary>
		public string NetEnginePath { get; set; }

		/// <summary>ネットワーク対局：Serverか</summary>
		public Boolean IsServer { get; set; }

		/// <summary>ネットワーク対局：Client時の接続先</summary>
		public string HostAddress { get; set; }

		/// <summary>ネットワーク対局：黒番はどちらか</summary>
		public Boolean IsFirstBlack { get; set; }

		/// <summary>盤サイズ</summary>
		public int BoardSize { get; set; }

		/// <summary>置き石</summary>
		public int Handicap { get; set; }

		/// <summary>コミ</summary>
		public double Komi { get; set; }

		/// <summary>持ち時間</summary>
		public int Time { get; set; }

		/// <summary>秒読み</summary>
		public int Byoyomi { get; set; }

		/// <summary>秒読み方式：手数指定</summary>
		public int ByoyomiMoves { get; set; }

		/// <summary>対局数</summary>
		public int Games { get; set; }

		/// <summary>手番交代</summary>
		public Boolean AlternateColor { get; set; }

		/// <summary>保存場所</summary>
		public string SavePath { get; set; }

		/// <summary>保存名：自動</summary>
		public bool AutoName { get; set; }

		/// <summary>保存名：任意</summary>
		public string SaveName { get; set; }

		/// <summary>保存名：日付</summary>
		public Boolean AutoDate { get; set; }

		/// <summary>保存名：連番</summary>
		public Boolean AutoSerialNumber { get; set; }

		/// <summary>GoGui の場所</summary>
		public string GoGuiPath { get; set; }

		/// <summary>互先のコミ</summary>
		public double EvenKomi { get; set; }

		/// <summary>置き石ありのコミ</summary>
		public double HandicapKomi { get; set; }

		/// <summary>審判エンジン使用オンオフ</summary>
		public bool UseReferee { get; set; }

		/// <summary>審判エンジンのパス</summary>
		public string RefereePath { get; set; }

		/// <summary>日本ルール</summary>
		public bool JapaneseRule { get; set; }

		/// <summary>エンジンの標準エラー出力表示オンオフ</summary>
		public bool ShowStdErr { get; set; }

		/// <summary>エンジンの標準エラー出力を保存</summary>
		public bool SaveStdErr { get; set; }

		/// <summary>ホストのポート番号</summary>
		public int PortNumber { get; set; }

		/// <summary>ネット対局用ホストで起動するエンジンリスト</summary>
		public List<Engine> EngineList { get; set; }

		/// <summary>
		/// Every property except Location gets a value here. Location keeps the Point default of
		/// (0,0). The paths start as empty strings rather than null, so callers can read them
		/// without a null check.
		/// </summary>
		public AppPref() {
			BlackPath = "";
			WhitePath = "";
			NetEnginePath = "";
			IsServer = false;
			HostAddress = "";
			IsFirstBlack = true;
			BoardSize = 19;
			Handicap = 0;
			// Komi starts equal to EvenKomi (6.5) and Handicap starts at 0, so the defaults
			// describe an even game. HandicapKomi starts at 0.
			Komi = 6.5;
			Time = 0;
			Byoyomi = 0;
			ByoyomiMoves = 1;
			Games = 2;
			AlternateColor = true;
			SavePath = "";
			AutoName = false;
			// With AutoName false, SaveNameForm opens with free entry selected and "game" in its
			// text box. The OK check there rejects an empty name.
			SaveName = "game";
			AutoDate = false;
			AutoSerialNumber = false;
			GoGuiPath = "";
			EvenKomi = 6.5;
			HandicapKomi = 0;
			UseReferee = false;
			RefereePath = "";
			JapaneseRule = true;
			ShowStdErr = false;
			SaveStdErr = false;
			PortNumber = 52012;
			// The list starts empty rather than null, so it can be enumerated or added to at once.
			EngineList = new List<Engine>();
		}
	}
}
