// Stand-in for Microsoft SQL Server: reads the T-SQL that the program sends (tokens, statements
// with IF/ELSE and BEGIN...END) and rewrites each statement for SQLite: bracketed names, dbo.,
// TOP, CAST/CONVERT, OBJECT_ID, COL_LENGTH, DATEADD/DATEDIFF units, ISNULL, @@IDENTITY and
// SCOPE_IDENTITY, + joining strings, and the sys./INFORMATION_SCHEMA views it asks about.
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServerStub;

enum K { Word, Name, Str, Num, Var, Op, Raw }

sealed record Tok(K K, string V)
{
    public readonly string U = V.ToUpperInvariant();
    public bool Is(string u) => (K == K.Word || K == K.Op) && U == u;
    public bool IsIdent => K == K.Word || K == K.Name;
}

abstract class Stmt { }
sealed class Simple : Stmt { public List<Tok> T; }
sealed class IfStmt : Stmt { public List<Tok> Cond; public Stmt Then, Else; }
sealed class Block : Stmt { public List<Stmt> Body = new(); }

static class TSql
{
    static readonly HashSet<string> Starts = new()
    {
        "SELECT", "INSERT", "UPDATE", "DELETE", "CREATE", "ALTER", "DROP", "IF", "BEGIN", "END", "ELSE",
        "DECLARE", "SET", "EXEC", "EXECUTE", "USE", "PRINT", "COMMIT", "ROLLBACK", "TRUNCATE", "RETURN", "WHILE"
    };

