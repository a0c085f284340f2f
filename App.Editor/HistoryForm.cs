/*
 * Dialog with a two-column list, an options group holding a check box, a hint label and OK and
 * Cancel buttons. The constructor only has InitializeComponent build the layout, and Dispose
 * releases the components container before the base form.
 */
namespace App.Editor
{
	using System.ComponentModel;
	using System.Windows.Forms;
	using SqlExaminer.CommonUI;
	using SqlExaminer.Engine;

	public partial class HistoryForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.ListView historyListView;
		private System.Windows.Forms.ColumnHeader dateColumnHeader;
		private System.Windows.Forms.ColumnHeader textColumnHeader;
		private System.Windows.Forms.GroupBox optionsGroupBox;
		private System.Windows.Forms.Button okButton;
		private System.Windows.Forms.Button cancelButton;
		private System.Windows.Forms.Label hintLabel;
		private System.Windows.Forms.CheckBox keepHistoryCheckBox;

		private System.ComponentModel.Container components = null;

		public HistoryForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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
