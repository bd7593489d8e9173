/*
 * Loads a Bible XML file into fixed-size arrays indexed by book, chapter and verse, all numbered
 * from one in the file and from zero in the arrays. The constructor stores the path, sizes every
 * array from limits held as resource strings, and then streams once through the XML. Book, Chapter
 * and Verse elements update running indices, and each later element relies on the ones before it,
 * so the file must list a book's chapters and verses after that book's element. The properties
 * hand out the arrays themselves, so callers share the loaded data.
 */
namespace KougoView
{
    using System;
    using System.IO;
    using System.Windows.Forms;
    using System.Xml;

    /// <summary>
    /// Bibleデータクラス
    /// </summary>
    public class BibleData
    {
        #region ローカル変数

        /// <summary>
        /// Bible path
        /// </summary>
        private string ms_BiblePath = string.Empty;

        /// <summary>
        /// Bible name.
        /// </summary>
        private string ms_BibleName = string.Empty;

        /// <summary>
        /// Bible english name.
        /// </summary>
        private string ms_BibleEnglishName = string.Empty;

        /// <summary>
        /// Bibleの言語
        /// </summary>
        private string ms_BibleCulture = string.Empty;

        /// <summary>
        /// The maximum of books.
        /// </summary>
        private int mi_MaxBook = 66;

        /// <summary>
        /// 最大章番号
        /// </summary>
        private int mi_MaxChapter = 150;

        /// <summary>
        /// 最大節番号
        /// </summary>
        private int mi_MaxVerse = 176;

        /// <summary>
        /// Book title name.
        /// </summary>
        private string[] ms_strBookName;

        /// <summary>
        /// 章番号
        /// </summary>
        private int[] mi_intChapter;

        /// <summary>
        /// 章名
        /// </summary>
        private string[,] ms_strChapterName;

        /// <summary>
        /// 節番号
        /// 所属
        ///  book.chapter
        /// </summary>
        private int[,] mi_intVerse;

        /// <summary>
        /// 節内容
        /// 所属
        ///  book.chapter.verse
        /// </summary>
        private string[,,] ms_strVerse;
        #endregion ローカル変数

        #region プロパティ
        public string StringBiblePath
        {
            get { return ms_BiblePath; }
        }

        public string StringBibleName
        {
            get { return ms_BibleName; }
        }

        public string StringBibleEnglishName
        {
            get { return ms_BibleEnglishName; }
        }

        /// <summary>
        /// Book names sit at index book number minus one; books with no Book element in the file
        /// stay null.
        /// </summary>
        public string[] StringBibleBookName
        {
            get { return ms_strBookName; }
        }

        /// <summary>
        /// Holds, per book, the number of the last Chapter element read for it, which equals the
        /// chapter count when chapters appear in ascending order.
        /// </summary>
        public int[] IntChaper
        {
            get { return mi_intChapter; }
        }

        /// <summary>
        /// Indexed [book-1, chapter-1]; each Verse element overwrites it, so it ends as the number
        /// of the last verse read in that chapter.
        /// </summary>
        public int[,] IntVerse
        {
            get { return mi_intVerse; }
        }

        /// <summary>
        /// Verse text at [book-1, chapter-1, verse-1]; for example book 1, chapter 3, verse 16 is
        /// stored at [0, 2, 15].
        /// </summary>
        public string[,,] StringVerse
        {
            get { return ms_strVerse; }
        }

        public string StringBibleCulture
        {
            get { return ms_BibleCulture; }
        }
        #endregion プロパティ

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="strBiblePath">
        /// Bible path.
        /// </param>
        public BibleData(string strBiblePath)
        {
            ms_BiblePath = strBiblePath;
            // Must run before ReadBible, because ReadBible writes straight into the arrays
            // allocated there.
            IntializeFromResource();
            ReadBible();
        }

