/*
 * Holds a name, a text and a grade given to its constructor.
 */
namespace App.Data {
public class
SourceEntry
{
	private string name;
	private string text;
	private Grade grade;

	public SourceEntry( string name_, string text_, Grade grade_ )
	{
		name = name_;
		text = text_;
		grade = grade_;
	}
}

}
