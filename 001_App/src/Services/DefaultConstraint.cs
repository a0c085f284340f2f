using TalriNor.Serialize;

namespace App.Services
{
	public partial class DefaultConstraint : ColumnConstraint
	{
		public DefaultConstraint()
		{
		}

		/// <summary>
		/// ObjectName and SchemaName are left unset by this constructor.
		/// </summary>
		public DefaultConstraint(DatabaseContext context, string definition, string alias)
		{
			this.Context = context;
			this.Alias = alias;
			this.Definition = definition;
		}

		/// <summary>
		/// Builds the constraint from its serialized form. If the alias is null, it falls back to
		/// the object name, so Alias is set whenever the name is.
		/// </summary>
		public DefaultConstraint(Constraint constraint, DatabaseContext context)
		{
			base.ObjectName = constraint.__n268afb0c3b29dc988a4c612e();
			base.SchemaName = constraint.__ne554ae715cc622004e063451();
			this.Context = context;
			if (constraint.__n6a0668085fd3ae2619d10970() != null)
			{
				this.Alias = constraint.__n6a0668085fd3ae2619d10970();
			}
			else
			{
				this.Alias = constraint.__n268afb0c3b29dc988a4c612e();
			}
			this.Definition = constraint.__n27e2a5ac75b819e1ba68cc0a();
			this.TableName = constraint.__ne8d07e2dffa3e9a0cb1f7473();
			this.IsNotTrusted = constraint.__nd111d9613647ce65d91d8a91();
			this.IsSystemNamed = constraint.__ncfb778c57f1e36ed49108f01();
		}

		public bool IsSystemNamed;

		public bool IsNotTrusted;
	}
}
