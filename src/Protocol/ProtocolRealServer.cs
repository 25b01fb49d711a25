/*
 * Builds and parses the binary packets of a link between a delivery-company client and a server.
 * Each packet is a 16-byte header of four 32-bit ints (start marker, sender key, command, body
 * length) followed by a body. PK_BASE.makeNetBuffer first lets the subclass's writeNetData fill
 * the body from byte 16 on, then writes the header with the length the subclass counted.
 * PK_BASE.parsingNetBuffer runs the subclass's parsingNetData from a body offset and turns any
 * exception into a logged false result. Every packet class sets its command code in its
 * constructor and writes and reads its fields in the same order, strings as a 4-byte length plus
 * UTF-8 bytes.
 */
using System;
using System.Collections.Generic;
using System.Linq;

#pragma warning disable 1591

// STCP 프로토콜
namespace TelsaVan.CompanyUserPc.Protocol {

    /// <summary>
    /// Holds the wire constants, the header image, the packet base class and the driver location
    /// records; ProtocolRealServerCompanyUser inherits all of them and adds the concrete packets.
    /// </summary>
    public class ProtocolRealServerBase {

        /// <summary>
        /// Four 4-byte header fields make 16 bytes, so the body of a send buffer always begins at
        /// this index.
        /// </summary>
        public const int NETHEAD_SIZE = 16;
        /// <summary>
        /// Body size limit in bytes; makeNetBuffer does not test against it itself. For the simple
        /// location packet, (40960 - 4) / 20 rounds down to 2047 records.
        /// </summary>
        public const int MAX_BODYSIZE = 40960;

        /// <summary>
        /// Default value of the header's first field in both makeNetBuffer methods.
        /// </summary>
        public const int NETHEAD_SOH = 0x00001583;
        public const int NETHEAD_KEY_REAL_SERVER = 0x13EC;  // 서버
        /// <summary>
        /// Default sender key that PK_BASE.makeNetBuffer always passes into the header.
        /// </summary>
        public const int NETHEAD_KEY_COMPANY_USER = 0x13F6; // 배송업체

        public const int NETHEAD_KEY_DRIVER = 5120;         // 기사 Key       
        public const int NETHEAD_KEY_SHOP_USER = 5130;      // 거래처 사용자 Key

        /// <summary>
        /// In-memory copy of the 16-byte header, with fields in wire order: read by parsingBuffer,
        /// written by the static makeNetBuffer.
        /// </summary>
        public class NETHEAD {

            public int data_soh;
            public int data_key;
            public int data_cmd;
            public int data_len;

            /// <summary>
            /// Sets every field to zero, for example before the object is reused for another
            /// header.
            /// </summary>
            public void init() {
                data_soh = 0;
                data_key = 0;
                data_cmd = 0;
                data_len = 0;
            }

            /// <summary>
            /// Reads the four ints at _src_offset, +4, +8 and +12; the buffer must hold 16 bytes
            /// from _src_offset, or BitConverter throws. data_len is the body length only, without
            /// these 16 bytes.
            /// </summary>
            public void parsingBuffer(byte[] _src_buffer, int _src_offset = 0) {

                data_soh = BitConverter.ToInt32(_src_buffer, _src_offset);
                _src_offset += 4;
                data_key = BitConverter.ToInt32(_src_buffer, _src_offset);
                _src_offset += 4;
                data_cmd = BitConverter.ToInt32(_src_buffer, _src_offset);
                _src_offset += 4;
                data_len = BitConverter.ToInt32(_src_buffer, _src_offset);
                _src_offset += 4;
            }

