/*
 * Scalar function that converts to and from SerializedFunction. The Serialized getter writes name
 * and owner, then base, property and dependency data, then source text, header and flags, marking
 * the result non-CLR. The protected constructor reads the same fields back and starts Arguments as
 * an empty collection.
 */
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

		internal virtual SerializedFunction Serialized
		{
			get
			{
				// A new SerializedFunction is built on every read, so changes made to one result
				// do not carry over to the next.
				SerializedFunction serializedFunction = new SerializedFunction();
				serializedFunction.SetName(base.ObjectName);
				serializedFunction.SetOwner(base.SchemaName);
				this.SerializeBase(serializedFunction);
				this.SerializeProperties(serializedFunction);
				this.SerializeDependencies(serializedFunction);
				serializedFunction.SetText(this.SourceText);
				serializedFunction.SetHeader(this.SourceHeader);
				serializedFunction.SetIsEncrypted(this.IsEncrypted);
				serializedFunction.SetIsSchemaBound(this.IsSchemaBound);
				// CLR subclasses depend on this being false here so their override can set it
				// afterward.
				serializedFunction.Clr = false;
				return serializedFunction;
			}
		}

		protected ScalarFunction(SerializedFunction serializedFunction, DatabaseContext context)
		{
			base.ObjectName = serializedFunction.GetName();
			base.SchemaName = serializedFunction.GetOwner();
			this.Context = context;
			// Arguments begins empty rather than read from the serialized form.
			this.Arguments = new OrderedCollection();
			this.SourceText = serializedFunction.GetText();
			this.SourceHeader = serializedFunction.GetHeader();
			this.IsEncrypted = serializedFunction.GetIsEncrypted();
			this.IsSchemaBound = serializedFunction.GetIsSchemaBound();
		}

		private OrderedCollection parameters;
	}
}
