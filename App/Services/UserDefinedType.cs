/*
 * User-defined type that converts to and from UserType. The public constructor goes through
 * ColumnObject, so its size rules apply, then sets the schema. Serialized writes name and owner,
 * then base, property and dependency data, then each type attribute, marking the result non-CLR.
 * The protected constructor reads the same attributes back and starts Members empty.
 */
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

		/// <summary>
		/// The size passed here may be halved by ColumnObject for its two special type names.
		/// </summary>
		public UserDefinedType(string name, string schema, DatabaseContext context, string type, int size, int seed, int increment, bool isNullable, string collation) : base(name, context, type, size, seed, increment, isNullable, collation)
		{
			base.SchemaName = schema;
		}

		internal virtual UserType Serialized
		{
			get
			{
				// A new UserType is built on every read, so changes made to one result do not
				// carry over to the next.
				UserType userType = new UserType();
				userType.SetName(base.ObjectName);
				userType.SetOwner(base.SchemaName);
				this.SerializeBase(userType);
				this.SerializeProperties(userType);
				this.SerializeDependencies(userType);
				userType.SetType(this.DataType);
				userType.SetAllowNulls(this.AllowNulls);
				userType.SetClrClassName(this.ClrClassName);
				userType.SetClrAssemblyName(this.ClrAssemblyName);
				userType.SetRuleName(this.RuleName);
				userType.SetSeed(this.SeedValue);
				userType.SetIsFixedLength(this.IsFixedLength);
				userType.SetMaxLength(this.MaxLength);
				userType.SetIncrement(this.IncrementValue);
				userType.SetCollationName(this.CollationName);
				userType.Clr = false;
				return userType;
			}
		}

		protected UserDefinedType(UserType userType, DatabaseContext context)
		{
			// This path skips ColumnObject's size rule: MaxLength is taken as stored, not halved.
			base.ObjectName = userType.GetName();
			base.SchemaName = userType.GetOwner();
			this.Context = context;
			// Members begins empty rather than read from the serialized form.
			this.Members = new OrderedCollection();
			this.Type = userType.GetType();
			this.AllowNulls = userType.GetAllowNulls();
			this.ClrClassName = userType.GetClrClassName();
			this.ClrAssemblyName = userType.GetClrAssemblyName();
			this.RuleName = userType.GetRuleName();
			this.Seed = userType.GetSeed();
			this.IsFixedLength = userType.GetIsFixedLength();
			this.MaxLength = userType.GetMaxLength();
			this.Increment = userType.GetIncrement();
			this.CollationName = userType.GetCollationName();
		}

		private string ownerName;

		private string baseType;

		private string ruleText;

		private string defaultText;

		private OrderedCollection members;
	}
}
