/*
 * Collection backed by a ListDictionary, which keeps entries in insertion order and finds keys by
 * linear scan, so it suits small counts. Its enumerator hands back each entry's Value rather than
 * the key or the DictionaryEntry.
 */
using System.Collections;
using System.Collections.Specialized;

namespace App.Model
{
	public partial class OrderedCollection : IEnumerable
	{
		public OrderedCollection()
		{
			this.items = new ListDictionary();
		}

		public IEnumerator GetEnumerator()
		{
			return new OrderedCollection.OrderedEnumerator(this);
		}

		private ListDictionary items;

		private class OrderedEnumerator : IEnumerator
		{
			public OrderedEnumerator(OrderedCollection owner)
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
					// Unwraps the DictionaryEntry so foreach sees the stored values in insertion
					// order.
					return ((DictionaryEntry)this.enumerator.Current).Value;
				}
			}

			private IDictionaryEnumerator enumerator;

			private OrderedCollection owner;
		}
	}
}
