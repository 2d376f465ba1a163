// Stand-in for SQL Server for the caltalia program: TDS packets, the tokens the server writes and the
// parameter values it reads (TDS 7.4 as the .NET SqlClient of Mono speaks it).
using System.Net.Sockets;
using System.Numerics;
using System.Text;

namespace SqlServerStandIn;

/// <summary>A whole TDS message (one or more packets up to end-of-message).</summary>
sealed class TdsMessage
{
    public byte Type;
    public byte Status;   // status of the first packet (0x08 = reset connection)
    public byte[] Data = Array.Empty<byte>();
}

/// <summary>Reads messages from and writes packets to the client socket.</summary>
sealed class TdsStream
{
    readonly NetworkStream ns;
    public int PacketSize = 4096;
    byte packetId;
    public TdsStream(NetworkStream ns) { this.ns = ns; }

    void ReadExact(byte[] b, int off, int n)
    {
        while (n > 0)
        {
            int r = ns.Read(b, off, n);
            if (r <= 0) throw new EndOfStreamException();
            off += r; n -= r;
        }
    }

    /// <summary>Reads one message; an attention packet is returned alone.</summary>
    public TdsMessage Read()
    {
        var ms = new MemoryStream();
        var head = new byte[8];
        TdsMessage m = null;
        while (true)
        {
            ReadExact(head, 0, 8);
            int len = (head[2] << 8) | head[3];
            var body = new byte[Math.Max(0, len - 8)];
            ReadExact(body, 0, body.Length);
            if (m == null) m = new TdsMessage { Type = head[0], Status = head[1] };
            ms.Write(body, 0, body.Length);
            if ((head[1] & 1) != 0 || head[0] == 6) break;
        }
        m.Data = ms.ToArray();
        return m;
    }

    readonly object writeLock = new object();

    /// <summary>Sends a complete response message (type 4) split into packets.</summary>
    public void Send(byte[] data, byte type = 4)
    {
        lock (writeLock)
        {
            int max = PacketSize - 8, off = 0;
            do
            {
                int n = Math.Min(max, data.Length - off);
                bool last = off + n >= data.Length;
                var p = new byte[n + 8];
                p[0] = type; p[1] = (byte)(last ? 1 : 0);
                p[2] = (byte)((n + 8) >> 8); p[3] = (byte)(n + 8);
                // Bytes 4 and 5 of the header, the SPID, stay zero in this stub, whereas SQL
                // Server writes the session's SPID into every packet it sends.
                p[6] = packetId++; p[7] = 0;
                Buffer.BlockCopy(data, off, p, 8, n);
                ns.Write(p, 0, p.Length);
                off += n;
            } while (off < data.Length);
            ns.Flush();
        }
    }
}

/// <summary>Little-endian reader over a message body.</summary>
sealed class TdsReader
{
    public readonly byte[] B; public int Pos;
    public TdsReader(byte[] b, int pos = 0) { B = b; Pos = pos; }
    public bool More => Pos < B.Length;
    public byte U8() => B[Pos++];
    public ushort U16() { var v = BitConverter.ToUInt16(B, Pos); Pos += 2; return v; }
    public int I32() { var v = BitConverter.ToInt32(B, Pos); Pos += 4; return v; }
    public uint U32() { var v = BitConverter.ToUInt32(B, Pos); Pos += 4; return v; }
    public long I64() { var v = BitConverter.ToInt64(B, Pos); Pos += 8; return v; }
    public ulong U64() { var v = BitConverter.ToUInt64(B, Pos); Pos += 8; return v; }
    public byte[] Bytes(int n) { var r = new byte[n]; Buffer.BlockCopy(B, Pos, r, 0, n); Pos += n; return r; }
    public string Ucs2(int chars) { var s = Encoding.Unicode.GetString(B, Pos, chars * 2); Pos += chars * 2; return s; }
    public string BVarchar() => Ucs2(U8());
    public void SkipAllHeaders()
    {
        // ALL_HEADERS: total length (including itself) then headers; present in batch, RPC and TM requests.
        if (B.Length - Pos < 4) return;
        int total = BitConverter.ToInt32(B, Pos);
        if (total >= 4 && total <= B.Length - Pos) Pos += total;
    }

    static readonly DateTime Base1900 = new DateTime(1900, 1, 1);

