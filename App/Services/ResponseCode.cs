using App.Model;

namespace App.Services
{
	#region ctrl tech level
	/// <summary>
	/// Values run 204 to 207 but are declared out of order, so compare by value, not by declaration
	/// order.
	/// </summary>
	public enum ResponseCode
	{
		Code205	= 205,
		Code204	= 204,
		Code206	= 206,
		Code207	= 207,
		// SQL Server protection types: 204 grant with grant, 205 grant, 206 deny.
		GrantWithGrant	= Code204,
		Grant	= Code205,
		Deny	= Code206,
		Revoke	= Code207
	}
	#endregion
}
