// Stand-in for SQL Server, used because no SQL Server can be had here: a small server on
// 127.0.0.1 that speaks the part of SQL Server's protocol (TDS 7.4) that Mono's SqlClient uses
// (prelogin, login, SQL batches, sp_executesql calls, transactions, result sets, row counts and
// errors) and runs each statement, translated by TSql, in PostgreSQL database HotelSpa.
// Usage: SqlServerStandIn <port> [<schema.sql>]; with a script, HotelSpa is first made anew
// from it.
using System.Net;
using System.Net.Sockets;
using System.Text;
using Npgsql;

static class Program
{
    public const string PostgreSql = "Host=127.0.0.1;Port=5432;Username=hotelspa;Password=hotelspa;Database=";

    static void Main(string[] args)
    {
        Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
        if (args.Length > 1)
            CreateDatabase(File.ReadAllText(args[1]));
        var listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
        listener.Start();
        Console.WriteLine("SQL Server stand-in listening on 127.0.0.1:" + args[0]);
        while (true)
        {
            var client = listener.AcceptTcpClient();
            new Thread(() => new Session(client).Run()) { IsBackground = true }.Start();
        }
    }

    // Drops and creates HotelSpa, with schema dbo, and runs the T-SQL script in it.
    static void CreateDatabase(string script)
    {
        using (var admin = new NpgsqlConnection(PostgreSql + "postgres"))
        {
            admin.Open();
            new NpgsqlCommand("DROP DATABASE IF EXISTS \"HotelSpa\" WITH (FORCE)", admin).ExecuteNonQuery();
            new NpgsqlCommand("CREATE DATABASE \"HotelSpa\"", admin).ExecuteNonQuery();
        }
        using var db = new NpgsqlConnection(PostgreSql + "HotelSpa");
        db.Open();
        new NpgsqlCommand("CREATE SCHEMA dbo", db).ExecuteNonQuery();
        foreach (var statement in TSql.Statements(script))
            new NpgsqlCommand(statement, db).ExecuteNonQuery();
    }
}

