/*
 * Builds SQL INSERT and UPDATE text by string concatenation, either from an object's public
 * properties read through reflection or from a DataRow's table columns. It also provides
 * invariant-culture date formatters that the builders use. Each builder appends a name or value
 * plus a comma, then replaces the final character with a closing parenthesis or the caller's where
 * clause. String values have single quotes doubled, and DateTime values go through FormatDateTime
 * so the text does not depend on the thread culture. The statements are only returned as text;
 * nothing here executes them.
 */
using System;
using System.Data;
using System.Globalization;
using System.Reflection;
using LorvaBex.Code.DataCheck;

namespace LorvaBex.Code
{
    public static partial class ConvertTo
    {
        /// <summary>
        /// Reads the local clock, so the result follows the machine's time zone; InvariantInfo
        /// keeps the dash and colon separators and the 24-hour HH fixed under any culture.
        /// </summary>
        public static string FormatCurrentDateTime()
        {
            return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", DateTimeFormatInfo.InvariantInfo);
        }

        /// <summary>
        /// All four builders use this for DateTime values, so changing the pattern changes every
        /// generated date literal.
        /// </summary>
        public static string FormatDateTime(DateTime value)
        {
            return value.ToString("yyyy-MM-dd HH:mm:ss", DateTimeFormatInfo.InvariantInfo);
        }

        public static string FormatDate(DateTime value)
        {
            return value.ToString("yyyy-MM-dd", DateTimeFormatInfo.InvariantInfo);
        }

        /// <summary>
        /// Same as FormatDate applied to the local current time.
        /// </summary>
        public static string FormatCurrentDate()
        {
            return DateTime.Now.ToString("yyyy-MM-dd", DateTimeFormatInfo.InvariantInfo);
        }

        //Model类持久化到数据库中
        public static string BuildInsertSql(object entity, Type entityType, bool bracketNames = false)
        {
            // Columns and values come from the same GetProperties array, so they line up pairwise.
            // For a Person whose properties come back as Name "O'Neil" then Age 3, the result is
            // Insert into Person(Name,Age) values('O''Neil',3).
            string sql;
            PropertyInfo[] properties = entityType.GetProperties();//获得类型的属性存储为PropertyInfo类数组
            sql = "Insert into " + entityType.Name + "(";//加入insert into + 类型名 + (
            if (bracketNames)
            {
                for (int h = 0; h < properties.Length; h++)
                {
                    sql += "[" + properties[h].Name + "],";//加入属性名 + ,
                }
            }
            else
            {
                for (int h = 0; h < properties.Length; h++)
                {
                    sql += properties[h].Name + ",";//加入属性名 + ,
                }
            }
            // Remove drops whatever the last character is, so this assumes at least one property;
            // only then is it the trailing comma.
            sql = sql.Remove(sql.Length - 1, 1) + ") values(";//替换类型text的第最后一个字符为 ） 
            for (int j = 0; j < properties.Length; j++)   //遍历每个类型的属性
            {
                if (properties[j].PropertyType == typeof(string))//判断属性的类型是否是String 类型
                {
                    // A null string property yields '' because Convert.ToString of a null object
                    // returns an empty string.
                    sql += "'" + Convert.ToString(properties[j].GetValue(entity, null)).Replace("'", "''") + "',";//在属性值两边加 ‘ 是字符串的在数据库设计上都是 varchar 类型
                }
                else if (properties[j].PropertyType == typeof(DateTime))
                {
                    // The date is wrapped in # delimiters rather than quotes.
                    sql += "#" + FormatDateTime((DateTime)properties[j].GetValue(entity, null)) + "#,";
                }
                else
                {
                    // Any other type is inserted as its ToString text with no quoting.
                    sql += properties[j].GetValue(entity, null) + ",";//如果不是String 类型，直接加入属性值
                }
            }
            sql = sql.Remove(sql.Length - 1, 1) + ")";//把最后一个字符 , 更换为 )
            return sql;
        }

