/*
 * Builds model, node, descriptor, script item and writer objects directly in code and checks the
 * values they compute, often reading private fields by name through TestHelpers.Get. Each fact
 * makes its own DatabaseContext through TestHelpers.Db, so the tests share no state. The
 * comparison facts pair a source and a target object in a node and check which group or child node
 * each member ends up in. The script facts check titles, headers and phases, and the writer fact
 * sends a descriptor through the HTML and XML writers into a memory stream and parses what comes
 * out.
 */
using System;
using System.Collections;
using System.IO;
using System.Xml;
using App.Contracts;
using App.Model;
using App.Services;
using TalriNor.Serialize;
using Xunit;

public class BuildAndCompareTests
{
	[Fact]
	public void ObjectsBuiltInCode()
	{
		// The DatabaseContext constructor rejects a null third argument, and the exception's
		// ParamName is the asserted string.
		Assert.Equal("eje", Assert.Throws<ArgumentNullException>(() => new DatabaseContext(9, "db", null)).ParamName);
		DatabaseContext db = TestHelpers.Db();
		// For these two type names a size of 100 is expected to be stored as 50, while -1 is
		// expected to stay -1 rather than be halved; nchar2 keeps 100 unchanged.
		Assert.Equal(50, TestHelpers.Get(new TableColumn("a", db, "dnz", 100, false), "Size"));
		Assert.Equal(50, TestHelpers.Get(new TableColumn("a", db, "dnx", 100, false), "Size"));
		Assert.Equal(-1, TestHelpers.Get(new TableColumn("a", db, "dnx", -1, false), "Size"));
		Assert.Equal(100, TestHelpers.Get(new TableColumn("a", db, "nchar2", 100, false), "Size"));

		// TableName is set in the initializer because CheckConstraint copies the table name from
		// the column it is given.
		TableColumn column = new TableColumn("Id", "sales", db, "int", 4, 0, 0, false, null) { TableName = "Orders" };
		// The check constraint takes its object name, column name, schema and table from the
		// column, not from its own name argument.
		CheckConstraint check = new CheckConstraint(db, column, "Id > 0", "ck");
		Assert.Equal("Id", check.ObjectName);
		Assert.Equal("Id", check.ColumnName);
		Assert.Equal("sales", check.SchemaName);
		Assert.Equal("Orders", check.TableName);
		DatabaseInfo table = new DatabaseInfo { Name = "Orders", SchemaName = "sales" };
		// A ForeignKeyConstraint built on a table is expected to have a fixed object name and
		// isClustered set.
		ForeignKeyConstraint key = new ForeignKeyConstraint(db, table, "pk");
		Assert.Equal("enp", key.ObjectName);
		Assert.True((bool)TestHelpers.Get(key, "isClustered"));
		// The second DatabaseInfo is read as the referenced side, so its schema and name become
		// ReferencedSchema and ReferencedTable.
		UniqueConstraint reference = new UniqueConstraint(db, table, new DatabaseInfo { Name = "Customers", SchemaName = "crm" }, "fk");
		Assert.Equal("crm", reference.ReferencedSchema);
		Assert.Equal("Customers", reference.ReferencedTable);

		// With a null login the user name becomes the Login, and the true flag is expected to show
		// up as isLoginless.
		DatabaseUser bob = new DatabaseUser("bob", db, null, true);
		Assert.Equal("bob", bob.Login);
		Assert.True((bool)TestHelpers.Get(bob, "isLoginless"));
		// The integer reads as a bit position: 3 gives grantMask 1 << 3 = 8. GrantWithGrant sets
		// withGrantOption, and a grantee equal to the user's own name sets isSelfGrant.
		ObjectPrivilege self = new ObjectPrivilege(bob, ErrorCode.Code195, ResponseCode.GrantWithGrant, 3, "bob");
		Assert.Equal(8, TestHelpers.Get(self, "grantMask"));
		Assert.Equal(0, TestHelpers.Get(self, "denyMask"));
		Assert.True((bool)TestHelpers.Get(self, "withGrantOption"));
		Assert.True((bool)TestHelpers.Get(self, "isSelfGrant"));
		// Name starts with the ErrorCode member name and ends with the grantee.
		Assert.Equal("Code195dwjbob", self.Name);
		// With no position given the grant falls on bit 0, so the mask is 1.
		ObjectPrivilege grant = new ObjectPrivilege(table, ErrorCode.Code195, ResponseCode.Grant, "bob");
		Assert.Equal(1, TestHelpers.Get(grant, "grantMask"));
		Assert.False((bool)TestHelpers.Get(grant, "withGrantOption"));
		Assert.False((bool)TestHelpers.Get(grant, "isSelfGrant"));
		// Deny at position 0 gives denyMask 1, and Revoke at position 2 gives revokeMask 1 << 2 =
		// 4.
		Assert.Equal(1, TestHelpers.Get(new ObjectPrivilege(table, ErrorCode.Code26, ResponseCode.Deny, 0, "x"), "denyMask"));
		Assert.Equal(4, TestHelpers.Get(new ObjectPrivilege(table, ErrorCode.Code26, ResponseCode.Revoke, 2, "x"), "revokeMask"));
		// This constructor takes raw masks. Grant 5 (101) with deny 6 (110) is expected to give
		// grantMask 1, the only bit of 5 that 6 lacks, while the deny mask stays 6.
		ObjectPrivilege masks = new ObjectPrivilege(table, ErrorCode.Code26, 5, 6, "x");
		Assert.Equal(1, TestHelpers.Get(masks, "grantMask"));
		Assert.Equal(6, TestHelpers.Get(masks, "denyMask"));
		Assert.Equal("Code26dwjx", masks.Name);

		// An ExtendedProperty on a column gets a default levelType, and its Name joins column
		// name, levelType and property name with a separator between each.
		ExtendedProperty described = new ExtendedProperty("desc", "text", column);
		Assert.Equal("dyr", TestHelpers.Get(described, "levelType"));
		Assert.Equal("Iddwjdyrdwjdesc", described.Name);
		// A fourth argument replaces the default levelType, and a DatabaseView owner gets a
		// different default.
		Assert.Equal("given", TestHelpers.Get(new ExtendedProperty("desc", "text", column, "given"), "levelType"));
		Assert.Equal("djq", TestHelpers.Get(new ExtendedProperty("desc", 1, new DatabaseView("V", "dbo", db)), "levelType"));
	}

