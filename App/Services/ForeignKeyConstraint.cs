/*
 * Key constraint on a table, built either from a DatabaseInfo and alias or from a serialized
 * Constraint. The DatabaseInfo path copies schema and table name, takes its object name from
 * Handlers.enp(), and defaults to clustered. The serialized path also copies definition and column
 * name and fills the column and sort-order lists.
 */
using App.Model;
using TalriNor.Serialize;

namespace App.Services
{
	public partial class ForeignKeyConstraint : ColumnConstraint, IDescriptor
	{
		public ForeignKeyConstraint(DatabaseContext context, DatabaseInfo table, string alias, bool isClustered)
		{
			this.Alias = alias;
			base.ObjectName = Handlers.enp();
			base.SchemaName = table.SchemaName;
			this.Context = context;
			this.isClustered = isClustered;
			this.TableName = table.ObjectName;
		}

		/// <summary>
		/// Shorthand that makes the constraint clustered.
		/// </summary>
		public ForeignKeyConstraint(DatabaseContext context, DatabaseInfo table, string alias) : this(context, table, alias, true)
		{
		}

		public ForeignKeyConstraint(Constraint constraint, DatabaseContext context)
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
			this.isClustered = constraint.GetIsClustered();
			this.Definition = constraint.GetDefinition();
			this.TableName = constraint.GetTableName();
			this.ColumnName = constraint.GetColumnName();
			// Only this constructor creates the column and sort-order lists; the DatabaseInfo
			// constructors leave both null.
			this.columns = new KeyColumnList();
			this.sortOrders = new ConstraintList();
			foreach (string column in constraint.GetColumns())
			{
				this.columns.Add(column);
			}
			foreach (bool sortOrder in constraint.GetSortOrders())
			{
				// Each bool is boxed as it is added to the ConstraintList.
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
