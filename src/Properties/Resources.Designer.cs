namespace GoGuiTool.Properties {
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("GoGuiTool.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   厳密に型指定されたこのリソース クラスを使用して、すべてのリソース検索に対し、
        ///   現在のスレッドの CurrentUICulture プロパティをオーバーライドします。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string AlreadyLaunched {
            get {
                return ResourceManager.GetString("AlreadyLaunched", resourceCulture);
            }
        }
        
        internal static string ChangeSaveName {
            get {
                return ResourceManager.GetString("ChangeSaveName", resourceCulture);
            }
        }
        
        internal static string ChangeSaveNameAndStart {
            get {
                return ResourceManager.GetString("ChangeSaveNameAndStart", resourceCulture);
            }
        }
        
        internal static string ChooseSaveLocation {
            get {
                return ResourceManager.GetString("ChooseSaveLocation", resourceCulture);
            }
        }
        
        internal static string Confirm {
            get {
                return ResourceManager.GetString("Confirm", resourceCulture);
            }
        }
        
        internal static string EngineAlreadyRegistered {
            get {
                return ResourceManager.GetString("EngineAlreadyRegistered", resourceCulture);
            }
        }
        
        internal static string EngineNotExist {
            get {
                return ResourceManager.GetString("EngineNotExist", resourceCulture);
            }
        }
        
        internal static string EnterAvailableTime {
            get {
                return ResourceManager.GetString("EnterAvailableTime", resourceCulture);
            }
        }
        
        internal static string EnterByoyomi {
            get {
                return ResourceManager.GetString("EnterByoyomi", resourceCulture);
            }
        }
        
        internal static string EnterEngineName {
            get {
                return ResourceManager.GetString("EnterEngineName", resourceCulture);
            }
        }
        
        internal static string EnterGameNumbers {
            get {
                return ResourceManager.GetString("EnterGameNumbers", resourceCulture);
            }
        }
        
        internal static string EnterHostAddress {
            get {
                return ResourceManager.GetString("EnterHostAddress", resourceCulture);
            }
        }
        
        internal static string EnterSavedGameName {
            get {
                return ResourceManager.GetString("EnterSavedGameName", resourceCulture);
            }
        }
        
        internal static string Error {
            get {
                return ResourceManager.GetString("Error", resourceCulture);
            }
        }
        
        internal static string GoGuiNotFound {
            get {
                return ResourceManager.GetString("GoGuiNotFound", resourceCulture);
            }
        }
        
        internal static string InvalidGoGuiLocation {
            get {
                return ResourceManager.GetString("InvalidGoGuiLocation", resourceCulture);
            }
        }
        
        internal static string InvalidKomi {
            get {
                return ResourceManager.GetString("InvalidKomi", resourceCulture);
            }
        }
        
        internal static string NoRegisteredEngines {
            get {
                return ResourceManager.GetString("NoRegisteredEngines", resourceCulture);
            }
        }
        
        internal static string NoSaveLocation {
            get {
                return ResourceManager.GetString("NoSaveLocation", resourceCulture);
            }
        }
        
        internal static string NotUseForEngineName {
            get {
                return ResourceManager.GetString("NotUseForEngineName", resourceCulture);
            }
        }
        
        internal static string NotUseForSavedGameName {
            get {
                return ResourceManager.GetString("NotUseForSavedGameName", resourceCulture);
            }
        }
        
        internal static string NoWorkingDirectory {
            get {
                return ResourceManager.GetString("NoWorkingDirectory", resourceCulture);
            }
        }
        
        internal static string Referee {
            get {
                return ResourceManager.GetString("Referee", resourceCulture);
            }
        }
        
        internal static string RefereeNotExist {
            get {
                return ResourceManager.GetString("RefereeNotExist", resourceCulture);
            }
        }
        
        internal static string RefereeRemovedFromList {
            get {
                return ResourceManager.GetString("RefereeRemovedFromList", resourceCulture);
            }
        }
        
        internal static string Register {
            get {
                return ResourceManager.GetString("Register", resourceCulture);
            }
        }
        
        internal static string ServerFailed {
            get {
                return ResourceManager.GetString("ServerFailed", resourceCulture);
            }
        }
        
        internal static string ServerRunning {
            get {
                return ResourceManager.GetString("ServerRunning", resourceCulture);
            }
        }
        
        internal static string SetGoGuiLocation {
            get {
                return ResourceManager.GetString("SetGoGuiLocation", resourceCulture);
            }
        }
        
        internal static string SetWorkDirLocation {
            get {
                return ResourceManager.GetString("SetWorkDirLocation", resourceCulture);
            }
        }
        
        internal static string StartGame {
            get {
                return ResourceManager.GetString("StartGame", resourceCulture);
            }
        }
        
        internal static string StartNetworkGame {
            get {
                return ResourceManager.GetString("StartNetworkGame", resourceCulture);
            }
        }
        
        internal static string StartServer {
            get {
                return ResourceManager.GetString("StartServer", resourceCulture);
            }
        }
        
        internal static string Stop {
            get {
                return ResourceManager.GetString("Stop", resourceCulture);
            }
        }
        
        internal static string ThisPCAddress {
            get {
                return ResourceManager.GetString("ThisPCAddress", resourceCulture);
            }
        }
        
        internal static string TimeAndByoyomiZeroNotAllowed {
            get {
                return ResourceManager.GetString("TimeAndByoyomiZeroNotAllowed", resourceCulture);
            }
        }
        
        internal static string WantToOverwrite {
            get {
                return ResourceManager.GetString("WantToOverwrite", resourceCulture);
            }
        }
        
        internal static string Warning {
            get {
                return ResourceManager.GetString("Warning", resourceCulture);
            }
        }
    }
}