            /// <summary>
            /// Writes the header into bytes 0 to 15 of _des_buffer and returns 16. A MemoryStream
            /// built on a given array cannot grow, so a buffer shorter than 16 bytes makes a write
            /// throw NotSupportedException.
            /// </summary>
            static public int makeNetBuffer(byte[] _des_buffer, int _cmd, int _body_length, int _soh = NETHEAD_SOH, int _key = NETHEAD_KEY_COMPANY_USER) {

                int l_soh = _soh;
                int l_key = _key;
                int l_cmd = _cmd;
                int l_body_lnegth = _body_length;

                int l_write_size = 0;
                // The stream starts at index 0, so the header always lands at the start of the
                // buffer, whatever the body offset.
                using (System.IO.MemoryStream l_me = new System.IO.MemoryStream(_des_buffer))
                using (System.IO.BinaryWriter l_bw = new System.IO.BinaryWriter(l_me, System.Text.Encoding.Default)) {

                    l_bw.Write(l_soh);
                    l_write_size += 4;

                    l_bw.Write(l_key);
                    l_write_size += 4;

                    l_bw.Write(l_cmd);
                    l_write_size += 4;

                    // Body length, excluding the 16 header bytes.
                    l_bw.Write(l_body_lnegth);
                    l_write_size += 4;
       
                }

                // Returns only the header size; PK_BASE.makeNetBuffer adds it to the body size to
                // get the total.
                return l_write_size;
            }
        }

        /// <summary>
        /// Base of every packet: a subclass sets its command with setHeadCmd and overrides
        /// writeNetData and parsingNetData; this class handles the header and the catch around
        /// parsing.
        /// </summary>
        public class PK_BASE {

            /// <summary>
            /// Command code written into the header's cmd field; it stays 0 until a constructor
            /// sets it.
            /// </summary>
            int m_head_cmd = 0;

            public void setHeadCmd(int _cmd) {
                m_head_cmd = _cmd;
            }

            public int getHeadCmd() {
                return m_head_cmd;
            }


            // 프로토콜 데이터 송신 버퍼 읽기
            public int makeNetBuffer(byte[] _send_buffer)
            {

                // 1. 바디 부분 버퍼 만들기
                int l_body_size = 0;
                // Writer position 0 maps to buffer index 16, so the body follows the header slot
                // directly. The stream cannot grow: a body longer than the buffer allows throws
                // NotSupportedException out of this method, since nothing catches it here.
                using (System.IO.MemoryStream l_me = new System.IO.MemoryStream(_send_buffer, NETHEAD_SIZE, _send_buffer.Length - NETHEAD_SIZE))
                using (System.IO.BinaryWriter l_bw = new System.IO.BinaryWriter(l_me, System.Text.Encoding.Default)) {
                    
                    // The size used is the count writeNetData returns, not the stream position, so
                    // each helper must add exactly the bytes it wrote. Example: login_key "abc"
                    // gives 4 + 3 = 7.
                    l_body_size += writeNetData(l_bw);
                }
                              
                // 2. 헤더 부분 버퍼 만들기
                l_body_size += ProtocolRealServerBase.NETHEAD.makeNetBuffer(_send_buffer, m_head_cmd, (ushort)l_body_size, NETHEAD_SOH, NETHEAD_KEY_COMPANY_USER);
                return l_body_size;
            }

            /// <summary>
            /// The default writes no body, so the packet is a bare header with length 0 and
            /// makeNetBuffer returns 16.
            /// </summary>
            virtual protected int writeNetData(System.IO.BinaryWriter _bw) {
                return 0;
            }

            /// <summary>
            /// _offset must point at the first body byte, since the header is read separately
            /// through NETHEAD. A read past the end or a bad length throws; it is caught here,
            /// logged, and gives false. Fields read before the failure keep their new values.
            /// </summary>
            public bool parsingNetBuffer(byte[] _buffer, int _offset = 0) {
                try {
                    parsingNetData(_buffer, _offset);
                }
                catch (Exception e) {
                    // Message is checked for null so the log text can always be built.
                    Callalio.PcLibrary.KnLog.writeLog("parsingNetBuffer error: " + ((e.Message == null) ? "" : e.Message));
                    return false;
                }
                return true;
            }

