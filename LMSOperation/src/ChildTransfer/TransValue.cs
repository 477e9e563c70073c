using System;

namespace LMS.Operation.ChildTransfer
{
    /// <summary>
    /// 发运单对象
    /// </summary>
    class TransValue
    {
        /// <summary>
        /// 发运编号
        /// </summary>
        public string TransNo { get; set; }
        /// <summary>
        /// 运输类型
        /// </summary>
        public string TransType { get; set; }
        /// <summary>
        /// 上级发运单ID
        /// </summary>
        public int ParenTransID { get; set; }
        /// <summary>
        /// 来源发运单ID
        /// </summary>
        public int STransID { get; set; }
        /// <summary>
        /// 分供方ID
        /// </summary>
        public int CarrerID { get; set; }
        /// <summary>
        /// 分供方
        /// </summary>
        public string CarrerName { get; set; }
        /// <summary>
        /// 分供方电话
        /// </summary>
        public string CarrerPhone { get; set; }
        /// <summary>
        /// 分供方编号
        /// </summary>
        public string CarrerNo { get; set; }
        /// <summary>
        /// 车辆ID
        /// </summary>
        public int LicenseNumberID { get; set; }
        /// <summary>
        /// 车牌号
        /// </summary>
        public string LicenseNumber { get; set; }
        /// <summary>
        /// 线路ID
        /// </summary>
        public int LineID { get; set; }
        /// <summary>
        /// 到达网点ID
        /// </summary>
        public int DestNetWorkID { get; set; }
        /// <summary>
        /// 发运公里数
        /// </summary>
        public double TransKM { get; set; }
        /// <summary>
        /// 司机ID
        /// </summary>
        public int DriverID { get; set; }
        /// <summary>
        /// 司机
        /// </summary>
        public string DriverName { get; set; }
        /// <summary>
        /// 司机电话
        /// </summary>
        public string DriverPhone { get; set; }
        /// <summary>
        /// 证件号码
        /// </summary>
        public string DriverPID { get; set; }
        /// <summary>
        /// 联系电话(备用)
        /// </summary>
        public string OtherPhone { get; set; }
        /// <summary>
        /// 发运费用
        /// </summary>
        public decimal TransPrice { get; set; }
        /// <summary>
        /// 预付金额
        /// </summary>
        public decimal TransPrepay { get; set; }
        /// <summary>
        /// 到付金额
        /// </summary>
        public decimal TransArrivepay { get; set; }
        /// <summary>
        /// 回付金额
        /// </summary>
        public decimal TransBackpay { get; set; }
        /// <summary>
        /// 月结金额
        /// </summary>
        public decimal TransMonthlyPay { get; set; }
        /// <summary>
        /// 发运押金
        /// </summary>
        public decimal TransDeposit { get; set; }
        /// <summary>
        /// 待返货款
        /// </summary>
        public decimal TransBackCollect { get; set; }
        /// <summary>
        /// 待返到付
        /// </summary>
        public decimal TransBackArrive { get; set; }
        /// <summary>
        /// 油卡卡号
        /// </summary>
        public string OilCard { get; set; }
        /// <summary>
        /// 油卡金额
        /// </summary>
        public decimal OilMoney { get; set; }
        /// <summary>
        /// 代收货款
        /// </summary>
        public decimal CollectValue { get; set; }
        /// <summary>
        /// 货款中扣
        /// </summary>
        public decimal TransDeductPay { get; set; }
        /// <summary>
        /// 发运时间
        /// </summary>
        public DateTime TransTime { get; set; }
    }
}
