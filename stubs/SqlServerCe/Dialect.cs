// Part of the SQL Server Compact stand-in: turns the SQL CE dialect that the programs send into SQLite's,
// and gives each SQLite connection the functions and the comparison rules of SQL CE:
// - `a + b` is the function cecat(a, b): it joins two texts and adds numbers, as SQL CE's `+` does;
// - `?` markers become @p1, @p2 … (bound in the order the parameters were added); N'…' is '…';
// - `SELECT TOP n` / `TOP (n)` becomes LIMIT n; `DROP INDEX table.index` drops the index; ISNULL is IFNULL;
// - functions LEN (trailing spaces not counted), SUBSTRING (SQL CE's positions), GETDATE; LIKE with SQL CE's
//   patterns ([a-z], [^a]) and case ignored for every letter (Č as č), not only for ASCII;
// - the collation NOCASE, which the schema gives every text column, is replaced by SQL CE's rule: case and
//   trailing spaces are ignored, and two dates (MM/dd/yyyy, yyyy-MM-dd, dd.MM.yyyy, with or without a time)
//   are compared as dates, whatever text form each was written in.
using System.Collections.Generic;
using System.Data.SQLite;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace System.Data.SqlServerCe
{
    internal static partial class Dialect
    {
        private enum K { Space, Str, Ident, Quoted, Num, Param, Op, Open, Close, Comma, Dot, Other }

        private sealed class Tok
        {
            public K Kind;
            public string Text;
            public Tok(K kind, string text) { Kind = kind; Text = text; }
            public bool Is(string word) { return (Kind == K.Ident || Kind == K.Op) && string.Equals(Text, word, StringComparison.OrdinalIgnoreCase); }
        }

        // words that are never an operand, so that `+` next to them is not taken as joining two values
        private static readonly HashSet<string> Keywords = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "select", "from", "where", "and", "or", "not", "in", "is", "like", "between", "as", "on", "group", "by",
            "order", "having", "asc", "desc", "set", "values", "into", "insert", "update", "delete", "when", "then",
            "else", "end", "exists", "distinct", "top", "union", "all", "join", "inner", "left", "right", "outer",
            "cross", "create", "drop", "index", "table", "escape", "collate", "limit", "offset", "with", "default",
        };

        private static List<Tok> Tokenize(string sql)
        {
            var list = new List<Tok>();
            int i = 0, n = sql.Length;
            while (i < n)
            {
                char c = sql[i];
                int s = i;
                if (char.IsWhiteSpace(c)) { while (i < n && char.IsWhiteSpace(sql[i])) i++; list.Add(new Tok(K.Space, sql.Substring(s, i - s))); }
                else if (c == '-' && i + 1 < n && sql[i + 1] == '-') { while (i < n && sql[i] != '\n') i++; list.Add(new Tok(K.Space, " ")); }
                else if (c == '/' && i + 1 < n && sql[i + 1] == '*') { int e = sql.IndexOf("*/", i + 2, StringComparison.Ordinal); i = e < 0 ? n : e + 2; list.Add(new Tok(K.Space, " ")); }
                else if (c == '\'' || ((c == 'N' || c == 'n') && i + 1 < n && sql[i + 1] == '\''))
                {
                    if (c != '\'') { i++; s = i; }
                    i++;
                    while (i < n) { if (sql[i] == '\'') { if (i + 1 < n && sql[i + 1] == '\'') i += 2; else { i++; break; } } else i++; }
                    list.Add(new Tok(K.Str, sql.Substring(s, i - s)));
                }
                else if (c == '[') { int e = sql.IndexOf(']', i); i = e < 0 ? n : e + 1; list.Add(new Tok(K.Quoted, sql.Substring(s, i - s))); }
                else if (c == '"') { int e = sql.IndexOf('"', i + 1); i = e < 0 ? n : e + 1; list.Add(new Tok(K.Quoted, sql.Substring(s, i - s))); }
                else if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(sql[i + 1])))
                {
                    while (i < n && (char.IsLetterOrDigit(sql[i]) || sql[i] == '.')) i++;
                    if (i < n && (sql[i] == '+' || sql[i] == '-') && (sql[i - 1] == 'e' || sql[i - 1] == 'E') && char.IsDigit(sql[s]))
                    { i++; while (i < n && char.IsDigit(sql[i])) i++; }
                    list.Add(new Tok(K.Num, sql.Substring(s, i - s)));
                }
                else if (char.IsLetter(c) || c == '_' || c == '#')
                { while (i < n && (char.IsLetterOrDigit(sql[i]) || sql[i] == '_' || sql[i] == '#' || sql[i] == '$')) i++; list.Add(new Tok(K.Ident, sql.Substring(s, i - s))); }
                else if (c == '@' || c == ':' && i + 1 < n && (char.IsLetter(sql[i + 1]) || sql[i + 1] == '_'))
                { i++; while (i < n && (char.IsLetterOrDigit(sql[i]) || sql[i] == '_')) i++; list.Add(new Tok(K.Param, sql.Substring(s, i - s))); }
                else if (c == '?') { i++; list.Add(new Tok(K.Param, "?")); }
                else if (c == '(') { i++; list.Add(new Tok(K.Open, "(")); }
                else if (c == ')') { i++; list.Add(new Tok(K.Close, ")")); }
                else if (c == ',') { i++; list.Add(new Tok(K.Comma, ",")); }
                else if (c == '.') { i++; list.Add(new Tok(K.Dot, ".")); }
                else if ("<>!=|".IndexOf(c) >= 0)
                {
                    i++;
                    if (i < n && "<>=|".IndexOf(sql[i]) >= 0) i++;
                    list.Add(new Tok(K.Op, sql.Substring(s, i - s)));
                }
                else if ("+-*/%~&".IndexOf(c) >= 0) { i++; list.Add(new Tok(K.Op, c.ToString())); }
                else { i++; list.Add(new Tok(K.Other, c.ToString())); }
            }
            return list;
        }

        private static readonly Dictionary<string, KeyValuePair<string, List<string>>> Translated = new Dictionary<string, KeyValuePair<string, List<string>>>();

        /// <summary>The SQLite text of a SQL CE statement, and the parameter markers it names, in order
        /// ("?" for each positional marker, the name without '@' for each named one, each name once).</summary>
        internal static string Translate(string sql, out List<string> markers)
        {
            KeyValuePair<string, List<string>> t;
            lock (Translated)
            {
                if (Translated.TryGetValue(sql ?? "", out t)) { markers = t.Value; return t.Key; }
            }
            string text = TranslateText(sql, out markers);
            lock (Translated)
            {
                if (Translated.Count > 1000) Translated.Clear();
                Translated[sql ?? ""] = new KeyValuePair<string, List<string>>(text, markers);
            }
            return text;
        }

        private static string TranslateText(string sql, out List<string> markers)
        {
            var toks = Tokenize(sql ?? "");
            var w = new Writer { Toks = toks, Markers = new List<string>() };
            // DROP INDEX table.index → DROP INDEX index
            int a = w.Next(0), b = w.Next(a + 1);
            if (a < toks.Count && b < toks.Count && toks[a].Is("drop") && toks[b].Is("index"))
            {
                int t = w.Next(b + 1), d = w.Next(t + 1);
                if (d < toks.Count && toks[d].Kind == K.Dot) { toks.RemoveRange(t, d - t + 1); }
            }
            int i = 0;
            string text = w.Sequence(ref i, false);
            while (i < toks.Count) { i++; text += ")" + w.Sequence(ref i, false); }
            if (w.Limit != null) text = text.TrimEnd().TrimEnd(';') + " LIMIT " + w.Limit;
            markers = w.Markers;
            return text;
        }

        private sealed class Writer
        {
            public List<Tok> Toks;
            public List<string> Markers;
            public string Limit;
            private int positional;

            public int Next(int i) { while (i < Toks.Count && Toks[i].Kind == K.Space) i++; return i; }

            /// <summary>Writes tokens up to the ')' (or, inside CASE, the END) that closes this level.</summary>
            public string Sequence(ref int i, bool inCase)
            {
                var sb = new StringBuilder();
                bool afterOperand = false;
                while (i < Toks.Count)
                {
                    Tok t = Toks[i];
                    if (t.Kind == K.Close) break;
                    if (inCase && t.Is("end")) break;
                    if (!afterOperand && StartsOperand(i))
                    {
                        sb.Append(Chain(ref i));
                        afterOperand = true;
                        continue;
                    }
                    if (t.Kind == K.Open)
                    {
                        i++;
                        sb.Append("(").Append(Sequence(ref i, false)).Append(")");
                        if (i < Toks.Count) i++;
                        afterOperand = true;
                        continue;
                    }
                    if (t.Is("top") && Limit == null)
                    {
                        // SELECT [DISTINCT] TOP n / TOP (n)
                        int j = Next(i + 1);
                        bool paren = j < Toks.Count && Toks[j].Kind == K.Open;
                        if (paren) j = Next(j + 1);
                        if (j < Toks.Count && Toks[j].Kind == K.Num)
                        {
                            Limit = Toks[j].Text;
                            i = j + 1;
                            if (paren) { i = Next(i); if (i < Toks.Count && Toks[i].Kind == K.Close) i++; }
                            continue;
                        }
                    }
                    sb.Append(t.Text);
                    if (t.Kind != K.Space) afterOperand = false;
                    i++;
                }
                return sb.ToString();
            }

            private bool StartsOperand(int i)
            {
                Tok t = Toks[i];
                switch (t.Kind)
                {
                    case K.Str: case K.Num: case K.Param: case K.Quoted: case K.Open: return true;
                    case K.Ident: return !Keywords.Contains(t.Text) || t.Is("case");
                    case K.Op:
                        if (t.Text != "-" && t.Text != "+" && t.Text != "~") return false;
                        int j = Next(i + 1);
                        return j < Toks.Count && StartsOperand(j);
                    default: return false;
                }
            }

            private static bool IsArith(Tok t) { return t.Kind == K.Op && (t.Text == "+" || t.Text == "-" || t.Text == "*" || t.Text == "/" || t.Text == "%" || t.Text == "||"); }

            /// <summary>An operand followed by arithmetic on further operands; each `+` becomes cecat(left, right).</summary>
            private string Chain(ref int i)
            {
                var operands = new List<string> { Operand(ref i) };
                var ops = new List<string>();
                while (true)
                {
                    int j = Next(i);
                    if (j >= Toks.Count || !IsArith(Toks[j])) break;
                    int k = Next(j + 1);
                    if (k >= Toks.Count || !StartsOperand(k)) break;
                    ops.Add(Toks[j].Text);
                    i = k;
                    operands.Add(Operand(ref i));
                }
                if (!ops.Contains("+")) return Join(operands, ops, 0, operands.Count);
                // multiplicative runs first, then + and - from left to right
                var terms = new List<string>();
                var addOps = new List<string>();
                int start = 0;
                for (int m = 0; m <= ops.Count; m++)
                {
                    if (m == ops.Count || ops[m] == "+" || ops[m] == "-")
                    {
                        terms.Add(Join(operands, ops, start, m + 1));
                        if (m < ops.Count) addOps.Add(ops[m]);
                        start = m + 1;
                    }
                }
                string acc = terms[0];
                for (int m = 0; m < addOps.Count; m++)
                    acc = addOps[m] == "+" ? "cecat(" + acc + ", " + terms[m + 1] + ")" : "(" + acc + " - " + terms[m + 1] + ")";
                return acc;
            }

            private static string Join(List<string> operands, List<string> ops, int from, int to)
            {
                var sb = new StringBuilder(operands[from]);
                for (int m = from + 1; m < to; m++) sb.Append(' ').Append(ops[m - 1]).Append(' ').Append(operands[m]);
                return sb.ToString();
            }

            private string Operand(ref int i)
            {
                Tok t = Toks[i];
                string text;
                if (t.Kind == K.Op) { i = Next(i + 1); return t.Text + Operand(ref i); }
                if (t.Kind == K.Open)
                {
                    i++;
                    text = "(" + Sequence(ref i, false) + ")";
                    if (i < Toks.Count) i++;
                }
                else if (t.Is("case"))
                {
                    i++;
                    text = "CASE" + Sequence(ref i, true) + " END";
                    if (i < Toks.Count) i++;
                }
                else if (t.Kind == K.Str) { text = t.Text; i++; }
                else if (t.Kind == K.Param)
                {
                    i++;
                    if (t.Text == "?") { Markers.Add("?"); text = "@p" + (++positional); }
                    else
                    {
                        string name = t.Text.Substring(1);
                        if (!Markers.Exists(m => string.Equals(m, name, StringComparison.OrdinalIgnoreCase))) Markers.Add(name);
                        text = "@" + Markers.Find(m => string.Equals(m, name, StringComparison.OrdinalIgnoreCase));
                    }
                }
                else
                {
                    text = t.Text;
                    i++;
                    // a.b, a.*
                    while (Next(i) < Toks.Count && Toks[Next(i)].Kind == K.Dot)
                    {
                        int j = Next(Next(i) + 1);
                        if (j >= Toks.Count) break;
                        text += "." + Toks[j].Text;
                        i = j + 1;
                    }
                    int p = Next(i);
                    if (t.Kind == K.Ident && p < Toks.Count && Toks[p].Kind == K.Open)
                    {
                        i = p + 1;
                        string name = t.Text.Equals("isnull", StringComparison.OrdinalIgnoreCase) ? "ifnull" : text;
                        text = name + "(" + Sequence(ref i, false) + ")";
                        if (i < Toks.Count) i++;
                    }
                }
                int c = Next(i);
                if (c < Toks.Count && Toks[c].Is("collate"))
                {
                    int nm = Next(c + 1);
                    if (nm < Toks.Count) { text += " COLLATE " + Toks[nm].Text; i = nm + 1; }
                }
                return text;
            }
        }

        /// <summary>Gives a newly opened connection SQL CE's functions and comparison rule.</summary>
        internal static void Bind(SQLiteConnection conn)
        {
            conn.BindFunction(new SQLiteFunctionAttribute("cecat", 2, FunctionType.Scalar), new Concat());
            conn.BindFunction(new SQLiteFunctionAttribute("len", 1, FunctionType.Scalar), new Len());
            conn.BindFunction(new SQLiteFunctionAttribute("substring", 3, FunctionType.Scalar), new Substring());
            conn.BindFunction(new SQLiteFunctionAttribute("getdate", 0, FunctionType.Scalar), new GetDate());
            conn.BindFunction(new SQLiteFunctionAttribute("like", 2, FunctionType.Scalar), new Like());
            conn.BindFunction(new SQLiteFunctionAttribute("like", 3, FunctionType.Scalar), new Like());
            conn.BindFunction(new SQLiteFunctionAttribute("NOCASE", 0, FunctionType.Collation), new CeCollation());
        }

        /// <summary>A parameter's value as it is bound: null as NULL, a date as yyyy-MM-dd HH:mm:ss text.</summary>
        internal static object ToSqlite(object value)
        {
            if (value == null) return DBNull.Value;
            // Fractions of a second are dropped from the bound text, while a SQL CE datetime
            // column keeps milliseconds.
            if (value is DateTime) return ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            if (value is bool) return (bool)value ? 1 : 0;
            if (value is decimal) return ((decimal)value).ToString(CultureInfo.InvariantCulture);
            if (value is char) return value.ToString();
            return value;
        }

        private static readonly Regex DateForm = new Regex(
            @"^\s*(?:(?<y>\d{4})-(?<m>\d{1,2})-(?<d>\d{1,2})|(?<m>\d{1,2})/(?<d>\d{1,2})/(?<y>\d{4})|(?<d>\d{1,2})\.(?<m>\d{1,2})\.(?<y>\d{4})\.?)" +
            @"(?:[ T]+(?<H>\d{1,2}):(?<M>\d{2})(?::(?<S>\d{2})(?:\.(?<F>\d{1,7}))?)?\s*(?<t>[AaPp][Mm])?)?\s*$",
            RegexOptions.Compiled | RegexOptions.CultureInvariant);

        private static readonly char[] Separators = { '/', '-', '.' };

        /// <summary>The date that a text holds in one of the forms the programs write, or null.</summary>
        internal static DateTime? ParseDate(string s)
        {
            if (s == null || s.Length < 8 || !char.IsDigit(s.TrimStart()[0])) return null;
            int sep = s.IndexOfAny(Separators, 0, 6);
            if (sep < 1) return null;
            Match m = DateForm.Match(s);
            if (!m.Success) return null;
            try
            {
                int h = m.Groups["H"].Success ? int.Parse(m.Groups["H"].Value) : 0;
                if (m.Groups["t"].Success)
                {
                    bool pm = char.ToUpperInvariant(m.Groups["t"].Value[0]) == 'P';
                    if (h == 12) h = 0;
                    if (pm) h += 12;
                }
                var d = new DateTime(int.Parse(m.Groups["y"].Value), int.Parse(m.Groups["m"].Value), int.Parse(m.Groups["d"].Value),
                    h, m.Groups["M"].Success ? int.Parse(m.Groups["M"].Value) : 0, m.Groups["S"].Success ? int.Parse(m.Groups["S"].Value) : 0);
                if (m.Groups["F"].Success) d = d.AddTicks(long.Parse(m.Groups["F"].Value.PadRight(7, '0')));
                return d;
            }
            catch (ArgumentOutOfRangeException) { return null; }
        }

        /// <summary>SQL CE's `+`: two texts are joined; a number with a number (or with a text that holds one) is added.</summary>
        private sealed class Concat : SQLiteFunction
        {
            public override object Invoke(object[] args)
            {
                object a = args[0], b = args[1];
                if (a == null || b == null || a is DBNull || b is DBNull) return DBNull.Value;
                if (a is string && b is string) return (string)a + (string)b;
                if (a is byte[] || b is byte[]) return DBNull.Value;
                double x, y;
                if (a is string && !double.TryParse((string)a, NumberStyles.Float, CultureInfo.InvariantCulture, out x)) return (string)a + Convert.ToString(b, CultureInfo.InvariantCulture);
                if (b is string && !double.TryParse((string)b, NumberStyles.Float, CultureInfo.InvariantCulture, out y)) return Convert.ToString(a, CultureInfo.InvariantCulture) + (string)b;
                long la, lb;
                if (TryLong(a, out la) && TryLong(b, out lb)) return la + lb;
                return Convert.ToDouble(a, CultureInfo.InvariantCulture) + Convert.ToDouble(b, CultureInfo.InvariantCulture);
            }

            private static bool TryLong(object v, out long l)
            {
                if (v is long) { l = (long)v; return true; }
                if (v is string) return long.TryParse((string)v, NumberStyles.Integer, CultureInfo.InvariantCulture, out l);
                l = 0;
                return false;
            }
        }

        /// <summary>LEN: the number of characters, trailing spaces not counted.</summary>
        private sealed class Len : SQLiteFunction
        {
            public override object Invoke(object[] args)
            {
                if (args[0] == null || args[0] is DBNull) return DBNull.Value;
                return (long)Convert.ToString(args[0], CultureInfo.InvariantCulture).TrimEnd(' ').Length;
            }
        }

        /// <summary>SUBSTRING(text, start, length) with SQL CE's positions: the first character is 1, and the
        /// characters before position 1 count in the length (so SUBSTRING(x, 0, n) gives n - 1 characters).</summary>
        private sealed class Substring : SQLiteFunction
        {
            public override object Invoke(object[] args)
            {
                if (args[0] == null || args[0] is DBNull || args[1] is DBNull || args[2] is DBNull) return DBNull.Value;
                string s = Convert.ToString(args[0], CultureInfo.InvariantCulture);
                long start = Convert.ToInt64(args[1], CultureInfo.InvariantCulture);
                long len = Convert.ToInt64(args[2], CultureInfo.InvariantCulture);
                if (len < 0) throw new ArgumentException("Invalid length parameter passed to the substring function.");
                long from = Math.Max(start, 1), to = Math.Min(start + len, s.Length + 1);
                return to <= from ? "" : s.Substring((int)from - 1, (int)(to - from));
            }
        }

        /// <summary>LIKE as SQL CE reads it: % and _, [abc], [a-z] and [^a]; case ignored for every letter.</summary>
        private sealed class Like : SQLiteFunction
        {
            private static readonly Dictionary<string, Regex> Cache = new Dictionary<string, Regex>();

            public override object Invoke(object[] args)
            {
                // SQLite calls like(pattern, value[, escape])
                if (args[0] == null || args[0] is DBNull || args[1] == null || args[1] is DBNull) return DBNull.Value;
                string pattern = Convert.ToString(args[0], CultureInfo.InvariantCulture);
                string escape = args.Length > 2 && !(args[2] is DBNull) ? Convert.ToString(args[2], CultureInfo.InvariantCulture) : "";
                Regex re;
                lock (Cache)
                {
                    if (!Cache.TryGetValue(escape + "\0" + pattern, out re))
                    {
                        if (Cache.Count > 500) Cache.Clear();
                        re = new Regex(ToRegex(pattern, escape), RegexOptions.IgnoreCase | RegexOptions.CultureInvariant | RegexOptions.Singleline);
                        Cache[escape + "\0" + pattern] = re;
                    }
                }
                return re.IsMatch(Convert.ToString(args[1], CultureInfo.InvariantCulture)) ? 1L : 0L;
            }

            private static string ToRegex(string p, string escape)
            {
                var sb = new StringBuilder("^");
                for (int i = 0; i < p.Length; i++)
                {
                    char c = p[i];
                    if (escape.Length > 0 && c == escape[0] && i + 1 < p.Length) { sb.Append(Regex.Escape(p[++i].ToString())); continue; }
                    if (c == '%') sb.Append(".*");
                    else if (c == '_') sb.Append('.');
                    else if (c == '[' && p.IndexOf(']', i + 1) > i + 1)
                    {
                        int e = p.IndexOf(']', i + 1);
                        string set = p.Substring(i + 1, e - i - 1);
                        bool not = set.StartsWith("^");
                        if (not) set = set.Substring(1);
                        sb.Append(not ? "[^" : "[").Append(set.Replace("\\", "\\\\").Replace("[", "\\[")).Append(']');
                        i = e;
                    }
                    else sb.Append(Regex.Escape(c.ToString()));
                }
                return sb.Append('$').ToString();
            }
        }

        private sealed class GetDate : SQLiteFunction
        {
            /// <summary>
            /// Returns the local time as text to whole seconds, while SQL CE's GETDATE returns a
            /// datetime value that keeps fractions of a second.
            /// </summary>
            public override object Invoke(object[] args) { return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture); }
        }

        /// <summary>SQL CE's comparison of texts: case and trailing spaces ignored; two dates compared as dates.</summary>
        private sealed class CeCollation : SQLiteFunction
        {
            public override int Compare(string x, string y)
            {
                DateTime? dx = ParseDate(x), dy = dx == null ? null : ParseDate(y);
                if (dx != null && dy != null) return dx.Value.CompareTo(dy.Value);
                return string.Compare(x.TrimEnd(' '), y.TrimEnd(' '), StringComparison.OrdinalIgnoreCase);
            }
        }
    }
}
