/*
 * RoutineScriptItem is titled from the owner's full name and builds a header around the display
 * name and body. ConstraintScriptItem is titled from a column's name and definition.
 */
using System.Xml.Serialization;
using App.Contracts;
using App.Services;
using _;

namespace App.Model {
public partial class
RoutineScriptItem : ScriptItem
{
	public RoutineScriptItem( PermissionSet owner_, string body_ )
	  : base( string.Concat( Handlers.RoutinePrefix(), owner_.FullName, Handlers.RoutineSuffix() ), owner_ )
	{
		Header = string.Concat( Handlers.RoutineHeaderStart(), owner_.DisplayName, Handlers.RoutineHeaderMiddle(), body_, Handlers.RoutineHeaderEnd() );
	}
}

public partial class
ConstraintScriptItem : ScriptItem
{
	private TableColumn column;

	public ConstraintScriptItem( TableColumn column_, PermissionSet owner_ )
	  : base( string.Concat( Handlers.ConstraintPrefix(), column_.Name, Handlers.ConstraintSeparator(), column_.Definition ), owner_ )
	{
		column = column_;
	}
}

}
