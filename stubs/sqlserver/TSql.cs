// Stand-in for SQL Server, used because no SQL Server can be had here: turns the T-SQL that
// LINQ to SQL sends (and the project's schema script) into PostgreSQL statements.
using System.Text;

static class TSql
{
    // Words that begin a new statement where T-SQL needs no semicolon.
    static readonly HashSet<string> StatementStarts = new(StringComparer.OrdinalIgnoreCase)
        { "SELECT", "INSERT", "UPDATE", "DELETE", "CREATE", "DROP", "ALTER" };

    // Words after which SELECT goes on the same statement.
    static readonly HashSet<string> Joiners = new(StringComparer.OrdinalIgnoreCase)
        { "UNION", "ALL", "EXCEPT", "INTERSECT" };

    /// <summary>
    /// Splits a T-SQL batch into statements and translates each: [name] to "name", TOP (n) to
    /// LIMIT n, CONVERT(type, x) to CAST(x AS type), SCOPE_IDENTITY() to lastval(), and the
    /// SQL Server column types that PostgreSQL lacks.
    /// </summary>
    public static List<string> Statements(string sql)
    {
        var result = new List<string>();
        var sb = new StringBuilder();
        var tops = new Dictionary<int, string>();        // depth -> pending LIMIT
        var casts = new Dictionary<int, string>();       // depth -> type of an open CONVERT
        int depth = 0;
        string lastWord = "";

        void EndStatement()
        {
            if (tops.Remove(0, out var n)) sb.Append(" LIMIT ").Append(n);
            var text = sb.ToString().Trim();
            if (text.Length > 0) result.Add(text);
            sb.Clear();
            tops.Clear();
            casts.Clear();
            depth = 0;
            lastWord = "";
        }

        int i = 0;
        while (i < sql.Length)
        {
            char c = sql[i];
            if (c == '\'')
            {
                int end = i + 1;
                while (end < sql.Length && !(sql[end] == '\'' && (end + 1 >= sql.Length || sql[end + 1] != '\''))) end += sql[end] == '\'' ? 2 : 1;
                sb.Append(sql, i, Math.Min(end + 1, sql.Length) - i);
                i = end + 1;
            }
            else if (c == '[' || c == '"')
            {
                char close = c == '[' ? ']' : '"';
                var name = new StringBuilder();
                i++;
                while (i < sql.Length && !(sql[i] == close && (i + 1 >= sql.Length || sql[i + 1] != close)))
                {
                    if (sql[i] == close) i++;
                    name.Append(sql[i++]);
                }
                i++;
                // The name becomes a PostgreSQL quoted identifier, which matches only with its
                // exact case, while SQL Server under a case-insensitive collation matches a name
                // in any case.
                sb.Append('"').Append(name.Replace("\"", "\"\"")).Append('"');
                lastWord = "";
            }
            else if (c == '-' && i + 1 < sql.Length && sql[i + 1] == '-')
            {
                while (i < sql.Length && sql[i] != '\n') i++;
            }
            else if (c == '/' && i + 1 < sql.Length && sql[i + 1] == '*')
            {
                int end = sql.IndexOf("*/", i + 2, StringComparison.Ordinal);
                i = end < 0 ? sql.Length : end + 2;
            }
            else if (c == '(')
            {
                depth++;
                sb.Append(c);
                i++;
            }
            else if (c == ')')
            {
                if (tops.Remove(depth, out var n)) sb.Append(" LIMIT ").Append(n);
                if (casts.Remove(depth, out var type)) sb.Append(" AS ").Append(type);
                depth--;
                sb.Append(c);
                i++;
            }
            else if (c == ';' && depth == 0)
            {
                EndStatement();
                i++;
            }
            else if (char.IsLetter(c) || c == '_' || c == '@' || c == '#')
            {
                int start = i;
                while (i < sql.Length && (char.IsLetterOrDigit(sql[i]) || sql[i] == '_' || sql[i] == '@' || sql[i] == '#' || sql[i] == '$')) i++;
                string word = sql.Substring(start, i - start);
                string upper = word.ToUpperInvariant();
                if (depth == 0 && upper == "GO" && LineIsOnly(sql, start, i))
                {
                    EndStatement();
                    continue;
                }
                if (depth == 0 && StatementStarts.Contains(word) && !Joiners.Contains(lastWord) && sb.ToString().Trim().Length > 0)
                    EndStatement();
                // In the branches below SCOPE_IDENTITY becomes lastval, which gives the value last
                // taken from any sequence in the session, not only an identity inserted in the
                // current scope as SQL Server's function does.
                if (upper == "TOP")
                {
                    // TOP (n) or TOP n: the LIMIT goes at the end of this (sub)query.
                    int j = SkipSpace(sql, i);
                    bool paren = j < sql.Length && sql[j] == '(';
                    int k = SkipSpace(sql, paren ? j + 1 : j);
                    int startNum = k;
                    while (k < sql.Length && (char.IsDigit(sql[k]) || sql[k] == '@' || char.IsLetter(sql[k]))) k++;
                    tops[depth] = sql.Substring(startNum, k - startNum);
                    i = paren ? SkipSpace(sql, k) + 1 : k;
                }
                else if (upper == "CONVERT" && SkipSpace(sql, i) < sql.Length && sql[SkipSpace(sql, i)] == '(')
                {
                    // CONVERT(type, x) -> CAST(x AS type): the type is closed at this depth + 1.
                    int open = SkipSpace(sql, i);
                    int comma = open + 1, level = 0;
                    while (comma < sql.Length && !(sql[comma] == ',' && level == 0))
                    {
                        if (sql[comma] == '(') level++;
                        if (sql[comma] == ')') level--;
                        comma++;
                    }
                    casts[depth + 1] = MapTypes(sql.Substring(open + 1, comma - open - 1).Trim());
                    sb.Append("CAST(");
                    depth++;
                    i = comma + 1;
                }
                else if (upper == "SCOPE_IDENTITY")
                    sb.Append("lastval");
                else if (upper == "IDENTITY" && SkipSpace(sql, i) < sql.Length && sql[SkipSpace(sql, i)] == '(')
                {
                    // The seed and increment inside the parentheses are dropped, so the column
                    // counts from 1 by 1 whatever values SQL Server would have used.
                    sb.Append("GENERATED BY DEFAULT AS IDENTITY");
                    i = sql.IndexOf(')', i) + 1;
                }
                else if ((upper == "VARCHAR" || upper == "NVARCHAR") && NextIsMax(sql, i, out int after))
                {
                    sb.Append("TEXT");
                    i = after;
                }
                else
                    sb.Append(MapTypes(word));
                lastWord = upper;
            }
            else
            {
                sb.Append(c);
                i++;
            }
        }
        EndStatement();
        return result;
    }

