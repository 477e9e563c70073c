/*
 * Grid text box cell that, when its text changes and differs from the grid row's key column, finds
 * the first matching row in a lookup table and copies the listed columns into the grid row.
 */
using System;
using System.Linq;
using DevComponents.DotNetBar.SuperGrid;
using System.Data;
namespace LMS.Operation.Class.ChildControl
{
    class GeneralNumberControl : GridTextBoxXEditControl
    {
        DataTable TmpTable = null;
        string[] ParameValue;
        string SelectValue = string.Empty;
        public GeneralNumberControl()
        { }
        /// <summary>
        /// Only this constructor attaches the handler; SelectValue names the key column in both the
        /// table and the grid row, and value lists the columns to copy.
        /// </summary>
        public GeneralNumberControl(DataTable vTable,string _SelectValue,string[] value)
        {
            try
            {
                this.TmpTable = vTable;
                SelectValue = _SelectValue;
                ParameValue = value;
                this.TextChanged += GeneralNumberControl_TextChanged;
            }
            catch
            { }
        }
        string OnText = string.Empty;
        void GeneralNumberControl_TextChanged(object sender, EventArgs e)
        {
            try
            {
                bool isChanged = false;
                // Both cells being null counts as a change; otherwise the text is compared with
                // the key cell's string, and any exception, such as a null key cell next to a
                // non-null CargoName, is caught and ignored.
                if (EditorCell.GridRow[SelectValue].Value == null && EditorCell.GridRow["CargoName"].Value == null)
                {
                    isChanged = true;
                }
                else
                {
                    if (!string.Equals(EditorCell.GridRow[SelectValue].Value.ToString(), this.Text))
                    {
                        isChanged = true;
                    }
                }
                if (isChanged)
                {
                    // For SelectValue CargoNo and text A01, the filter is CargoNo='A01', and only
                    // the first matching row is copied.
                    DataRow[] RowSelect = TmpTable.Select(string.Format("{0}='{1}'", SelectValue, this.Text));
                    if (RowSelect.Length > 0)
                    {
                        for (int i = 0; i < ParameValue.Length; i++)
                        {
                            EditorCell.GridRow[ParameValue[i]].Value = RowSelect[0][ParameValue[i]];
                        }
                    }
                }
            }
            catch
            {
            }
        }
    }
}
