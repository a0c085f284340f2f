using System.Collections;

namespace TalriNor.Serialize
{
	/// <summary>
	/// Snapshot form of a database object: plain values that the App.Services constructors read
	/// and the Serialized getters write.
	/// </summary>
	public class SerializedAbstractObject
	{
		public string Name;
		public string Owner;
		public Hashtable Properties = new Hashtable();
		public ArrayList Dependencies = new ArrayList();

		public string __n268afb0c3b29dc988a4c612e() { return Name; }
		public string __ne554ae715cc622004e063451() { return Owner; }
		public void __n0d0a1f7296da1308ba6cf475(string value) { Name = value; }
		public void __ne044bcdc743c1b432cb27ffe(string value) { Owner = value; }
	}

	public class TextObject : SerializedAbstractObject
	{
		public string Text;
		public string Header;
		public bool IsEncrypted;
		public bool IsSchemaBound;

		public string __n4e88545f98caad2af473c754() { return Text; }
		public string __n83a0ca030d3d091f0d50462c() { return Header; }
		public bool __nfd2ca6fa5a3f0373e2267e14() { return IsEncrypted; }
		public bool __nb1a21dc04f2b0550afb7a4f4() { return IsSchemaBound; }
		public void __n87ad20623259e7af8b604246(string value) { Text = value; }
		public void __nc15854c788f22eb2696ce1c0(string value) { Header = value; }
		public void __na87222ca2ca99864af274c83(bool value) { IsEncrypted = value; }
		public void __n3def587f0d484cc2c18b48c1(bool value) { IsSchemaBound = value; }
	}

	public class ClrAssembly : SerializedAbstractObject
	{
		public bool Visibility;
		public int PermissionSet;
		public string ExtName;
		public ArrayList FileNames = new ArrayList();
		public ArrayList FileContents = new ArrayList();
	}

	public class Catalog : SerializedAbstractObject
	{
	}

	public class Constraint : SerializedAbstractObject
	{
		public string Alias, Definition, TableName, ColumnName, IndexKind, DataSpace;
		public bool IsNotTrusted, IsSystemNamed, IsClustered;
		public string[] Columns = new string[0];
		public bool[] SortOrders = new bool[0];
		public string[] ReferencedColumns = new string[0];

		public string __n6a0668085fd3ae2619d10970() { return Alias; }
		public string __n27e2a5ac75b819e1ba68cc0a() { return Definition; }
		public string __ne8d07e2dffa3e9a0cb1f7473() { return TableName; }
		public string __n1399039325519ed8cd5571bf() { return ColumnName; }
		public bool __nd111d9613647ce65d91d8a91() { return IsNotTrusted; }
		public bool __ncfb778c57f1e36ed49108f01() { return IsSystemNamed; }
		public bool __n5d2e278e62e656367f5e4654() { return IsClustered; }
		public string[] __na454ddbb6265d921ecbc9f42() { return Columns; }
		public bool[] __nea76a4e4d0def067d06104d5() { return SortOrders; }
		public string __nf7d1ff87e9b771088792cf15() { return IndexKind; }
		public string __nb9dd8e6bc3a4163ea1b83c78() { return DataSpace; }
		public string[] __ncf73b55b4f16e23f6de7200d() { return ReferencedColumns; }
	}

	public class Procedure : TextObject
	{
		public string AssemblyClass, AssemblyMethod, AssemblyName;
	}

	public class SerializedFunction : TextObject
	{
		public string AssemblyClass, AssemblyMethod, AssemblyName;
		public bool Clr;
	}

	public class Trigger : TextObject
	{
		public string ExecAs, AssemblyClass, AssemblyMethod, AssemblyName, Event;
		public string Events, TableName;
		public bool IsInsteadOf;
		public int Target;

		public string __n9e39df4edbabffc7c05977c1() { return Events; }
		public string __ne8d07e2dffa3e9a0cb1f7473() { return TableName; }
		public bool __neabdbf737134d467c327707a() { return IsInsteadOf; }
		public int __n8b76cfa5681e022bcdd6311f() { return Target; }
	}

