using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;

using LMS.Frame;
using LorvaBex.Data.Operation;
using LorvaBex.Code;
using LorvaBex.Code.Encrypt;
using LorvaBex.Code.vData;
using LMS.Frame.TableFrame;
using LMS.Data.Operation;

namespace LMS.Data.Operation
{
    public partial class ClinetDBOperation : IDisposable
    {
        #region 运营管理
        /// <summary>
        /// DeskTop端Create订单应付费用表操作
        /// 应用于生成一票多件运单费用
        /// </summary>
        /// <param name="OrderID"></param>
        /// <param name="TotalPrice"></param>
        /// <param name="CollectPay"></param>
        /// <param name="DeductPay"></param>
        /// <returns></returns>
        public DataRow GetEditOrderExpenses(int OrderID, decimal TotalPrice,
            decimal CollectPay, decimal DeductPay, int NetWorkID)
        {
            string vSql = string.Format("select * from LMS_OrderExpenses_Info where OrderID={0}", OrderID);

            DataTable _ExpensesTable = MyDBOperation.FillToDataTable(vSql);
            _ExpensesTable.TableName = "LMS_OrderExpenses_Info";

            if (_ExpensesTable.Rows.Count == 1)
            {
                decimal _DeductPay = 0;//代收款已独立
                decimal TotalReceTotal = TotalPrice + CollectPay;
                decimal TotalPaysTotal = CollectPay - DeductPay;

                DataRow vRow = _ExpensesTable.Rows[0];
                vRow["OrderID"] = OrderID;
                vRow["OrderNo"] = vRow["OrderNo"];
                vRow["ReceiptDate"] = vRow["ReceiptDate"];

                vRow["TotalPrice"] = TotalPrice;
                vRow["CollectPay"] = CollectPay;
                vRow["DeductPay"] = _DeductPay;
                vRow["PrePay"] = 0;
                vRow["ArrivePay"] = 0;
                vRow["BackPay"] = 0;
                vRow["MonthlyPay"] = 0;
                vRow["MakeCargoCost"] = 0;
                vRow["AgencyPay"] = 0;
                vRow["OtherPay"] = 0;
                vRow["TransPrice"] = 0;
                vRow["DispatchPay"] = 0;

                vRow["TotalReceivables"] = TotalReceTotal;
                vRow["TotalPayables"] = TotalPaysTotal;
                vRow["TotalProceeds"] = 0;
                vRow["TotalDisbursements"] = 0;

                vRow["IsEnabled"] = ClearEnabled.NClear;
                vRow["IsAudit"] = 0;
                vRow["AuditID"] = 0;

                vRow["NetWorkID"] = NetWorkID;
                vRow["EditTime"] = DateTime.Now;

                return vRow;
            }
            return null;
        }
        /// <summary>
        /// 获取OrderID相应费用表
        /// </summary>
        /// <param name="OrderID"></param>
        /// <returns></returns>
        public DataTable GetOrderExpensesTable(int OrderID)
        {
            string vSql = string.Format("select * from LMS_OrderExpenses_Info where OrderID={0}", OrderID);

            DataTable _ExpensesTable = MyDBOperation.FillToDataTable(vSql);
            _ExpensesTable.TableName = "LMS_OrderExpenses_Info";
            return _ExpensesTable;
        }
        /// <summary>
        /// 获取网点在时间段内的费用表
        /// </summary>
        /// <param name="NetWorkID"></param>
        /// <param name="STime"></param>
        /// <param name="ETime"></param>
        /// <returns></returns>
        public DataTable GetOrderExpenTable(int NetWorkID,DateTime STime,DateTime ETime)
        {
            string vSql = string.Format("select * from LMS_OrderExpenses_Info where NetWorkID={0} AND ReceiptDate>='{1}' AND ReceiptDate<'{2}'"
                , NetWorkID, STime.ToString("yyyy-MM-dd"), ETime.AddDays(1).ToString("yyyy-MM-dd"));

            DataTable _ExpensesTable = MyDBOperation.FillToDataTable(vSql);
            _ExpensesTable.TableName = "LMS_OrderExpenses_Info";

            DataSet vSetTable = new DataSet();
            vSetTable.Tables.Add(_ExpensesTable);
            vSetTable.Tables.Add(ClinetDBTable.ClearEnabledTable.Copy());

            DataRelation vRelation = vSetTable.Relations.Add("vRelation",
             vSetTable.Tables["LMS_OrderExpenses_Info"].Columns["IsEnabled"], vSetTable.Tables["ClearEnabledTable"].Columns["ID"], false);
            _ExpensesTable = DataTableOperation.ReplaceTableColumn(vRelation, "IsEnabled", "IsEnabled");
            _ExpensesTable.TableName = "LMS_OrderExpenses_Info";

            return _ExpensesTable;
        }
        /// <summary>
        /// 获取ID 费用表信息
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public DataTable GetOrderExpenIDTable(int ID)
        {
            string vSql = string.Format("select * from LMS_OrderExpenses_Info where ID={0}", ID);

            DataTable _ExpensesTable = MyDBOperation.FillToDataTable(vSql);
            _ExpensesTable.TableName = "LMS_OrderExpenses_Info";
            return _ExpensesTable;
        }
        /// <summary>
        /// 生成费用表
        /// </summary>
        /// <returns></returns>
        [Obsolete]
        public string GetCreateOrderExpenDetails(int OrderID, string OrderNo, int vClearType, decimal _ClearPay,
            string ClearTime, string Operator, int NetWorkID, int IsAudit, int AuditID, ClearEnabled IsEnabled)
        {
            string vSql = string.Format("select * from LMS_ExpenDetails_Info where 1=2");

            DataTable _ExpensesTable = MyDBOperation.FillToDataTable(vSql);
            _ExpensesTable.TableName = "LMS_ExpenDetails_Info";

            DataRow vRow = _ExpensesTable.NewRow();
            vRow["OrderID"] = OrderID;
            vRow["OrderNo"] = OrderNo;
            vRow["ClearType"] = vClearType;
            vRow["ClearPay"] = _ClearPay;
            vRow["ClearTime"] = ClearTime;
            vRow["IsEnabled"] = (int)IsEnabled;
            vRow["Operator"] = Operator;
            vRow["NetWorkID"] = NetWorkID;

            vRow["CostID"] = 0;
            vRow["CostNo"] = string.Empty;
            vRow["ReceNetWorkID"] = 0;
            vRow["RecePay"] = 0;
            vRow["ReceTime"] = string.Empty;
            vRow["ReceOperator"] = string.Empty;

            vRow["IsAudit"] = IsAudit;
            vRow["AuditID"] = AuditID;

            vRow["CreateTime"] = DateTime.Now;
            vRow["EditTime"] = DateTime.Now;

            vSql = ConvertTo.ConvertToSQLInsert(vRow, true, vDBContext.BaseDBContext.DBA);
            return vSql;
        }
        /// <summary>
        /// 获取费用管理列表
        /// </summary>
        public DataTable GetOrderNExpensesTable(ClearEnabled vEnabled)
        {
            string vSql = string.Format("select * from LMS_OrderExpenses_Info where IsEnabled={0}", (int)vEnabled);

            DataTable _ExpensesTable = MyDBOperation.FillToDataTable(vSql);
            _ExpensesTable.TableName = "LMS_OrderExpenses_Info";
            return _ExpensesTable;
        }
        #endregion

