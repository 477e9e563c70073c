/*
 * Shows the transport process as a panel of buttons joined by arrow images. Each wired button
 * either opens a local order dialog modally or asks the server over ClinetSocket to open a form by
 * name. The buttons without a Click handler in the designer do nothing here.
 */
using LMS.Operation.ChildBusiness.ChildBusinessDocuments;
using LMS.Operation.ChildBusiness.ChildPlanOrder;
using System;
using System.Windows.Forms;
using LMS.Frame.SockFrame;
namespace LMS.Operation.ChildWorkflow
{
    /** 运输流程 */
    public partial class TransportationWrokflow : LorvaBex.vControl.Forms.LorvaBexSoftForm
    {
        /** 构造函数 */
        public TransportationWrokflow()
        {
            // Creates the controls and attaches the Click handlers below, so it must run before
            // the form is shown.
            InitializeComponent(); /**初始化界面部件*/
        }

        #region 计划单按钮
        /** 电话订单 */
        private void PlanOrderButtonX_Click(object sender, System.EventArgs e)
        {
            CreatePlanOrderForm FormCreatePlanOrderForm = new CreatePlanOrderForm(); /**实例化界面窗口*/
            FormCreatePlanOrderForm.StartPosition = FormStartPosition.CenterScreen; /** 设置窗口打开的位置：屏幕居中 */
            // ShowDialog blocks until the dialog closes, and a form shown this way is not disposed
            // on close, so the Dispose call after it is needed.
            FormCreatePlanOrderForm.ShowDialog(); /**打开界面窗口*/
            FormCreatePlanOrderForm.Dispose(); /**释放界面窗口*/
        }

        /** 订单明细 */
        private void ReceivingButtonX_Click(object sender, System.EventArgs e)
        {
            vCMessage("PlanOrderDetailsForm"); /**灰幕内容*/
        }

        /** 灰幕提示 */
        private void vCMessage(string Form)
        {
            ClinetSocket vClinetActiveAlphaMessage = new ClinetSocket(); /**实例化客户端通讯对象*/
            // Builds the message from "ACTION" and the form name, joined by a comma; for example,
            // "OrderDetailForm" becomes "ACTION,OrderDetailForm".
            vClinetActiveAlphaMessage.ConnectSocket(NetCommand.ActiveAlphaMessage, "ACTION" + ","  + Form); /**连接服务端发送打开窗口的指令*/
        }
        /** 正式订单 */
        private void OrderButtonItem_Click(object sender, System.EventArgs e)
        {
            // Follows the same modal open-then-dispose order as the phone-order dialog.
            CreateOrderForm FormCreateOrderForm = new CreateOrderForm(); /**实例化界面窗口*/
            FormCreateOrderForm.StartPosition = FormStartPosition.CenterScreen; /** 设置窗口打开的位置：屏幕居中 */
            FormCreateOrderForm.ShowDialog(); /**打开界面窗口*/
            FormCreateOrderForm.Dispose(); /**释放界面窗口*/
        }

        /** 承运明细 */
        private void OrderDetailsbuttonItem_Click(object sender, System.EventArgs e)
        {
            vCMessage("OrderDetailForm"); /**灰幕内容*/
        }

        /** 发货库存 */
        private void StorageDetailsbuttonItem_Click(object sender, System.EventArgs e)
        {
            vCMessage("StorageDetailsForm"); /**灰幕内容*/
        }

        /** 发运配载 */
        private void TransfeOperationButton_Click(object sender, System.EventArgs e)
        {
            vCMessage("TransfeOperationForm"); /**灰幕内容*/
        }
        #endregion
        /** 托运跟踪 */
        private void CarrierTransTackButton_Click(object sender, System.EventArgs e)
        {
            vCMessage("CarrierTransTackForm"); /**灰幕内容*/
        }
    }
}
