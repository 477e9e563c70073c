/*
 * Sets up DevComponents SuperGrid panels from ADO.NET DataTables and string lists. It builds
 * columns whose editors follow each DataTable column's type, adds an empty insert row, renames
 * headers, and switches filtering, row markers, selection mode and alignment. It can also expand a
 * selected row into a nested child panel through a DataRelation. Every member is an explicit
 * ISuperGridOperation implementation, so callers reach it only through that interface. The class
 * holds no state, and the header-renaming methods expect columns created earlier, for example by
 * SetSuperGridHead.
 */
namespace LorvaBex.vControl.Operation
{
    using DevComponents.DotNetBar.SuperGrid;
    using DevComponents.DotNetBar.SuperGrid.Style;
    using System;
    using System.Data;
    using System.Drawing;

    public class SuperGridOperation : ISuperGridOperation
    {
        /// <summary>
        /// Header text for column i comes from entry i of the comma-separated vHead, so vHead needs
        /// an entry for every table column. With StartIndex 2 and four table columns, entries 2 and
        /// 3 are used and entries 0 and 1 are ignored. A shorter vHead throws
        /// IndexOutOfRangeException.
        /// </summary>
        void ISuperGridOperation.SetSuperGridHead(DevComponents.DotNetBar.SuperGrid.GridPanel vPanel, string vHead, DataTable vNewTable, int StartIndex)
        {
            string[] strArray = vHead.Split(new char[] { ',' });
            // Clearing first makes a repeated call replace the columns instead of appending a
            // second set.
            vPanel.Columns.Clear();
            for (int i = StartIndex; i < vNewTable.Columns.Count; i++)
            {
                GridColumn column = new GridColumn(strArray[i]);
                column.DataPropertyName = vNewTable.Columns[i].ColumnName;
                string name = vNewTable.Columns[i].DataType.Name;
                // The editor is chosen by CLR type name. Boolean gets a check box; Int32, Double
                // and Decimal get numeric input; DateTime gets a date picker. Anything else, such
                // as String or Int64, gets a text box.
                switch (name)
                {
                    case "Boolean":
                        column.EditorType = typeof(GridCheckBoxXEditControl);
                        break;
                    case "Int32":
                    case "Double":
                    case "Decimal":
                        column.EditorType = typeof(GridDoubleInputEditControl);
                        break;
                    case "DateTime":
                        column.EditorType = typeof(GridDateTimePickerEditControl);
                        break;
                    default:
                        column.EditorType = typeof(GridTextBoxXEditControl);
                        break;
                }
                vPanel.Columns.Add(column);
            }
        }

        /// <summary>
        /// Appends one column per name without clearing existing columns, then adds one row.
        /// strArray serves only for its length: a new array already holds nulls, so every cell of
        /// the row starts empty.
        /// </summary>
        void ISuperGridOperation.NewSuperGridRow(DevComponents.DotNetBar.SuperGrid.GridPanel vPanel, params string[] vColumnName)
        {
            vPanel.AllowRowInsert = true;
            vPanel.ShowInsertRow = true;
            string[] strArray = new string[vColumnName.Length];
            for (int i = 0; i < strArray.Length; i++)
            {
                vPanel.Columns.Add(new GridColumn(vColumnName[i]));
            }
            Array.Clear(strArray, 0, strArray.Length);
            // The array is handed over as the row's cell values, one null per named column.
            GridRow item = new GridRow((object[]) strArray);
            vPanel.Rows.Add(item);
        }

        /// <summary>
        /// Uses the same type-to-editor mapping as SetSuperGridHead, but headers are the raw column
        /// names and no DataPropertyName is set. Existing columns are kept, and the added row has
        /// one null per table column.
        /// </summary>
        void ISuperGridOperation.NewSuperGridRow(DevComponents.DotNetBar.SuperGrid.GridPanel vPanel, DataTable vTable)
        {
            GridColumn column;
            vPanel.AllowRowInsert = true;
            vPanel.ShowInsertRow = true;
            for (int i = 0; i < vTable.Columns.Count; i++)
            {
                column = new GridColumn((string)vTable.Columns[i].ColumnName);
                string name = vTable.Columns[i].DataType.Name;
                switch (name)
                {
                    case "Boolean":
                        column.EditorType = typeof(GridCheckBoxXEditControl);
                        break;
                    case "Int32":
                    case "Double":
                    case "Decimal":
                        column.EditorType = typeof(GridDoubleInputEditControl);
                        break;
                    case "DateTime":
                        column.EditorType = typeof(GridDateTimePickerEditControl);
                        break;
                    default:
                        column.EditorType = typeof(GridTextBoxXEditControl);
                        break;
                }
                vPanel.Columns.Add(column);
            }
            string[] strArray = new string[vTable.Columns.Count];
            Array.Clear(strArray, 0, strArray.Length);
            GridRow row = new GridRow((object[]) strArray);
            vPanel.Rows.Add(row);
        }

        /// <summary>
        /// The named column must already exist. vObj becomes the argument list passed to the new
        /// editor.
        /// </summary>
        void ISuperGridOperation.SetSuperRowsEditorType(DevComponents.DotNetBar.SuperGrid.GridPanel vPanel, string vColumn, Type vType, params object[] vObj)
        {
            vPanel.Columns[vColumn].EditorType = vType;
            vPanel.Columns[vColumn].EditorParams = vObj;
        }

