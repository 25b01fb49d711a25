/*
 * Defines the packets of a link to a telephone server: a login request and its result, incoming
 * caller-ID notices, a call request and a keep-alive. Each packet class sets its command code in
 * its constructor and overrides writeNetData and parsingNetData of the PK_BASE base class. Fields
 * are written with BinaryWriter and read back with BitConverter at a moving offset. Strings travel
 * as a 4-byte byte count plus UTF-8 bytes, and each writeNetData returns the byte tally it keeps,
 * which has to match what it wrote.
 */
using System;
using System.IO;
using System.Net.Json;
using System.Data;
using System.Text;

// STCP 프로토콜
namespace TelsaVan.CompanyUserPc.Protocol {
    // 원격지 DB 서버 - 전화 서버 사용자
    class ProtocolTelServerUser : ProtocolBase {

        // 외부 시스템에서의 수신 코드 (클라이언트 -> 서버)
        public const UInt16 NET_CMD_LOGIN_REQ = 1001;   // 로그인 요청
        // 외부 시스램으로의 송신 코드 (서버 -> 클라이언트)
        public const UInt16 NET_CMD_LOGIN_RES = 1002;   // 로그인 결과 보고

        /// <summary>
        /// Sent by the server to report an incoming caller ID; parsed by PK_CID.
        /// </summary>
        public const UInt16 NET_CMD_CID = 1101;         // cid 수신

        /// <summary>
        /// Command of PK_MAKE_CALL.
        /// </summary>
        public const UInt16 NET_CMD_MAKE_CALL = 1201;   // 전화걸기

        /// <summary>
        /// Keep-alive command, sent with an 8-byte body.
        /// </summary>
        public const UInt16 NET_CMD_ALIVE = 7001;       // 생사 확인 체크

        // 수신 알림 구분 (ModelTelServer 가 보내는 알림 번호)
        public enum TYPE : UInt16
        {
            /// <summary>
            /// Values equal the command codes, so a received cmd can be cast straight to this enum.
            /// </summary>
            PACKET_TYPE_LOGIN_ANSWER = NET_CMD_LOGIN_RES,   // 로그인 결과
            PACKET_TYPE_CID = NET_CMD_CID,                  // cid 수신
        }

        // 로그인 결과 값 (PK_LOGIN_RES.m_result_value)
        public enum LOGIN_RESULT_VALUE
        {
            /// <summary>
            /// Values for PK_LOGIN_RES.m_result_value.
            /// </summary>
            FAIL = 0,
            SUCCESS = 1,
        }

        // 생사 확인 체크
        public class PK_ALIVE : PK_BASE {

            /// <summary>
            /// Two ints make up the whole 8-byte body.
            /// </summary>
            public int m_data_0;
            public int m_data_1;

            public PK_ALIVE() {
                setHeadCmd(NET_CMD_ALIVE);
            }

            /// <summary>
            /// Reads 4 bytes for each field; the buffer needs 8 bytes from _offset, or BitConverter
            /// throws.
            /// </summary>
            protected override void parsingNetData(byte[] _buffer, int _offset = 0) {

                m_data_0 = BitConverter.ToInt32(_buffer, _offset);
                _offset += 4;
                m_data_1 = BitConverter.ToInt32(_buffer, _offset);
                _offset += 4;
            }
            /// <summary>
            /// Same order as parsingNetData; always returns 8.
            /// </summary>
            protected override int writeNetData(BinaryWriter _bw) {
                int l_write_len = 0;
                _bw.Write((int)m_data_0);
                l_write_len += 4;
                _bw.Write((int)m_data_1);
                l_write_len += 4;

                return l_write_len;
            }
        }

        public class PK_LOGIN_REQ : PK_BASE {

            /// <summary>
            /// Both default to "" because Encoding.GetBytes throws on a null string, so setting
            /// either to null makes writeNetData throw.
            /// </summary>
            public string m_login_key = "";
            public string m_data = "";
            public PK_LOGIN_REQ() {
                setHeadCmd(NET_CMD_LOGIN_REQ);
            }
            protected override void parsingNetData(byte[] _buffer, int _offset = 0) {

                // Each string is a 4-byte count and its bytes, read in turn. A count of 0 gives
                // ""; a negative count, or one running past the buffer, makes GetString throw.
                int l_size = BitConverter.ToInt32(_buffer, _offset);
                _offset += 4;

                m_login_key = Encoding.UTF8.GetString(_buffer, _offset, l_size);
                _offset += l_size;

                int l_size2 = BitConverter.ToInt32(_buffer, _offset);
                _offset += 4;

                m_data = Encoding.UTF8.GetString(_buffer, _offset, l_size2);
                _offset += l_size2;
            }

