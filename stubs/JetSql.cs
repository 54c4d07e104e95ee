// Stand-in for the Microsoft Jet (Access) engine's SQL dialect: turns the statements the program writes into SQLite.
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;
using System.Text;
using Mono.Data.Sqlite;

namespace stubs
{
    /// <summary>
    /// What Jet (and the SQL Server forms the plan module uses) understands and SQLite does not:
    /// select top N, #date# literals, cdate(x), + joining text, convert(dec(p,s),x).
    /// [name] and case ... end are SQLite's own. Parameters are bound by name by the caller.
    /// </summary>
    public static class JetSql
    {
        static JetSql()
        {
            SqliteFunction.RegisterFunction(typeof(JetCDate));
        }

        public static string ToSqlite(string sql, DbParameter[] parameters)
        {
            List<string> t = Tokens(sql);
            string limit = "";
            for (int i = 0; i < t.Count; i++)
            {
                string s = t[i];
                if (s.Length > 1 && s[0] == '#')
                {
                    // #2024-01-05 08:00:00# is a date: compared as cdate('...')
                    t[i] = "cdate('" + s.Trim('#') + "')";
                }
                else if (s == "+" && (IsText(t, Next(t, i, -1), parameters) || IsText(t, Next(t, i, 1), parameters)))
                {
                    // + with text on either side joins text
                    t[i] = "||";
                }
                else if (Is(t, i, "top") && Is(t, Next(t, i, -1), "select"))
                {
                    int n = Next(t, i, 1);
                    limit = " limit " + t[n];
                    t[i] = "";
                    t[n] = "";
                }
                else if (Is(t, i, "convert") && Is(t, Next(t, i, 2), "dec"))
                {
                    // convert(dec(p,s),x) -> round(x,s)
                    int open = Next(t, i, 1);
                    int scale = Next(t, open, 5);
                    int comma = Next(t, scale, 2);
                    int close = Match(t, open);
                    string ls_scale = t[scale];
                    t[i] = "round";
                    for (int j = Next(t, open, 1); j <= comma; j++)
                    {
                        t[j] = "";
                    }
                    t[close] = "," + ls_scale + ")";
                }
            }
            return string.Concat(t.ToArray()).TrimEnd() + limit;
        }

        private static bool Is(List<string> t, int i, string word)
        {
            return i >= 0 && i < t.Count && string.Equals(t[i], word, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>The index of the count-th token after (dir 1) or before (dir -1) i, skipping blanks.</summary>
        private static int Next(List<string> t, int i, int count)
        {
            int dir = count > 0 ? 1 : -1;
            for (int k = 0; k < Math.Abs(count); k++)
            {
                do
                {
                    i += dir;
                }
                while (i >= 0 && i < t.Count && t[i].Trim() == "");
            }
            return (i >= 0 && i < t.Count) ? i : -1;
        }

        private static int Match(List<string> t, int open)
        {
            int depth = 0;
            for (int i = open; i < t.Count; i++)
            {
                if (t[i] == "(") depth++;
                if (t[i] == ")" && --depth == 0) return i;
            }
            return t.Count - 1;
        }

        private static bool IsText(List<string> t, int i, DbParameter[] parameters)
        {
            if (i < 0) return false;
            if (t[i].StartsWith("'")) return true;
            if (t[i].StartsWith("@") && parameters != null)
            {
                foreach (DbParameter p in parameters)
                {
                    if (string.Equals(p.ParameterName.TrimStart('@'), t[i].Substring(1), StringComparison.OrdinalIgnoreCase))
                    {
                        return p.Value is string;
                    }
                }
            }
            return false;
        }

        /// <summary>Splits the text into 'strings', [names], #dates#, @parameters, words, blanks and single signs.</summary>
        private static List<string> Tokens(string sql)
        {
            List<string> t = new List<string>();
            int i = 0;
            while (i < sql.Length)
            {
                int j = i + 1;
                char c = sql[i];
                if (c == '\'')
                {
                    // '' inside the text is a quote
                    while (j < sql.Length && (sql[j] != '\'' || (j + 1 < sql.Length && sql[j + 1] == '\'')))
                    {
                        j += sql[j] == '\'' ? 2 : 1;
                    }
                    j = Math.Min(j + 1, sql.Length);
                }
                else if (c == '[' || c == '#')
                {
                    int e = sql.IndexOf(c == '[' ? ']' : '#', j);
                    j = e < 0 ? sql.Length : e + 1;
                }
                else if (char.IsWhiteSpace(c))
                {
                    while (j < sql.Length && char.IsWhiteSpace(sql[j])) j++;
                }
                else if (c == '@' || char.IsLetterOrDigit(c) || c == '_')
                {
                    while (j < sql.Length && (char.IsLetterOrDigit(sql[j]) || sql[j] == '_' || sql[j] == '.')) j++;
                }
                t.Add(sql.Substring(i, j - i));
                i = j;
            }
            return t;
        }
    }

    /// <summary>
    /// Jet's cdate(text): the date/time in the text, as sortable text; a bare time keeps no date
    /// of its own, so bare times compare with bare times.
    /// </summary>
    [SqliteFunction(Name = "cdate", Arguments = 1, FuncType = FunctionType.Scalar)]
    public class JetCDate : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            DateTime d;
            if (!DateTime.TryParse(Convert.ToString(args[0]), CultureInfo.CurrentCulture, DateTimeStyles.NoCurrentDateDefault, out d))
            {
                return null;
            }
            return d.ToString("yyyy-MM-dd HH:mm:ss");
        }
    }
}
