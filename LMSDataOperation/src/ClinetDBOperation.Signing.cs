/*
 * Records sign-offs of delivered orders and reads them back. A sign-off is a list of SQL
 * statements: the LMS_Sign_Info insert, the order sign status, the stock decrement, the receipt
 * change, transfer and car status, payment rows and transit logs. All of them go to
 * MyDBOperation.ExecuteSqlList in one call, and a null result from it means success.
 * GetCreateOrderSign builds the same list without running it. This lets CreateTOrderSignDetails
 * and CreateNTransSignDetails join several sign-offs under one payment header before they execute.
 * The query methods read LMS_Sign_Info by branch and date, by order or by transfer, and can add
 * cargo-detail and transfer columns through DataSet relations.
 */
using System;
using System.Data;
using System.Collections.Generic;
using LorvaBex.Data.Operation;
using LorvaBex.Code;
using LorvaBex.Code.vData;
using LMS.Frame;
using SystemFrame = LMS.Frame.SystemFrame;
using System.Linq;

namespace LMS.Data.Operation
{
    public partial class ClinetDBOperation
    {
        #region 创建签收
        /// <summary>
        /// Returns null on success or an error code string. The codes are "0X6000003" or
        /// "0X6000004" when a transfer status statement comes back null, "0X7000006" when a payment
        /// detail comes back null, and "0XA000001" when the batch fails. Statements only accumulate
        /// in MyList until ExecuteSqlList runs, so an early return discards everything collected so
        /// far instead of sending part of it.
        /// </summary>
        public string CreateOrderSign(int OrderID, string OrderNo, int TransID,
            int TransDetailsID, int DetailsID, int StorageID, string SignType,
            int SignAmount, int ReceiptCount, decimal ArriverPayValue, decimal CollectValue,
            string SignUserName, string SigPID,
            string Operator, DateTime SignTime, string Remark, int NetWorkID,
            bool OrderSign, bool TransSign)
        {
            List<string> MyList = new List<string>();

            // The condition 1=2 matches no rows, so the result carries only the column schema of
            // LMS_Sign_Info, which NewRow needs. The table name is set to the target table before
            // the row is turned into an insert statement.
            string MyString = string.Format("Select * From LMS_Sign_Info where 1=2");
            DataTable dt = MyDBOperation.FillToDataTable(MyString);
            dt.TableName = "LMS_Sign_Info";
            DataRow NewRow = dt.NewRow();
            NewRow["OrderID"] = OrderID;
            NewRow["OrderNo"] = OrderNo;
            NewRow["TransID"] = TransID;
            NewRow["DetailsID"] = DetailsID;
            NewRow["SignType"] = SignType;
            NewRow["SignCount"] = SignAmount;
            NewRow["ReceiptCount"] = ReceiptCount;
            NewRow["ArriverPay"] = ArriverPayValue;
            NewRow["CollectValue"] = CollectValue;
            NewRow["SignUserName"] = SignUserName;
            NewRow["SignPID"] = SigPID;
            NewRow["Operator"] = Operator;
            NewRow["SignTime"] = SignTime;
            NewRow["Remark"] = Remark;
            NewRow["NetWorkID"] = NetWorkID;
            MyString = ConvertTo.ConvertToSQLInsert(NewRow);
            MyList.Add(MyString);

            #region 签收状态
            // A true OrderSign marks the order as fully signed and writes a log entry. A false
            // OrderSign marks it with the partial status SegSign and adds no log here.
            if (OrderSign)
            {
                #region 完全签收
                MyString = SetOrderSignStatus(OrderID, TSignStatus.Sign);
                MyList.Add(MyString);

                MyList.Add(GetCreateTransLog(OrderID, OrderNo, string.Format("快件已签收!签收人为【{0}】 签收时间:【{1}】",
                    SignUserName, SignTime.ToString()), DateTime.Now));
                #endregion
            }
            else
            {
                #region 部分签收
                MyString = SetOrderSignStatus(OrderID, TSignStatus.SegSign);
                MyList.Add(MyString);
                #endregion
            }
            #endregion

            #region 库存处理
            // A StorageID of zero or less skips every stock change. Otherwise Rows[0] requires
            // GetStorageInfo to return at least one row; an empty table throws here.
            if (StorageID > 0)
            {
                DataTable StorageTable = GetStorageInfo(StorageID);

                DataRow StorageRow = StorageTable.Rows[0];

                decimal SingleCube, SingleWeigth;

                // Cube and weight are rescaled before CargoCount is reduced, because the per-unit
                // value divides by the count held before this sign-off. Example: cube 10 over 5
                // pieces is 2 per piece. Signing 2 pieces leaves 6 for the 3 remaining pieces.
                if ((decimal)StorageRow["CargoCube"] > 0 && (int)StorageRow["CargoCount"] > 0)
                {
                    SingleCube = (decimal)(StorageRow["CargoCube"]) / (int)StorageRow["CargoCount"];
                    StorageRow["CargoCube"] = SingleCube * ((int)StorageRow["CargoCount"] - SignAmount);
                }

                if ((decimal)StorageRow["CargoWeight"] > 0 && (int)StorageRow["CargoCount"] > 0)
                {
                    SingleWeigth = (decimal)(StorageRow["CargoWeight"]) / (int)StorageRow["CargoCount"];
                    StorageRow["CargoWeight"] = SingleWeigth * ((int)StorageRow["CargoCount"] - SignAmount);
                }

                // The count is reduced, and the UPDATE emitted, only when stock covers SignAmount.
                // Example: count 3 and SignAmount 5 add no update statement, even though cube and
                // weight were already rescaled in the in-memory row.
                if ((int)StorageRow["CargoCount"] >= SignAmount)
                {
                    StorageRow["CargoCount"] = (int)StorageRow["CargoCount"] - SignAmount;

                    MyList.Add(ConvertTo.ConvertToSQLUpDate(StorageRow, " where ID=" + StorageID));
                }
            }
            #endregion
            #region 回单处理
            // With exactly one receipt row for this order and branch, that row is updated. With
            // zero rows or several, GetCreateSignReceiptDetails supplies new statements instead,
            // and a null list from it adds nothing.
            if (ReceiptCount > 0)
            {
                DataTable ReceiptTable = GetReceiptDetails(OrderID, NetWorkID);

                if (ReceiptTable.Rows.Count == 1)
                {
                    DataRow ReceiptRow = ReceiptTable.Rows[0];
                    // WReceiptCount is reduced when positive. Otherwise it starts again from the
                    // row's ReceiptCount. Example: ReceiptCount 3, WReceiptCount 0 and 1 receipt
                    // signed give WReceiptCount 2.
                    if ((int)ReceiptRow["WReceiptCount"] > 0)
                    {
                        ReceiptRow["WReceiptCount"] = (int)ReceiptRow["WReceiptCount"] - ReceiptCount;
                    }
                    else
                    {
                        ReceiptRow["WReceiptCount"] = (int)ReceiptRow["ReceiptCount"] - ReceiptCount;
                    }

                    ReceiptRow["RReceiptCount"] = ReceiptCount;
                    ReceiptRow["ReceOperator"] = SignUserName;
                    ReceiptRow["SignTime"] = SignTime;
                    ReceiptRow["IsEnabled"] = "已签";
                    MyList.Add(ConvertTo.ConvertToSQLUpDate(ReceiptRow, " where ID=" + ReceiptRow["ID"]));
                }

                else
                {
                    List<string> vList = GetCreateSignReceiptDetails(OrderID,OrderNo, ReceiptCount, Operator, NetWorkID, "已签", Remark);
                    if (vList != null)
                    {
                        MyList.AddRange(vList);
                    }
                }
            }
            #endregion

            #region 完全签收
            // With TransSign set, the transfer header and detail go to Arrival and the car to
            // Standby, but only when both TransID and TransDetailsID are positive. Without
            // TransSign only the detail is changed.
            if (TransSign)
            {

                if (TransID > 0 && TransDetailsID > 0)
                {
                    MyString = SetTransStatus(TransID, TransStatus.Arrival);
                    if (MyString != null)
                    {
                        MyList.Add(MyString);
                    }
                    else
                    {
                        return "0X6000003";
                    }

                    MyString = SetTransDetailsStatus(TransDetailsID, TransStatus.Arrival);
                    if (MyString != null)
                    {
                        MyList.Add(MyString);
                    }
                    else
                    {
                        return "0X6000004";
                    }

                    MyList.Add(SetTransCarStatus(TransID, CarStatus.Standby));
                }
            }
            #endregion
            #region 部分签收
            else
            {
                if (TransDetailsID > 0)
                {
                    MyString = SetTransDetailsStatus(TransDetailsID, TransStatus.Arrival);
                    if (MyString != null)
                    {
                        MyList.Add(MyString);
                    }
                    else
                    {
                        return "0X6000004";
                    }
                }
            }
            #endregion

            #region 数据收付款处理
            // vExpensesRow stays null unless GetOrderExpensesTable returns exactly one row. The
            // arrive-pay branch below reads vExpensesRow["NetWorkID"], so a positive
            // ArriverPayValue needs that single expense row, or the cast throws.
            DataRow vExpensesRow=null;

            DataTable vExpensesTable = GetOrderExpensesTable(OrderID);
            if (vExpensesTable.Rows.Count == 1)
            {
                vExpensesRow = vExpensesTable.Rows[0];
            }

            MyString = string.Empty;

            // Both payment branches share PaymentRow. The first positive amount creates the header
            // and the second reuses it, so a sign-off produces at most one header, whose insert is
            // appended after the detail statements.
            DataRow PaymentRow = null;

            if (ArriverPayValue > 0)
            {
                #region 到付
                if (PaymentRow == null)
                {
                    // Payment number: "PAYMENT", the current date as yyyyMMdd, "0000", the
                    // logged-in branch ID, then the time as HHmmss and hundredths of a second. Two
                    // numbers made by the same branch within the same hundredth would be equal.
                    string PaymentNo = string.Format("PAYMENT{0:yyyyMMdd}0000{1}{2:HHmmssff}", DateTime.Now, SystemFrame.OperationFrame.NetWorkID, DateTime.Now);

                    // The last argument here is the expense row's NetWorkID. The collect branch
                    // below passes NetWorkID in both of the final two positions.
                    PaymentRow = CreateNetWorkPaymentInfo(ClearEnabled.Done, PaymentNo, SystemFrame.OperationFrame.Operator, NetWorkID, (int)vExpensesRow["NetWorkID"]);
                }

                // Passes 2 where the collect branch passes 1, and 0 in the slot where
                // GetCreateOrderSign passes 1.
                MyString = CreateNetWorkPaymentDetails(PaymentRow, null, OrderID, OrderNo, 2,
                ArriverPayValue, ArriverPayValue, 0, DateTime.Now.ToString(), SystemFrame.OperationFrame.Operator, NetWorkID, DocumType.OrderType);
                if (MyString != null)
                {
                    MyList.Add(MyString);
                }
                else
                {
                    return "0X7000006";
                }
                #endregion
            }

            if (CollectValue > 0)
            {
                #region 代收
                if (PaymentRow == null)
                {
                    string PaymentNo = string.Format("PAYMENT{0:yyyyMMdd}0000{1}{2:HHmmssff}", DateTime.Now, SystemFrame.OperationFrame.NetWorkID, DateTime.Now);

                    PaymentRow = CreateNetWorkPaymentInfo(ClearEnabled.Done, PaymentNo, SystemFrame.OperationFrame.Operator, NetWorkID, NetWorkID);
                }

                MyString = CreateNetWorkPaymentDetails(PaymentRow,null, OrderID, OrderNo, 1, 
                CollectValue, CollectValue, 0, DateTime.Now.ToString(), SystemFrame.OperationFrame.Operator, NetWorkID, DocumType.OrderType);
                if (MyString != null)
                {
                    MyList.Add(MyString);
                }
                else
                {
                    return "0X7000006";
                }
                #endregion
            }

            // The header insert is appended only when at least one of ArriverPayValue or
            // CollectValue was positive.
            if (PaymentRow != null)
            {
                MyList.Add(ConvertTo.ConvertToSQLInsert(PaymentRow));
            }
            #endregion


            // Two more transit log entries are added here, whatever OrderSign was. The first
            // carries the SignType text.
            MyList.Add(GetCreateTransLog(OrderID, OrderNo, string.Format("快件已签收!签收状态为【{0}】 签收人为:【{1}】 签收时间:【{2}】",
                SignType, SignUserName, SignTime.ToString()), DateTime.Now));
            MyList.Add(GetCreateTransLog(OrderID, OrderNo, string.Format("快件已签收!签收人为【{0}】 签收时间:【{1}】",
                SignUserName, SignTime.ToString()), DateTime.Now));

            // A null return from ExecuteSqlList is treated as success, and any other value is
            // mapped to "0XA000001".
            MyString = MyDBOperation.ExecuteSqlList(MyList.ToArray());
            if (MyString == null)
            {
                return null;
            }
            else
            {
                return "0XA000001";
            }
        }

