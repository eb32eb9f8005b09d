// Stand-in for the FarPoint Spread grid control (FarPoint.Win.Spread.FpSpread): a Control that
// draws the first sheet of its Sheets (headers, cells by their types, spans, colours, hidden and
// sized rows and columns, scroll bars) and edits an unlocked cell of an editable sheet in place.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FarPoint.Win.Spread.CellType;

namespace FarPoint.Win.Spread
{
    public class FpSpread : Control, ISupportInitialize
    {
        readonly HScrollBar hBar = new HScrollBar { Visible = false, Dock = DockStyle.Bottom };
        readonly VScrollBar vBar = new VScrollBar { Visible = false, Dock = DockStyle.Right };
        ScrollBarPolicy horizontalPolicy, verticalPolicy;
        Control editor;
        Cell editCell;
        BaseCellType editType;
        bool repaintPending;

        // Layout of the last paint: header sizes and the edges of the data rows and columns.
        float headerHeight, headerWidth;
        float[] rowEdge = new float[1], columnEdge = new float[1];
        readonly Dictionary<long, Cell> spanOwner = new Dictionary<long, Cell>();

        public FpSpread()
        {
            Sheets = new SheetViewCollection(this);
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            BackColor = SystemColors.Window;
            hBar.Scroll += delegate { Invalidate(); };
            vBar.Scroll += delegate { Invalidate(); };
            Controls.Add(hBar);
            Controls.Add(vBar);
        }

        public SheetViewCollection Sheets { get; private set; }
        public ScrollBarPolicy HorizontalScrollBarPolicy { get { return horizontalPolicy; } set { horizontalPolicy = value; Invalidate(); } }
        public ScrollBarPolicy VerticalScrollBarPolicy { get { return verticalPolicy; } set { verticalPolicy = value; Invalidate(); } }

        /// <summary>Raised when the user clicks a button cell that takes edits.</summary>
        public event EditorNotifyEventHandler ButtonClicked;

        /// <summary>
        /// BeginInit does nothing and EndInit only repaints in this stub, so each property set
        /// between them takes effect at once instead of being batched until EndInit as
        /// ISupportInitialize intends.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { Invalidate(); }

        /// <summary>
        /// Always Sheets[0] in this stub; FarPoint Spread shows its ActiveSheet and lets the user
        /// switch sheets by tabs.
        /// </summary>
        SheetView Sheet { get { return Sheets.Count > 0 ? Sheets[0] : null; } }

        /// <summary>Repaints on the UI thread; the forms set cells from worker threads too.</summary>
        internal void RequestRepaint()
        {
            if (!IsHandleCreated) return;
            if (!InvokeRequired) { Invalidate(); return; }
            if (repaintPending) return;
            repaintPending = true;
            BeginInvoke((MethodInvoker)delegate { repaintPending = false; Invalidate(); });
        }

        /// <summary>The size of a line, or of the default line where it was never made; 0 while hidden.</summary>
        static float SizeOf(Line line, Line fallback)
        {
            Line l = line ?? fallback;
            return l.Visible ? l.Size : 0;
        }

        static float[] Edges(int count, Func<int, float> size)
        {
            float[] edges = new float[Math.Max(0, count) + 1];
            for (int i = 0; i < count; i++) edges[i + 1] = edges[i] + size(i);
            return edges;
        }