            /// <summary>
            /// The default reads nothing, so parsingNetBuffer returns true for a packet without a
            /// body.
            /// </summary>
            virtual protected void parsingNetData(byte[] _buffer, int _offset = 0) {
            }

            // 문자열 버퍼에 버퍼 데이터 쓰기
            protected void writeStringToBinary(System.IO.BinaryWriter _bw, string _des_string, ref int _write_len) {

                // A null string is sent as an empty one: a 0 length prefix and no bytes, which
                // readStringFromBinary turns back into "".
                if (_des_string == null)
                {
                    _des_string = "";
                }
                // The prefix counts UTF-8 bytes, not characters: "가나" is 2 characters but 6 bytes,
                // so it adds 4 + 6 = 10 to the tally.
                byte[] l_string_buffer = System.Text.Encoding.UTF8.GetBytes(_des_string);

                // A 4-byte length prefix, written before the string bytes.
                _bw.Write(l_string_buffer.Length);
                _write_len += 4;

                _bw.Write(l_string_buffer);
                _write_len += l_string_buffer.Length;
            }

            protected void writeDoubleToBinary(System.IO.BinaryWriter _bw, double _data, ref int _write_len) {

                // BinaryWriter writes a double as 8 bytes, so the tally grows by 8.
                _bw.Write(_data);
                _write_len += 8;
            }

            protected void write_Int64ToBinary(System.IO.BinaryWriter _bw, long _data, ref int _write_len) {

                _bw.Write((long)_data);
                _write_len += 8;
            }

            protected void write_Int32ToBinary(System.IO.BinaryWriter _bw, int _data, ref int _write_len) {

                _bw.Write((int)_data);
                _write_len += 4;
            }

            /// <summary>
            /// As in each number helper here, the tally grows by the width BinaryWriter writes,
            /// which keeps it equal to the body bytes written.
            /// </summary>
            protected void write_Int16ToBinary(System.IO.BinaryWriter _bw, short _data, ref int _write_len) {

                _bw.Write((Int16)_data);
                _write_len += 2;
            }

            // 문자열 버퍼에 버퍼 데이터 읽기
            protected string readStringFromBinary(byte[] _recv_buf, ref int _offset) {

                // The ref offset lets several reads in a row walk the fields in order; this first
                // read takes the 4-byte length.
                int l_size = BitConverter.ToInt32(_recv_buf, _offset);
                _offset += 4;

                // A length of zero or less gives "" and moves the offset only past the prefix,
                // matching what writeStringToBinary writes for an empty string. Example: 03 00 00
                // 00 followed by the bytes 'a' 'b' 'c' gives "abc" and moves the offset 7. A
                // length running past the buffer makes GetString throw.
                if (0 < l_size) {

                    string l_readed_string = System.Text.Encoding.UTF8.GetString(_recv_buf, _offset, l_size);
                    _offset += l_size;
                    return l_readed_string;
                }
                else {
                    return "";
                }
            }

            protected double readDoubleFromBinary(byte[] _recv_buf, ref int _offset) {

                // Reads 8 bytes and moves the offset by the same width; the other number readers
                // below do the same for 8, 4 and 2 bytes.
                double l_read_number = BitConverter.ToDouble(_recv_buf, _offset);
                _offset += 8;

                return l_read_number;
            }

            protected long read_Int64FromBinary(byte[] _recv_buf, ref int _offset) {

                Int64 l_read_number = BitConverter.ToInt64(_recv_buf, _offset);
                _offset += 8;

                return l_read_number;
            }

            protected int read_Int32FromBinary(byte[] _recv_buf, ref int _offset) {

                int l_read_number = BitConverter.ToInt32(_recv_buf, _offset);
                _offset += 4;

                return l_read_number;
            }

            protected short read_Int16FromBinary(byte[] _recv_buf, ref int _offset) {

                short l_read_number = BitConverter.ToInt16(_recv_buf, _offset);
                _offset += 2;

                return l_read_number;
            }

        }  // 프로토콜 데이터 송신 클래스 끝