        #region 线路模块相关

        /// <summary>
        /// 添加线路信息
        /// </summary>
        /// <param name="_LineDetails"></param>
        /// <returns></returns>
        public string CreateLineInfo(string LineName, decimal Kilometre, decimal LineTime, int IsEnabled,
            DateTime EnabledTime, string Remark, DataTable _LineDetails)
        {
            string vSql = string.Format("Select * from LMS_Line_Info where  LineName=N'{0}'", EscapeSqlText(LineName));

            DataTable vTable = MyDBOperation.FillToDataTable(vSql);
            vTable.TableName = "LMS_Line_Info";

            if (vTable.Rows.Count == 0)
            {
                DataRow _Row = vTable.NewRow();
                _Row["LineName"] = LineName;
                _Row["Kilometre"] = Kilometre;
                _Row["LineTime"] = LineTime;
                _Row["IsEnabled"] = IsEnabled;
                _Row["EnabledTime"] = DateTime.Now;
                _Row["Remark"] = Remark;
                _Row["CreateTime"] = DateTime.Now;
                _Row["EditTime"] = DateTime.Now;

                vSql = ConvertTo.ConvertToSQLInsert(_Row, true, vDBContext.BaseDBContext.DBA);

                int _LineID = MyDBOperation.ExecuteScalar(vSql);

                if (_LineID > 0)
                {
                    List<string> _ListSql = new List<string>();
                    foreach (DataRow _Detailsrow in _LineDetails.Rows)
                    {
                        _Detailsrow["LineID"] = _LineID;
                        _ListSql.Add(ConvertTo.ConvertToSQLInsert(_Detailsrow, true, vDBContext.BaseDBContext.DBA));
                    }
                    vSql = MyDBOperation.ExecuteSqlList(_ListSql.ToArray());
                    if (vSql == null)
                        return null;
                    else
                        return "0X0000015";
                }
                else
                    return "添加线路信息出错!";
            }
            else
                return "当前线路信息已存在!";

        }
        /// <summary>
        /// 编辑线路信息
        /// </summary>
        /// <param name="_LineDetails"></param>
        /// <returns></returns>
        public string EditLineInfo(int ID, string LineName, decimal Kilometre, decimal LineTime, int IsEnabled,
            DateTime EnabledTime, string Remark, DataTable _LineDetails)
        {
            List<string> _List = new List<string>();
            string vSql = string.Format("Select * from LMS_Line_Info where  ID={0}", ID);
            DataTable vTable = MyDBOperation.FillToDataTable(vSql);
            vTable.TableName = "LMS_Line_Info";

            if (vTable.Rows.Count == 1)
            {
                DataRow vRow = vTable.Rows[0];
                vRow["LineName"] = LineName;
                vRow["Kilometre"] = Kilometre;
                vRow["LineTime"] = LineTime;
                vRow["IsEnabled"] = IsEnabled;
                vRow["EnabledTime"] = DateTime.Now;
                vRow["Remark"] = Remark;
                vRow["CreateTime"] = vRow["CreateTime"];
                vRow["EditTime"] = DateTime.Now;

                _List.Add(ConvertTo.ConvertToSQLUpDate(vRow, " where ID=" + ID, true, vDBContext.BaseDBContext.DBA));
                _List.Add(string.Format(DeleteValue, "LMS_LineDetails_Info", "LineID", ID));

                foreach (DataRow _Detailsrow in _LineDetails.Rows)
                {
                    if (_Detailsrow.RowState != DataRowState.Deleted)
                    {
                        _Detailsrow["LineID"] = ID;
                        _List.Add(ConvertTo.ConvertToSQLInsert(_Detailsrow, true, vDBContext.BaseDBContext.DBA));
                    }
                }
                vSql = MyDBOperation.ExecuteSqlList(_List.ToArray());
                if (vSql != null)
                    return "0X0000014";
                else
                    return null;
            }
            else
                return "当前线路信息不存在!";
        }

