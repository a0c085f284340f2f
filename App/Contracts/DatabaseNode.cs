/*
 * Two PermissionSet nodes; each constructor only hands its source and target pair to the base.
 */
using App.Services;

namespace App.Contracts {
public class DatabaseNode : PermissionSet
{
	public DatabaseNode( ObjectPrivilege source_, ObjectPrivilege target_ )
	  : base( source_, target_ )
	{
	}
}

public class IndexNode : PermissionSet
{
	public IndexNode( ExtendedProperty source_, ExtendedProperty target_ )
	  : base( source_, target_ )
	{
	}
}

}