        /// <summary>
        /// Single bits (0x02, 0x04), so both can be set in one int and tested with a bitwise AND.
        /// </summary>
        public const int DRIVER_LOCATE_FLAG_IS_REST = 0x02;
        public const int DRIVER_LOCATE_FLAG_IS_WORK_OUT = 0x04;

        /// <summary>
        ///     기사의 위치정보
        /// </summary>
        public class DRIVER_LOCATE {

            /// <summary>
            /// Full location record of one driver. Parsing fills it from
            /// PK_DRIVER_LOCATE_TO_CLIENT.
            /// </summary>
            public int driver_id;
            public int company_level_0_id;
            public int company_level_1_id;
            public int company_level_2_id;
            public int company_level_3_id;
            public int company_level_4_id;
            public int company_parent_id;   // 상위 지사
            public int company_id;
            public int is_login;
            /// <summary>
            /// baecha_count, pickup_count and done_count are not part of
            /// PK_DRIVER_LOCATE_TO_CLIENT's wire layout, so they stay 0 after parsing.
            /// </summary>
            public int baecha_count;
            public int pickup_count;
            public int done_count;          // 납품 완료수량
            public double locate_x;
            public double locate_y;
            public string locate_name = "";
            /// <summary>
            /// 64-bit on the wire, written and read as 8 bytes.
            /// </summary>
            public long gps_time;
            public int locate_flag;         // 위치정보 상태
            public string driver_name = "";
            public string driver_num = "";
            public string driver_contact_num = "";

            /// <summary>
            /// Not serialized; only the constructor and the full setObj touch it.
            /// </summary>
            public bool is_change;

            /// <summary>
            /// Sets every field to zero or "", so a fresh record serializes without nulls.
            /// </summary>
            public DRIVER_LOCATE() {

                driver_id = 0;
                company_level_0_id = 0;
                company_level_1_id = 0;
                company_level_2_id = 0;
                company_level_3_id = 0;
                company_level_4_id = 0;
                company_parent_id = 0;
                company_id = 0;
                is_login = 0;
                baecha_count = 0;
                pickup_count = 0;
                done_count = 0;
                locate_x = 0;
                locate_y = 0;
                locate_name = "";
                gps_time = 0;
                locate_flag = 0;
                driver_name = "";
                driver_num = "";
                driver_contact_num = "";
              
                is_change = false;
            }

            /// <summary>
            /// Copies field by field, is_change included, so any new field must be added here too.
            /// Strings are shared references.
            /// </summary>
            public void setObj(DRIVER_LOCATE _src) {

                driver_id = _src.driver_id;
                company_level_0_id = _src.company_level_0_id;
                company_level_1_id = _src.company_level_1_id;
                company_level_2_id = _src.company_level_2_id;
                company_level_3_id = _src.company_level_3_id;
                company_level_4_id = _src.company_level_4_id;
                company_parent_id = _src.company_parent_id;
                company_id = _src.company_id;
                is_login = _src.is_login;
                baecha_count = _src.baecha_count;
                pickup_count = _src.pickup_count;
                done_count = _src.done_count;
                locate_x = _src.locate_x;
                locate_y = _src.locate_y;
                locate_name = _src.locate_name;
                gps_time = _src.gps_time;
                locate_flag = _src.locate_flag;
                driver_name = _src.driver_name;
                driver_num = _src.driver_num;
                driver_contact_num = _src.driver_contact_num;

                is_change = _src.is_change;
            }

            /// <summary>
            /// Takes only driver_id and the coordinates from the short record; every other field
            /// keeps its value.
            /// </summary>
            public void setObj(DRIVER_LOCATE_SIMPLE _src) {

                driver_id = _src.driver_id;
                locate_x = _src.locate_x;
                locate_y = _src.locate_y;
            }
        } // DRIVER_LOCATE 

        /// <summary>
        /// Short location record: 4 + 8 + 8 = 20 bytes per driver on the wire.
        /// </summary>
        public class DRIVER_LOCATE_SIMPLE {

