/*
 * Typed CollectionBase list with no members beyond the base class.
 */
using System.Collections;

namespace App.Services
{
	public partial class KeyColumnList : CollectionBase
	{
		public KeyColumnList()
		{
		}
	}
}
