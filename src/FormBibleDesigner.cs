/*
 * Designer half of FormBible: InitializeComponent builds the controls and their layout, and wires
 * their events to the handlers in FormBible.cs. The top strip holds book and chapter combos,
 * back/next and font-size buttons. A splitter places the read-only verse box above a tab control
 * with search, bookmark, chapter memo, shared note and settings pages, and a status strip sits at
 * the bottom. Renaming a handler requires the matching += line here to be changed too.
 */
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
namespace KougoView
{
	partial class FormBible
	{
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private IContainer components;

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		/// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
		protected override void Dispose(bool disposing)
		{
			// The context menus are created with this container, so disposing it releases them
			// with the form.
			if (disposing && (this.components != null))
			{
				// The container disposes the context menus it holds.
				this.components.Dispose();
			}
			// The base Form disposes the controls in its collection.
			base.Dispose(disposing);
		}


		#region Windows フォーム デザイナで生成されたコード

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormBible));
			this.comboBoxBook = new System.Windows.Forms.ComboBox();
			this.comboBoxChapter = new System.Windows.Forms.ComboBox();
			this.buttonBack = new System.Windows.Forms.Button();
			this.buttonNext = new System.Windows.Forms.Button();
			this.buttonSmaller = new System.Windows.Forms.Button();
			this.buttonLarger = new System.Windows.Forms.Button();
			this.splitContainerBible = new System.Windows.Forms.SplitContainer();
			this.splitContainerView = new System.Windows.Forms.SplitContainer();
			this.splitContainerText = new System.Windows.Forms.SplitContainer();
			this.richTextBoxVerse = new System.Windows.Forms.RichTextBox();
			this.contextMenuStripView = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.ToolStripMenuItemViewFind = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItemViewAddBookmark = new System.Windows.Forms.ToolStripMenuItem();
			this.tabControlTool = new System.Windows.Forms.TabControl();
			this.tabPageMemo = new System.Windows.Forms.TabPage();
			this.tabPageFind = new System.Windows.Forms.TabPage();
			this.splitContainerFind = new System.Windows.Forms.SplitContainer();
			this.splitContainerFindControl = new System.Windows.Forms.SplitContainer();
			this.comboBoxFind = new System.Windows.Forms.ComboBox();
			this.labelFindFraction = new System.Windows.Forms.Label();
			this.textBoxFindTotal = new System.Windows.Forms.TextBox();
			this.textBoxFindSelect = new System.Windows.Forms.TextBox();
			this.buttonFind = new System.Windows.Forms.Button();
			this.listViewFind = new System.Windows.Forms.ListView();
			this.columnHeaderFindBook = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderFindChapter = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderFindVerse = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderFindText = new System.Windows.Forms.ColumnHeader();
			this.contextMenuStripFind = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.ToolStripMenuItemFindAddBookmark = new System.Windows.Forms.ToolStripMenuItem();
			this.tabPageBookmark = new System.Windows.Forms.TabPage();
			this.splitContainerBookmark = new System.Windows.Forms.SplitContainer();
			this.listViewBookmark = new System.Windows.Forms.ListView();
			this.columnHeaderBook = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderChapter = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderVerse = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderText = new System.Windows.Forms.ColumnHeader();
			this.contextMenuStripBookmark = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.ToolStripMenuItemBookmarkDelete = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItemBookmarkUp = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItemBookmarkDown = new System.Windows.Forms.ToolStripMenuItem();
			this.buttonBookmarkDown = new System.Windows.Forms.Button();
			this.buttonBookmarkUp = new System.Windows.Forms.Button();
			this.labelBookmarkFraction = new System.Windows.Forms.Label();
			this.textBoxBookmarkTotal = new System.Windows.Forms.TextBox();
			this.textBoxBookmarkSelect = new System.Windows.Forms.TextBox();
			this.buttonBookmarkDelete = new System.Windows.Forms.Button();
			this.buttonBookmarkAdd = new System.Windows.Forms.Button();
			this.splitContainerMemo = new System.Windows.Forms.SplitContainer();
			this.textBoxMemo = new System.Windows.Forms.TextBox();
			this.splitContainerMemoControl = new System.Windows.Forms.SplitContainer();
			this.buttonMemoSave = new System.Windows.Forms.Button();
			this.buttonMemoDelete = new System.Windows.Forms.Button();
			this.labelMemoFraction = new System.Windows.Forms.Label();
			this.textBoxMemoNumberPossible = new System.Windows.Forms.TextBox();
			this.textBoxMemoNumberCurrent = new System.Windows.Forms.TextBox();
			this.listViewMemo = new System.Windows.Forms.ListView();
			this.columnHeaderMemoNumber = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderMemoBookIndex = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderMemoBook = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderMemoChapter = new System.Windows.Forms.ColumnHeader();
			this.tabPageNote = new System.Windows.Forms.TabPage();
			this.splitContainerNote = new System.Windows.Forms.SplitContainer();
			this.textBoxNote = new System.Windows.Forms.TextBox();
			this.buttonNoteSave = new System.Windows.Forms.Button();
			this.buttonNoteDate = new System.Windows.Forms.Button();
			this.tabPageOption = new System.Windows.Forms.TabPage();
			this.flowLayoutPanelOption = new System.Windows.Forms.FlowLayoutPanel();
			this.groupBoxFont = new System.Windows.Forms.GroupBox();
			this.comboBoxFontFamily = new System.Windows.Forms.ComboBox();
			this.groupBoxLinefeed = new System.Windows.Forms.GroupBox();
			this.radioButtonLinefeedTrue = new System.Windows.Forms.RadioButton();
			this.radioButtonLinefeedFalse = new System.Windows.Forms.RadioButton();
			this.statusStripBible = new System.Windows.Forms.StatusStrip();
			this.toolStripStatusLabelVersion = new System.Windows.Forms.ToolStripStatusLabel();
			this.splitContainerBible.Panel1.SuspendLayout();
			this.splitContainerBible.Panel2.SuspendLayout();
			this.splitContainerBible.SuspendLayout();
			this.splitContainerView.Panel1.SuspendLayout();
			this.splitContainerView.Panel2.SuspendLayout();
			this.splitContainerView.SuspendLayout();
			this.splitContainerText.Panel1.SuspendLayout();
			this.splitContainerText.Panel2.SuspendLayout();
			this.splitContainerText.SuspendLayout();
			this.contextMenuStripView.SuspendLayout();
			this.tabControlTool.SuspendLayout();
			this.tabPageFind.SuspendLayout();
			this.splitContainerFind.Panel1.SuspendLayout();
			this.splitContainerFind.Panel2.SuspendLayout();
			this.splitContainerFind.SuspendLayout();
			this.splitContainerFindControl.Panel1.SuspendLayout();
			this.splitContainerFindControl.Panel2.SuspendLayout();
			this.splitContainerFindControl.SuspendLayout();
			this.contextMenuStripFind.SuspendLayout();
			this.tabPageBookmark.SuspendLayout();
			this.splitContainerBookmark.Panel1.SuspendLayout();
			this.splitContainerBookmark.Panel2.SuspendLayout();
			this.splitContainerBookmark.SuspendLayout();
			this.contextMenuStripBookmark.SuspendLayout();
			this.tabPageMemo.SuspendLayout();
			this.splitContainerMemo.Panel1.SuspendLayout();
			this.splitContainerMemo.Panel2.SuspendLayout();
			this.splitContainerMemo.SuspendLayout();
			this.splitContainerMemoControl.Panel1.SuspendLayout();
			this.splitContainerMemoControl.Panel2.SuspendLayout();
			this.splitContainerMemoControl.SuspendLayout();
			this.tabPageNote.SuspendLayout();
			this.splitContainerNote.Panel1.SuspendLayout();
			this.splitContainerNote.Panel2.SuspendLayout();
			this.splitContainerNote.SuspendLayout();
			this.tabPageOption.SuspendLayout();
			this.flowLayoutPanelOption.SuspendLayout();
			this.groupBoxFont.SuspendLayout();
			this.groupBoxLinefeed.SuspendLayout();
			this.statusStripBible.SuspendLayout();
			this.SuspendLayout();
			// 
			// comboBoxBook
			// 
			this.comboBoxBook.FormattingEnabled = true;
			this.comboBoxBook.Location = new Point(6, 4);
			this.comboBoxBook.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.comboBoxBook.Name = "comboBoxBook";
			this.comboBoxBook.Size = new Size(260, 24);
			this.comboBoxBook.TabIndex = 0;
			this.comboBoxBook.SelectedIndexChanged += new System.EventHandler(this.comboBoxBook_SelectedIndexChanged);
			// 
			// comboBoxChapter
			// 
			this.comboBoxChapter.FormattingEnabled = true;
			this.comboBoxChapter.Location = new Point(270, 4);
			this.comboBoxChapter.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.comboBoxChapter.Name = "comboBoxChapter";
			this.comboBoxChapter.Size = new Size(70, 24);
			this.comboBoxChapter.TabIndex = 1;
			this.comboBoxChapter.SelectedIndexChanged += new System.EventHandler(this.comboBoxChapter_SelectedIndexChanged);
			this.comboBoxChapter.DropDownClosed += new System.EventHandler(this.comboBoxChapter_DropDownClosed);
			// 
			// buttonBack
			// 
			this.buttonBack.Location = new Point(342, 3);
			this.buttonBack.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.buttonBack.Name = "buttonBack";
			this.buttonBack.Size = new Size(70, 26);
			this.buttonBack.TabIndex = 2;
			this.buttonBack.Text = "＜戻 &B";
			this.buttonBack.UseVisualStyleBackColor = true;
			this.buttonBack.Click += new System.EventHandler(this.buttonPrevious_Click);
			// 
			// buttonNext
			// 
			this.buttonNext.Location = new Point(416, 3);
			this.buttonNext.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.buttonNext.Name = "buttonNext";
			this.buttonNext.Size = new Size(70, 26);
			this.buttonNext.TabIndex = 3;
			this.buttonNext.Text = "次 &N＞";
			this.buttonNext.UseVisualStyleBackColor = true;
			this.buttonNext.Click += new System.EventHandler(this.buttonNext_Click);
			// 
			// buttonSmaller
			// 
			this.buttonSmaller.Location = new Point(490, 3);
			this.buttonSmaller.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.buttonSmaller.Name = "buttonSmaller";
			this.buttonSmaller.Size = new Size(70, 26);
			this.buttonSmaller.TabIndex = 4;
			this.buttonSmaller.Text = "＜小 &S";
			this.buttonSmaller.UseVisualStyleBackColor = true;
			this.buttonSmaller.Click += new System.EventHandler(this.buttonSmaller_Click);
			// 
			// buttonLarger
			// 
			this.buttonLarger.Location = new Point(564, 3);
			this.buttonLarger.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.buttonLarger.Name = "buttonLarger";
			this.buttonLarger.Size = new Size(70, 26);
			this.buttonLarger.TabIndex = 5;
			this.buttonLarger.Text = "大 &L＞";
			this.buttonLarger.UseVisualStyleBackColor = true;
			this.buttonLarger.Click += new System.EventHandler(this.buttonLarger_Click);
			// 
			// splitContainerBible
			// 
			this.splitContainerBible.Dock = DockStyle.Fill;
			this.splitContainerBible.FixedPanel = FixedPanel.Panel1;
			this.splitContainerBible.Location = new Point(0, 0);
			this.splitContainerBible.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.splitContainerBible.Name = "splitContainerBible";
			this.splitContainerBible.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// splitContainerBible.Panel1
			// 
			this.splitContainerBible.Panel1.Controls.Add(this.comboBoxBook);
			this.splitContainerBible.Panel1.Controls.Add(this.buttonLarger);
			this.splitContainerBible.Panel1.Controls.Add(this.comboBoxChapter);
			this.splitContainerBible.Panel1.Controls.Add(this.buttonSmaller);
			this.splitContainerBible.Panel1.Controls.Add(this.buttonBack);
			this.splitContainerBible.Panel1.Controls.Add(this.buttonNext);
			// 
			// splitContainerBible.Panel2
			// 
			this.splitContainerBible.Panel2.Controls.Add(this.splitContainerView);
			this.splitContainerBible.Size = new Size(772, 426);
			this.splitContainerBible.SplitterDistance = 29;
			this.splitContainerBible.SplitterWidth = 5;
			this.splitContainerBible.TabIndex = 1;
			this.splitContainerBible.TabStop = false;
			// 
			// splitContainerView
			// 
			this.splitContainerView.Dock = DockStyle.Fill;
			this.splitContainerView.FixedPanel = FixedPanel.Panel2;
			this.splitContainerView.Location = new Point(0, 0);
			this.splitContainerView.Name = "splitContainerView";
			this.splitContainerView.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// splitContainerView.Panel1
			// 
			this.splitContainerView.Panel1.Controls.Add(this.splitContainerText);
			// 
			// splitContainerView.Panel2
			// 
			this.splitContainerView.Panel2.Controls.Add(this.statusStripBible);
			this.splitContainerView.Size = new Size(772, 392);
			this.splitContainerView.SplitterDistance = 363;
			this.splitContainerView.TabIndex = 7;
			this.splitContainerView.TabStop = false;
			// 
			// splitContainerText
			// 
			this.splitContainerText.Dock = DockStyle.Fill;
			this.splitContainerText.Location = new Point(0, 0);
			this.splitContainerText.Name = "splitContainerText";
			this.splitContainerText.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// splitContainerText.Panel1
			// 
			this.splitContainerText.Panel1.Controls.Add(this.richTextBoxVerse);
			// 
			// splitContainerText.Panel2
			// 
			this.splitContainerText.Panel2.Controls.Add(this.tabControlTool);
			this.splitContainerText.Size = new Size(772, 363);
			this.splitContainerText.SplitterDistance = 209;
			this.splitContainerText.TabIndex = 1;
			this.splitContainerText.TabStop = false;
			// 
			// richTextBoxVerse
			// 
			this.richTextBoxVerse.AutoWordSelection = true;
			this.richTextBoxVerse.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.richTextBoxVerse.ContextMenuStrip = this.contextMenuStripView;
			this.richTextBoxVerse.Dock = DockStyle.Fill;
			this.richTextBoxVerse.Location = new Point(0, 0);
			this.richTextBoxVerse.Name = "richTextBoxVerse";
			this.richTextBoxVerse.ReadOnly = true;
			this.richTextBoxVerse.Size = new Size(772, 209);
			this.richTextBoxVerse.TabIndex = 0;
			this.richTextBoxVerse.Text = "";
			// 
			// contextMenuStripView
			// 
			this.contextMenuStripView.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemViewFind,
            this.ToolStripMenuItemViewAddBookmark});
			this.contextMenuStripView.Name = "contextMenuStripView";
			this.contextMenuStripView.Size = new Size(135, 48);
			// 
			// ToolStripMenuItemViewFind
			// 
			this.ToolStripMenuItemViewFind.Name = "ToolStripMenuItemViewFind";
			this.ToolStripMenuItemViewFind.Size = new Size(134, 22);
			this.ToolStripMenuItemViewFind.Text = "検索";
			this.ToolStripMenuItemViewFind.Click += new System.EventHandler(this.FindToolStripMenuItem_Click);
			// 
			// ToolStripMenuItemViewAddBookmark
			// 
			this.ToolStripMenuItemViewAddBookmark.Name = "ToolStripMenuItemViewAddBookmark";
			this.ToolStripMenuItemViewAddBookmark.Size = new Size(134, 22);
			this.ToolStripMenuItemViewAddBookmark.Text = "しおりに追加";
			this.ToolStripMenuItemViewAddBookmark.Click += new System.EventHandler(this.BookmarkAddToolStripMenuItem_Click);
			// 
			// tabControlTool
			// 
			this.tabControlTool.Controls.Add(this.tabPageFind);
			this.tabControlTool.Controls.Add(this.tabPageBookmark);
			this.tabControlTool.Controls.Add(this.tabPageMemo);
			this.tabControlTool.Controls.Add(this.tabPageNote);
			this.tabControlTool.Controls.Add(this.tabPageOption);
			this.tabControlTool.Dock = DockStyle.Fill;
			this.tabControlTool.Location = new Point(0, 0);
			this.tabControlTool.Name = "tabControlTool";
			this.tabControlTool.SelectedIndex = 0;
			this.tabControlTool.Size = new Size(772, 150);
			this.tabControlTool.TabIndex = 2;
			// 
			// tabPageMemo
			// 
			this.tabPageMemo.Controls.Add(this.splitContainerMemo);
			this.tabPageMemo.Location = new Point(4, 22);
			this.tabPageMemo.Name = "tabPageMemo";
			this.tabPageMemo.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageMemo.Size = new Size(764, 124);
			this.tabPageMemo.TabIndex = 0;
			this.tabPageMemo.Text = "章メモ";
			this.tabPageMemo.UseVisualStyleBackColor = true;
			// 
			// tabPageFind
			// 
			this.tabPageFind.Controls.Add(this.splitContainerFind);
			this.tabPageFind.Location = new Point(4, 25);
			this.tabPageFind.Name = "tabPageFind";
			this.tabPageFind.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageFind.Size = new Size(764, 121);
			this.tabPageFind.TabIndex = 1;
			this.tabPageFind.Text = "検索";
			this.tabPageFind.UseVisualStyleBackColor = true;
			// 
			// splitContainerFind
			// 
			this.splitContainerFind.Dock = DockStyle.Fill;
			this.splitContainerFind.FixedPanel = FixedPanel.Panel1;
			this.splitContainerFind.Location = new Point(3, 3);
			this.splitContainerFind.Name = "splitContainerFind";
			this.splitContainerFind.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// splitContainerFind.Panel1
			// 
			this.splitContainerFind.Panel1.Controls.Add(this.splitContainerFindControl);
			// 
			// splitContainerFind.Panel2
			// 
			this.splitContainerFind.Panel2.Controls.Add(this.listViewFind);
			this.splitContainerFind.Size = new Size(758, 115);
			this.splitContainerFind.SplitterDistance = 29;
			this.splitContainerFind.TabIndex = 0;
			this.splitContainerFind.TabStop = false;
			// 
			// splitContainerFindControl
			// 
			this.splitContainerFindControl.Dock = DockStyle.Fill;
			this.splitContainerFindControl.FixedPanel = FixedPanel.Panel2;
			this.splitContainerFindControl.Location = new Point(0, 0);
			this.splitContainerFindControl.Name = "splitContainerFindControl";
			// 
			// splitContainerFindControl.Panel1
			// 
			this.splitContainerFindControl.Panel1.Controls.Add(this.comboBoxFind);
			// 
			// splitContainerFindControl.Panel2
			// 
			this.splitContainerFindControl.Panel2.Controls.Add(this.labelFindFraction);
			this.splitContainerFindControl.Panel2.Controls.Add(this.textBoxFindTotal);
			this.splitContainerFindControl.Panel2.Controls.Add(this.textBoxFindSelect);
			this.splitContainerFindControl.Panel2.Controls.Add(this.buttonFind);
			this.splitContainerFindControl.Size = new Size(758, 29);
			this.splitContainerFindControl.SplitterDistance = 549;
			this.splitContainerFindControl.TabIndex = 10;
			this.splitContainerFindControl.TabStop = false;
			// 
			// comboBoxFind
			// 
			this.comboBoxFind.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			this.comboBoxFind.AutoCompleteSource = AutoCompleteSource.CustomSource;
			this.comboBoxFind.Dock = DockStyle.Fill;
			this.comboBoxFind.FormattingEnabled = true;
			this.comboBoxFind.Location = new Point(0, 0);
			this.comboBoxFind.Name = "comboBoxFind";
			this.comboBoxFind.Size = new Size(549, 24);
			this.comboBoxFind.TabIndex = 0;
			this.comboBoxFind.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBoxFind_KeyPress);
			// 
			// labelFindFraction
			// 
			this.labelFindFraction.AutoSize = true;
			this.labelFindFraction.Location = new Point(137, 6);
			this.labelFindFraction.Margin = new System.Windows.Forms.Padding(0);
			this.labelFindFraction.Name = "labelFindFraction";
			this.labelFindFraction.Size = new Size(16, 16);
			this.labelFindFraction.TabIndex = 3;
			this.labelFindFraction.Text = "/";
			// 
			// textBoxFindTotal
			// 
			this.textBoxFindTotal.Location = new Point(154, 3);
			this.textBoxFindTotal.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
			this.textBoxFindTotal.Name = "textBoxFindTotal";
			this.textBoxFindTotal.ReadOnly = true;
			this.textBoxFindTotal.Size = new Size(50, 23);
			this.textBoxFindTotal.TabIndex = 4;
			this.textBoxFindTotal.TabStop = false;
			// 
			// textBoxFindSelect
			// 
			this.textBoxFindSelect.Location = new Point(85, 3);
			this.textBoxFindSelect.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
			this.textBoxFindSelect.Name = "textBoxFindSelect";
			this.textBoxFindSelect.ReadOnly = true;
			this.textBoxFindSelect.Size = new Size(51, 23);
			this.textBoxFindSelect.TabIndex = 2;
			this.textBoxFindSelect.TabStop = false;
			// 
			// buttonFind
			// 
			this.buttonFind.Location = new Point(3, 3);
			this.buttonFind.Margin = new System.Windows.Forms.Padding(1);
			this.buttonFind.Name = "buttonFind";
			this.buttonFind.Size = new Size(80, 24);
			this.buttonFind.TabIndex = 1;
			this.buttonFind.Text = "検索 &F";
			this.buttonFind.UseVisualStyleBackColor = true;
			this.buttonFind.Click += new System.EventHandler(this.buttonFind_Click);
			// 
			// listViewFind
			// 
			this.listViewFind.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderFindBook,
            this.columnHeaderFindChapter,
            this.columnHeaderFindVerse,
            this.columnHeaderFindText});
			this.listViewFind.ContextMenuStrip = this.contextMenuStripFind;
			this.listViewFind.Dock = DockStyle.Fill;
			this.listViewFind.FullRowSelect = true;
			this.listViewFind.HideSelection = false;
			this.listViewFind.Location = new Point(0, 0);
			this.listViewFind.MultiSelect = false;
			this.listViewFind.Name = "listViewFind";
			this.listViewFind.ShowItemToolTips = true;
			this.listViewFind.Size = new Size(758, 82);
			this.listViewFind.TabIndex = 5;
			this.listViewFind.UseCompatibleStateImageBehavior = false;
			this.listViewFind.View = System.Windows.Forms.View.Details;
			this.listViewFind.SelectedIndexChanged += new System.EventHandler(this.listViewFind_SelectedIndexChanged);
			this.listViewFind.SizeChanged += new System.EventHandler(this.listViewFind_SizeChanged);
			// 
			// columnHeaderFindBook
			// 
			this.columnHeaderFindBook.Text = "書";
			this.columnHeaderFindBook.Width = 220;
			// 
			// columnHeaderFindChapter
			// 
			this.columnHeaderFindChapter.Text = "章";
			this.columnHeaderFindChapter.Width = 40;
			// 
			// columnHeaderFindVerse
			// 
			this.columnHeaderFindVerse.Text = "節";
			this.columnHeaderFindVerse.Width = 40;
			// 
			// columnHeaderFindText
			// 
			this.columnHeaderFindText.Text = "本文";
			// 
			// contextMenuStripFind
			// 
			this.contextMenuStripFind.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemFindAddBookmark});
			this.contextMenuStripFind.Name = "contextMenuStripFind";
			this.contextMenuStripFind.Size = new Size(135, 26);
			// 
			// ToolStripMenuItemFindAddBookmark
			// 
			this.ToolStripMenuItemFindAddBookmark.Name = "ToolStripMenuItemFindAddBookmark";
			this.ToolStripMenuItemFindAddBookmark.Size = new Size(134, 22);
			this.ToolStripMenuItemFindAddBookmark.Text = "しおりに追加";
			this.ToolStripMenuItemFindAddBookmark.Click += new System.EventHandler(this.ToolStripMenuItemFindAddBookmark_Click);
			// 
			// tabPageBookmark
			// 
			this.tabPageBookmark.Controls.Add(this.splitContainerBookmark);
			this.tabPageBookmark.Location = new Point(4, 22);
			this.tabPageBookmark.Name = "tabPageBookmark";
			this.tabPageBookmark.Size = new Size(764, 124);
			this.tabPageBookmark.TabIndex = 3;
			this.tabPageBookmark.Text = "しおり";
			this.tabPageBookmark.UseVisualStyleBackColor = true;
			// 
			// splitContainerBookmark
			// 
			this.splitContainerBookmark.Dock = DockStyle.Fill;
			this.splitContainerBookmark.FixedPanel = FixedPanel.Panel2;
			this.splitContainerBookmark.Location = new Point(0, 0);
			this.splitContainerBookmark.Name = "splitContainerBookmark";
			// 
			// splitContainerBookmark.Panel1
			// 
			this.splitContainerBookmark.Panel1.Controls.Add(this.listViewBookmark);
			// 
			// splitContainerBookmark.Panel2
			// 
			this.splitContainerBookmark.Panel2.Controls.Add(this.buttonBookmarkDown);
			this.splitContainerBookmark.Panel2.Controls.Add(this.buttonBookmarkUp);
			this.splitContainerBookmark.Panel2.Controls.Add(this.labelBookmarkFraction);
			this.splitContainerBookmark.Panel2.Controls.Add(this.textBoxBookmarkTotal);
			this.splitContainerBookmark.Panel2.Controls.Add(this.textBoxBookmarkSelect);
			this.splitContainerBookmark.Panel2.Controls.Add(this.buttonBookmarkDelete);
			this.splitContainerBookmark.Panel2.Controls.Add(this.buttonBookmarkAdd);
			this.splitContainerBookmark.Size = new Size(764, 124);
			this.splitContainerBookmark.SplitterDistance = 638;
			this.splitContainerBookmark.TabIndex = 0;
			this.splitContainerBookmark.TabStop = false;
			// 
			// listViewBookmark
			// 
			this.listViewBookmark.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderBook,
            this.columnHeaderChapter,
            this.columnHeaderVerse,
            this.columnHeaderText});
			this.listViewBookmark.ContextMenuStrip = this.contextMenuStripBookmark;
			this.listViewBookmark.Dock = DockStyle.Fill;
			this.listViewBookmark.FullRowSelect = true;
			this.listViewBookmark.HideSelection = false;
			this.listViewBookmark.Location = new Point(0, 0);
			this.listViewBookmark.MultiSelect = false;
			this.listViewBookmark.Name = "listViewBookmark";
			this.listViewBookmark.ShowItemToolTips = true;
			this.listViewBookmark.Size = new Size(638, 124);
			this.listViewBookmark.TabIndex = 8;
			this.listViewBookmark.UseCompatibleStateImageBehavior = false;
			this.listViewBookmark.View = System.Windows.Forms.View.Details;
			this.listViewBookmark.SelectedIndexChanged += new System.EventHandler(this.listViewBookmark_SelectedIndexChanged);
			this.listViewBookmark.SizeChanged += new System.EventHandler(this.listViewBookmark_SizeChanged);
			// 
			// columnHeaderBook
			// 
			this.columnHeaderBook.Text = "書";
			this.columnHeaderBook.Width = 220;
			// 
			// columnHeaderChapter
			// 
			this.columnHeaderChapter.Text = "章";
			this.columnHeaderChapter.Width = 40;
			// 
			// columnHeaderVerse
			// 
			this.columnHeaderVerse.Text = "節";
			this.columnHeaderVerse.Width = 40;
			// 
			// columnHeaderText
			// 
			this.columnHeaderText.Text = "本文";
			this.columnHeaderText.Width = 300;
			// 
			// contextMenuStripBookmark
			// 
			this.contextMenuStripBookmark.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemBookmarkDelete,
            this.ToolStripMenuItemBookmarkUp,
            this.ToolStripMenuItemBookmarkDown});
			this.contextMenuStripBookmark.Name = "contextMenuStripBookmark";
			this.contextMenuStripBookmark.Size = new Size(99, 70);
			// 
			// ToolStripMenuItemBookmarkDelete
			// 
			this.ToolStripMenuItemBookmarkDelete.Name = "ToolStripMenuItemBookmarkDelete";
			this.ToolStripMenuItemBookmarkDelete.Size = new Size(98, 22);
			this.ToolStripMenuItemBookmarkDelete.Text = "削除";
			this.ToolStripMenuItemBookmarkDelete.Click += new System.EventHandler(this.ToolStripMenuItemBookmarkDelete_Click);
			// 
			// ToolStripMenuItemBookmarkUp
			// 
			this.ToolStripMenuItemBookmarkUp.Name = "ToolStripMenuItemBookmarkUp";
			this.ToolStripMenuItemBookmarkUp.Size = new Size(98, 22);
			this.ToolStripMenuItemBookmarkUp.Text = "上へ";
			this.ToolStripMenuItemBookmarkUp.Click += new System.EventHandler(this.ToolStripMenuItemBookmarkUp_Click);
			// 
			// ToolStripMenuItemBookmarkDown
			// 
			this.ToolStripMenuItemBookmarkDown.Name = "ToolStripMenuItemBookmarkDown";
			this.ToolStripMenuItemBookmarkDown.Size = new Size(98, 22);
			this.ToolStripMenuItemBookmarkDown.Text = "下へ";
			this.ToolStripMenuItemBookmarkDown.Click += new System.EventHandler(this.ToolStripMenuItemBookmarkDown_Click);
			// 
			// buttonBookmarkDown
			// 
			this.buttonBookmarkDown.Location = new Point(1, 70);
			this.buttonBookmarkDown.Name = "buttonBookmarkDown";
			this.buttonBookmarkDown.Size = new Size(120, 24);
			this.buttonBookmarkDown.TabIndex = 4;
			this.buttonBookmarkDown.Text = "下へ &D";
			this.buttonBookmarkDown.UseVisualStyleBackColor = true;
			this.buttonBookmarkDown.Click += new System.EventHandler(this.buttonBookmarkDown_Click);
			// 
			// buttonBookmarkUp
			// 
			this.buttonBookmarkUp.Location = new Point(1, 47);
			this.buttonBookmarkUp.Name = "buttonBookmarkUp";
			this.buttonBookmarkUp.Size = new Size(120, 24);
			this.buttonBookmarkUp.TabIndex = 3;
			this.buttonBookmarkUp.Text = "上へ &U";
			this.buttonBookmarkUp.UseVisualStyleBackColor = true;
			this.buttonBookmarkUp.Click += new System.EventHandler(this.buttonBookmarkUp_Click);
			// 
			// labelBookmarkFraction
			// 
			this.labelBookmarkFraction.AutoSize = true;
			this.labelBookmarkFraction.Location = new Point(53, 96);
			this.labelBookmarkFraction.Margin = new System.Windows.Forms.Padding(0);
			this.labelBookmarkFraction.Name = "labelBookmarkFraction";
			this.labelBookmarkFraction.Size = new Size(16, 16);
			this.labelBookmarkFraction.TabIndex = 6;
			this.labelBookmarkFraction.Text = "/";
			// 
			// textBoxBookmarkTotal
			// 
			this.textBoxBookmarkTotal.Location = new Point(69, 94);
			this.textBoxBookmarkTotal.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
			this.textBoxBookmarkTotal.Name = "textBoxBookmarkTotal";
			this.textBoxBookmarkTotal.ReadOnly = true;
			this.textBoxBookmarkTotal.Size = new Size(50, 23);
			this.textBoxBookmarkTotal.TabIndex = 7;
			this.textBoxBookmarkTotal.TabStop = false;
			// 
			// textBoxBookmarkSelect
			// 
			this.textBoxBookmarkSelect.Location = new Point(3, 94);
			this.textBoxBookmarkSelect.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
			this.textBoxBookmarkSelect.Name = "textBoxBookmarkSelect";
			this.textBoxBookmarkSelect.ReadOnly = true;
			this.textBoxBookmarkSelect.Size = new Size(50, 23);
			this.textBoxBookmarkSelect.TabIndex = 5;
			this.textBoxBookmarkSelect.TabStop = false;
			// 
			// buttonBookmarkDelete
			// 
			this.buttonBookmarkDelete.Location = new Point(1, 24);
			this.buttonBookmarkDelete.Name = "buttonBookmarkDelete";
			this.buttonBookmarkDelete.Size = new Size(120, 24);
			this.buttonBookmarkDelete.TabIndex = 2;
			this.buttonBookmarkDelete.Text = "削除 &R";
			this.buttonBookmarkDelete.UseVisualStyleBackColor = true;
			this.buttonBookmarkDelete.Click += new System.EventHandler(this.buttonBookmarkDelete_Click);
			// 
			// buttonBookmarkAdd
			// 
			this.buttonBookmarkAdd.Location = new Point(1, 1);
			this.buttonBookmarkAdd.Name = "buttonBookmarkAdd";
			this.buttonBookmarkAdd.Size = new Size(120, 24);
			this.buttonBookmarkAdd.TabIndex = 1;
			this.buttonBookmarkAdd.Text = "追加 &A";
			this.buttonBookmarkAdd.UseVisualStyleBackColor = true;
			this.buttonBookmarkAdd.Click += new System.EventHandler(this.buttonBookmarkAdd_Click);
			// 
			// splitContainerMemo
			// 
			this.splitContainerMemo.Dock = DockStyle.Fill;
			this.splitContainerMemo.FixedPanel = FixedPanel.Panel2;
			this.splitContainerMemo.Location = new Point(3, 3);
			this.splitContainerMemo.Name = "splitContainerMemo";
			// 
			// splitContainerMemo.Panel1
			// 
			this.splitContainerMemo.Panel1.Controls.Add(this.textBoxMemo);
			// 
			// splitContainerMemo.Panel2
			// 
			this.splitContainerMemo.Panel2.Controls.Add(this.splitContainerMemoControl);
			this.splitContainerMemo.Size = new Size(758, 118);
			this.splitContainerMemo.SplitterDistance = 526;
			this.splitContainerMemo.TabIndex = 1;
			this.splitContainerMemo.TabStop = false;
			// 
			// textBoxMemo
			// 
			this.textBoxMemo.Dock = DockStyle.Fill;
			this.textBoxMemo.Location = new Point(0, 0);
			this.textBoxMemo.Multiline = true;
			this.textBoxMemo.Name = "textBoxMemo";
			this.textBoxMemo.Size = new Size(526, 118);
			this.textBoxMemo.TabIndex = 1;
			this.textBoxMemo.LostFocus += new System.EventHandler(this.textBoxMemo_LostFocus);
			// 
			// splitContainerMemoControl
			// 
			this.splitContainerMemoControl.Dock = DockStyle.Fill;
			this.splitContainerMemoControl.FixedPanel = FixedPanel.Panel1;
			this.splitContainerMemoControl.Location = new Point(0, 0);
			this.splitContainerMemoControl.Name = "splitContainerMemoControl";
			this.splitContainerMemoControl.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// splitContainerMemoControl.Panel1
			// 
			this.splitContainerMemoControl.Panel1.Controls.Add(this.buttonMemoSave);
			this.splitContainerMemoControl.Panel1.Controls.Add(this.buttonMemoDelete);
			this.splitContainerMemoControl.Panel1.Controls.Add(this.labelMemoFraction);
			this.splitContainerMemoControl.Panel1.Controls.Add(this.textBoxMemoNumberPossible);
			this.splitContainerMemoControl.Panel1.Controls.Add(this.textBoxMemoNumberCurrent);
			// 
			// splitContainerMemoControl.Panel2
			// 
			this.splitContainerMemoControl.Panel2.Controls.Add(this.listViewMemo);
			this.splitContainerMemoControl.Size = new Size(228, 118);
			this.splitContainerMemoControl.SplitterDistance = 28;
			this.splitContainerMemoControl.TabIndex = 0;
			this.splitContainerMemoControl.TabStop = false;
			// 
			// buttonMemoSave
			// 
			this.buttonMemoSave.Location = new Point(175, 3);
			this.buttonMemoSave.Name = "buttonMemoSave";
			this.buttonMemoSave.Size = new Size(50, 23);
			this.buttonMemoSave.TabIndex = 12;
			this.buttonMemoSave.Text = "保存";
			this.buttonMemoSave.UseVisualStyleBackColor = true;
			this.buttonMemoSave.Click += new System.EventHandler(this.buttonMemoSave_Click);
			// 
			// buttonMemoDelete
			// 
			this.buttonMemoDelete.Location = new Point(122, 3);
			this.buttonMemoDelete.Name = "buttonMemoDelete";
			this.buttonMemoDelete.Size = new Size(50, 23);
			this.buttonMemoDelete.TabIndex = 11;
			this.buttonMemoDelete.Text = "削除";
			this.buttonMemoDelete.UseVisualStyleBackColor = true;
			this.buttonMemoDelete.Click += new System.EventHandler(this.buttonMemoDelete_Click);
			// 
			// labelMemoFraction
			// 
			this.labelMemoFraction.AutoSize = true;
			this.labelMemoFraction.Location = new Point(53, 6);
			this.labelMemoFraction.Margin = new System.Windows.Forms.Padding(0);
			this.labelMemoFraction.Name = "labelMemoFraction";
			this.labelMemoFraction.Size = new Size(16, 16);
			this.labelMemoFraction.TabIndex = 9;
			this.labelMemoFraction.Text = "/";
			// 
			// textBoxMemoNumberPossible
			// 
			this.textBoxMemoNumberPossible.Location = new Point(69, 3);
			this.textBoxMemoNumberPossible.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
			this.textBoxMemoNumberPossible.Name = "textBoxMemoNumberPossible";
			this.textBoxMemoNumberPossible.ReadOnly = true;
			this.textBoxMemoNumberPossible.Size = new Size(50, 23);
			this.textBoxMemoNumberPossible.TabIndex = 10;
			this.textBoxMemoNumberPossible.TabStop = false;
			// 
			// textBoxMemoNumberCurrent
			// 
			this.textBoxMemoNumberCurrent.Location = new Point(3, 3);
			this.textBoxMemoNumberCurrent.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
			this.textBoxMemoNumberCurrent.Name = "textBoxMemoNumberCurrent";
			this.textBoxMemoNumberCurrent.ReadOnly = true;
			this.textBoxMemoNumberCurrent.Size = new Size(50, 23);
			this.textBoxMemoNumberCurrent.TabIndex = 8;
			this.textBoxMemoNumberCurrent.TabStop = false;
			// 
			// listViewMemo
			// 
			this.listViewMemo.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderMemoNumber,
            this.columnHeaderMemoBookIndex,
            this.columnHeaderMemoBook,
            this.columnHeaderMemoChapter});
			this.listViewMemo.Dock = DockStyle.Fill;
			this.listViewMemo.FullRowSelect = true;
			this.listViewMemo.HideSelection = false;
			this.listViewMemo.Location = new Point(0, 0);
			this.listViewMemo.MultiSelect = false;
			this.listViewMemo.Name = "listViewMemo";
			this.listViewMemo.ShowItemToolTips = true;
			this.listViewMemo.Size = new Size(228, 86);
			this.listViewMemo.TabIndex = 0;
			this.listViewMemo.UseCompatibleStateImageBehavior = false;
			this.listViewMemo.View = System.Windows.Forms.View.Details;
			this.listViewMemo.SelectedIndexChanged += new System.EventHandler(this.listViewMemo_SelectedIndexChanged);
			// 
			// columnHeaderMemoNumber
			// 
			this.columnHeaderMemoNumber.Text = "番";
			this.columnHeaderMemoNumber.Width = 40;
			// 
			// columnHeaderMemoBookIndex
			// 
			this.columnHeaderMemoBookIndex.Text = "書索引";
			this.columnHeaderMemoBookIndex.Width = 0;
			// 
			// columnHeaderMemoBook
			// 
			this.columnHeaderMemoBook.Text = "書";
			this.columnHeaderMemoBook.Width = 120;
			// 
			// columnHeaderMemoChapter
			// 
			this.columnHeaderMemoChapter.Text = "章";
			this.columnHeaderMemoChapter.Width = 40;
			// 
			// tabPageNote
			// 
			this.tabPageNote.Controls.Add(this.splitContainerNote);
			this.tabPageNote.Location = new Point(4, 22);
			this.tabPageNote.Name = "tabPageNote";
			this.tabPageNote.Size = new Size(764, 124);
			this.tabPageNote.TabIndex = 4;
			this.tabPageNote.Text = "共通メモ";
			this.tabPageNote.UseVisualStyleBackColor = true;
			// 
			// splitContainerNote
			// 
			this.splitContainerNote.Dock = DockStyle.Fill;
			this.splitContainerNote.FixedPanel = FixedPanel.Panel2;
			this.splitContainerNote.Location = new Point(0, 0);
			this.splitContainerNote.Name = "splitContainerNote";
			// 
			// splitContainerNote.Panel1
			// 
			this.splitContainerNote.Panel1.Controls.Add(this.textBoxNote);
			// 
			// splitContainerNote.Panel2
			// 
			this.splitContainerNote.Panel2.Controls.Add(this.buttonNoteSave);
			this.splitContainerNote.Panel2.Controls.Add(this.buttonNoteDate);
			this.splitContainerNote.Size = new Size(764, 124);
			this.splitContainerNote.SplitterDistance = 654;
			this.splitContainerNote.TabIndex = 0;
			this.splitContainerNote.TabStop = false;
			// 
			// textBoxNote
			// 
			this.textBoxNote.Dock = DockStyle.Fill;
			this.textBoxNote.Location = new Point(0, 0);
			this.textBoxNote.Multiline = true;
			this.textBoxNote.Name = "textBoxNote";
			this.textBoxNote.Size = new Size(654, 124);
			this.textBoxNote.TabIndex = 1;
			// 
			// buttonNoteSave
			// 
			this.buttonNoteSave.Location = new Point(3, 29);
			this.buttonNoteSave.Name = "buttonNoteSave";
			this.buttonNoteSave.Size = new Size(100, 24);
			this.buttonNoteSave.TabIndex = 3;
			this.buttonNoteSave.Text = "保存 &A";
			this.buttonNoteSave.UseVisualStyleBackColor = true;
			this.buttonNoteSave.Click += new System.EventHandler(this.buttonNoteSave_Click);
			// 
			// buttonNoteDate
			// 
			this.buttonNoteDate.Location = new Point(3, 3);
			this.buttonNoteDate.Name = "buttonNoteDate";
			this.buttonNoteDate.Size = new Size(100, 24);
			this.buttonNoteDate.TabIndex = 2;
			this.buttonNoteDate.Text = "日時 &D";
			this.buttonNoteDate.UseVisualStyleBackColor = true;
			this.buttonNoteDate.Click += new System.EventHandler(this.buttonNoteDate_Click);
			// 
			// tabPageOption
			// 
			this.tabPageOption.Controls.Add(this.flowLayoutPanelOption);
			this.tabPageOption.Location = new Point(4, 22);
			this.tabPageOption.Name = "tabPageOption";
			this.tabPageOption.Size = new Size(764, 124);
			this.tabPageOption.TabIndex = 2;
			this.tabPageOption.Text = "設定";
			this.tabPageOption.UseVisualStyleBackColor = true;
			// 
			// flowLayoutPanelOption
			// 
			this.flowLayoutPanelOption.Controls.Add(this.groupBoxFont);
			this.flowLayoutPanelOption.Controls.Add(this.groupBoxLinefeed);
			this.flowLayoutPanelOption.Dock = DockStyle.Fill;
			this.flowLayoutPanelOption.Location = new Point(0, 0);
			this.flowLayoutPanelOption.Name = "flowLayoutPanelOption";
			this.flowLayoutPanelOption.Size = new Size(764, 124);
			this.flowLayoutPanelOption.TabIndex = 6;
			// 
			// groupBoxFont
			// 
			this.groupBoxFont.Controls.Add(this.comboBoxFontFamily);
			this.groupBoxFont.Location = new Point(3, 3);
			this.groupBoxFont.Name = "groupBoxFont";
			this.groupBoxFont.Size = new Size(300, 50);
			this.groupBoxFont.TabIndex = 1;
			this.groupBoxFont.TabStop = false;
			this.groupBoxFont.Text = "フォント";
			// 
			// comboBoxFontFamily
			// 
			this.comboBoxFontFamily.FormattingEnabled = true;
			this.comboBoxFontFamily.Location = new Point(10, 18);
			this.comboBoxFontFamily.Name = "comboBoxFontFamily";
			this.comboBoxFontFamily.Size = new Size(280, 24);
			this.comboBoxFontFamily.TabIndex = 2;
			this.comboBoxFontFamily.SelectedIndexChanged += new System.EventHandler(this.comboBoxFontFamily_SelectedIndexChanged);
			// 
			// groupBoxLinefeed
			// 
			this.groupBoxLinefeed.Controls.Add(this.radioButtonLinefeedTrue);
			this.groupBoxLinefeed.Controls.Add(this.radioButtonLinefeedFalse);
			this.groupBoxLinefeed.Location = new Point(309, 3);
			this.groupBoxLinefeed.Name = "groupBoxLinefeed";
			this.groupBoxLinefeed.Size = new Size(160, 50);
			this.groupBoxLinefeed.TabIndex = 3;
			this.groupBoxLinefeed.TabStop = false;
			this.groupBoxLinefeed.Text = "節ごとに改行";
			// 
			// radioButtonLinefeedTrue
			// 
			this.radioButtonLinefeedTrue.AutoSize = true;
			this.radioButtonLinefeedTrue.Location = new Point(6, 22);
			this.radioButtonLinefeedTrue.Name = "radioButtonLinefeedTrue";
			this.radioButtonLinefeedTrue.Size = new Size(58, 20);
			this.radioButtonLinefeedTrue.TabIndex = 4;
			this.radioButtonLinefeedTrue.TabStop = true;
			this.radioButtonLinefeedTrue.Text = "する";
			this.radioButtonLinefeedTrue.UseVisualStyleBackColor = true;
			this.radioButtonLinefeedTrue.CheckedChanged += new System.EventHandler(this.radioButtonLinefeedTrue_CheckedChanged);
			// 
			// radioButtonLinefeedFalse
			// 
			this.radioButtonLinefeedFalse.AutoSize = true;
			this.radioButtonLinefeedFalse.Location = new Point(75, 22);
			this.radioButtonLinefeedFalse.Name = "radioButtonLinefeedFalse";
			this.radioButtonLinefeedFalse.Size = new Size(74, 20);
			this.radioButtonLinefeedFalse.TabIndex = 5;
			this.radioButtonLinefeedFalse.TabStop = true;
			this.radioButtonLinefeedFalse.Text = "しない";
			this.radioButtonLinefeedFalse.UseVisualStyleBackColor = true;
			// 
			// statusStripBible
			// 
			this.statusStripBible.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabelVersion});
			this.statusStripBible.Location = new Point(0, 3);
			this.statusStripBible.Name = "statusStripBible";
			this.statusStripBible.Size = new Size(772, 22);
			this.statusStripBible.TabIndex = 0;
			this.statusStripBible.Text = "KougoView";
			// 
			// toolStripStatusLabelVersion
			// 
			this.toolStripStatusLabelVersion.Name = "toolStripStatusLabelVersion";
			this.toolStripStatusLabelVersion.Size = new Size(399, 17);
			this.toolStripStatusLabelVersion.Text = "KougoView, バージョン 1.0.2.0, http://bible.example/ja-jp/, contact@bible.example";
			this.toolStripStatusLabelVersion.ToolTipText = "BelvoLio";
			// 
			// FormBible
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(772, 426);
			this.Controls.Add(this.splitContainerBible);
			this.Font = new System.Drawing.Font("MS Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.Name = "FormBible";
			this.StartPosition = FormStartPosition.Manual;
			this.Text = "KougoView - 口語訳聖書 新約1954年 旧約1955年";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormBible_FormClosing);
			this.splitContainerBible.Panel1.ResumeLayout(false);
			this.splitContainerBible.Panel2.ResumeLayout(false);
			this.splitContainerBible.ResumeLayout(false);
			this.splitContainerView.Panel1.ResumeLayout(false);
			this.splitContainerView.Panel2.ResumeLayout(false);
			this.splitContainerView.Panel2.PerformLayout();
			this.splitContainerView.ResumeLayout(false);
			this.splitContainerText.Panel1.ResumeLayout(false);
			this.splitContainerText.Panel2.ResumeLayout(false);
			this.splitContainerText.ResumeLayout(false);
			this.contextMenuStripView.ResumeLayout(false);
			this.tabControlTool.ResumeLayout(false);
			this.tabPageFind.ResumeLayout(false);
			this.splitContainerFind.Panel1.ResumeLayout(false);
			this.splitContainerFind.Panel2.ResumeLayout(false);
			this.splitContainerFind.ResumeLayout(false);
			this.splitContainerFindControl.Panel1.ResumeLayout(false);
			this.splitContainerFindControl.Panel2.ResumeLayout(false);
			this.splitContainerFindControl.Panel2.PerformLayout();
			this.splitContainerFindControl.ResumeLayout(false);
			this.contextMenuStripFind.ResumeLayout(false);
			this.tabPageBookmark.ResumeLayout(false);
			this.splitContainerBookmark.Panel1.ResumeLayout(false);
			this.splitContainerBookmark.Panel2.ResumeLayout(false);
			this.splitContainerBookmark.Panel2.PerformLayout();
			this.splitContainerBookmark.ResumeLayout(false);
			this.contextMenuStripBookmark.ResumeLayout(false);
			this.tabPageMemo.ResumeLayout(false);
			this.splitContainerMemo.Panel1.ResumeLayout(false);
			this.splitContainerMemo.Panel1.PerformLayout();
			this.splitContainerMemo.Panel2.ResumeLayout(false);
			this.splitContainerMemo.ResumeLayout(false);
			this.splitContainerMemoControl.Panel1.ResumeLayout(false);
			this.splitContainerMemoControl.Panel1.PerformLayout();
			this.splitContainerMemoControl.Panel2.ResumeLayout(false);
			this.splitContainerMemoControl.ResumeLayout(false);
			this.tabPageNote.ResumeLayout(false);
			this.splitContainerNote.Panel1.ResumeLayout(false);
			this.splitContainerNote.Panel1.PerformLayout();
			this.splitContainerNote.Panel2.ResumeLayout(false);
			this.splitContainerNote.ResumeLayout(false);
			this.tabPageOption.ResumeLayout(false);
			this.flowLayoutPanelOption.ResumeLayout(false);
			this.groupBoxFont.ResumeLayout(false);
			this.groupBoxLinefeed.ResumeLayout(false);
			this.groupBoxLinefeed.PerformLayout();
			this.statusStripBible.ResumeLayout(false);
			this.statusStripBible.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		/// <summary>
		/// comboBoxBook item i is book i of BibleData, and comboBoxChapter item i is chapter i + 1.
		/// </summary>
		private ComboBox comboBoxBook;
		private ComboBox comboBoxChapter;
		private Button buttonBack;
		private Button buttonNext;
		private Button buttonSmaller;
		private Button buttonLarger;
		private SplitContainer splitContainerBible;
		private SplitContainer splitContainerView;
		private StatusStrip statusStripBible;
		/// <summary>
		/// Read-only, with contextMenuStripView attached for searching the selection and adding a
		/// bookmark.
		/// </summary>
		private RichTextBox richTextBoxVerse;
		private ToolStripStatusLabel toolStripStatusLabelVersion;
		private SplitContainer splitContainerText;
		private Button buttonFind;
		private TabControl tabControlTool;
		private TabPage tabPageMemo;
		private TabPage tabPageFind;
		private SplitContainer splitContainerFind;
		private TabPage tabPageOption;
		private TabPage tabPageBookmark;
		private SplitContainer splitContainerBookmark;
		private Button buttonBookmarkAdd;
		private SplitContainer splitContainerFindControl;
		private TextBox textBoxMemo;
		private SplitContainer splitContainerMemo;
		private Button buttonBookmarkDelete;
		private ComboBox comboBoxFontFamily;
		private RadioButton radioButtonLinefeedFalse;
		private RadioButton radioButtonLinefeedTrue;
		private GroupBox groupBoxLinefeed;
		private TextBox textBoxFindSelect;
		private Label labelFindFraction;
		private TextBox textBoxFindTotal;
		private Label labelBookmarkFraction;
		private TextBox textBoxBookmarkTotal;
		private TextBox textBoxBookmarkSelect;
		private Button buttonBookmarkDown;
		private Button buttonBookmarkUp;
		private ListView listViewMemo;
		private ContextMenuStrip contextMenuStripView;
		private ToolStripMenuItem ToolStripMenuItemViewFind;
		private ToolStripMenuItem ToolStripMenuItemViewAddBookmark;
		private SplitContainer splitContainerMemoControl;
		/// <summary>
		/// listViewBookmark shows book, chapter, verse and text, in the same column order that
		/// SaveBookmark serialises.
		/// </summary>
		private ListView listViewBookmark;
		private ColumnHeader columnHeaderBook;
		private ColumnHeader columnHeaderChapter;
		private ColumnHeader columnHeaderVerse;
		private ColumnHeader columnHeaderText;
		/// <summary>
		/// listViewFind shows book, chapter, verse and text; contextMenuStripFind is enabled only
		/// while a row is selected.
		/// </summary>
		private ListView listViewFind;
		private ColumnHeader columnHeaderFindBook;
		private ColumnHeader columnHeaderFindChapter;
		private ColumnHeader columnHeaderFindVerse;
		private ColumnHeader columnHeaderFindText;
		private ComboBox comboBoxFind;
		private System.Windows.Forms.TabPage tabPageNote;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelOption;
		private System.Windows.Forms.GroupBox groupBoxFont;
		private SplitContainer splitContainerNote;
		private Button buttonNoteDate;
		private ContextMenuStrip contextMenuStripFind;
		private ToolStripMenuItem ToolStripMenuItemFindAddBookmark;
		private ContextMenuStrip contextMenuStripBookmark;
		private ToolStripMenuItem ToolStripMenuItemBookmarkDelete;
		private ToolStripMenuItem ToolStripMenuItemBookmarkUp;
		private ToolStripMenuItem ToolStripMenuItemBookmarkDown;
		private Button buttonMemoDelete;
		private Label labelMemoFraction;
		private TextBox textBoxMemoNumberPossible;
		private TextBox textBoxMemoNumberCurrent;
		private Button buttonMemoSave;
		private Button buttonNoteSave;
		private TextBox textBoxNote;
		private ColumnHeader columnHeaderMemoNumber;
		/// <summary>
		/// This column has width 0, so the zero-based book index it holds is hidden but still
		/// readable from code.
		/// </summary>
		private ColumnHeader columnHeaderMemoBookIndex;
		private ColumnHeader columnHeaderMemoBook;
		private ColumnHeader columnHeaderMemoChapter;
	}

}
