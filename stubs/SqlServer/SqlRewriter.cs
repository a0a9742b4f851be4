// SQL Server stand-in (test double, not the product): tokenizer and T-SQL -> SQLite rewrite rules.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace GARSANOR.SqlServerStandIn
{
    public enum TokKind { Word, Var, Str, Num, Op }

    /// <summary>One token. Words may be bracketed/quoted identifiers (Quoted = true).</summary>
    public sealed class Tok
    {
        public TokKind Kind;
        public string Text;   // as written (brackets kept); for strings the unescaped value
        public bool Quoted;

        public Tok(TokKind kind, string text, bool quoted = false) { Kind = kind; Text = text; Quoted = quoted; }

        /// <summary>Keyword or operator test (never true for [bracketed] names or strings).</summary>
        public bool Is(string s)
        {
            return (Kind == TokKind.Word && !Quoted || Kind == TokKind.Op) && string.Equals(Text, s, StringComparison.OrdinalIgnoreCase);
        }

        public bool IsIdent { get { return Kind == TokKind.Word; } }

        /// <summary>Identifier without brackets or quotes.</summary>
        public string Name
        {
            get { return Quoted ? Text.Substring(1, Text.Length - 2).Replace("]]", "]").Replace("\"\"", "\"") : Text; }
        }

        public override string ToString()
        {
            return Kind == TokKind.Str ? "'" + Text.Replace("'", "''") + "'" : Text;
        }

        public static Tok Word(string s) { return new Tok(TokKind.Word, s); }
        public static Tok Op(string s) { return new Tok(TokKind.Op, s); }
        public static Tok Str(string s) { return new Tok(TokKind.Str, s); }
    }

    /// <summary>Column names known from the schema, by declared type (case-insensitive).</summary>
    public sealed class Catalog
    {
        public readonly HashSet<string> DateCols = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        public readonly HashSet<string> CharCols = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
    }

    /// <summary>General T-SQL to SQLite rewrite rules, applied token by token.</summary>
    public static class SqlRewriter
    {
        // ---------- tokenizer ----------

        public static List<Tok> Tokenize(string sql)
        {
            var list = new List<Tok>();
            int i = 0, n = sql.Length;
            while (i < n)
            {
                char c = sql[i];
                if (char.IsWhiteSpace(c)) { i++; continue; }
                if (c == '-' && i + 1 < n && sql[i + 1] == '-') { while (i < n && sql[i] != '\n') i++; continue; }
                if (c == '/' && i + 1 < n && sql[i + 1] == '*')
                {
                    int e = sql.IndexOf("*/", i + 2, StringComparison.Ordinal);
                    i = e < 0 ? n : e + 2;
                    continue;
                }
                if ((c == 'N' || c == 'n') && i + 1 < n && sql[i + 1] == '\'') { i++; c = '\''; }
                if (c == '\'' || c == '[' || c == '"')
                {
                    char close = c == '[' ? ']' : c;
                    var sb = new StringBuilder();
                    int j = i + 1;
                    while (true)
                    {
                        if (j >= n) throw new SqlError(105, "Unclosed quotation mark after the character string '" + sb + "'.");
                        if (sql[j] == close)
                        {
                            if (j + 1 < n && sql[j + 1] == close) { sb.Append(close); j += 2; continue; }
                            break;
                        }
                        sb.Append(sql[j++]);
                    }
                    if (c == '\'') list.Add(new Tok(TokKind.Str, sb.ToString()));
                    else list.Add(new Tok(TokKind.Word, sql.Substring(i, j + 1 - i), true));
                    i = j + 1;
                    continue;
                }
                if (char.IsLetter(c) || c == '_' || c == '@' || c == '#')
                {
                    int j = i + 1;
                    while (j < n && (char.IsLetterOrDigit(sql[j]) || sql[j] == '_' || sql[j] == '@' || sql[j] == '#' || sql[j] == '$')) j++;
                    string w = sql.Substring(i, j - i);
                    list.Add(new Tok(c == '@' ? TokKind.Var : TokKind.Word, w));
                    i = j;
                    continue;
                }
                if (char.IsDigit(c) || c == '.' && i + 1 < n && char.IsDigit(sql[i + 1]))
                {
                    int j = i;
                    if (c == '0' && j + 1 < n && (sql[j + 1] == 'x' || sql[j + 1] == 'X'))
                    {
                        j += 2;
                        while (j < n && Uri.IsHexDigit(sql[j])) j++;
                    }
                    else
                    {
                        while (j < n && (char.IsDigit(sql[j]) || sql[j] == '.')) j++;
                        if (j < n && (sql[j] == 'e' || sql[j] == 'E') && j + 1 < n && (char.IsDigit(sql[j + 1]) || sql[j + 1] == '-' || sql[j + 1] == '+'))
                        {
                            j += 2;
                            while (j < n && char.IsDigit(sql[j])) j++;
                        }
                    }
                    list.Add(new Tok(TokKind.Num, sql.Substring(i, j - i)));
                    i = j;
                    continue;
                }
                string two = i + 1 < n ? sql.Substring(i, 2) : "";
                if (two == "<=" || two == ">=" || two == "<>" || two == "!=" || two == "||" || two == "!<" || two == "!>")
                {
                    list.Add(new Tok(TokKind.Op, two));
                    i += 2;
                    continue;
                }
                list.Add(new Tok(TokKind.Op, c.ToString()));
                i++;
            }
            return list;
        }

        /// <summary>Splits on ';' outside parentheses; empty statements are dropped.</summary>
        public static List<List<Tok>> SplitStatements(List<Tok> toks)
        {
            var res = new List<List<Tok>>();
            var cur = new List<Tok>();
            int depth = 0;
            foreach (var t in toks)
            {
                if (t.Is("(")) depth++;
                else if (t.Is(")")) depth--;
                if (t.Is(";") && depth <= 0)
                {
                    if (cur.Count > 0) res.Add(cur);
                    cur = new List<Tok>();
                    continue;
                }
                cur.Add(t);
            }
            if (cur.Count > 0) res.Add(cur);
            return res;
        }

        public static string Join(IEnumerable<Tok> toks)
        {
            return string.Join(" ", toks.Select(t => t.ToString()));
        }

        /// <summary>Index of the ')' matching the '(' at open, or -1.</summary>
        public static int Close(List<Tok> t, int open)
        {
            int depth = 0;
            for (int i = open; i < t.Count; i++)
            {
                if (t[i].Is("(")) depth++;
                else if (t[i].Is(")") && --depth == 0) return i;
            }
            return -1;
        }

        /// <summary>Splits t[from..to) on top-level commas.</summary>
        public static List<List<Tok>> SplitArgs(List<Tok> t, int from, int to)
        {
            var res = new List<List<Tok>>();
            var cur = new List<Tok>();
            int depth = 0;
            for (int i = from; i < to; i++)
            {
                if (t[i].Is("(")) depth++;
                else if (t[i].Is(")")) depth--;
                if (t[i].Is(",") && depth == 0) { res.Add(cur); cur = new List<Tok>(); continue; }
                cur.Add(t[i]);
            }
            if (cur.Count > 0 || res.Count > 0) res.Add(cur);
            return res;
        }

        // ---------- dates ----------

        static readonly string[] DateFormats =
        {
            "yyyy-MM-dd", "yyyy/MM/dd", "yyyy.MM.dd",
            "yyyy-MM-dd HH:mm", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm:ss.FFFFFFF", "yyyy-MM-ddTHH:mm:ss", "yyyy-MM-ddTHH:mm:ss.FFFFFFF",
            "yyyy/MM/dd HH:mm:ss", "yyyy.MM.dd HH:mm:ss", "yyyy/MM/dd HH:mm", "yyyy.MM.dd HH:mm",
        };

        public const string IsoFormat = "yyyy-MM-dd HH:mm:ss";

        /// <summary>A date/time text in a year-first form as 'yyyy-MM-dd HH:mm:ss', else null.</summary>
        public static string NormalizeDate(string s)
        {
            DateTime d;
            if (s != null && DateTime.TryParseExact(s.Trim(), DateFormats, CultureInfo.InvariantCulture, DateTimeStyles.None, out d))
                return d.ToString(IsoFormat, CultureInfo.InvariantCulture);
            return null;
        }

        static bool IsDateType(string type)
        {
            string u = type.ToUpperInvariant();
            return u.Contains("DATE") || u == "TIME";
        }

        // ---------- the rules ----------

        /// <summary>Rewrites one T-SQL statement (no DDL-only rules) into SQLite SQL tokens; prms (lower-case names) tell which @variables hold text.</summary>
        public static List<Tok> Rewrite(List<Tok> stmt, Catalog cat, IDictionary<string, object> prms = null)
        {
            var t = StripSchemaNames(stmt);
            t = Functions(t, cat);
            t = Operators(t, cat, prms);
            t = Literals(t, cat);
            t = Top(t);
            return t;
        }

        /// <summary>[db].[dbo].[x], db..x and dbo.x become x; INFORMATION_SCHEMA.X becomes information_schema_X.</summary>
        public static List<Tok> StripSchemaNames(List<Tok> src)
        {
            var t = new List<Tok>(src);
            for (int i = 0; i + 2 < t.Count; i++)
            {
                if (!t[i].IsIdent || !t[i + 1].Is(".")) continue;
                if (t[i].Name.Equals("INFORMATION_SCHEMA", StringComparison.OrdinalIgnoreCase) && t[i + 2].IsIdent)
                {
                    t[i] = Tok.Word("information_schema_" + t[i + 2].Name.ToLowerInvariant());
                    t.RemoveRange(i + 1, 2);
                    continue;
                }
                bool dbo = t[i].Name.Equals("dbo", StringComparison.OrdinalIgnoreCase) && t[i + 2].IsIdent;
                bool dotdot = t[i + 2].Is(".") && i + 3 < t.Count && t[i + 3].IsIdent;   // db..x
                if (!dbo && !dotdot) continue;
                int from = i, count = dbo ? 2 : 3;
                if (dbo && i >= 2 && t[i - 1].Is(".") && t[i - 2].IsIdent) { from = i - 2; count = 4; }
                t.RemoveRange(from, count);
                i = from - 1;
            }
            return t;
        }

        static readonly Dictionary<string, string> DatePart = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            {"year","years"},{"yy","years"},{"yyyy","years"},{"month","months"},{"mm","months"},{"m","months"},
            {"day","days"},{"dd","days"},{"d","days"},{"dayofyear","days"},{"dy","days"},{"y","days"},
            {"hour","hours"},{"hh","hours"},{"minute","minutes"},{"mi","minutes"},{"n","minutes"},
            {"second","seconds"},{"ss","seconds"},{"s","seconds"},{"week","weeks"},{"wk","weeks"},{"ww","weeks"},
        };

        static List<Tok> Toks(string sql) { return Tokenize(sql); }

        /// <summary>Function-call rules, applied recursively to arguments.</summary>
        static List<Tok> Functions(List<Tok> t, Catalog cat)
        {
            var o = new List<Tok>();
            for (int i = 0; i < t.Count; i++)
            {
                var w = t[i];
                bool call = w.Kind == TokKind.Word && !w.Quoted && i + 1 < t.Count && t[i + 1].Is("(");
                int close = call ? Close(t, i + 1) : -1;
                List<List<Tok>> args = close > 0 ? SplitArgs(t, i + 2, close) : null;
                string name = w.Text.ToUpperInvariant();
                List<Tok> rep = null;

                if (w.Kind == TokKind.Var)
                {
                    o.Add(new Tok(TokKind.Var, w.Text.ToLowerInvariant()));
                    continue;
                }
                if (close > 0)
                {
                    var a = args.Select(x => Functions(x, cat)).ToList();
                    switch (name)
                    {
                        case "IDENT_INCR":
                            rep = Toks("1");
                            break;
                        case "IDENT_CURRENT":
                            // SQL Server: the last identity value given out, or the seed when the table never had a row.
                            rep = Toks("(SELECT COALESCE((SELECT seq FROM sqlite_sequence WHERE name = (");
                            rep.AddRange(a[0]);
                            // The fallback is the constant 1. A table declared with another seed
                            // therefore still reports 1 before its first row, unlike SQL Server,
                            // which reports that declared seed.
                            rep.AddRange(Toks(") COLLATE NOCASE), 1))"));
                            break;
                        case "CONVERT":
                            // Only the target type and the value are used. A third style argument
                            // such as 103 is dropped, and NormalizeDate reads only year-first
                            // text, whereas SQL Server parses the value by that style. A literal
                            // it cannot read stays the same text.
                            if (a.Count >= 2 && IsDateType(Join(a[0]))) rep = DateExpr(a[1]);
                            break;
                        case "DATEADD":
                            string unit;
                            if (a.Count == 3 && a[0].Count == 1 && DatePart.TryGetValue(a[0][0].Name, out unit))
                            {
                                rep = Toks("datetime(");
                                rep.AddRange(a[2]);
                                rep.AddRange(Toks(", ("));
                                rep.AddRange(a[1]);
                                rep.AddRange(Toks(") || ' " + unit + "')"));
                            }
                            break;
                    }
                    if (rep == null)
                    {
                        // unknown function: keep it, with its arguments rewritten
                        rep = Call(w.Text, a);
                    }
                    if (i > 0 && t[i - 1].Is("DEFAULT"))
                    {
                        rep.Insert(0, Tok.Op("("));
                        rep.Add(Tok.Op(")"));
                    }
                    o.AddRange(rep);
                    i = close;
                    continue;
                }
                o.Add(w);
            }
            return o;
        }

        static List<Tok> Call(string fn, List<List<Tok>> args)
        {
            var r = new List<Tok> { Tok.Word(fn), Tok.Op("(") };
            for (int k = 0; k < args.Count; k++)
            {
                if (k > 0) r.Add(Tok.Op(","));
                r.AddRange(args[k]);
            }
            r.Add(Tok.Op(")"));
            return r;
        }

        /// <summary>A date value: a literal is normalised in place, anything else goes through datetime().</summary>
        static List<Tok> DateExpr(List<Tok> x)
        {
            if (x.Count == 1 && x[0].Kind == TokKind.Str)
            {
                string d = NormalizeDate(x[0].Text);
                return new List<Tok> { Tok.Str(d ?? x[0].Text) };
            }
            var r = Toks("datetime(");
            r.AddRange(x);
            r.Add(Tok.Op(")"));
            return r;
        }

        /// <summary>Start index of the operand ending at end (a name, qualified name or parenthesised group).</summary>
        static int OperandStart(List<Tok> t, int end)
        {
            if (end < 0) return -1;
            if (t[end].Is(")"))
            {
                int depth = 0;
                for (int k = end; k >= 0; k--)
                {
                    if (t[k].Is(")")) depth++;
                    else if (t[k].Is("(") && --depth == 0)
                        return k > 0 && t[k - 1].Kind == TokKind.Word && !t[k - 1].Quoted ? k - 1 : k;
                }
                return -1;
            }
            int s = end;
            while (s >= 2 && t[s - 1].Is(".") && t[s - 2].IsIdent) s -= 2;
            return s;
        }

        /// <summary>The column name at the end of a (qualified) name ending at idx, else null.</summary>
        static string ColumnBefore(List<Tok> t, int idx)
        {
            return idx >= 0 && t[idx].IsIdent && !(idx + 1 < t.Count && t[idx + 1].Is(".")) ? t[idx].Name : null;
        }

        static string ColumnAfter(List<Tok> t, int idx)
        {
            int k = idx;
            while (k + 2 < t.Count && t[k].IsIdent && t[k + 1].Is(".") && t[k + 2].IsIdent) k += 2;
            return k < t.Count && t[k].IsIdent && !(k + 1 < t.Count && t[k + 1].Is("(")) ? t[k].Name : null;
        }

        static readonly HashSet<string> StringFunctions = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
            { "UPPER", "LOWER", "LTRIM", "RTRIM", "TRIM", "REPLACE", "SUBSTRING", "SUBSTR", "LEFT", "RIGHT" };

        /// <summary>'+' on text becomes '||'; date-column + number becomes datetime(col, '+N days').</summary>
        static List<Tok> Operators(List<Tok> src, Catalog cat, IDictionary<string, object> prms)
        {
            var t = new List<Tok>(src);
            for (int i = 1; i + 1 < t.Count; i++)
            {
                if (!(t[i].Is("+") || t[i].Is("-"))) continue;
                bool minus = t[i].Is("-");
                string left = ColumnBefore(t, i - 1);
                if (left != null && cat.DateCols.Contains(left) && t[i + 1].Kind == TokKind.Num)
                {
                    int s = OperandStart(t, i - 1);
                    var rep = Toks("datetime(");
                    rep.AddRange(t.GetRange(s, i - s));
                    rep.Add(Tok.Op(","));
                    rep.Add(Tok.Str((minus ? "-" : "+") + t[i + 1].Text + " days"));
                    rep.Add(Tok.Op(")"));
                    t.RemoveRange(s, i + 2 - s);
                    t.InsertRange(s, rep);
                    i = s + rep.Count - 1;
                    continue;
                }
                if (minus) continue;
                string right = ColumnAfter(t, i + 1);
                bool text = t[i - 1].Kind == TokKind.Str || t[i + 1].Kind == TokKind.Str
                    || IsTextVar(t[i - 1], prms) || IsTextVar(t[i + 1], prms)
                    || left != null && cat.CharCols.Contains(left) || right != null && cat.CharCols.Contains(right)
                    || t[i + 1].Kind == TokKind.Word && StringFunctions.Contains(t[i + 1].Text) && i + 2 < t.Count && t[i + 2].Is("(");
                if (!text && t[i - 1].Is(")"))
                {
                    int s = OperandStart(t, i - 1);
                    text = s >= 0 && t[s].Kind == TokKind.Word && StringFunctions.Contains(t[s].Text);
                }
                if (text) t[i] = Tok.Op("||");
            }
            return t;
        }

        static bool IsTextVar(Tok t, IDictionary<string, object> prms)
        {
            object v;
            return t.Kind == TokKind.Var && prms != null && prms.TryGetValue(t.Text, out v) && v is string;
        }

        static bool IsComparison(Tok t)
        {
            return t.Kind == TokKind.Op && (t.Text == "=" || t.Text == "<" || t.Text == ">" || t.Text == "<=" || t.Text == ">=" || t.Text == "<>" || t.Text == "!=");
        }

        /// <summary>'true'/'false' become 1/0; date literals compared with a date column are normalised.</summary>
        static List<Tok> Literals(List<Tok> src, Catalog cat)
        {
            var t = new List<Tok>(src);
            for (int i = 0; i < t.Count; i++)
            {
                if (t[i].Kind != TokKind.Str) continue;
                string v = t[i].Text;
                // Every string literal spelled true or false becomes a number, even one written
                // into or compared with a text column. SQL Server keeps such a literal as text and
                // turns it into 1 or 0 only when the target is a bit.
                if (v.Equals("true", StringComparison.OrdinalIgnoreCase)) { t[i] = new Tok(TokKind.Num, "1"); continue; }
                if (v.Equals("false", StringComparison.OrdinalIgnoreCase)) { t[i] = new Tok(TokKind.Num, "0"); continue; }
                // a year-first date literal compared with anything but a known text column is a datetime
                string col = null;
                if (i >= 2 && (IsComparison(t[i - 1]) || t[i - 1].Is("BETWEEN"))) col = ColumnBefore(t, i - 2) ?? "";
                else if (i >= 4 && t[i - 1].Is("AND") && t[i - 2].Kind == TokKind.Str && t[i - 3].Is("BETWEEN")) col = ColumnBefore(t, i - 4) ?? "";
                else if (i + 2 < t.Count && IsComparison(t[i + 1])) col = ColumnAfter(t, i + 2) ?? "";
                if (col == null || cat.CharCols.Contains(col)) continue;
                string d = NormalizeDate(v);
                if (d != null) t[i] = Tok.Str(d);
            }
            return t;
        }

        /// <summary>SELECT [DISTINCT] TOP (n) / TOP n ... becomes SELECT ... LIMIT n.</summary>
        static List<Tok> Top(List<Tok> src)
        {
            var t = new List<Tok>(src);
            int sel = t.FindIndex(x => x.Is("SELECT"));
            if (sel < 0) return t;
            int k = sel + 1;
            if (k < t.Count && (t[k].Is("DISTINCT") || t[k].Is("ALL"))) k++;
            if (k + 1 >= t.Count || !t[k].Is("TOP")) return t;
            List<Tok> n;
            int end;
            if (t[k + 1].Is("("))
            {
                end = Close(t, k + 1);
                n = t.GetRange(k + 2, end - k - 2);
            }
            else
            {
                end = k + 1;
                n = new List<Tok> { t[k + 1] };
            }
            t.RemoveRange(k, end - k + 1);
            t.Add(Tok.Word("LIMIT"));
            t.Add(Tok.Op("("));
            t.AddRange(n);
            t.Add(Tok.Op(")"));
            return t;
        }

        static readonly HashSet<string> CharTypes = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
            { "nvarchar", "varchar", "nchar", "char", "ntext", "text", "sysname" };

        /// <summary>
        /// CREATE TABLE only: INT IDENTITY(s,i) becomes INTEGER PRIMARY KEY AUTOINCREMENT, (max) lengths
        /// are dropped, text columns compare case-insensitively (COLLATE NOCASE, like SQL Server's default
        /// *_CI_* collation), CLUSTERED/NONCLUSTERED and ON [filegroup] are dropped.
        /// </summary>
        public static List<Tok> RewriteCreateTable(List<Tok> src)
        {
            var t = new List<Tok>(src);
            for (int i = 0; i < t.Count; i++)
            {
                if (t[i].Is("CLUSTERED") || t[i].Is("NONCLUSTERED")) { t.RemoveAt(i--); continue; }
                if (t[i].Is("ON") && i + 1 < t.Count && i + 2 == t.Count) { t.RemoveRange(i, 2); break; }
                if (t[i].Is("IDENTITY"))
                {
                    int end = i;
                    if (i + 1 < t.Count && t[i + 1].Is("(")) end = Close(t, i + 1);
                    int typeAt = i - 1;
                    t.RemoveRange(typeAt, end - typeAt + 1);
                    // The seed and increment inside IDENTITY(s,i) are discarded, along with the
                    // declared type, so BIGINT becomes INTEGER too. SQLite's AUTOINCREMENT numbers
                    // from 1 in steps of 1, while SQL Server starts at s and steps by i.
                    t.InsertRange(typeAt, Toks("INTEGER PRIMARY KEY AUTOINCREMENT"));
                    // drop a PRIMARY KEY written later in the same column definition
                    int depth = 0;
                    for (int k = typeAt + 4; k < t.Count; k++)
                    {
                        if (t[k].Is("(")) depth++;
                        else if (t[k].Is(")")) { if (depth-- == 0) break; }
                        else if (depth == 0 && t[k].Is(",")) break;
                        else if (t[k].Is("PRIMARY") && k + 1 < t.Count && t[k + 1].Is("KEY")) { t.RemoveRange(k, 2); break; }
                    }
                    i = typeAt + 3;
                    continue;
                }
                if (t[i].IsIdent && CharTypes.Contains(t[i].Name) && i > 0 && t[i - 1].IsIdent)
                {
                    int k = i + 1;
                    if (k < t.Count && t[k].Is("("))
                    {
                        int c = Close(t, k);
                        if (c == k + 2 && t[k + 1].Is("max")) { t.RemoveRange(k, 3); }
                        else k = c + 1;
                    }
                    if (k < t.Count && t[k].Is("COLLATE"))
                    {
                        bool ci = k + 1 < t.Count && t[k + 1].Name.IndexOf("_CI", StringComparison.OrdinalIgnoreCase) >= 0;
                        // A named collation is reduced to NOCASE or BINARY. SQLite's NOCASE folds
                        // only ASCII letters, while SQL Server's named collations also apply
                        // language-specific sorting and accent rules.
                        t[k + 1] = Tok.Word(ci ? "NOCASE" : "BINARY");
                    }
                    else t.InsertRange(k, Toks("COLLATE NOCASE"));
                }
            }
            return t;
        }
    }

    /// <summary>An error to report to the client as a SQL Server ERROR token.</summary>
    public sealed class SqlError : Exception
    {
        public readonly int Number;
        public SqlError(int number, string message) : base(message) { Number = number; }
    }
}
