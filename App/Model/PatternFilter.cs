/*
 * Matches names against a pattern chosen by MatchKind: Simple is handed to ParseExpression, Regex
 * is used as given, and Like is turned into a regular expression. Regex and Like are anchored at
 * both ends and ignore case.
 */
using System;
using System.Text.RegularExpressions;

namespace App.Model
{
	public partial class PatternFilter
	{
		public PatternFilter(string name, ItemState matchKind, string expression)
		{
			this.Name = name;
			this.MatchKind = matchKind;
			// A null expression becomes empty so the pattern building below never works on null.
			if (expression == null)
			{
				this.Expression = string.Empty;
			}
			else
			{
				this.Expression = expression;
			}
			switch (this.MatchKind)
			{
			case ItemState.Simple:
				this.ParseExpression(this.Expression);
				break;
			case ItemState.Regex:
				this.regex = new Regex("^" + this.Expression + "$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
				break;
			case ItemState.Like:
			{
				// For example "ab?%" becomes "^ab.[a-zA-Z0-9_]*$"; '?' is replaced first so the
				// inserted class is not altered, and other regex characters pass through
				// unescaped.
				string pattern = this.Expression.Replace('?', '.').Replace("%", "[a-zA-Z0-9_]*");
				this.regex = new Regex("^" + pattern + "$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
				break;
			}
			}
		}

		/// <summary>
		/// Shorthand that uses Simple matching.
		/// </summary>
		public PatternFilter(string name, string expression) : this(name, ItemState.Simple, expression)
		{
		}

		/// <summary>
		/// Uses the value as the name, with Simple matching and an empty expression.
		/// </summary>
		public PatternFilter(string value) : this(value, ItemState.Simple, string.Empty)
		{
		}

		public readonly string Name;

		public readonly string Expression;

		public readonly ItemState MatchKind;

		private Regex regex;

		private string schemaPart;

		private string namePart;
	}
}
