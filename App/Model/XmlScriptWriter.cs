/*
 * ScriptWriter subclass with an XmlTextWriter field, whose constructor only passes the output and
 * project on.
 */
using System.Xml;
using System.Xml.Serialization;
using App.Contracts;

namespace App.Model {
public partial class
XmlScriptWriter : ScriptWriter
{
	private XmlTextWriter xmlWriter;

	public XmlScriptWriter( PermissionDescriptor output_, ProjectFile project_ )
	  : base( output_, project_ )
	{
	}
}

}
