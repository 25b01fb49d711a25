/*
 * Keeps a TCP client connection to the sync server on a background thread, logs in with the
 * current user's login key and turns login, order, job-log and shutdown packets into KnNotify
 * notifications. start launches runningLoop, which connects, sends the login and repeatedly reads
 * an 8-byte header. It slides forward one byte at a time until the start marker matches, then
 * reads the announced body and dispatches it by command code. stop and the loop's cleanup share
 * m_conn_socket under m_lock_socket, and all outgoing packets are built in one buffer guarded by
 * m_lock_send.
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
    class ModelSyncServer : KnNotify
    {
        private object m_lock_socket = new object();
        private Socket m_conn_socket = null;
        private string m_sync_server_ip = "";
        private int m_sync_server_port;
        private Thread m_my_thread = null;

        /// <summary>
        /// Set by runningLoop after the login is sent and cleared by stop and at loop end;
        /// sendAlive refuses to send while it is false.
        /// </summary>
        private bool m_is_running;

        #region[RECV]

        private int m_recv_head_length;
        private int m_recv_body_length;
        private ProtocolBase.NETHEAD m_recv_head_packet = new ProtocolBase.NETHEAD();

        /// <summary>
        /// Same size as the header buffer, used as the shift target when a byte is dropped during
        /// resync.
        /// </summary>
        private byte[] m_recv_temp_buffer = new byte[8];
        private byte[] m_recv_head_buffer = new byte[8];
        /// <summary>
        /// Largest body this reader accepts; longer declared lengths are logged and cut to this
        /// size.
        /// </summary>
        private byte[] m_recv_body_buffer = new byte[4096];

        #endregion[RECV]

        #region[SEND]

        private object m_lock_send = new object();
        private ProtocolBase.NETHEAD m_send_head_packet = new ProtocolBase.NETHEAD();
        /// <summary>
        /// Room for one largest body plus an 8-byte header; sendPacket serialises every outgoing
        /// packet here.
        /// </summary>
        private byte[] m_send_temp_buffer = new byte[4096+8];
        private byte[] m_send_data_buffer = new byte[4096+8];

        #endregion[SEND]

        public ModelSyncServer(string _server_ip, int _server_port)
        {
            m_sync_server_ip = _server_ip;
            m_sync_server_port = _server_port;
            m_is_running = false;
        }

        #region[RUNNING_CONTROL]

        /// <summary>
        /// Stops a previous thread first, so each object tracks at most one loop thread.
        /// </summary>
        public void start()
        {
            if (null != m_my_thread)
                stop();

            m_my_thread = new Thread(new ThreadStart(this.runningLoop));
            m_my_thread.Start();
        }
        /// <summary>
        /// Clearing the flag and closing the socket under the lock wakes a Receive blocked in
        /// runningLoop; Abort and a join of up to 5 seconds follow. Exceptions, such as the one
        /// raised when no thread was ever started, are swallowed, and the thread reference is
        /// cleared either way.
        /// </summary>
        public void stop()
        {
            m_is_running = false;
            try
            {
                lock (m_lock_socket)
                {
                    if(null != m_conn_socket)
                    {
                        if(m_conn_socket.Connected)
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
            catch(Exception)
            { }

            m_my_thread = null;
        }
        public void runningLoop()
        {
            // Socket creation and connect happen under the lock so stop never sees a half-built
            // socket. Any connect failure drops the socket and returns, leaving m_is_running false
            // and no read loop running.
            lock (m_lock_socket)
            {
                m_conn_socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                // With a 10000 ms send timeout, a stalled Send throws after 10 seconds and
                // sendData turns that into -1.
                m_conn_socket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.SendTimeout, 10000);
                try
                {
                    System.Net.IPEndPoint remoteEp = new System.Net.IPEndPoint(System.Net.IPAddress.Parse(m_sync_server_ip), m_sync_server_port);
                    m_conn_socket.Connect(remoteEp);
                }
                catch (SocketException)
                {
                    m_conn_socket = null;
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
                // The login is sent before the running flag is set; sendLogin does not check the
                // flag, so it is the only packet that can go out at this point.
                sendLogin();
                m_is_running = true;

                clearRecvData();
                int _recv_len = 0;
                while(m_is_running)
                {
                    // Asks only for the bytes the header buffer lacks: 8 on a fresh packet, 1
                    // after a shift.
                    _recv_len = receiveUntil(m_conn_socket, m_recv_head_buffer, m_recv_head_length, m_recv_head_buffer.Length - m_recv_head_length);
                    if (0 >= _recv_len) break;

                    m_recv_head_length += _recv_len;
                    m_recv_head_packet.parsingBuffer(m_recv_head_buffer, 0);
                    // On a wrong start marker, the first byte is dropped, the other 7 are shifted
                    // left through the temp buffer and the loop reads one more byte. If two stray
                    // bytes precede a real header, two shift-and-read rounds bring the header to
                    // offset 0.
                    if(62237 != m_recv_head_packet.data_soh)
                    {
                        m_recv_head_length--;
                        Array.Copy(m_recv_head_buffer, 1, m_recv_temp_buffer, 0, m_recv_head_length);
                        Array.Copy(m_recv_temp_buffer, 0, m_recv_head_buffer, 0, m_recv_head_length);
                        continue;
                    }

                    // data_len is a ushort, so up to 65535 can be announced. Anything above 4096
                    // is logged and cut to 4096, and the rest of that frame stays in the stream
                    // for the header resync to scan.
                    if (m_recv_body_buffer.Length < m_recv_head_packet.data_len)
                    {
                        KnLog.writeLog(string.Format("RECV_BODY_BUFFER_LENGTH : {0} / RECV_PACKET_LENGTH : {1}", m_recv_body_buffer.Length, m_recv_head_packet.data_len));
                        m_recv_head_packet.data_len = (ushort)m_recv_body_buffer.Length;
                    }

                    _recv_len = receiveUntil(m_conn_socket, m_recv_body_buffer, m_recv_body_length, m_recv_head_packet.data_len - m_recv_body_length);
                    // An empty body reads 0 bytes and is still dispatched; only -1, a closed
                    // connection, ends the loop.
                    if (0 > _recv_len) break;

                    m_recv_body_length += _recv_len;

                    // Handlers run on this thread and must be done with the body buffer before
                    // clearRecvData clears it.
                    onRecvPacket(m_recv_head_packet, m_recv_body_buffer, m_recv_body_length);
                    clearRecvData();
                }
            }
            catch (Exception e)
            {
                // Any exception from the socket or from a handler without its own catch ends the
                // loop here after being reported through KnDevexpressFunc.
                KnDevexpressFunc.detectException(e.Message, false, false);
            }

            // Shutdown failures are ignored here, and the socket reference is dropped in every
            // case.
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
                        { }
                    }

                    m_conn_socket = null;
                }
            }

            m_is_running = false;
        }

        /// <summary>
        /// Repeats Receive until _read_length bytes arrive, because TCP can return fewer per call.
        /// Returns -1 when the peer closes and 0 when _read_length is 0; callers end the loop on
        /// -1, and an empty body read is accepted.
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

        public void onRecvPacket(ProtocolBase.NETHEAD _recv_head, byte[] _recv_body, int _recv_body_len)
        {
            // Unknown command codes are read and discarded.
            switch (_recv_head.data_cmd)
            {
                case 1002:
                    onRecvLoginRes(_recv_head, _recv_body);
                    break;

                case 1101:
                    onRecvJobLog(_recv_head, _recv_body);
                    break;

                case 1201:
                    onRecvOrderAdd(_recv_head, _recv_body);
                    break;

                case 1203:
                    onRecvOrderStateChange(_recv_head, _recv_body);
                    break;

                case 7001:
                    onRecvAlive(_recv_head, _recv_body);
                    break;

                case 9001:
                    onRecvShutdown(_recv_head, _recv_body);
                    break;
            }
        }

        public bool isRunning()
        {
            return m_is_running;
        }

        /// <summary>
        /// Returns 0 with no socket or no buffer, -1 when Send throws, and otherwise the count Send
        /// returns.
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

        public int sendPacket(ProtocolBase.PK_BASE _packet)
        {
            // All packets share m_send_temp_buffer, so building and sending stay inside one lock.
            // A non-positive length from makeNetBuffer sends nothing and returns 0.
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
        /// runningLoop relies on this skipping the isRunning check, since the flag is still false
        /// when the login is sent; the result is true only when Send reported at least one byte.
        /// </summary>
        public bool sendLogin()
        {
            ProtocolCompanyUserPc.PK_LOGIN_REQ _send_packet = new ProtocolCompanyUserPc.PK_LOGIN_REQ();
            _send_packet.m_login_key = AppCore.Instance.getLoginUserLoginKey();

            return (0 < sendPacket(_send_packet));
        }

        /// <summary>
        /// The packet carries the fixed values 321 and 987.
        /// </summary>
        public bool sendAlive()
        {
            if(false == isRunning())
                return false;

            ProtocolCompanyUserPc.PK_ALIVE _send_packet = new ProtocolCompanyUserPc.PK_ALIVE();
            _send_packet.m_data_0 = 321;
            _send_packet.m_data_1 = 987;

            return (0 < sendPacket(_send_packet));
        }

        /// <summary>
        /// Parses the packet without notifying anyone. This handler and onRecvShutdown have no
        /// try/catch, so a parse exception reaches runningLoop's catch and ends the connection.
        /// </summary>
        public void onRecvAlive(ProtocolBase.NETHEAD _recv_head, byte[] _recv_body)
        {
            ProtocolCompanyUserPc.PK_ALIVE _recv_packet = new ProtocolCompanyUserPc.PK_ALIVE();

            if (null == _recv_packet)
                return;

            _recv_packet.parsingNetBuffer(_recv_body, 0);
        }
        public void onRecvShutdown(ProtocolBase.NETHEAD _recv_head, byte[] _recv_body)
        {
            ProtocolCompanyUserPc.PK_SHUTDOWN _recv_packet = new ProtocolCompanyUserPc.PK_SHUTDOWN();

            if (null == _recv_packet)
                return;

            _recv_packet.parsingNetBuffer(_recv_body, 0);

            // Notifies 9001 when the packet carries an empty login key or one equal to this user's
            // key; a shutdown addressed to another user is ignored.
            if ("" == _recv_packet.m_login_key || _recv_packet.m_login_key.Equals(AppCore.Instance.getLoginUserLoginKey()))
                sendNotifyMessage(9001, _recv_packet);
        }

        /// <summary>
        /// Parse failures are logged and no 1002 notification is sent.
        /// </summary>
        public void onRecvLoginRes(ProtocolBase.NETHEAD _recv_head, byte[] _recv_body)
        {
            ProtocolCompanyUserPc.PK_LOGIN_RES _recv_packet = new ProtocolCompanyUserPc.PK_LOGIN_RES();

            try
            {
                _recv_packet.parsingNetBuffer(_recv_body, 0);

                sendNotifyMessage(1002, _recv_packet);
            }
            catch (Exception e)
            {
                KnLog.writeLog(e.Message);
            }
        }
        /// <summary>
        /// Notifies only when data_key is positive; a zero or negative key, or a parse failure,
        /// sends nothing. The two order handlers below apply the same rule to m_order_id.
        /// </summary>
        public void onRecvJobLog(ProtocolBase.NETHEAD _recv_head, byte[] _recv_body)
        {
            ProtocolCompanyUserPc.PK_JOBLOG _recv_packet = new ProtocolCompanyUserPc.PK_JOBLOG();

            try
            {
                _recv_packet.parsingNetBuffer(_recv_body, 0);
                if (0 < _recv_packet.data_key)
                    sendNotifyMessage(1101, _recv_packet);
            }
            catch (Exception e)
            {
                KnLog.writeLog(e.Message);
            }
        }
        public void onRecvOrderAdd(ProtocolBase.NETHEAD _recv_head, byte[] _recv_body)
        {
            ProtocolCompanyUserPc.PK_ORDER_ADD _recv_packet = new ProtocolCompanyUserPc.PK_ORDER_ADD();

            try
            {
                _recv_packet.parsingNetBuffer(_recv_body, 0);
                if(0 < _recv_packet.m_order_id)
                    sendNotifyMessage(1201, _recv_packet);
            }
            catch (Exception e)
            {
                KnLog.writeLog(e.Message);
            }   
        }
        public void onRecvOrderStateChange(ProtocolBase.NETHEAD _recv_head, byte[] _recv_body)
        {
            ProtocolCompanyUserPc.PK_ORDER_STATE_CHANGE _recv_packet = new ProtocolCompanyUserPc.PK_ORDER_STATE_CHANGE();

            try
            {
                _recv_packet.parsingNetBuffer(_recv_body, 0);

                if (0 < _recv_packet.m_order_id)
                    sendNotifyMessage(1203, _recv_packet);
            }
            catch (Exception e)
            {
                KnLog.writeLog(e.Message);
            }
        }
        #endregion[RUNNING_CONTROL]
    }
}
