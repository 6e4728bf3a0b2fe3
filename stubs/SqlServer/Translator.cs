// Turns T-SQL tokens into SQLite text: [names], N'' literals, dbo. prefixes, TOP n -> LIMIT n,
// '+' -> t_add (adds numbers, joins text), T-SQL functions -> SQLite or the t_* functions of Functions.cs,
// @variables -> SQLite parameters, CREATE TABLE with SQL Server types and identity.
using System.Collections.Generic;
using System.Linq;

namespace SqlServerStandIn
{
    class Translator
    {
        public const string Now = "strftime('%Y-%m-%d %H:%M:%f', 'now', 'localtime')";

        static readonly HashSet<string> Keywords = new HashSet<string>(new[] {
            "SELECT", "FROM", "WHERE", "AND", "OR", "NOT", "AS", "ON", "JOIN", "LEFT", "RIGHT", "INNER", "OUTER",
            "CROSS", "FULL", "GROUP", "BY", "ORDER", "HAVING", "ASC", "DESC", "IN", "IS", "LIKE", "BETWEEN", "EXISTS",
            "DISTINCT", "UNION", "ALL", "ANY", "SOME", "INTO", "VALUES", "SET", "UPDATE", "DELETE", "INSERT", "WHEN",
            "THEN", "ELSE", "END", "ESCAPE", "LIMIT", "COLLATE", "DEFAULT", "EXCEPT", "INTERSECT", "WITH", "OVER" });

        readonly List<Tok> t;
        // alias -> the T-SQL type of a CAST/CONVERT/DATEADD/GETDATE result column (SQLite declares none)
        public readonly Dictionary<string, string> CastTypes = new Dictionary<string, string>();
        public readonly Dictionary<string, string> VarColumns = new Dictionary<string, string>();   // alias -> @variable

        public Translator(List<Tok> tokens) { t = tokens; }

        public string All() => Level(0, t.Count);

        public int Match(int i)
        {
            for (int d = 0; i < t.Count; i++)
            {
                if (t[i].Is("(")) d++;
                else if (t[i].Is(")") && --d == 0) return i;
            }
            throw new SqlError("Incorrect syntax: missing ')'.");
        }

