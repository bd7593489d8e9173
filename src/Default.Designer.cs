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
    internal class Default {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Default() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("KougoView.Default", typeof(Default).Assembly);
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
        
        internal static string StringApplicationHeight {
            get {
                return ResourceManager.GetString("StringApplicationHeight", resourceCulture);
            }
        }
        
        internal static string StringApplicationWidth {
            get {
                return ResourceManager.GetString("StringApplicationWidth", resourceCulture);
            }
        }
        
        internal static string StringBibleFileName {
            get {
                return ResourceManager.GetString("StringBibleFileName", resourceCulture);
            }
        }
        
        internal static string StringBookmarkBookWidth {
            get {
                return ResourceManager.GetString("StringBookmarkBookWidth", resourceCulture);
            }
        }
        
        internal static string StringBookmarkChapterWidth {
            get {
                return ResourceManager.GetString("StringBookmarkChapterWidth", resourceCulture);
            }
        }
        
        internal static string StringBookmarkVerseWidth {
            get {
                return ResourceManager.GetString("StringBookmarkVerseWidth", resourceCulture);
            }
        }
        
        internal static string StringColorOfNumber {
            get {
                return ResourceManager.GetString("StringColorOfNumber", resourceCulture);
            }
        }
        
        internal static string StringColorOfText {
            get {
                return ResourceManager.GetString("StringColorOfText", resourceCulture);
            }
        }
        
        internal static string StringDefaultBook {
            get {
                return ResourceManager.GetString("StringDefaultBook", resourceCulture);
            }
        }
        
        internal static string StringDefaultUserXml {
            get {
                return ResourceManager.GetString("StringDefaultUserXml", resourceCulture);
            }
        }
        
        internal static string StringDistance {
            get {
                return ResourceManager.GetString("StringDistance", resourceCulture);
            }
        }
        
        internal static string StringFindBookWidth {
            get {
                return ResourceManager.GetString("StringFindBookWidth", resourceCulture);
            }
        }
        
        internal static string StringFindChapterWidth {
            get {
                return ResourceManager.GetString("StringFindChapterWidth", resourceCulture);
            }
        }
        
        internal static string StringFindVerseWidth {
            get {
                return ResourceManager.GetString("StringFindVerseWidth", resourceCulture);
            }
        }
        
        internal static string StringFontSize {
            get {
                return ResourceManager.GetString("StringFontSize", resourceCulture);
            }
        }
        
        internal static string StringFontStep {
            get {
                return ResourceManager.GetString("StringFontStep", resourceCulture);
            }
        }
        
        internal static string StringLocationX {
            get {
                return ResourceManager.GetString("StringLocationX", resourceCulture);
            }
        }
        
        internal static string StringLocationY {
            get {
                return ResourceManager.GetString("StringLocationY", resourceCulture);
            }
        }
        
        internal static string StringMaxBook {
            get {
                return ResourceManager.GetString("StringMaxBook", resourceCulture);
            }
        }
        
        internal static string StringMaxBookmark {
            get {
                return ResourceManager.GetString("StringMaxBookmark", resourceCulture);
            }
        }
        
        internal static string StringMaxChapter {
            get {
                return ResourceManager.GetString("StringMaxChapter", resourceCulture);
            }
        }
        
        internal static string StringMaxFind {
            get {
                return ResourceManager.GetString("StringMaxFind", resourceCulture);
            }
        }
        
        internal static string StringMaxFontSize {
            get {
                return ResourceManager.GetString("StringMaxFontSize", resourceCulture);
            }
        }
        
        internal static string StringMaxHistory {
            get {
                return ResourceManager.GetString("StringMaxHistory", resourceCulture);
            }
        }
        
        internal static string StringMaxVerse {
            get {
                return ResourceManager.GetString("StringMaxVerse", resourceCulture);
            }
        }
        
        internal static string StringTabIndex {
            get {
                return ResourceManager.GetString("StringTabIndex", resourceCulture);
            }
        }
    }
}
