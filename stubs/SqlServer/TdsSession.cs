// Stands in for Microsoft SQL Server (part of SqlServerStandIn): one SqlClient connection, spoken to in TDS 7.4
// (prelogin without encryption, login, SQL batches, RPC sp_executesql, transaction requests, attention), whose
// work runs on MariaDB through MySqlConnector. Results come back in the types SQL Server would give.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using MySqlConnector;

namespace SqlServerStandIn
{
    class TdsSession
    {
        const byte TypeInt = 0x26, TypeBit = 0x68, TypeDecimal = 0x6A, TypeFloat = 0x6D, TypeDateTime = 0x6F, TypeNVarChar = 0xE7, TypeVarBinary = 0xA5;
        const ushort DoneMore = 0x01, DoneError = 0x02, DoneCount = 0x10, DoneAttn = 0x20;
        // Chinese_PRC_CI_AS
        static readonly byte[] Collation = { 0x04, 0x08, 0xD0, 0x00, 0x00 };
        static readonly DateTime Base1900 = new DateTime(1900, 1, 1);

        readonly TcpClient client;
        readonly NetworkStream net;
        readonly int mariaDbPort;
        int packetSize = 4096;
        MySqlConnection db;
        MySqlTransaction tran;
        long tranId;
        string identity = "NULL";          // @@IDENTITY
        MemoryStream output = new MemoryStream();
        BinaryWriter w;
        long lastDone = -1;
        bool attention;

        public TdsSession(TcpClient client, int mariaDbPort)
        {
            this.client = client;
            this.net = client.GetStream();
            this.mariaDbPort = mariaDbPort;
            w = new BinaryWriter(output, Encoding.Unicode);
        }

        public void Run()
        {
            try
            {
                byte type, status;
                byte[] data;
                while ((data = ReadMessage(out type, out status)) != null)
                {
                    // On RESETCONNECTION only an open transaction is rolled back; the MariaDB
                    // session and the @@IDENTITY value kept here carry over, whereas SQL Server
                    // resets the whole session state.
                    if ((status & 0x08) != 0 && tran != null)
                    {
                        // RESETCONNECTION：连接从池中取出，放弃未完成的事务
                        tran.Rollback();
                        tran = null;
                    }
                    attention = false;
                    lastDone = -1;
                    switch (type)
                    {
                        case 0x12: PreLogin(); break;
                        case 0x10: if (!Login(data)) { Flush(); return; } break;
                        case 0x01: Batch(Encoding.Unicode.GetString(data, AllHeaders(data), data.Length - AllHeaders(data))); break;
                        case 0x03: Rpc(data); break;
                        case 0x0E: TransactionManager(data); break;
                        case 0x06: Done(0xFD, DoneAttn, 0, 0); break;
                        default: Error(50000, "Unsupported TDS request " + type); Done(0xFD, DoneError, 0, 0); break;
                    }
                    Flush();
                }
            }
            catch (IOException) { }
            catch (SocketException) { }
            finally
            {
                if (db != null)
                    db.Dispose();
                client.Close();
            }
        }

        #region 包的读写

        byte[] ReadMessage(out byte type, out byte status)
        {
            var body = new MemoryStream();
            var header = new byte[8];
            type = status = 0;
            bool first = true;
            while (true)
            {
                if (!ReadFull(header, 8))
                    return null;
                if (first)
                {
                    type = header[0];
                    status = header[1];
                    first = false;
                }
                int len = (header[2] << 8) | header[3];
                var part = new byte[len - 8];
                if (!ReadFull(part, part.Length))
                    return null;
                body.Write(part, 0, part.Length);
                if ((header[1] & 0x01) != 0)
                    return body.ToArray();
            }
        }

        bool ReadFull(byte[] buf, int count)
        {
            int got = 0;
            while (got < count)
            {
                int n = net.Read(buf, got, count - got);
                if (n <= 0)
                    return false;
                got += n;
            }
            return true;
        }

        /// <summary>
        /// 把缓冲的应答按协商的包大小发出（类型 0x04）
        /// </summary>
        void Flush()
        {
            byte[] all = output.ToArray();
            if (all.Length == 0)
                return;
            if (lastDone >= 0)
                all[lastDone + 1] &= unchecked((byte)~DoneMore);
            int max = packetSize - 8, id = 1;
            for (int pos = 0; pos < all.Length || pos == 0; pos += max)
            {
                int len = Math.Min(max, all.Length - pos);
                var packet = new byte[len + 8];
                packet[0] = 0x04;
                packet[1] = (byte)(pos + len >= all.Length ? 0x01 : 0x00);
                packet[2] = (byte)((len + 8) >> 8);
                packet[3] = (byte)(len + 8);
                packet[6] = (byte)id++;
                Buffer.BlockCopy(all, pos, packet, 8, len);
                net.Write(packet, 0, packet.Length);
            }
            output.SetLength(0);
        }

