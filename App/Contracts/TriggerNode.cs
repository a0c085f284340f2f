/*
 * TriggerNode passes a pair of users to PermissionSet. SchemaNode creates its own empty index and
 * column collections, then calls Load with two views.
 */
using System.Xml.Serialization;
using Microsoft.Win32;
using App.Model;
using App.Services;

namespace App.Contracts {
public partial class TriggerNode : PermissionSet, ILayoutNode
{
	private Anchor anchor;

	public TriggerNode( DatabaseUser source_, DatabaseUser target_ )
	  : base( source_, target_ )
	{
	}
}

public partial class SchemaNode : ColumnNodeBase
{
	private OrderedCollection columns;
	private OrderedCollection indexes;

	public SchemaNode( DatabaseView source_, DatabaseView target_ )
	{
		Indexes = new OrderedCollection();
		Columns = new OrderedCollection();
		// Load runs only after both collections exist.
		Load( source_, target_ );
	}
}

}
