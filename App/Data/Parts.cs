using System.Text.RegularExpressions;

namespace App.Data
{
	public partial class DiffEngine
	{
		private partial class LineNormalizer
		{
			/// <summary>
			/// Trims the line; runs of white space collapse and case folds when those options are on.
			/// </summary>
			private string Normalize(string line)
			{
				string text = line.Trim();
				if (ignoreWhitespace)
					text = Regex.Replace(text, @"\s+", " ");
				return ignoreCase ? text.ToLowerInvariant() : text;
			}
		}
	}
}
