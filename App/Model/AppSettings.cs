/*
 * Groups four settings sections, and the constructor gives each one a new default instance, so
 * none of them is null afterwards.
 */
using System.Xml.Serialization;

namespace App.Model
{
	public partial class AppSettings
	{
		private GeneralSettings general;
		private EditorSettings editor;
		private ResultSettings result;
		private DisplaySettings display;

		public AppSettings()
		{
			General = new GeneralSettings();
			Editor = new EditorSettings();
			Result = new ResultSettings();
			Display = new DisplaySettings();
		}
	}
}
