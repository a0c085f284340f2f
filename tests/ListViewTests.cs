/*
 * Exercises two custom ListView controls that overlay child controls on the selected row. Host
 * puts each list in a shown 600 by 300 form with Name and Value columns 100 and 60 pixels wide and
 * two rows, so handles and item bounds exist. Raise calls protected On* handlers through
 * reflection to simulate keys, clicks and loss of focus without real input, and the overlay
 * controls are read from private fields.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using App.Editor;
using Xunit;

public class ListViewTests
{
	private static T Host<T>(T list) where T : ListView
	{
		Form form = new Form { ClientSize = new Size(600, 300) };
		list.SetBounds(0, 0, 400, 200);
		list.Columns.Add("Name", 100);
		list.Columns.Add("Value", 60);
		list.Items.Add(new ListViewItem(new[] { "a", "1" }));
		list.Items.Add(new ListViewItem(new[] { "b", "2" }));
		form.Controls.Add(list);
		form.Show();
		return list;
	}

	/// <summary>
	/// Instance non-public lookup also returns the protected On* methods inherited from Control, so
	/// they need not be declared on the list type.
	/// </summary>
	private static void Raise(Control control, string name, EventArgs e) =>
		control.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });

	[Fact]
	public void ColumnButtonListViewPlacesItsEditButtonAndEditsTheSelectedItem()
	{
		ColumnButtonListView list = Host(new ColumnButtonListView());
		Button edit = (Button)TestHelpers.Get(list, "editButton");
		int activated = 0;
		list.ItemActivate += (sender, e) => activated++;
		// Widening to 500 stretches the first column to 320, and the edit button is placed from
		// that width, at 320 + 30 - 12 = 338, level with the selected row's top.
		list.Width = 500;
		Assert.Equal(320, list.Columns[0].Width);
		list.Items[1].Selected = true;
		Assert.True(edit.Visible);
		Assert.Equal(list.Items[1].Bounds.Top, edit.Top);
		Assert.Equal(320 + 30 - 12, edit.Left);
		// Enter and a click on the edit button each raise ItemActivate once, which gives the count
		// of 2.
		Raise(list, "OnKeyDown", new KeyEventArgs(Keys.Enter));
		edit.PerformClick();
		Assert.Equal(2, activated);
		list.Items[1].Selected = false;
		list.Items[0].Selected = true;
		// A left mouse-up at (5, 190) is expected to leave Items[1] selected again even though
		// Items[0] was selected just before.
		Raise(list, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 5, 190, 0));
		Assert.True(list.Items[1].Selected);
		list.FindForm().Close();
	}

	[Fact]
	public void DropDownListViewOpensOverTheValueCellAndClosesAgain()
	{
		DropDownListView list = Host(new DropDownListView());
		list.ItemNames = new[] { "x", "y" };
		Button button = (Button)TestHelpers.Get(list, "dropDownButton");
		ListBox box = (ListBox)TestHelpers.Get(list, "itemListBox");
		Rectangle row = list.Items[0].Bounds;
		list.Items[0].Selected = true;
		Assert.True(button.Visible);
		Assert.False(box.Visible);
		// The drop-down button is a square one row high whose right edge sits 160 from the row's
		// left, the sum of the two column widths.
		Assert.Equal(new Rectangle(row.Left + 160 - row.Height, row.Top, row.Height, row.Height), button.Bounds);

		// x = row.Left + 120 lies inside the Value column, which spans 100 to 160.
		MouseEventArgs valueCell = new MouseEventArgs(MouseButtons.Left, 1, row.Left + 120, row.Top + 2, 0);
		Raise(list, "OnMouseDown", valueCell);
		Assert.True(box.Visible);
		// The list box opens directly below the row.
		Assert.Equal(row.Bottom, box.Top);
		box.SelectedIndex = 1;
		Raise(box, "OnClick", EventArgs.Empty);
		// Clicking an entry copies its text into the row's value cell and hides both overlays.
		Assert.Equal("y", list.Items[0].SubItems[1].Text);
		Assert.False(box.Visible || button.Visible);

		Raise(list, "OnMouseDown", valueCell);
		// A second mouse-down on the open cell closes the list again.
		Raise(list, "OnMouseDown", valueCell);
		Assert.False(box.Visible);
		Raise(list, "OnMouseDown", valueCell);
		// Losing focus hides both overlays.
		Raise(list, "OnLeave", EventArgs.Empty);
		Assert.False(box.Visible || button.Visible);
		Raise(list, "OnMouseDown", valueCell);
		// Resizing the list also hides both overlays.
		list.Width = 300;
		Assert.False(box.Visible || button.Visible);
		list.FindForm().Close();
	}
}
