/*
 * Lists network points in a grid on one tab and shows them as map labels in a browser on a second
 * tab. LoadDoWork runs in the background: it fills FormSet with the LMS_NetWork_Info table and
 * builds NetWorkDictionary from its rows. LoadWorkerCompleted then binds the grid and loads the
 * map HTML on the UI thread. Once the page is complete, the dictionary goes to the map script
 * wrapper. Deleting a row runs on a pool thread and reruns the same load when it succeeds.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using LorvaBex.vControl;
using LorvaBex.vControl.Forms;
using LorvaBex.vControl.Operation;
using LorvaBex.vControl.vControlsMenu;
using LorvaBex.vNet;
using LMS.Data.Operation;
using LMS.Frame.SystemFrame;
using LMS.Frame.TableFrame;
using LMS.Operation.Class;
using LMS.Operation.ChildBase.ChildNetWork;
using LMS.Operation.Class.ChildControl;
using LMS.Operation.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace LMS.Operation.ChildBase.ChildNetWork
{
    /// <summary>
    /// Derives from LorvaBexSoftForm and overrides its load-worker hooks and its Close*Operation
    /// permission hooks. FormSet, NetWorkDictionary and MyClinetDBOperation are replaced on every
    /// load.
    /// </summary>
    public class NetWorkDetailForm : LorvaBexSoftForm
    {
        #region 本地变量
        /// <summary>
        /// 本地数据集
        /// </summary>
        DataSet FormSet;

        /// <summary>
        /// 本地右键菜单
        /// </summary>
        IvContextMenuStrip MyContextMeun = new vContextMenuStrip();

        /// <summary>
        /// 定义操作
        /// </summary>
        MapJavaStriptOperation vJavaStriptOperation;

        /// <summary>
        /// 客户端数据操作
        /// </summary>
        ClinetDBOperation MyClinetDBOperation;

        /// <summary>
        /// 表格操作
        /// </summary>
        ISuperGridOperation vGridOperation = new SuperGridOperation();

        /// <summary>
        /// 网点地图标注
        /// </summary>
        IDictionary<string, string> NetWorkDictionary;

        /// <summary>
        /// 是否创建操作记录
        /// </summary>
        bool CreateOperationLog = true;
        #endregion
        #region 本地销毁
        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        public NetWorkDetailForm()
        {
            InitializeComponent();
            // The title is looked up by the form's Name, so this must run after
            // InitializeComponent sets Name. It replaces the designer text.
            this.Text = vTableFrame.OutFormSetting[Name];
            FormHeadOperation.SetHeadLabelX(CTitle, this.Text);
            //加载进度条
            FormProgressItem.IsRunning = true;
            //添加本地事件
            NetWorkGridControl.DataBindingComplete += NetWorkGridControl_DataBindingComplete;
            // The handler is attached here so that CloseEditOperation can detach it. Without it,
            // double-clicking a row does nothing.
            NetWorkGridControl.CellDoubleClick += NetWorkGridControl_CellDoubleClick;
            //创建地图操作
            vJavaStriptOperation = new MapJavaStriptOperation(this.NetWorkMapBrowser);
        }

        #region 事件区域
        /// <summary>
        /// Grid双击单元格事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NetWorkGridControl_CellDoubleClick(object sender, GridCellDoubleClickEventArgs e)
        {
            GridRow SelectRow = e.GridCell.GridRow;
            // The hidden ID column of the clicked row selects the record that the modal dialog
            // edits. ShowDialog blocks until the dialog closes, and then it is disposed.
            CreateNetWorkForm FormCreateNetWork = new CreateNetWorkForm(Convert.ToInt32(SelectRow["ID"].Value));
            FormCreateNetWork.StartPosition = FormStartPosition.CenterScreen;
            FormCreateNetWork.ShowDialog();
            FormCreateNetWork.Dispose();
        }

        /// <summary>
        /// 表格数据绑定完成操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NetWorkGridControl_DataBindingComplete(object sender, GridDataBindingCompleteEventArgs e)
        {
            PanelHeadOperation.SetPanelHeadLabel(e.GridPanel);
            PanelHeadOperation.ClosePanelFilter(e.GridPanel);
            // These names must match the columns of the bound table, because they are looked up by
            // string each time binding completes.
            e.GridPanel.Columns["ID"].Visible = false;
            e.GridPanel.Columns["ManagerID"].HeaderText = "网点负责人";
            e.GridPanel.Columns["CreateTime"].Visible = false;
            e.GridPanel.Columns["EditTime"].Visible = false;
            e.GridPanel.Columns["CashFlow"].Visible = false;
            e.GridPanel.Columns["NetWorkAddress"].Width = 200;
            e.GridPanel.Columns["BankFlow"].Visible = false;
            e.GridPanel.Columns["Cheque"].Visible = false;
            e.GridPanel.Columns["Remark"].AutoSizeMode = ColumnAutoSizeMode.Fill;
            // EnabledTime cells are drawn with WorkDayLabelXControl instead of the default editor.
            e.GridPanel.Columns["EnabledTime"].EditorType = typeof(WorkDayLabelXControl);
            e.GridPanel.Columns["OilCard"].Visible = false;
            // Header captions come from vTableFrame.OutNetWork after the head labels and filter
            // settings above are applied.
            PanelHeadOperation.SetPanelHeadValue(e.GridPanel, vTableFrame.OutNetWork);
            vGridOperation.EnableGridFiltering(e.GridPanel);
            vGridOperation.CloseGridSelect(e.GridPanel);
            vGridOperation.SetSuperGridColumnStyle(e.GridPanel, DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter);
            ((GridTextRow)e.GridPanel.Footer).Text = string.Format("当前网点数量:<font Color='red'>{0}</font>", e.GridPanel.Rows.Count);
            //数据表格右键菜单加载
            MenuStripOperation.LoadMenuStripHead(e.GridPanel);
            // Each context-menu item is wired to MenuStripClick, which toggles the column of the
            // same name.
            MyContextMeun.CreateGridContextMenu(e.GridPanel, MenuStripClick);
            //加载网格活动行
            if (e.GridPanel.Rows.Count > 0)
            { 
                // Activating the first row gives DeleteButtonItem an ActiveRow before the user
                // clicks anything. An empty table leaves no active row.
                GridContainer FirstRow = (GridContainer)e.GridPanel.Rows[0];
                e.GridPanel.SetActiveRow(FirstRow);
            }
        }

        /// <summary>
        /// 菜单点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void MenuStripClick(object sender, EventArgs e)
        {
            // Only a ToolStripMenuItem toggles a column, but the header layout is saved in every
            // case.
            ToolStripMenuItem tsmi = sender as ToolStripMenuItem;
            if (tsmi != null)
            {
                if (!tsmi.Checked)
                {
                    tsmi.Checked = true;
                }
                else
                {
                    tsmi.Checked = false;
                }
                // tsmi.Name must equal a column name, for example an item named Remark shows or
                // hides the Remark column.
                NetWorkGridControl.PrimaryGrid.Columns[tsmi.Name].Visible = tsmi.Checked;
            }
            MenuStripOperation.SaveMenuStripHead(NetWorkGridControl.PrimaryGrid);
        }
        #endregion
        #region 操作
        /// <summary>
        /// 表格数据加载线程
        /// </summary>
        protected override void LoadDoWork(object sender, DoWorkEventArgs e)
        {
            //开启进度条
            this.BeginInvoke(new Action(() =>
            {
                // This runs on a worker thread, so the progress item is changed through
                // BeginInvoke on the UI thread.
                FormProgressItem.IsRunning = true;
            }));
            //创建本地数据集
            FormSet = new DataSet();
            //实例化客户端操作
            MyClinetDBOperation = new ClinetDBOperation();
            // A fresh dictionary per load keeps labels from an earlier load, such as a deleted
            // row, off the map.
            NetWorkDictionary = new Dictionary<string, string>();
            //加载表格数据
            FormSet.Tables.Add(MyClinetDBOperation.GetReplaceNetWorkTable());
            //生成网点地图标注
            foreach (DataRow vRow in FormSet.Tables["LMS_NetWork_Info"].Rows)
            {
                string ProvinceId = string.Format("{0}", vRow["ProvinceID"]);
                // The key is the label text and the value is ProvinceID, so the "address" line
                // shows the province ID. For example, name A, phone 123 and province 5 give the
                // key "网点名称:A \r\n 网点电话:123 \r\n 网点地址:5" with value "5". Dictionary.Add throws on
                // a repeated key, and an exception here reaches LoadWorkerCompleted as e.Error.
                NetWorkDictionary.Add(string.Format("网点名称:{0} \r\n 网点电话:{1} \r\n 网点地址:{2}", vRow["NetWorkName"], vRow["NetWorkTell"], ProvinceId), ProvinceId);
            }
            //创建操作记录
            if (CreateOperationLog)
            {
                // The log entry is written once per form instance. The flag is cleared below so
                // that reloads after a delete do not log again.
                MyClinetDBOperation.CreateOperationLog(DateTime.Now, OperationFrame.Operator, OperationFrame.OperatorID, OperationFrame.OperatorDepatID, OperationFrame.OperatiorPostID, OperationFrame.NetWorkName, OperationFrame.NetWorkID, this.Text, string.Empty);
                CreateOperationLog = false;
            }
        }

        /// <summary>
        /// 表格加载完成操作
        /// </summary>
        protected override void LoadWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On error the grid and map keep their previous content, but the progress item is
            // still stopped below.
            if (e.Error == null)
            {
                //加载表格数据
                NetWorkGridControl.PrimaryGrid.DataSource = FormSet.Tables["LMS_NetWork_Info"];
                //初始化网点地图
                NetWorkMapBrowser.Navigate("about: blank");
                //关闭脚本错误
                if (NetWorkMapBrowser.Document != null) NetWorkMapBrowser.Document.Window.Error += new HtmlElementErrorEventHandler(Window_Error);
                //地图HTML
                NetWorkMapBrowser.DocumentText = Resource.Map;
                // The overlay is applied only after this HTML finishes loading, through
                // NetWorkMapBrowser_DocumentCompleted.
                NetWorkMapBrowser.DocumentCompleted += NetWorkMapBrowser_DocumentCompleted;
            }
            FormProgressItem.IsRunning = false;
        }

        /// <summary>
        /// 屏蔽网点地图脚本错误
        /// </summary>
        private void Window_Error(object sender, HtmlElementErrorEventArgs e)
        {
            // Marking the error handled stops the browser from showing script error dialogs.
            e.Handled = true;
        }

        /// <summary>
        /// 地图标签生成
        /// </summary>
        private void NetWorkMapBrowser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // DocumentCompleted can fire before the whole page is ready. Overlays are set only
            // once ReadyState reaches Complete.
            if (NetWorkMapBrowser.ReadyState < WebBrowserReadyState.Complete)
                return;
            //设置地图坐标
            vJavaStriptOperation.SetMapOverlay(NetWorkDictionary);
        }

        /// <summary>
        /// 创建按钮
        /// </summary>
        private void CreateButtonItem_Click(object sender, EventArgs e)
        {
            // Opens a modal dialog for a new record. The dialog is built without an ID, unlike the
            // double-click path.
            CreateNetWorkForm FormCrewmanInfoSetting = new CreateNetWorkForm();
            FormCrewmanInfoSetting.StartPosition = FormStartPosition.CenterScreen;
            FormCrewmanInfoSetting.ShowDialog();
        }

        /// <summary>
        /// 关闭新建操作
        /// </summary>
        public override void CloseCreateOperation()
        {
            // When creating is not permitted, the create button is disabled.
            CreateButtonItem.Enabled = false;
        }

        /// <summary>
        /// 关闭删除操作
        /// </summary>
        public override void CloseDeleteOperation()
        {
            // When deleting is not permitted, the delete button is disabled.
            DeleteButtonItem.Enabled = false;
        }

        /// <summary>
        /// 关闭编辑操作
        /// </summary>
        public override void CloseEditOperation()
        {
            // Editing is reached only by double-click. The handler was added once in the
            // constructor, so one removal turns editing off.
            NetWorkGridControl.CellDoubleClick -= NetWorkGridControl_CellDoubleClick;
        }

        /// <summary>
        /// 删除按钮
        /// </summary>
        private void DeleteButtonItem_Click(object sender, EventArgs e)
        {
            // With no active row the click does nothing. The first row is normally made active
            // after binding.
            if (NetWorkGridControl.PrimaryGrid.ActiveRow != null)
            {
                // The row is captured on the UI thread so the pool thread reads its ID from a
                // fixed row.
                GridRow SelectRow = (GridRow)NetWorkGridControl.PrimaryGrid.ActiveRow;
                FormProgressItem.IsRunning = true;
                ThreadPool.QueueUserWorkItem(new WaitCallback(DeletePostThread =>
                {
                    // A null result means the delete succeeded; any other string is the message to
                    // show. MyClinetDBOperation comes from the last load, so a load must have run
                    // first.
                    String Result = MyClinetDBOperation.DeleteNetWorkInfo(Convert.ToInt32(SelectRow["ID"].Value));
                    if (Result == null)
                    {
                        this.BeginInvoke(new Action(() =>
                        {
                            // Reloading restarts the background load, and LoadWorkerCompleted
                            // stops the progress item when it finishes.
                            RunLoadWork();
                        }));
                    }
                    else
                    {
                        this.BeginInvoke(new Action(() =>
                        {
                            ShowMessageBox.ShowInfoBox(Result, "提示", MessageBoxButtons.OK);
                            // On failure no reload happens, so the progress item must be stopped
                            // here.
                            FormProgressItem.IsRunning = false;
                        }));
                    }
                }));
            }
        }
        #endregion
        #region 窗体设计器生成的代码
        /// <summary>
        /// 必需的设计器变量
        /// </summary>
        private IContainer components = null;

        private LabelX CTitle;
        private Bar bar1;
        private ButtonItem CreateButtonItem;
        private ButtonItem DeleteButtonItem;
        /// <summary>
        /// The grid sits in the first tab and gets its data from LoadWorkerCompleted.
        /// </summary>
        private SuperGridControl NetWorkGridControl;
        private SuperTabControl BaseTabControl;
        private SuperTabControlPanel superTabControlPanel1;
        private SuperTabItem NetWorkTabItem;
        private SuperTabControlPanel superTabControlPanel2;
        private SuperTabItem MapTabItem;
        /// <summary>
        /// The designer Url is overwritten at load time by navigating to a blank page and then
        /// setting DocumentText to the map resource.
        /// </summary>
        private WebBrowser NetWorkMapBrowser;
        private CircularProgressItem FormProgressItem;

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.CTitle = new DevComponents.DotNetBar.LabelX();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.CreateButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.DeleteButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.FormProgressItem = new DevComponents.DotNetBar.CircularProgressItem();
            this.NetWorkGridControl = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.BaseTabControl = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabControlPanel1 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.NetWorkTabItem = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel2 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.NetWorkMapBrowser = new System.Windows.Forms.WebBrowser();
            this.MapTabItem = new DevComponents.DotNetBar.SuperTabItem();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BaseTabControl)).BeginInit();
            this.BaseTabControl.SuspendLayout();
            this.superTabControlPanel1.SuspendLayout();
            this.superTabControlPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // CTitle
            // 
            this.CTitle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.CTitle.Image = global::LMS.Operation.Properties.Resources.right;
            this.CTitle.Location = new System.Drawing.Point(0, 0);
            this.CTitle.Name = "CTitle";
            this.CTitle.Size = new System.Drawing.Size(1038, 44);
            this.CTitle.TabIndex = 0;
            this.CTitle.Text = "labelX1";
            // 
            // bar1
            // 
            this.bar1.AntiAlias = true;
            this.bar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar1.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.CreateButtonItem,
            this.DeleteButtonItem,
            this.FormProgressItem});
            this.bar1.Location = new System.Drawing.Point(0, 44);
            this.bar1.Name = "bar1";
            this.bar1.Size = new System.Drawing.Size(1038, 29);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar1.TabIndex = 1;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // CreateButtonItem
            // 
            this.CreateButtonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.CreateButtonItem.Image = global::LMS.Operation.Properties.Resources.Add;
            this.CreateButtonItem.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.CreateButtonItem.Name = "CreateButtonItem";
            this.CreateButtonItem.Text = "创建网点";
            this.CreateButtonItem.Click += new System.EventHandler(this.CreateButtonItem_Click);
            // 
            // DeleteButtonItem
            // 
            this.DeleteButtonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.DeleteButtonItem.Image = global::LMS.Operation.Properties.Resources.close;
            this.DeleteButtonItem.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.DeleteButtonItem.Name = "DeleteButtonItem";
            this.DeleteButtonItem.Text = "停用网点";
            this.DeleteButtonItem.Click += new System.EventHandler(this.DeleteButtonItem_Click);
            // 
            // FormProgressItem
            // 
            this.FormProgressItem.Name = "FormProgressItem";
            // 
            // NetWorkGridControl
            // 
            this.NetWorkGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NetWorkGridControl.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.NetWorkGridControl.Location = new System.Drawing.Point(0, 0);
            this.NetWorkGridControl.Name = "NetWorkGridControl";
            this.NetWorkGridControl.Size = new System.Drawing.Size(1038, 548);
            this.NetWorkGridControl.TabIndex = 4;
            this.NetWorkGridControl.Text = "superGridControl1";
            // 
            // BaseTabControl
            // 
            this.BaseTabControl.ControlBox.CloseBox.Name = "";
            this.BaseTabControl.ControlBox.MenuBox.Name = "";
            this.BaseTabControl.ControlBox.Name = "";
            this.BaseTabControl.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.BaseTabControl.ControlBox.MenuBox,
            this.BaseTabControl.ControlBox.CloseBox});
            this.BaseTabControl.Controls.Add(this.superTabControlPanel1);
            this.BaseTabControl.Controls.Add(this.superTabControlPanel2);
            this.BaseTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BaseTabControl.Location = new System.Drawing.Point(0, 73);
            this.BaseTabControl.Name = "BaseTabControl";
            this.BaseTabControl.ReorderTabsEnabled = true;
            this.BaseTabControl.SelectedTabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.BaseTabControl.SelectedTabIndex = 0;
            this.BaseTabControl.Size = new System.Drawing.Size(1038, 576);
            this.BaseTabControl.TabAlignment = DevComponents.DotNetBar.eTabStripAlignment.Bottom;
            this.BaseTabControl.TabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BaseTabControl.TabIndex = 5;
            this.BaseTabControl.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.NetWorkTabItem,
            this.MapTabItem});
            this.BaseTabControl.Text = "superTabControl1";
            // 
            // superTabControlPanel1
            // 
            this.superTabControlPanel1.Controls.Add(this.NetWorkGridControl);
            this.superTabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel1.Location = new System.Drawing.Point(0, 0);
            this.superTabControlPanel1.Name = "superTabControlPanel1";
            this.superTabControlPanel1.Size = new System.Drawing.Size(1038, 548);
            this.superTabControlPanel1.TabIndex = 1;
            this.superTabControlPanel1.TabItem = this.NetWorkTabItem;
            // 
            // NetWorkTabItem
            // 
            this.NetWorkTabItem.AttachedControl = this.superTabControlPanel1;
            this.NetWorkTabItem.GlobalItem = false;
            this.NetWorkTabItem.Name = "NetWorkTabItem";
            this.NetWorkTabItem.Text = "网点列表";
            // 
            // superTabControlPanel2
            // 
            this.superTabControlPanel2.Controls.Add(this.NetWorkMapBrowser);
            this.superTabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel2.Location = new System.Drawing.Point(0, 0);
            this.superTabControlPanel2.Name = "superTabControlPanel2";
            this.superTabControlPanel2.Size = new System.Drawing.Size(1038, 548);
            this.superTabControlPanel2.TabIndex = 0;
            this.superTabControlPanel2.TabItem = this.MapTabItem;
            // 
            // NetWorkMapBrowser
            // 
            this.NetWorkMapBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NetWorkMapBrowser.Location = new System.Drawing.Point(0, 0);
            this.NetWorkMapBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.NetWorkMapBrowser.Name = "NetWorkMapBrowser";
            this.NetWorkMapBrowser.Size = new System.Drawing.Size(1038, 548);
            this.NetWorkMapBrowser.TabIndex = 2;
            this.NetWorkMapBrowser.Url = new System.Uri("http://map.baidu.com/", System.UriKind.Absolute);
            // 
            // MapTabItem
            // 
            this.MapTabItem.AttachedControl = this.superTabControlPanel2;
            this.MapTabItem.GlobalItem = false;
            this.MapTabItem.Name = "MapTabItem";
            this.MapTabItem.Text = "网点地图";
            // 
            // NetWorkDetailForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1038, 649);
            this.Controls.Add(this.BaseTabControl);
            this.Controls.Add(this.bar1);
            this.Controls.Add(this.CTitle);
            this.DoubleBuffered = true;
            this.Name = "NetWorkDetailForm";
            this.Text = "网点管理";
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BaseTabControl)).EndInit();
            this.BaseTabControl.ResumeLayout(false);
            this.superTabControlPanel1.ResumeLayout(false);
            this.superTabControlPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
