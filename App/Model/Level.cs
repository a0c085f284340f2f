/*
 * Eight levels; None is last at seven, while the default is Level0.
 */
namespace App.Model
{
	public enum Level
	{
		Level0	= 0,
		Level1	= 1,
		Level2	= 2,
		Level3	= 3,
		Level4	= 4,
		Level5	= 5,
		Level6	= 6,
		None	= 7
	}
}
