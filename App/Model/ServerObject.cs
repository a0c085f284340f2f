/*
 * Holds one object's name, script, stage, selection and change flags and a flags byte, and the
 * constructor sets nothing.
 */
using System.Xml.Serialization;
using System.Data.SqlClient;
using System.Data.OleDb;
using App.Services;

namespace App.Model {
public class
ServerObject
{
	private DatabaseObject databaseObject;
	private string name;
	private string script;
	private Stage stage;
	private bool isSelected;
	private bool isChanged;
	private byte flags;

	public ServerObject()
	{
	}
}

}
