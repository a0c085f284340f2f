/*
 * Block over a BinaryReader at a given position, seeked to 0 on creation, with a fixed
 * RecordLength constant.
 */
using System.IO;

namespace App.Core
{
	public class FixedRecordReader : Block
	{
		public FixedRecordReader(BinaryReader reader, long position) : base(reader, position)
		{
			this.SeekTo(0L);
		}

		public const long RecordLength = 511232L;
	}
}
