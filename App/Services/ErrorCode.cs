/*
 * Twenty sparse integer codes, from 26 up to 241, each member name carrying its own value; casting
 * other integers to this type still compiles.
 */
using App.Model;

namespace App.Services
{
	public enum ErrorCode
	{
		Code26			= 26,
		Code178			= 178,
		Code193			= 193,
		Code195			= 195,
		Code196			= 196,
		Code197			= 197,
		Code198			= 198,
		Code203			= 203,
		Code207			= 207,
		Code222			= 222,
		Code224			= 224,
		Code228			= 228,
		Code233			= 233,
		Code235			= 235,
		Code236			= 236,
		Code237			= 237,
		Code238			= 238,
		Code239			= 239,
		Code240			= 240,
		Code241			= 241
	}
}
