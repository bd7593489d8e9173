/*
 * Loads the verse data file into BibleData and shows one chapter at a time in a read-only rich
 * text box. Each "chapter:verse" label and each search hit gets its own colour. UserSetting
 * supplies the window geometry, column widths, last position, font, line-feed choice, search
 * words, bookmarks, per-chapter memos and the shared note; the constructor copies these into the
 * controls, and FormClosing writes them back and calls Save. Every jump goes through GoToBookMark,
 * which sets the book text and chapter index, and the chapter combo's SelectedIndexChanged then
 * redraws the text, loads the memo and calls AddHistory. The mb_AddHistory flag gates AddHistory,
 * and it is switched on only after the constructor has loaded settings, data, book list, fonts and
 * memo list and GoToLastView has jumped.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace KougoView
{
	/// <summary>
	/// ビューフォーム
	/// </summary>
	public partial class FormBible : Form
	{
		// 仕様
		private int mi_DefaultBook = 40; //開始書
		/// <summary>
		/// IntializeFromResource replaces each of these defaults in order; if one parse throws,
		/// that field and all later ones keep the values written here.
		/// </summary>
		private int mi_MaxBook = 66; //最大書数
		private string ms_BibleFileName = "Kougo.xbbl";// 聖書データファイル名
		/// <summary>
		/// The step is also the lower bound in SetRichTextFontSize, which rejects any size not
		/// above it. Starting from 12 with a step of 2 the smallest reachable size is 4.
		/// </summary>
		private float mf_FontSizeStep = 2; //フォントサイズ変更ステップ
		/// <summary>
		/// Works out to 24 * 4 + 4 = 100 points; SetRichTextFontSize refuses anything larger.
		/// </summary>
		private float mf_FontSizeMax = 24 * 4 + 4; //フォントサイズの最大値
		/// <summary>
		/// AddHistory never lets ms_History grow past this count; once full it shifts entries
		/// instead of appending.
		/// </summary>
		private int mi_MaxHistory = 10; //ナビゲーションの歴史数
		/// <summary>
		/// AddBookmark removes rows from the top of the bookmark list while it holds more than this
		/// many.
		/// </summary>
		private int mi_MaxBookmark = 10; //しおりの最大値
		/// <summary>
		/// DoFind drops the oldest remembered search words while the combo holds more than this
		/// many.
		/// </summary>
		private int mi_MaxFind = 10; //検索の最大値

		// メンバー
		private UserSetting mus_UserSetting; //ユーザー設定
		/// <summary>
		/// Stays null when ReadBible finds no data file; SetupBook and SetupMemoList test for null,
		/// the other users of this field do not.
		/// </summary>
		private BibleData mbd_BibleData; //聖書データクラス
		/// <summary>
		/// SetUserSetting overwrites this with the saved size before any text is drawn.
		/// </summary>
		private float mf_RichTextFontSize = 12; //テキストボックスの初期フォントサイズ
		private string ms_RichTextFontFamilyName = string.Empty; //テキストボックスの初期フォント名
		/// <summary>
		/// The Font last applied to the verse text; ShowBibleText disposes the previous one each
		/// time it installs a new one.
		/// </summary>
		private Font mfnt_RichTextFont; //表示中の本文のフォント
		/// <summary>
		/// Passed to the UserSetting constructor.
		/// </summary>
		private string ms_UserName = System.Environment.UserName; //ユーザー名
		private bool mb_LineFeed = true; //節ごとに改行するか
		/// <summary>
		/// Serves as the auto-complete source of comboBoxFind and is kept in step with that combo's
		/// Items; FormClosing copies it into UserSetting.Find.
		/// </summary>
		private AutoCompleteStringCollection macsc_Find = new AutoCompleteStringCollection(); //検索語句
		/// <summary>
		/// True only while listViewFind_SelectedIndexChanged performs its jump, so that
		/// ShowBibleText colours the words of ms_Find during that redraw.
		/// </summary>
		private bool mb_Find = false; //語句検索状態
		/// <summary>
		/// Search text in which '+' or a full-width plus separates words; DoFind matches on it and
		/// ShowBibleText highlights it.
		/// </summary>
		private string ms_Find = string.Empty; //検索単語
		/// <summary>
		/// Separates chapter and verse in each label such as "3:16 "; GetVerseFromOffset and
		/// GoToBookMark search the text for it.
		/// </summary>
		private const string cs_Colon = ":"; //単位分離文字
		/// <summary>
		/// Ends each verse label after the number, which lets GetVerseFromOffset cut the number
		/// out; GetChapterMemo also uses it between book name and chapter.
		/// </summary>
		private const string cs_Space = " "; //本文の前に付ける文字
		private const string cs_NumberResource = "N"; //文字数リソース
		/// <summary>
		/// Joins book, chapter and verse in history entries, LastView and saved bookmarks.
		/// </summary>
		private const string cs_UnderScore = "_"; //アンダースコア
		private const char cc_UnderScore = '_'; //アンダースコア
		/// <summary>
		/// Colour of the "chapter:verse " labels drawn by ShowBibleText.
		/// </summary>
		private Color mc_ChapterVerse = Color.Red; //表示色:章節
		private Color mc_Text = Color.Black; //表示色:本文
		/// <summary>
		/// Colour of highlighted search words.
		/// </summary>
		private Color mc_Find = Color.Blue; //表示色:本文
		/// <summary>
		/// Each entry is "book name_chapter_verse", using the displayed book name, unlike LastView,
		/// which stores the book number.
		/// </summary>
		private List<string> ms_History = new List<string>(); //履歴リスト
		/// <summary>
		/// Position of the current entry in ms_History; -1 means the list is empty.
		/// </summary>
		private int mi_HistoryIndex = -1; //ナビゲーションの位置
		/// <summary>
		/// Stays false during construction so loading does not record history; GoToBookMark clears
		/// it while moving and restores it afterwards.
		/// </summary>
		private bool mb_AddHistory = false; //履歴への追加を行うか（他メソッドから呼ばれる用の便宜フラグ）

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public FormBible()
		{
			//フォーム
			this.InitializeComponent();

			//検索語句の入力補完に検索履歴を使う
			this.comboBoxFind.AutoCompleteCustomSource = this.macsc_Find;

			//リソースから値を読み出し
			this.IntializeFromResource();

			//テキスト編集コントロール
			//元絶（ｕｘ０９１８３）使用用修正
			this.richTextBoxVerse.LanguageOption = 0;//一般的な指定

			//バージョン
			string appVersion = Assembly.GetExecutingAssembly()
				.GetName().Version.ToString();//アプリケーションバージョン

			//ユーザー設定
			this.mus_UserSetting = new UserSetting(this.ms_UserName);

			//ユーザー設定の値をセットアップ
			this.SetUserSetting();

			//聖書データの読み出し
			this.ReadBible();

			//書データ
			this.SetupBook();

			//フォントファミリ
			this.SetupFontFamily(this.ms_RichTextFontFamilyName);

			//章メモリスト
			this.SetupMemoList();

			//前回の閲覧状態に飛ぶ
			this.GoToLastView();

			//ナビゲーションリスト
			//論理的な順序としては先にナビゲーションを追加するのが正しいが、
			//書と章が変わることで表示を更新しているので後になる
			this.mb_AddHistory = true;
			// Records the position reached by GoToLastView as the first history entry; the flag
			// must be set first or AddHistory returns at once.
			this.AddHistory();
		}

		/// <summary>
		/// リソースから設定を読み出し
		/// </summary>
		private void IntializeFromResource()
		{
			// A failed parse shows the exception text, and the remaining fields keep their initial
			// values.
			try
			{
				// The Default resource strings are parsed here; int.Parse throws when a string is
				// not an integer.
				this.mi_DefaultBook = int.Parse(Default.StringDefaultBook); //開始書
				this.mi_MaxBook = int.Parse(Default.StringMaxBook); //最大書数
				this.ms_BibleFileName = Default.StringBibleFileName;// 聖書データファイル名
				// float.Parse reads the text with the current culture's number format.
				this.mf_FontSizeStep = float.Parse(Default.StringFontStep); //フォントサイズ変更ステップ
				this.mf_FontSizeMax = float.Parse(Default.StringMaxFontSize); //フォントサイズの最大値
				this.mi_MaxHistory = int.Parse(Default.StringMaxHistory); //ナビゲーションの歴史数
				this.mi_MaxBookmark = int.Parse(Default.StringMaxBookmark); //しおりの最大値
				this.mi_MaxFind = int.Parse(Default.StringMaxFind); //検索の最大値
			}
			catch (Exception ex)
			{
				// The exception is shown and construction continues with whatever values were set.
				System.Windows.Forms.MessageBox.Show(ex.ToString());
			}
		}

		/// <summary>
		/// 終了
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void FormBible_FormClosing(object sender, FormClosingEventArgs e)
		{
			// The whole save runs in one try block, so an exception stops every later step,
			// including the final Save call.
			try
			{
				int i = 0;
				string s = string.Empty;

				//フォームサイズ
				this.mus_UserSetting.Height = this.Height;
				// Width and height are stored together with the position so that SetUserSetting
				// can restore all four.
				this.mus_UserSetting.Width = this.Width;
				// Saves the splitter between the verse text and the tool tabs.
				this.mus_UserSetting.Distance = this.splitContainerText.SplitterDistance;
				this.mus_UserSetting.X = this.Location.X;
				this.mus_UserSetting.Y = this.Location.Y;

				//検索リスト列幅
				this.mus_UserSetting.FindBook = this.listViewFind.Columns[0].Width;
				// The three fixed columns of the search list are saved; the text column is resized
				// by listViewFind_SizeChanged.
				this.mus_UserSetting.FindChapter = this.listViewFind.Columns[1].Width;
				this.mus_UserSetting.FindVerse = this.listViewFind.Columns[2].Width;

				//しおりリスト列幅
				this.mus_UserSetting.BookmarkBook = this.listViewBookmark.Columns[0].Width;
				// Same three fixed columns for the bookmark list.
				this.mus_UserSetting.BookmarkChapter = this.listViewBookmark.Columns[1].Width;
				this.mus_UserSetting.BookmarkVerse = this.listViewBookmark.Columns[2].Width;

				//前回の状態
				//現在表示しているエリアの最上部にある節を最後の閲覧状態の節番号とする
				int viewVerse = this.GetViewVerse();
				// Stored as 1-based numbers "book_chapter_verse". Example: book index 42, chapter
				// index 2 and top verse 16 give "43_3_16", which GoToLastView reads back.
				if (this.comboBoxBook.SelectedIndex >= 0 && this.comboBoxChapter.SelectedIndex >= 0)
				{
					// GetViewVerse, called just above, gives the verse at the top of the visible
					// area.
					this.mus_UserSetting.LastView
						= (this.comboBoxBook.SelectedIndex + 1).ToString() + cc_UnderScore
						+ (this.comboBoxChapter.SelectedIndex + 1).ToString() + cc_UnderScore
						+ viewVerse.ToString();
				}

				//フォント
				this.mus_UserSetting.FontFamily = this.ms_RichTextFontFamilyName;
				// Size and family are saved separately; ShowBibleText rebuilds the Font from them
				// on the next start.
				this.mus_UserSetting.FontSize = this.mf_RichTextFontSize;

				//節ごとに改行
				this.mus_UserSetting.LineFeed = this.mb_LineFeed;

				//選択タブ
				this.mus_UserSetting.Tab = this.tabControlTool.SelectedIndex;

				//検索
				//コレクションの件数と配列の長さが違う可能性を考慮する
				i = this.macsc_Find.Count;
				// Copies no more words than the settings array can hold. Example: 12 words and an
				// array of 10 copy only the first 10.
				if (this.mus_UserSetting.Find.Length < this.macsc_Find.Count)
				{
					i = this.mus_UserSetting.Find.Length;
				}
				for (int n = 0; n < i; n++)
				{
					s = this.macsc_Find[n];
					this.mus_UserSetting.Find[n] = s;
				}

				//しおりリスト
				this.SaveBookmark();

				//章メモ
				if (this.comboBoxBook.SelectedIndex >= 0 && this.comboBoxChapter.SelectedIndex >= 0)
				{
					// Copies the memo box into the current chapter's slot, so text typed since the
					// last LostFocus is kept.
					this.mus_UserSetting.Memo[this.comboBoxBook.SelectedIndex,
						this.comboBoxChapter.SelectedIndex]
						= this.textBoxMemo.Text;
				}

				//共通メモ
				this.mus_UserSetting.Note = this.textBoxNote.Text;

				//ユーザー設定の同期保存
				this.mus_UserSetting.Save();
			}
			catch (Exception ex)
			{
				// Shows the exception text; nothing is saved after the failing step.
				System.Windows.Forms.MessageBox.Show(ex.ToString());
			}
		}
		/// <summary>
		/// 前回終了直前の表示位置に飛ぶ
		/// </summary>
		private void GoToLastView()
		{
			// Book name to jump to; it stays empty if the combo has fewer books than
			// mi_DefaultBook and no valid LastView exists.
			string book = string.Empty;
			// Chapter and verse fall back to "1" when LastView is missing or out of range.
			string chapter = "1";
			string verse = "1";

			// A parse failure on a damaged LastView is shown, and the jump below still runs with
			// the values set so far.
			try
			{
				//初期位置
				if (this.comboBoxBook.Items.Count >= this.mi_DefaultBook)
				{
					// mi_DefaultBook is 1-based. The default of 40 selects combo item 39.
					book = (string)this.comboBoxBook.Items[this.mi_DefaultBook - 1];
				}
				//最終表示位置
				if (this.mus_UserSetting.LastView != null && this.mus_UserSetting.LastView.Length > 4)
				{
					// Only strings longer than 4 characters reach here, e.g. "43_3_16".
					string lastView = this.mus_UserSetting.LastView;
					// Splits into book number, chapter number and verse number.
					string[] viewIndex = lastView.Split(cc_UnderScore);
					int i, j, k;
					// Needs all three parts; a shorter string keeps the defaults.
					if (viewIndex.Length > 2)
					{
						//書
						i = int.Parse(viewIndex[0]) - 1;
						// The book name is replaced only when the number falls inside the combo's
						// item range.
						if (i >= 0 && i < this.comboBoxBook.Items.Count)
						{
							book = (string)this.comboBoxBook.Items[i];
						}

						//章
						j = int.Parse(viewIndex[1]) - 1;
						// The chapter is checked against IntChaper, the chapter count of book i.
						// With "43_3_16", j is 2.
						if (j >= 0 && j < this.mbd_BibleData.IntChaper[i])
						{
							chapter = viewIndex[1];
						}

						//節
						k = int.Parse(viewIndex[2]) - 1;
						// The verse is checked against IntVerse[i, j], the verse count of that
						// chapter. With "43_3_16", k is 15.
						if (k >= 0 && k < this.mbd_BibleData.IntVerse[i, j])
						{
							verse = viewIndex[2];
						}
					}
				}
			}
			catch (Exception ex)
			{
				// After the message, the jump still happens with the defaults or the parts already
				// accepted.
				System.Windows.Forms.MessageBox.Show(ex.ToString());
			}

			//前回終了時の場所に飛ぶ
			this.GoToBookMark(book, chapter, verse);
		}

		/// <summary>
		/// ユーザー設定値のセットアップ
		/// </summary>
		private void SetUserSetting()
		{
			// Each value is applied in turn; an exception stops the rest, and those controls keep
			// their designer values.
			try
			{
				//フォームのサイズ
				this.Height = this.mus_UserSetting.Height;
				// The form size is set before the location so that the saved rectangle is restored
				// as a whole.
				this.Width = this.mus_UserSetting.Width;
				// The splitter distance comes from the same saved settings that FormClosing wrote.
				this.splitContainerText.SplitterDistance = this.mus_UserSetting.Distance;
				//フォームの位置（画面外に出たら画面端にする）
				Rectangle rectPrimaryScreen = Screen.PrimaryScreen.Bounds;
				// The saved X and Y are checked against the primary screen before use.
				int x = this.mus_UserSetting.X;
				int y = this.mus_UserSetting.Y;
				// Example: on a 1920-pixel-wide primary screen a saved X of 1900 is at or beyond
				// 1890, so it becomes 10.
				if (x >= rectPrimaryScreen.Width - 30)
				{
					x = 10;
				}
				// The same 30-pixel rule applies to the bottom edge.
				if (y >= rectPrimaryScreen.Height - 30)
				{
					y = 10;
				}
				// This takes effect because the designer sets StartPosition to Manual.
				this.Location = new Point(x, y);

				//検索リスト列幅
				this.listViewFind.Columns[0].Width = this.mus_UserSetting.FindBook;
				this.listViewFind.Columns[1].Width = this.mus_UserSetting.FindChapter;
				this.listViewFind.Columns[2].Width = this.mus_UserSetting.FindVerse;

				//しおりリスト列幅
				this.listViewBookmark.Columns[0].Width = this.mus_UserSetting.BookmarkBook;
				this.listViewBookmark.Columns[1].Width = this.mus_UserSetting.BookmarkChapter;
				this.listViewBookmark.Columns[2].Width = this.mus_UserSetting.BookmarkVerse;

				//フォント
				this.ms_RichTextFontFamilyName = this.mus_UserSetting.FontFamily;

				//元絶（ｕｘ０９１８３）使用用修正
				//RichTextBoxが設定された他言語状態で動作し続けると、
				//描画中止エラーが繰り返し起こる可能性があると考え、
				//再初期化を行う
				this.richTextBoxVerse.LanguageOption = RichTextBoxLanguageOptions.UIFonts;

				// ShowBibleText later builds the Font from this size and
				// ms_RichTextFontFamilyName.
				this.mf_RichTextFontSize = this.mus_UserSetting.FontSize;

				//節ごとに改行
				this.mb_LineFeed = this.mus_UserSetting.LineFeed;
				// Checking the "true" button raises radioButtonLinefeedTrue_CheckedChanged. The
				// book list is still empty at this point, so ShowBibleText returns without
				// drawing.
				if (this.mb_LineFeed)
				{
					this.radioButtonLinefeedTrue.Checked = true;
				}
				else
				{
					// The "true" button stays unchecked here, so its handler does not run.
					this.radioButtonLinefeedFalse.Checked = true;
				}

				//選択タブ
				this.tabControlTool.SelectedIndex = this.mus_UserSetting.Tab;

				//検索
				this.macsc_Find.Clear();
				// Empty slots are skipped; every other word goes into both the auto-complete
				// collection and the combo's drop-down items.
				for (int i = 0; i < this.mus_UserSetting.Find.Length; i++)
				{
					string s = this.mus_UserSetting.Find[i];
					if (s.Length > 0)
					{
						// These two adds keep macsc_Find and comboBoxFind.Items in step, which
						// DoFind relies on when trimming.
						this.macsc_Find.Add(s);
						this.comboBoxFind.Items.Add(s);
					}
				}

				//しおりリスト
				this.listViewBookmark.Items.Clear();
				// Each saved bookmark has the form SaveBookmark writes: "book_chapter_verse_text".
				for (int i = 0; i < this.mus_UserSetting.BookMark.Length; i++)
				{
					string s = this.mus_UserSetting.BookMark[i];
					// Reading stops at the first empty slot, so entries after a gap are not
					// loaded.
					if (s.Length <= 0)
					{
						break;
					}

					//各単位分解
					string[] strBook = s.Split(cc_UnderScore);
					// The first part, the book name, becomes the item text; the rest become
					// sub-items for chapter, verse and verse text.
					this.listViewBookmark.Items.Add(strBook[0]);
					for (int j = 1; j < strBook.Length; j++)
					{
						// Items[i] is the row just added, because each pass before a break adds
						// exactly one item.
						this.listViewBookmark.Items[i].SubItems.Add(strBook[j]);
					}
				}

				//しおりの件数表示
				this.textBoxBookmarkTotal.Text = this.listViewBookmark.Items.Count.ToString();

				//しおりリストの選択位置
				if (this.listViewBookmark.FocusedItem == null)
				{
					// With no focused row the selection counter is left blank.
					this.textBoxBookmarkSelect.Text = string.Empty;
				}
				else
				{
					this.textBoxBookmarkSelect.Text
						= (this.listViewBookmark.FocusedItem.Index + 1).ToString();
				}

				//共通メモ
				this.textBoxNote.Text = this.mus_UserSetting.Note;
			}
			catch (Exception ex)
			{
				// Shows the exception text; settings after the failing one stay at their designer
				// values.
				System.Windows.Forms.MessageBox.Show(ex.ToString());
			}
		}

		/// <summary>
		/// フォントファミリの作成
		/// </summary>
		/// <param name="strFontFamily"></param>
		private void SetupFontFamily(string strFontFamily)
		{
			// Rebuilds the font list. Setting Text to a listed name afterwards selects that item,
			// which raises comboBoxFontFamily_SelectedIndexChanged and redraws the text in that
			// family.
			this.comboBoxFontFamily.Items.Clear();

			//フォントファミリコンボボックスの作成
			foreach (FontFamily family in FontFamily.Families)
			{
				// Only families with a regular style are listed, because ShowBibleText creates the
				// Font without a style argument, which gives the regular style.
				if (family.IsStyleAvailable(FontStyle.Regular))
				{
					this.comboBoxFontFamily.Items.Add(family.Name);
				}
			}

			//一致するフォントファミリを表示
			this.comboBoxFontFamily.Text = strFontFamily;
		}

		/// <summary>
		/// 書リストのセットアップ
		/// </summary>
		private void SetupBook()
		{
			//読みこみ前の処理
			if (this.mbd_BibleData == null)
			{
				// Without data the book combo stays empty; ShowBibleText and the chapter handlers
				// then return early.
				return;
			}

			//旧データのクリア
			this.comboBoxBook.Items.Clear();

			//書名の表示
			for (int i = 0; i < this.mbd_BibleData.StringBibleBookName.Length; i++)
			{
				// Book names are added in data order, so combo index = book index in BibleData
				// arrays.
				string strBook = this.mbd_BibleData.StringBibleBookName[i];
				this.comboBoxBook.Items.Add(strBook);
			}
		}

		/// <summary>
		/// 聖書データファイルの読み込み
		/// </summary>
		private void ReadBible()
		{
			//パスの作成
			string path = Assembly.GetExecutingAssembly().Location;
			// The data file is looked up in the folder that holds the executing assembly.
			path = System.IO.Path.GetDirectoryName(path);
			// ms_BibleFileName may have been replaced from resources before this runs.
			path = System.IO.Path.Combine(path, this.ms_BibleFileName);
			//存在チェック
			if (!System.IO.File.Exists(path))
			{
				// A missing file leaves mbd_BibleData null and shows no message.
				return;
			}

			//聖書データファイルの読み込み
			this.mbd_BibleData = new BibleData(path);
		}
		/// <summary>
		/// メモリストのセットアップ
		/// </summary>
		private void SetupMemoList()
		{
			// Counts every chapter of the first mi_MaxBook books; shown as the denominator after
			// "/".
			int intCount = 0;

			//リストクリア
			listViewMemo.Items.Clear();

			//読みこみ前の処理
			if (this.mbd_BibleData == null)
			{
				// The list is cleared before this check, so it stays empty without data.
				return;
			}

			//メモの件数を取得
			for (int indexBook = 0; indexBook < this.mi_MaxBook;
				indexBook++)
			{
				// IntChaper holds the chapter count of each book.
				int intMaxChater = this.mbd_BibleData.IntChaper[indexBook];

				for (int indexChapter = 0; indexChapter < intMaxChater; indexChapter++)
				{
					intCount++;

					// Only chapters with a non-empty memo get a row.
					if (this.mus_UserSetting.Memo[indexBook,
						indexChapter].Length > 0)
					{
						// The new row's index is the count before adding, so the first column
						// shows 1, 2, 3 and so on.
						int countCurrent = listViewMemo.Items.Count;
						listViewMemo.Items.Add((countCurrent + 1).ToString());
						// Second column: zero-based book index, hidden by its zero width and read
						// back by buttonMemoDelete.
						listViewMemo.Items[countCurrent].SubItems.Add(indexBook.ToString());
						// Third column holds the book name; textBoxMemo_LostFocus and
						// listViewMemo_SelectedIndexChanged match on it.
						listViewMemo.Items[countCurrent].SubItems.Add(
							this.mbd_BibleData.StringBibleBookName[indexBook]);
						// Fourth column is the 1-based chapter number as text.
						string strChapter = (indexChapter + 1).ToString();
						listViewMemo.Items[countCurrent].SubItems.Add(strChapter);
					}
				}
			}

			//件数の表示
			this.textBoxMemoNumberCurrent.Text = listViewMemo.Items.Count.ToString();
			// The screen then shows chapters with memos over all chapters.
			this.textBoxMemoNumberPossible.Text = intCount.ToString();
		}

		/// <summary>
		/// 章の表示
		/// </summary>
		/// <param name="intBook">書</param>
		/// <param name="intChapter"></param>
		private void SetupChapter(int intBook, int intChapter)
		{
			// intBook is 1-based; anything outside 1..mi_MaxBook is treated as book 1.
			if (intBook < 1 || intBook > this.mi_MaxBook)
			{
				intBook = 1;
			}

			//章数の取得
			int intMaxChapter = mbd_BibleData.IntChaper[intBook - 1];

			//章の表示
			this.comboBoxChapter.Items.Clear();
			// Clearing the items resets the selection to -1, so the assignment at the end changes
			// the index and raises comboBoxChapter_SelectedIndexChanged, which draws the chapter.
			for (int i = 0; i < intMaxChapter; i++)
			{
				string strChapter = (i + 1).ToString();
				// StringIndexPsalm is compared with intBook - 1, so it is read as a zero-based
				// book index; that book's chapters use StringChapterPsalm as their suffix.
				int indexPsalm = int.Parse(Message.StringIndexPsalm);
				if (intBook != indexPsalm + 1)
				{
					strChapter += Message.StringChapterRegular;
				}
				else
				{
					strChapter += Message.StringChapterPsalm;
				}
				// Item i is chapter i + 1, so SelectedIndex is the zero-based chapter.
				this.comboBoxChapter.Items.Add(strChapter);
			}

			//指定章の書（1始まり）外は1章にする。
			if (intChapter < 1 || intChapter > intMaxChapter)
			{
				// A chapter outside 1..intMaxChapter falls back to chapter 1.
				intChapter = 1;
			}
			//指定章を選択する
			this.comboBoxChapter.SelectedIndex = intChapter - 1;
		}
		#region イベント

		/// <summary>
		/// 書のリスト位変更
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void comboBoxBook_SelectedIndexChanged(object sender, EventArgs e)
		{
			// A cleared or unmatched book text gives -1, so nothing is rebuilt.
			if (this.comboBoxBook.SelectedIndex < 0)
			{
				return;
			}
			int index = this.comboBoxBook.SelectedIndex;
			// A book change always restarts at chapter 1; GoToBookMark then sets the wanted
			// chapter.
			this.SetupChapter(index + 1, 1);
		}

		/// <summary>
		/// 章のリスト位変更
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void comboBoxChapter_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Ignores the -1 index raised while the chapter list is being cleared.
			if (this.comboBoxChapter.Items.Count < 1
				|| this.comboBoxChapter.SelectedIndex < 0)
			{
				return;
			}

			//選択章の本文を表示
			this.ShowBibleText();

			//選択章のメモを表示
			this.textBoxMemo.Clear();
			// The memo box is filled from Memo[book index, chapter index] for the new chapter.
			if (this.comboBoxBook.SelectedIndex >= 0
				&& this.comboBoxChapter.SelectedIndex >= 0)
			{
				// AppendText after Clear leaves only the stored memo in the box.
				this.textBoxMemo.AppendText(
					this.mus_UserSetting.Memo[this.comboBoxBook.SelectedIndex,
					this.comboBoxChapter.SelectedIndex]);
			}

			//履歴
			this.AddHistory();
		}

		/// <summary>
		/// 履歴前後移動ボタンの使用可否を更新
		/// </summary>
		private void SetNavigationButton()
		{
			//前へボタン
			if (this.mi_HistoryIndex < 1)
			{
				// Back is enabled only when there is an entry before the current one (index 1 or
				// more).
				this.buttonBack.Enabled = false;
			}
			else
			{
				this.buttonBack.Enabled = true;
			}
			//次へボタン
			if (this.mi_HistoryIndex < this.ms_History.Count - 1)
			{
				// Next is enabled while entries follow the current index.
				this.buttonNext.Enabled = true;
			}
			else
			{
				this.buttonNext.Enabled = false;
			}
		}

		/// <summary>
		/// 章メモのテキストボックスからフォーカスが移動
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void textBoxMemo_LostFocus(object sender, EventArgs e)
		{
			// Keeps the memo array and the memo list in step when the user leaves the memo box.
			try
			{
				// Without a selected book and chapter there is no memo slot to write.
				if (this.comboBoxBook.SelectedIndex < 0
					|| this.comboBoxChapter.SelectedIndex < 0)
				{
					return;
				}

				//前回文字数
				int lastLength = this.mus_UserSetting.Memo[
					this.comboBoxBook.SelectedIndex,
					this.comboBoxChapter.SelectedIndex].Length;

				//値を更新
				this.mus_UserSetting.Memo[this.comboBoxBook.SelectedIndex,
					this.comboBoxChapter.SelectedIndex]
					= this.textBoxMemo.Text;

				//値があることによる追加/前回が０文字で今回が空白以外
				if (this.textBoxMemo.Text.Length > 0)
				{
					// The list is matched by book name and 1-based chapter text, the same values
					// SetupMemoList writes into columns 2 and 3.
					string strBook = this.comboBoxBook.Items[this.comboBoxBook.SelectedIndex].ToString();
					string strChapter = (this.comboBoxChapter.SelectedIndex + 1).ToString();
					//存在チェック
					bool exists = false;
					// A linear scan; the list only holds chapters that have memos.
					for (int i = 0; i < this.listViewMemo.Items.Count; i++)
					{
						if (this.listViewMemo.Items[i].SubItems[2].Text == strBook
							&& this.listViewMemo.Items[i].SubItems[3].Text == strChapter)
						{
							exists = true;
							break;
						}
					}

					//新規追加
					if (!exists)
					{
						// The list is rebuilt only when this chapter is not yet listed; editing an
						// existing memo changes no row.
						this.SetupMemoList();
					}
				}

				//削除/前回が空白以外で今回が０文字
				else if (lastLength > 0)
				{
					// The memo went from text to empty, so the list is rebuilt to drop its row.
					this.SetupMemoList();
				}
			}
			catch (Exception ex)
			{
				// Shows the exception text; the memo may already have been stored.
				System.Windows.Forms.MessageBox.Show(ex.ToString());
			}
		}

		/// <summary>
		/// 聖書本文の表示
		/// </summary>
		private void ShowBibleText()
		{
			// Records whether the box was hidden, so that it is shown again even after an
			// exception.
			bool blVisible = true;
			try
			{
				// Returns before drawing when no data is loaded.
				if (this.comboBoxBook.Items.Count < 1
					|| this.comboBoxChapter.Items.Count < 1)
				{
					return;
				}

				// 検索文字列の分解
				string find = this.ms_Find;
				List<string> findArray = new List<string>();
				int wordLength = 0;
				// Splits ms_Find at '+' and '＋' without producing empty words. Example: "+a++b"
				// gives "a" and "b"; "a+" gives "a".
				while (find.Length > 0)
				{
					// wordLength counts the characters of the current word read so far.
					if (find[wordLength] == '+'
						|| find[wordLength] == '＋')
					{
						if (wordLength > 0)
						{
							findArray.Add(find.Substring(0, wordLength));
						}
						// The processed word and its separator are cut off, and the scan restarts
						// at 0.
						find = find.Substring(wordLength + 1);
						wordLength = 0;
					}
					else
					{
						wordLength++;
					}

					//文字列が尽きた
					if (wordLength >= find.Length)
					{
						// A separator at the very end leaves an empty remainder, which is not
						// added.
						if (find.Length > 0)
						{
							findArray.Add(find.Substring(0));//残りの語句を単語とみなす
						}
						break;
					}
				}

				//フォンﾄオブジェクト
				Font font = new Font(this.ms_RichTextFontFamilyName, this.mf_RichTextFontSize);

				// Falls back to the default book when nothing is selected.
				int indexBook = this.mi_DefaultBook - 1;
				if( 0 <= this.comboBoxBook.SelectedIndex )
				{
					indexBook = this.comboBoxBook.SelectedIndex;
				}

				// Falls back to the first chapter when no chapter is selected.
				int indexChapter = 0;
				if( 0 <= this.comboBoxChapter.SelectedIndex )
				{
					indexChapter = this.comboBoxChapter.SelectedIndex;
				}

				// IntVerse gives the number of verses in the selected chapter.
				int totalVerse = this.mbd_BibleData.IntVerse[indexBook, indexChapter];

				//表示中断
				this.richTextBoxVerse.Visible = false;
				// The box is hidden while it is cleared and refilled piece by piece.
				blVisible = false;

				//文字表示
				this.richTextBoxVerse.Clear();
				//前回のフォントオブジェクトの解放
				if (this.mfnt_RichTextFont != null)
				{
					// The previous font is disposed only after the old text is cleared.
					this.mfnt_RichTextFont.Dispose();
				}
				this.mfnt_RichTextFont = font;
				// offset is the length of text appended so far; each piece is appended, selected
				// from offset to offset + length, then coloured.
				int offset = 0;
				for (int indexVerse = 0; indexVerse < totalVerse;
					indexVerse++) //1章～節数
				{
					//節番号
					string strVerse = string.Format("{0}{1}{2} ", (indexChapter + 1), cs_Colon,
						(indexVerse + 1));
					// Example: chapter index 2 and verse index 15 give "3:16 ", 5 characters,
					// which are selected and coloured as a label.
					this.richTextBoxVerse.AppendText(strVerse);
					this.richTextBoxVerse.Select(offset, strVerse.Length);
					this.richTextBoxVerse.SelectionFont = font;
					this.richTextBoxVerse.SelectionColor = this.mc_ChapterVerse;
					offset += strVerse.Length;

					//本文
					string strText = this.mbd_BibleData.StringVerse[
					indexBook, indexChapter, indexVerse];
					// When line feed is off, verses follow one another on the same line.
					if (this.mb_LineFeed)
					{
						// A lone line feed is added, so offsets stay one character per line
						// break.
						strText += "\n";
					}
					// indexText is the position inside strText of the next character to draw.
					int indexText = 0;
					// Each pass takes at least one character, because words are never empty and an
					// unmatched tail is taken whole, so the loop ends.
					while (indexText < strText.Length) //本文の文字数分繰り返し
					{
						//本文文頭からインデックス増加の方向に配置
						string textHead = strText.Substring(indexText);

						//強調語句
						int firstFind = -1;
						// Words are highlighted only while mb_Find is set.
						if (this.mb_Find && findArray.Count > 0)
						{
							// Finds the word whose next occurrence comes first; on a tie the
							// lower-numbered word stays, because only a strictly smaller position
							// replaces it.
							for (int indexFind = 0; indexFind < findArray.Count; indexFind++)
							{
								int tmpFind = textHead.IndexOf(findArray[indexFind]);
								if (tmpFind >= 0)
								{
									if (firstFind < 0)
									{
										firstFind = tmpFind;
										// wordLength is reused here to hold the index of the
										// matched word in findArray.
										wordLength = indexFind; //強調語句の語句番号を適宜更新
									}
									else if (tmpFind < firstFind)
									{
										firstFind = tmpFind;
										wordLength = indexFind; //強調語句の語句番号を適宜更新
									}
								}
							}
						}

						//表示文分離
						string beforFind = textHead; //強調前の文
						string strFind = string.Empty; //強調文

						// Example: remaining text "abcXYd" with word "XY" gives firstFind 3, plain
						// part "abc" and highlighted part "XY"; the next pass starts at "d".
						if (firstFind >= 0) //強調語句を含む場合
						{
							beforFind = textHead.Substring(0, firstFind);
							strFind = textHead.Substring(firstFind,
								findArray[wordLength].Length);
						}

						//通常文の表示
						if (beforFind.Length > 0)
						{
							// Plain text is drawn in mc_Text.
							this.richTextBoxVerse.AppendText(beforFind);
							this.richTextBoxVerse.Select(offset,
								beforFind.Length);
							this.richTextBoxVerse.SelectionFont = font;
							this.richTextBoxVerse.SelectionColor = this.mc_Text;
							offset += beforFind.Length;
							indexText += beforFind.Length;
						}

						//強調文の表示
						if (strFind.Length > 0)
						{
							// The matched word is drawn in mc_Find.
							this.richTextBoxVerse.AppendText(strFind);
							this.richTextBoxVerse.Select(offset,
								strFind.Length);
							this.richTextBoxVerse.SelectionFont = font;
							this.richTextBoxVerse.SelectionColor = this.mc_Find;
							offset += strFind.Length;
							indexText += strFind.Length;
						}
					}
				}
			}
			catch (Exception ex)
			{
				// Shows the exception text; the box is made visible again below.
				System.Windows.Forms.MessageBox.Show(ex.ToString());
			}

			//表示開始
			if (!blVisible)
			{
				// Shows the box again even if drawing failed partway.
				this.richTextBoxVerse.Visible = true;
			}
		}

		/// <summary>
		/// 移動「次へ」
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonNext_Click(object sender, EventArgs e)
		{
			// Nothing to do at the last entry.
			if (this.mi_HistoryIndex >= this.ms_History.Count - 1)
			{
				return;
			}
			// Before leaving, the top verse now on screen is written into the current entry, so
			// coming back returns near the scrolled position.
			this.UpdateHistoryVerse();
			this.mi_HistoryIndex += 1;
			// GoToBookMark(string) parses "name_chapter_verse"; the jump adds no history because
			// GoToBookMark clears mb_AddHistory while it moves.
			this.GoToBookMark(this.ms_History[this.mi_HistoryIndex]);
			// Back and next buttons are updated for the new index.
			this.SetNavigationButton();
		}

		/// <summary>
		/// 移動「戻る」
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonPrevious_Click(object sender, EventArgs e)
		{
			// Nothing to do at the first entry.
			if (this.mi_HistoryIndex <= 0)
			{
				return;
			}
			// The current entry's verse is updated the same way as in buttonNext_Click.
			this.UpdateHistoryVerse();
			this.mi_HistoryIndex -= 1;
			// The history index moves back one and the view jumps to that entry.
			this.GoToBookMark(this.ms_History[this.mi_HistoryIndex]);
			this.SetNavigationButton();
		}

		/// <summary>
		/// テキストボックスのフォントサイズ「小」
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonSmaller_Click(object sender, EventArgs e)
		{
			// SetRichTextFontSize rejects the size when it would not be above the step.
			this.SetRichTextFontSize(this.mf_RichTextFontSize - this.mf_FontSizeStep);
		}

		/// <summary>
		/// テキストボックスのフォントサイズ「大」
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonLarger_Click(object sender, EventArgs e)
		{
			// SetRichTextFontSize rejects the size when it would exceed mf_FontSizeMax.
			this.SetRichTextFontSize(this.mf_RichTextFontSize + this.mf_FontSizeStep);
		}

		/// <summary>
		/// テキストボックスのフォントサイズ設定
		/// </summary>
		/// <param name="floatSize"></param>
		private void SetRichTextFontSize(float floatSize)
		{
			// Example with step 2 and maximum 100: 4 to 100 are accepted; 2 and 102 are ignored.
			if (floatSize <= this.mf_FontSizeStep
				|| floatSize > this.mf_FontSizeMax)
			{
				return;
			}

			// The new size takes effect on the redraw below.
			this.mf_RichTextFontSize = floatSize;

			//本文の再表示
			this.ShowBibleText();
		}

		/// <summary>
		/// 検索の実行
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonFind_Click(object sender, EventArgs e)
		{
			// Search text is taken from the combo box text, not from the selected drop-down item.
			this.ms_Find = this.comboBoxFind.Text;
			this.DoFind();
		}

		/// <summary>
		/// 検索の実行
		/// </summary>
		/// <returns>検索件数</returns>
		private int DoFind()
		{
			// An empty search returns before the result list is cleared, so the previous results
			// stay.
			string find = this.ms_Find; //検索語句
			if (string.IsNullOrEmpty(find))
			{
				return 0;
			}
			// Number of matching verses; returned and shown as the total.
			int iResult = 0; //結果件数

			try
			{
				//検索初期化
				this.textBoxFindSelect.Text = string.Empty;
				this.textBoxFindTotal.Text = "0";
				this.listViewFind.Items.Clear();

				//文字列コレクションへの追加(文字列コレクションに同一語句あれば追加しない)
				bool exists = false;
				// A case-insensitive ordinal comparison keeps duplicates out of the remembered
				// words.
				foreach (string s in this.macsc_Find)
				{
					if (string.Compare(find, s, StringComparison.OrdinalIgnoreCase) == 0)
					{
						exists = true;
						break;
					}
				}
				if (!exists)
				{
					// Added to both collections so that they stay in step.
					this.macsc_Find.Add(find);
					this.comboBoxFind.Items.Add(find);

					//検索文字列記憶数の更新
					while (this.comboBoxFind.Items.Count > this.mi_MaxFind)
					{
						// Removes the oldest word (index 0) from both collections. Example: 11
						// words with a limit of 10 remove one.
						string s = this.comboBoxFind.Items[0].ToString();
						this.macsc_Find.Remove(s);
						object o = this.comboBoxFind.Items[0];
						this.comboBoxFind.Items.Remove(o);
					}
				}

				// 検索文字列の分解
				List<string> findArray = new List<string>();
				// Same splitting on '+' and '＋' as in ShowBibleText.
				int wordLength = 0;
				while (find.Length > 0)
				{
					if (find[wordLength] == '+'
						|| find[wordLength] == '＋')
					{
						if (wordLength > 0)
						{
							findArray.Add(find.Substring(0, wordLength));
						}
						find = find.Substring(wordLength + 1);
						wordLength = 0;
					}
					else
					{
						wordLength++;
					}

					//文字列が尽きたとき
					if (wordLength >= find.Length)
					{
						if (find.Length > 0)
						{
							findArray.Add(find.Substring(0));//残りの語句を単語とみなす
						}
						break;
					}
				}
				// Text made only of plus signs yields no words: the list stays cleared and 0 is
				// returned.
				if (findArray.Count < 1)
				{
					return iResult;
				}

				//検索実行
				// 聖書全体の検索ループ
				for (int indexBook = 0; indexBook < this.mi_MaxBook; indexBook++)
				{
					// Visits every chapter of the first mi_MaxBook books.
					for (int indexChapter = 0;
						indexChapter < this.mbd_BibleData.IntChaper[indexBook];
						indexChapter++)
					{
						// Visits every verse of the chapter.
						for (int indexVerse = 0;
							indexVerse < this.mbd_BibleData.IntVerse[indexBook, indexChapter];
							indexVerse++)
						{
							//すべての語句が含まれているか
							bool blFind = true;
							string strVerse = this.mbd_BibleData.StringVerse[
								indexBook, indexChapter, indexVerse];
							// A verse matches when every word appears in it, in any order, under
							// an ordinal case-insensitive comparison.
							for (int indexFind = 0; indexFind < findArray.Count; indexFind++)
							{
								if (strVerse.IndexOf(findArray[indexFind],
									StringComparison.OrdinalIgnoreCase) < 0)
								{
									blFind = false;
									break;
								}
							}
							if (blFind)
							{
								// Book name, 1-based chapter and 1-based verse fill the first
								// three columns; listViewFind_SelectedIndexChanged reads them back
								// to jump.
								string item1 = this.mbd_BibleData.StringBibleBookName[indexBook];
								string item2 = (indexChapter + 1).ToString();
								string item3 = (indexVerse + 1).ToString();
								this.listViewFind.Items.Add(item1);
								// wordLength is reused here as the index of the row just added.
								wordLength = this.listViewFind.Items.Count - 1;
								this.listViewFind.Items[wordLength].SubItems.Add(item2);
								this.listViewFind.Items[wordLength].SubItems.Add(item3);
								// The fourth column holds the whole verse text.
								this.listViewFind.Items[wordLength].SubItems.Add(strVerse);
								iResult += 1;
							}
						}
					}
				}

				//検索結果件数
				this.textBoxFindTotal.Text = iResult.ToString();
			}
			catch (Exception ex)
			{
				// Shows the exception text; the count so far is still returned.
				System.Windows.Forms.MessageBox.Show(ex.ToString());
			}
			// Returns the number of matching verses.
			return iResult;
		}

		/// <summary>
		/// しおり追加ボタン
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonBookmarkAdd_Click(object sender, EventArgs e)
		{
			// Uses the verse at the top of the visible area.
			int iVerse = this.GetViewVerse();
			this.AddBookmark(iVerse);
		}

		/// <summary>
		/// しおり追加
		/// </summary>
		private void AddBookmark(int intVerse)
		{
			// Without a selected book and chapter there is nothing to bookmark.
			if (this.comboBoxBook.SelectedIndex < 0
				|| this.comboBoxChapter.SelectedIndex < 0)
			{
				return;
			}

			try
			{
				// The book is passed by displayed name, which the string overload looks up in
				// StringBibleBookName.
				string strBook = this.comboBoxBook.Text;
				int intChapter = this.comboBoxChapter.SelectedIndex + 1;
				string strChapter = intChapter.ToString();
				string strVerse = intVerse.ToString();
				// The chapter and verse are passed as 1-based text.
				this.AddBookmark(strBook, strChapter, strVerse);
			}

			catch (Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.ToString());
			}
		}

		/// <summary>
		/// しおり追加
		/// </summary>
		/// <param name="strBook">書</param>
		/// <param name="strChapter">章</param>
		/// <param name="strVerse">節</param>
		private void AddBookmark(string strBook, string strChapter,
			string strVerse)
		{
			// Parse errors and out-of-range indexes end up in the catch, and no row is added.
			try
			{
				int i = 0;
				// The 1-based text is turned into zero-based indexes for the verse lookup.
				int intChapter = int.Parse(strChapter) - 1; //0始まり
				int intVerse = int.Parse(strVerse) - 1; //0始まり

				//聖書配列中の書番号
				int indexBook = -1;
				// There is no break, so when names repeat the last matching index is used.
				for (i = 0; i < this.mbd_BibleData.StringBibleBookName.Length; i++)
				{
					if (this.mbd_BibleData.StringBibleBookName[i] == strBook)
					{
						indexBook = i;
					}
				}
				// An unknown book name adds nothing.
				if (indexBook < 0) //見つからない時
				{
					return;
				}

				//既存を探して同一ならスルー
				for (i = 0; i < this.listViewBookmark.Items.Count; i++)
				{
					// A row with the same book, chapter and verse (case-insensitive ordinal) makes
					// the call a no-op.
					if (string.Compare(strBook,
							this.listViewBookmark.Items[i].Text, StringComparison.OrdinalIgnoreCase) == 0
						&& string.Compare(strChapter,
							this.listViewBookmark.Items[i].SubItems[1].Text, StringComparison.OrdinalIgnoreCase) == 0
						&& string.Compare(strVerse,
							this.listViewBookmark.Items[i].SubItems[2].Text, StringComparison.OrdinalIgnoreCase) == 0)
					{
						return;
					}
				}

				//本文の取得
				string strBookmark = this.mbd_BibleData.StringVerse[indexBook,
					intChapter, intVerse];

				//新規追加
				this.listViewBookmark.Items.Add(strBook);
				// Index of the row just added; its sub-items become chapter, verse and verse text.
				i = this.listViewBookmark.Items.Count - 1;
				this.listViewBookmark.Items[i].SubItems.Add(strChapter);
				this.listViewBookmark.Items[i].SubItems.Add(strVerse);
				this.listViewBookmark.Items[i].SubItems.Add(
					strBookmark);
				//保持件数を超えたら削除
				while (this.listViewBookmark.Items.Count > this.mi_MaxBookmark)
				{
					// New rows go to the bottom, so trimming removes the oldest rows from the top.
					this.listViewBookmark.Items[0].Remove();
				}
				//件数
				this.textBoxBookmarkTotal.Text
					= this.listViewBookmark.Items.Count.ToString();
				//選択位置
				if (this.listViewBookmark.FocusedItem == null)
				{
					// With no focused row the selection counter is left blank.
					this.textBoxBookmarkSelect.Text = string.Empty;
				}
				else
				{
					this.textBoxBookmarkSelect.Text
						= (this.listViewBookmark.FocusedItem.Index + 1).ToString();
				}
			}
			catch (Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.ToString());
			}
		}
		/// <summary>
		/// 編集テキストボックスのカーソルがある行の節を返す
		/// </summary>
		/// <returns></returns>
		private int GetCaretVerse()
		{
			// Returns 1 if the lookup fails.
			int i = 1;
			try
			{
				//現在行の最初の文字のオフセット値を取得します。
				int currentOffset = this.richTextBoxVerse.GetFirstCharIndexOfCurrentLine();
				// Uses the start of the caret's line, so the verse is found from the line the
				// caret is on.
				i = this.GetVerseFromOffset(currentOffset);
			}
			catch (Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.ToString());
			}

			return i;
		}

		/// <summary>
		/// 編集テキストボックスの表示エリアの最上部にある行の節を返す
		/// </summary>
		/// <returns></returns>
		private int GetViewVerse()
		{
			// Returns 1 if the lookup fails.
			int i = 1;
			try
			{
				//表示エリアの左上の座標を持つ Point オブジェクトを作成、
				Point point = new Point(3, 3);
				//Point オブジェクトを使って RichTextBoxのオフセット値を取得
				int currentOffset = this.richTextBoxVerse.GetCharIndexFromPosition(point);
				// The character nearest point (3, 3) lies on the top visible line.
				// GetVerseFromOffset takes the first label at or after it, so a verse wrapped over
				// the top edge gives the next verse's number.
				i = this.GetVerseFromOffset(currentOffset);
			}
			catch (Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.ToString());
			}

			return i;
		}

		/// <summary>
		/// 編集テキストボックスのfromで指定されたオフセット値から一番近い節を返す
		/// </summary>
		/// <param name="intOffset"></param>
		/// <returns></returns>
		private int GetVerseFromOffset(int intOffset)
		{
			// Returns 1 when no label follows the offset or the number is below 1.
			int i = 1;
			try
			{
				string strVerse = string.Empty;

				//次に出てくる ":" を探す
				intOffset = this.richTextBoxVerse.Find(cs_Colon, intOffset,
					RichTextBoxFinds.NoHighlight);
				// RichTextBox.Find returns -1 when no colon follows intOffset.
				if (intOffset < 0)
				{
					return i;
				}

				//（：から３文字、末尾（章末）からなら１文字）
				this.richTextBoxVerse.Select(intOffset + 1, 3);
				// Reads up to three characters after the colon through the selection; resetting
				// the selection afterwards leaves the caret just after the colon.
				strVerse = this.richTextBoxVerse.SelectedText;
				//選択状態を戻す
				this.richTextBoxVerse.Select(intOffset + 1, 0);

				//:から取得した文字から" "までの節番号を取得
				intOffset = strVerse.IndexOf(cs_Space);
				// Example: "16 " is cut at the space to "16"; "150" has no space and is used
				// whole.
				if (intOffset >= 0)
				{
					strVerse = strVerse.Substring(0, intOffset);
				}

				//1-999節
				if (strVerse.Length > 0)
				{
					// int.Parse throws on non-digit characters; the exception is shown and 1 is
					// returned.
					i = int.Parse(strVerse);
				}

				// A parsed 0 or negative number is raised to 1.
				if (i < 1)
				{
					i = 1;
				}
			}
			catch (Exception ex)
			{
				// Shows the exception text; i keeps its last value.
				System.Windows.Forms.MessageBox.Show(ex.ToString());
			}

			// The returned verse number is 1-based.
			return i;
		}

		/// <summary>
		/// アンダースコアで区切られた値を直接指定
		/// </summary>
		/// <param name="strBookmark"></param>
		private void GoToBookMark(string strBookmark)
		{
			// Splits "book_chapter_verse" and passes the three parts to the overload below.
			try
			{
				//しおりの書
				int i = strBookmark.IndexOf(cc_UnderScore);
				// A string without any underscore is ignored.
				if (i < 0)
				{
					return;
				}
				// The part before the first underscore is the displayed book name.
				string book = strBookmark.Substring(0, i);
				strBookmark = strBookmark.Substring(i + 1);

				//しおりの章
				i = strBookmark.IndexOf(cc_UnderScore);
				if (i < 0)
				{
					// A string without a second underscore is ignored.
					return;
				}
				string chapter = strBookmark.Substring(0, i);
				// The result is discarded; the call only makes a non-numeric chapter throw, so the
				// jump is skipped.
				int.Parse(chapter);
				strBookmark = strBookmark.Substring(i + 1);

				//しおりの節
				i = strBookmark.IndexOf(cc_UnderScore);
				// Everything after the second underscore is the verse, cut at a third underscore
				// if one exists.
				string verse = strBookmark;
				if (i >= 0)
				{
					verse = strBookmark.Substring(0, i);
				}

				// The book is passed by name, chapter and verse as 1-based text.
				this.GoToBookMark(book, chapter, verse);
			}
			catch (Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.ToString());
			}
		}

		/// <summary>
		/// しおりに飛ぶ
		/// </summary>
		private void GoToBookMark(string strBook, string strChapter,
			string strVerse)
		{
			// The caller's flag is kept and restored at the end, so history changes caused by this
			// jump are not recorded.
			bool addHistory = this.mb_AddHistory;

			//移動中は履歴を追加しない
			this.mb_AddHistory = false;

			// Set when the book or chapter changes, which means the text was already redrawn.
			bool blResult = false; //書・章が変わったか

			try
			{
				//書
				if (this.comboBoxBook.Text != strBook)
				{
					blResult = true;
					// Assigning a listed name selects it, which raises
					// comboBoxBook_SelectedIndexChanged and rebuilds the chapters at chapter 1.
					this.comboBoxBook.Text = strBook;
				}

				//章（１始まりのしおり）
				int indexChapter = int.Parse(strChapter) - 1;
				// Compared after the book change: a new book always starts at chapter 1, so only a
				// different target chapter causes a second change.
				if (this.comboBoxChapter.SelectedIndex != indexChapter)
				{
					blResult = true;
					// Raises comboBoxChapter_SelectedIndexChanged, which redraws the text and
					// loads the chapter memo.
					this.comboBoxChapter.SelectedIndex = indexChapter;
				}

				//節
				//書・章が変わった時は遷移に先立って再表示しているので不要
				if (this.mb_Find && !blResult)
				{
					// Search colouring needs a redraw, and none happened because book and chapter
					// did not change.
					this.ShowBibleText();
				}

				//遷移
				string strFind = strChapter
					+ cs_Colon + strVerse;
				// Searches the text for "chapter:verse" and selects the first match, which
				// ScrollToCaret then brings into view.
				this.richTextBoxVerse.Find(strFind);
				this.richTextBoxVerse.ScrollToCaret();
			}
			catch (Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.ToString());
			}

			// Outside the try block, so the flag is restored even after an exception.
			this.mb_AddHistory = addHistory;
		}

		/// <summary>
		/// しおり削除
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonBookmarkDelete_Click(object sender, EventArgs e)
		{
			// The button and the context menu both delete through DeleteSelectedBookmark.
			this.DeleteSelectedBookmark();
		}

		/// <summary>
		/// 選択項目のブックマークを削除
		/// </summary>
		private void DeleteSelectedBookmark()
		{
			try
			{
				// Nothing happens unless a row is selected.
				if (this.listViewBookmark.SelectedItems.Count < 1)
				{
					return;
				}

				// Removes the focused row; MultiSelect is off in the designer.
				this.listViewBookmark.FocusedItem.Remove();

				//件数
				this.textBoxBookmarkTotal.Text
					= this.listViewBookmark.Items.Count.ToString();
				//選択位置
				if (this.listViewBookmark.FocusedItem == null)
				{
					// The counter is cleared when no row keeps focus.
					this.textBoxBookmarkSelect.Text = string.Empty;
				}
				else
				{
					this.textBoxBookmarkSelect.Text
						= (this.listViewBookmark.FocusedItem.Index + 1).ToString();
				}
			}
			catch (Exception ex)
			{
				// Shows the exception text.
				System.Windows.Forms.MessageBox.Show(ex.ToString());
			}
		}

		/// <summary>
		/// フォントファミリの変更
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void comboBoxFontFamily_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Ignores the -1 raised while the list is cleared or has no match.
			if (this.comboBoxFontFamily.SelectedIndex < 0)
			{
				return;
			}

			//フォント変更
			this.ms_RichTextFontFamilyName = this.comboBoxFontFamily.Text;
			//本文の再表示
			this.ShowBibleText();
		}

		/// <summary>
		/// 節ごとに改行の変更
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void radioButtonLinefeedTrue_CheckedChanged(object sender, EventArgs e)
		{
			// This handler also runs when the "true" button is unchecked, so choosing "false"
			// lands here too.
			this.mb_LineFeed = this.radioButtonLinefeedTrue.Checked;
			//本文の再表示
			this.ShowBibleText();
		}

		/// <summary>
		/// 選択項目を上に浮上
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonBookmarkUp_Click(object sender, EventArgs e)
		{
			// The button and the context menu both move rows through MoveUpSelectedBookmark.
			this.MoveUpSelectedBookmark();
		}

		/// <summary>
		/// 選択項目を上に浮上
		/// </summary>
		private void MoveUpSelectedBookmark()
		{
			try
			{
				// Without a focused row nothing moves, but focus still returns to the list.
				if (this.listViewBookmark.FocusedItem != null)
				{
					//選択要素の順序
					int iSelected = this.listViewBookmark.FocusedItem.Index;
					// Example: focused row at 2. The row at 1 is removed, which moves the focused
					// row to 1; reinserting the removed row at 2 swaps the two rows.
					if (iSelected > 0)
					{
						//上の要素を取得
						ListViewItem lvi = this.listViewBookmark.Items[iSelected - 1];
						//上の要素を消す
						this.listViewBookmark.Items.RemoveAt(iSelected - 1);
						//選択要素は位置が上がるため、その下に挿入することで浮上させる
						this.listViewBookmark.Items.Insert(iSelected, lvi);

						//選択位置の表示の更新
						this.textBoxBookmarkSelect.Text
							= (this.listViewBookmark.FocusedItem.Index + 1).ToString();
					}
				}
				// Gives keyboard focus back to the list after the button click.
				this.listViewBookmark.Focus();
			}
			catch (Exception ex)
			{
				// Shows the exception text.
				System.Windows.Forms.MessageBox.Show(ex.ToString());
			}
		}

		/// <summary>
		/// 選択項目を下に沈下
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonBookmarkDown_Click(object sender, EventArgs e)
		{
			// The button and the context menu both move rows through MoveDownSelectedBookmark.
			this.MoveDownSelectedBookmark();
		}

		/// <summary>
		/// 選択項目を下に沈下
		/// </summary>
		private void MoveDownSelectedBookmark()
		{
			try
			{
				// Without a focused row nothing moves.
				if (this.listViewBookmark.FocusedItem != null)
				{
					//選択要素の順序
					int iSelected = this.listViewBookmark.FocusedItem.Index;
					// Example: focused row at 2. The row at 3 is removed and inserted at 2, which
					// pushes the focused row down to 3.
					if (iSelected + 1 < listViewBookmark.Items.Count)
					{
						//下の要素を取得
						ListViewItem lvi = this.listViewBookmark.Items[iSelected + 1];
						//下の要素を消す
						this.listViewBookmark.Items.RemoveAt(iSelected + 1);
						//選択要素の上に挿入することで沈下させる
						this.listViewBookmark.Items.Insert(iSelected, lvi);

						//選択位置の表示の更新
						this.textBoxBookmarkSelect.Text
							= (this.listViewBookmark.FocusedItem.Index + 1).ToString();
					}
				}
				// Gives keyboard focus back to the list after the button click.
				this.listViewBookmark.Focus();
			}
			catch (Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.ToString());
			}
		}

		/// <summary>
		/// 検索メニューを押下
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void FindToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// The text selected in the verse box becomes the search text and is also put in the
			// search combo.
			this.ms_Find = this.richTextBoxVerse.SelectedText;
			this.comboBoxFind.Text = this.ms_Find;
			// Switches to the search tab so the results are visible.
			this.tabControlTool.SelectedTab = this.tabPageFind;
			// Empty selected text makes DoFind return 0.
			this.DoFind();
		}

		/// <summary>
		/// しおり追加メニューを押下
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void BookmarkAddToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Uses the verse of the caret's line, not the top visible verse as the Add button
			// does.
			int iVerse = this.GetCaretVerse();
			this.AddBookmark(iVerse);
			// Switches to the bookmark tab so the new row is visible.
			this.tabControlTool.SelectedTab = this.tabPageBookmark;
		}

		/// <summary>
		/// しおり選択項目位置の移動
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void listViewBookmark_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Updates the counters, then jumps to the focused bookmark.
			try
			{
				//件数
				this.textBoxBookmarkTotal.Text
					= this.listViewBookmark.Items.Count.ToString();

				// With no focused row the selection counter is cleared and no jump happens.
				if (this.listViewBookmark.FocusedItem == null)
				{
					//選択位置
					this.textBoxBookmarkSelect.Text = string.Empty;
					return;
				}

				//選択位置
				this.textBoxBookmarkSelect.Text
					= (this.listViewBookmark.FocusedItem.Index + 1).ToString();

				//選択項目を開く
				string book = this.listViewBookmark.FocusedItem.Text;
				// Column 0 holds the book name, 1 the chapter, 2 the verse, as written by
				// AddBookmark.
				string chap = this.listViewBookmark.FocusedItem.SubItems[1].Text;
				// GoToBookMark records no history while it moves; AddHistory then records the new
				// position once.
				string verse = this.listViewBookmark.FocusedItem.SubItems[2].Text;

				//しおりの位置に飛ぶ
				this.GoToBookMark(book, chap, verse);

				//履歴更新
				this.AddHistory();
			}
			catch (Exception ex)
			{
				// Shows the exception text.
				System.Windows.Forms.MessageBox.Show(ex.ToString());
			}
		}

		/// <summary>
		/// しおりリストのサイズが変わったとき内容のサイズを変更する
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void listViewBookmark_SizeChanged(object sender, EventArgs e)
		{
			// The text column gets the remaining width minus 24 pixels. Example with designer
			// values: 638 - 220 - 40 - 40 - 24 = 314.
			int width = this.listViewBookmark.Width;
			width -= this.listViewBookmark.Columns[0].Width;
			width -= this.listViewBookmark.Columns[1].Width;
			width -= this.listViewBookmark.Columns[2].Width;
			width -= 24;
			// A column 3 must exist; the designer adds four columns.
			this.listViewBookmark.Columns[3].Width = width;
		}

		/// <summary>
		/// しおりを直列して保持
		/// </summary>
		private void SaveBookmark()
		{
			// Serialises each row for UserSetting.BookMark.
			int iItem = this.listViewBookmark.Items.Count;

			//設定に新値セット
			for (int i = 0; i < iItem; i++)
			{
				// Each row becomes "book_chapter_verse_text", the format SetUserSetting splits on
				// load.
				string s = this.listViewBookmark.Items[i].Text;
				s += cs_UnderScore;
				s += this.listViewBookmark.Items[i].SubItems[1].Text;
				s += cs_UnderScore;
				s += this.listViewBookmark.Items[i].SubItems[2].Text;
				s += cs_UnderScore;
				s += this.listViewBookmark.Items[i].SubItems[3].Text;
				// Slot i of the settings array receives row i.
				this.mus_UserSetting.BookMark[i] = s;
			}

			//件数分以下は空白を設定
			for (int i = iItem; i < this.mus_UserSetting.BookMark.Length; i++)
			{
				// Leftover slots are emptied so that older entries do not follow the current ones;
				// SetUserSetting stops at the first empty slot.
				this.mus_UserSetting.BookMark[i] = string.Empty;
			}
		}

		/// <summary>
		/// Jumps to the selected search hit with highlighting, and enables the result context menu
		/// only while a row is selected.
		/// </summary>
		private void listViewFind_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				//件数
				this.textBoxFindTotal.Text
					= this.listViewFind.Items.Count.ToString();
				// With no selection the counter is cleared and the "add to bookmark" menu is
				// disabled.
				if (this.listViewFind.SelectedItems.Count < 1)
				{
					this.textBoxFindSelect.Text = string.Empty;
					this.contextMenuStripFind.Enabled = false;
					return;
				}

				// Enables the "add to bookmark" context menu for the selected hit.
				this.contextMenuStripFind.Enabled = true;

				//検索状態
				this.mb_Find = true;

				//選択位置
				this.textBoxFindSelect.Text
					= (this.listViewFind.FocusedItem.Index + 1).ToString();

				//選択項目を開く
				string book = this.listViewFind.FocusedItem.Text;
				// Columns 1 and 2 hold the 1-based chapter and verse that DoFind wrote.
				string chap = this.listViewFind.FocusedItem.SubItems[1].Text;
				// The verse number goes into the "chapter:verse" search that GoToBookMark runs.
				string verse = this.listViewFind.FocusedItem.SubItems[2].Text;

				//しおりの位置に飛ぶ
				this.GoToBookMark(book, chap, verse);

				//検索状態
				this.mb_Find = false;

				//履歴更新
				this.AddHistory();
			}
			catch (Exception ex)
			{
				// Shows the exception text.
				System.Windows.Forms.MessageBox.Show(ex.ToString());
			}
		}

		/// <summary>
		/// 検索リストのサイズが変わったとき内容のサイズを変更する
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void listViewFind_SizeChanged(object sender, EventArgs e)
		{
			// Same sizing rule as the bookmark list. Example with designer values: 758 - 220 - 40
			// - 40 - 24 = 434.
			int width = this.listViewFind.Width;
			width -= this.listViewFind.Columns[0].Width;
			width -= this.listViewFind.Columns[1].Width;
			width -= this.listViewFind.Columns[2].Width;
			width -= 24;
			this.listViewFind.Columns[3].Width = width;
		}

		/// <summary>
		/// 共通メモの日時追加ボタン
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonNoteDate_Click(object sender, EventArgs e)
		{
			// The current date and time, in the current culture's default format, is pasted at the
			// caret of the shared note.
			string strDateTime = System.DateTime.Now.ToString();
			// Passing it through the clipboard replaces whatever the clipboard held before.
			Clipboard.SetDataObject(strDateTime);
			this.textBoxNote.Paste();
			this.textBoxNote.Focus();
		}

		/// <summary>
		/// 履歴追加
		/// </summary>
		private void AddHistory()
		{
			//履歴としない場合はスルー
			if (!this.mb_AddHistory)
			{
				// Skipped during construction and while GoToBookMark is moving.
				return;
			}

			// Without a selected book and chapter there is no position to record.
			if (this.comboBoxBook.SelectedIndex < 0
				|| this.comboBoxChapter.SelectedIndex < 0)
			{
				return;
			}

			//現在表示している本文から、最上にある節を取得
			int viewVerse = this.GetViewVerse();
			// The entry uses the displayed book name, e.g. "name_3_16", which GoToBookMark(string)
			// parses back.
			string strVerse = viewVerse.ToString();
			string strHistory = this.comboBoxBook.Text + cc_UnderScore
				+ (this.comboBoxChapter.SelectedIndex + 1).ToString() + cc_UnderScore
				+ strVerse;

			//履歴数が上限に達しているとき
			if (this.ms_History.Count >= this.mi_MaxHistory)
			{
				//履歴位置が記録件数のほぼ前半に位置
				if (this.mi_HistoryIndex <= this.mi_MaxHistory / 2)
				{
					//現在位置より後ろを１件づつ後ろに送る（末尾の１件は捨てる）
					for (int i = this.mi_MaxHistory - 2; i > this.mi_HistoryIndex; i--)
					{
						// List full, current index at or below half (e.g. 3 of 10): items 4..8
						// move to 5..9 and the old last entry is dropped.
						this.ms_History[i + 1] = this.ms_History[i];
					}
					// The new entry goes just after the current one and becomes current.
					this.mi_HistoryIndex += 1;
					this.ms_History[this.mi_HistoryIndex] = strHistory;
				}

				//履歴位置が記録件数のほぼ後半に位置
				else
				{
					//先頭の１件を捨てて、現在位置までを１件ずつ前に繰り上げる
					for (int i = 0; i < this.mi_HistoryIndex; i++)
					{
						// List full, index past half (e.g. 7 of 10): items 1..7 move to 0..6 and
						// the oldest entry is dropped. The new entry replaces slot 7, the index
						// stays 7, and later entries are kept.
						this.ms_History[i] = this.ms_History[i + 1];
					}

					//空いた現在位置に記録
					this.ms_History[this.mi_HistoryIndex] = strHistory;
				}
			}

			//現在の位置が末尾で追加する場合
			else if (this.mi_HistoryIndex >= this.ms_History.Count - 1)
			{
				// At the end, or when the list is empty (index -1), the entry is appended and
				// becomes current.
				this.ms_History.Add(strHistory);
				this.mi_HistoryIndex = this.ms_History.Count - 1;
			}

			//現在位置が末尾以外で追加する場合
			//末尾最終要素を複製してから、現在位置から最終まで、ひとつずつ送る
			else
			{
				// Middle insert. Example: 5 entries, index 1. The last entry is duplicated (6
				// entries), items 2..3 shift to 3..4, and the new entry goes to 2, which becomes
				// current; later entries are kept.
				string strHistoryEnd = this.ms_History[this.ms_History.Count - 1];
				this.ms_History.Add(strHistoryEnd);
				for (int i = this.ms_History.Count - 3; i > this.mi_HistoryIndex; i--)
				{
					this.ms_History[i + 1] = this.ms_History[i];
				}
				this.mi_HistoryIndex += 1;
				this.ms_History[this.mi_HistoryIndex] = strHistory;
			}

			//ナビゲーションボタンの状態更新
			this.SetNavigationButton();
		}

		/// <summary>
		///ナビゲーションで飛んだ現在位置表示中の節の値を更新
		/// </summary>
		private void UpdateHistoryVerse()
		{
			// Nothing is recorded yet, so there is no entry to adjust.
			if (this.mi_HistoryIndex < 0 || this.ms_History.Count < 1)
			{
				return;
			}

			//現在表示している本文から、最上にある節を取得
			int viewVerse = this.GetViewVerse();
			// The top visible verse is compared as text with the stored verse.
			string strVerse = viewVerse.ToString();

			//現在位置の履歴値を読み出し
			string buf = this.ms_History[this.mi_HistoryIndex];

			//節が一致しなければ更新
			// 履歴の値は、書・章・節を"_"で結合したもの
			string[] values = buf.Split(cc_UnderScore);
			// Only the verse part is rewritten; the book and chapter of the entry stay.
			if (values.Length > 2 && values[2] != strVerse)
			{
				string strHistory = values[0] + cc_UnderScore
					+ values[1] + cc_UnderScore
					+ strVerse;

				// The current entry now points at the top verse on screen.
				this.ms_History[this.mi_HistoryIndex] = strHistory;
			}
		}

		/// <summary>
		/// 章ドロップダウン終了時
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void comboBoxChapter_DropDownClosed(object sender, EventArgs e)
		{
			//現在表示している本文から、最上にある節を取得して履歴を更新
			this.UpdateHistoryVerse();
		}

		/// <summary>
		/// 検索語句でキーが押下
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void comboBoxFind_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Enter runs the search the same way the search button does.
			if (e.KeyChar == '\r')
			{
				this.ms_Find = this.comboBoxFind.Text;
				this.DoFind();
				// Marks the key as handled so the Enter character goes no further in the combo
				// box.
				e.Handled = true;
			}
		}

		/// <summary>
		/// しおりに追加メニュー
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ToolStripMenuItemFindAddBookmark_Click(object sender, EventArgs e)
		{
			// Needs a selected search hit.
			if (this.listViewFind.SelectedItems.Count < 1)
			{
				return;
			}
			string book = this.listViewFind.FocusedItem.Text;
			string chap = this.listViewFind.FocusedItem.SubItems[1].Text;
			string verse = this.listViewFind.FocusedItem.SubItems[2].Text;
			// Uses the hit's book name and 1-based chapter and verse, so it is subject to the same
			// duplicate check and limit as other bookmarks.
			this.AddBookmark(book, chap, verse);
		}

		/// <summary>
		/// The context menu deletes through the same method as the delete button.
		/// </summary>
		private void ToolStripMenuItemBookmarkDelete_Click(object sender, EventArgs e)
		{
			this.DeleteSelectedBookmark();
		}

		/// <summary>
		/// The context menu moves rows up through the same method as the up button.
		/// </summary>
		private void ToolStripMenuItemBookmarkUp_Click(object sender, EventArgs e)
		{
			this.MoveUpSelectedBookmark();
		}

		/// <summary>
		/// The context menu moves rows down through the same method as the down button.
		/// </summary>
		private void ToolStripMenuItemBookmarkDown_Click(object sender, EventArgs e)
		{
			this.MoveDownSelectedBookmark();
		}

		/// <summary>
		/// 章メモリストで項目変更
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void listViewMemo_SelectedIndexChanged(object sender, EventArgs e)
		{
			//アイテム未選択時は何もしない
			if (this.listViewMemo.FocusedItem == null)
				return;

			// Column 2 holds the book name and column 3 the 1-based chapter, as SetupMemoList
			// writes them.
			string book = this.listViewMemo.FocusedItem.SubItems[2].Text;
			string chapter = this.listViewMemo.FocusedItem.SubItems[3].Text;

			//節はテキストボックスの先頭へ
			this.GoToBookMark(book, chapter, "1");
		}

		/// <summary>
		/// 章メモ削除
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonMemoDelete_Click(object sender, EventArgs e)
		{
			// Without a focused row there is no memo to delete.
			if (this.listViewMemo.FocusedItem == null)
				return;

			//書索引列には配列の書のインデックスを格納している
			string strBook = this.listViewMemo
				.FocusedItem.SubItems[1].Text;
			// Column 1, hidden by its zero width, holds the zero-based book index that
			// SetupMemoList stored.
			int indexBook = int.Parse(strBook);

			string strChapter = this.listViewMemo
				.FocusedItem.SubItems[3].Text;
			// The 1-based chapter text is turned into an index.
			int indexChapter = int.Parse(strChapter) - 1;

			//現在表示テキストボックスをクリア
			this.textBoxMemo.Text = string.Empty;

			//メモを削除、設定値を更新
			this.mus_UserSetting.Memo[indexBook,
				indexChapter]
				= string.Empty;

			//リストから削除
			this.SetupMemoList();
		}

		/// <summary>
		/// 章メモ全保存
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonMemoSave_Click(object sender, EventArgs e)
		{
			// With no chapter memos there is nothing to save.
			if (this.listViewMemo.Items.Count < 1)
				return;
			//全章メモを保存するか確認
			DialogResult resultDialog
				= MessageBox.Show(
				Message.StringAskSaveAllMemo, Message.StringKougoView,
				MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

			//キャンセル
			if (resultDialog == DialogResult.Cancel)
			{
				// Cancel saves nothing.
				return;
			}

			//全章を保存しないなら現在章を保存

			// 保存する文字列
			string savingMemo = string.Empty;

			//全章のメモを保存
			if (resultDialog == DialogResult.Yes)
			{
				// "Yes" joins the memo of every chapter; chapters without a memo add an empty
				// string.
				for (int indexBook = 0; indexBook < this.mi_MaxBook;
					indexBook++)
				{
					int maxChater = this.mbd_BibleData.IntChaper[indexBook];
					for (int indexChapter = 0; indexChapter < maxChater;
						indexChapter++)
					{
						savingMemo += this.GetChapterMemo(indexBook, indexChapter);
					}
				}
			}

			//現在章のメモを保存
			else
			{
				// "No" saves only the memo of the current book and chapter.
				int indexBook = this.comboBoxBook.SelectedIndex;
				int indexCapter = this.comboBoxChapter.SelectedIndex;
				savingMemo += this.GetChapterMemo(indexBook, indexCapter);
			}

			//ファイル保存
			this.SaveText(savingMemo);
		}

		/// <summary>
		/// 章メモ取得
		/// </summary>
		/// <param name="indexBook">書</param>
		/// <param name="indexChapter">章</param>
		/// <returns></returns>
		private string GetChapterMemo(int indexBook, int indexChapter)
		{
			// Chapters without a memo return an empty string, so joining them adds nothing.
			string strWork = string.Empty;
			try
			{
				// Only a non-empty memo produces a block.
				if (this.mus_UserSetting.Memo[indexBook,
					indexChapter].Length > 0)
				{
					strWork += this.mbd_BibleData.StringBibleBookName[indexBook];
					strWork += cs_Space;
					strWork += (indexChapter + 1).ToString();
					// Here StringIndexPsalm is compared with the zero-based indexBook to pick the
					// chapter suffix.
					int indexPsalm = int.Parse(Message.StringIndexPsalm);
					if (indexBook != indexPsalm)
					{
						strWork += Message.StringChapterRegular;
					}
					else
					{
						strWork += Message.StringChapterPsalm;
					}
					// Each block is "book chapter+suffix", a line break, the memo, then a blank
					// line.
					strWork += "\r\n";

					strWork += this.mus_UserSetting.Memo[indexBook,
									indexChapter];
					strWork += "\r\n";
					strWork += "\r\n";
				}
			}
			catch (Exception ex)
			{
				// Shows the exception text; the partial block is still returned.
				System.Windows.Forms.MessageBox.Show(ex.ToString());
			}

			return strWork;
		}

		/// <summary>
		/// 共通メモ保存
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonNoteSave_Click(object sender, EventArgs e)
		{
			// An empty note is not saved.
			if (this.textBoxNote.Text.Length < 1)
			{
				return;
			}
			this.SaveText(this.textBoxNote.Text);
		}

		/// <summary>
		/// 文字列をファイルに保存する
		/// </summary>
		/// <param name="strSave">保存したい文字列</param>
		private void SaveText(string strSave)
		{
			try
			{
				// The user picks the target file; the filter comes from
				// Message.StringTextSaveFilter.
				SaveFileDialog dlgSave = new SaveFileDialog();
				//フィルタの設定
				dlgSave.Filter = Message.StringTextSaveFilter;
				DialogResult result = dlgSave.ShowDialog();
				// Cancelling the dialog writes nothing.
				if (result != DialogResult.OK)
				{
					return;
				}
				// Overwrites the chosen file (append is false) and writes UTF-8, which
				// Encoding.UTF8 starts with a byte-order mark.
				StreamWriter sw = new StreamWriter(dlgSave.FileName,
					false, Encoding.UTF8);
				sw.Write(strSave);
				// Closing the writer flushes the text to the file.
				sw.Close();
			}
			catch (Exception ex)
			{
				// Shows the exception text.
				System.Windows.Forms.MessageBox.Show(ex.ToString());
			}
		}
		#endregion

	}
}