        // one nesting level [a, b): parenthesised groups and CASE..END recurse, '+' chains fold at the end
        public string Level(int a, int b)
        {
            var u = new List<(string s, int k)>();   // k: 0 operand, 1 arithmetic operator, 2 anything else
            string limit = null;
            for (int i = a; i < b;)
            {
                Tok k = t[i];
                if (k.Kind == K.Op)
                {
                    if (k.Text == "(")
                    {
                        int j = Match(i);
                        u.Add(("(" + Level(i + 1, j) + ")", 0));
                        i = j + 1;
                    }
                    else if (k.Text == ";") i++;
                    else
                    {
                        u.Add((k.Text == "!<" ? ">=" : k.Text == "!>" ? "<=" : k.Text, "+-*/%".Contains(k.Text) ? 1 : 2));
                        i++;
                    }
                    continue;
                }
                if (k.Kind == K.Str) { u.Add((Lit(k.Text), 0)); i++; continue; }
                if (k.Kind == K.Num) { u.Add((Num(k.Text), 0)); i++; continue; }
                if (k.Kind == K.Var)
                {
                    u.Add((Var(k.Text), 0));
                    int n = i + 1 < b && t[i + 1].Is("AS") ? i + 2 : i + 1;
                    if (n < b && (t[n].Kind == K.Name || t[n].Kind == K.Str || (t[n].Kind == K.Word && !Keywords.Contains(t[n].Up))))
                        VarColumns[t[n].Text] = k.Text;
                    i++;
                    continue;
                }
                if (k.Kind == K.Word)
                {
                    string up = k.Up;
                    if (up == "TOP")
                    {
                        if (t[i + 1].Is("(")) { int j = Match(i + 1); limit = Level(i + 2, j); i = j + 1; }
                        else { limit = t[i + 1].Text; i += 2; }
                        // PERCENT is skipped, so TOP 10 PERCENT becomes LIMIT 10 and gives ten
                        // rows, unlike SQL Server, which returns ten percent of the rows.
                        if (i < b && t[i].Is("PERCENT")) i++;
                        continue;
                    }
                    if (up == "CASE")
                    {
                        int j = i + 1;
                        for (int d = 1; j < b; j++)
                        {
                            if (t[j].Is("CASE")) d++;
                            else if (t[j].Is("END") && --d == 0) break;
                        }
                        u.Add(("CASE " + Level(i + 1, j) + " END", 0));
                        i = j + 1;
                        continue;
                    }
                    if (up == "WITH" && i + 2 < b && t[i + 1].Is("(") && t[i + 2].Is("NOLOCK")) { i = Match(i + 1) + 1; continue; }
                    if (up == "NULL") { u.Add(("NULL", 0)); i++; continue; }
                    if (up == "CURRENT_TIMESTAMP") { u.Add((Now, 0)); i++; continue; }
                    bool call = i + 1 < b && t[i + 1].Is("(");
                    if (Keywords.Contains(up) && !(call && (up == "LEFT" || up == "RIGHT")))
                    {
                        u.Add((k.Text, 2));
                        i++;
                        if (up == "INSERT" && i < b && !t[i].Is("INTO")) u.Add(("INTO", 2));
                        if (up == "DELETE" && i < b && !t[i].Is("FROM")) u.Add(("FROM", 2));
                        continue;
                    }
                    if (call)
                    {
                        int j = Match(i + 1);
                        u.Add((Func(k.Text, i + 2, j), 0));
                        int n = j + 1 < b && t[j + 1].Is("AS") ? j + 2 : j + 1;
                        if ((up == "CAST" || up == "CONVERT" || up == "DATEADD" || up == "GETDATE") && n < b &&
                            (t[n].Kind == K.Name || t[n].Kind == K.Str || (t[n].Kind == K.Word && !Keywords.Contains(t[n].Up))))
                            CastTypes[t[n].Text] = up.StartsWith("C") ? TypeOf(up, i + 2, j) : "datetime";
                        i = j + 1;
                        continue;
                    }
                }
                var parts = new List<Tok> { k };
                i++;
                while (i + 1 < b && t[i].Is("."))
                {
                    if (t[i + 1].Is(".")) { i++; continue; }
                    parts.Add(t[i + 1]);
                    i += 2;
                }
                u.Add((Ident(parts), 0));
            }
            return Fold(u) + (limit != null ? " LIMIT " + limit : "");
        }

        // a + b: t_add(a, b), so text joins and numbers add as in T-SQL; * / % bind tighter
        static string Fold(List<(string s, int k)> u)
        {
            var o = new List<string>();
            for (int i = 0; i < u.Count;)
            {
                int j = i;
                string first = u[i].k == 0 || u[i].s == "-" || u[i].s == "+" ? Term(u, ref j) : null;
                if (first == null) { o.Add(u[i].s); i++; continue; }
                string acc = first;
                bool plus = false;
                var plain = new List<string> { first };
                while (j < u.Count && u[j].k == 1 && (u[j].s == "+" || u[j].s == "-"))
                {
                    int jj = j + 1;
                    string term = Term(u, ref jj);
                    if (term == null) break;
                    plain.Add(u[j].s);
                    plain.Add(term);
                    if (u[j].s == "+") { acc = "t_add(" + acc + ", " + term + ")"; plus = true; }
                    else acc = acc + " - " + term;
                    j = jj;
                }
                o.Add(plus ? acc : string.Join(" ", plain));
                i = j;
            }
            return string.Join(" ", o);
        }

