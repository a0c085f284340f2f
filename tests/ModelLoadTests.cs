/*
 * Checks that each database model type copies the fields of its serialized snapshot when built
 * from one, and that some types serialize back. Every object is tied to a DatabaseContext from
 * TestHelpers.Db, whose version and assemblies steer loading: below version 9 the included-column
 * flags of an index are replaced, and CLR objects find their assembly by name in the context.
 * Extended properties are checked for how their text value is typed and how their level fields
 * choose a parent among a table's or view's children. ServerOptions.Instance is a process-wide
 * singleton, so its change is undone in a finally block.
 */
using System;
using System.Collections;
using App.Model;
using App.Services;
using TalriNor.Serialize;
using Xunit;

public class ModelLoadTests
{
	[Fact]
	public void ColumnAndConstraintsLoadFromSnapshots()
	{
		DatabaseContext db = TestHelpers.Db();
		// Name, Owner and Ordinal arrive as ObjectName, SchemaName and ordinal, and the identity
		// seed is kept in a member named Seed.
		TableColumn column = new TableColumn(new Column { Name = "Id", Owner = "sales", Type = "int", IsIdentity = true, Seed = 5, Ordinal = 2 }, db);
		Assert.Equal("Id", column.ObjectName);
		Assert.Equal("sales", column.SchemaName);
		Assert.True(column.IsIDENTITY);
		Assert.Equal(5, TestHelpers.Get(column, "Seed"));
		Assert.Equal(2, column.ordinal);
		Assert.Same(db, column.Database);

		// With no Alias in the snapshot the alias equals the name, and BuildScript brackets that
		// name: CONSTRAINT [ck] CHECK (Id > 0).
		CheckConstraint check = new CheckConstraint(new Constraint { Name = "ck", Definition = "Id > 0", TableName = "T", ColumnName = "Id" }, db);
		Assert.Equal("ck", check.Alias);
		Assert.Equal("CONSTRAINT [ck] CHECK (Id > 0)", check.BuildScript());

		// An Alias given in the snapshot takes precedence over the name.
		DefaultConstraint def = new DefaultConstraint(new Constraint { Name = "df", Alias = "dfAlias", IsNotTrusted = true, IsSystemNamed = true }, db);
		Assert.Equal("dfAlias", def.Alias);
		Assert.True(def.IsNotTrusted && def.IsSystemNamed);

		// GetTags returns the snapshot's Columns, and referencedColumns holds the
		// ReferencedColumns entries in order.
		UniqueConstraint unique = new UniqueConstraint(new Constraint { Name = "fk", Columns = new[] { "A", "B" }, ReferencedColumns = new[] { "X" }, IsSystemNamed = true }, db);
		Assert.Equal(new[] { "A", "B" }, unique.GetTags());
		Assert.Equal(new object[] { "X" }, TestHelpers.List((IEnumerable)TestHelpers.Get(unique, "referencedColumns")).ToArray());
		Assert.True(unique.IsDisabled);

		// Sort orders line up one-to-one with the columns, and Label is the constraint's name.
		ForeignKeyConstraint key = new ForeignKeyConstraint(new Constraint { Name = "pk", Columns = new[] { "A" }, SortOrders = new[] { true }, IsClustered = true }, db);
		IndexConstraint index = new IndexConstraint(new Constraint { Name = "uq", Columns = new[] { "B" }, SortOrders = new[] { false } }, db);
		Assert.Equal(new[] { "A" }, key.GetTags());
		Assert.Equal(new object[] { true }, TestHelpers.List((IEnumerable)TestHelpers.Get(key, "sortOrders")).ToArray());
		Assert.Equal(new[] { "B" }, index.GetTags());
		Assert.Equal("uq", index.Label);
	}

