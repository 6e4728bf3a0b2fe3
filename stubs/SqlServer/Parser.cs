// Splits T-SQL into statements (no ';' needed, as SQL Server reads it) and builds IF/WHILE/BEGIN..END trees.
using System.Collections.Generic;

namespace SqlServerStandIn
{
    class St
    {
        public string Kind;           // SQL BLOCK IF WHILE DECLARE SET EXEC EXECSQL RETURN PROC DDL RAISE BREAK CONTINUE
        public List<Tok> A;           // the statement's tokens, condition or expression
        public St Then, Else;
        public List<St> Body = new List<St>();
        public string Name;           // variable or procedure
        public string Source;         // CREATE PROCEDURE text
        public string Ret;            // EXEC @ret = proc
        public List<(string name, string type, List<Tok> init)> Vars = new List<(string, string, List<Tok>)>();
        public List<(string name, List<Tok> value)> Args = new List<(string, List<Tok>)>();
        public St(string kind) { Kind = kind; }
    }

    class Param
    {
        public string Name, Type;
        public List<Tok> Default;
    }

    class Parser
    {
        static readonly HashSet<string> Starts = new HashSet<string>(new[] {
            "SELECT", "INSERT", "UPDATE", "DELETE", "IF", "ELSE", "WHILE", "BEGIN", "END", "DECLARE", "SET", "EXEC",
            "EXECUTE", "RETURN", "CREATE", "ALTER", "DROP", "PRINT", "USE", "TRUNCATE", "GO", "COMMIT", "ROLLBACK",
            "RAISERROR", "BREAK", "CONTINUE" });

        readonly List<Tok> t;
        readonly string src;
        int p;

        public Parser(List<Tok> tokens, string source) { t = tokens; src = source; }

        public List<St> All()
        {
            var list = new List<St>();
            while (p < t.Count)
            {
                var s = p == 0 && t[0].Kind == K.Word && !Starts.Contains(t[0].Up) && !t[0].Is("WITH") ? Exec() : Stmt();
                if (s != null) list.Add(s);
            }
            return list;
        }

        bool At(string w) => p < t.Count && t[p].Is(w);
        bool AtStart => p >= t.Count || t[p].Is(";") || (t[p].Kind == K.Word && Starts.Contains(t[p].Up));

        St Stmt()
        {
            Tok k = t[p];
            if (k.Is(";")) { p++; return null; }
            string up = k.Kind == K.Word ? k.Up : "";
            St s;
            switch (up)
            {
                case "BEGIN":
                    p++;
                    // BEGIN TRAN here, and COMMIT and ROLLBACK below, are dropped, so no
                    // transaction is opened or undone, unlike SQL Server.
                    if (At("TRAN") || At("TRANSACTION")) { Until(false); return null; }
                    s = new St("BLOCK");
                    while (p < t.Count && !At("END")) { var x = Stmt(); if (x != null) s.Body.Add(x); }
                    p++;
                    return s;
                case "IF":
                case "WHILE":
                    p++;
                    s = new St(up) { A = Until(false) };
                    s.Then = Stmt();
                    while (At(";")) p++;
                    if (up == "IF" && At("ELSE")) { p++; s.Else = Stmt(); }
                    return s;
                case "DECLARE":
                    p++;
                    s = new St("DECLARE");
                    while (true)
                    {
                        string name = t[p++].Text;
                        if (At("AS")) p++;
                        if (At("CURSOR") || At("TABLE")) throw new SqlError("The stand-in does not support DECLARE " + t[p].Text + ".");
                        string type = Type();
                        List<Tok> init = null;
                        if (At("=")) { p++; init = Until(true); }
                        s.Vars.Add((name, type, init));
                        if (!At(",")) break;
                        p++;
                    }
                    return s;
                case "SET":
                    if (p + 2 < t.Count && t[p + 1].Kind == K.Var && t[p + 2].Is("="))
                    {
                        s = new St("SET") { Name = t[p + 1].Text };
                        p += 3;
                        s.A = Until(false);
                        return s;
                    }
                    // Any SET other than SET @var = ..., for example SET NOCOUNT ON, is read and
                    // discarded, where SQL Server would apply the option.
                    Until(false);
                    return null;
                case "EXEC":
                case "EXECUTE":
                    p++;
                    if (At("("))
                    {
                        int j = new Translator(t).Match(p);
                        s = new St("EXECSQL") { A = t.GetRange(p + 1, j - p - 1) };
                        p = j + 1;
                        return s;
                    }
                    return Exec();
                case "RETURN":
                    p++;
                    return new St("RETURN") { A = AtStart ? null : Until(false) };
                case "CREATE":
                case "ALTER":
                    if (p + 1 < t.Count && (t[p + 1].Is("PROC") || t[p + 1].Is("PROCEDURE")))
                    {
                        s = new St("PROC") { Name = ProcHeader(t, p + 2, out _, out _), Source = src.Substring(k.Pos) };
                        p = t.Count;
                        return s;
                    }
                    if (p + 1 < t.Count && t[p + 1].Is("VIEW")) { s = new St("DDL") { A = t.GetRange(p, t.Count - p) }; p = t.Count; return s; }
                    return new St("DDL") { A = Until(false) };
                case "DROP":
                case "TRUNCATE":
                    return new St("DDL") { A = Until(false) };
                // PRINT sends no message and USE switches no database here, unlike SQL Server. GO
                // is skipped too, although SQL Server itself answers GO with a syntax error, since
                // only client tools treat it as a batch separator.
                case "PRINT": case "USE": case "GO": case "COMMIT": case "ROLLBACK":
                    Until(false);
                    return null;
                case "BREAK":
                case "CONTINUE":
                    p++;
                    return new St(up);
                case "RAISERROR":
                    p++;
                    return new St("RAISE") { A = Until(false) };
                case "SELECT": case "INSERT": case "UPDATE": case "DELETE": case "WITH":
                    return new St("SQL") { A = Until(false) };
            }
            // Statements this switch does not name, such as MERGE or THROW, end here with a syntax
            // error, while SQL Server accepts them.
            throw new SqlError("Incorrect syntax near '" + k.Text + "'.");
        }

