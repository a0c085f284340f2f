/*
 * Two layout nodes, each with a private anchor, passing a source and target pair of schemas or
 * synonyms to PermissionSet.
 */
using App.Model;
using App.Services;

namespace App.Contracts {
public partial class ProcedureNode : PermissionSet, ILayoutNode
{
	private Anchor anchor;

	public ProcedureNode( DatabaseSchema source_, DatabaseSchema target_ )
	  : base( source_, target_ )
	{
	}
}

public partial class FunctionNode : PermissionSet, ILayoutNode
{
	private Anchor anchor;

	public FunctionNode( Synonym source_, Synonym target_ )
	  : base( source_, target_ )
	{
	}
}

}
