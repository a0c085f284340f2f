/*
 * Script item that grants or revokes on one column. The title joins a grant or revoke prefix, the
 * quoted table name, a separator, the quoted column name and a matching suffix.
 */
using System.Drawing.Printing;
using App.Contracts;
using App.Services;
using _;

namespace App.Model {
public partial class GrantScriptItem : ScriptItem
{
	private TableColumn column;
	public bool Grant;
	public object Target;

	public GrantScriptItem( TableColumn column_, PermissionSet owner_, bool grant_ )
	  : base( grant_
		? string.Concat( Handlers.GrantPrefix(), ScriptFormatter.Instance.QuoteName( column_.TableName ), Handlers.NameSeparator(), ScriptFormatter.Instance.QuoteName( column_.Name ), Handlers.GrantSuffix() )
		: string.Concat( Handlers.RevokePrefix(), ScriptFormatter.Instance.QuoteName( column_.TableName ), Handlers.NameSeparator(), ScriptFormatter.Instance.QuoteName( column_.Name ), Handlers.RevokeSuffix() ),
		owner_ )
	{
		// Keeps the flag that chose between the grant and revoke title.
		Grant = grant_;
		column = column_;
	}
}

}