	[Fact]
	public void NodesPairSourceAndTarget()
	{
		// Source and target are separate roles with the same name, so the node can be checked to
		// keep the target reference itself.
		DatabaseContext db = TestHelpers.Db();
		DatabaseRole source = new DatabaseRole("readers", db, false);
		DatabaseRole target = new DatabaseRole("readers", db, false);
		TableNode node = new TableNode(source, target);
		Assert.Equal("readers", node.Name);
		Assert.Same(target, node.target);
		// With a null source the node takes its name from the target.
		Assert.Equal("only", new ProcedureNode(null, new DatabaseSchema("only", "dbo", db)).Name);
		// Alignment set on the node is the same value read back through ILayoutNode.
		node.Alignment = Anchor.End;
		Assert.Equal(Anchor.End, ((ILayoutNode)node).Alignment);
	}

	[Fact]
	public void TableNodeSortsColumnsIntoFourGroups()
	{
		DatabaseContext db = TestHelpers.Db();
		// Columns are compared by name. Same name and same definition goes to Identical, a size
		// change goes to Different, and names found on one side only go to SourceOnly or
		// TargetOnly.
		DatabaseInfo source = new DatabaseInfo { Name = "T" };
		DatabaseInfo target = new DatabaseInfo { Name = "T" };
		source.Columns.AddObject(new TableColumn("Same", db, "int", 4, false));
		target.Columns.AddObject(new TableColumn("Same", db, "int", 4, false));
		source.Columns.AddObject(new TableColumn("Sized", db, "varchar", 10, false));
		target.Columns.AddObject(new TableColumn("Sized", db, "varchar", 20, false));
		source.Columns.AddObject(new TableColumn("Old", db, "int", false));
		target.Columns.AddObject(new TableColumn("New", db, "int", false));
		// Each of these four columns differs in exactly one property (nullability, collation, seed
		// or increment), and each counts as different.
		foreach (string name in new[] { "Nulls", "Collation", "Seed", "Increment" })
		{
			source.Columns.AddObject(new TableColumn(name, "dbo", db, "varchar", 10, 1, 1, false, "A"));
			target.Columns.AddObject(new TableColumn(name, "dbo", db, "varchar", 10, name == "Seed" ? 2 : 1, name == "Increment" ? 2 : 1, name == "Nulls", name == "Collation" ? "B" : "A"));
		}
		DatabaseObjectNode node = new DatabaseObjectNode(source, target);
		Assert.NotNull(node.Identical["Same"]);
		Assert.NotNull(node.Different["Sized"]);
		Assert.NotNull(node.SourceOnly["Old"]);
		Assert.NotNull(node.TargetOnly["New"]);
		Assert.Single(node.Identical);
		// Different keeps the order in which the source columns were added.
		Assert.Equal(new[] { "Sized", "Nulls", "Collation", "Seed", "Increment" }, Array.ConvertAll(TestHelpers.List(node.Different).ToArray(), c => ((TableColumn)c).Name));
		Assert.Equal(Anchor.None, node.Kind);
		// A node with one side null puts all 7 columns of the other side (Same, Sized, Old and the
		// four loop columns) into one group.
		Assert.Equal(7, TestHelpers.List(new DatabaseObjectNode(source, null).SourceOnly).Count);
		Assert.Equal(7, TestHelpers.List(new DatabaseObjectNode(null, target).TargetOnly).Count);

		DatabaseInfo loadedSource = new DatabaseInfo { Name = "L" }, loadedTarget = new DatabaseInfo { Name = "L" };
		// Columns built from loaded Column snapshots are also compared on nullability.
		loadedSource.Columns.AddObject(new TableColumn(new Column { Name = "Qty", Type = "int", IsNullable = false }, db));
		loadedTarget.Columns.AddObject(new TableColumn(new Column { Name = "Qty", Type = "int", IsNullable = true }, db));
		Assert.NotNull(new DatabaseObjectNode(loadedSource, loadedTarget).Different["Qty"]);
	}

