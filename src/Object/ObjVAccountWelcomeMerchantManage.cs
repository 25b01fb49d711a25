/*
 * Holds one company's merchant settings and uses its banktransfer_agency_cd to query a balance and
 * carry out a withdrawal through a remote API. loadFromDB, or either setObj overload, fills the
 * public fields first. The balance query and the three withdrawal calls then post form bodies to
 * the same balance page, with tr_cd selecting the action, and each refuses locally when the agency
 * code is 0. parsingWebResponse returns the reply's ret_cd, ret_msg and res_data in an
 * ObjWelcomeResponse instead of a bool, leaving callers to read the codes. Transport and parse
 * errors go to m_last_error_message.
 */
using System;
using System.Data;
using Lanlabex.Utility;
using System.Net;
using System.IO;
using System.Text;
using Newtonsoft.Json.Linq;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;

namespace TelsaVan.CompanyUserPc.Object
{
    public class ObjVAccountWelcomeMerchantManage
    {
        /// <summary>
        /// Carries the three top-level reply fields as strings. Locally built instances use codes
        /// 701 to 703 for a missing agency code. res_data holds the text of that JSON field, which
        /// getMerchantBalanceAmount parses again.
        /// </summary>
        public class ObjWelcomeResponse
        {
            public string ret_cd = "";
            public string ret_msg = "";
            public string res_data = "";

            public ObjWelcomeResponse()
            {
                ret_cd = "";
                ret_msg = "";
                res_data = "";
            }

            public ObjWelcomeResponse(string _ret_cd, string _ret_msg, string _res_data)
            {
                ret_cd = _ret_cd;
                ret_msg = _ret_msg;
                res_data = _res_data;
            }
        }

        private const string SNCAPI_VACCOUNT_KEY = "WELCOME_MERCHANT_API_KEY_PLACEHOLDER";
        /// <summary>
        /// Evaluated on each read. Only PRODUCTION gets the live host; both test environments and
        /// any other value get the dev host.
        /// </summary>
        private string SNCAPI_VACCOUNT_URL
        {
            get
            {
                switch (AppMain.AppCore.Instance.getHostEnviroment())
                {
                    case AppMain.AppDefine.HOST_ENVIRONMENT.VMONLTEST:
                    case AppMain.AppDefine.HOST_ENVIRONMENT.INTERNAL_RELAY_TEST:
                        return "https://dev-welcvacc.vaccount-api.example";
                    case AppMain.AppDefine.HOST_ENVIRONMENT.PRODUCTION:
                        return "https://welcvacc.vaccount-api.example";
                    default:
                        return "https://dev-welcvacc.vaccount-api.example";
                }
            }
        }
        /// <summary>
        /// Set only by transport failures, parse exceptions and inside getMerchantBalanceAmount.
        /// Server messages are returned in ObjWelcomeResponse.ret_msg and are not stored here.
        /// </summary>
        private string m_last_error_message = "";

        /// <summary>
        /// Reused by every remote call on this instance. A reply over 4096 bytes makes the copy in
        /// requestWebRest throw, which leads to a null response.
        /// </summary>
        private byte[] m_recv_buf = new byte[4096];

        public int company_level_0_id = 0;
        public int company_level_1_id = 0;
        /// <summary>
        /// The string fields have no initializer, so they stay null in a new instance until
        /// initObj, setObj or loadFromDB runs.
        /// </summary>
        public string company_register_account_bank_name;
        public string company_register_account_num;
        public string company_vaccount_bank_name;
        public string company_vaccount_num;
        public int vaccount_agency_cd = 0;
        /// <summary>
        /// Every remote method checks this first; 0 stops the call before any request is made.
        /// </summary>
        public int banktransfer_agency_cd = 0;

        /// <summary>
        /// Restores every field to 0 or "". loadFromDB calls it first, so a missing row or a failed
        /// connection leaves these defaults rather than older values.
        /// </summary>
        public void initObj()
        {
            company_level_0_id = 0;
            company_level_1_id = 0;
            company_register_account_bank_name = "";
            company_register_account_num = "";
            company_vaccount_bank_name = "";
            company_vaccount_num = "";
            vaccount_agency_cd = 0;
            banktransfer_agency_cd = 0;
        }

