/*
 * Sends virtual-account assign, reset and delete requests to an HTTP service and reports whether
 * each succeeded. Each public request method builds a form-encoded body, clears the shared receive
 * buffer and posts the body through requestWebRest. It then hands the received bytes to
 * parsingWebResponse, which reads a JSON reply and treats ret_cd "0000" as success. The service
 * address is chosen per call from the host environment, and every request carries the fixed key in
 * the Authorization header. Failures leave their text for getLastErrorMessage, and the buffers and
 * that message live on the instance, so calls on one instance share state.
 */
using System;
using System.Net;
using System.Text;
using System.IO;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace TelsaVan.CompanyUserPc.Object
{
    // 가상계좌 발급요청하는 클래스
    public class ObjVAccountRequestToKicc
    {
        private const string SNCAPI_VACCOUNT_KEY = "YOUR_VACCOUNT_API_KEY";
        /// <summary>
        /// Evaluated on every access: DEVELOP and TEST map to the development host, PRODUCTION to
        /// the HTTPS host, and any other environment falls back to development.
        /// </summary>
        private string SNCAPI_VACCOUNT_URL
        {
            get
            {
                TelsaVan.CompanyUserPc.AppMain.AppDefine.HOST_ENVIRONMENT t_host_env = AppMain.AppCore.Instance.getHostEnviroment();
                if (t_host_env == AppMain.AppDefine.HOST_ENVIRONMENT.DEVELOP || t_host_env == AppMain.AppDefine.HOST_ENVIRONMENT.TEST)
                {
                    return "http://dev-vaccount.example";
                }
                if (t_host_env == AppMain.AppDefine.HOST_ENVIRONMENT.PRODUCTION)
                {
                    return "https://vaccount.example";
                }
                return "http://dev-vaccount.example";
            }
        }

        /// <summary>
        /// Overwritten by each transport failure and by the ret_msg of each parsed reply,
        /// successful ones included, so read it right after the call that set it.
        /// </summary>
        private string m_last_error_message = "";
        /// <summary>
        /// requestWebRest copies the entire response body into this array, and only the first
        /// recv_len bytes are parsed.
        /// </summary>
        private byte[] m_recv_buf = new byte[4096]; // 수신버퍼
        /// <summary>
        /// Chunk buffer: each Stream.Read fills up to 1024 bytes here before they are appended to
        /// the receive buffer.
        /// </summary>
        private byte[] m_temp_buf = new byte[1024]; // 수신 임시 버퍼

        // 지난 오류 메시지를 반환한다.
        public string getLastErrorMessage()
        {
            return m_last_error_message;
        }

        // 가상계좌 배정 발급 요청
        // easypay_request.aspx 에
        // req_vaccount_agency_cd // 가상계좌발급기관
        // tr_cd        // 00101000  // 공통전문코드
        // vacct_account    // 가상계좌번호
        // 로 요청
        public bool requestVAccountAssign(int _vaccount_agency_cd, string _vacct_account, int _assign_user_type_cd, int _assign_user_id, string _assign_user_name, string _assign_user_use_purpose, string _req_id, ObjVAccount.VACCOUNT_TYPE_CD _vaccount_type_cd)
        {
            // Names, purpose and req_id are URL-encoded because they may hold spaces, ampersands
            // or non-ASCII text; the numeric fields need no encoding.
            string url = SNCAPI_VACCOUNT_URL + "/easypay_request.aspx";
            StringBuilder s_body_data = new StringBuilder();
            s_body_data.Append("req_vaccount_agency_cd=" + _vaccount_agency_cd.ToString());
            s_body_data.Append("&tr_cd=00101000");
            s_body_data.Append("&vacct_account=" + _vacct_account.ToString());
            s_body_data.Append("&assign_user_type_cd=" + _assign_user_type_cd.ToString());
            s_body_data.Append("&assign_user_id=" + _assign_user_id.ToString());
            s_body_data.Append("&assign_user_name=" + WebUtility.UrlEncode(_assign_user_name));
            s_body_data.Append("&assign_user_use_purpose=" + WebUtility.UrlEncode(_assign_user_use_purpose));
            // org_cno is sent empty here; only requestVAccountDelete gives it a value.
            s_body_data.Append("&org_cno=");
            s_body_data.Append("&req_id=" + WebUtility.UrlEncode(_req_id));
            s_body_data.Append("&vaccount_type_cd=" + ((int)_vaccount_type_cd).ToString());
            // UTF-8 matches the charset declared in the Content-Type that requestWebRest sets.
            byte[] body_buf = Encoding.UTF8.GetBytes(s_body_data.ToString());

            // Cleared so bytes from an earlier reply can't trail the new one; requestWebRest
            // clears it again from recv_offset.
            Array.Clear(m_recv_buf, 0, m_recv_buf.Length);
            int recv_offset = 0;
            int recv_len = this.requestWebRest(url, body_buf, 0, body_buf.Length, ref m_recv_buf, recv_offset);

            return this.parsingWebResponse(m_recv_buf, recv_len);
        }

        // 가상계좌 재배정 발급 요청
        // URL로 요청
        public bool requestVAccountReset(int _vaccount_agency_cd, string _vacct_account, string _req_id, ObjVAccount.VACCOUNT_TYPE_CD _vaccount_type_cd)
        {
            // Reset sends the same tr_cd and account as an assign, but with every assignee field
            // left empty.
            string url = SNCAPI_VACCOUNT_URL + "/easypay_request.aspx";
            StringBuilder s_body_data = new StringBuilder();
            s_body_data.Append("req_vaccount_agency_cd=" + _vaccount_agency_cd.ToString());
            s_body_data.Append("&tr_cd=00101000");
            s_body_data.Append("&vacct_account=" + _vacct_account.ToString());
            s_body_data.Append("&assign_user_type_cd=");
            s_body_data.Append("&assign_user_id=");
            s_body_data.Append("&assign_user_name=");
            s_body_data.Append("&assign_user_use_purpose=");
            s_body_data.Append("&org_cno=");
            s_body_data.Append("&req_id=" + WebUtility.UrlEncode(_req_id));
            s_body_data.Append("&vaccount_type_cd=" + ((int)_vaccount_type_cd).ToString());
            byte[] body_buf = Encoding.UTF8.GetBytes(s_body_data.ToString());

            Array.Clear(m_recv_buf, 0, m_recv_buf.Length);
            int recv_offset = 0;
            int recv_len = this.requestWebRest(url, body_buf, 0, body_buf.Length, ref m_recv_buf, recv_offset);

            return this.parsingWebResponse(m_recv_buf, recv_len);

        }

        // 가상계좌 삭제 요청
        // URL로 요청
        // easypay_request.aspx 에
        //  req_vaccount_agency_cd    // 가상계좌발급기관
        //  tr_cd     // 00201000  // 가상계좌 삭제
        //  org_cno   // 가상계좌번호
        // 로 요청
        public bool requestVAccountDelete(int _vaccount_agency_cd, string _del_cno, string _req_id, ObjVAccount.VACCOUNT_TYPE_CD _vaccount_type_cd)
        {
            // Delete uses tr_cd 00201000 and names the account through org_cno; vacct_account is
            // not sent at all.
            string url = SNCAPI_VACCOUNT_URL + "/easypay_request.aspx";
            StringBuilder s_body_data = new StringBuilder();
            s_body_data.Append("req_vaccount_agency_cd=" + _vaccount_agency_cd.ToString());
            s_body_data.Append("&tr_cd=00201000");
            s_body_data.Append("&assign_user_type_cd=");
            s_body_data.Append("&assign_user_id=");
            s_body_data.Append("&assign_user_name=");
            s_body_data.Append("&assign_user_use_purpose=");
            s_body_data.Append("&org_cno=" + _del_cno);
            s_body_data.Append("&req_id=" + _req_id);
            s_body_data.Append("&vaccount_type_cd=" + ((int)_vaccount_type_cd).ToString());
            byte[] body_buf = Encoding.UTF8.GetBytes(s_body_data.ToString());

            Array.Clear(m_recv_buf, 0, m_recv_buf.Length);
            int recv_offset = 0;
            int recv_len = this.requestWebRest(url, body_buf, 0, body_buf.Length, ref m_recv_buf, recv_offset);

            return this.parsingWebResponse(m_recv_buf, recv_len);
        }

        // 결과를 파싱처리.
        private bool parsingWebResponse(byte[] _recv_buf, int _recv_len)
        {
            // Zero means requestWebRest failed or got an empty body; any message it left is kept.
            if (_recv_len == 0)
            {
                return false;
            }

            string jsonString = Encoding.UTF8.GetString(_recv_buf, 0, _recv_len);
            try
            {
                // 응답 파싱 처리
                string ret_cd = "";
                string ret_msg = "";
                // Parse throws on invalid JSON or a non-object root, and the catch turns that into
                // false with the parser's message.
                JObject jsonObj = JObject.Parse(jsonString);
                if (jsonObj != null)
                {
                    // Missing keys become empty strings, so a reply without ret_cd fails. For
                    // example, {"ret_cd":"0000","ret_msg":"OK"} returns true and leaves "OK" as
                    // the last message.
                    ret_cd = jsonObj["ret_cd"] == null ? "" : jsonObj["ret_cd"].ToString();
                    ret_msg = jsonObj["ret_msg"] == null ? "" : jsonObj["ret_msg"].ToString();
                }
                this.m_last_error_message = ret_msg;
                return ret_cd.Equals("0000");
            }
            catch (Exception _e)
            {
                this.m_last_error_message = _e.Message;
            }
            return false;
        }

        // 서버 통신 처리
        protected int requestWebRest(string _req_url, byte[] _req_body_buf, int _req_body_offset, int _req_body_len, ref byte[] _recv_buf, int _recv_offset)
        {
            // (1) 요청객체 생성
            HttpWebRequest request = WebRequest.Create(_req_url) as HttpWebRequest;
            if (request != null)
            {
                // Form POST; the key goes into Authorization as-is, with no scheme prefix.
                request.Method = "POST";
                request.ContentType = "application/x-www-form-urlencoded; charset=utf-8";
                request.Headers.Add("Authorization", SNCAPI_VACCOUNT_KEY);
            }
            // Must equal the number of bytes written below, or HttpWebRequest rejects the request.
            request.ContentLength = _req_body_len;
            int recv_acc_len = 0;
            try
            {
                // (2) 요청스트림 생성 후 요청전문 작성
                if (0 < _req_body_len)
                {
                    // Skipped for an empty body, so no request stream is opened then.
                    using (Stream s_stream = request.GetRequestStream())
                    {
                        s_stream.Write(_req_body_buf, _req_body_offset, _req_body_len);
                    }
                }

                // (3) 요청응답 받아옴
                using (HttpWebResponse response = request.GetResponse() as HttpWebResponse)
                {
                    // Reads chunks until Read returns 0 at end of stream. For example, reads of
                    // 1024, 1024 and 452 bytes leave recv_acc_len at 2500.
                    Stream s_stream = response.GetResponseStream();
                    Array.Clear(_recv_buf, _recv_offset, _recv_buf.Length - _recv_offset);
                    byte[] buf = m_temp_buf;
                    int read_len = 0;
                    do
                    {
                        Array.Clear(buf, 0, buf.Length);
                        read_len = s_stream.Read(buf, 0, buf.Length);
                        if (0 != read_len)
                        {
                            // Each chunk is appended at recv_acc_len, counted from the start of
                            // the array; every caller passes recv_offset 0.
                            Array.Copy(buf, 0, _recv_buf, recv_acc_len, read_len);
                            recv_acc_len += read_len;
                        }
                    } while (0 < read_len);
                }
            }
            catch (Exception _e)
            {
                // Network errors, non-success HTTP statuses (GetResponse throws WebException for
                // those) and copy errors all end here and yield 0, which parsingWebResponse treats
                // as failure.
                this.m_last_error_message = _e.Message;
                return 0;
            }
            return recv_acc_len;
        }
    }
}
