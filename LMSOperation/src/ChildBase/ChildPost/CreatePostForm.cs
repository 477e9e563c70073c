/*
 * Creates a post record, or edits one when the ID passed in matches an existing post. LoadDoWork
 * is the base form's background load: it reads departments and posts, builds the "SuperPost" table
 * for the parent-post box, and writes an operation log once. LoadWorkerCompleted then binds those
 * tables and fills the fields. Save checks input on the UI thread, copies the control values, and
 * runs EditPostInfo or CreatePostInfo on a thread-pool thread. On success it sends a socket update
 * and closes with OK. FormProgressItem.IsRunning blocks the F5/Esc keys and _isKeyDown blocks a
 * second save.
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

namespace LMS.Operation.ChildBase.ChildPost
{
    /// <summary>
    /// 创建/修改职位信息 (LMS_Post_Info)
    /// </summary>
    public partial class CreatePostForm : ZenneZoForm
    {
        /// <summary>
        /// Rebuilt on every load; LoadWorkerCompleted looks its tables up by name, so the
        /// department table must be named LMS_Department_Info.
        /// </summary>
        private DataSet FormSet;
        private ClinetDBOperation MyClinetDBOperation;

        /// <summary>
        /// 职位ID, 0为新建
        /// </summary>
        private int PostID;
        /// <summary>
        /// Row of the post being edited. When it is null, Save creates a new post, even if PostID
        /// was above zero but no row matched it.
        /// </summary>
        private DataRow SelectPostRow;

        /// <summary>
        /// Cleared after the first log write, so later reloads do not log again.
        /// </summary>
        private bool CreateOperationLog = true;
        /// <summary>
        /// False while a save is pending. Validation failures, save errors and load completion set
        /// it back to true.
        /// </summary>
        private bool _isKeyDown = true;

        public CreatePostForm()
        {
            InitializeComponent();
            this.KeyDown += new KeyEventHandler(CreatePostForm_KeyDown);
            // 加载完成前不响应快捷键
            FormProgressItem.IsRunning = true;
        }

        /// <summary>
        /// 修改职位信息
        /// </summary>
        public CreatePostForm(int ID)
            : this()
        {
            this.PostID = ID;
            this.Text = "修改职位信息";
        }

        private void CreatePostForm_KeyDown(object sender, KeyEventArgs e)
        {
            // IsRunning is true during loading and saving, so F5 and Esc do nothing then.
            if (!FormProgressItem.IsRunning)
            {
                switch (e.KeyCode)
                {
                    case Keys.F5:
                        // Goes through the click handler so the duplicate-save check still
                        // applies.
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

            FormSet.Tables.Add(MyClinetDBOperation.GetDepartmentTable());

            // 上级职位: 全部职位加一行"无"(ID=0), 修改时去掉自己
            DataTable PostTable = MyClinetDBOperation.GetPostTable();
            if (PostID > 0)
            {
                DataRow[] SelectRows = PostTable.Select("ID=" + PostID);
                if (SelectRows.Length > 0)
                {
                    SelectPostRow = SelectRows[0];
                }
            }
            DataTable SuperPostTable = PostTable.Copy();
            // Drops the edited post from the parent choices so a post cannot be its own parent;
            // for example, editing post 7 removes row 7. For a new post the filter is "ID=0".
            foreach (DataRow vRow in SuperPostTable.Select("ID=" + PostID))
            {
                vRow.Delete();
            }
            // Removes the deleted rows from the table instead of leaving them in Deleted state.
            SuperPostTable.AcceptChanges();
            // Only ID and PostName are set; the other columns keep their defaults.
            DataRow NoneRow = SuperPostTable.NewRow();
            NoneRow["ID"] = 0;
            NoneRow["PostName"] = "无";
            SuperPostTable.Rows.InsertAt(NoneRow, 0);
            SuperPostTable.TableName = "SuperPost";
            FormSet.Tables.Add(SuperPostTable);

            //创建日志 (读取数据完成后再写)
            if (CreateOperationLog)
            {
                // Runs after the reads, so if a read throws, no log is written and the flag stays
                // true for the next load.
                MyClinetDBOperation.CreateOperationLog(DateTime.Now, OperationFrame.Operator, OperationFrame.OperatorID, OperationFrame.OperatorDepatID, OperationFrame.OperatiorPostID, OperationFrame.NetWorkName, OperationFrame.NetWorkID, this.Text, string.Empty);
                CreateOperationLog = false;
            }
        }

        protected override void LoadWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // e.Error is set when LoadDoWork threw.
            if (e.Error == null)
            {
                DepartmentBox.DataSource = FormSet.Tables["LMS_Department_Info"];
                DepartmentBox.DisplayMember = "DepartmentName";
                DepartmentBox.ValueMember = "ID";

                SuperPostBox.DataSource = FormSet.Tables["SuperPost"];
                SuperPostBox.DisplayMember = "PostName";
                SuperPostBox.ValueMember = "ID";

                if (SelectPostRow != null)
                {
                    PostNameBox.Text = SelectPostRow["PostName"].ToString();
                    DepartmentBox.SelectedValue = Convert.ToInt32(SelectPostRow["DepartmentID"]);
                    // In this row, PostID is the parent post. A DBNull value maps to 0, which
                    // selects the "无" row.
                    SuperPostBox.SelectedValue = SelectPostRow["PostID"] == DBNull.Value ? 0 : Convert.ToInt32(SelectPostRow["PostID"]);
                    PostMaxCountBox.Value = SelectPostRow["PostMaxCount"] == DBNull.Value ? 0 : Convert.ToInt32(SelectPostRow["PostMaxCount"]);
                    RemarkBox.Text = SelectPostRow["Remark"].ToString();
                }
                else
                {
                    PostNameBox.Text = string.Empty;
                    // Leaves no department selected, so SelectedValue is null and Save makes the
                    // user choose one.
                    DepartmentBox.SelectedIndex = -1;
                    SuperPostBox.SelectedValue = 0;
                    PostMaxCountBox.Value = 0;
                    RemarkBox.Text = string.Empty;
                }
            }
            else
            {
                ShowMessageBox.ShowErrBox(e.Error.Message, "提示", MessageBoxButtons.OK);
            }
            // Turns saving and hotkeys back on even after a load error, so Esc can still close the
            // form.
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
            // Set first so a second F5 or click is ignored. Each early return below sets it back.
            _isKeyDown = false;
            string CallBack = null;

            if (PostNameBox.Text.Trim().Length == 0)
            {
                PostNameBox.WatermarkText = "请输入职位名称!";
                PostNameBox.WatermarkColor = System.Drawing.Color.Red;
                PostNameBox.Focus();
                _isKeyDown = true;
                return;
            }
            if (DepartmentBox.SelectedValue == null)
            {
                ShowMessageBox.ShowErrBox("请选择所属部门!", "提示", MessageBoxButtons.OK);
                _isKeyDown = true;
                return;
            }

            // 控件值在界面线程读取
            string PostNameValue = PostNameBox.Text.Trim();
            int DepartmentValue = (int)DepartmentBox.SelectedValue;
            int SuperPostValue = SuperPostBox.SelectedValue == null ? 0 : (int)SuperPostBox.SelectedValue;
            int PostMaxCountValue = PostMaxCountBox.Value;
            string RemarkValue = RemarkBox.Text.Trim();

            // Keeps the hotkeys off until the worker posts its result back to the UI thread.
            FormProgressItem.IsRunning = true;
            // The database and socket calls run off the UI thread. A null CallBack means success;
            // any other value is the error text to show.
            ThreadPool.QueueUserWorkItem(CreatePostThread =>
            {
                if (SelectPostRow != null)
                {
                    CallBack = MyClinetDBOperation.EditPostInfo(PostID, PostNameValue, DepartmentValue, SuperPostValue, PostMaxCountValue, RemarkValue);
                }
                else
                {
                    CallBack = MyClinetDBOperation.CreatePostInfo(PostNameValue, DepartmentValue, SuperPostValue, PostMaxCountValue, RemarkValue);
                }

                //保存成功后，发送socket通知更新职位列表
                if (CallBack == null)
                {
                    // Sends other clients an update message naming PostDetailsForm.
                    new ClinetSocket().ConnectSocket(NetCommand.Updatedata, "UPDATE,PostDetailsForm");
                    // Closing must happen on the UI thread, so it is queued with BeginInvoke.
                    this.BeginInvoke(new Action(() =>
                    {
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }));
                }
                else
                {
                    ShowMessageBox.ShowErrBox(CallBack, "提示", MessageBoxButtons.OK);
                    // Lets the user correct the input and save again.
                    _isKeyDown = true;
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
            // Set to null after Dispose; LoadDoWork creates a new session if it runs again.
            if (MyClinetDBOperation != null)
            {
                MyClinetDBOperation.Dispose();
                MyClinetDBOperation = null;
            }
        }
    }
}
