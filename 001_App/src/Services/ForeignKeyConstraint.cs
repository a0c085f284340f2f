using App.Model;
using TalriNor.Serialize;

namespace App.Services
{
	public partial class ForeignKeyConstraint : ColumnConstraint, IDescriptor
	{
		/// <summary>
		/// The object name comes from Handlers.enp(), not from the alias.
		/// </summary>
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
		/// Defaults to clustered.
		/// </summary>
		public ForeignKeyConstraint(DatabaseContext context, DatabaseInfo table, string alias) : this(context, table, alias, true)
		{
		}

		/// <summary>
		/// The columns and sortOrders lists are filled in parallel. Element i of sortOrders belongs
		/// to element i of columns, so both must come from the same constraint.
		/// </summary>
		public ForeignKeyConstraint(Constraint constraint, DatabaseContext context)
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
			this.isClustered = constraint.__n5d2e278e62e656367f5e4654();
			this.Definition = constraint.__n27e2a5ac75b819e1ba68cc0a();
			this.TableName = constraint.__ne8d07e2dffa3e9a0cb1f7473();
			this.ColumnName = constraint.__n1399039325519ed8cd5571bf();
			this.columns = new KeyColumnList();
			this.sortOrders = new ConstraintList();
			foreach (string column in constraint.__na454ddbb6265d921ecbc9f42())
			{
				this.columns.Add(column);
			}
			foreach (bool sortOrder in constraint.__nea76a4e4d0def067d06104d5())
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
