/*
 * Node that hands two XML schema collections to PermissionSet as source and target.
 */
using System.Xml.Serialization;
using App.Services;

namespace App.Contracts {
public class
SynonymNode : PermissionSet
{
	public SynonymNode( XmlSchemaCollection source_, XmlSchemaCollection target_ )
	  : base( source_, target_ )
	{
	}
}

}
