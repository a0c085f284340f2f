/*
 * Stored procedure built from name, schema and context, or restored from a serialized Procedure's
 * name, owner, text, header and flags.
 */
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
			// Repeats the field initializer's value of 1.
			this.procedureNumber = 1;
			base.ObjectName = procedure.GetName();
			base.SchemaName = procedure.GetOwner();
			this.Context = context;
			// Arguments begins empty rather than read from the serialized form.
			this.Arguments = new OrderedCollection();
			this.SourceText = procedure.GetText();
			this.SourceHeader = procedure.GetHeader();
			this.IsEncrypted = procedure.GetIsEncrypted();
			this.IsSchemaBound = procedure.GetIsSchemaBound();
		}

		private short procedureNumber = 1;

		private OrderedCollection parameters;
	}
}
