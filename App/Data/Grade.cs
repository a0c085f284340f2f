/*
 * Five consecutive grades from zero to four; the default value is Grade0.
 */
namespace App.Data
{
	public enum Grade
	{
		Grade0	= 0,
		Grade1	= 1,
		Grade2	= 2,
		Grade3	= 3,
		Grade4	= 4
	}
}
