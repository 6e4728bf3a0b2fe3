// T-SQL tokens: words, [quoted] / "quoted" names, 'strings' (N'' too), numbers, @variables, operators.
using System.Collections.Generic;
using System.Text;

namespace SqlServerStandIn
{
    enum K { Word, Name, Str, Num, Var, Op }

    class Tok
    {
        public K Kind;
        public string Text;
        public int Pos, End;   // place in the source text
        public Tok(K kind, string text, int pos, int end) { Kind = kind; Text = text; Pos = pos; End = end; }
        public bool Is(string word) => (Kind == K.Word || Kind == K.Op) && string.Equals(Text, word, System.StringComparison.OrdinalIgnoreCase);
        public string Up => Text.ToUpperInvariant();
        public override string ToString() => Text;
    }

    static class Lexer
    {
        public static List<Tok> Lex(string s)
        {
            var list = new List<Tok>();
            int i = 0, n = s.Length;
            while (i < n)
            {
                char c = s[i];
                int start = i;
                if (char.IsWhiteSpace(c)) { i++; continue; }
                if (c == '-' && i + 1 < n && s[i + 1] == '-') { while (i < n && s[i] != '\n') i++; continue; }
                if (c == '/' && i + 1 < n && s[i + 1] == '*')
                {
                    int e = s.IndexOf("*/", i + 2);
                    i = e < 0 ? n : e + 2;
                    continue;
                }
                if (c == '\'' || ((c == 'N' || c == 'n') && i + 1 < n && s[i + 1] == '\''))
                {
                    if (c != '\'') i++;
                    list.Add(new Tok(K.Str, Quoted(s, ref i, '\''), start, i));
                    continue;
                }
                if (c == '[') { list.Add(new Tok(K.Name, Quoted(s, ref i, ']'), start, i)); continue; }
                if (c == '"') { list.Add(new Tok(K.Name, Quoted(s, ref i, '"'), start, i)); continue; }
                if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(s[i + 1])))
                {
                    if (c == '0' && i + 1 < n && (s[i + 1] == 'x' || s[i + 1] == 'X'))
                    {
                        i += 2;
                        while (i < n && System.Uri.IsHexDigit(s[i])) i++;
                    }
                    else
                    {
                        while (i < n && (char.IsDigit(s[i]) || s[i] == '.')) i++;
                        if (i < n && (s[i] == 'e' || s[i] == 'E') && i + 1 < n && (char.IsDigit(s[i + 1]) || s[i + 1] == '-' || s[i + 1] == '+'))
                        {
                            i += 2;
                            while (i < n && char.IsDigit(s[i])) i++;
                        }
                    }
                    list.Add(new Tok(K.Num, s.Substring(start, i - start), start, i));
                    continue;
                }
                if (c == '@' || IsWordChar(c))
                {
                    i++;
                    while (i < n && (IsWordChar(s[i]) || char.IsDigit(s[i]) || s[i] == '@' || s[i] == '$')) i++;
                    string w = s.Substring(start, i - start);
                    list.Add(new Tok(c == '@' ? K.Var : K.Word, w, start, i));
                    continue;
                }
                string two = i + 1 < n ? s.Substring(i, 2) : "";
                if (two == "<=" || two == ">=" || two == "<>" || two == "!=" || two == "!<" || two == "!>" || two == "||")
                {
                    i += 2;
                    list.Add(new Tok(K.Op, two, start, i));
                    continue;
                }
                i++;
                list.Add(new Tok(K.Op, c.ToString(), start, i));
            }
            return list;
        }

        static bool IsWordChar(char c) => char.IsLetter(c) || c == '_' || c == '#' || c > 127;

        static string Quoted(string s, ref int i, char close)
        {
            var sb = new StringBuilder();
            i++;
            while (i < s.Length)
            {
                if (s[i] == close)
                {
                    if (i + 1 < s.Length && s[i + 1] == close) { sb.Append(close); i += 2; continue; }
                    i++;
                    return sb.ToString();
                }
                sb.Append(s[i++]);
            }
            throw new SqlError("Unclosed quotation mark after the character string '" + sb + "'.");
        }
    }

    class SqlError : System.Exception
    {
        public SqlError(string msg) : base(msg) { }
    }
}