/// <summary>One client connection: reads its TDS messages and answers each.</summary>
sealed class Session
{
    const byte Reply = 0x04;
    const int PacketSize = 4096;
    public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };  // Latin1_General, CI_AS, code page 1252

    readonly TcpClient client;
    readonly NetworkStream net;
    NpgsqlConnection pg;
    NpgsqlTransaction tx;
    long txId;

    public Session(TcpClient client)
    {
        this.client = client;
        net = client.GetStream();
    }

    public void Run()
    {
        try
        {
            while (ReadMessage(out byte type, out byte status, out byte[] msg))
            {
                // On a reset this only rolls back an open transaction, for both reset flags; SQL
                // Server's reset also clears the session's settings and temporary tables, and its
                // skip-transaction variant keeps the open transaction.
                if ((status & 0x18) != 0 && tx != null)   // reset connection: a pooled connection is reused
                    EndTransaction(false);
                Tokens reply;
                try
                {
                    switch (type)
                    {
                        case 0x12: reply = PreLogin(); break;
                        case 0x10: reply = Login(); break;
                        case 0x01: reply = Batch(msg); break;
                        case 0x03: reply = Rpc(msg); break;
                        case 0x0E: reply = TransactionRequest(msg); break;
                        // Attention is acknowledged at once and cancels nothing, since the request
                        // before it has already been answered in full; SQL Server stops the
                        // request still running.
                        case 0x06: reply = new Tokens().Done(0x20, 0, false, 0xFD); break;
                        default: return;
                    }
                }
                catch (Exception e) when (e is not IOException)
                {
                    Console.Error.WriteLine(e);
                    reply = new Tokens().Error(e.Message).Done(0x02, 0, false, 0xFD);
                }
                Send(reply);
            }
        }
        catch (IOException) { }
        finally
        {
            tx?.Dispose();
            pg?.Dispose();
            client.Dispose();
        }
    }

    bool ReadMessage(out byte type, out byte status, out byte[] msg)
    {
        var body = new MemoryStream();
        var header = new byte[8];
        type = status = 0;
        do
        {
            if (!ReadExactly(header)) { msg = null; return false; }
            type = header[0];
            status = header[1];
            var data = new byte[((header[2] << 8) | header[3]) - 8];
            if (!ReadExactly(data)) { msg = null; return false; }
            body.Write(data);
        } while ((header[1] & 0x01) == 0);
        msg = body.ToArray();
        return true;
    }

    bool ReadExactly(byte[] buffer)
    {
        int read = 0;
        while (read < buffer.Length)
        {
            int n = net.Read(buffer, read, buffer.Length - read);
            if (n == 0) return false;
            read += n;
        }
        return true;
    }

    void Send(Tokens tokens)
    {
        var data = tokens.ToArray();
        int offset = 0;
        byte id = 1;
        do
        {
            int len = Math.Min(PacketSize - 8, data.Length - offset);
            bool last = offset + len == data.Length;
            var packet = new byte[len + 8];
            packet[0] = Reply;
            packet[1] = (byte)(last ? 1 : 0);
            packet[2] = (byte)((len + 8) >> 8);
            packet[3] = (byte)(len + 8);
            packet[6] = id++;
            Array.Copy(data, offset, packet, 8, len);
            net.Write(packet);
            offset += len;
        } while (offset < data.Length);
    }

    static Tokens PreLogin()
    {
        // Options VERSION, ENCRYPTION (2: not supported, so no TLS), INSTOPT, THREADID, MARS.
        var t = new Tokens();
        byte[][] values = { new byte[] { 10, 50, 0x06, 0x40, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[0], new byte[] { 0 } };
        int offset = values.Length * 5 + 1;
        for (int i = 0; i < values.Length; i++)
        {
            t.U8((byte)i).U16BE(offset).U16BE(values[i].Length);
            offset += values[i].Length;
        }
        t.U8(0xFF);
        foreach (var v in values) t.Bytes(v);
        return t;
    }

    /// <summary>
    /// Any user name and password are accepted and HotelSpa is always opened, whatever database the
    /// login names; SQL Server checks the credentials and opens the database the login asks for.
    /// </summary>
    Tokens Login()
    {
        pg = new NpgsqlConnection(Program.PostgreSql + "HotelSpa");
        pg.Open();
        var t = new Tokens();
        t.EnvChange(1, "HotelSpa", "master");
        t.U8(0xE3).U16(3 + Collation.Length).U8(7).U8((byte)Collation.Length).Bytes(Collation).U8(0);
        // The packet size is fixed at 4096 whatever size the login asks for, whereas SQL Server
        // grants the requested size.
        t.EnvChange(4, PacketSize.ToString(), PacketSize.ToString());
        var name = Encoding.Unicode.GetBytes("SQL Server stand-in");
        t.U8(0xAD).U16(1 + 4 + 1 + name.Length + 4).U8(1).U8(0x74).U8(0).U8(0).U8(4)
         .U8((byte)(name.Length / 2)).Bytes(name).U8(10).U8(50).U8(0x06).U8(0x40);
        return t.Done(0, 0, false, 0xFD);
    }

    Tokens Batch(byte[] msg)
    {
        var r = new Reader(msg);
        r.Pos = r.I32();   // ALL_HEADERS, whose length counts itself
        return Execute(Encoding.Unicode.GetString(msg, r.Pos, msg.Length - r.Pos), new List<NpgsqlParameter>(), false);
    }

    Tokens Rpc(byte[] msg)
    {
        var r = new Reader(msg);
        r.Pos = r.I32();
        int nameLen = r.U16();
        string proc = nameLen == 0xFFFF ? (r.U16() == 10 ? "sp_executesql" : "?") : r.Chars(nameLen);
        r.U16();   // option flags
        var values = new List<NpgsqlParameter>();
        while (!r.End && r.Peek() < 0x80)
            values.Add(r.Parameter());
        if (!proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase) || values.Count == 0)
            return new Tokens().Error("Only sp_executesql is supported by this stand-in: " + proc).Done(0x02, 0, false, 0xFE);
        string stmt = (string)values[0].Value;
        return Execute(stmt, values.Skip(values.Count > 1 ? 2 : 1).ToList(), true);
    }

    // Runs each statement of the batch in PostgreSQL and sends its rows and row count.
    Tokens Execute(string sql, List<NpgsqlParameter> parameters, bool rpc)
    {
        var t = new Tokens();
        byte done = rpc ? (byte)0xFF : (byte)0xFD;
        var statements = TSql.Statements(sql);
        bool failed = false;
        try
        {
            for (int s = 0; s < statements.Count; s++)
            {
                using var cmd = new NpgsqlCommand(statements[s], pg, tx);
                foreach (var p in parameters) cmd.Parameters.Add(p.Clone());
                using var reader = cmd.ExecuteReader();
                bool select = reader.FieldCount > 0;
                long count = select ? t.Results(reader) : reader.RecordsAffected;
                t.Done((ushort)(s < statements.Count - 1 || rpc ? 0x01 : 0), count, true, done, select ? 0xC1 : 0xC5);
            }
            if (statements.Count == 0 && !rpc) t.Done(0, 0, false, done);
        }
        catch (NpgsqlException e)
        {
            failed = true;
            // The message is PostgreSQL's own text, so a client sees PostgreSQL's wording for a
            // failure rather than SQL Server's.
            t.Error(e is PostgresException pe ? pe.MessageText : e.Message).Done((ushort)(rpc ? 0x03 : 0x02), 0, false, done);
        }
        if (rpc)
            t.U8(0x79).I32(failed ? 1 : 0).Done((ushort)(failed ? 0x02 : 0), 0, false, 0xFE);
        return t;
    }

    Tokens TransactionRequest(byte[] msg)
    {
        var r = new Reader(msg);
        r.Pos = r.I32();
        // Only begin, commit and rollback do anything: the isolation level and name after the
        // request code are not read, and any other request, such as a save point, gets a plain
        // DONE, while SQL Server carries it out.
        int request = r.U16();
        var t = new Tokens();
        try
        {
            if (request == 5)   // TM_BEGIN_XACT
            {
                tx = pg.BeginTransaction();
                t.U8(0xE3).U16(1 + 1 + 8 + 1).U8(8).U8(8).I64(++txId).U8(0);
            }
            else if (request == 7 || request == 8)   // TM_COMMIT_XACT, TM_ROLLBACK_XACT
            {
                EndTransaction(request == 7);
                t.U8(0xE3).U16(1 + 1 + 1 + 8).U8((byte)(request == 7 ? 9 : 10)).U8(0).U8(8).I64(txId);
            }
            return t.Done(0, 0, false, 0xFD);
        }
        catch (NpgsqlException e)
        {
            tx = null;
            return t.Error(e is PostgresException pe ? pe.MessageText : e.Message).Done(0x02, 0, false, 0xFD);
        }
    }

    void EndTransaction(bool commit)
    {
        var ending = tx;
        tx = null;
        if (ending == null) return;
        using (ending)
        {
            if (commit) ending.Commit(); else ending.Rollback();
        }
    }
}