    /// <summary>Reads TYPE_INFO and then the value of an RPC parameter; returns the .NET value (null for NULL).</summary>
    public object TypedValue()
    {
        byte t = U8();
        switch (t)
        {
            case 0x1F: return null;                                 // NULL type
            case 0x30: return (int)U8();                            // tinyint
            case 0x32: return U8() != 0;                            // bit
            case 0x34: return (int)(short)U16();                    // smallint
            case 0x38: return I32();                                // int
            case 0x7F: return I64();                                // bigint
            case 0x3B: { var f = BitConverter.ToSingle(B, Pos); Pos += 4; return (double)f; }
            case 0x3E: { var d = BitConverter.ToDouble(B, Pos); Pos += 8; return d; }
            case 0x3D: { int days = I32(); uint ticks = U32(); return Base1900.AddDays(days).AddMilliseconds(Math.Round(ticks / 0.3)); }
            case 0x3A: { ushort days = U16(); ushort mins = U16(); return Base1900.AddDays(days).AddMinutes(mins); }
            case 0x3C: { long hi = I32(); uint lo = U32(); return ((hi << 32) | lo) / 10000m; }
            case 0x7A: return I32() / 10000m;
            case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24:
                {
                    U8(); // max length
                    int len = U8();
                    if (len == 0) return null;
                    switch (t)
                    {
                        case 0x26: return len switch { 1 => (int)U8(), 2 => (int)(short)U16(), 4 => I32(), _ => I64() };
                        case 0x68: return U8() != 0;
                        case 0x6D: if (len == 4) { var f = BitConverter.ToSingle(B, Pos); Pos += 4; return (double)f; } else { var d = BitConverter.ToDouble(B, Pos); Pos += 8; return d; }
                        case 0x6E: if (len == 4) return I32() / 10000m; else { long hi = I32(); uint lo = U32(); return ((hi << 32) | lo) / 10000m; }
                        case 0x6F:
                            if (len == 4) { ushort days = U16(); ushort mins = U16(); return Base1900.AddDays(days).AddMinutes(mins); }
                            else { int days = I32(); uint ticks = U32(); return Base1900.AddDays(days).AddMilliseconds(Math.Round(ticks / 0.3)); }
                        default: return new Guid(Bytes(16));
                    }
                }
            case 0x6A: case 0x6C:
                {
                    U8(); U8(); int scale = U8();
                    int len = U8();
                    if (len == 0) return null;
                    bool pos = U8() == 1;
                    var mag = new BigInteger(Bytes(len - 1), isUnsigned: true);
                    return new TdsDecimal(pos ? mag : -mag, scale);
                }
            case 0x28: { int len = U8(); if (len == 0) return null; return new DateTime(1, 1, 1).AddDays(U24()); }
            case 0x29: case 0x2A: case 0x2B:
                {
                    int scale = U8(); int len = U8();
                    if (len == 0) return null;
                    int tlen = scale <= 2 ? 3 : scale <= 4 ? 4 : 5;
                    ulong tv = 0; for (int i = 0; i < tlen; i++) tv |= (ulong)U8() << (8 * i);
                    var time = TimeSpan.FromTicks((long)tv * (long)Math.Pow(10, 7 - scale));
                    if (t == 0x29) return time;
                    var dt = new DateTime(1, 1, 1).AddDays(U24()).Add(time);
                    if (t == 0x2B) { short off = (short)U16(); return dt.AddMinutes(off); }
                    return dt;
                }
            case 0xA7: case 0xAF: case 0xE7: case 0xEF:
                {
                    int max = U16();
                    var coll = Bytes(5);
                    bool uni = t == 0xE7 || t == 0xEF;
                    byte[] data = max == 0xFFFF ? Plp() : ShortLen();
                    if (data == null) return null;
                    return uni ? Encoding.Unicode.GetString(data) : CodePageOf(coll).GetString(data);
                }
            case 0xA5: case 0xAD:
                {
                    int max = U16();
                    return max == 0xFFFF ? Plp() : ShortLen();
                }
            case 0x22: case 0x23: case 0x63:
                {
                    I32(); // max length
                    byte[] coll = t != 0x22 ? Bytes(5) : null;
                    int len = I32();
                    if (len == -1) return null;
                    var data = Bytes(len);
                    if (t == 0x22) return data;
                    return t == 0x63 ? Encoding.Unicode.GetString(data) : CodePageOf(coll).GetString(data);
                }
            case 0xF1:
                {
                    byte schemaPresent = U8();
                    if (schemaPresent != 0) { BVarchar(); BVarchar(); Ucs2(U16()); }
                    var data = Plp();
                    return data == null ? null : Encoding.Unicode.GetString(data);
                }
            default:
                // Any type outside this switch throws here, such as sql_variant or a table-valued
                // parameter, whereas SQL Server accepts them.
                throw new NotSupportedException("parameter type 0x" + t.ToString("X2") + " is not supported by the stand-in");
        }
    }

    int U24() { int v = B[Pos] | (B[Pos + 1] << 8) | (B[Pos + 2] << 16); Pos += 3; return v; }
    byte[] ShortLen() { int len = U16(); return len == 0xFFFF ? null : Bytes(len); }
    byte[] Plp()
    {
        ulong total = U64();
        if (total == ulong.MaxValue) return null;
        var ms = new MemoryStream();
        while (true)
        {
            int chunk = I32();
            if (chunk == 0) break;
            ms.Write(B, Pos, chunk); Pos += chunk;
        }
        return ms.ToArray();
    }

