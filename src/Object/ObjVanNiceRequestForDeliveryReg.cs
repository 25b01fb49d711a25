/*
 * Sends a delivery registration request for a business to a payment VAN REST endpoint and records
 * the outcome. loadFromApiInfo must run first: it reads the endpoint URL, API user and key for a
 * shop and VAN company through ccp_CompanyPaymentVanSetting_ReqApiInfoGet into the m_req_api_*
 * fields. requestDeliveryReg then builds the JSON body and posts it with requestWebRest into the
 * shared m_recv_buf, and parsingWebResponse turns the reply into a bool plus m_last_error_code and
 * m_last_error_message. saveResultToDB stores a response code through
 * ccp_CompanyPaymentVanSetting_ReqApiResSet. The two error fields are written only by failures and
 * by a completed parse, so they can still hold a message from an earlier call.
 */
using System;
using System.Net;
using System.IO;
using System.Text;
using System.Data;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Lanlabex.Utility;

using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Utility;


namespace TelsaVan.CompanyUserPc.Object
{
    // VAN 업체가 나이스페이먼츠 인 경우 배달예약 요청
    class ObjVanNiceRequestForDeliveryReg
    {
        #region member function ...
        //------------------------------------------
        // 마지막 오류 코드 얻기
        //------------------------------------------
        public string getLastErrorCode()
        {
            // Holds the errorCode from the last parsed reply. The missing-URL and exception paths
            // reset it to "", while a transport failure in requestWebRest leaves it as it was.
            return m_last_error_code;
        }

        //------------------------------------------
        // 마지막 오류 메시지 얻기
        //------------------------------------------
        public string getLastErrorMessage()
        {
            // Holds the server's errorMsg, a fixed prompt for a missing URL, or an exception
            // message from loading, parsing or the HTTP call.
            return m_last_error_message;
        }
        #endregion member function ...

        #region osal method ...
        //----------------------------------------
        // 객체 초기화
        //----------------------------------------
        private void initObj()
        {
            // Clears only the endpoint settings; the error fields are kept.
            m_req_api_url = "";
            m_req_api_user = "";
            m_req_api_key = "";
            m_req_api_msg = "";
        }

        /// <summary>
        /// Resets the settings first, so a null row leaves them empty, which loadFromApiInfo then
        /// reports as false.
        /// </summary>
        private void setObj(DataRow _dr)
        {
            initObj();

            if (_dr == null)
                return;

            try
            {
                m_req_api_url = KnUtil.getDataRowString(_dr, "req_api_url");
                m_req_api_user = KnUtil.getDataRowString(_dr, "req_api_user");
                m_req_api_key = KnUtil.getDataRowString(_dr, "req_api_key");
                m_req_api_msg = KnUtil.getDataRowString(_dr, "req_api_msg");
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
            }
        }

        /// <summary>
        /// Returns true only when a non-empty URL was loaded. A missing row, a failed openDB or an
        /// exception all give false, but only the exception path fills the error fields, so a false
        /// with an empty message means no URL came back for that shop.
        /// </summary>
        public bool loadFromApiInfo(int _sel_shop_id, int _van_company_id)
        {
            initObj();

            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB() == true)
                    {
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_shop_id", _sel_shop_id);
                        conn.addParameter("@_van_company_id", _van_company_id);

                        // The procedure is keyed by the login key, the shop id and the VAN company
                        // id, and only the first returned row is used.
                        DataTable _table = conn.execDatatableProcedure("ccp_CompanyPaymentVanSetting_ReqApiInfoGet");
                        if (_table != null && 0 < _table.Rows.Count)
                        {
                            setObj(_table.Rows[0]);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                m_last_error_code = "";
                m_last_error_message = ex.Message;
            }

            return 0 < m_req_api_url.Length;
        }

        /// <summary>
        /// Sends the given response code for the shop and VAN company. The result stays (0, 0, "")
        /// when openDB fails or an exception is caught, and exceptions go to
        /// AppCore.detectException rather than the error fields.
        /// </summary>
        public ObjProcedureResult saveResultToDB(int _sel_shop_id, int _van_company_id, string _res_code)
        {
            ObjProcedureResult _ret_result = new ObjProcedureResult(0, 0, "");

            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB() == true)
                    {
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_shop_id", _sel_shop_id);
                        conn.addParameter("@_van_company_id", _van_company_id);
                        conn.addParameter("@_res_code", _res_code);

                        DataTable _table = conn.execDatatableProcedure("ccp_CompanyPaymentVanSetting_ReqApiResSet");
                        _ret_result.setResult(_table);
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
            }

