// Stand-in detail of the service (stubs/Service): the Oracle constructs that MariaDB's Oracle mode
// lacks, rewritten before the SQL runs, and the binding of :NAME parameters. Keep it small: add a
// rewrite only when a job's SQL needs it (DESIGN, "Stand-ins" 3).
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Text;
using MySqlConnector;

namespace SendRec.ServiceHost
{
    /// <summary>
    /// Turns Oracle-style SQL into text that MariaDB's Oracle mode runs. Command rewrites the SQL
    /// and binds each dictionary value under an @ name: null and empty strings become DBNull, enums
    /// become Int64 and booleans become 1 or 0. Rewrite splits the text into tokens and walks them,
    /// handing each construct it recognizes to a helper that returns a replacement and the index of
    /// the last token that replacement covers. The helpers call Rewrite again on the pieces they
    /// copy, so constructs nested inside them are rewritten too. WithOracleNumbers is a separate
    /// step for query results, turning their integer and floating columns into decimal ones.
    /// </summary>
    internal static class OracleSql
    {
        /// <summary>A command for the SQL as Oracle would take it, with the dictionary's values
        /// bound to its :NAME placeholders (keys with or without ':' / '@').</summary>
        public static MySqlCommand Command(string sql, IDictionary<string, object> parameters, MySqlConnection connection, MySqlTransaction transaction)
        {
            var command = new MySqlCommand(Rewrite(sql), connection, transaction);
            if (parameters != null)
                foreach (var pair in parameters)
                    command.Parameters.AddWithValue("@" + pair.Key.TrimStart(':', '@'), Value(pair.Value));
            return command;
        }

        private static object Value(object value)
        {
            if (value == null || value is DBNull) return DBNull.Value;
            if (value is string s) return s.Length == 0 ? (object)DBNull.Value : s;   // Oracle: '' is NULL
            if (value is Enum) return Convert.ToInt64(value, CultureInfo.InvariantCulture);
            if (value is bool b) return b ? 1 : 0;
            return value;
        }

        /// <summary>
        /// Rewrites, outside string literals, quoted names and comments:
        /// :NAME placeholders to @NAME; WM_CONCAT / WMSYS.WM_CONCAT to GROUP_CONCAT;
        /// TO_DATE(...) or SYSDATE followed by + / - a number of days to date arithmetic;
        /// UPDATE ... SET (a, b) = (SELECT x, y FROM ...) to SET a = (SELECT x FROM ...), b = (SELECT y FROM ...);
        /// FROM a X, b Y WHERE X.k(+) = Y.k AND ... to FROM b Y LEFT JOIN a X ON X.k = Y.k WHERE 1 = 1 AND ...;
        /// DELETE FROM t A WHERE ... to DELETE A FROM t A WHERE ... (MariaDB takes an alias only in that form).
        /// </summary>
        public static string Rewrite(string sql)
        {
            if (string.IsNullOrEmpty(sql)) return sql;
            var t = Tokenize(sql);
            var output = new StringBuilder(sql.Length + 16);
            for (int i = 0; i < t.Count; i++)
            {
                string text = t[i];
                if (text.Length > 1 && text[0] == ':' && IsWordStart(text[1]))
                {
                    output.Append('@').Append(text, 1, text.Length - 1);
                }
                else if (Is(text, "WMSYS") && Next(t, i) is int dot && t[dot] == "." && Next(t, dot) is int f && Is(t[f], "WM_CONCAT"))
                {
                    output.Append("GROUP_CONCAT");
                    i = f;
                }
                else if (Is(text, "WM_CONCAT"))
                {
                    output.Append("GROUP_CONCAT");
                }
                else if ((Is(text, "TO_DATE") || Is(text, "SYSDATE")) && !(Prev(t, i) is int p && t[p] == ".") && DatePlusDays(t, i, out int end, out string replacement))
                {
                    output.Append(replacement);
                    i = end;
                }
                else if (Is(text, "SET") && RowAssignment(t, i, out end, out replacement))
                {
                    output.Append(replacement);
                    i = end;
                }
                else if (Is(text, "FROM") && OuterJoin(t, i, out end, out replacement))
                {
                    output.Append(replacement);
                    i = end;
                }
                else if (Is(text, "DELETE") && DeleteAlias(t, i, out string alias))
                {
                    output.Append(text).Append(' ').Append(alias);
                }
                else
                {
                    // Any text outside the handled forms is copied unchanged, so Oracle syntax
                    // beyond them reaches MariaDB as written: for example an outer join whose
                    // WHERE uses OR, one where every table carries (+), or date arithmetic that is
                    // followed by * or /.
                    output.Append(text);
                }
            }
            return output.ToString();
        }

