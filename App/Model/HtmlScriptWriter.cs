/*
 * ScriptWriter subclass holding one color per kind of script text and a standalone flag. The
 * constructor stores the flag and passes the output and project to the base.
 */
using System.Xml.Serialization;
using System.Drawing;
using App.Contracts;


namespace App.Model {
public partial class
HtmlScriptWriter : ScriptWriter
{
	public Color KeywordColor;
	public Color IdentifierColor;
	public Color StringColor;
	public Color NumberColor;
	public Color CommentColor;
	public Color OperatorColor;
	public Color TypeColor;
	public Color FunctionColor;
	public Color VariableColor;
	public Color SystemColor;
	public Color ErrorColor;
	private bool standalone;

	public HtmlScriptWriter( PermissionDescriptor output_, ProjectFile project_, bool standalone_ )
	  : base( output_, project_ )
	{
		standalone = standalone_;
	}
}

}
