// Stands in for Microsoft SQL Server (part of SqlServerStandIn): turns the T-SQL that LMS sends into SQL that
// MariaDB takes in sql_mode MSSQL. Only what MariaDB does not take as the code writes it is rewritten:
// scope_identity()/@@IDENTITY, CONVERT(CHAR(n), date, style), + between strings, DELETE without FROM,
// dbo./master.dbo.sysdatabases, US-style date literals in comparisons, and @parameters of sp_executesql.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServerStandIn
{
    /// <summary>
    /// T-SQL 词法单元. Kind: w 单词, s 字符串, n 数字, v 变量, q 带引号的名称, p 符号, ' ' 空白或注释, x 改写后的字符串表达式
    /// </summary>
    class Tok
    {
        public char Kind;
        public string Text;
        public List<Tok> Group;   // 括号内的内容（Text 为 "(" 时）
        public Tok(char kind, string text) { Kind = kind; Text = text; }
        public bool Is(string word) { return (Kind == 'w' || Kind == 'p') && string.Equals(Text, word, StringComparison.OrdinalIgnoreCase); }
        public override string ToString() { return Group == null ? Text : "(" + string.Concat(Group) + ")"; }
    }

    static class TsqlTranslator
    {
        static readonly HashSet<string> Keywords = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "SELECT", "FROM", "WHERE", "AND", "OR", "NOT", "AS", "ON", "IN", "IS", "LIKE", "BETWEEN", "CASE", "WHEN",
            "THEN", "ELSE", "END", "DISTINCT", "ORDER", "GROUP", "BY", "HAVING", "UNION", "ALL", "SET", "VALUES",
            "INTO", "JOIN", "INNER", "LEFT", "RIGHT", "OUTER", "CROSS", "ASC", "DESC", "INSERT", "UPDATE", "DELETE", "EXISTS"
        };

        // CONVERT 的日期样式 → DATE_FORMAT 格式（100 另行拼出）
        static readonly Dictionary<int, string> Styles = new Dictionary<int, string>
        {
            { 23, "%Y-%m-%d" }, { 101, "%m/%d/%Y" }, { 102, "%Y.%m.%d" }, { 103, "%d/%m/%Y" }, { 104, "%d.%m.%Y" },
            { 105, "%d-%m-%Y" }, { 108, "%H:%i:%s" }, { 111, "%Y/%m/%d" }, { 112, "%Y%m%d" }, { 120, "%Y-%m-%d %H:%i:%s" },
            { 121, "%Y-%m-%d %H:%i:%s.%f" }
        };

        static readonly Regex UsDate = new Regex(@"^N?'(\d{1,2})/(\d{1,2})/(\d{4})(?: (\d{1,2}):(\d{2})(?::(\d{2}))?(?: ?([AP]M))?)?'$", RegexOptions.IgnoreCase);

        /// <summary>
        /// 词法分析
        /// </summary>
        public static List<Tok> Lex(string sql)
        {
            var list = new List<Tok>();
            int i = 0, n = sql.Length;
            while (i < n)
            {
                char c = sql[i], d = i + 1 < n ? sql[i + 1] : '\0';
                int s = i;
                char kind;
                if (char.IsWhiteSpace(c))
                {
                    while (i < n && char.IsWhiteSpace(sql[i])) i++;
                    kind = ' ';
                }
                else if (c == '-' && d == '-')
                {
                    while (i < n && sql[i] != '\n') i++;
                    kind = ' ';
                }
                else if (c == '/' && d == '*')
                {
                    int e = sql.IndexOf("*/", i + 2, StringComparison.Ordinal);
                    i = e < 0 ? n : e + 2;
                    kind = ' ';
                }
                else if (c == '\'' || ((c == 'N' || c == 'n') && d == '\''))
                {
                    i += c == '\'' ? 1 : 2;
                    while (i < n && !(sql[i] == '\'' && (i + 1 >= n || sql[i + 1] != '\''))) i += sql[i] == '\'' ? 2 : 1;
                    i++;
                    kind = 's';
                }
                else if (c == '[' || c == '"')
                {
                    char close = c == '[' ? ']' : '"';
                    i++;
                    while (i < n && !(sql[i] == close && (i + 1 >= n || sql[i + 1] != close))) i += sql[i] == close ? 2 : 1;
                    i++;
                    kind = 'q';
                }
                else if (char.IsDigit(c) || (c == '.' && char.IsDigit(d)))
                {
                    while (i < n && (char.IsLetterOrDigit(sql[i]) || sql[i] == '.')) i++;
                    kind = 'n';
                }
                else if (c == '@' || char.IsLetter(c) || c == '_' || c == '#')
                {
                    i++;
                    while (i < n && (char.IsLetterOrDigit(sql[i]) || "_@#$".IndexOf(sql[i]) >= 0)) i++;
                    kind = c == '@' ? 'v' : 'w';
                }
                else
                {
                    i += (d == '=' && "<>!".IndexOf(c) >= 0) || (c == '<' && d == '>') ? 2 : 1;
                    kind = 'p';
                }
                list.Add(new Tok(kind, sql.Substring(s, Math.Min(i, n) - s)));
            }
            return list;
        }

        /// <summary>
        /// 按分号把批处理分成语句
        /// </summary>
        public static List<List<Tok>> Split(string sql)
        {
            var all = new List<List<Tok>> { new List<Tok>() };
            foreach (Tok t in Lex(sql))
            {
                if (t.Is(";"))
                    all.Add(new List<Tok>());
                else
                    all[all.Count - 1].Add(t);
            }
            return all.Where(st => st.Any(t => t.Kind != ' ')).ToList();
        }

        /// <summary>
        /// 语句的第一个关键字（大写）
        /// </summary>
        public static string FirstWord(List<Tok> stmt)
        {
            Tok t = stmt.FirstOrDefault(x => x.Kind != ' ');
            return t == null ? "" : t.Text.ToUpperInvariant();
        }

        /// <summary>
        /// 把一条 T-SQL 语句改写成 MariaDB 的 SQL
        /// </summary>
        /// <param name="stmt">语句的词法单元</param>
        /// <param name="vars">变量名（小写，含 @）→ SQL 字面量；"scope_identity" 为本批处理最后的标识值</param>
        public static string Translate(List<Tok> stmt, IDictionary<string, string> vars)
        {
            var flat = new List<Tok>();
            bool inWhere = false;
            for (int i = 0; i < stmt.Count; i++)
            {
                Tok t = stmt[i];
                int next = NextSig(stmt, i + 1);
                if (t.Kind == 'v')
                {
                    string lit;
                    // A variable with no entry in vars is left as written, where SQL Server fails
                    // with an undeclared-variable error. A substituted value gets Kind 'n' even
                    // when it is a quoted string, so IsString does not count it, and a + chain
                    // made only of such values stays + instead of becoming CONCAT.
                    flat.Add(vars.TryGetValue(t.Text.ToLowerInvariant(), out lit) ? new Tok('n', lit) : t);
                    continue;
                }
                if (t.Is("scope_identity") && next >= 0 && stmt[next].Is("("))
                {
                    int close = NextSig(stmt, next + 1);
                    if (close >= 0 && stmt[close].Is(")"))
                    {
                        string lit;
                        flat.Add(new Tok('n', vars.TryGetValue("scope_identity", out lit) ? lit : "NULL"));
                        i = close;
                        continue;
                    }
                }
                // master.dbo.X / dbo.X / master..X → X
                if ((t.Is("dbo") || t.Is("master")) && next >= 0 && stmt[next].Is("."))
                {
                    while (i + 1 < stmt.Count && stmt[i + 1].Is(".")) i++;
                    continue;
                }
                if (t.Is("sysdatabases"))
                {
                    // dbid gets the schema name, not the numeric database id that sysdatabases
                    // gives in SQL Server, and the other sysdatabases columns are absent.
                    flat.Add(new Tok('w', "(SELECT SCHEMA_NAME AS name, SCHEMA_NAME AS dbid FROM information_schema.SCHEMATA) AS sysdatabases"));
                    continue;
                }
                if (t.Is("WHERE") || t.Is("ON") || t.Is("HAVING"))
                    inWhere = true;
                // SQL Server 以 mdy 读 '3/1/2015 0:00:00' 这类比较中的日期文本
                if (t.Kind == 's' && inWhere && IsComparison(stmt, i))
                {
                    Match m = UsDate.Match(t.Text);
                    if (m.Success)
                    {
                        int h = m.Groups[4].Success ? int.Parse(m.Groups[4].Value) : 0;
                        if (m.Groups[7].Success)
                            h = h % 12 + (m.Groups[7].Value.ToUpperInvariant() == "PM" ? 12 : 0);
                        t = new Tok('s', string.Format("'{0}-{1}-{2} {3}:{4}:{5}'", m.Groups[3].Value, m.Groups[1].Value, m.Groups[2].Value,
                            h, m.Groups[5].Success ? m.Groups[5].Value : "00", m.Groups[6].Success ? m.Groups[6].Value : "00"));
                    }
                }
                flat.Add(t);
            }
            // DELETE T WHERE … → DELETE FROM T WHERE …
            var sig = flat.Where(x => x.Kind != ' ').ToList();
            if (sig.Count >= 2 && sig[0].Is("DELETE") && !sig[1].Is("FROM") && (sig.Count == 2 || sig[2].Is("WHERE")))
                flat.Insert(flat.IndexOf(sig[1]), new Tok('w', "FROM "));

            int pos = 0;
            List<Tok> tree = Nest(flat, ref pos);
            Rewrite(tree);
            return string.Concat(tree);
        }

        static int NextSig(List<Tok> l, int i)
        {
            while (i < l.Count && l[i].Kind == ' ') i++;
            return i < l.Count ? i : -1;
        }

        static bool IsComparison(List<Tok> l, int i)
        {
            int a = i - 1;
            while (a >= 0 && l[a].Kind == ' ') a--;
            int b = NextSig(l, i + 1);
            Func<int, bool> op = k => k >= 0 && k < l.Count && l[k].Kind == 'p' && "= < > <= >= <> !=".Split(' ').Contains(l[k].Text);
            return op(a) || op(b) || (a >= 0 && (l[a].Is("BETWEEN") || l[a].Is("AND")));
        }

        /// <summary>
        /// 把括号组成嵌套的组
        /// </summary>
        static List<Tok> Nest(List<Tok> flat, ref int pos)
        {
            var list = new List<Tok>();
            while (pos < flat.Count)
            {
                Tok t = flat[pos++];
                if (t.Is(")"))
                    return list;
                if (t.Is("("))
                    t = new Tok('g', "(") { Group = Nest(flat, ref pos) };
                list.Add(t);
            }
            return list;
        }

        static void Rewrite(List<Tok> seq)
        {
            foreach (Tok t in seq)
                if (t.Group != null)
                    Rewrite(t.Group);
            // CONVERT(type, expr[, style])
            for (int i = 0; i < seq.Count; i++)
            {
                int g = NextSig(seq, i + 1);
                if (seq[i].Is("CONVERT") && g >= 0 && seq[g].Group != null)
                {
                    string sql = Convert(Args(seq[g].Group));
                    if (sql != null)
                    {
                        seq.RemoveRange(i, g - i + 1);
                        seq.Insert(i, new Tok('x', sql));
                    }
                }
            }
            // a + 'b' + c → CONCAT(a, 'b', c)，只改有字符串操作数的链
            var segment = new List<Tok>();
            var result = new List<Tok>();
            foreach (Tok t in seq)
            {
                bool separator = (t.Kind == 'p' && t.Text != "+" && t.Text != "." && t.Text != "*" && t.Text != "/" && t.Text != "-" && t.Text != "%")
                    || (t.Kind == 'w' && Keywords.Contains(t.Text));
                if (separator)
                {
                    result.AddRange(Concat(segment));
                    segment.Clear();
                    result.Add(t);
                }
                else
                    segment.Add(t);
            }
            result.AddRange(Concat(segment));
            seq.Clear();
            seq.AddRange(result);
        }

        static List<Tok> Concat(List<Tok> segment)
        {
            var operands = new List<List<Tok>> { new List<Tok>() };
            foreach (Tok t in segment)
            {
                if (t.Is("+"))
                    operands.Add(new List<Tok>());
                else
                    operands[operands.Count - 1].Add(t);
            }
            // Only quoted literals, rewritten 'x' tokens and parenthesised single literals count
            // as strings. So a chain such as col1 + col2 stays +, whereas SQL Server chooses
            // concatenation from the operand types.
            if (operands.Count < 2 || !operands.Any(IsString))
                return segment;
            var parts = operands.Select(o => string.Concat(o).Trim()).Where(o => o.Length > 0);
            string lead = segment[0].Kind == ' ' ? segment[0].Text : "";
            return new List<Tok> { new Tok('x', lead + "CONCAT(" + string.Join(", ", parts) + ") ") };
        }

        static bool IsString(List<Tok> operand)
        {
            var sig = operand.Where(t => t.Kind != ' ').ToList();
            if (sig.Count == 1 && (sig[0].Kind == 's' || sig[0].Kind == 'x'))
                return true;
            if (sig.Count == 1 && sig[0].Group != null)
            {
                var inner = sig[0].Group.Where(t => t.Kind != ' ').ToList();
                if (inner.Count > 0 && inner[0].Is("SELECT"))
                    inner.RemoveAt(0);
                return IsString(inner);
            }
            return false;
        }

        static List<List<Tok>> Args(List<Tok> group)
        {
            var args = new List<List<Tok>> { new List<Tok>() };
            foreach (Tok t in group)
            {
                if (t.Is(","))
                    args.Add(new List<Tok>());
                else
                    args[args.Count - 1].Add(t);
            }
            return args;
        }

        /// <summary>
        /// CONVERT(类型, 表达式[, 样式]) → MariaDB 表达式
        /// </summary>
        static string Convert(List<List<Tok>> args)
        {
            if (args.Count < 2)
                return null;
            var type = args[0].Where(t => t.Kind != ' ').ToList();
            if (type.Count == 0 || type[0].Kind != 'w')
                return null;
            string name = type[0].Text.ToUpperInvariant();
            string len = type.Count > 1 && type[1].Group != null ? string.Concat(type[1].Group).Trim() : null;
            string expr = string.Concat(args[1]).Trim();
            bool text = name == "CHAR" || name == "NCHAR" || name == "VARCHAR" || name == "NVARCHAR";
            if (!text)
                return string.Format("CAST({0} AS {1})", expr, name == "INT" || name == "BIGINT" || name == "SMALLINT" ? "SIGNED" : string.Concat(type).Trim());
            // Any style other than 0, 100 and those in Styles falls back to a plain CAST to CHAR,
            // where SQL Server formats each style it defines, such as 106 or 113. A style that is
            // not a plain integer makes int.Parse throw.
            int style = args.Count > 2 ? int.Parse(string.Concat(args[2]).Trim(), CultureInfo.InvariantCulture) : -1;
            string fmt;
            string value;
            // 100/0 as a server whose language is 简体中文 answers them: its month names are 01–12 (12 13 2026 10:30AM)
            if (style == 100 || style == 0)
                value = string.Format("CONCAT(DATE_FORMAT({0}, '%m '), LPAD(DAY({0}), 2, ' '), DATE_FORMAT({0}, ' %Y '), LPAD(DATE_FORMAT({0}, '%l'), 2, ' '), DATE_FORMAT({0}, ':%i%p'))", expr);
            else if (Styles.TryGetValue(style, out fmt))
                value = string.Format("DATE_FORMAT({0}, '{1}')", expr, fmt);
            else
                value = string.Format("CAST({0} AS CHAR)", expr);
            if (len == null || len.Equals("MAX", StringComparison.OrdinalIgnoreCase))
                return value;
            // CHAR(n) 截断并以空格补足 n 位，VARCHAR(n) 只截断
            return name.EndsWith("VARCHAR") ? string.Format("LEFT({0}, {1})", value, len) : string.Format("RPAD({0}, {1}, ' ')", value, len);
        }

        /// <summary>
        /// 参数值 → MariaDB 字面量
        /// </summary>
        public static string Literal(object v)
        {
            if (v == null || v is DBNull)
                return "NULL";
            if (v is string s)
                return "'" + s.Replace("'", "''") + "'";
            if (v is byte[] b)
                return "X'" + BitConverter.ToString(b).Replace("-", "") + "'";
            if (v is bool f)
                return f ? "1" : "0";
            if (v is DateTime dt)
                return dt.ToString("'TIMESTAMP'\\'yyyy-MM-dd HH:mm:ss.ffffff\\'", CultureInfo.InvariantCulture);
            if (v is double dbl)
                return dbl.ToString("R", CultureInfo.InvariantCulture);
            if (v is float flt)
                return flt.ToString("R", CultureInfo.InvariantCulture);
            if (v is Guid)
                return "'" + v + "'";
            return System.Convert.ToString(v, CultureInfo.InvariantCulture);
        }
    }
}
