/*
 * Builds fixed lookup tables of ID and label pairs once, in the static constructor. The tables
 * cover sign status, transport type, cargo level, charge type, clearing type, order and audit
 * states and similar lists. Static read-only properties hand these tables out. Every getter
 * returns DataTable.Copy(), so a caller can edit, filter or bind its result without changing the
 * shared table. InitClinetDBTable does not fill the province, city, operation level and operation
 * module tables; they change only through their public setters. The class also holds string
 * constants for database table names and column names, used when reading query results.
 */
using System.Data;

namespace LMS.Data.Operation
{
    /// <summary>
    /// 客户端数据表构造
    /// </summary>
    public abstract class ClinetDBTable
    {
        /// <summary>
        /// Each lookup table is held once per process in its own private static field. Callers only
        /// ever see copies of it.
        /// </summary>
        private static DataTable _SignStatusTable;
        private static DataTable _TransTypeTable;
        private static DataTable _CargoLevelTable;
        private static DataTable _ChargeTypeTable;
        private static DataTable _OrderLevelTable;
        private static DataTable _CarStatusTable;
        private static DataTable _TransStatusTable;
        private static DataTable _OrderClearTypeTable;
        /// <summary>
        /// _ProvinceTable, _CityTable, _OperationLevelTable and _OperationModuleTable are left
        /// unset by InitClinetDBTable. They are assigned only through the matching public setters.
        /// </summary>
        private static DataTable _ProvinceTable;
        private static DataTable _CityTable;
        private static DataTable _DocumTypeTable;
        private static DataTable _AuditTypeTable;
        private static DataTable _OilCardIsEnabled;
        private static DataTable _OilCardUseIsStatus;
        private static DataTable _AccountTypeTable;
        private static DataTable _OperationLevelTable;
        private static DataTable _OperationModuleTable;
        private static DataTable _SystemParameTable;
        private static DataTable _OrderTypeTable;
        private static DataTable _ClearEnabledTable;
        private static DataTable _NetWorkIsEnabledTable;

        /// <summary>
        /// The runtime runs this once, before the first access to any static property of the class,
        /// so every table built in InitClinetDBTable exists before a getter reads it. Reading a
        /// const such as OrderTable does not trigger it, because consts are compiled into the
        /// calling code.
        /// </summary>
        static ClinetDBTable()
        {
            InitClinetDBTable();
        }
        /// <summary>
        /// 初始化客户端数据表
        /// </summary>
        private static void InitClinetDBTable()
        {
            // Each Create method builds an independent table and writes only its own field, so the
            // call order here does not matter. A new lookup table needs both a Create method and a
            // call in this list.
            CreateSignStatusTable();
            CreateTransTypeTable();
            CreateCarglLevelTable();
            CreateChargeTypeTable();
            CreateCarStatusTable();
            CreateOrderLevelTable();
            CreateTransStatusTable();
            CreateClearTypeTable();
            CreateOrderTypeTable();
            CreateClearEnabledTable();
            CreateAccountTypeTable();
            CreateDocumTypeTable();
            CreateAuditTypeTable();
            CreateOilCardIsEnabledTable();
            CreateOilCardUseIsStatusTable();
            CreateNetWorkIsEnabledTable();
            CreateSystemParameTable();
        }
        /// <summary>
        /// The rows carry IDs 1 to 4 from the column's auto-increment, assigned in the order the
        /// rows are added in CreateCarglLevelTable.
        /// </summary>
        public static DataTable CargoLevelTable
        {
            get { return _CargoLevelTable.Copy(); }
        }
        /// <summary>
        /// 签收状态表
        /// </summary>
        public static DataTable SignStatusTable
        {
            // Copy() clones both the schema and the rows. A caller that deletes or edits rows in
            // the returned table therefore leaves _SignStatusTable unchanged for the next caller.
            get { return _SignStatusTable.Copy(); }
        }
        /// <summary>
        /// 运输方式表
        /// </summary>
        public static DataTable TransTypeTable
        {
            // Its IDs come from auto-increment in CreateTransTypeTable, so they depend on the
            // order of the Add calls there.
            get { return _TransTypeTable.Copy(); }
        }
       
       
        /// <summary>
        /// Three pricing methods with auto-increment IDs 1 to 3.
        /// </summary>
        public static DataTable ChargeTypeTable
        {
            get { return _ChargeTypeTable.Copy(); }
        }

        /// <summary>
        /// IDs 0 to 2, stored in ID order.
        /// </summary>
        public static DataTable OrderLevelTable
        {
            get { return _OrderLevelTable.Copy(); }
        }

        public static DataTable CarStatusTable
        {
            get { return _CarStatusTable.Copy(); }
        }

        /// <summary>
        /// Six transport states with IDs 1 to 6; the row order differs from ID order.
        /// </summary>
        public static DataTable TransStatusTable
        {
            get { return _TransStatusTable.Copy(); }
        }

