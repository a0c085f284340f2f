/*
 * Script item for an index, titled with the owner's full name plus an index suffix, with two empty
 * maps for key and included columns. IndexColumn pairs a column with a sort string.
 */
using System.Collections;
using App.Contracts;
using App.Services;
using _;

namespace App.Model {
public partial class
IndexScriptItem : ScriptItem
{
	public TableColumn Column;
	private IndexColumnMap columns;
	private IndexColumnMap includedColumns;

	public IndexScriptItem( PermissionSet owner_ )
	  : base( string.Concat( owner_.FullName, Handlers.IndexSuffix() ), owner_ )
	{
		columns = new IndexColumnMap();
		includedColumns = new IndexColumnMap();
	}

	public class IndexColumn
	{
		public readonly TableColumn Column;
		public string Sort;

		public IndexColumn( string sort_, TableColumn column_ )
		{
			Column = column_;
			Sort = sort_;
		}
	}

	public class IndexColumnMap : DictionaryBase
	{
		public IndexColumnMap()
		{
		}
	}
}

}
