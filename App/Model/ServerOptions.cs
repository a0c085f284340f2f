/*
 * Options object created only through its private constructor, holding connection, comparison,
 * scripting and display settings. Boolean fields start false except checkUpdates.
 */
namespace App.Model {
public partial class
ServerOptions
{
	private static ServerOptions instance;
	private bool autoConnect;
	private bool saveLogin;
	private bool compareData;
	private bool compareSchema;
	private bool ignoreCase;
	private bool ignoreWhitespace;
	private bool ignoreComments = false;
	private bool ignoreOwner;
	private bool ignoreCollation;
	private bool ignorePermissions;
	private bool ignoreExtendedProperties = false;
	private Quality sourceKind;
	private Quality targetKind;
	private bool scriptDrop;
	private bool scriptTransactions;
	private bool scriptComments;
	private bool checkUpdates = true;
	/// <summary>
	/// Starts at ScriptRunner.DefaultVersion, and ScriptRunner's constructor stores the same value
	/// again through ProjectVersion.
	/// </summary>
	private Options projectVersion = ScriptRunner.DefaultVersion;
	public bool ShowToolbar;
	private bool showStatusBar;
	public bool ShowLineNumbers;
	public bool ShowGrid;
	public bool ShowTooltips;
	public bool ShowHistory;
	public int MaxRows = 15;
	/// <summary>
	/// Read once when each SqlExecutor is built and copied onto that executor's command.
	/// </summary>
	public int CommandTimeout = 60;

	private ServerOptions()
	{
	}
}

}
