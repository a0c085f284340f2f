/*
 * Abstract base for column-like objects that store name, type, size, identity seed and increment,
 * nullability and collation.
 */
using System;

namespace App.Services
{
	public abstract partial class ColumnObject : DatabaseObject
	{
		public ColumnObject()
		{
		}

		public ColumnObject(string name, DatabaseContext context, string type, int size, int seed, int increment, bool isNullable, string collation)
		{
			this.Context = context;
			base.ObjectName = name;
			this.Type = type;
			// For either of the two type names from Handlers, a non-negative size is halved with
			// integer division, so 100 gives 50 and 7 gives 3; -1 and all other types keep the
			// size as given.
			if (size >= 0 && (type == Handlers.dnz() || type == Handlers.dnx()))
			{
				this.Size = size / 2;
			}
			else
			{
				this.Size = size;
			}
			this.Seed = seed;
			this.Increment = increment;
			this.isNullable = isNullable;
			this.collation = collation;
		}

		private bool isComputed = false;

		protected int Size;

		protected int Seed;

		protected int Increment;

		protected string Type;

		public bool isNullable;

		protected string collation;
	}
}
