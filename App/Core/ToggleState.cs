/*
 * Value type holding one flag; a default instance has IsEnabled false.
 */
namespace App.Core
{
	public struct ToggleState
	{
		public bool IsEnabled;
	}
}
