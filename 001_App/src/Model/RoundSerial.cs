using System.IO;
using System.Xml.Serialization;
using App.Contracts;
using App.Services;

namespace App.Model {
/// <summary>
/// Subclasses supply the header, item, footer and line output. Writer is not set here.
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
}

}
