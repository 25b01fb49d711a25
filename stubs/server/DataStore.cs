// Stand-in for the servers the client talks to: the data folder (one file a procedure) and the
// answers built from it.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Newtonsoft.Json.Linq;

namespace StandInServer
{
    /// <summary>
    /// data/brand.json         the brand lookup answer (rest/where, rest/brand)
    /// data/app_version.json   the version check answer
    /// data/users.json         staff who may log in, and what the login answer gives them
    /// data/procs/NAME.json    the table procedure NAME answers:
    ///                         { "columns": { "col": "int|long|string|double|decimal|datetime|bool|bytes|short|byte|float", ... },
    ///                           "filter": [ "col", ... ]   (optional: keep rows whose col equals parameter @_col (or @_search_col, or @_sel_col
    ///                                                       unless 0); "col|other": col or other; x_cd: or @_x; -1 keeps them all, 0 too for "col|0")
    ///                           "same_as": "OTHER"         (optional: serve OTHER's file, by this file's "filter", "search" and "report" and under
    ///                                                       its "columns" when it has them; OTHER's own report first when it has one)
    ///                           "search": [ "col", ... ]   (optional: keep rows whose column of index @_search_type holds @_search_key, dashes aside)
    ///                           "report": { "where": {..}, "date": "col" | { "date_type=1": "col", ... }, "by": [ "col", ... ], "in_out": "col", "as": { "col": "other", ... }, "under": {..}, "rate": {..} }
    ///                                                      (optional: the rows (OTHER's) of the period sent, counted and summed, see reportRows)
    ///                           "key": "col"               (optional, a List without ObjLoad: saves that do not send @_col add rows under a new col;
    ///                                                       a save keeps a row for each col and the file's other "filter" columns sent)
    ///                           "log": "ccp_X"             (optional: a save or delete of a row of ccp_X adds the row as it was, see saveObject)
    ///                           "rows": [ { "col": value, ... }, ... ] }
    ///                         values "$today", "$today HH:mm:ss", "$now", "$today_ymd" are today's date ("$today_ym": its yyyyMM as an int);
    ///                         "-N" after the name is N days before today ("$today-3 10:00:00", "$today_ymd-3").
    ///                         a column a row leaves out is 0 or "" (dates and bytes: null).
    /// data/files/PATH         served under the files address as it is (/files/support/doc/baemin_sample.xlsx: a LinkNote sample form),
    ///                         and so are the files uploaded there while the stand-in runs (kept in memory, see keepFile)
    /// data/actions.txt        save/action procedures: they answer the one-row result of data/result.json
    ///                         (unless they have their own file) and what they are sent is recorded;
    ///                         ccp_X_ObjSave* / _ObjAdd* / _Set* / _ObjDel* / _ClearList / _Delete also change ccp_X_ObjLoad* (_Get) / ccp_X_List* in memory,
    ///                         and the delivery setup's _CopyToOther / _CopyFromOther / _SetDefault copy its sections' rows.
    /// A procedure with neither a file nor a line in actions.txt answers an empty table. A list sent an agency with @_is_include_sub
    /// answers that agency's rows (and those of the agencies under it), see answer.
    /// </summary>
    public class DataStore
    {
        private readonly string m_dir;
        private static DateTime s_started;   // when the stand-in started: "$start-Nm" counts back from it
        private readonly object m_lock = new object();
        private readonly Dictionary<string, JObject> m_procs = new Dictionary<string, JObject>(StringComparer.Ordinal);
        private readonly HashSet<string> m_actions = new HashSet<string>(StringComparer.Ordinal);
        private readonly Dictionary<string, JObject> m_sessions = new Dictionary<string, JObject>();
        private readonly HashSet<string> m_certified_devices = new HashSet<string>();
        private readonly Dictionary<string, byte[]> m_uploads = new Dictionary<string, byte[]>();

        public JObject Brand;
        public JObject AppVersion;
        public JArray Users;
        public JObject Result;
        public JArray Geo;
        public JArray BankAccounts;
        public List<KeyValuePair<string, string>> OrderAddFields = new List<KeyValuePair<string, string>>();

        public int HttpPort;
        public int SyncPort;
        public int RealPort;

        public DataStore(string _dir)
        {
            m_dir = _dir;
            s_started = DateTime.Now;

            Brand = readJson("brand.json");
            AppVersion = readJson("app_version.json");
            Users = (JArray)readJson("users.json")["users"];
            Result = readJson("result.json");
            Geo = (JArray)readJson("geo.json")["places"];
            BankAccounts = (JArray)readJson("bank_accounts.json")["accounts"];

            foreach (string file in Directory.GetFiles(Path.Combine(_dir, "procs"), "*.json"))
            {
                m_procs[Path.GetFileNameWithoutExtension(file)] = JObject.Parse(File.ReadAllText(file));
            }

            foreach (string line in File.ReadAllLines(Path.Combine(_dir, "actions.txt")))
            {
                string name = line.Trim();
                if (name.Length > 0 && !name.StartsWith("#"))
                    m_actions.Add(name);
            }

            foreach (string line in File.ReadAllLines(Path.Combine(_dir, "sync_order_add_fields.txt")))
            {
                string[] parts = line.Trim().Split(' ');
                if (parts.Length == 2 && !line.StartsWith("#"))
                    OrderAddFields.Add(new KeyValuePair<string, string>(parts[0], parts[1]));
            }
        }

        private JObject readJson(string _name)
        {
            return JObject.Parse(File.ReadAllText(Path.Combine(m_dir, _name)));
        }

        public string BaseUrl
        {
            get { return "http://127.0.0.1:" + HttpPort; }
        }

        /// <summary>
        /// The bytes of data/files/PATH or of a file uploaded to PATH (the files address), or null when there is no such file.
        /// </summary>
        public byte[] file(string _path)
        {
            string full = Path.Combine(m_dir, "files", _path);
            lock (m_lock)
                return File.Exists(full) ? File.ReadAllBytes(full) : m_uploads.TryGetValue(_path, out byte[] kept) ? kept : null;
        }

        /// <summary>
        /// Keeps an uploaded file in memory under PATH of the files address (the data folder is not written).
        /// </summary>
        public void keepFile(string _path, byte[] _bytes)
        {
            lock (m_lock)
                m_uploads[_path] = _bytes;
        }

        #region login

        public JObject findUser(string _login_id)
        {
            foreach (JObject user in Users)
            {
                if ((string)user["login_id"] == _login_id)
                    return user;
            }
            return null;
        }

        public string openSession(JObject _user)
        {
            string key = Guid.NewGuid().ToString("N");
            lock (m_lock)
            {
                m_sessions[key] = _user;
            }
            return key;
        }

        public JObject getSession(string _login_key)
        {
            lock (m_lock)
            {
                JObject user;
                return (_login_key != null && m_sessions.TryGetValue(_login_key, out user)) ? user : null;
            }
        }

        public bool isCertifiedDevice(string _login_id, string _device_id)
        {
            lock (m_lock)
            {
                return m_certified_devices.Contains(_login_id + "|" + _device_id);
            }
        }

        public void certifyDevice(string _login_id, string _device_id)
        {
            lock (m_lock)
            {
                m_certified_devices.Add(_login_id + "|" + _device_id);
            }
        }

        #endregion

        #region procedures

        public bool isAction(string _proc)
        {
            return m_actions.Contains(_proc);
        }

        private JObject procFile(string _proc)
        {
            JObject spec;
            if (!m_procs.TryGetValue(_proc, out spec))
                return null;

            string same_as = (string)spec["same_as"];
            if (!string.IsNullOrEmpty(same_as))
                return procFile(same_as);

            return spec;
        }

        /// <summary>
        /// The rows of a procedure's file, typed (for use by the sync and real servers too).
        /// </summary>
        public JArray rowsOf(string _proc)
        {
            JObject spec = procFile(_proc);
            return spec == null ? new JArray() : (JArray)spec["rows"];
        }

        /// <summary>
        /// Builds the table a procedure answers with the parameters it was sent.
        /// </summary>
        public DataTable answer(string _proc, List<ProcParam> _params)
        {
            JObject spec, own = null;
            lock (m_lock)
            {
                spec = procFile(_proc);
                if (spec == null && isAction(_proc))
                {
                    spec = new JObject();
                    spec["columns"] = Result["columns"];
                    spec["rows"] = new JArray(Result["row"]);
                }
                if (spec != null)
                    spec = (JObject)spec.DeepClone();
                // a same_as file with a filter (or columns, a search, a report) of its own serves the other file's rows filtered by it (under them)
                if (spec != null && m_procs.TryGetValue(_proc, out own) && own["same_as"] != null)
                    foreach (string part in new[] { "filter", "columns", "search", "report" }.Where(x => own[x] != null))
                        spec[part] = own[part].DeepClone();
            }

            DataTable table = new DataTable(_proc);
            if (spec == null)
                return table;   // unknown procedure: an empty table

            JObject columns = (JObject)spec["columns"];
            foreach (JProperty col in columns.Properties())
            {
                DataColumn dc = table.Columns.Add(col.Name, typeOf((string)col.Value));
                if (dc.DataType == typeof(DateTime))
                    dc.DateTimeMode = DataSetDateTime.Unspecified;
            }

            IEnumerable<JObject> rows = ((JArray)spec["rows"] ?? new JArray()).Cast<JObject>();
            // a report over a report: the rows of the other file's own report first (the insurance views over …EmploymentInsurance_Daily's rider days)
            if (own?["same_as"] != null && m_procs[(string)own["same_as"]]["report"] is JObject mid)
                rows = reportRows(rows, mid, (JObject)m_procs[(string)own["same_as"]]["columns"], _params);
            if (spec["report"] != null)
                rows = reportRows(rows, (JObject)spec["report"], columns, _params);

            JArray filter = (JArray)spec["filter"];
            if (filter != null)
            {
                foreach (string col in filter.Select(x => (string)x))
                {
                    // "company_id|share_company_id": either column equals @_company_id; a column is also sent as @_search_<col> (an agency
                    // by name), a code column without _cd (@_target_type); @_sel_<col> 0 is all of them (전체대리점), and so is -1 (-전체-), and
                    // 0 for "col|0" (일일보험 차감내역's 전체 type)
                    string[] cols = col.Split('|');
                    ProcParam p = paramOf(_params, cols[0]) ?? paramOf(_params, "search_" + cols[0]) ?? (cols[0].EndsWith("_cd") ? paramOf(_params, cols[0].Substring(0, cols[0].Length - 3)) : null);
                    if (p == null || (p.Name == "@_sel_" + cols[0] || cols.Contains("0")) && sameValue(new JValue(p.Value), 0) || sameValue(new JValue(p.Value), -1))
                        continue;
                    string want = Convert.ToString(p.Value, CultureInfo.InvariantCulture);
                    rows = rows.Where(r => cols.Any(c => r[c] != null && Convert.ToString(((JValue)r[c]).Value, CultureInfo.InvariantCulture) == want)).ToList();
                }
            }

            // "search": [ "tel_num", "shop_name", "shop_num" ]: the rows whose column of index @_search_type holds @_search_key (dashes aside)
            ProcParam key = paramOf(_params, "search_key");
            if (spec["search"] != null && key != null)
            {
                string col = (string)spec["search"][Convert.ToInt32(paramOf(_params, "search_type")?.Value ?? 0)];
                rows = rows.Where(r => Convert.ToString((r[col] as JValue)?.Value, CultureInfo.InvariantCulture).Replace("-", "").Contains(Convert.ToString(key.Value).Replace("-", ""))).ToList();
            }

            // the agency sent to a list with @_is_include_sub (or @_include_sub_company, or as the @_reg_company_id of what it filed): that
            // agency's rows (0: every agency's), with @_is_include_sub 1 also those of the agencies under it, and with
            // @_is_always_show_login_company 1 (the rider pickers) also the login user's agency's; a row's agency is its column of that name, or
            // its rider's or shop's; a rider or shop id sent (not 0) picks the rows instead (a one-rider ledger is sent the login agency)
            ProcParam agency = _params.FirstOrDefault(x => Regex.IsMatch(x.Name, "^@_(sel_|reg_)?company_id$")), sub = paramOf(_params, "is_include_sub") ?? paramOf(_params, "include_sub_company");
            ProcParam one = _params.FirstOrDefault(x => (x.Name == "@_driver_id" || x.Name == "@_shop_id") && !sameValue(new JValue(x.Value), 0));
            if (agency != null && (sub != null || agency.Name == "@_reg_company_id") && !isAction(_proc))
            {
                string col = agency.Name == "@_reg_company_id" ? "reg_company_id" : "company_id";
                List<string> under = agenciesUnder(agency.Value, sub != null && sameValue(new JValue(sub.Value), 1));
                if (paramOf(_params, "is_always_show_login_company") is ProcParam always && sameValue(new JValue(always.Value), 1))
                    under.Add((string)getSession(paramOf(_params, "login_key")?.Value as string)?["answer"]?["company_id"]);
                rows = rows.Where(r => one != null ? sameValue(r[one.Name.Substring(2)], one.Value)
                    : sameValue(new JValue(agency.Value), 0) || !(agencyOf(r, col) is string a) || under.Contains(a)).ToList();
            }

            List<JObject> list = rows.ToList();

            // Paging: @_page_num (from 1) and @_limit_count; every row carries maoi_tot_count.
            ProcParam page = _params.FirstOrDefault(x => x.Name == "@_page_num");
            ProcParam limit = _params.FirstOrDefault(x => x.Name == "@_limit_count");
            if (page != null)
            {
                int total = list.Count;
                int page_num = Convert.ToInt32(page.Value);
                int limit_count = limit == null ? 0 : Convert.ToInt32(limit.Value);
                if (limit_count > 0)
                    list = list.Skip((page_num - 1) * limit_count).Take(limit_count).ToList();
                else if (page_num > 1)
                    list = new List<JObject>();

                if (!table.Columns.Contains("maoi_tot_count"))
                    table.Columns.Add("maoi_tot_count", typeof(int));
                foreach (JObject r in list)
                    r["maoi_tot_count"] = total;
            }

            foreach (JObject r in list)
                addTableRow(table, r);

            return table;
        }

