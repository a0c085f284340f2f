/*
 * Flag bits, one per power of two, so they combine; zero has no name.
 */
using System;

namespace App.Services
{
	[Flags]
	public enum Permissions
	{
		Read		= 1,
		Write		= 2,
		Execute		= 4,
		Delete		= 8,
		Share		= 16,
		Admin		= 32
	}
}
