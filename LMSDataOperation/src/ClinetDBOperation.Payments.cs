/*
 * Builds and runs the SQL for network reconciliation statements (LMS_Payment_Info) and their
 * per-document lines (LMS_PaymentDetails_Info), plus personnel records. CreateNPaymentInfo loads
 * expense rows and gets a statement row from CreateNetWorkPaymentInfo. It turns each expense into
 * a line INSERT through CreateNetWorkPaymentDetails, which also adds to the statement's PayAmount
 * and Remark, and puts the statement INSERT last in one ExecuteSqlList call. AuditConvertsPayment
 * reloads statements, links them to their lines by PayNo, and collects expense updates, network
 * cost rows, mirror statements for a second network and an audit record into one list before
 * executing it. The read methods fill a table and swap id columns for display text through
 * DataRelations passed to DataTableOperation.ReplaceTableColumn.
 */
#region Using
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;


using LorvaBex.Code;
using LorvaBex.Code.Encrypt;
using LorvaBex.Code.vData;
using LorvaBex.Data;

using LMS.Data;
using LMS.Frame;
#endregion

namespace LMS.Data.Operation
{
    /// <summary>
    /// 客户端数据库操作对象
    /// </summary>
    public partial class ClinetDBOperation : IDisposable
    {
        #region Payment
        /// <summary>
        /// 创建网点对账明细数据
        /// </summary>
        /// <param name="PaymentRow">指定账单</param>
        /// <param name="vExpenRow">费用数据</param>
        /// <param name="OrderID"></param>
        /// <param name="OrderNo"></param>
        /// <param name="vClearType">结算方式</param>
        /// <param name="_ClearPay">结算金额</param>
        /// <param name="PayAmount">金额</param>
        /// <param name="vClearEnabled">结算状态</param>
        /// <param name="ClearTime">结算时间</param>
        /// <param name="Operator">结算员</param>
        /// <param name="NetWorID">结算网点ID</param>
        /// <param name="vDocumType">单据类型</param>
        /// <returns>NULL-失败|SQL语句-成功</returns>
        public string CreateNetWorkPaymentDetails(DataRow PaymentRow, DataRow vExpenRow,
            int OrderID, string OrderNo, int vClearType, decimal _ClearPay,
            decimal PayAmount, int vClearEnabled, string ClearTime, string Operator, int NetWorID, DocumType vDocumType = DocumType.OrderType)
        {
            // When no expense row is passed in, the first row returned by GetExpensesDetails for
            // this document, clear type, status and amount is used as the source of the settlement
            // fields.
            if (vExpenRow == null)
            {
                DataTable outTable = GetExpensesDetails(OrderID, vClearType, vClearEnabled, vDocumType, _ClearPay);
                vExpenRow = outTable.Rows[0];
            }
            // Without a statement row nothing is built and null is returned, so callers must treat
            // null as failure. The statement row is only changed in memory here; the caller must
            // write it out itself.
            if (PaymentRow != null && vExpenRow != null)
            {
                // The statement total accumulates across calls. A total of 100 followed by a 30
                // line becomes 130. The column must already hold a decimal, because it is unboxed
                // directly.
                PaymentRow["PayAmount"] = (decimal)PaymentRow["PayAmount"] + PayAmount;
                PaymentRow["EditTime"] = DateTime.Now;
                // The 1=2 filter returns no rows, so this query only fetches the detail table's
                // column schema, which NewRow needs to build an empty line with the right columns.
                string SQLString = String.Format("Select * from LMS_PaymentDetails_Info where 1=2");
                DataTable vTable = MyDBOperation.FillToDataTable(SQLString);
                // Names the schema table after the detail table, as every other loader in this
                // class does before converting or relating its rows.
                vTable.TableName = LMSDatabase.TableName.LMS_PaymentDetails_Info;
                DataRow vDetailsRow = vTable.NewRow();
                // The line is tied to its statement only through PayNo. The audit step later finds
                // a statement's lines by this same column.
                vDetailsRow["PayNo"] = PaymentRow["PayNo"];
                vDetailsRow["DocumID"] = OrderID;
                vDetailsRow["DocumType"] = (int)vDocumType;
                vDetailsRow["DocumNo"] = OrderNo;
                // The receipt side (amount, operator, network, time) comes from the arguments. The
                // settlement side below is copied from the expense row.
                vDetailsRow["RecePay"] = PayAmount;//收款金额
                vDetailsRow["ReceOperator"] = Operator;
                vDetailsRow["ReceNetWorkID"] = NetWorID;
                vDetailsRow["ReceTime"] = ClearTime;
                // ReceTime and ClearTime both get the caller's ClearTime text.
                vDetailsRow["ClearTime"] = ClearTime;//费用表数据
                // New lines always start unaudited, with audit id 0.
                vDetailsRow["IsAudit"] = 0;
                vDetailsRow["AuditID"] = 0;
                vDetailsRow["CreateTime"] = DateTime.Now;
                vDetailsRow["EditTime"] = DateTime.Now;
                // Settlement network, type, amount, operator and status are copied from the
                // expense row, not from the arguments. ClearPay can therefore differ from the
                // PayAmount recorded as RecePay.
                vDetailsRow["NetWorkID"] = vExpenRow["NetWorkID"];
                vDetailsRow["ClearType"] = vExpenRow["ClearType"];
                vDetailsRow["ClearPay"] = vExpenRow["ClearPay"];
                vDetailsRow["Operator"] = vExpenRow["Operator"];
                vDetailsRow["IsEnabled"] = vExpenRow["IsEnabled"];

                // The clear type, read back from the expense data just copied, chooses the label
                // appended to the statement Remark as old remark + 【order no:label:amount】. With
                // an empty remark, order A1 and an agent cost of 50, the result is "【A1:代理费用:50】".
                // Repeated calls keep appending. A type not listed leaves Remark unchanged.
                switch ((ClearType)(int)vDetailsRow["ClearType"])
                {
                    case ClearType.AgentCost:
                        PaymentRow["Remark"] = string.Format("{2}【{3}:{0}:{1}】", "代理费用", PayAmount, PaymentRow["Remark"],OrderNo);
                        break;
                    case ClearType.Arrival:
                        PaymentRow["Remark"] = string.Format("{2}【{3}:{0}:{1}】", "到付金额", PayAmount, PaymentRow["Remark"],OrderNo);
                        break;
                    case ClearType.Backhand:
                        PaymentRow["Remark"] = string.Format("{2}【{3}:{0}:{1}】", "回付金额", PayAmount, PaymentRow["Remark"],OrderNo);
                        break;
                    case ClearType.Collection:
                        PaymentRow["Remark"] = string.Format("{2}【{3}:{0}:{1}】", "代收货款", PayAmount, PaymentRow["Remark"],OrderNo);
                        break;
                    case ClearType.CostingDeduct:
                        PaymentRow["Remark"] = string.Format("{2}【{3}:{0}:{1}】", "货款中扣", PayAmount, PaymentRow["Remark"],OrderNo);
                        break;
                    case ClearType.Dilivery:
                        PaymentRow["Remark"] = string.Format("{2}【{3}:{0}:{1}】", "接货费用", PayAmount, PaymentRow["Remark"],OrderNo);
                        break;
                    case ClearType.MonthCost:
                        PaymentRow["Remark"] = string.Format("{2}【{3}:{0}:{1}】", "月结费用", PayAmount, PaymentRow["Remark"],OrderNo);
                        break;
                    case ClearType.OilCard:
                        PaymentRow["Remark"] = string.Format("{2}【{3}:{0}:{1}】", "油卡金额", PayAmount, PaymentRow["Remark"],OrderNo);
                        break;
                    case ClearType.Other:
                        PaymentRow["Remark"] = string.Format("{2}【{3}:{0}:{1}】", "其它费用", PayAmount, PaymentRow["Remark"],OrderNo);
                        break;
                    case ClearType.Prepaid:
                        PaymentRow["Remark"] = string.Format("{2}【{3}:{0}:{1}】", "预付金额", PayAmount, PaymentRow["Remark"],OrderNo);
                        break;
                    case ClearType.Shipment:
                        PaymentRow["Remark"] = string.Format("{2}【{3}:{0}:{1}】", "发运费用", PayAmount, PaymentRow["Remark"],OrderNo);
                        break;
                    case ClearType.DailyCost:
                        PaymentRow["Remark"] = string.Format("{2}【{3}:{0}:{1}】", "日常费用", PayAmount, PaymentRow["Remark"], OrderNo);
                        break;
                }
                // Only the INSERT text is returned and nothing is executed. The caller must run it
                // together with the updated statement row so the total and the lines stay in step.
                SQLString = ConvertTo.ConvertToSQLInsert(vDetailsRow, true, 1);
                return SQLString;
            }
            return null;
        }


