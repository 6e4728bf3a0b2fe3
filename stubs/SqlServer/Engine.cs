// Runs T-SQL statement by statement on SQLite: batches, stored procedures (kept in the table sys_procs),
// variables, IF/WHILE, EXEC (named, positional, dynamic), sp_executesql; results go to an ISink.
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Data.Sqlite;
using SQLitePCL;

namespace SqlServerStandIn
{
    class Rs
    {
        public string[] Names, Decl;
        public List<object[]> Rows = new List<object[]>();
    }

    interface ISink
    {
        void Rows(Rs rs);
        void Done(byte token, ushort status, ushort cmd, long count);
        void ReturnStatus(int value);
    }

    class Scope
    {
        readonly Dictionary<string, (string type, object v)> d = new Dictionary<string, (string, object)>(StringComparer.OrdinalIgnoreCase);
        public void Declare(string n, string type, object v) => d[n] = (type, Values.Convert(type, v, null));
        public string TypeOf(string n) => d.TryGetValue(n, out var x) ? x.type : null;
        public bool TryGet(string n, out object v) { v = d.TryGetValue(n, out var x) ? x.v : null; return d.ContainsKey(n); }
        public void Set(string n, object v)
        {
            if (!d.TryGetValue(n, out var x)) throw new SqlError("Must declare the scalar variable \"" + n + "\".");
            d[n] = (x.type, Values.Convert(x.type, v, null));
        }
    }

    class Engine
    {
        class Flow : Exception
        {
            public string Kind;
            public int Value;
            public override string Message => Kind + " outside a loop or procedure.";
        }

        static readonly object DefaultArg = new object();
        static readonly Dictionary<string, (List<Param> ps, List<St> body)> Procs = new Dictionary<string, (List<Param>, List<St>)>();
        static readonly HashSet<string> Objects = new HashSet<string>();

        readonly sqlite3 db;
        public ISink Out;
        int depth;
        long rowCount;

        public Engine(SqliteConnection con)
        {
            db = con.Handle;
            Script("CREATE TABLE IF NOT EXISTS sys_procs (name TEXT PRIMARY KEY COLLATE NOCASE, source TEXT)");
            RefreshObjects();
        }

