namespace App.Model
{
	/// <summary>
	/// Pending is zero and therefore the default state.
	/// </summary>
	public enum ItemState
	{
		Pending		= 0,
		Active		= 1,
		Closed		= 2
	}
}
