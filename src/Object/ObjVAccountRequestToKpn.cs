/*
 * Posts virtual-account registration and deletion requests as UTF-8 form bodies to a remote API
 * and reports each outcome as a bool. Each public method builds its form, hands it to
 * requestWebRest, which posts it with a fixed Authorization header and copies the reply into the
 * shared m_recv_buf, then parsingWebResponse reads the JSON ret_cd and ret_msg. Only a ret_cd of
 * "0000" counts as success. The reply message, or the text of any caught exception, is kept for
 * getLastErrorMessage. Calls on one instance reuse the same buffers, so each reply overwrites the
 * previous one.
 */
using System;
using Lanlabex.Utility;
using System.Net;
using System.IO;
using System.Text;
using Newtonsoft.Json.Linq;

namespace TelsaVan.CompanyUserPc.Object
{
    public class ObjVAccountRequestToKpn
    {
        /// <summary>
        /// Evaluated on every read. Both test environments and any unlisted environment get the
        /// stage endpoint; only PRODUCTION gets the live one.
        /// </summary>
        private string SNCAPI_VACCOUNT_URL
        {
            get
            {
                switch(AppMain.AppCore.Instance.getHostEnviroment())
                {
                    case AppMain.AppDefine.HOST_ENVIRONMENT.VMONLTEST:
                    case AppMain.AppDefine.HOST_ENVIRONMENT.INTERNAL_RELAY_TEST:
                        return "https://stage-kpn.vaccount-api.example/KpnKcfAPI.aspx";
                    case AppMain.AppDefine.HOST_ENVIRONMENT.PRODUCTION:
                        return "https://kpn.vaccount-api.example/KpnKcfAPI.aspx";
                    default:
                        return "https://stage-kpn.vaccount-api.example/KpnKcfAPI.aspx";
                }
            }
        }

        private const string SNCAPI_VACCOUNT_KEY = "KPN_API_KEY_PLACEHOLDER";
        /// <summary>
        /// Holds ret_msg from the latest parsed reply, or the message of an exception from posting
        /// or parsing.
        /// </summary>
        private string m_last_error_message = "";

        public string getLastErrorMessage()
        {
            return m_last_error_message;
        }

        /// <summary>
        /// Receives a whole reply at offset 0. A reply longer than 4096 bytes makes the copy in
        /// requestWebRest throw, and the call is then handled as an empty reply.
        /// </summary>
        private byte[] m_recv_buf = new byte[4096];

        /// <summary>
        /// Sends trCd=vacc_reg. The user name is URL-encoded; the numeric codes and the enum's
        /// integer value go in as plain digits. Returns true only when the reply's ret_cd is
        /// "0000".
        /// </summary>
        public bool requestVAccountAssign(int vaccountAgencyCd , int assignUserTypeCd , int assignUserId , string assignUserName , ObjVAccount.VACCOUNT_TYPE_CD vaccountTypeCd )
        {
            StringBuilder sb_post_data = new StringBuilder();
            sb_post_data.Append("vaccountAgencyCd=" + vaccountAgencyCd.ToString());
            sb_post_data.Append("&trCd=vacc_reg");
            sb_post_data.Append("&assignUserTypeCd=" + assignUserTypeCd.ToString());
            sb_post_data.Append("&assignUserId=" + assignUserId.ToString());
            sb_post_data.Append("&assignUserName=" + WebUtility.UrlEncode(assignUserName));
            sb_post_data.Append("&vaccountTypeCd=" + ( (int)vaccountTypeCd ).ToString() );

            byte[] byteArray = Encoding.UTF8.GetBytes(sb_post_data.ToString());

            Array.Clear(m_recv_buf, 0, m_recv_buf.Length);

            int __recv_offset = 0;
            int recv_length = requestWebRest(SNCAPI_VACCOUNT_URL, byteArray, 0, byteArray == null ? 0 : byteArray.Length, ref m_recv_buf, __recv_offset);

            return parsingWebResponse(m_recv_buf, recv_length);
        }

        /// <summary>
        /// Sends trCd=vacc_del for one account number with a reason, both URL-encoded. The result
        /// follows the same rules as requestVAccountAssign.
        /// </summary>
        public bool requestVAccountReset(int vaccountAgencyCd , string vacnNo , string vacnIsnCncnRsn , ObjVAccount.VACCOUNT_TYPE_CD vaccountTypeCd )
        {
            StringBuilder sb_post_data = new StringBuilder();
            sb_post_data.Append("vaccountAgencyCd=" + vaccountAgencyCd.ToString());
            sb_post_data.Append("&trCd=vacc_del");
            sb_post_data.Append("&vaccountNum=" + WebUtility.UrlEncode(vacnNo) );
            sb_post_data.Append("&delReson=" + WebUtility.UrlEncode(vacnIsnCncnRsn));
            sb_post_data.Append("&vaccountTypeCd=" + ((int)vaccountTypeCd).ToString());

            byte[] byteArray = Encoding.UTF8.GetBytes(sb_post_data.ToString());

            Array.Clear(m_recv_buf, 0, m_recv_buf.Length);

            int __recv_offset = 0;
            int recv_length = requestWebRest(SNCAPI_VACCOUNT_URL, byteArray, 0, byteArray == null ? 0 : byteArray.Length, ref m_recv_buf, __recv_offset);

            return parsingWebResponse(m_recv_buf, recv_length);
        }

        /// <summary>
        /// A zero length returns false without touching m_last_error_message, so the exception text
        /// stored by requestWebRest stays readable. Otherwise the bytes are decoded as UTF-8 and
        /// parsed as one JSON object. A missing key reads as "", so a reply without ret_cd fails.
        /// Malformed or non-object JSON throws, and its message becomes the last error.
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
                    strRetCd = objRoot["ret_cd"] == null ? "" : objRoot["ret_cd"].ToString();
                    strRetMsg = objRoot["ret_msg"] == null ? "" : objRoot["ret_msg"].ToString();
                }

                // Stored on success too, so after a true result getLastErrorMessage returns the
                // server's message.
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
        /// Returns the number of reply bytes written into _recv_buf. It returns 0 after any
        /// exception, whose message it records. An HTTP error status makes GetResponse throw, so
        /// that case also ends in 0.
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
                // An empty body skips opening the request stream; ContentLength is already 0 for
                // that case.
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
                    // Reads up to 1024 bytes at a time through m_temp_buf and appends them at
                    // recv_total. For a 2500-byte reply the reads might return 1024, 1024 and 452;
                    // the next read returns 0, which ends the loop with recv_total at 2500.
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
