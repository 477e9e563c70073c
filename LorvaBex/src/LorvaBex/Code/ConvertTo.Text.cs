using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using System.Web.Script.Serialization;

namespace LorvaBex.Code
{
    public static partial class ConvertTo
    {
        /// <summary>
        /// 传给ConvertToSQLInsert/UpDate的起始列: ExcOrderID跳过第0列(自增的ID)
        /// </summary>
        public enum ConvertToSQLType
        {
            ExcOrderID = 1
        }

        /// <summary>
        /// 从第1列起生成INSERT, parameterColumns中的列写作@列名(如图片列CompanyLogo)
        /// </summary>
        public static string ConvertToSQLInsert(this DataRow row, bool sqlServerSyntax, params string[] parameterColumns)
        {
            // Both overloads pass 1 as the start column, the value of ConvertToSQLType.ExcOrderID.
            return ConvertToSQLInsert(row, sqlServerSyntax, 1, parameterColumns);
        }

        public static string ConvertToSQLUpDate(this DataRow row, string whereClause, bool sqlServerSyntax, params string[] parameterColumns)
        {
            return ConvertToSQLUpDate(row, whereClause, sqlServerSyntax, 1, parameterColumns);
        }

        /// <summary>
        /// 金额转中文大写, 如 "1005.5" 得 "壹仟零伍元伍角整"
        /// </summary>
        public static string ConverToMoneyStr(string value)
        {
            const string digits = "零壹贰叁肆伍陆柒捌玖";
            const string units = "分角元拾佰仟万拾佰仟亿拾佰仟万";
            // Parsed invariantly with NumberStyles.Float (sign, decimal point and exponent, but no
            // thousands separators), then rounded to fen with Math.Round's default half-to-even
            // rule, so "1.005" gives 1.00.
            decimal money = Math.Round(decimal.Parse(value, NumberStyles.Float, CultureInfo.InvariantCulture), 2);
            // The digits are the amount in fen, so the last digit is 分 and pos, counted from the
            // right, indexes units; units has 15 entries, so at most 15 digits fit.
            string text = ((long)(Math.Abs(money) * 100)).ToString(CultureInfo.InvariantCulture);
            if (text == "0") return "零元整";
            StringBuilder result = new StringBuilder(money < 0 ? "负" : "");
            bool zero = false;
            for (int i = 0; i < text.Length; i++)
            {
                int pos = text.Length - 1 - i;
                int digit = text[i] - '0';
                if (digit != 0)
                {
                    // A run of zeros becomes one 零 just before the next non-zero digit, and
                    // trailing zeros write nothing. For example, "100550" (1005.50) yields 壹仟,
                    // skips two zeros, then writes 零伍元 and 伍角.
                    if (zero) result.Append('零');
                    result.Append(digits[digit]).Append(units[pos]);
                    zero = false;
                    continue;
                }
                zero = true;
                // 元、万、亿位为零时: 元、亿在其上有数时写; 万只在本节(其上三位)有数时写
                bool sectionHasValue = pos == 2 ? text.Length > 3 : pos == 10 ? text.Length > 11
                    : pos == 6 && text.Substring(Math.Max(0, i - 3), Math.Min(3, i)).Trim('0').Length > 0;
                if (sectionHasValue)
                {
                    result.Append(units[pos]);
                    zero = false;
                }
            }
            // 整 is added only when the fen digit is zero, so "1005.55" gets no 整.
            if (text.EndsWith("0")) result.Append('整');
            return result.ToString();
        }

        /// <summary>
        /// 取汉字拼音首字母(GB2312一级汉字), 字母数字转大写照写, 其它字符略去; 如 "北京1部" 得 "BJ1B"
        /// </summary>
        public static string ConvertToHeadCharacter(string value)
        {
            // Each starts[i] is the first code counted for letters[i] and starts[i + 1] its
            // exclusive end, so starts has one more entry than letters; codes outside every range
            // add nothing.
            int[] starts = { 45217, 45253, 45761, 46318, 46826, 47010, 47297, 47614, 48119, 49062, 49324, 49896, 50371, 50614, 50622, 50906, 51387, 51446, 52218, 52698, 52980, 53689, 54481, 55290 };
            const string letters = "ABCDEFGHJKLMNOPQRSTWXYZ";
            Encoding gb2312 = Encoding.GetEncoding("GB2312");
            StringBuilder result = new StringBuilder();
            foreach (char c in value)
            {
                if (c < 128)
                {
                    if (char.IsLetterOrDigit(c)) result.Append(char.ToUpperInvariant(c));
                    continue;
                }
                byte[] bytes = gb2312.GetBytes(c.ToString());
                if (bytes.Length < 2) continue;
                // The two GB2312 bytes form a big-endian number: the first byte times 256, plus
                // the second.
                int code = bytes[0] * 256 + bytes[1];
                for (int i = 0; i < letters.Length; i++)
                {
                    if (code >= starts[i] && code < starts[i + 1])
                    {
                        result.Append(letters[i]);
                        break;
                    }
                }
            }
            return result.ToString();
        }

        /// <summary>
        /// 把接口返回的 \uXXXX 转义还原成汉字
        /// </summary>
        public static string ConvertToUChine(string value)
        {
            if (value == null) return null;
            // Only a backslash, a u and exactly four hex digits are replaced, each by one char;
            // other text, including shorter escapes, is kept.
            return Regex.Replace(value, @"\\u([0-9a-fA-F]{4})", m => ((char)Convert.ToInt32(m.Groups[1].Value, 16)).ToString());
        }

        /// <summary>
        /// 表转JSON数组, 每行一个以列名为键的对象
        /// </summary>
        public static string ConvertToJson(DataTable vTable)
        {
            List<Dictionary<string, object>> rows = new List<Dictionary<string, object>>();
            foreach (DataRow row in vTable.Rows)
            {
                Dictionary<string, object> item = new Dictionary<string, object>();
                foreach (DataColumn column in vTable.Columns)
                {
                    item[column.ColumnName] = row[column] == DBNull.Value ? null : row[column];
                }
                rows.Add(item);
            }
            // MaxJsonLength is raised to int.MaxValue so large tables are not rejected by the
            // serializer's length limit.
            return new JavaScriptSerializer() { MaxJsonLength = int.MaxValue }.Serialize(rows);
        }
    }
}
