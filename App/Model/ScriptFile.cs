/*
 * Script built from several file names: after Initialize, the names are joined and handed to
 * LoadFiles, and BuildSummary's text is appended to Body.
 */
namespace App.Model
{
	public partial class ScriptFile : ObjectScriptBase
	{
		public ScriptFile()
		{
			this.Initialize();
		}

		public ScriptFile(string[] filenames)
		{
			this.Initialize();
			string joined = string.Empty;
			foreach (string filename in filenames)
			{
				// Each name is followed by a carriage return, so {"a","b"} becomes "a\rb\r"; an
				// empty array gives an empty string.
				joined = joined + filename + "\r";
			}
			this.LoadFiles(joined);
			this.Body += this.BuildSummary();
		}

		private int lineNumber;

		private string currentLine;

		private enum LoadMode
		{
			Off,
			On
		}

		private enum ParseMode
		{
			None,
			Strict,
			Lenient
		}
	}
}
