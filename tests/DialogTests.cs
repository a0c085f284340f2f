/*
 * Opens the App.Editor dialogs on item objects built in code and checks which controls they
 * select, enable, fill or hide, reading private fields by name through TestHelpers.Get. Several
 * facts set the static Item.ModeSettings.ValueModesDisabled flag and clear it again in finally
 * blocks, because every form created afterwards reads that flag. Some forms are shown before their
 * checks, because a control's Visible property reports false until its form is displayed. The
 * session fact moves the current directory to the temp folder so the loader's database file is
 * created there and deleted afterwards.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using App.Editor;
using DevExpress.XtraBars;
using Compona.Windows.Forms;
using Item = __n6592a60dc12385b8863700f9;
using Catalog = __n700465075ea35b78a2bbf441;
using Xunit;

public class DialogTests
{
	/// <summary>
	/// Fetches a form's private field by name and casts it to the expected control type.
	/// </summary>
	private static T Control<T>(object form, string name) => (T)TestHelpers.Get(form, name);

	private static bool Checked(object form, string name) => Control<RadioButton>(form, name).Checked;

	[Fact]
	public void MessageDialogPlacesMessageAndDetailsBetweenTheFragments()
	{
		// The message box text is three fixed fragments with the message and details placed
		// between them, and null arguments leave only the fragments.
		Assert.Equal("cqnsaidcqodetailscqp", Control<RichTextBox>(new MessageForm("said", "details"), "messageTextBox").Text);
		Assert.Equal("cqncqocqp", Control<RichTextBox>(new MessageForm(null, null), "messageTextBox").Text);
	}

	[Fact]
	public void ModeDialogsPreselectTheItemModeAndRejectUnknownModes()
	{
		// The item's mode decides which radio button starts checked, and a mode the dialog does
		// not handle throws a plain Exception with the asserted message.
		Assert.True(Checked(new ModePickerForm(new Item.ModePickerItem { Mode = Item.ItemMode.Second }), "secondRadioButton"));
		Assert.Equal("clg", Assert.Throws<Exception>(() => new ModePickerForm(new Item.ModePickerItem { Mode = Item.ItemMode.Value })).Message);

		Assert.True(Checked(new ModeSelectForm(new Item.ModeItem { Mode = Item.ItemMode.Value }), "customRadioButton"));
		// In ModeSelectForm the Fourth mode matches no button, so none is checked instead of an
		// exception being thrown.
		ModeSelectForm none = new ModeSelectForm(new Item.ModeItem { Mode = Item.ItemMode.Fourth });
		Assert.False(Checked(none, "firstRadioButton") || Checked(none, "secondRadioButton") || Checked(none, "customRadioButton"));

		// Expression mode with a catalog object in Related and a catalog given checks and shows
		// the extra button; a plain string with no catalog falls back to the first button and
		// hides the extra one.
		OptionPickerForm extra = new OptionPickerForm(new Item.OptionItem { Mode = Item.ItemMode.Expression, Related = new Catalog.__n81334200ea2a4c08b98954ea() }, new Catalog.ObjectCatalog());
		OptionPickerForm plain = new OptionPickerForm(new Item.OptionItem { Related = "other" }, null);
		// The forms are shown so that Visible reflects the real layout rather than the default
		// false of an undisplayed form.
		extra.Show();
		plain.Show();
		Assert.True(Checked(extra, "extraRadioButton") && Control<RadioButton>(extra, "extraRadioButton").Visible);
		Assert.True(Checked(plain, "firstRadioButton"));
		Assert.False(Control<RadioButton>(plain, "extraRadioButton").Visible);
		extra.Close();
		plain.Close();
		Assert.Throws<Exception>(() => new OptionPickerForm(new Item.OptionItem { Mode = Item.ItemMode.Fourth }, null));
	}

	[Fact]
	public void ValueChoiceShowsTheFormattedCustomValueUnlessTheStaticFlagIsSet()
	{
		// Value mode checks the custom button and shows the number formatted in the text box; with
		// no Value the box is left empty.
		Item.ValueChoiceItem custom = new Item.ValueChoiceItem { Mode = Item.ItemMode.Value, Value = 1.5 };
		ValueChoiceForm form = new ValueChoiceForm(custom);
		Assert.True(Checked(form, "customRadioButton"));
		Assert.Equal("1.5", Control<TextBox>(form, "customTextBox").Text);
		Assert.Equal(string.Empty, Control<TextBox>(new ValueChoiceForm(new Item.ValueChoiceItem { Mode = custom.Mode }), "customTextBox").Text);
		// An undefined mode value leaves the first button unchecked.
		Assert.False(Checked(new ValueChoiceForm(new Item.ValueChoiceItem { Mode = (Item.ItemMode)9 }), "firstRadioButton"));
		try
		{
			// The static flag disables the custom button and leaves it unchecked even for a
			// Value-mode item. It is reset in finally so that later forms are not affected.
			Item.ModeSettings.ValueModesDisabled = true;
			ValueChoiceForm locked = new ValueChoiceForm(custom);
			Assert.False(Control<RadioButton>(locked, "customRadioButton").Enabled);
			Assert.False(Checked(locked, "customRadioButton"));
		}
		finally
		{
			Item.ModeSettings.ValueModesDisabled = false;
		}
	}

	/// <summary>
	/// Builds a value editor item with a fixed expression and Second of DataTypeSource set to int,
	/// so each fact only varies mode, value and the caption flag.
	/// </summary>
	private static Item.ValueEditorItem Value(Item.ItemMode mode, object value, bool flag)
	{
		Item.ValueEditorItem item = new Item.ValueEditorItem { Mode = mode, Expression = "a + b", Value = value, AlternateCaptions = flag };
		item.DataTypeSource.Second = new Item.TypeName { Name = "int" };
		return item;
	}

	[Fact]
	public void ValueEditorShowsModeValueTypeAndCaptions()
	{
		Item.ValueEditorItem expression = Value(Item.ItemMode.Expression, new DateTime(2024, 2, 3), true);
		ValueEditorForm form = new ValueEditorForm(expression, new Item.OwnerData(), true);
		Assert.True(Checked(form, "expressionRadioButton"));
		// The expression shows both in the editor's document and in its text, because the editor
		// copies document changes into its text.
		Assert.Equal("a + b", Control<SyntaxBoxControl>(form, "expressionEditor").Document.Text);
		Assert.Equal("a + b", Control<SyntaxBoxControl>(form, "expressionEditor").Text);
		// In expression mode the editor background is white; the Fourth-mode form below gets the
		// system control colour.
		Assert.Equal(Color.White, Control<SyntaxBoxControl>(form, "expressionEditor").BackColor);
		Assert.False(Control<RadioButton>(form, "fourthModeRadioButton").Enabled);
		// A DateTime value is formatted with a format string before it is shown.
		Assert.Equal(new DateTime(2024, 2, 3).ToString("blg"), Control<TextBox>(form, "valueTextBox").Text);
		// With only Second set, the type name comes from it; the Fourth-mode case below sets First
		// too and gets money, so First takes precedence.
		Assert.Equal("int", TestHelpers.Get(form, "dataTypeName"));
		// AlternateCaptions true selects one pair of title and button captions, and false selects
		// the other pair.
		Assert.Equal("cnm", form.Text);
		Assert.Equal("cnn", Control<RadioButton>(form, "valueRadioButton").Text);

		Item.ValueEditorItem fourth = Value(Item.ItemMode.Fourth, null, false);
		fourth.DataTypeSource.First = new Item.TypeName { Name = "money" };
		ValueEditorForm other = new ValueEditorForm(fourth, null, false);
		Assert.True(Checked(other, "fourthModeRadioButton") && Control<RadioButton>(other, "fourthModeRadioButton").Enabled);
		Assert.Equal(SystemColors.Control, Control<SyntaxBoxControl>(other, "expressionEditor").BackColor);
		// A null value in Fourth mode is written back to the item as an empty string by the form.
		Assert.Equal(string.Empty, fourth.Value);
		Assert.Equal("money", TestHelpers.Get(other, "dataTypeName"));
		Assert.Equal("cnl", other.Text);
		Assert.Equal("cna", Control<RadioButton>(other, "valueRadioButton").Text);
		Assert.Equal("42", Control<TextBox>(new ValueEditorForm(Value(Item.ItemMode.Value, 42, false), null, false), "valueTextBox").Text);
		// An undefined mode throws unless the static flag is set. In that case the form builds and
		// disables both the value and the expression buttons.
		Assert.Equal("clg", Assert.Throws<Exception>(() => new ValueEditorForm(Value((Item.ItemMode)9, null, false), null, false)).Message);
		try
		{
			Item.ModeSettings.ValueModesDisabled = true;
			ValueEditorForm locked = new ValueEditorForm(Value((Item.ItemMode)9, null, false), null, false);
			Assert.False(Control<RadioButton>(locked, "valueRadioButton").Enabled || Control<RadioButton>(locked, "expressionRadioButton").Enabled);
		}
		finally
		{
			Item.ModeSettings.ValueModesDisabled = false;
		}
	}

	/// <summary>
	/// Builds a named value with its sort key, used by the details and comparer facts.
	/// </summary>
	private static Item.DetailsItem.NamedValue Entry(int key, string name, string value)
	{
		Item.DetailsItem.NamedValue entry = new Item.DetailsItem.NamedValue { Name = name, Value = value };
		entry.SortKey.Key = key;
		return entry;
	}

	[Fact]
	public void DetailsDialogListsTheItemValuesByKey()
	{
		Item.DetailsItem item = new Item.DetailsItem();
		// Values are added out of key order to show that the list is sorted by SortKey.Key, not by
		// insertion.
		item.Values.Add(Entry(2, "second", "b"));
		item.Values.Add(Entry(1, "first", "a"));
		DetailsForm form = new DetailsForm(item, "Name", "Value");
		DropDownListView list = Control<DropDownListView>(form, "detailsListView");
		Assert.Equal("Name", Control<ColumnHeader>(form, "nameColumnHeader").Text);
		Assert.Equal("Value", Control<ColumnHeader>(form, "valueColumnHeader").Text);
		Assert.Equal(new[] { "first", "a", "second" }, new[] { list.Items[0].Text, list.Items[0].SubItems[1].Text, list.Items[1].Text });
		// OK is enabled only when the item has values, and reset starts disabled.
		Assert.True(Control<Button>(form, "okButton").Enabled);
		Assert.False(Control<Button>(form, "resetButton").Enabled);
		Assert.False(Control<Button>(new DetailsForm(new Item.DetailsItem(), "N", "V"), "okButton").Enabled);
	}

	[Fact]
	public void ExportDialogGroupsItsToolbarButtonsAndHidesFourItems()
	{
		ExportForm form = new ExportForm(new Item.ExportSource(), new __n1209c1c81b39f7abc69dd6ff.ExportContext(), true, "out.sql", 3);
		ToolbarControl toolbar = Control<ToolbarControl>(form, "toolbar");
		// Pressing cuk releases cuh, so the two behave as one group in which at most one stays
		// down.
		toolbar.cuh.Down = true;
		toolbar.cuk.Down = true;
		Assert.False(toolbar.cuh.Down);
		Assert.True(toolbar.cuk.Down);
		// Releasing cuk does not press another button in the group.
		toolbar.cuk.Down = false;
		Assert.False(toolbar.cui.Down || toolbar.cuj.Down);
		// These four toolbar items are set never to show.
		foreach (BarItem hidden in new[] { toolbar.cul, toolbar.cuo, toolbar.cus, toolbar.cut })
			Assert.Equal(BarItemVisibility.Never, hidden.Visibility);
		// The form's tree helper works on the toolbar's cud tree itself, not on a copy.
		Assert.Same(toolbar.cud, TestHelpers.Get(TestHelpers.Get(form, "treeHelper"), "tree"));
		Assert.Equal("out.sql", TestHelpers.Get(form, "fileName"));
	}

	[Fact]
	public void SelectionDialogGathersTheSevenKindsInOrder()
	{
		Catalog.ObjectCatalog catalog = new Catalog.ObjectCatalog();
		// Objects are added out of order, and one of a type the form does not collect is included.
		catalog.Objects.Add(new Catalog.__nd0742d11aa2d6e200f958eb9 { Name = "seventh" });
		catalog.Objects.Add(new Catalog.__ne10ad2d0464cfc7500456771 { Name = "second" });
		catalog.Objects.Add(new Catalog.__n5a49089965e6615eb747aaf7 { Name = "first" });
		catalog.Objects.Add(new Catalog.__n42f4871ce97ba9bf2c2c1b2a { Name = "fifth" });
		catalog.Objects.Add(new Catalog.__n81334200ea2a4c08b98954ea { Name = "other" });
		SelectionForm form = new SelectionForm(catalog);
		ArrayList items = (ArrayList)TestHelpers.Get(form, "_catalogObjects");
		// The form gathers only the listed object types, in a fixed type order, and leaves each
		// one unselected.
		Assert.Equal(new[] { "first", "second", "fifth", "seventh" }, Array.ConvertAll(items.ToArray(), i => i.ToString()));
		foreach (object item in items)
			Assert.False((bool)TestHelpers.Get(item, "IsSelected"));
		Assert.Equal(4, Control<ListView>(form, "lstAvailable").Items.Count);
		// A null catalog is not checked and ends in a NullReferenceException.
		Assert.Throws<NullReferenceException>(() => new SelectionForm(null));
	}

	[Fact]
	public void SessionMessagesKeepTheirDataAndTheLoaderOpensTheConfiguredConnection()
	{
		Catalog.SessionData data = new Catalog.SessionData();
		SessionMessagesForm form = new SessionMessagesForm("alias", "SessionMessages", "Messages", "select 1", data);
		// The form stores each constructor argument unchanged in its own field, and the shared
		// data is kept by reference.
		Assert.Equal(new object[] { "alias", "SessionMessages", "Messages", "select 1", data }, new[] { TestHelpers.Get(form, "databaseAlias"), TestHelpers.Get(form, "connectionName"), TestHelpers.Get(form, "description"), TestHelpers.Get(form, "query"), TestHelpers.Get(form, "sharedData") });
		string previous = Environment.CurrentDirectory;
		// The loader creates its database file in the current directory, so the directory is moved
		// to the temp folder and restored afterwards.
		Environment.CurrentDirectory = Path.GetTempPath();
		try
		{
			// The constructor opens the connection at once; the second argument is the connection
			// name that selects an SQLite connection here.
			DataLoader loader = new DataLoader(new ListView(), "SessionMessages", "Messages", "select 1", "main");
			IDbConnection connection = (IDbConnection)TestHelpers.Get(loader, "connection");
			Assert.Equal(ConnectionState.Open, connection.State);
			Assert.Equal("Mono.Data.Sqlite.SqliteConnection", connection.GetType().FullName);
			Assert.Equal(new object[] { "Messages", "select 1", "main" }, new[] { TestHelpers.Get(loader, "description"), TestHelpers.Get(loader, "query"), TestHelpers.Get(loader, "schema") });
			// The connection is closed before the file is deleted so that the file is not held
			// open.
			connection.Close();
		}
		finally
		{
			File.Delete("session-messages.db");
			Environment.CurrentDirectory = previous;
		}
	}

	[Fact]
	public void PlainDialogsOpen()
	{
		NoticeForm notice = new NoticeForm("note");
		// Each plain dialog must be able to show and close without arguments beyond these.
		foreach (Form form in new Form[] { new AboutForm(), new DialogButtonForm(), new HistoryForm(), notice, new NotificationForm(), new OptionsForm2(), new ProgressForm(), new ResultsForm(null) })
		{
			form.Show();
			Assert.True(form.Visible);
			form.Close();
		}
		Assert.Equal("note", Control<Label>(notice, "messageLabel").Text);
	}

	[Fact]
	public void ItemComparerOrdersByKeyAndTicketDefaultsItsCacheLevel()
	{
		ItemComparer comparer = new ItemComparer();
		// Comparison follows SortKey.Key alone and gives -1, 0 or 1 even at int.MinValue and
		// int.MaxValue, where subtracting the keys would overflow; names are ignored.
		Assert.Equal(-1, comparer.Compare(Entry(int.MinValue, "a", ""), Entry(1, "b", "")));
		Assert.Equal(0, comparer.Compare(Entry(3, "a", ""), Entry(3, "b", "")));
		Assert.Equal(1, comparer.Compare(Entry(int.MaxValue, "a", ""), Entry(-1, "b", "")));
		// An argument that is not a named value fails with InvalidCastException.
		Assert.Throws<InvalidCastException>(() => comparer.Compare("x", Entry(1, "b", "")));
		// A Ticket built without a cache level defaults to DBGridInputData, and the id is stored
		// as given.
		Assert.Equal(CacheLevel.DBGridInputData, TestHelpers.Get(new Ticket(7), "cacheLevel"));
		Assert.Equal(CacheLevel.Cold, TestHelpers.Get(new Ticket(7, CacheLevel.Cold), "cacheLevel"));
		Assert.Equal(7, TestHelpers.Get(new Ticket(7), "queryId"));
	}
}