	[Fact]
	public void IndexAddsOneFalseIncludedFlagPerSortEntryBelowVersion9()
	{
		// Only C is marked included, so the two versions below differ in how that single flag is
		// treated.
		Index snapshot = new Index { Name = "ix", Columns = new[] { "A", "B", "C" }, SortOrders = new[] { true, false, true }, Included = new[] { false, false, true }, FillFactor = 80 };
		// Below version 9 the snapshot's Included array is ignored and one false flag is made per
		// sort entry, so all three columns stay in GetTags.
		TableIndex old = new TableIndex(snapshot, TestHelpers.Db(8));
		Assert.Equal(new object[] { false, false, false }, TestHelpers.List((IEnumerable)TestHelpers.Get(old, "includedFlags")).ToArray());
		Assert.Equal(new[] { "A", "B", "C" }, old.GetTags());
		Assert.Equal("ix", old.Label);
		Assert.Equal(80, old.FillFactor);

		// From version 9 the flags are kept and included columns are left out of GetTags: flags
		// false, false, true leave A and B.
		TableIndex current = new TableIndex(snapshot, TestHelpers.Db(9));
		Assert.Equal(new object[] { false, false, true }, TestHelpers.List((IEnumerable)TestHelpers.Get(current, "includedFlags")).ToArray());
		Assert.Equal(new object[] { true, false, true }, TestHelpers.List((IEnumerable)TestHelpers.Get(current, "sortOrders")).ToArray());
		Assert.Equal(new[] { "A", "B" }, current.GetTags());
	}

	[Fact]
	public void ViewLoadsTriggersUnlessIgnoredAndAlwaysIndexes()
	{
		View snapshot = new View
		{
			Name = "V", Owner = "dbo", Text = "select 1", Header = "create view V", IsSchemaBound = true,
			Triggers = new[] { new Trigger { Name = "tr", Events = "INSERT", IsInsteadOf = true } },
			Indexes = new[] { new Index { Name = "ix" } },
		};
		// Triggers and indexes are stored in collections keyed by their names.
		DatabaseView view = new DatabaseView(snapshot, TestHelpers.Db());
		Assert.Equal("select 1", view.Header);
		Assert.Equal("create view V", view.Script);
		Assert.Equal("INSERT", ((TriggerObject)view.Triggers["tr"]).TriggerEvents);
		Assert.NotNull(view.Indexes["ix"]);
		try
		{
			// With IgnoreTriggers set no trigger is loaded, while indexes still are.
			ServerOptions.Instance.IgnoreTriggers = true;
			DatabaseView ignored = new DatabaseView(snapshot, TestHelpers.Db());
			Assert.Empty(ignored.Triggers);
			Assert.NotNull(ignored.Indexes["ix"]);
		}
		finally
		{
			ServerOptions.Instance.IgnoreTriggers = false;
		}
	}

	[Fact]
	public void RoutinesAndClrObjectsResolveThroughTheContextAssemblies()
	{
		DatabaseContext db = TestHelpers.Db();
		// The snapshot's Text becomes SourceText and its Header becomes SourceHeader.
		SqlProcedure procedure = new SqlProcedure(new Procedure { Name = "p", Owner = "dbo", Text = "body", Header = "create procedure p", IsEncrypted = true }, db);
		Assert.Equal("body", procedure.SourceText);
		Assert.Equal("create procedure p", procedure.SourceHeader);

		ClrAssembly assemblySnapshot = new ClrAssembly { Name = "Lib", ExtName = "lib.dll", PermissionSet = 2 };
		assemblySnapshot.FileNames.Add("lib.dll");
		// File contents arrive as 0x-prefixed hex text and are stored as bytes under the file
		// name, two digits per byte: 0x4D5A90 gives 4D, 5A, 90.
		assemblySnapshot.FileContents.Add("0x4D5A90");
		AssemblyObject assembly = new AssemblyObject(assemblySnapshot, db);
		Assert.Equal(new byte[] { 0x4D, 0x5A, 0x90 }, (byte[])assembly.fileContents["lib.dll"]);
		// PermissionSet 2 maps to Scale.Medium.
		Assert.Equal(Scale.Medium, assembly.Permissions);
		// The assembly is registered under its name before the CLR objects below are built, since
		// each resolves its AssemblyName through db.Assemblies.
		db.Assemblies["Lib"] = assembly;

		Assert.Same(assembly, new ClrProcedure(new Procedure { Name = "cp", AssemblyName = "Lib" }, db).Category);
		Assert.Same(assembly, new ClrScalarFunction(new SerializedFunction { Name = "cf", AssemblyName = "Lib" }, db).Category);
		ClrUserType type = new ClrUserType(new UserType { Name = "Point", AssemblyName = "Lib", AssemblyClass = "Geo.Point" }, db);
		Assert.Same(assembly, TestHelpers.Get(type, "assembly"));

		// A trigger with an AssemblyName loads as a ClrTrigger with its Category resolved and
		// ExecAs copied to ExecuteAs; one without stays a TriggerObject.
		DatabaseView view = new DatabaseView(new View { Name = "V", Triggers = new[] { new Trigger { Name = "clr", AssemblyName = "Lib", Event = "UPDATE", ExecAs = "owner" }, new Trigger { Name = "plain" } } }, db);
		ClrTrigger clr = Assert.IsType<ClrTrigger>(view.Triggers["clr"]);
		Assert.Same(assembly, clr.Category);
		Assert.Equal("owner", clr.ExecuteAs);
		Assert.IsType<TriggerObject>(view.Triggers["plain"]);
	}

