// Stand-in for Microsoft SQL Server: one client connection speaking TDS 7.4 as MS-TDS lays it
// out (PRELOGIN without encryption, LOGIN7, SQL batches, RPC calls of sp_executesql, transaction
// manager requests, attention). Statements are handed to Engine; its result sets, row counts and
// errors go back as COLMETADATA/ROW, DONE and ERROR tokens.
using System.Net.Sockets;
using System.Numerics;
using System.Text;

namespace SqlServerStub;

enum SqlType { Int, BigInt, SmallInt, TinyInt, Bit, Float, Real, Decimal, DateTime, Guid, NVarChar, VarBinary }

sealed class Column
{
    public string Name;
    public SqlType Type;
    public byte Prec = 18, Scale;
    public int Length = -1; // characters or bytes; -1 is MAX
}

sealed class ResultSet
{
    public List<Column> Cols = new();
    public List<object[]> Rows = new();
}

sealed class SqlError : Exception
{
    public readonly int Number;
    public SqlError(int number, string message) : base(message) { Number = number; }
}

sealed class TdsSession
{
    static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
    static readonly DateTime Epoch1900 = new(1900, 1, 1);

    readonly TcpClient client;
    readonly Stream stream;
    readonly Engine engine;
    readonly MemoryStream o = new();
    byte packetId;
    long tranId;

    public TdsSession(TcpClient client, string dataDir)
    {
        this.client = client;
        stream = client.GetStream();
        engine = new Engine(dataDir) { Interrupted = () => client.Client.Poll(0, SelectMode.SelectRead) };
    }

    public void Run()
    {
        try
        {
            while (ReadMessage(out var type, out var status, out var data))
            {
                if ((status & 0x08) != 0) engine.Reset();
                switch (type)
                {
                    case 0x12: PreLogin(); break;
                    case 0x10: if (!Login(data)) return; break;
                    case 0x01: Batch(data); break;
                    case 0x03: Rpc(data); break;
                    case 0x0E: Transaction(data); break;
                    case 0x06: Done(0x20, 0, 0); Send(); break;
                    default: Error(new SqlError(50000, "Unsupported request " + type)); Done(0x02, 0, 0); Send(); break;
                }
            }
        }
        catch (IOException) { }
        catch (SocketException) { }
        catch (Exception e) { Console.Error.WriteLine(e); }
        finally { engine.Dispose(); client.Close(); }
    }

    // ---- packets ----

    bool ReadMessage(out byte type, out byte status, out byte[] data)
    {
        var ms = new MemoryStream();
        var hdr = new byte[8];
        type = 0; status = 0; data = null;
        while (true)
        {
            if (!ReadFull(hdr)) return false;
            type = hdr[0];
            status |= hdr[1];
            var body = new byte[((hdr[2] << 8) | hdr[3]) - 8];
            if (!ReadFull(body)) return false;
            ms.Write(body);
            if ((hdr[1] & 0x01) != 0) break;
        }
        data = ms.ToArray();
        return true;
    }

    bool ReadFull(byte[] buf)
    {
        for (int n = 0, r; n < buf.Length; n += r)
            if ((r = stream.Read(buf, n, buf.Length - n)) <= 0) return false;
        return true;
    }

    void Send()
    {
        var all = o.ToArray();
        o.SetLength(0);
        const int max = 4096 - 8;
        for (int at = 0; at < all.Length || at == 0; at += max)
        {
            var n = Math.Min(max, all.Length - at);
            var last = at + n >= all.Length;
            var hdr = new byte[] { 0x04, (byte)(last ? 1 : 0), (byte)((n + 8) >> 8), (byte)(n + 8), 0, 0x33, ++packetId, 0 };
            stream.Write(hdr);
            stream.Write(all, at, n);
            if (last) break;
        }
        stream.Flush();
    }

    // ---- writing ----

    void W(byte b) => o.WriteByte(b);
    void W16(int v) { W((byte)v); W((byte)(v >> 8)); }
    void W32(int v) { W16(v); W16(v >> 16); }
    void W64(long v) { W32((int)v); W32((int)(v >> 32)); }
    void WBytes(byte[] b) => o.Write(b);
    void BVarchar(string s) { W((byte)s.Length); WBytes(Encoding.Unicode.GetBytes(s)); }
    void USVarchar(string s) { W16(s.Length); WBytes(Encoding.Unicode.GetBytes(s)); }

    // Writes a token whose body is prefixed with its 2-byte length.
    void Token(byte token, Action body)
    {
        W(token);
        var at = o.Position;
        W16(0);
        body();
        var end = o.Position;
        var len = (int)(end - at - 2);
        o.Position = at; W16(len); o.Position = end;
    }

