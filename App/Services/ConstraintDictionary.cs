/*
 * Typed DictionaryBase with no members beyond the base class.
 */
using System.Collections;

namespace App.Services
{
	public class ConstraintDictionary : DictionaryBase
	{
		public ConstraintDictionary()
		{
		}
	}
}