	[Fact]
	public void SecurityAndSchemaObjectsLoadFromSnapshots()
	{
		DatabaseContext db = TestHelpers.Db();
		// Login, DefaultSchema and HasAccess are copied straight from the snapshot.
		DatabaseUser user = new DatabaseUser(new User { Name = "ann", Owner = "dbo", Login = "ANN", DefaultSchema = "sales", HasAccess = true }, db);
		Assert.Equal("ANN", user.Login);
		Assert.Equal("sales", user.DefaultSchema);
		Assert.True(user.HasAccess);
		Assert.True((bool)TestHelpers.Get(new DatabaseRole(new Role { Name = "app", IsAppRole = true }, db), "isAppRole"));
		Assert.Equal("dbo", new DatabaseSchema(new Schema { Name = "sales", Owner = "dbo" }, db).Owner);
		Synonym synonym = new Synonym(new SerializedSynonym { Name = "s", BaseSchema = "x", BaseObject = "y" }, db);
		Assert.Equal("y", TestHelpers.Get(synonym, "baseObjectName"));
		Assert.Equal("rule text", new ValidationRule(new Rule { Name = "r", Header = "rule text" }, db).Script);
		Assert.Equal("default text", new DefaultConstraint2(new SerializedDefault { Name = "d", Header = "default text" }, db).Script);
		Assert.Equal("<schema/>", TestHelpers.Get(new XmlSchemaCollection(new SerializedXmlSchemaCollection { Name = "x", Header = "<schema/>" }, db), "schemaText"));
		Assert.Equal("cat", new CatalogItem(new Catalog { Name = "cat" }, db).Name);
		// The privilege takes its database from the user it is built with, and PrivilegeType 195
		// becomes ErrorCode.Code195.
		ObjectPrivilege privilege = new ObjectPrivilege(user, new Permission { Name = "p", GrantMask = 5, DenyMask = 2, Grantee = "bob", PrivilegeType = 195 });
		Assert.Equal(5, TestHelpers.Get(privilege, "grantMask"));
		Assert.Equal(ErrorCode.Code195, TestHelpers.Get(privilege, "privilegeType"));
		Assert.Same(db, privilege.Database);
	}

