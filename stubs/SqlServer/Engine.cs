// Stands in for Microsoft SQL Server: runs T-SQL statements of one session on SQLite, one file per
// database in the data folder; control flow, variables, transactions, procedures and database
// commands are handled here, everything else is rewritten and handed on to SQLite.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Linq;

namespace SqlServerStandIn
{
    class Scope
    {
        public Dictionary<string, object> Vars = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        public Dictionary<string, string> Types = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
    }

    class ReturnSignal : Exception { }

    class Engine
    {
        public string Database;
        public readonly List<object> Out = new List<object>();
        SQLiteConnection m_conn;
        int m_tran;
        long m_tranId;
        bool m_noCount, m_fmtOnly;
        Dictionary<string, Dictionary<string, string>> m_cols;
        Dictionary<string, string[]> m_funcs, m_views;
        static long s_tranSeq;
        static readonly object s_lock = new object();

        public Engine(string db) { Open(db); }

        Engine(SQLiteConnection c, string db) { m_conn = c; Database = db; }

        // ---- databases ----
        static string FileOf(string db)
        {
            foreach (var f in Directory.GetFiles(Program.DataDir, "*.db"))
                if (string.Equals(Path.GetFileNameWithoutExtension(f), db, StringComparison.OrdinalIgnoreCase)) return f;
            return Path.Combine(Program.DataDir, db + ".db");
        }

        static IEnumerable<string> DatabaseNames() =>
            new[] { "master" }.Concat(Directory.GetFiles(Program.DataDir, "*.db").Select(Path.GetFileNameWithoutExtension)
                .Where(n => !n.Equals("master", StringComparison.OrdinalIgnoreCase)).OrderBy(n => n));

        static SQLiteConnection Connect(string file)
        {
            var c = new SQLiteConnection("Data Source=" + file + ";BinaryGUID=False;Default Timeout=30;Journal Mode=Wal");
            c.Open();
            Functions.Bind(c);
            return c;
        }

        void Open(string db)
        {
            var file = FileOf(db);
            // A database file that does not exist is created here when a login or USE names it,
            // unlike SQL Server, which answers an unknown database name with an error.
            lock (s_lock) if (!File.Exists(file)) Create(db, file, !db.Equals("master", StringComparison.OrdinalIgnoreCase));
            Close();
            m_conn = Connect(file);
            Database = Path.GetFileNameWithoutExtension(file);
            m_cols = null;
            m_funcs = m_views = null;
        }

        static string s_template;

        // The schema is run once, at start, into a template file that each new database then copies, so that a
        // login naming a new database is answered at once.
        public static void PrepareTemplate()
        {
            var f = Path.Combine(Program.DataDir, "schema.template");
            try { File.Delete(f); Create("model", f, true); SQLiteConnection.ClearAllPools(); s_template = f; }
            catch (TsqlException x) { Console.WriteLine(x.Message); }
        }

        // A new database gets the schema of db/schema.sql, batch by batch, in one transaction.
        static void Create(string db, string file, bool schema)
        {
            if (schema && s_template != null) { File.Copy(s_template, file); return; }
            var c = Connect(file);
            if (!schema) { c.Close(); return; }
            var e = new Engine(c, db);
            var n = 0;
            try
            {
                if (Program.SchemaFile == null) throw new TsqlException(5105, "db/schema.sql was not found.");
                e.RunSql(TSql.Lex("BEGIN TRAN"), new Scope());
                foreach (var b in TSql.SplitGo(File.ReadAllText(Program.SchemaFile)))
                {
                    n++;
                    e.ExecBatch(b, null);
                }
                e.RunSql(TSql.Lex("COMMIT TRAN"), new Scope());
                c.Close();
            }
            catch (Exception x)
            {
                c.Close();
                SQLiteConnection.ClearAllPools();
                foreach (var f in new[] { file, file + "-wal", file + "-shm" }) File.Delete(f);
                throw new TsqlException(1802, "CREATE DATABASE " + db + " failed: " + Program.SchemaFile + ", batch " + n + ": " + x.Message);
            }
        }

        public void Close()
        {
            m_conn?.Close();
            m_conn = null;
        }

        // A pooled connection taken again: as at login.
        public void Reset(string loginDb)
        {
            if (m_tran > 0) { NonQuery("ROLLBACK"); m_tran = 0; }
            m_noCount = m_fmtOnly = false;
            if (Database.Equals(loginDb, StringComparison.OrdinalIgnoreCase)) return;
            Open(loginDb);
            Out.Add(new EnvInfo { Type = 1, Database = Database });
        }

        // A SQLite error in SQL Server's words.
        public static TsqlException Map(Exception e)
        {
            var m = e.Message.Split('\n').Last().Trim();
            string Arg(string after) => m.Substring(m.IndexOf(after) + after.Length).Trim();
            if (m.StartsWith("no such table:")) return new TsqlException(208, "Invalid object name '" + Arg(":") + "'.");
            if (m.StartsWith("no such column:")) return new TsqlException(207, "Invalid column name '" + Arg(":").Split('.').Last() + "'.");
            if (m.StartsWith("no such function:")) return new TsqlException(195, "'" + Arg(":") + "' is not a recognized built-in function name.");
            // Every SQLite UNIQUE failure becomes error 2627 naming only the table, unlike SQL
            // Server, which names the violated constraint and reports a duplicate in a unique
            // index as error 2601.
            if (m.StartsWith("UNIQUE constraint failed:")) return new TsqlException(2627, "Violation of UNIQUE KEY constraint. Cannot insert duplicate key in object 'dbo." + Arg(":").Split('.')[0] + "'.", 14);
            if (m.StartsWith("NOT NULL constraint failed:"))
            {
                var tc = Arg(":").Split('.');
                return new TsqlException(515, "Cannot insert the value NULL into column '" + tc.Last() + "', table '" + tc[0] + "'; column does not allow nulls.");
            }
            if (m.StartsWith("database is locked")) return new TsqlException(1222, "Lock request time out period exceeded.");
            if (m == "incomplete input") return new TsqlException(102, "Incorrect syntax near the end of the input.", 15);
            if (m.Contains("syntax error")) return new TsqlException(102, "Incorrect syntax near '" + (m.Contains("\"") ? m.Split('"')[1] : m) + "'.", 15);
            return new TsqlException(50000, m);
        }

