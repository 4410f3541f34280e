// Stands in for Microsoft SQL Server: TDS data types, read from RPC parameters and written in result sets.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace SqlServerStandIn
{
    // A result column, typed after SQL Server's declared type names.
    class Column
    {
        public string Name, Type = "nvarchar";   // int bigint smallint tinyint bit decimal float real datetime nvarchar varbinary uniqueidentifier
        public byte Precision = 38, Scale = 6;
        public bool Max, Identity;

        // From a declared T-SQL type text such as "nvarchar(50)", "decimal(18,4)", "INTEGER".
        public static Column FromDecl(string name, string decl)
        {
            var c = new Column { Name = name, Identity = decl == "INTEGER" };   // an IDENTITY column (see Engine.ColumnDef)
            var t = (decl ?? "").Trim().ToLowerInvariant();
            var args = "";
            var p = t.IndexOf('(');
            if (p >= 0) { args = t.Substring(p + 1).TrimEnd(')', ' '); t = t.Substring(0, p).Trim(); }
            t = t.Split(' ')[0];
            switch (t)
            {
                case "int": case "integer": c.Type = "int"; break;
                case "bigint": case "smallint": case "tinyint": case "bit": case "float": case "real": case "uniqueidentifier": c.Type = t; break;
                case "decimal": case "numeric":
                    c.Type = "decimal"; c.Precision = 18; c.Scale = 0;
                    var a = args.Split(',');
                    if (args.Length > 0) c.Precision = byte.Parse(a[0].Trim());
                    if (a.Length > 1) c.Scale = byte.Parse(a[1].Trim());
                    break;
                // Real SQL Server sends money and smallmoney as MONEYN; here they go out as
                // decimal.
                case "money": c.Type = "decimal"; c.Precision = 19; c.Scale = 4; break;
                case "smallmoney": c.Type = "decimal"; c.Precision = 10; c.Scale = 4; break;
                case "double": c.Type = "float"; break;
                // Real SQL Server sends date and datetime2 as their own types and smalldatetime as
                // a 4-byte DATETIMN; here all of them go out as 8-byte datetime.
                case "datetime": case "smalldatetime": case "date": case "datetime2": c.Type = "datetime"; break;
                case "varbinary": case "binary": case "image": case "blob": case "timestamp": case "rowversion": c.Type = "varbinary"; break;
                case "": return null;
                // Any other name, such as varchar, char, text, time or xml, becomes nvarchar here,
                // while real SQL Server sends each with its own type.
                default: c.Type = "nvarchar"; break;
            }
            return c;
        }

        public object Convert(object v)
        {
            if (v == null || v is DBNull) return null;
            var ci = CultureInfo.InvariantCulture;
            try
            {
                switch (Type)
                {
                    case "int": return System.Convert.ToInt32(Num(v), ci);
                    case "bigint": return System.Convert.ToInt64(Num(v), ci);
                    case "smallint": return System.Convert.ToInt16(Num(v), ci);
                    case "tinyint": return System.Convert.ToByte(Num(v), ci);
                    case "bit": return System.Convert.ToDouble(Num(v), ci) != 0;
                    case "decimal": return Math.Round(System.Convert.ToDecimal(Num(v), ci), Scale, MidpointRounding.AwayFromZero);
                    case "float": return System.Convert.ToDouble(v, ci);
                    case "real": return System.Convert.ToSingle(v, ci);
                    case "datetime": return v is DateTime d ? d : Functions.ToDate(v);
                    case "varbinary": return v is byte[] b ? b : Encoding.UTF8.GetBytes(v.ToString());
                    case "uniqueidentifier": return v is Guid g ? g : v is byte[] gb ? new Guid(gb) : new Guid(v.ToString());
                    default: return v is byte[] sb ? Encoding.UTF8.GetString(sb) : v is DateTime dt ? Functions.DateText(dt) : System.Convert.ToString(v, ci);
                }
            }
            catch (Exception) { return null; }
        }

        static object Num(object v) => v is string s && s.Contains(".") ? (object)decimal.Parse(s, CultureInfo.InvariantCulture) : v is double d ? (decimal)d : v;
    }

    class ResultSet
    {
        public List<Column> Columns = new List<Column>();
        public List<object[]> Rows = new List<object[]>();
        public bool MetaOnly;
        public DoneInfo Done;
    }

    class DoneInfo { public int Cmd; public long Count; }

    class EnvInfo { public int Type; public long Descriptor; public string Database; }

    class TsqlException : Exception
    {
        public int Number; public byte Class;
        public TsqlException(int number, string msg, byte cls = 16) : base(msg) { Number = number; Class = cls; }
    }

    static class TdsValues
    {
        static readonly DateTime Base = new DateTime(1900, 1, 1);

        public static void WriteTypeInfo(BinaryWriter w, Column c, byte[] collation)
        {
            switch (c.Type)
            {
                case "int": w.Write((byte)0x26); w.Write((byte)4); break;
                case "bigint": w.Write((byte)0x26); w.Write((byte)8); break;
                case "smallint": w.Write((byte)0x26); w.Write((byte)2); break;
                case "tinyint": w.Write((byte)0x26); w.Write((byte)1); break;
                case "bit": w.Write((byte)0x68); w.Write((byte)1); break;
                // The length is always 17 here; real SQL Server sends 5, 9, 13 or 17 according to
                // the precision.
                case "decimal": w.Write((byte)0x6A); w.Write((byte)17); w.Write(c.Precision); w.Write(c.Scale); break;
                case "float": w.Write((byte)0x6D); w.Write((byte)8); break;
                case "real": w.Write((byte)0x6D); w.Write((byte)4); break;
                case "datetime": w.Write((byte)0x6F); w.Write((byte)8); break;
                case "uniqueidentifier": w.Write((byte)0x24); w.Write((byte)16); break;
                case "varbinary": w.Write((byte)0xA5); w.Write((ushort)(c.Max ? 0xFFFF : 8000)); break;
                default: w.Write((byte)0xE7); w.Write((ushort)(c.Max ? 0xFFFF : 8000)); w.Write(collation); break;
            }
        }

        public static void WriteValue(BinaryWriter w, Column c, object v)
        {
            switch (c.Type)
            {
                case "int": if (v == null) w.Write((byte)0); else { w.Write((byte)4); w.Write((int)v); } break;
                case "bigint": if (v == null) w.Write((byte)0); else { w.Write((byte)8); w.Write((long)v); } break;
                case "smallint": if (v == null) w.Write((byte)0); else { w.Write((byte)2); w.Write((short)v); } break;
                case "tinyint": if (v == null) w.Write((byte)0); else { w.Write((byte)1); w.Write((byte)v); } break;
                case "bit": if (v == null) w.Write((byte)0); else { w.Write((byte)1); w.Write((bool)v ? (byte)1 : (byte)0); } break;
                case "float": if (v == null) w.Write((byte)0); else { w.Write((byte)8); w.Write((double)v); } break;
                case "real": if (v == null) w.Write((byte)0); else { w.Write((byte)4); w.Write((float)v); } break;
                case "uniqueidentifier": if (v == null) w.Write((byte)0); else { w.Write((byte)16); w.Write(((Guid)v).ToByteArray()); } break;
                case "decimal":
                    if (v == null) { w.Write((byte)0); break; }
                    var m = decimal.Round((decimal)v * Pow10(c.Scale));
                    var bits = decimal.GetBits(m);
                    w.Write((byte)17); w.Write((byte)(m < 0 ? 0 : 1));
                    w.Write(bits[0]); w.Write(bits[1]); w.Write(bits[2]); w.Write(0);
                    break;
                case "datetime":
                    if (v == null) { w.Write((byte)0); break; }
                    var d = (DateTime)v;
                    var ticks = (int)Math.Round(d.TimeOfDay.TotalMilliseconds * 0.3);
                    var days = (d.Date - Base).Days;
                    if (ticks >= 25920000) { ticks = 0; days++; }
                    w.Write((byte)8); w.Write(days); w.Write(ticks);
                    break;
                default:
                    var bytes = v == null ? null : v as byte[] ?? Encoding.Unicode.GetBytes((string)v);
                    if (c.Max)
                    {
                        if (bytes == null) { w.Write(ulong.MaxValue); break; }
                        w.Write((long)bytes.Length);
                        if (bytes.Length > 0) { w.Write(bytes.Length); w.Write(bytes); }
                        w.Write(0);
                    }
                    else if (bytes == null) w.Write((ushort)0xFFFF);
                    else { w.Write((ushort)bytes.Length); w.Write(bytes); }
                    break;
            }
        }

        static decimal Pow10(int n) { decimal r = 1; while (n-- > 0) r *= 10; return r; }

        // One RPC parameter: TYPE_INFO then its value, as a CLR value (null for NULL).
        public static object ReadParam(BinaryReader r)
        {
            var type = r.ReadByte();
            switch (type)
            {
                case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24:   // INTN BITN FLTN MONEYN DATETIMN GUIDN
                    {
                        r.ReadByte();
                        var len = r.ReadByte();
                        if (len == 0) return null;
                        var b = r.ReadBytes(len);
                        switch (type)
                        {
                            case 0x26: return len == 1 ? b[0] : len == 2 ? BitConverter.ToInt16(b, 0) : len == 4 ? BitConverter.ToInt32(b, 0) : (object)BitConverter.ToInt64(b, 0);
                            case 0x68: return b[0] != 0;
                            case 0x6D: return len == 4 ? (double)BitConverter.ToSingle(b, 0) : BitConverter.ToDouble(b, 0);
                            case 0x6E: return len == 4 ? BitConverter.ToInt32(b, 0) / 10000m : (((long)BitConverter.ToInt32(b, 0) << 32) | BitConverter.ToUInt32(b, 4)) / 10000m;
                            case 0x6F: return len == 4 ? Base.AddDays(BitConverter.ToUInt16(b, 0)).AddMinutes(BitConverter.ToUInt16(b, 2))
                                                       : Base.AddDays(BitConverter.ToInt32(b, 0)).AddMilliseconds(BitConverter.ToUInt32(b, 4) / 0.3);
                            default: return new Guid(b);
                        }
                    }
                case 0x6A: case 0x6C:   // DECIMALN NUMERICN
                    {
                        r.ReadByte(); r.ReadByte(); var scale = r.ReadByte();
                        var len = r.ReadByte();
                        if (len == 0) return null;
                        var pos = r.ReadByte() == 1;
                        var mag = new int[4];
                        var b = r.ReadBytes(len - 1);
                        for (int i = 0; i < b.Length; i++) mag[i / 4] |= b[i] << (8 * (i % 4));
                        return new decimal(mag[0], mag[1], mag[2], !pos, scale);
                    }
                case 0x28: case 0x2A:   // DATEN DATETIME2N
                    {
                        var scale = type == 0x2A ? r.ReadByte() : 0;
                        var len = r.ReadByte();
                        if (len == 0) return null;
                        var b = r.ReadBytes(len);
                        var tlen = len - 3;
                        long t = 0;
                        for (int i = 0; i < tlen; i++) t |= (long)b[i] << (8 * i);
                        var days = b[tlen] | (b[tlen + 1] << 8) | (b[tlen + 2] << 16);
                        var dt = new DateTime(1, 1, 1).AddDays(days);
                        return tlen == 0 ? dt : dt.AddTicks(t * (long)Math.Pow(10, 7 - scale));
                    }
                case 0xE7: case 0xEF: case 0xA7: case 0xAF: case 0xA5: case 0xAD:   // (N)VARCHAR (N)CHAR VARBINARY BINARY
                    {
                        var maxLen = r.ReadUInt16();
                        var text = type != 0xA5 && type != 0xAD;
                        if (text) r.ReadBytes(5);
                        byte[] b;
                        if (maxLen == 0xFFFF)
                        {
                            var total = r.ReadUInt64();
                            if (total == ulong.MaxValue) return null;
                            var ms = new MemoryStream();
                            for (int n; (n = r.ReadInt32()) != 0;) ms.Write(r.ReadBytes(n), 0, n);
                            b = ms.ToArray();
                        }
                        else
                        {
                            var len = r.ReadUInt16();
                            if (len == 0xFFFF) return null;
                            b = r.ReadBytes(len);
                        }
                        if (!text) return b;
                        // Single-byte text is decoded as code page 1252 whatever collation the
                        // parameter carries, while real SQL Server uses that collation.
                        return type == 0xE7 || type == 0xEF ? Encoding.Unicode.GetString(b) : Encoding.GetEncoding(1252).GetString(b);
                    }
                case 0x63: case 0x23: case 0x22:   // NTEXT TEXT IMAGE
                    {
                        r.ReadInt32();
                        if (type != 0x22) r.ReadBytes(5);
                        var len = r.ReadInt32();
                        if (len == -1) return null;
                        var b = r.ReadBytes(len);
                        return type == 0x63 ? Encoding.Unicode.GetString(b) : type == 0x23 ? Encoding.GetEncoding(1252).GetString(b) : (object)b;
                    }
                case 0x1F: return null;
                // DATETIMEOFFSET, TIME, XML, sql_variant and table-valued parameters end here with
                // error 8016, while real SQL Server accepts them.
                default: throw new TsqlException(8016, "The stand-in does not read parameter type 0x" + type.ToString("X2") + ".");
            }
        }
    }
}
