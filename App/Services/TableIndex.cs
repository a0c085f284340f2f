/*
 * Models an index of a table or view, holding its key columns, sort orders and included-column
 * flags in three lists. The serialized constructor fills these lists from an Index record, with
 * fallbacks for a missing index name and for servers below version 9, then calls RefreshColumns
 * once all three are built.
 */
using System;
using TalriNor.Serialize;
using App.Model;

namespace App.Services
{
	/// <summary>
	/// Represents an index of a table or view.
	/// </summary>
	public partial class TableIndex : DatabaseObject, IDescriptor
	{
		private DatabaseObject parentTable;
		private bool isUnique;
		private bool isPrimaryKey;
		public string indexName;
		private string tableName;
		private string fileGroupName;
		private bool hasFilter;
		private bool isStatistics;
		private bool isXmlIndex;
		private bool isSpatial;
		private bool isColumnStore;
		private bool isSystemNamed;
		private int fillFactorValue;
		private bool isSorted;
		private bool isFullText;
		private bool isDisabled;
		private bool isHypothetical;
		private string dataSpace;
		private string filterDefinition;
		private Band keyBand;
		private Band includeBand;
		public bool isIgnored;
		public string constraintName;
		public string statisticsName;
		private KeyColumnList keyColumns = new KeyColumnList();
		private ConstraintList sortOrders = new ConstraintList();
		private ConstraintList includedFlags = new ConstraintList();

		#region Constructors
	
		/// <summary>
		/// Sets only the index name, table name and database; Name and the flags keep their
		/// defaults.
		/// </summary>
		public TableIndex(DatabaseContext db, string indexName, string tableName)
		{ 
			this.indexName = indexName;
			this.tableName = tableName;
			this.Database = db;
		}

		#endregion

		#region Serialization

		public TableIndex(Index dbObject, DatabaseContext db)
		{
			// Recreates the three lists, which the field initializers already made empty.
			keyColumns = new KeyColumnList();
			sortOrders = new ConstraintList();
			includedFlags = new ConstraintList();
			this.Name = dbObject.GetName();
			this.Owner = dbObject.GetOwner();
			this.Database = db;
			// Uses the record's index name when present, and otherwise its Name.
			if (dbObject.GetIndexName() != null)
			{
				indexName = dbObject.GetIndexName();
			}
			else
			{
				indexName = dbObject.GetName();
			}
			dataSpace = dbObject.GetDataSpace();
			this.IsClustered = dbObject.GetIsClustered();
			this.FillFactor = dbObject.GetFillFactor();
			tableName = dbObject.GetTableName();
			this.NoRecompute = dbObject.GetNoRecompute();
			this.PadIndex = dbObject.GetPadIndex();
			this.IsUniqueIndex = dbObject.GetIsUnique();
			this.AllowRowLocks = dbObject.GetAllowRowLocks();
			this.AllowPageLocks = dbObject.GetAllowPageLocks();
			this.IgnoreDuplicateKey = dbObject.GetIgnoreDuplicateKey();
			isDisabled = dbObject.GetIsDisabled();
			isHypothetical = dbObject.GetIsHypothetical();
			isIgnored = dbObject.GetIsIgnored();
			statisticsName = dbObject.GetStatisticsName();
			constraintName = dbObject.GetConstraintName();

			foreach (string column in dbObject.GetColumns())
			{
				keyColumns.AddColumn(column);
			}
			foreach (bool descending in dbObject.GetSortOrders())
			{
				sortOrders.Append(descending);
			}

			// Below version 9 the record is not read for included flags; one false is added per
			// sort order, so three sort orders give false, false, false. From version 9 the flags
			// come from the record as given.
			if (ServerVersion < 9)
			{
				includedFlags = new ConstraintList();
				for (int i = 0; i < sortOrders.Count; i++)
				{
					includedFlags.Append(false);
				}
			}
			else
			{
				foreach (bool included in dbObject.GetIncluded())
				{
					includedFlags.Append(included);
				}
			}
			// Runs last, after the key columns, sort orders and included flags are filled.
			RefreshColumns();
		}

		#endregion Serialization
	}
}