        // ---- batches ----
        public void Exec(string sql) => ExecBatch(sql, null);

        public void ExecBatch(string sql, Dictionary<string, object> vars)
        {
            var sc = new Scope();
            if (vars != null) foreach (var v in vars) sc.Vars[v.Key] = v.Value;
            try { foreach (var s in TSql.Parse(TSql.Lex(sql ?? ""))) Run(s, sc); }
            catch (ReturnSignal) { }
        }

        void Run(Stmt s, Scope sc)
        {
            if (s is BlockStmt b) foreach (var x in b.L) Run(x, sc);
            else if (s is IfStmt f) { if (Cond(f.Cond, sc)) Run(f.Then, sc); else if (f.Else != null) Run(f.Else, sc); }
            else RunSql(((SqlStmt)s).T, sc);
        }

        void RunSql(List<Tok> t, Scope sc)
        {
            var h = t[0].U;
            var h2 = t.Count > 1 ? t[1].U : "";
            switch (h)
            {
                case "SET":
                    if (t[1].K == K.Var) { Assign(sc, t[1].S, Eval(t.GetRange(3, t.Count - 3), sc)); return; }
                    // Only NOCOUNT and FMTONLY take effect; any other SET option (DATEFORMAT,
                    // XACT_ABORT, ANSI_NULLS and so on) is accepted and ignored here, unlike SQL
                    // Server, which applies it to the session.
                    if (h2 == "NOCOUNT") m_noCount = t[2].U == "ON";
                    if (h2 == "FMTONLY") m_fmtOnly = t[2].U == "ON";
                    return;
                case "DECLARE": Declare(t, sc); return;
                case "BEGIN": Begin(); return;
                case "COMMIT": Commit(); return;
                case "ROLLBACK": Rollback(); return;
                case "USE": Open(t[1].S); Out.Add(new EnvInfo { Type = 1, Database = Database }); return;
                // PRINT sends the client nothing and GRANT changes no permission here, unlike SQL
                // Server, where PRINT text reaches the client as an informational message.
                case "PRINT": case "GRANT": return;
                case "RETURN": throw new ReturnSignal();
                case "RAISERROR":
                    var args = TSql.Split(t.GetRange(2, TSql.Close(t, 1) - 2));
                    // Only the message and severity are read: below severity 11 the call is
                    // dropped, unlike SQL Server, which sends it as an informational message; from
                    // 11 up it ends the batch with error 50000 and the message as written, whereas
                    // SQL Server substitutes the further arguments into the message and goes on
                    // with the batch outside a TRY block.
                    if (Convert.ToInt32(Eval(args[1], sc)) >= 11) throw new TsqlException(50000, Convert.ToString(Eval(args[0], sc)));
                    return;
                case "EXEC": case "EXECUTE": ExecStmt(t, sc); return;
                case "CREATE": case "ALTER": case "DROP": Ddl(t, sc); m_cols = null; m_funcs = m_views = null; return;
                case "BACKUP": case "RESTORE": case "DBCC": Admin(t, sc); return;
                case "WHILE": throw new TsqlException(40000, "WHILE is not supported by the SQL Server stand-in.");
            }
            // a batch may call a procedure by its bare name, as SQL Server runs it without EXEC
            if (t[0].K == K.Word && !TSql.IsHead(h) && HasProc(t[0].S)) { ExecStmt(new List<Tok> { t[0] }.Concat(t).ToList(), sc); return; }
            Query(t, sc);
        }

        void Query(List<Tok> t, Scope sc)
        {
            var h = t[0].U;
            if (h == "INSERT" || h == "UPDATE" || h == "DELETE") t = ThroughViews(t);
            if (m_fmtOnly && h != "SELECT") return;
            var items = h == "SELECT" ? TSql.SelectItems(t) : null;
            List<string> assign = null;
            if (items != null && items[0].Count > 1 && items[0][0].K == K.Var && items[0][1].Is("="))
            {
                assign = items.Select(it => it[0].S).ToList();
                var drop = new HashSet<Tok>(items.SelectMany(it => it.Take(2)));
                t = t.Where(x => !drop.Contains(x)).ToList();
                items = TSql.SelectItems(t);
            }
            using (var cmd = Command(t, sc))
            {
                if (h == "SELECT" || h == "WITH")
                {
                    ResultSet rs;
                    using (var r = cmd.ExecuteReader()) rs = Read(r, items, t, sc);
                    if (assign != null)
                    {
                        if (rs.Rows.Count > 0) for (int i = 0; i < assign.Count; i++) Assign(sc, assign[i], rs.Rows[rs.Rows.Count - 1][i]);
                        return;
                    }
                    rs.MetaOnly = m_fmtOnly;
                    rs.Done = new DoneInfo { Cmd = 0xC1, Count = m_noCount ? -1 : rs.Rows.Count };
                    Out.Add(rs);
                    return;
                }
                var n = cmd.ExecuteNonQuery();
                var code = h == "INSERT" ? 0xC3 : h == "UPDATE" ? 0xC5 : h == "DELETE" || h == "TRUNCATE" ? 0xC4 : 0;
                Out.Add(new DoneInfo { Cmd = code, Count = m_noCount || code == 0 ? -1 : n });
            }
        }

        // Rewrites the statement and binds the variables it names.
        SQLiteCommand Command(List<Tok> t, Scope sc)
        {
            if (t.Any(x => x.U == "SYSDATABASES" || x.U == "DATABASES" || x.U == "HAS_DBACCESS"))
            {
                NonQuery("CREATE TEMP TABLE IF NOT EXISTS sysdatabases(name nvarchar(128) COLLATE NOCASE, dbid int, database_id int); DELETE FROM temp.sysdatabases");
                var id = 1;
                foreach (var n in DatabaseNames()) { NonQuery("INSERT INTO temp.sysdatabases VALUES(@n, " + id + ", " + id + ")", n); id++; }
            }
            var sql = TSql.Rw(t, Ctx(t, sc));
            var cmd = new SQLiteCommand(sql, m_conn);
            foreach (var v in t.Where(x => x.K == K.Var && !x.S.StartsWith("@@")).Select(x => x.S).Distinct())
            {
                if (!sc.Vars.TryGetValue(v, out var val)) throw new TsqlException(137, "Must declare the scalar variable \"" + v + "\".");
                cmd.Parameters.Add(new SQLiteParameter(v, ToDb(val)));
            }
            return cmd;
        }

