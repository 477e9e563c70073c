// Stand-in for DevComponents SuperGrid: the event arguments of SuperGridControl's events.
using System;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.SuperGrid
{
    public class GridDataBindingCompleteEventArgs : EventArgs
    {
        public GridDataBindingCompleteEventArgs(GridPanel gridPanel) { GridPanel = gridPanel; }
        public GridPanel GridPanel { get; private set; }
    }

    public class GridCellEventArgs : EventArgs
    {
        public GridCellEventArgs(GridPanel gridPanel, GridCell gridCell)
        {
            GridPanel = gridPanel;
            GridCell = gridCell;
        }
        public GridPanel GridPanel { get; private set; }
        public GridCell GridCell { get; private set; }
    }

    public class GridCellClickEventArgs : GridCellEventArgs
    {
        public GridCellClickEventArgs(GridPanel gridPanel, GridCell gridCell, MouseEventArgs e) : base(gridPanel, gridCell) { MouseEventArgs = e; }
        public MouseEventArgs MouseEventArgs { get; private set; }
    }

    public class GridCellDoubleClickEventArgs : GridCellEventArgs
    {
        public GridCellDoubleClickEventArgs(GridPanel gridPanel, GridCell gridCell, MouseEventArgs e) : base(gridPanel, gridCell) { MouseEventArgs = e; }
        public MouseEventArgs MouseEventArgs { get; private set; }
    }

    public class GridCellMouseEventArgs : MouseEventArgs
    {
        public GridCellMouseEventArgs(GridPanel gridPanel, GridCell gridCell, MouseEventArgs e)
            : base(e.Button, e.Clicks, e.X, e.Y, e.Delta)
        {
            GridPanel = gridPanel;
            GridCell = gridCell;
        }
        public GridPanel GridPanel { get; private set; }
        public GridCell GridCell { get; private set; }
    }

    public class GridCellValueChangedEventArgs : GridCellEventArgs
    {
        public GridCellValueChangedEventArgs(GridPanel gridPanel, GridCell gridCell, object oldValue, object newValue) : base(gridPanel, gridCell)
        {
            OldValue = oldValue;
            NewValue = newValue;
        }
        public object OldValue { get; private set; }
        public object NewValue { get; private set; }
    }

    public class GridEditEventArgs : GridCellEventArgs
    {
        public GridEditEventArgs(GridPanel gridPanel, GridCell gridCell) : base(gridPanel, gridCell) { }
    }

    public class GridFilterEditValueChangedEventArgs : EventArgs
    {
        public GridFilterEditValueChangedEventArgs(GridPanel gridPanel, GridColumn gridColumn, object oldValue, object newValue)
        {
            GridPanel = gridPanel;
            GridColumn = gridColumn;
            OldValue = oldValue;
            NewValue = newValue;
        }
        public GridPanel GridPanel { get; private set; }
        public GridColumn GridColumn { get; private set; }
        public object OldValue { get; private set; }
        /// <summary>The filter text, or null when the filter was cleared.</summary>
        public object NewValue { get; private set; }
    }

    public class GridPostRenderRowEventArgs : EventArgs
    {
        public GridPostRenderRowEventArgs(GridPanel gridPanel, GridRow gridRow, System.Drawing.Graphics graphics)
        {
            GridPanel = gridPanel;
            GridRow = gridRow;
            Graphics = graphics;
        }
        public GridPanel GridPanel { get; private set; }
        public GridRow GridRow { get; private set; }
        public System.Drawing.Graphics Graphics { get; private set; }
    }

    public class GridPostRenderFilterRowEventArgs : EventArgs
    {
        public GridPostRenderFilterRowEventArgs(GridPanel gridPanel) { GridPanel = gridPanel; }
        public GridPanel GridPanel { get; private set; }
    }
}
