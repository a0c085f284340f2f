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
	private static T Control<T>(object form, string name) => (T)TestHelpers.Get(form, name);

	private static bool Checked(object form, string name) => Control<RadioButton>(form, name).Checked;

	[Fact]
	public void MessageDialogPlacesMessageAndDetailsBetweenTheFragments()
	{
		Assert.Equal("cqnsaidcqodetailscqp", Control<RichTextBox>(new MessageForm("said", "details"), "messageTextBox").Text);
		Assert.Equal("cqncqocqp", Control<RichTextBox>(new MessageForm(null, null), "messageTextBox").Text);
	}

	[Fact]
	public void ModeDialogsPreselectTheItemModeAndRejectUnknownModes()
	{
		Assert.True(Checked(new ModePickerForm(new Item.__n9944f037fcf6db843b2cac1d { Mode = Item.__n200c9505ceb5452d55423521.__ndd513f0aae96c64bd9381601 }), "secondRadioButton"));
		Assert.Equal("clg", Assert.Throws<Exception>(() => new ModePickerForm(new Item.__n9944f037fcf6db843b2cac1d { Mode = Item.__n200c9505ceb5452d55423521.__nb9c652b3195169883f182c8d })).Message);

		Assert.True(Checked(new ModeSelectForm(new Item.__n506d0a10f186ef3e1e6d8f33 { Mode = Item.__n200c9505ceb5452d55423521.__nb9c652b3195169883f182c8d }), "customRadioButton"));
		ModeSelectForm none = new ModeSelectForm(new Item.__n506d0a10f186ef3e1e6d8f33 { Mode = Item.__n200c9505ceb5452d55423521.__n91296e6935e085accc77bb15 });
		Assert.False(Checked(none, "firstRadioButton") || Checked(none, "secondRadioButton") || Checked(none, "customRadioButton"));

		OptionPickerForm extra = new OptionPickerForm(new Item.__n0c78aae280f90e029e7b18ef { Mode = Item.__n200c9505ceb5452d55423521.__n714b7e413ba9aecc82f6c07e, Related = new Catalog.__n81334200ea2a4c08b98954ea() }, new Catalog.__nb2bb2145899bcd59dc444f6c());
		OptionPickerForm plain = new OptionPickerForm(new Item.__n0c78aae280f90e029e7b18ef { Related = "other" }, null);
		extra.Show();
		plain.Show();
		Assert.True(Checked(extra, "extraRadioButton") && Control<RadioButton>(extra, "extraRadioButton").Visible);
		Assert.True(Checked(plain, "firstRadioButton"));
		Assert.False(Control<RadioButton>(plain, "extraRadioButton").Visible);
		extra.Close();
		plain.Close();
		Assert.Throws<Exception>(() => new OptionPickerForm(new Item.__n0c78aae280f90e029e7b18ef { Mode = Item.__n200c9505ceb5452d55423521.__n91296e6935e085accc77bb15 }, null));
	}

	[Fact]
	public void ValueChoiceShowsTheFormattedCustomValueUnlessTheStaticFlagIsSet()
	{
		Item.__nfab7dbcc64636c7538fcbd63 custom = new Item.__nfab7dbcc64636c7538fcbd63 { Mode = Item.__n200c9505ceb5452d55423521.__nb9c652b3195169883f182c8d, Value = 1.5 };
		ValueChoiceForm form = new ValueChoiceForm(custom);
		Assert.True(Checked(form, "customRadioButton"));
		Assert.Equal("1.5", Control<TextBox>(form, "customTextBox").Text);
		Assert.Equal(string.Empty, Control<TextBox>(new ValueChoiceForm(new Item.__nfab7dbcc64636c7538fcbd63 { Mode = custom.Mode }), "customTextBox").Text);
		Assert.False(Checked(new ValueChoiceForm(new Item.__nfab7dbcc64636c7538fcbd63 { Mode = (Item.__n200c9505ceb5452d55423521)9 }), "firstRadioButton"));
		try
		{
			Item.__naaae2a8a10989390cabaec72.__n783569fec7cafaebb497ea19 = true;
			ValueChoiceForm locked = new ValueChoiceForm(custom);
			Assert.False(Control<RadioButton>(locked, "customRadioButton").Enabled);
			Assert.False(Checked(locked, "customRadioButton"));
		}
		finally
		{
			Item.__naaae2a8a10989390cabaec72.__n783569fec7cafaebb497ea19 = false;
		}
	}

	private static Item.__ndd546a68b02ae05cf310a996 Value(Item.__n200c9505ceb5452d55423521 mode, object value, bool flag)
	{
		Item.__ndd546a68b02ae05cf310a996 item = new Item.__ndd546a68b02ae05cf310a996 { Mode = mode, Expression = "a + b", __n9ad4f569903e27a98f7a66b0 = value, __n50c8e6ce56bc5bd61bccfcc3 = flag };
		item.__n9e06e53f2da85481586860b0.Second = new Item.TypeName { Name = "int" };
		return item;
	}

	[Fact]
	public void ValueEditorShowsModeValueTypeAndCaptions()
	{
		Item.__ndd546a68b02ae05cf310a996 expression = Value(Item.__n200c9505ceb5452d55423521.__n714b7e413ba9aecc82f6c07e, new DateTime(2024, 2, 3), true);
		ValueEditorForm form = new ValueEditorForm(expression, new Item.__n0448b80819ce2e542e140442(), true);
		Assert.True(Checked(form, "expressionRadioButton"));
		Assert.Equal("a + b", Control<SyntaxBoxControl>(form, "expressionEditor").Document.Text);
		Assert.Equal("a + b", Control<SyntaxBoxControl>(form, "expressionEditor").Text);
		Assert.Equal(Color.White, Control<SyntaxBoxControl>(form, "expressionEditor").BackColor);
		Assert.False(Control<RadioButton>(form, "fourthModeRadioButton").Enabled);
		Assert.Equal(new DateTime(2024, 2, 3).ToString("blg"), Control<TextBox>(form, "valueTextBox").Text);
		Assert.Equal("int", TestHelpers.Get(form, "dataTypeName"));
		Assert.Equal("cnm", form.Text);
		Assert.Equal("cnn", Control<RadioButton>(form, "valueRadioButton").Text);

		Item.__ndd546a68b02ae05cf310a996 fourth = Value(Item.__n200c9505ceb5452d55423521.__n91296e6935e085accc77bb15, null, false);
		fourth.__n9e06e53f2da85481586860b0.First = new Item.TypeName { Name = "money" };
		ValueEditorForm other = new ValueEditorForm(fourth, null, false);
		Assert.True(Checked(other, "fourthModeRadioButton") && Control<RadioButton>(other, "fourthModeRadioButton").Enabled);
		Assert.Equal(SystemColors.Control, Control<SyntaxBoxControl>(other, "expressionEditor").BackColor);
		Assert.Equal(string.Empty, fourth.__n9ad4f569903e27a98f7a66b0);
		Assert.Equal("money", TestHelpers.Get(other, "dataTypeName"));
		Assert.Equal("cnl", other.Text);
		Assert.Equal("cna", Control<RadioButton>(other, "valueRadioButton").Text);
		Assert.Equal("42", Control<TextBox>(new ValueEditorForm(Value(Item.__n200c9505ceb5452d55423521.__nb9c652b3195169883f182c8d, 42, false), null, false), "valueTextBox").Text);
		Assert.Equal("clg", Assert.Throws<Exception>(() => new ValueEditorForm(Value((Item.__n200c9505ceb5452d55423521)9, null, false), null, false)).Message);
		try
		{
			Item.__naaae2a8a10989390cabaec72.__n783569fec7cafaebb497ea19 = true;
			ValueEditorForm locked = new ValueEditorForm(Value((Item.__n200c9505ceb5452d55423521)9, null, false), null, false);
			Assert.False(Control<RadioButton>(locked, "valueRadioButton").Enabled || Control<RadioButton>(locked, "expressionRadioButton").Enabled);
		}
		finally
		{
			Item.__naaae2a8a10989390cabaec72.__n783569fec7cafaebb497ea19 = false;
		}
	}

	private static Item.__n3d38f8fcd077dfec7722c1d8.__nf98e26cc3a76e491409cbb78 Entry(int key, string name, string value)
	{
		Item.__n3d38f8fcd077dfec7722c1d8.__nf98e26cc3a76e491409cbb78 entry = new Item.__n3d38f8fcd077dfec7722c1d8.__nf98e26cc3a76e491409cbb78 { Name = name, Value = value };
		entry.__nc5b3772b8d0bc58e09b97939.Key = key;
		return entry;
	}

	[Fact]
	public void DetailsDialogListsTheItemValuesByKey()
	{
		Item.__n3d38f8fcd077dfec7722c1d8 item = new Item.__n3d38f8fcd077dfec7722c1d8();
		item.Values.Add(Entry(2, "second", "b"));
		item.Values.Add(Entry(1, "first", "a"));
		DetailsForm form = new DetailsForm(item, "Name", "Value");
		DropDownListView list = Control<DropDownListView>(form, "detailsListView");
		Assert.Equal("Name", Control<ColumnHeader>(form, "nameColumnHeader").Text);
		Assert.Equal("Value", Control<ColumnHeader>(form, "valueColumnHeader").Text);
		Assert.Equal(new[] { "first", "a", "second" }, new[] { list.Items[0].Text, list.Items[0].SubItems[1].Text, list.Items[1].Text });
		Assert.True(Control<Button>(form, "okButton").Enabled);
		Assert.False(Control<Button>(form, "resetButton").Enabled);
		Assert.False(Control<Button>(new DetailsForm(new Item.__n3d38f8fcd077dfec7722c1d8(), "N", "V"), "okButton").Enabled);
	}

	[Fact]
	public void ExportDialogGroupsItsToolbarButtonsAndHidesFourItems()
	{
		ExportForm form = new ExportForm(new Item.__na15b407c17688bddce477eec(), new __n1209c1c81b39f7abc69dd6ff.__n82d499c2cdcfed7e1ac2c2fa(), true, "out.sql", 3);
		ToolbarControl toolbar = Control<ToolbarControl>(form, "toolbar");
		toolbar.cuh.Down = true;
		toolbar.cuk.Down = true;
		Assert.False(toolbar.cuh.Down);
		Assert.True(toolbar.cuk.Down);
		toolbar.cuk.Down = false;
		Assert.False(toolbar.cui.Down || toolbar.cuj.Down);
		foreach (BarItem hidden in new[] { toolbar.cul, toolbar.cuo, toolbar.cus, toolbar.cut })
			Assert.Equal(BarItemVisibility.Never, hidden.Visibility);
		Assert.Same(toolbar.cud, TestHelpers.Get(TestHelpers.Get(form, "treeHelper"), "tree"));
		Assert.Equal("out.sql", TestHelpers.Get(form, "fileName"));
	}

	[Fact]
	public void SelectionDialogGathersTheSevenKindsInOrder()
	{
		Catalog.__nb2bb2145899bcd59dc444f6c catalog = new Catalog.__nb2bb2145899bcd59dc444f6c();
		catalog.Objects.Add(new Catalog.__nd0742d11aa2d6e200f958eb9 { Name = "seventh" });
		catalog.Objects.Add(new Catalog.__ne10ad2d0464cfc7500456771 { Name = "second" });
		catalog.Objects.Add(new Catalog.__n5a49089965e6615eb747aaf7 { Name = "first" });
		catalog.Objects.Add(new Catalog.__n42f4871ce97ba9bf2c2c1b2a { Name = "fifth" });
		catalog.Objects.Add(new Catalog.__n81334200ea2a4c08b98954ea { Name = "other" });
		SelectionForm form = new SelectionForm(catalog);
		ArrayList items = (ArrayList)TestHelpers.Get(form, "_catalogObjects");
		Assert.Equal(new[] { "first", "second", "fifth", "seventh" }, Array.ConvertAll(items.ToArray(), i => i.ToString()));
		foreach (object item in items)
			Assert.False((bool)TestHelpers.Get(item, "IsSelected"));
		Assert.Equal(4, Control<ListView>(form, "lstAvailable").Items.Count);
		Assert.Throws<NullReferenceException>(() => new SelectionForm(null));
	}

	[Fact]
	public void SessionMessagesKeepTheirDataAndTheLoaderOpensTheConfiguredConnection()
	{
		Catalog.__n43edae3ec26d9d743a2cdefb data = new Catalog.__n43edae3ec26d9d743a2cdefb();
		SessionMessagesForm form = new SessionMessagesForm("alias", "SessionMessages", "Messages", "select 1", data);
		Assert.Equal(new object[] { "alias", "SessionMessages", "Messages", "select 1", data }, new[] { TestHelpers.Get(form, "databaseAlias"), TestHelpers.Get(form, "connectionName"), TestHelpers.Get(form, "description"), TestHelpers.Get(form, "query"), TestHelpers.Get(form, "sharedData") });
		string previous = Environment.CurrentDirectory;
		Environment.CurrentDirectory = Path.GetTempPath();
		try
		{
			DataLoader loader = new DataLoader(new ListView(), "SessionMessages", "Messages", "select 1", "main");
			IDbConnection connection = (IDbConnection)TestHelpers.Get(loader, "connection");
			Assert.Equal(ConnectionState.Open, connection.State);
			Assert.Equal("Mono.Data.Sqlite.SqliteConnection", connection.GetType().FullName);
			Assert.Equal(new object[] { "Messages", "select 1", "main" }, new[] { TestHelpers.Get(loader, "description"), TestHelpers.Get(loader, "query"), TestHelpers.Get(loader, "schema") });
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
		Assert.Equal(-1, comparer.Compare(Entry(int.MinValue, "a", ""), Entry(1, "b", "")));
		Assert.Equal(0, comparer.Compare(Entry(3, "a", ""), Entry(3, "b", "")));
		Assert.Equal(1, comparer.Compare(Entry(int.MaxValue, "a", ""), Entry(-1, "b", "")));
		Assert.Throws<InvalidCastException>(() => comparer.Compare("x", Entry(1, "b", "")));
		Assert.Equal(CacheLevel.DBGridInputData, TestHelpers.Get(new Ticket(7), "cacheLevel"));
		Assert.Equal(CacheLevel.Cold, TestHelpers.Get(new Ticket(7, CacheLevel.Cold), "cacheLevel"));
		Assert.Equal(7, TestHelpers.Get(new Ticket(7), "queryId"));
	}
}
