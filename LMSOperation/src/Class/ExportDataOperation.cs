/*
 * Exports a DataTable to an Excel file after passing it through
 * DataTableOperation.ReplaceTableColumn with TableHead and the extra column arguments; any
 * exception is caught and reported as false.
 */
using System.Collections.Generic;
using System.Data;
using LorvaBex.Code.vData;
using System.Windows.Forms;
using LMS.Data.Operation;
using LorvaBex.Code;

namespace LMS.Operation.Class
{
    /// <summary>
    /// CreatePerpose:数据导出类
    /// </summary>
    internal static class ExportDataOperation
    {
        public static bool ExportExcelOperation(DataTable vTable, string vPath, IDictionary<string,string> TableHead,string SheetName = "导出信息表", params string[] value)
        {
            try
            {
                DataTable vDt = DataTableOperation.ReplaceTableColumn(vTable, TableHead, value);
                DataTableOperation.DataTableToExcel(vDt, vPath, SheetName);
                return true;
            }
            catch { return false; }
        }
    }
}