/// <summary>Reads the client's values: little-endian numbers, UTF-16 names, RPC parameters.</summary>
sealed class Reader
{
    static readonly Encoding Ansi = Encoding.GetEncoding(1252);
    readonly byte[] b;
    public int Pos;

    public Reader(byte[] bytes) { b = bytes; }
    public bool End => Pos >= b.Length;
    public byte Peek() => b[Pos];
    public void Skip(int n) => Pos += n;
    public byte U8() => b[Pos++];
    public int U16() { int v = BitConverter.ToUInt16(b, Pos); Pos += 2; return v; }
    public int I32() { int v = BitConverter.ToInt32(b, Pos); Pos += 4; return v; }
    public string Chars(int n) { var s = Encoding.Unicode.GetString(b, Pos, n * 2); Pos += n * 2; return s; }

    byte[] Take(int n) { var v = b.AsSpan(Pos, n).ToArray(); Pos += n; return v; }

    static long Little(byte[] v)
    {
        long x = 0;
        for (int i = v.Length - 1; i >= 0; i--) x = (x << 8) | v[i];
        return x;
    }

    /// <summary>
    /// One RPC parameter. Its value is passed on as text of unknown type, so PostgreSQL converts it
    /// to the type of the column it meets, as SQL Server converts a parameter.
    /// </summary>
    public NpgsqlParameter Parameter()
    {
        string name = Chars(U8());
        U8();   // status flags
        byte type = U8();
        object value;
        switch (type)
        {
            case 0x26: case 0x68: case 0x6D:   // INTN, BITN, FLTN
            {
                U8();
                int len = U8();
                var v = Take(len);
                value = len == 0 ? null
                    : type == 0x68 ? (v[0] != 0 ? "true" : "false")
                    : type == 0x6D ? (len == 4 ? BitConverter.ToSingle(v).ToString("R", Inv) : BitConverter.ToDouble(v).ToString("R", Inv))
                    : len == 1 ? v[0].ToString() : len == 2 ? BitConverter.ToInt16(v).ToString() : len == 4 ? BitConverter.ToInt32(v).ToString() : BitConverter.ToInt64(v).ToString();
                break;
            }
            case 0xE7: case 0xEF: case 0xA7: case 0xAF:   // NVARCHAR, NCHAR, BIGVARCHAR, BIGCHAR
            {
                int max = U16();
                Skip(5);   // collation
                var enc = type == 0xE7 || type == 0xEF ? Encoding.Unicode : Ansi;
                if (max == 0xFFFF)
                {
                    long total = BitConverter.ToInt64(b, Pos);
                    Pos += 8;
                    var data = new MemoryStream();
                    if (total != -1)
                        for (int chunk = I32(); chunk != 0; chunk = I32()) data.Write(Take(chunk));
                    value = total == -1 ? null : enc.GetString(data.ToArray());
                }
                else
                {
                    int len = U16();
                    value = len == 0xFFFF ? null : enc.GetString(Take(len));
                }
                break;
            }
            case 0x28:   // DATEN
            {
                int len = U8();
                value = len == 0 ? null : DateTime.MinValue.AddDays(Little(Take(3))).ToString("yyyy-MM-dd", Inv);
                break;
            }
            case 0x29: case 0x2A:   // TIMEN, DATETIME2N
            {
                int scale = U8();
                int len = U8();
                if (len == 0) { value = null; break; }
                var time = TimeSpan.FromTicks(Little(Take(type == 0x29 ? len : len - 3)) * (long)Math.Pow(10, 7 - scale));
                value = type == 0x29 ? time.ToString("c", Inv)
                    : DateTime.MinValue.AddDays(Little(Take(3))).Add(time).ToString("yyyy-MM-dd HH:mm:ss.fffffff", Inv);
                break;
            }
            case 0x6F:   // DATETIMN
            {
                U8();
                int len = U8();
                if (len == 0) { value = null; break; }
                var v = Take(len);
                var day = new DateTime(1900, 1, 1);
                value = (len == 8 ? day.AddDays(BitConverter.ToInt32(v)).AddMilliseconds(BitConverter.ToUInt32(v, 4) * 10 / 3.0)
                                  : day.AddDays(BitConverter.ToUInt16(v)).AddMinutes(BitConverter.ToUInt16(v, 2))).ToString("yyyy-MM-dd HH:mm:ss.fff", Inv);
                break;
            }
            case 0x6A: case 0x6C:   // DECIMALN, NUMERICN
            {
                U8();
                U8();
                int scale = U8();
                int len = U8();
                if (len == 0) { value = null; break; }
                bool positive = U8() == 1;
                var magnitude = new System.Numerics.BigInteger(Take(len - 1), isUnsigned: true);
                var digits = magnitude.ToString().PadLeft(scale + 1, '0');
                value = (positive ? "" : "-") + (scale == 0 ? digits : digits.Insert(digits.Length - scale, "."));
                break;
            }
            default:
                throw new NotSupportedException("parameter type 0x" + type.ToString("X2"));
        }
        return new NpgsqlParameter(name.TrimStart('@'), NpgsqlTypes.NpgsqlDbType.Unknown) { Value = value ?? DBNull.Value };
    }

