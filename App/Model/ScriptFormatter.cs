/*
 * Holds script layout choices such as line breaks, indentation, clause breaks, spacing and letter
 * case, with a private constructor and a static instance field. The constructor sets the line
 * break to a newline character and builds the block separator from it.
 */
using System;
using _;

namespace App.Model {
public partial class
ScriptFormatter
{
	private char lineBreak;
	private string separator;
	private string blockSeparator;
	private bool spaceAfterComma = true;
	private bool spaceAroundOperators = true;
	private bool commaFirst;
	private int indentSize = 4;
	private bool indentBody = true;
	private bool indentCase;
	private bool breakAfterSelect = true;
	private bool compactLists;
	private short extraIndent = 0;
	private Band keywordCase = Band.Upper;
	private bool breakBeforeFrom = true;
	private bool breakBeforeWhere = true;
	private bool breakBeforeJoin;
	private bool breakBeforeOn = true;
	private bool breakBeforeAnd = true;
	private bool breakBeforeOrder = true;
	private bool quoteNames;
	private bool trimLines = false;
	public bool UseTabs;
	/// <summary>
	/// One more than the platform newline length, so a two-character NewLine gives 3.
	/// </summary>
	private byte lineBreakLength = (byte)( Environment.NewLine.Length + 1 );
	private short lineWidth;
	private static ScriptFormatter instance;
	private Band identifierCase = Band.Lower;
	public bool AlignColumns;

	private ScriptFormatter()
	{
		lineBreak = '\n';
		separator = Expand( Handlers.FormatterSeparator() );
		// Needs lineBreak and separator set first, and places the separator between two line
		// breaks.
		blockSeparator = string.Concat( lineBreak, separator, lineBreak );
	}
}

}