        // TO_DATE(...) + n  ->  (TO_DATE(...) + INTERVAL n DAY); end = index of the number token.
        private static bool DatePlusDays(List<string> t, int i, out int end, out string replacement)
        {
            end = i; replacement = null;
            int last = i;
            if (Is(t[i], "TO_DATE"))
            {
                if (!(Next(t, i) is int open) || t[open] != "(") return false;
                last = Close(t, open);
                if (last < 0) return false;
            }
            if (!(Next(t, last) is int op) || (t[op] != "+" && t[op] != "-")) return false;
            if (!(Next(t, op) is int n) || !char.IsDigit(t[n][0]) && t[n][0] != '.') return false;
            if (Next(t, n) is int after && (t[after] == "*" || t[after] == "/")) return false;
            decimal days = decimal.Parse(t[n], CultureInfo.InvariantCulture);
            string interval = days == decimal.Truncate(days) ? t[n] + " DAY"
                : (days * 86400).ToString(CultureInfo.InvariantCulture) + " SECOND";
            replacement = "(" + Rewrite(Join(t, i, last)) + " " + t[op] + " INTERVAL " + interval + ")";
            end = n;
            return true;
        }

        // DELETE FROM name[.name] alias WHERE: the alias, else false.
        private static bool DeleteAlias(List<string> t, int i, out string alias)
        {
            alias = null;
            if (!(Next(t, i) is int from) || !Is(t[from], "FROM") || !(Next(t, from) is int name) || !IsWordStart(t[name][0])) return false;
            if (Next(t, name) is int dot && t[dot] == "." && Next(t, dot) is int qualified) name = qualified;
            if (!(Next(t, name) is int a) || !IsWordStart(t[a][0]) || Is(t[a], "WHERE") || !(Next(t, a) is int where) || !Is(t[where], "WHERE")) return false;
            alias = t[a];
            return true;
        }

        // SET (a, b) = (SELECT x, y FROM rest)  ->  SET a = (SELECT x FROM rest), b = (SELECT y FROM rest)
        private static bool RowAssignment(List<string> t, int i, out int end, out string replacement)
        {
            end = i; replacement = null;
            if (!(Next(t, i) is int open) || t[open] != "(") return false;
            int close = Close(t, open);
            if (close < 0 || !(Next(t, close) is int eq) || t[eq] != "=") return false;
            if (!(Next(t, eq) is int subOpen) || t[subOpen] != "(") return false;
            int subClose = Close(t, subOpen);
            if (subClose < 0 || !(Next(t, subOpen) is int select) || !Is(t[select], "SELECT")) return false;

            var columns = SplitTopLevel(t, open + 1, close - 1, -1, out _);
            var items = SplitTopLevel(t, select + 1, subClose - 1, 0, out int from);
            if (from < 0 || columns.Count != items.Count) return false;
            string rest = Rewrite(Join(t, from, subClose - 1));
            var sb = new StringBuilder("SET ");
            for (int k = 0; k < columns.Count; k++)
                sb.Append(k == 0 ? "" : ", ").Append(columns[k].Trim()).Append(" = (SELECT ").Append(Rewrite(items[k].Trim())).Append(' ').Append(rest).Append(')');
            replacement = sb.ToString();
            end = subClose;
            return true;
        }

