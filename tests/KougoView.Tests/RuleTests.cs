/*
 * Tests the rules under the user tasks: how BibleData numbers and stores books, chapters and
 * verses, how UserSetting writes and reads its XML, how search splits terms and keeps its history,
 * how navigation history behaves when full, and how bookmark strings are parsed. UserSetting is
 * reached by reflection, and its file is kept apart from the per-user file the base class deletes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace KougoView.Tests
{
	/// <summary>
	/// 仕事が拠って立つ規則のテスト
	/// </summary>
	public class RuleTests : FormTestBase
	{
		[Fact]
		public void BibleDataCountsFromLastNumberAndStoresAtNumberLessOne()
		{
			string path = Path.GetTempFileName();
			// Book 2 comes alone, its chapters come in reverse order, and chapter 2 skips verse 2.
			File.WriteAllText(path, "<Bible Name=\"n\" EnglishName=\"e\" Culture=\"ja-JP\"><Book Number=\"2\" Name=\"B\">"
				+ "<Chapter Number=\"2\"><Verse Number=\"1\" Text=\"a\" /><Verse Number=\"3\" Text=\"c\" /></Chapter>"
				+ "<Chapter Number=\"1\"><Verse Number=\"2\" Text=\"b\" /></Chapter></Book></Bible>");
			BibleData data = new BibleData(path);
			// Asserts run after the delete, so BibleData keeps what it read in memory.
			File.Delete(path);

			Assert.Equal("n", data.StringBibleName);
			Assert.Equal("ja-JP", data.StringBibleCulture);
			// Numbers are stored at Number - 1: book 2 goes to index 1, and index 0 stays null.
			Assert.Null(data.StringBibleBookName[0]);
			Assert.Equal("B", data.StringBibleBookName[1]);
			// The chapter count comes from the last Chapter element (Number 1), not the largest;
			// chapter 2's last verse, 3, gives IntVerse[1, 1] = 3.
			Assert.Equal(1, data.IntChaper[1]);
			Assert.Equal(3, data.IntVerse[1, 1]);
			Assert.Equal(2, data.IntVerse[1, 0]);
			Assert.Equal("c", data.StringVerse[1, 1, 2]);
			// Verse 3 of chapter 2 lands at [1, 1, 2]; the skipped verse 2 stays null.
			Assert.Null(data.StringVerse[1, 1, 1]);
			Assert.Equal("b", data.StringVerse[1, 0, 1]);
		}

		[Fact]
		public void UserSettingRoundTripKeepsTabFindEmptyFindAndMemoChapters()
		{
			// A unique name keeps this file apart from the per-user file, and the constructor
			// argument is the file name without ".xml".
			string name = "rule_" + Guid.NewGuid().ToString("N");
			string path = Path.Combine(ms_Folder, name + ".xml");
			XElement user = XElement.Load(Path.Combine(ms_Folder, "DefaultUser.xml"));
			user.Element("TabFind").SetAttributeValue("Book", "111");
			user.Elements("Find").First().SetAttributeValue("Text", null);
			user.Elements("Book").First().Add(new XElement("Chapter", new XAttribute("Id", "5"), new XAttribute("Text", "先の章")));
			user.Save(path);

			Type type = typeof(FormBible).Assembly.GetType("KougoView.UserSetting");
			// Calls UserSetting's public constructor that takes the name string.
			Func<object> create = () => Activator.CreateInstance(type, BindingFlags.Instance | BindingFlags.Public, null, new object[] { name }, null);
			// Save rewrites the same file, which is read back before a second instance loads it.
			type.GetMethod("Save").Invoke(create(), null);
			XElement saved = XElement.Load(path);
			object again = create();
			File.Delete(path);

			Assert.Equal("111", (string)saved.Element("TabFind").Attribute("Book"));
			Assert.Equal(111, type.GetProperty("FindBook").GetValue(again));
			// A missing Text is written back as an empty string, and a memo at chapter Id 5 yields
			// five Chapter elements, the first four empty.
			Assert.Equal(string.Empty, (string)saved.Elements("Find").First().Attribute("Text"));
			Assert.Equal(new[] { "", "", "", "", "先の章" },
				saved.Elements("Book").First().Elements("Chapter").Select(c => (string)c.Attribute("Text")));
		}

		[Fact]
		public void SearchSplitsOnPlusAndKeepsTenTermsIgnoringCase()
		{
			ListView list = this.Get<ListView>("listViewFind");
			ComboBox find = this.Get<ComboBox>("comboBoxFind");
			this.Search("光+道");
			int both = list.Items.Count;
			// Full-width "＋" splits the same way as "+", and a trailing "+" adds no term; a lone
			// "+" finds nothing.
			this.Search("光＋道");
			Assert.Equal(both, list.Items.Count);
			this.Search("光");
			int light = list.Items.Count;
			Assert.True(both < light);
			this.Search("光+");
			Assert.Equal(light, list.Items.Count);
			this.Search("+");
			Assert.Empty(list.Items);
			Assert.Equal("0", this.Get<TextBox>("textBoxFindTotal").Text);

			this.Search("sample");
			this.Search("SAMPLE");
			// "SAMPLE" is not added after "sample", so duplicates are compared ignoring case.
			Assert.Equal(new[] { "光+道", "光＋道", "光", "光+", "+", "sample" }, find.Items.Cast<string>());
			for (int i = 0; i < 5; i++)
			{
				this.Search("語" + i);
			}
			// Five more make eleven; the list keeps ten by dropping the oldest, "光+道".
			Assert.Equal(10, find.Items.Count);
			Assert.Equal("光＋道", find.Items[0]);
			Assert.Equal(find.Items.Cast<string>(), find.AutoCompleteCustomSource.Cast<string>());
		}

		[Fact]
		public void HistoryAtMaximumShiftsByHalf()
		{
			List<string> history = (List<string>)this.Field("ms_History");
			// History entries read "book name_chapter_verse".
			Func<int, string> entry = book => this.Book.Items[book] + "_1_1";
			for (int i = 0; i < 10; i++)
			{
				this.Book.SelectedIndex = i;
			}
			Assert.Equal(Enumerable.Range(0, 10).Select(entry), history);
			// Ten entries fill the history, and the index points at the last.
			Assert.Equal(9, this.Field("mi_HistoryIndex"));

			for (int i = 0; i < 6; i++)
			{
				this.Get<Button>("buttonBack").PerformClick();
			}
			this.Book.SelectedIndex = 20;
			// Six backs leave the index at 3, in the first half, so the newest entry (book 9) is
			// dropped and book 20 goes in after the current entry.
			Assert.Equal(new[] { 0, 1, 2, 3, 20, 4, 5, 6, 7, 8 }.Select(entry), history);
			Assert.Equal(4, this.Field("mi_HistoryIndex"));

			for (int i = 0; i < 3; i++)
			{
				this.Get<Button>("buttonNext").PerformClick();
			}
			this.Book.SelectedIndex = 21;
			// From index 6, in the second half, the oldest entry (book 0) is dropped instead, and
			// book 21 ends at index 7.
			Assert.Equal(new[] { 1, 2, 3, 20, 4, 5, 6, 21, 7, 8 }.Select(entry), history);
			Assert.Equal(7, this.Field("mi_HistoryIndex"));
		}

		[Fact]
		public void GoToBookMarkIgnoresMalformedString()
		{
			// A string with only two "_" parts is ignored, while three parts jump to the book and
			// chapter given.
			this.Call("GoToBookMark", "詩篇_2");
			Assert.Equal("マタイによる福音書", this.Book.Text);
			this.Call("GoToBookMark", "詩篇_2_1");
			Assert.Equal("詩篇", this.Book.Text);
			Assert.Equal("2篇", this.Chapter.Text);
		}
	}
}