        /// <summary>
        /// Follows the same steps as CreateOrderSign but returns the statement list without running
        /// it, or null when a transfer status or payment detail statement comes back null. The
        /// differences are these: partial signing also logs, payment details pass 1 instead of 0,
        /// both payment headers use the expense row's NetWorkID, and a single closing log is
        /// written with an extra true argument. Callers must check for null before adding the list.
        /// </summary>
        public List<string> GetCreateOrderSign(int OrderID, string OrderNo, int TransID,
            int TransDetailsID, int DetailsID, int StorageID, string SignType,
            int SignAmount, int ReceiptCount, decimal ArriverPayValue, decimal CollectValue,
            string SignUserName, string SigPID,
            string Operator, DateTime SignTime, string Remark, int NetWorkID,
            bool OrderSign, bool TransSign)
        {
            List<string> MyList = new List<string>();

            string MyString = string.Format("Select * From LMS_Sign_Info where 1=2");
            DataTable dt = MyDBOperation.FillToDataTable(MyString);
            dt.TableName = "LMS_Sign_Info";
            DataRow NewRow = dt.NewRow();
            NewRow["OrderID"] = OrderID;
            NewRow["OrderNo"] = OrderNo;
            NewRow["TransID"] = TransID;
            NewRow["DetailsID"] = DetailsID;
            NewRow["SignType"] = SignType;
            NewRow["SignCount"] = SignAmount;
            NewRow["ReceiptCount"] = ReceiptCount;
            NewRow["ArriverPay"] = ArriverPayValue;
            NewRow["CollectValue"] = CollectValue;
            NewRow["SignUserName"] = SignUserName;
            NewRow["SignPID"] = SigPID;
            NewRow["Operator"] = Operator;
            NewRow["SignTime"] = SignTime;
            NewRow["Remark"] = Remark;
            NewRow["NetWorkID"] = NetWorkID;
            MyString = ConvertTo.ConvertToSQLInsert(NewRow);
            MyList.Add(MyString);

            #region 签收状态
            if (OrderSign)
            {
                #region 完全签收
                MyString = SetOrderSignStatus(OrderID, TSignStatus.Sign);
                MyList.Add(MyString);

                MyList.Add(GetCreateTransLog(OrderID, OrderNo, string.Format("快件已签收!签收人为【{0}】 签收时间:【{1}】",
                    SignUserName, SignTime.ToString()), DateTime.Now));
                #endregion
            }
            else
            {
                #region 部分签收
                MyString = SetOrderSignStatus(OrderID, TSignStatus.SegSign);
                MyList.Add(MyString);

                MyList.Add(GetCreateTransLog(OrderID, OrderNo, string.Format("快件已签收!签收状态为【{0}】 签收人为:【{1}】 签收时间:【{2}】",
                SignType, SignUserName, SignTime.ToString()), DateTime.Now));
                #endregion
            }
            #endregion

            #region 库存处理
            if (StorageID > 0)
            {
                DataTable StorageTable = GetStorageInfo(StorageID);

                // As in CreateOrderSign, a positive StorageID requires GetStorageInfo to return a
                // row, and Rows[0] throws on an empty table.
                DataRow StorageRow = StorageTable.Rows[0];

                decimal SingleCube, SingleWeigth;

                if ((decimal)StorageRow["CargoCube"] > 0 && (int)StorageRow["CargoCount"] > 0)
                {
                    SingleCube = (decimal)(StorageRow["CargoCube"]) / (int)StorageRow["CargoCount"];
                    StorageRow["CargoCube"] = SingleCube * ((int)StorageRow["CargoCount"] - SignAmount);
                }

                if ((decimal)StorageRow["CargoWeight"] > 0 && (int)StorageRow["CargoCount"] > 0)
                {
                    SingleWeigth = (decimal)(StorageRow["CargoWeight"]) / (int)StorageRow["CargoCount"];
                    StorageRow["CargoWeight"] = SingleWeigth * ((int)StorageRow["CargoCount"] - SignAmount);
                }

                if ((int)StorageRow["CargoCount"] >= SignAmount)
                {
                    StorageRow["CargoCount"] = (int)StorageRow["CargoCount"] - SignAmount;

                    MyList.Add(ConvertTo.ConvertToSQLUpDate(StorageRow, " where ID=" + StorageID));
                }
            }
            #endregion
            #region 回单处理
            if (ReceiptCount > 0)
            {
                DataTable ReceiptTable = GetReceiptDetails(OrderID, NetWorkID);

                if (ReceiptTable.Rows.Count == 1)
                {
                    DataRow ReceiptRow = ReceiptTable.Rows[0];
                    if ((int)ReceiptRow["WReceiptCount"] > 0)
                    {
                        ReceiptRow["WReceiptCount"] = (int)ReceiptRow["WReceiptCount"] - ReceiptCount;
                    }
                    else
                    {
                        ReceiptRow["WReceiptCount"] = (int)ReceiptRow["ReceiptCount"] - ReceiptCount;
                    }

                    ReceiptRow["RReceiptCount"] = ReceiptCount;
                    ReceiptRow["ReceOperator"] = SignUserName;
                    ReceiptRow["SignTime"] = SignTime;
                    ReceiptRow["IsEnabled"] = "已签";
                    MyList.Add(ConvertTo.ConvertToSQLUpDate(ReceiptRow, " where ID=" + ReceiptRow["ID"]));
                }

                else
                {
                    List<string> vList = GetCreateSignReceiptDetails(OrderID,OrderNo, ReceiptCount, Operator, NetWorkID, "已签", Remark);
                    if (vList != null)
                    {
                        MyList.AddRange(vList);
                    }
                }
            }
            #endregion

            #region 完全签收
            if (TransSign)
            {

                if (TransID > 0 && TransDetailsID > 0)
                {
                    MyString = SetTransStatus(TransID, TransStatus.Arrival);
                    if (MyString != null)
                    {
                        MyList.Add(MyString);
                    }
                    else
                    {
                        return null;
                    }

                    MyString = SetTransDetailsStatus(TransDetailsID, TransStatus.Arrival);
                    if (MyString != null)
                    {
                        MyList.Add(MyString);
                    }
                    else
                    {
                        return null;
                    }

                    MyList.Add(SetTransCarStatus(TransID, CarStatus.Standby));
                }
            }
            #endregion
            #region 部分签收
            else
            {
                if (TransDetailsID > 0)
                {
                    MyString = SetTransDetailsStatus(TransDetailsID, TransStatus.Arrival);
                    if (MyString != null)
                    {
                        MyList.Add(MyString);
                    }
                    else
                    {
                        return null;
                    }
                }
            }
            #endregion

            #region 数据收付款处理
            DataRow vExpensesRow = null;

            DataRow PaymentRow = null;

            DataTable vExpensesTable = GetOrderExpensesTable(OrderID);
            if (vExpensesTable.Rows.Count == 1)
            {
                vExpensesRow = vExpensesTable.Rows[0];
            }

            MyString = string.Empty;

            DataTable vNetWorkTable = GetNetWorkTable(NetWorkID);
            if (vNetWorkTable.Rows.Count == 1)
            {
                DataRow vNetWorkRow = vNetWorkTable.Rows[0];
            }

            if (ArriverPayValue > 0)
            {
                #region 到付
                if (PaymentRow == null)
                {
                    string PaymentNo = string.Format("PAYMENT{0:yyyyMMdd}0000{1}{2:HHmmssff}", DateTime.Now, SystemFrame.OperationFrame.NetWorkID, DateTime.Now);

                    // This needs the single expense row found above; with ArriverPayValue or
                    // CollectValue positive and no such row, vExpensesRow is null here.
                    PaymentRow = CreateNetWorkPaymentInfo(ClearEnabled.Done, PaymentNo, SystemFrame.OperationFrame.Operator, NetWorkID, (int)vExpensesRow["NetWorkID"]);
                }

                MyString = CreateNetWorkPaymentDetails(PaymentRow, null, OrderID, OrderNo, 2,
                ArriverPayValue, ArriverPayValue, 1, DateTime.Now.ToString(), SystemFrame.OperationFrame.Operator, NetWorkID, DocumType.OrderType);
                if (MyString != null)
                {
                    MyList.Add(MyString);
                }
                else
                {
                    return null;
                }
                #endregion
            }

            if (CollectValue > 0)
            {
                #region 代收
                if (PaymentRow == null)
                {
                    string PaymentNo = string.Format("PAYMENT{0:yyyyMMdd}0000{1}{2:HHmmssff}", DateTime.Now, SystemFrame.OperationFrame.NetWorkID, DateTime.Now);

                    PaymentRow = CreateNetWorkPaymentInfo(ClearEnabled.Done, PaymentNo, SystemFrame.OperationFrame.Operator, NetWorkID, (int)vExpensesRow["NetWorkID"]);
                }

                MyString = CreateNetWorkPaymentDetails(PaymentRow, null, OrderID, OrderNo, 1,
                CollectValue, CollectValue, 1, DateTime.Now.ToString(), SystemFrame.OperationFrame.Operator, NetWorkID, DocumType.OrderType);
                if (MyString != null)
                {
                    MyList.Add(MyString);
                }
                else
                {
                    return null;
                }
                #endregion
            }

            // The payment header insert comes last, after every detail statement that references
            // PaymentRow.
            if (PaymentRow != null)
            {
                MyList.Add(ConvertTo.ConvertToSQLInsert(PaymentRow));
            }
            #endregion

            // Passes true as an extra final argument to GetCreateTransLog, which the executing
            // overload does not.
            MyList.Add(GetCreateTransLog(OrderID, OrderNo, string.Format("快件已签收!签收状态为【{0}】 签收人为:【{1}】 签收时间:【{2}】",
                SignType, SignUserName, SignTime.ToString()), DateTime.Now,true));

            return MyList;
        }

