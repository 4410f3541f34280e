// Stands in for Microsoft SQL Server: splits T-SQL batches into statements and rewrites the T-SQL
// that the program uses into SQLite's dialect.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace SqlServerStandIn
{
    enum K { Word, QWord, Var, Str, Num, Hex, Op }

    class Tok
    {
        public K K; public string S;
        public string U => S.ToUpperInvariant();
        public bool Is(params string[] words) => (K == K.Word || K == K.Op) && words.Contains(U);
        public override string ToString() => S;
    }

    abstract class Stmt { }
    class SqlStmt : Stmt { public List<Tok> T; }
    class BlockStmt : Stmt { public List<Stmt> L = new List<Stmt>(); }
    class IfStmt : Stmt { public List<Tok> Cond; public Stmt Then, Else; }

    static class TSql
    {
        // ---- lexer ----
        public static List<Tok> Lex(string s)
        {
            var l = new List<Tok>();
            int i = 0, n = s.Length;
            while (i < n)
            {
                char c = s[i];
                if (char.IsWhiteSpace(c)) { i++; continue; }
                if (c == '-' && i + 1 < n && s[i + 1] == '-') { while (i < n && s[i] != '\n') i++; continue; }
                if (c == '/' && i + 1 < n && s[i + 1] == '*') { var e = s.IndexOf("*/", i + 2); i = e < 0 ? n : e + 2; continue; }
                int st = i;
                if ((c == 'N' || c == 'n') && i + 1 < n && s[i + 1] == '\'') { i++; c = '\''; }
                // Backticks quote names here too; SQL Server accepts only [ ] and, with
                // QUOTED_IDENTIFIER on, double quotes.
                if (c == '\'' || c == '[' || c == '"' || c == '`')
                {
                    char close = c == '[' ? ']' : c;
                    var sb = new StringBuilder();
                    i++;
                    while (i < n)
                    {
                        if (s[i] == close) { if (i + 1 < n && s[i + 1] == close) { sb.Append(close); i += 2; continue; } i++; break; }
                        sb.Append(s[i++]);
                    }
                    l.Add(new Tok { K = c == '\'' ? K.Str : K.QWord, S = sb.ToString() });
                    continue;
                }
                if (c == '0' && i + 1 < n && (s[i + 1] == 'x' || s[i + 1] == 'X'))
                {
                    i += 2;
                    while (i < n && Uri.IsHexDigit(s[i])) i++;
                    l.Add(new Tok { K = K.Hex, S = s.Substring(st + 2, i - st - 2) });
                    continue;
                }
                if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(s[i + 1])))
                {
                    while (i < n && (char.IsDigit(s[i]) || s[i] == '.')) i++;
                    if (i < n && (s[i] == 'e' || s[i] == 'E') && i + 1 < n && (char.IsDigit(s[i + 1]) || s[i + 1] == '-' || s[i + 1] == '+')) { i += 2; while (i < n && char.IsDigit(s[i])) i++; }
                    l.Add(new Tok { K = K.Num, S = s.Substring(st, i - st) });
                    continue;
                }
                if (c == '@' || c == '#' || c == '_' || char.IsLetter(c))
                {
                    i++;
                    while (i < n && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '@' || s[i] == '#' || s[i] == '$')) i++;
                    l.Add(new Tok { K = c == '@' ? K.Var : K.Word, S = s.Substring(st, i - st) });
                    continue;
                }
                var two = i + 1 < n ? s.Substring(i, 2) : "";
                if (two == "<=" || two == ">=" || two == "<>" || two == "!=" || two == "!<" || two == "!>" || two == "||") { l.Add(new Tok { K = K.Op, S = two }); i += 2; continue; }
                l.Add(new Tok { K = K.Op, S = c.ToString() });
                i++;
            }
            return l;
        }

        // Back to T-SQL text (kept for stored procedures).
        public static string Join(IEnumerable<Tok> t) => string.Join(" ", t.Select(x =>
            x.K == K.Str ? "N'" + x.S.Replace("'", "''") + "'" : x.K == K.QWord ? "[" + x.S.Replace("]", "]]") + "]" : x.K == K.Hex ? "0x" + x.S : x.S));

        // Splits a script into GO batches.
        public static List<string> SplitGo(string script)
        {
            var batches = new List<string>();
            var sb = new StringBuilder();
            foreach (var line in script.Replace("\r", "").Split('\n'))
            {
                // Only a line that holds GO alone ends a batch; GO followed by a repeat count,
                // which SQL Server tools accept, stays in the batch text.
                if (line.Trim().Equals("GO", StringComparison.OrdinalIgnoreCase)) { batches.Add(sb.ToString()); sb.Clear(); }
                else sb.Append(line).Append('\n');
            }
            batches.Add(sb.ToString());
            return batches.Where(b => b.Trim().Length > 0).ToList();
        }

        // ---- statements ----
        static readonly HashSet<string> Heads = new HashSet<string> {
            "SELECT", "INSERT", "UPDATE", "DELETE", "IF", "ELSE", "BEGIN", "END", "DECLARE", "SET", "EXEC", "EXECUTE", "CREATE", "DROP",
            "ALTER", "USE", "RETURN", "PRINT", "COMMIT", "ROLLBACK", "BACKUP", "RESTORE", "TRUNCATE", "DBCC", "RAISERROR", "WHILE", "GRANT", "WITH" };

        public static bool IsHead(string u) => Heads.Contains(u);

        public static List<Stmt> Parse(List<Tok> t)
        {
            int p = 0;
            var l = new List<Stmt>();
            while (p < t.Count) { var s = ParseStmt(t, ref p); if (s != null) l.Add(s); }
            return l;
        }

        static Stmt ParseStmt(List<Tok> t, ref int p)
        {
            if (p >= t.Count) throw new TsqlException(102, "Incorrect syntax near the end of the input.", 15);
            if (t[p].Is(";")) { p++; return null; }
            if (t[p].Is("BEGIN") && !(p + 1 < t.Count && t[p + 1].Is("TRAN", "TRANSACTION", "DISTRIBUTED")))
            {
                var b = new BlockStmt();
                p++;
                while (p < t.Count && !t[p].Is("END")) { var s = ParseStmt(t, ref p); if (s != null) b.L.Add(s); }
                p++;
                return b;
            }
            if (t[p].Is("IF"))
            {
                var st = ++p;
                int depth = 0;
                while (p < t.Count && !(depth == 0 && t[p].K == K.Word && Heads.Contains(t[p].U) && t[p].U != "WITH"))
                {
                    if (t[p].Is("(")) depth++; else if (t[p].Is(")")) depth--;
                    p++;
                }
                var f = new IfStmt { Cond = t.GetRange(st, p - st) };
                f.Then = ParseStmt(t, ref p);
                while (p < t.Count && t[p].Is(";")) p++;
                if (p < t.Count && t[p].Is("ELSE")) { p++; f.Else = ParseStmt(t, ref p); }
                return f;
            }
            return new SqlStmt { T = Generic(t, ref p) };
        }

        // One plain statement: up to ';' or the next statement keyword at depth 0.
        static List<Tok> Generic(List<Tok> t, ref int p)
        {
            int st = p, depth = 0, cases = 0;
            var head = t[p].U;
            var whole = head == "CREATE" || head == "ALTER";
            if (whole && p + 1 < t.Count && t[p + 1].Is("TABLE", "INDEX", "UNIQUE", "CLUSTERED", "NONCLUSTERED", "DATABASE")) whole = false;
            bool sawSet = false, sawValues = false, sawSelect = false;
            p++;
            for (; p < t.Count; p++)
            {
                var x = t[p];
                if (x.Is("(")) { depth++; continue; }
                if (x.Is(")")) { depth--; continue; }
                if (depth > 0 || whole) continue;
                if (x.Is(";")) { var r = t.GetRange(st, p - st); p++; return r; }
                if (x.Is("CASE")) { cases++; continue; }
                if (x.Is("VALUES")) sawValues = true;
                if (x.K != K.Word || !Heads.Contains(x.U)) continue;
                var prev = t[p - 1];
                var u = x.U;
                if (u == "END" && cases > 0) { cases--; continue; }
                if (u == "ELSE" && cases > 0) continue;
                if (u == "WITH") continue;
                if (u == "SELECT" && (prev.Is("UNION", "ALL", "EXCEPT", "INTERSECT") || head == "WITH")) continue;
                if (u == "SELECT" && head == "INSERT" && !sawValues && !sawSelect) { sawSelect = true; continue; }
                if (u == "SET" && head == "UPDATE" && !sawSet) { sawSet = true; continue; }
                if ((u == "DELETE" || u == "UPDATE") && prev.Is("ON")) continue;
                if (u == "IF" && prev.Is("TABLE", "VIEW", "PROC", "PROCEDURE", "INDEX", "DATABASE")) continue;
                if (u == "INSERT" && head == "SET" && p == st + 1) continue;
                break;
            }
            return t.GetRange(st, p - st);
        }

        // ---- rewriting to SQLite ----
        static readonly HashSet<string> Hints = new HashSet<string> { "NOLOCK", "HOLDLOCK", "TABLOCK", "TABLOCKX", "ROWLOCK", "UPDLOCK", "READPAST", "READUNCOMMITTED", "XLOCK", "PAGLOCK", "NOWAIT", "READCOMMITTED", "SERIALIZABLE", "REPEATABLEREAD" };

        static readonly Dictionary<string, string> Fn = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase) {
            { "isnull", "ifnull" }, { "len", "tsql_len" }, { "charindex", "tsql_charindex" }, { "substring", "substr" }, { "datalength", "length" },
            { "getdate", "tsql_getdate" }, { "getutcdate", "tsql_getutcdate" }, { "newid", "tsql_newid" }, { "left", "tsql_left" }, { "right", "tsql_right" },
            { "year", "tsql_year" }, { "month", "tsql_month" }, { "day", "tsql_day" }, { "replicate", "tsql_replicate" }, { "space", "tsql_space" },
            { "ceiling", "tsql_ceiling" }, { "floor", "tsql_floor" }, { "power", "tsql_power" }, { "isnumeric", "tsql_isnumeric" }, { "count_big", "count" },
            { "str", "tsql_str" }, { "scope_identity", "last_insert_rowid" }, { "datepart", "tsql_datepart" }, { "dateadd", "tsql_dateadd" },
            { "datediff", "tsql_datediff" }, { "datename", "tsql_datename" }, { "stuff", "tsql_stuff" }, { "patindex", "tsql_patindex" }, { "has_dbaccess", "tsql_has_dbaccess" } };

        static readonly HashSet<string> StringFns = new HashSet<string>(StringComparer.OrdinalIgnoreCase) {
            "substring", "left", "right", "ltrim", "rtrim", "upper", "lower", "replace", "replicate", "space", "str", "db_name", "datename", "stuff", "char", "nchar" };

        public class Ctx
        {
            public string Db;
            public int TranCount;
            public Func<string, string> ColType;   // column name -> declared type, or null
            public Func<string, string[]> Udf;
            public Func<string, string> VarType;     // function name -> { params, body }, or null
        }

        // Moves TOP n to LIMIT n at the end of its SELECT.
        static List<Tok> TopToLimit(List<Tok> t)
        {
            t = new List<Tok>(t);
            for (int i = t.Count - 1; i > 0; i--)
            {
                if (!t[i].Is("TOP") || !t[i - 1].Is("SELECT", "DISTINCT", "ALL")) continue;
                int e = i + 2;
                List<Tok> n;
                if (t[i + 1].Is("(")) { int d = 1; while (d > 0) { if (t[e].Is("(")) d++; else if (t[e].Is(")")) d--; e++; } n = t.GetRange(i + 2, e - i - 3); }
                else n = new List<Tok> { t[i + 1] };
                // TOP n PERCENT is dropped whole, so every row comes back; SQL Server returns that
                // share of the rows.
                if (e < t.Count && t[e].Is("PERCENT")) { t.RemoveRange(i, e + 1 - i); continue; }
                int end = e, depth = 0;
                for (; end < t.Count; end++)
                {
                    if (t[end].Is("(")) depth++;
                    else if (t[end].Is(")")) { if (depth == 0) break; depth--; }
                    else if (depth == 0 && t[end].Is("UNION", "EXCEPT", "INTERSECT", ";")) break;
                }
                var lim = new List<Tok> { new Tok { K = K.Word, S = "LIMIT" }, new Tok { K = K.Op, S = "(" } };
                lim.AddRange(n); lim.Add(new Tok { K = K.Op, S = ")" });
                t.InsertRange(end, lim);
                t.RemoveRange(i, e - i);
            }
            return t;
        }

        public static string Rw(List<Tok> src, Ctx cx)
        {
            var t = TopToLimit(src);
            var o = new StringBuilder();
            void W(string s) { o.Append(s).Append(' '); }
            for (int i = 0; i < t.Count; i++)
            {
                var x = t[i];
                var next = i + 1 < t.Count ? t[i + 1] : null;
                switch (x.K)
                {
                    case K.Str: W("'" + x.S.Replace("'", "''") + "'"); continue;
                    case K.Hex: W("X'" + (x.S.Length % 2 == 1 ? "0" : "") + x.S + "'"); continue;
                    case K.Num: W(x.S); continue;
                    case K.Var:
                        switch (x.U)
                        {
                            // @@IDENTITY and SCOPE_IDENTITY both become last_insert_rowid(); SQL
                            // Server @@IDENTITY also reports identities made by triggers, which
                            // SCOPE_IDENTITY does not.
                            case "@@IDENTITY": W("last_insert_rowid()"); break;
                            // changes() counts only rows written by the last INSERT, UPDATE or
                            // DELETE, so after a SELECT it keeps the earlier count; SQL Server
                            // @@ROWCOUNT gives the rows the SELECT returned.
                            case "@@ROWCOUNT": W("changes()"); break;
                            // Both are fixed at 0; SQL Server @@ERROR gives the number of the last
                            // statement's error and @@SPID gives the session id.
                            case "@@ERROR": case "@@SPID": W("0"); break;
                            case "@@TRANCOUNT": W(cx.TranCount.ToString()); break;
                            case "@@VERSION": W("'Microsoft SQL Server 2008 R2 (10.50) - stand-in on SQLite'"); break;
                            case "@@SERVERNAME": W("'127.0.0.1'"); break;
                            default: W(x.S); break;
                        }
                        continue;
                }
                if (x.K == K.Word || x.K == K.QWord)
                {
                    // db.dbo.name, db..name, dbo.name, sys.databases
                    if (next != null && next.Is(".") && i + 2 < t.Count && (t[i + 2].Is(".") || t[i + 2].U == "DBO" && i + 3 < t.Count && t[i + 3].Is(".")) ) { i++; while (t[i + 1].Is(".")) i++; continue; }
                    if (x.U == "DBO" && next != null && next.Is(".")) { i++; continue; }
                    if (x.U == "SYS" && next != null && next.Is(".") && i + 2 < t.Count && t[i + 2].U == "DATABASES") { i += 2; W("sysdatabases"); continue; }
                }
                if (x.K == K.QWord) { W("\"" + x.S.Replace("\"", "\"\"") + "\""); continue; }
                if (x.K == K.Op)
                {
                    // table hints: WITH (NOLOCK), (NOLOCK)
                    if (x.S == "(" && next != null && Hints.Contains(next.U) && i > 0)
                    {
                        int e = i + 1;
                        while (e < t.Count && !t[e].Is(")")) e++;
                        i = e;
                        // Table hints, and a WITH before them, are removed, so they change no
                        // locking here, whereas SQL Server honours them.
                        if (o.ToString().TrimEnd().EndsWith(" WITH", StringComparison.OrdinalIgnoreCase)) o.Length = o.ToString().TrimEnd().Length - 4;
                        continue;
                    }
                    // '+' becomes '||' only when one side is seen as text (a literal, a string
                    // function, or a column or variable whose declared type resolves to nvarchar);
                    // otherwise it stays addition, whereas SQL Server chooses by the operands'
                    // actual types.
                    if (x.S == "+" && (Stringy(t, i - 1, false, cx) || Stringy(t, i + 1, true, cx))) { W("||"); continue; }
                    W(x.S);
                    continue;
                }
                // words
                var u = x.U;
                var udf = next != null && next.Is("(") ? cx.Udf?.Invoke(x.S) : null;
                if (udf != null)
                {
                    // a user function: its body inline, the parameters replaced by the arguments
                    int close = Close(t, i + 1);
                    var args = Split(t.GetRange(i + 2, close - i - 2));
                    var pars = Split(Lex(udf[0])).Select(d => d[0].S).ToList();
                    var body = new List<Tok>();
                    foreach (var b in Lex(udf[1]))
                    {
                        // Each parameter is replaced by its argument text, so an argument used
                        // twice in the body is evaluated twice and NEWID() gives two values; SQL
                        // Server evaluates the arguments once per call.
                        var at = b.K == K.Var ? pars.FindIndex(p => p.Equals(b.S, StringComparison.OrdinalIgnoreCase)) : -1;
                        if (at < 0) { body.Add(b); continue; }
                        body.Add(new Tok { K = K.Op, S = "(" }); body.AddRange(args[at]); body.Add(new Tok { K = K.Op, S = ")" });
                    }
                    W("(" + Rw(body, cx) + ")");
                    i = close; continue;
                }
                if (next != null && next.Is("(") && (i == 0 || !t[i - 1].Is(".")))
                {
                    int close = Close(t, i + 1);
                    if (u == "CAST")
                    {
                        int asAt = i + 2, d = 0;
                        for (; asAt < close; asAt++) { if (t[asAt].Is("(")) d++; else if (t[asAt].Is(")")) d--; else if (d == 0 && t[asAt].Is("AS")) break; }
                        W("tsql_cast("); o.Append(Rw(t.GetRange(i + 2, asAt - i - 2), cx));
                        W(", '" + Join(t.GetRange(asAt + 1, close - asAt - 1)).Replace(" ", "") + "')");
                        i = close; continue;
                    }
                    if (u == "CONVERT")
                    {
                        int comma = i + 2, d = 0;
                        for (; comma < close; comma++) { if (t[comma].Is("(")) d++; else if (t[comma].Is(")")) d--; else if (d == 0 && t[comma].Is(",")) break; }
                        W("tsql_convert('" + Join(t.GetRange(i + 2, comma - i - 2)).Replace(" ", "") + "', ");
                        o.Append(Rw(t.GetRange(comma + 1, close - comma - 1), cx));
                        W(")");
                        i = close; continue;
                    }
                    if (u == "DATEPART" || u == "DATEADD" || u == "DATEDIFF" || u == "DATENAME")
                    {
                        W(Fn[u] + "('" + t[i + 2].S + "', ");
                        o.Append(Rw(t.GetRange(i + 4, close - i - 4), cx));
                        W(")");
                        i = close; continue;
                    }
                    // Any argument is ignored and the current database name is given; SQL Server
                    // DB_NAME(id) names the database with that id.
                    if (u == "DB_NAME") { W("'" + cx.Db + "'"); i = close; continue; }
                    if (u == "HAS_DBACCESS") { W("(SELECT 1 FROM sysdatabases WHERE name = "); o.Append(Rw(t.GetRange(i + 2, close - i - 2), cx)); W(")"); i = close; continue; }
                    if (u == "OBJECT_ID" || u == "IDENT_CURRENT")
                    {
                        // Only the last dotted part of the first argument is matched against every
                        // object name, so a type argument is ignored, whereas SQL Server OBJECT_ID
                        // also checks schema and type; IDENT_CURRENT gives NULL for a table never
                        // inserted into, where SQL Server gives the seed.
                        var name = t[i + 2].S.Split('.').Last().Trim('[', ']');
                        W(u == "OBJECT_ID" ? "(SELECT rowid FROM sqlite_master WHERE name = '" + name + "' COLLATE NOCASE)"
                                           : "(SELECT seq FROM sqlite_sequence WHERE name = '" + name + "' COLLATE NOCASE)");
                        i = close; continue;
                    }
                    if (Fn.TryGetValue(u, out var f)) { W(f); continue; }
                }
                if (Hints.Contains(u)) continue;
                // Any other collation name is dropped along with COLLATE, so the comparison keeps
                // the column's own collation; SQL Server applies the named one.
                if (u == "COLLATE" && next != null && !next.Is("NOCASE", "BINARY", "RTRIM")) { i++; continue; }
                if (u == "INSERT" && next != null && !next.Is("INTO", "OR")) { W("INSERT INTO"); continue; }
                if (u == "DELETE" && next != null && !next.Is("FROM")) { W("DELETE FROM"); continue; }
                // SQL Server TRUNCATE TABLE resets the identity seed; DELETE FROM leaves the
                // SQLite sequence as it was.
                if (u == "TRUNCATE" && next != null && next.Is("TABLE")) { W("DELETE FROM"); i++; continue; }
                W(x.S);
            }
            return o.ToString();
        }

        public static List<List<Tok>> Split(List<Tok> t)
        {
            var l = new List<List<Tok>>();
            var cur = new List<Tok>();
            int d = 0;
            foreach (var x in t)
            {
                if (x.Is("(")) d++; else if (x.Is(")")) d--;
                if (d == 0 && x.Is(",")) { l.Add(cur); cur = new List<Tok>(); } else cur.Add(x);
            }
            if (cur.Count > 0) l.Add(cur);
            return l;
        }

        public static int Close(List<Tok> t, int open)
        {
            int d = 0;
            for (int i = open; i < t.Count; i++)
            {
                if (t[i].Is("(")) d++;
                else if (t[i].Is(")") && --d == 0) return i;
            }
            throw new TsqlException(102, "Incorrect syntax near '('.", 15);
        }

        // Whether the operand next to '+' at i is a string: a literal, a string function, or a text column.
        static bool Stringy(List<Tok> t, int i, bool right, Ctx cx)
        {
            if (i < 0 || i >= t.Count) return false;
            var x = t[i];
            if (x.K == K.Str) return true;
            if (x.K == K.Var) { var vt = cx.VarType?.Invoke(x.S); return vt != null && Column.FromDecl("", vt)?.Type == "nvarchar"; }
            if (!right && x.Is(")"))
            {
                int d = 0, j = i;
                for (; j >= 0; j--) { if (t[j].Is(")")) d++; else if (t[j].Is("(") && --d == 0) break; }
                if (j > 0 && t[j - 1].K == K.Word) return FnIsString(t, j - 1);
                return j >= 0 && Stringy(t, j + 1, true, cx);
            }
            if (right && x.Is("(")) return Stringy(t, i + 1, true, cx);
            if (x.K == K.Word && i + 1 < t.Count && t[i + 1].Is("(")) return FnIsString(t, i);
            if (right && (x.K == K.Word || x.K == K.QWord) && i + 2 < t.Count && t[i + 1].Is(".")) return Stringy(t, i + 2, true, cx);
            if (x.K == K.Word || x.K == K.QWord)
            {
                var ty = cx.ColType?.Invoke(x.S);
                var c = ty == null ? null : Column.FromDecl("", ty);
                return c != null && c.Type == "nvarchar";
            }
            return false;
        }

        static bool FnIsString(List<Tok> t, int i)
        {
            if (StringFns.Contains(t[i].S)) return true;
            var u = t[i].U;
            if (u == "CONVERT") return i + 2 < t.Count && t[i + 2].U.Contains("CHAR");
            if (u == "CAST" || u == "ISNULL")
            {
                int close = Close(t, i + 1);
                if (u == "CAST") return t[close - 1].U.Contains("CHAR") || close >= 3 && t[close - 3].U.Contains("CHAR") || t[close - 1].U.Contains("TEXT");
                return i + 2 < t.Count && (t[i + 2].K == K.Str || t[close - 1].K == K.Str);
            }
            return false;
        }

        // ---- result column types ----
        // The outermost select list, one token list per item; null when it holds '*'.
        public static List<List<Tok>> SelectItems(List<Tok> t)
        {
            int i = 0;
            while (i < t.Count && !t[i].Is("SELECT")) i++;
            i++;
            while (i < t.Count && t[i].Is("DISTINCT", "ALL")) i++;
            if (i < t.Count && t[i].Is("TOP")) i += t[i + 1].Is("(") ? Close(t, i + 1) - i + 1 : 2;
            var items = new List<List<Tok>>();
            var cur = new List<Tok>();
            for (int d = 0; i < t.Count; i++)
            {
                if (d == 0 && t[i].Is("FROM", "INTO", "WHERE", "GROUP", "ORDER", "UNION", "HAVING", ";")) break;
                if (t[i].Is("(")) d++; else if (t[i].Is(")")) d--;
                if (d == 0 && t[i].Is(",")) { items.Add(cur); cur = new List<Tok>(); continue; }
                cur.Add(t[i]);
            }
            items.Add(cur);
            return items.Any(x => x.Count > 0 && x[x.Count - 1].Is("*")) ? null : items;
        }

        // Splits "expr AS alias" / "expr alias" / "alias = expr" into (expr, alias-or-null).
        public static List<Tok> StripAlias(List<Tok> it, out string alias)
        {
            alias = null;
            int n = it.Count;
            if (n >= 3 && it[n - 2].Is("AS")) { alias = it[n - 1].S; return it.GetRange(0, n - 2); }
            if (n >= 3 && it[1].Is("=") && it[0].K != K.Var) { alias = it[0].S; return it.GetRange(2, n - 2); }
            if (n >= 2 && (it[n - 1].K == K.Word || it[n - 1].K == K.QWord || it[n - 1].K == K.Str) && !it[n - 2].Is(".") && (it[n - 2].Is(")") || it[n - 2].K != K.Op) && !it[n - 1].Is("END"))
            { alias = it[n - 1].S; return it.GetRange(0, n - 1); }
            return it;
        }

        // The T-SQL type of an expression, as far as its form tells; null when unknown.
        public static string InferType(List<Tok> e, Func<string, string> colType, Func<string, string> varType)
        {
            if (e.Count == 0) return null;
            if (e.Count == 1)
            {
                var x = e[0];
                // SQL Server types 1.50 as numeric(3,2), taking the precision from the digits;
                // here the precision is always 38.
                if (x.K == K.Num) return x.S.Contains(".") ? "decimal(38," + (x.S.Length - x.S.IndexOf('.') - 1) + ")" : "int";
                if (x.K == K.Str) return "nvarchar";
                if (x.K == K.Var) return x.U == "@@IDENTITY" ? "decimal(38,0)" : x.U == "@@ROWCOUNT" ? "int" : varType(x.S);
                return colType(x.S);
            }
            if (e.Count == 3 && e[1].Is(".") && e[2].K != K.Op) return colType(e[2].S);
            if (e[0].Is("(") && Close(e, 0) == e.Count - 1) return InferType(e.GetRange(1, e.Count - 2), colType, varType);
            if (e[0].Is("SELECT")) { var items = SelectItems(e); return items == null ? null : InferType(StripAlias(items[0], out _), colType, varType); }
            if (e[0].Is("CASE"))
            {
                int th = e.FindIndex(x => x.Is("THEN")), d = 0, j = th + 1;
                for (; j < e.Count; j++) { if (e[j].Is("CASE")) d++; else if (e[j].Is("END")) { if (d == 0) break; d--; } else if (d == 0 && e[j].Is("WHEN", "ELSE")) break; }
                return th < 0 ? null : InferType(e.GetRange(th + 1, j - th - 1), colType, varType);
            }
            // binary operators at depth 0
            var parts = new List<List<Tok>>();
            var cur = new List<Tok>();
            for (int i = 0, d = 0; i < e.Count; i++)
            {
                if (e[i].Is("(")) d++; else if (e[i].Is(")")) d--;
                if (d == 0 && e[i].Is("+", "-", "*", "/", "%") && cur.Count > 0) { parts.Add(cur); cur = new List<Tok>(); continue; }
                cur.Add(e[i]);
            }
            parts.Add(cur);
            if (parts.Count > 1)
            {
                var ts = parts.Select(p => Column.FromDecl("", InferType(p, colType, varType))).ToList();
                if (ts.Any(c => c == null)) return null;
                // Text wins over every other operand here; SQL Server gives int, decimal, float
                // and datetime precedence over nvarchar, and datetime over float and decimal, so 1
                // + '2' is int 3 there.
                if (ts.Any(c => c.Type == "nvarchar")) return "nvarchar";
                if (ts.Any(c => c.Type == "float" || c.Type == "real")) return "float";
                if (ts.Any(c => c.Type == "decimal")) return "decimal(38," + ts.Max(c => c.Type == "decimal" ? c.Scale : 0) + ")";
                if (ts.Any(c => c.Type == "datetime")) return "datetime";
                return ts.Any(c => c.Type == "bigint") ? "bigint" : "int";
            }
            if (e[0].K == K.Word && e.Count > 2 && e[1].Is("(") && Close(e, 1) == e.Count - 1)
            {
                var inner = e.GetRange(2, e.Count - 3);
                var first = new List<Tok>();
                for (int i = 0, d = 0; i < inner.Count; i++) { if (inner[i].Is("(")) d++; else if (inner[i].Is(")")) d--; if (d == 0 && inner[i].Is(",")) break; first.Add(inner[i]); }
                switch (e[0].U)
                {
                    case "COUNT": return "int";
                    case "COUNT_BIG": return "bigint";
                    case "SUM": case "AVG": case "MAX": case "MIN": case "ABS": case "ISNULL": case "COALESCE": case "ROUND": case "CEILING": case "FLOOR":
                        var ft = InferType(first, colType, varType);
                        return ft == "bit" || ft == "tinyint" || ft == "smallint" ? (e[0].U == "MAX" || e[0].U == "MIN" || e[0].U == "ISNULL" ? ft : "int") : ft;
                    case "LEN": case "CHARINDEX": case "HAS_DBACCESS": case "DATEDIFF": case "DATEPART": case "YEAR": case "MONTH": case "DAY": case "DATALENGTH": case "PATINDEX": case "ISNUMERIC": return "int";
                    case "GETDATE": case "GETUTCDATE": case "DATEADD": return "datetime";
                    case "SCOPE_IDENTITY": case "IDENT_CURRENT": return "decimal(38,0)";
                    case "NEWID": return "uniqueidentifier";
                    case "CONVERT": return Join(first).Replace(" ", "");
                    case "CAST":
                        int a = inner.FindLastIndex(x => x.Is("AS"));
                        return a < 0 ? null : Join(inner.GetRange(a + 1, inner.Count - a - 1)).Replace(" ", "");
                }
                if (StringFns.Contains(e[0].S)) return "nvarchar";
            }
            return null;
        }
    }
}
