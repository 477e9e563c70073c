/*
 * Builds the pickup order report: the order table is the main data, the details table becomes the
 * OrderDetailsReport subreport, and the company header parameters gain a barcode image of the
 * waybill number.
 */
using System.Data;
using System.Drawing;
using LMS.Reports.Class;

namespace LMS.Reports.ReoprtsOperation {
    /// <summary>
    /// 提货单报表: 订单、货物明细(子报表)、运单号条码
    /// </summary>
    internal class OrderReportsOperation : DocumentReportOperation {
        /// <summary>
        /// 运单号条码图像参数
        /// </summary>
        protected string ORDERNOIMAGE = "OrderNoImage";
        protected string ORDERNOIMAGEFILE = "OrderNoImage.png";

        public OrderReportsOperation(DataTable _OrderTable, DataTable _DetailsTable, Image OrderNoImage) {
            // If InitReport fails, no subreport or parameters are added.
            if (InitReport(_OrderTable, ReportObject.OrderReport)) {
                AddSubReport(_DetailsTable, ReportObject.OrderDetailsReport);
                var _Paramete = CompanyParamete();
                // A null OrderNoImage gives an empty string for this parameter.
                _Paramete.Add(ORDERNOIMAGE, SaveImage(OrderNoImage, ORDERNOIMAGEFILE));
                InitReportParamete(_Paramete);
            }
        }
    }
}