        /// <summary>
        /// Passes 0 for both TransID and TransDetailsID. Both transfer branches need a positive
        /// TransDetailsID, so this overload never adds transfer or car statements, whatever
        /// TransSign is.
        /// </summary>
        public string CreateOrderSign(int OrderID, string OrderNo, int DetailsID,
            int StorageID, string SignType, int SignAmount, int RectiptCount, decimal ArriverPayValue,
            decimal CollectValue, string SignUserName, string SigPID, string Operator,
            DateTime SignTime, string Remark, int NetWorkID, bool OrderSign,bool TransSign=false)
        {
            return CreateOrderSign(OrderID, OrderNo, 0, 0, DetailsID, StorageID, SignType, SignAmount, RectiptCount,
                ArriverPayValue, CollectValue,
                SignUserName, SigPID, Operator, SignTime, Remark, NetWorkID, OrderSign, TransSign);
        }

        /// <summary>
        /// Signs one order across several storage entries. Each entry gets its own sign statements
        /// from GetCreateOrderSign, with zero payments, and then the order's payments are added
        /// once under one header. Returns null on success, or "0XA000001" when an entry list is
        /// null or the batch fails, "0X0000002" without exactly one expense row, and "0X7000007"
        /// when a payment detail fails.
        /// </summary>
        [Obsolete("货款中扣未处理")]
        public string CreateTOrderSignDetails(int OrderID, string OrderNo, IEnumerable<OrderSignValue> StorageDetails,
            int ReceiptCount, decimal ArriverPayValue, decimal CollectValue, string Operator,
            string SignType, string SignName, string SignPID, DateTime SignTime, string Remark,
            int NetWorkID, bool OrderSign)
        {
            List<string> MyList = new List<string>();
            string MyString = null;

            int vReceiptCount = ReceiptCount;
            foreach (var vSignValue in StorageDetails)
            {
                List<string> vList = GetCreateOrderSign(OrderID, OrderNo, 0, 0, vSignValue.DetailsID, vSignValue.StorageID,
                    SignType, vSignValue.StorageCount, vReceiptCount, 0, 0, SignName, SignPID, Operator, SignTime, Remark,
                    NetWorkID, OrderSign, false);
                // ReceiptCount goes only to the first entry. Example: three entries with
                // ReceiptCount 2 give the first entry 2 and the other two 0, which skips their
                // receipt block, so receipts are counted once.
                vReceiptCount = 0;
                if (vList != null)
                {
                    MyList.AddRange(vList);
                }
                else
                {
                    return "0XA000001";
                }
            }

            #region 数据收付款处理

            // Unlike CreateOrderSign, the expense row is required up front. Without exactly one
            // row the method returns before any payment work.
            DataTable vExpensesTable = GetOrderExpensesTable(OrderID);
            DataRow vExpensesRow = null;
            if (vExpensesTable.Rows.Count == 1)
            {
                vExpensesRow = vExpensesTable.Rows[0];
            }
            else
            {
                return "0X0000002";
            }

            DataRow PaymentRow = null;

            if (ArriverPayValue > 0)
            {
                #region 到付
                if (PaymentRow == null)
                {
                    string PaymentNo = string.Format("PAYMENT{0:yyyyMMdd}0000{1}{2:HHmmssff}", DateTime.Now, SystemFrame.OperationFrame.NetWorkID, DateTime.Now);

                    PaymentRow = CreateNetWorkPaymentInfo(ClearEnabled.Done, PaymentNo, SystemFrame.OperationFrame.Operator, NetWorkID, (int)vExpensesRow["NetWorkID"]);
                }

                MyString = CreateNetWorkPaymentDetails(PaymentRow, null, OrderID, OrderNo, 2, 
                ArriverPayValue, ArriverPayValue,0,DateTime.Now.ToString(), SystemFrame.OperationFrame.Operator, 
                NetWorkID, DocumType.OrderType);
                if (MyString != null)
                {
                    MyList.Add(MyString);
                }
                else
                {
                    return "0X7000007";
                }
                #endregion
            }

            if (CollectValue > 0)
            {
                #region 代收
                if (PaymentRow == null)
                {
                    string PaymentNo = string.Format("PAYMENT{0:yyyyMMdd}0000{1}{2:HHmmssff}", DateTime.Now, SystemFrame.OperationFrame.NetWorkID, DateTime.Now);

                    PaymentRow = CreateNetWorkPaymentInfo(ClearEnabled.Done, PaymentNo, SystemFrame.OperationFrame.Operator, NetWorkID, (int)vExpensesRow["NetWorkID"]);
                }

                MyString = CreateNetWorkPaymentDetails(PaymentRow,null, OrderID, OrderNo, 1, CollectValue, CollectValue, 0,
                DateTime.Now.ToString(), SystemFrame.OperationFrame.Operator, NetWorkID, DocumType.OrderType);
                if (MyString != null)
                {
                    MyList.Add(MyString);
                }
                else
                {
                    return "0X7000007";
                }

                // After a collect detail, the expense row is also emitted as an UPDATE keyed by
                // its ID.
                MyList.Add(ConvertTo.ConvertToSQLUpDate(vExpensesRow," where ID="+vExpensesRow["ID"]));
                #endregion
            }

            if (PaymentRow != null)
            {
                MyList.Add(ConvertTo.ConvertToSQLInsert(PaymentRow));
            }

            #endregion

            MyString = MyDBOperation.ExecuteSqlList(MyList.ToArray());

            if (MyString == null)
            {
                return null;
            }
            else
            {
                return "0XA000001";
            }
        }