        /// <summary>
        /// Sizes come only from each Line's Size here, and the user cannot drag header borders to
        /// resize rows or columns, which FarPoint Spread allows.
        /// </summary>
        void LayoutSheet(SheetView s)
        {
            headerHeight = 0;
            if (s.ColumnHeader.Visible)
                for (int i = 0; i < s.ColumnHeader.RowCount; i++) headerHeight += SizeOf(s.ColumnHeader.Rows.Find(i), s.ColumnHeader.Rows.Default);
            headerWidth = 0;
            if (s.RowHeader.Visible)
                for (int i = 0; i < s.RowHeader.ColumnCount; i++) headerWidth += SizeOf(s.RowHeader.Columns.Find(i), s.RowHeader.Columns.Default);
            rowEdge = Edges(s.RowCount, i => SizeOf(s.Rows.Find(i), s.Rows.Default));
            columnEdge = Edges(s.ColumnCount, i => SizeOf(s.Columns.Find(i), s.Columns.Default));

            spanOwner.Clear();
            foreach (Cell c in s.Cells.All)
                for (int r = c.Row; r < c.Row + Math.Max(1, c.RowSpan); r++)
                    for (int k = c.Column; k < c.Column + Math.Max(1, c.ColumnSpan); k++)
                        if (r != c.Row || k != c.Column) spanOwner[Key(r, k)] = c;

            float width = columnEdge[columnEdge.Length - 1], height = rowEdge[rowEdge.Length - 1];
            bool h = Needed(horizontalPolicy, width > ClientSize.Width - headerWidth);
            bool v = Needed(verticalPolicy, height > ClientSize.Height - headerHeight - (h ? hBar.Height : 0));
            h = Needed(horizontalPolicy, width > ClientSize.Width - headerWidth - (v ? vBar.Width : 0));
            SetBar(hBar, h, width, ClientSize.Width - headerWidth - (v ? vBar.Width : 0));
            SetBar(vBar, v, height, ClientSize.Height - headerHeight - (h ? hBar.Height : 0));
        }

        static bool Needed(ScrollBarPolicy policy, bool overflow)
        {
            return policy == ScrollBarPolicy.Always || (policy == ScrollBarPolicy.AsNeeded && overflow);
        }

        static void SetBar(ScrollBar bar, bool visible, float content, float view)
        {
            if (bar.Visible != visible) bar.Visible = visible;
            int large = Math.Max(1, (int)view);
            bar.Maximum = Math.Max(large, (int)Math.Ceiling(content));
            bar.LargeChange = large;
            bar.SmallChange = 20;
            if (bar.Value > bar.Maximum - large + 1) bar.Value = Math.Max(0, bar.Maximum - large + 1);
            if (!visible) bar.Value = 0;
        }

        static long Key(int row, int column) { return ((long)row << 32) | (uint)column; }

        float ScrollX { get { return hBar.Visible ? hBar.Value : 0; } }
        float ScrollY { get { return vBar.Visible ? vBar.Value : 0; } }

