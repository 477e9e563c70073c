/*
 * Records shipments (transfer headers) in LMS_Transfer_Info and builds the SQL that goes with
 * them: vehicle usage and status changes, dispatch entries, expense headers and details, network
 * payments, order sign statuses and order logs. Most steps only build SQL strings through helper
 * methods and queue them in a list. ExecuteSqlList runs that list at the end, and a null result
 * from it is treated as success. Two inserts run at once instead, because later commands need
 * their new IDs: the transfer header in CreateTransferInfo and the expense header in the expense
 * methods. When the batch fails, CreateTransferInfo deletes the header it already inserted. Public
 * methods return null on success and a message or code string on failure, except
 * GetSelectTransferInfo, which hands its command list back for the caller to run.
 */
namespace LMS.Data.Operation
{
    using LorvaBex.Code;
    using LMS.Frame.SystemFrame;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;

    public partial class ClinetDBOperation : IDisposable
    {
        /// <summary>
        /// Creates a transfer and returns null on success. A "中转" transfer skips the vehicle steps.
        /// Any other type first requires the car to be in Standby and queues a car-usage record
        /// plus a switch to Use; if either check fails, a message is returned before anything is
        /// written. The header row is inserted immediately to get its ID, which the dispatch
        /// entries, expenses and copied details refer to. When STransID is positive, cargo from
        /// that earlier transfer is carried over to the new one.
        /// </summary>
        public string CreateTransferInfo(string TransNo, string TransType, int ParenTransID, int CarrierID, string CarrierName, string CarrierPhone, string CarrierNo, int CarID, string LicenseNumber, int LineID, int DestNetWorkID, double TransKM, int DriverID, string DriverName, string DriverPhone, string DriverPID, string OtherPhone, decimal TransPrice, int NetWorkID, decimal TransPrepay, decimal TransArrivePay, decimal TransBackPay, decimal TransMonthlyPay, decimal TransDeposit, decimal TransBackCollect, decimal TransBackArrive, string OilCarID, decimal OilMoney, decimal TransCollect, decimal TransDeductPay, DateTime TransTime, string Remark, Dictionary<int, string> DispatchOrderID = null, int STransID = 0, List<CollectOrderValue> Collect = null)
        {
            // Commands collected here run together in one ExecuteSqlList call at the end. Nothing
            // in this list reaches the database before then.
            List<string> item = new List<string>();
            string cmdText = null;
            if (string.Equals(TransType, "中转"))
            {
                // The always-false filter returns no rows but still gives a table with the
                // LMS_Transfer_Info columns, so NewRow below has the right schema.
                cmdText = string.Format("select * from LMS_Transfer_Info where 1=2", new object[0]);
            }
            else
            {
                // This check comes before anything is queued or inserted, so returning here leaves
                // the database untouched.
                if (!this.CheckCarStatus(CarID, CarStatus.Standby))
                {
                    return "当前车辆不可用!";
                }
                item.Add(this.GetCreateUSECar(CarID, DriverName, DriverPhone, DriverPID, DateTime.Now, string.Empty, string.Empty, string.Empty, 0, 0, TransNo, NetWorkID, 0, 0));
                // SetCarStatus returns SQL text rather than running it. Null means the text could
                // not be built, and the method stops before the header insert.
                cmdText = this.SetCarStatus(CarID, CarStatus.Use);
                if (cmdText == null)
                {
                    return "设置车辆状态失败";
                }
                item.Add(cmdText);
                cmdText = string.Format("select * from LMS_Transfer_Info where 1=2", new object[0]);
            }
            DataTable presentOrder = null;
            DataRow[] rowArray = null;
            DataTable table2 = this.MyDBOperation.FillToDataTable(cmdText);
            table2.TableName = "LMS_Transfer_Info";
            DataRow row = table2.NewRow();
            row["TransNo"] = TransNo;
            row["TransType"] = TransType;
            row["ParentTransID"] = ParenTransID;
            row["CarrierID"] = CarrierID;
            row["CarrierName"] = CarrierName;
            row["CarrierPhone"] = CarrierPhone;
            row["CarrierNo"] = CarrierNo;
            row["CarID"] = CarID;
            row["LicenseNumber"] = LicenseNumber;
            row["LineID"] = LineID;
            row["DestNetWorkID"] = DestNetWorkID;
            row["TransKM"] = TransKM;
            row["DriverID"] = DriverID;
            row["DriverName"] = DriverName;
            row["DriverPhone"] = DriverPhone;
            row["DriverPID"] = DriverPID;
            row["TransPhone"] = OtherPhone;
            // Cargo is carried over from transfer STransID, counting only its detail rows with
            // ArrivalStatus 6. Example: three such rows with CargoCount 2, 5 and 1 give TotalCount
            // 8, and Sum over an empty selection gives 0. The unboxing casts throw if a column
            // holds DBNull. With a positive DestNetWorkID the new status is 2, otherwise 6.
            if (STransID > 0)
            {
                presentOrder = this.GetTransDetailsIDTable(STransID);
                rowArray = presentOrder.Select("ArrivalStatus=" + 6);
                row["TotalCount"] = rowArray.Sum<DataRow>(x => (int)x["CargoCount"]);
                row["TotalCube"] = rowArray.Sum<DataRow>(x => (decimal)x["CargoCube"]);
                row["TotalWeight"] = rowArray.Sum<DataRow>(x => (decimal)x["CargoWeight"]);
                if (DestNetWorkID > 0)
                {
                    row["TransStatus"] = 2;
                }
                else
                {
                    row["TransStatus"] = 6;
                }
            }
            else
            {
                // A transfer with no source transfer starts with zero totals and status 1.
                row["TotalCount"] = 0;
                row["TotalCube"] = 0;
                row["TotalWeight"] = 0;
                row["TransStatus"] = 1;
            }
            row["TransPrice"] = TransPrice;
            row["NetWorkID"] = NetWorkID;
            row["TransPrepay"] = TransPrepay;
            row["TransArrivePay"] = TransArrivePay;
            row["TransBackPay"] = TransBackPay;
            row["TransMonthlyPay"] = TransMonthlyPay;
            row["TransDeposit"] = TransDeposit;
            row["TransBackCollect"] = TransBackCollect;
            row["TransBackArrive"] = TransBackArrive;
            row["OilCardID"] = OilCarID;
            row["OilMoney"] = OilMoney;
            row["OilCardID"] = OilCarID;
            row["OilMoney"] = OilMoney;
            row["TransCollect"] = TransCollect;
            row["TransDeductPay"] = TransDeductPay;
            row["TransTime"] = TransTime;
            // Operator comes from the shared OperationFrame rather than from a parameter.
            // CreateTime and EditTime both use the local clock.
            row["Operator"] = OperationFrame.Operator;
            row["Remark"] = Remark;
            row["CreateTime"] = DateTime.Now;
            row["EditTime"] = DateTime.Now;
            // This insert runs on its own, ahead of the batch, and its scalar result is used as
            // the new transfer's ID. A result of zero or less counts as failure and returns before
            // any queued command, such as the car-usage record, has run.
            cmdText = ConvertTo.ConvertToSQLInsert(row, true, 1, new string[0]);
            int order = this.MyDBOperation.ExecuteScalar(cmdText);
            if (order <= 0)
            {
                return "0X6000009";
            }
            // Each dispatch entry is tied to the new transfer ID.
            if (DispatchOrderID != null)
            {
                item.AddRange(this.GetCreateDispatchInfo(order, DispatchOrderID, OperationFrame.Operator));
            }
            // This branch runs only when there is a source transfer. It appends the expense
            // commands for the new row, then closes each selected detail row on the source and
            // copies it onto the new transfer.
            if (STransID > 0)
            {
                // GetSelectTransferInfo reads the ID from this row, so it must be set before the
                // call.
                row["ID"] = order;
                List<string> collection = this.GetSelectTransferInfo(row, Collect);
                // On null the header inserted above is deleted, since none of the batch has run
                // yet.
                if (collection == null)
                {
                    this.DeleteTransferInfo(order);
                    return "0X6000002";
                }
                item.AddRange(collection);
                // The source transfer is marked Arrival only when every one of its details was
                // selected. Example: 4 of 4 rows with ArrivalStatus 6 marks it; with 3 of 4 it
                // keeps its status.
                if (presentOrder.Rows.Count == rowArray.Length)
                {
                    item.Add(this.SetTransStatus(STransID, TransStatus.Arrival));
                }
                foreach (DataRow row2 in rowArray)
                {
                    // The order of these statements matters. The update SQL is built while the row
                    // still holds its source ID and status 3. The row is then changed in memory
                    // and inserted again as a detail of the new transfer, with status 2, or with
                    // status 6 and the destination network when DestNetWorkID is positive.
                    row2["ArrivalStatus"] = 3;
                    item.Add(ConvertTo.ConvertToSQLUpDate(row2, " where ID=" + row2["ID"], true, 1, new string[0]));
                    row2["ArrivalStatus"] = 2;
                    row2["TransID"] = order;
                    if (DestNetWorkID > 0)
                    {
                        row2["DestNetWorkID"] = DestNetWorkID;
                        row2["ArrivalStatus"] = 6;
                    }
                    item.Add(ConvertTo.ConvertToSQLInsert(row2, true, 1, new string[0]));
                }
            }
            // Null from ExecuteSqlList means the batch succeeded. On any other result the header,
            // which was inserted outside the batch, is deleted and an error code is returned.
            string tResult = this.MyDBOperation.ExecuteSqlList(item.ToArray());
            if (tResult == null)
            {
                return null;
            }
            this.DeleteTransferInfo(order);
            return "0X6000009";
        }

