/*
 * Sends virtual-account assign and delete requests as form-encoded POSTs to two paths under the
 * third-party base URI from AppCore, and reports each outcome as a bool. Both methods send eleven
 * fields in the same order. requestWebRest posts the UTF-8 body with a fixed Authorization header
 * and fills the shared m_recv_buf. parsingWebResponse then treats a JSON resultCode of "0000" as
 * the only success. The reply's resultMessage, or any exception text, is kept for
 * getLastErrorMessage. Replies on one instance overwrite each other in the same buffers.
 */
using System;
using Lanlabex.Utility;
using System.Net;
using System.IO;
using System.Text;
using Newtonsoft.Json.Linq;
using TelsaVan.CompanyUserPc.AppMain;

namespace TelsaVan.CompanyUserPc.Object
{
    public class ObjVAccountRequestToPayStory
    {
        /// <summary>
        /// Sent unchanged as the Authorization header of both requests.
        /// </summary>
        private const string SNCAPI_VACCOUNT_KEY = "PAYSTORY_VACC_API_KEY_PLACEHOLDER";
        /// <summary>
        /// Holds resultMessage from the latest parsed reply, or the text of the latest caught
        /// exception. A failed transfer leaves its exception text here, because the parser returns
        /// early on a zero length.
        /// </summary>
        private string m_last_error_message = "";

        public string getLastErrorMessage()
        {
            return m_last_error_message;
        }

        /// <summary>
        /// Reused by both requests for the whole reply. A reply over 4096 bytes makes the copy in
        /// requestWebRest throw, which turns the call into a false result.
        /// </summary>
        private byte[] m_recv_buf = new byte[4096];

        /// <summary>
        /// Text values (bank code, account number, user names, memo) are URL-encoded and numbers
        /// are sent as digits; _limit_seq goes out under reqVaccountMemGuid. Returns true only for
        /// a "0000" resultCode. False covers a transport failure, an empty reply, unparsable JSON
        /// and any other code.
        /// </summary>
        public bool requestVAccountAssign(
            int _vaccount_agency_cd, 
            int _vaccount_type_cd, 
            string _bank_cd, 
            string _vaccount_no, 
            long _limit_seq, 
            int _req_user_id, 
            string _req_user_name, 
            int _assign_user_type_cd,
            int _assign_user_id, 
            string _assign_user_name, 
            string _memo )
        {
            // The base URI is fetched from AppCore on each call rather than held in a field.
            string __api_url = AppCore.Instance.getWebThirdpartyUri() + "/vacc/paystory/v1/vaccount/assign";
            
            StringBuilder sb_post_data = new StringBuilder();
            sb_post_data.Append("reqVaccountAgencyCode=" + _vaccount_agency_cd.ToString());
            sb_post_data.Append("&rqVaccountTypeCode=" + _vaccount_type_cd.ToString());
            sb_post_data.Append("&reqVaccountBankCode=" + WebUtility.UrlEncode(_bank_cd));
            sb_post_data.Append("&reqVaccountNo=" + WebUtility.UrlEncode(_vaccount_no));
            sb_post_data.Append("&reqVaccountMemGuid=" + _limit_seq.ToString());
            sb_post_data.Append("&reqUserId=" + _req_user_id.ToString());
            sb_post_data.Append("&reqUserName=" + WebUtility.UrlEncode(_req_user_name));
            sb_post_data.Append("&assignUserTypeCode=" + _assign_user_type_cd);
            sb_post_data.Append("&assignUserId=" + _assign_user_id.ToString());
            sb_post_data.Append("&assignUserName=" + WebUtility.UrlEncode(_assign_user_name));
            sb_post_data.Append("&assign_memo=" + WebUtility.UrlEncode(_memo));

            byte[] byteArray = Encoding.UTF8.GetBytes(sb_post_data.ToString());

            Array.Clear(m_recv_buf, 0, m_recv_buf.Length);

            int recv_offset = 0;
            int recv_length = requestWebRest(__api_url, byteArray, 0, byteArray == null ? 0 : byteArray.Length, ref m_recv_buf, recv_offset);

            return parsingWebResponse(m_recv_buf, recv_length);
        }

