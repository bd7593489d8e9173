/*
 * Holds per-user window geometry, list column widths, display options, search history, bookmarks,
 * per-chapter memos and a note, and stores them as XML in a file beside the executable. The
 * constructor first loads defaults from resource strings. It then reads the user's own file, or a
 * shared default file when the user file is absent, and fills the same fields. Save always writes
 * to the user's file path. ReadSetting and Save share element and attribute names from resource
 * strings. Memo Chapter elements come after their Book element, so reading relies on that order to
 * know which book a chapter belongs to.
 */
namespace KougoView
{
    using System;
    using System.IO;
    using System.Reflection;
    using System.Windows.Forms;
    using System.Xml;

    internal class UserSetting
    {
        #region ローカル変数
        /// <summary>
        /// Base of the settings file name; the constructor appends ".xml".
        /// </summary>
        private string ms_UserName = string.Empty;
        /// <summary>
        /// The path Save writes to. It points to the user's own file even when the settings were
        /// loaded from the default file.
        /// </summary>
        private string ms_UserSettingPath = string.Empty;
        /// <summary>
        /// These initial values remain only if the resource parsing fails before reaching them.
        /// </summary>
        private int mi_Height = 460;
        private int mi_Width = 780;
        private int mi_Distance = 363;
        private int mi_X = 10;
        private int mi_Y = 10;
        private string ms_LastView = string.Empty;
        private string ms_FontFamily = string.Empty;
        private float mf_FontSize = 12;
        private bool mb_LineFeed = true;
        private int mi_Tab = 0;
        /// <summary>
        /// Search history; slot i is saved and read back with id i + 1.
        /// </summary>
        public string[] ms_Find;
        /// <summary>
        /// Bookmark texts, using the same id scheme as the search history.
        /// </summary>
        public string[] ms_BookMark;
        /// <summary>
        /// Memo text per chapter at [book-1, chapter-1].
        /// </summary>
        public string[,] ms_Memo;
        /// <summary>
        /// Per book, the highest chapter id that has a memo; Save writes exactly this many Chapter
        /// elements for the book.
        /// </summary>
        private int[] mi_Chapter;
        private string ms_Note = string.Empty;

        /// <summary>
        /// Column widths for the search and bookmark lists, saved as attributes of their tab
        /// elements.
        /// </summary>
        private int mi_FindBook = 220;
        private int mi_FindChapter = 40;
        private int mi_FindVerse = 40;
        private int mi_BookmarkBook = 220;
        private int mi_BookmarkChapter = 40;
        private int mi_BookmarkVerse = 40;
        /// <summary>
        /// These limits size the arrays and also bound the loops in ReadSetting and Save.
        /// </summary>
        private int mi_MaxFind = 10;
        private int mi_MaxBookmark = 10;
        private int mi_MaxBook = 66;
        private  int mi_MaxChapter = 150;
        #endregion ローカル変数

        #region プロパティ
        public int Height
        {
            get { return mi_Height; }
            set { mi_Height = value; }
        }

        public int Width
        {
            get { return mi_Width; }
            set { mi_Width = value; }
        }

        public int Distance
        {
            get { return mi_Distance; }
            set { mi_Distance = value; }
        }

        public int X
        {
            get { return mi_X; }
            set { mi_X = value; }
        }

        public int Y
        {
            get { return mi_Y; }
            set { mi_Y = value; }
        }

        public int FindBook
        {
            get { return mi_FindBook; }
            set { mi_FindBook = value; }
        }

        public int FindChapter
        {
            get { return mi_FindChapter; }
            set { mi_FindChapter = value; }
        }

        public int FindVerse
        {
            get { return mi_FindVerse; }
            set { mi_FindVerse = value; }
        }

        public int BookmarkBook
        {
            get { return mi_BookmarkBook; }
            set { mi_BookmarkBook = value; }
        }

        public int BookmarkChapter
        {
            get { return mi_BookmarkChapter; }
            set { mi_BookmarkChapter = value; }
        }

        public int BookmarkVerse
        {
            get { return mi_BookmarkVerse; }
            set { mi_BookmarkVerse = value; }
        }

        public string LastView
        {
            get { return ms_LastView; }
            set { ms_LastView = value; }
        }

        public string FontFamily
        {
            get { return ms_FontFamily; }
            set { ms_FontFamily = value; }
        }

        public float FontSize
        {
            get { return mf_FontSize; }
            set { mf_FontSize = value; }
        }

        public bool LineFeed
        {
            get { return mb_LineFeed; }
            set { mb_LineFeed = value; }
        }

