/*
 * Shows the department list in a grid and drives its create, edit, delete, import and template
 * actions. Loading runs on the base form's background worker: LoadDoWork fills FormSet through
 * ClinetDBOperation, LoadWorkerCompleted binds the department table, and DataBindingComplete then
 * lays out columns, the footer and the context menu. Delete and template export read FormSet, and
 * delete also uses MyClinetDBOperation; both are created only by LoadDoWork, so a load must finish
 * before those actions work. After a successful import or delete, RunLoadWork is queued back onto
 * the UI thread to reload the grid.
 */
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using LorvaBex.vControl.vControlsMenu;
using LMS.Data.Operation;
using LMS.Operation.Class;
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using LMS.Frame.TableFrame;
using LorvaBex.vControl.Operation;
using LorvaBex.Code.ExcelOperation.ExcelInterop;
using System.Linq;
using LMS.Frame.SystemFrame;
using LMS.Frame.SockFrame;
using DevComponents.DotNetBar;

namespace LMS.Operation.ChildBase.ChildDepartment
{
    public partial class DepartmentDetailesForm : LorvaBex.vControl.Forms.LorvaBexSoftForm
    {
        /// <summary>
        /// Replaced on every load; delete and template export look up the table by the name
        /// "LMS_Department_Info", so the table returned by GetReplaceDepartmentTable must carry
        /// that name.
        /// </summary>
        private DataSet FormSet;
        /// <summary>
        /// Null until the first LoadDoWork, then replaced on each load and reused by the delete
        /// worker.
        /// </summary>
        ClinetDBOperation MyClinetDBOperation;
        IvContextMenuStrip MyContextMeun = new vContextMenuStrip();

        public DepartmentDetailesForm()
        {
            InitializeComponent();
            // The title is looked up by the form's Name, which InitializeComponent sets, so this
            // line must follow it.
            this.Text = vTableFrame.OutFormSetting[this.Name];
            FormHeadOperation.SetHeadLabelX(CTitle, this.Text);
            // The spinner runs from construction until LoadWorkerCompleted stops it.
            this.FormProgressItem.IsRunning = true;
            this.DepartmentGrid.DataBindingComplete += DepartmentGrid_DataBindingComplete;
            this.DepartmentGrid.CellDoubleClick += DepartmentGrid_CellDoubleClick;
        }


        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
        }

        ISuperGridOperation vGridOperation = new SuperGridOperation();

        /*
         * 描述:双击打开部门编辑窗口
         * 时间:2017-01-06
         */
        private void DepartmentGrid_CellDoubleClick(object sender, GridCellDoubleClickEventArgs e)
        {
            // Only cells that belong to a row open the editor; the row's ID is cast to int, so the
            // ID column must hold an int.
            GridRow GridRow = e.GridCell.GridRow;
            if (GridRow!=null)
            {
                CreateDepartmentForm form = new CreateDepartmentForm((int)GridRow["ID"].Value);
                form.StartPosition = FormStartPosition.CenterScreen;
                // The edit dialog is modal, and the grid is not reloaded when it closes.
                form.ShowDialog();
                form.Dispose();
            }
        }
        /*
         * 描述:创建部门详细菜单完毕处理函数
         * 时间:2017-01-06
         */
        private void DepartmentGrid_DataBindingComplete(object sender, GridDataBindingCompleteEventArgs e)
        {
            // Runs after every DataSource assignment, so the layout below is reapplied on each
            // reload.
            PanelHeadOperation.SetPanelHeadLabel(e.GridPanel);
            PanelHeadOperation.ClosePanelFilter(e.GridPanel);
            e.GridPanel.Columns["DepartmentName"].Width = 160;
            e.GridPanel.Columns["DepartmentTell"].Width = 120;
            e.GridPanel.Columns["DepartmentMail"].Width = 120;
            e.GridPanel.Columns["DepartmentFax"].Width = 120;
            e.GridPanel.Columns["Remark"].Width = 200;
            e.GridPanel.Columns["CreateTime"].Visible = false;
            e.GridPanel.Columns["EditTime"].Visible = false;
            e.GridPanel.Columns["ID"].Visible = false;
            e.GridPanel.Columns["MangerID"].HeaderText = "部门负责人";
            e.GridPanel.Columns["DepartmentNowCount"].HeaderText = "部门当前人数";
            PanelHeadOperation.SetPanelHeadValue(e.GridPanel, vTableFrame.OutDepartment);
            vGridOperation.EnableGridFiltering(e.GridPanel);
            vGridOperation.CloseGridSelect(e.GridPanel);
            vGridOperation.SetSuperGridColumnStyle(e.GridPanel, Alignment.MiddleCenter);
            // The footer shows the row count as markup, e.g. 12 rows give "当前部门数量:<font
            // Color='red'>12</font>" with the number in red.
            e.GridPanel.Footer.Text = string.Format("当前部门数量:<font Color='red'>{0}</font>",e.GridPanel.Rows.Count);
            // Saved column visibility is restored first, then the context menu is built, with
            // MenuStripClick toggling columns.
            MenuStripOperation.LoadMenuStripHead(e.GridPanel);
            MyContextMeun.CreateGridContextMenu(e.GridPanel, MenuStripClick);
            // Selecting the first row gives the delete button an ActiveRow without a click; an
            // empty list leaves ActiveRow unset.
            if (e.GridPanel.Rows.Count > 0)
            {
                GridContainer row = (GridContainer)e.GridPanel.Rows[0];
                e.GridPanel.SetActiveRow(row);
                e.GridPanel.ActiveRow.IsSelected = true;
            }
        }
        /*
         * 描述:创建部门详细菜单处理函数
         * 时间:2017-01-06
         */
        public void MenuStripClick(object sender, EventArgs e)
        {
            ToolStripMenuItem item = sender as ToolStripMenuItem;
            if (item != null)
            {
                // Each click flips the check mark, and the column with the same name as the item
                // is shown or hidden to match.
                if (!item.Checked)item.Checked = true;
                else item.Checked = false;
                DepartmentGrid.PrimaryGrid.Columns[item.Name].Visible = item.Checked;
            }
            // The layout is saved even when the sender is not a menu item.
            MenuStripOperation.SaveMenuStripHead(this.DepartmentGrid.PrimaryGrid);
        }

