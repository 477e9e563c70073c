/*
 * Start page that loads the top-level company row on the base form's load worker, writes one
 * operation-log entry, and then shows the company name, logo and a welcome line with operator,
 * network point and today's date. Its buttons either send the message server an open request
 * naming the form in the button Tag, or open the plan-order or carrier-order dialog modally. One
 * data-operation object is created in the worker, reused on reloads and disposed when the form
 * closes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using LorvaBex.vControl.Forms;
using LMS.Data.Operation;
using LMS.Frame.SockFrame;
using LMS.Frame.SystemFrame;
using LMS.Operation.Class;
using LMS.Operation.ChildBusiness.ChildBusinessDocuments;
using LMS.Operation.ChildBusiness.ChildPlanOrder;

namespace LMS.Operation.ChildOther
{
    /// <summary>
    /// 起始页: 登录后主窗体首先打开, 显示公司与登录信息和业务流程快捷入口
    /// </summary>
    public partial class StartForm : ZenneZoForm
    {
        private ClinetDBOperation MyClinetDBOperation;
        private DataRow CompanyRow;
        /// <summary>
        /// Cleared after the first log write, so a reload fetches company data again but does not
        /// log again.
        /// </summary>
        private bool CreateOperationLog = true;

        public StartForm()
        {
            InitializeComponent();
            FormHeadOperation.SetHeadLabelX(CTitle, this.Text);
        }

        protected override void LoadDoWork(object sender, DoWorkEventArgs e)
        {
            // 重新加载时沿用同一数据会话
            if (MyClinetDBOperation == null)
            {
                MyClinetDBOperation = new ClinetDBOperation();
            }
            // May return null; LoadWorkerCompleted then keeps OperationFrame.CompanyName and
            // leaves the logo unset.
            CompanyRow = MyClinetDBOperation.GetSuperCompanyRow();

            //创建日志 (读取数据完成后再写)
            if (CreateOperationLog)
            {
                // If the read above throws, this is skipped and the flag stays true, so the next
                // load tries to log again.
                MyClinetDBOperation.CreateOperationLog(DateTime.Now, OperationFrame.Operator, OperationFrame.OperatorID, OperationFrame.OperatorDepatID, OperationFrame.OperatiorPostID, OperationFrame.NetWorkName, OperationFrame.NetWorkID, this.Text, string.Empty);
                CreateOperationLog = false;
            }
        }

        protected override void LoadWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            string CompanyName = OperationFrame.CompanyName;
            // A worker error also falls back to OperationFrame.CompanyName.
            if (e.Error == null && CompanyRow != null)
            {
                CompanyName = CompanyRow["CompanyName"].ToString();
                // The DBNull check must come before the byte[] cast; an empty array is treated as
                // no logo.
                if (CompanyRow["CompanyLogo"] != DBNull.Value && ((byte[])CompanyRow["CompanyLogo"]).Length > 0)
                {
                    try
                    {
                        using (MemoryStream vStream = new MemoryStream((byte[])CompanyRow["CompanyLogo"]))
                        {
                            // Copying into a new Bitmap detaches the image from the stream that
                            // the using block closes.
                            LogoPictureBox.Image = new Bitmap(Image.FromStream(vStream));
                        }
                    }
                    catch (ArgumentException)
                    {
                        // 不是可识别的图片, 不显示
                    }
                }
            }
            // The date format gives year, month, day and the full weekday name in zh-CN, whatever
            // the machine culture.
            WelcomeLabel.Text = string.Format("<font size='+2'><b>{0}</b></font><br/>欢迎您: <b>{1}</b>    所属网点: <b>{2}</b>    今天是: {3}",
                CompanyName, OperationFrame.Operator, OperationFrame.NetWorkName, DateTime.Now.ToString("yyyy年MM月dd日 dddd", CultureInfo.GetCultureInfo("zh-CN")));
        }

        /// <summary>
        /// 打开已有的业务窗体: 通过消息服务器发送 ACTION,窗体名 (按钮的 Tag 为窗体名)
        /// </summary>
        private void ActionButton_Click(object sender, EventArgs e)
        {
            ButtonX vButton = sender as ButtonX;
            if (vButton != null && vButton.Tag != null)
            {
                ClinetSocket vClinetSocket = new ClinetSocket();
                // A button whose Tag is "X" sends "ACTION,X"; senders that are not ButtonX or have
                // no Tag send nothing.
                vClinetSocket.ConnectSocket(NetCommand.ActiveAlphaMessage, "ACTION," + vButton.Tag);
            }
        }

        /// <summary>
        /// 电话订单
        /// </summary>
        private void PlanOrderButton_Click(object sender, EventArgs e)
        {
            CreatePlanOrderForm FormCreatePlanOrderForm = new CreatePlanOrderForm();
            FormCreatePlanOrderForm.StartPosition = FormStartPosition.CenterScreen;
            FormCreatePlanOrderForm.ShowDialog();
            // A form shown with ShowDialog is not disposed when closed, so it is released here.
            FormCreatePlanOrderForm.Dispose();
        }

        /// <summary>
        /// 承运开单
        /// </summary>
        private void OrderButton_Click(object sender, EventArgs e)
        {
            CreateOrderForm FormCreateOrderForm = new CreateOrderForm();
            FormCreateOrderForm.StartPosition = FormStartPosition.CenterScreen;
            FormCreateOrderForm.ShowDialog();
            // Same modal show-then-dispose pattern as the plan-order button.
            FormCreateOrderForm.Dispose();
        }

        /// <summary>
        /// 关闭窗体时释放本窗体的数据操作对象, 窗体对象仍被引用时其会话也可回收 (服务器的会话数有限)
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            if (MyClinetDBOperation != null)
            {
                MyClinetDBOperation.Dispose();
                // Setting null prevents a second Dispose and lets LoadDoWork create a new object.
                MyClinetDBOperation = null;
            }
        }
    }
}