        /// <summary>
        /// 删除线路信息
        /// </summary>
        /// <returns></returns>
        public string DeleteLineInfo(int LineID)
        {
            string vSql = string.Format("Select * from LMS_Line_Info where  ID='{0}'", LineID);

            DataTable vTable = MyDBOperation.FillToDataTable(vSql);
            vTable.TableName = "LMS_Line_Info";

            if (vTable.Rows.Count == 1)
            {
                vTable.Rows[0]["IsEnabled"] = 0;
                vSql = ConvertTo.ConvertToSQLUpDate(vTable.Rows[0], " where ID=" + LineID, true, vDBContext.BaseDBContext.DBA);
                MyDBOperation.ExecuteSql(vSql);
                return null;
            }
            else
                return "数据不存在!";
        }


        /// <summary>
        /// 获取线路表
        /// </summary>
        public DataTable GetLineTable()
        {
            string vSql = string.Format("Select * from LMS_Line_Info where IsEnabled=1");

            DataTable vTable = MyDBOperation.FillToDataTable(vSql);
            vTable.TableName = "LMS_Line_Info";
            return vTable;
        }
        /// <summary>
        /// 获取线路表
        /// </summary>
        public DataTable GetLineTable(int ID)
        {
            string vSql = string.Format("Select * from LMS_Line_Info where ID={0}", ID);

            DataTable vTable = MyDBOperation.FillToDataTable(vSql);
            vTable.TableName = "LMS_Line_Info";
            return vTable;
        }
        /// <summary>
        /// 获取线路表
        /// </summary>
        DataTable GetLineTable(string LineName)
        {
            string vSql = string.Format("Select * from LMS_Line_Info where  LineName=N'{0}'", EscapeSqlText(LineName));

            DataTable vTable = MyDBOperation.FillToDataTable(vSql);
            vTable.TableName = "LMS_Line_Info";
            return vTable;
        }

        /// <summary>
        /// 获取线路表详细表
        /// </summary>
        public DataTable GetLineDetailsTable(int LineID)
        {
            string vSql = string.Format("Select * from LMS_LineDetails_Info where  ID='{0}'", LineID);

            DataTable vTable = MyDBOperation.FillToDataTable(vSql);
            vTable.TableName = "LMS_LineDetails_Info";

            return vTable;
        }

