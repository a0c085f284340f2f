/*
 * Defines the service-layer database objects: a name and schema pair on SchemaObject,
 * DatabaseObject's snapshot helpers, per-kind Dependencies and IsSystemObject overrides, and the
 * properties of tables, routines, triggers, views, CLR objects, user types, columns, constraints
 * and indexes. SerializeBase, SerializeProperties and SerializeDependencies copy an object into a
 * snapshot, and LoadSerialized copies properties back. Many properties are second names for one
 * backing field, such as Name and ObjectName, Owner and SchemaName, Database and Context, or a
 * view's Indexes and Primary, so setting either changes both. Constraint classes quote their alias
 * through the shared ScriptFormatter before building script text.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Text;
using App.Model;
using TalriNor.Serialize;

namespace App.Services
{
	public abstract partial class SchemaObject
	{
		/// <summary>
		/// Name and ObjectName are one value under two names.
		/// </summary>
		public string Name { get { return name; } set { name = value; } }
		public string ObjectName { get { return name; } set { name = value; } }
		public string SchemaName { get { return schema; } set { schema = value; } }
		/// <summary>
		/// The bare name without the schema; FullName adds the schema.
		/// </summary>
		public string DisplayName { get { return name; } }
		/// <summary>
		/// Example: schema dbo and name Orders give dbo.Orders; a null schema gives just Orders.
		/// </summary>
		public string FullName { get { return schema == null ? name : schema + "." + name; } }
	}

	public abstract partial class DatabaseObject
	{
		/// <summary>
		/// The owner is the schema name, and Context is the database under another name.
		/// </summary>
		public string Owner { get { return SchemaName; } set { SchemaName = value; } }
		public DatabaseContext Database { get { return database; } set { database = value; } }
		public DatabaseContext Context { get { return database; } set { database = value; } }
		/// <summary>
		/// Builds a new DatabaseSchema on every read, with SchemaName passed twice, so two reads
		/// return distinct objects and changes to one are not kept here.
		/// </summary>
		public DatabaseSchema Schema { get { return new DatabaseSchema(SchemaName, SchemaName, database); } }
		public OrderedCollection Target { get; set; }
		public string Script { get; set; }

		protected void SerializeBase(SerializedAbstractObject serialized)
		{
			// The snapshot's owner receives the schema name.
			serialized.SetName(Name);
			serialized.SetOwner(SchemaName);
		}

		protected void SerializeProperties(SerializedAbstractObject serialized)
		{
			// Copies every entry; a key the snapshot already holds is overwritten.
			foreach (DictionaryEntry entry in properties)
				serialized.Properties[entry.Key] = entry.Value;
		}

		protected void SerializeDependencies(SerializedAbstractObject serialized)
		{
			// A null Dependencies adds nothing; otherwise each dependency adds its Name, so the
			// snapshot records names, not objects.
			if (Dependencies != null)
				foreach (SchemaObject dependency in Dependencies)
					serialized.Dependencies.Add(dependency.Name);
		}

		/// <summary>
		/// Restores the properties that SerializeProperties wrote.
		/// </summary>
		protected void LoadSerialized(SerializedAbstractObject serialized)
		{
			// Keys from the snapshot overwrite ones already present, and keys the snapshot lacks
			// are left as they were.
			foreach (DictionaryEntry entry in serialized.Properties)
				properties[entry.Key] = entry.Value;
		}
	}

	/// <summary>
	/// The table object: its columns, triggers, indexes and constraints, each keyed by name.
	/// </summary>
	public class DatabaseInfo : DatabaseObject
	{
		/// <summary>
		/// An auto-property with no initializer, so it is null until set, and SerializeDependencies
		/// then adds nothing.
		/// </summary>
		public override OrderedCollection Dependencies { get; set; }
		public override bool IsSystemObject { get { return IsSystem; } }
		/// <summary>
		/// Each collection starts empty, so a new table can be looped over without null checks.
		/// </summary>
		public OrderedCollection Columns { get; set; } = new OrderedCollection();
		public OrderedCollection Triggers { get; set; } = new OrderedCollection();
		public OrderedCollection Indexes { get; set; } = new OrderedCollection();
		public OrderedCollection Constraints { get; set; } = new OrderedCollection();
	}

	public class DefaultValues
	{
	}

	public partial class DatabaseContext
	{
		public override OrderedCollection Dependencies { get; set; }
		public override bool IsSystemObject { get { return IsSystem; } }

		/// <summary>
		/// Assemblies by name; CLR objects look theirs up here, so assemblies load first.
		/// </summary>
		public Hashtable Assemblies { get; } = new Hashtable();
		/// <summary>
		/// Reads serverType; TableIndex.ServerVersion reaches it through Database.
		/// </summary>
		public int ServerVersion { get { return serverType; } }
	}

	public partial class CatalogItem
	{
		public override OrderedCollection Dependencies { get; set; }
		public override bool IsSystemObject { get { return isSystemCatalog; } }
	}

	public partial class DatabaseRole
	{
		/// <summary>
		/// The role's Dependencies are its members field, so setting one replaces the other.
		/// </summary>
		public override OrderedCollection Dependencies { get { return members; } set { members = value; } }
		public override bool IsSystemObject { get { return IsSystem; } }
	}

	public partial class Synonym
	{
		public override OrderedCollection Dependencies { get { return dependencies; } set { dependencies = value; } }
		public override bool IsSystemObject { get { return IsSystem; } }
	}

	public partial class DatabaseSchema
	{
		public override OrderedCollection Dependencies { get; set; }
		public override bool IsSystemObject { get { return isSystem; } }
		public OrderedCollection Objects { get { return objectList; } set { objectList = value; } }
	}

	public partial class DatabaseUser
	{
		public override OrderedCollection Dependencies { get; set; }
		public override bool IsSystemObject { get { return IsSystem; } }
		public string Login { get { return loginName; } set { loginName = value; } }
		public string DefaultSchema { get { return defaultSchemaName; } set { defaultSchemaName = value; } }
		public bool HasAccess { get { return isEnabled; } set { isEnabled = value; } }
		public OrderedCollection Roles { get { return roleList; } set { roleList = value; } }
	}

	public partial class XmlSchemaCollection
	{
		public override OrderedCollection Dependencies { get { return dependencyList; } set { dependencyList = value; } }
		public override bool IsSystemObject { get { return IsSystem; } }
	}

	public partial class DefaultConstraint2
	{
		public override OrderedCollection Dependencies { get; set; }
		public override bool IsSystemObject { get { return IsSystem; } }
		public OrderedCollection References { get { return referenceList; } set { referenceList = value; } }
	}

	public partial class ValidationRule
	{
		public override OrderedCollection Dependencies { get { return bindings; } set { bindings = value; } }
		public override bool IsSystemObject { get { return IsSystem; } }
	}

	public partial class AssemblyObject
	{
		/// <summary>
		/// Dependencies is the dependents field under another name.
		/// </summary>
		public override OrderedCollection Dependencies { get { return dependents; } set { dependents = value; } }
		public override bool IsSystemObject { get { return IsSystem; } }

		/// <summary>
		/// File contents come as hex text, with or without a 0x prefix; each pair is one byte.
		/// </summary>
		private static object ConvertContents(string contents)
		{
			// Example: 0x0A1B and 0A1B both give the bytes 0A and 1B. With an odd length the last
			// digit is dropped, since Length / 2 rounds down, so ABC gives the single byte AB. A
			// pair that is not hex throws FormatException.
			string hex = contents.StartsWith("0x", StringComparison.OrdinalIgnoreCase) ? contents.Substring(2) : contents;
			byte[] bytes = new byte[hex.Length / 2];
			for (int i = 0; i < bytes.Length; i++)
				bytes[i] = byte.Parse(hex.Substring(i * 2, 2), NumberStyles.HexNumber);
			// Returns a byte array typed as object.
			return bytes;
		}
	}

	public partial class ExtendedProperty
	{
		public override OrderedCollection Dependencies { get; set; }
		public override bool IsSystemObject { get { return IsSystem; } }

		/// <summary>
		/// Drops a high surrogate that no low surrogate follows, since it cannot stand alone; a null
		/// value stays null.
		/// </summary>
		private static string DecodeValue(string value)
		{
			if (value == null)
				return null;
			StringBuilder text = new StringBuilder(value.Length);
			for (int i = 0; i < value.Length; i++)
			{
				// A char from surrogateStart to surrogateEnd is skipped when it is the last char
				// or the next char is not a low surrogate; when a low surrogate follows, this char
				// is kept.
				if (value[i] >= surrogateStart && value[i] <= surrogateEnd && (i + 1 == value.Length || !char.IsLowSurrogate(value[i + 1])))
					continue;
				text.Append(value[i]);
			}
			return text.ToString();
		}

		/// <summary>
		/// The level type follows the kind of the parent object; any other parent has none.
		/// </summary>
		private string GetLevelType()
		{
			// The tests run in this order and the first match wins; a parent of none of these five
			// kinds, or a null parent, gets null.
			if (parentObject is ColumnObject)
				return Handlers.dyr();
			if (parentObject is TriggerObject)
				return Handlers.djs();
			if (parentObject is TableIndex)
				return Handlers.dxa();
			if (parentObject is DatabaseInfo)
				return Handlers.djo();
			if (parentObject is DatabaseView)
				return Handlers.djq();
			return null;
		}
	}

	public partial class ObjectPrivilege
	{
		public override OrderedCollection Dependencies { get; set; }
		public override bool IsSystemObject { get { return IsSystem; } }
		/// <summary>
		/// The text form of privilegeType, through ToString.
		/// </summary>
		public string PrivilegeName { get { return privilegeType.ToString(); } }

		private void DecodeMasks(int grantValue, int denyValue)
		{
			// Both values are stored as given; no bits are split or checked here.
			grantMask = grantValue;
			denyMask = denyValue;
		}
	}

	public abstract partial class RoutineBase
	{
		public override OrderedCollection Dependencies { get; set; }
		public override bool IsSystemObject { get { return IsSystem; } }
		public string SourceText { get { return definitionText; } set { definitionText = value; } }
		/// <summary>
		/// SourceHeader has its own field, unlike Header, which shares definitionText with
		/// SourceText.
		/// </summary>
		public string SourceHeader { get { return headerText; } set { headerText = value; } }
		public OrderedCollection Arguments { get; set; }

		/// <summary>
		/// A view's header is read from the same snapshot text as a routine's source text.
		/// </summary>
		public string Header { get { return definitionText; } set { definitionText = value; } }

		protected string[] ArgumentNames()
		{
			ArrayList names = new ArrayList();
			// With no Arguments the result is an empty array, not null, and the names follow the
			// order in which Arguments enumerates.
			if (Arguments != null)
				foreach (SchemaObject argument in Arguments)
					names.Add(argument.Name);
			return (string[])names.ToArray(typeof(string));
		}
	}

	public partial class ScalarFunction
	{
		/// <summary>
		/// Scalar functions, procedures, triggers and views all report their parameter names
		/// through ArgumentNames.
		/// </summary>
		protected override string[] GetParameterNames() { return ArgumentNames(); }
	}

	public partial class SqlProcedure
	{
		protected override string[] GetParameterNames() { return ArgumentNames(); }
	}

	public partial class TriggerObject
	{
		public string TriggerEvents { get; set; }

		protected override string[] GetParameterNames() { return ArgumentNames(); }

		/// <summary>
		/// A trigger with an assembly name is a CLR trigger.
		/// </summary>
		internal static TriggerObject FromSerialized(Trigger trigger, DatabaseContext context)
		{
			// Either way, the same snapshot and context go to the constructor.
			return trigger.AssemblyName != null ? new ClrTrigger(trigger, context) : new TriggerObject(trigger, context);
		}
	}

	public partial class DatabaseView
	{
		public OrderedCollection Triggers { get { return triggerList; } set { triggerList = value; } }
		public OrderedCollection Indexes { get { return indexList; } set { indexList = value; } }
		/// <summary>
		/// Primary and Secondary are read-only second names for the index and trigger lists;
		/// setting goes through Indexes and Triggers.
		/// </summary>
		public OrderedCollection Primary { get { return indexList; } }
		public OrderedCollection Secondary { get { return triggerList; } }

		protected override string[] GetParameterNames() { return ArgumentNames(); }

		/// <summary>
		/// Goes through AddObject, so adding an index whose name is already present throws.
		/// </summary>
		public void Subscribe(TableIndex index) { Indexes.AddObject(index); }

		public void SubscribeTrigger(TriggerObject trigger) { Triggers.AddObject(trigger); }
	}

	public partial class ClrProcedure
	{
		/// <summary>
		/// On this class Summary is Description under another name.
		/// </summary>
		public string Summary { get { return Description; } set { Description = value; } }
		public AssemblyObject Category { get { return assembly; } set { assembly = value; } }
		public string Location { get { return qualifiedName; } set { qualifiedName = value; } }

		/// <summary>
		/// Changes only Name and Summary; for ClrProcedure the summary lands in Description, and
		/// for the other two CLR classes it lands in their own Summary.
		/// </summary>
		public void Update(int id, string name, string alias, int kind)
		{
			Name = name;
			Summary = alias;
		}
	}

	public partial class ClrScalarFunction
	{
		/// <summary>
		/// An auto-property here, unlike ClrProcedure, where Summary maps to Description.
		/// </summary>
		public string Summary { get; set; }
		public AssemblyObject Category { get { return assembly; } set { assembly = value; } }
		public string Location { get { return qualifiedName; } set { qualifiedName = value; } }

		public void Update(int id, string name, string alias, int kind)
		{
			Name = name;
			Summary = alias;
		}
	}

	public partial class ClrTrigger
	{
		public string Summary { get; set; }
		public AssemblyObject Category { get { return assembly; } set { assembly = value; } }
		public string Location { get { return qualifiedName; } set { qualifiedName = value; } }
		public string ExecuteAs { get; set; }

		public void Update(int id, string name, string alias, int kind)
		{
			Name = name;
			Summary = alias;
		}
	}

	public partial class UserDefinedType
	{
		/// <summary>
		/// DataType, SeedValue, IncrementValue, AllowNulls, MaxLength and CollationName are the
		/// column's Type, Seed, Increment, nullability, Size and collation.
		/// </summary>
		public string DataType { get { return Type; } set { Type = value; } }
		public int SeedValue { get { return Seed; } set { Seed = value; } }
		public int IncrementValue { get { return Increment; } set { Increment = value; } }
		public bool AllowNulls { get { return isNullable; } set { isNullable = value; } }
		public string ClrClassName { get; set; }
		public string ClrAssemblyName { get; set; }
		public string RuleName { get; set; }
		public bool IsFixedLength { get; set; }
		public int MaxLength { get { return Size; } set { Size = value; } }
		public string CollationName { get { return collation; } set { collation = value; } }
		public OrderedCollection Members { get { return members; } set { members = value; } }
	}

	public abstract partial class ColumnObject
	{
		public override OrderedCollection Dependencies { get; set; }
		public override bool IsSystemObject { get { return IsSystem; } }
		public string TableName { get; set; }
		public string Definition { get; set; }
		public bool IsIDENTITY { get; set; }
		public bool IsROWGUIDCAST_SQL70 { get; set; }
		public string TypeQualifier { get; set; }
		public string CLRSchemaName { get; set; }
		public string CLRAssemblyClass { get; set; }
		public string XmlSchemaLocation { get; set; }
		public bool Sparse { get; set; }
		public string XmlSchemaType { get; set; }
		public bool IsColumnSet { get; set; }
		public string SchemaCollectionOwner { get; set; }
		public string XmlCollection { get; set; }
		public bool HasRuleWithSchema { get; set; }

		/// <summary>
		/// Two columns are the same when every value that the constructor takes, but name and
		/// database, agrees.
		/// </summary>
		internal bool SameAs(ColumnObject other)
		{
			// Compares Type, Size, Seed, Increment, nullability and collation only; other
			// properties such as Sparse, IsIDENTITY or Definition do not count.
			// DatabaseObjectNode.Load files a column pair as Identical or Different by this
			// result, and a null other throws.
			return Type == other.Type && Size == other.Size && Seed == other.Seed && Increment == other.Increment
				&& isNullable == other.isNullable && collation == other.collation;
		}
	}

	public abstract partial class ColumnConstraint
	{
		public override OrderedCollection Dependencies { get; set; }
		public override bool IsSystemObject { get { return IsSystem; } }
		public string TableName { get; set; }
		public string ColumnName { get; set; }
		public string Definition { get; set; }

		protected static string[] Names(KeyColumnList columns)
		{
			// A null list gives an empty array; otherwise it gives a copy in list order, which
			// must hold only strings or ToArray throws InvalidCastException.
			return columns == null ? new string[0] : (string[])new ArrayList(columns).ToArray(typeof(string));
		}
	}

	public partial class CheckConstraint
	{
		protected override string ScriptName { get { return ScriptFormatter.Instance.QuoteName(Alias); } }
		/// <summary>
		/// Example: alias CK_a and definition x &gt; 0 give CONSTRAINT [CK_a] CHECK (x &gt; 0); the
		/// parentheses are added here.
		/// </summary>
		public override string BuildScript() { return "CONSTRAINT " + ScriptName + " CHECK (" + Definition + ")"; }
	}

	public partial class DefaultConstraint
	{
		protected override string ScriptName { get { return ScriptFormatter.Instance.QuoteName(Alias); } }
		/// <summary>
		/// No parentheses are added: alias DF_a with definition (0) gives CONSTRAINT [DF_a] DEFAULT
		/// (0).
		/// </summary>
		public override string BuildScript() { return "CONSTRAINT " + ScriptName + " DEFAULT " + Definition; }
	}

	public partial class ForeignKeyConstraint
	{
		protected override string ScriptName { get { return ScriptFormatter.Instance.QuoteName(Alias); } }
		/// <summary>
		/// Definition follows the quoted name after one space and must carry the rest of the
		/// clause.
		/// </summary>
		public override string BuildScript() { return "CONSTRAINT " + ScriptName + " " + Definition; }
		public string[] GetTags() { return Names(columns); }
		/// <summary>
		/// Implemented explicitly, so this Owner is reachable only through an IDescriptor
		/// reference.
		/// </summary>
		KeyColumnList IDescriptor.Owner { get { return columns; } }
		public string Label { get { return Alias; } }
	}

	public partial class IndexConstraint
	{
		protected override string ScriptName { get { return ScriptFormatter.Instance.QuoteName(Alias); } }
		public override string BuildScript() { return "CONSTRAINT " + ScriptName + " " + Definition; }
		public string[] GetTags() { return Names(columns); }
		KeyColumnList IDescriptor.Owner { get { return columns; } }
		public string Label { get { return Alias; } }
	}

	public partial class UniqueConstraint
	{
		public bool CascadeDelete { get; set; }
		public bool CascadeUpdate { get; set; }
		public string ReferencedSchema { get; set; }
		public string ReferencedTable { get; set; }
		protected override string ScriptName { get { return ScriptFormatter.Instance.QuoteName(Alias); } }
		public override string BuildScript() { return "CONSTRAINT " + ScriptName + " " + Definition; }
		/// <summary>
		/// Tags come from keyColumns here, where the other constraint classes use columns.
		/// </summary>
		public string[] GetTags() { return Names(keyColumns); }
		KeyColumnList IDescriptor.Owner { get { return keyColumns; } }
		public string Label { get { return Alias; } }
	}

	public partial class TableIndex
	{
		/// <summary>
		/// Empty until RefreshColumns runs; GetTags returns this array itself, so a change a caller
		/// makes to it shows in later calls.
		/// </summary>
		private string[] tags = new string[0];

		public override OrderedCollection Dependencies { get; set; }
		public override bool IsSystemObject { get { return IsSystem; } }
		public bool IsClustered { get; set; }
		public int FillFactor { get { return fillFactorValue; } set { fillFactorValue = value; } }
		public bool NoRecompute { get; set; }
		public bool PadIndex { get; set; }
		public bool IsUniqueIndex { get { return isUnique; } set { isUnique = value; } }
		public bool AllowRowLocks { get; set; }
		public bool AllowPageLocks { get; set; }
		public bool IgnoreDuplicateKey { get; set; }
		/// <summary>
		/// Read through Database, so it throws when no database is set.
		/// </summary>
		public int ServerVersion { get { return Database.ServerVersion; } }
		public string[] GetTags() { return tags; }
		KeyColumnList IDescriptor.Owner { get { return keyColumns; } }
		public string Label { get { return indexName; } }

		/// <summary>
		/// The tags are the key columns that are not included columns.
		/// </summary>
		private void RefreshColumns()
		{
			ArrayList keys = new ArrayList();
			// Example: keys a, b, c with flags false, true give tags a and c; c has no flag, and a
			// key without a flag counts as not included.
			for (int i = 0; i < keyColumns.Count; i++)
				if (i >= includedFlags.Count || !(bool)((IList)includedFlags)[i])
					keys.Add(((IList)keyColumns)[i]);
			tags = (string[])keys.ToArray(typeof(string));
		}
	}

	public partial class KeyColumnList
	{
		/// <summary>
		/// Returns the position from List.Add, which AddColumn discards; ConstraintList does the
		/// same for bool values.
		/// </summary>
		public int Add(string column) { return List.Add(column); }
		public void AddColumn(string column) { Add(column); }
	}

	public partial class ConstraintList
	{
		public int Add(bool value) { return List.Add(value); }
		public void Append(bool value) { Add(value); }
	}

	public partial class StatusEventArgs
	{
		/// <summary>
		/// CurrentSlot and CurrentTier are the slot and tier fields under other names.
		/// </summary>
		public Slot CurrentSlot { get { return slot; } set { slot = value; } }
		public Tier CurrentTier { get { return tier; } set { tier = value; } }
	}
}
