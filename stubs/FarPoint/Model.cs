// Stand-in for the FarPoint Spread grid control (FarPoint.Win.Spread), which no registry serves.
// A small working replacement written from ZalteVio's own calls: the sheet model (cells, rows,
// columns, headers) that the forms fill and read. FpSpread.cs draws and edits it.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using FarPoint.Win.Spread.CellType;
using FarPoint.Win.Spread.Model;

namespace FarPoint.Win
{
    public enum ButtonAlign { Left, Right }
}

namespace FarPoint.Win.Spread.Model
{
    public enum ReferenceStyle { A1, R1C1 }
    public enum MergePolicy { None }
}

namespace FarPoint.Win.Spread
{
    public enum CellHorizontalAlignment { General, Left, Center }
    public enum CellVerticalAlignment { General, Top, Center, Bottom }
    public enum ScrollBarPolicy { AsNeeded, Always, Never }
    public enum OperationMode { Normal, ReadOnly }
    public enum NoteStyle { StickyNote }

    public class EditorNotifyEventArgs : EventArgs
    {
        public EditorNotifyEventArgs(int row, int column) { Row = row; Column = column; }
        public int Row { get; private set; }
        public int Column { get; private set; }
    }

    public delegate void EditorNotifyEventHandler(object sender, EditorNotifyEventArgs e);

    /// <summary>One cell of the data area or of a header; unset styles fall back to row, column, sheet.</summary>
    public class Cell
    {
        readonly SheetView sheet;
        object value;
        internal CellHorizontalAlignment? horizontal;
        internal CellVerticalAlignment? vertical;
        internal BaseCellType cellType;
        internal Cell(SheetView sheet, int row, int column) { this.sheet = sheet; Row = row; Column = column; ColumnSpan = RowSpan = 1; }
        internal int Row { get; private set; }
        internal int Column { get; private set; }

        public object Value { get { return value; } set { this.value = value; sheet.Changed(); } }
        /// <summary>
        /// Setting Text stores the string itself as Value. Spread instead parses typed text through
        /// the cell's type, so a number cell here ends up holding a string rather than a number.
        /// </summary>
        public string Text { get { return sheet.FormatCell(this); } set { Value = value; } }
        public BaseCellType CellType { get { return cellType; } set { cellType = value; sheet.Changed(); } }
        public CellHorizontalAlignment HorizontalAlignment { get { return horizontal ?? CellHorizontalAlignment.General; } set { horizontal = value; sheet.Changed(); } }
        public CellVerticalAlignment VerticalAlignment { get { return vertical ?? CellVerticalAlignment.General; } set { vertical = value; sheet.Changed(); } }
        public bool Locked { get; set; }
        public int ColumnSpan { get; set; }
        public int RowSpan { get; set; }
        public Color BackColor { get; set; }
        Color foreColor;
        public Color ForeColor { get { return foreColor; } set { foreColor = value; sheet.Changed(); } }
        public string Note { get; set; }
        public NoteStyle NoteStyle { get; set; }
        /// <summary>
        /// ParseFormatInfo and ParseFormatString are only stored, and nothing in this file reads
        /// them. Spread uses them when it turns typed text into a cell value.
        /// </summary>
        public object ParseFormatInfo { get; set; }
        public string ParseFormatString { get; set; }
    }

    /// <summary>A row or a column: its size, visibility, lock and the styles its cells inherit.</summary>
    public class Line
    {
        readonly SheetView sheet;
        readonly Func<Cell> labelCell;
        internal CellHorizontalAlignment? horizontal;
        internal CellVerticalAlignment? vertical;
        float size;
        bool visible = true;
        internal Line(SheetView sheet, float size, Func<Cell> labelCell) { this.sheet = sheet; this.size = size; this.labelCell = labelCell; Resizable = true; }

        public bool Visible { get { return visible; } set { visible = value; sheet.Changed(); } }
        public bool Locked { get; set; }
        public bool Resizable { get; set; }
        public MergePolicy MergePolicy { get; set; }
        public BaseCellType CellType { get; set; }
        public CellHorizontalAlignment HorizontalAlignment { get { return horizontal ?? CellHorizontalAlignment.General; } set { horizontal = value; sheet.Changed(); } }
        public CellVerticalAlignment VerticalAlignment { get { return vertical ?? CellVerticalAlignment.General; } set { vertical = value; sheet.Changed(); } }
        internal float Size { get { return size; } set { size = value; sheet.Changed(); } }
        /// <summary>The text of this line's header cell: the bottom column header row, or the last row header column.</summary>
        public string Label
        {
            get { Cell c = labelCell == null ? null : labelCell(); return c == null || c.Value == null ? "" : c.Value.ToString(); }
            set { if (labelCell != null) labelCell().Value = value; }
        }
    }

