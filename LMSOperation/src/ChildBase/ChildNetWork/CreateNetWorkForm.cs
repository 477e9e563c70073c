/*
 * Dialog that creates a NetWork record, or edits one when it is built with an ID. The background
 * load uses the cached province and city tables when they have rows and fetches them otherwise. It
 * builds the parent NetWork and manager lists, each with a leading 无 entry of ID 0, and writes one
 * operation log; the completion step binds the lists and fills the fields. Picking a province
 * rebinds CityBox to that province's cities, so the province must be set before the city. Saving
 * requires a name and a province, runs the create or edit call on a thread-pool thread, and on
 * success sends a refresh notice and closes with DialogResult.OK.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using LorvaBex.vControl.Forms;
using LMS.Data.Operation;
using LMS.Frame.SockFrame;
using LMS.Frame.SystemFrame;
using LMS.Operation.Class;

namespace LMS.Operation.ChildBase.ChildNetWork
{
    /// <summary>
    /// 创建/修改网点信息 (LMS_NetWork_Info)
    /// </summary>
    public partial class CreateNetWorkForm : ZenneZoForm
    {
        /// <summary>
        /// Holds the province, city, parent NetWork and personnel tables for one load; a new
        /// DataSet is made each time.
        /// </summary>
        private DataSet FormSet;
        private ClinetDBOperation MyClinetDBOperation;

        /// <summary>
        /// 网点ID, 0为新建
        /// </summary>
        private int NetWorkID;
        /// <summary>
        /// The row being edited, found during load; while it is null Save creates a record instead
        /// of editing it, including when a positive ID matches no row.
        /// </summary>
        private DataRow SelectNetWorkRow;

        /// <summary>
        /// Lets the open log be written on the first load of this form instance only.
        /// </summary>
        private bool CreateOperationLog = true;
        /// <summary>
        /// Save gate: it is cleared when Save starts and set again after failed validation, a
        /// failed save or a finished load.
        /// </summary>
        private bool _isKeyDown = true;

        public CreateNetWorkForm()
        {
            InitializeComponent();
            // The province handler is wired here, but FormSet is filled and ProvinceBox bound only
            // in the load steps.
            ProvinceBox.SelectedValueChanged += new EventHandler(ProvinceBox_SelectedValueChanged);
            this.KeyDown += new KeyEventHandler(CreateNetWorkForm_KeyDown);
            // 加载完成前不响应快捷键
            FormProgressItem.IsRunning = true;
        }

        /// <summary>
        /// 修改网点信息
        /// </summary>
        public CreateNetWorkForm(int ID)
            : this()
        {
            this.NetWorkID = ID;
            // The title is also the text recorded by the operation log in LoadDoWork.
            this.Text = "修改网点信息";
        }

        private void CreateNetWorkForm_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on in the designer, so the form sees F5 and Esc first; both are
            // ignored while IsRunning marks a load or save as busy.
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

        #region 省市显示事件
        private void ProvinceBox_SelectedValueChanged(object sender, EventArgs e)
        {
            // Only an int value filters the cities; any other value, such as a null selection,
            // leaves CityBox as it is.
            if (ProvinceBox.SelectedValue != null && ProvinceBox.SelectedValue is int)
            {
                // The filter is built from the selected province value and matches the city rows'
                // ProvinceID column.
                DataRow[] SelectCityRow = FormSet.Tables["LMS_City_Info"].Select("ProvinceID=" + ProvinceBox.SelectedValue);
                // CopyToDataTable throws on an empty sequence, hence the length check; a province
                // with no cities leaves CityBox unbound.
                if (SelectCityRow.Length > 0)
                {
                    CityBox.DataSource = SelectCityRow.CopyToDataTable();
                    CityBox.DisplayMember = "name";
                    CityBox.ValueMember = "code";
                }
                else
                {
                    CityBox.DataSource = null;
                }
            }
        }
        #endregion

        protected override void LoadDoWork(object sender, DoWorkEventArgs e)
        {
            FormSet = new DataSet();
            // 重新加载时沿用同一数据会话
            if (MyClinetDBOperation == null)
            {
                MyClinetDBOperation = new ClinetDBOperation();
            }

            // 省市表: 未载入本地时从数据库读取
            DataTable ProvinceTable = ClinetDBTable.ProvinceTable;
            // An empty cached table counts as not loaded, so only then is the province table read
            // through the data session.
            if (ProvinceTable.Rows.Count == 0)
            {
                ProvinceTable = MyClinetDBOperation.GetProvinceTable();
            }
            FormSet.Tables.Add(ProvinceTable);
            DataTable CityTable = ClinetDBTable.CityTable;
            if (CityTable.Rows.Count == 0)
            {
                CityTable = MyClinetDBOperation.GetCityTable();
            }
            FormSet.Tables.Add(CityTable);

            // 上级网点: 全部网点加一行"无"(ID=0), 修改时去掉自己
            DataTable NetWorkTable = MyClinetDBOperation.GetNetWorkTable();
            if (NetWorkID > 0)
            {
                DataRow[] SelectRows = NetWorkTable.Select("ID=" + NetWorkID);
                if (SelectRows.Length > 0)
                {
                    SelectNetWorkRow = SelectRows[0];
                }
            }
            // Works on a copy so NetWorkTable keeps every row. Example: editing ID 7 removes row
            // 7, so a NetWork cannot be chosen as its own parent.
            DataTable SuperTable = NetWorkTable.Copy();
            foreach (DataRow vRow in SuperTable.Select("ID=" + NetWorkID))
            {
                vRow.Delete();
            }
            // AcceptChanges removes the rows marked by Delete, so the bound list holds no deleted
            // rows.
            SuperTable.AcceptChanges();
            DataRow NoneRow = SuperTable.NewRow();
            NoneRow["ID"] = 0;
            NoneRow["NetWorkName"] = "无";
            // 无 goes first with ID 0, the value saved when there is no parent.
            SuperTable.Rows.InsertAt(NoneRow, 0);
            FormSet.Tables.Add(SuperTable);

            // 网点负责人: 人员表加一行"无"(ID=0)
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
                // The lookups by name rely on the tables being named LMS_Province_Info,
                // LMS_NetWork_Info and LMS_Personnel_Info; the cities are bound later through the
                // province handler.
                ProvinceBox.DataSource = FormSet.Tables["LMS_Province_Info"];
                ProvinceBox.DisplayMember = "name";
                ProvinceBox.ValueMember = "code";

                SuperNetWorkIDBox.DataSource = FormSet.Tables["LMS_NetWork_Info"];
                SuperNetWorkIDBox.DisplayMember = "NetWorkName";
                SuperNetWorkIDBox.ValueMember = "ID";

                ManagerIDBox.DataSource = FormSet.Tables["LMS_Personnel_Info"];
                ManagerIDBox.DisplayMember = "UserName";
                ManagerIDBox.ValueMember = "ID";

                if (SelectNetWorkRow != null)
                {
                    NetWorkNameBox.Text = SelectNetWorkRow["NetWorkName"].ToString();
                    // 先设省份 (联动填充城市), 再设城市
                    ProvinceBox.SelectedValue = ToInt(SelectNetWorkRow["ProvinceID"]);
                    // Setting the province first fires the handler that rebinds CityBox; if the
                    // city were set first, that rebinding would replace its list.
                    CityBox.SelectedValue = ToInt(SelectNetWorkRow["CityID"]);
                    NetWorkAddressBox.Text = SelectNetWorkRow["NetWorkAddress"].ToString();
                    NetWorkTellBox.Text = SelectNetWorkRow["NetWorkTell"].ToString();
                    ManagerIDBox.SelectedValue = ToInt(SelectNetWorkRow["ManagerID"]);
                    SuperNetWorkIDBox.SelectedValue = ToInt(SelectNetWorkRow["SuperNetWorkID"]);
                    if (SelectNetWorkRow["EnabledTime"] != DBNull.Value)
                    {
                        EnabledTimeBox.Value = Convert.ToDateTime(SelectNetWorkRow["EnabledTime"]);
                    }
                    // IsEnabled is checked for any value above 0; DBNull becomes 0, which leaves
                    // it unchecked.
                    IsEnabledBox.Checked = ToInt(SelectNetWorkRow["IsEnabled"]) > 0;
                    RemarkBox.Text = SelectNetWorkRow["Remark"].ToString();
                }
                else
                {
                    // Index -1 leaves no province chosen, so Save's province check makes the user
                    // pick one.
                    ProvinceBox.SelectedIndex = -1;
                    ManagerIDBox.SelectedValue = 0;
                    // 新网点默认挂在当前登录网点下
                    SuperNetWorkIDBox.SelectedValue = OperationFrame.NetWorkID;
                    if (SuperNetWorkIDBox.SelectedValue == null)
                    {
                        SuperNetWorkIDBox.SelectedValue = 0;
                    }
                    // A new record defaults to enabled, with today as its enabled date.
                    EnabledTimeBox.Value = DateTime.Now;
                    IsEnabledBox.Checked = true;
                }
            }
            else
            {
                ShowMessageBox.ShowErrBox(e.Error.Message, "提示", MessageBoxButtons.OK);
            }
            _isKeyDown = true;
            FormProgressItem.IsRunning = false;
        }

        /// <summary>
        /// Turns DBNull into 0 and converts anything else with Convert.ToInt32; for example DBNull
        /// gives 0, which selects 无 in the lists.
        /// </summary>
        private static int ToInt(object value)
        {
            return value == DBNull.Value ? 0 : Convert.ToInt32(value);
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

            if (NetWorkNameBox.Text.Trim().Length == 0)
            {
                NetWorkNameBox.WatermarkText = "请输入网点名称!";
                NetWorkNameBox.WatermarkColor = System.Drawing.Color.Red;
                NetWorkNameBox.Focus();
                _isKeyDown = true;
                return;
            }
            // A province is required but a city is not; the city defaults to 0 below.
            if (ProvinceBox.SelectedValue == null)
            {
                ShowMessageBox.ShowErrBox("请选择所属城市信息!", "提示", MessageBoxButtons.OK);
                _isKeyDown = true;
                return;
            }

            // 控件值在界面线程读取
            string NetWorkNameValue = NetWorkNameBox.Text.Trim();
            // A direct cast is used here because the check above already ruled out null.
            int ProvinceValue = (int)ProvinceBox.SelectedValue;
            int CityValue = CityBox.SelectedValue == null ? 0 : (int)CityBox.SelectedValue;
            string NetWorkAddressValue = NetWorkAddressBox.Text.Trim();
            int ManagerIDValue = ManagerIDBox.SelectedValue == null ? 0 : (int)ManagerIDBox.SelectedValue;
            string NetWorkTellValue = NetWorkTellBox.Text.Trim();
            DateTime EnabledTimeValue = EnabledTimeBox.Value;
            // The checkbox is stored as 1 for enabled and 0 for disabled.
            int IsEnabledValue = IsEnabledBox.Checked ? 1 : 0;
            int SuperNetWorkIDValue = SuperNetWorkIDBox.SelectedValue == null ? 0 : (int)SuperNetWorkIDBox.SelectedValue;
            string RemarkValue = RemarkBox.Text.Trim();

            FormProgressItem.IsRunning = true;
            // The database and socket calls run on a pool thread, using only the values copied on
            // the UI thread above.
            ThreadPool.QueueUserWorkItem(CreateNetWorkThread =>
            {
                // Edit or create is decided by whether load found the row, not by NetWorkID alone.
                if (SelectNetWorkRow != null)
                {
                    CallBack = MyClinetDBOperation.EditNetWorkInfo(NetWorkID, NetWorkNameValue, ProvinceValue, CityValue, NetWorkAddressValue, ManagerIDValue, NetWorkTellValue, EnabledTimeValue, IsEnabledValue, SuperNetWorkIDValue, RemarkValue);
                }
                else
                {
                    CallBack = MyClinetDBOperation.CreateNetWorkInfo(NetWorkNameValue, ProvinceValue, CityValue, NetWorkAddressValue, ManagerIDValue, NetWorkTellValue, EnabledTimeValue, IsEnabledValue, SuperNetWorkIDValue, RemarkValue);
                }

                //保存成功后，发送socket通知更新网点列表
                if (CallBack == null)
                {
                    // A null CallBack means success; the notice asks only NetWorkDetailForm to
                    // refresh.
                    new ClinetSocket().ConnectSocket(NetCommand.Updatedata, "UPDATE,NetWorkDetailForm");
                    // The pool thread hands closing back to the UI thread through BeginInvoke.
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
                    // On failure the form stays open with the values entered, and only the busy
                    // flag is reset, on the UI thread.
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
            // Setting the field to null after Dispose means any later load would create a new
            // session.
            if (MyClinetDBOperation != null)
            {
                MyClinetDBOperation.Dispose();
                MyClinetDBOperation = null;
            }
        }
    }
}
