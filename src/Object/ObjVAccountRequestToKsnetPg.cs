using Lanlabex.Utility;

using Newtonsoft.Json.Linq;

using System;
using System.Net;
using System.IO;
using System.Text;
using System.Windows.Forms;

using TelsaVan.CompanyUserPc.AppMain;

namespace TelsaVan.CompanyUserPc.Object
{
    /// <summary>
    /// Sends virtual account assign and reset requests as form-encoded POSTs under the configured
    /// third-party web URI, and reports whether the JSON reply has resultCode "0000". Each public
    /// method builds the form body and clears the shared receive buffer. requestWebRest then writes
    /// the body, reads the response into that buffer in 1024-byte chunks, and returns the byte
    /// count, which parsingWebResponse decodes as UTF-8 JSON. Failure text goes into
    /// m_last_error_message for getLastErrorMessage. The buffers are instance fields, so concurrent
    /// calls on one instance would share them.
    /// </summary>
    internal class ObjVAccountRequestToKsnetPg
    {
        /// <summary>
        /// Sent as the Authorization header value on every request.
        /// </summary>
        private const string SNCAPI_VACCOUNT_KEY = "YOUR_VACCOUNT_API_KEY";
        /// <summary>
        /// Set from the reply's resultMessage, even on success, or from an exception message. It is
        /// not cleared when a request starts, so a zero-length reply leaves the previous text in
        /// place.
        /// </summary>
        private string m_last_error_message = "";
        public string getLastErrorMessage()
        {
            return this.m_last_error_message;
        }
        /// <summary>
        /// A reply is limited to 4096 bytes. A longer one makes Array.Copy throw inside
        /// requestWebRest, which then returns 0.
        /// </summary>
        private byte[] m_recv_buf = new byte[4096];
        private byte[] m_temp_buf = new byte[1024];

        public bool requestVAccountAssign(int vaccountAgencyCd, string bankCode, string vaccountNum, string assignUserName)
        {
            string url = AppCore.Instance.getWebThirdpartyUri() + "/vacc/ksnetpg/v1/vaccount/assign";

            StringBuilder sb = new StringBuilder();
            // The user name is URL-encoded before joining, so a name containing & or = stays in
            // its form field.
            sb.Append("reqVaccountAgencyCode=" + vaccountAgencyCd.ToString());
            sb.Append("&bankCode=" + bankCode);
            sb.Append("&vaccountNum=" + vaccountNum);
            sb.Append("&userName=" + WebUtility.UrlEncode(assignUserName));

            // ContentLength is taken from this byte array's length, not from the string's
            // character count.
            byte[] reqDataBuf = Encoding.UTF8.GetBytes(sb.ToString());

            Array.Clear(this.m_recv_buf, 0, this.m_recv_buf.Length);
            int prevRecvLen = 0;
            // prevRecvLen of 0 makes requestWebRest clear the whole receive buffer.
            int recvLen = this.requestWebRest(url, reqDataBuf, 0, reqDataBuf.Length, ref this.m_recv_buf, prevRecvLen);
            return this.parsingWebResponse(this.m_recv_buf, recvLen);
        }

        /// <summary>
        /// Builds the same form as the assign request but without the user name field.
        /// </summary>
        public bool requestVAccountReset(int vaccountAgencyCd, string bankCode, string vaccountNum)
        {
            string url = AppCore.Instance.getWebThirdpartyUri() + "/vacc/ksnetpg/v1/vaccount/reset";

            StringBuilder sb = new StringBuilder();
            sb.Append("reqVaccountAgencyCode=" + vaccountAgencyCd.ToString());
            sb.Append("&bankCode=" + bankCode);
            sb.Append("&vaccountNum=" + vaccountNum);

            byte[] reqDataBuf = Encoding.UTF8.GetBytes(sb.ToString());

            Array.Clear(this.m_recv_buf, 0, this.m_recv_buf.Length);
            int prevRecvLen = 0;
            int recvLen = this.requestWebRest(url, reqDataBuf, 0, reqDataBuf.Length, ref this.m_recv_buf, prevRecvLen);
            return this.parsingWebResponse(this.m_recv_buf, recvLen);
        }

        private bool parsingWebResponse(byte[] _recv_buf, int _recv_len)
        {
            // Zero bytes means the request failed or the reply was empty. In that case
            // m_last_error_message is whatever requestWebRest or an earlier call left there.
            if (0 == _recv_len) { return false; }

            string strResult = Encoding.UTF8.GetString(_recv_buf, 0, _recv_len);

            try
            {
                string resultCode = "";
                string resultMessage = "";

                // JObject.Parse throws on text that is not a JSON object, and the catch turns that
                // into false with the parser's message. A missing key yields an empty string.
                JObject responseObj = JObject.Parse(strResult);
                if (null != responseObj)
		        {
                    resultCode = (null == responseObj["resultCode"]) ? "" : responseObj["resultCode"].ToString();
                    resultMessage = (null == responseObj["resultMessage"]) ? "" : responseObj["resultMessage"].ToString();
		        }
                this.m_last_error_message = resultMessage;
                // An exact ordinal match is required. For example, {"resultCode":"0000"} gives
                // true, while "0001" or a missing code gives false.
                return resultCode.Equals("0000");
            }
            catch (Exception ex)
            {
                this.m_last_error_message = ex.Message;
            }
  
            return false;
        }

        protected int requestWebRest(string _req_url, byte[] _req_body_buf, int _req_body_offset, int _req_body_len, ref byte[] _recv_buf, int _recv_offset)
        {           
            HttpWebRequest httpReq = WebRequest.Create(_req_url) as HttpWebRequest;         
            if (null != httpReq)
            {
                httpReq.Method = "POST";
                // The content type and charset match the UTF-8 form body the callers build.
                httpReq.ContentType = "application/x-www-form-urlencoded; charset=utf-8";
                httpReq.Headers.Add("Authorization", ObjVAccountRequestToKsnetPg.SNCAPI_VACCOUNT_KEY);      
            }

            httpReq.ContentLength = _req_body_len;

            int recvLen = 0;
            try
            {
                // With an empty body, the request stream is never opened.
                if (0 < _req_body_len)
                {
                    //서버에 요청 정보를 보내는 부분
                    using (Stream reqStream = httpReq.GetRequestStream())
                    {
                        reqStream.Write(_req_body_buf, _req_body_offset, _req_body_len);                       
                    }
                }

                // HttpWebRequest.GetResponse throws WebException for non-success HTTP statuses, so
                // such replies end in the catch with 0 and their body is never parsed.
                using (HttpWebResponse httpResp = (HttpWebResponse)httpReq.GetResponse())
                {
                    Stream respStream = httpResp.GetResponseStream();

                    Array.Clear(_recv_buf, _recv_offset, _recv_buf.Length - _recv_offset);
                    int readLen = 0;
                    do
                    {
                        Array.Clear(this.m_temp_buf, 0, this.m_temp_buf.Length);
                        // Read returns 0 at the end of the stream, which ends the loop.
                        readLen = respStream.Read(this.m_temp_buf, 0, this.m_temp_buf.Length);
                        if (0 < readLen)
                        {
                            // Chunks are appended in order. For example, a 1500-byte reply arrives
                            // as 1024 plus 476 bytes, giving a recvLen of 1500.
                            Array.Copy(this.m_temp_buf, 0, _recv_buf, recvLen, readLen);
                            recvLen += readLen;
                        }
                    }
                    while (0 < readLen);
                }
            }
            catch (Exception ex)
            {
                this.m_last_error_message = ex.Message;
                return 0;
            }

            return recvLen;
        }   
    }
}
