/*
 * Sends virtual account register and delete requests to a relay as URL-encoded POST bodies and
 * reads back a JSON reply. The relay host depends on the host environment. requestVAccountAssign
 * and requestVAccountReset build the form fields. requestWebRest posts them with an Authorization
 * header and reads the reply into m_recv_buf in 1024-byte chunks. parsingWebResponse then treats
 * ret_cd "0000" as success. Both buffers are instance fields reused by every call, so two calls
 * running at once on one instance would write into the same arrays.
 */
using System;
using System.Net;
using System.IO;
using System.Text;
using TelsaVan.CompanyUserPc.AppMain;
using Newtonsoft.Json.Linq;

namespace TelsaVan.CompanyUserPc.Object
{
    public class ObjVAccountRequestToKsnetSub
    {
        private string m_last_error_message = "";
        /// <summary>
        /// Holds at most 4096 reply bytes. A longer reply makes Array.Copy in requestWebRest throw;
        /// the exception is caught and the result is reported as length 0.
        /// </summary>
        private byte[] m_recv_buf = new byte[4096];
        /// <summary>
        /// Scratch buffer for each Read of the response stream; it is cleared before every read.
        /// </summary>
        private byte[] m_temp_buf = new byte[1024];

        private const string SNCAPI_VACCOUNT_KEY = "YOUR_AUTHORIZATION_KEY";
        /// <summary>
        /// PRODUCTION selects the production host, while TEST, STAGE and any other value select the
        /// dev host. Callers append /ksnet_vac.aspx.
        /// </summary>
        private string SNCAPI_VACCOUNT_URL
        {
            get
            {
                switch (AppCore.Instance.getHostEnviroment())
                {
                case AppDefine.HOST_ENVIRONMENT.PRODUCTION:
                    return "https://vaccount-relay.example";

                case AppDefine.HOST_ENVIRONMENT.TEST:
                case AppDefine.HOST_ENVIRONMENT.STAGE:
                default:
                    return "https://dev-vaccount-relay.example";
                }
            }
        }

        public string getLastErrorMessage()
        {
            return m_last_error_message;
        }

        public bool requestVAccountAssign(
            long _vacc_req_nid,
            int _vaccount_agency_cd,
            string _vacc_account_bank_code,
            string _vacc_account_num,
            int _assign_user_type_cd,
            int _assign_user_id,
            string _assign_user_name,
            string _assign_user_use_purpose,
            string _req_id,
            ObjVAccount.VACCOUNT_TYPE_CD _vaccount_type_cd
        )
        {
            string req_url = this.SNCAPI_VACCOUNT_URL + "/ksnet_vac.aspx";

            StringBuilder request_body_fmt = new StringBuilder();
            #region MyRegion
            // tr_cd=vacc_reg selects registration. Text fields are URL-encoded, numbers are
            // written with ToString, and the type enum is sent as its integer value.
            request_body_fmt.Append("vacc_req_nid=" + _vacc_req_nid.ToString());
            request_body_fmt.Append("&req_vaccount_agency_cd=" + _vaccount_agency_cd.ToString());
            request_body_fmt.Append("&tr_cd=vacc_reg");
            request_body_fmt.Append("&vacc_account_bank_code=" + WebUtility.UrlEncode(_vacc_account_bank_code));
            request_body_fmt.Append("&vacc_account_num=" + WebUtility.UrlEncode(_vacc_account_num));
            request_body_fmt.Append("&assign_user_type_cd=" + _assign_user_type_cd.ToString());
            request_body_fmt.Append("&assign_user_id=" + _assign_user_id.ToString());
            request_body_fmt.Append("&assign_user_name=" + WebUtility.UrlEncode(_assign_user_name));
            request_body_fmt.Append("&_assign_user_use_purpose=" + WebUtility.UrlEncode(_assign_user_use_purpose));
            request_body_fmt.Append("&req_id=" + WebUtility.UrlEncode(_req_id));
            request_body_fmt.Append("&vaccount_type_cd=" + ((int)_vaccount_type_cd).ToString());

            byte[] request_buf = System.Text.Encoding.UTF8.GetBytes(request_body_fmt.ToString());
            #endregion

            // Cleared so that bytes from an earlier, longer reply are not left after the new one
            // in the shared buffer.
            Array.Clear(m_recv_buf, 0, m_recv_buf.Length);
            int recv_offset = 0;
            int response = this.requestWebRest(req_url, request_buf, 0, request_buf.Length, ref m_recv_buf, recv_offset);

            return parsingWebResponse(m_recv_buf, response);
        }

