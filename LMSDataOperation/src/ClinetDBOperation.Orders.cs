/*
 * Reads and writes rows of LMS_Order_Info. ConvertToOrderInfo turns one Note order with Cancel
 * status into a full order. It inserts an expense header at once, then queues the order update,
 * expense details, detail rows, the header update and a log entry. Those run in one ExecuteSqlList
 * call, and the method then hands off to ConvertToTransDetails, returning a code string at each
 * checked failure. The query methods format SELECT text, fill a DataTable through MyDBOperation
 * and name it ClinetDBTable.OrderTable. The Replace variants pair that table with customer,
 * receiver, network or lookup tables in a DataSet and reshape it through DataTableOperation, one
 * relation at a time.
 */
#region using...

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using LMS.Frame.SystemFrame;
using LorvaBex.Code;
using LorvaBex.Code.vData;

#endregion

namespace LMS.Data.Operation
{
    /// <summary>
    /// 数据库操作接口类(过时)
    /// </summary>
    public partial class ClinetDBOperation : IDisposable
    {
        /// <summary>
        /// 转为正式订单
        /// </summary>
        /// <param name="OrderID">订单ID</param>
        /// <param name="OrderNo">订单号</param>
        /// <param name="OrderLevel">委托级别</param>
        /// <param name="DeliveryTerm">交货日期</param>
        /// <param name="ReceiptDate">收单日期</param>
        /// <param name="SendCustID">寄货人ID</param>
        /// <param name="CustomerName">寄货人名称</param>
        /// <param name="CustomerLinkMan">寄货人联系人</param>
        /// <param name="CustomerPhone">寄货人联系电话</param>
        /// <param name="CustomerAddress">寄货人地址</param>
        /// <param name="ReiveCustID">收货人ID</param>
        /// <param name="ReceiverName">收货人名称</param>
        /// <param name="ReceiverLinkMan">收货人联系人</param>
        /// <param name="ReceiverPhone">收货人联系电话</param>
        /// <param name="ReceiverAddress">收货人地址</param>
        /// <param name="NetWorkID">货物来源网络</param>
        /// <param name="DestNetWorkID">交货目的网络</param>
        /// <param name="DestAddress">交货目的地</param>
        /// <param name="OrderType">订单类型</param>
        /// <param name="TransMode">运送方式</param>
        /// <param name="ReceiptType">回单方式</param>
        /// <param name="DataCount">件数</param>
        /// <param name="ReceiptCount">回单数</param>
        /// <param name="TotalAmount">货物总数</param>
        /// <param name="TotalWeight">总重</param>
        /// <param name="TotalCube">总体积</param>
        /// <param name="TotalPrice">总运费价格</param>
        /// <param name="PrePay">预付</param>
        /// <param name="ArrivePay">到付</param>
        /// <param name="BackPay">返款</param>
        /// <param name="MonthlyPay">月结</param>
        /// <param name="AgencyPay">代付</param>
        /// <param name="AgencyPrice">代收运费</param>
        /// <param name="TotalCollectValue">代收货款</param>
        /// <param name="DeductPay">扣款</param>
        /// <param name="SecurePay">保价费</param>
        /// <param name="SalesMan">开单员</param>
        /// <param name="Remark">订单备注</param>
        /// <param name="OrderDetails">货物明细</param>
        /// <returns>返回执行结果代码</returns>
        public string ConvertToOrderInfo(int OrderID, string OrderNo, int OrderLevel, string DeliveryTerm, DateTime ReceiptDate, 
            int SendCustID, string CustomerName, string CustomerLinkMan, string CustomerPhone, string CustomerAddress, 
            int ReiveCustID, string ReceiverName, string ReceiverLinkMan, string ReceiverPhone, string ReceiverAddress, 
            int NetWorkID, int DestNetWorkID, string DestAddress, int OrderType, string TransMode, 
            string ReceiptType, int DataCount, int ReceiptCount, int TotalAmount, decimal TotalWeight, 
            decimal TotalCube, decimal TotalPrice, decimal PrePay, decimal ArrivePay, decimal BackPay, 
            decimal MonthlyPay, decimal AgencyPay, decimal AgencyPrice, decimal TotalCollectValue, 
            decimal DeductPay, decimal SecurePay, string SalesMan, string Remark, DataTable OrderDetails)
        {
            // cmdstr holds each generated SQL statement in turn. MyCMDList collects the statements
            // that later run together in ExecuteSqlList. The expense header is the one statement
            // that runs on its own, ahead of the batch.
            string cmdstr = null;
            List<string> MyCMDList = new List<string>();

            // The order must match the given ID, be of type Note, have SignStatus Cancel and carry
            // an order number different from OrderNo. A null OrderNo counts as empty, and single
            // quotes are doubled so the value stays inside its SQL literal, e.g. A'1 is written as
            // 'A''1'.
            cmdstr = string.Format("select * from LMS_Order_Info where ID={0} AND OrderType={1} AND SignStatus={2} AND OrderNo<>'{3}'",
                OrderID, (int)TOrderType.Note, (int)TSignStatus.Cancel, (OrderNo ?? string.Empty).Replace("'", "''"));
            DataTable ChkDataTable = MyDBOperation.FillToDataTable(cmdstr);
            ChkDataTable.TableName = ClinetDBTable.OrderTable;
            // tTransID is the order ID under a second name. It keys the expense header both when
            // the header is created and when it is read back.
            int tTransID = OrderID;
            // Exactly one matching row is required. Any other count returns "0X1000001" before
            // anything is written.
            if (ChkDataTable.Rows.Count == 1)    //订单已经存在
            {
                // The fetched row is edited in memory and then turned into an UPDATE. Every caller
                // value overwrites the stored one, OrderType included, so the converted order
                // takes whatever type is passed in rather than keeping Note.
                DataRow UpDataRw = ChkDataTable.Rows[0];
                UpDataRw[ClinetDBTable.OrderTable_OrderNo] = OrderNo;
                UpDataRw[ClinetDBTable.OrderTable_OrderLevel] = OrderLevel;
                UpDataRw[ClinetDBTable.OrderTable_DeliveryTerm] = DeliveryTerm;
                UpDataRw[ClinetDBTable.OrderTable_ReceiptDate] = ReceiptDate;

                UpDataRw[ClinetDBTable.OrderTable_CustomerID] = SendCustID;
                UpDataRw[ClinetDBTable.OrderTable_CustomerName] = CustomerName;
                UpDataRw[ClinetDBTable.OrderTable_CustomerLinkMan] = CustomerLinkMan;
                UpDataRw[ClinetDBTable.OrderTable_CustomerPhone] = CustomerPhone;
                UpDataRw[ClinetDBTable.OrderTable_CustomerAddress] = CustomerAddress;

                UpDataRw[ClinetDBTable.OrderTable_ReceiverName] = ReceiverName;
                UpDataRw[ClinetDBTable.OrderTable_ReceiverLinkMan] = ReceiverLinkMan;
                UpDataRw[ClinetDBTable.OrderTable_ReceiverPhone] = ReceiverPhone;
                UpDataRw[ClinetDBTable.OrderTable_ReceiverAddress] = ReceiverAddress;
                // ReiveCustID is written to the receiver ID column, next to the receiver's text
                // fields.
                UpDataRw[ClinetDBTable.OrderTable_ReceiverID] = ReiveCustID;

                UpDataRw[ClinetDBTable.OrderTable_NetWorkID] = NetWorkID;
                UpDataRw[ClinetDBTable.OrderTable_DestNetWorkID] = DestNetWorkID;
                UpDataRw[ClinetDBTable.OrderTable_DestAddress] = DestAddress;
                UpDataRw[ClinetDBTable.OrderTable_OrderType] = OrderType;
                UpDataRw[ClinetDBTable.OrderTable_TransMode] = TransMode;

                UpDataRw[ClinetDBTable.OrderTable_ReceiptType] = ReceiptType;
                UpDataRw[ClinetDBTable.OrderTable_DataCount] = DataCount;
                UpDataRw[ClinetDBTable.OrderTable_ReceiptCount] = ReceiptCount;
                UpDataRw[ClinetDBTable.OrderTable_TotalAmount] = TotalAmount;
                UpDataRw[ClinetDBTable.OrderTable_TotalWeight] = TotalWeight;

                UpDataRw[ClinetDBTable.OrderTable_TotalCube] = TotalCube;

                UpDataRw[ClinetDBTable.OrderTable_TotalPrice] = TotalPrice;
                UpDataRw[ClinetDBTable.OrderTable_PrePay] = PrePay;
                UpDataRw[ClinetDBTable.OrderTable_ArrivePay] = ArrivePay;
                UpDataRw[ClinetDBTable.OrderTable_BackPay] = BackPay;
                UpDataRw[ClinetDBTable.OrderTable_MonthlyPay] = MonthlyPay;

                UpDataRw[ClinetDBTable.OrderTable_SalesMan] = SalesMan;
                // Remark is addressed by a literal column name, while the other columns use
                // ClinetDBTable constants. Renaming the column therefore means changing this
                // string too.
                UpDataRw["Remark"] = Remark;
                UpDataRw[ClinetDBTable.OrderTable_AgencyPrice] = AgencyPrice;
                UpDataRw[ClinetDBTable.OrderTable_AgencyPay] = AgencyPay;
                UpDataRw[ClinetDBTable.OrderTable_TotalCollectValue] = TotalCollectValue;
                UpDataRw[ClinetDBTable.OrderTable_DeductPay] = DeductPay;
                UpDataRw[ClinetDBTable.OrderTable_SecurePay] = SecurePay;

                // The status becomes Ready. CreateTime and EditTime both get the current time, so
                // the stored creation time is replaced by the moment of conversion. Operator comes
                // from the static OperationFrame.
                UpDataRw[ClinetDBTable.OrderTable_SignStatus] = (int)TSignStatus.Ready;
                UpDataRw[ClinetDBTable.OrderTable_CreateTime] = DateTime.Now;
                UpDataRw[ClinetDBTable.OrderTable_EditTime] = DateTime.Now;
                UpDataRw[ClinetDBTable.OrderTable_Operator] = LMS.Frame.SystemFrame.OperationFrame.Operator;

                // The WHERE needs both the ID and NetWorkID. The row's NetWorkID was just
                // overwritten with the parameter, so the statement only changes the stored order
                // when that order already belongs to NetWorkID.
                cmdstr = ConvertTo.ConvertToSQLUpDate(UpDataRw, string.Format(" where {0}={1} AND {2}={3}",
                    ClinetDBTable.OrderTable_ID, OrderID, ClinetDBTable.OrderTable_NetWorkID, NetWorkID), true, (int)ConvertTo.ConvertToSQLType.ExcOrderID);
                // Only queued. The order update reaches the database with the rest of the batch at
                // ExecuteSqlList.
                MyCMDList.Add(cmdstr);

                // GetCreateOrderExpenses yields the header INSERT for this order, or null. A null
                // result leads to "0X7000001" in the else branch.
                cmdstr = GetCreateOrderExpenses(tTransID, OrderNo, ReceiptDate, TotalPrice, TotalCollectValue, DeductPay, NetWorkID);
                if (cmdstr != null)     //创建订单费用成功
                {
                    DataRow ExpenTableRw = null;
                    // The header is executed at once, outside the batch, because its row has to
                    // exist before GetOrderExpensesTable can read it back. If the insert affects
                    // no rows, the provisional order is left as it was (its update has not run).
                    if (MyDBOperation.ExecuteSql(cmdstr) <= 0)  //添加到数据库失败
                    {
                        return "0X7000001";
                    }
                    // The header is read back by order ID. If that finds anything other than one
                    // row, ExpenTableRw stays null and is still passed to every detail builder
                    // below.
                    DataTable ExpenIDTable = GetOrderExpensesTable(tTransID);
                    if (ExpenIDTable.Rows.Count == 1)
                    {
                        ExpenTableRw = ExpenIDTable.Rows[0];
                    }
                    // Each positive amount below adds one or two expense details; a zero or
                    // negative amount adds nothing. Every branch returns "0X7000002" when its
                    // builder yields null. By then the header insert has already run, but the
                    // queued batch has not.
                    cmdstr = string.Empty;
                    if (PrePay > 0) //预付
                    {
                        // The prepaid amount is recorded with the current time as text and
                        // ClearEnabled.Uncollected.
                        cmdstr = GetCreateOrderExpensesDetails(ExpenTableRw, tTransID, OrderNo, (int)TExpenItem.PrePay, PrePay,
                            DateTime.Now.ToString(), LMS.Frame.SystemFrame.OperationFrame.Operator, NetWorkID, 0, 0, ClearEnabled.Uncollected);
                        if (cmdstr != null)
                        {
                            MyCMDList.Add(cmdstr);
                        }
                        else
                        {
                            return "0X7000002";
                        }
                    }
                    if (AgencyPay > 0)  //代付
                    {
                        // The agency-paid amount becomes a PrivatePay detail with
                        // ClearEnabled.NPay. It also uses the current time.
                        cmdstr = GetCreateOrderExpensesDetails(ExpenTableRw, tTransID, OrderNo, (int)TExpenItem.PrivatePay, AgencyPay,
                            DateTime.Now.ToString(), LMS.Frame.SystemFrame.OperationFrame.Operator, NetWorkID, 0, 0, ClearEnabled.NPay);
                        if (cmdstr != null)
                        {
                            MyCMDList.Add(cmdstr);
                        }
                        else
                        {
                            return "0X7000002";
                        }
                    }
                    // Only the part of AgencyPrice above AgencyPay becomes a second PrivatePay
                    // detail. For example, AgencyPrice 50 and AgencyPay 30 give a 30 detail above
                    // and a 20 detail here, 50 in all. With AgencyPrice at or below AgencyPay,
                    // this branch adds nothing.
                    if ((AgencyPrice - AgencyPay) > 0)  //网络代收
                    { 
                        cmdstr = GetCreateOrderExpensesDetails(ExpenTableRw, tTransID, OrderNo, (int)TExpenItem.PrivatePay, AgencyPrice - AgencyPay,
                            DateTime.Now.ToString(), LMS.Frame.SystemFrame.OperationFrame.Operator, NetWorkID, 0, 0, ClearEnabled.NPay);
                        if (cmdstr != null)
                        {
                            MyCMDList.Add(cmdstr);
                        }
                        else
                        {
                            return "0X7000002";
                        }
                    }
                    // BackPay, MonthlyPay, ArrivePay, TotalCollectValue and DeductPay pass an
                    // empty date string, unlike the prepaid and agency items above.
                    if (BackPay > 0)    //返款
                    {
                        cmdstr = GetCreateOrderExpensesDetails(ExpenTableRw, tTransID, OrderNo, (int)TExpenItem.BackPay, BackPay,
                            string.Empty, LMS.Frame.SystemFrame.OperationFrame.Operator, NetWorkID, 0, 0, ClearEnabled.Uncollected);
                        if (cmdstr != null)
                        {
                            MyCMDList.Add(cmdstr);
                        }
                        else
                        {
                            return "0X7000002";
                        }
                    }
                    if (MonthlyPay > 0) //月结
                    {
                        cmdstr = GetCreateOrderExpensesDetails(ExpenTableRw, tTransID, OrderNo, (int)TExpenItem.MonthlyPay, MonthlyPay,
                            string.Empty, LMS.Frame.SystemFrame.OperationFrame.Operator, NetWorkID, 0, 0, ClearEnabled.Uncollected);
                        if (cmdstr != null)
                        {
                            MyCMDList.Add(cmdstr);
                        }
                        else
                        {
                            return "0X7000002";
                        }
                    }
                    if (ArrivePay > 0)  //到付
                    { 
                        cmdstr = GetCreateOrderExpensesDetails(ExpenTableRw, tTransID, OrderNo, (int)TExpenItem.ArrivePay, ArrivePay,
                            string.Empty, LMS.Frame.SystemFrame.OperationFrame.Operator, NetWorkID, 0, 0,ClearEnabled.Uncollected);
                        if (cmdstr != null)
                        {
                            MyCMDList.Add(cmdstr);
                        }
                        else
                        {
                            return "0X7000002";
                        }
                    }
                    // The collected goods value produces two PaymentPay details of the same
                    // amount, one Uncollected and one NPay. A TotalCollectValue of 200 thus queues
                    // two details of 200 each.
                    if (TotalCollectValue > 0) //代收货款
                    {
                        cmdstr = GetCreateOrderExpensesDetails(ExpenTableRw, tTransID, OrderNo, (int)TExpenItem.PaymentPay, TotalCollectValue,
                            string.Empty, LMS.Frame.SystemFrame.OperationFrame.Operator, NetWorkID, 0, 0, ClearEnabled.Uncollected);
                        if (cmdstr != null)
                        {
                            MyCMDList.Add(cmdstr);
                        }
                        else
                        {
                            return "0X7000002";
                        }

                        cmdstr = GetCreateOrderExpensesDetails(ExpenTableRw, tTransID, OrderNo, (int)TExpenItem.PaymentPay, TotalCollectValue,
                            string.Empty, LMS.Frame.SystemFrame.OperationFrame.Operator, NetWorkID, 0, 0, ClearEnabled.NPay);
                        if (cmdstr != null)
                        {
                            MyCMDList.Add(cmdstr);
                        }
                        else
                        {
                            return "0X7000002";
                        }
                    }
                    if (DeductPay > 0)  //扣款
                    {
                        cmdstr = GetCreateOrderExpensesDetails(ExpenTableRw, tTransID, OrderNo, (int)TExpenItem.DeductPay, DeductPay,
                            string.Empty, LMS.Frame.SystemFrame.OperationFrame.Operator, NetWorkID, 0, 0, ClearEnabled.Uncollected);
                        if (cmdstr != null)
                        {
                            MyCMDList.Add(cmdstr);
                        }
                        else
                        {
                            return "0X7000002";
                        }
                    }
                    // The header row read back earlier is written back with an UPDATE keyed on its
                    // own ID. It is queued after all detail statements, inside the same batch.
                    MyCMDList.Add(ConvertTo.ConvertToSQLUpDate(ExpenTableRw, " where " + ClinetDBTable.OrderExpensesTable_ID + "=" +
                        ExpenTableRw[ClinetDBTable.OrderExpensesTable_ID], true, (int)ConvertTo.ConvertToSQLType.ExcOrderID));
                }
                else
                {
                    // Reached when GetCreateOrderExpenses returned null. Nothing has been executed
                    // at this point.
                    return "0X7000001";
                }
                // These rows belong to the caller's DataTable, so the defaults written here stay
                // visible to the caller after return. Both DBNull and an empty string turn into an
                // empty ToString(), so either one counts as empty.
                foreach (DataRow dr in OrderDetails.Rows)
                {
                    // An empty OrderID cell gets this order's ID, and a filled one keeps its
                    // value. OrderNo on the next line is always overwritten with the new number.
                    dr[ClinetDBTable.OrderDetailTable_OrderID] = dr[ClinetDBTable.OrderDetailTable_OrderID].ToString().Length > 0 ? dr[ClinetDBTable.OrderDetailTable_OrderID] : OrderID;
                    dr[ClinetDBTable.OrderDetailTable_OrderNo] = OrderNo;
                    // The price, cube, weight and unit-price cells default to 0 when empty, so the
                    // generated SQL carries a number rather than an empty value.
                    dr[ClinetDBTable.OrderDetailTable_TotalTransPrice] = dr[ClinetDBTable.OrderDetailTable_TotalTransPrice].ToString().Length > 0 ? dr[ClinetDBTable.OrderDetailTable_TotalTransPrice] : 0;
                    dr[ClinetDBTable.OrderDetailTable_CargoCube] = dr[ClinetDBTable.OrderDetailTable_CargoCube].ToString().Length > 0 ? dr[ClinetDBTable.OrderDetailTable_CargoCube] : 0;
                    dr[ClinetDBTable.OrderDetailTable_CargoWeight] = dr[ClinetDBTable.OrderDetailTable_CargoWeight].ToString().Length > 0 ? dr[ClinetDBTable.OrderDetailTable_CargoWeight] : 0;
                    dr[ClinetDBTable.OrderDetailTable_UnitTransPrice] = dr[ClinetDBTable.OrderDetailTable_UnitTransPrice].ToString().Length > 0 ? dr[ClinetDBTable.OrderDetailTable_UnitTransPrice] : 0;

                    // A row without an ID is inserted, and one with an ID is updated by that ID.
                    // Detail rows that exist in the database but are missing from OrderDetails are
                    // left untouched.
                    if (dr[ClinetDBTable.OrderDetailTable_ID] == DBNull.Value)
                    {
                        MyCMDList.Add(ConvertTo.ConvertToSQLInsert(dr, true, (int)ConvertTo.ConvertToSQLType.ExcOrderID));
                    }
                    else
                    {
                        MyCMDList.Add(ConvertTo.ConvertToSQLUpDate(dr, " where " + ClinetDBTable.OrderDetailTable_ID + "=" +
                            dr[ClinetDBTable.OrderDetailTable_ID], true, (int)ConvertTo.ConvertToSQLType.ExcOrderID));
                    }
                }
                //修改明细的状态
                DataTable DetailsTable = GetTransDetailsOrderTable(OrderID);
                int tTransDetailsID;
                // An order with no trans detail returns "0X6000007". The expense header is already
                // inserted at this point, but none of the queued statements have run.
                if (DetailsTable.Rows.Count == 0) //没有发现明细
                {
                    return "0X6000007";
                }
                else
                {
                    // Only the first trans detail row's TransID is used, even when the order has
                    // several.
                    tTransDetailsID = (int)DetailsTable.Rows[0][ClinetDBTable.TransDetailTable_TransID];
                }
                //添加日志
                MyCMDList.Add(GetCreateTransLog(OrderID, OrderNo, "已转为正式订单", DateTime.Now, false));
                // The log entry is the last queued statement. A null result from ExecuteSqlList is
                // treated as success; any other value leads to "0X5000001".
                cmdstr = MyDBOperation.ExecuteSqlList(MyCMDList.ToArray());
                if (cmdstr == null)
                {
                    // The method's final result is whatever ConvertToTransDetails returns.
                    // NetWorkID is passed in both of its network positions, with status Transport.
                    return ConvertToTransDetails(tTransDetailsID, OrderID, NetWorkID, NetWorkID, TransStatus.Transport);
                }
                else
                {
                    return "0X5000001";
                }
            }
            else
            {
                return "0X1000001";
            }
        }
        /// <summary>
        /// 得到订单表
        /// </summary>
        /// <param name="NetWorkID">网点ID</param>
        /// <returns></returns>
        public DataTable GetOrderTable(int NetWorkID = 0)
        {
            string cmdstr = string.Empty;
            // NetWorkID 0, the default, means no filter and returns every order. Any other value
            // keeps only the rows of that network.
            if (NetWorkID == 0)
            {
                cmdstr = string.Format("Select * from LMS_Order_Info");
            }
            else
            {
                cmdstr = string.Format("Select * from LMS_Order_Info where NetWorkID={0}", NetWorkID);
            }
            DataTable rtTable = MyDBOperation.FillToDataTable(cmdstr);
            // Naming the table ClinetDBTable.OrderTable lets DataSet code find it by that name, as
            // the Replace methods below do.
            rtTable.TableName = ClinetDBTable.OrderTable;
            return rtTable;
        }
        /// <summary>
        /// 获取订单ID条件
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public DataTable GetOrderIDTable(int ID)
        {
            // The ID is an int and is written into the SQL unquoted.
            string cmdstr = string.Format("Select * from LMS_Order_Info where " +
                                ClinetDBTable.OrderTable_ID + "={0}", ID);
            DataTable rtTable = MyDBOperation.FillToDataTable(cmdstr);
            rtTable.TableName = ClinetDBTable.OrderTable;
            return rtTable;
        }
        /// <summary>
        /// 获取订单号条件
        /// </summary>
        /// <param name="OrderNo"></param>
        /// <returns></returns>
        public DataTable GetOrderNoTable(string OrderNo)
        {
            // A null order number is treated as empty, and doubled quotes keep it inside its
            // literal.
            string cmdstr = string.Format("Select * from LMS_Order_Info where " +
                                ClinetDBTable.OrderTable_OrderNo + "='{0}'", (OrderNo ?? string.Empty).Replace("'", "''"));
            DataTable rtTable = MyDBOperation.FillToDataTable(cmdstr);
            rtTable.TableName = ClinetDBTable.OrderTable;
            return rtTable;
        }
        /// <summary>
        /// 得到变形订单
        /// </summary>
        /// <param name="OrderNo"></param>
        /// <returns></returns>
        public DataTable GetReplaceOrderNoTable(string OrderNo)
        {
            // The N prefix makes SQL Server read the literal as Unicode. A null number counts as
            // empty and quotes are doubled.
            string cmdstr = string.Format("Select * from LMS_Order_Info where " +
                                ClinetDBTable.OrderTable_OrderNo + "=N'{0}'", (OrderNo ?? string.Empty).Replace("'", "''"));
            DataTable rtTable = MyDBOperation.FillToDataTable(cmdstr);
            rtTable.TableName = ClinetDBTable.OrderTable;

            // The customer, receiver and order tables share one DataSet so that relations can link
            // order rows to their parent rows.
            DataSet ds = new DataSet();
            ds.Tables.Add(GetCustomerTable());
            ds.Tables.Add(GetReceiverTable());
            ds.Tables.Add(rtTable);
            // createConstraints is false, so the relation adds no unique or foreign-key
            // constraints. Orders whose CustomerID has no customer row, and repeated customer IDs,
            // therefore do not make Add throw.
            DataRelation vRelation = ds.Relations.Add("vRelation", ds.Tables[ClinetDBTable.OrderTable].Columns[ClinetDBTable.OrderTable_CustomerID], ds.Tables[ClinetDBTable.CustomerTable].Columns[ClinetDBTable.CustomerTable_ID], false);
            // The returned table carries the customer's ProvinceID and CityID columns. They are
            // renamed to CustomerProvinceID and CustomerCityID so the receiver's columns of the
            // same kind, added next, get separate names.
            rtTable = DataTableOperation.GetRelationTable(vRelation, new string[] { ClinetDBTable.CustomerTable_ProvinceID, ClinetDBTable.CustomerTable_CityID });
            rtTable.Columns[ClinetDBTable.CustomerTable_ProvinceID].ColumnName = "CustomerProvinceID";
            rtTable.Columns[ClinetDBTable.CustomerTable_CityID].ColumnName = "CustomerCityID";
            rtTable.TableName = ClinetDBTable.OrderTable;

            // Relations are cleared first because a DataSet refuses to remove a table that still
            // takes part in a relation. The new table goes in under the same name so
            // ds.Tables[OrderTable] finds it.
            ds.Relations.Clear();
            ds.Tables.Remove(ClinetDBTable.OrderTable);
            ds.Tables.Add(rtTable);

            // The second pass links ReceiverID to the receiver table and brings in the receiver's
            // province and city, renamed with a Receiver prefix.
            vRelation = ds.Relations.Add("vRelation", ds.Tables[ClinetDBTable.OrderTable].Columns[ClinetDBTable.OrderTable_ReceiverID], ds.Tables[ClinetDBTable.ReceiverTable].Columns[ClinetDBTable.ReceiverTable_ID], false);
            rtTable = DataTableOperation.GetRelationTable(vRelation, new string[] { ClinetDBTable.ReceiverTable_ProvinceID, ClinetDBTable.ReceiverTable_CityID });
            rtTable.Columns[ClinetDBTable.ReceiverTable_ProvinceID].ColumnName = "ReceiverProvinceID";
            rtTable.Columns[ClinetDBTable.ReceiverTable_CityID].ColumnName = "ReceiverCityID";
            rtTable.TableName = ClinetDBTable.OrderTable;

            return rtTable;
        }
        /// <summary>
        /// 获取订单ID条件
        /// </summary>
        /// <param name="_OrderID"></param>
        /// <returns></returns>
        public DataTable GetReplaceOrderGIDTable(int _OrderID)
        {
            // This repeats GetReplaceOrderNoTable step for step. The only difference is that the
            // order is found by its ID instead of its number.
            string cmdstr = string.Format("Select * from LMS_Order_Info where " +
                                ClinetDBTable.OrderTable_ID + "={0}", _OrderID);
            DataTable rtTable = MyDBOperation.FillToDataTable(cmdstr);
            rtTable.TableName = ClinetDBTable.OrderTable;

            DataSet ds = new DataSet();
            ds.Tables.Add(GetCustomerTable());
            ds.Tables.Add(GetReceiverTable());
            ds.Tables.Add(rtTable);
            DataRelation vRelation = ds.Relations.Add("vRelation", ds.Tables[ClinetDBTable.OrderTable].Columns[ClinetDBTable.OrderTable_CustomerID], ds.Tables[ClinetDBTable.CustomerTable].Columns[ClinetDBTable.CustomerTable_ID], false);
            rtTable = DataTableOperation.GetRelationTable(vRelation, new string[] { ClinetDBTable.CustomerTable_ProvinceID, ClinetDBTable.CustomerTable_CityID });
            rtTable.Columns[ClinetDBTable.CustomerTable_ProvinceID].ColumnName = "CustomerProvinceID";
            rtTable.Columns[ClinetDBTable.CustomerTable_CityID].ColumnName = "CustomerCityID";
            rtTable.TableName = ClinetDBTable.OrderTable;

            ds.Relations.Clear();
            ds.Tables.Remove(ClinetDBTable.OrderTable);
            ds.Tables.Add(rtTable);

            vRelation = ds.Relations.Add("vRelation", ds.Tables[ClinetDBTable.OrderTable].Columns[ClinetDBTable.OrderTable_ReceiverID], ds.Tables[ClinetDBTable.ReceiverTable].Columns[ClinetDBTable.ReceiverTable_ID], false);
            rtTable = DataTableOperation.GetRelationTable(vRelation, new string[] { ClinetDBTable.ReceiverTable_ProvinceID, ClinetDBTable.ReceiverTable_CityID });
            rtTable.Columns[ClinetDBTable.ReceiverTable_ProvinceID].ColumnName = "ReceiverProvinceID";
            rtTable.Columns[ClinetDBTable.ReceiverTable_CityID].ColumnName = "ReceiverCityID";
            rtTable.TableName = ClinetDBTable.OrderTable;

            return rtTable;
        }
        /// <summary>
        /// 获取订单类型条件
        /// </summary>
        /// <param name="OrderType"></param>
        /// <returns></returns>
        public DataTable GetOrderTypeTable(TOrderType OrderType)
        {
            // The enum is cast to its int value, which is compared with the OrderType column.
            string cmdstr = string.Format("Select * from LMS_Order_Info where " +
                                ClinetDBTable.OrderTable_OrderType + "={0}", (int)OrderType);
            DataTable rtTable = MyDBOperation.FillToDataTable(cmdstr);
            rtTable.TableName = ClinetDBTable.OrderTable;
            return rtTable;
        }
        /// <summary>
        /// 获取订单配载ID条件
        /// </summary>
        /// <param name="vOrderID"></param>
        /// <returns></returns>
        public DataTable GetOrderIDTable(DataRow[] vOrderID)
        {
            // The condition is an OR chain over the OrderID column of each given row. For two rows
            // holding 5 and 9, the text ends as "where <ID>=5 OR <ID>=9 ", where <ID> is the
            // column named by OrderTable_ID.
            string cmdstr = string.Format("Select * from LMS_Order_Info where");
            foreach (DataRow dr in vOrderID)
            {
                cmdstr += " " + ClinetDBTable.OrderTable_ID + "=" + dr[ClinetDBTable.OrderPlanDetailsTable_OrderID] + " OR";
            }

            if (vOrderID.Length > 0)
            {
                // Removing the last two characters drops the trailing "OR" and leaves a harmless
                // space.
                cmdstr = cmdstr.Remove(cmdstr.Length - 2, 2);
            }
            else
            {
                // An empty array yields "where 1=2", which is never true. The result is then an
                // empty table that still has the order columns.
                cmdstr += " " + "1=2";
            }

            DataTable rtTable = MyDBOperation.FillToDataTable(cmdstr);
            rtTable.TableName = ClinetDBTable.OrderTable;
            return rtTable;
        }
        /// <summary>
        /// 获取订单费用ID条件
        /// </summary>
        /// <param name="vExpenID"></param>
        /// <returns></returns>
        public DataTable GetOrderExpenIDTable(DataRow[] vExpenID)
        {
            string cmdstr = string.Format("Select * from LMS_Order_Info where");
            foreach (DataRow dr in vExpenID)
            {
                // Each row's ExpenID value is compared with the order ID column, using the same
                // OR-chain build as GetOrderIDTable.
                cmdstr += " " + ClinetDBTable.OrderTable_ID + "=" + dr[ClinetDBTable.OrderExpensesTable_ExpenID] + " OR";
            }

            if (vExpenID.Length > 0)
            {
                cmdstr = cmdstr.Remove(cmdstr.Length - 2, 2);
            }
            else
            {
                cmdstr += " " + "1=2";
            }

            DataTable rtTable = MyDBOperation.FillToDataTable(cmdstr);
            rtTable.TableName = ClinetDBTable.OrderTable;
            return rtTable;
        }
        /// <summary>
        /// 获取订单表计划并配载ID条件
        /// </summary>
        /// <param name="vOrderID"></param>
        /// <returns></returns>
        public DataTable GetPlanOrderTable(DataRow[] vOrderID)
        {
            // The OR chain sits inside parentheses. Because SQL binds AND tighter than OR, leaving
            // them out would let any later ID match orders of every type, not just Note.
            string cmdstr = string.Format("Select * from LMS_Order_Info where {0}={1} AND (",
                ClinetDBTable.OrderTable_OrderType, (int)ClinetDBOperation.TOrderType.Note);

            foreach (DataRow dr in vOrderID)
            {
                cmdstr += " " + ClinetDBTable.OrderTable_ID + "=" + dr[ClinetDBTable.OrderTable_ID] + " OR";
            }
            if (vOrderID.Length > 0)
            {
                cmdstr = cmdstr.Remove(cmdstr.Length - 2, 2);
            }
            else
            {
                cmdstr += " " + "1=2";
            }
            // This closes the parenthesis opened with the type filter. With no rows the condition
            // reads "(1=2)".
            cmdstr += ")";

            DataTable rtTable = MyDBOperation.FillToDataTable(cmdstr);
            rtTable.TableName = ClinetDBTable.OrderTable;
            return rtTable;
        }
        /// <summary>
        /// 获取订单变形ID条件
        /// </summary>
        /// <param name="vOrderID"></param>
        /// <returns></returns>
        [Obsolete("此功能无效")]
        public DataTable GetReplaceOrderIDTable(DataRow[] vOrderID)
        {
            // The same OR chain over OrderID is used, with "1=2" when the array is empty. The
            // orders are then related to the receiver table, and ReceiverName and ReceiverLinkMan
            // are fetched through GetRelationTable.
            string cmdstr = string.Format("Select * from LMS_Order_Info where");
            if (vOrderID.Length > 0)
            {
                foreach (DataRow dr in vOrderID)
                {
                    cmdstr += " " + ClinetDBTable.OrderTable_ID + "=" + dr[ClinetDBTable.OrderPlanDetailsTable_OrderID] + " OR";
                }
                cmdstr = cmdstr.Remove(cmdstr.Length - 2, 2);
            }
            else
            {
                cmdstr += " " + "1=2";
            }
            DataTable rtTable = MyDBOperation.FillToDataTable(cmdstr);
            rtTable.TableName = ClinetDBTable.OrderTable;

            DataSet ds = new DataSet();
            ds.Tables.Add(GetReceiverTable());
            ds.Tables.Add(rtTable);
            DataRelation dr1 = ds.Relations.Add("ReceiverRelation", ds.Tables[ClinetDBTable.OrderTable].Columns[ClinetDBTable.OrderTable_ReceiverID], ds.Tables[ClinetDBTable.ReceiverTable].Columns[ClinetDBTable.ReceiverTable_ID], false);
            rtTable = DataTableOperation.GetRelationTable(dr1, new string[] { "ReceiverName", "ReceiverLinkMan" });
            rtTable.TableName = ClinetDBTable.OrderTable;

            return rtTable;
        }
        /// <summary>
        /// 获取订单配载ID条件
        /// </summary>
        /// <param name="vOrdersID"></param>
        /// <returns></returns>
        public DataTable GetOrderIDTable(int[] vOrdersID)
        {
            string cmdstr = string.Format("Select * from LMS_Order_Info");
            cmdstr += " " + "where";
            for (int i = 0; i < vOrdersID.Length; i++)
            {
                cmdstr += " " + ClinetDBTable.OrderTable_ID + "=" + vOrdersID[i] + " OR";
            }

            // Strips the trailing "OR" from the last ID condition, as in the DataRow[] overload.
            cmdstr = cmdstr.Remove(cmdstr.Length - 2, 2);

            DataTable rtTable = MyDBOperation.FillToDataTable(cmdstr);
            rtTable.TableName = ClinetDBTable.OrderTable;
            return rtTable;
        }
        /// <summary>
        /// 获取订单配载ID条件
        /// </summary>
        /// <param name="vOrderID"></param>
        /// <returns></returns>
        public DataTable GetReplaceOrderIDTable(int vOrderID)
        {
            // A single ID returns at most the rows with that ID and no added columns.
            string cmdstr = string.Format("Select * from LMS_Order_Info where " + ClinetDBTable.OrderTable_ID + "={0}", vOrderID);
            DataTable rtTable = MyDBOperation.FillToDataTable(cmdstr);
            rtTable.TableName = ClinetDBTable.OrderTable;
            return rtTable;
        }
        /// <summary>
        /// 得到订单变形表
        /// </summary>
        /// <param name="NetWorkID">收货网点ID</param>
        /// <param name="OrderType">订单类型</param>
        /// <param name="STime">收单开始日期</param>
        /// <param name="ETime">收单结束日期</param>
        /// <returns></returns>
        public DataTable GetReplaceOrderTable(int NetWorkID, TOrderType OrderType, DateTime STime, DateTime ETime)
        {
            // The end is widened by one day. For a start day D and end day E, rows are kept when
            // ReceiptDate is from midnight of D and before midnight of E+1.
            string cmdstr = string.Format("Select * from LMS_Order_Info where {0}={1} AND {2}={3} AND {4}>='{5}' AND {4}<'{6}'",
            ClinetDBTable.OrderTable_NetWorkID, NetWorkID, ClinetDBTable.OrderTable_OrderType, (int)OrderType, ClinetDBTable.OrderTable_ReceiptDate,
            STime.ToString("yyyy-MM-dd"), ETime.AddDays(+1).ToString("yyyy-MM-dd"));
            
            DataTable rtTable = MyDBOperation.FillToDataTable(cmdstr);
            rtTable.TableName = ClinetDBTable.OrderTable;

            // Copies of the shared lookup tables are added because a DataTable can belong to only
            // one DataSet. A copy keeps its table name, which the string lookups "OrderTypeTable",
            // "SignStatusTable" and "OrderLevelTable" below rely on.
            DataSet ds = new DataSet();
            ds.Tables.Add(rtTable);
            ds.Tables.Add(GetNetWorkTable());
            ds.Tables.Add(ClinetDBTable.OrderTypeTable.Copy());
            ds.Tables.Add(ClinetDBTable.SignStatusTable.Copy());
            ds.Tables.Add(ClinetDBTable.OrderLevelTable.Copy());
            // Each relation links one order column to a lookup table. ReplaceTableColumn then
            // receives that order column and the lookup column to use. Both NetWorkID and
            // DestNetWorkID map against the same network table, in two passes.
            DataRelation CustomerRelation = ds.Relations.Add("CustomerRelation", ds.Tables[ClinetDBTable.OrderTable].Columns[ClinetDBTable.OrderTable_NetWorkID], ds.Tables[ClinetDBTable.NetWorkTable].Columns[ClinetDBTable.NetWorkTable_ID], false);
            rtTable = DataTableOperation.ReplaceTableColumn(CustomerRelation, ClinetDBTable.OrderTable_NetWorkID, ClinetDBTable.NetWorkTable_NetWorkName);
            rtTable.TableName = ClinetDBTable.OrderTable;

            // Each following pass repeats one cycle: clear the relations, remove the previous
            // order table, add the new one under the same name, then relate it again.
            ds.Relations.Clear();
            ds.Tables.Remove(ClinetDBTable.OrderTable);
            ds.Tables.Add(rtTable);
            CustomerRelation = ds.Relations.Add("CustomerRelation", ds.Tables[ClinetDBTable.OrderTable].Columns[ClinetDBTable.OrderTable_DestNetWorkID], ds.Tables[ClinetDBTable.NetWorkTable].Columns[ClinetDBTable.NetWorkTable_ID], false);
            rtTable = DataTableOperation.ReplaceTableColumn(CustomerRelation, ClinetDBTable.OrderTable_DestNetWorkID, ClinetDBTable.NetWorkTable_NetWorkName);
            rtTable.TableName = ClinetDBTable.OrderTable;

            ds.Relations.Clear();
            ds.Tables.Remove(ClinetDBTable.OrderTable);
            ds.Tables.Add(rtTable);
            CustomerRelation = ds.Relations.Add("CustomerRelation", ds.Tables[ClinetDBTable.OrderTable].Columns[ClinetDBTable.OrderTable_OrderType], ds.Tables["OrderTypeTable"].Columns[ClinetDBTable.OrderTypeTable_ID], false);
            rtTable = DataTableOperation.ReplaceTableColumn(CustomerRelation, ClinetDBTable.OrderTable_OrderType, "OrderType");
            rtTable.TableName = ClinetDBTable.OrderTable;

            ds.Relations.Clear();
            ds.Tables.Remove(ClinetDBTable.OrderTable);
            ds.Tables.Add(rtTable);
            CustomerRelation = ds.Relations.Add("CustomerRelation", ds.Tables[ClinetDBTable.OrderTable].Columns[ClinetDBTable.OrderTable_SignStatus], ds.Tables["SignStatusTable"].Columns[ClinetDBTable.SignStatusTable_ID], false);
            rtTable = DataTableOperation.ReplaceTableColumn(CustomerRelation, ClinetDBTable.OrderTable_SignStatus, "SignStatus");
            rtTable.TableName = ClinetDBTable.OrderTable;

            ds.Relations.Clear();
            ds.Tables.Remove(ClinetDBTable.OrderTable);
            ds.Tables.Add(rtTable);
            CustomerRelation = ds.Relations.Add("CustomerRelation", ds.Tables[ClinetDBTable.OrderTable].Columns[ClinetDBTable.OrderTable_OrderLevel], ds.Tables["OrderLevelTable"].Columns[ClinetDBTable.OrderLevelTable_ID], false);
            // In the final pass TableName is not reset, so the returned table keeps whatever name
            // ReplaceTableColumn gives it.
            rtTable = DataTableOperation.ReplaceTableColumn(CustomerRelation, ClinetDBTable.OrderTable_OrderLevel, "OrderLevel");

            return rtTable;
        }
        /// <summary>
        /// 得到指定订单表
        /// </summary>
        /// <param name="NetWorkID">收货网点ID</param>
        /// <param name="OrderType">订单类型</param>
        /// <param name="OrderSign">订单状态</param>
        /// <returns></returns>
        public DataTable GetReplaceOrderTable(int NetWorkID, TOrderType OrderType, TSignStatus OrderSign)
        {
            // All three filters are numbers: network, order type and sign status. The result is
            // then reshaped exactly as in the date-range overload.
            string cmdstr = string.Format("Select * from LMS_Order_Info where {0}={1} AND {2}={3} AND {4}={5}",
                ClinetDBTable.OrderTable_NetWorkID, NetWorkID, ClinetDBTable.OrderTable_OrderType, (int)OrderType, ClinetDBTable.OrderTable_SignStatus, (int)OrderSign);

            DataTable rtTable = MyDBOperation.FillToDataTable(cmdstr);
            rtTable.TableName = ClinetDBTable.OrderTable;

            DataSet ds = new DataSet();
            ds.Tables.Add(rtTable);
            ds.Tables.Add(GetNetWorkTable());
            ds.Tables.Add(ClinetDBTable.SignStatusTable.Copy());
            ds.Tables.Add(ClinetDBTable.OrderTypeTable.Copy());
            ds.Tables.Add(ClinetDBTable.OrderLevelTable.Copy());

            DataRelation CustomerRelation = ds.Relations.Add("CustomerRelation", ds.Tables[ClinetDBTable.OrderTable].Columns[ClinetDBTable.OrderTable_NetWorkID], ds.Tables[ClinetDBTable.NetWorkTable].Columns[ClinetDBTable.NetWorkTable_ID], false);
            rtTable = DataTableOperation.ReplaceTableColumn(CustomerRelation, ClinetDBTable.OrderTable_NetWorkID, ClinetDBTable.NetWorkTable_NetWorkName);
            rtTable.TableName = ClinetDBTable.OrderTable;

            ds.Relations.Clear();
            ds.Tables.Remove(ClinetDBTable.OrderTable);
            ds.Tables.Add(rtTable);
            CustomerRelation = ds.Relations.Add("CustomerRelation", ds.Tables[ClinetDBTable.OrderTable].Columns[ClinetDBTable.OrderTable_DestNetWorkID], ds.Tables[ClinetDBTable.NetWorkTable].Columns[ClinetDBTable.NetWorkTable_ID], false);
            rtTable = DataTableOperation.ReplaceTableColumn(CustomerRelation, ClinetDBTable.OrderTable_DestNetWorkID, ClinetDBTable.NetWorkTable_NetWorkName);
            rtTable.TableName = ClinetDBTable.OrderTable;

            ds.Relations.Clear();
            ds.Tables.Remove(ClinetDBTable.OrderTable);
            ds.Tables.Add(rtTable);
            CustomerRelation = ds.Relations.Add("CustomerRelation", ds.Tables[ClinetDBTable.OrderTable].Columns[ClinetDBTable.OrderTable_OrderType], ds.Tables["OrderTypeTable"].Columns[ClinetDBTable.OrderTypeTable_ID], false);
            rtTable = DataTableOperation.ReplaceTableColumn(CustomerRelation, ClinetDBTable.OrderTable_OrderType, "OrderType");
            rtTable.TableName = ClinetDBTable.OrderTable;

            ds.Relations.Clear();
            ds.Tables.Remove(ClinetDBTable.OrderTable);
            ds.Tables.Add(rtTable);
            CustomerRelation = ds.Relations.Add("CustomerRelation", ds.Tables[ClinetDBTable.OrderTable].Columns[ClinetDBTable.OrderTable_SignStatus], ds.Tables["SignStatusTable"].Columns[ClinetDBTable.SignStatusTable_ID], false);
            rtTable = DataTableOperation.ReplaceTableColumn(CustomerRelation, ClinetDBTable.OrderTable_SignStatus, "SignStatus");
            rtTable.TableName = ClinetDBTable.OrderTable;

            ds.Relations.Clear();
            ds.Tables.Remove(ClinetDBTable.OrderTable);
            ds.Tables.Add(rtTable);
            CustomerRelation = ds.Relations.Add("CustomerRelation", ds.Tables[ClinetDBTable.OrderTable].Columns[ClinetDBTable.OrderTable_OrderLevel], ds.Tables["OrderLevelTable"].Columns[ClinetDBTable.OrderLevelTable_ID], false);
            rtTable = DataTableOperation.ReplaceTableColumn(CustomerRelation, ClinetDBTable.OrderTable_OrderLevel, "OrderLevel");

            return rtTable;
        }
        /// <summary>
        /// 得到配载订单表
        /// </summary>
        /// <param name="NetWorkID">收货网点ID</param>
        /// <param name="OrderSign">正式订单状态</param>
        /// <param name="PlanStatus">计划订单状态</param>
        /// <returns></returns>
        public DataTable GetReplaceOrderTable(int NetWorkID, TSignStatus OrderSign, TSignStatus PlanStatus)
        {
            // The first query takes this network's Convert orders with status OrderSign.
            string cmdstr = string.Format("Select * from LMS_Order_Info where {0}={1} AND {2}={3} AND {4}={5}",
                ClinetDBTable.OrderTable_NetWorkID, NetWorkID, ClinetDBTable.OrderTable_OrderType, (int)TOrderType.Convert,
                ClinetDBTable.OrderTable_SignStatus, (int)OrderSign);

            DataTable rtTable = MyDBOperation.FillToDataTable(cmdstr);
            rtTable.TableName = ClinetDBTable.OrderTable;
            
            // The second query takes this network's Note orders with status PlanStatus.
            cmdstr = string.Format("Select * from LMS_Order_Info where {0}={1} AND {2}={3} AND {4}={5}",
                ClinetDBTable.OrderTable_NetWorkID, NetWorkID, ClinetDBTable.OrderTable_OrderType, (int)TOrderType.Note,
                ClinetDBTable.OrderTable_SignStatus, (int)PlanStatus);

            // Both results come from the same table, so their columns match and the second set of
            // rows is merged into the first.
            rtTable.Merge(MyDBOperation.FillToDataTable(cmdstr));
            rtTable.TableName = ClinetDBTable.OrderTable;

            DataTable StorageTable = GetStorageNTable(NetWorkID);
            // GetOrderIDTable reads each storage row's OrderPlanDetailsTable_OrderID value. An
            // empty storage table yields "1=2" and adds no orders.
            DataTable tOrderTable = GetOrderIDTable(StorageTable.Select());
            rtTable.Merge(tOrderTable);

            // Every column name is listed so that ToTable(true, ...) keeps only rows that differ
            // in at least one column. For example, an order fetched by status and again through
            // storage appears twice after the merges and once here.
            List<string> RepeatCol = new List<string>();
            for (int i = 0; i < rtTable.Columns.Count; i++)
            {
                RepeatCol.Add(rtTable.Columns[i].ColumnName);
            }
            DataTable rt = rtTable.DefaultView.ToTable(true, RepeatCol.ToArray());

            // Only the copy is used from here on and placed in the DataSet.
            rtTable = rt.Copy();
           
            DataSet ds = new DataSet();
            ds.Tables.Add(rtTable);
            ds.Tables.Add(GetNetWorkTable());
            ds.Tables.Add(ClinetDBTable.SignStatusTable.Copy());
            ds.Tables.Add(ClinetDBTable.OrderTypeTable.Copy());
            ds.Tables.Add(ClinetDBTable.OrderLevelTable.Copy());

            DataRelation CustomerRelation = ds.Relations.Add("CustomerRelation", ds.Tables[ClinetDBTable.OrderTable].Columns[ClinetDBTable.OrderTable_NetWorkID], ds.Tables[ClinetDBTable.NetWorkTable].Columns[ClinetDBTable.NetWorkTable_ID], false);
            rtTable = DataTableOperation.ReplaceTableColumn(CustomerRelation, ClinetDBTable.OrderTable_NetWorkID, ClinetDBTable.NetWorkTable_NetWorkName);
            rtTable.TableName = ClinetDBTable.OrderTable;

            ds.Relations.Clear();
            ds.Tables.Remove(ClinetDBTable.OrderTable);
            ds.Tables.Add(rtTable);
            CustomerRelation = ds.Relations.Add("CustomerRelation", ds.Tables[ClinetDBTable.OrderTable].Columns[ClinetDBTable.OrderTable_DestNetWorkID], ds.Tables[ClinetDBTable.NetWorkTable].Columns[ClinetDBTable.NetWorkTable_ID], false);
            rtTable = DataTableOperation.ReplaceTableColumn(CustomerRelation, ClinetDBTable.OrderTable_DestNetWorkID, ClinetDBTable.NetWorkTable_NetWorkName);
            rtTable.TableName = ClinetDBTable.OrderTable;

            ds.Relations.Clear();
            ds.Tables.Remove(ClinetDBTable.OrderTable);
            ds.Tables.Add(rtTable);
            CustomerRelation = ds.Relations.Add("CustomerRelation", ds.Tables[ClinetDBTable.OrderTable].Columns[ClinetDBTable.OrderTable_OrderType], ds.Tables["OrderTypeTable"].Columns[ClinetDBTable.OrderTypeTable_ID], false);
            rtTable = DataTableOperation.ReplaceTableColumn(CustomerRelation, ClinetDBTable.OrderTable_OrderType, "OrderType");
            rtTable.TableName = ClinetDBTable.OrderTable;

            ds.Relations.Clear();
            ds.Tables.Remove(ClinetDBTable.OrderTable);
            ds.Tables.Add(rtTable);
            CustomerRelation = ds.Relations.Add("CustomerRelation", ds.Tables[ClinetDBTable.OrderTable].Columns[ClinetDBTable.OrderTable_SignStatus], ds.Tables["SignStatusTable"].Columns[ClinetDBTable.SignStatusTable_ID], false);
            rtTable = DataTableOperation.ReplaceTableColumn(CustomerRelation, ClinetDBTable.OrderTable_SignStatus, "SignStatus");
            rtTable.TableName = ClinetDBTable.OrderTable;

            ds.Relations.Clear();
            ds.Tables.Remove(ClinetDBTable.OrderTable);
            ds.Tables.Add(rtTable);
            CustomerRelation = ds.Relations.Add("CustomerRelation", ds.Tables[ClinetDBTable.OrderTable].Columns[ClinetDBTable.OrderTable_OrderLevel], ds.Tables["OrderLevelTable"].Columns[ClinetDBTable.OrderLevelTable_ID], false);
            rtTable = DataTableOperation.ReplaceTableColumn(CustomerRelation, ClinetDBTable.OrderTable_OrderLevel, "OrderLevel");
            // The DataSet is disposed once the final table has been taken from it.
            ds.Dispose();

            return rtTable;
        }
        /// <summary>
        /// 得到指定订单表
        /// </summary>
        /// <param name="OrderIDRow">订单ID列</param>
        /// <returns></returns>
        public DataTable GetReplaceOrderTable(DataRow[] OrderIDRow)
        {
            string cmdstr = string.Format("Select * from LMS_Order_Info");
            DataTable rtTable = null;
            // An empty array gives "where 1=2", so the result has the order columns but no rows.
            if (OrderIDRow.Length == 0)
            {
                cmdstr += " where 1=2";
            }
            else
            {
                cmdstr += " where";
                for (int i = 0; i < OrderIDRow.Length; i++)
                {
                    // Each row's OrderPlanDetailsTable_OrderID value adds one "<ID>=value OR"
                    // term, and the trailing "OR" is removed afterwards.
                    cmdstr += " " + ClinetDBTable.OrderTable_ID + "=" + OrderIDRow[i][ClinetDBTable.OrderPlanDetailsTable_OrderID] + " OR";
                }
                cmdstr = cmdstr.Remove(cmdstr.Length - 2, 2);
            }
            rtTable = MyDBOperation.FillToDataTable(cmdstr);
            rtTable.TableName = ClinetDBTable.OrderTable;
            // The raw order rows are passed to ReplaceOrderTable, and its result is returned as
            // is.
            return ReplaceOrderTable(rtTable);
        }
    }
}
