/*
 * Seven bands: five numbered ones, then Upper at five and Lower at six.
 */
namespace App.Model
{
	public enum Band
	{
		Band0	= 0,
		Band1	= 1,
		Band2	= 2,
		Band3	= 3,
		Band4	= 4,
		Upper	= 5,
		Lower	= 6
	}
}