        public int Tab
        {
            get { return mi_Tab; }
            set { mi_Tab = value; }
        }

        /// <summary>
        /// The getter and setter pass the array itself, not a copy.
        /// </summary>
        public string[] Find
        {
            get { return ms_Find; }
            set { ms_Find = value; }
        }

        public string[] BookMark
        {
            get { return ms_BookMark; }
            set { ms_BookMark = value; }
        }

        public string[,] Memo
        {
            get { return ms_Memo; }
            set { ms_Memo = value; }
        }

        public string Note
        {
            get { return ms_Note; }
            set { ms_Note = value; }
        }
        #endregion プロパティ


        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UserSetting(string strUserName)
        {
            try
            {
                ms_UserName = strUserName;
                // Must run first, so that the arrays exist before ReadSetting stores entries into
                // them.
                IntializeFromResource();

                string strLocation = Assembly.GetExecutingAssembly().Location;
                strLocation = Path.GetDirectoryName(strLocation);
                // For example, a user name of "guest" gives guest.xml in the executable's
                // directory.
                ms_UserSettingPath = Path.Combine(strLocation, ms_UserName + ".xml");
                if (File.Exists(ms_UserSettingPath) == false) // Userファイルがないとき
                {
                    // When there is no user file, the default file named by a resource string is
                    // read instead.
                    string strDefaultUserPath = Path.Combine(strLocation, Default.StringDefaultUserXml);
                    if (File.Exists(strDefaultUserPath) == false)
                    {
                        string strMessage = Message.StringErrorMissingDefaultUserFile;
                        MessageBox.Show(strMessage);
                        // Leaves the resource defaults in place; ms_UserSettingPath is already
                        // set, so a later Save still writes the user's file.
                        return;
                    }
                    // The defaults are read from the shared file, but a later Save writes them to
                    // the user's own path, which creates that file.
                    this.ReadSetting(strDefaultUserPath);
                }
                else
                {
                    this.ReadSetting(ms_UserSettingPath);    
                }
            }
            catch (Exception e)
            {
                // This catches what ReadSetting throws, such as an unreadable file or malformed
                // XML; values read before the error are kept.
                MessageBox.Show(e.ToString());
            }
}

        /// <summary>
        /// 設定ファイルから初期化する
        /// </summary>
        private void IntializeFromResource()
        {
            // A single try block covers every step, so one bad resource value skips all the
            // assignments and allocations after it.
            try
            {
                // 画面の表示変更額
                mi_Height = int.Parse(Default.StringApplicationHeight);
                mi_Width = int.Parse(Default.StringApplicationWidth);
                mi_Distance = int.Parse(Default.StringDistance);
                mi_X = int.Parse(Default.StringLocationX);
                mi_Y = int.Parse(Default.StringLocationY);
                // float.Parse follows the current culture's number format.
                mf_FontSize = float.Parse(Default.StringFontSize);
                mi_Tab = int.Parse(Default.StringTabIndex);

                // 足跡の最大数
                mi_MaxFind = int.Parse(Default.StringMaxFind);
                // 足跡
                ms_Find = new string[mi_MaxFind];
                // Empty strings in every slot mean that Save writes empty text for unused entries.
                for (int i = 0; i < ms_Find.Length; i++)
                {
                    ms_Find[i] = string.Empty;
                }

                // ブックマークの最大数
                mi_MaxBookmark = int.Parse(Default.StringMaxBookmark);
                // ブックマーク
                ms_BookMark = new string[mi_MaxBookmark];
                for (int i = 0; i < ms_BookMark.Length; i++)
                {
                    ms_BookMark[i] = string.Empty;
                }

                // メモ
                mi_MaxBook = int.Parse(Default.StringMaxBook);
                mi_MaxChapter = int.Parse(Default.StringMaxChapter);
                // mi_Chapter starts at zero for every book, so Save writes no Chapter elements for
                // a book until ReadSetting finds a memo for it.
                ms_Memo = new string[mi_MaxBook, mi_MaxChapter];
                mi_Chapter = new int[mi_MaxBook];

                // 足跡のカラム長
                mi_FindBook = int.Parse(Default.StringFindBookWidth);
                mi_FindChapter = int.Parse(Default.StringFindChapterWidth);
                mi_FindVerse = int.Parse(Default.StringFindVerseWidth);

                // ブックマークのカラム長
                mi_BookmarkBook = int.Parse(Default.StringBookmarkBookWidth);
                mi_BookmarkChapter = int.Parse(Default.StringBookmarkChapterWidth);
                mi_BookmarkVerse = int.Parse(Default.StringBookmarkVerseWidth);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
            }
        }

