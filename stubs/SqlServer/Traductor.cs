// Stand-in for SQL Server (stubs/SqlServer): turns the T-SQL that Flota sends into MariaDB SQL.
// It knows only those forms: [Flota].[dbo]. and dbo. prefixes, isnull, convert, top N, + joining
// text, system_user, exec, and 'dd-MM-yyyy' date literals. [x] names are left to MariaDB's
// sql_mode MSSQL, which the session sets.
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServerStub;

public static class Traductor
{
    private class Token
    {
        public string Espacio = "";
        public string Texto;
        // S text literal, I word or [name], N number, P @parameter, O symbol, E text expression.
        public char Clase;
    }

    /// <summary>
    /// T-SQL outside the forms handled below passes through unchanged and is left to MariaDB.
    /// </summary>
    public static string Traducir(string sql)
    {
        List<Token> t = Tokenizar(sql);
        Prefijos(t);
        Fechas(t);
        for (int i = 0; i < t.Count; i++)
        {
            if (Es(t, i, "isnull") && Es(t, i + 1, "(")) t[i].Texto = "ifnull";
            if (Es(t, i, "system_user")) { t[i].Texto = "substring_index(user(),'@',1)"; t[i].Clase = 'E'; }
        }
        Convertir(t);
        Top(t);
        for (int i = 1; i < t.Count - 1; i++)
            if (t[i].Texto == "+" && (t[i - 1].Clase == 'S' || t[i - 1].Clase == 'E' || t[i + 1].Clase == 'S' || t[i + 1].Clase == 'E'))
                t[i].Texto = "||";
        Exec(t);
        return Unir(t, 0, t.Count);
    }

