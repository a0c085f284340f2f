/*
 * Abstract base holding shared state for script classes: display and formatting strings, boolean
 * switches, an item list and two argument lists. ItemList starts null and must be assigned before
 * use. ParameterList is readonly, so the list object cannot be swapped although its contents can
 * change, while VariableList may be replaced. The static DefaultSeparator is a single value shared
 * by every instance of every subclass.
 */
using System.Collections;

namespace App.Model
{
	public abstract partial class ObjectScriptBase
	{
		protected bool ShowDefaults;

		protected string DefaultText;

		protected bool ShowOutput;

		protected string OutputText;

		private bool enabled;

		private bool visible;

		private bool locked;

		private string sourceName;

		private string targetName;

		private string fileName;

		private bool option1;

		private bool option2;

		private bool option3;

		private bool option4;

		private bool option5;

		private bool option6;

		protected string Title;

		protected string Subtitle;

		private bool hasHeader;

		private string headerText;

		private string footerText;

		private string separator;

		private bool hasFooter;

		private string prefix;

		private string suffix;

		private string delimiter;

		protected string Caption;

		protected string Description;

		protected string Hint;

		protected string Tooltip;

		protected int Width;

		protected int Height;

		private string extension;

		protected string Format;

		protected string Pattern;

		protected bool IsMultiline;

		private string encoding;

		protected string Template;

		protected string Body;

		protected bool IsCompiled;

		protected bool IsGenerated;

		private bool isDirty;

		private bool isReadOnly;

		public static string DefaultSeparator;

		private string lastError;

		private bool isSorted;

		private bool isFiltered;

		public ArrayList ItemList;

		public readonly ArgumentList ParameterList = new ArgumentList();

		public ArgumentList VariableList = new ArgumentList();

		/// <summary>
		/// Pairs an argument's value with whether it is mandatory; both fields are set once in the
		/// constructor and cannot change afterward.
		/// </summary>
		private class ArgumentInfo
		{
			public readonly string Value;

			public readonly bool IsMandatory;

			public ArgumentInfo(string value, bool isMandatory)
			{
				this.Value = value;
				this.IsMandatory = isMandatory;
			}
		}
	}
}
