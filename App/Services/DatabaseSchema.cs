/*
 * Models a database schema with an owner name, built from explicit values or from a serialized
 * Schema.
 */
using TalriNor.Serialize;
using App.Model;

namespace App.Services
{
	/// <summary>
	/// Represents a schema in a database.
	/// </summary>
	public partial class DatabaseSchema : DatabaseObject, ITargeted
	{
		private bool isSystem;
		private DatabaseUser schemaOwner;
		private OrderedCollection objectList;

		#region Constructor
		
		public DatabaseSchema(string name, string owner, DatabaseContext db)
		{
			this.Owner = owner;
			this.Name = name;
			this.Database = db;
		}

		public DatabaseSchema(Schema dbObject, DatabaseContext db)
		{
			this.Name = dbObject.GetName();
			this.Owner = dbObject.GetOwner();
			this.Database = db;
			// Only the serialized path gives the schema an empty Objects collection; the name
			// constructor leaves it unset.
			this.Objects = new OrderedCollection();
		}
		#endregion
	}
}
