/*
 * Keeps one TCP connection to a telephony server on a background thread. start launches
 * runningLoop, which connects, sends a login packet, then reads framed packets until the peer
 * closes, a socket error occurs, or stop clears the running flag. Each packet is an 8-byte header
 * parsed into NETHEAD, followed by a body of data_len bytes. When the header's start marker does
 * not match, the stream is searched one byte at a time for a valid header. Complete packets are
 * dispatched by command code to handlers that update AppCore and call sendNotifyMessage. Outgoing
 * packets share one buffer under a send lock, while m_lock_socket orders socket creation and
 * teardown between the loop thread and stop.
 */
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Protocol;
using static TelsaVan.CompanyUserPc.Protocol.ProtocolTelServerUser;
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace TelsaVan.CompanyUserPc.Model
{
    internal class ModelTelServer : KnNotify
    {
        //---------------------------------------------------------------
        // 소켓 객체
        private Socket m_conn_socket = null;

        /// <summary>
        /// The endpoint and login key are fixed at construction, and every later start reuses them
        /// to connect again.
        /// </summary>
        private int m_server_port;
        private string m_server_ip = "";
        private string m_login_id = "";

        //---------------------------------------------------------------
        // thread 관련
        private Thread m_my_thread = null;

        /// <summary>
        /// This is the loop condition for runningLoop. It becomes true only after the connection is
        /// made and sendLogin has been called, and stop clears it.
        /// </summary>
        private bool m_is_running = false;

        /// <summary>
        /// Guards creation and teardown of m_conn_socket, so stop cannot shut the socket while
        /// runningLoop is still connecting it. Reads and sends do not take this lock.
        /// </summary>
        private object m_lock_socket = new object();

        //---------------------------------------------------------------
        // recv 관련
        //
        // header 정보
        private ProtocolBase.NETHEAD mRecvHeadPacket = new ProtocolBase.NETHEAD();

        /// <summary>
        /// Scratch space for shifting the header bytes one place left during resynchronisation. It
        /// must be at least as long as mRecvHeadBuffer.
        /// </summary>
        private byte[] mRecvTempBuffer = new byte[8];

        /// <summary>
        /// Holds a partly received header; mRecvHeadLength counts how many of its 8 bytes are
        /// valid.
        /// </summary>
        private byte[] mRecvHeadBuffer = new byte[8];

        /// <summary>
        /// Holds the current packet's body. A header whose data_len is larger than this buffer is
        /// clamped to 4096 before the body is read.
        /// </summary>
        private byte[] mRecvBodyBuffer = new byte[4096];

        // recv 정보
        private int mRecvHeadLength = 0;

        private int mRecvBodyLength = 0;

        //---------------------------------------------------------------
        // send 관련
        private ProtocolBase.NETHEAD mSendHeadPacket = new ProtocolBase.NETHEAD();

        /// <summary>
        /// Serialises sendPacket callers, because all of them build their packets in the single
        /// mSendTempBuffer.
        /// </summary>
        private object mLockSend = new object();

        private byte[] mSendTempBuffer = new byte[4104];

        private byte[] mSendDataBuffer = new byte[4104];

        //---------------------------------------------------------------
        // 함수

        public ModelTelServer(string _server_ip, int _server_port, string _login_id)
        {
            m_server_ip = _server_ip;
            m_server_port = _server_port;
            m_login_id = _login_id;

            m_is_running = false;
        }

        public void start()
        {
            // Any previous thread is stopped first, so only one receive loop runs per instance.
            if (null != m_my_thread) stop();

            m_my_thread = new Thread(runningLoop);

            m_my_thread.Start();
        }

        public void stop()
        {
            // The flag is cleared first, so that when the blocking Receive ends after the socket
            // is shut down, the loop leaves its while condition.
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

                // Aborts the loop thread, then waits up to 5 seconds for it to finish. Exceptions
                // here are ignored, including the case where stop runs before any thread was
                // started and m_my_thread is null.
                m_my_thread.Abort();
                m_my_thread.Join(5000);
            }
            catch (Exception)
            {
            }

            m_my_thread = null;
        }

        public void runningLoop()
        {
            // The socket is created and connected under the lock. A failed connect leaves
            // m_conn_socket null and returns without setting m_is_running, so isRunning stays
            // false.
            lock (m_lock_socket)
            {
                m_conn_socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                // Sends time out after 10 seconds. Receives have no timeout and block until data
                // arrives or the socket closes.
                m_conn_socket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.SendTimeout, (int)(1000 * 10));

                try
                {
                    IPEndPoint ipe = new IPEndPoint(IPAddress.Parse(m_server_ip), m_server_port);
                    m_conn_socket.Connect(ipe);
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
                // The login goes out before the loop starts. The server's reply arrives as command
                // 1002 and is handled by onRecvLoginRes.
                sendLogin();

                m_is_running = true;

                clearRecvData();

                int read_size = 0;
                while (m_is_running)
                {
                    // Reads just enough bytes to fill the 8-byte header: all 8 after a clear, or 1
                    // after a resync shift has left 7 valid bytes.
                    read_size = receiveUntil(m_conn_socket, mRecvHeadBuffer, mRecvHeadLength, mRecvHeadBuffer.Length - mRecvHeadLength);
                    if (0 >= read_size) break;
                    mRecvHeadLength = mRecvHeadLength + read_size;

                    mRecvHeadPacket.parsingBuffer(mRecvHeadBuffer, 0);
                    // A header is accepted only when data_soh equals 62237. Otherwise the first
                    // byte is dropped and the rest slide to the front. Example: the 8 bytes don't
                    // match, so the length becomes 7, bytes 1..7 move to 0..6, and the next pass
                    // reads one byte into position 7.
                    if (62237 != mRecvHeadPacket.data_soh)
                    {
                        mRecvHeadLength--;
                        System.Array.Copy(mRecvHeadBuffer, 1, mRecvTempBuffer, 0, mRecvHeadLength);
                        System.Array.Copy(mRecvTempBuffer, 0, mRecvHeadBuffer, 0, mRecvHeadLength);
                    }
                    else
                    {
                        // The clamp keeps the body read within the 4096-byte buffer.
                        if (mRecvBodyBuffer.Length < mRecvHeadPacket.data_len) mRecvHeadPacket.data_len = (ushort)mRecvBodyBuffer.Length;
                        // A data_len of 0 requests 0 bytes, so receiveUntil returns 0 and the
                        // empty packet is still dispatched; only -1 (peer closed) ends the loop.
                        read_size = receiveUntil(m_conn_socket, mRecvBodyBuffer, mRecvBodyLength, mRecvHeadPacket.data_len - mRecvBodyLength);
                        if (0 > read_size) break;
                        mRecvBodyLength = mRecvBodyLength + read_size;
                        // At this point mRecvBodyLength equals data_len, since clearRecvData reset
                        // it before the read. Handlers receive the whole buffer and parse it from
                        // offset 0.
                        onRecvPacket(mRecvHeadPacket, mRecvBodyBuffer, mRecvBodyLength);
                        clearRecvData();
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions from Receive or sendLogin end the loop here and are reported, after
                // which the same teardown below runs.
                KnDevexpressFunc.detectException(ex.Message, false, false);
            }

            // Teardown runs under the lock. If stop has already set m_conn_socket to null, nothing
            // is done.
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
                        }
                    }
                    m_conn_socket = null;
                }
            }

            m_is_running = false;
        }

        /// <summary>
        /// Blocks until exactly _read_length bytes are stored starting at _offset, looping over
        /// partial Receive calls. It returns the byte count, 0 when _read_length is 0 or less, or
        /// -1 when Receive returns 0 because the peer closed. Socket exceptions pass to the caller.
        /// </summary>
        public int receiveUntil(Socket _read_socket, byte[] _buffer, int _offset, int _read_length)
        {
            int nRemainLength = _read_length;
            int nRecvOffset = 0;
            int recv_size = 0;
            while (0 < nRemainLength)
            {
                recv_size = _read_socket.Receive(_buffer, _offset, nRemainLength, SocketFlags.None);
                if (0 >= recv_size) return -1;

                nRemainLength = nRemainLength - recv_size;
                _offset = _offset + recv_size;
                nRecvOffset = nRecvOffset + recv_size;
            }

            return nRecvOffset;
        }

        private void clearRecvData()
        {
            mRecvHeadLength = 0;
            mRecvBodyLength = 0;
            Array.Clear(mRecvHeadBuffer, 0, mRecvHeadBuffer.Length);
            Array.Clear(mRecvBodyBuffer, 0, mRecvBodyBuffer.Length);

            mRecvHeadPacket.init();
        }

        /// <summary>
        /// Dispatches by data_cmd: 1002 goes to onRecvLoginRes, 1101 to onRecvCID and 7001 to
        /// onRecvAlive. Other commands are ignored.
        /// </summary>
        public void onRecvPacket(ProtocolBase.NETHEAD _recv_head, byte[] _recv_body, int _recv_body_len)
        {
            switch (_recv_head.data_cmd)
            {
                case 1002: onRecvLoginRes(_recv_head, _recv_body); break;
                case 1101: onRecvCID(_recv_head, _recv_body); break;
                case 7001: onRecvAlive(_recv_head, _recv_body); break;
            }
        }

        public bool isRunning()
        {
            return m_is_running;
        }

        /// <summary>
        /// Returns the number of bytes sent, 0 when there is no socket or no buffer, or -1 when
        /// Send throws, including when the 10-second send timeout expires.
        /// </summary>
        public int sendData(byte[] _send_buffer, int _send_len)
        {
            if (null == m_conn_socket) return 0;

            int send_size;
            try
            {
                if (null != m_conn_socket && null != _send_buffer) send_size = m_conn_socket.Send(_send_buffer, 0, _send_len, SocketFlags.None);
                else return 0;
            }
            catch
            {
                send_size = -1;
            }

            return send_size;
        }

        public int sendPacket(ProtocolBase.PK_BASE _packet)
        {
            // The lock is held across building and sending, so another caller cannot overwrite the
            // shared buffer mid-send. A packet whose makeNetBuffer returns 0 or less is not sent,
            // and 0 is returned.
            lock (mLockSend)
            {
                byte[] send_buffer = getSendTempBuffer();
                int send_length = _packet.makeNetBuffer(send_buffer);

                if (0 < send_length) return sendData(send_buffer, send_length);
            }

            return 0;
        }

        public byte[] getSendTempBuffer()
        {
            return mSendTempBuffer;
        }

        public byte[] getSendDataBuffer()
        {
            return mSendDataBuffer;
        }

        #region [송수신 LOGIN]

        /// <summary>
        /// Sends the login key together with the logged-in user's company user name. Returns true
        /// only when some bytes were sent.
        /// </summary>
        public bool sendLogin()
        {
            ProtocolTelServerUser.PK_LOGIN_REQ send_packet = new ProtocolTelServerUser.PK_LOGIN_REQ();
            send_packet.m_login_key = m_login_id;
            send_packet.m_data = AppCore.Instance.getLoginUserObj().m_company_user_name;

            int send_size = sendPacket(send_packet);
            return (0 < send_size) ? true : false;
        }

        #endregion

        #region [송수신 ALIVE]

        /// <summary>
        /// The two alive fields carry the fixed values 321 and 987. Returns true when some bytes
        /// were sent.
        /// </summary>
        public bool sendAlive()
        {
            PK_ALIVE send_packet = new PK_ALIVE();
            send_packet.m_data_0 = 321;
            send_packet.m_data_1 = 987;

            int send_size = sendPacket(send_packet);
            return (0 < send_size) ? true : false;
        }

        /// <summary>
        /// Parses the alive body; no notification is raised for it.
        /// </summary>
        public void onRecvAlive(ProtocolBase.NETHEAD _recv_head, byte[] _recv_body)
        {
            PK_ALIVE recv_packet = new PK_ALIVE();
            if (null == recv_packet) return;
            recv_packet.parsingNetBuffer(_recv_body, 0);
        }

        #endregion

        #region [송수신 전화요청]

        /// <summary>
        /// Sends a PK_MAKE_CALL packet carrying both numbers and empty extra data. Returns true
        /// when some bytes were sent.
        /// </summary>
        public bool sendMakeCall(string _send_num, string _des_tel_num)
        {
            PK_MAKE_CALL send_packet = new PK_MAKE_CALL();
            send_packet.m_send_num = _send_num;
            send_packet.m_des_tel_num = _des_tel_num;
            send_packet.m_extra_data = "";

            int send_size = sendPacket(send_packet);
            return (0 < send_size) ? true : false;
        }

        public void onRecvLoginRes(ProtocolBase.NETHEAD _recv_head, byte[] _recv_body)
        {
            PK_LOGIN_RES recv_packet = new PK_LOGIN_RES();
            if (null == recv_packet) return;
            recv_packet.parsingNetBuffer(_recv_body, 0);

            // A result value of 1 stores m_result_data_0 as the telserver key; any other value
            // sets the key to an empty string. Listeners are notified with code 1002 in either
            // case.
            if (1 == recv_packet.m_result_value)
            {
                AppCore.Instance.setTelserverKey(recv_packet.m_result_data_0);
            }
            else
            {
                AppCore.Instance.setTelserverKey("");
            }

            sendNotifyMessage(1002, recv_packet);
        }

        public void onRecvCID(ProtocolBase.NETHEAD _recv_head, byte[] _recv_body)
        {
            PK_CID recv_packet = new PK_CID();
            if (null == recv_packet) return;
            recv_packet.parsingNetBuffer(_recv_body, 0);

            // Only a non-empty m_cid is forwarded, as notification 1101.
            if (0 < recv_packet.m_cid.Length)
                sendNotifyMessage(1101, recv_packet);
        }

        #endregion
    }
}
