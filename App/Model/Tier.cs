/*
 * Five tiers; None sits at four, while the default value is Tier0.
 */
namespace App.Model
{
	public enum Tier
	{
		Tier0		= 0,
		Tier1		= 1,
		Tier2		= 2,
		Tier3		= 3,
		None		= 4
	}	
}
