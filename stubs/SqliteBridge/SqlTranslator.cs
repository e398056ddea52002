// Stands in for SQL Server's SQL dialect: rewrites the T-SQL that LINQ to SQL (Sql2008 mode) and
// EURRepository send into SQLite SQL before BridgeCommand hands it on to Mono.Data.Sqlite. Only
// the forms those queries use are rewritten; [names] are left alone, as SQLite accepts them.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace HCCalc.SqliteBridge
{
    internal static class SqlTranslator
    {
        public static string Translate(string sql)
        {
            if (string.IsNullOrEmpty(sql)) return sql;
            List<string> t = Tokenize(sql);
            int first = Next(t, -1), add = Next(t, Next(t, Next(t, first)));
            if (add < t.Count && Is(t[first], "ALTER") && Is(t[add], "ADD")) return AlterTable(t, add);
            SeparateBatch(t);
            // Backwards, so each rewrite sees its inner parts already rewritten.
            for (int i = t.Count - 1; i >= 0; i--)
            {
                if (Is(t[i], "SCOPE_IDENTITY")) t[i] = "last_insert_rowid";
                else if (Is(t[i], "CONVERT") && Next(t, i) < t.Count && t[Next(t, i)] == "(") Convert(t, i);
                else if (Is(t[i], "SELECT") && Next(t, i) < t.Count && Is(t[Next(t, i)], "TOP")) Top(t, i);
            }
            return string.Concat(t);
        }

        /// <summary>
        /// Splits into whitespace runs, -- comments, quoted strings and names, words and single
        /// characters.
        /// </summary>
        private static List<string> Tokenize(string s)
        {
            List<string> t = new List<string>();
            for (int i = 0, j; i < s.Length; i = j)
            {
                char c = s[i];
                j = i + 1;
                if (char.IsWhiteSpace(c))
                {
                    while (j < s.Length && char.IsWhiteSpace(s[j])) j++;
                }
                else if (c == '-' && j < s.Length && s[j] == '-')
                {
                    while (j < s.Length && s[j] != '\n') j++;
                }
                else if (c == '\'' || c == '"' || c == '[')
                {
                    char end = c == '[' ? ']' : c;
                    for (; j < s.Length; j++)
                    {
                        if (s[j] != end) continue;
                        if (j + 1 < s.Length && s[j + 1] == end) j++;
                        else break;
                    }
                    j = Math.Min(j + 1, s.Length);
                }
                else if (IsWordChar(c))
                {
                    while (j < s.Length && IsWordChar(s[j])) j++;
                }
                t.Add(s.Substring(i, j - i));
            }
            return t;
        }

        private static bool IsWordChar(char c)
        {
            return char.IsLetterOrDigit(c) || c == '_' || c == '@' || c == '#' || c == '$' || c == '.';
        }

        private static bool Is(string token, string word)
        {
            return string.Equals(token, word, StringComparison.OrdinalIgnoreCase);
        }

        private static int Next(List<string> t, int i)
        {
            do i++; while (i < t.Count && string.IsNullOrWhiteSpace(t[i]));
            return i;
        }

        /// <summary>
        /// The index of the ")" closing the current level, or of the next ";" (or "," when asked)
        /// on this level, or the end.
        /// </summary>
        private static int Scan(List<string> t, int from, bool comma)
        {
            int depth = 0;
            for (int k = from; k < t.Count; k++)
            {
                if (t[k] == "(") depth++;
                else if (t[k] == ")" && depth-- == 0) return k;
                else if (depth == 0 && (t[k] == ";" || (comma && t[k] == ","))) return k;
            }
            return t.Count;
        }

        private static string Join(List<string> t, int from, int to)
        {
            return string.Concat(t.Skip(from).Take(to - from)).Trim();
        }

        /// <summary>
        /// LINQ to SQL separates the statements of a batch (an insert and its identity read) with
        /// a blank line only; SQLite needs ";".
        /// </summary>
        private static void SeparateBatch(List<string> t)
        {
            int depth = 0;
            for (int k = 1; k < t.Count - 1; k++)
            {
                if (t[k] == "(") depth++;
                else if (t[k] == ")") depth--;
                else if (depth == 0 && string.IsNullOrWhiteSpace(t[k]) && t[k].Count(c => c == '\n') >= 2) t.Insert(k++, ";");
            }
        }

        /// <summary>
        /// SELECT TOP (n) ... becomes SELECT ... LIMIT n, the LIMIT closing that same SELECT.
        /// </summary>
        private static void Top(List<string> t, int select)
        {
            int top = Next(t, select), k = Next(t, top), after;
            string n;
            if (t[k] == "(")
            {
                n = t[Next(t, k)];
                after = Next(t, Next(t, k)) + 1;
            }
            else
            {
                n = t[k];
                after = k + 1;
            }
            t.RemoveRange(top, after - top);
            t.Insert(Scan(t, top, false), " LIMIT " + n);
        }

        /// <summary>
        /// CONVERT(type, x) becomes CAST(x AS type), with the type in SQLite's terms.
        /// </summary>
        private static void Convert(List<string> t, int convert)
        {
            int open = Next(t, convert);
            int typeEnd = Scan(t, open + 1, true);
            int exprEnd = Scan(t, typeEnd + 1, true);
            int close = t[exprEnd] == ")" ? exprEnd : Scan(t, exprEnd + 1, false);
            string type = Join(t, open + 1, typeEnd).ToLowerInvariant();
            string word = new string(type.TakeWhile(char.IsLetter).ToArray());
            string target = new[] { "int", "bigint", "smallint", "tinyint", "bit" }.Contains(word) ? "INTEGER"
                : new[] { "decimal", "numeric", "float", "real", "money" }.Contains(word) ? "REAL" : "TEXT";
            string cast = "CAST(" + Join(t, typeEnd + 1, exprEnd) + " AS " + target + ")";
            t.RemoveRange(convert, close - convert + 1);
            t.Insert(convert, cast);
        }

        /// <summary>
        /// ALTER TABLE t ADD a ..., b ...; becomes one ALTER TABLE t ADD COLUMN per column (SQLite
        /// adds one at a time), with DECIMAL/NUMERIC columns declared FLOAT as in db/schema.sql.
        /// </summary>
        private static string AlterTable(List<string> t, int add)
        {
            string table = t[add - 2];
            StringBuilder sb = new StringBuilder();
            for (int k = add + 1, e; k < t.Count; k = e + 1)
            {
                e = Scan(t, k, true);
                string column = Regex.Replace(Join(t, k, e), @"\b(DECIMAL|NUMERIC)\s*\([^)]*\)", "FLOAT", RegexOptions.IgnoreCase);
                if (column.Length > 0) sb.Append("ALTER TABLE " + table + " ADD COLUMN " + column + ";\n");
            }
            return sb.ToString();
        }
    }
}