        public static DataTable OrderTypeTable
        {
            get { return _OrderTypeTable.Copy(); }
           
        }

        /// <summary>
        /// The property name differs from its field: it returns a copy of _OrderClearTypeTable,
        /// built by CreateClearTypeTable, whose code column is TypeNo rather than ID.
        /// </summary>
        public static DataTable ClearTypeTable
        {
            get { return _OrderClearTypeTable.Copy(); }
        }

        /// <summary>
        /// Nine settlement states with IDs 0 to 8. Despite its column name IsEnabled, the column
        /// holds text labels.
        /// </summary>
        public static DataTable ClearEnabledTable
        {
            get { return _ClearEnabledTable.Copy(); }
        }

        /// <summary>
        /// Four payment methods with IDs 0 to 3.
        /// </summary>
        public static DataTable AccountTypeTable
        {
            get { return _AccountTypeTable.Copy(); }
        }

        /// <summary>
        /// While _ProvinceTable is null, the getter returns a new empty table named
        /// LMS_Province_Info with int code and string name columns. Callers therefore get a
        /// consistent schema before any data is assigned. Once a table is assigned, they get a copy
        /// of that table.
        /// </summary>
        public static DataTable ProvinceTable
        {
            get {

                if (_ProvinceTable != null)
                {
                    return _ProvinceTable.Copy();
                }
                else
                {
                    DataTable tempTable = new DataTable
                    {
                        TableName = "LMS_Province_Info",
                        Columns = {
                            { "code", typeof (int) },
                            { "name", typeof (string) }
                        }
                    };
                    return tempTable;
                }

            }
            // The setter stores the caller's table instance itself, not a copy. Changes the caller
            // later makes to that instance show up in every copy taken afterwards.
            set { _ProvinceTable = value; }
        }

        /// <summary>
        /// Follows the same pattern as ProvinceTable. The empty fallback is named LMS_City_Info and
        /// has ID, code, name and provinceId columns; code is typed int while provinceId is typed
        /// string.
        /// </summary>
        public static DataTable CityTable
        {
            get
            {
                if (_CityTable != null)
                {
                    return _CityTable.Copy();
                }
                else
                {
                    DataTable tempTable = new DataTable
                    {
                        TableName = "LMS_City_Info",
                        Columns = {
                            { "ID", typeof (int) },
                            { "code", typeof (int) },
                            { "name", typeof (string) },
                            { "provinceId", typeof (string) }
                        }
                    };
                    return tempTable;
                }
            }
            // Stores the caller's instance directly, as the ProvinceTable setter does.
            set { _CityTable = value; }
        }

        /// <summary>
        /// Unlike ProvinceTable there is no empty fallback. The getter copies whatever the setter
        /// stored, so a table must be assigned before this property is read.
        /// </summary>
        public static DataTable OperationLevelTable
        {
            get
            {
                return _OperationLevelTable.Copy();
            }
            set { _OperationLevelTable = value; }
        }

        /// <summary>
        /// Same rule as OperationLevelTable: a table must be assigned through the setter before
        /// this getter is used.
        /// </summary>
        public static DataTable OperationModuleTable
        {
            get
            {
                return _OperationModuleTable.Copy();
            }
            set { _OperationModuleTable = value; }
        }

        /// <summary>
        /// 单据类型表
        /// </summary>
        public static DataTable DocumTypeTable
        {
            // Three document types, IDs 0 to 2.
            get { return _DocumTypeTable.Copy(); }
        }

        public static DataTable AuditTypeTable
        {
            get { return _AuditTypeTable.Copy(); }
        }
        /// <summary>
        /// 油卡是否可用 表
        /// </summary>
        public static DataTable OilCardIsEnabledTable
        {
            // IDs 0, 1 and 3 only.
            get { return _OilCardIsEnabled.Copy(); }
        }
        /// <summary>
        /// 油卡消费状态 表
        /// </summary>
        public static DataTable OilCardUseIsStatusTable
        {
            get { return _OilCardUseIsStatus.Copy(); }
        }

        /// <summary>
        /// Two rows: 1 for enabled and 0 for disabled.
        /// </summary>
        public static DataTable NetWorkIsEnabledTable
        {
            get { return _NetWorkIsEnabledTable.Copy(); }
        }

