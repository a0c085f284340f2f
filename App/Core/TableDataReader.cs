/*
 * Exposes one DataTable, or a sequence of them, through IDataReader as a forward-only cursor over
 * each table's DefaultView, so sorting or filtering on that view decides which rows are seen and
 * in what order. Read moves rowIndex forward, the typed getters, GetFieldType and the name indexer
 * read the view row at that index, and NextResult switches to the next table and rewinds the
 * cursor. Read, NextResult, Close, GetName, FieldCount and those getters return normally; every
 * other interface member, including Dispose, throws.
 */
using System;
using System.Data;

namespace App.Core
{
	public class TableDataReader : IDataReader, IDisposable, IDataRecord
	{
		/// <summary>
		/// With a single table, tables stays null, so NextResult always returns false.
		/// </summary>
		public TableDataReader(DataTable table)
		{
			this.tableIndex = 0;
			this.table = table;
		}

		/// <summary>
		/// The first table is selected at once, so an empty array throws IndexOutOfRangeException
		/// and a null array throws NullReferenceException.
		/// </summary>
		public TableDataReader(DataTable[] tables)
		{
			this.tableIndex = 0;
			this.tables = tables;
			this.table = tables[this.tableIndex];
		}

		public int RecordsAffected
		{
			get
			{
				throw new Exception(Handlers.fdm());
			}
		}

		public bool IsClosed
		{
			get
			{
				throw new Exception(Handlers.fdm());
			}
		}

		public bool NextResult()
		{
			// The cursor returns to before the first row so the next Read starts at row 0 of the
			// new table.
			this.rowIndex = -1;
			this.tableIndex++;
			if (this.tables == null || this.tableIndex >= this.tables.Length)
			{
				return false;
			}
			this.table = this.tables[this.tableIndex];
			return true;
		}

		public void Close()
		{
		}

		public bool Read()
		{
			// The getters read DefaultView, so its count bounds the cursor.
			if (this.rowIndex >= this.table.DefaultView.Count - 1)
			{
				return false;
			}
			// Worked example: with three rows in the view, rowIndex goes -1, 0, 1, 2 over three
			// true results, and the fourth call sees 2 >= 2 and returns false; an empty view gives
			// -1 >= -1 and returns false at once.
			this.rowIndex++;
			return true;
		}

		public int Depth
		{
			get
			{
				throw new Exception(Handlers.fdm());
			}
		}

		public DataTable GetSchemaTable()
		{
			throw new Exception(Handlers.fdm());
		}

		public void Dispose()
		{
			throw new Exception(Handlers.fdm());
		}

		public int GetInt32(int i)
		{
			// Unboxing demands the stored type be exactly int, so a long or short value, or
			// DBNull, throws InvalidCastException; every typed getter below follows the same rule.
			// Before the first Read rowIndex is -1 and the view lookup fails.
			return (int)this.table.DefaultView[this.rowIndex][i];
		}

		public object this[string name]
		{
			get
			{
				// Looks the column up by name in the current row view; a null cell comes back as
				// DBNull.Value rather than null.
				return this.table.DefaultView[this.rowIndex][name];
			}
		}

		object IDataRecord.this[int i]
		{
			get
			{
				throw new Exception(Handlers.fdm());
			}
		}

		public object GetValue(int i)
		{
			throw new Exception(Handlers.fdm());
		}

		public bool IsDBNull(int i)
		{
			throw new Exception(Handlers.fdm());
		}

		public long GetBytes(int i, long fieldOffset, byte[] buffer, int bufferoffset, int length)
		{
			throw new Exception(Handlers.fdm());
		}

		public byte GetByte(int i)
		{
			return (byte)this.table.DefaultView[this.rowIndex][i];
		}

		public Type GetFieldType(int i)
		{
			// Reports the runtime type of the current row's value, not the column's declared type,
			// so a null cell gives DBNull and a row must be current.
			return this.table.DefaultView[this.rowIndex][i].GetType();
		}

		public decimal GetDecimal(int i)
		{
			return (decimal)this.table.DefaultView[this.rowIndex][i];
		}

		public int GetValues(object[] values)
		{
			throw new Exception(Handlers.fdm());
		}

		public string GetName(int i)
		{
			// Reads the table's columns rather than the view, so it works before the first Read
			// and after the last row.
			return this.table.Columns[i].ColumnName;
		}

		public int FieldCount
		{
			get
			{
				return this.table.Columns.Count;
			}
		}

		public long GetInt64(int i)
		{
			return (long)this.table.DefaultView[this.rowIndex][i];
		}

		public double GetDouble(int i)
		{
			return (double)this.table.DefaultView[this.rowIndex][i];
		}

		public bool GetBoolean(int i)
		{
			return (bool)this.table.DefaultView[this.rowIndex][i];
		}

		public Guid GetGuid(int i)
		{
			throw new Exception(Handlers.fdm());
		}

		public DateTime GetDateTime(int i)
		{
			throw new Exception(Handlers.fdm());
		}

		public int GetOrdinal(string name)
		{
			throw new Exception(Handlers.fdm());
		}

		public string GetDataTypeName(int i)
		{
			throw new Exception(Handlers.fdm());
		}

		public float GetFloat(int i)
		{
			return (float)this.table.DefaultView[this.rowIndex][i];
		}

		public IDataReader GetData(int i)
		{
			throw new Exception(Handlers.fdm());
		}

		public long GetChars(int i, long fieldoffset, char[] buffer, int bufferoffset, int length)
		{
			throw new Exception(Handlers.fdm());
		}

		public string GetString(int i)
		{
			return (string)this.table.DefaultView[this.rowIndex][i];
		}

		public char GetChar(int i)
		{
			return (char)this.table.DefaultView[this.rowIndex][i];
		}

		public short GetInt16(int i)
		{
			return (short)this.table.DefaultView[this.rowIndex][i];
		}

		private DataTable[] tables;

		/// <summary>
		/// Index into tables; it stays 0 with the single-table constructor until NextResult moves
		/// it.
		/// </summary>
		private int tableIndex;

		private DataTable table;

		/// <summary>
		/// -1 means no current row; Read moves it forward and NextResult resets it.
		/// </summary>
		private int rowIndex = -1;
	}
}
