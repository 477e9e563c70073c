/*
 * Shows customers in a SuperGrid, either as a flat table or as a tree that expands each customer
 * into its receivers and each receiver into its common cargo, with a star-level tree on the left
 * for filtering. LoadDoWork builds the shared FormSet from three tables, adds a button column and
 * links the tables with two relations. LoadWorkerCompleted binds the grid to FormSet according to
 * ShowCustomeButton and rebuilds the level tree. The grid's DataBindingComplete handler then
 * styles each bound panel by its table name. vNode_NodeClick and ShowCustomeButton_Click rebind
 * from FormSet without querying again, so LoadDoWork must have run before either is used.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using LorvaBex.vControl.Forms;
using LorvaBex.vControl.Operation;
using LorvaBex.vControl.vControlsMenu;
using LMS.Data.Operation;
using LMS.Frame.SystemFrame;
using LMS.Frame.TableFrame;
using LMS.Operation.ChildBase.ChildCargo;
using LMS.Operation.ChildBase.ChildCustomer;
using LMS.Operation.Class;
using LMS.Operation.Properties;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.AdvTree;

namespace LMS.Operation.ChildBase.ChildCustomer
{
    public partial class TCustomerDetailsForm : ZenneZoForm
    {
        #region 控件和窗体数据集
        /// <summary>
        /// Built fresh by each LoadDoWork and read by the binding, filtering and node handlers; it
        /// is null until LoadDoWork has run.
        /// </summary>
        System.Data.DataSet FormSet;
        /// <summary>
        /// Context menu attached to the customer panel; its items toggle column visibility through
        /// MenuStripClick.
        /// </summary>
        IvContextMenuStrip MyContextMeun = new vContextMenuStrip();
        ISuperGridOperation vGridOperation = new SuperGridOperation();
        #endregion
        #region 启动窗体
        /// <summary>
        /// Name is set by InitializeComponent, so the title lookup by Name only works after that
        /// call.
        /// </summary>
        public TCustomerDetailsForm()
        {
            InitializeComponent();
            Text = vTableFrame.OutFormSetting[Name]; //设置窗体标题 
            FormHeadOperation.SetHeadLabelX(this.CTitle, Text); //窗体Head
            FormHeadOperation.SetTitleLabelX(TitleLabel); //窗体Title 公司名称
            // The spinner starts here and is stopped at the end of LoadWorkerCompleted.
            this.FormProgressItem.IsRunning = true;
            // Fires once for each bound panel, nested receiver and cargo panels included, so the
            // handler below branches on DataMember.
            this.CustomerGridControl.DataBindingComplete += CustomerGridControl_DataBindingComplete;
        }
        #endregion
        #region 绑定完成事件
        /// <summary>
        /// 数据填充完成事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CustomerGridControl_DataBindingComplete(object sender, GridDataBindingCompleteEventArgs e)
        {
            // The case labels must match the table names LoadDoWork puts in FormSet, and every
            // column named here must exist in that table.
            PanelHeadOperation.SetPanelHeadLabel(e.GridPanel);
            switch (e.GridPanel.DataMember)
            {
                case "LMS_Customer_Info":
                    vGridOperation.EnableGridFiltering(e.GridPanel);
                    // The level tree filters on this same column using the values 1 to 5.
                    e.GridPanel.Columns["CustomerLevel"].EditorType = typeof(Class.ChildControl.LevelRatingStarEditControl);
                    e.GridPanel.Columns["CreateTime"].Visible = false;
                    e.GridPanel.Columns["CustomerName"].Width = 230;
                    e.GridPanel.Columns["CustomerAddress"].Width = 230;
                    e.GridPanel.Columns["Remark"].Width = 230;
                    e.GridPanel.Columns["EditTime"].Visible = false;
                    e.GridPanel.Columns["ID"].Visible = true;
                    e.GridPanel.Columns["ID"].HeaderText = "编号";
                    // The footer shows the row count of this panel, which is only the filtered
                    // rows after a level node has been clicked.
                    PanelHeadOperation.SetPanelHeadValue(e.GridPanel, vTableFrame.OutCustomer);
                    ((GridTextRow)e.GridPanel.Footer).Text = string.Format("当前客户数量:<font Color='red'>{0}</font>", e.GridPanel.Rows.Count);
                    // Saved column visibility is restored before the context menu is attached, so
                    // the menu reflects the restored state.
                    MenuStripOperation.LoadMenuStripHead(e.GridPanel);
                    MyContextMeun.CreateGridContextMenu(e.GridPanel, MenuStripClick);
                    break;

                // This panel exists only under hierarchical binding, as the child of a customer
                // row through CustomerRelation.
                case "LMS_Receiver_Info":
                    ((GridTextRow)e.GridPanel.Caption).Text = "<div align='left'><b>【收货方信息】</b></div>";
                    e.GridPanel.Caption.Visible = true;
                    e.GridPanel.Columns["CargoButton"].HeaderText = "操作";
                    e.GridPanel.Columns["CargoButton"].EditorType = typeof(Class.ChildControl.GeneralButtonControl);
                    // The button editor is given the CreateCargoForm type; the column is the
                    // CargoButton column that LoadDoWork adds with default text.
                    e.GridPanel.Columns["CargoButton"].EditorParams = new object[] { typeof(CreateCargoForm) };
                    e.GridPanel.Columns["ID"].HeaderText = "编号";
                    e.GridPanel.Columns["CustomerSource"].Visible = false;
                    e.GridPanel.Columns["CustomerLevel"].Visible = false;
                    e.GridPanel.Columns["CreateTime"].Visible = false;
                    e.GridPanel.Columns["EditTime"].Visible = false;
                    e.GridPanel.Columns["Remark"].Visible = false;
                    e.GridPanel.Columns["CustomerID"].Visible = false;
                    e.GridPanel.Columns["CustomerName"].HeaderText = "所属发货方";
                    ((GridTextRow)e.GridPanel.Footer).Text = string.Format("<div align='left'><b>共有<font color='red'>{0}</font>个发货方</b></div>", e.GridPanel.Rows.Count);
                    PanelHeadOperation.SetPanelHeadValue(e.GridPanel, vTableFrame.OutReceiver);
                    break;

                // Child panel of a receiver row, reached through CommonCargoRelation.
                case "LMS_CommonCargo_Info":
                    e.GridPanel.Columns["ID"].Visible = false;
                    ((GridTextRow)e.GridPanel.Caption).Text = "<div align='left'><b>【常用货物信息】</b></div>";
                    e.GridPanel.Visible = true;
                    e.GridPanel.Columns["CustomerID"].Visible = false;
                    e.GridPanel.Columns["ReceiverID"].Visible = false;
                    ((GridTextRow)e.GridPanel.Footer).Text = string.Format("<div align='left'><b>共有<font color='red'>{0}</font>个常用货物</b></div>", e.GridPanel.Rows.Count);
                    PanelHeadOperation.SetPanelHeadValue(e.GridPanel, vTableFrame.OutCommonCargo);
                    break;
            }
            // These two calls run for every panel, including any whose DataMember matched no case.
            vGridOperation.CloseGridSelect(e.GridPanel);
            vGridOperation.SetSuperGridColumnStyle(e.GridPanel, DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter);
        }
        /// <summary>
        /// 定制菜单操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void MenuStripClick(object sender, EventArgs e)
        {
            // If the sender is not a menu item, nothing is toggled, but the column layout is still
            // saved.
            ToolStripMenuItem btm = sender as ToolStripMenuItem;
            if (btm != null)
            {
                if (!btm.Checked)
                    btm.Checked = true;
                else
                    btm.Checked = false;
                // The item's Name must equal a column name of the primary grid, because it is used
                // as the column key.
                CustomerGridControl.PrimaryGrid.Columns[btm.Name].Visible = btm.Checked;
            }
            MenuStripOperation.SaveMenuStripHead(CustomerGridControl.PrimaryGrid);
        }
        #endregion
        #region 查询窗体数据库事件
        /// <summary>
        /// 查询数据
        /// </summary>
        protected override void LoadDoWork(object sender, DoWorkEventArgs e)
        {
            // A new DataSet replaces the old one, so bindings made earlier still point at the
            // previous tables until LoadWorkerCompleted rebinds.
            this.FormSet = new System.Data.DataSet();
            ClinetDBOperation myClinetDBOperation = new ClinetDBOperation();
            // With a positive network ID the rows for that network are fetched; otherwise the
            // Clone methods supply the tables, so the names used below still resolve.
            if (OperationFrame.NetWorkID > 0)
            {
                this.FormSet.Tables.Add(myClinetDBOperation.GetReplaceCustomerTable(OperationFrame.NetWorkID));
                this.FormSet.Tables.Add(myClinetDBOperation.GetReplaceReceiverTable(OperationFrame.NetWorkID));
                this.FormSet.Tables.Add(myClinetDBOperation.GetCommonCargoTable(OperationFrame.NetWorkID));
            }
            else
            {
                this.FormSet.Tables.Add(myClinetDBOperation.GetCustomerTableClone());
                this.FormSet.Tables.Add(myClinetDBOperation.GetReceiverTableClone());
                this.FormSet.Tables.Add(myClinetDBOperation.GetCommonCargoTableClone());
            }
            // Added after loading, so every row gets the default text, which the button editor
            // shows in each receiver row.
            DataColumn colNew = new DataColumn();
            colNew.DefaultValue = "添加常用货物";
            colNew.DataType = typeof(System.String);
            colNew.ColumnName = "CargoButton";
            this.FormSet.Tables["LMS_Receiver_Info"].Columns.Add(colNew);
            // Ordinal 0 places the button as the first receiver column.
            this.FormSet.Tables["LMS_Receiver_Info"].Columns["CargoButton"].SetOrdinal(0);
            //建立关系
            this.FormSet.Relations.Add("CustomerRelation", this.FormSet.Tables["LMS_Customer_Info"].Columns["ID"], this.FormSet.Tables["LMS_Receiver_Info"].Columns["CustomerID"], false);
            this.FormSet.Relations.Add("CommonCargoRelation", this.FormSet.Tables["LMS_Receiver_Info"].Columns["ID"], this.FormSet.Tables["LMS_CommonCargo_Info"].Columns["ReceiverID"], false);
        }

        /// <summary>
        /// 数据绑定
        /// </summary>
        protected override void LoadWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On error the grid and tree keep their previous contents, but the spinner is still
            // stopped.
            if (e.Error == null)
            {
                // Clearing the source first makes the grid rebind even when the same FormSet is
                // assigned again.
                this.CustomerGridControl.PrimaryGrid.DataSource = null;
                // Binding the DataSet with a DataMember lets the grid follow the relations into
                // child rows; binding the bare table shows customers only.
                if (ShowCustomeButton.Checked == true)
                {
                    CustomerGridControl.PrimaryGrid.ShowTreeButtons = true;
                    CustomerGridControl.PrimaryGrid.DataSource = this.FormSet;
                    CustomerGridControl.PrimaryGrid.DataMember = "LMS_Customer_Info";
                }
                else
                {
                    CustomerGridControl.PrimaryGrid.ShowTreeButtons = false;
                    CustomerGridControl.PrimaryGrid.ShowTreeLines = false;
                    CustomerGridControl.PrimaryGrid.DataSource = this.FormSet.Tables["LMS_Customer_Info"];
                    CustomerGridControl.PrimaryGrid.DataMember = "LMS_Customer_Info";
                }
                // Node names are the filter values: "0" means all customers and "1" to "5" are
                // CustomerLevel values, as used in vNode_NodeClick.
                Node rootNode = new Node();
                rootNode.Name = "0";
                rootNode.NodeClick += vNode_NodeClick;
                rootNode.Text = OperationFrame.CompanyName;
                Node myNode = new Node();
                myNode.Name = "1";
                myNode.Text = "一星级客户";
                myNode.NodeClick += vNode_NodeClick;
                rootNode.Nodes.Add(myNode);
                myNode = new Node();
                myNode.Name = "2";
                myNode.Text = "二星级客户";
                myNode.NodeClick += vNode_NodeClick;
                rootNode.Nodes.Add(myNode);
                myNode = new Node();
                myNode.Name = "3";
                myNode.Text = "三星级客户";
                myNode.NodeClick += vNode_NodeClick;
                rootNode.Nodes.Add(myNode);
                myNode = new Node();
                myNode.Name = "4";
                myNode.Text = "四星级客户";
                myNode.NodeClick += vNode_NodeClick;
                rootNode.Nodes.Add(myNode);
                myNode = new Node();
                myNode.Name = "5";
                myNode.Text = "五星级客户";
                myNode.NodeClick += vNode_NodeClick;
                rootNode.Nodes.Add(myNode);
                // The tree is rebuilt on every call, including the calls from
                // ShowCustomeButton_Click, so clearing prevents duplicate roots.
                this.CustomerLevelTree.Nodes.Clear();
                CustomerLevelTree.Nodes.Add(rootNode);
            }
            this.FormProgressItem.IsRunning = false;
        }

        /// <summary>
        /// 节点事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void vNode_NodeClick(object sender, EventArgs e)
        {
            Node MyNode = sender as Node;
            if (MyNode != null)
            {
                if (MyNode.Name == "0")
                {
                    // Binds the bare customer table, so child rows are not shown here even when
                    // ShowCustomeButton is checked.
                    CustomerGridControl.PrimaryGrid.DataSource = this.FormSet.Tables["LMS_Customer_Info"];
                    return;
                }
                // For node "3" the filter is "CustomerLevel=3".
                DataRow[] Rows = this.FormSet.Tables["LMS_Customer_Info"].Select("CustomerLevel=" + MyNode.Name);
                // CopyToDataTable throws on an empty row array, so an empty result takes the path
                // at the end instead.
                if (Rows.Length > 0)
                {
                    DataSet MyNewSet = new DataSet();
                    DataTable MyNewTable = Rows.CopyToDataTable();
                    // Renamed so the DataMember and the binding handler's switch still match the
                    // copy.
                    MyNewTable.TableName = "LMS_Customer_Info";
                    MyNewSet.Tables.Add(MyNewTable);
                    if (ShowCustomeButton.Checked == true)
                    {
                        // A DataTable can belong to only one DataSet, so copies are added;
                        // receivers and cargo are not filtered, and the relations link them only
                        // to the customers kept.
                        MyNewSet.Tables.Add(this.FormSet.Tables["LMS_Receiver_Info"].Copy());
                        MyNewSet.Tables.Add(this.FormSet.Tables["LMS_CommonCargo_Info"].Copy());
                        MyNewSet.Relations.Add("CustomerRelation", MyNewSet.Tables["LMS_Customer_Info"].Columns["ID"], MyNewSet.Tables["LMS_Receiver_Info"].Columns["CustomerID"], false);
                        MyNewSet.Relations.Add("CommonCargoRelation", MyNewSet.Tables["LMS_Receiver_Info"].Columns["ID"], MyNewSet.Tables["LMS_CommonCargo_Info"].Columns["ReceiverID"], false);
                    }
                    CustomerGridControl.PrimaryGrid.DataSource = MyNewSet;
                    CustomerGridControl.PrimaryGrid.DataMember = "LMS_Customer_Info";
                    return;
                }
                // An empty clone keeps the columns, so the grid shows headers with no rows.
                CustomerGridControl.PrimaryGrid.DataSource = this.FormSet.Tables["LMS_Customer_Info"].Clone();
            }
        }
        #endregion
        #region 窗体上按钮事件
        /// <summary>
        /// 创建客户信息
        /// </summary>
        private void CreateButtonItem_Click(object sender, EventArgs e)
        {
            // Opens as a modal dialog; the grid is not reloaded here when it closes.
            CreateCustomerForm myCreateCustomerForm = new CreateCustomerForm();
            myCreateCustomerForm.StartPosition = FormStartPosition.CenterScreen;
            myCreateCustomerForm.ShowDialog();
        }

        /// <summary>
        /// 查看组件
        /// </summary>
        private void ShowCustomeButton_Click(object sender, EventArgs e)
        {
            // Started here because LoadWorkerCompleted stops it at the end.
            this.FormProgressItem.IsRunning = true;
            // Completion args with a null error let LoadWorkerCompleted rebind the existing
            // FormSet without running the query again.
            RunWorkerCompletedEventArgs e1 = new RunWorkerCompletedEventArgs(null, null, false);
            LoadWorkerCompleted(null, e1);
        }

        /// <summary>
        /// 创建收货方信息
        /// </summary>
        private void CreateReceiverButton_Click(object sender, EventArgs e)
        {
            // Continues when there is no active row or when the active row's type is exactly
            // GridRow; other row types, and subclasses of GridRow, open nothing.
            if (this.CustomerGridControl.PrimaryGrid.ActiveRow == null || this.CustomerGridControl.PrimaryGrid.ActiveRow.GetType() == typeof(DevComponents.DotNetBar.SuperGrid.GridRow))
            {
                CreateReceiverForm myCreateReceiverForm;
                DevComponents.DotNetBar.SuperGrid.GridRow myRow = (DevComponents.DotNetBar.SuperGrid.GridRow)this.CustomerGridControl.PrimaryGrid.ActiveRow;
                if (myRow != null)
                {
                    // The ID cell must hold a boxed int for this cast; the dialog is opened with
                    // that ID.
                    myCreateReceiverForm = new CreateReceiverForm((int)myRow["ID"].Value);
                }
                else
                {
                    myCreateReceiverForm = new CreateReceiverForm();
                }
                myCreateReceiverForm.StartPosition = FormStartPosition.CenterScreen;
                myCreateReceiverForm.ShowDialog();
            }
        }

        private void CustomerGridControl_CellDoubleClick(object sender, GridCellDoubleClickEventArgs e)
        {
            // Double-clicks in customer, receiver and common cargo panels all reach one shared
            // branch; any other panel reaches the default.
            switch (e.GridPanel.DataMember)
            {
                case "LMS_CommonCargo_Info":
                case "LMS_Receiver_Info":
                case "LMS_Customer_Info":
                    {
                        DevComponents.DotNetBar.SuperGrid.GridRow myRow = (DevComponents.DotNetBar.SuperGrid.GridRow)e.GridCell.GridRow;
                        break;
                    }
                default: break;
            }
        }

        #endregion
    }
}
