/*
 * Posts virtual-account registration and deletion requests to one request page on an
 * environment-chosen host and reports each outcome as a bool. Both public methods send the same
 * nine form fields in the same order; the tr_cd field tells the page which action to take.
 * requestWebRest posts the UTF-8 body with a fixed Authorization header into the shared
 * m_recv_buf. parsingWebResponse accepts only a JSON ret_cd of "0000". The reply message or any
 * exception text is kept for getLastErrorMessage, and each call's reply overwrites the last in the
 * same buffers.
 */
using System;
using Lanlabex.Utility;
using System.Net;
using System.IO;
using System.Text;
using Newtonsoft.Json.Linq;

namespace TelsaVan.CompanyUserPc.Object
{
    public class ObjVAccountRequestToWelcome
    {
        private const string SNCAPI_VACCOUNT_KEY = "WELCOME_VACC_API_KEY_PLACEHOLDER";
        /// <summary>
        /// Only the host is chosen here, on every read; callers append the page path. Both test
        /// environments and any unlisted environment get the dev host.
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
        /// Holds ret_msg from the latest parsed reply, or a caught exception's message. On a failed
        /// transfer the parser returns early, so the transport error text is what remains.
        /// </summary>
        private string m_last_error_message = "";

        public string getLastErrorMessage()
        {
            return m_last_error_message;
        }

        /// <summary>
        /// One reply at a time is copied here from offset 0. Replies over 4096 bytes make the copy
        /// throw, so the call reports failure.
        /// </summary>
        private byte[] m_recv_buf = new byte[4096];

        /// <summary>
        /// Sends tr_cd=vacc_reg with assign_user_mem_guid present but empty, while the reset call
        /// fills that field from its argument. Strings are URL-encoded and the enum is sent as its
        /// integer value. Returns true only when ret_cd is "0000".
        /// </summary>
        public bool requestVAccountAssign(
            int _vaccount_agency_cd, 
            int _assign_user_type_cd,
            int _assign_user_id, 
            string _assign_user_name, 
            string _assign_user_use_purpose,
            string _req_id,
            ObjVAccount.VACCOUNT_TYPE_CD _vaccount_type_cd)
        {
            // Both public methods post to this same page; only tr_cd and the guid value differ in
            // their bodies.
            string requestUrl = SNCAPI_VACCOUNT_URL + "/welcome_vacc_request.aspx";

            StringBuilder sb_post_data = new StringBuilder();
            sb_post_data.Append("req_vaccount_agency_cd=" + _vaccount_agency_cd.ToString());
            sb_post_data.Append("&tr_cd=vacc_reg");
            sb_post_data.Append("&assign_user_type_cd=" + _assign_user_type_cd.ToString());
            sb_post_data.Append("&assign_user_id=" + _assign_user_id.ToString());
            sb_post_data.Append("&assign_user_name=" + WebUtility.UrlEncode(_assign_user_name));
            sb_post_data.Append("&assign_user_use_purpose=" + WebUtility.UrlEncode(_assign_user_use_purpose));
            sb_post_data.Append("&assign_user_mem_guid=");
            sb_post_data.Append("&req_id=" + WebUtility.UrlEncode(_req_id));
            sb_post_data.Append("&vaccount_type_cd=" + ((int)_vaccount_type_cd).ToString() );

            byte[] byteArray = Encoding.UTF8.GetBytes(sb_post_data.ToString());

            Array.Clear(m_recv_buf, 0, m_recv_buf.Length);

            int recv_offset = 0;
            int recv_length = requestWebRest(requestUrl, byteArray, 0, byteArray == null ? 0 : byteArray.Length, ref m_recv_buf, recv_offset);

            return parsingWebResponse(m_recv_buf, recv_length);
        }

        /// <summary>
        /// Sends tr_cd=vacc_del together with the caller's member guid and request id. All outcomes
        /// follow requestVAccountAssign: false for a transport failure, an empty reply, bad JSON or
        /// any code other than "0000".
        /// </summary>
        public bool requestVAccountReset(int _vaccount_agency_cd, int _assign_user_type_cd, int _assign_user_id, string _assign_user_name, string _assign_user_use_purpose, string _assign_user_mem_guid , string _req_id, ObjVAccount.VACCOUNT_TYPE_CD _vaccount_type_cd)
        {
            string requestUrl = SNCAPI_VACCOUNT_URL + "/welcome_vacc_request.aspx";

            StringBuilder sb_post_data = new StringBuilder();
            sb_post_data.Append("req_vaccount_agency_cd=" + _vaccount_agency_cd.ToString());
            sb_post_data.Append("&tr_cd=vacc_del");
            sb_post_data.Append("&assign_user_type_cd=" + _assign_user_type_cd.ToString());
            sb_post_data.Append("&assign_user_id=" + _assign_user_id.ToString());
            sb_post_data.Append("&assign_user_name=" + WebUtility.UrlEncode(_assign_user_name));
            sb_post_data.Append("&assign_user_use_purpose=" + WebUtility.UrlEncode(_assign_user_use_purpose));
            sb_post_data.Append("&assign_user_mem_guid=" + WebUtility.UrlEncode(_assign_user_mem_guid));
            sb_post_data.Append("&req_id=" + WebUtility.UrlEncode(_req_id));
            sb_post_data.Append("&vaccount_type_cd=" + ((int)_vaccount_type_cd).ToString());

            byte[] byteArray = Encoding.UTF8.GetBytes(sb_post_data.ToString());

            Array.Clear(m_recv_buf, 0, m_recv_buf.Length);

            int recv_offset = 0;
            int recv_length = requestWebRest(requestUrl, byteArray, 0, byteArray == null ? 0 : byteArray.Length, ref m_recv_buf, recv_offset);

            return parsingWebResponse(m_recv_buf, recv_length);
        }

        /// <summary>
        /// Returns false at once on zero bytes, keeping the error text from requestWebRest.
        /// Otherwise the UTF-8 text is parsed as a JSON object. Missing keys read as "", so a reply
        /// lacking ret_cd fails. A parse exception's message is stored and false is returned.
        /// </summary>
        private bool parsingWebResponse(byte[] _recv_buf, int _recv_len)
        {
            if (_recv_len == 0)
            {
                return false;
            }

            string recv_str = Encoding.UTF8.GetString(_recv_buf, 0, _recv_len);

            try
            {
                string strRetCd = "";
                string strRetMsg = "";

                JObject objRoot = JObject.Parse(recv_str);
                if (objRoot != null)
                {
                    strRetCd = objRoot["ret_cd"] == null ? "" : objRoot["ret_cd"].ToString();
                    strRetMsg = objRoot["ret_msg"] == null ? "" : objRoot["ret_msg"].ToString();
                }

                // Set before the code check, so a successful call also leaves the server's message
                // here.
                m_last_error_message = strRetMsg;

                if (strRetCd.Equals("0000") == true)
                {
                    return true;
                }
            }
            catch (Exception e)
            {
                m_last_error_message = e.Message;
            }
            return false;
        }

        /// <summary>
        /// Returns the number of bytes copied into _recv_buf, or 0 after any exception, whose
        /// message is stored. GetResponse throws on an HTTP error status, so such replies also give
        /// 0.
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
                // A zero-length body skips the request stream; ContentLength is already 0.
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
                    // Copies reply chunks of up to 1024 bytes through m_temp_buf and appends each
                    // at recv_total until Read returns 0. Example: reads of 1024 then 200 give a
                    // total of 1224.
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