        /// <summary>
        /// Signs every order on a transfer. Each entry gets sign statements with storage 0 and zero
        /// payments, so no stock or payment rows come from GetCreateOrderSign. Its detail is marked
        /// Arrival, and the order is charged once under a shared header. A null list from
        /// GetCreateOrderSign makes AddRange throw. Returns null on success, "0X0000002" or
        /// "0X7000007" on lookup or payment failure, and "0XA000004" when the batch fails.
        /// </summary>
        public string CreateNTransSignDetails(int TransID, List<TransSignValue> SignDetails,
            int ReceiptCount, decimal TotlaArriverPayValue, decimal TotlaCollectValue, string Operator,
             DateTime SignTime, string Remark, int NetWorkID, bool TransSign)
        {
            List<string> MyList = new List<string>();

            #region 数据收付款处理
            DataRow PaymentRow = null;
            List<int> vList = new List<int>();
            foreach (var vSignValue in SignDetails)
            {
                MyList.AddRange(GetCreateOrderSign(vSignValue.OrderID, vSignValue.OrderNo, TransID, vSignValue.TrasnDetails,
                    vSignValue.DetailsID, 0, vSignValue.SignType, 0, vSignValue.ReceiptCount, 0, 0, vSignValue.SignName,
                    string.Empty, Operator, SignTime, Remark, NetWorkID, vSignValue.OrderSign,TransSign));

                // Marks each entry's transfer detail as Arrival whatever TransSign is.
                MyList.Add(SetTransDetailsStatus(vSignValue.TrasnDetails, TransStatus.Arrival));

                // vList holds the orders already charged, and SingleOrDefault yields 0 when the ID
                // is absent. Example: two entries for order 7 make the first pass add 7 and create
                // payments, while the second finds 7 and skips them. An OrderID of zero or less
                // always passes this test.
                int vOID = vList.Where(dbs => dbs == vSignValue.OrderID).SingleOrDefault();
                if (vOID <= 0)
                {
                    vList.Add(vSignValue.OrderID);
                    DataTable vExpensesTable = GetOrderExpensesTable(vSignValue.OrderID);
                    DataRow vExpensesRow = null;
                    if (vExpensesTable.Rows.Count == 1)
                    {
                        vExpensesRow = vExpensesTable.Rows[0];
                    }
                    else
                    {
                        return "0X0000002";
                    }

                    if (vSignValue.NArrivePayValue > 0)
                    {
                        #region 到付
                        if (PaymentRow == null)
                        {
                            string PaymentNo = string.Format("PAYMENT{0:yyyyMMdd}0000{1}{2:HHmmssff}", DateTime.Now, SystemFrame.OperationFrame.NetWorkID, DateTime.Now);

                            PaymentRow = CreateNetWorkPaymentInfo(ClearEnabled.Done, PaymentNo, SystemFrame.OperationFrame.Operator, NetWorkID, (int)vExpensesRow["NetWorkID"]);
                        }

                        string MyString = CreateNetWorkPaymentDetails(PaymentRow, null, vSignValue.OrderID, vSignValue.OrderNo, 2, 
                        vSignValue.NArrivePayValue, vSignValue.NArrivePayValue,0 ,DateTime.Now.ToString(), SystemFrame.OperationFrame.Operator, 
                        NetWorkID, DocumType.OrderType);
                        if (MyString != null)
                        {
                            MyList.Add(MyString);
                        }
                        else
                        {
                            return "0X7000007";
                        }
                        #endregion
                    }

                    if (vSignValue.NCollectValue > 0)
                    {
                        #region 代收
                        if (PaymentRow == null)
                        {
                            string PaymentNo = string.Format("PAYMENT{0:yyyyMMdd}0000{1}{2:HHmmssff}", DateTime.Now, SystemFrame.OperationFrame.NetWorkID, DateTime.Now);

                            PaymentRow = CreateNetWorkPaymentInfo(ClearEnabled.Done, PaymentNo, SystemFrame.OperationFrame.Operator, NetWorkID, (int)vExpensesRow["NetWorkID"]);
                        }

                        string MyString = CreateNetWorkPaymentDetails(PaymentRow,null, vSignValue.OrderID, vSignValue.OrderNo, 1,
                        vSignValue.NCollectValue, vSignValue.NCollectValue,0, DateTime.Now.ToString(), SystemFrame.OperationFrame.Operator, 
                        NetWorkID, DocumType.OrderType);
                        if (MyString != null)
                        {
                            MyList.Add(MyString);
                        }
                        else
                        {
                            return "0X7000007";
                        }

                        MyList.Add(ConvertTo.ConvertToSQLUpDate(vExpensesRow, " where ID=" + vExpensesRow["ID"]));
                        #endregion
                    }
                }
            }

            if (PaymentRow != null)
            {
                // PayAmount is overwritten with the two totals passed in, not summed from the
                // per-order details. Example: totals 100 and 50 set 150.
                PaymentRow["PayAmount"] = TotlaArriverPayValue + TotlaCollectValue;

                MyList.Add(ConvertTo.ConvertToSQLInsert(PaymentRow));
            }
            #endregion

            // The transfer header's Arrival statement goes last, after the payment header insert.
            MyList.Add(SetTransStatus(TransID, TransStatus.Arrival));

            if (MyDBOperation.ExecuteSqlList(MyList.ToArray()) == null)
            {
                return null;
            }

            return "0XA000004";
        }
        #endregion