	[Fact]
	public void SchemaNodePairsIndexesAndTriggersOfTwoViews()
	{
		DatabaseContext db = TestHelpers.Db();
		// The index names are a and b in the source and b and c in the target, and the trigger
		// exists only in the source.
		DatabaseView source = new DatabaseView(new View { Name = "V", Indexes = new[] { new Index { Name = "a" }, new Index { Name = "b" } }, Triggers = new[] { new Trigger { Name = "t" } } }, db);
		DatabaseView target = new DatabaseView(new View { Name = "V", Indexes = new[] { new Index { Name = "b" }, new Index { Name = "c" } } }, db);
		SchemaNode node = new SchemaNode(source, target);
		Assert.Equal("V", node.Name);
		// One TextNode per name in the union of both sides, a, b and c, gives 3.
		Assert.Equal(3, TestHelpers.List(node.Indexes).Count);
		// Only b is on both sides, so only b's node holds the target index; a is source-only and
		// has a null target.
		Assert.Same(target.Indexes["b"], ((TextNode)node.Indexes["b"]).target);
		Assert.Null(((TextNode)node.Indexes["a"]).target);
		// Triggers are paired into ColumnNode children in the Columns collection.
		Assert.IsType<ColumnNode>(node.Columns["t"]);
		SchemaNode sourceOnly = new SchemaNode(source, null);
		Assert.Null(((TextNode)sourceOnly.Indexes["b"]).target);
		Assert.NotNull(sourceOnly.Columns["t"]);
		// For a target-only index the node's target field still holds the target index.
		Assert.Same(target.Indexes["c"], ((TextNode)new SchemaNode(null, target).Indexes["c"]).target);
	}

	[Fact]
	public void DescriptorCloneWrapsEntriesAndSharesDatabases()
	{
		DatabaseContext source = TestHelpers.Db(), target = TestHelpers.Db();
		// Clone is expected to keep the same database references rather than copying them.
		PermissionDescriptor descriptor = new PermissionDescriptor(source, target);
		DefaultPermission permission = new DefaultPermission(new DefaultConstraint2("d", "dbo", source), null);
		descriptor.DefaultPermissions.AddEntry(permission);
		descriptor.Tables.AddEntry(new TableNode(new DatabaseRole("r", source, false), null));
		PermissionDescriptor clone = (PermissionDescriptor)descriptor.Clone();
		Assert.Same(source, clone.SourceDatabase);
		Assert.Same(target, clone.TargetDatabase);
		// Each copied entry is a PermissionWrapper whose inner field is the original object, and
		// an empty collection stays empty.
		object copied = Assert.Single(TestHelpers.List(clone.DefaultPermissions));
		Assert.IsType<PermissionWrapper>(copied);
		Assert.Same(permission, TestHelpers.Get(copied, "inner"));
		Assert.IsType<PermissionWrapper>(Assert.Single(TestHelpers.List(clone.Tables)));
		Assert.Empty(clone.Views);
	}

