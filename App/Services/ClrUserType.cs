/*
 * Extends UserDefinedType with the CLR assembly and class that implement the type, and writes both
 * into its serialized form.
 */
using TalriNor.Serialize;

namespace App.Services
{
	/// <summary>
	/// Represents a CLR user-defined type in a database.
	/// </summary>
	public class ClrUserType : UserDefinedType
	{
		private AssemblyObject assembly;
		private string assemblyClass;

		#region Constructor

		public ClrUserType(string name, string owner, DatabaseContext db, AssemblyObject assembly, string assemblyClass)
		{
			this.Name = name;
			this.Owner = owner;
			this.database = db;
			this.assemblyClass = assemblyClass;
			this.assembly = assembly;
		}

		protected internal ClrUserType(UserType dbObject, DatabaseContext db) : base(dbObject, db)
		{
			// Takes the assembly from db.Assemblies by name, so it is found only if it is already
			// present there; the cast throws if the entry found is not an AssemblyObject.
			this.assembly = (AssemblyObject)db.Assemblies[dbObject.AssemblyName];
			this.assemblyClass = dbObject.AssemblyClass;
		}

		#endregion

		#region Serialization
		internal override UserType Serialized
		{
			get 
			{
				UserType userType = base.Serialized;

				userType.Clr = true;
				userType.AssemblyClass = this.assemblyClass;

				// AssemblyName is written only when an assembly is known; otherwise it keeps
				// whatever value the base serialization produced.
				if (this.assembly != null)
				{
					userType.AssemblyName = this.assembly.Name;
				}

				return userType;
			}
		}
		#endregion
	}
}
