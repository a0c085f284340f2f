/*
 * Plain snapshot classes for database objects: a base with name, owner, a property table and
 * dependency names, and one subclass per kind of object, whose public fields some kinds also
 * expose through get and set methods. In App.Services, SerializeBase, SerializeProperties and
 * SerializeDependencies fill the base fields, and LoadSerialized reads Properties back. Every
 * array and list field starts empty rather than null, so a fresh snapshot can be looped over
 * without null checks; string fields left unset stay null, numbers 0 and flags false.
 */
using System.Collections;

namespace TalriNor.Serialize
{
	/// <summary>
	/// Snapshot form of a database object: plain values that the App.Services constructors read
	/// and the Serialized getters write.
	/// </summary>
	public class SerializedAbstractObject
	{
		/// <summary>
		/// SerializeBase writes this through SetName from the object's Name.
		/// </summary>
		public string Name;
		/// <summary>
		/// Holds the schema name, since SerializeBase passes SchemaName to SetOwner.
		/// </summary>
		public string Owner;
		/// <summary>
		/// SerializeProperties copies entries in key by key and LoadSerialized copies them back; a
		/// repeated key keeps the last value written, and an empty table restores nothing.
		/// </summary>
		public Hashtable Properties = new Hashtable();
		/// <summary>
		/// Holds dependency names as strings, not the objects: SerializeDependencies adds each
		/// dependency's Name, and adds nothing when the object's Dependencies is null.
		/// </summary>
		public ArrayList Dependencies = new ArrayList();

		/// <summary>
		/// These getters and setters, like those in the subclasses, only read or write the field of
		/// the same name.
		/// </summary>
		public string GetName() { return Name; }
		public string GetOwner() { return Owner; }
		public void SetName(string value) { Name = value; }
		public void SetOwner(string value) { Owner = value; }
	}

	public class TextObject : SerializedAbstractObject
	{
		public string Text;
		public string Header;
		public bool IsEncrypted;
		public bool IsSchemaBound;

		public string GetText() { return Text; }
		public string GetHeader() { return Header; }
		public bool GetIsEncrypted() { return IsEncrypted; }
		public bool GetIsSchemaBound() { return IsSchemaBound; }
		public void SetText(string value) { Text = value; }
		public void SetHeader(string value) { Header = value; }
		public void SetIsEncrypted(bool value) { IsEncrypted = value; }
		public void SetIsSchemaBound(bool value) { IsSchemaBound = value; }
	}

	public class ClrAssembly : SerializedAbstractObject
	{
		public bool Visibility;
		/// <summary>
		/// A plain number here; the snapshot attaches no meaning to its values.
		/// </summary>
		public int PermissionSet;
		public string ExtName;
		/// <summary>
		/// Both lists start empty and have no getters or setters, so callers use the fields
		/// directly.
		/// </summary>
		public ArrayList FileNames = new ArrayList();
		public ArrayList FileContents = new ArrayList();
	}

	public class Catalog : SerializedAbstractObject
	{
	}

	public class Constraint : SerializedAbstractObject
	{
		/// <summary>
		/// Several kinds of constraint share this one class; any field a snapshot never sets stays
		/// null or false.
		/// </summary>
		public string Alias, Definition, TableName, ColumnName, IndexKind, DataSpace;
		public bool IsNotTrusted, IsSystemNamed, IsClustered;
		/// <summary>
		/// These arrays start empty, so each getter returns an empty array until something else is
		/// assigned.
		/// </summary>
		public string[] Columns = new string[0];
		public bool[] SortOrders = new bool[0];
		public string[] ReferencedColumns = new string[0];

		public string GetAlias() { return Alias; }
		public string GetDefinition() { return Definition; }
		public string GetTableName() { return TableName; }
		public string GetColumnName() { return ColumnName; }
		public bool GetIsNotTrusted() { return IsNotTrusted; }
		public bool GetIsSystemNamed() { return IsSystemNamed; }
		public bool GetIsClustered() { return IsClustered; }
		public string[] GetColumns() { return Columns; }
		public bool[] GetSortOrders() { return SortOrders; }
		public string GetIndexKind() { return IndexKind; }
		public string GetDataSpace() { return DataSpace; }
		public string[] GetReferencedColumns() { return ReferencedColumns; }
	}

	public class Procedure : TextObject
	{
		/// <summary>
		/// The assembly fields have no getters; SerializedFunction repeats them and adds a Clr
		/// flag.
		/// </summary>
		public string AssemblyClass, AssemblyMethod, AssemblyName;
	}