        /// <summary>
        /// Line transfers go through CreateTransferInfo with the carrier fields zeroed or empty, no
        /// source transfer and no collection values. The cargo carry-over branch therefore never
        /// runs, and the transfer starts with zero totals and status 1. The vehicle checks still
        /// apply unless TransType is "中转".
        /// </summary>
        public string CreateLineTransferInfo(string TransNo, string TransType, int ParenTransID, int CarID, string LicenseNumber, int LineID, int DestNetWorkID, double TransKM, int DriverID, string DriverName, string DriverPhone, string DriverPID, string OtherPhone, decimal TransPrice, int NetWorkID, decimal TransPrepay, decimal TransArrivePay, decimal TransBackPay, decimal TransMonthlyPay, decimal TransDeposit, decimal TransBackCollect, decimal TransBackArrive, string OilCarID, decimal OilMoney, decimal TransCollect, decimal TransDeductPay, DateTime TransTime, string Remark, Dictionary<int, string> DispatchOrderID = null)
        {
            return this.CreateTransferInfo(TransNo, TransType, ParenTransID, 0, string.Empty, string.Empty, string.Empty, CarID, LicenseNumber, LineID, DestNetWorkID, TransKM, DriverID, DriverName, DriverPhone, DriverPID, OtherPhone, TransPrice, NetWorkID, TransPrepay, TransArrivePay, TransBackPay, TransMonthlyPay, TransDeposit, TransBackCollect, TransBackArrive, OilCarID, OilMoney, TransCollect, TransDeductPay, TransTime, Remark, DispatchOrderID, 0, null);
        }

