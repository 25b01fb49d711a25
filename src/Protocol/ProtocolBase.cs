/*
 * Frames messages for a binary socket protocol as an 8-byte header of four 16-bit fields (start
 * marker, sender key, command, body length) followed by a body. A packet class derives from
 * PK_BASE, sets its command with setHeadCmd and overrides writeNetData to emit its fields through
 * the write helpers. PK_BASE.makeNetBuffer writes that body after the header slot and fills in the
 * header last, once the body length is known. Incoming bodies go the other way: parsingNetBuffer
 * calls the overridden parsingNetData, which pulls fields with the read helpers while advancing
 * one shared offset. Strings on both sides are a 32-bit byte count followed by UTF-8 bytes.
 */
using System.IO;
using System.Text;
using Callalio.PcLibrary;
using System;

namespace TelsaVan.CompanyUserPc.Protocol
{
    public class ProtocolBase
    {
        #region 프로토콜 프로도콜
        /// <summary>
        /// Must equal the four 2-byte fields written by NETHEAD.makeNetBuffer, because
        /// PK_BASE.makeNetBuffer starts writing the body at this offset.
        /// </summary>
        public const int NETHEAD_SIZE = 8;          // sizeof(NETHEAD)
        public const int MAX_BODYSIZE = 4096;

        public const UInt16 NETHEAD_SOH = 0xF31D;
        public const UInt16 NETHEAD_KEY_MAIN_SERVER = 0xD124; // 메인서버 접속 키 0xD124
        public const UInt16 NETHEAD_KEY_SYNC_SERVER = 0xD852; // 싱크서버 접속 키
        public const UInt16 NETHEAD_KEY_COMPANY_USER_PC = 0xAC34; // 0xAC34 접속유저 구분 키 회사번호 밑 중계사PC
        public const UInt16 NETHEAD_KEY_COMPANY_USER_APP = 0xAD71;
        public const UInt16 NETHEAD_KEY_SHOP_USER_PC = 0xB196;
        public const UInt16 NETHEAD_KEY_SHOP_USER_APP = 0xB253;
        public const UInt16 NETHEAD_KEY_DRIVER_APP = 0xB291;


        #endregion

        #region class NETHEAD

        /// <summary>
        /// In-memory form of the 8-byte header; the field order matches the order of the fields on
        /// the wire.
        /// </summary>
        public class NETHEAD
        {
            public UInt16 data_soh;
            public UInt16 data_key;
            public UInt16 data_cmd;
            public UInt16 data_len;

            public void init()
            {
                data_soh = 0;
                data_key = 0;
                data_cmd = 0;
                data_len = 0;
            }

            /// <summary>
            /// Reads the four fields in 2-byte steps from _src_offset. BitConverter uses host byte
            /// order, which agrees with BinaryWriter's little-endian output on little-endian
            /// machines. The buffer must hold at least 8 bytes past the offset, or BitConverter
            /// throws.
            /// </summary>
            public void parsingBuffer(byte[] _src_buffer, int _src_offset = 0)
            {
                data_soh = BitConverter.ToUInt16(_src_buffer, _src_offset);
                _src_offset += 2;

                data_key = BitConverter.ToUInt16(_src_buffer, _src_offset);
                _src_offset += 2;

                data_cmd = BitConverter.ToUInt16(_src_buffer, _src_offset);
                _src_offset += 2;

                data_len = BitConverter.ToUInt16(_src_buffer, _src_offset);
                _src_offset += 2;
            }

            #region makeNetBuffer - 네트웍 바이트로 만들기
            /// <summary>
            /// Writes only bytes 0 to 7 of _des_buffer, leaving any body already there untouched,
            /// and always returns 8. The sender key is always the company-user-PC key. The
            /// MemoryStream wraps the caller's array and cannot grow, so the buffer must be at
            /// least 8 bytes long.
            /// </summary>
            public static int makeNetBuffer(byte[] _des_buffer, ushort _cmd, ushort _body_length)
            {
                UInt16 v_data_soh = ProtocolBase.NETHEAD_SOH;
                UInt16 v_data_key = ProtocolBase.NETHEAD_KEY_COMPANY_USER_PC;
                UInt16 v_data_cmd = _cmd;
                UInt16 v_data_len = _body_length;

                Int32 v_write_len = 0;
                using (MemoryStream v_ms = new MemoryStream(_des_buffer))
                {
                    using (BinaryWriter v_bw = new BinaryWriter(v_ms, Encoding.Default))
                    {
                        v_bw.Write(v_data_soh);
                        v_write_len += 2;

                        v_bw.Write(v_data_key);
                        v_write_len += 2;

                        v_bw.Write(v_data_cmd);
                        v_write_len += 2;

                        v_bw.Write(v_data_len);
                        v_write_len += 2;
                    }
                }

                return v_write_len;
            }
            #endregion
        }

