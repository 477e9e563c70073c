// Stand-in for DevComponents SuperGrid: the element model of the grid (elements, rows, cells, columns and
// their collections), written from how LMS uses it. A bound row reads and writes its DataRow; an unbound
// row keeps its values by column position.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar.SuperGrid.Style;

namespace DevComponents.DotNetBar.SuperGrid
{
    public enum ColumnAutoSizeMode { NotSet, None, AllCells, Fill }
    public enum GridLines { None, Horizontal, Vertical, Both }
    public enum ImageVisibility { Auto, Always, Never }
    public enum KeyboardEditMode { EditOnKeystrokeOrF2, ActivationKey }
    public enum RowEditMode { PrimaryCell, FullRow }
    public enum SelectionGranularity { Cell, Row }

    public class CustomCollection<T> : Collection<T>
    {
    }

    public class GridElement
    {
        private bool _visible = true;

        public GridElement Parent { get; internal set; }

        public virtual bool Visible
        {
            get { return _visible; }
            set
            {
                if (_visible != value)
                {
                    _visible = value;
                    Changed();
                }
            }
        }

        public virtual SuperGridControl SuperGrid
        {
            get { return Parent == null ? null : Parent.SuperGrid; }
        }

        /// <summary>Tells the control showing this element to redraw it.</summary>
        internal void Changed()
        {
            SuperGridControl grid = SuperGrid;
            if (grid != null) grid.RequestRefresh();
        }
    }

    public class GridContainer : GridElement
    {
        private readonly GridItemsCollection _items;
        private bool _deleted, _expanded;
        internal bool Selected;

        public GridContainer()
        {
            _items = new GridItemsCollection(this);
        }

        /// <summary>The rows without binding first (GridPanel.Rows binds a pending data source).</summary>
        internal GridItemsCollection Items { get { return _items; } }

        public virtual GridItemsCollection Rows { get { return _items; } }

        /// <summary>A deleted row is hidden from view; it keeps its data and can be restored.</summary>
        public bool IsDeleted
        {
            get { return _deleted; }
            set
            {
                if (_deleted != value)
                {
                    _deleted = value;
                    Changed();
                }
            }
        }

        public bool IsSelected
        {
            get { return Selected; }
            set
            {
                if (Selected != value)
                {
                    Selected = value;
                    Changed();
                }
            }
        }

        /// <summary>Expanding a row binds its nested panels (raising DataBindingComplete for them).</summary>
        public bool Expanded
        {
            get { return _expanded; }
            set
            {
                _expanded = value;
                if (value)
                {
                    foreach (GridElement item in _items)
                    {
                        GridPanel panel = item as GridPanel;
                        if (panel != null) panel.EnsureBound();
                    }
                }
                Changed();
            }
        }
    }

    public class GridItemsCollection : CustomCollection<GridElement>
    {
        private readonly GridContainer _owner;

        internal GridItemsCollection(GridContainer owner)
        {
            _owner = owner;
        }

        protected override void InsertItem(int index, GridElement item)
        {
            base.InsertItem(index, item);
            item.Parent = _owner;
            _owner.Changed();
        }

        protected override void SetItem(int index, GridElement item)
        {
            this[index].Parent = null;
            base.SetItem(index, item);
            item.Parent = _owner;
            _owner.Changed();
        }

        protected override void RemoveItem(int index)
        {
            this[index].Parent = null;
            base.RemoveItem(index);
            _owner.Changed();
        }

        protected override void ClearItems()
        {
            foreach (GridElement item in this) item.Parent = null;
            base.ClearItems();
            _owner.Changed();
        }
    }

    public class SelectedElementCollection : CustomCollection<GridElement>
    {
    }

    public class GridRow : GridContainer
    {
        private object[] _values;
        private GridCellCollection _cells;

        /// <summary>The bound DataRowView, or null for an unbound row.</summary>
        internal DataRowView View;

        public GridRow() : this(null)
        {
        }

        /// <summary>An unbound row; the values go to the panel's columns by position.</summary>
        public GridRow(params object[] values)
        {
            // Copied into a plain object[]: the caller may pass a string[] (arrays are covariant),
            // which would refuse other values later.
            _values = new object[values == null ? 0 : values.Length];
            if (values != null) Array.Copy(values, _values, values.Length);
        }

        public object DataItem { get { return View; } }

        public GridCellCollection Cells
        {
            get { return _cells ?? (_cells = new GridCellCollection(this)); }
        }

        public GridCell this[string name] { get { return Cells[name]; } }

        internal GridPanel Panel { get { return Parent as GridPanel; } }

        public GridPanel GridPanel { get { return Panel; } }

        internal object GetValue(GridColumn column)
        {
            DataRow row = View == null ? null : View.Row;
            string name = column.BoundName;
            if (row != null && name != null && row.Table.Columns.Contains(name))
            {
                return row.RowState == DataRowState.Deleted ? null : row[name];
            }
            int index = column.Index;
            return index >= 0 && index < _values.Length ? _values[index] : null;
        }

