/*
 * Typed list whose OnClear override only defers to CollectionBase.
 */
using System.Collections;

namespace App.Services
{
	public class TableList : CollectionBase
	{
		protected override void OnClear()
		{
			base.OnClear();
		}
	}
}