        /// <summary>
        /// Used to undo the header insert when later work fails. It executes immediately rather
        /// than through the batch.
        /// </summary>
        private void DeleteTransferInfo(int TransID)
        {
            this.MyDBOperation.ExecuteSql(string.Format("Delete from LMS_Transfer_Info where ID={0}", TransID));
        }

        /// <summary>
        /// Updates an existing transfer. Returns null on success, "0X6000011" if the batch fails,
        /// or a message when the ID does not match exactly one row. The stored TransNo, TransType,
        /// ParentTransID, totals, status and CreateTime are left as loaded.
        /// </summary>
        public string EditTransferInfo(int GetTransID, string TransNo, string TransType, int ParenTransID, int CarrierID, string CarrierName, string CarrierPhone, string CarrierNo, int CarID, string LicenseNumber, int LineID, int DestNetWorkID, double TransKM, int DriverID, string DriverName, string DriverPhone, string DriverPID, string OtherPhone, decimal TransPrice, int NetWorkID, decimal TransPrepay, decimal TransArrivePay, decimal TransBackPay, decimal TransMonthlyPay, decimal TransDeposit, decimal TransBackCollect, decimal TransBackArrive, string OilCarID, decimal OilMoney, decimal TransCollect, decimal TransDeductPay, DateTime TransTime, string Remark)
        {
            List<string> item = new List<string>();
            string cmdText = string.Format("select * from LMS_Transfer_Info where ID={0}", GetTransID);
            DataTable table = this.MyDBOperation.FillToDataTable(cmdText);
            table.TableName = "LMS_Transfer_Info";
            if (table.Rows.Count == 1)
            {
                DataRow row = table.Rows[0];
                // If the stored transfer already has a car, that car goes back to Standby and the
                // new CarID goes to Use. The two commands are queued in that order, so an
                // unchanged car ends in Use. Without a stored car, a positive new CarID is simply
                // set to Use.
                if (((int)row["CarID"]) > 0)
                {
                    item.Add(this.SetCarStatus((int)row["CarID"], CarStatus.Standby));
                    item.Add(this.SetCarStatus(CarID, CarStatus.Use));
                }
                else if (CarID > 0)
                {
                    item.Add(this.SetCarStatus(CarID, CarStatus.Use));
                }
                row["CarrierID"] = CarrierID;
                row["CarrierName"] = CarrierName;
                row["CarrierPhone"] = CarrierPhone;
                row["CarrierNo"] = CarrierNo;
                row["CarID"] = CarID;
                row["LicenseNumber"] = LicenseNumber;
                row["LineID"] = LineID;
                row["DestNetWorkID"] = DestNetWorkID;
                row["TransKM"] = TransKM;
                row["DriverID"] = DriverID;
                row["DriverName"] = DriverName;
                row["DriverPhone"] = DriverPhone;
                row["DriverPID"] = DriverPID;
                row["TransPhone"] = OtherPhone;
                row["TransPrice"] = TransPrice;
                row["NetWorkID"] = NetWorkID;
                row["TransPrepay"] = TransPrepay;
                row["TransArrivePay"] = TransArrivePay;
                row["TransBackPay"] = TransBackPay;
                row["TransMonthlyPay"] = TransMonthlyPay;
                row["TransDeposit"] = TransDeposit;
                row["TransBackCollect"] = TransBackCollect;
                row["TransBackArrive"] = TransBackArrive;
                row["OilCardID"] = OilCarID;
                row["OilMoney"] = OilMoney;
                row["OilCardID"] = OilCarID;
                row["OilMoney"] = OilMoney;
                row["TransCollect"] = TransCollect;
                row["TransDeductPay"] = TransDeductPay;
                row["TransTime"] = TransTime;
                row["Operator"] = OperationFrame.Operator;
                row["Remark"] = Remark;
                row["EditTime"] = DateTime.Now;
                // The update is keyed on GetTransID. It is queued after the car status changes and
                // sent in the same ExecuteSqlList call.
                cmdText = ConvertTo.ConvertToSQLUpDate(row, " where ID=" + GetTransID, true, 1, new string[0]);
                item.Add(cmdText);
                if (this.MyDBOperation.ExecuteSqlList(item.ToArray()) == null)
                {
                    return null;
                }
                return "0X6000011";
            }
            return "修改发运信息失败!";
        }

