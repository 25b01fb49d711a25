using System;
using System.Globalization;
using System.IO;
using System.Text;

namespace Callalio.PcLibrary
{
    /// <summary>
    /// 파일 로그. One instance per process: prepareInstance names the log, writeLog appends a
    /// time-stamped line to "&lt;name&gt;_yyyyMMdd.log" in the log folder (beside the program unless
    /// another folder is given). Before prepareInstance and after releaseInstance, writeLog drops
    /// the text.
    /// </summary>
    public class KnLog
    {
        private static KnLog m_instance = null;
        private static readonly object m_lock = new object();

        private readonly string m_log_name;
        private readonly string m_log_directory;

        private KnLog(string _log_name, string _log_directory)
        {
            m_log_name = string.IsNullOrEmpty(_log_name) ? "log" : _log_name;
            m_log_directory = string.IsNullOrEmpty(_log_directory) ? getProgramDirectory() : _log_directory;
        }

        /// <summary>
        /// The folder of the program's own assembly.
        /// </summary>
        internal static string getProgramDirectory()
        {
            string location = typeof(KnLog).Assembly.Location;
            return string.IsNullOrEmpty(location) ? AppDomain.CurrentDomain.BaseDirectory : Path.GetDirectoryName(location);
        }

        /// <param name="_log_name">file name without date and extension, e.g. "zlog"</param>
        /// <param name="_log_directory">folder for the files; null means beside the program</param>
        public static KnLog prepareInstance(string _log_name, string _log_directory)
        {
            lock (m_lock)
            {
                if (null == m_instance)
                    m_instance = new KnLog(_log_name, _log_directory);
                return m_instance;
            }
        }

        public static KnLog getInstance()
        {
            return m_instance;
        }

        public static void releaseInstance()
        {
            lock (m_lock)
            {
                m_instance = null;
            }
        }

        public static void writeLog(string _log)
        {
            lock (m_lock)
            {
                if (null == m_instance)
                    return;

                DateTime now = DateTime.Now;
                string file_path = Path.Combine(m_instance.m_log_directory,
                    m_instance.m_log_name + "_" + now.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + ".log");
                string line = now.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) + " " + _log + Environment.NewLine;
                try
                {
                    File.AppendAllText(file_path, line, Encoding.UTF8);
                }
                catch (IOException)
                {
                }
                catch (UnauthorizedAccessException)
                {
                }
            }
        }
    }
}
