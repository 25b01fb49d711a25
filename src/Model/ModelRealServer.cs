/*
 * Runs one TCP client connection to the real-time server on its own thread, sends a login, then
 * reads framed packets and turns the known ones into KnNotify notifications. start launches
 * runningLoop, which connects, logs in and repeatedly reads a 16-byte header. It slides forward
 * one byte at a time until the start marker matches, then reads the announced body and dispatches
 * it by command code in onRecvPacket. stop and the loop's own cleanup share m_conn_socket under
 * m_lock_socket, and all sends go through one buffer guarded by m_lock_send.
 */
using System;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using Lanlabex.Utility;
using Callalio.PcLibrary;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Protocol;

namespace TelsaVan.CompanyUserPc.Model
{
    class ModelRealServer : KnNotify
    {
        private object m_lock_socket = new object();
        private Socket m_conn_socket = null;
        private string m_sync_server_ip = "";
        private int m_sync_server_port;
        private Thread m_my_thread = null;

        /// <summary>
        /// Set by runningLoop after the login is sent and cleared by stop and at loop end; every
        /// send helper except sendLogin refuses to send while it is false.
        /// </summary>
        private bool m_is_running;

        #region[RECV]

        /// <summary>
        /// Bytes already held in the head and body buffers; clearRecvData resets both to 0 after
        /// each packet.
        /// </summary>
        private int m_recv_head_length;
        private int m_recv_body_length;
        private ProtocolRealServerBase.NETHEAD m_recv_head_packet = new ProtocolRealServerBase.NETHEAD();

        /// <summary>
        /// Same size as the head buffer, used as the shift target when a byte is dropped during
        /// resync.
        /// </summary>
        private byte[] m_recv_temp_buffer = new byte[16];
        private byte[] m_recv_head_buffer = new byte[16];
        private byte[] m_recv_body_buffer = new byte[40960];

        #endregion[RECV]

        #region[SEND]

        private object m_lock_send = new object();
        private ProtocolRealServerBase.NETHEAD m_send_head_packet = new ProtocolRealServerBase.NETHEAD();
        /// <summary>
        /// Room for one largest body plus a 16-byte header; sendPacket serialises every outgoing
        /// packet into it.
        /// </summary>
        private byte[] m_send_temp_buffer = new byte[40960 + 16];
        private byte[] m_send_data_buffer = new byte[40960 + 16];

        #endregion[SEND]

        public ModelRealServer(string _server_ip, int _server_port)
        {
            m_sync_server_ip = _server_ip;
            m_sync_server_port = _server_port;
            m_is_running = false;
        }

        #region[RUNNING_CONTROL]

        /// <summary>
        /// Stops any earlier thread first, so each object tracks at most one loop thread.
        /// </summary>
        public void start()
        {
            if (null != m_my_thread)
                stop();

            m_my_thread = new Thread(new ThreadStart(this.runningLoop));
            m_my_thread.Start();
        }
        /// <summary>
        /// Clearing the flag and shutting the socket under the lock makes a Receive blocked in
        /// runningLoop return or fail, so the loop can end; Abort and a join of up to 5 seconds
        /// follow. Exceptions, such as the one raised when no thread was ever started, are
        /// swallowed, and the thread reference is cleared either way.
        /// </summary>
        public void stop()
        {
            m_is_running = false;
            try
            {
                lock (m_lock_socket)
                {
                    if (null != m_conn_socket)
                    {
                        if (m_conn_socket.Connected)
                        {
                            m_conn_socket.Shutdown(SocketShutdown.Both);
                            m_conn_socket.Disconnect(false);
                        }

                        m_conn_socket = null;
                    }
                }

                m_my_thread.Abort();
                m_my_thread.Join(5000);
            }
            catch (Exception)
            { }

            m_my_thread = null;
        }
        public void runningLoop()
        {
            // The socket is created and connected under the lock so stop never sees a half-built
            // one. On a failed connect the socket is dropped and the method returns with
            // m_is_running false and no read loop started.
            lock (m_lock_socket)
            {
                m_conn_socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                // A 10000 ms send timeout makes a Send on a stalled connection throw after 10
                // seconds, which sendData turns into -1.
                m_conn_socket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.SendTimeout, 10000);
                try
                {
                    System.Net.IPEndPoint remoteEp = new System.Net.IPEndPoint(System.Net.IPAddress.Parse(m_sync_server_ip), m_sync_server_port);
                    m_conn_socket.Connect(remoteEp);
                }
                catch (SocketException)
                {
                    m_conn_socket = null;
                    m_is_running = false;
                    return;
                }
                catch (Exception)
                {
                    m_conn_socket = null;
                    return;
                }
            }

