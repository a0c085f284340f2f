/*
 * Holds the product name and project file extension as constants, plus two static folder paths.
 */
using System.Drawing.Printing;
using System.Drawing.Imaging;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Xml.Serialization;

namespace App.Model {
public class AppInfo
{
	public const string ProductName = "SQL Examiner";
	public const string ProjectExtension = "seproj";
	private static string appFolder;
	private static string dataFolder;

	public AppInfo()
	{
	}
}

}
