/*
 * Export dialog whose constructor keeps the export source, context, edit flag, file name and item
 * id, then builds the layout. It routes the DownChanged event of four toolbar buttons to one
 * handler, hides four other toolbar items and wraps the toolbar's cud member in a TreeViewHelper.
 */
namespace App.Editor
{
	using System.ComponentModel;
	using System.Windows.Forms;
	using Compona.Windows.Forms;
	using SA.Utils;
	using SqlExaminer.CommonUI;
	using SqlExaminer.CommonUI.DBGrid;
	using SqlExaminer.CommonUI.Connection;
	using SqlExaminer.Messages;
	using SqlExaminer.CommonUI.Results;
	using DevExpress.XtraBars;

	public partial class ExportForm : System.Windows.Forms.Form
	{
		private int itemId;

		private bool allowEdit;
		private string fileName;

		private ToolbarControl toolbar;

		private System.Windows.Forms.Button okButton;
		private System.Windows.Forms.Button cancelButton;
		private System.Windows.Forms.SaveFileDialog saveFileDialog;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		private System.Windows.Forms.Panel headerPanel;
		private System.Windows.Forms.PictureBox iconPictureBox;
		private System.Windows.Forms.Label titleLabel;
		private System.Windows.Forms.Label descriptionLabel;
		private System.Windows.Forms.GroupBox optionsGroupBox;
		private System.Windows.Forms.Button browseButton;
		private System.Windows.Forms.RadioButton firstOptionRadioButton;
		private System.Windows.Forms.RadioButton secondOptionRadioButton;

		public ExportForm(__n6592a60dc12385b8863700f9.ExportSource source, __n1209c1c81b39f7abc69dd6ff.ExportContext context,
			bool allowEdit, string fileName, int itemId)
		{
			//
			// Required for Windows Form Designer support
			//
			this.fileName = string.Empty;
			components = null;
			this.allowEdit = allowEdit;
			// source and context are stored before InitializeComponent; itemId and fileName are
			// stored only after the toolbar is wired.
			this.source = source;
			this.context = context;
			InitializeComponent();
			((BarBaseButtonItem)toolbar.cuh).DownChanged += new ItemClickEventHandler(ToolbarButton_DownChanged);
			((BarBaseButtonItem)toolbar.cui).DownChanged += new ItemClickEventHandler(ToolbarButton_DownChanged);
			((BarBaseButtonItem)toolbar.cuj).DownChanged += new ItemClickEventHandler(ToolbarButton_DownChanged);
			((BarBaseButtonItem)toolbar.cuk).DownChanged += new ItemClickEventHandler(ToolbarButton_DownChanged);


			((BarItem)toolbar.cuo).Visibility = BarItemVisibility.Never;
			((BarItem)toolbar.cul).Visibility = BarItemVisibility.Never;
			((BarItem)toolbar.cus).Visibility = BarItemVisibility.Never;
			((BarItem)toolbar.cut).Visibility = BarItemVisibility.Never;
			this.itemId = itemId;
			// Needs toolbar, so it must come after InitializeComponent creates it.
			treeHelper = new TreeViewHelper(toolbar.cud);
			this.fileName = fileName;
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