        void NonQuery(string sql, object p = null)
        {
            using (var c = new SQLiteCommand(sql, m_conn))
            {
                if (p != null) c.Parameters.Add(new SQLiteParameter("@n", p));
                c.ExecuteNonQuery();
            }
        }

        static object ToDb(object v)
        {
            switch (v)
            {
                case null: return DBNull.Value;
                case bool b: return b ? 1L : 0L;
                // A decimal is bound as a SQLite REAL (double), so digits beyond a double's
                // precision are lost, unlike SQL Server's exact decimal type.
                case decimal m: return (double)m;
                case float f: return (double)f;
                case DateTime d: return Functions.DateText(d);
                case Guid g: return g.ToString().ToUpperInvariant();
                case string _: case byte[] _: case double _: case long _: return v;
                default: return v is IConvertible ? (object)Convert.ToInt64(v) : v.ToString();
            }
        }

        object Eval(List<Tok> e, Scope sc)
        {
            if (e.Count == 0) return null;
            var t = new List<Tok> { new Tok { K = K.Word, S = "SELECT" } };
            t.AddRange(e);
            using (var cmd = Command(t, sc))
            {
                var v = cmd.ExecuteScalar();
                return v is DBNull ? null : v;
            }
        }

        bool Cond(List<Tok> c, Scope sc)
        {
            var e = new List<Tok> { new Tok { K = K.Word, S = "CASE" }, new Tok { K = K.Word, S = "WHEN" } };
            e.AddRange(c);
            e.AddRange(TSql.Lex("THEN 1 ELSE 0 END"));
            return Convert.ToInt64(Eval(e, sc)) == 1;
        }

        void Assign(Scope sc, string name, object v)
        {
            if (!sc.Vars.ContainsKey(name)) throw new TsqlException(137, "Must declare the scalar variable \"" + name + "\".");
            sc.Vars[name] = sc.Types.TryGetValue(name, out var ty) ? Typed(ty, v) : v;
        }

        static object Typed(string type, object v) => v == null ? null : (Column.FromDecl("", type)?.Convert(v) ?? v);

        void Declare(List<Tok> t, Scope sc)
        {
            foreach (var d in TSql.Split(t.GetRange(1, t.Count - 1)))
            {
                var eq = d.FindIndex(x => x.Is("="));
                var type = TSql.Join(d.GetRange(1, (eq < 0 ? d.Count : eq) - 1)).Replace(" ", "");
                if (type.StartsWith("AS", StringComparison.OrdinalIgnoreCase) && type.Length > 2) type = type.Substring(2);
                if (type.StartsWith("TABLE", StringComparison.OrdinalIgnoreCase)) throw new TsqlException(40000, "Table variables are not supported by the SQL Server stand-in.");
                sc.Types[d[0].S] = type;
                sc.Vars[d[0].S] = eq < 0 ? null : Typed(type, Eval(d.GetRange(eq + 1, d.Count - eq - 1), sc));
            }
        }

        // ---- results ----
        ResultSet Read(SQLiteDataReader r, List<List<Tok>> items, List<Tok> t, Scope sc)
        {
            var rs = new ResultSet();
            int n = r.FieldCount;
            var decl = new string[n];
            var names = new string[n];
            var colType = ColTypeFor(t);
            for (int i = 0; i < n; i++)
            {
                decl[i] = r.GetDataTypeName(i);
                names[i] = r.GetName(i);
                if (items == null || i >= items.Count) { if (string.IsNullOrEmpty(decl[i])) { var nm = names[i]; decl[i] = t.Where(x => m_cols.ContainsKey(x.S)).Select(x => m_cols[x.S].TryGetValue(nm, out var ty) ? ty : null).FirstOrDefault(x => x != null); } continue; }
                var e = TSql.StripAlias(items[i], out var alias);
                var f = e.Count > 2 && e[0].U == "DBO" ? e.GetRange(2, e.Count - 2) : e;
                var udf = f.Count > 1 && f[1].Is("(") ? Udf(f[0].S) : null;
                if (string.IsNullOrEmpty(decl[i])) decl[i] = udf != null ? udf[2] : TSql.InferType(e, colType, v => VarType(sc, v));
                if (alias == null && !(e.Count == 1 && (e[0].K == K.Word || e[0].K == K.QWord)) && !(e.Count == 3 && e[1].Is("."))) names[i] = "";
            }
            var rows = new List<object[]>();
            while (r.Read())
            {
                var row = new object[n];
                for (int i = 0; i < n; i++)
                {
                    try { row[i] = r.GetValue(i); }
                    catch (Exception) { row[i] = r.IsDBNull(i) ? null : r.GetString(i); }
                    if (row[i] is DBNull) row[i] = null;
                }
                rows.Add(row);
            }
            for (int i = 0; i < n; i++)
            {
                var c = Column.FromDecl(names[i], decl[i]) ?? FromValues(names[i], rows, i);
                foreach (var row in rows)
                {
                    row[i] = c.Convert(row[i]);
                    if (row[i] is string s && s.Length > 4000 || row[i] is byte[] b && b.Length > 8000) c.Max = true;
                }
                rs.Columns.Add(c);
            }
            rs.Rows = rows;
            return rs;
        }

        static Column FromValues(string name, List<object[]> rows, int i)
        {
            var vals = rows.Select(r => r[i]).Where(v => v != null).ToList();
            string decl;
            if (vals.Count == 0 || vals.All(v => v is long)) decl = vals.All(v => v == null || (long)v >= int.MinValue && (long)v <= int.MaxValue) ? "int" : "bigint";
            else if (vals.All(v => v is long || v is double || v is decimal)) decl = "decimal(38,6)";
            else if (vals.All(v => v is byte[])) decl = "varbinary";
            else if (vals.All(v => v is DateTime)) decl = "datetime";
            else decl = "nvarchar";
            return Column.FromDecl(name, decl);
        }

        static string VarType(Scope sc, string v)
        {
            if (sc.Types.TryGetValue(v, out var t)) return t;
            sc.Vars.TryGetValue(v, out var val);
            switch (val)
            {
                case int _: case short _: case byte _: return "int";
                case long _: return "bigint";
                case decimal _: return "decimal(38,4)";
                case double _: return "float";
                case DateTime _: return "datetime";
                case bool _: return "bit";
                case string _: return "nvarchar";
                default: return null;
            }
        }

