/*
 * Lists the common parameters and adds new ones. A background load reads the parameter table and
 * adds a ParameTypeName column resolved from ClinetDBTable.SystemParameTable; LoadWorkerCompleted
 * then binds it sorted by type and value. Adding validates the type and value and sends them to
 * ClinetDBOperation on a thread-pool thread; on success it sends an update notice and reloads.
 * _isKeyDown blocks repeat submits from the button or the Enter key until that reload finishes or
 * the call fails.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using DevComponents.DotNetBar.SuperGrid;
using LorvaBex.Code.API;
using LorvaBex.vControl.Forms;
using LorvaBex.vControl.Operation;
using LMS.Data.Operation;
using LMS.Frame.SockFrame;
using LMS.Frame.SystemFrame;
using LMS.Frame.TableFrame;
using LMS.Operation.Class;

namespace LMS.Operation.ChildOther.ChildParame
{
    /// <summary>
    /// 常用参数: 开单时选用的包装、单位等参数 (LMS_SystemParame_Info)
    /// </summary>
    public partial class ParameDetailsForm : LorvaBexSoftForm
    {
        /// <summary>
        /// Shared helper for column styling and for turning off row selection.
        /// </summary>
        private ISuperGridOperation vGridOperation = new SuperGridOperation();
        /// <summary>
        /// Replaced on every load; it holds the single parameter table the grid's view is built
        /// from.
        /// </summary>
        private DataSet FormSet;
        /// <summary>
        /// Created on the first load, then reused by later loads and by AddButtonItem_Click;
        /// disposed in OnFormClosed.
        /// </summary>
        private ClinetDBOperation MyClinetDBOperation;
        /// <summary>
        /// Cleared after the first successful read, so the open-form log is written once per
        /// instance.
        /// </summary>
        private bool CreateOperationLog = true;
        private bool _isKeyDown = true;

        public ParameDetailsForm()
        {
            InitializeComponent();
            this.Text = vTableFrame.OutFormSetting[this.Name];
            FormHeadOperation.SetHeadLabelX(CTitle, this.Text);
            // The spinner runs until the first load completes.
            this.FormProgressItem.IsRunning = true;
            this.ParameGridControl.DataBindingComplete += new EventHandler<GridDataBindingCompleteEventArgs>(ParameGridControl_DataBindingComplete);

            // 参数类型: 包装/单位 (ClinetDBOperation.SystemParame)
            ParameTypeBox.DataSource = ClinetDBTable.SystemParameTable;
            ParameTypeBox.DisplayMember = "ParameType";
            // The values are the type IDs; AddButtonItem_Click unboxes SelectedValue as int, so
            // the ID column must hold Int32 values.
            ParameTypeBox.ValueMember = "ID";
        }

        /// <summary>
        /// 收到更新消息 (UPDATE,ParameDetailsForm) 时重新加载
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == (int)MessageFormat.UpdateForm)
            {
                RunLoadWork();
            }
            base.WndProc(ref m);
        }

        private void ParameGridControl_DataBindingComplete(object sender, GridDataBindingCompleteEventArgs e)
        {
            PanelHeadOperation.SetPanelHeadLabel(e.GridPanel);
            e.GridPanel.Columns["ID"].Visible = false;
            // The numeric type stays in the view for sorting, but only its name is shown.
            e.GridPanel.Columns["ParameType"].Visible = false;
            e.GridPanel.Columns["ParameTypeName"].HeaderText = "参数类型";
            e.GridPanel.Columns["SystemParame"].HeaderText = "参数值";
            e.GridPanel.Columns["SystemParame"].AutoSizeMode = ColumnAutoSizeMode.Fill;
            // Row selection is turned off, so the grid only displays rows.
            vGridOperation.CloseGridSelect(e.GridPanel);
            vGridOperation.SetSuperGridColumnStyle(e.GridPanel);
        }

        protected override void LoadDoWork(object sender, DoWorkEventArgs e)
        {
            this.BeginInvoke(new Action(() => { FormProgressItem.IsRunning = true; }));
            FormSet = new DataSet();
            // 重新加载时沿用同一数据会话
            if (MyClinetDBOperation == null)
            {
                MyClinetDBOperation = new ClinetDBOperation();
            }

            // 参数类型编号换成名称显示
            DataTable ParameTable = MyClinetDBOperation.GetSystemParameTable();
            DataTable ParameTypeTable = ClinetDBTable.SystemParameTable;
            // Added on the worker thread before binding, so the grid treats it as an ordinary
            // column.
            ParameTable.Columns.Add("ParameTypeName", typeof(string));
            foreach (DataRow vRow in ParameTable.Rows)
            {
                DataRow[] TypeRows = ParameTypeTable.Select("ID=" + Convert.ToInt32(vRow["ParameType"]));
                // Unknown type IDs fall back to the raw value; for example, type 3 with no row 3
                // in the type table shows "3".
                vRow["ParameTypeName"] = TypeRows.Length > 0 ? TypeRows[0]["ParameType"] : vRow["ParameType"];
            }
            // Moves the name column to the second position.
            ParameTable.Columns["ParameTypeName"].SetOrdinal(1);
            // LoadWorkerCompleted looks this table up as LMS_SystemParame_Info, so the returned
            // table must carry that name.
            FormSet.Tables.Add(ParameTable);

            //创建日志 (读取数据完成后再写)
            if (CreateOperationLog)
            {
                // Skipped if the read above threw, which leaves the flag set for the next load.
                MyClinetDBOperation.CreateOperationLog(DateTime.Now, OperationFrame.Operator, OperationFrame.OperatorID, OperationFrame.OperatorDepatID, OperationFrame.OperatiorPostID, OperationFrame.NetWorkName, OperationFrame.NetWorkID, this.Text, string.Empty);
                CreateOperationLog = false;
            }
        }

        protected override void LoadWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On error nothing is rebound and no message is shown, but the guard and spinner are
            // still reset.
            if (e.Error == null)
            {
                DataView ParameView = new DataView(FormSet.Tables["LMS_SystemParame_Info"]);
                // Sorted by numeric type first, then by value within each type.
                ParameView.Sort = "ParameType,SystemParame";
                ParameGridControl.BeginUpdate();
                ParameGridControl.PrimaryGrid.DataSource = null;
                ParameGridControl.PrimaryGrid.Columns.Clear();
                ParameGridControl.PrimaryGrid.DataSource = ParameView;
                ParameGridControl.EndUpdate();
            }
            _isKeyDown = true;
            FormProgressItem.IsRunning = false;
        }

        /// <summary>
        /// 添加参数
        /// </summary>
        private void AddButtonItem_Click(object sender, EventArgs e)
        {
            //防止重复提交
            if (!_isKeyDown)
            {
                return;
            }
            // The guard is closed before validation, so each early return below must reopen it.
            _isKeyDown = false;
            string CallBack = null;

            if (ParameTypeBox.SelectedValue == null)
            {
                ShowMessageBox.ShowErrBox("请选择参数类型!", "提示", MessageBoxButtons.OK);
                _isKeyDown = true;
                return;
            }
            if (ParameBox.Text.Trim().Length == 0)
            {
                ParameBox.WatermarkText = "请输入参数值!";
                ParameBox.WatermarkColor = System.Drawing.Color.Red;
                ParameBox.Focus();
                _isKeyDown = true;
                return;
            }

            string ParameValue = ParameBox.Text.Trim();
            // Both values are captured here on the UI thread, and the worker reads only these
            // locals.
            int ParameTypeValue = (int)ParameTypeBox.SelectedValue;

            FormProgressItem.IsRunning = true;
            ThreadPool.QueueUserWorkItem(CreateParameThread =>
            {
                // A null result means success; any other string is the error text.
                CallBack = MyClinetDBOperation.CreateSystemParameInfo(ParameValue, ParameTypeValue);

                //添加成功后，发送socket通知更新参数列表
                if (CallBack == null)
                {
                    new ClinetSocket().ConnectSocket(NetCommand.Updatedata, "UPDATE,ParameDetailsForm");
                    this.BeginInvoke(new Action(() =>
                    {
                        // Clears the input and reloads on the UI thread; the guard reopens when
                        // that reload completes.
                        ParameBox.Text = string.Empty;
                        RunLoadWork();
                    }));
                }
                else
                {
                    ShowMessageBox.ShowErrBox(CallBack, "提示", MessageBoxButtons.OK);
                    _isKeyDown = true;
                    this.BeginInvoke(new Action(() => { FormProgressItem.IsRunning = false; }));
                }
            });
        }

        private void ParameBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter goes through the same handler, so the guard and the validation also apply;
                // the null arguments are never read.
                AddButtonItem_Click(null, null);
            }
        }

        /// <summary>
        /// 无"添加参数"权限
        /// </summary>
        public override void CloseCreateOperation()
        {
            this.AddButtonItem.Enabled = false;
            // Disabling the box as well closes the Enter-key path into AddButtonItem_Click.
            this.ParameBox.Enabled = false;
        }

        /// <summary>
        /// 关闭窗体时释放本窗体的数据操作对象, 窗体对象仍被引用时其会话也可回收 (服务器的会话数有限)
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // Base handling runs first, then the data object is released.
            base.OnFormClosed(e);
            if (MyClinetDBOperation != null)
            {
                MyClinetDBOperation.Dispose();
                MyClinetDBOperation = null;
            }
        }
    }
}
