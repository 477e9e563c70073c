/*
 * Builds and, in some methods, runs the SQL for per-network receipt-return records in
 * LMS_ReceiptDetails_Info and for receiver records in LMS_Receiver_Info. Receipt methods read
 * current rows with MyDBOperation.FillToDataTable, change them in memory and turn them into UPDATE
 * or INSERT text with ConvertTo. Several hand that text back so the caller can run it with other
 * statements, while BackReceiptOperation, OrderSignReceipt and the receiver methods execute it
 * themselves and return null on success or a message otherwise. A receipt row per order and
 * network holds a total ReceiptCount, the W, B, R and G counts, an IsEnabled status text and the
 * sending and destination network IDs, and the create, sign, arrive and back methods move counts
 * between these rows. Display queries join network, province, city, personnel and customer tables
 * through temporary DataRelations to put names next to or in place of ID columns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using LorvaBex.Code;
using LorvaBex.Code.vData;

#pragma warning disable 0168
#pragma warning disable 0219

namespace LMS.Data.Operation
{
    public partial class ClinetDBOperation:IDisposable
    {
        /// <summary>
        /// Returns the SQL that creates or resets the receipt row for this order at this network,
        /// without executing it. It is an INSERT when no row matches OrderID and NetWorkID,
        /// otherwise an UPDATE of the first matching row by its ID. In both cases the counts start
        /// over: all ReceiptCount copies go into WReceiptCount, B, R and G are zero, the status is
        /// 待签 and SendNetWorkID is 0, so any counts an existing row held are overwritten.
        /// </summary>
        public string GetCreateReceiptDetails(int OrderID, string OrderNo, int TransID, string LicenseNumber, int ReceiptCount, string TransTime, string Operator, int NetWorkID, int DestNetWorkID, string Remark)
        {
            string sql = string.Format("Select * from LMS_ReceiptDetails_Info where OrderID={0} AND NetWorkID={1}", OrderID, NetWorkID);
            DataTable Receipt = MyDBOperation.FillToDataTable(sql);
            Receipt.TableName = "LMS_ReceiptDetails_Info";
            DataRow newRow = null;
            // NewRow only builds a detached row with the table's schema and does not add it to
            // Receipt.Rows, which is why the Rows.Count check further down still tells the insert
            // case from the update case.
            if (Receipt.Rows.Count == 0)
            {
                newRow = Receipt.NewRow();
            }
            else
            {
                newRow = Receipt.Rows[0];
            }
            newRow["OrderID"] = OrderID;
            newRow["OrderNo"] = OrderNo;
            newRow["TransID"] = TransID;
            newRow["LicenseNumber"] = LicenseNumber;
            newRow["ReceiptCount"] = ReceiptCount;
            newRow["WReceiptCount"] = ReceiptCount;
            newRow["BReceiptCount"] = 0;
            newRow["RReceiptCount"] = 0;
            newRow["GReceiptCount"] = 0;

            newRow["ReceiptTime"] = string.Empty;
            newRow["TransTime"] = TransTime;

            newRow["Operator"] = Operator;
            newRow["IsEnabled"] = "待签";
            newRow["NetWorkID"] = NetWorkID;
            newRow["DestNetWorkID"] = DestNetWorkID;
            newRow["SendNetWorkID"] = 0;
            newRow["Remark"] = Remark;
            if (Receipt.Rows.Count == 0)
            {
                sql = ConvertTo.ConvertToSQLInsert(newRow, true);
            }
            else
            {
                // The WHERE clause uses the ID read back from the existing row, so the update
                // targets that one row even though it was found by OrderID and NetWorkID.
                sql = ConvertTo.ConvertToSQLUpDate(newRow, " where ID=" + newRow["ID"]);
            }

            return sql;
        }

        /// <summary>
        /// Returns UPDATE text only when exactly one row exists for the order at this network; with
        /// none or several it returns null and the caller gets no SQL to run. WReceiptCount is set
        /// to the new total regardless of copies already recorded in the other count columns, and
        /// the status and network links stay as they were.
        /// </summary>
        public string GetEditReceiptDetails(int OrderID,int ReceiptCount, string Operator, int NetWorkID, string Remark)
        {
            string sql = string.Format("Select * from LMS_ReceiptDetails_Info where OrderID={0} AND NetWorkID={1}", OrderID, NetWorkID);
            DataTable Receipt = MyDBOperation.FillToDataTable(sql);
            Receipt.TableName = "LMS_ReceiptDetails_Info";
            DataRow newRow = null;
            if (Receipt.Rows.Count == 1)
            {
                newRow = Receipt.Rows[0];
                newRow["ReceiptCount"] = ReceiptCount;
                newRow["WReceiptCount"] = ReceiptCount;
                newRow["ReceiptTime"] = string.Empty;
                newRow["Operator"] = Operator;
                newRow["NetWorkID"] = NetWorkID;
                newRow["Remark"] = Remark;
                return ConvertTo.ConvertToSQLUpDate(newRow, " where ID=" + newRow["ID"]);
            }
            return null;
        }

        /// <summary>
        /// Records that RReceiptCount copies move from the order's existing receipt row to
        /// NetWorkID. The lookup is by OrderID alone, so it proceeds only while the order has
        /// exactly one receipt row at any network; otherwise it returns null. The returned list
        /// holds the INSERT of the new row first and the UPDATE of the existing row second, and
        /// nothing is executed here.
        /// </summary>
        public List<string> GetCreateSignReceiptDetails(int OrderID,string OrderNo, int RReceiptCount, string Operator,int NetWorkID, string IsEnabled, string Remark)
        {
            List<string> SqlList = new List<string>();
            string sql = string.Format("Select * from LMS_ReceiptDetails_Info where OrderID={0}",OrderID);
            DataTable Receipt = MyDBOperation.FillToDataTable(sql);
            Receipt.TableName = "LMS_ReceiptDetails_Info";
            DataRow newRow = null;
            if (Receipt.Rows.Count == 1)
            {
                newRow = Receipt.NewRow();
            }
            else
            {
                return null;
            }
            newRow["OrderID"] = OrderID;
            newRow["OrderNo"] = OrderNo;
            newRow["TransID"] = 0;
            newRow["LicenseNumber"] = string.Empty;
            // The new row keeps the order total from the existing row and stores that row's
            // network as its sender, which BackReceiptOperation later uses to find the row to
            // credit.
            newRow["ReceiptCount"] = Receipt.Rows[0]["ReceiptCount"];
            newRow["WReceiptCount"] = 0;
            newRow["BReceiptCount"] = 0;
            newRow["RReceiptCount"] = RReceiptCount;
            newRow["GReceiptCount"] = 0;

            newRow["ReceiptTime"] = string.Empty;
            newRow["TransTime"] = string.Empty;

            newRow["Operator"] = Operator;
            newRow["IsEnabled"] = IsEnabled;
            newRow["NetWorkID"] = NetWorkID;
            newRow["DestNetWorkID"] = 0;
            newRow["SendNetWorkID"] = Receipt.Rows[0]["NetWorkID"];
            newRow["Remark"] = Remark;
            sql = ConvertTo.ConvertToSQLInsert(newRow, true);
            SqlList.Add(sql);

           // Example: an existing row with WReceiptCount 5 and RReceiptCount 3 passed in ends with
           // WReceiptCount 2 and BReceiptCount 3; BReceiptCount is replaced, not added to. The
           // cast needs a non-null int in the column or it throws.
           Receipt.Rows[0]["WReceiptCount"] = (int)Receipt.Rows[0]["WReceiptCount"] - RReceiptCount;
           Receipt.Rows[0]["BReceiptCount"] = RReceiptCount;
           Receipt.Rows[0]["IsEnabled"] = "已签";
           Receipt.Rows[0]["DestNetWorkID"] = NetWorkID;

           sql = ConvertTo.ConvertToSQLUpDate(Receipt.Rows[0], " where ID=" + Receipt.Rows[0]["ID"]);
           SqlList.Add(sql);
           return SqlList;
        }

        /// <summary>
        /// Lists orders at NetWorkID whose receipt copies are not yet covered by receipt rows. It
        /// loads orders with ReceiptCount above zero, loads their receipt rows where this network
        /// is source or destination, links them by order ID, and keeps an order only when its
        /// receipt rows' ReceiptCount sum is below the order's own ReceiptCount.
        /// </summary>
        public DataTable GetReceiptOrderTable(int NetWorkID)
        {
            string sql = string.Format("Select * from LMS_Order_Info where ReceiptCount>0 AND NetWorkID={0}",NetWorkID);
            DataTable OrderTable = MyDBOperation.FillToDataTable(sql);
            OrderTable.TableName = "LMS_Order_Info";

            DataSet vData = new DataSet();
            vData.Tables.Add(OrderTable.Copy());
            vData.Tables.Add(GetReceiptDetailsTable(OrderTable.Select(),NetWorkID));
            // The final false creates the relation without constraints, so duplicate order IDs or
            // receipt rows with no matching order do not raise constraint errors.
            DataRelation vRelation = vData.Relations.Add("vRelation",vData.Tables["LMS_Order_Info"].Columns["ID"], vData.Tables["LMS_ReceiptDetails_Info"].Columns["OrderID"],false);
            // Clone copies only the columns, giving an empty table with the order schema for
            // ImportRow to fill.
            DataTable oNewTable = OrderTable.Clone();
            foreach (DataRow vRow in vData.Tables["LMS_Order_Info"].Rows)
            {
                DataRow[] _ChildRows = vRow.GetChildRows(vRelation);
                int ReceiptCount = 0;
                if (_ChildRows.Length > 0)
                {
                    // Example: an order with ReceiptCount 3 whose receipt rows hold 2 and 1 sums
                    // to 3 and is left out; with a single child of 2, or with no child rows so the
                    // sum stays 0, it is kept.
                    ReceiptCount = _ChildRows.Sum(x => (int)x["ReceiptCount"]);
                }
                if (ReceiptCount < (int)vRow["ReceiptCount"])
                {
                    oNewTable.ImportRow(vRow);
                }
            }
            return oNewTable;
        }

        /// <summary>
        /// Returns copies along the row's sender link, then runs OtherList followed by its own
        /// updates in one ExecuteSqlList call. It returns null only when ExecuteSqlList returns
        /// null. If the sender row cannot be found, or the receipt row is missing and OtherList is
        /// empty, it returns an error text without executing anything; if the receipt row is
        /// missing but OtherList has statements, those still run.
        /// </summary>
        public string BackReceiptOperation(int ReceiptID, List<string> OtherList = null)
        {
            List<string> SqlList = new List<string>();
            if (OtherList != null)
            {
                SqlList.AddRange(OtherList);
            }
            string sql = string.Format("Select * from LMS_ReceiptDetails_Info where ID={0} ", ReceiptID);
            DataTable Receipt = MyDBOperation.FillToDataTable(sql);
            Receipt.TableName = "LMS_ReceiptDetails_Info";
            if (Receipt.Rows.Count == 1)
            {
                DataRow OrderRow = Receipt.Rows[0];
                // With a sender, the sender's BReceiptCount drops by this row's RReceiptCount, the
                // sender takes that value as its RReceiptCount with the current time, and this row
                // moves it into GReceiptCount and clears RReceiptCount. Example: sender
                // BReceiptCount 3 and this row RReceiptCount 3 give sender B 0 and R 3, and this
                // row G 3 and R 0.
                if ((int)OrderRow["SendNetWorkID"] > 0)
                {
                    // The sender row must be the only one for the order at SendNetWorkID; zero or
                    // several matches end in the error text.
                    sql = string.Format("Select * from LMS_ReceiptDetails_Info where OrderID={0} AND NetWorkID={1}", OrderRow["OrderID"], OrderRow["SendNetWorkID"]);
                    DataTable SenderRcp = MyDBOperation.FillToDataTable(sql);
                    SenderRcp.TableName = "LMS_ReceiptDetails_Info";
                    if (SenderRcp.Rows.Count == 1)
                    {
                        DataRow SenderRow = SenderRcp.Rows[0];
                        SenderRow["BReceiptCount"] = (int)SenderRow["BReceiptCount"] - (int)OrderRow["RReceiptCount"];
                        SenderRow["RReceiptCount"] = OrderRow["RReceiptCount"];
                        SenderRow["ReceiptTime"] = DateTime.Now;
                        OrderRow["GReceiptCount"] = (int)OrderRow["RReceiptCount"];
                        OrderRow["RReceiptCount"] = 0;
                        SqlList.Add(ConvertTo.ConvertToSQLUpDate(SenderRow, " where ID=" + SenderRow["ID"]));
                        SqlList.Add(ConvertTo.ConvertToSQLUpDate(OrderRow, " where ID=" + OrderRow["ID"]));
                    }
                    else
                    {
                        return "返单信息错误!";
                    }
                }
                else
                {
                    // A row with SendNetWorkID 0, as GetCreateReceiptDetails writes it, has no
                    // sender to credit, so only RReceiptCount is cleared, and the status returns
                    // to 待签 when unsigned copies remain in WReceiptCount.
                    OrderRow["RReceiptCount"] = 0;
                    if ((int)OrderRow["WReceiptCount"] > 0)
                    {
                        OrderRow["IsEnabled"] = "待签";
                    }
                    SqlList.Add(ConvertTo.ConvertToSQLUpDate(OrderRow, " where ID=" + OrderRow["ID"]));
                }
            }
            if (SqlList.Count > 0)
            {
                // A null result from ExecuteSqlList is taken as success.
                if (MyDBOperation.ExecuteSqlList(SqlList.ToArray()) == null)
                {
                    return null;
                }
                return "返单信息错误";
                
            }
            return "返单信息错误!";
        }

        /// <summary>
        /// Returns this network's receipt rows for orders in the date range, with NetWorkName,
        /// DestNetWorkName and SendNetWorkName columns filled from LMS_NetWork_Info in three passes
        /// of DataTableOperation.GetRelationTable, each on the table produced by the pass before.
        /// </summary>
        public DataTable GetReceiptOrdersTable(int NetWorkID, DateTime STime, DateTime ETime)
        {
            // Receipts of the waybills dated from the start of STime to the start of the day after ETime.
            string sql = string.Format("Select * from LMS_ReceiptDetails_Info where NetWorkID={0} AND OrderID IN (Select ID from LMS_Order_Info where ReceiptDate>='{1}' AND ReceiptDate<'{2}')", NetWorkID, STime.ToString("yyyy-MM-dd"), ETime.AddDays(1).ToString("yyyy-MM-dd"));
            DataTable OrderTable = MyDBOperation.FillToDataTable(sql);
            OrderTable.TableName = "LMS_ReceiptDetails_Info";

            DataSet vData = new DataSet();
            vData.Tables.Add(OrderTable);
            vData.Tables.Add(GetNetWorkTable());

            // The relation is added without constraints, so receipt rows whose network ID has no
            // match in the network table, such as SendNetWorkID 0, do not raise constraint errors.
            DataRelation vRelation = vData.Relations.Add("NetWorkRelatkion", vData.Tables["LMS_ReceiptDetails_Info"].Columns["NetWorkID"], vData.Tables["LMS_NetWork_Info"].Columns["ID"],false);
            OrderTable = DataTableOperation.GetRelationTable(vRelation, "NetWorkName", "NetWorkName");
            // SetOrdinal puts the name column at the ID column's position and pushes the ID column
            // one place right, so each name sits just before its ID.
            OrderTable.Columns["NetWorkName"].SetOrdinal(OrderTable.Columns["NetWorkID"].Ordinal);
            OrderTable.TableName = "LMS_ReceiptDetails_Info";
            // A table cannot leave a DataSet while a relation uses it, and a relation name must be
            // unique, so clearing first lets the old table be removed and NetWorkRelatkion be
            // reused; the new table is added under the same name for the next lookup.
            vData.Relations.Clear();
            vData.Tables.Remove("LMS_ReceiptDetails_Info");
            vData.Tables.Add(OrderTable);

            vRelation = vData.Relations.Add("NetWorkRelatkion", vData.Tables["LMS_ReceiptDetails_Info"].Columns["DestNetWorkID"], vData.Tables["LMS_NetWork_Info"].Columns["ID"], false);
            OrderTable = DataTableOperation.GetRelationTable(vRelation, "NetWorkName", "DestNetWorkName");
            OrderTable.Columns["DestNetWorkName"].SetOrdinal(OrderTable.Columns["DestNetWorkID"].Ordinal);
            OrderTable.TableName = "LMS_ReceiptDetails_Info";

            vData.Relations.Clear();
            vData.Tables.Remove("LMS_ReceiptDetails_Info");
            vData.Tables.Add(OrderTable);

            vRelation = vData.Relations.Add("NetWorkRelatkion", vData.Tables["LMS_ReceiptDetails_Info"].Columns["SendNetWorkID"], vData.Tables["LMS_NetWork_Info"].Columns["ID"], false);
            OrderTable = DataTableOperation.GetRelationTable(vRelation, "NetWorkName", "SendNetWorkName");
            OrderTable.Columns["SendNetWorkName"].SetOrdinal(OrderTable.Columns["SendNetWorkID"].Ordinal);
            OrderTable.TableName = "LMS_ReceiptDetails_Info";

            return OrderTable;
        }

        /// <summary>
        /// Returns the raw receipt rows for one order at one network, with ID columns unchanged.
        /// </summary>
        public DataTable GetReceiptOrdersTable(int NetWorkID,int OrderID)
        {
            string sql = string.Format("Select * from LMS_ReceiptDetails_Info where NetWorkID={0} AND OrderID={1}",NetWorkID,OrderID);
            DataTable OrderTable = MyDBOperation.FillToDataTable(sql);
            OrderTable.TableName = "LMS_ReceiptDetails_Info";
            return OrderTable;
        }

        /// <summary>
        /// Loads receipt rows where NetWorkID is the source or destination network and OrderID is
        /// the ID of any given order row, then swaps the NetWorkID and DestNetWorkID values for
        /// network names through DataTableOperation.ReplaceTableColumn. The result keeps the name
        /// LMS_ReceiptDetails_Info, which GetReceiptOrderTable needs to find it in its own DataSet.
        /// </summary>
        public DataTable GetReceiptDetailsTable(DataRow[] OrderRow,int NetWorkID)
        {
            string sql = string.Format("Select * from LMS_ReceiptDetails_Info where ( NetWorkID={0} OR DestNetWorkID={0} )AND",NetWorkID);
            if (OrderRow.Length > 0)
            {
                sql += " (";
                for (int i = 0; i < OrderRow.Length; i++)
                {
                    // Example: order IDs 7 and 9 build " ( OrderID=7 OR OrderID=9 OR"; cutting the
                    // last two characters drops the final OR and the closing bracket gives "(
                    // OrderID=7 OR OrderID=9 )".
                    sql += " OrderID=" + OrderRow[i]["ID"] + " OR";
                }
                sql = sql.Remove(sql.Length - 2, 2) + ")";
            }
            else
            {
                // With no order rows, 1=2 completes the trailing AND and matches nothing, so the
                // query still returns the full column set with no rows.
                sql += " 1=2";
            }
            DataTable ReceiptTable = MyDBOperation.FillToDataTable(sql);
            ReceiptTable.TableName = "LMS_ReceiptDetails_Info";

            DataSet vData = new DataSet();
            vData.Tables.Add(ReceiptTable);
            vData.Tables.Add(GetNetWorkTable());

            DataRelation vRelation = vData.Relations.Add("vRelation", vData.Tables["LMS_ReceiptDetails_Info"].Columns["NetWorkID"], vData.Tables["LMS_NetWork_Info"].Columns["ID"], false);
            ReceiptTable = DataTableOperation.ReplaceTableColumn(vRelation, "NetWorkID", "NetWorkName");
            ReceiptTable.TableName = "LMS_ReceiptDetails_Info";
            // Clearing the relation lets the old table be removed and the name vRelation be reused
            // for the destination pass.
            vData.Relations.Clear();
            vData.Tables.Remove("LMS_ReceiptDetails_Info");
            vData.Tables.Add(ReceiptTable);

            vRelation = vData.Relations.Add("vRelation", vData.Tables["LMS_ReceiptDetails_Info"].Columns["DestNetWorkID"], vData.Tables["LMS_NetWork_Info"].Columns["ID"], false);
            ReceiptTable = DataTableOperation.ReplaceTableColumn(vRelation, "DestNetWorkID", "NetWorkName");
            ReceiptTable.TableName = "LMS_ReceiptDetails_Info";
            return ReceiptTable;
        }

        /// <summary>
        /// Finds the receipt rows for TransID still in status 待配送, stamps TransTime, moves them to
        /// 已配送 and returns one UPDATE per row for the caller to run. When no row matches it returns
        /// null rather than an empty list, so callers must check for null.
        /// </summary>
        public List<string> EnabledReceiptDetails(int TransID, string TransTime)
        {
            List<string> SqlList = new List<string>();
            string sql = string.Format("Select * from LMS_ReceiptDetails_Info where TransID={0} AND IsEnabled='{1}'",TransID,"待配送");
            DataTable ReceiptTable = MyDBOperation.FillToDataTable(sql);
            ReceiptTable.TableName = "LMS_ReceiptDetails_Info";
            if (ReceiptTable.Rows.Count > 0)
            {
                foreach (DataRow vRow in ReceiptTable.Rows)
                {
                    vRow["TransTime"] = TransTime;
                    vRow["IsEnabled"] = "已配送";
                    SqlList.Add(ConvertTo.ConvertToSQLUpDate(vRow, " where ID=" + vRow["ID"]));
                }
                return SqlList;
            }
            return null;
        }

        /// <summary>
        /// 获得回单单已到货
        /// </summary>
        /// <param name="ReceiptID"></param>
        /// <param name="NetWorkID"></param>
        /// <returns></returns>
        public List<string> GetArrivalReceiptDetails(int[] ReceiptID, int NetWorkID)
        {
            // For each receipt ID it emits an UPDATE that marks the row 已到货, then an INSERT of a
            // new row at NetWorkID built from the same DataRow, so the list alternates update and
            // insert per row. An empty array gives the condition 1=2 and an empty list, not null.
            // Nothing is executed here.
            string sql = string.Format("Select * from LMS_ReceiptDetails_Info where ");
            List<string> SqlList = new List<string>();
            if (ReceiptID.Length > 0)
            {
                sql += " (";
                for (int i = 0; i < ReceiptID.Length; i++)
                {
                    // Example: IDs 4 and 6 give "( ID=4 OR ID=6 )" once the trailing OR is cut.
                    sql += " ID=" + ReceiptID[i] + " OR";
                }
                sql = sql.Remove(sql.Length - 2, 2) + ")";
            }
            else
            {
                sql += " 1=2";
            }

            DataTable ReceiptTable = MyDBOperation.FillToDataTable(sql);
            ReceiptTable.TableName = "LMS_ReceiptDetails_Info";
            foreach (DataRow vRow in ReceiptTable.Rows)
            {
                vRow["IsEnabled"] = "已到货";
                // The UPDATE text is produced before the row changes further, so it carries only
                // the new status; every assignment after this point affects only the INSERT.
                SqlList.Add(ConvertTo.ConvertToSQLUpDate(vRow, " where ID=" + vRow["ID"]));

                // The copies the old row held in BReceiptCount become the unsigned copies of the
                // new row, and the transport fields are cleared for the next leg.
                vRow["WReceiptCount"] = vRow["BReceiptCount"];
                vRow["TransID"] = 0;
                vRow["LicenseNumber"] = string.Empty;
                vRow["TransTime"] = string.Empty;

                vRow["BReceiptCount"] = 0;
                vRow["RReceiptCount"] = 0;
                vRow["GReceiptCount"] = 0;
                

                // SendNetWorkID must take the old NetWorkID before it is overwritten. Example: a
                // row at network 2 with BReceiptCount 3 arriving at network 5 yields an insert
                // with NetWorkID 5, SendNetWorkID 2, WReceiptCount 3 and status 待签, which
                // BackReceiptOperation can later follow back to network 2.
                vRow["SendNetWorkID"] = vRow["NetWorkID"];
                vRow["NetWorkID"] = NetWorkID;

                vRow["IsEnabled"] = "待签";
                SqlList.Add(ConvertTo.ConvertToSQLInsert(vRow, true));
            }
            return SqlList;
        }

        /// <summary>
        /// Signs all unsigned copies of the order at this network at once: the single matching row
        /// moves WReceiptCount into RReceiptCount, replacing any earlier value, clears
        /// WReceiptCount, records operator and sign time and sets 已签. Example: WReceiptCount 4
        /// gives RReceiptCount 4 and WReceiptCount 0. It runs the update itself and returns null
        /// when a row was affected; zero or several matching rows return the not-found message.
        /// </summary>
        public string OrderSignReceipt(int OrderID,string Operator,string SignTime,int NetWorkID)
        {
            string sql = string.Format("Select * from LMS_ReceiptDetails_Info where NetWorkID={0} AND OrderID={1}",NetWorkID,OrderID);
            DataTable vReceipt = MyDBOperation.FillToDataTable(sql);
            vReceipt.TableName = "LMS_ReceiptDetails_Info";
            if (vReceipt.Rows.Count == 1)
            {
                DataRow vRow = vReceipt.Rows[0];
                vRow["ReceOperator"] = Operator;
                vRow["SignTime"] = SignTime;
                vRow["RReceiptCount"] = vRow["WReceiptCount"];
                vRow["WReceiptCount"] = 0;
                vRow["IsEnabled"] = "已签";
                sql = ConvertTo.ConvertToSQLUpDate(vRow, " where ID=" + vRow["ID"]);
                if (MyDBOperation.ExecuteSql(sql) > 0)
                {
                    return null;
                }
                return "签收订单信息失败";
            }
            return "订单信息不存在!";
        }

        /// <summary>
        /// 添加收货方记录
        /// </summary>
        /// <param name="ReceiverName"></param>
        /// <param name="ContactPhone"></param>
        /// <param name="PostCode"></param>
        /// <param name="ProvinceID"></param>
        /// <param name="CityID"></param>
        /// <param name="ReceiverAddress"></param>
        /// <param name="ReceiverLinkMan"></param>
        /// <param name="_NetWorkID"></param>
        /// <returns></returns>
        public string CreateReceiverInfo(string ReceiverName, string ReceiverNo, string CustomerSource, int CustomerLevel,
            string ReceiverLinkMan, string ContactPhone, string PostCode, int ProvinceID, int CityID, string ReceiverAddress,
            string CompanyName, string CompanyIndustry, string CompanyTell, string CompanyWeb, string CompanyEmail, string CompanyScale,int PersonnelID,
            string OpenBank, string BankNo, string ClearingType, int _NetWorkID, int CustomerID,string Remark)
        {
            // The existing-receiver check is by name, province and network; a null name becomes
            // empty and single quotes are doubled so it fits inside the N'' Unicode literal. When
            // any match exists nothing is inserted and a message is returned; otherwise the row is
            // inserted with CreateTime and EditTime set to now, and null is returned when at least
            // one row was affected.
            string sql = string.Format("Select * from LMS_Receiver_Info where ReceiverName=N'{0}' AND ProvinceID={1} AND NetWorkID={2}", (ReceiverName ?? string.Empty).Replace("'", "''"), ProvinceID, _NetWorkID);
            DataTable vDBInfo = MyDBOperation.FillToDataTable(sql);
            vDBInfo.TableName = "LMS_Receiver_Info";
            if (vDBInfo.Rows.Count == 0)
            {
                DataRow vRow = vDBInfo.NewRow();
                vRow["ReceiverName"] = ReceiverName;
                vRow["ReceiverNo"] = ReceiverNo;
                vRow["CustomerSource"] = CustomerSource;
                vRow["CustomerLevel"] = CustomerLevel;
                vRow["ReceiverLinkMan"] = ReceiverLinkMan;
                vRow["ReceiverPhone"] = ContactPhone;
                vRow["PostCode"] = PostCode;
                vRow["ProvinceID"] = ProvinceID;
                vRow["CityID"] = CityID;
                vRow["ReceiverAddress"] = ReceiverAddress;
                vRow["CompanyName"] = CompanyName;
                vRow["CompanyIndustry"] = CompanyIndustry;
                vRow["CompanyTell"] = CompanyTell;
                vRow["CompanyWeb"] = CompanyWeb;
                vRow["CompanyEmail"] = CompanyEmail;
                vRow["CompanyScale"] = CompanyScale;
                vRow["PersonnelID"] = PersonnelID;

                vRow["OpenBank"] = OpenBank;
                vRow["BankNo"] = BankNo;
                vRow["ClearingType"] = ClearingType;

                vRow["NetWorkID"] = _NetWorkID;
                vRow["Remark"] = Remark;
                vRow["CustomerID"] = CustomerID;

                vRow["CreateTime"] = DateTime.Now;
                vRow["EditTime"] = DateTime.Now;
                sql = ConvertTo.ConvertToSQLInsert(vRow, true);
                if (MyDBOperation.ExecuteSql(sql) > 0)
                {
                    return null;
                }
                return "添加发货方信息失败!";
            }
            return "发货方信息已存在!";
        }

        /// <summary>
        /// 编辑收货方记录
        /// </summary>
        /// <param name="ID"></param>
        /// <param name="ReceiverName"></param>
        /// <param name="ContactPhone"></param>
        /// <param name="PostCode"></param>
        /// <param name="ProvinceID"></param>
        /// <param name="CityID"></param>
        /// <param name="ReceiverAddress"></param>
        /// <param name="ReceiverLinkMan"></param>
        /// <param name="_NetWorkID"></param>
        /// <returns></returns>
        public string EditReceiverInfo(int ID, string ReceiverName, string ReceiverNo, string CustomerSource, int CustomerLevel,
            string ReceiverLinkMan, string ContactPhone, string PostCode, int ProvinceID, int CityID, string ReceiverAddress,
            string CompanyName, string CompanyIndustry, string CompanyTell, string CompanyWeb, string CompanyEmail, string CompanyScale, int PersonnelID,
            string OpenBank, string BankNo, string ClearingType, int _NetWorkID, int CustomerID, string Remark)
        {
            // Updates the receiver with this ID in place, overwriting every editable field and
            // EditTime while keeping CreateTime. It needs exactly one matching row and does not
            // run the name, province and network lookup the create methods use. Returns null when
            // the update affected a row, otherwise an error text.
            string sql = string.Format("Select * from LMS_Receiver_Info where ID={0}", ID);
            DataTable vDBInfo = MyDBOperation.FillToDataTable(sql);
            vDBInfo.TableName = "LMS_Receiver_Info";
            if (vDBInfo.Rows.Count == 1)
            {
                DataRow vRow = vDBInfo.Rows[0];

                vRow["ReceiverName"] = ReceiverName;
                vRow["ReceiverNo"] = ReceiverNo;
                vRow["CustomerSource"] = CustomerSource;
                vRow["CustomerLevel"] = CustomerLevel;
                vRow["ReceiverLinkMan"] = ReceiverLinkMan;
                vRow["ReceiverPhone"] = ContactPhone;
                vRow["PostCode"] = PostCode;
                vRow["ProvinceID"] = ProvinceID;
                vRow["CityID"] = CityID;
                vRow["ReceiverAddress"] = ReceiverAddress;
                vRow["CompanyName"] = CompanyName;
                vRow["CompanyIndustry"] = CompanyIndustry;
                vRow["CompanyTell"] = CompanyTell;
                vRow["CompanyWeb"] = CompanyWeb;
                vRow["CompanyEmail"] = CompanyEmail;
                vRow["CompanyScale"] = CompanyScale;
                vRow["PersonnelID"] = PersonnelID;

                vRow["OpenBank"] = OpenBank;
                vRow["BankNo"] = BankNo;
                vRow["ClearingType"] = ClearingType;

                vRow["NetWorkID"] = _NetWorkID;
                vRow["Remark"] = Remark;
                vRow["CustomerID"] = CustomerID;

                vRow["EditTime"] = DateTime.Now;

                sql = ConvertTo.ConvertToSQLUpDate(vRow, " where ID=" + ID);
                if (MyDBOperation.ExecuteSql(sql) > 0)
                {
                    return null;
                }
                return "0X0000013";
            }
            return "收货方信息不存在!";
        }

        /// <summary>
        /// 获得编号
        /// </summary>
        /// <param name="ReceiverName"></param>
        /// <param name="ContactPhone"></param>
        /// <param name="PostCode"></param>
        /// <param name="ProvinceID"></param>
        /// <param name="CityID"></param>
        /// <param name="ReceiverAddress"></param>
        /// <param name="ReceiverLinkMan"></param>
        /// <param name="_NetWorkID"></param>
        /// <returns></returns>
        public int CreateReceiverGetNo(string ReceiverName, string ReceiverNo, string CustomerSource, int CustomerLevel,
            string ReceiverLinkMan, string ContactPhone, string PostCode, int ProvinceID, int CityID, string ReceiverAddress,
            string CompanyName, string CompanyIndustry, string CompanyTell, string CompanyWeb, string CompanyEmail, string CompanyScale, int PersonnelID,
            string OpenBank,string BankNo,string ClearingType, int _NetWorkID,int CustomerID,string Remark)
        {
            // Same lookup and insert as CreateReceiverInfo, but returns an ID instead of a
            // message, so callers get a receiver ID whether or not the receiver already existed:
            // the first match's ID, the value ExecuteScalar returns for the insert when above
            // zero, or -1.
            string sql = string.Format("Select * from LMS_Receiver_Info where ReceiverName=N'{0}' AND ProvinceID={1} AND NetWorkID={2}", (ReceiverName ?? string.Empty).Replace("'", "''"), ProvinceID, _NetWorkID);
            DataTable vDBInfo = MyDBOperation.FillToDataTable(sql);
            vDBInfo.TableName = "LMS_Receiver_Info";
            if (vDBInfo.Rows.Count == 0)
            {
           DataRow vRow = vDBInfo.NewRow();
                vRow["ReceiverName"] = ReceiverName;
                vRow["ReceiverNo"] = ReceiverNo;
                vRow["CustomerSource"] = CustomerSource;
                vRow["CustomerLevel"] = CustomerLevel;
                vRow["ReceiverLinkMan"] = ReceiverLinkMan;
                vRow["ReceiverPhone"] = ContactPhone;
                vRow["PostCode"] = PostCode;
                vRow["ProvinceID"] = ProvinceID;
                vRow["CityID"] = CityID;
                vRow["ReceiverAddress"] = ReceiverAddress;
                vRow["CompanyName"] = CompanyName;
                vRow["CompanyIndustry"] = CompanyIndustry;
                vRow["CompanyTell"] = CompanyTell;
                vRow["CompanyWeb"] = CompanyWeb;
                vRow["CompanyEmail"] = CompanyEmail;
                vRow["CompanyScale"] = CompanyScale;
                vRow["PersonnelID"] = PersonnelID;

                vRow["OpenBank"] = OpenBank;
                vRow["BankNo"] = BankNo;
                vRow["ClearingType"] = ClearingType;

                vRow["NetWorkID"] = _NetWorkID;
                vRow["Remark"] = Remark;
                vRow["CustomerID"] = CustomerID;

                vRow["CreateTime"] = DateTime.Now;
                vRow["EditTime"] = DateTime.Now;
                sql = ConvertTo.ConvertToSQLInsert(vRow, true);

                int _ID = MyDBOperation.ExecuteScalar(sql);
                if (_ID > 0)
                {
                    return _ID;
                }
                return -1;
            }
            // With several matches the first row's ID is used; the cast expects a non-null int in
            // ID.
            return (int)vDBInfo.Rows[0]["ID"]; 
        }

        public string DeleteReceiver(int ID)
        {
            return null;
        }

        /// <summary>
        /// 获得指定编号的收货方信息
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public DataTable GetReceiverTable(int ID)
        {
            string sql = string.Format("Select * from LMS_Receiver_Info where ID={0}",ID);
            DataTable vDBInfo = MyDBOperation.FillToDataTable(sql);
            vDBInfo.TableName = "LMS_Receiver_Info";
            return vDBInfo;
        }

         /// <summary>
        /// 获得全部收货方信息
        /// </summary>
        /// <returns></returns>
        public DataTable GetReceiverTable()
        {
            string sql = string.Format("Select * from LMS_Receiver_Info");
            DataTable vDBInfo = MyDBOperation.FillToDataTable(sql);
            vDBInfo.TableName = "LMS_Receiver_Info";
            return vDBInfo;
        }

        /// <summary>
        /// 获得收货方信息-克隆
        /// </summary>
        /// <returns></returns>
        public DataTable GetReceiverTableClone()
        {
            // The condition 1=2 matches no row, so this returns an empty table that still has all
            // receiver columns, usable as a template for new rows.
            string sql = string.Format("Select * from LMS_Receiver_Info where 1=2");
            DataTable vDBInfo = MyDBOperation.FillToDataTable(sql);
            vDBInfo.TableName = "LMS_Receiver_Info";
            return vDBInfo;
        }


        /// <summary>
        /// 获得指定网点的收货方信息
        /// </summary>
        /// <param name="NetWorkID"></param>
        /// <returns></returns>
        public DataTable GetNetWorkReceiverTable(int NetWorkID)
        {
            string sql = string.Format("Select * from LMS_Receiver_Info where NetWorkID={0}",NetWorkID);
            DataTable vDBInfo = MyDBOperation.FillToDataTable(sql);
            vDBInfo.TableName = "LMS_Receiver_Info";
            return vDBInfo ;
        }

        /// <summary>
        /// 获得收货方替换信息
        /// </summary>
        /// <returns></returns>
        public DataTable GetReplaceReceiverTable()
        {
            // Builds a display copy of all receivers where CityID, ProvinceID, PersonnelID,
            // NetWorkID and CustomerID are replaced in turn by city name, province name, user
            // name, network name and customer name. Each pass links the current receiver table to
            // a lookup table, lets DataTableOperation.ReplaceTableColumn produce the next table,
            // then clears the relation and swaps the new table in under the same name so the next
            // pass finds it.
            DataSet vData = new DataSet();
            string sql = string.Format("Select * from LMS_Receiver_Info");
            DataTable ReceiverTable = MyDBOperation.FillToDataTable(sql);
            ReceiverTable.TableName = "LMS_Receiver_Info";
            vData.Tables.Add(ReceiverTable);
            // A DataTable can belong to only one DataSet and vData is disposed at the end, so
            // copies are added and the tables held by ClinetDBTable stay out of it.
            vData.Tables.Add(ClinetDBTable.ProvinceTable.Copy());
            vData.Tables.Add(ClinetDBTable.CityTable.Copy());
            vData.Tables.Add(GetPersonnelTable());
            vData.Tables.Add(this.GetNetWorkTable());
            vData.Tables.Add(this.GetCustomerTable());

            // City and province rows are matched on their code column rather than an ID, so CityID
            // and ProvinceID must hold those codes.
            DataRelation vRelation = vData.Relations.Add("vRelation", vData.Tables["LMS_Receiver_Info"].Columns["CityID"], vData.Tables["LMS_City_Info"].Columns["code"], false);
            DataTable ReceiverViewTable = DataTableOperation.ReplaceTableColumn(vRelation, "CityID", "name");
            ReceiverViewTable.TableName = "LMS_Receiver_Info";
            vData.Relations.Clear();
            vData.Tables.Remove("LMS_Receiver_Info");
            vData.Tables.Add(ReceiverViewTable);

            vRelation = vData.Relations.Add("vRelation", vData.Tables["LMS_Receiver_Info"].Columns["ProvinceID"], vData.Tables["LMS_Province_Info"].Columns["code"], false);
            ReceiverViewTable = DataTableOperation.ReplaceTableColumn(vRelation, "ProvinceID", "name");
            ReceiverViewTable.TableName = "LMS_Receiver_Info";
            vData.Relations.Clear();
            vData.Tables.Remove("LMS_Receiver_Info");
            vData.Tables.Add(ReceiverViewTable);

            vRelation = vData.Relations.Add("vRelation", vData.Tables["LMS_Receiver_Info"].Columns["PersonnelID"], vData.Tables["LMS_Personnel_Info"].Columns["ID"], false);
            ReceiverViewTable = DataTableOperation.ReplaceTableColumn(vRelation, "PersonnelID", "UserName");
            ReceiverViewTable.TableName = "LMS_Receiver_Info";
            vData.Relations.Clear();
            vData.Tables.Remove("LMS_Receiver_Info");
            vData.Tables.Add(ReceiverViewTable);

            vRelation = vData.Relations.Add("vRelation", vData.Tables["LMS_Receiver_Info"].Columns["NetWorkID"], vData.Tables["LMS_NetWork_Info"].Columns["ID"], false);
            ReceiverViewTable = DataTableOperation.ReplaceTableColumn(vRelation, "NetWorkID", "NetWorkName");
            ReceiverViewTable.TableName = "LMS_Receiver_Info";
            vData.Relations.Clear();
            vData.Tables.Remove("LMS_Receiver_Info");
            vData.Tables.Add(ReceiverViewTable);

            vRelation = vData.Relations.Add("vRelation", vData.Tables["LMS_Receiver_Info"].Columns["CustomerID"], vData.Tables["LMS_Customer_Info"].Columns["ID"], false);
            // The customer pass is the last, so its result is returned directly and the DataSet
            // holding the lookup tables is disposed.
            ReceiverViewTable = DataTableOperation.ReplaceTableColumn(vRelation, "CustomerID", "CustomerName");
            vData.Dispose();
            return ReceiverViewTable;
        }
    }
}
