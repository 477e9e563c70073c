/*
 * Turns a selected personnel row into a login user. Its work number and name are shown read-only,
 * and the permission-group list loads through the LoadDoWork and LoadWorkerCompleted overrides.
 * Save checks the group and both password fields, then calls CreateLoginUsers on a thread-pool
 * thread. On success it broadcasts a refresh notice and closes with OK; on failure it shows the
 * error and allows another try. FormProgressItem.IsRunning blocks the shortcuts while loading or
 * saving, and _isKeyDown blocks a second save from starting.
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

namespace LMS.Operation.ChildBase.ChildPersonnel
{
    /// <summary>
    /// 设置登录人员: 以人员工号为登录帐号, 设定登录密码和权限组 (CreateLoginUsers)
    /// </summary>
    public partial class ConfigPersonnelForm : ZenneZoForm
    {
        /// <summary>
        /// Holds the group table that LoadWorkerCompleted reads back by the name
        /// LMS_PERSONNELGROUP_INFO.
        /// </summary>
        private DataSet FormSet;
        /// <summary>
        /// Created on first load, used by the save worker, and disposed and cleared in
        /// OnFormClosed.
        /// </summary>
        private ClinetDBOperation MyClinetDBOperation;

        private int PersonnelID;
        private int GroupID;

        /// <summary>
        /// Cleared after the first successful log write, so later reloads do not log the form
        /// opening again.
        /// </summary>
        private bool CreateOperationLog = true;
        /// <summary>
        /// Save clears this flag on entry. Every validation exit, a failed save and the end of each
        /// load set it back to true.
        /// </summary>
        private bool _isKeyDown = true;

        /// <summary>
        /// 人员列表选中行 (LMS_Personnel_Info)
        /// </summary>
        public ConfigPersonnelForm(DataRow PersonnelRow)
        {
            InitializeComponent();
            this.KeyDown += new KeyEventHandler(ConfigPersonnelForm_KeyDown);

            PersonnelID = Convert.ToInt32(PersonnelRow["ID"]);
            // GroupID is 0 when the row has no GroupID column or the value is DBNull, so no
            // existing group is forced.
            GroupID = PersonnelRow.Table.Columns.Contains("GroupID") && PersonnelRow["GroupID"] != DBNull.Value ? Convert.ToInt32(PersonnelRow["GroupID"]) : 0;
            WorkNoBox.Text = PersonnelRow["WorkNo"].ToString();
            UserNameBox.Text = PersonnelRow["UserName"].ToString();
            SetSuperTooltip(WorkNoBox, "提示:", "工号为该人员的系统登录帐号");
            // 加载完成前不响应快捷键
            FormProgressItem.IsRunning = true;
        }

        private void ConfigPersonnelForm_KeyDown(object sender, KeyEventArgs e)
        {
            // While the spinner runs, F5 and Esc are ignored.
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
            // A fresh DataSet is built on each load because adding a second table with the same
            // name to one DataSet would throw.
            FormSet = new DataSet();
            // 重新加载时沿用同一数据会话
            if (MyClinetDBOperation == null)
            {
                MyClinetDBOperation = new ClinetDBOperation();
            }
            FormSet.Tables.Add(MyClinetDBOperation.GetPersonnelGroupTable());

            //创建日志 (读取数据完成后再写)
            if (CreateOperationLog)
            {
                // If GetPersonnelGroupTable throws, this line is never reached. The flag then
                // stays true, so the next load retries the log.
                MyClinetDBOperation.CreateOperationLog(DateTime.Now, OperationFrame.Operator, OperationFrame.OperatorID, OperationFrame.OperatorDepatID, OperationFrame.OperatiorPostID, OperationFrame.NetWorkName, OperationFrame.NetWorkID, this.Text, string.Empty);
                CreateOperationLog = false;
            }
        }

        protected override void LoadWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                // This table name must match the name of the table returned by
                // GetPersonnelGroupTable.
                GroupIDBox.DataSource = FormSet.Tables["LMS_PERSONNELGROUP_INFO"];
                GroupIDBox.DisplayMember = "GroupName";
                GroupIDBox.ValueMember = "ID";
                GroupIDBox.SelectedValue = GroupID;
                // When no group matches the preselected ID, the selection is cleared so the
                // watermark shows and Save asks for a group.
                if (GroupIDBox.SelectedValue == null)
                {
                    GroupIDBox.SelectedIndex = -1;
                }
            }
            else
            {
                ShowMessageBox.ShowErrBox(e.Error.Message, "提示", MessageBoxButtons.OK);
            }
            // Both the success and error paths re-enable saving and shortcuts.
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

            if (GroupIDBox.SelectedValue == null)
            {
                ShowMessageBox.ShowErrBox("请选择权限组!", "提示", MessageBoxButtons.OK);
                _isKeyDown = true;
                return;
            }
            if (PasswordBox.Text.Trim().Length == 0)
            {
                PasswordBox.WatermarkText = "请输入登录密码!";
                PasswordBox.WatermarkColor = System.Drawing.Color.Red;
                PasswordBox.Focus();
                _isKeyDown = true;
                return;
            }
            // Values are compared after trimming, so "abc " and "abc" count as equal. On a
            // mismatch only the confirmation box is cleared.
            if (PasswordBox.Text.Trim() != CPasswordBox.Text.Trim())
            {
                CPasswordBox.Text = string.Empty;
                CPasswordBox.WatermarkText = "两次密码不一致，请重输!";
                CPasswordBox.WatermarkColor = System.Drawing.Color.Red;
                CPasswordBox.Focus();
                _isKeyDown = true;
                return;
            }

            // 控件值在界面线程读取
            string PasswordValue = PasswordBox.Text.Trim();
            // The cast needs the ID column to hold int values, or it throws.
            int GroupIDValue = (int)GroupIDBox.SelectedValue;

            FormProgressItem.IsRunning = true;
            ThreadPool.QueueUserWorkItem(ConfigPersonnelThread =>
            {
                // A null return means the user was created; any other value is the error text to
                // show.
                CallBack = MyClinetDBOperation.CreateLoginUsers(PersonnelID, PasswordValue, GroupIDValue);

                //保存成功后，发送socket通知更新人员列表和权限配置
                if (CallBack == null)
                {
                    // The payload names the two forms that should reload their data.
                    new ClinetSocket().ConnectSocket(NetCommand.Updatedata, "UPDATE,PersonnelDetailForm,OperatorLevelForm");
                    // The close is sent to the UI thread, because this code runs on a pool thread.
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
                    // The spinner is stopped on the UI thread, which also turns the shortcuts back
                    // on for a retry.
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
            // Clearing the field after Dispose lets a later LoadDoWork build a new operation
            // object.
            base.OnFormClosed(e);
            if (MyClinetDBOperation != null)
            {
                MyClinetDBOperation.Dispose();
                MyClinetDBOperation = null;
            }
        }
    }
}
