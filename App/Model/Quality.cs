namespace App.Model
{
	/// <summary>
	/// The first four values fit in two bits, as the binary comments show, from 00 to 11.
	/// </summary>
	public enum Quality	
	{
 		/// <summary>
		/// 00
		/// </summary>
		Draft	= 0,
 		/// <summary>
		/// 01
		/// </summary>
		Normal	= 1,
		/// <summary>
		/// 10
		/// </summary>
		Good	= 2,
		/// <summary>
		/// 11
		/// </summary>
		Best	= 3,
		ConnectionString	= 4
	}
}
