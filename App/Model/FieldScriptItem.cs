/*
 * Script item for a trigger or table node. The title wraps the node's name between a prefix and a
 * field suffix, and the header is chosen per node type.
 */
using System.Xml.Serialization;
using App.Contracts;
using _;

namespace App.Model {
public partial class
FieldScriptItem : ScriptItem
{
	private string fieldName;

	public FieldScriptItem( TriggerNode node_ )
	  : base( string.Concat( Handlers.TriggerPrefix(), node_.Name, Handlers.FieldSuffix() ), node_ )
	{
		Header = Handlers.TriggerHeader();
	}

	public FieldScriptItem( TableNode node_ )
	  : base( string.Concat( Handlers.TablePrefix(), node_.Name, Handlers.FieldSuffix() ), node_ )
	{
		// The node object itself, not its Name, goes into the header, so its string form is used.
		Header = string.Concat( Handlers.TableHeaderStart(), node_, Handlers.TableHeaderEnd() );
	}
}

}