        /// <summary>
        /// 请求处理中收到 Attention 时放弃已缓冲的应答
        /// </summary>
        bool Attended()
        {
            if (!attention && net.DataAvailable)
            {
                byte type, status;
                attention = ReadMessage(out type, out status) != null && type == 0x06;
            }
            return attention;
        }

        static int AllHeaders(byte[] data)
        {
            return BitConverter.ToInt32(data, 0);
        }

        void BVarChar(string s)
        {
            w.Write((byte)s.Length);
            w.Write(Encoding.Unicode.GetBytes(s));
        }

        void Done(byte token, ushort status, ushort curCmd, long count)
        {
            if (token != 0xFF)
                lastDone = output.Position;
            w.Write(token);
            w.Write(status);
            w.Write(curCmd);
            w.Write(count);
        }

        void Error(int number, string message, byte cls = 16)
        {
            w.Write((byte)0xAA);
            w.Write((ushort)(4 + 1 + 1 + 2 + message.Length * 2 + 1 + 2 * "SQLSERVER".Length + 1 + 4));
            w.Write(number);
            w.Write((byte)1);
            w.Write(cls);
            w.Write((ushort)message.Length);
            w.Write(Encoding.Unicode.GetBytes(message));
            BVarChar("SQLSERVER");
            BVarChar("");
            w.Write(1);
        }

        void EnvChange(byte kind, string newValue, string oldValue)
        {
            w.Write((byte)0xE3);
            w.Write((ushort)(3 + 2 * (newValue.Length + oldValue.Length)));
            w.Write(kind);
            BVarChar(newValue);
            BVarChar(oldValue);
        }

        #endregion

        #region 登录与事务

        void PreLogin()
        {
            w.Write(new byte[] { 0x00, 0x00, 0x1A, 0x00, 0x06, 0x01, 0x00, 0x20, 0x00, 0x01, 0x02, 0x00, 0x21, 0x00, 0x01,
                0x03, 0x00, 0x22, 0x00, 0x00, 0x04, 0x00, 0x22, 0x00, 0x01, 0xFF, 0x0F, 0x00, 0x07, 0xD0, 0x00, 0x00,
                0x02 /* ENCRYPT_NOT_SUP */, 0x00, 0x00 });
        }

        bool Login(byte[] d)
        {
            Func<int, string> field = at => Encoding.Unicode.GetString(d, BitConverter.ToUInt16(d, at), 2 * BitConverter.ToUInt16(d, at + 2));
            string user = field(40), database = field(68);
            byte[] pwd = new byte[2 * BitConverter.ToUInt16(d, 46)];
            Buffer.BlockCopy(d, BitConverter.ToUInt16(d, 44), pwd, 0, pwd.Length);
            for (int i = 0; i < pwd.Length; i++)
            {
                int b = pwd[i] ^ 0xA5;
                pwd[i] = (byte)((b << 4) | (b >> 4));
            }
            // The login's user name and password are passed to MariaDB, which does the checking; a
            // database named master becomes no default database there.
            var cs = new MySqlConnectionStringBuilder
            {
                Server = "127.0.0.1", Port = (uint)mariaDbPort, UserID = user, Password = Encoding.Unicode.GetString(pwd),
                Database = database.Equals("master", StringComparison.OrdinalIgnoreCase) ? "" : database,
                CharacterSet = "utf8mb4", SslMode = MySqlSslMode.None, AllowUserVariables = true, ConvertZeroDateTime = true,
                Pooling = false, IgnoreCommandTransaction = true, DefaultCommandTimeout = 0
            };
            try
            {
                db = new MySqlConnection(cs.ConnectionString);
                db.Open();
                new MySqlCommand("SET SESSION sql_mode='MSSQL,NO_BACKSLASH_ESCAPES'", db).ExecuteNonQuery();
            }
            catch (MySqlException e)
            {
                Error(e.Number == 1049 ? 4060 : 18456, e.Number == 1049 ? string.Format("Cannot open database \"{0}\" requested by the login. The login failed.", database)
                    : string.Format("Login failed for user '{0}'.", user), 14);
                Done(0xFD, DoneError, 0, 0);
                return false;
            }
            int size = BitConverter.ToInt32(d, 8);
            EnvChange(1, database.Length > 0 ? database : "master", "master");
            w.Write(new byte[] { 0xE3, 0x08, 0x00, 0x07, 0x05 });
            w.Write(Collation);
            w.Write((byte)0);
            w.Write((byte)0xAD);
            w.Write((ushort)50);
            w.Write(new byte[] { 0x01, 0x74, 0x00, 0x00, 0x04 });
            BVarChar("Microsoft SQL Server");
            w.Write(new byte[] { 0x0F, 0x00, 0x07, 0xD0 });
            EnvChange(4, size.ToString(), "4096");
            Done(0xFD, 0, 0, 0);
            Flush();
            packetSize = Math.Max(512, Math.Min(size, 32767));
            return true;
        }

