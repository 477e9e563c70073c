/*
 * Reads orders and their detail lines from LMS_Order_Info and LMS_OrderDetails_Info, builds the
 * rows that move detail lines into LMS_TStorage_Info, and produces UPDATE and INSERT statements
 * for orders, storage and payments. Each read builds its SQL by adding one "ID=n OR" term per
 * selected key, fills a DataTable through MyDBOperation.FillToDataTable, and names the table after
 * its source so later lookups by name work. The GetReplace* methods then put the order table in a
 * DataSet with the network table and ClinetDBTable lookup tables, and pass one DataRelation at a
 * time to DataTableOperation.ReplaceTableColumn. Some write methods only return SQL for the caller
 * to run. Others queue each change with a GetCreateTransLog entry and run the batch through
 * ExecuteSqlList. Most builders turn an empty key list into "1=2", which gives an empty table that
 * still has the full column schema.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using LorvaBex.Code;
using LorvaBex.Code.vData;
using LorvaBex.vAssembly;
using LMS.Frame;
using SystemFrame = LMS.Frame.SystemFrame;


namespace LMS.Data.Operation
{
    public partial class ClinetDBOperation : IDisposable
    {

        /// <summary>
        /// 获得替换有关联数据的订单表
        /// </summary>
        /// <param name="OrderIDRow">订单Id对象行</param>
        /// <param name="STime">开始时间</param>
        /// <param name="ETime">结束时间</param>
        public DataTable GetReplaceOrderTable(DataRow[] OrderIDRow, DateTime STime, DateTime ETime)
        {
            // The end of the window is widened by one day, and only the date part is kept. For a
            // range from the 10th to the 12th, the query asks for ReceiptDate from the 10th and
            // before the 13th. This way orders received at any time on the boundary days are still
            // returned.
            string slq = string.Format("Select * from LMS_Order_Info where ReceiptDate>='{0}' AND ReceiptDate<'{1}'", STime.ToString("yyyy-MM-dd"), ETime.AddDays(1).ToString("yyyy-MM-dd"));
            DataTable MyTable = null;

            // With no rows selected, "AND 1=2" keeps the statement valid and returns zero rows but
            // still the full column schema, so ReplaceOrderTable can still bind relations to
            // NetWorkID, OrderType and the other columns.
            if (OrderIDRow.Length == 0)
            {
                slq += " AND 1=2";
            }
            else
            {
                // The parentheses keep the OR terms from escaping the date conditions. For rows
                // whose OrderID values are 5 and 9, the loop produces "... AND ( ID=5 OR ID=9 OR",
                // and removing the last two characters gives "... AND ( ID=5 OR ID=9 )".
                slq += " AND (";
                for (int i = 0; i < OrderIDRow.Length; i++)
                {
                    // The key is read from each row's "OrderID" column, so the caller's rows must
                    // carry that column.
                    slq += " ID=" + OrderIDRow[i]["OrderID"] + " OR";
                }
                slq = slq.Remove(slq.Length - 2, 2) + ")";
            }

            MyTable = MyDBOperation.FillToDataTable(slq);
            // ReplaceOrderTable finds the order table inside its DataSet by this exact name, so
            // the name must be set before the call.
            MyTable.TableName = "LMS_Order_Info";

            return ReplaceOrderTable(MyTable);
        }

        /// <summary>
        /// 替换有关联数据的订单表
        /// </summary>
        /// <param name="vTable">订单数据表</param>
        public DataTable ReplaceOrderTable(DataTable vTable)
        {
            // The order table and all lookup tables share one DataSet so DataRelations can link
            // them. The ClinetDBTable tables are copied because a DataTable can belong to only one
            // DataSet, and copying also leaves the shared originals untouched. vTable itself must
            // not already belong to another DataSet. GetNetWorkTable's result is looked up below
            // by the name "LMS_NetWork_Info".
            DataSet Ds = new DataSet();

            Ds.Tables.Add(vTable);
            Ds.Tables.Add(GetNetWorkTable());
            Ds.Tables.Add(ClinetDBTable.OrderTypeTable.Copy());
            Ds.Tables.Add(ClinetDBTable.SignStatusTable.Copy());
            Ds.Tables.Add(ClinetDBTable.OrderLevelTable.Copy());

            // The order's NetWorkID is the parent column and the network table's ID is the child.
            // Passing false for createConstraints avoids a unique constraint on NetWorkID, which
            // many orders share, and a foreign key on the network table. The table returned by
            // ReplaceTableColumn, given "NetWorkID" and "NetWorkName", takes the order table's
            // place for the next step.
            DataRelation aRelation = Ds.Relations.Add("CustomerRelation", Ds.Tables["LMS_Order_Info"].Columns["NetWorkID"], Ds.Tables["LMS_NetWork_Info"].Columns["ID"], false);
            vTable = DataTableOperation.ReplaceTableColumn(aRelation, "NetWorkID", "NetWorkName");
            // The steps must run in this order. The relation is cleared first because a DataSet
            // refuses to remove a table that still takes part in a relation. The old table is
            // removed before the new one is added, because two tables with the same name would
            // clash. The name is restored so the next step's Ds.Tables["LMS_Order_Info"] finds the
            // new table.
            vTable.TableName = "LMS_Order_Info";
            Ds.Relations.Clear();
            Ds.Tables.Remove("LMS_Order_Info");
            Ds.Tables.Add(vTable);


            // The destination network is joined against the same network table on ID. Reusing the
            // relation name "CustomerRelation" works only because the previous relation was
            // cleared.
            aRelation = Ds.Relations.Add("CustomerRelation", Ds.Tables["LMS_Order_Info"].Columns["DestNetWorkID"], Ds.Tables["LMS_NetWork_Info"].Columns["ID"], false);
            vTable = DataTableOperation.ReplaceTableColumn(aRelation, "DestNetWorkID", "NetWorkName");
            vTable.TableName = "LMS_Order_Info";
            Ds.Relations.Clear();
            Ds.Tables.Remove("LMS_Order_Info");
            Ds.Tables.Add(vTable);


            // OrderType is joined to OrderTypeTable.ID. The source column name and the column
            // passed as the value column are both "OrderType".
            aRelation = Ds.Relations.Add("CustomerRelation", Ds.Tables["LMS_Order_Info"].Columns["OrderType"], Ds.Tables["OrderTypeTable"].Columns["ID"], false);
            vTable = DataTableOperation.ReplaceTableColumn(aRelation, "OrderType", "OrderType");
            vTable.TableName = "LMS_Order_Info";
            Ds.Relations.Clear();
            Ds.Tables.Remove("LMS_Order_Info");
            Ds.Tables.Add(vTable);

            // SignStatus is joined to SignStatusTable.ID, in the same way as the OrderType step.
            aRelation = Ds.Relations.Add("CustomerRelation", Ds.Tables["LMS_Order_Info"].Columns["SignStatus"], Ds.Tables["SignStatusTable"].Columns["ID"], false);
            vTable = DataTableOperation.ReplaceTableColumn(aRelation, "SignStatus", "SignStatus");
            vTable.TableName = "LMS_Order_Info";
            Ds.Relations.Clear();
            Ds.Tables.Remove("LMS_Order_Info");
            Ds.Tables.Add(vTable);


            // In the last step the result is returned directly. It is not renamed and not added
            // back to Ds.
            aRelation = Ds.Relations.Add("CustomerRelation", Ds.Tables["LMS_Order_Info"].Columns["OrderLevel"], Ds.Tables["OrderLevelTable"].Columns["ID"], false);
            vTable = DataTableOperation.ReplaceTableColumn(aRelation, "OrderLevel", "OrderLevel");

            return vTable;
        }

        /// <summary>
        /// 获得替换后的中转订单表
        /// </summary>
        /// <param name="OrderIDRow">订单表行</param>
        public DataTable GetReplaceTransOrderTable(DataRow[] OrderIDRow)
        {
            // The TSignStatus values are cast to int because SignStatus is compared as a number.
            // Only orders whose status is Send or Trans are selected, and there is no date window.
            string slq = string.Format("Select * from LMS_Order_Info where (SignStatus={0} OR SignStatus={1}) AND ", (int)TSignStatus.Send, (int)TSignStatus.Trans);
            DataTable MyTable = null;

            // The statement already ends in "AND ", so " 1=2" completes it and returns an empty
            // table that still has the full column schema.
            if (OrderIDRow.Length == 0)
            {
                slq += " 1=2";
            }
            else
            {
                // The parentheses keep the ID terms from combining with the status OR. For keys 4
                // and 8 the result ends "AND ( ID=4 OR ID=8 )".
                slq += "(";
                for (int i = 0; i < OrderIDRow.Length; i++)
                {
                    slq += " ID=" + OrderIDRow[i]["OrderID"] + " OR";
                }
                slq = slq.Remove(slq.Length - 2, 2) + ")";
            }

            MyTable = MyDBOperation.FillToDataTable(slq);
            MyTable.TableName = "LMS_Order_Info";

            // This repeats the same five relation steps as ReplaceOrderTable inline instead of
            // calling it. A change to one chain has to be matched in the other.
            DataSet Ds = new DataSet();

            Ds.Tables.Add(MyTable);
            Ds.Tables.Add(GetNetWorkTable());
            Ds.Tables.Add(ClinetDBTable.OrderTypeTable.Copy());
            Ds.Tables.Add(ClinetDBTable.SignStatusTable.Copy());
            Ds.Tables.Add(ClinetDBTable.OrderLevelTable.Copy());

            DataRelation aRelation = Ds.Relations.Add("CustomerRelation", Ds.Tables["LMS_Order_Info"].Columns["NetWorkID"], Ds.Tables["LMS_NetWork_Info"].Columns["ID"], false);
            MyTable = DataTableOperation.ReplaceTableColumn(aRelation, "NetWorkID", "NetWorkName");
            MyTable.TableName = "LMS_Order_Info";
            Ds.Relations.Clear();
            Ds.Tables.Remove("LMS_Order_Info");
            Ds.Tables.Add(MyTable);


            aRelation = Ds.Relations.Add("CustomerRelation", Ds.Tables["LMS_Order_Info"].Columns["DestNetWorkID"], Ds.Tables["LMS_NetWork_Info"].Columns["ID"], false);
            MyTable = DataTableOperation.ReplaceTableColumn(aRelation, "DestNetWorkID", "NetWorkName");
            MyTable.TableName = "LMS_Order_Info";
            Ds.Relations.Clear();
            Ds.Tables.Remove("LMS_Order_Info");
            Ds.Tables.Add(MyTable);


            aRelation = Ds.Relations.Add("CustomerRelation", Ds.Tables["LMS_Order_Info"].Columns["OrderType"], Ds.Tables["OrderTypeTable"].Columns["ID"], false);
            MyTable = DataTableOperation.ReplaceTableColumn(aRelation, "OrderType", "OrderType");
            MyTable.TableName = "LMS_Order_Info";
            Ds.Relations.Clear();
            Ds.Tables.Remove("LMS_Order_Info");
            Ds.Tables.Add(MyTable);


            aRelation = Ds.Relations.Add("CustomerRelation", Ds.Tables["LMS_Order_Info"].Columns["SignStatus"], Ds.Tables["SignStatusTable"].Columns["ID"], false);
            MyTable = DataTableOperation.ReplaceTableColumn(aRelation, "SignStatus", "SignStatus");
            MyTable.TableName = "LMS_Order_Info";
            Ds.Relations.Clear();
            Ds.Tables.Remove("LMS_Order_Info");
            Ds.Tables.Add(MyTable);


            aRelation = Ds.Relations.Add("CustomerRelation", Ds.Tables["LMS_Order_Info"].Columns["OrderLevel"], Ds.Tables["OrderLevelTable"].Columns["ID"], false);
            MyTable = DataTableOperation.ReplaceTableColumn(aRelation, "OrderLevel", "OrderLevel");

            return MyTable;
        }

        /// <summary>
        /// 获得替换掉有关联列之后的订单
        /// </summary>
        /// <param name="OrdersID">订单Id</param>
        public DataTable GetReplaceOrderTable(int[] OrdersID)
        {
            // There is no fixed condition, so "where" is added inside each branch. For keys 3 and
            // 7 the loop produces "... where ID=3 OR ID=7 OR". Removing the trailing "OR" leaves a
            // valid statement, and no parentheses are needed because nothing follows.
            string slq = string.Format("Select * from LMS_Order_Info");
            DataTable MyTable = null;
            if (OrdersID.Length == 0)
            {
                slq += " where 1=2";
            }
            else
            {
                slq += " where";
                for (int i = 0; i < OrdersID.Length; i++)
                {
                    slq += " ID=" + OrdersID[i] + " OR";
                }
                slq = slq.Remove(slq.Length - 2, 2);
            }

            MyTable = MyDBOperation.FillToDataTable(slq);
            MyTable.TableName = "LMS_Order_Info";

            DataSet Ds = new DataSet();

            Ds.Tables.Add(MyTable);
            Ds.Tables.Add(GetNetWorkTable());
            Ds.Tables.Add(ClinetDBTable.SignStatusTable.Copy());
            Ds.Tables.Add(ClinetDBTable.OrderLevelTable.Copy());
            Ds.Tables.Add(ClinetDBTable.ChargeTypeTable.Copy());
            Ds.Tables.Add(ClinetDBTable.OrderTypeTable.Copy());

            // This is the same NetWorkID, DestNetWorkID, OrderType, SignStatus, OrderLevel chain
            // as ReplaceOrderTable. Each step renames the table, clears the relations and removes
            // the old table before adding the new one.
            DataRelation aRelation = Ds.Relations.Add("CustomerRelation", Ds.Tables["LMS_Order_Info"].Columns["NetWorkID"], Ds.Tables["LMS_NetWork_Info"].Columns["ID"], false);
            MyTable = DataTableOperation.ReplaceTableColumn(aRelation, "NetWorkID", "NetWorkName");
            MyTable.TableName = "LMS_Order_Info";
            Ds.Relations.Clear();
            Ds.Tables.Remove("LMS_Order_Info");
            Ds.Tables.Add(MyTable);


            aRelation = Ds.Relations.Add("CustomerRelation", Ds.Tables["LMS_Order_Info"].Columns["DestNetWorkID"], Ds.Tables["LMS_NetWork_Info"].Columns["ID"], false);
            MyTable = DataTableOperation.ReplaceTableColumn(aRelation, "DestNetWorkID", "NetWorkName");
            MyTable.TableName = "LMS_Order_Info";
            Ds.Relations.Clear();
            Ds.Tables.Remove("LMS_Order_Info");
            Ds.Tables.Add(MyTable);


            aRelation = Ds.Relations.Add("CustomerRelation", Ds.Tables["LMS_Order_Info"].Columns["OrderType"], Ds.Tables["OrderTypeTable"].Columns["ID"], false);
            MyTable = DataTableOperation.ReplaceTableColumn(aRelation, "OrderType", "OrderType");
            MyTable.TableName = "LMS_Order_Info";
            Ds.Relations.Clear();
            Ds.Tables.Remove("LMS_Order_Info");
            Ds.Tables.Add(MyTable);


            aRelation = Ds.Relations.Add("CustomerRelation", Ds.Tables["LMS_Order_Info"].Columns["SignStatus"], Ds.Tables["SignStatusTable"].Columns["ID"], false);
            MyTable = DataTableOperation.ReplaceTableColumn(aRelation, "SignStatus", "SignStatus");
            MyTable.TableName = "LMS_Order_Info";
            Ds.Relations.Clear();
            Ds.Tables.Remove("LMS_Order_Info");
            Ds.Tables.Add(MyTable);


            aRelation = Ds.Relations.Add("CustomerRelation", Ds.Tables["LMS_Order_Info"].Columns["OrderLevel"], Ds.Tables["OrderLevelTable"].Columns["ID"], false);
            MyTable = DataTableOperation.ReplaceTableColumn(aRelation, "OrderLevel", "OrderLevel");

            return MyTable;
        }

        /// <summary>
        /// 获得替换掉有关联列之后的订单
        /// </summary>
        /// <param name="NetWorkID">客户点Id</param>
        public DataTable GetReplaceOrderTable(int NetWorkID)
        {
            // Selects every order whose origin network equals NetWorkID, with no date or status
            // limit. When nothing matches, the table is empty but keeps its columns, so the
            // relation chain still binds.
            string slq = string.Format("Select * from LMS_Order_Info where NetWorkID={0}", NetWorkID);
            DataTable MyTable = MyDBOperation.FillToDataTable(slq);
            MyTable.TableName = "LMS_Order_Info";

            DataSet Ds = new DataSet();

            Ds.Tables.Add(MyTable);
            Ds.Tables.Add(GetNetWorkTable());
            Ds.Tables.Add(ClinetDBTable.SignStatusTable.Copy());
            Ds.Tables.Add(ClinetDBTable.OrderLevelTable.Copy());
            Ds.Tables.Add(ClinetDBTable.ChargeTypeTable.Copy());
            Ds.Tables.Add(ClinetDBTable.OrderTypeTable.Copy());

            // The chain runs in the same order as in the other overloads. Each relation is cleared
            // before its table is removed, and the table is renamed before the next lookup.
            DataRelation aRelation = Ds.Relations.Add("CustomerRelation", Ds.Tables["LMS_Order_Info"].Columns["NetWorkID"], Ds.Tables["LMS_NetWork_Info"].Columns["ID"], false);
            MyTable = DataTableOperation.ReplaceTableColumn(aRelation, "NetWorkID", "NetWorkName");
            MyTable.TableName = "LMS_Order_Info";
            Ds.Relations.Clear();
            Ds.Tables.Remove("LMS_Order_Info");
            Ds.Tables.Add(MyTable);


            aRelation = Ds.Relations.Add("CustomerRelation", Ds.Tables["LMS_Order_Info"].Columns["DestNetWorkID"], Ds.Tables["LMS_NetWork_Info"].Columns["ID"], false);
            MyTable = DataTableOperation.ReplaceTableColumn(aRelation, "DestNetWorkID", "NetWorkName");
            MyTable.TableName = "LMS_Order_Info";
            Ds.Relations.Clear();
            Ds.Tables.Remove("LMS_Order_Info");
            Ds.Tables.Add(MyTable);


            aRelation = Ds.Relations.Add("CustomerRelation", Ds.Tables["LMS_Order_Info"].Columns["OrderType"], Ds.Tables["OrderTypeTable"].Columns["ID"], false);
            MyTable = DataTableOperation.ReplaceTableColumn(aRelation, "OrderType", "OrderType");
            MyTable.TableName = "LMS_Order_Info";
            Ds.Relations.Clear();
            Ds.Tables.Remove("LMS_Order_Info");
            Ds.Tables.Add(MyTable);


            aRelation = Ds.Relations.Add("CustomerRelation", Ds.Tables["LMS_Order_Info"].Columns["SignStatus"], Ds.Tables["SignStatusTable"].Columns["ID"], false);
            MyTable = DataTableOperation.ReplaceTableColumn(aRelation, "SignStatus", "SignStatus");
            MyTable.TableName = "LMS_Order_Info";
            Ds.Relations.Clear();
            Ds.Tables.Remove("LMS_Order_Info");
            Ds.Tables.Add(MyTable);


            aRelation = Ds.Relations.Add("CustomerRelation", Ds.Tables["LMS_Order_Info"].Columns["OrderLevel"], Ds.Tables["OrderLevelTable"].Columns["ID"], false);
            MyTable = DataTableOperation.ReplaceTableColumn(aRelation, "OrderLevel", "OrderLevel");

            return MyTable;
        }

        /// <summary>
        /// 设置订单到达状态
        /// </summary>
        public string SetOrderSignStatus(int OrderID, TSignStatus vStatus)
        {
            // The status is changed only in memory, and the method returns the UPDATE statement
            // without running it, so the caller must execute the result. Null is returned when the
            // ID matches no row, and also when it matches more than one.
            string slq = string.Format("Select * from LMS_Order_Info where ID={0}", OrderID);
            DataTable MyTable = MyDBOperation.FillToDataTable(slq);
            MyTable.TableName = "LMS_Order_Info";

            if (MyTable.Rows.Count == 1)
            {
                MyTable.Rows[0]["SignStatus"] = (int)vStatus;
                // ConvertToSQLUpDate builds the statement from the edited row and uses the given
                // WHERE clause, which is keyed by the order ID.
                return ConvertTo.ConvertToSQLUpDate(MyTable.Rows[0], " where ID=" + OrderID);
            }
            return null;
        }

        /// <summary>
        /// 设置订单中转目的网点sql
        /// </summary>
        /// <param name="OrderIDs">订单ID</param>
        /// <param name="NetWorkID">网点ID</param>
        /// <param name="DestNetWork">目的网点</param>
        public List<string> GetSetOrderDestNetWork(int[] OrderIDs, int NetWorkID, int DestNetWork)
        {
            // Only orders owned by NetWorkID are selected. Any requested ID that belongs to
            // another network produces no statement.
            string slq = string.Format("Select * from LMS_Order_Info where NetWorkID={0}  AND", NetWorkID);
            List<string> sqlList = new List<string>();
            DataTable MyTable = null;

            if (OrderIDs.Length == 0)
            {
                slq += " 1=2";
            }
            else
            {
                // For keys 2 and 6, the text after "NetWorkID=n  AND" becomes "( ID=2 OR ID=6 )".
                // The parentheses keep the network filter applied to every key.
                slq += "(";

                for (int i = 0; i < OrderIDs.Length; i++)
                {
                    slq += " ID=" + OrderIDs[i] + " OR";
                }
                slq = slq.Remove(slq.Length - 2, 2) + ")";
            }
            MyTable = MyDBOperation.FillToDataTable(slq);
            MyTable.TableName = "LMS_Order_Info";

            foreach (DataRow MyRow in MyTable.Rows)
            {
                MyRow["DestNetWorkID"] = DestNetWork;
                // The UPDATE's WHERE clause repeats the network condition. The statement therefore
                // only changes the row while it still belongs to NetWorkID.
                sqlList.Add(ConvertTo.ConvertToSQLUpDate(MyRow, string.Format(" where ID={0} AND NetWorkID={1}", MyRow["ID"], NetWorkID)));
            }
            // An empty result comes back as null, not as an empty list, so callers must check for
            // null before iterating.
            if (sqlList.Count > 0)
            {
                return sqlList;
            }
            return null;

        }

        /// <summary>
        /// 设置运输类型sql
        /// </summary>
        /// <param name="OrderIDs">订单ID</param>
        /// <param name="TransMode">运输类型</param>
        /// <param name="Operation">操作者</param>
        public string SetOrderTransType(int[] OrderIDs, string TransMode, string Operation)
        {
            // The key terms follow "where " directly. An empty array gives "where  1=2", so no
            // rows are read and only the (empty) batch below is sent.
            string slq = string.Format("Select * from LMS_Order_Info where ");
            List<string> sqlList = new List<string>();
            DataTable MyTable = null;

            if (OrderIDs.Length == 0)
            {
                slq += " 1=2";
            }
            else
            {
                for (int i = 0; i < OrderIDs.Length; i++)
                {
                    slq += " ID=" + OrderIDs[i] + " OR";
                }
                slq = slq.Remove(slq.Length - 2, 2);
            }
            MyTable = MyDBOperation.FillToDataTable(slq);
            MyTable.TableName = "LMS_Order_Info";
            // Each order adds two statements, in this order: the UPDATE and then a transport log
            // entry. The log entry records the old mode, the new mode and the operator.
            foreach (DataRow MyRow in MyTable.Rows)
            {
                // The old value is captured before the assignment below overwrites it, so the log
                // can show both values.
                string Oldstr = MyRow["TransMode"].ToString();
                MyRow["TransMode"] = TransMode;
                sqlList.Add(ConvertTo.ConvertToSQLUpDate(MyRow, " where ID=" + MyRow["ID"]));
                // The unboxing cast (int)MyRow["ID"] requires the ID column to hold a non-null
                // Int32. Any other type throws InvalidCastException.
                sqlList.Add(GetCreateTransLog((int)MyRow["ID"], MyRow["OrderNo"].ToString(), string.Format("快件由【{0}】更改为:【{1}】 操作者:【{2}】", Oldstr, TransMode, Operation), DateTime.Now, false));
            }

            // Unlike SetOrderSignStatus, this runs the batch itself. A null from ExecuteSqlList is
            // passed on as null. Any other result is replaced by the fixed code string, so its own
            // value is discarded.
            if (MyDBOperation.ExecuteSqlList(sqlList.ToArray()) == null)
            {
                return null;
            }
            return "0X6000010";
        }


        /// <summary>
        /// 设置回单类型sql
        /// </summary>
        /// <param name="OrderIDs">订单ID</param>
        /// <param name="ReceiptType">回单类型</param>
        /// <param name="Operation">操作者</param>
        public string SetOrderReceiptType(int[] OrderIDs, string ReceiptType, string Operation)
        {
            // The key filter and the empty-input handling work the same as in SetOrderTransType.
            string slq = string.Format("Select * from LMS_Order_Info where ");
            List<string> sqlList = new List<string>();
            DataTable MyTable = null;

            if (OrderIDs.Length == 0)
            {
                slq += " 1=2";
            }
            else
            {
                for (int i = 0; i < OrderIDs.Length; i++)
                {
                    slq += " ID=" + OrderIDs[i] + " OR";
                }
                slq = slq.Remove(slq.Length - 2, 2);
            }
            MyTable = MyDBOperation.FillToDataTable(slq);
            MyTable.TableName = "LMS_Order_Info";
            // Each order again adds an UPDATE followed by a log entry with the old and new receipt
            // type. The log text uses the same template as the transport-mode change.
            foreach (DataRow MyRow in MyTable.Rows)
            {
                string Oldstr = MyRow["ReceiptType"].ToString();
                MyRow["ReceiptType"] = ReceiptType;
                sqlList.Add(ConvertTo.ConvertToSQLUpDate(MyRow, " where ID=" + MyRow["ID"]));
                sqlList.Add(GetCreateTransLog((int)MyRow["ID"], MyRow["OrderNo"].ToString(), string.Format("快件由【{0}】更改为:【{1}】 操作者:【{2}】", Oldstr, ReceiptType, Operation), DateTime.Now, false));
            }

            // This returns null when ExecuteSqlList returns null, and the fixed code string
            // otherwise.
            if (MyDBOperation.ExecuteSqlList(sqlList.ToArray()) == null)
            {
                return null;
            }
            return "0X6000010";
        }


        /// <summary>
        /// 获得产生到付款的订单
        /// </summary>
        /// <param name="NetWorkID">始发网点</param>
        public DataTable GetCollectOrder(int NetWorkID)
        {
            // Selects orders from this origin network that carry a positive TotalCollectValue.
            // There is no date or status limit.
            string slq = string.Format("Select * from LMS_Order_Info where NetWorkID={0}  AND TotalCollectValue>0", NetWorkID);
            DataTable MyTable = MyDBOperation.FillToDataTable(slq);
            MyTable.TableName = "LMS_Order_Info";
            return MyTable;
        }

        /// <summary>
        /// 获得代收货款的订单
        /// </summary>
        /// <param name="OrderID">订单ID行</param>
        /// <returns>返回一个代收货款订单的表对象</returns>
        public DataTable GetCollectOrder(DataRow[] OrderID)
        {
            // Keys come from each row's "OrderID" column. An empty array completes the trailing
            // "AND " with "1=2", giving zero rows with full schema.
            string slq = string.Format("Select * from LMS_Order_Info where TotalCollectValue>0 AND ");
            if (OrderID.Length > 0)
            {
                slq += "(";
                for (int i = 0; i < OrderID.Length; i++)
                {
                    slq += " ID=" + OrderID[i]["OrderID"] + " OR";
                }
                slq = slq.Remove(slq.Length - 2, 2) + " )";
            }
            else
            {
                slq += "1=2";
            }
            DataTable MyTable = MyDBOperation.FillToDataTable(slq);
            MyTable.TableName = "LMS_Order_Info";
            return MyTable;
        }

        /// <summary>
        /// 获得代收货款与到付的订单
        /// </summary>
        /// <param name="OrderID">订单ID行</param>
        /// <returns>返回一个代收货款订单的表对象</returns>
        public DataTable GetCollectArriveOrder(DataRow[] OrderID)
        {
            // The outer parentheses group the two amount tests, so the ID filter applies to both.
            // An order is included when either TotalCollectValue or ArrivePay is positive.
            string slq = string.Format("Select * from LMS_Order_Info where (TotalCollectValue>0 OR ArrivePay>0) AND ");
            if (OrderID.Length > 0)
            {
                slq += "(";
                for (int i = 0; i < OrderID.Length; i++)
                {
                    slq += " ID=" + OrderID[i]["OrderID"] + " OR";
                }
                slq = slq.Remove(slq.Length - 2, 2) + " )";
            }
            else
            {
                slq += "1=2";
            }
            DataTable MyTable = MyDBOperation.FillToDataTable(slq);
            MyTable.TableName = "LMS_Order_Info";
            return MyTable;

        }

        /// <summary>
        /// 获得订单详情
        /// </summary>
        public DataTable GetOrderDetails()
        {
            // Returns every detail row with no filter.
            string slq = string.Format("Select * from LMS_OrderDetails_Info ");
            DataTable MyTable = MyDBOperation.FillToDataTable(slq);
            MyTable.TableName = "LMS_OrderDetails_Info";
            return MyTable;
        }

        /// <summary>
        /// 获得订单详情
        /// </summary>
        /// <param name="OrderID">订单ID</param>
        public DataTable GetOrderDetails(DataRow[] OrderID)
        {
            // This overload reads each row's "ID" column, not "OrderID", so it expects order rows.
            // The key is matched against the details' OrderID column.
            string slq = string.Format("Select * from LMS_OrderDetails_Info where ");
            for (int i = 0; i < OrderID.Length; i++)
            {
                slq += " OrderID=" + OrderID[i]["ID"] + " OR";
            }
            // For order IDs 5 and 9, the trailing "OR" is removed to give "where  OrderID=5 OR
            // OrderID=9 ". For no rows the result is "where 1=2", an empty table with the full
            // column schema.
            slq = OrderID.Length > 0 ? slq.Remove(slq.Length - 2, 2) : slq + "1=2";
            DataTable MyTable = MyDBOperation.FillToDataTable(slq);
            MyTable.TableName = "LMS_OrderDetails_Info";
            return MyTable;
        }

        /// <summary>
        /// 获得订单详情
        /// </summary>
        /// <param name="OrderID">订单ID</param>
        public DataTable GetOrderDetails(int[] OrderID)
        {
            // Adds one "OrderID=n OR" term per key and removes the trailing "OR".
            string slq = string.Format("Select * from LMS_OrderDetails_Info where ");
            for (int i = 0; i < OrderID.Length; i++)
            {
                slq += " OrderID=" + OrderID[i] + " OR";
            }
            slq = slq.Remove(slq.Length - 2, 2);
            DataTable MyTable = MyDBOperation.FillToDataTable(slq);
            MyTable.TableName = "LMS_OrderDetails_Info";
            return MyTable;
        }

        /// <summary>
        /// 获得订单详情
        /// </summary>
        /// <param name="DetailsID">订单Id</param>
        public DataTable GetOrderDetailsID(int DetailsID)
        {
            // Filters on the detail row's own ID, not on the owning order's ID.
            string slq = string.Format("Select * from LMS_OrderDetails_Info where ID={0}", DetailsID);
            DataTable MyTable = MyDBOperation.FillToDataTable(slq);
            MyTable.TableName = "LMS_OrderDetails_Info";
            return MyTable;
        }

        /// <summary>
        /// 获得订单详情
        /// </summary>
        /// <param name="DetailsID">订单ID行</param>
        public DataTable GetOrderDetailsID(DataRow[] DetailsID)
        {
            string slq = string.Format("Select * from LMS_OrderDetails_Info where ");

            if (DetailsID.Length > 0)
            {
                for (int i = 0; i < DetailsID.Length; i++)
                {
                    // Keys come from a "DetailsID" column, which matches the column that
                    // ConvertToStorage writes into LMS_TStorage_Info. For values 11 and 12 the
                    // result is "where  ID=11 OR ID=12 ".
                    slq += string.Format(" ID={0} OR", DetailsID[i]["DetailsID"]);
                }
                slq = slq.Remove(slq.Length - 2, 2);
            }
            else
            {
                slq += "1=2";
            }

            DataTable MyTable = MyDBOperation.FillToDataTable(slq);
            MyTable.TableName = "LMS_OrderDetails_Info";

            return MyTable;
        }

        /// <summary>
        /// 获得订单详情
        /// </summary>
        /// <param name="OrderID">订单ID</param>
        public DataTable GetOrderDetails(int OrderID)
        {
            string slq = string.Format("Select * from LMS_OrderDetails_Info where OrderID={0}", OrderID);
            DataTable MyTable = MyDBOperation.FillToDataTable(slq);
            MyTable.TableName = "LMS_OrderDetails_Info";
            return MyTable;
        }

        /// <summary>
        /// 获得订单详情
        /// </summary>
        /// <param name="OrderNo">订单号</param>
        /// <returns>返回订单详情</returns>
        public DataTable GetOrderDetails(string OrderNo)
        {
            // Null becomes an empty string, and each quote is doubled so the value stays inside
            // the N'' literal. For example, AB'12 becomes N'AB''12'.
            string slq = string.Format("Select * from LMS_OrderDetails_Info where OrderNo=N'{0}'", (OrderNo ?? string.Empty).Replace("'", "''"));
            DataTable MyTable = MyDBOperation.FillToDataTable(slq);
            MyTable.TableName = "LMS_OrderDetails_Info";
            return MyTable;
        }

        /// <summary>
        /// 获得替换有关联数据的订单详情表
        /// </summary>
        /// <param name="OrderID">订单行</param>
        public DataTable GetReplaceOrderDetails(DataRow[] OrderID)
        {
            // Runs the same query as GetOrderDetails(DataRow[]). It reads "ID" from each row and
            // no lookup columns are replaced.
            string slq = string.Format("Select * from LMS_OrderDetails_Info where ");
            for (int i = 0; i < OrderID.Length; i++)
            {
                slq += " OrderID=" + OrderID[i]["ID"] + " OR";
            }
            slq = OrderID.Length > 0 ? slq.Remove(slq.Length - 2, 2) : slq + "1=2";
            DataTable MyTable = MyDBOperation.FillToDataTable(slq);
            MyTable.TableName = "LMS_OrderDetails_Info";
            return MyTable;
        }

        /// <summary>
        /// 获得以克隆出的快件订单明细表
        /// </summary>
        public DataTable GetOrderDetailsClone()
        {
            // The "1=2" condition returns no rows but keeps the detail table's full column schema.
            // New rows can be built on that schema and turned into INSERT statements.
            string slq = string.Format("Select * from LMS_OrderDetails_Info where 1=2");
            DataTable MyTable = MyDBOperation.FillToDataTable(slq);
            MyTable.TableName = "LMS_OrderDetails_Info";
            return MyTable;
        }



        /// <summary>
        /// 将开出的订单转换入库
        /// </summary>
        public string ConvertToStorage(int _OrderID, int _DestNetWorkID)
        {
            // Each detail line of the order is copied into its own storage row, and the whole
            // batch is then run at once.
            string slq = string.Format("Select * from LMS_OrderDetails_Info where OrderID={0}", _OrderID);
            DataTable MyTable1 = MyDBOperation.FillToDataTable(slq);
            MyTable1.TableName = "LMS_OrderDetails_Info";

            // This query returns only the storage table's schema. MyTable2.NewRow uses it to give
            // each new row the right columns.
            slq = string.Format("Select * from LMS_TStorage_Info where 1=2");
            DataTable MyTable2 = MyDBOperation.FillToDataTable(slq);
            MyTable2.TableName = "LMS_TStorage_Info";
            List<string> DropSql = new List<string>();
            foreach (DataRow MyRow in MyTable1.Rows)
            {
                // NewRow is never added to MyTable2. It only serves as the source from which
                // ConvertToSQLInsert builds one INSERT per detail line.
                DataRow NewRow = MyTable2.NewRow();
                NewRow["OrderID"] = MyRow["OrderID"];
                NewRow["OrderNo"] = MyRow["OrderNo"];
                NewRow["DetailsID"] = MyRow["ID"];
                NewRow["CargoName"] = MyRow["CargoName"];
                NewRow["CargoNo"] = MyRow["CargoNo"];
                NewRow["Specifi"] = MyRow["Specifi"];
                NewRow["Packing"] = MyRow["Packing"];
                NewRow["CargoWeight"] = MyRow["CargoWeight"];
                NewRow["CargoType"] = MyRow["CargoType"];
                NewRow["CargoLevel"] = MyRow["CargoLevel"];
                NewRow["CargoUnit"] = MyRow["CargoUnit"];
                NewRow["CargoCube"] = MyRow["CargoCube"];
                NewRow["CargoCount"] = MyRow["CargoCount"];
                NewRow["UnitTransPrice"] = MyRow["UnitTransPrice"];
                NewRow["TotalTransPrice"] = MyRow["TotalTransPrice"];
                NewRow["DestNetWorkID"] = _DestNetWorkID;
                // The sending and current network both come from the detail row's NetWorkID. Only
                // the destination comes from the parameter.
                NewRow["SendNetWorkID"] = MyRow["NetWorkID"];
                NewRow["NetWorkID"] = MyRow["NetWorkID"];
                // The times are stored as DateTime.Now.ToString() text, whose format follows the
                // current culture.
                NewRow["CreateTime"] = DateTime.Now.ToString();
                NewRow["EditTime"] = DateTime.Now.ToString();
                DropSql.Add(ConvertTo.ConvertToSQLInsert(NewRow));
            }
            // The log reads the order number from the first detail row; with no detail lines
            // nothing is queued and the fixed code is returned.
            if (MyTable1.Rows.Count > 0)
                DropSql.Add(GetCreateTransLog(_OrderID, MyTable1.Rows[0]["OrderNo"].ToString(), string.Format("订单编号【{0}】快件已进入【{1}】库存,等待装车", MyTable1.Rows[0]["OrderNo"].ToString(), SystemFrame.OperationFrame.NetWorkName), DateTime.Now, false));
            if (DropSql.Count > 0)
            {
                // The result of ExecuteSqlList is returned as is. With no detail lines, nothing
                // runs and the fixed code below is returned.
                return MyDBOperation.ExecuteSqlList(DropSql.ToArray());
            }
            return "0X9000001";
        }

        /// <summary>
        /// Brings the order's storage rows in line with its current detail lines. A storage row
        /// whose DetailsID matches a detail gets an UPDATE, and a detail with no storage row gets
        /// an INSERT. Storage rows whose detail no longer exists are left untouched. Unlike
        /// ConvertToStorage, this method queues no transport log.
        /// </summary>
        public string EditConvertToStorage(int _OrderID, int _DestNetWorkID)
        {
            string slq = string.Format("Select * from LMS_OrderDetails_Info where OrderID={0}", _OrderID);
            DataTable MyTable1 = MyDBOperation.FillToDataTable(slq);
            MyTable1.TableName = "LMS_OrderDetails_Info";

            slq = string.Format("Select * from LMS_TStorage_Info where OrderID={0}", _OrderID);
            DataTable MyTable2 = MyDBOperation.FillToDataTable(slq);
            MyTable2.TableName = "LMS_TStorage_Info";

            List<string> DropSql = new List<string>();
            bool isNewRow = false;
            foreach (DataRow MyRow in MyTable1.Rows)
            {
                // The flag is reset for each detail, so an insert decision from one line never
                // carries over to the next.
                isNewRow = false;

                // Both casts need DetailsID and ID to hold non-null Int32 values. SingleOrDefault
                // throws InvalidOperationException if two storage rows share one DetailsID.
                DataRow NewRow = MyTable2.Select().Where(dbs => ((int)dbs["DetailsID"]) == ((int)MyRow["ID"])).SingleOrDefault();
                if (NewRow == null)
                {
                    NewRow = MyTable2.NewRow();
                    isNewRow = true;
                }

                NewRow["OrderID"] = MyRow["OrderID"];
                NewRow["OrderNo"] = MyRow["OrderNo"];
                NewRow["DetailsID"] = MyRow["ID"];
                NewRow["CargoName"] = MyRow["CargoName"];
                NewRow["CargoNo"] = MyRow["CargoNo"];
                NewRow["Specifi"] = MyRow["Specifi"];
                NewRow["Packing"] = MyRow["Packing"];
                NewRow["CargoWeight"] = MyRow["CargoWeight"];
                NewRow["CargoType"] = MyRow["CargoType"];
                NewRow["CargoLevel"] = MyRow["CargoLevel"];
                NewRow["CargoUnit"] = MyRow["CargoUnit"];
                NewRow["CargoCube"] = MyRow["CargoCube"];
                NewRow["CargoCount"] = MyRow["CargoCount"];
                NewRow["UnitTransPrice"] = MyRow["UnitTransPrice"];
                NewRow["TotalTransPrice"] = MyRow["TotalTransPrice"];
                NewRow["DestNetWorkID"] = _DestNetWorkID;
                NewRow["SendNetWorkID"] = MyRow["NetWorkID"];
                NewRow["NetWorkID"] = MyRow["NetWorkID"];

                // EditTime is refreshed on every pass. CreateTime is set only for new rows, so
                // existing storage rows keep their original value.
                NewRow["EditTime"] = DateTime.Now.ToString();
                if (isNewRow)
                {
                    NewRow["CreateTime"] = DateTime.Now.ToString();
                    DropSql.Add(ConvertTo.ConvertToSQLInsert(NewRow));
                }
                else
                {
                    // The UPDATE is keyed by the storage row's own ID, which comes from the row
                    // read above. A newly created row is never reached here.
                    DropSql.Add(ConvertTo.ConvertToSQLUpDate(NewRow, " where ID=" + NewRow["ID"]));
                }
            }

            if (DropSql.Count > 0)
            {
                return MyDBOperation.ExecuteSqlList(DropSql.ToArray());
            }
            return "0X9000001";
        }

        /// <summary>
        /// 创建网点收款行
        /// </summary>
        /// <param name="PayType">收款类型</param>
        /// <param name="PayNo">收款订单号</param>
        /// <param name="Operation">操作者</param>
        /// <param name="NetWorkID">网点ID</param>
        /// <param name="DestNetWorkID">收款目的网点</param>
        public DataRow CreateNetWorkPaymentInfo(ClearEnabled PayType, string PayNo, string Operation, int NetWorkID, int DestNetWorkID)
        {
            // The quotes in PayNo are doubled to keep the value inside the N'' literal, and null
            // becomes an empty string.
            string slq = string.Format("Select * from LMS_Payment_Info where PayNo=N'{0}'", (PayNo ?? string.Empty).Replace("'", "''"));
            DataTable MyTable = MyDBOperation.FillToDataTable(slq);
            MyTable.TableName = "LMS_Payment_Info";
            // A row is built only when no payment with this PayNo exists, so a duplicate number
            // returns null. The row starts with a zero amount, is not audited and has an empty
            // remark. It stays detached and unsaved, so the caller has to insert it.
            if (MyTable.Rows.Count == 0)
            {
                DataRow MyRow = MyTable.NewRow();
                MyRow["PayNo"] = PayNo;
                MyRow["PayAmount"] = 0;
                MyRow["Operation"] = Operation;
                MyRow["PayType"] = PayType;
                MyRow["NetWorkID"] = NetWorkID;
                MyRow["DestNetWorkID"] = DestNetWorkID;
                MyRow["IsAudit"] = 0;
                MyRow["AuditID"] = 0;
                MyRow["Remark"] = string.Empty;
                MyRow["CreateTime"] = DateTime.Now;
                MyRow["EditTime"] = DateTime.Now;
                return MyRow;
            }
            return null;
        }

    }
}
