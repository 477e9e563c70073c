/*
 * Builds and runs SQL for two jobs: recording the arrival of transfer shipments at a network
 * point, and setting up audit flow processes, their chained nodes and per-module audit settings.
 * Most methods read through MyDBOperation into a DataTable, set the table's name, fill in a new or
 * existing row, and turn that row into INSERT or UPDATE text with ConvertTo. The arrival methods
 * return SQL strings instead of running them, so EnabledArrivalOperation can gather every
 * statement and run them as one list. The audit methods run each statement at once and return null
 * on success or a message on failure. The process-creation methods read ExecuteScalar(null) right
 * after an insert and use that value as the new row's ID, so nothing may run between the two
 * calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using LorvaBex.Code;
using LMS.Frame;
using LMS.Frame.TableFrame;
using LMS.Frame.SystemFrame;
using LorvaBex.Code.vData;

namespace LMS.Data.Operation
{
    /// <summary>
    /// 作为客户端使用的类库 [UI] Data Operation
    /// </summary>
    [Obsolete]
    public partial class ClinetDBOperation : IDisposable
    {
        #region 审核单据枚举 审核状态枚举
        #region Audit Type  审核单据类型 常量值
        /// <summary>
        /// 招聘
        /// </summary>
        public const string AdveriseAudit = "招聘申请";
        /// <summary>
        /// 请假
        /// </summary>
        public const string LeaveAudit = "请假申请";
        /// <summary>
        /// 离职
        /// </summary>
        public const string DimissionAudit = "离职申请";
        /// <summary>
        /// 异动
        /// </summary>
        public const string ChangeAudit = "异动申请";
        /// <summary>
        /// 加扣款
        /// </summary>
        public const string AddSalary = "加扣款申请";
        /// <summary>
        /// 调薪申请
        /// </summary>
        public const string AdjustSalary = "调薪申请";
        /// <summary>
        /// 删除值
        /// </summary>
        private const string DeleteValue = "Delete From {0} where {1}={2}";
        /// <summary>
        /// 未启用审核
        /// </summary>
        protected const string NAuditStatus = "未启用审核";
        /// <summary>
        /// 审核通过
        /// </summary>
        protected const string EAuditStatus = "审核通过";
        /// <summary>
        /// 待审核
        /// </summary>
        protected const string WAuditStatus = "待审核";
        /// <summary>
        /// 完成申请
        /// </summary>
        protected const string OverAuditStatus = "完成申请";
        #endregion

        #endregion

        /// <summary>
        /// 加载 基本操作对象
        /// </summary>
        ConnectDBOperation MyDBOperation;
        /// <summary>
        /// 默认的 Base DBOperatorMode 常量对象
        /// </summary>
        public static readonly DBOperatorMode BaseOperator;

        /// <summary>
        /// 转义SQL文本中的单引号
        /// </summary>
        /// <param name="value">文本值</param>
        /// <returns></returns>
        private static string EscapeSqlText(string value)
        {
            // A null value stays null. Otherwise each single quote is doubled so the text can sit
            // inside a quoted SQL literal, for example a'b becomes a''b.
            if (value == null)
            { return null; }
            return value.Replace("'", "''");
        }

        /// <summary>
        /// 创建到达信息行
        /// </summary>
        /// <param name="TransID">起网点中转单ID</param>
        /// <param name="TransDetailsID">起网点中转单详情ID</param>
        /// <param name="NetWorkID">到达网点ID</param>
        /// <param name="vOperation">操作人</param>
        /// <returns></returns>
        public string CreateArrivalInfo(int TransID, int TransDetailsID, int NetWorkID, string vOperation)
        {
            // Looks for an arrival already recorded for this trip and detail pair. Recording the
            // same pair again then gives an UPDATE instead of a second row.
            string vSQL = string.Format("Select * from LMS_TransferArrival_Info where TransID={0} AND TransDetailsID={1}", TransID, TransDetailsID);
            DataTable vTable = MyDBOperation.FillToDataTable(vSQL);
            // The only way the target table reaches ConvertTo is through the row, so the table
            // must carry the database table's name before a row is converted.
            vTable.TableName = "LMS_TransferArrival_Info";
            DataRow vRow = null;
            // NewRow builds a row with this table's columns but does not add it to Rows. That is
            // why the same Rows.Count test further down can still tell a new record from an
            // existing one.
            if (vTable.Rows.Count == 0)
            { vRow = vTable.NewRow(); }
            else
            { vRow = vTable.Rows[0]; }
            vRow["TransID"] = TransID;
            vRow["TransDetailsID"] = TransDetailsID;
            vRow["Operator"] = vOperation;
            vRow["NetWorkID"] = NetWorkID;
            // Uses the client machine's local clock, and on an update it overwrites the time of
            // the earlier arrival.
            vRow["ArrivalTime"] = DateTime.Now;
            // A new row becomes an INSERT. An existing row becomes an UPDATE keyed on the ID that
            // was read back from the database.
            if (vTable.Rows.Count == 0)
            { vSQL = ConvertTo.ConvertToSQLInsert(vRow, true); }
            else
            { vSQL = ConvertTo.ConvertToSQLUpDate(vRow, string.Concat(" where ID=", vRow["ID"]), true); }
            // Only the SQL text is returned; nothing is written here. ArrivalOperation adds this
            // statement to its batch.
            return vSQL;
        }
        /// <summary>
        /// 获取所有订单到达信息
        /// </summary>
        /// <returns></returns>
        public DataTable GetArrivalTable()
        {
            // Returns every arrival row as stored, without the cargo and network-name columns that
            // the other overloads add through ReplaceArrivalTable.
            string vSQL = string.Format("Select * from LMS_TransferArrival_Info ");
            DataTable vTable = MyDBOperation.FillToDataTable(vSQL);
            vTable.TableName = "LMS_TransferArrival_Info";
            return vTable;
        }
        /// <summary>
        /// 根据网点ID获取到达信息
        /// </summary>
        /// <param name="NetWorkID">网点ID</param>
        /// <returns></returns>
        public DataTable GetArrivalTable(int NetWorkID)
        {
            // Filters by network ID, then adds cargo details and replaces the network ID with its
            // name.
            string vSQL = string.Format("Select * from LMS_TransferArrival_Info where NetWorkID={0}", NetWorkID);
            DataTable vTable = MyDBOperation.FillToDataTable(vSQL);
            vTable.TableName = "LMS_TransferArrival_Info";
            return ReplaceArrivalTable(vTable);
        }
        /// <summary>
        /// 获取指定日期范围的到车
        /// </summary>
        /// <param name="NetWorkID">网点ID</param>
        /// <param name="STime">开始时间</param>
        /// <param name="ETime">结束时间</param>
        /// <returns></returns>
        public DataTable GetArrivalTable(int NetWorkID, DateTime STime, DateTime ETime)
        {
            // The time of day is dropped from both ends, and the end date is moved forward one day
            // and compared with <, so the whole of the end day is included. For example, a range
            // from day 3 to day 5 becomes ArrivalTime >= start of day 3 and < start of day 6.
            string vSQL = string.Format("Select * from LMS_TransferArrival_Info where NetWorkID={0} AND ArrivalTime>='{1}' AND ArrivalTime<'{2}'", NetWorkID, STime.ToString("yyyy-MM-dd"), ETime.AddDays(1).ToString("yyyy-MM-dd"));
            DataTable vTable = MyDBOperation.FillToDataTable(vSQL);
            vTable.TableName = "LMS_TransferArrival_Info";
            return ReplaceArrivalTable(vTable);
        }
        /// <summary>
        /// 根据起网点到车网点ID获取到车信息
        /// </summary>
        /// <param name="vRows">起网点调度行</param>
        /// <returns></returns>
        public DataTable GetArrivalTable(DataRow[] vRows)
        {
            // Builds one OR clause per trip row from that row's ID. Rows with IDs 7 and 9 give
            // "where TransID=7 OR TransID=9" once the trailing two characters "OR" are cut off.
            string vSQL = "Select * from LMS_TransferArrival_Info where";
            for (int i = 0; i < vRows.Length; i++)
            { vSQL = vSQL + " TransID=" + vRows[i]["ID"] + " OR"; }
            // With no rows, the clause "1=2" is appended instead. The query then returns an empty
            // table that still has the columns, rather than failing on an incomplete WHERE.
            vSQL = vRows.Length > 0 ? vSQL.Remove(vSQL.Length - 2, 2) : vSQL + " 1=2";
            DataTable vTable = MyDBOperation.FillToDataTable(vSQL);
            vTable.TableName = "LMS_TransferArrival_Info";
            // Passes the caller's trip rows so the detail lookup uses those trips directly,
            // instead of rebuilding the trip IDs from the arrival rows.
            return ReplaceArrivalTable(vTable, vRows);
        }
        /// <summary>
        /// 替换 到达记录表
        /// </summary>
        /// <param name="vTable">到达记录表</param>
        /// <returns></returns>
        public DataTable ReplaceArrivalTable(DataTable vTable)
        {
            // Takes the distinct TransID values from the arrival rows and renames the column to
            // ID. The result then has the same shape as the trip rows the other overload receives,
            // where ID holds the trip ID.
            DataTable vDTable = vTable.DefaultView.ToTable(true, "TransID");
            vDTable.Columns["TransID"].ColumnName = "ID";
            DataSet vSet = new DataSet();
            vSet.Tables.Add(GetTransDetailsTable(vDTable.Select()));
            vSet.Tables.Add(vTable);
            vSet.Tables.Add(GetNetWorkTable());
            // Joins each arrival's TransDetailsID to the detail table's ID. With createConstraints
            // false, an arrival whose detail row is missing does not raise a constraint error.
            DataRelation Relation = vSet.Relations.Add("DetailsRelation", vSet.Tables["LMS_TransferArrival_Info"].Columns["TransDetailsID"], vSet.Tables["LMS_TransferDetails_Info"].Columns["ID"], false);
            // Passes the cargo columns that the arrival rows should receive from their matching
            // detail rows. The resulting table is renamed because the lookups by name below depend
            // on it.
            vTable = DataTableOperation.GetRelationTable(Relation, new string[] { "OrderNo", "CargoName", "CargoNo",
                "Specifi", "Packing", "CargoWeight", "CargoCube",
                "CargoType", "CargoLevel", "CargoUnit", "CargoCount" });
            vTable.TableName = "LMS_TransferArrival_Info";
            // The relation must be cleared first, because a DataSet will not remove a table that
            // still takes part in a relation. Removing the old arrival table also frees its name
            // for the enriched copy.
            vSet.Relations.Clear();
            vSet.Tables.Remove("LMS_TransferArrival_Info");
            vSet.Tables.Add(vTable);
            // Reuses the name DetailsRelation, which is allowed only because the earlier relation
            // was cleared. This second join matches the arrival's NetWorkID to the network table's
            // ID.
            Relation = vSet.Relations.Add("DetailsRelation", vSet.Tables["LMS_TransferArrival_Info"].Columns["NetWorkID"], vSet.Tables["LMS_NetWork_Info"].Columns["ID"], false);
            // Swaps the NetWorkID column for NetWorkName from the network table. The result is
            // renamed again for callers that look the table up by name.
            vTable = DataTableOperation.ReplaceTableColumn(Relation, "NetWorkID", "NetWorkName");
            vTable.TableName = "LMS_TransferArrival_Info";
            return vTable;
        }
        /// <summary>
        /// 替换到达记录
        /// </summary>
        /// <param name="vTable">到达记录表</param>
        /// <param name="TransIDRow">起网点中转ID行</param>
        /// <returns></returns>
        public DataTable ReplaceArrivalTable(DataTable vTable, DataRow[] TransIDRow)
        {
            // Same two-step join as the single-argument overload, except that the detail rows are
            // fetched for the trip rows supplied by the caller.
            DataSet vSet = new DataSet();
            vSet.Tables.Add(GetTransDetailsTable(TransIDRow));
            vSet.Tables.Add(vTable);
            vSet.Tables.Add(GetNetWorkTable());
            DataRelation Relation = vSet.Relations.Add("DetailsRelation", vSet.Tables["LMS_TransferArrival_Info"].Columns["TransDetailsID"], vSet.Tables["LMS_TransferDetails_Info"].Columns["ID"], false);
            vTable = DataTableOperation.GetRelationTable(Relation, new string[] { "OrderNo", "CargoName", "CargoNo",
                "Specifi", "Packing", "CargoWeight", "CargoCube",
                "CargoType", "CargoLevel", "CargoUnit", "CargoCount" });
            vTable.TableName = "LMS_TransferArrival_Info";
            vSet.Relations.Clear();
            vSet.Tables.Remove("LMS_TransferArrival_Info");
            vSet.Tables.Add(vTable);
            // As in the other overload, the relation cleared just before lets the name be reused,
            // this time to join NetWorkID to the network table.
            Relation = vSet.Relations.Add("DetailsRelation", vSet.Tables["LMS_TransferArrival_Info"].Columns["NetWorkID"], vSet.Tables["LMS_NetWork_Info"].Columns["ID"], false);
            vTable = DataTableOperation.ReplaceTableColumn(Relation, "NetWorkID", "NetWorkName");
            vTable.TableName = "LMS_TransferArrival_Info";
            return vTable;
        }
        /// <summary>
        /// 到车操作
        /// </summary>
        /// <param name="TransRow">起网点调度单</param>
        /// <param name="TransDetailsRow">起网点调度单详情</param>
        /// <param name="NetWorkID">到车网点ID</param>
        /// <returns></returns>
        public List<string> ArrivalOperation(DataRow TransRow, DataRow TransDetailsRow, int NetWorkID)
        {
            // Returns, in this order, the storage upsert, the arrival record, the detail status
            // update and an order log entry, all unexecuted. It also lowers the caller's TransRow
            // totals in memory, and the caller writes that row back later.
            bool IsNew = false;
            List<string> Values = new List<string>();
            #region Create Row
            // Stock at a network point is kept as one storage row per detail ID and network ID, so
            // repeated arrivals of the same detail add to one row.
            string vSQL = string.Format("Select * from LMS_TStorage_Info where DetailsID={0} AND NetWorkID={1}", TransDetailsRow["DetailsID"], NetWorkID);
            DataTable vTable = MyDBOperation.FillToDataTable(vSQL);
            vTable.TableName = "LMS_TStorage_Info";
            DataRow vRow = null;
            if (vTable.Rows.Count == 0)
            { vRow = vTable.NewRow(); IsNew = true; }
            else
            { vRow = vTable.Rows[0]; }
            // The order's row is used only for the destination of non-pickup trips. Rows[0]
            // expects the order to exist.
            DataTable OrderTable = GetOrderIDTable((int)TransDetailsRow["OrderID"]);
            vRow["OrderID"] = TransDetailsRow["OrderID"];
            vRow["OrderNo"] = TransDetailsRow["OrderNo"];
            vRow["DetailsID"] = TransDetailsRow["DetailsID"];
            vRow["CargoName"] = TransDetailsRow["CargoName"];
            vRow["CargoNo"] = TransDetailsRow["CargoNo"];
            vRow["Specifi"] = TransDetailsRow["Specifi"];
            vRow["Packing"] = TransDetailsRow["Packing"];
            vRow["CargoType"] = TransDetailsRow["CargoType"];
            vRow["CargoLevel"] = TransDetailsRow["CargoLevel"];
            vRow["CargoUnit"] = TransDetailsRow["CargoUnit"];
            // For a trip of type "接货" the destination comes from the detail row. For any other
            // type it comes from the order.
            if (TransRow["TransType"].ToString().Equals("接货"))
            { vRow["DestNetWorkID"] = TransDetailsRow["DestNetWorkID"]; }
            else
            { vRow["DestNetWorkID"] = OrderTable.Rows[0]["DestNetWorkID"]; }
            vRow["NetWorkID"] = NetWorkID;
            vRow["SendNetWorkID"] = TransDetailsRow["SendNetWorkID"];
            vRow["CreateTime"] = DateTime.Now;
            vRow["EditTime"] = DateTime.Now;
            // A new row starts with DBNull in these columns, and DBNull cannot be cast to decimal
            // or int. Zeroing them lets the additions below work for new and existing rows alike.
            if (IsNew)
            {
                vRow["CargoWeight"] = 0;
                vRow["CargoCube"] = 0;
                vRow["CargoCount"] = 0;
                vRow["UnitTransPrice"] = 0;
                vRow["TotalTransPrice"] = 0;
            }
            // Adds the arriving amounts to what is already stored. For example, a stored weight of
            // 12.5 plus an arriving 2.5 gives 15. The unit price is summed in the same way.
            vRow["CargoWeight"] = vRow["CargoWeight"] != null ? (decimal)vRow["CargoWeight"] + (decimal)TransDetailsRow["CargoWeight"] : TransDetailsRow["CargoWeight"];
            vRow["CargoCube"] = vRow["CargoCube"] != null ? (decimal)vRow["CargoCube"] + (decimal)TransDetailsRow["CargoCube"] : TransDetailsRow["CargoCube"];
            vRow["CargoCount"] = vRow["CargoCount"] != null ? (int)vRow["CargoCount"] + (int)TransDetailsRow["CargoCount"] : TransDetailsRow["CargoCount"];
            vRow["UnitTransPrice"] = vRow["UnitTransPrice"] != null ? (decimal)vRow["UnitTransPrice"] + (decimal)TransDetailsRow["UnitTransPrice"] : TransDetailsRow["UnitTransPrice"];
            vRow["TotalTransPrice"] = vRow["TotalTransPrice"] != null ? (decimal)vRow["TotalTransPrice"] + (decimal)TransDetailsRow["TotalTransPrice"] : TransDetailsRow["TotalTransPrice"];
            if (IsNew)
            { vSQL = ConvertTo.ConvertToSQLInsert(vRow, true); }
            else
            {
                // The UPDATE uses the same two keys as the lookup, so it hits the row that was
                // read.
                vSQL = string.Format(" where DetailsID={0} AND NetWorkID={1}", TransDetailsRow["DetailsID"], NetWorkID);
                vSQL = ConvertTo.ConvertToSQLUpDate(vRow, vSQL, true);
            }
            // Subtracts the storage row's accumulated totals from the trip. For example, if 4
            // items are already stored and 3 arrive, the row holds 7, and a trip TotalCount of 10
            // drops to 3.
            TransRow["TotalCount"] = (int)TransRow["TotalCount"] - (int)vRow["CargoCount"];
            TransRow["TotalCube"] = (decimal)TransRow["TotalCube"] - (decimal)vRow["CargoCube"];
            TransRow["TotalWeight"] = (decimal)TransRow["TotalWeight"] - (decimal)vRow["CargoWeight"];
            Values.Add(vSQL);
            #endregion

            #region Arrival Row
            // The arrival record takes the operator name from OperationFrame, not from a
            // parameter.
            vSQL=CreateArrivalInfo((int)TransRow["ID"], (int)TransDetailsRow["ID"], NetWorkID, OperationFrame.Operator);
            Values.Add(vSQL);
            #endregion

            #region UpData TransDetailsRow
            // Status 3 is set on the caller's detail row, so the row itself changes as well as the
            // UPDATE built from it.
            TransDetailsRow["ArrivalStatus"] = 3;
            vSQL = ConvertTo.ConvertToSQLUpDate(TransDetailsRow, string.Concat(" where ID=", TransDetailsRow["ID"]), false);
            Values.Add(vSQL);
            #endregion

            #region Trans Log 订单日志
            // The log text names the cargo and the current network name from OperationFrame.
            Values.Add( GetCreateTransLog((int)vRow["OrderID"],vRow["OrderNo"].ToString(), string.Format("快件【{0}】到达:【{1}】 ", vRow["CargoName"].ToString(), OperationFrame.NetWorkName), DateTime.Now, false));
            #endregion

            // The statements are meant to run together. EnabledArrivalOperation adds them to its
            // single ExecuteSqlList batch.
            return Values;
        }
        /// <summary>
        /// 执行指定的批处理语句 
        /// </summary>
        /// <param name="value">批处理语句列表</param>
        /// <returns></returns>
        public string ExecArrivalsOperation(List<string> value)
        { return MyDBOperation.ExecuteSqlList(value.ToArray()); }
        /// <summary>
        /// 启用到达信息
        /// </summary>
        /// <param name="TransID">起网点调度单号ID集合</param>
        /// <param name="ArrivalCargo">需要启用的货物</param>
        /// <param name="ReceiptID">需要到达启用的回单ID</param>
        /// <param name="NetWorkID">到车网点ID</param>
        /// <returns></returns>
        public string EnabledArrivalOperation(DataRow[] TransID, DataTable ArrivalCargo, int[] ReceiptID, int NetWorkID)
        {
            // Collects every statement for all selected trips and runs them in one ExecuteSqlList
            // call at the end, instead of one call per trip.
            List<string> vSql = new List<string>();
            // An empty trip selection runs nothing and returns the code 0X6000013.
            if (TransID.Length > 0)
            {
                DataTable TransTable = GetNTransTable(TransID);
                // Fetches the trips' details that are still in transport status. These are what
                // the selected cargo is compared against.
                DataTable TransTrackDetails = GetTransTrackDetailsTable(TransID, TransStatus.Transport);
                foreach (DataRow vRow in TransTable.Rows)
                {
                    DataRow[] TrackRow = TransTrackDetails.Select("TransID=" + vRow["ID"]);
                    DataRow[] CargoRow = ArrivalCargo.Select("TransID=" + vRow["ID"]);
                    // A trip is closed only when every detail still in transport is among the
                    // selected cargo. For example, 3 in transport and 3 selected closes the trip,
                    // while 3 and 2 only records the two arrivals.
                    if (TrackRow.Length - CargoRow.Length == 0)
                    {
                        // Only trips with an arrive-pay amount above zero go through the payment
                        // creation calls.
                        if ((decimal)vRow["TransArrivePay"] > 0)
                        {
                            string PaymentCode = string.Format("PAYMENT{0:yyyyMMdd}0000{1}{2:HHmmssff}", DateTime.Now, OperationFrame.NetWorkID, DateTime.Now);
                            DataRow vPaymentRow = CreateNetWorkPaymentInfo(ClearEnabled.Uncollected, PaymentCode,OperationFrame.Operator, OperationFrame.NetWorkID, OperationFrame.NetWorkID);
                            CreateNetWorkPaymentDetails(vPaymentRow, null, (int)vRow["ID"], vRow["TransNo"].ToString(), 2, (decimal)vRow["TransArrivePay"], (decimal)vRow["TransArrivePay"], 3, DateTime.Now.ToString(), OperationFrame.Operator, OperationFrame.NetWorkID, DocumType.TransType);
                        }
                        // A closed trip gets status 3, and its vehicle goes back to Standby at the
                        // NetWorkID passed in.
                        vRow["TransStatus"] = 3;
                        vSql.Add(SetCarStatus((int)vRow["CarID"], NetWorkID, CarStatus.Standby));
                    }
                    // The arrival statements use OperationFrame.NetWorkID, while the vehicle
                    // status above uses the NetWorkID parameter.
                    for (int i = 0; i < CargoRow.Length; i++)
                    { vSql.AddRange(ArrivalOperation(vRow, CargoRow[i], OperationFrame.NetWorkID)); }
                    // The trip row is written after the arrivals have lowered its totals.
                    vSql.Add(ConvertTo.ConvertToSQLUpDate(vRow, string.Concat(" where ID=", vRow["ID"]), true));
                }
                // Receipt arrival statements are added to the same batch only when some receipt
                // IDs are given.
                if (ReceiptID.Length > 0)
                { vSql.AddRange(GetArrivalReceiptDetails(ReceiptID, OperationFrame.NetWorkID)); }
                // A null result from ExecuteSqlList counts as success and gives null. Any other
                // result gives the code 0X6000012.
                string vMsg = MyDBOperation.ExecuteSqlList(vSql.ToArray());
                if (vMsg == null)
                    return null;
                else
                    return "0X6000012";
            }
            else
            { return "0X6000013"; }
        }
        #region 2.2.0.前身审核创建节点流程

        #region 创建审核配置类型
        /// <summary>
        /// 创建审核配置类型
        /// </summary>
        /// <param name="vRow">待插入行</param>
        /// <returns></returns>
        public string CreateAuditFlowProcess(DataRow vRow)
        {
            // Inserts the caller's prepared row. The result is null when at least one row is
            // affected, and a message otherwise.
            string vSQL = ConvertTo.ConvertToSQLInsert(vRow, true);
            if (MyDBOperation.ExecuteSql(vSQL) > 0)
            { return null; }
            else
            { return "添加数据未成功"; }
        }
        /// <summary>
        /// 创建审核配置类型
        /// </summary>
        /// <param name="_ProcessName">审核配置名称</param>
        /// <param name="_FlowDescription">审核描述</param>
        /// <param name="_FlowUserName">审核人员方团ID</param>
        /// <returns></returns>
        public string CreateAuditFlowProcess(string _ProcessName, string _FlowDescription, string _FlowUserName)
        {
            // The 1=2 filter returns no rows but gives a table with the right columns, so NewRow
            // builds a correctly shaped insert row without reading any data.
            string vSQL = "Select * from LMS_Flow_Process where 1=2";
            DataTable vTable = MyDBOperation.FillToDataTable(vSQL);
            vTable.TableName = "LMS_Flow_Process";
            DataRow[] vRows = vTable.Select();
            if (vRows.Length == 0)
            {
                DataRow vRow = vTable.NewRow();
                vRow["ProcessName"] = _ProcessName;
                vRow["FlowDescription"] = _FlowDescription;
                vRow["FlowUserName"] = _FlowUserName;
                vRow["CreateTime"] = DateTime.Now;
                vRow["EditTime"] = DateTime.Now;
                // New processes start enabled.
                vRow["IsEnabled"] = 1;
                vSQL = ConvertTo.ConvertToSQLInsert(vRow, true);
                if (MyDBOperation.ExecuteSql(vSQL) > 0)
                { return null; }
                else
                { return "添加数据出错!"; }
            }
            else
            { return "当前审核已存在!"; }
        }
        #endregion

        #region 创建审核流程节点
        /// <summary>
        /// 创建审核流程节点
        /// </summary>
        /// <param name="vRow">已完成添加的节点行</param>
        /// <returns></returns>
        public string CreateAuditFlowNode(DataRow vRow)
        {
            string vSQL = ConvertTo.ConvertToSQLInsert(vRow, true);
            if (MyDBOperation.ExecuteSql(vSQL) > 0)
            { return null; }
            else
            { return "添加审核节点出错"; }
        }
        /// <summary>
        /// 创建审核流程节点
        /// </summary>
        /// <param name="_ProcessID">审核流程ID</param>
        /// <param name="_FlowNodeName">当前点名称</param>
        /// <param name="_FlowNodeType">审核节点类型</param>
        /// <returns></returns>
        public string CreateAuditFlowNode(int _ProcessID, string _FlowNodeName, int _FlowNodeType)
        {
            // Same empty-schema read as above. A node is linked to its process only by the
            // ProcessID given here.
            string vSQL = "Select * from LMS_Flow_Node where 1=2";
            DataTable vTable = MyDBOperation.FillToDataTable(vSQL);
            vTable.TableName = "LMS_Flow_Node";
            DataRow vRow = vTable.NewRow();
            vRow["ProcessID"] = _ProcessID;
            vRow["Flow_Node_Name"] = _FlowNodeName;
            vRow["Flow_Node_Type"] = _FlowNodeType;
            vSQL = ConvertTo.ConvertToSQLInsert(vRow, true);
            if (MyDBOperation.ExecuteSql(vSQL) > 0)
            { return null; }
            else
            { return "添加节点信息失败"; }
        }
        /// <summary>
        /// 创建审核流程节点
        /// </summary>
        /// <param name="vRows">已完成添加的节点行</param>
        /// <returns></returns>
        public string CreateAuditFlowNodes(DataRow[] vRows)
        {
            // Inserts the nodes one by one, and the result of each insert is not checked. The
            // method returns the same success text whatever happens.
            for (int i = 0; i < vRows.Length; i++)
            {
                string vSQL = ConvertTo.ConvertToSQLInsert(vRows[i], true);
                MyDBOperation.ExecuteSql(vSQL);
            }
            return "已成功提交数据!";
        }
        #endregion

        #region 获取流程信息
        /// <summary>
        /// 获取流程信息
        /// </summary>
        /// <param name="_ProcessID">流程ID</param>
        /// <returns></returns>
        public DataSet GetProcessInfoMation(int _ProcessID)
        {
            // Produces one DataSet holding the process row, its nodes and its flow info rows, each
            // filtered by the same process ID.
            DataSet vSet = MyDBOperation.FillToDataSet("Select * from LMS_Flow_Process where ID=" + _ProcessID);
            vSet.Tables.Add(MyDBOperation.FillToDataTable("Select * from LMS_Flow_Node where ProcessID=" + _ProcessID));
            vSet.Tables.Add(MyDBOperation.FillToDataTable("Select * from LMS_Flow_Info where ProcessID=" + _ProcessID));
            return vSet;
        }

        /// <summary>
        /// 获取流程配置表
        /// </summary>
        /// <param name="_ProcessID">流程配置表</param>
        /// <returns></returns>
        public DataTable GetProcessTable(int _ProcessID)
        {
            // Returns an empty table when no process has this ID.
            DataTable vTable = MyDBOperation.FillToDataTable("Select * from LMS_Flow_Process where ID=" + _ProcessID);
            vTable.TableName = "LMS_Flow_Process";
            return vTable;
        }
        /// <summary>
        /// 获取流程配置表
        /// </summary>
        /// <param name="_ProcessName">流程名称</param>
        /// <returns></returns>
        public DataTable GetProcessTable(string _ProcessName)
        {
            // The name is quote-escaped before it is placed in the literal.
            DataTable vTable = MyDBOperation.FillToDataTable("Select * from LMS_Flow_Process where ProcessName='" + EscapeSqlText(_ProcessName) + "'");
            vTable.TableName = "LMS_Flow_Process";
            return vTable;
        }
        /// <summary>
        /// 获取流程节点表
        /// </summary>
        /// <param name="_ProcessID">节点流程Id</param>
        /// <returns></returns>
        public DataTable GetAuditNodeTable(int _ProcessID)
        {
            // Returns every node of one process, in whatever order the database gives.
            DataTable vTable = MyDBOperation.FillToDataTable("Select * from LMS_Flow_Node where ProcessID=" + _ProcessID);
            vTable.TableName = "LMS_Flow_Node";
            return vTable;
        }
        /// <summary>
        /// 获取审核节点部分信息
        /// </summary>
        /// <param name="_ID">节点ID</param>
        /// <returns></returns>
        public DataTable GetAuditNodeInfo(int _ID)
        {
            // Looks up a single node by its own ID, not by process ID.
            DataTable vTable = MyDBOperation.FillToDataTable("Select * from LMS_Flow_Node where ID=" + _ID);
            vTable.TableName = "LMS_Flow_Node";
            return vTable;
        }
        /// <summary>
        /// 获取流程配置表
        /// </summary>
        /// <returns></returns>
        public DataTable GetProcessTable()
        {
            // Returns all processes, whether enabled or not.
            DataTable vTable = MyDBOperation.FillToDataTable("Select * from LMS_Flow_Process");
            vTable.TableName = "LMS_Flow_Process";
            return vTable;
        }
        /// <summary>
        /// 获取配置表中指定状态的审核类型
        /// </summary>
        /// <param name="_ProcessStatus">指定状态[0 Flase 1 True]</param>
        /// <returns></returns>
        public DataTable GetProcessStatusTable(int _ProcessStatus)
        {
            // The caller passes 0 for disabled processes or 1 for enabled ones.
            string vSQL = "Select * from LMS_Flow_Process where IsEnabled=" + _ProcessStatus;
            DataTable vTable = MyDBOperation.FillToDataTable(vSQL);
            vTable.TableName = "LMS_Flow_Process";
            return vTable;
        }
        #endregion

        #region 创建流程配置
        /// <summary>
        /// 创建审核流程配置
        /// </summary>
        /// <param name="vRows">待添加的配置行</param>
        /// <param name="ChildRows">配置下的节点行</param>
        /// <returns></returns>
        public string CreateFlowProcessRows(DataRow vRows, params DataRow[] ChildRows)
        {
            // Inserts the parent row, then reads the new ID. Each child row is stamped with that
            // ProcessID and inserted. Children are skipped when the insert or the ID read fails,
            // and the method returns null either way.
            string vSQL = ConvertTo.ConvertToSQLInsert(vRows, true);
            if (MyDBOperation.ExecuteSql(vSQL) > 0)
            {
                int vID = MyDBOperation.ExecuteScalar(null);
                if (vID > 0)
                {
                    for (int i = 0; i < ChildRows.Length; i++)
                    {
                        ChildRows[i].BeginEdit();
                        ChildRows[i]["ProcessID"] = vID;
                        vSQL = ConvertTo.ConvertToSQLInsert(ChildRows[i], true);
                        MyDBOperation.ExecuteSql(vSQL);
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// 创建单据审核配置 [2.1.4版以上]
        /// </summary>
        /// <param name="_ProcessName">单据名称</param>
        /// <param name="_FlowDescription">描述</param>
        /// <param name="_FlowType">审核类型</param>
        /// <param name="_FlowUserName">审核人</param>
        /// <param name="NodeRows">审核节点</param>
        /// <returns>添加信息ID</returns>
        public int CreateFlowProcessInfoGetID(string _ProcessName, string _FlowDescription, string _FlowType, string _FlowUserName, DataTable NodeRows)
        {
            // Reads the column schema only, to build the new process row.
            string vSQL = "Select * from LMS_Flow_Process where 1=2";
            DataTable vTable = MyDBOperation.FillToDataTable(vSQL);
            vTable.TableName = "LMS_Flow_Process";
            DataRow vRow = vTable.NewRow();
            vRow["ProcessName"] = _ProcessName;
            vRow["FlowDescription"] = _FlowDescription;
            vRow["FlowType"] = _FlowType;
            vRow["FlowUserName"] = _FlowUserName;
            vRow["CreateTime"] = DateTime.Now;
            vRow["EditTime"] = DateTime.Now;
            vRow["IsEnabled"] = 1;
            vSQL = ConvertTo.ConvertToSQLInsert(vRow, true);
            // -1 marks a failure. It stays -1 when the insert affects no rows or the ID read does
            // not return a positive value.
            int vID = -1;
            if (MyDBOperation.ExecuteSql(vSQL) > 0)
            { vID = MyDBOperation.ExecuteScalar(null); }
            if (vID > 0)
            {
                List<string> vSQLs = new List<string>();
                foreach (DataRow vN_Rows in NodeRows.Rows)
                {
                    // Each node row gets the new process ID inside a BeginEdit/EndEdit pair, so
                    // the value is committed before the row is converted.
                    vN_Rows.BeginEdit();
                    vN_Rows["ProcessID"] = vID;
                    vN_Rows.EndEdit();
                    vSQL = ConvertTo.ConvertToSQLInsert(vN_Rows, false);
                    vSQLs.Add(vSQL);
                }
                // All node inserts run as one batch, and the batch result is not checked. The new
                // ID is returned either way.
                MyDBOperation.ExecuteSqlList(vSQLs.ToArray());
                return vID;
            }
            else
            { return -1; }
        }
        /// <summary>
        /// 获取审核流程节点表
        /// </summary>
        /// <returns></returns>
        public DataTable GetAuditFlowNodeTable()
        {
            // Returns every node of every process.
            DataTable vTable = MyDBOperation.FillToDataTable("Select * from LMS_Flow_Node");
            vTable.TableName = "LMS_Flow_Node";
            return vTable;
        }
        /// <summary>
        /// 创建审核流程配置 [2.1.2以上版本]
        /// </summary>
        /// <param name="_ProcessName">流程装置名称</param>
        /// <param name="_FlowDescription">流程描述</param>
        /// <param name="_FlowType">流程类型[T构成是否为单个]</param>
        /// <param name="_FlowUserName">流程人员use方式构建</param>
        /// <param name="NodeRows">节点信息行</param>
        /// <returns></returns>
        public string CreateFlowProcessInfo(string _ProcessName, string _FlowDescription, string _FlowType, string _FlowUserName, DataTable NodeRows)
        {
            // Inserts the process, then inserts the nodes as a linked chain. In NodeRows,
            // Flow_Previous_Node holds a position: 0 marks the first node, 1 the node after it,
            // and so on. Each inserted node's previous link is rewritten to the real ID of the
            // node before it. The node before is then updated so its Flow_Next_Node points to the
            // new ID. Any exception ends the method with its message as the return value.
            int vID = -1;
            string ErrorMsg = null;
            try
            {
                string vSQL = "Select * from LMS_Flow_Process where 1=2";
                DataTable vTable = MyDBOperation.FillToDataTable(vSQL);
                vTable.TableName = "LMS_Flow_Process";
                DataRow vRow = vTable.NewRow();
                vRow["ProcessName"] = _ProcessName;
                vRow["FlowDescription"] = _FlowDescription;
                vRow["FlowUserName"] = _FlowUserName;
                vRow["FlowType"] = _FlowType;
                vRow["CreateTime"] = DateTime.Now;
                vRow["EditTime"] = DateTime.Now;
                vRow["IsEnabled"] = 1;
                vSQL = ConvertTo.ConvertToSQLInsert(vRow, true);
                if (MyDBOperation.ExecuteSql(vSQL) > 0)
                { vID = MyDBOperation.ExecuteScalar(null); }
                if (vID > 0)
                {
                    int i = 0;
                    // uID holds the database ID of the last node inserted. It is 0 until the first
                    // insert.
                    int uID = 0;//当前节点
                    // pID is the position being looked for in NodeRows.
                    int pID = 0;//上一个节点id
                    // Caps the chain at 255 positions. If the cap is reached, the loop ends and
                    // ErrorMsg, still null, is returned.
                    while (i < 255)
                    {
                        // For example, with positions 0, 1 and 2: the first node gets ID 40. The
                        // second is stored with previous 40 and gets ID 41, and node 40 gets next
                        // 41. The third is stored with previous 41 and gets ID 42, and node 41
                        // gets next 42. No row has position 3, so the method returns null.
                        DataRow[] rows = NodeRows.Select(string.Concat("Flow_Previous_Node=", pID));
                        if (rows.Length == 1)
                        {
                            // The first node keeps previous 0. Every later node points to the real
                            // ID of the node before it.
                            if (uID > 0)
                            { rows[0]["Flow_Previous_Node"] = uID; }
                            rows[0]["ProcessID"] = vID;
                            vSQL = ConvertTo.ConvertToSQLInsert(rows[0], false);
                            if (MyDBOperation.ExecuteSql(vSQL) > 0)
                            {
                                if (uID > 0)
                                {
                                    // The new node's ID has to be read before the UPDATE below
                                    // runs, since the next ExecuteScalar would then refer to
                                    // another statement.
                                    int IND = MyDBOperation.ExecuteScalar(null);
                                    vSQL = string.Format("Update LMS_Flow_Node Set Flow_Next_Node={0} where ID={1}", IND, uID);
                                    if (MyDBOperation.ExecuteSql(vSQL) > 0)
                                    { uID = IND; }
                                    else
                                    { throw new Exception("更新节点信息出错"); }
                                }
                                else
                                { uID = MyDBOperation.ExecuteScalar(null); }
                            }
                            else
                            { throw new Exception("添加数据节点失败"); }
                        }
                        else
                        {
                            // No match means the chain has ended normally. More than one match
                            // means two nodes claim the same position, and that is raised as an
                            // error.
                            if (rows.Length == 0)
                            { return null; }
                            else
                            { throw new Exception("起始节点重复"); }
                        }
                        pID++;
                    }
                }
                else
                { throw new Exception("添加节点信息错误"); }
            }
            catch (Exception e)
            { ErrorMsg = e.Message; }
            return ErrorMsg;
        }
        #endregion

        #region 创建审核配置
        /// <summary>
        /// 创建审核配置
        /// </summary>
        /// <param name="vRows">审核行</param>
        /// <returns></returns>
        public string CreaetFlowConfigRows(DataRow vRows)
        {
            // Inserts the caller's prepared config row as is. The result is null when at least one
            // row is affected.
            string vSQL = ConvertTo.ConvertToSQLInsert(vRows, true);
            if (MyDBOperation.ExecuteSql(vSQL) > 0)
            { return null; }
            else
            { return "添加审核配置不成功"; }
        }
        /// <summary>
        /// 检测系统配置文件是否拥有新添加数据[2.1.4]
        /// </summary>
        public void CheckFlowConfig()
        {
            // Makes sure each module name in vTableFrame.AuditMobleName has a config row. Missing
            // ones are created with process 0 and auditing disabled.
            foreach (string MobleName in vTableFrame.AuditMobleName)
            {
                // The N prefix makes the name a Unicode literal, so Chinese module names compare
                // correctly.
                string vSQL = string.Format("Select * from LMS_Flow_Config where MobleName=N'{0}'", EscapeSqlText(MobleName));
                DataTable vTable = MyDBOperation.FillToDataTable(vSQL);
                vTable.TableName = "LMS_Flow_Config";
                if (vTable.Rows.Count == 0)
                { CreateFlowConfigInfo(MobleName, 0, 0); }
            }
        }
        /// <summary>
        /// 创建审核配置
        /// </summary>
        /// <param name="_MobleName">配置信息</param>
        /// <param name="_ProcessID">配置ID</param>
        /// <param name="_IsEnabled">启用[0禁用，1启用]</param>
        /// <returns></returns>
        public string CreateFlowConfigInfo(string _MobleName, int _ProcessID, int _IsEnabled)
        {
            // Returns the message only when the name already exists. It returns null whether or
            // not the insert affects a row.
            string vSQL = string.Format("Select * From LMS_Flow_Config where MobleName='{0}'", EscapeSqlText(_MobleName));
            DataTable vTable = MyDBOperation.FillToDataTable(vSQL);
            vTable.TableName = "LMS_Flow_Config";
            if (vTable.Rows.Count == 0)
            {
                DataRow vRow = vTable.NewRow();
                vRow["MobleName"] = _MobleName;
                vRow["ProcessID"] = _ProcessID;
                vRow["IsEnabled"] = _IsEnabled;
                vSQL = ConvertTo.ConvertToSQLInsert(vRow, true);
                if (MyDBOperation.ExecuteSql(vSQL) > 0)
                { return null; }
                else
                { return null; }
            }
            else
            { return "数据已存在"; }
        }
        #endregion

        #region 更新审核配置

        /// <summary>
        /// 更新审核配置
        /// </summary>
        /// <param name="vRow">审核配置</param>
        /// <returns></returns>
        public string UpDataFlowConfigRow(DataRow vRow)
        {
            // Writes the whole row back by its ID.
            string vSQL = ConvertTo.ConvertToSQLUpDate(vRow, string.Format(" where ID={0}", vRow["ID"]), true);
            if (MyDBOperation.ExecuteSql(vSQL) > 0)
            { return null; }
            else
            { return "更新数据失败"; }
        }
        /// <summary>
        /// 更新审核配置
        /// </summary>
        /// <param name="vRow">审核配置</param>
        /// <returns></returns>
        public string UpDataFlowConfigRows(DataRow[] vRow)
        {
            List<string> vSQL = new List<string>();
            for (int i = 0; i < vRow.Length; i++)
            {
                // Rows whose ProcessID is 0 or less are skipped, so modules without a process keep
                // their stored values. All remaining updates run as one batch, and the batch
                // result is returned.
                if ((int)vRow[i]["ProcessID"] > 0)
                { vSQL.Add(ConvertTo.ConvertToSQLUpDate(vRow[i], string.Format(" where ID={0}", vRow[i]["ID"]), true)); }
            }
            return MyDBOperation.ExecuteSqlList(vSQL.ToArray());

        }
        /// <summary>
        /// 更新审核配置
        /// </summary>
        /// <param name="_ID">配置ID</param>
        /// <param name="_ProcessID">流程ID</param>
        /// <param name="_IsEnabled">启用</param>
        /// <returns></returns>
        public string UpDataFlowConfigInfo(int _ID, int _ProcessID, int _IsEnabled)
        {
            // Updates only when exactly one row has this ID. Otherwise it reports that the data
            // does not exist.
            string vSQL = "Select * from LMS_Flow_Config where ID=" + _ID;
            DataTable vTable = MyDBOperation.FillToDataTable(vSQL);
            vTable.TableName = "LMS_Flow_Config";
            if (vTable.Rows.Count == 1)
            {
                DataRow vRow = vTable.Rows[0];
                vRow["ProcessID"] = _ProcessID;
                vRow["IsEnabled"] = _IsEnabled;
                vSQL = ConvertTo.ConvertToSQLUpDate(vRow, string.Format(" where ID={0}", vRow["ID"]), true);
                if (MyDBOperation.ExecuteSql(vSQL) > 0)
                { return null; }
                else
                { return "更新数据出错"; }
            }
            else
            { return "数据不存在"; }
        }

        #endregion


        /// <summary>
        /// 获取审核启用状态 [0 Flase 1 True]
        /// </summary>
        /// <param name="ConfigName">审核配置名称</param>
        /// <returns>布尔值[0 F 1 T]</returns>
        private bool GetFlowConfigMode(string ConfigName)
        {
            // Auditing counts as off when the module has no config row or more than one, or when
            // IsEnabled is 0. Any other IsEnabled value counts as on.
            string vSQL = "Select * from LMS_Flow_Config where MobleName='" + EscapeSqlText(ConfigName) + "'";
            DataTable vTable = MyDBOperation.FillToDataTable(vSQL);
            vTable.TableName = "LMS_Flow_Config";
            if (vTable.Rows.Count == 1)
            {
                if ((int)vTable.Rows[0]["IsEnabled"] == 0)
                { return false; }
                else
                { return true; }
            }
            else
            { return false; }
        }
        /// <summary>
        /// 获取审核配置表
        /// </summary>
        /// <param name="_ProcessID">审核配置ID</param>
        /// <returns></returns>
        public DataTable GetFlowConfigTable(int _ProcessID)
        {
            // Lists the modules whose audit config points to this process.
            string vSQL = "Select * from LMS_Flow_Config where ProcessID=" + _ProcessID;
            DataTable vTable = MyDBOperation.FillToDataTable(vSQL);
            vTable.TableName = "LMS_Flow_Config";
            return vTable;
        }
        /// <summary>
        /// 获取审核配置表
        /// </summary>
        /// <returns></returns>
        public DataTable GetFlowConfigTable()
        {
            // Lists every module's audit config.
            string vSQL = "Select * from LMS_Flow_Config";
            DataTable vTable = MyDBOperation.FillToDataTable(vSQL);
            vTable.TableName = "LMS_Flow_Config";
            return vTable;
        }
        #endregion
    }
}
