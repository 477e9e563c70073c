/*
 * Shows the current network's sign records between two chosen dates in a read-only grid whose
 * columns the user can show or hide. LoadDoWork fetches the records for the picked range during
 * the background load. LoadWorkerCompleted binds them or shows the error. The grid's
 * DataBindingComplete handler then hides key columns, sizes and styles the rest, and attaches the
 * column menu. FormProgressItem.IsRunning also serves as a busy flag: a date change starts a new
 * load only while it is false.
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
using LMS.Operation.Class.ChildControl;
using LMS.Frame.TableFrame;

namespace LMS.Operation.ChildSign
{
    /// <summary>
    /// 签收记录详细报告
    /// </summary>
    public partial class SignNotesDetailsForm : LorvaBexSoftForm
    {
          #region 表单参数

        /// <summary>
        /// 表单控制集
        /// </summary>
        private DataSet FormSet;

        /// <summary>
        /// SuperGrid操作对象
        /// </summary>
        private ISuperGridOperation vGridOperation = new SuperGridOperation();

        /// <summary>
        /// 菜单实例化对象
        /// </summary>
        private IvContextMenuStrip MyContextMeun = new vContextMenuStrip();

        /// <summary>
        /// 设置参数是否写入操作记录
        /// </summary>
        private bool CreateOperationLog = true;
        #endregion

        public SignNotesDetailsForm()
        {
            InitializeComponent();
            // The title comes from the settings table, keyed by the designer-set Name of this
            // form.
            this.Text = vTableFrame.OutFormSetting[this.Name];
            FormHeadOperation.SetHeadLabelX(this.CTitle, this.Text);
            this.SignNotesGridControl.DataBindingComplete += new EventHandler<GridDataBindingCompleteEventArgs>(SignNotesGridControl_DataBindingComplete);
            // Set before the dates below so that their ValueChanged handlers see a load in
            // progress and start none of their own; LoadWorkerCompleted clears it.
            this.FormProgressItem.IsRunning = true;
            // Both values keep the current time of day, so the default range runs from exactly 30
            // days ago up to now.
            this.STimeInput.Value = DateTime.Now.AddDays(-30);
            this.ETimeInput.Value = DateTime.Now;       
        }

        #region Grid表格配置
        /// <summary>
        /// SuperGrid数据完成后,设置控件文本
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SignNotesGridControl_DataBindingComplete(object sender, GridDataBindingCompleteEventArgs e)
        {
            PanelHeadOperation.SetPanelHeadLabel(e.GridPanel);
            //隐藏列
            String[] ColumnNames = new string[] { "ID", "OrderID", "DetailsID", "TransID", "PIDType", "NetWorkID" };

            for (int i = 0; i < ColumnNames.Length; i++)
            {
                // These names must match columns of the bound table; the same array is also handed
                // to SetPanelHeadValue below.
                e.GridPanel.Columns[ColumnNames[i]].Visible = false;
            }
            e.GridPanel.Columns["OrderNo"].Width = 200;//运单编号
            e.GridPanel.Columns["CargoName"].Width = 200;//货物名称
            e.GridPanel.Columns["TransNo"].Width = 200;

            e.GridPanel.Columns["SignTime"].EditorType = typeof(WorkDayLabelXControl);
            PanelHeadOperation.SetPanelHeadValue(e.GridPanel, vTableFrame.OutSignNodes, ColumnNames);

            //加载列
            MenuStripOperation.LoadMenuStripHead(e.GridPanel);

            //鼠标右键
            MyContextMeun.CreateGridContextMenu(e.GridPanel, new EventHandler(MenuStripClick));

            //关闭增删改查
            vGridOperation.CloseGridSelect(e.GridPanel);

            //设置列样式
            vGridOperation.SetSuperGridColumnStyle(e.GridPanel, DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft);
            // The first row is made active only when rows exist, so an empty date range leaves the
            // grid without an active row.
            if (e.GridPanel.Rows.Count > 0)
            {
                GridContainer ActiveRow = e.GridPanel.Rows[0] as GridContainer;

                e.GridPanel.SetActiveRow(ActiveRow);
            }
        }


        /// <summary>
        /// 自定义菜单栏事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void MenuStripClick(object sender, EventArgs e)
        {
            ToolStripMenuItem clickMenuStrip = sender as ToolStripMenuItem;
            if (clickMenuStrip != null)
            {
                // Flips the check mark, then the column whose name equals the menu item's name
                // follows it, so menu item names must match column names.
                if (!clickMenuStrip.Checked)
                {
                    clickMenuStrip.Checked = true;
                }
                else
                {
                    clickMenuStrip.Checked = false;
                }
                this.SignNotesGridControl.PrimaryGrid.Columns[clickMenuStrip.Name].Visible = clickMenuStrip.Checked;
            }
            // Runs even when sender is not a menu item, saving the primary grid's current column
            // layout.
            MenuStripOperation.SaveMenuStripHead(this.SignNotesGridControl.PrimaryGrid);
        }
        #endregion

        #region Form事件
        /// <summary>
        /// 拉线模式异步加载数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void LoadDoWork(object sender, DoWorkEventArgs e)
        {
            //开启进度条

            this.BeginInvoke(new Action(() =>
            {
                // LoadDoWork runs off the UI thread, so the progress item is set through
                // BeginInvoke on the form's thread.
                this.FormProgressItem.IsRunning = true;
            }));

            FormSet = new DataSet();

            // A fresh DataSet is built on every load, so a reload replaces the previous result
            // rather than appending to it.
            ClinetDBOperation MyClinetDBOperation = new ClinetDBOperation();



            ///运行加载数据
            FormSet.Tables.Add(MyClinetDBOperation.GetOrderSignTable(OperationFrame.NetWorkID,this.STimeInput.Value,this.ETimeInput.Value));

        }

        /// <summary>
        /// 数据已经加载完成,进行数据绑定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void LoadWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // In both branches the progress item is stopped afterwards, which lets date changes
            // trigger reloads again.
            if (e.Error == null)
            {
                SignNotesGridControl.PrimaryGrid.DataSource = FormSet;
            }
            else
            {
                MessageBox.Show(this, e.Error.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            //关闭进度条
            FormProgressItem.IsRunning = false;

        }
        #endregion

        #region 选择时间段
        /// <summary>
        /// 更新起始日期
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void STimeInput_ValueChanged(object sender, EventArgs e)
        {
            // A change made while a load is running is dropped, not queued, so the shown records
            // keep the range read when that load started.
            if (!this.FormProgressItem.IsRunning)
            {
                this.RunLoadWork();
            }
        }
        /// <summary>
        /// 改变结束日期
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ETimeInput_ValueChanged(object sender, EventArgs e)
        {
            // Same busy check as for the start date; a change to either picker reloads the whole
            // range.
            if (!this.FormProgressItem.IsRunning)
            {
                this.RunLoadWork();
            }
        }
        #endregion



    }
}
