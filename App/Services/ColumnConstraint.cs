/*
 * Abstract base for column constraints; subclasses supply the script text and script name.
 */
namespace App.Services
{
	public abstract partial class ColumnConstraint : DatabaseObject
	{
		public abstract string BuildScript();

		protected abstract string ScriptName { get; }

		protected string Schema;

		private string createText;

		private string dropText;

		public string Alias;

		protected DatabaseInfo Table;
	}
}