    public class Row : Line
    {
        internal Row(SheetView sheet, Func<Cell> labelCell) : base(sheet, 20F, labelCell) { }
        public float Height { get { return Size; } set { Size = value; } }
    }

    public class Column : Line
    {
        internal Column(SheetView sheet, Func<Cell> labelCell) : base(sheet, 60F, labelCell) { }
        public float Width { get { return Size; } set { Size = value; } }
    }

    public class Cells
    {
        readonly SheetView sheet;
        readonly Dictionary<long, Cell> map = new Dictionary<long, Cell>();
        internal Cells(SheetView sheet) { this.sheet = sheet; }
        public Cell Get(int row, int column)
        {
            long key = ((long)row << 32) | (uint)column;
            Cell c;
            if (!map.TryGetValue(key, out c)) { c = new Cell(sheet, row, column); map[key] = c; }
            return c;
        }
        public Cell this[int row, int column] { get { return Get(row, column); } }
        internal Cell Find(int row, int column)
        {
            Cell c;
            map.TryGetValue(((long)row << 32) | (uint)column, out c);
            return c;
        }
        internal IEnumerable<Cell> All { get { return map.Values; } }
        internal void Clear() { map.Clear(); }
    }

    /// <summary>The rows or the columns of an area: made on first use, each sized as Default is then.</summary>
    public class LineCollection<T> where T : Line
    {
        readonly Func<int, T> create;
        readonly Dictionary<int, T> map = new Dictionary<int, T>();
        internal LineCollection(Func<int, T> create) { this.create = create; Default = create(-1); }
        public T Default { get; private set; }
        public T Get(int index)
        {
            T line;
            if (!map.TryGetValue(index, out line)) { line = create(index); line.Size = Default.Size; map[index] = line; }
            return line;
        }
        public T this[int index] { get { return Get(index); } }
        internal T Find(int index) { T line; map.TryGetValue(index, out line); return line; }
        internal void Clear() { map.Clear(); }
    }

    public class Rows : LineCollection<Row>
    {
        internal Rows(SheetView sheet, Func<int, Cell> labelCell)
            : base(i => new Row(sheet, i < 0 || labelCell == null ? null : (Func<Cell>)(() => labelCell(i)))) { }
    }

    public class Columns : LineCollection<Column>
    {
        internal Columns(SheetView sheet, Func<int, Cell> labelCell)
            : base(i => new Column(sheet, i < 0 || labelCell == null ? null : (Func<Cell>)(() => labelCell(i)))) { }
    }

    /// <summary>The column header (rows of its own over the sheet's columns) or the row header (columns of its own beside the sheet's rows).</summary>
    public class SheetHeader
    {
        readonly SheetView sheet;
        bool visible = true;
        internal SheetHeader(SheetView sheet) { this.sheet = sheet; Cells = new Cells(sheet); }
        public Cells Cells { get; private set; }
        public Rows Rows { get; internal set; }
        public Columns Columns { get; internal set; }
        public bool Visible { get { return visible; } set { visible = value; sheet.Changed(); } }
        public int RowCount { get; set; }
        public int ColumnCount { get; set; }
    }

    public class StyleInfo
    {
        public CellHorizontalAlignment HorizontalAlignment { get; set; }
        public CellVerticalAlignment VerticalAlignment { get; set; }
        public string Parent { get; set; }
        public Color NoteIndicatorColor { get; set; }
    }

    /// <summary>The sticky notes laid over a sheet; kept, not drawn.</summary>
    public class NotesContainer
    {
        public NotesContainer() { ContainedObjects = new List<object>(); }
        public List<object> ContainedObjects { get; private set; }
        public int TopRow { get; set; }
        public int BottomRow { get; set; }
        public int LeftColumn { get; set; }
        public int RightColumn { get; set; }
        public bool FlipHorizontal { get; set; }
        public bool FlipVertical { get; set; }
        public bool IgnoreUpdateShapeLocation { get; set; }
        public string Name { get; set; }
    }

    public class SheetView : ISupportInitialize
    {
        int rowCount, columnCount;
        internal FpSpread Owner;

