// Stand-in for the servers the client talks to: the HTTP side (brand lookup, version check, login,
// the stored-procedure gateway, the files of data/files and the uploads, blank notice/map pages) and the control calls of the stand-in
// (sync events, phone calls).
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace StandInServer
{
    public class HttpFront
    {
        private const string ORDER_TODAY_PROC = "ccp_Order_List_Today_Page";

        private readonly DataStore m_store;
        private readonly SyncServer m_sync;
        private readonly TelServer m_tel;
        private HttpListener m_listener;
        private readonly List<JObject> m_recorded = new List<JObject>();

        public int Port;

        public HttpFront(DataStore _store, SyncServer _sync, TelServer _tel)
        {
            m_store = _store;
            m_sync = _sync;
            m_tel = _tel;
        }

        public void start(int _port)
        {
            if (_port == 0)
            {
                // HttpListener cannot take port 0: borrow a free port from the system first.
                System.Net.Sockets.TcpListener probe = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                _port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
            }

            Port = _port;
            m_listener = new HttpListener();
            m_listener.Prefixes.Add(string.Format("http://127.0.0.1:{0}/", _port));
            m_listener.Start();

            Thread t = new Thread(acceptLoop);
            t.IsBackground = true;
            t.Start();
        }

        private void acceptLoop()
        {
            while (m_listener.IsListening)
            {
                HttpListenerContext ctx;
                try
                {
                    ctx = m_listener.GetContext();
                }
                catch (Exception)
                {
                    break;
                }
                ThreadPool.QueueUserWorkItem(_ => handle(ctx));
            }
        }

        private void handle(HttpListenerContext _ctx)
        {
            HttpListenerRequest req = _ctx.Request;
            string path = req.Url.AbsolutePath;
            string lower = path.ToLowerInvariant();

            try
            {
                if (lower.EndsWith("/rest/where"))
                    brandWhere(_ctx);
                else if (lower.EndsWith("/rest/brand"))
                    brandByCode(_ctx);
                else if (lower.EndsWith("/w_cp/getappversion.aspx"))
                    versionCheck(_ctx);
                else if (lower.EndsWith("/w_cp/reqlogin.aspx"))
                    login(_ctx);
                else if (lower.EndsWith("/w_cp/getdatatable"))
                    dataTable(_ctx);
                else if (lower.EndsWith("/map/webgeoapiv2_1.aspx"))
                {
                    Log.write(string.Format("HTTP {0} {1}", req.HttpMethod, path));
                    geoSearch(_ctx);
                }
                else if (lower.EndsWith("/verify/bankaccountname/v1/validate"))
                {
                    Log.write(string.Format("HTTP {0} {1}", req.HttpMethod, path));
                    bankAccountName(_ctx);
                }
                else if (lower.StartsWith("/files/upload/") && req.HttpMethod == "POST")
                    upload(_ctx, path.Substring("/files/".Length));
                else if (lower.StartsWith("/files/") && m_store.file(path.Substring("/files/".Length)) is byte[] file)
                {
                    // a file of data/files (the LinkNote sample forms) or one uploaded (an order photo, a VAN request's attachment)
                    Log.write(string.Format("HTTP {0} {1} -> data/files", req.HttpMethod, path));
                    send(_ctx, 200, "application/octet-stream", file);
                }
                else if (lower.StartsWith("/_standin/push"))
                    push(_ctx);
                else if (lower.StartsWith("/_standin/recorded"))
                {
                    lock (m_recorded)
                    {
                        sendJson(_ctx, new JArray(m_recorded));
                    }
                }
                else
                {
                    // notice, update, manual and map pages: a small blank page
                    Log.write(string.Format("HTTP {0} {1} -> blank page", req.HttpMethod, req.Url.PathAndQuery));
                    send(_ctx, 200, "text/html; charset=utf-8", Encoding.UTF8.GetBytes("<html><head><meta charset=\"utf-8\"></head><body></body></html>"));
                }
            }
            catch (Exception ex)
            {
                Log.write(string.Format("HTTP {0} {1} error: {2}", req.HttpMethod, path, ex));
                try
                {
                    send(_ctx, 500, "text/plain; charset=utf-8", Encoding.UTF8.GetBytes(ex.Message));
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// An upload to the files address (an order photo: upload/order_done/order_done.aspx; a VAN request's attachment:
        /// upload/van_req/van_req_file_set.aspx): of the body (a photo's user id and report flag, 4 bytes each, an attachment's req_id,
        /// 8 bytes, and file_id, 4; then the name, the extension and the file, each after its 4-byte length) the file is kept in memory
        /// under the page's files/ folder, a photo as NAME.EXT (its report_text), an attachment as REQID_FILEID.EXT (its file_url, a row
        /// of ccp_ShopPaymentVanRequestFile_List). The answer is what the program reads: a photo's {"ret_cd":1} (0: no file was sent),
        /// an attachment's kept name after its 4-byte length (nothing: no file).
        /// </summary>
        private void upload(HttpListenerContext _ctx, string _page)
        {
            byte[] body;
            using (MemoryStream ms = new MemoryStream())
            {
                _ctx.Request.InputStream.CopyTo(ms);
                body = ms.ToArray();
            }
            bool van = _page.Contains("/van_req/");
            string kept = null;
            if (body.Length > 0)
            {
                using (BinaryReader br = new BinaryReader(new MemoryStream(body)))
                {
                    long head = van ? br.ReadInt64() : br.ReadInt32();
                    int seq = br.ReadInt32();
                    string name = Encoding.UTF8.GetString(br.ReadBytes(br.ReadInt32())), ext = Encoding.UTF8.GetString(br.ReadBytes(br.ReadInt32()));
                    kept = van ? string.Format("{0}_{1}{2}", head, seq, ext) : name + "." + ext;
                    m_store.keepFile(_page.Substring(0, _page.LastIndexOf('/') + 1) + "files/" + kept, br.ReadBytes(br.ReadInt32()));
                    if (van)
                        m_store.addRow("ccp_ShopPaymentVanRequestFile_List", new JObject { ["req_id"] = head, ["file_id"] = seq, ["file_name"] = name, ["file_ext_name"] = ext, ["file_url"] = kept });
                }
            }
            Log.write(string.Format("HTTP POST {0} ({1} bytes) -> {2}", _page, body.Length, kept ?? "no file"));
            if (van)
                send(_ctx, 200, "application/octet-stream", kept == null ? new byte[0] : BitConverter.GetBytes(Encoding.UTF8.GetByteCount(kept)).Concat(Encoding.UTF8.GetBytes(kept)).ToArray());
            else
                sendJson(_ctx, new JObject(new JProperty("ret_cd", kept == null ? 0 : 1)));
        }

        #region brand, version, login

        /// <summary>
        /// The brand answer with this server's own addresses as the REST, files and third-party bases.
        /// </summary>
        private JObject brandAnswer()
        {
            JObject o = (JObject)m_store.Brand["answer"].DeepClone();
            o["b_rest"] = m_store.BaseUrl;
            o["b_files"] = m_store.BaseUrl + "/files";
            o["b_third"] = m_store.BaseUrl + "/third";
            return o;
        }

        private void brandWhere(HttpListenerContext _ctx)
        {
            string uak = _ctx.Request.QueryString["uak"];
            Log.write(string.Format("HTTP GET rest/where uak={0}", uak));

            if (uak == (string)m_store.Brand["answer"]["a_key"])
                sendJson(_ctx, brandAnswer());
            else
                sendJson(_ctx, new JObject(new JProperty("b_state", "0")));
        }

        private void brandByCode(HttpListenerContext _ctx)
        {
            string ubc = _ctx.Request.QueryString["ubc"];
            string atc = _ctx.Request.QueryString["atc"];
            Log.write(string.Format("HTTP GET rest/brand ubc={0} atc={1}", ubc, atc));

            if (ubc == (string)m_store.Brand["brand_code"])
                sendJson(_ctx, brandAnswer());
            else if (((JArray)m_store.Brand["changed_codes"] ?? new JArray()).Any(x => (string)x == ubc))
                sendJson(_ctx, new JObject(new JProperty("b_state", "9")));
            else
                sendJson(_ctx, new JObject(new JProperty("b_state", "0")));
        }

        private void versionCheck(HttpListenerContext _ctx)
        {
            NameValueCollection q = _ctx.Request.QueryString;
            Log.write(string.Format("HTTP GET w_cp/getAppVersion.aspx ak={0} atc={1} ver={2}", q["ak"], q["atc"], q["ver"]));
            sendJson(_ctx, (JObject)m_store.AppVersion.DeepClone());
        }

        private void login(HttpListenerContext _ctx)
        {
            NameValueCollection q = _ctx.Request.QueryString;
            string login_id = q["lid"] ?? "";
            string device_id = q["did"] ?? "";
            Log.write(string.Format("HTTP GET w_cp/reqLogin.aspx ak={0} lid={1} did={2} dnm={3} ver={4}", q["ak"], login_id, device_id, q["dnm"], q["ver"]));

            JObject user = m_store.findUser(login_id);
            JObject ans = new JObject();

            if (q["ak"] != (string)m_store.Brand["answer"]["a_key"])
            {
                ans["result"] = 0;
                ans["message"] = "등록되지 않은 프로그램 입니다.";
            }
            else if (user == null || (string)user["login_pw"] != (q["lpw"] ?? ""))
            {
                ans["result"] = 0;
                ans["message"] = "아이디 또는 비밀번호가 일치하지 않습니다.";
            }
            else
            {
                ans["result"] = 1;
                ans["message"] = "";
                foreach (JProperty p in ((JObject)user["answer"]).Properties())
                    ans[p.Name] = p.Value.DeepClone();
                ans["login_id"] = login_id;
                ans["login_key"] = m_store.openSession(user);
                ans["sync_server_ip"] = "127.0.0.1";
                ans["sync_server_port"] = m_store.SyncPort;
                ans["real_server_ip"] = m_store.RealPort > 0 ? "127.0.0.1" : "";
                ans["real_server_port"] = m_store.RealPort;
                ans["pc_certify"] = ((bool?)user["pc_certify"] ?? false) && !m_store.isCertifiedDevice(login_id, device_id) ? 1 : 0;
                if ((int)ans["pc_certify"] == 1)
                    Log.write(string.Format("  PC certification asked: the SMS code for {0} is {1} (users.json cert_code)", login_id, user["cert_code"]));
            }

            // a refused login is listed by ccp_CompanyUser_LoginFailLog_List, under the agency of that id where it has one
            if ((int)ans["result"] == 0)
                m_store.addRow("ccp_CompanyUser_LoginFailLog_List", new JObject { ["company_id"] = user?["answer"]?["company_id"] ?? 0, ["reg_datetime"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                    ["login_id"] = login_id, ["app_name"] = q["atc"], ["app_version"] = q["ver"], ["device_name"] = q["dnm"], ["device_unique_id"] = device_id,
                    ["client_ip"] = _ctx.Request.RemoteEndPoint.Address.ToString(), ["login_result_fail_message"] = ans["message"] });

            Log.write(string.Format("  login {0}: result={1} {2}", login_id, ans["result"], ans["message"]));
            sendJson(_ctx, ans);
        }

        #endregion

        #region getDataTable

        private void dataTable(HttpListenerContext _ctx)
        {
            HttpListenerRequest req = _ctx.Request;
            string proc = req.Headers["__pr"] ?? "";
            string login_key = req.Headers["__lk"] ?? "";

            byte[] body;
            using (MemoryStream ms = new MemoryStream())
            {
                req.InputStream.CopyTo(ms);
                body = ms.ToArray();
            }

            List<ProcParam> ps = Wire.parseParams(body);
            Log.write(string.Format("PROC {0} ak={1} lk={2} {3}", proc, req.Headers["__ak"], login_key, string.Join(", ", ps.Select(p => p.ToString()))));

            DataTable table;
            if (proc == "ccp_Order_StateChange3")
                table = orderStateChange(proc, ps, login_key);
            else if (proc == "ccp_DriverControl_ShopList2" || proc == "ccp_EmploymentInsurance_Driver_List" || proc == "ccp_DriverLocateManagerLoad")   // the shops (riders) of the agency and of those under it, as the rider control takes its riders
                table = m_store.answer(proc, ps.Concat(new[] { new ProcParam { Type = 1, Name = "@_is_include_sub", Value = 1 } }).ToList());
            else if (proc == "ccp_OrderTodayCompanyCash" || proc == "ccp_CompanyUser_MainWindowInfoGet" || proc == "ccp_CompanyUser_BrandPointGet")   // sent only the login key: the login user's agency's row
                table = m_store.answer(proc, ps.Concat(new[] { new ProcParam { Type = 1, Name = "@_company_id", Value = (int?)m_store.getSession(login_key)?["answer"]?["company_id"] ?? 0 } }).ToList());
            else if (proc == "ccp_TalkMessageCompanyAndDriver_List" || proc == "ccp_TalkMessageCompanyAndShop_List")
                table = talkThread(proc, ps);
            else if (proc == "ccp_CompanyUser_ConfirmCertification")
                table = confirmCertification(proc, ps, login_key);
            else if (proc == "ccp_CompanyUser_PW_Set2")
                table = changePassword(proc, ps);
            else if (proc == "ccp_Order_ObjSave")
                table = objSave(proc, newOrderFilled(ps, login_key));
            else if (proc == "ccp_ShopPaymentVanRequest_ObjSave3")   // its @_memo is the processing memo of a request, the request memo of a new one
                table = objSave(proc, ps.Select(p => p.Name != "@_memo" ? p : new ProcParam { Type = p.Type, Name = Convert.ToInt64(param(ps, "@_req_id")) > 0 ? "@_proc_memo" : "@_reg_memo", Value = p.Value }).ToList());
            else if (proc == "ccp_Order_DupplicateNewSave" || proc == "ccp_Order_SubObjSave2")
                table = copyOrder(proc, ps, login_key);
            else if (System.Text.RegularExpressions.Regex.IsMatch(proc, "^ccp_Shop_[A-Za-z]*OrderDelivery[A-Za-z]*CostGet[0-9]*$"))   // an order's fee from the fee settings
                table = m_store.deliveryCost(proc, ps);
            else if (proc == "ccp_OrderDelivery_Excel_StoreFind2")   // the shops whose biz_num is the @_pno sent
                table = m_store.answer(proc, ps.Select(p => p.Name != "@_pno" ? p : new ProcParam { Type = p.Type, Name = "@_biz_num", Value = p.Value }).ToList());
            else if (proc == "ccp_Locate_GetLocateCodeByAddress")   // the dong codes of a point's address
                table = m_store.locateCodes(proc, ps);
            else if (System.Text.RegularExpressions.Regex.IsMatch(proc, "_Check[0-9]*$"))   // a duplicate check, from the kept records
                table = m_store.duplicateCheck(proc, ps);
            else if (m_store.isAction(proc) && System.Text.RegularExpressions.Regex.IsMatch(proc, "_(Obj(Save|Del|Add)|Set[0-9]|[A-Z][a-z]+Save$)"))
                table = objSave(proc, ps);
            else
                table = m_store.answer(proc, ps);

            if (m_store.isAction(proc) && System.Text.RegularExpressions.Regex.IsMatch(proc, "_(ClearList|Delete)$"))
                m_store.saveObject(proc, ps);
            // a payout request takes its amount off the requesting agency's balance with a ledger row of type 51 (출금요청), as a charge
            // moves it, and its 환급 (7) or 취소 (8) puts it back, once
            if (proc == "ccp_CashPointRequest_ObjSave3" && Convert.ToInt64(param(ps, "@_req_id")) == 0 || proc == "ccp_CashPointRequest_SetProcState")
            {
                bool is_new = proc.EndsWith("ObjSave3");
                int state = Convert.ToInt32(param(ps, "@_proc_state") ?? 0);
                JObject request = m_store.rowsOf("ccp_CashPointRequest_ObjLoad").Cast<JObject>().FirstOrDefault(r => Convert.ToString(r["req_id"]) == Convert.ToString(is_new ? table.Rows[0]["result_value"] : param(ps, "@_req_id")));
                if (request?["reg_company_id"] is JValue agency && (is_new || (state == 7 || state == 8) && !new int?[] { 7, 8 }.Contains((int?)request["proc_state"])))
                    m_store.moveBalance("ccp_CompanyCashPoint_Charge", new List<ProcParam> { new ProcParam { Name = "@_login_key", Value = param(ps, "@_login_key") },
                        new ProcParam { Name = "@_company_id", Value = agency.Value }, new ProcParam { Name = "@_deposit_amount", Value = (is_new ? -1 : 1) * ((long?)request["req_cash_point_amount"] ?? 0) },
                        new ProcParam { Name = "@_deposit_type_cd", Value = 51 }, new ProcParam { Name = "@_deposit_type_name", Value = "출금요청" },
                        new ProcParam { Name = "@_memo", Value = is_new ? "출금요청" : state == 7 ? "출금요청 환급" : "출금요청 취소" } });
            }
            if (m_store.isAction(proc))
            {
                m_store.copySetup(proc, ps);
                m_store.setColumns(proc, ps);
                m_store.saveBatch(proc, ps);
                m_store.moveBalance(proc, ps);
                m_store.copyOther(proc, ps);
                m_store.basePoints(proc, ps);
                m_store.denyDriver(proc, ps);
            }
            // an order linked as the operating surcharge of another: bound to it, with its caller (its memo stays)
            if (proc == "ccp_Order_SubObjLink")
                m_store.setRow("ccp_Order", "order_id", new List<ProcParam> { new ProcParam { Name = "@_order_id", Value = param(ps, "@_sub_order_id") },
                    new ProcParam { Name = "@_bind_order_id", Value = param(ps, "@_base_order_id") }, new ProcParam { Name = "@_caller_id", Value = param(ps, "@_caller") } });
            // the link targets (the shop's today orders) offer each order's caller_id as its caller
            if (proc == "ccp_Order_List_SubObjTarget")
            {
                table.Columns.Add("caller", typeof(string));
                foreach (DataRow row in table.Rows)
                    row["caller"] = row["caller_id"];
            }
            // a shop's first phone (view_seq 0) is the tel_num of its rows, also in the batch restriction list, and the shop_tel_num of its restrictions
            if (proc == "ccp_ShopTel_ObjSave" && Convert.ToInt32(param(ps, "@_view_seq")) == 0)
                m_store.setRow("ccp_(Shop|DriverBatchDeny|Driver_Shop_Deny)", "shop_id", ps.Where(p => p.Name == "@_shop_id" || p.Name == "@_tel_num")
                    .Concat(new[] { new ProcParam { Name = "@_shop_tel_num", Value = param(ps, "@_tel_num") } }).ToList());
            // the batch restriction list: a shop is_denied when the rider sent has its row in ccp_Driver_Shop_Deny_List
            if (proc == "ccp_DriverBatchDeny_List")
                foreach (DataRow row in table.Rows)
                    row["is_denied"] = row["is_denying"] = m_store.rowsOf("ccp_Driver_Shop_Deny_List").Cast<JObject>()
                        .Any(r => (int?)r["shop_id"] == Convert.ToInt32(row["shop_id"]) && (int?)r["deny_driver_id"] == Convert.ToInt32(param(ps, "@_driver_id"))) ? 1 : 0;
            // a LinkNote summary's new state shows in its list
            if (proc == "ccp_ExternalPartnerOrderDailySummary_StateChange")
                m_store.changeRow("ccp_ExternalPartnerOrderDailySummary_List", "partner_order_summary_id", param(ps, "@_partner_order_summary_id"),
                    new Dictionary<string, object> { { "proc_state_cd", param(ps, "@_new_state_cd") } });
            // a shop customer's order counts are those of the kept orders that name it (customer_id): all of them (접수), done (6) and cancelled (7)
            if (proc == "ccp_ShopCustomer_List")
                foreach (DataRow row in table.Rows)
                {
                    List<JObject> orders = m_store.rowsOf("ccp_Order_ObjLoad").Cast<JObject>().Where(r => (int?)r["customer_id"] == Convert.ToInt32(row["customer_id"])).ToList();
                    row["order_count_accept"] = orders.Count;
                    row["order_count_done"] = orders.Count(r => (int?)r["state_cd"] == 6);
                    row["order_count_cancel"] = orders.Count(r => (int?)r["state_cd"] == 7);
                }
            // the login notices are the kept ones that are shown (state 0, 정상: not 임시 or 삭제) and in their display period (show_flag 1: from
            // show_begin_datetime, 2: to show_end_datetime) that the login agency has not marked read (a ccp_NoticeBoard_ObjRead of that nid sent
            // by a user of that agency)
            if (proc == "ccp_NoticeBoard_PopupList2")
            {
                string agency = (string)m_store.getSession(login_key)?["answer"]?["company_id"];
                List<JObject> read;
                lock (m_recorded)
                    read = m_recorded.Where(r => (string)r["procedure"] == "ccp_NoticeBoard_ObjRead" && (string)m_store.getSession((string)r["params"]["@_login_key"])?["answer"]?["company_id"] == agency).ToList();
                foreach (DataRow row in table.Select().Where(r => Convert.ToInt32(r["state_cd"]) != 0 || read.Any(x => (int?)x["params"]["@_notice_nid"] == Convert.ToInt32(r["nid"]))
                    || (Convert.ToInt32(r["show_flag"]) & 1) != 0 && r["show_begin_datetime"] is DateTime begin && begin > DateTime.Now
                    || (Convert.ToInt32(r["show_flag"]) & 2) != 0 && r["show_end_datetime"] is DateTime end && end < DateTime.Now))
                    table.Rows.Remove(row);
            }
            if (proc == "ccp_ShopCustomer_StateChange")
                m_store.changeRow("ccp_ShopCustomer_List", "customer_id", param(ps, "@_customer_id"), new Dictionary<string, object> { { "state_cd", param(ps, "@_state_cd") } });
            // 자동 환급 of a month's insurance row: asked (server_refund_proc_cd 1), of the kind sent (@_is_vat_only 1: 부가세 처리주문), each
            // insurance's apart (accident_ / employment_server_refund_*) in the order the row names (its nid: its month's first order)
            if (System.Text.RegularExpressions.Regex.IsMatch(proc, "^ccp_ReportCompanyDriver(Accident|Employment)Insurance_ProcMonthlyRefund[0-9]*$"))
            {
                string kind = proc.Contains("Accident") ? "accident_" : "employment_";
                m_store.changeRow("ccp_Order_ObjLoad", "order_id", param(ps, "@_nid"), new Dictionary<string, object> { { kind + "server_refund_proc_cd", 1 },
                    { kind + "server_refund_type_cd", param(ps, "@_is_vat_only") }, { kind + "server_refund_type", Convert.ToInt32(param(ps, "@_is_vat_only")) == 1 ? "부가세 처리주문 환급" : "전체주문 환급" } });
            }
            // a dong marked or cleared as undeliverable (배달 불가능동): that bit of locate_flag in the agency's row of the dong
            if (proc == "ccp_CompanyDeliveryLocateFlagSet")
            {
                string[] cols = { "company_id", "arv_locate_level_0_code", "arv_locate_level_1_code", "arv_locate_level_2_code", "arv_locate_level_3_code" };
                long[] want = new[] { "@_companyId", "@_arvLocateLevel0Code", "@_arvLocateLevel1Code", "@_arvLocateLevel2Code", "@_arvLocateLevel3Code" }
                    .Select(n => Convert.ToInt64(param(ps, n))).ToArray();
                int bit = Convert.ToInt32(param(ps, "@_locateFlagBit"));
                foreach (JObject r in m_store.rowsOf("ccp_CompanyDeliveryLocate_List").Cast<JObject>().Where(r => cols.Select((c, i) => (long?)r[c] == want[i]).All(same => same)))
                    r["locate_flag"] = Convert.ToInt32(param(ps, "@_isFlagSet")) == 1 ? ((int?)r["locate_flag"] ?? 0) | bit : ((int?)r["locate_flag"] ?? 0) & ~bit;
            }

            // 소속 라이더 오더 설정: the agency's riders take the settings sent (-1 leaves one as it is) and the option bits
            if (proc == "ccp_Company_DriverOrderSetupSave")
            {
                foreach (JObject r in new[] { "ccp_Driver_ObjLoad", "ccp_Driver_List" }.SelectMany(m_store.rowsOf).Cast<JObject>()
                    .Where(r => (int?)r["company_id"] == Convert.ToInt32(param(ps, "@_company_id"))))
                {
                    foreach (string col in new[] { "order_max_running_count", "order_obtain_delay_sec" }.Where(c => Convert.ToInt32(param(ps, "@_" + c)) >= 0))
                        r[col] = Convert.ToInt32(param(ps, "@_" + col));
                    r["driver_config_flag"] = ((int?)r["driver_config_flag"] ?? 0) | Convert.ToInt32(param(ps, "@_driver_status_option"));
                }
            }

            // an order added or changed: the sync clients get its today row (1201), as for a pushed order; a new one (a copy, a surcharge,
            // or a save sent order id 0) has its 등록 row in its log
            if (new[] { "ccp_Order_ObjSave", "ccp_Order_ExtraFlagSet", "ccp_Order_SubObjSave2", "ccp_Order_SubObjLink", "ccp_Order_DupplicateNewSave" }.Contains(proc))
            {
                object id = param(ps, "@_sub_order_id") ?? (proc == "ccp_Order_ExtraFlagSet" ? param(ps, "@_order_id") : table.Rows[0]["result_value"]);
                JObject row = m_store.rowsOf(ORDER_TODAY_PROC).Cast<JObject>().FirstOrDefault(r => Convert.ToString(r["order_id"]) == Convert.ToString(id));
                if (row != null)
                    m_sync.pushOrderAdd(row);
                if (row != null && (proc == "ccp_Order_SubObjSave2" || proc == "ccp_Order_DupplicateNewSave" || proc == "ccp_Order_ObjSave" && Convert.ToInt64(param(ps, "@_order_id") ?? 0L) == 0))
                    orderLog(row, 0, "등록", login_key);
            }

            if (m_store.isAction(proc))
                record(proc, ps);

            Log.write(string.Format("  -> {0} rows, {1} columns", table.Rows.Count, table.Columns.Count));
            send(_ctx, 200, "application/octet-stream", Wire.makeTableAnswer(table));
        }

        private void record(string _proc, List<ProcParam> _params)
        {
            JObject rec = new JObject();
            rec["time"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            rec["procedure"] = _proc;
            JObject ps = new JObject();
            foreach (ProcParam p in _params)
                ps[p.Name] = p.Value is byte[] ? (JToken)Convert.ToBase64String((byte[])p.Value) : JToken.FromObject(p.Value);
            rec["params"] = ps;

            lock (m_recorded)
            {
                m_recorded.Add(rec);
            }
            Log.record(rec.ToString(Formatting.None));
        }

        private static object param(List<ProcParam> _params, string _name)
        {
            ProcParam p = _params.FirstOrDefault(x => x.Name == _name);
            return p == null ? null : p.Value;
        }

        /// <summary>
        /// A talk thread (ccp_TalkMessageCompanyAndDriver_List, ccp_TalkMessageCompanyAndShop_List): the messages the rider
        /// or shop sent (@_driver_id, @_shop_id) to the agency (ccp_TalkMessage&lt;X&gt;ToCompany_ObjLoad, from_id) and
        /// those the agency sent to it (ccp_TalkMessageCompanyTo&lt;X&gt;_ObjLoad, to_id).
        /// </summary>
        private DataTable talkThread(string _proc, List<ProcParam> _params)
        {
            string x = _proc.Contains("Driver") ? "Driver" : "Shop";
            string id = Convert.ToString(param(_params, "@_" + x.ToLowerInvariant() + "_id"));
            DataTable table = m_store.answer("ccp_TalkMessage" + x + "ToCompany_ObjLoad", new List<ProcParam>());
            foreach (DataRow r in table.Select().Where(r => Convert.ToString(r["from_id"]) != id))
                table.Rows.Remove(r);
            foreach (DataRow r in m_store.answer("ccp_TalkMessageCompanyTo" + x + "_ObjLoad", new List<ProcParam>()).Select().Where(r => Convert.ToString(r["to_id"]) == id))
                table.ImportRow(r);
            table.TableName = _proc;
            return table;
        }

        /// <summary>
        /// Changes the order's state in the stand-in's today list and tells the sync clients.
        /// </summary>
        private DataTable orderStateChange(string _proc, List<ProcParam> _params, string _login_key)
        {
            long order_id = Convert.ToInt64(param(_params, "@_order_id") ?? 0L);
            int new_state = Convert.ToInt32(param(_params, "@_req_new_state_cd") ?? 0);
            int driver_id = Convert.ToInt32(param(_params, "@_extra_data_int") ?? 0);

            JObject before = m_store.rowsOf(ORDER_TODAY_PROC).Cast<JObject>().FirstOrDefault(r => (long?)r["order_id"] == order_id);
            if (before == null)
                return m_store.resultTable(_proc, 0, 0, "오더 정보가 없습니다.");
            before = (JObject)before.DeepClone();

            Dictionary<string, object> values = new Dictionary<string, object>();
            values["state_cd"] = new_state;
            // states 3 (provisional dispatch) and 4 (dispatch) take the rider sent in @_extra_data_int (its id, name, number, phone, device and agency)
            if ((new_state == 3 || new_state == 4) && driver_id > 0)
            {
                JObject driver = m_store.rowsOf("ccp_Driver_List").Cast<JObject>().FirstOrDefault(r => (int?)r["driver_id"] == driver_id);
                values["driver_id"] = driver_id;
                foreach (string col in new[] { "driver_name", "driver_num", "driver_contact_num", "driver_device_num" })
                    values[col] = driver == null ? "" : (string)driver[col] ?? "";
                values["driver_company_id"] = driver == null ? 0 : (int?)driver["company_id"] ?? 0;
                values["driver_company_name"] = driver == null ? "" : (string)driver["company_name"] ?? "";
            }
            // state 7 (취소) keeps the type sent in @_extra_data_int, the reason in @_extra_data_var and the login id as its canceller
            JObject user = m_store.getSession(_login_key);
            if (new_state == 7)
            {
                values["cancel_type_code"] = driver_id;
                values["cancel_reason"] = Convert.ToString(param(_params, "@_extra_data_var") ?? "");
                values["cancel_user_login_id"] = user == null ? "" : (string)user["login_id"];
            }
            // states 0 to 7 stamp their time (date_0 .. date_7) now, a 예약 (1) today at the time sent in @_extra_data_int (HHmm); the push carries it
            if (new_state >= 0 && new_state <= 7)
                values["date_" + new_state] = (new_state == 1 ? DateTime.Today.AddHours(driver_id / 100).AddMinutes(driver_id % 100) : DateTime.Now).ToString("yyyy-MM-dd HH:mm:ss");

            JObject after = m_store.changeRow(ORDER_TODAY_PROC, "order_id", order_id, values);
            m_store.changeRow("ccp_Order_ObjLoad", "order_id", order_id, values);
            m_sync.pushOrderStateChange(before, after, user == null ? "" : (string)user["login_id"]);
            orderLog(after, (int?)before["state_cd"] ?? 0, "상태", _login_key);

            return m_store.answer(_proc, _params);
        }

        private static readonly string[] STATE_NAMES = { "콜보류", "예약", "접수", "배차", "픽업", "배송중", "완료", "취소", "배차대기", "낙찰" };

        /// <summary>
        /// A row of the order's log (ccp_OrderLog_List): its state before and now, log_head, log_body the new state's name as the program
        /// names it (ObjOrder.getStateString) with the order's rider while it has one (배차 to 완료), the time and the login user's id.
        /// </summary>
        private void orderLog(JObject _order, int _old_state, string _head, string _login_key)
        {
            int state = (int?)_order["state_cd"] ?? 0;
            string rider = state >= 3 && state <= 6 ? (string)_order["driver_name"] : null;
            m_store.addRow("ccp_OrderLog_List", new JObject { ["order_id"] = _order["order_id"], ["old_state_cd"] = _old_state, ["new_state_cd"] = state, ["log_head"] = _head,
                ["log_body"] = STATE_NAMES[state] + (string.IsNullOrEmpty(rider) ? "" : " (" + rider + ")"), ["reg_person_name"] = (string)m_store.getSession(_login_key)?["login_id"] ?? "",
                ["reg_datetime"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") });
        }

        /// <summary>
        /// What the server fills in a new order (@_order_id 0), which the program sends as 0: its id and
        /// number (the next order id), its company's level ids and parent, and its name when sent empty (from ccp_Company_ObjLoad),
        /// today's business date and the saving user (from the login key), and its call time (call_datetime) and the time of its
        /// state (date_2 of a 접수) now where they are sent as year 1 (a 예약's date_1 is the program's; a 콜보류's date_0, which the
        /// program does not send, as sent year 1).
        /// </summary>
        private List<ProcParam> newOrderFilled(List<ProcParam> _params, string _login_key)
        {
            if (Convert.ToInt64(param(_params, "@_order_id") ?? 0L) != 0)
                return _params;

            int company_id = Convert.ToInt32(param(_params, "@_company_id") ?? 0);
            JObject company = m_store.rowsOf("ccp_Company_ObjLoad").Cast<JObject>().FirstOrDefault(r => (int?)r["company_id"] == company_id) ?? new JObject();
            int biz_date = int.Parse(DateTime.Today.ToString("yyyyMMdd"));
            long order_id = 1 + new[] { ORDER_TODAY_PROC, "ccp_Order_ObjLoad" }.SelectMany(m_store.rowsOf).Max(r => (long?)r["order_id"] ?? 0L);
            JObject user = m_store.getSession(_login_key) ?? new JObject();
            string now_date = "@_date_" + param(_params, "@_state_cd");
            return _params.Concat(param(_params, now_date) == null ? new[] { new ProcParam { Type = 11, Name = now_date, Value = "0001-01-01 00:00:00" } } : new ProcParam[0]).Select(p => new ProcParam
            {
                Type = p.Type,
                Name = p.Name,
                Value = p.Name.StartsWith("@_company_company_") ? (int?)company[p.Name.Substring("@_company_".Length)] ?? 0
                    : p.Name == "@_company_name" && string.IsNullOrEmpty(p.Value as string) ? (string)company["company_name"] ?? ""
                    : p.Name == "@_order_biz_date" ? biz_date
                    : p.Name == "@_order_id" ? order_id : p.Name == "@_order_num" ? order_id.ToString()
                    : p.Name == "@_reg_user_id" ? (int?)user["answer"]?["company_user_id"] ?? 0
                    : p.Name == "@_reg_user_login_id" ? (string)user["login_id"] ?? ""
                    : (p.Name == "@_call_datetime" || p.Name == now_date) && Convert.ToString(p.Value).StartsWith("0001-") ? DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") : p.Value,
            }).ToList();
        }

        /// <summary>
        /// A new order made from one of today's (ccp_Order_DupplicateNewSave @_order_id, and the operating surcharge of
        /// ccp_Order_SubObjSave2 @_src_order_id): a copy of its ccp_Order_ObjLoad row without its rider (driver_id, _name, _num,
        /// _contact_num, _device_num, _company_*) and times (date_N, *_datetime), received (state 2) at the time of the copy
        /// (call_datetime, date_2, reg_datetime), saved as a new order is (newOrderFilled: the next id and number, today, the
        /// saving user). The surcharge is bound to its source
        /// (bind_order_id) with @_shop_cost and @_user_memo, and none of the source's 요금지원 (shop_cost_company_support_amount*).
        /// The result's value is the new order's id.
        /// </summary>
        private DataTable copyOrder(string _proc, List<ProcParam> _params, string _login_key)
        {
            object src_id = param(_params, "@_order_id") ?? param(_params, "@_src_order_id");
            JObject src = m_store.rowsOf("ccp_Order_ObjLoad").Cast<JObject>().FirstOrDefault(r => Convert.ToString(r["order_id"]) == Convert.ToString(src_id));
            if (src == null)
                return m_store.resultTable(_proc, 0, 0, "오더 정보가 없습니다.");
            string now = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            Dictionary<string, object> values = new Dictionary<string, object> { { "order_id", 0L }, { "state_cd", 2 }, { "call_datetime", now }, { "date_2", now } };
            if (_proc == "ccp_Order_SubObjSave2")
            {
                values["bind_order_id"] = src_id;
                values["shop_cost"] = param(_params, "@_shop_cost");
                values["memo"] = param(_params, "@_user_memo");
                values["shop_cost_company_support_amount"] = values["shop_cost_company_support_amount_in_add_amt"] = 0;
            }
            DataTable table = objSave("ccp_Order_ObjSave", newOrderFilled(src.Properties().Where(p => !values.ContainsKey(p.Name)
                && !System.Text.RegularExpressions.Regex.IsMatch(p.Name, "^(driver_(id|name|num|contact_num|device_num|company_.+)|date_[0-9]|.+_datetime)$")).Select(p => new ProcParam { Name = "@_" + p.Name, Value = ((JValue)p.Value).Value })
                .Concat(values.Select(v => new ProcParam { Name = "@_" + v.Key, Value = v.Value })).ToList(), _login_key));
            return table;
        }

        private static long s_next_new_id = 9001;

        /// <summary>
        /// ccp_&lt;Name&gt;_ObjSave* / _ObjAdd* / _Set* / _ObjDel*: the record is kept in (or taken out of) the stand-in's data
        /// (DataStore.saveObject), and the result's value is the saved object's id, which the dialogs
        /// pass on. A save whose name has no ObjLoad file answers the @_&lt;name&gt;_id that was sent, or a
        /// new id when that is 0.
        /// </summary>
        private DataTable objSave(string _proc, List<ProcParam> _params)
        {
            DataTable table = m_store.answer(_proc, _params);
            if (table.Rows.Count == 0 || !table.Columns.Contains("result_value") || !table.Columns.Contains("result_code") || Convert.ToInt32(table.Rows[0]["result_code"]) != 1)
                return table;

            long id = m_store.saveObject(_proc, _params);
            if (id < 0)
            {
                string entity = _proc.Substring(4, _proc.LastIndexOf('_') - 4);
                string id_param = "@_" + System.Text.RegularExpressions.Regex.Replace(entity, "(?<=[a-z0-9])([A-Z])", "_$1").ToLowerInvariant() + "_id";
                object sent = param(_params, id_param);
                if (sent == null || _proc.Contains("_ObjDel"))
                    return table;

                long.TryParse(Convert.ToString(sent, System.Globalization.CultureInfo.InvariantCulture), out id);
                if (id <= 0)
                    id = System.Threading.Interlocked.Increment(ref s_next_new_id);
            }
            table.Rows[0]["result_value"] = id;
            return table;
        }

        /// <summary>
        /// The PC certification code must equal the user's cert_code in users.json.
        /// </summary>
        private DataTable confirmCertification(string _proc, List<ProcParam> _params, string _login_key)
        {
            JObject user = m_store.getSession(_login_key);
            string token = (string)param(_params, "@_cert_auth_token") ?? "";
            string device_id = (string)param(_params, "@_device_unique_id") ?? "";

            if (user != null && token == (string)user["cert_code"])
            {
                m_store.certifyDevice((string)user["login_id"], device_id);
                return m_store.resultTable(_proc, 1, 0, "");
            }
            return m_store.resultTable(_proc, 0, 0, "인증번호가 일치하지 않습니다.");
        }

        /// <summary>
        /// The user's password (users.json login_pw, kept in memory) becomes @_new_pw when @_old_pw is the one it has.
        /// </summary>
        private DataTable changePassword(string _proc, List<ProcParam> _params)
        {
            JObject user = m_store.findUser((string)param(_params, "@_sel_login_id") ?? "");
            if (user == null || (string)user["login_pw"] != (string)param(_params, "@_old_pw"))
                return m_store.resultTable(_proc, 0, 0, "현재 비밀번호가 일치하지 않습니다.");
            user["login_pw"] = (string)param(_params, "@_new_pw");
            return m_store.answer(_proc, _params);
        }

        #endregion

        #region control calls

        /// <summary>
        /// The geocoding service: the places of data/geo.json whose address, road address or name holds
        /// the searched text (the Keyword, or else the Address and RoadAddress that the client sent).
        /// </summary>
        private void geoSearch(HttpListenerContext _ctx)
        {
            JObject body;
            using (StreamReader sr = new StreamReader(_ctx.Request.InputStream, Encoding.UTF8))
                body = JObject.Parse(sr.ReadToEnd());
            string[] texts = { (string)body["Keyword"], (string)body["Address"], (string)body["RoadAddress"] };
            JArray found = new JArray();
            foreach (JObject place in m_store.Geo)
            {
                string where = place["Address"] + " " + place["RoadAddress"] + " " + place["Name"];
                if (texts.Any(text => !string.IsNullOrWhiteSpace(text) && (where.Contains(text.Trim()) || text.Contains((string)place["Address"]) || text.Contains((string)place["RoadAddress"]))))
                    found.Add(place);
            }
            sendJson(_ctx, new JObject(new JProperty("ResultList", found)));
        }

        /// <summary>
        /// The bank-account-name check (third-party base): the holder of the account in
        /// data/bank_accounts.json against the name sent; resultCode "0000" when they match.
        /// </summary>
        private void bankAccountName(HttpListenerContext _ctx)
        {
            NameValueCollection form;
            using (StreamReader sr = new StreamReader(_ctx.Request.InputStream, Encoding.UTF8))
                form = System.Web.HttpUtility.ParseQueryString(sr.ReadToEnd());
            string num = (form["accountNum"] ?? "").Replace("-", "");
            JObject account = m_store.BankAccounts.Cast<JObject>().FirstOrDefault(a => (string)a["bank"] == form["bankName"] && ((string)a["num"]).Replace("-", "") == num);
            JObject ans = new JObject();
            ans["accountName"] = account == null ? "" : (string)account["holder"];
            ans["resultCode"] = account == null ? "9001" : (string)account["holder"] == form["accountName"] ? "0000" : "9002";
            ans["resultMessage"] = account == null ? "계좌를 찾을 수 없습니다." : (string)ans["resultCode"] == "0000" ? "정상" : "예금주명이 일치하지 않습니다.";
            sendJson(_ctx, ans);
        }

        /// <summary>
        /// /_standin/push?event=call&amp;cid=CALLER&amp;keyphone_id=EXTENSION[&amp;pri=LINE]  (the phone server rings)
        /// /_standin/push?event=order_state&amp;order_id=N&amp;state_cd=S[&amp;driver_id=D]
        /// /_standin/push?event=order_add  (POST body: one order row as JSON; added to today's list)
        /// /_standin/push?event=shutdown&amp;head=..&amp;body=..
        /// /_standin/push?event=notice|rider_message|shop_message|system_message&amp;id=N  (the job log the
        ///                  program loads the notice or message N on)
        /// /_standin/push?event=object_change&amp;id=N&amp;object_type=1 (agency) | 2 (rider)
        /// </summary>
        private void push(HttpListenerContext _ctx)
        {
            NameValueCollection q = _ctx.Request.QueryString;
            string ev = q["event"] ?? "";
            Log.write(string.Format("HTTP {0} {1}", _ctx.Request.HttpMethod, _ctx.Request.Url.PathAndQuery));

            int sent = 0;
            switch (ev)
            {
                case "call":
                    sent = m_tel.ring(q["cid"] ?? "", int.Parse(q["keyphone_id"] ?? "0"), q["pri"] ?? "");
                    break;
                case "order_state":
                    {
                        long order_id = long.Parse(q["order_id"]);
                        List<ProcParam> ps = new List<ProcParam>
                        {
                            new ProcParam { Type = 2, Name = "@_order_id", Value = order_id },
                            new ProcParam { Type = 1, Name = "@_req_new_state_cd", Value = int.Parse(q["state_cd"]) },
                            new ProcParam { Type = 1, Name = "@_extra_data_int", Value = int.Parse(q["driver_id"] ?? "0") },
                        };
                        orderStateChange("ccp_Order_StateChange3", ps, "");
                        sent = m_sync.ClientCount;
                        break;
                    }
                case "order_add":
                    {
                        string text;
                        using (StreamReader sr = new StreamReader(_ctx.Request.InputStream, Encoding.UTF8))
                            text = sr.ReadToEnd();
                        JObject row = JObject.Parse(text);
                        m_store.addRow(ORDER_TODAY_PROC, row);
                        sent = m_sync.pushOrderAdd(row);
                        break;
                    }
                case "shutdown":
                    sent = m_sync.pushShutdown(q["head"] ?? "", q["body"] ?? "");
                    break;
                default:
                    if (SyncServer.JobLogEvents.ContainsKey(ev))
                    {
                        sent = m_sync.pushJobLog(SyncServer.JobLogEvents[ev], long.Parse(q["id"]), int.Parse(q["object_type"] ?? "0"));
                        break;
                    }
                    send(_ctx, 400, "text/plain; charset=utf-8", Encoding.UTF8.GetBytes("event = call | order_state | order_add | shutdown | " + string.Join(" | ", SyncServer.JobLogEvents.Keys)));
                    return;
            }

            sendJson(_ctx, new JObject(new JProperty("sent_to", sent)));
        }

        #endregion

        private void sendJson(HttpListenerContext _ctx, JToken _json)
        {
            send(_ctx, 200, "application/json; charset=utf-8", Encoding.UTF8.GetBytes(_json.ToString(Formatting.None)));
        }

        private static void send(HttpListenerContext _ctx, int _status, string _type, byte[] _body)
        {
            HttpListenerResponse res = _ctx.Response;
            res.StatusCode = _status;
            res.ContentType = _type;
            res.ContentLength64 = _body.Length;
            res.OutputStream.Write(_body, 0, _body.Length);
            res.OutputStream.Close();
        }
    }
}