        #endregion

        #region PK_BASE

        /// <summary>
        /// Base for packets: subclasses supply the header command and the body layout in both
        /// directions.
        /// </summary>
        public class PK_BASE
        {
            private UInt16 m_head_cmd;
            public void setHeadCmd(UInt16 _cmd)
            {
                m_head_cmd = _cmd;
            }
            public UInt16 getHeadCmd()
            {
                return m_head_cmd;
            }

            /// <summary>
            /// Serialises the whole packet into _send_buffer and returns its total size. The body
            /// goes first, through a stream that begins at offset 8, so its length is known when
            /// the header is written at offset 0. For example, a body holding only the string "ab"
            /// takes 4 + 2 = 6 bytes; the header records 6 and the method returns 14. A body longer
            /// than the buffer space past offset 8 makes the fixed-size stream throw, and the
            /// header length field holds only 16 bits.
            /// </summary>
            public int makeNetBuffer(byte[] _send_buffer)
            {
                int v_send_len = 0;

                using (MemoryStream v_ms = new MemoryStream(_send_buffer, ProtocolBase.NETHEAD_SIZE, _send_buffer.Length - ProtocolBase.NETHEAD_SIZE))
                {
                    using (BinaryWriter v_bw = new BinaryWriter(v_ms, Encoding.Default))
                    {
                        v_send_len += writeNetData(v_bw);
                    }
                }

                v_send_len += ProtocolBase.NETHEAD.makeNetBuffer(_send_buffer, m_head_cmd, (ushort)v_send_len);

                return v_send_len;
            }

            /// <summary>
            /// Override to write the body fields and return the number of bytes written; the base
            /// writes nothing, which gives a header-only packet with length 0.
            /// </summary>
            protected virtual int writeNetData(BinaryWriter _bw)
            {
                return 0;
            }

            /// <summary>
            /// Returns false instead of throwing when the subclass parser fails, for example on a
            /// buffer too short for the fields it reads; the exception is logged through KnLog.
            /// </summary>
            public bool parsingNetBuffer(byte[] _buffer, int _offset = 0)
            {
                try
                {
                    parsingNetData(_buffer, _offset);
                }
                catch(Exception v_ex)
                {
                    KnLog.writeLog("parsingNetBuffer error: " == v_ex.Message ? "" : v_ex.Message);
                    return false;
                }

                return true;
            }

            /// <summary>
            /// Override to read the body fields starting at _offset; the base reads nothing.
            /// </summary>
            protected virtual void parsingNetData(byte[] _buffer, int _offset = 0)
            {

            }

            #region 스트링, 포인트, INT, FLOAT, BOOL 등 각 타입별 구현
            /// <summary>
            /// Null is sent as an empty string, which is a zero count with no bytes after it. The
            /// count is in bytes, not characters: "한" encodes to 3 UTF-8 bytes, so it adds 4 + 3 to
            /// _write_len.
            /// </summary>
            protected void writeStringToBinary(BinaryWriter _bw, string _des_string, ref int _write_len)
            {
                if (_des_string == null)
                {
                    _des_string = "";
                }

                byte[] v_length_buf = Encoding.UTF8.GetBytes(_des_string);
                _bw.Write(v_length_buf.Length);
                _write_len += 4;

                _bw.Write(v_length_buf);
                _write_len += v_length_buf.Length;
            }

