/*
 * Turns raw network rows into display tables by swapping ID columns for names looked up in
 * province, city, parent-network, personnel and enabled-state tables, and it creates, edits and
 * queries orders. Each lookup stage puts the network table and a lookup table into one DataSet,
 * relates them, builds a converted table and swaps it back in under the same name for the next
 * stage. Order creation inserts the order row at once to get its ID. It then queues receipt,
 * expense-detail and cargo-detail statements for one ExecuteSqlList batch, and deletes the order
 * row again if a later step fails. Success returns null or a storage-conversion result; failure
 * returns a code string.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using LorvaBex;

using LorvaBex.Code;
using LorvaBex.Code.vData;
using LMS.Frame;
using SystemFrame = LMS.Frame.SystemFrame;

using System.Collections.Generic;

namespace LMS.Data.Operation
{
    public partial class ClinetDBOperation : System.IDisposable
    {

        /// <summary>
        /// Takes a table that must already be named "LMS_NetWork_Info" and must have ProvinceID,
        /// CityID, SuperNetWorkID and ManagerID columns, because every stage finds it by that name.
        /// Province and city go through DataTableOperation.GetRelationTable with a parent column
        /// and a target name. Parent network and manager go through ReplaceTableColumn.
        /// ReplaceNetWorkTable and GetReplaceNNetWorkTable instead use ReplaceTableColumn for all
        /// stages.
        /// </summary>
        public DataTable ReplaceNetWork(DataTable vTable)
        {
            // A DataRelation can only link tables held in the same DataSet, so the input and
            // lookup tables are gathered here. A DataTable can belong to only one DataSet at a
            // time, so vTable must not already sit in another DataSet, or Tables.Add throws.
            DataSet vDataSet = new DataSet();
            vDataSet.Tables.Add(vTable);
            // The cached city and province tables are copied so the shared instances are never
            // attached to this short-lived DataSet; attaching the same instance to a second
            // DataSet on a later call would throw.
            vDataSet.Tables.Add(ClinetDBTable.CityTable.Copy());
            vDataSet.Tables.Add(ClinetDBTable.ProvinceTable.Copy());
            vDataSet.Tables.Add(GetPersonnelTable());
            // The last argument, false, skips creating unique and foreign-key constraints. Network
            // rows whose ProvinceID has no matching code are therefore accepted, and the code
            // column need not be unique.
            DataRelation tempRelation = vDataSet.Relations.Add("ProvinceRelation", vDataSet.Tables["LMS_NetWork_Info"].Columns["ProvinceID"],
                vDataSet.Tables["LMS_Province_Info"].Columns["code"], false);
           
            DataTable tempData = DataTableOperation.GetRelationTable(tempRelation, "name", "ProvinceName");
            // The converted table is given the input's name so the next stage's lookup by
            // "LMS_NetWork_Info" finds it.
            tempData.TableName = "LMS_NetWork_Info";
            // Relations are cleared first because a table that takes part in a relation cannot be
            // removed from the DataSet; Remove would throw.
            vDataSet.Relations.Clear();
            // The old network table is swapped out so that only the converted one carries the name
            // when the next relation is built.
            vDataSet.Tables.Remove("LMS_NetWork_Info");
            vDataSet.Tables.Add(tempData);
            
            tempRelation = vDataSet.Relations.Add("CityRelation", vDataSet.Tables["LMS_NetWork_Info"].Columns["CityID"],
                    vDataSet.Tables["LMS_City_Info"].Columns["code"], false);
            tempData = DataTableOperation.GetRelationTable(tempRelation, "name", "CityName");
            tempData.TableName = "LMS_NetWork_Info";
            vDataSet.Relations.Clear();
            vDataSet.Tables.Remove("LMS_NetWork_Info");
            vDataSet.Tables.Add(tempData);

            // Self-relation within the network table: SuperNetWorkID points at ID in the same
            // rows. A parent network can only be named if its row is among the rows that were
            // passed in.
            tempRelation = vDataSet.Relations.Add("NetWorkRelation", vDataSet.Tables["LMS_NetWork_Info"].Columns["SuperNetWorkID"],
                vDataSet.Tables["LMS_NetWork_Info"].Columns["ID"], false);
            tempData = DataTableOperation.ReplaceTableColumn(tempRelation, "SuperNetWorkID", "NetWorkName");
            tempData.TableName = "LMS_NetWork_Info";
            vDataSet.Relations.Clear();
            vDataSet.Tables.Remove("LMS_NetWork_Info");
            vDataSet.Tables.Add(tempData);

            tempRelation = vDataSet.Relations.Add("PersonnelRelation", vDataSet.Tables["LMS_NetWork_Info"].Columns["ManagerID"],
                vDataSet.Tables["LMS_Personnel_Info"].Columns["ID"], false);
            // Final stage. Its result is returned directly and is not added back into vDataSet
            // before the set is disposed.
            tempData = DataTableOperation.ReplaceTableColumn(tempRelation, "ManagerID", "UserName");
            tempData.TableName = "LMS_NetWork_Info";
            
            vDataSet.Dispose();
            return tempData;
        }

        /// <summary>
        /// Loads every network except the current session's network, then runs the four-stage chain
        /// with ReplaceTableColumn throughout. Unlike GetReplaceNetWorkTable, no IsEnabled filter
        /// applies and IsEnabled is left as stored.
        /// </summary>
        public DataTable GetReplaceNNetWorkTable()
        {

            // With SystemFrame.OperationFrame.NetWorkID = 3 the query reads "where ID<>3". A
            // network whose parent is network 3 therefore finds no parent row in the self-relation
            // stage.
            string vSQL = string.Format("Select * from LMS_NetWork_Info where ID<>{0}",
                SystemFrame.OperationFrame.NetWorkID);

            DataTable vTable = MyDBOperation.FillToDataTable(vSQL);
            // The name must be set because every later relation looks the table up by this name.
            vTable.TableName = "LMS_NetWork_Info";
            DataSet vDataSet = new DataSet();
            vDataSet.Tables.Add(vTable);
            vDataSet.Tables.Add(ClinetDBTable.CityTable.Copy());
            vDataSet.Tables.Add(ClinetDBTable.ProvinceTable.Copy());
            vDataSet.Tables.Add(GetPersonnelTable());
            DataRelation tempRelation = vDataSet.Relations.Add("ProvinceRelation", vDataSet.Tables["LMS_NetWork_Info"].Columns["ProvinceID"],
                vDataSet.Tables["LMS_Province_Info"].Columns["code"], false);
            // ProvinceID is the column passed in for replacement, with the province table's name
            // column as the source.
            DataTable tempData = DataTableOperation.ReplaceTableColumn(tempRelation, "ProvinceID", "name");
            tempData.TableName = "LMS_NetWork_Info";
            vDataSet.Relations.Clear();
            vDataSet.Tables.Remove("LMS_NetWork_Info");
            vDataSet.Tables.Add(tempData);

            tempRelation = vDataSet.Relations.Add("CityRelation", vDataSet.Tables["LMS_NetWork_Info"].Columns["CityID"],
                    vDataSet.Tables["LMS_City_Info"].Columns["code"], false);
            // Same pattern for CityID, against the city table copied in above.
            tempData = DataTableOperation.ReplaceTableColumn(tempRelation, "CityID", "name");
            tempData.TableName = "LMS_NetWork_Info";
            vDataSet.Relations.Clear();
            vDataSet.Tables.Remove("LMS_NetWork_Info");
            vDataSet.Tables.Add(tempData);

            // The relation is again built against the converted table, which now carries the name
            // left by the previous stage.
            tempRelation = vDataSet.Relations.Add("NetWorkRelation", vDataSet.Tables["LMS_NetWork_Info"].Columns["SuperNetWorkID"],
                vDataSet.Tables["LMS_NetWork_Info"].Columns["ID"], false);
            tempData = DataTableOperation.ReplaceTableColumn(tempRelation, "SuperNetWorkID", "NetWorkName");
            tempData.TableName = "LMS_NetWork_Info";
            vDataSet.Relations.Clear();
            vDataSet.Tables.Remove("LMS_NetWork_Info");
            vDataSet.Tables.Add(tempData);

            tempRelation = vDataSet.Relations.Add("PersonnelRelation", vDataSet.Tables["LMS_NetWork_Info"].Columns["ManagerID"],
                vDataSet.Tables["LMS_Personnel_Info"].Columns["ID"], false);
            tempData = DataTableOperation.ReplaceTableColumn(tempRelation, "ManagerID", "UserName");
            tempData.TableName = "LMS_NetWork_Info";
            // The DataSet only held this call's working tables and copies, so it is disposed
            // before the last converted table is returned.
            vDataSet.Dispose();
            return tempData;
        }

        /// <summary>
        /// The IsEnabled&gt;=0 filter drops rows with negative IsEnabled values. The rest goes
        /// through ReplaceNetWorkTable, which also turns IsEnabled into its display value.
        /// </summary>
        public DataTable GetReplaceNetWorkTable()
        {

            string vSQL = string.Format("Select * from LMS_NetWork_Info Where IsEnabled>=0"
                );

            DataTable vTable = MyDBOperation.FillToDataTable(vSQL);
            vTable.TableName = "LMS_NetWork_Info";
            return ReplaceNetWorkTable(vTable);
        }

        /// <summary>
        /// Returns the raw rows with IsEnabled equal to 1, with ID columns left as numbers; no
        /// lookup replacement is done.
        /// </summary>
        public DataTable GetEnabledNetWorkTable()
        {

            string vSQL = string.Format("Select * from LMS_NetWork_Info Where IsEnabled=1"
                );

            DataTable vTable = MyDBOperation.FillToDataTable(vSQL);
            vTable.TableName = "LMS_NetWork_Info";
            return vTable;
        }

        /// <summary>
        /// Five-stage variant of the lookup chain: province, city, parent network, manager, then
        /// IsEnabled. Each stage clears relations and swaps the converted table in under
        /// "LMS_NetWork_Info" before the next relation is built.
        /// </summary>
        private DataTable ReplaceNetWorkTable(DataTable vTable)
        {
            DataSet vDataSet = new DataSet();
            vDataSet.Tables.Add(vTable);
            vDataSet.Tables.Add(ClinetDBTable.CityTable.Copy());
            vDataSet.Tables.Add(ClinetDBTable.ProvinceTable.Copy());
            vDataSet.Tables.Add(GetPersonnelTable());
            // The enabled-state table is added as is, not copied. The IsEnabled stage finds it by
            // the name "NetWorkIsEnabledTable", so that table must carry this TableName.
            vDataSet.Tables.Add(ClinetDBTable.NetWorkIsEnabledTable);
            DataRelation tempRelation = vDataSet.Relations.Add("ProvinceRelation", vDataSet.Tables["LMS_NetWork_Info"].Columns["ProvinceID"],
                vDataSet.Tables["LMS_Province_Info"].Columns["code"], false);
            // ProvinceID is replaced using the province table's name column, as in
            // GetReplaceNNetWorkTable.
            DataTable tempData = DataTableOperation.ReplaceTableColumn(tempRelation, "ProvinceID", "name");
            tempData.TableName = "LMS_NetWork_Info";
            vDataSet.Relations.Clear();
            vDataSet.Tables.Remove("LMS_NetWork_Info");
            vDataSet.Tables.Add(tempData);

            tempRelation = vDataSet.Relations.Add("CityRelation", vDataSet.Tables["LMS_NetWork_Info"].Columns["CityID"],
                    vDataSet.Tables["LMS_City_Info"].Columns["code"], false);
            tempData = DataTableOperation.ReplaceTableColumn(tempRelation, "CityID", "name");
            tempData.TableName = "LMS_NetWork_Info";
            vDataSet.Relations.Clear();
            vDataSet.Tables.Remove("LMS_NetWork_Info");
            vDataSet.Tables.Add(tempData);

            tempRelation = vDataSet.Relations.Add("NetWorkRelation", vDataSet.Tables["LMS_NetWork_Info"].Columns["SuperNetWorkID"],
                vDataSet.Tables["LMS_NetWork_Info"].Columns["ID"], false);
            tempData = DataTableOperation.ReplaceTableColumn(tempRelation, "SuperNetWorkID", "NetWorkName");
            tempData.TableName = "LMS_NetWork_Info";
            vDataSet.Relations.Clear();
            vDataSet.Tables.Remove("LMS_NetWork_Info");
            vDataSet.Tables.Add(tempData);

            tempRelation = vDataSet.Relations.Add("PersonnelRelation", vDataSet.Tables["LMS_NetWork_Info"].Columns["ManagerID"],
                vDataSet.Tables["LMS_Personnel_Info"].Columns["ID"], false);
            tempData = DataTableOperation.ReplaceTableColumn(tempRelation, "ManagerID", "UserName");
            tempData.TableName = "LMS_NetWork_Info";
            // The relation name "PersonnelRelation" is used again in the next stage. That is
            // allowed only because this Clear has already removed the first relation with that
            // name.
            vDataSet.Relations.Clear();
            vDataSet.Tables.Remove("LMS_NetWork_Info");
            vDataSet.Tables.Add(tempData);

            tempRelation = vDataSet.Relations.Add("PersonnelRelation", vDataSet.Tables["LMS_NetWork_Info"].Columns["IsEnabled"],
                vDataSet.Tables["NetWorkIsEnabledTable"].Columns["ID"], false);
            // The IsEnabled column is replaced under its own name, so callers still read a column
            // called IsEnabled, now holding the lookup value.
            tempData = DataTableOperation.ReplaceTableColumn(tempRelation, "IsEnabled", "IsEnabled");
            tempData.TableName = "LMS_NetWork_Info";
            vDataSet.Dispose();
            return tempData;
        }

        /// <summary>
        /// Creates an order and its related rows. The order row is inserted first, on its own, so
        /// its identity can be used by the receipt, expense and detail statements that follow. For
        /// network orders the expense header is also inserted at once. Everything else is queued
        /// and sent in one ExecuteSqlList call. Returns ConvertToStorage's result for a network
        /// order, null for other order types, the duplicate-number message, or a code string on
        /// failure.
        /// </summary>
        public string CreateOrderInfo(
        string OrderNo, int OrderLevel, string DeliveryTerm, DateTime ReceiptDate,
        int SendCustID, string CustomerName, string CustomerLinkMan, string CustomerPhone, string CustomerAddress,
        int ReiveCustID, string ReceiverName, string ReceiverLinkMan, string ReceiverPhone, string ReceiverAddress,
        int NetWorkID, int DestNetWorkID, string DestAddress, int OrderType, string TransMode, string ReceiptType,
        int DataCount, int ReceiptCount, int TotalAmount, decimal TotalWeight, decimal TotalCube, 
        decimal TotalPrice, decimal PrePay, decimal ArrivePay, decimal BackPay,
        decimal MonthlyPay, decimal AgencyPay, decimal AgencyPrice, decimal TotalCollectValue, decimal DeductPay, 
        decimal SecurePay, string SalesMan, string Remark, DataTable OrderDetails)
        {

            // Holds ExecuteSqlList's result; null is treated as success further down.
            string vExecuteSQLList = null;
            string vSQL = string.Empty;
            // Only network orders are checked for a duplicate order number. For other types the
            // query cannot match, so those orders always go on to insert.
            if (OrderType == (int)ClinetDBOperation.OrderType.NetWorkOrder)
            {
                // A null OrderNo becomes an empty string. Single quotes are doubled so the value
                // stays inside the N'' Unicode literal.
                vSQL = string.Format("select * from LMS_Order_Info where OrderNo=N'{0}'",
                (OrderNo ?? string.Empty).Replace("'", "''"));
            }
            else
            {
                // 1=2 never matches, so the result is an empty table that still carries
                // LMS_Order_Info's columns for NewRow below.
                vSQL = string.Format("select * from LMS_Order_Info where 1=2");
            }

            // The table is named so that ConvertTo.ConvertToSQLInsert can build the insert from
            // the row.
            DataTable vOrderTable = MyDBOperation.FillToDataTable(vSQL);
            vOrderTable.TableName = "LMS_Order_Info";
            // Any existing row with this order number skips all work and returns the message at
            // the end of the method.
            if (vOrderTable.Rows.Count == 0)
            {
                DataRow vNewRow = vOrderTable.NewRow();
                vNewRow["OrderNo"] = OrderNo;
                vNewRow["OrderLevel"] = OrderLevel;
                vNewRow["DeliveryTerm"] = DeliveryTerm;
                vNewRow["ReceiptDate"] = ReceiptDate;
                // SendCustID is stored as CustomerID and ReiveCustID as ReceiverID.
                vNewRow["CustomerID"] = SendCustID;
                vNewRow["CustomerName"] = CustomerName;
                vNewRow["CustomerLinkMan"] = CustomerLinkMan;
                vNewRow["CustomerPhone"] = CustomerPhone;
                vNewRow["CustomerAddress"] = CustomerAddress;
                vNewRow["ReceiverName"] = ReceiverName;
                vNewRow["ReceiverLinkMan"] = ReceiverLinkMan;
                vNewRow["ReceiverPhone"] = ReceiverPhone;
                vNewRow["ReceiverAddress"] = ReceiverAddress;
                vNewRow["ReceiverID"] = ReiveCustID;
                vNewRow["NetWorkID"] = NetWorkID;
                vNewRow["DestNetWorkID"] = DestNetWorkID;
                vNewRow["DestAddress"] = DestAddress;
                vNewRow["OrderType"] = OrderType;
                vNewRow["TransMode"] = TransMode;
                vNewRow["ReceiptType"] = ReceiptType;
                vNewRow["DataCount"] = DataCount;
                vNewRow["ReceiptCount"] = ReceiptCount;
                vNewRow["TotalAmount"] = TotalAmount;
                vNewRow["TotalWeight"] = TotalWeight;
                vNewRow["TotalCube"] = TotalCube;
                vNewRow["TotalPrice"] = TotalPrice;
                vNewRow["PrePay"] = PrePay;
                vNewRow["ArrivePay"] = ArrivePay;
                vNewRow["BackPay"] = BackPay;
                vNewRow["MonthlyPay"] = MonthlyPay;
                vNewRow["AgencyPrice"] = AgencyPrice;
                vNewRow["AgencyPay"] = AgencyPay;
                vNewRow["TotalCollectValue"] = TotalCollectValue;
                vNewRow["DeductPay"] = DeductPay;
                vNewRow["SalesMan"] = SalesMan;
                vNewRow["Remark"] = Remark;
                vNewRow["SecurePay"] = SecurePay;
                // The operator comes from the session frame, not from a parameter.
                vNewRow["Operator"] = SystemFrame.OperationFrame.Operator;
                
                // Network orders start as not signed; every other order type starts as merely
                // entered.
                if (OrderType == (int)ClinetDBOperation.OrderType.NetWorkOrder)
                {
                    vNewRow["SignStatus"] = (int)HaulageModule.ClinetDBOperation.SignStatus.NotSign;
                }
                else
                {
                    vNewRow["SignStatus"] = (int)HaulageModule.ClinetDBOperation.SignStatus.Inputed; 
                }

                // The two DateTime.Now reads are separate calls and can differ by a few ticks.
                vNewRow["CreateTime"] = DateTime.Now;
                vNewRow["EditTime"] = DateTime.Now;
                vSQL = ConvertTo.ConvertToSQLInsert(vNewRow);
                // Runs at once, outside the later batch, and its scalar result is taken as the new
                // order ID. If it is 0 or less, the method returns "0X1000001" and nothing needs
                // deleting.
                int vOrderID = MyDBOperation.ExecuteScalar(vSQL);

                if (vOrderID > 0)
                {
                    // Collects every remaining statement in execution order for one ExecuteSqlList
                    // call.
                    List<string> vExecuteSQLTree = new List<string>();

                    //生成回单信息
                    if (ReceiptCount > 0)
                    {
                        // Adds one receipt statement, of normal receipt type, covering
                        // ReceiptCount receipts, with the session operator and the order's origin
                        // network.
                        vExecuteSQLTree.Add(GetCreateReceiptDetails(
                     vOrderID, OrderNo, (int)HaulageModule.ClinetDBOperation.ReceiptType.NormalReceipt, string.Empty,
                     ReceiptCount, string.Empty, SystemFrame.OperationFrame.Operator, NetWorkID, 0, string.Empty));
                    }

                    // Only network orders get an expense header and expense details.
                    if (OrderType == (int)ClinetDBOperation.OrderType.NetWorkOrder)
                    {

                        // A null result means no header statement could be built. The order row is
                        // then deleted and "0X7000001" returned.
                        vSQL = GetCreateOrderExpenses(vOrderID, OrderNo, ReceiptDate, TotalPrice, TotalCollectValue, DeductPay, NetWorkID);


                        if (vSQL != null)
                        {

                            DataRow vOrderExpensesRow = null;
                            DataRow vCargoExpensesRow = null;
                            DataRow vUpStreamExpensesRow = null;
                            // The header insert runs at once so the header row can be read back
                            // with its ID. An affected-row count of 0 deletes the order row and
                            // returns "0X7000001".
                            if (MyDBOperation.ExecuteSql(vSQL) > 0)
                            {
                                DataTable vOrderExpensesTable = GetOrderExpensesTable(vOrderID);

                                // The header row is only taken when exactly one row comes back for
                                // the order. Otherwise null is handed to the detail builders.
                                if (vOrderExpensesTable.Rows.Count == 1)
                                {
                                    vOrderExpensesRow = vOrderExpensesTable.Rows[0];
                                }

                                // Cleared so that each fee branch below sets vSQL from its own
                                // builder call.
                                vSQL = string.Empty;

                                //写入运单欠款

                                if (PrePay > 0) //预付款
                                {
                                    // PrePay and both Agency rows carry the current time as a
                                    // string; the other fee types pass an empty string in that
                                    // place.
                                    vSQL = GetCreateOrderExpensesDetails(vOrderExpensesRow, vOrderID, OrderNo,
                                        (int)ClinetDBOperation.ExpensesType.PrePay, PrePay, DateTime.Now.ToString(),
                                        SystemFrame.OperationFrame.Operator, NetWorkID, 0, 0, ClinetDBOperation.ClearEnabled.Uncollected);
                                    if (vSQL != null)
                                    {

                                        vExecuteSQLTree.Add(vSQL);

                                    }
                                    else
                                    {
                                        DeleteOrderOperation(vOrderID);
                                        return "0X7000002";
                                    }


                                }
                               

                                // Agency fees are split into two rows of the same type, both NPay.
                                // With AgencyPrice 100 and AgencyPay 30, this branch adds 30 and
                                // the next adds 70. With AgencyPay 100 only this row is written.
                                if (AgencyPay > 0) //已收回款
                                {
                                    vSQL = GetCreateOrderExpensesDetails(vOrderExpensesRow, vOrderID, OrderNo, (int)ClinetDBOperation.ExpensesType.Agency, AgencyPay, DateTime.Now.ToString(),
                                        SystemFrame.OperationFrame.Operator, NetWorkID, 0, 0, ClinetDBOperation.ClearEnabled.NPay);
                                    if (vSQL != null)
                                    {

                                        vExecuteSQLTree.Add(vSQL);

                                    }
                                    else
                                    {
                                        DeleteOrderOperation(vOrderID);
                                        return "0X7000002";
                                    }

                                }

                                // The unpaid remainder of AgencyPrice; skipped when AgencyPay
                                // equals or exceeds AgencyPrice.
                                if (AgencyPrice - AgencyPay > 0) //未收回款
                                {
                                    vSQL = GetCreateOrderExpensesDetails(vOrderExpensesRow, vOrderID, OrderNo, (int)ClinetDBOperation.ExpensesType.Agency, AgencyPrice - AgencyPay, DateTime.Now.ToString(),
                                      SystemFrame.OperationFrame.Operator, NetWorkID, 0, 0, ClinetDBOperation.ClearEnabled.NPay);
                                    if (vSQL != null)
                                    {

                                        vExecuteSQLTree.Add(vSQL);

                                    }
                                    else
                                    {
                                        DeleteOrderOperation(vOrderID);
                                        return "0X7000002";
                                    }

                                }

                                // BackPay, Monthly and ArrivePay each add one Uncollected row for
                                // their full amount.
                                if (BackPay > 0) //回单付
                                {
                                    vSQL = GetCreateOrderExpensesDetails(vOrderExpensesRow, vOrderID, OrderNo, (int)ClinetDBOperation.ExpensesType.BackPay, BackPay, string.Empty,
                                        SystemFrame.OperationFrame.Operator, NetWorkID, 0, 0, ClinetDBOperation.ClearEnabled.Uncollected);
                                    if (vSQL != null)
                                    {

                                        vExecuteSQLTree.Add(vSQL);

                                    }
                                    else
                                    {
                                        DeleteOrderOperation(vOrderID);
                                        return "0X7000002";
                                    }

                                }

                                if (MonthlyPay > 0) //月结付
                                {
                                    vSQL = GetCreateOrderExpensesDetails(vOrderExpensesRow, vOrderID, OrderNo, (int)ClinetDBOperation.ExpensesType.Monthly, MonthlyPay, string.Empty,
                                        SystemFrame.OperationFrame.Operator, NetWorkID, 0, 0, ClinetDBOperation.ClearEnabled.Uncollected);
                                    if (vSQL != null)
                                    {

                                        vExecuteSQLTree.Add(vSQL);

                                    }
                                    else
                                    {
                                        DeleteOrderOperation(vOrderID);
                                        return "0X7000002";
                                    }

                                }

                                if (ArrivePay > 0) //到付
                                {
                                    vSQL = GetCreateOrderExpensesDetails(vOrderExpensesRow, vOrderID, OrderNo, (int)ClinetDBOperation.ExpensesType.ArrivePay, ArrivePay, string.Empty,
                                        SystemFrame.OperationFrame.Operator, NetWorkID, 0, 0, ClinetDBOperation.ClearEnabled.Uncollected);
                                    if (vSQL != null)
                                    {

                                        vExecuteSQLTree.Add(vSQL);

                                    }
                                    else
                                    {
                                        DeleteOrderOperation(vOrderID);
                                        return "0X7000002";
                                    }

                                }

                                // The collected-goods value produces two rows for the same amount
                                // of type Gathering, one Uncollected and one NPay.
                                if (TotalCollectValue > 0) //代收货款
                                {
                                    vSQL = GetCreateOrderExpensesDetails(vOrderExpensesRow, vOrderID, OrderNo, (int)ClinetDBOperation.ExpensesType.Gathering, TotalCollectValue, string.Empty,
                                        SystemFrame.OperationFrame.Operator, NetWorkID, 0, 0, ClinetDBOperation.ClearEnabled.Uncollected);
                                    if (vSQL != null)
                                    {

                                        vExecuteSQLTree.Add(vSQL);

                                    }
                                    else
                                    {
                                        DeleteOrderOperation(vOrderID);
                                        return "0X7000002";
                                    }

                                    vSQL = GetCreateOrderExpensesDetails(vOrderExpensesRow, vOrderID, OrderNo, (int)ClinetDBOperation.ExpensesType.Gathering, TotalCollectValue, string.Empty,
                                       SystemFrame.OperationFrame.Operator, NetWorkID, 0, 0, ClinetDBOperation.ClearEnabled.NPay);
                                    if (vSQL != null)
                                    {

                                        vExecuteSQLTree.Add(vSQL);

                                    }
                                    else
                                    {
                                        DeleteOrderOperation(vOrderID);
                                        return "0X7000002";
                                    }

                                }


                                // DeductPay adds one Uncollected row of type Deduct.
                                if (DeductPay > 0) //代收款
                                {
                                    vSQL = GetCreateOrderExpensesDetails(vOrderExpensesRow, vOrderID, OrderNo, (int)ClinetDBOperation.ExpensesType.Deduct, DeductPay, string.Empty,
                                        SystemFrame.OperationFrame.Operator, NetWorkID, 0, 0, ClinetDBOperation.ClearEnabled.Uncollected);
                                    if (vSQL != null)
                                    {

                                        vExecuteSQLTree.Add(vSQL);

                                    }
                                    else
                                    {
                                        DeleteOrderOperation(vOrderID);
                                        return "0X7000002";
                                    }

                                }





                                if (vCargoExpensesRow != null)
                                {
                                    vExecuteSQLTree.Add(ConvertTo.ConvertToSQLInsert(vCargoExpensesRow));
                                }

                                if (vUpStreamExpensesRow != null)
                                {
                                    vExecuteSQLTree.Add(ConvertTo.ConvertToSQLInsert(vUpStreamExpensesRow));
                                }

                                // The header row is written back by its ID after all detail
                                // statements in the batch. It is the same row object that was
                                // handed to each detail builder.
                                vExecuteSQLTree.Add(ConvertTo.ConvertToSQLUpDate(vOrderExpensesRow,
                                    " where ID=" + vOrderExpensesRow["ID"]));

                            }
                            else
                            {
                                // The header insert affected no rows, so the order row inserted
                                // above is removed again.
                                DeleteOrderOperation(vOrderID);

                                return "0X7000001";
                            }

                            

                        }
                        else
                        {
                            DeleteOrderOperation(vOrderID);

                            return "0X7000001";
                        }

                    }

                    // The caller's OrderDetails rows are changed in place: each row gets the new
                    // OrderID and the OrderNo.
                    foreach (DataRow tempGroup in OrderDetails.Rows)
                    {
                        tempGroup["OrderID"] = vOrderID;
                        tempGroup["OrderNo"] = OrderNo;
                        // An empty value, either DBNull or an empty string (both give ToString
                        // length 0), becomes 0. For example, a DBNull CargoWeight is stored as 0.
                        tempGroup["TotalTransPrice"] = tempGroup["TotalTransPrice"].ToString().Length > 0 ? tempGroup["TotalTransPrice"] : 0;
                        tempGroup["CargoCube"] = tempGroup["CargoCube"].ToString().Length > 0 ? tempGroup["CargoCube"] : 0;
                        tempGroup["CargoWeight"] = tempGroup["CargoWeight"].ToString().Length > 0 ? tempGroup["CargoWeight"] : 0;
                        tempGroup["UnitTransPrice"] = tempGroup["UnitTransPrice"].ToString().Length > 0 ? tempGroup["UnitTransPrice"] : 0;
                        // Each detail row becomes an insert in the same batch as the receipt and
                        // expense statements.
                        vExecuteSQLTree.Add(ConvertTo.ConvertToSQLInsert(tempGroup));
                    }
                    // A null return is treated as success. Any other value deletes the order row
                    // and returns "0X5000001".
                    vExecuteSQLList = MyDBOperation.ExecuteSqlList(vExecuteSQLTree.ToArray());
                    if (vExecuteSQLList == null)
                    {
                        if (OrderType == (int)ClinetDBOperation.OrderType.NetWorkOrder)
                        {
                            // Network orders get a transit-log entry and then go through
                            // ConvertToStorage toward DestNetWorkID. Its return value becomes this
                            // method's result.
                            CreateTransLog(vOrderID, OrderNo,
                               "已收件",
                               DateTime.Now, false);
                            return ConvertToStorage(vOrderID, DestNetWorkID);
                        }
                        else
                        {
                           

                            // Non-network orders get a transit-log entry with different text and
                            // return null.
                            CreateTransLog(vOrderID, OrderNo,
                               "已登记",
                               DateTime.Now, false);

                            return null;
                        }
                    }
                    else
                    {
                        DeleteOrderOperation(vOrderID);
                        return "0X5000001";
                    }
                }
                else
                {
                    // Reached when the insert's scalar result was not a positive ID.
                    return "0X1000001";
                }
            }
            else
            {
                return "订单号已存在!";
            }

        }

        /// <summary>
        /// Edits an existing order by ID. Every statement, including the order update, is queued
        /// and sent in one ExecuteSqlList call. This method executes nothing before that call, so
        /// its early returns need no delete step. Returns EditConvertToStorage's result for a
        /// network order, null for other types, or a code string.
        /// </summary>
        public string EditOrderInfo(
        int GetOrderID,
        string OrderNo, int OrderLevel, string DeliveryTerm, DateTime ReceiptDate,
        int SendCustID, string CustomerName, string CustomerLinkMan, string CustomerPhone, string CustomerAddress,
        int ReiveCustID, string ReceiverName, string ReceiverLinkMan, string ReceiverPhone, string ReceiverAddress,
        int NetWorkID, int DestNetWorkID, string DestAddress, int OrderType, string TransMode, string ReceiptType,
        int DataCount, int ReceiptCount, int TotalAmount, decimal TotalWeight, decimal TotalCube,
        decimal TotalPrice, decimal PrePay, decimal ArrivePay, decimal BackPay,
         decimal MonthlyPay, decimal AgencyPay, decimal AgencyPrice, decimal TotalCollectValue, decimal DeductPay,
        decimal SecurePay, string SalesMan, string Remark, DataTable OrderDetails)
        {

            List<string> vExecuteSQLTree = new List<string>();
            string vExecuteSQLList = null;
            
            string vSQL = string.Empty;
            // The lookup is by database ID, not by order number.
            vSQL = string.Format("select * from LMS_Order_Info where ID={0}",
            GetOrderID);


            DataTable vOrderTable = MyDBOperation.FillToDataTable(vSQL);
            vOrderTable.TableName = "LMS_Order_Info";
            // Any result other than exactly one row returns "0X1000001".
            if (vOrderTable.Rows.Count == 1)
            {
                DataRow vRow = vOrderTable.Rows[0];
                // These self-assignments keep the stored OrderNo, CustomerID, ReceiverID,
                // SignStatus and CreateTime. The OrderNo parameter is still written to the detail
                // rows below.
                vRow["OrderNo"] = vRow["OrderNo"];
                vRow["OrderLevel"] = OrderLevel;
                vRow["DeliveryTerm"] = DeliveryTerm;
                vRow["ReceiptDate"] = ReceiptDate;
                vRow["CustomerID"] = vRow["CustomerID"];
                vRow["CustomerName"] = CustomerName;
                vRow["CustomerLinkMan"] = CustomerLinkMan;
                vRow["CustomerPhone"] = CustomerPhone;
                vRow["CustomerAddress"] = CustomerAddress;
                vRow["ReceiverName"] = ReceiverName;
                vRow["ReceiverLinkMan"] = ReceiverLinkMan;
                vRow["ReceiverPhone"] = ReceiverPhone;
                vRow["ReceiverAddress"] = ReceiverAddress;
                vRow["ReceiverID"] = vRow["ReceiverID"];
                vRow["NetWorkID"] = NetWorkID;
                vRow["DestNetWorkID"] = DestNetWorkID;
                vRow["DestAddress"] = DestAddress;
                vRow["OrderType"] = OrderType;
                vRow["TransMode"] = TransMode;
                vRow["ReceiptType"] = ReceiptType;
                vRow["DataCount"] = DataCount;
                vRow["ReceiptCount"] = ReceiptCount;
                vRow["TotalAmount"] = TotalAmount;
                vRow["TotalWeight"] = TotalWeight;
                vRow["TotalCube"] = TotalCube;
                vRow["TotalPrice"] = TotalPrice;
                vRow["PrePay"] = PrePay;
                vRow["ArrivePay"] = ArrivePay;
                vRow["BackPay"] = BackPay;
                vRow["MonthlyPay"] = MonthlyPay;
                vRow["AgencyPrice"] = AgencyPrice;
                vRow["AgencyPay"] = AgencyPay;
                vRow["TotalCollectValue"] = TotalCollectValue;
                vRow["DeductPay"] = DeductPay;
                vRow["SalesMan"] = SalesMan;
                vRow["Remark"] = Remark;
                vRow["SecurePay"] = SecurePay;
                // The editing session's operator replaces the stored operator.
                vRow["Operator"] = SystemFrame.OperationFrame.Operator;
                vRow["SignStatus"] = vRow["SignStatus"];

                vRow["CreateTime"] = vRow["CreateTime"];
                vRow["EditTime"] = DateTime.Now;
                // The order update goes first in the batch, ahead of receipt, expense and detail
                // statements.
                vExecuteSQLTree.Add(ConvertTo.ConvertToSQLUpDate(vRow, " where ID=" + GetOrderID));

                //生成回单信息
                if (ReceiptCount > 0)
                {
                    // Queues GetEditReceiptDetails' statement for the order when ReceiptCount is
                    // above zero; no receipt statement is queued for a count of zero.
                    vExecuteSQLTree.Add(GetEditReceiptDetails(
                   GetOrderID,
                    ReceiptCount, SystemFrame.OperationFrame.Operator, NetWorkID, string.Empty));
                }

                if (OrderType == (int)ClinetDBOperation.OrderType.NetWorkOrder)
                {

                    // Builds the edited expense header row for the order. A null result returns
                    // "0X7000001".
                    DataRow vOrdeExpensesRow = GetEditOrderExpenses(GetOrderID, TotalPrice, TotalCollectValue, DeductPay, NetWorkID);

                    if (vOrdeExpensesRow != null)
                    {
                        //作废修改后不再有的费用(删除), 其余费用各自改写其费用行
                        var vFees = new Dictionary<ExpensesType, decimal> { { ExpensesType.PrePay, PrePay }, { ExpensesType.Agency, AgencyPrice }, { ExpensesType.BackPay, BackPay }, { ExpensesType.Monthly, MonthlyPay }, { ExpensesType.ArrivePay, ArrivePay }, { ExpensesType.Gathering, TotalCollectValue }, { ExpensesType.Deduct, DeductPay } };
                        // For every fee that is now zero or less, its detail rows are deleted,
                        // keyed by order document type, order ID and the fee type as ClearType.
                        // Agency is judged by AgencyPrice. For example, PrePay changed from 50 to
                        // 0 queues a delete for the PrePay rows. These deletes are queued before
                        // the detail edits below.
                        foreach (var vFee in vFees)
                        {
                            if (vFee.Value <= 0) vExecuteSQLTree.Add(string.Format("Delete From LMS_ExpenDetails_Info where ExpenType={0} AND ExpenID={1} AND ClearType={2}", (int)DocumType.OrderType, GetOrderID, (int)vFee.Key));
                        }
                        // Fee branches mirror CreateOrderInfo, with GetEditOrderExpensesDetails in
                        // place of the create builder. A null builder result returns "0X7000002"
                        // before anything has been executed.
                        if (PrePay > 0) //预付款
                        {
                            vSQL = GetEditOrderExpensesDetails(vOrdeExpensesRow, GetOrderID, OrderNo,
                                (int)ClinetDBOperation.ExpensesType.PrePay, PrePay, DateTime.Now.ToString(),
                                SystemFrame.OperationFrame.Operator, NetWorkID, ClinetDBOperation.ClearEnabled.Uncollected);
                            if (vSQL != null)
                            {

                                vExecuteSQLTree.Add(vSQL);

                            }
                            else
                            {
                                return "0X7000002";
                            }

                        }

                        // Same Agency split as on create: the paid part here and AgencyPrice -
                        // AgencyPay in the next branch, both NPay.
                        if (AgencyPay > 0) //已收回款
                        {
                            vSQL = GetEditOrderExpensesDetails(vOrdeExpensesRow, GetOrderID, OrderNo, (int)ClinetDBOperation.ExpensesType.Agency, AgencyPay, DateTime.Now.ToString(),
                                SystemFrame.OperationFrame.Operator, NetWorkID, ClinetDBOperation.ClearEnabled.NPay);
                            if (vSQL != null)
                            {

                                vExecuteSQLTree.Add(vSQL);

                            }
                            else
                            {
                                return "0X7000002";
                            }

                        }

                        if (AgencyPrice - AgencyPay > 0) //未收回款
                        {
                            vSQL = GetEditOrderExpensesDetails(vOrdeExpensesRow, GetOrderID, OrderNo, (int)ClinetDBOperation.ExpensesType.Agency, AgencyPrice - AgencyPay, DateTime.Now.ToString(),
                              SystemFrame.OperationFrame.Operator, NetWorkID, ClinetDBOperation.ClearEnabled.NPay);
                            if (vSQL != null)
                            {

                                vExecuteSQLTree.Add(vSQL);

                            }
                            else
                            {
                                return "0X7000002";
                            }

                        }

                        if (BackPay > 0) //回单付
                        {
                            vSQL = GetEditOrderExpensesDetails(vOrdeExpensesRow, GetOrderID, OrderNo, (int)ClinetDBOperation.ExpensesType.BackPay, BackPay, string.Empty,
                                SystemFrame.OperationFrame.Operator, NetWorkID, ClinetDBOperation.ClearEnabled.Uncollected);
                            if (vSQL != null)
                            {

                                vExecuteSQLTree.Add(vSQL);

                            }
                            else
                            {
                                return "0X7000002";
                            }

                        }

                        if (MonthlyPay > 0) //月结付
                        {
                            vSQL = GetEditOrderExpensesDetails(vOrdeExpensesRow, GetOrderID, OrderNo, (int)ClinetDBOperation.ExpensesType.Monthly, MonthlyPay, string.Empty,
                                SystemFrame.OperationFrame.Operator, NetWorkID, ClinetDBOperation.ClearEnabled.Uncollected);
                            if (vSQL != null)
                            {

                                vExecuteSQLTree.Add(vSQL);

                            }
                            else
                            {
                                return "0X7000002";
                            }

                        }

                        if (ArrivePay > 0) //到付
                        {
                            vSQL = GetEditOrderExpensesDetails(vOrdeExpensesRow, GetOrderID, OrderNo, (int)ClinetDBOperation.ExpensesType.ArrivePay, ArrivePay, string.Empty,
                                SystemFrame.OperationFrame.Operator, NetWorkID, ClinetDBOperation.ClearEnabled.Uncollected);
                            if (vSQL != null)
                            {

                                vExecuteSQLTree.Add(vSQL);

                            }
                            else
                            {
                                return "0X7000002";
                            }

                        }

                        // Again two Gathering rows for the same amount, one Uncollected and one
                        // NPay.
                        if (TotalCollectValue > 0) //代收货款
                        {
                            vSQL = GetEditOrderExpensesDetails(vOrdeExpensesRow, GetOrderID, OrderNo, (int)ClinetDBOperation.ExpensesType.Gathering, TotalCollectValue, string.Empty,
                                SystemFrame.OperationFrame.Operator, NetWorkID, ClinetDBOperation.ClearEnabled.Uncollected);
                            if (vSQL != null)
                            {

                                vExecuteSQLTree.Add(vSQL);

                            }
                            else
                            {
                                return "0X7000002";
                            }

                            vSQL = GetEditOrderExpensesDetails(vOrdeExpensesRow, GetOrderID, OrderNo, (int)ClinetDBOperation.ExpensesType.Gathering, TotalCollectValue, string.Empty,
                               SystemFrame.OperationFrame.Operator, NetWorkID, ClinetDBOperation.ClearEnabled.NPay);
                            if (vSQL != null)
                            {

                                vExecuteSQLTree.Add(vSQL);

                            }
                            else
                            {
                                return "0X7000002";
                            }
                        }

                        if (DeductPay > 0) //代收款
                        {
                            vSQL = GetEditOrderExpensesDetails(vOrdeExpensesRow, GetOrderID, OrderNo, (int)ClinetDBOperation.ExpensesType.Deduct, DeductPay, string.Empty,
                                SystemFrame.OperationFrame.Operator, NetWorkID, ClinetDBOperation.ClearEnabled.Uncollected);
                            if (vSQL != null)
                            {

                                vExecuteSQLTree.Add(vSQL);

                            }
                            else
                            {
                                return "0X7000002";
                            }

                        }
                       
                        // The header row is written back by its ID after the detail statements.
                        vExecuteSQLTree.Add(ConvertTo.ConvertToSQLUpDate(vOrdeExpensesRow,
                                     " where ID=" + vOrdeExpensesRow["ID"]));

                    }
                    else
                    {
                        return "0X7000001";
                    }
                }


                // Detail rows get the same in-place defaults as on create. Rows that already have
                // an ID are updated by that ID; rows without one are inserted.
                foreach (DataRow tempGroup in OrderDetails.Rows)
                {
                    tempGroup["OrderID"] = GetOrderID;
                    tempGroup["OrderNo"] = OrderNo;
                    tempGroup["TotalTransPrice"] = tempGroup["TotalTransPrice"].ToString().Length > 0 ? tempGroup["TotalTransPrice"] : 0;
                    tempGroup["CargoCube"] = tempGroup["CargoCube"].ToString().Length > 0 ? tempGroup["CargoCube"] : 0;
                    tempGroup["CargoWeight"] = tempGroup["CargoWeight"].ToString().Length > 0 ? tempGroup["CargoWeight"] : 0;
                    tempGroup["UnitTransPrice"] = tempGroup["UnitTransPrice"].ToString().Length > 0 ? tempGroup["UnitTransPrice"] : 0;
                    if (tempGroup["ID"] != DBNull.Value)
                    {
                        vExecuteSQLTree.Add(ConvertTo.ConvertToSQLUpDate(tempGroup, " where ID=" + tempGroup["ID"]));
                    }
                    else
                    {
                        vExecuteSQLTree.Add(ConvertTo.ConvertToSQLInsert(tempGroup));
                    }
                }
                
                // A null result counts as success. For network orders the storage update goes
                // through EditConvertToStorage; other types return null.
                vExecuteSQLList = MyDBOperation.ExecuteSqlList(vExecuteSQLTree.ToArray());
                if (vExecuteSQLList == null)
                {
                    if (OrderType == (int)ClinetDBOperation.OrderType.NetWorkOrder)
                    {

                        return EditConvertToStorage(GetOrderID, DestNetWorkID);
                    }
                    else
                    {
                        return null;
                    }
                }
                else
                {
                    // The batch reported a failure.
                    return "0X5000001";
                }
            }
            else
            {
                return "0X1000001";
            }

        }

        /// <summary>
        /// Removes only the LMS_Order_Info row with this ID. CreateOrderInfo calls it to undo the
        /// order insert when a later step fails.
        /// </summary>
        private void DeleteOrderOperation(int OrderID)
        {
            MyDBOperation.ExecuteSql(string.Format("Delete From LMS_Order_Info where ID={0}", OrderID));
        }

        /// <summary>
        /// Loads orders for the customers whose ID column appears in the given rows, joined with
        /// OR. IDs 4 and 9 give "where  CustomerID=4 or CustomerID=9 " after the trailing "or" is
        /// cut off.
        /// </summary>
        public DataTable GetCustomerOrderTable(DataRow[] vRow)
        {
            string vSQL = string.Format("select * from LMS_Order_Info where ");
            if (vRow.Length > 0)
            {
                for (int i = 0; i < vRow.Length; i++)
                {
                    vSQL += string.Format(" CustomerID={0} or", vRow[i]["ID"]);
                }
                // Removes the two characters "or" left by the last loop pass, leaving a trailing
                // space.
                vSQL = vSQL.Remove(vSQL.Length - 2, 2);
            }
            else
            {
                // An empty array adds an always-false condition, so an empty table with the order
                // columns comes back.
                vSQL += "1=2";
            }


            DataTable vTable = MyDBOperation.FillToDataTable(vSQL);
            vTable.TableName = "LMS_Order_Info";

            return vTable;
        }

        /// <summary>
        /// Counts the network-type orders whose origin is the given network.
        /// </summary>
        public int GetNetWorkOrderCount(int NetWorkID)
        {
            string vSQL = string.Format("select count(*) AS OrderCount from LMS_Order_Info where OrderType={0} and NetWorkID={1}",
             (int)ClinetDBOperation.OrderType.NetWorkOrder, NetWorkID);


            DataTable vTable = MyDBOperation.FillToDataTable(vSQL);

            if (vTable.Rows.Count == 0)
            {
                return 0;
            }
            else
            {
                // SQL Server returns COUNT(*) as int, so the boxed value unboxes with a plain
                // (int) cast.
                return (int)vTable.Rows[0]["OrderCount"];
            }
        }
    }
}
