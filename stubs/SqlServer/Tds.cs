// Stands in for Microsoft SQL Server: the TDS 7.4 side (packets, PRELOGIN, LOGIN7, SQL batch, RPC,
// transaction requests, attention) as spoken by System.Data.SqlClient, without encryption.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;

namespace SqlServerStandIn
{
    class TdsSession
    {
        readonly TcpClient m_client;
        readonly Stream m_net;
        int m_packetSize = 4096;
        Engine m_db;
        string m_loginDb;
        static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };   // SQL_Latin1_General_CP1_CI_AS

        public TdsSession(TcpClient c) { m_client = c; m_net = c.GetStream(); }

        public void Run()
        {
            try
            {
                while (true)
                {
                    var msg = ReadMessage(out var type, out var status);
                    if (msg == null) break;
                    if ((status & 0x18) != 0 && m_db != null) m_db.Reset(m_loginDb);   // pooled connection reused
                    var r = new BinaryReader(new MemoryStream(msg, 0, msg.Length, false, true), Encoding.Unicode);
                    if (type == 0x12) PreLogin();
                    else if (type == 0x10) { if (!Login(r)) break; }
                    else if (type == 0x06) Send(w => Done(w, 0xFD, 0x20, 0, -1));
                    else if (type == 0x01) { SkipHeaders(r); Batch(Encoding.Unicode.GetString(msg, (int)r.BaseStream.Position, msg.Length - (int)r.BaseStream.Position)); }
                    else if (type == 0x03) { SkipHeaders(r); Rpc(r); }
                    else if (type == 0x0E) { SkipHeaders(r); TransMgr(r); }
                    else break;
                }
            }
            catch (IOException) { }
            catch (Exception e) { Console.WriteLine(e); }
            finally { m_db?.Close(); m_client.Close(); }
        }

        // ---- packets ----
        byte[] ReadMessage(out int type, out int status)
        {
            var body = new MemoryStream();
            type = status = 0;
            var head = new byte[8];
            do
            {
                if (!ReadFull(head, 8)) return null;
                type = head[0]; status = head[1];
                var len = (head[2] << 8) | head[3];
                var data = new byte[len - 8];
                if (!ReadFull(data, data.Length)) return null;
                body.Write(data, 0, data.Length);
            } while ((head[1] & 1) == 0);
            return body.ToArray();
        }

        bool ReadFull(byte[] b, int n)
        {
            for (int got = 0; got < n;)
            {
                var k = m_net.Read(b, got, n - got);
                if (k <= 0) return false;
                got += k;
            }
            return true;
        }

        void Send(Action<BinaryWriter> write, byte type = 0x04)
        {
            var ms = new MemoryStream();
            write(new BinaryWriter(ms, Encoding.Unicode));
            var data = ms.ToArray();
            var max = m_packetSize - 8;
            byte id = 1;
            for (int off = 0; off < data.Length || off == 0; off += max)
            {
                var n = Math.Min(max, data.Length - off);
                var last = off + n >= data.Length;
                var p = new byte[n + 8];
                // Header bytes 4 and 5 stay zero here, where real SQL Server puts the session's
                // SPID.
                p[0] = type; p[1] = (byte)(last ? 1 : 0); p[2] = (byte)((n + 8) >> 8); p[3] = (byte)(n + 8); p[6] = id++;
                Array.Copy(data, off, p, 8, n);
                m_net.Write(p, 0, p.Length);
                if (last) break;
            }
        }

        static void SkipHeaders(BinaryReader r)
        {
            var total = r.ReadInt32();
            r.BaseStream.Position += total - 4;
        }

