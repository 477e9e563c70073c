using System.Drawing;
using System.Data;
using LMS.Reports.ReoprtsOperation;

namespace LMS.Reports.Class {
    
    /// <summary>
    /// 单据报表
    /// </summary>
    public abstract class DocumentsReports  {
        #region 提货单
        /// <summary>
        /// 打印提货单
        /// </summary>
        /// <param name="_OrderTable"></param>
        /// <param name="_DetailsTable"></param>
        public static void PrintOrder(DataTable _OrderTable, DataTable _DetailsTable,Image OrderNoImage) {
            // Each call builds a fresh operation object, so no report state carries over between
            // documents; the object is not disposed here.
            new OrderReportsOperation(_OrderTable, _DetailsTable, OrderNoImage).Print();
        }
        /// <summary>
        /// 展示提货单
        /// </summary>
        /// <param name="_OrderTable"></param>
        /// <param name="_DetailsTable"></param>
        public static void ShowOrder(DataTable _OrderTable, DataTable _DetailsTable,Image OrderNoImage) {
            // Preview opens a modal dialog, so this call returns only after the user closes the
            // viewer.
            new OrderReportsOperation(_OrderTable, _DetailsTable, OrderNoImage).ShowReport();
        }
        #endregion
        #region 调拨单
        /// <summary>
        /// 线上调拨
        /// </summary>
        /// <param name="_TransTable"></param>
        /// <param name="_TransDetailsTable"></param>
        public static void PrintTransLineReport(DataTable _TransTable, DataTable _TransDetailsTable) {
            // The flag true selects the line transfer layout; PrintTransCarrierReport passes false
            // for the carrier layout with the same two tables.
            new TransReportOperation(_TransTable, _TransDetailsTable, true).Print();
        }
        /// <summary>
        /// 外部调拨
        /// </summary>
        /// <param name="_TransTable"></param>
        /// <param name="_TransDetailsTable"></param>
        public static void PrintTransCarrierReport(DataTable _TransTable, DataTable _TransDetailsTable) {
            // Same tables as the line transfer, but false selects the carrier layout.
            new TransReportOperation(_TransTable, _TransDetailsTable, false).Print();
        } 
        /// <summary>
        /// 联运调拨
        /// </summary>
        /// <param name="_TransTable"></param>
        /// <param name="_TransDetailsTable"></param>
        /// <param name="_AcceptTransDetails"></param>
        /// <param name="_SendTransDetails"></param>
        public static void PrintTransOtherReport(DataTable _TransTable, DataTable _TransDetailsTable,DataTable _AcceptTransDetails,DataTable _SendTransDetails) {
            // Combined transport uses the four-table constructor, adding received and sent detail
            // tables alongside the header and detail tables.
            new TransReportOperation(_TransTable, _TransDetailsTable,_AcceptTransDetails,_SendTransDetails).Print();
        }
        /// <summary>
        /// 展示调拨
        /// </summary>
        /// <param name="_TransTable"></param>
        /// <param name="_TransDetailsTable"></param>
        public static void ShowTransLineReport(DataTable _TransTable, DataTable _TransDetailsTable) {
            // Preview counterpart of PrintTransLineReport; the true flag must match so the same
            // layout is shown as printed.
            new TransReportOperation(_TransTable, _TransDetailsTable,true).ShowReport();
        }
        /// <summary>
        /// 展示调拨
        /// </summary>
        /// <param name="_TransTable"></param>
        /// <param name="_TransDetailsTable"></param>
        public static void ShowTransCarrierReport(DataTable _TransTable, DataTable _TransDetailsTable) {
            // Preview counterpart of PrintTransCarrierReport with the false flag.
            new TransReportOperation(_TransTable, _TransDetailsTable, false).ShowReport();
        }
        /// <summary>
        /// 展示调拨
        /// </summary>
        /// <param name="_TransTable"></param>
        /// <param name="_TransDetailsTable"></param>
        /// <param name="_AcceptTransDetails"></param>
        /// <param name="_SendTransDetails"></param>
        public static void ShowTransOtherReport(DataTable _TransTable, DataTable _TransDetailsTable,DataTable _AcceptTransDetails, DataTable _SendTransDetails) {
            // Preview counterpart of PrintTransOtherReport, taking the same four tables in the
            // same order.
            new TransReportOperation(_TransTable, _TransDetailsTable,_AcceptTransDetails,_SendTransDetails).ShowReport();
        }
        #endregion
    }
}
