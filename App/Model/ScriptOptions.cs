/*
 * Options for scripting one object in a given zone.
 */
using System.Data.SqlClient;
using App.Contracts;
using App.Services;

namespace App.Model {
public partial class
ScriptOptions
{
	private Zone zone;
	private DatabaseObject target;
	private GrantSpec grant;

	public ScriptOptions( DatabaseObject target_, Zone zone_ )
	{
		Target = target_;
		zone = zone_;
		// Only Source or Both get a GrantSpec, and any other zone leaves Grant null.
		if( zone_ == Zone.Source || zone_ == Zone.Both )
			Grant = new GrantSpec();
		else
			Grant = null;
	}

	public ScriptOptions()
	{
	}
}

}
