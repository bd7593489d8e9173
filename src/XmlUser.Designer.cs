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
    internal class XmlUser {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal XmlUser() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("KougoView.XmlUser", typeof(XmlUser).Assembly);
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
        
        internal static string StringBibleUser {
            get {
                return ResourceManager.GetString("StringBibleUser", resourceCulture);
            }
        }
        
        internal static string StringBook {
            get {
                return ResourceManager.GetString("StringBook", resourceCulture);
            }
        }
        
        internal static string StringBookmark {
            get {
                return ResourceManager.GetString("StringBookmark", resourceCulture);
            }
        }
        
        internal static string StringChapter {
            get {
                return ResourceManager.GetString("StringChapter", resourceCulture);
            }
        }
        
        internal static string StringDistance {
            get {
                return ResourceManager.GetString("StringDistance", resourceCulture);
            }
        }
        
        internal static string StringFind {
            get {
                return ResourceManager.GetString("StringFind", resourceCulture);
            }
        }
        
        internal static string StringFontFamily {
            get {
                return ResourceManager.GetString("StringFontFamily", resourceCulture);
            }
        }
        
        internal static string StringFontSize {
            get {
                return ResourceManager.GetString("StringFontSize", resourceCulture);
            }
        }
        
        internal static string StringHeight {
            get {
                return ResourceManager.GetString("StringHeight", resourceCulture);
            }
        }
        
        internal static string StringId {
            get {
                return ResourceManager.GetString("StringId", resourceCulture);
            }
        }
        
        internal static string StringLastView {
            get {
                return ResourceManager.GetString("StringLastView", resourceCulture);
            }
        }
        
        internal static string StringLineFeed {
            get {
                return ResourceManager.GetString("StringLineFeed", resourceCulture);
            }
        }
        
        internal static string StringNote {
            get {
                return ResourceManager.GetString("StringNote", resourceCulture);
            }
        }
        
        internal static string StringOption {
            get {
                return ResourceManager.GetString("StringOption", resourceCulture);
            }
        }
        
        internal static string StringTab {
            get {
                return ResourceManager.GetString("StringTab", resourceCulture);
            }
        }
        
        internal static string StringTabBookmark {
            get {
                return ResourceManager.GetString("StringTabBookmark", resourceCulture);
            }
        }
        
        internal static string StringTabFind {
            get {
                return ResourceManager.GetString("StringTabFind", resourceCulture);
            }
        }
        
        internal static string StringText {
            get {
                return ResourceManager.GetString("StringText", resourceCulture);
            }
        }
        
        internal static string StringVerse {
            get {
                return ResourceManager.GetString("StringVerse", resourceCulture);
            }
        }
        
        internal static string StringWidth {
            get {
                return ResourceManager.GetString("StringWidth", resourceCulture);
            }
        }
        
        internal static string StringWindow {
            get {
                return ResourceManager.GetString("StringWindow", resourceCulture);
            }
        }
        
        internal static string StringX {
            get {
                return ResourceManager.GetString("StringX", resourceCulture);
            }
        }
        
        internal static string StringY {
            get {
                return ResourceManager.GetString("StringY", resourceCulture);
            }
        }
    }
}
