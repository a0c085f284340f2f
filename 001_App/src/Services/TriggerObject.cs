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

		/// <summary>
		/// Target is a direct cast of the serialized value, so unknown numbers become unnamed
		/// Permissions values.
		/// </summary>
		protected internal TriggerObject(Trigger trigger, DatabaseContext context)
		{
			base.ObjectName = ((SerializedAbstractObject)trigger).__n268afb0c3b29dc988a4c612e();
			base.SchemaName = ((SerializedAbstractObject)trigger).__ne554ae715cc622004e063451();
			this.Context = context;
			this.IsEncrypted = ((TextObject)trigger).__nfd2ca6fa5a3f0373e2267e14();
			this.IsSchemaBound = ((TextObject)trigger).__nb1a21dc04f2b0550afb7a4f4();
			this.SourceText = ((TextObject)trigger).__n4e88545f98caad2af473c754();
			this.TriggerEvents = trigger.__n9e39df4edbabffc7c05977c1();
			this.SourceHeader = ((TextObject)trigger).__n83a0ca030d3d091f0d50462c();
			this.tableName = trigger.__ne8d07e2dffa3e9a0cb1f7473();
			this.isInsteadOf = trigger.__neabdbf737134d467c327707a();
			this.Target = (Permissions)trigger.__n8b76cfa5681e022bcdd6311f();
		}

		private bool isInsteadOf;

		private bool isDisabled;

		private string tableName;

		private DatabaseObject parent;

		public Permissions Target;
	}
}