        /// <summary>
        /// 获得指网点定时间段的对账单信息
        /// </summary>
        /// <param name="NetWorkID"></param>
        /// <param name="STime"></param>
        /// <param name="ETime"></param>
        /// <param name="vType"></param>
        /// <returns></returns>
        public DataTable GetPaymentTable(int? NetWorkID, DateTime STime, DateTime ETime, ClearEnabled vType)
        {
            // Reads statements of one ClearEnabled pay type created in a date range and returns
            // them with network ids and the audit flag replaced by display text.
            string SQLString = string.Empty;
            // With a network id, only that network's statements are selected. Without one,
            // statements of all networks are returned.
            if (NetWorkID.HasValue)
            {
                // The range covers whole days. Dates are cut to yyyy-MM-dd and the end bound is
                // ETime plus one day, exclusive. A start and end on the same day select everything
                // from that midnight up to the next midnight.
                SQLString = String.Format("Select * from LMS_Payment_Info where NetWorkID={0} AND PayType={1} AND CreateTime>='{2}' AND CreateTime<'{3}'",
                NetWorkID, (int)vType, STime.ToString("yyyy-MM-dd"), ETime.AddDays(1).ToString("yyyy-MM-dd"));//获得当前人员票据
            }
            else
            {
                SQLString = String.Format("Select * from LMS_Payment_Info where PayType={0} AND CreateTime>='{1}' AND CreateTime<'{2}'",
                    (int)vType,
                    STime.ToString("yyyy-MM-dd"), ETime.AddDays(1).ToString("yyyy-MM-dd"));//获得当前人员票据
            }

            DataTable PaymentTable = MyDBOperation.FillToDataTable(SQLString);
            PaymentTable.TableName = LMSDatabase.TableName.LMS_Payment_Info;
            // Statements, networks and audit types must sit in one DataSet to be related. The
            // audit type table is copied because a DataTable can belong to only one DataSet, and
            // the shared static table must stay where it is.
            DataSet outSet = new DataSet();
            outSet.Tables.Add(PaymentTable);
            outSet.Tables.Add(GetNetWorkTable());
            outSet.Tables.Add(ClinetDBTable.AuditTypeTable.Copy());
            // The relation is made without constraints, so statements whose network id has no
            // match do not raise a constraint error. ReplaceTableColumn uses it to give NetWorkID
            // the matching network name.
            DataRelation PaymentRelation = outSet.Relations.Add("PaymentRelation", outSet.Tables[LMSDatabase.TableName.LMS_Payment_Info].Columns["NetWorkID"],
                outSet.Tables[LMSDatabase.TableName.LMS_NetWork_Info].Columns["ID"], false);//网点关系
            DataTable outTable = DataTableOperation.ReplaceTableColumn(PaymentRelation, "NetWorkID", "NetWorkName");
            // The relation and the original table are removed before the replaced table is added.
            // The next relation looks the table up under the same name, so the name must be free
            // first.
            outSet.Relations.Clear();
            outSet.Tables.Remove(LMSDatabase.TableName.LMS_Payment_Info);
            outSet.Tables.Add(outTable);
            // Second pass: DestNetWorkID is also turned into a network name, through the same
            // network table.
            PaymentRelation = outSet.Relations.Add("PaymentRelation", outSet.Tables[LMSDatabase.TableName.LMS_Payment_Info].Columns["DestNetWorkID"],
                outSet.Tables[LMSDatabase.TableName.LMS_NetWork_Info].Columns["ID"], false);
            outTable = DataTableOperation.ReplaceTableColumn(PaymentRelation, "DestNetWorkID", "NetWorkName");
            outSet.Relations.Clear();
            outSet.Tables.Remove(LMSDatabase.TableName.LMS_Payment_Info);
            outSet.Tables.Add(outTable);
            // IsAudit keeps its column name but receives the text from AuditTypeTable whose ID
            // matches. The result is for display, not for writing back.
            PaymentRelation = outSet.Relations.Add("vRelation", outSet.Tables[LMSDatabase.TableName.LMS_Payment_Info].Columns["IsAudit"],
                outSet.Tables["AuditTypeTable"].Columns["ID"], false);
            outTable = DataTableOperation.ReplaceTableColumn(PaymentRelation, "IsAudit", "IsAudit");
            return outTable;
        }

