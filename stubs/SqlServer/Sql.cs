// The SQLite side of the stand-in: the T-SQL translation, the statements run on one SQLite connection
// per client connection, and the result sets written as TDS tokens typed from the declared column types.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Numerics;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;
using SQLitePCL;

namespace SqlServerStandIn
{
    sealed class Sql : IDisposable
    {
        readonly SqliteConnection _connection;
        readonly sqlite3 _db;
        bool _inTransaction, _started;

        public Sql(string path)
        {
            _connection = new SqliteConnection("Data Source=" + path + ";Pooling=False");
            _connection.Open();
            _db = _connection.Handle;
            raw.sqlite3_busy_timeout(_db, 25000); // below SqlClient's 30 s command timeout
            Exec("PRAGMA journal_mode=WAL");
            // T-SQL functions the project's SQL calls. GETDATE() gives the stored datetime text form.
            _connection.CreateFunction("getdate", () => DateTime.Now.ToString(DateFormat, CultureInfo.InvariantCulture), false);
            _connection.CreateFunction("newid", () => Guid.NewGuid().ToString(), false);
            _connection.CreateFunction("len", (string s) => s?.TrimEnd(' ').Length, true);
            _connection.CreateFunction("format", (object value, string pattern) => Format(value, pattern, null), true);
            _connection.CreateFunction("format", (object value, string pattern, string culture) => Format(value, pattern, culture), true);
        }

        /// <summary>Datetime values are kept as text in this form, so they sort and compare as dates.</summary>
        const string DateFormat = "yyyy-MM-dd HH:mm:ss.fff";

        static string Format(object value, string pattern, string culture)
        {
            if (value == null || value is DBNull) return null;
            var c = culture == null ? CultureInfo.InvariantCulture : CultureInfo.GetCultureInfo(culture);
            if (value is string s) return ParseDate(s).ToString(pattern, c);
            // Numbers are formatted through double, so a decimal with more than about 15
            // significant digits is rounded first. SQL Server's FORMAT works on the decimal value
            // itself.
            return Convert.ToDouble(value, CultureInfo.InvariantCulture).ToString(pattern, c);
        }

        public bool IsEmpty()
        {
            raw.sqlite3_prepare_v2(_db, "SELECT count(*) FROM sqlite_master", out sqlite3_stmt stmt);
            raw.sqlite3_step(stmt);
            long n = raw.sqlite3_column_int64(stmt, 0);
            raw.sqlite3_finalize(stmt);
            return n == 0;
        }