        TSql.Ctx Ctx(List<Tok> t, Scope sc = null) => new TSql.Ctx { Db = Database, TranCount = m_tran, ColType = ColTypeFor(t), Udf = Udf, VarType = v => sc == null ? null : VarType(sc, v) };

        // A user function kept by CREATE FUNCTION: { params, return type, body }.
        string[] Udf(string name)
        {
            if (m_funcs == null)
            {
                m_funcs = new Dictionary<string, string[]>(StringComparer.OrdinalIgnoreCase);
                if (HasTable("_tsql_func"))
                    using (var c = new SQLiteCommand("SELECT name, params, body, rettype FROM _tsql_func", m_conn))
                    using (var r = c.ExecuteReader()) while (r.Read()) m_funcs[r.GetString(0)] = new[] { r.GetString(1), r.GetString(2), r.GetString(3) };
            }
            return m_funcs.TryGetValue(name, out var f) ? f : null;
        }

        // Column name -> declared type, looking first in the tables the statement names.
        Func<string, string> ColTypeFor(List<Tok> t)
        {
            if (m_cols == null)
            {
                m_cols = new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);
                var tables = new List<string>();
                var sqls = new List<string>();
                using (var c = new SQLiteCommand("SELECT name, sql FROM sqlite_master WHERE type IN ('table','view') AND name NOT LIKE 'sqlite%'", m_conn))
                using (var r = c.ExecuteReader()) while (r.Read()) { tables.Add(r.GetString(0)); sqls.Add(r.IsDBNull(1) ? "" : r.GetString(1)); }
                for (int k = 0; k < tables.Count; k++)
                {
                    var cols = m_cols[tables[k]] = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                    using (var c = new SQLiteCommand("PRAGMA table_info(\"" + tables[k] + "\")", m_conn))
                    using (var r = c.ExecuteReader()) while (r.Read()) if (!r.IsDBNull(2) && r.GetString(2).Length > 0) cols[r.GetString(1)] = r.GetString(2);
                    // A view column computed as CAST(x AS type) has no declared type in SQLite; SQL Server types it so.
                    foreach (System.Text.RegularExpressions.Match m in System.Text.RegularExpressions.Regex.Matches(sqls[k], @"tsql_cast\([^()]*, '([^']+)'\) AS ""?([^\s"",]+)"))
                        if (!cols.ContainsKey(m.Groups[2].Value)) cols[m.Groups[2].Value] = m.Groups[1].Value;
                }
            }
            var mine = t.Where(x => m_cols.ContainsKey(x.S)).Select(x => m_cols[x.S]).Concat(m_cols.Values).ToList();
            return name =>
            {
                foreach (var c in mine) if (c.TryGetValue(name, out var ty)) return ty;
                return null;
            };
        }

        // ---- transactions ----
        void Begin()
        {
            if (m_tran++ > 0) return;
            // SQLite has one write lock per database file, so only one session at a time holds an
            // open transaction on a database; the others wait and then fail with 1222 through Map,
            // unlike SQL Server's row and page locks.
            NonQuery("BEGIN IMMEDIATE");   // the write lock up front: no stale-snapshot failure on a later write
            m_tranId = System.Threading.Interlocked.Increment(ref s_tranSeq);
            Out.Add(new EnvInfo { Type = 8, Descriptor = m_tranId });
        }

        void Commit()
        {
            if (m_tran == 0) throw new TsqlException(3902, "The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.");
            if (--m_tran > 0) return;
            NonQuery("COMMIT");
            Out.Add(new EnvInfo { Type = 9, Descriptor = m_tranId });
        }

        void Rollback()
        {
            if (m_tran == 0) throw new TsqlException(3903, "The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.");
            m_tran = 0;
            // Any transaction or savepoint name after ROLLBACK is ignored, so rolling back to a
            // savepoint undoes the whole transaction here, unlike SQL Server.
            NonQuery("ROLLBACK");
            Out.Add(new EnvInfo { Type = 10, Descriptor = m_tranId });
        }

        // A simple view (one table, no grouping) takes INSERT/UPDATE/DELETE as SQL Server allows:
        // the statement is pointed at its table, the view's column names at the table's.
        List<Tok> ThroughViews(List<Tok> t)
        {
            if (m_views == null)
            {
                m_views = new Dictionary<string, string[]>(StringComparer.OrdinalIgnoreCase);
                if (HasTable("_tsql_view"))
                    using (var c = new SQLiteCommand("SELECT name, base, map FROM _tsql_view", m_conn))
                    using (var r = c.ExecuteReader()) while (r.Read()) m_views[r.GetString(0)] = new[] { r.GetString(1), r.GetString(2) };
            }
            for (int n = 0; n < 5; n++)
            {
                var at = t.Count > 2 && (t[1].Is("INTO", "FROM") || t[0].Is("DELETE") && t[1].Is("TOP")) ? 2 : 1;
                if (t.Count > at + 2 && t[at].U == "DBO" && t[at + 1].Is(".")) at += 2;
                if (at >= t.Count || !m_views.TryGetValue(t[at].S, out var v)) return t;
                var map = v[1].Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Select(x => x.Split('=')).ToDictionary(x => x[0], x => x[1], StringComparer.OrdinalIgnoreCase);
                t = t.Select((x, i) => i == at ? new Tok { K = K.QWord, S = v[0] }
                    : (x.K == K.Word || x.K == K.QWord) && map.TryGetValue(x.S, out var col) && !(i + 1 < t.Count && t[i + 1].Is("(")) ? new Tok { K = x.K, S = col } : x).ToList();
            }
            return t;
        }