	[Fact]
	public void ScriptItemsCarryTitleHeaderAndPart()
	{
		DatabaseContext db = TestHelpers.Db();
		// Definition is set because the constraint item's title uses it.
		TableColumn column = new TableColumn("Id", "sales", db, "int", 4, 0, 0, false, null) { TableName = "Orders", Definition = "int not null" };
		TableNode owner = new TableNode(new DatabaseRole("r", db, false), null) { SchemaName = "sales" };
		Func<ScriptItem, object> title = item => TestHelpers.Get(item, "title");
		// The bool chooses between the grant and revoke title pieces, with table and column names
		// in brackets between them.
		GrantScriptItem grant = new GrantScriptItem(column, owner, true);
		Assert.Equal("GrantPrefix[Orders]NameSeparator[Id]GrantSuffix", title(grant));
		Assert.Equal(Phase.Phase5, grant.Part);
		Assert.Equal("RevokePrefix[Orders]NameSeparator[Id]RevokeSuffix", title(new GrantScriptItem(column, owner, false)));
		// Each item kind has its own Part: object Phase0, field Phase1, routine Phase2, constraint
		// Phase3, index Phase4, grant Phase5.
		RoutineScriptItem routine = new RoutineScriptItem(owner, "body");
		Assert.Equal("RoutinePrefixsales.rRoutineSuffix", title(routine));
		Assert.Equal("RoutineHeaderStartrRoutineHeaderMiddlebodyRoutineHeaderEnd", TestHelpers.Get(routine, "Header"));
		Assert.Equal(Phase.Phase2, routine.Part);
		ConstraintScriptItem constraint = new ConstraintScriptItem(column, owner);
		Assert.Equal("ConstraintPrefixIdConstraintSeparatorint not null", title(constraint));
		Assert.Equal(Phase.Phase3, constraint.Part);
		// A FieldScriptItem built on a TriggerNode uses the trigger title prefix and header, while
		// one on a TableNode uses the table pieces, with the node's ToString in the header.
		FieldScriptItem trigger = new FieldScriptItem(new TriggerNode(new DatabaseUser("u", db, "u", true), null));
		Assert.Equal("TriggerPrefixuFieldSuffix", title(trigger));
		Assert.Equal("TriggerHeader", TestHelpers.Get(trigger, "Header"));
		FieldScriptItem field = new FieldScriptItem(owner);
		Assert.Equal("TablePrefixrFieldSuffix", title(field));
		Assert.Equal("TableHeaderStart" + owner + "TableHeaderEnd", TestHelpers.Get(field, "Header"));
		Assert.Equal(Phase.Phase1, field.Part);
		ObjectScriptItem item = new ObjectScriptItem(column, owner);
		Assert.Equal("salesObjectSeparatorIdObjectSuffix", title(item));
		Assert.Equal(Phase.Phase0, item.Part);
		// The index title is schema and node name joined by a dot, followed by a suffix.
		IndexScriptItem index = new IndexScriptItem(owner);
		Assert.Equal("sales.rIndexSuffix", title(index));
		Assert.Equal(Phase.Phase4, index.Part);
	}

	[Fact]
	public void WritersWriteHeaderItemsAndFooter()
	{
		DatabaseContext db = TestHelpers.Db();
		PermissionDescriptor descriptor = new PermissionDescriptor(db, db);
		descriptor.Tables.AddEntry(new TableNode(new DatabaseRole("a<b", db, false), null));
		descriptor.Views.AddEntry(new ViewNode(new ValidationRule("rule", "dbo", db), null));
		ProjectFile project = new ProjectFile();
		// Writes into a memory stream, decodes it as UTF-8 and trims a leading byte-order mark so
		// the prefix checks work.
		Func<ScriptWriter, string> write = writer =>
		{
			MemoryStream stream = new MemoryStream();
			writer.Write(new StreamWriter(stream));
			return System.Text.Encoding.UTF8.GetString(stream.ToArray()).TrimStart('\uFEFF');
		};
		// With true the table is wrapped in html and body tags, and with false the output starts
		// at the table.
		string html = write(new HtmlScriptWriter(descriptor, project, true));
		Assert.StartsWith("<html><body>", html);
		// Entries are numbered from 1, tables before views. Names are HTML-escaped, and a view
		// entry shows schema.name.
		Assert.Contains("<tr><td>1</td><td>a&lt;b</td></tr>", html);
		Assert.Contains("<tr><td>2</td><td>dbo.rule</td></tr>", html);
		Assert.EndsWith("</table>" + Environment.NewLine + "</body></html>" + Environment.NewLine, html);
		Assert.StartsWith("<table>", write(new HtmlScriptWriter(descriptor, project, false)));

		XmlDocument xml = new XmlDocument();
		xml.LoadXml(write(new XmlScriptWriter(descriptor, project)));
		// The XML root carries a version attribute, and each entry becomes an item element with a
		// line number attribute and its name as text.
		Assert.Equal("Current", xml.DocumentElement.GetAttribute("version"));
		XmlNodeList items = xml.DocumentElement.SelectNodes("item");
		Assert.Equal(2, items.Count);
		Assert.Equal("2", items[1].Attributes["line"].Value);
		Assert.Equal("dbo.rule", items[1].InnerText);
	}
}
