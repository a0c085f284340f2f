/*
 * Two layout nodes, each with a private anchor; one passes a pair of database roles to
 * PermissionSet, the other a pair of validation rules.
 */
using System.Xml.Serialization;
using App.Model;
using App.Services;

namespace App.Contracts {
public partial class
TableNode: PermissionSet, ILayoutNode
{
	private Anchor anchor;

	public TableNode( DatabaseRole source_, DatabaseRole target_ )
	  : base( source_, target_ )
	{
	}
}

public partial class
ViewNode: PermissionSet, ILayoutNode
{
	private Anchor anchor;

	public ViewNode( ValidationRule source_, ValidationRule target_ )
	  : base( source_, target_ )
	{
	}
}

}
