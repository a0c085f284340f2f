/*
 * Abstract base for routines that keeps definition text, spans and state flags; subclasses supply
 * their parameter names, and isLoaded starts false.
 */
using App.Data;

namespace App.Services
{
	public abstract partial class RoutineBase : DatabaseObject
	{
		protected RoutineBase()
		{
		}

		protected abstract string[] GetParameterNames();

		private string definitionText;

		protected bool IsSchemaBound;

		protected bool IsEncrypted;

		private string headerText;

		private Tokenizer.TextSpan bodySpan;

		private Tokenizer.TextSpan headerSpan;

		private bool isParsed;

		private bool isLoaded = false;
	}
}
