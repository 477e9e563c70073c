/*
 * Holds the shared status and type enums for orders, transport, settlement, vehicles and staff,
 * and the data-access methods for expense lines (LMS_ExpenDetails_Info) and permission levels
 * (LMS_Operatior_Level). The methods build SQL text and pass it to MyDBOperation, which fills
 * DataTables or runs statements. Many enum members are aliases with the same number as another
 * member, so switch statements can list only one name per value. The settlement path starts in
 * GetSetOrderExpensesDetails or GetSetTransExpensesDetails. Each one loads the single matching
 * expense line and returns that line's update statement without running it. It also changes the
 * parent order or transport row only in memory, so the caller has to run the statement and save
 * the parent row. The two classes at the end are oil card property bags.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using LMS.Frame;
using LorvaBex.vAssembly.Level;
using LorvaBex.Data.Operation;
using LorvaBex.Code;

namespace LMS.Data.Operation
{
    public partial class ClinetDBOperation : IDisposable
    {
        public enum DBStatus
        {
            /// <summary>
            /// 错误
            /// </summary>
            DBERR,
            /// <summary>
            /// 未知
            /// </summary>
            DBNConnect,
            /// <summary>
            /// 连接
            /// </summary>
            DBConnect,

        }
        public enum SystemParame
        {
            Packing = 0,
            Unit = 1
        }
        
      
        
       

        /// <summary>
        /// Every name after the first three resolves to -1, 0 or 1. Enum.ToString on such a value
        /// may return any of the names that share it, so code should compare numbers rather than
        /// names.
        /// </summary>
        public enum TOrderType
        { 
            Null=-1,
            PlanOrder = 0,
            FormalOrder = 1,
            // 以下为调用方使用的名称 (窗体模式与 LMS_Order_Info.OrderType 的取值), 值取自 OrderTypeTable: 0 电话订单, 1 正式订单
            /// <summary>
            /// 新建运单 (CreateOrderForm 的初始模式 -1)
            /// </summary>
            CreateOrder = Null,
            /// <summary>
            /// 修改运单 (与承运订单明细打开的正式订单同值)
            /// </summary>
            EditOrder = FormalOrder,
            /// <summary>
            /// 承运订单 (正式订单)
            /// </summary>
            INOrder = FormalOrder,
            /// <summary>
            /// Both of these resolve to 1, the same number as FormalOrder, INOrder and EditOrder.
            /// </summary>
            正式订单 = FormalOrder,
            所有托运单 = FormalOrder,
            /// <summary>
            /// 转为正式订单后的订单类型
            /// </summary>
            Convert = FormalOrder,
            /// <summary>
            /// 电话订单 (计划订单)
            /// </summary>
            Note = PlanOrder,
            /// <summary>
            /// 接货配载中待接货的电话订单
            /// </summary>
            送货 = PlanOrder,
            /// <summary>
            /// GoodsSend aliases another alias, so its value is 0, the same as PlanOrder.
            /// </summary>
            GoodsSend = 送货,
        
        }
        /// <summary>
        /// 发运状态
        /// </summary>
        public enum TransStatus
        {
            /// <summary>
            /// Values start at 1. A 0 read from a column casts to a TransStatus with no name.
            /// </summary>
            Standby=1,
            Transport = 2,
            Arrival = 3,
            Hitch = 4,
            CloseTrans = 5,
            SendTrans = 6,
            AcceptTrans = 7,
            // 以下为调用方使用的名称, 值取自 TransStatusTable (1 待命中, 2 发运中, 3 已到货, 4 发运故障, 5 取消发运, 6 派送中)
            /// <summary>
            /// 待接货明细 (发车时据此将订单置为待确认)
            /// </summary>
            NAccept = AcceptTrans,
            Transing = Transport,
            Leave = CloseTrans,
            /// <summary>
            /// The next four names all equal 1 (Standby).
            /// </summary>
            待配载 = Standby,
            装卸货 = Standby,
            已调度 = Standby,
            已配载 = Standby,
            已发车 = Transport,
            已到货 = Arrival,
            已到站 = Arrival,
            /// <summary>
            /// This name equals 6 (SendTrans), not 2 (Transport).
            /// </summary>
            在途 = SendTrans,
            /// <summary>
            /// 车辆已到货, 司机可再次调用 (GetTransDriverTable)
            /// </summary>
            Send = Arrival,
            /// <summary>
            /// Send, Idle and NoOut all resolve to 3, the same as Arrival and the two names just
            /// above.
            /// </summary>
            Idle = Arrival,
            NoOut = Arrival,
        
        }
        /// <summary>
        /// 订单状态
        /// </summary>
        public enum TSignStatus
        { 
            NSign = 0,
            Sign = 1,
            SegSign = 2,
            NAccept = 3,
            Accept = 4,
            /// <summary>
            /// 关闭
            /// </summary>
            AcceptClose = 5,
            /// <summary>
            /// 订单已转换为发运单
            /// </summary>
            OrderTrans = 6,
            // 以下为调用方使用的名称, 值取自 SignStatusTable (0 未签收, 1 已签收, 2 部份签收, 3 待接货, 4 待确认, 5 已完成, 6 配载中)
            未签收 = NSign,
            /// <summary>
            /// 接货配载列表中的待接货订单
            /// </summary>
            有货配载 = NAccept,
            /// <summary>
            /// 可转为正式订单的电话订单 (待确认)
            /// </summary>
            Cancel = Accept,
            /// <summary>
            /// 转为正式订单后的状态 (未签收)
            /// </summary>
            Ready = NSign,
            /// <summary>
            /// Send and Ready both equal 0 (NSign), so a test for either one also matches any
            /// unsigned order.
            /// </summary>
            Send = NSign,
            /// <summary>
            /// Trans resolves to 6 (OrderTrans).
            /// </summary>
            Trans = OrderTrans,

        }
        /// <summary>
        /// 网点启用状态
        /// </summary>
        public enum NetWorkIsEnabled
        {
            /// <summary>
            /// Enabled is 1 and Close is 0, the reverse of declaration order, so a field left at
            /// its default reads as Close.
            /// </summary>
            Enabled=1,
            Close=0
        }
        /// <summary>
        /// 账户类型
        /// </summary>
        public enum AccountType
        {
            /// <summary>
            /// Implicit values run 0 to 3, so the default value is Cash.
            /// </summary>
            Cash,
            BankAccount,
            OilCard,
            Cheque
        }
       
        public enum CarType
        {
            /// <summary>
            /// Values start at 1, so default(CarType) is 0 and matches no member.
            /// </summary>
            Unit=1,
            Motorcade=2,
            Personal=3
        }

        #region/*****款项类型*****/

        /// <summary>
        /// Implicit numbering runs 0 to 4, then MakeCarrgoCost is pinned at 6. No member has the
        /// value 5, and each later member counts on from 6. For example, TransPrice is 7, DeductPay
        /// is 11, DailyCost is 15 and Park is 22.
        /// </summary>
        public enum ClearType
        { 
            /// <summary>
            /// 预付
            /// </summary>
            PrePay,
            /// <summary>
            /// 代收货款
            /// </summary>
            CollectPay,
            /// <summary>
            /// 到付
            /// </summary>
            Arrivepay,
            /// <summary>
            /// 回付
            /// </summary>
            BackPay,
            /// <summary>
            /// 月结
            /// </summary>
            MonthlyPay,
            /// <summary>
            /// 接货费用
            /// </summary>
            MakeCarrgoCost = 6,
            /// <summary>
            /// 发运费用
            /// </summary>
            TransPrice,
            /// <summary>
            /// 代理费用
            /// </summary>
            AgencyPay,
            /// <summary>
            /// 其它费用
            /// </summary>
            OtherPay,
            /// <summary>
            /// 油卡
            /// </summary>
            OilCarPay,
            /// <summary>
            /// 货款中扣
            /// </summary>
            DeductPay,
            /// <summary>
            /// 送货服务
            /// </summary>
            DispatchPay,
            /// <summary>
            /// 代理返点
            /// </summary>
            AgencyPrice,
            /// <summary>
            /// 保证金
            /// </summary>
            DepositPay,
            /// <summary>
            /// 日常费用
            /// </summary>
            DailyCost,
            /// <summary>
            /// 个人欠款
            /// </summary>
            Arrearage,
            /// <summary>
            /// 往来
            /// </summary>
            Nothing,
            /// <summary>
            /// 索赔费用
            /// </summary>
            Troubleshoot,
            /// <summary>
            /// 理赔费用
            /// </summary>
            Checkout,
            /// <summary>
            /// 混杂送货服务
            /// </summary>
            Through,
            /// <summary>
            /// 代发保管费用
            /// </summary>
            TakeCare,
            /// <summary>
            /// 停车费
            /// </summary>
            Park,
            // 以下为调用方使用的名称, 与上面同值 (ClearTypeTable 的 TypeNo)
            Prepaid = PrePay,
            Collection = CollectPay,
            Arrival = Arrivepay,
            Backhand = BackPay,
            MonthCost = MonthlyPay,
            /// <summary>
            /// Dilivery is 6 and Shipment is 7, the pinned values above.
            /// </summary>
            Dilivery = MakeCarrgoCost,
            Shipment = TransPrice,
            AgentCost = AgencyPay,
            Other = OtherPay,
            OilCard = OilCarPay,
            /// <summary>
            /// CostingDeduct is 11, the value that the settlement methods below test to keep
            /// deductions out of TotalProceeds.
            /// </summary>
            CostingDeduct = DeductPay,
        }
        /// <summary>
        /// 收支类型
        /// </summary>
        public enum DocumType
        {
            /// <summary>
            /// 订单
            /// </summary>
            OrderType,
            /// <summary>
            /// 发运单
            /// </summary>
            TransType,
            /// <summary>
            /// 日常费用
            /// </summary>
            Daily,
            /// <summary>
            /// 油卡
            /// </summary>
            OliCarD,
            // 以下为调用方使用的名称 (DocumTypeTable: 0 承运订单, 1 发运单, 2 日常费用单)
            OrderPayment = OrderType,
            出库结算类型 = OrderType,
            TransactionType = TransType,
            DailyExpense = Daily,
            /// <summary>
            /// 往来费用单 (无写入方)
            /// </summary>
            TransatctionExpen = 4,
        }
        /// <summary>
        /// 款项状态
        /// </summary>
        public enum ClearEnabled
        { 
            /// <summary>
            /// 未收
            /// </summary>
            Uncollected, 
            /// <summary>
            /// 已收
            /// </summary>
            Done,
            /// <summary>
            /// 已付
            /// </summary>
            Pay,
            /// <summary>
            /// 未付
            /// </summary>
            NPay,
            /// <summary>
            /// 待收
            /// </summary>
            BackPay,
            /// <summary>
            /// 已结
            /// </summary>
            Clear,
            /// <summary>
            /// 未结
            /// </summary>
            NClear,
            /// <summary>
            /// 未审核
            /// </summary>
            WAudit,
            /// <summary>
            /// 不能审核
            /// </summary>
            NAudit,
            // 以下为调用方使用的名称, 值取自 ClearEnabledTable (0 待收, 1 已收, 2 已付, 3 待付, 4 待返款, 5 已结清, 6 未结清)
            /// <summary>
            /// 收款单 (LMS_Payment_Info.PayType)
            /// </summary>
            Create = Done,
            /// <summary>
            /// 付款单 (LMS_Payment_Info.PayType)
            /// </summary>
            All = Pay,
            /// <summary>
            /// AllClear shares the value 2 with Pay and All, not 5 (Clear).
            /// </summary>
            AllClear = Pay,
            /// <summary>
            /// NoClear is 0, the same as Uncollected.
            /// </summary>
            NoClear = Uncollected,
            /// <summary>
            /// WaitClear is 4, the status that settlement sets when the receiving network differs
            /// from the booking network.
            /// </summary>
            WaitClear = BackPay,
            /// <summary>
            /// PartlyClear is 6 (NClear), the status that settlement sets when the received amount
            /// differs from the line amount.
            /// </summary>
            PartlyClear = NClear,
        }
        /// <summary>
        /// 审核状态
        /// </summary>
        public enum IsAuditType
        { 
            /// <summary>
            /// 未审核
            /// </summary>
            NAudit,
            /// <summary>
            /// 在审核
            /// </summary>
            AuditUse,
            /// <summary>
            /// 审核完成
            /// </summary>
            AuditOver,
            /// <summary>
            /// 反审核
            /// </summary>
            RebutAudit
        
        }

        #endregion/***************************************/

        #region/******车辆信息******/
        /// <summary>
        /// 车辆状态
        /// </summary>
        public enum CarStatus
        {
            /// <summary>
            /// 闲置车辆
            /// </summary>
            Standby=1,
            /// <summary>
            /// 使用车辆
            /// </summary>
            Use=2,
            /// <summary>
            /// 维修车辆
            /// </summary>
            Repair=3,
            // 以下为调用方使用的名称
            /// <summary>
            /// 可配载车辆 (闲置)
            /// </summary>
            CarryCar = Standby,
            /// <summary>
            /// Idle and NoOut both equal 1 (Standby).
            /// </summary>
            Idle = Standby,
            NoOut = Standby,
            /// <summary>
            /// 关闭发运窗体时车辆回到使用中
            /// </summary>
            ReleaseCar = Use,
            /// <summary>
            /// Busy equals 2, the same as Use and ReleaseCar.
            /// </summary>
            Busy = Use,
        
         
        }
        #endregion/**************/

        #region/*******油卡********/
        /// <summary>
        /// 油卡启用状态
        /// </summary>
        public enum OilCardIsEnabled
        { 
            /// <summary>
            /// The values are 1, 0 and 3, so the number 2 has no name here.
            /// </summary>
            isEnabled=1,
            noEnabled=0,
            disable=3
        }
        /// <summary>
        /// 油卡使用,回收状态
        /// </summary>
        public enum OilCardIsStatus
        { 
            isStatus=1,
            noStatus=0

        }
        #endregion/*****************/
        public enum CustomerType
        {
            SendCustomer=1,
            ReceCustomer=2
        }
        public enum OrderLevel
        { 
            Normal=0,
            Urgency=1,
            MajorUrgency=2
        }
        /// <summary>
        /// Members are declared out of numeric order: Operation is 1, Admin 2, Salesman 3 and
        /// Driver 4. The default 0 is Null.
        /// </summary>
        public enum PersonnelLevel
        {
            Null = 0,
            Salesman = 3,
            Operation = 1,
            Driver = 4,
            Admin = 2,
            // 以下为调用方使用的名称 (LMS_Personnel_Info.PersonnelType)
            /// <summary>
            /// 一般职员
            /// </summary>
            PERSONNEL = Operation,
            /// <summary>
            /// 系统管理员
            /// </summary>
            Administrator = Admin,
            /// <summary>
            /// ReportManager shares 2 with Admin and Administrator, so a cast from the number
            /// cannot tell them apart.
            /// </summary>
            ReportManager = Admin,
            /// <summary>
            /// 业务人员
            /// </summary>
            SALESMAN = Salesman,
            SalesmanLevel = Salesman,
            /// <summary>
            /// 驾驶人员
            /// </summary>
            DRIVER = Driver,
            /// <summary>
            /// This Transport is 4, unlike TransStatus.Transport, which is 2 in a different enum.
            /// </summary>
            Transport = Driver,
        }



        public enum EnabledStatus
        {
            /// <summary>
            /// UnEnabled aliases this 0 and NoEnabled aliases 2 (Close).
            /// </summary>
            Null=0,
            Enabled=1,
            Close=2,
            Lost=3,
            // 以下为调用方使用的名称 (LMS_Personnel_Info.UserStatus)
            启用中 = Enabled,
            /// <summary>
            /// 停用的帐户 (2 为有登录帐户而未登录: CreateLoginUser(s) 新建的帐户可以登录)
            /// </summary>
            禁用 = 4,
            /// <summary>
            /// This name resolves to 3 (Lost).
            /// </summary>
            离职 = Lost,
            /// <summary>
            /// 无登录帐户 (如新建司机)
            /// </summary>
            UnEnabled = Null,
            /// <summary>
            /// 退出登录 (仍有登录帐户)
            /// </summary>
            NoEnabled = Close,
        }

        /// <summary>
        /// 订单费用类型 (写入 LMS_ExpenDetails_Info.ClearType, 与 ClearType 同值)
        /// </summary>
        public enum ExpensesType
        {
            /// <summary>
            /// Members take their numbers from ClearType, so a cast between the two enums keeps the
            /// value. For example, Gathering is 1, Agency 8 and Deduct 11.
            /// </summary>
            PrePay = ClearType.PrePay,
            /// <summary>
            /// 代收货款
            /// </summary>
            Gathering = ClearType.CollectPay,
            ArrivePay = ClearType.Arrivepay,
            BackPay = ClearType.BackPay,
            Monthly = ClearType.MonthlyPay,
            Agency = ClearType.AgencyPay,
            Deduct = ClearType.DeductPay
        }
        /// <summary>
        /// 订单类型 (LMS_Order_Info.OrderType; 电话订单为0)
        /// </summary>
        public enum OrderType
        {
            /// <summary>
            /// 网点开具的正式订单
            /// </summary>
            NetWorkOrder = TOrderType.FormalOrder,
            /// <summary>
            /// 货物已在本网点库存的订单 (按库存装车; 其余为上门接货)
            /// </summary>
            PickUp = NetWorkOrder
        }
        /// <summary>
        /// 发运明细的配载状态 (LMS_TransferDetails_Info.ArrivalStatus)
        /// </summary>
        public enum TransArriveStatus
        {
            /// <summary>
            /// Values come from TransStatus: 2, 6 and 7.
            /// </summary>
            已配载 = TransStatus.Transport,
            等待派送 = TransStatus.SendTrans,
            已接货 = TransStatus.AcceptTrans
        }
        /// <summary>
        /// 发运明细的到货状态 (LMS_TransferDetails_Info.ArrivalStatus)
        /// </summary>
        public enum ArrivalStatus
        {
            /// <summary>
            /// Values come from TransStatus: 3 and 4.
            /// </summary>
            已收货 = TransStatus.Arrival,
            已拒收 = TransStatus.Hitch
        }
        /// <summary>
        /// 订单收款类型 (LMS_PaymentDetails_Info.ClearType)
        /// </summary>
        public enum OrderClearType
        {
            /// <summary>
            /// 代收货款
            /// </summary>
            ReceiveMoney = ClearType.CollectPay,
            /// <summary>
            /// 到付
            /// </summary>
            ToPayment = ClearType.Arrivepay
        }
        /// <summary>
        /// 可登录人员类型 (LMS_Personnel_Info.PersonnelType)
        /// </summary>
        public enum PersonnelType
        {
            /// <summary>
            /// These two names resolve to 1 and 2 of PersonnelLevel.
            /// </summary>
            业务员 = PersonnelLevel.Operation,
            系统管理员 = PersonnelLevel.Admin
        }



        #region/********财务管理************/
        #region/*****款项操作*****/

        /// <summary>
        /// Marked Obsolete, so each call produces a compiler warning. The method builds the insert
        /// text for one daily expense line and returns it without running it.
        /// </summary>
        [Obsolete]
        public string GetCreateDailyExpensesDetails(string DailyNo, decimal _ClearPay, DateTime ClearTime, string Operator, int NetWorkID, int IsAudit, int AuditID, ClearEnabled IsEnabled)
        {
            // The condition 1=2 matches no rows, so the fill returns only the column schema that
            // NewRow needs.
            string cmdtext = String.Format("select * from {0} where 1=2", "LMS_ExpenDetails_Info");
            DataTable mtable = MyDBOperation.FillToDataTable(cmdtext);
            mtable.TableName = "LMS_ExpenDetails_Info";
            DocumType _DocumType = DocumType.Daily;
            // The new row is never added to mtable. It exists only to be turned into the returned
            // SQL.
            DataRow mrow = mtable.NewRow();

            // A daily line uses ExpenType 2 and ExpenID 0. It is tied to its document by ExpenNo
            // alone, the same column GetDailyExpensesDetails matches on.
            mrow["ExpenType"] = (int)_DocumType;
            mrow["ExpenID"] = 0;
            mrow["ExpenNo"] = DailyNo;
            // The ClearType column receives DailyCost, whose number is 15.
            mrow["ClearType"] = ClearType.DailyCost;
            mrow["ClearPay"] = _ClearPay;
            mrow["ClearTime"] = ClearTime;
            mrow["IsEnabled"] = (int)IsEnabled;
            mrow["Operator"] = Operator;
            mrow["NetWorkID"] = NetWorkID;

            // The receiving-side columns start blank or zero until a settlement fills them, as the
            // two GetSet methods below do for order and transport lines.
            mrow["CostID"] = 0;
            mrow["CostNo"] = string.Empty;
            mrow["ReceNetWorkID"] = 0;
            mrow["RecePay"] = 0;
            mrow["ReceTime"] = string.Empty;
            mrow["ReceOperator"] = string.Empty;

            mrow["IsAudit"] = IsAudit;
            mrow["AuditID"] = AuditID;

            mrow["CreateTime"] = DateTime.Now;
            mrow["EditTime"] = DateTime.Now;
            return ConvertTo.ConvertToSQLInsert(mrow);

        }
        /// <summary>
        /// Settles one order expense line. It finds the line by order ID, ClearType and current
        /// status, then writes the received amount, time, operator and network into it. It chooses
        /// the line's new status and returns that line's update text. As a side effect it adds the
        /// amount to the order row's running totals and may mark the order as cleared. Neither the
        /// update nor the order row is written to the database here.
        /// </summary>
        public string GetSetOrderExpensesDetails(DataRow OrderExpRow, int vClearType, int IsClearEnabled, decimal _ClearPay, string ReceTime, string ReceOperator, int ReceNetWorkID, ClearEnabled IsEnabled, int CostID = 0, string CostNo = "")
        {


            // The lookup requires the line's current IsEnabled to equal IsClearEnabled. A line
            // already moved to another status is not found, and the method returns null.
            string cmdtext = String.Format("select * from {0} where ExpenType={1} AND ExpenID={2} AND ClearType={3} AND IsEnabled={4}"
                , "LMS_ExpenDetails_Info", (int)DocumType.OrderType, OrderExpRow["OrderID"], vClearType, IsClearEnabled);
            DataTable mtable = MyDBOperation.FillToDataTable(cmdtext);
            mtable.TableName = "LMS_ExpenDetails_Info";
            string strSQL = string.Empty;
            // Exactly one match is required. Zero lines or duplicate lines leave both rows
            // untouched and return null.
            if (OrderExpRow != null && mtable.Rows.Count == 1)
            {

                DataRow nrow = mtable.Rows[0];
                nrow["CostID"] = CostID;
                nrow["CostNo"] = CostNo;
                nrow["ReceNetWorkID"] = ReceNetWorkID;
                // RecePay takes the amount received in this call and replaces any earlier value.
                // It is compared with ClearPay just below.
                nrow["RecePay"] = _ClearPay;
                nrow["ReceTime"] = ReceTime;
                nrow["ReceOperator"] = ReceOperator;
                nrow["EditTime"] = DateTime.Now;
                decimal ClearPayAmount, RecePayAmount;
                // For example, ClearPay 100 and RecePay 100 with NetWorkID 3 and ReceNetWorkID 5
                // give BackPay (4). The same values with equal networks take the caller's
                // IsEnabled. A RecePay of 60 gives NClear (6) whatever the networks.
                if ((decimal)nrow["ClearPay"] == (decimal)nrow["RecePay"])
                {
                    if ((int)nrow["NetWorkID"] != (int)nrow["ReceNetWorkID"])
                    {
                        nrow["IsEnabled"] = (int)ClearEnabled.BackPay;
                    }
                    else
                    {
                        nrow["IsEnabled"] = (int)IsEnabled;
                    }
                }
                else
                {
                    nrow["IsEnabled"] = (int)ClearEnabled.NClear;
                    

                }

                // The update text is built from the line as it stands now, keyed by its ID. The
                // changes to the order row below do not affect it.
                strSQL = ConvertTo.ConvertToSQLUpDate(nrow, " where ID=" + nrow["ID"]);

                // Only Done (1) and Pay (2) move the running totals. For any other IsEnabled the
                // totals stay as they are, but the line update above is still returned.
                switch (IsEnabled)
                {
                    case ClearEnabled.Done:
                        // A deduction (ClearType 11) settles its line but is not added to
                        // TotalProceeds.
                        if (vClearType != (int)ClearType.DeductPay)
                        {
                            OrderExpRow["TotalProceeds"] = (Decimal)OrderExpRow["TotalProceeds"] + _ClearPay;
                        }
                        break;
                    case ClearEnabled.Pay:
                        OrderExpRow["TotalDisbursements"] = (Decimal)OrderExpRow["TotalDisbursements"] + _ClearPay;
                        break;
                }

                // Receivables and payables are the expected totals; proceeds and disbursements are
                // the amounts actually received and paid so far.
                ClearPayAmount = (decimal)OrderExpRow["TotalReceivables"];
                RecePayAmount = (decimal)OrderExpRow["TotalPayables"];
                decimal ProceeAmount, DisburAmount;
                ProceeAmount = (decimal)OrderExpRow["TotalProceeds"];
                DisburAmount = (decimal)OrderExpRow["TotalDisbursements"];


                //订单应收应付与实收实付差额为零,订单状态置为已结
                if (ClearPayAmount + RecePayAmount - (ProceeAmount + DisburAmount) == 0)
                {
                    // For example, TotalReceivables 300 and TotalPayables 0, with TotalProceeds
                    // 200 plus a Done payment of 100, give 300 - 300 = 0, so the order becomes
                    // Clear (5). This change exists only in the in-memory order row.
                    OrderExpRow["IsEnabled"] = (int)ClearEnabled.Clear;
                }
                return strSQL;
            }

            // No single matching line was found, so no update text exists and the order row keeps
            // its totals.
            return null;



        }

        /// <summary>
        /// Follows the same steps as GetSetOrderExpensesDetails, applied to transport lines
        /// (ExpenType 1). Lines are found by TransRow["TransID"], and the totals and status belong
        /// to the transport row.
        /// </summary>
        public string GetSetTransExpensesDetails(DataRow TransExpRow, int vClearType, int IsClearEnabled, decimal _ClearPay, string ReceTime, string ReceOperator, int ReceNetWorkID, ClearEnabled IsEnabled, int CostID = 0, string CostNo = "")
        {

            string cmdtext = String.Format("select * from {0} where ExpenType={1} AND  ExpenID={2} AND ClearType={3} AND IsEnabled={4}"
                , "LMS_ExpenDetails_Info", (int)DocumType.TransType, TransExpRow["TransID"], vClearType, IsClearEnabled);
            DataTable mtable = MyDBOperation.FillToDataTable(cmdtext);
            mtable.TableName = "LMS_ExpenDetails_Info";
            string strSQL = string.Empty;
            if (TransExpRow != null && mtable.Rows.Count == 1)
            {

                DataRow nrow = mtable.Rows[0];
                nrow["CostID"] = CostID;
                nrow["CostNo"] = CostNo;
                nrow["ReceNetWorkID"] = ReceNetWorkID;
                nrow["RecePay"] = _ClearPay;
                nrow["ReceTime"] = ReceTime;
                nrow["ReceOperator"] = ReceOperator;
                nrow["EditTime"] = DateTime.Now;
                decimal ClearPayAmount, RecePayAmount;
                // The same status rule as for orders: equal amounts with different networks give
                // BackPay (4), equal amounts with the same network take the caller's status, and
                // unequal amounts give NClear (6).
                if ((decimal)nrow["ClearPay"] == (decimal)nrow["RecePay"])
                {
                    if ((int)nrow["NetWorkID"] != (int)nrow["ReceNetWorkID"])
                    {
                        nrow["IsEnabled"] = ClearEnabled.BackPay;
                    }
                    else
                    {
                        nrow["IsEnabled"] = (int)IsEnabled;
                    }
                }
                else
                    nrow["IsEnabled"] = ClearEnabled.NClear;

                // The update text is fixed at this point. The later changes to TransRow's totals
                // are not part of it.
                strSQL = ConvertTo.ConvertToSQLUpDate(nrow," where ID="+nrow["ID"]);

                switch (IsEnabled)
                {
                    case ClearEnabled.Done:
                        // Deductions settle the line without raising TotalProceeds.
                        if (vClearType != (int)ClearType.DeductPay)
                        {
                            TransExpRow["TotalProceeds"] = (Decimal)TransExpRow["TotalProceeds"] + _ClearPay;
                        }
                        break;
                    case ClearEnabled.Pay:
                        TransExpRow["TotalDisbursements"] = (Decimal)TransExpRow["TotalDisbursements"] + _ClearPay;
                        break;
                }
                ClearPayAmount = (decimal)TransExpRow["TotalReceivables"];
                RecePayAmount = (decimal)TransExpRow["TotalPayables"];
                decimal ProceeAmount, DisburAmount;
                ProceeAmount = (decimal)TransExpRow["TotalProceeds"];
                DisburAmount = (decimal)TransExpRow["TotalDisbursements"];

                //发运单应收应付与实收实付差额为零,状态置为已结
                if (ClearPayAmount + RecePayAmount - (ProceeAmount + DisburAmount) == 0)
                {
                    // The transport row is marked Clear only in memory. Saving it is left to
                    // whoever holds the row.
                    TransExpRow["IsEnabled"] = ClearEnabled.Clear;
                }
                return strSQL;

            }
            return null;


        }

        #endregion/************************/
        #region/********款项操作********/

        /// <summary>
        /// Returns every expense line booked by one network, of every document type, after passing
        /// the table through ReplaceExpensesDetailsTable.
        /// </summary>
        public DataTable GetExpenDetailsTable(int NetWorkID)
        {
            string cmdtext = String.Format("select * from {1} where NetWorkID={0}", NetWorkID, "LMS_ExpenDetails_Info");
            DataTable mtable = MyDBOperation.FillToDataTable(cmdtext);
            mtable.TableName = "LMS_ExpenDetails_Info";
            return ReplaceExpensesDetailsTable(mtable);

        }
        /// <summary>
        /// Runs the same query as GetExpenDetailsTable(int) but returns the rows without passing
        /// them through ReplaceExpensesDetailsTable.
        /// </summary>
        public DataTable GetExpensesDetailsTable(int NetWorkID)
        {
            string cmdtext = String.Format("select * from {1} where NetWorkID={0}", NetWorkID, "LMS_ExpenDetails_Info");
            DataTable mtable = MyDBOperation.FillToDataTable(cmdtext);
            mtable.TableName = "LMS_ExpenDetails_Info";
            return mtable;

        }
        /// <summary>
        /// Returns an empty table with the expense-line schema, ready for NewRow.
        /// </summary>
        public DataTable GetExpensesDetailsTableClone()
        {
            string cmdtext = String.Format("select * from {0} where 1=2", "LMS_ExpenDetails_Info");
            DataTable mtable = MyDBOperation.FillToDataTable(cmdtext);
            mtable.TableName = "LMS_ExpenDetails_Info";
            return mtable;
        }
        public DataTable GetExpenDetailsTable(int NetWorkID, DocumType vType)
        {
            string cmdtext = String.Format("select * from {1} where NetWorkID={0}", NetWorkID, "LMS_ExpenDetails_Info");
            DataTable mtable = MyDBOperation.FillToDataTable(cmdtext);
            mtable.TableName = "LMS_ExpenDetails_Info";
            return ReplaceExpensesDetailsTable(mtable);

        }
        /// <summary>
        /// Each entry's ID column supplies an ExpenID, and only order lines (ExpenType 0) are read.
        /// </summary>
        public DataTable GetOrderExpenDetailsTable(DataRow[] _ID)
        {
            string cmdtext = String.Format("select * from {1} where ExpenType={0} AND ", (int)DocumType.OrderType, "LMS_ExpenDetails_Info");
            if (_ID.Length > 0)
            {
                cmdtext += "(";
                for (int i = 0; i < _ID.Length; i++)
                {
                    cmdtext += string.Format(" ExpenID={0} OR", _ID[i]["ID"]);

                }
                // Remove(length - 2, 2) strips the trailing OR before the bracket is closed. For
                // example, IDs 7 and 9 give "( ExpenID=7 OR ExpenID=9 )".
                cmdtext = cmdtext.Remove(cmdtext.Length - 2, 2) + ")";
            }
            else
            {
                // An empty array produces "AND 1=2", giving an empty table with the schema instead
                // of a WHERE clause with nothing after AND.
                cmdtext += "1=2";
            }
            DataTable mtable = MyDBOperation.FillToDataTable(cmdtext);
            mtable.TableName = "LMS_ExpenDetails_Info";

            return ReplaceExpensesDetailsTable(mtable);

        }
        /// <summary>
        /// Matches on the lines' own ID column, not on ExpenID. No brackets are needed because
        /// there is no other condition.
        /// </summary>
        public DataTable GetExpenDetailsTable(int[] _ID)
        {
            string cmdtext = String.Format("select * from {0} where ", "LMS_ExpenDetails_Info");
            if (_ID.Length > 0)
            {

                for (int i = 0; i < _ID.Length; i++)
                {
                    cmdtext += string.Format(" ID={0} OR", _ID[i]);

                }
                // Strips the trailing OR. For example, {4, 5} gives "ID=4 OR ID=5".
                cmdtext = cmdtext.Remove(cmdtext.Length - 2, 2);
            }
            else
            {
                cmdtext += "1=2";
            }
            DataTable mtable = MyDBOperation.FillToDataTable(cmdtext);
            mtable.TableName = "LMS_ExpenDetails_Info";

            return mtable;

        }
        /// <summary>
        /// Returns the lines of one order with one ClearType, whatever their status.
        /// </summary>
        public DataTable GetOrderExpensesDetails(int OrderID, int ClearType)
        {
            string cmdtext = String.Format("select * from {3} where ExpenID={0} AND ClearType={1} AND ExpenType={2}"
                , OrderID, ClearType, (int)DocumType.OrderType, "LMS_ExpenDetails_Info");
            DataTable mtable = MyDBOperation.FillToDataTable(cmdtext);
            mtable.TableName = "LMS_ExpenDetails_Info";
            return mtable;
        }
        /// <summary>
        /// Narrows the previous query to one status value.
        /// </summary>
        public DataTable GetOrderExpensesDetails(int OrderID, int ClearType, int vEnabled)
        {
             string cmdtext = String.Format("select * from {4} where ExpenID={0} AND ClearType={1} AND ExpenType={2} AND IsEnabled={3}"
                , OrderID, ClearType, (int)DocumType.OrderType, vEnabled, "LMS_ExpenDetails_Info");
            DataTable mtable = MyDBOperation.FillToDataTable(cmdtext);
            mtable.TableName = "LMS_ExpenDetails_Info";
            return mtable;
        }
        /// <summary>
        /// The extra match on the exact ClearPay lets a caller pick one line among several lines of
        /// the same type on one document.
        /// </summary>
        public DataTable GetExpensesDetails(int ExpenID, int ClearType, int vEnabled, DocumType vDocumType, decimal ClearPay)
        {
            string cmdtext = String.Format("select * from {5} where ExpenID={0} AND ClearType={1} AND ExpenType={2} AND IsEnabled={3} AND ClearPay={4}"
                , ExpenID, ClearType, (int)vDocumType, vEnabled, ClearPay, "LMS_ExpenDetails_Info");
            DataTable mtable = MyDBOperation.FillToDataTable(cmdtext);
            mtable.TableName = "LMS_ExpenDetails_Info";
            return mtable;
        }
        /// <summary>
        /// An empty ClearType list adds no filter and returns every line of the order. The
        /// DataRow[] overloads, by contrast, return nothing for empty input.
        /// </summary>
        public DataTable GetOrderExpensesDetails(int OrderID, params int[] ClearType)
        {
            string cmdtext = String.Format("select * from {2} where ExpenID={0} AND ExpenType={1}"
                            , OrderID, (int)DocumType.OrderType, "LMS_ExpenDetails_Info");
            if (ClearType.Length > 0)
            {
                cmdtext += " AND (";
                for (int i = 0; i < ClearType.Length; i++)
                {
                    cmdtext += string.Format(" ClearType={0} OR", ClearType[i]);

                }
                cmdtext = cmdtext.Remove(cmdtext.Length - 2, 2) + " )";
            }
            DataTable mtable = MyDBOperation.FillToDataTable(cmdtext);
            mtable.TableName = "LMS_ExpenDetails_Info";
            return mtable;
        }


        public DataTable GetOrderExpensesDetails(DataRow[] OrderID, int ClearType)
        {
            string cmdtext = String.Format("select * from {2} where ClearType={0} AND ExpenType={1} AND "
                            , ClearType, (int)DocumType.OrderType, "LMS_ExpenDetails_Info");
            // The bracket is opened before the empty check, so both branches must close it.
            cmdtext += "(";
            if (OrderID.Length > 0)
            {
                foreach (var it in OrderID)
                {
                    cmdtext += " ExpenID=" + it["ID"] + " OR";

                }
                cmdtext = cmdtext.Remove(cmdtext.Length - 2, 2) + ")";
            }
            else
            {
                cmdtext += " 1=2)";
            }
            DataTable mtable = MyDBOperation.FillToDataTable(cmdtext);
            mtable.TableName = "LMS_ExpenDetails_Info";
            return ReplaceExpensesDetailsTable(mtable);
        }
        /// <summary>
        /// Fetches a single line by its primary ID, whatever its ExpenType.
        /// </summary>
        public DataTable GetOrderExpenIDDetails(int ID)
        {
            string cmdtext = String.Format("select * from {0} where ID={1}"
                , "LMS_ExpenDetails_Info", ID);
            DataTable mtable = MyDBOperation.FillToDataTable(cmdtext);
            mtable.TableName = "LMS_ExpenDetails_Info";
            return mtable;
        }
        /// <summary>
        /// Returns one network's lines with a given status across all document types, passed
        /// through ReplaceExpensesDetailsTable.
        /// </summary>
        public DataTable GetExpenDetails(int NetWorkID, ClearEnabled vEnabled)
        {
            string cmdtext = String.Format("select * from {2} where NetWorkID={0} AND IsEnabled={1}"
                , NetWorkID, (int)vEnabled, "LMS_ExpenDetails_Info");
            DataTable mtable = MyDBOperation.FillToDataTable(cmdtext);
            mtable.TableName = "LMS_ExpenDetails_Info";
            return ReplaceExpensesDetailsTable(mtable);

        }
        /// <summary>
        /// Filters by status instead of ClearType, and otherwise builds the same bracketed ExpenID
        /// list as the overload above.
        /// </summary>
        public DataTable GetOrderExpensesDetails(DataRow[] OrderID, ClearEnabled vEnabled)
        {
            string cmdtext = String.Format("select * from {2} where IsEnabled={0} AND ExpenType={1} AND "
                            , (int)vEnabled, (int)DocumType.OrderType, "LMS_ExpenDetails_Info");
            cmdtext += "(";
            if (OrderID.Length > 0)
            {
                foreach (var it in OrderID)
                {
                    cmdtext += " ExpenID=" + it["ID"] + " OR";

                }
                cmdtext = cmdtext.Remove(cmdtext.Length - 2, 2) + ")";
            }
            else
            {
                cmdtext += " 1=2)";
            }
            DataTable mtable = MyDBOperation.FillToDataTable(cmdtext);
            mtable.TableName = "LMS_ExpenDetails_Info";
            return ReplaceExpensesDetailsTable(mtable);
        }
        /// <summary>
        /// Runs the same query as GetOrderExpenIDDetails.
        /// </summary>
        public DataTable GetTransExpenIDDetails(int ID)
        {
            string cmdtext = String.Format("select * from {0} where ID={1}"
                , "LMS_ExpenDetails_Info", ID);
            DataTable mtable = MyDBOperation.FillToDataTable(cmdtext);
            mtable.TableName = "LMS_ExpenDetails_Info";
            return mtable;
        }
        /// <summary>
        /// Returns transport lines from every network, because there is no NetWorkID condition.
        /// </summary>
        public DataTable GetTransExpensesDetails()
        {
            string cmdtext = String.Format("select * from {1} where ExpenType={0}"
                   , (int)DocumType.TransType, "LMS_ExpenDetails_Info");
            DataTable mtable = MyDBOperation.FillToDataTable(cmdtext);
            mtable.TableName = "LMS_ExpenDetails_Info";
            return ReplaceExpensesDetailsTable(mtable);
        }
        public DataTable GetDailyExpensesDetails(DataRow[] ExpensNo)
        {
            string cmdtext = String.Format("select * from {0} where ", "LMS_ExpenDetails_Info");
            if (ExpensNo.Length > 0)
            {
                foreach (var it in ExpensNo)
                {
                    // Each DailyNo is wrapped in single quotes with any embedded quote doubled, so
                    // it stays one SQL string literal. The match is on ExpenNo alone, with no
                    // ExpenType condition.
                    cmdtext += String.Format(" ExpenNo='{0}' OR", it["DailyNo"].ToString().Replace("'", "''"));
                }
                cmdtext = cmdtext.Remove(cmdtext.Length - 2, 2);
            }
            else
            {
                cmdtext += " 1=2";
            }
            DataTable mtable = MyDBOperation.FillToDataTable(cmdtext);
            mtable.TableName = "LMS_ExpenDetails_Info";
            return ReplaceExpensesDetailsTable(mtable);
        }
        /// <summary>
        /// Combines the new-line statement from GetCreateTransExpensesDetails, built from the row's
        /// TransID and TransNo, with an update of TransRow keyed by its ID. Both statements are
        /// sent to ExecuteSqlList in a single call. A null result from ExecuteSqlList makes this
        /// method return null; any other result returns a fixed code string.
        /// </summary>
        public string CreateTransExpenDetails(DataRow TransRow, int vClearType, decimal _ClearPay, DateTime ClearTime, string Operator, int NetWorkID, int IsAudit, int AuditID, ClearEnabled IsEnabled)
        {
            List<string> mList = new List<string>();
            mList.Add(GetCreateTransExpensesDetails(TransRow, (int)TransRow["TransID"], TransRow["TransNo"].ToString(), vClearType, _ClearPay, ClearTime, Operator, NetWorkID, IsAudit, AuditID, IsEnabled));
            // TransRow is passed whole, so whatever values the caller changed on it in memory go
            // into this update.
            mList.Add(ConvertTo.ConvertToSQLUpDate(TransRow, " where ID=" + TransRow["ID"].ToString()));
            if (MyDBOperation.ExecuteSqlList(mList.ToArray()) == null)
                return null;

            return "0X7000004";
        }



        #endregion
        #region/**********权限操作****/



        /// <summary>
        /// 级别名称
        /// </summary>
        public DataTable GetLevelTable(int GroupID)
        {
            string cmdtext = "Select * from LMS_Operatior_Level where GroupID=" + GroupID;
            DataTable mtable = MyDBOperation.FillToDataTable(cmdtext);
            mtable.TableName = "LMS_Operatior_Level";
            return mtable;
        }
        /// <summary>
        /// Follows the convention of returning null on success and message text on failure.
        /// </summary>
        public string CreateLevelInfo(int GroupID, int _ModuleID, OperationLevel vLevel)
        {
            string cmdtext = "Select * from LMS_Operatior_Level where GroupID=" + GroupID;
            DataTable mtable = MyDBOperation.FillToDataTable(cmdtext);
            mtable.TableName = "LMS_Operatior_Level";
            // Only a group with no rows at all gets a row. Any existing row for the GroupID,
            // whatever its ModuleID, returns the exists message.
            if (mtable.Rows.Count == 0)
            {

                DataRow mrow = mtable.NewRow();
                mrow["GroupID"] = GroupID;
                mrow["ModuleID"] = _ModuleID;
                mrow["Power"] = (int)vLevel;

                cmdtext = ConvertTo.ConvertToSQLInsert(mrow, false);
                // One or more affected rows counts as success.
                if (MyDBOperation.ExecuteSql(cmdtext) > 0)
                    return null;
                else
                    return "添加权限信息失败";

            }
            else
                return "数据已存在!";

        }
        /// <summary>
        /// Inserts a prepared row. It returns null when at least one row is affected and message
        /// text otherwise.
        /// </summary>
        public string CreateLevelRow(DataRow vRow)
        {

            string strSQL = ConvertTo.ConvertToSQLInsert(vRow, false);
            if (MyDBOperation.ExecuteSql(strSQL) > 0)
                return null;
            else
                return "添加数据出错";
        }

        /// <summary>
        /// A null MobleID removes every level row of the group; a value removes only that module's
        /// row.
        /// </summary>
        public string RemoveLevelInfo(int LogoID, int? MobleID)
        {
            string cmdtext = string.Empty;
            if (MobleID.HasValue)
                cmdtext = string.Format("Delete From LMS_Operatior_Level where GroupID={0} AND ModuleID={1}", LogoID, MobleID.Value);
            else
                cmdtext = string.Format("Delete From LMS_Operatior_Level where GroupID={0}", LogoID);
            if (MyDBOperation.ExecuteSql(cmdtext) > 0)
                return null;
            else
                return null;
        }
        public string CreateLevelRows(DataRow[] vRows, int GroupID)
        {
            List<string> mList = new List<string>();
            // The delete is placed first in the list, ahead of the inserts that follow.
            mList.Add(String.Format("Delete From LMS_Group_Level where GroupID={0}", GroupID));
            for (int i = 0; i < vRows.Length; i++)
            {

                mList.Add(ConvertTo.ConvertToSQLInsert(vRows[i], false));
            }
            // The result of ExecuteSqlList is passed straight back to the caller.
            return MyDBOperation.ExecuteSqlList(mList.ToArray());
        }
        public DataTable GetLevelTables()
        {

            string cmdtext = "Select * from LMS_Operatior_Level";
            DataTable mtable = MyDBOperation.FillToDataTable(cmdtext);
            mtable.TableName = "LMS_Operatior_Level";
            return mtable;
        }



        #endregion/******************************/



        #endregion/***************************/
    }

    /// <summary>
    /// A plain property bag with no behaviour. _DoeTime is a string, while _EffectiveTime and the
    /// create and edit stamps are DateTime values.
    /// </summary>
    public class _LMS_OilCard_Info
    {
        public String _OilCardNo { get; set; }
        public decimal _OilCardMoney { get; set; }
        public String _BelongTo { get; set; }
        public DateTime _EffectiveTime { get; set; }
        public String _DoeTime { get; set; }
        public Int32 _IsEnabled { get; set; }
        public String _Operator { get; set; }
        public String _Remark { get; set; }
        public Int32 _NetWorkID { get; set; }
        public DateTime _CreateTime { get; set; }
        public DateTime _EditTime { get; set; }

    }
    /// <summary>
    /// A plain property bag with no behaviour. _BackTime is a string, unlike the DateTime create
    /// and edit stamps.
    /// </summary>
    public class _LMS_UOilCardDetails_Info
    {
        public Int32 _ID { get; set; }
        public Int32 _OilCardID { get; set; }
        public String _OilCardNo { get; set; }
        public Decimal _OilCardMoney { get; set; }
        public Decimal _UseMoney { get; set; }
        public String _UseNo { get; set; }
        public String _BackTime { get; set; }
        public String _BackOperator { get; set; }
        public String _Operator { get; set; }
        public String _Remark { get; set; }
        public Int32 _IsStatus { get; set; }
        public Int32 _NetWorkID { get; set; }
        public DateTime _CreateTime { get; set; }
        public DateTime _EditTime { get; set; }
    }




}
