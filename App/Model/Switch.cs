using App.Services;

namespace App.Model
{
	/// <summary>
	/// Off is zero, so an unset Switch field reads as Off.
	/// </summary>
	public enum Switch
	{		
		/// <summary>
		/// 00
		/// </summary>
		Off		= 0,
		/// <summary>
		/// 01
		/// </summary>
		On		= 1
	}
}