        void SaveView(string name, List<Tok> sel)
        {
            NonQuery("CREATE TABLE IF NOT EXISTS _tsql_view(name TEXT PRIMARY KEY COLLATE NOCASE, base TEXT, map TEXT)");
            NonQuery("DELETE FROM _tsql_view WHERE name = @n", name);
            var items = TSql.SelectItems(sel) ?? TSql.SelectItems(sel.Where((x, i) => !(x.Is("*") || x.Is(".") && i + 1 < sel.Count && sel[i + 1].Is("*"))).ToList());
            var from = sel.FindIndex(x => x.Is("FROM"));
            if (sel.Count == 0 || !sel[0].Is("SELECT") || from < 0 || sel[1].Is("DISTINCT", "TOP") ||
                sel.Skip(from).Any(x => x.Is("JOIN", "UNION", "GROUP", "(", ","))) return;
            var table = sel[from + 1].U == "DBO" ? sel[from + 3].S : sel[from + 1].S;
            var map = new List<string>();
            foreach (var it in items.Where(x => x.Count > 0))
            {
                var e = TSql.StripAlias(it, out var alias);
                var col = e[e.Count - 1].S;
                if (alias != null && !alias.Equals(col, StringComparison.OrdinalIgnoreCase) && (e.Count == 1 || e.Count == 3 && e[1].Is("."))) map.Add(alias + "=" + col);
            }
            using (var c = new SQLiteCommand("INSERT INTO _tsql_view VALUES(@n, @b, @m)", m_conn))
            {
                c.Parameters.Add(new SQLiteParameter("@n", name));
                c.Parameters.Add(new SQLiteParameter("@b", table));
                c.Parameters.Add(new SQLiteParameter("@m", string.Join(";", map)));
                c.ExecuteNonQuery();
            }
        }

        // ---- procedures ----
        void ExecStmt(List<Tok> t, Scope sc)
        {
            int i = 1;
            if (t[1].Is("(")) { ExecBatch(Convert.ToString(Eval(t.GetRange(2, TSql.Close(t, 1) - 2), sc)), null); return; }
            string ret = null;
            if (t[i].K == K.Var && t[i + 1].Is("=")) { ret = t[i].S; i += 2; }
            var name = t[i++].S;
            while (i < t.Count && t[i].Is(".")) { name = t[i + 1].S; i += 2; }
            var args = new List<KeyValuePair<string, object>>();
            foreach (var a in TSql.Split(t.GetRange(i, t.Count - i)))
            {
                var e = a;
                string pn = null;
                if (e.Count > 2 && e[0].K == K.Var && e[1].Is("=")) { pn = e[0].S; e = e.GetRange(2, e.Count - 2); }
                if (e.Count > 1 && e[e.Count - 1].Is("OUTPUT", "OUT")) e = e.GetRange(0, e.Count - 1);
                if (e.Count == 1 && e[0].Is("DEFAULT")) continue;
                args.Add(new KeyValuePair<string, object>(pn, Eval(e, sc)));
            }
            ExecProcRpc(name, args);
            // The return variable always gets 0, and OUTPUT arguments go in as plain values and
            // are never written back, unlike SQL Server, which stores the procedure's RETURN value
            // and copies OUTPUT parameters to the caller's variables.
            if (ret != null) Assign(sc, ret, 0);
        }

