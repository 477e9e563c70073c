/*
 * Static ADO.NET helpers that link two tables with a parent-child DataRelation and read values
 * across it. SetDataRelation adds the relation only when both tables already hold rows, and
 * otherwise returns null. Its DataTable overload first places the table in a new DataSet.
 * GetDataRelationTable copies a row's table and adds columns filled from that row's first child
 * row.
 */
using System.Data;
using System.Runtime.CompilerServices;

namespace LorvaBex.Code.vData
{
    public abstract class DataSetOperation
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected DataSetOperation()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataRelation SetDataRelation(DataSet vSet, string ConstraintName, string vTableName, string vColName, string cTableName, string cColName, bool CreateConstraint = false)
        {
            // If either table is empty, no relation is added.
            if (vSet.Tables[vTableName].Rows.Count > 0 && vSet.Tables[cTableName].Rows.Count > 0)
            {
                return vSet.Relations.Add(ConstraintName, vSet.Tables[vTableName].Columns[vColName], vSet.Tables[cTableName].Columns[cColName], CreateConstraint);
            }
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataRelation SetDataRelation(DataTable vTable, string ConstraintName, string vTableName, string vColName, string cTableName, string cColName, bool CreateConstraint = false)
        {
            DataSet vSet = new DataSet();
            // Only vTable is in this new set, so both table names must resolve to it for the
            // lookup to succeed.
            vSet.Tables.Add(vTable);
            return SetDataRelation(vSet, ConstraintName, vTableName, vColName, cTableName, cColName, CreateConstraint);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTable GetDataRelationTable(DataRow vRows, DataRelation vRelation, params string[] ColumnName)
        {
            DataTable vTable = vRows.Table.Copy();
            // The row's position is reused in the copy, whose rows keep the source order.
            int vIndex = vRows.Table.Rows.IndexOf(vRows);
            DataRow[] vDataRows = vRows.GetChildRows(vRelation);
            // With no child rows, the copy is returned without the extra columns.
            if (vDataRows.Length > 0)
            {
                for (int i = 0; i < ColumnName.Length; i++)
                {
                    vTable.Columns.Add(ColumnName[i], typeof(string));
                    // Only the copy of vRows receives values, taken from the first child row
                    // of vRows.
                    vTable.Rows[vIndex][ColumnName[i]] = vDataRows[0][ColumnName[i]];
                }
            }
            return vTable;
        }
    }

}