        // FROM a X, b Y WHERE X.k(+) = Y.k AND c  ->  FROM b Y LEFT JOIN a X ON X.k = Y.k WHERE c: the tables
        // marked (+) are joined last, each on its marked conditions; only a WHERE of AND-ed conditions.
        private static bool OuterJoin(List<string> t, int i, out int end, out string replacement)
        {
            end = i; replacement = null;
            int where = -1, stop = t.Count, depth = 0;
            for (int k = i + 1; k < t.Count && stop == t.Count; k++)
            {
                if (t[k] == "(") depth++;
                else if (t[k] == ")" && --depth < 0) stop = k;
                else if (depth == 0 && where < 0 && Is(t[k], "WHERE")) where = k;
                else if (depth == 0 && Array.Exists(ClauseEnds, w => Is(t[k], w))) stop = k;
            }
            if (where < 0) return false;
            var joins = new Dictionary<string, List<string>>(StringComparer.OrdinalIgnoreCase);
            var rest = new List<string>();
            foreach (var c in Ranges(t, where + 1, stop - 1, "AND"))
            {
                var text = new StringBuilder();
                string alias = null;
                for (int k = c[0], d = 0; k <= c[1]; k++)
                {
                    if (d == 0 && Is(t[k], "OR")) return false;
                    if (d == 0 && t[k] == "(" && Next(t, k) is int plus && t[plus] == "+" && Next(t, plus) is int close && t[close] == ")")
                    {
                        if (!(Prev(t, k) is int column) || !(Prev(t, column) is int dot) || t[dot] != "." || !(Prev(t, dot) is int a)) return false;
                        alias = t[a];
                        k = close;
                        continue;
                    }
                    if (t[k] == "(") d++;
                    else if (t[k] == ")") d--;
                    text.Append(t[k]);
                }
                if (alias == null) rest.Add(Rewrite(text.ToString().Trim()));
                else
                {
                    if (!joins.ContainsKey(alias)) joins.Add(alias, new List<string>());
                    joins[alias].Add(Rewrite(text.ToString().Trim()));
                }
            }
            if (joins.Count == 0) return false;
            var inner = new List<string>();
            var outer = new StringBuilder();
            int matched = 0;
            foreach (var item in Ranges(t, i + 1, where - 1, ","))
            {
                string table = Rewrite(Join(t, item[0], item[1]).Trim());
                if (Prev(t, item[1] + 1) is int last && last >= item[0] && joins.TryGetValue(t[last], out var on))
                {
                    outer.Append(" LEFT JOIN ").Append(table).Append(" ON ").Append(string.Join(" AND ", on));
                    matched++;
                }
                else inner.Add(table);
            }
            if (inner.Count == 0 || matched != joins.Count) return false;
            replacement = "FROM " + string.Join(" CROSS JOIN ", inner) + outer + " WHERE " + (rest.Count == 0 ? "1 = 1" : string.Join(" AND ", rest)) + " ";
            end = stop - 1;
            return true;
        }

        private static readonly string[] ClauseEnds = { "GROUP", "ORDER", "HAVING", "UNION", "MINUS", "INTERSECT", "CONNECT" };

        // [first, last] token ranges of [from..to] split at the depth-0 tokens equal to separator.
        private static List<int[]> Ranges(List<string> t, int from, int to, string separator)
        {
            var ranges = new List<int[]>();
            int start = from, depth = 0;
            for (int k = from; k <= to; k++)
            {
                if (t[k] == "(") depth++;
                else if (t[k] == ")") depth--;
                else if (depth == 0 && Is(t[k], separator)) { ranges.Add(new[] { start, k - 1 }); start = k + 1; }
            }
            ranges.Add(new[] { start, to });
            return ranges;
        }

        // Splits tokens [from..to] at commas of depth 0; with stopAtFrom, stops at a depth-0 FROM.
        private static List<string> SplitTopLevel(List<string> t, int from, int to, int stopAtFrom, out int fromIndex)
        {
            var parts = new List<string>();
            var part = new StringBuilder();
            int depth = 0;
            fromIndex = -1;
            for (int k = from; k <= to; k++)
            {
                if (t[k] == "(") depth++;
                else if (t[k] == ")") depth--;
                if (depth == 0 && stopAtFrom == 0 && Is(t[k], "FROM")) { fromIndex = k; break; }
                if (depth == 0 && t[k] == ",") { parts.Add(part.ToString()); part.Clear(); continue; }
                part.Append(t[k]);
            }
            parts.Add(part.ToString());
            return parts;
        }