        St Exec()
        {
            string ret = null;
            if (p + 1 < t.Count && t[p].Kind == K.Var && t[p + 1].Is("=")) { ret = t[p].Text; p += 2; }
            var s = new St("EXEC") { Ret = ret, Name = Name() };
            while (!AtStart)
            {
                string name = null;
                if (p + 1 < t.Count && t[p].Kind == K.Var && t[p + 1].Is("=")) { name = t[p].Text; p += 2; }
                var v = Until(true);
                if (v.Count > 1 && (v[v.Count - 1].Is("OUTPUT") || v[v.Count - 1].Is("OUT"))) v.RemoveAt(v.Count - 1);
                s.Args.Add((name, v));
                if (!At(",")) break;
                p++;
            }
            return s;
        }

        // a dotted name; the last part is the object's name (database and dbo. parts are dropped)
        string Name()
        {
            string name = t[p++].Text;
            while (At(".")) { p++; if (!At(".")) name = t[p++].Text; }
            return name;
        }

        string Type()
        {
            string type = t[p++].Text.ToLowerInvariant();
            if (At("("))
            {
                int j = new Translator(t).Match(p);
                var tr = new Translator(t);
                type += "(" + tr.RawText(p + 1, j) + ")";
                p = j + 1;
            }
            if (At("VARYING")) p++;
            return type;
        }

        // the tokens of one statement (or one comma-separated item): up to the next statement keyword at depth 0
        List<Tok> Until(bool comma)
        {
            int start = p, depth = 0, cases = 0;
            string first = t[p].Kind == K.Word ? t[p].Up : "";
            bool sel = first == "SELECT", set = false;
            for (; p < t.Count; p++)
            {
                Tok k = t[p];
                if (k.Is("(")) { depth++; continue; }
                if (k.Is(")")) { depth--; continue; }
                if (depth > 0) continue;
                if (k.Is(";") || (comma && k.Is(","))) break;
                if (k.Kind != K.Word) continue;
                string u = k.Up;
                if (u == "CASE") { cases++; continue; }
                if (cases > 0) { if (u == "END") cases--; continue; }
                if (p == start || !Starts.Contains(u)) continue;
                if (u == "SELECT" && ((first == "INSERT" && !sel) || t[p - 1].Is("UNION") || t[p - 1].Is("ALL") || t[p - 1].Is("EXCEPT") || t[p - 1].Is("INTERSECT")))
                { sel = true; continue; }
                if (u == "SET" && first == "UPDATE" && !set) { set = true; continue; }
                break;
            }
            return t.GetRange(start, p - start);
        }

        // CREATE PROCEDURE name [(] @p type [= default] [OUTPUT], ... [)] [WITH ...] AS body
        public static string ProcHeader(List<Tok> t, int p, out List<Param> ps, out int body)
        {
            var parser = new Parser(t, null) { p = p };
            string name = parser.Name();
            ps = new List<Param>();
            if (parser.At("(")) parser.p++;
            while (parser.p < t.Count && t[parser.p].Kind == K.Var)
            {
                var prm = new Param { Name = t[parser.p++].Text };
                if (parser.At("AS")) parser.p++;
                prm.Type = parser.Type();
                if (parser.At("="))
                {
                    parser.p++;
                    int s = parser.p;
                    if (parser.At("-") || parser.At("+")) parser.p++;
                    parser.p++;
                    prm.Default = t.GetRange(s, parser.p - s);
                }
                while (parser.At("OUTPUT") || parser.At("OUT") || parser.At("READONLY")) parser.p++;
                ps.Add(prm);
                if (parser.At(",")) parser.p++;
            }
            if (parser.At(")")) parser.p++;
            // Only one word after WITH is skipped, so a list of procedure options or WITH EXECUTE
            // AS ... is not read the way SQL Server reads it.
            if (parser.At("WITH")) parser.p += 2;
            if (parser.At("AS")) parser.p++;
            body = parser.p;
            return name;
        }

        public static List<Param> Params(string decl)
        {
            var toks = Lexer.Lex("x " + decl);
            ProcHeader(toks, 0, out var ps, out _);
            return ps;
        }

        public static List<St> Body(List<Tok> t, string src, int from)
        {
            var parser = new Parser(t, src) { p = from };
            var list = new List<St>();
            while (parser.p < t.Count) { var s = parser.Stmt(); if (s != null) list.Add(s); }
            return list;
        }
    }
}
