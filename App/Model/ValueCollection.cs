/*
 * Value store over a HybridDictionary, and enumerating it yields only the stored values, not the
 * keys.
 */
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data.SqlClient;
using System.Data.OleDb;

namespace App.Model {
public class
ValueCollection: IEnumerable
{
	private HybridDictionary values;

	public ValueCollection()
	{
		values = new HybridDictionary();
	}

	public IEnumerator
	GetEnumerator()
	{
		return values.Values.GetEnumerator();
	}
}

}