    void EnvChange(byte type, Action values) => Token(0xE3, () => { W(type); values(); });
    void Done(int status, int cmd, long rows) { W(0xFD); W16(status); W16(cmd); W64(rows); }

    void Error(SqlError e) => Token(0xAA, () =>
    {
        W32(e.Number); W(1); W(16);
        USVarchar(e.Message); BVarchar("127.0.0.1"); BVarchar(""); W32(1);
    });

    // ---- pre-login and login ----

    void PreLogin()
    {
        // VERSION, ENCRYPTION (not supported), INSTOPT, THREADID, MARS, terminator.
        byte[][] values = { new byte[] { 11, 0, 0x08, 0x34, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, Array.Empty<byte>(), new byte[] { 0 } };
        var offset = values.Length * 5 + 1;
        for (var i = 0; i < values.Length; i++)
        {
            W((byte)i); W((byte)(offset >> 8)); W((byte)offset); W((byte)(values[i].Length >> 8)); W((byte)values[i].Length);
            offset += values[i].Length;
        }
        W(0xFF);
        foreach (var v in values) WBytes(v);
        Send();
    }

    bool Login(byte[] d)
    {
        var packetSize = BitConverter.ToInt32(d, 8);
        string Field(int at) => Encoding.Unicode.GetString(d, BitConverter.ToUInt16(d, at), BitConverter.ToUInt16(d, at + 2) * 2);
        var database = Field(68);
        if (database == "") database = "master";
        // Windows sign-in (SSPI): the client's SPNEGO token carries an NTLM NEGOTIATE; a challenge
        // goes back and its AUTHENTICATE is taken as signed in (a plain sign-in stand-in).
        if ((d[25] & 0x80) != 0 && BitConverter.ToUInt16(d, 80) > 0)
        {
            Token(0xED, () => WBytes(Challenge()));
            Send();
            if (!ReadMessage(out var sspiType, out _, out _) || sspiType != 0x11) return false;
        }
        if (!engine.Open(database))
        {
            Error(new SqlError(4060, $"Cannot open database \"{database}\" requested by the login. The login failed."));
            Done(0x02, 0, 0);
            Send();
            return false;
        }
        EnvChange(1, () => { BVarchar(engine.Database); BVarchar("master"); });
        EnvChange(7, () => { W(5); WBytes(Collation); W(0); });
        EnvChange(4, () => { BVarchar(packetSize.ToString()); BVarchar("4096"); });
        Token(0xAD, () =>
        {
            W(1); WBytes(new byte[] { 0x74, 0, 0, 0x04 });
            BVarchar("Microsoft SQL Server"); WBytes(new byte[] { 11, 0, 0x08, 0x34 });
        });
        Done(0, 0, 0);
        Send();
        return true;
    }

    // SPNEGO NegTokenResp (accept-incomplete, NTLM) holding an NTLM CHALLENGE for domain FARM.
    static byte[] Challenge()
    {
        var name = Encoding.Unicode.GetBytes("FARM");
        var info = new MemoryStream();
        foreach (var (id, value) in new[] { (2, name), (1, Encoding.Unicode.GetBytes("SQL")), (7, BitConverter.GetBytes(DateTime.UtcNow.ToFileTimeUtc())), (0, Array.Empty<byte>()) })
        {
            info.Write(BitConverter.GetBytes((ushort)id)); info.Write(BitConverter.GetBytes((ushort)value.Length)); info.Write(value);
        }
        var ntlm = new MemoryStream();
        void Fields(int length, int offset) { ntlm.Write(BitConverter.GetBytes((ushort)length)); ntlm.Write(BitConverter.GetBytes((ushort)length)); ntlm.Write(BitConverter.GetBytes(offset)); }
        ntlm.Write(Encoding.ASCII.GetBytes("NTLMSSP\0")); ntlm.Write(BitConverter.GetBytes(2));
        Fields(name.Length, 56);
        ntlm.Write(BitConverter.GetBytes(0xE28A8235u));
        ntlm.Write(Guid.NewGuid().ToByteArray(), 0, 8); ntlm.Write(new byte[8]);
        Fields((int)info.Length, 56 + name.Length);
        ntlm.Write(new byte[] { 6, 1, 0, 0, 0, 0, 0, 15 });
        ntlm.Write(name); ntlm.Write(info.ToArray());
        byte[] Der(int tag, params byte[][] parts)
        {
            var body = parts.SelectMany(x => x).ToArray();
            var len = body.Length < 128 ? new[] { (byte)body.Length } : new byte[] { 0x82, (byte)(body.Length >> 8), (byte)body.Length };
            return new[] { (byte)tag }.Concat(len).Concat(body).ToArray();
        }
        return Der(0xA1, Der(0x30,
            Der(0xA0, new byte[] { 0x0A, 1, 1 }),
            Der(0xA1, new byte[] { 0x06, 10, 0x2B, 6, 1, 4, 1, 0x82, 0x37, 2, 2, 10 }),
            Der(0xA2, Der(0x04, ntlm.ToArray()))));
    }

    // ---- requests ----

    static int SkipHeaders(byte[] d) => d.Length >= 4 ? BitConverter.ToInt32(d, 0) : 0;

    void Batch(byte[] d)
    {
        var p = SkipHeaders(d);
        Execute(Encoding.Unicode.GetString(d, p, d.Length - p), new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase));
        Send();
    }

