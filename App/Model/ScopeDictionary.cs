/*
 * Typed DictionaryBase with no members beyond the base class.
 */
using System.Collections;

namespace App.Model
{
	public class ScopeDictionary : DictionaryBase
	{
		public ScopeDictionary()
		{
		}
	}
}
