/*
 * Three priorities from one to three; the default zero matches no member.
 */
using App.Model;

namespace App.Services
{
	public enum Priority
	{
		Low		= 1,
		Medium		= 2,
		High		= 3
	}							
}
