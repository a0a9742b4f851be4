// SQL Server stand-in (test double, not the product): a small TDS 7.4 listener for System.Data.SqlClient.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace GARSANOR.SqlServerStandIn
{
    /// <summary>Listens on 127.0.0.1 and serves each client connection on its own thread.</summary>
    public sealed class TdsServer : IDisposable
    {
        readonly int requestedPort;
        readonly string databaseFile, schemaFile;
        readonly List<TcpClient> clients = new List<TcpClient>();
        TcpListener listener;
        Thread acceptThread;
        volatile bool stopping;

        public TdsServer(int port, string databaseFile, string schemaFile)
        {
            requestedPort = port;
            this.databaseFile = Path.GetFullPath(databaseFile);
            this.schemaFile = schemaFile;
        }

        /// <summary>The port listened on (the chosen one when 0 was asked for).</summary>
        public int Port { get; private set; }

        public void Start()
        {
            if (!File.Exists(databaseFile) || new FileInfo(databaseFile).Length == 0) SqlEngine.CreateDatabase(databaseFile, schemaFile);
            listener = new TcpListener(IPAddress.Loopback, requestedPort);
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            acceptThread = new Thread(AcceptLoop) { IsBackground = true, Name = "tds-accept" };
            acceptThread.Start();
        }

        void AcceptLoop()
        {
            while (!stopping)
            {
                TcpClient c;
                try { c = listener.AcceptTcpClient(); }
                catch (Exception) { if (stopping) return; continue; }
                lock (clients) clients.Add(c);
                var session = new TdsSession(c, databaseFile);
                new Thread(() =>
                {
                    try { session.Run(); }
                    catch (Exception e) { if (!stopping) Console.Error.WriteLine("session ended: " + e.Message); }
                    finally
                    {
                        session.Dispose();
                        lock (clients) clients.Remove(c);
                    }
                }) { IsBackground = true, Name = "tds-session" }.Start();
            }
        }

        public void Dispose()
        {
            stopping = true;
            if (listener != null) listener.Stop();
            lock (clients) foreach (var c in clients) c.Close();
            if (acceptThread != null) acceptThread.Join(2000);
        }
    }

    /// <summary>One client connection: TDS packets in, tokens out.</summary>
    sealed class TdsSession : IDisposable
    {
        const byte PktSqlBatch = 1, PktRpc = 3, PktReply = 4, PktAttention = 6, PktTransMgr = 14, PktLogin7 = 16, PktPrelogin = 18;
        const ushort DoneMore = 0x01, DoneError = 0x02, DoneCount = 0x10, DoneAttn = 0x20;

        readonly TcpClient client;
        readonly Stream stream;
        readonly string databaseFile;
        int packetSize = 4096;
        byte packetId;
        SqlEngine engine;

        public TdsSession(TcpClient client, string databaseFile)
        {
            this.client = client;
            this.databaseFile = databaseFile;
            client.NoDelay = true;
            stream = client.GetStream();
        }

        public void Dispose()
        {
            if (engine != null) engine.Dispose();
            client.Close();
        }

        public void Run()
        {
            while (true)
            {
                byte type, status;
                byte[] data = ReadMessage(out type, out status);
                if (data == null) return;
                switch (type)
                {
                    case PktPrelogin: Prelogin(); break;
                    case PktLogin7: Login(data); break;
                    case PktSqlBatch: Batch(data); break;
                    case PktRpc: Rpc(data); break;
                    case PktAttention:
                        var w = new TokenWriter();
                        // An attention is acknowledged at once. Each request here runs to
                        // completion before the next packet is read, so there is no running batch
                        // left to cancel. SQL Server stops the batch that is in progress.
                        w.Done(0xFD, DoneAttn, 0, 0);
                        Send(w.ToArray());
                        break;
                    case PktTransMgr:
                        var e = new TokenWriter();
                        e.Error(40000, "Transaction manager requests are not supported by this stand-in.");
                        e.Done(0xFD, DoneError, 0, 0);
                        Send(e.ToArray());
                        break;
                    default:
                        return;
                }
            }
        }

        // ---------- packets ----------

        byte[] ReadExact(int n)
        {
            var b = new byte[n];
            int got = 0;
            while (got < n)
            {
                int k = stream.Read(b, got, n - got);
                if (k <= 0) return null;
                got += k;
            }
            return b;
        }

        byte[] ReadMessage(out byte type, out byte status)
        {
            type = 0;
            status = 0;
            var ms = new MemoryStream();
            bool first = true;
            while (true)
            {
                byte[] h = ReadExact(8);
                if (h == null) return null;
                int len = h[2] << 8 | h[3];
                byte[] body = ReadExact(len - 8);
                if (body == null) return null;
                if (first) { type = h[0]; status = h[1]; first = false; }
                ms.Write(body, 0, body.Length);
                if ((h[1] & 0x01) != 0) return ms.ToArray();
            }
        }

        void Send(byte[] data)
        {
            int max = packetSize - 8, off = 0;
            do
            {
                int n = Math.Min(max, data.Length - off);
                bool last = off + n >= data.Length;
                var h = new byte[] { PktReply, (byte)(last ? 1 : 0), (byte)((n + 8) >> 8), (byte)(n + 8), 0, 0x33, ++packetId, 0 };
                stream.Write(h, 0, 8);
                stream.Write(data, off, n);
                off += n;
            } while (off < data.Length);
            stream.Flush();
        }

        // ---------- PRELOGIN and LOGIN7 ----------

        void Prelogin()
        {
            // VERSION (11.0.2100), ENCRYPTION = NOT_SUP, INSTOPT = 0, MARS = off
            var opts = new List<KeyValuePair<byte, byte[]>>
            {
                new KeyValuePair<byte, byte[]>(0, new byte[] { 11, 0, 0x08, 0x34, 0, 0 }),
                new KeyValuePair<byte, byte[]>(1, new byte[] { 2 }),
                new KeyValuePair<byte, byte[]>(2, new byte[] { 0 }),
                new KeyValuePair<byte, byte[]>(4, new byte[] { 0 }),
            };
            // The reply ignores the options the client sent and always answers that encryption is
            // not supported, so no TLS handshake follows. SQL Server can negotiate TLS at this
            // step.
            var ms = new MemoryStream();
            int offset = opts.Count * 5 + 1;
            foreach (var o in opts)
            {
                ms.WriteByte(o.Key);
                ms.WriteByte((byte)(offset >> 8)); ms.WriteByte((byte)offset);
                ms.WriteByte((byte)(o.Value.Length >> 8)); ms.WriteByte((byte)o.Value.Length);
                offset += o.Value.Length;
            }
            ms.WriteByte(0xFF);
            foreach (var o in opts) ms.Write(o.Value, 0, o.Value.Length);
            Send(ms.ToArray());
        }

        static string LoginString(byte[] d, int at)
        {
            int ib = BitConverter.ToUInt16(d, at), cch = BitConverter.ToUInt16(d, at + 2);
            return cch == 0 || ib + cch * 2 > d.Length ? "" : Encoding.Unicode.GetString(d, ib, cch * 2);
        }

        void Login(byte[] d)
        {
            // The user name and password in the login record are never read, so any login is
            // accepted once the database opens. SQL Server checks them and refuses a bad login
            // with error 18456.
            int requested = BitConverter.ToInt32(d, 8);
            if (requested >= 512 && requested <= 32767) packetSize = requested;
            string db = d.Length >= 72 ? LoginString(d, 68) : "";
            if (db.Length == 0) db = "master";
            var w = new TokenWriter();
            try
            {
                engine = new SqlEngine(databaseFile, db);
            }
            catch (Exception e)
            {
                w.Error(4060, "Cannot open database \"" + db + "\" requested by the login. " + e.Message);
                w.Done(0xFD, DoneError, 0, 0);
                Send(w.ToArray());
                return;
            }
            w.EnvChange(1, db, "master");
            w.EnvChangeBytes(7, TokenWriter.Collation);
            w.EnvChange(2, "us_english", "");
            w.LoginAck();
            w.EnvChange(4, packetSize.ToString(), "4096");
            w.Done(0xFD, 0, 0, 0);
            Send(w.ToArray());
        }

        // ---------- requests ----------

        static int SkipAllHeaders(byte[] d)
        {
            if (d.Length < 4) return 0;
            int total = BitConverter.ToInt32(d, 0);
            return total >= 4 && total <= d.Length && total < 1024 ? total : 0;
        }

        void Batch(byte[] d)
        {
            int at = SkipAllHeaders(d);
            string sql = Encoding.Unicode.GetString(d, at, d.Length - at);
            Run(sql, false, w => engine.ExecuteBatch(sql, null, w));
        }

        void Rpc(byte[] d)
        {
            var rd = new RpcReader(d, SkipAllHeaders(d));
            string proc;
            List<KeyValuePair<string, object>> ps;
            try
            {
                proc = rd.ProcName();
                ps = rd.Params();
            }
            catch (SqlError e)
            {
                var w = new TokenWriter();
                w.Error(e.Number, e.Message);
                w.Done(0xFE, DoneError, 0, 0);
                Send(w.ToArray());
                return;
            }
            if (proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
            {
                string stmt = ps.Count > 0 ? Convert.ToString(ps[0].Value) : "";
                var prms = new Dictionary<string, object>();
                // The second sp_executesql argument, the parameter declaration string, is skipped.
                // Parameter types therefore come only from each value's own type info. SQL Server
                // parses that declaration and rejects arguments that do not match it.
                for (int i = 2; i < ps.Count; i++) prms[ps[i].Key.ToLowerInvariant()] = ps[i].Value;
                Run(stmt, true, w => engine.ExecuteBatch(stmt, prms, w));
            }
            else
            {
                var args = new List<KeyValuePair<string, object>>();
                foreach (var p in ps) args.Add(new KeyValuePair<string, object>(p.Key.Length > 0 ? p.Key : null, p.Value ?? DBNull.Value));
                Run(proc, true, w => engine.CallProc(proc, args, w));
            }
        }

        /// <summary>Runs a request and answers with its result sets, counts and any error.</summary>
        void Run(string what, bool rpc, Action<List<StmtResult>> body)
        {
            var results = new List<StmtResult>();
            SqlError error = null;
            try { body(results); }
            catch (SqlError e) { error = e; }
            catch (Exception e) { error = new SqlError(50000, e.Message); }

            var w = new TokenWriter();
            byte done = rpc ? (byte)0xFF : (byte)0xFD;
            foreach (var r in results)
            {
                if (r.Names != null)
                {
                    w.ColMetadata(r);
                    foreach (var row in r.Rows) w.Row(r, row);
                }
                w.Done(done, (ushort)(DoneMore | (r.Count >= 0 ? DoneCount : 0)), r.CurCmd, Math.Max(0, r.Count));
            }
            if (error != null) w.Error(error.Number, error.Message);
            if (rpc)
            {
                w.ReturnStatus(error == null ? 0 : -6);
                w.Done(0xFE, error != null ? DoneError : (ushort)0, 0, 0);
            }
            else if (error != null) w.Done(0xFD, DoneError, 0, 0);
            else w.FinishBatch();
            Send(w.ToArray());
        }
    }

    /// <summary>Reads the procedure name and parameters of an RPC request.</summary>
    sealed class RpcReader
    {
        readonly byte[] d;
        int p;

        public RpcReader(byte[] data, int start) { d = data; p = start; }

        byte U8() { return d[p++]; }
        ushort U16() { var v = BitConverter.ToUInt16(d, p); p += 2; return v; }
        int I32() { var v = BitConverter.ToInt32(d, p); p += 4; return v; }
        byte[] Take(int n) { var b = new byte[n]; Buffer.BlockCopy(d, p, b, 0, n); p += n; return b; }

        public string ProcName()
        {
            int len = U16();
            string name;
            if (len == 0xFFFF)
            {
                int id = U16();
                // Only procedure id 10 gets a real name. Every other well-known id becomes a
                // placeholder name that is handed to CallProc. SQL Server instead runs the
                // built-in procedure the id stands for, such as sp_prepare.
                name = id == 10 ? "sp_executesql" : "sp_procid_" + id;
            }
            else name = Encoding.Unicode.GetString(Take(len * 2));
            U16();   // option flags
            return name;
        }

        public List<KeyValuePair<string, object>> Params()
        {
            var res = new List<KeyValuePair<string, object>>();
            while (p < d.Length && d[p] != 0x80 && d[p] != 0xFF)
            {
                string name = Encoding.Unicode.GetString(Take(U8() * 2));
                U8();   // status flags (output parameters are not returned)
                res.Add(new KeyValuePair<string, object>(name, Value(res.Count + 1)));
            }
            return res;
        }

        byte[] Plp()
        {
            ulong total = BitConverter.ToUInt64(d, p);
            p += 8;
            if (total == ulong.MaxValue) return null;
            var ms = new MemoryStream();
            while (true)
            {
                int n = I32();
                if (n == 0) break;
                ms.Write(d, p, n);
                p += n;
            }
            return ms.ToArray();
        }

        static DateTime DateTimeOf(int days, uint ticks300)
        {
            return new DateTime(1900, 1, 1).AddDays(days).AddMilliseconds(Math.Round(ticks300 * 10 / 3.0));
        }

        object Fixed(byte type, int len)
        {
            switch (type)
            {
                case 0x26: case 0x30: case 0x34: case 0x38: case 0x7F:   // ints
                    return len == 1 ? (object)d[p] : len == 2 ? BitConverter.ToInt16(d, p) : len == 4 ? (object)BitConverter.ToInt32(d, p) : BitConverter.ToInt64(d, p);
                case 0x68: case 0x32: return d[p] != 0;
                case 0x6D: case 0x3B: case 0x3E: return len == 4 ? (double)BitConverter.ToSingle(d, p) : BitConverter.ToDouble(d, p);
                case 0x6F: case 0x3D: case 0x3A:
                    return len == 4 ? new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(d, p)).AddMinutes(BitConverter.ToUInt16(d, p + 2))
                                    : DateTimeOf(BitConverter.ToInt32(d, p), BitConverter.ToUInt32(d, p + 4));
                case 0x6E: case 0x3C: case 0x7A:
                    return len == 4 ? BitConverter.ToInt32(d, p) / 10000m : ((long)BitConverter.ToInt32(d, p) << 32 | BitConverter.ToUInt32(d, p + 4)) / 10000m;
                case 0x24: var g = new byte[16]; Buffer.BlockCopy(d, p, g, 0, 16); return new Guid(g);
            }
            return null;
        }

        static int FixedLen(byte type)
        {
            switch (type)
            {
                case 0x30: case 0x32: return 1;
                case 0x34: return 2;
                case 0x38: case 0x3B: case 0x3A: case 0x7A: return 4;
                default: return 8;   // 0x7F, 0x3E, 0x3D, 0x3C
            }
        }

        object Value(int index)
        {
            byte type = U8();
            switch (type)
            {
                case 0x30: case 0x32: case 0x34: case 0x38: case 0x7F: case 0x3B: case 0x3E: case 0x3D: case 0x3A: case 0x3C: case 0x7A:
                {
                    int len = FixedLen(type);
                    var v = Fixed(type, len);
                    p += len;
                    return v;
                }
                case 0x26: case 0x68: case 0x6D: case 0x6F: case 0x6E: case 0x24:
                {
                    U8();   // max length
                    int len = U8();
                    if (len == 0) return null;
                    var v = Fixed(type, len);
                    p += len;
                    return v;
                }
                case 0x6A: case 0x6C:   // decimal / numeric
                {
                    U8(); U8();
                    byte scale = U8();
                    int len = U8();
                    if (len == 0) return null;
                    bool positive = U8() == 1;
                    var mag = new byte[16];
                    Buffer.BlockCopy(d, p, mag, 0, Math.Min(len - 1, 16));
                    p += len - 1;
                    return new decimal(BitConverter.ToInt32(mag, 0), BitConverter.ToInt32(mag, 4), BitConverter.ToInt32(mag, 8), !positive, scale);
                }
                case 0xE7: case 0xEF: case 0xA7: case 0xAF: case 0xA5: case 0xAD:
                {
                    int max = U16();
                    bool text = type != 0xA5 && type != 0xAD;
                    if (text) p += 5;   // collation
                    byte[] b;
                    if (max == 0xFFFF) b = Plp();
                    else
                    {
                        int len = U16();
                        b = len == 0xFFFF ? null : Take(len);
                    }
                    if (b == null) return null;
                    if (!text) return b;
                    return type == 0xE7 || type == 0xEF ? Encoding.Unicode.GetString(b) : Encoding.GetEncoding(28591).GetString(b);
                }
                case 0x63: case 0x23: case 0x22:   // ntext / text / image
                {
                    I32();
                    if (type != 0x22) p += 5;
                    int len = I32();
                    if (len < 0) return null;
                    var b = Take(len);
                    return type == 0x63 ? Encoding.Unicode.GetString(b) : type == 0x23 ? (object)Encoding.GetEncoding(28591).GetString(b) : b;
                }
                case 0x28: case 0x2A:   // date / datetime2
                {
                    int scale = type == 0x2A ? U8() : 0;
                    int len = U8();
                    if (len == 0) return null;
                    long t = 0;
                    for (int i = len - 4; i >= 0 && type == 0x2A; i--) t = t << 8 | d[p + i];
                    int days = d[p + len - 3] | d[p + len - 2] << 8 | d[p + len - 1] << 16;
                    p += len;
                    var dt = new DateTime(1, 1, 1).AddDays(days);
                    if (type == 0x2A) dt = dt.AddTicks(t * (long)Math.Pow(10, 7 - scale));
                    return dt;
                }
            }
            throw new SqlError(8016, "The incoming tabular data stream (TDS) remote procedure call (RPC) protocol stream is incorrect. Parameter " + index + ": data type 0x" + type.ToString("X2") + " is unknown.");
        }
    }

    /// <summary>Builds the token stream of one reply.</summary>
    sealed class TokenWriter
    {
        readonly MemoryStream ms = new MemoryStream();
        long lastDoneStatus = -1;
        public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };   // Latin1_General CI_AS

        public byte[] ToArray() { return ms.ToArray(); }

        void U8(int v) { ms.WriteByte((byte)v); }
        void U16(int v) { U8(v); U8(v >> 8); }
        void I32(int v) { U16(v); U16(v >> 16); }
        void I64(long v) { I32((int)v); I32((int)(v >> 32)); }
        void Bytes(byte[] b) { ms.Write(b, 0, b.Length); }
        void BVarChar(string s) { U8(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
        void USVarChar(string s) { U16(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }

        /// <summary>Token with a 2-byte length: writes the body, then patches the length.</summary>
        void WithLength(byte token, Action body)
        {
            U8(token);
            long at = ms.Position;
            U16(0);
            body();
            long end = ms.Position;
            ms.Position = at;
            U16((int)(end - at - 2));
            ms.Position = end;
        }

        public void EnvChange(byte type, string now, string old)
        {
            WithLength(0xE3, () => { U8(type); BVarChar(now); BVarChar(old); });
        }

        public void EnvChangeBytes(byte type, byte[] now)
        {
            WithLength(0xE3, () => { U8(type); U8(now.Length); Bytes(now); U8(0); });
        }

        public void LoginAck()
        {
            WithLength(0xAD, () =>
            {
                U8(1);                                  // SQL_TSQL
                Bytes(new byte[] { 0x74, 0, 0, 4 });   // TDS 7.4
                BVarChar("Microsoft SQL Server");
                Bytes(new byte[] { 11, 0, 0x08, 0x34 });
            });
        }

        public void Error(int number, string message)
        {
            WithLength(0xAA, () =>
            {
                I32(number);
                // State 1, severity class 16 and line number 1 are the same for every error, and
                // the server name is fixed. SQL Server reports the real state, severity and line.
                // SqlClient raises a SqlException for any class above 10.
                U8(1);    // state
                U8(16);   // class
                USVarChar(message);
                BVarChar("GARSANOR-STANDIN");
                BVarChar("");
                I32(1);
            });
        }

        public void ReturnStatus(int v) { U8(0x79); I32(v); }

        public void Done(byte token, ushort status, ushort curCmd, long count)
        {
            U8(token);
            lastDoneStatus = ms.Position;
            U16(status);
            U16(curCmd);
            I64(count);
        }

        /// <summary>Ends a batch reply: the last DONE loses its MORE bit, or a final DONE is added.</summary>
        public void FinishBatch()
        {
            if (lastDoneStatus < 0) { Done(0xFD, 0, 0, 0); return; }
            long end = ms.Position;
            ms.Position = lastDoneStatus;
            int lo = ms.ReadByte();
            ms.Position = lastDoneStatus;
            U8(lo & ~1);
            ms.Position = end;
        }

        void TypeInfo(ColType t)
        {
            switch (t)
            {
                case ColType.Int: U8(0x26); U8(4); break;
                case ColType.BigInt: U8(0x26); U8(8); break;
                case ColType.Bit: U8(0x68); U8(1); break;
                case ColType.Float: U8(0x6D); U8(8); break;
                case ColType.DateTime: U8(0x6F); U8(8); break;
                case ColType.NVarChar: U8(0xE7); U16(8000); Bytes(Collation); break;
                case ColType.NVarCharMax: U8(0xE7); U16(0xFFFF); Bytes(Collation); break;
                case ColType.VarBinary: U8(0xA5); U16(0xFFFF); break;
            }
        }

        public void ColMetadata(StmtResult r)
        {
            U8(0x81);
            U16(r.Names.Length);
            for (int i = 0; i < r.Names.Length; i++)
            {
                I32(0);        // user type
                U16(0x0009);   // nullable, updatability unknown
                TypeInfo(r.Types[i]);
                BVarChar(r.Names[i]);
            }
        }

        void Plp(byte[] b)
        {
            if (b == null) { I64(-1); return; }
            I64(b.Length);
            if (b.Length > 0) { I32(b.Length); Bytes(b); }
            I32(0);
        }

        public void Row(StmtResult r, object[] row)
        {
            U8(0xD1);
            for (int i = 0; i < row.Length; i++)
            {
                object v = row[i];
                switch (r.Types[i])
                {
                    case ColType.Int:
                        if (v == null) U8(0); else { U8(4); I32((int)Convert.ToInt64(v)); }
                        break;
                    case ColType.BigInt:
                        if (v == null) U8(0); else { U8(8); I64(Convert.ToInt64(v)); }
                        break;
                    case ColType.Bit:
                        if (v == null) U8(0); else { U8(1); U8((bool)v ? 1 : 0); }
                        break;
                    case ColType.Float:
                        if (v == null) U8(0); else { U8(8); Bytes(BitConverter.GetBytes((double)v)); }
                        break;
                    case ColType.DateTime:
                        if (v == null) { U8(0); break; }
                        var dt = (DateTime)v;
                        // Values earlier than the smallest datetime are quietly raised to that
                        // minimum instead of being refused. SQL Server cannot store such values in
                        // a datetime column.
                        if (dt < new DateTime(1753, 1, 1)) dt = new DateTime(1753, 1, 1);
                        int days = (dt.Date - new DateTime(1900, 1, 1)).Days;
                        long ticks = (long)Math.Round(dt.TimeOfDay.TotalMilliseconds * 0.3);
                        if (ticks >= 25920000) { days++; ticks = 0; }
                        U8(8); I32(days); I32((int)ticks);
                        break;
                    case ColType.NVarChar:
                        if (v == null) U16(0xFFFF); else { var b = Encoding.Unicode.GetBytes((string)v); U16(b.Length); Bytes(b); }
                        break;
                    case ColType.NVarCharMax:
                        Plp(v == null ? null : Encoding.Unicode.GetBytes((string)v));
                        break;
                    case ColType.VarBinary:
                        Plp((byte[])v);
                        break;
                }
            }
        }
    }
}
