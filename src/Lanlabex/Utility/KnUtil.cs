using System;
using System.Data;
using System.Data.SqlTypes;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;

namespace Lanlabex.Utility
{
    /// <summary>
    /// 공용 유틸리티: 문자열/숫자/날짜 변환, DataRow/DataTable 보조, 화면 위치 계산.
    /// The parsers never throw: text that does not parse gives 0, "" or DateTime.MinValue.
    /// </summary>
    public static class KnUtil
    {
        #region 숫자 변환 (parse)

        /// <summary>
        /// Plain integer text, e.g. "123" or " -5 ". Text with a decimal part ("12.7") gives the
        /// integer part; money text with thousands separators ("1,234") and empty or null text
        /// give 0 (use formatInt32FromMoneyFormat for money text).
        /// </summary>
        public static int parseInt32(string _str)
        {
            if (string.IsNullOrEmpty(_str))
                return 0;

            int n_value;
            if (int.TryParse(_str.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out n_value))
                return n_value;

            decimal d_value;
            if (decimal.TryParse(_str.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out d_value)
                && d_value >= int.MinValue && d_value <= int.MaxValue)
                return (int)decimal.Truncate(d_value);

            return 0;
        }

        /// <summary>
        /// The same rules as parseInt32, for 64-bit values.
        /// </summary>
        public static long parseInt64(string _str)
        {
            if (string.IsNullOrEmpty(_str))
                return 0;

            long n_value;
            if (long.TryParse(_str.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out n_value))
                return n_value;

            decimal d_value;
            if (decimal.TryParse(_str.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out d_value)
                && d_value >= long.MinValue && d_value <= long.MaxValue)
                return (long)decimal.Truncate(d_value);

            return 0;
        }

        /// <summary>
        /// Decimal text with a '.' mark, e.g. "3.5"; thousands separators are accepted. Anything
        /// else gives 0.
        /// </summary>
        public static double parseDouble(string _str)
        {
            if (string.IsNullOrEmpty(_str))
                return 0;

            double d_value;
            if (double.TryParse(_str.Trim(), NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out d_value))
                return d_value;

            return 0;
        }

        public static float parseFloat(string _str)
        {
            return (float)parseDouble(_str);
        }

        /// <summary>
        /// Money text as typed or shown, e.g. "1,234", "1,234원", " -5,000 ", back to a number. Empty
        /// or unparsable text gives 0.
        /// </summary>
        public static int formatInt32FromMoneyFormat(string _str)
        {
            return parseInt32(removeMoneyFormat(_str));
        }

        /// <summary>
        /// Number text to an int, accepting the money format too ("1,234" gives 1234); "20240131"
        /// gives 20240131.
        /// </summary>
        public static int formatInt32(string _str)
        {
            return parseInt32(removeMoneyFormat(_str));
        }

