/*
 * Builds a connection from the resource's connection string and a command bound to it, both
 * through the InstallInfo factory. The command starts with empty text and takes its timeout from
 * ServerOptions.
 */
using System.Data;
using App.Model;

namespace App.Services
{
	public class DataSourceConnection : QueryBase
	{
		#region Members
		public DataSet primaryData;
		public DataSet secondaryData;
		private string connectionString;
		private IDbCommand command;
		private IDbConnection connection;
		#endregion Members

		#region Constructors

		public DataSourceConnection(ServerEntry resource) 
			: base(resource)
		{
			connectionString = resource.ConnectionString;			
			connection = InstallInfo.Instance.CreateConnection(connectionString);
			command = InstallInfo.Instance.CreateCommand(string.Empty, connection);
			command.CommandTimeout = ServerOptions.Instance.CommandTimeout;
		}
		#endregion Constructors
	}
}
