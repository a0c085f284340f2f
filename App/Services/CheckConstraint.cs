/*
 * Check constraint built either from a TableColumn, whose schema, name and table it copies, or
 * from a serialized Constraint.
 */
using TalriNor.Serialize;

namespace App.Services
{
	public partial class CheckConstraint : ColumnConstraint
	{
		public CheckConstraint()
		{
		}

		public CheckConstraint(DatabaseContext context, TableColumn column, string definition, string alias)
		{
			this.Context = context;
			this.Definition = definition;
			base.SchemaName = column.SchemaName;
			this.ColumnName = column.ObjectName;
			this.TableName = column.TableName;
			this.Alias = alias;
			// The constraint takes the column's own name as its object name.
			base.ObjectName = column.ObjectName;
		}

		internal CheckConstraint(Constraint constraint, DatabaseContext context)
		{
			base.ObjectName = constraint.GetName();
			base.SchemaName = constraint.GetOwner();
			this.Context = context;
			// GetAlias is called twice; a null alias falls back to the constraint's own name, so
			// Alias is never null from this path unless the name is.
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
			this.ColumnName = constraint.GetColumnName();
		}
	}
}
