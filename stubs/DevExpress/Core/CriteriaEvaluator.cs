// Stand-in for DevExpress: DevExpress.Data.Filtering, a small evaluator for the filter-criteria strings that src
// builds: [col] or col, = == <> != < > <= >=, [NOT] LIKE '%x%', [NOT] IN (..), IS [NOT] NULL, AND/OR/NOT, parentheses,
// 'text' with '' escape, numbers, True/False, null, #date#.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace DevExpress.Data.Filtering
{
    public static class CriteriaEvaluator
    {
        /// <summary>Compiles a criteria string into a predicate over a column-value getter. Null or blank criteria: always true.</summary>
        public static Func<Func<string, object>, bool> Compile(string criteria)
        {
            if (string.IsNullOrWhiteSpace(criteria)) return get => true;
            var parser = new Parser(criteria);
            Node root = parser.ParseAll();
            return get => Truth(root.Eval(get));
        }

        internal static bool Truth(object v)
        {
            if (v == null || v == DBNull.Value) return false;
            if (v is bool) return (bool)v;
            decimal d;
            if (ToDecimal(v, out d)) return d != 0;
            return false;
        }

        // ---------------------------------------------------------------- values

        internal static bool IsNull(object v) { return v == null || v == DBNull.Value; }

        internal static bool IsNumber(object v)
        {
            return v is int || v is long || v is short || v is byte || v is decimal || v is double || v is float
                || v is uint || v is ulong || v is ushort || v is sbyte;
        }

        internal static bool ToDecimal(object v, out decimal d)
        {
            d = 0;
            if (IsNull(v)) return false;
            if (v is double || v is float)
            {
                double x = Convert.ToDouble(v, CultureInfo.InvariantCulture);
                if (double.IsNaN(x) || double.IsInfinity(x) || Math.Abs(x) > 7.9e28) return false;
                d = (decimal)x;
                return true;
            }
            if (IsNumber(v)) { d = Convert.ToDecimal(v, CultureInfo.InvariantCulture); return true; }
            if (v is bool) { d = (bool)v ? 1 : 0; return true; }
            var s = v as string;
            if (s != null)
                return decimal.TryParse(s.Trim(), NumberStyles.Number | NumberStyles.AllowExponent, CultureInfo.InvariantCulture, out d);
            return false;
        }

        private static bool ToBool(object v, out bool b)
        {
            b = false;
            if (v is bool) { b = (bool)v; return true; }
            var s = v as string;
            if (s != null)
            {
                if (bool.TryParse(s.Trim(), out b)) return true;
                if (s.Trim() == "1") { b = true; return true; }
                if (s.Trim() == "0") { b = false; return true; }
                return false;
            }
            decimal d;
            if (ToDecimal(v, out d)) { b = d != 0; return true; }
            return false;
        }

        private static bool ToDate(object v, out DateTime dt)
        {
            dt = DateTime.MinValue;
            if (v is DateTime) { dt = (DateTime)v; return true; }
            var s = v as string;
            return s != null && DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out dt);
        }

        /// <summary>Compares two non-null values by their types: numbers numerically, booleans, dates, then text (ordinal).
        /// Returns null when they cannot be ordered.</summary>
        internal static int? CompareValues(object a, object b)
        {
            if (a is bool || b is bool)
            {
                bool x, y;
                if (ToBool(a, out x) && ToBool(b, out y)) return x.CompareTo(y);
            }
            if (a is DateTime || b is DateTime)
            {
                DateTime x, y;
                if (ToDate(a, out x) && ToDate(b, out y)) return x.CompareTo(y);
            }
            if (IsNumber(a) || IsNumber(b))
            {
                decimal x, y;
                if (ToDecimal(a, out x) && ToDecimal(b, out y)) return x.CompareTo(y);
            }
            if (a is TimeSpan && b is TimeSpan) return ((TimeSpan)a).CompareTo((TimeSpan)b);
            string sa = Convert.ToString(a, CultureInfo.InvariantCulture);
            string sb = Convert.ToString(b, CultureInfo.InvariantCulture);
            return string.CompareOrdinal(sa, sb);
        }

        internal static bool Like(object value, object pattern)
        {
            if (IsNull(value) || IsNull(pattern)) return false;
            string s = Convert.ToString(value, CultureInfo.InvariantCulture);
            string p = Convert.ToString(pattern, CultureInfo.InvariantCulture);
            var rx = new StringBuilder("^");
            foreach (char c in p)
            {
                if (c == '%') rx.Append(".*");
                else if (c == '_') rx.Append('.');
                else rx.Append(Regex.Escape(c.ToString()));
            }
            rx.Append('$');
            return Regex.IsMatch(s, rx.ToString(), RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.CultureInvariant);
        }

        // ---------------------------------------------------------------- tree

        private abstract class Node
        {
            public abstract object Eval(Func<string, object> get);
        }

        private sealed class ConstNode : Node
        {
            private readonly object m_value;
            public ConstNode(object value) { m_value = value; }
            public override object Eval(Func<string, object> get) { return m_value; }
        }

        private sealed class ColumnNode : Node
        {
            private readonly string m_name;
            public ColumnNode(string name) { m_name = name; }
            public override object Eval(Func<string, object> get) { return get(m_name); }
        }

        private sealed class NotNode : Node
        {
            private readonly Node m_inner;
            public NotNode(Node inner) { m_inner = inner; }
            public override object Eval(Func<string, object> get) { return !Truth(m_inner.Eval(get)); }
        }

        private sealed class LogicNode : Node
        {
            private readonly bool m_and;
            private readonly List<Node> m_items;
            public LogicNode(bool isAnd, List<Node> items) { m_and = isAnd; m_items = items; }
            public override object Eval(Func<string, object> get)
            {
                foreach (var n in m_items)
                {
                    bool t = Truth(n.Eval(get));
                    if (m_and && !t) return false;
                    if (!m_and && t) return true;
                }
                return m_and;
            }
        }

        private sealed class CompareNode : Node
        {
            private readonly string m_op;
            private readonly Node m_left, m_right;
            public CompareNode(string op, Node left, Node right) { m_op = op; m_left = left; m_right = right; }

            public override object Eval(Func<string, object> get)
            {
                object a = m_left.Eval(get), b = m_right.Eval(get);
                bool na = IsNull(a), nb = IsNull(b);
                if (na || nb)
                {
                    if (m_op == "=") return na && nb;
                    if (m_op == "<>") return na != nb;
                    return false;
                }
                int? c = CompareValues(a, b);
                if (c == null) return m_op == "<>";
                switch (m_op)
                {
                    case "=": return c.Value == 0;
                    case "<>": return c.Value != 0;
                    case "<": return c.Value < 0;
                    case ">": return c.Value > 0;
                    case "<=": return c.Value <= 0;
                    default: return c.Value >= 0;
                }
            }
        }

        private sealed class LikeNode : Node
        {
            private readonly Node m_value, m_pattern;
            public LikeNode(Node value, Node pattern) { m_value = value; m_pattern = pattern; }
            public override object Eval(Func<string, object> get) { return Like(m_value.Eval(get), m_pattern.Eval(get)); }
        }

        private sealed class InNode : Node
        {
            private readonly Node m_value;
            private readonly List<Node> m_list;
            public InNode(Node value, List<Node> list) { m_value = value; m_list = list; }
            public override object Eval(Func<string, object> get)
            {
                object v = m_value.Eval(get);
                if (IsNull(v)) return false;
                foreach (var n in m_list)
                {
                    object x = n.Eval(get);
                    if (!IsNull(x) && CompareValues(v, x) == 0) return true;
                }
                return false;
            }
        }

        private sealed class IsNullNode : Node
        {
            private readonly Node m_value;
            public IsNullNode(Node value) { m_value = value; }
            public override object Eval(Func<string, object> get) { return IsNull(m_value.Eval(get)); }
        }

        // ---------------------------------------------------------------- lexer

        private enum TokenKind { Column, Identifier, String, Number, Date, Operator, LParen, RParen, Comma, End }

        private sealed class Token
        {
            public TokenKind Kind;
            public object Value;
            public int Position;
            public bool IsWord(string w) { return Kind == TokenKind.Identifier && string.Equals((string)Value, w, StringComparison.OrdinalIgnoreCase); }
            public bool IsOp(string op) { return Kind == TokenKind.Operator && (string)Value == op; }
        }

        private sealed class Lexer
        {
            private readonly string m_text;
            private int m_pos;

            public Lexer(string text) { m_text = text; }

            public List<Token> All()
            {
                var list = new List<Token>();
                Token t;
                do { t = Next(); list.Add(t); } while (t.Kind != TokenKind.End);
                return list;
            }

            /// <summary>
            /// Syntax errors come out as FormatException, with the position and the whole criteria
            /// text. The DevExpress criteria parser throws CriteriaParserException instead.
            /// </summary>
            private Exception error(string what) { return new FormatException("Criteria syntax error at " + m_pos + ": " + what + " in \"" + m_text + "\""); }

            private Token Next()
            {
                while (m_pos < m_text.Length && char.IsWhiteSpace(m_text[m_pos])) m_pos++;
                var t = new Token { Position = m_pos };
                if (m_pos >= m_text.Length) { t.Kind = TokenKind.End; return t; }
                char c = m_text[m_pos];

                if (c == '[')
                {
                    int end = m_text.IndexOf(']', m_pos + 1);
                    if (end < 0) throw error("missing ]");
                    t.Kind = TokenKind.Column;
                    t.Value = m_text.Substring(m_pos + 1, end - m_pos - 1).Trim();
                    m_pos = end + 1;
                    return t;
                }
                if (c == '\'')
                {
                    var sb = new StringBuilder();
                    m_pos++;
                    while (true)
                    {
                        if (m_pos >= m_text.Length) throw error("unterminated string");
                        char ch = m_text[m_pos++];
                        if (ch == '\'')
                        {
                            if (m_pos < m_text.Length && m_text[m_pos] == '\'') { sb.Append('\''); m_pos++; continue; }
                            break;
                        }
                        sb.Append(ch);
                    }
                    t.Kind = TokenKind.String;
                    t.Value = sb.ToString();
                    return t;
                }
                if (c == '#')
                {
                    int end = m_text.IndexOf('#', m_pos + 1);
                    if (end < 0) throw error("missing #");
                    string s = m_text.Substring(m_pos + 1, end - m_pos - 1);
                    DateTime dt;
                    if (!DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out dt)) throw error("bad date");
                    t.Kind = TokenKind.Date;
                    t.Value = dt;
                    m_pos = end + 1;
                    return t;
                }
                if (char.IsDigit(c) || (c == '.' && m_pos + 1 < m_text.Length && char.IsDigit(m_text[m_pos + 1])))
                {
                    int start = m_pos;
                    while (m_pos < m_text.Length && (char.IsDigit(m_text[m_pos]) || m_text[m_pos] == '.')) m_pos++;
                    string s = m_text.Substring(start, m_pos - start);
                    // type suffixes (m, d, f, l) are accepted and dropped
                    if (m_pos < m_text.Length && "mMdDfFlL".IndexOf(m_text[m_pos]) >= 0
                        && (m_pos + 1 >= m_text.Length || !char.IsLetterOrDigit(m_text[m_pos + 1]))) m_pos++;
                    decimal d;
                    if (!decimal.TryParse(s, NumberStyles.Number, CultureInfo.InvariantCulture, out d)) throw error("bad number");
                    t.Kind = TokenKind.Number;
                    t.Value = d;
                    return t;
                }
                if (char.IsLetter(c) || c == '_' || c == '@')
                {
                    int start = m_pos;
                    while (m_pos < m_text.Length && (char.IsLetterOrDigit(m_text[m_pos]) || m_text[m_pos] == '_' || m_text[m_pos] == '.' || m_text[m_pos] == '@')) m_pos++;
                    t.Kind = TokenKind.Identifier;
                    t.Value = m_text.Substring(start, m_pos - start);
                    return t;
                }
                m_pos++;
                switch (c)
                {
                    case '(': t.Kind = TokenKind.LParen; return t;
                    case ')': t.Kind = TokenKind.RParen; return t;
                    case ',': t.Kind = TokenKind.Comma; return t;
                    case '=':
                        if (m_pos < m_text.Length && m_text[m_pos] == '=') m_pos++;
                        return op(t, "=");
                    case '!':
                        if (m_pos < m_text.Length && m_text[m_pos] == '=') { m_pos++; return op(t, "<>"); }
                        return op(t, "!");
                    case '<':
                        if (m_pos < m_text.Length && m_text[m_pos] == '>') { m_pos++; return op(t, "<>"); }
                        if (m_pos < m_text.Length && m_text[m_pos] == '=') { m_pos++; return op(t, "<="); }
                        return op(t, "<");
                    case '>':
                        if (m_pos < m_text.Length && m_text[m_pos] == '=') { m_pos++; return op(t, ">="); }
                        return op(t, ">");
                    case '&':
                        if (m_pos < m_text.Length && m_text[m_pos] == '&') m_pos++;
                        return op(t, "&&");
                    case '|':
                        if (m_pos < m_text.Length && m_text[m_pos] == '|') m_pos++;
                        return op(t, "||");
                    // '-' is lexed only so that ParseOperand can negate a number right after it.
                    // '+', '*', '/' and a binary minus, which DevExpress criteria accept as
                    // arithmetic, end in a syntax error here. For example, "[a] - 1" parses [a],
                    // then ParseAll meets the '-' and throws "unexpected token".
                    case '-':
                        return op(t, "-");
                }
                m_pos--;
                throw error("unexpected '" + c + "'");
            }

            private static Token op(Token t, string value) { t.Kind = TokenKind.Operator; t.Value = value; return t; }
        }

        // ---------------------------------------------------------------- parser

        private sealed class Parser
        {
            private readonly string m_text;
            private readonly List<Token> m_tokens;
            private int m_index;

            public Parser(string text)
            {
                m_text = text;
                m_tokens = new Lexer(text).All();
            }

            private Token Peek { get { return m_tokens[m_index]; } }
            private Token Take() { return m_tokens[m_index++]; }

            private Exception error(string what)
            {
                return new FormatException("Criteria syntax error at " + Peek.Position + ": " + what + " in \"" + m_text + "\"");
            }

            public Node ParseAll()
            {
                Node n = ParseOr();
                if (Peek.Kind != TokenKind.End) throw error("unexpected token");
                return n;
            }

            private Node ParseOr()
            {
                var items = new List<Node> { ParseAnd() };
                while (Peek.IsWord("or") || Peek.IsOp("||")) { Take(); items.Add(ParseAnd()); }
                return items.Count == 1 ? items[0] : new LogicNode(false, items);
            }

            private Node ParseAnd()
            {
                var items = new List<Node> { ParseNot() };
                while (Peek.IsWord("and") || Peek.IsOp("&&")) { Take(); items.Add(ParseNot()); }
                return items.Count == 1 ? items[0] : new LogicNode(true, items);
            }

            private Node ParseNot()
            {
                if (Peek.IsWord("not") || Peek.IsOp("!")) { Take(); return new NotNode(ParseNot()); }
                return ParseComparison();
            }

            private Node ParseComparison()
            {
                Node left = ParseOperand();
                Token t = Peek;
                if (t.Kind == TokenKind.Operator && ((string)t.Value == "=" || (string)t.Value == "<>" || (string)t.Value == "<"
                    || (string)t.Value == ">" || (string)t.Value == "<=" || (string)t.Value == ">="))
                {
                    Take();
                    return new CompareNode((string)t.Value, left, ParseOperand());
                }
                bool negate = false;
                if (t.IsWord("not") && (m_tokens[m_index + 1].IsWord("like") || m_tokens[m_index + 1].IsWord("in")))
                {
                    Take();
                    negate = true;
                    t = Peek;
                }
                if (t.IsWord("like"))
                {
                    Take();
                    Node like = new LikeNode(left, ParseOperand());
                    return negate ? new NotNode(like) : like;
                }
                if (t.IsWord("in"))
                {
                    Take();
                    if (Peek.Kind != TokenKind.LParen) throw error("( expected after IN");
                    Take();
                    var list = new List<Node>();
                    if (Peek.Kind != TokenKind.RParen)
                    {
                        list.Add(ParseOperand());
                        while (Peek.Kind == TokenKind.Comma) { Take(); list.Add(ParseOperand()); }
                    }
                    if (Peek.Kind != TokenKind.RParen) throw error(") expected");
                    Take();
                    Node inNode = new InNode(left, list);
                    return negate ? new NotNode(inNode) : inNode;
                }
                if (t.IsWord("is"))
                {
                    Take();
                    bool not = false;
                    if (Peek.IsWord("not")) { Take(); not = true; }
                    if (!Peek.IsWord("null")) throw error("NULL expected");
                    Take();
                    Node isNull = new IsNullNode(left);
                    return not ? new NotNode(isNull) : isNull;
                }
                return left;
            }

            private Node ParseOperand()
            {
                Token t = Take();
                switch (t.Kind)
                {
                    case TokenKind.Column: return new ColumnNode((string)t.Value);
                    case TokenKind.String: return new ConstNode(t.Value);
                    case TokenKind.Number: return new ConstNode(t.Value);
                    case TokenKind.Date: return new ConstNode(t.Value);
                    case TokenKind.LParen:
                        {
                            Node n = ParseOr();
                            if (Peek.Kind != TokenKind.RParen) throw error(") expected");
                            Take();
                            return n;
                        }
                    case TokenKind.Operator:
                        if ((string)t.Value == "-" && Peek.Kind == TokenKind.Number)
                            return new ConstNode(-(decimal)Take().Value);
                        break;
                    case TokenKind.Identifier:
                        {
                            string w = (string)t.Value;
                            if (string.Equals(w, "true", StringComparison.OrdinalIgnoreCase)) return new ConstNode(true);
                            if (string.Equals(w, "false", StringComparison.OrdinalIgnoreCase)) return new ConstNode(false);
                            if (string.Equals(w, "null", StringComparison.OrdinalIgnoreCase)) return new ConstNode(null);
                            // Any other word becomes a column name, even when a parenthesis
                            // follows. So function calls and Between, such as Contains([Name],
                            // 'x'), which DevExpress criteria accept, leave the '(' unread and
                            // fail in ParseAll with "unexpected token".
                            return new ColumnNode(w);
                        }
                }
                m_index--;
                throw error("operand expected");
            }
        }
    }
}