        /// <summary>
        /// 领域模型持久化操作生成Sql更新语句
        /// </summary>
        /// <param name="entity">持久化的对象</param>
        /// <param name="entityType">领域模型的类型</param>
        /// <param name="whereClause">追加在字段表后的条件语句</param>
        /// <param name="plainNames">字段名是否不加方括号</param>
        public static string BuildUpdateSql(object entity, Type entityType, string whereClause, bool plainNames = false)
        {
            // Builds comma-separated assignments, e.g. Update Person Set [Name] ='Ann',[Age] =3
            // followed by whereClause.
            string sql;
            PropertyInfo[] properties = entityType.GetProperties();
            sql = "Update " + entityType.Name + " Set ";
            // The loop has no condition; it ends only through the break once every property has
            // been written.
            for (int h = 0; true; h++)   //遍历领域对象的每个字段
            {
                object[] parts = default(object[]);
                if (h >= properties.Length)
                {
                    // whereClause is appended directly after the last value with no separator, so
                    // it must begin with a space, e.g. " where Id=1".
                    sql = sql.Remove(sql.Length - 1, 1) + whereClause;
                    break;
                }
                // plainNames true leaves the names unbracketed; the default brackets them.
                if (plainNames)
                {
                    sql = sql + properties[h].Name + "=";//加入字段表
                }
                else
                {
                    sql = sql + "[" + properties[h].Name + "] =";//加入字段表
                }
                if (properties[h].PropertyType == typeof(string))//判断字段的类型是字符串型
                {
                    // Concatenating the four parts gives the same text as appending quote, escaped
                    // value and quote-comma.
                    object current = sql;
                    parts = new object[4];
                    parts[0] = current;
                    parts[1] = "'";
                    parts[2] = Convert.ToString(properties[h].GetValue(entity, null)).Replace("'", "''");
                    parts[3] = "',";
                    sql = string.Concat(parts);
                }
                else if (properties[h].PropertyType == typeof(DateTime))//判断字段的类型是日期型
                {
                    object current = sql;
                    parts = new object[4];
                    parts[0] = current;
                    parts[1] = "#";
                    parts[2] = FormatDateTime((DateTime)properties[h].GetValue(entity, null));
                    parts[3] = "#,";
                    sql = string.Concat(parts);
                }
                else
                {
                    // Non-string, non-date values are written as their ToString text without
                    // quotes.
                    sql = sql + properties[h].GetValue(entity, null) + ",";//把字段值加入语句中
                }
            }
            return sql;
        }

        public static string ConvertToSQLInsert(this DataRow row, bool sqlServerSyntax = false, int startColumn = 1, params string[] parameterColumns)
        {
            // Columns before startColumn are left out of both the column list and the value list;
            // the default of 1 skips column 0. Parameter columns get an @ColumnName placeholder
            // instead of a literal, so the caller must supply matching parameters.
            DataTable table = row.Table;
            bool isParameter = false;//该列以@参数形式插入
            string sql = "INSERT INTO " + table.TableName + "(";
            // With sqlServerSyntax the names are written bare; otherwise each is wrapped in square
            // brackets.
            if (sqlServerSyntax)
            {
                for (int h = startColumn; h < table.Columns.Count; h++)
                {
                    sql = sql + table.Columns[h].ColumnName + ",";
                }
            }
            else
            {
                for (int h = startColumn; h < table.Columns.Count; h++)
                {
                    sql = sql + '[' + table.Columns[h].ColumnName + "],";
                }
            }
            // This assumes at least one column at or after startColumn, so the removed character
            // is a comma.
            sql = sql.Remove(sql.Length - 1, 1) + ") VALUES(";
            for (int h = startColumn; h < table.Columns.Count; h++)
            {
                // Placeholders are produced only when sqlServerSyntax is true; otherwise
                // parameterColumns is ignored.
                if (sqlServerSyntax && parameterColumns.Length > 0)
                {
                    for (int i = 0; i < parameterColumns.Length; i++)
                    {
                        // The match is an exact, case-sensitive string comparison, so "body" does
                        // not match a column named "Body".
                        if (table.Columns[h].ColumnName == parameterColumns[i])
                        {
                            sql = sql + "@" + table.Columns[h].ColumnName + ",";
                            isParameter = true;
                            break;
                        }
                    }
                    if (isParameter)
                    {
                        // The flag is cleared before continuing so the next column is not skipped
                        // too.
                        isParameter = false;
                        continue;
                    }
                }
                if (row[h] == DBNull.Value && table.Columns[h].DataType != typeof(string))
                {
                    sql = sql + "NULL,";//未赋值的数字/日期列:直接拼接会得到",,"或在(DateTime)处抛异常
                    continue;
                }
                if (table.Columns[h].DataType == typeof(string))
                {
                    // A DBNull in a string column reaches this branch and becomes '' because
                    // DBNull's ToString is empty.
                    string text = row[h].ToString().Replace("'", "''");
                    // When CheckString.CheckGB2312 returns true for the value under
                    // sqlServerSyntax, the literal gets the N prefix.
                    if (sqlServerSyntax && CheckString.CheckGB2312(row[h].ToString()))
                        sql = sql + "N'" + text + "',";
                    else
                        sql = sql + "'" + text + "',";
                }
                else if (table.Columns[h].DataType == typeof(DateTime))
                {
                    if (sqlServerSyntax)
                        sql = sql + "'" + FormatDateTime((DateTime)row[h]) + "',";
                    else//#…#只有Access认得,送到SQL Server是语法错误;两者都认'yyyy-MM-dd HH:mm:ss'
                        sql = sql + "'" + FormatDateTime((DateTime)row[h]) + "',";
                }
                else
                {
                    // Numbers and other types are written as ToString text, which uses the current
                    // culture.
                    sql = sql + row[h].ToString() + ",";
                }
            }
            sql = sql.Remove(sql.Length - 1, 1) + ")";
            return sql;
        }

