/*
 * Reads one registry value under the local machine key, once, in a private constructor, and
 * records whether it held a non-empty path.
 */
using System.Xml.Serialization;
using System.Data;
using System.Data.SqlClient;
using Microsoft.Win32;
using _;

namespace App.Model {
public partial class
InstallInfo
{
	public readonly bool IsInstalled;
	private static InstallInfo instance;

	private InstallInfo()
	{
		string path;
		RegistryKey key = null;
		try
		{
			key = Registry.LocalMachine.OpenSubKey( Handlers.InstallKeyPath() );
			path = (string)key.GetValue( Handlers.InstallValueName(), string.Empty );
		}
		catch
		{
			path = string.Empty;
		}
		finally
		{
			if( key != null )
				key.Close();
		}
		IsInstalled = path.Length > 0;
	}
}

}
