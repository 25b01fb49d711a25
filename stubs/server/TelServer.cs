// Stand-in for the servers the client talks to: the phone (key-phone/CTI) server, a device on the
// agency's network, as the client's ModelTelServer and ProtocolTelServerUser speak to it over TCP.
// Only login (1001/1002) and the incoming-call packet (1101) are spoken. A call is rung from
// /_standin/push?event=call and kept in the call list (ccp_Cti_List).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Newtonsoft.Json.Linq;

namespace StandInServer
{
    public class TelServer
    {
        private const ushort SOH = 0xF31D;
        private const ushort KEY_TEL_SERVER = 0xAC34;

        private const ushort LOGIN_REQ = 1001;
        private const ushort LOGIN_RES = 1002;
        private const ushort CID = 1101;

        // PK_CID.m_data_cmd of a ringing call (the client opens an order form for it)
        private const int DATA_CMD_RING = 2;

        public const string CALL_LIST_PROC = "ccp_Cti_List";

        private readonly DataStore m_store;
        private TcpListener m_listener;
        private readonly List<Client> m_clients = new List<Client>();
        private int m_next_nid = 0;

        public int Port;

        private class Client
        {
            public Socket socket;
            public string login_id = "";
            public bool logged_in;
            public readonly object send_lock = new object();
        }

        public TelServer(DataStore _store)
        {
            m_store = _store;
        }

        public void start(int _port)
        {
            m_listener = new TcpListener(IPAddress.Loopback, _port);
            m_listener.Start();
            Port = ((IPEndPoint)m_listener.LocalEndpoint).Port;

            Thread t = new Thread(() =>
            {
                while (true)
                {
                    Socket s = m_listener.AcceptSocket();
                    Client c = new Client { socket = s };
                    lock (m_clients) m_clients.Add(c);
                    Thread ct = new Thread(() => clientLoop(c));
                    ct.IsBackground = true;
                    ct.Start();
                }
            });
            t.IsBackground = true;
            t.Start();
        }

        private void clientLoop(Client _c)
        {
            Log.write("TEL connect " + _c.socket.RemoteEndPoint);
            byte[] head = new byte[8];
            try
            {
                while (true)
                {
                    if (!receive(_c.socket, head, 8))
                        break;

                    ushort soh = BitConverter.ToUInt16(head, 0);
                    ushort cmd = BitConverter.ToUInt16(head, 4);
                    ushort len = BitConverter.ToUInt16(head, 6);
                    if (soh != SOH)
                    {
                        Log.write("TEL bad head, closing");
                        break;
                    }

                    byte[] body = new byte[len];
                    if (len > 0 && !receive(_c.socket, body, len))
                        break;

                    if (cmd == LOGIN_REQ)
                    {
                        // int32 length + UTF-8: the extensions ("401,402"), then the staff name
                        int off = 0;
                        _c.login_id = readString(body, ref off);
                        string user_name = readString(body, ref off);
                        _c.logged_in = _c.login_id.Length > 0;
                        Log.write(string.Format("TEL 1001 login extensions={0} user={1} -> {2}", _c.login_id, user_name, _c.logged_in ? 1 : 0));

                        // int32 result, int32 length 0, int32 length 1, then both strings (the key, a message)
                        byte[] key = Encoding.UTF8.GetBytes(_c.logged_in ? "tel-" + _c.login_id : "");
                        byte[] msg = Encoding.UTF8.GetBytes(_c.logged_in ? "" : "내선번호가 없습니다.");
                        MemoryStream ms = new MemoryStream();
                        BinaryWriter bw = new BinaryWriter(ms);
                        bw.Write(_c.logged_in ? 1 : 0);
                        bw.Write(key.Length);
                        bw.Write(msg.Length);
                        bw.Write(key);
                        bw.Write(msg);
                        sendPacket(_c, LOGIN_RES, ms.ToArray());
                    }
                    else
                    {
                        Log.write("TEL cmd " + cmd + " (" + len + " bytes) ignored");
                    }
                }
            }
            catch (Exception ex)
            {
                Log.write("TEL client error: " + ex.Message);
            }

            lock (m_clients) m_clients.Remove(_c);
            try { _c.socket.Close(); } catch (Exception) { }
            Log.write("TEL disconnect");
        }

        private static bool receive(Socket _s, byte[] _buf, int _len)
        {
            int off = 0;
            while (off < _len)
            {
                int n = _s.Receive(_buf, off, _len - off, SocketFlags.None);
                if (n <= 0)
                    return false;
                off += n;
            }
            return true;
        }

        private static string readString(byte[] _buf, ref int _off)
        {
            int len = BitConverter.ToInt32(_buf, _off);
            _off += 4;
            string s = Encoding.UTF8.GetString(_buf, _off, len);
            _off += len;
            return s;
        }

        private static void writeString(BinaryWriter _bw, string _s)
        {
            byte[] b = Encoding.UTF8.GetBytes(_s ?? "");
            _bw.Write(b.Length);
            _bw.Write(b);
        }

        private void sendPacket(Client _c, ushort _cmd, byte[] _body)
        {
            byte[] packet = new byte[8 + _body.Length];
            BitConverter.GetBytes(SOH).CopyTo(packet, 0);
            BitConverter.GetBytes(KEY_TEL_SERVER).CopyTo(packet, 2);
            BitConverter.GetBytes(_cmd).CopyTo(packet, 4);
            BitConverter.GetBytes((ushort)_body.Length).CopyTo(packet, 6);
            _body.CopyTo(packet, 8);

            lock (_c.send_lock)
            {
                _c.socket.Send(packet);
            }
        }

        /// <summary>
        /// A call from _cid rings extension _keyphone_id on line _pri: it goes into the call list and
        /// 1101 goes to every logged-in client (each one picks the calls of its own extensions).
        /// </summary>
        public int ring(string _cid, int _keyphone_id, string _pri)
        {
            int nid = Interlocked.Increment(ref m_next_nid);
            JObject row = new JObject();
            row["nid"] = nid;
            row["signal_type"] = 1;
            row["signal_name"] = "수신";
            row["keyphone_id"] = _keyphone_id.ToString();
            row["pri"] = _pri;
            row["cid"] = _cid;
            row["reg_datetime"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            m_store.addRow(CALL_LIST_PROC, row);

            MemoryStream ms = new MemoryStream();
            BinaryWriter bw = new BinaryWriter(ms);
            bw.Write(DATA_CMD_RING);
            bw.Write((long)nid);
            bw.Write(0);
            bw.Write(0);
            bw.Write(0);
            bw.Write(_keyphone_id);
            writeString(bw, "");
            writeString(bw, _pri);
            writeString(bw, _cid);
            bw.Flush();
            byte[] body = ms.ToArray();

            List<Client> list;
            lock (m_clients) list = m_clients.FindAll(c => c.logged_in);
            foreach (Client c in list)
            {
                try
                {
                    sendPacket(c, CID, body);
                }
                catch (Exception ex)
                {
                    Log.write("TEL send error: " + ex.Message);
                }
            }
            Log.write(string.Format("TEL 1101 call {0} -> extension {1} (line {2}) to {3} client(s)", _cid, _keyphone_id, _pri, list.Count));
            return list.Count;
        }
    }
}
