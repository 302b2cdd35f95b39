namespace GoGuiTool {
	/// <summary>
	/// A registered GTP engine. Strings start empty rather than null, as AppPref's do.
	/// </summary>
	public class Engine {
		/// <summary>エンジン名</summary>
		public string Name { get; set; }

		/// <summary>エンジンプログラムのパス</summary>
		public string Path { get; set; }

		/// <summary>作業用ディレクトリ</summary>
		public string WorkDir { get; set; }

		/// <summary>コマンドライン引数</summary>
		public string Argument { get; set; }

		public Engine() {
			Name = "";
			Path = "";
			WorkDir = "";
			Argument = "";
		}
	}
}
