// SQL Server stand-in (test double, not the product): runs T-SQL batches on a SQLite database file.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace GARSANOR.SqlServerStandIn
{
    public enum ColType { Int, BigInt, Bit, Float, DateTime, NVarChar, NVarCharMax, VarBinary }

    /// <summary>What one statement produced: a result set (Names != null) and/or a row count.</summary>
    public sealed class StmtResult
    {
        public string[] Names;
        public ColType[] Types;
        public List<object[]> Rows;
        public long Count = -1;     // rows affected or selected; -1 = no count
        public ushort CurCmd;       // TDS CurCmd: 0xC1 select, 0xC3 insert, 0xC4 delete, 0xC5 update
    }

    /// <summary>One SQLite connection with the T-SQL rewrites on top; one per client connection.</summary>
    public sealed class SqlEngine : IDisposable
    {
        readonly SqliteConnection conn;
        readonly Catalog cat = new Catalog();
        long schemaVersion = -1;

        public SqlEngine(string databaseFile, string databaseName)
        {
            conn = new SqliteConnection("Data Source=" + databaseFile + ";Version=3;");
            conn.Open();
            Exec("PRAGMA busy_timeout = 10000");
            Exec("CREATE TEMP VIEW information_schema_tables AS SELECT '" + databaseName.Replace("'", "''") + "' AS TABLE_CATALOG, 'dbo' AS TABLE_SCHEMA, " +
                 "name AS TABLE_NAME, CASE type WHEN 'table' THEN 'BASE TABLE' ELSE 'VIEW' END AS TABLE_TYPE FROM main.sqlite_master " +
                 "WHERE type IN ('table', 'view') AND name NOT LIKE 'sqlite%' AND name NOT LIKE '\\_\\_%' ESCAPE '\\'");
        }

        public void Dispose() { conn.Dispose(); }

        /// <summary>Creates the database file by running the schema script (GO-separated batches).</summary>
        public static void CreateDatabase(string databaseFile, string schemaFile)
        {
            string script = File.ReadAllText(schemaFile);
            string dir = Path.GetDirectoryName(Path.GetFullPath(databaseFile));
            Directory.CreateDirectory(dir);
            try
            {
                using (var e = new SqlEngine(databaseFile, Path.GetFileNameWithoutExtension(databaseFile)))
                {
                    foreach (string batch in Regex.Split(script, @"^\s*GO\s*;?\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
                        if (batch.Trim().Length > 0) e.ExecuteBatch(batch, null, new List<StmtResult>());
                }
            }
            catch
            {
                SqliteConnection.ClearAllPools();
                File.Delete(databaseFile);
                throw;
            }
        }

        void Exec(string sql, params object[] nameValues)
        {
            using (var c = Command(sql, nameValues)) c.ExecuteNonQuery();
        }

        SqliteCommand Command(string sql, params object[] nameValues)
        {
            var c = new SqliteCommand(sql, conn);
            for (int i = 0; i + 1 < nameValues.Length; i += 2) c.Parameters.Add(new SqliteParameter((string)nameValues[i], nameValues[i + 1]));
            return c;
        }

        /// <summary>Re-reads the column types of every table and view when the schema changed.</summary>
        void RefreshCatalog()
        {
            long v;
            using (var c = Command("PRAGMA schema_version")) v = Convert.ToInt64(c.ExecuteScalar());
            if (v == schemaVersion) return;
            schemaVersion = v;
            cat.DateCols.Clear();
            cat.CharCols.Clear();
            using (var c = Command("SELECT p.name, p.type FROM sqlite_master m, pragma_table_info(m.name) p WHERE m.type IN ('table', 'view')"))
            using (var r = c.ExecuteReader())
            {
                while (r.Read())
                {
                    string type = r.IsDBNull(1) ? "" : r.GetString(1);
                    ColType? ct = TypeOfDecl(type);
                    if (ct == ColType.DateTime) cat.DateCols.Add(r.GetString(0));
                    else if (ct == ColType.NVarChar) cat.CharCols.Add(r.GetString(0));
                }
            }
        }

        /// <summary>Runs a T-SQL batch; results are appended to output; errors are thrown as SqlError.</summary>
        public void ExecuteBatch(string sql, IDictionary<string, object> prms, List<StmtResult> output)
        {
            try
            {
                RefreshCatalog();
                var toks = SqlRewriter.Tokenize(sql);
                if (IsProcDefinition(toks)) { StoreProc(toks); return; }
                foreach (var stmt in SqlRewriter.SplitStatements(toks)) ExecuteStatement(stmt, prms, output);
            }
            catch (SqliteException e)
            {
                throw Translate(e);
            }
        }

        static bool IsProcDefinition(List<Tok> t)
        {
            int k = 1;
            if (t.Count < 3 || !(t[0].Is("CREATE") || t[0].Is("ALTER"))) return false;
            if (t[1].Is("OR") && t.Count > 3) k = 3;
            return t[k].Is("PROC") || t[k].Is("PROCEDURE");
        }

        void ExecuteStatement(List<Tok> stmt, IDictionary<string, object> prms, List<StmtResult> output)
        {
            if (stmt.Count > 3 && stmt[0].Is("SET") && stmt[1].Is("NOCOUNT")) stmt = stmt.GetRange(3, stmt.Count - 3);
            var first = stmt[0];
            if (first.Is("SET") || first.Is("USE") || first.Is("PRINT") || first.Is("DECLARE") || first.Is("GO")) return;   // no variables or session options here
            if (first.Is("EXEC") || first.Is("EXECUTE")) { ExecProc(stmt, prms, output); return; }
            if (first.Is("BACKUP")) { Backup(stmt, prms); return; }
            if ((first.Is("BEGIN") || first.Is("COMMIT") || first.Is("ROLLBACK")) && (stmt.Count == 1 || stmt[1].Is("TRAN") || stmt[1].Is("TRANSACTION")))
            {
                Exec(first.Text.ToUpperInvariant() == "BEGIN" ? "BEGIN TRANSACTION" : first.Text.ToUpperInvariant());
                return;
            }
            if (first.Is("DROP") && stmt.Count >= 3 && (stmt[1].Is("PROC") || stmt[1].Is("PROCEDURE")))
            {
                var name = SqlRewriter.StripSchemaNames(stmt.GetRange(2, stmt.Count - 2))[0].Name;
                Exec("CREATE TABLE IF NOT EXISTS __procs (name TEXT PRIMARY KEY COLLATE NOCASE, params TEXT, body TEXT)");
                Exec("DELETE FROM __procs WHERE name = @n", "@n", name);
                return;
            }

            var t = SqlRewriter.StripSchemaNames(stmt);
            bool createTable = t.Count > 2 && t[0].Is("CREATE") && t[1].Is("TABLE");
            if (createTable) t = SqlRewriter.RewriteCreateTable(t);
            t = SqlRewriter.Rewrite(t, cat, prms);

            using (var cmd = Command(SqlRewriter.Join(t)))
            {
                foreach (var name in t.Where(x => x.Kind == TokKind.Var).Select(x => x.Text).Distinct())
                {
                    object v;
                    if (prms == null || !prms.TryGetValue(name, out v))
                        throw new SqlError(137, "Must declare the scalar variable \"" + name + "\".");
                    cmd.Parameters.Add(new SqliteParameter(name, ToSqlite(v)));
                }
                using (var r = cmd.ExecuteReader())
                {
                    if (r.FieldCount > 0) output.Add(ReadResult(r));
                    else
                    {
                        ushort cc = (ushort)(first.Is("INSERT") ? 0xC3 : first.Is("DELETE") ? 0xC4 : first.Is("UPDATE") ? 0xC5 : 0);
                        r.Close();
                        if (cc != 0) output.Add(new StmtResult { Count = Math.Max(0, r.RecordsAffected), CurCmd = cc });
                    }
                }
            }
            if (createTable) AddNormalisingTriggers(t[2].Name);
            if (first.Is("CREATE") || first.Is("DROP") || first.Is("ALTER")) RefreshCatalog();
        }

        /// <summary>
        /// Keeps DATETIME columns as 'yyyy-MM-dd HH:mm:ss' text (so text order is time order) and BIT
        /// columns as 1/0, whatever form the value was written in.
        /// </summary>
        void AddNormalisingTriggers(string table)
        {
            var sets = new List<string>();
            using (var c = Command("SELECT name, type FROM pragma_table_info(@t)", "@t", table))
            using (var r = c.ExecuteReader())
            {
                while (r.Read())
                {
                    string col = "[" + r.GetString(0).Replace("]", "]]") + "]";
                    var ct = TypeOfDecl(r.IsDBNull(1) ? "" : r.GetString(1));
                    if (ct == ColType.DateTime)
                        sets.Add(col + " = CASE WHEN typeof(" + col + ") = 'text' THEN COALESCE(datetime(" + col + "), datetime(replace(replace(" + col + ", '/', '-'), '.', '-')), " + col + ") ELSE " + col + " END");
                    else if (ct == ColType.Bit)
                        sets.Add(col + " = CASE WHEN typeof(" + col + ") = 'text' THEN CASE lower(trim(" + col + ")) WHEN 'true' THEN 1 WHEN 'false' THEN 0 ELSE " + col + " END ELSE " + col + " END");
                }
            }
            if (sets.Count == 0) return;
            string tq = "[" + table.Replace("]", "]]") + "]";
            foreach (string ev in new[] { "INSERT", "UPDATE" })
                Exec("CREATE TRIGGER [__norm_" + table.Replace("]", "]]") + "_" + ev + "] AFTER " + ev + " ON " + tq + " BEGIN UPDATE " + tq + " SET " +
                     string.Join(", ", sets) + " WHERE rowid = NEW.rowid; END");
        }

        // ---------- stored procedures ----------

        void StoreProc(List<Tok> toks)
        {
            int k = toks[1].Is("OR") ? 4 : 2;
            var rest = SqlRewriter.StripSchemaNames(toks.GetRange(k, toks.Count - k));
            string name = rest[0].Name;
            int asAt = rest.FindIndex(1, x => x.Is("AS"));
            if (asAt < 0) throw new SqlError(102, "Incorrect syntax near '" + name + "'.");
            var ps = rest.GetRange(1, asAt - 1);
            if (ps.Count > 1 && ps[0].Is("(") && ps[ps.Count - 1].Is(")")) ps = ps.GetRange(1, ps.Count - 2);
            var body = rest.GetRange(asAt + 1, rest.Count - asAt - 1);
            Exec("CREATE TABLE IF NOT EXISTS __procs (name TEXT PRIMARY KEY COLLATE NOCASE, params TEXT, body TEXT)");
            Exec("INSERT OR REPLACE INTO __procs (name, params, body) VALUES (@n, @p, @b)",
                 "@n", name, "@p", SqlRewriter.Join(ps), "@b", SqlRewriter.Join(body));
        }

        /// <summary>EXEC [@r =] name arg, @p = arg, ...</summary>
        void ExecProc(List<Tok> stmt, IDictionary<string, object> prms, List<StmtResult> output)
        {
            var t = SqlRewriter.StripSchemaNames(stmt.GetRange(1, stmt.Count - 1));
            if (t.Count > 2 && t[0].Kind == TokKind.Var && t[1].Is("=")) t = t.GetRange(2, t.Count - 2);
            string name = t[0].Name;
            var args = new List<KeyValuePair<string, object>>();
            foreach (var a in SqlRewriter.SplitArgs(t, 1, t.Count))
            {
                string pname = null;
                var v = a;
                if (v.Count >= 3 && v[0].Kind == TokKind.Var && v[1].Is("=")) { pname = v[0].Text; v = v.GetRange(2, v.Count - 2); }
                if (v.Count > 0 && (v[v.Count - 1].Is("OUTPUT") || v[v.Count - 1].Is("OUT"))) v = v.GetRange(0, v.Count - 1);
                args.Add(new KeyValuePair<string, object>(pname, Evaluate(v, prms)));
            }
            CallProc(name, args, output);
        }

        static object Evaluate(List<Tok> v, IDictionary<string, object> prms)
        {
            if (v.Count == 1 && v[0].Kind == TokKind.Str) return v[0].Text;
            if (v.Count == 1 && v[0].Is("NULL")) return null;
            if (v.Count == 1 && v[0].Is("DEFAULT")) return DBNull.Value;
            if (v.Count == 1 && v[0].Kind == TokKind.Var)
            {
                object o;
                if (prms != null && prms.TryGetValue(v[0].Text.ToLowerInvariant(), out o)) return o;
                throw new SqlError(137, "Must declare the scalar variable \"" + v[0].Text + "\".");
            }
            bool neg = v.Count == 2 && v[0].Is("-");
            var num = v[v.Count - 1];
            if (num.Kind == TokKind.Num && (v.Count == 1 || neg))
            {
                long l;
                if (long.TryParse(num.Text, NumberStyles.Integer, CultureInfo.InvariantCulture, out l)) return neg ? -l : l;
                double d = double.Parse(num.Text, CultureInfo.InvariantCulture);
                return neg ? -d : d;
            }
            if (v.Count == 1 && v[0].IsIdent) return v[0].Name;   // EXEC p abc passes 'abc'
            throw new SqlError(102, "Incorrect syntax near '" + SqlRewriter.Join(v) + "'.");
        }

        /// <summary>Runs a stored procedure kept from CREATE PROCEDURE, binding positional or named arguments.</summary>
        public void CallProc(string name, List<KeyValuePair<string, object>> args, List<StmtResult> output)
        {
            string ps = null, body = null;
            try
            {
                using (var c = Command("SELECT params, body FROM __procs WHERE name = @n", "@n", name))
                using (var r = c.ExecuteReader())
                    if (r.Read()) { ps = r.GetString(0); body = r.GetString(1); }
            }
            catch (SqliteException) { }
            if (body == null) throw new SqlError(2812, "Could not find stored procedure '" + name + "'.");

            var decl = SqlRewriter.Tokenize(ps);
            var values = new Dictionary<string, object>();
            int pos = 0;
            foreach (var d in SqlRewriter.SplitArgs(decl, 0, decl.Count))
            {
                if (d.Count == 0) continue;
                string pname = d[0].Text.ToLowerInvariant();
                int eq = d.FindIndex(x => x.Is("="));
                var typeToks = d.Skip(1).Take((eq < 0 ? d.Count : eq) - 1).Where(x => !x.Is("AS") && !x.Is("OUTPUT") && !x.Is("OUT")).ToList();
                string type = SqlRewriter.Join(typeToks);
                object v = DBNull.Value;
                var named = args.FindIndex(a => a.Key != null && a.Key.Equals(pname, StringComparison.OrdinalIgnoreCase));
                if (named >= 0) v = args[named].Value;
                else if (pos < args.Count && args[pos].Key == null) v = args[pos].Value;
                pos++;
                if (v is DBNull)
                {
                    if (eq < 0) throw new SqlError(201, "Procedure or function '" + name + "' expects parameter '" + d[0].Text + "', which was not supplied.");
                    v = Evaluate(d.Skip(eq + 1).Where(x => !x.Is("OUTPUT") && !x.Is("OUT")).ToList(), null);
                }
                var ct = TypeOfDecl(type);
                if (ct == ColType.DateTime && v is string) v = SqlRewriter.NormalizeDate((string)v) ?? v;
                if (ct == ColType.Bit && v is string) v = ((string)v).Trim().Equals("true", StringComparison.OrdinalIgnoreCase) || ((string)v).Trim() == "1";
                values[pname] = v;
            }

            var toks = SqlRewriter.Tokenize(body);
            if (toks.Count >= 2 && toks[0].Is("BEGIN") && toks[toks.Count - 1].Is("END") && !toks[1].Is("TRAN") && !toks[1].Is("TRANSACTION"))
                toks = toks.GetRange(1, toks.Count - 2);
            foreach (var stmt in SqlRewriter.SplitStatements(toks)) ExecuteStatement(stmt, values, output);
        }

        // ---------- BACKUP DATABASE ----------

        void Backup(List<Tok> stmt, IDictionary<string, object> prms)
        {
            int disk = stmt.FindIndex(x => x.Is("DISK"));
            if (!stmt.Any(x => x.Is("DATABASE")) || disk < 0 || disk + 2 >= stmt.Count || !stmt[disk + 1].Is("="))
                throw new SqlError(102, "Incorrect syntax near 'BACKUP'.");
            string path = Convert.ToString(Evaluate(new List<Tok> { stmt[disk + 2] }, prms));
            string dir = Path.GetDirectoryName(Path.GetFullPath(path));
            Directory.CreateDirectory(dir);
            if (File.Exists(path)) File.Delete(path);
            Exec("VACUUM INTO @p", "@p", path);
        }

        // ---------- values and types ----------

        static object ToSqlite(object v)
        {
            if (v == null || v is DBNull) return DBNull.Value;
            if (v is DateTime) return ((DateTime)v).ToString(SqlRewriter.IsoFormat, CultureInfo.InvariantCulture);
            if (v is bool) return (bool)v ? 1L : 0L;
            if (v is decimal) return (double)(decimal)v;
            if (v is Guid) return v.ToString();
            if (v is float) return (double)(float)v;
            if (v is int || v is short || v is byte) return Convert.ToInt64(v);
            return v;
        }

        /// <summary>The result type for a declared column type, or null when the declared type says nothing.</summary>
        public static ColType? TypeOfDecl(string decl)
        {
            string u = (decl ?? "").ToUpperInvariant();
            if (u.Length == 0) return null;
            if (u.Contains("CHAR") || u.Contains("TEXT") || u.Contains("CLOB") || u.Contains("SYSNAME")) return ColType.NVarChar;
            if (u.Contains("BIGINT")) return ColType.BigInt;
            if (u.StartsWith("BIT") || u.StartsWith("BOOL")) return ColType.Bit;
            if (u.Contains("DATE") || u.Contains("TIME")) return ColType.DateTime;
            if (u.Contains("INT")) return ColType.Int;
            if (u.Contains("FLOAT") || u.Contains("REAL") || u.Contains("DOUB") || u.Contains("DEC") || u.Contains("NUMERIC") || u.Contains("MONEY")) return ColType.Float;
            if (u.Contains("BINARY") || u.Contains("BLOB") || u.Contains("IMAGE")) return ColType.VarBinary;
            return null;
        }

        static readonly Regex IsoDate = new Regex(@"^\d{4}-\d{2}-\d{2} \d{2}:\d{2}:\d{2}$");

        static object Raw(SqliteDataReader r, int i)
        {
            if (r.IsDBNull(i)) return null;
            try { return r.GetValue(i); } catch (Exception) { }
            try { return r.GetString(i); } catch (Exception) { return null; }
        }

        static StmtResult ReadResult(SqliteDataReader r)
        {
            int n = r.FieldCount;
            var res = new StmtResult { Names = new string[n], Types = new ColType[n], Rows = new List<object[]>(), CurCmd = 0xC1 };
            var decl = new ColType?[n];
            for (int i = 0; i < n; i++)
            {
                res.Names[i] = r.GetName(i);
                string d = "";
                try { d = r.GetDataTypeName(i); } catch (Exception) { }
                decl[i] = TypeOfDecl(d);
            }
            while (r.Read())
            {
                var row = new object[n];
                for (int i = 0; i < n; i++) row[i] = Raw(r, i);
                res.Rows.Add(row);
            }
            for (int i = 0; i < n; i++)
            {
                var vals = res.Rows.Select(x => x[i]).Where(x => x != null).ToList();
                ColType ct = decl[i] ?? TypeOfValues(vals);
                if (ct == ColType.NVarChar && vals.Any(x => x is string && ((string)x).Length > 4000)) ct = ColType.NVarCharMax;
                res.Types[i] = ct;
                foreach (var row in res.Rows) row[i] = Coerce(row[i], ct);
            }
            res.Count = res.Rows.Count;
            return res;
        }

        static ColType TypeOfValues(List<object> vals)
        {
            if (vals.Count == 0) return ColType.NVarChar;
            if (vals.All(v => v is long || v is int))
                return vals.All(v => Convert.ToInt64(v) >= int.MinValue && Convert.ToInt64(v) <= int.MaxValue) ? ColType.Int : ColType.BigInt;
            if (vals.All(v => v is long || v is int || v is double)) return ColType.Float;
            if (vals.All(v => v is bool)) return ColType.Bit;
            if (vals.All(v => v is DateTime || v is string && IsoDate.IsMatch((string)v))) return ColType.DateTime;
            if (vals.All(v => v is byte[])) return ColType.VarBinary;
            return ColType.NVarChar;
        }

        /// <summary>Converts a raw SQLite value to the .NET value sent for the column type (null = NULL).</summary>
        static object Coerce(object v, ColType ct)
        {
            if (v == null) return null;
            var inv = CultureInfo.InvariantCulture;
            switch (ct)
            {
                case ColType.Int:
                case ColType.BigInt:
                    if (v is string)
                    {
                        long l;
                        double d;
                        if (long.TryParse((string)v, NumberStyles.Integer, inv, out l)) v = l;
                        else if (double.TryParse((string)v, NumberStyles.Float, inv, out d)) v = d;
                        else return 0L;   // SQL Server turns '' into 0
                    }
                    if (v is bool) return (bool)v ? 1L : 0L;
                    if (v is DateTime || v is byte[]) return null;
                    long x = v is long || v is int ? Convert.ToInt64(v) : Convert.ToInt64(Math.Truncate(Convert.ToDouble(v, inv)));
                    return ct == ColType.Int && (x > int.MaxValue || x < int.MinValue) ? 0L : x;
                case ColType.Bit:
                    if (v is bool) return v;
                    if (v is string)
                    {
                        string s = ((string)v).Trim();
                        double d;
                        if (s.Equals("true", StringComparison.OrdinalIgnoreCase)) return true;
                        if (double.TryParse(s, NumberStyles.Float, inv, out d)) return d != 0;
                        return false;
                    }
                    if (v is DateTime || v is byte[]) return null;
                    return Convert.ToDouble(v, inv) != 0;
                case ColType.Float:
                    if (v is string)
                    {
                        double d;
                        return double.TryParse((string)v, NumberStyles.Float, inv, out d) ? d : 0.0;
                    }
                    if (v is bool) return (bool)v ? 1.0 : 0.0;
                    if (v is DateTime || v is byte[]) return null;
                    return Convert.ToDouble(v, inv);
                case ColType.DateTime:
                    if (v is DateTime) return v;
                    if (v is string)
                    {
                        DateTime dt;
                        string norm = SqlRewriter.NormalizeDate((string)v);
                        if (norm != null) return DateTime.ParseExact(norm, SqlRewriter.IsoFormat, inv);
                        return DateTime.TryParse((string)v, inv, DateTimeStyles.None, out dt) ? (object)dt : null;
                    }
                    return null;
                case ColType.VarBinary:
                    return v as byte[] ?? System.Text.Encoding.UTF8.GetBytes(Convert.ToString(v, inv));
                default:
                    if (v is DateTime) return ((DateTime)v).ToString(SqlRewriter.IsoFormat, inv);
                    if (v is byte[]) return BitConverter.ToString((byte[])v).Replace("-", "");
                    if (v is double) return ((double)v).ToString("R", inv);
                    if (v is bool) return (bool)v ? "True" : "False";
                    return Convert.ToString(v, inv);
            }
        }

        /// <summary>SQLite's error as the SQL Server error a client would see.</summary>
        static SqlError Translate(SqliteException e)
        {
            string msg = e.Message.Replace("\r", "").Split('\n').Last(x => x.Trim().Length > 0).Trim();
            Match m;
            if ((m = Regex.Match(msg, @"no such table: (?:\w+\.)?(.+)$")).Success) return new SqlError(208, "Invalid object name '" + m.Groups[1].Value + "'.");
            if ((m = Regex.Match(msg, @"no such column: (.+)$")).Success) return new SqlError(207, "Invalid column name '" + m.Groups[1].Value + "'.");
            if ((m = Regex.Match(msg, "near \"(.*)\": syntax error")).Success) return new SqlError(102, "Incorrect syntax near '" + m.Groups[1].Value + "'.");
            if (msg.Contains("UNIQUE constraint failed")) return new SqlError(2627, "Violation of PRIMARY KEY or UNIQUE KEY constraint. Cannot insert duplicate key (" + msg + ").");
            if ((m = Regex.Match(msg, @"NOT NULL constraint failed: (\w+)\.(\w+)")).Success)
                return new SqlError(515, "Cannot insert the value NULL into column '" + m.Groups[2].Value + "', table '" + m.Groups[1].Value + "'; column does not allow nulls. INSERT fails.");
            return new SqlError(50000, msg);
        }
    }
}
