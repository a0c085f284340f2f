/*
 * Represents a full-text catalog as a DatabaseObject, built either from a name, owner and database
 * or from a serialized Catalog, which supplies only the name.
 */
using TalriNor.Serialize;

namespace App.Services
{	
	/// <summary>
	/// Represents a full-text catalog in a database.
	/// </summary>
	public partial class CatalogItem : DatabaseObject
	{			
		public bool isSystemCatalog;
		public bool isEncrypted;

		#region Constructor
		
		public CatalogItem(string name, string owner, DatabaseContext db)
		{
			this.Name = name;
			this.Owner = owner;
			this.Database = db;
		}
		#endregion

		#region Serialization
		
		public CatalogItem(Catalog dbObject, DatabaseContext db) 
		{
			this.Name = dbObject.GetName();
			this.Database = db;
		}
		#endregion
	}	
}