        /// <summary>
        /// 获得指定网点定时间段的对账单信息
        /// </summary>
        /// <param name="NetWorkID">指定网点ID</param>
        /// <param name="vType">结算类型</param>
        /// <returns></returns>
        public DataTable GetPaymentTable(int NetWorkID, params ClearEnabled[] vType)
        {
            // Reads every statement of one network whose pay type is any of the given ClearEnabled
            // values, with the same name replacement as the date-range overload.
            string SQLString = string.Empty;
            SQLString = String.Format("Select * from LMS_Payment_Info where NetWorkID={0} AND ",
            NetWorkID);//获得当前人员票据
            // Builds an OR list in parentheses, and Remove(Length-2, 2) strips the trailing "OR".
            // Types 1 and 3 give "( PayType=1 OR PayType=3 )".
            if (vType.Length > 0)
            {
                SQLString += "(";
                for (int i = 0; i < vType.Length; i++)
                {
                    SQLString += String.Format(" PayType={0} OR", (int)vType[i]);
                }
                SQLString = SQLString.Remove(SQLString.Length - 2, 2) + ")";
            }
            else
            {
                // With no types, the 1=2 filter matches nothing and an empty table with the full
                // schema is returned.
                SQLString += "1=2";
            }


            // From here on, the steps are the same three replacements as the date-range overload:
            // NetWorkID, DestNetWorkID, then IsAudit.
            DataTable PaymentTable = MyDBOperation.FillToDataTable(SQLString);
            PaymentTable.TableName = LMSDatabase.TableName.LMS_Payment_Info;
            DataSet outSet = new DataSet();
            outSet.Tables.Add(PaymentTable);
            outSet.Tables.Add(GetNetWorkTable());
            outSet.Tables.Add(ClinetDBTable.AuditTypeTable.Copy());
            DataRelation PaymentRelation = outSet.Relations.Add("PaymentRelation", outSet.Tables[LMSDatabase.TableName.LMS_Payment_Info].Columns["NetWorkID"],
                outSet.Tables[LMSDatabase.TableName.LMS_NetWork_Info].Columns["ID"], false);//网点关系
            DataTable outTable = DataTableOperation.ReplaceTableColumn(PaymentRelation, "NetWorkID", "NetWorkName");
            outSet.Relations.Clear();
            outSet.Tables.Remove(LMSDatabase.TableName.LMS_Payment_Info);
            outSet.Tables.Add(outTable);
            PaymentRelation = outSet.Relations.Add("PaymentRelation", outSet.Tables[LMSDatabase.TableName.LMS_Payment_Info].Columns["DestNetWorkID"],
                outSet.Tables[LMSDatabase.TableName.LMS_NetWork_Info].Columns["ID"], false);
            outTable = DataTableOperation.ReplaceTableColumn(PaymentRelation, "DestNetWorkID", "NetWorkName");
            outSet.Relations.Clear();
            outSet.Tables.Remove(LMSDatabase.TableName.LMS_Payment_Info);
            outSet.Tables.Add(outTable);
            PaymentRelation = outSet.Relations.Add("vRelation", outSet.Tables[LMSDatabase.TableName.LMS_Payment_Info].Columns["IsAudit"],
                outSet.Tables["AuditTypeTable"].Columns["ID"], false);
            outTable = DataTableOperation.ReplaceTableColumn(PaymentRelation, "IsAudit", "IsAudit");
            return outTable;
        }

        /// <summary>
        /// 获得替换网点对账明细表用数据
        /// </summary>
        /// <param name="PaymentRows">账单数据</param>
        /// <returns></returns>
        public DataTable GetReplacePaymentDetailsTable(DataRow[] PaymentRows)
        {
            // Loads every line belonging to the given statements and returns them with clear type,
            // document type and both network columns as display text.
            string SQLString = String.Format("Select * from LMS_PaymentDetails_Info where ");
            // PayNo values are joined with OR as N'' literals, with single quotes doubled so each
            // value stays inside its literal. An empty array falls back to 1=2 and yields no rows.
            if (PaymentRows.Length > 0)
            {
                for (int i = 0; i < PaymentRows.Length; i++)
                {
                    SQLString += String.Format(" PayNo=N'{0}' OR",
                       PaymentRows[i]["PayNo"].ToString().Replace("'", "''"));
                }
                SQLString = SQLString.Remove(SQLString.Length - 2, 2);
            }
            else
            {
                SQLString += " 1=2";
            }
            DataTable PaymentDetailsTable = MyDBOperation.FillToDataTable(SQLString);
            PaymentDetailsTable.TableName = LMSDatabase.TableName.LMS_PaymentDetails_Info;//设置表名称
            // The line table and the network table go in as they are. The shared document type and
            // clear type tables are copied, because a table can be in only one DataSet.
            DataSet outSet = new DataSet();
            outSet.Tables.Add(PaymentDetailsTable);
            outSet.Tables.Add(GetNetWorkTable());
            outSet.Tables.Add(ClinetDBTable.DocumTypeTable.Copy());
            outSet.Tables.Add(ClinetDBTable.ClearTypeTable.Copy());
            // ClearType is matched on TypeNo, not ID, in the clear type table, and the column
            // keeps its name but holds the type text.
            DataRelation PaymentRelation = outSet.Relations.Add("vRelation", outSet.Tables[LMSDatabase.TableName.LMS_PaymentDetails_Info].Columns["ClearType"],
                 outSet.Tables["ClearTypeTable"].Columns["TypeNo"], false);
            DataTable outTable = DataTableOperation.ReplaceTableColumn(PaymentRelation, "ClearType", "ClearType");
            outSet.Relations.Clear();
            outSet.Tables.Remove(LMSDatabase.TableName.LMS_PaymentDetails_Info);
            outSet.Tables.Add(outTable);
            // DocumType is matched on ID in the document type table and replaced in place.
            PaymentRelation = outSet.Relations.Add("vRelation", outSet.Tables[LMSDatabase.TableName.LMS_PaymentDetails_Info].Columns["DocumType"],
                outSet.Tables["DocumTypeTable"].Columns["ID"], false);
            outTable = DataTableOperation.ReplaceTableColumn(PaymentRelation, "DocumType", "DocumType");
            outSet.Relations.Clear();
            outSet.Tables.Remove(LMSDatabase.TableName.LMS_PaymentDetails_Info);
            outSet.Tables.Add(outTable);
            // The settlement network and the receiving network are both resolved to names from the
            // same network table, in two passes.
            PaymentRelation = outSet.Relations.Add("vRelation", outSet.Tables[LMSDatabase.TableName.LMS_PaymentDetails_Info].Columns["NetWorkID"],
                outSet.Tables[LMSDatabase.TableName.LMS_NetWork_Info].Columns["ID"], false);
            outTable = DataTableOperation.ReplaceTableColumn(PaymentRelation, "NetWorkID", "NetWorkName");
            outSet.Relations.Clear();
            outSet.Tables.Remove(LMSDatabase.TableName.LMS_PaymentDetails_Info);
            outSet.Tables.Add(outTable);
            PaymentRelation = outSet.Relations.Add("vRelation", outSet.Tables[LMSDatabase.TableName.LMS_PaymentDetails_Info].Columns["ReceNetWorkID"],
                outSet.Tables[LMSDatabase.TableName.LMS_NetWork_Info].Columns["ID"], false);
            outTable = DataTableOperation.ReplaceTableColumn(PaymentRelation, "ReceNetWorkID", "NetWorkName");
            return outTable;
        }