        /// <summary>
        /// Two rows with IDs 0 and 1, built by CreateSystemParameTable.
        /// </summary>
        public static DataTable SystemParameTable
        {
            get { return _SystemParameTable.Copy(); }
        }
        /// <summary>
        /// 创建车辆状态
        /// </summary>
        private static void CreateCarStatusTable()
        {
            // The table is named StatusID, the same as its label column. Rows are added in the
            // order 3, 1, 2, so a list bound to a copy shows them in that order rather than by ID.
            // Lookups should go by the ID column, not by row index.
            DataTable tTable = new DataTable();
            tTable.TableName = "StatusID";
            tTable.Columns.Add(new DataColumn("ID", typeof(int)));
            tTable.Columns.Add(new DataColumn("StatusID", typeof(string)));
            DataRow tRow;

            tRow = tTable.NewRow();
            tRow["ID"] = 3;
            tRow["StatusID"] = "维修中";
            tTable.Rows.Add(tRow);

            tRow = tTable.NewRow();
            tRow["ID"] = 1;
            tRow["StatusID"] = "待命中";
            tTable.Rows.Add(tRow);

            tRow = tTable.NewRow();
            tRow["ID"] = 2;
            tRow["StatusID"] = "使用中";
            tTable.Rows.Add(tRow);

            // Stores a copy of the local table; tTable is not used after this line.
            _CarStatusTable = tTable.Copy();
        }
        /// <summary>
        /// 创建签收状态
        /// </summary>
        private static void CreateSignStatusTable()
        {
            // Seven sign statuses with IDs 0 to 6, added in the order 4, 5, 3, 0, 2, 1, 6. Row
            // index 0 holds ID 4, so code must look up a status by its ID value, for example
            // Select("ID = 1"), and not by position.
            DataTable tTable = new DataTable();
            tTable.TableName = "SignStatusTable";
            tTable.Columns.Add(new DataColumn("ID", typeof(int)));
            tTable.Columns.Add(new DataColumn("SignStatus", typeof(string)));
            DataRow tRow;
            tRow = tTable.NewRow();
            tRow["ID"] = 4;
            tRow["SignStatus"] = "待确认";
            tTable.Rows.Add(tRow);

            tRow = tTable.NewRow();
            tRow["ID"] = 5;
            tRow["SignStatus"] = "已完成";
            tTable.Rows.Add(tRow);

            tRow = tTable.NewRow();
            tRow["ID"] = 3;
            tRow["SignStatus"] = "待接货";
            tTable.Rows.Add(tRow);

            tRow = tTable.NewRow();
            tRow["ID"] = 0;
            tRow["SignStatus"] = "未签收";
            tTable.Rows.Add(tRow);

            tRow = tTable.NewRow();
            tRow["ID"] = 2;
            tRow["SignStatus"] = "部份签收";
            tTable.Rows.Add(tRow);

            tRow = tTable.NewRow();
            tRow["ID"] = 1;
            tRow["SignStatus"] = "已签收";
            tTable.Rows.Add(tRow);

            tRow = tTable.NewRow();
            tRow["ID"] = 6;
            tRow["SignStatus"] = "配载中";
            tTable.Rows.Add(tRow);
            _SignStatusTable = tTable.Copy();
        }
        /// <summary>
        /// 创建运单等级
        /// </summary>
        private static void CreateOrderLevelTable()
        {
            // IDs 0, 1 and 2 rise with urgency, from normal shipping to very urgent, and are added
            // in ID order.
            DataTable tTable = new DataTable();
            tTable.TableName = "OrderLevelTable";
            tTable.Columns.Add(new DataColumn("ID", typeof(int)));
            tTable.Columns.Add(new DataColumn("OrderLevel", typeof(string)));
            DataRow tRow;
            tRow = tTable.NewRow();
            tRow["ID"] = 0;
            tRow["OrderLevel"] = "正常发运";
            tTable.Rows.Add(tRow);

            tRow = tTable.NewRow();
            tRow["ID"] = 1;
            tRow["OrderLevel"] = "较紧急";
            tTable.Rows.Add(tRow);

            tRow = tTable.NewRow();
            tRow["ID"] = 2;
            tRow["OrderLevel"] = "非常紧急";
            tTable.Rows.Add(tRow);
            _OrderLevelTable = tTable;
        }
        /// <summary>
        /// 创建运输类型
        /// </summary>
        private static void CreateTransTypeTable()
        {
            DataTable tTable = new DataTable();
            tTable.TableName = "TransTypeTable";
            tTable.Columns.Add(new DataColumn("ID", typeof(int)));
            tTable.Columns.Add(new DataColumn("TransType", typeof(string)));
            // With AutoIncrement, rows added without an ID get 1, 2, 3 and so on in insertion
            // order: 专线 gets 1 and 接货 gets 5. Reordering the Add calls below changes which ID each
            // label gets.
            tTable.Columns["ID"].AutoIncrement = true;
            // 设置自动实现初始值
            tTable.Columns["ID"].AutoIncrementSeed = 1;
            // 设置自动实现步长
            tTable.Columns["ID"].AutoIncrementStep = 1;
            DataRow tRow;
            tRow = tTable.NewRow();
            tRow["TransType"] = "专线";
            tTable.Rows.Add(tRow);

            tRow = tTable.NewRow();
            tRow["TransType"] = "中转";
            tTable.Rows.Add(tRow);

            tRow = tTable.NewRow();
            tRow["TransType"] = "直送";
            tTable.Rows.Add(tRow);

            tRow = tTable.NewRow();
            tRow["TransType"] = "派送";
            tTable.Rows.Add(tRow);

            tRow = tTable.NewRow();
            tRow["TransType"] = "接货";
            tTable.Rows.Add(tRow);
            _TransTypeTable = tTable;
        }
        /// <summary>
        /// 创建货物等级
        /// </summary>
        private static void CreateCarglLevelTable()
        {
            DataTable tTable = new DataTable();
            tTable.TableName = "CargoLevelTable";
            tTable.Columns.Add(new DataColumn("ID", typeof(int)));
            tTable.Columns.Add(new DataColumn("CargoLevel", typeof(string)));
            // Uses the same auto-increment scheme: 一等货物 is 1, 二等货物 2 and 三等货物 3. 特等货物 is 4 because
            // it is added last, not because of its rank.
            tTable.Columns["ID"].AutoIncrement = true;
            // 设置自动实现初始值
            tTable.Columns["ID"].AutoIncrementSeed = 1;
            // 设置自动实现步长
            tTable.Columns["ID"].AutoIncrementStep = 1;
            DataRow tRow;
            tRow = tTable.NewRow();
            tRow["CargoLevel"] = "一等货物";
            tTable.Rows.Add(tRow);

            tRow = tTable.NewRow();
            tRow["CargoLevel"] = "二等货物";
            tTable.Rows.Add(tRow);

            tRow = tTable.NewRow();
            tRow["CargoLevel"] = "三等货物";
            tTable.Rows.Add(tRow);

            tRow = tTable.NewRow();
            tRow["CargoLevel"] = "特等货物";
            tTable.Rows.Add(tRow);

            _CargoLevelTable = tTable;
        }
        /// <summary>
        /// 创建计费方式
        /// </summary>
        private static void CreateChargeTypeTable()
        {
            DataTable  tTable = new DataTable();
            tTable.TableName = "ChargeType";
            tTable.Columns.Add(new DataColumn("ID", typeof(int)));
            tTable.Columns.Add(new DataColumn("ChargeName", typeof(string)));
            // Auto-increment gives quantity pricing 1, cubic pricing 2 and weight pricing 3,
            // following the order of the Add calls below.
            tTable.Columns["ID"].AutoIncrement = true;
            // 设置自动实现初始值
            tTable.Columns["ID"].AutoIncrementSeed = 1;
            // 设置自动实现步长
            tTable.Columns["ID"].AutoIncrementStep = 1;
            DataRow tRow;
            tRow = tTable.NewRow();
            tRow["ChargeName"] = "数量计价";
            tTable.Rows.Add(tRow);

            tRow = tTable.NewRow();
            tRow["ChargeName"] = "立方计价";
            tTable.Rows.Add(tRow);


            tRow = tTable.NewRow();
            tRow["ChargeName"] = "重量计价";
            tTable.Rows.Add(tRow);

            _ChargeTypeTable = tTable;
        }
        /// <summary>
        /// 创建运输状态
        /// </summary>
        private static void CreateTransStatusTable()
        {
            // IDs 1 to 6 are inserted in the order 3, 4, 1, 2, 5, 6, so the row position does not
            // match the ID.
            DataTable tTable = new DataTable();
            tTable.TableName = "TransStatusTable";
            tTable.Columns.Add(new DataColumn("ID", typeof(int)));
            tTable.Columns.Add(new DataColumn("TransStatus", typeof(string)));
            DataRow tRow;
            tRow = tTable.NewRow();
            tRow["ID"] = 3;  //已到货
            tRow["TransStatus"] = "已到货";
            tTable.Rows.Add(tRow);

            tRow = tTable.NewRow();
            tRow["ID"] = 4;  //发运故障
            tRow["TransStatus"] = "发运故障";
            tTable.Rows.Add(tRow);

            tRow = tTable.NewRow();
            tRow["ID"] = 1;  //待命中
            tRow["TransStatus"] = "待命中";
            tTable.Rows.Add(tRow);

            tRow = tTable.NewRow();
            tRow["ID"] = 2;  //发运中
            tRow["TransStatus"] = "发运中";
            tTable.Rows.Add(tRow);

            tRow = tTable.NewRow();
            tRow["ID"] = 5;  //取消发运
            tRow["TransStatus"] = "取消发运";
            tTable.Rows.Add(tRow);

            tRow = tTable.NewRow();
            tRow["ID"] = 6;  //派送中
            tRow["TransStatus"] = "派送中";
            tTable.Rows.Add(tRow);
            _TransStatusTable = tTable;
        }
        /// <summary>
        /// 创建结算类型
        /// </summary>
        private static void CreateClearTypeTable()
        {
            // This table has three columns: an auto-increment ID (1, 2, 3 and so on by insertion)
            // plus TypeNo, the explicit code for each clearing type. The two numbers differ: 代理费用
            // is the first row, so its ID is 1 while its TypeNo is 8. Code matching clearing types
            // must not mix the two.
            DataTable tTable = new DataTable();
            tTable.TableName = "ClearTypeTable";
            tTable.Columns.Add(new DataColumn("ID", typeof(int)));
            tTable.Columns["ID"].AutoIncrement = true;
            // 设置自动实现初始值
            tTable.Columns["ID"].AutoIncrementSeed = 1;
            // 设置自动实现步长
            tTable.Columns["ID"].AutoIncrementStep = 1;
            // Across the 21 rows, TypeNo values run from 0 to 22 with two gaps; 5 and 13 have no
            // row in this table.
            tTable.Columns.Add(new DataColumn("TypeNo", typeof(int)));
            tTable.Columns.Add(new DataColumn("ClearType", typeof(string)));
            DataRow tRow;
            tRow = tTable.NewRow();
            tRow["TypeNo"] = 8;
            tRow["ClearType"] = "代理费用";
            tTable.Rows.Add(tRow);

            tRow = tTable.NewRow();
            tRow["TypeNo"] = 4;
            tRow["ClearType"] = "月结费用";
            tTable.Rows.Add(tRow);

            tRow = tTable.NewRow();
            tRow["TypeNo"] = 9;
            tRow["ClearType"] = "其它费用";
            tTable.Rows.Add(tRow);

            tRow = tTable.NewRow();
            tRow["TypeNo"] = 0;
            tRow["ClearType"] = "预付费用";
            tTable.Rows.Add(tRow);

            tRow = tTable.NewRow();
            tRow["TypeNo"] = 1;
            tRow["ClearType"] = "代收货款";
            tTable.Rows.Add(tRow);

            tRow = tTable.NewRow();
            tRow["TypeNo"] = 7;
            tRow["ClearType"] = "发运结算";
            tTable.Rows.Add(tRow);

            tRow = tTable.NewRow();
            tRow["TypeNo"] = 10;
            tRow["ClearType"] = "油卡结算";
            tTable.Rows.Add(tRow);

            tRow = tTable.NewRow();
            tRow["TypeNo"] = 12;
            tRow["ClearType"] = "派送费用";
            tTable.Rows.Add(tRow);

            tRow = tTable.NewRow();
            tRow["TypeNo"] = 14;
            tRow["ClearType"] = "发运押金";
            tTable.Rows.Add(tRow);

            tRow = tTable.NewRow();
            tRow["TypeNo"] = 3;
            tRow["ClearType"] = "回付金额";
            tTable.Rows.Add(tRow);

            tRow = tTable.NewRow();
            tRow["TypeNo"] = 6;
            tRow["ClearType"] = "接货费用";
            tTable.Rows.Add(tRow);

            tRow = tTable.NewRow();
            tRow["TypeNo"] = 2;
            tRow["ClearType"] = "到付金额";
            tTable.Rows.Add(tRow);

            tRow = tTable.NewRow();
            tRow["TypeNo"] = 11;
            tRow["ClearType"] = "货款中扣";
            tTable.Rows.Add(tRow);

            tRow = tTable.NewRow();
            tRow["TypeNo"] = 16;
            tRow["ClearType"] = "延滞费用";
            tTable.Rows.Add(tRow);

            tRow = tTable.NewRow();
            tRow["TypeNo"] = 17;
            tRow["ClearType"] = "落空费用";
            tTable.Rows.Add(tRow);

            tRow = tTable.NewRow();
            tRow["TypeNo"] = 18;
            tRow["ClearType"] = "排障费用";
            tTable.Rows.Add(tRow);

            tRow = tTable.NewRow();
            tRow["TypeNo"] = 19;
            tRow["ClearType"] = "检验费用";
            tTable.Rows.Add(tRow);

            tRow = tTable.NewRow();
            tRow["TypeNo"] = 20;
            tRow["ClearType"] = "通行费";
            tTable.Rows.Add(tRow);

            tRow = tTable.NewRow();
            tRow["TypeNo"] = 21;
            tRow["ClearType"] = "保管费用";
            tTable.Rows.Add(tRow);

            tRow = tTable.NewRow();
            tRow["TypeNo"] = 22;
            tRow["ClearType"] = "停车费用";
            tTable.Rows.Add(tRow);

            tRow = tTable.NewRow();
            tRow["TypeNo"] = 15;
            tRow["ClearType"] = "日常费用";
            tTable.Rows.Add(tRow);

            _OrderClearTypeTable = tTable;
        }
        /// <summary>
        /// 创建订单类型表
        /// </summary>
        private static void CreateOrderTypeTable()
        {
            // Two rows: ID 1 for formal orders is added before ID 0 for phone orders.
            DataTable tTable = new DataTable();
            tTable.TableName = "OrderTypeTable";
            tTable.Columns.Add(new DataColumn("ID", typeof(int)));
            tTable.Columns.Add(new DataColumn("OrderType", typeof(string)));
            DataRow tRow;
            tRow = tTable.NewRow();
            tRow["ID"] = 1;
            tRow["OrderType"] = "正式订单";
            tTable.Rows.Add(tRow);

            tRow = tTable.NewRow();
            tRow["ID"] = 0;
            tRow["OrderType"] = "电话订单";
            tTable.Rows.Add(tRow);
            _OrderTypeTable = tTable;
        }
        /// <summary>
        /// 创建结算状态表
        /// </summary>
        private static void CreateClearEnabledTable()
        {
            // Nine payment and settlement states with IDs 0 to 8, inserted in the order 1, 3, 2,
            // 0, 6, 5, 4, 7, 8.
            DataTable tTable = new DataTable();
            tTable.TableName = "ClearEnabledTable";
            tTable.Columns.Add(new DataColumn("ID", typeof(int)));
            
            tTable.Columns.Add(new DataColumn("IsEnabled", typeof(string)));
            DataRow tRow;

            tRow = tTable.NewRow();
            tRow["ID"] = 1;
            tRow["IsEnabled"] = "已收";
            tTable.Rows.Add(tRow);

            tRow = tTable.NewRow();
            tRow["ID"] = 3;
            tRow["IsEnabled"] = "待付";
            tTable.Rows.Add(tRow);

            tRow = tTable.NewRow();
            tRow["ID"] = 2;
            tRow["IsEnabled"] = "已付";
            tTable.Rows.Add(tRow);

            tRow = tTable.NewRow();
            tRow["ID"] = 0;
            tRow["IsEnabled"] = "待收";
            tTable.Rows.Add(tRow);

            tRow = tTable.NewRow();
            tRow["ID"] = 6;
            tRow["IsEnabled"] = "未结清";
            tTable.Rows.Add(tRow);

            tRow = tTable.NewRow();
            tRow["ID"] = 5;
            tRow["IsEnabled"] = "已结清";
            tTable.Rows.Add(tRow);

            tRow = tTable.NewRow();
            tRow["ID"] = 4;
            tRow["IsEnabled"] = "待返款";
            tTable.Rows.Add(tRow);

            tRow = tTable.NewRow();
            tRow["ID"] = 7;
            tRow["IsEnabled"] = "待审核";
            tTable.Rows.Add(tRow);

            tRow = tTable.NewRow();
            tRow["ID"] = 8;
            tRow["IsEnabled"] = "已审核";
            tTable.Rows.Add(tRow);


            _ClearEnabledTable = tTable;
        }
        /// <summary>
        /// 创建支付方式表
        /// </summary>
        private static void CreateAccountTypeTable()
        {
            // Four payment methods: cash 0, bank account 1, oil card 2 and cheque 3, inserted in
            // the order 1, 0, 3, 2.
            DataTable tTable = new DataTable();
            tTable.TableName = "AccountTypeTable";
            tTable.Columns.Add(new DataColumn("ID", typeof(int)));
            tTable.Columns.Add(new DataColumn("AccountType", typeof(string)));
            DataRow tRow;
            tRow = tTable.NewRow();
            tRow["ID"] = 1;
            tRow["AccountType"] = "银行帐户";
            tTable.Rows.Add(tRow);

            tRow = tTable.NewRow();
            tRow["ID"] = 0;
            tRow["AccountType"] = "现金";
            tTable.Rows.Add(tRow);

            tRow = tTable.NewRow();
            tRow["ID"] = 3;
            tRow["AccountType"] = "支票";
            tTable.Rows.Add(tRow);

            tRow = tTable.NewRow();
            tRow["ID"] = 2;
            tRow["AccountType"] = "油卡";
            tTable.Rows.Add(tRow);

            _AccountTypeTable = tTable;
        }
        /// <summary>
        /// 创建单据类型表
        /// </summary>
        private static void CreateDocumTypeTable()
        {
            // Three document types: carrier order 0, shipping note 1 and daily expense note 2,
            // inserted in the order 0, 2, 1.
            DataTable tTable = new DataTable();
            tTable.TableName = "DocumTypeTable";
            tTable.Columns.Add(new DataColumn("ID", typeof(int)));
            tTable.Columns.Add(new DataColumn("DocumType", typeof(string)));
            DataRow tRow;
            tRow = tTable.NewRow();
            tRow["ID"] = 0;
            tRow["DocumType"] = "承运订单";
            tTable.Rows.Add(tRow);

            tRow = tTable.NewRow();
            tRow["ID"] = 2;
            tRow["DocumType"] = "日常费用单";
            tTable.Rows.Add(tRow);

            tRow = tTable.NewRow();
            tRow["ID"] = 1;
            tRow["DocumType"] = "发运单";
            tTable.Rows.Add(tRow);
            _DocumTypeTable = tTable;
        }