        void TransactionManager(byte[] d)
        {
            int p = AllHeaders(d);
            ushort request = BitConverter.ToUInt16(d, p);
            try
            {
                if (request == 5)
                {
                    byte iso = d[p + 2];
                    var level = new[] { IsolationLevel.ReadCommitted, IsolationLevel.ReadUncommitted, IsolationLevel.ReadCommitted,
                        IsolationLevel.RepeatableRead, IsolationLevel.Serializable, IsolationLevel.Snapshot }[Math.Min((int)iso, 5)];
                    // SNAPSHOT is run as REPEATABLE READ, which is not the same as SQL Server's
                    // row-versioned snapshot isolation.
                    Begin(level == IsolationLevel.Snapshot ? IsolationLevel.RepeatableRead : level);
                }
                else if (request == 7 || request == 8)
                {
                    if (tran == null)
                        throw new InvalidOperationException("The " + (request == 7 ? "COMMIT" : "ROLLBACK") + " TRANSACTION request has no corresponding BEGIN TRANSACTION.");
                    if (request == 7)
                        tran.Commit();
                    else
                        tran.Rollback();
                    tran = null;
                    w.Write(new byte[] { 0xE3, 0x0B, 0x00, (byte)(request == 7 ? 9 : 10), 0x00, 0x08 });
                    w.Write(tranId);
                    int name = d[p + 2];
                    if ((d[p + 3 + 2 * name] & 0x01) != 0)
                        Begin(IsolationLevel.ReadCommitted);
                }
                Done(0xFD, 0, 0, 0);
            }
            catch (Exception e)
            {
                // Every failure that is not a MariaDB error, including a ROLLBACK with no open
                // transaction, is numbered 3902, while SQL Server uses 3903 for that ROLLBACK
                // case.
                Error(e is MySqlException m ? ErrorNumber(m.Number) : 3902, e.Message);
                Done(0xFD, DoneError, 0, 0);
            }
        }

        void Begin(IsolationLevel level)
        {
            tran = db.BeginTransaction(level);
            tranId++;
            w.Write(new byte[] { 0xE3, 0x0B, 0x00, 0x08, 0x08 });
            w.Write(tranId);
            w.Write((byte)0);
        }

        #endregion

        #region 批处理与 RPC

        void Batch(string sql)
        {
            var vars = new Dictionary<string, string>();
            if (!Run(sql, vars, 0xFD))
                return;
            if (lastDone < 0)
                Done(0xFD, 0, 0, 0);
        }

        void Rpc(byte[] d)
        {
            int p = AllHeaders(d);
            while (p < d.Length)
            {
                ushort nameLen = BitConverter.ToUInt16(d, p);
                p += 2;
                string proc;
                if (nameLen == 0xFFFF)
                {
                    proc = BitConverter.ToUInt16(d, p) == 10 ? "sp_executesql" : "#" + BitConverter.ToUInt16(d, p);
                    p += 2;
                }
                else
                {
                    proc = Encoding.Unicode.GetString(d, p, nameLen * 2);
                    p += nameLen * 2;
                }
                p += 2; // option flags
                var args = new List<KeyValuePair<string, object>>();
                while (p < d.Length && d[p] != 0xFF && d[p] != 0x80)
                    args.Add(TdsValues.ReadParameter(d, ref p));
                bool more = p < d.Length;
                if (more)
                    p++;
                bool ok;
                if (proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase) && args.Count > 0)
                {
                    var vars = args.Skip(2).Where(a => a.Key.Length > 0).ToDictionary(a => a.Key.ToLowerInvariant(), a => TsqlTranslator.Literal(a.Value));
                    ok = Run((string)args[0].Value, vars, 0xFF);
                    if (attention)
                        return;
                }
                else
                {
                    // Stored procedures are not run: any RPC other than sp_executesql fails with
                    // 2812, where SQL Server would execute the procedure.
                    Error(2812, string.Format("Could not find stored procedure '{0}'.", proc));
                    ok = false;
                }
                // The return status sent is always 0 and no output parameter values follow, unlike
                // SQL Server, which returns the procedure's status and any OUTPUT parameters.
                w.Write(new byte[] { 0x79, 0, 0, 0, 0 });
                Done(0xFE, (ushort)((more ? DoneMore : 0) | (ok ? 0 : DoneError)), 0, 0);
            }
        }

