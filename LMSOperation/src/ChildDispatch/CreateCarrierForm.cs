/*
 * Creates or edits one carrier record. The CarrierID passed in chooses the mode: 0 means create,
 * and a positive ID loads that record for editing. LoadDoWork gathers province and city tables,
 * plus the carrier row when editing, into FormSet. LoadWorkerCompleted then binds and fills the
 * controls and ends the loading state. While FormProgressItem.IsRunning is true, the F5 and Esc
 * shortcuts are ignored; _isKeyDown separately blocks repeated saves. Save reads the inputs on the
 * UI thread, calls the create or edit method on a thread-pool thread, and on success sends a
 * socket update and closes with DialogResult.OK.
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

namespace LMS.Operation.ChildDispatch
{
    /// <summary>
    /// 创建/修改分供方信息 (LMS_Carrier_Info)
    /// </summary>
    public partial class CreateCarrierForm : ZenneZoForm
    {
        /// <summary>
        /// Rebuilt on every load. The province binding and the city filter look up tables by name,
        /// so the tables added here must carry those names.
        /// </summary>
        private DataSet FormSet;
        /// <summary>
        /// Created on the first load and reused on reloads; OnFormClosed disposes it and sets it to
        /// null.
        /// </summary>
        private ClinetDBOperation MyClinetDBOperation;

        /// <summary>
        /// 分供方ID, 0为新建
        /// </summary>
        private int CarrierID;
        /// <summary>
        /// Holds the edited record's row. It stays null for a new carrier, or when no row matches
        /// CarrierID; in both cases Save calls CreateCarrierInfo.
        /// </summary>
        private DataRow SelectCarrierRow;

        /// <summary>
        /// Makes sure only one operation log entry is written per form instance, even if LoadDoWork
        /// runs more than once.
        /// </summary>
        private bool CreateOperationLog = true;
        /// <summary>
        /// Save gate. Save clears it, and it is set back after a validation failure, a save error
        /// or a completed load.
        /// </summary>
        private bool _isKeyDown = true;

        public CreateCarrierForm()
        {
            InitializeComponent();
            ProvinceBox.SelectedValueChanged += new EventHandler(ProvinceBox_SelectedValueChanged);
            CarrierNameBox.TextChanged += new EventHandler(CarrierNameBox_TextChanged);
            this.KeyDown += new KeyEventHandler(CreateCarrierForm_KeyDown);
            // 加载完成前不响应快捷键
            FormProgressItem.IsRunning = true;
        }

        /// <summary>
        /// 修改分供方信息
        /// </summary>
        public CreateCarrierForm(int ID)
            : this()
        {
            // Set before loading starts, so LoadDoWork reads the ID, and the log entry records the
            // edit title because it logs this.Text.
            this.CarrierID = ID;
            this.Text = "修改分供方信息";
        }

        private void CreateCarrierForm_KeyDown(object sender, KeyEventArgs e)
        {
            // The progress item runs during loading and saving, so shortcuts do nothing at those
            // times.
            if (!FormProgressItem.IsRunning)
            {
                switch (e.KeyCode)
                {
                    case Keys.F5:
                        // Null arguments are fine here because the handlers never read them.
                        SaveButtonItem_Click(null, null);
                        break;
                    case Keys.Escape:
                        CloseButtonItem_Click(null, null);
                        break;
                }
            }
        }

        /// <summary>
        /// Fills CarrierNoNameBox from the name on every change, which is why the edit load sets
        /// the name before the short code.
        /// </summary>
        private void CarrierNameBox_TextChanged(object sender, EventArgs e)
        {
            //名称转换拼音简码
            NameBoxEncode.EncodeControl(CarrierNameBox, CarrierNoNameBox, false);
        }

        #region 省市显示事件
        private void ProvinceBox_SelectedValueChanged(object sender, EventArgs e)
        {
            // Skips null and non-int values, so the city list only refilters for a real integer
            // province code.
            if (ProvinceBox.SelectedValue != null && ProvinceBox.SelectedValue is int)
            {
                // The filter string is built by concatenation; province code 11 gives
                // "ProvinceID=11".
                DataRow[] SelectCityRow = FormSet.Tables["LMS_City_Info"].Select("ProvinceID=" + ProvinceBox.SelectedValue);
                if (SelectCityRow.Length > 0)
                {
                    // The matching rows are copied into a new table so the city combo gets its own
                    // data source.
                    CityBox.DataSource = SelectCityRow.CopyToDataTable();
                    CityBox.DisplayMember = "name";
                    CityBox.ValueMember = "code";
                }
                else
                {
                    // A province with no cities empties the city list instead of keeping the
                    // previous province's cities.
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
            // An empty local cache falls back to a database read; the same check applies to cities
            // below.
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

            // Only edit mode queries the carrier, and only the first returned row is used.
            if (CarrierID > 0)
            {
                DataRow[] SelectRows = MyClinetDBOperation.GetCarrierIDTable(CarrierID).Select();
                if (SelectRows.Length > 0)
                {
                    SelectCarrierRow = SelectRows[0];
                }
            }

            //创建日志 (读取数据完成后再写)
            if (CreateOperationLog)
            {
                // Passes this.Text as the form title, so create and edit sessions log under
                // different titles.
                MyClinetDBOperation.CreateOperationLog(DateTime.Now, OperationFrame.Operator, OperationFrame.OperatorID, OperationFrame.OperatorDepatID, OperationFrame.OperatiorPostID, OperationFrame.NetWorkName, OperationFrame.NetWorkID, this.Text, string.Empty);
                CreateOperationLog = false;
            }
        }

        protected override void LoadWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On error nothing is bound, but the code after this branch still re-arms save and
            // releases the shortcuts.
            if (e.Error == null)
            {
                ProvinceBox.DataSource = FormSet.Tables["LMS_Province_Info"];
                ProvinceBox.DisplayMember = "name";
                ProvinceBox.ValueMember = "code";

                if (SelectCarrierRow != null)
                {
                    // 名称会重新生成简码, 所以先设名称再设简码
                    CarrierNameBox.Text = SelectCarrierRow["CarrierName"].ToString();
                    CarrierNoNameBox.Text = SelectCarrierRow["CarrierNoName"].ToString();
                    CarrierLinkManBox.Text = SelectCarrierRow["CarrierLinkMan"].ToString();
                    CarrierTellBox.Text = SelectCarrierRow["CarrierTell"].ToString();
                    CarrierAddressBox.Text = SelectCarrierRow["CarrierAddress"].ToString();
                    // 先设省份 (联动填充城市), 再设城市
                    ProvinceBox.SelectedValue = ToInt(SelectCarrierRow["ProvinceID"]);
                    CityBox.SelectedValue = ToInt(SelectCarrierRow["CityID"]);
                    CompanyNameBox.Text = SelectCarrierRow["CompanyName"].ToString();
                    CompanyTellBox.Text = SelectCarrierRow["CompanyTell"].ToString();
                    CompanyAddressBox.Text = SelectCarrierRow["CompanyAddress"].ToString();
                    TransModeBox.Text = SelectCarrierRow["TransMode"].ToString();
                    // ToInt turns a null vehicle count into 0.
                    CarrierCarBox.Value = ToInt(SelectCarrierRow["CarrierCar"]);
                    OpenBankBox.Text = SelectCarrierRow["OpenBank"].ToString();
                    BankNoBox.Text = SelectCarrierRow["BankNo"].ToString();
                }
                else
                {
                    // New record: no province is selected and the transport mode defaults to the
                    // first item, 路运.
                    ProvinceBox.SelectedIndex = -1;
                    TransModeBox.SelectedIndex = 0;
                }
            }
            else
            {
                ShowMessageBox.ShowErrBox(e.Error.Message, "提示", MessageBoxButtons.OK);
            }
            // Loading finished, so saving is allowed again.
            _isKeyDown = true;
            FormProgressItem.IsRunning = false;
        }

        /// <summary>
        /// Turns DBNull into 0 and converts any other value with Convert.ToInt32; for example "5"
        /// becomes 5.
        /// </summary>
        private static int ToInt(object value)
        {
            return value == DBNull.Value ? 0 : Convert.ToInt32(value);
        }

        /// <summary>
        /// Both the button and F5 come here; while a save is in progress the click is ignored.
        /// </summary>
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
            // Closed right away so a second click or F5 during validation or saving does nothing.
            _isKeyDown = false;
            string CallBack = null;

            // Name is checked before phone. A blank field shows a red watermark, gets focus and
            // reopens the gate.
            if (CarrierNameBox.Text.Trim().Length == 0)
            {
                CarrierNameBox.WatermarkText = "请输入分供方名称!";
                CarrierNameBox.WatermarkColor = System.Drawing.Color.Red;
                CarrierNameBox.Focus();
                _isKeyDown = true;
                return;
            }
            if (CarrierTellBox.Text.Trim().Length == 0)
            {
                CarrierTellBox.WatermarkText = "请输入联系电话!";
                CarrierTellBox.WatermarkColor = System.Drawing.Color.Red;
                CarrierTellBox.Focus();
                _isKeyDown = true;
                return;
            }

            // 控件值在界面线程读取
            string CarrierNameValue = CarrierNameBox.Text.Trim();
            string CarrierNoNameValue = CarrierNoNameBox.Text.Trim();
            string CarrierLinkManValue = CarrierLinkManBox.Text.Trim();
            string CarrierTellValue = CarrierTellBox.Text.Trim();
            string CarrierAddressValue = CarrierAddressBox.Text.Trim();
            // The cast needs an int SelectedValue; no selection is saved as 0.
            int ProvinceValue = ProvinceBox.SelectedValue == null ? 0 : (int)ProvinceBox.SelectedValue;
            int CityValue = CityBox.SelectedValue == null ? 0 : (int)CityBox.SelectedValue;
            string CompanyNameValue = CompanyNameBox.Text.Trim();
            string CompanyTellValue = CompanyTellBox.Text.Trim();
            string CompanyAddressValue = CompanyAddressBox.Text.Trim();
            string TransModeValue = TransModeBox.Text.Trim();
            int CarrierCarValue = CarrierCarBox.Value;
            string OpenBankValue = OpenBankBox.Text.Trim();
            string BankNoValue = BankNoBox.Text.Trim();
            // 修改时保留原所属网点; 新建为当前网点
            int NetWorkIDValue = SelectCarrierRow != null ? ToInt(SelectCarrierRow["NetWorkID"]) : OperationFrame.NetWorkID;

            // Blocks the shortcuts until the worker finishes.
            FormProgressItem.IsRunning = true;
            // The closure only uses the locals captured above, because this thread-pool thread
            // must not read the controls.
            ThreadPool.QueueUserWorkItem(CreateCarrierThread =>
            {
                // Edit or create is decided by whether a row was loaded, not by CarrierID.
                if (SelectCarrierRow != null)
                {
                    CallBack = MyClinetDBOperation.EditCarrierInfo(CarrierID, CarrierNameValue, CarrierNoNameValue, CarrierLinkManValue, CarrierTellValue, CarrierAddressValue, ProvinceValue, CityValue, CompanyNameValue, CompanyTellValue, CompanyAddressValue, TransModeValue, CarrierCarValue, OpenBankValue, BankNoValue, NetWorkIDValue);
                }
                else
                {
                    CallBack = MyClinetDBOperation.CreateCarrierInfo(CarrierNameValue, CarrierNoNameValue, CarrierLinkManValue, CarrierTellValue, CarrierAddressValue, ProvinceValue, CityValue, CompanyNameValue, CompanyTellValue, CompanyAddressValue, TransModeValue, CarrierCarValue, OpenBankValue, BankNoValue, NetWorkIDValue);
                }

                //保存成功后，发送socket通知更新分供方列表
                if (CallBack == null)
                {
                    // A null CallBack means success; the socket notification is sent from the
                    // worker thread before the form closes.
                    new ClinetSocket().ConnectSocket(NetCommand.Updatedata, "UPDATE,CarrierDetailsForm");
                    // BeginInvoke moves setting DialogResult and closing onto the UI thread.
                    this.BeginInvoke(new Action(() =>
                    {
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }));
                }
                else
                {
                    // The returned text is shown as the error; then the gate is reopened and the
                    // progress cleared so the user can retry.
                    ShowMessageBox.ShowErrBox(CallBack, "提示", MessageBoxButtons.OK);
                    _isKeyDown = true;
                    this.BeginInvoke(new Action(() => { FormProgressItem.IsRunning = false; }));
                }
            });
        }

        private void CloseButtonItem_Click(object sender, EventArgs e)
        {
            // Shared by the cancel button and Esc; no DialogResult is set here.
            this.Close();
        }

        /// <summary>
        /// 关闭窗体时释放本窗体的数据操作对象, 窗体对象仍被引用时其会话也可回收 (服务器的会话数有限)
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // The base handler runs first; setting the field to null afterwards prevents a second
            // Dispose.
            base.OnFormClosed(e);
            if (MyClinetDBOperation != null)
            {
                MyClinetDBOperation.Dispose();
                MyClinetDBOperation = null;
            }
        }
    }
}
