/*
 * Nine stages; Grant and GrantWithOption continue the sequence at seven and eight.
 */
namespace App.Model
{
	public enum Stage
	{
		Stage0		= 0,
		Stage1		= 1,
		Stage2		= 2,
		Stage3		= 3,
		Stage4		= 4,
		Stage5		= 5,
		Stage6		= 6,
		Grant		= 7,
		GrantWithOption	= 8
	}	
}
