// Stand-in for SQL Server, which can't be had on these machines. It speaks the subset of TDS 7.4
// that System.Data.SqlClient uses (PRELOGIN without encryption, LOGIN7 taken for any user and
// password, SQL batches, RPC calls of sp_executesql, ATTENTION) and runs every statement on a
// SQLite database file through Microsoft.Data.Sqlite. It translates only what SQLite can't run
// as SQL Server would: GETUTCDATE(), INSERT ... OUTPUT INSERTED.x, and INSERT without a column
// list into a table whose first column is its identity (INTEGER PRIMARY KEY).
// Usage: TdsServer <port> <database file> [sql files to run when the database file is new...]
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Microsoft.Data.Sqlite;

static class TdsServer
{
    static string dbFile;
    // SQL_Latin1_General_CP1_CI_AS
    static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
    static readonly Encoding U = Encoding.Unicode;

    static void Main(string[] args)
    {
        int port = int.Parse(args[0]);
        dbFile = args[1];
        if (!File.Exists(dbFile))
        {
            try
            {
                using (var db = Open())
                    foreach (string file in args.Skip(2))
                    {
                        var cmd = db.CreateCommand();
                        cmd.CommandText = File.ReadAllText(file);
                        cmd.ExecuteNonQuery();
                    }
            }
            catch { File.Delete(dbFile); throw; }
        }
        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Console.WriteLine("TdsServer listening on 127.0.0.1:" + port + ", database " + dbFile);
        while (true)
        {
            TcpClient client = listener.AcceptTcpClient();
            new Thread(() => Serve(client)) { IsBackground = true }.Start();
        }
    }

