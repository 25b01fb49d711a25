// Stand-in for the servers the client talks to: the sync server (TCP), as the client's
// ModelSyncServer and ProtocolCompanyUserPc read and write it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Newtonsoft.Json.Linq;

namespace StandInServer
{
    public class SyncServer : PacketServer
    {
        private const ushort KEY_SYNC_SERVER = 0xD852;

        private const ushort LOGIN_REQ = 1001;
        private const ushort LOGIN_RES = 1002;
        private const ushort JOBLOG = 1101;
        private const ushort ORDER_ADD = 1201;
        private const ushort ORDER_STATE_CHANGE = 1203;
        private const ushort ALIVE = 7001;
        private const ushort SHUTDOWN = 9001;

        /// <summary>
        /// The job logs /_standin/push sends, by event name: their job type (the client's ObjJobLog.TYPE).
        /// </summary>
        public static readonly Dictionary<string, int> JobLogEvents = new Dictionary<string, int>
        {
            { "object_change", 201 },       // OBJECT_CHANGE: data_key = the object's id, data[0] = its type
            { "notice", 211 },              // BOARD_NOTICE_INSERT: data_key = the notice's nid
            { "rider_message", 301 },       // SEND_MSG_DRIVER_TO_COMPANY: data_key = the message's nid
            { "shop_message", 306 },        // SEND_MSG_SHOP_TO_COMPANY
            { "system_message", 801 },      // SYSTEM_MSG_TO_CLIENT
        };

        private readonly DataStore m_store;

        public SyncServer(DataStore _store)
            : base("SYNC", KEY_SYNC_SERVER)
        {
            m_store = _store;
        }

        protected override void onPacket(Client _c, ushort _cmd, byte[] _body)
        {
            switch (_cmd)
            {
                case LOGIN_REQ:
                    {
                        int off = 0;
                        _c.login = readXString(_body, ref off);
                        JObject user = m_store.getSession(_c.login);
                        _c.logged_in = user != null;
                        Log.write(string.Format("SYNC 1001 login key={0} -> {1}", _c.login, _c.logged_in ? 1 : 0));

                        MemoryStream ms = new MemoryStream();
                        BinaryWriter bw = new BinaryWriter(ms);
                        bw.Write(_c.logged_in ? 1 : 0);
                        writeXString(bw, _c.logged_in ? "" : "로그인 오류");
                        writeXString(bw, _c.logged_in ? "" : "로그인 정보가 없습니다. 다시 로그인 해 주십시오.");
                        sendPacket(_c, LOGIN_RES, ms.ToArray());
                        break;
                    }
                case ALIVE:
                    {
                        Log.write("SYNC 7001 alive");
                        MemoryStream ms = new MemoryStream();
                        BinaryWriter bw = new BinaryWriter(ms);
                        bw.Write(321);
                        bw.Write(987);
                        sendPacket(_c, ALIVE, ms.ToArray());
                        break;
                    }
                default:
                    Log.write("SYNC cmd " + _cmd + " (" + _body.Length + " bytes) ignored");
                    break;
            }
        }

        /// <summary>
        /// Strings on the sync link: int32 length, then the UTF-8 bytes XORed with (byte)length.
        /// </summary>
        private static void writeXString(BinaryWriter _bw, string _s)
        {
            byte[] b = Encoding.UTF8.GetBytes(_s ?? "");
            byte key = (byte)b.Length;
            for (int i = 0; i < b.Length; i++)
                b[i] = (byte)(b[i] ^ key);
            _bw.Write(b.Length);
            _bw.Write(b);
        }

        private static string readXString(byte[] _buf, ref int _off)
        {
            int len = BitConverter.ToInt32(_buf, _off);
            _off += 4;
            byte[] b = new byte[len];
            Array.Copy(_buf, _off, b, 0, len);
            _off += len;
            for (int i = 0; i < b.Length; i++)
                b[i] = (byte)(b[i] ^ (byte)len);
            return Encoding.UTF8.GetString(b);
        }

        private static int i32(JObject _row, string _col)
        {
            JToken v = _row == null ? null : _row[_col];
            return v == null || v.Type == JTokenType.Null ? 0 : (int)v;
        }

        private static string str(JObject _row, string _col)
        {
            JToken v = _row == null ? null : _row[_col];
            return v == null || v.Type == JTokenType.Null ? "" : (string)v;
        }

