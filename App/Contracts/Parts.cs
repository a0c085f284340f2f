using System.Collections;
using App.Model;
using App.Services;

namespace App.Contracts
{
	public partial class PermissionSet
	{
		public Anchor Alignment { get { return anchor; } set { anchor = value; } }

		/// <summary>
		/// Pairs a source and a target object; the node takes its name from whichever side exists,
		/// the source first.
		/// </summary>
		protected void Initialize(DatabaseObject primary, DatabaseObject secondary)
		{
			primaryObject = primary;
			secondaryObject = secondary;
			target = secondary;
			spec = new DenySpec();
			DatabaseObject named = primary != null ? primary : secondary;
			if (named != null)
			{
				Name = named.Name;
				SchemaName = named.SchemaName;
			}
		}

		/// <summary>
		/// Pairs the objects of two collections by name: each source object with its namesake or
		/// null, then each target object that has no source.
		/// </summary>
		protected static ArrayList Pair(OrderedCollection source, OrderedCollection target)
		{
			ArrayList pairs = new ArrayList();
			foreach (SchemaObject item in source)
				pairs.Add(new object[] { item, target[item.Name] });
			foreach (SchemaObject item in target)
				if (source[item.Name] == null)
					pairs.Add(new object[] { null, item });
			return pairs;
		}
	}

	public partial class PermissionDescriptor
	{
		public DatabaseObject SourceDatabase { get; set; }
		public DatabaseObject TargetDatabase { get; set; }
		public MixedCollection DefaultPermissions { get { return rolePermissions; } }
		public MixedCollection Parameters { get { return functionPermissions; } }
		public MixedCollection Constraints { get { return procedurePermissions; } }
		public MixedCollection Tables { get { return tablePermissions; } }
		public MixedCollection Views { get { return viewPermissions; } }
		public MixedCollection DatabaseObjects { get { return columnPermissions; } }
		public MixedCollection Triggers { get { return userPermissions; } }
		public MixedCollection UserTypes { get { return typePermissions; } }
		public MixedCollection Schemas { get { return schemaPermissions; } }
	}

	public partial class SchemaNode
	{
		public OrderedCollection Indexes { get { return indexes; } set { indexes = value; } }
		public OrderedCollection Columns { get { return columns; } set { columns = value; } }

		/// <summary>
		/// One index node per index name and one trigger node per trigger name of the two views; a
		/// missing view has none.
		/// </summary>
		private void Load(DatabaseView source, DatabaseView target)
		{
			Initialize(source, target);
			OrderedCollection none = new OrderedCollection();
			foreach (object[] pair in Pair(source == null ? none : source.Indexes, target == null ? none : target.Indexes))
				Indexes.AddObject(new TextNode((TableIndex)pair[0], (TableIndex)pair[1]));
			foreach (object[] pair in Pair(source == null ? none : source.Triggers, target == null ? none : target.Triggers))
				Columns.AddObject(new ColumnNode((TriggerObject)pair[0], (TriggerObject)pair[1]));
		}
	}

	public partial class DatabaseObjectNode
	{
		public OrderedCollection SourceOnly { get { return sourceOnly; } set { sourceOnly = value; } }
		public OrderedCollection TargetOnly { get { return targetOnly; } set { targetOnly = value; } }
		public OrderedCollection Different { get { return different; } set { different = value; } }
		public OrderedCollection Identical { get { return identical; } set { identical = value; } }

		/// <summary>
		/// Sorts the columns of the two tables by name; a pair is identical when every column value
		/// agrees, and a missing table has no columns.
		/// </summary>
		private void Load(DatabaseInfo source, DatabaseInfo target)
		{
			Initialize(source, target);
			OrderedCollection none = new OrderedCollection();
			foreach (object[] pair in Pair(source == null ? none : source.Columns, target == null ? none : target.Columns))
			{
				if (pair[1] == null)
					SourceOnly.AddObject(pair[0]);
				else if (pair[0] == null)
					TargetOnly.AddObject(pair[1]);
				else if (((ColumnObject)pair[0]).SameAs((ColumnObject)pair[1]))
					Identical.AddObject(pair[0]);
				else
					Different.AddObject(pair[0]);
			}
			isLoaded = true;
		}
	}
}
