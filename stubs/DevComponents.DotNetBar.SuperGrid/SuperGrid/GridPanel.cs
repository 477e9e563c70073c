// Stand-in for DevComponents SuperGrid: GridPanel, a level of rows and columns. It binds to a DataTable, a
// DataView, or a DataSet table named by DataMember; with a DataSet, every relation of the table gives each
// row a nested panel of its child rows. Binding waits until the rows are needed or the control draws, so
// DataSource and DataMember can be set one after the other; DataBindingComplete follows each binding.
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;

namespace DevComponents.DotNetBar.SuperGrid
{
    public class GridPanel : GridContainer
    {
        private readonly GridColumnCollection _columns;
        private object _dataSource;
        private string _dataMember;
        private bool _needsBind, _completePending, _ownView, _showInsertRow, _showRowHeaders = true;
        private DataView _view;
        /// <summary>For a nested panel: the parent row and the relation that gives its rows.</summary>
        internal DataRowView ParentView;
        internal DataRelation Relation;
        /// <summary>Set on a control's PrimaryGrid.</summary>
        internal SuperGridControl Owner;

        public GridPanel()
        {
            _columns = new GridColumnCollection(this);
            Caption = new GridCaption { Parent = this };
            Footer = new GridFooter { Parent = this };
            Filter = new GridFilter { Parent = this };
            ColumnHeader = new GridColumnHeader();
        }

        public override SuperGridControl SuperGrid
        {
            get { return Owner ?? base.SuperGrid; }
        }

        public object DataSource
        {
            get { return _dataSource; }
            set
            {
                _dataSource = value;
                ParentView = null;
                Relation = null;
                MarkDirty();
            }
        }

        public string DataMember
        {
            get { return _dataMember; }
            set
            {
                _dataMember = value;
                MarkDirty();
            }
        }

        public GridColumnCollection Columns
        {
            get
            {
                EnsureBound();
                return _columns;
            }
        }

        internal GridColumnCollection ColumnsNoBind { get { return _columns; } }

        public override GridItemsCollection Rows
        {
            get
            {
                EnsureBound();
                return Items;
            }
        }

        public GridCaption Caption { get; private set; }
        public GridFooter Footer { get; private set; }
        public GridFilter Filter { get; private set; }
        public GridColumnHeader ColumnHeader { get; private set; }

        public bool AllowRowInsert { get; set; }

        /// <summary>Shows an empty last row; editing it adds a row to Rows.</summary>
        public bool ShowInsertRow
        {
            get { return _showInsertRow; }
            set { _showInsertRow = value; Changed(); }
        }

        public bool ShowRowHeaders
        {
            get { return _showRowHeaders; }
            set { _showRowHeaders = value; Changed(); }
        }

        public bool EnableColumnFiltering { get; set; }
        public bool EnableRowFiltering { get; set; }

        private bool _enableFiltering;

        /// <summary>With Filter.Visible, shows a filter box over each column.</summary>
        public bool EnableFiltering
        {
            get { return _enableFiltering; }
            set { _enableFiltering = value; Changed(); }
        }

        /// <summary>
        /// This and the settings down to ShowTreeLines are only stored in this stub, which draws
        /// and edits the same whatever they hold, unlike SuperGrid, which applies them.
        /// </summary>
        public GridLines GridLines { get; set; }
        public KeyboardEditMode KeyboardEditMode { get; set; }
        public RowEditMode RowEditMode { get; set; }
        public SelectionGranularity SelectionGranularity { get; set; }
        public bool ShowRowDirtyMarker { get; set; }
        public bool ShowRowGridIndex { get; set; }
        public bool ShowTreeButtons { get; set; }
        public bool ShowTreeLines { get; set; }

        /// <summary>
        /// The active row when it is in this panel; when it is in a panel nested below, the nested
        /// panel that holds it (whose ActiveRow leads on towards the row).
        /// </summary>
        public GridContainer ActiveRow
        {
            get
            {
                SuperGridControl grid = SuperGrid;
                GridRow row = grid == null ? null : grid.ActiveGridRow;
                if (row == null) return null;
                GridContainer child = row;
                GridPanel panel = row.Panel;
                while (panel != null && panel != this)
                {
                    child = panel;
                    GridRow parentRow = panel.Parent as GridRow;
                    panel = parentRow == null ? null : parentRow.Panel;
                }
                return panel == this ? child : null;
            }
        }

        public void SetActiveRow(GridContainer row)
        {
            SuperGridControl grid = SuperGrid;
            if (grid != null) grid.SetActiveRow(row as GridRow);
        }

        public SelectedElementCollection SelectedRows
        {
            get
            {
                SelectedElementCollection rows = new SelectedElementCollection();
                foreach (GridElement item in Rows)
                {
                    GridRow row = item as GridRow;
                    if (row != null && row.Selected && IsShown(row)) rows.Add(row);
                }
                return rows;
            }
        }

        /// <summary>The number of rows shown: not deleted, not hidden and passing the column filters.</summary>
        public int VisibleRowCount
        {
            get { return Rows.OfType<GridRow>().Count(IsShown); }
        }

        public bool IsColumnFiltered
        {
            get { return _columns.Any(c => c.FilterText != null); }
        }