        internal void SetValue(GridColumn column, object value)
        {
            DataRow row = View == null ? null : View.Row;
            string name = column.BoundName;
            if (row != null && name != null && row.Table.Columns.Contains(name))
            {
                row[name] = value ?? DBNull.Value;
                return;
            }
            int index = column.Index;
            if (index < 0) return;
            if (index >= _values.Length) Array.Resize(ref _values, index + 1);
            _values[index] = value;
        }
    }

    public class GridCellCollection
    {
        private readonly GridRow _row;
        private readonly Dictionary<GridColumn, GridCell> _cells = new Dictionary<GridColumn, GridCell>();

        internal GridCellCollection(GridRow row)
        {
            _row = row;
        }

        /// <summary>The cell of the named column, or null when the row's panel has no such column.</summary>
        public GridCell this[string name]
        {
            get
            {
                GridPanel panel = _row.Panel;
                GridColumn column = panel == null ? null : panel.Columns[name];
                return column == null ? null : this[column];
            }
        }

        internal GridCell this[GridColumn column]
        {
            get
            {
                GridCell cell;
                if (!_cells.TryGetValue(column, out cell))
                {
                    cell = new GridCell(_row, column);
                    _cells.Add(column, cell);
                }
                return cell;
            }
        }
    }

    public class GridCell : GridElement
    {
        private Control _editor;
        private int _editorVersion;
        /// <summary>The value last handed to the editor, so it is handed again only after a change.</summary>
        internal object ShownValue;
        internal bool HasShown;
        /// <summary>True while the grid sets the editor's value, so the editor's change events are not written back.</summary>
        internal bool Loading;

        internal GridCell(GridRow row, GridColumn column)
        {
            GridRow = row;
            GridColumn = column;
            Parent = row;
        }

        public GridRow GridRow { get; private set; }

        public GridColumn GridColumn { get; private set; }

        public GridPanel GridPanel { get { return GridRow.Panel; } }

        /// <summary>Reads and writes the bound DataRow (DBNull stays DBNull), or the unbound row's value.</summary>
        public object Value
        {
            get { return GridRow.GetValue(GridColumn); }
            set
            {
                object old = Value;
                GridRow.SetValue(GridColumn, value);
                SuperGridControl grid = SuperGrid;
                if (grid != null) grid.OnCellValueSet(this, old, value);
            }
        }

        /// <summary>The editor control of this cell (the column's EditorType).</summary>
        public Control RenderControl { get { return GetEditor(); } }

        /// <summary>
        /// The editor of this cell: the column's EditorType made with the column's EditorParams as
        /// constructor arguments (or without arguments when none fit), made again after the column's
        /// editor changes.
        /// </summary>
        internal Control GetEditor()
        {
            if (_editor != null && _editorVersion == GridColumn.EditorVersion) return _editor;
            DropEditor();
            Type type = GridColumn.EffectiveEditorType;
            Control editor = null;
            if (type != null && typeof(Control).IsAssignableFrom(type))
            {
                object[] args = GridColumn.EditorParams ?? new object[0];
                try
                {
                    editor = (Control)Activator.CreateInstance(type, args);
                }
                catch (Exception)
                {
                    if (args.Length > 0)
                    {
                        try { editor = (Control)Activator.CreateInstance(type); }
                        catch (Exception) { }
                    }
                }
            }
            IGridEditor gridEditor = editor as IGridEditor;
            if (gridEditor != null) gridEditor.EditorCell = this;
            _editor = editor;
            _editorVersion = GridColumn.EditorVersion;
            HasShown = false;
            return editor;
        }

        internal Control CurrentEditor { get { return _editor; } }

        internal void DropEditor()
        {
            if (_editor == null) return;
            Control old = _editor;
            _editor = null;
            if (old.Parent != null) old.Parent.Controls.Remove(old);
            old.Dispose();
        }

        /// <summary>Hands the cell's value to its editor when it changed since the last time.</summary>
        internal void ShowValueInEditor(bool force)
        {
            IGridEditor editor = GetEditor() as IGridEditor;
            if (editor == null) return;
            object value = Value;
            if (!force && HasShown && GridPanel.SameValue(ShownValue, value)) return;
            ShownValue = value;
            HasShown = true;
            Loading = true;
            try { editor.SetValue(value); }
            finally { Loading = false; }
        }

        public override string ToString()
        {
            return GridPanel.FormatValue(Value);
        }
    }

    public class GridColumn : GridElement
    {
        private string _name, _headerText, _dataPropertyName, _filterExpr, _filterDisplayValue;
        private int _width = 100, _displayIndex = -1;
        private ColumnAutoSizeMode _autoSizeMode;
        private Type _editorType;
        private object[] _editorParams;
        private object _filterValue;
        internal int EditorVersion;
        /// <summary>The type of the bound DataColumn, set when the panel binds.</summary>
        internal Type DataType;
        /// <summary>True for a column the panel made from the data source (dropped when rebinding to a table without it).</summary>
        internal bool AutoGenerated;

