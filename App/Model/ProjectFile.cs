/*
 * Project with two server slots, dirty and read-only flags, and a version that starts at
 * ScriptRunner.DefaultVersion.
 */
using System;
using System.Xml;

namespace App.Model
{
	public class ProjectFile
	{
		private const int FileFormat = 13;
		public ServerEntry[] Servers;
		public bool IsDirty;
		public bool IsReadOnly;
		public Options Version;
		public int Revision;
		internal XmlDocument Document;

		public ProjectFile()
		{
			Servers = new ServerEntry[2];
			Version = ScriptRunner.DefaultVersion;
		}

		public ProjectFile( string connectionString_ )
		  : this()
		{
			// Only slot 0 is filled from the connection string, so slot 1 stays null.
			Servers[0] = new ServerEntry();
			Servers[0].Kind = Quality.ConnectionString;
			Servers[0].ConnectionString = connectionString_;
		}
	}
}
