using System;
using System.Drawing;
using System.Windows.Forms;

namespace App.Editor
{
	public partial class ColumnButtonListView
	{
		/// <summary>
		/// Details view; the edit button belongs to column 1 and stays hidden until a row is selected.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			View = View.Details;
			FullRowSelect = true;
			MultiSelect = false;
			buttonColumn = 1;
			editButton = new Button();
			editButton.Text = "...";
			editButton.Visible = false;
			editHandler = new EventHandler(EditButton_Click);
			editButton.Click += editHandler;
			Controls.Add(editButton);
		}

		private void EditButton_Click(object sender, EventArgs e)
		{
			EditSelectedItem(null);
		}

		/// <summary>
		/// Editing the selected item activates it, as a double click would.
		/// </summary>
		private void EditSelectedItem(KeyEventArgs e)
		{
			if (SelectedItems.Count > 0)
				OnItemActivate(EventArgs.Empty);
		}
	}

	public partial class DropDownListView
	{
		/// <summary>
		/// The list box offers ItemNames; picking one writes it into the value of the clicked row.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			View = View.Details;
			FullRowSelect = true;
			dropDownButton = new Button();
			dropDownButton.Text = "v";
			dropDownButton.Visible = false;
			dropDownButton.Click += new EventHandler(DropDownButton_Click);
			itemListBox = new ListBox();
			itemListBox.Visible = false;
			itemListBox.ItemHeight = rowHeight;
			itemListBox.Click += new EventHandler(ItemListBox_Click);
		}

		private void ItemListBox_Click(object sender, EventArgs e)
		{
			if (itemListBox.SelectedItem != null && clickedIndex >= 0)
				Items[clickedIndex].SubItems[1].Text = (string)itemListBox.SelectedItem;
			HideDropDown();
		}

		/// <summary>
		/// Places the button at the right end of the value cell and the closed list under the cell.
		/// </summary>
		private void ShowDropDown(Rectangle bounds, int index)
		{
			clickedIndex = index;
			dropDownButton.SetBounds(bounds.Right - bounds.Height, bounds.Top, bounds.Height, bounds.Height);
			dropDownButton.Visible = true;
			itemListBox.SetBounds(bounds.Left, bounds.Bottom, bounds.Width, rowHeight * Math.Max(1, Math.Min(ItemNames.Length, 6)) + 4);
		}

		private void HideDropDown()
		{
			itemListBox.Visible = false;
			dropDownButton.Visible = false;
		}

		private void DropDownButton_Click(object sender, EventArgs e)
		{
			itemListBox.Items.Clear();
			itemListBox.Items.AddRange(ItemNames);
			itemListBox.Visible = true;
			itemListBox.BringToFront();
		}

		/// <summary>
		/// The cell of one column: its left edge is the sum of the widths of the columns before it.
		/// </summary>
		private Rectangle GetSubItemBounds(ListViewItem item, int subItem)
		{
			Rectangle row = item.Bounds;
			int left = row.Left;
			for (int i = 0; i < subItem; i++)
				left += Columns[i].Width;
			return new Rectangle(left, row.Top, Columns[subItem].Width, row.Height);
		}
	}
}