        public void ExecProcRpc(string name, List<KeyValuePair<string, object>> args)
        {
            if (name.StartsWith("dbo.", StringComparison.OrdinalIgnoreCase)) name = name.Substring(4);
            name = name.Trim('[', ']');
            if (name.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
            {
                // The second argument, the parameter declaration list, is skipped: the batch's
                // variables take the passed values untyped, unlike SQL Server, which declares and
                // converts them by that list.
                ExecBatch(args[0].Value as string, args.Skip(2).ToDictionary(a => a.Key, a => a.Value, StringComparer.OrdinalIgnoreCase));
                return;
            }
            if (name.Equals("sp_attach_db", StringComparison.OrdinalIgnoreCase))
            {
                string Arg(string n, int at) => Convert.ToString(args.FirstOrDefault(x => string.Equals(x.Key, n, StringComparison.OrdinalIgnoreCase)).Value ?? args[at].Value);
                var db = Arg("@dbname", 0);
                if (File.Exists(FileOf(db))) throw new TsqlException(1801, "Database '" + db + "' already exists. Choose a different database name.");
                var from = HostPath(Arg("@filename1", 1));
                if (!File.Exists(from)) throw new TsqlException(5120, "Unable to open the physical file \"" + from + "\". Operating system error 2.");
                Copy(null, from, FileOf(db));
                return;
            }
            if (name.Equals("sp_databases", StringComparison.OrdinalIgnoreCase))
            {
                var rs = new ResultSet { Columns = { Column.FromDecl("DATABASE_NAME", "nvarchar"), Column.FromDecl("DATABASE_SIZE", "int"), Column.FromDecl("REMARKS", "nvarchar") } };
                foreach (var n in DatabaseNames()) rs.Rows.Add(new object[] { n, (int)(new FileInfo(FileOf(n)).Length / 1024), null });
                rs.Done = new DoneInfo { Cmd = 0xC1, Count = rs.Rows.Count };
                Out.Add(rs);
                return;
            }
            string pars = null, body = null;
            if (HasTable("_tsql_proc"))
                using (var c = new SQLiteCommand("SELECT params, body FROM _tsql_proc WHERE name = @n COLLATE NOCASE", m_conn))
                {
                    c.Parameters.Add(new SQLiteParameter("@n", name));
                    using (var r = c.ExecuteReader()) if (r.Read()) { pars = r.GetString(0); body = r.GetString(1); }
                }
            if (body == null) throw new TsqlException(2812, "Could not find stored procedure '" + name + "'.");
            var sc = new Scope();
            var decls = TSql.Split(TSql.Lex(pars));
            for (int j = 0; j < decls.Count; j++)
            {
                var d = decls[j];
                var eq = d.FindIndex(x => x.Is("="));
                var type = TSql.Join(d.GetRange(1, (eq < 0 ? d.Count : eq) - 1).Where(x => !x.Is("OUTPUT", "OUT", "READONLY"))).Replace(" ", "");
                sc.Types[d[0].S] = type;
                object v = null;
                var named = args.FindIndex(a => string.Equals(a.Key, d[0].S, StringComparison.OrdinalIgnoreCase));
                if (named >= 0) v = args[named].Value;
                else if (j < args.Count && string.IsNullOrEmpty(args[j].Key)) v = args[j].Value;
                else if (eq >= 0) v = Eval(d.GetRange(eq + 1, d.Count - eq - 1).Where(x => !x.Is("OUTPUT", "OUT")).ToList(), sc);
                // A parameter given no value and having no default is null here, unlike SQL
                // Server, which refuses the call with error 201.
                sc.Vars[d[0].S] = Typed(type, v);
            }
            try { foreach (var s in TSql.Parse(TSql.Lex(body))) Run(s, sc); }
            catch (ReturnSignal) { }
        }

        bool HasTable(string name)
        {
            using (var c = new SQLiteCommand("SELECT count(*) FROM sqlite_master WHERE name = '" + name + "'", m_conn)) return Convert.ToInt64(c.ExecuteScalar()) > 0;
        }

        // ---- DDL ----
        static string Q(string name) => "\"" + name.Replace("\"", "\"\"") + "\"";

        // [db.][dbo.]name at t[i]; k is left after it.
        static string ObjName(List<Tok> t, int i, out int k)
        {
            var name = t[i].S;
            k = i + 1;
            while (k < t.Count && t[k].Is(".")) { k++; if (!t[k].Is(".")) name = t[k++].S; }
            return name;
        }

        static int FindAs(List<Tok> t, int from)
        {
            for (int i = from, d = 0; i < t.Count; i++)
            {
                if (t[i].Is("(")) d++; else if (t[i].Is(")")) d--;
                else if (d == 0 && t[i].Is("AS")) return i;
            }
            throw new TsqlException(156, "Incorrect syntax near the keyword 'AS'.");
        }

        void Ddl(List<Tok> t, Scope sc)
        {
            var h = t[0].U;
            int i = 1;
            var unique = t[i].Is("UNIQUE");
            while (t[i].Is("UNIQUE", "CLUSTERED", "NONCLUSTERED")) i++;
            var what = t[i].U == "PROC" ? "PROCEDURE" : t[i].U;
            var cx = Ctx(t);
            int k;
            string name;
            switch (h + " " + what)
            {
                case "CREATE TABLE": CreateTable(t, cx); return;
                case "CREATE VIEW": case "ALTER VIEW":
                    name = ObjName(t, i + 1, out k);
                    var a = FindAs(t, k);
                    if (h == "ALTER") NonQuery("DROP VIEW IF EXISTS " + Q(name));
                    NonQuery("CREATE VIEW " + Q(name) + " " + TSql.Rw(t.GetRange(k, a - k), cx) + " AS " + TSql.Rw(t.GetRange(a + 1, t.Count - a - 1), cx));
                    SaveView(name, t.GetRange(a + 1, t.Count - a - 1));
                    return;
                case "CREATE PROCEDURE": case "ALTER PROCEDURE":
                    name = ObjName(t, i + 1, out k);
                    a = FindAs(t, k);
                    var pars = t.GetRange(k, a - k);
                    var w = pars.FindIndex(x => x.Is("WITH"));
                    if (w >= 0) pars = pars.GetRange(0, w);
                    if (pars.Count > 0 && pars[0].Is("(")) pars = pars.GetRange(1, pars.Count - 2);
                    NonQuery("CREATE TABLE IF NOT EXISTS _tsql_proc(name TEXT PRIMARY KEY COLLATE NOCASE, params TEXT, body TEXT)");
                    // ALTER PROCEDURE on a name not yet stored creates the procedure here, unlike
                    // SQL Server, which reports the object as missing.
                    if (h == "CREATE" && HasProc(name)) throw new TsqlException(2714, "There is already an object named '" + name + "' in the database.");
                    using (var c = new SQLiteCommand("INSERT OR REPLACE INTO _tsql_proc VALUES(@n, @p, @b)", m_conn))
                    {
                        c.Parameters.Add(new SQLiteParameter("@n", name));
                        c.Parameters.Add(new SQLiteParameter("@p", TSql.Join(pars)));
                        c.Parameters.Add(new SQLiteParameter("@b", TSql.Join(t.GetRange(a + 1, t.Count - a - 1))));
                        c.ExecuteNonQuery();
                    }
                    return;
                case "CREATE FUNCTION": case "ALTER FUNCTION":
                    // kept for inlining: an inline table function's SELECT, or a scalar function's RETURN expression
                    name = ObjName(t, i + 1, out k);
                    var ret = t.FindIndex(k, x => x.Is("RETURNS"));
                    a = FindAs(t, ret);
                    // Only what follows the first RETURN is kept, so statements of a
                    // multi-statement function body before it (DECLARE, SET, IF) never run here,
                    // unlike SQL Server.
                    var rt = t.FindIndex(a, x => x.Is("RETURN"));
                    var end = t[a + 1].Is("BEGIN") ? t.FindLastIndex(x => x.Is("END")) : t.Count;
                    NonQuery("CREATE TABLE IF NOT EXISTS _tsql_func(name TEXT PRIMARY KEY COLLATE NOCASE, params TEXT, body TEXT, rettype TEXT)");
                    using (var c = new SQLiteCommand("INSERT OR REPLACE INTO _tsql_func VALUES(@n, @p, @b, @r)", m_conn))
                    {
                        c.Parameters.Add(new SQLiteParameter("@n", name));
                        c.Parameters.Add(new SQLiteParameter("@p", TSql.Join(t.GetRange(k + 1, TSql.Close(t, k) - k - 1))));
                        c.Parameters.Add(new SQLiteParameter("@b", TSql.Join(t.GetRange(rt + 1, end - rt - 1))));
                        c.Parameters.Add(new SQLiteParameter("@r", TSql.Join(t.GetRange(ret + 1, a - ret - 1)).Replace(" ", "")));
                        c.ExecuteNonQuery();
                    }
                    return;
                case "CREATE INDEX":
                    name = t[i + 1].S;
                    var on = t.FindIndex(x => x.Is("ON"));
                    var table = ObjName(t, on + 1, out k);
                    NonQuery("CREATE " + (unique ? "UNIQUE " : "") + "INDEX " + Q(table + "_" + name) + " ON " + Q(table) + " " + TSql.Rw(t.GetRange(k, TSql.Close(t, k) - k + 1), cx));
                    return;
                case "CREATE DATABASE":
                    name = t[i + 1].S;
                    if (File.Exists(FileOf(name))) throw new TsqlException(1801, "Database '" + name + "' already exists. Choose a different database name.");
                    var attach = t.FindIndex(x => x.Is("FILENAME"));
                    if (attach >= 0) File.Copy(HostPath(t[attach + 2].S), FileOf(name));
                    else lock (s_lock) Create(name, FileOf(name), true);
                    return;
                case "DROP DATABASE":
                    name = t[i + 1].S;
                    if (name.Equals(Database, StringComparison.OrdinalIgnoreCase)) throw new TsqlException(3702, "Cannot drop database \"" + name + "\" because it is currently in use.");
                    if (!File.Exists(FileOf(name))) throw new TsqlException(3701, "Cannot drop the database '" + name + "', because it does not exist or you do not have permission.");
                    foreach (var f in new[] { FileOf(name), FileOf(name) + "-wal", FileOf(name) + "-shm" }) File.Delete(f);
                    return;
                case "DROP FUNCTION":
                    // A function that does not exist is dropped without error here, even without
                    // IF EXISTS, unlike SQL Server, which reports error 3701.
                    if (HasTable("_tsql_func")) NonQuery("DELETE FROM _tsql_func WHERE name = @n COLLATE NOCASE", t[t.Count - 1].S);
                    return;
                case "DROP TABLE": case "DROP VIEW": case "DROP PROCEDURE": case "DROP INDEX":
                    var ifExists = t.Count > i + 2 && t[i + 1].Is("IF");
                    foreach (var n in TSql.Split(t.GetRange(ifExists ? i + 3 : i + 1, t.Count - (ifExists ? i + 3 : i + 1))))
                    {
                        var on2 = n.FindIndex(x => x.Is("ON"));
                        var nm = n[n.Count - 1].S;
                        if (what == "INDEX") nm = on2 >= 0 ? n[n.Count - 1].S + "_" + n[0].S : n[0].S + "_" + nm;
                        if (what == "PROCEDURE")
                        {
                            if (!HasProc(nm)) { if (ifExists) continue; throw new TsqlException(3701, "Cannot drop the procedure '" + nm + "', because it does not exist or you do not have permission."); }
                            NonQuery("DELETE FROM _tsql_proc WHERE name = @n COLLATE NOCASE", nm);
                        }
                        else NonQuery("DROP " + what + (ifExists ? " IF EXISTS " : " ") + Q(nm));
                        if (what == "VIEW" && HasTable("_tsql_view")) NonQuery("DELETE FROM _tsql_view WHERE name = @n COLLATE NOCASE", nm);
                    }
                    return;
                case "ALTER TABLE":
                    name = ObjName(t, i + 1, out k);
                    // Apart from adding columns and dropping a column, ALTER TABLE does nothing
                    // and reports no error here: ADD CONSTRAINT, ALTER COLUMN and the rest leave
                    // the table as it was, unlike SQL Server.
                    if (t[k].Is("ADD") && !t[k + 1].Is("CONSTRAINT", "PRIMARY", "UNIQUE", "FOREIGN", "CHECK", "DEFAULT"))
                        foreach (var def in TSql.Split(t.GetRange(k + 1, t.Count - k - 1)))
                            NonQuery("ALTER TABLE " + Q(name) + " ADD COLUMN " + ColumnDef(def, false, cx, out _));
                    else if (t[k].Is("DROP") && t[k + 1].Is("COLUMN"))
                        NonQuery("ALTER TABLE " + Q(name) + " DROP COLUMN " + Q(t[k + 2].S));
                    return;
            }
            throw new TsqlException(40000, h + " " + what + " is not supported by the SQL Server stand-in.");
        }

        bool HasProc(string name)
        {
            if (!HasTable("_tsql_proc")) return false;
            using (var c = new SQLiteCommand("SELECT count(*) FROM _tsql_proc WHERE name = @n COLLATE NOCASE", m_conn))
            {
                c.Parameters.Add(new SQLiteParameter("@n", name));
                return Convert.ToInt64(c.ExecuteScalar()) > 0;
            }
        }

        // CREATE TABLE: the declared types stay (SQLite keeps them for the result columns), an
        // IDENTITY column becomes INTEGER PRIMARY KEY AUTOINCREMENT, text compares without case.
        void CreateTable(List<Tok> t, TSql.Ctx cx)
        {
            var name = ObjName(t, 2, out var k);
            var defs = TSql.Split(t.GetRange(k + 1, TSql.Close(t, k) - k - 1));
            string identity = null;
            foreach (var d in defs) if (d.Any(x => x.Is("IDENTITY")) && !d[0].Is("CONSTRAINT", "PRIMARY", "UNIQUE", "FOREIGN", "CHECK", "INDEX")) identity = d[0].S;
            var parts = new List<string>();
            long seed = 1;
            foreach (var d0 in defs)
            {
                var d = d0[0].Is("CONSTRAINT") ? d0.GetRange(2, d0.Count - 2) : d0;
                if (d[0].Is("PRIMARY", "UNIQUE"))
                {
                    var open = d.FindIndex(x => x.Is("("));
                    var cols = TSql.Split(d.GetRange(open + 1, TSql.Close(d, open) - open - 1)).Select(c => c[0].S).ToList();
                    if (identity != null && cols.Count == 1 && cols[0].Equals(identity, StringComparison.OrdinalIgnoreCase)) continue;
                    parts.Add((identity != null || d[0].Is("UNIQUE") ? "UNIQUE (" : "PRIMARY KEY (") + string.Join(", ", cols.Select(Q)) + ")");
                    continue;
                }
                // FOREIGN KEY, CHECK and inline INDEX elements are dropped, so those constraints
                // are not enforced here, unlike SQL Server.
                if (d[0].Is("FOREIGN", "CHECK", "INDEX")) continue;
                parts.Add(ColumnDef(d, identity != null, cx, out var s));
                if (s != null) seed = s.Value;
            }
            NonQuery("CREATE TABLE " + Q(name) + " (" + string.Join(", ", parts) + ")");
            if (seed != 1) NonQuery("INSERT INTO sqlite_sequence(name, seq) VALUES('" + name.Replace("'", "''") + "', " + (seed - 1) + ")");
        }

        static string ColumnDef(List<Tok> d, bool tableHasIdentity, TSql.Ctx cx, out long? seed)
        {
            seed = null;
            var o = new List<string> { Q(d[0].S) };
            int i = 1;
            if (d[i].Is("AS")) return Q(d[0].S) + " AS (" + TSql.Rw(d.GetRange(2, d.Count - 2), cx) + ")";
            var type = d[i++].S.ToLowerInvariant();
            if (i < d.Count && d[i].Is("("))
            {
                var c = TSql.Close(d, i);
                var args = TSql.Join(d.GetRange(i + 1, c - i - 1)).Replace(" ", "");
                if (!args.Equals("max", StringComparison.OrdinalIgnoreCase)) type += "(" + args + ")";
                i = c + 1;
            }
            var rest = new List<string>();
            for (; i < d.Count; i++)
            {
                var x = d[i];
                if (x.Is("IDENTITY"))
                {
                    // Only the seed of IDENTITY(seed, increment) is read; AUTOINCREMENT always
                    // steps by 1, so another increment is not honoured here, unlike SQL Server.
                    if (i + 1 < d.Count && d[i + 1].Is("(")) { seed = long.Parse(d[i + 2].S); i = TSql.Close(d, i + 1); }
                    seed = seed ?? 1;
                }
                else if (x.Is("PRIMARY")) { i++; if (!d.Any(y => y.Is("IDENTITY"))) rest.Add(tableHasIdentity ? "UNIQUE" : "PRIMARY KEY"); }
                else if (x.Is("CONSTRAINT", "COLLATE")) i++;
                else if (x.Is("CLUSTERED", "NONCLUSTERED", "ROWGUIDCOL", "SPARSE", "ASC", "DESC")) { }
                else if (x.Is("NOT") && i + 1 < d.Count && d[i + 1].Is("FOR")) i += 2;
                else if (x.Is("DEFAULT"))
                {
                    int e = i + 1;
                    if (d[e].Is("(")) e = TSql.Close(d, e);
                    else if (d[e].Is("-", "+")) e++;
                    else if (e + 1 < d.Count && d[e + 1].Is("(")) e = TSql.Close(d, e + 1);
                    rest.Add("DEFAULT (" + TSql.Rw(d.GetRange(i + 1, e - i), cx) + ")");
                    i = e;
                }
                else if (x.Is("CHECK", "REFERENCES"))
                {
                    // Column-level CHECK and REFERENCES clauses are skipped together with their ON
                    // DELETE/UPDATE actions, so they are not enforced either.
                    int e = i + 1;
                    while (e < d.Count && !d[e].Is("(")) e++;
                    e = e < d.Count ? TSql.Close(d, e) : e;
                    while (e + 1 < d.Count && d[e + 1].Is("ON", "DELETE", "UPDATE", "CASCADE", "NO", "ACTION", "SET", "NULL")) e++;
                    i = e;
                }
                else rest.Add(x.S);
            }
            if (seed != null) return Q(d[0].S) + " INTEGER PRIMARY KEY AUTOINCREMENT " + string.Join(" ", rest);
            // NOCASE folds only ASCII letters, so non-ASCII letters in text columns still compare
            // with case, unlike a case-insensitive SQL Server collation.
            var isText = type.Contains("char") || type.Contains("text") || type == "sysname";
            var isDate = type.StartsWith("date") || type == "smalldatetime";
            // A date column keeps text affinity ("datetime text"), so '20261213' stays the text the client wrote.
            return Q(d[0].S) + " " + type + (isText ? " COLLATE NOCASE " : isDate ? " text COLLATE TSQLDATE " : " ") + string.Join(" ", rest);
        }

        // ---- BACKUP / RESTORE / DBCC ----
        static string HostPath(string p) => Path.DirectorySeparatorChar == '/' ? p.Replace('\\', '/') : p;

        void Admin(List<Tok> t, Scope sc)
        {
            string Val(Tok x) => x.K == K.Var ? Convert.ToString(sc.Vars.TryGetValue(x.S, out var v) ? v : null) : x.S;
            var h = t[0].U;
            // Only DBCC SHRINK… does anything, a VACUUM, which SQLite refuses inside a
            // transaction, hence the check; every other DBCC command does nothing here, unlike SQL
            // Server.
            if (h == "DBCC") { if (t[1].U.StartsWith("SHRINK") && m_tran == 0) NonQuery("VACUUM"); return; }
            var disk = t.FindIndex(x => x.Is("DISK"));
            var path = disk >= 0 ? HostPath(Val(t[disk + 2])) : null;
            if (h == "BACKUP")
            {
                var db = Val(t[2]);
                if (!File.Exists(FileOf(db))) throw new TsqlException(911, "Database '" + db + "' does not exist.");
                if (File.Exists(path)) File.Delete(path);
                // BACKUP writes a SQLite copy of the database, not a SQL Server backup file, so
                // only this stub's RESTORE reads it; WITH options are ignored.
                Copy(db.Equals(Database, StringComparison.OrdinalIgnoreCase) ? m_conn : null, FileOf(db), path);
                return;
            }
            if (path == null || !File.Exists(path))
                throw new TsqlException(3201, "Cannot open backup device '" + path + "'. Operating system error 2(The system cannot find the file specified.).");
            if (t[1].Is("FILELISTONLY"))
            {
                var logical = Path.GetFileNameWithoutExtension(path);
                // FILELISTONLY returns three columns and two rows built from the file name, far
                // fewer columns than SQL Server's result.
                var rs = new ResultSet { Columns = { Column.FromDecl("LogicalName", "nvarchar"), Column.FromDecl("PhysicalName", "nvarchar"), Column.FromDecl("Type", "nvarchar") } };
                rs.Rows.Add(new object[] { logical, path, "D" });
                rs.Rows.Add(new object[] { logical + "_log", path, "L" });
                rs.Done = new DoneInfo { Cmd = 0xC1, Count = 2 };
                Out.Add(rs);
                return;
            }
            // RESTORE of anything but DATABASE (HEADERONLY, VERIFYONLY, LOG) does nothing here.
            if (!t[1].Is("DATABASE")) return;
            var target = Val(t[2]);
            var current = target.Equals(Database, StringComparison.OrdinalIgnoreCase);
            if (current) Close();
            Copy(null, path, FileOf(target));
            if (current) Open(target);
        }

        // Copies a SQLite database page by page (consistent while others have it open).
        static void Copy(SQLiteConnection src, string from, string to)
        {
            var own = src == null;
            if (own) src = Connect(from);
            using (var dst = Connect(to)) src.BackupDatabase(dst, "main", "main", -1, null, 0);
            if (own) src.Close();
        }
    }
}
