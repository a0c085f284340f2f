/*
 * Default constraint built from a definition and alias or from a serialized Constraint that also
 * supplies trust and system-naming flags.
 */
using TalriNor.Serialize;

namespace App.Services
{
	public partial class DefaultConstraint : ColumnConstraint
	{
		public DefaultConstraint()
		{
		}

		public DefaultConstraint(DatabaseContext context, string definition, string alias)
		{
			this.Context = context;
			this.Alias = alias;
			this.Definition = definition;
		}

		public DefaultConstraint(Constraint constraint, DatabaseContext context)
		{
			base.ObjectName = constraint.GetName();
			base.SchemaName = constraint.GetOwner();
			this.Context = context;
			// A null alias falls back to the constraint's own name.
			if (constraint.GetAlias() != null)
			{
				this.Alias = constraint.GetAlias();
			}
			else
			{
				this.Alias = constraint.GetName();
			}
			this.Definition = constraint.GetDefinition();
			this.TableName = constraint.GetTableName();
			// Only the serialized path sets these two flags; the other constructors leave both
			// false.
			this.IsNotTrusted = constraint.GetIsNotTrusted();
			this.IsSystemNamed = constraint.GetIsSystemNamed();
		}

		public bool IsSystemNamed;

		public bool IsNotTrusted;
	}
}
