namespace App.Model
{
	/// <summary>
	/// table mod type
	/// </summary>
	public enum Position
	{
		/// <summary>
		/// add column
		/// </summary>
		First	= 0,
		/// <summary>
		/// drop column
		/// </summary>
		Second	= 1,
		/// <summary>
		/// change (like add)
		/// </summary>
		Third	= 2
	}
}
