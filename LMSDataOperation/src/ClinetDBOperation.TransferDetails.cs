/*
 * Reads and reshapes trip records (LMS_Transfer_Info) and the goods on them
 * (LMS_TransferDetails_Info), and builds the SQL that puts order goods onto a trip or changes a
 * trip. Queries are built as text and loaded with MyDBOperation.FillToDataTable. ID columns are
 * turned into readable names with a fixed pattern: the table goes into a DataSet next to the
 * status, network and line lookup tables, a relation without constraints is added, and the
 * relation is passed to DataTableOperation. After each lookup the result is renamed and put back,
 * because later steps find the table by name. ConvertToTransDetails and SetNTransStatus run their
 * statements through ExecuteSqlList, while SetTransStatus and SetTransDetailsStatus only return
 * statement text for the caller to run.
 */
using System;
using System.Collections.Generic;
using System.Data;
using LorvaBex.Code.vData;
using ConvertTo = LorvaBex.Code.ConvertTo;

namespace LMS.Data.Operation
{
public partial class ClinetDBOperation : IDisposable
{
    #region "发车时使用的表"
    /// <summary>
    /// Returns a DataSet with two tables joined by TransferRelation (trip ID to detail TransID).
    /// The first holds the trips in the time window whose goods are headed to DestNetWorkID, with
    /// status, network and line names filled in. The second holds those goods, with destination and
    /// sending network names. Trips of type 中转 that end at another network are dropped, together
    /// with their goods.
    /// </summary>
    public DataSet DestTransTable(int DestNetWorkID, DateTime STime, DateTime ETime)
    {
        // Goods whose destination is this network and that are arrived or in transit, with no date
        // limit; the date window is applied only to the trips below.
        DataTable myDt = GetDestTransDetails(DestNetWorkID);
        // DefaultView.ToTable(true, ...) keeps one row per distinct TransID, so a trip carrying
        // many goods rows adds only one ID= term to the query.
        DataTable transT = myDt.DefaultView.ToTable(true, "TransID");
        // Trips sent from the start of STime to the start of the day after ETime.
        string tSQL = string.Format("Select * from LMS_Transfer_Info where (TransStatus={0} OR TransStatus={1}) AND TransTime>='{2}' AND TransTime<'{3}' AND (", (int)TransStatus.Arrival, (int)TransStatus.Transing, STime.ToString("yyyy-MM-dd"), ETime.AddDays(1).ToString("yyyy-MM-dd"));
        // With TransIDs 5 and 7 the loop appends " ID=5 OR ID=7 OR". Removing the last two
        // characters drops the final OR, and the ")" closes the group opened in the format string.
        if (transT.Rows.Count > 0)
        {
            for (int i = 0; i < transT.Rows.Count; i++)
            {
                tSQL += " ID=" + transT.Rows[i]["TransID"] + " OR";
            }
            tSQL = tSQL.Remove(tSQL.Length - 2, 2) + ")";
            transT = MyDBOperation.FillToDataTable(tSQL);
            transT.TableName = "LMS_Transfer_Info";
        }
        else
        {
            // With no matching goods, "1=2" still returns the table's columns with no rows, so
            // every later step that adds relations or looks up columns by name works unchanged.
            tSQL = "Select * from LMS_Transfer_Info where 1=2";
            transT = MyDBOperation.FillToDataTable(tSQL);
            transT.TableName = "LMS_Transfer_Info";
        }
        // These rows are removed from both tables while the loop walks the array returned by
        // Select, not the live Rows collection, so the removal does not disturb the iteration.
        DataRow[] tRow = transT.Select(string.Format("TransType='{0}' AND DestNetWorkID<>{1}", "中转", DestNetWorkID));
        foreach (DataRow dr in tRow)
        {
            DataRow[] dr2 = myDt.Select("TransID=" + dr["ID"]);
            foreach (DataRow idr in dr2)
            {
                myDt.Rows.Remove(idr);
            }
            transT.Rows.Remove(dr);
        }
        // The goods table is narrowed to the trips that remain. This also drops goods whose trip
        // fell outside the date window or had another status, because those trips were never
        // loaded.
        if (transT.Rows.Count > 0)
        {
            tSQL = string.Empty;
            foreach (DataRow dr in transT.Rows)
            {
                tSQL += " TransID=" + dr["ID"] + " OR";
            }
            tSQL = tSQL.Remove(tSQL.Length - 2, 2);
            // This is a DataTable filter expression, not SQL. With trips 5 and 7 left it reads "
            // TransID=5 OR TransID=7".
            DataRow[] dtr = myDt.Select(tSQL);
            if (dtr.Length > 0)
            {
                // CopyToDataTable returns a new table without a name, so the name is set again.
                // The relation code below finds the table by that name.
                myDt = dtr.CopyToDataTable();
                myDt.TableName = "LMS_TransferDetails_Info";
            }
        }
        else
        {
            // No trip of the window: none of its goods either.
            myDt = myDt.Clone();
        }

        // GetNetWorkTable and GetLineTable must return tables named LMS_NetWork_Info and
        // LMS_Line_Info, because the relations below look them up by those names. TransStatusTable
        // is copied because a DataTable can belong to only one DataSet.
        DataSet myDs = new DataSet();
        myDs.Tables.Add(transT);
        myDs.Tables.Add(ClinetDBTable.TransStatusTable.Copy());
        myDs.Tables.Add(GetNetWorkTable());
        myDs.Tables.Add(GetLineTable());
        myDs.Tables.Add(myDt);
        DataRelation dlr;
        // The final false means no constraints are created, so a goods row whose DestNetWorkID has
        // no matching network does not throw. The same holds for every relation added in this
        // file.
        dlr = myDs.Relations.Add("DriverRelation",
            myDs.Tables["LMS_TransferDetails_Info"].Columns["DestNetWorkID"],
            myDs.Tables["LMS_NetWork_Info"].Columns["ID"], false);
        myDt = DataTableOperation.GetRelationTable(dlr, "NetWorkName", "DestNetWorkName");
        // ADO.NET will not remove a table that still takes part in a relation, so the relations
        // are cleared before each Remove. The returned table then replaces the old one, and the
        // lookup at 81 finds it by the name LMS_TransferDetails_Info.
        myDs.Relations.Clear();
        myDs.Tables.Remove("LMS_TransferDetails_Info");
        myDs.Tables.Add(myDt);

        dlr = myDs.Relations.Add("DriverRelation",
            myDs.Tables["LMS_TransferDetails_Info"].Columns["SendNetWorkID"],
            myDs.Tables["LMS_NetWork_Info"].Columns["ID"], false);
        myDt = DataTableOperation.GetRelationTable(dlr, "NetWorkName", "SendNetWorkName");
        myDs.Relations.Clear();
        // The goods table is taken out and not put back, so it belongs to no DataSet and can be
        // added to dstr at the end. Here myDt holds the result with both network names.
        myDs.Tables.Remove("LMS_TransferDetails_Info");

        myDs.Relations.Clear();
        myDs.Tables.Remove("LMS_Transfer_Info");
        myDs.Tables.Add(transT);
        dlr = myDs.Relations.Add("DriverRelation",
            myDs.Tables["LMS_Transfer_Info"].Columns["TransStatus"],
            myDs.Tables["TransStatusTable"].Columns["ID"], false);
        // From here the same cycle runs once for each trip column: status, sending network,
        // destination network and line. Each time, a relation is added, the DataTableOperation
        // result gets the name LMS_Transfer_Info again, the relations are cleared and the table is
        // swapped back in, because the next step finds it only by that name.
        transT = DataTableOperation.ReplaceTableColumn(dlr, "TransStatus", "TransStatus");
        transT.TableName = "LMS_Transfer_Info";
        myDs.Relations.Clear();
        myDs.Tables.Remove("LMS_Transfer_Info");
        myDs.Tables.Add(transT);
        dlr = myDs.Relations.Add("DriverRelation",
            myDs.Tables["LMS_Transfer_Info"].Columns["NetWorkID"],
            myDs.Tables["LMS_NetWork_Info"].Columns["ID"], false);
        transT = DataTableOperation.ReplaceTableColumn(dlr, "NetWorkID", "NetWorkName");
        transT.TableName = "LMS_Transfer_Info";
        myDs.Relations.Clear();
        myDs.Tables.Remove("LMS_Transfer_Info");
        myDs.Tables.Add(transT);
        dlr = myDs.Relations.Add("DriverRelation",
        myDs.Tables["LMS_Transfer_Info"].Columns["DestNetWorkID"],
        myDs.Tables["LMS_NetWork_Info"].Columns["ID"], false);
        transT = DataTableOperation.ReplaceTableColumn(dlr, "DestNetWorkID", "NetWorkName");
        transT.TableName = "LMS_Transfer_Info";
        myDs.Relations.Clear();
        myDs.Tables.Remove("LMS_Transfer_Info");
        myDs.Tables.Add(transT);
        dlr = myDs.Relations.Add("DriverRelation",
            myDs.Tables["LMS_Transfer_Info"].Columns["LineID"],
            myDs.Tables["LMS_Line_Info"].Columns["ID"], false);
        transT = DataTableOperation.GetRelationTable(dlr, "LineName", "LineName");
        // Moves LineName into LineID's position and shifts LineID and everything after it one
        // place right. If LineID was at ordinal 4, LineName ends up at 4 and LineID at 5.
        transT.Columns["LineName"].SetOrdinal(transT.Columns["LineID"].Ordinal);
        transT.TableName = "LMS_Transfer_Info";
        // A new DataSet is used so the result holds only the trip and goods tables and their
        // parent–child relation, without the lookup tables of the working set.
        DataSet dstr = new DataSet();
        dstr.Tables.Add(transT);
        dstr.Tables.Add(myDt);
        dstr.Relations.Add("TransferRelation",
            dstr.Tables["LMS_Transfer_Info"].Columns["ID"],
            dstr.Tables["LMS_TransferDetails_Info"].Columns["TransID"], false);
        return dstr;
    }
    #endregion
    /// <summary>
    /// 寄付车辆,没错吧?寄付车辆也会是自已网点发出,但这里只取自已的发出,给网点承运商的记录使用
    /// </summary>
    /// <param name="NetWorkID"></param>
    /// <param name="STime"></param>
    /// <param name="ETime"></param>
    /// <returns></returns>
    public DataTable GetCarrierTransTable(int NetWorkID, DateTime STime, DateTime ETime)
    {
        // Selects 中转 trips sent by NetWorkID within the same day window as DestTransTable (from
        // the start of STime up to the start of the day after ETime) and outside the Leave status.
        // The result is only the trips table, with no goods.
        string tSQL = string.Format("Select * from LMS_Transfer_Info where TransType=N'中转' AND NetWorkID={0} AND TransStatus<>{1} AND TransStatus<>{2} AND TransTime>='{3}' AND TransTime<'{4}'"
            , NetWorkID, (int)TransStatus.Leave, (int)TransStatus.Leave,
            STime.ToString("yyyy-MM-dd"), ETime.AddDays(1).ToString("yyyy-MM-dd"));
        DataTable transT = MyDBOperation.FillToDataTable(tSQL);
        transT.TableName = "LMS_Transfer_Info";
        DataSet myds = new DataSet();
        myds.Tables.Add(transT);
        myds.Tables.Add(ClinetDBTable.TransStatusTable.Copy());
        myds.Tables.Add(GetNetWorkTable());
        myds.Tables.Add(GetLineTable());
        // Nothing in the set has a relation yet, so Clear does nothing here. The remove and re-add
        // of the same table only begin the lookup cycle used in DestTransTable.
        myds.Relations.Clear();
        myds.Tables.Remove("LMS_Transfer_Info");
        myds.Tables.Add(transT);
        DataRelation dlr = myds.Relations.Add("DriverRelation",
            myds.Tables["LMS_Transfer_Info"].Columns["TransStatus"],
            myds.Tables["TransStatusTable"].Columns["ID"], false);
        transT = DataTableOperation.ReplaceTableColumn(dlr, "TransStatus", "TransStatus");
        transT.TableName = "LMS_Transfer_Info";
        myds.Relations.Clear();
        myds.Tables.Remove("LMS_Transfer_Info");
        myds.Tables.Add(transT);
        dlr = myds.Relations.Add("DriverRelation",
            myds.Tables["LMS_Transfer_Info"].Columns["NetWorkID"],
            myds.Tables["LMS_NetWork_Info"].Columns["ID"], false);
        transT = DataTableOperation.ReplaceTableColumn(dlr, "NetWorkID", "NetWorkName");
        transT.TableName = "LMS_Transfer_Info";
        myds.Relations.Clear();
        myds.Tables.Remove("LMS_Transfer_Info");
        myds.Tables.Add(transT);
        dlr = myds.Relations.Add("DriverRelation",
        myds.Tables["LMS_Transfer_Info"].Columns["DestNetWorkID"],
            myds.Tables["LMS_NetWork_Info"].Columns["ID"], false);
        transT = DataTableOperation.ReplaceTableColumn(dlr, "DestNetWorkID", "NetWorkName");
        transT.TableName = "LMS_Transfer_Info";
        myds.Relations.Clear();
        myds.Tables.Remove("LMS_Transfer_Info");
        myds.Tables.Add(transT);
        dlr = myds.Relations.Add("DriverRelation",
            myds.Tables["LMS_Transfer_Info"].Columns["LineID"],
            myds.Tables["LMS_Line_Info"].Columns["ID"], false);
        transT = DataTableOperation.GetRelationTable(dlr, "LineName", "LineName");
        transT.Columns["LineName"].SetOrdinal(transT.Columns["LineID"].Ordinal);
        transT.TableName = "LMS_Transfer_Info";
        return transT;
    }
    /// <summary>
    /// Sets the trip's status on the loaded row and returns the UPDATE text for it. Nothing is
    /// written to the database here, so the caller must run the statement. Returns null when the
    /// trip ID does not match exactly one row.
    /// </summary>
    public string SetTransStatus(int TransID, TransStatus vStatus)
    {
        DataTable myTable = GetTransTable(TransID);
        if (myTable.Rows.Count == 1)
        {
            myTable.Rows[0]["TransStatus"] = (int)vStatus;
            return ConvertTo.ConvertToSQLUpDate(myTable.Rows[0],
                " where ID=" + TransID);
        }
        return null;
    }
    /// <summary>
    /// Hands a trip over to another network. Its goods in the Transport or SendTrans state get
    /// NetWorkID as their destination, and the trip's own NetWorkID is set to the same value.
    /// Returns null on success and a message string otherwise, so callers test for null, not for an
    /// empty string.
    /// </summary>
    public string SetNTransStatus(int TransID, int NetWorkID)
    {
        List<string> mysql = new List<string>();
        DataTable myTable = GetTransTable(TransID);
        if (myTable.Rows.Count == 1)
        {
            // Passing two statuses selects the params overload, which builds an "ArrivalStatus=a
            // OR ArrivalStatus=b" group.
            DataTable myDts = GetTransDetailsTable(TransID,
                TransStatus.Transport, TransStatus.SendTrans);
            if (myDts.Rows.Count > 0)
            {
                for (int i = 0; i < myDts.Rows.Count; i++)
                {
                    myDts.Rows[i]["DestNetWorkID"] = NetWorkID;
                    // The goods updates are queued before the trip update, and all of them go to
                    // ExecuteSqlList in a single call.
                    mysql.Add(ConvertTo.ConvertToSQLUpDate(myDts.Rows[i],
                        " where ID=" + myDts.Rows[i]["ID"]));
                }
                myTable.Rows[0]["NetWorkID"] = NetWorkID;
                mysql.Add(ConvertTo.ConvertToSQLUpDate(myTable.Rows[0],
                    " where ID=" + TransID));
                // ExecuteSqlList returns null when the batch succeeds. Any other result is
                // replaced with the fixed message ErrorList[4] instead of being passed on.
                if (MyDBOperation.ExecuteSqlList(mysql.ToArray()) == null)
                    return null;
                else
                    return StaticList.ErrorList[4];
            }
            // A trip that has no goods in the two handover states is not changed at all.
            return "当前车辆无货物?";
        }
        return StaticList.ErrorList[24];
    }
    /// <summary>
    /// Adds status, network and line names to a trips table with the same lookup cycle as
    /// DestTransTable. vTable must already be named LMS_Transfer_Info and must not belong to
    /// another DataSet, because it is added and then removed by that name.
    /// </summary>
    private DataTable ReplaceTransTable(DataTable vTable)
    {
        DataSet dstr = new DataSet();
        dstr.Tables.Add(vTable);
        dstr.Tables.Add(ClinetDBTable.TransStatusTable.Copy());
        dstr.Tables.Add(GetNetWorkTable());
        dstr.Tables.Add(GetLineTable());
        dstr.Relations.Clear();
        dstr.Tables.Remove("LMS_Transfer_Info");
        dstr.Tables.Add(vTable);
        DataRelation dlr = dstr.Relations.Add("DriverRelation",
            dstr.Tables["LMS_Transfer_Info"].Columns["TransStatus"],
            dstr.Tables["TransStatusTable"].Columns["ID"], false);
        vTable = DataTableOperation.ReplaceTableColumn(dlr, "TransStatus", "TransStatus");
        vTable.TableName = "LMS_Transfer_Info";
        dstr.Relations.Clear();
        dstr.Tables.Remove("LMS_Transfer_Info");
        dstr.Tables.Add(vTable);
        dlr = dstr.Relations.Add("DriverRelation",
            dstr.Tables["LMS_Transfer_Info"].Columns["NetWorkID"],
            dstr.Tables["LMS_NetWork_Info"].Columns["ID"], false);
        vTable = DataTableOperation.ReplaceTableColumn(dlr, "NetWorkID", "NetWorkName");
        vTable.TableName = "LMS_Transfer_Info";
        dstr.Relations.Clear();
        dstr.Tables.Remove("LMS_Transfer_Info");
        dstr.Tables.Add(vTable);
        dlr = dstr.Relations.Add("DriverRelation",
        dstr.Tables["LMS_Transfer_Info"].Columns["DestNetWorkID"],
        dstr.Tables["LMS_NetWork_Info"].Columns["ID"], false);
        vTable = DataTableOperation.ReplaceTableColumn(dlr, "DestNetWorkID", "NetWorkName");
        vTable.TableName = "LMS_Transfer_Info";
        dstr.Relations.Clear();
        dstr.Tables.Remove("LMS_Transfer_Info");
        dstr.Tables.Add(vTable);
        dlr = dstr.Relations.Add("DriverRelation",
            dstr.Tables["LMS_Transfer_Info"].Columns["LineID"],
            dstr.Tables["LMS_Line_Info"].Columns["ID"], false);
        vTable = DataTableOperation.GetRelationTable(dlr, "LineName", "LineName");
        vTable.Columns["LineName"].SetOrdinal(vTable.Columns["LineID"].Ordinal);
        vTable.TableName = "LMS_Transfer_Info";
        // Disposing the working DataSet is safe for the returned table, which the caller goes on
        // using.
        dstr.Dispose();
        return vTable;
    }
    /// <summary>
    /// 根据网点ID查询承运商
    /// </summary>
    /// <returns></returns>
    public DataTable GetCarrier_InfoByNetWorkID(int _networkid = 0)
    {
        string _sql = string.Empty;
        if (_networkid != 0)
        {
            _sql = string.Format("SELECT [ID],[CARRIERNAME] FROM [LMS_CARRIER_INFO] WHERE [NetWorkID]={0}", _networkid);
        }
        else
        {
            _sql = string.Format("SELECT [ID],[CARRIERNAME] FROM [LMS_CARRIER_INFO]");
        }

        DataTable _dt = MyDBOperation.FillToDataTable(_sql);
        return _dt;
    }
    /// <summary>
    /// 根据条件查询图表所需数据
    /// </summary>
    /// <param name="_fiterstr">过滤条件</param>
    /// <param name="_timestr">时间筛选条件</param>
    /// <param name="_comparestr">额外过滤条件</param>
    /// <returns></returns>
    public DataTable GetTransInfoForChartBySeek(string _fiterstr, string _timestr, string _comparestr = "")
    {
        string _sql = string.Empty;
        // The same filter text is placed both in the count subquery and after the outer FROM, so
        // it must be valid in both places. The outer table is aliased A, so a fragment that names
        // A inside the subquery makes the count depend on each outer row. DISTINCT collapses
        // repeated pairs of time and count.
        _sql = _sql = string.Format(@"SELECT DISTINCT {0}  AS '时间',(SELECT COUNT(*) FROM [LMS_TRANSFER_INFO] {1}{2})AS '数量'  FROM [LMS_TRANSFER_INFO] A {1}{2}", _timestr, _fiterstr, _comparestr);
        DataTable _dt = MyDBOperation.FillToDataTable(_sql);
        return _dt;
    }
    #region "运单明页"
    /// <summary>
    /// 返回运单明细中的订单货物
    /// </summary>
    /// <param name="OrderID"></param>
    /// <returns></returns>
    public DataTable GetTransDetailsOrderTable(int OrderID)
    {
        string tSQL = string.Format("Select * from LMS_TransferDetails_Info where OrderID={0}", OrderID);
        DataTable transT = MyDBOperation.FillToDataTable(tSQL);
        transT.TableName = "LMS_TransferDetails_Info";
        return transT;
    }
    /// <summary>
    /// 将订单中的货物转到运单中,将Transfer状态置为
    /// </summary>
    /// <param name="TransID"></param>
    /// <param name="OrderID"></param>
    /// <param name="DestNetWorkID"></param>
    /// <param name="NetWorkID"></param>
    /// <param name="ArrivalStatus"></param>
    /// <returns></returns>
    public string ConvertToTransDetails(int TransID, int OrderID, int DestNetWorkID, int NetWorkID, TransStatus ArrivalStatus)
    {
        DataRow dr = null;
        string tSQL = string.Empty;
        List<string> mySQL = new List<string>();
        DataTable transT = GetTransTable(TransID);
        if (transT.Rows.Count == 0)
        {
            return "发运车辆信息不存在!车辆是否已发运或取消,请刷新后再试!";
        }
        dr = transT.Rows[0];//把包装明细中的货物总数量与运单合并
        if (OrderID > 0)//合并

        {
            DataTable dtr = GetOrderDetails(OrderID);
            // transdtr is used only as a template: NewRow gives rows with the goods-table columns,
            // and those rows are turned into INSERT text without being added to the table.
            DataTable transdtr = GetTransDetailsOrderTable(OrderID);
            // The delete is queued first, so this order's goods at this network are cleared before
            // the new rows are inserted. Running the method again therefore replaces those rows
            // instead of adding duplicates.
            mySQL.Add(string.Format("Delete From LMS_TransferDetails_Info where OrderID={0} AND NetWorkID={1}", OrderID, NetWorkID));
            decimal myDecimal = 0; //总体积
            decimal myDecimal2 = 0;//总重量
            int myCount = 0;//数量
            foreach (DataRow ndr in dtr.Rows)
            {
                DataRow src = transdtr.NewRow();
                // An empty cell (DBNull, whose string form is empty) is left out of the sum rather
                // than cast. Counts of 3, empty and 2 give myCount 5.
                if (ndr["CargoCube"].ToString().Length > 0)//体积
                    myDecimal += (decimal)ndr["CargoCube"];
                if (ndr["CargoWeight"].ToString().Length > 0)//重量
                    myDecimal2 += (decimal)ndr["CargoWeight"];
                if (ndr["CargoCount"].ToString().Length > 0)//数量
                    myCount += (int)ndr["CargoCount"];
                src["DestNetWorkID"] = DestNetWorkID;
                // Sending network and current network are both set to NetWorkID on every new goods
                // row.
                src["SendNetWorkID"] = NetWorkID;//为发生的网点
                src["NetWorkID"] = NetWorkID;
                src["TransID"] = TransID;
                src["OrderID"] = OrderID;
                src["DetailsID"] = ndr["ID"];
                src["OrderNo"] = ndr["OrderNo"];
                src["CargoName"] = ndr["CargoName"];
                src["CargoNo"] = ndr["CargoNo"];
                src["Specifi"] = ndr["Specifi"];
                src["Packing"] = ndr["Packing"];
                src["CargoWeight"] = ndr["CargoWeight"];
                src["CargoCube"] = ndr["CargoCube"];
                src["CargoType"] = ndr["CargoType"];
                src["CargoLevel"] = ndr["CargoLevel"];
                src["CargoUnit"] = ndr["CargoUnit"];
                src["CargoCount"] = ndr["CargoCount"];
                src["UnitTransPrice"] = ndr["UnitTransPrice"];
                src["TotalTransPrice"] = ndr["TotalTransPrice"];
                src["ArrivalStatus"] = (int)ArrivalStatus;
                mySQL.Add(ConvertTo.ConvertToSQLInsert(src));
            }

            // The totals of the order lines are added to the trip's stored totals. A trip with
            // TotalCount 10 and order lines adding up to 5 is updated to 15.
            dr["TotalCube"] = (decimal)dr["TotalCube"] + myDecimal;
            dr["TotalWeight"] = (decimal)dr["TotalWeight"] + myDecimal2;
            dr["TotalCount"] = (int)dr["TotalCount"] + myCount;
            mySQL.Add(ConvertTo.ConvertToSQLUpDate(dr, string.Concat(" where ID=", TransID)));
            return MyDBOperation.ExecuteSqlList(mySQL.ToArray());
        }
        return "订单信息不存在!请检查订单是否已删除";
        //不需要考虑总量减法,因为每次同步都会检查相应的记录.
    }
    /// <summary>
    /// Returns every goods row of every trip, with IDs left as they are.
    /// </summary>
    public DataTable GetTransDetailsTable()
    {
        string tSQL = string.Format("Select * from LMS_TransferDetails_Info");
        DataTable transT = MyDBOperation.FillToDataTable(tSQL);
        transT.TableName = "LMS_TransferDetails_Info";
        return transT;
    }
    /// <summary>
    /// All goods of one trip, with DestNetWorkID replaced through a relation to the network table.
    /// The added cargo-level copy has no relation in this method.
    /// </summary>
    public DataTable GetTransDetailsTable(int TransID)
    {
        string tSQL = string.Format("Select * from LMS_TransferDetails_Info where TransID={0}", TransID);
        DataTable transT = MyDBOperation.FillToDataTable(tSQL);
        transT.TableName = "LMS_TransferDetails_Info";
        DataSet dts = new DataSet();
        dts.Tables.Add(transT);
        dts.Tables.Add(GetNetWorkTable());
        dts.Tables.Add(ClinetDBTable.CargoLevelTable.Copy());
        DataRelation dlr = dts.Relations.Add("NetWorkRelation",
            dts.Tables["LMS_TransferDetails_Info"].Columns["DestNetWorkID"],
            dts.Tables["LMS_NetWork_Info"].Columns["ID"], false);
        transT = DataTableOperation.ReplaceTableColumn(dlr, "DestNetWorkID", "NetWorkName");
        return transT;
    }
    /// <summary>
    /// Goods of one trip in exactly one state. A call with a single status resolves to this
    /// overload rather than the params one.
    /// </summary>
    public DataTable GetTransDetailsTable(int TransID, TransStatus NTransStatus)
    {
        string tSQL = string.Format("Select * from LMS_TransferDetails_Info where TransID={0} AND ArrivalStatus={1}", TransID, (int)NTransStatus);
        DataTable transT = MyDBOperation.FillToDataTable(tSQL);
        transT.TableName = "LMS_TransferDetails_Info";
        return transT;
    }
    /// <summary>
    /// With an empty status list no status condition is added, so every goods row of the trip is
    /// returned. With Transport and SendTrans the query ends in "AND ( ArrivalStatus=x OR
    /// ArrivalStatus=y)".
    /// </summary>
    public DataTable GetTransDetailsTable(int TransID, params TransStatus[] NTransStatus)
    {
        string tSQL = string.Format("Select * from LMS_TransferDetails_Info where TransID={0} ", TransID);
        if (NTransStatus.Length > 0)
        {
            //(a=1 or a=2)
            tSQL += " AND (";
            for (int i = 0; i < NTransStatus.Length; i++)
            {
                tSQL += string.Format(" ArrivalStatus={0} OR", (int)NTransStatus[i]);
            }
            tSQL = tSQL.Remove(tSQL.Length - 2, 2) + ")";
        }
        DataTable transT = MyDBOperation.FillToDataTable(tSQL);
        transT.TableName = "LMS_TransferDetails_Info";
        return transT;
    }
    /// <summary>
    /// Despite the name, this returns whole goods rows of the trip, not just IDs, limited to those
    /// in the 在途 state.
    /// </summary>
    public DataTable GetTransDetailsIDTable(int TransID)
    {
        string tSQL = string.Format("Select * from LMS_TransferDetails_Info where TransID={0} AND ArrivalStatus={1}", TransID, (int)TransStatus.在途);
        DataTable transT = MyDBOperation.FillToDataTable(tSQL);
        transT.TableName = "LMS_TransferDetails_Info";
        return transT;
    }
    /// <summary>
    /// Each row passed in must have an ID column holding a trip ID; trips 5 and 7 give "where
    /// TransID=5 OR TransID=7". An empty array gives "1=2", which returns the columns with no rows.
    /// </summary>
    public DataTable GetTransDetailsTable(DataRow[] TransID)
    {
        string tSQL = string.Format("Select * from LMS_TransferDetails_Info where ");
        if (TransID.Length > 0)
        {
            for (int i = 0; i < TransID.Length; i++)
            {
                tSQL += " TransID=" + TransID[i]["ID"] + " OR";
            }
            tSQL = tSQL.Remove(tSQL.Length - 2, 2);
        }
        else
            tSQL += "1=2";
        DataTable transT = MyDBOperation.FillToDataTable(tSQL);
        transT.TableName = "LMS_TransferDetails_Info";
        DataSet dts = new DataSet();
        dts.Tables.Add(transT);
        dts.Tables.Add(GetNetWorkTable());
        dts.Tables.Add(ClinetDBTable.CargoLevelTable.Copy());
        DataRelation dlr = dts.Relations.Add("NetWorkRelation",
            dts.Tables["LMS_TransferDetails_Info"].Columns["DestNetWorkID"],
            dts.Tables["LMS_NetWork_Info"].Columns["ID"], false);
        transT = DataTableOperation.ReplaceTableColumn(dlr, "DestNetWorkID", "NetWorkName");
        return transT;
    }
    /// <summary>
    /// 返回的客户运单货物
    /// </summary>
    /// <param name="TransID"></param>
    /// <returns></returns>
    public DataTable GetTransDetailsNTable(DataRow[] TransID)
    {
        string tSQL = string.Format("Select * from LMS_TransferDetails_Info where ");
        if (TransID.Length > 0)
        {
            for (int i = 0; i < TransID.Length; i++)
            {
                tSQL += " TransID=" + TransID[i]["ID"] + " OR";
            }
            tSQL = tSQL.Remove(tSQL.Length - 2, 2);
        }
        else
            tSQL += "1=2";
        DataTable transT = MyDBOperation.FillToDataTable(tSQL);
        transT.TableName = "LMS_TransferDetails_Info";
        DataSet dts = new DataSet(); DataRelation drl = null;
        dts.Tables.Add(transT);
        dts.Tables.Add(GetNetWorkTable());
        dts.Tables.Add(ClinetDBTable.CargoLevelTable.Copy());
        if (TransID.Length > 0)
        {
            // The passed trip rows are copied into a new table named LMS_Transfer_Info, so the
            // relation can use them without touching the table they came from.
            DataTable mtans = TransID.CopyToDataTable();
            mtans.TableName = "LMS_Transfer_Info";
            dts.Tables.Add(mtans);
            drl = dts.Relations.Add("NetWorkRelation",
                dts.Tables["LMS_TransferDetails_Info"].Columns["TransID"],
                dts.Tables["LMS_Transfer_Info"].Columns["ID"], false);
            transT = DataTableOperation.GetRelationTable(drl,
                "TransNo", "TransNo");
            transT.TableName = "LMS_TransferDetails_Info";
            dts.Relations.Clear();
            dts.Tables.Remove("LMS_TransferDetails_Info");
            dts.Tables.Add(transT);
        }
        else
        {
            // With no trips there is nothing to join, so an empty string column TransNo is added
            // and callers find that column in either branch.
            dts.Tables["LMS_TransferDetails_Info"].Columns.Add(new DataColumn("TransNo", typeof(string)));
        }

        // Relations were cleared in the branch above, so reusing the name NetWorkRelation here
        // does not clash.
        drl = dts.Relations.Add("NetWorkRelation",
            dts.Tables["LMS_TransferDetails_Info"].Columns["DestNetWorkID"],
            dts.Tables["LMS_NetWork_Info"].Columns["ID"], false);
        transT = DataTableOperation.ReplaceTableColumn(drl, "DestNetWorkID", "NetWorkName");
        return transT;
    }
    /// <summary>
    /// 返回发运的客户运单货物
    /// </summary>
    /// <param name="TransID"></param>
    /// <returns></returns>
    public DataTable GetSendTransDetailsTable(DataRow[] TransID)
    {
        string tSQL = string.Format("Select * from LMS_TransferDetails_Info where ArrivalStatus={0} AND ", (int)TransStatus.在途);
        if (TransID.Length > 0)
        {
            tSQL += "(";
            for (int i = 0; i < TransID.Length; i++)
            {
                tSQL += " TransID=" + TransID[i]["ID"] + " OR";
            }
            tSQL = tSQL.Remove(tSQL.Length - 2, 2) + ")";
        }
        else
            tSQL += "1=2";
        DataTable transT = MyDBOperation.FillToDataTable(tSQL);
        transT.TableName = "LMS_TransferDetails_Info";
        DataSet dts = new DataSet();
        dts.Tables.Add(transT);
        dts.Tables.Add(GetNetWorkTable());
        dts.Tables.Add(ClinetDBTable.CargoLevelTable.Copy());
        DataRelation drl = dts.Relations.Add("NetWorkRelation",
            dts.Tables["LMS_TransferDetails_Info"].Columns["DestNetWorkID"],
            dts.Tables["LMS_NetWork_Info"].Columns["ID"], false);
        transT = DataTableOperation.ReplaceTableColumn(drl, "DestNetWorkID", "NetWorkName");
        return transT;
    }
    /// <summary>
    /// 回传明细状态表中所有信息
    /// </summary>
    /// <param name="TransRow"></param>
    /// <param name="ParmeStatus"></param>
    /// <returns></returns>
    public DataTable GetTransTrackDetailsTable(DataRow[] TransRow, params TransStatus[] ParmeStatus)
    {
        string tSQL = string.Format("Select * from LMS_TransferDetails_Info where ");
        if (ParmeStatus.Length > 0)
        {
            tSQL += " (";
            for (int i = 0; i < ParmeStatus.Length; i++)
            {
                tSQL += " ArrivalStatus=" + (int)ParmeStatus[i] + " OR";
            }
            // A non-empty status list ends with ") AND ", which joins it to the TransID group
            // below. With no statuses the WHERE starts directly with that group, or with "1=2".
            tSQL = tSQL.Remove(tSQL.Length - 2, 2) + ") AND ";
        }
        if (TransRow.Length > 0)
        {
            tSQL += "(";
            for (int i = 0; i < TransRow.Length; i++)
            {
                tSQL += " TransID=" + TransRow[i]["TransID"] + " OR";
            }
            tSQL = tSQL.Remove(tSQL.Length - 2, 2) + ")";
        }
        else
            tSQL += "1=2";
        DataTable transT = MyDBOperation.FillToDataTable(tSQL);
        transT.TableName = "LMS_TransferDetails_Info";
        DataSet dts = new DataSet();
        dts.Tables.Add(transT);
        dts.Tables.Add(GetNetWorkTable());
        dts.Tables.Add(ClinetDBTable.CargoLevelTable.Copy());
        DataRelation drl = dts.Relations.Add("NetWorkRelation",
            dts.Tables["LMS_TransferDetails_Info"].Columns["DestNetWorkID"],
            dts.Tables["LMS_NetWork_Info"].Columns["ID"], false);
        transT = DataTableOperation.ReplaceTableColumn(drl, "DestNetWorkID", "NetWorkName");
        return transT;
    }
    #endregion