        #region 查询签收
        /// <summary>
        /// Sign-offs of one branch in a date window. Dates are compared as yyyy-MM-dd text, and the
        /// start bound is inclusive and the end bound is widened by one day with a strict comparison.
        /// Example: STime on day 5 and ETime on day 7 give SignTime &gt;= day 5 and &lt; day 8.
        /// </summary>
        public DataTable GetOrderSignTable(int NetWorkID, DateTime STime, DateTime ETime)
        {
            // The dates are placed into the SQL text as yyyy-MM-dd strings, and NetWorkID as a
            // number.
            string MyString = string.Format("Select * From LMS_Sign_Info where NetWorkID={0} AND SignTime>='{1}' AND SignTime<'{2}'",
                NetWorkID, STime.ToString("yyyy-MM-dd"), ETime.AddDays(1).ToString("yyyy-MM-dd"));

            DataTable vSignTable = MyDBOperation.FillToDataTable(MyString);
            vSignTable.TableName = "LMS_Sign_Info";

            return ReplaceSignTable(vSignTable);
        }

        /// <summary>
        /// Widens a sign table with cargo columns from LMS_OrderDetails_Info, joined on DetailsID,
        /// and with TransNo and TransTime from LMS_Transfer_Info, joined on TransID. Tables are
        /// found by name, so vTable must be named LMS_Sign_Info. The two helper tables must carry
        /// those names and an ID column. Relations are created with constraints off, so sign rows
        /// without a matching parent do not fail.
        /// </summary>
        public DataTable ReplaceSignTable(DataTable vTable)
        {
            DataSet vSet = new DataSet();

            vSet.Tables.Add(vTable);
            vSet.Tables.Add(GetOrderDetailsID(vTable.Select()));
            vSet.Tables.Add(GetTransTable(vTable.Select()));


            /////////配载子表关系加入
            DataRelation MyRelation = vSet.Relations.Add("vRelation", vSet.Tables["LMS_Sign_Info"].Columns["DetailsID"],
                vSet.Tables["LMS_OrderDetails_Info"].Columns["ID"], false);
            string[] vDetailsColumns = new string[] { "CargoName", "CargoNo", "CargoType", "Packing", "Specifi"};
            DataTable vSignTable = DataTableOperation.GetRelationTable(MyRelation, vDetailsColumns);

            vSignTable.TableName = "LMS_Sign_Info";
            int vOrdinal = vSignTable.Columns["DetailsID"].Ordinal;
            // Each name is inserted at the same ordinal, walking the array backwards, so the
            // columns end up in array order just before DetailsID. Specifi goes in first and is
            // pushed right by Packing, and so on, which gives CargoName through Specifi followed
            // by DetailsID.
            for (int i = vDetailsColumns.Length - 1; i > -1; i--)
            {
                vSignTable.Columns[vDetailsColumns[i]].SetOrdinal(vOrdinal);
            }

            // The relation is cleared first because a table in a relation cannot be removed. The
            // old table is removed before the widened one is added because a DataSet rejects two
            // tables with the same name. The second relation can then reuse the name vRelation.
            vSet.Relations.Clear();
            vSet.Tables.Remove("LMS_Sign_Info");
            vSet.Tables.Add(vSignTable);

            MyRelation = vSet.Relations.Add("vRelation", vSet.Tables["LMS_Sign_Info"].Columns["TransID"],
                vSet.Tables["LMS_Transfer_Info"].Columns["ID"], false);

            vSignTable = DataTableOperation.GetRelationTable(MyRelation, new string[] { "TransNo", "TransTime" });
            vSignTable.TableName = "LMS_Sign_Info";
            vOrdinal = vSignTable.Columns["TransID"].Ordinal;

            // Both columns go in at TransID's ordinal, TransTime first, so the final order is
            // TransNo, TransTime, TransID.
            vSignTable.Columns["TransTime"].SetOrdinal(vOrdinal);
            vSignTable.Columns["TransNo"].SetOrdinal(vOrdinal);

            return vSignTable;
        }