        /// <summary>
        /// 获得网点对账明细表用数据
        /// </summary>
        /// <param name="PaymentRows">账单数据</param>
        /// <returns></returns>
        public DataTable GetPaymentDetailsTable(DataRow[] PaymentRows)
        {
            // The same PayNo filter as the display loader, but the raw ids are kept. The audit
            // relies on this when it casts DocumType, ClearType and IsEnabled back to int.
            string SQLString = String.Format("Select * from LMS_PaymentDetails_Info where ");
            if (PaymentRows.Length > 0)
            {
                for (int i = 0; i < PaymentRows.Length; i++)
                {
                    SQLString += String.Format(" PayNo=N'{0}' OR",
                       PaymentRows[i]["PayNo"].ToString().Replace("'", "''"));
                }
                SQLString = SQLString.Remove(SQLString.Length - 2, 2);
            }
            else
            {
                SQLString += " 1=2";
            }
            // Only the table name is set. No relations or replacements are applied, so the rows
            // mirror the database columns.
            DataTable PaymentDetailsTable = MyDBOperation.FillToDataTable(SQLString);
            PaymentDetailsTable.TableName = LMSDatabase.TableName.LMS_PaymentDetails_Info;//设置表名称
            return PaymentDetailsTable;
        }

        /// <summary>
        /// 获得账单详细信息
        /// </summary>
        /// <param name="vDocumType">单据类型</param>
        /// <param name="OrderID">指定订单ID</param>
        /// <returns></returns>
        public DataTable GetPaymentTable(DocumType vDocumType, params int[] OrderID)
        {
            // Reads the lines that refer to the given document ids of one document type, across
            // all statements.
            string SQLString = string.Empty;
            SQLString = String.Format("Select * from LMS_PaymentDetails_Info where DocumType={0} AND",
            (int)vDocumType);//获得当前人员票据
            // Ids 5 and 8 give "DocumType=t AND ( DocumID=5 OR DocumID=8 )". No ids gives "AND
            // 1=2" and an empty result.
            if (OrderID.Length > 0)
            {
                SQLString += " (";
                for (int i = 0; i < OrderID.Length; i++)
                {
                    SQLString += String.Format(" DocumID={0} OR",
                        OrderID[i]);
                }
                SQLString = SQLString.Remove(SQLString.Length - 2, 2) + ")";
            }
            else
            {
                SQLString += " 1=2";
            }
            DataTable PaymentTable = MyDBOperation.FillToDataTable(SQLString);
            // A string literal is used here for the table name, instead of the LMSDatabase
            // constant used elsewhere.
            PaymentTable.TableName = "LMS_PaymentDetails_Info";
            return PaymentTable;
        }

        /// <summary>
        /// 创建网点对账表的信息
        /// </summary>
        /// <param name="vEnabled">结算状态</param>
        /// <param name="PaymentNo">结算编号</param>
        /// <param name="Operator">结算员</param>
        /// <param name="NetWorkID">结算网点ID</param>
        /// <param name="DestNetWorkID">目的网点ID</param>
        /// <param name="ExpenRows">结算费用数据</param>
        /// <returns>NULL-失败 |0XD0000001-成功 | ERR-异常码</returns>
        public string CreateNPaymentInfo(ClearEnabled vEnabled,
            string PaymentNo, string Operator, int NetWorkID, int DestNetWorkID, int[] ExpenRows)
        {
            // Only the zero status or Done are accepted. Any other status returns a code string
            // before any query runs.
            if ((int)vEnabled != 0 && vEnabled != ClearEnabled.Done)
            {
                return "0X0000005";
            }
            // Loads the expense rows for the given ids. Each row must provide ExpenID, ExpenNo,
            // ClearType, ClearPay, IsEnabled and ExpenType.
            DataTable outTable = GetExpenDetailsTable(ExpenRows);
            List<string> SQLList = new List<string>();
            // The statement row is created before the lines, because each
            // CreateNetWorkPaymentDetails call adds its amount and remark to this row.
            DataRow PaymentRow = CreateNetWorkPaymentInfo(
                    vEnabled, PaymentNo, Operator, NetWorkID, DestNetWorkID);
            foreach (DataRow ExpenRow in outTable.Rows)
            {
                // ClearPay is passed as both the settlement amount and the line amount. ExpenType
                // is parsed into DocumType with Enum.Parse, which accepts a member name or its
                // numeric text. The receipt time is the current time in the current culture's
                // format.
                SQLList.Add(CreateNetWorkPaymentDetails(PaymentRow, ExpenRow, (int)ExpenRow["ExpenID"],
                     ExpenRow["ExpenNo"].ToString(), (int)ExpenRow["ClearType"],
                     (decimal)ExpenRow["ClearPay"], (decimal)ExpenRow["ClearPay"],
                     (int)ExpenRow["IsEnabled"],
                     DateTime.Now.ToString(), Operator, NetWorkID, (DocumType)Enum.Parse(typeof(DocumType),ExpenRow["ExpenType"].ToString())));
            }
            // The statement INSERT is added after every line, so it carries the final PayAmount
            // total and the full Remark.
            SQLList.Add(ConvertTo.ConvertToSQLInsert(PaymentRow, true, 1));
            // A null result from ExecuteSqlList makes this method return null. Otherwise it
            // returns its completion code.
            if (MyDBOperation.ExecuteSqlList(SQLList.ToArray()) == null)
            {
                return null;
            }
            return "0XD0000001";
        }

