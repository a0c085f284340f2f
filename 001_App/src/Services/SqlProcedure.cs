using App.Model;
using TalriNor.Serialize;

namespace App.Services
{
	public partial class SqlProcedure : RoutineBase, ITargeted
	{
		public SqlProcedure(string name, string schema, DatabaseContext context)
		{
			base.ObjectName = name;
			base.SchemaName = schema;
			this.Context = context;
		}

		protected internal SqlProcedure(Procedure procedure, DatabaseContext context)
		{
			// The procedure number always starts at 1 and is not read from the serialized form.
			this.procedureNumber = 1;
			base.ObjectName = ((SerializedAbstractObject)procedure).__n268afb0c3b29dc988a4c612e();
			base.SchemaName = ((SerializedAbstractObject)procedure).__ne554ae715cc622004e063451();
			this.Context = context;
			this.Arguments = new OrderedCollection();
			this.SourceText = ((TextObject)procedure).__n4e88545f98caad2af473c754();
			this.SourceHeader = ((TextObject)procedure).__n83a0ca030d3d091f0d50462c();
			this.IsEncrypted = ((TextObject)procedure).__nfd2ca6fa5a3f0373e2267e14();
			this.IsSchemaBound = ((TextObject)procedure).__nb1a21dc04f2b0550afb7a4f4();
		}

		private short procedureNumber = 1;

		private OrderedCollection parameters;
	}
}
