/*
 * Reads and writes customer, daily-cost, department and dispatch records for the LMS tables. Most
 * writers first select matching rows into a DataTable through MyDBOperation.FillToDataTable. They
 * then fill a new or loaded DataRow and let ConvertTo turn it into an INSERT or UPDATE statement
 * for MyDBOperation to run. String-returning writers return null on success and a message or code
 * string otherwise. Multi-statement writes collect SQL text in a list and run it in one
 * ExecuteSqlList call, where a null result means success. The "Replace" readers place the data and
 * lookup tables in a temporary DataSet, link them with a DataRelation and call
 * DataTableOperation.ReplaceTableColumn once per column to show names in place of IDs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using LMS.Frame;
using LorvaBex.Code;
using LorvaBex.Code.vData;
using LorvaBex.Service;

namespace LMS.Data.Operation
{
    public partial class ClinetDBOperation:IDisposable
    {
        #region 客户信息
        /// <summary>
        /// 创建客户资料 返回Null表示成功
        /// </summary>
        /// <returns></returns>
        public string CreateCustomerInfo(string CustomerName,string CustomerNo,string CustomerSource,int CustomerLevel ,string CustomerLinkMain,
            string ContactPhone,string PostCode,int ProvinceID,int CityID,string CustomerAddress,string CompanyName,string CompanyIndustry,
            string CompanyTell,string CompanyWeb,string CompanyEmail,string CompanyScale,int PersonnelID,string OpenBank,string BankNo,
            string ClearingType ,int _NetWorkID, string Remark)
        {
            // The duplicate test covers name, province and network together, so the same customer
            // name may exist in another province or network. Single quotes in the name are doubled
            // so a name such as A'B stays inside the N'...' literal, and a null name is searched
            // as an empty one.
            string SqlStr = string.Format("Select * from LMS_Customer_Info where CustomerName=N'{0}' AND ProvinceID={1} AND NetWorkID={2}", 
                (CustomerName ?? "").Replace("'", "''"),ProvinceID,_NetWorkID);
            DataTable dt = MyDBOperation.FillToDataTable(SqlStr);
            // ConvertTo.ConvertToSQLInsert is given only the row, so the table name set here is
            // what the row carries as its target table.
            dt.TableName = "LMS_Customer_Info";
            // The row is inserted only when nothing matched; the empty result still supplies the
            // column schema that NewRow needs.
            if (dt.Rows.Count == 0)
            {
                // The new row is never added to dt.Rows; it only holds the values from which the
                // INSERT text is generated.
                DataRow dr = dt.NewRow();
                dr["CustomerName"] = CustomerName;
                dr["CustomerNo"] = CustomerNo;
                dr["CustomerSource"] = CustomerSource;
                dr["CustomerLevel"] = CustomerLevel;
                // The parameter CustomerLinkMain is stored in column CustomerLinkMan, and the next
                // line stores ContactPhone in CustomerPhone; the names differ between method and
                // table.
                dr["CustomerLinkMan"] = CustomerLinkMain;
                dr["CustomerPhone"] = ContactPhone;
                dr["PostCode"] = PostCode;
                dr["ProvinceID"] = ProvinceID;
                dr["CityID"] = CityID;
                dr["CustomerAddress"] = CustomerAddress;
                dr["CompanyName"] = CompanyName;
                dr["CompanyIndustry"] = CompanyIndustry;
                dr["CompanyTell"] = CompanyTell;
                dr["CompanyWeb"] = CompanyWeb;
                dr["CompanyEmail"] = CompanyEmail;
                dr["CompanyScale"] = CompanyScale;
                dr["PersonnelID"] = PersonnelID;
                dr["OpenBank"] = OpenBank;
                dr["BankNo"] = BankNo;
                dr["ClearingType"] = ClearingType;
                dr["NetWorkID"] = _NetWorkID;
                dr["Remark"] = Remark;
                // CreateTime and EditTime both start at the local time of creation.
                dr["CreateTime"] = DateTime.Now;
                dr["EditTime"] = DateTime.Now;
                SqlStr = ConvertTo.ConvertToSQLInsert(dr);
                // Any positive count from ExecuteSql counts as success; a count of zero returns
                // the failure message.
                if (MyDBOperation.ExecuteSql(SqlStr) > 0)
                {
                    return null;
                }
                else
                {
                    return "添加发货方信息失败!";
                }
            
            }else
            {
                // When a match exists nothing is written, and the caller gets a message instead of
                // null.
                return "发货方信息已存在!";
            }


        }

        /// <summary>
        /// Works as find-or-create: it runs the same duplicate test and insert as
        /// CreateCustomerInfo but returns a customer ID. That is the existing row's ID on a
        /// duplicate, the value ExecuteScalar returns for a new row, or -1 when that value is not
        /// positive.
        /// </summary>
        public int CreateCustomerGetNo(string CustomerName, string CustomerNo, string CustomerSource, int CustomerLevel, string CustomerLinkMain,
            string ContactPhone, string PostCode, int ProvinceID, int CityID, string CustomerAddress, string CompanyName, string CompanyIndustry,
            string CompanyTell, string CompanyWeb, string CompanyEmail, string CompanyScale, int PersonnelID, string OpenBank, string BankNo,
            string ClearingType, int _NetWorkID, string Remark)
        {
            string SqlStr = string.Format("Select * from LMS_Customer_Info where CustomerName=N'{0}' AND ProvinceID={1} AND NetWorkID={2}",
                (CustomerName ?? "").Replace("'", "''"), ProvinceID, _NetWorkID);
            DataTable dt = MyDBOperation.FillToDataTable(SqlStr);
            dt.TableName = "LMS_Customer_Info";
            if (dt.Rows.Count == 0)
            {
                DataRow dr = dt.NewRow();
                dr["CustomerName"] = CustomerName;
                dr["CustomerNo"] = CustomerNo;
                dr["CustomerSource"] = CustomerSource;
                dr["CustomerLevel"] = CustomerLevel;
                dr["CustomerLinkMan"] = CustomerLinkMain;
                dr["CustomerPhone"] = ContactPhone;
                dr["PostCode"] = PostCode;
                dr["ProvinceID"] = ProvinceID;
                dr["CityID"] = CityID;
                dr["CustomerAddress"] = CustomerAddress;
                dr["CompanyName"] = CompanyName;
                dr["CompanyIndustry"] = CompanyIndustry;
                dr["CompanyTell"] = CompanyTell;
                dr["CompanyWeb"] = CompanyWeb;
                dr["CompanyEmail"] = CompanyEmail;
                dr["CompanyScale"] = CompanyScale;
                dr["PersonnelID"] = PersonnelID;
                dr["OpenBank"] = OpenBank;
                dr["BankNo"] = BankNo;
                dr["ClearingType"] = ClearingType;
                dr["NetWorkID"] = _NetWorkID;
                dr["Remark"] = Remark;
                dr["CreateTime"] = DateTime.Now;
                dr["EditTime"] = DateTime.Now;
                SqlStr = ConvertTo.ConvertToSQLInsert(dr);
                // The scalar returned by running the generated insert text is taken as the new
                // row's ID.
                int ID = MyDBOperation.ExecuteScalar(SqlStr);
                if (ID>0)
                {
                    return ID;
                }
                else
                {
                    // -1 can never be mistaken for a real ID, because only values above zero are
                    // passed back as IDs.
                    return -1;
                }

            }
            else
            {
                // On a duplicate, none of the passed values are written; the stored row's ID is
                // returned as is. The unboxing cast needs the ID column to hold an int, or it
                // throws InvalidCastException.
                return (int)dt.Rows[0]["ID"];
            }
        }
        /// <summary>
        /// 更新客户信息，返回Null表示成功
        /// </summary>
        /// <param name="Remark"></param>
        /// <returns></returns>
        public string EditCustomerInfo(int ID, string CustomerName, string CustomerNo, string CustomerSource, int CustomerLevel,
            string CustomerLinkMain, string ContactPhone, string PostCode, int ProvinceID, int CityID, string CustomerAddress,
            string CompanyName, string CompanyIndustry, string CompanyTell, string CompanyWeb, string CompanyEmail, string CompanyScale,
            int PersonnelID, string OpenBank, string BankNo, string ClearingType,int _NetWorkID, string Remark)
        {
            // The row is loaded by ID only; unlike the create methods, no name, province and
            // network duplicate test is made, so an edit can match another record on those fields.
            string SqlStr = string.Format("Select * from LMS_Customer_Info where ID={0}", ID);
            DataTable dt = MyDBOperation.FillToDataTable(SqlStr);
            dt.TableName = "LMS_Customer_Info";

            // Exactly one row is required; zero rows return the not-found message and no SQL is
            // run.
            if (dt.Rows.Count == 1)
            {
                DataRow dr = dt.Rows[0];

                dr["CustomerName"] = CustomerName;
                dr["CustomerNo"] = CustomerNo;
                dr["CustomerSource"] = CustomerSource;
                dr["CustomerLevel"] = CustomerLevel;
                dr["CustomerLinkMan"] = CustomerLinkMain;
                dr["CustomerPhone"] = ContactPhone;
                dr["PostCode"] = PostCode;
                dr["ProvinceID"] = ProvinceID;
                dr["CityID"] = CityID;
                dr["CustomerAddress"] = CustomerAddress;
                dr["CompanyName"] = CompanyName;
                dr["CompanyIndustry"] = CompanyIndustry;
                dr["CompanyTell"] = CompanyTell;
                dr["CompanyWeb"] = CompanyWeb;
                dr["CompanyEmail"] = CompanyEmail;
                dr["CompanyScale"] = CompanyScale;
                dr["PersonnelID"] = PersonnelID;
                dr["OpenBank"] = OpenBank;
                dr["BankNo"] = BankNo;
                dr["ClearingType"] = ClearingType;
                dr["NetWorkID"] = _NetWorkID;
                dr["Remark"] = Remark;
                // Assigning CreateTime its own value keeps the original creation time in the
                // generated UPDATE, while EditTime moves to now.
                dr["CreateTime"] = dr["CreateTime"];
                dr["EditTime"] = DateTime.Now;
                // The WHERE clause limits the update to the loaded ID; ConvertToSQLUpDate receives
                // it as ready text, including the keyword.
                SqlStr = ConvertTo.ConvertToSQLUpDate(dr, " where ID=" + ID);
                if (MyDBOperation.ExecuteSql(SqlStr) > 0)
                {
                    return null;
                }
                else
                {
                    return "更新发货方信息失败!";
                }
            }
            else
            {
                return "发货方信息不存在!";
            }
        }
        /// <summary>
        /// 删除客户信息
        /// </summary>
        /// <returns></returns>
        public string DeleteCustomer(int ID)
        {
            return null;

        }
        /// <summary>
        /// 获取客户资料
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public DataTable GetCustomerTable(int ID)
        {
            // Returns an empty table, with its schema, when no customer has this ID.
            string SqlStr = string.Format("Select * from LMS_Customer_Info where ID={0}", ID);
            DataTable dt = MyDBOperation.FillToDataTable(SqlStr);
            dt.TableName = "LMS_Customer_Info";
            return dt;
        }
        /// <summary>
        /// 获取克隆客户表
        /// </summary>
        /// <returns></returns>
        public DataTable GetCustomerTableClone()
        {
            // The condition 1=2 is never true, so this returns an empty table carrying only the
            // column schema, ready for callers to add rows to.
            string SqlStr = string.Format("Select * from LMS_Customer_Info where 1=2");
            DataTable dt = MyDBOperation.FillToDataTable(SqlStr);
            dt.TableName = "LMS_Customer_Info";
            return dt;
        }
        /// <summary>
        /// 获取客户资料
        /// </summary>
        /// <returns></returns>
        public DataTable GetCustomerTable()
        {
            string SqlStr = string.Format("Select * from LMS_Customer_Info");
            DataTable dt = MyDBOperation.FillToDataTable(SqlStr);
            dt.TableName = "LMS_Customer_Info";
            return dt;
        }
        public DataTable GetNetWorkCustomerTable(int NetWorkID)
        {
            // Returns only the customers whose NetWorkID equals the argument; no lookup columns
            // are replaced.
            string SqlStr = string.Format("Select * from LMS_Customer_Info where NetWorkID={0}", NetWorkID);
            DataTable dt = MyDBOperation.FillToDataTable(SqlStr);
            dt.TableName = "LMS_Customer_Info";
            return dt;
        }
        /// <summary>
        /// Builds one OR term per input row from its CustomerID column, so each row passed in must
        /// have that column.
        /// </summary>
        public DataTable GetNetWorkCustomerTable(DataRow[] CustomerID)
        {
            string SqlStr = string.Format("Select * from LMS_Customer_Info where ");
            // With no rows, "1=2" is appended to return an empty table, since a bare "where" would
            // not be valid SQL.
            if (CustomerID.Length > 0)
            {
                for (int i = 0; i < CustomerID.Length; i++)
                {
                    // Example: two rows with CustomerID 5 and 9 build "where  ID=5 OR ID=9 OR".
                    SqlStr += " ID=" + CustomerID[i]["CustomerID"]+" OR";
                }
                // Dropping the last two characters removes the trailing "OR"; the example above
                // ends as "where  ID=5 OR ID=9 ".
                SqlStr = SqlStr.Remove(SqlStr.Length - 2, 2);
            }
            else
            {
                SqlStr += "1=2";
            }
            DataTable dt = MyDBOperation.FillToDataTable(SqlStr);
            dt.TableName = "LMS_Customer_Info";
            return dt;
        }
        /// <summary>
        /// 获取替换后的客户资料
        /// </summary>
        /// <returns></returns>
        public DataTable GetReplaceCustomerTable()
        {
            // The temporary DataSet holds the customer table and the four lookup tables so that
            // DataRelations can join them in memory.
            DataSet MyDataSet = new DataSet();
            string SqlStr = string.Format("Select * from LMS_Customer_Info");
            DataTable Temp = MyDBOperation.FillToDataTable(SqlStr);
            Temp.TableName = "LMS_Customer_Info";
            MyDataSet.Tables.Add(Temp);
            // The shared province and city tables are copied because a DataTable can belong to
            // only one DataSet at a time; adding the originals would tie them to this set.
            MyDataSet.Tables.Add(ClinetDBTable.ProvinceTable.Copy());
            MyDataSet.Tables.Add(ClinetDBTable.CityTable.Copy());
            MyDataSet.Tables.Add(GetPersonnelTable());
            MyDataSet.Tables.Add(GetNetWorkTable());
            // The customer's CityID is the parent column and the city table's code the child
            // column; passing false creates no constraints, so customers with unknown city codes
            // do not throw. Both columns must have the same data type, or DataRelation refuses
            // them.
            DataRelation slaveMaster = MyDataSet.Relations.Add("vRelation", MyDataSet.Tables["LMS_Customer_Info"].Columns["CityID"], MyDataSet.Tables["LMS_City_Info"].Columns["code"], false);
            // ReplaceTableColumn returns a new table, which is used in place of the one in the set
            // from here on.
            Temp = DataTableOperation.ReplaceTableColumn(slaveMaster, "CityID", "name");
            Temp.TableName = "LMS_Customer_Info";
            // Relations are cleared first because a table still taking part in a relation cannot
            // be removed from a DataSet.
            MyDataSet.Relations.Clear();
            MyDataSet.Tables.Remove("LMS_Customer_Info");
            // The converted table goes back under the same name so the next relation is built on
            // it, keeping the city names already put in; each later step repeats this swap.
            MyDataSet.Tables.Add(Temp);
            slaveMaster = MyDataSet.Relations.Add("vRelation", MyDataSet.Tables["LMS_Customer_Info"].Columns["ProvinceID"], MyDataSet.Tables["LMS_Province_Info"].Columns["code"], false);
            Temp = DataTableOperation.ReplaceTableColumn(slaveMaster, "ProvinceID", "name");
            Temp.TableName = "LMS_Customer_Info";
            MyDataSet.Relations.Clear();
            MyDataSet.Tables.Remove("LMS_Customer_Info");
            MyDataSet.Tables.Add(Temp);
            // Personnel rows are matched by ID, and their UserName takes the place of PersonnelID.
            slaveMaster = MyDataSet.Relations.Add("vRelation", MyDataSet.Tables["LMS_Customer_Info"].Columns["PersonnelID"], MyDataSet.Tables["LMS_Personnel_Info"].Columns["ID"], false);
            Temp = DataTableOperation.ReplaceTableColumn(slaveMaster, "PersonnelID", "UserName");
            Temp.TableName = "LMS_Customer_Info";
            MyDataSet.Relations.Clear();
            MyDataSet.Tables.Remove("LMS_Customer_Info");
            MyDataSet.Tables.Add(Temp);
            // The last replacement swaps NetWorkID for the network's NetWorkName; its result is
            // not added back to the set.
            slaveMaster = MyDataSet.Relations.Add("vRelation", MyDataSet.Tables["LMS_Customer_Info"].Columns["NetWorkID"], MyDataSet.Tables["LMS_NetWork_Info"].Columns["ID"], false);
            Temp = DataTableOperation.ReplaceTableColumn(slaveMaster, "NetWorkID", "NetWorkName");
            Temp.TableName = "LMS_Customer_Info";
            // Disposing the set does not affect the returned table, which was never added to it.
            MyDataSet.Dispose();
            return Temp;
        }

        /// <summary>
        /// Same conversion as the overload without arguments, limited to one network's customers,
        /// with the network lookup taken from GetReplaceNetWorkTable instead of GetNetWorkTable.
        /// </summary>
        public DataTable GetReplaceCustomerTable(int NetWorkID)
        {
            DataSet MyDataSet = new DataSet();
            string SqlStr = string.Format("Select * from LMS_Customer_Info where NetWorkID={0}",NetWorkID);
            DataTable Temp = MyDBOperation.FillToDataTable(SqlStr);
            Temp.TableName = "LMS_Customer_Info";
            MyDataSet.Tables.Add(Temp);
            MyDataSet.Tables.Add(ClinetDBTable.ProvinceTable.Copy());
            MyDataSet.Tables.Add(ClinetDBTable.CityTable.Copy());
            MyDataSet.Tables.Add(GetPersonnelTable());
            // The relation below still looks for a table named LMS_NetWork_Info with ID and
            // NetWorkName columns, so GetReplaceNetWorkTable has to supply that name and those
            // columns.
            MyDataSet.Tables.Add(GetReplaceNetWorkTable());
            DataRelation slaveMaster = MyDataSet.Relations.Add("vRelation", MyDataSet.Tables["LMS_Customer_Info"].Columns["CityID"], MyDataSet.Tables["LMS_City_Info"].Columns["code"], false);
            Temp = DataTableOperation.ReplaceTableColumn(slaveMaster, "CityID", "name");
            Temp.TableName = "LMS_Customer_Info";
            MyDataSet.Relations.Clear();
            MyDataSet.Tables.Remove("LMS_Customer_Info");
            MyDataSet.Tables.Add(Temp);
            slaveMaster = MyDataSet.Relations.Add("vRelation", MyDataSet.Tables["LMS_Customer_Info"].Columns["ProvinceID"], MyDataSet.Tables["LMS_Province_Info"].Columns["code"], false);
            Temp = DataTableOperation.ReplaceTableColumn(slaveMaster, "ProvinceID", "name");
            Temp.TableName = "LMS_Customer_Info";
            MyDataSet.Relations.Clear();
            MyDataSet.Tables.Remove("LMS_Customer_Info");
            MyDataSet.Tables.Add(Temp);
            slaveMaster = MyDataSet.Relations.Add("vRelation", MyDataSet.Tables["LMS_Customer_Info"].Columns["PersonnelID"], MyDataSet.Tables["LMS_Personnel_Info"].Columns["ID"], false);
            Temp = DataTableOperation.ReplaceTableColumn(slaveMaster, "PersonnelID", "UserName");
            Temp.TableName = "LMS_Customer_Info";
            MyDataSet.Relations.Clear();
            MyDataSet.Tables.Remove("LMS_Customer_Info");
            MyDataSet.Tables.Add(Temp);
            slaveMaster = MyDataSet.Relations.Add("vRelation", MyDataSet.Tables["LMS_Customer_Info"].Columns["NetWorkID"], MyDataSet.Tables["LMS_NetWork_Info"].Columns["ID"], false);
            Temp = DataTableOperation.ReplaceTableColumn(slaveMaster, "NetWorkID", "NetWorkName");
            Temp.TableName = "LMS_Customer_Info";
            MyDataSet.Dispose();
            return Temp;
        }
        #endregion
       

        #region 日常费用信息
        /// <summary>
        /// 创建日常费用信息
        /// </summary>
        /// <returns></returns>
        public string CreateDailyCostInfo(string DailyNo, decimal IncomeCost, decimal ExpendCost, DateTime ClearTime,string Operator,string Remark, int NetWorkID, DataTable ExpenDetails)
        {
            // The header insert and every detail insert go into one list and run in a single
            // ExecuteSqlList call, header first.
            List<string> StrList = new List<string>();
            // DailyNo must be unique across all networks, since the check has no NetWorkID filter;
            // quotes are doubled as in the customer check.
            string SqlStr = string.Format("Select * from LMS_DailyCost_Info where DailyNo=N'{0}'", (DailyNo ?? "").Replace("'", "''"));
            DataTable Temp = MyDBOperation.FillToDataTable(SqlStr);
            Temp.TableName = "LMS_DailyCost_Info";
            if (Temp.Rows.Count == 0)
            {
                DataRow dr = Temp.NewRow();
                dr["DailyNo"] = DailyNo;
                dr["IncomeCost"] = IncomeCost;
                dr["ExpendCost"] = ExpendCost;
                dr["Operator"] = Operator;
                dr["NetWorkID"] = NetWorkID;
                dr["Remark"] = Remark;
                dr["ClearTime"] = ClearTime;
                dr["CreateTime"] = DateTime.Now;
                dr["EditTime"] = DateTime.Now;
                dr["NetWorkID"] = NetWorkID;
                StrList.Add(ConvertTo.ConvertToSQLInsert(dr));
                // Each detail row is converted as given, so ExpenDetails must be non-null and
                // carry its own table name and values; nothing here links detail rows to the
                // header. An empty table adds only the header insert.
                foreach (DataRow dr1 in ExpenDetails.Rows)
                {
                    StrList.Add(ConvertTo.ConvertToSQLInsert(dr1));
                }
                // Null from ExecuteSqlList means the batch succeeded; any other result is replaced
                // by a fixed code string, and its text is not passed on.
                if (MyDBOperation.ExecuteSqlList(StrList.ToArray()) == null)
                {
                    return null;
                }
                else
                {
                    return "0X0000009";
                }
            }
            else
            {
                return "日常费用单号已存在!";
            }
        }



        /// <summary>
        /// 获取日常费用信息
        /// </summary>
        /// <returns></returns>
        public DataTable GetDailyCostTalbe(int NetWorkID,DateTime STime,DateTime ETime)
        {
            // The end is widened by one day and compared strictly. An STime on day D matches
            // anything from midnight at the start of D. An ETime on day E matches anything
            // before midnight at the end of E. So all of E is included, and nothing before D.
            string SqlStr = string.Format("Select * from LMS_DailyCost_Info where NetWorkID={0} AND CreateTime>='{1}' AND CreateTime<'{2}'", NetWorkID, STime.ToString("yyyy-MM-dd"), ETime.AddDays(1).ToString("yyyy-MM-dd"));
            DataTable dt = MyDBOperation.FillToDataTable(SqlStr);
            dt.TableName = "LMS_DailyCost_Info";
            return dt;
        }
        /// <summary>
        /// 转换结算信息表
        /// </summary>
        /// <returns></returns>
        public DataTable ReplaceDailyCostTalbe(DataTable vTable)
        {
            // The passed table must be named LMS_DailyCost_Info, as GetDailyCostTalbe names it,
            // and must not already belong to another DataSet, or Tables.Add throws.
            DataSet MyDataSet = new DataSet();
            MyDataSet.Tables.Add(vTable);
            // A copy of the shared lookup table is added, as in the customer conversion, so the
            // shared instance stays out of this set.
            MyDataSet.Tables.Add(ClinetDBTable.ClearEnabledTable.Copy());
            // Each IsEnabled value is matched to the lookup table's ID, and the following call
            // writes the lookup's IsEnabled text into the same column name.
            DataRelation slaveMaster = MyDataSet.Relations.Add("vRelation", MyDataSet.Tables["LMS_DailyCost_Info"].Columns["IsEnabled"], MyDataSet.Tables["ClearEnabledTable"].Columns["ID"], false);
            vTable = DataTableOperation.ReplaceTableColumn(slaveMaster, "IsEnabled", "IsEnabled");
            return vTable;
        }

        /// <summary>
        /// Counts every daily-cost row regardless of network.
        /// </summary>
        public int GetDailyCostTableCount()
        {
            string SqlStr = string.Format("select count(*) AS OrderCount from LMS_DailyCost_Info ");
            DataTable dt = MyDBOperation.FillToDataTable(SqlStr);
            if (dt.Rows.Count == 0)
            {
                return 0;
            }
            else
            {
                // The unboxing cast needs the count to come back as an int; another numeric type
                // would throw InvalidCastException.
                return (int)dt.Rows[0]["OrderCount"];
            }
        }
        #endregion

        #region 部门管理
        /// <summary>
        /// 创建部门信息 Null表示成功
        /// </summary>
        /// <param name="DepartmentName"></param>
        /// <param name="DepartmentTell"></param>
        /// <param name="DepartmentMail"></param>
        /// <param name="DepartmentFax"></param>
        /// <param name="MangerID"></param>
        /// <param name="SuperID"></param>
        /// <param name="Remark"></param>
        /// <returns></returns>
        public string CreateDepartmentInfo(string DepartmentName, string DepartmentTell, string DepartmentMail, string DepartmentFax, int MangerID, int SuperID, string Remark)
        {
            // Department names must be unique across the whole table; quotes are doubled and null
            // is searched as empty, as in the customer check.
            string SqlStr = string.Format("select * from LMS_Department_Info where DepartmentName=N'{0}'", (DepartmentName ?? "").Replace("'", "''"));
            DataTable dt = MyDBOperation.FillToDataTable(SqlStr);
            dt.TableName = "LMS_Department_Info";
            if (dt.Rows.Count == 0)
            {
                DataRow dr = dt.NewRow();
                dr["DepartmentName"] = DepartmentName;
                dr["DepartmentTell"] = DepartmentTell;
                dr["DepartmentMail"] = DepartmentMail;
                dr["DepartmentFax"] = DepartmentFax;
                dr["MangerID"] = MangerID;
                dr["SuperID"] = SuperID;
                dr["Remark"] = Remark;
                dr["CreateTime"] = DateTime.Now;
                dr["EditTime"] = DateTime.Now;
                SqlStr = ConvertTo.ConvertToSQLInsert(dr);
                if (MyDBOperation.ExecuteSql(SqlStr) > 0)
                {
                    return null;
                }
                else
                {
                    // A zero affected-row count returns this code string instead of a message.
                    return "0X0000011";
                }
            }
            else
            {
                return "当前部门信息已存在!";
            }
        }
        /// <summary>
        /// 编辑部门信息
        /// </summary>
        /// <param name="ID"></param>
        /// <param name="DepartmentName"></param>
        /// <param name="DepartmentTell"></param>
        /// <param name="DepartmentMail"></param>
        /// <param name="DepartmentFax"></param>
        /// <param name="MangerID"></param>
        /// <param name="SuperID"></param>
        /// <param name="Remark"></param>
        /// <returns></returns>
        public string EditDepartmentInfo(int ID, string DepartmentName, string DepartmentTell, string DepartmentMail, string DepartmentFax, int MangerID, int SuperID, string Remark)
        {
            // The edit loads by ID and does not re-check the name, so an edit can give two
            // departments the same name.
            string SqlStr = string.Format("Select * from LMS_Department_Info where ID={0}", ID);
            DataTable dt = MyDBOperation.FillToDataTable(SqlStr);
            dt.TableName = "LMS_Department_Info";
            if (dt.Rows.Count == 1)
            {
                DataRow dr = dt.Rows[0];
                dr["DepartmentName"] = DepartmentName;
                dr["DepartmentTell"] = DepartmentTell;
                dr["DepartmentMail"] = DepartmentMail;
                dr["DepartmentFax"] = DepartmentFax;
                dr["MangerID"] = MangerID;
                dr["Remark"] = Remark;
                dr["SuperID"] = SuperID;
                // Only EditTime changes among the time columns; CreateTime keeps the loaded value.
                dr["EditTime"] = DateTime.Now;
                // The row's own ID builds the WHERE clause; it equals the ID parameter because the
                // row was loaded by it.
                SqlStr = ConvertTo.ConvertToSQLUpDate(dr, " Where ID=" + dr["ID"]);
                if (MyDBOperation.ExecuteSql(SqlStr) > 0)
                {
                    return null;
                }
                else
                {
                    return "0X0000009";
                }
            }
            else
            {
                return "部门信息未找到";
            }
        }
        /// <summary>
        /// 删除部门信息
        /// </summary>
        /// <param name="DepartmentID"></param>
        /// <returns></returns>
        public string DeleteDepartmentInfo(int DepartmentID)
        {
            // DeleteValue is formatted with the table name, key column and ID, in that order. Zero
            // affected rows, for a missing or already deleted ID, give the message.
            if (MyDBOperation.ExecuteSql(string.Format(DeleteValue, "LMS_Department_Info", "ID", DepartmentID)) > 0)
            {
                return null;
            }
            else
            {
                return "部门信息不存在或已删除!";
            }
        }
        /// <summary>
        /// 获取部门信息
        /// </summary>
        /// <returns></returns>
        public DataTable GetDepartmentTable()
        {
            string SqlStr = string.Format("select * from LMS_Department_Info");
            DataTable dt = MyDBOperation.FillToDataTable(SqlStr);
            dt.TableName = "LMS_Department_Info";
            return dt;
        }
        /// <summary>
        /// 获取替换后的部门信息
        /// </summary>
        /// <returns></returns>
        public DataTable GetReplaceDepartmentTable()
        {
            // Returns departments with the superior department's name in SuperID, the manager's
            // UserName in MangerID, and a new DepartmentNowCount column holding each department's
            // personnel count.
            string SqlStr = string.Format("select * from LMS_Department_Info");
            DataTable MyTempDepartmentTable = MyDBOperation.FillToDataTable(SqlStr);
            MyTempDepartmentTable.TableName = "LMS_Department_Info";
            DataSet TempData = new DataSet();
            TempData.Tables.Add(GetPersonnelTable());
            TempData.Tables.Add(MyTempDepartmentTable);
            // A self-relation on the department table: SuperID is the parent column and ID the
            // child, so each department is matched to the department named as its superior.
            DataRelation slaveMaster = TempData.Relations.Add("DepartmentRelation", TempData.Tables["LMS_Department_Info"].Columns["SuperID"], TempData.Tables["LMS_Department_Info"].Columns["ID"], false);
            MyTempDepartmentTable = DataTableOperation.ReplaceTableColumn(slaveMaster, "SuperID", "DepartmentName");
            TempData.Relations.Clear();
            TempData.Tables.Remove("LMS_Department_Info");
            TempData.Tables.Add(MyTempDepartmentTable);
            // The name "DepartmentRelation" can be used again because the relation set was cleared
            // above.
            slaveMaster = TempData.Relations.Add("DepartmentRelation", TempData.Tables["LMS_Department_Info"].Columns["MangerID"], TempData.Tables["LMS_Personnel_Info"].Columns["ID"], false);
            // This result is not put back into TempData, so TempData's department table still
            // holds the first replacement with the ID column intact, which the count below relies
            // on.
            MyTempDepartmentTable = DataTableOperation.ReplaceTableColumn(slaveMaster, "MangerID", "UserName");
            // The count is of the persons whose DepartmentID is the department's ID.
            slaveMaster = TempData.Relations.Add("DepartmentCountRelation", TempData.Tables["LMS_Department_Info"].Columns["ID"], TempData.Tables["LMS_Personnel_Info"].Columns["DepartmentID"], false);
            // The count column is added only to the returned table, not to the one held in
            // TempData.
            MyTempDepartmentTable.Columns.Add("DepartmentNowCount",typeof(int));
            // Rows are paired by index between TempData's table and the returned one, so this
            // relies on ReplaceTableColumn keeping row count and order.
            for (int i = 0; i<TempData.Tables["LMS_Department_Info"].Rows.Count; i++)
            {
                // Example: a department with ID 3 and two personnel rows whose DepartmentID is 3
                // has two child rows, so its count is 2; one with no personnel gets 0.
                int Index =TempData.Tables["LMS_Department_Info"].Rows[i].GetChildRows(slaveMaster).Length;
                MyTempDepartmentTable.Rows[i].BeginEdit();
                MyTempDepartmentTable.Rows[i]["DepartmentNowCount"] = Index;
                MyTempDepartmentTable.Rows[i].EndEdit();
            }
            // Disposing the set leaves the returned table usable; it was never added to TempData.
            TempData.Dispose();
            return MyTempDepartmentTable;
        }
        /// <summary>
        /// All rows become inserts run in one ExecuteSqlList call, whose null-on-success result is
        /// returned unchanged; every row needs its table name set, as ConvertTo gets only the row.
        /// </summary>
        public string CreateDepartmentRows(DataRow[] vRows)
        {
            try
            {
                List<string> SqlList = new List<string>();
                foreach (DataRow dr in vRows)
                {
                    SqlList.Add(ConvertTo.ConvertToSQLInsert(dr));
                }
                return MyDBOperation.ExecuteSqlList(SqlList.ToArray());
            }
            catch
            {
                // Any exception during conversion or execution yields this fixed message, and the
                // exception's detail is dropped.
                return "导入数据出错!";
            }
        }

        /// <summary>
        /// vWhere is appended as given and must contain the WHERE keyword itself, as the other
        /// update calls here do; zero affected rows return the message.
        /// </summary>
        public string UpDateDepartment(DataRow vRow, string vWhere)
        {
            string vSqlStr = ConvertTo.ConvertToSQLUpDate(vRow, vWhere, false);
            if (MyDBOperation.ExecuteSql(vSqlStr) > 0)
            {
                return null;
            }
            else
            {
                return "添加数据出错!";
            }
        }
        #endregion

        #region 运单派送
        /// <summary>
        /// Always inserts a new dispatch row, without checking for an existing one for the order,
        /// and leaves OrderNo unset; GetCreateDispatchInfo is the variant that updates an existing
        /// row.
        /// </summary>
        public string CreateDispatchInfo(int TransID, int OrderID, string Operator)
        {
            string SqlStr = string.Format("Select * from LMS_Dispatch_Info where 1=2");
            DataTable dt = MyDBOperation.FillToDataTable(SqlStr);
            dt.TableName = "LMS_Dispatch_Info";
            DataRow dr = dt.NewRow();
            dr["TransID"] = TransID;
            dr["OrderID"] = OrderID;
            dr["Operator"] = Operator;
            dr["EditTime"] = DateTime.Now;
            dr["CreateTime"] = DateTime.Now;
            SqlStr = ConvertTo.ConvertToSQLInsert(dr);
            if (MyDBOperation.ExecuteSql(SqlStr) > 0)
            {
                return null;
            }
            else
            {
                return "0XC000001";
            }
        }



        /// <summary>
        /// 更新派送信息表
        /// </summary>
        /// <param name="TransID"></param>
        /// <param name="OrderID"></param>
        /// <param name="Operator"></param>
        /// <returns></returns>
        public string GetCreateDispatchInfo(int TransID, int OrderID, string OrderNo, string Operator)
        {
            // Only builds the SQL and does not run it: an INSERT when the order has no dispatch
            // row, otherwise an UPDATE that moves the existing row to the new TransID. The caller
            // must execute the returned text.
            string SqlStr = string.Format("Select * from LMS_Dispatch_Info where OrderID={0}", OrderID);
            DataTable dt = MyDBOperation.FillToDataTable(SqlStr);
            dt.TableName = "LMS_Dispatch_Info";
            if (dt.Rows.Count == 0)
            {
                DataRow dr = dt.NewRow();
                dr["TransID"] = TransID;
                dr["OrderID"] = OrderID;
                dr["OrderNo"] = OrderNo;
                dr["Operator"] = Operator;
                dr["EditTime"] = DateTime.Now;
                dr["CreateTime"] = DateTime.Now;
                SqlStr = ConvertTo.ConvertToSQLInsert(dr);
            }
            else
            {
                // If several dispatch rows exist for the order, only the first one returned is
                // updated; its CreateTime is left as loaded.
                DataRow dr = dt.Rows[0];
                dr["TransID"] = TransID;
                dr["OrderID"] = OrderID;
                dr["OrderNo"] = OrderNo;
                dr["Operator"] = Operator;
                dr["EditTime"] = DateTime.Now;
                SqlStr = ConvertTo.ConvertToSQLUpDate(dr, " where ID=" + dr["ID"]);
            }
            return SqlStr;
        }
        /// <summary>
        /// 创建转换后的分配表
        /// </summary>
        /// <param name="TransID"></param>
        /// <param name="OrderID"></param>
        /// <param name="Operator"></param>
        /// <returns></returns>
        public List<string> GetCreateDispatchInfo(int TransID, Dictionary<int, string> OrderID, string Operator)
        {
            // Produces one statement per dictionary entry, with the key used as OrderID and the
            // value as OrderNo; none are executed here.
            List<string> SqlStr = new List<string>();
            foreach (KeyValuePair<int, string> kvp in OrderID)
            {
                SqlStr.Add(GetCreateDispatchInfo(TransID, kvp.Key, kvp.Value,Operator));
            }
            return SqlStr;
        }

        /// <summary>
        /// Collects the dispatch statements and, when requested, the destination-network
        /// statements, then runs them all in one ExecuteSqlList call; its null-on-success result is
        /// returned.
        /// </summary>
        public string CreateDispatchInfo(int TransID, Dictionary<int, string> OrderID, string Operator, int[] OrderIDs, int DestNetWorkID,int NetWorkID)
        {
            List<string> SqlStr = new List<string>();
            foreach (KeyValuePair<int, string> kvp in OrderID)
            {
                SqlStr.Add(GetCreateDispatchInfo(TransID, kvp.Key, kvp.Value,Operator));
            }
            // Destination statements are added only when OrderIDs is non-empty and DestNetWorkID
            // is positive; OrderIDs must not be null, because its Length is read.
            if (OrderIDs.Length>0 && DestNetWorkID>0)
            {
               List<string> vList= GetCrateDispatchDestNetWork(OrderIDs, DestNetWorkID, Operator,NetWorkID);
               // A null list from GetCrateDispatchDestNetWork is skipped, so the dispatch
               // statements still run alone.
               if (vList != null)
               {
                   SqlStr.AddRange(vList);
               }
            }
            return MyDBOperation.ExecuteSqlList(SqlStr.ToArray());
        }
        /// <summary>
        /// 获取派送信息
        /// </summary>
        /// <param name="TransID"></param>
        /// <returns></returns>
        public DataTable GetDispatchTable(int TransID)
        {
            string SqlStr = string.Format("Select * from LMS_Dispatch_Info where TransID={0}", TransID);
            DataTable dt = MyDBOperation.FillToDataTable(SqlStr);
            dt.TableName = "LMS_Dispatch_Info";
            return dt;
        }
        /// <summary>
        /// Each row's ID column is used as a TransID in an OR list, trimmed of its trailing "OR" as
        /// in GetNetWorkCustomerTable; an empty array gives "1=2" and an empty table.
        /// </summary>
        public DataTable GetDispatchTable(DataRow[] TransID)
        {
            string SqlStr = string.Format("Select * from LMS_Dispatch_Info where ");
            if (TransID.Length > 0)
            {
                for (int i = 0; i < TransID.Length; i++)
                {
                    SqlStr += " TransID=" + TransID[i]["ID"] + " OR";
                }
                SqlStr = SqlStr.Remove(SqlStr.Length - 2, 2);
            }
            else
            {
                SqlStr += "1=2";
            }
            DataTable dt = MyDBOperation.FillToDataTable(SqlStr);
            dt.TableName = "LMS_Dispatch_Info";
            return dt;
        }
        /// <summary>
        /// 创建到货网点
        /// </summary>
        /// <param name="DestNetWorkID"></param>
        /// <param name="Operator"></param>
        /// <returns></returns>
        public string CrateDispatchDestNetWork(int StorageID, int DestNetWorkID, string Operator)
        {
            List<string> StrList = new List<string>();
            // The 1=2 query only supplies the schema for the log row built below.
            string SqlStr = string.Format("Select * from LMS_DestNetWorkConfig_Info where 1=2");
            DataTable DBTable = MyDBOperation.FillToDataTable(SqlStr);
            DBTable.TableName = "LMS_DestNetWorkConfig_Info";
            DataTable dt = GetStorageInfo(StorageID);
            // Exactly one storage row is required; otherwise nothing is written and the not-found
            // message is returned.
            if (dt.Rows.Count==1)
            {
                DataRow dr = DBTable.NewRow();
                dr["StorageID"] = StorageID;
                // The storage row's current DestNetWorkID is recorded as BeforeNetWorkID before
                // the change, so the log keeps the previous value.
                dr["BeforeNetWorkID"] = dt.Rows[0]["DestNetWorkID"];
                dr["DestNetWorkID"] = DestNetWorkID;
                dr["Operator"] = Operator;
                dr["CreateTime"] = DateTime.Now;
                dr["EditTime"] = DateTime.Now;
                StrList.Add(ConvertTo.ConvertToSQLInsert(dr));
                // The log insert and the storage update go into one ExecuteSqlList call, so both
                // succeed or fail together as a batch.
                StrList.Add(GetSetStorageDestNetWork(StorageID, DestNetWorkID));
                if (MyDBOperation.ExecuteSqlList(StrList.ToArray())==null)
                {
                    return null;
                }
                else
                {
                    return "设置到货网点失败!";
                }
            }else
            {
                return "库存信息不存在!";
            }
        }

        public string CrateDispatchDestNetWork(int[] StorageID, int DestNetWorkID, string Operator)
        {
            List<string> StrList = new List<string>();
            string SqlStr = string.Format("Select * from LMS_DestNetWorkConfig_Info where 1=2");
            DataTable DBTable = MyDBOperation.FillToDataTable(SqlStr);
            DBTable.TableName = "LMS_DestNetWorkConfig_Info";
            // Only IDs for which GetStoragesInfo returns a row get statements; the others are left
            // out without any message.
            DataTable vTable = GetStoragesInfo(StorageID);
            foreach (DataRow dr1 in vTable.Rows)
            {
                DataRow dr = DBTable.NewRow();
                dr["StorageID"] = dr1["ID"];
                dr["BeforeNetWorkID"] = dr1["DestNetWorkID"];
                dr["DestNetWorkID"] = DestNetWorkID;
                dr["Operator"] = Operator;
                dr["CreateTime"] = DateTime.Now;
                dr["EditTime"] = DateTime.Now;
                StrList.Add(ConvertTo.ConvertToSQLInsert(dr));
                // The unboxing cast needs the storage ID column to hold an int.
                StrList.Add(GetSetStorageDestNetWork((int)dr1["ID"], DestNetWorkID));
            }
            if (MyDBOperation.ExecuteSqlList(StrList.ToArray()) == null)
            {
                return null;
            }
            else
            {
                return "设置到货网点失败!";
            }

        }
        /// <summary>
        /// 订单分配转储
        /// </summary>
        /// <param name="DestNetWorkID"></param>
        /// <param name="Operator"></param>
        /// <param name="NetWorkID"></param>
        /// <returns></returns>
        public string CrateDispatchDestNetWork(int[] SOrderID, int DestNetWorkID, string Operator,int NetWorkID)
        {
            List<string> StrList = new List<string>();
            // Storage rows are looked up for the given orders within NetWorkID; if none are found,
            // nothing is written and the message is returned.
            DataTable vTable = GetStorageTable(SOrderID,NetWorkID);
            if (vTable.Rows.Count>0)
            {
                string SqlStr = string.Format("Select * from LMS_DestNetWorkConfig_Info where 1=2");
                DataTable DBTable = MyDBOperation.FillToDataTable(SqlStr);
                DBTable.TableName = "LMS_DestNetWorkConfig_Info";

                // The order-level destination statements come first in the batch, followed by one
                // log insert and one storage update per storage row.
                StrList.AddRange(GetSetOrderDestNetWork(SOrderID, NetWorkID, DestNetWorkID));
                foreach (DataRow dr1 in vTable.Rows)
                {
                    DataRow dr = DBTable.NewRow();
                    dr["StorageID"] = dr1["ID"];
                    dr["BeforeNetWorkID"] = dr1["DestNetWorkID"];
                    dr["DestNetWorkID"] = DestNetWorkID;
                    dr["Operator"] = Operator;
                    dr["CreateTime"] = DateTime.Now;
                    dr["EditTime"] = DateTime.Now;
                    StrList.Add(ConvertTo.ConvertToSQLInsert(dr));
                    StrList.Add(GetSetStorageDestNetWork((int)dr1["ID"], DestNetWorkID));
                }
                // All statements run in one ExecuteSqlList call, and only a null result is
                // reported as success.
                if (MyDBOperation.ExecuteSqlList(StrList.ToArray()) == null)
                {
                    return null;
                }
                else
                {
                    return "设置到货网点失败!";
                }
            }
            else
            {
                return "当前订单库存信息已发货";
            }

        }
        #endregion
    }
}
