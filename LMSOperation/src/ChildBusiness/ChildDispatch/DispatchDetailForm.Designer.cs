using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using DevComponents.Editors;
using LorvaBex.vControl.Forms;
using LorvaBex.vControl.vControlsMenu;
using LMS.Frame;
using LMS.Frame.SystemFrame;
using LMS.Operation.ChildTransfer;
using LMS.Operation.ChildDispatch;
using LorvaBex.vControl.Operation;
using LMS.Data.Operation;
using LMS.Frame.TableFrame;
using LMS.Operation.Class;
using LorvaBex.Code.vData;
using LMS.Reports;
using LMS.Operation.Class.ChildControl;

namespace LMS.Operation.ChildBusiness.ChildDispatch
{
    public class DispatchDetailForm : LorvaBexSoftForm
    {
        private const string TotalString = "【合计运费:<font Color='red'>{0}</font>】【订单数量:<font Color='red'>{1}</font>】【合计立方:<font Color='red'>{2}</font>】【合计重量:<font Color='red'>{3}</font>】";
        private const string TransCostString = "【合计配载数量:<font Color='red'>{0}</font>】【合计配载立方:<font Color='red'>{1}</font>】【合计配载重量:<font Color='red'>{2}</font>】【合计配载运费:<font Color='red'>{3}</font>】";
        private ISuperGridOperation MySuperGridOperation = new SuperGridOperation();
        private IvContextMenuStrip MyContextMeun = new vContextMenuStrip();
        private DataSet FormSet;
        private ClinetDBOperation MyClinetDBOperation;
        private DataRelation TransRelation;
        private bool CreateOperationLog = true;

        public DispatchDetailForm()
        {
            InitializeComponent();
            Text = vTableFrame.OutFormSetting[Name];
            FormHeadOperation.SetHeadLabelX(CTitle, Text);
            TransDispatchGridControl.DataBindingComplete += TransDispatchGridControl_DataBindingComplete;
            FormProgressItem.IsRunning = true;
            DispatchGridControl.DataBindingComplete += DispatchGridControl_DataBindingComplete;
            STimeInput.Value = DateTime.Now.AddDays(-30);
            ETimeInput.Value = DateTime.Now;
        }

        #region 网格设置
        private void TransDispatchGridControl_DataBindingComplete(object sender, GridDataBindingCompleteEventArgs e)
        {
            PanelHeadOperation.SetPanelHeadLabel(e.GridPanel);
            switch (e.GridPanel.DataMember)
            {
                case "LMS_Transfer_Info":
                    e.GridPanel.Columns["ID"].HeaderText = "编号";
                    e.GridPanel.Columns["TransNo"].Width = 200;
                    e.GridPanel.Columns["CarID"].Visible = false;
                    e.GridPanel.Columns["CarrierID"].Visible = false;
                    e.GridPanel.Columns["ParentTransID"].Visible = false;
                    e.GridPanel.Columns["DriverID"].Visible = false;
                    e.GridPanel.Columns["TransKM"].HeaderText = "行驶公里";
                    e.GridPanel.Columns["DestNetWorkID"].Visible = false;
                    e.GridPanel.Columns["LineID"].Visible = false;
                    e.GridPanel.Columns["LineName"].HeaderText = "行驶线路";
                    e.GridPanel.Columns["DestNetWorkName"].HeaderText = "到货网点";
                    e.GridPanel.Columns["CreateTime"].Visible = false;
                    e.GridPanel.Columns["TransTime"].EditorType = typeof(WorkDayLabelXControl);
                    e.GridPanel.Columns["EditTime"].Visible = false;
                    int TotalCount = 0;
                    decimal TotalCube = 0;
                    decimal TotalWeight = 0;
                    decimal TransPrice = 0;
                    foreach (GridRow row in e.GridPanel.Rows)
                    {
                        TotalCount += (int)row["TotalCount"].Value;
                        TotalCube += (decimal)row["TotalCube"].Value;
                        TotalWeight += (decimal)row["TotalWeight"].Value;
                        TransPrice += (decimal)row["TransPrice"].Value;
                    }
                    ((GridTextRow)e.GridPanel.Footer).Text = string.Format(TransCostString, TotalCount, TotalCube, TotalWeight, TransPrice);
                    PanelHeadOperation.SetPanelHeadValue(e.GridPanel, vTableFrame.OutTransfer);
                    break;
                case "LMS_Dispatch_Info":
                        e.GridPanel.Columns["TransID"].Visible = false;
                    e.GridPanel.Columns["OrderID"].Visible = false;
                    e.GridPanel.Columns["OrderNo"].HeaderText = "订单编号";
                    e.GridPanel.Columns["OrderNo"].Width = 200;
                    e.GridPanel.Columns["CreateTime"].HeaderText = "调度时间";
                    e.GridPanel.Columns["EditTime"].Visible = false;
                    e.GridPanel.Columns["ID"].Visible = false;
                    e.GridPanel.Columns["CreateTime"].EditorType = typeof(WorkDayLabelXControl);
                    e.GridPanel.Columns["Operator"].HeaderText = "操作者";
                    break;
            }
            MySuperGridOperation.CloseGridSelect(e.GridPanel);
            MySuperGridOperation.SetSuperGridColumnStyle(e.GridPanel, Alignment.MiddleCenter);
            if (e.GridPanel.Rows.Count > 0)
            {
                var Row = (GridContainer)e.GridPanel.Rows[0];
                e.GridPanel.SetActiveRow(Row);
            }
        }

