// Stands in for Microsoft SQL Server (part of SqlServerStandIn): reads the parameters of an RPC request
// (TYPE_INFO and value as SqlClient sends them, PLP and LONGLEN values included).
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace SqlServerStandIn
{
    static class TdsValues
    {
        static readonly DateTime Base1900 = new DateTime(1900, 1, 1);
        static readonly Encoding Ansi = GetAnsi();

        static Encoding GetAnsi()
        {
            try { return Encoding.GetEncoding(936); }
            catch { return Encoding.UTF8; }
        }

        /// <summary>
        /// 读一个 RPC 参数：名称、状态、TYPE_INFO、值
        /// </summary>
        public static KeyValuePair<string, object> ReadParameter(byte[] d, ref int p)
        {
            int nameLen = d[p++];
            string name = Encoding.Unicode.GetString(d, p, nameLen * 2);
            // The status byte is skipped without being read, so the by-reference (output) flag
            // that SQL Server honours has no effect in this stub.
            p += nameLen * 2 + 1;
            byte type = d[p++];
            return new KeyValuePair<string, object>(name, ReadValue(type, d, ref p));
        }

        static object ReadValue(byte type, byte[] d, ref int p)
        {
            int len;
            switch (type)
            {
                case 0x1F: return null;
                case 0x30: case 0x32: case 0x34: case 0x38: case 0x7F: case 0x3B: case 0x3E: case 0x3D: case 0x3A: case 0x3C: case 0x7A:
                    len = type == 0x30 || type == 0x32 ? 1 : type == 0x34 ? 2 : type == 0x7F || type == 0x3E || type == 0x3D || type == 0x3C ? 8 : 4;
                    return Fixed(type == 0x32 ? (byte)0x68 : type == 0x3B || type == 0x3E ? (byte)0x6D : type == 0x3D || type == 0x3A ? (byte)0x6F
                        : type == 0x3C || type == 0x7A ? (byte)0x6E : (byte)0x26, d, ref p, len);
                case 0x26: case 0x68: case 0x6D: case 0x6F: case 0x6E: case 0x24:
                    p++;
                    len = d[p++];
                    return len == 0 ? null : Fixed(type, d, ref p, len);
                case 0x6A: case 0x6C:
                    {
                        p += 2;
                        byte scale = d[p++];
                        len = d[p++];
                        if (len == 0)
                            return null;
                        var mag = new byte[16];
                        // Only the low 12 bytes of the magnitude are read, so values that need
                        // more than 96 bits lose their high bytes, unlike SQL Server, which keeps
                        // up to 38 digits.
                        Buffer.BlockCopy(d, p + 1, mag, 0, Math.Min(12, len - 1));
                        var v = new decimal(BitConverter.ToInt32(mag, 0), BitConverter.ToInt32(mag, 4), BitConverter.ToInt32(mag, 8), d[p] == 0, scale);
                        p += len;
                        return v;
                    }
                case 0x28: case 0x29: case 0x2A:
                    {
                        int scale = type == 0x28 ? 0 : d[p++];
                        len = d[p++];
                        if (len == 0)
                            return null;
                        long time = 0;
                        int timeLen = type == 0x28 ? 0 : len - (type == 0x2A ? 3 : 0);
                        for (int i = timeLen - 1; i >= 0; i--)
                            time = (time << 8) | d[p + i];
                        int days = type == 0x29 ? 0 : d[p + timeLen] | (d[p + timeLen + 1] << 8) | (d[p + timeLen + 2] << 16);
                        p += len;
                        return new DateTime(1, 1, 1).AddDays(days).AddTicks(time * (long)Math.Pow(10, 7 - scale));
                    }
                case 0xA7: case 0xAF: case 0xE7: case 0xEF: case 0xA5: case 0xAD:
                    {
                        int max = BitConverter.ToUInt16(d, p);
                        p += 2;
                        // The five collation bytes are skipped, and non-Unicode text is decoded
                        // with the fixed Ansi encoding. SQL Server decodes it by the collation
                        // these bytes name.
                        if (type != 0xA5 && type != 0xAD)
                            p += 5;
                        byte[] raw;
                        if (max == 0xFFFF)
                            raw = Plp(d, ref p);
                        else
                        {
                            len = BitConverter.ToUInt16(d, p);
                            p += 2;
                            raw = len == 0xFFFF ? null : Slice(d, ref p, len);
                        }
                        return Text(type, raw);
                    }
                case 0x22: case 0x23: case 0x63:
                    {
                        p += 4;
                        if (type != 0x22)
                            p += 5;
                        len = BitConverter.ToInt32(d, p);
                        p += 4;
                        return Text(type, len < 0 ? null : Slice(d, ref p, len));
                    }
                default:
                    // Types SQL Server accepts but not handled above, such as datetimeoffset, xml
                    // and table-valued parameters, throw here.
                    throw new NotSupportedException("Unsupported parameter type 0x" + type.ToString("X2"));
            }
        }

        static object Fixed(byte type, byte[] d, ref int p, int len)
        {
            int at = p;
            p += len;
            switch (type)
            {
                case 0x26: return len == 1 ? d[at] : len == 2 ? BitConverter.ToInt16(d, at) : len == 4 ? BitConverter.ToInt32(d, at) : (object)BitConverter.ToInt64(d, at);
                case 0x68: return d[at] != 0;
                case 0x6D: return len == 4 ? BitConverter.ToSingle(d, at) : (object)BitConverter.ToDouble(d, at);
                case 0x6E: return (len == 4 ? BitConverter.ToInt32(d, at) : ((long)BitConverter.ToInt32(d, at) << 32) | BitConverter.ToUInt32(d, at + 4)) / 10000m;
                case 0x24: return new Guid(Slice(d, ref at, 16));
                default:
                    if (len == 4)
                        return Base1900.AddDays(BitConverter.ToUInt16(d, at)).AddMinutes(BitConverter.ToUInt16(d, at + 2));
                    return Base1900.AddDays(BitConverter.ToInt32(d, at)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(d, at + 4) * 10 / 3.0));
            }
        }

        static object Text(byte type, byte[] raw)
        {
            if (raw == null)
                return null;
            if (type == 0xA5 || type == 0xAD || type == 0x22)
                return raw;
            return (type == 0xE7 || type == 0xEF || type == 0x63 ? Encoding.Unicode : Ansi).GetString(raw);
        }

        static byte[] Plp(byte[] d, ref int p)
        {
            ulong total = BitConverter.ToUInt64(d, p);
            p += 8;
            if (total == ulong.MaxValue)
                return null;
            var buf = new MemoryStream();
            int chunk;
            while ((chunk = BitConverter.ToInt32(d, p)) != 0)
            {
                p += 4;
                buf.Write(d, p, chunk);
                p += chunk;
            }
            p += 4;
            return buf.ToArray();
        }

        static byte[] Slice(byte[] d, ref int p, int len)
        {
            var b = new byte[len];
            Buffer.BlockCopy(d, p, b, 0, len);
            p += len;
            return b;
        }
    }
}
