/*
 * Lists lines and their details in a master/detail grid and lets the user create, edit and delete
 * lines. The base form calls LoadDoWork off the UI thread to fill FormSet with the line table and
 * the line-detail table and link them. LoadWorkerCompleted then binds the grid on the UI thread.
 * Each bound panel raises DataBindingComplete, where columns are set up per table. Create and
 * double-click open CreateManageLineForm modally, while delete runs on a pool thread and marks the
 * grid row afterwards.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using LorvaBex.vControl.Forms;
using DevComponents.DotNetBar.SuperGrid;
using LorvaBex.vControl.Operation;
using DevComponents.DotNetBar.SuperGrid.Style;
using DevComponents.DotNetBar;
using LMS.Operation.Class;
using LorvaBex.vControl.vControlsMenu;
using LMS.Data.Operation;
using LMS.Frame.TableFrame;
using LMS.Frame.SystemFrame;
using LMS.Frame.SockFrame;
using System.Threading;

namespace LMS.Operation.ChildBase.ChildLine
{
    /// <summary>
    /// 窗体：编辑线路
    /// </summary>
    public partial class ManageLineForm : LorvaBexSoftForm
    {
        #region  需求：表格操作实例、窗体数据集、窗体菜单对象
        /// <summary>
        /// FormSet is replaced on each LoadDoWork run. MyClinetDBOperation is created there too, so
        /// the delete handler relies on a load having run first.
        /// </summary>
        private ISuperGridOperation MySuperGridOperation = new SuperGridOperation();
        private DataSet FormSet;
        private ClinetDBOperation MyClinetDBOperation;
        private IvContextMenuStrip MyContextMeun = new vContextMenuStrip();


        #endregion
        /// <summary>
        /// Makes sure only the first LoadDoWork run in this form's life writes an operation log
        /// entry; later runs skip it.
        /// </summary>
        private bool CreateOperationLog = true;

        #region  窗体构造函数：设置窗体对象

        /// <summary>
        /// 构造窗体
        /// </summary>
        public ManageLineForm()
        {
            InitializeComponent();
            {
                // The title is looked up by the form's Name, "ManageLineForm", so that key must
                // exist in OutFormSetting.
                this.Text = vTableFrame.OutFormSetting[this.Name];
                //设置窗体标题
                FormHeadOperation.SetHeadLabelX(CTitle, Text);
                // The spinner runs from construction until LoadWorkerCompleted stops it, whether
                // or not loading failed.
                this.FormProgressItem.IsRunning = true;
                //绑定表格相关事件
                ManageLineGridControl.DataBindingComplete += this.ManageLineGridControl_DataBindingComplete;
                ManageLineGridControl.CellDoubleClick += this.ManageLineGridControl_CellDoubleClick;
            }
        }

        /// <summary>
        /// Takes the "ID" cell of the clicked row and opens the editor for that line. It blocks
        /// until the dialog closes, then releases it.
        /// </summary>
        private void ManageLineGridControl_CellDoubleClick(object sender, GridCellDoubleClickEventArgs e)
        {
            GridRow LineRow = (GridRow)e.GridCell.GridRow;
            CreateManageLineForm OEditLineForm = new CreateManageLineForm((Int32)LineRow["ID"].Value);
            OEditLineForm.StartPosition = FormStartPosition.CenterScreen;
            OEditLineForm.ShowDialog();
            OEditLineForm.Dispose();
        }
        #endregion

        /// <summary>
        /// Fires once for each grid panel bound, both the primary line panel and each nested detail
        /// panel, so the switch picks the column setup by table name.
        /// </summary>
        private void ManageLineGridControl_DataBindingComplete(object sender, GridDataBindingCompleteEventArgs e)
        {
            /// 数据绑定完毕
            PanelHeadOperation.SetPanelHeadLabel(e.GridPanel);

            //从表
            switch (e.GridPanel.DataMember)
            {
                // Only the primary line panel gets the right-click menu, and its items toggle
                // column visibility through MenuStripClick.
                case "LMS_Line_Info":
                    e.GridPanel.Columns["ID"].HeaderText = "编号";
                    e.GridPanel.Columns["LineName"].Width = 200;
                    e.GridPanel.Columns["CreateTime"].Visible = false;
                    e.GridPanel.Columns["EditTime"].Visible = false;
                    e.GridPanel.Columns["IsEnabled"].Visible = false;
                    e.GridPanel.Columns["EnabledTime"].Visible = false;
                    e.GridPanel.Columns["Remark"].AutoSizeMode = ColumnAutoSizeMode.Fill;
                    //加载数据
                    PanelHeadOperation.SetPanelHeadValue(e.GridPanel, vTableFrame.OutLine, new String[] { "IsEnabled","EnabledTime" });
                    //加载右键菜单
                    MenuStripOperation.LoadMenuStripHead(e.GridPanel);
                    MyContextMeun.CreateGridContextMenu(e.GridPanel, new EventHandler(MenuStripClick));

                    break;
                // Detail rows hide their key and link columns and show only location and contact
                // fields.
                case "LMS_LineDetails_Info":
                    e.GridPanel.Columns["ID"].Visible = false;
                    e.GridPanel.Columns["LineID"].Visible = false;
                    e.GridPanel.Columns["NetWorkID"].Visible = false;
                    e.GridPanel.Columns["LineName"].Visible = false;
                    e.GridPanel.Columns["ONLine"].Visible = false;
                    e.GridPanel.Columns["CityID"].HeaderText = "所属区/县";
                    e.GridPanel.Columns["ProvinceID"].HeaderText = "所属省/市";
                    e.GridPanel.Columns["NetWorkAddress"].HeaderText = "联系地址";
                    e.GridPanel.Columns["NetWorkAddress"].Width = 200;
                    e.GridPanel.Columns["NetWorkName"].HeaderText = "网点名称";
                    e.GridPanel.Columns["NetWorkName"].Width = 160;
                    break;
                default:
                    break;
            }
            //表格控件加载完毕后执行

            this.MySuperGridOperation.CloseGridSelect(e.GridPanel);
            //列表居中显示
            this.MySuperGridOperation.SetSuperGridColumnStyle(e.GridPanel, Alignment.MiddleCenter);

            // On a non-empty panel the first row becomes active, so delete has a target right
            // after loading.
            if (e.GridPanel.Rows.Count > 0)
            {
                //获取第一行
                GridRow FirstGridRow = (GridRow)e.GridPanel.Rows[0];
                //显示第一行
                e.GridPanel.SetActiveRow(FirstGridRow);
            }
        }

        /// <summary>
        /// Flips the clicked item's check state and shows or hides the primary-grid column whose
        /// name matches the item's Name. The header state is saved even when the sender is not a
        /// menu item.
        /// </summary>
        public void MenuStripClick(object sender, EventArgs e)
        {
            ToolStripMenuItem MenuStripItem = sender as ToolStripMenuItem;
            if (MenuStripItem != null)
            {
                //改变状态
                if (MenuStripItem.Checked == false)
                {
                    MenuStripItem.Checked = true;
                }
                else
                {
                    MenuStripItem.Checked = false;
                }
                //改变列的状态
                this.ManageLineGridControl.PrimaryGrid.Columns[MenuStripItem.Name].Visible = MenuStripItem.Checked;
            }
            //保存状态
            MenuStripOperation.SaveMenuStripHead(this.ManageLineGridControl.PrimaryGrid);

        }


        #region  表格：加载数据
        /// <summary>
        /// 表格：加载数据
        /// </summary>
        protected override void LoadDoWork(object sender, DoWorkEventArgs e)
        {
            //1,实例数据集
            this.FormSet = new DataSet();
            // A new DataSet replaces the old one on each run. Tables are looked up below by the
            // names "LMS_Line_Info" and "LMS_LineDetails_Info", which these getters must produce.
            this.MyClinetDBOperation = new ClinetDBOperation();

            //2,向数据集添加数据
            FormSet.Tables.Add(MyClinetDBOperation.GetLineTable());

            //添加替换线路介绍表
            FormSet.Tables.Add(MyClinetDBOperation.GetReplaceLineDetailsTable());

            //3,创建关系
            FormSet.Relations.Add(new DataRelation("LineRelation",
                //关系，父表列,从表列.方向
                FormSet.Tables["LMS_Line_Info"].Columns["ID"],
                FormSet.Tables["LMS_LineDetails_Info"].Columns["LineID"],
                false));
            //4，添加日志
            if (CreateOperationLog == true)
            {
                // The form title serves as the operation type, and the remark is left empty.
                MyClinetDBOperation.CreateOperationLog(
                                    //当前系统时间 操作人
                                    DateTime.Now, OperationFrame.Operator,
                                    //操作人编号
                                    OperationFrame.OperatorID,
                                    //操作人部门编号
                                    OperationFrame.OperatorDepatID,
                                    //操作人岗位
                                    OperationFrame.OperatiorPostID,
                                    //操作网点,操作网点编号
                                    OperationFrame.NetWorkName,OperationFrame.NetWorkID,
                                    //操作类型
                                    Text,
                                    //备注
                                    String.Empty);
            }
            // The flag is cleared even when logging was skipped, so every later load runs without
            // logging.
            CreateOperationLog = false;
        }
        #endregion

        #region  表格：加载完成(主线程)
        /// <summary>
        /// 表格：加载完成
        /// </summary>
        protected override void LoadWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            //4,表格控件绑定数据
            if (e.Error == null)
            {
                // Binding is skipped when loading threw, which leaves the grid as it was. Setting
                // DataMember selects the line table as the primary panel. Through the relation,
                // detail rows become child panels.
                this.ManageLineGridControl.PrimaryGrid.DataSource = this.FormSet;
                this.ManageLineGridControl.PrimaryGrid.DataMember = "LMS_Line_Info";
            }
            this.FormProgressItem.IsRunning = false;
        }
        #endregion

        private void CreateButtonItem_Click(object sender, EventArgs e)
        {
            //弹出创建线路窗体
            CreateManageLineForm OCreateLineForm = new CreateManageLineForm();
            OCreateLineForm.StartPosition = FormStartPosition.CenterScreen;
            OCreateLineForm.ShowDialog();
            OCreateLineForm.Dispose();
        }

        /// <summary>
        /// Opens a client socket and sends the HINTMESSAGE command with a fixed text payload.
        /// </summary>
        private void MapButtonItem_Click(object sender, EventArgs e)
        {
            ClinetSocket OClinet = new ClinetSocket();
            OClinet.ConnectSocket(NetCommand.HINTMESSAGE, "HINTMESSAGE,娃哈哈,你们都没有喝过吧!");
        }

        #region 关闭创建操作
        /// <summary>
        /// Turns off creating lines by disabling the toolbar button.
        /// </summary>
        public override void CloseCreateOperation()
        {
            CreateButtonItem.Enabled = false;
        }
        #endregion

        #region 关闭编辑操作

        /// <summary>
        /// Turns off editing by removing the double-click handler, so the editor can no longer be
        /// opened from the grid.
        /// </summary>
        public override void CloseEditOperation()
        {
            this.ManageLineGridControl.CellDoubleClick -= this.ManageLineGridControl_CellDoubleClick;
        }

        #endregion

        #region 关闭删除操作
        /// <summary>
        /// Turns off deletion by disabling the toolbar button.
        /// </summary>
        public override void CloseDeleteOperation()
        {
            DeleteButtonItem.Enabled = false;
        }
        #endregion

        /// <summary>
        /// Deletes the active primary-grid row's line by its "ID". Nothing happens when no row is
        /// active.
        /// </summary>
        private void DeleteButtonItem_Click(object sender, EventArgs e)
        {
            if (ManageLineGridControl.PrimaryGrid.ActiveRow != null)
            {
                //1,获取删除的行
                GridRow SelectGridRow = (GridRow)ManageLineGridControl.PrimaryGrid.ActiveRow;
                if (SelectGridRow != null)
                {
                        //2,开启删除操作窗口状态
                        this.FormProgressItem.IsRunning = true;
                        //3,开启写入数据线程
                        ThreadPool.QueueUserWorkItem(delegate(object DeleteLineThread)
                        {
                            //4,执行FormOperation的方法
                            String ReMsg = MyClinetDBOperation.DeleteLineInfo((Int32)SelectGridRow["ID"].Value);
                            // A null message means the delete succeeded. The row is only marked
                            // deleted in the grid after that, and the spinner is switched off on
                            // the UI thread through BeginInvoke.
                            if (ReMsg == null)
                            {
                                //主线程与线程通信
                                BeginInvoke(new Action(delegate
                                {
                                    //6，关闭删除操作窗口状态
                                    this.FormProgressItem.IsRunning = false;
                                    SelectGridRow.IsDeleted = true;
                                }));
                            }
                            else
                            {
                                //弹出异常/警告信息
                                ShowMessageBox.ShowInfoBox(ReMsg, "提示", MessageBoxButtons.OK);
                                // On failure the message box is shown first, and the spinner is
                                // stopped afterwards through BeginInvoke.
                                BeginInvoke(new Action(delegate
                                {
                                    //6，关闭删除操作窗口状态
                                    this.FormProgressItem.IsRunning = false;
                                }));
                            }
                        });

                }
            }

        }



    }
}