            public int driver_id;
            public double locate_x;
            public double locate_y;

            public DRIVER_LOCATE_SIMPLE() {

                driver_id = 0;
                locate_x = 0;
                locate_y = 0;
            }

            /// <summary>
            /// Copies the three fields; the overload below takes the same three from a full record
            /// and ignores the rest.
            /// </summary>
            public void setObj(DRIVER_LOCATE_SIMPLE _src) {

                driver_id = _src.driver_id;
                locate_x = _src.locate_x;
                locate_y = _src.locate_y;
            }

            public void setObj(DRIVER_LOCATE  _src) {

                driver_id = _src.driver_id;
                locate_x = _src.locate_x;
                locate_y = _src.locate_y;
            }
        }

    } // ProtocolRealServerBase 

    // 원격지 DB 서버 - 배송 업체 
    public class ProtocolRealServerCompanyUser : ProtocolRealServerBase {

        // 외부 시스템에서의 수신 코드 (클라이언트 -> 서버)

        public const UInt16 ALIVE_CHECK_TO_SERVER = 1100;   // 생사 확인 체크
        /// <summary>
        /// Client-to-server command codes, placed in the header's cmd field by each packet
        /// constructor.
        /// </summary>
        public const UInt16 LOGIN_TO_SERVER = 1101;          // 로그인 요청
        public const UInt16 DRIVER_LOCATE_BEGIN_TO_SERVER = 1141;
        public const UInt16 DRIVER_LOCATE_END_TO_SERVER = 1142;


        // 외부 시스램으로의 송신 코드 (서버 -> 클라이언트)
        public const UInt16 LOGIN_RESULT_TO_CLIENT = 1103;
        /// <summary>
        /// Both carry driver locations: this one with full records, the SIMPLE one with only id and
        /// coordinates.
        /// </summary>
        public const UInt16 DRIVER_LOCATE_TO_CLIENT = 1133;     // 기사 위치 정보
        public const UInt16 DRIVER_LOCATE_TO_CLIENT_SIMPLE = 1134;     // 기사 위치 정보

        // 수신 이벤트 구분 (ObjPacketEvent.cmd 값)
        public static class MSGID
        {
            /// <summary>
            /// Same numbers as the to-client codes, so comparing a received cmd with MSGID means
            /// comparing it with those codes.
            /// </summary>
            public const UInt16 REAL_LOGIN_RESULT_TO_CLIENT = LOGIN_RESULT_TO_CLIENT;
            public const UInt16 REAL_DRIVER_LOCATE_TO_CLIENT = DRIVER_LOCATE_TO_CLIENT;
            public const UInt16 REAL_DRIVER_LOCATE_TO_CLIENT_SIMPLE = DRIVER_LOCATE_TO_CLIENT_SIMPLE;
        }

        // 생사 확인 체크
        public class PK_ALIVE_CHECK_TO_SERVER : PK_BASE {

            /// <summary>
            /// Only body field; the body is 4 + its UTF-8 byte length, for example 4 bytes when it
            /// is empty.
            /// </summary>
            public string login_key = "";

            public PK_ALIVE_CHECK_TO_SERVER() {
                // Fixes the header command for every instance of this packet.
                setHeadCmd(ALIVE_CHECK_TO_SERVER);
            }

            protected override void parsingNetData(byte[] _buffer, int _offset = 0) {
                // Reads the one length-prefixed string that writeNetData writes.
                login_key = readStringFromBinary(_buffer, ref _offset);
            }

            protected override int writeNetData(System.IO.BinaryWriter _bw) {
                int l_write_len = 0;

                writeStringToBinary(_bw, login_key, ref l_write_len);

                return l_write_len;
            }
        }

        // 로그인 요청
        public class PK_LOGIN_TO_SERVER : PK_BASE {

            /// <summary>
            /// Same layout as the alive check, sent under command LOGIN_TO_SERVER.
            /// </summary>
            public string login_key = "";

