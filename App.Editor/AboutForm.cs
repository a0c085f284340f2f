/*
 * Defines an about dialog with labels, an OK button, two group boxes, a logo picture box and a
 * text box. The constructor has InitializeComponent build the layout, and Dispose releases the
 * components container before the base form cleans up.
 */
namespace App.Editor
{
	using System.Resources;
	using System.ComponentModel;
	using System.Windows.Forms;
	using SA.Utils;
	using SqlExaminer.CommonUI;
	using SqlExaminer.Engine;

	public partial class AboutForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label productLabel;
		private System.Windows.Forms.Label versionLabel;
		private System.Windows.Forms.Button okButton;
		private System.Windows.Forms.GroupBox infoGroupBox;
		private System.Windows.Forms.PictureBox logoPictureBox;
		private System.Windows.Forms.Label copyrightLabel;
		private System.Windows.Forms.Label companyLabel;
		private System.Windows.Forms.Label websiteLabel;
		private System.Windows.Forms.Label descriptionLabel;
		private System.Windows.Forms.GroupBox systemGroupBox;
		private System.Windows.Forms.Label systemLabel;
		private System.Windows.Forms.TextBox systemInfoTextBox;

		/// <summary>
		/// Static, so one value is shared by every AboutForm instance rather than kept per dialog.
		/// </summary>
		private static string versionText;
		private System.ComponentModel.Container components = null;

		public AboutForm()
		{
			//
			// Required for Windows Form Designer support
			//
			this.InitializeComponent();

		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Checked because it stays null unless InitializeComponent assigns it.
				if (components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
