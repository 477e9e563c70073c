/*
 * Creates or edits one vehicle record, depending on whether a positive CarID was passed in.
 * LoadDoWork, which takes BackgroundWorker-style arguments, fetches the existing row and writes
 * one operation log. LoadWorkerCompleted then copies that row into the controls and unlocks the
 * shortcuts. Save validates the input and reads the controls on the UI thread, then creates or
 * updates the car on a thread-pool thread. On success it sends a socket update and closes with OK.
 * The _isKeyDown flag and FormProgressItem.IsRunning together block re-entry while loading or
 * saving.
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

namespace LMS.Operation.ChildBase.ChildCar
{
    /// <summary>
    /// 创建/修改车辆信息 (LMS_Cars_Info)
    /// </summary>
    public partial class CreateCarForm : ZenneZoForm
    {
        /// <summary>
        /// Created lazily in LoadDoWork so a reload reuses the same session, used again from Save's
        /// worker thread, and disposed in OnFormClosed.
        /// </summary>
        private ClinetDBOperation MyClinetDBOperation;

        /// <summary>
        /// 车辆ID, 0为新建
        /// </summary>
        private int CarID;
        /// <summary>
        /// Stays null for a new car, and also when a positive CarID matches no row; in both cases
        /// Save takes the create path.
        /// </summary>
        private DataRow SelectCarRow;

        /// <summary>
        /// Guarantees the opening log is written once even if the load runs again.
        /// </summary>
        private bool CreateOperationLog = true;
        /// <summary>
        /// Submit gate: Save clears it first and restores it on a validation failure or a save
        /// error. It stays false after a successful save until the form closes.
        /// </summary>
        private bool _isKeyDown = true;

        public CreateCarForm()
        {
            InitializeComponent();
            this.KeyDown += new KeyEventHandler(CreateCarForm_KeyDown);
            // 加载完成前不响应快捷键
            FormProgressItem.IsRunning = true;
        }

        /// <summary>
        /// 修改车辆信息: 车牌号不可修改 (EditCarInfo 保留原车牌)
        /// </summary>
        public CreateCarForm(int ID)
            : this()
        {
            // Any value above 0 makes LoadDoWork look the car up; the default 0 means a new car.
            this.CarID = ID;
            this.Text = "修改车辆信息";
            this.LicenseNumberBox.ReadOnly = true;
        }

        private void CreateCarForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Shortcuts are ignored while loading or saving, and F5 goes through the same
            // _isKeyDown gate as the button.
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
            // 重新加载时沿用同一数据会话
            if (MyClinetDBOperation == null)
            {
                MyClinetDBOperation = new ClinetDBOperation();
            }

            if (CarID > 0)
            {
                // Only the first matching row is used.
                DataRow[] SelectRows = MyClinetDBOperation.GetCarIDTable(CarID).Select();
                if (SelectRows.Length > 0)
                {
                    SelectCarRow = SelectRows[0];
                }
            }

            //创建日志 (读取数据完成后再写)
            if (CreateOperationLog)
            {
                MyClinetDBOperation.CreateOperationLog(DateTime.Now, OperationFrame.Operator, OperationFrame.OperatorID, OperationFrame.OperatorDepatID, OperationFrame.OperatiorPostID, OperationFrame.NetWorkName, OperationFrame.NetWorkID, this.Text, string.Empty);
                // Cleared after the call, so a throwing log call is retried on the next load.
                CreateOperationLog = false;
            }
        }

        protected override void LoadWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                if (SelectCarRow != null)
                {
                    LicenseNumberBox.Text = SelectCarRow["LicenseNumber"].ToString();
                    CarSizeBox.Text = SelectCarRow["CarSize"].ToString();
                    // 车辆类型按 ClinetDBOperation.CarType 的数值保存 (GetCarTypeTable 按数值查询)
                    int CarTypeValue;
                    // The stored type is one-based and the combo index is zero-based, so a stored
                    // "3" selects index 2. A non-numeric value or one outside 1..Items.Count
                    // leaves the selection as it was.
                    if (int.TryParse(SelectCarRow["CarType"].ToString(), out CarTypeValue) && CarTypeValue >= 1 && CarTypeValue <= CarTypeBox.Items.Count)
                    {
                        CarTypeBox.SelectedIndex = CarTypeValue - 1;
                    }
                    FrameNoBox.Text = SelectCarRow["FrameNo"].ToString();
                    EngineNoBox.Text = SelectCarRow["EngineNo"].ToString();
                    OperatingNoBox.Text = SelectCarRow["OperatingNo"].ToString();
                    LocationNoBox.Text = SelectCarRow["LocationNo"].ToString();
                    TotalLoadBox.Value = ToDouble(SelectCarRow["TotalLoad"]);
                    StandrdLoadBox.Value = ToDouble(SelectCarRow["StandrdLoad"]);
                    RealLoadBox.Value = ToDouble(SelectCarRow["RealLoad"]);
                    MaxCubeBox.Value = ToDouble(SelectCarRow["MaxCube"]);
                    BuyPriceBox.Value = ToDouble(SelectCarRow["BuyPrice"]);
                    // A null purchase date leaves the picker's current value.
                    if (SelectCarRow["BuyTime"] != DBNull.Value)
                    {
                        BuyTimeBox.Value = Convert.ToDateTime(SelectCarRow["BuyTime"]);
                    }
                }
                else
                {
                    // A new car defaults to CarType.Unit through the same value-minus-one mapping.
                    CarTypeBox.SelectedIndex = (int)ClinetDBOperation.CarType.Unit - 1;
                    BuyTimeBox.Value = DateTime.Now;
                }
            }
            else
            {
                // After a load error the fields stay empty, but the lines below still unlock the
                // form.
                ShowMessageBox.ShowErrBox(e.Error.Message, "提示", MessageBoxButtons.OK);
            }
            _isKeyDown = true;
            FormProgressItem.IsRunning = false;
        }

        private static double ToDouble(object value)
        {
            return value == DBNull.Value ? 0 : Convert.ToDouble(value);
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
            // Cleared before validation so a second F5 press cannot queue another save.
            _isKeyDown = false;
            string CallBack = null;

            // A plate made only of whitespace counts as empty.
            if (LicenseNumberBox.Text.Trim().Length == 0)
            {
                LicenseNumberBox.WatermarkText = "请输入车牌号!";
                LicenseNumberBox.WatermarkColor = System.Drawing.Color.Red;
                LicenseNumberBox.Focus();
                _isKeyDown = true;
                return;
            }
            if (CarTypeBox.SelectedIndex < 0)
            {
                ShowMessageBox.ShowErrBox("请选择车辆类型!", "提示", MessageBoxButtons.OK);
                _isKeyDown = true;
                return;
            }

            // 控件值在界面线程读取
            string LicenseNumberValue = LicenseNumberBox.Text.Trim();
            string CarSizeValue = CarSizeBox.Text.Trim();
            string FrameNoValue = FrameNoBox.Text.Trim();
            string EngineNoValue = EngineNoBox.Text.Trim();
            string OperatingNoValue = OperatingNoBox.Text.Trim();
            // Reverses the load mapping, so index 0 is saved as "1".
            string CarTypeValue = (CarTypeBox.SelectedIndex + 1).ToString();
            string LocationNoValue = LocationNoBox.Text.Trim();
            double TotalLoadValue = TotalLoadBox.Value;
            double StandrdLoadValue = StandrdLoadBox.Value;
            double RealLoadValue = RealLoadBox.Value;
            double MaxCubeValue = MaxCubeBox.Value;
            DateTime BuyTimeValue = BuyTimeBox.Value;
            double BuyPriceValue = BuyPriceBox.Value;
            // 修改时保留车辆原有的分供方和所属网点; 新车为本网点自有车辆 (CarrierID=0), 状态为待命
            int CarrierIDValue = SelectCarRow != null && SelectCarRow["CarrierID"] != DBNull.Value ? Convert.ToInt32(SelectCarRow["CarrierID"]) : 0;
            // Falls back to the operator's own network for a new car or when the column is null.
            int NetWorkIDValue = SelectCarRow != null && SelectCarRow["NetWorkID"] != DBNull.Value ? Convert.ToInt32(SelectCarRow["NetWorkID"]) : OperationFrame.NetWorkID;

            // Blocks the F5 and Esc shortcuts until the worker reports back.
            FormProgressItem.IsRunning = true;
            // Runs off the UI thread; it only uses the values captured above, plus SelectCarRow,
            // CarID and the shared data session.
            ThreadPool.QueueUserWorkItem(CreateCarThread =>
            {
                if (SelectCarRow != null)
                {
                    // Edits also pass Standby, so saving an existing car sets its status to
                    // Standby.
                    CallBack = MyClinetDBOperation.EditCarInfo(CarID, LicenseNumberValue, CarSizeValue, FrameNoValue, EngineNoValue, OperatingNoValue, CarTypeValue, CarrierIDValue, LocationNoValue, TotalLoadValue, StandrdLoadValue, RealLoadValue, MaxCubeValue, BuyTimeValue, BuyPriceValue, (int)ClinetDBOperation.CarStatus.Standby, NetWorkIDValue);
                }
                else
                {
                    CallBack = MyClinetDBOperation.CreateCarInfo(LicenseNumberValue, CarSizeValue, FrameNoValue, EngineNoValue, OperatingNoValue, CarTypeValue, CarrierIDValue, LocationNoValue, TotalLoadValue, StandrdLoadValue, RealLoadValue, MaxCubeValue, BuyTimeValue, BuyPriceValue, (int)ClinetDBOperation.CarStatus.Standby, NetWorkIDValue);
                }

                //保存成功后，发送socket通知更新车辆列表
                if (CallBack == null)
                {
                    // The notification is sent from the worker thread before the form closes.
                    new ClinetSocket().ConnectSocket(NetCommand.Updatedata, "UPDATE,CarDetailsForm");
                    // Marshals the close onto the UI thread.
                    this.BeginInvoke(new Action(() =>
                    {
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }));
                }
                else
                {
                    ShowMessageBox.ShowErrBox(CallBack, "提示", MessageBoxButtons.OK);
                    // Restores the gate so the user can correct the input and save again.
                    _isKeyDown = true;
                    // The progress flag is cleared on the UI thread, which re-enables the
                    // shortcuts.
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
            // Disposes after the base handler runs; setting the field to null stops a second
            // dispose if this runs again.
            base.OnFormClosed(e);
            if (MyClinetDBOperation != null)
            {
                MyClinetDBOperation.Dispose();
                MyClinetDBOperation = null;
            }
        }
    }
}