        /// <summary>
        /// 授权网点对账表审核操作
        /// </summary>
        /// <param name="PaymentID">对账表ID</param>
        /// <param name="NetWorkID">网点ID</param>
        /// <param name="AuditTitel">审核标题</param>
        /// <param name="AuditValue">审核结果</param>
        /// <param name="Operator">审核员</param>
        /// <param name="OperatorTime">审核时间</param>
        /// <returns>NULL-成功 |0X7000005-失败 | ERR-异常码</returns>
        [Obsolete("发运结算同日常费用结算未做")]
        public string AuditConvertsPayment(int[] PaymentID, int NetWorkID, string AuditTitel, string AuditValue, string Operator, DateTime OperatorTime, bool PaymentMode = false)
        {
            // Marks the given statements audited and applies their lines to order and transaction
            // expenses. It creates a network cost per line and mirror statements and lines for a
            // second network. All SQL is collected first and executed together at the end.
            string SQLString = String.Format("Select * from LMS_Payment_Info where ");
            List<string> SQLList = new List<string>();
            // PaymentMode chooses the status written to expenses and costs: Pay when true, Done
            // otherwise.
            ClearEnabled vClearEnabled = ClearEnabled.Done;
            if (PaymentMode)
            {
                vClearEnabled = ClearEnabled.Pay;
            }
            // Statement ids are OR-ed into the filter. An empty array gives 1=2, so no statements
            // are processed, but the audit record and the network update are still queued.
            if (PaymentID.Length > 0)
            {
                for (int i = 0; i < PaymentID.Length; i++)
                {
                    SQLString += String.Format(" ID={0} OR",
                       PaymentID[i]);
                }
                SQLString = SQLString.Remove(SQLString.Length - 2, 2);
            }
            else
            {
                SQLString += "1=2";
            }
            DataTable PaymentTable = MyDBOperation.FillToDataTable(SQLString);
            PaymentTable.TableName = LMSDatabase.TableName.LMS_Payment_Info;
            // The auditing network's row is required. If the row count is not ResultsState.Normal,
            // a code string is returned before any SQL is collected. The row is passed to every
            // GetCreateNetWorkCost call and is written back at the end.
            DataTable NetWorkTable = GetNetWorkTable(NetWorkID);//获得当前审核表
            DataRow NetWorkRow = null;
            if (NetWorkTable.Rows.Count == (int)ResultsState.Normal)//网点数据正常
            {
                NetWorkRow = NetWorkTable.Rows[0];
            }
            else
            {
                return "0XB000001";
            }
            // The audit text gains a line naming the operator and the audit time. The audit record
            // SQL is queued first, ahead of the per-statement SQL.
            AuditValue = AuditValue + Environment.NewLine + string.Format("【操作员:{0} 审核通过 审核时间{1}】", Operator, OperatorTime);
            SQLList.Add(GetCreateFlowAuditInfo(AuditTitel, AuditValue, 0, EAuditStatus));//审核信息
            DataSet outSet = new DataSet();
            outSet.Tables.Add(PaymentTable);
            // Lines are loaded for exactly the statements just read. The unconstrained relation
            // takes the statement PayNo as parent and the line PayNo as child, so GetChildRows
            // returns each statement's own lines.
            outSet.Tables.Add(GetPaymentDetailsTable(PaymentTable.Select()));
            DataRelation PaymentRelation = outSet.Relations.Add("vReation",
                outSet.Tables[LMSDatabase.TableName.LMS_Payment_Info].Columns["PayNo"],
                outSet.Tables[LMSDatabase.TableName.LMS_PaymentDetails_Info].Columns["PayNo"], false);
            // These lists keep one in-memory row per expense ID. Several lines for the same order
            // or transaction then build up on that one row, and only one UPDATE per expense is
            // written after all statements.
            List<DataRow> ExpenRows = new List<DataRow>();
            List<DataRow> TransactionExpenRows = new List<DataRow>();
            foreach (DataRow PaymentRow in outSet.Tables[LMSDatabase.TableName.LMS_Payment_Info].Rows)
            {
                int NetWorkIDs = (int)PaymentRow["DestNetWorkID"];//目的网点ID
                string PaymentNo = PaymentRow["PayNo"].ToString();
                // For a statement between two networks, a mirror statement is inserted for the
                // destination. PayNo gets "-1" appended and both network columns become the
                // destination id, so P9 from network 2 to 5 is copied as P9-1 at network 5. The
                // row is then restored, except that NetWorkID becomes the NetWorkID argument.
                if ((int)PaymentRow["NetWorkID"] != (int)PaymentRow["DestNetWorkID"])
                {
                    PaymentRow["PayNo"] = PaymentNo + "-1";
                    PaymentRow["DestNetWorkID"] = NetWorkIDs;
                    PaymentRow["NetWorkID"] = NetWorkIDs;
                    SQLList.Add(ConvertTo.ConvertToSQLInsert(PaymentRow, true, 1));//创建反账单
                    PaymentRow["PayNo"] = PaymentNo;
                    PaymentRow["DestNetWorkID"] = NetWorkIDs;
                    PaymentRow["NetWorkID"] = NetWorkID;
                }
                // The two-network test below runs again for each line after that restore. It
                // therefore compares the NetWorkID argument with the destination.
                DataRow[] PaymentDetailsRows = PaymentRow.GetChildRows(PaymentRelation);
                foreach (DataRow PaymentDetailsRow in PaymentDetailsRows)
                {
                    // Only transaction and order lines update expenses and create network costs.
                    // The two expense document types produce no SQL, and any other type is passed
                    // over.
                    switch ((DocumType)(int)PaymentDetailsRow["DocumType"])
                    {
                        case DocumType.TransactionType:
                            // A line is applied only when exactly ResultsState.Normal expense rows
                            // come back for its document id. Otherwise the line is skipped without
                            // error.
                            DataTable TransExpen = GetTransExpensesTable((int)PaymentDetailsRow["DocumID"]);
                            if (TransExpen.Rows.Count == (int)ResultsState.Normal)
                            {
                                // Reuses the row already collected for this expense ID, so a
                                // second line for the same transaction works on the updated row
                                // instead of a fresh copy.
                                DataRow ExpenRow = TransactionExpenRows.Where(dbs => (int)dbs["ID"] == (int)TransExpen.Rows[0]["ID"]).SingleOrDefault();//获得订单相关信息
                                if (ExpenRow == null)
                                {
                                    ExpenRow = TransExpen.Rows[0];
                                    TransactionExpenRows.Add(TransExpen.Rows[0]);
                                }
                                decimal CostPay = (decimal)PaymentDetailsRow["RecePay"];
                                // The line's RecePay is applied to the expense with the chosen
                                // status and the line's PayNo. A null result stops the whole audit
                                // with a code string. Nothing has been executed yet, so no partial
                                // changes reach the database.
                                string SQLStr = GetSetTransExpensesDetails(ExpenRow,
                                    (int)PaymentDetailsRow["ClearType"], (int)PaymentDetailsRow["IsEnabled"],
                                    CostPay, DateTime.Now.ToString(), Operator, NetWorkID, vClearEnabled, 0, PaymentDetailsRow["PayNo"].ToString());
                                if (SQLStr != null)
                                {
                                    SQLList.Add(SQLStr);
                                    // The clear type text for the cost description is looked up by
                                    // TypeNo. Indexing [0] requires the type to exist in
                                    // ClearTypeTable.
                                    DataRow ClearTypeRow = ClinetDBTable.ClearTypeTable.Select("TypeNo=" + (int)PaymentDetailsRow["ClearType"])[0];//获得结算方式
                                    // The cost number is COSTNO, then the network id, then the
                                    // current time formatted as year, month, day, seconds and
                                    // milliseconds. The cost goes to the auditing network with the
                                    // line amount and a description naming the document number,
                                    // type and amount.
                                    SQLStr = GetCreateNetWorkCost(NetWorkRow, NetWorkID, string.Format("COSTNO{0}{1:yyyyMMddssfff}", NetWorkID, DateTime.Now), string.Empty,
                                        vClearEnabled, CostPay,
                                        string.Format("承运编号:【{0}】费用类型【{1}】费用金额【{2}】", PaymentDetailsRow["DocumNo"], ClearTypeRow["ClearType"].ToString(), CostPay),
                                        0, 0, Operator, false);
                                    if (SQLStr != null)
                                    {
                                        SQLList.Add(SQLStr);//创建网点费用
                                    }
                                    else
                                    {
                                        return "0X7000005";
                                    }
                                }
                                else
                                {
                                    return "0X7000005";
                                }
                            }
                            break;
                        case DocumType.OrderType:
                            // The same steps as the transaction branch, but against order expenses
                            // and the ExpenRows list.
                            DataTable OrderExpen = GetOrderExpensesTable((int)PaymentDetailsRow["DocumID"]);
                            if (OrderExpen.Rows.Count == (int)ResultsState.Normal)
                            {
                                DataRow ExpenRow = ExpenRows.Where(dbs => (int)dbs["ID"] == (int)OrderExpen.Rows[0]["ID"]).SingleOrDefault();//获得订单相关信息
                                if (ExpenRow == null)
                                {
                                    ExpenRow = OrderExpen.Rows[0];
                                    ExpenRows.Add(OrderExpen.Rows[0]);
                                }
                                decimal CostPay = (decimal)PaymentDetailsRow["RecePay"];
                                string SQLStr = GetSetOrderExpensesDetails(ExpenRow,
                                    (int)PaymentDetailsRow["ClearType"], (int)PaymentDetailsRow["IsEnabled"],
                                    CostPay, DateTime.Now.ToString(), Operator, NetWorkID, vClearEnabled, 0, PaymentDetailsRow["PayNo"].ToString());
                                if (SQLStr != null)
                                {
                                    SQLList.Add(SQLStr);
                                    DataRow ClearTypeRow = ClinetDBTable.ClearTypeTable.Select("TypeNo=" + (int)PaymentDetailsRow["ClearType"])[0];//获得结算方式
                                    SQLStr = GetCreateNetWorkCost(NetWorkRow, NetWorkID, string.Format("COSTNO{0}{1:yyyyMMddssfff}", NetWorkID, DateTime.Now), string.Empty,
                                        vClearEnabled, CostPay,
                                        string.Format("承运编号:【{0}】费用类型【{1}】费用金额【{2}】", PaymentDetailsRow["DocumNo"], ClearTypeRow["ClearType"].ToString(), CostPay),
                                        0, 0, Operator, false);
                                    if (SQLStr != null)
                                    {
                                        SQLList.Add(SQLStr);//创建网点费用
                                    }
                                    else
                                    {
                                        return "0X7000005";
                                    }
                                }
                                else
                                {
                                    return "0X7000005";
                                }
                            }
                            break;
                        // These document types are accepted but change nothing during the audit.
                        case DocumType.TransatctionExpen:
                            break;
                        case DocumType.DailyExpense:
                            break;
                    }
                    // For a two-network statement, each line is also copied under the mirror PayNo
                    // with status BackPay, the destination as NetWorkID and the auditing network
                    // as ReceNetWorkID. The original line rows are never updated in this method,
                    // so the values restored afterwards are not written.
                    if ((int)PaymentRow["NetWorkID"] != (int)PaymentRow["DestNetWorkID"])
                    {
                        int vIsEnabled = (int)PaymentDetailsRow["IsEnabled"];
                        PaymentDetailsRow["IsEnabled"] = ClearEnabled.BackPay;
                        PaymentDetailsRow["PayNo"] = PaymentNo + "-1";
                        PaymentDetailsRow["NetWorkID"] = NetWorkIDs;
                        PaymentDetailsRow["ReceNetWorkID"] = NetWorkID;
                        SQLList.Add(ConvertTo.ConvertToSQLInsert(PaymentDetailsRow, true, 1));
                        PaymentDetailsRow["IsEnabled"] = vIsEnabled;
                        PaymentDetailsRow["PayNo"] = PaymentNo;
                        PaymentDetailsRow["NetWorkID"] = NetWorkID;
                        PaymentDetailsRow["ReceNetWorkID"] = NetWorkIDs;
                    }
                }
                // The statement is marked AuditOver and updated by ID. A two-network statement is
                // written with NetWorkID set to the auditing network.
                PaymentRow["IsAudit"] = IsAuditType.AuditOver;
                SQLList.Add(ConvertTo.ConvertToSQLUpDate(PaymentRow, " where ID=" + PaymentRow["ID"], true, 1));
            }
            // Each collected expense row is written once, after every line has been applied, so
            // that one UPDATE holds all amounts from this audit.
            foreach (DataRow ExpenRow in ExpenRows.Concat(TransactionExpenRows))
            {
                SQLList.Add(ConvertTo.ConvertToSQLUpDate(ExpenRow, " where ID=" + ExpenRow["ID"], true, 1));//初始化费用是否结算
            }
            // The network row is updated last, after every cost SQL for it has been generated from
            // it.
            SQLList.Add(ConvertTo.ConvertToSQLUpDate(NetWorkRow, " where ID=" + NetWorkRow["ID"], true, 1));
            // A null result from ExecuteSqlList makes this method return null. Otherwise it
            // returns the code string.
            if (MyDBOperation.ExecuteSqlList(SQLList.ToArray()) == null)
            {
                return null;
            }
            return "0X7000005";
        }
        #endregion

