/*
 * Static helpers over strings and DataTables. GetSeriseName and GetColumnValue_ByIndices work as a
 * pair. A series name that is not a column is rewritten to a "first column:Sum," description, and
 * the table view is sorted by that column. Such a description is neither a column name nor a
 * number, so the lookup reads each row's last column.
 */
using System;
using System.Data;
using System.Net;

namespace LorvaBex.vControl.Operation
{
    /// <summary>
    /// 統計圖運作的公用函數
    /// </summary>
    internal static class constHelper
    {
        /// <summary>
        /// 字串是否為空
        /// </summary>
        public static bool CheckEmpty(string vValue)
        {
            return string.IsNullOrWhiteSpace(vValue);
        }

        /// <summary>
        /// 以字串分割
        /// </summary>
        public static string[] SplitByString(string vValue, string vSeparator)
        {
            // Empty pieces are kept, so "a;;b" split on ";" yields three items.
            return vValue.Split(new string[] { vSeparator }, StringSplitOptions.None);
        }

        /// <summary>
        /// 資料表的欄位是否皆為數字型別
        /// </summary>
        public static bool IsNumeric(DataTable vTable)
        {
            // A table with no columns gives false, so an empty schema never passes as numeric.
            if (vTable.Columns.Count == 0)
            {
                return false;
            }
            foreach (DataColumn vColumn in vTable.Columns)
            {
                switch (Type.GetTypeCode(vColumn.DataType))
                {
                    case TypeCode.Byte:
                    case TypeCode.SByte:
                    case TypeCode.Int16:
                    case TypeCode.UInt16:
                    case TypeCode.Int32:
                    case TypeCode.UInt32:
                    case TypeCode.Int64:
                    case TypeCode.UInt64:
                    case TypeCode.Single:
                    case TypeCode.Double:
                    case TypeCode.Decimal:
                        break;
                    // Any other type code, such as String, DateTime or Boolean, fails the whole
                    // table at the first such column.
                    default:
                        return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 數據源名稱: 為欄位或 "欄:X,欄:Sum" 描述時照用; 為畫面所給的名稱 (如 "所有网点") 時, 數據表為 (分類, 數值) 統計表,
        /// 改為 "分類欄:Sum," 描述: 每個分類一個元素, 其值為數值欄的合計 (DataAccessObject.GetColumnValue_ByIndices),
        /// 名稱即分類 (不設 X 項, 軸標籤由元素名稱而來); 數據表依分類排序
        /// </summary>
        public static string GetSeriseName(DataTable vTable, string vSeriseName)
        {
            // The name comes back unchanged when there is nothing to rewrite: no table, no
            // columns, a name that is already a column, or a description containing ':'. A null
            // name on a table with columns falls through to the rewrite.
            if (vTable == null || vTable.Columns.Count == 0 || vTable.Columns.Contains(vSeriseName ?? string.Empty) || (vSeriseName ?? string.Empty).IndexOf(":") > -1)
            {
                return vSeriseName;
            }
            // The caller's DefaultView is changed as a side effect, and the brackets keep names
            // with spaces valid. Columns (Region, Amount) give "Region:Sum,".
            vTable.DefaultView.Sort = "[" + vTable.Columns[0].ColumnName + "]";
            return vTable.Columns[0].ColumnName + ":Sum,";
        }

        /// <summary>
        /// 訊息轉為可放入 HTML 的文字
        /// </summary>
        public static string MakeClientMessage(string vMessage)
        {
            // Encoding runs first so the added <br> tags stay markup. "\r\n" is replaced before
            // "\n" so a Windows line break leaves no stray carriage return.
            return WebUtility.HtmlEncode(vMessage ?? string.Empty).Replace("\r\n", "<br>").Replace("\n", "<br>");
        }

        /// <summary>
        /// 資料列存取
        /// </summary>
        public static class DataAccessObject
        {
            /// <summary>
            /// 取得欄位值: vColumn 為欄位名稱或欄位索引; 其他 (數據源名稱或 "欄:X,欄:Sum" 描述) 取該列最後一欄,
            /// 即統計表 (時間, 數量/金額) 的數值欄
            /// </summary>
            public static object GetColumnValue_ByIndices(DataRow vRow, string vColumn)
            {
                int vIndex;
                // A column name wins over an index: "2" reads column 2 only when no column is
                // named "2", and an index out of range throws.
                if (!vRow.Table.Columns.Contains(vColumn) && int.TryParse(vColumn, out vIndex))
                {
                    return vRow[vIndex];
                }
                if (!vRow.Table.Columns.Contains(vColumn))
                {
                    // Anything else, such as "Qty:X,Qty:Sum", reads the row's last column.
                    return vRow[vRow.Table.Columns.Count - 1];
                }
                return vRow[vColumn];
            }
        }

        /// <summary>
        /// 資料表存取
        /// </summary>
        public static class DataTableAccess
        {
            /// <summary>
            /// 欄位合計 (略過空值)
            /// </summary>
            public static double GetDataTable_ColumnTotal(DataTable vTable, string vColumn)
            {
                double vTotal = 0;
                foreach (DataRow vRow in vTable.Rows)
                {
                    object vValue = DataAccessObject.GetColumnValue_ByIndices(vRow, vColumn);
                    if (vValue != null && !(vValue is DBNull))
                    {
                        vTotal += Convert.ToDouble(vValue);
                    }
                }
                return vTotal;
            }
        }
    }
}
