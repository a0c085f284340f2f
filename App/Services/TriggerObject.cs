/*
 * Trigger built from name, schema and context, or restored from a serialized Trigger's name,
 * owner, flags, text, events, header, table, instead-of flag and target.
 */
using TalriNor.Serialize;

namespace App.Services
{
	public partial class TriggerObject : RoutineBase
	{
		public TriggerObject(string name, string schema, DatabaseContext context)
		{
			base.ObjectName = name;
			base.SchemaName = schema;
			this.Context = context;
		}

		protected internal TriggerObject(Trigger trigger, DatabaseContext context)
		{
			base.ObjectName = trigger.GetName();
			base.SchemaName = trigger.GetOwner();
			this.Context = context;
			this.IsEncrypted = trigger.GetIsEncrypted();
			this.IsSchemaBound = trigger.GetIsSchemaBound();
			this.SourceText = trigger.GetText();
			this.TriggerEvents = trigger.GetEvents();
			this.SourceHeader = trigger.GetHeader();
			this.tableName = trigger.GetTableName();
			this.isInsteadOf = trigger.GetIsInsteadOf();
			// The serialized target is cast to Permissions; the value is kept without a range
			// check.
			this.Target = (Permissions)trigger.GetTarget();
		}

		private bool isInsteadOf;

		private bool isDisabled;

		private string tableName;

		private DatabaseObject parent;

		public Permissions Target;
	}
}
