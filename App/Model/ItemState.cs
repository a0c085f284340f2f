/*
 * Six states; Pending is zero, so an unset ItemState reads as Pending.
 */
namespace App.Model
{
	public enum ItemState
	{
		Pending		= 0,
		Active		= 1,
		Closed		= 2,
		Simple		= 3,
		Regex		= 4,
		Like		= 5
	}
}