    // SQL Server types that PostgreSQL names otherwise; a type may carry its size, as in CONVERT.
    static string MapTypes(string type)
    {
        int paren = type.IndexOf('(');
        string word = (paren < 0 ? type : type.Substring(0, paren)).Trim().ToUpperInvariant();
        string size = paren < 0 ? "" : type.Substring(paren);
        if ((word == "VARCHAR" || word == "NVARCHAR") && size.Replace(" ", "").Equals("(MAX)", StringComparison.OrdinalIgnoreCase))
            return "TEXT";
        switch (word)
        {
            case "NVARCHAR": return "VARCHAR" + size;
            case "NCHAR": return "CHAR" + size;
            case "BIT": return "BOOLEAN";
            case "DATETIME": case "DATETIME2": return "TIMESTAMP";
            default: return type;
        }
    }

    static int SkipSpace(string s, int i)
    {
        while (i < s.Length && char.IsWhiteSpace(s[i])) i++;
        return i;
    }

    static bool NextIsMax(string s, int i, out int after)
    {
        int j = SkipSpace(s, i);
        after = s.IndexOf(')', j) + 1;
        return j < s.Length && s[j] == '(' && s.Substring(j + 1, Math.Max(0, after - j - 2)).Trim().Equals("MAX", StringComparison.OrdinalIgnoreCase);
    }

    static bool LineIsOnly(string s, int start, int end)
    {
        int a = start - 1, b = end;
        while (a >= 0 && s[a] != '\n') if (!char.IsWhiteSpace(s[a--])) return false;
        while (b < s.Length && s[b] != '\n') if (!char.IsWhiteSpace(s[b++])) return false;
        return true;
    }
}