        public DataTable GetLineDetailsTable()
        {
            string vSql = string.Format("Select * from LMS_LineDetails_Info ");

            DataTable vTable = MyDBOperation.FillToDataTable(vSql);
            vTable.TableName = "LMS_LineDetails_Info";

            return vTable;
        }
        /// <summary>
        /// 获取线路表详细表
        /// </summary>
        public DataTable GetLineDetailsTables(int LineID)
        {
            string vSql = string.Format("Select * from LMS_LineDetails_Info where  LineID='{0}'", LineID);
            DataTable vTable = MyDBOperation.FillToDataTable(vSql);
            vTable.TableName = "LMS_LineDetails_Info";

            return vTable;
        }
        /// <summary>
        /// 使用子表替换隶属列
        /// </summary>
        public DataTable GetReplaceLineDetailsTable()
        {
            DataSet vSetTable = new DataSet();
            string vSql = string.Format("Select * from LMS_LineDetails_Info");
            DataTable vTable = MyDBOperation.FillToDataTable(vSql);
            vTable.TableName = "LMS_LineDetails_Info";
            vSetTable.Tables.Add(vTable);
            vSetTable.Tables.Add(GetLineTable());
            vSetTable.Tables.Add(GetReplaceNetWorkTable());

            DataRelation vRelation = vSetTable.Relations.Add("LineRelation",
                vSetTable.Tables["LMS_LineDetails_Info"].Columns["LineID"], vSetTable.Tables["LMS_Line_Info"].Columns["ID"], false);
            DataTable _LineTable = DataTableOperation.GetRelationTable(vRelation, new string[] { "LineName" });
            _LineTable.TableName = "LMS_LineDetails_Info";

            vSetTable.Relations.Clear();
            vSetTable.Tables.Remove("LMS_LineDetails_Info");
            vSetTable.Tables.Add(_LineTable);

            vRelation = vSetTable.Relations.Add("LineRelation",
                vSetTable.Tables["LMS_LineDetails_Info"].Columns["NetWorkID"], vSetTable.Tables["LMS_NetWork_Info"].Columns["ID"], false);
            _LineTable = DataTableOperation.GetRelationTable(vRelation, new string[4] { 
                "NetWorkName", "ProvinceID", "CityID", "NetWorkAddress"});

            vSetTable.Dispose();
            _LineTable.TableName = "LMS_LineDetails_Info";
            return _LineTable;

        }
        /// <summary>
        /// 使用子表替换隶属列
        /// </summary>
        public DataTable GetReplaceLineDetailsTable(int LineID)
        {
            DataSet vSetTable = new DataSet();
            string vSql = string.Format("Select * from LMS_LineDetails_Info where LineID={0}",LineID);
            DataTable vTable = MyDBOperation.FillToDataTable(vSql);
            vTable.TableName = "LMS_LineDetails_Info";
            vSetTable.Tables.Add(vTable);
            vSetTable.Tables.Add(GetLineTable());
            vSetTable.Tables.Add(GetReplaceNetWorkTable());

            DataRelation vRelation = vSetTable.Relations.Add("LineRelation",
                vSetTable.Tables["LMS_LineDetails_Info"].Columns["LineID"], vSetTable.Tables["LMS_Line_Info"].Columns["ID"], false);
            DataTable _LineTable = DataTableOperation.GetRelationTable(vRelation, new string[] { "LineName" });
            _LineTable.TableName = "LMS_LineDetails_Info";

            vSetTable.Relations.Clear();
            vSetTable.Tables.Remove("LMS_LineDetails_Info");
            vSetTable.Tables.Add(_LineTable);

            vRelation = vSetTable.Relations.Add("LineRelation",
                vSetTable.Tables["LMS_LineDetails_Info"].Columns["NetWorkID"], vSetTable.Tables["LMS_NetWork_Info"].Columns["ID"], false);
            _LineTable = DataTableOperation.GetRelationTable(vRelation, new string[4] { 
                "NetWorkName", "ProvinceID", "CityID", "NetWorkAddress"});
                
            vSetTable.Dispose();
            _LineTable.TableName = "LMS_LineDetails_Info";
            return _LineTable;

        }
        /// <summary>
        /// 删除线路里的详细信息
        /// </summary>
        /// <param name="LineID"></param>
        void DeleteLineDetails(int LineID)
        {
            string vSql = string.Format("Delete from LMS_LineDetails_Info where  ID=N'{0}'", LineID);
            MyDBOperation.ExecuteSql(vSql);
        }
        #endregion