        private void DispatchGridControl_DataBindingComplete(object sender, GridDataBindingCompleteEventArgs e)
        {
            PanelHeadOperation.SetPanelHeadLabel(e.GridPanel);
            PanelHeadOperation.ClosePanelFilter(e.GridPanel);
            switch (e.GridPanel.DataMember)
            {
                case "LMS_Order_Info":
                    e.GridPanel.Columns["ID"].Visible = false;
                    e.GridPanel.Columns["ReceiptDate"].EditorType = typeof(WorkDayLabelXControl);
                    e.GridPanel.Columns["DeliveryTerm"].EditorType = typeof(WorkDayLabelXControl);
                    e.GridPanel.Columns["CustomerName"].HeaderText = "发货方名称";
                    e.GridPanel.Columns["CustomerLinkMan"].HeaderText = "发货方联系人";
                    e.GridPanel.Columns["CustomerPhone"].HeaderText = "发货方联系电话";
                    e.GridPanel.Columns["CustomerAddress"].HeaderText = "发货方联系地址";
                    e.GridPanel.Columns["CustomerID"].Visible = false;
                    e.GridPanel.Columns["ReceiverID"].Visible = false;
                    e.GridPanel.Columns["OrderNo"].Width = 200;
                    e.GridPanel.Columns["ReceiverName"].HeaderText = "收货方名称";
                    e.GridPanel.Columns["ReceiverLinkMan"].HeaderText = "收货方联系人";
                    e.GridPanel.Columns["ReceiverPhone"].HeaderText = "收货方联系电话";
                    e.GridPanel.Columns["ReceiverAddress"].HeaderText = "收货方联系地址";
                    e.GridPanel.Columns["CreateTime"].Visible = false;
                    e.GridPanel.Columns["EditTime"].Visible = false;
                    MySuperGridOperation.EnableGridFiltering(e.GridPanel);
                    PanelHeadOperation.SetPanelHeadValue(e.GridPanel, vTableFrame.OutOrder);
                    MenuStripOperation.LoadMenuStripHead(e.GridPanel);
                    MyContextMeun.CreateGridContextMenu(e.GridPanel, MenuStripClick); break;
                case "LMS_TStorage_Info":
                    ((GridTextRow)e.GridPanel.Caption).Text = "<div ailgn='left'><b>【库存信息】</b></div>";
                    e.GridPanel.Columns["ID"].Visible = false;
                    e.GridPanel.Columns["OrderID"].Visible = false;
                    e.GridPanel.Columns["DetailsID"].Visible = false;
                    e.GridPanel.Columns["NetWorkID"].Visible = false;
                    e.GridPanel.Columns["EditTime"].Visible = false;
                    e.GridPanel.Columns["SendNetWorkID"].Visible = false;
                    e.GridPanel.Columns["OrderNo"].Width = 200;
                    e.GridPanel.Columns["DestAddress"].HeaderText = "目的地";
                    e.GridPanel.Columns["TransMode"].HeaderText = "运输类型";
                    e.GridPanel.Columns["ReceiptType"].HeaderText = "业务类型";                  
                    e.GridPanel.Columns["CreateTime"].EditorType = typeof(WorkDayLabelXControl);
                    PanelHeadOperation.SetPanelHeadValue(e.GridPanel, vTableFrame.OutStorageDetails);
                    decimal TotalTransPrice = 0;
                    decimal TotalCargoCount = 0;
                    decimal TotalCargoCube = 0;
                    decimal TotalCargoWeight = 0;
                    decimal row_money=0;
                    foreach (GridRow row in e.GridPanel.Rows)
                    {
                        row_money = 0;
                        if (decimal.TryParse(row["TotalTransPrice"].Value.ToString(), out row_money))
                            TotalTransPrice += row_money;
                        row_money = 0;
                        if (decimal.TryParse(row["CargoCount"].Value.ToString(), out row_money))
                            TotalCargoCount += row_money;
                        row_money = 0;
                        if (decimal.TryParse(row["CargoCube"].Value.ToString(), out row_money))
                            TotalCargoCube += row_money;
                        row_money = 0;
                        if (decimal.TryParse(row["CargoWeight"].Value.ToString(), out row_money))
                            TotalCargoWeight += row_money;
                        ((GridTextRow)e.GridPanel.Footer).Text = string.Format(TotalString, TotalTransPrice, TotalCargoCount, TotalCargoCube, TotalCargoWeight);
                    }
                    break;
            }
            MySuperGridOperation.CloseGridSelect(e.GridPanel);
            MySuperGridOperation.SetSuperGridColumnStyle(e.GridPanel, Alignment.MiddleCenter);
            if (e.GridPanel.Rows.Count > 0)
            {
                var Row = (GridContainer)e.GridPanel.Rows[0];
                e.GridPanel.SetActiveRow(Row);
            }
        }

        public void MenuStripClick(object sender, EventArgs e)
        {
            if (sender is ToolStripMenuItem)
            {
                ToolStripMenuItem _HeadItem = sender as ToolStripMenuItem;
                if (!_HeadItem.Checked)
                    _HeadItem.Checked = true;
                else
                    _HeadItem.Checked = false;
                DispatchGridControl.PrimaryGrid.Columns[_HeadItem.Name].Visible = _HeadItem.Checked;
            }
            MenuStripOperation.SaveMenuStripHead(DispatchGridControl.PrimaryGrid);
        }
        #endregion

