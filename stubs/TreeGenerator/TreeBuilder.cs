// Stand-in for TreeGenerator (org-chart library): the tree table (TreeData.TreeDataTableDataTable) and TreeBuilder,
// which lays the tree out top-down and draws its boxes and connecting lines with System.Drawing into an image stream.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace TreeGenerator
{
    /// <summary>The data set holding the tree table.</summary>
    public class TreeData : DataSet
    {
        public TreeData()
        {
            Tables.Add(new TreeDataTableDataTable());
        }

        /// <summary>One row per node: its ID, its parent's ID (empty for a root), a title and a second line of text.</summary>
        public class TreeDataTableDataTable : DataTable
        {
            public TreeDataTableDataTable() : base("TreeDataTable")
            {
                Columns.Add("ID", typeof(string));
                Columns.Add("ParentID", typeof(string));
                Columns.Add("Description", typeof(string));
                Columns.Add("Note", typeof(string));
            }

            public DataRow AddTreeDataTableRow(string id, string parentId, string description, string note)
            {
                return Rows.Add(id, parentId, description, note);
            }
        }
    }

    /// <summary>Draws the tree below a start node as boxes joined by lines.</summary>
    public class TreeBuilder
    {
        private const int HorizontalSpace = 20;
        private const int VerticalSpace = 40;
        private const int Margin = 20;

        private readonly TreeData.TreeDataTableDataTable table;

        public TreeBuilder(TreeData.TreeDataTableDataTable table)
        {
            this.table = table;
        }

        public int BoxWidth { get; set; } = 120;
        public int BoxHeight { get; set; } = 40;
        public Color BoxFillColor { get; set; } = Color.White;
        /// <summary>Colour of the text, the box borders and the connecting lines.</summary>
        public Color FontColor { get; set; } = Color.Black;
        public Color BGColor { get; set; } = Color.White;

        private class Node
        {
            public DataRow Row;
            public readonly List<Node> Children = new List<Node>();
            public int Width;
            public int X;
            public int Depth;
        }

        /// <summary>
        /// The picture of the tree whose root is the node with ID startNodeId (children in table order), in the
        /// given format, as a stream positioned at its start.
        /// </summary>
        public Stream GenerateTree(string startNodeId, ImageFormat format)
        {
            DataRow start = null;
            foreach (DataRow row in table.Rows)
                if (Convert.ToString(row["ID"]) == startNodeId) { start = row; break; }
            if (start == null) throw new ArgumentException("No tree node has the ID '" + startNodeId + "'.", "startNodeId");

            var root = Build(start, 0, new HashSet<string>());
            int depth = MaxDepth(root);
            Place(root, Margin);
            int width = root.Width + 2 * Margin;
            int height = (depth + 1) * BoxHeight + depth * VerticalSpace + 2 * Margin;

            var stream = new MemoryStream();
            using (var bmp = new Bitmap(width, height, PixelFormat.Format32bppArgb))
            {
                using (var g = Graphics.FromImage(bmp))
                {
                    g.Clear(BGColor);
                    g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                    g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
                    using (var pen = new Pen(FontColor))
                    using (var fill = new SolidBrush(BoxFillColor))
                    using (var text = new SolidBrush(FontColor))
                    using (var titleFont = new Font(FontFamily.GenericSansSerif, 9, FontStyle.Bold))
                    using (var noteFont = new Font(FontFamily.GenericSansSerif, 8))
                        Draw(g, root, pen, fill, text, titleFont, noteFont);
                }
                bmp.Save(stream, format);
            }
            stream.Position = 0;
            return stream;
        }

        private Node Build(DataRow row, int depth, HashSet<string> seen)
        {
            var node = new Node { Row = row, Depth = depth };
            string id = Convert.ToString(row["ID"]);
            seen.Add(id);
            foreach (DataRow child in table.Rows)
                if (Convert.ToString(child["ParentID"]) == id && !seen.Contains(Convert.ToString(child["ID"])))
                    node.Children.Add(Build(child, depth + 1, seen));
            int childWidth = -HorizontalSpace;
            foreach (var child in node.Children) childWidth += child.Width + HorizontalSpace;
            node.Width = Math.Max(BoxWidth, childWidth);
            return node;
        }

        private static int MaxDepth(Node node)
        {
            int depth = node.Depth;
            foreach (var child in node.Children) depth = Math.Max(depth, MaxDepth(child));
            return depth;
        }

        /// <summary>Gives each subtree its span from left; a node's box is centred over its span.</summary>
        private void Place(Node node, int left)
        {
            node.X = left + (node.Width - BoxWidth) / 2;
            int childWidth = -HorizontalSpace;
            foreach (var child in node.Children) childWidth += child.Width + HorizontalSpace;
            int x = left + (node.Width - childWidth) / 2;
            foreach (var child in node.Children)
            {
                Place(child, x);
                x += child.Width + HorizontalSpace;
            }
        }

        private int Top(Node node)
        {
            return Margin + node.Depth * (BoxHeight + VerticalSpace);
        }

        private void Draw(Graphics g, Node node, Pen pen, Brush fill, Brush text, Font titleFont, Font noteFont)
        {
            int top = Top(node);
            if (node.Children.Count > 0)
            {
                int bottom = top + BoxHeight, mid = bottom + VerticalSpace / 2;
                int first = node.Children[0].X + BoxWidth / 2, last = node.Children[node.Children.Count - 1].X + BoxWidth / 2;
                g.DrawLine(pen, node.X + BoxWidth / 2, bottom, node.X + BoxWidth / 2, mid);
                g.DrawLine(pen, first, mid, last, mid);
                foreach (var child in node.Children)
                {
                    g.DrawLine(pen, child.X + BoxWidth / 2, mid, child.X + BoxWidth / 2, Top(child));
                    Draw(g, child, pen, fill, text, titleFont, noteFont);
                }
            }

            var box = new Rectangle(node.X, top, BoxWidth, BoxHeight);
            g.FillRectangle(fill, box);
            g.DrawRectangle(pen, box);
            string title = Convert.ToString(node.Row["Description"]), note = Convert.ToString(node.Row["Note"]);
            var format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter, FormatFlags = StringFormatFlags.NoWrap };
            var inner = new RectangleF(box.X + 3, box.Y + 2, box.Width - 6, box.Height - 4);
            if (note.Length == 0)
                g.DrawString(title, titleFont, text, inner, format);
            else
            {
                g.DrawString(title, titleFont, text, new RectangleF(inner.X, inner.Y, inner.Width, inner.Height / 2), format);
                g.DrawString(note, noteFont, text, new RectangleF(inner.X, inner.Y + inner.Height / 2, inner.Width, inner.Height / 2), format);
            }
        }
    }
}