        static string Term(List<(string s, int k)> u, ref int j)
        {
            string s = Unary(u, ref j);
            if (s == null) return null;
            while (j + 1 < u.Count && u[j].k == 1 && "*/%".Contains(u[j].s))
            {
                int jj = j + 1;
                string r = Unary(u, ref jj);
                if (r == null) break;
                s += " " + u[j].s + " " + r;
                j = jj;
            }
            return s;
        }

        static string Unary(List<(string s, int k)> u, ref int j)
        {
            int i = j;
            string pre = "";
            while (i < u.Count && (u[i].s == "-" || u[i].s == "+") && u[i].k == 1) pre += u[i++].s;
            if (i >= u.Count || u[i].k != 0) return null;
            j = i + 1;
            return pre + u[i].s;
        }

        string Func(string name, int a, int b)
        {
            string f = Call(name, a, b);
            // SQLite gives a function's result no type affinity: CAST gives it one, so that it compares with a
            // parameter of the other kind as T-SQL's implicit conversion does (year(d) = '2024')
            switch (name.ToLowerInvariant())
            {
                case "len": case "datalength": case "charindex": case "year": case "month": case "day": case "datepart":
                case "datediff":
                    return "CAST(" + f + " AS INTEGER)";
                case "left": case "right": case "substring":
                    return "CAST(" + f + " AS TEXT)";
                case "convert": case "cast":
                    string type = TypeOf(name.ToUpperInvariant(), a, b);
                    return type.Contains("int") ? "CAST(" + f + " AS INTEGER)" : type.Contains("char") ? "CAST(" + f + " AS TEXT)" : f;
            }
            return f;
        }

        // the type named in cast(x AS type) / convert(type, x) whose arguments are [a, b)
        string TypeOf(string fn, int a, int b) => fn == "CONVERT" ? RawText(a, Args(a, b)[0].b) : RawText(As(a, b) + 1, b);

        // the AS of cast(x AS type), outside any parentheses of x
        int As(int a, int b)
        {
            for (int i = a, d = 0; i < b; i++)
            {
                if (t[i].Is("(")) d++;
                else if (t[i].Is(")")) d--;
                else if (d == 0 && t[i].Is("AS")) return i;
            }
            throw new SqlError("Incorrect syntax near 'cast'.");
        }

        string Call(string name, int a, int b)
        {
            var args = Args(a, b);
            string A(int n) => Level(args[n].a, args[n].b);
            string Rest(int from) => string.Join(", ", Enumerable.Range(from, args.Count - from).Select(A));
            string Raw(int n) => Lit(RawText(args[n].a, args[n].b));
            switch (name.ToLowerInvariant())
            {
                case "getdate": case "sysdatetime": case "current_timestamp": return Now;
                case "isnull": return "ifnull(" + Rest(0) + ")";
                case "len": return "length(rtrim(" + A(0) + "))";
                // SQLite's length counts the characters of text, whereas SQL Server's DATALENGTH
                // counts bytes, two for each nvarchar character.
                case "datalength": return "length(" + A(0) + ")";
                case "left": return "substr(" + A(0) + ", 1, " + A(1) + ")";
                case "substring": return "substr(" + Rest(0) + ")";
                case "right": case "charindex": case "ceiling": case "floor": case "isnumeric": case "power": case "space":
                case "replicate":
                    return "t_" + name.ToLowerInvariant() + "(" + Rest(0) + ")";
                case "ascii": return "unicode(" + A(0) + ")";
                case "object_id": return "t_object_id(" + A(0) + ")";
                case "convert": return "t_convert(" + Raw(0) + ", " + Rest(1) + ")";
                case "cast": return "t_convert(" + Lit(RawText(As(a, b) + 1, b)) + ", " + Level(a, As(a, b)) + ")";
                case "year": case "month": case "day": return "t_datepart('" + name + "', " + A(0) + ")";
                case "datepart": case "datename": return "t_datepart(" + Raw(0) + ", " + A(1) + ")";
                case "datediff": return "t_datediff(" + Raw(0) + ", " + A(1) + ", " + A(2) + ")";
                case "dateadd": return "t_dateadd(" + Raw(0) + ", " + A(1) + ", " + A(2) + ")";
                // The table argument of ident_current is ignored, and both give the rowid of the
                // last insert on this connection, unlike SQL Server, where IDENT_CURRENT gives the
                // last identity of the named table in any session.
                case "scope_identity": case "ident_current": return "last_insert_rowid()";
                // This gives 32 lowercase hex digits without hyphens, unlike SQL Server's NEWID,
                // whose text form is uppercase and grouped 8-4-4-4-12 with hyphens.
                case "newid": return "lower(hex(randomblob(16)))";
                // Only the first argument of STR is used, whereas SQL Server's STR also takes a
                // length and a count of decimal places.
                case "str": return "t_convert('varchar(10)', " + A(0) + ")";
                default: return name + "(" + Rest(0) + ")";
            }
        }