        internal bool IsShown(GridRow row)
        {
            if (row.IsDeleted || !row.Visible) return false;
            foreach (GridColumn column in _columns)
            {
                string filter = column.FilterText;
                if (filter == null) continue;
                string text = FormatValue(row.GetValue(column));
                if (filter.IndexOf('%') >= 0 || filter.IndexOf('*') >= 0)
                {
                    string pattern = Regex.Escape(filter).Replace("%", ".*").Replace(@"\*", ".*");
                    if (!Regex.IsMatch(text, pattern, RegexOptions.IgnoreCase)) return false;
                }
                else if (text.IndexOf(filter, StringComparison.OrdinalIgnoreCase) < 0) return false;
            }
            return true;
        }

        private void MarkDirty()
        {
            _needsBind = true;
            Changed();
        }

        /// <summary>Binds a pending data source now; raises a DataBindingComplete that waited for a control.</summary>
        internal void EnsureBound()
        {
            if (_needsBind)
            {
                _needsBind = false;
                Bind();
            }
            else if (_completePending && SuperGrid != null)
            {
                _completePending = false;
                SuperGrid.RaiseDataBindingComplete(this);
            }
        }

        private void Bind()
        {
            ReleaseView();
            Items.Clear();
            DataSet dataSet = _dataSource as DataSet;
            DataTable table = null;
            if (_dataSource is DataTable) table = (DataTable)_dataSource;
            else if (_dataSource is DataView) table = ((DataView)_dataSource).Table;
            else if (dataSet != null)
            {
                if (!string.IsNullOrEmpty(_dataMember) && dataSet.Tables.Contains(_dataMember)) table = dataSet.Tables[_dataMember];
                else if (string.IsNullOrEmpty(_dataMember) && dataSet.Tables.Count > 0) table = dataSet.Tables[0];
            }
            if (table == null)
            {
                _completePending = false;
                return;
            }

            // Columns: the ones already there (by name or DataPropertyName) are kept with their
            // settings; the table's others are added; columns made for an earlier table are dropped.
            for (int i = _columns.Count - 1; i >= 0; i--)
            {
                if (_columns[i].AutoGenerated && !table.Columns.Contains(_columns[i].BoundName)) _columns.RemoveAt(i);
            }
            foreach (DataColumn dataColumn in table.Columns)
            {
                GridColumn column = _columns.FirstOrDefault(c => string.Equals(c.BoundName, dataColumn.ColumnName, StringComparison.OrdinalIgnoreCase));
                if (column == null)
                {
                    column = new GridColumn(dataColumn.ColumnName) { AutoGenerated = true };
                    _columns.Add(column);
                }
                column.DataType = dataColumn.DataType;
            }

            if (Relation != null && ParentView != null)
            {
                _view = ParentView.CreateChildView(Relation);
                _ownView = true;
            }
            else if (_dataSource is DataView) _view = (DataView)_dataSource;
            else
            {
                _view = new DataView(table);
                _ownView = true;
            }
            foreach (DataRowView rowView in _view) Items.Add(MakeRow(rowView, dataSet, table));
            _view.ListChanged += OnListChanged;

            SuperGridControl grid = SuperGrid;
            if (grid != null) grid.RaiseDataBindingComplete(this);
            else _completePending = true;
        }

        private static GridRow MakeRow(DataRowView rowView, DataSet dataSet, DataTable table)
        {
            GridRow row = new GridRow { View = rowView };
            if (dataSet != null)
            {
                foreach (DataRelation relation in table.ChildRelations)
                {
                    GridPanel child = new GridPanel
                    {
                        _dataSource = dataSet,
                        _dataMember = relation.ChildTable.TableName,
                        ParentView = rowView,
                        Relation = relation,
                        _needsBind = true,
                    };
                    row.Items.Add(child);
                }
            }
            return row;
        }

        private void ReleaseView()
        {
            if (_view == null) return;
            _view.ListChanged -= OnListChanged;
            if (_ownView) _view.Dispose();
            _view = null;
            _ownView = false;
        }

        /// <summary>Rows added to or removed from the bound data show up in the panel.</summary>
        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemChanged)
            {
                Changed();
                return;
            }
            DataView view = _view;
            if (view == null) return;
            Dictionary<DataRow, GridRow> existing = new Dictionary<DataRow, GridRow>();
            List<GridElement> unbound = new List<GridElement>();
            foreach (GridElement item in Items)
            {
                GridRow row = item as GridRow;
                if (row != null && row.View != null) existing[row.View.Row] = row;
                else unbound.Add(item);
            }
            DataSet dataSet = _dataSource as DataSet;
            List<GridElement> rows = new List<GridElement>();
            foreach (DataRowView rowView in view)
            {
                GridRow row;
                if (existing.TryGetValue(rowView.Row, out row)) row.View = rowView;
                else row = MakeRow(rowView, dataSet, view.Table);
                rows.Add(row);
            }
            rows.AddRange(unbound);
            Items.Clear();
            foreach (GridElement row in rows) Items.Add(row);
        }

        /// <summary>The text a value is shown with.</summary>
        internal static string FormatValue(object value)
        {
            if (value == null || value is DBNull) return string.Empty;
            return Convert.ToString(value);
        }

        internal static bool SameValue(object a, object b)
        {
            return Equals(a, b) || FormatValue(a) == FormatValue(b);
        }
    }
}
