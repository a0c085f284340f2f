/*
 * Covers the non-visual services: script formatting, line diffing, name filters, settings
 * defaults, connections, table readers, logging, project files, the install check, record readers,
 * script files, permission specs and keyed collections. Most checks build an object and read its
 * private fields through TestHelpers.Get. ServerOptions.Instance, FileLogger.LogPath and the
 * registry key outlive a single test, so the tests that change them set them back, in finally
 * blocks or, for ProjectVersion, through ScriptRunner's constructor.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Text.RegularExpressions;
using App.Contracts;
using App.Core;
using App.Data;
using App.Model;
using App.Services;
using Microsoft.Win32;
using Xunit;

public class ServicesTests
{
	[Fact]
	public void FormatterHasOneInstanceItsLineBreakSeparatorAndQuoting()
	{
		// Instance always returns one shared object.
		Assert.Same(ScriptFormatter.Instance, ScriptFormatter.Instance);
		Assert.Equal('\n', ScriptFormatter.Instance.LineBreak);
		Assert.Equal("\nFormatterSeparator\n", TestHelpers.Get(ScriptFormatter.Instance, "blockSeparator"));
		// Expand replaces the tab in "a", tab, "b" with four spaces.
		Assert.Equal("a    b", TestHelpers.Call(ScriptFormatter.Instance, "Expand", "a\tb"));
		// QuoteName wraps the name in brackets and doubles each closing bracket, so a]b gives
		// [a]]b].
		Assert.Equal("[a]]b]", ScriptFormatter.Instance.QuoteName("a]b"));
	}

	[Fact]
	public void DiffEngineNormalizesLinesAndSizesTheTable()
	{
		// The first text is split at line breaks and each line trimmed, giving a, b, c; each count
		// is one more than its text's line count, 3 + 1 = 4 and 2 + 1 = 3, and the table is sized
		// 4 by 3 from them.
		DiffEngine diff = new DiffEngine("a\n  b \nc", "x\ny");
		Assert.Equal(new[] { "a", "b", "c" }, TestHelpers.Get(diff, "strippedQuotes"));
		Assert.Equal(4, TestHelpers.Get(diff, "countQuotedWords"));
		Assert.Equal(3, TestHelpers.Get(diff, "countReturnWords"));
		int[,] table = (int[,])TestHelpers.Get(diff, "posReturnQW");
		Assert.Equal(4, table.GetLength(0));
		Assert.Equal(3, table.GetLength(1));
		// A null first text gives a count of 0 and no table at all.
		DiffEngine empty = new DiffEngine(null, "x");
		Assert.Equal(0, TestHelpers.Get(empty, "countQuotedWords"));
		Assert.Null(TestHelpers.Get(empty, "posReturnQW"));
	}

	[Fact]
	public void TokenizerKeywordTableHoldsThirteenDistinctKeywords()
	{
		// KeywordTable is a non-public nested type, so Activator is told to use a non-public
		// constructor; each keyword maps to itself.
		Type tableType = typeof(Tokenizer).GetNestedType("KeywordTable", System.Reflection.BindingFlags.NonPublic);
		Hashtable keywords = (Hashtable)TestHelpers.Get(Activator.CreateInstance(tableType, true), "Keywords");
		Assert.Equal(13, keywords.Count);
		Assert.Equal("Keyword13", keywords["Keyword13"]);
	}

	[Fact]
	public void PatternFilterParsesSimpleRegexAndLikePatterns()
	{
		// A dotted pattern splits at the dot into schema and name parts; without a dot the schema
		// part is null.
		PatternFilter simple = new PatternFilter("f", "dbo.Orders");
		Assert.Equal("dbo", TestHelpers.Get(simple, "schemaPart"));
		Assert.Equal("Orders", TestHelpers.Get(simple, "namePart"));
		PatternFilter bare = new PatternFilter("f", "Orders");
		Assert.Null(TestHelpers.Get(bare, "schemaPart"));
		Assert.Equal("Orders", TestHelpers.Get(bare, "namePart"));
		// A null Simple pattern yields an empty Expression.
		Assert.Equal(string.Empty, new PatternFilter("f", ItemState.Simple, null).Expression);

		// Regex patterns match case-insensitively and from the start of the name, so ord.* matches
		// ORDERS but not xorders, and an invalid pattern throws ArgumentException.
		Regex regex = (Regex)TestHelpers.Get(new PatternFilter("f", ItemState.Regex, "ord.*"), "regex");
		Assert.Matches(regex, "ORDERS");
		Assert.DoesNotMatch(regex, "xorders");
		Assert.Throws<ArgumentException>(() => new PatternFilter("f", ItemState.Regex, "("));
		// Like patterns become a regex in which ? matches one character and % a run that may not
		// contain a space, again ignoring case.
		Regex like = (Regex)TestHelpers.Get(new PatternFilter("f", ItemState.Like, "dbo.T?b%"), "regex");
		Assert.Matches(like, "DBO.Tab_le1");
		Assert.DoesNotMatch(like, "dbo.Tab le");
	}

	[Fact]
	public void SettingsPagesAndServerOptionsHaveTheirDefaults()
	{
		AppSettings settings = new AppSettings();
		Assert.Equal(new object[] { "GeneralSection", 5, 19, 60, 120 }, new object[] { settings.General.SectionName, settings.General.PageIndex, settings.General.Values.Count, settings.General.Values["GeneralOption18"], settings.General.Values["GeneralOption19"] });
		Assert.Equal(new object[] { "EditorSection", 7, 4 }, new object[] { settings.Editor.SectionName, settings.Editor.PageIndex, settings.Editor.Values.Count });
		Assert.Equal(new object[] { "ResultSection", 6, 9, 3 }, new object[] { settings.Result.SectionName, settings.Result.PageIndex, settings.Result.Values.Count, settings.Result.Values["ResultOption6"] });
		Assert.Equal(new object[] { "DisplaySection", 4, 9 }, new object[] { settings.Display.SectionName, settings.Display.PageIndex, settings.Display.Values.Count });
		Assert.Same(ServerOptions.Instance, ServerOptions.Instance);
		// A CommandTimeout of 60 is the value the executor's command is expected to carry below.
		Assert.Equal(60, ServerOptions.Instance.CommandTimeout);
		Assert.Equal(15, ServerOptions.Instance.MaxRows);
		Assert.False(ServerOptions.Instance.IgnoreTriggers);
	}

	[Fact]
	public void ExecutorsCreateConnectionAndCommandWithTheServerTimeout()
	{
		const string connection = "Data Source=localhost;Initial Catalog=Shop;Integrated Security=true";
		// The executor builds a SqlConnection from the string and a command bound to that
		// connection, with its timeout taken from the server options.
		SqlExecutor executor = new SqlExecutor(connection, m => true, m => false, "srv");
		Assert.Equal(connection, ((SqlConnection)TestHelpers.Get(executor, "connection")).ConnectionString);
		IDbCommand command = (IDbCommand)TestHelpers.Get(executor, "command");
		Assert.Equal(60, command.CommandTimeout);
		Assert.Same(TestHelpers.Get(executor, "connection"), command.Connection);

		ServerEntry entry = new ServerEntry { ConnectionString = connection };
		// DataSourceConnection takes its connection string from the ServerEntry and starts with an
		// empty command text.
		DataSourceConnection source = new DataSourceConnection(entry);
		Assert.Equal(connection, ((IDbConnection)TestHelpers.Get(source, "connection")).ConnectionString);
		Assert.Equal(string.Empty, ((IDbCommand)TestHelpers.Get(source, "command")).CommandText);
		Assert.Equal(connection, TestHelpers.Get(new ScriptProxy(entry), "connectionString"));
		Assert.Same(entry, new ScriptWrapper(entry).Server);
	}

	[Fact]
	public void TableDataReaderReadsTablesThroughTheirViews()
	{
		DataTable first = new DataTable();
		first.Columns.Add("Id", typeof(int));
		first.Columns.Add("Name", typeof(string));
		first.Rows.Add(1, "one");
		first.Rows.Add(2, "two");
		DataTable second = new DataTable();
		second.Columns.Add("Flag", typeof(bool));
		second.Rows.Add(true);
		// The reader walks each table through its DefaultView, so a RowFilter set on the view
		// limits the rows it reads.
		TableDataReader reader = new TableDataReader(new[] { first, second });
		Assert.True(reader.Read());
		Assert.Equal(1, reader.GetInt32(0));
		Assert.Equal("one", reader.GetString(1));
		Assert.True(reader.Read());
		Assert.Equal("two", reader["Name"]);
		// Read returns false at the end of the current table; NextResult then moves to the next
		// table and returns false after the last one.
		Assert.False(reader.Read());
		Assert.Equal("Name", reader.GetName(1));
		Assert.True(reader.NextResult());
		Assert.True(reader.Read());
		Assert.True(reader.GetBoolean(0));
		// Typed getters don't convert, so GetInt32 on a bool column throws InvalidCastException.
		Assert.Throws<InvalidCastException>(() => reader.GetInt32(0));
		Assert.False(reader.NextResult());
		Assert.False(new TableDataReader(first).NextResult());
		first.DefaultView.RowFilter = "Id = 2";
		TableDataReader filtered = new TableDataReader(first);
		Assert.True(filtered.Read());
		Assert.Equal(2, filtered.GetInt32(0));
		Assert.False(filtered.Read());
		Assert.Equal("fdm", Assert.Throws<Exception>(() => reader.GetValue(0)).Message);
		Assert.Throws<Exception>(() => reader.Dispose());
		// An empty table array throws IndexOutOfRangeException, so at least one table is required.
		Assert.Throws<IndexOutOfRangeException>(() => new TableDataReader(new DataTable[0]));
	}

	private class Logger : FileLogger
	{
	}

	[Fact]
	public void FileLoggerCreatesTheFileAndAppendsATimestamp()
	{
		// A fresh GUID name means no file exists at that path before the logger creates it.
		string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".log");
		FileLogger.LogPath = path;
		try
		{
			new Logger();
			// Constructing a logger writes exactly one non-empty line to the new file.
			Assert.NotEmpty(Assert.Single(File.ReadAllLines(path)));
		}
		finally
		{
			// LogPath is static, so it is cleared for the tests that follow.
			FileLogger.LogPath = null;
		}
	}

	[Fact]
	public void ProjectsFillTheirServerSlotsAndRunnerResetsTheVersion()
	{
		// A project built from a connection string fills only slot 0 of Servers with it, and slot
		// 1 stays null.
		ProjectFile project = new ProjectFile("Data Source=db");
		Assert.Equal(Quality.ConnectionString, project.Servers[0].Kind);
		Assert.Equal("Data Source=db", project.Servers[0].ConnectionString);
		Assert.Null(project.Servers[1]);
		Assert.Equal(Options.Current, project.Version);
		// ScriptRunner's constructor sets ProjectVersion back to Options.Current, which also
		// undoes this change for later tests.
		ServerOptions.Instance.ProjectVersion = Options.Flag1;
		ScriptRunner runner = new ScriptRunner();
		Assert.Equal(new[] { true, true }, runner.Enabled);
		Assert.Equal(Options.Current, ServerOptions.Instance.ProjectVersion);
	}

	[Fact]
	public void InstallCheckReadsTheRegistryValue()
	{
		// Each call builds a new InstallInfo, so every check reflects the registry as it is at
		// that moment.
		Func<bool> installed = () => ((InstallInfo)Activator.CreateInstance(typeof(InstallInfo), true)).IsInstalled;
		Registry.LocalMachine.DeleteSubKeyTree("InstallKeyPath", false);
		// A missing key and an empty value both count as not installed, while a non-empty path
		// counts as installed.
		Assert.False(installed());
		using (RegistryKey key = Registry.LocalMachine.CreateSubKey("InstallKeyPath"))
			key.SetValue("InstallValueName", string.Empty);
		Assert.False(installed());
		using (RegistryKey key = Registry.LocalMachine.CreateSubKey("InstallKeyPath"))
			key.SetValue("InstallValueName", "/opt/app");
		try
		{
			Assert.True(installed());
		}
		finally
		{
			Registry.LocalMachine.DeleteSubKeyTree("InstallKeyPath", false);
		}
	}

	[Fact]
	public void RecordReadersStartAtTheBlockOffset()
	{
		BinaryReader reader = new BinaryReader(new MemoryStream(new byte[64]));
		// Each reader's constructor seeks the shared stream to its block offset, 10 and then 20.
		new FixedRecordReader(reader, 10);
		Assert.Equal(10, reader.BaseStream.Position);
		new ExtendedRecordReader(reader, 20);
		Assert.Equal(20, reader.BaseStream.Position);
		Assert.Equal("fks", new SchemaExtension("src", 1).DataSet.DataSetName);
	}

	[Fact]
	public void ScriptFilesLoadTheirTextAndAppendASummary()
	{
		string first = Path.GetTempFileName(), second = Path.GetTempFileName();
		File.WriteAllText(first, "select 1");
		File.WriteAllText(second, "select 2");
		string single = (string)TestHelpers.Get(new StringScript(first), "Body");
		// File texts are joined with no separator and followed by a line giving the file count,
		// the total characters and the paths joined by ", ": 8 + 8 = 16 characters for the two
		// files.
		Assert.Equal("select 1\r\n-- 1 file(s), 8 character(s): " + first, single);
		string both = (string)TestHelpers.Get(new ScriptFile(new[] { first, second }), "Body");
		Assert.Equal("select 1select 2\r\n-- 2 file(s), 16 character(s): " + first + ", " + second, both);
		// With no files the body is empty and has no summary line.
		Assert.Equal(string.Empty, TestHelpers.Get(new ScriptFile(), "Body"));
	}

	[Fact]
	public void SpecsAcceptTheirStagesAndKeysCopyOrdinals()
	{
		DenySpec deny = new DenySpec();
		// DenySpec accepts Stage3 and rejects Grant and GrantWithOption with a plain Exception,
		// while GrantSpec accepts GrantWithOption and rejects Stage0.
		deny.Type = Stage.Stage3;
		Assert.Equal(Stage.Stage3, deny.Type);
		Assert.Equal("dou", Assert.Throws<Exception>(() => deny.Type = Stage.Grant).Message);
		Assert.Throws<Exception>(() => deny.Type = Stage.GrantWithOption);
		GrantSpec grant = new GrantSpec();
		grant.Type = Stage.GrantWithOption;
		Assert.Equal(Stage.GrantWithOption, grant.Type);
		Assert.Throws<Exception>(() => grant.Type = Stage.Stage0);

		DatabaseInfo table = new DatabaseInfo();
		// Grant is created for the Source and Both zones and left null for Zone0, and Target is
		// set in each case checked.
		Assert.NotNull(new ScriptOptions(table, Zone.Source).Grant);
		Assert.NotNull(new ScriptOptions(table, Zone.Both).Grant);
		Assert.Null(new ScriptOptions(table, Zone.Zone0).Grant);
		Assert.Same(table, new ScriptOptions(table, Zone.Zone0).Target);

		// Ordinals from an ArrayList are copied into keyOrdinals, so later edits to the list have
		// no effect; a null list throws NullReferenceException and a non-int entry throws
		// InvalidCastException.
		ArrayList ordinals = new ArrayList { 3, 1 };
		OrdinalKey key = new OrdinalKey("pk", "dbo", ordinals);
		ordinals[0] = 9;
		Assert.Equal(new[] { 3, 1 }, key.keyOrdinals);
		Assert.Equal("dot", Assert.Throws<NullReferenceException>(() => new OrdinalKey("pk", "dbo", (ArrayList)null)).Message);
		Assert.Throws<InvalidCastException>(() => new OrdinalKey("pk", "dbo", new ArrayList { "x" }));
		int[] array = { 1, 2 };
		// An int[] is stored as the same array, not copied.
		Assert.Same(array, new OrdinalKey("pk", "dbo", array).keyOrdinals);
	}

	[Fact]
	public void CollectionsKeepOrderFindByNameAndEnumerateValues()
	{
		DatabaseContext db = TestHelpers.Db();
		// OrderedCollection enumerates in insertion order, returns null for an unknown name and
		// rejects a second object with a name already present.
		OrderedCollection ordered = new OrderedCollection();
		DatabaseRole b = new DatabaseRole("b", db, false), a = new DatabaseRole("a", db, false);
		ordered.AddObject(b);
		ordered.AddObject(a);
		Assert.Equal(new object[] { b, a }, TestHelpers.List(ordered).ToArray());
		Assert.Same(a, ordered["a"]);
		Assert.Null(ordered["c"]);
		Assert.Throws<ArgumentException>(() => ordered.AddObject(new DatabaseRole("a", db, false)));
		// MixedCollection keeps duplicate entries in the order they were added.
		MixedCollection mixed = new MixedCollection();
		mixed.AddEntry("x");
		mixed.AddEntry("x");
		Assert.Equal(new object[] { "x", "x" }, TestHelpers.List(mixed).ToArray());
		Assert.Empty(new ValueCollection());
	}
}