            /// <summary>
            /// Layout: length, key bytes, length, data bytes. Example: "ab" and "" give 4 + 2 + 4 +
            /// 0 = 10.
            /// </summary>
            protected override int writeNetData(BinaryWriter _bw) {

                byte[] l_login_key_bytes = Encoding.UTF8.GetBytes(m_login_key);
                byte[] l_data_bytes = Encoding.UTF8.GetBytes(m_data);

                int login_key_length = l_login_key_bytes.Length;
                int data_length = l_data_bytes.Length;
                int l_write_len = 0;

                _bw.Write((int)login_key_length);
                l_write_len += 4;

                _bw.Write(l_login_key_bytes);
                l_write_len += login_key_length;

                _bw.Write((int)data_length);
                l_write_len += 4;

                _bw.Write(l_data_bytes);
                l_write_len += data_length;

                return l_write_len;
            }
        }

        public class PK_LOGIN_RES : PK_BASE {

            /// <summary>
            /// Compared with LOGIN_RESULT_VALUE: 0 fail, 1 success.
            /// </summary>
            public int m_result_value;
            public string m_result_data_0 = "";
            public string m_result_data_1 = "";
 
            public PK_LOGIN_RES() {
                setHeadCmd(NET_CMD_LOGIN_RES);
            }
            /// <summary>
            /// Both lengths come before both strings here, unlike the interleaved layout of
            /// PK_LOGIN_REQ. Example: 1, "ok", "" is read as int 1, sizes 2 and 0, then 2 bytes; 14
            /// bytes in all.
            /// </summary>
            protected override void parsingNetData(byte[] _buffer, int _offset = 0) {

                m_result_value = BitConverter.ToInt32(_buffer, _offset);
                _offset += 4;

                int l_size_0 = BitConverter.ToInt32(_buffer, _offset);
                _offset += 4;

                int l_size_1 = BitConverter.ToInt32(_buffer, _offset);
                _offset += 4;

                m_result_data_0 = Encoding.UTF8.GetString(_buffer, _offset, l_size_0);
                _offset += l_size_0;

                m_result_data_1 = Encoding.UTF8.GetString(_buffer, _offset, l_size_1);
                _offset += l_size_1;
            }

            protected override int writeNetData(BinaryWriter _bw) {

                int l_result_value = m_result_value;
                byte[] l_result_data_0 = Encoding.UTF8.GetBytes(m_result_data_0);
                byte[] l_result_data_1 = Encoding.UTF8.GetBytes(m_result_data_1);
                int l_size_0 = l_result_data_0.Length;
                int l_size_1 = l_result_data_1.Length;
                int l_write_len = 0;

                _bw.Write((int)l_result_value);
                l_write_len += 4;

                // The two sizes are written together before the bytes, as parsingNetData expects.
                _bw.Write((int)l_size_0);
                l_write_len += 4;

                _bw.Write((int)l_size_1);
                l_write_len += 4;

                _bw.Write(l_result_data_0);
                l_write_len += l_size_0;

                _bw.Write(l_result_data_1);
                l_write_len += l_size_1;

                return l_write_len;
            }
        }

        public class PK_CID : PK_BASE {

            /// <summary>
            /// Fixed part: 5 ints and one 8-byte key, 28 bytes in all, followed by three
            /// length-prefixed strings.
            /// </summary>
            public int m_data_cmd;
            public Int64 m_data_key;
            public int m_data_info;
            public int m_data_extra_0;
            public int m_data_extra_1;
            public int m_keyphone_id;
            public string m_trunk_id = "";
            public string m_pri = "";
            public string m_cid = "";

            public PK_CID() {
                setHeadCmd(NET_CMD_CID);
            }
            protected override void parsingNetData(byte[] _buffer, int _offset = 0) { // 서버 -> 클라이언트

                m_data_cmd = BitConverter.ToInt32(_buffer, _offset);
                _offset += 4;
                // The only 8-byte number in this body; the reader must move 8, not 4.
                m_data_key = BitConverter.ToInt64(_buffer, _offset);
                _offset += 8;
                m_data_info = BitConverter.ToInt32(_buffer, _offset);
                _offset += 4;
                m_data_extra_0 = BitConverter.ToInt32(_buffer, _offset);
                _offset += 4;
                m_data_extra_1 = BitConverter.ToInt32(_buffer, _offset);
                _offset += 4;
                m_keyphone_id = BitConverter.ToInt32(_buffer, _offset);
                _offset += 4;

                // Strings follow in the order m_trunk_id, m_pri, m_cid, each as a count and its
                // bytes.
                int l_size_0 = BitConverter.ToInt32(_buffer, _offset);
                _offset += 4;
                m_trunk_id = Encoding.UTF8.GetString(_buffer, _offset, l_size_0);
                _offset += l_size_0;

                int l_size_1 = BitConverter.ToInt32(_buffer, _offset);
                _offset += 4;
                m_pri = Encoding.UTF8.GetString(_buffer, _offset, l_size_1);
                _offset += l_size_1;

                int l_size_2 = BitConverter.ToInt32(_buffer, _offset);
                _offset += 4;
                m_cid = Encoding.UTF8.GetString(_buffer, _offset, l_size_2);
                _offset += l_size_2;
            }

