// Stand-in for the servers the client talks to: the byte formats of the stored-procedure gateway
// (w_cp/getDataTable), read from the client's KnWebRestDbConnection.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;

namespace StandInServer
{
    /// <summary>
    /// One parameter of a getDataTable request body.
    /// </summary>
    public class ProcParam
    {
        public int Type;      // 1 INT, 2 BIGINT, 4 REAL, 5 FLOAT, 11 STRING, 12 BINARY, 13 IMAGE
        public string Name;
        public object Value;  // int, long, float, double, string or byte[]

        public override string ToString()
        {
            if (Value is byte[])
                return Name + "=<" + ((byte[])Value).Length + " bytes>";
            return Name + "=" + Convert.ToString(Value, System.Globalization.CultureInfo.InvariantCulture);
        }
    }

    public static class Wire
    {
        public const uint NETHEAD_SOH = 0xF121FABC;

        /// <summary>
        /// Request body: repeat { int32 type, int32 name_len, name, value } with no count.
        /// </summary>
        public static List<ProcParam> parseParams(byte[] _body)
        {
            List<ProcParam> list = new List<ProcParam>();
            int off = 0;
            while (off + 8 <= _body.Length)
            {
                ProcParam p = new ProcParam();
                p.Type = BitConverter.ToInt32(_body, off); off += 4;
                int name_len = BitConverter.ToInt32(_body, off); off += 4;
                p.Name = Encoding.UTF8.GetString(_body, off, name_len); off += name_len;

                switch (p.Type)
                {
                    case 1: p.Value = BitConverter.ToInt32(_body, off); off += 4; break;
                    case 2: p.Value = BitConverter.ToInt64(_body, off); off += 8; break;
                    case 4: p.Value = BitConverter.ToSingle(_body, off); off += 4; break;
                    case 5: p.Value = BitConverter.ToDouble(_body, off); off += 8; break;
                    case 11:
                        {
                            int len = BitConverter.ToInt32(_body, off); off += 4;
                            p.Value = Encoding.UTF8.GetString(_body, off, len); off += len;
                            break;
                        }
                    case 12:
                    case 13:
                        {
                            int len = BitConverter.ToInt32(_body, off); off += 4;
                            byte[] b = new byte[len];
                            Array.Copy(_body, off, b, 0, len); off += len;
                            p.Value = b;
                            break;
                        }
                    default:
                        throw new InvalidDataException("unknown parameter type " + p.Type);
                }
                list.Add(p);
            }
            return list;
        }

        /// <summary>
        /// NETHEAD (soh, ver, cmd, len) + int32 app_result + message + int32 table_len + NRBF table.
        /// </summary>
        public static byte[] makeTableAnswer(DataTable _table)
        {
            byte[] table_bytes;
            using (MemoryStream ms = new MemoryStream())
            {
                new BinaryFormatter().Serialize(ms, _table);
                table_bytes = ms.ToArray();
            }

            using (MemoryStream body = new MemoryStream())
            using (BinaryWriter bw = new BinaryWriter(body))
            {
                bw.Write(1);
                bw.Write(0);
                bw.Write(table_bytes.Length);
                bw.Write(table_bytes);
                bw.Flush();
                return withHead(body.ToArray());
            }
        }

        /// <summary>
        /// A failure: app_result 0 and the message, which becomes the client's getLastError().
        /// </summary>
        public static byte[] makeFailAnswer(string _message)
        {
            byte[] msg = Encoding.UTF8.GetBytes(_message ?? "");
            using (MemoryStream body = new MemoryStream())
            using (BinaryWriter bw = new BinaryWriter(body))
            {
                bw.Write(0);
                bw.Write(msg.Length);
                bw.Write(msg);
                bw.Write(0);
                bw.Flush();
                return withHead(body.ToArray());
            }
        }

        private static byte[] withHead(byte[] _body)
        {
            using (MemoryStream ms = new MemoryStream())
            using (BinaryWriter bw = new BinaryWriter(ms))
            {
                bw.Write(NETHEAD_SOH);
                bw.Write((ushort)1);
                bw.Write((ushort)0);
                bw.Write((uint)_body.Length);
                bw.Write(_body);
                bw.Flush();
                return ms.ToArray();
            }
        }
    }
}
