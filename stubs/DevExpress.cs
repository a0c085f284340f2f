// Stand-in for the DevExpress WinForms suite (bars, docking, editors, tabs), which no package
// registry serves: only the types and members that App.Editor names, each built on the nearest
// Windows Forms class so that it works on a form.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
	public class BarManager : Component
	{
	}

	public class BarAndDockingController : Component
	{
	}

	public class BarDockControl : Panel
	{
	}

	public class Bar
	{
	}

	public class PopupMenu : Component
	{
	}

	public enum BarItemVisibility
	{
		Never = 1
	}

	/// <summary>
	/// A command on a bar; it keeps its visibility.
	/// </summary>
	public class BarItem : Component
	{
		public BarItemVisibility Visibility { get; set; }
	}

	public class ItemClickEventArgs : EventArgs
	{
		public readonly BarItem Item;

		public ItemClickEventArgs(BarItem item)
		{
			Item = item;
		}
	}

	public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

	/// <summary>
	/// A button that can stay pressed; each change of Down raises DownChanged.
	/// </summary>
	public class BarBaseButtonItem : BarItem
	{
		private bool down;

		public event ItemClickEventHandler DownChanged;

		public bool Down
		{
			get { return down; }
			set
			{
				if (down == value)
					return;
				down = value;
				if (DownChanged != null)
					DownChanged(this, new ItemClickEventArgs(this));
			}
		}
	}

	public class BarButtonItem : BarBaseButtonItem
	{
	}

	public class BarSubItem : BarItem
	{
	}

	public class BarStaticItem : BarItem
	{
	}

	public class BarListItem : BarItem
	{
	}

	public class BarEditItem : BarItem
	{
	}
}

namespace DevExpress.XtraBars.Docking
{
	public enum DockVisibility
	{
		Visible
	}

	public class DockManager : Component
	{
	}

	public class DockPanel : Panel
	{
	}

	public class ControlContainer : Panel
	{
	}
}

namespace DevExpress.XtraEditors
{
	public class PanelControl : Panel
	{
	}

	public class SimpleButton : Button
	{
	}
}

namespace DevExpress.XtraEditors.Repository
{
	public class RepositoryItemComboBox
	{
	}

	public class RepositoryItemImageComboBox
	{
	}
}

namespace DevExpress.XtraTab
{
	public class XtraTabControl : TabControl
	{
	}

	public class XtraTabPage : TabPage
	{
	}
}