        /// <summary>
        /// Counts every row in LMS_Transfer_Info and returns 0 if the query yields no row.
        /// </summary>
        public int GetTransInfoCount(int NetWorkID)
        {
            string cmdText = string.Format("select count(*) AS TransCount from LMS_Transfer_Info ", new object[0]);
            DataTable table = this.MyDBOperation.FillToDataTable(cmdText);
            if (table.Rows.Count == 0)
            {
                return 0;
            }
            return (int)table.Rows[0]["TransCount"];
        }

        /// <summary>
        /// Builds and runs the expense and status commands for an existing transfer row. Returns
        /// null on success, "0X7000003" if the expense header cannot be created, "0X7000004" if an
        /// expense detail cannot be built, or "0X6000002" if the batch fails. Unlike
        /// GetSelectTransferInfo, it reuses an existing expense header and executes the commands
        /// itself.
        /// </summary>
        public string SetSelectTransferInfo(DataRow TransRow, IEnumerable<CollectOrderValue> Collect)
        {
            // Columns are unboxed directly, so the row needs values of the expected types in these
            // columns; a DBNull throws.
            int tTransID = (int)TransRow["ID"];
            decimal tTransPrice = (decimal)TransRow["TransPrice"];
            string tOilCardID = TransRow["OilCardID"].ToString();
            string tTransNumber = TransRow["TransNo"].ToString();
            decimal tTransPrePay = (decimal)TransRow["TransPrePay"];
            decimal tTransArrivePay = (decimal)TransRow["TransArrivePay"];
            decimal tTransBackPay = (decimal)TransRow["TransBackPay"];
            decimal tTransMonthlyPay = (decimal)TransRow["TransMonthlyPay"];
            decimal tTransDeposit = (decimal)TransRow["TransDeposit"];
            decimal tTransCollect = (decimal)TransRow["TransCollect"];
            decimal tTransBackCollect = (decimal)TransRow["TransBackCollect"];
            decimal tTransDeductPay = (decimal)TransRow["TransDeductPay"];
            decimal tTransBackArrive = (decimal)TransRow["TransBackArrive"];
            decimal tOilMoney = (decimal)TransRow["OilMoney"];
            int tNetWorkID = (int)TransRow["NetWorkID"];
            List<string> item = new List<string>();
            string sql = null;
            // An existing expense header is reused. Only when none is found is one inserted right
            // away, outside the batch, and then reloaded so the detail commands can refer to it;
            // the reloaded row is used only when exactly one header exists for the transfer.
            DataRow nTransExpenses = this.GetNTransExpenses(tTransID);
            if (nTransExpenses == null)
            {
                sql = this.GetCreateNTransExpenses(tTransID, tTransNumber, TransRow["TransType"].ToString(), (DateTime)TransRow["TransTime"], tTransPrice, tTransCollect, tTransDeductPay, tOilCardID, tNetWorkID);
                if (sql == null)
                {
                    return "0X7000003";
                }
                int tExpensesID = this.MyDBOperation.ExecuteScalar(sql);
                if (tExpensesID <= 0)
                {
                    return "0X7000003";
                }
                DataTable transExpensesTable = this.GetTransExpensesTable(tTransID);
                if (transExpensesTable.Rows.Count == 1)
                {
                    nTransExpenses = transExpensesTable.Rows[0];
                }
            }
            // Each positive amount adds one expense detail under the header, keyed by a numeric
            // type code; amounts of zero or less add nothing. A detail that cannot be built stops
            // the method before the batch runs.
            if (tTransPrePay > 0M)
            {
                sql = this.GetCreateTransExpensesDetails(nTransExpenses, tTransID, tTransNumber, 0, tTransPrePay, DateTime.Now, OperationFrame.Operator, tNetWorkID, 0, 0, ClearEnabled.NPay);
                if (sql != null)
                {
                    item.Add(sql);
                }
                else
                {
                    return "0X7000004";
                }
            }
            if (tTransArrivePay > 0M)
            {
                sql = this.GetCreateTransExpensesDetails(nTransExpenses, tTransID, tTransNumber, 2, tTransArrivePay, DateTime.Now, OperationFrame.Operator, tNetWorkID, 0, 0, ClearEnabled.NPay);
                if (sql != null)
                {
                    item.Add(sql);
                }
                else
                {
                    return "0X7000004";
                }
            }
            if (tTransBackPay > 0M)
            {
                sql = this.GetCreateTransExpensesDetails(nTransExpenses, tTransID, tTransNumber, 3, tTransBackPay, DateTime.Now, OperationFrame.Operator, tNetWorkID, 0, 0, ClearEnabled.NPay);
                if (sql != null)
                {
                    item.Add(sql);
                }
                else
                {
                    return "0X7000004";
                }
            }
            // Deposit and collection amounts each get two details with the same type code and
            // amount, one marked Uncollected and one marked NPay.
            if (tTransDeposit > 0M)
            {
                sql = this.GetCreateTransExpensesDetails(nTransExpenses, tTransID, tTransNumber, 14, tTransDeposit, DateTime.Now, OperationFrame.Operator, tNetWorkID, 0, 0, ClearEnabled.Uncollected);
                if (sql != null)
                {
                    item.Add(sql);
                }
                else
                {
                    return "0X7000004";
                }
                sql = this.GetCreateTransExpensesDetails(nTransExpenses, tTransID, tTransNumber, 14, tTransDeposit, DateTime.Now, OperationFrame.Operator, tNetWorkID, 0, 0, ClearEnabled.NPay);
                if (sql != null)
                {
                    item.Add(sql);
                }
                else
                {
                    return "0X7000004";
                }
            }
            if (tTransCollect > 0M)
            {
                sql = this.GetCreateTransExpensesDetails(nTransExpenses, tTransID, tTransNumber, 1, tTransCollect, DateTime.Now, OperationFrame.Operator, tNetWorkID, 0, 0, ClearEnabled.Uncollected);
                if (sql != null)
                {
                    item.Add(sql);
                }
                else
                {
                    return "0X7000004";
                }
                // For this second collection detail only, a null is skipped instead of ending the
                // method.
                sql = this.GetCreateTransExpensesDetails(nTransExpenses, tTransID, tTransNumber, 1, tTransCollect, DateTime.Now, OperationFrame.Operator, tNetWorkID, 0, 0, ClearEnabled.NPay);
                if (sql != null)
                {
                    item.Add(sql);
                }
            }
            if (tTransDeductPay > 0M)
            {
                sql = this.GetCreateTransExpensesDetails(nTransExpenses, tTransID, tTransNumber, 11, tTransDeductPay, DateTime.Now, OperationFrame.Operator, tNetWorkID, 0, 0, ClearEnabled.NPay);
                if (sql != null)
                {
                    item.Add(sql);
                }
                else
                {
                    return "0X7000004";
                }
            }
            if (tOilMoney > 0M)
            {
                sql = this.GetCreateTransExpensesDetails(nTransExpenses, tTransID, tTransNumber, 10, tOilMoney, DateTime.Now, OperationFrame.Operator, tNetWorkID, 0, 0, ClearEnabled.NPay);
                if (sql != null)
                {
                    item.Add(sql);
                }
                else
                {
                    return "0X7000004";
                }
            }
            // The expense header row is written back after all details are queued, keyed on its
            // own ID.
            item.Add(ConvertTo.ConvertToSQLUpDate(nTransExpenses, " where ID=" + nTransExpenses["ID"], true, 1, new string[0]));
            // Status depends on type: "派送" and "直送" become 6 and any other type becomes 2. A "中转"
            // transfer with DestNetWorkID 0 is then set to 6. Example: "中转" with DestNetWorkID 15
            // stays 2.
            if (string.Equals(TransRow["TransType"].ToString(), "派送") || string.Equals(TransRow["TransType"].ToString(), "直送"))
            {
                TransRow["TransStatus"] = 6;
            }
            else
            {
                TransRow["TransStatus"] = 2;
            }
            if (string.Equals(TransRow["TransType"].ToString(), "中转") && (((int)TransRow["DestNetWorkID"]) == 0))
            {
                TransRow["TransStatus"] = 6;
            }
            item.Add(ConvertTo.ConvertToSQLUpDate(TransRow, " where ID=" + TransRow["ID"], true, 1, new string[0]));
            // ToTable(true, "OrderID") keeps each order on this transfer's AcceptTrans details
            // only once. An order with three detail rows therefore gets one sign-status change and
            // one log entry showing plate, driver and phone.
            DataTable transDetailsTable = this.GetTransDetailsTable((int)TransRow["ID"], TransStatus.AcceptTrans);
            if (transDetailsTable.Rows.Count > 0)
            {
                foreach (DataRow tOrderRow in transDetailsTable.DefaultView.ToTable(true, new string[] { "OrderID" }).Select())
                {
                    item.Add(this.SetOrderSignStatus((int)tOrderRow["OrderID"], TSignStatus.Accept));
                    item.Add(this.GetCreateTransLog((int)tOrderRow["OrderID"], string.Empty, string.Format("快件已安排接货! 车牌号为:【{0}】 驾驶员为:【{1}】 联系电话:【{2}】", TransRow["LicenseNumber"].ToString(), TransRow["DriverName"].ToString(), TransRow["DriverPhone"].ToString()), DateTime.Now, false));
                }
            }
            // Receipt commands are appended when EnabledReceiptDetails returns a list; null adds
            // nothing.
            List<string> collection = this.EnabledReceiptDetails((int)TransRow["ID"], DateTime.Now.ToString());
            if (collection != null)
            {
                item.AddRange(collection);
            }
            if (this.MyDBOperation.ExecuteSqlList(item.ToArray()) == null)
            {
                return null;
            }
            return "0X6000002";
        }

