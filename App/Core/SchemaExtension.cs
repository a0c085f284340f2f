/*
 * Adds nothing to SchemaBase; it only passes source and version through.
 */
namespace App.Core
{
	public class SchemaExtension : SchemaBase
	{
		public SchemaExtension(string source, long version) : base(source, version)
		{
		}
	}
}
