/*
 * Read-only record of a message, a severity byte and a details list, which is stored as given
 * rather than copied.
 */
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Collections;


namespace App.Model {
public class
MessageGroup
{
	public readonly string Message;
	public readonly byte Severity;
	public readonly ArrayList Details;

	public MessageGroup( string message_, byte severity_, ArrayList details_ )
	{
		Message = message_;
		Severity = severity_;
		Details = details_;
	}
}

}
