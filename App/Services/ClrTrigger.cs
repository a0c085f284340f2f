/*
 * CLR trigger that stores assembly, class and method; it is built directly or from a serialized
 * Trigger after TriggerObject fills the common fields.
 */
using TalriNor.Serialize;

namespace App.Services
{
	public partial class ClrTrigger : TriggerObject, IRecord
	{
		public ClrTrigger(string name, string schema, DatabaseContext context, AssemblyObject assembly, string assemblyClass, string assemblyMethod, string qualifiedName) : base(name, schema, context)
		{
			this.assemblyClass = assemblyClass;
			this.assemblyMethod = assemblyMethod;
			this.assembly = assembly;
			this.qualifiedName = qualifiedName;
			// Direct construction takes its event name from Handlers.eku(); the serialized path
			// reads it from the Trigger instead.
			this.eventName = Handlers.eku();
		}

		protected internal ClrTrigger(Trigger trigger, DatabaseContext context) : base(trigger, context)
		{
			// Also restores the execute-as setting, which the direct constructor leaves unset.
			this.ExecuteAs = trigger.ExecAs;
			this.assemblyClass = trigger.AssemblyClass;
			this.assemblyMethod = trigger.AssemblyMethod;
			this.assembly = (AssemblyObject)context.Assemblies[trigger.AssemblyName];
			this.eventName = trigger.Event;
		}

		private string eventName;

		private string assemblyClass;

		private string assemblyMethod;

		private AssemblyObject assembly;

		private string qualifiedName;
	}
}
