/*
 * Reads and writes personnel, post, flow-audit, audit-record and receipt tables through the
 * MyDBOperation connection, which the constructor opens from the static DBConnectStr. Most reads
 * load a table with Select * and rename it to its table name, so callers can put several into one
 * DataSet and join them through DataRelations by those names. Writes load the table schema, either
 * from the matching rows or with "where 1=2", fill a DataRow, and turn it into SQL with
 * ConvertToSQLInsert or ConvertToSQLUpDate. String-returning methods report success with null and
 * failure with a message. The audit methods walk a process's node chain through Flow_Previous_Node
 * and Flow_Next_Node, and mark an audit finished by setting IsEnabled to 1.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;

using LorvaBex.Data.Operation;
using System.Data.SqlClient;
using LorvaBex.Code;
using LorvaBex.Code.vData;

namespace LMS.Data.Operation
{
    public partial class ClinetDBOperation : IDisposable
    {
        /// <summary>
        /// Returns personnel rows with the department, post and network names added. The personnel
        /// table goes through three relations in turn, and each result replaces it. A null
        /// NetWorkID drops the network filter, so rows from every network are returned.
        /// PersonnelType VADDIRUSER is always excluded, and only rows with CarrierID=0 are kept.
        /// </summary>
        public DataTable GetPersonnelNetWorkTable(int? NetWorkID)
        {
            string GetAccountSqlValue = string.Empty;
            if (NetWorkID != null)
                GetAccountSqlValue = string.Format("Select * from LMS_Personnel_Info where NetWorkID={0} AND PersonnelType<>{1} AND CarrierID=0", NetWorkID, (int)EPersonnelType.VADDIRUSER);
            else
                GetAccountSqlValue = string.Format("Select * from LMS_Personnel_Info where  PersonnelType<>{0}  AND CarrierID=0", (int)EPersonnelType.VADDIRUSER);

            // Renaming is required: the relation setup below finds this table with
            // Tables["LMS_Personnel_Info"].
            DataTable UserAccountTable = MyDBOperation.FillToDataTable(GetAccountSqlValue);
            UserAccountTable.TableName = "LMS_Personnel_Info";
            DataSet PersonnelSet = new DataSet();
            PersonnelSet.Tables.Add(UserAccountTable);
            // The helpers must return tables named LMS_Department_Info, LMS_Post_Info and
            // LMS_NetWork_Info. The lookups by name below return null otherwise, and reading
            // Columns from null throws.
            PersonnelSet.Tables.Add(GetDepartmentTable());
            PersonnelSet.Tables.Add(GetPostTable());
            PersonnelSet.Tables.Add(GetNetWorkTable());
            // The last argument false creates no unique or foreign-key constraints, so duplicate
            // IDs or personnel rows pointing to a missing department do not throw when the
            // relation is added.
            DataRelation PersonnelRelation = PersonnelSet.Relations.Add("DepartmentRelation", PersonnelSet.Tables["LMS_Personnel_Info"].Columns["DepartmentID"], PersonnelSet.Tables["LMS_Department_Info"].Columns["ID"], false);
            DataTable _Accounttable = PersonnelRelation.GetRelationTable(new string[] { "DepartmentName" });
            _Accounttable.TableName = "LMS_Personnel_Info";
            // The relation is removed before its child table is dropped, because a table still
            // used by a relation cannot be removed from the DataSet. The new table then takes the
            // old name, so the next relation attaches to the version that already has
            // DepartmentName.
            PersonnelSet.Relations.Remove(PersonnelRelation);
            PersonnelSet.Tables.Remove("LMS_Personnel_Info");
            PersonnelSet.Tables.Add(_Accounttable);

            PersonnelRelation = PersonnelSet.Relations.Add("PostRelation", PersonnelSet.Tables["LMS_Personnel_Info"].Columns["PostID"], PersonnelSet.Tables["LMS_Post_Info"].Columns["ID"], false);
            _Accounttable = PersonnelRelation.GetRelationTable(new string[] { "PostName" });
            _Accounttable.TableName = "LMS_Personnel_Info";
            PersonnelSet.Relations.Remove(PersonnelRelation);
            PersonnelSet.Tables.Remove("LMS_Personnel_Info");
            PersonnelSet.Tables.Add(_Accounttable);

            // This last relation is left in place, so the returned table still belongs to
            // PersonnelSet.
            PersonnelRelation = PersonnelSet.Relations.Add("NetWorkRelation", PersonnelSet.Tables["LMS_Personnel_Info"].Columns["NetWorkID"], PersonnelSet.Tables["LMS_NetWork_Info"].Columns["ID"], false);
            _Accounttable = PersonnelRelation.GetRelationTable(new string[] { "NetWorkName" });
            _Accounttable.TableName = "LMS_Personnel_Info";
            return _Accounttable;
           
        }
        /// <summary>
        /// 创建司机信息
        /// </summary>
        /// <returns></returns>
        public int CreateDriverInfoNo(string DriverName, string DriverTell,string PIDType, string UserPID, int CarrierID, int NetWorkID)
        {
            // Finds a driver by UserName within one CarrierID. Single quotes are doubled for the
            // N'' literal, so O'Neil becomes O''Neil, and a null name is treated as empty.
            string UserSqlValue = string.Format("Select * from LMS_Personnel_Info where UserName=N'{0}' AND CarrierID={1}", (DriverName ?? string.Empty).Replace("'", "''"), CarrierID);
            DataTable WorkNoTable = MyDBOperation.FillToDataTable(UserSqlValue);
            WorkNoTable.TableName = "LMS_Personnel_Info";
            // Creates a row only when no match exists. A duplicate name for the same carrier
            // returns the existing ID, and the phone and PID passed in are ignored in that case.
            if (WorkNoTable.Rows.Count == 0)
            {
                
                // NewRow takes its columns from the Select * result, so every column set below
                // must exist in LMS_Personnel_Info.
                DataRow DRiverRow = WorkNoTable.NewRow();
                DRiverRow["WorkNo"] = string.Empty;
                DRiverRow["UserName"] = DriverName;
                DRiverRow["UserSex"] = string.Empty;
                DRiverRow["PIDType"] =PIDType;
                DRiverRow["UserPID"] = UserPID;
                DRiverRow["Phone"] = DriverTell;
                DRiverRow["Address"] = string.Empty;
                DRiverRow["DepartmentID"] = 0;
                DRiverRow["PostID"] = 0;
                DRiverRow["AgeTime"] = DateTime.Now;
                DRiverRow["UserAge"] = 0;
                DRiverRow["WorkTime"] = DateTime.Now;
                DRiverRow["Password"] = string.Empty;
                DRiverRow["NetWorkID"] = NetWorkID;
                DRiverRow["CarrierID"] = CarrierID;
                DRiverRow["PersonnelType"] = (int)EPersonnelType.DRIVERUSER;
                // New drivers start as DRIVERUSER with status UnEnabled. GetLogoPersonnel filters
                // on this same UserStatus value.
                DRiverRow["UserStatus"] = (int)EnabledStatus.UnEnabled;
                DRiverRow["CreateTime"] = DateTime.Now;
                DRiverRow["EditTime"] = DateTime.Now;
                DRiverRow["GroupID"] = 0;
                DRiverRow["Remarks"] = string.Empty;

                UserSqlValue = DRiverRow.ConvertToSQLInsert(true);
                int rInt = MyDBOperation.ExecuteScalar(UserSqlValue);
                // A positive scalar result is returned as the new ID. Zero or a negative value
                // becomes -1, so callers can test for a result below 1.
                if (rInt > 0) return rInt;
                else return -1;
            }
            else
                return (int)WorkNoTable.Rows[0]["ID"];
        }

        public DataTable GetLogoPersonnel(EnabledStatus vStatus)
        {
            // Only personnel with NetWorkID above 0 are returned. Drivers created with NetWorkID 0
            // are therefore excluded.
            string GetAccountSqlValue = string.Format("Select * from LMS_Personnel_Info where UserStatus={0} AND NetWorkID>0",(int)vStatus);
            DataTable UserAccountTable = MyDBOperation.FillToDataTable(GetAccountSqlValue);
            UserAccountTable.TableName = "LMS_Personnel_Info";
            return UserAccountTable;
        }

        /// <summary>
        /// Static and shared by all instances, so it must be set before the first instance is
        /// constructed.
        /// </summary>
        public static string DBConnectStr
        {
            get;
            set;
        }

        /// <summary>
        /// Static and overwritten by every constructor call, so it reflects the connection made
        /// most recently, not one particular instance.
        /// </summary>
        public static DBStatus DBConnectStatus
        {
            get;
            private set;
        }
        /// <summary>
        /// Opens a new connection per instance. Dispose must be called to close it, for example
        /// through a using block.
        /// </summary>
        public ClinetDBOperation()
        {
            MyDBOperation = new ConnectDBOperation();
            MyDBOperation.ConnectDB(DBConnectStr);
            DBConnectStatus = MyDBOperation.DBConnectStatus;
        }

        private void MyDBOperation__NewMessageEvent(object sender, EventArgs e)
        {
        }

        private void MyDBOperation__OffLineUserEvent(object sender, EventArgs e)
        {
        }

        private void MyDBOperation__NewUserEventHandler(object sender, EventArgs e)
        {
        }


        #region IDisposable 成员

        public void Dispose()
        {
            MyDBOperation.Close();
        }

        #endregion

        /// <summary>
        /// 返回错误信息，如果返回NuLL则添加成功
        /// </summary>
        /// <param name="PostName"></param>
        /// <param name="DepartmentID"></param>
        /// <param name="PostID"></param>
        /// <param name="PostMaxCount"></param>
        /// <param name="Remark"></param>
        /// <returns></returns>
        public string CreatePostInfo(string PostName, int DepartmentID, int PostID, int PostMaxCount, string Remark)
        {
            // The duplicate check is by PostName only, across all departments. The same post name
            // cannot exist twice even under different DepartmentID values.
            string UserSqlValue = string.Format("Select * from LMS_Post_Info where PostName =N'{0}'", (PostName ?? string.Empty).Replace("'", "''"));
            DataTable PostTable = MyDBOperation.FillToDataTable(UserSqlValue);
            PostTable.TableName = "LMS_Post_Info";

            // NewRow uses the schema from this query, so the row matches the table's columns even
            // when no rows came back.
            if (PostTable.Rows.Count == 0)
            {
                DataRow PostRow = PostTable.NewRow();
                PostRow["PostName"] = PostName;
                PostRow["DepartmentID"] = DepartmentID;
                PostRow["PostID"] = PostID;
                PostRow["PostMaxCount"] = PostMaxCount;
                PostRow["CreateTime"] = DateTime.Now;
                PostRow["EditTime"] = DateTime.Now;
                PostRow["Remark"] = Remark;

                UserSqlValue = PostRow.ConvertToSQLInsert(true);

                // Returns null when at least one row was affected, and a message otherwise.
                if (MyDBOperation.ExecuteSql(UserSqlValue) > 0)
                    return null;
                else return "添加职位信息出错!";
            }
            else
                return "当前职位已存在!";
        }

        public string EditPostInfo(int ID, string PostName, int DepartmentID, int PostID, int PostMaxCount, string Remark)
        {
            string UserSqlValue = string.Format("Select * from LMS_Post_Info where ID ='{0}'", ID);
            DataTable PostTable = MyDBOperation.FillToDataTable(UserSqlValue);
            PostTable.TableName = "LMS_Post_Info";

            // Updates only when exactly one row has this ID. Zero rows gives the "does not exist"
            // message.
            if (PostTable.Rows.Count == 1)
            {
                DataRow PostRow = PostTable.Rows[0];
                PostRow["PostName"] = PostName;
                PostRow["DepartmentID"] = DepartmentID;
                PostRow["PostID"] = PostID;
                PostRow["PostMaxCount"] = PostMaxCount;
                PostRow["Remark"] = Remark;
                // CreateTime is left untouched; only EditTime is refreshed.
                PostRow["EditTime"] = DateTime.Now;

                // The where clause names this ID, so the UPDATE affects only the row that was
                // loaded.
                UserSqlValue = PostRow.ConvertToSQLUpDate(" where ID=" + ID, true);

                if (MyDBOperation.ExecuteSql(UserSqlValue) > 0)
                    return null;
                else return "0X0000010";
            }
            else
                return "当前职位不存在!";
        }


        /// <summary>
        /// 返回错误信息，如果返回NuLL则添加成功
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public string DeletePostInfo(int ID)
        {
            // DeleteValue is a format string filled with the table, the key column and the ID.
            // Zero affected rows is reported as the post not existing.
            string SqlValue = string.Format(DeleteValue, "LMS_Post_Info", "ID", ID);
            if (MyDBOperation.ExecuteSql(SqlValue) > 0)
                return null;
            else
                return "职位信息不存在!";
        }


        public DataTable GetPostTable()
        {
            string UserSqlValue = string.Format("Select * from LMS_Post_Info");
            DataTable _DB = MyDBOperation.FillToDataTable(UserSqlValue);
            _DB.TableName = "LMS_Post_Info";
            return _DB;
        }
        /// <summary>
        /// Adds an audit request with IsEnabled 0, which marks it open. GetNowUserFlowAuditTable
        /// selects only IsEnabled=0 rows, and CreateAuditInfoValue sets it to 1 at the last node.
        /// </summary>
        public string CreateFlowAuditInfo(string _AuditTitle,string AuditDesribe, int _ProcessID, string _AuditStatus)
        {
            // "where 1=2" matches no rows, so only the column schema is loaded to build the new
            // row.
            string SqlValue = "Select * from LMS_Flow_Audit where 1=2";
            DataTable _FlowAudit = MyDBOperation.FillToDataTable(SqlValue);
            _FlowAudit.TableName = "LMS_Flow_Audit";
            DataRow FlowRow = _FlowAudit.NewRow();
            FlowRow["AuditTitle"] = _AuditTitle;
            FlowRow["AuditDescribe"] = AuditDesribe;
            FlowRow["ProcessID"] = _ProcessID;
            FlowRow["AuditStatus"] = _AuditStatus;
            FlowRow["CreateTime"] = DateTime.Now;
            FlowRow["EditTime"] = DateTime.Now;
            FlowRow["IsEnabled"] = 0;
            SqlValue = FlowRow.ConvertToSQLInsert(true);
            if (MyDBOperation.ExecuteSql(SqlValue) > 0)
                return null;
            else return "添加审核信息不成功";
        }

        /// <summary>
        /// Builds the same row as CreateFlowAuditInfo but only returns the INSERT text, so a caller
        /// can run it together with other statements.
        /// </summary>
        public string GetCreateFlowAuditInfo(string _AuditTitle, string AuditDesribe, int _ProcessID, string _AuditStatus)
        {
              string SqlValue = "Select * from LMS_Flow_Audit where 1=2";
            DataTable _FlowAudit = MyDBOperation.FillToDataTable(SqlValue);
            _FlowAudit.TableName = "LMS_Flow_Audit";
            DataRow FlowRow = _FlowAudit.NewRow();
            FlowRow["AuditTitle"] = _AuditTitle;
            FlowRow["AuditDescribe"] = AuditDesribe;
            FlowRow["ProcessID"] = _ProcessID;
            FlowRow["AuditStatus"] = _AuditStatus;
            FlowRow["CreateTime"] = DateTime.Now;
            FlowRow["EditTime"] = DateTime.Now;
            FlowRow["IsEnabled"] = 0;
            SqlValue = FlowRow.ConvertToSQLInsert(true);
            return SqlValue;
        }
        /// <summary>
        /// 返回错误信息，如果为null则创建成功
        /// </summary>
        /// <param name="vRow"></param>
        /// <returns></returns>
        public string CreateFlowAuditRow(DataRow vRow)
        {
             string SqlValue = vRow.ConvertToSQLInsert(true);
            if (MyDBOperation.ExecuteSql(SqlValue) > 0)
                return null;
            else return "添加审核信息不成功";
        }


        public string UpdateFlowAudit(int FlowID, string _AuditStatus)
        {
           // Quotes in the status are doubled for the N'' literal, and a null status becomes an
           // empty string. Zero affected rows, such as for an unknown FlowID, returns a message.
           string SqlValue=string.Format("Update LMS_Flow_Audit Set AuditStatus=N'{0}' where ID={1}", (_AuditStatus ?? string.Empty).Replace("'", "''"),FlowID);
           if (MyDBOperation.ExecuteSql(SqlValue) > 0)
               return null;
           else return "更新数据不成功";
        }

        public string DeleteFlowAudit(int FlowID)
        {
            string SqlValue = "delete from LMS_Flow_Audit where ID=" + FlowID;
            // The affected-row count is not checked, so null is returned even when no row had this
            // ID.
            MyDBOperation.ExecuteSql(SqlValue);
            return null;
        }
        public DataTable GetFlowAuditTable()
        {
            string SqlValue = "Select * from LMS_Flow_Audit";
            DataTable _FLow = MyDBOperation.FillToDataTable(SqlValue);
            _FLow.TableName = "LMS_Flow_Audit";
            return _FLow;
        }
        /// <summary>
        /// 返回审核单
        /// </summary>
        /// <param name="vAuditID">审核单ID</param>
        /// <returns></returns>
        public DataTable GetFlowAuditTable(int vAuditID)
        {
            string SqlValue = "Select * from LMS_Flow_Audit where ID=" + vAuditID;
            DataTable _FLow = MyDBOperation.FillToDataTable(SqlValue);
            _FLow.TableName = "LMS_Flow_Audit";
            return _FLow;
        }
        /// <summary>
        /// Returns the open audits whose next pending node is assigned to _WorkNo. For each audit,
        /// the chain is followed from the process's first node, moving past nodes that already have
        /// an audit record for that audit. The audit is kept only if the first node without a
        /// record belongs to _WorkNo.
        /// </summary>
        public DataTable GetNowUserFlowAuditTable(int _WorkNo)
        {
            using (DataSet DBDs = new DataSet())
            {
                DBDs.Tables.Add(GetFlowAuditTable());
                DBDs.Tables.Add(GetProcessTable());
                // The helpers must return tables named LMS_Flow_Process and LMS_Flow_Node, because
                // the relations below look them up by name.
                DBDs.Tables.Add(GetAuditFlowNodeTable());
                DBDs.Tables.Add(GetAuditInfoTable());
                // Clone copies only the schema. ImportRow below copies matching audit rows, with
                // their values, into this empty table.
                DataTable SelectFlow = DBDs.Tables["LMS_Flow_Audit"].Clone();
                DataRelation AuditRleation = DBDs.Relations.Add("AuditRleation", DBDs.Tables["LMS_Flow_Audit"].Columns["ProcessID"], DBDs.Tables["LMS_Flow_Process"].Columns["ID"], false);
                DataRelation ProcessRleation = DBDs.Relations.Add("ProcessRleation", DBDs.Tables["LMS_Flow_Process"].Columns["ID"], DBDs.Tables["LMS_Flow_Node"].Columns["ProcessID"], false);
                DataRelation NodeRleation = DBDs.Relations.Add("NodeRleation", DBDs.Tables["LMS_Flow_Node"].Columns["ID"], DBDs.Tables["LMS_Audit_Info"].Columns["NodeID"], false);
                DataRelation FlowAuditRleation = DBDs.Relations.Add("FlowAuditRleation", DBDs.Tables["LMS_Flow_Audit"].Columns["ID"], DBDs.Tables["LMS_Audit_Info"].Columns["AuditID"], false);

                // IsEnabled=0 limits the scan to audits not yet finished.
                DataRow[] TabFlowRow = DBDs.Tables["LMS_Flow_Audit"].Select("IsEnabled=0");
                for (int i = 0; i < TabFlowRow.Length; i++)
                {
                    DataRow FlowRow = TabFlowRow[i];
                    DataRow[] FpNodeRow = FlowRow.GetChildRows(AuditRleation);
                    // The audit is considered only when its ProcessID matches exactly one process
                    // row.
                    if (FpNodeRow.Length == 1)
                    {
                        DataRow[] AllNodeRow = FpNodeRow[0].GetChildRows(ProcessRleation);
                        // A quick check: if _WorkNo is on none of the process's nodes, the chain
                        // walk is skipped. The (int) casts throw if Flow_Node_WorkNo is DBNull or
                        // not an int.
                        DataRow[] SelectNodeRow = AllNodeRow.Where(dbs => (int)dbs["Flow_Node_WorkNo"] == _WorkNo).ToArray();
                        if (SelectNodeRow.Length > 0)
                        {
                            // The start node has Flow_Previous_Node 0. SingleOrDefault gives null
                            // when none exists and throws when a process has two start nodes.
                            DataRow PNodeRow = AllNodeRow.Where(dbs => (int)dbs["Flow_Previous_Node"] == 0).SingleOrDefault();
                            do
                            {
                                if (PNodeRow == null)
                                    break;
                                // A node's child rows hold audit records for every audit that
                                // passed it, so they are filtered to the current audit's ID.
                                DataRow[] AuditInfoRow = PNodeRow.GetChildRows(NodeRleation);
                                DataRow[] AuRow = AuditInfoRow.Where(dbs => (int)dbs["AuditID"] == (int)FlowRow["ID"]).ToArray();
                                // Example with chain A→B→C, where only A has a record for this
                                // audit: the walk moves from A to B, B has no record, and the loop
                                // stops on B. If A, B and C all have records, C's Flow_Next_Node 0
                                // matches no node ID, PNodeRow becomes null, and the audit is not
                                // returned.
                                if (AuRow.Length > 0)
                                    PNodeRow = AllNodeRow.Where(dbs => (int)dbs["ID"] == (int)PNodeRow["Flow_Next_Node"]).SingleOrDefault();
                                else
                                    break;
                            } while (true);

                            // A null PNodeRow means every node is done or the chain is broken;
                            // such audits are skipped.
                            if (PNodeRow != null && (int)PNodeRow["Flow_Node_WorkNo"] == _WorkNo)
                                SelectFlow.ImportRow(FlowRow);
                        }
                    }
                }
                DBDs.Dispose();
                return SelectFlow;
            }

        }

        public DataTable GetAuditInfoTable()
        {
            string SqlValue = "Select * from LMS_Audit_Info";
            DataTable _FLow = MyDBOperation.FillToDataTable(SqlValue);
            _FLow.TableName = "LMS_Audit_Info";
            return _FLow;
        }
        /// <summary>
        /// 获取审核记录
        /// </summary>
        /// <param name="_AuditID"></param>
        /// <returns></returns>
        public DataTable GetAuditInfoTable(int _AuditID)
        {
            // Returns every audit record for one audit request, across all of its nodes.
            string SqlValue = "Select * from LMS_Audit_Info where AuditID=" + _AuditID;
            DataTable _FLow = MyDBOperation.FillToDataTable(SqlValue);
            _FLow.TableName = "LMS_Audit_Info";
            return _FLow;
        }
        public DataTable GetAuditProcessTable(int _ProcessID)
        {
            // Returns audit requests using one process, named LMS_Flow_Audit so it can be joined
            // like the other audit tables.
            string SqlValue = "Select * from LMS_FLow_Audit where ProcessID=" + _ProcessID;
            DataTable _FLow = MyDBOperation.FillToDataTable(SqlValue);
            _FLow.TableName = "LMS_Flow_Audit";
            return _FLow;
        }
        /// <summary>
        /// 返回错误信息,如果返回null则成功
        /// </summary>
        /// <param name="_AuditID"></param>
        /// <param name="_ProcessID"></param>
        /// <param name="_NodeID"></param>
        /// <param name="_AuditUser"></param>
        /// <param name="_AuditType"></param>
        /// <param name="vStatus"></param>
        /// <param name="AuditMsg"></param>
        /// <returns></returns>
        public string CreateAuditInfoValue(int _AuditID, int _ProcessID, int _NodeID, string _AuditUser, string _AuditType, int vStatus, string AuditMsg)
        {
            // Statements are collected and run together at the end, so the closing UPDATE and the
            // INSERT execute in the order they were added.
            List<string> SqlValue = new List<string>();

            string _WenhSqlValue = "Select * from LMS_Audit_Info where 1=2";
            DataTable _EditInfoTable = MyDBOperation.FillToDataTable(_WenhSqlValue);
            _EditInfoTable.TableName = "LMS_Audit_Info";
            DataRow SubmitRow = _EditInfoTable.NewRow();
            SubmitRow["AuditID"] = _AuditID;
            SubmitRow["ProcessID"] = _ProcessID;
            SubmitRow["NodeID"] = _NodeID;
            SubmitRow["AuditUser"] = _AuditUser;
            SubmitRow["AuditType"] = _AuditType;
            SubmitRow["AuditStatus"] = vStatus;
            SubmitRow["AuditInfo"] = AuditMsg;
            SubmitRow["AuditTime"] = DateTime.Now;
            SubmitRow["EditTime"] = DateTime.Now;

            // Whether the node is the last one decides whether the audit request is also closed.
            // If the node is not found exactly once, only the record is inserted.
            DataTable NodeTable = GetAuditNodeInfo(_NodeID);
            if (NodeTable.Rows.Count == 1)
            {
                DataRow NodeRow = NodeTable.Rows[0];
                // Flow_Next_Node 0 marks the last node, so this record completes the flow.
                if ((int)NodeRow["Flow_Next_Node"] == 0)
                {
                    // Closes the request by setting IsEnabled to 1 and AuditStatus to
                    // EAuditStatus. GetNowUserFlowAuditTable then no longer lists it.
                    SqlValue.Add(string.Format("UPDATE LMS_Flow_Audit SET AuditStatus='{0}',IsEnabled=1 where ID={1}", EAuditStatus, _AuditID));

                    // A non-null result from EndFlowAuditOperation returns at once. Nothing queued
                    // has run yet, so neither the UPDATE nor the record INSERT is executed.
                    string UserSqlValue = EndFlowAuditOperation(_AuditID);
                    if (UserSqlValue != null)
                        return UserSqlValue;
                }
            }

            _WenhSqlValue = SubmitRow.ConvertToSQLInsert(true);
            SqlValue.Add(_WenhSqlValue);

            // Returns ExecuteSqlList's result directly, so a null result means success, as with
            // the other methods here.
            return MyDBOperation.ExecuteSqlList(SqlValue.ToArray());
        }

        /// <summary>
        /// 返回错误信息，如果没有返回则新增成功
        /// </summary>
        /// <param name="vRow"></param>
        /// <returns></returns>
        public string CreateAuditInfoRow(DataRow vRow)
        {
            // Inserts a row the caller has already built. Zero affected rows returns a message.
            string SqlValue = vRow.ConvertToSQLInsert(true);
            if (MyDBOperation.ExecuteSql(SqlValue) > 0)
                return null;
            else return "添加审核反馈信息!";
        }

        /// <summary>
        /// 返回错误信息,如果返回null则创建成功
        /// </summary>
        /// <param name="_ID"></param>
        /// <param name="_AuditID"></param>
        /// <param name="_ProcessID"></param>
        /// <param name="_NodeID"></param>
        /// <param name="_AuditUser"></param>
        /// <param name="_AuditType"></param>
        /// <param name="vStatus"></param>
        /// <param name="AuditMsg"></param>
        /// <returns></returns>
        public string EditAuditInfoValue(int _ID, int _AuditID, int _ProcessID, int _NodeID, string _AuditUser, string _AuditType, int vStatus, string AuditMsg)
        {
            string UserSqlValue = "Select * from LMS_Audit_Info where ID=" + _ID;
            DataTable EditInfoTable = MyDBOperation.FillToDataTable(UserSqlValue);
            EditInfoTable.TableName = "LMS_Audit_Info";
            // Requires exactly one record with _ID. Every field is overwritten, and AuditTime is
            // reset to now, not kept from the first submission.
            if (EditInfoTable.Rows.Count == 1)
            {
                DataRow SubmitRow = EditInfoTable.Rows[0];
                SubmitRow["AuditID"] = _AuditID;
                SubmitRow["ProcessID"] = _ProcessID;
                SubmitRow["NodeID"] = _NodeID;
                SubmitRow["AuditUser"] = _AuditUser;
                SubmitRow["AuditType"] = _AuditType;
                SubmitRow["AuditStatus"] = vStatus;
                SubmitRow["AuditInfo"] = AuditMsg;
                SubmitRow["AuditTime"] = DateTime.Now;
                SubmitRow["EditTime"] = DateTime.Now;

                UserSqlValue = SubmitRow.ConvertToSQLUpDate(" where ID=" + _ID, true);
                if (MyDBOperation.ExecuteSql(UserSqlValue) > 0)
                    return null;
                else return "添加审核反馈信息!";
            }
            else
                return "审核反馈信息不存在!";
        }

        /// <summary>
        /// Returns the node where audit vAuditID now stands. This is the start node if no record
        /// exists yet, otherwise the first process node in child-row order that lacks a record.
        /// Returns null when the process is not found exactly once or when every node has a record.
        /// </summary>
        public DataRow GetFlowAuditNodeTable(int vAuditID)
        {
            using (DataSet DBDs = new DataSet())
            {
                // Only one audit is loaded, so the loop below handles a single row and returns
                // from its first pass.
                DBDs.Tables.Add(GetFlowAuditTable(vAuditID));
                DBDs.Tables.Add(GetProcessTable());
                DBDs.Tables.Add(GetAuditFlowNodeTable());
                DBDs.Tables.Add(GetAuditInfoTable());

                DataRelation AuditRleation = DBDs.Relations.Add("AuditRleation", DBDs.Tables["LMS_Flow_Audit"].Columns["ProcessID"], DBDs.Tables["LMS_Flow_Process"].Columns["ID"], false);
                DataRelation ProcessRleation = DBDs.Relations.Add("ProcessRleation", DBDs.Tables["LMS_Flow_Process"].Columns["ID"], DBDs.Tables["LMS_Flow_Node"].Columns["ProcessID"], false);
                DataRelation FlowAuditRleation = DBDs.Relations.Add("FlowAuditRleation", DBDs.Tables["LMS_Flow_Audit"].Columns["ID"], DBDs.Tables["LMS_Audit_Info"].Columns["AuditID"], false);

                foreach (DataRow FlowRow in DBDs.Tables["LMS_Flow_Audit"].Rows)
                {
                    
                    DataRow[] AuditInfoRow = FlowRow.GetChildRows(FlowAuditRleation);
                    if (AuditInfoRow.Length > 0)
                    {
                        DataRow[] FpNodeRow = FlowRow.GetChildRows(AuditRleation);
                        if (FpNodeRow.Length == 1)
                        {
                            DataRow[] AllNodeRow = FpNodeRow[0].GetChildRows(ProcessRleation);
                            // Nodes are checked in the order GetChildRows returns them, not by
                            // following Flow_Next_Node.
                            foreach (DataRow SNRow in AllNodeRow)
                            {
                                // SingleOrDefault throws if a node has two records for this audit.
                                DataRow AFRow = AuditInfoRow.Where(dbs => (int)dbs["NodeID"] == (int)SNRow["ID"]).SingleOrDefault();
                                if (AFRow == null)
                                    return SNRow;
                            }
                        }
                        else return null;
                    }
                    else
                    {
                        DataRow[] NodeRow2 = FlowRow.GetChildRows(AuditRleation);
                        if (NodeRow2.Length == 1)
                        {
                            DataRow[] AllNode = NodeRow2[0].GetChildRows(ProcessRleation);
                            // No records yet, so the node with Flow_Previous_Node 0 is the start.
                            // It is null if absent, and SingleOrDefault throws if more than one
                            // exists.
                            DataRow PNodeRow = AllNode.Where(dbs => (int)dbs["Flow_Previous_Node"] == 0).SingleOrDefault();
                            return PNodeRow;
                        }
                        else return null;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Looks up the audit by ID, then its process configuration by ProcessID, and branches on
        /// the configuration's MobleName. A missing audit and a configuration count other than one
        /// each return their own message.
        /// </summary>
        public string EndFlowAuditOperation(int vAuditID)
        {
            int UserSqlValue = -1;
            string SqlValue = "select * from LMS_Flow_Audit where ID=" + vAuditID;
            DataTable FlowAuditTable = MyDBOperation.FillToDataTable(SqlValue);
            FlowAuditTable.TableName = "LMS_Flow_Audit";
            if (FlowAuditTable.Rows.Count == 1)
            {
                DataTable ProcessTable = GetFlowConfigTable((int)FlowAuditTable.Rows[0]["ProcessID"]);
                if (ProcessTable.Rows.Count == 1)
                {
                    switch (ProcessTable.Rows[0]["MobleName"].ToString())
                    {
                        case AdveriseAudit:
                            break;
                        case LeaveAudit:
                            break;
                        case DimissionAudit:
                            break;
                        case ChangeAudit:
                            break;
                        case AddSalary:
                            break;
                    }
                    // Success is reported only when UserSqlValue, which starts at -1, is positive.
                    if (UserSqlValue > 0)
                        return null;
                    else return "更新数据不成功!";
                }
                else
                    return "配置信息有误!";
            }
            else
                return "审核申请记录信息不存在!";
        }


        public DataTable GetCityTable()
        {
            string UserSqlValue = string.Format("Select * from LMS_City_Info");
            DataTable _DB = MyDBOperation.FillToDataTable(UserSqlValue);
            _DB.TableName = "LMS_City_Info";
            return _DB;
        }
        public DataTable GetProvinceTable()
        {
            string UserSqlValue = string.Format("Select * from LMS_Province_Info");
            DataTable _DB = MyDBOperation.FillToDataTable(UserSqlValue);
            _DB.TableName = "LMS_Province_Info";
            return _DB;
        }

        public DataTable GetReceiptDetailsTable(int NetWorkID)
        {
            string UserSqlValue = string.Format("Select * from LMS_ReceiptDetails_Info where NetWorkID={0}",NetWorkID);
            DataTable _DB = MyDBOperation.FillToDataTable(UserSqlValue);
            _DB.TableName = "LMS_ReceiptDetails_Info";
            return _DB;
        }

        public DataTable GetReceiptDetails(DataRow[] TransRow, int NetWorkID)
        {
            // Builds an OR list of TransID terms. For rows with IDs 5 and 7, the trailing "OR" is
            // removed and the result reads "... DestNetWorkID=n AND ( TransID=5 OR TransID=7)".
            string SqlValue = string.Format("Select * from LMS_ReceiptDetails_Info where DestNetWorkID={0} AND (",NetWorkID);
            if (TransRow.Length > 0)
            {
                for (int i = 0; i < TransRow.Length; i++)
                {
                    SqlValue += " TransID="+TransRow[i]["ID"] +" OR";
                }
                SqlValue = SqlValue.Remove(SqlValue.Length - 2, 2) + ")";
            }
            else
                SqlValue += " 1=2 )";

            DataTable _DB = MyDBOperation.FillToDataTable(SqlValue);
            _DB.TableName = "LMS_ReceiptDetails_Info";
            return _DB;
        }
        public DataTable GetReceiptDetails(int OrderID, int NetWorkID)
        {
            string UserSqlValue = string.Format("Select * from LMS_ReceiptDetails_Info where NetWorkID={0} AND OrderID={1}", NetWorkID,OrderID);
            DataTable _DB = MyDBOperation.FillToDataTable(UserSqlValue);
            _DB.TableName = "LMS_ReceiptDetails_Info";
            return _DB;
        }

        public DataTable GetReceiptOrderDetails(DataRow[] OrderRow, int NetWorkID)
        {
            // Builds the same OR list on OrderID, limited to receipts whose NetWorkID is the given
            // network. An empty array falls back to 1=2.
            string SqlValue = string.Format("Select * from LMS_ReceiptDetails_Info where NetWorkID={0} AND (", NetWorkID);
            if (OrderRow.Length > 0)
            {
                for (int i = 0; i < OrderRow.Length; i++)
                {
                    SqlValue += " OrderID=" + OrderRow[i]["ID"] + " OR";
                }
                SqlValue = SqlValue.Remove(SqlValue.Length - 2, 2) + ")";
            }
            else
                SqlValue += " 1=2 )";

            DataTable _DB = MyDBOperation.FillToDataTable(SqlValue);
            _DB.TableName = "LMS_ReceiptDetails_Info";
            return _DB;
        }

        /// <summary>
        /// Assigns receipts to a transport. Only receipts with status 待签 are changed: they move to
        /// 待配送, and their WReceiptCount moves into BReceiptCount and is set to 0. CancelReceipt
        /// reverses this move.
        /// </summary>
        public string CreateTransReceipt(int[] ID, int TransID, string LicenseNumber, string Operator, int DestNetWorkID,string Remark)
        {
            List<string> SqlValue = new List<string>();
            string ReceiptId = string.Format("Select * from LMS_ReceiptDetails_Info where");
            for (int i = 0; i < ID.Length;i++ )
                ReceiptId += string.Format(" ID={0} OR", ID[i]);
            // Removing the trailing "OR" assumes ID holds at least one element. With an empty
            // array, the two characters come off "where" and the query is malformed.
            ReceiptId = ReceiptId.Remove(ReceiptId.Length - 2, 2);
            DataTable Recpt = MyDBOperation.FillToDataTable(ReceiptId);
            Recpt.TableName = "LMS_ReceiptDetails_Info";
            if (Recpt.Rows.Count > 0)
            {
                foreach (DataRow RcptRow in Recpt.Rows)
                {
                    //签收后不能修改
                    if (string.Equals(RcptRow["IsEnabled"].ToString(),"待签"))
                    {
                        // NRow is the same object as RcptRow, so these assignments change the
                        // loaded row itself.
                        DataRow NRow = RcptRow;
                        NRow["TransID"] = TransID;
                        NRow["LicenseNumber"] = LicenseNumber;
                        NRow["Operator"] = Operator;
                        NRow["IsEnabled"] = "待配送";
                        NRow["DestNetWorkID"] = DestNetWorkID;
                        NRow["BReceiptCount"] = NRow["WReceiptCount"];
                        NRow["WReceiptCount"] = 0;
                        NRow["Remark"] = Remark;

                        ReceiptId = NRow.ConvertToSQLUpDate(" where ID=" + RcptRow["ID"], true);
                        SqlValue.Add(ReceiptId);
                    }
                }

                // Rows already in another status are skipped silently, and the method still
                // returns null if the batch succeeds.
                if (MyDBOperation.ExecuteSqlList(SqlValue.ToArray()) == null)
                    return null;
                else return "更新回单信息不成功";
            }
            // This message is returned only when none of the IDs matched a receipt.
            return "回单信息不存在";
        }

        /// <summary>
        /// Builds the UPDATE statements that detach 待配送 receipts from a transport and restore
        /// WReceiptCount from BReceiptCount, but does not run them. The caller must execute the
        /// list. Null is returned when nothing matches.
        /// </summary>
        public List<string> CancelTransReceipt(int TransID)
        {
            List<string> SqlValue = new List<string>();
            string ReceiptId = string.Format("Select * from LMS_ReceiptDetails_Info where TransID={0} AND IsEnabled=N'{1}'", TransID,"待配送");
            DataTable Recpt = MyDBOperation.FillToDataTable(ReceiptId);
            Recpt.TableName = "LMS_ReceiptDetails_Info";
            if (Recpt.Rows.Count > 0)
            {
                foreach (DataRow RcptRow in Recpt.Rows)
                {
                    RcptRow["TransID"] =0;
                    RcptRow["LicenseNumber"] = string.Empty;
                    RcptRow["WReceiptCount"] = RcptRow["BReceiptCount"];

                    SqlValue.Add(RcptRow.ConvertToSQLUpDate(" where ID=" + RcptRow["ID"], true));
                }
                return SqlValue;
            }
            return null;
        }
        /// <summary>
        /// 取消回单信息
        /// </summary>
        /// <param name="ReceiptID">回单ID数组</param>
        /// <returns></returns>
        public string CancelReceipt(int[] ReceiptID)
        {
            List<string> SqlValue = new List<string>();
            // Only receipts still in 待配送 among the given IDs are reset, so receipts that have
            // moved on are not touched.
            string ReceiptId = string.Format("Select * from LMS_ReceiptDetails_Info where IsEnabled='{0}' AND ( ",
                "待配送");
            for (int i = 0; i < ReceiptID.Length; i++)
                ReceiptId += string.Format(" ID={0} OR", ReceiptID[i]);
            // Removing two characters drops the trailing "OR" and then ")" is appended. ReceiptID
            // must not be empty, or the open "( " is removed instead.
            ReceiptId = ReceiptId.Remove(ReceiptId.Length - 2, 2)+")";
            DataTable Recpt = MyDBOperation.FillToDataTable(ReceiptId);
            Recpt.TableName = "LMS_ReceiptDetails_Info";
            foreach (DataRow RcptRow in Recpt.Rows)
            {
                RcptRow["TransID"] = 0;
                RcptRow["LicenseNumber"] = string.Empty;
                RcptRow["IsEnabled"] = "待签";
                // Restores the waiting count from BReceiptCount and sets the status back to 待签,
                // the reverse of CreateTransReceipt.
                RcptRow["WReceiptCount"] = RcptRow["BReceiptCount"];
                SqlValue.Add(RcptRow.ConvertToSQLUpDate(" where ID=" + RcptRow["ID"], true));
            }
            if (MyDBOperation.ExecuteSqlList(SqlValue.ToArray()) == null)
                return null;
            return "取消回单信息失败!";
        }
    }
}
