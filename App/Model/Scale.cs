namespace App.Model
{
	/// <summary>
	/// type of action object
	/// </summary>
	public enum Scale
	{
		/// <summary>
		/// table (valid for meta and action)
		/// </summary>
		Small	= 1,
		/// <summary>
		/// view (valid for meta and action)
		/// </summary>
		Medium	= 2,
		/// <summary>
		/// cursor (valid for action)
		/// </summary>
		Large	= 3
	}
}
