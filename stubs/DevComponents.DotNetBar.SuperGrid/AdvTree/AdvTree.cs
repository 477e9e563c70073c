// Stand-in for DevComponents AdvTree: the tree control, written from how LMS uses it. It wraps a TreeView
// and draws each node itself: check box (for nodes with CheckBoxVisible), image, text and further cells.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DevComponents.AdvTree
{
    public delegate void AdvTreeCellEventHandler(object sender, AdvTreeCellEventArgs e);

    /// <summary>
    /// This is empty in this stub; in DevComponents AdvTree these arguments carry the Cell that
    /// changed and the Action that caused it.
    /// </summary>
    public class AdvTreeCellEventArgs : EventArgs
    {
    }

    public class AdvTree : Control, ISupportInitialize
    {
        internal const int BoxSize = 13, ImageSize = 16, Gap = 3;
        internal readonly TreeView View;

        public AdvTree()
        {
            View = new TreeView
            {
                Dock = DockStyle.Fill,
                DrawMode = TreeViewDrawMode.OwnerDrawText,
                HideSelection = false,
                BorderStyle = BorderStyle.FixedSingle,
            };
            View.DrawNode += OnDrawNode;
            View.NodeMouseClick += OnNodeMouseClick;
            View.NodeMouseDoubleClick += OnNodeMouseDoubleClick;
            View.KeyDown += OnViewKeyDown;
            Controls.Add(View);
            Nodes = new NodeCollection(this, null);
            Columns = new ColumnHeaderCollection();
            Styles = new ElementStyleCollection();
            BackgroundStyle = new ElementStyle();
        }

        /// <summary>Raised after a node's Checked changed.</summary>
        public event AdvTreeCellEventHandler AfterCheck;

        public NodeCollection Nodes { get; private set; }

        /// <summary>The nodes with a visible check box that are checked, in tree order.</summary>
        public List<Node> CheckedNodes
        {
            get
            {
                List<Node> list = new List<Node>();
                CollectChecked(Nodes, list);
                return list;
            }
        }

        public Node SelectedNode
        {
            get { return View.SelectedNode == null ? null : View.SelectedNode.Tag as Node; }
            set { View.SelectedNode = value == null ? null : value.TreeNode; }
        }

        public ColumnHeaderCollection Columns { get; private set; }
        /// <summary>
        /// Styles, BackgroundStyle and NodeStyle are only stored here and never change drawing,
        /// unlike DevComponents AdvTree, which paints with them.
        /// </summary>
        public ElementStyleCollection Styles { get; private set; }
        public ElementStyle BackgroundStyle { get; private set; }
        public ElementStyle NodeStyle { get; set; }
        /// <summary>
        /// LineColor is never read: the inner TreeView draws its own lines, while DevComponents
        /// AdvTree draws node connectors in this color.
        /// </summary>
        public NodeConnector NodesConnector { get; set; }
        public string PathSeparator { get { return View.PathSeparator; } set { View.PathSeparator = value; } }
        /// <summary>
        /// This is ignored in this stub, so nodes cannot be dragged; in DevComponents AdvTree this
        /// switch enables dragging nodes.
        /// </summary>
        public bool DragDropEnabled { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public override Color BackColor
        {
            get { return base.BackColor; }
            set { base.BackColor = value; View.BackColor = value; }
        }

        private static void CollectChecked(NodeCollection nodes, List<Node> list)
        {
            foreach (Node node in nodes)
            {
                if (node.CheckBoxVisible && node.Checked) list.Add(node);
                CollectChecked(node.Nodes, list);
            }
        }

        internal void OnNodeChecked(Node node)
        {
            View.Invalidate();
            AdvTreeCellEventHandler handler = AfterCheck;
            if (handler != null) handler(this, new AdvTreeCellEventArgs());
        }

        /// <summary>The check box of a node, in the TreeView's coordinates (empty when it has none).</summary>
        private static Rectangle BoxBounds(Node node, Rectangle textBounds)
        {
            if (!node.CheckBoxVisible) return Rectangle.Empty;
            return new Rectangle(textBounds.X + 1, textBounds.Y + (textBounds.Height - BoxSize) / 2, BoxSize, BoxSize);
        }

        private void OnDrawNode(object sender, DrawTreeNodeEventArgs e)
        {
            Node node = e.Node.Tag as Node;
            Rectangle bounds = e.Bounds;
            if (node == null || bounds.Width <= 0 || bounds.Height <= 0)
            {
                e.DrawDefault = true;
                return;
            }
            bool selected = (e.State & TreeNodeStates.Selected) != 0;
            Color fore = selected ? SystemColors.HighlightText : View.ForeColor;
            int x = bounds.X;
            if (node.CheckBoxVisible)
            {
                Rectangle box = BoxBounds(node, bounds);
                ControlPaint.DrawCheckBox(e.Graphics, box, ButtonState.Flat | (node.Checked ? ButtonState.Checked : ButtonState.Normal));
                x = box.Right + Gap;
            }
            if (node.Image != null)
            {
                e.Graphics.DrawImage(node.Image, new Rectangle(x, bounds.Y + (bounds.Height - ImageSize) / 2, ImageSize, ImageSize));
                x += ImageSize + Gap;
            }
            // The text is drawn at its own width: the TreeView measured the padded text, not what is drawn.
            Size size = TextRenderer.MeasureText(e.Graphics, node.DisplayText, View.Font, Size.Empty, TextFormatFlags.NoPrefix | TextFormatFlags.SingleLine);
            Rectangle textArea = new Rectangle(x, bounds.Y, size.Width + 2, bounds.Height);
            using (Brush back = new SolidBrush(selected ? SystemColors.Highlight : View.BackColor))
                e.Graphics.FillRectangle(back, textArea);
            TextRenderer.DrawText(e.Graphics, node.DisplayText, View.Font, textArea, fore,
                TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix | TextFormatFlags.SingleLine);
        }

        private void OnNodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            Node node = e.Node.Tag as Node;
            if (node == null || e.Button != MouseButtons.Left) return;
            Rectangle box = BoxBounds(node, e.Node.Bounds);
            if (!box.IsEmpty && e.X >= box.Left - 2 && e.X <= box.Right + 2)
            {
                // A click on the check box only checks or unchecks the node.
                node.Checked = !node.Checked;
                return;
            }
            if (e.X < e.Node.Bounds.Left) return;
            node.RaiseNodeClick();
        }

        private void OnNodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            Node node = e.Node.Tag as Node;
            if (node != null && e.Button == MouseButtons.Left && e.X >= e.Node.Bounds.Left) node.RaiseNodeDoubleClick();
        }

        private void OnViewKeyDown(object sender, KeyEventArgs e)
        {
            Node node = SelectedNode;
            if (e.KeyCode == Keys.Space && node != null && node.CheckBoxVisible)
            {
                node.Checked = !node.Checked;
                e.Handled = true;
            }
        }
    }

    public class Node
    {
        private string _text;
        private Image _image;
        private bool _checked, _checkBoxVisible, _expanded;

        internal readonly TreeNode TreeNode;

        public Node()
        {
            TreeNode = new TreeNode { Tag = this };
            Nodes = new NodeCollection(null, this);
            Cells = new CellCollection(this);
        }

        public Node(string text) : this()
        {
            Text = text;
        }

        public event EventHandler NodeClick;
        public event EventHandler NodeDoubleClick;

        public string Name
        {
            get { return TreeNode.Name; }
            set { TreeNode.Name = value; }
        }

        public string Text
        {
            get { return _text; }
            set
            {
                _text = value;
                UpdateText();
            }
        }

        public Image Image
        {
            get { return _image; }
            set
            {
                _image = value;
                UpdateText();
            }
        }

        public bool CheckBoxVisible
        {
            get { return _checkBoxVisible; }
            set
            {
                _checkBoxVisible = value;
                UpdateText();
            }
        }

        /// <summary>
        /// This is never read, so every box is drawn as a check box, while DevComponents AdvTree
        /// can also draw radio buttons.
        /// </summary>
        public eCheckBoxStyle CheckBoxStyle { get; set; }

        public bool Checked
        {
            get { return _checked; }
            set
            {
                if (_checked == value) return;
                _checked = value;
                AdvTree tree = Tree;
                if (tree != null) tree.OnNodeChecked(this);
            }
        }

        public bool Expanded
        {
            get { return TreeNode.TreeView != null ? TreeNode.IsExpanded : _expanded; }
            set
            {
                _expanded = value;
                if (value) TreeNode.Expand();
                else TreeNode.Collapse();
            }
        }

        /// <summary>Expands the nodes of a subtree just put into a tree as they were set to be.</summary>
        internal void ApplyExpanded()
        {
            if (_expanded) TreeNode.Expand();
            foreach (Node child in Nodes) child.ApplyExpanded();
        }

        public bool HasChildNodes { get { return Nodes.Count > 0; } }

        public Node Parent { get; internal set; }

        public NodeCollection Nodes { get; private set; }

        public CellCollection Cells { get; private set; }

        /// <summary>The tree the node is in, or null.</summary>
        internal AdvTree Tree
        {
            get
            {
                Node root = this;
                while (root.Parent != null) root = root.Parent;
                return root.OwnerTree;
            }
        }

        internal AdvTree OwnerTree;

        /// <summary>The text and the further cells, as drawn.</summary>
        internal string DisplayText
        {
            get
            {
                string text = _text ?? string.Empty;
                // Cells are appended to the text with four spaces and drawn as one string.
                // DevComponents AdvTree instead lays them out in the Columns, whose headers and
                // widths have no effect here.
                foreach (Cell cell in Cells) text += "    " + cell.Text;
                return text;
            }
        }

        /// <summary>
        /// The TreeView lays a node out by its Text: spaces in front leave room for the check box and
        /// image drawn there.
        /// </summary>
        internal void UpdateText()
        {
            int room = (_checkBoxVisible ? AdvTree.BoxSize + AdvTree.Gap : 0) + (_image != null ? AdvTree.ImageSize + AdvTree.Gap : 0);
            TreeNode.Text = new string(' ', (room + 2) / 3) + DisplayText;
        }

        internal void RaiseNodeClick()
        {
            EventHandler handler = NodeClick;
            if (handler != null) handler(this, EventArgs.Empty);
        }

        internal void RaiseNodeDoubleClick()
        {
            EventHandler handler = NodeDoubleClick;
            if (handler != null) handler(this, EventArgs.Empty);
        }
    }

    public class NodeCollection : IEnumerable<Node>
    {
        private readonly List<Node> _list = new List<Node>();
        private readonly AdvTree _tree;
        private readonly Node _owner;

        internal NodeCollection(AdvTree tree, Node owner)
        {
            _tree = tree;
            _owner = owner;
        }

        private TreeNodeCollection TreeNodes
        {
            get { return _tree != null ? _tree.View.Nodes : _owner.TreeNode.Nodes; }
        }

        public int Count { get { return _list.Count; } }

        public Node this[int index] { get { return _list[index]; } }

        public void Add(Node node)
        {
            if (node.Parent != null) node.Parent.Nodes.Remove(node);
            else if (node.OwnerTree != null) node.OwnerTree.Nodes.Remove(node);
            _list.Add(node);
            node.Parent = _owner;
            node.OwnerTree = _tree;
            TreeNodes.Add(node.TreeNode);
            node.ApplyExpanded();
        }

        public void AddRange(Node[] nodes)
        {
            foreach (Node node in nodes) Add(node);
        }

        public void Remove(Node node)
        {
            if (!_list.Remove(node)) return;
            node.TreeNode.Remove();
            node.Parent = null;
            node.OwnerTree = null;
        }

        public void Clear()
        {
            foreach (Node node in _list)
            {
                node.Parent = null;
                node.OwnerTree = null;
            }
            _list.Clear();
            TreeNodes.Clear();
        }

        public IEnumerator<Node> GetEnumerator()
        {
            return _list.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class Cell
    {
        public Cell(string text)
        {
            Text = text;
        }

        public string Text { get; set; }
    }

    /// <summary>The cells a node shows after its text (one per further column).</summary>
    public class CellCollection : IEnumerable<Cell>
    {
        private readonly List<Cell> _list = new List<Cell>();
        private readonly Node _node;

        internal CellCollection(Node node)
        {
            _node = node;
        }

        public int Count { get { return _list.Count; } }

        public void Add(Cell cell)
        {
            _list.Add(cell);
            _node.UpdateText();
        }

        public IEnumerator<Cell> GetEnumerator()
        {
            return _list.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class ColumnHeader
    {
        public ColumnHeader()
        {
            Width = new ColumnWidth();
        }

        public string Name { get; set; }
        public string Text { get; set; }
        public ColumnWidth Width { get; private set; }
    }

    public class ColumnWidth
    {
        public int Absolute { get; set; }
    }

    public class ColumnHeaderCollection : List<ColumnHeader>
    {
    }

    public class ElementStyleCollection : List<ElementStyle>
    {
    }

    public class NodeConnector
    {
        public Color LineColor { get; set; }
    }
}
