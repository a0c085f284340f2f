using App.Services;

namespace App.Model
{
	/// <summary>
	/// delegate that defines event handler
	/// </summary>
	public delegate void ItemChangedHandler(object sender, TextEventArgs e);	
}
