/*
 * Abstract script entry with an owner, a title, a level starting at Level.None and a header for
 * subclasses, and each subclass reports its Phase. ObjectScriptItem builds its title from an
 * object's schema display name and object name.
 */
using System.Xml.Serialization;
using System.Drawing.Printing;
using App.Contracts;
using App.Services;
using _;

namespace App.Model {
public abstract class
ScriptItem
{
	public PermissionSet Owner;
	private string title;
	private string text;
	private Level level;
	protected string Header;

	public abstract Phase Part {
		get;
	}

	public ScriptItem( string title_, PermissionSet owner_ )
	{
		Owner = owner_;
		level = Level.None;
		title = title_;
	}
}

public partial class
ObjectScriptItem : ScriptItem
{
	private DatabaseObject databaseObject;

	/// <summary>
	/// A null object or schema throws here, before the base constructor runs.
	/// </summary>
	public ObjectScriptItem( DatabaseObject databaseObject_, PermissionSet owner_ )
	  : base( string.Concat( databaseObject_.Schema.DisplayName, Handlers.ObjectSeparator(), databaseObject_.ObjectName, Handlers.ObjectSuffix() ), owner_ )
	{
		databaseObject = databaseObject_;
	}
}

}
