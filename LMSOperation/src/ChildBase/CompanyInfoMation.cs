/*
 * Loads the head company record and its logo on a background worker, fills the text boxes from it,
 * and saves edits back on a thread-pool thread. When no record exists, it fills the four
 * number-format boxes with DefaultNoFormat instead. LoadDoWork stores SelectCompanyRow and
 * LogoImage in fields that LoadWorkerCompleted, ShowLogo and Save then read. Saving validates the
 * name and the four number formats, edits or creates the company row, and then writes the formats;
 * only when both calls succeed does it send a socket update notice and close the form.
 * FormProgressItem.IsRunning and _isKeyDown together gate the F5/Esc keys and repeated saves.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using LorvaBex.vControl.Forms;
using LMS.Data.Operation;
using LMS.Frame.SockFrame;
using LMS.Frame.SystemFrame;
using LMS.Frame.TableFrame;
using LMS.Operation.Class;

namespace LMS.Operation.ChildBase
{
    /// <summary>
    /// 公司信息: 公司资料, 公司LOGO 和单号格式 (LMS_Company_Info 的总公司记录)
    /// </summary>
    public partial class CompanyInfoMation : ZenneZoForm
    {
        /// <summary>
        /// Data session shared by the load worker and the save thread; it is created once in
        /// LoadDoWork and released in OnFormClosed.
        /// </summary>
        private ClinetDBOperation MyClinetDBOperation;

        /// <summary>
        /// 总公司记录, 没有时保存为新建
        /// </summary>
        private DataRow SelectCompanyRow;

        /// <summary>
        /// 公司LOGO 图片数据 (未改动时原样写回)
        /// </summary>
        private byte[] LogoImage;

        /// <summary>
        /// Makes the open-form log entry be written on the first load only, not on later loads
        /// after a failed save.
        /// </summary>
        private bool CreateOperationLog = true;
        /// <summary>
        /// Save gate: Save clears it at its start, and it is set back on a validation failure, on a
        /// save error and at the end of every load. While it is false, SaveButtonItem_Click ignores
        /// both clicks and F5.
        /// </summary>
        private bool _isKeyDown = true;

        /// <summary>
        /// 默认单号格式: {网点名称}{网点编号}/{系统日期}/流水号位数
        /// </summary>
        private const string DefaultNoFormat = "{网点名称}{网点编号}/{系统日期}/5";

        public CompanyInfoMation()
        {
            InitializeComponent();
            this.Text = vTableFrame.OutFormSetting.ContainsKey(this.Name) ? vTableFrame.OutFormSetting[this.Name] : "公司信息";
            this.KeyDown += new KeyEventHandler(CompanyInfoMation_KeyDown);
            SetSuperTooltip(ConfigOrderNoBox, "单号格式:", "前缀/日期/流水号位数, 可用 {网点名称} {网点编号} {系统日期}<br/>例: " + DefaultNoFormat);
            // 加载完成前不响应快捷键
            FormProgressItem.IsRunning = true;
        }

        private void CompanyInfoMation_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys are ignored while IsRunning is true. The constructor sets it and
            // LoadWorkerCompleted clears it, so F5 cannot save a half-filled form; Save sets it
            // again for the duration of the save.
            if (!FormProgressItem.IsRunning)
            {
                switch (e.KeyCode)
                {
                    case Keys.F5:
                        // F5 goes through the same _isKeyDown check as the toolbar button.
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

            // 登录后 OperationFrame.CompanyID 为总公司ID; 未载入时取总公司记录
            SelectCompanyRow = OperationFrame.CompanyID > 0 ? MyClinetDBOperation.GetCompanyInfo(OperationFrame.CompanyID) : MyClinetDBOperation.GetSuperCompanyRow();
            // LogoImage is null when there is no row or the logo column is DBNull. ShowLogo then
            // leaves the picture empty, and Save passes null on an edit or an empty array on a
            // create.
            LogoImage = SelectCompanyRow != null && SelectCompanyRow["CompanyLogo"] != DBNull.Value ? (byte[])SelectCompanyRow["CompanyLogo"] : null;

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
                if (SelectCompanyRow != null)
                {
                    CompanyNameBox.Text = SelectCompanyRow["CompanyName"].ToString();
                    CompanyMobileBox.Text = SelectCompanyRow["CompanyMobile"].ToString();
                    CompanyFoxBox.Text = SelectCompanyRow["CompanyFox"].ToString();
                    CompanyEmailBox.Text = SelectCompanyRow["CompanyEmail"].ToString();
                    CompanyScaleBox.Text = SelectCompanyRow["CompanyScale"].ToString();
                    CompanyWEBBox.Text = SelectCompanyRow["CompanyWEB"].ToString();
                    CompanyAddressBox.Text = SelectCompanyRow["CompanyAddress"].ToString();
                    ConfigOrderNoBox.Text = SelectCompanyRow["ConfigOrderNO"].ToString();
                    ConfigTransNoBox.Text = SelectCompanyRow["ConfigTransNO"].ToString();
                    ConfigPaymentNoBox.Text = SelectCompanyRow["ConfigPaymentNo"].ToString();
                    ConfigPayingNoBox.Text = SelectCompanyRow["ConfigPayingNo"].ToString();
                }
                else
                {
                    // With no company row, all four number boxes start with DefaultNoFormat, so
                    // they pass CheckNoFormat if left unchanged.
                    ConfigOrderNoBox.Text = DefaultNoFormat;
                    ConfigTransNoBox.Text = DefaultNoFormat;
                    ConfigPaymentNoBox.Text = DefaultNoFormat;
                    ConfigPayingNoBox.Text = DefaultNoFormat;
                }
                // Runs after the fields are filled, so the picture reflects the LogoImage read by
                // this load.
                ShowLogo();
            }
            else
            {
                ShowMessageBox.ShowErrBox(e.Error.Message, "提示", MessageBoxButtons.OK);
            }
            // Saving and hotkeys are re-enabled even after a load error.
            _isKeyDown = true;
            FormProgressItem.IsRunning = false;
        }

        /// <summary>
        /// 显示公司LOGO
        /// </summary>
        private void ShowLogo()
        {
            // The old image is detached from the box before it is disposed, so the control never
            // paints a disposed image.
            Image OldImage = LogoPictureBox.Image;
            LogoPictureBox.Image = null;
            if (OldImage != null)
            {
                OldImage.Dispose();
            }
            if (LogoImage != null && LogoImage.Length > 0)
            {
                try
                {
                    using (MemoryStream vStream = new MemoryStream(LogoImage))
                    {
                        // Image.FromStream needs its stream kept open for the image's lifetime, so
                        // a Bitmap copy is made; this lets the using block close the stream.
                        LogoPictureBox.Image = new Bitmap(Image.FromStream(vStream));
                    }
                }
                catch (ArgumentException)
                {
                    // 不是可识别的图片, 不显示
                }
            }
        }

        /// <summary>
        /// 上传公司LOGO: 选择图片文件, 保存时写入数据库
        /// </summary>
        private void LogoButton_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog vDialog = new OpenFileDialog())
            {
                vDialog.Title = "选择公司LOGO";
                vDialog.Filter = "图片文件|*.png;*.jpg;*.jpeg;*.bmp;*.gif|所有文件|*.*";
                if (vDialog.ShowDialog(this) == DialogResult.OK)
                {
                    try
                    {
                        byte[] vBytes = File.ReadAllBytes(vDialog.FileName);
                        // The bytes are decoded and the image discarded straight away, only to
                        // reject files that are not images. Any read or decode exception goes to
                        // the catch, and LogoImage keeps its previous bytes.
                        using (MemoryStream vStream = new MemoryStream(vBytes))
                        using (Image.FromStream(vStream))
                        {
                        }
                        // The raw file bytes are kept rather than the decoded image, so the saved
                        // logo keeps the file's own format.
                        LogoImage = vBytes;
                        ShowLogo();
                    }
                    catch (Exception)
                    {
                        ShowMessageBox.ShowErrBox("请选择有效的图片文件!", "提示", MessageBoxButtons.OK);
                    }
                }
            }
        }

        /// <summary>
        /// 单号格式须为 "前缀/日期/流水号位数" (ConvertNoFrame.ConvertNo 的格式)
        /// </summary>
        private static bool CheckNoFormat(string vNo)
        {
            // Example: "{网点名称}{网点编号}/{系统日期}/5" splits into three parts and the third, 5, lies in
            // 1..19, so it passes. "A/B" (two parts), "A/B/20" and "A/B/x" all fail. "A/B/5/C"
            // passes because only the third part is checked.
            string[] vNoSplit = vNo.Split('/');
            int vNumBit;
            return vNoSplit.Length >= 3 && int.TryParse(vNoSplit[2], out vNumBit) && vNumBit > 0 && vNumBit < 20;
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
            // Cleared first, so a second F5 or click during validation or the background save is
            // ignored.
            _isKeyDown = false;
            string CallBack = null;

            if (CompanyNameBox.Text.Trim().Length == 0)
            {
                // A missing name is shown through the box's red watermark instead of a message
                // box.
                CompanyNameBox.WatermarkText = "请输入公司名称!";
                CompanyNameBox.WatermarkColor = Color.Red;
                CompanyNameBox.Focus();
                _isKeyDown = true;
                return;
            }
            // Checks the four formats in order and stops at the first invalid one, focusing that
            // box.
            foreach (DevComponents.DotNetBar.Controls.TextBoxX vBox in new[] { ConfigOrderNoBox, ConfigTransNoBox, ConfigPaymentNoBox, ConfigPayingNoBox })
            {
                if (!CheckNoFormat(vBox.Text.Trim()))
                {
                    ShowMessageBox.ShowErrBox("单号格式不正确, 格式为: 前缀/日期/流水号位数, 例: " + DefaultNoFormat, "提示", MessageBoxButtons.OK);
                    vBox.Focus();
                    _isKeyDown = true;
                    return;
                }
            }

            // 控件值在界面线程读取
            string CompanyNameValue = CompanyNameBox.Text.Trim();
            string CompanyEmailValue = CompanyEmailBox.Text.Trim();
            string CompanyMobileValue = CompanyMobileBox.Text.Trim();
            string CompanyAddressValue = CompanyAddressBox.Text.Trim();
            string CompanyWEBValue = CompanyWEBBox.Text.Trim();
            string CompanyScaleValue = CompanyScaleBox.Text.Trim();
            string CompanyFoxValue = CompanyFoxBox.Text.Trim();
            string OrderNoValue = ConfigOrderNoBox.Text.Trim();
            string TransNoValue = ConfigTransNoBox.Text.Trim();
            string PaymentNoValue = ConfigPaymentNoBox.Text.Trim();
            string PayingNoValue = ConfigPayingNoBox.Text.Trim();
            // The array reference is captured as well, so a logo picked while the save runs does
            // not change what gets saved.
            byte[] LogoValue = LogoImage;

            // Blocks F5/Esc while the thread-pool work runs.
            FormProgressItem.IsRunning = true;
            ThreadPool.QueueUserWorkItem(CompanyInfoThread =>
            {
                int CompanyID;
                if (SelectCompanyRow != null)
                {
                    CompanyID = Convert.ToInt32(SelectCompanyRow["ID"]);
                    // An edit keeps the row's existing SuperCompanyID, mapping DBNull to 0.
                    int SuperCompanyID = SelectCompanyRow["SuperCompanyID"] == DBNull.Value ? 0 : Convert.ToInt32(SelectCompanyRow["SuperCompanyID"]);
                    CallBack = MyClinetDBOperation.EditCompanyInfo(CompanyID, CompanyNameValue, CompanyEmailValue, CompanyMobileValue, CompanyAddressValue, CompanyWEBValue, CompanyScaleValue, CompanyFoxValue, SuperCompanyID, LogoValue);
                }
                else
                {
                    // 第一条公司记录即总公司 (SuperCompanyID=0)
                    CallBack = MyClinetDBOperation.CreateCompanyInfo(CompanyNameValue, CompanyEmailValue, CompanyMobileValue, CompanyAddressValue, CompanyWEBValue, CompanyScaleValue, CompanyFoxValue, 0, LogoValue ?? new byte[0]);
                    // After a successful create, the new ID is read back by fetching the super
                    // company row. If that finds nothing, the format update gets CompanyID 0.
                    DataRow NewCompanyRow = CallBack == null ? MyClinetDBOperation.GetSuperCompanyRow() : null;
                    CompanyID = NewCompanyRow != null ? Convert.ToInt32(NewCompanyRow["ID"]) : 0;
                }

                // 单号格式
                if (CallBack == null)
                {
                    // The number formats are written in a separate call, and only when the company
                    // write succeeded.
                    CallBack = MyClinetDBOperation.SetCompayOrderNo(CompanyID, OrderNoValue, TransNoValue, PaymentNoValue, PayingNoValue);
                }

                //保存成功后，发送socket通知重新载入公司信息
                if (CallBack == null)
                {
                    // Sent from the pool thread; only closing the form is marshalled to the UI
                    // thread through BeginInvoke.
                    new ClinetSocket().ConnectSocket(NetCommand.Updatedata, "UPDATE,OperationControls");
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
                    // 新建后保存单号失败时, 再次保存按修改处理
                    if (SelectCompanyRow == null)
                    {
                        // Reloading fills SelectCompanyRow again, so when the create itself
                        // succeeded, the next save edits that row rather than inserting another.
                        // LoadWorkerCompleted then clears IsRunning.
                        this.BeginInvoke(new Action(() => RunLoadWork()));
                    }
                    else
                    {
                        // After a failed edit only the progress indicator needs resetting on the
                        // UI thread; _isKeyDown was already set above.
                        this.BeginInvoke(new Action(() => { FormProgressItem.IsRunning = false; }));
                    }
                }
            });
        }

        private void CloseButtonItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 无"修改公司信息"权限
        /// </summary>
        public override void CloseEditOperation()
        {
            this.SaveButtonItem.Enabled = false;
        }

        /// <summary>
        /// 无"上传公司LOGO"权限
        /// </summary>
        public override void CloseOtherOperation()
        {
            this.LogoButton.Enabled = false;
        }

        /// <summary>
        /// 关闭窗体时释放本窗体的数据操作对象, 窗体对象仍被引用时其会话也可回收 (服务器的会话数有限)
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // The base handler runs first. Nulling the field keeps the disposed session from being
            // reused.
            base.OnFormClosed(e);
            if (MyClinetDBOperation != null)
            {
                MyClinetDBOperation.Dispose();
                MyClinetDBOperation = null;
            }
        }
    }
}
