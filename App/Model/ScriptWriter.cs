using System.IO;
using System.Xml.Serialization;
using App.Contracts;
using App.Services;

namespace App.Model {
/// <summary>
/// Subclasses supply the header, item, footer and line output; Write sets the Writer they use.
/// </summary>
public abstract class
ScriptWriter
{
	protected StreamWriter Writer;
	protected PermissionDescriptor Output;
	protected ProjectFile Project;

	protected abstract void WriteItem( PermissionSet item, string text );
	protected abstract void WriteFooter();
	protected abstract void WriteHeader();
	protected abstract string GetLine( int index );

	public ScriptWriter( PermissionDescriptor output_, ProjectFile project_ )
	{
		Output = output_;
		Project = project_;
	}

	/// <summary>
	/// Writes the header, one item for each node of the descriptor, then the footer.
	/// </summary>
	public void Write( StreamWriter writer_ )
	{
		Writer = writer_;
		WriteHeader();
		int index = 0;
		foreach( MixedCollection nodes in new MixedCollection[] { Output.Tables, Output.Views, Output.DatabaseObjects,
			Output.Schemas, Output.Triggers, Output.Parameters, Output.Constraints, Output.UserTypes, Output.DefaultPermissions } )
			foreach( PermissionSet item in nodes )
				WriteItem( item, GetLine( index++ ) );
		WriteFooter();
		Writer.Flush();
	}
}

}