        #region 后台工作
        protected override void LoadDoWork(object sender, DoWorkEventArgs e)
        {
            DataSet FormSet = new DataSet();
           BeginInvoke((Action)(() => { FormProgressItem.IsRunning = true;}));
            MyClinetDBOperation = new ClinetDBOperation();        
            FormSet.Tables.Add(MyClinetDBOperation.GetReplaceDispatchTransTable(OperationFrame.NetWorkID, ClinetDBOperation.TransStatus.装卸货));    
            FormSet.Tables.Add(MyClinetDBOperation.GetDispatchTable(FormSet.Tables["LMS_Transfer_Info"].Select()));  
            FormSet.Tables.Add(MyClinetDBOperation.GetStorageNTable(OperationFrame.NetWorkID));
            var StorageTable = MyClinetDBOperation.GetReplaceOrderTable(FormSet.Tables["LMS_TStorage_Info"].Select(),STimeInput.Value,ETimeInput.Value);
            var PlanOrderTable = MyClinetDBOperation.GetReplaceOrderTable(OperationFrame.NetWorkID, ClinetDBOperation.TOrderType.正式订单, ClinetDBOperation.TSignStatus.未签收);      
            StorageTable.Merge(PlanOrderTable);
            FormSet.Tables.Add(StorageTable);
            FormSet.Tables["LMS_Order_Info"].Columns["OrderType"].SetOrdinal(FormSet.Tables["LMS_Order_Info"].Columns["OrderNo"].Ordinal + 1);      
            TransRelation = FormSet.Relations.Add("TransDispatchRelation", FormSet.Tables["LMS_Transfer_Info"].Columns["ID"],FormSet.Tables["LMS_Dispatch_Info"].Columns["TransID"],false);   
            FormSet.Tables.Add(MyClinetDBOperation.GetReplaceLineDetailsTable());         
            //创建操作日志
            if (CreateOperationLog)
            {
                MyClinetDBOperation.CreateOperationLog(DateTime.Now, OperationFrame.Operator, OperationFrame.OperatorID, OperationFrame.OperatorDepatID, OperationFrame.OperatiorPostID, OperationFrame.NetWorkName, OperationFrame.NetWorkID, Text, string.Empty);
                CreateOperationLog = false;
            }
            this.FormSet = FormSet;
        }

