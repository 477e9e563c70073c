using System;

namespace LMS.Operation.ChildBusiness.ChildBusinessDocuments
{
    /// <summary>
    /// 运单对象
    /// </summary>
    class OrderValue
    {
        /// <summary>
        /// 单号
        /// </summary>
        public string OrderNo { get; set; }
        /// <summary>
        /// 级别
        /// </summary>
        public int OrderLevel { get; set; }
        /// <summary>
        /// 付款方式
        /// </summary>
        public string DeliveryTerm { get; set; }
        /// <summary>
        /// 收货日期
        /// </summary>
        public DateTime ReceiptDate { get; set; }
        /// <summary>
        /// 发货客户ID
        /// </summary>
        public int CustomerID { get; set; }
        /// <summary>
        /// 发货客户名称
        /// </summary>
        public string CustomerName { get; set; }
        /// <summary>
        /// 发货客户联系人
        /// </summary>
        public string CustomerLinkMan { get; set; }
        /// <summary>
        /// 发货客户电话
        /// </summary>
        public string CustomerPhone { get; set; }
        /// <summary>
        /// 发货客户地址
        /// </summary>
        public string CustomerAddress { get; set; }
        /// <summary>
        /// 收货客户ID
        /// </summary>
        public int ReceiverID { get; set; }
        /// <summary>
        /// 收货客户名称
        /// </summary>
        public string ReceiverName { get; set; }
        /// <summary>
        /// 收货客户联系人
        /// </summary>
        public string ReceiverLinkMan { get; set; }
        /// <summary>
        /// 收货客户电话
        /// </summary>
        public string ReceiverPhone { get; set; }
        /// <summary>
        /// 收货客户地址
        /// </summary>
        public string ReceiverAddress { get; set; }
        /// <summary>
        /// 网点ID
        /// </summary>
        public int NetWorkID { get; set; }
        /// <summary>
        /// 目的地地址
        /// </summary>
        public string DestAddress { get; set; }
        /// <summary>
        /// 目的地网点ID
        /// </summary>
        public int DestNetWorkID { get; set; }
        /// <summary>
        /// 运单类型
        /// </summary>
        public int OrderType { get; set; }
        /// <summary>
        /// 运输类型
        /// </summary>
        public string TransMode { get; set; }
        /// <summary>
        /// 回单类型
        /// </summary>
        public string ReceiptType { get; set; }
        /// <summary>
        /// 系数据总数
        /// </summary>
        public int DataCount { get; set; }
        /// <summary>
        /// 实际接收数量
        /// </summary>
        public int ReceiptCount { get; set; }
        /// <summary>
        /// 业务员
        /// </summary>
        public string Operator { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 预付款
        /// </summary>
        public decimal Prepay { get; set; }
        /// <summary>
        /// 到付款
        /// </summary>
        public decimal ArrivePay { get; set; }
        /// <summary>
        /// 返单付款
        /// </summary>
        public decimal BackPay { get; set; }
        /// <summary>
        /// 月结付款
        /// </summary>
        public decimal MonthlyPay { get; set; }
        /// <summary>
        /// 批价
        /// </summary>
        public decimal AgencyPrice { get; set; }
        /// <summary>
        /// 比价付款
        /// </summary>
        public decimal AgencyPay { get; set; }
        /// <summary>
        /// 保险费用
        /// </summary>
        public decimal SecurePay { get; set; }
        /// <summary>
        /// 扣款金额
        /// </summary>
        public decimal DeductPay { get; set; }
        /// <summary>
        /// 业务员
        /// </summary>
        public string SalesMan { get; set; }
    }
}
