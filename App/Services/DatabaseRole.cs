/*
 * Models a database role flagged as an application role or not, built from explicit values or from
 * a serialized Role.
 */
using TalriNor.Serialize;
using App.Model;
using _;

namespace App.Services
{
	/// <summary>
	/// Represents a role in a database.
	/// </summary>
	public partial class DatabaseRole : DatabaseObject, ITargeted
	{
		#region Private Members
		private bool isAppRole;
		private OrderedCollection members;
		#endregion

		#region Constructor
		public DatabaseRole(string name, DatabaseContext db, bool isAppRole)
		{
			this.Name = name;
			this.Database = db;
			this.isAppRole = isAppRole;
		}
		#endregion

		#region Serialization
		/// <summary>
		/// Unlike the name constructor, this one also restores Owner from the record.
		/// </summary>
		public DatabaseRole(Role serializedRole, DatabaseContext db) 
		{
			this.Name = serializedRole.GetName();
			this.Owner = serializedRole.GetOwner();
			this.Database = db;
			
			this.isAppRole = serializedRole.GetIsAppRole();
		}
		
		#endregion

		/// <summary>
		/// Ten strings, fetched from Handlers once when the type is initialized and shared by every
		/// role, in the order listed.
		/// </summary>
		private readonly static string[] RoleString = new string[]
			{
				Handlers.dtl(),
				Handlers.dtm(),
				Handlers.dtn(),
				Handlers.dto(),
				Handlers.dtp(),
				Handlers.dtq(),
				Handlers.dtr(),
				Handlers.dts(),
				Handlers.dtt(),
				Handlers.dtu()
			};
	}
}
