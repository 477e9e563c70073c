/*
 * Lets the user pick one customer or one receiver from a passed-in DataTable and exposes the
 * chosen row's ID through SelectID. The constructor cuts the table down to four columns, and
 * DataMode decides whether those are the customer or the receiver columns. LoadDoWork builds one
 * checkable tree node per row into vNodes, and LoadWorkerCompleted then puts those nodes into
 * CustomerTree. Typing in the search box swaps in filtered nodes, and clearing it restores the
 * cached vNodes. A double-click, or F5 and the select button with a checked node, sets SelectID
 * and closes the form, so the caller should read SelectID after the form closes.
 */
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using LorvaBex.vControl.Forms;
using LMS.Data.Operation;
using LMS.Operation.Class;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace LMS.Operation.ChildControl
{
    public partial class ChildCustDetailForm : ZenneZoForm
    {
        #region 定义变量
        /// <summary>
        /// Keeps the int default of 0 unless a node is chosen, so after Esc or cancel the caller
        /// sees 0.
        /// </summary>
        public int SelectID;
        /// <summary>
        /// A projection of the source table's DefaultView, so its current filter and sort carry
        /// over and duplicate rows are kept because distinct is false.
        /// </summary>
        DataTable SelectTable;
        /// <summary>
        /// The full, unfiltered node list, built once and shown again whenever the search box is
        /// empty.
        /// </summary>
        List<DevComponents.AdvTree.Node> vNodes;
        /// <summary>
        /// True selects the Customer* columns and false the Receiver* columns, for both loading and
        /// searching.
        /// </summary>
        private bool NowDataMode = true;
        #endregion

        #region 构造函数
        public ChildCustDetailForm(DataTable vTable, bool DataMode = true)
        {
            InitializeComponent();
            NowDataMode = DataMode;
            if (DataMode)
            {
                // ToTable throws if any of these column names is missing from vTable.
                SelectTable = vTable.DefaultView.ToTable(false, "ID", "CustomerName", "CustomerPhone", "CustomerNo");
            }
            else
            {
                SelectTable = vTable.DefaultView.ToTable(false, "ID", "ReceiverName", "ReceiverPhone", "ReceiverNo");
            }
            // F5 and Esc mirror the shortcuts shown in the two toolbar buttons' captions.
            this.KeyDown += ChildCustDetailForm_KeyDown;
        }

        #endregion

        #region 页面操作
        private void ChildCustDetailForm_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F5:
                    // The handlers ignore sender and args, so passing null is enough to reuse
                    // them.
                    SelectButton_Click(null, null);
                    break;
                case Keys.Escape:
                    CloseButtonItem_Click(null, null);
                    break;
                default:
                    break;
            }
        }
        #endregion

        #region 界面操作
        private void CustomerGridControl_DataBindingComplete(object sender, GridDataBindingCompleteEventArgs e) { }
        #endregion

        #region 子线程操作
        /// <summary>
        /// Only builds nodes here and never touches the tree; the tree is filled in
        /// LoadWorkerCompleted. Node.Text fills the first column, and the added cell fills the
        /// second column, which shows the phone.
        /// </summary>
        protected override void LoadDoWork(object sender, DoWorkEventArgs e)
        {
            if (NowDataMode)
            {
                vNodes = new List<DevComponents.AdvTree.Node>();
                foreach (DataRow item in SelectTable.Rows)
                {
                    var vNode = new DevComponents.AdvTree.Node();
                    vNode.Text = item["CustomerName"].ToString();
                    // The ID is stored as text in Name and parsed back with int.Parse on
                    // selection, which throws if the ID is empty or non-numeric.
                    vNode.Name = item["ID"].ToString();
                    vNode.Cells.Add(new DevComponents.AdvTree.Cell(item["CustomerPhone"].ToString()));
                    vNode.CheckBoxVisible = true;
                    vNode.CheckBoxStyle = eCheckBoxStyle.CheckBox;
                    vNode.NodeClick += CNode_NodeClick;
                    vNode.NodeDoubleClick += CNode_NodeDoubleClick;
                    vNodes.Add(vNode);
                }
            }
            else
            {
                vNodes = new List<DevComponents.AdvTree.Node>();
                foreach (DataRow item in SelectTable.Rows)
                {
                    var vNode = new DevComponents.AdvTree.Node();
                    vNode.Text = item["ReceiverName"].ToString();
                    vNode.Name = item["ID"].ToString();
                    vNode.Cells.Add(new DevComponents.AdvTree.Cell(item["ReceiverPhone"].ToString()));
                    vNode.CheckBoxVisible = true;
                    vNode.CheckBoxStyle = eCheckBoxStyle.CheckBox;
                    vNode.NodeClick += CNode_NodeClick;
                    vNode.NodeDoubleClick += CNode_NodeDoubleClick;
                    vNodes.Add(vNode);
                }
            }

        }
        /// <summary>
        /// Selects the clicked node straight away, whatever its check state, then closes.
        /// </summary>
        private void CNode_NodeDoubleClick(object sender, EventArgs e)
        {
            Node Nodes = sender as Node;
            this.SelectID = int.Parse(Nodes.Name);
            this.Close();
        }
        /// <summary>
        /// Toggles the check box on any click on the row, not only on the box itself. Several nodes
        /// can end up checked at once.
        /// </summary>
        private void CNode_NodeClick(object sender, EventArgs e)
        {
            Node node = sender as Node;
            if (node.Checked)
            {
                node.Checked = false;
            }
            else
            {
                node.Checked = true;
            }
        }
        /// <summary>
        /// If the worker reported an error the tree stays as it was; otherwise its contents are
        /// replaced by the cached node objects.
        /// </summary>
        protected override void LoadWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                this.CustomerTree.Nodes.Clear();
                this.CustomerTree.Nodes.AddRange(vNodes.ToArray());
                TreeInfoMationOperation.EnabledTreeNode(this.CustomerTree, false);
            }
        }
        #endregion

        #region 导航栏按钮事件
        /// <summary>
        /// This local vNodes hides the field of the same name. When several nodes are checked, only
        /// the first in CheckedNodes order is used. When none are checked, the form stays open.
        /// </summary>
        private void SelectButton_Click(object sender, EventArgs e)
        {
            var vNodes = CustomerTree.CheckedNodes;
            if (vNodes.Count > 0)
            {
                var vNode = vNodes[0];
                this.SelectID = int.Parse(vNode.Name);
                this.Close();
            }
        }
        /// <summary>
        /// Makes user text match literally inside a DataTable.Select LIKE pattern. The wildcard and
        /// bracket characters are wrapped in brackets, and single quotes are doubled so they cannot
        /// end the quoted literal. For example, 50%'A becomes 50[%]''A.
        /// </summary>
        private static string EscapeLikeValue(string value)
        {
            var vBuilder = new System.Text.StringBuilder(value.Length);
            foreach (char c in value)
            {
                switch (c)
                {
                    case '*':
                    case '%':
                    case '[':
                    case ']':
                        vBuilder.Append('[').Append(c).Append(']');
                        break;
                    case '\'':
                        vBuilder.Append("''");
                        break;
                    default:
                        vBuilder.Append(c);
                        break;
                }
            }
            return vBuilder.ToString();
        }
        /// <summary>
        /// Rebuilds fresh, unchecked nodes on every text change. It matches the name column first
        /// and falls back to the number column only when no name matches. For example, typing A01
        /// with no name containing A01 searches CustomerNo or ReceiverNo instead. Text that is
        /// empty after Trim, such as three spaces, restores the cached full list, and those nodes
        /// keep their earlier check state.
        /// </summary>
        private void SelectBoxValue_TextChanged(object sender, EventArgs e)
        {
            List<Node> _Nodes = new List<Node>();

            if (SelectBoxValue.Text.Trim().Length > 0)
            {
                if (NowDataMode == true)
                {
                    // The trimmed text is escaped and then wrapped in % on both sides, giving a
                    // contains-match.
                    var vRows = SelectTable.Select(string.Format("CustomerName Like '%{0}%'", EscapeLikeValue(SelectBoxValue.Text.Trim())));
                    if (vRows.Length > 0)
                    {
                        foreach (var item in vRows)
                        {
                            Node vNode = new Node();
                            vNode.Text = item["CustomerName"].ToString();
                            vNode.Name = item["ID"].ToString();
                            vNode.Cells.Add(new DevComponents.AdvTree.Cell(item["CustomerPhone"].ToString()));
                            vNode.CheckBoxVisible = true;
                            vNode.CheckBoxStyle = eCheckBoxStyle.CheckBox;
                            vNode.NodeClick += CNode_NodeClick;
                            vNode.NodeDoubleClick += CNode_NodeDoubleClick;
                            _Nodes.Add(vNode);
                        }
                    }
                    else
                    {
                        var vRows1 = SelectTable.Select(string.Format("CustomerNo Like '%{0}%'", EscapeLikeValue(SelectBoxValue.Text.Trim())));
                        foreach (var item in vRows1)
                        {
                            var vNode = new DevComponents.AdvTree.Node();
                            vNode.Text = item["CustomerName"].ToString();
                            vNode.Name = item["ID"].ToString();
                            vNode.Cells.Add(new DevComponents.AdvTree.Cell(item["CustomerPhone"].ToString()));
                            vNode.CheckBoxVisible = true;
                            vNode.CheckBoxStyle = eCheckBoxStyle.CheckBox;
                            vNode.NodeClick += CNode_NodeClick;
                            vNode.NodeDoubleClick += CNode_NodeDoubleClick;
                            _Nodes.Add(vNode);
                        }
                    }
                }
                else
                {
                    var vRows = SelectTable.Select(string.Format("ReceiverName Like '%{0}%'", EscapeLikeValue(SelectBoxValue.Text.Trim())));
                    if (vRows.Length > 0)
                    {
                        foreach (var item in vRows)
                        {
                            var vNode = new DevComponents.AdvTree.Node();
                            vNode.Text = item["ReceiverName"].ToString();
                            vNode.Name = item["ID"].ToString();
                            vNode.Cells.Add(new DevComponents.AdvTree.Cell(item["ReceiverPhone"].ToString()));
                            vNode.CheckBoxVisible = true;
                            vNode.CheckBoxStyle = eCheckBoxStyle.CheckBox;
                            vNode.NodeClick += CNode_NodeClick;
                            vNode.NodeDoubleClick += CNode_NodeDoubleClick;
                            _Nodes.Add(vNode);
                        }
                    }
                    else
                    {
                        var vRows1 = SelectTable.Select(string.Format("ReceiverNo Like '%{0}%'", EscapeLikeValue(SelectBoxValue.Text.Trim())));
                        foreach (var item in vRows1)
                        {
                            var vNode = new DevComponents.AdvTree.Node();
                            vNode.Text = item["ReceiverName"].ToString();
                            vNode.Name = item["ID"].ToString();
                            vNode.Cells.Add(new DevComponents.AdvTree.Cell(item["ReceiverPhone"].ToString()));
                            vNode.CheckBoxVisible = true;
                            vNode.CheckBoxStyle = eCheckBoxStyle.CheckBox;
                            vNode.NodeClick += CNode_NodeClick;
                            vNode.NodeDoubleClick += CNode_NodeDoubleClick;
                            _Nodes.Add(vNode);
                        }
                    }
                }
                // Replaces the tree contents. If neither column matched, _Nodes is empty and the
                // tree is left blank.
                this.CustomerTree.Nodes.Clear();
                CustomerTree.Nodes.AddRange(_Nodes.ToArray());
            }
            else
            {
                this.CustomerTree.Nodes.Clear();
                CustomerTree.Nodes.AddRange(vNodes.ToArray());
            }
        }
        /// <summary>
        /// Closes without touching SelectID, so it keeps whatever value it last had.
        /// </summary>
        private void CloseButtonItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

    }
}