        /// <summary>
        /// 逐条执行批处理中的语句，每条给出自己的结果；出错时送回 ERROR 并停止
        /// </summary>
        bool Run(string sql, Dictionary<string, string> vars, byte doneToken)
        {
            vars["scope_identity"] = "NULL";
            vars["@@identity"] = identity;
            foreach (List<Tok> stmt in TsqlTranslator.Split(sql))
            {
                if (Attended())
                    return Abandon();
                string first = TsqlTranslator.FirstWord(stmt);
                ushort cmd = (ushort)(first == "SELECT" ? 0xC1 : first == "INSERT" ? 0xC3 : first == "DELETE" ? 0xC4 : first == "UPDATE" ? 0xC5 : 0);
                try
                {
                    using (var command = new MySqlCommand(TsqlTranslator.Translate(stmt, vars), db, tran))
                    using (MySqlDataReader reader = command.ExecuteReader())
                    {
                        bool rows = false;
                        do
                        {
                            if (reader.FieldCount > 0)
                            {
                                Done(doneToken, DoneMore | DoneCount, 0xC1, WriteResult(reader));
                                rows = true;
                            }
                        } while (reader.NextResult());
                        if (!rows)
                            Done(doneToken, (ushort)(DoneMore | (cmd != 0 ? DoneCount : 0)), cmd, Math.Max(0, reader.RecordsAffected));
                        if (first == "INSERT" && command.LastInsertedId > 0)
                            vars["scope_identity"] = vars["@@identity"] = identity = command.LastInsertedId.ToString();
                    }
                }
                catch (Exception e)
                {
                    Error(e is MySqlException m ? ErrorNumber(m.Number) : 50000, e.Message);
                    Done(doneToken, DoneError, cmd, 0);
                    return false;
                }
            }
            return Attended() ? Abandon() : true;
        }

        /// <summary>
        /// 收到 Attention：丢弃已缓冲的结果，只回 DONE_ATTN
        /// </summary>
        bool Abandon()
        {
            output.SetLength(0);
            lastDone = -1;
            Done(0xFD, DoneAttn, 0, 0);
            return false;
        }

        /// <summary>
        /// MariaDB 的错误号 → SQL Server 的错误号
        /// </summary>
        static int ErrorNumber(int mariaDb)
        {
            // Only these six MariaDB errors get SQL Server numbers; every other error is reported
            // as 50000, so code testing for other SQL Server numbers will not match.
            switch (mariaDb)
            {
                case 1146: return 208;   // 对象名无效
                case 1054: return 207;   // 列名无效
                case 1062: return 2627;  // 违反唯一约束
                case 1064: return 102;   // 语法错误
                case 1213: return 1205;  // 死锁
                case 1205: return 1222;  // 锁超时
                default: return 50000;
            }
        }

        #endregion

        #region 结果集

        class Column
        {
            public byte Type;
            public byte Size, Precision, Scale;
        }

