/*
 * Plain data holder for one row: an id, a kind byte, offset, count, index and value arrays.
 */
namespace App.Core
{
	public class RowBuffer
	{
		public int Id;

		public byte Kind;

		public int Offset;

		public int Count;

		public int[] Indexes;

		public object[] Values;
	}
}
