/*
 * Plain mutable record for one column: its label, size, sort order, numeric precision and the
 * Signal it belongs to.
 */
namespace App.Core
{
	public class ColumnDefinition
	{
		/// <summary>
		/// Shorthand that sets precision to 0.
		/// </summary>
		public ColumnDefinition(string label, int size, int order, Signal owner) : this(label, size, order, owner, 0)
		{
		}

		public ColumnDefinition(string label, int size, int order, Signal owner, int precision)
		{
			this.Order = order;
			this.Owner = owner;
			this.Size = size;
			this.Label = label;
			this.Precision = precision;
		}

		public Signal Owner;

		public string Label;

		public int Order;

		public int Size;

		public int Precision;
	}
}