        /// <summary>
        /// Copies all eight fields one by one from another instance; a null argument throws.
        /// </summary>
        public void setObj(ObjVAccountWelcomeMerchantManage _obj)
        {
            company_level_0_id = _obj.company_level_0_id;
            company_level_1_id = _obj.company_level_1_id;
            company_register_account_bank_name = _obj.company_register_account_bank_name;
            company_register_account_num = _obj.company_register_account_num;
            company_vaccount_bank_name = _obj.company_vaccount_bank_name;
            company_vaccount_num = _obj.company_vaccount_num;
            vaccount_agency_cd = _obj.vaccount_agency_cd;
            banktransfer_agency_cd = _obj.banktransfer_agency_cd;
        }

        /// <summary>
        /// A null row leaves the fields unchanged. Columns are read by name through KnUtil. If one
        /// read throws, the fields before it keep their new values and the rest keep their old
        /// ones, and the message is passed to AppCore.detectException.
        /// </summary>
        public void setObj(DataRow _dr)
        {
            if (_dr == null)
                return;

            try
            {
                company_level_0_id = KnUtil.getDataRowInt32(_dr, "company_level_0_id");
                company_level_1_id = KnUtil.getDataRowInt32(_dr, "company_level_1_id");
                company_register_account_bank_name = KnUtil.getDataRowString(_dr, "company_register_account_bank_name");
                company_register_account_num = KnUtil.getDataRowString(_dr, "company_register_account_num");
                company_vaccount_bank_name = KnUtil.getDataRowString(_dr, "company_vaccount_bank_name");
                company_vaccount_num = KnUtil.getDataRowString(_dr, "company_vaccount_num");
                vaccount_agency_cd = KnUtil.getDataRowInt32(_dr, "vaccount_agency_cd");
                banktransfer_agency_cd = KnUtil.getDataRowInt32(_dr, "banktransfer_agency_cd");
            }
            catch ( Exception e )
            {
                AppCore.detectException(e.Message, false, false);
            }
        }