        /// <summary>
        /// Audit states are 0 waiting, 1 in progress, 2 done and 3 rejected; rows are inserted in
        /// the order 0, 2, 1, 3.
        /// </summary>
        private static void CreateAuditTypeTable()
        {
            DataTable tTable = new DataTable();
            tTable.TableName = "AuditTypeTable";
            tTable.Columns.Add(new DataColumn("ID", typeof(int)));
            tTable.Columns.Add(new DataColumn("IsAudit", typeof(string)));
            DataRow tRow;
            tRow = tTable.NewRow();
            tRow["ID"] = 0;
            tRow["IsAudit"] = "待审核";
            tTable.Rows.Add(tRow);

            tRow = tTable.NewRow();
            tRow["ID"] = 2;
            tRow["IsAudit"] = "审核完成";
            tTable.Rows.Add(tRow);

            tRow = tTable.NewRow();
            tRow["ID"] = 1;
            tRow["IsAudit"] = "审核中";
            tTable.Rows.Add(tRow);

            tRow = tTable.NewRow();
            tRow["ID"] = 3;
            tRow["IsAudit"] = "驳回";
            tTable.Rows.Add(tRow);

            _AuditTypeTable = tTable;
        }
        /// <summary>
        /// Only IDs 1, 0 and 3 exist. There is no row with ID 2, so a stored value of 2 finds no
        /// label here.
        /// </summary>
        private static void CreateOilCardIsEnabledTable()
        {
            DataTable tTable = new DataTable();
            tTable.TableName = "OilCardIsEnabledTable";
            tTable.Columns.Add(new DataColumn("ID", typeof(int)));
            tTable.Columns.Add(new DataColumn("IsEnabled", typeof(string)));
            DataRow tRow;
            tRow = tTable.NewRow();
            tRow["ID"] = 1;
            tRow["IsEnabled"] = "可用";
            tTable.Rows.Add(tRow);

            tRow = tTable.NewRow();
            tRow["ID"] = 0;
            tRow["IsEnabled"] = "不可用";
            tTable.Rows.Add(tRow);

            tRow = tTable.NewRow();
            tRow["ID"] = 3;
            tRow["IsEnabled"] = "停用";
            tTable.Rows.Add(tRow);
            _OilCardIsEnabled = tTable;
        }