        RectangleF DataBounds(Cell c)
        {
            int lastRow = Math.Min(rowEdge.Length - 1, c.Row + Math.Max(1, c.RowSpan));
            int lastColumn = Math.Min(columnEdge.Length - 1, c.Column + Math.Max(1, c.ColumnSpan));
            float x = headerWidth + columnEdge[c.Column] - ScrollX, y = headerHeight + rowEdge[c.Row] - ScrollY;
            return new RectangleF(x, y, columnEdge[lastColumn] - columnEdge[c.Column], rowEdge[lastRow] - rowEdge[c.Row]);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            SheetView s = Sheet;
            if (s == null) return;
            LayoutSheet(s);
            Graphics g = e.Graphics;
            float viewRight = ClientSize.Width - (vBar.Visible ? vBar.Width : 0);
            float viewBottom = ClientSize.Height - (hBar.Visible ? hBar.Height : 0);

            // The data area.
            g.SetClip(new RectangleF(headerWidth, headerHeight, viewRight - headerWidth, viewBottom - headerHeight));
            for (int r = 0; r < s.RowCount; r++)
            {
                if (rowEdge[r + 1] == rowEdge[r]) continue;
                float y = headerHeight + rowEdge[r] - ScrollY;
                if (y > viewBottom) break;
                for (int c = 0; c < s.ColumnCount; c++)
                {
                    if (columnEdge[c + 1] == columnEdge[c] || spanOwner.ContainsKey(Key(r, c))) continue;
                    Cell cell = s.Cells.Find(r, c);
                    RectangleF bounds = cell == null
                        ? new RectangleF(headerWidth + columnEdge[c] - ScrollX, y, columnEdge[c + 1] - columnEdge[c], rowEdge[r + 1] - rowEdge[r])
                        : DataBounds(cell);
                    if (bounds.Bottom < headerHeight || bounds.Right < headerWidth || bounds.X > viewRight) continue;
                    PaintCell(g, s, cell, s.RowOf(r), s.ColumnOf(c), bounds, cell == null ? BaseCellType.PlainText : s.TypeOf(cell), cell == null ? null : cell.Value, false);
                }
            }

            // The column header, then the row header, then their corner.
            g.SetClip(new RectangleF(headerWidth, 0, viewRight - headerWidth, headerHeight));
            if (s.ColumnHeader.Visible)
            {
                float y = 0;
                for (int hr = 0; hr < s.ColumnHeader.RowCount; hr++)
                {
                    float height = SizeOf(s.ColumnHeader.Rows.Find(hr), s.ColumnHeader.Rows.Default);
                    for (int c = 0; c < s.ColumnCount; c++)
                    {
                        Cell cell = s.ColumnHeader.Cells.Find(hr, c);
                        if (Covered(s.ColumnHeader.Cells, hr, c)) continue;
                        int span = cell == null ? 1 : Math.Max(1, cell.ColumnSpan);
                        float h = cell == null ? height : HeaderRowsHeight(s, hr, Math.Max(1, cell.RowSpan));
                        RectangleF bounds = new RectangleF(headerWidth + columnEdge[c] - ScrollX, y, columnEdge[Math.Min(s.ColumnCount, c + span)] - columnEdge[c], h);
                        object text = cell != null && cell.Value != null ? cell.Value
                            : hr == s.ColumnHeader.RowCount - 1 ? (object)ColumnName(s, c) : null;
                        PaintCell(g, s, cell, null, null, bounds, BaseCellType.PlainText, text, true);
                    }
                    y += height;
                }
            }
            g.SetClip(new RectangleF(0, headerHeight, headerWidth, viewBottom - headerHeight));
            if (s.RowHeader.Visible)
            {
                float x = 0;
                for (int hc = 0; hc < s.RowHeader.ColumnCount; hc++)
                {
                    float width = SizeOf(s.RowHeader.Columns.Find(hc), s.RowHeader.Columns.Default);
                    for (int r = 0; r < s.RowCount; r++)
                    {
                        Cell cell = s.RowHeader.Cells.Find(r, hc);
                        if (rowEdge[r + 1] == rowEdge[r] || Covered(s.RowHeader.Cells, r, hc)) continue;
                        int span = cell == null ? 1 : Math.Max(1, cell.RowSpan);
                        RectangleF bounds = new RectangleF(x, headerHeight + rowEdge[r] - ScrollY, width, rowEdge[Math.Min(s.RowCount, r + span)] - rowEdge[r]);
                        if (bounds.Y > viewBottom) break;
                        object text = cell != null && cell.Value != null ? cell.Value
                            : hc == s.RowHeader.ColumnCount - 1 ? (object)(r + 1) : null;
                        PaintCell(g, s, cell, null, null, bounds, BaseCellType.PlainText, text, true);
                    }
                    x += width;
                }
            }
            g.ResetClip();
            if (headerWidth > 0 && headerHeight > 0)
                PaintCell(g, s, null, null, null, new RectangleF(0, 0, headerWidth, headerHeight), BaseCellType.PlainText, null, true);
        }

        float HeaderRowsHeight(SheetView s, int first, int count)
        {
            float h = 0;
            for (int i = first; i < Math.Min(s.ColumnHeader.RowCount, first + count); i++) h += SizeOf(s.ColumnHeader.Rows.Find(i), s.ColumnHeader.Rows.Default);
            return h;
        }

        /// <summary>Whether a header cell lies under the span of another header cell.</summary>
        static bool Covered(Cells cells, int row, int column)
        {
            foreach (Cell c in cells.All)
                if ((c.RowSpan > 1 || c.ColumnSpan > 1) && (c.Row != row || c.Column != column)
                    && row >= c.Row && row < c.Row + Math.Max(1, c.RowSpan) && column >= c.Column && column < c.Column + Math.Max(1, c.ColumnSpan))
                    return true;
            return false;
        }

        static string ColumnName(SheetView s, int column)
        {
            if (s.ReferenceStyle == Model.ReferenceStyle.R1C1) return (column + 1).ToString();
            string name = "";
            for (int n = column + 1; n > 0; n = (n - 1) / 26) name = (char)('A' + (n - 1) % 26) + name;
            return name;
        }

