/*
 * Models a rule object with its text and bindings, built from a name, owner and database or from a
 * serialized Rule.
 */
using TalriNor.Serialize;
using App.Model;

namespace App.Services
{
	/// <summary>
	/// Represents a rule in a database.
	/// </summary>
	public partial class ValidationRule : DatabaseObject, ITargeted
	{
		private string ruleText;
		private string boundTo;
		private OrderedCollection bindings;

		#region Constructor
		
		public ValidationRule(string name, string owner, DatabaseContext db)
		{
			this.Name = name;
			this.Owner = owner;
			this.Database = db;
			// Only this constructor starts Dependencies empty; the serialized one instead sets
			// Script from the record's header.
			this.Dependencies = new OrderedCollection();
		}
	
		#endregion

		#region Serialization 
		
		public ValidationRule(Rule dbObject, DatabaseContext db) 
		{
			this.Name = dbObject.GetName();
			this.Owner = dbObject.GetOwner();
			this.Database = db;
			this.Script = dbObject.GetHeader();	
		}
		
		#endregion Serialization 
	}	
}