        #region PersonnelInfo 人员信息

        /// <summary>
        /// 创建人员信息
        /// </summary>
        /// <param name="WorkNo">工号</param>
        /// <param name="UserName">用户名</param>
        /// <param name="UserSex">性别</param>
        /// <param name="PIDType">证件类型</param>
        /// <param name="UserPID">证件号码</param>
        /// <param name="Phone">电话</param>
        /// <param name="Address">地址</param>
        /// <param name="DepartmentID">部门ID</param>
        /// <param name="PostID">职位ID</param>
        /// <param name="AgeTime">司龄</param>
        /// <param name="UserAge">年龄</param>
        /// <param name="CarrierID">承运商ID</param>
        /// <param name="WorkTime">入职时间</param>
        /// <param name="vPassword">登录密码</param>
        /// <param name="NetWorkID">人员网点</param>
        /// <param name="PersonnelType">人员类型</param>
        /// <param name="Remarks">备注</param>
        /// <param name="GroupID">权限ID</param>
        /// <returns></returns>
        public string CreatePersonnelInfo(string WorkNo, string UserName, string UserSex,
            string PIDType, string UserPID, string Phone, string Address, int DepartmentID,
            int PostID, string AgeTime, int UserAge, int CarrierID, DateTime WorkTime, 
            string vPassword, int NetWorkID, int PersonnelType, string Remarks, int GroupID)
        {
            // WorkNo must be unique. A null WorkNo is looked up as an empty string, and single
            // quotes are doubled to keep the value inside the N'' literal.
            string SQLString = String.Format("Select * from LMS_Personnel_Info where WorkNo=N'{0}'", (WorkNo ?? string.Empty).Replace("'", "''"));
            DataTable PerTable = MyDBOperation.FillToDataTable(SQLString);
            PerTable.TableName = LMSDatabase.TableName.LMS_Personnel_Info;
            // A new row is inserted only when the lookup finds no row. Otherwise the duplicate
            // message is returned.
            if (PerTable.Rows.Count == (int)ResultsState.NoExists)
            {
                // The new row is taken from the lookup table, so it has the personnel table's
                // schema.
                DataRow PerRow = PerTable.NewRow();
                PerRow["WorkNo"] = WorkNo;
                PerRow["UserName"] = UserName;
                PerRow["UserSex"] = UserSex;
                PerRow["PIDType"] = PIDType;
                PerRow["UserPID"] = UserPID;
                PerRow["Phone"] = Phone;
                PerRow["Address"] = Address;
                PerRow["DepartmentID"] = DepartmentID;
                PerRow["PostID"] = PostID;
                PerRow["AgeTime"] = AgeTime;
                PerRow["UserAge"] = UserAge;
                PerRow["WorkTime"] = WorkTime;
                // For the NoPopedom group the password is stored empty. Status is AddUser only for
                // the Administrator type and Normal otherwise. Any other group stores the
                // DES-encoded password and always starts as AddUser.
                if (GroupID == (int)PopedomType.NoPopedom)
                {
                    PerRow["Password"] = string.Empty;
                    PerRow["UserStatus"] = (PersonnelType == (int)PersonnelLevel.Administrator) ? (int)UserStatus.AddUser : (int)UserStatus.Normal;
                }
                else
                {
                    PerRow["Password"] = (new DES()).DESEncode(vPassword, null, null);
                    PerRow["UserStatus"] = (int)UserStatus.AddUser;
                }
                PerRow["NetWorkID"] = NetWorkID;
                PerRow["CarrierID"] = CarrierID;
                PerRow["PersonnelType"] = PersonnelType;
                PerRow["CreateTime"] = DateTime.Now;
                PerRow["EditTime"] = DateTime.Now;
                PerRow["Remarks"] = Remarks;
                PerRow["GroupID"] = GroupID;
                SQLString = ConvertTo.ConvertToSQLInsert(PerRow, true, (int)ResultsState.Normal);
                // An affected count above ResultsState.NoExists counts as success and returns
                // null. Otherwise the failure message is returned.
                if (MyDBOperation.ExecuteSql(SQLString) > (int)ResultsState.NoExists)
                {
                    return null;
                }
                return "添加人员信息失败!";
            }
            return "当前人员工号已存在!";
        }

