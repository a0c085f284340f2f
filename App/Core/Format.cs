namespace App.Core
{
	/// <summary>
	/// Backed by a byte, so every value must stay within 0 to 255, and the numbers are not
	/// consecutive.
	/// </summary>
	public enum Format : byte
	{
		/// <summary>
		/// 23 20 11
		/// </summary>
		Value0		= 0,
 		/// <summary>
		/// 22 CA 11
		/// </summary>
		Value73		= 73,
		/// <summary>
		/// 22 CF 11
		/// </summary>
		Value70		= 70,
		/// <summary>
		/// 22 CD 11
		/// </summary>
		Value68		= 68,
		/// <summary>
		/// 22 D5 11
		/// </summary>
		Value76		= 76
	}
}