            return _ret_result;
        }

        private string m_last_error_code = "";
        private string m_last_error_message = "";

        /// <summary>
        /// requestDeliveryReg reads these public fields directly, so assigning them bypasses
        /// loadFromApiInfo.
        /// </summary>
        public string m_req_api_url = "";
        public string m_req_api_user = "";
        public string m_req_api_key = "";
        public string m_req_api_msg = "";

        #endregion osal method ...


        #region API Connect function ...

        //-----------------------------------------------
        // 나이스페이번츠 API 요청
        //-----------------------------------------------
        public bool requestDeliveryReg(string _bizNo, string _bizNoStr, string _bizName, string _repName)
        {
            // 요청 API URL, USER, KEY 확인
            if (0 >= m_req_api_url.Length)
            {
                // An empty URL ends the call before any network work; this is the state after
                // initObj or after a load that found no row.
                m_last_error_code = "";
                m_last_error_message = "요청 API URL 이 없습니다. 환경설정을 확인 해 주십시오";
                return false;
            }

            string _req_api_url = m_req_api_url;
            string _req_api_user = m_req_api_user;
            string _req_api_key = m_req_api_key;

            // The body shape is {"data":{"bizNo":…,"bizNoStr":…,"bizName":…,"repName":…}}. Values
            // go in as given, and a null string becomes a JSON null.
            JObject _req_json_obj = new JObject(
                new JProperty("data",
                    new JObject(
                        new JProperty("bizNo", _bizNo),
                        new JProperty("bizNoStr", _bizNoStr),
                        new JProperty("bizName", _bizName),
                        new JProperty("repName", _repName)
                    )
                )
            );

            // JSON STRING 생성
            string _req_body_json_string = _req_json_obj.ToString();
            // JSON 을 버퍼에 기록
            byte[] _req_body_json_buf = Encoding.UTF8.GetBytes(_req_body_json_string);

            // 응답 버퍼 정리, 오프셋은 0부터
            Array.Clear(m_recv_buf, 0, m_recv_buf.Length);
            // requestWebRest writes the reply starting at index 0 and parsingWebResponse decodes
            // from index 0, so this offset has to stay 0.
            int _recv_offset = 0;

            // API 요청
            int _recv_len = this.requestWebRest(_req_api_url, _req_api_user, _req_api_key
                                                , _req_body_json_buf, 0, _req_body_json_buf.Length
                                                , ref m_recv_buf, _recv_offset
                                                );

            // 응답 확인
            return this.parsingWebResponse(m_recv_buf, _recv_len);
        }

        /// <summary>
        /// Returns false with the error fields untouched when nothing was received, so the message
        /// requestWebRest stored stays visible. Otherwise it decodes the bytes as UTF-8 JSON:
        /// {"status":{"errorCode":"000","errorMsg":"…"}} gives true, a "resCode" object with the
        /// same keys is read the same way when "status" is absent, and a reply with neither key
        /// leaves the code "" and returns false.
        /// </summary>
        private bool parsingWebResponse(byte[] _recv_buf, int _recv_len)
        {
            if (_recv_len == 0)
                return false;

            string _recv_body = Encoding.UTF8.GetString(_recv_buf, 0, _recv_len);

            try
            {
                string _res_code = "";
                string _res_msg = "";

                // A body that is not a JSON object, or a status or resCode value that is not an
                // object, makes Parse throw; the catch then stores the exception message with code
                // "" and returns false.
                JObject _obj = JObject.Parse(_recv_body);
                if (_obj != null)
                {
                    if (_obj["status"] != null)
                    {
                        JObject _status_obj = JObject.Parse(_obj["status"].ToString());
                        if (_status_obj != null)
                        {
                            _res_code = _status_obj["errorCode"] == null ? "" : _status_obj["errorCode"].ToString();
                            _res_msg = _status_obj["errorMsg"] == null ? "" : _status_obj["errorMsg"].ToString();
                        }
                    }
                    else if (_obj["resCode"] != null)
                    {
                        JObject _status_obj = JObject.Parse(_obj["resCode"].ToString());
                        if (_status_obj != null)
                        {
                            _res_code = _status_obj["errorCode"] == null ? "" : _status_obj["errorCode"].ToString();
                            _res_msg = _status_obj["errorMsg"] == null ? "" : _status_obj["errorMsg"].ToString();
                        }
                    }
                }

                m_last_error_code = _res_code;
                m_last_error_message = _res_msg;

                // Success is an exact match on "000"; any other code, including "", is a failure,
                // and the server's message is kept.
                return _res_code.Equals("000");
            }
            catch (Exception ex)
            {
                m_last_error_code = "";
                m_last_error_message = ex.Message;
            }

            return false;
        }

