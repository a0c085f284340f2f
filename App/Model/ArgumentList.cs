/*
 * Typed CollectionBase list with no members beyond the base class.
 */
using System.Collections;

namespace App.Model
{
	public class ArgumentList : CollectionBase
	{
		public ArgumentList()
		{
		}
	}
}
