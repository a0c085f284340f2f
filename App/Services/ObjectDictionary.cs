/*
 * Typed DictionaryBase with no members beyond the base class.
 */
using System.Collections;

namespace App.Services
{
	public class ObjectDictionary : DictionaryBase
	{
		public ObjectDictionary()
		{
		}
	}
}