        //----------------------------------------------------
        // REST Post 호출
        //----------------------------------------------------
        protected int requestWebRest(string _req_api_url, string _req_api_user, string _req_api_key
                                     , byte[] _req_body_buf, int _req_body_offset, int _req_body_len
                                     , ref byte[] _recv_buf, int _recv_offset
                                     )
        {
            // 보안 프로토콜 설정 할 것 (TLS 1.2)
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

            // 요청 객체 생성
            HttpWebRequest _web_reg_obj = HttpWebRequest.Create(_req_api_url) as HttpWebRequest;
            // The TLS 1.2 assignment just above changes the static ServicePointManager setting for
            // the whole process, so later requests from any code use it too.
            if (_web_reg_obj != null)
            {
                _web_reg_obj.Method = "POST";
                // The Host header is fixed, so every request presents that host name whatever
                // server the URL names.
                _web_reg_obj.Host = "nicevan.co.kr";
                _web_reg_obj.UserAgent = ".NET";

                _web_reg_obj.ContentType = "application/json; charset=utf-8";   // Post Data 컨텐츠 타입
                // The API user and key travel only as headers; the JSON body carries no
                // credentials.
                _web_reg_obj.Headers.Add("ApiUser", _req_api_user);
                _web_reg_obj.Headers.Add("ApiKey", _req_api_key);
            }

            // ContentLength must equal the number of bytes written below. With a zero length no
            // request stream is opened at all.
            _web_reg_obj.ContentLength = _req_body_len;

            int _recv_ofs = 0;
            try
            {
                // 전송할 BODY 가 있는 경우
                if (0 < _req_body_len)
                {
                    using (Stream _req_stream = _web_reg_obj.GetRequestStream())
                    {
                        _req_stream.Write(_req_body_buf, _req_body_offset, _req_body_len);
                    }
                }

                // 요청 결과 응답
                using (HttpWebResponse _resopnse = _web_reg_obj.GetResponse() as HttpWebResponse)
                {
                    // 응답 스트림
                    Stream _recv_stream = _resopnse.GetResponseStream();

                    Array.Clear(_recv_buf, _recv_offset, (_recv_buf.Length - _recv_offset));
                    // The reply is read in chunks of up to 1024 bytes through m_temp_buf and
                    // appended to _recv_buf, so its total is capped by the 4096-byte m_recv_buf. A
                    // longer reply makes Array.Copy throw, which the catch turns into a return of
                    // 0.
                    byte[] _temp_buf = m_temp_buf;

                    int _temp_len = 0;
                    do
                    {
                        Array.Clear(_temp_buf, 0, _temp_buf.Length);
                        _temp_len = _recv_stream.Read(_temp_buf, 0, _temp_buf.Length);

                        // Read returning 0 marks the end of the stream; the loop condition repeats
                        // the same test.
                        if (_temp_len == 0)
                            break;

                        Array.Copy(_temp_buf, 0, _recv_buf, _recv_ofs, _temp_len);
                        _recv_ofs += _temp_len;

                    } while (_temp_len > 0);
                }
            }
            catch (Exception ex)
            {
                // Any failure, including the WebException that GetResponse raises for an error
                // HTTP status, yields 0, so parsingWebResponse returns false. Only the message is
                // set here; the code keeps its previous value.
                m_last_error_message = ex.Message;
                return 0;
            }
            return _recv_ofs;
        }

        /// <summary>
        /// Both buffers belong to the instance and are reused by every request, so one instance
        /// must not run two requests at once.
        /// </summary>
        private byte[] m_recv_buf = new byte[4096];
        private byte[] m_temp_buf = new byte[1024];

        #endregion API Connect function ...
    }
}
