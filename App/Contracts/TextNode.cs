/*
 * TextNode and ColumnNode are built either from plain text, which only sets Name, or from a source
 * and target pair handed to the base.
 */
using System.Xml.Serialization;
using App.Services;

namespace App.Contracts {
public class
TextNode: PermissionSet
{
	public TextNode( string text_ )
	{
		Name = text_;
	}

	public TextNode( TableIndex source_, TableIndex target_ )
	  : base( source_, target_ )
	{
	}
}

public class
ColumnNode: ColumnNodeBase
{
	public ColumnNode( TriggerObject source_, TriggerObject target_ )
	  : base( source_, target_ )
	{
	}

	public ColumnNode( string text_ )
	{
		Name = text_;
	}
}

}
