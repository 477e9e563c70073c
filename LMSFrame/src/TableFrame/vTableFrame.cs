/*
 * Builds a set of static lookup tables once. Most pair database-style column names with Chinese
 * display labels. The others hold menu and permission data, and a few map small integer codes to
 * labels. The static constructor calls InitInfotMation. That method first fills the integer views,
 * then each forward (Out) table from literal entries, then each reverse (In) table by swapping the
 * key and value of its finished Out table. Four string tables form a chain: a menu action label
 * leads to its form, the form leads to its group and display name, and the same label leads to a
 * permission level name. Every property returns the live shared collection, not a copy.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using LorvaBex.Code;

namespace LMS.Frame.TableFrame
{
    /// <summary>
    /// 系统表结构
    /// </summary>
    public abstract class vTableFrame
    {
        #region//业务表结构
        /// <summary>
        /// Each business table gets a pair of dictionaries. The Out map goes from column name to
        /// display label, for example "DepartmentName" to "部门名称", and the In map is its reverse.
        /// All start empty. Static field initializers run before the static constructor body, so
        /// the Create methods called from InitInfotMation always find these instances ready. Keys
        /// use the default ordinal, case-sensitive comparer, so "departmentname" would not match
        /// "DepartmentName".
        /// </summary>
        private static IDictionary<string, string> _OutDepartment = new Dictionary<string, string>();
        /// <summary>
        /// Only CreateInDepartment writes to this map, copying from _OutDepartment. It holds
        /// exactly as many pairs as that copy managed to add before finishing or stopping.
        /// </summary>
        private static IDictionary<string, string> _InDepartment = new Dictionary<string, string>();
        private static IDictionary<string, string> _OutPost = new Dictionary<string, string>();
        private static IDictionary<string, string> _InPost = new Dictionary<string, string>();
        private static IDictionary<string, string> _OutNetWork = new Dictionary<string, string>();
        private static IDictionary<string, string> _InNetWork = new Dictionary<string, string>();
        private static IDictionary<string, string> _OutCommonCargo = new Dictionary<string, string>();
        private static IDictionary<string, string> _InCommonCargo = new Dictionary<string, string>();
        private static IDictionary<string, string> _OutCustomer = new Dictionary<string, string>();
        private static IDictionary<string, string> _InCustomer = new Dictionary<string, string>();
        private static IDictionary<string, string> _OutOrderDetails = new Dictionary<string, string>();
        private static IDictionary<string, string> _InOrderDetails = new Dictionary<string, string>();
        private static IDictionary<string, string> _OutCarInfo = new Dictionary<string, string>();
        private static IDictionary<string, string> _InCarInfo = new Dictionary<string, string>();
        private static IDictionary<string, string> _OutOrder = new Dictionary<string, string>();
        private static IDictionary<string, string> _InOrder = new Dictionary<string, string>();
        private static IDictionary<string, string> _OutReceiver = new Dictionary<string, string>();
        private static IDictionary<string, string> _InReceiver = new Dictionary<string, string>();
        private static IDictionary<string, string> _OutCarrer = new Dictionary<string, string>();
        private static IDictionary<string, string> _InCarrer = new Dictionary<string, string>();
        private static IDictionary<string, string> _OutSignNodes = new Dictionary<string, string>();
        private static IDictionary<string, string> _InSignNodes = new Dictionary<string, string>();
        private static IDictionary<string, string> _OutLine = new Dictionary<string, string>();
        private static IDictionary<string, string> _InLine = new Dictionary<string, string>();
        private static IDictionary<string, string> _OutTransfer = new Dictionary<string, string>();
        private static IDictionary<string, string> _InTransfer = new Dictionary<string, string>();
        private static IDictionary<string, string> _OutTransArrival = new Dictionary<string, string>();
        private static IDictionary<string, string> _InTransArrival = new Dictionary<string, string>();
        private static IDictionary<string, string> _OutOrderExpen = new Dictionary<string, string>();
        private static IDictionary<string, string> _InOrderExpen = new Dictionary<string, string>();
        private static IDictionary<string, string> _OutTransExpen = new Dictionary<string, string>();
        private static IDictionary<string, string> _InTransExpen = new Dictionary<string, string>();
        /// <summary>
        /// The personnel pair follows the same Out/In pattern. Its public properties are declared
        /// just before CreateOutPersonnel rather than after it, which makes no difference to the
        /// static initialization order.
        /// </summary>
        private static IDictionary<string, string> _OutPersonnelTable = new Dictionary<string, string>();
        private static IDictionary<string, string> _InPersonnelTable = new Dictionary<string, string>();
        private static IDictionary<string, string> _OutStorageDetails = new Dictionary<string, string>();
        private static IDictionary<string, string> _InStorageDetails = new Dictionary<string, string>();
        private static IDictionary<string, string> _OutTransferDetails = new Dictionary<string, string>();
        private static IDictionary<string, string> _InTransferDetails = new Dictionary<string, string>();
        private static IDictionary<string, string> _OutGetPayment = new Dictionary<string, string>();
        private static IDictionary<string, string> _InGetPayment = new Dictionary<string, string>();
        private static IDictionary<string, string> _OutSetPayment = new Dictionary<string, string>();
        private static IDictionary<string, string> _InSetPayment = new Dictionary<string, string>();
        private static IDictionary<string, string> _OutOilCard = new Dictionary<string, string>();
        private static IDictionary<string, string> _InOilCard = new Dictionary<string, string>();
        private static IDictionary<string, string> _OutOilCardUse = new Dictionary<string, string>();
        private static IDictionary<string, string> _InOilCardUse = new Dictionary<string, string>();
        private static IDictionary<string, string> _OutPaymentDetails = new Dictionary<string, string>();
        private static IDictionary<string, string> _InPaymentDetails = new Dictionary<string, string>();
        private static IDictionary<string, string> _OutNetWorkCost = new Dictionary<string, string>();
        private static IDictionary<string, string> _InNetWorkCost = new Dictionary<string, string>();
        private static IDictionary<string, string> _OutOrderExpenDetails = new Dictionary<string, string>();
        private static IDictionary<string, string> _InOrderExpenDetails = new Dictionary<string, string>();
        private static IDictionary<string, string> _OutTransExpenDetails = new Dictionary<string, string>();
        private static IDictionary<string, string> _InTransExpenDetails = new Dictionary<string, string>();
        private static IDictionary<string, string> _OutDailyCostDetails = new Dictionary<string, string>();
        private static IDictionary<string, string> _InDailyCostDetails = new Dictionary<string, string>();
        private static IDictionary<string, string> _OutReceiptDetails = new Dictionary<string, string>();
        private static IDictionary<string, string> _InReceiptDetails = new Dictionary<string, string>();

        #region//审核工作流
       
        /// <summary>
        /// Holds workflow module names. CreateAuditMobleName adds its entry during static
        /// initialization. As a List it keeps insertion order and would accept the same name twice,
        /// unlike the dictionaries in this class.
        /// </summary>
        private static IList<string> _AuditMobleName = new List<string>();
        /// <summary>
        /// Returns the same list instance every time, so an Add or Remove made by any caller is
        /// seen by every later caller.
        /// </summary>
        public static IList<string> AuditMobleName
        {
            get { return vTableFrame._AuditMobleName; }
        }
        /// <summary>
        /// 工作流模块名
        /// </summary>
        private static void CreateAuditMobleName()
        {
            // Adds the single workflow name the class registers, so after initialization it sits
            // at index 0. This method has no try block. List.Add does not reject duplicates, and
            // any exception it raised would reach the outer catch in InitInfotMation.
            _AuditMobleName.Add("招聘申请");
        }
        #endregion

        #region//权限配置

        /// <summary>
        /// Column-to-label map for the permission grid, with the same key/value direction as the
        /// business tables. CreateOperatorLevel is the only method here that writes to it, adding
        /// the "ModuleName" and "Open" columns.
        /// </summary>
        private static IDictionary<string, string> _OutOperatorLevel = new Dictionary<string, string>(); //根据模块获取操作权限
        private static IDictionary<string, string> _InOperatorLevel = new Dictionary<string, string>();
        /// <summary>
        /// Both properties return the live dictionaries. Reading an absent key through the indexer
        /// throws KeyNotFoundException, so use TryGetValue or ContainsKey for names that may not be
        /// listed.
        /// </summary>
        public static IDictionary<string, string> OutOperatorLevel { get { return vTableFrame._OutOperatorLevel; } }
        public static IDictionary<string, string> InOperatorLevel { get { return vTableFrame._InOperatorLevel; } }

        /// <summary>
        /// Uses Add, which throws ArgumentException for a key already present. A second call on the
        /// same dictionary would fail at its first line, and with no try block here the exception
        /// would go to its caller.
        /// </summary>
        private static void CreateOperatorLevel()
        {
            _OutOperatorLevel.Add("ModuleName", "模块名称");
            _OutOperatorLevel.Add("Open", "操作权限");
        }

        #endregion

        #region//系统模块配置

        /// <summary>
        /// Maps a form identifier to its module display name, for example "OrderDetailForm" to
        /// "承运订单明细". It holds the same 45 form keys as _OutSuperModuleInfoMation, so any form found
        /// here also has a group there.
        /// </summary>
        private static IDictionary<string, string> _OutFormSetting = new Dictionary<string, string>();
        /// <summary>
        /// Returns the live dictionary. Forms not in the list make the indexer throw
        /// KeyNotFoundException, so a caller that may pass an unregistered form name should use
        /// TryGetValue.
        /// </summary>
        public static IDictionary<string, string> OutFormSetting
        {
            get { return vTableFrame._OutFormSetting; }
        }

        /// <summary>
        /// 模块名称
        /// </summary>
        private static void CreateOutFormSetting()
        {

            // A duplicate key would make Add throw. The empty catch would then end the method at
            // that entry, leaving every form after it unregistered while initialization carried on
            // with no sign of the failure.
            try
            {
                // These keys are the same strings that _OutChildModule stores as values. Every
                // form named there appears here, so an action label can always be traced to a
                // module display name.
                _OutFormSetting.Add("CompanyInfoMation", "公司信息");
                _OutFormSetting.Add("DepartmentDetailesForm", "部门信息");
                _OutFormSetting.Add("PostDetailsForm", "职位信息");
                _OutFormSetting.Add("DepartmentFrameForm", "公司架构");
                _OutFormSetting.Add("PersonnelDetailForm", "人员管理");
                _OutFormSetting.Add("CustomerDetailsForm", "客户管理");
                _OutFormSetting.Add("NetWorkDetailForm", "网点管理");
                _OutFormSetting.Add("ManageLineForm", "线路管理");
                _OutFormSetting.Add("CarDetailsForm", "车辆管理");
                _OutFormSetting.Add("StorageDetailsForm", "待发物流");
                _OutFormSetting.Add("CarrierDetailsForm", "分供方管理");
                _OutFormSetting.Add("TransTrackingForm", "发运记录");
                _OutFormSetting.Add("ArrivalStorageForm", "到货库存");
                _OutFormSetting.Add("TailOrderDetailsForm", "承运订单跟踪");
                _OutFormSetting.Add("PlanOrderDetailsForm", "电话订单明细");
                _OutFormSetting.Add("DispatchDetailForm", "发运调度");
                _OutFormSetting.Add("TransfeOperationForm", "发运配载");
                _OutFormSetting.Add("CarUseDetailsForm", "出车记录");
                _OutFormSetting.Add("OilCardDetailsForm", "油卡管理");
                _OutFormSetting.Add("OperatorLevelForm","权限管理");
                _OutFormSetting.Add("MessageOperationForm", "短信发送");
                _OutFormSetting.Add("ObligationDetailsForm", "应付款管理");
                _OutFormSetting.Add("PayeeDetailsForm", "应收款管理");
                _OutFormSetting.Add("DailyCostDetailsForm", "日常费用管理");
                _OutFormSetting.Add("NetWorkCostDetailsForm", "网点帐目");
                _OutFormSetting.Add("SignNotesDetailsForm", "签收记录");
                _OutFormSetting.Add("OrderStatementForm", "客户对帐单");
                _OutFormSetting.Add("ParameDetailsForm", "常用参数");
                _OutFormSetting.Add("SendDetailsForm", "派送管理");
                _OutFormSetting.Add("SignDetailsForm", "自提管理");
                _OutFormSetting.Add("CarrierTransTackForm", "中转跟踪");
                _OutFormSetting.Add("ArrivalDetailsForm", "到货记录");
                _OutFormSetting.Add("ArrivalOperationForm", "发运到货");
                _OutFormSetting.Add("ReceiptsDetailsForm", "回单管理");
                _OutFormSetting.Add("OrderDetailForm", "承运订单明细");
                _OutFormSetting.Add("MessageMouldForm", "短信模板");
                _OutFormSetting.Add("TransClearingForm", "发运结算");
                _OutFormSetting.Add("OrderClearingForm", "承运结算");
                _OutFormSetting.Add("GetPaymentManageForm", "收款单管理");
                _OutFormSetting.Add("SetPaymentManageForm", "付款单管理");
                _OutFormSetting.Add("NetWorkIncomeForm", "经营收支");
                _OutFormSetting.Add("TransAnalysisForm", "发运分析");
                _OutFormSetting.Add("OrderAnalysisForm", "承运分析");
                _OutFormSetting.Add("IncomeAnalysisForm", "收支分析");
                _OutFormSetting.Add("ManageAnalysisForm", "经营分析");
            }
            catch
            {
            }
        }

        #endregion

        #region//系统模块

        /// <summary>
        /// Groups forms under a top-level menu name: the key is a form identifier and the value is
        /// the group label. Many keys share one value; for example, nine forms map to "基础管理".
        /// Because values repeat, this map cannot be inverted by a key/value swap like the business
        /// tables. Listing a group's forms means scanning every entry for a matching value.
        /// </summary>
        private static Dictionary<string, string> _OutSuperModuleInfoMation = new Dictionary<string, string>();//根据子模块名获取父模块名
        /// <summary>
        /// 获取模块信息
        /// </summary>
        public static Dictionary<string, string> OutSuperModuleInfo
        {
            // Unlike the other properties, this one exposes the concrete Dictionary type. Callers
            // still receive the same live instance, so changes they make are shared.
            get { return vTableFrame._OutSuperModuleInfoMation; }
        }

        /// <summary>
        /// 系统超级菜单配置
        /// </summary>
        private static void CreateSuperModuleInfoMation()
        {
            // If a form key were added twice, that Add would throw. The empty catch would swallow
            // it, and every group entry listed after it would be absent.
            try
            {
                //这个是基本档案
                _OutSuperModuleInfoMation.Add("CompanyInfoMation", "基础管理");
                // Worked example: OutSuperModuleInfo["DepartmentDetailesForm"] yields "基础管理",
                // while OutFormSetting["DepartmentDetailesForm"] yields "部门信息". The two maps
                // describe the same form at two menu levels.
                _OutSuperModuleInfoMation.Add("DepartmentDetailesForm", "基础管理");
                _OutSuperModuleInfoMation.Add("PostDetailsForm", "基础管理");
                _OutSuperModuleInfoMation.Add("DepartmentFrameForm", "基础管理");
                _OutSuperModuleInfoMation.Add("PersonnelDetailForm", "基础管理");
                _OutSuperModuleInfoMation.Add("CustomerDetailsForm", "基础管理");
                _OutSuperModuleInfoMation.Add("NetWorkDetailForm", "基础管理");
                _OutSuperModuleInfoMation.Add("ManageLineForm", "基础管理");
                _OutSuperModuleInfoMation.Add("CarDetailsForm", "基础管理");


                //承运管理
                _OutSuperModuleInfoMation.Add("PlanOrderDetailsForm", "承运管理");
                // The 承运管理 group has four forms. StorageDetailsForm sits in this group even though
                // its only action label is an export.
                _OutSuperModuleInfoMation.Add("OrderDetailForm", "承运管理");
                _OutSuperModuleInfoMation.Add("StorageDetailsForm", "承运管理");
                _OutSuperModuleInfoMation.Add("TailOrderDetailsForm", "承运管理");

                //调度管理
                _OutSuperModuleInfoMation.Add("DispatchDetailForm", "调度管理");
                // The 调度管理 group holds two forms. CarrierDetailsForm belongs here rather than with
                // the basic-data forms.
                _OutSuperModuleInfoMation.Add("CarrierDetailsForm", "调度管理");

                //发运管理
                _OutSuperModuleInfoMation.Add("TransfeOperationForm", "发运管理");
                // The 发运管理 group has four forms. TransTrackingForm and CarrierTransTackForm are
                // different keys despite their similar spelling, and each has its own actions in
                // _OutChildModule.
                _OutSuperModuleInfoMation.Add("TransTrackingForm", "发运管理");
                _OutSuperModuleInfoMation.Add("CarrierTransTackForm", "发运管理");
                _OutSuperModuleInfoMation.Add("CarUseDetailsForm", "发运管理");

                //到货管理
                _OutSuperModuleInfoMation.Add("ArrivalOperationForm", "到货管理");
                // The 到货管理 group has six forms, the largest set after the ten finance forms.
                _OutSuperModuleInfoMation.Add("SignDetailsForm", "到货管理");
                _OutSuperModuleInfoMation.Add("SendDetailsForm", "到货管理");
                _OutSuperModuleInfoMation.Add("ArrivalStorageForm", "到货管理");
                _OutSuperModuleInfoMation.Add("ArrivalDetailsForm", "到货管理");
                _OutSuperModuleInfoMation.Add("SignNotesDetailsForm", "到货管理");


                //日常管理
                _OutSuperModuleInfoMation.Add("OilCardDetailsForm", "日常管理");
                // The 日常管理 group includes OperatorLevelForm, the form whose one action is
                // "保存权限配置".
                _OutSuperModuleInfoMation.Add("ReceiptsDetailsForm", "日常管理");
                _OutSuperModuleInfoMation.Add("OperatorLevelForm", "日常管理");
                _OutSuperModuleInfoMation.Add("MessageOperationForm", "日常管理");
                _OutSuperModuleInfoMation.Add("MessageMouldForm", "日常管理");
                _OutSuperModuleInfoMation.Add("ParameDetailsForm", "日常管理");

                //财务管理
                _OutSuperModuleInfoMation.Add("NetWorkCostDetailsForm", "财务管理");
                // The 财务管理 group is the largest, with ten forms.
                _OutSuperModuleInfoMation.Add("TransClearingForm", "财务管理");
                _OutSuperModuleInfoMation.Add("DailyCostDetailsForm", "财务管理");
                _OutSuperModuleInfoMation.Add("OrderClearingForm", "财务管理");
                _OutSuperModuleInfoMation.Add("ObligationDetailsForm", "财务管理");
                _OutSuperModuleInfoMation.Add("PayeeDetailsForm", "财务管理");
                _OutSuperModuleInfoMation.Add("GetPaymentManageForm", "财务管理");
                _OutSuperModuleInfoMation.Add("SetPaymentManageForm", "财务管理");
                _OutSuperModuleInfoMation.Add("OrderStatementForm", "财务管理");
                _OutSuperModuleInfoMation.Add("NetWorkIncomeForm", "财务管理");

                //统计报表
                _OutSuperModuleInfoMation.Add("OrderAnalysisForm", "业务分析");
                // The group value stored for these four analysis forms is "业务分析". That string, not
                // the heading comment above, is what a lookup returns and what any group-name
                // comparison must use.
                _OutSuperModuleInfoMation.Add("TransAnalysisForm", "业务分析");
                _OutSuperModuleInfoMation.Add("IncomeAnalysisForm", "业务分析");
                _OutSuperModuleInfoMation.Add("ManageAnalysisForm", "业务分析");

            }
            catch
            {
            }
        }

        /// <summary>
        /// Maps each action label to the form identifier it belongs to. A form usually has several
        /// labels; for example, five labels lead to "OrderDetailForm". Since labels are the keys,
        /// two forms cannot share the same label text: a second Add of the same text would throw
        /// and end the method.
        /// </summary>
        private static IDictionary<string, string> _OutChildModule = new Dictionary<string, string>();//根据父模块获取子菜单模块
        public static IDictionary<string, string> OutChildModule
        {
            // Returns the live dictionary. Listing a form's actions means scanning for entries
            // whose value equals the form identifier, because the form is the value, not the key.
            get { return vTableFrame._OutChildModule; }
        }
        /// <summary>
        /// Works in tandem with CreateOutModuleOperation, which adds the same labels in the same
        /// order. A label added here but not there would resolve to a form with no permission
        /// level. The reverse case would leave a level with no form.
        /// </summary>
        private static void CreateOutChildModule()
        {
            // Failure here has the same effect as in the other builders. A duplicate label throws,
            // the empty catch ends the method, and later labels never reach the map.
            try
            {
                // Worked example: "修改公司信息" gives "CompanyInfoMation". OutFormSetting turns that
                // into "公司信息" and OutSuperModuleInfo into "基础管理". OutModuleOperation gives
                // "EditLevel" for the same label.
                _OutChildModule.Add("修改公司信息", "CompanyInfoMation");
                _OutChildModule.Add("上传公司LOGO", "CompanyInfoMation");

                _OutChildModule.Add("创建部门信息", "DepartmentDetailesForm");
                _OutChildModule.Add("修改部门信息", "DepartmentDetailesForm");
                _OutChildModule.Add("删除部门信息", "DepartmentDetailesForm");
                _OutChildModule.Add("部门数据导出", "DepartmentDetailesForm");
                // "查看公司架构" is registered under DepartmentDetailesForm, not DepartmentFrameForm.
                // That form's only label is "保存公司架构".
                _OutChildModule.Add("查看公司架构", "DepartmentDetailesForm");

                _OutChildModule.Add("创建职位信息", "PostDetailsForm");
                _OutChildModule.Add("修改职位信息", "PostDetailsForm");
                _OutChildModule.Add("删除职位信息", "PostDetailsForm");

                _OutChildModule.Add("保存公司架构", "DepartmentFrameForm");

                _OutChildModule.Add("添加人员信息", "PersonnelDetailForm");
                _OutChildModule.Add("修改人员信息", "PersonnelDetailForm");
                _OutChildModule.Add("删除人员信息", "PersonnelDetailForm");
                _OutChildModule.Add("导入人员信息", "PersonnelDetailForm");
                _OutChildModule.Add("导出人员信息", "PersonnelDetailForm");
                _OutChildModule.Add("配置登录人员", "PersonnelDetailForm");


                _OutChildModule.Add("创建客户信息", "CustomerDetailsForm");
                _OutChildModule.Add("修改客户信息", "CustomerDetailsForm");
                _OutChildModule.Add("删除客户信息", "CustomerDetailsForm");
                _OutChildModule.Add("导出客户信息", "CustomerDetailsForm");
                // This "短信发送" is an action label of CustomerDetailsForm. The same text is also the
                // display name of MessageOperationForm in _OutFormSetting. The two live in
                // different dictionaries, so the identical text does not collide.
                _OutChildModule.Add("短信发送", "CustomerDetailsForm");

                _OutChildModule.Add("创建网点信息", "NetWorkDetailForm");
                _OutChildModule.Add("修改网点信息", "NetWorkDetailForm");
                _OutChildModule.Add("删除网点信息", "NetWorkDetailForm");

                _OutChildModule.Add("创建经营线路", "ManageLineForm");
                _OutChildModule.Add("修改经营线路", "ManageLineForm");
                _OutChildModule.Add("删除经营线路", "ManageLineForm");

                _OutChildModule.Add("添加车辆信息", "CarDetailsForm");
                _OutChildModule.Add("修改车辆信息", "CarDetailsForm");
                _OutChildModule.Add("删除车辆信息", "CarDetailsForm");

                _OutChildModule.Add("创建电话订单", "PlanOrderDetailsForm");
                _OutChildModule.Add("修改电话订单", "PlanOrderDetailsForm");
                _OutChildModule.Add("删除电话订单", "PlanOrderDetailsForm");
                _OutChildModule.Add("确认电话订单", "PlanOrderDetailsForm");

                _OutChildModule.Add("创建承运订单", "OrderDetailForm");
                _OutChildModule.Add("修改承运订单", "OrderDetailForm");
                _OutChildModule.Add("作废承运订单", "OrderDetailForm");
                _OutChildModule.Add("打印承运订单", "OrderDetailForm");
                _OutChildModule.Add("导出承运订单", "OrderDetailForm");
                // Although it follows the OrderDetailForm labels, this one points to
                // StorageDetailsForm and is that form's only label.
                _OutChildModule.Add("导出库存明细", "StorageDetailsForm");

                // The parentheses are part of the key. A lookup must include "(跨网点)" with exactly
                // these characters, or it misses.
                _OutChildModule.Add("订单查询(跨网点)", "TailOrderDetailsForm");
                _OutChildModule.Add("创建跟踪信息", "TailOrderDetailsForm");
                _OutChildModule.Add("修改跟踪信息", "TailOrderDetailsForm");
                _OutChildModule.Add("设置信息类型", "TailOrderDetailsForm");
                _OutChildModule.Add("导出订单跟踪信息", "TailOrderDetailsForm");

                // DispatchDetailForm has five labels, two of which are configuration actions
                // rather than create/edit/delete actions.
                _OutChildModule.Add("到货网点配置", "DispatchDetailForm");
                _OutChildModule.Add("派送方式配置", "DispatchDetailForm");
                _OutChildModule.Add("创建调度车辆", "DispatchDetailForm");
                _OutChildModule.Add("取消发运车辆", "DispatchDetailForm");
                _OutChildModule.Add("添加调度信息", "DispatchDetailForm");

                _OutChildModule.Add("创建分供方信息", "CarrierDetailsForm");
                _OutChildModule.Add("修改分供方信息", "CarrierDetailsForm");
                _OutChildModule.Add("删除分供方信息", "CarrierDetailsForm");
                _OutChildModule.Add("导出分供方信息", "CarrierDetailsForm");

                _OutChildModule.Add("创建发运车辆", "TransfeOperationForm");
                _OutChildModule.Add("修改发运车辆", "TransfeOperationForm");
                _OutChildModule.Add("取消出库", "TransfeOperationForm");
                _OutChildModule.Add("确认发车", "TransfeOperationForm");
                _OutChildModule.Add("指量装车", "TransfeOperationForm");


                // TransTrackingForm has four labels: two return-to-stock actions, one print action
                // and one export action.
                _OutChildModule.Add("车辆返库", "TransTrackingForm");
                _OutChildModule.Add("配载返库", "TransTrackingForm");
                _OutChildModule.Add("打印配载清单", "TransTrackingForm");
                _OutChildModule.Add("导出发运信息", "TransTrackingForm");

                _OutChildModule.Add("创建中转跟踪信息", "CarrierTransTackForm");
                _OutChildModule.Add("导出中转跟踪信息", "CarrierTransTackForm");

                _OutChildModule.Add("添加车辆使用记录", "CarUseDetailsForm");
                _OutChildModule.Add("修改车辆使用记录", "CarUseDetailsForm");
                _OutChildModule.Add("删除车辆使用记录", "CarUseDetailsForm");

                // ArrivalOperationForm has three labels: re-loading, arrival confirmation and a
                // notification action.
                _OutChildModule.Add("二次配载", "ArrivalOperationForm");
                _OutChildModule.Add("确认到货", "ArrivalOperationForm");
                _OutChildModule.Add("短信通知", "ArrivalOperationForm");

                _OutChildModule.Add("自提整单签收", "SignDetailsForm");
                _OutChildModule.Add("自提明细签收", "SignDetailsForm");

                _OutChildModule.Add("派送中转", "SendDetailsForm");
                _OutChildModule.Add("派送整单签收", "SendDetailsForm");
                _OutChildModule.Add("派送明细签收", "SendDetailsForm");

                // ArrivalStorageForm, ArrivalDetailsForm and SignNotesDetailsForm each have a
                // single export label.
                _OutChildModule.Add("导出到货库存", "ArrivalStorageForm");

                _OutChildModule.Add("导出到货明细", "ArrivalDetailsForm");

                _OutChildModule.Add("导出签收明细", "SignNotesDetailsForm");

                _OutChildModule.Add("创建油卡信息", "OilCardDetailsForm");
                _OutChildModule.Add("修改油卡信息", "OilCardDetailsForm");
                _OutChildModule.Add("删除油卡信息", "OilCardDetailsForm");

                _OutChildModule.Add("创建配送信息", "ReceiptsDetailsForm");
                _OutChildModule.Add("取消配送信息", "ReceiptsDetailsForm");
                _OutChildModule.Add("签收回单", "ReceiptsDetailsForm");
                _OutChildModule.Add("返还回单", "ReceiptsDetailsForm");

                // OperatorLevelForm has one label. Its level, set in _OutModuleOperation, is
                // CreateLevel.
                _OutChildModule.Add("保存权限配置", "OperatorLevelForm");

                _OutChildModule.Add("添加参数", "ParameDetailsForm");
                _OutChildModule.Add("删除参数", "ParameDetailsForm");

                _OutChildModule.Add("创建短信发送", "MessageOperationForm");
                _OutChildModule.Add("删除短信记录", "MessageOperationForm");
                _OutChildModule.Add("导出短信记录", "MessageOperationForm");

                _OutChildModule.Add("创建短信模板", "MessageMouldForm");
                _OutChildModule.Add("修改短信模板", "MessageMouldForm");
                _OutChildModule.Add("删除短信模板", "MessageMouldForm");

                _OutChildModule.Add("导出网点流水帐", "NetWorkCostDetailsForm");
                _OutChildModule.Add("网点缴款", "NetWorkCostDetailsForm");

                _OutChildModule.Add("添加发运费用", "TransClearingForm");
                _OutChildModule.Add("转发运月结", "TransClearingForm");

                _OutChildModule.Add("添加订单费用", "OrderClearingForm");
                _OutChildModule.Add("转订单月结", "OrderClearingForm");

                // ObligationDetailsForm and PayeeDetailsForm each have one label, which creates a
                // payment or receipt document. The document's void, audit and export actions
                // belong to the two manage forms below.
                _OutChildModule.Add("创建付款单", "ObligationDetailsForm");

                _OutChildModule.Add("创建收款单", "PayeeDetailsForm");

                // GetPaymentManageForm and SetPaymentManageForm have matching label sets that
                // differ only in the document word, 收款单 or 付款单.
                _OutChildModule.Add("作废收款单", "GetPaymentManageForm");
                _OutChildModule.Add("审核收款单", "GetPaymentManageForm");
                _OutChildModule.Add("导出收款单", "GetPaymentManageForm");

                _OutChildModule.Add("作废付款单", "SetPaymentManageForm");
                _OutChildModule.Add("审核付款单", "SetPaymentManageForm");
                _OutChildModule.Add("导出付款单", "SetPaymentManageForm");

                _OutChildModule.Add("导出对帐单", "OrderStatementForm");
                _OutChildModule.Add("打印对帐单", "OrderStatementForm");

                _OutChildModule.Add("导出经营收益", "NetWorkIncomeForm");

                _OutChildModule.Add("创建日常费用", "DailyCostDetailsForm");
                _OutChildModule.Add("修改日常费用", "DailyCostDetailsForm");
                _OutChildModule.Add("删除日常费用", "DailyCostDetailsForm");
                _OutChildModule.Add("导出日常费用", "DailyCostDetailsForm");

                // Each analysis form has exactly one label, an export. This makes OtherLevel the
                // only level those forms use.
                _OutChildModule.Add("导出承运分析", "OrderAnalysisForm");

                _OutChildModule.Add("导出发运分析", "TransAnalysisForm");

                _OutChildModule.Add("导出收支分析", "IncomeAnalysisForm");

                _OutChildModule.Add("导出经营分析", "ManageAnalysisForm");
            }
            catch
            {

            }

        }
        #endregion

        #region//操作权限


        /// <summary>
        /// Maps the same action labels to a permission level name: CreateLevel, EditLevel,
        /// DeleteLevel, ExecLevel, OtherLevel or SpareLevel. The level is set per label, not
        /// inferred from the verb. For example, "作废收款单" maps to CreateLevel while "作废承运订单" maps to
        /// DeleteLevel. A permission check must therefore look the label up rather than guess from
        /// its wording.
        /// </summary>
        private static IDictionary<string, string> _OutModuleOperation = new Dictionary<string, string>();//根据模块子菜单获取操作权限
        /// <summary>
        /// 根据模块通过操作权限
        /// </summary>
        public static IDictionary<string, string> OutModuleOperation
        {
            // Returns the live dictionary. An unknown label makes the indexer throw
            // KeyNotFoundException, so checks for labels that may not be registered should use
            // TryGetValue.
            get { return vTableFrame._OutModuleOperation; }
        }
        /// <summary>
        /// Within any one form, no two labels listed here share a level, so a form and a level
        /// together identify exactly one label. For example, CompanyInfoMation uses EditLevel and
        /// OtherLevel. A new label for an existing form needs a level that form does not use yet to
        /// keep that property.
        /// </summary>
        private static void CreateOutModuleOperation()
        {
            // A duplicate label would throw on Add. The empty catch would end the method, leaving
            // every later label without a level.
            try
            {
                // Worked example: "上传公司LOGO" maps to "OtherLevel" here and to "CompanyInfoMation"
                // in _OutChildModule. Its form therefore has two labels at two different levels.
                _OutModuleOperation.Add("修改公司信息", "EditLevel");
                _OutModuleOperation.Add("上传公司LOGO", "OtherLevel");

                _OutModuleOperation.Add("创建部门信息", "CreateLevel");
                _OutModuleOperation.Add("修改部门信息", "EditLevel");
                _OutModuleOperation.Add("删除部门信息", "DeleteLevel");
                _OutModuleOperation.Add("部门数据导出", "OtherLevel");
                _OutModuleOperation.Add("查看公司架构", "SpareLevel");

                _OutModuleOperation.Add("创建职位信息", "CreateLevel");
                _OutModuleOperation.Add("修改职位信息", "EditLevel");
                _OutModuleOperation.Add("删除职位信息", "DeleteLevel");

                _OutModuleOperation.Add("保存公司架构", "CreateLevel");

                _OutModuleOperation.Add("添加人员信息", "CreateLevel");
                _OutModuleOperation.Add("修改人员信息", "EditLevel");
                _OutModuleOperation.Add("删除人员信息", "DeleteLevel");
                _OutModuleOperation.Add("导入人员信息", "OtherLevel");
                _OutModuleOperation.Add("导出人员信息", "SpareLevel");
                // PersonnelDetailForm is the one form that uses all six level names, one per
                // label, with ExecLevel on the login configuration action.
                _OutModuleOperation.Add("配置登录人员", "ExecLevel");


                _OutModuleOperation.Add("创建客户信息", "CreateLevel");
                _OutModuleOperation.Add("修改客户信息", "EditLevel");
                _OutModuleOperation.Add("删除客户信息", "DeleteLevel");
                _OutModuleOperation.Add("导出客户信息", "OtherLevel");
                _OutModuleOperation.Add("短信发送", "SpareLevel");

                _OutModuleOperation.Add("创建网点信息", "CreateLevel");
                _OutModuleOperation.Add("修改网点信息", "EditLevel");
                _OutModuleOperation.Add("删除网点信息", "DeleteLevel");

                _OutModuleOperation.Add("创建经营线路", "CreateLevel");
                _OutModuleOperation.Add("修改经营线路", "EditLevel");
                _OutModuleOperation.Add("删除经营线路", "DeleteLevel");

                _OutModuleOperation.Add("添加车辆信息", "CreateLevel");
                _OutModuleOperation.Add("修改车辆信息", "EditLevel");
                _OutModuleOperation.Add("删除车辆信息", "DeleteLevel");

                _OutModuleOperation.Add("创建电话订单", "CreateLevel");
                _OutModuleOperation.Add("修改电话订单", "EditLevel");
                _OutModuleOperation.Add("删除电话订单", "DeleteLevel");
                _OutModuleOperation.Add("确认电话订单", "OtherLevel");

                _OutModuleOperation.Add("创建承运订单", "CreateLevel");
                _OutModuleOperation.Add("修改承运订单", "EditLevel");
                _OutModuleOperation.Add("作废承运订单", "DeleteLevel");
                _OutModuleOperation.Add("打印承运订单", "SpareLevel");
                _OutModuleOperation.Add("导出承运订单", "OtherLevel");
                _OutModuleOperation.Add("导出库存明细", "OtherLevel");

                // ExecLevel is given to three labels in all: this cross-network query, "配置登录人员"
                // and "到货网点配置".
                _OutModuleOperation.Add("订单查询(跨网点)", "ExecLevel");
                _OutModuleOperation.Add("创建跟踪信息", "CreateLevel");
                _OutModuleOperation.Add("修改跟踪信息", "EditLevel");
                _OutModuleOperation.Add("设置信息类型", "SpareLevel");
                _OutModuleOperation.Add("导出订单跟踪信息", "OtherLevel");

                _OutModuleOperation.Add("到货网点配置", "ExecLevel");
                _OutModuleOperation.Add("派送方式配置", "SpareLevel");
                _OutModuleOperation.Add("创建调度车辆", "CreateLevel");
                _OutModuleOperation.Add("取消发运车辆", "DeleteLevel");
                _OutModuleOperation.Add("添加调度信息", "EditLevel");

                _OutModuleOperation.Add("创建分供方信息", "CreateLevel");
                _OutModuleOperation.Add("修改分供方信息", "EditLevel");
                _OutModuleOperation.Add("删除分供方信息", "DeleteLevel");
                _OutModuleOperation.Add("导出分供方信息", "OtherLevel");

                _OutModuleOperation.Add("创建发运车辆", "CreateLevel");
                _OutModuleOperation.Add("修改发运车辆", "EditLevel");
                _OutModuleOperation.Add("取消出库", "DeleteLevel");
                _OutModuleOperation.Add("确认发车", "OtherLevel");
                _OutModuleOperation.Add("指量装车", "SpareLevel");


                // The two return actions take CreateLevel and EditLevel. The print and export
                // actions of this form take SpareLevel and OtherLevel.
                _OutModuleOperation.Add("车辆返库", "CreateLevel");
                _OutModuleOperation.Add("配载返库", "EditLevel");
                _OutModuleOperation.Add("打印配载清单", "SpareLevel");
                _OutModuleOperation.Add("导出发运信息", "OtherLevel");

                _OutModuleOperation.Add("创建中转跟踪信息", "CreateLevel");
                _OutModuleOperation.Add("导出中转跟踪信息", "OtherLevel");

                _OutModuleOperation.Add("添加车辆使用记录", "CreateLevel");
                _OutModuleOperation.Add("修改车辆使用记录", "EditLevel");
                _OutModuleOperation.Add("删除车辆使用记录", "DeleteLevel");

                _OutModuleOperation.Add("二次配载", "CreateLevel");
                _OutModuleOperation.Add("确认到货", "OtherLevel");
                _OutModuleOperation.Add("短信通知", "SpareLevel");

                _OutModuleOperation.Add("自提整单签收", "CreateLevel");
                _OutModuleOperation.Add("自提明细签收", "EditLevel");

                _OutModuleOperation.Add("派送中转", "CreateLevel");
                _OutModuleOperation.Add("派送整单签收", "EditLevel");
                _OutModuleOperation.Add("派送明细签收", "OtherLevel");

                _OutModuleOperation.Add("导出到货库存", "OtherLevel");

                _OutModuleOperation.Add("导出到货明细", "OtherLevel");

                _OutModuleOperation.Add("导出签收明细", "OtherLevel");

                _OutModuleOperation.Add("创建油卡信息", "CreateLevel");
                _OutModuleOperation.Add("修改油卡信息", "EditLevel");
                // Unlike the other delete labels, this one is stored with OtherLevel.
                // OilCardDetailsForm uses CreateLevel, EditLevel and OtherLevel for its three
                // labels.
                _OutModuleOperation.Add("删除油卡信息", "OtherLevel");

                _OutModuleOperation.Add("创建配送信息", "CreateLevel");
                _OutModuleOperation.Add("取消配送信息", "DeleteLevel");
                _OutModuleOperation.Add("签收回单", "OtherLevel");
                _OutModuleOperation.Add("返还回单", "SpareLevel");

                _OutModuleOperation.Add("保存权限配置", "CreateLevel");

                _OutModuleOperation.Add("添加参数", "CreateLevel");
                _OutModuleOperation.Add("删除参数", "DeleteLevel");

                _OutModuleOperation.Add("创建短信发送", "CreateLevel");
                _OutModuleOperation.Add("删除短信记录", "DeleteLevel");
                _OutModuleOperation.Add("导出短信记录", "OtherLevel");

                _OutModuleOperation.Add("创建短信模板", "CreateLevel");
                _OutModuleOperation.Add("修改短信模板", "EditLevel");
                _OutModuleOperation.Add("删除短信模板", "DeleteLevel");

                _OutModuleOperation.Add("导出网点流水帐", "OtherLevel");
                _OutModuleOperation.Add("网点缴款", "CreateLevel");

                _OutModuleOperation.Add("添加发运费用", "CreateLevel");
                _OutModuleOperation.Add("转发运月结", "OtherLevel");

                _OutModuleOperation.Add("添加订单费用", "CreateLevel");
                _OutModuleOperation.Add("转订单月结", "OtherLevel");
                  
                _OutModuleOperation.Add("创建付款单", "CreateLevel");

                _OutModuleOperation.Add("创建收款单", "CreateLevel");

                // Voiding a receipt or payment document is stored with CreateLevel, and auditing
                // it with EditLevel. These levels differ from the ones used for voiding a carrier
                // order.
                _OutModuleOperation.Add("作废收款单", "CreateLevel");
                _OutModuleOperation.Add("审核收款单", "EditLevel");
                _OutModuleOperation.Add("导出收款单", "OtherLevel");

                _OutModuleOperation.Add("作废付款单", "CreateLevel");
                _OutModuleOperation.Add("审核付款单", "EditLevel");
                _OutModuleOperation.Add("导出付款单", "OtherLevel");

                _OutModuleOperation.Add("导出对帐单", "OtherLevel");
                _OutModuleOperation.Add("打印对帐单", "SpareLevel");

                _OutModuleOperation.Add("导出经营收益", "OtherLevel");

                _OutModuleOperation.Add("创建日常费用", "CreateLevel");
                _OutModuleOperation.Add("修改日常费用", "EditLevel");
                _OutModuleOperation.Add("删除日常费用", "DeleteLevel");
                _OutModuleOperation.Add("导出日常费用", "OtherLevel");

                _OutModuleOperation.Add("导出承运分析", "OtherLevel");

                _OutModuleOperation.Add("导出发运分析", "OtherLevel");

                _OutModuleOperation.Add("导出收支分析", "OtherLevel");

                _OutModuleOperation.Add("导出经营分析", "OtherLevel");

            }
            catch
            {

            }
        }


        #endregion

        #endregion

        #region//表视图
        private static IDictionary<int, string> _OutCourseTypeView = new Dictionary<int, string>();
        public static IDictionary<int, string> OutCourseTypeView
        {
            get { return vTableFrame._OutCourseTypeView; }
        }

        #region//工作流
        /// <summary>
        /// 审核类型视图
        /// </summary>
        private static IDictionary<int, string> _OutAuditTypeView = new Dictionary<int, string>();
        /// <summary>
        /// Maps numeric audit-type codes to labels. CreateViewInfo adds codes 1 to 3, so code 0 is
        /// not present and the indexer would throw for it.
        /// </summary>
        public static IDictionary<int, string> OutAuditTypeView
        {
            get { return vTableFrame._OutAuditTypeView; }
        }

        /// <summary>
        /// 紧急程度视图
        /// </summary>
        private static IDictionary<int, string> _OutNeedLevelView = new Dictionary<int, string>();
        /// <summary>
        /// Maps urgency codes 0 to 2 to labels, filled in CreateViewInfo. Reading any other code
        /// through the indexer throws KeyNotFoundException.
        /// </summary>
        public static IDictionary<int, string> OutNeedLevelView
        {
            get { return vTableFrame._OutNeedLevelView; }
        }

        /// <summary>
        /// 审核结果
        /// </summary>
        private static IDictionary<int, string> _OutAuditStatusView = new Dictionary<int, string>();
        /// <summary>
        /// Maps audit result codes 0 to 2 to labels. Code 0 is the not-passed result, so a default
        /// int reads as not passed, not as missing.
        /// </summary>
        public static IDictionary<int, string> OutAuditStatusView
        {
            get { return vTableFrame._OutAuditStatusView; }
        }

        /// <summary>
        /// Contract type, contract status and sex views map integer codes to labels. All three are
        /// filled in CreateViewInfo before any string table is built.
        /// </summary>
        private static IDictionary<int, string> _OutContractTypeView = new Dictionary<int, string>();//合同类型
        private static IDictionary<int, string> _OutContractStatusView = new Dictionary<int, string>();//合同状态
        private static IDictionary<int, string> _OutUserSexView = new Dictionary<int, string>();//性别视图
        public static IDictionary<int, string> OutContractTypeView
        {
            get { return vTableFrame._OutContractTypeView; }
        }
        public static IDictionary<int, string> OutContractStatusView
        {
            get
            {
                // Returns the live status view, whose codes run from 0 to 4 after initialization.
                return vTableFrame._OutContractStatusView;
            }
        }

        public static IDictionary<int, string> OutUserSexView
        {
            get { return vTableFrame._OutUserSexView; }
        }
        #endregion
        #endregion

        #region//方法

        /// <summary>
        /// 加载所有数据
        /// </summary>
        static vTableFrame()
        {
            // The runtime runs this static constructor once, before the first access to any static
            // member of vTableFrame, so no explicit init call is needed. If an exception escapes
            // it, the type cannot be initialized and every later access throws
            // TypeInitializationException.
            InitInfotMation();
        }

        /// <summary>
        /// 初始化所有数据
        /// </summary>
        private static void InitInfotMation()
        {
            // Runs before the try block, so an exception from it, such as a duplicate integer key,
            // is not caught here. It escapes the static constructor. The integer views are not
            // read by any string table, so filling them first does not affect the rest.
            CreateViewInfo();

            // Most methods called below catch their own exceptions. If one does escape, the calls
            // after it are skipped and the empty catch discards it, leaving those later tables
            // empty.
            try
            {
                // All forward tables are built before any reverse table. Each CreateIn method
                // copies whatever its Out table holds at that moment, and an empty Out table
                // yields an empty In table.
                CreateOutDepartment();
                CreateOutPost();
                CreateOutPersonnel();
                CreateOutNetWork();

                // The menu and permission builders sit among the forward table builders but read
                // nothing from them. Their position matters only for which tables would be skipped
                // if an exception escaped to the outer catch.
                CreateOutFormSetting();//这个是模块
                CreateSuperModuleInfoMation();//获取父模块
                CreateOutChildModule();//获取子模块的具体菜单
                CreateAuditMobleName();//获取工作流
                CreateOutCustomer();//获取客户资料
                CreateOutReceiver();//获取收货资料
                
                CreateOutCommonCargo();//获取货物资料
                CreateOutOrder();//获取订单资料
                CreateOutOrderDetails();//订单明细
                CreateOutStorageDetails();//库存明细
                CreateOutTransferDetails();//发运明细
                CreateOutCarrer();//获取服务方资料
                CreateOutCarInfo();//获取车辆资料
                CreateOutLine();//获取线路资料
                CreateOutTransfer();//发运资料
                CreateOutTransArrival();
                CreateOutOrderExpen();//收付款单
                CreateOutTransExpen();//发运收付款单
                CreateOutExpenDetails();//订单费用明细
                CreateOutReceiptDetails();//订单回单明细
                CreateOutSetPayment();//付款单
                CreateOutNetWorkCost();//网点帐目
                CreateOutTransExpenDetails();//发运费用明细
                CreateOutOilCard();//油卡管理
                CreateOutOilCardUse();//油卡使用管理
                // Builds the label-to-level map. It needs nothing from _OutChildModule, so it can
                // run after it without any dependency between the two.
                CreateOutModuleOperation();//根据子模块获取操作权限
                CreateOutDailyCostDetails();//日常费用
                CreateOutGetPayment();
                CreateOutSignNodes();

                // This is the last forward builder, so every Out table has been filled, or has
                // stopped at its first failure, before the reverse copies begin.
                CreateOutPaymentDetails();//付款明细

                // The reverse builders start here. Each reads only its own Out table and never
                // another In table, so their order among themselves can change freely.
                CreateInDepartment();
                CreateInPost();
                CreateInPersonnel();

                CreateInCustomer();//获取客户资料
                CreateInNetWork();//网点资料
                CreateInReceiver();//获取收货资料
                CreateInCommonCargo();//货物资料
                CreateInOrder();//获取订单资料
                CreateInOrderDetails();
                CreateInStorageDetails();//库存明细
                CreateInTransferDetails();//发运明细
                CreateInCarrer();//获取服务方资料
                CreateInCarInfo();//获取车辆资料
                CreateInLine();//获取线路资料
                CreateInTransfer();//发运资料
                CreateInTransArrival();
                CreateInOrderExpen();//收付款单
                CreateInTransExpen();//发运收付款单
                CreateInExpenDetails();
                CreateInReceiptDetails();
                CreateInSetPayment();//付款单
                CreateInGetPayment();
                CreateInPaymentDetails();//付款明细
                CreateInNetWorkCost();//网点帐目
                CreateInTransExpenDetails();//发运费用明细
                CreateInOilCard();//油卡管理
                CreateInSignNodes();
                CreateInOilCardUse();//油卡使用管理
                // This is the final reverse copy. After it returns, initialization is complete and
                // the static constructor exits.
                CreateInDailyCostDetails();//日常费用
            }
            catch (Exception)
            {

            }
        }
        #region//本地资料表结构
        /// <summary>
        /// 部门名称
        /// </summary>
        private static void CreateOutDepartment()
        {
            // Builds the department column labels. A duplicate key would throw on Add, and the
            // empty catch would leave only the columns added before it.
            try
            {
                _OutDepartment.Add("DepartmentName", "部门名称");
                _OutDepartment.Add("DepartmentTell", "部门电话");
                _OutDepartment.Add("DepartmentMail", "部门邮箱");
                _OutDepartment.Add("DepartmentFax", "部门传真");
                // "SuperID" is labelled as the parent department. The map stores only the column
                // name and its label, not the relation itself.
                _OutDepartment.Add("SuperID", "上级部门");
                _OutDepartment.Add("Remark", "说明");
            }
            catch
            {
            }
        }
        /// <summary>
        /// Copies _OutDepartment with key and value swapped, so _InDepartment["部门名称"] becomes
        /// "DepartmentName". If two columns shared a label, the second Add would throw
        /// ArgumentException. The catch would end the loop, and the In map would hold only the
        /// pairs copied before that point.
        /// </summary>
        private static void CreateInDepartment()
        {
            try
            {
                // With an empty source the loop adds nothing, so _InDepartment stays empty either
                // way. That is the result whenever CreateOutDepartment has not yet run.
                if (_OutDepartment.Count > 0)
                {
                    foreach (var k in _OutDepartment)
                    {
                        // k.Value is the label and k.Key the column. Storing them this way round
                        // is what turns the In map into a label-to-column lookup.
                        _InDepartment.Add(k.Value, k.Key);
                    }
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Returns the live column-to-label map. A caller that adds a column here after
        /// initialization does not update _InDepartment, because the reverse copy ran only once.
        /// </summary>
        public static IDictionary<string, string> OutDepartment
        {
            get { return vTableFrame._OutDepartment; }
        }
        /// <summary>
        /// Returns the label-to-column map. Looking up a label not produced by the copy throws
        /// KeyNotFoundException through the indexer.
        /// </summary>
        public static IDictionary<string, string> InDepartment
        {
            get { return vTableFrame._InDepartment; }
        }

        /// <summary>
        /// 职位信息
        /// </summary>
        private static void CreateOutPost()
        {
            // Builds the five post columns. "PostID" carries the label for the superior post and
            // "DepartmentID" the owning department.
            try
            {
                _OutPost.Add("PostName", "职位名称");
                _OutPost.Add("DepartmentID", "所属部门");
                _OutPost.Add("PostID", "上级职位");
                _OutPost.Add("PostMaxCount", "职位最大编制");
                _OutPost.Add("Remark", "说明");
            }
            catch
            {
            }
        }
        /// <summary>
        /// Reverses _OutPost as CreateInDepartment does. A repeated label would stop the copy and
        /// leave _InPost partial, with the empty catch hiding the stop.
        /// </summary>
        private static void CreateInPost()
        {
            try
            {
                if (_OutPost.Count > 0)
                {
                    foreach (var k in _OutPost)
                    {
                        _InPost.Add(k.Value, k.Key);
                    }
                }
            }
            catch
            {

            }
        }
        public static IDictionary<string, string> OutPost
        {
            get { return vTableFrame._OutPost; }
        }
        public static IDictionary<string, string> InPost
        {
            get { return vTableFrame._InPost; }
        }

        /// <summary>
        /// 网点资料
        /// </summary>
        private static void CreateOutNetWork()
        {
            // Builds the network-point columns. "ProvinceID" and "CityID" also appear in the
            // customer, receiver and carrier maps. Each table has its own dictionary, so sharing a
            // column name across tables causes no clash.
            try
            {
                _OutNetWork.Add("NetWorkName", "网点名称");
                _OutNetWork.Add("ProvinceID", "所属省/市");
                _OutNetWork.Add("CityID", "所属区/县");
                _OutNetWork.Add("NetWorkAddress", "网点地址");
                _OutNetWork.Add("NetWorkTell", "网点电话");
                _OutNetWork.Add("SuperNetWorkID", "上级网点");
                _OutNetWork.Add("EnabledTime", "成立日期");
                _OutNetWork.Add("IsEnabled", "是否启用");
                _OutNetWork.Add("Remark", "备注");
            }
            catch
            {
            }
        }
        /// <summary>
        /// Reverses _OutNetWork. Each of its nine labels is distinct, so each becomes a key of
        /// _InNetWork.
        /// </summary>
        private static void CreateInNetWork()
        {
            try
            {
                if (_OutNetWork.Count > 0)
                {
                    foreach (var k in _OutNetWork)
                    {
                        _InNetWork.Add(k.Value, k.Key);
                    }
                }
            }
            catch
            {

            }
        }
        public static IDictionary<string, string> OutNetWork
        {
            get { return vTableFrame._OutNetWork; }
        }
        public static IDictionary<string, string> InNetWork
        {
            get { return vTableFrame._InNetWork; }
        }

        /// <summary>
        /// 物料资料
        /// </summary>
        private static void CreateOutCommonCargo()
        {
            // Builds the cargo columns. Several of these names, such as "CargoName", "Specifi" and
            // "Packing", reappear in the order, storage and transfer detail maps, sometimes with
            // different labels.
            try
            {

                _OutCommonCargo.Add("CargoName", "货物名称");
                _OutCommonCargo.Add("CargoNo", "货物编码");
                _OutCommonCargo.Add("Specifi", "货物规格");
                _OutCommonCargo.Add("Packing", "货物包装");
                _OutCommonCargo.Add("CargoWeight", "货物重量");
                _OutCommonCargo.Add("CargoType", "货物类型");
                _OutCommonCargo.Add("CargoLevel", "货物等级");
                _OutCommonCargo.Add("CargoUnit", "货物单位");
                _OutCommonCargo.Add("CargoCube", "货物立方");
                _OutCommonCargo.Add("ChargeType", "计费方式");
                _OutCommonCargo.Add("Remark", "备注");
            }
            catch
            {

            }
        }
        /// <summary>
        /// Reverses _OutCommonCargo. Like the earlier reverse builders it swallows any exception
        /// silently rather than passing it to ExceptionMode.
        /// </summary>
        private static void CreateInCommonCargo()
        {
            try
            {
                if (_OutCommonCargo.Count > 0)
                {
                    foreach (var k in _OutCommonCargo)
                    {
                        _InCommonCargo.Add(k.Value, k.Key);
                    }
                }
            }
            catch
            {

            }
        }
        public static IDictionary<string, string> OutCommonCargo
        {
            get { return vTableFrame._OutCommonCargo; }
        }
        public static IDictionary<string, string> InCommonCargo
        {
            get { return vTableFrame._InCommonCargo; }
        }

        /// <summary>
        /// 客户资料
        /// </summary>
        private static void CreateOutCustomer()
        {
            // Builds the customer columns, 22 in all, from identity and contact fields through
            // company, bank and settlement fields to the owning network point. The order of Add
            // calls is the order in which entries go in.
            try
            {
                _OutCustomer.Add("CustomerName", "发货方名称");
                _OutCustomer.Add("CustomerNo", "客户编码");
                _OutCustomer.Add("CustomerSource", "客户来源");
                _OutCustomer.Add("CustomerLevel", "客户等级");
                _OutCustomer.Add("CustomerPhone", "联系电话");
                _OutCustomer.Add("CustomerLinkMan", "联系人");
                _OutCustomer.Add("PostCode", "邮政编码");
                _OutCustomer.Add("ProvinceID", "所属省/市");
                _OutCustomer.Add("CityID", "所属区/县");
                _OutCustomer.Add("CustomerAddress", "联系地址");
                _OutCustomer.Add("CompanyName", "公司名称");
                _OutCustomer.Add("CompanyIndustry", "所属行业");
                _OutCustomer.Add("CompanyTell", "联系电话");
                _OutCustomer.Add("CompanyWeb", "公司网点");
                _OutCustomer.Add("CompanyEmail", "公司邮箱");
                _OutCustomer.Add("CompanyScale", "公司规模");
                _OutCustomer.Add("PersonnelID", "业务员");
                _OutCustomer.Add("OpenBank", "开户银行");
                _OutCustomer.Add("BankNo", "银行帐号");
                _OutCustomer.Add("ClearingType", "结算方式");
                _OutCustomer.Add("NetWorkID", "所属网点");
                _OutCustomer.Add("Remark", "备注");
            }
            catch
            {

            }
        }
        /// <summary>
        /// Reverses _OutCustomer. If a label appears under two columns, the copy stops at the
        /// second one. _InCustomer then holds only the pairs added before it, and the empty catch
        /// gives no sign of it.
        /// </summary>
        private static void CreateInCustomer()
        {
            try
            {
                if (_OutCustomer.Count > 0)
                {
                    foreach (var k in _OutCustomer)
                    {
                        _InCustomer.Add(k.Value, k.Key);
                    }
                }
            }
            catch
            {

            }
        }
        public static IDictionary<string, string> OutCustomer
        {
            get { return vTableFrame._OutCustomer; }
        }
        public static IDictionary<string, string> InCustomer
        {
            get { return vTableFrame._InCustomer; }
        }


        /// <summary>
        /// 订单明细
        /// </summary>
        private static void CreateOutOrderDetails()
        {
            // Builds order line columns. "UnitTransPrice" and "TotalTransPrice" are both stored as
            // separate columns; nothing here relates one to the other.
            try
            {
                _OutOrderDetails.Add("OrderNo", "承运编号");
                _OutOrderDetails.Add("CargoName", "货物名称");
                _OutOrderDetails.Add("CargoNo", "货物编码");
                _OutOrderDetails.Add("CargoType", "货物类别");
                _OutOrderDetails.Add("CargoLevel", "货物等级");
                _OutOrderDetails.Add("Packing", "包装类型");
                _OutOrderDetails.Add("Specifi", "规格");
                _OutOrderDetails.Add("CargoUnit", "货物单位");
                _OutOrderDetails.Add("CargoCount", "货物数量");
                _OutOrderDetails.Add("CargoCube", "货物立方");
                _OutOrderDetails.Add("CargoWeight", "货物重量");
                _OutOrderDetails.Add("ChargeType", "计费方式");
                _OutOrderDetails.Add("UnitTransPrice", "单价");
                _OutOrderDetails.Add("TotalTransPrice", "合计运费");
            }
            catch
            {

            }
        }
        /// <summary>
        /// Reverses _OutOrderDetails, turning labels such as "货物数量" back into "CargoCount".
        /// </summary>
        private static void CreateInOrderDetails()
        {
            try
            {
                if (_OutOrderDetails.Count > 0)
                {
                    foreach (var k in _OutOrderDetails)
                    {
                        _InOrderDetails.Add(k.Value, k.Key);
                    }
                }
            }
            catch
            {

            }
        }
        public static IDictionary<string, string> OutOrderDetails
        {
            // Refers to the field without the vTableFrame prefix. Inside the class both forms name
            // the same static field, so behaviour matches the other properties.
            get { return _OutOrderDetails; }
        }
        public static IDictionary<string, string> InOrderDetails
        {
            get { return _InOrderDetails; }
        }

        /// <summary>
        /// 车辆基本信息
        /// </summary>
        private static void CreateOutCarInfo()
        {
            // Builds the vehicle columns, including three load figures and a volume figure that
            // are stored only as labelled columns.
            try
            {
                _OutCarInfo.Add("LicenseNumber", "车牌号");
                _OutCarInfo.Add("CarSize", "车辆大小");
                _OutCarInfo.Add("FrameNo", "车架号");
                _OutCarInfo.Add("EngineNo", "发动机编号");
                _OutCarInfo.Add("OperatingNo", "营运证编号");
                _OutCarInfo.Add("CarType", "车辆类型");
                _OutCarInfo.Add("CarrierID", "所属分供方");
                _OutCarInfo.Add("LocationNo", "车载设备定位编码");
                _OutCarInfo.Add("TotalLoad", "最大载重");
                _OutCarInfo.Add("StandrdLoad", "标准载重");
                _OutCarInfo.Add("RealLoad", "实际载重");
                _OutCarInfo.Add("MaxCube", "最大立方");
                _OutCarInfo.Add("BuyTime", "购买日期");
                _OutCarInfo.Add("BuyPrice", "购买金额");
                _OutCarInfo.Add("StatusID", "车辆状态");
                _OutCarInfo.Add("NetWorkID", "所属网站");
                // "NetWorkID" and "NowNetWorkID" are distinct keys with distinct labels, so both
                // survive the reverse copy as separate entries.
                _OutCarInfo.Add("NowNetWorkID", "所在网点");
            }
            catch
            {

            }
        }
        /// <summary>
        /// Reverses _OutCarInfo, so "车牌号" leads back to "LicenseNumber". The transfer map uses the
        /// same column name with the same label, in its own dictionary.
        /// </summary>
        private static void CreateInCarInfo()
        {
            try
            {
                if (_OutCarInfo.Count > 0)
                {
                    foreach (var k in _OutCarInfo)
                    {
                        _InCarInfo.Add(k.Value, k.Key);
                    }
                }
            }
            catch
            {

            }
        }
        public static IDictionary<string, string> OutCarInfo
        {
            get { return vTableFrame._OutCarInfo; }
        }
        public static IDictionary<string, string> InCarInfo
        {
            get { return vTableFrame._InCarInfo; }
        }

        /// <summary>
        /// 订单总兰
        /// </summary>
        private static void CreateOutOrder()
        {
            // Builds the order header columns. Payment is split across several columns (prepaid,
            // on-arrival, return, monthly), and sender and receiver contact data are stored as
            // flat columns on the order.
            try
            {
                _OutOrder.Add("OrderNo", "承运编号");
                _OutOrder.Add("OrderLevel", "发运等级");
                _OutOrder.Add("DeliveryTerm", "要求到货日期");
                _OutOrder.Add("ReceiptDate", "收单日期");
                _OutOrder.Add("NetWorkID", "所属网点");
                _OutOrder.Add("DestAddress", "目的地");
                _OutOrder.Add("DestNetWorkID", "到货网点");
                _OutOrder.Add("OrderType", "订单类型");
                _OutOrder.Add("TransMode", "运输方式");
                _OutOrder.Add("ReceiptType", "业务类型");
                _OutOrder.Add("DataCount", "资料份数");
                _OutOrder.Add("ReceiptCount", "回单份数");
                _OutOrder.Add("TotalAmount", "订单总数量");
                _OutOrder.Add("TotalWeight", "订单总重量");
                _OutOrder.Add("TotalCube", "订单总体积");
                _OutOrder.Add("CustomerName", "发货方名称");
                _OutOrder.Add("CustomerLinkMan", "发货方联系人");
                _OutOrder.Add("CustomerPhone", "发货方联系电话");
                _OutOrder.Add("CustomerAddress", "发货方联系地址");
                _OutOrder.Add("ReceiverName", "收货方名称");
                _OutOrder.Add("ReceiverLinkMan", "收货方联系人");
                _OutOrder.Add("ReceiverPhone", "收货方联系电话");
                _OutOrder.Add("ReceiverAddress", "收货方联系地址");
                _OutOrder.Add("TotalPrice", "订单总运费");
                _OutOrder.Add("Prepay", "预付金额");
                _OutOrder.Add("Arrivepay", "到付金额");
                _OutOrder.Add("BackPay", "回付金额");
                _OutOrder.Add("MonthlyPay", "月结金额");
                _OutOrder.Add("AgencyPrice", "代理费用");
                _OutOrder.Add("AgencyPay", "已付代理费");
                _OutOrder.Add("SecurePay", "保险费用");
                _OutOrder.Add("TotalCollectValue", "代收货款");
                _OutOrder.Add("DeductPay", "货款中扣金额");
                _OutOrder.Add("Operator", "操作员");
                _OutOrder.Add("SalesMan", "业务员");
                _OutOrder.Add("Remark", "备注");
                // "SignStatus" is the last entry added. The order of Add calls is the order in
                // which entries go into _OutOrder.
                _OutOrder.Add("SignStatus", "订单状态");              
            }
            catch
            {

            }
        }
        /// <summary>
        /// Reverses _OutOrder. With its long column list, one repeated label would drop every later
        /// column from _InOrder, because the catch ends the loop.
        /// </summary>
        private static void CreateInOrder()
        {
            try
            {
                if (_OutOrder.Count > 0)
                {
                    foreach (var k in _OutOrder)
                    {
                        _InOrder.Add(k.Value, k.Key);
                    }
                }
            }
            catch
            {

            }
        }
        public static IDictionary<string, string> OutOrder
        {
            get { return vTableFrame._OutOrder; }
        }
        public static IDictionary<string, string> InOrder
        {
            get { return vTableFrame._InOrder; }
        }

        /// <summary>
        /// 收货资料
        /// </summary>
        private static void CreateOutReceiver()
        {
            // Builds the receiver columns, which mirror the customer layout with receiver-specific
            // name, code, contact and address keys.
            try
            {
                _OutReceiver.Add("ReceiverName", "收货方名称");
                _OutReceiver.Add("ReceiverNo", "客户编码");
                _OutReceiver.Add("CustomerSource", "客户来源");
                _OutReceiver.Add("CustomerLevel", "客户等级");
                _OutReceiver.Add("ReceiverLinkMan", "联系人");
                _OutReceiver.Add("ReceiverPhone", "联系电话");
                _OutReceiver.Add("PostCode", "邮政编码");
                _OutReceiver.Add("ProvinceID", "所属省/市");
                _OutReceiver.Add("CityID", "所属区/县");
                _OutReceiver.Add("ReceiverAddress", "联系地址");
                _OutReceiver.Add("CompanyName", "公司名称");
                _OutReceiver.Add("CompanyIndustry", "所属行业");
                _OutReceiver.Add("CompanyTell", "联系电话");
                _OutReceiver.Add("CompanyWeb", "公司网点");
                _OutReceiver.Add("CompanyEmail", "公司邮箱");
                _OutReceiver.Add("CompanyScale", "公司规模");
                _OutReceiver.Add("NetWorkID", "所属网点");
                _OutReceiver.Add("Remark", "备注");
            }
            catch
            { }
        }
        /// <summary>
        /// Reverses _OutReceiver with an empty catch, so a stopped copy leaves _InReceiver partial
        /// with no record of why.
        /// </summary>
        private static void CreateInReceiver()
        {
            try
            {
                if (_OutReceiver.Count > 0)
                {
                    foreach (var k in _OutReceiver)
                    {
                        _InReceiver.Add(k.Value, k.Key);
                    }
                }
            }
            catch
            { }
        }
        public static IDictionary<string, string> OutReceiver
        {
            get { return vTableFrame._OutReceiver; }
        }
        public static IDictionary<string, string> InReceiver
        {
            get { return vTableFrame._InReceiver; }
        }


        /// <summary>
        /// 服务方
        /// </summary>
        private static void CreateOutCarrer()
        {
            // Builds the carrier columns, including bank details and the transport type the
            // carrier offers.
            try
            {
                _OutCarrer.Add("CarrierName", "分供方名称");
                _OutCarrer.Add("CarrierNoName", "分供方助记码");
                _OutCarrer.Add("CarrierLinkMan", "联系人");
                _OutCarrer.Add("CarrierTell", "联系电话");
                _OutCarrer.Add("CarrierAddress", "联系地址");
                _OutCarrer.Add("ProvinceID", "所属省/市");
                _OutCarrer.Add("CityID", "所属区/县");
                _OutCarrer.Add("CompanyName", "公司名称");
                _OutCarrer.Add("CompanyTell", "公司电话");
                _OutCarrer.Add("CompanyAddress", "公司地址");
                _OutCarrer.Add("TransMode", "运输类型");
                _OutCarrer.Add("OpenBank", "开户银行");
                _OutCarrer.Add("BankNo", "银行帐户");
                _OutCarrer.Add("NetWorkID", "所属网点");
            }
            catch
            { }
        }
        /// <summary>
        /// Reverses _OutCarrer into _InCarrer, mapping each carrier label back to its column.
        /// </summary>
        private static void CreateInCarrer()
        {
            try
            {
                if (_OutCarrer.Count > 0)
                {
                    foreach (var k in _OutCarrer)
                    {
                        _InCarrer.Add(k.Value, k.Key);
                    }
                }
            }
            catch
            { }
        }
        public static IDictionary<string, string> OutCarrer
        {
            get { return vTableFrame._OutCarrer; }
        }
        public static IDictionary<string, string> InCarrer
        {
            get { return vTableFrame._InCarrer; }
        }

        /// <summary>
        /// 签收资料
        /// </summary>
        private static void CreateOutSignNodes()
        {
            // Builds the sign-off record columns, keyed by order number and transfer number along
            // with the signed quantity and collected amounts.
            try
            {
                _OutSignNodes.Add("OrderNo", "承运编号");
                _OutSignNodes.Add("TransNo", "发运编号");
                _OutSignNodes.Add("CargoName", "货物名称");
                _OutSignNodes.Add("SignType", "签收类型");
                _OutSignNodes.Add("SignCount", "签收数量");
                _OutSignNodes.Add("ArriverPay", "到付金额");
                _OutSignNodes.Add("ReceiptCount", "回单数量");
                _OutSignNodes.Add("CollectValue", "代收货款");
                _OutSignNodes.Add("SignUserName", "签收人");
                _OutSignNodes.Add("SignPID", "签收人证件");
                _OutSignNodes.Add("Operator", "操作员");
                _OutSignNodes.Add("CargoNo", "货物编号");
                _OutSignNodes.Add("CargoType", "货物类型");
                _OutSignNodes.Add("Packing", "包装类型");
                _OutSignNodes.Add("Specifi", "货物规则");
                _OutSignNodes.Add("TransTime", "发运类型");
                _OutSignNodes.Add("SignTime", "签收时间");
                _OutSignNodes.Add("Remark", "备注");
            }
            catch
            { }
        }
        /// <summary>
        /// Reverses _OutSignNodes. Unlike the earlier reverse builders, a failure here is passed to
        /// LorvaBex.Code.ExceptionMode before the method returns.
        /// </summary>
        private static void CreateInSignNodes()
        {
            try
            {
                if (_OutSignNodes.Count > 0)
                {
                    foreach (var k in _OutSignNodes)
                    {
                        _InSignNodes.Add(k.Value, k.Key);
                    }
                }
            }
            catch (Exception ex)
            {
              // Constructs an ExceptionMode from the caught exception and discards the instance.
              // Any handling happens inside that constructor. The copy loop has already stopped at
              // the failing Add either way.
              new  LorvaBex.Code.ExceptionMode(ex);
            }
        }
        public static IDictionary<string, string> OutSignNodes
        {
            get { return vTableFrame._OutSignNodes; }
        }
        public static IDictionary<string, string> InSignNodes
        {
            get { return vTableFrame._InSignNodes; }
        }

        /// <summary>
        /// 经营线路
        /// </summary>
        private static void CreateOutLine()
        {
            // Builds the route columns: name, distance, expected days, enabled flag and its time,
            // and a remark.
            try
            {
                _OutLine.Add("LineName", "线路名称");
                _OutLine.Add("Kilometre", "公里数");
                _OutLine.Add("LineTime", "预计时间(天)");
                _OutLine.Add("IsEnabled", "是否启用");
                _OutLine.Add("EnabledTime", "启用时间");
                _OutLine.Add("Remark", "备注");

            }
            catch
            { }
        }
        /// <summary>
        /// Reverses _OutLine and reports a failure through ExceptionMode rather than swallowing it
        /// silently.
        /// </summary>
        private static void CreateInLine()
        {
            try
            {
                if (_OutLine.Count > 0)
                {
                    foreach (var k in _OutLine)
                    {
                        _InLine.Add(k.Value, k.Key);
                    }
                }
            }
            catch (Exception ex)
            {
                new LorvaBex.Code.ExceptionMode(ex);
            }
        }
        public static IDictionary<string, string> OutLine
        {
            get { return vTableFrame._OutLine; }
        }
        public static IDictionary<string, string> InLine
        {
            get { return vTableFrame._InLine; }
        }

        /// <summary>
        /// 配载资料库
        /// </summary>
        private static void CreateOutTransfer()
        {
            // Builds the transfer (loading) columns. These cover the carrier and driver, load
            // totals, the split of freight payments, deposit, fuel card and the amounts already
            // returned.
            try
            {
                _OutTransfer.Add("TransNo", "发运编号");
                _OutTransfer.Add("TransType", "发运类型");
                _OutTransfer.Add("CarrierName", "分供方名称");
                _OutTransfer.Add("CarrierPhone", "联系电话");
                _OutTransfer.Add("CarrierNo", "分供方编号");
                _OutTransfer.Add("TransPhone", "备用联系电话");
                _OutTransfer.Add("DriverName", "驾驶员姓名");
                _OutTransfer.Add("DriverPhone", "驾驶员联系电话");
                _OutTransfer.Add("DriverPID", "驾驶员证件号码");
                _OutTransfer.Add("LicenseNumber", "车牌号");
                _OutTransfer.Add("TotalCount", "车辆配载数量");
                _OutTransfer.Add("TotalCube", "车辆配载立方");
                _OutTransfer.Add("TotalWeight", "车辆配载重量");
                _OutTransfer.Add("TransPrice", "发运费用");
                _OutTransfer.Add("NetWorkID", "发运网点");
                _OutTransfer.Add("TransPrePay", "预付金额");
                _OutTransfer.Add("TransArrivePay", "到付金额");
                _OutTransfer.Add("TransBackPay", "回付金额");
                _OutTransfer.Add("TransDeposit", "发运押金");
                _OutTransfer.Add("DestNetWorkID", "到货网点");
                _OutTransfer.Add("OilCardID", "油卡编号");
                _OutTransfer.Add("TransKM", "行驶公里");
                _OutTransfer.Add("TransCollect", "代收货款");
                _OutTransfer.Add("TransDeductPay", "货款中扣");
                _OutTransfer.Add("TransMonthlyPay", "月结金额");
                _OutTransfer.Add("OilMoney", "油卡金额");
                _OutTransfer.Add("TransTime", "发运日期");
                _OutTransfer.Add("TransBackCollect", "已返货款");
                _OutTransfer.Add("TransBackArrive", "已返到付");
                _OutTransfer.Add("Operator", "操作者");
                _OutTransfer.Add("Remark", "备注");
                _OutTransfer.Add("TransStatus", "发运状态");
            }
            catch
            { }
        }
        /// <summary>
        /// Reverses _OutTransfer. A failure is passed to ExceptionMode, and _InTransfer keeps
        /// whatever pairs were copied before it.
        /// </summary>
        private static void CreateInTransfer()
        {
            try
            {
                if (_OutTransfer.Count > 0)
                {
                    foreach (var k in _OutTransfer)
                    {
                        _InTransfer.Add(k.Value, k.Key);
                    }
                }
            }
            catch (Exception ex)
            {
               new  LorvaBex.Code.ExceptionMode(ex);
            }
        }
        public static IDictionary<string, string> OutTransfer
        {
            get { return vTableFrame._OutTransfer; }
        }
        public static IDictionary<string, string> InTransfer
        {
            get { return vTableFrame._InTransfer; }
        }

        /// <summary>
        /// 到货库存
        /// </summary>
        private static void CreateOutTransArrival()
        {
            // Builds the arrival-stock columns. This is also the first forward builder whose catch
            // passes the exception to ExceptionMode instead of discarding it.
            try
            {
                _OutTransArrival.Add("OrderNo", "承运编号");
                _OutTransArrival.Add("CargoName", "货物名称");
                _OutTransArrival.Add("CargoNo", "货物编码");
                _OutTransArrival.Add("CargoType", "货物类别");
                _OutTransArrival.Add("CargoLevel", "货物等级");
                _OutTransArrival.Add("Packing", "包装类型");
                _OutTransArrival.Add("Specifi", "规格");
                _OutTransArrival.Add("CargoUnit", "货物单位");
                _OutTransArrival.Add("CargoCount", "货物数量");
                _OutTransArrival.Add("CargoCube", "货物立方");
                _OutTransArrival.Add("CargoWeight", "货物重量");
                _OutTransArrival.Add("NetWorkID", "到货网点");
                _OutTransArrival.Add("ArrivalTime", "到货时间");
                _OutTransArrival.Add("Operator", "操作员");

            }
            catch(Exception ex)
            {
                new LorvaBex.Code.ExceptionMode(ex);
            }
        }
        /// <summary>
        /// Reverses _OutTransArrival into _InTransArrival with ExceptionMode reporting on failure.
        /// </summary>
        private static void CreateInTransArrival()
        {
            try
            {
                if (_OutTransArrival.Count > 0)
                {
                    foreach (var k in _OutTransArrival)
                    {
                        _InTransArrival.Add(k.Value, k.Key);
                    }
                }
            }
            catch (Exception ex)
            {
               new  LorvaBex.Code.ExceptionMode(ex);
            }
        }
        public static IDictionary<string, string> OutTransArrival
        {
            get { return vTableFrame._OutTransArrival; }
        }
        public static IDictionary<string, string> InTransArrival
        {
            get { return vTableFrame._InTransArrival; }
        }


        /// <summary>
        /// 订单费用统计
        /// </summary>
        private static void CreateOutOrderExpen()
        {
            // Builds the per-order settlement columns. These include the payment split, cost
            // items, four totals for receivable, payable, received and paid, and the audit fields.
            try
            {
                _OutOrderExpen.Add("OrderNo", "承运编号");
                _OutOrderExpen.Add("ReceiptDate", "收单日期");
                _OutOrderExpen.Add("TotalPrice", "发运费用");
                _OutOrderExpen.Add("CollectPay", "代收货款");
                _OutOrderExpen.Add("DeductPay", "货款中扣");
                _OutOrderExpen.Add("PrePay", "预付金额");
                _OutOrderExpen.Add("ArrivePay", "到付金额");
                _OutOrderExpen.Add("BackPay", "回付金额");
                _OutOrderExpen.Add("MonthlyPay", "月结金额");
                _OutOrderExpen.Add("MakeCargoCost", "接货费用");
                _OutOrderExpen.Add("AgencyPay", "代理费用");
                _OutOrderExpen.Add("DispatchPay", "派送费用");
                _OutOrderExpen.Add("OtherPay", "其它费用");
                _OutOrderExpen.Add("TransPrice", "发运成本");
                _OutOrderExpen.Add("TotalReceivables", "合计应收");
                _OutOrderExpen.Add("TotalPayables", "合计应付");
                _OutOrderExpen.Add("TotalProceeds", "合计实收");
                _OutOrderExpen.Add("TotalDisbursements", "合计实付");
                _OutOrderExpen.Add("IsEnabled", "结算完成");
                _OutOrderExpen.Add("NetWorkID", "所属网点");
                _OutOrderExpen.Add("IsAudit", "是否审核");
                _OutOrderExpen.Add("AuditID", "审核编号");             
            }
            catch (Exception ex)
            {
                new LorvaBex.Code.ExceptionMode(ex);
            }
        }
        /// <summary>
        /// Reverses _OutOrderExpen. "IsEnabled" comes back from the label "结算完成" here, while in the
        /// transfer settlement map the same column has a different label.
        /// </summary>
        private static void CreateInOrderExpen()
        {
            try
            {
                if (_OutOrderExpen.Count > 0)
                {
                    foreach (var k in _OutOrderExpen)
                    {
                        _InOrderExpen.Add(k.Value, k.Key);
                    }
                }
            }
            catch (Exception ex)
            {
                new LorvaBex.Code.ExceptionMode(ex);
            }
        }
        public static IDictionary<string, string> OutOrderExpen
        {
            get { return vTableFrame._OutOrderExpen; }
        }
        public static IDictionary<string, string> InOrderExpen
        {
            get { return vTableFrame._InOrderExpen; }
        }


        /// <summary>
        /// 发运费用统计
        /// </summary>
        private static void CreateOutTransExpen()
        {
            // Builds the per-transfer settlement columns. These largely match the order settlement
            // ones, plus transfer type and time, deposit and fuel card fields.
            try
            {
                _OutTransExpen.Add("TransPrice", "发运费用");
                _OutTransExpen.Add("TransNo", "发运编号");
                _OutTransExpen.Add("TransType", "发运类型");
                _OutTransExpen.Add("TransTime", "发运时间");
                _OutTransExpen.Add("CollectPay", "代收货款");
                _OutTransExpen.Add("DeductPay", "货款中扣");
                _OutTransExpen.Add("PrePay", "预付金额");
                _OutTransExpen.Add("ArrivePay", "到付金额");
                _OutTransExpen.Add("BackPay", "回付金额");
                _OutTransExpen.Add("MonthlyPay", "月结金额");
                _OutTransExpen.Add("MakeCargoCost", "接货费用");
                _OutTransExpen.Add("AgencyPay", "代理费用");
                _OutTransExpen.Add("OtherPay", "其它费用");
                _OutTransExpen.Add("TransDeposit", "发运押金");
                _OutTransExpen.Add("OilCardID", "油卡编号");
                _OutTransExpen.Add("OilMoney", "油卡金额");
                _OutTransExpen.Add("TotalReceivables", "合计应收");
                _OutTransExpen.Add("TotalPayables", "合计应付");
                _OutTransExpen.Add("TotalProceeds", "合计实收");
                _OutTransExpen.Add("TotalDisbursements", "合计实付");
                _OutTransExpen.Add("IsEnabled", "结算状态");
                _OutTransExpen.Add("NetWorkID", "所属网点");
                _OutTransExpen.Add("IsAudit", "是否审核");
                _OutTransExpen.Add("AuditID", "审核编号");             
            }
            catch (Exception ex)
            {
                new LorvaBex.Code.ExceptionMode(ex);
            }
        }
        /// <summary>
        /// Reverses _OutTransExpen into _InTransExpen with ExceptionMode reporting on failure.
        /// </summary>
        private static void CreateInTransExpen()
        {
            try
            {
                if (_OutTransExpen.Count > 0)
                {
                    foreach (var k in _OutTransExpen)
                    {
                        _InTransExpen.Add(k.Value, k.Key);
                    }
                }
            }
            catch (Exception ex)
            {
                new LorvaBex.Code.ExceptionMode(ex);
            }
        }
        public static IDictionary<string, string> OutTransExpen
        {
            get { return vTableFrame._OutTransExpen; }
        }
        public static IDictionary<string, string> InTransExpen
        {
            get { return vTableFrame._InTransExpen; }
        }

        /// <summary>
        /// 人员管理
        /// </summary>
        public static IDictionary<string,string> OutPersonnelTable
        {
            // Returns the live personnel column map filled by CreateOutPersonnel.
            get { return vTableFrame._OutPersonnelTable; }
        }
        public static IDictionary<string,string> InPersonnelTable
        {
            get { return vTableFrame._InPersonnelTable; }
        }

        /// <summary>
        /// Builds the staff columns. The remark column here is named "Remarks", while the other
        /// tables use "Remark", so code looking up one name will not find the other.
        /// </summary>
        private static void CreateOutPersonnel()
        {
            try
            {
                _OutPersonnelTable.Add("WorkNo", "工号");
                _OutPersonnelTable.Add("UserName", "姓名");
                _OutPersonnelTable.Add("UserSex", "性别");
                _OutPersonnelTable.Add("PIDType", "证件类型");
                _OutPersonnelTable.Add("UserPID", "证件号码");
                _OutPersonnelTable.Add("Phone", "联系电话");
                _OutPersonnelTable.Add("Address", "联系地址");
                _OutPersonnelTable.Add("AgeTime", "出生年月");
                _OutPersonnelTable.Add("UserAge", "年龄");
                _OutPersonnelTable.Add("UserNation", "民族");
                _OutPersonnelTable.Add("UserNative", "籍贯");
                _OutPersonnelTable.Add("WorkTime", "参加工作时间");
                _OutPersonnelTable.Add("Remarks", "备注");
            }
            catch (Exception ex)
            {
                new LorvaBex.Code.ExceptionMode(ex);
            }
        }
        /// <summary>
        /// Reverses _OutPersonnelTable. InitInfotMation calls it third among the reverse builders,
        /// after CreateOutPersonnel has already run.
        /// </summary>
        private static void CreateInPersonnel()
        {
            try
            {
                if (_OutPersonnelTable.Count > 0)
                {
                    foreach (var k in _OutPersonnelTable)
                    {
                        _InPersonnelTable.Add(k.Value, k.Key);
                    }
                }
            }
            catch (Exception ex)
            {
                new LorvaBex.Code.ExceptionMode(ex);
            }
        }

        /// <summary>
        /// 到货报表
        /// </summary>
        private static void CreateOutStorageDetails()
        {
            // Builds the stock detail columns, which combine cargo fields with destination
            // network, pricing and the time the stock was recorded.
            try
            {
                _OutStorageDetails.Add("OrderNo", "承运编号");
                _OutStorageDetails.Add("CargoName", "货物名称");
                _OutStorageDetails.Add("CargoNo", "货物编码");
                _OutStorageDetails.Add("Specifi", "规格");
                _OutStorageDetails.Add("Packing", "包装类型");
                _OutStorageDetails.Add("CargoWeight", "货物重量");
                _OutStorageDetails.Add("CargoCube", "货物立方");
                _OutStorageDetails.Add("CargoType", "货物类别");
                _OutStorageDetails.Add("CargoLevel", "货物等级");
                _OutStorageDetails.Add("CargoUnit", "货物单位");
                _OutStorageDetails.Add("CargoCount", "货物数量");
                _OutStorageDetails.Add("DestNetWorkID", "到货网点");
                _OutStorageDetails.Add("UnitTransPrice", "单价");
                _OutStorageDetails.Add("TotalTransPrice", "合计运费");
                _OutStorageDetails.Add("CreateTime", "入库时间");
            }
            catch (Exception ex)
            {
                new LorvaBex.Code.ExceptionMode(ex);
            }
        }
        /// <summary>
        /// Reverses _OutStorageDetails into _InStorageDetails.
        /// </summary>
        private static void CreateInStorageDetails()
        {
            try
            {
                if (_OutStorageDetails.Count > 0)
                {
                    foreach (var k in _OutStorageDetails)
                    {
                        _InStorageDetails.Add(k.Value, k.Key);
                    }
                }
            }
            catch (Exception ex)
            {
                new LorvaBex.Code.ExceptionMode(ex);
            }
        }
        public static IDictionary<string, string> OutStorageDetails
        {
            get { return vTableFrame._OutStorageDetails; }
        }
        public static IDictionary<string, string> InStorageDetails
        {
            get {return vTableFrame._InStorageDetails; }
        }

        /// <summary>
        /// 发运明细
        /// </summary>
        private static void CreateOutTransferDetails()
        {
            // Builds the transfer line columns. These match the stock detail columns except that
            // no creation time is stored.
            try
            {
                _OutTransferDetails.Add("OrderNo", "承运编号");
                _OutTransferDetails.Add("DestNetWorkID", "到货网点");
                _OutTransferDetails.Add("CargoName", "货物名称");
                _OutTransferDetails.Add("CargoNo", "货物编码");
                _OutTransferDetails.Add("Specifi", "规格");
                _OutTransferDetails.Add("Packing", "包装类型");
                _OutTransferDetails.Add("CargoWeight", "货物重量");
                _OutTransferDetails.Add("CargoCube", "货物立方");
                _OutTransferDetails.Add("CargoType", "货物类别");
                _OutTransferDetails.Add("CargoLevel", "货物等级");
                _OutTransferDetails.Add("CargoUnit", "货物单位");
                _OutTransferDetails.Add("CargoCount", "货物数量");
                _OutTransferDetails.Add("UnitTransPrice", "单价");
                _OutTransferDetails.Add("TotalTransPrice", "合计运费");
            }
            catch (Exception ex)
            {
                new LorvaBex.Code.ExceptionMode(ex);
            }
        }
        /// <summary>
        /// Reverses _OutTransferDetails into _InTransferDetails.
        /// </summary>
        private static void CreateInTransferDetails()
        {
            try
            {
                if (_OutTransferDetails.Count > 0)
                {
                    foreach (var k in _OutTransferDetails)
                    {
                        _InTransferDetails.Add(k.Value, k.Key);
                    }
                }
            }
            catch (Exception ex)
            {
                new LorvaBex.Code.ExceptionMode(ex);
            }
        }
        public static IDictionary<string, string> OutTransferDetails
        {
            get { return vTableFrame._OutTransferDetails; }
        }
        public static IDictionary<string, string> InTransferDetails
        {
            get { return vTableFrame._InTransferDetails; }
        }


        /// <summary>
        /// 收款单
        /// </summary>
        private static void CreateOutGetPayment()
        {
            // Builds receipt document columns. Here "NetWorkID" is labelled as the receiving point
            // and "DestNetWorkID" as the owning point, the opposite arrangement to the payment
            // document map.
            try
            {
                _OutGetPayment.Add("PayNo", "收款单号");
                _OutGetPayment.Add("PayAmount", "收款总金额");
                _OutGetPayment.Add("Operation", "操作者");
                _OutGetPayment.Add("NetWorkID", "收款网点");
                _OutGetPayment.Add("DestNetWorkID", "所属网点");
                _OutGetPayment.Add("IsAudit", "审核状态");
                _OutGetPayment.Add("Remark", "备注");
                _OutGetPayment.Add("CreateTime", "收款日期");
            }
            catch (Exception ex)
            {
                new LorvaBex.Code.ExceptionMode(ex);
            }
        }
        /// <summary>
        /// Reverses _OutGetPayment. Its labels are specific to receipts, so they do not collide
        /// with the payment labels, which live in their own map anyway.
        /// </summary>
        private static void CreateInGetPayment()
        {
            try
            {
                if (_OutGetPayment.Count > 0)
                {
                    foreach (var k in _OutGetPayment)
                    {
                        _InGetPayment.Add(k.Value, k.Key);
                    }
                }
            }
            catch (Exception ex)
            {
                new LorvaBex.Code.ExceptionMode(ex);
            }
        }
        public static IDictionary<string, string> OutGetPayment
        {
            get { return vTableFrame._OutGetPayment; }
        }
        public static IDictionary<string, string> InGetPayment
        {
            get { return vTableFrame._InGetPayment; }
        }

        /// <summary>
        /// 付款单
        /// </summary>
        private static void CreateOutSetPayment()
        {
            // Builds payment document columns with the same column names as the receipt map. The
            // labels are reworded for paying, and "DestNetWorkID" means the receiving point.
            try
            {
                _OutSetPayment.Add("PayNo", "付款单号");
                _OutSetPayment.Add("PayAmount", "付款总金额");
                _OutSetPayment.Add("Operation", "操作者");
                _OutSetPayment.Add("NetWorkID", "付款网点");
                _OutSetPayment.Add("DestNetWorkID", "收款网点");
                _OutSetPayment.Add("IsAudit", "审核状态");
                _OutSetPayment.Add("Remark", "备注");
                _OutSetPayment.Add("CreateTime", "付款日期");
            }
            catch (Exception ex)
            {
                new LorvaBex.Code.ExceptionMode(ex);
            }
        }
        /// <summary>
        /// Reverses _OutSetPayment into _InSetPayment.
        /// </summary>
        private static void CreateInSetPayment()
        {
            try
            {
                if (_OutSetPayment.Count > 0)
                {
                    foreach (var k in _OutSetPayment)
                    {
                        _InSetPayment.Add(k.Value, k.Key);
                    }
                }
            }
            catch (Exception ex)
            {
                new LorvaBex.Code.ExceptionMode(ex);
            }
        }
        public static IDictionary<string, string> OutSetPayment
        {
            get { return vTableFrame._OutSetPayment; }
        }
        public static IDictionary<string, string> InSetPayment
        {
            get { return vTableFrame._InSetPayment; }
        }

        #region//油卡管理

        /// <summary>
        /// 油卡管理
        /// </summary>
        private static void CreateOutOilCard()
        {
            // Builds fuel card columns. The enabled column is stored as "IsEnabledName" and the
            // network column as "NetWorkName", not as ID columns.
            try
            {
                _OutOilCard.Add("OilCardNo", "油卡编号");
                _OutOilCard.Add("OilCardMoney", "油卡金额");
                _OutOilCard.Add("BelongTo", "所属公司");
                _OutOilCard.Add("EffectiveTime", "生效日期");
                _OutOilCard.Add("DoeTime", "到期日期");
                _OutOilCard.Add("IsEnabledName", "是否启用");
                _OutOilCard.Add("Operator", "操作人");
                _OutOilCard.Add("Remark", "备注");
                _OutOilCard.Add("NetWorkName", "所属网点");
                _OutOilCard.Add("CreateTime", "创建时间");
                _OutOilCard.Add("EditTime", "修改时间");
            }
            catch (Exception ex)
            {
                new LorvaBex.Code.ExceptionMode(ex);
            }
        }
        /// <summary>
        /// Reverses _OutOilCard into _InOilCard.
        /// </summary>
        private static void CreateInOilCard()
        {
            try
            {
                if (_OutOilCard.Count > 0)
                {
                    foreach (var k in _OutOilCard)
                    {
                        _InOilCard.Add(k.Value, k.Key);
                    }
                }
            }
            catch (Exception ex)
            {
                new LorvaBex.Code.ExceptionMode(ex);
            }
        }
        public static IDictionary<string, string> OutOilCard
        {
            get { return vTableFrame._OutOilCard; }
        }
        public static IDictionary<string, string> InOilCard
        {
            get { return vTableFrame._InOilCard; }
        }

        /// <summary>
        /// 油卡使用明细
        /// </summary>
        private static void CreateOutOilCardUse()
        {
            // Builds fuel card usage columns, tracking the amount used, return time and person,
            // and a status stored as "IsStatusName".
            try
            {
                _OutOilCardUse.Add("OilCardNo", "油卡编号");
                _OutOilCardUse.Add("OilCardMoney", "油卡金额");
                _OutOilCardUse.Add("UseMoney", "使用金额");
                _OutOilCardUse.Add("UseNo", "用途");
                _OutOilCardUse.Add("BackTime", "返还时间");
                _OutOilCardUse.Add("BackOperator", "返还人");
                _OutOilCardUse.Add("Operator", "操作人");
                _OutOilCardUse.Add("Remark", "备注");
                _OutOilCardUse.Add("IsStatusName", "返还状态");
                _OutOilCardUse.Add("NetWorkName", "所属网点");
                _OutOilCardUse.Add("CreateTime", "创建时间");
                _OutOilCardUse.Add("EditTime", "修改时间");
            }
            catch (Exception ex)
            {
                new LorvaBex.Code.ExceptionMode(ex);
            }
        }
        /// <summary>
        /// Reverses _OutOilCardUse into _InOilCardUse. InitInfotMation calls it after
        /// CreateInSignNodes, which does not matter since the reverse builders are independent.
        /// </summary>
        private static void CreateInOilCardUse()
        {
            try
            {
                if (_OutOilCardUse.Count > 0)
                {
                    foreach (var k in _OutOilCardUse)
                    {
                        _InOilCardUse.Add(k.Value, k.Key);
                    }
                }
            }
            catch (Exception ex)
            {
                new LorvaBex.Code.ExceptionMode(ex);
            }
        }
        public static IDictionary<string, string> OutOilCardUse
        {
            get { return vTableFrame._OutOilCardUse; }
        }
        public static IDictionary<string, string> InOilCardUse
        {
            get { return vTableFrame._InOilCardUse; }
        }

        #endregion

        /// <summary>
        /// 付款明细
        /// </summary>
        private static void CreateOutPaymentDetails()
        {
            // Builds payment line columns. These include the document number and type, the
            // settlement type and amount due, and the receipt and audit fields.
            try
            {
                _OutPaymentDetails.Add("DocumNo", "单据编号");
                _OutPaymentDetails.Add("DocumType", "单据类型");
                _OutPaymentDetails.Add("ClearType", "结算类型");
                _OutPaymentDetails.Add("ClearPay", "应结金额");
                _OutPaymentDetails.Add("IsEnabled", "结算状态");
                _OutPaymentDetails.Add("Operator", "订单操作者");
                _OutPaymentDetails.Add("RecePay", "收款金额");
                _OutPaymentDetails.Add("ReceTime", "收款日期");
                _OutPaymentDetails.Add("ReceOperator", "收款人");
                _OutPaymentDetails.Add("ReceNetWorkID", "收款网点");
                _OutPaymentDetails.Add("IsAudit", "是否审核");
                _OutPaymentDetails.Add("AuditID", "审核编号");
                _OutPaymentDetails.Add("NetWorkID", "所属网点");
            }
            catch (Exception ex)
            {
                new LorvaBex.Code.ExceptionMode(ex);
            }
        }
        /// <summary>
        /// Reverses _OutPaymentDetails into _InPaymentDetails.
        /// </summary>
        private static void CreateInPaymentDetails()
        {
            try
            {
                if (_OutPaymentDetails.Count > 0)
                {
                    foreach (var k in _OutPaymentDetails)
                    {
                        _InPaymentDetails.Add(k.Value, k.Key);
                    }
                }
            }
            catch (Exception ex)
            {
                new LorvaBex.Code.ExceptionMode(ex);
            }
        }
        public static IDictionary<string, string> OutPaymentDetails
        {
            get { return vTableFrame._OutPaymentDetails; }
        }
        public static IDictionary<string, string> InPaymentDetails
        {
            get { return vTableFrame._InPaymentDetails; }
        }

        /// <summary>
        /// 网点帐目
        /// </summary>
        private static void CreateOutNetWorkCost()
        {
            // Builds network ledger columns, with a flow amount, accounting subject, cost type and
            // amount, and the entry time.
            try
            {
                _OutNetWorkCost.Add("CostNo", "帐目编号");
                _OutNetWorkCost.Add("NetWorkID", "所属网点");
                _OutNetWorkCost.Add("CostFlow", "帐目金额");
                _OutNetWorkCost.Add("SubjectType", "会计科目");
                _OutNetWorkCost.Add("CostType", "费用类型");
                _OutNetWorkCost.Add("CostMoney", "费用金额");
                _OutNetWorkCost.Add("CostExplain", "费用说明");
                _OutNetWorkCost.Add("Operator", "操作者");
                _OutNetWorkCost.Add("CreateTime", "入帐时间");
            }
            catch (Exception ex)
            {
                new LorvaBex.Code.ExceptionMode(ex);
            }
        }
        /// <summary>
        /// Reverses _OutNetWorkCost into _InNetWorkCost.
        /// </summary>
        private static void CreateInNetWorkCost()
        {
            try
            {
                if (_OutNetWorkCost.Count > 0)
                {
                    foreach (var k in _OutNetWorkCost)
                    {
                        _InNetWorkCost.Add(k.Value, k.Key);
                    }
                }
            }
            catch (Exception ex)
            {
                new LorvaBex.Code.ExceptionMode(ex);
            }
        }
        public static IDictionary<string, string> OutNetWorkCost
        {
            get { return vTableFrame._OutNetWorkCost; }
        }
        public static IDictionary<string, string> InNetWorkCost
        {
            get { return vTableFrame._InNetWorkCost; }
        }

        /// <summary>
        /// 订单费用
        /// </summary>
        private static void CreateOutExpenDetails()
        {
            // Fills _OutOrderExpenDetails, the order cost line map, even though the method name
            // has no "Order" in it. Its columns add a payment slip number and a cost date to the
            // settlement fields.
            try
            {
                _OutOrderExpenDetails.Add("ExpenNo", "单据编号");
                _OutOrderExpenDetails.Add("ClearType", "费用类型");
                _OutOrderExpenDetails.Add("ClearPay", "应结金额");
                _OutOrderExpenDetails.Add("IsEnabled", "结算状态");
                _OutOrderExpenDetails.Add("Operator", "订单操作者");
                _OutOrderExpenDetails.Add("RecePay", "收款金额");
                _OutOrderExpenDetails.Add("ReceTime", "收款日期");
                _OutOrderExpenDetails.Add("ReceOperator", "收款人");
                _OutOrderExpenDetails.Add("CostNo", "缴款单号");
                _OutOrderExpenDetails.Add("ReceNetWorkID", "收款网点");
                _OutOrderExpenDetails.Add("IsAudit", "是否审核");
                _OutOrderExpenDetails.Add("AuditID", "审核编号");
                _OutOrderExpenDetails.Add("NetWorkID", "所属网点");
                _OutOrderExpenDetails.Add("CreateTime", "费用日期");
            }
            catch (Exception ex)
            {
                new LorvaBex.Code.ExceptionMode(ex);
            }
        }
        /// <summary>
        /// Reverses _OutOrderExpenDetails into _InOrderExpenDetails. It pairs with
        /// CreateOutExpenDetails.
        /// </summary>
        private static void CreateInExpenDetails()
        {
            try
            {
                if (_OutOrderExpenDetails.Count > 0)
                {
                    foreach (var k in _OutOrderExpenDetails)
                    {
                        _InOrderExpenDetails.Add(k.Value, k.Key);
                    }
                }
            }
            catch (Exception ex)
            {
                new LorvaBex.Code.ExceptionMode(ex);
            }
        }
        public static IDictionary<string, string> OutOrderExpenDetails
        {
            get { return vTableFrame._OutOrderExpenDetails; }
        }
        public static IDictionary<string, string> InOrderExpenDetails
        {
            get { return vTableFrame._InOrderExpenDetails; }
        }


        /// <summary>
        /// 发运费用
        /// </summary>
        private static void CreateOutTransExpenDetails()
        {
            // Builds transfer cost line columns. These match the order cost lines except that no
            // cost date column is added.
            try
            {
                _OutTransExpenDetails.Add("ExpenNo", "单据编号");
                _OutTransExpenDetails.Add("ClearType", "费用类型");
                _OutTransExpenDetails.Add("ClearPay", "应结金额");
                _OutTransExpenDetails.Add("IsEnabled", "结算状态");
                _OutTransExpenDetails.Add("Operator", "订单操作者");
                _OutTransExpenDetails.Add("RecePay", "收款金额");
                _OutTransExpenDetails.Add("ReceTime", "收款日期");
                _OutTransExpenDetails.Add("ReceOperator", "收款人");
                _OutTransExpenDetails.Add("CostNo", "缴款单号");
                _OutTransExpenDetails.Add("ReceNetWorkID", "收款网点");
                _OutTransExpenDetails.Add("IsAudit", "是否审核");
                _OutTransExpenDetails.Add("AuditID", "审核编号");
                _OutTransExpenDetails.Add("NetWorkID", "所属网点");
            }
            catch (Exception ex)
            {
                new LorvaBex.Code.ExceptionMode(ex);
            }
        }
        /// <summary>
        /// Reverses _OutTransExpenDetails into _InTransExpenDetails.
        /// </summary>
        private static void CreateInTransExpenDetails()
        {
            try
            {
                if (_OutTransExpenDetails.Count > 0)
                {
                    foreach (var k in _OutTransExpenDetails)
                    {
                        _InTransExpenDetails.Add(k.Value, k.Key);
                    }
                }
            }
            catch (Exception ex)
            {
                new LorvaBex.Code.ExceptionMode(ex);
            }
        }
        public static IDictionary<string, string> OutTransExpenDetails
        {
            get { return vTableFrame._OutTransExpenDetails; }
        }
        public static IDictionary<string, string> InTransExpenDetails
        {
            get { return vTableFrame._InTransExpenDetails; }
        }

        /// <summary>
        /// 日常费用
        /// </summary>
        private static void CreateOutDailyCostDetails()
        {
            // Builds daily cost columns: document number, amounts due in and out, operator, date
            // and summary.
            try
            {
                _OutDailyCostDetails.Add("DailyNo", "单据编号");
                _OutDailyCostDetails.Add("IncomeCost", "待收金额");
                _OutDailyCostDetails.Add("ExpendCost", "待付金额");
                _OutDailyCostDetails.Add("Operator", "操作员");
                _OutDailyCostDetails.Add("ClearTime", "费用日期");
                _OutDailyCostDetails.Add("Remark", "费用摘要");
            }
            catch (Exception ex)
            {
                new LorvaBex.Code.ExceptionMode(ex);
            }
        }
        /// <summary>
        /// Reverses _OutDailyCostDetails. InitInfotMation calls it last among the reverse builders.
        /// </summary>
        private static void CreateInDailyCostDetails()
        {
            try
            {
                if (_OutDailyCostDetails.Count > 0)
                {
                    foreach (var k in _OutDailyCostDetails)
                    {
                        _InDailyCostDetails.Add(k.Value, k.Key);
                    }
                }
            }
            catch (Exception ex)
            {
                new LorvaBex.Code.ExceptionMode(ex);
            }
        }
        public static IDictionary<string, string> OutDailyCostDetails
        {
            get { return vTableFrame._OutDailyCostDetails; }
        }
        public static IDictionary<string, string> InDailyCostDetails
        {
            get { return vTableFrame._InDailyCostDetails; }
        }

        /// <summary>
        /// 回单资料
        /// </summary>
        private static void CreateOutReceiptDetails()
        {
            // Builds return-receipt columns. The total count is stored next to four separate
            // counts for pending sign-off, pending return, signed and returned copies, all as
            // independent columns.
            try
            {
                _OutReceiptDetails.Add("OrderNo", "承运编号");
                _OutReceiptDetails.Add("LicenseNumber", "车牌号");
                _OutReceiptDetails.Add("ReceiptCount", "回单份数");
                _OutReceiptDetails.Add("WReceiptCount", "待签份数");
                _OutReceiptDetails.Add("BReceiptCount", "待返份数");
                _OutReceiptDetails.Add("RReceiptCount", "已签份数");
                _OutReceiptDetails.Add("GReceiptCount", "已返份数");
                _OutReceiptDetails.Add("TransTime", "发运时间");
                _OutReceiptDetails.Add("ReceiptTime", "返回日期");
                _OutReceiptDetails.Add("IsEnabled", "回单状态");
                _OutReceiptDetails.Add("Operator", "操作者");
                _OutReceiptDetails.Add("ReceOperator", "签收人");
                _OutReceiptDetails.Add("SignTime", "签收时间");
                _OutReceiptDetails.Add("Remark", "备注");
            }
            catch (Exception ex)
            {
                new LorvaBex.Code.ExceptionMode(ex);
            }
        }
        /// <summary>
        /// Reverses _OutReceiptDetails. This reverse builder uses an empty catch, unlike the
        /// ExceptionMode reporting in its neighbours, so a stopped copy leaves no trace.
        /// </summary>
        private static void CreateInReceiptDetails()
        {
            try
            {
                if (_OutReceiptDetails.Count > 0)
                {
                    foreach (var k in _OutReceiptDetails)
                    {
                        _InReceiptDetails.Add(k.Value, k.Key);
                    }
                }
            }
            catch
            {
            }
        }
        public static IDictionary<string, string> OutReceiptDetails
        {
            get { return vTableFrame._OutReceiptDetails; }
        }
        public static IDictionary<string, string> InReceiptDetails
        {
            get { return vTableFrame._InReceiptDetails; }
        }
       
        #endregion

        #endregion
        /// <summary>
        /// 紧急程度
        /// </summary>
        private static void CreateViewInfo()
        {
            #region//工作流相关配置信息
            //工作流紧急程度分类  
            _OutNeedLevelView.Add(0, "非紧急");
            // Urgency codes run from 0, not urgent, up to 2, urgent, so a larger code means more
            // urgent. These Adds have no try block. Running this method a second time would throw
            // on key 0 and escape the static constructor.
            _OutNeedLevelView.Add(1, "较紧急");
            _OutNeedLevelView.Add(2, "紧急");

            //审核类型
            _OutAuditTypeView.Add(1, "审核");
            // Audit type codes start at 1. Unlike the other views here, 0 has no entry, so a
            // default int is not a valid type.
            _OutAuditTypeView.Add(2, "抄送");
            _OutAuditTypeView.Add(3, "通知");

            //审核状态
            _OutAuditStatusView.Add(0, "审核未通过");
            // Audit results: 0 not passed, 1 passed, 2 rejected back.
            _OutAuditStatusView.Add(1, "审核通过");
            _OutAuditStatusView.Add(2, "驳回");
            #endregion

            #region//劳动合同
            //合同类型视图
            _OutContractTypeView.Add(0, "固定期限类型");
            // Contract types use codes 0 to 2 for fixed-term, open-ended and choice-based
            // contracts.
            _OutContractTypeView.Add(1, "无固定期限类型");
            _OutContractTypeView.Add(2, "任选型合同类型");
            //合同状态视图
            _OutContractStatusView.Add(0, "合同已过期");
            // Contract status codes run from 0, expired, through in-term and renewed to terminated
            // and left, ending at 4.
            _OutContractStatusView.Add(1, "合同期中");
            _OutContractStatusView.Add(2, "合同期中(续签)");
            _OutContractStatusView.Add(3, "已解除");
            _OutContractStatusView.Add(4, "已离职");

            //用户性别
            _OutUserSexView.Add(0, "女");
            // Sex codes are 0 for female and 1 for male. Any other stored value is absent from the
            // view and throws through the indexer.
            _OutUserSexView.Add(1, "男");
            #endregion
        }

    }
}