        public void Init()
        {
            Script(@"CREATE TABLE sysproperties (id int, smallid smallint, type tinyint, name nvarchar(128) COLLATE TSQL, value nvarchar(4000));
CREATE VIEW sysobjects AS SELECT t_object_id(name) AS id, name, CASE type WHEN 'view' THEN 'V' ELSE 'U' END AS xtype,
  CASE type WHEN 'view' THEN 'V' ELSE 'U' END AS type FROM sqlite_master WHERE type IN ('table', 'view') AND name NOT LIKE 'sqlite%'
  UNION ALL SELECT t_object_id(name), name, 'P', 'P' FROM sys_procs;
CREATE VIEW syscolumns AS SELECT t_object_id(m.name) AS id, c.name AS name, c.cid + 1 AS colid, c.type AS type
  FROM sqlite_master m JOIN pragma_table_info(m.name) c WHERE m.type IN ('table', 'view');");
            RefreshObjects();
            Batch(@"CREATE PROCEDURE sp_addextendedproperty @name nvarchar(128), @value nvarchar(4000) = NULL,
  @level0type varchar(128) = NULL, @level0name nvarchar(128) = NULL, @level1type varchar(128) = NULL,
  @level1name nvarchar(128) = NULL, @level2type varchar(128) = NULL, @level2name nvarchar(128) = NULL AS
INSERT INTO sysproperties (id, smallid, type, name, value)
SELECT object_id(@level1name), isnull((SELECT colid FROM syscolumns WHERE id = object_id(@level1name) AND lower(name) = lower(@level2name)), 0), 4, @name, @value");
        }

        public void Batch(string sql, Scope sc = null)
        {
            var toks = Lexer.Lex(sql);
            var list = new Parser(toks, sql).All();
            sc = sc ?? new Scope();
            try { foreach (var s in list) Run(s, sc); }
            catch (Flow f) when (f.Kind == "RETURN") { }
        }

        public int Rpc(string name, List<(string name, object value)> args) => Call(name, args);

        void Run(St s, Scope sc)
        {
            switch (s.Kind)
            {
                case "BLOCK":
                    foreach (var x in s.Body) Run(x, sc);
                    break;
                case "IF":
                    if (Truth(s.A, sc)) Run(s.Then, sc);
                    else if (s.Else != null) Run(s.Else, sc);
                    break;
                case "WHILE":
                    while (Truth(s.A, sc))
                    {
                        try { Run(s.Then, sc); }
                        catch (Flow f) when (f.Kind == "BREAK") { break; }
                        catch (Flow f) when (f.Kind == "CONTINUE") { }
                    }
                    break;
                case "BREAK":
                case "CONTINUE":
                    throw new Flow { Kind = s.Kind };
                case "RETURN":
                    throw new Flow { Kind = "RETURN", Value = s.A == null ? 0 : Convert.ToInt32(Eval(s.A, sc)) };
                case "DECLARE":
                    foreach (var v in s.Vars) sc.Declare(v.name, v.type, v.init == null ? null : Eval(v.init, sc));
                    break;
                case "SET":
                    sc.Set(s.Name, Eval(s.A, sc));
                    break;
                case "SQL":
                    Sql(s.A, sc);
                    break;
                case "EXEC":
                    var args = s.Args.Select(a => (a.name, a.value.Count == 1 && a.value[0].Is("DEFAULT") ? DefaultArg : Eval(a.value, sc))).ToList();
                    string proc = s.Name;
                    if (proc.StartsWith("@") && sc.TryGet(proc, out var pn)) proc = Convert.ToString(pn);
                    int ret = Call(proc, args);
                    if (s.Ret != null) sc.Set(s.Ret, (long)ret);
                    if (depth == 0)
                    {
                        Out?.ReturnStatus(ret);
                        Out?.Done(0xFE, 0x01, 0xE0, 0);
                    }
                    break;
                case "EXECSQL":
                    Batch(Convert.ToString(Eval(s.A, sc)));
                    break;
                case "PROC":
                    SaveProc(s.Name, s.Source);
                    break;
                case "DDL":
                    Ddl(s.A);
                    break;
                case "RAISE":
                    var tr = new Translator(s.A);
                    int open = s.A[0].Is("(") ? 1 : 0;
                    var first = tr.Args(open, open == 1 ? tr.Match(0) : s.A.Count)[0];
                    throw new SqlError(Convert.ToString(Eval(s.A.GetRange(first.a, first.b - first.a), sc)));
            }
        }

        int Call(string name, List<(string name, object value)> args)
        {
            if (name.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase)) return ExecuteSql(args);
            var proc = Proc(name);
            var sc = new Scope();
            foreach (var a in args)
                if (a.name != null && !proc.ps.Any(x => x.Name.Equals(a.name, StringComparison.OrdinalIgnoreCase)))
                    throw new SqlError(a.name + " is not a parameter for procedure " + name + ".");
            int positional = args.TakeWhile(a => a.name == null).Count();
            if (positional > proc.ps.Count) throw new SqlError("Procedure or function " + name + " has too many arguments specified.");
            for (int i = 0; i < proc.ps.Count; i++)
            {
                var prm = proc.ps[i];
                int k = i < positional ? i : args.FindIndex(a => prm.Name.Equals(a.name, StringComparison.OrdinalIgnoreCase));
                object v = k < 0 ? DefaultArg : args[k].value;
                if (v == DefaultArg)
                {
                    if (prm.Default == null) throw new SqlError("Procedure or function '" + name + "' expects parameter '" + prm.Name + "', which was not supplied.");
                    v = Eval(prm.Default, sc);
                }
                sc.Declare(prm.Name, prm.Type, v);
            }
            return RunBody(proc.body, sc);
        }

        // sp_executesql @stmt, @params, @p1 = v1, ...
        int ExecuteSql(List<(string name, object value)> args)
        {
            string stmt = Convert.ToString(args[0].value);
            bool decl = args.Count > 1 && (args[1].name == null || args[1].name.Equals("@params", StringComparison.OrdinalIgnoreCase));
            var ps = decl ? Parser.Params(Convert.ToString(args[1].value)) : new List<Param>();
            var sc = new Scope();
            int next = decl ? 2 : 1;
            foreach (var prm in ps)
            {
                int k = args.FindIndex(a => prm.Name.Equals(a.name, StringComparison.OrdinalIgnoreCase));
                if (k < 0 && next < args.Count && args[next].name == null) k = next++;
                // A declared parameter with no argument becomes NULL here, whereas SQL Server's
                // sp_executesql rejects the call as missing that parameter.
                sc.Declare(prm.Name, prm.Type, k < 0 ? null : args[k].value);
            }
            var toks = Lexer.Lex(stmt);
            return RunBody(new Parser(toks, stmt).All(), sc);
        }

        int RunBody(List<St> body, Scope sc)
        {
            depth++;
            try
            {
                foreach (var s in body) Run(s, sc);
                return 0;
            }
            catch (Flow f) when (f.Kind == "RETURN") { return f.Value; }
            finally { depth--; }
        }

        (List<Param> ps, List<St> body) Proc(string name)
        {
            string key = name.ToLowerInvariant();
            if (Procs.TryGetValue(key, out var p)) return p;
            var sc = new Scope();
            sc.Declare("@n", "nvarchar", name);
            var rs = Query("SELECT source FROM sys_procs WHERE name = @n", sc, out _);
            if (rs.Rows.Count == 0) throw new SqlError("Could not find stored procedure '" + name + "'.");
            string src = (string)rs.Rows[0][0];
            var toks = Lexer.Lex(src);
            Parser.ProcHeader(toks, 2, out var ps, out int body);
            return Procs[key] = (ps, Parser.Body(toks, src, body));
        }

        void SaveProc(string name, string source)
        {
            var sc = new Scope();
            sc.Declare("@n", "nvarchar", name);
            sc.Declare("@s", "ntext", source);
            Query("INSERT OR REPLACE INTO sys_procs (name, source) VALUES (@n, @s)", sc, out _);
            Procs.Remove(name.ToLowerInvariant());
            RefreshObjects();
        }

        void Sql(List<Tok> a, Scope sc)
        {
            var targets = new List<string>();
            if (a[0].Is("SELECT") && a.Count > 2 && a[1].Kind == K.Var && a[2].Is("="))
            {
                var rest = new List<Tok> { a[0] };
                for (int i = 1, d = 0; i < a.Count; i++)
                {
                    if (a[i].Is("(")) d++;
                    else if (a[i].Is(")")) d--;
                    if (d == 0 && (i == 1 || a[i - 1].Is(",")) && a[i].Kind == K.Var && i + 1 < a.Count && a[i + 1].Is("="))
                    {
                        targets.Add(a[i].Text);
                        i++;
                        continue;
                    }
                    rest.Add(a[i]);
                }
                a = rest;
            }
            if (a[0].Is("UPDATE")) a = UpdateFrom(a);
            var tr = new Translator(a);
            var rs = Query(tr.All(), sc, out int changes);
            for (int i = 0; rs != null && i < rs.Decl.Length; i++)
            {
                if (rs.Decl[i] == null && tr.CastTypes.TryGetValue(rs.Names[i], out string type)) rs.Decl[i] = type;
                if (rs.Decl[i] == null && (tr.VarColumns.TryGetValue(rs.Names[i], out string v) || rs.Names[i].StartsWith("@"))) rs.Decl[i] = sc.TypeOf(v ?? rs.Names[i]);
            }
            if (targets.Count > 0)
            {
                if (rs.Rows.Count > 0)
                    for (int i = 0; i < targets.Count; i++) sc.Set(targets[i], rs.Rows[rs.Rows.Count - 1][i]);
                rowCount = rs.Rows.Count;
                return;
            }
            string first = a[0].Up;
            if (rs != null)
            {
                Out?.Rows(rs);
                rowCount = rs.Rows.Count;
                Done(0xC1);
            }
            else
            {
                rowCount = changes;
                Done((ushort)(first == "INSERT" ? 0xC3 : first == "DELETE" ? 0xC4 : 0xC5));
            }
        }

        // UPDATE t SET .. FROM t [a] JOIN x ON c WHERE w -> UPDATE t [AS a] SET .. FROM x WHERE (c) AND (w):
        // SQLite's UPDATE .. FROM must not name the target again
        static List<Tok> UpdateFrom(List<Tok> a)
        {
            int set = a.FindIndex(x => x.Is("SET")), from = -1, where = a.Count;
            for (int i = set, d = 0; i < a.Count; i++)
            {
                if (a[i].Is("(")) d++;
                else if (a[i].Is(")")) d--;
                else if (d == 0 && a[i].Is("FROM") && from < 0) from = i;
                else if (d == 0 && a[i].Is("WHERE") && from > 0) { where = i; break; }
            }
            if (from < 0) return a;
            int k = from + 1;
            while (k + 2 < a.Count && a[k + 1].Is(".")) k += 2;
            string target = a[set - 1].Text, table = a[k].Text, alias = null;
            k++;
            if (k < where && a[k].Is("AS")) k++;
            if (k < where && (a[k].Kind == K.Name || (a[k].Kind == K.Word && !new[] { "JOIN", "INNER", "LEFT", "WHERE" }.Any(a[k].Is)))) alias = a[k++].Text;
            if (!target.Equals(table, StringComparison.OrdinalIgnoreCase) && !target.Equals(alias, StringComparison.OrdinalIgnoreCase)) return a;
            Tok W(string text) => new Tok(K.Word, text, 0, 0);
            var r = new List<Tok> { a[0], new Tok(K.Name, table, 0, 0) };
            if (alias != null) r.AddRange(new[] { W("AS"), new Tok(K.Name, alias, 0, 0) });
            r.AddRange(a.GetRange(set, from - set + 1));
            if (k < where && a[k].Is(",")) k++;
            if (k < where && a[k].Is("INNER")) k++;
            var cond = new List<Tok>();
            if (k < where && a[k].Is("JOIN"))
            {
                int on = a.FindIndex(k, x => x.Is("ON")), end = on + 1;
                for (int d = 0; end < where && (d > 0 || !(a[end].Is("JOIN") || a[end].Is("INNER") || a[end].Is("LEFT"))); end++)
                    d += a[end].Is("(") ? 1 : a[end].Is(")") ? -1 : 0;
                r.AddRange(a.GetRange(k + 1, on - k - 1));
                r.AddRange(a.GetRange(end, where - end));
                cond.Add(new Tok(K.Op, "(", 0, 0));
                cond.AddRange(a.GetRange(on + 1, end - on - 1));
                cond.Add(new Tok(K.Op, ")", 0, 0));
            }
            else r.AddRange(a.GetRange(k, where - k));
            if (cond.Count > 0) { r.Add(W("WHERE")); r.AddRange(cond); }
            if (where < a.Count) { r.Add(W(cond.Count > 0 ? "AND" : "WHERE")); r.AddRange(a.GetRange(where + 1, a.Count - where - 1)); }
            return r;
        }

        void Done(ushort cmd) => Out?.Done((byte)(depth > 0 ? 0xFF : 0xFD), 0x11, cmd, rowCount);

        void Ddl(List<Tok> a)
        {
            var tr = new Translator(a);
            string w1 = a[0].Up, w2 = a.Count > 1 ? a[1].Up : "";
            int n = 2;
            // DROP TABLE and DROP VIEW always run with IF EXISTS, so dropping a missing object
            // passes silently here, while SQL Server raises an error.
            if (a.Count > 3 && a[2].Is("IF") && a[3].Is("EXISTS")) n = 4;
            if (w1 == "CREATE" && w2 == "TABLE") Script(tr.CreateTable(2));
            else if (w1 == "CREATE" && w2 == "VIEW")
            {
                int i = a.FindIndex(x => x.Is("AS"));
                Script("CREATE VIEW " + tr.Level(2, i) + " AS " + tr.Level(i + 1, a.Count));
            }
            else if ((w1 == "DROP" || w1 == "TRUNCATE") && (w2 == "PROC" || w2 == "PROCEDURE"))
            {
                var sc = new Scope();
                sc.Declare("@n", "nvarchar", a[a.Count - 1].Text);
                // Dropping a procedure that does not exist deletes nothing and raises no error.
                // SQL Server reports that it cannot drop it.
                Query("DELETE FROM sys_procs WHERE name = @n", sc, out _);
                Procs.Remove(a[a.Count - 1].Text.ToLowerInvariant());
            }
            else if (w1 == "DROP" && (w2 == "TABLE" || w2 == "VIEW")) Script("DROP " + w2 + " IF EXISTS " + tr.Level(n, a.Count));
            else if (w1 == "TRUNCATE") Script("DELETE FROM " + tr.Level(2, a.Count));
            else if (w1 == "ALTER" && w2 == "TABLE")
            {
                int i = a.FindIndex(x => x.Is("ADD"));
                // ADD CONSTRAINT is skipped without error, so the constraint is never enforced.
                // SQL Server would add it.
                if (i > 0 && !a[i + 1].Is("CONSTRAINT"))
                    foreach (var (s, e) in tr.Args(i + 1, a.Count))
                        Script("ALTER TABLE " + tr.Level(2, i) + " ADD COLUMN " + tr.ColumnDef(s, e, false));
            }
            else if (!(w1 == "CREATE" || w1 == "DROP") || !(w2 == "INDEX" || w2 == "UNIQUE" || w2 == "CLUSTERED" || w2 == "NONCLUSTERED" || w2 == "DATABASE" || w2 == "STATISTICS"))
                throw new SqlError("The stand-in does not support " + w1 + " " + w2 + ".");
            // CREATE or DROP of an INDEX, DATABASE or STATISTICS gets here having done nothing, so
            // unique indexes are not enforced. SQL Server would act on these statements.
            RefreshObjects();
        }

        object Eval(List<Tok> e, Scope sc)
        {
            if (e.Count == 1)
            {
                Tok k = e[0];
                if (k.Kind == K.Str) return k.Text;
                if (k.Is("NULL")) return null;
                if (k.Kind == K.Var && !k.Text.StartsWith("@@"))
                {
                    if (!sc.TryGet(k.Text, out var v)) throw new SqlError("Must declare the scalar variable \"" + k.Text + "\".");
                    return v;
                }
            }
            var rs = Query("SELECT " + new Translator(e).All(), sc, out _);
            return rs.Rows.Count > 0 ? rs.Rows[0][0] : null;
        }

        bool Truth(List<Tok> cond, Scope sc)
        {
            var rs = Query("SELECT CASE WHEN " + new Translator(cond).All() + " THEN 1 ELSE 0 END", sc, out _);
            return Convert.ToInt64(rs.Rows[0][0]) == 1;
        }

        void Script(string sql)
        {
            if (raw.sqlite3_exec(db, sql) != raw.SQLITE_OK) throw new SqlError(raw.sqlite3_errmsg(db).utf8_to_string());
        }

        // one SQLite statement, @parameters bound from the scope; null when it returns no columns
        Rs Query(string sql, Scope sc, out int changes)
        {
            changes = 0;
            if (raw.sqlite3_prepare_v2(db, sql, out sqlite3_stmt st) != raw.SQLITE_OK) throw new SqlError(raw.sqlite3_errmsg(db).utf8_to_string());
            if (st == null || st.IsInvalid) return null;
            using (st)
            {
                for (int i = 1; i <= raw.sqlite3_bind_parameter_count(st); i++)
                {
                    string name = raw.sqlite3_bind_parameter_name(st, i).utf8_to_string();
                    object v = rowCount;
                    if (name != "@__rowcount" && !sc.TryGet(name, out v)) throw new SqlError("Must declare the scalar variable \"" + name + "\".");
                    Bind(st, i, v);
                }
                int nc = raw.sqlite3_column_count(st);
                Rs rs = null;
                if (nc > 0)
                {
                    rs = new Rs { Names = new string[nc], Decl = new string[nc] };
                    for (int i = 0; i < nc; i++)
                    {
                        rs.Names[i] = raw.sqlite3_column_name(st, i).utf8_to_string();
                        rs.Decl[i] = raw.sqlite3_column_decltype(st, i).utf8_to_string();
                    }
                }
                int rc;
                while ((rc = raw.sqlite3_step(st)) == raw.SQLITE_ROW)
                {
                    if (rs == null) continue;
                    var row = new object[nc];
                    for (int i = 0; i < nc; i++)
                    {
                        switch (raw.sqlite3_column_type(st, i))
                        {
                            case raw.SQLITE_INTEGER: row[i] = raw.sqlite3_column_int64(st, i); break;
                            case raw.SQLITE_FLOAT: row[i] = raw.sqlite3_column_double(st, i); break;
                            case raw.SQLITE_TEXT: row[i] = raw.sqlite3_column_text(st, i).utf8_to_string(); break;
                            case raw.SQLITE_BLOB: row[i] = raw.sqlite3_column_blob(st, i).ToArray(); break;
                        }
                    }
                    rs.Rows.Add(row);
                }
                if (rc != raw.SQLITE_DONE) throw new SqlError(raw.sqlite3_errmsg(db).utf8_to_string());
                changes = raw.sqlite3_changes(db);
                return rs;
            }
        }

        static void Bind(sqlite3_stmt st, int i, object v)
        {
            switch (v)
            {
                case null: raw.sqlite3_bind_null(st, i); break;
                case long l: raw.sqlite3_bind_int64(st, i, l); break;
                case double d: raw.sqlite3_bind_double(st, i, d); break;
                case byte[] b: raw.sqlite3_bind_blob(st, i, b); break;
                default: raw.sqlite3_bind_text(st, i, Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture)); break;
            }
        }

        void RefreshObjects()
        {
            Objects.Clear();
            var rs = Query("SELECT name FROM sqlite_master WHERE type IN ('table', 'view') UNION ALL SELECT name FROM sys_procs", new Scope(), out _);
            foreach (var r in rs.Rows) Objects.Add(((string)r[0]).ToLowerInvariant());
        }

        // object_id('[dbo].[T]'): a stable id per table, view or procedure (a hash of its name); NULL if none
        public static object ObjectId(object name)
        {
            if (!(name is string s)) return null;
            s = s.Replace("[", "").Replace("]", "").Replace("\"", "");
            // Only the part after the last dot is kept, so schema prefixes are ignored and equal
            // names in different schemas share one id. SQL Server's object_id gives catalog ids,
            // not a hash of the name.
            s = s.Substring(s.LastIndexOf('.') + 1).ToLowerInvariant();
            if (!Objects.Contains(s)) return null;
            uint h = 2166136261;
            foreach (char c in s) h = (h ^ c) * 16777619;
            return (long)(h & 0x7FFFFFFF);
        }
    }
}