        /// <summary>
        /// 1203: an order's state (and rider) changed.
        /// </summary>
        public int pushOrderStateChange(JObject _before, JObject _after, string _user_login_id)
        {
            if (_after == null)
                return 0;

            MemoryStream ms = new MemoryStream();
            BinaryWriter bw = new BinaryWriter(ms);
            bw.Write((long)_after["order_id"]);
            foreach (string col in new[] { "company_company_level_0_id", "company_company_level_1_id", "company_company_level_2_id", "company_company_level_3_id", "company_company_level_4_id", "company_company_parent_id", "company_id", "shop_id" })
                bw.Write(i32(_after, col));
            bw.Write(i32(_before, "state_cd"));
            bw.Write(i32(_after, "state_cd"));
            bw.Write(i32(_before, "state_flag"));
            bw.Write(i32(_after, "state_flag"));
            bw.Write(i32(_before, "driver_id"));
            bw.Write(i32(_after, "driver_id"));
            writeXString(bw, str(_after, "driver_name"));
            foreach (string col in new[] { "driver_company_level_1_id", "driver_company_level_2_id", "driver_company_level_3_id", "driver_company_level_4_id", "driver_company_parent_id", "driver_company_id", "obtain_company_id" })
                bw.Write(i32(_after, col));
            writeXString(bw, str(_after, "obtain_company_name"));
            foreach (string col in new[] { "obtain_company_level_1_id", "obtain_company_level_2_id", "obtain_company_level_3_id", "obtain_company_level_4_id", "obtain_company_parent_id", "obtain_company_price", "obtain_company_order_fee", "obtain_company_order_flag" })
                bw.Write(i32(_after, col));
            JToken at = _after["date_" + i32(_after, "state_cd")];   // the change's time: the new state's, as the order keeps it
            bw.Write(at == null || at.Type == JTokenType.Null ? DateTime.Now.Ticks : ((DateTime)DataStore.valueOf(at, typeof(DateTime))).Ticks);
            bw.Write(i32(_after, "driver_id"));
            writeXString(bw, "");
            writeXString(bw, _user_login_id);
            bw.Flush();

            return broadcast(ORDER_STATE_CHANGE, ms.ToArray());
        }

        /// <summary>
        /// 1201: a new order, written field by field in the order of data/sync_order_add_fields.txt.
        /// </summary>
        public int pushOrderAdd(JObject _row)
        {
            MemoryStream ms = new MemoryStream();
            BinaryWriter bw = new BinaryWriter(ms);
            foreach (KeyValuePair<string, string> f in m_store.OrderAddFields)
            {
                string col = f.Value;
                if (col.EndsWith("_ticks"))
                {
                    JToken v = _row[col.Substring(0, col.Length - 6)];
                    bw.Write(v == null || v.Type == JTokenType.Null ? 0L : ((DateTime)DataStore.valueOf(v, typeof(DateTime))).Ticks);
                    continue;
                }

                JToken t = _row[col];
                switch (f.Key)
                {
                    case "int64": bw.Write(t == null ? 0L : (long)DataStore.valueOf(t, typeof(long))); break;
                    case "int32": bw.Write(t == null ? 0 : (int)DataStore.valueOf(t, typeof(int))); break;
                    case "double": bw.Write(t == null ? 0.0 : (double)DataStore.valueOf(t, typeof(double))); break;
                    case "xstr": writeXString(bw, t == null ? "" : (string)DataStore.valueOf(t, typeof(string))); break;
                }
            }
            bw.Flush();

            return broadcast(ORDER_ADD, ms.ToArray());
        }

        /// <summary>
        /// 1101: a job log: job id, target (0 = all), type, company level 0-4, parent, company and shop
        /// ids (0), data_key, data[10] (data[0] given).
        /// </summary>
        public int pushJobLog(int _job_type, long _data_key, int _data_0)
        {
            MemoryStream ms = new MemoryStream();
            BinaryWriter bw = new BinaryWriter(ms);
            bw.Write(DateTime.Now.Ticks);
            bw.Write(0);
            bw.Write(_job_type);
            for (int i = 0; i < 8; i++)
                bw.Write(0);
            bw.Write(_data_key);
            bw.Write(_data_0);
            for (int i = 1; i < 10; i++)
                bw.Write(0);
            bw.Flush();
            return broadcast(JOBLOG, ms.ToArray());
        }

        /// <summary>
        /// 9001: the server tells every client to close (login key "" = everyone).
        /// </summary>
        public int pushShutdown(string _head, string _body)
        {
            MemoryStream ms = new MemoryStream();
            BinaryWriter bw = new BinaryWriter(ms);
            writeXString(bw, "");
            writeXString(bw, _head);
            writeXString(bw, _body);
            bw.Flush();
            return broadcast(SHUTDOWN, ms.ToArray());
        }
    }
}
