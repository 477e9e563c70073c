/*
 * Reads and writes logistics records through MyDBOperation, mostly by filling a DataRow and
 * letting ConvertTo turn it into INSERT or UPDATE text. To get a row with the right columns,
 * several methods first query the target table with "where 1=2", which returns no rows but the
 * full schema, and set TableName before converting. Methods named Create usually run their SQL and
 * return null on success or an error code or message string. Methods named GetCreate only return
 * SQL text, so callers can batch it with other statements through ExecuteSqlList, where a null
 * result is treated as success. Readers fill DataTables, and some add display-name columns by
 * relating lookup tables with DataTableOperation helpers.
 */
using LorvaBex.Code;
using LorvaBex.Code.vData;
using LorvaBex.Data.Operation;
using LorvaBex.Service;
using LMS.Frame;
using System;
using System.Collections.Generic;
using System.Data;

namespace LMS.Data.Operation
{
	public partial class ClinetDBOperation : IDisposable
	{
		#region 网点路线目的地

		/// <summary>
		/// 获取网点的路线目的地
		/// </summary>
		/// <param name="SOrderID">运单ID</param>
		/// <param name="DestNetWorkID">转入网点</param>
		/// <param name="Operator">操作人</param>
		public List<string> GetCrateDispatchDestNetWork(int[] SOrderID, int DestNetWorkID, string Operator, int NetWorkID)
		{
			// Collects SQL for the caller to run; this method only reads from the database and
			// never executes the statements it builds.
			List<string> SQLList = new List<string>();

			// The rows read here must carry ID and DestNetWorkID columns, because both are copied
			// into the log rows below.
			DataTable StorageTable = GetStorageTable(SOrderID, NetWorkID);

			// With no matching rows the result is null rather than an empty list, so callers must
			// check for null before running the batch.
			if (StorageTable.Rows.Count > 0)
			{
				// "where 1=2" matches no rows but still returns the table's columns, giving NewRow
				// the full schema to fill.
				string StorageTableSQL = string.Format("Select * from LMS_DestNetWorkConfig_Info where 1=2");
				DataTable InitTable = MyDBOperation.FillToDataTable(StorageTableSQL);
				// The name is set to the target table before any row built from this table is
				// converted to INSERT text.
				InitTable.TableName = "LMS_DestNetWorkConfig_Info";


				// The order-level statements are placed first in the list, ahead of the
				// per-storage statements added in the loop.
				SQLList.AddRange(GetSetOrderDestNetWork(SOrderID, NetWorkID, DestNetWorkID));

				// Each storage row adds two statements, a log insert and then an update, so three
				// rows add six statements after the order-level ones.
				foreach (DataRow vDataRow in StorageTable.Rows)
				{
					DataRow InitRow = InitTable.NewRow();

					InitRow["StorageID"] = vDataRow["ID"];
					// Records the storage row's destination as read now, before the update built
					// below changes it, so the log keeps the old and the new value.
					InitRow["BeforeNetWorkID"] = vDataRow["DestNetWorkID"];
					InitRow["DestNetWorkID"] = DestNetWorkID;
					InitRow["Operator"] = Operator;
					InitRow["CreateTime"] = DateTime.Now;
					InitRow["EditTime"] = DateTime.Now;

					SQLList.Add(ConvertTo.ConvertToSQLInsert(InitRow, true));
					// The cast needs ID to be an int column; any other stored type throws
					// InvalidCastException here.
					SQLList.Add(GetSetStorageDestNetWork((int)vDataRow["ID"], DestNetWorkID));
				}
				return SQLList;
			}
			else
			{
				return null;
			}
		}
		#endregion

		#region Group_Level级别信息
		/// <summary>
		/// 获取Group_Level级别信息
		/// </summary>
		public DataTable GetGroupLevelTable()
		{
			string LS_SQL = string.Format("SELECT * FROM LMS_GROUP_LEVEL");
			DataTable LS_Table = MyDBOperation.FillToDataTable(LS_SQL);
			LS_Table.TableName = "LMS_GROUP_LEVEL";
			return LS_Table;
		}
		#endregion

		#region PersonnelGroup_Info人员组信息
		/// <summary>
		/// 创建人员组
		/// </summary>
		public string CreatePersonnelGroupInfo(string GroupName, string GroupDepict)
		{
			// A null name becomes empty and each single quote is doubled for the N'...' literal,
			// so a'b is sent as a''b.
			string LS_SQL = string.Format(@"SELECT * FROM LMS_PERSONNELGROUP_INFO WHERE GROUPNAME=N'{0}'", (GroupName ?? string.Empty).Replace("'", "''"));
			DataTable LS_Table = MyDBOperation.FillToDataTable(LS_SQL);
			LS_Table.TableName = "LMS_PERSONNELGROUP_INFO";

			// Group names are kept unique: an existing row with this name returns a message
			// instead of inserting.
			if (LS_Table.Rows.Count == 0)
			{
				DataRow LS_DataRow = LS_Table.NewRow();
				LS_DataRow["GROUPNAME"] = GroupName;
				LS_DataRow["GROUPDEPICT"] = GroupDepict;
				LS_SQL = ConvertTo.ConvertToSQLInsert(LS_DataRow, true);
				// An affected-row count above zero counts as success and returns null; zero
				// returns the error code.
				if (MyDBOperation.ExecuteSql(LS_SQL) > 0)
				{
					return null;
				}
				else
				{
					return "0X0000006";
				}
			}
			else
			{
				return "人员组已存在!";
			}
		}

