/*
 * Moves data between DataTables and Excel workbooks through NPOI. The write paths build the whole
 * workbook in memory, choosing the format from the file extension. They add one sheet per table
 * through WriteSheet and then write the file with Save. Reading loads either workbook format and
 * turns the first sheet into a string-typed table. TableTable copies a related parent table with
 * one column replaced by child values.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using NPOI.XSSF.UserModel;

namespace LorvaBex.Code.ExcelOperation.ExcelInterop
{
    /// <summary>
    /// 表与Excel文件互转(经NPOI): .xlsx写成2007格式, 其它扩展名写成97-2003的.xls; 首行为列名
    /// </summary>
    public class ExcelConverter
    {
        public void DataTableToExcel(DataTable vTable, string FilePath, string SheetName = null)
        {
            // The extension check ignores case: "A.XLSX" gives a 2007 workbook, while anything
            // else, including no extension, gives a 97-2003 one.
            IWorkbook workbook = CreateWorkbook(FilePath);
            WriteSheet(workbook, vTable, SheetName);
            Save(workbook, FilePath);
        }

        /// <summary>
        /// 每张表一个工作表, 按表在DataSet中的顺序, 表名作工作表名
        /// </summary>
        public void DataSetToExcel(DataSet vDataSet, string FilePath)
        {
            IWorkbook workbook = CreateWorkbook(FilePath);
            foreach (DataTable table in vDataSet.Tables)
            {
                WriteSheet(workbook, table, null);
            }
            Save(workbook, FilePath);
        }

        /// <summary>
        /// 读第一个工作表: 首行为列名, 其余各行为数据, 各列均为文本(按单元格显示的样子)
        /// </summary>
        public DataTable ExcelToDataTable(string FilePath)
        {
            IWorkbook workbook;
            using (FileStream stream = new FileStream(FilePath, FileMode.Open, FileAccess.Read))
            {
                // WorkbookFactory picks the format from the file's content, not its extension; the
                // stream is closed once the workbook is loaded.
                workbook = WorkbookFactory.Create(stream);
            }
            ISheet sheet = workbook.GetSheetAt(0);
            DataTable table = new DataTable(sheet.SheetName);
            IRow head = sheet.GetRow(sheet.FirstRowNum);
            if (head == null) return table;
            DataFormatter formatter = new DataFormatter(CultureInfo.InvariantCulture);
            // LastCellNum is one past the last cell index, so every header cell is read. A blank
            // header gives an empty name, which DataTable replaces with a generated ColumnN name,
            // while two equal header texts throw DuplicateNameException.
            for (int c = 0; c < head.LastCellNum; c++)
            {
                table.Columns.Add(formatter.FormatCellValue(head.GetCell(c)), typeof(string));
            }
            for (int r = sheet.FirstRowNum + 1; r <= sheet.LastRowNum; r++)
            {
                IRow row = sheet.GetRow(r);
                // Missing rows are skipped rather than added blank; missing cells stay DBNull, and
                // cells right of the last header are ignored.
                if (row == null) continue;
                DataRow dataRow = table.NewRow();
                for (int c = 0; c < table.Columns.Count; c++)
                {
                    ICell cell = row.GetCell(c);
                    if (cell != null) dataRow[c] = formatter.FormatCellValue(cell);
                }
                table.Rows.Add(dataRow);
            }
            return table;
        }

        /// <summary>
        /// 父表的副本, 其中RepColumn列(位置、列名不变)换成关系中第一条子行的ChildColum值(如编号换成名称); 无子行的为空
        /// </summary>
        public DataTable TableTable(DataRelation vRelation, string RepColumn, string ChildColum)
        {
            if (vRelation == null) return null;
            DataTable tableParent = vRelation.ParentTable;
            DataTable globaTable = tableParent.Clone();
            DataColumn column = globaTable.Columns[RepColumn];
            // 副本还没有行, 列的类型可以改成子表列的类型
            column.DataType = vRelation.ChildTable.Columns[ChildColum].DataType;
            foreach (DataRow parentRow in tableParent.Rows)
            {
                // Deleted rows are skipped because reading their current values throws.
                if (parentRow.RowState == DataRowState.Deleted) continue;
                DataRow newRow = globaTable.NewRow();
                for (int i = 0; i < tableParent.Columns.Count; i++)
                {
                    if (i != column.Ordinal) newRow[i] = parentRow[i];
                }
                DataRow[] childRows = parentRow.GetChildRows(vRelation);
                // Only the first child row counts; further children of the same parent are
                // ignored.
                newRow[column] = childRows.Length > 0 ? childRows[0][ChildColum] : DBNull.Value;
                globaTable.Rows.Add(newRow);
            }
            // AcceptChanges leaves every copied row Unchanged, so the copy carries no pending
            // additions.
            globaTable.AcceptChanges();
            return globaTable;
        }

        private static IWorkbook CreateWorkbook(string FilePath)
        {
            if (string.Equals(Path.GetExtension(FilePath), ".xlsx", StringComparison.OrdinalIgnoreCase))
                return new XSSFWorkbook();
            return new HSSFWorkbook();
        }

        private static void WriteSheet(IWorkbook workbook, DataTable vTable, string SheetName)
        {
            string name = string.IsNullOrEmpty(SheetName) ? vTable.TableName : SheetName;
            // The fallback counts existing sheets: a third unnamed table becomes "Sheet3".
            if (string.IsNullOrEmpty(name)) name = "Sheet" + (workbook.NumberOfSheets + 1);
            // CreateSafeSheetName replaces characters Excel forbids in sheet names and shortens
            // over-long names.
            ISheet sheet = workbook.CreateSheet(WorkbookUtil.CreateSafeSheetName(name));
            IRow head = sheet.CreateRow(0);
            for (int c = 0; c < vTable.Columns.Count; c++)
            {
                head.CreateCell(c).SetCellValue(vTable.Columns[c].ColumnName);
            }
            for (int r = 0; r < vTable.Rows.Count; r++)
            {
                IRow row = sheet.CreateRow(r + 1);
                for (int c = 0; c < vTable.Columns.Count; c++)
                {
                    object value = vTable.Rows[r][c];
                    // DBNull leaves the cell uncreated, so it reads back as empty.
                    if (value == DBNull.Value) continue;
                    ICell cell = row.CreateCell(c);
                    if (value is DateTime)
                        cell.SetCellValue(((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
                    else if (value is int || value is long || value is short || value is decimal || value is double || value is float)
                        cell.SetCellValue(Convert.ToDouble(value, CultureInfo.InvariantCulture));
                    else
                        cell.SetCellValue(Convert.ToString(value, CultureInfo.InvariantCulture));
                }
            }
        }

        private static void Save(IWorkbook workbook, string FilePath)
        {
            // FileMode.Create overwrites an existing file.
            using (FileStream stream = new FileStream(FilePath, FileMode.Create, FileAccess.Write))
            {
                workbook.Write(stream);
            }
        }
    }
}
