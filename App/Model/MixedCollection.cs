/*
 * Collection keeping a Hashtable and a SortedList, both created in the constructor. Enumeration
 * walks only the Hashtable, so items arrive in hash order, not sorted order.
 */
using System.Collections;

namespace App.Model
{
	public partial class MixedCollection : IEnumerable
	{
		public MixedCollection()
		{
			this.sortedItems = new SortedList();
			this.items = new Hashtable();
		}

		public IEnumerator GetEnumerator()
		{
			return new MixedCollection.HashEnumerator(this);
		}

		private Hashtable items;

		private SortedList sortedItems;

		private class HashEnumerator : IEnumerator
		{
			public HashEnumerator(MixedCollection owner)
			{
				this.owner = owner;
				this.enumerator = owner.items.GetEnumerator();
			}

			public bool MoveNext()
			{
				return this.enumerator.MoveNext();
			}

			public void Reset()
			{
				this.enumerator.Reset();
			}

			public object Current
			{
				get
				{
					// Yields each entry's Value, not the key or the DictionaryEntry; changing the
					// Hashtable during enumeration makes the underlying enumerator throw.
					return ((DictionaryEntry)this.enumerator.Current).Value;
				}
			}

			private IDictionaryEnumerator enumerator;

			private MixedCollection owner;
		}
	}
}