    static readonly System.Globalization.CultureInfo Inv = System.Globalization.CultureInfo.InvariantCulture;
}

/// <summary>Builds the server's token stream: little-endian numbers, result sets, DONE and ERROR.</summary>
sealed class Tokens
{
    readonly MemoryStream s = new();

    public byte[] ToArray() => s.ToArray();
    public Tokens U8(byte v) { s.WriteByte(v); return this; }
    public Tokens U16(int v) { s.Write(BitConverter.GetBytes((ushort)v)); return this; }
    public Tokens U16BE(int v) { s.WriteByte((byte)(v >> 8)); s.WriteByte((byte)v); return this; }
    public Tokens I32(int v) { s.Write(BitConverter.GetBytes(v)); return this; }
    public Tokens I64(long v) { s.Write(BitConverter.GetBytes(v)); return this; }
    public Tokens Bytes(byte[] v) { s.Write(v); return this; }
    Tokens Little(long v, int n) { for (int i = 0; i < n; i++) s.WriteByte((byte)(v >> (8 * i))); return this; }
    Tokens BVarChar(string v) => U8((byte)v.Length).Bytes(Encoding.Unicode.GetBytes(v));

    public Tokens EnvChange(byte type, string now, string before)
    {
        U8(0xE3).U16(1 + 1 + now.Length * 2 + 1 + before.Length * 2).U8(type);
        return BVarChar(now).BVarChar(before);
    }

    // CurCmd 0xC1 marks a SELECT, whose count SqlClient leaves out of RecordsAffected.
    public Tokens Done(ushort status, long count, bool counted, byte token, int command = 0)
    {
        return U8(token).U16(status | (counted ? 0x10 : 0)).U16(command).I64(count);
    }

