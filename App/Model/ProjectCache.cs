/*
 * Cache with a private constructor whose three arrays each have exactly two slots, indexes 0 and
 * 1. Enabled is static.
 */
using System.Xml.Serialization;
using System.Collections;

namespace App.Model {
public class
ProjectCache
{
	public ArrayList Entries;
	public static bool Enabled;
	private bool[] loaded;
	private byte[] versions;
	private Quality[] kinds;

	private ProjectCache()
	{
		loaded = new bool[2];
		versions = new byte[2];
		kinds = new Quality[2];
	}

	private static ProjectCache instance = null;
}

}
