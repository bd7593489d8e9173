/*
 * Gives every test a fresh FormBible, opened the way Program opens it, after deleting the per-user
 * settings file so the form starts from defaults. xUnit builds a new test class instance for each
 * test, so this constructor and Dispose run once per test. The helpers find controls by name
 * anywhere in the form and act as a user would, then call Application.DoEvents so queued window
 * messages are handled before the test asserts. Call and Field reach FormBible's non-public
 * instance members by reflection.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace KougoView.Tests
{
	/// <summary>
	/// FormBible を Program と同じく開き、既定の設定から始めるテストの土台
	/// </summary>
	public abstract class FormTestBase : IDisposable
	{
		protected static readonly string ms_Folder = Path.GetDirectoryName(typeof(FormBible).Assembly.Location);
		/// <summary>
		/// Tests also read this file directly to check what was saved.
		/// </summary>
		protected static readonly string ms_UserXml = Path.Combine(ms_Folder, Environment.UserName + ".xml");
		protected FormBible mfb_Form;

		protected FormTestBase()
		{
			// File.Delete does nothing when the file is absent, so a first run needs no check.
			File.Delete(ms_UserXml);
			this.mfb_Form = Open();
		}

		public void Dispose()
		{
			this.mfb_Form.Close();
			// Closing may write the settings file, so the delete comes after the close.
			File.Delete(ms_UserXml);
		}

		private static FormBible Open()
		{
			FormBible form = new FormBible();
			form.Show();
			Application.DoEvents();
			return form;
		}

		/// <summary>
		/// 閉じて（設定を保存して）開き直す
		/// </summary>
		protected void Reopen()
		{
			this.mfb_Form.Close();
			this.mfb_Form = Open();
		}

		protected T Get<T>(string name) where T : Control
		{
			// Searching all children reaches controls nested in tabs and splitters; an unknown
			// name throws at [0], and a wrong type throws at the cast.
			return (T)this.mfb_Form.Controls.Find(name, true)[0];
		}

		protected ComboBox Book { get { return this.Get<ComboBox>("comboBoxBook"); } }
		protected ComboBox Chapter { get { return this.Get<ComboBox>("comboBoxChapter"); } }
		protected RichTextBox Verse { get { return this.Get<RichTextBox>("richTextBoxVerse"); } }

		/// <summary>
		/// ボタンのタブを表示してからクリック
		/// </summary>
		protected void Click(string name)
		{
			Button button = this.Get<Button>(name);
			TabPage page = null;
			// PerformClick raises Click only when the button can be selected, which needs it
			// visible, so the button's tab is shown first; a button outside any TabPage is clicked
			// as it is.
			for (Control c = button.Parent; page == null && c != null; c = c.Parent)
			{
				page = c as TabPage;
			}
			if (page != null)
			{
				this.Get<TabControl>("tabControlTool").SelectedTab = page;
			}
			button.PerformClick();
			Application.DoEvents();
		}

		protected void Menu(string control, string item)
		{
			this.Get<Control>(control).ContextMenuStrip.Items[item].PerformClick();
			Application.DoEvents();
		}

		protected void Choose(string list, int index)
		{
			ListViewItem item = this.Get<ListView>(list).Items[index];
			// Setting both Focused and Selected mimics a user's pick so the form's selection
			// handlers run.
			item.Focused = true;
			item.Selected = true;
			Application.DoEvents();
		}

		protected void Search(string text)
		{
			this.Get<ComboBox>("comboBoxFind").Text = text;
			this.Click("buttonFind");
		}

		protected float ViewFontSize()
		{
			// Moves the verse box's selection to its first character as a side effect.
			this.Verse.Select(0, 1);
			return this.Verse.SelectionFont.Size;
		}

		protected object Call(string method, params object[] args)
		{
			foreach (MethodInfo m in typeof(FormBible).GetMethods(BindingFlags.Instance | BindingFlags.NonPublic))
			{
				// Overloads are told apart by argument count and the type of the first argument
				// only; e.g. Call("GetChapterMemo", 39, 0) matches a two-parameter method whose
				// first parameter accepts a boxed Int32, and the first match wins.
				if (m.Name == method && m.GetParameters().Length == args.Length
					&& (args.Length == 0 || m.GetParameters()[0].ParameterType.IsInstanceOfType(args[0])))
				{
					return m.Invoke(this.mfb_Form, args);
				}
			}
			throw new MissingMethodException(method);
		}

		protected object Field(string name)
		{
			return typeof(FormBible).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this.mfb_Form);
		}
	}
}
