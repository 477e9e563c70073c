// Stand-in for DevComponents SuperGrid: SuperGridControl, the grid control. It shows its PrimaryGrid in a
// DataGridView; the nested panel of the active row (master/detail) is shown beneath it the same way.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.SuperGrid
{
    public class SuperGridControl : Control
    {
        private readonly GridPanel _primaryGrid;
        private readonly GridPanelView _view;
        private int _updateCount;
        private bool _refreshPending, _refreshPosted, _refreshing;
        private GridRow _activeRow;

        public SuperGridControl()
        {
            FilterExprColors = new FilterExprColors();
            _primaryGrid = new GridPanel { Owner = this };
            _view = new GridPanelView(this) { Dock = DockStyle.Fill };
            Controls.Add(_view);
            _view.SetPanel(_primaryGrid);
        }

        public event EventHandler<GridDataBindingCompleteEventArgs> DataBindingComplete;
        public event EventHandler<GridCellClickEventArgs> CellClick;
        public event EventHandler<GridCellDoubleClickEventArgs> CellDoubleClick;
        public event EventHandler<GridCellMouseEventArgs> CellMouseDown;
        public event EventHandler<GridCellValueChangedEventArgs> CellValueChanged;
        public event EventHandler<GridEditEventArgs> EndEdit;
        public event EventHandler<GridFilterEditValueChangedEventArgs> FilterEditValueChanged;
        public event EventHandler<GridPostRenderRowEventArgs> PostRenderRow;
        public event EventHandler<GridPostRenderFilterRowEventArgs> PostRenderFilterRow;

        public GridPanel PrimaryGrid { get { return _primaryGrid; } }

        /// <summary>The panel of the active row (the PrimaryGrid when no row is active).</summary>
        public GridPanel ActiveGrid
        {
            get { return _activeRow != null && _activeRow.Panel != null ? _activeRow.Panel : _primaryGrid; }
        }

        public FilterExprColors FilterExprColors { get; private set; }

        internal GridRow ActiveGridRow
        {
            get
            {
                // A row taken out of the grid (rebinding, removal) is no longer active.
                if (_activeRow != null && _activeRow.SuperGrid != this) _activeRow = null;
                return _activeRow;
            }
        }

        public void BeginUpdate()
        {
            _updateCount++;
        }

        public void EndUpdate()
        {
            if (_updateCount > 0 && --_updateCount == 0) RefreshNow();
        }

        internal void SetActiveRow(GridRow row)
        {
            _activeRow = row;
            RequestRefresh();
        }

        /// <summary>A row clicked in a view becomes the active row.</summary>
        internal void ActivateFromView(GridRow row)
        {
            if (_activeRow == row) return;
            _activeRow = row;
            RequestRefresh();
        }

        /// <summary>Redraws the views soon (once, however often it is asked), or at EndUpdate.</summary>
        internal void RequestRefresh()
        {
            _refreshPending = true;
            if (_updateCount > 0 || _refreshPosted || !IsHandleCreated || IsDisposed) return;
            _refreshPosted = true;
            try
            {
                BeginInvoke(new Action(() =>
                {
                    _refreshPosted = false;
                    if (_refreshPending) RefreshNow();
                }));
            }
            catch (InvalidOperationException)
            {
                _refreshPosted = false;
            }
        }

        internal void RefreshNow()
        {
            if (_updateCount > 0 || IsDisposed) return;
            // A DataBindingComplete handler may call BeginUpdate/EndUpdate while the views are being
            // refreshed: that asks for one more refresh afterwards instead of refreshing inside.
            if (_refreshing)
            {
                _refreshPending = true;
                return;
            }
            _refreshPending = false;
            _refreshing = true;
            try
            {
                _view.RefreshView();
            }
            finally
            {
                _refreshing = false;
            }
            if (_refreshPending) RequestRefresh();
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            RefreshNow();
        }

        protected override void OnContextMenuStripChanged(EventArgs e)
        {
            base.OnContextMenuStripChanged(e);
            _view.SetMenu(ContextMenuStrip);
        }

        internal void RaiseDataBindingComplete(GridPanel panel)
        {
            EventHandler<GridDataBindingCompleteEventArgs> handler = DataBindingComplete;
            if (handler != null) handler(this, new GridDataBindingCompleteEventArgs(panel));
        }

        internal void OnCellValueSet(GridCell cell, object oldValue, object newValue)
        {
            if (GridPanel.SameValue(oldValue, newValue)) return;
            RequestRefresh();
            EventHandler<GridCellValueChangedEventArgs> handler = CellValueChanged;
            if (handler != null) handler(this, new GridCellValueChangedEventArgs(cell.GridPanel, cell, oldValue, newValue));
        }

        internal void OnTextRowChanged(GridPanel panel)
        {
            GridPanelView view = _view.Find(panel);
            if (view != null) view.ShowTextRows();
        }

        internal void RaiseCellClick(GridCell cell, MouseEventArgs e)
        {
            EventHandler<GridCellClickEventArgs> handler = CellClick;
            if (handler != null) handler(this, new GridCellClickEventArgs(cell.GridPanel, cell, e));
        }

        internal void RaiseCellDoubleClick(GridCell cell, MouseEventArgs e)
        {
            EventHandler<GridCellDoubleClickEventArgs> handler = CellDoubleClick;
            if (handler != null) handler(this, new GridCellDoubleClickEventArgs(cell.GridPanel, cell, e));
        }

        internal void RaiseCellMouseDown(GridCell cell, MouseEventArgs e)
        {
            EventHandler<GridCellMouseEventArgs> handler = CellMouseDown;
            if (handler != null) handler(this, new GridCellMouseEventArgs(cell.GridPanel, cell, e));
        }

        internal void RaiseEndEdit(GridCell cell)
        {
            EventHandler<GridEditEventArgs> handler = EndEdit;
            if (handler != null) handler(this, new GridEditEventArgs(cell.GridPanel, cell));
        }

        internal void RaiseFilterEditValueChanged(GridPanel panel, GridColumn column, object oldValue, object newValue)
        {
            EventHandler<GridFilterEditValueChangedEventArgs> handler = FilterEditValueChanged;
            if (handler != null) handler(this, new GridFilterEditValueChangedEventArgs(panel, column, oldValue, newValue));
        }

        internal void RaisePostRenderRow(GridPanel panel, GridRow row, Graphics graphics)
        {
            EventHandler<GridPostRenderRowEventArgs> handler = PostRenderRow;
            if (handler != null) handler(this, new GridPostRenderRowEventArgs(panel, row, graphics));
        }

        internal void RaisePostRenderFilterRow(GridPanel panel)
        {
            EventHandler<GridPostRenderFilterRowEventArgs> handler = PostRenderFilterRow;
            if (handler != null) handler(this, new GridPostRenderFilterRowEventArgs(panel));
        }
    }
}
