// Stands in for Microsoft SQL Server (TDS) on top of PostgreSQL: TDS 7.4 packets, tokens and values.
using System.Buffers.Binary;
using System.Numerics;
using System.Text;

namespace SqlStandIn;

/// <summary>One client message: the packets of one request joined, with the status of the first.</summary>
record TdsMessage(byte Type, byte Status, byte[] Data);

static class TdsIo
{
    public static TdsMessage Read(Stream s)
    {
        var body = new MemoryStream();
        byte type = 0, status = 0, first = 1;
        var head = new byte[8];
        while (true)
        {
            if (!Fill(s, head)) return null;
            int len = BinaryPrimitives.ReadUInt16BigEndian(head.AsSpan(2));
            var data = new byte[len - 8];
            if (!Fill(s, data)) return null;
            if (first == 1) { type = head[0]; status = head[1]; first = 0; }
            body.Write(data);
            if ((head[1] & 1) != 0) return new TdsMessage(type, status, body.ToArray());
        }
    }

    static bool Fill(Stream s, byte[] buf)
    {
        for (int n = 0; n < buf.Length;)
        {
            int r = s.Read(buf, n, buf.Length - n);
            if (r <= 0) return false;
            n += r;
        }
        return true;
    }

    /// <summary>Sends a whole response as packets of the negotiated size.</summary>
    public static void Write(Stream s, byte type, byte[] data, int packetSize)
    {
        int chunk = packetSize - 8, off = 0, id = 1;
        var outBuf = new MemoryStream();
        do
        {
            int n = Math.Min(chunk, data.Length - off);
            bool last = off + n >= data.Length;
            outBuf.WriteByte(type); outBuf.WriteByte((byte)(last ? 1 : 0));
            outBuf.WriteByte((byte)((n + 8) >> 8)); outBuf.WriteByte((byte)(n + 8));
            // The SPID bytes are always zero, where SQL Server puts the session's SPID in every
            // packet header.
            outBuf.WriteByte(0); outBuf.WriteByte(0); outBuf.WriteByte((byte)id++); outBuf.WriteByte(0);
            outBuf.Write(data, off, n);
            off += n;
        } while (off < data.Length);
        // The whole response is built in memory and sent only after the request has finished,
        // whereas SQL Server streams rows while a query runs.
        s.Write(outBuf.GetBuffer(), 0, (int)outBuf.Length);
        s.Flush();
    }
}

/// <summary>Reads the little-endian fields of a client message.</summary>
class TdsReader(byte[] d, int pos = 0)
{
    public int Pos = pos;
    public bool End => Pos >= d.Length;
    public byte U8() => d[Pos++];
    public ushort U16() { var v = BinaryPrimitives.ReadUInt16LittleEndian(d.AsSpan(Pos)); Pos += 2; return v; }
    public uint U32() { var v = BinaryPrimitives.ReadUInt32LittleEndian(d.AsSpan(Pos)); Pos += 4; return v; }
    public ulong U64() { var v = BinaryPrimitives.ReadUInt64LittleEndian(d.AsSpan(Pos)); Pos += 8; return v; }
    public byte[] Bytes(int n) { var v = d.AsSpan(Pos, n).ToArray(); Pos += n; return v; }
    public string Ucs2(int chars) { var v = Encoding.Unicode.GetString(d, Pos, chars * 2); Pos += chars * 2; return v; }
    public string BVarChar() => Ucs2(U8());
    public string Rest() => Encoding.Unicode.GetString(d, Pos, d.Length - Pos);

    /// <summary>Skips ALL_HEADERS and returns the transaction descriptor it carries (0 if none).</summary>
    public long AllHeaders()
    {
        int start = Pos, total = (int)U32();
        long desc = 0;
        while (Pos < start + total)
        {
            int hlen = (int)U32(), htype = U16();
            if (htype == 2) desc = (long)BinaryPrimitives.ReadUInt64LittleEndian(d.AsSpan(Pos));
            Pos += hlen - 6;
        }
        Pos = start + total;
        return desc;
    }

    /// <summary>Reads a PLP value (NULL as null).</summary>
    public byte[] Plp()
    {
        ulong total = U64();
        if (total == ulong.MaxValue) return null;
        var ms = new MemoryStream();
        for (uint n; (n = U32()) != 0;) ms.Write(Bytes((int)n));
        return ms.ToArray();
    }

