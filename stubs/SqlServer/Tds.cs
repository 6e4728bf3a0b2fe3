// The TDS side (MS-TDS 7.x as System.Data.SqlClient speaks it): PRELOGIN without encryption, LOGIN7
// (any login), SQL batches, RPC calls (by name, or sp_executesql by ProcID 10), attention; results as
// COLMETADATA/ROW/DONE tokens, failures as ERROR tokens (class 16) that the client raises as SqlException.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Numerics;
using System.Text;

namespace SqlServerStandIn
{
    class Session : ISink
    {
        // Chinese_PRC_CI_AS: LCID 0x0804, ignore case/kana/width, sort id 0; code page 936
        static readonly byte[] Collation = { 0x04, 0x08, 0xD0, 0x00, 0x00 };
        static readonly Encoding Gbk = Encoding.GetEncoding(936);

        readonly Stream net;
        readonly Engine engine;
        readonly MemoryStream buf = new MemoryStream();
        readonly BinaryWriter w;
        int packetSize = 4096;

        public Session(Stream stream, Engine engine)
        {
            net = stream;
            this.engine = engine;
            engine.Out = this;
            w = new BinaryWriter(buf, Encoding.Unicode);
        }

        public void Serve()
        {
            while (true)
            {
                var (type, data) = Receive();
                if (data == null) return;
                lock (Program.Gate)
                {
                    switch (type)
                    {
                        case 0x12: PreloginAck(); break;
                        case 0x10: LoginAck(data); break;
                        case 0x01: Request(() => engine.Batch(Encoding.Unicode.GetString(data, Headers(data), data.Length - Headers(data))), 0xFD); break;
                        case 0x03: Rpc(data); break;
                        // Each request runs to completion before the next packet is read, so an
                        // attention gets only its acknowledging DONE and cancels nothing, whereas
                        // SQL Server stops the running request.
                        case 0x06: Done(0xFD, 0x20, 0, 0); break;
                        default: Done(0xFD, 0, 0, 0); break;
                    }
                }
                Send();
            }
        }

        (byte, byte[]) Receive()
        {
            var data = new MemoryStream();
            var head = new byte[8];
            byte type = 0;
            while (true)
            {
                if (!Fill(head)) return (0, null);
                type = head[0];
                var body = new byte[(head[2] << 8 | head[3]) - 8];
                if (!Fill(body)) return (0, null);
                data.Write(body, 0, body.Length);
                if ((head[1] & 1) != 0) return (type, data.ToArray());
            }
        }

        bool Fill(byte[] b)
        {
            for (int n = 0; n < b.Length;)
            {
                int r = net.Read(b, n, b.Length - n);
                if (r <= 0) return false;
                n += r;
            }
            return true;
        }

        void Send()
        {
            var data = buf.ToArray();
            buf.SetLength(0);
            byte id = 1;
            for (int off = 0; off < data.Length || off == 0; id++)
            {
                int n = Math.Min(packetSize - 8, data.Length - off);
                bool last = off + n >= data.Length;
                net.Write(new byte[] { 0x04, (byte)(last ? 1 : 0), (byte)((n + 8) >> 8), (byte)(n + 8), 0, 51, id, 0 }, 0, 8);
                net.Write(data, off, n);
                off += n;
                if (last) break;
            }
            net.Flush();
        }

        static int Headers(byte[] data) => BitConverter.ToInt32(data, 0);

