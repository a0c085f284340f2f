/*
 * Holds a list view of objects and a reference to the main window passed to its constructor.
 * InitializeComponent runs before that reference is stored, and Dispose releases the designer's
 * components container only when disposing explicitly.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using Compona.Windows.Forms;
using Compona.SourceCode;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraTab;

namespace App.Editor
{
	public partial class ResultsForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.ListView objectList;
		private MainForm _mainForm;
		/// <summary>
		/// Stays null unless designer code assigns it, which is why Dispose checks it first.
		/// </summary>
		private System.ComponentModel.Container components = null;

		#region Constructors
		
		public ResultsForm(MainForm mainForm)
		{
			InitializeComponent();
			_mainForm = mainForm;
		}
		
		#endregion

		#region Dispose

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion
	}
}
