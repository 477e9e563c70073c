/*
 * Shows the orders returned by GetCollectOrder for the current network, with their expense details
 * as child rows. LoadDoWork loads the orders first, then fetches expense details for exactly those
 * order rows and links the two tables by OrderNo. LoadWorkerCompleted binds the set to the grid
 * once loading succeeded. The DataBindingComplete handler then hides internal columns, sizes a
 * few, sets header texts and centers the columns of every panel.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Editors;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using LorvaBex.vControl.Forms;
using LorvaBex.vControl.Operation;
using LMS.Data.Operation;
using LMS.Frame.SystemFrame;
using SystemFrame = LMS.Frame.SystemFrame;
using LMS.Frame.TableFrame;
using LMS.Operation.Class;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using vC = LorvaBex.vControl;

namespace LMS.Operation.ChildFinance.Obligation
{
    /// <summary>
    /// 代收款管理窗口
    /// </summary>
    public partial class CollectValueDetailsForm : LorvaBexSoftForm
    {
        /// <summary>
        /// Rebuilt on every load and handed to the grid as DataSource only after the load
        /// completes.
        /// </summary>
        private DataSet FormSet;
        private ClinetDBOperation MyClinetDBOperation;
        /// <summary>
        /// Grid helper used by the binding handler for filtering and column styling.
        /// </summary>
        private ISuperGridOperation vGridOperation = new SuperGridOperation();
        /// <summary>
        /// Set to false after the first log write, so reloads of the same instance log only once.
        /// </summary>
        private bool CreateOperationLog = true;

        /// <summary>
        /// 构造窗口函数
        /// </summary>
        public CollectValueDetailsForm()
        {
            InitializeComponent();

            CollectValueGridControl.DataBindingComplete += CollectValueGridControl_DataBindingComplete;

        }

        private void CollectValueGridControl_DataBindingComplete(object sender, GridDataBindingCompleteEventArgs e)
        {
            string[] GridPanelHeaderArry;
            int i;
            // Each panel is matched by its DataMember. The same hidden-column array is then passed
            // to SetPanelHeadValue along with that table's header map from vTableFrame.
            switch (e.GridPanel.DataMember)
            {
                case @"LMS_Order_Info":
                    // Filtering is turned on only for the order panel, not for the expense detail
                    // panel.
                    vGridOperation.EnableGridFiltering(e.GridPanel);
                    GridPanelHeaderArry = new string[] { "CustomerID", "OrderLevel", "DeliveryTerm", "ReceiptDate", "ReceiverID", "NetWorkID", "DestAddress", "DestNetWorkID", "OrderType", "TransMode", "ReceiptType", "DataCount", "ReceiptCount", "SignStatus", "CreateTime", "EditTime", "SalesMan", "Operator", "ID" };
                    for (i = 0; i < GridPanelHeaderArry.Length; i++)
                    {
                        e.GridPanel.Columns[GridPanelHeaderArry[i]].Visible = false;
                    }
                    e.GridPanel.Columns["OrderNo"].Width = 200;
                    PanelHeadOperation.SetPanelHeadValue(e.GridPanel, vTableFrame.OutOrder, GridPanelHeaderArry);
                    break;
                case @"LMS_ExpenDetails_Info":
                    GridPanelHeaderArry = new string[] { "ID", "OrderID", "IsAudit", "AuditID", "NetWorkID", "CreateTime", "EditTime", "CostID" };
                    for (i = 0; i < GridPanelHeaderArry.Length; i++)
                    {
                        e.GridPanel.Columns[GridPanelHeaderArry[i]].Visible = false;
                    }
                    e.GridPanel.Columns["OrderNo"].Width = 200;
                    e.GridPanel.Columns["ClearTime"].Width = 130;
                    e.GridPanel.Columns["CostNo"].Width = 200;
                    e.GridPanel.Columns["ClearTime"].Visible = false;
                    PanelHeadOperation.SetPanelHeadValue(e.GridPanel, vTableFrame.OutOrderExpenDetails, GridPanelHeaderArry);
                    break;
            }
            // Runs for every bound panel, including any matched by neither case.
            vGridOperation.SetSuperGridColumnStyle(e.GridPanel, Alignment.MiddleCenter);

        }

        /// <summary>
        /// 重写加载方法
        /// </summary>
        protected override void LoadDoWork(object sender, DoWorkEventArgs e)
        { 
            FormSet = new DataSet();
            MyClinetDBOperation = new ClinetDBOperation();
            // The order table must be added first, because the next call reads its rows by the
            // name LMS_Order_Info.
            FormSet.Tables.Add(MyClinetDBOperation.GetCollectOrder(SystemFrame.OperationFrame.NetWorkID));
            // Select() with no filter returns every loaded order row, so details are fetched for
            // all of them.
            FormSet.Tables.Add(MyClinetDBOperation.GetOrderExpensesDetails(FormSet.Tables["LMS_Order_Info"].Select(), 1));
            // With createConstraints false, repeated OrderNo values and detail rows without a
            // matching order do not throw; the relation only lets the grid nest details under each
            // order.
            FormSet.Relations.Add("CollectReation", FormSet.Tables["LMS_Order_Info"].Columns["OrderNo"], FormSet.Tables["LMS_ExpenDetails_Info"].Columns["OrderNo"], false);
            if (CreateOperationLog)
            {
                MyClinetDBOperation.CreateOperationLog(DateTime.Now, SystemFrame.OperationFrame.Operator,
                        SystemFrame.OperationFrame.OperatorID, SystemFrame.OperationFrame.OperatorDepatID,
                        SystemFrame.OperationFrame.OperatiorPostID, SystemFrame.OperationFrame.NetWorkName,
                        SystemFrame.OperationFrame.NetWorkID, Text, string.Empty);
                CreateOperationLog = false;
            }

        }

        /// <summary>
        /// 重写加载完成方法
        /// </summary>
        protected override void LoadWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error == null)
            {//如果不设置DataMember会出现控件报错
                // If LoadDoWork raised an exception, nothing is assigned and the grid keeps its
                // previous source.
                CollectValueGridControl.PrimaryGrid.DataSource = FormSet;
                CollectValueGridControl.PrimaryGrid.DataMember = @"LMS_Order_Info";
            }
        }

    }
}