            public PK_LOGIN_TO_SERVER() {
                setHeadCmd(LOGIN_TO_SERVER);
            }

            protected override void parsingNetData(byte[] _buffer, int _offset = 0) {
                login_key = readStringFromBinary(_buffer, ref _offset);
            }

            protected override int writeNetData(System.IO.BinaryWriter _bw) {
                int l_write_len = 0;

                writeStringToBinary(_bw, login_key, ref l_write_len);

                return l_write_len;
            }
        }

        /// <summary>
        /// Carries only login_key, like the login request, under command
        /// DRIVER_LOCATE_BEGIN_TO_SERVER.
        /// </summary>
        public class PK_DRIVER_LOCATE_BEGIN_TO_SERVER : PK_BASE {

            public string login_key = "";

            public PK_DRIVER_LOCATE_BEGIN_TO_SERVER() {
                setHeadCmd(DRIVER_LOCATE_BEGIN_TO_SERVER);
            }

            protected override void parsingNetData(byte[] _buffer, int _offset = 0) {
                   login_key = readStringFromBinary(_buffer, ref _offset);
            }

            protected override int writeNetData(System.IO.BinaryWriter _bw) {
                int l_write_len = 0;
                writeStringToBinary(_bw, login_key, ref l_write_len);
                return l_write_len;
            }
        }

        /// <summary>
        /// Mirror of the begin packet under command DRIVER_LOCATE_END_TO_SERVER; the body layout is
        /// the same.
        /// </summary>
        public class PK_DRIVER_LOCATE_END_TO_SERVER : PK_BASE {

            public string login_key = "";
            public PK_DRIVER_LOCATE_END_TO_SERVER() {
                setHeadCmd(DRIVER_LOCATE_END_TO_SERVER);
            }

            protected override void parsingNetData(byte[] _buffer, int _offset = 0) {
                login_key = readStringFromBinary(_buffer, ref _offset);
            }

            protected override int writeNetData(System.IO.BinaryWriter _bw) {
                int l_write_len = 0;
                writeStringToBinary(_bw, login_key, ref l_write_len);
                return l_write_len;
            }
        }

        // 로그인 결과 보고
        public class PK_LOGIN_RESULT_TO_CLIENT : PK_BASE {

            /// <summary>
            /// Body layout: three 4-byte ints, then msg_head and msg_body as length-prefixed
            /// strings; with empty strings the body is 12 + 4 + 4 = 20 bytes.
            /// </summary>
            public int result_value;
            public int extra_data_0;
            public int extra_data_1;
            public string msg_head = "";
            public string msg_body = "";

            public PK_LOGIN_RESULT_TO_CLIENT() {
                setHeadCmd(LOGIN_RESULT_TO_CLIENT);
            }

            /// <summary>
            /// The read order must match writeNetData exactly, because the fields have no tags and
            /// only their position identifies them.
            /// </summary>
            protected override void parsingNetData(byte[] _buffer, int _offset = 0) {

                result_value = read_Int32FromBinary(_buffer, ref _offset);
                extra_data_0 = read_Int32FromBinary(_buffer, ref _offset);
                extra_data_1 = read_Int32FromBinary(_buffer, ref _offset);
                msg_head = readStringFromBinary(_buffer, ref _offset);
                msg_body = readStringFromBinary(_buffer, ref _offset);
            }

            protected override int writeNetData(System.IO.BinaryWriter _bw) {
                int l_write_len = 0;

                write_Int32ToBinary(_bw, result_value, ref l_write_len);
                write_Int32ToBinary(_bw, extra_data_0, ref l_write_len);
                write_Int32ToBinary(_bw, extra_data_1, ref l_write_len);
                writeStringToBinary(_bw, msg_head, ref l_write_len);
                writeStringToBinary(_bw, msg_body, ref l_write_len);

                return l_write_len;
            }
        }


        public class PK_DRIVER_LOCATE_TO_CLIENT : PK_BASE {