        public SheetView()
        {
            Cells = new Cells(this);
            ColumnHeader = new SheetHeader(this);
            RowHeader = new SheetHeader(this);
            Rows = new Rows(this, r => RowHeader.Cells.Get(r, RowHeader.ColumnCount - 1));
            Columns = new Columns(this, c => ColumnHeader.Cells.Get(ColumnHeader.RowCount - 1, c));
            ColumnHeader.Columns = Columns;
            ColumnHeader.Rows = new Rows(this, null);
            RowHeader.Rows = Rows;
            RowHeader.Columns = new Columns(this, null);
            RowHeader.Columns.Default.Width = 40F;
            DefaultStyle = new StyleInfo();
            NotesContainer = new NotesContainer();
            Reset();
        }

        public Cells Cells { get; private set; }
        public Rows Rows { get; private set; }
        public Columns Columns { get; private set; }
        public SheetHeader ColumnHeader { get; private set; }
        public SheetHeader RowHeader { get; private set; }
        public StyleInfo DefaultStyle { get; private set; }
        public NotesContainer NotesContainer { get; private set; }
        public string SheetName { get; set; }
        public ReferenceStyle ReferenceStyle { get; set; }
        public OperationMode OperationMode { get; set; }
        public int RowCount { get { return rowCount; } set { rowCount = value; Changed(); } }
        public int ColumnCount { get { return columnCount; } set { columnCount = value; Changed(); } }

        /// <summary>Empties the sheet: no cells, default sizes, one header row and one header column.</summary>
        public void Reset()
        {
            Cells.Clear(); Rows.Clear(); Columns.Clear();
            ColumnHeader.Cells.Clear(); ColumnHeader.Rows.Clear(); RowHeader.Cells.Clear(); RowHeader.Columns.Clear();
            ColumnHeader.RowCount = 1;
            RowHeader.ColumnCount = 1;
            rowCount = columnCount = 3;
            OperationMode = OperationMode.Normal;
            Changed();
        }

        /// <summary>Places the note of a cell; notes are kept, not drawn.</summary>
        public void SetNoteBounds(int row, int column, int x, int y, int width, int height) { }

        public void BeginInit() { }
        public void EndInit() { Changed(); }

        internal void Changed() { if (Owner != null) Owner.RequestRepaint(); }

        internal Row RowOf(int row) { return Rows.Find(row); }
        internal Column ColumnOf(int column) { return Columns.Find(column); }

        /// <summary>The cell type in force: the cell's own, else its row's, else its column's, else text.</summary>
        internal BaseCellType TypeOf(Cell cell)
        {
            if (cell.cellType != null) return cell.cellType;
            Row r = RowOf(cell.Row);
            if (r != null && r.CellType != null) return r.CellType;
            Column c = ColumnOf(cell.Column);
            if (c != null && c.CellType != null) return c.CellType;
            return BaseCellType.PlainText;
        }

        internal string FormatCell(Cell cell) { return TypeOf(cell).Format(cell.Value); }

        /// <summary>A data cell takes an edit when neither it, its row, its column nor the sheet is read-only.</summary>
        internal bool IsEditable(int row, int column)
        {
            if (OperationMode == OperationMode.ReadOnly) return false;
            Cell cell = Cells.Find(row, column);
            Row r = RowOf(row);
            Column c = ColumnOf(column);
            return !((cell != null && cell.Locked) || (r != null && r.Locked) || (c != null && c.Locked));
        }

        internal CellHorizontalAlignment HorizontalOf(Cell cell, Line row, Line column)
        {
            if (cell != null && cell.horizontal.HasValue) return cell.horizontal.Value;
            if (row != null && row.horizontal.HasValue) return row.horizontal.Value;
            if (column != null && column.horizontal.HasValue) return column.horizontal.Value;
            return DefaultStyle.HorizontalAlignment;
        }

        internal CellVerticalAlignment VerticalOf(Cell cell, Line row, Line column)
        {
            if (cell != null && cell.vertical.HasValue) return cell.vertical.Value;
            if (row != null && row.vertical.HasValue) return row.vertical.Value;
            if (column != null && column.vertical.HasValue) return column.vertical.Value;
            return DefaultStyle.VerticalAlignment;
        }
    }

    public class SheetViewCollection : List<SheetView>
    {
        readonly FpSpread owner;
        internal SheetViewCollection(FpSpread owner) { this.owner = owner; }
        public new void AddRange(IEnumerable<SheetView> sheets)
        {
            foreach (SheetView s in sheets) { s.Owner = owner; Add(s); }
            owner.RequestRepaint();
        }
    }
}