        public GridColumn()
        {
            CellStyles = new CellVisualStyles();
        }

        public GridColumn(string name) : this()
        {
            _name = name;
        }

        public string Name { get { return _name; } set { _name = value; Changed(); } }

        public string HeaderText { get { return _headerText; } set { _headerText = value; Changed(); } }

        public string DataPropertyName { get { return _dataPropertyName; } set { _dataPropertyName = value; Changed(); } }

        public int Width { get { return _width; } set { _width = value; Changed(); } }

        internal void SetWidthQuietly(int width) { _width = width; }

        public ColumnAutoSizeMode AutoSizeMode { get { return _autoSizeMode; } set { _autoSizeMode = value; Changed(); } }

        public int DisplayIndex { get { return _displayIndex; } set { _displayIndex = value; Changed(); } }

        public Type EditorType
        {
            get { return _editorType; }
            set { _editorType = value; EditorVersion++; Changed(); }
        }

        /// <summary>Constructor arguments for each cell's editor.</summary>
        public object[] EditorParams
        {
            get { return _editorParams; }
            set { _editorParams = value; EditorVersion++; Changed(); }
        }

        /// <summary>The value the cells of a row made from the insert row start with.</summary>
        public object DefaultNewRowCellValue { get; set; }

        public CellVisualStyles CellStyles { get; private set; }

        public string FilterExpr { get { return _filterExpr; } set { _filterExpr = value; Changed(); } }

        public object FilterValue { get { return _filterValue; } set { _filterValue = value; Changed(); } }

        public string FilterDisplayValue { get { return _filterDisplayValue; } set { _filterDisplayValue = value; Changed(); } }

        internal GridPanel Panel { get { return Parent as GridPanel; } }

        internal int Index { get { return Panel == null ? -1 : Panel.ColumnsNoBind.IndexOf(this); } }

        internal string BoundName { get { return string.IsNullOrEmpty(_dataPropertyName) ? _name : _dataPropertyName; } }

        /// <summary>The editor the cells get: EditorType, else a check box for bool data, else a text box.</summary>
        internal Type EffectiveEditorType
        {
            get
            {
                if (_editorType != null) return _editorType;
                return DataType == typeof(bool) ? typeof(GridCheckBoxXEditControl) : typeof(GridTextBoxXEditControl);
            }
        }

        /// <summary>The text the column filters on (contained in the cell text), or null.</summary>
        internal string FilterText
        {
            get
            {
                if (!string.IsNullOrEmpty(_filterExpr))
                {
                    System.Text.RegularExpressions.Match m = System.Text.RegularExpressions.Regex.Match(
                        _filterExpr, @"is\s+like\s+'((?:[^']|'')*)'", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                    if (m.Success) return m.Groups[1].Value.Replace("''", "'");
                }
                string value = _filterValue == null ? null : Convert.ToString(_filterValue);
                return string.IsNullOrEmpty(value) ? null : value;
            }
        }
    }

    public class GridColumnCollection : CustomCollection<GridColumn>
    {
        private readonly GridPanel _owner;

        internal GridColumnCollection(GridPanel owner)
        {
            _owner = owner;
        }

        /// <summary>The column of that name, or null.</summary>
        public GridColumn this[string name]
        {
            get
            {
                foreach (GridColumn column in this)
                    if (column.Name == name) return column;
                foreach (GridColumn column in this)
                    if (string.Equals(column.Name, name, StringComparison.OrdinalIgnoreCase)) return column;
                return null;
            }
        }

        protected override void InsertItem(int index, GridColumn item)
        {
            base.InsertItem(index, item);
            item.Parent = _owner;
            _owner.Changed();
        }

        protected override void RemoveItem(int index)
        {
            this[index].Parent = null;
            base.RemoveItem(index);
            _owner.Changed();
        }

        protected override void ClearItems()
        {
            foreach (GridColumn column in this) column.Parent = null;
            base.ClearItems();
            _owner.Changed();
        }
    }

    public class GridTextRow : GridElement
    {
        private string _text;

        /// <summary>The text shown (the markup tags of the text are not drawn).</summary>
        public string Text
        {
            get { return _text; }
            set
            {
                _text = value;
                GridPanel panel = Parent as GridPanel;
                SuperGridControl grid = SuperGrid;
                if (grid != null && panel != null) grid.OnTextRowChanged(panel);
            }
        }
    }

    public class GridCaption : GridTextRow
    {
    }

    public class GridFooter : GridTextRow
    {
    }

    public class GridFilter : GridElement
    {
        public GridFilter()
        {
            Visible = false;
        }
    }

    public class GridColumnHeader
    {
        public ImageVisibility FilterImageVisibility { get; set; }
    }

    public class FilterExprColors
    {
        public System.Drawing.Color SysFunction { get; set; }
    }
}