        /// <summary>
        /// Adds _row to _table, each column as its type (not given: 0 or "", dates and bytes null).
        /// </summary>
        private void addTableRow(DataTable _table, JObject _row)
        {
            DataRow row = _table.NewRow();
            foreach (DataColumn col in _table.Columns)
            {
                JToken v = _row[col.ColumnName];
                if (v == null)
                    row[col] = defaultOf(col.DataType);   // not given: 0 or "" (dates and bytes: null)
                else
                    row[col] = v.Type == JTokenType.Null ? DBNull.Value : valueOf(v, col.DataType);
            }
            _table.Rows.Add(row);
        }

        /// <summary>
        /// A "report" of a file (of a same_as file, over the other file's rows): those whose columns have its "where" values (state_cd 6: the done
        /// orders; "not 0": a value other than 0, a missing one being 0) and whose "date" column is in the period sent (@_from_dt to @_to_dt,
        /// @_search_df to @_search_dt, @_search_dt_f to @_search_dt_t, @_from_date, _datetime, _ymd or _biz_date to @_to_*, @_date_from to
        /// @_date_to, or @_begin_date to @_end_date; a yyyyMM end takes its whole month; "a|b": either column; an object picks the columns by
        /// what was sent, as @_date_type); by its "by"
        /// columns (each as its type in the file's columns), one row a group of them: the row of the object that the first names (the rider's, shop's or agency's) over the group's
        /// first row and, for the columns it still lacks, that of a later code column (bohum_type_cd: the insurance type's), done_count the
        /// group's count, each sum_&lt;x&gt; column the sum of &lt;x&gt;, and sum_in_&lt;x&gt; / sum_out_&lt;x&gt; the
        /// sums of the positive / negative values of its "in_out" column, and search_term the period sent. Its "as" gives a column the value
        /// of another (or of a sum_&lt;x&gt;): the names the view reads ("deposit_memo": "memo", "col_31": "sum_shop_cost",
        /// "driver_comapny_name": "driver_company_name"), and its "under" a column the sum of the balances it names over the kept agencies, riders and
        /// shops of the row's agency and those under it (적립금대여's 소속 전체적립금: { "sub_all_cash_point_amunt": [ "company_cash_amount",
        /// "driver_cash_amount", "shop_cash_amount" ] }). Its "rate" then gives a column, on each row before the grouping and after it, the
        /// whole part of the sum of other columns each times its factor, a number or another column ("shop_cost_tax_amount": { "shop_cost": 0.1 },
        /// the seconds from 픽업 to 완료 { "date_6": 1, "date_4": -1 } (a date counts as its seconds, one of year 1 as missing, "$today_ymd" as yyyyMMdd), the month of
        /// a yyyyMMdd { "order_biz_date": 0.01 }, a deduction { "done_count": "bohum_cost_per_order" }), none when one of them is missing, or a
        /// value of its own ("text_11": 3).
        /// </summary>
        private IEnumerable<JObject> reportRows(IEnumerable<JObject> _rows, JObject _report, JObject _columns, List<ProcParam> _params)
        {
            Func<JToken, string> ymd = t => t == null || t.Type == JTokenType.Null ? "" : new string((t.Type == JTokenType.Date ? ((DateTime)t).ToString("yyyyMMdd")
                : (string)valueOf(t, typeof(string))).Where(char.IsDigit).Take(8).ToArray());
            string[] froms = { "from_dt", "search_df", "search_dt_f", "from_date", "from_datetime", "from_ymd", "from_biz_date", "date_from", "begin_date" };
            string[] tos = { "to_dt", "search_dt", "search_dt_t", "to_date", "to_datetime", "to_ymd", "to_biz_date", "date_to", "end_date" };
            string from = ymd(new JValue(froms.Select(n => paramOf(_params, n)).FirstOrDefault(p => p != null)?.Value ?? "0"));
            string to = ymd(new JValue(tos.Select(n => paramOf(_params, n)).FirstOrDefault(p => p != null)?.Value ?? "99999999"));
            // "date": a column ("a|b": either in the period), or the columns that what was sent picks ({ "date_type=1": "reg_datetime" }: by @_date_type;
            // { "is_end_false=1|is_end_true=1": "..." }: by a ticked box); none picked: no period
            string[] dates = (_report["date"] is JObject picks ? picks.Properties().Where(p => p.Name.Split('|').Any(c => sameValue(new JValue(paramOf(_params, c.Split('=')[0])?.Value), c.Split('=')[1])))
                .Select(p => (string)p.Value) : new[] { (string)_report["date"] }).Where(d => d != null).SelectMany(d => d.Split('|')).ToArray();
            Func<JToken, decimal?> num = t => !(t is JValue v) || v.Value == null ? (decimal?)null : t.Type == JTokenType.Date || t.Type == JTokenType.String && !Regex.IsMatch((string)t, @"^(\$today_ym|-?[0-9.]+$)")
                ? (valueOf(t, typeof(DateTime)) is DateTime d && d.Year > 1 ? d.Ticks / 10000000m : (decimal?)null) : Convert.ToDecimal(t.Type == JTokenType.String && ((string)t).StartsWith("$") ? valueOf(t, typeof(int)) : v.Value, CultureInfo.InvariantCulture);
            Func<JObject, JObject> rate = r =>
            {
                foreach (JProperty p in ((JObject)_report["rate"])?.Properties() ?? Enumerable.Empty<JProperty>())
                {
                    decimal?[] terms = (p.Value as JObject)?.Properties().Select(x => num(r[x.Name]) * (x.Value.Type == JTokenType.String ? num(r[(string)x.Value]) : (decimal)x.Value)).ToArray();
                    if (terms == null || terms.All(x => x != null))
                        r[p.Name] = terms == null ? p.Value.DeepClone() : new JValue((long)Math.Floor(terms.Sum().Value));
                }
                return r;
            };
            List<JObject> rows = _rows.Where(r => ((JObject)_report["where"] ?? new JObject()).Properties().All(p => ((string)p.Value).StartsWith("not ")
                    ? !sameValue(r[p.Name] ?? new JValue(0), ((string)p.Value).Substring(4)) : sameValue(r[p.Name], ((JValue)p.Value).Value))
                && (dates.Length == 0 || dates.Any(d => string.CompareOrdinal(ymd(r[d]), from) >= 0 && string.CompareOrdinal(ymd(r[d]), 0, to, 0, to.Length) <= 0))).Select(rate).ToList();
            string[] by = ((JArray)_report["by"])?.Select(x => (string)x).ToArray();
            JProperty[] named = ((JObject)_report["as"])?.Properties().ToArray() ?? new JProperty[0];
            Func<JObject, JObject> rename = r =>
            {
                foreach (JProperty p in named.Where(p => r[(string)p.Value] is JValue))
                    r[p.Name] = r[(string)p.Value].DeepClone();
                // "under": the balances named summed over the kept agencies, riders and shops (ccp_Company_ObjLoad, …) of the row's agency and those under it
                foreach (JProperty p in ((JObject)_report["under"])?.Properties() ?? Enumerable.Empty<JProperty>())
                {
                    List<string> under = agenciesUnder(((JValue)r["company_id"]).Value, true);
                    r[p.Name] = p.Value.Select(c => (string)c).Sum(c => rowsOf("ccp_" + pascalWords(c)[0] + "_ObjLoad").Cast<JObject>().Where(x => under.Contains(agencyOf(x, "company_id"))).Sum(x => (long?)x[c] ?? 0));
                }
                return rate(r);
            };
            if (by == null)
                return rows.Select(rename).ToList();
            // (a value as its column's type, so "$today_ymd" and 20261215 are one business day)
            return rows.GroupBy(r => string.Join("|", by.Select(c => Convert.ToString(r[c] is JValue v && v.Value != null && _columns[c] != null
                ? valueOf(v, typeOf((string)_columns[c])) : (r[c] as JValue)?.Value, CultureInfo.InvariantCulture)))).Select(g =>
            {
                JObject row = (JObject)g.First().DeepClone();
                foreach (string c in by.Where((c, i) => i == 0 || c.EndsWith("_cd")))
                    foreach (JProperty p in rowsOfObject(c).FirstOrDefault(r => sameValue(r[c], (row[c] as JValue)?.Value))?.Properties() ?? Enumerable.Empty<JProperty>())
                        if (c == by[0] || row[p.Name] == null)
                            row[p.Name] = p.Value.DeepClone();
                row["done_count"] = g.Count();
                if (_columns["search_term"] != null || named.Any(p => (string)p.Value == "search_term"))   // 조회 기간: the period sent
                    row["search_term"] = string.Join(" ~ ", new[] { from, to }.Select(d => d.Length == 8 ? d.Insert(6, "-").Insert(4, "-") : d));
                foreach (string col in _columns.Properties().Select(c => c.Name).Concat(named.Select(p => (string)p.Value)).Where(c => c.StartsWith("sum_")).Distinct())
                {
                    Match in_out = Regex.Match(col, "^sum_(in|out)_");
                    string x = in_out.Success && _report["in_out"] != null ? (string)_report["in_out"] : col.Substring(4);
                    if (g.Any(r => r[x] is JValue))
                        row[col] = g.Select(r => Convert.ToDecimal((r[x] as JValue)?.Value ?? 0, CultureInfo.InvariantCulture))
                            .Where(v => !in_out.Success || (in_out.Groups[1].Value == "in" ? v > 0 : v < 0)).Sum();
                }
                return rename(row);
            }).ToList();
        }

