/*
 * Writes a small typed table to an .xls or .xlsx file with DataTableOperation, reads it back, and
 * checks that column names, column count, row order and values survive; every value comes back as
 * text.
 */
using System;
using System.Data;
using System.IO;
using LorvaBex.Code.vData;
using Xunit;

namespace LMS.Tests.LorvaBex
{
    public class ExcelConverterTests
    {
        [Theory]
        [InlineData(".xls")]
        [InlineData(".xlsx")]
        public void TableRoundTripsThroughAnExcelFile(string extension)
        {
            DataTable table = new DataTable("部门");
            table.Columns.Add("部门名称", typeof(string));
            table.Columns.Add("人数", typeof(int));
            table.Columns.Add("Price", typeof(decimal));
            table.Columns.Add("CreateTime", typeof(DateTime));
            table.Rows.Add("财务部", 12, 3.5m, new DateTime(2014, 8, 3, 10, 10, 0));
            table.Rows.Add("O'Neil", 0, 100m, new DateTime(2015, 1, 2));
            // A fresh name in the temp folder for each run; the finally block deletes the file
            // even when an assertion fails.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + extension);
            try
            {
                DataTableOperation.DataTableToExcel(table, path, "导出信息表");
                DataTable back = DataTableOperation.ExcelToDataTable(path);

                Assert.Equal(new[] { "部门名称", "人数", "Price", "CreateTime" }, new[] { back.Columns[0].ColumnName, back.Columns[1].ColumnName, back.Columns[2].ColumnName, back.Columns[3].ColumnName });
                Assert.Equal(4, back.Columns.Count);
                // Typed cells come back as strings: 12 as "12", 3.5m as "3.5", and the DateTime as
                // yyyy-MM-dd HH:mm:ss.
                Assert.Equal(new object[] { "财务部", "12", "3.5", "2014-08-03 10:10:00" }, back.Rows[0].ItemArray);
                // 100m reads back as "100", and a midnight date keeps its 00:00:00.
                Assert.Equal(new object[] { "O'Neil", "0", "100", "2015-01-02 00:00:00" }, back.Rows[1].ItemArray);
                Assert.Equal(2, back.Rows.Count);
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}
