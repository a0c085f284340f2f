/*
 * Six consecutive phases from zero to five; the default value is Phase0.
 */
namespace App.Model
{
	public enum Phase
	{
		Phase0		= 0,
		Phase1		= 1,
		Phase2		= 2,
		Phase3		= 3,
		Phase4		= 4,
		Phase5		= 5,
	}	
}
