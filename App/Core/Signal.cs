/*
 * Fourteen integer codes, declared in no sorted order; each member name repeats its value.
 */
namespace App.Core
{
	public enum Signal
	{
		Signal127		= 127,
		Signal56		= 56,
		Signal48		= 48,
		Signal52		= 52,
		Signal175		= 175,
		Signal231		= 231,
		Signal167		= 167,
		Signal165		= 165,
		Signal173		= 173,
		Signal98		= 98,
		Signal108		= 108,
		Signal61		= 61,
		Signal58		= 58,
		Signal36		= 36
	}
}
