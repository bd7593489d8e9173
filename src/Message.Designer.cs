namespace KougoView {
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Message {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Message() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("KougoView.Message", typeof(Message).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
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
        
        internal static string StringAskSaveAllMemo {
            get {
                return ResourceManager.GetString("StringAskSaveAllMemo", resourceCulture);
            }
        }
        
        internal static string StringChapterPsalm {
            get {
                return ResourceManager.GetString("StringChapterPsalm", resourceCulture);
            }
        }
        
        internal static string StringChapterRegular {
            get {
                return ResourceManager.GetString("StringChapterRegular", resourceCulture);
            }
        }
        
        internal static string StringErrorMissingDefaultUserFile {
            get {
                return ResourceManager.GetString("StringErrorMissingDefaultUserFile", resourceCulture);
            }
        }
        
        internal static string StringIndexPsalm {
            get {
                return ResourceManager.GetString("StringIndexPsalm", resourceCulture);
            }
        }
        
        internal static string StringKougoView {
            get {
                return ResourceManager.GetString("StringKougoView", resourceCulture);
            }
        }
        
        internal static string StringTextSaveFilter {
            get {
                return ResourceManager.GetString("StringTextSaveFilter", resourceCulture);
            }
        }
    }
}