using App.Model;
using TalriNor.Serialize;

namespace App.Services
{
	public partial class ScalarFunction : RoutineBase, ITargeted
	{
		public ScalarFunction()
		{
		}

		public ScalarFunction(string name, string schema, DatabaseContext context)
		{
			base.ObjectName = name;
			base.SchemaName = schema;
			this.Context = context;
		}

		/// <summary>
		/// Builds a new serialized copy on each access. Name and schema are set before the shared
		/// base, properties and dependencies. Clr is always false at this level, and subclasses
		/// overwrite it.
		/// </summary>
		internal virtual SerializedFunction Serialized
		{
			get
			{
				SerializedFunction serializedFunction = new SerializedFunction();
				((SerializedAbstractObject)serializedFunction).__n0d0a1f7296da1308ba6cf475(base.ObjectName);
				((SerializedAbstractObject)serializedFunction).__ne044bcdc743c1b432cb27ffe(base.SchemaName);
				this.SerializeBase(serializedFunction);
				this.SerializeProperties(serializedFunction);
				this.SerializeDependencies(serializedFunction);
				((TextObject)serializedFunction).__n87ad20623259e7af8b604246(this.SourceText);
				((TextObject)serializedFunction).__nc15854c788f22eb2696ce1c0(this.SourceHeader);
				((TextObject)serializedFunction).__na87222ca2ca99864af274c83(this.IsEncrypted);
				((TextObject)serializedFunction).__n3def587f0d484cc2c18b48c1(this.IsSchemaBound);
				serializedFunction.Clr = false;
				return serializedFunction;
			}
		}

		/// <summary>
		/// Arguments starts empty and is not restored from the serialized form.
		/// </summary>
		protected ScalarFunction(SerializedFunction serializedFunction, DatabaseContext context)
		{
			base.ObjectName = ((SerializedAbstractObject)serializedFunction).__n268afb0c3b29dc988a4c612e();
			base.SchemaName = ((SerializedAbstractObject)serializedFunction).__ne554ae715cc622004e063451();
			this.Context = context;
			this.Arguments = new OrderedCollection();
			this.SourceText = ((TextObject)serializedFunction).__n4e88545f98caad2af473c754();
			this.SourceHeader = ((TextObject)serializedFunction).__n83a0ca030d3d091f0d50462c();
			this.IsEncrypted = ((TextObject)serializedFunction).__nfd2ca6fa5a3f0373e2267e14();
			this.IsSchemaBound = ((TextObject)serializedFunction).__nb1a21dc04f2b0550afb7a4f4();
		}

		private OrderedCollection parameters;
	}
}