        #region 用户登录
        /// <summary>
        /// 获取用户信息
        /// </summary>
        public DataTable GetLogoUser()
        {
            string vSql = string.Format("select * from LMS_Personnel_Info where UserStatus<>{0}", (int)EnabledStatus.Null);
            DataTable vTable = MyDBOperation.FillToDataTable(vSql);
            vTable.TableName = "LMS_Personnel_Info";
            return vTable;
        }
        /// <summary>
        /// 获取用户信息
        /// </summary>
        public DataTable GetLogoUser(int _UserID)
        {
            string vSql = string.Format("select * from LMS_Personnel_Info where ID={0}", _UserID);
            DataTable vTable = MyDBOperation.FillToDataTable(vSql);
            vTable.TableName = "LMS_Personnel_Info";
            return vTable;
        }
        /// <summary>
        /// 登录操作
        /// </summary>
        /// <param name="UserName"></param>
        /// <param name="Password"></param>
        /// <returns></returns>
        public DataRow OnLogoUser(string UserName, string Password)
        {
            string vSql = string.Format("select * from LMS_Personnel_Info where WorkNo=N'{0}' and Password=N'{1}'",
                EscapeSqlText(UserName), EscapeSqlText(Password));
            DataTable vTable = MyDBOperation.FillToDataTable(vSql);
            vTable.TableName = "LMS_Personnel_Info";

            if (vTable.Rows.Count == 1)
            {
                EnabledLogoUserStatus((int)vTable.Rows[0]["ID"], true);
                return vTable.Rows[0];
            }
            else
                return null;
        }
        /// <summary>
        /// 删除管理员
        /// </summary>
        /// <returns></returns>
        string DeleteLogoAdminiUser()
        {
            string vSql = string.Format("Delete From LMS_Personnel_Info where PersonnelType={0}",(int)VActorType.Administrator);
            MyDBOperation.ExecuteSql(vSql);
            return null;
        }
        /// <summary>
        ///添加登录信息 
        /// </summary>
        /// <param name="_ID"></param>
        /// <returns></returns>
        public string CreateLoginUser(int _ID)
        {
            string vSql = "Select * from LMS_Personnel_Info where ID=" + _ID;
            DataTable vTable = MyDBOperation.FillToDataTable(vSql);
            vTable.TableName = "LMS_Personnel_Info";

            if (vTable.Rows.Count == 1)
            {
                DataRow vRow = vTable.Rows[0];
                vRow["Password"] = (new DES()).DESEncode("888888", null, null);
                vRow["UserStatus"] = 2;
                vSql = ConvertTo.ConvertToSQLInsert(vRow, false, vDBContext.BaseDBContext.DBA);
                if (MyDBOperation.ExecuteSql(vSql) > 0)
                    return null;
                else
                    return "添加登录信息失败!";
            }
            else
                return "人员信息不存在!";
        }
        /// <summary>
        /// 批量添加登录信息
        ///  </summary>
        /// <returns></returns>
        public string CreateLoginUsers(int ID, string vPassword, int GroupID)
        {
            string vSql = string.Format("Select * from LMS_Personnel_Info where ID={0}", ID);

            DataTable vTable = MyDBOperation.FillToDataTable(vSql);
            vTable.TableName = "LMS_Personnel_Info";

            if (vTable.Rows.Count > 0)
            {
                List<string> vList = new List<string>();
                foreach (DataRow vRow in vTable.Rows)
                {
                    vRow["Password"] = (new DES()).DESEncode(vPassword, null, null);
                    vRow["GroupID"] = GroupID;
                    vRow["UserStatus"] = 2;
                    vList.Add(ConvertTo.ConvertToSQLUpDate(vRow, " where ID=" + vRow["ID"], true, vDBContext.BaseDBContext.DBA));
                }
                return MyDBOperation.ExecuteSqlList(vList.ToArray());
            }
            else
                return "人员信息不存在!";
        }
        /// <summary>
        ///取消登录信息 
        /// </summary>
        /// <param name="_ID"></param>
        /// <returns></returns>
        public string CloseLoginUser(int _ID)
        {
            string vSql = "Select * from LMS_Personnel_Info where ID=" + _ID;
            DataTable vTable = MyDBOperation.FillToDataTable(vSql);
            vTable.TableName = "LMS_Personnel_Info";

            if (vTable.Rows.Count == 1)
            {
                DataRow vRow = vTable.Rows[0];
                vRow["Password"] = string.Empty;
                vRow["UserStatus"] = 2;
                vRow["GroupID"] = 0;
                vSql = ConvertTo.ConvertToSQLUpDate(vRow, " where ID=" + _ID, true, vDBContext.BaseDBContext.DBA);
                if (MyDBOperation.ExecuteSql(vSql) > 0)
                    return null;
                else
                    return "取消登录信息失败!";
            }
            else
                return "人员信息不存在!";
        }
        /// <summary>
        /// 激活用户数据
        /// </summary>
        /// <param name="vEnabled"></param>
        public void EnabledLogoUserStatus(int LogoID, Boolean vEnabled)
        {
            string vSql = "Select * from LMS_Personnel_Info where ID=" + LogoID;
            DataTable vTable = MyDBOperation.FillToDataTable(vSql);
            vTable.TableName = "LMS_Personnel_Info";

            if (vTable.Rows.Count == 1)
            {
                DataRow vRow = vTable.Rows[0];

                vRow["UserStatus"] = vEnabled ? Convert.ToInt32(EnabledStatus.Enabled) : Convert.ToInt32(EnabledStatus.NoEnabled);
                vSql = ConvertTo.ConvertToSQLUpDate(vRow, " where ID=" + LogoID, true, vDBContext.BaseDBContext.DBA);
                MyDBOperation.ExecuteSql(vSql);
            }
        }
        /// <summary>
        /// 修改密码
        /// </summary>
        /// <param name="UserID"></param>
        /// <param name="vPassword"></param>
        /// <param name="NewPassword"></param>
        /// <returns></returns>
        public bool ChangePassword(int UserID, string vPassword, string NewPassword)
        {
            string vSql = string.Format("select * from LMS_Personnel_Info where ID={0} AND Password='{1}'", UserID, EscapeSqlText(vPassword));
            DataTable vTable = MyDBOperation.FillToDataTable(vSql);
            vTable.TableName = "LMS_Personnel_Info";

            if (vTable.Rows.Count == 1)
            {
                DataRow vRow = vTable.Rows[0];
                vRow["Password"] = NewPassword;

                vSql = ConvertTo.ConvertToSQLUpDate(vRow, " Where ID=" + vRow["ID"], false, vDBContext.BaseDBContext.DBA);
                if (MyDBOperation.ExecuteSql(vSql) > 0)
                    return true;
                else
                    return false;
            }
            else
                return false;
        }