        void PaintCell(Graphics g, SheetView s, Cell cell, Line row, Line column, RectangleF bounds, BaseCellType type, object value, bool header)
        {
            Rectangle r = Rectangle.Round(bounds);
            Color back = cell != null && !cell.BackColor.IsEmpty ? cell.BackColor : header ? SystemColors.Control : BackColor;
            using (Brush b = new SolidBrush(back)) g.FillRectangle(b, r);
            using (Pen p = new Pen(header ? SystemColors.ControlDark : Color.LightGray))
                g.DrawRectangle(p, r.X, r.Y, r.Width - 1, r.Height - 1);
            Color fore = cell != null && !cell.ForeColor.IsEmpty ? cell.ForeColor : ForeColor;
            using (StringFormat format = new StringFormat())
            {
                CellHorizontalAlignment h = header && (cell == null || cell.horizontal == null) ? CellHorizontalAlignment.Center : s.HorizontalOf(cell, row, column);
                CellVerticalAlignment v = s.VerticalOf(cell, row, column);
                format.Alignment = h == CellHorizontalAlignment.Center ? StringAlignment.Center : StringAlignment.Near;
                format.LineAlignment = v == CellVerticalAlignment.Top ? StringAlignment.Near : v == CellVerticalAlignment.Bottom ? StringAlignment.Far : StringAlignment.Center;
                type.Paint(g, Rectangle.Inflate(r, -2, 0), value, Font, fore, format);
            }
        }

        /// <summary>The data cell at a point of the control, the owner of a span where one covers it.</summary>
        Cell HitTest(Point p)
        {
            SheetView s = Sheet;
            if (s == null || p.X < headerWidth || p.Y < headerHeight) return null;
            float x = p.X - headerWidth + ScrollX, y = p.Y - headerHeight + ScrollY;
            int row = Array.FindIndex(rowEdge, 1, e => e > y) - 1, column = Array.FindIndex(columnEdge, 1, e => e > x) - 1;
            if (row < 0 || column < 0 || row >= s.RowCount || column >= s.ColumnCount) return null;
            Cell owner;
            return spanOwner.TryGetValue(Key(row, column), out owner) ? owner : s.Cells.Get(row, column);
        }

        /// <summary>
        /// One click opens the editor here, and there is no active cell, selection or keyboard move
        /// between cells; in FarPoint Spread a click makes the cell active and editing starts on a
        /// double click or on typing.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            EndEdit(true);
            Cell cell = HitTest(e.Location);
            if (cell != null) ClickCell(cell);
        }

        /// <summary>What a click on a data cell does: a button raises ButtonClicked, a check box toggles, any other type opens its editor.</summary>
        void ClickCell(Cell cell)
        {
            SheetView s = Sheet;
            if (!s.IsEditable(cell.Row, cell.Column)) return;
            BaseCellType type = s.TypeOf(cell);
            if (type is ButtonCellType)
            {
                if (ButtonClicked != null) ButtonClicked(this, new EditorNotifyEventArgs(cell.Row, cell.Column));
            }
            else if (type is CheckBoxCellType)
                cell.Value = !CheckBoxCellType.IsChecked(cell.Value);
            else
                BeginEdit(cell, type);
        }

        void BeginEdit(Cell cell, BaseCellType type)
        {
            Control c = type.CreateEditor(cell.Value);
            if (c == null) return;
            editor = c; editCell = cell; editType = type;
            LayoutSheet(Sheet);
            c.Bounds = Rectangle.Round(DataBounds(cell));
            c.Font = Font;
            c.KeyDown += (sender, e) =>
            {
                if (e.KeyCode == Keys.Enter) EndEdit(true);
                else if (e.KeyCode == Keys.Escape) EndEdit(false);
            };
            c.Leave += delegate { EndEdit(true); };
            Controls.Add(c);
            c.BringToFront();
            c.Focus();
        }

        /// <summary>Closes the open editor; with commit, what it holds lands in the cell's Value.</summary>
        void EndEdit(bool commit)
        {
            Control c = editor;
            if (c == null) return;
            editor = null;
            // No EditModeOff or Change event fires here when an edit closes, while FarPoint Spread
            // raises them.
            if (commit) editCell.Value = editType.EditorResult(c, editCell.Value);
            Controls.Remove(c);
            c.Dispose();
            Invalidate();
        }

    }
}
