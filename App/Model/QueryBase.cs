namespace App.Model
{
	/// <summary>
	/// Base for the data-access classes; holds the server entry they work on.
	/// </summary>
	public class QueryBase
	{
		public readonly ServerEntry Server;

		public QueryBase(ServerEntry server)
		{
			this.Server = server;
		}
	}
}
