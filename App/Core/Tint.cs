namespace App.Core
{
	/// <summary>
	/// Backed by a byte. The values skip 5 to 7, 12 and 14, so a cast from a stored number can give
	/// a value with no named member; check with Enum.IsDefined when that matters.
	/// </summary>
	public enum Tint : byte
	{
		/// <summary>
		/// alter
		/// </summary>
		Tint0	= 0,
		/// <summary>
		/// analyze
		/// </summary>
		Tint1	= 1,
		/// <summary>
		/// audit
		/// </summary>
		Tint2	= 2,
		/// <summary>
		/// comment
		/// </summary>
		Tint3	= 3,
		/// <summary>
		/// create
		/// </summary>
		Tint4	= 4,
		/// <summary>
		/// drop
		/// </summary>
		Tint8	= 8,
		/// <summary>
		/// grant
		/// </summary>
		Tint9	= 9,
		/// <summary>
		/// noaudit
		/// </summary>
		Tint10	= 10,
		/// <summary>
		/// rename
		/// </summary>
		Tint11	= 11,
		/// <summary>
		/// revoke
		/// </summary>
		Tint13	= 13,
		/// <summary>
		/// truncate
		/// </summary>
		Tint15	= 15,
		/// <summary>
		/// association
		/// </summary>
		Tint16	= 16,
		/// <summary>
		/// undetermined select command
		/// </summary>
		Tint17	= 17
	}
}
