/*
 * One server connection: name, host, database, connection string, timeout, kind, authentication
 * flag, and Enabled, which starts true.
 */
using System.Xml.Serialization;

namespace App.Model {
public class ServerEntry
{
	public string Name;
	public string Host;
	public string Database;
	public string ConnectionString;
	public int Timeout;
	public Quality Kind;
	public string Description;
	public bool UseWindowsAuth;
	internal long LastModified;
	public bool Enabled = true;

	public ServerEntry()
	{
	}
}

}
