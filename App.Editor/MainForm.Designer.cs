using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace App.Editor
{
	public partial class MainForm
	{
		private __n6592a60dc12385b8863700f9.ScriptOutput _scriptOutput;

		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			_toolbarControl = new ToolbarControl();
			editPanel = new PanelControl();
			sourceBox = new Compona.Windows.Forms.SyntaxBoxControl();
			sourceBox.Dock = DockStyle.Fill;
			editPanel.Controls.Add(sourceBox);
			Controls.Add(editPanel);
			Controls.Add(_toolbarControl);
			Text = "App.Editor";
			ClientSize = new System.Drawing.Size(900, 600);
		}

		/// <summary>
		/// The explorer docks at the left and the editor fills the rest.
		/// </summary>
		private void LoadDockingLayout()
		{
			_toolbarControl.Dock = DockStyle.Left;
			editPanel.Dock = DockStyle.Fill;
			AdjustExplorer(editPanel.Width);
		}

		/// <summary>
		/// The explorer takes a quarter of the editor's width, and never less than 150 pixels.
		/// </summary>
		private void AdjustExplorer(int width)
		{
			_toolbarControl.Width = System.Math.Max(150, width / 4);
		}
	}

	public partial class AppState
	{
		/// <summary>
		/// Makes the main window's source box the active one; the first run is over.
		/// </summary>
		public void act()
		{
			_activeBox = _mainForm.sourceBox;
			IsFirstRun = false;
		}
	}

	public partial class LoadingForm
	{
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			Designer.Dialog(this, "Loading", 420, 300);
			label1 = Designer.Add(this, new Label(), string.Empty, 12, 12, 396, 20);
			listView1 = Designer.Add(this, new ListView(), string.Empty, 12, 36, 396, 180);
			listView1.View = View.Details;
			columnHeader2 = listView1.Columns.Add(string.Empty, 370);
			progressBar = Designer.Add(this, new ProgressBar(), string.Empty, 12, 224, 396, 20);
			CancelButton = Designer.Add(this, new Button(), string.Empty, 252, 260, 75, 25);
			button2 = Designer.Add(this, new Button(), "Close", 333, 260, 75, 25);
		}

		private void listBoxOperation(string text)
		{
			listView1.Items.Add(text);
		}

		/// <summary>
		/// While busy, the window that opened this dialog is hidden.
		/// </summary>
		private void ShowParentForm(bool busy)
		{
			if (Owner != null)
				Owner.Visible = !busy;
		}
	}
}
