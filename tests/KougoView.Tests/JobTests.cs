/*
 * Exercises FormBible one user task per test, each starting from the default settings set up by
 * the base class. Tests act through named controls and the base helpers, and in a few places
 * through reflection on protected or non-public members, then check what the controls show.
 * Several tests close and reopen the form to check what is restored.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace KougoView.Tests
{
	/// <summary>
	/// 利用者の仕事ごとに一つずつのテスト
	/// </summary>
	public class JobTests : FormTestBase
	{
		[Fact]
		public void StartShowsDefaultBookAndRestoresLastView()
		{
			// The default view is the first chapter of book index 39, and each verse line starts
			// with "chapter:verse".
			Assert.Equal(66, this.Book.Items.Count);
			Assert.Equal("マタイによる福音書", this.Book.Text);
			Assert.Equal("1章", this.Chapter.Text);
			Assert.StartsWith("1:1 マタイによる福音書 1章1節", this.Verse.Text);

			// Index 18 is 詩篇, whose chapters are labeled 篇 rather than 章; Reopen closes and opens
			// the form, and the same book and chapter are expected back.
			this.Book.SelectedIndex = 18;
			this.Chapter.SelectedIndex = 1;
			this.Reopen();
			Assert.Equal("詩篇", this.Book.Text);
			Assert.Equal("2篇", this.Chapter.Text);
			Assert.StartsWith("2:1 詩篇 2章1節", this.Verse.Text);

			// 聖書データファイルがなく ReadBible が何も読まなかった時も、章メモリストは例外を出さない
			typeof(FormBible).GetField("mbd_BibleData", BindingFlags.Instance | BindingFlags.NonPublic)
				.SetValue(this.mfb_Form, null);
			// Passes if no exception is thrown; with no arguments, any zero-parameter method of
			// this name matches.
			this.Call("SetupMemoList");
		}

		[Fact]
		public void ReadingListsChaptersAndVersesWithLineFeedOption()
		{
			this.Book.SelectedIndex = 18;
			// The loaded data has three chapters in 詩篇 and two in 創世記, so the chapter list is
			// rebuilt for each book.
			Assert.Equal(new[] { "1篇", "2篇", "3篇" }, this.Chapter.Items.Cast<string>());
			this.Book.SelectedIndex = 0;
			Assert.Equal(new[] { "1章", "2章" }, this.Chapter.Items.Cast<string>());

			this.Chapter.SelectedIndex = 1;
			// With line feeds on, the chapter-2 text splits on '\n' into three pieces; only the
			// first two are checked.
			string[] lines = this.Verse.Text.Split('\n');
			Assert.Equal(3, lines.Length);
			Assert.StartsWith("2:1 創世記 2章1節", lines[0]);
			Assert.StartsWith("2:2 創世記 2章2節", lines[1]);

			// With line feeds off, the end of verse 1 ("。") runs straight into "2:2".
			this.Get<RadioButton>("radioButtonLinefeedFalse").Checked = true;
			Assert.DoesNotContain("\n", this.Verse.Text);
			Assert.Contains("。2:2 創世記", this.Verse.Text);
		}

		[Fact]
		public void HistoryMovesBackAndNext()
		{
			Button back = this.Get<Button>("buttonBack");
			Button next = this.Get<Button>("buttonNext");
			// With no navigation yet, neither direction is available.
			Assert.False(back.Enabled);
			Assert.False(next.Enabled);

			// Two chapter changes give the history 1章, 2章, 3章 with the current position on 3章.
			this.Chapter.SelectedIndex = 1;
			this.Chapter.SelectedIndex = 2;
			Assert.True(back.Enabled);
			Assert.False(next.Enabled);

			// Two backs reach 1章, the oldest entry, so back turns off and next turns on; one next
			// lands on 2章, where both are on.
			back.PerformClick();
			back.PerformClick();
			Assert.Equal("1章", this.Chapter.Text);
			Assert.False(back.Enabled);
			Assert.True(next.Enabled);

			next.PerformClick();
			Assert.Equal("2章", this.Chapter.Text);
			Assert.True(back.Enabled);
			Assert.True(next.Enabled);
		}

		[Fact]
		public void FontSizeStepsWithinLimits()
		{
			// The first click shows a step of 2 from 12 to 14; if steps stay 2, six down from 14
			// would give 2 and 49 up from 4 would give 102, so the asserts show a lower limit of 4
			// and an upper limit of 100.
			Assert.Equal(12, this.ViewFontSize());
			this.Click("buttonLarger");
			Assert.Equal(14, this.ViewFontSize());

			for (int i = 0; i < 6; i++)
			{
				this.Click("buttonSmaller");
			}
			Assert.Equal(4, this.ViewFontSize());

			for (int i = 0; i < 49; i++)
			{
				this.Click("buttonLarger");
			}
			Assert.Equal(100, this.ViewFontSize());
		}

		[Fact]
		public void SearchListsVersesWithAllWordsAndJumps()
		{
			ListView list = this.Get<ListView>("listViewFind");
			ComboBox find = this.Get<ComboBox>("comboBoxFind");
			// "+" joins terms that must all appear in a verse; SubItems[3] holds the verse text,
			// and the total box shows the item count.
			this.Search("光+道");
			Assert.NotEmpty(list.Items);
			foreach (ListViewItem item in list.Items)
			{
				Assert.Contains("光", item.SubItems[3].Text);
				Assert.Contains("道", item.SubItems[3].Text);
			}
			Assert.Equal(list.Items.Count.ToString(), this.Get<TextBox>("textBoxFindTotal").Text);

			ListViewItem last = list.Items[list.Items.Count - 1];
			this.Choose("listViewFind", last.Index);
			Assert.Equal(last.Text, this.Book.Text);
			// The chapter number in SubItems[1] is 1-based, while SelectedIndex is 0-based.
			Assert.Equal(last.SubItems[1].Text, (this.Chapter.SelectedIndex + 1).ToString());

			find.Text = "SAMPLE";
			// OnKeyPress is protected, so it is invoked by reflection to send Enter ('\r') to the
			// search box; results containing "Sample" for "SAMPLE" show that matching ignores
			// case.
			typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic)
				.Invoke(find, new object[] { new KeyPressEventArgs('\r') });
			int count = list.Items.Count;
			Assert.All(list.Items.Cast<ListViewItem>(), item => Assert.Contains("Sample", item.SubItems[3].Text));
			// Each search text is kept, oldest first, in both the drop-down and the autocomplete
			// source.
			Assert.Equal(new[] { "光+道", "SAMPLE" }, find.Items.Cast<string>());
			Assert.Equal(new[] { "光+道", "SAMPLE" }, find.AutoCompleteCustomSource.Cast<string>());

			// An empty search leaves the earlier results in place.
			this.Search(string.Empty);
			Assert.Equal(count, list.Items.Count);
		}

		[Fact]
		public void VerseMenuSearchesSelectionAndBookmarksCaretVerse()
		{
			this.Verse.Select(this.Verse.Text.IndexOf("光"), 1);
			// The verse menu's find item switches to the find tab, copies the selected text into
			// the search box and runs the search.
			this.Menu("richTextBoxVerse", "ToolStripMenuItemViewFind");
			Assert.Equal("tabPageFind", this.Get<TabControl>("tabControlTool").SelectedTab.Name);
			Assert.Equal("光", this.Get<ComboBox>("comboBoxFind").Text);
			Assert.NotEmpty(this.Get<ListView>("listViewFind").Items);

			// A zero-length selection at the start of "1:3 " puts the caret in verse 3, so the
			// bookmark records chapter 1, verse 3.
			this.Verse.Select(this.Verse.Text.IndexOf("1:3 "), 0);
			this.Menu("richTextBoxVerse", "ToolStripMenuItemViewAddBookmark");
			Assert.Equal("tabPageBookmark", this.Get<TabControl>("tabControlTool").SelectedTab.Name);
			ListViewItem mark = this.Get<ListView>("listViewBookmark").Items[0];
			Assert.Equal(new[] { "マタイによる福音書", "1", "3" },
				mark.SubItems.Cast<ListViewItem.ListViewSubItem>().Take(3).Select(s => s.Text));
		}

		[Fact]
		public void BookmarksAddDeleteMoveAndJump()
		{
			ListView list = this.Get<ListView>("listViewBookmark");
			this.Click("buttonBookmarkAdd");
			// Adding the same place twice keeps one bookmark.
			this.Click("buttonBookmarkAdd");
			Assert.Single(list.Items);
			for (int i = 0; i < 10; i++)
			{
				this.Book.SelectedIndex = i;
				this.Click("buttonBookmarkAdd");
			}
			// Eleven distinct adds leave ten items with 創世記 first, so the first-added マタイによる福音書
			// entry has been dropped.
			Assert.Equal(10, list.Items.Count);
			Assert.Equal("創世記", list.Items[0].Text);
			Assert.Equal("10", this.Get<TextBox>("textBoxBookmarkTotal").Text);

			this.Choose("listViewBookmark", 0);
			this.Click("buttonBookmarkDelete");
			// After the delete the list holds books 1 to 9, with 民数記 at index 2.
			Assert.Equal("出エジプト記", list.Items[0].Text);

			this.Choose("listViewBookmark", 2);
			// Up and Down, by button and then by context menu, each swap the chosen item with its
			// neighbour.
			this.Click("buttonBookmarkUp");
			Assert.Equal("民数記", list.Items[1].Text);
			this.Choose("listViewBookmark", 1);
			this.Click("buttonBookmarkDown");
			Assert.Equal("民数記", list.Items[2].Text);
			this.Choose("listViewBookmark", 2);
			this.Menu("listViewBookmark", "ToolStripMenuItemBookmarkUp");
			Assert.Equal("民数記", list.Items[1].Text);
			this.Choose("listViewBookmark", 1);
			this.Menu("listViewBookmark", "ToolStripMenuItemBookmarkDown");
			Assert.Equal("民数記", list.Items[2].Text);
			this.Choose("listViewBookmark", 2);
			this.Menu("listViewBookmark", "ToolStripMenuItemBookmarkDelete");
			// Deleting 民数記 takes the list from nine items to eight.
			Assert.Equal(8, list.Items.Count);
			Assert.DoesNotContain(list.Items.Cast<ListViewItem>(), item => item.Text == "民数記");

			this.Choose("listViewBookmark", 3);
			// Choosing a bookmark jumps to its book.
			Assert.Equal(list.Items[3].Text, this.Book.Text);

			this.Search("Sample");
			this.Choose("listViewFind", 0);
			// A found verse is bookmarked from the find list's menu and appended last, at index 8,
			// with the same verse text.
			this.Menu("listViewFind", "ToolStripMenuItemFindAddBookmark");
			Assert.Equal(9, list.Items.Count);
			Assert.Equal(this.Get<ListView>("listViewFind").Items[0].SubItems[3].Text, list.Items[8].SubItems[3].Text);
		}

		[Fact]
		public void ChapterMemoIsListedJumpedToFormattedAndDeleted()
		{
			ListView list = this.Get<ListView>("listViewMemo");
			TextBox memo = this.Get<TextBox>("textBoxMemo");
			this.Get<TabControl>("tabControlTool").SelectedTab = this.Get<TabPage>("tabPageMemo");
			memo.Focus();
			memo.Text = "覚え書き";
			// Moving focus to the list, then DoEvents, is what stores the typed memo before the
			// list is checked.
			list.Focus();
			Application.DoEvents();
			Assert.Single(list.Items);
			Assert.Equal("1", this.Get<TextBox>("textBoxMemoNumberCurrent").Text);
			// GetChapterMemo takes 0-based book and chapter indexes and returns the book name,
			// chapter label, memo text and a blank line; a chapter without a memo gives an empty
			// string.
			Assert.Equal("マタイによる福音書 1章\r\n覚え書き\r\n\r\n", this.Call("GetChapterMemo", 39, 0));
			Assert.Equal(string.Empty, this.Call("GetChapterMemo", 39, 1));

			this.Book.SelectedIndex = 18;
			this.Chapter.SelectedIndex = 1;
			// Changing chapter shows that chapter's memo, empty here.
			Assert.Equal(string.Empty, memo.Text);
			memo.Focus();
			memo.Text = "詩の覚え";
			list.Focus();
			Application.DoEvents();
			Assert.Equal("詩篇 2篇\r\n詩の覚え\r\n\r\n", this.Call("GetChapterMemo", 18, 1));

			// With two memos, index 1 holds the マタイによる福音書 memo; choosing it jumps there and shows
			// its text.
			this.Choose("listViewMemo", 1);
			Assert.Equal("マタイによる福音書", this.Book.Text);
			Assert.Equal("覚え書き", memo.Text);
			// Deleting clears the shown chapter's memo and leaves only the 詩篇 entry, whose book
			// name is in SubItems[2].
			this.Click("buttonMemoDelete");
			Assert.Equal(string.Empty, memo.Text);
			Assert.Equal("詩篇", list.Items.Cast<ListViewItem>().Single().SubItems[2].Text);
		}

		[Fact]
		public void NoteGetsDateAtCaretAndEmptyNoteIsNotSaved()
		{
			TextBox note = this.Get<TextBox>("textBoxNote");
			note.Text = "前後";
			note.Select(1, 0);
			// The date goes in at the caret, between 前 and 後, and must parse as a time within a
			// minute of now.
			this.Click("buttonNoteDate");
			Assert.StartsWith("前", note.Text);
			Assert.EndsWith("後", note.Text);
			DateTime inserted = DateTime.Parse(note.Text.Substring(1, note.Text.Length - 2));
			Assert.True((DateTime.Now - inserted).TotalMinutes < 1);

			note.Text = string.Empty;
			// Saving an empty note leaves the box empty.
			this.Click("buttonNoteSave");
			Assert.Equal(string.Empty, note.Text);
		}

		[Fact]
		public void FontFamilyOptionShowsText()
		{
			ComboBox family = this.Get<ComboBox>("comboBoxFontFamily");
			this.Verse.Select(0, 1);
			string before = this.Verse.SelectionFont.Name;
			// Picks the first listed family that differs from the current one, so the change is
			// visible.
			family.SelectedIndex = family.Items.Cast<string>().ToList().FindIndex(name => name != before);
			this.Verse.Select(0, 1);
			Assert.Equal(family.Text, this.Verse.SelectionFont.Name);
		}

		[Fact]
		public void SettingsAreKeptAcrossRuns()
		{
			// Changes many settings, reopens, and checks each one restored.
			this.mfb_Form.Size = new Size(800, 520);
			this.mfb_Form.Location = new Point(30, 40);
			this.Get<SplitContainer>("splitContainerText").SplitterDistance = 200;
			this.Get<ListView>("listViewFind").Columns[0].Width = 150;
			this.Get<ListView>("listViewBookmark").Columns[1].Width = 55;
			this.Book.SelectedIndex = 18;
			this.Chapter.SelectedIndex = 2;
			this.Click("buttonLarger");
			ComboBox family = this.Get<ComboBox>("comboBoxFontFamily");
			family.SelectedIndex = family.Items.Count - 1;
			string familyName = family.Text;
			this.Get<RadioButton>("radioButtonLinefeedFalse").Checked = true;
			this.Search("水");
			// The button bookmark records the shown chapter at verse 1, here 詩篇 3:1.
			this.Click("buttonBookmarkAdd");
			this.Get<TextBox>("textBoxMemo").Text = "三篇の覚え";
			this.Get<TextBox>("textBoxNote").Text = "共通の覚え";
			this.Get<TabControl>("tabControlTool").SelectedIndex = 3;

			this.Reopen();
			Assert.Equal(new Size(800, 520), this.mfb_Form.Size);
			Assert.Equal(new Point(30, 40), this.mfb_Form.Location);
			// The splitter distance is checked in the saved file rather than on the control.
			Assert.Contains("Distance=\"200\"", System.IO.File.ReadAllText(ms_UserXml));
			Assert.Equal(150, this.Get<ListView>("listViewFind").Columns[0].Width);
			Assert.Equal(55, this.Get<ListView>("listViewBookmark").Columns[1].Width);
			Assert.Equal("詩篇", this.Book.Text);
			Assert.Equal("3篇", this.Chapter.Text);
			Assert.Equal("三篇の覚え", this.Get<TextBox>("textBoxMemo").Text);
			// Mono drops the text's formatting made before the form is shown: show the chapter again.
			this.Chapter.SelectedIndex = 0;
			Assert.Equal(14, this.ViewFontSize());
			Assert.Equal(familyName, this.Verse.SelectionFont.Name);
			Assert.True(this.Get<RadioButton>("radioButtonLinefeedFalse").Checked);
			Assert.DoesNotContain("\n", this.Verse.Text);
			Assert.Equal(new[] { "水" }, this.Get<ComboBox>("comboBoxFind").Items.Cast<string>());
			Assert.Equal(new[] { "詩篇", "3", "1" },
				this.Get<ListView>("listViewBookmark").Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Take(3).Select(s => s.Text));
			Assert.Single(this.Get<ListView>("listViewMemo").Items);
			Assert.Equal("共通の覚え", this.Get<TextBox>("textBoxNote").Text);
			Assert.Equal(3, this.Get<TabControl>("tabControlTool").SelectedIndex);
		}
	}
}
