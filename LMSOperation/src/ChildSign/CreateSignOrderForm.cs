/*
 * Signs for all of an order's stock that has reached the current network point, in one self-pickup
 * step. LoadDoWork runs in the form's load worker: it reads the order cost and keeps only the
 * stock rows destined for this network. LoadWorkerCompleted then binds those rows, fills the
 * labels and amount boxes, and disables saving when the cost or the stock is missing.
 * SaveButtonItem_Click turns each kept stock row into a sign value and posts them on a thread-pool
 * thread. On success it broadcasts a refresh command and closes; otherwise it shows the returned
 * message. MyOrderCost, StorageTable and MyClinetDBOperation are set while loading and read while
 * saving, so saving depends on a completed load.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevComponents.DotNetBar.SuperGrid;
using LMS.Data.Operation;
using LMS.Frame.SockFrame;
using LMS.Frame.SystemFrame;
using LMS.Frame.TableFrame;
using LMS.Operation.Class;
using LorvaBex.vControl.Operation;

namespace LMS.Operation.ChildSign
{
    /// <summary>
    /// 订单签收 (自提): 订单在本网点到货的全部库存一次签收
    /// </summary>
    public partial class CreateSignOrderForm : LorvaBex.vControl.Forms.ZenneZoForm
    {
        /// <summary>
        /// 自提管理中的订单行
        /// </summary>
        private DataRow SelectRow;

        /// <summary>
        /// 订单在本网点到货的库存
        /// </summary>
        private DataTable StorageTable;

        /// <summary>
        /// Cost summary built by CreateSignForm.GetOrderCost; it stays null unless the order lookup
        /// returns exactly one row, and null blocks saving.
        /// </summary>
        private OrderCost MyOrderCost;

        private ClinetDBOperation MyClinetDBOperation;

        private ISuperGridOperation MySuperGridOperation = new SuperGridOperation();

        /// <summary>
        /// Makes the operation log be written only on the first load, even if loading runs again.
        /// </summary>
        private bool CreateOperationLog = true;

        /// <param name="vRow">订单行 (LMS_Order_Info)</param>
        public CreateSignOrderForm(DataRow vRow)
        {
            InitializeComponent();
            this.SelectRow = vRow;
            this.OrderNoLabel.Text = vRow["OrderNo"].ToString();
            this.SignTimeInput.Value = DateTime.Now;
            this.KeyDown += new KeyEventHandler(CreateSignOrderForm_KeyDown);
            this.StorageGridControl.DataBindingComplete += new EventHandler<GridDataBindingCompleteEventArgs>(StorageGridControl_DataBindingComplete);
        }

        private void CreateSignOrderForm_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F5:
                    // A null sender is harmless because the handler checks SaveButtonItem.Enabled
                    // itself, so F5 cannot save while saving is disabled or already running.
                    SaveButtonItem_Click(null, null);
                    break;
                case Keys.Escape:
                    CloseButtonItem_Click(null, null);
                    break;
            }
        }

        private void StorageGridControl_DataBindingComplete(object sender, GridDataBindingCompleteEventArgs e)
        {
            PanelHeadOperation.SetPanelHeadLabel(e.GridPanel);
            // Hides key and bookkeeping columns that exist in the table but are not meant for the
            // user; the null check skips names the result set lacks.
            foreach (string Column in new string[] { "ID", "OrderID", "DetailsID", "NetWorkID", "SendNetWorkID", "DestNetWorkID", "EditTime" })
            {
                if (e.GridPanel.Columns[Column] != null)
                {
                    e.GridPanel.Columns[Column].Visible = false;
                }
            }
            PanelHeadOperation.SetPanelHeadValue(e.GridPanel, vTableFrame.OutStorageDetails);
            MySuperGridOperation.CloseGridSelect(e.GridPanel);
            MySuperGridOperation.SetSuperGridColumnStyle(e.GridPanel);
        }

        protected override void LoadDoWork(object sender, DoWorkEventArgs e)
        {
            MyClinetDBOperation = new ClinetDBOperation();
            MyOrderCost = null;
            int OrderID = (int)SelectRow["ID"];
            DataTable OrderTable = MyClinetDBOperation.GetOrderIDTable(OrderID);
            // Zero or duplicate order rows both leave MyOrderCost null, which LoadWorkerCompleted
            // reports as a missing order.
            if (OrderTable.Rows.Count == 1)
            {
                MyOrderCost = CreateSignForm.GetOrderCost(MyClinetDBOperation, OrderTable.Rows[0], OperationFrame.NetWorkID);
            }
            // 只签收到达本网点的库存
            DataTable Storage = MyClinetDBOperation.GetStorageTable(OrderID, OperationFrame.NetWorkID);
            // Clone copies only the schema, so the filtered rows can be imported into an empty
            // table of the same shape. For example, with NetWorkID 5, a returned row with
            // DestNetWorkID 5 is kept and one with 8 is dropped.
            StorageTable = Storage.Clone();
            foreach (DataRow vRow in Storage.Select("DestNetWorkID=" + OperationFrame.NetWorkID))
            {
                StorageTable.ImportRow(vRow);
            }
            if (CreateOperationLog)
            {
                MyClinetDBOperation.CreateOperationLog(DateTime.Now, OperationFrame.Operator, OperationFrame.OperatorID, OperationFrame.OperatorDepatID,
                    OperationFrame.OperatiorPostID, OperationFrame.NetWorkName, OperationFrame.NetWorkID, this.Text, string.Empty);
                CreateOperationLog = false;
            }
        }

        protected override void LoadWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                ShowMessageBox.ShowErrBox(e.Error.Message, "提示", MessageBoxButtons.OK);
                return;
            }
            // Stops before binding the grid, so no stock is shown and saving stays off when the
            // order could not be read.
            if (MyOrderCost == null)
            {
                ShowMessageBox.ShowInfoBox("订单信息不存在!", "提示", MessageBoxButtons.OK);
                SaveButtonItem.Enabled = false;
                return;
            }
            StorageGridControl.PrimaryGrid.DataSource = StorageTable;
            StorageGridControl.PrimaryGrid.DataMember = "LMS_TStorage_Info";
            ReceiverLabel.Text = MyOrderCost.SignName;
            TotalCountLabel.Text = MyOrderCost.OrderTotalCount.ToString();
            SignedCountLabel.Text = MyOrderCost.NSignCargoCount.ToString();
            // Sums CargoCount over the kept rows only; rows of 3 and 2 pieces show 5.
            SignCountLabel.Text = StorageTable.Select().Sum(x => CreateSignForm.ToInt(x["CargoCount"])).ToString();
            SignNameBox.Text = MyOrderCost.SignName;
            // With no stock destined here there is nothing to sign, so saving is turned off while
            // the order details stay visible.
            if (StorageTable.Rows.Count == 0)
            {
                SaveButtonItem.Enabled = false;
            }

            // The receipt count can be lowered but never raised above the order's receipt count.
            ReceiptCountBox.MaxValue = MyOrderCost.ReceiptCount;
            ReceiptCountBox.Value = MyOrderCost.ReceiptCount;
            if (MyOrderCost.ReceiptCount == 0)
            {
                ReceiptCountBox.WatermarkText = "无回单";
                ReceiptCountBox.Enabled = false;
            }
            // The amount boxes are display-only; saving reads ArrivePay and NCollectValue from
            // MyOrderCost, not from these boxes.
            ArrivePayBox.Value = (double)MyOrderCost.ArrivePay;
            ArrivePayBox.Enabled = false;
            if (MyOrderCost.ArrivePay == 0)
            {
                ArrivePayBox.WatermarkText = "无到付款";
            }
            CollectValueBox.Value = (double)MyOrderCost.NCollectValue;
            CollectValueBox.Enabled = false;
            if (MyOrderCost.NCollectValue == 0)
            {
                CollectValueBox.WatermarkText = "无代收款";
            }
        }

        private void SaveButtonItem_Click(object sender, EventArgs e)
        {
            // Keeps a second click or F5 from starting another save while one is running or after
            // loading failed.
            if (!SaveButtonItem.Enabled || MyOrderCost == null)
            {
                return;
            }
            if (SignNameBox.Text.Trim().Length == 0)
            {
                ShowMessageBox.ShowInfoBox("请输入签收人!", "提示", MessageBoxButtons.OK);
                return;
            }
            List<OrderSignValue> SignValues = new List<OrderSignValue>();
            foreach (DataRow vRow in StorageTable.Rows)
            {
                OrderSignValue vValue = new OrderSignValue();
                vValue.StorageID = (int)vRow["ID"];
                vValue.StorageCount = CreateSignForm.ToInt(vRow["CargoCount"]);
                vValue.DetailsID = CreateSignForm.ToInt(vRow["DetailsID"]);
                SignValues.Add(vValue);
            }
            // CargoCount must be set to the pieces being signed before CheckSignStatus, whose
            // result picks complete or partial signing and is also passed on as OrderSign.
            MyOrderCost.CargoCount = SignValues.Sum(x => x.StorageCount);
            bool OrderSign = MyOrderCost.CheckSignStatus();
            string SignTypeValue = OrderSign ? "完整签收" : "部分签收";
            int OrderID = (int)SelectRow["ID"];
            string OrderNo = SelectRow["OrderNo"].ToString();
            // A disabled box means the order has no receipts, so 0 is sent regardless of the box
            // value.
            int ReceiptCount = ReceiptCountBox.Enabled ? ReceiptCountBox.Value : 0;
            decimal ArrivePay = MyOrderCost.ArrivePay;
            decimal CollectValue = MyOrderCost.NCollectValue;
            string SignName = SignNameBox.Text.Trim();
            string SignPID = SignPIDBox.Text.Trim();
            DateTime SignTime = SignTimeInput.Value;
            string Remark = RemarkBox.Text.Trim();
            // All control values are read into locals above this point because the worker thread
            // below must not touch controls; disabling Save here is what the guard at the top
            // relies on.
            SaveButtonItem.Enabled = false;
            FormProgressItem.IsRunning = true;
            ThreadPool.QueueUserWorkItem((SignThread) =>
            {
                string CallBack = MyClinetDBOperation.CreateTOrderSignDetails(OrderID, OrderNo, SignValues, ReceiptCount, ArrivePay, CollectValue,
                    OperationFrame.Operator, SignTypeValue, SignName, SignPID, SignTime, Remark, OperationFrame.NetWorkID, OrderSign);
                // A null return means the sign details were stored; any other string is an error
                // message for the user.
                if (CallBack == null)
                {
                    ClinetSocket MyClinetSocket = new ClinetSocket();
                    // Sends an update command naming other forms, presumably so open views of
                    // those forms reload the changed order.
                    MyClinetSocket.ConnectSocket(NetCommand.UPDATECONTROLL,
                        "UPDATE,SignDetailsForm,SignNotesDetailsForm,ArrivalStorageForm,ReceiptsDetailsForm,TailOrderDetailsForm,OrderDetailForm");
                    // BeginInvoke moves the close back onto the UI thread that owns the form.
                    this.BeginInvoke(new Action(() => { this.Close(); }));
                }
                else
                {
                    this.BeginInvoke(new Action(() =>
                    {
                        // Restores the form so the user can correct the input and save again after
                        // an error.
                        FormProgressItem.IsRunning = false;
                        SaveButtonItem.Enabled = true;
                        ShowMessageBox.ShowInfoBox(CallBack, "提示", MessageBoxButtons.OK);
                    }));
                }
            });
        }

        private void CloseButtonItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
