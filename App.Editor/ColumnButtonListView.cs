/*
 * Extends ListView with one edit button that sits over a chosen column and follows the selected
 * row. Once the list's handle exists, a native window wrapper is attached to its header. The
 * wrapper swallows cursor messages and drops left clicks that land on a column divider. The first
 * selection change measures the button's size and horizontal place from the first row and the
 * column widths; every resize re-centres it, and every selection change moves it to the selected
 * row's top.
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
  using SqlExaminer.Messages;

  public partial class ColumnButtonListView : ListView
  {
    /// <summary>
    /// Flags value the header hit test returns for a point on a column divider; clicks with this
    /// result are dropped.
    /// </summary>
    private const int DividerHitFlag = 4;

    /// <summary>
    /// X of the button's centre in client pixels: the widths of all columns left of buttonColumn
    /// plus half of buttonColumn's own width.
    /// </summary>
    private int buttonCenter;
    /// <summary>
    /// -1 until a column is chosen; OnResize skips repositioning while it is negative.
    /// </summary>
    private int buttonColumn = -1;
    /// <summary>
    /// -1 means the first row is not measured yet, which makes OnSelectedIndexChanged size the
    /// button once.
    /// </summary>
    private int rowHeight = -1;
    private int buttonWidth = 24;
    private System.ComponentModel.Container components = null;
    private System.Windows.Forms.Button editButton;
    private ColumnButtonListView.HitTestWindow headerWindow;
    private EventHandler editHandler = null;

    public ColumnButtonListView()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Subclasses the header's window so its mouse and cursor messages go through WndProc below
    /// before the header handles them.
    /// </summary>
    private class HitTestWindow : NativeWindow
    {
      public HitTestWindow(IntPtr handle)
      {
        // assign the window handle to this wrapper class
        this.AssignHandle(handle);
      }

      protected override void WndProc(ref Message m)
      {
        switch ((ColumnButtonListView.ListMessage)m.Msg)
        {
          case ColumnButtonListView.ListMessage.SetCursor:
            return;
          case ColumnButtonListView.ListMessage.LeftButtonDown:
          case ColumnButtonListView.ListMessage.LeftButtonDoubleClick:
            {
              // LParam packs the point as two signed 16-bit halves, x low and y high: 0x00320064
              // gives x 100, y 50, and 0xFFFF in the low word gives x -1.
              int lp = (int)m.LParam;

              short x = (short)lp;
              short y = (short)((int)m.LParam >> 16);
              System.Drawing.Point p = new System.Drawing.Point((int)x, (int)y);
              ColumnButtonListView.HitTestData lvhtinfo;
              lvhtinfo = default(ColumnButtonListView.HitTestData);
              lvhtinfo.Position = p;
              // The hit test reads and writes the structure through a pointer, so it is copied to
              // unmanaged memory, updated by SendMessage, read back and freed.
              IntPtr ptr = Marshal.AllocHGlobal(Marshal.SizeOf(lvhtinfo));
              Marshal.StructureToPtr(lvhtinfo, ptr, true);
              __nfc5a5110f7a7d1bd5373be4b.NativeMethods.SendMessage(m.HWnd, (int)ColumnButtonListView.ListMessage.SubItemHitTest, IntPtr.Zero, ptr);
              // pointer now points to updated structure
              lvhtinfo = (ColumnButtonListView.HitTestData)Marshal.PtrToStructure(ptr, typeof(HitTestData));
              Marshal.FreeHGlobal(ptr);
              // A divider click returns without calling base, so the header never receives it;
              // every other click is passed on.
              if (lvhtinfo.Flags != ColumnButtonListView.DividerHitFlag)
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

    /// <summary>
    /// Sequential layout keeps Position, Flags and Extra in declared order so the unmanaged copy
    /// has the field order the hit-test message reads.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    private struct HitTestData
    {
      public System.Drawing.Point Position;
      public int Flags;
      public int Extra;

    }

    private enum ListMessage
    {
      ListFirst = 0x00001000, // LVM_FIRST       Messages to a list-view control
      GetHeader = 0x00001000 + 31,
      Reserved = 0x001200,
      SubItemHitTest = 0x001200 + 6,
      SetCursor = 0x000020, // WM_SETCURSOR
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
      // Sent here because it needs the list view's window handle, which exists from this point on.
      IntPtr header = (IntPtr)__nfc5a5110f7a7d1bd5373be4b.NativeMethods.SendMessage(Handle, (uint)ColumnButtonListView.ListMessage.GetHeader, 0, 0);
      headerWindow = new ColumnButtonListView.HitTestWindow(header);

    }

    protected override void OnKeyDown(KeyEventArgs e)
    {
      // Enter edits the selected item and returns without calling base, so the key goes no
      // further.
      if (e.KeyCode == Keys.Enter)
      {
        this.EditSelectedItem(e);
        return;
      }

      base.OnKeyDown(e);
    }

    protected override void OnSelectedIndexChanged(EventArgs e)
    {
      if (Items.Count > 0 && editButton != null)
      {
        // Runs once: the button takes the first row's height, and Columns[buttonColumn] is read,
        // so buttonColumn must be a valid index by the first selection change.
        if (this.rowHeight < 0)
        {
          this.rowHeight = Items[0].Bounds.Height;
          this.editButton.Height = this.rowHeight;
          this.buttonCenter = 0;
          int i;
          for (i = 0; i < buttonColumn; i++)
          {
            this.buttonCenter += Columns[i].Width;
          }
          // Example: column widths 200 and 80 with buttonColumn 1 give a centre of 200 + 80/2 =
          // 240, so the 24-pixel button's Left is 240 - 12 = 228.
          this.buttonCenter += Columns[this.buttonColumn].Width / 2;
          this.editButton.Left = this.buttonCenter - this.buttonWidth / 2;
          this.editButton.Width = this.buttonWidth;
        }

        if (this.SelectedIndices.Count > 0)
        {
          this.editButton.Top = Items[SelectedIndices[0]].Bounds.Top;
          if (!this.editButton.Visible)
            this.editButton.Visible = true;
        }
      }
      base.OnSelectedIndexChanged(e);
    }

    protected override void OnMouseUp(MouseEventArgs e)
    {
      int count = Items.Count;
      // A click on empty space while items exist selects the last item, so a click below the rows
      // still leaves a row selected.
      if (GetItemAt(e.X, e.Y) == null && count > 0)
      {
        Items[count - 1].Selected = true;
      }
      base.OnMouseUp(e);
    }

    protected override void OnResize(EventArgs e)
    {
      base.OnResize(e);
      if (Columns.Count == 0)
        return;

      // The first column takes whatever width is left after 180 pixels.
      Columns[0].Width = Width - 180;

      if (this.editButton == null || this.buttonColumn < 0)
        return;

      // Same centring as in OnSelectedIndexChanged, redone because column 0's new width shifts
      // every column to its right.
      this.buttonCenter = 0;
      for (int i = 0; i < buttonColumn; i++)
      {
        this.buttonCenter += Columns[i].Width;
      }
      this.buttonCenter += Columns[this.buttonColumn].Width / 2;
      this.editButton.Left = this.buttonCenter - this.buttonWidth / 2;



    }
  }
}