        /// <summary>
        /// Writes name=value pairs for each column from startColumn on, using the same bracket,
        /// placeholder, null and quoting rules as ConvertToSQLInsert, then appends whereClause in
        /// place of the last comma.
        /// </summary>
        public static string ConvertToSQLUpDate(this DataRow row, string whereClause, bool sqlServerSyntax = false, int startColumn = 1, params string[] parameterColumns)
        {
            DataTable table = row.Table;
            bool isParameter = false;//该列以@参数形式更新
            string sql = "UPDATE " + table.TableName + " SET ";
            for (int h = startColumn; h < table.Columns.Count; h++)   //遍历DataTable的Columns集合
            {
                // The name= part is written before the parameter check, so a placeholder column
                // still gets its name.
                if (sqlServerSyntax)
                    sql = sql + table.Columns[h].ColumnName + "=";
                else
                    sql = sql + '[' + table.Columns[h].ColumnName + "]=";
                if (sqlServerSyntax && parameterColumns.Length > 0)
                {
                    for (int i = 0; i < parameterColumns.Length; i++)
                    {
                        if (table.Columns[h].ColumnName == parameterColumns[i])
                        {
                            sql = sql + "@" + table.Columns[h].ColumnName + ",";
                            isParameter = true;
                            break;
                        }
                    }
                    // A placeholder column has already received @Name and its comma, so the
                    // literal-value steps are skipped.
                    if (isParameter)
                    {
                        isParameter = false;
                        continue;
                    }
                }
                if (row[h] == DBNull.Value && table.Columns[h].DataType != typeof(string))
                {
                    sql = sql + "NULL,";//未赋值的数字/日期列:直接拼接会得到",,"或在(DateTime)处抛异常
                    continue;
                }
                if (table.Columns[h].DataType == typeof(string))//列名是字符串类型
                {
                    string text = row[h].ToString().Replace("'", "''");
                    if (sqlServerSyntax && CheckString.CheckGB2312(row[h].ToString()))
                        sql = sql + "N'" + text + "',";
                    else
                        sql = sql + "'" + text + "',";
                }
                else if (table.Columns[h].DataType == typeof(DateTime))
                {
                    if (sqlServerSyntax)
                        sql = sql + "'" + FormatDateTime((DateTime)row[h]) + "',";
                    else//#…#只有Access认得,送到SQL Server是语法错误;两者都认'yyyy-MM-dd HH:mm:ss'
                        sql = sql + "'" + FormatDateTime((DateTime)row[h]) + "',";
                }
                else
                {
                    sql = sql + row[h].ToString() + ",";
                }
            }
            // With no columns at or after startColumn, this removes the space after SET instead of
            // a comma; whereClause needs its own leading space.
            sql = sql.Remove(sql.Length - 1, 1) + whereClause;//替换掉最后一个逗号加入where语句
            return sql;
        }
    }
}