        protected override void LoadDoWork(object sender, DoWorkEventArgs e)
        {
            // LoadDoWork runs off the UI thread, so the spinner is started through BeginInvoke.
            this.BeginInvoke(new Action(() =>
            {
                this.FormProgressItem.IsRunning = true;
            }));
            FormSet = new DataSet();
            MyClinetDBOperation = new LMS.Data.Operation.ClinetDBOperation();
            FormSet.Tables.Add(MyClinetDBOperation.GetReplaceDepartmentTable());
            // The operation log is written on the first load of this instance only; the flag is
            // cleared so reloads after import or delete add no entry.
            if (CreateOperationLog)
            {
                MyClinetDBOperation.CreateOperationLog(DateTime.Now,
                    OperationFrame.Operator, OperationFrame.OperatorID, OperationFrame.OperatorDepatID, OperationFrame.OperatiorPostID,
                    OperationFrame.NetWorkName, OperationFrame.NetWorkID, this.Text, string.Empty);
                CreateOperationLog = false;
            }   
        }

        protected override void LoadWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On a load error the grid keeps its previous data source, but the spinner is still
            // stopped.
            if (e.Error == null)
            {
                this.DepartmentGrid.PrimaryGrid.DataSource = FormSet.Tables["LMS_Department_Info"];
            }
            this.FormProgressItem.IsRunning = false;
        }


        /*
         * 描述:用户自定义操作
         * 时间:2017-01-06
         */
        #region 用户自定义操作

        bool CreateOperationLog = true;
        //操作菜单:创建部门
        private void CreatebuttonItem_Click(object sender, EventArgs e)
        {
            // The dialog is not disposed here, and the grid is not reloaded afterwards.
            CreateDepartmentForm form = new CreateDepartmentForm();
            form.StartPosition = FormStartPosition.CenterScreen;
            form.ShowDialog();
        }
        //操作菜单:扩展函数
        private void ShowFrameButtonItem_Click(object sender, EventArgs e)
        {
            // Instead of opening a form directly, this sends an Action command naming
            // DepartmentFrameForm over the client socket.
            ClinetSocket client = new ClinetSocket();
            client.ConnectSocket(NetCommand.Action, "ACTION,DepartmentFrameForm");
        }

        private void TableInButtonItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog OpenFileDialog = new OpenFileDialog();
            OpenFileDialog.Title = "导入部门信息";
            OpenFileDialog.Filter = "XLS|*.xls|XLSX|*.xlsx";
            OpenFileDialog.FileName = "部门信息导入";
            DialogResult result = OpenFileDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                // The import runs on a pool thread; a non-null message means failure, and the grid
                // is reloaded only after a success.
                ThreadPool.QueueUserWorkItem((ImportThread) =>
                {
                    string[] OkMessage;
                    string message = ImportDataOperation.ImportDepartment(OpenFileDialog.FileName, out OkMessage);
                    if (message != null)
                    {
                        MessageBox.Show("导入部门信息档案失败!错误信息:" + message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    MessageBox.Show("导入部门信息档案成功!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.BeginInvoke(new Action(() =>
                    {
                        this.RunLoadWork();
                    }));
                });
            }
        }

        private void GetDomeButtonItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog DownFileDialog = new SaveFileDialog();
            DownFileDialog.Title = "保存模板";
            DownFileDialog.Filter = "XLS|*.xls|XLSX|*.xlsx";
            DownFileDialog.FileName = "部门信息导入模板";
            DialogResult result = DownFileDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                // The spinner stays on until the finally block stops it through BeginInvoke, on
                // success or failure.
                this.FormProgressItem.IsRunning = true;
                ThreadPool.QueueUserWorkItem((GetPersonnelMode) =>
                {
                    try
                    {
                        // File.Delete does not throw for a missing file; it clears any existing
                        // file so the export writes a new one.
                        File.Delete(DownFileDialog.FileName);
                        // Clone copies only the schema, so the template gets column headers and no
                        // rows. The listed system columns are left out. If no load has finished,
                        // FormSet is null, and the exception falls into the failure message.
                        DataTable dataTable = FormSet.Tables["LMS_Department_Info"].Clone();
                        ExportDataOperation.ExportExcelOperation(dataTable, DownFileDialog.FileName, vTableFrame.OutDepartment,
                            "部门信息模板", new string[] { "ID", "CreateTime", "EditTime", "MangerID", "DepartmentNowCount" });
                        MessageBox.Show("文件导出成功!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("文件导出失败!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    finally
                    {                      
                        this.BeginInvoke(new Action(() =>
                        {
                            this.FormProgressItem.IsRunning = false;
                        }));
                    }
                });
            }
        }
        #endregion


        /*
         * 描述:重写关闭(CloseOperation)钩子函数
         * 时间:2017-01-06
         */
        #region 重写关闭(CloseOperation)钩子函数
        public override void CloseCreateOperation()
        {
            // Each Close hook turns off one action: create, delete, edit (by unhooking
            // double-click), import and template (the whole export menu), and the structure view.
            // The exec hook changes nothing.
            this.CreatebuttonItem.Enabled = false;
        }

        public override void CloseDeleteOperation()
        {
            this.DeleteButtonItem.Enabled = false;
        }

        public override void CloseEditOperation()
        {
            this.DepartmentGrid.CellDoubleClick -= DepartmentGrid_CellDoubleClick;
        }

        public override void CloseOtherOperation()
        {
            this.OutFileButtonItem.Enabled = false;
        }

        public override void CloseSpareOperation()
        {
            this.ShowFrameButtonItem.Enabled = false;
        }

        public override void CloseExecOperation()
        {
           
        }
        #endregion

        private void DeleteButtonItem_Click(object sender, EventArgs e)
        {
            // The Enabled test keeps the delete from running once CloseDeleteOperation has turned
            // the button off.
            if (this.DeleteButtonItem.Enabled)
            {
                if (this.DepartmentGrid.PrimaryGrid.ActiveRow!=null)
                {
                    GridRow SelectRow = (GridRow)this.DepartmentGrid.PrimaryGrid.ActiveRow;
                    // A department counts as having sub-departments when any loaded row has its name
                    // as SuperID (the list shows the parent's name there). Only the rows currently in
                    // FormSet are checked, so the list must be loaded first, and any match refuses the delete.
                    if (FormSet.Tables["LMS_Department_Info"].Select(string.Format("SuperID='{0}'",SelectRow["DepartmentName"].Value.ToString().Replace("'", "''"))).Length > 0)
                    {
                        ShowMessageBox.ShowInfoBox("当前部门中有子部门,请先删除子部门!", "提示", MessageBoxButtons.OK);
                        return;
                    }
                    // The row is found by ID in the loaded table. Sum adds DepartmentNowCount over
                    // the matches, normally one row, so a count of 3 refuses the delete; the cast
                    // needs a non-null int.
                    DataRow[] Row = FormSet.Tables["LMS_Department_Info"].Select("ID=" + (int)SelectRow["ID"].Value);
                    if (Row.Length > 0)
                    {
                        int count = Row.Sum(x=> (int)x["DepartmentNowCount"]);
                        if (count > 0)
                        {
                            ShowMessageBox.ShowInfoBox("当前部门中有人员信息,请先对人员进行部门调整!", "提示", MessageBoxButtons.OK);
                            return;
                        }
                        // SelectRow is captured on the UI thread and read by the worker. A null
                        // result means success and triggers a reload, which ends in
                        // LoadWorkerCompleted stopping the spinner. Any other result is shown as
                        // the error text, and the spinner is stopped here.
                        this.FormProgressItem.IsRunning = true;
                        ThreadPool.QueueUserWorkItem((DeleteDepartmentThread) =>
                        {
                            string result = MyClinetDBOperation.DeleteDepartmentInfo((int)SelectRow["ID"].Value);
                            #region  刷新
                            if (result==null)
                            {
                                this.BeginInvoke(new Action(() =>
                                {
                                    this.RunLoadWork();
                                }));
                                return;
                            }
                            #endregion

                            ShowMessageBox.ShowInfoBox(result, "提示", MessageBoxButtons.OK);
                          
                            this.BeginInvoke(new Action(() =>
                            {
                                this.FormProgressItem.IsRunning = false;
                            }));
                           
                        });                     
                    }
                }
            }
        }

        private void RefreshButtonItem_Click(object sender, EventArgs e)
        {
            // This button is hidden in the designer, so the handler runs only if the button is
            // made visible.
            this.RunLoadWork();
        }
    }
}