    public Tokens Error(string message)
    {
        var text = Encoding.Unicode.GetBytes(message);
        var server = Encoding.Unicode.GetBytes("HotelSpa");
        U8(0xAA).U16(4 + 1 + 1 + 2 + text.Length + 1 + server.Length + 1 + 4);
        I32(50000).U8(1).U8(16).U16(message.Length).Bytes(text).U8((byte)(server.Length / 2)).Bytes(server).U8(0);
        return I32(1);
    }

    enum Kind { Int, Bit, Text, Date, Time, DateTime2, Float }

    /// <summary>Sends COLMETADATA and one ROW a row; returns the number of rows.</summary>
    public long Results(NpgsqlDataReader reader)
    {
        var schema = reader.GetColumnSchema();
        var kinds = new Kind[reader.FieldCount];
        var sizes = new int[reader.FieldCount];
        U8(0x81).U16(reader.FieldCount);
        for (int i = 0; i < reader.FieldCount; i++)
        {
            string pgType = reader.GetDataTypeName(i);
            U16(0).U16(0).U16(0x0001);   // user type (4 bytes), flags: nullable
            // Only the types below get a matching SQL Server type: real is sent as an 8-byte float
            // where SQL Server uses 4 bytes, and every other type, numeric included, falls to
            // NVARCHAR text, so a client reads a decimal column as a string, unlike SQL Server,
            // which sends decimals as a numeric type.
            if (pgType == "integer" || pgType == "smallint" || pgType == "bigint")
            {
                kinds[i] = Kind.Int;
                sizes[i] = pgType == "bigint" ? 8 : pgType == "smallint" ? 2 : 4;
                U8(0x26).U8((byte)sizes[i]);
            }
            else if (pgType == "boolean") { kinds[i] = Kind.Bit; U8(0x68).U8(1); }
            else if (pgType == "double precision" || pgType == "real") { kinds[i] = Kind.Float; U8(0x6D).U8(8); }
            else if (pgType.StartsWith("time without")) { kinds[i] = Kind.Time; U8(0x29).U8(7); }
            else if (pgType == "date") { kinds[i] = Kind.Date; U8(0x28); }
            else if (pgType.StartsWith("timestamp")) { kinds[i] = Kind.DateTime2; U8(0x2A).U8(7); }
            else
            {
                kinds[i] = Kind.Text;
                int size = schema[i].ColumnSize ?? -1;
                sizes[i] = size > 0 && size <= 4000 ? size * 2 : 0xFFFF;
                U8(0xE7).U16(sizes[i]).Bytes(Session.Collation);
            }
            BVarChar(reader.GetName(i));
        }
        long rows = 0;
        while (reader.Read())
        {
            rows++;
            U8(0xD1);
            for (int i = 0; i < reader.FieldCount; i++)
            {
                bool isNull = reader.IsDBNull(i);
                switch (kinds[i])
                {
                    case Kind.Int:
                        if (isNull) U8(0); else U8((byte)sizes[i]).Little(Convert.ToInt64(reader.GetValue(i)), sizes[i]);
                        break;
                    case Kind.Bit:
                        if (isNull) U8(0); else U8(1).U8((byte)(reader.GetBoolean(i) ? 1 : 0));
                        break;
                    case Kind.Float:
                        if (isNull) U8(0); else U8(8).Bytes(BitConverter.GetBytes(Convert.ToDouble(reader.GetValue(i))));
                        break;
                    case Kind.Date:
                        if (isNull) U8(0); else U8(3).Little((reader.GetFieldValue<DateTime>(i) - DateTime.MinValue).Days, 3);
                        break;
                    case Kind.Time:
                        if (isNull) U8(0); else U8(5).Little(reader.GetFieldValue<TimeSpan>(i).Ticks, 5);
                        break;
                    case Kind.DateTime2:
                        if (isNull) U8(0);
                        else
                        {
                            var d = reader.GetFieldValue<DateTime>(i);
                            U8(8).Little(d.TimeOfDay.Ticks, 5).Little((d.Date - DateTime.MinValue).Days, 3);
                        }
                        break;
                    default:
                        var text = isNull ? null : Encoding.Unicode.GetBytes(Convert.ToString(reader.GetValue(i), System.Globalization.CultureInfo.InvariantCulture));
                        if (sizes[i] != 0xFFFF)
                        {
                            if (text == null) U16(0xFFFF); else U16(text.Length).Bytes(text);
                        }
                        else if (text == null) I64(-1);
                        else
                        {
                            I64(text.Length);
                            if (text.Length > 0) I32(text.Length).Bytes(text);
                            I32(0);
                        }
                        break;
                }
            }
        }
        return rows;
    }
}