        /// <summary>
        /// The agency of a row, as text: its _col (company_id), or the agency that filed it (reg_company_id: a payout request's), or else the
        /// company_id of its rider's or shop's row; null when it has none.
        /// </summary>
        private string agencyOf(JObject _row, string _col)
        {
            JToken id = _row[_col] ?? _row["reg_company_id"];
            foreach (string x in new[] { "Driver", "Shop" }.Where(x => id == null && _row[x.ToLowerInvariant() + "_id"] is JValue))
                id = rowsOf("ccp_" + x + "_ObjLoad").Cast<JObject>().FirstOrDefault(r => sameValue(r[x.ToLowerInvariant() + "_id"], ((JValue)_row[x.ToLowerInvariant() + "_id"]).Value))?["company_id"];
            return id is JValue v && v.Value != null ? Convert.ToString(v.Value, CultureInfo.InvariantCulture) : null;
        }

        /// <summary>
        /// The ids, as text, of the agency _top and, with _sub, of the agencies under it (whose company_parent_id or company_level_N_id
        /// in ccp_Company_ObjLoad is _top).
        /// </summary>
        private List<string> agenciesUnder(object _top, bool _sub)
        {
            return new[] { Convert.ToString(_top, CultureInfo.InvariantCulture) }.Concat(rowsOf("ccp_Company_ObjLoad").Cast<JObject>()
                .Where(r => _sub && r.Properties().Any(c => Regex.IsMatch(c.Name, "^company_(parent|level_[0-9])_id$") && sameValue(c.Value, _top)))
                .Select(r => Convert.ToString(((JValue)r["company_id"]).Value, CultureInfo.InvariantCulture))).Distinct().ToList();
        }

        /// <summary>
        /// The result row of a save/action procedure with another code and message.
        /// </summary>
        public DataTable resultTable(string _proc, int _code, long _value, string _message)
        {
            DataTable table = answer(_proc, new List<ProcParam>());
            if (table.Rows.Count == 0)
                table.Rows.Add(table.NewRow());

            DataRow row = table.Rows[0];
            foreach (DataColumn col in table.Columns)
            {
                string name = col.ColumnName.ToLowerInvariant();
                if (name.Contains("code")) row[col] = Convert.ChangeType(_code, col.DataType);
                else if (name.Contains("value")) row[col] = Convert.ChangeType(_value, col.DataType);
                else if (name.Contains("message") || name.Contains("msg")) row[col] = _message;
            }
            return table;
        }

