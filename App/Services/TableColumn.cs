/*
 * Models a table column on top of ColumnObject, adding identity seed and increment, defaults,
 * collation, computed text, ordinal and owner. Three constructors pass type, size, precision,
 * scale, nullability and collation to the base, and the shorter two fill in fixed values for the
 * parts they omit. The serialized constructor copies each property from a Column record.
 */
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
		/// Uses size 4, precision 0, scale 0 and no collation, and takes Owner from Handlers.djv()
		/// rather than from the caller.
		/// </summary>
		public TableColumn(string name, DatabaseContext database, string typeName, bool nullable) : base(name, database, typeName, 4, 0, 0, nullable, null)
		{
			this.Owner = Handlers.djv();
		}

		/// <summary>
		/// Same as the constructor above, except the caller supplies the size.
		/// </summary>
		public TableColumn(string name, DatabaseContext database, string typeName, int size, bool nullable) : base(name, database, typeName, size, 0, 0, nullable, null)
		{
			this.Owner = Handlers.djv();
		}
		#endregion

		#region Serialization
		
		internal TableColumn(Column dbObject, DatabaseContext db) 
		{
			this.Name = dbObject.GetName();
			this.Owner = dbObject.GetOwner();
			this.Database = db;
			
			// Copies the identity, row-guid, CLR, XML-schema, sparse and column-set details; the
			// rule-with-schema flag and its text are stored separately.
			this.IsIDENTITY = dbObject.GetIsIdentity();
			this.IsROWGUIDCAST_SQL70 = dbObject.GetIsRowGuid();
			this.TypeQualifier = dbObject.GetTypeQualifier();
			this.CLRSchemaName = dbObject.GetClrSchemaName();
			this.CLRAssemblyClass = dbObject.GetClrAssemblyClass(); 
			this.Type = dbObject.GetType();
			this.XmlSchemaLocation = dbObject.GetXmlSchemaLocation();
			this.Sparse = dbObject.GetSparse();
			this.XmlSchemaType = dbObject.GetXmlSchemaType();
			this.Seed = dbObject.GetSeed();
			this.IsColumnSet = dbObject.GetIsColumnSet();
			this.SchemaCollectionOwner = dbObject.GetSchemaCollectionOwner();
			this.Increment = dbObject.GetIncrement();
			this.XmlCollection = dbObject.GetXmlCollection();
			this.HasRuleWithSchema = dbObject.GetHasRuleWithSchema();
			this.hasRuleWithSchemaString = dbObject.GetRuleWithSchemaText();
			this.isNullable = dbObject.GetIsNullable();
			// Only this constructor sets the public ordinal field.
			this.ordinal = dbObject.GetOrdinal();
		}
		
		#endregion

		/// <summary>
		/// A single DefaultValues instance shared by every TableColumn.
		/// </summary>
		private static DefaultValues defaults = new DefaultValues();
	}
}