            try
            {
                // The login goes out before m_is_running becomes true; sendLogin does not check
                // the flag, so it is the only packet that can be sent at this point.
                sendLogin();
                m_is_running = true;

                clearRecvData();
                int _recv_len = 0;
                while (m_is_running)
                {
                    // Asks only for the bytes the head buffer still lacks: 16 on a fresh packet, 1
                    // after a resync shift.
                    _recv_len = receiveUntil(m_conn_socket, m_recv_head_buffer, m_recv_head_length, m_recv_head_buffer.Length - m_recv_head_length);
                    if (0 >= _recv_len) break;

                    m_recv_head_length += _recv_len;
                    m_recv_head_packet.parsingBuffer(m_recv_head_buffer, 0);
                    // On a wrong start marker, the first byte is dropped, the other 15 are shifted
                    // left and the loop reads one more byte. With three stray bytes before a real
                    // header, three shift-and-read rounds bring the header to offset 0.
                    if (5507 != m_recv_head_packet.data_soh)
                    {
                        m_recv_head_length--;
                        Array.Copy(m_recv_head_buffer, 1, m_recv_temp_buffer, 0, m_recv_head_length);
                        Array.Copy(m_recv_temp_buffer, 0, m_recv_head_buffer, 0, m_recv_head_length);
                        continue;
                    }

                    // A declared length above 40960 is cut to 40960; the rest of that frame stays
                    // in the stream and is then scanned by the header resync.
                    if (m_recv_body_buffer.Length < m_recv_head_packet.data_len)
                        m_recv_head_packet.data_len = m_recv_body_buffer.Length;

                    _recv_len = receiveUntil(m_conn_socket, m_recv_body_buffer, m_recv_body_length, m_recv_head_packet.data_len - m_recv_body_length);
                    // A zero-length body reads 0 bytes and is still dispatched; only -1, a closed
                    // connection, ends the loop.
                    if (0 > _recv_len) break;

                    m_recv_body_length += _recv_len;

                    // Handlers run on this thread and must finish with the body buffer before
                    // clearRecvData wipes it for the next packet.
                    onRecvPacket(m_recv_head_packet, m_recv_body_buffer, m_recv_body_length);
                    clearRecvData();
                }
            }
            catch (Exception e)
            {
                // Errors from the socket or a handler, which may include one raised when stop
                // closes the socket under a pending Receive, are logged and end the loop.
                KnLog.writeLog(e.Message);
                m_is_running = false;
            }

            // stop may already have nulled the socket under the same lock, in which case nothing
            // is left to close.
            lock (m_lock_socket)
            {
                if (null != m_conn_socket)
                {
                    if (m_conn_socket.Connected)
                    {
                        try
                        {
                            m_conn_socket.Shutdown(SocketShutdown.Both);
                            m_conn_socket.Disconnect(false);
                        }
                        catch (Exception)
                        {
                            m_is_running = false;
                            m_conn_socket = null;
                        }
                    }

                    m_conn_socket = null;
                }
            }

            m_is_running = false;
        }

        /// <summary>
        /// Repeats Receive until _read_length bytes arrive, because TCP can return fewer per call.
        /// Returns -1 when the peer closes and 0 when _read_length is 0; the body read ends the
        /// loop only on -1.
        /// </summary>
        public int receiveUntil(Socket _read_socket, byte[] _buffer, int _offset, int _read_length)
        {
            int _left_len;
            int _read_len;
            int _total_len;

            _left_len = _read_length;
            _total_len = 0;
            while (0 < _left_len)
            {
                _read_len = _read_socket.Receive(_buffer, _offset, _left_len, SocketFlags.None);
                if (0 >= _read_len) return -1;
                _left_len -= _read_len;
                _offset += _read_len;
                _total_len += _read_len;
            }
            return _total_len;
        }

        private void clearRecvData()
        {
            m_recv_head_length = 0;
            m_recv_body_length = 0;

            Array.Clear(m_recv_head_buffer, 0, m_recv_head_buffer.Length);
            Array.Clear(m_recv_body_buffer, 0, m_recv_body_buffer.Length);
            m_recv_head_packet.init();
        }

        public void onRecvPacket(ProtocolRealServerBase.NETHEAD _recv_head, byte[] _recv_body, int _recv_body_len)
        {
            // Commands not listed here are read and discarded.
            switch(_recv_head.data_cmd)
            {
                case 1103:
                    onRecvLoginRes(_recv_head, _recv_body);
                    break;

                case 1133:
                    onRecvDriverLocatePacket(_recv_head, _recv_body);
                    break;

                case 1134:
                    onRecvDriverLocateSimplePacket(_recv_head, _recv_body);
                    break;
            }
        }

        public bool isRunning()
        {
            return m_is_running;
        }

        /// <summary>
        /// Returns 0 when there is no socket or no buffer, -1 when Send throws, and otherwise the
        /// byte count Send reports.
        /// </summary>
        public int sendData(byte[] _send_buffer, int _send_len)
        {
            if (null == m_conn_socket)
                return 0;

            int _send_result;
            if (null != m_conn_socket && null != _send_buffer)
            {
                try
                {
                    _send_result = m_conn_socket.Send(_send_buffer, 0, _send_len, SocketFlags.None);
                }
                catch
                {
                    _send_result = -1;
                }
            }
            else return 0;

            return _send_result;
        }

