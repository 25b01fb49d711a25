using System;
using System.IO;
using System.Net;

namespace TelsaVan.CompanyUserPc.Controller
{
    /// <summary>
    /// Base of the controllers that talk to outside delivery platforms: sends one prepared web
    /// request and reads the whole answer into a receive buffer, keeping the last error text.
    /// </summary>
    public abstract class ControllerExternApiBase
    {
        private const int RECV_BUFFER_SIZE = 65536;

        private byte[] m_recv_buffer = new byte[RECV_BUFFER_SIZE];
        private string m_last_error_message = "";


        public byte[] getRecvBuffer()
        {
            return m_recv_buffer;
        }


        public string getLastErrorMessage()
        {
            return m_last_error_message;
        }


        /// <summary>
        /// 요청 전송 및 응답 수신
        /// Writes _send_len bytes of _send_buffer from _send_offset as the body, then reads the
        /// answer into _recv_buffer from _recv_offset, growing the buffer when needed. Returns the
        /// number of bytes read, 0 on failure (the reason is in getLastErrorMessage).
        /// </summary>
        protected int requestWebRest(HttpWebRequest _req, byte[] _send_buffer, int _send_offset, int _send_len, ref byte[] _recv_buffer, int _recv_offset)
        {
            m_last_error_message = "";

            if (null == _req)
            {
                m_last_error_message = "요청을 만들 수 없습니다.";
                return 0;
            }

            try
            {
                _req.Timeout = 30000;
                _req.ContentLength = (null == _send_buffer) ? 0 : _send_len;
                if (null != _send_buffer && 0 < _send_len)
                {
                    using (Stream send_stream = _req.GetRequestStream())
                    {
                        send_stream.Write(_send_buffer, _send_offset, _send_len);
                    }
                }

                using (HttpWebResponse res = (HttpWebResponse)_req.GetResponse())
                {
                    using (Stream recv_stream = res.GetResponseStream())
                    {
                        if (null == _recv_buffer)
                        {
                            _recv_buffer = new byte[RECV_BUFFER_SIZE];
                        }

                        int total = 0;
                        while (true)
                        {
                            if (_recv_buffer.Length <= _recv_offset + total)
                            {
                                Array.Resize(ref _recv_buffer, _recv_buffer.Length * 2);
                            }

                            int read = recv_stream.Read(_recv_buffer, _recv_offset + total, _recv_buffer.Length - _recv_offset - total);
                            if (0 >= read)
                            {
                                break;
                            }
                            total += read;
                        }

                        m_recv_buffer = _recv_buffer;
                        if (0 == total)
                        {
                            m_last_error_message = "응답 데이터가 없습니다.";
                        }
                        return total;
                    }
                }
            }
            catch (Exception e)
            {
                m_last_error_message = e.Message;
            }

            return 0;
        }
    }
}
