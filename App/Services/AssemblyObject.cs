/*
 * Represents an assembly stored in a database, built either from explicit name, schema, context
 * and external name, or from a serialized ClrAssembly whose visibility, permission set, name and
 * owner are copied over. Both paths create fileContents empty, and the serialized path fills it
 * with one entry per file.
 */
using System.Collections.Specialized;
using App.Model;
using TalriNor.Serialize;

namespace App.Services
{
	public partial class AssemblyObject : DatabaseObject, ITargeted
	{
		public AssemblyObject(string name, string schema, DatabaseContext context, string externalName)
		{
			base.ObjectName = name;
			base.SchemaName = schema;
			this.Context = context;
			this.ExternalName = externalName;
			this.fileContents = new ListDictionary();
		}

		internal AssemblyObject(ClrAssembly assembly, DatabaseContext context)
		{
			this.database = context;
			this.IsVisible = assembly.Visibility;
			this.Permissions = (Scale)assembly.PermissionSet;
			this.ExternalName = assembly.ExtName;
			base.ObjectName = assembly.GetName();
			base.SchemaName = assembly.GetOwner();
			this.fileContents = new ListDictionary();
			for (int i = 0; i < assembly.FileNames.Count; i++)
			{
				// Names and contents are paired by position, so FileContents needs an entry for
				// every index of FileNames; a repeated file name makes ListDictionary.Add throw
				// ArgumentException.
				this.fileContents.Add(assembly.FileNames[i], ConvertContents((string)assembly.FileContents[i]));
			}
		}

		internal ListDictionary fileContents;

		public bool IsVisible;

		public Scale Permissions;

		public string ExternalName;

		private OrderedCollection dependents;
	}
}
