/*
 * CLR scalar function storing assembly, class, method and qualified name. The serialized
 * constructor lets ScalarFunction restore the common fields and then resolves the assembly by name
 * in the context. Serialized reverses this, so both must agree on which fields are written and
 * read.
 */
using App.Model;
using TalriNor.Serialize;

namespace App.Services
{
	public partial class ClrScalarFunction : ScalarFunction, IRecord
	{
		public ClrScalarFunction(string name, string schema, DatabaseContext context, AssemblyObject assembly, string assemblyClass, string assemblyMethod, string qualifiedName, string symbolName) : base(name, schema, context)
		{
			this.SymbolName = symbolName;
			this.assemblyClass = assemblyClass;
			this.assemblyMethod = assemblyMethod;
			this.assembly = assembly;
			this.qualifiedName = qualifiedName;
			this.orderClause = string.Empty;
		}

		protected internal ClrScalarFunction(SerializedFunction serializedFunction, DatabaseContext context) : base(serializedFunction, context)
		{
			this.assemblyClass = serializedFunction.AssemblyClass;
			this.assemblyMethod = serializedFunction.AssemblyMethod;
			// A null entry stays null after the cast; an entry of another type throws
			// InvalidCastException.
			this.assembly = (AssemblyObject)context.Assemblies[serializedFunction.AssemblyName];
		}

		internal override SerializedFunction Serialized
		{
			get
			{
				// Starts from ScalarFunction's output, which sets Clr to false, and then overrides
				// it; this step must come before the CLR fields are added.
				SerializedFunction serialized = base.Serialized;
				serialized.Clr = true;
				serialized.AssemblyClass = this.assemblyClass;
				serialized.AssemblyMethod = this.assemblyMethod;
				// Without a resolved assembly, AssemblyName is left as the base output set it.
				if (this.assembly != null)
				{
					serialized.AssemblyName = this.assembly.ObjectName;
				}
				return serialized;
			}
		}

		private string orderClause;

		public string SymbolName;

		private string tableDefinition;

		internal OrderedCollection ParameterList;

		private string assemblyClass;

		private string assemblyMethod;

		private AssemblyObject assembly;

		private string qualifiedName;
	}
}
