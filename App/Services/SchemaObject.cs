/*
 * Abstract base holding a name and a schema string.
 */
namespace App.Services
{
	public abstract partial class SchemaObject
	{
		private string name;

		private string schema;
	}
}