        void ISuperGridOperation.EnableGridFiltering(DevComponents.DotNetBar.SuperGrid.GridPanel vPanel)
        {
            vPanel.EnableColumnFiltering = true;
            vPanel.EnableFiltering = true;
            vPanel.EnableRowFiltering = true;
            vPanel.Filter.Visible = true;
        }

        /// <summary>
        /// Switches the panel to whole-row selection and whole-row editing.
        /// </summary>
        void ISuperGridOperation.CloseGridSelect(DevComponents.DotNetBar.SuperGrid.GridPanel vPanel)
        {
            vPanel.SelectionGranularity = SelectionGranularity.Row;
            vPanel.RowEditMode = RowEditMode.FullRow;
        }

        /// <summary>
        /// Looks up the parent row whose vColumnName matches the selected grid cell, copies its
        /// child rows through vRelation and nests a bound GridPanel under the selected row. Only
        /// the first match is used, and nothing is added when no parent or no child rows exist.
        /// Each call adds another panel.
        /// </summary>
        void ISuperGridOperation.SetSuperChildPanel(GridRow SelectRow, DataRelation vRelation, string vColumnName)
        {
            // The cell value is inserted into a DataTable filter, and text values are quoted so
            // that text keys form a valid literal.
            object cellValue = SelectRow.Cells[vColumnName].Value;
            // For example, O'Neil gives Name='O''Neil' and 42 gives Id=42. The column name itself
            // is inserted unquoted.
            string filterExpression = (cellValue is string)
                ? string.Format(vColumnName + "='{0}'", ((string)cellValue).Replace("'", "''"))
                : string.Format(vColumnName + "={0}", cellValue);
            DataRow[] rowArray = vRelation.ParentTable.Select(filterExpression);
            DataRow[] rowArray2 = null;
            if (rowArray.Length > 0)
            {
                rowArray2 = rowArray[0].GetChildRows(vRelation);
                if (rowArray2.Length > 0)
                {
                    // Clone copies only the schema, and ImportRow then copies each row, so the
                    // nested table is separate from the relation's tables.
                    DataTable table = rowArray2[0].Table.Clone();
                    for (int i = 0; i < rowArray2.Length; i++)
                    {
                        table.ImportRow(rowArray2[i]);
                    }
                    GridPanel panel = null;
                    panel = new GridPanel {
                        DataSource = table
                    };
                    SelectRow.Rows.Add(panel);
                }
            }
        }

        /// <summary>
        /// Headers change only when the entry count equals the column count, so "A,B" against three
        /// columns changes nothing. Split keeps empty entries: "A,,C" gives three headers, the
        /// middle one empty.
        /// </summary>
        void ISuperGridOperation.SetSuperGridHeads(DevComponents.DotNetBar.SuperGrid.GridPanel vPanel, string vHead)
        {
            string[] strArray = vHead.Split(new char[] { ',' });
            if (strArray.Length != vPanel.Columns.Count)
            {
                return;
            }
            for (int i = 0; i < strArray.Length; i++)
            {
                vPanel.Columns[i].HeaderText = strArray[i];
            }
        }

        /// <summary>
        /// Uses the same count rule as SetSuperGridHeads, applied to an array.
        /// </summary>
        void ISuperGridOperation.SetSuperGridHeadList(DevComponents.DotNetBar.SuperGrid.GridPanel vPanel, string[] vHead)
        {
            if (vHead.Length != vPanel.Columns.Count)
            {
                return;
            }
            for (int i = 0; i < vHead.Length; i++)
            {
                vPanel.Columns[i].HeaderText = vHead[i];
            }
        }

        /// <summary>
        /// OnSow switches the index and dirty markers together. The first column turns beige
        /// whatever OnSow is, so the panel needs at least one column.
        /// </summary>
        void ISuperGridOperation.SetSuperGridRowIndex(DevComponents.DotNetBar.SuperGrid.GridPanel vGrid, bool OnSow)
        {
            vGrid.ShowRowGridIndex = OnSow;
            vGrid.ShowRowDirtyMarker = OnSow;
            vGrid.Columns[0].CellStyles.Default.Background = new Background(Color.Beige);
        }

        /// <summary>
        /// Only columns present at call time get the alignment; columns added later keep their own
        /// style.
        /// </summary>
        void ISuperGridOperation.SetSuperGridColumnStyle(DevComponents.DotNetBar.SuperGrid.GridPanel vGrid, Alignment vType)
        {
            for (int i = 0; i < vGrid.Columns.Count; i++)
            {
                vGrid.Columns[i].CellStyles.Default.Alignment = vType;
            }
        }

        /// <summary>
        /// Turns off every setting that EnableGridFiltering turns on.
        /// </summary>
        void ISuperGridOperation.CloseGridFiltering(DevComponents.DotNetBar.SuperGrid.GridPanel vPanel)
        {
            vPanel.EnableColumnFiltering = false;
            vPanel.EnableFiltering = false;
            vPanel.EnableRowFiltering = false;
            vPanel.Filter.Visible = false;
        }
    }
}
