/*
 * Builds transfer-order reports in two forms: line or carrier transfers with one details
 * subreport, and intermodal transfers with details, accept and send subreports. Before it is
 * added, each detail table is narrowed to the rows of the transfer in the first row of the
 * transfer table. Company header parameters are then added in both cases.
 */
using System.Data;
using LMS.Reports.Class;

namespace LMS.Reports.ReoprtsOperation {
    /// <summary>
    /// 调拨单报表: 调拨单与其货物明细(子报表)
    /// </summary>
    internal class TransReportOperation : DocumentReportOperation {
        /// <summary>
        /// 专线或中转调拨单
        /// </summary>
        /// <param name="_TransTable">调拨单</param>
        /// <param name="_TransDetailsTable">调拨明细(可含其他调拨单的明细, 只取本单的)</param>
        /// <param name="LineReport">true 专线, false 中转</param>
        public TransReportOperation(DataTable _TransTable, DataTable _TransDetailsTable, bool LineReport) {
            // Both the line and the carrier variant use the same TransDetailsReport subreport.
            if (InitReport(_TransTable, LineReport ? ReportObject.TransLineReport : ReportObject.TransCarrierReport)) {
                AddSubReport(TransDetails(_TransTable, _TransDetailsTable), ReportObject.TransDetailsReport);
                InitReportParamete(CompanyParamete());
            }
        }
        /// <summary>
        /// 联运调拨单
        /// </summary>
        /// <param name="_TransTable">调拨单</param>
        /// <param name="_TransDetailsTable">调拨明细</param>
        /// <param name="_AcceptTransDetails">接收明细</param>
        /// <param name="_SendTransDetails">发送明细</param>
        public TransReportOperation(DataTable _TransTable, DataTable _TransDetailsTable, DataTable _AcceptTransDetails, DataTable _SendTransDetails) {
            if (InitReport(_TransTable, ReportObject.TransOtherReport)) {
                AddSubReport(TransDetails(_TransTable, _TransDetailsTable), ReportObject.TransDetailsReport);
                AddSubReport(TransDetails(_TransTable, _AcceptTransDetails), ReportObject.TransAcceptReport);
                AddSubReport(TransDetails(_TransTable, _SendTransDetails), ReportObject.TransSendReport);
                InitReportParamete(CompanyParamete());
            }
        }
        /// <summary>
        /// 本调拨单(首行 ID)的明细 (按 TransID)
        /// </summary>
        private static DataTable TransDetails(DataTable _TransTable, DataTable _Details) {
            // With no transfer row, or a missing ID or TransID column, the input table itself is
            // returned unfiltered, so every detail row appears.
            if (_TransTable.Rows.Count == 0 || !_TransTable.Columns.Contains("ID") || !_Details.Columns.Contains("TransID")) {
                return _Details;
            }
            // Clone copies only the schema; ImportRow then copies each matching row with its
            // values.
            DataTable _Table = _Details.Clone();
            // IDs are compared as strings, so an integer ID 5 matches a TransID of 5 stored as int
            // or text. For example, detail rows with TransID 5, 7 and 5 give a two-row table.
            string _TransID = _TransTable.Rows[0]["ID"].ToString();
            foreach (DataRow _Row in _Details.Rows) {
                // Deleted rows are skipped because reading their current values throws.
                if (_Row.RowState != DataRowState.Deleted && _Row["TransID"].ToString() == _TransID) {
                    _Table.ImportRow(_Row);
                }
            }
            return _Table;
        }
    }
}