	public class UserType : SerializedAbstractObject
	{
		public string AssemblyName, AssemblyClass;
		public bool Clr;
		public string Type, ClrClassName, ClrAssemblyName, RuleName, CollationName;
		public bool AllowNulls, IsFixedLength;
		public int Seed, MaxLength, Increment;

		public string __n75fe0f01850590f80660b852() { return Type; }
		public bool __n90ce3c3c25a1b10e350abc88() { return AllowNulls; }
		public string __nbbf4bcdeef66f1917da20165() { return ClrClassName; }
		public string __nac29033273e8e5ca65414fb4() { return ClrAssemblyName; }
		public string __n5c1f3e50cf544e80d1a0dc59() { return RuleName; }
		public int __n412460bfd16e575a665f0652() { return Seed; }
		public bool __ndfe20ff230c0ecf498e5d92f() { return IsFixedLength; }
		public int __n90fbb81f5dc2f20b3c0438e2() { return MaxLength; }
		public int __n28b2cbd7136b8aec95ab0c05() { return Increment; }
		public string __nd68b06cefa9e26f57b24081b() { return CollationName; }
		public void __n551b5ad80ceb736122c7bce5(string value) { Type = value; }
		public void __n57e7208f55d6bfaa2c855e02(bool value) { AllowNulls = value; }
		public void __nc0052ccd05bf074ad16adc98(string value) { ClrClassName = value; }
		public void __n10795f8a01c3f357fcfe1b41(string value) { ClrAssemblyName = value; }
		public void __na81939ff2c54db985b779d63(string value) { RuleName = value; }
		public void __n992a24b9cad44e0141b19081(int value) { Seed = value; }
		public void __n40b8952d83d2187331e4110d(bool value) { IsFixedLength = value; }
		public void __n91494f01d1b9f28f864304da(int value) { MaxLength = value; }
		public void __na7d4fbcfcba2b9f7aacb2bab(int value) { Increment = value; }
		public void __n0339d4646c1c35068ae0a2c7(string value) { CollationName = value; }
	}

	public class Role : SerializedAbstractObject
	{
		public bool IsAppRole;

		public bool __n2bab8db0bef9d207a299fa15() { return IsAppRole; }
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
		public int PrivilegeType, DenyMask, GrantMask, RevokeMask;
		public bool WithGrantOption, IsSelfGrant;
		public string Grantee;

		public int __ndf371fcb3295e2be269ad56a() { return PrivilegeType; }
		public int __n7e4440ecc3107e205e4c9b58() { return DenyMask; }
		public int __n7e08cd4d8fcd443e35cf3e77() { return GrantMask; }
		public int __n4c6685e677c418f48e656015() { return RevokeMask; }
		public bool __n6779cd3ffa9c9b24bf2f4194() { return WithGrantOption; }
		public bool __ne17ed545ed1421797a590578() { return IsSelfGrant; }
		public string __n051f11cb206a20ba759d7c41() { return Grantee; }
	}

	public class SerializedSynonym : SerializedAbstractObject
	{
		public string BaseSchema, BaseObject;

		public string __nb98b64b0aeec276749aa1288() { return BaseSchema; }
		public string __n7430ad409e1c2bd69d1fe03b() { return BaseObject; }
	}

	public class User : SerializedAbstractObject
	{
		public string DefaultSchema, Login;
		public bool HasAccess;

		public string __n1c010630acd670ab1f5b39eb() { return DefaultSchema; }
		public string __n92391b686b41956e8f3aa954() { return Login; }
		public bool __nd4aebe5acd52a9f6b978b426() { return HasAccess; }
	}

	public class View : TextObject
	{
		public Trigger[] Triggers = new Trigger[0];
		public Index[] Indexes = new Index[0];

		public Trigger[] __n5ba85f1fedc98f22598fcad9() { return Triggers; }
		public Index[] __n5ddc8149d2965989a5806ce9() { return Indexes; }
	}