        /// <summary>
        /// Posts the same eleven fields to the delete path. The assign-side parameter and field
        /// names, including assign_memo, are used here too. The outcome rules match
        /// requestVAccountAssign.
        /// </summary>
        public bool requestVAccountReset(
            int _vaccount_agency_cd, 
            int _vaccount_type_cd, 
            string _bank_cd, 
            string _vaccount_no, 
            long _limit_seq, 
            int _req_user_id, 
            string _req_user_name,
            int _assign_user_type_cd,
            int _assign_user_id,
            string _assign_user_name,
            string _memo )
        {
            string __api_url = AppCore.Instance.getWebThirdpartyUri() + "/vacc/paystory/v1/vaccount/delete";

            StringBuilder sb_post_data = new StringBuilder();
            sb_post_data.Append("reqVaccountAgencyCode=" + _vaccount_agency_cd.ToString());
            sb_post_data.Append("&reqVaccountTypeCode=" + _vaccount_type_cd.ToString());
            sb_post_data.Append("&reqVaccountBankCode=" + WebUtility.UrlEncode(_bank_cd));
            sb_post_data.Append("&reqVaccountNo=" + WebUtility.UrlEncode(_vaccount_no));
            sb_post_data.Append("&reqVaccountMemGuid=" + _limit_seq.ToString());
            sb_post_data.Append("&reqUserId=" + _req_user_id.ToString());
            sb_post_data.Append("&reqUserName=" + WebUtility.UrlEncode(_req_user_name));
            sb_post_data.Append("&assignUserTypeCode=" + _assign_user_type_cd.ToString());
            sb_post_data.Append("&assignUserId=" + _assign_user_id.ToString());
            sb_post_data.Append("&assignUserName=" + WebUtility.UrlEncode(_assign_user_name));
            sb_post_data.Append("&assign_memo=" + WebUtility.UrlEncode(_memo));

            byte[] byteArray = Encoding.UTF8.GetBytes(sb_post_data.ToString());

            Array.Clear(m_recv_buf, 0, m_recv_buf.Length);

            int recv_offset = 0;
            int recv_length = requestWebRest(__api_url, byteArray, 0, byteArray == null ? 0 : byteArray.Length, ref m_recv_buf, recv_offset);

            return parsingWebResponse(m_recv_buf, recv_length);
        }

        /// <summary>
        /// Zero bytes return false at once. Otherwise the UTF-8 text must parse as a single JSON
        /// object; anything else throws, and the catch stores its message. A missing resultCode
        /// becomes "", which fails the "0000" test. Example:
        /// {"resultCode":"0000","resultMessage":"OK"} returns true and leaves "OK" as the last
        /// message.
        /// </summary>
        private bool parsingWebResponse( byte[] _recv_buf , int _recv_len )
        {
            if ( _recv_len == 0 )
            {
                return false;
            }

            string recv_str = Encoding.UTF8.GetString( _recv_buf , 0 , _recv_len );

            try
            {
                string strRetCd = "";
                string strRetMsg = "";

                JObject objRoot = JObject.Parse(recv_str);
                if (objRoot != null)
                {
                    strRetCd = objRoot["resultCode"] == null ? "" : objRoot["resultCode"].ToString();
                    strRetMsg = objRoot["resultMessage"] == null ? "" : objRoot["resultMessage"].ToString();
                }

                // Written before the success check, so a successful call also replaces the last
                // message.
                m_last_error_message = strRetMsg;

                if ( strRetCd.Equals("0000") == true )
                {
                    return true;
                }
            }
            catch ( Exception e )
            {
                m_last_error_message = e.Message;
            }
            return false;
        }

        /// <summary>
        /// Posts a form-encoded body and returns the count of reply bytes copied into _recv_buf.
        /// Any exception, including one from an HTTP error status raised by GetResponse, is caught;
        /// its message is stored and 0 is returned.
        /// </summary>
        protected int requestWebRest( string _req_url , byte[] _req_body_buf, int _req_body_offset, int _req_body_len, ref byte[] _recv_buf , int _recv_offset )
        {
            HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(_req_url);
            if (httpWebRequest != null)
            {
                httpWebRequest.Method = "POST";
                httpWebRequest.ContentType = "application/x-www-form-urlencoded; charset=utf-8";
                httpWebRequest.Headers.Add("Authorization", SNCAPI_VACCOUNT_KEY );
            }
            httpWebRequest.ContentLength = _req_body_len;

            int recv_total = 0;

            try
            {
                // With a zero-length body the request stream is never opened, matching the
                // ContentLength of 0 set above.
                if (0 < _req_body_len)
                {
                    using ( Stream requestStream = httpWebRequest.GetRequestStream() )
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
                    // Each pass clears m_temp_buf, reads up to 1024 bytes and appends them at
                    // recv_total. A Read result of 0 marks the end of the reply. Example: a
                    // 1500-byte reply might arrive as 1024 then 476, leaving recv_total at 1500.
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
