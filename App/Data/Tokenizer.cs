/*
 * Holds the state for splitting source text into tokens: the text and its characters, a read
 * position, a reusable buffer, an output builder, the current and previous token text, a grade, a
 * token kind and start and end spans. Nested types describe a text span, a keyword lookup table,
 * token records with an optional alias, and the kind and category enums. KeepComments and
 * KeepWhitespace are static and start true, so changing either one affects every tokenizer at
 * once.
 */
using System.Text;
using System.Collections;
using System.Xml.Serialization;
using _;

namespace App.Data {
public class
Tokenizer
{
	private string source;
	private char[] chars;
	private int position;
	/// <summary>
	/// Starts with room for 100 characters and grows beyond that as needed.
	/// </summary>
	private StringBuilder buffer = new StringBuilder(100);
	private StringBuilder output;
	private bool atLineStart = true;
	private TokenHandler handler = null;
	private string currentText;
	private string previousText;
	private Grade grade;
	public static bool KeepComments = true;
	public static bool KeepWhitespace = true;
	private static ArrayList states;
	private TokenKind kind = TokenKind.Unknown;
	internal TextSpan StartSpan;
	internal TextSpan EndSpan;

	public Tokenizer()
	{
	}

	internal class TextSpan
	{
		public readonly string Text;
		public int Start;
		public int Line;
		public readonly int Column;

		public TextSpan( string text_, int start_, int column_ )
		{
			Text = text_;
			Start = start_;
			Column = column_;
		}
	}

	/// <summary>
	/// Built through a protected constructor, with a static field beside it for one instance.
	/// </summary>
	private class KeywordTable
	{
		public Hashtable Keywords;
		private static KeywordTable instance;

		protected KeywordTable()
		{
			// Each keyword is stored as both key and value, and Hashtable.Add throws if two
			// Handlers calls return the same string.
			Keywords = new Hashtable();
			Keywords.Add( Handlers.Keyword1(), Handlers.Keyword1() );
			Keywords.Add( Handlers.Keyword2(), Handlers.Keyword2() );
			Keywords.Add( Handlers.Keyword3(), Handlers.Keyword3() );
			Keywords.Add( Handlers.Keyword4(), Handlers.Keyword4() );
			Keywords.Add( Handlers.Keyword5(), Handlers.Keyword5() );
			Keywords.Add( Handlers.Keyword6(), Handlers.Keyword6() );
			Keywords.Add( Handlers.Keyword7(), Handlers.Keyword7() );
			Keywords.Add( Handlers.Keyword8(), Handlers.Keyword8() );
			Keywords.Add( Handlers.Keyword9(), Handlers.Keyword9() );
			Keywords.Add( Handlers.Keyword10(), Handlers.Keyword10() );
			Keywords.Add( Handlers.Keyword11(), Handlers.Keyword11() );
			Keywords.Add( Handlers.Keyword12(), Handlers.Keyword12() );
			Keywords.Add( Handlers.Keyword13(), Handlers.Keyword13() );
		}
	}

	private class TokenInfo
	{
		public TokenCategory Category;
		public string Text;

		public TokenInfo()
		{
		}

		public TokenInfo( TokenCategory category_, string text_ )
		{
			Category = category_;
			Text = text_;
		}
	}

	private class AliasedTokenInfo : TokenInfo
	{
		public string Alias;

		/// <summary>
		/// Runs TokenInfo's empty constructor first, then sets the category, text and alias itself.
		/// </summary>
		public AliasedTokenInfo( TokenCategory category_, string text_, string alias_ )
		{
			Category = category_;
			Text = text_;
			Alias = alias_;
		}
	}

	/// <summary>
	/// Backed by a byte, so any new kind must stay at or below 255.
	/// </summary>
	private enum TokenKind : byte
	{
		Unknown = 0,
		Whitespace = 1,
		LineComment = 2,
		BlockComment = 3,
		Identifier = 4,
		QuotedIdentifier = 5,
		StringLiteral = 6,
		Number = 7,
		Keyword = 8,
		Operator = 9,
		Comma = 10,
		Dot = 11,
		OpenParen = 12,
		CloseParen = 13,
		Semicolon = 14,
		Bracket = 15,
		EndOfInput = 16
	}

	public delegate void TokenHandler( SourceEntry entry );

	private enum TokenCategory : int
	{
		Unknown = 0,
		Keyword = 1,
		Identifier = 2,
		Literal = 3,
		Operator = 4,
		Punctuation = 5,
		Comment = 6,
		Whitespace = 7,
		Variable = 8
	}
}

}