	public class SerializedFunction : TextObject
	{
		public string AssemblyClass, AssemblyMethod, AssemblyName;
		public bool Clr;
	}

	public class Trigger : TextObject
	{
		/// <summary>
		/// TriggerObject.FromSerialized tests AssemblyName: any non-null value builds a ClrTrigger,
		/// and null builds a plain TriggerObject.
		/// </summary>
		public string ExecAs, AssemblyClass, AssemblyMethod, AssemblyName, Event;
		public string Events, TableName;
		public bool IsInsteadOf;
		/// <summary>
		/// An int read through GetTarget; it is 0 when never set.
		/// </summary>
		public int Target;

		public string GetEvents() { return Events; }
		public string GetTableName() { return TableName; }
		public bool GetIsInsteadOf() { return IsInsteadOf; }
		public int GetTarget() { return Target; }
	}

	public class UserType : SerializedAbstractObject
	{
		public string AssemblyName, AssemblyClass;
		public bool Clr;
		public string Type, ClrClassName, ClrAssemblyName, RuleName, CollationName;
		public bool AllowNulls, IsFixedLength;
		/// <summary>
		/// Plain ints that stay 0 when the snapshot never sets them.
		/// </summary>
		public int Seed, MaxLength, Increment;

		/// <summary>
		/// Returns the Type field and hides object.GetType only for calls made through a UserType
		/// reference; through an object or base-class reference the call still reaches
		/// object.GetType and returns the runtime type.
		/// </summary>
		public string GetType() { return Type; }
		public bool GetAllowNulls() { return AllowNulls; }
		public string GetClrClassName() { return ClrClassName; }
		public string GetClrAssemblyName() { return ClrAssemblyName; }
		public string GetRuleName() { return RuleName; }
		public int GetSeed() { return Seed; }
		public bool GetIsFixedLength() { return IsFixedLength; }
		public int GetMaxLength() { return MaxLength; }
		public int GetIncrement() { return Increment; }
		public string GetCollationName() { return CollationName; }
		public void SetType(string value) { Type = value; }
		public void SetAllowNulls(bool value) { AllowNulls = value; }
		public void SetClrClassName(string value) { ClrClassName = value; }
		public void SetClrAssemblyName(string value) { ClrAssemblyName = value; }
		public void SetRuleName(string value) { RuleName = value; }
		public void SetSeed(int value) { Seed = value; }
		public void SetIsFixedLength(bool value) { IsFixedLength = value; }
		public void SetMaxLength(int value) { MaxLength = value; }
		public void SetIncrement(int value) { Increment = value; }
		public void SetCollationName(string value) { CollationName = value; }
	}

	public class Role : SerializedAbstractObject
	{
		public bool IsAppRole;

		public bool GetIsAppRole() { return IsAppRole; }
	}

	public class Schema : SerializedAbstractObject
	{
	}

	public class SerializedDefault : TextObject
	{
	}

	public class SerializedProperty : SerializedAbstractObject
	{
		public string PropertyValue, PropertyType, PropertyName;
		public string Level1Type, Level2Type, Level3Type, Level3Name;
	}

	public class Permission : SerializedAbstractObject
	{
		/// <summary>
		/// The masks are stored as plain ints; nothing in the snapshot reads or combines their
		/// bits.
		/// </summary>
		public int PrivilegeType, DenyMask, GrantMask, RevokeMask;
		public bool WithGrantOption, IsSelfGrant;
		public string Grantee;

		public int GetPrivilegeType() { return PrivilegeType; }
		public int GetDenyMask() { return DenyMask; }
		public int GetGrantMask() { return GrantMask; }
		public int GetRevokeMask() { return RevokeMask; }
		public bool GetWithGrantOption() { return WithGrantOption; }
		public bool GetIsSelfGrant() { return IsSelfGrant; }
		public string GetGrantee() { return Grantee; }
	}

	public class SerializedSynonym : SerializedAbstractObject
	{
		public string BaseSchema, BaseObject;

		public string GetBaseSchema() { return BaseSchema; }
		public string GetBaseObject() { return BaseObject; }
	}

	public class User : SerializedAbstractObject
	{
		/// <summary>
		/// Login and DefaultSchema are names, not objects; HasAccess is false when never set.
		/// </summary>
		public string DefaultSchema, Login;
		public bool HasAccess;

