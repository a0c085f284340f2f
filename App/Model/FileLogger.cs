using System;
using System.IO;
using _;

namespace App.Model {
/// <summary>
/// Appends lines to the file at LogPath; the constructor writes a timestamp first.
/// </summary>
public class
FileLogger
{
	private static FileLogger instance;
	private StreamWriter writer = null;

	protected FileLogger()
	{
		// LogPath must be set before the first instance, because a null path makes File.Exists
		// return false and File.Create then throws.
		if( !File.Exists( LogPath ) )
		{
			FileStream stream = File.Create( LogPath );
			stream.Close();
		}
		// AppendText keeps what the file already holds and writes after it.
		writer = File.AppendText( LogPath );
		// Each line reaches the file at once; nothing else flushes or closes the writer.
		writer.AutoFlush = true;
		writer.WriteLine( DateTime.Now.ToString( Handlers.LogDateFormat() ) );
	}

	public static string LogPath = null;
}

}
