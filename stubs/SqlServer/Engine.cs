// Stand-in for Microsoft SQL Server: one session's database work. Each database is one SQLite
// file in the data folder; statements parsed by TSql run here, with IF/BEGIN/END, DECLARE/SET,
// EXEC(...), sp_rename, USE, CREATE/DROP DATABASE and transactions carried out by the session,
// and result columns typed from the declared column types.
using System.Globalization;
using Microsoft.Data.Sqlite;

namespace SqlServerStub;

sealed class Engine : IDisposable
{
    static readonly string[] SystemDbs = { "master", "tempdb", "model", "msdb" };
    static readonly HashSet<string> TextFuncs = new() { "UPPER", "LOWER", "LTRIM", "RTRIM", "TRIM", "SUBSTRING", "SUBSTR", "REPLACE", "TSQL_LEFT", "TSQL_RIGHT", "CHAR", "NCHAR", "DB_NAME" };

    readonly string dir;
    SqliteConnection con;
    string loginDb;
    bool inTran;
    Dictionary<string, object> vars;
    Dictionary<string, string> aliases;
    readonly HashSet<string> used = new();
    readonly Dictionary<string, Dictionary<string, string>> schema = new(StringComparer.OrdinalIgnoreCase);
    Action<ResultSet> onRows;
    Action<int> onCount;

    public string Database { get; private set; }

    // Tells a WAITFOR that the client has sent something (an attention) and waits no longer.
    public Func<bool> Interrupted = () => false;

    // SQLSERVER_STUB_LOG=1 prints each batch it is sent.
    static readonly bool Log = Environment.GetEnvironmentVariable("SQLSERVER_STUB_LOG") == "1";

    public Engine(string dir) { this.dir = dir; }

    public void Dispose()
    {
        try { Rollback(); } catch { }
        lock (gate) con?.Dispose();
    }

    // Writers side by side: SQLite locks the whole file for a transaction, where SQL Server locks
    // rows, so another session may write other rows meanwhile. Here a session outside a transaction
    // that writes while another session holds one on the same database runs that write, and what
    // it runs after it until that transaction ends, inside the holder's transaction; should the
    // holder roll back, those writes are run again on their own.
    static readonly Dictionary<string, Engine> Holders = new();
    readonly object gate = new();
    string file;
    List<(string Sql, (string, object)[] Prms)> guests = new(), recording;
    (Engine Host, object Tran) guestOf;

    Engine Host(List<Tok> t)
    {
        if (inTran || t[0].U == "USE") return null;
        lock (Holders)
        {
            if (!Holders.TryGetValue(file, out var h) || h == this) return null;
            if (guestOf.Host == h && guestOf.Tran == h.guests) return h;
            if (!(t[0].U is "INSERT" or "UPDATE" or "DELETE" or "TRUNCATE" or "MERGE")) return null;
            guestOf = (h, h.guests);
            return h;
        }
    }

    void AsGuest(Engine h, List<Tok> t)
    {
        lock (h.gate)
        {
            if (!h.inTran) { Statement(t); return; }
            var own = con;
            con = h.con;
            recording = t[0].U is "SELECT" ? null : h.guests;
            try { Statement(t); }
            finally { con = own; recording = null; }
        }
    }

    void Hold(bool on)
    {
        lock (Holders) { if (on) Holders[file] = this; else if (Holders.TryGetValue(file, out var h) && h == this) Holders.Remove(file); }
    }

    // ---- databases and sessions ----

    string FileOf(string db)
    {
        foreach (var f in Directory.GetFiles(dir, "*.sqlite"))
            if (string.Equals(Path.GetFileNameWithoutExtension(f), db, StringComparison.OrdinalIgnoreCase)) return f;
        return db.Equals("master", StringComparison.OrdinalIgnoreCase) ? Path.Combine(dir, "master.sqlite") : null;
    }

    List<string> UserDbs() => Directory.GetFiles(dir, "*.sqlite").Select(Path.GetFileNameWithoutExtension)
        .Where(n => !SystemDbs.Contains(n, StringComparer.OrdinalIgnoreCase)).OrderBy(n => n, StringComparer.OrdinalIgnoreCase).ToList();

    public bool Open(string db)
    {
        if (FileOf(db) == null) return false;
        Use(db);
        loginDb = Database;
        return true;
    }