        /// <summary>
        /// 設定ファイルを保存する。
        /// </summary>
        public void Save()
        {
            try
            {
                // Creates or overwrites the file, so each save replaces the whole file.
                StreamWriter streamWriter = new StreamWriter(ms_UserSettingPath);
                using (XmlTextWriter writer = new XmlTextWriter(streamWriter))
                {
                    writer.Formatting = Formatting.Indented; // xmlが見易いように整形する
                    // The root element wraps every section and is closed by the final
                    // WriteEndElement.
                    writer.WriteStartElement(XmlUser.StringBibleUser);

                    // 画面表示周り
                    writer.WriteStartElement(XmlUser.StringWindow);
                    writer.WriteAttributeString(XmlUser.StringHeight, mi_Height.ToString());
                    writer.WriteAttributeString(XmlUser.StringWidth, mi_Width.ToString());
                    writer.WriteAttributeString(XmlUser.StringDistance, mi_Distance.ToString());
                    writer.WriteAttributeString(XmlUser.StringX, mi_X.ToString());
                    writer.WriteAttributeString(XmlUser.StringY, mi_Y.ToString());
                    writer.WriteEndElement();

                    // Find
                    writer.WriteStartElement(XmlUser.StringTabFind);
                    writer.WriteAttributeString(XmlBible.StringBook, mi_FindBook.ToString());
                    writer.WriteAttributeString(XmlBible.StringChapter, mi_FindChapter.ToString());
                    writer.WriteAttributeString(XmlBible.StringVerse, mi_FindVerse.ToString());
                    writer.WriteEndElement();

                    // Bookmark
                    writer.WriteStartElement(XmlUser.StringTabBookmark);
                    writer.WriteAttributeString(XmlUser.StringBook, mi_BookmarkBook.ToString());
                    writer.WriteAttributeString(XmlUser.StringChapter, mi_BookmarkChapter.ToString());
                    writer.WriteAttributeString(XmlUser.StringVerse, mi_BookmarkVerse.ToString());
                    writer.WriteEndElement();

                    // Option
                    writer.WriteStartElement(XmlUser.StringOption);
                    writer.WriteAttributeString(XmlUser.StringLastView, ms_LastView);
                    writer.WriteAttributeString(XmlUser.StringFontFamily, ms_FontFamily);
                    writer.WriteAttributeString(XmlUser.StringFontSize, mf_FontSize.ToString());
                    writer.WriteAttributeString(XmlUser.StringLineFeed, mb_LineFeed.ToString());
                    writer.WriteAttributeString(XmlUser.StringTab, mi_Tab.ToString());
                    writer.WriteEndElement();

                    // Find fileld.
                    int i;
                    string str;
                    // All mi_MaxFind slots are written, even empty ones, with 1-based ids.
                    for (i = 0; i < mi_MaxFind; i++)
                    {
                        str = ms_Find[i];
                        // ReadSetting can store null when a Find element has no text attribute, so
                        // null is written as empty text.
                        if(str == null)
                        {
                            str = string.Empty;
                        }
                        writer.WriteStartElement(XmlUser.StringFind);
                        writer.WriteAttributeString(XmlUser.StringId, (i + 1).ToString());
                        writer.WriteAttributeString(XmlUser.StringText, str);
                        writer.WriteEndElement();
                    }

                    // Bookmark.
                    for (i = 0; i < mi_MaxBookmark; i++)
                    {
                        writer.WriteStartElement(XmlUser.StringBookmark);
                        writer.WriteAttributeString(XmlUser.StringId, (i + 1).ToString());
                        writer.WriteAttributeString(XmlUser.StringText, ms_BookMark[i]);
                        writer.WriteEndElement();                        
                    }

                    // Memo
                    int j, k;
                    // Every book gets a Book element, including books with no memos.
                    for (j = 0; j < mi_MaxBook; j++)
                    {
                        writer.WriteStartElement(XmlUser.StringBook);
                        writer.WriteAttributeString(XmlUser.StringId, (j + 1).ToString());

                        // Writes chapters 1 to mi_Chapter[j]; for example, a memo only on chapter
                        // 5 gives mi_Chapter 5, so chapters 1 to 4 are written with whatever
                        // ms_Memo holds for them.
                        for (k = 0; k < mi_Chapter[j]; k++)
                        {
                            writer.WriteStartElement(XmlUser.StringChapter);
                            writer.WriteAttributeString(XmlUser.StringId, (k + 1).ToString());
                            writer.WriteAttributeString(XmlUser.StringText, ms_Memo[j, k]);
                            writer.WriteEndElement();                            
                        }
                        // Closes the Book element only after its chapters, which gives the nesting
                        // ReadSetting relies on.
                        writer.WriteEndElement();
                    }

                    // Note
                    writer.WriteStartElement(XmlUser.StringNote);
                    writer.WriteAttributeString(XmlUser.StringText, ms_Note);
                    writer.WriteEndElement();

                    writer.WriteEndElement();
                }    
            }
            catch (Exception e)
            {
                // Write errors are shown in a message box and not rethrown.
                MessageBox.Show(e.ToString());
            }
        }

