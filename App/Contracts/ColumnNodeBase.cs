/*
 * Abstract base that hands a source and target routine to PermissionSet; ParameterNode passes its
 * pair of scalar functions through it unchanged.
 */
using App.Model;
using App.Services;

namespace App.Contracts {
public abstract partial class ColumnNodeBase : PermissionSet, ILayoutNode
{
	private Anchor anchor;

	public ColumnNodeBase()
	{
	}

	public ColumnNodeBase( RoutineBase source_, RoutineBase target_ )
	  : base( source_, target_ )
	{
	}
}

public class ParameterNode: ColumnNodeBase
{
	public ParameterNode( ScalarFunction source_, ScalarFunction target_ )
	  : base( source_, target_ )
	{
	}
}

}
