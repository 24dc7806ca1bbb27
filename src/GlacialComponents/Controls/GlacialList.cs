namespace GlacialComponents.Controls
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    #region enums and RECT
    public enum GLControlStyles { Normal }
    public enum GLGridLines { gridVertical }
    public enum GLGridLineStyles { gridSolid }
    public enum GLGridTypes { gridOnExists }
    public enum SortTypes { None, InsertionSort }

    /// <summary>
    /// Win32 rectangle for the theme routines.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct RECT
    {
        public int left;
        public int top;
        public int right;
        public int bottom;
    }
    #endregion

    #region GLColumn classes
    /// <summary>
    /// A header column. A fixed column is Width pixels wide; the others share the width that is
    /// left by their Share.
    /// </summary>
    public class GLColumn
    {
        public string Text;
        public int Width;
        public bool FixedWidth;
        public decimal Share;
        public HorizontalAlignment TextAlignment = HorizontalAlignment.Left;
    }

    public class GLColumnCollection : IEnumerable
    {
        private List<GLColumn> columns = new List<GLColumn>();
        private GlacialList owner;

        internal GLColumnCollection(GlacialList owner)
        {
            this.owner = owner;
        }

        public GLColumn this[int index]
        {
            get { return columns[index]; }
        }

        public int Count
        {
            get { return columns.Count; }
        }

        public void Add(string text, bool fixedWidth, decimal width)
        {
            // For a fixed column the width is truncated into Width; Share always keeps the value
            // passed, so it only counts for a shared column.
            columns.Add(new GLColumn() { Text = text, FixedWidth = fixedWidth, Share = width, Width = fixedWidth ? (int)width : 0 });
            owner.ResizeAllColumns();
        }

        public void Add(string text, int width, HorizontalAlignment alignment)
        {
            // Share stays 0 here, which does not matter because a fixed column is never shared.
            columns.Add(new GLColumn() { Text = text, FixedWidth = true, Width = width, TextAlignment = alignment });
            owner.ResizeAllColumns();
        }

        public void Clear()
        {
            columns.Clear();
            owner.ResizeAllColumns();
        }

        public IEnumerator GetEnumerator()
        {
            return columns.GetEnumerator();
        }
    }
    #endregion

    #region GLSubItem and GLItem
    /// <summary>
    /// A cell: its text, or the Control placed over the cell.
    /// </summary>
    [TypeConverter(typeof(GLSubItemConverter))]
    public class GLSubItem
    {
        internal GLItem Parent;
        private string text = "";
        private Control control;

        public string Text
        {
            get { return text; }
            // Null is stored as an empty string, so Text never returns null.
            set { text = value ?? ""; Parent?.Changed(); }
        }

        public Control Control
        {
            get { return control; }
            set
            {
                // Only the old control is taken off the list here; the new one is added as a child
                // by LayoutCells.
                GlacialList list = Parent?.Parent;
                if (control != null && list != null)
                    list.Controls.Remove(control);
                control = value;
                Parent?.Changed();
            }
        }

        public bool UseItemBackColorForControl { get; set; }
    }

    public class GLSubItemCollection : IEnumerable
    {
        private List<GLSubItem> subitems = new List<GLSubItem>();
        private GLItem owner;

        internal GLSubItemCollection(GLItem owner)
        {
            this.owner = owner;
        }

        /// <summary>
        /// A cell that does not exist yet is created on first use.
        /// </summary>
        public GLSubItem this[int index]
        {
            get
            {
                // Reading a cell past Count appends empty cells up to it, so Count can grow on a
                // read, for example when the list paints every column.
                while (subitems.Count <= index)
                    subitems.Add(new GLSubItem() { Parent = owner });
                return subitems[index];
            }
        }

        public int Count
        {
            get { return subitems.Count; }
        }

        public GLSubItem Add(string text)
        {
            GLSubItem sub = new GLSubItem() { Parent = owner };
            sub.Text = text;
            subitems.Add(sub);
            return sub;
        }

        public IEnumerator GetEnumerator()
        {
            return subitems.GetEnumerator();
        }
    }

    /// <summary>
    /// A row of the list. Its Text is the first cell's text.
    /// </summary>
    [TypeConverter(typeof(GLItemConverter))]
    public class GLItem
    {
        internal GlacialList Parent;
        private bool selected;

        public GLItem()
        {
            SubItems = new GLSubItemCollection(this);
        }

        public GLSubItemCollection SubItems { get; private set; }

        public string Text
        {
            get { return SubItems[0].Text; }
            set { SubItems[0].Text = value; }
        }

        public bool Selected
        {
            get { return selected; }
            set
            {
                // Setting the same value again does not lay the list out again.
                if (selected == value)
                    return;
                selected = value;
                Changed();
            }
        }

        internal void Changed()
        {
            if (Parent != null)
                Parent.ItemsChanged();
        }
    }

    public class GLItemCollection : IEnumerable
    {
        private List<GLItem> items = new List<GLItem>();
        private GlacialList owner;

        internal GLItemCollection(GlacialList owner)
        {
            this.owner = owner;
        }

        public GLItem this[int index]
        {
            get { return items[index]; }
        }

        public int Count
        {
            get { return items.Count; }
        }

        public void Add(GLItem item)
        {
            Insert(items.Count, item);
        }

        public void Insert(int index, GLItem item)
        {
            // Parent is set before the row is laid out, so cell changes reach this list from now
            // on.
            item.Parent = owner;
            items.Insert(index, item);
            owner.ItemsChanged();
        }

        public void Clear()
        {
            // Cell controls are taken off the list before the rows are dropped, so none stays on
            // screen.
            foreach (GLItem item in items)
                owner.Detach(item);
            items.Clear();
            owner.ItemsChanged();
        }

        public void ClearSelection()
        {
            // Inside Batch the rows are laid out once, not once per row.
            owner.Batch(() =>
            {
                foreach (GLItem item in items)
                    item.Selected = false;
            });
        }

        public int FindItemIndex(GLItem item)
        {
            return items.IndexOf(item);
        }

        public void Remove(int index)
        {
            RemoveAt(index);
        }

        public void RemoveAt(int index)
        {
            owner.Detach(items[index]);
            items.RemoveAt(index);
            owner.ItemsChanged();
        }

        internal void Move(int from, int to)
        {
            // The item is removed first, so to is an index in the shortened list; from 0 to 2 in
            // three rows puts it last.
            GLItem item = items[from];
            items.RemoveAt(from);
            items.Insert(to, item);
            owner.ItemsChanged();
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }
    #endregion

    /// <summary>
    /// A list with a header row of columns and rows whose cells hold a text or a control.
    /// </summary>
    public class GlacialList : Control
    {
        public enum SetRulePriority { TOP, UP, DOWN, BOTTOM }

        private VScrollBar vscroll = new VScrollBar();
        private HScrollBar hscroll = new HScrollBar();
        /// <summary>
        /// -1 means no anchor row for a Shift range.
        /// </summary>
        private int lastClicked = -1;
        /// <summary>
        /// Index of the column being dragged, -1 when none is.
        /// </summary>
        private int resizing = -1;
        private int batched;

        public GlacialList()
        {
            // The list paints itself, double buffered, and repaints on every resize.
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
            Columns = new GLColumnCollection(this);
            Items = new GLItemCollection(this);
            BackColor = Color.White;
            vscroll.Dock = DockStyle.Right;
            hscroll.Dock = DockStyle.Bottom;
            vscroll.Visible = hscroll.Visible = false;
            vscroll.ValueChanged += (s, e) => LayoutCells();
            hscroll.ValueChanged += (s, e) => LayoutCells();
            Controls.Add(vscroll);
            Controls.Add(hscroll);
        }

        #region properties
        public bool AllowColumnResize { get; set; }
        public bool AllowMultiselect { get; set; }
        public bool AlternatingColors { get; set; }
        public bool AutoHeight { get; set; }
        public bool BackgroundStretchToFit { get; set; }
        public bool FullRowSelect { get; set; }
        public bool HeaderVisible { get; set; } = true;
        public bool HeaderWordWrap { get; set; }
        public bool HotColumnTracking { get; set; }
        public bool HotItemTracking { get; set; }
        public bool HoverEvents { get; set; }
        public bool ItemWordWrap { get; set; }
        public bool Selectable { get; set; } = true;
        public bool ShowBorder { get; set; } = true;
        public bool ShowFocusRect { get; set; }
        public bool ShowScrollBarH { get; set; } = true;
        public bool ShowScrollBarV { get; set; } = true;
        public Color AlternateBackground { get; set; } = Color.WhiteSmoke;
        public Color GridColor { get; set; } = Color.LightGray;
        public Color HotTrackingColor { get; set; }
        public Color SuperFlatHeaderColor { get; set; } = Color.Gainsboro;
        public Color SelectedTextColor { get; set; } = Color.White;
        public Color SelectionColor { get; set; } = Color.DarkBlue;
        public int HeaderHeight { get; set; } = 22;
        public int HoverTime { get; set; }
        public int ItemHeight { get; set; } = 18;
        public ImageList ImageList { get; set; }
        public GLControlStyles ControlStyle { get; set; }
        public GLGridLines GridLines { get; set; }
        public GLGridLineStyles GridLineStyle { get; set; }
        public GLGridTypes GridTypes { get; set; }
        public SortTypes SortType { get; set; }

        public GLColumnCollection Columns { get; private set; }
        public GLItemCollection Items { get; private set; }

        public int Count
        {
            get { return Items.Count; }
        }

        public List<GLItem> SelectedItems
        {
            get
            {
                List<GLItem> ret = new List<GLItem>();
                foreach (GLItem item in Items)
                    if (item.Selected)
                        ret.Add(item);
                return ret;
            }
        }

        public List<int> SelectedIndicies
        {
            get
            {
                List<int> ret = new List<int>();
                for (int i = 0; i < Items.Count; i++)
                    if (Items[i].Selected)
                        ret.Add(i);
                return ret;
            }
        }

        /// <summary>
        /// Height of one row: the font's height when AutoHeight is set and it is larger.
        /// </summary>
        private int RowHeight
        {
            // With ItemHeight 18 and a font 20 high, a row is 24 pixels.
            get { return AutoHeight ? Math.Max(ItemHeight, Font.Height + 4) : ItemHeight; }
        }

        private int HeaderSize
        {
            get { return HeaderVisible ? HeaderHeight : 0; }
        }
        #endregion

        #region methods the pages call
        public void ClearAllItems()
        {
            Items.Clear();
        }

        /// <summary>
        /// The first column's texts of all rows, in order.
        /// </summary>
        public List<string> ListAllItems()
        {
            List<string> ret = new List<string>();
            foreach (GLItem item in Items)
                ret.Add(item.Text);
            return ret;
        }

        public List<string> ListAllSelectedItems()
        {
            List<string> ret = new List<string>();
            foreach (GLItem item in SelectedItems)
                ret.Add(item.Text);
            return ret;
        }

        public void RemoveAllSelected()
        {
            Batch(() =>
            {
                // Backwards, so removing a row does not shift the rows still to be checked.
                for (int i = Items.Count - 1; i >= 0; i--)
                    if (Items[i].Selected)
                        Items.RemoveAt(i);
            });
        }

        /// <summary>
        /// Fixed columns keep their width; the others share what is left by their Share.
        /// </summary>
        public void ResizeAllColumns()
        {
            // The vertical scroll bar's width is not given to columns while it is shown.
            int width = ClientSize.Width - (vscroll.Visible ? vscroll.Width : 0);
            int rest = width;
            decimal shares = 0;
            foreach (GLColumn c in Columns)
            {
                if (c.FixedWidth)
                    rest -= c.Width;
                else
                    shares += c.Share;
            }
            foreach (GLColumn c in Columns)
                if (!c.FixedWidth)
                    c.Width = shares > 0 ? Math.Max(20, (int)(Math.Max(rest, 0) * c.Share / shares)) : 20;
            LayoutCells();
        }

        /// <summary>
        /// Selects the row under the mouse as a click would and returns its index, -1 when there is
        /// none.
        /// </summary>
        public int SelectItemViaCoords()
        {
            // Uses the current mouse position and modifier keys, not those of an event.
            Point p = PointToClient(Control.MousePosition);
            int index = RowAt(p.Y);
            if (index != -1)
                ClickRow(index, Control.ModifierKeys);
            return index;
        }

        public void SetRule_ChangePrio(int index, SetRulePriority prio)
        {
            // An index out of range is ignored.
            if (index < 0 || index >= Items.Count)
                return;
            int to = index;
            switch (prio)
            {
                case SetRulePriority.TOP: to = 0; break;
                case SetRulePriority.UP: to = Math.Max(0, index - 1); break;
                // DOWN on the last row and UP on the first leave the order unchanged.
                case SetRulePriority.DOWN: to = Math.Min(Items.Count - 1, index + 1); break;
                case SetRulePriority.BOTTOM: to = Items.Count - 1; break;
            }
            if (to != index)
                Items.Move(index, to);
        }
        #endregion

        #region selection and layout
        /// <summary>
        /// The row at the client y position, -1 for the header or below the last row.
        /// </summary>
        private int RowAt(int y)
        {
            if (y < HeaderSize)
                return -1;
            // With a 22 header and 18 rows, y = 60 gives row 2 past the first visible row.
            int index = (y - HeaderSize) / RowHeight + vscroll.Value;
            return index < Items.Count ? index : -1;
        }

        private void ClickRow(int index, Keys modifiers)
        {
            if (!Selectable)
                return;
            // Ctrl toggles one row and makes it the anchor for a later Shift click.
            if (AllowMultiselect && (modifiers & Keys.Control) == Keys.Control)
            {
                Items[index].Selected = !Items[index].Selected;
            }
            else if (AllowMultiselect && (modifiers & Keys.Shift) == Keys.Shift && lastClicked >= 0 && lastClicked < Items.Count)
            {
                Batch(() =>
                {
                    for (int i = 0; i < Items.Count; i++)
                        Items[i].Selected = i >= Math.Min(lastClicked, index) && i <= Math.Max(lastClicked, index);
                });
                return;
            }
            else
            {
                Batch(() =>
                {
                    for (int i = 0; i < Items.Count; i++)
                        Items[i].Selected = i == index;
                });
            }
            lastClicked = index;
        }

        internal void Detach(GLItem item)
        {
            foreach (GLSubItem sub in item.SubItems)
                if (sub.Control != null)
                    Controls.Remove(sub.Control);
            item.Parent = null;
        }

        internal void ItemsChanged()
        {
            // Inside a Batch the layout waits until the outermost Batch ends; the counter lets
            // batches nest.
            if (batched > 0)
                return;
            LayoutCells();
            Invalidate();
        }

        /// <summary>
        /// Runs a change of many rows and lays the cells out once afterwards, not once a row.
        /// </summary>
        internal void Batch(Action change)
        {
            // The finally keeps the counter right when change throws; the layout then does not
            // run, because the exception leaves before it.
            batched++;
            try
            {
                change();
            }
            finally
            {
                batched--;
            }
            ItemsChanged();
        }

        private Color RowBackColor(int index)
        {
            if (Items[index].Selected)
                return SelectionColor;
            return AlternatingColors && index % 2 == 1 ? AlternateBackground : BackColor;
        }

        /// <summary>
        /// Sets the scroll bars and puts every cell control over its cell, hiding those out of view.
        /// </summary>
        private void LayoutCells()
        {
            int rowHeight = RowHeight;
            int totalWidth = 0;
            foreach (GLColumn c in Columns)
                totalWidth += c.Width;
            // At least one row, so a very short control still gives a valid LargeChange.
            int visibleRows = Math.Max(1, (ClientSize.Height - HeaderSize) / rowHeight);

            vscroll.Visible = ShowScrollBarV && Items.Count > visibleRows;
            // The highest Value a scroll bar reaches is Maximum - LargeChange + 1; 30 rows with 10
            // visible let it go up to 20, showing rows 20 to 29.
            vscroll.Maximum = Math.Max(0, Items.Count - 1);
            vscroll.LargeChange = visibleRows;
            // A hidden bar must not leave rows scrolled out of view.
            if (!vscroll.Visible)
                vscroll.Value = 0;
            hscroll.Visible = ShowScrollBarH && totalWidth > ClientSize.Width;
            hscroll.Maximum = Math.Max(0, totalWidth);
            hscroll.LargeChange = Math.Max(1, ClientSize.Width);
            if (!hscroll.Visible)
                hscroll.Value = 0;

            int bottom = ClientSize.Height - (hscroll.Visible ? hscroll.Height : 0);
            for (int i = 0; i < Items.Count; i++)
            {
                int y = HeaderSize + (i - vscroll.Value) * rowHeight;
                int x = -hscroll.Value;
                for (int c = 0; c < Items[i].SubItems.Count; c++)
                {
                    int width = c < Columns.Count ? Columns[c].Width : 0;
                    GLSubItem sub = Items[i].SubItems[c];
                    if (sub.Control != null)
                    {
                        // A cell control becomes a child on its first layout, so Detach and the
                        // Control setter can remove it.
                        if (sub.Control.Parent != this)
                            Controls.Add(sub.Control);
                        // The control is kept one pixel inside the grid lines.
                        sub.Control.Bounds = new Rectangle(x + 1, y + 1, Math.Max(0, width - 2), rowHeight - 1);
                        // A control is shown only when its whole row fits between the header and
                        // the horizontal bar, and never for a cell beyond the last column.
                        sub.Control.Visible = c < Columns.Count && y >= HeaderSize && y + rowHeight <= bottom;
                        if (sub.UseItemBackColorForControl)
                            sub.Control.BackColor = RowBackColor(i);
                    }
                    x += width;
                }
            }
            // Keeps the scroll bars above the cell controls, which are added later.
            vscroll.BringToFront();
            hscroll.BringToFront();
        }
        #endregion

        #region events and drawing
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            ResizeAllColumns();
        }

        /// <summary>
        /// The column whose right border is at x in the header, -1 when there is none.
        /// </summary>
        private int ColumnBorderAt(int x, int y)
        {
            if (!AllowColumnResize || y >= HeaderSize)
                return -1;
            int right = -hscroll.Value;
            for (int c = 0; c < Columns.Count; c++)
            {
                right += Columns[c].Width;
                // A border counts within 3 pixels on either side.
                if (Math.Abs(x - right) <= 3)
                    return c;
            }
            return -1;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (resizing >= 0)
            {
                int left = -hscroll.Value;
                for (int c = 0; c < resizing; c++)
                    left += Columns[c].Width;
                // The width runs from the column's left edge to the mouse, at least 10. The column
                // turns fixed, so ResizeAllColumns no longer shares its width.
                Columns[resizing].Width = Math.Max(10, e.X - left);
                Columns[resizing].FixedWidth = true;
                LayoutCells();
                Invalidate();
            }
            Cursor = resizing >= 0 || ColumnBorderAt(e.X, e.Y) >= 0 ? Cursors.VSplit : Cursors.Default;
            base.OnMouseMove(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            resizing = -1;
            base.OnMouseUp(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            Focus();
            // A drag starts only on a header border and ends on any mouse up.
            resizing = ColumnBorderAt(e.X, e.Y);
            int index = RowAt(e.Y);
            // A button other than the left one on a row that is already selected keeps the whole
            // selection.
            if (index != -1 && (e.Button == MouseButtons.Left || !Items[index].Selected))
                ClickRow(index, Control.ModifierKeys);
            base.OnMouseDown(e);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            if (vscroll.Visible)
                vscroll.Value = Math.Max(0, Math.Min(vscroll.Maximum - vscroll.LargeChange + 1, vscroll.Value - Math.Sign(e.Delta)));
            base.OnMouseWheel(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(BackColor);
            int rowHeight = RowHeight;
            using (Pen grid = new Pen(GridColor))
            {
                // Painting starts at the first visible row and stops below the client area.
                for (int i = vscroll.Value; i < Items.Count; i++)
                {
                    int y = HeaderSize + (i - vscroll.Value) * rowHeight;
                    if (y > ClientSize.Height)
                        break;
                    using (Brush back = new SolidBrush(RowBackColor(i)))
                        g.FillRectangle(back, 0, y, ClientSize.Width, rowHeight);
                    int x = -hscroll.Value;
                    for (int c = 0; c < Columns.Count; c++)
                    {
                        // This indexer creates missing cells, so painting gives every row a cell
                        // for each column.
                        GLSubItem sub = Items[i].SubItems[c];
                        // A cell with a control is not drawn; the control covers it.
                        if (sub.Control == null)
                            TextRenderer.DrawText(g, sub.Text, Font, new Rectangle(x + 2, y, Columns[c].Width - 4, rowHeight),
                                Items[i].Selected ? SelectedTextColor : ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                        x += Columns[c].Width;
                    }
                }
                int gx = -hscroll.Value;
                foreach (GLColumn c in Columns)
                {
                    if (HeaderVisible)
                    {
                        using (Brush head = new SolidBrush(SuperFlatHeaderColor))
                            g.FillRectangle(head, gx, 0, c.Width, HeaderHeight);
                        g.DrawRectangle(grid, gx, 0, c.Width - 1, HeaderHeight - 1);
                        TextRenderer.DrawText(g, c.Text, Font, new Rectangle(gx + 2, 0, c.Width - 4, HeaderHeight), ForeColor,
                            TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                    }
                    gx += c.Width;
                    // Each column's right grid line runs from below the header to the bottom.
                    g.DrawLine(grid, gx - 1, HeaderSize, gx - 1, ClientSize.Height);
                }
            }
            if (ShowBorder)
                ControlPaint.DrawBorder(g, ClientRectangle, GridColor, ButtonBorderStyle.Solid);
            base.OnPaint(e);
        }
        #endregion
    }
}
