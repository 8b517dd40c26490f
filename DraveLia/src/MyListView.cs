/*
 * A ListView that any thread can call. Each public method checks InvokeRequired. If it is set, the
 * method calls itself again on the UI thread through a matching private delegate and a blocking
 * Invoke, or returns early (null or "" for getters) once the control is disposed. Row and sub-item
 * setters first pad the list with empty items and sub-items so the target cell exists, then write
 * it. Getters and the visibility and resize wrappers range-check instead of throwing.
 * CopyToClipboard writes the headers and all rows as tab-separated lines.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace DraveLia
{
	[ComVisible(false)]
	public class MyListView : ListViewEx
	{
		public MyListView()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();
			// Double buffering cuts flicker when many rows are added or updated in a row.
			this.DoubleBuffered = true;
		}

		public void AddColumn(string text)
		{
			if (InvokeRequired)
			{
				// Checked before marshaling so a worker thread calling after the form closes just
				// returns instead of invoking on a dead control.
				if (IsDisposed)
					return;
				AddColumnDelegate x = new AddColumnDelegate(AddColumn);
				// Invoke is synchronous, so the caller waits until the UI thread has added the
				// column.
				Invoke(x, new object[] { text });
			}
			else
				Columns.Add(text);
		}

		public void AddItem(int row, string text)
		{
			if (InvokeRequired)
            {
				if (IsDisposed)
					return;
				AddItemDelegate x = new AddItemDelegate(AddItem);
				Invoke(x, new object[] { row, text });
            }
			else
			{
				// Pads with empty rows until the index exists; with 2 items and row 4, three blank
				// items (indices 2 to 4) are added and item 4 then takes the text.
				while (Items.Count <= row)
					Items.Add("");
				if (Items.Count == row)
					Items.Add(text);
				else
					Items[row].Text = text;
			}
		}

		public void AddItem(string item)
		{
			if (InvokeRequired)
            {
				if (IsDisposed)
					return;
				AddStringDelegate x = new AddStringDelegate(AddItem);
				Invoke(x, new object[] { item });
            }
			else
				Items.Add(item);
		}

		public void AddItem(ListViewItem item)
		{
			if (InvokeRequired)
			{
				if (IsDisposed)
					return;
				AddListViewItemDelegate x = new AddListViewItemDelegate(AddItem);
				Invoke(x, new object[] { item });
			}
			else
				Items.Add(item);
		}

		public void AddItems(Array items)
		{
			if (InvokeRequired)
			{
				if (IsDisposed)
					return;
				AddItemsDelegate x = new AddItemsDelegate(AddItems);
				Invoke(x, new object[] { items });
			}
			else
			{
				// The wait cursor is shown only for the length of AddRange; the array must really
				// be a ListViewItem[] or the cast throws.
				UseWaitCursor = true;
				Items.AddRange((ListViewItem[])items);
				UseWaitCursor = false;
			}
		}

		public void SelectItem(int item)
		{
			if (InvokeRequired)
            {
				if (IsDisposed)
					return;
				SelectItemDelegate x = new SelectItemDelegate(SelectItem);
				Invoke(x, new object[] { item });
            }
			else
				Items[item].Selected = true;
		}

		public void ClearItems()
		{
			if (InvokeRequired)
			{
				if (IsDisposed)
					return;
				ClearItemsDelegate x = new ClearItemsDelegate(ClearItems);
				Invoke(x);
			}
			else
				Items.Clear();
		}

		public void AddSubItem(int row, int column, string text)
		{
			// Black means "no colour", so this overload never changes the sub-item's colours.
			AddSubItem(row, column, text, Color.Black);
		}

		public void AddSubItem(int row, int column, string text, Color foreColor)
		{
			if (InvokeRequired)
			{
				if (IsDisposed)
					return;
				AddSubItemDelegate x = new AddSubItemDelegate(AddSubItem);
				Invoke(x, new object[] { row, column, text, foreColor });
			}
			else
			{
				while (Items.Count <= row)
					Items.Add("");
				// Sub-item 0 is the item's own text, so with one sub-item and column 3 two blanks
				// are added and the text becomes sub-item 3.
				while(Items[row].SubItems.Count < column)
					Items[row].SubItems.Add("");

				if (Items[row].SubItems.Count == column)
					Items[row].SubItems.Add(text);
				else
					Items[row].SubItems[column].Text = text;

				// Per-sub-item colours only show once the item stops applying its own style to
				// every sub-item; passing Black leaves any earlier colour in place.
				if (foreColor != Color.Black)
				{
					Items[row].UseItemStyleForSubItems = false;
					Items[row].SubItems[column].ForeColor = foreColor;
				}
			}
		}

		public void AddSubItem(int row, int column, string text, Color foreColor, Color backColor)
		{
			if (InvokeRequired)
			{
				if (IsDisposed)
					return;
				AddSubItemColorDelegate x = new AddSubItemColorDelegate(AddSubItem);
				Invoke(x, new object[] { row, column, text, foreColor, backColor });
			}
			else
			{
				while (Items.Count <= row)
					Items.Add("");
				while (Items[row].SubItems.Count < column)
					Items[row].SubItems.Add("");

				if (Items[row].SubItems.Count == column)
					Items[row].SubItems.Add(text);
				else
					Items[row].SubItems[column].Text = text;

				// Here the back colour is applied only when the fore colour is not Black.
				if (foreColor != Color.Black)
				{
					Items[row].UseItemStyleForSubItems = false;
					Items[row].SubItems[column].ForeColor = foreColor;
					Items[row].SubItems[column].BackColor = backColor;
				}
			}
		}

		public ListViewItem GetItem(int row)
		{
			if (InvokeRequired)
			{
				if (IsDisposed)
					return null;
				GetItemDelegate x = new GetItemDelegate(GetItem);
				// The UI thread's return value comes back through Invoke as object and is cast
				// back.
				return (ListViewItem)Invoke(x, new object[] { row });
			}

			if (Items.Count > row)
				return Items[row];
			else
				return null;
		}

		public string GetSubItem(int row, int column)
		{
			if (InvokeRequired)
			{
				if (IsDisposed)
					return "";
				GetSubItemDelegate x = new GetSubItemDelegate(GetSubItem);
				return (string)Invoke(x, new object[] { row, column });
			}

			// Both indices are checked, so a missing row or a short row gives "" rather than an
			// exception.
			if (Items.Count > row && Items[row].SubItems.Count > column)
				return Items[row].SubItems[column].Text;
			else
				return "";
		}

		public void EnsureVisible(int index)
		{
			if (InvokeRequired)
			{
				if (IsDisposed)
					return;
				EnsureVisibleDelegate x = new EnsureVisibleDelegate(EnsureVisible);
				Invoke(x, new object[] { index });
			}
			else
			{
				if (Items.Count > index)
					base.EnsureVisible(index);
			}
		}

		public void AutoResizeColumn(int column, ColumnHeaderAutoResizeStyle style)
		{
			if (InvokeRequired)
			{
				if (IsDisposed)
					return;
				AutoResizeColumnDelegate x = new AutoResizeColumnDelegate(AutoResizeColumn);
				Invoke(x, new object[] { column, style });
			}
			else
			{
				if (Columns.Count > column)
					base.AutoResizeColumn(column, style);
			}
		}

		public void AutoResizeColumns(ColumnHeaderAutoResizeStyle style)
		{
			if (InvokeRequired)
			{
				if (IsDisposed)
					return;
				AutoResizeColumnsDelegate x = new AutoResizeColumnsDelegate(AutoResizeColumns);
				Invoke(x, new object[] { style });
			}
			else
				base.AutoResizeColumns(style);
		}

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.ResumeLayout(false);
		}

		#endregion

		/// <summary>
		/// One delegate per signature; because each matches a single overload, the same method
		/// group name binds to the right AddItem or AddSubItem version.
		/// </summary>
		private delegate void AddColumnDelegate(string text);
		private delegate void SelectItemDelegate(int item);
		private delegate void AddItemDelegate(int row, string text);
		private delegate void AddStringDelegate(string item);
		private delegate void AddListViewItemDelegate(ListViewItem item);
		private delegate void AddSubItemDelegate(int row, int column, string text, Color foreColor);
		private delegate void AddSubItemColorDelegate(int row, int column, string text, Color foreColor, Color backColor);
		private delegate void AddItemsDelegate(Array items);
		private delegate void ClearItemsDelegate();
		private delegate ListViewItem GetItemDelegate(int row);
		private delegate string GetSubItemDelegate(int row, int column);
		private delegate void EnsureVisibleDelegate(int index);
		private delegate void AutoResizeColumnDelegate(int column, ColumnHeaderAutoResizeStyle style);
		private delegate void AutoResizeColumnsDelegate(ColumnHeaderAutoResizeStyle style);

		#region CopyToClipboard

		public void CopyToClipboard()
		{
			StringBuilder builder = new StringBuilder();
			int columnCount = Columns.Count;
			int rowCount = Items.Count;
			// Every header is followed by a tab, so columns "A" and "B" give "A\tB\t\r\n".
			for (int col = 0; col < columnCount; col++)
			{
				builder.Append(Columns[col].Text);
				builder.Append('\t');
			}
			builder.Append("\r\n");

			for (int row = 0; row < rowCount; row++)
			{
				// Stops at the column count or at the row's own sub-item count, whichever is
				// smaller, so short rows have fewer fields.
				for (int col = 0; col < columnCount && col < Items[row].SubItems.Count; col++)
				{
					builder.Append(Items[row].SubItems[col].Text);
					builder.Append('\t');
				}
				builder.Append("\r\n");
			}

			// The text always holds at least the header line ending, so SetText never gets an
			// empty string.
			Clipboard.Clear();
			Clipboard.SetText(builder.ToString());
		}

		#endregion
	}
}