    private static List<Token> Tokenizar(string s)
    {
        List<Token> t = new List<Token>();
        StringBuilder espacio = new StringBuilder();
        int i = 0;
        while (i < s.Length)
        {
            char c = s[i];
            if (char.IsWhiteSpace(c)) { espacio.Append(c); i++; continue; }
            int inicio = i;
            char clase;
            if (c == '\'' || c == '[' || c == '`' || c == '"')
            {
                char cierre = c == '[' ? ']' : c;
                i++;
                while (i < s.Length && !(s[i] == cierre && !(i + 1 < s.Length && s[i + 1] == cierre))) i += s[i] == cierre ? 2 : 1;
                i++;
                clase = c == '\'' ? 'S' : 'I';
            }
            else if (char.IsLetter(c) || c == '_' || c == '#' || c == '@')
            {
                i++;
                while (i < s.Length && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '$' || s[i] == '#' || s[i] == '@')) i++;
                clase = c == '@' ? 'P' : 'I';
            }
            else if (char.IsDigit(c))
            {
                while (i < s.Length && (char.IsDigit(s[i]) || s[i] == '.')) i++;
                clase = 'N';
            }
            else
            {
                i += i + 1 < s.Length && "<>!|".IndexOf(c) >= 0 && "=>|".IndexOf(s[i + 1]) >= 0 ? 2 : 1;
                clase = 'O';
            }
            t.Add(new Token { Espacio = espacio.ToString(), Texto = s.Substring(inicio, Math.Min(i, s.Length) - inicio), Clase = clase });
            espacio.Clear();
        }
        return t;
    }

    private static bool Es(List<Token> t, int i, string texto)
    {
        return i >= 0 && i < t.Count && t[i].Texto.Trim('[', ']').Equals(texto, StringComparison.OrdinalIgnoreCase);
    }

    private static string Unir(List<Token> t, int desde, int hasta)
    {
        StringBuilder sb = new StringBuilder();
        for (int i = desde; i < hasta; i++) sb.Append(i == desde ? "" : t[i].Espacio).Append(t[i].Texto);
        return sb.ToString();
    }

    private static void Quitar(List<Token> t, int i, int n)
    {
        string espacio = t[i].Espacio;
        t.RemoveRange(i, n);
        if (i < t.Count) t[i].Espacio = espacio;
    }

    private static void Prefijos(List<Token> t)
    {
        for (int i = 0; i < t.Count; i++)
        {
            if (Es(t, i, "Flota") && Es(t, i + 1, ".") && Es(t, i + 2, "dbo") && Es(t, i + 3, ".")) Quitar(t, i, 4);
            else if (Es(t, i, "dbo") && Es(t, i + 1, ".")) Quitar(t, i, 2);
        }
    }

    private static void Fechas(List<Token> t)
    {
        foreach (Token x in t)
            if (x.Clase == 'S') x.Texto = Regex.Replace(x.Texto, @"^'(\d\d)-(\d\d)-(\d{4})'$", "'$3-$2-$1'");
    }

    /// <summary>
    /// convert(varchar,x) and convert(varchar,x,105) give text; convert(numeric(p,s),x) a decimal.
    /// The innermost convert is turned first.
    /// </summary>
    private static void Convertir(List<Token> t)
    {
        for (int k = t.Count - 1; k >= 0; k--)
        {
            if (!Es(t, k, "convert") || !Es(t, k + 1, "(")) continue;
            List<int> comas = new List<int>();
            int nivel = 0, fin = k + 1;
            for (; fin < t.Count; fin++)
            {
                if (t[fin].Texto == "(") nivel++;
                else if (t[fin].Texto == ")" && --nivel == 0) break;
                else if (t[fin].Texto == "," && nivel == 1) comas.Add(fin);
            }
            string tipo = Unir(t, k + 2, comas[0]).Replace(" ", "").ToLowerInvariant();
            string expr = Unir(t, comas[0] + 1, comas.Count > 1 ? comas[1] : fin).Trim();
            string estilo = comas.Count > 1 ? Unir(t, comas[1] + 1, fin).Trim() : "";
            Token nuevo = new Token { Espacio = t[k].Espacio, Clase = 'E' };
            // Only style 105 is honoured. Any other style gives a plain cast, without the
            // formatting SQL Server applies.
            if (tipo.Contains("char"))
                nuevo.Texto = estilo == "105" ? "date_format(" + expr + ",'%d-%m-%Y')" : "cast(" + expr + " as char)";
            else
            {
                nuevo.Clase = 'I';
                nuevo.Texto = "cast(" + expr + " as " + (tipo.StartsWith("numeric") || tipo.StartsWith("decimal") ? "decimal" + tipo.Substring(tipo.IndexOf('(') < 0 ? tipo.Length : tipo.IndexOf('('))
                    : tipo.Contains("date") ? "datetime" : "signed") + ")";
            }
            t.RemoveRange(k, fin - k + 1);
            t.Insert(k, nuevo);
        }
    }

    /// <summary>
    /// select top N ... becomes select ... limit N, at the end of the same query.
    /// </summary>
    private static void Top(List<Token> t)
    {
        for (int i = 1; i < t.Count - 1; i++)
        {
            // Only top followed by a literal number is turned into limit; top (n) and top @n stay
            // as they are.
            if (!Es(t, i, "top") || t[i + 1].Clase != 'N') continue;
            string n = t[i + 1].Texto;
            Quitar(t, i, 2);
            int nivel = 0, j = i;
            for (; j < t.Count; j++)
            {
                if (t[j].Texto == "(") nivel++;
                else if (t[j].Texto == ")" && nivel-- == 0) break;
                else if (t[j].Texto == ";" && nivel == 0) break;
            }
            t.Insert(j, new Token { Espacio = " ", Texto = "limit " + n, Clase = 'I' });
        }
    }

    /// <summary>
    /// exec proc a, b; becomes call proc(a, b);
    /// </summary>
    private static void Exec(List<Token> t)
    {
        for (int i = 0; i < t.Count; i++)
        {
            // exec becomes call only at the start of the text or right after ';'. An exec
            // separated from the previous statement by whitespace alone is left as it is, although
            // T-SQL accepts it there.
            if (!(Es(t, i, "exec") || Es(t, i, "execute")) || (i > 0 && t[i - 1].Texto != ";")) continue;
            t[i].Texto = "call";
            int j = i + 2;
            while (j < t.Count && t[j].Texto == ".") j += 2;
            t.Insert(j, new Token { Texto = "(", Clase = 'O' });
            while (j < t.Count && t[j].Texto != ";") j++;
            t.Insert(j, new Token { Texto = ")", Clase = 'O' });
        }
    }
}