        /// <summary>
        /// 設定ファイルから読み込む
        /// </summary>
        private void ReadSetting(string strSettingPath)
        {
            string strAttribute = string.Empty;
            // iBook carries the most recent Book id to the Chapter elements that follow it.
            int iBook = 0;
            int iChapter = 0;
            int iKey;

            // Errors opening or parsing the file are not caught here, so they reach the
            // constructor's handler.
            StreamReader streamReaderData = new StreamReader(strSettingPath);
            using (XmlTextReader reader = new XmlTextReader(streamReaderData))
            {
                // With no resolver, no external DTD or entity is fetched.
                reader.XmlResolver = null;
                while (reader.Read())
                {
                    switch (reader.NodeType)
                    {
                        case XmlNodeType.Element:
                            // 画面表示変更額
                            if (string.Compare(reader.Name, XmlUser.StringWindow, StringComparison.OrdinalIgnoreCase) == 0)
                            {
                                try
                                {
                                    // GetAttribute returns null for an absent attribute, and
                                    // int.Parse then throws; the catch below handles it.
                                    strAttribute = reader.GetAttribute(XmlUser.StringHeight);
                                    mi_Height = int.Parse(strAttribute);
                                    strAttribute = reader.GetAttribute(XmlUser.StringWidth);
                                    mi_Width = int.Parse(strAttribute);
                                    strAttribute = reader.GetAttribute(XmlUser.StringDistance);
                                    mi_Distance = int.Parse(strAttribute);
                                    strAttribute = reader.GetAttribute(XmlUser.StringX);
                                    mi_X = int.Parse(strAttribute);
                                    strAttribute = reader.GetAttribute(XmlUser.StringY);
                                    mi_Y = int.Parse(strAttribute);
                                }
                                catch (Exception e)
                                {
                                    MessageBox.Show(e.ToString());
                                }
                            }
                            else if (string.Compare(reader.Name, XmlUser.StringTabFind, StringComparison.OrdinalIgnoreCase) == 0)
                            {
                                try
                                {
                                    // These are read with XmlUser names, so they follow whatever
                                    // names the file uses under those resource keys.
                                    strAttribute = reader.GetAttribute(XmlUser.StringBook);
                                    mi_FindBook = int.Parse(strAttribute);
                                    strAttribute = reader.GetAttribute(XmlUser.StringChapter);
                                    mi_FindChapter = int.Parse(strAttribute);
                                    strAttribute = reader.GetAttribute(XmlUser.StringVerse);
                                    mi_FindVerse = int.Parse(strAttribute);
                                }
                                catch (Exception e)
                                {
                                    MessageBox.Show(e.ToString());
                                }
                            }
                            else if (string.Compare(reader.Name, XmlUser.StringTabBookmark, StringComparison.OrdinalIgnoreCase) == 0)
                            {
                                try
                                {
                                    strAttribute = reader.GetAttribute(XmlUser.StringBook);
                                    mi_BookmarkBook = int.Parse(strAttribute);
                                    strAttribute = reader.GetAttribute(XmlUser.StringChapter);
                                    mi_BookmarkChapter = int.Parse(strAttribute);
                                    strAttribute = reader.GetAttribute(XmlUser.StringVerse);
                                    mi_BookmarkVerse = int.Parse(strAttribute);
                                }
                                catch (Exception e)
                                {
                                    MessageBox.Show(e.ToString());
                                }
                            }
                            else if (string.Compare(reader.Name, XmlUser.StringOption, StringComparison.OrdinalIgnoreCase) == 0)
                            {
                                try
                                {
                                    // LastView and FontFamily become null when their attributes
                                    // are absent, because they are not parsed.
                                    ms_LastView = reader.GetAttribute(XmlUser.StringLastView);
                                    ms_FontFamily = reader.GetAttribute(XmlUser.StringFontFamily);
                                    strAttribute = reader.GetAttribute(XmlUser.StringFontSize);
                                    mf_FontSize = float.Parse(strAttribute);
                                    strAttribute = reader.GetAttribute(XmlUser.StringLineFeed);
                                    // bool.Parse accepts the True and False text that Save writes
                                    // with bool.ToString.
                                    mb_LineFeed = bool.Parse(strAttribute);
                                    strAttribute = reader.GetAttribute(XmlUser.StringTab);
                                    mi_Tab = int.Parse(strAttribute);
                                }
                                catch (Exception e)
                                {
                                    MessageBox.Show(e.ToString());
                                }
                            }
                            else if (string.Compare(reader.Name, XmlUser.StringFind, StringComparison.OrdinalIgnoreCase) == 0)
                            {
                                try
                                {
                                    strAttribute = reader.GetAttribute(XmlUser.StringId);
                                    iKey = int.Parse(strAttribute);
                                    // Ids outside 1 to mi_MaxFind are skipped; with a limit of 10,
                                    // id 3 fills index 2 and id 11 is ignored.
                                    if ((iKey > 0) && (iKey <= mi_MaxFind))
                                    {
                                        strAttribute = reader.GetAttribute(XmlUser.StringText);
                                        ms_Find[iKey - 1] = strAttribute;
                                    }
                                }
                                catch (Exception e)
                                {
                                    MessageBox.Show(e.ToString());
                                }
                            }
                            else if (string.Compare(reader.Name, XmlUser.StringBookmark, StringComparison.OrdinalIgnoreCase) == 0)
                            {
                                try
                                {
                                    strAttribute = reader.GetAttribute(XmlUser.StringId);
                                    iKey = int.Parse(strAttribute);
                                    // Uses the same 1-based range check as the search history,
                                    // bounded by mi_MaxBookmark.
                                    if ((iKey > 0) && (iKey <= mi_MaxBookmark))
                                    {
                                        strAttribute = reader.GetAttribute(XmlUser.StringText);
                                        ms_BookMark[iKey - 1] = strAttribute;
                                    }
                                }
                                catch (Exception e)
                                {
                                    MessageBox.Show(e.ToString());
                                }
                            }
                            else if (string.Compare(reader.Name, XmlUser.StringBook, StringComparison.OrdinalIgnoreCase) == 0)
                            {
                                try
                                {
                                    strAttribute = reader.GetAttribute(XmlUser.StringId);
                                    // Only records the book id; the Chapter elements that follow
                                    // use it.
                                    iBook = int.Parse(strAttribute);
                                }
                                catch (Exception e)
                                {
                                    MessageBox.Show(e.ToString());
                                }
                            }
                            else if (string.Compare(reader.Name, XmlUser.StringChapter, StringComparison.OrdinalIgnoreCase) == 0)
                            {
                                try
                                {
                                    strAttribute = reader.GetAttribute(XmlUser.StringId);
                                    iChapter = int.Parse(strAttribute);
                                    strAttribute = reader.GetAttribute(XmlUser.StringText);
                                    // Book 2, chapter 4 is stored at [1, 3]; ids outside the array
                                    // bounds throw, and the catch below handles it.
                                    ms_Memo[iBook - 1, iChapter - 1] = strAttribute;
                                    // Keeps the highest chapter id seen, so an out-of-order file
                                    // still lets Save reach every stored memo.
                                    if (mi_Chapter[iBook - 1] < iChapter)
                                    {
                                        mi_Chapter[iBook - 1] = iChapter;
                                    }
                                }
                                catch (Exception e)
                                {
                                    MessageBox.Show(e.ToString());
                                }
                            }
                            else if (string.Compare(reader.Name, XmlUser.StringNote, StringComparison.OrdinalIgnoreCase) == 0)
                            {
                                try
                                {
                                    // The note is a single attribute and may become null if that
                                    // attribute is absent.
                                    ms_Note = reader.GetAttribute(XmlUser.StringText);
                                }
                                catch (Exception e)
                                {
                                    MessageBox.Show(e.ToString());
                                }
                            }
                            break;
                        // Only Element nodes carry settings; Attribute and Text nodes are skipped.
                        case XmlNodeType.Attribute:
                            break;
                        case XmlNodeType.Text:
                            break;
                    }//switch (reader.NodeType)
                }//while (reader.Read())
            }//using (XmlTextReader reader = new XmlTextReader(streamReaderData))
        }
    }//internal class UserSetting
}//namespace KougoView
