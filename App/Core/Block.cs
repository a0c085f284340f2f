using System.IO;

namespace App.Core
{
	/// <summary>
	/// A block of a binary file that starts at a fixed position; offsets are relative to it.
	/// </summary>
	public class Block
	{
		protected BinaryReader Reader;

		protected long Position;

		public Block(BinaryReader reader, long position)
		{
			this.Reader = reader;
			this.Position = position;
		}

		public void SeekTo(long offset)
		{
			this.Reader.BaseStream.Seek(this.Position + offset, SeekOrigin.Begin);
		}
	}

	public class FileReaderBase
	{
	}
}
