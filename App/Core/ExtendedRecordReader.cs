/*
 * Wraps a BinaryReader at a given position as a Block, seeks to offset 0 once built, and carries
 * 8088 boolean flags, all false at start.
 */
using System;
using System.IO;

namespace App.Core
{
	public class ExtendedRecordReader : Block
	{
		public ExtendedRecordReader(BinaryReader reader, long position) : base(reader, position)
		{
			this.SeekTo(0L);
		}

		public readonly bool[] Flags = new bool[8088];
	}
}