        /// <summary>
        /// 编辑人员信息
        /// </summary>
        /// <param name="ID">人员ID</param>
        /// <param name="WorkNo">工号</param>
        /// <param name="UserName">用户名</param>
        /// <param name="UserSex">性别</param>
        /// <param name="PIDType">证件类型</param>
        /// <param name="UserPID">证件号码</param>
        /// <param name="Phone">电话</param>
        /// <param name="Address">地址</param>
        /// <param name="DepartmentID">部门ID</param>
        /// <param name="PostID">职位ID</param>
        /// <param name="AgeTime">司龄</param>
        /// <param name="UserAge">年龄</param>
        /// <param name="CarrierID">承运商ID</param>
        /// <param name="WorkTime">入职时间</param>
        /// <param name="vPassword">登录密码</param>
        /// <param name="NetWorkID">人员网点</param>
        /// <param name="PersonnelType">人员类型</param>
        /// <param name="Remarks">备注</param>
        /// <param name="GroupID">权限ID</param>
        /// <returns></returns>
        public string EditPersonnelInfo(int ID, string WorkNo, string UserName, string UserSex, string PIDType,
            string UserPID, string Phone, string Address, int DepartmentID,
            int PostID, string AgeTime, int UserAge, int CarrierID, DateTime WorkTime,
            string vPassword, int NetWorkID, int PersonnelType, string Remarks, int GroupID)
        {
            // The record is edited only when the ID lookup returns exactly ResultsState.Normal
            // rows.
            string SQLString = String.Format("Select * from LMS_Personnel_Info where ID={0}", ID);
            DataTable PerTable = MyDBOperation.FillToDataTable(SQLString);
            PerTable.TableName = LMSDatabase.TableName.LMS_Personnel_Info;
            if (PerTable.Rows.Count == (int)ResultsState.Normal)
            {
                DataRow PerRow = PerTable.Rows[0];
                PerRow["WorkNo"] = WorkNo;
                PerRow["UserName"] = UserName;
                PerRow["UserSex"] = UserSex;
                PerRow["PIDType"] = PIDType;
                PerRow["UserPID"] = UserPID;
                PerRow["Phone"] = Phone;
                PerRow["Address"] = Address;
                PerRow["DepartmentID"] = DepartmentID;
                PerRow["PostID"] = PostID;
                PerRow["AgeTime"] = AgeTime;
                PerRow["UserAge"] = UserAge;
                PerRow["WorkTime"] = WorkTime;
                // For NoPopedom the password is cleared and UserStatus is left as stored. For any
                // other group the given password is re-encoded and status reset to AddUser, so
                // every edit must pass the password again.
                if (GroupID == (int)PopedomType.NoPopedom)
                {
                    PerRow["Password"] = string.Empty;
                }
                else
                {
                    PerRow["Password"] = (new DES()).DESEncode(vPassword, null, null);
                    PerRow["UserStatus"] = (int)UserStatus.AddUser;
                }
                PerRow["NetWorkID"] = NetWorkID;
                PerRow["CarrierID"] = CarrierID;
                PerRow["PersonnelType"] = PersonnelType;
                PerRow["EditTime"] = DateTime.Now;
                PerRow["Remarks"] = Remarks;
                PerRow["GroupID"] = GroupID;
                // All fields are written back with one UPDATE by ID. A positive count returns
                // null, and anything else returns a code string.
                SQLString = ConvertTo.ConvertToSQLUpDate(PerRow,
                    " where ID=" + ID, true, (int)ResultsState.Normal);
                if (MyDBOperation.ExecuteSql(SQLString) > (int)ResultsState.NoExists)
                {
                    return null;
                }
                return "0X0000012";
            }
            return "人员信息不存在!";
        }

