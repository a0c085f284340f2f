/*
 * CollectionBase list carrying a name, a length widened from the int argument to long, and a
 * separately set Index.
 */
using System;
using System.Collections;

namespace App.Core
{
	public class NamedValueList : CollectionBase
	{
		public NamedValueList(string name, int length)
		{
			this.Length = length;
			this.Name = name;
		}

		public string Name;

		public long Length;

		public int Index;
	}
}
