// SQL Server 替身（stand-in for SQL Server）：T-SQL 文本到 SQLite 语句的改写。
// 只改写本项目给出的 SQL 用到、而 SQLite 没有的写法：
//   SELECT @@IDENTITY（插入后取标识）、SELECT TOP(1)/TOP n、DELETE t（缺 FROM）、INSERT t values（缺 INTO）、
//   [dbo]./dbo. 前缀、一个命令里不带分号的多条语句、建表时的 IDENTITY(1,1)。
// 存储过程按 Security.sql 头部说明的格式保存（CREATE PROCEDURE name @p type [= 默认值], ... AS BEGIN ... END）。
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace SqlServerStandIn
{
    /// <summary>
    /// Turns T-SQL text into SQLite statements. Tokenize cuts the text into tokens and keeps
    /// whitespace and comments, so rewritten tokens can be joined back into text. Split groups the
    /// tokens into statements, breaking at a semicolon or where a new statement keyword starts
    /// outside parentheses, and hands each statement to Rewrite. ParseProcedure reads a procedure
    /// header for its parameters and defaults, then splits the body the same way.
    /// </summary>
    enum TokKind { Word, Str, Quoted, Num, Param, Punct, Space, Comment }

    class Tok
    {
        public TokKind Kind;
        public string Text;
        public Tok(TokKind k, string t) { Kind = k; Text = t; }
        public bool Is(string word) { return Kind == TokKind.Word && string.Equals(Text, word, StringComparison.OrdinalIgnoreCase); }
        public bool Trivia { get { return Kind == TokKind.Space || Kind == TokKind.Comment; } }
        public override string ToString() { return Text; }
    }

    /// <summary>存储过程：参数（名称、默认值）和已拆好的语句</summary>
    class Procedure
    {
        public string Name;
        public List<string> ParamNames = new List<string>();
        public Dictionary<string, object> Defaults = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        public List<List<Tok>> Body;
    }

    static class TSql
    {
        public static List<Tok> Tokenize(string s)
        {
            var list = new List<Tok>();
            int i = 0, n = s.Length;
            while (i < n)
            {
                char c = s[i];
                int st = i;
                if (char.IsWhiteSpace(c)) { while (i < n && char.IsWhiteSpace(s[i])) i++; list.Add(new Tok(TokKind.Space, s.Substring(st, i - st))); }
                else if (c == '-' && i + 1 < n && s[i + 1] == '-') { while (i < n && s[i] != '\n') i++; list.Add(new Tok(TokKind.Comment, s.Substring(st, i - st))); }
                else if (c == '/' && i + 1 < n && s[i + 1] == '*') { int e = s.IndexOf("*/", i + 2, StringComparison.Ordinal); i = e < 0 ? n : e + 2; list.Add(new Tok(TokKind.Comment, s.Substring(st, i - st))); }
                else if (c == '\'' || ((c == 'N' || c == 'n') && i + 1 < n && s[i + 1] == '\''))
                {
                    if (c != '\'') i++;
                    int q = i++;
                    while (i < n) { if (s[i] == '\'') { if (i + 1 < n && s[i + 1] == '\'') i += 2; else break; } else i++; }
                    i = Math.Min(i + 1, n);
                    list.Add(new Tok(TokKind.Str, s.Substring(q, i - q)));   // N'...' 前缀去掉，SQLite 的文本本来就是 Unicode
                }
                else if (c == '[') { int e = s.IndexOf(']', i); i = e < 0 ? n : e + 1; list.Add(new Tok(TokKind.Quoted, s.Substring(st, i - st))); }
                else if (c == '"') { int e = s.IndexOf('"', i + 1); i = e < 0 ? n : e + 1; list.Add(new Tok(TokKind.Quoted, s.Substring(st, i - st))); }
                else if (c == '@') { i++; while (i < n && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '@' || s[i] == '#' || s[i] == '$')) i++; list.Add(new Tok(TokKind.Param, s.Substring(st, i - st))); }
                else if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(s[i + 1]))) { while (i < n && (char.IsLetterOrDigit(s[i]) || s[i] == '.')) i++; list.Add(new Tok(TokKind.Num, s.Substring(st, i - st))); }
                else if (char.IsLetter(c) || c == '_' || c == '#') { while (i < n && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '#' || s[i] == '$')) i++; list.Add(new Tok(TokKind.Word, s.Substring(st, i - st))); }
                else { i++; list.Add(new Tok(TokKind.Punct, c.ToString())); }
            }
            return list;
        }

        static readonly string[] SetOps = { "UNION", "ALL", "EXCEPT", "INTERSECT" };

        /// <summary>
        /// 把一段 T-SQL 拆成语句（分号，或者 SQL Server 允许的不带分号的下一条语句开头），并逐条改写。
        /// </summary>
        public static List<List<Tok>> Split(string sql)
        {
            var result = new List<List<Tok>>();
            var cur = new List<Tok>();
            int depth = 0;
            string first = null;
            bool sawValues = false;
            Tok prev = null;
            foreach (var t in Tokenize(sql))
            {
                if (t.Kind == TokKind.Punct && t.Text == ";" && depth == 0)
                {
                    Flush(result, cur); cur = new List<Tok>(); first = null; sawValues = false; prev = null; continue;
                }
                if (t.Kind == TokKind.Word && depth == 0 && first != null && first != "CREATE")
                {
                    string w = t.Text.ToUpperInvariant();
                    bool split = false;
                    string p = prev == null ? "" : prev.Text.ToUpperInvariant();
                    if (w == "INSERT" || w == "DELETE" || w == "UPDATE" || w == "DROP" || w == "EXEC" || w == "EXECUTE")
                        split = true;
                    else if (w == "SELECT")
                        split = first == "UPDATE" || first == "DELETE" || first == "SET" || first == "DROP"
                            || (first == "INSERT" && sawValues) || (first == "SELECT" && !SetOps.Contains(p));
                    else if (w == "SET")
                        split = first != "UPDATE";
                    if (split) { Flush(result, cur); cur = new List<Tok>(); first = null; sawValues = false; }
                }
                if (t.Kind == TokKind.Punct && t.Text == "(") depth++;
                if (t.Kind == TokKind.Punct && t.Text == ")") depth--;
                if (first == null && t.Kind == TokKind.Word) first = t.Text.ToUpperInvariant();
                if (t.Is("VALUES")) sawValues = true;
                cur.Add(t);
                if (!t.Trivia) prev = t;
            }
            Flush(result, cur);
            return result;
        }

        static void Flush(List<List<Tok>> result, List<Tok> cur)
        {
            var s = cur.Where(t => !t.Trivia).ToList();
            if (s.Count == 0) return;
            // SET NOCOUNT ON 之类的会话设置：替身里没有意义，跳过
            if (s[0].Is("SET") && s.Count >= 2 && s[1].Kind == TokKind.Word && !s[1].Text.StartsWith("@")) return;
            // Session settings such as SET NOCOUNT ON were dropped just above, so row counts keep
            // being reported afterwards, unlike SQL Server, which stops sending them once NOCOUNT
            // is on.
            result.Add(Rewrite(cur));
        }

        static int NextSig(List<Tok> t, int i) { i++; while (i < t.Count && t[i].Trivia) i++; return i; }

        /// <summary>一条语句内的改写</summary>
        static List<Tok> Rewrite(List<Tok> t)
        {
            var o = new List<Tok>();
            string limit = null;
            int firstSig = NextSig(t, -1);
            if (t[firstSig].Is("CREATE")) { o.Add(new Tok(TokKind.Word, CreateTableText(t))); return o; }
            for (int i = 0; i < t.Count; i++)
            {
                var k = t[i];
                // [dbo]. 与 dbo. 前缀
                if ((k.Is("dbo") || (k.Kind == TokKind.Quoted && k.Text.Equals("[dbo]", StringComparison.OrdinalIgnoreCase)))
                    && i + 1 < t.Count && t[i + 1].Text == ".") { i++; continue; }
                // @@IDENTITY：本连接最后插入的标识值
                if (k.Kind == TokKind.Param && k.Text.Equals("@@IDENTITY", StringComparison.OrdinalIgnoreCase)) { o.Add(new Tok(TokKind.Word, "last_insert_rowid()")); continue; }
                // SELECT TOP(n) / TOP n（语句开头的 SELECT）：改成末尾的 LIMIT n
                if (k.Is("TOP") && limit == null && t[firstSig].Is("SELECT"))
                {
                    // Only a TOP in a statement that begins with SELECT is moved to a LIMIT; TOP
                    // in UPDATE, DELETE or INSERT, which SQL Server accepts, stays in the text,
                    // and SQLite has no TOP.
                    int j = NextSig(t, i);
                    if (j < t.Count && t[j].Text == "(") { int m = NextSig(t, j); int e = NextSig(t, m); if (e < t.Count && t[e].Text == ")") { limit = t[m].Text; i = e; continue; } }
                    else if (j < t.Count && t[j].Kind == TokKind.Num) { limit = t[j].Text; i = j; continue; }
                }
                o.Add(k);
                // DELETE t WHERE ... → DELETE FROM t；INSERT t values → INSERT INTO t
                if (k.Is("DELETE") || k.Is("INSERT"))
                {
                    int j = NextSig(t, i);
                    if (j < t.Count && (t[j].Kind == TokKind.Word || t[j].Kind == TokKind.Quoted) && !t[j].Is("FROM") && !t[j].Is("INTO") && !t[j].Is("OR"))
                        o.Add(new Tok(TokKind.Word, k.Is("DELETE") ? " FROM" : " INTO"));
                }
            }
            if (limit != null) o.Add(new Tok(TokKind.Word, " LIMIT " + limit));
            return o;
        }

        public static string Text(List<Tok> t) { return string.Concat(t.Select(x => x.Text)); }

        /// <summary>建表语句里的 IDENTITY(1,1)：SQLite 的自增主键写法</summary>
        public static string CreateTableText(List<Tok> t)
        {
            var sb = new StringBuilder();
            for (int i = 0; i < t.Count; i++)
            {
                // 列 <type> IDENTITY(a,b) [PRIMARY KEY] → INTEGER PRIMARY KEY AUTOINCREMENT
                int j = NextSig(t, i);
                if (t[i].Kind == TokKind.Word && j < t.Count && t[j].Is("IDENTITY") && !t[i].Is("IDENTITY"))
                {
                    sb.Append("INTEGER PRIMARY KEY AUTOINCREMENT");
                    i = j;
                    int k = NextSig(t, i);
                    if (k < t.Count && t[k].Text == "(") { while (k < t.Count && t[k].Text != ")") k++; i = k; }
                    k = NextSig(t, i);
                    if (k < t.Count && t[k].Is("PRIMARY")) { i = NextSig(t, k); }
                    continue;
                }
                // nvarchar(max) / varbinary(max)：SQLite 的类型参数只能是数字，去掉 (max)
                if (t[i].Text == "(" && j < t.Count && t[j].Is("max") && NextSig(t, j) < t.Count && t[NextSig(t, j)].Text == ")") { i = NextSig(t, j); continue; }
                sb.Append(t[i].Text);
            }
            return sb.ToString();
        }

        /// <summary>CREATE PROC[EDURE] name @p type [= default] [OUTPUT], ... AS [BEGIN] ... [END]</summary>
        public static Procedure ParseProcedure(string batch)
        {
            var t = Tokenize(batch);
            var sig = new List<int>();
            for (int i = 0; i < t.Count; i++) if (!t[i].Trivia) sig.Add(i);
            var p = new Procedure();
            int s = 2;
            var name = new StringBuilder();
            name.Append(t[sig[s++]].Text);
            while (s + 1 < sig.Count && t[sig[s]].Text == ".") { name.Append(".").Append(t[sig[s + 1]].Text); s += 2; }
            p.Name = CleanName(name.ToString());
            int depth = 0;
            string cur = null;
            for (; s < sig.Count; s++)
            {
                var k = t[sig[s]];
                if (depth == 0 && k.Is("AS")) break;
                if (k.Text == "(") depth++;
                else if (k.Text == ")") depth--;
                else if (depth == 0 && k.Kind == TokKind.Param) { cur = k.Text; p.ParamNames.Add(cur); }
                else if (depth == 0 && k.Text == "=" && cur != null && s + 1 < sig.Count)
                {
                    var d = t[sig[++s]];
                    bool neg = d.Text == "-" && s + 1 < sig.Count;
                    if (neg) d = t[sig[++s]];
                    p.Defaults[cur] = Literal(d, neg);
                }
            }
            int b = s + 1, e = sig.Count - 1;
            if (b < sig.Count && t[sig[b]].Is("BEGIN") && e > b && t[sig[e]].Is("END")) { b++; e--; }
            string body = b <= e && b < sig.Count ? string.Concat(t.Skip(sig[b]).Take(sig[e] - sig[b] + 1).Select(x => x.Text)) : "";
            p.Body = Split(body);
            return p;
        }

        static object Literal(Tok d, bool neg)
        {
            if (d.Is("NULL")) return DBNull.Value;
            if (d.Kind == TokKind.Str) return d.Text.Substring(1, d.Text.Length - 2).Replace("''", "'");
            if (d.Kind == TokKind.Num)
            {
                if (long.TryParse(d.Text, NumberStyles.Integer, CultureInfo.InvariantCulture, out long l)) return neg ? -l : l;
                double v = double.Parse(d.Text, CultureInfo.InvariantCulture);
                return neg ? -v : v;
            }
            return d.Text;
        }

        /// <summary>去掉 [dbo]. / dbo. 与方括号</summary>
        public static string CleanName(string n)
        {
            // Every schema prefix is cut off, not only dbo, so procedures of the same name in
            // different schemas get one name here, whereas SQL Server keeps them apart.
            n = n.Replace("[", "").Replace("]", "");
            int dot = n.LastIndexOf('.');
            return dot >= 0 ? n.Substring(dot + 1) : n;
        }
    }
}
