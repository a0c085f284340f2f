using System;
using App.Services;

namespace App.Model
{
	/// <summary>
	/// type of table
	/// </summary>
	[Flags]
	public enum Options
	{
		/// <summary>
		/// comment = 01
		/// </summary>
		Flag1		= 1,
		/// <summary>
		/// log type = 02
		/// </summary>
		Flag2		= 2,
		/// <summary>
		/// grower = 04
		/// </summary>
		Flag4		= 4,
		/// <summary>
		/// constraints (internal use)
		/// </summary>
		Flag8		= 8,
		/// <summary>
		/// empty = 10
		/// </summary>
		Flag16		= 16,
		/// <summary>
		/// headers metadata present = 20,
		/// </summary>
		Flag32		= 32,
		/// <summary>
		/// headers on setup, but type handlers not found = 40
		/// </summary>
		Flag64		= 64,
		/// <summary>
		/// no syntax errors = 80
		/// </summary>
		Flag128		= 128,
		/// <summary>
		/// valid query (valid meta) = 100
		/// </summary>
		Flag256		= 256,
		/// <summary>
		/// temporary table added to catalog, not in DB anymore
		/// </summary>
		Flag1024		= 1024,
		Current		= 2048
	}	
}
