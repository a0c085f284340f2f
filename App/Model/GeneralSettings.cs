/*
 * Four settings sections, each taking its name from Handlers, a page index and a set of default
 * values in its constructor. The page indexes are 4 for display, 5 for general, 6 for result and 7
 * for editor, one per section. Most defaults are booleans but a few are integers, so code reading
 * a value back has to expect either type.
 */
using System.Xml.Schema;
using System.Xml.Serialization;
using _;

namespace App.Model {
public class
GeneralSettings : SettingsBase
{
	public GeneralSettings()
	{
		SectionName = Handlers.GeneralSection();
		PageIndex = 5;
		// Options 2, 10, 11 and 17 start true, and the other boolean options in this section start
		// false.
		Values.Add( Handlers.GeneralOption1(), false );
		Values.Add( Handlers.GeneralOption2(), true );
		Values.Add( Handlers.GeneralOption3(), false );
		Values.Add( Handlers.GeneralOption4(), false );
		Values.Add( Handlers.GeneralOption5(), false );
		Values.Add( Handlers.GeneralOption6(), false );
		Values.Add( Handlers.GeneralOption7(), false );
		Values.Add( Handlers.GeneralOption8(), false );
		Values.Add( Handlers.GeneralOption9(), false );
		Values.Add( Handlers.GeneralOption10(), true );
		Values.Add( Handlers.GeneralOption11(), true );
		Values.Add( Handlers.GeneralOption12(), false );
		Values.Add( Handlers.GeneralOption13(), false );
		Values.Add( Handlers.GeneralOption14(), false );
		Values.Add( Handlers.GeneralOption15(), false );
		Values.Add( Handlers.GeneralOption16(), false );
		Values.Add( Handlers.GeneralOption17(), true );
		// Options 18 and 19 are integers, 60 and 120, rather than flags.
		Values.Add( Handlers.GeneralOption18(), 60 );
		Values.Add( Handlers.GeneralOption19(), 120 );
	}
}

public class
EditorSettings : SettingsBase
{
	public EditorSettings()
	{
		SectionName = Handlers.EditorSection();
		PageIndex = 7;
		// All four editor options default to true.
		Values.Add( Handlers.EditorOption1(), true );
		Values.Add( Handlers.EditorOption2(), true );
		Values.Add( Handlers.EditorOption3(), true );
		Values.Add( Handlers.EditorOption4(), true );
	}
}

public class
ResultSettings : SettingsBase
{
	public ResultSettings()
	{
		SectionName = Handlers.ResultSection();
		PageIndex = 6;
		Values.Add( Handlers.ResultOption1(), true );
		Values.Add( Handlers.ResultOption2(), true );
		Values.Add( Handlers.ResultOption3(), true );
		Values.Add( Handlers.ResultOption4(), true );
		// Options 5 to 7 hold the integers 1, 3 and 4, and options 8 and 9 are the only false
		// defaults here.
		Values.Add( Handlers.ResultOption5(), 1 );
		Values.Add( Handlers.ResultOption6(), 3 );
		Values.Add( Handlers.ResultOption7(), 4 );
		Values.Add( Handlers.ResultOption8(), false );
		Values.Add( Handlers.ResultOption9(), false );
	}
}

public class
DisplaySettings : SettingsBase
{
	public DisplaySettings()
	{
		SectionName = Handlers.DisplaySection();
		PageIndex = 4;
		// All nine display options default to true.
		Values.Add( Handlers.DisplayOption1(), true );
		Values.Add( Handlers.DisplayOption2(), true );
		Values.Add( Handlers.DisplayOption3(), true );
		Values.Add( Handlers.DisplayOption4(), true );
		Values.Add( Handlers.DisplayOption5(), true );
		Values.Add( Handlers.DisplayOption6(), true );
		Values.Add( Handlers.DisplayOption7(), true );
		Values.Add( Handlers.DisplayOption8(), true );
		Values.Add( Handlers.DisplayOption9(), true );
	}
}

}