        /// <summary>
        /// Runs a stored procedure with the logged-in user's login key and the two company ids, and
        /// copies only the first returned row. Exceptions are passed to AppCore.detectException
        /// rather than rethrown.
        /// </summary>
        public void loadFromDB( int _company_level_0_id , int _company_level_1_id )
        {
            initObj();
            DataTable dt = null;

            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    // If the connection does not open, nothing is read and no error is raised; the
                    // fields keep the values initObj set.
                    if (conn.openDB() == true)
                    {
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey() );
                        conn.addParameter("@_company_level_0_id" , _company_level_0_id );
                        conn.addParameter("@_company_level_1_id" , _company_level_1_id );

                        dt = conn.execDatatableProcedure("ccp_VAccountWelcomeMerchantManage_ObjLoad");
                        if (dt != null && 0 < dt.Rows.Count)
                        {
                            setObj(dt.Rows[0]);
                        }
                    }
                }
            }
            catch ( Exception e )
            {
                AppCore.detectException(e.Message, false, false);
            }
        }

        public string getLastErrorMessage()
        {
            return m_last_error_message;
        }

        /// <summary>
        /// Returns 0 without a request when there is no agency code. Returns -1 when the reply is
        /// missing or unparsable, or when res_data lacks balanceTotAmt. ret_cd is not checked; only
        /// the presence of balanceTotAmt inside res_data matters. Example: res_data
        /// {"balanceTotAmt":"15000"} passes the text 15000 to KnUtil.parseInt32.
        /// </summary>
        public int getMerchantBalanceAmount()
        {
            if (banktransfer_agency_cd == 0)
                return 0;

            string requestUrl = SNCAPI_VACCOUNT_URL + "/welcome_vacc_merchant_balance.aspx";

            StringBuilder sb_post_data = new StringBuilder();
            sb_post_data.Append("req_banktransfer_agency_cd=" + banktransfer_agency_cd.ToString());
            sb_post_data.Append("&tr_cd=remain");
            
            byte[] byteArray = Encoding.UTF8.GetBytes(sb_post_data.ToString());

            Array.Clear(m_recv_buf, 0, m_recv_buf.Length);

            int recv_offset = 0;
            int recv_length = requestWebRest(requestUrl, byteArray, 0, byteArray == null ? 0 : byteArray.Length, ref m_recv_buf, recv_offset);

            ObjWelcomeResponse obj_response = parsingWebResponse(m_recv_buf, recv_length);
            if (obj_response != null && obj_response.res_data != null && 0 < obj_response.res_data.Length)
            {
                JObject objRoot = null;
                // res_data is parsed again as its own JSON object. A failure records the message
                // and falls through to -1.
                try { objRoot = JObject.Parse( obj_response.res_data ); }
                catch (Exception e) { m_last_error_message = e.Message; }
                if (objRoot != null && objRoot["balanceTotAmt"] != null )
                {
                    return KnUtil.parseInt32( objRoot["balanceTotAmt"].ToString() );
                }
            }

            return -1;
        }

        /// <summary>
        /// Without an agency code it returns code 701 and a fixed message. Otherwise it posts
        /// tr_cd=withdraw_request with the amount and the URL-encoded outer reference. It returns
        /// the parsed reply, or null on a transport or parse failure.
        /// </summary>
        public ObjWelcomeResponse reqMerchantWithdrawRequest(int _org_amt, string _outer_ref_id)
        {
            if (banktransfer_agency_cd == 0)
                return new ObjWelcomeResponse("701", "대리점코드 없음", "");
            
            string requestUrl = SNCAPI_VACCOUNT_URL + "/welcome_vacc_merchant_balance.aspx";

            StringBuilder sb_post_data = new StringBuilder();
            sb_post_data.Append("req_banktransfer_agency_cd=" + banktransfer_agency_cd.ToString());
            sb_post_data.Append("&tr_cd=withdraw_request");
            sb_post_data.Append("&orgAmt=" + _org_amt.ToString() );
            sb_post_data.Append("&outerRefId=" + WebUtility.UrlEncode(_outer_ref_id) );

            byte[] byteArray = Encoding.UTF8.GetBytes(sb_post_data.ToString());

            Array.Clear(m_recv_buf, 0, m_recv_buf.Length);

            int recv_offset = 0;
            int recv_length = requestWebRest(requestUrl, byteArray, 0, byteArray == null ? 0 : byteArray.Length, ref m_recv_buf, recv_offset);

            return parsingWebResponse(m_recv_buf, recv_length);
        }

        /// <summary>
        /// Posts tr_cd=withdraw_verify_num_resend for the given tid. A missing agency code yields
        /// code 702 without a request, and a failed transfer or parse yields null.
        /// </summary>
        public ObjWelcomeResponse reqMerchantWithdrawVerifyNumResend(int _tid)
        {
            if (banktransfer_agency_cd == 0)
                return new ObjWelcomeResponse("702", "대리점코드 없음", "");

            string requestUrl = SNCAPI_VACCOUNT_URL + "/welcome_vacc_merchant_balance.aspx";

            StringBuilder sb_post_data = new StringBuilder();
            sb_post_data.Append("req_banktransfer_agency_cd=" + banktransfer_agency_cd.ToString());
            sb_post_data.Append("&tr_cd=withdraw_verify_num_resend" );
            sb_post_data.Append("&tid=" + _tid.ToString() );

            byte[] byteArray = Encoding.UTF8.GetBytes(sb_post_data.ToString());

            Array.Clear(m_recv_buf, 0, m_recv_buf.Length);

            int recv_offset = 0;
            int recv_length = requestWebRest(requestUrl, byteArray, 0, byteArray == null ? 0 : byteArray.Length, ref m_recv_buf, recv_offset);

            return parsingWebResponse(m_recv_buf, recv_length);
        }

        /// <summary>
        /// Posts tr_cd=withdraw_verify with the tid and the URL-encoded verify word. A missing
        /// agency code yields code 703; a failed transfer or parse yields null.
        /// </summary>
        public ObjWelcomeResponse reqMerchantWithdrawVerify(int _tid, string _verify_word)
        {
            if (banktransfer_agency_cd == 0)
                return new ObjWelcomeResponse("703", "대리점코드 없음", "");

            string requestUrl = SNCAPI_VACCOUNT_URL + "/welcome_vacc_merchant_balance.aspx";

            StringBuilder sb_post_data = new StringBuilder();
            sb_post_data.Append("req_banktransfer_agency_cd=" + banktransfer_agency_cd.ToString());
            sb_post_data.Append("&tr_cd=withdraw_verify");
            sb_post_data.Append("&tid=" + _tid.ToString() );
            sb_post_data.Append("&verifyWord=" + WebUtility.UrlEncode(_verify_word) );

            byte[] byteArray = Encoding.UTF8.GetBytes(sb_post_data.ToString());

            Array.Clear(m_recv_buf, 0, m_recv_buf.Length);

            int recv_offset = 0;
            int recv_length = requestWebRest(requestUrl, byteArray, 0, byteArray == null ? 0 : byteArray.Length, ref m_recv_buf, recv_offset);

            return parsingWebResponse(m_recv_buf, recv_length);
        }

        /// <summary>
        /// Returns null for zero bytes, keeping the transport error text, and also for text that
        /// does not parse as a JSON object, storing that exception's message. Any other reply
        /// returns an object in which missing keys read as "".
        /// </summary>
        private ObjWelcomeResponse parsingWebResponse(byte[] _recv_buf, int _recv_len)
        {
            if (_recv_len == 0)
            {
                return null;
            }

            string recv_str = Encoding.UTF8.GetString(_recv_buf, 0, _recv_len);

            if (recv_str != null && 0 < recv_str.Length)
            {
                try
                {
                    ObjWelcomeResponse obj_res = new ObjWelcomeResponse();

                    JObject objRoot = JObject.Parse(recv_str);
                    if (objRoot != null)
                    {
                        obj_res.ret_cd = objRoot["ret_cd"] == null ? "" : objRoot["ret_cd"].ToString();
                        obj_res.ret_msg = objRoot["ret_msg"] == null ? "" : objRoot["ret_msg"].ToString();
                        // ToString gives the JSON text when res_data is an object and the plain
                        // value when it is a string. Either form is what getMerchantBalanceAmount
                        // parses.
                        obj_res.res_data = objRoot["res_data"] == null ? "" : objRoot["res_data"].ToString();
                    }

                    return obj_res;
                }
                catch (Exception e)
                {
                    m_last_error_message = e.Message;
                }
            }
            else
            {
                m_last_error_message = "Empty receive data";
            }

            return null;
        }

        /// <summary>
        /// Returns the number of reply bytes placed in _recv_buf. It returns 0 after any exception,
        /// including the one GetResponse raises for an HTTP error status, and records that
        /// exception's message.
        /// </summary>
        protected int requestWebRest(string _req_url, byte[] _req_body_buf, int _req_body_offset, int _req_body_len, ref byte[] _recv_buf, int _recv_offset)
        {
            HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(_req_url);
            if (httpWebRequest != null)
            {
                httpWebRequest.Method = "POST";
                httpWebRequest.ContentType = "application/x-www-form-urlencoded; charset=utf-8";
                httpWebRequest.Headers.Add("Authorization", SNCAPI_VACCOUNT_KEY);
            }
            httpWebRequest.ContentLength = _req_body_len;

            int recv_total = 0;

            try
            {
                // An empty body never opens the request stream; ContentLength is 0 in that case.
                if (0 < _req_body_len)
                {
                    using (Stream requestStream = httpWebRequest.GetRequestStream())
                    {
                        requestStream.Write(_req_body_buf, _req_body_offset, _req_body_len);
                    }
                }

                using (HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse())
                {
                    Stream responseStream = httpWebResponse.GetResponseStream();

                    //사용하기 위해 초기화 
                    Array.Clear(_recv_buf, _recv_offset, _recv_buf.Length - _recv_offset);

                    byte[] __recv_buf = m_temp_buf;
                    int recv_length = 0;
                    // Reads the reply in chunks of up to 1024 bytes through m_temp_buf and appends
                    // each at recv_total. A Read result of 0 ends the loop. Example: reads of
                    // 1024, 1024 and 10 leave recv_total at 2058.
                    do
                    {
                        Array.Clear(__recv_buf, 0, __recv_buf.Length);
                        recv_length = responseStream.Read(__recv_buf, 0, __recv_buf.Length);
                        if (0 != recv_length)
                        {
                            Array.Copy(__recv_buf, 0, _recv_buf, recv_total, recv_length);
                            recv_total += recv_length;
                        }
                    } while (recv_length > 0);// get a 'read' return value to 0 when after reading the last data.
                }
            }
            catch (Exception e)
            {
                m_last_error_message = e.Message;
                return 0;
            }
            return recv_total;
        }

        private byte[] m_temp_buf = new byte[1024];
    }
}
