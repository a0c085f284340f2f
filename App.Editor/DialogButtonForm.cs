/*
 * Dialog whose constructor builds the designer layout and whose Dispose releases the components
 * container.
 */
namespace App.Editor
{
	using System.ComponentModel;
	using DevExpress.XtraEditors;
	using SA.Utils;
	using SqlExaminer.CommonUI;
	using SqlExaminer.Engine;

	public partial class DialogButtonForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Internal, so other code in the same assembly can reach the button directly.
		/// </summary>
		internal SimpleButton ActionButton;

		private System.ComponentModel.Container components = null;

		public DialogButtonForm()
		{
			InitializeComponent();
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
