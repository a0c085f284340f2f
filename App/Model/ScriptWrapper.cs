/*
 * QueryBase subclass that only forwards its ServerEntry to the base constructor.
 */
namespace App.Model
{
	public class ScriptWrapper : QueryBase
	{
		public ScriptWrapper(ServerEntry server) : base(server)
		{
		}
	}
}