        /// <summary>
        /// Returns the expense, payment and status commands for a newly inserted transfer without
        /// running them, or null on any failure; CreateTransferInfo appends them to its own batch.
        /// A new expense header is always inserted immediately, outside the returned list, and then
        /// reloaded so the details can refer to it.
        /// </summary>
        public List<string> GetSelectTransferInfo(DataRow TransRow, IEnumerable<CollectOrderValue> Collect)
        {
            int tTransID = (int)TransRow["ID"];
            decimal tTransPrice = (decimal)TransRow["TransPrice"];
            string tOilCardID = TransRow["OilCardID"].ToString();
            string tTransNumber = TransRow["TransNo"].ToString();
            decimal tTransPrePay = (decimal)TransRow["TransPrePay"];
            decimal tTransArrivePay = (decimal)TransRow["TransArrivePay"];
            decimal tTransBackPay = (decimal)TransRow["TransBackPay"];
            decimal tTransMonthlyPay = (decimal)TransRow["TransMonthlyPay"];
            decimal tTransDeposit = (decimal)TransRow["TransDeposit"];
            decimal tTransCollect = (decimal)TransRow["TransCollect"];
            decimal tTransBackCollect = (decimal)TransRow["TransBackCollect"];
            decimal tTransDeductPay = (decimal)TransRow["TransDeductPay"];
            decimal tTransBackArrive = (decimal)TransRow["TransBackArrive"];
            decimal tOilMoney = (decimal)TransRow["OilMoney"];
            int tNetWorkID = (int)TransRow["NetWorkID"];
            List<string> item = new List<string>();
            string sql = this.GetCreateNTransExpenses(tTransID, tTransNumber, TransRow["TransType"].ToString(), (DateTime)TransRow["TransTime"], tTransPrice, tTransCollect, tTransDeductPay, tOilCardID, tNetWorkID);
            if (sql == null)
            {
                return null;
            }
            int tExpensesID = this.MyDBOperation.ExecuteScalar(sql);
            if (tExpensesID <= 0)
            {
                return null;
            }
            DataRow nTransExpenses = null;
            DataRow tPaymentRow = null;
            DataTable transExpensesTable = this.GetTransExpensesTable(tTransID);
            // The reloaded header is used only when exactly one exists for the transfer.
            if (transExpensesTable.Rows.Count == 1)
            {
                nTransExpenses = transExpensesTable.Rows[0];
            }
            if (tTransPrePay > 0M)
            {
                sql = this.GetCreateTransExpensesDetails(nTransExpenses, tTransID, tTransNumber, 0, tTransPrePay, DateTime.Now, OperationFrame.Operator, tNetWorkID, 0, 0, ClearEnabled.NPay);
                if (sql != null)
                {
                    item.Add(sql);
                }
                else
                {
                    return null;
                }
            }
            if (tTransArrivePay > 0M)
            {
                sql = this.GetCreateTransExpensesDetails(nTransExpenses, tTransID, tTransNumber, 2, tTransArrivePay, DateTime.Now, OperationFrame.Operator, tNetWorkID, 0, 0, ClearEnabled.NPay);
                if (sql != null)
                {
                    item.Add(sql);
                    // Per-order arrival payments are recorded only when PaymentMode is 0,
                    // TransBackArrive is positive and Collect is given. The payment header is
                    // created on first need and shared with the collection branch below. Only
                    // orders with ArriveValue above zero get a detail.
                    if (((vCompanyFrame.PaymentMode == 0) && (tTransBackArrive > 0M)) && (Collect != null))
                    {
                        string tPaymentNo;
                        if (tPaymentRow == null)
                        {
                            // The payment number is "PAYMENT", the date as yyyyMMdd, "0000", the
                            // operator's network ID, then the time as HHmmssff; for network 12 the
                            // middle reads "000012". This operator network
                            // (OperationFrame.NetWorkID) can differ from the transfer's tNetWorkID
                            // passed for the payment row.
                            tPaymentNo = string.Format("PAYMENT{0:yyyyMMdd}0000{1}{2:HHmmssff}", DateTime.Now, OperationFrame.NetWorkID, DateTime.Now);
                            tPaymentRow = this.CreateNetWorkPaymentInfo(ClearEnabled.Done, tPaymentNo, OperationFrame.Operator, tNetWorkID, tNetWorkID);
                        }
                        foreach (CollectOrderValue tOrderValue in Collect)
                        {
                            if (tOrderValue.ArriveValue > 0M)
                            {
                                sql = this.CreateNetWorkPaymentDetails(tPaymentRow, null, tOrderValue.OrderID, tOrderValue.OrderNo, 2, tOrderValue.ArriveValue, tOrderValue.ArriveValue, 3, DateTime.Now.ToString(), OperationFrame.Operator, tNetWorkID, DocumType.OrderType);
                                if (sql == null)
                                {
                                    return null;
                                }
                                item.Add(sql);
                            }
                        }
                    }
                }
                else
                {
                    return null;
                }
            }
            if (tTransBackPay > 0M)
            {
                sql = this.GetCreateTransExpensesDetails(nTransExpenses, tTransID, tTransNumber, 3, tTransBackPay, DateTime.Now, OperationFrame.Operator, tNetWorkID, 0, 0, ClearEnabled.NPay);
                if (sql != null)
                {
                    item.Add(sql);
                }
                else
                {
                    return null;
                }
            }
            if (tTransDeposit > 0M)
            {
                sql = this.GetCreateTransExpensesDetails(nTransExpenses, tTransID, tTransNumber, 14, tTransDeposit, DateTime.Now, OperationFrame.Operator, tNetWorkID, 0, 0, ClearEnabled.Uncollected);
                if (sql != null)
                {
                    item.Add(sql);
                }
                else
                {
                    return null;
                }
                sql = this.GetCreateTransExpensesDetails(nTransExpenses, tTransID, tTransNumber, 14, tTransDeposit, DateTime.Now, OperationFrame.Operator, tNetWorkID, 0, 0, ClearEnabled.NPay);
                if (sql != null)
                {
                    item.Add(sql);
                }
                else
                {
                    return null;
                }
            }
            if (tTransCollect > 0M)
            {
                sql = this.GetCreateTransExpensesDetails(nTransExpenses, tTransID, tTransNumber, 1, tTransCollect, DateTime.Now, OperationFrame.Operator, tNetWorkID, 0, 0, ClearEnabled.Uncollected);
                if (sql != null)
                {
                    item.Add(sql);
                    // Mirrors the arrival branch for TransBackCollect and CollectValue. It reuses
                    // the payment header if the arrival branch already created it.
                    if (((tTransBackCollect > 0M) && (vCompanyFrame.PaymentMode == 0)) && (Collect != null))
                    {
                        string tPaymentNo;
                        if (tPaymentRow == null)
                        {
                            tPaymentNo = string.Format("PAYMENT{0:yyyyMMdd}0000{1}{2:HHmmssff}", DateTime.Now, OperationFrame.NetWorkID, DateTime.Now);
                            tPaymentRow = this.CreateNetWorkPaymentInfo(ClearEnabled.Done, tPaymentNo, OperationFrame.Operator, tNetWorkID, tNetWorkID);
                        }
                        foreach (CollectOrderValue tOrderValue in Collect)
                        {
                            if (tOrderValue.CollectValue > 0M)
                            {
                                sql = this.CreateNetWorkPaymentDetails(tPaymentRow, null, tOrderValue.OrderID, tOrderValue.OrderNo, 1, tOrderValue.CollectValue, tOrderValue.CollectValue, 1, DateTime.Now.ToString(), OperationFrame.Operator, tNetWorkID, DocumType.OrderType);
                                if (sql == null)
                                {
                                    return null;
                                }
                                item.Add(sql);
                            }
                        }
                    }
                }
                else
                {
                    return null;
                }
                // As in SetSelectTransferInfo, the NPay twin of the collection detail is skipped
                // silently if it cannot be built.
                sql = this.GetCreateTransExpensesDetails(nTransExpenses, tTransID, tTransNumber, 1, tTransCollect, DateTime.Now, OperationFrame.Operator, tNetWorkID, 0, 0, ClearEnabled.NPay);
                if (sql != null)
                {
                    item.Add(sql);
                }
            }
            // Here the deduction detail is marked Uncollected, where SetSelectTransferInfo marks
            // it NPay.
            if (tTransDeductPay > 0M)
            {
                sql = this.GetCreateTransExpensesDetails(nTransExpenses, tTransID, tTransNumber, 11, tTransDeductPay, DateTime.Now, OperationFrame.Operator, tNetWorkID, 0, 0, ClearEnabled.Uncollected);
                if (sql != null)
                {
                    item.Add(sql);
                }
                else
                {
                    return null;
                }
            }
            if (tOilMoney > 0M)
            {
                sql = this.GetCreateTransExpensesDetails(nTransExpenses, tTransID, tTransNumber, 10, tOilMoney, DateTime.Now, OperationFrame.Operator, tNetWorkID, 0, 0, ClearEnabled.NPay);
                if (sql != null)
                {
                    item.Add(sql);
                }
                else
                {
                    return null;
                }
            }
            // The returned list runs in this order: expense and payment details first, then the
            // expense header update, then the payment header insert if one was created, then the
            // transfer row update.
            item.Add(ConvertTo.ConvertToSQLUpDate(nTransExpenses, " where ID=" + nTransExpenses["ID"], true, 1, new string[0]));
            if (tPaymentRow != null)
            {
                item.Add(ConvertTo.ConvertToSQLInsert(tPaymentRow, true, 1, new string[0]));
            }
            // Only "派送" maps to 6 here, so "直送" gets 2, unlike in SetSelectTransferInfo. A "中转"
            // transfer without a destination network still becomes 6. The row is changed in
            // memory, so in CreateTransferInfo the status set earlier from DestNetWorkID is
            // replaced on that row.
            if (string.Equals(TransRow["TransType"].ToString(), "派送"))
            {
                TransRow["TransStatus"] = 6;
            }
            else
            {
                TransRow["TransStatus"] = 2;
            }
            if (string.Equals(TransRow["TransType"].ToString(), "中转") && (((int)TransRow["DestNetWorkID"]) == 0))
            {
                TransRow["TransStatus"] = 6;
            }
            item.Add(ConvertTo.ConvertToSQLUpDate(TransRow, " where ID=" + TransRow["ID"], true, 1, new string[0]));
            // This is the same per-order sign-status and log step as in SetSelectTransferInfo.
            DataTable transDetailsTable = this.GetTransDetailsTable((int)TransRow["ID"], TransStatus.AcceptTrans);
            if (transDetailsTable.Rows.Count > 0)
            {
                foreach (DataRow tOrderRow in transDetailsTable.DefaultView.ToTable(true, new string[] { "OrderID" }).Select())
                {
                    item.Add(this.SetOrderSignStatus((int)tOrderRow["OrderID"], TSignStatus.Accept));
                    item.Add(this.GetCreateTransLog((int)tOrderRow["OrderID"], string.Empty, string.Format("快件已安排接货! 车牌号为:【{0}】 驾驶员为:【{1}】 联系电话:【{2}】", TransRow["LicenseNumber"].ToString(), TransRow["DriverName"].ToString(), TransRow["DriverPhone"].ToString()), DateTime.Now, false));
                }
            }
            List<string> collection = this.EnabledReceiptDetails((int)TransRow["ID"], DateTime.Now.ToString());
            if (collection != null)
            {
                item.AddRange(collection);
            }
            // The list is returned even when no amount was positive; it then holds at least the
            // two header updates.
            return item;
        }
    }
}