        /// <summary>Oracle hands every number to .NET as decimal: integer and floating columns of
        /// the result (COUNT(*), NEXTVAL, ...) are turned into decimal columns.</summary>
        public static DataSet WithOracleNumbers(DataSet dataSet)
        {
            var tables = new List<DataTable>();
            foreach (DataTable table in dataSet.Tables) tables.Add(table);
            dataSet.Tables.Clear();
            foreach (var table in tables)
            {
                bool convert = false;
                foreach (DataColumn column in table.Columns)
                    convert |= IsNumber(column.DataType);
                if (!convert) { dataSet.Tables.Add(table); continue; }
                var copy = table.Clone();
                foreach (DataColumn column in copy.Columns)
                    if (IsNumber(column.DataType)) column.DataType = typeof(decimal);
                copy.BeginLoadData();
                foreach (DataRow row in table.Rows)
                    copy.LoadDataRow(row.ItemArray, true);
                copy.EndLoadData();
                dataSet.Tables.Add(copy);
            }
            return dataSet;
        }

        private static bool IsNumber(Type type)
        {
            switch (Type.GetTypeCode(type))
            {
                case TypeCode.SByte: case TypeCode.Byte: case TypeCode.Int16: case TypeCode.UInt16:
                case TypeCode.Int32: case TypeCode.UInt32: case TypeCode.Int64: case TypeCode.UInt64:
                case TypeCode.Single: case TypeCode.Double:
                    return true;
                default:
                    return false;
            }
        }

        // ---- tokens: words, numbers, :NAME, literals, quoted names, comments, spaces, single chars
        private static List<string> Tokenize(string s)
        {
            var tokens = new List<string>();
            int i = 0;
            while (i < s.Length)
            {
                char c = s[i];
                int j = i + 1;
                if (c == '\'' || c == '"' || c == '`')
                {
                    while (j < s.Length)
                    {
                        if (c == '\'' && s[j] == '\\') { j += 2; continue; }   // MariaDB escapes in literals
                        if (s[j] == c) { if (j + 1 < s.Length && s[j + 1] == c) { j += 2; continue; } j++; break; }
                        j++;
                    }
                }
                else if (c == '-' && j < s.Length && s[j] == '-')
                {
                    while (j < s.Length && s[j] != '\n') j++;
                }
                else if (c == '/' && j < s.Length && s[j] == '*')
                {
                    int stop = s.IndexOf("*/", j + 1, StringComparison.Ordinal);
                    j = stop < 0 ? s.Length : stop + 2;
                }
                else if (char.IsWhiteSpace(c))
                {
                    while (j < s.Length && char.IsWhiteSpace(s[j])) j++;
                }
                else if (IsWordStart(c) || c == ':' && j < s.Length && IsWordStart(s[j]))
                {
                    while (j < s.Length && IsWordPart(s[j])) j++;
                }
                else if (char.IsDigit(c) || c == '.' && j < s.Length && char.IsDigit(s[j]))
                {
                    while (j < s.Length && (char.IsDigit(s[j]) || s[j] == '.')) j++;
                }
                tokens.Add(s.Substring(i, Math.Min(j, s.Length) - i));
                i = Math.Min(j, s.Length);
            }
            return tokens;
        }

        private static bool IsWordStart(char c) => char.IsLetter(c) || c == '_';
        private static bool IsWordPart(char c) => IsWordStart(c) || char.IsDigit(c) || c == '$' || c == '#';
        private static bool Is(string token, string word) => string.Equals(token, word, StringComparison.OrdinalIgnoreCase);
        private static bool IsSpace(string token) => char.IsWhiteSpace(token[0]) || token.StartsWith("--") || token.StartsWith("/*");

        private static int? Next(List<string> t, int i)
        {
            for (int k = i + 1; k < t.Count; k++)
                if (!IsSpace(t[k])) return k;
            return null;
        }

        private static int? Prev(List<string> t, int i)
        {
            for (int k = i - 1; k >= 0; k--)
                if (!IsSpace(t[k])) return k;
            return null;
        }

        private static int Close(List<string> t, int open)
        {
            int depth = 0;
            for (int k = open; k < t.Count; k++)
            {
                if (t[k] == "(") depth++;
                else if (t[k] == ")" && --depth == 0) return k;
            }
            return -1;
        }

        private static string Join(List<string> t, int from, int to)
        {
            var sb = new StringBuilder();
            for (int k = from; k <= to; k++) sb.Append(t[k]);
            return sb.ToString();
        }
    }
}
