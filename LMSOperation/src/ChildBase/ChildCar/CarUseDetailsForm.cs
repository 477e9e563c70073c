/*
 * Lists the car use records of the current network in a grid and lets the user open a form that
 * creates a new record. LoadDoWork runs as the background load: it fetches the table into FormSet
 * and writes an operation log. LoadWorkerCompleted then binds that table to the grid. Binding
 * raises DataBindingComplete, where the panel headers are labelled and the first row is made
 * active.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar;
using LorvaBex.vControl.Operation;
using LorvaBex.vControl.vControlsMenu;
using LMS.Data.Operation;
using LMS.Frame.SystemFrame;
using LorvaBex.vControl.Forms;
using LMS.Operation.Class;

namespace LMS.Operation.ChildBase.ChildCar
{
    public partial class CarUseDetailsForm : LorvaBexSoftForm
    {
        #region 表单参数

        /// <summary>
        /// 表单控制集
        /// </summary>
        private DataSet FormSet;

        /// <summary>
        /// 操作数据库
        /// </summary>
        private ClinetDBOperation MyClinetDBOperation;

        /// <summary>
        /// 设置参数是否写入操作记录
        /// </summary>
        private bool CreateOperationLog = true;
        #endregion


        /// <summary>
        /// 构造函数
        /// </summary>
        public CarUseDetailsForm()
        {
            InitializeComponent();

            // Hooked after InitializeComponent so the grid exists; the handler runs each time a
            // data source is bound to it.
            this.UseCarDetailsGridControl.DataBindingComplete += new EventHandler<GridDataBindingCompleteEventArgs>(UseCarDetailsGridControl_DataBindingComplete);
        }

        /// <summary>
        /// 界面数据加载完成后加载数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UseCarDetailsGridControl_DataBindingComplete(object sender, GridDataBindingCompleteEventArgs e)
        {
            SuperGridOperation vControlOperation = new SuperGridOperation();
            PanelHeadOperation.SetPanelHeadLabel(e.GridPanel);
            // Guarded so that an empty result leaves no active row instead of indexing row 0.
            if (e.GridPanel.Rows.Count > 0)
            {
                GridContainer ActiveRow = e.GridPanel.Rows[0] as GridContainer;

                e.GridPanel.SetActiveRow(ActiveRow);
            }

        }

        protected override void LoadDoWork(object sender, DoWorkEventArgs e)
        {
            FormSet = new DataSet();

            MyClinetDBOperation = new ClinetDBOperation();

            ///运行加载数据
            FormSet.Tables.Add(MyClinetDBOperation.GetCarUseTable(OperationFrame.NetWorkID));

            // The flag is cleared after the first write, so later reloads of the same form
            // instance add no further log entries.
            if (CreateOperationLog)
            {
                MyClinetDBOperation.CreateOperationLog(DateTime.Now, OperationFrame.Operator, OperationFrame.OperatorID, OperationFrame.OperatorDepatID, OperationFrame.OperatiorPostID, OperationFrame.NetWorkName, OperationFrame.NetWorkID, base.Text, "");
                CreateOperationLog = false;
            }
        }

        protected override void LoadWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                // The table is looked up by name, so the fetched table must be named
                // LMS_CarUseLog_Info; when the load failed, the grid keeps whatever source it had.
                UseCarDetailsGridControl.PrimaryGrid.DataSource = FormSet.Tables["LMS_CarUseLog_Info"];
            }
        }
        /// <summary>
        /// 创建车辆使用记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CreateButtonItem_Click(object sender, EventArgs e)
        {
            // The dialog is modal and is disposed by the using block once it closes.
            using (CreateUseCarForm createForm = new CreateUseCarForm() { StartPosition = FormStartPosition.CenterScreen })
            {
                createForm.ShowDialog();
            }
        }
    }
}
