// T-SQL conversions and the functions SQLite lacks (t_* in translated SQL), and the TSQL collation:
// text compares case-insensitively and ignores trailing blanks, as Chinese_PRC_CI_AS does; TDATE for datetime columns.
using System;
using System.Globalization;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn
{
    static class Values
    {
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
        public const string DateFormat = "yyyy-MM-dd HH:mm:ss.fff";

        public static bool TryDate(object v, out DateTime d)
        {
            d = default;
            switch (v)
            {
                case string s:
                    s = s.Trim();
                    if (s == "") { d = new DateTime(1900, 1, 1); return true; }   // as SQL Server converts ''
                    return DateTime.TryParse(s, Inv, DateTimeStyles.AllowWhiteSpaces, out d) || DateTime.TryParseExact(s, "yyyyMMdd", Inv, 0, out d);
                case long l: d = new DateTime(1900, 1, 1).AddDays(l); return true;
                case double x: d = new DateTime(1900, 1, 1).AddDays(x); return true;
            }
            return false;
        }

        public static DateTime Date(object v) =>
            TryDate(v, out var d) ? d : throw new SqlError("Conversion failed when converting date and/or time from character string.");

        public static string Str(object v) => v is double d ? d.ToString(Inv) : v is byte[] b ? BitConverter.ToString(b) : System.Convert.ToString(v, Inv);

        public static double Dbl(object v)
        {
            if (v is long l) return l;
            if (v is double d) return d;
            string s = Str(v).Trim();
            if (s == "") return 0;
            if (double.TryParse(s, NumberStyles.Float, Inv, out d)) return d;
            throw new SqlError("Error converting data type varchar to numeric: '" + s + "'.");
        }

        // CONVERT(type, v [, style]); also how a value takes a variable's or parameter's declared type
        public static object Convert(string type, object v, object style)
        {
            if (v == null || v is DBNull || type == null) return v is DBNull ? null : v;
            string t = type.ToLowerInvariant().Replace(" ", "");
            int open = t.IndexOf('(');
            string b = open < 0 ? t : t.Substring(0, open);
            string[] args = open < 0 ? new string[0] : t.Substring(open + 1).TrimEnd(')').Split(',');
            int size = args.Length > 0 && int.TryParse(args[0], out int n) ? n : -1;
            switch (b)
            {
                case "char": case "nchar": case "varchar": case "nvarchar": case "text": case "ntext": case "sysname": case "uniqueidentifier":
                    string r = style != null && v is string && TryDate(v, out var dt) ? Style(dt, System.Convert.ToInt32(style)) : Str(v);
                    // A type with no length keeps the whole string here, while SQL Server's
                    // CONVERT to char or varchar with no length cuts it to 30 characters.
                    return size > 0 && r.Length > size ? r.Substring(0, size) : r;
                case "int": case "bigint": case "smallint": case "tinyint":
                    if (v is long) return v;
                    // Text such as '1.5' truncates to 1 here; SQL Server raises a conversion error
                    // for such a string and truncates only numeric values.
                    return (long)Math.Truncate(Dbl(v));
                case "bit":
                    if (v is string s && bool.TryParse(s, out bool yes)) return yes ? 1L : 0L;
                    return Dbl(v) != 0 ? 1L : 0L;
                case "decimal": case "numeric": case "money": case "smallmoney":
                    int scale = b.EndsWith("money") ? 4 : args.Length > 1 ? int.Parse(args[1]) : 0;
                    return Math.Round(Dbl(v), scale, MidpointRounding.AwayFromZero);
                case "float": case "real":
                    return Dbl(v);
                case "datetime": case "smalldatetime": case "datetime2": case "date":
                    var d = Date(v);
                    return (b == "date" ? d.Date : d).ToString(DateFormat, Inv);
                case "binary": case "varbinary": case "image":
                    return v is string str ? System.Text.Encoding.Unicode.GetBytes(str) : v;
            }
            return v;
        }

        static string Style(DateTime d, int style)
        {
            switch (style)
            {
                case 20: case 120: return d.ToString("yyyy-MM-dd HH:mm:ss", Inv);
                case 21: case 121: return d.ToString(DateFormat, Inv);
                case 23: return d.ToString("yyyy-MM-dd", Inv);
                case 101: return d.ToString("MM/dd/yyyy", Inv);
                case 102: return d.ToString("yyyy.MM.dd", Inv);
                case 103: return d.ToString("dd/MM/yyyy", Inv);
                case 111: return d.ToString("yyyy/MM/dd", Inv);
                case 112: return d.ToString("yyyyMMdd", Inv);
                case 8: case 108: return d.ToString("HH:mm:ss", Inv);
                // Every unlisted style falls here with no padding, e.g. 'Jan 5 2024 3:04PM'; SQL
                // Server pads style 100 to 'Jan  5 2024  3:04PM' and rejects unknown style
                // numbers.
                default: return d.ToString("MMM d yyyy h:mmtt", Inv);
            }
        }
    }

    static class Functions
    {
        static object N(object v) => v is DBNull ? null : v;

        public static void Register(SqliteConnection c)
        {
            c.CreateCollation("TSQL", (x, y) => string.Compare(x.TrimEnd(' '), y.TrimEnd(' '), StringComparison.OrdinalIgnoreCase));
            // datetime columns hold text; '2024-01-15' and '2024-01-15 00:00:00.000' are the same moment
            c.CreateCollation("TDATE", (x, y) => Values.TryDate(x, out var a) && Values.TryDate(y, out var b) ? a.CompareTo(b) : string.CompareOrdinal(x, y));
            c.CreateFunction<object, object, object>("t_add", Add);
            c.CreateFunction<object, object, object>("t_right", (s, n) => N(s) == null || N(n) == null ? null : Right(Values.Str(s), (int)Values.Dbl(n)));
            c.CreateFunction<object, object, object>("t_charindex", (a, b) => CharIndex(a, b, 1L));
            c.CreateFunction<object, object, object, object>("t_charindex", CharIndex);
            c.CreateFunction<object, object, object>("t_convert", (t, v) => Values.Convert((string)t, N(v), null));
            c.CreateFunction<object, object, object, object>("t_convert", (t, v, s) => Values.Convert((string)t, N(v), N(s)));
            c.CreateFunction<object, object, object>("t_datepart", (p, d) => N(d) == null ? null : (object)DatePart(Part(p), Values.Date(d)));
            c.CreateFunction<object, object, object, object>("t_datediff", (p, a, b) => N(a) == null || N(b) == null ? null : (object)DateDiff(Part(p), Values.Date(a), Values.Date(b)));
            c.CreateFunction<object, object, object, object>("t_dateadd", (p, n, d) => N(n) == null || N(d) == null ? null : DateAdd(Part(p), (int)Values.Dbl(n), Values.Date(d)).ToString(Values.DateFormat, CultureInfo.InvariantCulture));
            c.CreateFunction<object, object>("t_object_id", v => Engine.ObjectId(N(v)));
            c.CreateFunction<object, object>("t_ceiling", v => N(v) == null ? null : (object)Math.Ceiling(Values.Dbl(v)));
            c.CreateFunction<object, object>("t_floor", v => N(v) == null ? null : (object)Math.Floor(Values.Dbl(v)));
            // Only what double.TryParse reads counts here; SQL Server's ISNUMERIC also gives 1 for
            // strings such as '$' alone.
            c.CreateFunction<object, object>("t_isnumeric", v => N(v) != null && double.TryParse(Values.Str(v), NumberStyles.Float, CultureInfo.InvariantCulture, out _) ? 1L : 0L);
            c.CreateFunction<object, object, object>("t_power", (x, y) => N(x) == null || N(y) == null ? null : (object)Math.Pow(Values.Dbl(x), Values.Dbl(y)));
            c.CreateFunction<object, object>("t_space", n => N(n) == null ? null : new string(' ', (int)Values.Dbl(n)));
            c.CreateFunction<object, object, object>("t_replicate", (s, n) => N(s) == null || N(n) == null ? null : string.Concat(System.Linq.Enumerable.Repeat(Values.Str(s), (int)Values.Dbl(n))));
        }

        // '+': text + text joins; a number with text that reads as a number adds, as T-SQL converts to the number
        static object Add(object a, object b)
        {
            a = N(a);
            b = N(b);
            if (a == null || b == null) return null;
            if (a is long x && b is long y) return x + y;
            if (!(a is string) && !(b is string)) return Values.Dbl(a) + Values.Dbl(b);
            if (a is string && b is string) return (string)a + (string)b;
            string s = (a as string ?? (string)b).Trim();
            object other = a is string ? b : a;
            if (other is long l && long.TryParse(s, out long ls)) return l + ls;
            if (double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out double d)) return Values.Dbl(other) + d;
            // Text that is not a number joins the number here, so 1 + 'abc' gives '1abc'; SQL
            // Server raises a conversion error.
            return Values.Str(a) + Values.Str(b);
        }

        /// <summary>
        /// A negative length gives an empty string here; SQL Server's RIGHT raises an invalid
        /// length error.
        /// </summary>
        static string Right(string s, int n) => n <= 0 ? "" : n >= s.Length ? s : s.Substring(s.Length - n);

        static object CharIndex(object needle, object hay, object start)
        {
            if (N(needle) == null || N(hay) == null) return null;
            int from = Math.Max(0, (int)Values.Dbl(N(start) ?? 1L) - 1);
            string h = Values.Str(hay);
            // The search ignores case under any collation here; SQL Server's CHARINDEX follows its
            // inputs' collation.
            return from > h.Length ? 0L : (long)h.IndexOf(Values.Str(needle), from, StringComparison.OrdinalIgnoreCase) + 1;
        }

        static string Part(object p)
        {
            switch (Values.Str(p).ToLowerInvariant())
            {
                case "yy": case "yyyy": return "year";
                case "qq": case "q": return "quarter";
                case "mm": case "m": return "month";
                case "dy": case "y": return "dayofyear";
                case "dd": case "d": return "day";
                case "wk": case "ww": return "week";
                case "dw": case "w": return "weekday";
                case "hh": return "hour";
                case "mi": case "n": return "minute";
                case "ss": case "s": return "second";
                case "ms": return "millisecond";
                default: return Values.Str(p).ToLowerInvariant();
            }
        }

        static long DatePart(string p, DateTime d)
        {
            switch (p)
            {
                case "year": return d.Year;
                case "quarter": return (d.Month - 1) / 3 + 1;
                case "month": return d.Month;
                case "dayofyear": return d.DayOfYear;
                case "day": return d.Day;
                case "week": return CultureInfo.InvariantCulture.Calendar.GetWeekOfYear(d, CalendarWeekRule.FirstDay, DayOfWeek.Sunday);
                // Sunday is always 1 here, as under SQL Server's default DATEFIRST 7; SQL Server
                // shifts this after SET DATEFIRST.
                case "weekday": return (int)d.DayOfWeek + 1;
                case "hour": return d.Hour;
                case "minute": return d.Minute;
                case "second": return d.Second;
                case "millisecond": return d.Millisecond;
            }
            throw new SqlError("'" + p + "' is not a recognized datepart option.");
        }

        static long DateDiff(string p, DateTime a, DateTime b)
        {
            switch (p)
            {
                case "year": return b.Year - a.Year;
                case "quarter": return b.Year * 4 + (b.Month - 1) / 3 - a.Year * 4 - (a.Month - 1) / 3;
                case "month": return b.Year * 12 + b.Month - a.Year * 12 - a.Month;
                case "day": case "dayofyear": case "weekday": return (b.Date - a.Date).Days;
                case "week": return (b.Date.AddDays(-(int)b.DayOfWeek) - a.Date.AddDays(-(int)a.DayOfWeek)).Days / 7;
                case "hour": return (long)(Trunc(b, TimeSpan.TicksPerHour) - Trunc(a, TimeSpan.TicksPerHour)).TotalHours;
                case "minute": return (long)(Trunc(b, TimeSpan.TicksPerMinute) - Trunc(a, TimeSpan.TicksPerMinute)).TotalMinutes;
                case "second": return (long)(Trunc(b, TimeSpan.TicksPerSecond) - Trunc(a, TimeSpan.TicksPerSecond)).TotalSeconds;
                case "millisecond": return (long)(b - a).TotalMilliseconds;
            }
            throw new SqlError("'" + p + "' is not a recognized datediff option.");
        }

        static DateTime Trunc(DateTime d, long unit) => new DateTime(d.Ticks - d.Ticks % unit);

        static DateTime DateAdd(string p, int n, DateTime d)
        {
            switch (p)
            {
                case "year": return d.AddYears(n);
                case "quarter": return d.AddMonths(3 * n);
                case "month": return d.AddMonths(n);
                case "day": case "dayofyear": case "weekday": return d.AddDays(n);
                case "week": return d.AddDays(7 * n);
                case "hour": return d.AddHours(n);
                case "minute": return d.AddMinutes(n);
                case "second": return d.AddSeconds(n);
                case "millisecond": return d.AddMilliseconds(n);
            }
            throw new SqlError("'" + p + "' is not a recognized dateadd option.");
        }
    }
}
