/*
 * Static helpers that reshape DataTable data: they rename or drop columns, pull child-row values
 * into a copy of a parent table along one or two DataRelations, cut a table into pages, keep only
 * string columns, and round-trip a table through an XML file. The Excel methods and the
 * relation-based ReplaceTableColumn hand their work to a new ExcelConverter on each call. Every
 * method except GetPagedTable at page 0 returns a new table, so the caller's input is left
 * unchanged. The DebuggerStepThrough attribute on most methods makes the debugger step over them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Diagnostics;
using LorvaBex.Code.ExcelOperation.ExcelInterop;

namespace LorvaBex.Code.vData
{
    public static class DataTableOperation
    {
        #region 表与文件间的操作
        [DebuggerStepThrough]
        public static void DataTableToExcel(DataTable vTable, string FilePath, string SheetName = null)
        {
            new ExcelConverter().DataTableToExcel(vTable, FilePath, SheetName);
        }
        [DebuggerStepThrough]
        public static void DataSetToExcel(DataSet vDataSet, string FilePath)
        {
            new ExcelConverter().DataSetToExcel(vDataSet, FilePath);
        }
        [DebuggerStepThrough]
        public static DataTable ExcelToDataTable(string FilePath)
        {
            return new ExcelConverter().ExcelToDataTable(FilePath);
        }
        #endregion

        #region 表无关的操作

        /// <summary>
        /// 替换表中的列名
        /// </summary>
        /// <param name="vTable">要操作的表</param>
        /// <param name="value">是一个 K,V对集合 是列名与要替换的值</param>
        /// <param name="RemoveColumn">要移除的列名</param>
        [DebuggerStepThrough]
        public static DataTable ReplaceTableColumn(DataTable vTable, IDictionary<string, string> value, params string[] RemoveColumn)
        {
            if (vTable == null) return null;
            // Work on a copy so the caller's table keeps its columns. Removal runs before
            // renaming, so RemoveColumn must use the original names. A missing name in either list
            // makes the column collection throw.
            DataTable table = vTable.Copy();
            for (int i = 0; i < RemoveColumn.Length; i++)
            {
                table.Columns.Remove(RemoveColumn[i]);
            }
            foreach (var p in value)
            {
                // Both Caption and ColumnName are set, so the display name and the lookup name
                // stay the same.
                table.Columns[p.Key].Caption = p.Value;
                table.Columns[p.Key].ColumnName = p.Value;
            }
            return table;
        }

        #endregion

        #region 表关系的操作
        #region 表关系子关系的表导出功能

        [DebuggerStepThrough]
        public static DataTable GetRelationTable(this DataRelation vRelation, params string[] nColumn)
        {
            if (vRelation == null) return null;
            DataTable tableParent = vRelation.ParentTable;
            DataTable tableChild = vRelation.ChildTable;
            // Copy keeps the parent rows in the same order, so row i of the copy matches row i of
            // tableParent in the loop below.
            DataTable globaTable = (DataTable)tableParent.Copy();
            for (int i = 0; i < nColumn.Length; i++)
            {
                // Each added column takes the child column's name and data type. A name already
                // present in the parent copy makes Columns.Add throw.
                DataColumn dc = new DataColumn(tableChild.Columns[nColumn[i]].ColumnName);
                dc.DataType = tableChild.Columns[nColumn[i]].DataType;
                globaTable.Columns.Add(dc);
            }

            for (int i = 0; i < tableParent.Rows.Count; i++)
            {
                DataRow[] row = tableParent.Rows[i].GetChildRows(vRelation);
                // Only the first child row supplies values. Parent rows without children keep
                // DBNull in the added columns.
                if (row.Length > 0)
                {
                    DataRow newrow = globaTable.Rows[i];
                    newrow.BeginEdit();
                    for (int k = 0; k < nColumn.Length; k++)
                    {
                        newrow[nColumn[k]] = row[0][nColumn[k]];
                    }
                    newrow.EndEdit();
                }
            }

            return globaTable;
        }
        /// <summary>
        /// Follows two relations: top rows of SuperRelation's parent, their middle rows, then the
        /// grandchildren reached through ChildRelation. The grandchild columns named in nColumn are
        /// added to a copy of the top table.
        /// </summary>
        public static DataTable GetRelationsTable(DataRelation SuperRelation, DataRelation ChildRelation, string[] nColumn)
        {
            if (ChildRelation == null || SuperRelation == null) return null;
            DataTable Super = SuperRelation.ParentTable;
            DataTable Child = ChildRelation.ChildTable;
            DataTable globaTable = (DataTable)Super.Copy();
            for (int i = 0; i < nColumn.Length; i++)
            {
                DataColumn dc = null;
                foreach (DataColumn item in Child.Columns)
                {
                    // Matching uses ==, so it is case-sensitive and must be exact.
                    if (item.ColumnName == nColumn[i])
                    {
                        dc = new DataColumn(Child.Columns[nColumn[i]].ColumnName);
                        dc.DataType = Child.Columns[nColumn[i]].DataType;
                        break;
                    }
                }
                globaTable.Columns.Add(dc);
            }
            for (int i = 0; i < Super.Rows.Count; i++)
            {
                DataRow[] ss = Super.Rows[i].GetChildRows(SuperRelation);
                if (ss.Length > 0)
                {
                    // Every middle row that has grandchildren overwrites the same output row. The
                    // values kept therefore come from the first grandchild of the last such middle
                    // row.
                    foreach (DataRow row in ss)
                    {
                        DataRow[] sss = row.GetChildRows(ChildRelation);
                        if (sss.Length > 0)
                        {
                            DataRow newRow = globaTable.Rows[i];
                            newRow.BeginEdit();
                            for (int k = 0; k < nColumn.Length; k++)
                            {
                                newRow[nColumn[k]] = sss[0][nColumn[k]];
                            }
                            newRow.EndEdit();
                        }
                    }
                }
            }
            return globaTable;
        }
        #endregion

        #region 把表依赖于另一张表的关系把依赖的列放到被依赖的表中
        /// <summary>
        /// 把表依赖于另一张表的关系的列放到被依赖的表中
        /// </summary>
        [DebuggerStepThrough]
        public static DataTable GetRelationTable(DataRelation vRelation, string nColumn, string vColumn)
        {
            if (vRelation == null) return null;
            DataTable tableParent = vRelation.ParentTable;
            DataTable tableChild = vRelation.ChildTable;
            DataTable globaTable = (DataTable)tableParent.Copy();
            DataColumn dc = new DataColumn(vColumn);

            // The new column name must not already exist in the parent copy. This check runs
            // before any column is added.
            if (globaTable.Columns.Contains(vColumn) == true) throw new Exception("当前列已存在!请使用其它列名");
            // The new column keeps the child column's type but can have a different name. For
            // example, the child's "Name" could be copied in as "CustomerName".
            dc.DataType = tableChild.Columns[nColumn].DataType;
            globaTable.Columns.Add(dc);
            for (int i = 0; i < globaTable.Rows.Count; i++)
            {
                DataRow[] row = tableParent.Rows[i].GetChildRows(vRelation);
                if (row.Length > 0)
                {
                    DataRow newrow = globaTable.Rows[i];
                    newrow.BeginEdit();
                    newrow[vColumn] = row[0][nColumn];
                    newrow.EndEdit();
                }
            }

            return globaTable;
        }

        [DebuggerStepThrough]
        public static DataTable ReplaceTableColumn(DataRelation vRelation, string RepColumn, string ChildColum)
        {
            // Left entirely to ExcelConverter.TableTable with the same three arguments.
            return new ExcelConverter().TableTable(vRelation, RepColumn, ChildColum);
        }
        #endregion

        #region 表数据分页
        /// <summary>
        /// 得到表的分页数据
        /// </summary>
        /// <param name="dt">表数据</param>
        /// <param name="PageIndex">页索引</param>
        /// <param name="PageSize">页大小</param>
        [DebuggerStepThrough]
        public static DataTable GetPagedTable(DataTable dt, int PageIndex, int PageSize)
        {
            // PageIndex is 1-based. Page 0 means "no paging" and returns the input table itself
            // rather than this copy.
            DataTable newdt = dt.Copy();
            if (PageIndex == 0)
                return dt;
            // Clear empties the rows but keeps the schema, so the page rows fit the copied
            // columns.
            newdt.Clear();
            // Example with 25 rows and PageSize 10: page 2 gives rowbegin 10 and rowend 20, so
            // rows 10 to 19 are copied.
            int rowbegin = (PageIndex - 1) * PageSize;
            int rowend = PageIndex * PageSize;
            // A page that starts past the last row gives an empty table with the same columns.
            if (rowbegin >= dt.Rows.Count)
                return newdt;

            // Clamps the last page. Page 3 of 25 rows at size 10 gets rowend 30, cut to 25, so
            // rows 20 to 24 are copied.
            if (rowend > dt.Rows.Count)
                rowend = dt.Rows.Count;
            for (int i = rowbegin; i <= rowend - 1; i++)
            {
                DataRow newdr = dt.Rows[i];
                DataRow dr = newdt.NewRow();
                foreach (DataColumn column in dt.Columns)
                {
                    dr[column.ColumnName] = newdr[column.ColumnName];
                }
                newdt.Rows.Add(dr);
            }
            newdt.TableName = dt.TableName;
            return newdt;
        }
        /// <summary>
        /// datatable表格的分页处理
        /// </summary>
        /// <param name="sumCount">总记录数</param>
        /// <param name="pageSize">页大小（每页记录数）</param>
        /// <returns>总页数</returns>
        [DebuggerStepThrough]
        public static int GetPageCount(int sumCount, int pageSize)
        {
            // Ceiling division. For 25 records at size 10, 25 / 10 gives 2, and the remainder 5
            // adds a page, so the result is 3. A pageSize of 0 throws DivideByZeroException.
            int rows = 0;
            rows = sumCount / pageSize;
            if (sumCount % pageSize > 0)
            {
                rows++;
            }
            return rows;
        }
        #endregion

        #region 枚举某表得到一个新表

        [DebuggerStepThrough]
        public static DataTable EnumTable(DataTable vTable)
        {
            DataTable vRegTable = new DataTable();
            // Only columns whose type is exactly string are kept. Columns of any other type are
            // dropped.
            foreach (DataColumn item in vTable.Columns)
            {
                if (item.DataType == typeof(System.String))
                    vRegTable.Columns.Add(new DataColumn(item.ColumnName, typeof(System.String)));
            }
            // Every source row is copied, including rows whose string fields are null. The new
            // table has no TableName.
            foreach (DataRow item in vTable.Rows)
            {
                DataRow ss = vRegTable.NewRow();
                foreach (DataColumn item1 in vRegTable.Columns)
                {
                    ss[item1.ColumnName] = item[item1.ColumnName];
                }
                vRegTable.Rows.Add(ss);
            }
            return vRegTable;
        }
        #endregion

        #region 表数据到XML文件的互转

        [DebuggerStepThrough]
        public static bool DataTableToXML(DataTable vTable, string vPath)
        {
            // A null table or one with no rows writes nothing and returns false.
            if (vTable != null && vTable.Rows.Count > 0)
            {
                System.IO.MemoryStream stream = null;
                System.Xml.XmlTextWriter writer = null;
                System.IO.StreamWriter sw = null;
                try
                {
                    stream = new System.IO.MemoryStream();
                    writer = new System.Xml.XmlTextWriter(stream, Encoding.UTF8);
                    // WriteSchema puts the column schema in the XML, so XMLToDataTable can restore
                    // column types.
                    vTable.WriteXml(writer, XmlWriteMode.WriteSchema);
                    int Length = (int)stream.Length;
                    byte[] bytes = new byte[Length];
                    stream.Seek(0, System.IO.SeekOrigin.Begin);
                    stream.Read(bytes, 0, Length);
                    System.Text.UTF8Encoding uTF = new System.Text.UTF8Encoding();
                    // The buffered bytes are decoded as UTF-8 and trimmed of surrounding
                    // whitespace before being written.
                    string str = uTF.GetString(bytes).Trim();
                    // StreamWriter on a path creates the file or overwrites an existing one.
                    sw = new System.IO.StreamWriter(vPath);
                    sw.Write(str);
                    // The text reaches the file when sw is closed in the finally block, which runs
                    // after this return value is chosen.
                    return true;
                }
                catch { return false; }
                finally
                {
                    if (writer != null)
                    {
                        writer.Close();
                    }
                    if (sw != null)
                    {
                        sw.Close();
                    }
                }
            }
            else
            {
                return false;
            }
        }

        [DebuggerStepThrough]
        public static DataTable XMLToDataTable(string vPath)
        {
            System.Xml.XmlTextReader reader = null;
            System.IO.StreamReader sr = null;
            System.IO.StringReader sr1 = null;
            if (vPath == null) return null;
            try
            {
                // A null path or a missing file gives null without throwing.
                if (System.IO.File.Exists(vPath) == false) return null;
                sr = new System.IO.StreamReader(vPath);
                string s = sr.ReadToEnd();
                sr1 = new System.IO.StringReader(s);
                reader = new System.Xml.XmlTextReader(sr1);
                // DTDs are not allowed, so a file with a DOCTYPE throws here and the method
                // returns null.
                reader.DtdProcessing = System.Xml.DtdProcessing.Prohibit;
                DataSet ds = new DataSet();
                ds.ReadXml(reader);
                // Only the first table is returned. A document with no tables makes Tables[0]
                // throw, and the catch turns that into null.
                return ds.Tables[0];
            }
            catch { return null; }
            finally
            {
                if (sr != null)
                {
                    sr.Close();
                }
                if (reader != null)
                {
                    reader.Close();
                }
            }
        }
        #endregion
        #endregion
    }
}
