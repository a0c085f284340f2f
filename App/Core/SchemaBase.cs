/*
 * Base for schema holders that keep a source string and a version and create a DataSet named by
 * Handlers.fks() in the constructor.
 */
using System;
using System.Data;

namespace App.Core
{
	public class SchemaBase
	{
		public SchemaBase(string source, long version)
		{
			this.Source = source;
			this.Version = version;
			this.DataSet = new DataSet(Handlers.fks());
		}

		protected string Source;

		public DataSet DataSet;

		protected long Version;

		/// <summary>
		/// Values are explicit wherever they skip ahead; unmarked members count on from the
		/// previous one, so Code2 through Code7 are 2 to 7 and Code10 through Code12 are 10 to 12.
		/// </summary>
		protected enum ObjectCode
		{
			Code1 = 1,
			Code2,
			Code3,
			Code4,
			Code5,
			Code6,
			Code7,
			Code9 = 9,
			Code10,
			Code11,
			Code12,
			Code14 = 14,
			Code19 = 19,
			Code25 = 25,
			Code27 = 27,
			Code29 = 29,
			Code34 = 34,
			Code41 = 41,
			Code44 = 44,
			Code49 = 49,
			Code50 = 50,
			Code54 = 54,
			Code55 = 55,
			Code60 = 60,
			Code64 = 64,
			Code74 = 74,
			Code75 = 75,
			Code90 = 90,
			Code96 = 96
		}
	}
}