        protected override void LoadWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                try
                {
                    GeneralPageCheck();
                    CheckTransBoxItem.Checked = true;
                    TransDispatchGridControl.PrimaryGrid.DataSource = FormSet;  
                    TransDispatchGridControl.PrimaryGrid.DataMember = "LMS_Transfer_Info";
                }
                catch (Exception Err)
                {
                    ShowMessageBox.ShowInfoBox(Err.Message, "提示", MessageBoxButtons.OK);
                }
            }
            TransModeButtonItem.Enabled = true;
            FormProgressItem.IsRunning = false;
        }
        #endregion

        #region 按钮操作
        #region 到货网点配置
        private void DestNetButtonItem_Click(object sender, EventArgs e)
        {
            List<int> ListID = new List<int>();
            foreach (GridRow item in DispatchGridControl.PrimaryGrid.SelectedRows)
            {
                ListID.Add((int)item["ID"].Value);
            }
            if (ListID.Count > 0)
            {
                var ConfigFrom = new ConfigDestNetWork(ListID.ToArray());
                ConfigFrom.StartPosition = FormStartPosition.CenterScreen;
                ConfigFrom.ShowDialog();
                ConfigFrom.Dispose();
            }
        }
        #endregion
        #region 显示发运信息
        private void CheckTransBoxItem_CheckedChanged(object sender, CheckBoxChangeEventArgs e)
        {
            expandableSplitter1.Expanded = CheckTransBoxItem.Checked;
        }
        #endregion
        #region 创建发运车辆
        private void CreateTransButtonItem_Click(object sender, EventArgs e)
        {
            List<int> OrderIDList = new List<int>();
            string SqlWhere = string.Empty;
            foreach (GridRow item in DispatchGridControl.PrimaryGrid.SelectedRows)
            {
                var OrderID = (int)item["ID"].Value;
                SqlWhere += " OrderID="+ OrderID + " OR";
                OrderIDList.Add(OrderID);
            }
            SqlWhere = SqlWhere.Remove(SqlWhere.Length - 2, 2);
            DataRow[] Row = FormSet.Tables["LMS_Dispatch_Info"].Select(SqlWhere);
            if (Row.Length > 0)
            {
                string CstrMsg = "注意" + Environment.NewLine;
                foreach (DataRow item in Row)
                {
                    DataRow ChildRow = item.GetParentRow(TransRelation);
                    CstrMsg += string.Format("【订单号:{0}】已调度给【发运类型:{1} 车牌号{2}】" + Environment.NewLine, item["OrderNo"], ChildRow["TransType"], ChildRow["LicenseNumber"]);
                }
                CstrMsg += Environment.NewLine + "是否重新调度!";
                var Dia = ShowMessageBox.ShowInfoBox(CstrMsg, "得示", MessageBoxButtons.YesNo);
                if (Dia == System.Windows.Forms.DialogResult.No)
                    return;
            }
            if (OrderIDList.Count > 0)
            {
                var TransFrom = new LMS.Operation.ChildTransfer.CreateTransferForm(OrderIDList.ToArray());
                TransFrom.StartPosition = FormStartPosition.CenterScreen;
                TransFrom.ShowDialog();
                TransFrom.Dispose();
            }
        }
        #endregion
        #region 创建发运班次
        private void CreateDispatchButtonItem_Click(object sender, EventArgs e)
        {
            int TransID = 0;
            string LineName = null;
            int DestNetWorkID = 0;
           bool OnlyPlanOrder=false;
            bool ElseOrder = false;
            List<string> StringList =new List<string>();
            List<int> OrderIDList = new List<int>();
            if (TransDispatchGridControl.PrimaryGrid.ActiveRow == null || TransDispatchGridControl.PrimaryGrid.ActiveRow.GetType() == typeof(GridRow))
            {
                var SelectRow = (GridRow)TransDispatchGridControl.PrimaryGrid.ActiveRow;
                if (SelectRow != null)
                {
                    TransID = (int)SelectRow["ID"].Value;
                    if ((int)SelectRow["LineID"].Value > 0)
                        StringList.AddRange(FormSet.Tables["LMS_LineDetails_Info"].Select().Where(dbs=>((int)dbs["LineID"])==((int)SelectRow["LineID"].Value)).Select(dbs=>dbs["NetWorkName"].ToString()).ToArray());
                    else if ((int)SelectRow["DestNetWorkID"].Value > 0)
                    {
                        LineName = SelectRow["DestNetWorkName"].Value.ToString();
                        DestNetWorkID = (int)SelectRow["DestNetWorkID"].Value;
                    }
                }
                else {
                    ShowMessageBox.ShowInfoBox("请选择发运车辆!","提示",MessageBoxButtons.OK);
                    return;
                }

                Dictionary<int, string> OrderNoList = new Dictionary<int, string>();
                string SqlWhere = string.Empty;
                foreach (GridRow item in DispatchGridControl.PrimaryGrid.SelectedRows)
                {
                    var OrderID = (int)item["ID"].Value;
                  
                    SqlWhere += " OrderID=" + OrderID + " OR";
                    OrderIDList.Add(OrderID);
                    if (item["OrderNo"].Value.ToString().Length > 0)
                        OrderNoList.Add(OrderID, item["OrderNo"].Value.ToString());
                    else
                        OrderNoList.Add(OrderID, "电话订单");
                    if (StringList.Count > 0)
                        LineName = StringList.Where(dbs => object.Equals(dbs, item["DestNetWorkID"].Value)).SingleOrDefault();
                    else
                    {
                        if(object.Equals(item["DestNetWorkID"].Value,LineName))
                        LineName = null;
                    }
                    if (object.Equals(item["OrderType"].Value, "正式订单"))
                        OnlyPlanOrder = true;
                    else 
                        ElseOrder= true;
                }
                if (OrderNoList.Count == 0)
                {
                    ShowMessageBox.ShowInfoBox("请选择订单!", "提示", MessageBoxButtons.OK);
                    return;
                }
                SqlWhere = SqlWhere.Remove(SqlWhere.Length - 2, 2);
                DataRow[] Row = FormSet.Tables["LMS_Dispatch_Info"].Select(SqlWhere);
                //调度命令检查
                switch (SelectRow["TransType"].Value.ToString())
                {
                    case "专线":
                        if (LineName == null)
                        {
                            ShowMessageBox.ShowInfoBox("当前专线车辆线路类型已指定为【线路】,请根据线路中对应的网点对调度货物进行到货网点变更!", "提示", MessageBoxButtons.OK);
                            return;
                        }
                        if (ElseOrder)
                        {
                            ShowMessageBox.ShowInfoBox("当前专线车辆不能调度非正式订单!", "提示", MessageBoxButtons.OK);
                            return;
                        }
                        break;
                    case "中转":
                        if (LineName != null)
                        {
                            ShowMessageBox.ShowInfoBox("当前中转车辆线路类型已指定为【网点】,请对调度货物进行到货网点变更后再调度!", "提示", MessageBoxButtons.OK);
                            return;
                        }
                        if (ElseOrder)
                        {
                            ShowMessageBox.ShowInfoBox("当前中转车辆不能调度非正式订单!", "提示", MessageBoxButtons.OK);
                            return;
                        }
                        break;
                    case "派送":
                        if (LineName == null)
                        {
                            var Result=ShowMessageBox.ShowInfoBox("当前派送车辆调度的货物中有到货网点不属于当前网点的货物,是否自动对到货网点变更?","提示",MessageBoxButtons.YesNo);
                            if (Result == DialogResult.No)
                                return;
                            DestNetWorkID = OperationFrame.NetWorkID;
                        }
                        break;
                    default:
                        if (OnlyPlanOrder)
                        {
                            ShowMessageBox.ShowInfoBox("注意:直送与接货车辆只能调度计划订单!", "提示", MessageBoxButtons.OK);
                            return;
                        }
                        break;
                }
                if (Row.Length > 0)
                {
                    string CstrMsg = "注意" + Environment.NewLine;
                    foreach (DataRow item in Row)
                    {
                        DataRow ChildRow = item.GetParentRow(TransRelation);
                        CstrMsg += string.Format("【订单号:{0}】已调度给【发运类型:{1} 车牌号{2}】" + Environment.NewLine, item["OrderNo"],ChildRow["TransType"], ChildRow["LicenseNumber"]);
                    }
                    CstrMsg += Environment.NewLine + "是否重新调度!";
                    var Dia = ShowMessageBox.ShowInfoBox(CstrMsg, "得示", MessageBoxButtons.YesNo);
                    if (Dia == System.Windows.Forms.DialogResult.No)
                        return;
                }
                if (MyClinetDBOperation.CreateDispatchInfo(TransID, OrderNoList, OperationFrame.Operator, OrderIDList.ToArray(), DestNetWorkID,OperationFrame.NetWorkID)==null)
                {
                    ShowMessageBox.ShowInfoBox("调度成功!在发运配载中点击该车辆调度清单查看车辆调度信息!", "提示", MessageBoxButtons.OK);
                    RunLoadWork();
                }
                else
                    ShowMessageBox.ShowInfoBox("创建调度信息错误!", "提示", MessageBoxButtons.OK);
            }
        }
        #endregion
        #region 配置派送类型
        private void TransTypeButtonItem_Click(object sender, EventArgs e)
        {
            string CallBack = null;
            List<int> OrderID = new List<int>();
            foreach (GridRow item in DispatchGridControl.PrimaryGrid.SelectedRows)
            {
                OrderID.Add((int)item["ID"].Value);
            }
            TransModeButtonItem.Enabled = false;
           
            ThreadPool.QueueUserWorkItem(new WaitCallback((ConfigTransType) =>
            {
                if (OrderID.Count > 0)
                {
                    var Dia = ShowMessageBox.ShowInfoBox(string.Format("确认将当前{0}张订单配置为派送类型吗?", OrderID.Count), "提示", MessageBoxButtons.YesNo);
                    if (Dia == DialogResult.Yes)
                    {
                        CallBack = MyClinetDBOperation.SetOrderReceiptType(OrderID.ToArray(), "派送", OperationFrame.Operator);
                        if (CallBack == null)
                            BeginInvoke((Action)(() => { RunLoadWork(); }));
                        else
                            ShowMessageBox.ShowInfoBox(CallBack, "提示", MessageBoxButtons.OK);
                    }
                }
                BeginInvoke((Action)(() => { TransModeButtonItem.Enabled = true; }));
            }));
        }
        #endregion
        #region 配置自提类型
        private void SignCargoButtonItem_Click(object sender, EventArgs e)
        {
            string CallBack = null;
            List<int> OrderID = new List<int>();
            foreach (GridRow item in DispatchGridControl.PrimaryGrid.SelectedRows)
            {
                OrderID.Add((int)item["ID"].Value);
            }
            TransModeButtonItem.Enabled = false;
            ThreadPool.QueueUserWorkItem(new WaitCallback((ConfigTransType) =>
            {
                if (OrderID.Count > 0)
                {
                    var Dia = ShowMessageBox.ShowInfoBox(string.Format("确认将当前{0}张订单配置为自提类型吗?", OrderID.Count), "提示", MessageBoxButtons.YesNo);
                    if (Dia == DialogResult.Yes)
                    {
                        CallBack = MyClinetDBOperation.SetOrderReceiptType(OrderID.ToArray(), "自提", OperationFrame.Operator);
                        if (CallBack == null)
                            BeginInvoke((Action)(() => { TransModeButtonItem.Enabled = true; RunLoadWork(); }));
                        else
                        {
                            TransModeButtonItem.Enabled = true;
                            ShowMessageBox.ShowInfoBox(CallBack, "提示", MessageBoxButtons.OK);
                        }
                    }
                    else
                        BeginInvoke((Action)(() => { TransModeButtonItem.Enabled = true; }));
                }
                else
                    BeginInvoke((Action)(() => { TransModeButtonItem.Enabled = true; }));
            }));
        }
        #endregion
        #region 创建发运车辆按钮
        private void CreateTransCarButtomItem_Click(object sender, EventArgs e)
        {
            LMS.Operation.ChildTransfer.CreateTransferForm TransForm = new LMS.Operation.ChildTransfer.CreateTransferForm();
            TransForm.StartPosition = FormStartPosition.CenterScreen;
            TransForm.ShowDialog();
            TransForm.Dispose();
        }
        #endregion
        #region 取消发运车辆按钮
        private void CancelTransButtonItem_Click(object sender, EventArgs e)
        {
            string CallBack = null;
            var GridRow = TransDispatchGridControl.PrimaryGrid.ActiveRow as GridRow;
            if (GridRow == null)
            {
                ShowMessageBox.ShowErrBox("请选择需要发运的车辆!", "提示", MessageBoxButtons.OK);
                return;
            }

            var Result = ShowMessageBox.ShowInfoBox("您确认取消该车辆发运吗?", "提示", MessageBoxButtons.YesNo);
            if (Result == DialogResult.Yes)
            {
                CallBack = MyClinetDBOperation.CloseTransCar((int)GridRow["ID"].Value);
                if (CallBack == null)
                    RunLoadWork();
                else
                    ShowMessageBox.ShowInfoBox(CallBack, "提示", MessageBoxButtons.OK);
            }
        }
        #endregion
        #endregion

        #region 分页操作
        private DataTable DataPageOperation(DataTable vTable, int PageIndex,int MaxCount)
        {
            if (vTable.Rows.Count > MaxCount)
            {
                PagePanex.Visible = true;
                var PageCount = DataTableOperation.GetPageCount(vTable.Rows.Count, MaxCount);
                MaxPageCountBox.MaxValue = PageCount;
                PageIndex = Math.Min(PageIndex, PageCount);
                PagePanex.Text = string.Format("共:{0}条数据 当前第:{1}页 共:{2}页", vTable.Rows.Count, MaxPageCountBox.Value, PageCount);
                return DataTableOperation.GetPagedTable(vTable, PageIndex,MaxCount);
            }
            else
                return vTable;
        }

        private void GeneralPageCheck()
        {
            DispatchGridControl.BeginUpdate();
            DispatchGridControl.PrimaryGrid.DataSource = null;
            var OrderTable = DataPageOperation(FormSet.Tables["LMS_Order_Info"].Copy(),MaxPageCountBox.Value,ClinetConfigFrame.PageCount);
            var NewSet = new DataSet();
            NewSet.Tables.Add(OrderTable);
            NewSet.Tables.Add(FormSet.Tables["LMS_TStorage_Info"].Copy());
            NewSet.Relations.Add("OrderDispatchRelation", NewSet.Tables["LMS_Order_Info"].Columns["OrderNo"], NewSet.Tables["LMS_TStorage_Info"].Columns["OrderNo"], false);
            DispatchGridControl.PrimaryGrid.DataSource = NewSet;
            DispatchGridControl.PrimaryGrid.DataMember = "LMS_Order_Info";
            DispatchGridControl.EndUpdate();
        }

        private void LastButtonX_Click(object sender, EventArgs e)
        {
            MaxPageCountBox.Value = MaxPageCountBox.MaxValue;
        }

        private void NextButtonX_Click(object sender, EventArgs e)
        {
            MaxPageCountBox.Value += 1;
        }

        private void UpButtonX_Click(object sender, EventArgs e)
        {
            MaxPageCountBox.Value -= 1;
        }

        private void FirstPageButton_Click(object sender, EventArgs e)
        {
            MaxPageCountBox.Value = 1;
        }

        private void MaxPageCountBox_ValueChanged(object sender, EventArgs e)
        {
            GeneralPageCheck();
        }
        #endregion

        #region 时间控制
      
        private void STimeInput_TextChanged(object sender, EventArgs e)
        {
            if(FormProgressItem.IsRunning==false)
            RunLoadWork();
        }

        private void ETimeInput_ValueChanged(object sender, EventArgs e)
        {
            if (FormProgressItem.IsRunning == false)
              RunLoadWork();
        }

        #endregion

        #region 窗体设计器生成的代码
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.CTitle = new DevComponents.DotNetBar.LabelX();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.labelItem1 = new DevComponents.DotNetBar.LabelItem();
            this.labelItem2 = new DevComponents.DotNetBar.LabelItem();
            this.DestNetButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.TransModeButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.SignCargoButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.CheckTransBoxItem = new DevComponents.DotNetBar.CheckBoxItem();
            this.FormProgressItem = new DevComponents.DotNetBar.CircularProgressItem();
            this.DispatchGridControl = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.CreateButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.expandableSplitter1 = new DevComponents.DotNetBar.ExpandableSplitter();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.TransDispatchGridControl = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.bar2 = new DevComponents.DotNetBar.Bar();
            this.CreateTransCarButtomItem = new DevComponents.DotNetBar.ButtonItem();
            this.CancelTransButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.CreateDispatchButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.PagePanex = new DevComponents.DotNetBar.PanelEx();
            this.panel1 = new System.Windows.Forms.Panel();
            this.MaxPageCountBox = new DevComponents.Editors.IntegerInput();
            this.UpButtonX = new DevComponents.DotNetBar.ButtonX();
            this.FirstPageButton = new DevComponents.DotNetBar.ButtonX();
            this.NextButtonX = new DevComponents.DotNetBar.ButtonX();
            this.LastButtonX = new DevComponents.DotNetBar.ButtonX();
            this.ETimeInput = new System.Windows.Forms.DateTimePicker();
            this.STimeInput = new System.Windows.Forms.DateTimePicker();
            this.controlContainerItem1 = new DevComponents.DotNetBar.ControlContainerItem();
            this.controlContainerItem2 = new DevComponents.DotNetBar.ControlContainerItem();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.bar1.SuspendLayout();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bar2)).BeginInit();
            this.PagePanex.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MaxPageCountBox)).BeginInit();
            this.SuspendLayout();
            // 
            // CTitle
            // 
            this.CTitle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.CTitle.Image = global::LMS.Operation.Properties.Resources.right;
            this.CTitle.Location = new System.Drawing.Point(0, 0);
            this.CTitle.Name = "CTitle";
            this.CTitle.Size = new System.Drawing.Size(953, 43);
            this.CTitle.TabIndex = 0;
            this.CTitle.Text = "调度信息管理";
            // 
            // bar1
            // 
            this.bar1.AntiAlias = true;
            this.bar1.Controls.Add(this.ETimeInput);
            this.bar1.Controls.Add(this.STimeInput);
            this.bar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar1.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem1,
            this.controlContainerItem1,
            this.labelItem2,
            this.controlContainerItem2,
            this.DestNetButtonItem,
            this.TransModeButtonItem,
            this.CheckTransBoxItem,
            this.FormProgressItem});
            this.bar1.Location = new System.Drawing.Point(0, 43);
            this.bar1.Name = "bar1";
            this.bar1.Size = new System.Drawing.Size(953, 29);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar1.TabIndex = 1;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // labelItem1
            // 
            this.labelItem1.Name = "labelItem1";
            this.labelItem1.Text = "收单日期(起):";
            // 
            // labelItem2
            // 
            this.labelItem2.Name = "labelItem2";
            this.labelItem2.Text = "收单日期(止):";
            // 
            // DestNetButtonItem
            // 
            this.DestNetButtonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.DestNetButtonItem.Image = global::LMS.Operation.Properties.Resources.lorry_flatbed;
            this.DestNetButtonItem.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.DestNetButtonItem.Name = "DestNetButtonItem";
            this.DestNetButtonItem.Text = "到货网点配置";
            this.DestNetButtonItem.Click += new System.EventHandler(this.DestNetButtonItem_Click);
            // 
            // TransModeButtonItem
            // 
            this.TransModeButtonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.TransModeButtonItem.Image = global::LMS.Operation.Properties.Resources.SendPackage;
            this.TransModeButtonItem.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.TransModeButtonItem.Name = "TransModeButtonItem";
            this.TransModeButtonItem.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.SignCargoButtonItem});
            this.TransModeButtonItem.Text = "派送方式配置";
            this.TransModeButtonItem.Click += new System.EventHandler(this.TransTypeButtonItem_Click);
            // 
            // SignCargoButtonItem
            // 
            this.SignCargoButtonItem.Name = "SignCargoButtonItem";
            this.SignCargoButtonItem.Text = "自提方式配置";
            this.SignCargoButtonItem.Click += new System.EventHandler(this.SignCargoButtonItem_Click);
            // 
            // CheckTransBoxItem
            // 
            this.CheckTransBoxItem.Name = "CheckTransBoxItem";
            this.CheckTransBoxItem.Text = "显示发运信息";
            this.CheckTransBoxItem.CheckedChanged += new DevComponents.DotNetBar.CheckBoxChangeEventHandler(this.CheckTransBoxItem_CheckedChanged);
            // 
            // FormProgressItem
            // 
            this.FormProgressItem.Name = "FormProgressItem";
            // 
            // DispatchGridControl
            // 
            this.DispatchGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DispatchGridControl.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.DispatchGridControl.Location = new System.Drawing.Point(0, 72);
            this.DispatchGridControl.Name = "DispatchGridControl";
            this.DispatchGridControl.Size = new System.Drawing.Size(953, 216);
            this.DispatchGridControl.TabIndex = 2;
            this.DispatchGridControl.Text = "superGridControl1";
            // 
            // CreateButtonItem
            // 
            this.CreateButtonItem.Name = "CreateButtonItem";
            this.CreateButtonItem.Text = "创建调度信息";
            // 
            // expandableSplitter1
            // 
            this.expandableSplitter1.BackColor2 = System.Drawing.Color.FromArgb(101, 147, 207);
            this.expandableSplitter1.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandableSplitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.expandableSplitter1.ExpandableControl = this.panelEx1;
            this.expandableSplitter1.ExpandFillColor = System.Drawing.Color.FromArgb(101, 147, 207);
            this.expandableSplitter1.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.ExpandLineColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.expandableSplitter1.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.GripDarkColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.expandableSplitter1.GripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.GripLightColor = System.Drawing.Color.FromArgb(227, 239, 255);
            this.expandableSplitter1.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter1.HotBackColor = System.Drawing.Color.FromArgb(252, 151, 61);
            this.expandableSplitter1.HotBackColor2 = System.Drawing.Color.FromArgb(255, 184, 94);
            this.expandableSplitter1.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.expandableSplitter1.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.expandableSplitter1.HotExpandFillColor = System.Drawing.Color.FromArgb(101, 147, 207);
            this.expandableSplitter1.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.HotExpandLineColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.expandableSplitter1.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.HotGripDarkColor = System.Drawing.Color.FromArgb(101, 147, 207);
            this.expandableSplitter1.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.HotGripLightColor = System.Drawing.Color.FromArgb(227, 239, 255);
            this.expandableSplitter1.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter1.Location = new System.Drawing.Point(0, 324);
            this.expandableSplitter1.Name = "expandableSplitter1";
            this.expandableSplitter1.Size = new System.Drawing.Size(953, 6);
            this.expandableSplitter1.Style = DevComponents.DotNetBar.eSplitterStyle.Office2007;
            this.expandableSplitter1.TabIndex = 4;
            this.expandableSplitter1.TabStop = false;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.TransDispatchGridControl);
            this.panelEx1.Controls.Add(this.bar2);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx1.Location = new System.Drawing.Point(0, 330);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(953, 310);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 6;
            // 
            // TransDispatchGridControl
            // 
            this.TransDispatchGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TransDispatchGridControl.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.TransDispatchGridControl.Location = new System.Drawing.Point(0, 29);
            this.TransDispatchGridControl.Name = "TransDispatchGridControl";
            this.TransDispatchGridControl.Size = new System.Drawing.Size(953, 281);
            this.TransDispatchGridControl.TabIndex = 5;
            this.TransDispatchGridControl.Text = "superGridControl1";
            // 
            // bar2
            // 
            this.bar2.AntiAlias = true;
            this.bar2.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar2.DockSide = DevComponents.DotNetBar.eDockSide.Document;
            this.bar2.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.bar2.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.CreateTransCarButtomItem,
            this.CancelTransButtonItem,
            this.CreateDispatchButtonItem});
            this.bar2.Location = new System.Drawing.Point(0, 0);
            this.bar2.Name = "bar2";
            this.bar2.Size = new System.Drawing.Size(953, 29);
            this.bar2.Stretch = true;
            this.bar2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar2.TabIndex = 6;
            this.bar2.TabStop = false;
            this.bar2.Text = "bar2";
            // 
            // CreateTransCarButtomItem
            // 
            this.CreateTransCarButtomItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.CreateTransCarButtomItem.Image = global::LMS.Operation.Properties.Resources.lorry_add;
            this.CreateTransCarButtomItem.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.CreateTransCarButtomItem.Name = "CreateTransCarButtomItem";
            this.CreateTransCarButtomItem.Text = "创建发运车辆";
            this.CreateTransCarButtomItem.Click += new System.EventHandler(this.CreateTransCarButtomItem_Click);
            // 
            // CancelTransButtonItem
            // 
            this.CancelTransButtonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.CancelTransButtonItem.Image = global::LMS.Operation.Properties.Resources.lorry_delete;
            this.CancelTransButtonItem.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.CancelTransButtonItem.Name = "CancelTransButtonItem";
            this.CancelTransButtonItem.Text = "取消发运车辆";
            this.CancelTransButtonItem.Click += new System.EventHandler(this.CancelTransButtonItem_Click);
            // 
            // CreateDispatchButtonItem
            // 
            this.CreateDispatchButtonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.CreateDispatchButtonItem.Image = global::LMS.Operation.Properties.Resources.TransPage;
            this.CreateDispatchButtonItem.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.CreateDispatchButtonItem.Name = "CreateDispatchButtonItem";
            this.CreateDispatchButtonItem.Text = "添加调度信息";
            this.CreateDispatchButtonItem.Click += new System.EventHandler(this.CreateDispatchButtonItem_Click);
            // 
            // PagePanex
            // 
            this.PagePanex.CanvasColor = System.Drawing.SystemColors.Control;
            this.PagePanex.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PagePanex.Controls.Add(this.panel1);
            this.PagePanex.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PagePanex.Location = new System.Drawing.Point(0, 288);
            this.PagePanex.Name = "PagePanex";
            this.PagePanex.Size = new System.Drawing.Size(953, 36);
            this.PagePanex.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PagePanex.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PagePanex.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PagePanex.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PagePanex.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PagePanex.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PagePanex.Style.GradientAngle = 90;
            this.PagePanex.TabIndex = 7;
            this.PagePanex.Text = "共:{0}条数据 当前第:{1}页 共:{2}页";
            this.PagePanex.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.MaxPageCountBox);
            this.panel1.Controls.Add(this.UpButtonX);
            this.panel1.Controls.Add(this.FirstPageButton);
            this.panel1.Controls.Add(this.NextButtonX);
            this.panel1.Controls.Add(this.LastButtonX);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(402, 36);
            this.panel1.TabIndex = 0;
            // 
            // MaxPageCountBox
            // 
            this.MaxPageCountBox.BackgroundStyle.Class = "DateTimeInputBackground";
            this.MaxPageCountBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MaxPageCountBox.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.MaxPageCountBox.Location = new System.Drawing.Point(187, 8);
            this.MaxPageCountBox.MinValue = 1;
            this.MaxPageCountBox.Name = "MaxPageCountBox";
            this.MaxPageCountBox.Size = new System.Drawing.Size(29, 21);
            this.MaxPageCountBox.TabIndex = 1;
            this.MaxPageCountBox.Value = 1;
            this.MaxPageCountBox.ValueChanged += new System.EventHandler(this.MaxPageCountBox_ValueChanged);
            // 
            // UpButtonX
            // 
            this.UpButtonX.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.UpButtonX.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.UpButtonX.Location = new System.Drawing.Point(105, 8);
            this.UpButtonX.Name = "UpButtonX";
            this.UpButtonX.Size = new System.Drawing.Size(75, 21);
            this.UpButtonX.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.UpButtonX.TabIndex = 0;
            this.UpButtonX.Text = "上一页";
            this.UpButtonX.Click += new System.EventHandler(this.UpButtonX_Click);
            // 
            // FirstPageButton
            // 
            this.FirstPageButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.FirstPageButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.FirstPageButton.Location = new System.Drawing.Point(24, 8);
            this.FirstPageButton.Name = "FirstPageButton";
            this.FirstPageButton.Size = new System.Drawing.Size(75, 21);
            this.FirstPageButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.FirstPageButton.TabIndex = 0;
            this.FirstPageButton.Text = "第一页";
            this.FirstPageButton.Click += new System.EventHandler(this.FirstPageButton_Click);
            // 
            // NextButtonX
            // 
            this.NextButtonX.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.NextButtonX.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.NextButtonX.Location = new System.Drawing.Point(222, 8);
            this.NextButtonX.Name = "NextButtonX";
            this.NextButtonX.Size = new System.Drawing.Size(75, 21);
            this.NextButtonX.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.NextButtonX.TabIndex = 0;
            this.NextButtonX.Text = "下一页";
            this.NextButtonX.Click += new System.EventHandler(this.NextButtonX_Click);
            // 
            // LastButtonX
            // 
            this.LastButtonX.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.LastButtonX.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.LastButtonX.Location = new System.Drawing.Point(303, 8);
            this.LastButtonX.Name = "LastButtonX";
            this.LastButtonX.Size = new System.Drawing.Size(75, 21);
            this.LastButtonX.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.LastButtonX.TabIndex = 0;
            this.LastButtonX.Text = "最后一页";
            this.LastButtonX.Click += new System.EventHandler(this.LastButtonX_Click);
            // 
            // ETimeInput
            // 
            this.ETimeInput.Location = new System.Drawing.Point(297, 3);
            this.ETimeInput.Name = "ETimeInput";
            this.ETimeInput.Size = new System.Drawing.Size(130, 23);
            this.ETimeInput.TabIndex = 11;
            this.ETimeInput.ValueChanged += new System.EventHandler(this.ETimeInput_ValueChanged);
            // 
            // STimeInput
            // 
            this.STimeInput.Location = new System.Drawing.Point(83, 3);
            this.STimeInput.Name = "STimeInput";
            this.STimeInput.Size = new System.Drawing.Size(130, 23);
            this.STimeInput.TabIndex = 10;
            this.STimeInput.ValueChanged += new System.EventHandler(this.STimeInput_TextChanged);
            // 
            // controlContainerItem1
            // 
            this.controlContainerItem1.AllowItemResize = false;
            this.controlContainerItem1.Control = this.STimeInput;
            this.controlContainerItem1.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem1.Name = "controlContainerItem1";
            // 
            // controlContainerItem2
            // 
            this.controlContainerItem2.AllowItemResize = false;
            this.controlContainerItem2.Control = this.ETimeInput;
            this.controlContainerItem2.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem2.Name = "controlContainerItem2";
            // 
            // DispatchDetailForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(953, 640);
            this.Controls.Add(this.DispatchGridControl);
            this.Controls.Add(this.PagePanex);
            this.Controls.Add(this.expandableSplitter1);
            this.Controls.Add(this.bar1);
            this.Controls.Add(this.CTitle);
            this.Controls.Add(this.panelEx1);
            this.DoubleBuffered = true;
            this.Name = "DispatchDetailForm";
            this.Text = "调度信息管理";
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.bar1.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bar2)).EndInit();
            this.PagePanex.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MaxPageCountBox)).EndInit();
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.LabelX CTitle;
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl DispatchGridControl;
        private DevComponents.DotNetBar.ButtonItem DestNetButtonItem;
        private DevComponents.DotNetBar.CircularProgressItem FormProgressItem;
        private DevComponents.DotNetBar.ButtonItem CreateButtonItem;
        private DevComponents.DotNetBar.ExpandableSplitter expandableSplitter1;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl TransDispatchGridControl;
        private DevComponents.DotNetBar.CheckBoxItem CheckTransBoxItem;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.Bar bar2;
        private DevComponents.DotNetBar.ButtonItem CreateTransCarButtomItem;
        private DevComponents.DotNetBar.ButtonItem CreateDispatchButtonItem;
        private DevComponents.DotNetBar.ButtonItem CancelTransButtonItem;
        private DevComponents.DotNetBar.LabelItem labelItem1;
        private DevComponents.DotNetBar.LabelItem labelItem2;
        private DevComponents.DotNetBar.ButtonItem TransModeButtonItem;
        private DevComponents.DotNetBar.ButtonItem SignCargoButtonItem;
        private DevComponents.DotNetBar.PanelEx PagePanex;
        private System.Windows.Forms.Panel panel1;
        private DevComponents.Editors.IntegerInput MaxPageCountBox;
        private DevComponents.DotNetBar.ButtonX UpButtonX;
        private DevComponents.DotNetBar.ButtonX FirstPageButton;
        private DevComponents.DotNetBar.ButtonX NextButtonX;
        private DevComponents.DotNetBar.ButtonX LastButtonX;
        private System.Windows.Forms.DateTimePicker ETimeInput;
        private System.Windows.Forms.DateTimePicker STimeInput;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem1;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem2;
        #endregion
    }
}