        /// <summary>
        /// Two rows: 1 for enabled and 0 for disabled.
        /// </summary>
        private static void CreateNetWorkIsEnabledTable()
        {
            DataTable tTable = new DataTable();
            tTable.TableName = "NetWorkIsEnabledTable";
            tTable.Columns.Add(new DataColumn("ID", typeof(int)));
            tTable.Columns.Add(new DataColumn("IsEnabled", typeof(string)));
            DataRow tRow;
            tRow = tTable.NewRow();
            tRow["ID"] = 1;
            tRow["IsEnabled"] = "启用";
            tTable.Rows.Add(tRow);

            tRow = tTable.NewRow();
            tRow["ID"] = 0;
            tRow["IsEnabled"] = "停用";
            tTable.Rows.Add(tRow);

            _NetWorkIsEnabledTable = tTable;
        }

        /// <summary>
        /// Two rows: 1 for returned and 0 for waiting to be returned.
        /// </summary>
        private static void CreateOilCardUseIsStatusTable()
        {
            DataTable tTable = new DataTable();
            tTable.TableName = "OilCardUseIsStatusTable";
            tTable.Columns.Add(new DataColumn("ID", typeof(int)));
            tTable.Columns.Add(new DataColumn("IsStatus", typeof(string)));
            DataRow tRow;
            tRow = tTable.NewRow();
            tRow["ID"] = 1;
            tRow["IsStatus"] = "已返";
            tTable.Rows.Add(tRow);

            tRow = tTable.NewRow();
            tRow["ID"] = 0;
            tRow["IsStatus"] = "待返";
            tTable.Rows.Add(tRow);
            _OilCardUseIsStatus = tTable;
       }