        // ---- login ----
        void PreLogin()
        {
            // VERSION, ENCRYPTION (2 = not supported), INSTOPT, THREADID, MARS
            Send(w =>
            {
                byte[][] opts = { new byte[] { 10, 50, 0x06, 0x40, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[0], new byte[] { 0 } };
                int off = opts.Length * 5 + 1;
                for (int i = 0; i < opts.Length; i++)
                {
                    w.Write((byte)i); WriteBE(w, off); WriteBE(w, opts[i].Length);
                    off += opts[i].Length;
                }
                w.Write((byte)0xFF);
                foreach (var o in opts) w.Write(o);
            });
        }

        bool Login(BinaryReader r)
        {
            var b = ((MemoryStream)r.BaseStream).ToArray();
            var size = BitConverter.ToInt32(b, 8);
            string Field(int at, bool pwd = false)
            {
                int off = BitConverter.ToUInt16(b, at), len = BitConverter.ToUInt16(b, at + 2) * 2;
                var s = new byte[len];
                Array.Copy(b, off, s, 0, len);
                if (pwd) for (int i = 0; i < len; i++) { var x = s[i] ^ 0xA5; s[i] = (byte)(((x & 0x0F) << 4) | (x >> 4)); }
                return Encoding.Unicode.GetString(s);
            }
            string user = Field(40), pwdText = Field(44, true), database = Field(68);
            if (user != Program.User || pwdText != Program.Password)
            {
                Send(w => { Error(w, 18456, 14, "Login failed for user '" + user + "'."); Done(w, 0xFD, 0x02, 0, -1); });
                return false;
            }
            try { m_db = new Engine(string.IsNullOrEmpty(database) ? "master" : database); m_loginDb = m_db.Database; }
            catch (TsqlException e)
            {
                Send(w => { Error(w, e.Number, 14, e.Message); Done(w, 0xFD, 0x02, 0, -1); });
                return false;
            }
            if (size >= 512 && size <= 32767) m_packetSize = size;
            Send(w =>
            {
                EnvChange(w, 1, m_db.Database, "master");
                EnvChange(w, 2, "us_english", "");
                w.Write((byte)0xE3); w.Write((ushort)(3 + Collation.Length)); w.Write((byte)7); w.Write((byte)Collation.Length); w.Write(Collation); w.Write((byte)0);
                // LOGINACK: SQL interface, TDS 7.4, program name, server version 10.50
                var name = "Microsoft SQL Server";
                w.Write((byte)0xAD); w.Write((ushort)(1 + 4 + 1 + name.Length * 2 + 4));
                w.Write((byte)1); w.Write(new byte[] { 0x74, 0, 0, 4 }); BVarChar(w, name); w.Write(new byte[] { 10, 50, 0x06, 0x40 });
                EnvChange(w, 4, m_packetSize.ToString(), "4096");
                Done(w, 0xFD, 0, 0, -1);
            });
            return true;
        }

        // ---- requests ----
        void Batch(string sql) => Respond(false, () => m_db.ExecBatch(sql, null));

        void Rpc(BinaryReader r)
        {
            while (r.BaseStream.Position < r.BaseStream.Length)
            {
                var nameLen = r.ReadUInt16();
                // Only procedure ID 10 is given a name here. Other well-known IDs, such as those
                // for sp_prepare, sp_execute or sp_cursor, become "?", whereas real SQL Server
                // runs them.
                string proc = nameLen == 0xFFFF ? (r.ReadUInt16() == 10 ? "sp_executesql" : "?") : new string(r.ReadChars(nameLen));
                // The flags are ignored, so a NoMetaData request still gets column metadata,
                // unlike real SQL Server.
                r.ReadUInt16();   // option flags
                var args = new List<KeyValuePair<string, object>>();
                while (r.BaseStream.Position < r.BaseStream.Length)
                {
                    var next = ((MemoryStream)r.BaseStream).GetBuffer()[r.BaseStream.Position];
                    if (next == 0x80 || next == 0xFF) { r.ReadByte(); break; }
                    var pname = new string(r.ReadChars(r.ReadByte()));
                    // The status byte is discarded, so no RETURNVALUE token is ever sent for
                    // output parameters, which real SQL Server returns after the call.
                    r.ReadByte();   // status
                    args.Add(new KeyValuePair<string, object>(pname, TdsValues.ReadParam(r)));
                }
                Respond(true, () =>
                {
                    if (proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
                    {
                        var vars = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                        // Index 1, the parameter declaration text, is skipped, so values keep the
                        // types they arrived with, while real SQL Server converts them to the
                        // declared types.
                        for (int i = 2; i < args.Count; i++) vars[args[i].Key] = args[i].Value;
                        m_db.ExecBatch(args.Count > 0 ? args[0].Value as string : "", vars);
                    }
                    else m_db.ExecProcRpc(proc, args);
                });
            }
        }

        void TransMgr(BinaryReader r)
        {
            // Only the request type is read. The isolation level and name that real SQL Server
            // takes from a begin request are ignored, and other requests, such as a save point,
            // end in error 40000.
            var req = r.ReadUInt16();
            Respond(false, () =>
            {
                if (req == 5) m_db.Exec("BEGIN TRAN");
                else if (req == 7) m_db.Exec("COMMIT TRAN");
                else if (req == 8) m_db.Exec("ROLLBACK TRAN");
                else throw new TsqlException(40000, "Transaction request " + req + " is not supported.");
            });
        }

        // Runs the work, then writes what it produced: result sets, counts, env changes, the error if any.
        void Respond(bool rpc, Action work)
        {
            TsqlException err = null;
            try { work(); }
            catch (TsqlException e) { err = e; }
            catch (Exception e) { err = Engine.Map(e); }
            if (err != null) Console.WriteLine("error " + err.Number + ": " + err.Message);
            var outs = new List<object>(m_db.Out);
            m_db.Out.Clear();
            Send(w =>
            {
                byte doneTok = rpc ? (byte)0xFF : (byte)0xFD;
                foreach (var o in outs)
                {
                    if (o is ResultSet rs) { WriteResult(w, rs); if (rs.Done != null) Done(w, doneTok, 0x01 | (rs.Done.Count >= 0 ? 0x10 : 0), rs.Done.Cmd, rs.Done.Count); }
                    else if (o is DoneInfo d) Done(w, doneTok, 0x01 | (d.Count >= 0 ? 0x10 : 0), d.Cmd, d.Count);
                    else if (o is EnvInfo e) EnvTran(w, e);
                }
                if (err != null) Error(w, err.Number, err.Class, err.Message);
                if (rpc) { w.Write((byte)0x79); w.Write(err == null ? 0 : -6); }
                Done(w, rpc ? (byte)0xFE : (byte)0xFD, err == null ? 0 : 0x02, 0, -1);
            });
        }

        // ---- tokens ----
        static void WriteBE(BinaryWriter w, int v) { w.Write((byte)(v >> 8)); w.Write((byte)v); }

        static void BVarChar(BinaryWriter w, string s) { w.Write((byte)s.Length); w.Write(Encoding.Unicode.GetBytes(s)); }

        static void EnvChange(BinaryWriter w, byte type, string nv, string ov)
        {
            w.Write((byte)0xE3); w.Write((ushort)(3 + (nv.Length + ov.Length) * 2));
            w.Write(type); BVarChar(w, nv); BVarChar(w, ov);
        }

        static void EnvTran(BinaryWriter w, EnvInfo e)
        {
            if (e.Type == 1) { EnvChange(w, 1, e.Database, ""); return; }
            var desc = BitConverter.GetBytes(e.Descriptor);
            w.Write((byte)0xE3); w.Write((ushort)(1 + 1 + 1 + 8));
            w.Write((byte)e.Type);
            if (e.Type == 8) { w.Write((byte)8); w.Write(desc); w.Write((byte)0); }
            else { w.Write((byte)0); w.Write((byte)8); w.Write(desc); }
        }

        static void Done(BinaryWriter w, byte token, int status, int cmd, long count)
        {
            w.Write(token); w.Write((ushort)status); w.Write((ushort)cmd); w.Write(count < 0 ? 0L : count);
        }

        static void Error(BinaryWriter w, int number, byte cls, string msg)
        {
            var server = "127.0.0.1";
            w.Write((byte)0xAA);
            w.Write((ushort)(4 + 1 + 1 + 2 + msg.Length * 2 + 1 + server.Length * 2 + 1 + 4));
            w.Write(number); w.Write((byte)1); w.Write(cls);
            w.Write((ushort)msg.Length); w.Write(Encoding.Unicode.GetBytes(msg));
            BVarChar(w, server); w.Write((byte)0); w.Write(1);
        }

        static void WriteResult(BinaryWriter w, ResultSet rs)
        {
            w.Write((byte)0x81); w.Write((ushort)rs.Columns.Count);
            foreach (var c in rs.Columns)
            {
                w.Write(0); w.Write((ushort)(c.Identity ? 0x0011 : 0x0001));
                TdsValues.WriteTypeInfo(w, c, Collation);
                BVarChar(w, c.Name);
            }
            if (rs.MetaOnly) return;
            foreach (var row in rs.Rows)
            {
                w.Write((byte)0xD1);
                for (int i = 0; i < row.Length; i++) TdsValues.WriteValue(w, rs.Columns[i], row[i]);
            }
        }
    }
}
