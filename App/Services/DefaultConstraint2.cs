/*
 * Models a default object with its text and bindings, built from a name, owner and database or
 * from a serialized default.
 */
using TalriNor.Serialize;
using App.Model;

namespace App.Services
{
	/// <summary>
	/// Represents a default object in a database.
	/// </summary>
	public partial class DefaultConstraint2 : DatabaseObject, ITargeted
	{
		private string text;
		private string boundTo;
		private OrderedCollection referenceList;

		#region Constructors

		public DefaultConstraint2(string name, string owner, DatabaseContext db)
		{
			this.Name = name;
			this.Owner = owner;
			this.Database = db;
		}

		#endregion

		#region Serialization

		public DefaultConstraint2(SerializedDefault serializedDefault, DatabaseContext db) 
		{
			this.Name = serializedDefault.GetName();
			this.Owner = serializedDefault.GetOwner();
			this.Database = db;
			// Only the serialized path starts References empty and takes Script from the record's
			// header; the other constructor sets neither.
			this.References = new OrderedCollection();
			this.Script = serializedDefault.GetHeader();
		}
		#endregion
	}	
}
