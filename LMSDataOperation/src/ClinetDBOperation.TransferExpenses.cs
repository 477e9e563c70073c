/*
 * Reads and writes freight-trip expense accounts, trip log entries, vehicle-use records and
 * expense detail rows, all through this partial class's shared MyDBOperation. Create… methods run
 * their insert at once and return null on success or an error code string. GetCreate… and GetEdit…
 * methods only build and return SQL text, which can also be null or an error code. New rows are
 * built by filling an empty table with the always-false filter 1=2 to get the columns, then
 * turning a DataRow into SQL. The expense-detail builders also change the account row they are
 * given, recomputing totals and settled state, without saving it.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using LorvaBex.Code;
using LorvaBex.Data.Operation;
using LMS.Frame.TableFrame;
using System.Data.SqlClient;

/// <summary>
/// 客户区的数据查询操作
/// </summary>
namespace LMS.Data.Operation
{
    /// <summary>
    /// 2014.05.26 15:37
    /// </summary>
    public partial class ClinetDBOperation : IDisposable
    {
        /// <summary>
        /// 2014.07.22 13:56货运财务--创建货运费用账目(货运发车修改和创建时用)
        /// </summary>
        /// <param name="TransID">货运ID</param>
        /// <param name="TransPrice">运费</param>
        /// <param name="CollectPay">代收货款</param>
        /// <param name="DeductPay">应扣货款</param>
        /// <param name="OilCardID">加油卡ID</param>
        /// <param name="OilMoney">加油卡金额</param>
        /// <param name="TotalReceivables">总应收款</param>
        /// <param name="TotalPayables">总应付款</param>
        /// <param name="TotalProceeds">总实收款</param>
        /// <param name="TotalDisbursements">总实付款</param>
        /// <returns>错误识别码</returns>
        private string CreateTransExpenses(
            int TransID, decimal TransPrice,
            decimal CollectPay,
            decimal DeductPay, 
            decimal PrePay, 
            decimal ArrivePay,
            decimal BackPay,
            decimal MonthlyPay,
            decimal MakeCargoCost,
            decimal AgencyPay,
            decimal OtherPay,
            decimal TransDeposit,
            string OilCardID, decimal OilMoney,
           
            decimal TotalReceivables,
            decimal TotalPayables, 
            decimal TotalProceeds,
            decimal TotalDisbursements,int NetWorkID)
        {
            // Looks up the row by the TransID column, as GetCreateTransExpenses does.
            string TempSql = string.Format("select * from LMS_TransExpenses_Info where TransID={0}", TransID);
            // Inserts a trip account only when no row exists yet for TransID. If a row already
            // exists, it is left untouched and the method still returns null, so a null result can
            // mean either "created" or "already there". When ExecuteSql reports zero or fewer
            // affected rows, the method returns the error code string.
            DataTable TempTable = this.MyDBOperation.FillToDataTable(TempSql);
            TempTable.TableName = "LMS_TransExpenses_Info";
            if (TempTable.Rows.Count == 0)
            {
                // The new row comes from the filled table, so it has that table's columns. This
                // method writes the price into TotalPrice and leaves TransNo, TransType and
                // TransTime unset; GetCreateTransExpenses fills those three.
                DataRow TransExpRow = TempTable.NewRow();
                TransExpRow["TransID"] = TransID;
                TransExpRow["TotalPrice"] = TransPrice;
                TransExpRow["CollectPay"] = CollectPay;
                TransExpRow["DeductPay"] = DeductPay;
                TransExpRow["PrePay"] = PrePay;
                TransExpRow["ArrivePay"] = ArrivePay;
                TransExpRow["BackPay"] = BackPay;
                TransExpRow["MonthlyPay"] = MonthlyPay;
                TransExpRow["MakeCargoCost"] = MakeCargoCost;
                TransExpRow["AgencyPay"] = AgencyPay;
                TransExpRow["OtherPay"] = OtherPay;
                TransExpRow["TransDeposit"] = TransDeposit;

                TransExpRow["OilCardID"] = OilCardID;
                TransExpRow["OilMoney"] = OilMoney;
                TransExpRow["TotalReceivables"] = TotalReceivables;
                TransExpRow["TotalPayables"] = TotalPayables;
                TransExpRow["TotalProceeds"] = TotalProceeds;
                TransExpRow["TotalDisbursements"] = TotalDisbursements;
                TransExpRow["IsEnabled"] = "未结清";

                TransExpRow["IsAudit"] = 0;
                TransExpRow["AuditID"] = 0;
                TransExpRow["NetWorkID"] = NetWorkID;
                TransExpRow["CreateTime"] = DateTime.Now;
                TransExpRow["EditTime"] = DateTime.Now;

                // The insert text comes from ConvertTo.ConvertToSQLInsert and is run immediately.
                // Its affected-row count decides between null and the error code.
                TempSql = ConvertTo.ConvertToSQLInsert(TransExpRow);
                if (this.MyDBOperation.ExecuteSql(TempSql) > 0)
                {
                    return null;
                }
                return "0X7000003";
            }
            return null;
        }

        /// <summary>
        /// 创建网点货运费用
        /// </summary>
        /// <param name="TransID"></param>
        /// <param name="TransNo"></param>
        /// <param name="TransType"></param>
        /// <param name="TransTime"></param>
        /// <param name="TransPrice"></param>
        /// <param name="CollectPay"></param>
        /// <param name="DeductPay"></param>
        /// <param name="OilCardID"></param>
        /// <param name="NetWorkID"></param>
        /// <returns></returns>
        public string GetCreateNTransExpenses(int TransID, string TransNo, string TransType,
            DateTime TransTime, decimal TransPrice, decimal CollectPay,
            decimal DeductPay,
            string OilCardID, 
            int NetWorkID)
        {
            // Example: TransPrice 500, CollectPay 300 and DeductPay 50 give a difference of 250
            // and a receivable of 500. Nothing is executed here. The result is the insert SQL from
            // GetCreateTransExpenses, or null when an account for TransID already exists. Oil
            // money, both actual totals and the per-fee amounts are passed as zero.
            decimal TotalPayables = CollectPay - DeductPay;
            decimal TotalReceivables = TransPrice;
            return this.GetCreateTransExpenses(TransID, TransNo, TransType, TransTime, TransPrice, CollectPay,
                                                0, 0, 0, 0, 0, 0,
                                                0, 0, 0,
                                                OilCardID, 0, TotalPayables, TotalReceivables, 0, 0, NetWorkID);
        }

        /// <summary>
        /// Returns the row only when exactly one row matches the trip; zero or more than one row
        /// returns null.
        /// </summary>
        public DataRow GetNTransExpenses(int TransID)
        {
            // The returned row stays part of the table filled here. Changes that the
            // expense-detail builders below make to it remain in memory and are not saved by those
            // methods.
            string TempSql = string.Format("select * from LMS_TransExpenses_Info where TransID={0}", TransID);
            DataTable TempTable = this.MyDBOperation.FillToDataTable(TempSql);
            TempTable.TableName = "LMS_TransExpenses_Info";
            if (TempTable.Rows.Count == 1)
            {
                return TempTable.Rows[0];
            }
            return null;
        }

        /// <summary>
        /// 2014.07.22 10:10货运财务-创建货运费用账目(货运创建)返回插入SQL
        /// </summary>
        /// <param name="TransID">货运ID</param>
        /// <param name="TransPrice">运费</param>
        /// <param name="CollectPay">代收货款</param>
        /// <param name="DeductPay">应扣货款</param>
        /// <param name="OilCardID">加油卡ID</param>
        /// <param name="OilMoney">加油卡金额</param>
        /// <param name="TotalReceivables">总应收款</param>
        /// <param name="TotalPayables">总应付款</param>
        /// <param name="TotalProceeds">总实收款</param>
        /// <param name="TotalDisbursements">总实付款</param>
        /// <returns>返回sql</returns>
        public string GetCreateTransExpenses(int TransID, string TransNo,
            string TransType, DateTime TransTime, decimal TransPrice,
            decimal CollectPay, decimal DeductPay, 
            decimal PrePay,
            decimal ArrivePay,
            decimal BackPay,
            decimal MonthlyPay,
            decimal MakeCargoCost,
            decimal AgencyPay,
            decimal OtherPay,
            decimal TransDeposit,
            string OilCardID, decimal OilMoney,
           
            decimal TotalReceivables,
            decimal TotalPayables,
            decimal TotalProceeds,
            decimal TotalDisbursements,int NetWorkID)
        {
            // Builds the insert for a new trip account but does not run it. Returns null when a
            // row for TransID already exists, so a caller that executes the result must handle
            // null. Unlike CreateTransExpenses, it also records TransNo, TransType and TransTime
            // and stores the number 6 in IsEnabled.
            string TempSql = string.Format("select * from LMS_TransExpenses_Info where TransID={0}", TransID);
            DataTable TempTable = this.MyDBOperation.FillToDataTable(TempSql);
            TempTable.TableName = "LMS_TransExpenses_Info";
            if (TempTable.Rows.Count == 0)
            {
                DataRow TransExpRow = TempTable.NewRow();
                TransExpRow["TransID"] = TransID;
                TransExpRow["TransNo"] = TransNo;
                TransExpRow["TransType"] = TransType;
                TransExpRow["TransTime"] = TransTime;
                TransExpRow["TransPrice"] = TransPrice;
                TransExpRow["CollectPay"] = CollectPay;
                TransExpRow["DeductPay"] = DeductPay;

                TransExpRow["PrePay"] = PrePay;
                TransExpRow["ArrivePay"] = ArrivePay;
                TransExpRow["BackPay"] = BackPay;
                TransExpRow["MonthlyPay"] = MonthlyPay;
                TransExpRow["MakeCargoCost"] = MakeCargoCost;
                TransExpRow["AgencyPay"] = AgencyPay;
                TransExpRow["OtherPay"] = OtherPay;
                TransExpRow["TransDeposit"] = TransDeposit;

                TransExpRow["OilCardID"] = OilCardID;
                TransExpRow["OilMoney"] = OilMoney;
                TransExpRow["TotalReceivables"] = TotalReceivables;
                TransExpRow["TotalPayables"] = TotalPayables;
                TransExpRow["TotalProceeds"] = TotalProceeds;
                TransExpRow["TotalDisbursements"] = TotalDisbursements;
                TransExpRow["IsEnabled"] = 6;
                TransExpRow["IsAudit"] = 0;
                TransExpRow["AuditID"] = 0;
                TransExpRow["NetWorkID"] = NetWorkID;
                TransExpRow["CreateTime"] = DateTime.Now;
                TransExpRow["EditTime"] = DateTime.Now;

                // Only the SQL text is returned. The caller decides when and how it is executed.
                TempSql = ConvertTo.ConvertToSQLInsert(TransExpRow);
                return TempSql;
            }
            return null;
        }

        /// <summary>
        /// 2014.07.26 22:21货运费用账目-获取货运费用账目表
        /// </summary>
        /// <returns></returns>
        public DataTable GetTransExpensesTable(int TransID)
        {
            // Returns every account row with this TransID, which may be none or several.
            // GetNTransExpenses runs the same query but accepts exactly one row.
            string TempSql = string.Format("select * from LMS_TransExpenses_Info where TransID={0}", TransID);
            DataTable TempTable = this.MyDBOperation.FillToDataTable(TempSql);
            TempTable.TableName = "LMS_TransExpenses_Info";
            return TempTable;
        }
        public DataTable GetTransExpensesTable(DateTime STime, DateTime ETime)
        {
            // Trips sent from the start of STime to the start of the day after ETime.
            string TempSql = string.Format("select * from LMS_TransExpenses_Info where TransTime>='{0}' AND TransTime<'{1}'", STime.ToString("yyyy-MM-dd"), ETime.AddDays(1).ToString("yyyy-MM-dd"));
            DataTable TempTable = this.MyDBOperation.FillToDataTable(TempSql);
            TempTable.TableName = "LMS_TransExpenses_Info";
            return TempTable;
        }
         public DataTable GetTransExpenNetWorkTable(int NetWorkID)
        {
            // Returns all accounts recorded under this network, with no date or state filter.
            string TempSql = string.Format("select * from LMS_TransExpenses_Info where NetWorkID={0}", NetWorkID);
            DataTable TempTable = this.MyDBOperation.FillToDataTable(TempSql);
            TempTable.TableName = "LMS_TransExpenses_Info";
            return TempTable;
        }
         public DataTable GetTransExpenIDTable(int ID)
         {
             // Looks up by the row's own ID column rather than by TransID.
             string TempSql = string.Format("select * from LMS_TransExpenses_Info where ID={0}", ID);
             DataTable TempTable = this.MyDBOperation.FillToDataTable(TempSql);
             TempTable.TableName = "LMS_TransExpenses_Info";
             return TempTable;
         }


        /// <summary>
        /// 创建货运日志
        /// </summary>
        /// <param name="OrderID"></param>
        /// <param name="OrderNo"></param>
        /// <param name="TransLog"></param>
        /// <param name="TransTime"></param>
        /// <param name="TrasnLogType"></param>
        /// <returns></returns>
         public string CreateTransLog(int OrderID,string OrderNo, string TransLog, DateTime TransTime, bool TrasnLogType)
        {
            // The 1=2 filter returns no rows but still yields a table with the log table's
            // columns, so NewRow produces a row of the right shape. Returns null when the insert
            // affects at least one row, otherwise the error code string.
            string TempSql = string.Format("Select * from LMS_TransLog_Info where 1=2");
            DataTable TempTable = this.MyDBOperation.FillToDataTable(TempSql);
            TempTable.TableName = "LMS_TransLog_Info";
            DataRow TransLogRow = TempTable.NewRow();
            TransLogRow["OrderID"] = OrderID;
            TransLogRow["OrderNo"] = OrderNo;
            TransLogRow["TransLog"] = TransLog;
            TransLogRow["TransTime"] = TransTime;
            // The flag is stored as 1 for true and 0 for false. GetTransLog(string) reads back
            // only the type 0 entries.
            TransLogRow["TransLogType"] = TrasnLogType?1:0;
            TempSql = ConvertTo.ConvertToSQLInsert(TransLogRow);
            if (this.MyDBOperation.ExecuteSql(TempSql) > 0)
            {
                return null;
            }
            return "0X6000005";
        }

        /// <summary>
        /// 创建多个货运日志
        /// </summary>
        /// <param name="OrderValue"></param>
        /// <param name="TransLog"></param>
        /// <param name="TransTime"></param>
        /// <param name="TrasnLogType"></param>
         /// <remarks>2014年8月6日 14:50</remarks>
        /// <returns></returns>
        public string CreateTransLogs(Dictionary<int, string> OrderValue, string TransLog, DateTime TransTime, bool TrasnLogType)
         {
             // Builds one insert per dictionary entry; every entry shares the same text, time and
             // type. Because dictionary keys are unique, each OrderID gets at most one entry per
             // call.
             List<string> SqlArray = new List<string>();
             string TempSql = string.Format("Select * from LMS_TransLog_Info where 1=2");
             DataTable TempTable = this.MyDBOperation.FillToDataTable(TempSql);
             TempTable.TableName = "LMS_TransLog_Info";
             DataRow TransLogRow;
             foreach (KeyValuePair<int, string> item in OrderValue)
             {
                 TransLogRow = TempTable.NewRow();
                 TransLogRow["OrderID"] = item.Key;
                 TransLogRow["OrderNo"] = item.Value;
                 TransLogRow["TransLog"] = TransLog;
                 TransLogRow["TransTime"] = TransTime;
                 TransLogRow["TransLogType"] = TrasnLogType ? 1 : 0;
                 SqlArray.Add(ConvertTo.ConvertToSQLInsert(TransLogRow));
             }
            // The whole list goes to ExecuteSqlList in a single call. A null result from it counts
            // as success; anything else returns the error code string.
            if (this.MyDBOperation.ExecuteSqlList(SqlArray.ToArray())==null)
            {
                return null;
            }
             return "0X6000005";
         }


        /// <summary>
        /// 获得需要创建的日志
        /// </summary>
        /// <param name="OrderID"></param>
        /// <param name="OrderNo"></param>
        /// <param name="TransLog"></param>
        /// <param name="TransTime"></param>
        /// <param name="TrasnLogType"></param>
        /// <returns></returns>
        public string GetCreateTransLog(int OrderID, string OrderNo, string TransLog, DateTime TransTime, bool TrasnLogType = true)
        {
            // Builds the row the same way as CreateTransLog but returns the SQL without executing
            // it. With the default argument, the entry is stored with TransLogType 1.
            string TempSql = string.Format("Select * from LMS_TransLog_Info where 1=2");
            DataTable TempTable = this.MyDBOperation.FillToDataTable(TempSql);
            TempTable.TableName = "LMS_TransLog_Info";
            DataRow TransLogRow = TempTable.NewRow();
            TransLogRow["OrderID"] = OrderID;
            TransLogRow["OrderNo"] = OrderNo;
            TransLogRow["TransLog"] = TransLog;
            TransLogRow["TransTime"] = TransTime;
            TransLogRow["TransLogType"] = TrasnLogType ? 1 : 0;

            TempSql = ConvertTo.ConvertToSQLInsert(TransLogRow);

            return TempSql;
        }

        /// <summary>
        /// 获得日志的日志详情
        /// </summary>
        /// <param name="OrderID"></param>
        /// <returns></returns>
        public DataTable GetTransLog(int OrderID)
        {
            // Returns every log entry for the order, whatever its TransLogType.
            string TempSql = string.Format("Select * from LMS_TransLog_Info where OrderID={0}", OrderID);
            DataTable TempTable = this.MyDBOperation.FillToDataTable(TempSql);
            TempTable.TableName = "LMS_TransLog_Info";
            return TempTable;
        }

        /// <summary>
        /// 2014年8月6日14:51
        /// </summary>
        /// <param name="OrderIDs"></param>
        /// <returns></returns>
        public DataTable GetTransLog(DataRow[] OrderIDs,string Parame="ID")
        {
            // Builds an OR chain from the Parame column of each row, so Parame must name a column
            // present in every row. Example: rows whose ID is 5 and 9 give "where  OrderID=5 OR
            // OrderID=9 OR"; removing the last two characters drops the trailing OR.
            string TempSql = string.Format("Select * from LMS_TransLog_Info where ");
            if (OrderIDs.Length>0)
            {
                for (int i = 0; i < OrderIDs.Length; i++)
			{
			TempSql+=" OrderID="+OrderIDs[i][Parame]+" OR"; ;
			}
                TempSql = TempSql.Remove(TempSql.Length - 2, 2);
            }
            else
            {
                // With no rows, the 1=2 filter returns an empty table that still has the log
                // columns.
                TempSql += "1=2";
            }
            // The query runs once for all the collected order IDs, so entries for several orders
            // come back in one table.
            DataTable TempTable = this.MyDBOperation.FillToDataTable(TempSql);
            TempTable.TableName = "LMS_TransLog_Info";
            return TempTable;
        }

        /// <summary>
        /// 获得货运单的状态变更
        /// </summary>
        /// <param name="OrderNo"></param>
        /// <returns></returns>
        public DataTable GetTransLog(string OrderNo)
        {
            // Before the value goes into the N'' literal, null becomes an empty string and single
            // quotes are doubled. Only TransLogType 0 entries are returned, meaning those created
            // with the flag false.
            string TempSql = string.Format("Select * from LMS_TransLog_Info where OrderNo=N'{0}' AND TransLogType={1}", (OrderNo ?? string.Empty).Replace("'", "''"), 0);
            DataTable TempTable = this.MyDBOperation.FillToDataTable(TempSql);
            TempTable.TableName = "LMS_TransLog_Info";
            return TempTable;
        }

        /// <summary>
        /// 2014.07.23 12:43获得货运日志表
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
         public DataTable GetTransIDLog(int ID)
         {
             // Fetches one log entry by its own ID, as opposed to the OrderID lookups above.
             string TempSql = string.Format("Select * from LMS_TransLog_Info where ID={0}", ID);
             DataTable TempTable = this.MyDBOperation.FillToDataTable(TempSql);
             TempTable.TableName = "LMS_TransLog_Info";
             return TempTable;
         }

        /// <summary>
        /// 修改货运日志
        /// </summary>
        public string EditTransLog(int ID, string TransLog, DateTime TransTime, bool TrasnLogType)
        {
            // Unlike the other writers, this update passes its values as SQL parameters. It
            // changes only the text, time and type, leaving OrderID and OrderNo as they are.
            // Returns null when at least one row is updated, so an ID with no match yields the
            // error code string.
            List<SerSqlParameter> ParameterList = new List<SerSqlParameter>();
            ParameterList.Add(new SerSqlParameter(new SqlParameter("@TransLog", TransLog)));
            ParameterList.Add(new SerSqlParameter(new SqlParameter("@TransTime", TransTime)));
            ParameterList.Add(new SerSqlParameter(new SqlParameter("@TransLogType", TrasnLogType ? 1 : 0)));
            ParameterList.Add(new SerSqlParameter(new SqlParameter("@ID", ID)));
            if (this.MyDBOperation.ExecuteParamerterSql("Update LMS_TransLog_Info set TransLog=@TransLog,TransTime=@TransTime,TransLogType=@TransLogType where ID=@ID", ParameterList.ToArray()) > 0)
            {
                return null;
            }
            return "0X6000005";
        }

        /// <summary>
        /// 创建用车登元信息
        /// </summary>
        /// <param name="LicenseNumberID"></param>
        /// <param name="DriveName"></param>
        /// <param name="DriverPhone"></param>
        /// <param name="DrivePID"></param>
        /// <param name="UseTime"></param>
        /// <param name="BackTime"></param>
        /// <param name="StartAddr"></param>
        /// <param name="DestAddr"></param>
        /// <param name="StartMiles"></param>
        /// <param name="Endmiles"></param>
        /// <param name="Remark"></param>
        /// <param name="NetWorkID"></param>
        /// <param name="IsAudit"></param>
        /// <param name="AuditID"></param>
        /// <returns></returns>
        public string CreateUSECar(int LicenseNumberID, string  DriveName, string  DriverPhone, string  DrivePID, DateTime  UseTime, DateTime  BackTime, string  StartAddr, string  DestAddr, int  StartMiles, int  Endmiles, string  Remark, int  NetWorkID, int  IsAudit, int  AuditID)
        {
            // Uses the same empty-schema technique as the log writers. TotalMiles is not set here,
            // while GetCreateUSECar sets it to 0. Returns null when the insert affects a row,
            // otherwise the error code string.
            string TempSql = string.Format("Select * from LMS_CarUseLog_Info where 1=2");
            DataTable TempTable = this.MyDBOperation.FillToDataTable(TempSql);
            TempTable.TableName = "LMS_CarUseLog_Info";
            DataRow TransLogRow = TempTable.NewRow();
            TransLogRow["LicenseNumberID"] = LicenseNumberID;
            TransLogRow["DriveName"] = DriveName;
            TransLogRow["DriverPhone"] = DriverPhone;
            TransLogRow["DrivePID"] = DrivePID;
            TransLogRow["UseTime"] = UseTime;
            TransLogRow["BackTime"] = BackTime;
            TransLogRow["StartAddr"] = StartAddr;
            TransLogRow["DestAddr"] = DestAddr;
            TransLogRow["StartMiles"] = StartMiles;
            TransLogRow["Endmiles"] = Endmiles;
            TransLogRow["Remark"] = Remark;
            TransLogRow["NetWorkID"] = NetWorkID;
            TransLogRow["IsAudit"] = IsAudit;
            TransLogRow["AuditID"] = AuditID;
            TransLogRow["CreateTime"] = DateTime.Now;
            TransLogRow["EditTime"] = DateTime.Now;
            TempSql = ConvertTo.ConvertToSQLInsert(TransLogRow);
            if (this.MyDBOperation.ExecuteSql(TempSql) > 0)
            {
                return null;
            }
            return "0X4000001";
        }

        /// <summary>
        /// 创建用车登记信息
        /// </summary>
        /// <param name="LicenseNumberID"></param>
        /// <param name="DriveName"></param>
        /// <param name="DriverPhone"></param>
        /// <param name="DrivePID"></param>
        /// <param name="UseTime"></param>
        /// <param name="BackTime"></param>
        /// <param name="StartAddr"></param>
        /// <param name="DestAddr"></param>
        /// <param name="StartMiles"></param>
        /// <param name="Endmiles"></param>
        /// <param name="Remark"></param>
        /// <param name="NetWorkID"></param>
        /// <param name="IsAudit"></param>
        /// <param name="AuditID"></param>
        /// <returns></returns>
        public string GetCreateUSECar(int LicenseNumberID, string DriveName, string DriverPhone, string DrivePID, DateTime UseTime, string BackTime, string StartAddr, string DestAddr, int StartMiles, int Endmiles, string Remark, int NetWorkID, int IsAudit, int AuditID)
        {
            // Returns the insert without executing it. BackTime arrives here as a string instead
            // of a DateTime and is stored in the column as given.
            string TempSql = string.Format("Select * from LMS_CarUseLog_Info where 1=2");
            DataTable TempTable = this.MyDBOperation.FillToDataTable(TempSql);
            TempTable.TableName = "LMS_CarUseLog_Info";
            DataRow TransLogRow = TempTable.NewRow();
            TransLogRow["LicenseNumberID"] = LicenseNumberID;
            TransLogRow["DriveName"] = DriveName;
            TransLogRow["DriverPhone"] = DriverPhone;
            TransLogRow["DrivePID"] = DrivePID;
            TransLogRow["UseTime"] = UseTime;
            TransLogRow["BackTime"] = BackTime;
            TransLogRow["StartAddr"] = StartAddr;
            TransLogRow["DestAddr"] = DestAddr;
            TransLogRow["StartMiles"] = StartMiles;
            TransLogRow["Endmiles"] = Endmiles;
            // TotalMiles starts at 0 rather than being computed from StartMiles and Endmiles.
            TransLogRow["TotalMiles"] = 0;
            TransLogRow["Remark"] = Remark;
            TransLogRow["NetWorkID"] = NetWorkID;
            TransLogRow["IsAudit"] = IsAudit;
            TransLogRow["AuditID"] = AuditID;
            TransLogRow["CreateTime"] = DateTime.Now;
            TransLogRow["EditTime"] = DateTime.Now;
            TempSql = ConvertTo.ConvertToSQLInsert(TransLogRow);
            return TempSql;
        }

        /// <summary>
        /// 获取当前网点金额
        /// </summary>
        /// <param name="NetWorkID"></param>
        /// <returns></returns>
        public DataTable GetNetWorkWExpenDetails(int NetWorkID,DateTime STime,DateTime ETime, params ClearEnabled[] vEnabled)
        {
            // The date window runs from the start of STime's day up to, but not including, the
            // day after ETime. For example, STime 2014-08-05 and ETime 2014-08-10 give CreateTime >=
            // '2014-08-05' AND CreateTime < '2014-08-11'.
            string TempSql = string.Format("select * from LMS_ExpenDetails_Info where ( CreateTime>='{1}' AND CreateTime<'{2}') AND (NetWorkID={0} OR ReceNetWorkID={0})  AND ", NetWorkID,STime.ToString("yyyy-MM-dd"),ETime.AddDays(1).ToString("yyyy-MM-dd"));
            // Rows match when the network is either the owner (NetWorkID) or the receiver
            // (ReceNetWorkID). Each requested state adds " IsEnabled=n OR". If two states cast to
            // 1 and 3, the clause becomes "( IsEnabled=1 OR IsEnabled=3 )".
            if (vEnabled.Length > 0)
            {
                TempSql += " (";
                for (int i = 0; i < vEnabled.Length; i++)
                {
                    TempSql += " IsEnabled=" + (int)vEnabled[i] + " OR";
                }
                // Removing the last two characters drops the final OR before the closing
                // parenthesis is added.
                TempSql = TempSql.Remove(TempSql.Length - 2, 2)+")";
            }
            else
            {
                // With no states, the 1=2 filter yields an empty table, which still goes through
                // the code replacement.
                TempSql += " 1=2";
            }
            DataTable TempTable = this.MyDBOperation.FillToDataTable(TempSql);
            // The name must be LMS_ExpenDetails_Info because ReplaceExpensesDetailsTable finds the
            // table by that name.
            TempTable.TableName = "LMS_ExpenDetails_Info";

            return ReplaceExpensesDetailsTable(TempTable);
        }

        /// <summary>
        /// 获取当前网点网点金额
        /// </summary>
        /// <param name="NetWorkID"></param>
        /// <param name="vEnabled"></param>
        /// <returns></returns>
        public DataTable GetOrderGExpenDetails(int NetWorkID, DateTime STime, DateTime ETime, params ClearEnabled[] vEnabled)
        {

            // Uses the same date window and state filter as GetNetWorkWExpenDetails, but matches
            // only rows the network owns. Rows where it is only the receiver are left out.
            string TempSql = string.Format("select * from LMS_ExpenDetails_Info where CreateTime>='{1}' AND CreateTime<'{2}' AND NetWorkID={0} AND ", NetWorkID, STime.ToString("yyyy-MM-dd"), ETime.AddDays(1).ToString("yyyy-MM-dd"));
            
            if (vEnabled.Length > 0)
            {
                TempSql += " (";
                for (int i = 0; i < vEnabled.Length; i++)
                {
                    TempSql += " IsEnabled=" + (int)vEnabled[i] + " OR";
                }
                TempSql = TempSql.Remove(TempSql.Length - 2, 2) + ")";
            }
            else
            {
                TempSql += " 1=2";
            }

            DataTable TempTable = this.MyDBOperation.FillToDataTable(TempSql);
            TempTable.TableName = "LMS_ExpenDetails_Info";

            return ReplaceExpensesDetailsTable(TempTable);
        }

        private DataTable ReplaceExpensesDetailsTable(DataTable vTable)
        {
            // Replaces code columns of the detail table with display values, one column at a time.
            // ClearType uses ClearTypeTable.TypeNo. ReceNetWorkID and NetWorkID use
            // LMS_NetWork_Info.ID and take NetWorkName. IsEnabled uses ClearEnabledTable.ID, and
            // ExpenType uses DocumTypeTable.ID and takes DocumType. Every lookup is by table name,
            // so each table must carry the name used here.
            DataSet vSet = new DataSet();
            // A DataTable can belong to only one DataSet at a time, so the incoming table must not
            // already be in one. For the same reason, the shared ClinetDBTable lookups are added
            // as copies.
            vSet.Tables.Add(vTable);
            vSet.Tables.Add(ClinetDBTable.ClearTypeTable.Copy());
            vSet.Tables.Add(this.GetNetWorkTable());
            vSet.Tables.Add(ClinetDBTable.ClearEnabledTable.Copy());
            vSet.Tables.Add(ClinetDBTable.DocumTypeTable.Copy());
            // The final argument false creates the relation without constraints, so detail codes
            // with no match in the lookup table raise no constraint error.
            DataRelation vRalation = vSet.Relations.Add("ClearRelation",
                vSet.Tables["LMS_ExpenDetails_Info"].Columns["ClearType"], vSet.Tables["ClearTypeTable"].Columns["TypeNo"], false);
            vTable = LorvaBex.Code.vData.DataTableOperation.ReplaceTableColumn(vRalation, "ClearType", "ClearType");
            // The result is renamed because the next step finds it by the name
            // LMS_ExpenDetails_Info.
            vTable.TableName = "LMS_ExpenDetails_Info";

            // Relations are cleared first because a table that still takes part in a relation
            // cannot be removed from the DataSet. The replaced table is then added so the next
            // relation binds to it.
            vSet.Relations.Clear();
            vSet.Tables.Remove("LMS_ExpenDetails_Info");
            vSet.Tables.Add(vTable);
            vRalation = vSet.Relations.Add("ClearRelation",
                vSet.Tables["LMS_ExpenDetails_Info"].Columns["ReceNetWorkID"], vSet.Tables["LMS_NetWork_Info"].Columns["ID"], false);
            vTable = LorvaBex.Code.vData.DataTableOperation.ReplaceTableColumn(vRalation, "ReceNetWorkID", "NetWorkName");
            vTable.TableName = "LMS_ExpenDetails_Info";

            vSet.Relations.Clear();
            vSet.Tables.Remove("LMS_ExpenDetails_Info");
            vSet.Tables.Add(vTable);
            vRalation = vSet.Relations.Add("ClearRelation",
                vSet.Tables["LMS_ExpenDetails_Info"].Columns["NetWorkID"], vSet.Tables["LMS_NetWork_Info"].Columns["ID"], false);
            // The owner network column is replaced after the receiver column, and both read the
            // same network table.
            vTable = LorvaBex.Code.vData.DataTableOperation.ReplaceTableColumn(vRalation, "NetWorkID", "NetWorkName");
            vTable.TableName = "LMS_ExpenDetails_Info";

            vSet.Relations.Clear();
            vSet.Tables.Remove("LMS_ExpenDetails_Info");
            vSet.Tables.Add(vTable);
            vRalation = vSet.Relations.Add("vRelation",
                vSet.Tables["LMS_ExpenDetails_Info"].Columns["IsEnabled"], vSet.Tables["ClearEnabledTable"].Columns["ID"], false);
            vTable = LorvaBex.Code.vData.DataTableOperation.ReplaceTableColumn(vRalation, "IsEnabled", "IsEnabled");

            vSet.Relations.Clear();
            vSet.Tables.Remove("LMS_ExpenDetails_Info");
            vSet.Tables.Add(vTable);
            vRalation = vSet.Relations.Add("vRelation",
                vSet.Tables["LMS_ExpenDetails_Info"].Columns["ExpenType"], vSet.Tables["DocumTypeTable"].Columns["ID"], false);
            // Returns the table after its last replacement, renamed for callers.
            vTable = LorvaBex.Code.vData.DataTableOperation.ReplaceTableColumn(vRalation, "ExpenType", "DocumType");
            vTable.TableName = "LMS_ExpenDetails_Info";
            return vTable;
        }

        /// <summary>
        /// 创建货运支出明细 2014年8月3日 10:10
        /// </summary>
        /// <param name="OrderExpRow">货运账目</param>
        /// <param name="OrderID">货运ID</param>
        /// <param name="OrderNo">货运单号</param>
        /// <param name="vClearType">费用类型</param>
        /// <param name="_ClearPay">金额</param>
        /// <param name="ClearTime">支出时间</param>
        /// <param name="Operator">操作人</param>
        /// <param name="NetWorkID">所属机构</param>
        /// <param name="IsAudit"></param>
        /// <param name="AuditID"></param>
        /// <param name="IsEnabled">支出类型IsEnabled=(int)ClearEnabled.Pay;</param>
        /// <returns></returns>
        public string GetCreateOrderExpensesDetails(DataRow OrderExpRow, int OrderID, string OrderNo, int vClearType, decimal _ClearPay, string ClearTime, string Operator, int NetWorkID,int IsAudit,int AuditID, ClearEnabled IsEnabled)
        {
            // Builds the insert for one order expense detail. As a side effect, it updates the
            // order account row OrderExpRow in memory without saving it. The returned string is
            // SQL text, the error code, or null when OrderExpRow is null.
            string TempSql = string.Format("select * from LMS_ExpenDetails_Info where 1=2");
            DataTable TempTable = this.MyDBOperation.FillToDataTable(TempSql);
            TempTable.TableName = "LMS_ExpenDetails_Info";
            // Only ClearEnabled.NPay, or a state whose value is 0, passes. Any other state returns
            // the error code before a row is built.
            if (IsEnabled != ClearEnabled.NPay && (int)IsEnabled != 0)
            {
                return "0X0000005";//不是正确的调用方式
            }
            DocumType vType = DocumType.OrderType;//类型设置为货运               
            if (OrderExpRow != null)
            {
                DataRow NewRow = TempTable.NewRow();
                NewRow["ExpenType"] = (int)vType;
                NewRow["ExpenID"] = OrderID;
                NewRow["ExpenNo"] = OrderNo;
                NewRow["ClearType"] = vClearType;
                NewRow["ClearPay"] = _ClearPay;
                NewRow["ClearTime"] = ClearTime;
                NewRow["IsEnabled"] =(int)IsEnabled;
                NewRow["Operator"] = Operator;
                NewRow["NetWorkID"] = NetWorkID;

                // A new detail starts with its cost and receiving-side fields empty or zero.
                NewRow["CostID"] = 0;
                NewRow["CostNo"] = string.Empty;
                NewRow["ReceNetWorkID"] = 0;
                NewRow["RecePay"] = 0;
                NewRow["ReceTime"] = string.Empty;
                NewRow["ReceOperator"] = string.Empty;

                NewRow["IsAudit"] = IsAudit;
                NewRow["AuditID"] = AuditID;
                NewRow["CreateTime"] = DateTime.Now;
                NewRow["EditTime"] = DateTime.Now;

                // Copies the amount into the account column that the switch lists for each
                // clear-type code; for example, code 8 writes AgencyPay. Unlisted codes leave the
                // account amounts unchanged but still produce a detail row.
                switch (vClearType)
                {
                    case 8: OrderExpRow["AgencyPay"] = _ClearPay; break;
                    case 2: OrderExpRow["ArrivePay"] = _ClearPay; break;
                    case 3: OrderExpRow["BackPay"] = _ClearPay; break;
                    case 6: OrderExpRow["MakeCargoCost"] = _ClearPay; break;
                    case 4: OrderExpRow["MonthlyPay"] = _ClearPay; break;
                    case 9: OrderExpRow["OtherPay"] = _ClearPay; break;
                    case 0: OrderExpRow["PrePay"] = _ClearPay; break;
                    case 7: OrderExpRow["TransPrice"] = _ClearPay; break;
                    case 11: OrderExpRow["DeductPay"] = _ClearPay; break;
                    default:
                        break;
                }
                // The insert is built from NewRow alone, so the account changes that follow do not
                // affect the SQL.
                TempSql = ConvertTo.ConvertToSQLInsert(NewRow);
                // Totals are recomputed from the row's current values, so every column read here
                // must hold a decimal; a DBNull value fails the cast. Example: TotalPrice 200,
                // CollectPay 1000 and AgencyPay 30 give TotalReceivables 1200 and TotalPayables
                // 1030.
                OrderExpRow["TotalReceivables"] = (decimal)OrderExpRow["TotalPrice"] + (decimal)OrderExpRow["CollectPay"];
                OrderExpRow["TotalPayables"] = (decimal)OrderExpRow["AgencyPay"] + (decimal)OrderExpRow["CollectPay"];

                // Done adds the amount to TotalProceeds and Pay adds it to TotalDisbursements.
                // Other states change neither total.
                switch (IsEnabled)
                {
                    case ClearEnabled.Done:
                        OrderExpRow["TotalProceeds"] = (decimal)OrderExpRow["TotalProceeds"] + _ClearPay;
                        break;
                    case ClearEnabled.Pay:
                        OrderExpRow["TotalDisbursements"] = (decimal)OrderExpRow["TotalDisbursements"] + _ClearPay;
                        break;
                }
                // The account is marked ClearEnabled.Clear once receivables equal proceeds, for
                // example 1200 receivable against 1200 received. Payables are not part of this
                // test.
                if ((decimal)OrderExpRow["TotalReceivables"] - (decimal)OrderExpRow["TotalProceeds"] == 0)
                {
                    OrderExpRow["IsEnabled"] = ClearEnabled.Clear;
                }
                return TempSql;
            }
            return null;
        }

        /// <summary>
        /// 2014.07.28 21:24货运修改时作废支出(包括删除)
        /// </summary>
        /// <param name="OrderExpRow"></param>
        /// <param name="OrderID"></param>
        /// <param name="vClearType"></param>
        /// <param name="_ClearPay"></param>
        /// <param name="ClearTime"></param>
        /// <param name="Operator"></param>
        /// <param name="NetWorkID"></param>
        /// <param name="IsEnabled"></param>
        /// <returns></returns>
        public string GetEditOrderExpensesDetails(DataRow OrderExpRow, int OrderID, string OrderNo, int vClearType, decimal _ClearPay, string ClearTime, string Operator, int NetWorkID, ClearEnabled IsEnabled)
        {
            // Finds the order's existing detail of this fee type and state by type, ID and
            // escaped number. When none exists, the call is passed to
            // GetCreateOrderExpensesDetails with IsAudit and AuditID set to 0.
            string TempSql = string.Format("select * from LMS_ExpenDetails_Info where ExpenType={0} AND ExpenID={1} AND ExpenNo=N'{2}'", (int)DocumType.OrderType, OrderID, (OrderNo ?? string.Empty).Replace("'", "''"));
            DataTable TempTable = this.MyDBOperation.FillToDataTable(TempSql);
            TempTable.TableName = "LMS_ExpenDetails_Info";
            // Select filters the fetched rows in memory by fee type and state. If several rows
            // match, only the first is updated.
            DataRow[] vRows = TempTable.Select("ClearType=" + vClearType + " AND IsEnabled=" + (int)IsEnabled);
            if (vRows.Length==0)
            {
               return  GetCreateOrderExpensesDetails(OrderExpRow, OrderID, OrderNo, vClearType, _ClearPay, ClearTime, Operator, NetWorkID, 0, 0, IsEnabled);
            }
            // This check runs only after an existing detail is found. The fallback path applies
            // the same check inside GetCreateOrderExpensesDetails.
            if (IsEnabled != ClearEnabled.NPay && (int)IsEnabled != 0)
            {
                return "0X0000005";//不是正确的调用方式
            }
            
            if (OrderExpRow != null)
            {
                // The existing row keeps its ID, ExpenType, ExpenID, ExpenNo, CreateTime, cost
                // fields and audit fields. The update targets that ID.
                DataRow NewRow = vRows[0];
                NewRow["ClearType"] = vClearType;
                NewRow["ClearPay"] = _ClearPay;
                NewRow["ClearTime"] = ClearTime;
                NewRow["IsEnabled"] = (int)IsEnabled;
                NewRow["Operator"] = Operator;
                NewRow["NetWorkID"] = NetWorkID;            
                NewRow["ReceTime"] = string.Empty;
                NewRow["ReceOperator"] = string.Empty;
                NewRow["EditTime"] = DateTime.Now;

                switch (vClearType)
                {
                    case 8: OrderExpRow["AgencyPay"] = _ClearPay; break;
                    case 2: OrderExpRow["ArrivePay"] = _ClearPay; break;
                    case 3: OrderExpRow["BackPay"] = _ClearPay; break;
                    case 6: OrderExpRow["MakeCargoCost"] = _ClearPay; break;
                    case 4: OrderExpRow["MonthlyPay"] = _ClearPay; break;
                    case 9: OrderExpRow["OtherPay"] = _ClearPay; break;
                    case 0: OrderExpRow["PrePay"] = _ClearPay; break;
                    case 7: OrderExpRow["TransPrice"] = _ClearPay; break;
                    case 11: OrderExpRow["DeductPay"] = _ClearPay; break;
                    default:
                        break;
                }
                // The update text comes from ConvertTo.ConvertToSQLUpDate with a filter on the
                // row's ID, so only this detail row changes.
                TempSql = ConvertTo.ConvertToSQLUpDate(NewRow, " where ID=" + NewRow["ID"]);
                // Account totals and settled state are updated as in
                // GetCreateOrderExpensesDetails. The amount replaces the fee column rather than
                // adding to it, while TotalProceeds and TotalDisbursements still grow by it under
                // Done and Pay.
                OrderExpRow["TotalReceivables"] = (decimal)OrderExpRow["TotalPrice"] + (decimal)OrderExpRow["CollectPay"];
                OrderExpRow["TotalPayables"] = (decimal)OrderExpRow["AgencyPay"] + (decimal)OrderExpRow["CollectPay"];

                switch (IsEnabled)
                {
                    case ClearEnabled.Done:
                        OrderExpRow["TotalProceeds"] = (decimal)OrderExpRow["TotalProceeds"] + _ClearPay;
                        break;
                    case ClearEnabled.Pay:
                        OrderExpRow["TotalDisbursements"] = (decimal)OrderExpRow["TotalDisbursements"] + _ClearPay;
                        break;
                }
                if ((decimal)OrderExpRow["TotalReceivables"]-(decimal)OrderExpRow["TotalProceeds"]==0)
                {
                    OrderExpRow["IsEnabled"] = ClearEnabled.Clear;
                }
                return TempSql;
            }
            return null;
        }

        /// <summary>
        /// Builds the insert for one trip expense detail, with ExpenType set to
        /// DocumType.TransType, and updates the trip account row TransExpRow in memory. Unlike the
        /// order version, it does not check the state, takes ClearTime as a DateTime, and returns
        /// SQL on every call that completes.
        /// </summary>
        public string GetCreateTransExpensesDetails(DataRow TransExpRow, int TransID, string TransNo, int vClearType, decimal _ClearPay, DateTime ClearTime, string Operator, int NetWorkID, int IsAudit, int AuditID, ClearEnabled IsEnabled)
        {
            string TempSql = string.Format("select * from LMS_ExpenDetails_Info where 1=2");
            DataTable TempTable = this.MyDBOperation.FillToDataTable(TempSql);
            TempTable.TableName = "LMS_ExpenDetails_Info";
            
            DocumType vType = DocumType.TransType;//类型设置为调度
            DataRow NewRow = TempTable.NewRow();
            NewRow["ExpenType"] = (int)vType;
            NewRow["ExpenID"] = TransID;
            NewRow["ExpenNo"] = TransNo;
            NewRow["ClearType"] = vClearType;
            NewRow["ClearPay"] = _ClearPay;
            NewRow["ClearTime"] = ClearTime;
            NewRow["IsEnabled"] =(int)IsEnabled;
            NewRow["Operator"] = Operator;
            NewRow["NetWorkID"] = NetWorkID;

            NewRow["CostID"] = 0;
            NewRow["CostNo"] = string.Empty;
            NewRow["ReceNetWorkID"] = 0;
            NewRow["RecePay"] = 0;
            NewRow["ReceTime"] = string.Empty;
            NewRow["ReceOperator"] = string.Empty;

            NewRow["IsAudit"] = IsAudit;
            NewRow["AuditID"] = AuditID;
            NewRow["CreateTime"] = DateTime.Now;
            NewRow["EditTime"] = DateTime.Now;

            // This clear-type mapping differs from the order version. Code 6 writes AgencyPay, 10
            // writes OilMoney and 1 changes nothing. Any unlisted code, 7 included, writes
            // OtherPay.
            switch (vClearType)
            {
                case 2: TransExpRow["ArrivePay"] = _ClearPay; break;
                case 3: TransExpRow["BackPay"] = _ClearPay; break;
                case 6: TransExpRow["AgencyPay"] = _ClearPay; break;
                case 4: TransExpRow["MonthlyPay"] = _ClearPay; break;
                case 9: TransExpRow["OtherPay"] = _ClearPay; break;
                case 0: TransExpRow["PrePay"] = _ClearPay; break;
                case 10: TransExpRow["OilMoney"] = _ClearPay; break;
                case 11: TransExpRow["DeductPay"] = _ClearPay; break;
                case 1: break;
                default:TransExpRow["OtherPay"] = _ClearPay; break;
            }
            // The insert is taken from the detail row only, before the account totals below are
            // changed.
            TempSql = ConvertTo.ConvertToSQLInsert(NewRow);

            // Under Done, TotalDisbursements is rebuilt as the sum of seven fee columns, leaving
            // out OilMoney, DeductPay and TransDeposit. For example, PrePay 100 and ArrivePay 200
            // with the rest 0 give 300. Under Pay, the amount is added to the running total
            // instead.
            switch (IsEnabled)
            {
                case ClearEnabled.Done:
                    TransExpRow["TotalDisbursements"] = 
                        (decimal)TransExpRow["PrePay"] +
                        (decimal)TransExpRow["ArrivePay"] +
                        (decimal)TransExpRow["BackPay"] +
                        (decimal)TransExpRow["MonthlyPay"] +
                        (decimal)TransExpRow["MakeCargoCost"] +
                        (decimal)TransExpRow["AgencyPay"] +
                        (decimal)TransExpRow["OtherPay"];
                    break;
                case ClearEnabled.Pay:
                    TransExpRow["TotalDisbursements"] = (decimal)TransExpRow["TotalDisbursements"] + _ClearPay;
                    break;
            }
            //发运单应收应付与实收实付差额为零,状态置为已结
            if ((decimal)TransExpRow["TotalReceivables"] + (decimal)TransExpRow["TotalPayables"] - ((decimal)TransExpRow["TotalProceeds"] + (decimal)TransExpRow["TotalDisbursements"]) == 0)
            {
                // Example: receivables 500 and payables 250 against proceeds 450 and disbursements
                // 300 give 750 minus 750, which is zero, so the account is marked cleared.
                // TransExpRow must not be null, since this test reads it on every call.
                TransExpRow["IsEnabled"] = ClearEnabled.Clear;
            }
            return TempSql;
        }
    }
}