        public bool requestVAccountReset(
            int _vaccount_agency_cd,
            string _vacc_account_bank_code,
            string _vacc_account_num,
            string _req_id,
            ObjVAccount.VACCOUNT_TYPE_CD _vaccount_type_cd
        )
        {
            string req_url = this.SNCAPI_VACCOUNT_URL + "/ksnet_vac.aspx";

            StringBuilder request_body_fmt = new StringBuilder();
            #region MyRegion
            // Delete request: vacc_req_nid is fixed at 0, tr_cd is vacc_del, and the holder fields
            // are sent as keys with empty values.
            request_body_fmt.Append("vacc_req_nid=0");
            request_body_fmt.Append("&req_vaccount_agency_cd=" + _vaccount_agency_cd.ToString());
            request_body_fmt.Append("&tr_cd=vacc_del");
            request_body_fmt.Append("&vacc_account_bank_code=" + WebUtility.UrlEncode(_vacc_account_bank_code));
            request_body_fmt.Append("&vacc_account_num=" + WebUtility.UrlEncode(_vacc_account_num));
            request_body_fmt.Append("&assign_user_type_cd=");
            request_body_fmt.Append("&assign_user_id=");
            request_body_fmt.Append("&assign_user_name=");
            request_body_fmt.Append("&_assign_user_use_purpose=");
            request_body_fmt.Append("&req_id=" + WebUtility.UrlEncode(_req_id));
            request_body_fmt.Append("&vaccount_type_cd=" + ((int)_vaccount_type_cd).ToString());

            byte[] request_buf = System.Text.Encoding.UTF8.GetBytes(request_body_fmt.ToString());
            #endregion

            Array.Clear(m_recv_buf, 0, m_recv_buf.Length);
            int recv_offset = 0;
            int response = this.requestWebRest(req_url, request_buf, 0, request_buf.Length, ref m_recv_buf, recv_offset);

            return parsingWebResponse(m_recv_buf, response);
        }

        /// <summary>
        /// Returns false and writes no new message when nothing was read, so the exception text
        /// stored by requestWebRest remains. Otherwise ret_msg is stored even on success. Missing
        /// keys become empty strings, so a reply without ret_cd fails.
        /// </summary>
        private bool parsingWebResponse(byte[] _recv_buf, int _recv_len)
        {
            if (0 == _recv_len)
            {
                return false;
            }

            // UTF-8 문자열
            string recv_from_server = System.Text.Encoding.UTF8.GetString(_recv_buf, 0, _recv_len);

            try
            {
                string ret_cd = "";
                string ret_msg = "";

                // Invalid JSON, or a top level that is not an object, throws here and lands in the
                // catch, which stores the parser's message.
                JObject rss = JObject.Parse(recv_from_server);
                if (null != rss)
                {
                    ret_cd = (null == rss["ret_cd"] ? "" : rss["ret_cd"].ToString());
                    ret_msg = (null == rss["ret_msg"] ? "" : rss["ret_msg"].ToString());
                }

                m_last_error_message = ret_msg;

                return ret_cd.Equals("0000");
            }
            catch (Exception excep)
            {
                m_last_error_message = excep.Message;
            }

            return false;
        }
        
        /// <summary>
        /// Returns the number of bytes read, or 0 when sending, receiving or copying throws. A
        /// non-success HTTP status makes GetResponse throw a WebException, which also yields 0.
        /// </summary>
        protected int requestWebRest(string _req_url, byte[] _req_body_buf, int _req_body_offset, int _req_body_len, ref byte[] _recv_buf, int _recv_offset)
        {
            int length = 0;

            HttpWebRequest http_request = (HttpWebRequest)WebRequest.Create(_req_url);
            if (null != http_request)
            {
                http_request.Method = "POST";
                http_request.ContentType = "application/x-www-form-urlencoded; charset=utf-8";
                http_request.Headers.Add("Authorization", SNCAPI_VACCOUNT_KEY);
            }

            // ContentLength has to be set before GetRequestStream opens the body stream.
            http_request.ContentLength = _req_body_len;
            int resp_length = 0;

            try
            {
                // POST할 데이터를 Request객체에 씁니다.
                if (0 < _req_body_len)
                {
                    using (Stream stm = http_request.GetRequestStream())
                    {
                        stm.Write(_req_body_buf, _req_body_offset, _req_body_len);
                    }
                }

                // 요청에 대한 응답을 받아옵니다.
                using (HttpWebResponse wR = (HttpWebResponse)http_request.GetResponse())
                {
                    System.IO.Stream wRs = wR.GetResponseStream();

                    Array.Clear(_recv_buf, _recv_offset, _recv_buf.Length - _recv_offset);

                    byte[] temp_buf = this.m_temp_buf;
                    // Reads until Read returns 0. For example, a 1500-byte reply read as 1024 and
                    // then 476 bytes is copied to offsets 0 and 1024, giving a length of 1500.
                    do
                    {
                        Array.Clear(temp_buf, 0, temp_buf.Length);
                        resp_length = wRs.Read(temp_buf, 0, temp_buf.Length);
                        if (0 != resp_length)
                        {
                            Array.Copy(temp_buf, 0, _recv_buf, length, resp_length);

                            // 전체 길이를 증가 시킨다.
                            length += resp_length;
                        }
                    } while (0 < resp_length);
                }
            }
            catch(Exception excep)
            {
                m_last_error_message = excep.Message;
                return 0;
            }

            return length;
        }
    }
}