        public List<(int a, int b)> Args(int a, int b)
        {
            var list = new List<(int, int)>();
            if (a >= b) return list;
            int s = a;
            for (int i = a, d = 0; i < b; i++)
            {
                if (t[i].Is("(")) d++;
                else if (t[i].Is(")")) d--;
                else if (d == 0 && t[i].Is(",")) { list.Add((s, i)); s = i + 1; }
            }
            list.Add((s, b));
            return list;
        }

        public string RawText(int a, int b) => string.Concat(t.Skip(a).Take(b - a).Select(x => x.Text)).ToLowerInvariant();

        static string Ident(List<Tok> parts)
        {
            if (parts.Count >= 3 && parts[1].Text.ToLowerInvariant() == "dbo") parts.RemoveRange(0, 2);
            else if (parts.Count >= 2 && parts[0].Text.ToLowerInvariant() == "dbo") parts.RemoveAt(0);
            return string.Join(".", parts.Select(p => p.Is("*") ? "*" : p.Kind == K.Name || p.Text.StartsWith("#") ? Quote(p.Text) : p.Text));
        }

        public static string Quote(string name) => "\"" + name.Replace("\"", "\"\"") + "\"";
        public static string Lit(string s) => "'" + s.Replace("'", "''") + "'";

        static string Num(string n)
        {
            if (!n.StartsWith("0x", System.StringComparison.OrdinalIgnoreCase)) return n;
            string h = n.Substring(2);
            return "X'" + (h.Length % 2 == 1 ? "0" : "") + h + "'";
        }

        static string Var(string v)
        {
            switch (v.ToLowerInvariant())
            {
                case "@@rowcount": return "@__rowcount";
                case "@@identity": return "last_insert_rowid()";
                // These are fixed at 0, unlike SQL Server, where @@ERROR gives the last
                // statement's error number and @@TRANCOUNT the count of open transactions.
                case "@@error": case "@@trancount": return "0";
                // Every connection gets 51, while SQL Server gives each session its own id.
                case "@@spid": return "51";
                case "@@version": return "'Microsoft SQL Server stand-in (SQLite)'";
                default:
                    if (v.StartsWith("@@")) throw new SqlError("Unknown global variable " + v + ".");
                    return v.ToLowerInvariant();
            }
        }

