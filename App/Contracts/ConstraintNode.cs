/*
 * Node that passes a source and target procedure pair to ColumnNodeBase unchanged.
 */
#region Using Directives
using App.Services;
#endregion

namespace App.Contracts {
public class ConstraintNode: ColumnNodeBase
{
	public ConstraintNode( SqlProcedure source_, SqlProcedure target_ )
	  : base( source_, target_ )
	{
	}
}

}
