/*
 * Wraps one connection and command for a named server, together with two message filter delegates
 * and a report that collects output. The constructor has InstallInfo create the connection and
 * command, so InstallInfo must be usable first.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text.RegularExpressions;

namespace App.Model {
public class
SqlExecutor
{
	private string serverName;
	private ReportBuilder report;
	private bool isProfileable;
	private bool hasLineNumbers;
	private bool hasNestLevels;
	private bool hasCursors;
	private bool hasPerfCounters;
	private bool hasBindings;
	private string productVersion;
	private IDbConnection connection;
	private IDbCommand command;
	private MessageFilter examineDelegate;
	private MessageFilter unexamineDelegate;
	private SqlInfoMessageEventHandler sqlMessageHandler;
	private System.Data.OleDb.OleDbInfoMessageEventHandler oleMessageHandler;
	private EventHandler openConnectionHandler;
	private EventHandler closeConnectionHandler;
	/// <summary>
	/// Multiline mode makes the anchor match at every line start, and the group captures leading
	/// whitespace plus the first non-space character, so a line of two spaces then go gives two
	/// spaces and g.
	/// </summary>
	private Regex regex = new Regex(
		@"^(\s*[^\s])",
		RegexOptions.IgnoreCase | RegexOptions.Multiline);

	#region Constructors
	public SqlExecutor(
		string connString_,
		MessageFilter examineDelegate_,
		MessageFilter unexamineDelegate_,
		string serverName_ )
	{
		serverName = serverName_;
		examineDelegate = examineDelegate_;
		unexamineDelegate = unexamineDelegate_;
		connection = InstallInfo.Instance.CreateConnection( connString_ );
		command = InstallInfo.Instance.CreateCommand( string.Empty, connection );
		// Takes the shared timeout as it stands at this moment.
		command.CommandTimeout = ServerOptions.Instance.CommandTimeout;
		report = new ReportBuilder();
	}
	#endregion

	public delegate bool
	MessageFilter( string message );
	private enum ExecuteResult: int
	{ Succeeded = 0, Failed = 1 };
}

}