	public class Index : SerializedAbstractObject
	{
		public string IndexName, DataSpace, TableName, StatisticsName, ConstraintName;
		public bool IsClustered, NoRecompute, PadIndex, IsUnique, AllowRowLocks, AllowPageLocks;
		public bool IgnoreDuplicateKey, IsDisabled, IsHypothetical, IsIgnored;
		public int FillFactor;
		public string[] Columns = new string[0];
		public bool[] SortOrders = new bool[0];
		public bool[] Included = new bool[0];

		public string __n6a0668085fd3ae2619d10970() { return IndexName; }
		public string __n27e2a5ac75b819e1ba68cc0a() { return DataSpace; }
		public bool __ne8d07e2dffa3e9a0cb1f7473() { return IsClustered; }
		public int __n5d2e278e62e656367f5e4654() { return FillFactor; }
		public string __n9e9b507b3347fc66a6dec7c5() { return TableName; }
		public bool __n2193e7a01bc3cbcf6dc4974c() { return NoRecompute; }
		public bool __n3b468486e907f47fd623fb03() { return PadIndex; }
		public bool __nbd043fd77bb13332eb32a7b4() { return IsUnique; }
		public bool __n1e8c16873eabca7cb3b88dac() { return AllowRowLocks; }
		public bool __n26e1be09f024534cb519658f() { return AllowPageLocks; }
		public bool __n7a758872d704081f3ac002b0() { return IgnoreDuplicateKey; }
		public bool __n31c10cf98b4f34a454094203() { return IsDisabled; }
		public bool __n22a73d41a1368df46c68cf2f() { return IsHypothetical; }
		public bool __n1e5352ab25eae8f59238d600() { return IsIgnored; }
		public string __n18839008790b38e27cc07704() { return StatisticsName; }
		public string __n4cf057ddaa7325b25faa8a65() { return ConstraintName; }
		public string[] __na454ddbb6265d921ecbc9f42() { return Columns; }
		public bool[] __nea76a4e4d0def067d06104d5() { return SortOrders; }
		public bool[] __nf3da07d337913faaa744d195() { return Included; }
	}

	public class SerializedXmlSchemaCollection : TextObject
	{
	}

	public class Rule : TextObject
	{
	}

	public class Column : SerializedAbstractObject
	{
		public bool IsIdentity, IsRowGuid, Sparse, IsColumnSet, HasRuleWithSchema, IsNullable;
		public string TypeQualifier, ClrSchemaName, ClrAssemblyClass, Type, XmlSchemaLocation;
		public string XmlSchemaType, SchemaCollectionOwner, XmlCollection, RuleWithSchemaText;
		public int Seed, Increment, Ordinal;

		public bool __ne8d07e2dffa3e9a0cb1f7473() { return IsIdentity; }
		public bool __n17a4d8e9ef5d90e5be7fe939() { return IsRowGuid; }
		public string __n90ce3c3c25a1b10e350abc88() { return TypeQualifier; }
		public string __n87e8cd3864e909ebd70857ca() { return ClrSchemaName; }
		public string __nb3b515f09f9728f60851e74a() { return ClrAssemblyClass; }
		public string __n75fe0f01850590f80660b852() { return Type; }
		public string __nd3223fdf5a358c68925360f8() { return XmlSchemaLocation; }
		public bool __n5c1f3e50cf544e80d1a0dc59() { return Sparse; }
		public string __n586de0cd37117d2064daf82b() { return XmlSchemaType; }
		public int __n412460bfd16e575a665f0652() { return Seed; }
		public bool __ndfe20ff230c0ecf498e5d92f() { return IsColumnSet; }
		public string __n90fbb81f5dc2f20b3c0438e2() { return SchemaCollectionOwner; }
		public int __n28b2cbd7136b8aec95ab0c05() { return Increment; }
		public string __nd56cc7ec52d70eb9781eea3b() { return XmlCollection; }
		public bool __nd68b06cefa9e26f57b24081b() { return HasRuleWithSchema; }
		public string __n8d3735121f19e7669bd31d68() { return RuleWithSchemaText; }
		public bool __n9e5e2fe60414faa38c5349da() { return IsNullable; }
		public int __n949a68570961a66ffc3928e9() { return Ordinal; }
	}
}