        /// <summary>
        /// 检查是否存在管理员
        /// </summary>
        public Boolean CheckAdminUser()
        {
            string vSql = string.Format("Select * from LMS_Personnel_Info where PersonnelType={0}", (int)VActorType.Administrator);

            DataTable vTable = MyDBOperation.FillToDataTable(vSql);
            vTable.TableName = "LMS_Personnel_Info";

            if (vTable.Rows.Count == 1)
                return true;
            else
                return false;
        }
        #endregion

        #region ModuleRTDataBase
        public string CreateModuleRTInfo(string _ModuleName, int _SuperModuleID, int _IsEnabled)
        {
            string vSql = "Select * from LMS_ModuleRT_Info where ModuleName=N'" + EscapeSqlText(_ModuleName) + "'";
            DataTable vTable = MyDBOperation.FillToDataTable(vSql);
            vTable.TableName = "LMS_ModuleRT_Info";
            if (vTable.Rows.Count == 0)
            {
                DataRow _Row = vTable.NewRow();
                _Row["ModuleName"] = _ModuleName;
                _Row["SuperModuleID"] = _SuperModuleID;
                _Row["IsEnabled"] = _IsEnabled;
                vSql = ConvertTo.ConvertToSQLInsert(_Row, true, vDBContext.BaseDBContext.DBA);

                if (MyDBOperation.ExecuteSql(vSql) > 0)
                    return null;
                else
                    return "添加模块信息出错";
            }
            else
                return "当前模块信息已存在!";
        }
        public string GetCreateModuleRTInfo(string _ModuleName, int _SuperModuleID, int _IsEnabled)
        {
            string vSql = "Select * from LMS_ModuleRT_Info where 1=2";
            DataTable vTable = MyDBOperation.FillToDataTable(vSql);
            vTable.TableName = "LMS_ModuleRT_Info";
            DataRow _Row = vTable.NewRow();
            _Row["ModuleName"] = _ModuleName;
            _Row["SuperModuleID"] = _SuperModuleID;
            _Row["IsEnabled"] = _IsEnabled;
            return ConvertTo.ConvertToSQLInsert(_Row, true, vDBContext.BaseDBContext.DBA);
        }
        public string CreateModuleRTRow(DataRow vRow)
        {
            string vSql = ConvertTo.ConvertToSQLInsert(vRow, false, vDBContext.BaseDBContext.DBA);
            if (MyDBOperation.ExecuteSql(vSql) > 0)
                return null;
            else
                return "添加模块信息出错";

        }
        string CreateChildModuleRTInfo(string _SuperModuleName, string ChildModuleName, int _IsEnabled)
        {
            string vSql = "Select * from LMS_ModuleRT_Info where ModuleName=N'" + EscapeSqlText(_SuperModuleName) + "'";
            DataTable vTable = MyDBOperation.FillToDataTable(vSql);
            vTable.TableName = "LMS_ModuleRT_Info";
            if (vTable.Rows.Count == 1)
            {
                DataRow _Row = vTable.NewRow();
                _Row["ModuleName"] = ChildModuleName;
                _Row["SuperModuleID"] = vTable.Rows[0]["ID"];
                _Row["IsEnabled"] = _IsEnabled;
                return ConvertTo.ConvertToSQLInsert(_Row, true, vDBContext.BaseDBContext.DBA);

            }
            return null;
        }
        public string CreateModuleRTRows(DataRow[] vRows)
        {
            List<string> vListSql = new List<string>();
            foreach (DataRow _Row in vRows)
            {
                vListSql.Add(ConvertTo.ConvertToSQLInsert(_Row, true, vDBContext.BaseDBContext.DBA));
            }
            return MyDBOperation.ExecuteSqlList(vListSql.ToArray());
        }
        public DataTable GetModuleRTTable()
        {
            string vSql = "Select * from LMS_ModuleRT_Info";
            try
            {
                DataTable vTable = MyDBOperation.FillToDataTable(vSql);
                vTable.TableName = "LMS_ModuleRT_Info";
                return vTable;
            }
            catch
            {
                return null;
            }
        }
        public DataTable GetChildModuleRTTable(int _ID)
        {
            string vSql = "Select * from LMS_ModuleRT_Info where SuperModuleID=" + _ID;
            DataTable vTable = MyDBOperation.FillToDataTable(vSql);
            vTable.TableName = "LMS_ModuleRT_Info";
            return vTable;
        }
        public DataTable GetSuperModuleRTTable()
        {
            string vSql = "Select * from LMS_ModuleRT_Info where SuperModuleID=0";
            DataTable vTable = MyDBOperation.FillToDataTable(vSql);
            vTable.TableName = "LMS_ModuleRT_Info";
            return vTable;
        }
        public void CheckModuleRT()
        {
            DataTable _Table = GetModuleRTTable();
            List<string> _ListSql = new List<string>();

            if (_Table != null)
            {
                string[] _ModuleNames = vTableFrame.OutSuperModuleInfo.Values.Select(dbs => dbs).Distinct<string>().ToArray();
                if (_Table.Rows.Count != _ModuleNames.Length + vTableFrame.OutFormSetting.Keys.Count)
                {
                    _ListSql.Add("TRUNCATE TABLE LMS_ModuleRT_Info");
                    for (int i = 0; i < _ModuleNames.Length; i++)
                        _ListSql.Add(GetCreateModuleRTInfo(_ModuleNames[i], 0, 0));
                    if (MyDBOperation.ExecuteSqlList(_ListSql.ToArray()) == null)
                    {
                        _ListSql.Clear();
                        foreach (var vModuleName in vTableFrame.OutSuperModuleInfo)
                        {
                            _ListSql.Add(CreateChildModuleRTInfo(vModuleName.Value, vTableFrame.OutFormSetting[vModuleName.Key], 1));
                        }
                        MyDBOperation.ExecuteSqlList(_ListSql.ToArray());
                    }
                }
            }

        }
        #endregion