            /// <summary>
            /// After parsing, holds the count taken from the wire; writeNetData overwrites it with
            /// the list size.
            /// </summary>
            public int data_count;
            public List<DRIVER_LOCATE> driver_locate_list = new List<DRIVER_LOCATE>();

            public PK_DRIVER_LOCATE_TO_CLIENT() {
                setHeadCmd(DRIVER_LOCATE_TO_CLIENT);
            }

            /// <summary>
            /// Body: a 4-byte count, then per driver 9 ints (36 bytes), 2 doubles (16), a string,
            /// an 8-byte time, an int and 3 strings. With empty strings that is 80 bytes per
            /// driver, so 2 drivers give 4 + 160 = 164.
            /// </summary>
            protected override void parsingNetData(byte[] _buffer, int _offset = 0) {

                int l_offset = 0;
                l_offset += _offset;
                data_count = read_Int32FromBinary(_buffer, ref l_offset);

                // Cleared first so a reused packet does not keep old records; a count of zero or
                // less leaves the list empty.
                driver_locate_list.Clear();
                for (int i = 0; i < data_count; i++) {

                    DRIVER_LOCATE l_driver_locate = new DRIVER_LOCATE();
                    l_driver_locate.driver_id = read_Int32FromBinary(_buffer, ref l_offset);
                    l_driver_locate.company_level_0_id = read_Int32FromBinary(_buffer, ref l_offset);
                    l_driver_locate.company_level_1_id = read_Int32FromBinary(_buffer, ref l_offset);
                    l_driver_locate.company_level_2_id = read_Int32FromBinary(_buffer, ref l_offset);
                    l_driver_locate.company_level_3_id = read_Int32FromBinary(_buffer, ref l_offset);
                    l_driver_locate.company_level_4_id = read_Int32FromBinary(_buffer, ref l_offset);
                    l_driver_locate.company_parent_id = read_Int32FromBinary(_buffer, ref l_offset);
                    l_driver_locate.company_id = read_Int32FromBinary(_buffer, ref l_offset);
                    l_driver_locate.is_login = read_Int32FromBinary(_buffer, ref l_offset);
             
                    // After is_login the wire goes straight to the coordinates; the three count
                    // fields of the record are skipped.
                    l_driver_locate.locate_x = readDoubleFromBinary(_buffer, ref l_offset);
                    l_driver_locate.locate_y = readDoubleFromBinary(_buffer, ref l_offset);
                    l_driver_locate.locate_name = readStringFromBinary(_buffer, ref l_offset);
                    l_driver_locate.gps_time = read_Int64FromBinary(_buffer, ref l_offset);
                    l_driver_locate.locate_flag = read_Int32FromBinary(_buffer, ref l_offset);
            
                    l_driver_locate.driver_name = readStringFromBinary(_buffer, ref l_offset);
                    l_driver_locate.driver_num = readStringFromBinary(_buffer, ref l_offset);
                    l_driver_locate.driver_contact_num = readStringFromBinary(_buffer, ref l_offset);

                    driver_locate_list.Add(l_driver_locate);
                }
            }