    /// <summary>Reads TYPE_INFO and the value of an RPC parameter; returns (T-SQL type name, value).</summary>
    public (string type, object value) TypedValue()
    {
        byte t = U8();
        switch (t)
        {
            case 0x26: { U8(); int n = U8(); return ("int", n switch { 0 => null, 1 => (object)(short)U8(), 2 => (short)U16(), 4 => (int)U32(), _ => (long)U64() }); }
            case 0x30: return ("int", (short)U8());
            case 0x34: return ("int", (short)U16());
            case 0x38: return ("int", (int)U32());
            case 0x7F: return ("int", (long)U64());
            case 0x32: return ("bit", U8() != 0);
            case 0x68: { U8(); int n = U8(); return ("bit", n == 0 ? null : U8() != 0); }
            case 0x3E: return ("float", BitConverter.Int64BitsToDouble((long)U64()));
            case 0x6D: { U8(); int n = U8(); return ("float", n == 0 ? null : n == 4 ? (double)BitConverter.Int32BitsToSingle((int)U32()) : BitConverter.Int64BitsToDouble((long)U64())); }
            case 0x6A: case 0x6C:
                {
                    U8(); U8(); int scale = U8(); int n = U8();
                    if (n == 0) return ("decimal", null);
                    bool pos = U8() == 1;
                    var mag = new BigInteger(Bytes(n - 1), isUnsigned: true);
                    var v = (decimal)mag / (decimal)BigInteger.Pow(10, scale);
                    return ("decimal", pos ? v : -v);
                }
            case 0x6E: case 0x3C: case 0x7A:
                {
                    int n = t == 0x6E ? LenAfterMax() : t == 0x3C ? 8 : 4;
                    if (n == 0) return ("decimal", null);
                    long raw = n == 4 ? (int)U32() : ((long)(int)U32() << 32) | U32();
                    return ("decimal", raw / 10000m);
                }
            case 0x6F: case 0x3D: case 0x3A:
                {
                    int n = t == 0x6F ? LenAfterMax() : t == 0x3D ? 8 : 4;
                    if (n == 0) return ("datetime", null);
                    if (n == 4) { int days = U16(), mins = U16(); return ("datetime", new DateTime(1900, 1, 1).AddDays(days).AddMinutes(mins)); }
                    int dd = (int)U32(); uint ticks = U32();
                    return ("datetime", new DateTime(1900, 1, 1).AddDays(dd).AddMilliseconds(Math.Round(ticks / 0.3)));
                }
            case 0x28: { int n = U8(); return ("date", n == 0 ? null : DateTime.MinValue.AddDays(Int(3))); }
            case 0x29: { int sc = U8(); int n = U8(); return ("time", n == 0 ? null : TimeSpan.FromTicks(Scaled(n, sc))); }
            case 0x2A: { int sc = U8(); int n = U8(); if (n == 0) return ("datetime", null); long tt = Scaled(n - 3, sc); return ("datetime", DateTime.MinValue.AddDays(Int(3)).AddTicks(tt)); }
            // The offset is added to the stored UTC time and then dropped: 10:00 UTC at +02:00
            // arrives as a plain 12:00 datetime, whereas SQL Server keeps the offset.
            case 0x2B: { int sc = U8(); int n = U8(); if (n == 0) return ("datetime", null); long tt = Scaled(n - 5, sc); var dt = DateTime.MinValue.AddDays(Int(3)).AddTicks(tt); short off = (short)U16(); return ("datetime", dt.AddMinutes(off)); }
            case 0x24: { U8(); int n = U8(); return ("uniqueidentifier", n == 0 ? null : new Guid(Bytes(16))); }
            case 0xE7: case 0xA7: case 0xEF: case 0xAF:
                {
                    int max = U16(); Bytes(5);
                    byte[] raw;
                    if (max == 0xFFFF) raw = Plp();
                    else { int n = U16(); raw = n == 0xFFFF ? null : Bytes(n); }
                    bool uni = t == 0xE7 || t == 0xEF;
                    // Non-Unicode text is decoded as Latin-1 whatever collation the five skipped
                    // bytes name, whereas SQL Server uses the code page of that collation.
                    return ("nvarchar", raw == null ? null : (uni ? Encoding.Unicode : Encoding.Latin1).GetString(raw));
                }
            case 0xA5: case 0xAD:
                {
                    int max = U16();
                    if (max == 0xFFFF) return ("varbinary", Plp());
                    int n = U16(); return ("varbinary", n == 0xFFFF ? null : Bytes(n));
                }
            case 0x63: case 0x23: case 0x22:
                {
                    U32(); if (t != 0x22) Bytes(5);
                    int n = (int)U32();
                    if (n == -1) return (t == 0x22 ? "varbinary" : "nvarchar", null);
                    var raw = Bytes(n);
                    return t == 0x22 ? ("varbinary", raw) : ("nvarchar", (t == 0x63 ? Encoding.Unicode : Encoding.Latin1).GetString(raw));
                }
            // Other types, such as xml, sql_variant or table-valued parameters, are rejected here,
            // though SQL Server accepts them.
            default: throw new NotSupportedException($"parameter type 0x{t:X2}");
        }
    }