		/// <summary>
		/// 创建人员组级别信息
		/// </summary>
		public string GetCreateGroupLevelInfo(int GroupID, int ModuleID, int Power)
		{
			// Returns INSERT text only, without running it, and returns null when the group
			// already has a row for this module, so callers should skip null entries.
			string LS_SQL = string.Format(@"Select * from LMS_Group_Level where GroupID={0} AND ModuleID={1}", GroupID, ModuleID);
			DataTable LS_Table = MyDBOperation.FillToDataTable(LS_SQL);
			LS_Table.TableName = "LMS_Group_Level";

			if (LS_Table.Rows.Count == 0)
			{
				DataRow LS_DataRow = LS_Table.NewRow();
				LS_DataRow["GroupID"] = GroupID;
				LS_DataRow["ModuleID"] = ModuleID;
				LS_DataRow["Power"] = Power;
				return ConvertTo.ConvertToSQLInsert(LS_DataRow, true);
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// 创建人员组级别信息
		/// </summary>
		/// <param name="GroupID">人员组ID</param>
		public string CreateGroupLevelInfo(int GroupID, int ModuleID, int Power)
		{
			// Unlike the method above, this one runs the insert; it returns null both after
			// inserting and when the group and module pair already exists.
			string LS_SQL = string.Format(@"SELECT * FROM LMS_GROUP_LEVEL WHERE MODULEID={0} AND GROUPID={1}", ModuleID, GroupID);
			DataTable LS_Table = MyDBOperation.FillToDataTable(LS_SQL);
			LS_Table.TableName = "LMS_GROUP_LEVEL";

			if (LS_Table.Rows.Count == 0)
			{
				DataRow LS_DataRow = LS_Table.NewRow();
				LS_DataRow["GROUPID"] = GroupID;
				LS_DataRow["MODULEID"] = ModuleID;
				LS_DataRow["POWER"] = Power;
				LS_SQL = ConvertTo.ConvertToSQLInsert(LS_DataRow, true);
				if (MyDBOperation.ExecuteSql(LS_SQL) > 0)
				{
					return null;
				}
				else
				{
					return "0X0000007";
				}
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// 获取人员组表格
		/// </summary>
		public DataTable GetPersonnelGroupTable()
		{
			string LS_SQL = string.Format(@"SELECT * FROM LMS_PERSONNELGROUP_INFO");
			DataTable LS_Table = MyDBOperation.FillToDataTable(LS_SQL);
			LS_Table.TableName = "LMS_PERSONNELGROUP_INFO";
			return LS_Table;
		}
		#endregion

		#region GetGroupLevelInfo人员组级别信息集
		/// <summary>
		/// Builds one INSERT per given row and runs them as a single batch; the rows' tables must
		/// carry the target table name.
		/// </summary>
		public string CreateGroupLevelTable(DataRow[] vTable)
		{
			List<string> SQLList = new List<string>();
			foreach (DataRow vDataRow in vTable)
			{
				SQLList.Add(ConvertTo.ConvertToSQLInsert(vDataRow, true));
			}

			// The count check skips the database call for an empty array, which then returns null
			// like a success; a non-null batch result returns the error code.
			if (SQLList.Count > 0 && MyDBOperation.ExecuteSqlList(SQLList.ToArray()) != null)
			{
				return "0X0000007";
			}
			return null;
		}
		#endregion

		#region 明细图表统计
		/// <summary>
		/// 通过日期查询费用明细金额图表
		/// </summary>
		/// <param name="_fiterstr">筛选条件</param>
		public DataTable GetExpenDetailsInfoForChartBySeek(string _fiterstr, string _timestr, string _comparestr = "")
		{
			string vLS_SQL;
			// The filter is pasted directly after the table name and must include its own WHERE;
			// the compare text is appended right after it. Unless that text refers to alias A, the
			// subquery is not tied to the outer row, so every distinct time value shows the same
			// total for the whole filtered set.
			vLS_SQL = vLS_SQL = string.Format(@"SELECT DISTINCT {0}  AS '时间',(SELECT SUM(CLEARPAY) FROM [LMS_EXPENDETAILS_INFO] {1}{2})AS '金额'  FROM [LMS_EXPENDETAILS_INFO] A {1}{2}", _timestr, _fiterstr, _comparestr);
			DataTable vDataTable = MyDBOperation.FillToDataTable(vLS_SQL);
			return vDataTable;
		}
		#endregion

		#region NetWorkCost网点款项操作
		/// <summary>
		/// 创建网点款项
		/// </summary>
		public string CreateNetWorkCost(int NetWorkID, string CostNo, string SubjectType, ClearEnabled CostType, decimal CostMoney, string CostExplain, int IsAudit, int AuditID, string Operator, bool CheckCost = false)
		{
			List<string> SQLList = new List<string>();

			string LS_SQL = string.Format(@"Select * from LMS_NetWorkCost_Info where 1=2");
			DataTable InitTable = MyDBOperation.FillToDataTable(LS_SQL);
			InitTable.TableName = "LMS_NetWorkCost_Info";

			// Exactly one network row is needed; zero or several rows return the not-found
			// message.
			DataTable vNetWorkTable = GetNetWorkTable(NetWorkID);

			if (vNetWorkTable.Rows.Count == 1)
			{
				// The cast needs a non-null decimal column; a DBNull value throws
				// InvalidCastException.
				decimal CashFlow = (decimal)vNetWorkTable.Rows[0]["CashFlow"];
				// The balance check applies only when CheckCost is true: with 100 on hand, a cost
				// of 150 is refused, while a cost of exactly 100 passes since 0 is not below 0.
				if (CheckCost && CashFlow - CostMoney < 0)
				{
					return "帐户余额不足!";
				}

				DataRow InitRow = InitTable.NewRow();
				InitRow["NetWorkID"] = NetWorkID;
				InitRow["CostNo"] = CostNo;
				// CostFlow stores the network's CashFlow as it was read.
				InitRow["CostFlow"] = CashFlow;
				InitRow["SubjectType"] = SubjectType;
				InitRow["CostType"] = (int)CostType;
				InitRow["CostMoney"] = CostMoney;
				InitRow["CostExplain"] = CostExplain;
				InitRow["IsAudit"] = IsAudit;
				InitRow["AuditID"] = AuditID;
				InitRow["Operator"] = Operator;
				InitRow["CreateTime"] = DateTime.Now;
				InitRow["EditTime"] = DateTime.Now;

				LS_SQL = ConvertTo.ConvertToSQLInsert(InitRow, true);
				SQLList.Add(LS_SQL);

				// The network row becomes an UPDATE keyed on NetWorkID and runs in the same batch,
				// after the insert.
				LS_SQL = ConvertTo.ConvertToSQLUpDate(vNetWorkTable.Rows[0], " where ID=" + NetWorkID);
				SQLList.Add(LS_SQL);

				// A null result from the batch means success; anything else returns the error
				// code.
				if (MyDBOperation.ExecuteSqlList(SQLList.ToArray()) == null)
				{
					return null;
				}
				else
				{
					return "0XB000001";
				}
			}
			else
			{
				return "网点信息不存在!";
			}
		}

		/// <summary>
		/// 创建网点款项
		/// </summary>
		[Obsolete("待创建流水帐编号")]
		public string GetCreateNetWorkCost(DataRow NetWorkRow, int NetWorkID, string CostNo, string SubjectType, ClearEnabled CostType, decimal CostMoney, string CostExplain, int IsAudit, int AuditID, string Operator, bool CheckCost = false)
		{
			// Marked Obsolete, but it still builds a cost insert against the caller's network row
			// without touching the database except to read the schema.
			string LS_SQL = string.Format(@"Select * from LMS_NetWorkCost_Info where 1=2");
			DataTable InitTable = MyDBOperation.FillToDataTable(LS_SQL);
			InitTable.TableName = "LMS_NetWorkCost_Info";

			// A missing row and a refused payment both return null, so callers cannot tell the two
			// apart.
			if (NetWorkRow != null)
			{
				decimal CashFlow = (decimal)NetWorkRow["CashFlow"];
				// Pay lowers the balance and any other cost type raises it: from 500, a Pay of 200
				// gives 300, and a Done of 200 gives 700.
				if (CostType == ClearEnabled.Pay)
				{
					if (CheckCost && CashFlow - CostMoney < 0)
					{
						return null;
					}
					else
					{
						CashFlow -= CostMoney;
					}
				}
				else
				{
					CashFlow += CostMoney;
				}


				DataRow InitRow = InitTable.NewRow();
				InitRow["NetWorkID"] = NetWorkID;
				InitRow["CostNo"] = CostNo;
				InitRow["CostFlow"] = CashFlow;
				InitRow["SubjectType"] = SubjectType;
				InitRow["CostType"] = (int)CostType;
				InitRow["CostMoney"] = CostMoney;
				InitRow["CostExplain"] = CostExplain;
				InitRow["IsAudit"] = IsAudit;
				InitRow["AuditID"] = AuditID;
				InitRow["Operator"] = Operator;
				InitRow["CreateTime"] = DateTime.Now;
				InitRow["EditTime"] = DateTime.Now;
				LS_SQL = ConvertTo.ConvertToSQLInsert(InitRow, true);

				// The caller's row is changed in place, so repeated calls on the same row chain
				// the balance: two payments of 100 from 500 leave 400 and then 300. Only the
				// insert text is returned, so the caller must also write the row back.
				NetWorkRow["CashFlow"] = CashFlow;

				return LS_SQL;
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// 获取网点款项
		/// </summary>
		public DataTable GetNetWorkCostTable(int NetWorkID, DateTime STime, DateTime ETime)
		{
			// The end date gets one day added and is then formatted without its time, so a range
			// from day 3 at 15:00 to day 5 at 09:00 queries from day 3 up to, but not including,
			// day 6.
			STime = STime.Date;
			ETime = ETime.AddDays(1);

			string LS_SQL = string.Format(@"Select * from LMS_NetWorkCost_Info where NetWorkID={0} AND CreateTime>='{1}' AND CreateTime<'{2}'", NetWorkID, STime.ToString("yyyy-MM-dd"), ETime.ToString("yyyy-MM-dd"));
			DataTable vNetWorkCostTable = MyDBOperation.FillToDataTable(LS_SQL);
			vNetWorkCostTable.TableName = "LMS_NetWorkCost_Info";

			#region 关联交易类型
			// An in-memory lookup that maps ClearEnabled.Done to 收款 and ClearEnabled.Pay to 付款; a
			// cost type with any other value has no parent row here.
			DataTable vCostTypeTable = new DataTable();
			vCostTypeTable.TableName = "CostTypeTable";
			vCostTypeTable.Columns.Add("ID", typeof(int));
			vCostTypeTable.Columns.Add("CostType", typeof(string));
			DataRow vDataRow = vCostTypeTable.NewRow();
			vDataRow["ID"] = ClearEnabled.Done;
			vDataRow["CostType"] = "收款";
			vCostTypeTable.Rows.Add(vDataRow);
			vDataRow = vCostTypeTable.NewRow();
			vDataRow["ID"] = ClearEnabled.Pay;
			vDataRow["CostType"] = "付款";
			vCostTypeTable.Rows.Add(vDataRow);

			DataSet TmpDataSet = new DataSet();
			TmpDataSet.Tables.Add(vNetWorkCostTable);
			// This table is later found by the name LMS_NetWork_Info, so the table added here must
			// carry that name.
			TmpDataSet.Tables.Add(GetNetWorkTable());
			TmpDataSet.Tables.Add(vCostTypeTable);
			DataRelation vDataRelation;

			// Passing false skips constraint creation, so cost rows whose CostType has no lookup
			// row do not make the relation throw.
			vDataRelation = TmpDataSet.Relations.Add("vRelation", TmpDataSet.Tables["LMS_NetWorkCost_Info"].Columns["CostType"], TmpDataSet.Tables["CostTypeTable"].Columns["ID"], false);

			vNetWorkCostTable = DataTableOperation.ReplaceTableColumn(vDataRelation, "CostType", "CostType");
			// Removing the relation and the old table first frees the "vRelation" name and the
			// table name; a DataSet rejects duplicates of either.
			TmpDataSet.Relations.Clear();
			TmpDataSet.Tables.Remove("LMS_NetWorkCost_Info");
			// The next relation finds this table by the name LMS_NetWorkCost_Info, so the helper's
			// result is expected to keep that name.
			TmpDataSet.Tables.Add(vNetWorkCostTable);

			// The second pass uses the network table to put NetWorkName in place of NetWorkID.
			vDataRelation = TmpDataSet.Relations.Add("vRelation", TmpDataSet.Tables["LMS_NetWorkCost_Info"].Columns["NetWorkID"], TmpDataSet.Tables["LMS_NetWork_Info"].Columns["ID"], false);

			vNetWorkCostTable = DataTableOperation.ReplaceTableColumn(vDataRelation, "NetWorkID", "NetWorkName");

			return vNetWorkCostTable;
			#endregion
		}
		#endregion

		#region 油卡操作
		/// <summary>
		/// Reads only enabled cards (ISENABLED=1) for one network, plus that network's own row. The
		/// table names set here are the ones GetReplaceOilCardTable looks up.
		/// </summary>
		public DataTable GetOilCardTable(int _networkid)
		{
			string vSQL = string.Format(@"SELECT [ID],[OILCARDNO],[OILCARDMONEY],[BELONGTO],[EFFECTIVETIME],[DOETIME],[ISENABLED],[OPERATOR],[REMARK],[NetWorkID],[CREATETIME],[EDITTIME] FROM [LMS_OILCARD_INFO] WHERE [NETWORKID]={0} AND [ISENABLED]=1", _networkid);
			string vSQLString = string.Format(@"SELECT * FROM [LMS_NETWORK_INFO] WHERE ID={0}", _networkid);

			DataSet _dataset = new DataSet();
			_dataset.Tables.Add(MyDBOperation.FillToDataTable(vSQL));
			_dataset.Tables[0].TableName = "LMS_OILCARD_INFO";
			_dataset.Tables.Add(MyDBOperation.FillToDataTable(vSQLString));
			_dataset.Tables[1].TableName = "LMS_NETWORK_INFO";
			return GetReplaceOilCardTable(_dataset);
		}

		/// <summary>
		/// Adds ISENABLEDNAME and NETWORKNAME display columns to the card table by relating it to a
		/// status lookup and to the network row.
		/// </summary>
		private DataTable GetReplaceOilCardTable(DataSet TmpDataSet)
		{
			// A copy of the shared lookup is added because a DataTable can belong to only one
			// DataSet; adding the shared instance could throw or tie it to this set.
			TmpDataSet.Tables.Add(ClinetDBTable.OilCardIsEnabledTable.Copy());
			DataRelation vDataRelation;
			vDataRelation = TmpDataSet.Relations.Add("vRelation", TmpDataSet.Tables["LMS_OILCARD_INFO"].Columns["ISENABLED"], TmpDataSet.Tables["OilCardIsEnabledTable"].Columns["ID"], false);

			// The helper's result keeps ISENABLED and adds ISENABLEDNAME, as the SetOrdinal calls
			// below rely on both columns.
			DataTable BackTable = DataTableOperation.GetRelationTable(vDataRelation, "ISENABLED", "ISENABLEDNAME");
			BackTable.TableName = "LMS_OILCARD_INFO";
			// The relation is cleared and the old table removed before re-adding, so the reused
			// relation name and table name do not collide.
			TmpDataSet.Relations.Clear();
			TmpDataSet.Tables.Remove("LMS_OILCARD_INFO");
			TmpDataSet.Tables.Add(BackTable);


			vDataRelation = TmpDataSet.Relations.Add("vRelation", TmpDataSet.Tables["LMS_OILCARD_INFO"].Columns["NETWORKID"], TmpDataSet.Tables["LMS_NETWORK_INFO"].Columns["ID"], false);
			BackTable = DataTableOperation.GetRelationTable(vDataRelation, "NETWORKNAME", "NETWORKNAME");
			// Each name column is moved right after its ID column; if ISENABLED sits at ordinal 6,
			// ISENABLEDNAME moves to 7.
			BackTable.Columns["ISENABLEDNAME"].SetOrdinal(BackTable.Columns["ISENABLED"].Ordinal + 1);
			BackTable.Columns["NETWORKNAME"].SetOrdinal(BackTable.Columns["NETWORKID"].Ordinal + 1);

			TmpDataSet.Dispose();
			return BackTable;

		}

		/// <summary>
		/// Selects every usage-detail row for the network, with no card-number filter, and then
		/// adds status and network names through GetReplaceOilCardUseTable.
		/// </summary>
		public DataTable GetOilCardUseTableByOilCardNo(int _networkid)
		{
			string vSQL = string.Format(@"SELECT [ID],[OILCARDID],[OILCARDNO],[OILCARDMONEY],[USEMONEY],[USENO],[BACKTIME],[BACKOPERATOR], [OPERATOR],[Remark],[ISSTATUS],[NetWorkID],[CREATETIME],[EDITTIME] FROM [LMS_UOILCARDDETAILS_INFO] WHERE [NETWORKID]={0}", _networkid);
			string vSQLString = string.Format(@"SELECT * FROM [LMS_NETWORK_INFO] WHERE ID={0}", _networkid);

			DataSet _dataset = new DataSet();
			_dataset.Tables.Add(MyDBOperation.FillToDataTable(vSQL));
			_dataset.Tables[0].TableName = "LMS_UOILCARDDETAILS_INFO";
			_dataset.Tables.Add(MyDBOperation.FillToDataTable(vSQLString));
			_dataset.Tables[1].TableName = "LMS_NETWORK_INFO";
			return GetReplaceOilCardUseTable(_dataset);
		}

		/// <summary>
		/// Follows the same two-pass pattern as GetReplaceOilCardTable, using the ISSTATUS lookup
		/// instead of ISENABLED.
		/// </summary>
		private DataTable GetReplaceOilCardUseTable(DataSet TmpDataSet)
		{
			// The lookup is copied for the same reason as above, since a table can sit in only one
			// DataSet.
			TmpDataSet.Tables.Add(ClinetDBTable.OilCardUseIsStatusTable.Copy());
			DataRelation vDataRelation;

			vDataRelation = TmpDataSet.Relations.Add("vRelation", TmpDataSet.Tables["LMS_UOILCARDDETAILS_INFO"].Columns["ISSTATUS"], TmpDataSet.Tables["OilCardUseIsStatusTable"].Columns["ID"], false);

			DataTable BackTable = DataTableOperation.GetRelationTable(vDataRelation, "ISSTATUS", "ISSTATUSNAME");
			BackTable.TableName = "LMS_UOILCARDDETAILS_INFO";
			TmpDataSet.Relations.Clear();
			TmpDataSet.Tables.Remove("LMS_UOILCARDDETAILS_INFO");
			TmpDataSet.Tables.Add(BackTable);

			vDataRelation = TmpDataSet.Relations.Add("vRelation", TmpDataSet.Tables["LMS_UOILCARDDETAILS_INFO"].Columns["NETWORKID"], TmpDataSet.Tables["LMS_NETWORK_INFO"].Columns["ID"], false);

			BackTable = DataTableOperation.GetRelationTable(vDataRelation, "NETWORKNAME", "NETWORKNAME");
			// Places ISSTATUSNAME right after ISSTATUS and NETWORKNAME right after NETWORKID.
			BackTable.Columns["ISSTATUSNAME"].SetOrdinal(BackTable.Columns["ISSTATUS"].Ordinal + 1);
			BackTable.Columns["NETWORKNAME"].SetOrdinal(BackTable.Columns["NETWORKID"].Ordinal + 1);
			return BackTable;
		}

		/// <summary>
		/// 创建油卡信息
		/// </summary>
		public string CreateOilCardInfo(_LMS_OilCard_Info _info)
		{
			string vSQL = string.Empty;
			// Appending string.Empty turns a null card number into an empty string before single
			// quotes are doubled.
			string LS_SQL = string.Format(@"SELECT * FROM [LMS_OilCard_Info] WHERE OilCardNo='{0}'", (_info._OilCardNo + string.Empty).Replace("'", "''"));
			DataTable LS_Table = MyDBOperation.FillToDataTable(LS_SQL);
			LS_Table.TableName = "LMS_OilCard_Info";

			// Card numbers are kept unique: an existing number returns a message and nothing is
			// inserted.
			if (LS_Table.Rows.Count == 0)
			{
				DataRow vDataRow = LS_Table.NewRow();
				vDataRow["OilCardNo"] = _info._OilCardNo;
				vDataRow["OilCardMoney"] = _info._OilCardMoney;
				vDataRow["BelongTo"] = _info._BelongTo;
				vDataRow["EffectiveTime"] = _info._EffectiveTime;
				vDataRow["DoeTime"] = _info._DoeTime;
				vDataRow["IsEnabled"] = _info._IsEnabled;
				vDataRow["Operator"] = _info._Operator;
				vDataRow["Remark"] = _info._Remark;
				vDataRow["NetWorkID"] = _info._NetWorkID;
				vDataRow["CreateTime"] = _info._CreateTime;
				vDataRow["EditTime"] = _info._EditTime;
				LS_SQL = ConvertTo.ConvertToSQLInsert(vDataRow, true);
				if (MyDBOperation.ExecuteSql(LS_SQL) > 0)
				{
					return null;
				}
				else
				{
					return "0XE000001";
				}
			}
			else
			{
				return "油卡编号已存在!";
			}
		}

		/// <summary>
		/// Returns the card row for an ID; the usage methods below treat any returned row as proof
		/// that the card exists.
		/// </summary>
		public DataTable GetOilCardInfo(int _id)
		{
			string vLS_SQL = string.Format(@"SELECT * FROM LMS_OilCard_Info WHERE ID={0}", _id);
			DataTable LS_Table = MyDBOperation.FillToDataTable(vLS_SQL);
			LS_Table.TableName = "LMS_OilCard_Info";
			return LS_Table;
		}

		/// <summary>
		/// 创建油卡使用情况信息
		/// </summary>
		public string CreateOilCardUseInfo(_LMS_UOilCardDetails_Info _info)
		{
			string vSQL = string.Empty;
			// Only the card's existence is checked here; this method inserts the usage row and
			// leaves the card row as it is.
			DataTable vDataTable = GetOilCardInfo(_info._OilCardID);
			string LS_SQL = string.Format(@"SELECT * FROM LMS_UOilCardDetails_Info WHERE 1=2");
			DataTable LS_Table = MyDBOperation.FillToDataTable(LS_SQL);
			LS_Table.TableName = "LMS_UOilCardDetails_Info";

			// With no card row, the method returns the not-found message and nothing is inserted.
			if (vDataTable.Rows.Count > 0)
			{
				DataRow vDataRow = LS_Table.NewRow();
				vDataRow["OilCardID"] = _info._OilCardID;
				vDataRow["OilCardNo"] = _info._OilCardNo;
				vDataRow["OilCardMoney"] = _info._OilCardMoney;
				vDataRow["UseMoney"] = _info._UseMoney;
				vDataRow["UseNo"] = _info._UseNo;
				vDataRow["BackTime"] = _info._BackTime;
				vDataRow["BackOperator"] = _info._BackOperator;
				vDataRow["Operator"] = _info._Operator;
				vDataRow["Remark"] = _info._Remark;
				vDataRow["IsStatus"] = _info._IsStatus;
				vDataRow["NetWorkID"] = _info._NetWorkID;
				vDataRow["CreateTime"] = _info._CreateTime;
				vDataRow["EditTime"] = _info._EditTime;
				LS_SQL = ConvertTo.ConvertToSQLInsert(vDataRow, true);
				if (MyDBOperation.ExecuteSql(LS_SQL) > 0)
				{
					return null;
				}
				else
				{
					return "0XE000002";
				}
			}
			else
			{
				return "油卡信息不存在";
			}
		}
		/// <summary>
		/// 修改油卡使用情况信息
		/// </summary>
		public string UpdateOilCardUseInfo(_LMS_UOilCardDetails_Info _info)
		{
			string vSQL = string.Empty;
			List<string> vLS_SQLList = new List<string>();
			DataTable vDataTable = GetOilCardInfo(_info._OilCardID);
			// Expects a usage row with _info._ID; if none exists, LS_Table.Rows[0] below throws
			// IndexOutOfRangeException.
			string LS_SQL = string.Format(@"SELECT * FROM LMS_UOilCardDetails_Info WHERE ID={0}", _info._ID);
			DataTable LS_Table = MyDBOperation.FillToDataTable(LS_SQL);
			LS_Table.TableName = "LMS_UOilCardDetails_Info";

			if (vDataTable.Rows.Count > 0)
			{
				DataRow vDataRow = vDataTable.Rows[0];
				//可用余额
				vDataRow["OilCardMoney"] = _info._OilCardMoney - _info._UseMoney;
				// The card's enabled flag is taken from the usage status, so a status change also
				// changes whether GetOilCardTable lists the card.
				vDataRow["IsEnabled"] = _info._IsStatus;

				// The card update comes before the usage-row update, and both run in one batch.
				vLS_SQLList.Add(ConvertTo.ConvertToSQLUpDate(vDataRow, " where ID=" + vDataRow["ID"]));

				DataRow dataRow = LS_Table.Rows[0];
				//可用余额
				dataRow["OilCardMoney"] = _info._OilCardMoney - _info._UseMoney;
				dataRow["UseMoney"] = _info._UseMoney;
				dataRow["BackTime"] = _info._BackTime;
				dataRow["BackOperator"] = _info._BackOperator;
				dataRow["Operator"] = _info._Operator;
				dataRow["Remark"] = _info._Remark;
				dataRow["IsStatus"] = _info._IsStatus;
				dataRow["EditTime"] = _info._EditTime;
				vLS_SQLList.Add(ConvertTo.ConvertToSQLUpDate(dataRow, " where ID=" + dataRow["ID"]));

				// A null batch result counts as success; otherwise the error code is returned.
				if (MyDBOperation.ExecuteSqlList(vLS_SQLList.ToArray()) == null)
				{
					return null;
				}
				else
				{
					return "0XE000003";
				}
			}
			else
			{
				return "油卡信息不存在";
			}
		}
		#endregion

		#region 操作故事板
		/// <summary>
		/// 创建操作故事板
		/// </summary>
		public string CreateOperationLog(DateTime OperationTime, string Operator, int OperatorID, int DepartmentID, int PostID, string NetWorkName, int NetWorkID, string OperationMoble, string OperationFunction)
		{
			// Builds and runs one log insert; CreateTime and EditTime come from the local clock,
			// while OperationTime is taken from the caller.
			string LS_SQL = string.Format(@"Select * from LMS_OperationLog_Info where 1=2");
			DataTable LS_Table = MyDBOperation.FillToDataTable(LS_SQL);
			LS_Table.TableName = "LMS_OperationLog_Info";

			DataRow InitRow = LS_Table.NewRow();
			InitRow["OperationTime"] = OperationTime;
			InitRow["Operator"] = Operator;
			InitRow["OperatorID"] = OperatorID;
			InitRow["DepartmentID"] = DepartmentID;
			InitRow["PostID"] = PostID;
			InitRow["NetWorkName"] = NetWorkName;
			InitRow["NetWorkID"] = NetWorkID;
			InitRow["OperationMoble"] = OperationMoble;
			InitRow["OperationFunction"] = OperationFunction;
			InitRow["CreateTime"] = DateTime.Now;
			InitRow["EditTime"] = DateTime.Now;
			LS_SQL = ConvertTo.ConvertToSQLInsert(InitRow, true);

			if (MyDBOperation.ExecuteSql(LS_SQL) > 0)
			{
				return null;
			}
			else
			{
				return "0X0000018";
			}
		}

		/// <summary>
		/// 创建操作日志
		/// </summary>
		public string GetCreateOperationLog(DateTime OperationTime, string Operator, int OperatorID, string DepartmentID, string PostID, string NetWorkName, int NetWorkID, string OperationMoble, string OperationFunction)
		{
			// Same row as CreateOperationLog, but DepartmentID and PostID arrive as strings and
			// the INSERT text is returned for batching instead of being run.
			string LS_SQL = string.Format(@"Select * from LMS_OperationLog_Info where 1=2");
			DataTable LS_Table = MyDBOperation.FillToDataTable(LS_SQL);
			LS_Table.TableName = "LMS_OperationLog_Info";

			DataRow InitRow = LS_Table.NewRow();
			InitRow["OperationTime"] = OperationTime;
			InitRow["Operator"] = Operator;
			InitRow["OperatorID"] = OperatorID;
			InitRow["DepartmentID"] = DepartmentID;
			InitRow["PostID"] = PostID;
			InitRow["NetWorkName"] = NetWorkName;
			InitRow["NetWorkID"] = NetWorkID;
			InitRow["OperationMoble"] = OperationMoble;
			InitRow["OperationFunction"] = OperationFunction;
			InitRow["CreateTime"] = DateTime.Now;
			InitRow["EditTime"] = DateTime.Now;
			LS_SQL = ConvertTo.ConvertToSQLInsert(InitRow, true);
			return LS_SQL;
		}

		/// <summary>
		/// 获取操作故事板
		/// </summary>
		public DataTable GetOperationLogTable(DateTime STime, DateTime ETime, int? NetWorkID)
		{
			// Uses the same day range as GetNetWorkCostTable: the start is cut to midnight and the
			// end covers its whole day.
			STime = STime.Date;
			ETime = ETime.AddDays(1);

			string LS_SQL = string.Format(@"Select * from LMS_OperationLog_Info where OperationTime>='{0}' AND OperationTime<'{1}'", STime.ToString("yyyy-MM-dd"), ETime.ToString("yyyy-MM-dd"));
			// A null NetWorkID leaves out the network filter and returns logs for every network.
			if (NetWorkID.HasValue)
			{
				LS_SQL += string.Format(" AND NetWorkID={0}", NetWorkID.Value);
			}
			DataTable LMS_OperationLogTabel = MyDBOperation.FillToDataTable(LS_SQL);
			LMS_OperationLogTabel.TableName = "LMS_OperationLog_Info";

			return LMS_OperationLogTabel;
		}

		/// <summary>
		/// 获取操作故事板
		/// </summary>
		public DataTable GetOperationLogTable(int OperatorID, DateTime STime, DateTime ETime)
		{
			// Uses the same whole-day range, limited to one operator.
			STime = STime.Date;
			ETime = ETime.AddDays(1);

			string LS_SQL = string.Format(@"Select * from LMS_OperationLog_Info where OperatorID={0} AND OperationTime>='{1}' AND OperationTime<'{2}'", OperatorID, STime.ToString("yyyy-MM-dd"), ETime.ToString("yyyy-MM-dd"));
			DataTable LMS_OperationLogTabel = MyDBOperation.FillToDataTable(LS_SQL);
			LMS_OperationLogTabel.TableName = "LMS_OperationLog_Info";

			return LMS_OperationLogTabel;
		}
		#endregion

		#region 客户信息
		/// <summary>
		/// A value of 0 reads customers from every network; any other value reads only that
		/// network's customers.
		/// </summary>
		public DataTable GetCustomer_Info(int _netWordID = 0)
		{
			string _strSQL = string.Empty;
			if (_netWordID != 0)
			{
				_strSQL = string.Format(@"SELECT [ID],[CUSTOMERNAME],[CUSTOMERNO],[CUSTOMERSOURCE],[CUSTOMERLEVEL],[CUSTOMERLINKMAN],[CUSTOMERPHONE],[POSTCODE],[PROVINCEID], [CITYID],[CUSTOMERADDRESS],[COMPANYNAME],[COMPANYINDUSTRY],[COMPANYTELL],[COMPANYWEB],[COMPANYEMAIL],[COMPANYSCALE],[PERSONNELID], [OPENBANK],[BANKNO],[CLEARINGTYPE],[NETWORKID],[REMARK],[CREATETIME],[EDITTIME] FROM [LMS_CUSTOMER_INFO] WHERE [NETWORKID]={0}", _netWordID);
			}
			else
			{
				_strSQL = string.Format(@"SELECT [ID],[CUSTOMERNAME],[CUSTOMERNO],[CUSTOMERSOURCE],[CUSTOMERLEVEL],[CUSTOMERLINKMAN],[CUSTOMERPHONE],[POSTCODE],[PROVINCEID], [CITYID],[CUSTOMERADDRESS],[COMPANYNAME],[COMPANYINDUSTRY],[COMPANYTELL],[COMPANYWEB],[COMPANYEMAIL],[COMPANYSCALE],[PERSONNELID], [OPENBANK],[BANKNO],[CLEARINGTYPE],[NETWORKID],[REMARK],[CREATETIME],[EDITTIME] FROM [LMS_CUSTOMER_INFO]");
			}
			DataTable dataTable = MyDBOperation.FillToDataTable(_strSQL);
			return dataTable;
		}
		#endregion

		#region 订单图表统计
		/// <summary>
		/// 通过日期查询订单图表
		/// </summary>
		/// <param name="_fiterstr">筛选条件</param>
		public DataTable GetOrderInfoForChartBySeek(string _fiterstr, string _timestr, string _comparestr = "")
		{
			string vLS_SQL;
			// Same query shape as the expense chart, but the subquery counts orders instead of
			// summing amounts, so the same filter-text rules apply.
			vLS_SQL = vLS_SQL = string.Format(@"SELECT DISTINCT {0}  AS '时间',(SELECT COUNT(*) FROM [LMS_ORDER_INFO] {1}{2})AS '数量'  FROM [LMS_ORDER_INFO] A {1}{2}", _timestr, _fiterstr, _comparestr);
			DataTable vDataTable = MyDBOperation.FillToDataTable(vLS_SQL);
			return vDataTable;
		}
		#endregion

		#region 订单费用

		/// <summary>
		/// 创建订单费用
		/// </summary>
		public string CreateOrderExpenses(int OrderID, string OrderNo, DateTime ReceiptDate, decimal TotalPrice, decimal CollectPay, decimal DeductPay, decimal AgencyPay, int NetWorkID)
		{
			// At most one expense row is created per order; an existing row returns null, the same
			// result as a successful insert.
			string LS_SQL = string.Format(@"select * from LMS_OrderExpenses_Info where OrderID={0}", OrderID);
			DataTable LS_Table = MyDBOperation.FillToDataTable(LS_SQL);
			LS_Table.TableName = "LMS_OrderExpenses_Info";
			if (LS_Table.Rows.Count == 0)
			{
				decimal TotalReceivables = TotalPrice;
				// Receivables equal the total price, and payables are the collected amount minus
				// the deduction: price 200, collect 50 and deduct 10 give 200 and 40.
				decimal TotalPayables = CollectPay - DeductPay;

				DataRow InitRow = LS_Table.NewRow();
				InitRow["OrderID"] = OrderID;
				InitRow["OrderNo"] = OrderNo;
				InitRow["ReceiptDate"] = ReceiptDate;
				InitRow["TotalPrice"] = TotalPrice;
				InitRow["CollectPay"] = CollectPay;
				// The deduction counts only in the payables figure; its own column, like the other
				// fee columns, starts at 0.
				InitRow["DeductPay"] = 0;
				InitRow["PrePay"] = 0;
				InitRow["ArrivePay"] = 0;
				InitRow["BackPay"] = 0;
				InitRow["MonthlyPay"] = 0;
				InitRow["MakeCargoCost"] = 0;
				InitRow["AgencyPay"] = 0;
				InitRow["OtherPay"] = 0;
				InitRow["TransPrice"] = 0;
				InitRow["DispatchPay"] = 0;
				InitRow["TotalReceivables"] = TotalReceivables;
				InitRow["TotalPayables"] = TotalPayables;
				InitRow["TotalProceeds"] = 0;
				InitRow["TotalDisbursements"] = 0;
				// New expense rows start uncleared (ClearEnabled.NClear) and unaudited.
				InitRow["IsEnabled"] = ClearEnabled.NClear;
				InitRow["IsAudit"] = 0;
				InitRow["AuditID"] = 0;
				InitRow["NetWorkID"] = NetWorkID;
				InitRow["CreateTime"] = DateTime.Now;
				InitRow["EditTime"] = DateTime.Now;
				LS_SQL = ConvertTo.ConvertToSQLInsert(InitRow, true);

				if (MyDBOperation.ExecuteSql(LS_SQL) > 0)
				{
					return null;
				}
				else
				{
					return "0X7000001";
				}
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// 创建订单费用
		/// </summary>
		public string GetCreateOrderExpenses(int OrderID, string OrderNo, DateTime ReceiptDate, decimal TotalPrice, decimal CollectPay, decimal DeductPay, int NetWorkID)
		{
			// Returns INSERT text for batching instead of running it, or null when the order
			// already has an expense row.
			string LS_SQL = string.Format(@"select * from LMS_OrderExpenses_Info where OrderID={0}", OrderID);
			DataTable LS_Table = MyDBOperation.FillToDataTable(LS_SQL);
			LS_Table.TableName = "LMS_OrderExpenses_Info";
			if (LS_Table.Rows.Count == 0)
			{
				// Here the receivables also include the collected amount: price 200 and collect 50
				// give 250, while payables stay at 50 - 10 = 40.
				decimal TotalReceivables = TotalPrice + CollectPay;
				decimal TotalPayables = CollectPay - DeductPay;

				DataRow InitRow = LS_Table.NewRow();
				InitRow["OrderID"] = OrderID;
				InitRow["OrderNo"] = OrderNo;
				InitRow["ReceiptDate"] = ReceiptDate;
				InitRow["TotalPrice"] = TotalPrice;
				InitRow["CollectPay"] = CollectPay;
				InitRow["DeductPay"] = 0;
				InitRow["PrePay"] = 0;
				InitRow["ArrivePay"] = 0;
				InitRow["BackPay"] = 0;
				InitRow["MonthlyPay"] = 0;
				InitRow["MakeCargoCost"] = 0;
				InitRow["AgencyPay"] = 0;
				InitRow["OtherPay"] = 0;
				InitRow["TransPrice"] = 0;
				InitRow["DispatchPay"] = 0;
				InitRow["TotalReceivables"] = TotalReceivables;
				InitRow["TotalPayables"] = TotalPayables;
				InitRow["TotalProceeds"] = 0;
				InitRow["TotalDisbursements"] = 0;
				InitRow["IsEnabled"] = ClearEnabled.NClear;
				InitRow["IsAudit"] = 0;
				InitRow["AuditID"] = 0;
				InitRow["NetWorkID"] = NetWorkID;
				InitRow["CreateTime"] = DateTime.Now;
				InitRow["EditTime"] = DateTime.Now;
				LS_SQL = ConvertTo.ConvertToSQLInsert(InitRow, true);
				return LS_SQL;
			}
			else
			{
				return null;
			}
		}
		#endregion
	}
}