        #region 网点信息
        /// <summary>
        /// 添加网点表信息
        /// </summary>
        /// <returns></returns>
        public string CreateNetWorkInfo(string NetWorkName, int ProvinceID, int CityID, string NetWorkAddress,
            int ManagerID, string NetWorkTell, DateTime EnabledTime, int IsEnabled, int SuperNetWorkID, string Remark)
        {
            string vSql = string.Format("Select * from LMS_NetWork_Info where NetWorkName=N'{0}'", EscapeSqlText(NetWorkName));

            DataTable vTable = MyDBOperation.FillToDataTable(vSql);
            vTable.TableName = "LMS_NetWork_Info";

            if (vTable.Rows.Count == 0)
            {
                DataRow vRow = vTable.NewRow();

                vRow["NetWorkName"] = NetWorkName;
                vRow["ProvinceID"] = ProvinceID;
                vRow["CityID"] = CityID;
                vRow["NetWorkAddress"] = NetWorkAddress;
                vRow["ManagerID"] = ManagerID;
                vRow["NetWorkTell"] = NetWorkTell;
                vRow["EnabledTime"] = EnabledTime.Year > 2000 ? EnabledTime : DateTime.Now;
                vRow["IsEnabled"] = IsEnabled;
                vRow["SuperNetWorkID"] = SuperNetWorkID;
                vRow["CashFlow"] = 0;
                vRow["BankFlow"] = 0;
                vRow["Cheque"] = 0;
                vRow["OilCard"] = 0;
                vRow["Remark"] = Remark;

                vRow["CreateTime"] = DateTime.Now;
                vRow["EditTime"] = DateTime.Now;

                vSql = ConvertTo.ConvertToSQLInsert(vRow, true, vDBContext.BaseDBContext.DBA);


                if (MyDBOperation.ExecuteSql(vSql) > 0)
                    return null;
                else
                    return "0X0000004";
            }
            else
                return "网点信息已存在!";
        }
        public string EditNetWorkInfo(int ID, string NetWorkName, int ProvinceID, int CityID, string NetWorkAddress,
            int ManagerID, string NetWorkTell, DateTime EnabledTime, int IsEnabled, int SuperNetWorkID, string Remark)
        {
            string vSql = string.Format("Select * from LMS_NetWork_Info where ID={0}", ID);

            DataTable vTable = MyDBOperation.FillToDataTable(vSql);
            vTable.TableName = "LMS_NetWork_Info";

            if (vTable.Rows.Count == 1)
            {
                DataRow vRow = vTable.Rows[0];

                vRow["NetWorkName"] = NetWorkName;
                vRow["ProvinceID"] = ProvinceID;
                vRow["CityID"] = CityID;
                vRow["NetWorkAddress"] = NetWorkAddress;
                vRow["ManagerID"] = ManagerID;
                vRow["NetWorkTell"] = NetWorkTell;
                vRow["EnabledTime"] = EnabledTime.Year > 2000 ? EnabledTime : DateTime.Now;
                vRow["IsEnabled"] = IsEnabled;
                vRow["SuperNetWorkID"] = SuperNetWorkID;
                vRow["CashFlow"] = vRow["CashFlow"];
                vRow["BankFlow"] = vRow["BankFlow"];
                vRow["Cheque"] = vRow["Cheque"];
                vRow["OilCard"] = vRow["OilCard"];
                vRow["Remark"] = Remark;

                vRow["EditTime"] = DateTime.Now;

                vSql = ConvertTo.ConvertToSQLUpDate(vRow, " where ID=" + ID, true, vDBContext.BaseDBContext.DBA);

                if (MyDBOperation.ExecuteSql(vSql) > 0)
                    return null;
                else
                    return "0X0000016";
            }
            else
                return "网点信息不存在!";
        }
        /// <summary>
        /// 删除网点表信息
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public string DeleteNetWorkInfo(int ID)
        {
            string vSql = string.Format("SELECT * FROM LMS_NETWORK_INFO WHERE ID={0}", ID);
            DataTable vTable = MyDBOperation.FillToDataTable(vSql);
            vTable.TableName = "LMS_NETWORK_INFO";

            if (vTable.Rows.Count == 1)
            {
                DataRow vRow = vTable.Rows[0];
                vRow["ISENABLED"] = 0;

                vSql = ConvertTo.ConvertToSQLUpDate(vRow, " WHERE ID=" + ID, true, vDBContext.BaseDBContext.DBA);
                if (MyDBOperation.ExecuteSql(vSql) > 0)
                    return null;
                else
                    return "0X0000017";
            }
            else
                return "网点信息不存在!";
        }
        /// <summary>
        /// 检查网点ID是否存在
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public DataTable GetNetWorkTable(int ID)
        {
            string vSql = string.Format("Select * from LMS_NetWork_Info where ID={0}", ID);
            DataTable vTable = MyDBOperation.FillToDataTable(vSql);
            vTable.TableName = "LMS_NetWork_Info";

            return vTable;
        }
        /// <summary>
        /// 查询启用的网点
        /// </summary>
        /// <returns></returns>
        public DataTable GetNetWorkEnabled()
        {
            string vSql = string.Format("Select * from LMS_NetWork_Info where IsEnabled=1");
            DataTable vTable = MyDBOperation.FillToDataTable(vSql);
            vTable.TableName = "LMS_NetWork_Info";

            return vTable;
        }
        public DataTable GetReplaceNetWorkTable(int ID)
        {
            string vSql = string.Format("Select * from LMS_NetWork_Info where ID={0}", ID);
            DataTable vTable = MyDBOperation.FillToDataTable(vSql);
            vTable.TableName = "LMS_NetWork_Info";

            return ReplaceNetWork(vTable);
        }
        /// <summary>
        /// 查询网点信息
        /// </summary>
        public DataTable GetNetWorkTable()
        {
            string vSql = string.Format("Select * from LMS_NetWork_Info");
            DataTable vTable = MyDBOperation.FillToDataTable(vSql);
            vTable.TableName = "LMS_NetWork_Info";
            return vTable;
        }
        /// <summary>
        /// 查询下级网点
        /// </summary>
        public DataTable GetNNetWorkTable(int vNetWorkID)
        {
            string vSql = string.Format("Select * from LMS_NetWork_Info where ID={0} OR SuperNetWorkID={0}",vNetWorkID);
            DataTable vTable = MyDBOperation.FillToDataTable(vSql);
            vTable.TableName = "LMS_NetWork_Info";
            return vTable;
        }
        #endregion

        // 与 ClinetDBOperation.cs 中的 EscapeSqlText 重复 (同一 partial 类, 行为相同); 保留该处较完整的一份, 此份不参与编译。
#if false
        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        static string EscapeSqlText(string vValue)
        {
            return vValue == null ? null : vValue.Replace("'", "''");
        }
#endif
    }
}
