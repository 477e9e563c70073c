/*
 * Loads stock items onto vehicle shipments, reads shipment rows with their codes swapped for
 * names, starts or closes shipments, and returns a loaded item to stock. Each write operation
 * reads the current rows, edits them in memory, turns each edited row into an UPDATE, INSERT or
 * DELETE string through ConvertTo, and collects these strings in a list. The whole list is handed
 * to MyDBOperation.ExecuteSqlList in one call, so a validation that returns early leaves every
 * collected statement unexecuted. Read methods fill a DataTable from LMS_Transfer_Info and set its
 * TableName, which the SQL builders and the DataSet relations use to find the table. Loading cargo
 * raises the shipment totals (TotalCount, TotalCube, TotalWeight), and cancelling a detail lowers
 * them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using LorvaBex.Code;
using LMS.Frame.SystemFrame;
using SystemFrame = LMS.Frame.SystemFrame;
using System.Data.SqlClient;
using System.Data.Common;
using System.Data.OleDb;
using LorvaBex.Data.Operation;
using LorvaBex.Code.vData;

namespace LMS.Data.Operation
{
	public partial class ClinetDBOperation : IDisposable
	{
		/// <summary>
		/// 车辆发运配载货物,按发运类型校验货物到货网点并生成配载明细
		/// </summary>
		/// <param name="TransID"> 发运编号</param>
		/// <param name="StorageID">货物库存编号</param>
		/// <param name="NetWorkID">网点编号</param>
		public string CargosLoading(int TransID, int[] StorageID, int NetWorkID)
		{
			// Fetches the stock rows for all requested IDs at once. Each row then yields one
			// detail insert or update, its log entries, one order sign statement and one stock
			// split.
			DataTable StorageTable = this.GetStoragesInfo(StorageID);
			List<string> listSQL = new List<string>();
			// Set for each stock row below. True means a detail row for the same order, item and
			// site already exists and is updated with summed quantities; false means a new row is
			// inserted.
			bool chgIsAdd = false;
			// Written into each detail row's ArrivalStatus. A '中转' shipment with no destination,
			// or a '派送' shipment, switches it to SendTrans. It is never reset inside the loop, so
			// the switch carries over to the remaining rows.
			TransStatus arriveStatus = TransStatus.Transport;
			DataTable transTable = this.GetTransTable(TransID);
			if (transTable.Rows.Count == 0)
			{
				return "当前发运车辆信息不存在!";
			}
			// The single shipment row. Its totals change in memory for each item and are written
			// back once, after the loop.
			DataRow tRow = transTable.Rows[0];
			if (StorageTable.Rows.Count == 0)
			{
				return "当前库存信息不存在!";
			}
			// A '直送' shipment is refused before any item is examined.
			if (object.Equals(tRow["TransType"], "直送"))
			{
				return "直送车辆只能配载接货订单!";
			}
			foreach (DataRow sRow in StorageTable.Rows)
			{
				// For '专线': when a LineID is set, the item's destination must be one of the line's
				// sites; when it is not, the destination must equal the shipment's own
				// destination. Either failure returns a message and drops all statements built so
				// far.
				if (object.Equals(tRow["TransType"], "专线"))
				{
					if ((int)transTable.Rows[0]["LineID"] > 0)
					{
						DataTable lTable = this.GetLineDetailsTables((int)tRow["LineID"]);
						// The DataTable filter expression is built directly from the item's
						// destination ID; no match means the line does not serve that site.
						DataRow[] lRows = lTable.Select("NetWorkID=" + sRow["DestNetWorkID"]);
						if (lRows.Length == 0)
						{
							return "线路信息中未包含货物到货网点!,请进行调度进行到货网点变更!";
						}
					}
					else if ((int)tRow["DestNetWorkID"] != (int)sRow["DestNetWorkID"])
					{
						return "线路信息中未包含货物到货网点!,请进行调度进行到货网点变更!";
					}
					// Looks up the destination site so its name can go into the log entry.
					DataTable NTable = this.GetNetWorkTable((int)sRow["DestNetWorkID"]);
					listSQL.Add(this.GetCreateTransLog((int)sRow["OrderID"], sRow["OrderNo"].ToString(), string.Format("快件【{0}】离开【{1}】准备送往下一站【{2}】", new object[]
					{
						sRow["CargoName"],
						SystemFrame.OperationFrame.NetWorkName,
						NTable.Rows[0]["NetWorkName"]
					}), DateTime.Now));


				}
				// For '中转': a positive shipment destination must match the item's destination;
				// zero or less marks the items SendTrans instead. Two log entries are queued, and
				// only the first, which names the carrier and its reference number, passes true as
				// the extra GetCreateTransLog argument.
				if (object.Equals(tRow["TransType"], "中转"))
				{
					if ((int)transTable.Rows[0]["DestNetWorkID"] > 0)
					{
						if ((int)tRow["DestNetWorkID"] != (int)sRow["DestNetWorkID"])
						{
							return "线路信息中未包含货物到货网点!,请进行调度进行到货网点变更!";
						}
					}
					else
					{
						arriveStatus = TransStatus.SendTrans;
					}
					DataTable CTable = this.GetCarrierIDTable((int)tRow["CarrierID"]);
					listSQL.Add(this.GetCreateTransLog((int)sRow["OrderID"], sRow["OrderNo"].ToString(), string.Format("快件离开【{0}】中转给【{1}】,分供方单号为【{2}】", SystemFrame.OperationFrame.NetWorkName, CTable.Rows[0]["CarrierName"].ToString(), tRow["CarrierNo"].ToString()), DateTime.Now, true));
					listSQL.Add(this.GetCreateTransLog((int)sRow["OrderID"], sRow["OrderNo"].ToString(), string.Format("快件离开【{0}】发运到下一个网点", SystemFrame.OperationFrame.NetWorkName), DateTime.Now));
				}
				// For '派送': only items whose destination is the calling site (NetWorkID) can be
				// delivered. The log entry names the vehicle, the driver and the phone number from
				// the shipment row.
				if (object.Equals(tRow["TransType"], "派送"))
				{
					if ((int)sRow["DestNetWorkID"] != NetWorkID)
					{
						return "当前货物到货网点不属于当前网点,不能进行派送!";
					}
					arriveStatus = TransStatus.SendTrans;
					listSQL.Add(this.GetCreateTransLog((int)sRow["OrderID"], sRow["OrderNo"].ToString(), string.Format("快件准备派送! 车牌号为:【{0}】 驾驶员为:【{1}】 联系电话:【{2}】", tRow["LicenseNumber"].ToString(), tRow["DriverName"].ToString(), tRow["DriverPhone"].ToString()), DateTime.Now));
				}
				// Looks for an existing detail row for this order, item and site. Exactly one
				// match means a merge; any other count, zero or several, inserts a new row.
				string sql = string.Format("Select * from LMS_TransferDetails_Info where OrderID={0} AND DetailsID={1} AND NetWorkID={2}", sRow["OrderID"], sRow["DetailsID"], NetWorkID);
				DataTable chgTable = this.MyDBOperation.FillToDataTable(sql);
				chgTable.TableName = "LMS_TransferDetails_Info";
				DataRow chgRow = null;
				if (chgTable.Rows.Count == 1)
				{
					chgRow = chgTable.Rows[0];
					chgIsAdd = true;
				}
				else
				{
					chgRow = chgTable.NewRow();
					chgIsAdd = false;
				}
				// Identifying and descriptive columns are overwritten from the stock row in both
				// the merge and the insert case.
				chgRow["TransID"] = TransID;
				chgRow["OrderID"] = sRow["OrderID"];
				chgRow["OrderNo"] = sRow["OrderNo"];
				chgRow["DetailsID"] = sRow["DetailsID"];
				chgRow["CargoName"] = sRow["CargoName"];
				chgRow["CargoNo"] = sRow["CargoNo"];
				chgRow["Specifi"] = sRow["Specifi"];
				chgRow["Packing"] = sRow["Packing"];
				chgRow["ArrivalStatus"] = (int)arriveStatus;
				if (chgIsAdd)
				{
					// Merge example: an existing row with CargoCount 3 and a stock row with 2
					// becomes 5. Weight, cube and total price are summed the same way.
					chgRow["CargoWeight"] = (decimal)chgRow["CargoWeight"] + (decimal)sRow["CargoWeight"];
					chgRow["CargoCube"] = (decimal)chgRow["CargoCube"] + (decimal)sRow["CargoCube"];
					chgRow["CargoCount"] = (int)chgRow["CargoCount"] + (int)sRow["CargoCount"];
					chgRow["TotalTransPrice"] = (decimal)chgRow["TotalTransPrice"] + (decimal)sRow["TotalTransPrice"];
				}
				else
				{
					chgRow["CargoWeight"] = sRow["CargoWeight"];
					chgRow["CargoCube"] = sRow["CargoCube"];
					chgRow["CargoCount"] = sRow["CargoCount"];
					chgRow["TotalTransPrice"] = sRow["TotalTransPrice"];
				}
				chgRow["CargoType"] = sRow["CargoType"];
				chgRow["CargoLevel"] = sRow["CargoLevel"];
				chgRow["CargoUnit"] = sRow["CargoUnit"];
				chgRow["UnitTransPrice"] = sRow["UnitTransPrice"];
				chgRow["DestNetWorkID"] = sRow["DestNetWorkID"];
				chgRow["NetWorkID"] = sRow["NetWorkID"];
				chgRow["SendNetWorkID"] = sRow["SendNetWorkID"];

				if (chgIsAdd)
				{
					// An existing row is updated by its own ID; a new one becomes an INSERT.
					listSQL.Add(ConvertTo.ConvertToSQLUpDate(chgRow, " where ID=" + chgRow["ID"]));
				}
				else
				{
					listSQL.Add(ConvertTo.ConvertToSQLInsert(chgRow));
				}
				// Queued once for each loaded item, so an order with several items on this
				// shipment gets several OrderTrans statements.
				listSQL.Add(this.SetOrderSignStatus((int)sRow["OrderID"], TSignStatus.OrderTrans));
				// Vehicle totals grow by the item loaded now, read before the split below empties
				// its stock row, and the vehicle row is written once after the loop.
				tRow["TotalCount"] = (int)tRow["TotalCount"] + (int)sRow["CargoCount"];
				tRow["TotalCube"] = (decimal)tRow["TotalCube"] + (decimal)sRow["CargoCube"];
				tRow["TotalWeight"] = (decimal)tRow["TotalWeight"] + (decimal)sRow["CargoWeight"];
				// SplitStorageInfo is given the full CargoCount of the stock row. A null result
				// ends the whole load with a message, and nothing that was queued is run.
				sql = this.SplitStorageInfo(sRow, (int)sRow["CargoCount"]);
				if (sql != null)
				{
					listSQL.Add(sql);
				}
				else
				{
					return "装载货物不成功!";
				}
			}
			// The shipment row with its summed totals is updated last. All queued statements then
			// run together in one ExecuteSqlList call.
			listSQL.Add(ConvertTo.ConvertToSQLUpDate(tRow, " where ID=" + TransID));
			// A null from ExecuteSqlList becomes a null result; any other result returns the fixed
			// code string.
			if (this.MyDBOperation.ExecuteSqlList(listSQL.ToArray()) == null)
			{
				return null;
			}
			return "0X6000009";
		}

		/// <summary>
		/// 车辆发运订单表
		/// </summary>
		public DataTable GetTransTable(int TransID)
		{
			// An unknown ID gives an empty table. Callers such as CargosLoading and
			// CancelTransDetails check for this by row count.
			string sql = string.Format("Select * from LMS_Transfer_Info where ID={0}", TransID);
			DataTable dt = this.MyDBOperation.FillToDataTable(sql);
			dt.TableName = "LMS_Transfer_Info";
			return dt;
		}

		/// <summary>
		/// Builds one OR chain from the TransID column of the given rows. For example, rows 4 and 7
		/// give "where  ID=4 OR ID=7", because Remove drops the trailing "OR". An empty array adds
		/// 1=2, which is never true, so an empty table with the right columns comes back. The
		/// result goes through ReplaceTransTable.
		/// </summary>
		public DataTable GetTransTable(DataRow[] TransID)
		{
			string strWhere = string.Format("Select * from LMS_Transfer_Info where ", new object[0]);
			if (TransID.Length > 0)
			{
				for (int dr = 0; dr < TransID.Length; dr++)
				{
					strWhere += " ID=" + TransID[dr]["TransID"] + " OR";
				}
				strWhere = strWhere.Remove(strWhere.Length - 2, 2);
			}
			else
			{
				strWhere += "1=2";
			}
			DataTable dt = this.MyDBOperation.FillToDataTable(strWhere);
			dt.TableName = "LMS_Transfer_Info";
			return this.ReplaceTransTable(dt);
		}

		/// <summary>
		/// Runs the same query as the DataRow[] overload of GetTransTable but returns the raw
		/// table, without ReplaceTransTable.
		/// </summary>
		public DataTable GetNTransTable(DataRow[] TransID)
		{
			string strWhere = string.Format("Select * from LMS_Transfer_Info where ", new object[0]);
			if (TransID.Length > 0)
			{
				for (int dr = 0; dr < TransID.Length; dr++)
				{
					strWhere += " ID=" + TransID[dr]["TransID"] + " OR";
				}
				strWhere = strWhere.Remove(strWhere.Length - 2, 2);
			}
			else
			{
				strWhere += "1=2";
			}
			DataTable dt = this.MyDBOperation.FillToDataTable(strWhere);
			dt.TableName = "LMS_Transfer_Info";
			return dt;
		}

		/// <summary>
		/// Joins the shipment to the drivers of the current operator's site (DriverID to personnel
		/// ID, created without constraints) and pulls UserName, Phone and UserPID into the result.
		/// </summary>
		public DataTable GetReplaceDriveTransTable(int TransID)
		{
			string sql = string.Format("Select * from LMS_Transfer_Info where ID={0}", TransID);
			DataTable tTable = this.MyDBOperation.FillToDataTable(sql);
			tTable.TableName = "LMS_Transfer_Info";
			DataSet mySet = new DataSet();
			mySet.Tables.Add(tTable);
			// The added personnel table is found by the name LMS_Personnel_Info in the next line.
			mySet.Tables.Add(this.GetPersonnelLevelTable(SystemFrame.OperationFrame.NetWorkID, ClinetDBOperation.PersonnelLevel.Driver));
			DataRelation mDR = mySet.Relations.Add("DriveRelation", mySet.Tables["LMS_Transfer_Info"].Columns["DriverID"], mySet.Tables["LMS_Personnel_Info"].Columns["ID"], false);
			tTable = DataTableOperation.GetRelationTable(mDR, new string[]
			{
				"UserName",
				"Phone",
				"UserPID"
			});
			// Each SetOrdinal inserts at the same index and pushes the earlier column right, so
			// the final order is UserName, Phone, UserPID, then DriverID.
			int Ordinal = tTable.Columns["DriverID"].Ordinal;
			tTable.Columns["UserPID"].SetOrdinal(Ordinal);
			tTable.Columns["Phone"].SetOrdinal(Ordinal);
			tTable.Columns["UserName"].SetOrdinal(Ordinal);
			tTable.TableName = "LMS_Transfer_Info";
			return tTable;
		}

		/// <summary>
		/// 车辆发运状态作为查询条件的订单表
		/// </summary>
		public DataTable GetTransStatusTable(TransStatus vTransStatus, int NetWorkID)
		{
			// Filters by one status code and one site, without a time window.
			string sql = string.Format("Select * from LMS_Transfer_Info where TransStatus={0} AND NetWorkID={1}", (int)vTransStatus, NetWorkID);
			DataTable dt = this.MyDBOperation.FillToDataTable(sql);
			dt.TableName = "LMS_Transfer_Info";
			return dt;
		}

		public DataTable GetTransStatusTable(int NetWorkID, TransStatus vTransStatus, DateTime STime, DateTime ETime)
		{
			// The window runs from the start of STime to the start of the day after ETime, so
			// both whole end days are included.
			string sql = string.Format("Select * from LMS_Transfer_Info where TransStatus={0} AND NetWorkID={1} AND TransTime>='{2}' AND TransTime<'{3}'", new object[]
			{
				(int)vTransStatus,
				NetWorkID,
				STime.ToString("yyyy-MM-dd"),
				ETime.AddDays(1.0).ToString("yyyy-MM-dd")
			});
			DataTable dt = this.MyDBOperation.FillToDataTable(sql);
			dt.TableName = "LMS_Transfer_Info";
			return dt;
		}

		/// <summary>
		/// Same filter as GetTransStatusTable(TransStatus, int), with the result passed through
		/// ReplaceTransTable.
		/// </summary>
		public DataTable GetReplaceTransTable(int NetWorkID, TransStatus vTransStatus)
		{
			string sql = string.Format("Select * from LMS_Transfer_Info where TransStatus={0} AND NetWorkID={1}", (int)vTransStatus, NetWorkID);
			DataTable dt = this.MyDBOperation.FillToDataTable(sql);
			dt.TableName = "LMS_Transfer_Info";
			return this.ReplaceTransTable(dt);
		}

		/// <summary>
		/// Swaps codes for names in four passes: TransStatus through TransStatusTable, NetWorkID
		/// through the site table, DestNetWorkID by adding a DestNetWorkName column beside it, and
		/// LineID by adding LineName beside it.
		/// </summary>
		public DataTable GetReplaceDispatchTransTable(int NetWorkID, TransStatus vTransStatus)
		{
			string sql = string.Format("Select * from LMS_Transfer_Info where TransStatus={0} AND NetWorkID={1}", (int)vTransStatus, NetWorkID);
			DataTable dt = this.MyDBOperation.FillToDataTable(sql);
			dt.TableName = "LMS_Transfer_Info";
			DataSet transSet = new DataSet();
			transSet.Tables.Add(dt);
			transSet.Tables.Add(ClinetDBTable.TransStatusTable.Copy());
			transSet.Tables.Add(this.GetNetWorkTable());
			transSet.Tables.Add(this.GetLineTable());
			// Relations are cleared before each Remove, because a DataSet refuses to remove a
			// table that takes part in a relation. The helpers return a new table, so it is
			// re-added for the next relation to point at.
			transSet.Relations.Clear();
			transSet.Tables.Remove("LMS_Transfer_Info");
			transSet.Tables.Add(dt);
			// The false argument creates the relation without constraints, so a shipment code
			// missing from the lookup table does not throw when the relation is added.
			DataRelation transRelation = transSet.Relations.Add("DriverRelation", transSet.Tables["LMS_Transfer_Info"].Columns["TransStatus"], transSet.Tables["TransStatusTable"].Columns["ID"], false);
			dt = DataTableOperation.ReplaceTableColumn(transRelation, "TransStatus", "TransStatus");
			// The name is reset after each helper call because the next Relations.Add finds the
			// table as LMS_Transfer_Info.
			dt.TableName = "LMS_Transfer_Info";
			transSet.Relations.Clear();
			transSet.Tables.Remove("LMS_Transfer_Info");
			transSet.Tables.Add(dt);
			transRelation = transSet.Relations.Add("DriverRelation", transSet.Tables["LMS_Transfer_Info"].Columns["NetWorkID"], transSet.Tables["LMS_NetWork_Info"].Columns["ID"], false);
			dt = DataTableOperation.ReplaceTableColumn(transRelation, "NetWorkID", "NetWorkName");
			dt.TableName = "LMS_Transfer_Info";
			transSet.Relations.Clear();
			transSet.Tables.Remove("LMS_Transfer_Info");
			transSet.Tables.Add(dt);
			transRelation = transSet.Relations.Add("DriverRelation", transSet.Tables["LMS_Transfer_Info"].Columns["DestNetWorkID"], transSet.Tables["LMS_NetWork_Info"].Columns["ID"], false);
			dt = DataTableOperation.GetRelationTable(transRelation, "NetWorkName", "DestNetWorkName");
			// Places the new name column just before DestNetWorkID in the column order.
			dt.Columns["DestNetWorkName"].SetOrdinal(dt.Columns["DestNetWorkID"].Ordinal);
			dt.TableName = "LMS_Transfer_Info";
			transSet.Relations.Clear();
			transSet.Tables.Remove("LMS_Transfer_Info");
			transSet.Tables.Add(dt);
			transRelation = transSet.Relations.Add("DriverRelation", transSet.Tables["LMS_Transfer_Info"].Columns["LineID"], transSet.Tables["LMS_Line_Info"].Columns["ID"], false);
			dt = DataTableOperation.GetRelationTable(transRelation, "LineName", "LineName");
			dt.Columns["LineName"].SetOrdinal(dt.Columns["LineID"].Ordinal);
			dt.TableName = "LMS_Transfer_Info";
			// The lookup tables go with the set; only dt is returned.
			transSet.Dispose();
			return dt;
		}

		/// <summary>
		/// Uses the same whole-day window as GetTransStatusTable. Given statuses, it appends an OR
		/// group; for example, values 2 and 6 give " AND ( TransStatus=2 OR TransStatus=6 )". With
		/// no statuses, every status in the window is returned.
		/// </summary>
		public DataTable GetReplaceTransTable(int NetWorkID, DateTime STime, DateTime ETime, params TransStatus[] TransValue)
		{
			string sql = string.Format("Select * from LMS_Transfer_Info where NetWorkID={0} AND TransTime>='{1}' AND TransTime<'{2}'", NetWorkID, STime.ToString("yyyy-MM-dd"), ETime.AddDays(1.0).ToString("yyyy-MM-dd"));
			if (TransValue.Length > 0)
			{
				sql += " AND (";
				for (int i = 0; i < TransValue.Length; i++)
				{
					sql += string.Format(" TransStatus={0} OR", (int)TransValue[i]);
				}
				sql = sql.Remove(sql.Length - 2, 2) + ")";
			}
			DataTable dt = this.MyDBOperation.FillToDataTable(sql);
			dt.TableName = "LMS_Transfer_Info";
			DataSet transSet = new DataSet();
			transSet.Tables.Add(dt);
			transSet.Tables.Add(ClinetDBTable.TransStatusTable.Copy());
			transSet.Tables.Add(this.GetNetWorkTable());
			transSet.Tables.Add(this.GetLineTable());
			transSet.Relations.Clear();
			transSet.Tables.Remove("LMS_Transfer_Info");
			transSet.Tables.Add(dt);
			DataRelation transRelation = transSet.Relations.Add("DriverRelation", transSet.Tables["LMS_Transfer_Info"].Columns["TransStatus"], transSet.Tables["TransStatusTable"].Columns["ID"], false);
			dt = DataTableOperation.ReplaceTableColumn(transRelation, "TransStatus", "TransStatus");
			dt.TableName = "LMS_Transfer_Info";
			transSet.Relations.Clear();
			transSet.Tables.Remove("LMS_Transfer_Info");
			transSet.Tables.Add(dt);
			transRelation = transSet.Relations.Add("DriverRelation", transSet.Tables["LMS_Transfer_Info"].Columns["NetWorkID"], transSet.Tables["LMS_NetWork_Info"].Columns["ID"], false);
			dt = DataTableOperation.ReplaceTableColumn(transRelation, "NetWorkID", "NetWorkName");
			dt.TableName = "LMS_Transfer_Info";
			transSet.Relations.Clear();
			transSet.Tables.Remove("LMS_Transfer_Info");
			transSet.Tables.Add(dt);
			transRelation = transSet.Relations.Add("DriverRelation", transSet.Tables["LMS_Transfer_Info"].Columns["DestNetWorkID"], transSet.Tables["LMS_NetWork_Info"].Columns["ID"], false);
			// Unlike the dispatch variant, the destination code is replaced in place through
			// ReplaceTableColumn instead of being added as a DestNetWorkName column.
			dt = DataTableOperation.ReplaceTableColumn(transRelation, "DestNetWorkID", "NetWorkName");
			dt.TableName = "LMS_Transfer_Info";
			transSet.Relations.Clear();
			transSet.Tables.Remove("LMS_Transfer_Info");
			transSet.Tables.Add(dt);
			transRelation = transSet.Relations.Add("DriverRelation", transSet.Tables["LMS_Transfer_Info"].Columns["LineID"], transSet.Tables["LMS_Line_Info"].Columns["ID"], false);
			dt = DataTableOperation.GetRelationTable(transRelation, "LineName", "LineName");
			dt.Columns["LineName"].SetOrdinal(dt.Columns["LineID"].Ordinal);
			dt.TableName = "LMS_Transfer_Info";
			return dt;
		}

		/// <summary>
		/// Reads one shipment and passes it through ReplaceTransTable; an unknown ID gives an empty
		/// table.
		/// </summary>
		public DataTable GetReplaceTransIDTable(int TransID)
		{
			string sql = string.Format("Select * from LMS_Transfer_Info where ID={0}", TransID);
			DataTable dt = this.MyDBOperation.FillToDataTable(sql);
			dt.TableName = "LMS_Transfer_Info";
			return this.ReplaceTransTable(dt);
		}

		public string EnabledTransCar(int TransID)
		{
			// Only a shipment still at TransStatus 1 is found; any other status or ID falls
			// through to the message at the end.
			string sql = string.Format("Select * from LMS_Transfer_Info where TransStatus={0} AND ID={1}", 1, TransID);
			DataTable transTable = this.MyDBOperation.FillToDataTable(sql);
			transTable.TableName = "LMS_Transfer_Info";
			List<string> listAdd = new List<string>();
			if (transTable.Rows.Count == 1)
			{
				// '派送' moves to status 6 and every other type to 2. A '中转' shipment with
				// DestNetWorkID 0 is then overridden to 6.
				if (string.Equals(transTable.Rows[0]["TransType"].ToString(), "派送"))
				{
					transTable.Rows[0]["TransStatus"] = 6;
				}
				else
				{
					transTable.Rows[0]["TransStatus"] = 2;
				}
				if (string.Equals(transTable.Rows[0]["TransType"].ToString(), "中转") && (int)transTable.Rows[0]["DestNetWorkID"] == 0)
				{
					transTable.Rows[0]["TransStatus"] = 6;
				}
				sql = ConvertTo.ConvertToSQLUpDate(transTable.Rows[0], " where ID=" + TransID);
				listAdd.Add(sql);
				// Details with AcceptTrans are reduced to distinct OrderIDs, so each order gets
				// one Accept sign status and one log line even if several of its items are on
				// board.
				DataTable detailsTable = this.GetTransDetailsTable(TransID, TransStatus.AcceptTrans);
				if (detailsTable.Rows.Count > 0)
				{
					DataRow[] data = detailsTable.DefaultView.ToTable(true, new string[]
					{
						"OrderID"
					}).Select();
					foreach (DataRow item in data)
					{
						listAdd.Add(this.SetOrderSignStatus((int)item["OrderID"], TSignStatus.Accept));
						// The order number is passed empty; only the OrderID identifies the log
						// entry.
						listAdd.Add(this.GetCreateTransLog((int)item["OrderID"], string.Empty, string.Format("快件已安排接货! 车牌号为:【{0}】 驾驶员为:【{1}】 联系电话:【{2}】", transTable.Rows[0]["LicenseNumber"].ToString(), transTable.Rows[0]["DriverName"].ToString(), transTable.Rows[0]["DriverPhone"].ToString()), DateTime.Now));
					}
				}
				// A null list from EnabledReceiptDetails adds nothing; otherwise its statements
				// run in the same batch as the status change.
				List<string> earlyAdd = this.EnabledReceiptDetails(TransID, DateTime.Now.ToString());
				if (earlyAdd != null)
				{
					listAdd.AddRange(earlyAdd);
				}
				// Same result mapping as CargosLoading: null passes through, anything else gives
				// the fixed code string.
				if (this.MyDBOperation.ExecuteSqlList(listAdd.ToArray()) == null)
				{
					return null;
				}
				return "0X6000002";
			}
			return "当前车辆不存在或已发运!";
		}

		/// <summary>
		/// Moves a status-1 shipment to status 5, sets its car to Standby and appends the
		/// CancelTransReceipt statements. The result mapping is the other way round from
		/// EnabledTransCar: a non-null ExecuteSqlList result returns the code string, and null
		/// returns null.
		/// </summary>
		[System.Obsolete("没有做取消货物信息")]
		public string CloseTransCar(int TransID)
		{
			List<string> listAdd = new List<string>();
			string sql = string.Format("Select * from LMS_Transfer_Info where TransStatus={0} AND ID={1}", 1, TransID);
			DataTable dt = this.MyDBOperation.FillToDataTable(sql);
			dt.TableName = "LMS_Transfer_Info";
			if (dt.Rows.Count == 1)
			{
				dt.Rows[0]["TransStatus"] = 5;
				sql = ConvertTo.ConvertToSQLUpDate(dt.Rows[0], " where ID=" + TransID);
				listAdd.Add(sql);
				this.GetTransDetailsIDTable(TransID);
				listAdd.Add(this.SetCarStatus((int)dt.Rows[0]["CarID"], CarStatus.Standby));
				List<string> sqls = this.CancelTransReceipt(TransID);
				if (sqls != null)
				{
					listAdd.AddRange(sqls);
				}
				if (this.MyDBOperation.ExecuteSqlList(listAdd.ToArray()) != null)
				{
					return "0X6000001";
				}
				return null;
			}
			else
			{
				return "当前车辆不存在或已发运!";
			}
		}

		/// <summary>
		/// Every ID must be at status 1. The first one that is not returns a message before
		/// anything runs; otherwise all move to status 2 in one batch, and the ExecuteSqlList
		/// result is returned as is.
		/// </summary>
		[System.Obsolete]
		public string EnabledTransCars(int[] TransID)
		{
			List<string> listAdd = new List<string>();
			for (int i = 0; i < TransID.Length; i++)
			{
				string sql = string.Format("Select * from LMS_Transfer_Info where TransStatus={0} AND ID={1}", 1, TransID[i]);
				DataTable dt = this.MyDBOperation.FillToDataTable(sql);
				dt.TableName = "LMS_Transfer_Info";
				if (dt.Rows.Count == 1)
				{
					dt.Rows[0]["TransStatus"] = 2;
					sql = ConvertTo.ConvertToSQLUpDate(dt.Rows[0], " where ID=" + TransID[i]);
					listAdd.Add(sql);
				}
				else
				{
					return "当前车辆不存在或已发运!";
				}
			}
			return this.MyDBOperation.ExecuteSqlList(listAdd.ToArray());
		}

		/// <summary>
		/// Returns a loaded detail to the stock of NetWorkID. It merges the quantities into the
		/// site's stock row for the same DetailsID or creates that row, lowers the shipment totals,
		/// optionally resets the shipment to status 1, logs the return and deletes the detail row.
		/// All of this runs in one batch whose result is returned as is.
		/// </summary>
		public string CancelTransDetails(int TransID, int TransDetailsID, int NetWorkID, bool TransBack = false)
		{
			DataRow transRow = null;
			DataRow detailsRow = null;
			// Here true means a new stock row is inserted, the opposite sense from the flag in
			// CargosLoading.
			bool chgIsAdd = false;
			DataTable detailsTable = this.GetTransDetailsInfoTable(TransDetailsID);
			if (detailsTable.Rows.Count == 0)
			{
				return "配载货物明细不存在!";
			}
			detailsRow = detailsTable.Rows[0];
			DataTable dtTrans = this.GetTransTable(TransID);
			if (dtTrans.Rows.Count == 0)
			{
				return "发运信息不存在!";
			}
			transRow = dtTrans.Rows[0];
			List<string> listSQL = new List<string>();
			string sql = string.Format("Select * from LMS_TStorage_Info where DetailsID={0} AND NetWorkID={1}", detailsRow["DetailsID"], NetWorkID);
			DataTable chgTable = this.MyDBOperation.FillToDataTable(sql);
			chgTable.TableName = "LMS_TStorage_Info";
			DataRow chgRow = null;
			if (chgTable.Rows.Count == 0)
			{
				chgRow = chgTable.NewRow();
				chgIsAdd = true;
			}
			else
			{
				chgRow = chgTable.Rows[0];
			}
			chgRow["OrderID"] = detailsRow["OrderID"];
			chgRow["OrderNo"] = detailsRow["OrderNo"];
			chgRow["DetailsID"] = detailsRow["DetailsID"];
			chgRow["CargoName"] = detailsRow["CargoName"];
			chgRow["CargoNo"] = detailsRow["CargoNo"];
			chgRow["Specifi"] = detailsRow["Specifi"];
			chgRow["Packing"] = detailsRow["Packing"];
			chgRow["CargoType"] = detailsRow["CargoType"];
			chgRow["CargoLevel"] = detailsRow["CargoLevel"];
			chgRow["CargoUnit"] = detailsRow["CargoUnit"];
			chgRow["DestNetWorkID"] = detailsRow["DestNetWorkID"];
			chgRow["NetWorkID"] = NetWorkID;
			chgRow["SendNetWorkID"] = detailsRow["SendNetWorkID"];
			chgRow["EditTime"] = DateTime.Now;
			if (chgIsAdd)
			{
				// A new row starts at zero, so the sums below simply take the detail's values.
				// Example: a new row gets 0 + 3 = 3 items, while an existing row of 5 gets 5 + 3 =
				// 8.
				chgRow["CargoWeight"] = 0;
				chgRow["CargoCube"] = 0;
				chgRow["CargoCount"] = 0;
				chgRow["UnitTransPrice"] = 0;
				chgRow["TotalTransPrice"] = 0;
			}
			chgRow["CargoWeight"] = ((chgRow["CargoWeight"] != null) ? ((decimal)chgRow["CargoWeight"] + (decimal)detailsRow["CargoWeight"]) : detailsRow["CargoWeight"]);
			chgRow["CargoCube"] = ((chgRow["CargoCube"] != null) ? ((decimal)chgRow["CargoCube"] + (decimal)detailsRow["CargoCube"]) : detailsRow["CargoCube"]);
			chgRow["CargoCount"] = ((chgRow["CargoCount"] != null) ? ((int)chgRow["CargoCount"] + (int)detailsRow["CargoCount"]) : ((int)detailsRow["CargoCount"]));
			// The unit price is taken from the detail, not summed.
			chgRow["UnitTransPrice"] = detailsRow["UnitTransPrice"];
			chgRow["TotalTransPrice"] = ((chgRow["TotalTransPrice"] != null) ? ((decimal)chgRow["TotalTransPrice"] + (decimal)detailsRow["TotalTransPrice"]) : detailsRow["TotalTransPrice"]);
			if (chgIsAdd)
			{
				sql = ConvertTo.ConvertToSQLInsert(chgRow);
			}
			else
			{
				// An existing stock row is updated by DetailsID and site rather than by its ID.
				sql = ConvertTo.ConvertToSQLUpDate(chgRow, string.Format(" where DetailsID={0} AND NetWorkID={1}", detailsRow["DetailsID"], NetWorkID));
			}
			// Mirrors the increase in CargosLoading: a shipment with TotalCount 10 that loses a
			// detail of 3 items drops to 7.
			transRow["TotalCount"] = (int)transRow["TotalCount"] - (int)detailsRow["CargoCount"];
			transRow["TotalCube"] = (decimal)transRow["TotalCube"] - (decimal)detailsRow["CargoCube"];
			transRow["TotalWeight"] = (decimal)transRow["TotalWeight"] - (decimal)detailsRow["CargoWeight"];
			if (TransBack)
			{
				// Only when TransBack is true is the shipment put back to status 1.
				transRow["TransStatus"] = 1;
			}
			listSQL.Add(sql);
			// A null or false result from CheckNowStorage leaves the order's sign status
			// unchanged.
			bool? nStorageStatus = this.CheckNowStorage(NetWorkID, (int)chgRow["OrderID"]);
			if (nStorageStatus.HasValue && nStorageStatus.Value)
			{
				listSQL.Add(this.SetOrderSignStatus((int)chgRow["OrderID"], TSignStatus.NSign));
			}
			sql = ConvertTo.ConvertToSQLUpDate(transRow, " where ID=" + transRow["ID"]);
			listSQL.Add(sql);
			listSQL.Add(this.GetCreateTransLog((int)detailsRow["OrderID"], detailsRow["OrderNo"].ToString(), string.Format("快件【{0}】取消配载,返回【{1}】", detailsRow["CargoName"].ToString(), SystemFrame.OperationFrame.NetWorkName), DateTime.Now));
			// The detail row is deleted by its ID from the table named by the details table's
			// TableName, after its log entry is queued.
			sql = string.Format("Delete from {0} where ID={1}", detailsTable.TableName, detailsRow["ID"]);
			listSQL.Add(sql);
			return this.MyDBOperation.ExecuteSqlList(listSQL.ToArray());
		}
	}
}