        private static string removeMoneyFormat(string _str)
        {
            if (string.IsNullOrEmpty(_str))
                return "";

            StringBuilder sb = new StringBuilder(_str.Length);
            foreach (char ch in _str)
            {
                if (ch == ',' || ch == '원' || char.IsWhiteSpace(ch))
                    continue;
                sb.Append(ch);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Binary column value to bytes: byte[] and SqlBinary give their bytes; null, DBNull and
        /// any other value give null.
        /// </summary>
        public static byte[] parseSqlBinary(object _value)
        {
            if (_value is byte[])
                return (byte[])_value;

            if (_value is SqlBinary)
            {
                SqlBinary sql_binary = (SqlBinary)_value;
                return sql_binary.IsNull ? null : sql_binary.Value;
            }

            return null;
        }

        #endregion

        #region 날짜 변환

        /// <summary>
        /// Date text in the current culture's form or in ISO form ("2024-01-31 13:05:00"), or
        /// "yyyyMMdd" / "yyyyMMddHHmmss" digits. Empty or unparsable text gives DateTime.MinValue.
        /// </summary>
        public static DateTime parseDateTime(string _str)
        {
            if (string.IsNullOrEmpty(_str))
                return DateTime.MinValue;

            string s_value = _str.Trim();
            DateTime dt_value;

            if (DateTime.TryParseExact(s_value, new string[] { "yyyyMMdd", "yyyyMMddHHmm", "yyyyMMddHHmmss" },
                CultureInfo.InvariantCulture, DateTimeStyles.None, out dt_value))
                return dt_value;

            if (DateTime.TryParse(s_value, CultureInfo.CurrentCulture, DateTimeStyles.None, out dt_value))
                return dt_value;

            if (DateTime.TryParse(s_value, CultureInfo.InvariantCulture, DateTimeStyles.None, out dt_value))
                return dt_value;

            return DateTime.MinValue;
        }

        /// <summary>
        /// "yyyy-MM-dd", or "yyyy-MM-dd HH:mm:ss" when _is_with_time is true. DateTime.MinValue
        /// gives "0001-01-01".
        /// </summary>
        public static string formatDateTimeYMD(DateTime _date_time, bool _is_with_time)
        {
            if (_is_with_time)
                return formatDateTimeYMDHMS(_date_time);

            return _date_time.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
        }

        public static string formatDateTimeYMDHMS(DateTime _date_time)
        {
            return _date_time.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The date as a yyyyMMdd number, e.g. 2024-01-31 gives 20240131.
        /// </summary>
        public static int getIntDateYMD(DateTime _date_time)
        {
            return _date_time.Year * 10000 + _date_time.Month * 100 + _date_time.Day;
        }

        /// <summary>
        /// A yyyyMMdd number back to a date; 0 or an impossible date gives DateTime.MinValue.
        /// </summary>
        public static DateTime getDateTimeFromYMD(int _ymd)
        {
            int n_year = _ymd / 10000;
            int n_month = (_ymd / 100) % 100;
            int n_day = _ymd % 100;

            if (n_year < 1 || n_year > 9999 || n_month < 1 || n_month > 12 || n_day < 1 || n_day > DateTime.DaysInMonth(n_year, n_month))
                return DateTime.MinValue;

            return new DateTime(n_year, n_month, n_day);
        }

        /// <summary>
        /// A yyyyMMdd date and an HHmm time (1430 is 14:30); an impossible time leaves the date at
        /// midnight.
        /// </summary>
        public static DateTime getDateTimeFromYMDHM(int _ymd, int _hm)
        {
            DateTime dt_date = getDateTimeFromYMD(_ymd);
            if (DateTime.MinValue == dt_date)
                return dt_date;

            int n_hour = _hm / 100;
            int n_minute = _hm % 100;
            if (n_hour < 0 || n_hour > 23 || n_minute < 0 || n_minute > 59)
                return dt_date;

            return dt_date.AddHours(n_hour).AddMinutes(n_minute);
        }

        #endregion

        #region 문자열 표시 형식 (format)

        /// <summary>
        /// Thousands separators, e.g. 1234567 gives "1,234,567" and -5000 gives "-5,000".
        /// </summary>
        public static string formatMoney(int _value)
        {
            return _value.ToString("#,##0", CultureInfo.InvariantCulture);
        }

        public static string formatMoney(long _value)
        {
            return _value.ToString("#,##0", CultureInfo.InvariantCulture);
        }

        public static string FormatMoney(long _value)
        {
            return formatMoney(_value);
        }

        /// <summary>
        /// formatMoney, but 0 gives "" so an empty box shows no value.
        /// </summary>
        public static string formatMoneyWithZeroEmpty(int _value)
        {
            return 0 == _value ? "" : formatMoney(_value);
        }

        /// <summary>
        /// Korean telephone numbers with hyphens: "0212345678" gives "02-1234-5678", "01012345678"
        /// gives "010-1234-5678", "0311234567" gives "031-123-4567", "050412345678" gives
        /// "0504-1234-5678", "15881234" gives "1588-1234". Hyphens or spaces already in the text are
        /// dropped first. Text holding other characters, and digit counts that fit no pattern, come
        /// back unchanged; null gives "".
        /// </summary>
        public static string formatTelNumber(string _tel_num)
        {
            if (string.IsNullOrEmpty(_tel_num))
                return "";

            StringBuilder sb = new StringBuilder(_tel_num.Length);
            foreach (char ch in _tel_num)
            {
                if (ch >= '0' && ch <= '9')
                    sb.Append(ch);
                else if (ch != '-' && ch != ' ')
                    return _tel_num;
            }

            string s_num = sb.ToString();
            int n_len = s_num.Length;

            if (s_num.StartsWith("02"))
            {
                if (n_len == 9)
                    return s_num.Substring(0, 2) + "-" + s_num.Substring(2, 3) + "-" + s_num.Substring(5);
                if (n_len == 10)
                    return s_num.Substring(0, 2) + "-" + s_num.Substring(2, 4) + "-" + s_num.Substring(6);
            }
            else if (s_num.StartsWith("0"))
            {
                if (n_len == 10)
                    return s_num.Substring(0, 3) + "-" + s_num.Substring(3, 3) + "-" + s_num.Substring(6);
                if (n_len == 11)
                    return s_num.Substring(0, 3) + "-" + s_num.Substring(3, 4) + "-" + s_num.Substring(7);
                if (n_len == 12)
                    return s_num.Substring(0, 4) + "-" + s_num.Substring(4, 4) + "-" + s_num.Substring(8);
            }
            else
            {
                if (n_len == 7)
                    return s_num.Substring(0, 3) + "-" + s_num.Substring(3);
                if (n_len == 8)
                    return s_num.Substring(0, 4) + "-" + s_num.Substring(4);
            }

            return _tel_num;
        }

        /// <summary>
        /// 주민번호: 13 digits as "900101-1234567"; anything else comes back unchanged.
        /// </summary>
        public static string formatSocialNum(string _social_num)
        {
            if (string.IsNullOrEmpty(_social_num))
                return "";

            if (13 == _social_num.Length && isDigit(_social_num))
                return _social_num.Substring(0, 6) + "-" + _social_num.Substring(6);

            return _social_num;
        }

        /// <summary>
        /// 사업자번호: 10 digits as "123-45-67890"; anything else comes back unchanged.
        /// </summary>
        public static string formatBizNum(string _biz_num)
        {
            if (string.IsNullOrEmpty(_biz_num))
                return "";

            if (10 == _biz_num.Length && isDigit(_biz_num))
                return _biz_num.Substring(0, 3) + "-" + _biz_num.Substring(3, 2) + "-" + _biz_num.Substring(5);

            return _biz_num;
        }

        /// <summary>
        /// Keeps only letters and digits, so "010-1234 5678" gives "01012345678" and
        /// "900101-1234567" gives "9001011234567". Null gives "".
        /// </summary>
        public static string parseNormalString(string _str)
        {
            if (string.IsNullOrEmpty(_str))
                return "";

            StringBuilder sb = new StringBuilder(_str.Length);
            foreach (char ch in _str)
            {
                if (char.IsLetterOrDigit(ch))
                    sb.Append(ch);
            }
            return sb.ToString();
        }

        /// <summary>
        /// True when the text is not empty and holds only the digits 0-9.
        /// </summary>
        public static bool isDigit(string _str)
        {
            if (string.IsNullOrEmpty(_str))
                return false;

            foreach (char ch in _str)
            {
                if (ch < '0' || ch > '9')
                    return false;
            }
            return true;
        }

        public static string getReverseString(string _str)
        {
            if (string.IsNullOrEmpty(_str))
                return "";

            char[] arr_ch = _str.ToCharArray();
            Array.Reverse(arr_ch);
            return new string(arr_ch);
        }

        /// <summary>
        /// The text of a JSON property; a missing or null property gives "".
        /// </summary>
        public static string getJsonString(JObject _json, string _key)
        {
            if (null == _json)
                return "";

            JToken token = _json[_key];
            if (null == token || JTokenType.Null == token.Type)
                return "";

            JValue j_value = token as JValue;
            if (null != j_value)
                return Convert.ToString(j_value.Value, CultureInfo.InvariantCulture);

            return token.ToString(Newtonsoft.Json.Formatting.None);
        }

        #endregion

        #region DataTable / DataRow

        /// <summary>
        /// Adds the column when the table lacks it; an existing column of that name is kept as it
        /// is. A null table is created first.
        /// </summary>
        public static void insureTableColumn(ref DataTable _des_table, string _column_name, Type _type)
        {
            if (null == _des_table)
                _des_table = new DataTable();

            if (false == _des_table.Columns.Contains(_column_name))
                _des_table.Columns.Add(_column_name, _type);
        }

        /// <summary>
        /// Writes one value; null becomes DBNull. A null row or a column the table lacks is skipped,
        /// and so is a value that the column's type cannot hold.
        /// </summary>
        public static void setDataRowData(DataRow _des_row, string _column_name, object _value)
        {
            if (null == _des_row || null == _des_row.Table || false == _des_row.Table.Columns.Contains(_column_name))
                return;

            try
            {
                _des_row[_column_name] = (null == _value) ? DBNull.Value : _value;
            }
            catch (ArgumentException)
            {
            }
            catch (InvalidCastException)
            {
            }
            catch (FormatException)
            {
            }
            catch (OverflowException)
            {
            }
        }

        /// <summary>
        /// The raw value, or null for a null row, a missing column or DBNull.
        /// </summary>
        private static object getDataRowValue(DataRow _row, string _column_name)
        {
            if (null == _row || null == _row.Table || false == _row.Table.Columns.Contains(_column_name))
                return null;

            object value = _row[_column_name];
            return (value is DBNull) ? null : value;
        }

        /// <summary>
        /// A number column, or number text, as an int; a null row, a missing column, DBNull, text
        /// that does not parse and values out of the int range give 0.
        /// </summary>
        public static int getDataRowInt32(DataRow _row, string _column_name)
        {
            object value = getDataRowValue(_row, _column_name);
            if (value is int)
                return (int)value;
            if (value is string)
                return parseInt32((string)value);

            try
            {
                return (value is IConvertible && !(value is DateTime)) ? Convert.ToInt32(value, CultureInfo.InvariantCulture) : 0;
            }
            catch (OverflowException)
            {
                return 0;
            }
        }

        public static long getDataRowInt64(DataRow _row, string _column_name)
        {
            object value = getDataRowValue(_row, _column_name);
            if (value is long)
                return (long)value;
            if (value is string)
                return parseInt64((string)value);

            try
            {
                return (value is IConvertible && !(value is DateTime)) ? Convert.ToInt64(value, CultureInfo.InvariantCulture) : 0;
            }
            catch (OverflowException)
            {
                return 0;
            }
        }

        public static double getDataRowDouble(DataRow _row, string _column_name)
        {
            object value = getDataRowValue(_row, _column_name);
            if (value is double)
                return (double)value;
            if (value is string)
                return parseDouble((string)value);

            return (value is IConvertible && !(value is DateTime)) ? Convert.ToDouble(value, CultureInfo.InvariantCulture) : 0;
        }

        public static float getDataRowFloat(DataRow _row, string _column_name)
        {
            return (float)getDataRowDouble(_row, _column_name);
        }

        /// <summary>
        /// The value's text; a null row, a missing column and DBNull give "".
        /// </summary>
        public static string getDataRowString(DataRow _row, string _column_name)
        {
            object value = getDataRowValue(_row, _column_name);
            return (null == value) ? "" : value.ToString();
        }

        /// <summary>
        /// A DateTime column, or date text as parseDateTime reads it; anything else gives
        /// DateTime.MinValue.
        /// </summary>
        public static DateTime getDataRowDateTime(DataRow _row, string _column_name)
        {
            object value = getDataRowValue(_row, _column_name);
            if (value is DateTime)
                return (DateTime)value;
            if (value is string)
                return parseDateTime((string)value);

            return DateTime.MinValue;
        }

        /// <summary>
        /// A binary column's bytes, or null when there are none.
        /// </summary>
        public static byte[] getDataRowByteArray(DataRow _row, string _column_name)
        {
            return parseSqlBinary(getDataRowValue(_row, _column_name));
        }

        #endregion

        #region 좌표 거리

        private const double EARTH_RADIUS_METER = 6371000.0;

        /// <summary>
        /// Great-circle distance in metres between two WGS84 points, latitude first.
        /// </summary>
        public static double getDistanceBetweenPoints(double _lat1, double _lng1, double _lat2, double _lng2)
        {
            double rad_lat1 = _lat1 * Math.PI / 180.0;
            double rad_lat2 = _lat2 * Math.PI / 180.0;
            double d_lat = rad_lat2 - rad_lat1;
            double d_lng = (_lng2 - _lng1) * Math.PI / 180.0;

            double a = Math.Sin(d_lat / 2) * Math.Sin(d_lat / 2)
                     + Math.Cos(rad_lat1) * Math.Cos(rad_lat2) * Math.Sin(d_lng / 2) * Math.Sin(d_lng / 2);
            return EARTH_RADIUS_METER * 2 * Math.Atan2(Math.Sqrt(a), Math.Sqrt(1 - a));
        }

        /// <summary>
        /// Flat-earth approximation in metres, close to getDistanceBetweenPoints over city
        /// distances and cheaper for sorting.
        /// </summary>
        public static double getDistanceBetweenPointsSimple(double _lat1, double _lng1, double _lat2, double _lng2)
        {
            double d_y = (_lat2 - _lat1) * Math.PI / 180.0;
            double d_x = (_lng2 - _lng1) * Math.PI / 180.0 * Math.Cos((_lat1 + _lat2) / 2 * Math.PI / 180.0);
            return EARTH_RADIUS_METER * Math.Sqrt(d_x * d_x + d_y * d_y);
        }

        #endregion

        #region 다이얼로그 위치

        /// <summary>
        /// Centres _target over _parent, kept inside the working area of _parent's screen. With no
        /// parent, or a minimised one, it centres on the primary screen.
        /// </summary>
        public static void setDlgLocationParentCenter(Form _parent, Form _target)
        {
            if (null == _target)
                return;

            _target.StartPosition = FormStartPosition.Manual;

            Rectangle rc_parent;
            Rectangle rc_area;
            if (null == _parent || FormWindowState.Minimized == _parent.WindowState)
            {
                rc_area = Screen.PrimaryScreen.WorkingArea;
                rc_parent = rc_area;
            }
            else
            {
                rc_parent = _parent.Bounds;
                rc_area = Screen.FromControl(_parent).WorkingArea;
            }

            int n_x = rc_parent.X + (rc_parent.Width - _target.Width) / 2;
            int n_y = rc_parent.Y + (rc_parent.Height - _target.Height) / 2;
            _target.Location = fitInArea(n_x, n_y, _target.Size, rc_area);
        }

        /// <summary>
        /// Puts _target's top-left corner at the mouse position, moved back inside the working area of
        /// that screen when it would stick out.
        /// </summary>
        public static void setDlgLocationMousePosition(Point _mouse_position, Form _dlg)
        {
            if (null == _dlg)
                return;

            _dlg.StartPosition = FormStartPosition.Manual;
            Rectangle rc_area = Screen.FromPoint(_mouse_position).WorkingArea;
            _dlg.Location = fitInArea(_mouse_position.X, _mouse_position.Y, _dlg.Size, rc_area);
        }

        private static Point fitInArea(int _x, int _y, Size _size, Rectangle _area)
        {
            if (_x + _size.Width > _area.Right)
                _x = _area.Right - _size.Width;
            if (_y + _size.Height > _area.Bottom)
                _y = _area.Bottom - _size.Height;
            if (_x < _area.Left)
                _x = _area.Left;
            if (_y < _area.Top)
                _y = _area.Top;
            return new Point(_x, _y);
        }

        #endregion
    }

    /// <summary>
    /// The extension forms of KnUtil (row.getDataRowInt32("col"), text.formatTelNumber(), ...).
    /// They live apart from KnUtil because files that import KnUtil with "using static" call the
    /// same helpers by their bare names, which C# allows only for non-extension methods.
    /// </summary>
    public static class KnUtilExtension
    {
        public static void insureTableColumn(this DataTable _des_table, string _column_name, Type _type)
        {
            if (null != _des_table)
                KnUtil.insureTableColumn(ref _des_table, _column_name, _type);
        }

        public static void setDataRowData(this DataRow _des_row, string _column_name, object _value)
        {
            KnUtil.setDataRowData(_des_row, _column_name, _value);
        }

        public static int getDataRowInt32(this DataRow _row, string _column_name)
        {
            return KnUtil.getDataRowInt32(_row, _column_name);
        }

        public static long getDataRowInt64(this DataRow _row, string _column_name)
        {
            return KnUtil.getDataRowInt64(_row, _column_name);
        }

        public static double getDataRowDouble(this DataRow _row, string _column_name)
        {
            return KnUtil.getDataRowDouble(_row, _column_name);
        }

        public static string getDataRowString(this DataRow _row, string _column_name)
        {
            return KnUtil.getDataRowString(_row, _column_name);
        }

        public static DateTime getDataRowDateTime(this DataRow _row, string _column_name)
        {
            return KnUtil.getDataRowDateTime(_row, _column_name);
        }

        public static int parseInt32(this string _str)
        {
            return KnUtil.parseInt32(_str);
        }

        public static int formatInt32FromMoneyFormat(this string _str)
        {
            return KnUtil.formatInt32FromMoneyFormat(_str);
        }

        public static string formatMoney(this int _value)
        {
            return KnUtil.formatMoney(_value);
        }

        public static string formatTelNumber(this string _tel_num)
        {
            return KnUtil.formatTelNumber(_tel_num);
        }

        public static string parseNormalString(this string _str)
        {
            return KnUtil.parseNormalString(_str);
        }

        public static bool isDigit(this string _str)
        {
            return KnUtil.isDigit(_str);
        }
    }
}
