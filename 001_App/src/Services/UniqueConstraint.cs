using App.Model;
using TalriNor.Serialize;

namespace App.Services
{
	public partial class UniqueConstraint : ColumnConstraint, IDescriptor
	{
		/// <summary>
		/// Copies the table and referenced table as schema-and-name pairs. ObjectName is left
		/// unset, and the key column lists stay null with this constructor.
		/// </summary>
		public UniqueConstraint(DatabaseContext context, DatabaseInfo table, DatabaseInfo referencedTable, string alias, bool cascadeDelete, bool cascadeUpdate)
		{
			this.Context = context;
			this.CascadeDelete = cascadeDelete;
			this.CascadeUpdate = cascadeUpdate;
			base.SchemaName = table.SchemaName;
			this.TableName = table.ObjectName;
			this.ReferencedSchema = referencedTable.SchemaName;
			this.ReferencedTable = referencedTable.ObjectName;
			this.Alias = alias;
		}

		public UniqueConstraint(DatabaseContext context, DatabaseInfo table, DatabaseInfo referencedTable, string alias) : this(context, table, referencedTable, alias, false, false)
		{
		}

		/// <summary>
		/// The alias falls back to the object name when it is null. Both column lists are rebuilt
		/// here in source order, and their order must match pairwise between key and referenced
		/// columns.
		/// </summary>
		internal UniqueConstraint(Constraint constraint, DatabaseContext context)
		{
			base.ObjectName = constraint.__n268afb0c3b29dc988a4c612e();
			base.SchemaName = constraint.__ne554ae715cc622004e063451();
			this.Context = context;
			this.indexKind = constraint.__nf7d1ff87e9b771088792cf15();
			this.dataSpace = constraint.__nb9dd8e6bc3a4163ea1b83c78();
			this.Definition = constraint.__n27e2a5ac75b819e1ba68cc0a();
			this.TableName = constraint.__ne8d07e2dffa3e9a0cb1f7473();
			this.ColumnName = constraint.__n1399039325519ed8cd5571bf();
			if (constraint.__n6a0668085fd3ae2619d10970() != null)
			{
				this.Alias = constraint.__n6a0668085fd3ae2619d10970();
			}
			else
			{
				this.Alias = constraint.__n268afb0c3b29dc988a4c612e();
			}
			// The flag getters are read under different names here than in DefaultConstraint, so
			// keep the mapping per class when changing the serializer.
			this.IsDisabled = constraint.__ncfb778c57f1e36ed49108f01();
			this.IsReplicated = constraint.__nd111d9613647ce65d91d8a91();
			this.keyColumns = new KeyColumnList();
			this.referencedColumns = new KeyColumnList();
			foreach (string column in constraint.__na454ddbb6265d921ecbc9f42())
			{
				this.keyColumns.Add(column);
			}
			foreach (string referencedColumn in constraint.__ncf73b55b4f16e23f6de7200d())
			{
				this.referencedColumns.Add(referencedColumn);
			}
		}

		private bool isClustered;

		private bool isPrimaryKey;

		private bool ignoreDuplicates;

		private bool isPadded;

		private string dataSpace;

		private string indexKind;

		private KeyColumnList keyColumns;

		private KeyColumnList referencedColumns;

		public bool IsDisabled;

		public bool IsReplicated;

		private Band band;

		private DatabaseInfo targetInfo;
	}
}