    int LenAfterMax() { U8(); return U8(); }
    int Int(int n) { int v = 0; for (int i = 0; i < n; i++) v |= U8() << (8 * i); return v; }
    long Scaled(int n, int scale)
    {
        long v = 0; for (int i = 0; i < n; i++) v |= (long)U8() << (8 * i);
        for (; scale < 7; scale++) v *= 10;
        return v;
    }
}

/// <summary>The column types the stand-in returns.</summary>
enum Col { Int, Bit, Decimal, Float, Real, DateTime, Date, Time, NVarChar, VarBinary, Guid }

record ColInfo(string Name, Col Type, int Size = 0, int Scale = 0, bool Max = false);

/// <summary>Builds the token stream of one response.</summary>
class TdsWriter
{
    public readonly MemoryStream Buf = new();
    static readonly byte[] Collation = [0x09, 0x04, 0xD0, 0x00, 0x34]; // SQL_Latin1_General_CP1_CI_AS

    public void U8(int v) => Buf.WriteByte((byte)v);
    public void U16(int v) { U8(v); U8(v >> 8); }
    public void U32(long v) { U16((int)v); U16((int)(v >> 16)); }
    public void U64(long v) { U32(v); U32(v >> 32); }
    public void Bytes(byte[] b) => Buf.Write(b);
    public void BVarChar(string s) { U8(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
    public void UsVarChar(string s) { U16(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }

    void Token(byte token, Action<TdsWriter> body)
    {
        var inner = new TdsWriter(); body(inner);
        U8(token); U16((int)inner.Buf.Length); Bytes(inner.Buf.ToArray());
    }

    public void EnvChange(int type, string newV, string oldV) =>
        Token(0xE3, w => { w.U8(type); w.BVarChar(newV); w.BVarChar(oldV); });
    public void EnvChangeBin(int type, byte[] newV, byte[] oldV) =>
        Token(0xE3, w => { w.U8(type); w.U8(newV.Length); w.Bytes(newV); w.U8(oldV.Length); w.Bytes(oldV); });
    public void Collations() => EnvChangeBin(7, Collation, []);

    public void LoginAck() => Token(0xAD, w =>
    {
        w.U8(1); w.Bytes([0x74, 0x00, 0x00, 0x04]);
        w.BVarChar("Microsoft SQL Server"); w.Bytes([16, 0, 0x10, 0x00]);
    });

    /// <summary>ERROR (class 16) or INFO (class 0) message.</summary>
    public void Message(bool error, int number, string text, int cls = 16) => Token(error ? (byte)0xAA : (byte)0xAB, w =>
    {
        w.U32(number); w.U8(1); w.U8(error ? cls : 0);
        w.UsVarChar(text.Length > 4000 ? text[..4000] : text); w.BVarChar("SQLSTANDIN"); w.BVarChar(""); w.U32(1);
    });

    public const int More = 1, Error = 2, Count = 0x10, Attn = 0x20;
    public void Done(byte token, int status, int curCmd, long rows) { U8(token); U16(status); U16(curCmd); U64(rows); }

    public void ReturnStatus(int v) { U8(0x79); U32(v); }

    public void ColMetadata(IList<ColInfo> cols)
    {
        U8(0x81); U16(cols.Count);
        foreach (var c in cols)
        {
            // Every column is flagged nullable and none as identity, with user type 0, whatever
            // the source column is.
            U32(0); U16(0x09);
            switch (c.Type)
            {
                case Col.Int: U8(0x26); U8(c.Size); break;
                case Col.Bit: U8(0x68); U8(1); break;
                case Col.Decimal: U8(0x6A); U8(17); U8(38); U8(c.Scale); break;
                case Col.Float: U8(0x6D); U8(8); break;
                case Col.Real: U8(0x6D); U8(4); break;
                // Every date-time column is sent as datetime, so values SQL Server would send as
                // datetime2 lose precision to datetime's 1/300-second ticks.
                case Col.DateTime: U8(0x6F); U8(8); break;
                case Col.Date: U8(0x28); break;
                // Time columns are always described with scale 7, where SQL Server reports the
                // declared scale.
                case Col.Time: U8(0x29); U8(7); break;
                case Col.Guid: U8(0x24); U8(16); break;
                case Col.NVarChar: U8(0xE7); U16(c.Max ? 0xFFFF : 8000); Bytes(Collation); break;
                case Col.VarBinary: U8(0xA5); U16(c.Max ? 0xFFFF : 8000); break;
            }
            BVarChar(c.Name);
        }
    }

    public void Row(IList<ColInfo> cols, object[] vals)
    {
        U8(0xD1);
        for (int i = 0; i < cols.Count; i++) Value(cols[i], vals[i]);
    }

    void Value(ColInfo c, object v)
    {
        bool nul = v == null || v is DBNull;
        switch (c.Type)
        {
            case Col.Int:
                if (nul) { U8(0); break; }
                U8(c.Size); long l = Convert.ToInt64(v);
                for (int i = 0; i < c.Size; i++) U8((int)(l >> (8 * i)));
                break;
            case Col.Bit: if (nul) U8(0); else { U8(1); U8(Convert.ToBoolean(v) ? 1 : 0); } break;
            case Col.Float: if (nul) U8(0); else { U8(8); U64(BitConverter.DoubleToInt64Bits(Convert.ToDouble(v))); } break;
            case Col.Real: if (nul) U8(0); else { U8(4); U32(BitConverter.SingleToInt32Bits(Convert.ToSingle(v))); } break;
            case Col.Decimal:
                {
                    if (nul) { U8(0); break; }
                    decimal m = Math.Round(Convert.ToDecimal(v), c.Scale);
                    var mag = ScaledInt(Math.Abs(m), c.Scale);
                    U8(17); U8(m < 0 ? 0 : 1);
                    var b = mag.ToByteArray(isUnsigned: true);
                    for (int i = 0; i < 16; i++) U8(i < b.Length ? b[i] : 0);
                    break;
                }
            case Col.DateTime:
                {
                    if (nul) { U8(0); break; }
                    var dt = v is DateTimeOffset o ? o.LocalDateTime : (DateTime)v;
                    if (dt.Kind == DateTimeKind.Utc) dt = dt.ToLocalTime();
                    int days = (dt.Date - new DateTime(1900, 1, 1)).Days;
                    long ticks = (long)Math.Round(dt.TimeOfDay.TotalMilliseconds * 0.3);
                    if (ticks >= 25920000) { days++; ticks = 0; }
                    U8(8); U32(days); U32(ticks);
                    break;
                }
            case Col.Date:
                {
                    if (nul) { U8(0); break; }
                    var dt = v is DateOnly dn ? dn.ToDateTime(TimeOnly.MinValue) : (DateTime)v;
                    int days = (dt.Date - DateTime.MinValue).Days;
                    U8(3); U8(days); U8(days >> 8); U8(days >> 16);
                    break;
                }
            case Col.Time:
                {
                    if (nul) { U8(0); break; }
                    long t = v is TimeOnly to ? to.Ticks : ((TimeSpan)v).Ticks;
                    U8(5); for (int i = 0; i < 5; i++) U8((int)(t >> (8 * i)));
                    break;
                }
            case Col.Guid: if (nul) U8(0); else { U8(16); Bytes(((Guid)v).ToByteArray()); } break;
            case Col.NVarChar: Var(c, nul ? null : Encoding.Unicode.GetBytes(Text(v))); break;
            case Col.VarBinary: Var(c, nul ? null : (byte[])v); break;
        }
    }

    static BigInteger ScaledInt(decimal m, int scale)
    {
        int[] bits = decimal.GetBits(m);
        var mant = new BigInteger((uint)bits[0]) | (new BigInteger((uint)bits[1]) << 32) | (new BigInteger((uint)bits[2]) << 64);
        int s = (bits[3] >> 16) & 0xFF;
        return scale >= s ? mant * BigInteger.Pow(10, scale - s) : mant / BigInteger.Pow(10, s - scale);
    }

    public static string Text(object v) => v switch
    {
        string s => s,
        bool b => b ? "1" : "0",
        DateTime d => d.ToString("yyyy-MM-dd HH:mm:ss.fff"),
        IFormattable f => f.ToString(null, System.Globalization.CultureInfo.InvariantCulture),
        Array a => string.Join(",", a.Cast<object>()),
        _ => v.ToString(),
    };

    void Var(ColInfo c, byte[] b)
    {
        if (c.Max)
        {
            if (b == null) { U64(-1); return; }
            U64(b.Length);
            if (b.Length > 0) { U32(b.Length); Bytes(b); }
            U32(0);
        }
        else if (b == null) U16(0xFFFF);
        else { U16(b.Length); Bytes(b); }
    }
}