        public DataTable GetOrderIDSignTable(int OrderID)
        {
            string MyString = string.Format("Select * From LMS_Sign_Info where OrderID={0}", OrderID);

            DataTable vSignTable = MyDBOperation.FillToDataTable(MyString);
            vSignTable.TableName = "LMS_Sign_Info";

            return vSignTable;
        }

        public DataTable GetTransSignTable(int TransID)
        {
            string MyString = string.Format("Select * From LMS_Sign_Info where TransID={0}", TransID);

            DataTable vSignTable = MyDBOperation.FillToDataTable(MyString);
            vSignTable.TableName = "LMS_Sign_Info";

            return vSignTable;
        }

        /// <summary>
        /// Chains the IDs with OR and cuts the last two characters. Example: IDs 4 and 9 give "
        /// where TransID=4 OR TransID=9". An empty array trims only the two trailing spaces, so the
        /// query has no filter and returns every sign row.
        /// </summary>
        public DataTable GetTransSignTable(DataRow[] TransRow)
        {
            string MyString = string.Format("Select * From LMS_Sign_Info  ");
            for (int i = 0; i < TransRow.Length; i++)
            {
                MyString += string.Format(i == 0 ? " where TransID={0} OR" : " TransID={0} OR", TransRow[i]["ID"]);
            }

            MyString = MyString.Remove(MyString.Length - 2, 2);

            DataTable vSignTable = MyDBOperation.FillToDataTable(MyString);
            vSignTable.TableName = "LMS_Sign_Info";

            return vSignTable;
        }

