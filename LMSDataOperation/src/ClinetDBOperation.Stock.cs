/*
 * Runs SQL through MyDBOperation against the stock, receiver, carrier and system-parameter tables,
 * and returns DataTables, SQL text or status values. The lookup readers load a main table, put it
 * in a throwaway DataSet next to lookup tables, and then resolve one id column at a time. Each
 * step adds a relation, passes it to a DataTableOperation helper, clears the relations, and swaps
 * the helper's result in under the same table name so the next step can find it. SplitStorageInfo
 * and GetSetStorageDestNetWork only build UPDATE text and leave running it to the caller. The
 * carrier and parameter writers first look for a duplicate, then build the new row from the
 * fetched schema.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using LorvaBex.Code;
using LorvaBex.Code.vData;
namespace LMS.Data.Operation
{
    public partial class ClinetDBOperation : IDisposable
    {
        /// <summary>
        /// 获取替换接收方名称表
        /// </summary>
        /// <param name="NetWorkID">服务网点编号</param>
        /// <returns>返回替换接收方名称表</returns>
        public DataTable GetReplaceReceiverTable(int NetWorkID)
        {
            // The set exists only so that relations can span the receiver table and its lookup
            // tables. Every lookup below finds a table by name, so each added table must carry the
            // exact name used later.
            DataSet DS = new DataSet();
            string SQL = string.Format("Select * from LMS_Receiver_Info where NetWorkID={0}",NetWorkID);
            DataTable Table = MyDBOperation.FillToDataTable(SQL);
            Table.TableName = "LMS_Receiver_Info";
            DS.Tables.Add(Table);
            // Copy gives the set detached copies of the shared province and city tables, because a
            // DataTable can belong to only one DataSet. Adding the cached instances directly would
            // throw, or would tie them to this set.
            DS.Tables.Add(ClinetDBTable.ProvinceTable.Copy());
            DS.Tables.Add(ClinetDBTable.CityTable.Copy());
            // The relations below find these tables as LMS_Personnel_Info, LMS_NetWork_Info and
            // LMS_Customer_Info, so the helpers must return tables under those names.
            DS.Tables.Add(GetPersonnelTable());
            DS.Tables.Add(GetReplaceNetWorkTable());
            DS.Tables.Add(GetCustomerTable());
            // Passing false for createConstraints keeps the relation from adding a unique
            // constraint on the city code or a foreign key on CityID. So receiver rows whose city
            // has no match do not make the Add throw.
            DataRelation Relation = DS.Relations.Add("vRelation", DS.Tables["LMS_Receiver_Info"].Columns["CityID"], DS.Tables["LMS_City_Info"].Columns["code"], false);
            // The relation, the key column CityID and the lookup column name go to
            // ReplaceTableColumn. The table it returns replaces the receiver table for every later
            // step.
            DataTable table = DataTableOperation.ReplaceTableColumn(Relation, "CityID", "name");
            table.TableName = "LMS_Receiver_Info";
            // System.Data will not remove a table that still takes part in a relation, so the
            // relations must be cleared before the Remove. The old table must also be removed
            // before the Add, or the repeated name would clash.
            DS.Relations.Clear();
            DS.Tables.Remove("LMS_Receiver_Info");
            DS.Tables.Add(table);
            // Same swap as for CityID, this time joining ProvinceID to the province code. Each
            // step binds to the table the step before it produced.
            Relation = DS.Relations.Add("vRelation", DS.Tables["LMS_Receiver_Info"].Columns["ProvinceID"], DS.Tables["LMS_Province_Info"].Columns["code"], false);
            table = DataTableOperation.ReplaceTableColumn(Relation, "ProvinceID", "name");
            table.TableName = "LMS_Receiver_Info";
            DS.Relations.Clear();
            DS.Tables.Remove("LMS_Receiver_Info");
            DS.Tables.Add(table);
            // Personnel is matched on ID, and UserName is the column handed to the helper.
            Relation = DS.Relations.Add("vRelation", DS.Tables["LMS_Receiver_Info"].Columns["PersonnelID"], DS.Tables["LMS_Personnel_Info"].Columns["ID"], false);
            table = DataTableOperation.ReplaceTableColumn(Relation, "PersonnelID", "UserName");
            table.TableName = "LMS_Receiver_Info";
            DS.Relations.Clear();
            DS.Tables.Remove("LMS_Receiver_Info");
            DS.Tables.Add(table);
            // The network step joins the receiver NetWorkID to the network ID and uses
            // NetWorkName.
            Relation = DS.Relations.Add("vRelation", DS.Tables["LMS_Receiver_Info"].Columns["NetWorkID"], DS.Tables["LMS_NetWork_Info"].Columns["ID"], false);
            table = DataTableOperation.ReplaceTableColumn(Relation, "NetWorkID", "NetWorkName");
            table.TableName = "LMS_Receiver_Info";
            DS.Relations.Clear();
            DS.Tables.Remove("LMS_Receiver_Info");
            DS.Tables.Add(table);
            // This last relation is not cleared or swapped. Its result comes from GetRelationTable
            // with CustomerName passed as both column arguments, and that table is returned.
            Relation = DS.Relations.Add("vRelation", DS.Tables["LMS_Receiver_Info"].Columns["CustomerID"], DS.Tables["LMS_Customer_Info"].Columns["ID"], false);
            DataTable resultTable = DataTableOperation.GetRelationTable(Relation, "CustomerName", "CustomerName");            
            // The set is disposed once resultTable is taken from the last call. The caller gets
            // only that table.
            DS.Dispose();
            return resultTable;
        }

        
        private string CreateStorageInfo(int OrderID, int DetailsID, string CargoName, string CargoNo, string Specifi, string Packing, decimal CargoWeight, string CargoType, string CargoLevel, string CargoUnit, decimal CargoCube, int CargoAmount,decimal UnitTransPrice,decimal TotalTransPrice)
        {
            return null;
        }

        /// <summary>
        /// Stock rows for one network whose sending network is that same network and whose
        /// CargoCount is positive, within a creation-date window. The network id columns and the
        /// order fields are then resolved through the shared swap sequence.
        /// </summary>
        public DataTable GetStorageTable(int NetWorkID, DateTime STime, DateTime ETime)
        {
            string SQL = "Select * from LMS_TStorage_Info where NetWorkID={0} AND SendNetWorkID={0} AND CargoCount>0 AND CreateTime>='{1}' AND CreateTime<'{2}'";
            // The window is cut to dates only and its end widened by one day. With STime on day D
            // and ETime on day E, this keeps rows created from midnight at the start of day D and
            // before midnight at the start of day E+1. So all of days D to E are in.
            SQL = string.Format(SQL, NetWorkID, STime.ToString("yyyy-MM-dd"), ETime.AddDays(1).ToString("yyyy-MM-dd"));
            DataTable Table = MyDBOperation.FillToDataTable(SQL);
            Table.TableName = "LMS_TStorage_Info";
            // ToTable(true, ...) keeps only distinct OrderID values. For example, stock rows with
            // OrderID 5, 5 and 7 give a two-row table holding 5 and 7.
            DataTable OrderIDTable = Table.DefaultView.ToTable(true, new string[] { "OrderID" });
            #region
            DataSet DS = new DataSet();
            DS.Tables.Add(Table);
            // The distinct order rows become a DataRow array for GetOrderIDTable. The table it
            // returns is later found as LMS_Order_Info.
            DS.Tables.Add(GetOrderIDTable(OrderIDTable.Select()));
            DS.Tables.Add(GetNetWorkTable());
            DS.Tables.Add(ClinetDBTable.CargoLevelTable.Copy());
            // The destination network goes first. All three network relations in this method point
            // at the same LMS_NetWork_Info ID column, with a swap between each one.
            DataRelation Relation = DS.Relations.Add("StorageRelation", DS.Tables["LMS_TStorage_Info"].Columns["DestNetWorkID"], DS.Tables["LMS_NetWork_Info"].Columns["ID"], false);
            Table = DataTableOperation.ReplaceTableColumn(Relation, "DestNetWorkID", "NetWorkName");
            Table.TableName = "LMS_TStorage_Info";
            // The relations are cleared so the stock table can be removed. The table is then added
            // back under its old name so the OrderID relation finds the new version.
            DS.Relations.Clear();
            DS.Tables.Remove("LMS_TStorage_Info");
            DS.Tables.Add(Table);
            // Stock OrderID is joined to the order ID, and GetRelationTable gets the order column
            // names DestAddress, TransMode and ReceiptType.
            Relation = DS.Relations.Add("StorageRelation", DS.Tables["LMS_TStorage_Info"].Columns["OrderID"], DS.Tables["LMS_Order_Info"].Columns["ID"], false);
            Table = DataTableOperation.GetRelationTable(Relation, new string[] { "DestAddress", "TransMode", "ReceiptType" });
            Table.TableName = "LMS_TStorage_Info";
            DS.Relations.Clear();
            DS.Tables.Remove("LMS_TStorage_Info");
            DS.Tables.Add(Table);
            // The sending network is resolved after the order step. So this relation binds to the
            // table GetRelationTable just returned.
            Relation = DS.Relations.Add("StorageRelation", DS.Tables["LMS_TStorage_Info"].Columns["SendNetWorkID"], DS.Tables["LMS_NetWork_Info"].Columns["ID"], false);
            Table = DataTableOperation.ReplaceTableColumn(Relation, "SendNetWorkID", "NetWorkName");
            Table.TableName = "LMS_TStorage_Info";
            DS.Relations.Clear();
            DS.Tables.Remove("LMS_TStorage_Info");
            DS.Tables.Add(Table);
            // The owning network is the last swap. Its result is renamed and returned without
            // clearing the relation, and the set is not disposed here.
            Relation = DS.Relations.Add("StorageRelation", DS.Tables["LMS_TStorage_Info"].Columns["NetWorkID"], DS.Tables["LMS_NetWork_Info"].Columns["ID"], false);
            Table = DataTableOperation.ReplaceTableColumn(Relation, "NetWorkID", "NetWorkName");
            Table.TableName = "LMS_TStorage_Info";
            #endregion
            return Table;
        }
        /// <summary>
        /// 公司的全部货物
        /// </summary>
        /// <param name="NetWorkID"></param>
        /// <returns></returns>
        public DataTable GetStorageNTable(int NetWorkID)
        {
            string SQL = "Select * from LMS_TStorage_Info where NetWorkID={0} AND CargoCount>0 AND (DestNetWorkID={0} OR SendNetWorkID={0})";
            SQL = string.Format(SQL, NetWorkID);
            DataTable Table = MyDBOperation.FillToDataTable(SQL);
            Table.TableName = "LMS_TStorage_Info";
            // The distinct OrderID values feed the order lookup, as in the dated overload.
            DataTable OrderIDTable = Table.DefaultView.ToTable(true, new string[] { "OrderID" });
            DataSet DS = new DataSet();
            DS.Tables.Add(Table);
            DS.Tables.Add(GetOrderIDTable(OrderIDTable.Select()));
            DS.Tables.Add(GetNetWorkTable());
            DS.Tables.Add(ClinetDBTable.CargoLevelTable.Copy());
            DataRelation Relation = DS.Relations.Add("StorageRelation", DS.Tables["LMS_TStorage_Info"].Columns["DestNetWorkID"], DS.Tables["LMS_NetWork_Info"].Columns["ID"], false);
            Table = DataTableOperation.ReplaceTableColumn(Relation, "DestNetWorkID", "NetWorkName");
            Table.TableName = "LMS_TStorage_Info";
            DS.Relations.Clear();
            DS.Tables.Remove("LMS_TStorage_Info");
            DS.Tables.Add(Table);
            Relation = DS.Relations.Add("StorageRelation", DS.Tables["LMS_TStorage_Info"].Columns["OrderID"], DS.Tables["LMS_Order_Info"].Columns["ID"], false);
            Table = DataTableOperation.GetRelationTable(Relation, new string[] { "DestAddress", "TransMode", "ReceiptType" });
            Table.TableName = "LMS_TStorage_Info";
            DS.Relations.Clear();
            DS.Tables.Remove("LMS_TStorage_Info");
            DS.Tables.Add(Table);
            Relation = DS.Relations.Add("StorageRelation", DS.Tables["LMS_TStorage_Info"].Columns["SendNetWorkID"], DS.Tables["LMS_NetWork_Info"].Columns["ID"], false);
            Table = DataTableOperation.ReplaceTableColumn(Relation, "SendNetWorkID", "NetWorkName");
            Table.TableName = "LMS_TStorage_Info";
            DS.Relations.Clear();
            DS.Tables.Remove("LMS_TStorage_Info");
            DS.Tables.Add(Table);
            Relation = DS.Relations.Add("StorageRelation", DS.Tables["LMS_TStorage_Info"].Columns["NetWorkID"], DS.Tables["LMS_NetWork_Info"].Columns["ID"], false);
            Table = DataTableOperation.ReplaceTableColumn(Relation, "NetWorkID", "NetWorkName");
            Table.TableName = "LMS_TStorage_Info";
            return Table;
        }

        /// <summary>
        /// Stock rows owned by the network with positive CargoCount, using the same date window as
        /// the dated GetStorageTable. There is no filter on sending or destination network here.
        /// </summary>
        public DataTable GetTransStorageTable(int NetWorkID, DateTime STime, DateTime ETime)
        {
            string SQL = "Select * from LMS_TStorage_Info where NetWorkID={0} AND CargoCount>0 AND CreateTime>='{1}' AND CreateTime<'{2}'";
            SQL = string.Format(SQL, NetWorkID, STime.ToString("yyyy-MM-dd"), ETime.AddDays(1).ToString("yyyy-MM-dd"));
            DataTable Table = MyDBOperation.FillToDataTable(SQL);
            Table.TableName = "LMS_TStorage_Info";
            DataTable OrderIDTable = Table.DefaultView.ToTable(true, new string[] { "OrderID" });
            #region
            DataSet DS = new DataSet();
            DS.Tables.Add(Table);
            DS.Tables.Add(GetOrderIDTable(OrderIDTable.Select()));
            DS.Tables.Add(GetNetWorkTable());
            DS.Tables.Add(ClinetDBTable.CargoLevelTable.Copy());
            DataRelation Relation = DS.Relations.Add("StorageRelation", DS.Tables["LMS_TStorage_Info"].Columns["DestNetWorkID"], DS.Tables["LMS_NetWork_Info"].Columns["ID"], false);
            Table = DataTableOperation.ReplaceTableColumn(Relation, "DestNetWorkID", "NetWorkName");
            Table.TableName = "LMS_TStorage_Info";
            DS.Relations.Clear();
            DS.Tables.Remove("LMS_TStorage_Info");
            DS.Tables.Add(Table);
            Relation = DS.Relations.Add("StorageRelation", DS.Tables["LMS_TStorage_Info"].Columns["SendNetWorkID"], DS.Tables["LMS_NetWork_Info"].Columns["ID"], false);
            Table = DataTableOperation.ReplaceTableColumn(Relation, "SendNetWorkID", "NetWorkName");
            Table.TableName = "LMS_TStorage_Info";
            DS.Relations.Clear();
            DS.Tables.Remove("LMS_TStorage_Info");
            DS.Tables.Add(Table);
            // Here the order join runs after both network swaps. The OrderID and order columns are
            // untouched by those swaps, so the relation still lines up.
            Relation = DS.Relations.Add("StorageRelation", DS.Tables["LMS_TStorage_Info"].Columns["OrderID"], DS.Tables["LMS_Order_Info"].Columns["ID"], false);
            Table = DataTableOperation.GetRelationTable(Relation, new string[] { "DestAddress", "TransMode", "ReceiptType" });
            Table.TableName = "LMS_TStorage_Info";
            DS.Relations.Clear();
            DS.Tables.Remove("LMS_TStorage_Info");
            DS.Tables.Add(Table);
            Relation = DS.Relations.Add("StorageRelation", DS.Tables["LMS_TStorage_Info"].Columns["NetWorkID"], DS.Tables["LMS_NetWork_Info"].Columns["ID"], false);
            Table = DataTableOperation.ReplaceTableColumn(Relation, "NetWorkID", "NetWorkName");
            Table.TableName = "LMS_TStorage_Info";
            #endregion
            return Table;
        }
        /// <summary>
        /// Stock rows owned by the network whose destination is that same network, with positive
        /// CargoCount, in the same date window. No order table is loaded, so only the three network
        /// columns are resolved.
        /// </summary>
        public DataTable GetArrivalStorageTable(int NetWorkID, DateTime STime, DateTime ETime)
        {
            string SQL = "Select * from LMS_TStorage_Info where CargoCount>0 AND NetWorkID={0} AND DestNetWorkID={0} AND CreateTime>='{1}' AND CreateTime<'{2}'";
            SQL = string.Format(SQL, NetWorkID, STime.ToString("yyyy-MM-dd"), ETime.AddDays(1).ToString("yyyy-MM-dd"));
            DataTable Table = MyDBOperation.FillToDataTable(SQL);
            Table.TableName = "LMS_TStorage_Info";
            #region
            // With no order table in this set, only the network lookup and the cargo level copy
            // sit beside the stock table.
            DataSet DS = new DataSet();
            DS.Tables.Add(Table);
            DS.Tables.Add(GetNetWorkTable());
            DS.Tables.Add(ClinetDBTable.CargoLevelTable.Copy());
            DataRelation Relation = DS.Relations.Add("StorageRelation", DS.Tables["LMS_TStorage_Info"].Columns["DestNetWorkID"], DS.Tables["LMS_NetWork_Info"].Columns["ID"], false);
            Table = DataTableOperation.ReplaceTableColumn(Relation, "DestNetWorkID", "NetWorkName");
            Table.TableName = "LMS_TStorage_Info";
            DS.Relations.Clear();
            DS.Tables.Remove("LMS_TStorage_Info");
            DS.Tables.Add(Table);
            Relation = DS.Relations.Add("StorageRelation", DS.Tables["LMS_TStorage_Info"].Columns["SendNetWorkID"], DS.Tables["LMS_NetWork_Info"].Columns["ID"], false);
            Table = DataTableOperation.ReplaceTableColumn(Relation, "SendNetWorkID", "NetWorkName");
            Table.TableName = "LMS_TStorage_Info";
            DS.Relations.Clear();
            DS.Tables.Remove("LMS_TStorage_Info");
            DS.Tables.Add(Table);
            Relation = DS.Relations.Add("StorageRelation", DS.Tables["LMS_TStorage_Info"].Columns["NetWorkID"], DS.Tables["LMS_NetWork_Info"].Columns["ID"], false);
            Table = DataTableOperation.ReplaceTableColumn(Relation, "NetWorkID", "NetWorkName");
            Table.TableName = "LMS_TStorage_Info";
            #endregion
            return Table;
        }

        /// <summary>
        /// Returns zero or one row for the given stock ID. The table is empty when the ID is
        /// unknown.
        /// </summary>
        public DataTable GetStorageInfo(int StorageID)
        {
            string SQL = string.Format("Select * from LMS_TStorage_Info where ID={0}", StorageID);
            DataTable Table = MyDBOperation.FillToDataTable(SQL);
            Table.TableName = "LMS_TStorage_Info";
            return Table;
        }
        /// <summary>
        /// Returns every stock row whose ID is in the array, by chaining the IDs with OR.
        /// </summary>
        public DataTable GetStoragesInfo(int[] StorageID)
        {
            string SQL = string.Format("Select * from LMS_TStorage_Info where ");
            for (int i = 0; i < StorageID.Length; i++)
            {
                // Each ID adds " ID=n OR". For {3, 8}, this builds "...where  ID=3 OR ID=8 OR"
                // before the trim.
                SQL += string.Format(" ID={0} OR", StorageID[i]);
            }
            // Dropping the last two characters removes the trailing OR. That leaves "...where
            // ID=3 OR ID=8 ".
            SQL = SQL.Remove(SQL.Length - 2, 2);
            DataTable Table = MyDBOperation.FillToDataTable(SQL);
            Table.TableName = "LMS_TStorage_Info";
            return Table;

        }
        /// <summary>
        /// Takes CargoCount units out of a stock row in memory. It prorates price, weight and cube
        /// to the units that remain, and returns UPDATE text for that row. It returns null when the
        /// row has no stock or holds fewer units than asked.
        /// </summary>
        private string SplitStorageInfo(DataRow StorageRow, int CargoCount)
        {
            // The casts need CargoCount to hold an int and the three measures to hold decimals. A
            // DBNull or another type throws InvalidCastException.
            int Count = (int)StorageRow["CargoCount"];
            if (Count == 0)
                return null;
            // Taking exactly all units is allowed. For example, Count 10 and CargoCount 10 give
            // nowCount 0, so the prorated totals and the count all become 0.
            if (Count >= CargoCount)
            {
                // Remaining units. For example, 10 in stock with 4 taken leaves 6.
                int nowCount = Count - CargoCount;
                //分摊运费
                if ((decimal)StorageRow["TotalTransPrice"] > 0)
                {
                    // Each per-unit value is read while the row still holds the original
                    // CargoCount. That is why the count is written last; updating it first would
                    // divide by the remainder. For example, price 100 over 10 units is 10 each, so
                    // 6 remaining gives 60.
                    decimal UnitTransPrice = (decimal)StorageRow["TotalTransPrice"] / (int)StorageRow["CargoCount"];
                    StorageRow["TotalTransPrice"] = UnitTransPrice * nowCount;
                }
                else
                    StorageRow["TotalTransPrice"] = 0;
                //分摊重量
                if ((decimal)StorageRow["CargoWeight"] > 0)
                {
                    // Weight is scaled the same way. For example, 25 over 10 units is 2.5, times 6
                    // gives 15. A weight of zero or less is left as it was, while a nonpositive
                    // price is forced to 0.
                    decimal UnitCargoWeight = (decimal)StorageRow["CargoWeight"] / (int)StorageRow["CargoCount"];
                    StorageRow["CargoWeight"] = UnitCargoWeight * nowCount;
                }
                //分摊体积
                if ((decimal)StorageRow["CargoCube"] > 0)
                {
                    decimal UnitCargoCube = (decimal)StorageRow["CargoCube"] / (int)StorageRow["CargoCount"];
                    StorageRow["CargoCube"] = UnitCargoCube * nowCount;
                }
                //分摊数量
                StorageRow["CargoCount"] = nowCount;
                // The row is changed but not saved. The caller must run the returned SQL, which
                // targets the row through its ID.
                return ConvertTo.ConvertToSQLUpDate(StorageRow, " where ID=" + StorageRow["ID"], true);
            }
            // Asking for more units than the row holds gives null and leaves the row untouched.
            return null;
        }

        /// <summary>
        /// Builds UPDATE text that moves one stock row to a new destination network, without
        /// running it. It returns null unless exactly one row matches the ID.
        /// </summary>
        private string GetSetStorageDestNetWork(int StorageID, int DestNetWorkID)
        {
            string SQL = string.Format("Select * from LMS_TStorage_Info where ID={0}", StorageID);
            DataTable Table = MyDBOperation.FillToDataTable(SQL);
            Table.TableName = "LMS_TStorage_Info";
            if (Table.Rows.Count == 1)
            {
                Table.Rows[0]["DestNetWorkID"] = DestNetWorkID;
                // The whole fetched row, with only DestNetWorkID changed, goes to
                // ConvertToSQLUpDate, keyed on the row's own ID.
                SQL = ConvertTo.ConvertToSQLUpDate(Table.Rows[0], " where ID=" + Table.Rows[0]["ID"],true);
                return SQL;
            }
            return null;
        }

        #region 在途货物及转运货物
        /// <summary>
        /// Stock rows for a network with positive CargoCount, narrowed to orders whose ID column
        /// appears in OrderRow. An empty array adds no order filter, so every stocked row of the
        /// network is returned.
        /// </summary>
        public DataTable GetStorageTable(int NetWorkID, DataRow[] OrderRow)
        {            
            // The trailing spaces let the optional "AND (" join onto the text directly.
            string SQL = string.Format("Select * from LMS_TStorage_Info where NetWorkID={0} AND CargoCount>0   ",NetWorkID);
            if (OrderRow.Length > 0)
            {
                SQL = SQL + "AND (";
            }
            for (int i = 0; i < OrderRow.Length; i++)
            {
                // For rows with ID 4 and 9, the loop appends " OrderID=4 OR OrderID=9 OR".
                SQL += string.Format(" OrderID={0} OR", OrderRow[i]["ID"]);
            }
            if (OrderRow.Length > 0)
            {
                // The trailing OR is trimmed and the group is closed. This gives "AND ( OrderID=4
                // OR OrderID=9 )".
                SQL = SQL.Remove(SQL.Length - 2, 2) + ")";
            }
            DataTable Table = MyDBOperation.FillToDataTable(SQL);
            Table.TableName = "LMS_TStorage_Info";
            return Table;
        }
        /// <summary>
        /// Same as the DataRow overload but takes the order IDs directly. The int array comes
        /// first, which sets this overload apart from the (int OrderID, int NetWorkID) overload
        /// below.
        /// </summary>
        public DataTable GetStorageTable(int[] OrderID, int NetWorkID)
        {
            string SQL = string.Format("Select * from LMS_TStorage_Info where NetWorkID={0} AND CargoCount>0   ", NetWorkID);
            if (OrderID.Length > 0)
            {
                SQL = SQL + "AND (";
            }
            for (int i = 0; i < OrderID.Length; i++)
            {
                SQL += string.Format(" OrderID={0} OR", OrderID[i]);
            }
            if (OrderID.Length > 0)
            {
                SQL = SQL.Remove(SQL.Length - 2, 2) + ")";
            }
            DataTable Table = MyDBOperation.FillToDataTable(SQL);
            Table.TableName = "LMS_TStorage_Info";
            return Table;
        }
        /// <summary>
        /// Takes OrderID first and NetWorkID second, the reverse of the parameter order in the
        /// other readers. Callers must pass the arguments in this order.
        /// </summary>
        public DataTable GetStorageTable(int OrderID,int NetWorkID)
        {
            string SQL = string.Format("Select * from LMS_TStorage_Info where OrderID={0} AND CargoCount>0  AND NetWorkID={1}  ",OrderID,NetWorkID);
            DataTable Table = MyDBOperation.FillToDataTable(SQL);
            Table.TableName = "LMS_TStorage_Info";
            return Table;
        }
        /// <summary>
        /// Three-way result. Null means the order lookup did not return exactly one row. True means
        /// the network holds no stock for the order, or holds exactly the order's TotalAmount.
        /// False means it holds a different amount.
        /// </summary>
        private bool? CheckNowStorage(int NetWorkID ,int OrderID)
        {
            // GetOrderIDTable is called here with a single order ID.
            DataTable Table = GetOrderIDTable(OrderID);
            if (Table.Rows.Count == 1)
            {
                // Both arguments go to the (OrderID, NetWorkID) overload in that order.
                DataTable StorageTable = GetStorageTable(OrderID, NetWorkID);
                if (StorageTable.Rows.Count > 0)//大于0则说明为转运订单
                {
                    // The remaining units of all matching rows are added up. For example, rows
                    // with 6 and 4 give 10: a TotalAmount of 10 gives true, while a lone row of 6
                    // gives false.
                    int Count = StorageTable.Select().Sum(x => (int)x["CargoCount"]);
                    //获取转运库存总数
                    if ((int)Table.Rows[0]["TotalAmount"] == Count)
                    {
                        return true;
                    }
                    else
                        return false;
                }
                else
                    return true;
            }
            // Reached when the order ID returns no row or several rows.
            return null;
        }

        #endregion

        #region 分供方管理

        /// <summary>
        /// 创建一条新的分供方信息
        /// </summary>
        /// <param name="CarrierName"></param>
        /// <param name="CarrierNoName"></param>
        /// <param name="CarrierLinkMan"></param>
        /// <param name="CarrierTell"></param>
        /// <param name="CarrierAddress"></param>
        /// <param name="ProvinceID"></param>
        /// <param name="CityID"></param>
        /// <param name="CompanyName"></param>
        /// <param name="CompanyTell"></param>
        /// <param name="CompanyAddress"></param>
        /// <param name="TransMode"></param>
        /// <param name="CarrierCar"></param>
        /// <param name="OpenBank"></param>
        /// <param name="BankNo"></param>
        /// <param name="NetWorkID"></param>
        /// <returns></returns>
        public string CreateCarrierInfo(string CarrierName, string CarrierNoName, string CarrierLinkMan, string CarrierTell, string CarrierAddress, int ProvinceID, int CityID, string CompanyName, string CompanyTell, string CompanyAddress, string TransMode, int CarrierCar, string OpenBank, string BankNo, int NetWorkID)
        {
            //检查是否已经存在，根据以下条件进行检查：名称，并检查数据库是否已经存在
            string SQL = string.Format("Select * from LMS_Carrier_Info where CarrierName=N'{0}' AND NetWorkID={1}", (CarrierName ?? "").Replace("'", "''"), NetWorkID);
            // The lookup doubles single quotes and treats a null name as empty. The N prefix makes
            // the literal Unicode, so non-ASCII names compare correctly.
            DataTable Table = MyDBOperation.FillToDataTable(SQL);
            Table.TableName = "LMS_Carrier_Info";
            // A carrier name must be unique within one network. The same name may exist under
            // another NetWorkID.
            if (Table.Rows.Count == 0)
            {

                // NewRow uses the schema of the empty result, so every column named below must
                // exist in LMS_Carrier_Info.
                DataRow NewRow = Table.NewRow();
                NewRow["NetWorkID"] = NetWorkID;
                NewRow["CarrierName"] = CarrierName;
                NewRow["CarrierNoName"] = CarrierNoName;
                NewRow["CarrierLinkMan"] = CarrierLinkMan;
                NewRow["CarrierTell"] = CarrierTell;
                NewRow["CarrierAddress"] = CarrierAddress;
                NewRow["ProvinceID"] = ProvinceID;
                NewRow["CityID"] = CityID;
                NewRow["CompanyName"] = CompanyName;
                NewRow["CompanyTell"] = CompanyTell;
                NewRow["CompanyAddress"] = CompanyAddress;
                NewRow["TransMode"] = TransMode;
                NewRow["CarrierCar"] = CarrierCar;
                NewRow["OpenBank"] = OpenBank;
                NewRow["BankNo"] = BankNo;
                NewRow["CreateTime"] = DateTime.Now;
                NewRow["EditTime"] = DateTime.Now;
                // CreateTime and EditTime both take the local time of this call.
                SQL = ConvertTo.ConvertToSQLInsert(NewRow, true);
                // Returns null on success. A nonpositive result from ExecuteSql or a duplicate
                // name gives a message string instead.
                if (MyDBOperation.ExecuteSql(SQL) > 0)
                    return null;
                else
                    return "创建分供方信息失败!";
            }
            else
                return "分供方信息已存在!";
        }

        /// <summary>
        /// 编辑分供方信息
        /// </summary>
        /// <param name="CarrierID"></param>
        /// <param name="CarrierName"></param>
        /// <param name="CarrierNoName"></param>
        /// <param name="CarrierLinkMan"></param>
        /// <param name="CarrierTell"></param>
        /// <param name="CarrierAddress"></param>
        /// <param name="ProvinceID"></param>
        /// <param name="CityID"></param>
        /// <param name="CompanyName"></param>
        /// <param name="CompanyTell"></param>
        /// <param name="CompanyAddress"></param>
        /// <param name="TransMode"></param>
        /// <param name="CarrierCar"></param>
        /// <param name="OpenBank"></param>
        /// <param name="BankNo"></param>
        /// <param name="NetWorkID"></param>
        /// <returns></returns>
        public string EditCarrierInfo(int CarrierID, string CarrierName, string CarrierNoName, string CarrierLinkMan, string CarrierTell, string CarrierAddress, int ProvinceID, int CityID, string CompanyName, string CompanyTell, string CompanyAddress, string TransMode, int CarrierCar, string OpenBank, string BankNo, int NetWorkID)
        {
            // Looks the carrier up by ID only. The name is not checked for duplicates here, and
            // NetWorkID is overwritten as well.
            string SQL = string.Format("SELECT * FROM LMS_CARRIER_INFO WHERE ID={0}", CarrierID);
            DataTable Table = MyDBOperation.FillToDataTable(SQL);
            Table.TableName = "LMS_CARRIER_INFO";
            if (Table.Rows.Count == 1)
            {
                // A fresh row from the fetched schema is filled and turned into an UPDATE on
                // CarrierID. Every listed column is rewritten, not only changed ones. The fetched
                // row confirms the carrier exists and supplies its original creation time.
                DataRow NewRow = Table.NewRow();
                NewRow["NetWorkID"] = NetWorkID;
                NewRow["CarrierName"] = CarrierName;
                NewRow["CarrierNoName"] = CarrierNoName;
                NewRow["CarrierLinkMan"] = CarrierLinkMan;
                NewRow["CarrierTell"] = CarrierTell;
                NewRow["CarrierAddress"] = CarrierAddress;
                NewRow["ProvinceID"] = ProvinceID;
                NewRow["CityID"] = CityID;
                NewRow["CompanyName"] = CompanyName;
                NewRow["CompanyTell"] = CompanyTell;
                NewRow["CompanyAddress"] = CompanyAddress;
                NewRow["TransMode"] = TransMode;
                NewRow["CarrierCar"] = CarrierCar;
                NewRow["OpenBank"] = OpenBank;
                NewRow["BankNo"] = BankNo;
                // The stored CreateTime is copied over so the full-row update keeps the original
                // creation time, while EditTime moves to now.
                NewRow["CreateTime"] = Table.Rows[0]["CreateTime"];
                NewRow["EditTime"] = DateTime.Now;
                SQL = ConvertTo.ConvertToSQLUpDate(NewRow, " WHERE ID=" + CarrierID, true);
                // Returns null on success and "0XF000001" when ExecuteSql returns nothing
                // positive.
                if (MyDBOperation.ExecuteSql(SQL) > 0)
                    return null;
                else
                    return "0XF000001";
            }
            else
                return "分供方信息不存在!";
        }
        /// <summary>
        /// 创建一条新的分供方信息
        /// </summary>
        /// <param name="CarrierName"></param>
        /// <param name="CarrierNoName"></param>
        /// <param name="CarrierLinkMan"></param>
        /// <param name="CarrierTell"></param>
        /// <param name="CarrierAddress"></param>
        /// <param name="CompanyName"></param>
        /// <param name="CompanyTell"></param>
        /// <param name="CompanyAddress"></param>
        /// <param name="TransMode"></param>
        /// <param name="CarrierCar"></param>
        /// <param name="OpenBank"></param>
        /// <param name="BankNo"></param>
        /// <param name="NetWorkID"></param>
        /// <returns></returns>
        public int CreateCarrierNoInfo(string CarrierName, string CarrierNoName, string CarrierLinkMan, string CarrierTell, string CarrierAddress, string CompanyName, string CompanyTell, string CompanyAddress, string TransMode, int CarrierCar, string OpenBank, string BankNo, int NetWorkID)
        {
            //检查是否已经存在，根据以下条件进行检查：名称，并检查数据库是否已经存在
            string SQL = string.Format("Select * from LMS_Carrier_Info where CarrierName=N'{0}' AND NetWorkID={1}", (CarrierName ?? "").Replace("'", "''"), NetWorkID);
            DataTable Table = MyDBOperation.FillToDataTable(SQL);
            Table.TableName = "LMS_Carrier_Info";
            if (Table.Rows.Count == 0)
            {

                // ProvinceID and CityID are never assigned on this row, so the insert carries
                // whatever the new row holds for them.
                DataRow NewRow = Table.NewRow();
                NewRow["NetWorkID"] = NetWorkID;
                NewRow["CarrierName"] = CarrierName;
                NewRow["CarrierNoName"] = CarrierNoName;
                NewRow["CarrierLinkMan"] = CarrierLinkMan;
                NewRow["CarrierTell"] = CarrierTell;
                NewRow["CarrierAddress"] = CarrierAddress;
                NewRow["CompanyName"] = CompanyName;
                NewRow["CompanyTell"] = CompanyTell;
                NewRow["CompanyAddress"] = CompanyAddress;
                NewRow["TransMode"] = TransMode;
                NewRow["CarrierCar"] = CarrierCar;
                NewRow["OpenBank"] = OpenBank;
                NewRow["BankNo"] = BankNo;
                NewRow["CreateTime"] = DateTime.Now;
                NewRow["EditTime"] = DateTime.Now;
                SQL = ConvertTo.ConvertToSQLInsert(NewRow, true);
                // ExecuteScalar's value is taken as the new ID. Anything zero or below becomes -1,
                // so callers must treat -1 as failure and any positive value as a carrier ID.
                int ID= MyDBOperation.ExecuteScalar(SQL);
                if (ID > 0)
                    return ID;
                else
                    return -1;
            }
            else
                return (int)Table.Rows[0]["ID"];
        }
        /// <summary>
        /// 获取网点分供方信息
        /// </summary>
        /// <param name="NetWorkID"></param>
        /// <returns></returns>
        public DataTable GetCarrierTable(int NetWorkID)
        {
            // Carriers of one network, with NetWorkID passed to ReplaceTableColumn for NetWorkName
            // through a relation to the network ID.
            string SQL = string.Format("Select * from LMS_Carrier_Info where  NetWorkID={0}", NetWorkID);
            DataTable Table = MyDBOperation.FillToDataTable(SQL);
            Table.TableName = "LMS_Carrier_Info";
            #region 例子
            DataSet DS = new DataSet();
            DS.Tables.Add(GetNetWorkTable());
            DS.Tables.Add(Table);
            // createConstraints is false, so carriers whose network is missing from the lookup do
            // not make the relation throw.
            DataRelation Relation = DS.Relations.Add("CarrierRelation", DS.Tables["LMS_Carrier_Info"].Columns["NetWorkID"], DS.Tables["LMS_NetWork_Info"].Columns["ID"], false);
            Table = DataTableOperation.ReplaceTableColumn(Relation, "NetWorkID", "NetWorkName");
            #endregion
            return Table;
        }
        /// <summary>
        /// 获取网点分供方信息
        /// </summary>
        /// <param name="CarrierID"></param>
        /// <returns></returns>
        public DataTable GetCarrierIDTable(int CarrierID)
        {
            // Returns zero or one carrier row for the ID.
            string SQL = string.Format("Select * from LMS_Carrier_Info where  ID={0}", CarrierID);
            DataTable Table = MyDBOperation.FillToDataTable(SQL);
            Table.TableName = "LMS_Carrier_Info";
            return Table;
        }
        /// <summary>
        /// 获取全部网点分供方信息
        /// </summary>
        /// <returns></returns>
        public DataTable GetCarrierTable()
        {
            // Every carrier row of every network, with no lookups resolved.
            string SQL = string.Format("Select * from LMS_Carrier_Info ");
            DataTable Table = MyDBOperation.FillToDataTable(SQL);
            Table.TableName = "LMS_Carrier_Info";
            return Table;
        }

        /// <summary>
        /// 检查分供方信息是否存在交单
        /// </summary>
        /// <param name="_carrierid"></param>
        /// <returns></returns>
        public Boolean GetCarrierIsUsingByID(int _carrierid)
        {
            // True when at least one LMS_TRANSFER_INFO row references the carrier.
            Boolean _isusing = false;
            //SQL查询语句
            string SQL = string.Format("SELECT COUNT(*) FROM LMS_TRANSFER_INFO WHERE CARRIERID={0}", _carrierid);
            DataTable _transfertable = MyDBOperation.FillToDataTable(SQL);
            _transfertable.TableName = "LMS_TRANSFER_INFO";
            // COUNT(*) always yields exactly one row, so reading Rows[0][0] cannot go out of range
            // even with no matches.
            if (Convert.ToInt32(_transfertable.Rows[0][0].ToString())>0)
            {
                _isusing = true;
            }
            return _isusing;
        }

        /// <summary>
        /// 删除分供方信息
        /// </summary>
        /// <param name="_carrierid"></param>
        /// <returns></returns>
        public string DeleteCarrierInfoByID(int _carrierid)
        { 
            // Deletes by ID without checking for references. A caller that must keep carriers
            // still in use should call GetCarrierIsUsingByID first.
            string SQL = string.Format("DELETE LMS_CARRIER_INFO WHERE ID='{0}'",_carrierid);
            int _row=MyDBOperation.ExecuteSql(SQL);
            // Returns null when a row was removed, and a message when nothing matched.
            if (_row> 0)
            {
                return null;
            }
            else
            {
                return "数据不存在!";
            }
        }
        #endregion
        #region 系统配置
        /// <summary>
        /// 创建一条新的系统参数
        /// </summary>
        /// <param name="Parame"></param>
        /// <param name="vParame"></param>
        /// <returns></returns>
        public string CreateSystemParameInfo(string Parame, int vParame)
        {
            //检查是否已经存在，根据以下条件进行检查：名称，并检查数据库是否已经存在
            string SQL = string.Format("Select * from LMS_SystemParame_Info where SystemParame=N'{0}' AND ParameType={1}",(Parame ?? "").Replace("'", "''"),vParame);
            // The duplicate check covers the pair of text and type, so the same text may be stored
            // under several ParameType values.
            DataTable Table = MyDBOperation.FillToDataTable(SQL);
            Table.TableName = "LMS_SystemParame_Info";
            // Only an unmatched pair is inserted. An existing pair returns a message without
            // writing.
            if (Table.Rows.Count == 0)
            {

                DataRow NewRow = Table.NewRow();
                NewRow["SystemParame"] = Parame;
                NewRow["ParameType"] = vParame;
                // Only SystemParame and ParameType are set. Other columns take what the new row
                // holds.
                SQL = ConvertTo.ConvertToSQLInsert(NewRow, true);
                if (MyDBOperation.ExecuteSql(SQL) > 0)
                    return null;
                else
                    return "添加数据失败!";
            }
            else
                return "数据已存在!";
        }
        /// <summary>
        /// 获取系统参数
        /// </summary>
        /// <param name="vParame"></param>
        /// <returns></returns>
        public DataTable GetSystemParameTable(SystemParame vParame)
        {
            // The enum is cast to int to match the integer ParameType stored by
            // CreateSystemParameInfo.
            string SQL = string.Format("Select * from LMS_SystemParame_Info where  ParameType={0}", (int)vParame);
            DataTable Table = MyDBOperation.FillToDataTable(SQL);
            Table.TableName = "LMS_SystemParame_Info";
            return Table;
        }
        /// <summary>
        /// 获取全部系统参数
        /// </summary>
        /// <returns></returns>
        public DataTable GetSystemParameTable()
        {
            // Every parameter row of every type, with no filter.
            string SQL = string.Format("Select * from LMS_SystemParame_Info ");
            DataTable Table = MyDBOperation.FillToDataTable(SQL);
            Table.TableName = "LMS_SystemParame_Info";
            return Table;
        }
        #endregion
    }
}