        void PreloginAck()
        {
            // option table: VERSION, ENCRYPTION (NOT_SUP: no TLS at all), INSTOPT, THREADID, MARS
            byte[] opts = { 0, 1, 2, 3, 4 };
            byte[][] vals = { new byte[] { 10, 0, 6, 64, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[0], new byte[] { 0 } };
            int off = opts.Length * 5 + 1;
            for (int i = 0; i < opts.Length; i++)
            {
                w.Write(opts[i]);
                w.Write(BE(off));
                w.Write(BE(vals[i].Length));
                off += vals[i].Length;
            }
            w.Write((byte)0xFF);
            foreach (var v in vals) w.Write(v);
        }

        static byte[] BE(int v) => new[] { (byte)(v >> 8), (byte)v };

        void LoginAck(byte[] d)
        {
            uint version = BitConverter.ToUInt32(d, 4);
            packetSize = Math.Max(512, BitConverter.ToInt32(d, 8));
            int dbOff = BitConverter.ToUInt16(d, 68), dbLen = BitConverter.ToUInt16(d, 70);
            // The database named at login only goes back in the ENVCHANGE; every session uses the
            // one SQLite file whatever is asked for, whereas SQL Server opens the named database.
            string database = dbLen > 0 ? Encoding.Unicode.GetString(d, dbOff, dbLen * 2) : "master";
            EnvChange(1, database, "master");
            var env = new MemoryStream();
            env.WriteByte(7);
            env.WriteByte(5);
            env.Write(Collation, 0, 5);
            env.WriteByte(0);
            w.Write((byte)0xE3);
            w.Write((ushort)env.Length);
            w.Write(env.ToArray());
            string prog = "Microsoft SQL Server";
            w.Write((byte)0xAD);
            w.Write((ushort)(1 + 4 + 1 + prog.Length * 2 + 4));
            w.Write((byte)1);
            w.Write(new[] { (byte)(version >> 24), (byte)(version >> 16), (byte)(version >> 8), (byte)version });
            BVarChar(prog);
            w.Write(new byte[] { 10, 0, 6, 64 });
            EnvChange(4, packetSize.ToString(), "4096");
            Done(0xFD, 0, 0, 0);
        }

        void EnvChange(byte type, string now, string old)
        {
            w.Write((byte)0xE3);
            w.Write((ushort)(1 + 1 + now.Length * 2 + 1 + old.Length * 2));
            w.Write(type);
            BVarChar(now);
            BVarChar(old);
        }

        void BVarChar(string s)
        {
            w.Write((byte)s.Length);
            w.Write(Encoding.Unicode.GetBytes(s));
        }

        void Request(Action run, byte doneToken)
        {
            try
            {
                run();
                if (doneToken == 0xFE) ReturnStatus(0);
                Done(doneToken, 0, 0, 0);
            }
            catch (Exception e)
            {
                string msg = e is SqlError ? e.Message : e.GetType().Name + ": " + e.Message;
                w.Write((byte)0xAA);
                w.Write((ushort)(4 + 1 + 1 + 2 + msg.Length * 2 + 1 + 1 + 4));
                w.Write(50000);
                w.Write((byte)1);
                w.Write((byte)16);
                w.Write((ushort)msg.Length);
                w.Write(Encoding.Unicode.GetBytes(msg));
                w.Write((byte)0);
                w.Write((byte)0);
                w.Write(1);
                Done(doneToken, 0x02, 0, 0);
            }
        }

        void Rpc(byte[] d)
        {
            int p = Headers(d);
            int nameLen = BitConverter.ToUInt16(d, p);
            p += 2;
            string name;
            if (nameLen == 0xFFFF)
            {
                int id = BitConverter.ToUInt16(d, p);
                p += 2;
                // Only ProcID 10 is known. Other well-known ProcIDs, such as those of sp_prepare
                // or sp_execute, get a proc# name instead of the system procedure SQL Server maps
                // them to.
                name = id == 10 ? "sp_executesql" : "proc#" + id;
            }
            else
            {
                name = Encoding.Unicode.GetString(d, p, nameLen * 2);
                p += nameLen * 2;
            }
            p += 2;
            var args = new List<(string, object)>();
            // The loop stops at a batch separator byte, so only the first call of a batched RPC
            // request runs, while SQL Server runs every call.
            while (p < d.Length && d[p] != 0x80 && d[p] != 0xFF)
            {
                int n = d[p++];
                string pname = Encoding.Unicode.GetString(d, p, n * 2);
                // The status flags, the output flag among them, are skipped, and this class writes
                // no RETURNVALUE token, so output parameters never come back as they do from SQL
                // Server.
                p += n * 2 + 1;
                object v = Value(d, ref p);
                args.Add((pname == "" ? null : pname.StartsWith("@") ? pname : "@" + pname, v));
            }
            name = name.Substring(name.LastIndexOf('.') + 1).Trim('[', ']');
            Request(() => ReturnStatus(engine.Rpc(name, args)), 0xFE);
        }

        // TYPE_INFO and value of one RPC parameter -> long, double, string, byte[] or null
        static object Value(byte[] d, ref int p)
        {
            byte type = d[p++];
            int len;
            switch (type)
            {
                case 0x1F: return null;
                case 0x30: return (long)d[p++];
                case 0x32: return (long)d[p++];
                case 0x34: p += 2; return (long)BitConverter.ToInt16(d, p - 2);
                case 0x38: p += 4; return (long)BitConverter.ToInt32(d, p - 4);
                case 0x7F: p += 8; return BitConverter.ToInt64(d, p - 8);
                case 0x3B: p += 4; return (double)BitConverter.ToSingle(d, p - 4);
                case 0x3E: p += 8; return BitConverter.ToDouble(d, p - 8);
                case 0x3D: p += 8; return Fixed(0x6F, d, p - 8, 8);
                case 0x3A: p += 4; return Fixed(0x6F, d, p - 4, 4);
                case 0x3C: p += 8; return Fixed(0x6E, d, p - 8, 8);
                case 0x7A: p += 4; return Fixed(0x6E, d, p - 4, 4);
                case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24:
                    p++;
                    len = d[p++];
                    p += len;
                    return len == 0 ? null : Fixed(type, d, p - len, len);
                case 0x6A: case 0x6C: case 0x37: case 0x3F:
                    int scale = d[p + 2];
                    p += 3;
                    len = d[p++];
                    p += len;
                    if (len == 0) return null;
                    var mag = new byte[len];
                    Array.Copy(d, p - len + 1, mag, 0, len - 1);
                    double x = (double)new BigInteger(mag) / Math.Pow(10, scale);
                    // Decimal parameters pass through double, so digits beyond a double's
                    // precision are lost, where SQL Server keeps the exact value.
                    return Math.Round(d[p - len] == 1 ? x : -x, scale);
                case 0x28:
                    len = d[p++];
                    p += len;
                    return len == 0 ? null : new DateTime(1, 1, 1).AddDays(d[p - 3] | d[p - 2] << 8 | d[p - 1] << 16).ToString(Values.DateFormat);
                case 0xA7: case 0xAF: case 0xE7: case 0xEF: case 0xA5: case 0xAD:
                    int max = BitConverter.ToUInt16(d, p);
                    p += 2;
                    bool chars = type != 0xA5 && type != 0xAD;
                    // The collation bytes are skipped, and varchar text is always decoded as code
                    // page 936, whereas SQL Server decodes it with the collation's code page.
                    if (chars) p += 5;
                    byte[] raw;
                    if (max == 0xFFFF) raw = Plp(d, ref p);
                    else
                    {
                        len = BitConverter.ToUInt16(d, p);
                        p += 2;
                        if (len == 0xFFFF) return null;
                        raw = new byte[len];
                        Array.Copy(d, p, raw, 0, len);
                        p += len;
                    }
                    return raw == null || !chars ? raw : (object)(type == 0xE7 || type == 0xEF ? Encoding.Unicode : Gbk).GetString(raw);
                case 0x23: case 0x63: case 0x22:
                    p += 4;
                    if (type != 0x22) p += 5;
                    len = BitConverter.ToInt32(d, p);
                    p += 4;
                    if (len < 0) return null;
                    p += len;
                    if (type == 0x22) { var b = new byte[len]; Array.Copy(d, p - len, b, 0, len); return b; }
                    return (type == 0x63 ? Encoding.Unicode : Gbk).GetString(d, p - len, len);
            }
            throw new SqlError("The stand-in cannot read a parameter of TDS type 0x" + type.ToString("X2") + ".");
        }

        static byte[] Plp(byte[] d, ref int p)
        {
            ulong total = BitConverter.ToUInt64(d, p);
            p += 8;
            if (total == ulong.MaxValue) return null;
            var ms = new MemoryStream();
            while (true)
            {
                int n = BitConverter.ToInt32(d, p);
                p += 4;
                if (n == 0) return ms.ToArray();
                ms.Write(d, p, n);
                p += n;
            }
        }

        static object Fixed(byte type, byte[] d, int p, int len)
        {
            switch (type)
            {
                case 0x26: return len == 1 ? (long)d[p] : len == 2 ? BitConverter.ToInt16(d, p) : len == 4 ? BitConverter.ToInt32(d, p) : BitConverter.ToInt64(d, p);
                case 0x68: return (long)d[p];
                case 0x6D: return len == 4 ? (double)BitConverter.ToSingle(d, p) : BitConverter.ToDouble(d, p);
                case 0x6E: return (len == 4 ? BitConverter.ToInt32(d, p) : ((long)BitConverter.ToInt32(d, p) << 32 | BitConverter.ToUInt32(d, p + 4))) / 10000.0;
                case 0x6F:
                    var t = len == 4
                        ? new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(d, p)).AddMinutes(BitConverter.ToUInt16(d, p + 2))
                        : new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(d, p)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(d, p + 4) / 0.3));
                    return t.ToString(Values.DateFormat);
                case 0x24: return new Guid(new ReadOnlySpan<byte>(d, p, 16)).ToString();
            }
            return null;
        }

        public void Done(byte token, ushort status, ushort cmd, long count)
        {
            w.Write(token);
            w.Write(status);
            w.Write(cmd);
            w.Write(count);
        }

        public void ReturnStatus(int value)
        {
            w.Write((byte)0x79);
            w.Write(value);
        }

        // column kinds: i = int (Size bytes), b = bit, m = decimal(38, Scale), f = float (Size), t = datetime,
        // s = nvarchar (Pad: nchar(n) pads to n characters, char(n) to n bytes of code page 936; Size 0: max),
        // x = varbinary(max)
        class Col { public char Kind; public int Size, Scale, Pad; }

        public void Rows(Rs rs)
        {
            int n = rs.Names.Length;
            var cols = new Col[n];
            for (int i = 0; i < n; i++) cols[i] = Kind(rs.Decl[i], rs.Rows, i);
            w.Write((byte)0x81);
            w.Write((ushort)n);
            for (int i = 0; i < n; i++)
            {
                var c = cols[i];
                w.Write(0);
                // Flag 1 marks every column nullable, even a NOT NULL one, unlike SQL Server's
                // metadata.
                w.Write((ushort)1);
                switch (c.Kind)
                {
                    case 'i': w.Write((byte)0x26); w.Write((byte)c.Size); break;
                    case 'b': w.Write((byte)0x68); w.Write((byte)1); break;
                    // Every decimal goes out with precision 38, and money columns as decimal(38,
                    // 4), unlike SQL Server, which reports money and the declared precision.
                    case 'm': w.Write((byte)0x6A); w.Write((byte)17); w.Write((byte)38); w.Write((byte)c.Scale); break;
                    case 'f': w.Write((byte)0x6D); w.Write((byte)c.Size); break;
                    // All columns whose type contains date go out as datetime, so date and
                    // datetime2 values arrive rounded to 1/300 second, unlike SQL Server.
                    case 't': w.Write((byte)0x6F); w.Write((byte)8); break;
                    // Every text column, varchar included, is sent as nvarchar(4000) or
                    // nvarchar(max), not with its declared type and length as in SQL Server.
                    case 's': w.Write((byte)0xE7); w.Write((ushort)(c.Size == 0 ? 0xFFFF : 8000)); w.Write(Collation); break;
                    case 'x': w.Write((byte)0xA5); w.Write((ushort)0xFFFF); break;
                }
                BVarChar(rs.Names[i].Length > 128 ? rs.Names[i].Substring(0, 128) : rs.Names[i]);
            }
            foreach (var row in rs.Rows)
            {
                w.Write((byte)0xD1);
                for (int i = 0; i < n; i++) Write(cols[i], row[i]);
            }
        }

        static Col Kind(string decl, List<object[]> rows, int i)
        {
            string d = (decl ?? "").ToLowerInvariant();
            int open = d.IndexOf('(');
            string[] args = open < 0 ? new string[0] : d.Substring(open + 1).TrimEnd(')').Split(',');
            int size = args.Length > 0 && int.TryParse(args[0], out int sz) ? sz : 0;
            bool longText = false, text = false, real = false, integer = false, blob = false;
            foreach (var r in rows)
            {
                if (r[i] is string s) { text = true; longText |= s.Length > 4000; }
                else if (r[i] is double) real = true;
                else if (r[i] is long) integer = true;
                else if (r[i] is byte[]) blob = true;
            }
            if (d.Contains("int")) return new Col { Kind = 'i', Size = d.StartsWith("bigint") ? 8 : d.StartsWith("smallint") ? 2 : d.StartsWith("tinyint") ? 1 : 4 };
            if (d.StartsWith("bit")) return new Col { Kind = 'b' };
            if (d.Contains("money")) return new Col { Kind = 'm', Scale = 4 };
            if (d.StartsWith("decimal") || d.StartsWith("numeric")) return new Col { Kind = 'm', Scale = args.Length > 1 ? int.Parse(args[1]) : 0 };
            if (d.StartsWith("float") || d.StartsWith("double")) return new Col { Kind = 'f', Size = 8 };
            if (d.StartsWith("real")) return new Col { Kind = 'f', Size = 4 };
            if (d.Contains("date")) return new Col { Kind = 't' };
            if (d.Contains("char") || d.Contains("text") || d.Contains("xml") || d == "uniqueidentifier")
                return new Col { Kind = 's', Size = d.Contains("text") || size < 0 || longText ? 0 : 1, Pad = d.StartsWith("nchar(") ? size : d.StartsWith("char(") ? -size : 0 };
            if (d.Contains("binary") || d.Contains("image") || d.Contains("blob") || blob) return new Col { Kind = 'x' };
            // With no type recognized from the declaration, the kind follows the row values: rows
            // holding 5 and 2.5 set both integer and real, so the column becomes float, and no
            // rows or only nulls give nvarchar, whereas SQL Server types a result column without
            // looking at the data.
            if (text || (!real && !integer)) return new Col { Kind = 's', Size = longText ? 0 : 1 };
            if (real) return new Col { Kind = 'f', Size = 8 };
            bool big = false;
            foreach (var r in rows) big |= r[i] is long l && (l > int.MaxValue || l < int.MinValue);
            return new Col { Kind = 'i', Size = big ? 8 : 4 };
        }

        void Write(Col c, object v)
        {
            switch (c.Kind)
            {
                case 'i':
                    long? l = v == null ? null : v is long x ? x : double.TryParse(Values.Str(v), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out double dv) ? (long)dv : (long?)null;
                    if (l == null) { w.Write((byte)0); return; }
                    w.Write((byte)c.Size);
                    if (c.Size == 1) w.Write((byte)l.Value);
                    else if (c.Size == 2) w.Write((short)l.Value);
                    else if (c.Size == 4) w.Write((int)l.Value);
                    else w.Write(l.Value);
                    return;
                case 'b':
                case 'm':
                case 'f':
                    double? f = null;
                    try { if (v != null) f = Values.Dbl(v); } catch (SqlError) { }
                    if (f == null) { w.Write((byte)0); return; }
                    if (c.Kind == 'b') { w.Write((byte)1); w.Write((byte)(f != 0 ? 1 : 0)); }
                    else if (c.Kind == 'f' && c.Size == 4) { w.Write((byte)4); w.Write((float)f.Value); }
                    else if (c.Kind == 'f') { w.Write((byte)8); w.Write(f.Value); }
                    else
                    {
                        decimal m = Math.Round((decimal)f.Value, c.Scale, MidpointRounding.AwayFromZero);
                        w.Write((byte)17);
                        w.Write((byte)(m < 0 ? 0 : 1));
                        var mag = new BigInteger(Math.Abs(m) * (decimal)Math.Pow(10, c.Scale)).ToByteArray();
                        var b16 = new byte[16];
                        Array.Copy(mag, b16, Math.Min(16, mag.Length));
                        w.Write(b16);
                    }
                    return;
                case 't':
                    if (v == null || !Values.TryDate(v, out DateTime t)) { w.Write((byte)0); return; }
                    w.Write((byte)8);
                    w.Write((t.Date - new DateTime(1900, 1, 1)).Days);
                    w.Write((uint)Math.Min(25919999, Math.Round(t.TimeOfDay.TotalMilliseconds * 0.3)));
                    return;
                case 's':
                    string str = v == null ? null : Values.Str(v);
                    if (str != null) str = str.PadRight(c.Pad >= 0 ? c.Pad : -c.Pad - Gbk.GetByteCount(str) + str.Length);
                    byte[] s = str == null ? null : Encoding.Unicode.GetBytes(str);
                    if (c.Size == 0) Plp(s);
                    else if (s == null) w.Write((ushort)0xFFFF);
                    else { w.Write((ushort)s.Length); w.Write(s); }
                    return;
                case 'x':
                    Plp(v == null ? null : v as byte[] ?? Encoding.UTF8.GetBytes(Values.Str(v)));
                    return;
            }
        }

        void Plp(byte[] b)
        {
            if (b == null) { w.Write(ulong.MaxValue); return; }
            w.Write((ulong)b.Length);
            if (b.Length > 0) { w.Write(b.Length); w.Write(b); }
            w.Write(0);
        }
    }
}