    #region "回传与发货--TransDetails"
    /// <summary>
    /// Returns the single goods row with this ID, or an empty table when none exists.
    /// </summary>
    public DataTable GetTransDetailsInfoTable(int ID)
    {
        string tSQL = string.Format("Select * from LMS_TransferDetails_Info where ID={0}", ID);
        DataTable transT = MyDBOperation.FillToDataTable(tSQL);
        transT.TableName = "LMS_TransferDetails_Info";
        return transT;
    }
    /// <summary>
    /// 返回目的网点是当前网点,且已到达或运输中的运单货物
    /// </summary>
    /// <param name="NetWorkID"></param>
    /// <returns></returns>
    public DataTable GetDestTransDetails(int NetWorkID)
    {
        string tSQL = string.Format("Select * from LMS_TransferDetails_Info where DestNetWorkID={0} AND (ArrivalStatus={1} OR ArrivalStatus={2})", NetWorkID, (int)TransStatus.Arrival, (int)TransStatus.Transing);
        DataTable transT = MyDBOperation.FillToDataTable(tSQL);
        transT.TableName = "LMS_TransferDetails_Info";
        return transT;
    }
    /// <summary>
    /// Builds the UPDATE text for one goods row with its ArrivalStatus changed and returns it
    /// without running it. The status is set only when exactly one row matches.
    /// </summary>
    private string SetTransDetailsStatus(int TransDetailsID, TransStatus vStatus)
    {
        string tsql = string.Format("Select * from LMS_TransferDetails_Info where ID={0}", TransDetailsID);
        DataTable transT = MyDBOperation.FillToDataTable(tsql);
        transT.TableName = "LMS_TransferDetails_Info";
        if (transT.Rows.Count == 1) transT.Rows[0]["ArrivalStatus"] = (int)vStatus;
        return ConvertTo.ConvertToSQLUpDate(transT.Rows[0],
            " where ID=" + TransDetailsID);
    }
    #endregion
}
}
