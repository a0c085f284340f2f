/*
 * Alignment positions used by ILayoutNode; the default value is Start, not None.
 */
namespace App.Model
{
	public enum Anchor
	{
		Start	= 0,
		Center	= 1,
		End	= 2,
		None	= 3
	}
}
