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
	
		public TableIndex(DatabaseContext db, string indexName, string tableName)
		{ 
			this.indexName = indexName;
			this.tableName = tableName;
			this.Database = db;
		}

		#endregion

		#region Serialization

		/// <summary>
		/// Rebuilds an index from its snapshot form. The three column lists are created anew here,
		/// replacing the field initializers.
		/// </summary>
		public TableIndex(Index dbObject, DatabaseContext db)
		{
			keyColumns = new KeyColumnList();
			sortOrders = new ConstraintList();
			includedFlags = new ConstraintList();
			this.Name = dbObject.__n268afb0c3b29dc988a4c612e();
			this.Owner = dbObject.__ne554ae715cc622004e063451();
			this.Database = db;
			// Falls back to the object name when the snapshot has no separate index name.
			if (dbObject.__n6a0668085fd3ae2619d10970() != null)
			{
				indexName = dbObject.__n6a0668085fd3ae2619d10970();
			}
			else
			{
				indexName = dbObject.__n268afb0c3b29dc988a4c612e();
			}
			dataSpace = dbObject.__n27e2a5ac75b819e1ba68cc0a();
			this.IsClustered = dbObject.__ne8d07e2dffa3e9a0cb1f7473();
			this.FillFactor = dbObject.__n5d2e278e62e656367f5e4654();
			tableName = dbObject.__n9e9b507b3347fc66a6dec7c5();
			this.NoRecompute = dbObject.__n2193e7a01bc3cbcf6dc4974c();
			this.PadIndex = dbObject.__n3b468486e907f47fd623fb03();
			this.IsUniqueIndex = dbObject.__nbd043fd77bb13332eb32a7b4();
			this.AllowRowLocks = dbObject.__n1e8c16873eabca7cb3b88dac();
			this.AllowPageLocks = dbObject.__n26e1be09f024534cb519658f();
			this.IgnoreDuplicateKey = dbObject.__n7a758872d704081f3ac002b0();
			isDisabled = dbObject.__n31c10cf98b4f34a454094203();
			isHypothetical = dbObject.__n22a73d41a1368df46c68cf2f();
			isIgnored = dbObject.__n1e5352ab25eae8f59238d600();
			statisticsName = dbObject.__n18839008790b38e27cc07704();
			constraintName = dbObject.__n4cf057ddaa7325b25faa8a65();

			// Key columns and sort flags are appended in snapshot order, so position i in each
			// list refers to the same column.
			foreach (string column in dbObject.__na454ddbb6265d921ecbc9f42())
			{
				keyColumns.AddColumn(column);
			}
			foreach (bool descending in dbObject.__nea76a4e4d0def067d06104d5())
			{
				sortOrders.Append(descending);
			}

			// Below server version 9 the snapshot has no included-column data, so one false flag
			// is added per sort entry to keep the lists the same length. For example, three key
			// columns give three false flags.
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
				foreach (bool included in dbObject.__nf3da07d337913faaa744d195())
				{
					includedFlags.Append(included);
				}
			}
			// Runs after all three lists are filled, because it works from them.
			RefreshColumns();
		}

		#endregion Serialization
	}
}
