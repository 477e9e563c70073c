// Stand-in for DevComponents DotNetBar: ExpandableSplitter, a splitter whose click collapses or restores the control beside it.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class ExpandedChangeEventArgs : EventArgs
    {
        public ExpandedChangeEventArgs(bool newExpandedState) { NewExpandedState = newExpandedState; }
        public bool NewExpandedState { get; }
    }

    public delegate void ExpandChangeEventHandler(object sender, ExpandedChangeEventArgs e);

    /// <summary>A splitter; a click without drag (or Expanded = false) hides ExpandableControl, another shows it again.</summary>
    public class ExpandableSplitter : Splitter
    {
        private bool expanded = true;
        private Point downAt;

        public ExpandableSplitter()
        {
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        public Control ExpandableControl { get; set; }

        public bool Expanded
        {
            get { return expanded; }
            set
            {
                if (expanded == value) return;
                expanded = value;
                if (ExpandableControl != null) ExpandableControl.Visible = value;
                Invalidate();
                ExpandedChanged?.Invoke(this, new ExpandedChangeEventArgs(value));
            }
        }

        public event ExpandChangeEventHandler ExpandedChanged;

        public eSplitterStyle Style { get; set; }
        public Color BackColor2 { get; set; }
        public eColorSchemePart BackColorSchemePart { get; set; }
        public eColorSchemePart BackColor2SchemePart { get; set; }
        public Color ExpandFillColor { get; set; }
        public eColorSchemePart ExpandFillColorSchemePart { get; set; }
        public Color ExpandLineColor { get; set; }
        public eColorSchemePart ExpandLineColorSchemePart { get; set; }
        public Color GripDarkColor { get; set; }
        public eColorSchemePart GripDarkColorSchemePart { get; set; }
        public Color GripLightColor { get; set; }
        public eColorSchemePart GripLightColorSchemePart { get; set; }
        public Color HotBackColor { get; set; }
        public Color HotBackColor2 { get; set; }
        public eColorSchemePart HotBackColorSchemePart { get; set; }
        public eColorSchemePart HotBackColor2SchemePart { get; set; }
        public Color HotExpandFillColor { get; set; }
        public eColorSchemePart HotExpandFillColorSchemePart { get; set; }
        public Color HotExpandLineColor { get; set; }
        public eColorSchemePart HotExpandLineColorSchemePart { get; set; }
        public Color HotGripDarkColor { get; set; }
        public eColorSchemePart HotGripDarkColorSchemePart { get; set; }
        public Color HotGripLightColor { get; set; }
        public eColorSchemePart HotGripLightColorSchemePart { get; set; }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            downAt = e.Location;
            if (expanded) base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (expanded) base.OnMouseUp(e);
            if (e.Button == MouseButtons.Left && Math.Abs(e.X - downAt.X) < 3 && Math.Abs(e.Y - downAt.Y) < 3)
                Expanded = !expanded;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            bool vertical = Dock == DockStyle.Left || Dock == DockStyle.Right;
            int cx = Width / 2, cy = Height / 2;
            for (int i = -3; i <= 3; i++)
            {
                int x = vertical ? cx - 1 : cx + i * 4, y = vertical ? cy + i * 4 : cy - 1;
                e.Graphics.FillRectangle(SystemBrushes.ControlDark, x, y, 2, 2);
            }
        }
    }
}
