// Stand-in for SQL Server for this project's tests and runs. It is not SQL Server: it speaks enough of
// TDS 7.4 for the real SqlClient (Mono's System.Data, .NET's System.Data.SqlClient) on 127.0.0.1:PORT and
// keeps the data in one SQLite file, translating the T-SQL that this project sends (see Sql.cs).
//
//   SqlServer --port N --db FILE [--schema FILE]
//
// When FILE is new or empty, the schema file (T-SQL, batches split by GO lines) is run first.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

namespace SqlServerStandIn
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port = 0;
            string db = null, schema = null;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--port") port = int.Parse(args[i + 1]);
                else if (args[i] == "--db") db = args[i + 1];
                else if (args[i] == "--schema") schema = args[i + 1];
            }
            if (port == 0 || db == null)
            {
                Console.Error.WriteLine("usage: SqlServer --port N --db FILE [--schema FILE]");
                return 2;
            }
            db = Path.GetFullPath(db);
            Directory.CreateDirectory(Path.GetDirectoryName(db));
            using (var sql = new Sql(db))
            {
                if (schema != null && sql.IsEmpty())
                    sql.RunScript(File.ReadAllText(schema));
            }

            var stop = new ManualResetEventSlim();
            Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
            using var term = PosixSignalRegistration.Create(PosixSignal.SIGTERM, c => { c.Cancel = true; stop.Set(); });

            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            var accept = new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        var client = listener.AcceptTcpClient();
                        new Thread(() => new Session(client, db).Run()) { IsBackground = true }.Start();
                    }
                }
                catch (SocketException) { } // listener stopped
                catch (ObjectDisposedException) { }
            }) { IsBackground = true };
            accept.Start();
            Console.WriteLine("listening on 127.0.0.1:" + port);
            Console.Out.Flush();
            stop.Wait();
            listener.Stop();
            return 0;
        }
    }

    /// <summary>One client connection: TDS messages in, token streams out, one SQLite connection.</summary>
    sealed class Session
    {
        static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
        readonly TcpClient _client;
        readonly Stream _stream;
        readonly string _db;
        Sql _sql;
        int _packetSize = 4096;
        long _tranId;

        public Session(TcpClient client, string db)
        {
            _client = client;
            _client.NoDelay = true;
            _stream = client.GetStream();
            _db = db;
        }

        public void Run()
        {
            try
            {
                while (true)
                {
                    byte type, status;
                    byte[] msg = ReadMessage(out type, out status);
                    if (msg == null) break;
                    // Reset-connection flag (pooled connection taken again): drop what the last user left open.
                    if ((status & 0x08) != 0 && _sql != null) _sql.Rollback();
                    switch (type)
                    {
                        case 0x12: Send(PreLoginReply()); break;
                        case 0x10: Login(msg); break;
                        case 0x01: Batch(msg); break;
                        case 0x03: Rpc(msg); break;
                        case 0x0E: TransactionRequest(msg); break;
                        // An attention is answered at once with a DONE that carries the attention
                        // flag. Messages are handled one after another, so any earlier batch has
                        // already finished by then and nothing is cancelled.
                        case 0x06: { var w = new Tokens(); w.Done(0xFD, 0x20, 0, 0); Send(w.ToArray()); } break;
                    }
                }
            }
            catch (IOException) { }
            catch (SocketException) { }
            catch (ObjectDisposedException) { }
            catch (Exception ex) { Console.Error.WriteLine("session: " + ex); }
            finally
            {
                _sql?.Dispose(); // an open SQLite transaction is rolled back here
                _client.Close();
            }
        }

        // ---- packets ----

        byte[] ReadMessage(out byte type, out byte status)
        {
            var body = new MemoryStream();
            var header = new byte[8];
            type = 0; status = 0;
            while (true)
            {
                if (!ReadFull(header, 8)) return null;
                type = header[0];
                status |= header[1];
                int length = (header[2] << 8) | header[3];
                var data = new byte[length - 8];
                if (!ReadFull(data, data.Length)) return null;
                body.Write(data, 0, data.Length);
                if ((header[1] & 0x01) != 0) return body.ToArray();
            }
        }

        bool ReadFull(byte[] buffer, int count)
        {
            int done = 0;
            while (done < count)
            {
                int n = _stream.Read(buffer, done, count - done);
                if (n <= 0) return false;
                done += n;
            }
            return true;
        }

        /// <summary>Sends one reply message, split into packets of the agreed size.</summary>
        void Send(byte[] data)
        {
            int chunk = _packetSize - 8, offset = 0;
            byte id = 1;
            var packet = new byte[_packetSize];
            do
            {
                int n = Math.Min(chunk, data.Length - offset);
                bool last = offset + n >= data.Length;
                packet[0] = 0x04;
                packet[1] = (byte)(last ? 0x01 : 0x00);
                packet[2] = (byte)((n + 8) >> 8);
                packet[3] = (byte)(n + 8);
                packet[4] = 0; packet[5] = 0x34;
                packet[6] = id++;
                packet[7] = 0;
                Buffer.BlockCopy(data, offset, packet, 8, n);
                _stream.Write(packet, 0, n + 8);
                offset += n;
            } while (offset < data.Length);
            _stream.Flush();
        }

        // ---- login ----

        static byte[] PreLoginReply()
        {
            // VERSION, ENCRYPTION = 2 (not supported), INSTOPT, THREADID (empty), MARS = 0.
            var w = new MemoryStream();
            byte[][] options = { new byte[] { 16, 0, 0x03, 0xE8, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[0], new byte[] { 0 } };
            int offset = options.Length * 5 + 1;
            for (int i = 0; i < options.Length; i++)
            {
                w.WriteByte((byte)i);
                w.WriteByte((byte)(offset >> 8)); w.WriteByte((byte)offset);
                w.WriteByte((byte)(options[i].Length >> 8)); w.WriteByte((byte)options[i].Length);
                offset += options[i].Length;
            }
            w.WriteByte(0xFF);
            foreach (var o in options) w.Write(o, 0, o.Length);
            return w.ToArray();
        }

        void Login(byte[] msg)
        {
            // Unlike SQL Server, the login's user name and password are never read or checked, so
            // every login succeeds.
            int requested = BitConverter.ToInt32(msg, 8);
            int dbOffset = BitConverter.ToUInt16(msg, 68), dbLength = BitConverter.ToUInt16(msg, 70);
            string database = dbLength > 0 ? Encoding.Unicode.GetString(msg, dbOffset, dbLength * 2) : "master";
            // Whatever database the login names, every session opens the same SQLite file. SQL
            // Server would refuse a database that does not exist; here the name is only echoed
            // back in the ENVCHANGE.
            _sql = new Sql(_db);

            var w = new Tokens();
            w.EnvChange(1, database, "master");
            w.EnvChangeBytes(7, Collation, new byte[0]);
            // LOGINACK: interface 1, TDS 7.4, program name, program version.
            string prog = "Microsoft SQL Server";
            w.U8(0xAD); w.U16(1 + 4 + 1 + prog.Length * 2 + 4);
            w.U8(1); w.Raw(new byte[] { 0x74, 0x00, 0x00, 0x04 });
            w.BVarChar(prog); w.Raw(new byte[] { 16, 0, 0x03, 0xE8 });
            int size = requested >= 512 && requested <= 32767 ? requested : 4096;
            w.EnvChange(4, size.ToString(), "4096");
            w.Done(0xFD, 0, 0, 0);
            Send(w.ToArray());
            _packetSize = size;
        }

        // ---- requests ----

        static int SkipAllHeaders(byte[] msg) => BitConverter.ToInt32(msg, 0);

        void Batch(byte[] msg)
        {
            int p = SkipAllHeaders(msg);
            string text = Encoding.Unicode.GetString(msg, p, msg.Length - p);
            var w = new Tokens();
            _sql.Execute(text, null, w, false);
            Send(w.ToArray());
        }

        void Rpc(byte[] msg)
        {
            var r = new Reader(msg, SkipAllHeaders(msg));
            int nameLength = r.U16();
            string proc = nameLength == 0xFFFF ? "#" + r.U16() : r.Chars(nameLength);
            r.U16(); // option flags
            var values = new List<KeyValuePair<string, object>>();
            var w = new Tokens();
            try
            {
                while (r.Pos < msg.Length && msg[r.Pos] != 0x80 && msg[r.Pos] != 0xFF)
                {
                    string name = r.Chars(r.U8());
                    // Unlike SQL Server, no RETURNVALUE token is ever written, so output
                    // parameters come back to the client unchanged.
                    r.U8(); // status (output parameters arrive with 0x01 and a NULL value)
                    values.Add(new KeyValuePair<string, object>(name, r.Value()));
                }
            }
            catch (NotSupportedException ex)
            {
                w.Error(ex.Message, 50000);
                w.Done(0xFE, 0x02, 0, 0);
                Send(w.ToArray());
                return;
            }
            // Only sp_executesql, whether given by name or by id 10, is run. Any other procedure
            // gets error 2812, where SQL Server would run a procedure it holds.
            if ((proc == "#10" || proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase)) && values.Count >= 1)
            {
                var parameters = new List<KeyValuePair<string, object>>();
                for (int i = 2; i < values.Count; i++) parameters.Add(values[i]);
                _sql.Execute((string)values[0].Value, parameters, w, true);
            }
            else
            {
                w.Error("Could not find stored procedure '" + proc + "'.", 2812);
                w.Done(0xFE, 0x02, 0, 0);
            }
            Send(w.ToArray());
        }

        /// <summary>Transaction manager request: 5 begin, 7 commit, 8 rollback.</summary>
        void TransactionRequest(byte[] msg)
        {
            var r = new Reader(msg, SkipAllHeaders(msg));
            int request = r.U16();
            var w = new Tokens();
            byte[] descriptor = BitConverter.GetBytes(_tranId);
            try
            {
                if (request == 5)
                {
                    _sql.Begin();
                    descriptor = BitConverter.GetBytes(++_tranId);
                    w.EnvChangeBytes(8, descriptor, new byte[0]);
                }
                else if (request == 7)
                {
                    _sql.Commit();
                    w.EnvChangeBytes(9, new byte[0], descriptor);
                }
                else if (request == 8)
                {
                    _sql.Rollback();
                    w.EnvChangeBytes(10, new byte[0], descriptor);
                }
                // Transaction manager requests other than 5, 7 and 8 are answered with a plain
                // DONE and nothing is done, unlike SQL Server, which acts on them.
                w.Done(0xFD, 0, 0, 0);
            }
            catch (SqlFailure ex)
            {
                w.Error(ex.Message, 50000);
                w.Done(0xFD, 0x02, 0, 0);
            }
            Send(w.ToArray());
        }
    }

    /// <summary>Reads the parts of a client message (little-endian unless said).</summary>
    sealed class Reader
    {
        readonly byte[] _b;
        public int Pos;
        public Reader(byte[] b, int pos) { _b = b; Pos = pos; }
        public int U8() => _b[Pos++];
        public int U16() { int v = BitConverter.ToUInt16(_b, Pos); Pos += 2; return v; }
        public byte[] Bytes(int n) { var v = new byte[n]; Buffer.BlockCopy(_b, Pos, v, 0, n); Pos += n; return v; }
        public string Chars(int n) { string s = Encoding.Unicode.GetString(_b, Pos, n * 2); Pos += n * 2; return s; }

        static long Int(byte[] b) => b.Length == 1 ? b[0] : b.Length == 2 ? BitConverter.ToInt16(b, 0)
            : b.Length == 4 ? BitConverter.ToInt32(b, 0) : BitConverter.ToInt64(b, 0);

        /// <summary>One parameter: TYPE_INFO then its value, as long, double, decimal, bool, string,
        /// byte[], Guid, DateTime or null.</summary>
        public object Value()
        {
            int type = U8();
            switch (type)
            {
                case 0x26: { U8(); int n = U8(); return n == 0 ? null : (object)Int(Bytes(n)); }
                case 0x68: { U8(); int n = U8(); return n == 0 ? null : (object)(Bytes(n)[0] != 0); }
                case 0x6D: { U8(); int n = U8(); var b = Bytes(n); return n == 0 ? null : n == 4 ? BitConverter.ToSingle(b, 0) : (object)BitConverter.ToDouble(b, 0); }
                case 0x6F:
                    {
                        U8(); int n = U8(); var b = Bytes(n);
                        if (n == 0) return null;
                        if (n == 4) return new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(b, 0)).AddMinutes(BitConverter.ToUInt16(b, 2));
                        return Tds.FromDateTime(BitConverter.ToInt32(b, 0), BitConverter.ToUInt32(b, 4));
                    }
                case 0x24: { U8(); int n = U8(); return n == 0 ? null : (object)new Guid(Bytes(16)); }
                case 0x6A:
                case 0x6C:
                    {
                        U8(); U8(); int scale = U8(); int n = U8();
                        if (n == 0) return null;
                        int sign = U8();
                        var magnitude = new System.Numerics.BigInteger(Bytes(n - 1), isUnsigned: true);
                        decimal d = (decimal)magnitude / (decimal)System.Numerics.BigInteger.Pow(10, scale);
                        return sign == 0 ? -d : d;
                    }
                case 0x28: { int n = U8(); return n == 0 ? null : (object)new DateTime(1, 1, 1).AddDays(Date3(Bytes(3))); }
                case 0x2A:
                    {
                        int scale = U8(); int n = U8();
                        if (n == 0) return null;
                        int timeLength = scale <= 2 ? 3 : scale <= 4 ? 4 : 5;
                        var t = Bytes(timeLength);
                        long units = 0;
                        for (int i = timeLength - 1; i >= 0; i--) units = (units << 8) | t[i];
                        long ticks = units * (long)Math.Pow(10, 7 - scale);
                        return new DateTime(1, 1, 1).AddDays(Date3(Bytes(3))).AddTicks(ticks);
                    }
                case 0xE7:
                case 0xEF:
                case 0xA7:
                case 0xAF:
                case 0xA5:
                case 0xAD:
                    {
                        int max = U16();
                        bool text = type != 0xA5 && type != 0xAD;
                        if (text) Bytes(5); // collation
                        byte[] b;
                        if (max == 0xFFFF) b = Plp();
                        else { int n = U16(); b = n == 0xFFFF ? null : Bytes(n); }
                        if (b == null) return null;
                        if (!text) return b;
                        return type == 0xE7 || type == 0xEF ? Encoding.Unicode.GetString(b) : Encoding.Latin1.GetString(b);
                    }
                default:
                    // A parameter type not listed above is refused, and the whole RPC fails with
                    // error 50000. SQL Server accepts many more types.
                    throw new NotSupportedException("parameter type 0x" + type.ToString("X2"));
            }
        }

        static int Date3(byte[] b) => b[0] | (b[1] << 8) | (b[2] << 16);

        byte[] Plp()
        {
            ulong total = BitConverter.ToUInt64(Bytes(8), 0);
            if (total == ulong.MaxValue) return null;
            var all = new MemoryStream();
            while (true)
            {
                int n = BitConverter.ToInt32(Bytes(4), 0);
                if (n == 0) break;
                all.Write(Bytes(n), 0, n);
            }
            return all.ToArray();
        }
    }

    static class Tds
    {
        static readonly DateTime Base = new DateTime(1900, 1, 1);

        public static DateTime FromDateTime(int days, uint ticks300) =>
            Base.AddDays(days).AddMilliseconds(Math.Round(ticks300 * 10.0 / 3.0));

        public static void ToDateTime(DateTime value, out int days, out uint ticks300)
        {
            days = (value.Date - Base).Days;
            ticks300 = (uint)Math.Round(value.TimeOfDay.Ticks * 300.0 / TimeSpan.TicksPerSecond);
            if (ticks300 >= 300u * 86400) { days++; ticks300 = 0; }
        }
    }

    /// <summary>Builds a reply token stream.</summary>
    sealed class Tokens
    {
        readonly MemoryStream _m = new MemoryStream();
        /// <summary>The message of the last ERROR token written, if any.</summary>
        public string Failed;

        public void U8(int v) => _m.WriteByte((byte)v);
        public void U16(int v) { U8(v); U8(v >> 8); }
        public void U32(uint v) { U16((int)(v & 0xFFFF)); U16((int)(v >> 16)); }
        public void I64(long v) => Raw(BitConverter.GetBytes(v));
        public void Raw(byte[] b) => _m.Write(b, 0, b.Length);
        public void BVarChar(string s) { U8(s.Length); Raw(Encoding.Unicode.GetBytes(s)); }
        public void UsVarChar(string s) { U16(s.Length); Raw(Encoding.Unicode.GetBytes(s)); }

        public void EnvChange(int type, string newValue, string oldValue)
        {
            U8(0xE3); U16(1 + 1 + newValue.Length * 2 + 1 + oldValue.Length * 2);
            U8(type); BVarChar(newValue); BVarChar(oldValue);
        }

        public void EnvChangeBytes(int type, byte[] newValue, byte[] oldValue)
        {
            U8(0xE3); U16(1 + 1 + newValue.Length + 1 + oldValue.Length);
            U8(type); U8(newValue.Length); Raw(newValue); U8(oldValue.Length); Raw(oldValue);
        }

        /// <summary>DONE (0xFD), DONEPROC (0xFE) or DONEINPROC (0xFF).</summary>
        public void Done(int token, int status, int command, long count)
        {
            U8(token);
            U16(status); U16(command); I64(count);
        }

        public void Error(string message, int number)
        {
            string server = "SqlServerStandIn";
            Failed = message;
            U8(0xAA);
            U16(4 + 1 + 1 + 2 + message.Length * 2 + 1 + server.Length * 2 + 1 + 4);
            Raw(BitConverter.GetBytes(number)); U8(1); U8(16);
            UsVarChar(message); BVarChar(server); BVarChar(""); Raw(BitConverter.GetBytes(1));
        }

        public byte[] ToArray() => _m.ToArray();
    }

    sealed class SqlFailure : Exception
    {
        public SqlFailure(string message) : base(message) { }
    }
}
