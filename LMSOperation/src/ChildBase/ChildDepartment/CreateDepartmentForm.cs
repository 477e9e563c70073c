/*
 * Dialog that creates a department record, or edits one when it is built with a department ID. A
 * background load step fetches all departments and all personnel through one ClinetDBOperation. It
 * builds the parent and manager lists, each with a leading 无 entry of ID 0, and writes one
 * operation log; the completion step then binds those lists and fills the fields. Saving checks
 * the name, copies the control values on the UI thread, and calls the create or edit method on a
 * thread-pool thread. On success it sends an update notice over a socket and closes with
 * DialogResult.OK.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using LorvaBex.vControl.Forms;
using LMS.Data.Operation;
using LMS.Frame.SockFrame;
using LMS.Frame.SystemFrame;
using LMS.Operation.Class;

namespace LMS.Operation.ChildBase.ChildDepartment
{
    /// <summary>
    /// 创建/修改部门信息 (LMS_Department_Info)
    /// </summary>
    public partial class CreateDepartmentForm : ZenneZoForm
    {
        /// <summary>
        /// Holds the parent and personnel tables built by LoadDoWork; a new DataSet is made on
        /// every load, so adding tables by the same names again does not collide.
        /// </summary>
        private DataSet FormSet;
        /// <summary>
        /// One data session shared by loading and saving, created lazily and disposed in
        /// OnFormClosed.
        /// </summary>
        private ClinetDBOperation MyClinetDBOperation;

        /// <summary>
        /// 部门ID, 0为新建
        /// </summary>
        private int DepartmentID;
        /// <summary>
        /// The department row being edited, found during load; while it is null Save creates a new
        /// record, which includes the case of a positive ID that matches no row.
        /// </summary>
        private DataRow SelectDepartmentRow;

        /// <summary>
        /// Lets the operation log be written on the first load of this form instance only.
        /// </summary>
        private bool CreateOperationLog = true;
        /// <summary>
        /// Save gate: it is cleared when Save starts and set again after failed validation, a
        /// failed save or a finished load, so a second click or F5 during a save does nothing.
        /// </summary>
        private bool _isKeyDown = true;

        public CreateDepartmentForm()
        {
            InitializeComponent();
            this.KeyDown += new KeyEventHandler(CreateDepartmentForm_KeyDown);
            // 加载完成前不响应快捷键
            FormProgressItem.IsRunning = true;
        }

        /// <summary>
        /// 修改部门信息
        /// </summary>
        public CreateDepartmentForm(int ID)
            : this()
        {
            this.DepartmentID = ID;
            // The title is also the text passed to CreateOperationLog in LoadDoWork, so the log
            // tells editing apart from creating.
            this.Text = "修改部门信息";
        }

        private void CreateDepartmentForm_KeyDown(object sender, KeyEventArgs e)
        {
            // IsRunning is true while loading and while saving, so F5 and Esc are both ignored
            // then; each key calls the same handler as its toolbar button.
            if (!FormProgressItem.IsRunning)
            {
                switch (e.KeyCode)
                {
                    case Keys.F5:
                        SaveButtonItem_Click(null, null);
                        break;
                    case Keys.Escape:
                        CloseButtonItem_Click(null, null);
                        break;
                }
            }
        }

        protected override void LoadDoWork(object sender, DoWorkEventArgs e)
        {
            FormSet = new DataSet();
            // 重新加载时沿用同一数据会话
            if (MyClinetDBOperation == null)
            {
                MyClinetDBOperation = new ClinetDBOperation();
            }

            // 上级部门: 全部部门加一行"无"(ID=0), 修改时去掉自己
            DataTable DepartmentTable = MyClinetDBOperation.GetDepartmentTable();
            if (DepartmentID > 0)
            {
                // Only an ID above 0 looks for an existing row; with ID 0 the form stays in create
                // mode.
                DataRow[] SelectRows = DepartmentTable.Select("ID=" + DepartmentID);
                if (SelectRows.Length > 0)
                {
                    SelectDepartmentRow = SelectRows[0];
                }
            }
            // Works on a copy so that DepartmentTable keeps every row. The copy keeps the table
            // name used for the lookup in LoadWorkerCompleted. Example: editing ID 5 removes row 5
            // from the copy, so a department cannot be picked as its own parent.
            DataTable SuperTable = DepartmentTable.Copy();
            foreach (DataRow vRow in SuperTable.Select("ID=" + DepartmentID))
            {
                vRow.Delete();
            }
            // Delete only marks rows; AcceptChanges removes them from the table, so the bound list
            // holds no deleted rows.
            SuperTable.AcceptChanges();
            DataRow NoneRow = SuperTable.NewRow();
            NoneRow["ID"] = 0;
            NoneRow["DepartmentName"] = "无";
            // Inserting at index 0 puts 无 first; its ID 0 is the value saved when there is no
            // parent.
            SuperTable.Rows.InsertAt(NoneRow, 0);
            FormSet.Tables.Add(SuperTable);

            // 部门负责人: 人员表加一行"无"(ID=0)
            DataTable PersonnelTable = MyClinetDBOperation.GetPersonnelTable();
            DataRow NoneManagerRow = PersonnelTable.NewRow();
            NoneManagerRow["ID"] = 0;
            NoneManagerRow["UserName"] = "无";
            PersonnelTable.Rows.InsertAt(NoneManagerRow, 0);
            FormSet.Tables.Add(PersonnelTable);

            //创建日志 (读取数据完成后再写)
            if (CreateOperationLog)
            {
                MyClinetDBOperation.CreateOperationLog(DateTime.Now, OperationFrame.Operator, OperationFrame.OperatorID, OperationFrame.OperatorDepatID, OperationFrame.OperatiorPostID, OperationFrame.NetWorkName, OperationFrame.NetWorkID, this.Text, string.Empty);
                CreateOperationLog = false;
            }
        }

        protected override void LoadWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                // The lists are bound by table name, and the SelectedValue assignments below match
                // against the ID column set as ValueMember.
                SuperIDBox.DataSource = FormSet.Tables["LMS_Department_Info"];
                SuperIDBox.DisplayMember = "DepartmentName";
                SuperIDBox.ValueMember = "ID";

                MangerIDBox.DataSource = FormSet.Tables["LMS_Personnel_Info"];
                MangerIDBox.DisplayMember = "UserName";
                MangerIDBox.ValueMember = "ID";

                if (SelectDepartmentRow != null)
                {
                    DepartmentNameBox.Text = SelectDepartmentRow["DepartmentName"].ToString();
                    DepartmentTellBox.Text = SelectDepartmentRow["DepartmentTell"].ToString();
                    DepartmentFaxBox.Text = SelectDepartmentRow["DepartmentFax"].ToString();
                    DepartmentMailBox.Text = SelectDepartmentRow["DepartmentMail"].ToString();
                    // A DBNull manager or parent becomes 0, which selects the 无 row added during
                    // load.
                    MangerIDBox.SelectedValue = SelectDepartmentRow["MangerID"] == DBNull.Value ? 0 : Convert.ToInt32(SelectDepartmentRow["MangerID"]);
                    SuperIDBox.SelectedValue = SelectDepartmentRow["SuperID"] == DBNull.Value ? 0 : Convert.ToInt32(SelectDepartmentRow["SuperID"]);
                    RemarkBox.Text = SelectDepartmentRow["Remark"].ToString();
                }
                else
                {
                    // Create mode clears every field and selects 无 in both lists.
                    DepartmentNameBox.Text = string.Empty;
                    DepartmentTellBox.Text = string.Empty;
                    DepartmentFaxBox.Text = string.Empty;
                    DepartmentMailBox.Text = string.Empty;
                    MangerIDBox.SelectedValue = 0;
                    SuperIDBox.SelectedValue = 0;
                    RemarkBox.Text = string.Empty;
                }
            }
            else
            {
                ShowMessageBox.ShowErrBox(e.Error.Message, "提示", MessageBoxButtons.OK);
            }
            // Runs after both success and error, so a failed load does not leave the shortcuts and
            // Save locked.
            _isKeyDown = true;
            FormProgressItem.IsRunning = false;
        }

        private void SaveButtonItem_Click(object sender, EventArgs e)
        {
            //防止重复提交
            if (_isKeyDown)
            {
                Save();
            }
        }

        private void Save()
        {
            _isKeyDown = false;
            string CallBack = null;

            // The name is the only required field; when it is blank the watermark turns red and
            // the gate reopens before returning.
            if (DepartmentNameBox.Text.Trim().Length == 0)
            {
                DepartmentNameBox.WatermarkText = "请输入部门名称!";
                DepartmentNameBox.WatermarkColor = System.Drawing.Color.Red;
                DepartmentNameBox.Focus();
                _isKeyDown = true;
                return;
            }

            // 控件值在界面线程读取
            string DepartmentNameValue = DepartmentNameBox.Text.Trim();
            string DepartmentTellValue = DepartmentTellBox.Text.Trim();
            string DepartmentMailValue = DepartmentMailBox.Text.Trim();
            string DepartmentFaxValue = DepartmentFaxBox.Text.Trim();
            // SelectedValue is null when nothing is selected; null becomes 0, the same value as
            // choosing 无.
            int MangerIDValue = MangerIDBox.SelectedValue == null ? 0 : (int)MangerIDBox.SelectedValue;
            int SuperIDValue = SuperIDBox.SelectedValue == null ? 0 : (int)SuperIDBox.SelectedValue;
            string RemarkValue = RemarkBox.Text.Trim();

            FormProgressItem.IsRunning = true;
            // The database and socket calls run on a pool thread and use only the values copied
            // above; CallBack is captured by the lambda.
            ThreadPool.QueueUserWorkItem(CreateDepartmentThread =>
            {
                // Edit or create is decided by whether load found the row, not by DepartmentID
                // alone.
                if (SelectDepartmentRow != null)
                {
                    CallBack = MyClinetDBOperation.EditDepartmentInfo(DepartmentID, DepartmentNameValue, DepartmentTellValue, DepartmentMailValue, DepartmentFaxValue, MangerIDValue, SuperIDValue, RemarkValue);
                }
                else
                {
                    CallBack = MyClinetDBOperation.CreateDepartmentInfo(DepartmentNameValue, DepartmentTellValue, DepartmentMailValue, DepartmentFaxValue, MangerIDValue, SuperIDValue, RemarkValue);
                }

                //保存成功后，发送socket通知更新部门列表和公司架构
                if (CallBack == null)
                {
                    // A null CallBack means success, and any other string is the error text. The
                    // message names the forms to refresh: department details, department frame and
                    // post details.
                    new ClinetSocket().ConnectSocket(NetCommand.Updatedata, "UPDATE,DepartmentDetailesForm,DepartmentFrameForm,PostDetailsForm");
                    // This lambda runs on a pool thread, so BeginInvoke hands the closing back to
                    // the UI thread.
                    this.BeginInvoke(new Action(() =>
                    {
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }));
                }
                else
                {
                    ShowMessageBox.ShowErrBox(CallBack, "提示", MessageBoxButtons.OK);
                    _isKeyDown = true;
                    // On failure only the busy flag is reset, on the UI thread; the form stays
                    // open with the values entered.
                    this.BeginInvoke(new Action(() => { FormProgressItem.IsRunning = false; }));
                }
            });
        }

        private void CloseButtonItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 关闭窗体时释放本窗体的数据操作对象, 窗体对象仍被引用时其会话也可回收 (服务器的会话数有限)
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            // Setting the field to null after Dispose means any later LoadDoWork would create a
            // new session.
            if (MyClinetDBOperation != null)
            {
                MyClinetDBOperation.Dispose();
                MyClinetDBOperation = null;
            }
        }
    }
}