        public int sendPacket(ProtocolRealServerBase.PK_BASE _packet)
        {
            // All packets share m_send_temp_buffer, so building and sending stay inside one lock
            // to keep two threads from overwriting each other's bytes. A non-positive length from
            // makeNetBuffer sends nothing and returns 0.
            lock (m_lock_send)
            {
                byte[] _temp_buffer = getSendTempBuffer();
                int _send_len = _packet.makeNetBuffer(_temp_buffer);
                if (0 < _send_len)
                    return sendData(_temp_buffer, _send_len);
            }

            return 0;
        }

        public byte[] getSendTempBuffer()
        {
            return m_send_temp_buffer;
        }

        public byte[] getSendDataBuffer()
        {
            return m_send_data_buffer;
        }

        /// <summary>
        /// Notifies listeners with code 1101 and the outgoing packet before sending it; the result
        /// is true only if Send reported at least one byte.
        /// </summary>
        public bool sendLogin()
        {
            ProtocolRealServerCompanyUser.PK_LOGIN_TO_SERVER _send_packet = new ProtocolRealServerCompanyUser.PK_LOGIN_TO_SERVER();
            _send_packet.login_key = AppCore.Instance.getLoginUserLoginKey();
            
            sendNotifyMessage(1101, _send_packet);
            return (0 < sendPacket(_send_packet));
        }

        public bool sendAlive()
        {
            if (false == isRunning())
                return false;

            ProtocolRealServerCompanyUser.PK_ALIVE_CHECK_TO_SERVER _send_packet = new ProtocolRealServerCompanyUser.PK_ALIVE_CHECK_TO_SERVER();
            _send_packet.login_key = AppCore.Instance.getLoginUserLoginKey();
            return (0 < sendPacket(_send_packet));
        }
        public bool sendDriverLocateBegin()
        {
            if (false == isRunning())
                return false;

            ProtocolRealServerCompanyUser.PK_DRIVER_LOCATE_BEGIN_TO_SERVER _send_packet = new ProtocolRealServerCompanyUser.PK_DRIVER_LOCATE_BEGIN_TO_SERVER();
            return (0 < sendPacket(_send_packet));
        }
        public bool sendDriverLocateEnd()
        {
            if (false == isRunning())
                return false;

            ProtocolRealServerCompanyUser.PK_DRIVER_LOCATE_END_TO_SERVER _send_packet = new ProtocolRealServerCompanyUser.PK_DRIVER_LOCATE_END_TO_SERVER();
            return (0 < sendPacket(_send_packet));
        }

        /// <summary>
        /// A parse failure still produces a 1103 notification, with msg_head set to "Exception" and
        /// msg_body set to the error text, so listeners always get a login answer.
        /// </summary>
        public void onRecvLoginRes(ProtocolRealServerBase.NETHEAD _recv_head, byte[] _recv_body)
        {
            ProtocolRealServerCompanyUser.PK_LOGIN_RESULT_TO_CLIENT _recv_packet = new ProtocolRealServerCompanyUser.PK_LOGIN_RESULT_TO_CLIENT();

            try
            {
                _recv_packet.parsingNetBuffer(_recv_body, 0);

                sendNotifyMessage(1103, _recv_packet);

            }
            catch (Exception e)
            {
                _recv_packet.msg_head = "Exception";
                _recv_packet.msg_body = e.Message;

                sendNotifyMessage(1103, _recv_packet);
            }
        }
        /// <summary>
        /// Parse failures are only logged and produce no notification; the 1134 handler below works
        /// the same way.
        /// </summary>
        public void onRecvDriverLocatePacket(ProtocolRealServerBase.NETHEAD _recv_head, byte[] _recv_body)
        {
            ProtocolRealServerCompanyUser.PK_DRIVER_LOCATE_TO_CLIENT _recv_packet = new ProtocolRealServerCompanyUser.PK_DRIVER_LOCATE_TO_CLIENT();

            try
            {
                _recv_packet.parsingNetBuffer(_recv_body, 0);

                sendNotifyMessage(1133, _recv_packet);
            }
            catch (Exception e)
            {
                KnLog.writeLog(e.Message);
            }
        }
        public void onRecvDriverLocateSimplePacket(ProtocolRealServerBase.NETHEAD _recv_head, byte[] _recv_body)
        {
            ProtocolRealServerCompanyUser.PK_DRIVER_LOCATE_TO_CLIENT_SIMPLE _recv_packet = new ProtocolRealServerCompanyUser.PK_DRIVER_LOCATE_TO_CLIENT_SIMPLE();

            try
            {
                _recv_packet.parsingNetBuffer(_recv_body, 0);

                sendNotifyMessage(1134, _recv_packet);
            }
            catch (Exception e)
            {
                KnLog.writeLog(e.Message);
            }
        }
        #endregion[RUNNING_CONTROL]
    }
}
