// Stand-in for the servers the client talks to: the rider-position server (TCP), as the client's
// ModelRealServer and ProtocolRealServer read and write it. Positions come from the riders of
// data/procs/ccp_Driver_List.json (locate_crypt_x/y).
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Newtonsoft.Json.Linq;

namespace StandInServer
{
    public class RealServer
    {
        private const int SOH = 0x1583;
        private const int KEY_REAL_SERVER = 0x13EC;

        private const int ALIVE_CHECK_TO_SERVER = 1100;
        private const int LOGIN_TO_SERVER = 1101;
        private const int LOGIN_RESULT_TO_CLIENT = 1103;
        private const int DRIVER_LOCATE_TO_CLIENT = 1133;
        private const int DRIVER_LOCATE_BEGIN_TO_SERVER = 1141;
        private const int DRIVER_LOCATE_END_TO_SERVER = 1142;

        private readonly DataStore m_store;
        private TcpListener m_listener;

        public int Port;

        public RealServer(DataStore _store)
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
                    Thread ct = new Thread(() => clientLoop(s));
                    ct.IsBackground = true;
                    ct.Start();
                }
            });
            t.IsBackground = true;
            t.Start();
        }

        private void clientLoop(Socket _s)
        {
            Log.write("REAL connect " + _s.RemoteEndPoint);
            object send_lock = new object();
            bool locate_on = false;
            Timer timer = null;
            byte[] head = new byte[16];

            try
            {
                while (true)
                {
                    if (!receive(_s, head, 16))
                        break;

                    int cmd = BitConverter.ToInt32(head, 8);
                    int len = BitConverter.ToInt32(head, 12);
                    if (BitConverter.ToInt32(head, 0) != SOH || len < 0 || len > 40960)
                    {
                        Log.write("REAL bad head, closing");
                        break;
                    }

                    byte[] body = new byte[len];
                    if (len > 0 && !receive(_s, body, len))
                        break;

                    switch (cmd)
                    {
                        case LOGIN_TO_SERVER:
                            {
                                string key = readString(body);
                                int result = m_store.getSession(key) != null ? 1 : 0;
                                Log.write(string.Format("REAL 1101 login key={0} -> {1}", key, result));

                                MemoryStream ms = new MemoryStream();
                                BinaryWriter bw = new BinaryWriter(ms);
                                bw.Write(result);
                                bw.Write(0);
                                bw.Write(0);
                                writeString(bw, "");
                                writeString(bw, "");
                                lock (send_lock) send(_s, LOGIN_RESULT_TO_CLIENT, ms.ToArray());
                                break;
                            }
                        case ALIVE_CHECK_TO_SERVER:
                            Log.write("REAL 1100 alive");
                            break;
                        case DRIVER_LOCATE_BEGIN_TO_SERVER:
                            Log.write("REAL 1141 driver locate begin");
                            if (!locate_on)
                            {
                                locate_on = true;
                                // every 5 s while the client watches: the riders' positions
                                timer = new Timer(_ =>
                                {
                                    try
                                    {
                                        lock (send_lock) send(_s, DRIVER_LOCATE_TO_CLIENT, locateBody());
                                    }
                                    catch (Exception)
                                    {
                                    }
                                }, null, 0, 5000);
                            }
                            break;
                        case DRIVER_LOCATE_END_TO_SERVER:
                            Log.write("REAL 1142 driver locate end");
                            locate_on = false;
                            if (timer != null) timer.Dispose();
                            timer = null;
                            break;
                        default:
                            Log.write("REAL cmd " + cmd + " ignored");
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                Log.write("REAL client error: " + ex.Message);
            }

            if (timer != null) timer.Dispose();
            try { _s.Close(); } catch (Exception) { }
            Log.write("REAL disconnect");
        }

        private byte[] locateBody()
        {
            JObject[] riders = m_store.rowsOf("ccp_Driver_List").Cast<JObject>()
                .Where(r => r["locate_crypt_x"] != null && (double)r["locate_crypt_x"] != 0).ToArray();

            MemoryStream ms = new MemoryStream();
            BinaryWriter bw = new BinaryWriter(ms);
            bw.Write(riders.Length);
            foreach (JObject r in riders)
            {
                bw.Write((int)r["driver_id"]);
                foreach (string col in new[] { "company_level_0_id", "company_level_1_id", "company_level_2_id", "company_level_3_id", "company_level_4_id", "company_parent_id", "company_id" })
                    bw.Write(r[col] == null ? 0 : (int)r[col]);
                bw.Write(1); // is_login
                bw.Write((double)r["locate_crypt_x"]);
                bw.Write((double)r["locate_crypt_y"]);
                writeString(bw, (string)r["locate_name"] ?? "");
                bw.Write(DateTime.Now.Ticks);
                bw.Write(0); // locate_flag
                writeString(bw, (string)r["driver_name"] ?? "");
                writeString(bw, (string)r["driver_num"] ?? "");
                writeString(bw, (string)r["driver_contact_num"] ?? "");
            }
            bw.Flush();
            return ms.ToArray();
        }

        private static void send(Socket _s, int _cmd, byte[] _body)
        {
            byte[] packet = new byte[16 + _body.Length];
            BitConverter.GetBytes(SOH).CopyTo(packet, 0);
            BitConverter.GetBytes(KEY_REAL_SERVER).CopyTo(packet, 4);
            BitConverter.GetBytes(_cmd).CopyTo(packet, 8);
            BitConverter.GetBytes(_body.Length).CopyTo(packet, 12);
            _body.CopyTo(packet, 16);
            _s.Send(packet);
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

        private static void writeString(BinaryWriter _bw, string _s)
        {
            byte[] b = Encoding.UTF8.GetBytes(_s ?? "");
            _bw.Write(b.Length);
            _bw.Write(b);
        }

        private static string readString(byte[] _buf)
        {
            if (_buf.Length < 4)
                return "";
            int len = BitConverter.ToInt32(_buf, 0);
            return Encoding.UTF8.GetString(_buf, 4, Math.Min(len, _buf.Length - 4));
        }
    }
}
