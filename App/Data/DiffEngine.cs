/*
 * Prepares two texts for a line comparison by splitting each on ScriptFormatter.Instance.LineBreak
 * and running every line through LineNormalizer. A null text leaves both of its arrays null and
 * its count at zero. The table sized by the two counts is only created when both texts are
 * present. DiffCell pairs a start and end position with a mark byte.
 */
using System;
using App.Model;

namespace App.Data {
public partial class
DiffEngine
{
	private string[] strippedQuotes;
	private string[] quotedQuotes;
	private string[] quotedWords;
	private string[] returnWords;
	private int countQuotedWords;
	private int countReturnWords;
	private int[,] posReturnQW;
	private DiffCell[] cells;
	private int lenStatement;
	private int[] indexStatement;
	private string statement;
	private string otherStatement;

	public DiffEngine( string first_, string second_ )
	{
		LineNormalizer normalizer;
		if( first_ == null )
		{
			quotedWords = null;
			strippedQuotes = null;
		}
		else
		{
			quotedWords = first_.Split( ScriptFormatter.Instance.LineBreak );
			normalizer = new LineNormalizer( quotedWords );
			strippedQuotes = normalizer.Normalized;
		}
		if( second_ == null )
		{
			returnWords = null;
			quotedQuotes = null;
		}
		else
		{
			returnWords = second_.Split( ScriptFormatter.Instance.LineBreak );
			normalizer = new LineNormalizer( returnWords );
			quotedQuotes = normalizer.Normalized;
		}
		// Each count is one more than its line count, so the table has one row or column beyond
		// the last line. For example, 3 lines give 4, while a null text gives 0.
		countQuotedWords = strippedQuotes != null ? strippedQuotes.Length + 1 : 0;
		countReturnWords = quotedQuotes != null ? quotedQuotes.Length + 1 : 0;
		// Otherwise posReturnQW stays null.
		if( countQuotedWords > 0 && countReturnWords > 0 )
			posReturnQW = new int[countQuotedWords, countReturnWords];
	}

	private class DiffCell
	{
		public byte Mark;
		public int Start = -1;
		public int End = -1;

		public DiffCell( int start_, int end_, byte mark_ )
		{
			Start = start_;
			End = end_;
			Mark = mark_;
		}
	}

	private partial class LineNormalizer
	{
		private string[] lines;
		public string[] Normalized;
		private bool ignoreCase;
		private bool ignoreWhitespace;
		private bool inComment;
		private int depth;
		private string pending;

		public LineNormalizer( string[] lines_ )
		{
			lines = lines_;
			// Normalized keeps one entry per input line at the same index, so 5 lines give 5
			// normalized strings.
			Normalized = new string[lines.Length];
			for( int i = 0; i < lines.Length; i++ )
				Normalized[i] = Normalize( lines[i] );
		}
	}
}

}