        /// <summary>Runs a T-SQL script whose batches are split by GO lines.</summary>
        public void RunScript(string script)
        {
            foreach (string batch in Regex.Split(script, @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
            {
                var w = new Tokens();
                Execute(batch, null, w, false);
                if (w.Failed != null) throw new SqlFailure("schema: " + w.Failed + "\n" + batch);
            }
        }

        void Exec(string sql)
        {
            if (raw.sqlite3_exec(_db, sql) != raw.SQLITE_OK) throw new SqlFailure(raw.sqlite3_errmsg(_db).utf8_to_string());
        }

        // A client transaction takes SQLite's write lock at its first write (BEGIN IMMEDIATE); reads
        // before that see the latest committed data, as under SQL Server's READ COMMITTED. So two
        // units of work that read first never fail on a stale snapshot; writers wait for each other.
        public void Begin() { Rollback(); _inTransaction = true; }
        public void Commit()
        {
            if (_started) Exec("COMMIT");
            _started = _inTransaction = false;
        }
        public void Rollback()
        {
            if (_started) raw.sqlite3_exec(_db, "ROLLBACK");
            _started = _inTransaction = false;
        }

        public void Dispose()
        {
            Rollback();
            _connection.Dispose();
        }

        // ---- translation ----

        static readonly Regex Top = new Regex(@"\bSELECT(\s+DISTINCT)?\s+TOP\b\s*(\(\s*(@?\w+)\s*\)|(@?\w+))", RegexOptions.IgnoreCase);
        static readonly Regex OffsetFetch = new Regex(@"\bOFFSET\s+(\(?@?\w+\)?)\s+ROWS?\s+FETCH\s+(?:NEXT|FIRST)\s+(\(?@?\w+\)?)\s+ROWS?\s+ONLY", RegexOptions.IgnoreCase);

        /// <summary>
        /// T-SQL to SQLite, only for what this project sends: the dbo schema dropped, N'' literals,
        /// TOP n and OFFSET/FETCH to LIMIT, ISNULL to ifnull, WITH (NOLOCK) dropped; in CREATE TABLE,
        /// text and uniqueidentifier columns compare without case (as SQL Server's default collation)
        /// and rowversion gets a value. [brackets] and the functions GETDATE, NEWID, FORMAT and
        /// LEN work as they are (the functions are registered on the connection).
        /// String literals, [names] and comments are left alone.
        /// </summary>
        public static string Translate(string sql)
        {
            var code = new StringBuilder();
            var literals = new List<string>();
            for (int i = 0; i < sql.Length;)
            {
                char c = sql[i];
                int end = i + 1;
                if (c == '\'' || c == '[' || c == '"')
                {
                    char close = c == '[' ? ']' : c;
                    while (end < sql.Length && !(sql[end] == close && !(end + 1 < sql.Length && sql[end + 1] == close))) end += sql[end] == close ? 2 : 1;
                    end = Math.Min(end + 1, sql.Length);
                }
                else if (c == '-' && i + 1 < sql.Length && sql[i + 1] == '-')
                {
                    while (end < sql.Length && sql[end] != '\n') end++;
                }
                else if (c == '/' && i + 1 < sql.Length && sql[i + 1] == '*')
                {
                    end = sql.IndexOf("*/", i + 2, StringComparison.Ordinal);
                    end = end < 0 ? sql.Length : end + 2;
                }
                else
                {
                    code.Append(c);
                    i = end;
                    continue;
                }
                string piece = sql.Substring(i, end - i);
                // N'..' -> '..'
                if (c == '\'' && code.Length > 0 && (code[code.Length - 1] == 'N' || code[code.Length - 1] == 'n')
                    && (code.Length == 1 || !char.IsLetterOrDigit(code[code.Length - 2]) && code[code.Length - 2] != '_'))
                    code.Length--;
                // [dbo]. -> nothing
                if (piece.Equals("[dbo]", StringComparison.OrdinalIgnoreCase) && end < sql.Length && sql[end] == '.')
                {
                    i = end + 1;
                    continue;
                }
                code.Append('\u0001').Append(literals.Count).Append('\u0002');
                literals.Add(piece);
                i = end;
            }

            string s = code.ToString();
            s = Regex.Replace(s, @"(?<![\w.])dbo\.", "", RegexOptions.IgnoreCase);
            s = Regex.Replace(s, @"\bISNULL\s*\(", "ifnull(", RegexOptions.IgnoreCase);
            s = Regex.Replace(s, @"\bWITH\s*\(\s*NOLOCK\s*\)", "", RegexOptions.IgnoreCase);
            s = OffsetFetch.Replace(s, "LIMIT $2 OFFSET $1");
            var top = Top.Match(s);
            if (top.Success)
            {
                string n = top.Groups[3].Success ? top.Groups[3].Value : top.Groups[4].Value;
                s = s.Substring(0, top.Index) + "SELECT" + top.Groups[1].Value + s.Substring(top.Index + top.Length);
                s = s.TrimEnd().TrimEnd(';') + " LIMIT " + n;
            }
            if (Regex.IsMatch(s, @"\bCREATE\s+TABLE\b", RegexOptions.IgnoreCase))
            {
                s = Regex.Replace(s, @"\(\s*max\s*\)", "(2147483647)", RegexOptions.IgnoreCase); // (max) is no SQLite type size
                // SQLite's NOCASE folds only the ASCII letters A to Z. Values that differ only in
                // the case of other letters, such as accented ones, therefore compare as unequal
                // here, unlike under SQL Server's default case-insensitive collation.
                s = Regex.Replace(s, @"\b(uniqueidentifier|n?varchar\s*\(\s*\d+\s*\)|n?char\s*\(\s*\d+\s*\))", "$1 COLLATE NOCASE", RegexOptions.IgnoreCase);
                // The random value is set only when a row is inserted, and an UPDATE leaves it as
                // it was. SQL Server gives a rowversion column a new value on every insert and
                // update.
                s = Regex.Replace(s, @"\b(rowversion|timestamp)\b", "$1 DEFAULT (randomblob(8))", RegexOptions.IgnoreCase);
            }
            return Regex.Replace(s, "\u0001(\\d+)\u0002", m => literals[int.Parse(m.Groups[1].Value)]);
        }

        // ---- execution ----

        /// <summary>
        /// Runs every statement of the text and writes its tokens: result sets as COLMETADATA + ROWs,
        /// DONE (or DONEINPROC for sp_executesql) with the row count, an ERROR token on failure.
        /// </summary>
        public void Execute(string text, List<KeyValuePair<string, object>> parameters, Tokens w, bool rpc)
        {
            int done = rpc ? 0xFF : 0xFD;
            string rest = Translate(text);
            try
            {
                while (rest.Trim().Length > 0)
                {
                    if (raw.sqlite3_prepare_v2(_db, rest, out sqlite3_stmt stmt, out string tail) != raw.SQLITE_OK)
                        throw new SqlFailure(raw.sqlite3_errmsg(_db).utf8_to_string());
                    rest = tail ?? "";
                    if (stmt == null || stmt.IsInvalid) continue;
                    try
                    {
                        Bind(stmt, parameters);
                        if (_inTransaction && !_started && raw.sqlite3_stmt_readonly(stmt) == 0)
                        {
                            Exec("BEGIN IMMEDIATE");
                            _started = true;
                        }
                        string verb = Regex.Match(raw.sqlite3_sql(stmt).utf8_to_string(), @"^\s*(\w+)").Groups[1].Value.ToUpperInvariant();
                        int columns = raw.sqlite3_column_count(stmt);
                        if (columns > 0)
                        {
                            long count = ResultSet(stmt, columns, w);
                            w.Done(done, 0x11, verb == "SELECT" ? 0xC1 : 0, count);
                        }
                        else
                        {
                            int rc = raw.sqlite3_step(stmt);
                            if (rc != raw.SQLITE_DONE && rc != raw.SQLITE_ROW) throw new SqlFailure(raw.sqlite3_errmsg(_db).utf8_to_string());
                            int command = verb == "INSERT" ? 0xC3 : verb == "DELETE" ? 0xC4 : verb == "UPDATE" ? 0xC5 : 0;
                            if (command != 0) w.Done(done, 0x11, command, raw.sqlite3_changes(_db));
                            else w.Done(done, 0x01, 0, 0);
                        }
                    }
                    finally
                    {
                        raw.sqlite3_finalize(stmt);
                    }
                }
                if (rpc)
                {
                    w.U8(0x79); w.Raw(BitConverter.GetBytes(0)); // RETURNSTATUS 0
                    w.Done(0xFE, 0, 0, 0);
                }
                else
                {
                    w.Done(0xFD, 0, 0, 0);
                }
            }
            catch (Exception ex)
            {
                // Every failure is reported with error number 50000 and SQLite's message. SQL
                // Server sends the number of the particular error, such as 2627 for a duplicate
                // key, so a client that checks error numbers sees only 50000 here.
                w.Error(ex.Message, 50000);
                w.Done(rpc ? 0xFE : 0xFD, 0x02, 0, 0);
            }
        }

        void Bind(sqlite3_stmt stmt, List<KeyValuePair<string, object>> parameters)
        {
            if (parameters == null) return;
            int n = raw.sqlite3_bind_parameter_count(stmt);
            for (int i = 1; i <= n; i++)
            {
                string name = raw.sqlite3_bind_parameter_name(stmt, i).utf8_to_string();
                if (name == null) continue;
                // T-SQL parameter names ignore case.
                var found = parameters.FirstOrDefault(p => string.Equals(p.Key, name, StringComparison.OrdinalIgnoreCase));
                if (found.Key == null)
                    throw new SqlFailure("Must declare the scalar variable \"" + name + "\".");
                object v = found.Value;
                switch (v)
                {
                    case null: raw.sqlite3_bind_null(stmt, i); break;
                    case long l: raw.sqlite3_bind_int64(stmt, i, l); break;
                    case bool b: raw.sqlite3_bind_int64(stmt, i, b ? 1 : 0); break;
                    case double d: raw.sqlite3_bind_double(stmt, i, d); break;
                    case float f: raw.sqlite3_bind_double(stmt, i, f); break;
                    // A decimal is stored as a double, so a value with more than about 15
                    // significant digits loses precision. SQL Server's decimal type keeps up to 38
                    // digits exactly.
                    case decimal m: raw.sqlite3_bind_double(stmt, i, (double)m); break;
                    case Guid g: raw.sqlite3_bind_text(stmt, i, g.ToString()); break;
                    case DateTime t: raw.sqlite3_bind_text(stmt, i, t.ToString(DateFormat, CultureInfo.InvariantCulture)); break;
                    case byte[] bytes: raw.sqlite3_bind_blob(stmt, i, bytes); break;
                    default: raw.sqlite3_bind_text(stmt, i, Convert.ToString(v, CultureInfo.InvariantCulture)); break;
                }
            }
        }

        // ---- result sets ----

        enum Kind { Int, BigInt, Bit, Float, Decimal, DateTime, Guid, NVarChar, VarBinary }

        sealed class Column
        {
            public string Name;
            public Kind Kind;
            public int Length, Precision = 18, Scale;
            public bool Max;
        }

        static readonly Regex DateText = new Regex(@"^\d{4}-\d{2}-\d{2}([ T]\d{2}:\d{2}(:\d{2}(\.\d+)?)?)?$");
        static readonly Regex GuidText = new Regex(@"^[0-9a-fA-F]{8}-[0-9a-fA-F]{4}-[0-9a-fA-F]{4}-[0-9a-fA-F]{4}-[0-9a-fA-F]{12}$");

        long ResultSet(sqlite3_stmt stmt, int count, Tokens w)
        {
            var rows = new List<object[]>();
            int rc;
            while ((rc = raw.sqlite3_step(stmt)) == raw.SQLITE_ROW)
            {
                var row = new object[count];
                for (int i = 0; i < count; i++)
                {
                    switch (raw.sqlite3_column_type(stmt, i))
                    {
                        case raw.SQLITE_INTEGER: row[i] = raw.sqlite3_column_int64(stmt, i); break;
                        case raw.SQLITE_FLOAT: row[i] = raw.sqlite3_column_double(stmt, i); break;
                        case raw.SQLITE_TEXT: row[i] = raw.sqlite3_column_text(stmt, i).utf8_to_string(); break;
                        case raw.SQLITE_BLOB: row[i] = raw.sqlite3_column_blob(stmt, i).ToArray(); break;
                    }
                }
                rows.Add(row);
            }
            if (rc != raw.SQLITE_DONE) throw new SqlFailure(raw.sqlite3_errmsg(_db).utf8_to_string());

            var columns = new Column[count];
            for (int i = 0; i < count; i++)
                columns[i] = Describe(raw.sqlite3_column_name(stmt, i).utf8_to_string(),
                    raw.sqlite3_column_decltype(stmt, i).utf8_to_string(), rows.Select(r => r[i]).Where(v => v != null).ToList());

            // COLMETADATA
            w.U8(0x81); w.U16(count);
            foreach (var c in columns)
            {
                // Every column is flagged nullable, NOT NULL ones included. SQL Server sets this
                // flag from each column's definition.
                w.U32(0); w.U16(0x0001); // user type, flags: nullable
                TypeInfo(c, w);
                w.BVarChar(c.Name ?? "");
            }
            // Values are converted before anything of a row is written, so a bad value fails cleanly.
            var encoded = new Tokens();
            foreach (var row in rows)
            {
                encoded.U8(0xD1);
                for (int i = 0; i < count; i++) Value(columns[i], row[i], encoded);
            }
            w.Raw(encoded.ToArray());
            return rows.Count;
        }

        static Column Describe(string name, string declared, List<object> values)
        {
            var c = new Column { Name = name };
            var m = Regex.Match((declared ?? "").Trim().ToLowerInvariant().Replace("[", "").Replace("]", ""),
                @"^(\w+)\s*(?:\(\s*(\w+)\s*(?:,\s*(\d+)\s*)?\))?");
            string type = m.Groups[1].Value, a1 = m.Groups[2].Value, a2 = m.Groups[3].Value;
            switch (type)
            {
                case "uniqueidentifier": c.Kind = Kind.Guid; break;
                // Date, datetime2, smalldatetime and datetimeoffset columns all go to the client
                // as datetime, so the client gets DateTime values and no offset. SQL Server sends
                // each of these as its own type.
                case "datetime": case "datetime2": case "smalldatetime": case "date": case "datetimeoffset": c.Kind = Kind.DateTime; break;
                case "bit": c.Kind = Kind.Bit; break;
                // Smallint and tinyint columns go out as 4-byte int, where SQL Server sends 2-byte
                // and 1-byte integers. A reader asking for a short or a byte therefore finds an
                // int column instead.
                case "int": case "integer": case "smallint": case "tinyint": c.Kind = Kind.Int; break;
                case "bigint": c.Kind = Kind.BigInt; break;
                case "decimal": case "numeric":
                    c.Kind = Kind.Decimal;
                    if (a1.Length > 0) c.Precision = int.Parse(a1);
                    if (a2.Length > 0) c.Scale = int.Parse(a2);
                    break;
                // Money and smallmoney columns go out as decimal(19,4) rather than as SQL Server's
                // money types, so a client sees the column's type as decimal.
                case "money": case "smallmoney": c.Kind = Kind.Decimal; c.Precision = 19; c.Scale = 4; break;
                // Real columns go out as an 8-byte float, where SQL Server sends a 4-byte real
                // that a client reads as a single-precision value.
                case "float": case "real": case "double": c.Kind = Kind.Float; break;
                case "nvarchar": case "varchar": case "nchar": case "char": case "ntext": case "text": case "sysname": case "xml":
                    c.Kind = Kind.NVarChar;
                    c.Max = a1 == "max" || type == "ntext" || type == "text" || type == "xml" || int.TryParse(a1, out int size) && size > 4000;
                    break;
                case "varbinary": case "binary": case "image": case "rowversion": case "timestamp": case "blob":
                    c.Kind = Kind.VarBinary;
                    c.Max = a1 == "max" || type == "image" || int.TryParse(a1, out int bytes) && bytes > 8000;
                    break;
                default:
                    // An expression: typed from its values.
                    if (values.Count > 0 && values.All(v => v is long))
                        c.Kind = values.All(v => (long)v >= int.MinValue && (long)v <= int.MaxValue) ? Kind.Int : Kind.BigInt;
                    else if (values.Count > 0 && values.All(v => v is long || v is double)) c.Kind = Kind.Float;
                    else if (values.Count > 0 && values.All(v => v is string s && DateText.IsMatch(s))) c.Kind = Kind.DateTime;
                    else if (values.Count > 0 && values.All(v => v is string s && GuidText.IsMatch(s))) c.Kind = Kind.Guid;
                    else if (values.Count > 0 && values.All(v => v is byte[])) c.Kind = Kind.VarBinary;
                    else c.Kind = Kind.NVarChar;
                    break;
            }
            if (c.Kind == Kind.NVarChar)
            {
                int longest = values.Count == 0 ? 0 : values.Max(v => Text(v).Length);
                c.Max |= longest > 4000;
                c.Length = int.TryParse(a1, out int n) && n >= longest && n <= 4000 ? n : 4000;
            }
            if (c.Kind == Kind.VarBinary)
            {
                int longest = values.Count == 0 ? 0 : values.Max(v => Bytes(v).Length);
                c.Max |= longest > 8000;
                c.Length = int.TryParse(a1, out int n) && n >= longest && n <= 8000 ? n : 8000;
            }
            return c;
        }

        static void TypeInfo(Column c, Tokens w)
        {
            switch (c.Kind)
            {
                case Kind.Int: w.U8(0x26); w.U8(4); break;
                case Kind.BigInt: w.U8(0x26); w.U8(8); break;
                case Kind.Bit: w.U8(0x68); w.U8(1); break;
                case Kind.Float: w.U8(0x6D); w.U8(8); break;
                case Kind.Decimal: w.U8(0x6C); w.U8(17); w.U8(c.Precision); w.U8(c.Scale); break;
                case Kind.DateTime: w.U8(0x6F); w.U8(8); break;
                case Kind.Guid: w.U8(0x24); w.U8(16); break;
                case Kind.NVarChar: w.U8(0xE7); w.U16(c.Max ? 0xFFFF : c.Length * 2); w.Raw(new byte[] { 0x09, 0x04, 0xD0, 0x00, 0x34 }); break;
                case Kind.VarBinary: w.U8(0xA5); w.U16(c.Max ? 0xFFFF : c.Length); break;
            }
        }

        static void Value(Column c, object v, Tokens w)
        {
            if (c.Kind == Kind.NVarChar || c.Kind == Kind.VarBinary)
            {
                byte[] b = v == null ? null : c.Kind == Kind.NVarChar ? Encoding.Unicode.GetBytes(Text(v)) : Bytes(v);
                if (c.Max)
                {
                    if (b == null) { w.I64(-1); return; }
                    w.I64(b.Length);
                    if (b.Length > 0) { w.U32((uint)b.Length); w.Raw(b); }
                    w.U32(0);
                }
                else if (b == null) w.U16(0xFFFF);
                else { w.U16(b.Length); w.Raw(b); }
                return;
            }
            if (v == null) { w.U8(0); return; }
            switch (c.Kind)
            {
                case Kind.Int: w.U8(4); w.Raw(BitConverter.GetBytes(Convert.ToInt32(Number(v), CultureInfo.InvariantCulture))); break;
                case Kind.BigInt: w.U8(8); w.I64(Convert.ToInt64(Number(v), CultureInfo.InvariantCulture)); break;
                case Kind.Float: w.U8(8); w.Raw(BitConverter.GetBytes(Convert.ToDouble(Number(v), CultureInfo.InvariantCulture))); break;
                case Kind.Bit:
                    {
                        bool b = v is string s ? (s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase)) : Convert.ToDouble(v, CultureInfo.InvariantCulture) != 0;
                        w.U8(1); w.U8(b ? 1 : 0);
                        break;
                    }
                case Kind.Decimal:
                    {
                        decimal d = Math.Round(Convert.ToDecimal(Number(v), CultureInfo.InvariantCulture), c.Scale, MidpointRounding.AwayFromZero);
                        var magnitude = new BigInteger(Math.Abs(d) * (decimal)Math.Pow(10, c.Scale));
                        var bytes = new byte[16];
                        magnitude.TryWriteBytes(bytes, out _, isUnsigned: true);
                        w.U8(17); w.U8(d < 0 ? 0 : 1); w.Raw(bytes);
                        break;
                    }
                case Kind.DateTime:
                    {
                        DateTime t = ParseDate(Text(v));
                        Tds.ToDateTime(t, out int days, out uint ticks);
                        w.U8(8); w.Raw(BitConverter.GetBytes(days)); w.U32(ticks);
                        break;
                    }
                case Kind.Guid:
                    {
                        Guid g = v is byte[] b && b.Length == 16 ? new Guid(b) : Guid.Parse(Text(v));
                        w.U8(16); w.Raw(g.ToByteArray());
                        break;
                    }
            }
        }

        static object Number(object v) => v is string s ? decimal.Parse(s, NumberStyles.Float, CultureInfo.InvariantCulture) : v is byte[] ? throw new InvalidCastException("binary value in a number column") : v;

        static string Text(object v) => v is byte[] b ? Encoding.UTF8.GetString(b) : v is double d ? d.ToString("R", CultureInfo.InvariantCulture) : Convert.ToString(v, CultureInfo.InvariantCulture);

        static byte[] Bytes(object v) => v as byte[] ?? Encoding.UTF8.GetBytes(Text(v));

        static DateTime ParseDate(string s) => DateTime.Parse(s, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces);
    }
}