            protected override int writeNetData(System.IO.BinaryWriter _bw) {
                int l_write_len = 0;
                // Taken from the list, so the count sent always matches the records written.
                data_count = driver_locate_list.Count();
                write_Int32ToBinary(_bw, data_count, ref l_write_len);

                // 위치 정보
                for (int i = 0; i < data_count; i++) {

                    // Field order must stay identical to parsingNetData, or the receiver reads
                    // shifted values.
                    write_Int32ToBinary(_bw, driver_locate_list[i].driver_id, ref l_write_len);
                    write_Int32ToBinary(_bw, driver_locate_list[i].company_level_0_id, ref l_write_len);
                    write_Int32ToBinary(_bw, driver_locate_list[i].company_level_1_id, ref l_write_len);
                    write_Int32ToBinary(_bw, driver_locate_list[i].company_level_2_id, ref l_write_len);
                    write_Int32ToBinary(_bw, driver_locate_list[i].company_level_3_id, ref l_write_len);
                    write_Int32ToBinary(_bw, driver_locate_list[i].company_level_4_id, ref l_write_len);
                    write_Int32ToBinary(_bw, driver_locate_list[i].company_parent_id, ref l_write_len);
                    write_Int32ToBinary(_bw, driver_locate_list[i].company_id, ref l_write_len);
                    write_Int32ToBinary(_bw, driver_locate_list[i].is_login, ref l_write_len);
          
                    writeDoubleToBinary(_bw, driver_locate_list[i].locate_x, ref l_write_len);
                    writeDoubleToBinary(_bw, driver_locate_list[i].locate_y, ref l_write_len);
                    // Variable-length strings make each record's size depend on its text, so
                    // records cannot be found by fixed offsets.
                    writeStringToBinary(_bw, driver_locate_list[i].locate_name, ref l_write_len);
                    write_Int64ToBinary(_bw, driver_locate_list[i].gps_time, ref l_write_len);
                    write_Int32ToBinary(_bw, driver_locate_list[i].locate_flag, ref l_write_len);

                    writeStringToBinary(_bw, driver_locate_list[i].driver_name, ref l_write_len);
                    writeStringToBinary(_bw, driver_locate_list[i].driver_num, ref l_write_len);
                    writeStringToBinary(_bw, driver_locate_list[i].driver_contact_num, ref l_write_len);
            
                }

                return l_write_len;
            }
        }


        public class PK_DRIVER_LOCATE_TO_CLIENT_SIMPLE : PK_BASE {

            public int data_count;
            /// <summary>
            /// Created in the constructor, so it is never null for parsing or writing.
            /// </summary>
            public List<DRIVER_LOCATE_SIMPLE> driver_locate_list;

            public PK_DRIVER_LOCATE_TO_CLIENT_SIMPLE() {
                setHeadCmd(DRIVER_LOCATE_TO_CLIENT_SIMPLE);
                driver_locate_list = new List<DRIVER_LOCATE_SIMPLE>();
            }

            /// <summary>
            /// Body: a 4-byte count, then 20 bytes per driver; 3 drivers give 4 + 60 = 64 bytes, or
            /// 80 with the header.
            /// </summary>
            protected override void parsingNetData(byte[] _buffer, int _offset = 0) {

                int l_offset = _offset;
                data_count = read_Int32FromBinary(_buffer, ref l_offset);

                driver_locate_list.Clear();
                // A count of zero or less adds nothing; a count larger than the buffer holds makes
                // BitConverter throw on the first missing record.
                for (int i = 0; i < data_count; i++) {

                    DRIVER_LOCATE_SIMPLE l_driver_locate = new DRIVER_LOCATE_SIMPLE();
                    l_driver_locate.driver_id = read_Int32FromBinary(_buffer, ref l_offset);
                    l_driver_locate.locate_x = readDoubleFromBinary(_buffer, ref l_offset);
                    l_driver_locate.locate_y = readDoubleFromBinary(_buffer, ref l_offset);
                    driver_locate_list.Add(l_driver_locate);
                }
            }

            protected override int writeNetData(System.IO.BinaryWriter _bw) {
                
                int l_write_len = 0;
                // The count is taken from the list so the header and the records agree.
                data_count = driver_locate_list.Count();
                write_Int32ToBinary(_bw, data_count, ref l_write_len);

                // 위치 정보
                for (int i = 0; i < data_count; i++) {
                    // Same order as parsingNetData: id, then x, then y.
                    write_Int32ToBinary(_bw, driver_locate_list[i].driver_id, ref l_write_len);
                    writeDoubleToBinary(_bw, driver_locate_list[i].locate_x, ref l_write_len);
                    writeDoubleToBinary(_bw, driver_locate_list[i].locate_y, ref l_write_len);
                }

                return l_write_len;
            }
        }


    }  // 원격지 DB 서버 - 배송 업체 


}
#pragma warning restore 1591