        /// <summary>
        /// Changes one row of a procedure's data in memory (e.g. an order's state), so later
        /// answers show it. Returns the changed row, or null.
        /// </summary>
        public JObject changeRow(string _proc, string _key_col, object _key, Dictionary<string, object> _values)
        {
            lock (m_lock)
            {
                JObject spec = procFile(_proc);
                if (spec == null)
                    return null;

                string want = Convert.ToString(_key, CultureInfo.InvariantCulture);
                foreach (JObject r in (JArray)spec["rows"])
                {
                    if (r[_key_col] != null && Convert.ToString(((JValue)r[_key_col]).Value, CultureInfo.InvariantCulture) == want)
                    {
                        foreach (KeyValuePair<string, object> kv in _values)
                            r[kv.Key] = kv.Value == null ? JValue.CreateNull() : JToken.FromObject(kv.Value);
                        return (JObject)r.DeepClone();
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Adds a row to a procedure's data in memory (e.g. a new order pushed by a run).
        /// </summary>
        public void addRow(string _proc, JObject _row)
        {
            lock (m_lock)
            {
                JObject spec = procFile(_proc);
                if (spec != null)
                    ((JArray)spec["rows"]).Add(_row.DeepClone());
            }
        }

        /// <summary>
        /// ccp_&lt;Object&gt;_ObjSave* (_ObjAdd*, _Set*, _&lt;Word&gt;Save) kept in memory: the @_&lt;column&gt; values it was sent go into the rows
        /// of its siblings ccp_&lt;Object&gt;_ObjLoad* (_Get), ccp_&lt;Object&gt;_(Image)List* and ccp_&lt;Object&gt;_List_Today_Page,
        /// in the row whose key (the first column the ObjLoad filters on, or the List's "key") is the id sent, or in a
        /// new row with the next id when that is 0, empty or not sent (a code key, such as partner_type, is kept as sent).
        /// ccp_&lt;Object&gt;_ObjDel* takes the row out; the row as it was goes into the object's logs (logRow). Returns the id (0 for a code),
        /// or -1 when the object has no ObjLoad file or List "key" to name its key.
        /// </summary>
        public long saveObject(string _proc, List<ProcParam> _params)
        {
            bool is_clear = Regex.IsMatch(_proc, "_(ClearList|ObjDelAll|Delete)$");
            bool is_delete = is_clear || _proc.Contains("_ObjDel");
            // the group's dong save is spelled ccp_ShopManagemnetGroupDeliveryLocate_ObjAdd, as in src
            string entity = Regex.Replace(_proc, "_(ClearList|Delete|Obj[A-Za-z]+[0-9]*|Set[0-9]*|[A-Z][a-z]+Save)$", "").Replace("Managemnet", "Management");
            lock (m_lock)
            {
                // a part of an object saved on its own (ccp_Shop_OrderRegistrationSetting_CallSetup_ObjSave10) is kept in the object's files
                if (!m_procs.Keys.Any(n => n.StartsWith(entity + "_")))
                    entity = Regex.Replace(entity, "^(ccp_[A-Za-z]+_[A-Za-z]+)_[A-Za-z]+$", "$1");
                string load = m_procs.Keys.FirstOrDefault(n => Regex.IsMatch(n, "^" + entity + "_(ObjLoad|Get)[0-9]*$"));
                if (load == null && (is_clear || isAction(entity + "_ClearList") || isAction(entity + "_ObjDelAll")))
                    return saveToList(entity, is_clear, _params);
                JArray filter = load == null ? null : (JArray)procFile(load)["filter"];
                string list_key = m_procs.Where(kv => Regex.IsMatch(kv.Key, "^" + entity + "_(Image)?List[0-9]*$")).Select(kv => (string)kv.Value["key"]).FirstOrDefault(k => k != null);
                ProcParam sent = paramOf(_params, filter == null ? list_key : (string)filter[0]);
                if (sent == null && list_key == null)
                    return -1;

                string key = sent == null || filter == null ? list_key : (string)filter[0];
                List<JObject> specs = m_procs.Keys.Where(n => Regex.IsMatch(n, "^" + entity + "_(ObjLoad|Get|(Image)?List(_Today)?(_Page)?)[0-9]*$")).Select(procFile)
                    .Distinct().Where(x => x != null && x["rows"] != null && x["columns"][key] != null).ToList();
                // a key may be a code (partner_type "BAEMIN"); a number key of 0, empty or none is a new record's, but a key
                // that is no id (a phone's view_seq) keeps its 0, and so does an id of another object (share_company_id: an
                // agency's, as ccp_Company_* names it); a text key sent empty (api_auth_key "") is a new record's
                string sent_text = Convert.ToString(sent?.Value, CultureInfo.InvariantCulture);
                object id = long.TryParse(sent_text, out long number) || string.IsNullOrEmpty(sent_text) ? (object)number : sent_text;
                string[] words = pascalWords(key);
                string named = Enumerable.Range(0, words.Length - 1).Select(i => "ccp_" + string.Concat(words.Skip(i).Take(words.Length - 1 - i))).FirstOrDefault(t => m_procs.Keys.Any(n => n.StartsWith(t + "_")));
                if (!(id is string) && (long)id <= 0 && (key.EndsWith("id") && (named == null || named == entity) || sent?.Value is string))
                    id = nextId(specs.SelectMany(x => x["rows"]), key);
                // the record as it was, for its logs (a column that its rows leave out: 0 or "", a date null)
                List<JObject> found = specs.SelectMany(x => x["rows"]).Cast<JObject>().Where(r => sameValue(r[key], id)).ToList();
                if (found.Count > 0)
                {
                    JObject before = new JObject();
                    foreach (JProperty col in specs.SelectMany(x => ((JObject)x["columns"]).Properties()).Where(c => before[c.Name] == null))
                        before[col.Name] = found.Select(r => r[col.Name]).FirstOrDefault(v => v != null)?.DeepClone() ?? new JValue(defaultOf(typeOf((string)col.Value)) is DBNull ? null : defaultOf(typeOf((string)col.Value)));
                    logRow(entity, before, is_delete, _params);
                }

                foreach (JObject spec in specs)
                {
                    JArray rows = (JArray)spec["rows"];
                    // a List keyed by its own "key" is keyed within its filter columns that were sent (a share: company_id + share_company_id)
                    List<string> also = (string)spec["key"] == key ? ((JArray)spec["filter"] ?? new JArray()).Select(x => ((string)x).Split('|')[0]).Where(c => c != key && paramOf(_params, c) != null).ToList() : new List<string>();
                    Func<JObject, bool> same_owner = r => also.All(c => sameValue(r[c], paramOf(_params, c).Value));
                    // a list kept by position (a shop's phones by view_seq) is sent whole, from 0 on: its 0 starts the list again
                    if (key == "view_seq" && sameValue(new JValue(id), 0))
                        foreach (JObject r in rows.Cast<JObject>().Where(same_owner).ToList())
                            r.Remove();
                    JObject row = rows.Cast<JObject>().FirstOrDefault(r => sameValue(r[key], id) && same_owner(r));
                    if (is_delete)
                    {
                        if (row != null)
                            row.Remove();
                        continue;
                    }
                    if (row == null)
                        rows.Add(row = new JObject(new JProperty(key, id)));
                    foreach (JProperty col in ((JObject)spec["columns"]).Properties().Where(c => c.Name != key))
                    {
                        ProcParam p = _params.FirstOrDefault(x => x.Name.TrimEnd() == "@_" + col.Name);
                        if (p != null)
                            row[col.Name] = storable(p.Value, typeOf((string)col.Value));
                    }
                    fillNames(spec, row, _params);
                }
                return id as long? ?? 0;
            }
        }

        /// <summary>
        /// The row that a save of a record that exists or its delete leaves in each List whose "log" names its object
        /// (ccp_DriverDeductPrivateSettingLog_List: ccp_DriverDeductPrivateSetting, ccp_LogDriverDataUpdateHistory_List: ccp_Driver):
        /// the record as it was under the log's columns, with log_head the columns that the save changes ("삭제": a delete) and
        /// log_body each as "column: old → new" (a date as yyyy-MM-dd HH:mm:ss, of year 1: none), and the time and user of the save
        /// (reg_datetime, reg_person_name), and a rider's (ccp_DriverDeductPrivateSettingLog_List) its agency (company_id).
        /// </summary>
        private void logRow(string _entity, JObject _before, bool _is_delete, List<ProcParam> _params)
        {
            Func<object, string> text = v => v is DateTime || v is string t && t.StartsWith("$") ? (v as DateTime? ?? dateToken((string)v)).ToString("yyyy-MM-dd HH:mm:ss") : Convert.ToString(v, CultureInfo.InvariantCulture);
            Func<object, string> shown = v => text(v).StartsWith("0001-01-01") ? "" : text(v);
            Func<ProcParam, JValue> old = p => _before[p.Name.Substring(2)] as JValue;
            List<ProcParam> changed = _params.Where(p => !_is_delete && old(p) != null && shown(old(p).Value) != shown(p.Value)).ToList();
            foreach (JObject spec in m_procs.Values.Where(x => (string)x["log"] == _entity))
            {
                JObject row = new JObject(((JObject)spec["columns"]).Properties().Where(c => _before[c.Name] != null && !c.Name.StartsWith("reg_")).Select(c => new JProperty(c.Name, _before[c.Name].DeepClone())));
                row["log_head"] = _is_delete ? "삭제" : string.Join(", ", changed.Select(p => p.Name.Substring(2)));
                row["log_body"] = string.Join(", ", changed.Select(p => string.Format("{0}: {1} → {2}", p.Name.Substring(2), shown(old(p).Value), shown(p.Value))));
                // a rider's log row names the rider's agency (company_id), which the rider's record has not
                if (row["company_id"] == null && spec["columns"]["company_id"] != null && agencyOf(_before, "company_id") is string agency)
                    row["company_id"] = long.Parse(agency);
                fillNames(spec, row, _params);
                ((JArray)spec["rows"]).Add(row);
            }
        }

        /// <summary>
        /// A list with no ObjLoad that is saved whole (ccp_&lt;Object&gt;_ClearList or _ObjDelAll, then one
        /// ccp_&lt;Object&gt;_ObjSave* / _ObjAdd* a row) has no key: a save adds its row to ccp_&lt;Object&gt;_List*, the
        /// ClearList takes out the rows that match every column it was sent, and so does a _Delete of a List with no ObjLoad
        /// (ccp_CompanyUser_LoginFailLog_Delete: its row). Returns -1 (no id).
        /// </summary>
        private long saveToList(string _entity, bool _is_clear, List<ProcParam> _params)
        {
            foreach (JObject spec in m_procs.Keys.Where(n => Regex.IsMatch(n, "^" + _entity + "_List[0-9]*$")).Select(procFile).Distinct())
            {
                List<JProperty> cols = ((JObject)spec["columns"]).Properties().Where(c => paramOf(_params, c.Name) != null).ToList();
                JArray rows = (JArray)spec["rows"];
                if (!_is_clear)
                {
                    rows.Add(new JObject(cols.Select(c => new JProperty(c.Name, storable(paramOf(_params, c.Name).Value, typeOf((string)c.Value))))));
                    continue;
                }
                foreach (JObject r in rows.Cast<JObject>().Where(r => cols.All(c => sameValue(r[c.Name], paramOf(_params, c.Name).Value))).ToList())
                    r.Remove();
            }
            return -1;
        }

        /// <summary>
        /// The delivery setup's sections, one a SETUP_FLAG bit (FormSubCompanyDeliverySetupCombinationCopy): the
        /// names after ccp_&lt;Owner&gt; of the ObjLoad, _Get and List files that a copy carries over.
        /// </summary>
        private static readonly string[] SETUP_SECTIONS = { "DeliveryLocate", "DeliveryLocateArea", "_ShopOrderRequestTime",
            "DeliveryCostSetup|DeliveryAdditionalCostByDay|DeliveryCostByDistance|DeliveryAdditionalCostByTime|DeliveryCostByCustomerCost",
            "DeliveryCostByArea", "OneclickDeliveryLocate|OneclickDeliveryAdditionalCost", "DeliveryShopCostByFast", "DeliveryShopCostBySpecificPlace" };
        // the owners in SETTING_TYPE's order (@_src_object_type), and the column that names each
        private static readonly string[] SETUP_OWNERS = { "Company", "ShopManagementGroup", "Shop", "Driver" };
        private static readonly string[] SETUP_OWNER_COLS = { "company_id", "group_id", "shop_id", "driver_id" };

        /// <summary>
        /// ccp_&lt;Owner&gt;DeliverySetup_CopyToOther (the sections of @_setup_flag, to each id of @_des_*_ids_json),
        /// ccp_&lt;Owner&gt;&lt;Section&gt;_CopyFromOther* (from @_src_*_id, of the owner @_src_object_type when sent) and
        /// _SetDefault (from the owner's agency, or an agency's parent): the target's rows of those sections
        /// become copies of the source's. An area's _CopyToOther (@_sel_nid) adds a copy of that row to the owner
        /// @_des_object_id of the kind @_des_object_type.
        /// </summary>
        public void copySetup(string _proc, List<ProcParam> _params)
        {
            Match m = Regex.Match(_proc, "^ccp_(Company|ShopManagementGroup|Shop|Driver)(.*)_(CopyToOther|CopyFromOther2?|SetDefault)$");
            if (!m.Success)
                return;
            int owner = Array.IndexOf(SETUP_OWNERS, m.Groups[1].Value);
            string section = m.Groups[2].Value, how = m.Groups[3].Value;
            int flag = how != "CopyToOther" ? 0 : section == "DeliverySetup" ? Convert.ToInt32(paramOf(_params, "setup_flag")?.Value ?? 0) : 0;
            string[] sections = SETUP_SECTIONS.Where((x, i) => (flag & (1 << i)) != 0 || x.Split('|').Any(y => string.Equals(y, section, StringComparison.OrdinalIgnoreCase))).ToArray();
            ProcParam ids = _params.FirstOrDefault(x => x.Name.StartsWith("@_des_") && x.Name.EndsWith("_ids_json"));
            ProcParam des = _params.FirstOrDefault(x => x.Name.StartsWith("@_des_") && x.Name.EndsWith("_id")) ?? paramOf(_params, SETUP_OWNER_COLS[owner]);
            List<string> des_ids = ids != null ? JArray.Parse((string)ids.Value).Select(x => (string)x["id"]).ToList() : new List<string> { Convert.ToString(des.Value, CultureInfo.InvariantCulture) };
            int src_owner = how == "SetDefault" ? 0 : Convert.ToInt32(paramOf(_params, "src_object_type")?.Value ?? owner);
            object src_id = _params.Where(x => x.Name.StartsWith("@_src_") && x.Name.EndsWith("_id")).Select(x => x.Value).FirstOrDefault();
            object sel_nid = _params.FirstOrDefault(x => x.Name == "@_sel_nid")?.Value;
            int des_owner = Convert.ToInt32(paramOf(_params, "des_object_type")?.Value ?? owner);
            lock (m_lock)
            {
                if (how == "SetDefault")
                {
                    JObject row = rowsOf("ccp_" + SETUP_OWNERS[owner] + "_ObjLoad").Cast<JObject>().FirstOrDefault(r => sameValue(r[SETUP_OWNER_COLS[owner]], des_ids[0]));
                    src_id = row == null ? null : (object)(long?)row[owner == 0 ? "company_parent_id" : "company_id"];
                }
                foreach (string name in m_procs.Keys.Where(n => sections.Any(x => Regex.IsMatch(n, "^ccp_" + SETUP_OWNERS[des_owner] + "(" + x + ")_(ObjLoad|Get|List)[0-9]*$", RegexOptions.IgnoreCase))).ToList())
                {
                    JObject spec = procFile(name);
                    JArray rows = (JArray)spec["rows"];
                    string key = (string)spec["key"];
                    List<JObject> copied = rowsOf("ccp_" + SETUP_OWNERS[src_owner] + name.Substring(4 + SETUP_OWNERS[des_owner].Length)).Cast<JObject>()
                        .Where(r => sameValue(r[SETUP_OWNER_COLS[src_owner]], src_id) && (sel_nid == null || sameValue(r["nid"], sel_nid))).Select(r => (JObject)r.DeepClone()).ToList();
                    foreach (string id in des_ids)
                    {
                        foreach (JObject r in rows.Cast<JObject>().Where(r => sel_nid == null && sameValue(r[SETUP_OWNER_COLS[des_owner]], id)).ToList())
                            r.Remove();
                        foreach (JObject r in copied.Select(r => (JObject)r.DeepClone()))
                        {
                            r[SETUP_OWNER_COLS[des_owner]] = new JValue(id);
                            if (key != null)
                                r[key] = nextId(rows, key);
                            rows.Add(r);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// ccp_&lt;Object&gt;_CopyOther(Company|Shop) (@_from_&lt;owner&gt;_id to @_to_&lt;owner&gt;_id) and _ObjCopyToSubCompany (@_src_company_id
        /// to @_des_company_id and the agencies under it): the target's rows of ccp_&lt;Object&gt;_ObjLoad* (_Get) and ccp_&lt;Object&gt;_List*
        /// become copies of the source's, each under a new id where the object has its own key (the ObjLoad's filter or the List's
        /// "key"), the same in every file; the rows of ccp_&lt;Object&gt;Setting_* of the copied ids (a group's fee settings) are copied
        /// under the new ids. A ccp_&lt;Owner&gt;_&lt;Name&gt;Setting takes its parts in ccp_&lt;Owner&gt;&lt;Name&gt;* along
        /// (ccp_Shop_ManagementFeeSetting: the monthly fee tiers of ccp_ShopManagementFeeMonthly).
        /// </summary>
        public void copyOther(string _proc, List<ProcParam> _params)
        {
            Match m = Regex.Match(_proc, "^(ccp_[A-Za-z_]+?)_(CopyOther|ObjCopyToSub)(Company|Shop)$");
            if (!m.Success)
                return;
            string entity = m.Groups[1].Value, owner = m.Groups[3].Value.ToLowerInvariant() + "_id";
            object from = (paramOf(_params, "from_" + owner) ?? paramOf(_params, "src_" + owner))?.Value, to = (paramOf(_params, "to_" + owner) ?? paramOf(_params, "des_" + owner))?.Value;
            lock (m_lock)
            {
                foreach (long target in agenciesUnder(to, m.Groups[2].Value != "CopyOther").Select(long.Parse).Where(t => !sameValue(new JValue(t), from)).ToList())
                {
                    foreach (string e in new[] { entity, Regex.Replace(entity, "^ccp_([A-Za-z]+)_([A-Za-z]+)Setting$", "ccp_$1$2[A-Za-z]+") }.Distinct())
                    {
                        List<JObject> specs = m_procs.Keys.Where(n => Regex.IsMatch(n, "^" + e + "_(ObjLoad|Get|List)[0-9]*$")).Select(procFile).Distinct()
                            .Where(x => x["rows"] != null && x["columns"][owner] != null).ToList();
                        string key = objectKey(e);
                        key = key == owner ? null : key;
                        long next = key == null ? 0 : nextId(specs.SelectMany(x => x["rows"]), key);
                        Dictionary<string, long> new_ids = new Dictionary<string, long>();
                        foreach (JObject spec in specs)
                        {
                            JArray rows = (JArray)spec["rows"];
                            foreach (JObject r in rows.Cast<JObject>().Where(r => sameValue(r[owner], target)).ToList())
                                r.Remove();
                            foreach (JObject r in rows.Cast<JObject>().Where(r => sameValue(r[owner], from)).ToList())
                            {
                                JObject copy = (JObject)r.DeepClone();
                                copy[owner] = target;
                                if (key != null && r[key] != null)
                                {
                                    string old_id = r[key].ToString();
                                    if (!new_ids.ContainsKey(old_id))
                                        new_ids[old_id] = next++;
                                    copy[key] = new_ids[old_id];
                                }
                                fillNames(spec, copy, _params);
                                rows.Add(copy);
                            }
                        }
                        // the settings of the copied records (ccp_<Object>Setting_List*, by the same key) are copied with them
                        foreach (JObject spec in m_procs.Keys.Where(n => e == entity && key != null && Regex.IsMatch(n, "^" + entity + "Setting_(ObjLoad|Get|List)[0-9]*$")).Select(procFile).Distinct()
                            .Where(x => x["rows"] != null && x["columns"][key] != null).ToList())
                        {
                            JArray rows = (JArray)spec["rows"];
                            string own = (string)spec["key"];
                            foreach (JObject r in rows.Cast<JObject>().Where(r => r[key] != null && new_ids.ContainsKey(r[key].ToString())).ToList())
                            {
                                JObject copy = (JObject)r.DeepClone();
                                copy[key] = new_ids[r[key].ToString()];
                                if (own != null)
                                    copy[own] = nextId(rows, own);
                                rows.Add(copy);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 배달위치 관리 (ccp_LocateUserPoint): _DeleteAllBasePoint takes out every point of @_company_id; _SetBasePoint gives
        /// it, under new ids, copies of the base points (those of company 0) whose locate_name it does not have yet.
        /// </summary>
        public void basePoints(string _proc, List<ProcParam> _params)
        {
            Match m = Regex.Match(_proc, "^(ccp_[A-Za-z]+)_(DeleteAll|Set)BasePoint$");
            if (!m.Success)
                return;
            object company_id = paramOf(_params, "company_id")?.Value;
            lock (m_lock)
            {
                JObject spec = procFile(m.Groups[1].Value + "_List");
                JArray rows = (JArray)spec["rows"];
                string key = (string)spec["filter"][0];
                List<JObject> own = rows.Cast<JObject>().Where(r => sameValue(r["company_id"], company_id)).ToList();
                foreach (JObject r in rows.Cast<JObject>().Where(r => m.Groups[2].Value == "Set" && sameValue(r["company_id"], 0) && !own.Any(o => (string)o["locate_name"] == (string)r["locate_name"])).ToList())
                {
                    JObject copy = (JObject)r.DeepClone();
                    copy["company_id"] = new JValue(company_id);
                    copy[key] = nextId(rows, key);
                    rows.Add(copy);
                }
                if (m.Groups[2].Value == "DeleteAll")
                    own.ForEach(r => r.Remove());
            }
        }

        /// <summary>
        /// The names of the actions that set columns of a record that exists (a state, a flag, data, the
        /// agency): ccp_&lt;Object&gt;_StateChange, _&lt;Word&gt;FlagSet, _&lt;Word&gt;DataSet, _ShareStateSet, _SetProcState, _ChangeCompany.
        /// </summary>
        public const string SET_NAMES = "_(StateChange|[A-Z][a-z]+(FlagSet|DataSet)|ShareStateSet|SetProcState|ChangeCompany)$";

        /// <summary>
        /// A set action (SET_NAMES) kept in memory: the row of ccp_&lt;Object&gt;_ObjLoad* (_Get) and ccp_&lt;Object&gt;_List*
        /// whose key (as saveObject finds it) was sent takes every @_&lt;column&gt; or @_new_&lt;column&gt; sent.
        /// </summary>
        public void setColumns(string _proc, List<ProcParam> _params)
        {
            if (!Regex.IsMatch(_proc, SET_NAMES))
                return;
            string entity = Regex.Replace(_proc, SET_NAMES, "");
            lock (m_lock)
            {
                string key = objectKey(entity);
                if (key != null)
                    updateRows(new[] { entity }, key, _params);
            }
        }

        /// <summary>
        /// ccp_&lt;Object&gt;_Batch_ObjSave (@_&lt;owner&gt;_ids "7," or "7,9,12", and the values): each id's rows of ccp_&lt;Owner&gt;_* (also of
        /// its parts: ccp_Shop_OrderRegistrationSetting_*) and ccp_&lt;Object&gt;_* take the values sent; @_group_id is the object's own id
        /// column (ccp_DriverOrderFeeGroup_Batch_ObjSave: driver_order_fee_group_id).
        /// </summary>
        public void saveBatch(string _proc, List<ProcParam> _params)
        {
            Match m = Regex.Match(_proc, "^ccp_([A-Za-z_]+?)_Batch_ObjSave$");
            ProcParam ids = _params.FirstOrDefault(x => Regex.IsMatch(x.Name.TrimEnd(), "^@_(company|shop|driver)_ids$"));
            if (!m.Success || ids == null)
                return;
            string owner_col = ids.Name.Trim().Substring(2, ids.Name.Trim().Length - 3);
            string group_col = Regex.Replace(m.Groups[1].Value.Replace("Managemnt", "Management"), "(?<=[a-z])([A-Z])", "_$1").ToLowerInvariant() + "_id";
            lock (m_lock)
            {
                foreach (string id in Convert.ToString(ids.Value).Split(',').Where(x => x.Trim().Length > 0))
                {
                    List<ProcParam> ps = _params.Where(x => x != ids).Select(x => new ProcParam { Type = x.Type, Name = x.Name.Trim() == "@_group_id" ? "@_" + group_col : x.Name.Trim(), Value = x.Value }).ToList();
                    ps.Add(new ProcParam { Type = 1, Name = "@_" + owner_col, Value = long.Parse(id.Trim()) });
                    updateRows(new[] { "ccp_" + char.ToUpper(owner_col[0]) + owner_col.Substring(1, owner_col.Length - 4) + "(_[A-Za-z]+)?", "ccp_" + m.Groups[1].Value.Replace("Managemnt", "Management") }, owner_col, ps);
                }
            }
        }

        /// <summary>
        /// The rows of the entities' ObjLoad, _Get and List files whose key column is the value sent for it (a List's rows
        /// keyed by its own "key" also by its filter columns that were sent) take the @_&lt;column&gt; (or @_new_&lt;column&gt;)
        /// values sent, and then their joined names.
        /// </summary>
        private void updateRows(string[] _entities, string _key, List<ProcParam> _params)
        {
            object id = paramOf(_params, _key)?.Value;
            if (id == null)
                return;
            foreach (JObject spec in m_procs.Keys.Where(n => _entities.Any(e => Regex.IsMatch(n, "^" + e + "_(ObjLoad|Get|List[A-Za-z_]*)[0-9]*$"))).Select(procFile).Distinct()
                .Where(x => x != null && x["rows"] != null && x["columns"][_key] != null).ToList())
            {
                JProperty[] cols = ((JObject)spec["columns"]).Properties().ToArray();
                List<string> also = (string)spec["key"] == _key ? ((JArray)spec["filter"] ?? new JArray()).Select(x => ((string)x).Split('|')[0]).Where(c => paramOf(_params, c) != null).ToList() : new List<string>();
                foreach (JObject row in ((JArray)spec["rows"]).Cast<JObject>().Where(r => sameValue(r[_key], id) && also.All(c => sameValue(r[c], paramOf(_params, c).Value))))
                {
                    foreach (JProperty col in cols.Where(c => c.Name != _key))
                    {
                        ProcParam p = paramOf(_params, col.Name) ?? _params.FirstOrDefault(x => x.Name.TrimEnd() == "@_new_" + col.Name);
                        if (p != null)
                            row[col.Name] = storable(p.Value, typeOf((string)col.Value));
                    }
                    fillNames(spec, row, _params);
                }
            }
        }

        /// <summary>
        /// The names a row shows beside its ids, taken from the stand-in's own rows: &lt;x&gt;_name (and &lt;x&gt;_login_id) beside &lt;x&gt;_id (or an id
        /// column that ends in _&lt;x&gt;_id) is the name under the same columns in another row with that id, or else under
        /// the id's shorter names (req_company_id: company_id and company_name), files of that object first;
        /// &lt;x&gt;company_name_lv1 (or &lt;x&gt;company_level_1_name) is the name of the level-1 agency of &lt;x&gt;company_id, and
        /// &lt;x&gt;company_level_1_id its id (an agency's own: its parent's, and its own id at its level); &lt;x&gt;_name beside a
        /// &lt;x&gt;_type with no id is the name that the list of those types gives it, and beside a &lt;x&gt;_type of COM, DRV or SHP the agency's, rider's or shop's name. Names that were sent stay,
        /// and so does a List's own name that a row has (beside its "key"); an id sent as text counts as the number. The time of the
        /// save and the login user's name fill reg_datetime (reg_date), reg_person_name (reg_person_user_name) and reg_user_name when empty, upd_* always, and
        /// &lt;x&gt;_datetime beside a @_&lt;x&gt;_state sent (or, when empty, beside a &lt;x&gt;_state_cd column); a save that sets @_state_cd 9 (삭제, 탈퇴)
        /// fills the empty del_datetime and deleting user (del_user_id, _login_id, _name), even when sent empty. An empty &lt;x&gt;original_name is the row's &lt;x&gt;name.
        /// </summary>
        private void fillNames(JObject _spec, JObject _row, List<ProcParam> _params)
        {
            // (a place's level names are its codes', even when sent: the program sends the alternative dong's name empty; so are a delete's
            // del_* columns: a notice's @_del_user_id is sent 0)
            bool deleting = sameValue(new JValue(paramOf(_params, "state_cd")?.Value), 9);
            foreach (string col in ((JObject)_spec["columns"]).Properties().Select(c => c.Name).Where(c => paramOf(_params, c) == null || c.StartsWith("locate_level_") || deleting && c.StartsWith("del_")).ToList())
            {
                // the save's time and user (of @_login_key): reg_datetime (reg_date: a photo's), reg_person_name / reg_user_name when empty, upd_* always,
                // <x>_datetime beside the @_<x>_state sent (proc_datetime), or when empty beside a <x>_state_cd column (an imported
                // LinkNote row's, which the save sends no state or time for), a new row's authority_mask (a new staff member's) the user's,
                // and a delete's (state 9: a notice's, an agency's) empty del_datetime and del_user_id / _login_id / _name
                Match stamp = Regex.Match(col, "^([a-z]+)_(date(time)?|(person_(user_)?|user_)name|user_(login_)?id|mask)$");
                if (stamp.Success && (deleting && stamp.Groups[1].Value == "del" && new[] { null, "", "0" }.Contains((string)_row[col])
                    || !stamp.Groups[2].Value.EndsWith("id") && (stamp.Groups[1].Value == "upd" || stamp.Groups[1].Value == "reg" && string.IsNullOrEmpty((string)_row[col])
                    || stamp.Groups[2].Value == "datetime" && (paramOf(_params, stamp.Groups[1].Value + "_state") != null
                        || _spec["columns"][stamp.Groups[1].Value + "_state_cd"] != null && string.IsNullOrEmpty((string)_row[col]))
                    || stamp.Groups[2].Value == "mask" && _row[col] == null)))
                {
                    JObject user = getSession(paramOf(_params, "login_key")?.Value as string);
                    if (stamp.Groups[2].Value.StartsWith("date"))
                        _row[col] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    else if (user != null)
                        _row[col] = stamp.Groups[2].Value == "mask" ? user["answer"][col]?.DeepClone() : stamp.Groups[2].Value == "user_id" ? user["answer"]["company_user_id"].DeepClone()
                            : stamp.Groups[2].Value == "user_login_id" ? user["login_id"].DeepClone() : (string)user["answer"]["company_user_name"];
                    continue;
                }
                // a new agency's company_original_name (what the bulk remittance sheets match): its company_name when none was sent
                Match original = Regex.Match(col, "^(.*)original_name$");
                if (original.Success)
                {
                    if (string.IsNullOrEmpty((string)_row[col]) && _row[original.Groups[1].Value + "name"] is JValue plain)
                        _row[col] = plain.DeepClone();
                    continue;
                }
                // a place's level name (locate_level_2_name beside locate_level_2_code, the alternative's too) as ccp_Locate_List names that code
                if (col.StartsWith("locate_level_") && col.EndsWith("_name") && _row[col.Replace("_name", "_code")] is JValue place)
                {
                    if (rowsOf("ccp_Locate_List").Cast<JObject>().FirstOrDefault(r => sameValue(r["locate_code"], place.Value)) is JObject named)
                        _row[col] = named["locate_name"].DeepClone();
                    continue;
                }
                Match level = Regex.Match(col, "^(.*)company_(level_[0-9]_id)$");
                if (level.Success && _row[level.Groups[1].Value + "company_id"] is JValue agency)
                {
                    JObject company = rowsOf("ccp_Company_ObjLoad").Cast<JObject>().FirstOrDefault(r => r != _row && sameValue(r["company_id"], agency.Value));
                    // an agency's own row (a new agency's) takes its parent's level ids, and its own id at its company_level_cd
                    JObject parent = company == null && level.Groups[1].Value == "" && _row["company_parent_id"] is JValue up_id
                        ? rowsOf("ccp_Company_ObjLoad").Cast<JObject>().FirstOrDefault(r => sameValue(r["company_id"], up_id.Value)) : null;
                    if (parent != null)
                        _row[col] = sameValue(_row["company_level_cd"], level.Groups[2].Value.Substring(6, 1)) ? agency.DeepClone() : parent[col]?.DeepClone() ?? 0;
                    else if (company?["company_" + level.Groups[2].Value] is JValue up)
                        _row[col] = up.DeepClone();
                    continue;
                }
                Match lv = Regex.Match(col, "^(.*)company_(?:name_lv|level_)([0-9])(?:_name)?$");
                string suffix = col.EndsWith("_login_id") ? "_login_id" : "_name";
                string base_name = lv.Success ? lv.Groups[1].Value + "company" : col.EndsWith(suffix) ? col.Substring(0, col.Length - suffix.Length) : null;
                string id_col = base_name == null ? null : _row.Properties().Select(p => p.Name).OrderBy(c => c != base_name + "_id").FirstOrDefault(c => c == base_name + "_id" || c.EndsWith("_" + base_name + "_id"));
                if (base_name != null && !lv.Success && _row[base_name + "_cd"] is JValue code)
                {
                    // a code's name (deposit_type_cd: deposit_type_name) as another row of the same file names it
                    string same = ((JArray)_spec["rows"]).Cast<JObject>().Where(r => r != _row && sameValue(r[base_name + "_cd"], code.Value)).Select(r => (string)r[col]).FirstOrDefault(x => !string.IsNullOrEmpty(x));
                    if (same != null)
                        _row[col] = same;
                    continue;
                }
                // a type's name (partner_type: partner_name) as the list of those types names it (ccp_ExternalPartnerType_List)
                string types = base_name == null || id_col != null ? null : m_procs.Keys.FirstOrDefault(n => n.EndsWith(string.Concat(pascalWords(base_name)) + "Type_List"));
                if (types != null && _row[base_name + "_type"] is JValue type)
                {
                    _row[col] = rowsOf(types).Cast<JObject>().Where(r => sameValue(r[base_name + "_type"], type.Value)).Select(r => (string)r[col]).FirstOrDefault() ?? "";
                    continue;
                }
                // (a List's own name that a row has, group_name beside its "key" group_id, is its own data)
                if (id_col == null || (id_col == (string)_spec["key"] && !string.IsNullOrEmpty((string)_row[col])) || !(_row[id_col] is JValue v)
                    || !long.TryParse(Convert.ToString(v.Value, CultureInfo.InvariantCulture), out long n) || n <= 0)
                    continue;
                object id = v.Value;
                // an id of a typed user (target_user_id beside target_user_type COM, DRV or SHP) is an agency's, rider's or shop's
                string kind = (_row[base_name + "_type"] as JValue)?.Value as string;
                if (kind == "COM" || kind == "DRV" || kind == "SHP")
                    id_col = kind == "COM" ? "company_id" : kind == "DRV" ? "driver_id" : "shop_id";
                if (lv.Success)
                {
                    JObject company = rowsOf("ccp_Company_ObjLoad").Cast<JObject>().FirstOrDefault(r => sameValue(r["company_id"], id));
                    id = company?["company_level_" + lv.Groups[2].Value + "_id"] is JValue up ? up.Value : null;
                    id_col = "company_id";
                }
                string[] words = id_col.Substring(0, id_col.Length - 3).Split('_');
                string name = (lv.Success ? new string[0][] : new[] { new[] { id_col, col } })
                    .Concat(Enumerable.Range(0, words.Length).Select(i => string.Join("_", words.Skip(i))).Select(b => new[] { b + "_id", b + suffix }))
                    .SelectMany(p => rowsOfObject(id_col).Where(r => r != _row && sameValue(r[p[0]], id) && !string.IsNullOrEmpty((string)r[p[1]])).Select(r => (string)r[p[1]])).FirstOrDefault();
                if (name != null)
                    _row[col] = name;
            }
        }

        /// <summary>
        /// Every row of the data, those of the object that an id column names first (company_user_id: ccp_CompanyUser_ObjLoad,
        /// then ccp_CompanyUser_*, then the files that name CompanyUser), by the longest tail of its words that a file names
        /// (driver_order_fee_group_id: the files of DriverOrderFeeGroup before those of any other Group).
        /// </summary>
        private IEnumerable<JObject> rowsOfObject(string _id_col)
        {
            string[] words = pascalWords(_id_col.Substring(0, _id_col.Length - 3));
            string[] tails = Enumerable.Range(0, words.Length).Select(i => string.Concat(words.Skip(i))).ToArray();
            return m_procs.Keys.OrderBy(n => tails.Select((t, i) => 3 * i + (n == "ccp_" + t + "_ObjLoad" ? 0 : n.StartsWith("ccp_" + t + "_") ? 1 : n.Contains(t) ? 2 : 3 * words.Length)).Min())
                .Select(procFile).Distinct().Where(x => x["rows"] != null).SelectMany(x => x["rows"]).Cast<JObject>();
        }

        /// <summary>
        /// ccp_&lt;Owner&gt;(Cash|Brand|Mileage)(Point|Loan)_Charge* adds @_deposit_amount, as the program sends it, to the owner's
        /// balance (&lt;owner&gt;_cash_amount or _cash_point_amount, _brand_point, _mileage_amount, _cash_loan_amount) in every row that shows it (a loan's
        /// opposite also to the agency's cash); ccp_&lt;Owner&gt;CashPoint_Move*
        /// (and a charge that sends @_base_company_id) takes it from the first owner sent (@_base_company_id, @_driver_id) and gives it to the
        /// second (@_company_id, @_driver_id, @_shop_id).
        /// Each change adds a ledger row to that owner's ccp_&lt;Owner&gt;&lt;Kind&gt;_List*.
        /// </summary>
        public void moveBalance(string _proc, List<ProcParam> _params)
        {
            Match m = Regex.Match(_proc, "^ccp_(Company|Driver|Shop)(Cash|Brand|Mileage)(Point|Loan)_(Charge|Move)[0-9]*$");
            if (!m.Success)
                return;
            long amount = Convert.ToInt64(paramOf(_params, "deposit_amount")?.Value ?? 0);
            List<ProcParam> owners = m.Groups[4].Value == "Charge" && paramOf(_params, "base_company_id") == null ? new List<ProcParam> { paramOf(_params, m.Groups[1].Value.ToLowerInvariant() + "_id") }
                : _params.Where(x => Regex.IsMatch(x.Name, "^@_(base_)?(company|driver|shop)_id$")).ToList();
            string kind = m.Groups[2].Value + m.Groups[3].Value;
            string balance_col = kind == "CashPoint" ? "_cash_amount|_cash_point_amount" : kind == "BrandPoint" ? "_brand_point" : kind == "MileagePoint" ? "_mileage_amount" : kind == "CashLoan" ? "_cash_loan_amount" : null;
            lock (m_lock)
            {
                for (int i = 0; i < owners.Count && owners[i] != null; i++)
                {
                    string owner = Regex.Match(owners[i].Name, "(company|driver|shop)_id$").Groups[1].Value, key = owner + "_id";
                    long delta = owners.Count == 2 && i == 0 ? -amount : amount, new_amount = 0;
                    JObject owner_row = rowsOf("ccp_" + char.ToUpper(owner[0]) + owner.Substring(1) + "_ObjLoad").Cast<JObject>().FirstOrDefault(r => sameValue(r[key], owners[i].Value)) ?? new JObject();
                    foreach (string col in (balance_col ?? "").Split('|').Where(b => b.Length > 0).Select(b => owner + b))
                        foreach (JObject r in m_procs.Keys.Select(procFile).Distinct()
                            .Where(x => x["rows"] != null && x["columns"][key] != null && x["columns"][col] != null).SelectMany(x => x["rows"]).Cast<JObject>().Where(r => sameValue(r[key], owners[i].Value)))
                            r[col] = new_amount = ((long?)r[col] ?? 0) + delta;
                    string ledger = "^ccp_" + char.ToUpper(owner[0]) + owner.Substring(1) + kind + "_List[0-9]*$";
                    foreach (JObject spec in m_procs.Keys.Where(n => Regex.IsMatch(n, ledger)).Select(procFile).Distinct().ToList())
                    {
                        JArray rows = (JArray)spec["rows"];
                        JObject row = new JObject();
                        foreach (JProperty col in ((JObject)spec["columns"]).Properties().Where(c => owner_row[c.Name] is JValue))
                            row[col.Name] = owner_row[col.Name].DeepClone();
                        foreach (JProperty col in ((JObject)spec["columns"]).Properties().Where(c => paramOf(_params, c.Name) != null))
                            row[col.Name] = storable(paramOf(_params, col.Name).Value, typeOf((string)col.Value));
                        row[key] = new JValue(owners[i].Value);
                        row["deposit_amount"] = delta;
                        row["new_amount"] = new_amount;
                        row["reg_datetime"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        if (spec["columns"]["nid"] != null)
                            row["nid"] = nextId(rows, "nid");
                        fillNames(spec, row, _params);
                        rows.Add(row);
                    }
                }
            }
            // a loan (sent negative) raises the agency's cash and a return lowers it, with a ledger row of its own
            if (kind == "CashLoan")
                moveBalance("ccp_" + m.Groups[1].Value + "CashPoint_Charge", _params.Select(p => p.Name != "@_deposit_amount" ? p : new ProcParam { Type = p.Type, Name = p.Name, Value = -amount }).ToList());
        }

        /// <summary>
        /// Dispatch restrictions, the rows of ccp_Driver_Shop_Deny_List (the rider in deny_driver_id): ccp_ShopDenyDriver_Add
        /// (@_shop_id, @_driver_id, @_memo) adds the row, ccp_ShopDenyDriver_Delete takes it out, and
        /// ccp_ShopDenyDriverBatchWithDriver_ObjSave (@_deny_driver_id, @_deny_memo, @_shop_json [{shop_id, is_denied}]) does
        /// either for each shop. A new row takes its driver_* and shop_* columns from the rider's and the shop's ObjLoad rows
        /// (driver_company_id: the rider's company_id), and the time and user of the save (fillNames).
        /// </summary>
        public void denyDriver(string _proc, List<ProcParam> _params)
        {
            Match m = Regex.Match(_proc, "^ccp_ShopDenyDriver(_Add|_Delete|BatchWithDriver_ObjSave)$");
            if (!m.Success)
                return;
            object driver = (paramOf(_params, "driver_id") ?? paramOf(_params, "deny_driver_id")).Value;
            JArray shops = m.Groups[1].Value.EndsWith("ObjSave") ? JArray.Parse((string)paramOf(_params, "shop_json").Value)
                : new JArray(new JObject { ["shop_id"] = new JValue(paramOf(_params, "shop_id").Value), ["is_denied"] = m.Groups[1].Value == "_Add" ? 1 : 0 });
            lock (m_lock)
            {
                JObject spec = procFile("ccp_Driver_Shop_Deny_List");
                JArray rows = (JArray)spec["rows"];
                JObject rider = rowsOf("ccp_Driver_ObjLoad").Cast<JObject>().FirstOrDefault(r => sameValue(r["driver_id"], driver)) ?? new JObject();
                foreach (JObject s in shops)
                {
                    object shop_id = ((JValue)s["shop_id"]).Value;
                    foreach (JObject r in rows.Cast<JObject>().Where(r => sameValue(r["shop_id"], shop_id) && sameValue(r["deny_driver_id"], driver)).ToList())
                        r.Remove();
                    if (Convert.ToInt32(((JValue)s["is_denied"]).Value) == 0)
                        continue;
                    JObject shop = rowsOf("ccp_Shop_ObjLoad").Cast<JObject>().FirstOrDefault(r => sameValue(r["shop_id"], shop_id)) ?? new JObject();
                    JObject row = new JObject();
                    foreach (Match c in ((JObject)spec["columns"]).Properties().Select(c => Regex.Match(c.Name, "^(driver|shop)_(.*)$")).Where(c => c.Success))
                    {
                        JObject from = c.Groups[1].Value == "shop" ? shop : rider;
                        if ((from[c.Value] ?? from[c.Groups[2].Value]) is JValue v)
                            row[c.Value] = v.DeepClone();
                    }
                    row["deny_driver_id"] = new JValue(driver);
                    row["deny_memo"] = Convert.ToString((paramOf(_params, "memo") ?? paramOf(_params, "deny_memo"))?.Value ?? "");
                    fillNames(spec, row, _params);
                    rows.Add(row);
                }
            }
        }

        /// <summary>
        /// An order's fee for @_shop_id, worked out from the fee settings kept (배달요금 설정): the shop's (ccp_ShopDeliveryCost*), unless it has
        /// none or is_use_company_delivery_cost_setup, then its group's on the same rule, then its agency's (ccp_CompanyDeliveryCost*).
        /// ccp_Shop_OrderDeliveryCostGet4 / _OrderDeliveryRouteCostGet2 take @_delivery_distance (m; 0: the straight line between the
        /// @_dpt_ and @_arv_locate_crypt_x / _y sent, WGS84) times distance_rate; delivery_cost_type_cd 0 (거리요금제): section_cost_basic_cost up
        /// to section_cost_basic_distance and section_cost_distance_over_cost for each started section_cost_distance_over_unit beyond, held
        /// between the minimum and the maximum set; 1 (구간요금제): the row of its DeliveryCostByDistance_List whose arv_locate_name (도착지명) is the
        /// arrival's name, a word of its name or address (its dong: 역삼동 of 서울 강남구 역삼동 858) or its level-2 code, else a row without one
        /// whose from-to holds the distance: its delivery_cost and delivery_additional_cost, and delivery_unit_distance_add_cost for each started
        /// delivery_unit_distance_term beyond its from.
        /// _OneclickLocateOrderDeliveryCostGet3: the delivery_cost of the agency's one-click place @_oneclick_locate_name. _OrderDeliveryFastCostGet:
        /// the row of the owner's DeliveryShopCostByFast_List with the shortest shop_cost_fast_distance that holds @_distance (none: no row).
        /// </summary>
        public DataTable deliveryCost(string _proc, List<ProcParam> _params)
        {
            Func<string, double> sent = n => Convert.ToDouble(paramOf(_params, n)?.Value ?? 0, CultureInfo.InvariantCulture);
            string[] owners = { "Shop", "ShopManagementGroup", "Company" }, keys = { "shop_id", "group_id", "company_id" }, whose = { "가맹점", "가맹점그룹", "대리점" };
            JObject fee = new JObject { ["calculate_info_flag"] = (int)sent("calculate_info_flag") };
            lock (m_lock)
            {
                JObject shop = rowsOf("ccp_Shop_ObjLoad").Cast<JObject>().FirstOrDefault(r => sameValue(r["shop_id"], paramOf(_params, "shop_id")?.Value)) ?? new JObject();
                object[] ids = new[] { "shop_id", "shop_management_group_id", "company_id" }.Select(c => shop[c]).Select(x => (x as JValue)?.Value).ToArray();
                int o = Enumerable.Range(0, 3).Where(i => rowsOf("ccp_" + owners[i] + "DeliveryCostSetup_ObjLoad").Any(r => sameValue(r[keys[i]], ids[i])
                    && (i == 2 || ((int?)r["is_use_company_delivery_cost_setup"] ?? 0) == 0))).DefaultIfEmpty(2).First();
                JObject setup = rowsOf("ccp_" + owners[o] + "DeliveryCostSetup_ObjLoad").Cast<JObject>().FirstOrDefault(r => sameValue(r[keys[o]], ids[o])) ?? new JObject();
                Func<JObject, string, int> v = (r, c) => (int?)r[c] ?? 0;
                double la1 = sent("dpt_locate_crypt_y") * Math.PI / 180, la2 = sent("arv_locate_crypt_y") * Math.PI / 180, dx = (sent("arv_locate_crypt_x") - sent("dpt_locate_crypt_x")) * Math.PI / 180;
                int d = (int)(sent("delivery_distance") > 0 ? sent("delivery_distance") : sent("distance") > 0 ? sent("distance")
                    : 2 * 6371000 * Math.Asin(Math.Sqrt(Math.Pow(Math.Sin((la2 - la1) / 2), 2) + Math.Cos(la1) * Math.Cos(la2) * Math.Pow(Math.Sin(dx / 2), 2))));
                int rd = (int)Math.Round(d * ((double?)setup["distance_rate"] > 0 ? (double)setup["distance_rate"] : 1));
                Func<int, int, int> steps = (over, unit) => over > 0 && unit > 0 ? (over + unit - 1) / unit : 0;
                string how;
                int cost;
                if (_proc.Contains("Oneclick"))
                {
                    JObject place = rowsOf("ccp_CompanyOneclickDeliveryLocate_List").Cast<JObject>().FirstOrDefault(r => sameValue(r["company_id"], ids[2]) && sameValue(r["locate_name"], paramOf(_params, "oneclick_locate_name")?.Value));
                    cost = place == null ? 0 : v(place, "delivery_cost");
                    how = string.Format("원클릭 {0}: {1}", paramOf(_params, "oneclick_locate_name")?.Value, place == null ? "등록된 곳 없음" : cost.ToString("#,0") + "원");
                }
                else if (_proc.Contains("Fast"))
                {
                    JObject fast = rowsOf("ccp_" + owners[o] + "DeliveryShopCostByFast_List").Cast<JObject>().Where(r => sameValue(r[keys[o]], ids[o]) && v(r, "shop_cost_fast_distance") >= d)
                        .OrderBy(r => v(r, "shop_cost_fast_distance")).ThenBy(r => v(r, "within_shop_cost_fast_time")).FirstOrDefault();
                    fee = fast == null ? null : new JObject { ["shop_cost_fast_amount"] = v(fast, "shop_cost_fast_amount"), ["shop_cost_fast_time"] = v(fast, "within_shop_cost_fast_time"), ["shop_cost_fast_flag"] = v(fast, "shop_cost_fast_flag") };
                    cost = 0;
                    how = null;
                }
                else if (v(setup, "delivery_cost_type_cd") == 0)
                {
                    int n = steps(rd - v(setup, "section_cost_basic_distance"), v(setup, "section_cost_distance_over_unit"));
                    cost = v(setup, "section_cost_basic_cost") + n * v(setup, "section_cost_distance_over_cost");
                    cost = Math.Max(cost, v(setup, "section_cost_minimum_cost"));
                    cost = v(setup, "section_cost_maximum_cost") > 0 ? Math.Min(cost, v(setup, "section_cost_maximum_cost")) : cost;
                    how = string.Format("{0} 거리요금 {1:#,0}m: 기본 {2:#,0}원({3:#,0}m) + {5:#,0}원 × {4} = {6:#,0}원", whose[o], rd, v(setup, "section_cost_basic_cost"),
                        v(setup, "section_cost_basic_distance"), n, v(setup, "section_cost_distance_over_cost"), cost);
                }
                else
                {
                    string name = Convert.ToString(paramOf(_params, "arv_locate_name")?.Value), address = Convert.ToString(paramOf(_params, "arv_locate_address")?.Value) ?? "";
                    Func<JObject, bool> at = r => (string)r["arv_locate_name"] is string p && p.Length > 0
                        && (p == name || (name + " " + address).Split(' ').Contains(p) || v(r, "arv_locate_level_2_code") > 0 && sameValue(r["arv_locate_level_2_code"], paramOf(_params, "arv_locate_level_2_code")?.Value));
                    Func<JObject, bool> holds = r => v(r, "delivery_distance_from") <= rd && rd <= v(r, "delivery_distance_to");
                    JObject row = rowsOf("ccp_" + owners[o] + "DeliveryCostByDistance_List").Cast<JObject>().Where(r => sameValue(r[keys[o]], ids[o]) && (at(r) || string.IsNullOrEmpty((string)r["arv_locate_name"]) && holds(r)))
                        .OrderBy(r => at(r) ? 0 : 1).ThenBy(r => holds(r) ? 0 : 1).ThenBy(r => v(r, "delivery_distance_from")).FirstOrDefault() ?? new JObject();
                    int n = steps(rd - v(row, "delivery_distance_from"), v(row, "delivery_unit_distance_term"));
                    cost = v(row, "delivery_cost") + v(row, "delivery_additional_cost") + n * v(row, "delivery_unit_distance_add_cost");
                    how = string.Format("{0} 구간요금 {1:#,0}m: ", whose[o], rd) + (row.Count == 0 ? "맞는 구간 없음" : string.Format("{0} {1:#,0}원 + 할증 {2:#,0}원 + {4:#,0}원 × {3} = {5:#,0}원",
                        (string)row["arv_locate_name"] is string p2 && p2.Length > 0 ? p2 : string.Format("{0:#,0}~{1:#,0}m", v(row, "delivery_distance_from"), v(row, "delivery_distance_to")),
                        v(row, "delivery_cost"), v(row, "delivery_additional_cost"), n, v(row, "delivery_unit_distance_add_cost"), cost));
                }
                if (how != null)
                {
                    fee["delivery_cost"] = cost;
                    fee["delivery_distance"] = d;
                    fee["delivery_ratio_distance"] = rd;
                    fee["cost_info_message"] = how;
                }
            }
            DataTable table = answer(_proc, _params);
            if (fee != null)
                addTableRow(table, fee);
            return table;
        }

        /// <summary>
        /// A duplicate check (ccp_CompanyUser_LoginID_Check, ccp_Driver_Num_Check, ccp_ShopUser_LoginID_Check2, ccp_Company_Num_Check, ...):
        /// result 1 when no kept record of its object (ccp_&lt;Object&gt;_ObjLoad; a ShopUser's: its shop's) holds the value sent (the last
        /// parameter, named as its column; dashes aside), else 0. The record whose id is sent (the parameter before it) is not counted; a login
        /// id or an agency's number counts over all agencies, the other numbers among the records of the agency sent.
        /// </summary>
        public DataTable duplicateCheck(string _proc, List<ProcParam> _params)
        {
            ProcParam value = _params[_params.Count - 1], id = _params[_params.Count - 2];
            Func<object, string> bare = v => Convert.ToString(v, CultureInfo.InvariantCulture).Replace("-", "");
            bool all = value.Name == "@_login_id" || id.Name == "@_company_id";
            bool taken = rowsOf("ccp_" + _proc.Split('_')[1].Replace("ShopUser", "Shop") + "_ObjLoad").Cast<JObject>().Any(r => !sameValue(r[id.Name.Substring(2)], id.Value)
                && (all || sameValue(r["company_id"], paramOf(_params, "company_id").Value)) && bare((r[value.Name.Substring(2)] as JValue)?.Value) == bare(value.Value));
            return resultTable(_proc, taken ? 0 : 1, 0, taken ? "이미 사용 중입니다." : "사용 가능합니다.");
        }

        /// <summary>
        /// ccp_Locate_GetLocateCodeByAddress (@_locate_address): the levels of ccp_Locate_List that the address names, each under the
        /// one before (서울 강남구 역삼동 736: 서울특별시, 강남구, 역삼동), as locate_level_N_code and _name; a level's name is named by
        /// a word of the address that it starts with (서울: 서울특별시). No row when the address names no level 0.
        /// </summary>
        public DataTable locateCodes(string _proc, List<ProcParam> _params)
        {
            string[] words = Convert.ToString(paramOf(_params, "locate_address")?.Value).Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            JObject found = new JObject();
            object parent = 0;
            lock (m_lock)
            {
                for (int level = 0; rowsOf("ccp_Locate_List").Cast<JObject>().FirstOrDefault(r => sameValue(r["locate_level"], level) && sameValue(r["parent_code"], parent)
                    && words.Any(w => ((string)r["locate_name"]).StartsWith(w))) is JObject place; level++)
                {
                    found["locate_level_" + level + "_code"] = place["locate_code"].DeepClone();
                    found["locate_level_" + level + "_name"] = place["locate_name"].DeepClone();
                    parent = ((JValue)place["locate_code"]).Value;
                }
            }
            DataTable table = answer(_proc, _params);
            if (found.Count > 0)
                addTableRow(table, found);
            return table;
        }

        /// <summary>
        /// The rows of the entity's ObjLoad, _Get and List files whose key column is the value sent for it take the
        /// other @_&lt;column&gt; values sent (as a set action does); the entity may be a pattern (ccp_(Shop|DriverBatchDeny)).
        /// </summary>
        public void setRow(string _entity, string _key, List<ProcParam> _params)
        {
            lock (m_lock)
            {
                updateRows(new[] { _entity }, _key, _params);
            }
        }

        /// <summary>
        /// The key of an object's records: the first column its ccp_&lt;Object&gt;_ObjLoad* (_Get) filters on (a same_as file: by its own filter), or else the "key"
        /// of its ccp_&lt;Object&gt;_List*; null when it has neither.
        /// </summary>
        private string objectKey(string _entity)
        {
            string load = m_procs.Keys.FirstOrDefault(n => Regex.IsMatch(n, "^" + _entity + "_(ObjLoad|Get)[0-9]*$"));
            return (load == null ? null : (string)(m_procs[load]["filter"] ?? procFile(load)["filter"])?[0])
                ?? m_procs.Where(kv => Regex.IsMatch(kv.Key, "^" + _entity + "_List[0-9]*$")).Select(kv => (string)kv.Value["key"]).FirstOrDefault(k => k != null);
        }

        /// <summary>
        /// The next id under a key column: one above the largest of the rows (a row without it counts 0).
        /// </summary>
        private static long nextId(IEnumerable<JToken> _rows, string _key)
        {
            return 1 + _rows.Select(r => r[_key] == null ? 0L : (long)r[_key]).DefaultIfEmpty(0L).Max();
        }

        /// <summary>
        /// The words of a snake_case name, each capitalised (driver_order_fee: Driver, Order, Fee).
        /// </summary>
        private static string[] pascalWords(string _snake)
        {
            return _snake.Split('_').Select(w => w.Length == 0 ? "" : char.ToUpper(w[0]) + w.Substring(1)).ToArray();
        }

        private static bool sameValue(JToken _v, object _want)
        {
            return _v is JValue && _want != null && Convert.ToString(((JValue)_v).Value, CultureInfo.InvariantCulture) == Convert.ToString(_want, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The parameter sent for a column: @_&lt;column&gt;, or else @_sel_&lt;column&gt; (the agency that a
        /// list or save is for is sent as @_sel_company_id).
        /// </summary>
        private static ProcParam paramOf(List<ProcParam> _params, string _col)
        {
            return _params.FirstOrDefault(x => x.Name == "@_" + _col) ?? _params.FirstOrDefault(x => x.Name == "@_sel_" + _col);
        }

        /// <summary>
        /// A sent value as it is kept in a row; null when it does not fit the column's type.
        /// </summary>
        private static JToken storable(object _value, Type _type)
        {
            JToken v = new JValue(_value is byte[] ? Convert.ToBase64String((byte[])_value) : _value);
            try
            {
                valueOf(v, _type);
                return v;
            }
            catch (Exception)
            {
                return JValue.CreateNull();
            }
        }

        public static object defaultOf(Type _type)
        {
            if (_type == typeof(string)) return "";
            if (_type == typeof(DateTime) || _type == typeof(byte[])) return DBNull.Value;
            return Activator.CreateInstance(_type);
        }

        public static Type typeOf(string _type)
        {
            switch (_type)
            {
                case "int": return typeof(int);
                case "long": return typeof(long);
                case "short": return typeof(short);
                case "byte": return typeof(byte);
                case "string": return typeof(string);
                case "double": return typeof(double);
                case "float": return typeof(float);
                case "decimal": return typeof(decimal);
                case "datetime": return typeof(DateTime);
                case "bool": return typeof(bool);
                case "bytes": return typeof(byte[]);
                default: throw new InvalidDataException("unknown column type " + _type);
            }
        }

        /// <summary>
        /// A JSON value as the column's type; "$today..." strings become today's date.
        /// </summary>
        public static object valueOf(JToken _v, Type _type)
        {
            if (_type == typeof(byte[]))
            {
                string s = (string)_v;
                // "ff*40" = 40 bytes of 0xFF; anything else is base64.
                int star = s.IndexOf('*');
                if (star == 2)
                {
                    byte b = byte.Parse(s.Substring(0, 2), NumberStyles.HexNumber);
                    return Enumerable.Repeat(b, int.Parse(s.Substring(3))).ToArray();
                }
                return Convert.FromBase64String(s);
            }

            if (_v.Type == JTokenType.String)
            {
                string s = (string)_v;
                if (s.StartsWith("$"))
                {
                    DateTime dt = dateToken(s);
                    if (_type == typeof(DateTime)) return dt;
                    if (_type == typeof(int)) return int.Parse(dt.ToString(Regex.IsMatch(s, @"^\$today_ym\b") ? "yyyyMM" : "yyyyMMdd"));
                    if (_type == typeof(long)) return dt.Ticks;
                    if (_type == typeof(string)) return s.Contains(" ") || !s.StartsWith("$today") ? dt.ToString("yyyy-MM-dd HH:mm:ss") : dt.ToString("yyyy-MM-dd");
                }
                if (_type == typeof(DateTime))
                    return DateTime.Parse(s, CultureInfo.InvariantCulture);
            }

            return Convert.ChangeType(((JValue)_v).Value, _type, CultureInfo.InvariantCulture);
        }

        public static DateTime dateToken(string _s)
        {
            if (_s == "$now")
                return DateTime.Now;

            // "$today", "$today_ymd", "$today_ym", "$today 09:30:00"; "$today-3 09:30:00", "$today_ymd-3": 3 days before
            // "$start-70m": 70 minutes before the stand-in started (the seed orders' times: in the past at any hour)
            Match m = Regex.Match(_s, @"^\$[a-z_]+(?:-([0-9]+)(m)?)?(?: (.+))?$");
            if (m.Groups[2].Success)
                return s_started.AddMinutes(-int.Parse(m.Groups[1].Value));
            DateTime day = DateTime.Today.AddDays(m.Groups[1].Success ? -int.Parse(m.Groups[1].Value) : 0);
            return m.Groups[3].Success ? day.Add(TimeSpan.Parse(m.Groups[3].Value, CultureInfo.InvariantCulture)) : day;
        }

        #endregion
    }
}
