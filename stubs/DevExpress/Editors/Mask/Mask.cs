// Stand-in for DevExpress: DevExpress.XtraEditors.Mask (edit masks), written from what src calls.
// Numeric masks take digits (and a sign / decimal point where the format allows) and format the value
// with the mask's format string; RegEx masks accept only text that can still grow into a match.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom }

    public class MaskProperties
    {
        private MaskType m_mask_type = MaskType.None;
        private string m_edit_mask = "";
        private bool m_use_mask_as_display_format;
        private RegexPrefixMatcher m_regex;

        public event EventHandler Changed;

        public MaskType MaskType { get { return m_mask_type; } set { m_mask_type = value; m_regex = null; Changed?.Invoke(this, EventArgs.Empty); } }
        public string EditMask { get { return m_edit_mask; } set { m_edit_mask = value ?? ""; m_regex = null; Changed?.Invoke(this, EventArgs.Empty); } }
        public bool UseMaskAsDisplayFormat { get { return m_use_mask_as_display_format; } set { m_use_mask_as_display_format = value; Changed?.Invoke(this, EventArgs.Empty); } }

        public void Assign(MaskProperties source)
        {
            if (source == null) return;
            m_mask_type = source.m_mask_type; m_edit_mask = source.m_edit_mask;
            m_use_mask_as_display_format = source.m_use_mask_as_display_format; m_regex = null;
            Changed?.Invoke(this, EventArgs.Empty);
        }

        internal bool IsNumeric { get { return m_mask_type == MaskType.Numeric; } }
        /// <summary>
        /// Regular masks go through the same matcher as RegEx masks in this stub, whereas in
        /// DevExpress Regular is a separate mask type with a simplified regular-expression syntax
        /// of its own.
        /// </summary>
        internal bool IsRegEx { get { return (m_mask_type == MaskType.RegEx || m_mask_type == MaskType.Regular) && m_edit_mask.Length > 0; } }
        internal bool IsDateTime { get { return (m_mask_type == MaskType.DateTime || m_mask_type == MaskType.DateTimeAdvancingCaret) && m_edit_mask.Length > 0; } }

        /// <summary>.NET format string of a numeric mask ("n0", "#,##0" ...), or "" when there is none.</summary>
        internal string NumericFormat
        {
            get
            {
                string m = m_edit_mask;
                int semi = m.IndexOf(';');
                if (semi >= 0) m = m.Substring(0, semi);
                return m;
            }
        }

        /// <summary>Number of decimals a numeric mask allows (0 for "n0", "#,##0"; 2 for "n2", "0.00").</summary>
        internal int NumericDecimals
        {
            get
            {
                string m = NumericFormat;
                if (m.Length == 0) return 2;
                char c = char.ToLowerInvariant(m[0]);
                if ((c == 'n' || c == 'f' || c == 'c' || c == 'p' || c == 'd') && (m.Length == 1 || char.IsDigit(m[1])))
                {
                    int n;
                    if (m.Length == 1) return c == 'd' ? 0 : 2;
                    return int.TryParse(m.Substring(1), out n) ? n : 0;
                }
                int dot = m.IndexOf('.');
                if (dot < 0) return 0;
                int count = 0;
                for (int i = dot + 1; i < m.Length && (m[i] == '0' || m[i] == '#'); i++) count++;
                return count;
            }
        }

        /// <summary>Formats a number with the numeric mask.</summary>
        internal string FormatNumber(decimal value)
        {
            string fmt = NumericFormat;
            if (fmt.Length == 0) return value.ToString(CultureInfo.CurrentCulture);
            try
            {
                string s = value.ToString(fmt, CultureInfo.CurrentCulture);
                if (s.Length == 0) s = "0";
                return s;
            }
            catch (FormatException)
            {
                return value.ToString(CultureInfo.CurrentCulture);
            }
        }

        /// <summary>Parses the text of a numeric mask editor ("1,234" -> 1234); false when it holds no number.</summary>
        internal static bool TryParseNumber(string text, out decimal value)
        {
            value = 0m;
            if (text == null) return false;
            var nf = CultureInfo.CurrentCulture.NumberFormat;
            var sb = new StringBuilder();
            foreach (char ch in text)
            {
                if (char.IsDigit(ch)) sb.Append(ch);
                else if (ch == '-' && sb.Length == 0) sb.Append('-');
                else if (nf.NumberDecimalSeparator.IndexOf(ch) >= 0 && sb.ToString().IndexOf('.') < 0) sb.Append('.');
            }
            string s = sb.ToString();
            if (s.Length == 0 || s == "-" || s == ".") return false;
            return decimal.TryParse(s, NumberStyles.Number, CultureInfo.InvariantCulture, out value);
        }

        /// <summary>True when the proposed text may stand in the editor under this mask.</summary>
        internal bool IsAcceptable(string text)
        {
            if (string.IsNullOrEmpty(text)) return true;
            if (IsNumeric)
            {
                var nf = CultureInfo.CurrentCulture.NumberFormat;
                int decimals = NumericDecimals;
                bool seen_sep = false;
                int after_sep = 0;
                for (int i = 0; i < text.Length; i++)
                {
                    char ch = text[i];
                    if (char.IsDigit(ch)) { if (seen_sep) after_sep++; continue; }
                    if (ch == '-' && i == 0) continue;
                    if (nf.NumberGroupSeparator.IndexOf(ch) >= 0 && !seen_sep) continue;
                    if (nf.NumberDecimalSeparator.IndexOf(ch) >= 0 && !seen_sep && decimals > 0) { seen_sep = true; continue; }
                    if (ch == ' ') continue;
                    return false;
                }
                return after_sep <= decimals;
            }
            if (IsRegEx)
            {
                if (m_regex == null) m_regex = new RegexPrefixMatcher(m_edit_mask);
                return m_regex.IsPrefix(text);
            }
            // Simple, DateTime and the other mask types accept any text in this stub, whereas
            // DevExpress limits typing to what those masks allow.
            return true;
        }

        /// <summary>For a RegEx mask: the literal characters the pattern holds (e.g. '-'), which the
        /// editor inserts by itself when the typed character needs one before it.</summary>
        internal IEnumerable<char> RegexLiterals
        {
            get
            {
                if (!IsRegEx) yield break;
                if (m_regex == null) m_regex = new RegexPrefixMatcher(m_edit_mask);
                foreach (char c in m_regex.Literals) yield return c;
            }
        }

        /// <summary>For a RegEx mask: true when the text is a whole match.</summary>
        internal bool IsComplete(string text)
        {
            if (!IsRegEx) return true;
            if (m_regex == null) m_regex = new RegexPrefixMatcher(m_edit_mask);
            return m_regex.IsFullMatch(text ?? "");
        }
    }

    /// <summary>
    /// A small regular-expression matcher (literals, escapes \d \w \s, classes [..], '.', groups, '|',
    /// quantifiers ? * + {m,n}) that answers whether a text is a whole match, or the start of one.
    /// </summary>
    internal sealed class RegexPrefixMatcher
    {
        private abstract class Node { }
        private sealed class CharNode : Node { public Func<char, bool> Test; public char? Literal; }
        private sealed class SeqNode : Node { public List<Node> Items = new List<Node>(); }
        private sealed class AltNode : Node { public List<Node> Options = new List<Node>(); }
        private sealed class RepNode : Node { public Node Item; public int Min; public int Max; }

        private readonly Node m_root;
        private readonly string m_pattern;
        private int m_pos;
        private readonly HashSet<char> m_literals = new HashSet<char>();

        public RegexPrefixMatcher(string pattern)
        {
            m_pattern = pattern ?? "";
            m_pos = 0;
            try
            {
                m_root = parseAlt();
            }
            catch (Exception)
            {
                m_root = null;
            }
        }

        public IEnumerable<char> Literals { get { return m_literals; } }

        public bool IsPrefix(string text)
        {
            if (m_root == null) return true;
            return match(m_root, text, 0, p => p == text.Length, true);
        }

        public bool IsFullMatch(string text)
        {
            if (m_root == null) return true;
            return match(m_root, text, 0, p => p == text.Length, false);
        }

        // continuation-passing backtracking; in prefix mode reaching the end of the text is a success
        private bool match(Node node, string text, int pos, Func<int, bool> k, bool prefix)
        {
            if (prefix && pos == text.Length) return true;
            var cn = node as CharNode;
            if (cn != null)
                return pos < text.Length && cn.Test(text[pos]) && k(pos + 1);
            var sn = node as SeqNode;
            if (sn != null) return matchSeq(sn.Items, 0, text, pos, k, prefix);
            var an = node as AltNode;
            if (an != null)
            {
                foreach (var o in an.Options)
                    if (match(o, text, pos, k, prefix)) return true;
                return false;
            }
            var rn = (RepNode)node;
            return matchRep(rn, 0, text, pos, k, prefix);
        }

        private bool matchSeq(List<Node> items, int index, string text, int pos, Func<int, bool> k, bool prefix)
        {
            if (index == items.Count) return k(pos);
            return match(items[index], text, pos, p => matchSeq(items, index + 1, text, p, k, prefix), prefix);
        }

        private bool matchRep(RepNode rn, int count, string text, int pos, Func<int, bool> k, bool prefix)
        {
            if (prefix && pos == text.Length) return true;
            if (count < rn.Max && match(rn.Item, text, pos, p => p > pos && matchRep(rn, count + 1, text, p, k, prefix), prefix))
                return true;
            return count >= rn.Min && k(pos);
        }

        private Node parseAlt()
        {
            var alt = new AltNode();
            alt.Options.Add(parseSeq());
            while (m_pos < m_pattern.Length && m_pattern[m_pos] == '|')
            {
                m_pos++;
                alt.Options.Add(parseSeq());
            }
            return alt.Options.Count == 1 ? alt.Options[0] : alt;
        }

        private Node parseSeq()
        {
            var seq = new SeqNode();
            while (m_pos < m_pattern.Length && m_pattern[m_pos] != '|' && m_pattern[m_pos] != ')')
            {
                Node atom = parseAtom();
                atom = parseQuantifier(atom);
                seq.Items.Add(atom);
            }
            return seq;
        }

        private Node parseQuantifier(Node atom)
        {
            while (m_pos < m_pattern.Length)
            {
                char c = m_pattern[m_pos];
                if (c == '?') { m_pos++; atom = new RepNode { Item = atom, Min = 0, Max = 1 }; }
                else if (c == '*') { m_pos++; atom = new RepNode { Item = atom, Min = 0, Max = int.MaxValue }; }
                else if (c == '+') { m_pos++; atom = new RepNode { Item = atom, Min = 1, Max = int.MaxValue }; }
                else if (c == '{')
                {
                    int close = m_pattern.IndexOf('}', m_pos);
                    string body = m_pattern.Substring(m_pos + 1, close - m_pos - 1);
                    m_pos = close + 1;
                    int min, max;
                    int comma = body.IndexOf(',');
                    if (comma < 0) { min = max = int.Parse(body, CultureInfo.InvariantCulture); }
                    else
                    {
                        min = comma == 0 ? 0 : int.Parse(body.Substring(0, comma), CultureInfo.InvariantCulture);
                        string rest = body.Substring(comma + 1);
                        max = rest.Length == 0 ? int.MaxValue : int.Parse(rest, CultureInfo.InvariantCulture);
                    }
                    atom = new RepNode { Item = atom, Min = min, Max = max };
                }
                else break;
                if (m_pos < m_pattern.Length && m_pattern[m_pos] == '?') m_pos++; // lazy marker: same language
            }
            return atom;
        }

        private Node parseAtom()
        {
            char c = m_pattern[m_pos++];
            switch (c)
            {
                case '(':
                    if (m_pos + 1 < m_pattern.Length && m_pattern[m_pos] == '?' && m_pattern[m_pos + 1] == ':') m_pos += 2;
                    Node inner = parseAlt();
                    if (m_pos < m_pattern.Length && m_pattern[m_pos] == ')') m_pos++;
                    return inner;
                case '[':
                    return parseClass();
                case '.':
                    return new CharNode { Test = ch => ch != '\n' };
                case '^':
                case '$':
                    return new SeqNode();
                case '\\':
                    return parseEscape();
                default:
                    m_literals.Add(c);
                    return new CharNode { Test = ch => ch == c, Literal = c };
            }
        }

        private Node parseEscape()
        {
            char e = m_pattern[m_pos++];
            Func<char, bool> t = escapeTest(e);
            if (t != null) return new CharNode { Test = t };
            m_literals.Add(e);
            return new CharNode { Test = ch => ch == e, Literal = e };
        }

        private static Func<char, bool> escapeTest(char e)
        {
            switch (e)
            {
                case 'd': return ch => ch >= '0' && ch <= '9';
                case 'D': return ch => !(ch >= '0' && ch <= '9');
                case 'w': return ch => char.IsLetterOrDigit(ch) || ch == '_';
                case 'W': return ch => !(char.IsLetterOrDigit(ch) || ch == '_');
                case 's': return char.IsWhiteSpace;
                case 'S': return ch => !char.IsWhiteSpace(ch);
                default: return null;
            }
        }

        private Node parseClass()
        {
            bool negate = false;
            if (m_pos < m_pattern.Length && m_pattern[m_pos] == '^') { negate = true; m_pos++; }
            var tests = new List<Func<char, bool>>();
            bool first = true;
            while (m_pos < m_pattern.Length && (m_pattern[m_pos] != ']' || first))
            {
                first = false;
                char c = m_pattern[m_pos++];
                if (c == '\\')
                {
                    char e = m_pattern[m_pos++];
                    var t = escapeTest(e);
                    if (t != null) { tests.Add(t); continue; }
                    c = e;
                }
                if (m_pos + 1 < m_pattern.Length && m_pattern[m_pos] == '-' && m_pattern[m_pos + 1] != ']')
                {
                    m_pos++;
                    char hi = m_pattern[m_pos++];
                    if (hi == '\\') hi = m_pattern[m_pos++];
                    char lo = c;
                    tests.Add(ch => ch >= lo && ch <= hi);
                }
                else
                {
                    char lit = c;
                    tests.Add(ch => ch == lit);
                }
            }
            m_pos++; // ']'
            Func<char, bool> any = ch => { foreach (var t in tests) if (t(ch)) return true; return false; };
            return new CharNode { Test = negate ? (ch => !any(ch)) : any };
        }
    }
}
