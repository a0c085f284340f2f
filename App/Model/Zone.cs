namespace App.Model
{
	/// <summary>
	/// source/statement
	/// </summary>
	public enum Zone
	{
		/// <summary>
		/// other
		/// </summary>
		Zone0	= 0,
		/// <summary>
		/// user command
		/// </summary>
		Zone1	= 1,
		/// <summary>
		/// alter statement
		/// </summary>
		Zone2	= 2,
		/// <summary>
		/// create statement
		/// </summary>
		Zone3	= 3,
		/// <summary>
		/// drop statement
		/// </summary>
		Zone4	= 4,
		Source	= 5,
		Both	= 6
	}
}
