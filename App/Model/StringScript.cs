/*
 * Script that loads one file after Initialize and appends BuildSummary's text to Body.
 */
namespace App.Model
{
	public partial class StringScript : ObjectScriptBase
	{
		public StringScript()
		{
			this.Initialize();
		}

		public StringScript(string filename)
		{
			this.Initialize();
			this.LoadFile(filename);
			this.Body += this.BuildSummary();
		}
	}
}
