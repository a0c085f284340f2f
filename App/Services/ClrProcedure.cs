/*
 * CLR stored procedure that records its assembly, class and method, either passed in directly or
 * read from a serialized Procedure after the base SqlProcedure fills the common fields.
 */
using TalriNor.Serialize;

namespace App.Services
{
	public partial class ClrProcedure : SqlProcedure, IRecord
	{
		public ClrProcedure(string name, string schema, DatabaseContext context, AssemblyObject assembly, string assemblyClass, string assemblyMethod, string qualifiedName) : base(name, schema, context)
		{
			this.assemblyClass = assemblyClass;
			this.assemblyMethod = assemblyMethod;
			this.assembly = assembly;
			this.qualifiedName = qualifiedName;
			this.Description = string.Empty;
		}

		protected internal ClrProcedure(Procedure procedure, DatabaseContext context) : base(procedure, context)
		{
			this.assemblyClass = procedure.AssemblyClass;
			this.assemblyMethod = procedure.AssemblyMethod;
			// The assembly is found by name in the context's Assemblies and cast; a null entry
			// stays null, while an entry of another type throws InvalidCastException.
			this.assembly = (AssemblyObject)context.Assemblies[procedure.AssemblyName];
		}

		internal string Description;

		private string assemblyClass;

		private string assemblyMethod;

		private AssemblyObject assembly;

		private string qualifiedName;
	}
}