        /// <summary>
        /// 写 COLMETADATA 与各行，返回行数
        /// </summary>
        long WriteResult(MySqlDataReader reader)
        {
            DataTable schema = reader.GetSchemaTable();
            var cols = new Column[reader.FieldCount];
            w.Write((byte)0x81);
            w.Write((ushort)cols.Length);
            for (int i = 0; i < cols.Length; i++)
            {
                DataRow info = schema.Rows[i];
                Type t = reader.GetFieldType(i);
                var c = cols[i] = new Column();
                int scale = info["NumericScale"] is DBNull ? 0 : Convert.ToInt32(info["NumericScale"]);
                // Result types are chosen from the .NET field type, not from a real SQL Server
                // column: every integer type, 64-bit ones and scale-0 decimals included, goes out
                // as 4-byte int where SQL Server would send bigint or numeric, and any type not
                // listed here goes out as nvarchar.
                if (reader.GetDataTypeName(i).ToUpperInvariant() == "BIT" || t == typeof(bool))
                    c.Type = TypeBit;
                else if (t == typeof(sbyte) || t == typeof(byte) || t == typeof(short) || t == typeof(ushort) || t == typeof(int)
                    || t == typeof(uint) || t == typeof(long) || t == typeof(ulong) || (t == typeof(decimal) && scale == 0))
                    c.Type = TypeInt;   // COUNT(*)、SUM(int) 在 SQL Server 中为 int
                else if (t == typeof(decimal))
                {
                    c.Type = TypeDecimal;
                    c.Precision = (byte)Math.Min(38, Math.Max(scale + 1, Convert.ToInt32(info["NumericPrecision"])));
                    c.Scale = (byte)Math.Min(scale, 28);
                }
                else if (t == typeof(double) || t == typeof(float))
                    c.Type = TypeFloat;
                else if (t == typeof(DateTime))
                    c.Type = TypeDateTime;
                else if (t == typeof(byte[]))
                    c.Type = TypeVarBinary;
                else
                    c.Type = TypeNVarChar;
                c.Size = (byte)(c.Type == TypeFloat && t == typeof(float) ? 4 : c.Type == TypeFloat || c.Type == TypeDateTime ? 8 : c.Type == TypeDecimal ? 17 : c.Type == TypeInt ? 4 : 1);
                // Every column is marked nullable and updateable whatever the MariaDB column is,
                // and string and binary columns are always announced as MAX types (length 0xFFFF),
                // while SQL Server reports the declared nullability and length.
                w.Write(0);                 // UserType
                w.Write((ushort)0x0009);    // Nullable | Updateable
                w.Write(c.Type);
                if (c.Type == TypeNVarChar || c.Type == TypeVarBinary)
                    w.Write((ushort)0xFFFF);
                else
                    w.Write(c.Size);
                if (c.Type == TypeDecimal)
                {
                    w.Write(c.Precision);
                    w.Write(c.Scale);
                }
                if (c.Type == TypeNVarChar)
                    w.Write(Collation);
                // 表达式列在 SQL Server 中没有列名
                string name = info["ColumnName"].ToString();
                // Which columns lose their name is guessed from the text: only a column with no
                // base column whose name holds one of these characters is sent unnamed, so an
                // expression such as SELECT 1 keeps the name MariaDB gives it, where SQL Server
                // would send none.
                if (info["BaseColumnName"].ToString().Length == 0 && name.IndexOfAny("()*+-/' ".ToCharArray()) >= 0)
                    name = "";
                BVarChar(name);
            }
            long count = 0;
            while (reader.Read())
            {
                if ((count & 0xFF) == 0 && Attended())
                    break;
                w.Write((byte)0xD1);
                for (int i = 0; i < cols.Length; i++)
                    WriteValue(cols[i], reader.IsDBNull(i) ? null : reader.GetValue(i));
                count++;
            }
            return count;
        }

        void WriteValue(Column c, object v)
        {
            if (c.Type == TypeNVarChar || c.Type == TypeVarBinary)
            {
                if (v == null)
                {
                    w.Write(ulong.MaxValue);
                    return;
                }
                byte[] b = v as byte[] ?? Encoding.Unicode.GetBytes(v is DateTime dt ? dt.ToString("yyyy-MM-dd HH:mm:ss") : Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture));
                w.Write((ulong)b.Length);
                if (b.Length > 0)
                {
                    w.Write(b.Length);
                    w.Write(b);
                }
                w.Write(0);
                return;
            }
            if (v == null)
            {
                w.Write((byte)0);
                return;
            }
            w.Write(c.Size);
            switch (c.Type)
            {
                case TypeInt: w.Write(Convert.ToInt32(v)); break;
                case TypeBit: w.Write((byte)(Convert.ToUInt64(v) != 0 ? 1 : 0)); break;
                case TypeFloat: if (c.Size == 4) w.Write(Convert.ToSingle(v)); else w.Write(Convert.ToDouble(v)); break;
                case TypeDateTime:
                    DateTime t = (DateTime)v;
                    int days = (int)(t.Date - Base1900).TotalDays;
                    long ticks = (long)Math.Round(t.TimeOfDay.Ticks * 3 / 100000.0);
                    if (ticks >= 25920000)
                    {
                        days++;
                        ticks -= 25920000;
                    }
                    w.Write(days);
                    w.Write((uint)ticks);
                    break;
                case TypeDecimal:
                    // 加上一个该小数位数的 0，使 decimal 的小数位数正好等于列的小数位数
                    decimal m = Math.Round((decimal)v, c.Scale) + new decimal(0, 0, 0, false, c.Scale);
                    int[] bits = decimal.GetBits(m);
                    w.Write((byte)(m < 0 ? 0 : 1));
                    w.Write(bits[0]);
                    w.Write(bits[1]);
                    w.Write(bits[2]);
                    w.Write(0);
                    break;
            }
        }

        #endregion
    }
}