		public string GetDefaultSchema() { return DefaultSchema; }
		public string GetLogin() { return Login; }
		public bool GetHasAccess() { return HasAccess; }
	}

	public class View : TextObject
	{
		/// <summary>
		/// Nested trigger and index snapshots; both arrays start empty, so a view with none can be
		/// looped over directly.
		/// </summary>
		public Trigger[] Triggers = new Trigger[0];
		public Index[] Indexes = new Index[0];

		public Trigger[] GetTriggers() { return Triggers; }
		public Index[] GetIndexes() { return Indexes; }
	}

	public class Index : SerializedAbstractObject
	{
		/// <summary>
		/// IndexName is its own field, apart from the inherited Name, and each has its own getter.
		/// </summary>
		public string IndexName, DataSpace, TableName, StatisticsName, ConstraintName;
		public bool IsClustered, NoRecompute, PadIndex, IsUnique, AllowRowLocks, AllowPageLocks;
		public bool IgnoreDuplicateKey, IsDisabled, IsHypothetical, IsIgnored;
		public int FillFactor;
		public string[] Columns = new string[0];
		public bool[] SortOrders = new bool[0];
		/// <summary>
		/// Starts empty like Columns and SortOrders; the three arrays are separate fields with
		/// separate getters.
		/// </summary>
		public bool[] Included = new bool[0];

		public string GetIndexName() { return IndexName; }
		public string GetDataSpace() { return DataSpace; }
		public bool GetIsClustered() { return IsClustered; }
		public int GetFillFactor() { return FillFactor; }
		public string GetTableName() { return TableName; }
		public bool GetNoRecompute() { return NoRecompute; }
		public bool GetPadIndex() { return PadIndex; }
		public bool GetIsUnique() { return IsUnique; }
		public bool GetAllowRowLocks() { return AllowRowLocks; }
		public bool GetAllowPageLocks() { return AllowPageLocks; }
		public bool GetIgnoreDuplicateKey() { return IgnoreDuplicateKey; }
		public bool GetIsDisabled() { return IsDisabled; }
		public bool GetIsHypothetical() { return IsHypothetical; }
		public bool GetIsIgnored() { return IsIgnored; }
		public string GetStatisticsName() { return StatisticsName; }
		public string GetConstraintName() { return ConstraintName; }
		public string[] GetColumns() { return Columns; }
		public bool[] GetSortOrders() { return SortOrders; }
		public bool[] GetIncluded() { return Included; }
	}

	public class SerializedXmlSchemaCollection : TextObject
	{
	}

	public class Rule : TextObject
	{
	}

	public class Column : SerializedAbstractObject
	{
		/// <summary>
		/// All flags default to false, and Seed, Increment and Ordinal default to 0.
		/// </summary>
		public bool IsIdentity, IsRowGuid, Sparse, IsColumnSet, HasRuleWithSchema, IsNullable;
		public string TypeQualifier, ClrSchemaName, ClrAssemblyClass, Type, XmlSchemaLocation;
		public string XmlSchemaType, SchemaCollectionOwner, XmlCollection, RuleWithSchemaText;
		public int Seed, Increment, Ordinal;

		public bool GetIsIdentity() { return IsIdentity; }
		public bool GetIsRowGuid() { return IsRowGuid; }
		public string GetTypeQualifier() { return TypeQualifier; }
		public string GetClrSchemaName() { return ClrSchemaName; }
		public string GetClrAssemblyClass() { return ClrAssemblyClass; }
		/// <summary>
		/// Hides object.GetType in the same way as UserType.GetType.
		/// </summary>
		public string GetType() { return Type; }
		public string GetXmlSchemaLocation() { return XmlSchemaLocation; }
		public bool GetSparse() { return Sparse; }
		public string GetXmlSchemaType() { return XmlSchemaType; }
		public int GetSeed() { return Seed; }
		public bool GetIsColumnSet() { return IsColumnSet; }
		public string GetSchemaCollectionOwner() { return SchemaCollectionOwner; }
		public int GetIncrement() { return Increment; }
		public string GetXmlCollection() { return XmlCollection; }
		public bool GetHasRuleWithSchema() { return HasRuleWithSchema; }
		public string GetRuleWithSchemaText() { return RuleWithSchemaText; }
		public bool GetIsNullable() { return IsNullable; }
		public int GetOrdinal() { return Ordinal; }
	}
}