            /// <summary>
            /// Same layout as writeStringToBinary, except each byte is XORed with the low byte of
            /// the byte count; "abc" is 3 bytes, so every byte is XORed with 3. Counts of 256 or
            /// more wrap (300 gives 44), and readStringFromEncryptBinary derives the same key from
            /// the count it reads.
            /// </summary>
            protected void writeStringToEncryptBinary(BinaryWriter _bw, string _des_string, ref int _write_len)
            {
                if (_des_string == null)
                {
                    _des_string = "";
                }

                byte[] v_length_buf = Encoding.UTF8.GetBytes(_des_string);
                byte v_encrypt_key = (byte)v_length_buf.Length; // 최대 255자 사용 가능
                for (int v_cp = 0; v_cp < v_length_buf.Length; v_cp++)
                {
                    v_length_buf[v_cp] = (byte)(v_length_buf[v_cp] ^ v_encrypt_key);
                }


                _bw.Write(v_length_buf.Length);
                _write_len += 4;

                _bw.Write(v_length_buf);
                _write_len += v_length_buf.Length;
            }

            /// <summary>
            /// Each fixed-size helper adds exactly the number of bytes BinaryWriter emits for its
            /// type, which keeps _write_len equal to the bytes actually written.
            /// </summary>
            protected void writeDoubleToBinary(BinaryWriter _bw, double _data, ref int _write_len)
            {
                _bw.Write(_data);
                _write_len += 8;
            }

            protected void write_Int64ToBinary(BinaryWriter _bw, Int64 _data, ref int _write_len)
            {
                _bw.Write(_data);
                _write_len += 8;
            }

            protected void write_Int32ToBinary(BinaryWriter _bw, Int32 _data, ref int _write_len)
            {
                _bw.Write(_data);
                _write_len += 4;
            }

            protected void write_Int16ToBinary(BinaryWriter _bw, Int16 _data, ref int _write_len)
            {
                _bw.Write(_data);
                _write_len += 2;
            }

            /// <summary>
            /// Reads a 32-bit byte count, then that many UTF-8 bytes, and moves _offset past both.
            /// A count of zero or less yields an empty string and skips only the 4-byte count.
            /// </summary>
            protected string readStringFromBinary(byte[] _recv_buf, ref int _offset)
            {
                Int32 v_str_len = BitConverter.ToInt32(_recv_buf, _offset);
                _offset += 4;

                if (v_str_len > 0)
                {
                    string v_str = Encoding.UTF8.GetString(_recv_buf, _offset, v_str_len);
                    _offset += v_str_len;
                    return v_str;
                }

                return "";
            }

            /// <summary>
            /// Reverses writeStringToEncryptBinary. It copies the bytes out so the receive buffer
            /// stays unchanged, XORs each one with the low byte of the count, and then decodes them
            /// as UTF-8.
            /// </summary>
            protected string readStringFromEncryptBinary(byte[] _recv_buf, ref int _offset)
            {
                Int32 v_str_len = BitConverter.ToInt32(_recv_buf, _offset);
                _offset += 4;

                if (v_str_len > 0)
                {
                    byte[] v_temp_buf = new byte[v_str_len];
                    Array.Copy(_recv_buf, _offset, v_temp_buf, 0, v_str_len);

                    byte v_encrypt_key = (byte)v_str_len;
                    for (int v_cp = 0; v_cp < v_temp_buf.Length; v_cp++)
                    {
                        v_temp_buf[v_cp] = (byte)(v_temp_buf[v_cp] ^ v_encrypt_key);
                    }

                    string v_str = Encoding.UTF8.GetString(v_temp_buf, 0, v_str_len);
                    _offset += v_str_len;
                    return v_str;
                }

                return "";
            }

            /// <summary>
            /// The fixed-size readers advance _offset by the width of their type, so calls can be
            /// chained in the same order the writer used.
            /// </summary>
            protected double readDoubleFromBinary(byte[] _recv_buf, ref int _offset)
            {
                double v_doublq = BitConverter.ToDouble(_recv_buf, _offset);
                _offset += 8;
                return v_doublq;
            }

            protected Int64 read_Int64FromBinary(byte[] _recv_buf, ref int _offset)
            {
                Int64 v_value = BitConverter.ToInt64(_recv_buf, _offset);
                _offset += 8;
                return v_value;
            }

            protected Int32 read_Int32FromBinary(byte[] _recv_buf, ref int _offset)
            {
                Int32 v_value = BitConverter.ToInt32(_recv_buf, _offset);
                _offset += 4;
                return v_value;
            }

            protected Int16 read_Int16FromBinary(byte[] _recv_buf, ref int _offset)
            {
                Int16 v_value = BitConverter.ToInt16(_recv_buf, _offset);
                _offset += 2;
                return v_value;
            }
            #endregion
        }

        #endregion
    }
}
