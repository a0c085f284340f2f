/*
 * QueryBase subclass that, after the base call, copies the server's connection string and
 * last-modified value; reader and schema start null.
 */
using App.Model;

namespace App.Core
{
	public class ScriptProxy : QueryBase
	{
		public ScriptProxy(ServerEntry server) : base(server)
		{
			this.connectionString = server.ConnectionString;
			this.lastModified = server.LastModified;
		}

		private FileReaderBase reader;

		private SchemaBase schema;

		private string connectionString;

		private long lastModified;
	}
}
