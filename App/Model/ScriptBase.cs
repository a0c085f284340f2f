/*
 * ScriptBase holds a page index and section name. SettingsBase adds an empty ListDictionary of
 * values and a modified flag that starts false.
 */
using System.Xml.Serialization;
using System.Collections.Specialized;

namespace App.Model {
public partial class
ScriptBase
{
	private int pageIndex;
	private string sectionName;

	public ScriptBase()
	{
	}
}

public partial class
SettingsBase: ScriptBase
{
	private ListDictionary values;
	protected bool IsModified = false;

	public SettingsBase()
	{
		values = new ListDictionary();
	}
}

}
