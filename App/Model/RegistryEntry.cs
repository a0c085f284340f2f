/*
 * Registry with a private constructor, holding an ArrayList named stack and a scope dictionary.
 * RegistryEntry fixes its name, path and flags at construction, and its selection flag starts
 * false.
 */
using System;
using System.Collections;

namespace App.Model {
public class // singleton
ItemRegistry
{
	private ArrayList stack;
	private ScopeDictionary scopes;

	private ItemRegistry()
	{
		stack = new ArrayList();
		scopes = new ScopeDictionary();
	}

	// singleton
	private static ItemRegistry instance = null;

	#region Serial classes

	private class RegistryEntry
	{
		public bool IsSelected;
		public readonly string Name;
		public readonly string Path;
		public readonly byte Flags;

		public RegistryEntry( string name_, string path_, byte flags_ )
		{
			IsSelected = false;
			Name = name_;
			Path = path_;
			Flags = flags_;
		}
	}
	#endregion
}

}