    void Use(string db)
    {
        var file = FileOf(db) ?? throw new SqlError(911, $"Database '{db}' does not exist. Make sure that the name is entered correctly.");
        if (inTran) throw new SqlError(3902, "USE cannot be run inside a transaction here.");
        con?.Dispose();
        con = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = file, Pooling = false, DefaultTimeout = 30 }.ToString());
        con.Open();
        Exec("PRAGMA journal_mode=WAL; PRAGMA busy_timeout=30000;");
        Functions();
        Database = Path.GetFileNameWithoutExtension(file);
        this.file = file;
        schema.Clear();
    }

    public void Reset()
    {
        if (inTran) Rollback();
        if (!string.Equals(Database, loginDb, StringComparison.OrdinalIgnoreCase)) Use(loginDb);
    }

    public void Begin()
    {
        lock (gate)
        {
            if (inTran) throw new SqlError(50000, "A transaction is already open on this connection.");
            Exec("BEGIN IMMEDIATE");
            inTran = true;
            guests = new();
            Hold(true);
        }
    }

    public void Commit() { lock (gate) if (inTran) { inTran = false; Hold(false); Exec("COMMIT"); } }

    public void Rollback()
    {
        lock (gate)
        {
            if (!inTran) return;
            inTran = false;
            Hold(false);
            Exec("ROLLBACK");
            foreach (var (sql, prms) in guests)
                try
                {
                    using var cmd = con.CreateCommand();
                    cmd.CommandText = sql;
                    foreach (var (n, v) in prms) cmd.Parameters.AddWithValue(n, v);
                    cmd.ExecuteNonQuery();
                }
                catch (SqliteException) { }
        }
    }

    void Functions()
    {
        con.CreateFunction("GETDATE", () => DateTime.Now.ToString(TSql.DateFormat, CultureInfo.InvariantCulture));
        con.CreateFunction("GETUTCDATE", () => DateTime.UtcNow.ToString(TSql.DateFormat, CultureInfo.InvariantCulture));
        con.CreateFunction("YEAR", (object d) => Null(d) ? null : (object)(long)TSql.ToDate(d).Year);
        con.CreateFunction("MONTH", (object d) => Null(d) ? null : (object)(long)TSql.ToDate(d).Month);
        con.CreateFunction("DAY", (object d) => Null(d) ? null : (object)(long)TSql.ToDate(d).Day);
        con.CreateFunction("DATEPART", (string u, object d) => Null(d) ? null : (object)TSql.DatePart(u, TSql.ToDate(d)));
        con.CreateFunction("DATEADD", (string u, object n, object d) => Null(n) || Null(d) ? null
            : TSql.DateAdd(u, TSql.ToDouble(n), TSql.ToDate(d)).ToString(TSql.DateFormat, CultureInfo.InvariantCulture));
        con.CreateFunction("DATEDIFF", (string u, object a, object b) => Null(a) || Null(b) ? null : (object)TSql.DateDiff(u, TSql.ToDate(a), TSql.ToDate(b)));
        con.CreateFunction("LEN", (object s) => Null(s) ? null : (object)(long)TSql.ToText(s).TrimEnd(' ').Length);
        con.CreateFunction("TSQL_LEFT", (object s, long n) => Null(s) ? null : new string(TSql.ToText(s).Take((int)n).ToArray()));
        con.CreateFunction("TSQL_RIGHT", (object s, long n) => Null(s) ? null : new string(TSql.ToText(s).TakeLast((int)n).ToArray()));
        con.CreateFunction("TSQL_CONVERT", (string t, object v) => TSql.Convert(t, Null(v) ? null : v));
        con.CreateFunction("TSQL_CONVERT", (string t, object v, long style) => TSql.Convert(t, Null(v) ? null : v, style));
        con.CreateFunction("TSQL_OBJNAME", (string s) => s?.Split('.').Last().Trim('[', ']', '"'));
        con.CreateFunction("TSQL_COLLEN", (string decl) => TSql.ColLength(decl));
        con.CreateFunction("DB_NAME", () => Database);
        con.CreateFunction("DB_ID", (string name) => DbId(name));
        con.CreateFunction("DB_ID", () => DbId(Database));
    }

    object DbId(string name)
    {
        var i = Array.FindIndex(SystemDbs, n => n.Equals(name, StringComparison.OrdinalIgnoreCase));
        if (i >= 0) return (long)(i + 1);
        i = UserDbs().FindIndex(n => n.Equals(name, StringComparison.OrdinalIgnoreCase));
        return i < 0 ? null : (object)(long)(i + SystemDbs.Length + 1);
    }

    static bool Null(object v) => v == null || v is DBNull;

    // ---- batches ----

    public void Run(string sql, Dictionary<string, object> prms, Action<ResultSet> rows, Action<int> count)
    {
        if (Log) Console.WriteLine($"[{Database}] {sql}" + string.Concat(prms.Select(p => $" {p.Key}={p.Value}")));
        vars = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        foreach (var p in prms) vars[p.Key.StartsWith('@') ? p.Key : "@" + p.Key] = p.Value;
        onRows = rows;
        onCount = count;
        schema.Clear();
        used.Clear();
        var tokens = TSql.Tokenize(sql);
        // A procedure (the query notification listener's) is taken and not kept.
        if (tokens.Count > 1 && tokens[0].Is("CREATE") && tokens[1].U is "PROC" or "PROCEDURE") return;
        lock (gate) foreach (var s in TSql.Parse(tokens)) Run(s);
    }

    public object Variable(string name) => vars.TryGetValue(name, out var v) ? v : null;

    void Run(Stmt s)
    {
        switch (s)
        {
            case Block b: foreach (var x in b.Body) Run(x); break;
            case IfStmt i:
                if (TSql.ToLong(Eval($"CASE WHEN {Tr(i.Cond)} THEN 1 ELSE 0 END")) != 0) { if (i.Then != null) Run(i.Then); }
                else if (i.Else != null) Run(i.Else);
                break;
            case Simple x:
                if (Host(x.T) is { } h) AsGuest(h, x.T); else Statement(x.T);
                break;
        }
    }

    void Statement(List<Tok> t)
    {
        aliases = Aliases(t);
        var first = t[0].U;
        var second = t.Count > 1 ? t[1].U : "";
        switch (first)
        {
            case "DECLARE":
                foreach (var d in TSql.Split(t, 1, t.Count))
                {
                    var eq = d.FindIndex(k => k.V == "=");
                    vars[d[0].V] = eq < 0 ? null : Value(d.GetRange(eq + 1, d.Count - eq - 1));
                }
                return;
            case "SET":
                if (t[1].K == K.Var) vars[t[1].V] = Value(t.GetRange(3, t.Count - 3));
                return;
            case "PRINT": case "RETURN": case "GRANT": case "DENY": case "REVOKE": case "RECEIVE": case "SEND": return;
            case "END": return; // END CONVERSATION
            case "WAITFOR": WaitFor(t); return;
            case "USE": Use(t[1].V); return;
            case "BEGIN":
                if (second == "DIALOG") vars[t[2].V] = Guid.NewGuid();
                else if (second != "CONVERSATION") Begin();
                return;
            case "COMMIT": Commit(); return;
            case "ROLLBACK": Rollback(); return;
            case "EXEC": case "EXECUTE": Procedure(t); return;
            case "TRUNCATE":
                Exec($"DELETE FROM {Tr(t.GetRange(2, t.Count - 2))}");
                return;
        }
        if (first == "CREATE" && second == "DATABASE") { CreateDatabase(t[2].V); return; }
        if (first == "DROP" && second == "DATABASE") { DropDatabase(t[2].V); return; }
        if (first is "CREATE" or "DROP" or "ALTER" && second is "QUEUE" or "SERVICE" or "PROC" or "PROCEDURE" or "ROUTE" or "CONTRACT") return;
        if (first == "CREATE" && second == "TABLE") { CreateTable(t); return; }
        if (first == "ALTER" && second == "TABLE") { AlterTable(t); return; }
        if (first == "DROP" && second == "INDEX") { DropIndex(t); return; }
        if (first == "DROP" && second == "TABLE") { DropTable(t); return; }
        if (first == "CREATE")
        {
            t = t.Where(k => !k.Is("CLUSTERED") && !k.Is("NONCLUSTERED")).ToList();
            Exec(Tr(t));
            schema.Clear();
            return;
        }
        if (first == "SELECT" && t.Count > 2 && t[1].K == K.Var && t[2].V == "=") { Assign(t); return; }
        if (first == "UPDATE") t = UpdateTargets(t);
        if (first == "DELETE" && !t[1].Is("FROM")) t.Insert(1, new Tok(K.Word, "FROM"));
        if (first == "INSERT" && !t[1].Is("INTO")) t.Insert(1, new Tok(K.Word, "INTO"));
        Query(t, first is "INSERT" or "UPDATE" or "DELETE");
    }

    // WAITFOR (RECEIVE ... FROM queue), TIMEOUT n: no notifications are ever queued, so the
    // receive waits out its timeout (or until the client cancels) and returns no rows.
    void WaitFor(List<Tok> t)
    {
        var at = TSql.IndexAt0(t, "TIMEOUT");
        var ms = at < 0 ? 0 : TSql.ToLong(Value(t.GetRange(at + 1, t.Count - at - 1)) ?? 0L);
        var until = DateTime.UtcNow.AddMilliseconds(ms);
        while (DateTime.UtcNow < until && !Interrupted()) Thread.Sleep(100);
        var rs = new ResultSet();
        foreach (var n in new[] { "message_type_name", "conversation_handle", "message_body" }) rs.Cols.Add(new Column { Name = n, Type = SqlType.NVarChar, Length = 256 });
        onRows(rs);
    }

    // ---- running SQLite ----

    SqliteCommand Command(string sql)
    {
        var cmd = con.CreateCommand();
        cmd.CommandText = sql;
        foreach (var name in used)
        {
            if (!vars.TryGetValue(name, out var v)) throw new SqlError(137, $"Must declare the scalar variable \"{name}\".");
            cmd.Parameters.AddWithValue(name.ToLowerInvariant(), TSql.ToStore(v));
        }
        used.Clear();
        recording?.Add((sql, cmd.Parameters.Cast<SqliteParameter>().Select(p => (p.ParameterName, p.Value)).ToArray()));
        return cmd;
    }

    void Exec(string sql)
    {
        try { using var cmd = Command(sql); cmd.ExecuteNonQuery(); }
        catch (SqliteException e) { throw Translate(e); }
    }

    object Eval(string expr)
    {
        try { using var cmd = Command("SELECT " + expr); var v = cmd.ExecuteScalar(); return v is DBNull ? null : v; }
        catch (SqliteException e) { throw Translate(e); }
    }

    object Value(List<Tok> expr) => Eval(Tr(expr));

    static SqlError Translate(SqliteException e)
    {
        var m = e.Message.Replace("SQLite Error " + e.SqliteErrorCode + ": ", "").Trim('\'', ' ', '.');
        if (m.Contains("no such table")) return new SqlError(208, $"Invalid object name '{m[(m.LastIndexOf(':') + 1)..].Trim()}'.");
        if (m.Contains("no such column")) return new SqlError(207, $"Invalid column name '{m[(m.LastIndexOf(':') + 1)..].Trim()}'.");
        if (m.Contains("UNIQUE constraint")) return new SqlError(2627, "Violation of UNIQUE KEY constraint. Cannot insert duplicate key. " + m);
        if (m.Contains("syntax error")) return new SqlError(102, "Incorrect syntax. " + m);
        if (m.Contains("already exists")) return new SqlError(2714, "There is already an object of that name in the database. " + m);
        return new SqlError(50000, m);
    }

    void Query(List<Tok> t, bool counts)
    {
        var sql = Tr(t);
        try
        {
            using var cmd = Command(sql);
            using var r = cmd.ExecuteReader();
            if (r.FieldCount == 0)
            {
                if (counts) onCount(r.RecordsAffected);
                else schema.Clear();
                return;
            }
            var raw = new List<object[]>();
            while (r.Read())
            {
                var row = new object[r.FieldCount];
                r.GetValues(row);
                raw.Add(row);
            }
            var info = r.GetSchemaTable();
            var inferred = Infer(t);
            var rs = new ResultSet();
            for (var i = 0; i < r.FieldCount; i++)
            {
                var bt = info.Rows[i]["BaseTableName"] as string;
                var bc = info.Rows[i]["BaseColumnName"] as string;
                var c = (bt != null && bc != null ? TSql.FromDecl(ColumnDecl(bt, bc)) : null)
                        ?? (inferred != null && i < inferred.Count ? inferred[i] : null)
                        ?? ByValues(raw, i);
                c.Name = r.GetName(i);
                if (bc == null && c.Name.IndexOfAny(new[] { ' ', '(', ')' }) >= 0) c.Name = "";
                rs.Cols.Add(c);
            }
            foreach (var row in raw)
            {
                var o = new object[row.Length];
                for (var i = 0; i < row.Length; i++) o[i] = TSql.ToWire(rs.Cols[i], row[i]);
                rs.Rows.Add(o);
            }
            foreach (var c in rs.Cols.Where(c => c.Type == SqlType.NVarChar && c.Length >= 0))
            {
                var longest = rs.Rows.Select(o => (o[rs.Cols.IndexOf(c)] as string)?.Length ?? 0).DefaultIfEmpty(0).Max();
                c.Length = Math.Max(c.Length, longest);
                if (c.Length > 4000) c.Length = -1;
            }
            onRows(rs);
        }
        catch (SqliteException e) { throw Translate(e); }
    }

    static Column ByValues(List<object[]> rows, int i)
    {
        var vals = rows.Select(r => r[i]).Where(v => !Null(v)).ToList();
        if (vals.Count == 0 || vals.All(v => v is long)) 
            return new Column { Type = vals.All(v => (long)v is >= int.MinValue and <= int.MaxValue) ? SqlType.Int : SqlType.BigInt };
        if (vals.All(v => v is long or double)) return new Column { Type = SqlType.Float };
        if (vals.All(v => v is byte[])) return new Column { Type = SqlType.VarBinary };
        return new Column { Type = SqlType.NVarChar, Length = 1 };
    }

    // SELECT @a = x, @b = y ...: the last row's values go into the variables.
    void Assign(List<Tok> t)
    {
        var from = TSql.IndexAt0(t, "FROM");
        var end = from < 0 ? t.Count : from;
        var items = TSql.Split(t, 1, end);
        var sel = new List<Tok> { t[0] };
        foreach (var it in items)
        {
            if (sel.Count > 1) sel.Add(new Tok(K.Op, ","));
            sel.AddRange(it.Skip(2));
        }
        sel.AddRange(t.Skip(end));
        try
        {
            using var cmd = Command(Tr(sel));
            using var r = cmd.ExecuteReader();
            while (r.Read())
                for (var i = 0; i < items.Count; i++) vars[items[i][0].V] = r.IsDBNull(i) ? null : r.GetValue(i);
        }
        catch (SqliteException e) { throw Translate(e); }
    }

    // ---- schema ----

    string ColumnDecl(string table, string column)
    {
        if (!schema.TryGetValue(table, out var cols))
        {
            cols = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            using var cmd = con.CreateCommand();
            cmd.CommandText = "SELECT name, type FROM pragma_table_info(@t)";
            cmd.Parameters.AddWithValue("@t", table);
            using var r = cmd.ExecuteReader();
            while (r.Read()) cols[r.GetString(0)] = r.GetString(1);
            schema[table] = cols;
        }
        return cols.TryGetValue(column, out var d) ? d : null;
    }

    // alias or table name -> table name, for the tables a statement names.
    static Dictionary<string, string> Aliases(List<Tok> t)
    {
        var map = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        for (var i = 0; i < t.Count - 1; i++)
        {
            if (!(t[i].K == K.Word && t[i].U is "FROM" or "JOIN" or "UPDATE" or "INTO" or "TABLE")) continue;
            var j = i + 1;
            while (j < t.Count && t[j].V == "(") j++;
            if (j >= t.Count || !t[j].IsIdent || t[j].U == "SELECT") continue;
            while (j + 2 < t.Count && t[j + 1].V == "." && t[j + 2].IsIdent) j += 2;
            var name = t[j].V;
            map[name] = name;
            if (j + 1 < t.Count && t[j + 1].Is("AS")) j++;
            if (j + 1 < t.Count && t[j + 1].IsIdent && !(t[j + 1].K == K.Word && t[j + 1].U is "ON" or "WHERE" or "INNER" or "LEFT" or "RIGHT" or "FULL"
                    or "CROSS" or "JOIN" or "GROUP" or "ORDER" or "SET" or "VALUES" or "UNION" or "HAVING" or "OUTER" or "DEFAULT" or "SELECT"))
                map[t[j + 1].V] = name;
        }
        return map;
    }

    string ColType(string table, string column) => ColType1(table, column) ?? (column.Equals("is_broker_enabled", StringComparison.OrdinalIgnoreCase) ? "BIT" : null);

    string ColType1(string table, string column)
    {
        if (table != null) return aliases.TryGetValue(table, out var tn) ? ColumnDecl(tn, column) : ColumnDecl(table, column);
        foreach (var tn2 in aliases.Values.Distinct())
        {
            var d = ColumnDecl(tn2, column);
            if (d != null) return d;
        }
        return null;
    }

    // ---- translation to SQLite ----

    string Tr(List<Tok> src)
    {
        var t = new List<Tok>(src);
        for (var i = 0; i < t.Count; i++)
        {
            var k = t[i];
            // Database and schema prefixes: master.dbo.x, dbo.x, master..x.
            if (k.IsIdent && k.U is "DBO" or "MASTER" or "SYS" or "INFORMATION_SCHEMA" && i + 2 < t.Count && t[i + 1].V == ".")
            {
                var view = SystemView(k.U == "SYS" || k.U == "INFORMATION_SCHEMA" ? k.U + "." + t[i + 2].U : null);
                if (view != null) { t.RemoveRange(i, 3); t.Insert(i, new Tok(K.Raw, view)); continue; }
                t.RemoveRange(i, t[i + 2].V == "." ? 3 : 2);
                i--;
                continue;
            }
            if (k.K == K.Word && k.U is "SYSCOLUMNS" or "SYSOBJECTS" or "SYSDATABASES" && !(i + 1 < t.Count && t[i + 1].V == "("))
            {
                t[i] = new Tok(K.Raw, SystemView("SYS." + k.U[3..]));
                continue;
            }
        }
        for (var i = 0; i < t.Count; i++)
        {
            var k = t[i];
            if (k.K == K.Word && k.U == "TOP" && i > 0 && t[i - 1].K == K.Word && t[i - 1].U is "SELECT" or "DISTINCT")
            {
                List<Tok> n;
                if (t[i + 1].V == "(") { var j = TSql.Match(t, i + 1); n = t.GetRange(i + 2, j - i - 2); t.RemoveRange(i, j - i + 1); }
                else { n = new List<Tok> { t[i + 1] }; t.RemoveRange(i, 2); }
                var e = i;
                for (var d = 0; e < t.Count; e++)
                {
                    if (t[e].V == "(") d++;
                    else if (t[e].V == ")") { if (d == 0) break; d--; }
                    else if (d == 0 && (t[e].V == ";" || t[e].K == K.Word && t[e].U is "UNION" or "EXCEPT" or "INTERSECT")) break;
                }
                t.Insert(e, new Tok(K.Raw, "LIMIT " + Tr(n)));
                i--;
            }
        }
        for (var i = 0; i < t.Count; i++)
        {
            var k = t[i];
            if (k.K == K.Var)
            {
                if (k.U == "@@IDENTITY") t[i] = new Tok(K.Raw, "last_insert_rowid()");
                else if (k.U == "@@ROWCOUNT") t[i] = new Tok(K.Raw, "changes()");
                else if (k.U == "@@TRANCOUNT") t[i] = new Tok(K.Raw, inTran ? "1" : "0");
                else if (k.U == "@@VERSION") t[i] = new Tok(K.Str, "Microsoft SQL Server 2012 (stand-in on SQLite)");
                else { used.Add(k.U.ToLowerInvariant()); t[i] = new Tok(K.Raw, k.V.ToLowerInvariant()); }
                continue;
            }
            if (k.K == K.Str && TSql.IsDateText(k.V))
            {
                t[i] = new Tok(K.Str, TSql.ToDate(k.V).ToString(TSql.DateFormat, CultureInfo.InvariantCulture));
                continue;
            }
            if (k.K != K.Word || i + 1 >= t.Count || t[i + 1].V != "(") continue;
            var close = TSql.Match(t, i + 1);
            var args = TSql.Split(t, i + 2, close);
            string raw = null;
            switch (k.U)
            {
                case "CAST":
                    var @as = TSql.IndexAt0(t.GetRange(i + 2, close - i - 2), "AS");
                    raw = $"tsql_convert('{TSql.TypeText(t.GetRange(i + 3 + @as, close - i - 3 - @as))}', {Tr(t.GetRange(i + 2, @as))})";
                    break;
                case "CONVERT":
                    raw = $"tsql_convert('{TSql.TypeText(args[0])}', {Tr(args[1])}{(args.Count > 2 ? ", " + Tr(args[2]) : "")})";
                    break;
                case "DATEADD": case "DATEDIFF": case "DATEPART": case "DATENAME":
                    if (args[0].Count == 1 && args[0][0].K == K.Word) t[i + 2] = new Tok(K.Str, args[0][0].V);
                    break;
                case "OBJECT_ID":
                    var types = args.Count < 2 || args[1].Count != 1 || args[1][0].K != K.Str ? "'table','view','trigger','index'"
                        : args[1][0].U.Trim() switch { "U" => "'table'", "F" => "'trigger'", "V" => "'view'", "SQ" or "P" => "'none'", _ => "'table','view','trigger','index'" };
                    raw = $"(SELECT rowid FROM sqlite_master WHERE name = tsql_objname({Tr(args[0])}) COLLATE NOCASE AND type IN ({types}))";
                    break;
                case "COL_LENGTH":
                    raw = $"(SELECT tsql_collen(type) FROM pragma_table_info(tsql_objname({Tr(args[0])})) WHERE name = {Tr(args[1])} COLLATE NOCASE)";
                    break;
                case "SCOPE_IDENTITY": raw = "last_insert_rowid()"; break;
                case "ISNULL": t[i] = new Tok(K.Word, "IFNULL"); break;
                case "LEFT": case "RIGHT": t[i] = new Tok(K.Word, "TSQL_" + k.U); break;
            }
            if (raw != null) { t.RemoveRange(i, close - i + 1); t.Insert(i, new Tok(K.Raw, raw)); }
        }
        for (var i = 0; i < t.Count - 2; i++)
            if (t[i].K == K.Word && t[i].U is "UNION" or "ALL" or "EXCEPT" or "INTERSECT" && t[i + 1].V == "(" && t[i + 2].Is("SELECT"))
            {
                t.RemoveAt(TSql.Match(t, i + 1));
                t.RemoveAt(i + 1);
            }
        for (var i = 1; i < t.Count - 1; i++)
            if (t[i].V == "+" && t[i].K == K.Op && (TextEnd(t, i - 1) || TextStart(t, i + 1))) t[i] = new Tok(K.Op, "||");
        return TSql.Text(t);
    }

    bool TextEnd(List<Tok> t, int k)
    {
        var x = t[k];
        if (x.K == K.Str) return true;
        if (x.K == K.Raw) return IsTextRaw(x.V);
        if (x.IsIdent) return IsText(k >= 2 && t[k - 1].V == "." ? t[k - 2].V : null, x.V);
        if (x.V != ")") return false;
        var d = 0;
        var open = k;
        for (; open >= 0; open--) { if (t[open].V == ")") d++; else if (t[open].V == "(" && --d == 0) break; }
        if (open > 0 && t[open - 1].K == K.Word) return TextFuncs.Contains(t[open - 1].U);
        return t.Skip(open).Take(k - open).Any(y => y.K == K.Str || y.V == "||");
    }

    bool TextStart(List<Tok> t, int k)
    {
        var x = t[k];
        if (x.K == K.Str) return true;
        if (x.K == K.Raw) return IsTextRaw(x.V);
        if (!x.IsIdent) return false;
        if (k + 1 < t.Count && t[k + 1].V == "(") return TextFuncs.Contains(x.U);
        if (k + 2 < t.Count && t[k + 1].V == ".") return IsText(x.V, t[k + 2].V);
        return IsText(null, x.V);
    }

    bool IsTextRaw(string raw)
    {
        if (raw.StartsWith("tsql_convert('")) return TSql.FromDecl(raw[14..raw.IndexOf('\'', 14)])?.Type == SqlType.NVarChar;
        return raw.StartsWith('@') && vars.TryGetValue(raw, out var v) && v is string;
    }

    bool IsText(string table, string column) => TSql.FromDecl(ColType(table, column))?.Type == SqlType.NVarChar;

    // UPDATE t SET t.c = ...: SQLite takes only the column name on the left.
    static List<Tok> UpdateTargets(List<Tok> t)
    {
        var set = TSql.IndexAt0(t, "SET");
        if (set < 0) return t;
        var r = t.GetRange(0, set + 1);
        var start = true;
        for (int i = set + 1, d = 0; i < t.Count; i++)
        {
            if (t[i].V == "(") d++;
            if (t[i].V == ")") d--;
            if (start && i + 3 < t.Count && t[i].IsIdent && t[i + 1].V == "." && t[i + 2].IsIdent && t[i + 3].V == "=") { i++; start = false; continue; }
            start = d == 0 && t[i].V == ",";
            r.Add(t[i]);
        }
        return r;
    }

    string SystemView(string name)
    {
        const string objects = "FROM sqlite_master WHERE type IN ('table','view','trigger') AND name NOT LIKE 'sqlite%'";
        switch (name)
        {
            case "SYS.INDEXES": return "(SELECT name COLLATE NOCASE AS name, (SELECT rowid FROM sqlite_master p WHERE p.type = 'table' AND p.name = i.tbl_name) AS object_id FROM sqlite_master i WHERE type = 'index')";
            case "SYS.FOREIGN_KEYS": return "(SELECT name COLLATE NOCASE AS name, rowid AS object_id FROM sqlite_master WHERE type = 'trigger' AND name NOT LIKE '%$u')";
            case "SYS.TABLES": return "(SELECT name COLLATE NOCASE AS name, rowid AS object_id FROM sqlite_master WHERE type = 'table' AND name NOT LIKE 'sqlite%')";
            case "SYS.OBJECTS":
                return "(SELECT name COLLATE NOCASE AS name, rowid AS object_id, rowid AS id, CASE type WHEN 'table' THEN 'U' WHEN 'trigger' THEN 'F' ELSE 'V' END AS type, "
                       + "CASE type WHEN 'table' THEN 'U' WHEN 'trigger' THEN 'F' ELSE 'V' END AS xtype " + objects + ")";
            case "SYS.COLUMNS":
                return "(SELECT m.rowid AS object_id, m.rowid AS id, c.name COLLATE NOCASE AS name, c.cid + 1 AS column_id, c.cid + 1 AS colid "
                       + "FROM sqlite_master m JOIN pragma_table_info(m.name) c WHERE m.type = 'table')";
            case "SYS.SERVICES": case "SYS.DATABASE_PRINCIPALS": return "(SELECT NULL AS name, NULL AS type WHERE 0)";
            case "SYS.DEFAULT_CONSTRAINTS": return "(SELECT NULL AS name, NULL AS object_id, NULL AS parent_object_id, NULL AS parent_column_id WHERE 0)";
            case "SYS.DATABASES":
                var dbs = SystemDbs.Concat(UserDbs()).Select((n, i) => $"SELECT {TSql.Quote(n)} COLLATE NOCASE AS name, {i + 1} AS database_id, {i + 1} AS dbid, 1 AS is_broker_enabled");
                return "(" + string.Join(" UNION ALL ", dbs) + ")";
            case "INFORMATION_SCHEMA.TABLES":
                return "(SELECT DB_NAME() AS TABLE_CATALOG, 'dbo' AS TABLE_SCHEMA, name COLLATE NOCASE AS TABLE_NAME, "
                       + "CASE type WHEN 'view' THEN 'VIEW' ELSE 'BASE TABLE' END AS TABLE_TYPE FROM sqlite_master WHERE type IN ('table','view') AND name NOT LIKE 'sqlite%')";
            case "INFORMATION_SCHEMA.COLUMNS":
                return "(SELECT DB_NAME() AS TABLE_CATALOG, 'dbo' AS TABLE_SCHEMA, m.name COLLATE NOCASE AS TABLE_NAME, c.name COLLATE NOCASE AS COLUMN_NAME, "
                       + "c.cid + 1 AS ORDINAL_POSITION FROM sqlite_master m JOIN pragma_table_info(m.name) c WHERE m.type = 'table')";
        }
        return null;
    }

    // ---- result column types from the select list ----

    List<Column> Infer(List<Tok> t)
    {
        var sel = TSql.IndexAt0(t, "SELECT");
        if (sel < 0) return null;
        var i = sel + 1;
        if (i < t.Count && t[i].Is("DISTINCT")) i++;
        if (i < t.Count && t[i].Is("TOP")) i += t[i + 1].V == "(" ? TSql.Match(t, i + 1) - i + 1 : 2;
        var end = TSql.IndexAt0(t, "FROM", i);
        var items = TSql.Split(t, i, end < 0 ? t.Count : end);
        var r = new List<Column>();
        foreach (var item in items)
        {
            if (item.Count == 0 || item[^1].V == "*") return null;
            var e = item;
            var @as = TSql.IndexAt0(e, "AS");
            if (@as > 0) e = e.GetRange(0, @as);
            else if (e.Count > 1 && e[^1].IsIdent && e[^1].U != "END" && e[^2].V != "." && (e[^2].K != K.Op || e[^2].V == ")")) e = e.GetRange(0, e.Count - 1);
            r.Add(Infer1(e));
        }
        return r;
    }

    Column Infer1(List<Tok> e)
    {
        if (e.Count == 0) return null;
        if (e[0].V == "(" && TSql.Match(e, 0) == e.Count - 1)
        {
            var inner = e.GetRange(1, e.Count - 2);
            if (inner.Count > 0 && inner[0].Is("SELECT")) return Infer(inner)?.FirstOrDefault();
            return Infer1(inner);
        }
        if (e[0].Is("CASE"))
        {
            var then = TSql.IndexAt0(e, "THEN");
            if (then < 0) return null;
            var stop = then + 1;
            for (var d = 0; stop < e.Count; stop++)
            {
                if (e[stop].V == "(") d++;
                else if (e[stop].V == ")") d--;
                else if (d == 0 && e[stop].K == K.Word && e[stop].U is "WHEN" or "ELSE" or "END") break;
            }
            return Infer1(e.GetRange(then + 1, stop - then - 1));
        }
        // Binary operators at depth 0.
        var ops = new List<int>();
        for (int i = 0, d = 0; i < e.Count; i++)
        {
            if (e[i].V == "(") d++;
            else if (e[i].V == ")") d--;
            else if (d == 0 && i > 0 && e[i].K == K.Op && e[i].V is "+" or "-" or "*" or "/" or "%" && e[i - 1].V is not ("+" or "-" or "*" or "/" or "%" or "(" or ",")) ops.Add(i);
        }
        if (ops.Count > 0)
        {
            var parts = new List<Column>();
            var at = 0;
            foreach (var o in ops.Append(e.Count)) { parts.Add(Infer1(e.GetRange(at, o - at))); at = o + 1; }
            if (parts.Any(p => p?.Type == SqlType.NVarChar)) return new Column { Type = SqlType.NVarChar };
            if (parts.Any(p => p == null)) return null;
            if (parts.Any(p => p.Type is SqlType.Float or SqlType.Real)) return new Column { Type = SqlType.Float };
            if (parts.Any(p => p.Type == SqlType.Decimal)) return new Column { Type = SqlType.Decimal, Prec = 38, Scale = parts.Max(p => p.Type == SqlType.Decimal ? p.Scale : (byte)0) };
            if (parts.Any(p => p.Type == SqlType.DateTime)) return new Column { Type = SqlType.DateTime };
            return new Column { Type = parts.Any(p => p.Type == SqlType.BigInt) ? SqlType.BigInt : SqlType.Int };
        }
        if (e.Count == 1)
        {
            var k = e[0];
            if (k.K == K.Num) return k.V.Contains('.') ? new Column { Type = SqlType.Decimal, Prec = 38, Scale = (byte)(k.V.Length - k.V.IndexOf('.') - 1) }
                : new Column { Type = long.TryParse(k.V, out var n) && n is >= int.MinValue and <= int.MaxValue ? SqlType.Int : SqlType.BigInt };
            if (k.K == K.Str) return new Column { Type = SqlType.NVarChar, Length = Math.Max(1, k.V.Length) };
            if (k.K == K.Var)
            {
                if (k.U == "@@IDENTITY") return new Column { Type = SqlType.Decimal, Prec = 38 };
                return vars.TryGetValue(k.V, out var v) && v != null ? v switch
                {
                    int or short or byte => new Column { Type = SqlType.Int },
                    long => new Column { Type = SqlType.BigInt },
                    bool => new Column { Type = SqlType.Bit },
                    decimal => new Column { Type = SqlType.Decimal, Prec = 38, Scale = 4 },
                    double or float => new Column { Type = SqlType.Float },
                    DateTime => new Column { Type = SqlType.DateTime },
                    Guid => new Column { Type = SqlType.Guid },
                    byte[] => new Column { Type = SqlType.VarBinary },
                    _ => new Column { Type = SqlType.NVarChar },
                } : null;
            }
            if (k.IsIdent) return TSql.FromDecl(ColType(null, k.V));
            return null;
        }
        if (e.Count == 3 && e[0].IsIdent && e[1].V == "." && e[2].IsIdent) return TSql.FromDecl(ColType(e[0].V, e[2].V));
        if (e[0].K == K.Word && e.Count > 2 && e[1].V == "(" && TSql.Match(e, 1) == e.Count - 1)
        {
            var args = TSql.Split(e, 2, e.Count - 1);
            Column A(int n) => n < args.Count ? Infer1(args[n]) : null;
            switch (e[0].U)
            {
                case "COUNT": return new Column { Type = SqlType.Int };
                case "COUNT_BIG": return new Column { Type = SqlType.BigInt };
                case "SUM": case "AVG":
                    var a = A(0);
                    if (a == null) return null;
                    if (a.Type is SqlType.SmallInt or SqlType.TinyInt or SqlType.Bit) return new Column { Type = SqlType.Int };
                    if (a.Type == SqlType.Decimal) return new Column { Type = SqlType.Decimal, Prec = 38, Scale = e[0].U == "AVG" ? Math.Max((byte)6, a.Scale) : a.Scale };
                    return a;
                case "MIN": case "MAX": case "ABS": case "ROUND": case "FLOOR": case "CEILING": case "ISNULL": case "COALESCE": case "IFNULL":
                    return A(0) ?? A(1);
                case "IIF": return A(1) ?? A(2);
                case "CAST":
                    var @as = TSql.IndexAt0(e, "AS");
                    return @as < 0 ? null : TSql.FromDecl(TSql.TypeText(e.GetRange(@as + 1, e.Count - @as - 2)));
                case "CONVERT": return TSql.FromDecl(TSql.TypeText(args[0]));
                case "DATEADD": case "GETDATE": case "GETUTCDATE": case "SYSDATETIME": return new Column { Type = SqlType.DateTime };
                case "DATEDIFF": case "YEAR": case "MONTH": case "DAY": case "DATEPART": case "LEN": case "CHARINDEX":
                case "DB_ID": case "OBJECT_ID": case "COL_LENGTH":
                    return new Column { Type = SqlType.Int };
                case "SCOPE_IDENTITY": return new Column { Type = SqlType.Decimal, Prec = 38 };
            }
            if (TextFuncs.Contains(e[0].U) || e[0].U is "LEFT" or "RIGHT") return new Column { Type = SqlType.NVarChar };
        }
        return null;
    }

    // ---- statements that SQLite has no form for ----

    void Procedure(List<Tok> t)
    {
        if (t.Count > 1 && t[1].V == "(")
        {
            var text = Value(t.GetRange(2, TSql.Match(t, 1) - 2)) as string;
            foreach (var s in TSql.Parse(TSql.Tokenize(text ?? ""))) Run(s);
            return;
        }
        var args = TSql.Split(t, 2, t.Count).Select(a => a.Count > 2 && a[1].V == "=" ? a.Skip(2).ToList() : a).Select(a => TSql.ToText(Value(a))).ToList();
        if (!t[1].V.Equals("sp_rename", StringComparison.OrdinalIgnoreCase)) throw new SqlError(2812, $"Could not find stored procedure '{t[1].V}'.");
        var parts = args[0].Split('.').Select(p => p.Trim('[', ']')).ToList();
        if (args.Count > 2 && args[2].Equals("COLUMN", StringComparison.OrdinalIgnoreCase))
            Exec($"ALTER TABLE {TSql.QName(parts[^2])} RENAME COLUMN {TSql.QName(parts[^1])} TO {TSql.QName(args[1])}");
        else
            Exec($"ALTER TABLE {TSql.QName(parts[^1])} RENAME TO {TSql.QName(args[1])}");
        schema.Clear();
    }

    void CreateDatabase(string name)
    {
        if (FileOf(name) != null && File.Exists(FileOf(name))) throw new SqlError(1801, $"Database '{name}' already exists. Choose a different database name.");
        if (name.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0) throw new SqlError(102, $"Incorrect database name '{name}'.");
        using var c = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = Path.Combine(dir, name + ".sqlite"), Pooling = false }.ToString());
        c.Open();
        using var cmd = c.CreateCommand();
        cmd.CommandText = "PRAGMA journal_mode=WAL; CREATE TABLE sqlite_stub_created (x INT); DROP TABLE sqlite_stub_created;";
        cmd.ExecuteNonQuery();
    }

    void DropDatabase(string name)
    {
        var file = FileOf(name);
        if (file == null || !File.Exists(file)) throw new SqlError(3701, $"Cannot drop the database '{name}', because it does not exist.");
        if (string.Equals(name, Database, StringComparison.OrdinalIgnoreCase)) throw new SqlError(3702, $"Cannot drop database \"{name}\" because it is currently in use.");
        foreach (var f in new[] { file, file + "-wal", file + "-shm" }) File.Delete(f);
    }

    // One column definition in SQLite's terms; types keep their T-SQL text so results can be typed.
    string ColumnDef(List<Tok> d, bool add, bool pkAllowed)
    {
        var i = 1;
        var type = new List<Tok>();
        while (i < d.Count && d[i].K == K.Word && !(d[i].U is "IDENTITY" or "PRIMARY" or "NOT" or "NULL" or "DEFAULT" or "CONSTRAINT" or "UNIQUE" or "COLLATE" or "REFERENCES" or "CHECK" or "WITH")) type.Add(d[i++]);
        if (i < d.Count && d[i].V == "(") { var j = TSql.Match(d, i); type.AddRange(d.GetRange(i, j - i + 1)); i = j + 1; }
        var typeText = TSql.TypeText(type);
        bool identity = false, pk = false, notNull = false, unique = false;
        string def = null;
        while (i < d.Count)
        {
            var u = d[i].U;
            if (u == "IDENTITY") { identity = true; i++; if (i < d.Count && d[i].V == "(") i = TSql.Match(d, i) + 1; }
            else if (u == "PRIMARY") { pk = true; i += 2; }
            else if (u == "NOT") { notNull = true; i += 2; }
            else if (u == "UNIQUE") { unique = true; i++; }
            else if (u == "CONSTRAINT" || u == "COLLATE") i += 2;
            else if (u == "WITH" && i + 1 < d.Count && d[i + 1].Is("VALUES")) i += 2;
            else if (u == "DEFAULT")
            {
                var st = ++i;
                for (var dd = 0; i < d.Count; i++)
                {
                    if (d[i].V == "(") dd++;
                    else if (d[i].V == ")") dd--;
                    else if (dd == 0 && d[i].K == K.Word && d[i].U is "NOT" or "NULL" or "PRIMARY" or "CONSTRAINT" or "UNIQUE" or "WITH" or "IDENTITY" or "COLLATE") break;
                }
                var e = d.GetRange(st, i - st);
                while (e.Count > 2 && e[0].V == "(" && TSql.Match(e, 0) == e.Count - 1) e = e.GetRange(1, e.Count - 2);
                def = e.Count == 1 || e.Count == 2 && e[0].V == "-" ? Tr(e) : "(" + Tr(e) + ")";
            }
            else i++;
        }
        var c = TSql.FromDecl(typeText);
        var decl = identity ? "INTEGER" : c?.Type == SqlType.Decimal ? "REAL_" + typeText : typeText.Replace("(MAX)", "(-1)");
        var s = TSql.QName(d[0].V) + " " + decl;
        if (identity && !add && pkAllowed) s += " PRIMARY KEY AUTOINCREMENT";
        else if (pk && !add) s += " PRIMARY KEY";
        if (notNull && !identity && (def != null || !add)) s += " NOT NULL";
        if (unique && !add) s += " UNIQUE";
        if (def != null) s += " DEFAULT " + def;
        if (c?.Type == SqlType.NVarChar) s += " COLLATE NOCASE";
        return s;
    }

    void CreateTable(List<Tok> t)
    {
        var open = t.FindIndex(k => k.V == "(");
        var name = TSql.Text(t.GetRange(2, open - 2).Where(k => !(k.IsIdent && k.U == "DBO") && k.V != ".").ToList());
        var defs = TSql.Split(t, open + 1, TSql.Match(t, open));
        var hasPk = defs.Any(d => TSql.IndexAt0(d, "PRIMARY") >= 0 && TSql.IndexAt0(d, "IDENTITY") < 0);
        var parts = new List<string>();
        foreach (var d in defs.Where(d => d.Count > 0))
        {
            var u = d[0].U;
            if (d[0].K == K.Word && u is "CONSTRAINT" or "PRIMARY" or "UNIQUE" or "FOREIGN" or "CHECK")
                parts.Add(Tr(u == "CONSTRAINT" ? d.Skip(2).Where(k => !k.Is("CLUSTERED") && !k.Is("NONCLUSTERED")).ToList() : d));
            else parts.Add(ColumnDef(d, false, !hasPk));
        }
        Exec($"CREATE TABLE {name} ({string.Join(", ", parts)})");
        schema.Clear();
    }

    void AlterTable(List<Tok> t)
    {
        var table = t[2].V;
        var q = TSql.QName(table);
        var verb = t[3].U;
        var rest = t.GetRange(4, t.Count - 4);
        if (verb == "ADD" && rest[0].Is("CONSTRAINT"))
        {
            var key = rest[1].V;
            var fk = TSql.IndexAt0(rest, "FOREIGN");
            if (fk >= 0)
            {
                var refs = TSql.IndexAt0(rest, "REFERENCES");
                var child = rest[fk + 3].V;
                var parent = rest[refs + 1].V;
                var parentCol = rest[refs + 3].V;
                var text = TSql.Text(rest).ToUpperInvariant();
                var body = text.Contains("ON DELETE CASCADE") ? $"DELETE FROM {q} WHERE {TSql.QName(child)} = OLD.{TSql.QName(parentCol)};" : "SELECT 1;";
                Exec($"CREATE TRIGGER {TSql.QName(key)} AFTER DELETE ON {TSql.QName(parent)} BEGIN {body} END");
                if (text.Contains("ON UPDATE CASCADE"))
                    Exec($"CREATE TRIGGER {TSql.QName(key + "$u")} AFTER UPDATE OF {TSql.QName(parentCol)} ON {TSql.QName(parent)} BEGIN "
                         + $"UPDATE {q} SET {TSql.QName(child)} = NEW.{TSql.QName(parentCol)} WHERE {TSql.QName(child)} = OLD.{TSql.QName(parentCol)}; END");
            }
            else if (rest[2].U is "PRIMARY" or "UNIQUE")
            {
                var open = rest.FindIndex(k => k.V == "(");
                Exec($"CREATE UNIQUE INDEX {TSql.QName(key)} ON {q} {TSql.Text(rest.GetRange(open, rest.Count - open))}");
            }
            return;
        }
        if (verb == "ADD")
        {
            foreach (var d in TSql.Split(rest, rest[0].Is("COLUMN") ? 1 : 0, rest.Count))
            {
                Exec($"ALTER TABLE {q} ADD COLUMN {ColumnDef(d, true, false)}");
                if (TSql.IndexAt0(d, "IDENTITY") >= 0) Exec($"UPDATE {q} SET {TSql.QName(d[0].V)} = rowid");
            }
        }
        else if (verb == "DROP" && rest[0].Is("CONSTRAINT"))
        {
            foreach (var n in new[] { rest[1].V, rest[1].V + "$u" }) Exec($"DROP TRIGGER IF EXISTS {TSql.QName(n)}");
            Exec($"DROP INDEX IF EXISTS {TSql.QName(rest[1].V)}");
        }
        else if (verb == "DROP")
        {
            foreach (var c in TSql.Split(rest, rest[0].Is("COLUMN") ? 1 : 0, rest.Count))
            {
                var col = c[^1].V;
                var indexes = new List<string>();
                using (var cmd = con.CreateCommand())
                {
                    cmd.CommandText = "SELECT DISTINCT l.name FROM pragma_index_list(@t) l JOIN pragma_index_info(l.name) i WHERE i.name = @c COLLATE NOCASE AND l.origin = 'c'";
                    cmd.Parameters.AddWithValue("@t", table);
                    cmd.Parameters.AddWithValue("@c", col);
                    using var r = cmd.ExecuteReader();
                    while (r.Read()) indexes.Add(r.GetString(0));
                }
                foreach (var ix in indexes) Exec($"DROP INDEX {TSql.QName(ix)}");
                Exec($"ALTER TABLE {q} DROP COLUMN {TSql.QName(col)}");
            }
        }
        else if (verb == "ALTER") Retype(table, rest.Skip(rest[0].Is("COLUMN") ? 1 : 0).ToList());
        else throw new SqlError(102, $"Incorrect syntax near '{t[3].V}'.");
        schema.Clear();
    }

    // ALTER COLUMN: SQLite keeps values as they are, so only the declared type in the stored
    // table definition changes.
    void Retype(string table, List<Tok> def)
    {
        string sql;
        using (var cmd = con.CreateCommand())
        {
            cmd.CommandText = "SELECT sql FROM sqlite_master WHERE type = 'table' AND name = @t COLLATE NOCASE";
            cmd.Parameters.AddWithValue("@t", table);
            sql = cmd.ExecuteScalar() as string ?? throw new SqlError(4902, $"Cannot find the object \"{table}\" because it does not exist or you do not have permissions.");
        }
        var t = TSql.Tokenize(sql);
        var open = t.FindIndex(k => k.V == "(");
        var cols = TSql.Split(t, open + 1, TSql.Match(t, open));
        var col = cols.FindIndex(c => c.Count > 0 && c[0].V.Equals(def[0].V, StringComparison.OrdinalIgnoreCase));
        if (col < 0) throw new SqlError(4924, $"ALTER TABLE ALTER COLUMN failed because column '{def[0].V}' does not exist in table '{table}'.");
        var old = cols[col];
        var keep = old.SkipWhile((k, i) => i == 0 || k.K == K.Word && !(k.U is "PRIMARY" or "NOT" or "DEFAULT" or "UNIQUE" or "COLLATE" or "REFERENCES"))
            .SkipWhile(k => k.V == "(" || k.K == K.Num || k.V == "," || k.V == ")" || k.Is("MAX")).ToList();
        var decl = ColumnDef(def.TakeWhile(k => !k.Is("NULL") && !k.Is("NOT")).ToList(), true, false);
        var isPk = keep.Any(k => k.Is("PRIMARY"));
        var newDef = decl.Replace(" COLLATE NOCASE", "") + " " + TSql.Text(keep.Where(k => !k.Is("COLLATE") && !k.Is("NOCASE")).ToList())
                     + (decl.Contains(" COLLATE NOCASE") ? " COLLATE NOCASE" : "");
        if (isPk && old.Count > 1 && old[1].U == "INTEGER") return;
        cols[col] = TSql.Tokenize(newDef);
        var text = TSql.Text(t.GetRange(0, open)) + " (" + string.Join(", ", cols.Select(TSql.Text)) + ")";
        var version = TSql.ToLong(Eval("schema_version FROM pragma_schema_version"));
        using (var cmd = con.CreateCommand())
        {
            cmd.CommandText = "PRAGMA writable_schema = ON; UPDATE sqlite_master SET sql = @s WHERE type = 'table' AND name = @t COLLATE NOCASE; "
                              + $"PRAGMA schema_version = {version + 1}; PRAGMA writable_schema = OFF;";
            cmd.Parameters.AddWithValue("@s", text);
            cmd.Parameters.AddWithValue("@t", table);
            cmd.ExecuteNonQuery();
        }
        schema.Clear();
    }

    void DropIndex(List<Tok> t)
    {
        var exists = t.Count > 3 && t[2].Is("IF");
        var at = exists ? 4 : 2;
        var name = at + 2 < t.Count && t[at + 1].V == "." ? t[at + 2].V : t[at].V;
        if (!exists && Eval($"1 FROM sqlite_master WHERE type = 'index' AND name = {TSql.Quote(name)} COLLATE NOCASE") == null)
            throw new SqlError(3701, $"Cannot drop the index '{name}', because it does not exist or you do not have permission.");
        Exec($"DROP INDEX IF EXISTS {TSql.QName(name)}");
    }

    void DropTable(List<Tok> t)
    {
        var exists = t.Count > 3 && t[2].Is("IF");
        var name = t[^1].V;
        if (Eval($"1 FROM sqlite_master WHERE type = 'table' AND name = {TSql.Quote(name)} COLLATE NOCASE") == null)
        {
            if (exists) return;
            throw new SqlError(3701, $"Cannot drop the table '{name}', because it does not exist or you do not have permission.");
        }
        // Its foreign keys go with it: the triggers on the tables it refers to.
        var triggers = new List<string>();
        using (var cmd = con.CreateCommand())
        {
            cmd.CommandText = "SELECT name FROM sqlite_master WHERE type = 'trigger' AND (sql LIKE @d OR sql LIKE @u)";
            cmd.Parameters.AddWithValue("@d", $"%DELETE FROM {TSql.QName(name)} WHERE%");
            cmd.Parameters.AddWithValue("@u", $"%UPDATE {TSql.QName(name)} SET%");
            using var r = cmd.ExecuteReader();
            while (r.Read()) triggers.Add(r.GetString(0));
        }
        foreach (var n in triggers) Exec($"DROP TRIGGER IF EXISTS {TSql.QName(n)}");
        Exec($"DROP TABLE {TSql.QName(name)}");
        schema.Clear();
    }
}