        public DataTable GetSignOrderTable(int OrderID)
        {
            string MyString = string.Format("Select * From LMS_Sign_Info where OrderID={0}", OrderID);

            DataTable vSignTable = MyDBOperation.FillToDataTable(MyString);
            vSignTable.TableName = "LMS_Sign_Info";

            return vSignTable;
        }

        /// <summary>
        /// vColumn names the column that holds order IDs in the given rows. An empty array yields
        /// "where 1=2", an empty table with the schema.
        /// </summary>
        public DataTable GetSignOrderTable(DataRow[] vRow, string vColumn)
        {
            string MyString = string.Format("Select * From LMS_Sign_Info where ");
            if (vRow.Length > 0)
            {
                for (int i = 0; i < vRow.Length; i++)
                {
                    MyString += string.Format(" OrderID={0} OR", vRow[i][vColumn]);
                }

                MyString = MyString.Remove(MyString.Length - 2, 2);
            }
            else
            {
                MyString += "1=2";
            }

            DataTable vSignTable = MyDBOperation.FillToDataTable(MyString);
            vSignTable.TableName = "LMS_Sign_Info";

            return vSignTable;
        }

        /// <summary>
        /// Returns the order's detail rows that still have unsigned cargo, meaning CargoCount is
        /// greater than the sum of SignCount over sign rows linked by DetailsID. Example:
        /// CargoCount 5 with signs 2 and 3 is excluded, and with only 2 signed it is kept. Clone
        /// copies only the schema, and matching rows are copied in with ImportRow.
        /// </summary>
        public DataTable GetOrderNSignDetailsTable(int OrderID)
        {
            DataSet vSet = new DataSet();
            vSet.Tables.Add(GetOrderDetails(OrderID));
            vSet.Tables.Add(GetOrderIDSignTable(OrderID));

            DataRelation SignRelation = vSet.Relations.Add("SignRelation", vSet.Tables["LMS_OrderDetails_Info"].Columns["ID"],
                vSet.Tables["LMS_Sign_Info"].Columns["DetailsID"], false);

            DataTable vDetails = vSet.Tables["LMS_OrderDetails_Info"].Clone();

            foreach (DataRow vRow in vSet.Tables["LMS_OrderDetails_Info"].Rows)
            {
                DataRow[] vSignRow = vRow.GetChildRows(SignRelation);
                int SignCount = vSignRow.Select(dbs => (int)dbs["SignCount"]).Sum();
                if ((int)vRow["CargoCount"] > SignCount)
                {
                    vDetails.ImportRow(vRow);
                }
            }

            return vDetails;
        }
        #endregion
    }

}
