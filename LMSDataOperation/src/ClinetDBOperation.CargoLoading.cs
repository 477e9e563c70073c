/*
 * Loads cargo onto a transport record. Stocked goods, taken whole or as a piece count, and pickup
 * orders become rows of LMS_TransferDetails_Info, merged into a matching row when one exists; the
 * vehicle's totals, order log entries and order sign status are updated alongside. Each loading
 * method reads the vehicle and stock rows, checks them, gathers SQL text in a local list and hands
 * the whole list to MyDBOperation.ExecuteSqlList in one call, so an early return before that call
 * writes nothing. The dispatch methods sort orders by OrderType, route them to the stock loader or
 * the pickup loader, and treat a null result as success.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using LorvaBex.Data.Operation;
using LorvaBex.Code;
using LMS.Frame.SystemFrame;


namespace LMS.Data.Operation
{
    /// <summary>
    /// 业务数据库处理对象
    /// </summary>
    public partial class ClinetDBOperation : IDisposable
    {
        #region 货物装载使用方法
        /// <summary>
        /// 将库存中指定数量货物装载到指定的运输计划中
        /// </summary>
        /// <param name="TransID">装载运输计划ID</param>
        /// <param name="StorageID">存储货物ID</param>
        /// <param name="CargoCount">装载货物数量</param>
        /// <returns></returns>
        public string CargoLoading(int TransID, int StorageID, int CargoCount,int NetWorkID)
        {
            //定义返回muldb
            List<string> muldb = new List<string>();
            // The vehicle row and the stock row are filled by the two lookups below. A missing one
            // ends the call with a message before any SQL is gathered.
            DataRow TSTransferRows = null;
            DataRow TStorageRows = null;
            // Set once an existing detail row for this order line and vehicle is found. It
            // switches the field updates below from plain assignment to addition.
            var DetailsExist = false;
            // Only the first returned stock row is used.
            DataTable TSTorageTable = GetStorageInfo(StorageID);
            if (TSTorageTable.Rows.Count == 0)
            {
                return "当前库存信息不存在!";
            }
            else
            {
                TStorageRows = TSTorageTable.Rows[0];
            }
            DataTable TransTable = GetTransTable(TransID);
            if (TransTable.Rows.Count == 0)
            {
                return "当前发运车辆信息不存在!";
            }
            else
            {
                TSTransferRows = TransTable.Rows[0];
            }
            // SplitStorageInfo's statement for this stock row and CargoCount goes first in the
            // batch. A null from it ends the call with a failure message, and nothing is executed.
            string excutestr = SplitStorageInfo(TStorageRows, CargoCount);
            if (excutestr != null)
            {
                muldb.Add(excutestr);
            }
            else
            {
                return "装载货物不成功!";
            }
            //判断当前明细是否存在
             excutestr = string.Format("Select * from LMS_TransferDetails_Info where OrderID={0} AND DetailsID={1} AND TransID={2}",
                TStorageRows["OrderID"], TStorageRows["DetailsID"], TransID);
            // The lookup matches on order, order line and vehicle, so loading the same stock line
            // onto the same vehicle again merges into one detail row.
            DataTable TransDetailsTable = MyDBOperation.FillToDataTable(excutestr);
            // The row-to-SQL helpers below receive only the row, so the table name set here is the
            // one available to them through the row.
            TransDetailsTable.TableName = "LMS_TransferDetails_Info";
            DataRow TransDetailRow = null;
            //当前出现了新的明细 需要进行新增
            if (TransDetailsTable.Rows.Count == 1)
            {
                TransDetailRow = TransDetailsTable.Rows[0];
                DetailsExist = true;
            }
            else
            {
                // NewRow does not add the row to the table's Rows collection; it only gives a row
                // with the detail table's columns to fill for the insert.
                TransDetailRow = TransDetailsTable.NewRow();
            }
            TransDetailRow["TransID"] = TransID;
            TransDetailRow["OrderID"] = TStorageRows["OrderID"];
            TransDetailRow["OrderNo"] = TStorageRows["OrderNo"];
            TransDetailRow["DetailsID"] = TStorageRows["DetailsID"];
            TransDetailRow["CargoName"] = TStorageRows["CargoName"];
            TransDetailRow["CargoNo"] = TStorageRows["CargoNo"];
            TransDetailRow["Specifi"] = TStorageRows["Specifi"];
            TransDetailRow["Packing"] = TStorageRows["Packing"];
            TransDetailRow["CargoType"] = TStorageRows["CargoType"];
            TransDetailRow["CargoLevel"] = TStorageRows["CargoLevel"];
            // On an existing row the loaded pieces are added to its count. For example, 6 already
            // on board plus a CargoCount of 4 gives 10.
            if (DetailsExist)
            {
                TransDetailRow["CargoCount"] = (int)TransDetailRow["CargoCount"] + CargoCount;
            }
            else
            {
                TransDetailRow["CargoCount"] = CargoCount;
            }
            TransDetailRow["UnitTransPrice"] = TStorageRows["UnitTransPrice"];
            TransDetailRow["DestNetWorkID"] = TStorageRows["DestNetWorkID"];
            TransDetailRow["NetWorkID"] = TStorageRows["NetWorkID"];
            TransDetailRow["SendNetWorkID"] = TStorageRows["SendNetWorkID"];
            // && binds tighter than ||. So the status is SendTrans for a 派送 vehicle of any
            // destination, or for a 中转 vehicle whose DestNetWorkID is 0 or less. Every other
            // vehicle gets Transport.
            TransDetailRow["ArrivalStatus"] = (int)(object.Equals(TSTransferRows["TransType"], "派送") || object.Equals(TSTransferRows["TransType"], "中转") && (int)TSTransferRows["DestNetWorkID"] <= 0 ? TransStatus.SendTrans : TransStatus.Transport);
            //基本费用过滤
            if ((decimal)TStorageRows["CargoWeight"] > 0)
            {
                // Weight, cube and freight are each shared out per piece of the whole stock row
                // and then multiplied by the pieces loaded now. For example, a weight of 120 over
                // 10 pieces is 12 per piece, so loading 4 adds 48. A stock count of 0 with a
                // positive weight raises DivideByZeroException. A stock value of 0 or less writes
                // 0, even over an existing row's value.
                decimal SURCargoWeight = (decimal)TStorageRows["CargoWeight"] / (int)TStorageRows["CargoCount"];
                if (DetailsExist)
                {
                    TransDetailRow["CargoWeight"] = (decimal)TransDetailRow["CargoWeight"] + SURCargoWeight * CargoCount;
                }
                else
                {
                    TransDetailRow["CargoWeight"] = SURCargoWeight * CargoCount;
                }
            }
            else
            {
                TransDetailRow["CargoWeight"] = 0;
            }
            if ((decimal)TStorageRows["CargoCube"] > 0)
            {
                // This applies the same per-piece share as the weight block to cube, reusing the
                // weight block's variable name.
                decimal SURCargoWeight = (decimal)TStorageRows["CargoCube"] / (int)TStorageRows["CargoCount"];
                if (DetailsExist)
                {
                    TransDetailRow["CargoCube"] = (decimal)TransDetailRow["CargoCube"] + SURCargoWeight * CargoCount;
                }
                else
                {
                    TransDetailRow["CargoCube"] = SURCargoWeight * CargoCount;
                }
            }
            else
            {
                TransDetailRow["CargoCube"] = 0;
            }
            if ((decimal)TStorageRows["TotalTransPrice"] > 0)
            {
                // Freight share: a stock TotalTransPrice of 250 over 10 pieces is 25 per piece, so
                // loading 4 adds 100.
                decimal SURTotalPrice = (decimal)TStorageRows["TotalTransPrice"] / (int)TStorageRows["CargoCount"];
                if (DetailsExist)
                {
                    TransDetailRow["TotalTransPrice"] = (decimal)TransDetailRow["TotalTransPrice"] + SURTotalPrice * CargoCount;
                }
                else
                {
                    TransDetailRow["TotalTransPrice"] = SURTotalPrice * CargoCount;
                }
            }
            else
            {
                TransDetailRow["TotalTransPrice"] = 0;
            }
            if (DetailsExist)
            {
                // An update keys on the existing detail row's ID. An insert goes in the same list
                // position, right after the stock statement.
                muldb.Add(ConvertTo.ConvertToSQLUpDate(TransDetailRow, " where ID=" + TransDetailRow["ID"], true, 1));
            }
            else
            {
                muldb.Add(ConvertTo.ConvertToSQLInsert(TransDetailRow, true, 1));
            }
            // The vehicle totals are raised only by the pieces, cube and weight loaded now, shared
            // out per piece the same way as the detail row.
            TSTransferRows["TotalCount"] = (int)TSTransferRows["TotalCount"] + CargoCount;
            // For example, a stock cube of 2.0 over 10 pieces, with 4 loaded, adds 0.8 to
            // TotalCube. A stock cube of 0 or less adds nothing.
            TSTransferRows["TotalCube"] = (decimal)TSTransferRows["TotalCube"] + ((decimal)TStorageRows["CargoCube"] > 0 ? (decimal)TStorageRows["CargoCube"] / (int)TStorageRows["CargoCount"] * CargoCount : 0m);
            TSTransferRows["TotalWeight"] = (decimal)TSTransferRows["TotalWeight"] + ((decimal)TStorageRows["CargoWeight"] > 0 ? (decimal)TStorageRows["CargoWeight"] / (int)TStorageRows["CargoCount"] * CargoCount : 0m);

            // The vehicle row is written back keyed on TransID. A null statement returns a coded
            // message, and nothing in the list runs.
            excutestr = ConvertTo.ConvertToSQLUpDate(TSTransferRows, " where ID=" + TransID, true, 1);
            if (excutestr == null)
            {
                return "0X6000006";
            }
            muldb.Add(excutestr);
            // ExecuteSqlList's result is returned unchanged, so the caller receives exactly what
            // the batch runner gives back.
            return MyDBOperation.ExecuteSqlList(muldb.ToArray());
        }
        /// <summary>
        /// 针对接货订单的装载方式
        /// </summary>
        /// <param name="TransID"></param>
        /// <param name="OrderID"></param>
        /// <param name="NetWorkID"></param>
        /// <returns></returns>
        public string AcceptOrderLoading(int TransID, int OrderID, int NetWorkID)
        {
            // Books a pickup order onto a vehicle. It adds one detail row per order line marked
            // NAccept, plus a log entry and an order sign status of OrderTrans, all executed
            // together.
            List<string> muldb = new List<string>();
            DataRow TransRows = null;
            DataTable TransTable = GetTransTable(TransID);
            if (TransTable.Rows.Count == 0)
            {
                return "当前发运车辆信息不存在!";
            }
            else
            {
                TransRows = TransTable.Rows[0];
            }
            // 专线 and 中转 vehicles are refused here. Every other TransType, 派送 included, may take
            // pickup orders.
            if (string.Equals(TransRows["TransType"].ToString(), "专线") || string.Equals(TransRows["TransType"].ToString(), "中转"))
            {
                return "专线与中转车辆不能配载接货订单";
            }
            DataTable detailstable = GetOrderDetails(OrderID);
            // The rows this lookup returns are not compared against. Each order line below is
            // inserted as a new row, so the table mainly supplies the column layout for NewRow.
            var excutestr = string.Format("Select * from LMS_TransferDetails_Info where OrderID={0} AND TransID={1}", OrderID, TransID);
            DataTable TransDetailsTable = MyDBOperation.FillToDataTable(excutestr);
            TransDetailsTable.TableName = "LMS_TransferDetails_Info";
            if (detailstable.Rows.Count > 0)
            {
                //循环写入所有的明细到发运明细表
                foreach (DataRow row in detailstable.Rows)
                {
                    // All three network IDs take the caller's NetWorkID, and OrderNo is left
                    // empty. Weight, cube, count and prices are copied whole from the order line,
                    // with no per-piece split.
                    DataRow TransDetailRow = TransDetailsTable.NewRow();
                    TransDetailRow["DestNetWorkID"] = NetWorkID;
                    TransDetailRow["SendNetWorkID"] = NetWorkID;
                    TransDetailRow["NetWorkID"] = NetWorkID;
                    TransDetailRow["TransID"] = TransID;
                    TransDetailRow["OrderID"] = OrderID;
                    TransDetailRow["DetailsID"] = row["ID"];
                    TransDetailRow["OrderNo"] = string.Empty;
                    TransDetailRow["CargoName"] = row["CargoName"];
                    TransDetailRow["CargoNo"] = row["CargoNo"];
                    TransDetailRow["Specifi"] = row["Specifi"];
                    TransDetailRow["Packing"] = row["Packing"];
                    TransDetailRow["CargoWeight"] = row["CargoWeight"];
                    TransDetailRow["CargoCube"] = row["CargoCube"];
                    TransDetailRow["CargoType"] = row["CargoType"];
                    TransDetailRow["CargoLevel"] = row["CargoLevel"];
                    TransDetailRow["CargoUnit"] = row["CargoUnit"];
                    TransDetailRow["CargoCount"] = row["CargoCount"];
                    TransDetailRow["UnitTransPrice"] = row["UnitTransPrice"];
                    TransDetailRow["TotalTransPrice"] = row["TotalTransPrice"];
                    TransDetailRow["ArrivalStatus"] = (int)TransStatus.NAccept;
                    muldb.Add(ConvertTo.ConvertToSQLInsert(TransDetailRow, true, 1));
                }
            }
            else
            {
                // An order with no lines still gets one placeholder row named 待接货, with DetailsID
                // 0 and zero quantities and prices.
                DataRow TransDetailRow = TransDetailsTable.NewRow();
                TransDetailRow["DestNetWorkID"] = NetWorkID;
                TransDetailRow["SendNetWorkID"] = NetWorkID;
                TransDetailRow["NetWorkID"] = NetWorkID;
                TransDetailRow["TransID"] = TransID;
                TransDetailRow["OrderID"] = OrderID;
                TransDetailRow["DetailsID"] = 0;
                TransDetailRow["OrderNo"] = string.Empty;
                TransDetailRow["CargoName"] = "待接货";
                TransDetailRow["CargoNo"] = string.Empty;
                TransDetailRow["Specifi"] = string.Empty;
                TransDetailRow["Packing"] = string.Empty;
                TransDetailRow["CargoWeight"] = 0;
                TransDetailRow["CargoCube"] = 0;
                TransDetailRow["CargoType"] = 0;
                TransDetailRow["CargoLevel"] = string.Empty;
                TransDetailRow["CargoUnit"] = string.Empty;
                TransDetailRow["CargoCount"] = 0;
                TransDetailRow["UnitTransPrice"] = 0;
                TransDetailRow["TotalTransPrice"] = 0;
                TransDetailRow["ArrivalStatus"] = (int)TransStatus.NAccept;
                muldb.Add(ConvertTo.ConvertToSQLInsert(TransDetailRow, true, 1));
            }
           
            //新增日志
            muldb.Add(GetCreateTransLog(OrderID, string.Empty,
                string.Format("快件已安排接货! 车牌号为:【{0}】 驾驶员为:【{1}】 联系电话:【{2}】", TransRows["LicenseNumber"], TransRows["DriverName"],TransRows["DriverPhone"])
                     , DateTime.Now,false));
            // The preceding log entry quotes the vehicle row's plate, driver name and phone; this
            // line sets the order to OrderTrans. The vehicle totals are not changed on this path.
            muldb.Add(SetOrderSignStatus(OrderID, TSignStatus.OrderTrans));
            // Returns ExecuteSqlList's result directly.
            return MyDBOperation.ExecuteSqlList(muldb.ToArray());
        }

        /// <summary>
        /// 针对接货订单的装载方式
        /// </summary>
        /// <param name="TransID"></param>
        /// <param name="OrderID"></param>
        /// <param name="NetWorkID"></param>
        /// <returns></returns>
        public string AcceptOrderLoading(int TransID, int[] OrderID, int NetWorkID)
        {
            // Does the same booking as the single-order overload for each ID in OrderID. The
            // vehicle is read and checked once, and every order's inserts, log and status change
            // go into one list run by a single ExecuteSqlList call.
            List<string> muldb = new List<string>();
            DataRow TransRows = null;
            DataTable TransTable = GetTransTable(TransID);
            if (TransTable.Rows.Count == 0)
            {
                return "当前发运车辆信息不存在!";
            }
            else
            {
                TransRows = TransTable.Rows[0];
            }
            if (string.Equals(TransRows["TransType"].ToString(), "专线") || string.Equals(TransRows["TransType"].ToString(), "中转"))
            {
                return "专线与中转车辆不能配载接货订单";
            }
            // An empty array adds nothing, and ExecuteSqlList is then called with an empty list. A
            // duplicated ID is booked once per occurrence.
            for (int i = 0; i < OrderID.Length;i++)
            {
                DataTable detailstable = GetOrderDetails(OrderID[i]);
                // This per-order lookup is used only to supply the LMS_TransferDetails_Info
                // columns for NewRow.
                var excutestr = string.Format("Select * from LMS_TransferDetails_Info where OrderID={0} AND TransID={1}", OrderID[i], TransID);
                DataTable TransDetailsTable = MyDBOperation.FillToDataTable(excutestr);
                TransDetailsTable.TableName = "LMS_TransferDetails_Info";
                if (detailstable.Rows.Count > 0)
                {
                    //循环写入所有的明细到发运明细表
                    foreach (DataRow row in detailstable.Rows)
                    {
                        DataRow TransDetailRow = TransDetailsTable.NewRow();
                        TransDetailRow["DestNetWorkID"] = NetWorkID;
                        TransDetailRow["SendNetWorkID"] = NetWorkID;
                        TransDetailRow["NetWorkID"] = NetWorkID;
                        TransDetailRow["TransID"] = TransID;
                        TransDetailRow["OrderID"] = OrderID[i];
                        TransDetailRow["DetailsID"] = row["ID"];
                        TransDetailRow["OrderNo"] = string.Empty;
                        TransDetailRow["CargoName"] = row["CargoName"];
                        TransDetailRow["CargoNo"] = row["CargoNo"];
                        TransDetailRow["Specifi"] = row["Specifi"];
                        TransDetailRow["Packing"] = row["Packing"];
                        TransDetailRow["CargoWeight"] = row["CargoWeight"];
                        TransDetailRow["CargoCube"] = row["CargoCube"];
                        TransDetailRow["CargoType"] = row["CargoType"];
                        TransDetailRow["CargoLevel"] = row["CargoLevel"];
                        TransDetailRow["CargoUnit"] = row["CargoUnit"];
                        TransDetailRow["CargoCount"] = row["CargoCount"];
                        TransDetailRow["UnitTransPrice"] = row["UnitTransPrice"];
                        TransDetailRow["TotalTransPrice"] = row["TotalTransPrice"];
                        TransDetailRow["ArrivalStatus"] = (int)TransStatus.NAccept;
                        muldb.Add(ConvertTo.ConvertToSQLInsert(TransDetailRow, true, 1));
                    }
                }
                else
                {
                    // Builds the placeholder row for an order without lines, as in the
                    // single-order overload.
                    DataRow TransDetailRow = TransDetailsTable.NewRow();
                    TransDetailRow["DestNetWorkID"] = NetWorkID;
                    TransDetailRow["SendNetWorkID"] = NetWorkID;
                    TransDetailRow["NetWorkID"] = NetWorkID;
                    TransDetailRow["TransID"] = TransID;
                    TransDetailRow["OrderID"] = OrderID[i];
                    TransDetailRow["DetailsID"] = 0;
                    TransDetailRow["OrderNo"] = string.Empty;
                    TransDetailRow["CargoName"] = "待接货";
                    TransDetailRow["CargoNo"] = string.Empty;
                    TransDetailRow["Specifi"] = string.Empty;
                    TransDetailRow["Packing"] = string.Empty;
                    TransDetailRow["CargoWeight"] = 0;
                    TransDetailRow["CargoCube"] = 0;
                    TransDetailRow["CargoType"] = 0;
                    TransDetailRow["CargoLevel"] = string.Empty;
                    TransDetailRow["CargoUnit"] = string.Empty;
                    TransDetailRow["CargoCount"] = 0;
                    TransDetailRow["UnitTransPrice"] = 0;
                    TransDetailRow["TotalTransPrice"] = 0;
                    TransDetailRow["ArrivalStatus"] = (int)TransStatus.NAccept;
                    muldb.Add(ConvertTo.ConvertToSQLInsert(TransDetailRow, true, 1));
                }

                //新增日志
                muldb.Add(GetCreateTransLog(OrderID[i], string.Empty,
                    string.Format("快件已安排接货! 车牌号为:【{0}】 驾驶员为:【{1}】 联系电话:【{2}】", TransRows["LicenseNumber"], TransRows["DriverName"], TransRows["DriverPhone"])
                         , DateTime.Now, false));
                // Each order gets its own log entry and OrderTrans status before the next order
                // starts.
                muldb.Add(SetOrderSignStatus(OrderID[i], TSignStatus.OrderTrans));
            }
            return MyDBOperation.ExecuteSqlList(muldb.ToArray());
        }

        /// <summary>
        /// 取消接货操作
        /// </summary>
        /// <param name="TransID"></param>
        /// <param name="TransDetailsID"></param>
        /// <returns></returns>
        public string CancelAcceptOperation(int TransID, int TransDetailsID)
        {
            // Cancels a pickup booking. It finds the detail row by ID among the vehicle's rows,
            // deletes the vehicle's detail rows for that row's order, logs the cancellation with
            // OperationFrame.Operator, and sets the order back to NAccept.
            List<string> muldb = new List<string>();
            DataTable detailstable = GetTransTable(TransID);
            if (detailstable.Rows.Count == 0)
            {
                return "当前发运车辆信息不存在!";
            }
            // All of the vehicle's detail rows are loaded and then filtered in memory by ID. A
            // TransDetailsID that belongs to another vehicle is therefore reported as missing.
            var excutestr = string.Format("Select * from LMS_TransferDetails_Info where TransID={0}",TransID);
            DataTable TransDetailsTable = MyDBOperation.FillToDataTable(excutestr);
            TransDetailsTable.TableName = "LMS_TransferDetails_Info";
            DataRow[] exist = TransDetailsTable.Select("ID=" + TransDetailsID);
            int OrderID=0;
            //当明细中存在时 进行删除操作
            if (exist.Length > 0)
            {
                foreach (var row in exist)
                {
                    OrderID=(int)row["OrderID"];
                    // The delete keys on vehicle and order rather than on the detail ID, so it
                    // removes every row of that order on this vehicle, placeholder rows included.
                    muldb.Add(string.Format("Delete from {0} where TransID={1} AND OrderID={2}", TransDetailsTable.TableName, TransID,row["OrderID"]));
                }
            }
            else
            {
                return "当前明细不存在!";
            }
            //新增日志
            muldb.Add(GetCreateTransLog(OrderID, string.Empty,
                string.Format("快件取消接货! 操作员为:【{0}】" ,OperationFrame.Operator)
                     , DateTime.Now, true));
            // The order returns to NAccept sign status. Vehicle totals are left unchanged, just as
            // the booking path never raised them.
            muldb.Add(SetOrderSignStatus((int)exist[0]["OrderID"], TSignStatus.NAccept));
            // Unlike the booking methods, any non-null batch result is replaced by one coded
            // message, and null signals success.
            if (MyDBOperation.ExecuteSqlList(muldb.ToArray()) != null)
            {
                return "0X6000006";
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// 将库存中货物装载到指定的运输计划中
        /// </summary>
        /// <param name="TransID">装载运输计划ID</param>
        /// <param name="StorageID">存储货物ID</param>
        /// <returns></returns>
        public string CargoLoading(int TransID, int StorageID,int NetWorkID)
        {
            //初始化关键对象
            DataTable StorageTable = GetStorageInfo(StorageID);
            // Loads a whole stock row onto a vehicle. TransType decides which checks apply, which
            // log entries are written and which ArrivalStatus the detail row gets. The row's full
            // weight, cube, count and freight are then merged into the detail row and the vehicle
            // totals.
            DataRow TStorageRows = null;
            //初始化装载状态
            List<string> muldb = new List<string>();
            var DetailsExist = false;
            // This is the default ArrivalStatus. Only the 中转-without-destination branch and the 派送
            // branch change it to SendTrans.
            var ExcuteStatus = TransStatus.Transport;
            if (StorageTable.Rows.Count == 0)
            {
                return "当前库存信息不存在!";
            }
            else
            {
                TStorageRows = StorageTable.Rows[0];
            }
            DataTable TransTable = GetTransTable(TransID);
            if (TransTable.Rows.Count == 0)
            {
                return "当前发运车辆信息不存在!";
            }
            var TransRows = TransTable.Rows[0];
            // 直送 and 接货 vehicles refuse stock. A TransType outside the three checked below skips
            // every route check and log entry and keeps the Transport status.
            if (object.Equals(TransRows["TransType"],"直送") || object.Equals(TransRows["TransType"], "接货"))
            {
                return "该车辆只能配载接货订单!";
            }
            if (object.Equals(TransRows["TransType"], "专线"))
            {
                // A vehicle on a line (LineID > 0) accepts the stock only if the line's network
                // rows include the stock's DestNetWorkID. A vehicle without a line must have its
                // own DestNetWorkID equal to the stock's.
                if ((int)TransTable.Rows[0]["LineID"] > 0)
                {
                    DataTable LineTable = GetLineDetailsTables((int)TransRows["LineID"]);
                    DataRow[] rows = LineTable.Select("NetWorkID=" + TStorageRows["DestNetWorkID"]);
                    if (rows.Length == 0)
                    {
                        return "线路信息中未包含货物到货网点!,请进行调度进行到货网点变更!";
                    }
                }
                else
                {
                    if ((int)TransRows["DestNetWorkID"] != (int)TStorageRows["DestNetWorkID"])
                    {
                        return "线路信息中未包含货物到货网点!,请进行调度进行到货网点变更!";
                    }
                }
                // The log names the current network from OperationFrame and the next stop from the
                // stock's destination network row.
                var nettable = GetNetWorkTable((int)TStorageRows["DestNetWorkID"]);
                muldb.Add(GetCreateTransLog((int)TStorageRows["OrderID"], TStorageRows["OrderNo"].ToString(),
                string.Format("快件【{0}】离开【{1}】准备送往下一站【{2}】",
                TStorageRows["CargoName"], OperationFrame.NetWorkName, nettable.Rows[0]["NetWorkName"])
                     , DateTime.Now,false));
            }
            if (object.Equals(TransRows["TransType"], "中转"))
            {
                // A 中转 vehicle with a destination must match the stock's destination. One with
                // DestNetWorkID 0 or less takes any stock and sets SendTrans.
                if ((int)TransTable.Rows[0]["DestNetWorkID"] > 0)
                {
                    if ((int)TransRows["DestNetWorkID"] != (int)TStorageRows["DestNetWorkID"])
                    {
                        return "线路信息中未包含货物到货网点!,请进行调度进行到货网点变更!";
                    }
                }
                else
                {
                    ExcuteStatus = TransStatus.SendTrans;
                }
                // Two log entries are added. The first names the carrier and the vehicle's
                // CarrierNo and passes true; the second is a plain departure entry and passes
                // false.
                DataTable vehicle = GetCarrierIDTable((int)TransRows["CarrierID"]);
                muldb.Add(GetCreateTransLog((int)TStorageRows["OrderID"], TStorageRows["OrderNo"].ToString(),
                    string.Format("快件离开【{0}】中转给【{1}】,分供方单号为【{2}】", OperationFrame.NetWorkName, vehicle.Rows[0]["CarrierName"].ToString()
                     , TransRows["CarrierNo"].ToString()), DateTime.Now, true));
                muldb.Add(GetCreateTransLog((int)TStorageRows["OrderID"], TStorageRows["OrderNo"].ToString(),
                            string.Format("快件离开【{0}】发运到下一个网点", OperationFrame.NetWorkName), DateTime.Now, false));
            }
            if (object.Equals(TransRows["TransType"], "派送"))
            {
                // Delivery is allowed only for stock whose destination is the caller's network.
                // Orders whose ReceiptType is 自提 are also refused.
                if ((int)TStorageRows["DestNetWorkID"] != NetWorkID)
                {
                    return "当前货物到货网点不属于当前网点,不能进行派送!";
                }
                DataTable orderrow = GetOrderIDTable((int)TStorageRows["OrderID"]);
                if (object.Equals(orderrow.Rows[0]["ReceiptType"], "自提"))
                {
                    return "当前货物为自提货物,不能进行派送!";
                }
                ExcuteStatus = TransStatus.SendTrans;
                // Plate number comes from the car record, and name and phone from the driver's
                // personnel record, not from the vehicle row as in pickup booking.
                DataTable vehicle = GetCarIDTable((int)TransRows["CarID"]);
                DataTable user = GetPersonnelTable((int)TransRows["DriverID"]);
                muldb.Add(GetCreateTransLog((int)TStorageRows["OrderID"], 
                    TStorageRows["OrderNo"].ToString(),
                string.Format("快件准备派送! 车牌号为:【{0}】 驾驶员为:【{1}】 联系电话:【{2}】",
                vehicle.Rows[0]["LicenseNumber"].ToString(), user.Rows[0]["UserName"].ToString(), user.Rows[0]["Phone"].ToString())
                     , DateTime.Now, false));
            }
            #region 根据明细判断是新增还是资源合并
            //判断当前明细是否存在
            var excutestr = string.Format("Select * from LMS_TransferDetails_Info where OrderID={0} AND DetailsID={1} AND NetWorkID={2} AND TransID={3}", 
                TStorageRows["OrderID"], TStorageRows["DetailsID"], NetWorkID, TransID);
            DataTable TransDetailsTable = MyDBOperation.FillToDataTable(excutestr);
            TransDetailsTable.TableName = "LMS_TransferDetails_Info";
            // This lookup also filters on the caller's NetWorkID, unlike the piece-count overload.
            // Exactly one match is merged; otherwise a new row is built for insert.
            DataRow TransDetailRow = null;
            //当前出现了新的明细 需要进行新增
            if (TransDetailsTable.Rows.Count == 1)
            {
                TransDetailRow = TransDetailsTable.Rows[0];
                DetailsExist = true;
            }
            else
            {
                TransDetailRow = TransDetailsTable.NewRow();
            }
            #endregion

            #region 根据现有信息赋值
            TransDetailRow["TransID"] = TransID;
            TransDetailRow["OrderID"] = TStorageRows["OrderID"];
            TransDetailRow["OrderNo"] = TStorageRows["OrderNo"];
            TransDetailRow["DetailsID"] = TStorageRows["DetailsID"];
            TransDetailRow["CargoName"] = TStorageRows["CargoName"];
            TransDetailRow["CargoNo"] = TStorageRows["CargoNo"];
            TransDetailRow["Specifi"] = TStorageRows["Specifi"];
            TransDetailRow["Packing"] = TStorageRows["Packing"];
            TransDetailRow["ArrivalStatus"] = (int)ExcuteStatus;
            #region 判断已存在 则进行累加
            // Merging adds the whole stock row. For example, 5 pieces and 60 weight on board plus
            // a stock row of 3 pieces and 36 gives 8 and 96.
            if (DetailsExist)
            {
                TransDetailRow["CargoWeight"] = (decimal)TransDetailRow["CargoWeight"] + (decimal)TStorageRows["CargoWeight"];
                TransDetailRow["CargoCube"] = (decimal)TransDetailRow["CargoCube"] + (decimal)TStorageRows["CargoCube"];
                TransDetailRow["CargoCount"] = (int)TransDetailRow["CargoCount"] + (int)TStorageRows["CargoCount"];
                TransDetailRow["TotalTransPrice"] = (decimal)TransDetailRow["TotalTransPrice"] + (decimal)TStorageRows["TotalTransPrice"];
            }
            else
            {
                // A new row copies the stock values as they are, with no per-piece division, so a
                // zero stock count raises no error on this path.
                TransDetailRow["CargoWeight"] = TStorageRows["CargoWeight"];
                TransDetailRow["CargoCube"] = TStorageRows["CargoCube"];
                TransDetailRow["CargoCount"] = TStorageRows["CargoCount"];
                TransDetailRow["TotalTransPrice"] = TStorageRows["TotalTransPrice"];
            }
            #endregion
            TransDetailRow["CargoType"] = TStorageRows["CargoType"];
            TransDetailRow["CargoLevel"] = TStorageRows["CargoLevel"];
            TransDetailRow["CargoUnit"] = TStorageRows["CargoUnit"];
            TransDetailRow["UnitTransPrice"] = TStorageRows["UnitTransPrice"];
            TransDetailRow["DestNetWorkID"] = TStorageRows["DestNetWorkID"];
            TransDetailRow["NetWorkID"] = TStorageRows["NetWorkID"];
            TransDetailRow["SendNetWorkID"] = TStorageRows["SendNetWorkID"];
            #endregion

            #region 根据判断进行修改还是新增
            //存在进行修改 否则新增
            if (DetailsExist)
            {
                muldb.Add(ConvertTo.ConvertToSQLUpDate(TransDetailRow, " where ID=" + TransDetailRow["ID"], true,1));
            }
            else
            {
                muldb.Add(ConvertTo.ConvertToSQLInsert(TransDetailRow, true, 1));
            }
            #endregion

            #region  将库存货物资源合并到发运资源中
            // The vehicle totals grow by the full stock row, the same amounts merged into the
            // detail row.
            TransRows["TotalCount"] = (int)TransRows["TotalCount"] + (int)TStorageRows["CargoCount"];
            TransRows["TotalCube"] = (decimal)TransRows["TotalCube"] + (decimal)TStorageRows["CargoCube"];
            TransRows["TotalWeight"] = (decimal)TransRows["TotalWeight"] + (decimal)TStorageRows["CargoWeight"];
            // The stock row is split by its own full count. The batch order is then: log entries,
            // detail statement, stock statement, vehicle update, order status.
            excutestr = SplitStorageInfo(TStorageRows, (int)TStorageRows["CargoCount"]);
            if (excutestr != null)
            {
                muldb.Add(excutestr);
                excutestr = ConvertTo.ConvertToSQLUpDate(TransRows, " where ID=" + TransID, true, 1);
                if (excutestr != null)
                {
                    muldb.Add(excutestr);
                }
                else
                {
                    return "装载货物不成功";
                }
            }
            else
            {
                return "装载货物不成功!";
            }
            #endregion
            //回写状态为托运
            muldb.Add(SetOrderSignStatus((int)TStorageRows["OrderID"], TSignStatus.OrderTrans));
            //回写新增日志和已登记到停靠点
            if (MyDBOperation.ExecuteSqlList(muldb.ToArray()) == null)
            {
                return null;
            }
            return "0X6000011";
        }
        #endregion
        #region 货物调度操作
        /// <summary>
        /// 调度方法操作
        /// </summary>
        /// <param name="TransID"></param>
        /// <param name="OrderID"></param>
        /// <param name="NetWorkID"></param>
        /// <returns></returns>
        public string DispatchLoading(int TransID, int OrderID, int NetWorkID)
        {
            // Routes one order. An OrderType.PickUp order loads every matching stock row at
            // NetWorkID through CargosLoading; any other order type is booked through the
            // single-order AcceptOrderLoading.
            DataTable OrderTable = GetOrderIDTable(OrderID);
            // Anything other than exactly one order row is reported as a missing order.
            if (OrderTable.Rows.Count == 1)
            {
                if ((int)OrderTable.Rows[0]["OrderType"] == (int)OrderType.PickUp)
                {
                    // The order row array is passed to GetStorageTable to pick stock at this
                    // network. An empty result means there is nothing to load.
                    DataTable StorageTable = GetStorageTable(NetWorkID, OrderTable.Select());
                    if (StorageTable.Rows.Count > 0)
                    {
                        // All stock rows found are passed by ID to one CargosLoading call.
                        var ids=StorageTable.Select().Select(dbs => (int)dbs["ID"]).ToArray();
                        return CargosLoading(TransID,ids,NetWorkID);
                    }
                    else
                    {
                        return "库存信息不存在或已发运!";
                    }
                }
                else
                {
                    return AcceptOrderLoading(TransID, OrderID, NetWorkID);
                }
            }
            else
            {
                return "订单信息不存在!";
            }
        }
        /// <summary>
        /// 批量调度方法
        /// </summary>
        /// <param name="TransID"></param>
        /// <param name="OrderID"></param>
        /// <returns></returns>
        public string DispatchLoading(int TransID, int[] OrderID,int NetWorkID)
        {
            // Reads the orders and their stock at NetWorkID into one DataSet and links them by
            // order ID. It then splits them into stock IDs to load and pickup order IDs to book.
            DataSet set = new DataSet();
            set.Tables.Add(GetOrderIDTable(OrderID));
            // The name lookups here and below need the returned tables to be named LMS_Order_Info
            // and LMS_TStorage_Info. For an unknown name the DataTableCollection indexer returns
            // null.
            set.Tables.Add(GetStorageTable(NetWorkID,set.Tables["LMS_Order_Info"].Select()));
            // createConstraints is false, so no unique or foreign-key constraint is added and
            // stock rows need no parent order. The relation only serves GetChildRows.
            DataRelation relation = set.Relations.Add("vRelation", set.Tables["LMS_Order_Info"].Columns["ID"],
                   set.Tables["LMS_TStorage_Info"].Columns["OrderID"], false);
            // Every order row is sorted by its type: stock rows are gathered for loading and the
            // other orders are gathered for booking.
            var storageIds = new List<int>();
            var acceptIds = new List<int>();
            foreach (DataRow row in set.Tables["LMS_Order_Info"].Rows)
            {
                if ((int)row["OrderType"] == (int)OrderType.PickUp)
                {
                    // Child rows are the stock rows whose OrderID equals this order's ID.
                    DataRow[] storagerows = row.GetChildRows(relation);
                    if (storagerows.Length > 0)
                    {
                        storageIds.AddRange(storagerows.Select(dbs => (int)dbs["ID"]));
                    }
                    else
                    {
                        // One PickUp order without stock ends the whole batch with this message
                        // before anything is loaded or booked.
                        return "库存信息不存在或已发运!";
                    }
                }
                else
                {
                    // Orders of the other type go to the batch pickup overload together.
                    acceptIds.Add((int)row["ID"]);
                }
            }
            // Both lists can be empty only when no order rows were returned.
            if (storageIds.Count == 0 && acceptIds.Count == 0)
            {
                return "0X6000010";
            }
            // Pickup orders are booked first. Stock is loaded only when that step returned null or
            // was skipped, so a booking failure skips the stock load and its message is returned.
            // The two steps are separate calls.
            string result = acceptIds.Count > 0 ? AcceptOrderLoading(TransID, acceptIds.ToArray(), NetWorkID) : null;
            if (result == null && storageIds.Count > 0)
            {
                result = CargosLoading(TransID, storageIds.ToArray(), NetWorkID);
            }
            // The result is null when every step returned null; otherwise it is the first non-null
            // message.
            return result;
        }
        #endregion
    }
}