	[Fact]
	public void ExtendedPropertiesDecodeValuesAndAttachToTheirLevel()
	{
		// The table gets one child of each kind so that the level lookups below have something to
		// find by name.
		DatabaseInfo table = new DatabaseInfo { Name = "T" };
		TableColumn column = new TableColumn("Id", TestHelpers.Db(), "int", false);
		TriggerObject trigger = new TriggerObject("tr", "dbo", null);
		TableIndex index = new TableIndex(new Index { Name = "ix" }, TestHelpers.Db());
		CheckConstraint check = new CheckConstraint { Name = "ck", Alias = "ckAlias" };
		table.Columns.AddObject(column);
		table.Triggers.AddObject(trigger);
		table.Indexes.AddObject(index);
		table.Constraints.AddObject(check);

		// Builds a property on the table with the given PropertyType and text and returns its
		// decoded propertyValue.
		Func<string, string, string, object> value = (type, text, level3) =>
			TestHelpers.Get(new ExtendedProperty(table, new SerializedProperty { PropertyType = type, PropertyValue = text, Level2Type = "djo", Level3Type = level3, Level3Name = "x" }), "propertyValue");
		// "dyo" parses the text as an int and "dyp" as a decimal, while "dyq" turns 0x-prefixed
		// hex into bytes and keeps the text unchanged when the digits are not valid hex.
		Assert.Equal(42, value("dyo", "42", null));
		Assert.Equal(1.5m, value("dyp", "1.5", null));
		Assert.Equal(new byte[] { 0xAB, 0x01 }, value("dyq", "0xAB01", null));
		Assert.Equal("0xZZ", value("dyq", "0xZZ", null));
		Assert.Equal("text", value("other", "te\uD800xt", null));
		Assert.Null(value("other", null, null));

		// Returns the parent chosen from Level3Type and Level3Name when Level2Type is "djo".
		Func<string, string, DatabaseObject> parent = (level3, name) =>
			new ExtendedProperty(table, new SerializedProperty { PropertyValue = "", Level2Type = "djo", Level3Type = level3, Level3Name = name }).parentObject;
		// Without a Level2Type the property attaches to the owner itself.
		Assert.Same(table, new ExtendedProperty(table, new SerializedProperty { PropertyValue = "", Level1Type = "czj", Level3Type = "dyr" }).parentObject);
		// "dyr" selects a column, "djs" a trigger and "dxa" an index or a constraint with that
		// Name; "CONSTRAINT" matches a constraint by its Alias, and a name that matches nothing
		// gives null.
		Assert.Same(column, parent("dyr", "Id"));
		Assert.Same(trigger, parent("djs", "tr"));
		Assert.Same(index, parent("dxa", "ix"));
		Assert.Same(check, parent("dxa", "ck"));
		Assert.Same(check, parent("CONSTRAINT", "ckAlias"));
		Assert.Null(parent("CONSTRAINT", "none"));
		// Level2Type "djo" needs a DatabaseInfo owner; with a column as owner the constructor
		// throws InvalidCastException.
		Assert.Throws<InvalidCastException>(() => new ExtendedProperty(column, new SerializedProperty { PropertyValue = "", Level2Type = "djo", Level3Type = "dyr" }));

		DatabaseView view = new DatabaseView("V", "dbo", TestHelpers.Db());
		// Children added through SubscribeTrigger and Subscribe are found under Level2Type "djq"
		// in the same way as a table's children.
		view.SubscribeTrigger(trigger);
		view.Subscribe(index);
		Func<string, string, DatabaseObject> viewParent = (level3, name) =>
			new ExtendedProperty(view, new SerializedProperty { PropertyValue = "", Level2Type = "djq", Level3Type = level3, Level3Name = name }).parentObject;
		Assert.Same(trigger, viewParent("djs", "tr"));
		Assert.Same(index, viewParent("dxa", "ix"));
	}

	[Fact]
	public void FunctionsAndUserTypesSerializeBackWithTheirClrForms()
	{
		DatabaseContext db = TestHelpers.Db();
		// Serialized copies the name, owner and text, with Clr false for a plain function.
		ScalarFunction function = new ScalarFunction("f", "dbo", db) { SourceText = "return 1", SourceHeader = "create function f" };
		SerializedFunction plain = function.Serialized;
		Assert.Equal("f", plain.Name);
		Assert.Equal("dbo", plain.Owner);
		Assert.Equal("return 1", plain.Text);
		Assert.False(plain.Clr);

		AssemblyObject assembly = new AssemblyObject("Lib", "dbo", db, "lib.dll");
		// The CLR form sets Clr, takes AssemblyClass and AssemblyMethod from the constructor
		// arguments and takes AssemblyName from the assembly object's name.
		SerializedFunction clr = new ClrScalarFunction("cf", "dbo", db, assembly, "Cls", "Run", "Lib.Cls.Run", "sym").Serialized;
		Assert.True(clr.Clr);
		Assert.Equal("Cls", clr.AssemblyClass);
		Assert.Equal("Run", clr.AssemblyMethod);
		Assert.Equal("Lib", clr.AssemblyName);

		// The constructor order is type, max length, seed, increment, allow-nulls, collation, so
		// 20 becomes MaxLength while 1 and 2 become Seed and Increment.
		UserType serialized = new UserDefinedType("Code", "dbo", db, "varchar", 20, 1, 2, true, "Latin1_General_BIN").Serialized;
		Assert.Equal(new object[] { "varchar", 1, 2, true, 20, "Latin1_General_BIN" }, new object[] { serialized.Type, serialized.Seed, serialized.Increment, serialized.AllowNulls, serialized.MaxLength, serialized.CollationName });
		Assert.False(serialized.Clr);

		UserType clrType = new ClrUserType("Point", "dbo", db, assembly, "Geo.Point").Serialized;
		Assert.True(clrType.Clr);
		Assert.Equal("Geo.Point", clrType.AssemblyClass);
		Assert.Equal("Lib", clrType.AssemblyName);
		// With no assembly the serialized AssemblyName is null and no error is raised.
		Assert.Null(new ClrUserType("Point", "dbo", db, null, "Geo.Point").Serialized.AssemblyName);
	}
}
