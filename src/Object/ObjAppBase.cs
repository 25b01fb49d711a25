/*
 * Performs a blocking HTTP GET and copies the response body into a caller-supplied byte array,
 * returning the number of bytes received. Failures are caught rather than thrown: the exception
 * message is stored as the last error message and 0 is returned. Subclasses can get the 4 KB
 * receive buffer to use as the destination.
 */
using System;
using System.IO;
using System.Windows.Forms;
namespace TelsaVan.CompanyUserPc.Object
{
    public class ObjAppBase
    {
        /// <summary>
        /// Only the latest failure text is kept, and requestWebRest does not clear it on success.
        /// </summary>
        private string m_last_error_message = "";

        private byte[] m_recv_buf = new byte[4 * 1024];
        /// <summary>
        /// Scratch buffer reused by every read in requestWebRest rather than allocated per call.
        /// </summary>
        private byte[] m_temp_buf = new byte[1 * 1024];
        public ObjAppBase()
        {

        }

        protected byte[] getRecvBuffer()
        {
            return m_recv_buf;
        }

        public void setLastErrorMessage(string _last_error_message)
        {
            m_last_error_message = _last_error_message;
        }

        public string getLastErrorMessage()
        {
            return m_last_error_message;
        }

        protected int requestWebRest(string _req_url, byte[] _req_body_buf, int _req_body_offset, int _req_body_len, ref byte[] _recv_buf, int _recv_offset)
        {

            var req = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(_req_url);

            if (req != null)
            {
                req.Method = "GET";
                req.ContentType = "application/x-www-form-urlencoded; charset=utf-8";
            }

            req.ContentLength = _req_body_len;

            int recv_len = 0;

            try
            {
                // The body is written only when a length is given; with 0 no request stream is
                // opened.
                if (0 < _req_body_len)
                {
                    using (Stream stream = req.GetRequestStream())
                    {
                        stream.Write(_req_body_buf, _req_body_offset, _req_body_len);
                    }
                }

                using (var res = (System.Net.HttpWebResponse)req.GetResponse())
                {
                    var stream = res.GetResponseStream();

                    // Zeroes the destination from the offset onward so bytes from an earlier,
                    // longer response don't trail the new data.
                    Array.Clear(_recv_buf, _recv_offset, _recv_buf.Length - _recv_offset);

                    byte[] tmp_recv_buf = m_temp_buf;
                    int recvlen = 0;
                    // Appends chunks of up to 1 KB at recv_len until Read returns 0; for example,
                    // a 2500-byte body could arrive as 1024, 1024 and 452, leaving recv_len at
                    // 2500.
                    do
                    {
                        Array.Clear(tmp_recv_buf, 0, tmp_recv_buf.Length);

                        recvlen = stream.Read(tmp_recv_buf, 0, tmp_recv_buf.Length);

                        if (0 != recvlen)
                        {
                            System.Array.Copy(tmp_recv_buf, 0, _recv_buf, recv_len, recvlen);
                            recv_len += recvlen;
                        }
                    } while (recvlen > 0);
                }
            }
            catch (Exception ex)
            {
                m_last_error_message = ex.Message;

                // An empty body also yields 0, so a caller can tell failure apart only by checking
                // the error message.
                return 0;
            }

            return recv_len;
        }
    }
}
