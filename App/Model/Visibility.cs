/*
 * Only zero and two are named; the value one has no member.
 */
namespace App.Model
{
	public enum Visibility
	{
		Hidden			= 0,
		Visible			= 2
	}
}
