/*
 * Contract with settable Name, Summary, Category and Location, plus an Update taking four values.
 */
namespace App.Services
{
	public interface IRecord
	{
		string Name { get; set; }
		string Summary { get; set; }
		AssemblyObject Category { get; set; }
		string Location { get; set; }
		
		void Update( int id, string name, string alias, int kind );
	}
}