            /// <summary>
            /// Writes in parsingNetData's order; with all three strings empty it returns 28 + 3 × 4
            /// = 40.
            /// </summary>
            protected override int writeNetData(BinaryWriter _bw) {
        
                byte[] l_trunk_id_bytes = Encoding.UTF8.GetBytes(m_trunk_id);
                byte[] l_pri_bytes = Encoding.UTF8.GetBytes(m_pri);
                byte[] l_cid_bytes = Encoding.UTF8.GetBytes(m_cid);

                int l_trunk_id_length = l_trunk_id_bytes.Length;
                int l_pri_length = l_pri_bytes.Length;
                int l_cid_length = l_cid_bytes.Length;
                int l_write_len = 0;

                _bw.Write((int)m_data_cmd);
                l_write_len += 4;
                _bw.Write((Int64)m_data_key);
                l_write_len += 8;
                _bw.Write((int)m_data_info);
                l_write_len += 4;
                _bw.Write((int)m_data_extra_0);
                l_write_len += 4;
                _bw.Write((int)m_data_extra_1);
                l_write_len += 4;
                _bw.Write((int)m_keyphone_id);
                l_write_len += 4;
                _bw.Write((int)l_trunk_id_length);
                l_write_len += 4;
                _bw.Write(l_trunk_id_bytes);
                l_write_len += l_trunk_id_length;
                _bw.Write((int)l_pri_length);
                l_write_len += 4;
                _bw.Write(l_pri_bytes);
                l_write_len += l_pri_length;
                _bw.Write((int)l_cid_length);
                l_write_len += 4;
                _bw.Write(l_cid_bytes);
                l_write_len += l_cid_length;


                return l_write_len;
            }
        }
        
        public class PK_MAKE_CALL : PK_BASE {

            /// <summary>
            /// Sent as three length-prefixed strings in this order; all default to "" so
            /// writeNetData can encode them.
            /// </summary>
            public string m_send_num = "";
            public string m_des_tel_num = "";
            public string m_extra_data = "";
         
            public PK_MAKE_CALL() {
                setHeadCmd(NET_CMD_MAKE_CALL);
            }
            /// <summary>
            /// Three count-plus-bytes reads; a negative count, or one past the buffer, makes
            /// GetString throw.
            /// </summary>
            protected override void parsingNetData(byte[] _buffer, int _offset = 0) {
                int l_size_0 = BitConverter.ToInt32(_buffer, _offset);
                _offset += 4;
                m_send_num = Encoding.UTF8.GetString(_buffer, _offset, l_size_0);
                _offset += l_size_0;

                int l_size_1 = BitConverter.ToInt32(_buffer, _offset);
                _offset += 4;
                m_des_tel_num = Encoding.UTF8.GetString(_buffer, _offset, l_size_1);
                _offset += l_size_1;

                int l_size_2 = BitConverter.ToInt32(_buffer, _offset);
                _offset += 4;
                m_extra_data = Encoding.UTF8.GetString(_buffer, _offset, l_size_2);
                _offset += l_size_2;
            }

            /// <summary>
            /// Example: "1234", "5678" and "" give (4 + 4) + (4 + 4) + (4 + 0) = 20 bytes.
            /// </summary>
            protected override int writeNetData(BinaryWriter _bw) {
                
                byte[] l_send_num_bytes = Encoding.UTF8.GetBytes(m_send_num);
                byte[] l_des_tel_num_bytes = Encoding.UTF8.GetBytes(m_des_tel_num);
                byte[] l_extra_data_bytes = Encoding.UTF8.GetBytes(m_extra_data);

                int l_send_num_length = l_send_num_bytes.Length;
                int l_des_tel_num_length = l_des_tel_num_bytes.Length;
                int l_extra_data_length = l_extra_data_bytes.Length;
                int l_write_len = 0;

                _bw.Write((int)l_send_num_length);
                l_write_len += 4;
                _bw.Write(l_send_num_bytes);
                l_write_len += l_send_num_length;
                _bw.Write((int)l_des_tel_num_length);
                l_write_len += 4;
                _bw.Write(l_des_tel_num_bytes);
                l_write_len += l_des_tel_num_length;
                _bw.Write((int)l_extra_data_length);
                l_write_len += 4;
                _bw.Write(l_extra_data_bytes);
                l_write_len += l_extra_data_length;


                return l_write_len;
            }
        }

    }
}
