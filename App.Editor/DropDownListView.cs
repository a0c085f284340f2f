/*
 * ListView that edits a row's second column through a button and a list box laid over that column.
 * Selecting a row, or clicking inside its second column, shows the drop-down at that sub-item's
 * bounds. Clicking empty space, clicking the selected row again while its list is open, leaving
 * the control or resizing it hides the drop-down. suppressSelection links mouse down to selection
 * change, so a click that already opened the list does not open it twice. A header wrapper drops
 * cursor messages and clicks on column dividers.
 */
namespace App.Editor
{
  using System;
  using System.Drawing;
  using System.ComponentModel;
  using System.Runtime.InteropServices;
  using System.Windows.Forms;

  using Compona.Windows.Forms;
  using SA.Utils;
  using SA.Utils.ErrorReporter;
  using SqlExaminer.CommonUI;
  using SqlExaminer.Engine;

  public partial class DropDownListView : ListView
  {
    private const int DividerHitFlag = 4;

    private int rowHeight = 18;
    /// <summary>
    /// Set by a mouse down inside the second column and cleared on mouse up; while it is set,
    /// selection changes do not show the drop-down.
    /// </summary>
    private bool suppressSelection;
    public string[] ItemNames = new string[0];
    /// <summary>
    /// Index of the row under the last mouse down, or -1 when the click hit no row.
    /// </summary>
    private int clickedIndex = -1;
    private Button dropDownButton = null;
    private ListBox itemListBox = null;
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.Container components = null;
    private DropDownListView.ListMessageWindow headerWindow;

    public DropDownListView()
    {
      InitializeComponent();
      // Added as child controls so they draw on top of the list and move with it.
      Controls.Add(itemListBox);
      Controls.Add(this.dropDownButton);
      this.dropDownButton.BackColor = SystemColors.Control;
      this.dropDownButton.FlatStyle = FlatStyle.Flat;
      // Single selection makes SelectedItems[0] and SelectedIndices[0] the only selected row.
      this.MultiSelect = false;
      Scrollable = false;



    }

    private class ListMessageWindow : NativeWindow
    {
      public ListMessageWindow(IntPtr handle)
      {
        AssignHandle(handle);
      }

      protected override void WndProc(ref Message m)
      {
        switch ((DropDownListView.ListMessage)m.Msg)
        {
          case DropDownListView.ListMessage.SetCursor:
            return;

          case DropDownListView.ListMessage.LeftButtonDown:
          case DropDownListView.ListMessage.LeftButtonDoubleClick:
          {
            int lp = (int)m.LParam;
            short x = (short)lp;
            short y = (short)((int)m.LParam >> 16);
            System.Drawing.Point point = new System.Drawing.Point((int)x, (int)y);
            DropDownListView.HitTestData info;
            info = default(DropDownListView.HitTestData);
            info.Position = point;
            IntPtr ptr = Marshal.AllocHGlobal(Marshal.SizeOf(info));
            Marshal.StructureToPtr(info, ptr, true);
            __nfc5a5110f7a7d1bd5373be4b.NativeMethods.SendMessage(m.HWnd, (int)DropDownListView.ListMessage.SubItemHitTest, IntPtr.Zero, ptr);
            info = (DropDownListView.HitTestData)Marshal.PtrToStructure(ptr, typeof(DropDownListView.HitTestData));
            Marshal.FreeHGlobal(ptr);
            // As in ColumnButtonListView, a click the header reports on a divider is swallowed and
            // never reaches it.
            if (info.Flags != DropDownListView.DividerHitFlag)
            {
              base.WndProc(ref m);
            }
            return;
          }

          default:
            base.WndProc(ref m);
            return;
        }
      }
    }

    [StructLayout(LayoutKind.Sequential)]
    private struct HitTestData
    {
      public System.Drawing.Point Position;
      public int Flags;
      public int Extra;

    }

    private enum ListMessage
    {
      ListFirst = 0x00001000, // LVM_FIRST
      GetHeader = 0x00001000 + 31,
      Reserved = 0x00001200,
      SubItemHitTest = 0x00001200 + 6,
      SetCursor = 0x000020,
      LeftButtonDown = 0x0201,
      LeftButtonDoubleClick = 0x0203,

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

    protected override void OnHandleCreated(EventArgs e)
    {
      base.OnHandleCreated(e);
      IntPtr header = (IntPtr)__nfc5a5110f7a7d1bd5373be4b.NativeMethods.SendMessage(Handle, (uint)DropDownListView.ListMessage.GetHeader, 0, 0);
      headerWindow = new DropDownListView.ListMessageWindow(header);

    }

    protected override void OnSelectedIndexChanged(EventArgs e)
    {
      // base runs first, so SelectedIndexChanged subscribers see every change, even one that
      // returns early below.
      base.OnSelectedIndexChanged(e);
      if (suppressSelection)
        return;

      if (SelectedItems.Count == 0)
      {
        dropDownButton.Visible = false;
        return;
      }

      ListViewItem item = SelectedItems[0];
      // Sub-item 1 is the second column, the one the drop-down covers.
      this.ShowDropDown(GetSubItemBounds(item, 1), item.Index);
    }

    protected override void OnMouseUp(MouseEventArgs e)
    {
      suppressSelection = false;
      base.OnMouseUp(e);
    }

    protected override void OnMouseDown(MouseEventArgs e)
    {
      ListViewItem item = GetItemAt(e.X, e.Y);
      if (item == null)
      {
        this.clickedIndex = -1;
        this.HideDropDown();
        return;
      }

      this.clickedIndex = item.Index;
      if (itemListBox.Visible)
      {
        // A click on the already selected row while its list is open closes the list, acting as a
        // toggle.
        if (SelectedIndices.Count > 0 && SelectedIndices[0] == this.clickedIndex)
        {
          this.HideDropDown();
          return;
        }
      }
      Rectangle rect = GetSubItemBounds(item, 1);
      // Only an x between the second column's edges opens the list: bounds 120 to 250 accept x 120
      // through 250.
      if (e.X >= rect.Left && e.X <= rect.Right)
      {
        this.suppressSelection = true;
        ShowDropDown(rect, item.Index);
        // Calls the button's click handler directly with null sender and arguments to open the
        // list.
        this.DropDownButton_Click(null, null);
      }
      // suppressSelection stays set until OnMouseUp, so selection changes raised in the meantime
      // return early.
      base.OnMouseDown(e);
    }

    protected override void OnLeave(EventArgs e)
    {
      this.HideDropDown();
      base.OnLeave(e);
    }

    protected override void OnResize(EventArgs e)
    {
      // The drop-down was placed at bounds taken when it opened, so it is hidden rather than left
      // at coordinates a resize made stale.
      this.HideDropDown();
      base.OnResize(e);
    }
  }
}
