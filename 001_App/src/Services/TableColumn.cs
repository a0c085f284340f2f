using System;
using TalriNor.Serialize;
using App.Model;
using _;

namespace App.Services
{
	/// <summary>
	/// This class represents the column object in a database.
	/// </summary>
	public class TableColumn : ColumnObject
	{
		private decimal seedValue;
		private decimal incrementValue;
		private bool isReplicated;
		private string defaultName;
		private string defaultText;
		private string collationName;
		private string computedText;
		private int maxLength;
		public int ordinal;
		public DatabaseObject owner;
		private string hasRuleWithSchemaString;
		public bool isComputed;
		private int scale;
		private bool isPersisted;

		#region Constructors

		/// <summary>
		/// Creates new instance of TableColumn class.
		/// </summary>
		/// <param name="name">Name of column.</param>
		/// <param name="owner">Owner name of column.</param>
		/// <param name="database">Database that column belongs to</param>
		public TableColumn(string name, string owner, DatabaseContext database, string typeName, int size, int precision, int scale, bool nullable, string collation) : base(name, database, typeName, size, precision, scale, nullable, collation)
		{
			this.Owner = owner;
		}

		/// <summary>
		/// Defaults the size to 4 with zero precision and scale and no collation; the owner comes
		/// from Handlers instead of being passed in.
		/// </summary>
		public TableColumn(string name, DatabaseContext database, string typeName, bool nullable) : base(name, database, typeName, 4, 0, 0, nullable, null)
		{
			this.Owner = Handlers.djv();
		}

		/// <summary>
		/// Same as the overload above, but the caller supplies the size.
		/// </summary>
		public TableColumn(string name, DatabaseContext database, string typeName, int size, bool nullable) : base(name, database, typeName, size, 0, 0, nullable, null)
		{
			this.Owner = Handlers.djv();
		}
		#endregion

		#region Serialization
		
		/// <summary>
		/// Rebuilds a column from its snapshot form. Only the fields set here are restored, and
		/// every other private field keeps its type default.
		/// </summary>
		internal TableColumn(Column dbObject, DatabaseContext db) 
		{
			this.Name = dbObject.__n268afb0c3b29dc988a4c612e();
			this.Owner = dbObject.__ne554ae715cc622004e063451();
			this.Database = db;
			
			this.IsIDENTITY = dbObject.__ne8d07e2dffa3e9a0cb1f7473();
			this.IsROWGUIDCAST_SQL70 = dbObject.__n17a4d8e9ef5d90e5be7fe939();
			this.TypeQualifier = dbObject.__n90ce3c3c25a1b10e350abc88();
			this.CLRSchemaName = dbObject.__n87e8cd3864e909ebd70857ca();
			this.CLRAssemblyClass = dbObject.__nb3b515f09f9728f60851e74a(); 
			this.Type = dbObject.__n75fe0f01850590f80660b852();
			this.XmlSchemaLocation = dbObject.__nd3223fdf5a358c68925360f8();
			this.Sparse = dbObject.__n5c1f3e50cf544e80d1a0dc59();
			this.XmlSchemaType = dbObject.__n586de0cd37117d2064daf82b();
			this.Seed = dbObject.__n412460bfd16e575a665f0652();
			this.IsColumnSet = dbObject.__ndfe20ff230c0ecf498e5d92f();
			this.SchemaCollectionOwner = dbObject.__n90fbb81f5dc2f20b3c0438e2();
			this.Increment = dbObject.__n28b2cbd7136b8aec95ab0c05();
			this.XmlCollection = dbObject.__nd56cc7ec52d70eb9781eea3b();
			this.HasRuleWithSchema = dbObject.__nd68b06cefa9e26f57b24081b();
			// The rule flag and its string form are read separately, so both must be present in
			// the snapshot.
			this.hasRuleWithSchemaString = dbObject.__n8d3735121f19e7669bd31d68();
			this.isNullable = dbObject.__n9e5e2fe60414faa38c5349da();
			this.ordinal = dbObject.__n949a68570961a66ffc3928e9();
		}
		
		#endregion

		private static DefaultValues defaults = new DefaultValues();
	}
}
