/*
 * Grid button cell that returns signed receipts for the order in its row. Only rows marked as
 * signed that also hold a SendNetWorkID value go any further. A positive SendNetWorkID returns the
 * receipts after a yes/no prompt. Otherwise the order is loaded, and when it carries a BackPay
 * amount, a network payment header and a payment detail are built and their SQL is passed along
 * with the receipt return. A null Response at the end triggers a socket broadcast that refreshes
 * the receipts details form; any other text is shown to the user.
 */
using System;
using System.Collections.Generic;
using DevComponents.DotNetBar.SuperGrid;
using LMS.Data.Operation;
using System.Data;
using System.Windows.Forms;
namespace LMS.Operation.Class.ChildControl
{
    /// <summary>
    /// 返回回单控件事件
    /// </summary>
    class BackReceiptControl : GridButtonXEditControl
    {
        ClinetDBOperation MyClinetDBOperation = null;
        public BackReceiptControl()
        {
            this.Click += new EventHandler(BackReceiptControl_Click);
        }
        void BackReceiptControl_Click(object sender, EventArgs e)
        {
            string Response = null;
            List<string> Sqls = new List<string>();
            int ID = (int)EditorCell.GridRow["ID"].Value;
            MyClinetDBOperation = new ClinetDBOperation();
            // DBNull is tested first because the int cast on SendNetWorkID below would throw on
            // it.
            if (string.Equals(EditorCell.GridRow["IsEnabled"].Value.ToString(), "已签") && EditorCell.GridRow["SendNetWorkID"].Value.GetType()!=typeof(DBNull))
            {
                if ((int)EditorCell.GridRow["SendNetWorkID"].Value > 0)
                {
                    DialogResult isClose = ShowMessageBox.ShowInfoBox(string.Format("您确定将{0}份回单进行返单操作吗?", EditorCell.GridRow["RReceiptCount"].Value), "提示", System.Windows.Forms.MessageBoxButtons.YesNo);
                    // If the user answers No, Response stays null and the refresh broadcast below
                    // still runs.
                    if (isClose == DialogResult.Yes)
                        Response = MyClinetDBOperation.BackReceiptOperation(ID, null);
                }
                else
                {
                    int OrderID = (int)EditorCell.GridRow["OrderID"].Value;
                    string OrderNo = EditorCell.GridRow["OrderNo"].Value.ToString();
                    DataTable OrderInfo =  MyClinetDBOperation.GetOrderIDTable(OrderID);
                    // Anything other than exactly one order row skips the return call; Response
                    // then stays null and the refresh broadcast still runs.
                    if (OrderInfo.Rows.Count == 1)
                    {
                        DataRow OrderRow = OrderInfo.Rows[0];
                        if ((decimal)OrderRow["BackPay"] > 0)
                        {
                            decimal BackPay = (decimal)OrderRow["BackPay"];
                            DataRow ExpensesRow = null;
                            DataTable ExpensesTables = MyClinetDBOperation.GetOrderExpensesTable(OrderID);
                            if (ExpensesTables.Rows.Count == 1)
                            {
                                ExpensesRow = ExpensesTables.Rows[0];
                            }
                            // With zero, two or more expenses rows, ExpensesRow stays null and the
                            // click ends with a message before any payment is built.
                            if (ExpensesRow == null)
                            {
                                ShowMessageBox.ShowInfoBox("未找到订单费用信息", "提示", System.Windows.Forms.MessageBoxButtons.OK);
                                return;
                            }
                            DataRow PaymentRow = null;
                            if (PaymentRow == null)
                            {
                                // The payment number is PAYMENT, then the eight-digit date, 0000,
                                // the current NetWorkID, and the hundredths of a second; for
                                // NetWorkID 12 the text after the date reads 000012 followed by
                                // those two digits.
                                string PaymentNo = string.Format("PAYMENT{0:yyyyMMdd}0000{1}{2:ff}", System.DateTime.Now, LMS.Frame.SystemFrame.OperationFrame.NetWorkID, System.DateTime.Now);
                                // ExpensesRow is set here, since the flow stops earlier unless
                                // exactly one expenses row came back.
                                PaymentRow = MyClinetDBOperation.CreateNetWorkPaymentInfo(ClinetDBOperation.ClearEnabled.AllClear, PaymentNo, LMS.Frame.SystemFrame.OperationFrame.Operator, LMS.Frame.SystemFrame.OperationFrame.NetWorkID, (int)ExpensesRow["NetWorkID"]);
                            }
                            // In this step a non-null Response is the SQL text for the payment
                            // detail, which is collected in Sqls; null means the detail could not
                            // be created, so the click stops and shows the code message.
                            Response = MyClinetDBOperation.CreateNetWorkPaymentDetails(PaymentRow,null, OrderID, OrderNo, 3, BackPay, BackPay, 0, DateTime.Now.ToString(), LMS.Frame.SystemFrame.OperationFrame.Operator, LMS.Frame.SystemFrame.OperationFrame.NetWorkID, default(ClinetDBOperation.DocumType));
                            if (Response !=null)
                                Sqls.Add(Response);
                            else
                            {
                                ShowMessageBox.ShowInfoBox("0X7000006", "提示", System.Windows.Forms.MessageBoxButtons.OK);
                                return;
                            }
                            // The payment header insert is added after the detail SQL, so Sqls
                            // holds the detail first and the header second when it is passed on.
                            Sqls.Add(LorvaBex.Code.ConvertTo.ConvertToSQLInsert( PaymentRow, true, 1, new string[] {   }));
                        }
                        // Response is overwritten here by the result of the receipt return, so the
                        // check below sees only that result; when BackPay is zero, Sqls is empty
                        // at this point.
                        Response = MyClinetDBOperation.BackReceiptOperation(ID, Sqls);
                    }
                }
                if (Response != null)
                    ShowMessageBox.ShowInfoBox(Response, "提示", System.Windows.Forms.MessageBoxButtons.OK);
                else
                {
                    Frame.SockFrame.ClinetSocket MyClinetSocket = new Frame.SockFrame.ClinetSocket();
                    MyClinetSocket.ConnectSocket(Frame.SockFrame.NetCommand.BackAllView, "UPDATE,ReceiptsDetailsForm");
                }
            }
        }
    }
}
