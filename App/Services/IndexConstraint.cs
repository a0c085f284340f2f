/*
 * Index constraint built from a DatabaseInfo, alias and clustered flag, or from a serialized
 * Constraint. The DatabaseInfo path copies schema and table name but sets no object name. The
 * serialized path copies name, owner, definition, table and column, and fills the column and
 * sort-order lists in the order the Constraint yields them.
 */
using App.Model;
using TalriNor.Serialize;

namespace App.Services
{
	public partial class IndexConstraint : ColumnConstraint, IDescriptor
	{
		public IndexConstraint(DatabaseContext context, DatabaseInfo table, string alias, bool isClustered)
		{
			this.Alias = alias;
			base.SchemaName = table.SchemaName;
			this.Context = context;
			this.isClustered = isClustered;
			this.TableName = table.ObjectName;
		}

		public IndexConstraint(Constraint constraint, DatabaseContext context)
		{
			base.ObjectName = constraint.GetName();
			base.SchemaName = constraint.GetOwner();
			this.Context = context;
			if (constraint.GetAlias() != null)
			{
				// A null alias falls back to the constraint's own name.
				this.Alias = constraint.GetAlias();
			}
			else
			{
				this.Alias = constraint.GetName();
			}
			this.Definition = constraint.GetDefinition();
			this.TableName = constraint.GetTableName();
			this.ColumnName = constraint.GetColumnName();
			this.isClustered = constraint.GetIsClustered();
			// Only this constructor creates these lists; the DatabaseInfo constructor leaves them
			// null.
			this.sortOrders = new ConstraintList();
			this.columns = new KeyColumnList();
			foreach (string column in constraint.GetColumns())
			{
				this.columns.Add(column);
			}
			foreach (bool sortOrder in constraint.GetSortOrders())
			{
				this.sortOrders.Add(sortOrder);
			}
		}

		private bool isPadded;

		private bool ignoreDuplicates;

		private KeyColumnList columns;

		private ConstraintList sortOrders;

		private bool isClustered;

		private Band headerBand;

		private Band footerBand;
	}
}
