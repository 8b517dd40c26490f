using System;
using System.Drawing;
using System.Windows.Forms;

namespace DraveLia
{
	public delegate void SubItemEventHandler(object sender, SubItemEventArgs e);
	public delegate void SubItemEndEditingEventHandler(object sender, SubItemEndEditingEventArgs e);

	/// <summary>
	/// The cell (row and column) that was clicked.
	/// </summary>
	public class SubItemEventArgs : EventArgs
	{
		private ListViewItem item;
		private int subItem;

		public SubItemEventArgs(ListViewItem item, int subItem)
		{
			this.item = item;
			this.subItem = subItem;
		}

		public ListViewItem Item { get { return item; } }
		public int SubItem { get { return subItem; } }
	}

	/// <summary>
	/// The end of an in-place edit: DisplayText is what the editor holds. Cancel starts true when
	/// the edit was abandoned (Esc); a handler sets it to refuse the text.
	/// </summary>
	public class SubItemEndEditingEventArgs : SubItemEventArgs
	{
		private string displayText;
		private bool cancel;

		public SubItemEndEditingEventArgs(ListViewItem item, int subItem, string displayText, bool cancel)
			: base(item, subItem)
		{
			this.displayText = displayText;
			this.cancel = cancel;
		}

		public string DisplayText { get { return displayText; } }
		public bool Cancel { get { return cancel; } set { cancel = value; } }
	}

	/// <summary>
	/// A details list view whose cells can be edited in place. A click on a cell raises
	/// SubItemClicked (on a double click instead when DoubleClickActivation is set); the handler
	/// calls StartEditing with an editor control, which is laid over the cell. Enter or leaving
	/// the editor ends the edit, Esc abandons it; unless the SubItemEndEditing handler cancels,
	/// the cell takes the editor's text.
	/// </summary>
	public class ListViewEx : ListView
	{
		private bool doubleClickActivation = false;
		private Control editor;
		private ListViewItem editItem;
		private int editSubItem;

		public event SubItemEventHandler SubItemClicked;
		public event SubItemEndEditingEventHandler SubItemEndEditing;

		public ListViewEx()
		{
			FullRowSelect = true;
			View = View.Details;
		}

		public bool DoubleClickActivation
		{
			get { return doubleClickActivation; }
			set { doubleClickActivation = value; }
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);
			if (!doubleClickActivation)
				RaiseSubItemClicked(e.Location);
		}

		protected override void OnDoubleClick(EventArgs e)
		{
			base.OnDoubleClick(e);
			if (doubleClickActivation)
				RaiseSubItemClicked(PointToClient(Cursor.Position));
		}

		void RaiseSubItemClicked(Point point)
		{
			ListViewItem item = GetItemAt(point.X, point.Y);
			if (item == null || SubItemClicked == null)
				return;
			int left = item.Bounds.Left;
			for (int column = 0; column < Columns.Count; column++)
			{
				left += Columns[column].Width;
				if (point.X < left)
				{
					SubItemClicked(this, new SubItemEventArgs(item, column));
					return;
				}
			}
		}

		/// <summary>
		/// The cell's rectangle in this control's client coordinates.
		/// </summary>
		Rectangle SubItemBounds(ListViewItem item, int subItem)
		{
			Rectangle row = item.Bounds;
			int left = row.Left;
			for (int column = 0; column < subItem && column < Columns.Count; column++)
				left += Columns[column].Width;
			int width = subItem < Columns.Count ? Columns[subItem].Width : 60;
			return new Rectangle(left, row.Top, width, row.Height);
		}

		public void StartEditing(Control editor, ListViewItem item, int subItem)
		{
			if (this.editor != null)
				EndEditing(true);

			while (item.SubItems.Count <= subItem)
				item.SubItems.Add("");

			Rectangle cell = SubItemBounds(item, subItem);
			if (editor.Parent == null)
				editor.Parent = Parent ?? this;
			if (editor.Parent != this)
				cell = editor.Parent.RectangleToClient(RectangleToScreen(cell));
			editor.Bounds = cell;
			editor.Text = item.SubItems[subItem].Text;
			editor.Visible = true;
			editor.BringToFront();
			editor.Focus();

			this.editor = editor;
			editItem = item;
			editSubItem = subItem;
			editor.Leave += new EventHandler(editor_Leave);
			editor.KeyPress += new KeyPressEventHandler(editor_KeyPress);
		}

		void editor_Leave(object sender, EventArgs e)
		{
			EndEditing(true);
		}

		void editor_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == (char)Keys.Enter)
			{
				e.Handled = true;
				EndEditing(true);
			}
			else if (e.KeyChar == (char)Keys.Escape)
			{
				e.Handled = true;
				EndEditing(false);
			}
		}

		/// <summary>
		/// Ends the edit in progress; acceptChanges false abandons it.
		/// </summary>
		void EndEditing(bool acceptChanges)
		{
			if (editor == null)
				return;
			Control endingEditor = editor;
			editor = null;
			endingEditor.Leave -= new EventHandler(editor_Leave);
			endingEditor.KeyPress -= new KeyPressEventHandler(editor_KeyPress);

			SubItemEndEditingEventArgs e = new SubItemEndEditingEventArgs(editItem, editSubItem, endingEditor.Text, !acceptChanges);
			if (SubItemEndEditing != null)
				SubItemEndEditing(this, e);
			if (!e.Cancel)
				editItem.SubItems[editSubItem].Text = e.DisplayText;

			endingEditor.Visible = false;
			editItem = null;
		}
	}
}