    /// <summary>The code page of a 5-byte collation: the client encodes varchar parameters with it.</summary>
    public static Encoding CodePageOf(byte[] coll)
    {
        int lcid = coll[0] | (coll[1] << 8) | ((coll[2] & 0x0F) << 16);
        // Only these Chinese, Japanese and Korean LCIDs get their own code page in this stub, and
        // every other LCID falls back to 1252, whereas SQL Server maps other collations to their
        // own code pages, for example Cyrillic ones to 1251.
        int cp = (lcid & 0xFFFF) switch { 0x0804 or 0x1004 => 936, 0x0404 or 0x0C04 or 0x1404 => 950, 0x0411 => 932, 0x0412 => 949, _ => 1252 };
        if (coll[4] != 0) cp = 1252;
        try { return Encoding.GetEncoding(cp); } catch { return Encoding.Latin1; }
    }
}

/// <summary>A decimal parameter kept exactly (SQL Server decimals can exceed System.Decimal).</summary>
sealed class TdsDecimal
{
    public BigInteger Value; public int Scale;
    public TdsDecimal(BigInteger v, int s) { Value = v; Scale = s; }
    public override string ToString()
    {
        var s = BigInteger.Abs(Value).ToString().PadLeft(Scale + 1, '0');
        if (Scale > 0) s = s.Substring(0, s.Length - Scale) + "." + s.Substring(s.Length - Scale);
        return (Value.Sign < 0 ? "-" : "") + s;
    }
}

/// <summary>Builds the token stream of one response.</summary>
sealed class TdsWriter
{
    readonly MemoryStream ms = new MemoryStream();
    public long Length => ms.Length;
    public byte[] ToArray() => ms.ToArray();
    public void Clear() => ms.SetLength(0);
    public void U8(int v) => ms.WriteByte((byte)v);
    public void U16(int v) { ms.WriteByte((byte)v); ms.WriteByte((byte)(v >> 8)); }
    public void I32(int v) => ms.Write(BitConverter.GetBytes(v), 0, 4);
    public void U32(uint v) => ms.Write(BitConverter.GetBytes(v), 0, 4);
    public void I64(long v) => ms.Write(BitConverter.GetBytes(v), 0, 8);
    public void Raw(byte[] b) => ms.Write(b, 0, b.Length);
    public void BVarchar(string s) { s ??= ""; U8(s.Length); Raw(Encoding.Unicode.GetBytes(s)); }
    public void UsVarchar(string s) { s ??= ""; U16(s.Length); Raw(Encoding.Unicode.GetBytes(s)); }

    // Chinese_PRC_CI_AS: LCID 0x0804, so the client encodes varchar parameters as code page 936.
    public static readonly byte[] Collation = { 0x04, 0x08, 0xD0, 0x00, 0x00 };

    public const int DONE_MORE = 0x01, DONE_ERROR = 0x02, DONE_COUNT = 0x10, DONE_ATTN = 0x20;

    public void Done(byte token, int status, int curCmd, long count)
    {
        U8(token); U16(status); U16(curCmd); I64(count);
    }

    public void EnvChange(int type, string newV, string oldV)
    {
        var nb = Encoding.Unicode.GetBytes(newV); var ob = Encoding.Unicode.GetBytes(oldV);
        U8(0xE3); U16(1 + 1 + nb.Length + 1 + ob.Length);
        U8(type); U8(newV.Length); Raw(nb); U8(oldV.Length); Raw(ob);
    }

    public void EnvChangeBytes(int type, byte[] newV, byte[] oldV)
    {
        U8(0xE3); U16(1 + 1 + newV.Length + 1 + oldV.Length);
        U8(type); U8(newV.Length); Raw(newV); U8(oldV.Length); Raw(oldV);
    }

    public void Message(bool error, int number, int cls, string text, int state = 1)
    {
        text ??= "";
        if (text.Length > 4000) text = text.Substring(0, 4000);
        const string server = "caltalia-standin";
        int len = 4 + 1 + 1 + 2 + text.Length * 2 + 1 + server.Length * 2 + 1 + 4;
        U8(error ? 0xAA : 0xAB); U16(len);
        // The server name is fixed and the line number is always 1 in this stub, whereas SQL
        // Server sends its own instance name and the line of the batch that raised the message.
        I32(number); U8(state); U8(cls); UsVarchar(text); BVarchar(server); BVarchar(""); I32(1);
    }

    public void LoginAck()
    {
        const string prog = "Microsoft SQL Server";
        U8(0xAD); U16(1 + 4 + 1 + prog.Length * 2 + 4);
        // The login always acknowledges TDS 7.4 and, below, version 15.0.2000, whatever the client
        // asked for, whereas SQL Server reports its own build.
        U8(1); U8(0x74); U8(0x00); U8(0x00); U8(0x04);
        BVarchar(prog);
        U8(15); U8(0); U8(0x07); U8(0xD0); // version 15.0.2000
    }

    public void ReturnStatus(int v) { U8(0x79); I32(v); }
}
