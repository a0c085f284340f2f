using TalriNor.Serialize;

namespace App.Services
{
	public partial class CheckConstraint : ColumnConstraint
	{
		public CheckConstraint()
		{
		}

		/// <summary>
		/// The constraint takes the column's own name as its object name, so ObjectName and
		/// ColumnName hold the same value.
		/// </summary>
		public CheckConstraint(DatabaseContext context, TableColumn column, string definition, string alias)
		{
			this.Context = context;
			this.Definition = definition;
			base.SchemaName = column.SchemaName;
			this.ColumnName = column.ObjectName;
			this.TableName = column.TableName;
			this.Alias = alias;
			base.ObjectName = column.ObjectName;
		}

		/// <summary>
		/// The alias falls back to the object name when it is null. Unlike DefaultConstraint, this
		/// constructor reads no trust or naming flags.
		/// </summary>
		internal CheckConstraint(Constraint constraint, DatabaseContext context)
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
			this.ColumnName = constraint.__n1399039325519ed8cd5571bf();
		}
	}
}