    static SqliteConnection Open()
    {
        var db = new SqliteConnection("Data Source=" + dbFile + ";Pooling=False");
        db.Open();
        db.CreateFunction("GETUTCDATE", () => DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff"));
        return db;
    }

    static void Serve(TcpClient client)
    {
        using (client)
        using (SqliteConnection db = Open())
        {
            Stream s = client.GetStream();
            int packetSize = 4096;
            try
            {
                while (true)
                {
                    byte type;
                    byte[] msg = ReadMessage(s, out type);
                    if (msg == null) return;
                    var o = new BinaryWriter(new MemoryStream());
                    int newSize = packetSize;
                    switch (type)
                    {
                        case 0x12: PreLogin(o); break;
                        case 0x10: newSize = Login(msg, o); break;
                        case 0x01: Batch(db, msg, o); break;
                        case 0x03: Rpc(db, msg, o); break;
                        case 0x06: Done(o, 0xFD, 0x20, 0, 0); break;
                        default: Error(o, "Unsupported TDS packet type " + type); Done(o, 0xFD, 0x02, 0, 0); break;
                    }
                    Send(s, ((MemoryStream)o.BaseStream).ToArray(), packetSize);
                    packetSize = newSize;
                }
            }
            catch (Exception e) { if (!(e is IOException)) Console.Error.WriteLine(e); }
        }
    }

    // One TDS message: the payloads of its packets up to the one marked end-of-message.
    static byte[] ReadMessage(Stream s, out byte type)
    {
        var msg = new MemoryStream();
        var h = new byte[8];
        type = 0;
        do
        {
            if (!ReadFull(s, h)) return null;
            type = h[0];
            var body = new byte[(h[2] << 8 | h[3]) - 8];
            if (!ReadFull(s, body)) return null;
            msg.Write(body, 0, body.Length);
        } while ((h[1] & 1) == 0);
        return msg.ToArray();
    }

    static bool ReadFull(Stream s, byte[] buf)
    {
        for (int got = 0, n; got < buf.Length; got += n)
            if ((n = s.Read(buf, got, buf.Length - got)) == 0) return false;
        return true;
    }

    static void Send(Stream s, byte[] data, int packetSize)
    {
        int off = 0;
        byte id = 1;
        do
        {
            int n = Math.Min(packetSize - 8, data.Length - off);
            byte last = (byte)(off + n == data.Length ? 1 : 0);
            s.Write(new byte[] { 4, last, (byte)((n + 8) >> 8), (byte)(n + 8), 0, 0x33, id++, 0 }, 0, 8);
            s.Write(data, off, n);
            off += n;
        } while (off < data.Length);
    }

    // PRELOGIN answer: version, encryption not supported, no instance, no MARS.
    static void PreLogin(BinaryWriter o)
    {
        byte[][] values = { new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[] { 0 } };
        byte[] tokens = { 0, 1, 2, 4 };
        int off = tokens.Length * 5 + 1;
        for (int i = 0; i < tokens.Length; i++)
        {
            o.Write(tokens[i]);
            o.Write(new byte[] { (byte)(off >> 8), (byte)off, 0, (byte)values[i].Length });
            off += values[i].Length;
        }
        o.Write((byte)0xFF);
        foreach (byte[] v in values) o.Write(v);
    }

    // LOGIN7 is taken for any user and password: answer with the database, collation, LOGINACK
    // and the packet size the client asked for.
    static int Login(byte[] msg, BinaryWriter o)
    {
        int packetSize = BitConverter.ToInt32(msg, 8);
        string database = U.GetString(msg, BitConverter.ToUInt16(msg, 68), BitConverter.ToUInt16(msg, 70) * 2);
        EnvChange(o, 1, BVarChar(database), BVarChar("master"));
        EnvChange(o, 7, Concat(new byte[] { 5 }, Collation), new byte[] { 0 });
        byte[] name = BVarChar("TdsServer");
        o.Write((byte)0xAD);
        o.Write((ushort)(1 + 4 + name.Length + 4));
        o.Write((byte)1);
        o.Write(new byte[] { 0x74, 0, 0, 4 });
        o.Write(name);
        o.Write(new byte[] { 15, 0, 0x07, 0xD0 });
        EnvChange(o, 4, BVarChar(packetSize.ToString()), BVarChar("4096"));
        Done(o, 0xFD, 0, 0, 0);
        return packetSize;
    }

    static void EnvChange(BinaryWriter o, byte type, byte[] newValue, byte[] oldValue)
    {
        o.Write((byte)0xE3);
        o.Write((ushort)(1 + newValue.Length + oldValue.Length));
        o.Write(type);
        o.Write(newValue);
        o.Write(oldValue);
    }

    static void Batch(SqliteConnection db, byte[] msg, BinaryWriter o)
    {
        int headers = BitConverter.ToInt32(msg, 0);
        Run(db, U.GetString(msg, headers, msg.Length - headers), new Dictionary<string, object>(), o, false);
    }

    // RPC: only sp_executesql (@stmt, @params, then the parameter values).
    static void Rpc(SqliteConnection db, byte[] msg, BinaryWriter o)
    {
        var r = new BinaryReader(new MemoryStream(msg));
        r.ReadBytes(r.ReadInt32() - 4);
        ushort nameLength = r.ReadUInt16();
        string proc = nameLength == 0xFFFF ? (r.ReadUInt16() == 10 ? "sp_executesql" : "") : U.GetString(r.ReadBytes(nameLength * 2));
        r.ReadUInt16();
        string stmt = null;
        var pars = new Dictionary<string, object>();
        try
        {
            if (!proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
                throw new NotSupportedException("Could not find stored procedure '" + proc + "'.");
            for (int i = 0; r.BaseStream.Position < msg.Length; i++)
            {
                string name = U.GetString(r.ReadBytes(r.ReadByte() * 2));
                r.ReadByte();
                object value = ReadValue(r);
                if (i == 0) stmt = (string)value;
                else if (i > 1) pars[name] = value;
            }
        }
        catch (Exception e)
        {
            Error(o, e.Message);
            Done(o, 0xFE, 0x02, 0, 0);
            return;
        }
        Run(db, stmt, pars, o, true);
        o.Write((byte)0x79);
        o.Write(0);
        Done(o, 0xFE, 0, 0, 0);
    }

    // A parameter's TYPE_INFO and value, as SqlParameter sends them.
    static object ReadValue(BinaryReader r)
    {
        byte t = r.ReadByte();
        switch (t)
        {
            case 0x26: case 0x68: case 0x6D: case 0x6F: case 0x6A: case 0x6C:
                {
                    r.ReadByte();
                    byte scale = 0;
                    if (t == 0x6A || t == 0x6C) { r.ReadByte(); scale = r.ReadByte(); }
                    int n = r.ReadByte();
                    if (n == 0) return null;
                    switch (t)
                    {
                        case 0x26: return n == 1 ? r.ReadByte() : n == 2 ? r.ReadInt16() : n == 4 ? r.ReadInt32() : r.ReadInt64();
                        case 0x68: return r.ReadByte() != 0;
                        case 0x6D: return n == 4 ? r.ReadSingle() : r.ReadDouble();
                        case 0x6F:
                            DateTime d = n == 8
                                ? new DateTime(1900, 1, 1).AddDays(r.ReadInt32()).AddMilliseconds(r.ReadUInt32() * 10 / 3.0)
                                : new DateTime(1900, 1, 1).AddDays(r.ReadUInt16()).AddMinutes(r.ReadUInt16());
                            return d.ToString("yyyy-MM-dd HH:mm:ss.fff");
                        default:
                            bool positive = r.ReadByte() == 1;
                            var bits = new int[4];
                            for (int i = 0; i < (n - 1) / 4; i++) bits[i] = r.ReadInt32();
                            return (double)new decimal(bits[0], bits[1], bits[2], !positive, scale);
                    }
                }
            case 0xE7: case 0xEF:
                {
                    ushort max = r.ReadUInt16();
                    r.ReadBytes(5);
                    if (max == 0xFFFF)
                    {
                        if (r.ReadUInt64() == ulong.MaxValue) return null;
                        var text = new MemoryStream();
                        for (uint chunk; (chunk = r.ReadUInt32()) != 0;) text.Write(r.ReadBytes((int)chunk), 0, (int)chunk);
                        return U.GetString(text.ToArray());
                    }
                    ushort length = r.ReadUInt16();
                    return length == 0xFFFF ? null : U.GetString(r.ReadBytes(length));
                }
            case 0x63:
                {
                    r.ReadInt32();
                    r.ReadBytes(5);
                    int length = r.ReadInt32();
                    return length < 0 ? null : U.GetString(r.ReadBytes(length));
                }
            default:
                throw new NotSupportedException("Unsupported parameter type 0x" + t.ToString("X2"));
        }
    }

    // Runs a statement on SQLite and writes its result sets, row counts or error as tokens.
    static void Run(SqliteConnection db, string sql, Dictionary<string, object> pars, BinaryWriter o, bool rpc)
    {
        byte done = (byte)(rpc ? 0xFF : 0xFD);
        ushort more = (ushort)(rpc ? 1 : 0);
        string word = Regex.Match(sql, @"^\s*(\w+)").Groups[1].Value.ToLowerInvariant();
        ushort curCmd = (ushort)(word == "insert" ? 0xC3 : word == "delete" ? 0xC4 : word == "update" ? 0xC5 : 0xC1);
        var sets = new List<Tuple<List<Column>, List<object[]>>>();
        int changes;
        try
        {
            SqliteCommand cmd = db.CreateCommand();
            cmd.CommandText = Translate(db, sql);
            foreach (var p in pars) cmd.Parameters.AddWithValue(p.Key, p.Value ?? DBNull.Value);
            using (SqliteDataReader reader = cmd.ExecuteReader())
            {
                do { if (reader.FieldCount > 0) sets.Add(Buffer(reader)); } while (reader.NextResult());
                changes = reader.RecordsAffected;
            }
        }
        catch (Exception e)
        {
            Console.Error.WriteLine("error: " + e.Message + " in: " + sql);
            Error(o, e.Message);
            Done(o, done, (ushort)(0x02 | more), 0, 0);
            return;
        }
        for (int i = 0; i < sets.Count; i++)
        {
            WriteResultSet(o, sets[i].Item1, sets[i].Item2);
            Done(o, done, (ushort)(0x10 | (i < sets.Count - 1 ? 1 : more)), curCmd, sets[i].Item2.Count);
        }
        if (sets.Count == 0)
            Done(o, done, (ushort)((changes >= 0 ? 0x10 : 0) | more), curCmd, Math.Max(changes, 0));
    }

    static string Translate(SqliteConnection db, string sql)
    {
        sql = sql.TrimEnd(' ', '\t', '\r', '\n', ';');
        // insert into T output INSERTED.a, INSERTED.b values(...)  ->  insert into T values(...) returning a, b
        Match m = Regex.Match(sql, @"^(\s*insert\s+into\s+[\w\[\]\.]+)\s+output\s+(.+?)\s+(values\s*\(.*)$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        if (m.Success)
            sql = m.Groups[1].Value + " " + m.Groups[3].Value + " returning " + Regex.Replace(m.Groups[2].Value, @"\binserted\.", "", RegexOptions.IgnoreCase);
        // insert into T values(...) with one value fewer than T's columns, the first being its identity
        m = Regex.Match(sql, @"^\s*insert\s+into\s+\[?(\w+)\]?(?=\s+values\s*\()", RegexOptions.IgnoreCase);
        if (m.Success)
        {
            var cmd = db.CreateCommand();
            cmd.CommandText = "select name, type, pk from pragma_table_info(@t)";
            cmd.Parameters.AddWithValue("@t", m.Groups[1].Value);
            var cols = new List<string>();
            bool identity = false;
            using (var r = cmd.ExecuteReader())
                while (r.Read())
                {
                    if (cols.Count == 0) identity = r.GetInt64(2) == 1 && r.GetString(1).Equals("INTEGER", StringComparison.OrdinalIgnoreCase);
                    cols.Add("[" + r.GetString(0) + "]");
                }
            if (identity && CountValues(sql, sql.IndexOf('(', m.Length)) == cols.Count - 1)
                sql = sql.Substring(0, m.Length) + " (" + string.Join(", ", cols.Skip(1)) + ")" + sql.Substring(m.Length);
        }
        return sql;
    }

    // Number of top-level items in the parenthesised list that opens at sql[open].
    static int CountValues(string sql, int open)
    {
        int depth = 0, count = 1;
        bool quoted = false;
        for (int i = open; i < sql.Length; i++)
        {
            char c = sql[i];
            if (c == '\'') quoted = !quoted;
            else if (quoted) continue;
            else if (c == '(') depth++;
            else if (c == ')' && --depth == 0) return count;
            else if (c == ',' && depth == 1) count++;
        }
        return -1;
    }

    class Column { public string Name, Declared; public byte Kind; public bool Max; }
    const byte Int = 1, BigInt = 2, Float = 3, Text = 4, Date = 5;
    static readonly Regex IsoDate = new Regex(@"^\d{4}-\d\d-\d\d \d\d:\d\d:\d\d(\.\d+)?$");

    // Reads all rows, then gives each column the type its values need: INT when every integer
    // fits, BIGINT, FLOAT, DATETIME for date-time text, else NVARCHAR (max when long); a column of
    // only NULLs takes its declared type.
    static Tuple<List<Column>, List<object[]>> Buffer(SqliteDataReader reader)
    {
        var cols = new List<Column>();
        for (int i = 0; i < reader.FieldCount; i++)
        {
            string declared;
            try { declared = reader.GetDataTypeName(i).ToUpperInvariant(); } catch { declared = ""; }
            cols.Add(new Column { Name = reader.GetName(i), Declared = declared });
        }
        var rows = new List<object[]>();
        while (reader.Read())
        {
            var row = new object[cols.Count];
            for (int i = 0; i < cols.Count; i++) row[i] = reader.IsDBNull(i) ? null : reader.GetValue(i);
            rows.Add(row);
        }
        for (int i = 0; i < cols.Count; i++)
        {
            Column c = cols[i];
            var values = rows.Select(row => row[i]).Where(v => v != null).ToList();
            if (values.Count == 0)
            {
                string d = c.Declared;
                c.Kind = d.Contains("INT") ? Int : d.Contains("REAL") || d.Contains("FLOA") || d.Contains("DOUB") || d.Contains("NUM") || d.Contains("DEC") ? Float
                    : d.Contains("DATE") ? Date : Text;
            }
            else if (values.Any(v => v is string || v is byte[]))
                c.Kind = values.All(v => v is string && IsoDate.IsMatch((string)v)) ? Date : Text;
            else if (values.Any(v => v is double)) c.Kind = Float;
            else c.Kind = values.All(v => (long)v >= int.MinValue && (long)v <= int.MaxValue) ? Int : BigInt;
            c.Max = c.Kind == Text && values.Any(v => Convert.ToString(v, CultureInfo.InvariantCulture).Length > 4000);
        }
        return Tuple.Create(cols, rows);
    }

    static void WriteResultSet(BinaryWriter o, List<Column> cols, List<object[]> rows)
    {
        o.Write((byte)0x81);
        o.Write((ushort)cols.Count);
        foreach (Column c in cols)
        {
            o.Write(0u);
            o.Write((ushort)1);
            switch (c.Kind)
            {
                case Int: o.Write(new byte[] { 0x26, 4 }); break;
                case BigInt: o.Write(new byte[] { 0x26, 8 }); break;
                case Float: o.Write(new byte[] { 0x6D, 8 }); break;
                case Date: o.Write(new byte[] { 0x6F, 8 }); break;
                default: o.Write((byte)0xE7); o.Write((ushort)(c.Max ? 0xFFFF : 8000)); o.Write(Collation); break;
            }
            o.Write(BVarChar(c.Name));
        }
        foreach (object[] row in rows)
        {
            o.Write((byte)0xD1);
            for (int i = 0; i < cols.Count; i++)
            {
                object v = row[i];
                switch (cols[i].Kind)
                {
                    case Int: if (v == null) o.Write((byte)0); else { o.Write((byte)4); o.Write((int)(long)v); } break;
                    case BigInt: if (v == null) o.Write((byte)0); else { o.Write((byte)8); o.Write((long)v); } break;
                    case Float: if (v == null) o.Write((byte)0); else { o.Write((byte)8); o.Write(Convert.ToDouble(v)); } break;
                    case Date:
                        if (v == null) { o.Write((byte)0); break; }
                        DateTime d = DateTime.Parse((string)v, CultureInfo.InvariantCulture);
                        o.Write((byte)8);
                        o.Write((int)(d.Date - new DateTime(1900, 1, 1)).TotalDays);
                        o.Write((uint)Math.Round(d.TimeOfDay.TotalMilliseconds * 0.3));
                        break;
                    default:
                        byte[] b = v == null ? null : U.GetBytes(Convert.ToString(v, CultureInfo.InvariantCulture));
                        if (!cols[i].Max) { o.Write((ushort)(b == null ? 0xFFFF : b.Length)); if (b != null) o.Write(b); }
                        else if (b == null) o.Write(ulong.MaxValue);
                        else
                        {
                            o.Write((ulong)b.Length);
                            if (b.Length > 0) { o.Write((uint)b.Length); o.Write(b); }
                            o.Write(0u);
                        }
                        break;
                }
            }
        }
    }

    static void Done(BinaryWriter o, byte token, ushort status, ushort curCmd, long count)
    {
        o.Write(token);
        o.Write(status);
        o.Write(curCmd);
        o.Write(count);
    }

    static void Error(BinaryWriter o, string message)
    {
        byte[] text = U.GetBytes(message), server = BVarChar("TdsServer"), proc = BVarChar("");
        o.Write((byte)0xAA);
        o.Write((ushort)(4 + 1 + 1 + 2 + text.Length + server.Length + proc.Length + 4));
        o.Write(50000);
        o.Write((byte)1);
        o.Write((byte)16);
        o.Write((ushort)message.Length);
        o.Write(text);
        o.Write(server);
        o.Write(proc);
        o.Write(1);
    }

    static byte[] BVarChar(string s) { return Concat(new byte[] { (byte)s.Length }, U.GetBytes(s)); }

    static byte[] Concat(byte[] a, byte[] b) { return a.Concat(b).ToArray(); }
}
