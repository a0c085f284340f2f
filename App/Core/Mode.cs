namespace App.Core
{
	/// <summary>
	/// english sqltype names
	/// </summary>
	public enum Mode
	{
		/// <summary>
		/// Mode0 is zero and therefore the default for an unset field.
		/// </summary>
		Mode0		= 0,
		Mode1		= 1,
		Mode2		= 2
	}
}