    void Rpc(byte[] d)
    {
        var p = SkipHeaders(d);
        while (p < d.Length)
        {
            string proc;
            int nameLen = BitConverter.ToUInt16(d, p); p += 2;
            if (nameLen == 0xFFFF) { proc = BitConverter.ToUInt16(d, p) == 10 ? "sp_executesql" : "proc" + BitConverter.ToUInt16(d, p); p += 2; }
            else { proc = Encoding.Unicode.GetString(d, p, nameLen * 2); p += nameLen * 2; }
            p += 2;
            var args = new List<KeyValuePair<string, object>>();
            var outputs = new List<int>();
            while (p < d.Length && d[p] != 0x80 && d[p] != 0xFF && d[p] != 0xFE)
            {
                int nl = d[p++];
                var name = Encoding.Unicode.GetString(d, p, nl * 2);
                p += nl * 2 + 1;
                if ((d[p - 1] & 0x01) != 0) outputs.Add(args.Count);
                args.Add(new(name, ReadValue(d, ref p)));
            }
            if (p < d.Length) p++;
            if (proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase) && args.Count > 0)
            {
                var prms = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                foreach (var a in args.Skip(2)) prms[a.Key] = a.Value;
                Execute((string)args[0].Value, prms, () =>
                {
                    foreach (var i in outputs)
                    {
                        var v = engine.Variable(args[i].Key);
                        var c = TypeOf(v);
                        W(0xAC); W16(i); BVarchar(args[i].Key); W(1); W32(0); W16(0x0009); TypeInfo(c);
                        Value(c, v == null ? null : TSql.ToWire(c, TSql.ToStore(v)));
                    }
                });
            }
            else
            {
                Error(new SqlError(2812, $"Could not find stored procedure '{proc}'."));
                Done(0x02, 0, 0);
            }
        }
        Send();
    }

    static Column TypeOf(object v) => v switch
    {
        Guid => new Column { Type = SqlType.Guid },
        int or short or byte => new Column { Type = SqlType.Int },
        long => new Column { Type = SqlType.BigInt },
        bool => new Column { Type = SqlType.Bit },
        DateTime => new Column { Type = SqlType.DateTime },
        decimal => new Column { Type = SqlType.Decimal, Prec = 38, Scale = 4 },
        double or float => new Column { Type = SqlType.Float },
        byte[] => new Column { Type = SqlType.VarBinary },
        _ => new Column { Type = SqlType.NVarChar },
    };

    void Execute(string sql, Dictionary<string, object> prms, Action outputs = null)
    {
        var db = engine.Database;
        try
        {
            engine.Run(sql, prms, rs => { Rows(rs); Done(0x11, 0xC1, rs.Rows.Count); }, n => Done(0x11, 0, n));
            outputs?.Invoke();
            if (db != engine.Database) EnvChange(1, () => { BVarchar(engine.Database); BVarchar(db); });
            Done(0, 0, 0);
        }
        catch (SqlError e) { Error(e); Done(0x02, 0, 0); }
        catch (Exception e) { Error(new SqlError(50000, e.Message)); Done(0x02, 0, 0); }
    }

    void Transaction(byte[] d)
    {
        var p = SkipHeaders(d);
        var request = BitConverter.ToUInt16(d, p);
        try
        {
            switch (request)
            {
                case 5:
                    engine.Begin();
                    var id = BitConverter.GetBytes(++tranId);
                    EnvChange(8, () => { W(8); WBytes(id); W(0); });
                    break;
                case 7:
                case 8:
                    if (request == 7) engine.Commit(); else engine.Rollback();
                    var old = BitConverter.GetBytes(tranId);
                    EnvChange((byte)(request == 7 ? 9 : 10), () => { W(0); W(8); WBytes(old); });
                    break;
            }
            Done(0, 0, 0);
        }
        catch (Exception e) { Error(e as SqlError ?? new SqlError(50000, e.Message)); Done(0x02, 0, 0); }
        Send();
    }

    // ---- parameter values (TYPE_INFO followed by the value) ----

    static object ReadValue(byte[] d, ref int p)
    {
        var t = d[p++];
        int len;
        switch (t)
        {
            case 0x30: return d[p++];
            case 0x32: return d[p++] != 0;
            case 0x34: p += 2; return BitConverter.ToInt16(d, p - 2);
            case 0x38: p += 4; return BitConverter.ToInt32(d, p - 4);
            case 0x7F: p += 8; return BitConverter.ToInt64(d, p - 8);
            case 0x3E: p += 8; return BitConverter.ToDouble(d, p - 8);
            case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24:
                p++; len = d[p++];
                if (len == 0) return null;
                p += len;
                var at = p - len;
                return t switch
                {
                    0x68 => d[at] != 0,
                    0x24 => new Guid(d.AsSpan(at, 16)),
                    0x6D => len == 4 ? BitConverter.ToSingle(d, at) : BitConverter.ToDouble(d, at),
                    0x6E => len == 4 ? BitConverter.ToInt32(d, at) / 10000m
                                     : (((long)BitConverter.ToInt32(d, at) << 32) | BitConverter.ToUInt32(d, at + 4)) / 10000m,
                    0x6F => len == 4 ? Epoch1900.AddDays(BitConverter.ToUInt16(d, at)).AddMinutes(BitConverter.ToUInt16(d, at + 2))
                                     : Epoch1900.AddDays(BitConverter.ToInt32(d, at)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(d, at + 4) / 0.3)),
                    _ => len switch { 1 => d[at], 2 => BitConverter.ToInt16(d, at), 4 => BitConverter.ToInt32(d, at), _ => (object)BitConverter.ToInt64(d, at) },
                };
            case 0x6A: case 0x6C:
                p++; int scale = d[p + 1]; p += 2; len = d[p++];
                if (len == 0) return null;
                var m = new BigInteger(d.AsSpan(p + 1, len - 1), isUnsigned: true);
                var dec = (decimal)m / (decimal)BigInteger.Pow(10, scale);
                p += len;
                return d[p - len] == 1 ? dec : -dec;
            case 0x28:
                len = d[p++];
                if (len == 0) return null;
                p += 3;
                return DateTime.MinValue.AddDays(d[p - 3] | (d[p - 2] << 8) | (d[p - 1] << 16));
            case 0x29: case 0x2A: case 0x2B:
                int sc = d[p++]; len = d[p++];
                if (len == 0) return null;
                var timeLen = sc <= 2 ? 3 : sc <= 4 ? 4 : 5;
                long units = 0;
                for (var i = timeLen - 1; i >= 0; i--) units = (units << 8) | d[p + i];
                var time = TimeSpan.FromTicks(units * (long)Math.Pow(10, 7 - sc));
                var start = p; p += len;
                if (t == 0x29) return time;
                var date = DateTime.MinValue.AddDays(d[start + timeLen] | (d[start + timeLen + 1] << 8) | (d[start + timeLen + 2] << 16)) + time;
                return t == 0x2A ? date : date.AddMinutes(BitConverter.ToInt16(d, start + timeLen + 3));
            case 0xE7: case 0xEF: case 0xA7: case 0xAF: case 0xA5: case 0xAD:
                int max = BitConverter.ToUInt16(d, p); p += 2;
                var text = t != 0xA5 && t != 0xAD;
                if (text) p += 5;
                byte[] bytes;
                if (max == 0xFFFF)
                {
                    var total = BitConverter.ToUInt64(d, p); p += 8;
                    if (total == ulong.MaxValue) return null;
                    var ms = new MemoryStream();
                    for (int c; (c = BitConverter.ToInt32(d, p)) != 0; p += 4 + c) ms.Write(d, p + 4, c);
                    p += 4;
                    bytes = ms.ToArray();
                }
                else
                {
                    len = BitConverter.ToUInt16(d, p); p += 2;
                    if (len == 0xFFFF) return null;
                    bytes = d.AsSpan(p, len).ToArray(); p += len;
                }
                if (!text) return bytes;
                return t == 0xE7 || t == 0xEF ? Encoding.Unicode.GetString(bytes) : Encoding.Latin1.GetString(bytes);
            case 0x63: case 0x23: case 0x22:
                p += 4;
                if (t != 0x22) p += 5;
                len = BitConverter.ToInt32(d, p); p += 4;
                if (len == -1) return null;
                p += len;
                return t == 0x22 ? d.AsSpan(p - len, len).ToArray()
                     : t == 0x63 ? Encoding.Unicode.GetString(d, p - len, len) : Encoding.Latin1.GetString(d, p - len, len);
        }
        throw new SqlError(8016, $"Parameter type 0x{t:X2} is not supported.");
    }

    // ---- result sets ----

    void Rows(ResultSet rs)
    {
        W(0x81); W16(rs.Cols.Count);
        foreach (var c in rs.Cols)
        {
            W32(0); W16(0x0009);
            TypeInfo(c);
            BVarchar(c.Name ?? "");
        }
        foreach (var row in rs.Rows)
        {
            W(0xD1);
            for (var i = 0; i < row.Length; i++) Value(rs.Cols[i], row[i]);
        }
    }

    void TypeInfo(Column c)
    {
        switch (c.Type)
        {
            case SqlType.Int: W(0x26); W(4); break;
            case SqlType.BigInt: W(0x26); W(8); break;
            case SqlType.SmallInt: W(0x26); W(2); break;
            case SqlType.TinyInt: W(0x26); W(1); break;
            case SqlType.Bit: W(0x68); W(1); break;
            case SqlType.Float: W(0x6D); W(8); break;
            case SqlType.Real: W(0x6D); W(4); break;
            case SqlType.Decimal: W(0x6A); W(17); W(c.Prec); W(c.Scale); break;
            case SqlType.DateTime: W(0x6F); W(8); break;
            case SqlType.Guid: W(0x24); W(16); break;
            case SqlType.NVarChar: W(0xE7); W16(Max(c, 2)); WBytes(Collation); break;
            case SqlType.VarBinary: W(0xA5); W16(Max(c, 1)); break;
        }
    }

    static int Max(Column c, int width) => c.Length < 0 || c.Length * width > 8000 ? 0xFFFF : Math.Max(1, c.Length) * width;

    void Value(Column c, object v)
    {
        var isNull = v == null || v is DBNull;
        switch (c.Type)
        {
            case SqlType.Int: if (isNull) W(0); else { W(4); W32((int)v); } break;
            case SqlType.BigInt: if (isNull) W(0); else { W(8); W64((long)v); } break;
            case SqlType.SmallInt: if (isNull) W(0); else { W(2); W16((short)v); } break;
            case SqlType.TinyInt: if (isNull) W(0); else { W(1); W((byte)v); } break;
            case SqlType.Bit: if (isNull) W(0); else { W(1); W((byte)((bool)v ? 1 : 0)); } break;
            case SqlType.Float: if (isNull) W(0); else { W(8); WBytes(BitConverter.GetBytes((double)v)); } break;
            case SqlType.Real: if (isNull) W(0); else { W(4); WBytes(BitConverter.GetBytes((float)v)); } break;
            case SqlType.Decimal:
                if (isNull) { W(0); break; }
                var dec = Math.Round((decimal)v, c.Scale, MidpointRounding.AwayFromZero);
                var m = new BigInteger(Math.Abs(dec) * (decimal)BigInteger.Pow(10, c.Scale));
                var mb = new byte[16];
                m.TryWriteBytes(mb, out _, isUnsigned: true);
                W(17); W((byte)(dec < 0 ? 0 : 1)); WBytes(mb);
                break;
            case SqlType.DateTime:
                if (isNull) { W(0); break; }
                var dt = (DateTime)v;
                var ticks = (long)Math.Round(dt.TimeOfDay.TotalMilliseconds * 0.3);
                var days = (dt.Date - Epoch1900).Days;
                if (ticks >= 25920000) { ticks -= 25920000; days++; }
                W(8); W32(days); W32((int)ticks);
                break;
            case SqlType.Guid: if (isNull) W(0); else { W(16); WBytes(((Guid)v).ToByteArray()); } break;
            case SqlType.NVarChar:
            case SqlType.VarBinary:
                var b = isNull ? null : v as byte[] ?? Encoding.Unicode.GetBytes((string)v);
                if (Max(c, c.Type == SqlType.NVarChar ? 2 : 1) != 0xFFFF) { if (b == null) W16(0xFFFF); else { W16(b.Length); WBytes(b); } }
                else if (b == null) W64(-1);
                else { W64(b.Length); if (b.Length > 0) { W32(b.Length); WBytes(b); } W32(0); }
                break;
        }
    }
}
