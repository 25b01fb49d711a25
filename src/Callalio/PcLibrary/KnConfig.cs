/*
 * Keeps one shared set of named sections of string settings. The settings are loaded from an
 * ini-style text file when prepareInstance first builds the instance, and the whole file is
 * rewritten after every change. getInstance only reads the shared field, so it returns null before
 * prepareInstance and after releaseInstance. One static lock guards both the instance field and
 * all reads and writes. readLong and writeLong are built on readString and writeString, and values
 * are escaped on save and unescaped on load.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace Callalio.PcLibrary
{
    /// <summary>
    /// 환경설정 파일. Sections of string keys and values, kept in an ini-style text file beside the
    /// program ("[SECTION]" lines, then "key=value" lines). Section and key names ignore case. The file
    /// is read by prepareInstance and written again after every change. In values, '\', CR and LF
    /// are stored as "\\", "\r" and "\n".
    /// </summary>
    public class KnConfig
    {
        /// <summary>
        /// Set once by prepareInstance. Later calls get this same object and their path argument is
        /// ignored.
        /// </summary>
        private static KnConfig m_instance = null;
        private static readonly object m_lock = new object();

        private readonly string m_file_path;
        /// <summary>
        /// Maps a section name to its keys. Both levels ignore case, so "[Main]" and "[MAIN]" in
        /// the file fill one section.
        /// </summary>
        private readonly Dictionary<string, Dictionary<string, string>> m_sections =
            new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);

        private KnConfig(string _file_path)
        {
            // With no path, the file is named after the assembly holding this class: a location
            // ending in "Tool.dll" gives "Tool.ini" in the program directory. An empty location
            // gives "config.ini".
            if (string.IsNullOrEmpty(_file_path))
            {
                string location = typeof(KnConfig).Assembly.Location;
                string name = string.IsNullOrEmpty(location) ? "config" : Path.GetFileNameWithoutExtension(location);
                _file_path = Path.Combine(KnLog.getProgramDirectory(), name + ".ini");
            }
            m_file_path = _file_path;
            // Runs while prepareInstance holds the lock, so no reader sees a half-loaded instance.
            load();
        }

        /// <param name="_file_path">the config file; null means "&lt;program&gt;.ini" beside the program</param>
        public static KnConfig prepareInstance(string _file_path)
        {
            lock (m_lock)
            {
                if (null == m_instance)
                    m_instance = new KnConfig(_file_path);
                return m_instance;
            }
        }

        public static KnConfig getInstance()
        {
            return m_instance;
        }

        public static void releaseInstance()
        {
            lock (m_lock)
            {
                // Nothing is saved here. The next prepareInstance builds a new instance and reads
                // the file again.
                m_instance = null;
            }
        }

        public string readString(string _section, string _key, string _default_value)
        {
            lock (m_lock)
            {
                Dictionary<string, string> keys;
                string value;
                // A missing section or key gives the default, but a key stored with an empty value
                // returns "".
                if (m_sections.TryGetValue(_section, out keys) && keys.TryGetValue(_key, out value))
                    return value;
                return _default_value;
            }
        }

        public void writeString(string _section, string _key, string _value)
        {
            lock (m_lock)
            {
                Dictionary<string, string> keys;
                if (false == m_sections.TryGetValue(_section, out keys))
                {
                    keys = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                    m_sections[_section] = keys;
                }
                // Null is stored as "", so a later readString returns "" rather than its default.
                keys[_key] = _value ?? "";
                // Every write rewrites the whole file.
                save();
            }
        }

        /// <summary>
        /// A missing key or a value that is not a whole number gives _default_value.
        /// </summary>
        public long readLong(string _section, string _key, long _default_value)
        {
            long value;
            string text = readString(_section, _key, null);
            // The text is trimmed and read in the invariant culture. " 42 " gives 42, while "4.2",
            // "1,000" or a number outside long's range gives the default.
            if (null != text && long.TryParse(text.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out value))
                return value;
            return _default_value;
        }

        public void writeLong(string _section, string _key, long _value)
        {
            writeString(_section, _key, _value.ToString(CultureInfo.InvariantCulture));
        }

        public void deleteSection(string _section)
        {
            lock (m_lock)
            {
                // The file is rewritten only when a section was really removed.
                if (m_sections.Remove(_section))
                    save();
            }
        }

        private void load()
        {
            // A missing file leaves no sections, and the first write creates the file.
            if (false == File.Exists(m_file_path))
                return;

            Dictionary<string, string> keys = null;
            foreach (string raw_line in File.ReadAllLines(m_file_path, Encoding.UTF8))
            {
                string line = raw_line.Trim();
                // Blank lines and ';' comment lines are skipped. Since save writes only sections
                // and keys, these lines are lost on the next save.
                if (0 == line.Length || line.StartsWith(";"))
                    continue;

                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    string section = line.Substring(1, line.Length - 2).Trim();
                    // A repeated header keeps filling the same section, and a later duplicate key
                    // overwrites the earlier one.
                    if (false == m_sections.TryGetValue(section, out keys))
                    {
                        keys = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                        m_sections[section] = keys;
                    }
                    continue;
                }

                int pos = line.IndexOf('=');
                // Lines before any section header are skipped, as are lines with no '=' or
                // starting with '='.
                if (null == keys || pos <= 0)
                    continue;
                // The key is trimmed, but the value is taken from the untrimmed line after its
                // first '='. So "  name = a b  " stores key "name" with value " a b  ".
                keys[line.Substring(0, pos).Trim()] = unescape(raw_line.Substring(raw_line.IndexOf('=') + 1));
            }
        }

        private void save()
        {
            StringBuilder sb = new StringBuilder();
            // Each section is written as a header, its key lines, then a blank line. A section
            // with no keys still gets its header.
            foreach (KeyValuePair<string, Dictionary<string, string>> section in m_sections)
            {
                sb.Append('[').Append(section.Key).Append(']').AppendLine();
                foreach (KeyValuePair<string, string> key in section.Value)
                    sb.Append(key.Key).Append('=').Append(escape(key.Value)).AppendLine();
                sb.AppendLine();
            }

            // IO and access errors are only logged. The in-memory change stays, so readers still
            // see the new value even when the file was not updated.
            try
            {
                File.WriteAllText(m_file_path, sb.ToString(), Encoding.UTF8);
            }
            catch (IOException ex)
            {
                KnLog.writeLog("KnConfig save failed: " + ex.Message);
            }
            catch (UnauthorizedAccessException ex)
            {
                KnLog.writeLog("KnConfig save failed: " + ex.Message);
            }
        }

        private static string escape(string _value)
        {
            // Backslashes are doubled first, so the backslashes added for CR and LF are not
            // doubled again. For example, "a\b" followed by a newline becomes "a\\b\n".
            return _value.Replace("\\", "\\\\").Replace("\r", "\\r").Replace("\n", "\\n");
        }

        private static string unescape(string _value)
        {
            StringBuilder sb = new StringBuilder(_value.Length);
            for (int i = 0; i < _value.Length; i++)
            {
                char ch = _value[i];
                // A backslash followed by any other character gives that character, so "\\"
                // becomes "\". A lone backslash at the very end is kept as it is.
                if ('\\' == ch && i + 1 < _value.Length)
                {
                    char next = _value[++i];
                    sb.Append('r' == next ? '\r' : 'n' == next ? '\n' : next);
                }
                else
                {
                    sb.Append(ch);
                }
            }
            return sb.ToString();
        }
    }
}
