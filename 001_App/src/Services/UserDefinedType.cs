using System;
using App.Model;
using TalriNor.Serialize;

namespace App.Services
{
	public partial class UserDefinedType : ColumnObject, ITargeted
	{
		internal UserDefinedType()
		{
		}

		public UserDefinedType(string name, string schema, DatabaseContext context, string type, int size, int seed, int increment, bool isNullable, string collation) : base(name, context, type, size, seed, increment, isNullable, collation)
		{
			base.SchemaName = schema;
		}

		/// <summary>
		/// A new UserType is built on each access. Name and schema are set before base, properties
		/// and dependencies. Clr is always false here.
		/// </summary>
		internal virtual UserType Serialized
		{
			get
			{
				UserType userType = new UserType();
				((SerializedAbstractObject)userType).__n0d0a1f7296da1308ba6cf475(base.ObjectName);
				((SerializedAbstractObject)userType).__ne044bcdc743c1b432cb27ffe(base.SchemaName);
				this.SerializeBase(userType);
				this.SerializeProperties(userType);
				this.SerializeDependencies(userType);
				userType.__n551b5ad80ceb736122c7bce5(this.DataType);
				userType.__n57e7208f55d6bfaa2c855e02(this.AllowNulls);
				userType.__nc0052ccd05bf074ad16adc98(this.ClrClassName);
				userType.__n10795f8a01c3f357fcfe1b41(this.ClrAssemblyName);
				userType.__na81939ff2c54db985b779d63(this.RuleName);
				userType.__n992a24b9cad44e0141b19081(this.SeedValue);
				userType.__n40b8952d83d2187331e4110d(this.IsFixedLength);
				userType.__n91494f01d1b9f28f864304da(this.MaxLength);
				userType.__na7d4fbcfcba2b9f7aacb2bab(this.IncrementValue);
				userType.__n0339d4646c1c35068ae0a2c7(this.CollationName);
				userType.Clr = false;
				return userType;
			}
		}

		/// <summary>
		/// Members starts empty. Seed and Increment are written to the base fields directly, so the
		/// size-halving in ColumnObject's constructor does not apply.
		/// </summary>
		protected UserDefinedType(UserType userType, DatabaseContext context)
		{
			base.ObjectName = ((SerializedAbstractObject)userType).__n268afb0c3b29dc988a4c612e();
			base.SchemaName = ((SerializedAbstractObject)userType).__ne554ae715cc622004e063451();
			this.Context = context;
			this.Members = new OrderedCollection();
			this.Type = userType.__n75fe0f01850590f80660b852();
			this.AllowNulls = userType.__n90ce3c3c25a1b10e350abc88();
			this.ClrClassName = userType.__nbbf4bcdeef66f1917da20165();
			this.ClrAssemblyName = userType.__nac29033273e8e5ca65414fb4();
			this.RuleName = userType.__n5c1f3e50cf544e80d1a0dc59();
			this.Seed = userType.__n412460bfd16e575a665f0652();
			this.IsFixedLength = userType.__ndfe20ff230c0ecf498e5d92f();
			this.MaxLength = userType.__n90fbb81f5dc2f20b3c0438e2();
			this.Increment = userType.__n28b2cbd7136b8aec95ab0c05();
			this.CollationName = userType.__nd68b06cefa9e26f57b24081b();
		}

		private string ownerName;

		private string baseType;

		private string ruleText;

		private string defaultText;

		private OrderedCollection members;
	}
}
