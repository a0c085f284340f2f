using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;

namespace App.Editor
{
	/// <summary>
	/// The explorer: the object tree and the commands of its bar.
	/// </summary>
	public class ToolbarControl : UserControl
	{
		public TreeView cud = new TreeView();
		public BarButtonItem cuh = new BarButtonItem();
		public BarButtonItem cui = new BarButtonItem();
		public BarButtonItem cuj = new BarButtonItem();
		public BarButtonItem cuk = new BarButtonItem();
		public BarItem cul = new BarItem();
		public BarItem cuo = new BarItem();
		public BarItem cus = new BarItem();
		public BarItem cut = new BarItem();

		public ToolbarControl()
		{
			cud.Dock = DockStyle.Fill;
			Controls.Add(cud);
		}
	}

	/// <summary>
	/// Keeps a tree's selection visible and selects a node on right click as well.
	/// </summary>
	public class TreeViewHelper
	{
		private readonly TreeView tree;

		public TreeViewHelper(TreeView tree)
		{
			this.tree = tree;
			tree.HideSelection = false;
			tree.NodeMouseClick += new TreeNodeMouseClickEventHandler(Tree_NodeMouseClick);
		}

		private void Tree_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
		{
			tree.SelectedNode = e.Node;
		}
	}

	public class OptionsForm : Form
	{
		private readonly MainForm mainForm;

		public OptionsForm(MainForm mainForm)
		{
			this.mainForm = mainForm;
			Designer.Dialog(this, "Options", 360, 240);
		}
	}

	/// <summary>
	/// The main window's colours: the editor's window colour around the control colour.
	/// </summary>
	public class ColorScheme
	{
		public ColorScheme(MainForm mainForm)
		{
			mainForm.BackColor = SystemColors.Control;
			mainForm.ForeColor = SystemColors.ControlText;
		}
	}

	public class TextState
	{
		private readonly MainForm mainForm;

		public TextState(MainForm mainForm)
		{
			this.mainForm = mainForm;
		}
	}

	/// <summary>
	/// Keeps the main window and the explorer tree that it was given.
	/// </summary>
	public class TreeController
	{
		private readonly MainForm mainForm;
		private readonly TreeView tree;

		public TreeController(MainForm mainForm, TreeView tree)
		{
			this.mainForm = mainForm;
			this.tree = tree;
		}
	}

	public class WindowController
	{
		/// <summary>
		/// Set when the main window could not be fully set up.
		/// </summary>
		public static bool IsSuppressed;

		private readonly MainForm mainForm;

		public WindowController(MainForm mainForm)
		{
			this.mainForm = mainForm;
		}
	}

	public class SessionState
	{
		private readonly MainForm mainForm;

		public SessionState(MainForm mainForm)
		{
			this.mainForm = mainForm;
		}

		/// <summary>
		/// Reports an error on the standard error stream, with its stack trace when detailed.
		/// </summary>
		public static void alx(Exception error, bool detailed, string context)
		{
			Console.Error.WriteLine(context + (detailed ? error.ToString() : error.Message));
		}
	}

	/// <summary>
	/// Creates and places the controls of the forms' InitializeComponent.
	/// </summary>
	internal static class Designer
	{
		internal static T Add<T>(Control parent, T control, string text, int x, int y, int width, int height) where T : Control
		{
			control.Text = text;
			control.SetBounds(x, y, width, height);
			parent.Controls.Add(control);
			return control;
		}

		internal static void Dialog(Form form, string text, int width, int height)
		{
			form.Text = text;
			form.ClientSize = new Size(width, height);
			form.FormBorderStyle = FormBorderStyle.FixedDialog;
			form.StartPosition = FormStartPosition.CenterParent;
			form.MaximizeBox = false;
			form.MinimizeBox = false;
		}
	}
}