        /// <summary>
        /// 設定ファイルから初期化する
        /// </summary>
        private void IntializeFromResource()
        {
            // All three limits are parsed from resource strings; if a parse fails, the exception
            // text is shown and the allocations after that point are skipped.
            try
            {
                // Book
                mi_MaxBook = int.Parse(global::KougoView.Default.StringMaxBook);
                ms_strBookName = new string[mi_MaxBook];
                mi_intChapter = new int[mi_MaxBook];

                // Chapter
                mi_MaxChapter = int.Parse(global::KougoView.Default.StringMaxChapter);
                ms_strChapterName = new string[mi_MaxBook, mi_MaxChapter];
                mi_intVerse = new int[mi_MaxBook, mi_MaxChapter];

                // Verse
                mi_MaxVerse = int.Parse(global::KougoView.Default.StringMaxVerse);
                // The verse array takes its full size up front; with limits of 66, 150 and 176
                // that is 1,742,400 string slots.
                ms_strVerse = new string[mi_MaxBook, mi_MaxChapter, mi_MaxVerse];
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
            }
        }

        /// <summary>
        /// Biblefileを読み込みます。
        /// </summary>
        private void ReadBible()
        {
            int iBookIndex = 0;
            int iChapterIndex = 0;
            int iVerseIndex = 0;

            StreamReader streamReaderData = new StreamReader(ms_BiblePath);
            using (XmlTextReader reader = new XmlTextReader(streamReaderData))
            {
                // With no resolver, no external DTD or entity is fetched while reading.
                reader.XmlResolver = null;
                while (reader.Read())
                {
                    switch (reader.NodeType)
                    {
                        // Element names are matched case-insensitively; other node types never
                        // change any state.
                        case XmlNodeType.Element:
                            // バージョン
                            if (string.Compare(reader.Name, XmlBible.StringBible, StringComparison.OrdinalIgnoreCase) == 0)
                            {
                                ms_BibleName = reader.GetAttribute("Name");
                                ms_BibleEnglishName = reader.GetAttribute("EnglishName");
                                ms_BibleCulture = reader.GetAttribute("Culture");
                            }

                            // Book
                            else if (string.Compare(reader.Name, XmlBible.StringBook, StringComparison.OrdinalIgnoreCase) == 0)
                            {
                                // Attributes are read by position: the first is the 1-based book
                                // number and the second is the book name, so their order in the
                                // file matters.
                                iBookIndex = int.Parse(reader.GetAttribute(0));
                                ms_strBookName[iBookIndex - 1] = reader.GetAttribute(1);
                            }

                            // Chapter
                            else if (string.Compare(reader.Name, XmlBible.StringChapter, StringComparison.OrdinalIgnoreCase) == 0)
                            {
                                // The chapter number is kept in iChapterIndex for the Verse
                                // elements that follow, and it is filed under whichever Book
                                // element came last.
                                iChapterIndex = int.Parse(reader.GetAttribute(0));
                                mi_intChapter[iBookIndex - 1] = iChapterIndex;
                            }

                            // Verse
                            else if (string.Compare(reader.Name, XmlBible.StringVerse, StringComparison.OrdinalIgnoreCase) == 0)
                            {
                                // The verse number comes from the first attribute and the verse
                                // text from the second, and both use the running book and chapter
                                // indices.
                                iVerseIndex = int.Parse(reader.GetAttribute(0));
                                mi_intVerse[iBookIndex - 1, iChapterIndex - 1] = iVerseIndex;
                                ms_strVerse[iBookIndex - 1, iChapterIndex - 1, iVerseIndex - 1] = reader.GetAttribute(1);
                            }

                            break;
                        // Attribute and Text nodes are ignored, because all content is carried in
                        // element attributes.
                        case XmlNodeType.Attribute:
                            break;
                        case XmlNodeType.Text:
                            break;
                    }//switch (reader.NodeType)
                }//while (reader.Read())
            }//using (XmlTextReader reader = new XmlTextReader(streamReaderData))
        }
        #endregion コンストラクタ
    }//public class BibleData
}//namespace KougoView
