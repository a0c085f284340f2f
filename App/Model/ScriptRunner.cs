/*
 * Holds the project, three worker threads and a two-entry Enabled array. The constructor creates a
 * new project, sets both Enabled entries true and stores DefaultVersion, which is Options.Current,
 * into the shared ServerOptions instance.
 */
using System.Xml.Serialization;
using System.Threading;
using App.Contracts;
using App.Services;

namespace App.Model {
public class
ScriptRunner
{
	public const Options DefaultVersion = Options.Current;
	public static ScriptRunner Instance;
	private Thread loadThread;
	private Thread compareThread;
	private Thread scriptThread;
	public DatabaseContext Settings;
	public DatabaseContext DefaultSettings;
	public bool[] Enabled;
	private ProjectFile project;
	private PermissionDescriptor descriptor;
	public string FilePath;

	#region Constructors
	public ScriptRunner()
	{
		project = new ProjectFile();
		Enabled = new bool[2];
		Enabled[0] = true;
		Enabled[1] = true;
		ServerOptions.Instance.ProjectVersion = DefaultVersion;
	}
	#endregion
}

}
