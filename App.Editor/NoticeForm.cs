/*
 * Dialog with a message label and OK and Cancel buttons; the constructor builds the layout and
 * then stores the passed message in messageText.
 */
namespace App.Editor
{
	using System.ComponentModel;
	using System.Windows.Forms;
	using DevExpress.XtraBars;
	using SA.Utils;
	using SqlExaminer.CommonUI;
	using SqlExaminer.Engine;

	public partial class NoticeForm : Form
	{
		private System.Windows.Forms.Button okButton;
		private System.Windows.Forms.Button cancelButton;
		private System.Windows.Forms.Label messageLabel;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public NoticeForm(string message)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Stored after InitializeComponent, so the designer code runs before messageText is
			// set.
			messageText = message;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
