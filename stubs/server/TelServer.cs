// Stand-in for the servers the client talks to: the phone (key-phone/CTI) server, a device on the
// agency's network, as the client's ModelTelServer and ProtocolTelServerUser speak to it over TCP.
// Only login (1001/1002) and the incoming-call packet (1101) are spoken. A call is rung from
// /_standin/push?event=call and kept in the call list (ccp_Cti_List).
using System;
using System.IO;
using System.Text;
using System.Threading;
using Newtonsoft.Json.Linq;

namespace StandInServer
{
    public class TelServer : PacketServer
    {
        private const ushort KEY_TEL_SERVER = 0xAC34;

        private const ushort LOGIN_REQ = 1001;
        private const ushort LOGIN_RES = 1002;
        private const ushort CID = 1101;

        // PK_CID.m_data_cmd of a ringing call (the client opens an order form for it)
        private const int DATA_CMD_RING = 2;

        public const string CALL_LIST_PROC = "ccp_Cti_List";

        private readonly DataStore m_store;
        private int m_next_nid = 0;

        public TelServer(DataStore _store)
            : base("TEL", KEY_TEL_SERVER)
        {
            m_store = _store;
        }

        protected override void onPacket(Client _c, ushort _cmd, byte[] _body)
        {
            if (_cmd == LOGIN_REQ)
            {
                // int32 length + UTF-8: the extensions ("401,402"), then the staff name
                int off = 0;
                _c.login = readString(_body, ref off);
                string user_name = readString(_body, ref off);
                _c.logged_in = _c.login.Length > 0;
                Log.write(string.Format("TEL 1001 login extensions={0} user={1} -> {2}", _c.login, user_name, _c.logged_in ? 1 : 0));

                // int32 result, int32 length 0, int32 length 1, then both strings (the key, a message)
                byte[] key = Encoding.UTF8.GetBytes(_c.logged_in ? "tel-" + _c.login : "");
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
                Log.write("TEL cmd " + _cmd + " (" + _body.Length + " bytes) ignored");
            }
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
            int sent = broadcast(CID, ms.ToArray());
            Log.write(string.Format("TEL 1101 call {0} -> extension {1} (line {2}) to {3} client(s)", _cid, _keyphone_id, _pri, sent));
            return sent;
        }
    }
}