        /// <summary>
        /// ID 0 is packaging and ID 1 is unit; they name two kinds of system parameter.
        /// </summary>
        private static void CreateSystemParameTable()
        {
            DataTable tTable = new DataTable();
            tTable.TableName = "SystemParameTable";
            tTable.Columns.Add(new DataColumn("ID", typeof(int)));
            tTable.Columns.Add(new DataColumn("ParameType", typeof(string)));
            DataRow tRow;
            tRow = tTable.NewRow();
            tRow["ID"] = 0;
            tRow["ParameType"] = "包装";
            tTable.Rows.Add(tRow);

            tRow = tTable.NewRow();
            tRow["ID"] = 1;
            tRow["ParameType"] = "单位";
            tTable.Rows.Add(tRow);
            _SystemParameTable = tTable;
        }

        #region 表名与列名常量
        // 表名: 与 FillToDataTable 之后手工设置的 TableName 相同; 列名: <表>_<列> 即数据库列名
        public const string OrderTable = "LMS_Order_Info";
        /// <summary>
        /// The first four constants hold database table names. The rest hold bare column names; the
        /// prefix before the underscore in each constant name only groups them and is not part of
        /// the value.
        /// </summary>
        public const string NetWorkTable = "LMS_NetWork_Info";
        public const string CustomerTable = "LMS_Customer_Info";
        public const string ReceiverTable = "LMS_Receiver_Info";
        /// <summary>
        /// Several constants share the same value. OrderTable_ID, OrderDetailTable_ID,
        /// CustomerTable_ID and others are all ID, and OrderTable_OrderNo equals
        /// OrderDetailTable_OrderNo. The value alone does not say which table a column belongs to.
        /// </summary>
        public const string OrderTable_AgencyPay = "AgencyPay";
        public const string OrderTable_AgencyPrice = "AgencyPrice";
        public const string OrderTable_ArrivePay = "ArrivePay";
        public const string OrderTable_BackPay = "BackPay";
        public const string OrderTable_CreateTime = "CreateTime";
        public const string OrderTable_CustomerAddress = "CustomerAddress";
        public const string OrderTable_CustomerID = "CustomerID";
        public const string OrderTable_CustomerLinkMan = "CustomerLinkMan";
        public const string OrderTable_CustomerName = "CustomerName";
        public const string OrderTable_CustomerPhone = "CustomerPhone";
        public const string OrderTable_DataCount = "DataCount";
        public const string OrderTable_DeductPay = "DeductPay";
        public const string OrderTable_DeliveryTerm = "DeliveryTerm";
        public const string OrderTable_DestAddress = "DestAddress";
        public const string OrderTable_DestNetWorkID = "DestNetWorkID";
        public const string OrderTable_EditTime = "EditTime";
        public const string OrderTable_ID = "ID";
        public const string OrderTable_MonthlyPay = "MonthlyPay";
        public const string OrderTable_NetWorkID = "NetWorkID";
        public const string OrderTable_Operator = "Operator";
        public const string OrderTable_OrderLevel = "OrderLevel";
        public const string OrderTable_OrderNo = "OrderNo";
        public const string OrderTable_OrderType = "OrderType";
        public const string OrderTable_PrePay = "PrePay";
        public const string OrderTable_ReceiptCount = "ReceiptCount";
        public const string OrderTable_ReceiptDate = "ReceiptDate";
        public const string OrderTable_ReceiptType = "ReceiptType";
        public const string OrderTable_ReceiverAddress = "ReceiverAddress";
        public const string OrderTable_ReceiverID = "ReceiverID";
        public const string OrderTable_ReceiverLinkMan = "ReceiverLinkMan";
        public const string OrderTable_ReceiverName = "ReceiverName";
        public const string OrderTable_ReceiverPhone = "ReceiverPhone";
        public const string OrderTable_SalesMan = "SalesMan";
        public const string OrderTable_SecurePay = "SecurePay";
        public const string OrderTable_SignStatus = "SignStatus";
        public const string OrderTable_TotalAmount = "TotalAmount";
        public const string OrderTable_TotalCollectValue = "TotalCollectValue";
        public const string OrderTable_TotalCube = "TotalCube";
        public const string OrderTable_TotalPrice = "TotalPrice";
        public const string OrderTable_TotalWeight = "TotalWeight";
        public const string OrderTable_TransMode = "TransMode";
        /// <summary>
        /// The order detail, order expenses, order plan details and transport detail groups have
        /// column constants here but no table-name constant.
        /// </summary>
        public const string OrderDetailTable_CargoCube = "CargoCube";
        public const string OrderDetailTable_CargoWeight = "CargoWeight";
        public const string OrderDetailTable_ID = "ID";
        public const string OrderDetailTable_OrderID = "OrderID";
        public const string OrderDetailTable_OrderNo = "OrderNo";
        public const string OrderDetailTable_TotalTransPrice = "TotalTransPrice";
        public const string OrderDetailTable_UnitTransPrice = "UnitTransPrice";
        public const string OrderExpensesTable_ExpenID = "ExpenID";
        public const string OrderExpensesTable_ID = "ID";
        public const string OrderPlanDetailsTable_OrderID = "OrderID";
        /// <summary>
        /// These three match the ID column of the OrderTypeTable, OrderLevelTable and
        /// SignStatusTable lookup tables built above.
        /// </summary>
        public const string OrderTypeTable_ID = "ID";
        public const string OrderLevelTable_ID = "ID";
        public const string SignStatusTable_ID = "ID";
        public const string TransDetailTable_TransID = "TransID";
        public const string NetWorkTable_ID = "ID";
        public const string NetWorkTable_NetWorkName = "NetWorkName";
        public const string CustomerTable_CityID = "CityID";
        public const string CustomerTable_ID = "ID";
        public const string CustomerTable_ProvinceID = "ProvinceID";
        public const string ReceiverTable_CityID = "CityID";
        public const string ReceiverTable_ID = "ID";
        public const string ReceiverTable_ProvinceID = "ProvinceID";
        #endregion
    }
}