        /// <summary>
        /// 删除人员信息
        /// </summary>
        /// <param name="ID">指定人员ID</param>
        /// <returns></returns>
        public string DeletePersonnelInfo(int ID)
        {
            // DeleteValue is a format string filled with the table name, the key column and the
            // id. Null is returned when a row was deleted, and the not-found message otherwise.
            string SQLString = String.Format(DeleteValue
                , LMSDatabase.TableName.LMS_Personnel_Info, "ID", ID);
            if (MyDBOperation.ExecuteSql(SQLString) > (int)ResultsState.NoExists)
            {
                return null;
            }
            return "信息不存在!";
        }


        /// <summary>
        /// 获得人员档案信息
        /// </summary>
        /// <returns></returns>
        public DataTable GetPersonnelTable()
        {
            // Excludes the ReportManager type and anyone linked to a carrier; only CarrierID 0 is
            // kept.
            string SQLString = String.Format("Select * from LMS_Personnel_Info where PersonnelType<>{0} AND CarrierID=0",
                 (int)PersonnelLevel.ReportManager);//获得当前人员批次
            DataTable PersonnelTable = MyDBOperation.FillToDataTable(SQLString);
            PersonnelTable.TableName = LMSDatabase.TableName.LMS_Personnel_Info;
            return PersonnelTable;
        }

        /// <summary>
        /// 获得指定人员信息
        /// </summary>
        /// <param name="_ID">人员ID</param>
        /// <returns></returns>
        public DataTable GetPersonnelTable(int _ID)
        {
            string SQLString = String.Format("Select * from LMS_Personnel_Info where ID={0}", _ID);//获得当前人员批次
            DataTable PersonnelTable = MyDBOperation.FillToDataTable(SQLString);
            PersonnelTable.TableName = LMSDatabase.TableName.LMS_Personnel_Info;
            return PersonnelTable;
        }

        /// <summary>
        ///  获得网点指定档案数据
        /// </summary>
        /// <param name="NetWorkID">网点ID</param>
        /// <param name="vLevel">权限角色</param>
        /// <returns></returns>
        public DataTable GetPersonnelLevelTable(int NetWorkID, PersonnelLevel vLevel)
        {
            string SQLString = String.Format("Select * from LMS_Personnel_Info where NetWorkID={0} AND PersonnelType={1}", NetWorkID, (int)vLevel);//获得当前人员批次
            DataTable PersonnelTable = MyDBOperation.FillToDataTable(SQLString);
            PersonnelTable.TableName = LMSDatabase.TableName.LMS_Personnel_Info;
            return PersonnelTable;
        }

        /// <summary>
        /// 获得指定权限角色的档案数据
        /// </summary>
        /// <param name="vLevel">权限角色</param>
        /// <returns></returns>
        public DataTable GetPersonnelLevelTable(PersonnelLevel vLevel)
        {
            string SQLString = String.Format("Select * from LMS_Personnel_Info where PersonnelType={0}", (int)vLevel);//获得当前人员批次
            DataTable PersonnelTable = MyDBOperation.FillToDataTable(SQLString);
            PersonnelTable.TableName = LMSDatabase.TableName.LMS_Personnel_Info;
            return PersonnelTable;
        }

        /// <summary>
        /// 获得可用司机信息
        /// </summary>
        /// <param name="NetWorkID"></param>
        /// <returns></returns>
        public DataTable GetTransDriverTable(int NetWorkID, TransStatus vStatus)
        {
            // Collects the drivers of this network's transfers whose status is not vStatus. These
            // drivers count as busy.
            string SQLString = String.Format(@"Select DriverID from LMS_Transfer_Info where NetWorkID={0} AND TransStatus<>{1}", NetWorkID, (int)vStatus);//获得当前人员批次
            DataTable TransTable = MyDBOperation.FillToDataTable(SQLString);
            TransTable.TableName = LMSDatabase.TableName.LMS_Transfer_Info;
            DataRow[] Rows = TransTable.Select();
            // Starts from every Transport person in any network and excludes each busy driver.
            // Drivers 4 and 7 give "PersonnelType=t AND ID<>4 AND ID<>7". The table variable is
            // reused for the result.
            SQLString = String.Format(@"Select * from LMS_Personnel_Info where PersonnelType={0}", (int)PersonnelLevel.Transport);
            if (Rows.Length > 0)
            {
                for (int i = 0; i < Rows.Length; i++)
                {
                    SQLString += string.Format(" AND ID<>{0}", Rows[i]["DriverID"]);
                }
            }
            TransTable = MyDBOperation.FillToDataTable(SQLString);
            TransTable.TableName = LMSDatabase.TableName.LMS_Personnel_Info;
            return TransTable;
        }
        #endregion
    }
}
