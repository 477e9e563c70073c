// Stand-in for DevComponents SuperGrid styles (DevComponents.DotNetBar.SuperGrid.Style): the cell alignment
// and background a column's cells are drawn with.
using System.Drawing;

namespace DevComponents.DotNetBar.SuperGrid.Style
{
    public enum Alignment { NotSet, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight }

    public class Background
    {
        public Background() { }
        public Background(Color color) { Color1 = color; }
        public Color Color1 { get; set; }
    }

    public class CellVisualStyle
    {
        public Alignment Alignment { get; set; }
        public Background Background { get; set; }
    }

    public class CellVisualStyles
    {
        public CellVisualStyles() { Default = new CellVisualStyle(); }
        public CellVisualStyle Default { get; private set; }
    }
}
