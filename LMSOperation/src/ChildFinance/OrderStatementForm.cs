/*
 * Loads order, expense-detail, customer and order-detail tables into one DataSet, links them with
 * relations, and lists the customers in a tree whose clicks choose the rows the single grid shows.
 * LoadWorkerCompleted builds the tree from FormSet and then calls CNode_NodeClick, which reads
 * FormSet and the two stored relations, so both depend on LoadDoWork having filled them. Changing
 * tabs reruns the same click handler with the selected node. The two binding methods reset the
 * grid, and its DataBindingComplete handler sets up columns according to the DataMember they
 * assign.
 */
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using LorvaBex.vControl.Forms;
using LorvaBex.vControl.Operation;
using LMS.Data.Operation;
using LMS.Frame;
using LMS.Frame.SystemFrame;
using LMS.Frame.TableFrame;
using LMS.Operation.Class;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace LMS.Operation.ChildFinance
{
    public partial class OrderStatementForm : LorvaBexSoftForm
    {
        /// <summary>
        /// These names must match the table names returned by ClinetDBOperation, because they index
        /// FormSet.Tables and are compared against the grid's DataMember.
        /// </summary>
        private const string OutOrderTBName = "LMS_Order_Info";
        private const string OutOrderExpenDetailsTBName = "LMS_ExpenDetails_Info";
        private const string NetWorkCustomer = "LMS_Customer_Info";

        /// <summary>
        /// Rebuilt on each load and read by the tree and tab handlers afterwards.
        /// </summary>
        private DataSet FormSet;
        /// <summary>
        /// Links customer ID to the order's CustomerID; ExpenRelation links order ID to the expense
        /// row's ExpenID.
        /// </summary>
        private DataRelation CustomerRelation;
        private DataRelation ExpenRelation;

        private ISuperGridOperation MySuperGridOperation = new SuperGridOperation();
        /// <summary>
        /// Cleared after the first load, so the operation log is written once per form instance.
        /// </summary>
        private bool CreateOperationLog = true;

        public OrderStatementForm()
        {
            InitializeComponent();
            this.Text = vTableFrame.OutFormSetting[this.Name];
            FormHeadOperation.SetHeadLabelX(CTitle, this.Text);
            FormHeadOperation.SetTitleLabelX(TitleLabel);
            // Subscribed in code rather than in the designer, and fires after every rebind done by
            // the two binding methods.
            ExpenDetailsGridControl.DataBindingComplete += new EventHandler<GridDataBindingCompleteEventArgs>(ExpenDetailsGridControl_DataBindingComplete);
        }

        void ExpenDetailsGridControl_DataBindingComplete(object sender, GridDataBindingCompleteEventArgs e)
        {
            PanelHeadOperation.SetPanelHeadLabel(e.GridPanel, new string[0]);
            // DataMember was set by a binding method to one of the table-name constants; any other
            // value skips the layout and gets only the shared styling below.
            switch (e.GridPanel.DataMember)
            {
                case OutOrderTBName:
                    e.GridPanel.Columns["ID"].Visible =
                    e.GridPanel.Columns["CustomerID"].Visible =
                    e.GridPanel.Columns["ReceiverID"].Visible = false;

                    e.GridPanel.Columns["OrderNo"].Width = 200;
                    e.GridPanel.Columns["CreateTime"].Visible =
                    e.GridPanel.Columns["EditTime"].Visible = false;
                    PanelHeadOperation.SetPanelHeadValue(e.GridPanel, vTableFrame.OutOrder, new string[0]);
                    break;
                case OutOrderExpenDetailsTBName:
                    // The same list that hides the columns is passed to SetPanelHeadValue below.
                    string[] range = { "ID", "ExpenID", "IsAudit", "AuditID", "CreateTime", "EditTime", "CostID", "ClearTime", "SubjectType" };
                    for (int i = 0; i < range.Length; i++)
                    {
                        // The indexer lookups assume every listed column exists in the bound
                        // table.
                        e.GridPanel.Columns[range[i]].Visible = false;
                    }
                    e.GridPanel.Columns["ExpenNo"].Width = 200;
                    e.GridPanel.Columns["ExpenType"].HeaderText = "结算类型";
                    PanelHeadOperation.SetPanelHeadValue(e.GridPanel, vTableFrame.OutOrderExpenDetails, range);
                    break;
            }
            MySuperGridOperation.CloseGridSelect(e.GridPanel);
            MySuperGridOperation.SetSuperGridColumnStyle(e.GridPanel, DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter);
            // Makes the first row active only when there is one, so an empty grid is left without
            // an active row.
            if (e.GridPanel.Rows.Count > 0)
            {
                var FirstRow = e.GridPanel.Rows[0] as GridContainer;
                e.GridPanel.SetActiveRow(FirstRow);
            }
        }

        protected override void LoadDoWork(object sender, DoWorkEventArgs e)
        {
            // BeginInvoke posts the spinner start to the form's thread instead of touching the
            // control directly from this method.
            this.BeginInvoke(new Action(() => { FormProgressItem.IsRunning = true; }));
            FormSet = new DataSet();
            ClinetDBOperation MyClient = new ClinetDBOperation();
            // Expense details are limited to the settlement document type passed here.
            FormSet.Tables.Add(MyClient.GetExpenDetailsTable(OperationFrame.NetWorkID, ClinetDBOperation.DocumType.出库结算类型));
            FormSet.Tables.Add(MyClient.GetOrderTable(OperationFrame.NetWorkID));
            // The customer and order-detail queries take the loaded order rows, so the order table
            // has to be added first.
            FormSet.Tables.Add(MyClient.GetNetWorkCustomerTable(FormSet.Tables[OutOrderTBName].Select()));
            FormSet.Tables.Add(MyClient.GetOrderDetails(FormSet.Tables[OutOrderTBName].Select()));
            // Passing false creates no constraints, so orders with no matching customer, or
            // expenses with no matching order, do not make the load fail.
            CustomerRelation = FormSet.Relations.Add("CustomerRelation", FormSet.Tables[NetWorkCustomer].Columns["ID"], FormSet.Tables[OutOrderTBName].Columns["CustomerID"], false);
            ExpenRelation = FormSet.Relations.Add("ExpenRelation", FormSet.Tables[OutOrderTBName].Columns["ID"], FormSet.Tables[OutOrderExpenDetailsTBName].Columns["ExpenID"], false);
            // Not kept in a field; it lives only in FormSet, which the order tab binds in full.
            FormSet.Relations.Add("OrderRelation", FormSet.Tables[OutOrderTBName].Columns["ID"], FormSet.Tables["LMS_OrderDetails_Info"].Columns["OrderID"], false);

            if (this.CreateOperationLog)
            {
                MyClient.CreateOperationLog(DateTime.Now,
                    OperationFrame.Operator,
                    OperationFrame.OperatorID,
                    OperationFrame.OperatorDepatID,
                    OperationFrame.OperatiorPostID,
                    OperationFrame.NetWorkName,
                    OperationFrame.NetWorkID,
                    this.Text,
                    string.Empty);
                CreateOperationLog = false;
            }
        }

        protected override void LoadWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On error the existing tree is left untouched, but the spinner is still stopped.
            if (e.Error == null)
            {
                // The root is named "0"; CNode_NodeClick treats that name as "show everything".
                Node TreeParentNode = new Node()
                {
                    Name = "0",
                    Text = OperationFrame.CompanyName,
                };
                TreeParentNode.NodeClick += new EventHandler(CNode_NodeClick);
                foreach (DataRow Row in FormSet.Tables[NetWorkCustomer].Select())
                {
                    // The node name holds the customer ID, which CNode_NodeClick later puts into a
                    // Select filter.
                    Node ChildNode = new Node()
                    {
                        Name = Row["ID"].ToString(),
                        Text = Row["CustomerName"].ToString()
                    };
                    ChildNode.NodeClick += new EventHandler(CNode_NodeClick);
                    TreeParentNode.Nodes.Add(ChildNode);
                }

                CustomerTree.Nodes.Clear();
                CustomerTree.Nodes.Add(TreeParentNode);
                // A null sender falls through to the final switch, so the grid starts with the
                // full table for the selected tab.
                CNode_NodeClick(null, null);
            }
            FormProgressItem.IsRunning = false;
        }

        void CNode_NodeClick(object sender, EventArgs e)
        {
            // A sender that is not a Node, such as null from the load or from a tab change with
            // nothing selected, skips to the show-all switch at the end.
            var TmpNode = sender as Node;
            if (TmpNode != null)
            {
                if (!string.Equals(TmpNode.Name.Trim(), "0"))
                {
                    ExpenDetailsGridControl.PrimaryGrid.Caption.Text = string.Format("【{0}】", TmpNode.Text);
                    // Builds a filter expression such as "ID=12" from the node name 12.
                    var CustomerRows = FormSet.Tables[NetWorkCustomer].Select("ID=" + TmpNode.Name);
                    var ExpenRows = new List<DataRow>();
                    var OrderRows = new List<DataRow>();
                    // For a single matching customer row, this collects its orders through
                    // CustomerRelation and then each order's expenses through ExpenRelation.
                    for (int i = 0; i < CustomerRows.Length; i++)
                    {
                        OrderRows.AddRange(CustomerRows[i].GetChildRows(CustomerRelation));
                        if (OrderRows.Count > 0)
                        {
                            for (int j = 0; j < OrderRows.Count; j++)
                            {
                                ExpenRows.AddRange(OrderRows[j].GetChildRows(ExpenRelation));
                            }
                        }
                    }

                    // An empty result binds a Clone, which has the schema but no rows, because
                    // CopyToDataTable throws on an empty sequence and the column setup needs the
                    // named columns.
                    switch (GridTabStrip.SelectedTab.Name)
                    {
                        case "ExpenDetailsTabItem":
                            if (ExpenRows.Count > 0)
                            {
                                BindingGridControl(ExpenRows.CopyToDataTable(), OutOrderExpenDetailsTBName);
                                return;
                            }
                            else
                            {
                                BindingGridControl(FormSet.Tables[OutOrderExpenDetailsTBName].Clone(), OutOrderExpenDetailsTBName);
                                return;
                            }
                        case "OrderDetailsTabItem":
                            if (OrderRows.Count > 0)
                            {
                                BindingGridControl(OrderRows.CopyToDataTable(), OutOrderTBName);
                                return;
                            }
                            else
                            {
                                BindingGridControl(FormSet.Tables[OutOrderTBName].Clone(), OutOrderTBName);
                                return;
                            }
                    }
                }
                else
                {
                    // For the root node the order tab binds the whole DataSet with a DataMember,
                    // while the expense tab binds only its table.
                    switch (GridTabStrip.SelectedTab.Name)
                    {
                        case "ExpenDetailsTabItem":
                            BindingGridControl(FormSet.Tables[OutOrderExpenDetailsTBName], OutOrderExpenDetailsTBName);
                            return;
                        case "OrderDetailsTabItem":
                            BindingGridDataSetControl(FormSet, OutOrderTBName);
                            return;
                    }
                }
            }

            switch (GridTabStrip.SelectedTab.Name)
            {
                case "ExpenDetailsTabItem":
                    BindingGridControl(FormSet.Tables[OutOrderExpenDetailsTBName], OutOrderExpenDetailsTBName);
                    break;
                case "OrderDetailsTabItem":
                    BindingGridDataSetControl(FormSet, OutOrderTBName);
                    break;
            }
        }

        private void BindingGridControl(DataTable _TmpDataTable, string _TableName)
        {
            // Copy gives the grid its own table with schema and data, so editing the grid does not
            // change FormSet.
            DataTable CopyTable = null;
            if (_TmpDataTable != null)
                CopyTable = _TmpDataTable.Copy();

            ExpenDetailsGridControl.BeginUpdate();
            // Clearing the source, member and columns first makes the grid build columns again for
            // the new table; BeginUpdate and EndUpdate group the changes into one redraw.
            ExpenDetailsGridControl.PrimaryGrid.DataSource = null;
            ExpenDetailsGridControl.PrimaryGrid.DataMember = null;
            ExpenDetailsGridControl.PrimaryGrid.Columns.Clear();
            ExpenDetailsGridControl.PrimaryGrid.DataSource = CopyTable;
            ExpenDetailsGridControl.PrimaryGrid.DataMember = _TableName;
            ExpenDetailsGridControl.EndUpdate();
        }

        /// <summary>
        /// The DataSet is not copied; CopySet is the same instance, so the grid works on FormSet
        /// itself.
        /// </summary>
        private void BindingGridDataSetControl(DataSet _TmpDataSet, string TableName)
        {
            DataSet CopySet = null;
            if (_TmpDataSet != null)
                CopySet = _TmpDataSet;

            ExpenDetailsGridControl.BeginUpdate();
            ExpenDetailsGridControl.PrimaryGrid.DataSource = null;
            ExpenDetailsGridControl.PrimaryGrid.DataMember = null;
            ExpenDetailsGridControl.PrimaryGrid.Columns.Clear();
            ExpenDetailsGridControl.PrimaryGrid.DataSource = CopySet;
            ExpenDetailsGridControl.PrimaryGrid.DataMember = TableName;
            ExpenDetailsGridControl.EndUpdate();
        }

        private void GridTabStrip_SelectedTabChanged(object sender, SuperTabStripSelectedTabChangedEventArgs e)
        {
            // Rebinds for the new tab with the current tree selection; when nothing is selected,
            // the full table is shown.
            this.CNode_NodeClick(CustomerTree.SelectedNode, null);
        }
    }
}
