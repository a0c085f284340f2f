/*
 * Constraint linking a table to a referenced table. The DatabaseInfo constructors keep schema and
 * name strings for both tables plus cascade flags and an alias. The serialized constructor instead
 * copies name, owner, index kind, data space, definition, table, column and alias, and fills the
 * key and referenced column lists in the order the Constraint yields them.
 */
using App.Model;
using TalriNor.Serialize;

namespace App.Services
{
	public partial class UniqueConstraint : ColumnConstraint, IDescriptor
	{
		public UniqueConstraint(DatabaseContext context, DatabaseInfo table, DatabaseInfo referencedTable, string alias, bool cascadeDelete, bool cascadeUpdate)
		{
			this.Context = context;
			this.CascadeDelete = cascadeDelete;
			this.CascadeUpdate = cascadeUpdate;
			base.SchemaName = table.SchemaName;
			this.TableName = table.ObjectName;
			// Only the referenced table's schema and name strings are kept, not the DatabaseInfo
			// itself.
			this.ReferencedSchema = referencedTable.SchemaName;
			this.ReferencedTable = referencedTable.ObjectName;
			this.Alias = alias;
		}

		/// <summary>
		/// Shorthand that leaves both cascade flags false.
		/// </summary>
		public UniqueConstraint(DatabaseContext context, DatabaseInfo table, DatabaseInfo referencedTable, string alias) : this(context, table, referencedTable, alias, false, false)
		{
		}

		internal UniqueConstraint(Constraint constraint, DatabaseContext context)
		{
			base.ObjectName = constraint.GetName();
			base.SchemaName = constraint.GetOwner();
			this.Context = context;
			this.indexKind = constraint.GetIndexKind();
			this.dataSpace = constraint.GetDataSpace();
			this.Definition = constraint.GetDefinition();
			this.TableName = constraint.GetTableName();
			this.ColumnName = constraint.GetColumnName();
			if (constraint.GetAlias() != null)
			{
				// A null alias falls back to the constraint's own name.
				this.Alias = constraint.GetAlias();
			}
			else
			{
				this.Alias = constraint.GetName();
			}
			this.IsDisabled = constraint.GetIsSystemNamed();
			this.IsReplicated = constraint.GetIsNotTrusted();
			// Only this constructor creates these lists; the DatabaseInfo constructors leave them
			// null.
			this.keyColumns = new KeyColumnList();
			this.referencedColumns = new KeyColumnList();
			foreach (string column in constraint.GetColumns())
			{
				this.keyColumns.Add(column);
			}
			foreach (string referencedColumn in constraint.GetReferencedColumns())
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