        // CREATE TABLE name ( columns and constraints ) [ON [PRIMARY]] -> SQLite, keeping the SQL Server
        // type names as SQLite's declared types (the TDS side reads them back for the column types).
        public string CreateTable(int i)
        {
            int open = i;
            while (!t[open].Is("(")) open++;
            var nameParts = t.Skip(i).Take(open - i).Where(x => !x.Is(".")).ToList();
            var tname = Ident(nameParts);
            bool temp = nameParts.Last().Text.StartsWith("#");
            int close = Match(open);
            var items = Args(open + 1, close);
            string identity = null;
            foreach (var (a, b) in items)
                for (int k = a; k < b; k++)
                    if (t[k].Is("IDENTITY")) identity = t[a].Text;
            var defs = new List<string>();
            foreach (var (a0, b) in items)
            {
                int a = a0;
                if (t[a].Is("CONSTRAINT")) a += 2;
                if (t[a].Is("PRIMARY") || t[a].Is("UNIQUE"))
                {
                    int g = a;
                    while (!t[g].Is("(")) g++;
                    var cols = Args(g + 1, Match(g)).Select(c => Quote(t[c.a].Text)).ToList();
                    bool pk = t[a].Is("PRIMARY");
                    if (pk && identity != null && cols.Count == 1 && string.Equals(cols[0], Quote(identity), System.StringComparison.OrdinalIgnoreCase)) continue;
                    defs.Add((pk && identity == null ? "PRIMARY KEY" : "UNIQUE") + " (" + string.Join(", ", cols) + ")");
                    continue;
                }
                // FOREIGN KEY, CHECK and INDEX table constraints are dropped, as are column
                // REFERENCES and CHECK clauses in ColumnDef, so unlike SQL Server they are not
                // enforced.
                if (t[a].Is("FOREIGN") || t[a].Is("CHECK") || t[a].Is("INDEX")) continue;
                defs.Add(ColumnDef(a, b, identity != null));
            }
            // A temp table is dropped before it is created, so creating a #table that already
            // exists replaces it without error, unlike SQL Server, which reports that the object
            // already exists.
            return (temp ? "DROP TABLE IF EXISTS temp." + tname + "; CREATE TEMP TABLE " : "CREATE TABLE ") + tname + " (" + string.Join(", ", defs) + ")";
        }

        public string ColumnDef(int a, int b, bool tableHasIdentity)
        {
            string col = Quote(t[a].Text);
            string type = t[a + 1].Text.ToLowerInvariant();
            int i = a + 2;
            if (i < b && t[i].Is("("))
            {
                int j = Match(i);
                type += "(" + RawText(i + 1, j).Replace("max", "-1") + ")";
                i = j + 1;
            }
            string extra = "";
            bool identity = false;
            for (; i < b; i++)
            {
                string up = t[i].Kind == K.Word ? t[i].Up : "";
                if (up == "IDENTITY") { identity = true; if (i + 1 < b && t[i + 1].Is("(")) i = Match(i + 1); }
                else if (up == "NOT" && i + 1 < b && t[i + 1].Is("NULL")) { extra += " NOT NULL"; i++; }
                else if (up == "CONSTRAINT" || up == "COLLATE") i++;
                else if (up == "PRIMARY") extra += tableHasIdentity ? " UNIQUE" : " PRIMARY KEY";
                else if (up == "UNIQUE") extra += " UNIQUE";
                else if (up == "REFERENCES") { i++; if (i + 1 < b && t[i + 1].Is("(")) i = Match(i + 1); }
                else if (up == "CHECK" && i + 1 < b && t[i + 1].Is("(")) i = Match(i + 1);
                else if (up == "DEFAULT")
                {
                    int s = ++i;
                    if (t[i].Is("(")) i = Match(i);
                    else if (t[i].Is("-") || t[i].Is("+")) i++;
                    else if (i + 1 < b && t[i + 1].Is("(")) i = Match(i + 1);
                    extra += " DEFAULT (" + Level(s, i + 1) + ")";
                }
            }
            // The IDENTITY seed and increment are skipped, so IDENTITY(100, 5) still starts at 1
            // and steps by 1, and the column becomes INTEGER whatever its declared type.
            if (identity) return col + " INTEGER PRIMARY KEY AUTOINCREMENT";
            bool text = type.Contains("char") || type.Contains("text") || type.Contains("xml") || type == "uniqueidentifier";
            bool date = type.Contains("date");
            return col + " " + type + extra + (text ? " COLLATE TSQL" : date ? " COLLATE TDATE" : "");
        }
    }
}