    public static List<Tok> Tokenize(string s)
    {
        var l = new List<Tok>();
        int i = 0, n = s.Length;
        while (i < n)
        {
            var c = s[i];
            if (char.IsWhiteSpace(c)) { i++; continue; }
            if (c == '-' && i + 1 < n && s[i + 1] == '-') { while (i < n && s[i] != '\n') i++; continue; }
            if (c == '/' && i + 1 < n && s[i + 1] == '*') { var e = s.IndexOf("*/", i + 2, StringComparison.Ordinal); i = e < 0 ? n : e + 2; continue; }
            if (c == '[' || c == '"' || c == '\'' || ((c == 'N' || c == 'n') && i + 1 < n && s[i + 1] == '\''))
            {
                if (c == 'N' || c == 'n') { i++; c = '\''; }
                var close = c == '[' ? ']' : c;
                var sb = new StringBuilder();
                for (i++; i < n; i++)
                {
                    if (s[i] == close)
                    {
                        if (i + 1 < n && s[i + 1] == close) { sb.Append(close); i++; continue; }
                        i++;
                        break;
                    }
                    sb.Append(s[i]);
                }
                l.Add(new Tok(c == '\'' ? K.Str : K.Name, sb.ToString()));
                continue;
            }
            if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(s[i + 1])))
            {
                var st = i;
                while (i < n && (char.IsLetterOrDigit(s[i]) || s[i] == '.')) i++;
                l.Add(new Tok(K.Num, s[st..i]));
                continue;
            }
            if (c == '@' || c == '_' || c == '#' || char.IsLetter(c))
            {
                var st = i++;
                while (i < n && (char.IsLetterOrDigit(s[i]) || s[i] is '_' or '@' or '#' or '$')) i++;
                l.Add(new Tok(c == '@' ? K.Var : K.Word, s[st..i]));
                continue;
            }
            if (i + 1 < n && s.Substring(i, 2) is "<=" or ">=" or "<>" or "!=" or "!<" or "!>" or "||")
            {
                l.Add(new Tok(K.Op, s.Substring(i, 2)));
                i += 2;
                continue;
            }
            l.Add(new Tok(K.Op, c.ToString()));
            i++;
        }
        return l;
    }

    // ---- statements ----

    public static List<Stmt> Parse(List<Tok> t)
    {
        var p = 0;
        var list = new List<Stmt>();
        while (p < t.Count)
        {
            var s = ParseStmt(t, ref p);
            if (s != null) list.Add(s);
        }
        return list;
    }

    static Stmt ParseStmt(List<Tok> t, ref int p)
    {
        while (p < t.Count && t[p].V == ";") p++;
        if (p >= t.Count) return null;
        var u = t[p].U;
        if (u == "IF" && t[p].K == K.Word)
        {
            var st = ++p;
            Scan(t, ref p, null);
            var s = new IfStmt { Cond = t.GetRange(st, p - st) };
            s.Then = ParseStmt(t, ref p);
            while (p < t.Count && t[p].V == ";") p++;
            if (p < t.Count && t[p].Is("ELSE")) { p++; s.Else = ParseStmt(t, ref p); }
            return s;
        }
        if (u == "BEGIN" && !(p + 1 < t.Count && t[p + 1].U is "TRAN" or "TRANSACTION" or "DIALOG" or "CONVERSATION" or "DISTRIBUTED"))
        {
            p++;
            var b = new Block();
            while (p < t.Count && !t[p].Is("END"))
            {
                if (t[p].V == ";") { p++; continue; }
                var s = ParseStmt(t, ref p);
                if (s != null) b.Body.Add(s);
            }
            p++;
            return b;
        }
        if (u is "END" && p + 1 < t.Count && t[p + 1].Is("CONVERSATION")) { }
        else if (u is "END" or "ELSE") { p++; return null; }
        var start = p++;
        Scan(t, ref p, u);
        return new Simple { T = t.GetRange(start, p - start) };
    }

    // Moves p to the start of the next statement. first is the keyword that began this one (null
    // for an IF condition), which decides which statement words still belong to it.
    static void Scan(List<Tok> t, ref int p, string first)
    {
        int depth = 0, cases = 0, joined = 0;
        for (; p < t.Count; p++)
        {
            var k = t[p];
            if (k.V == "(") { depth++; continue; }
            if (k.V == ")") { depth--; continue; }
            if (depth > 0 || k.K != K.Word) { if (depth == 0 && k.V == ";") return; continue; }
            if (k.U == "CASE") { cases++; continue; }
            if (k.U == "END" && cases > 0) { cases--; continue; }
            if (k.U == "ELSE" && cases > 0) continue;
            if (!Starts.Contains(k.U)) continue;
            if (first == null) return;
            var prev = t[p - 1].U;
            if (k.U == "SELECT" && (prev is "UNION" or "ALL" or "EXCEPT" or "INTERSECT" || (first == "INSERT" && joined++ == 0))) continue;
            if (k.U == "SET" && first == "UPDATE" && joined++ == 0) continue;
            if (k.U is "ALTER" or "DROP" && first == "ALTER" && joined++ == 0) continue;
            if (k.U == "IF" && first == "DROP" && prev is "TABLE" or "INDEX" or "VIEW" or "TRIGGER" or "PROCEDURE") continue;
            if (k.U is "DELETE" or "UPDATE" && prev == "ON") continue;
            if (first is "BEGIN" or "COMMIT" or "ROLLBACK" && k.U is "TRAN" or "TRANSACTION") continue;
            return;
        }
    }

    // ---- helpers on token lists ----

    public static int Match(List<Tok> t, int open)
    {
        for (int i = open, d = 0; i < t.Count; i++)
        {
            if (t[i].V == "(" && t[i].K == K.Op) d++;
            else if (t[i].V == ")" && t[i].K == K.Op && --d == 0) return i;
        }
        throw new SqlError(102, "Incorrect syntax: missing ')'.");
    }

    public static List<List<Tok>> Split(List<Tok> t, int from, int to, string sep = ",")
    {
        var r = new List<List<Tok>>();
        var cur = new List<Tok>();
        for (int i = from, d = 0; i < to; i++)
        {
            if (t[i].V == "(") d++;
            if (t[i].V == ")") d--;
            if (d == 0 && t[i].K is K.Op or K.Word && t[i].U == sep) { r.Add(cur); cur = new List<Tok>(); continue; }
            cur.Add(t[i]);
        }
        if (cur.Count > 0 || r.Count > 0) r.Add(cur);
        return r;
    }

    public static int IndexAt0(List<Tok> t, string u, int from = 0)
    {
        for (int i = from, d = 0; i < t.Count; i++)
        {
            if (t[i].V == "(") d++;
            else if (t[i].V == ")") d--;
            else if (d == 0 && t[i].K == K.Word && t[i].U == u) return i;
        }
        return -1;
    }

    public static string Quote(string s) => "'" + s.Replace("'", "''") + "'";
    public static string QName(string s) => "\"" + s.Replace("\"", "\"\"") + "\"";

    public static string Text(List<Tok> t) => string.Join(" ", t.Select(k => k.K switch
    {
        K.Name => QName(k.V),
        K.Str => Quote(k.V),
        _ => k.V,
    }));

    // Type text as written, e.g. "VARCHAR(50)" or "DECIMAL(18,2)".
    public static string TypeText(List<Tok> t) => string.Concat(t.Select(k => k.K == K.Str ? k.V : k.U));

    // ---- types ----

    public static Column FromDecl(string decl)
    {
        if (string.IsNullOrEmpty(decl)) return null;
        // A definition rewritten by ALTER COLUMN holds its type as spaced tokens: "VARCHAR ( - 1 )".
        decl = Regex.Replace(decl.Trim(), @"\s*([(),-])\s*", "$1");
        var m = Regex.Match(decl.ToUpperInvariant(), @"^(?:REAL_)?([A-Z0-9_ ]+?)\s*(?:\(\s*([-\w]+)\s*(?:,\s*(\d+))?\s*\))?$");
        if (!m.Success) return null;
        var a = m.Groups[2].Value;
        int.TryParse(a, out var n);
        var c = new Column();
        switch (m.Groups[1].Value)
        {
            case "INT": case "INTEGER": c.Type = SqlType.Int; break;
            case "BIGINT": c.Type = SqlType.BigInt; break;
            case "SMALLINT": c.Type = SqlType.SmallInt; break;
            case "TINYINT": c.Type = SqlType.TinyInt; break;
            case "BIT": c.Type = SqlType.Bit; break;
            case "FLOAT": case "DOUBLE": c.Type = SqlType.Float; break;
            case "REAL": c.Type = SqlType.Real; break;
            case "DECIMAL": case "NUMERIC":
                c.Type = SqlType.Decimal; c.Prec = (byte)(a == "" ? 18 : n); c.Scale = byte.Parse(m.Groups[3].Value == "" ? "0" : m.Groups[3].Value); break;
            case "MONEY": c.Type = SqlType.Decimal; c.Prec = 19; c.Scale = 4; break;
            case "SMALLMONEY": c.Type = SqlType.Decimal; c.Prec = 10; c.Scale = 4; break;
            case "DATETIME": case "DATE": case "DATETIME2": case "SMALLDATETIME": c.Type = SqlType.DateTime; break;
            case "UNIQUEIDENTIFIER": c.Type = SqlType.Guid; break;
            case "VARCHAR": case "NVARCHAR": case "CHAR": case "NCHAR": case "SYSNAME":
                c.Type = SqlType.NVarChar; c.Length = a == "" ? (m.Groups[1].Value == "SYSNAME" ? 128 : 1) : a == "MAX" || n < 0 ? -1 : n; break;
            case "TEXT": case "NTEXT": c.Type = SqlType.NVarChar; break;
            case "VARBINARY": case "BINARY": c.Type = SqlType.VarBinary; c.Length = a == "" ? 1 : a == "MAX" || n < 0 ? -1 : n; break;
            case "IMAGE": c.Type = SqlType.VarBinary; break;
            default: return null;
        }
        return c;
    }

    // COL_LENGTH of a declared type: bytes, -1 for MAX.
    public static object ColLength(string decl)
    {
        var c = FromDecl(decl);
        if (c == null) return null;
        var wide = decl.TrimStart().StartsWith("N", StringComparison.OrdinalIgnoreCase);
        return c.Type switch
        {
            SqlType.Int => 4L, SqlType.BigInt => 8L, SqlType.SmallInt => 2L, SqlType.TinyInt => 1L, SqlType.Bit => 1L,
            SqlType.Float => 8L, SqlType.Real => 4L, SqlType.DateTime => 8L, SqlType.Guid => 16L,
            SqlType.Decimal => (long)(c.Prec <= 9 ? 5 : c.Prec <= 19 ? 9 : c.Prec <= 28 ? 13 : 17),
            _ => c.Length < 0 ? -1L : (long)(c.Length * (wide ? 2 : 1)),
        };
    }

    // ---- values ----

    public const string DateFormat = "yyyy-MM-dd HH:mm:ss.fff";
    static readonly Regex DateLike = new(@"^\d{4}-\d{2}-\d{2}([T ]\d{2}:\d{2}(:\d{2}(\.\d{1,7})?)?)?Z?$");

    public static bool IsDateText(string s) => DateLike.IsMatch(s);

    public static DateTime ToDate(object v) => v switch
    {
        DateTime d => d,
        long l => new DateTime(1900, 1, 1).AddDays(l),
        double f => new DateTime(1900, 1, 1).AddDays(f),
        string s => DateTime.Parse(s.Trim().TrimEnd('Z'), CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces),
        _ => throw new SqlError(241, "Conversion failed when converting date and/or time from character string."),
    };

    public static long ToLong(object v) => v switch
    {
        long l => l,
        double f => (long)Math.Truncate(f),
        bool b => b ? 1 : 0,
        string s when bool.TryParse(s, out var b) => b ? 1 : 0,
        string s when long.TryParse(s.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out var l) => l,
        string s => (long)Math.Truncate(ToDouble(s)),
        _ => System.Convert.ToInt64(v, CultureInfo.InvariantCulture),
    };

    public static double ToDouble(object v) => v switch
    {
        string s => double.TryParse(s.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out var f) ? f
            : throw new SqlError(245, $"Conversion failed when converting the varchar value '{s}' to a numeric data type."),
        _ => System.Convert.ToDouble(v, CultureInfo.InvariantCulture),
    };

    public static string ToText(object v) => v switch
    {
        double f => f.ToString("0.##############", CultureInfo.InvariantCulture),
        byte[] b => Encoding.UTF8.GetString(b),
        _ => System.Convert.ToString(v, CultureInfo.InvariantCulture),
    };

    // The .NET value that a column of type c sends for a stored SQLite value.
    public static object ToWire(Column c, object v)
    {
        if (v == null || v is DBNull) return null;
        return c.Type switch
        {
            SqlType.Int => (int)ToLong(v),
            SqlType.BigInt => ToLong(v),
            SqlType.SmallInt => (short)ToLong(v),
            SqlType.TinyInt => (byte)ToLong(v),
            SqlType.Bit => ToLong(v) != 0,
            SqlType.Float => ToDouble(v),
            SqlType.Real => (float)ToDouble(v),
            SqlType.Decimal => v is long l ? l : v is string s ? decimal.Parse(s, NumberStyles.Float, CultureInfo.InvariantCulture) : (decimal)ToDouble(v),
            SqlType.DateTime => ToDate(v),
            SqlType.Guid => v is byte[] g ? new Guid(g) : Guid.Parse(ToText(v)),
            SqlType.VarBinary => v as byte[] ?? Encoding.UTF8.GetBytes(ToText(v)),
            _ => ToText(v),
        };
    }

    // The SQLite value that stands for a value the client sent.
    public static object ToStore(object v) => v switch
    {
        null => DBNull.Value,
        DateTime d => d.ToString(DateFormat, CultureInfo.InvariantCulture),
        bool b => b ? 1L : 0L,
        Guid g => g.ToString().ToUpperInvariant(),
        decimal m => (double)m,
        float f => (double)f,
        byte or short or int => System.Convert.ToInt64(v),
        TimeSpan s => s.ToString(),
        _ => v,
    };

    // CAST and CONVERT: the value of v as type decl, in its stored form; style for dates as text.
    public static object Convert(string decl, object v, long style = 0)
    {
        if (v == null || v is DBNull) return null;
        var c = FromDecl(decl) ?? throw new SqlError(243, $"Type {decl} is not a defined system type.");
        var dateOnly = decl.Trim().Equals("DATE", StringComparison.OrdinalIgnoreCase);
        switch (c.Type)
        {
            case SqlType.NVarChar:
                string s;
                if (v is string vs && !IsDateText(vs) || style == 0 && v is string) s = (string)v;
                else if (v is string ds)
                {
                    var d = ToDate(ds);
                    s = style switch
                    {
                        101 => d.ToString("MM/dd/yyyy"), 103 => d.ToString("dd/MM/yyyy"), 104 => d.ToString("dd.MM.yyyy"),
                        105 => d.ToString("dd-MM-yyyy"), 112 => d.ToString("yyyyMMdd"), 23 => d.ToString("yyyy-MM-dd"),
                        108 => d.ToString("HH:mm:ss"), 126 => d.ToString("yyyy-MM-ddTHH:mm:ss.fff"),
                        _ => d.ToString(DateFormat, CultureInfo.InvariantCulture),
                    };
                }
                else s = ToText(v);
                return c.Length > 0 && s.Length > c.Length ? s[..c.Length] : s;
            case SqlType.DateTime:
                var dt = ToDate(v);
                return (dateOnly ? dt.Date : dt).ToString(DateFormat, CultureInfo.InvariantCulture);
            case SqlType.Decimal: return Math.Round(ToDouble(v), c.Scale, MidpointRounding.AwayFromZero);
            case SqlType.Float: case SqlType.Real: return ToDouble(v);
            case SqlType.Guid: return Guid.Parse(ToText(v)).ToString().ToUpperInvariant();
            case SqlType.VarBinary: return ToWire(c, v);
            case SqlType.Bit: return ToLong(v) != 0 ? 1L : 0L;
            default: return ToLong(v);
        }
    }

    public static long DateDiff(string unit, DateTime a, DateTime b)
    {
        long Trunc(DateTime d, long size) => d.Ticks / size;
        switch (unit.ToLowerInvariant())
        {
            case "year": case "yy": case "yyyy": return b.Year - a.Year;
            case "quarter": case "qq": case "q": return (b.Year - a.Year) * 4 + (b.Month - 1) / 3 - (a.Month - 1) / 3;
            case "month": case "mm": case "m": return (b.Year - a.Year) * 12 + b.Month - a.Month;
            case "week": case "wk": case "ww":
                return ((b.Date.AddDays(-(int)b.DayOfWeek)) - a.Date.AddDays(-(int)a.DayOfWeek)).Days / 7;
            case "hour": case "hh": return Trunc(b, TimeSpan.TicksPerHour) - Trunc(a, TimeSpan.TicksPerHour);
            case "minute": case "mi": case "n": return Trunc(b, TimeSpan.TicksPerMinute) - Trunc(a, TimeSpan.TicksPerMinute);
            case "second": case "ss": case "s": return Trunc(b, TimeSpan.TicksPerSecond) - Trunc(a, TimeSpan.TicksPerSecond);
            default: return (b.Date - a.Date).Days;
        }
    }

    public static DateTime DateAdd(string unit, double n, DateTime d)
    {
        var i = (int)Math.Truncate(n);
        return unit.ToLowerInvariant() switch
        {
            "year" or "yy" or "yyyy" => d.AddYears(i),
            "quarter" or "qq" or "q" => d.AddMonths(3 * i),
            "month" or "mm" or "m" => d.AddMonths(i),
            "week" or "wk" or "ww" => d.AddDays(7 * i),
            "hour" or "hh" => d.AddHours(i),
            "minute" or "mi" or "n" => d.AddMinutes(i),
            "second" or "ss" or "s" => d.AddSeconds(i),
            _ => d.AddDays(i),
        };
    }

    public static long DatePart(string unit, DateTime d) => unit.ToLowerInvariant() switch
    {
        "year" or "yy" or "yyyy" => d.Year,
        "quarter" or "qq" or "q" => (d.Month - 1) / 3 + 1,
        "month" or "mm" or "m" => d.Month,
        "dayofyear" or "dy" or "y" => d.DayOfYear,
        "week" or "wk" or "ww" => CultureInfo.InvariantCulture.Calendar.GetWeekOfYear(d, CalendarWeekRule.FirstDay, DayOfWeek.Sunday),
        "weekday" or "dw" => (int)d.DayOfWeek + 1,
        "hour" or "hh" => d.Hour,
        "minute" or "mi" or "n" => d.Minute,
        "second" or "ss" or "s" => d.Second,
        _ => d.Day,
    };
}
