/*
 * Sends a named stored procedure call with its parameters as one HTTP POST to the web REST service
 * and turns the answer into a DataTable. A caller first calls openDB, which creates the memory
 * stream and writer that every addParameter overload appends to. It then calls
 * execDatatableProcedure, and finally closeDB or Dispose. The protected write helpers pack the
 * parameters while m_param_len counts their bytes, and that count becomes the request body length.
 * The answer is a 12-byte header giving the body length, then a body that
 * parsingToDataTableFromBodyData splits into a result code, a message and a binary-serialized
 * table whose types TableBinder limits.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Data;

namespace TelsaVan.CompanyUserPc.Utility
{
    public class KnWebRestDbConnection : IDisposable
    {
        #region Network Head
        private const UInt32 NETHEAD_SOH = 0xF121FABC;
        /// <summary>
        /// Header layout read by NETHEAD.parsingBuffer: 4-byte start marker, 2-byte version, 2-byte
        /// command and 4-byte body length, so 4 + 2 + 2 + 4 = 12.
        /// </summary>
        private const int NETHEAD_SIZE = 12;

        /// <summary>
        /// Bytes of header and body received by the last request. Both are reset at the start of
        /// each execDatatableProcedure call, and the body count is what gets parsed.
        /// </summary>
        private int m_read_head_len = 0;
        private int m_read_body_len = 0;
        public class NETHEAD
        {
            public UInt32 data_soh;
            public UInt16 data_ver;
            public UInt16 data_cmd;
            public UInt32 data_len;

            public void init()
            {
                data_soh = 0;
                data_ver = 0;
                data_cmd = 0;
                data_len = 0;
            }

            /// <summary>
            /// Reads the four fields in order with BitConverter, so in the machine's byte order.
            /// The buffer needs at least 12 bytes from _src_offset or BitConverter throws.
            /// Advancing _src_offset after the last field has no effect outside, since the offset
            /// is a by-value copy.
            /// </summary>
            public void parsingBuffer(byte[] _src_buffer, int _src_offset = 0)
            {
                data_soh = BitConverter.ToUInt32(_src_buffer, _src_offset);
                _src_offset += 4;
                data_ver = BitConverter.ToUInt16(_src_buffer, _src_offset);
                _src_offset += 2;
                data_cmd = BitConverter.ToUInt16(_src_buffer, _src_offset);
                _src_offset += 2;
                data_len = BitConverter.ToUInt32(_src_buffer, _src_offset);
                _src_offset += 4;
            }
        }
        #endregion

        #region Conneciton Info
        /// <summary>
        /// Type codes written ahead of each parameter so the server knows how to read its value;
        /// they are the first four bytes of every parameter record.
        /// </summary>
        private const int PARAM_SQL_TYPE_INT = 1;
        private const int PARAM_SQL_TYPE_BIGINT = 2;
        private const int PARAM_SQL_TYPE_REAL = 4;
        private const int PARAM_SQL_TYPE_FLOAT = 5;
        private const int PARAM_SQL_TYPE_STRING = 11;
        private const int PARAM_SQL_TYPE_BINARY = 12;
        private const int PARAM_SQL_TYPE_IMAGE = 13;

        #endregion

        private string m_last_error = "";
        /// <summary>
        /// Bytes written so far to m_binary_writer. It is used as the request's ContentLength and
        /// as the count taken from the stream's buffer, which can be larger than what was written.
        /// Only closeDB zeroes it, so each openDB must follow a closeDB (or a new instance) for the
        /// count to match the new stream.
        /// </summary>
        private int m_param_len = 0;
		private System.IO.MemoryStream m_memory_stream = null;
		private BinaryWriter m_binary_writer = null;

        private NETHEAD m_read_head_obj = new NETHEAD();
        /// <summary>
        /// Replaced only when a header announces a nonzero length below the limit, so
        /// m_read_body_len, not the array size, marks the valid bytes.
        /// </summary>
        private byte[] m_body_buf;
        private byte[] m_head_buf = new byte[KnWebRestDbConnection.NETHEAD_SIZE];

        public KnWebRestDbConnection()
        {
            m_param_len = 0;
            m_memory_stream = null;
            m_binary_writer = null;
        }

        #region add parameter
        /// <summary>
        /// Each parameter is one record: int32 type code, int32 byte length plus UTF-8 name, then
        /// the value. For addParameter("id", 7) with the int overload that is 4 + 4 + 2 + 4 = 14
        /// bytes added to m_param_len. Every overload needs openDB first, since m_binary_writer is
        /// null until then and the first write would throw.
        /// </summary>
        public void addParameter(string _param_name, string _param_value)
        {
            write_Int32ToBinary(m_binary_writer, KnWebRestDbConnection.PARAM_SQL_TYPE_STRING, ref m_param_len);
            write_StringToBinary(m_binary_writer, _param_name, ref m_param_len);
            write_StringToBinary(m_binary_writer, _param_value, ref m_param_len);
        }

        public void addParameter(string _param_name, long _param_value)
        {
            write_Int32ToBinary(m_binary_writer, KnWebRestDbConnection.PARAM_SQL_TYPE_BIGINT, ref m_param_len);
            write_StringToBinary(m_binary_writer, _param_name, ref m_param_len);
            write_Int64ToBinary(m_binary_writer, _param_value, ref m_param_len);
        }

        public void addParameter(string _param_name, int _param_value)
        {
            write_Int32ToBinary(m_binary_writer, KnWebRestDbConnection.PARAM_SQL_TYPE_INT, ref m_param_len);
            write_StringToBinary(m_binary_writer, _param_name, ref m_param_len);
            write_Int32ToBinary(m_binary_writer, _param_value, ref m_param_len);
        }

        /// <summary>
        /// A double goes out with the FLOAT code and 8 bytes, while a float goes out with the REAL
        /// code and 4 bytes.
        /// </summary>
        public void addParameter(string _param_name, double _param_value)
        {
            write_Int32ToBinary(m_binary_writer, KnWebRestDbConnection.PARAM_SQL_TYPE_FLOAT, ref m_param_len);
            write_StringToBinary(m_binary_writer, _param_name, ref m_param_len);
            write_DoubleToBinary(m_binary_writer, _param_value, ref m_param_len);
        }

        public void addParameter(string _param_name, float _param_value)
        {
            write_Int32ToBinary(m_binary_writer, KnWebRestDbConnection.PARAM_SQL_TYPE_REAL, ref m_param_len);
            write_StringToBinary(m_binary_writer, _param_name, ref m_param_len);
            write_FloatToBinary(m_binary_writer, _param_value, ref m_param_len);
        }

        /// <summary>
        /// Binary and image records share one layout, an int32 data length followed by the bytes;
        /// only the type code differs. An offset and length outside the array make BinaryWriter
        /// throw after the code, name and length are already in the stream.
        /// </summary>
        public void addParameterBinary(string _param_name, byte[] _param_data_buf, int _param_buf_offset, int _param_data_len)
        {
            write_Int32ToBinary(m_binary_writer, KnWebRestDbConnection.PARAM_SQL_TYPE_BINARY, ref m_param_len);
            write_StringToBinary(m_binary_writer, _param_name, ref m_param_len);
            write_BinaryToBinary(m_binary_writer, _param_data_buf, _param_buf_offset, _param_data_len, ref m_param_len);
        }

        /// <summary>
        /// Sends the whole array; a null array throws here on Length.
        /// </summary>
        public void addParameterBinary(string _param_name, byte[] _param_data_buf)
        {
            addParameterBinary(_param_name, _param_data_buf, 0, _param_data_buf.Length);
        }

        public void addParameterImage(string _param_name, byte[] _param_data_buf, int _param_buf_offset, int _param_data_len)
        {
            write_Int32ToBinary(m_binary_writer, KnWebRestDbConnection.PARAM_SQL_TYPE_IMAGE, ref m_param_len);
            write_StringToBinary(m_binary_writer, _param_name, ref m_param_len);
            write_BinaryToBinary(m_binary_writer, _param_data_buf, _param_buf_offset, _param_data_len, ref m_param_len);
        }

        public void addParameterImage(string _param_name, byte[] _param_data_buf)
        {
            addParameterImage(_param_name, _param_data_buf, 0, _param_data_buf.Length);
        }
        #endregion

		#region openDB
		public bool openDB()
		{
            // Returns true in every case; the only work is making the buffer the parameters go
            // into. Encoding.Default on the writer does not affect strings, because
            // write_StringToBinary converts them to UTF-8 bytes itself.
            m_memory_stream = new System.IO.MemoryStream();
            m_binary_writer = new System.IO.BinaryWriter(m_memory_stream, System.Text.Encoding.Default);

            return true;
        }
        #endregion

        #region closeDB
        public void closeDB()
        {
			// Can be called more than once, because each reference is nulled after disposal and
			// later calls skip it. Afterwards execDatatableProcedure still runs but sends an empty
			// body.
			m_param_len = 0;

			if(m_binary_writer != null)
			{
                m_binary_writer.Dispose();
                m_binary_writer = null;
            }

            if (m_memory_stream != null)
			{
                m_memory_stream.Dispose();
                m_memory_stream = null;
            }
        }

        #endregion

		#region execDatatableProcedure
		public System.Data.DataTable execDatatableProcedure(string _procedure_name)
        {
            // Every call posts to the same getDataTable endpoint; the procedure is named in the
            // __pr header, not in the URL.
            string v_url = string.Format("{0}/w_cp/getDataTable", AppMain.AppCore.Instance.getWebRestBaseUri());

            HttpWebRequest v_request = null;

            try
            {
                v_request = (HttpWebRequest)WebRequest.Create(v_url);
                v_request.Method = "POST";
                v_request.ContentType = "application/x-www-form-urlencoded; charset=utf-8";

                v_request.Headers.Add("__pr", _procedure_name);
                v_request.Headers.Add("__ak", AppMain.AppCore.Instance.getAppKey());
                v_request.Headers.Add("__lk", AppMain.AppCore.Instance.getLoginUserLoginKey());
                v_request.Headers.Add("__pv", "1");

				// 60000 ms, that is 60 seconds.
				v_request.Timeout = 60000;

			}
            catch (Exception)
            {
                // A failure while building the request returns null without setting m_last_error.
                return null;
            }
            
            m_read_head_len = 0;
            m_read_body_len = 0;

			try
			{
				// The body is exactly the m_param_len bytes counted by the write helpers.
				// GetBuffer returns the whole internal array, so the count cuts off its unused
				// tail. With no open stream an empty array stands in, and m_param_len is then 0.
				v_request.ContentLength = m_param_len;

                using (Stream v_request_stream = v_request.GetRequestStream())
                {
                    v_request_stream.Write(m_memory_stream != null ? m_memory_stream.GetBuffer() : new byte[0], 0, m_param_len);
                }

                using (HttpWebResponse v_response = (HttpWebResponse)v_request.GetResponse())
				{
					Stream v_response_stream = v_response.GetResponseStream();

                    m_read_head_obj.init();
                    // Clearing first means any bytes a short stream never delivers read as zero in
                    // parsingBuffer.
                    Array.Clear(m_head_buf, 0, m_head_buf.Length);

                    // Read may return fewer bytes than asked for, so the loop keeps filling from
                    // m_read_head_len until all 12 arrive or the stream ends with a return of 0.
                    do
                    {
						int v_recv_length = v_response_stream.Read(m_head_buf, m_read_head_len, m_head_buf.Length - m_read_head_len);
						if (v_recv_length <= 0)
							break;
						m_read_head_len += v_recv_length;

					} while(m_read_head_len < m_head_buf.Length);

                    m_read_head_obj.parsingBuffer(m_head_buf);
					// A zero length leaves m_read_body_len at 0, so the parse below returns null
					// without looking at m_body_buf.
					if(m_read_head_obj.data_len > 0)
					{
						// Lengths at or above 809600000 are only logged and not read; the body
						// count stays 0 and the call returns null.
						if(m_read_head_obj.data_len < 809600000)
						{
							m_body_buf = new byte[m_read_head_obj.data_len];
							// Same fill loop as the header. A stream that ends early leaves
							// m_read_body_len below the announced length, and only that many bytes
							// are parsed.
							do
							{
								int v_recv_length = v_response_stream.Read(m_body_buf, m_read_body_len, m_body_buf.Length - m_read_body_len);
								if (v_recv_length <= 0)
									break;
								m_read_body_len += v_recv_length;

							} while(m_read_body_len < m_body_buf.Length);
						}
						else
						{
							Callalio.PcLibrary.KnLog.writeLog(string.Format("Error ReadTable proc={0}, size={1}", _procedure_name, m_read_head_obj.data_len));
						}
					}

					if(v_response != null)
					{
						v_response.Close();
					}
				}
			}
			catch (Exception v_ex)
			{
				// Network errors, HTTP error statuses and read errors land here; the full
				// exception text, stack trace included, becomes the last error.
				m_last_error = v_ex.ToString();
				return null;
			}
			finally
			{
				// Runs on success and failure alike, so the connection is dropped before parsing,
				// and also before the catch's null is returned.
				v_request.Abort();
				v_request = null;
			}

            return parsingToDataTableFromBodyData(m_body_buf, m_read_body_len);
        }
        #endregion

		#region execNoneProcedure
		/// <summary>
		/// Runs the same request and drops the table. Callers learn of a failure only through
		/// getLastError, which no shown code clears between calls.
		/// </summary>
		public void execNoneProcedure(string _command_text)
        {
            execDatatableProcedure(_command_text);
        }
        #endregion

		#region getLastError
		public string getLastError()
        {
            return m_last_error;
        }
        #endregion

		#region parsingToDataTableFromBodyData
		/// <summary>
		/// Body layout: int32 result, int32 message length, UTF-8 message, int32 table length, then
		/// the serialized table up to the end. With the message "OK" the table starts at 4 + 4 + 2
		/// + 4 = 14. Fewer than 8 bytes cannot hold the first two fields, so such a body yields
		/// null.
		/// </summary>
		private System.Data.DataTable parsingToDataTableFromBodyData(byte[] _recv_buf, int _recv_len)
        {
            if (_recv_buf == null || _recv_len < 8)
                return null;

            int v_offset = 0;
            
            int v_app_result = 0;
            int v_message_len = 0;
            string v_messgae_buf = "";
            int v_recv_rowtable_read_len = 0;
            
            try
			{
                v_app_result = BitConverter.ToInt32(_recv_buf, v_offset);
                v_offset += 4;

                v_message_len = BitConverter.ToInt32(_recv_buf, v_offset);
                v_offset += 4;

                // NUL characters at either end are trimmed, so a zero-padded message reads as
                // plain text. A message length that runs past the buffer makes GetString throw
                // into the catch.
                v_messgae_buf = Encoding.UTF8.GetString(_recv_buf, v_offset, v_message_len);
				v_messgae_buf = v_messgae_buf.Trim('\0');
                v_offset += v_message_len;

                v_recv_rowtable_read_len = BitConverter.ToInt32(_recv_buf, v_offset);
                v_offset += 4;
            }
            catch(Exception v_ex)
			{
                // A header that cannot be read counts as failure, so the else branch below sets
                // the last error to whatever message text was read before the exception.
                v_app_result = 0;
                m_last_error = v_ex.Message;
            }
            
            // Only a result of 1 with a positive table length leads to deserializing. The table
            // length is checked for sign only; the stream spans everything from v_offset to
            // _recv_len.
            if (v_app_result == 1 && v_recv_rowtable_read_len > 0)
			{
                try
                {
                    using (System.IO.MemoryStream v_ms = new System.IO.MemoryStream(_recv_buf, v_offset, _recv_len - v_offset))
                    {
                        var binFormatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                        // The binder is set before Deserialize so that every type the stream names
                        // goes through TableBinder.BindToType.
                        binFormatter.Binder = new TableBinder();
                        // A stream whose root object is not a DataTable makes the cast throw, and
                        // the catch turns that into the last error.
                        System.Data.DataTable v_obj = (System.Data.DataTable)binFormatter.Deserialize(v_ms);
                        return v_obj;
                    }
                }
                catch (Exception v_ex)
                {
                    m_last_error = v_ex.Message;
                }
            }
            else
			{
                m_last_error = v_messgae_buf == null ? "request result fail..." : v_messgae_buf;
            }

            return null;
        }
        #endregion
        #region Dispose - 해제처리
        public void Dispose()
        {
            closeDB();
        } 
        #endregion

        #region SERIALIZE TO BINARY

        #region write_StringToBinary
        /// <summary>
        /// Writes an int32 byte count, then the UTF-8 bytes, adding 4 plus that count. Null goes
        /// out as an empty string, that is a bare zero count. Counts are in bytes, so "é" adds 4 +
        /// 2.
        /// </summary>
        protected void write_StringToBinary(System.IO.BinaryWriter _bw, string _des_string, ref int _write_len)
        {
            if (_des_string == null)
            {
                _des_string = "";
            }

            byte[] v_length_buf = System.Text.Encoding.UTF8.GetBytes(_des_string);
            _bw.Write(v_length_buf.Length);
            _write_len += 4;

            _bw.Write(v_length_buf);
            _write_len += v_length_buf.Length;
        }
        #endregion

        #region write_BinaryToBinary
        /// <summary>
        /// Unlike strings, the bytes are copied as given with no encoding; _write_len grows by 4
        /// plus _data_len.
        /// </summary>
        protected void write_BinaryToBinary(System.IO.BinaryWriter _bw, byte[] _data_buf, int _buf_offset, int _data_len, ref int _write_len)
        {
            _bw.Write(_data_len);
            _write_len += 4;

            _bw.Write(_data_buf, _buf_offset, _data_len);
            _write_len += _data_len;
        }
        #endregion

        #region write_DoubleToBinary
        /// <summary>
        /// Each fixed-size writer adds the value's size in bytes to the count: 8 for double and
        /// Int64, 4 for float and int, 2 for short.
        /// </summary>
        protected void write_DoubleToBinary(System.IO.BinaryWriter _bw, double _data, ref int _write_len)
        {
            _bw.Write(_data);
            _write_len += 8;
        }

        #endregion

        #region write_FloatToBinary
        protected void write_FloatToBinary(System.IO.BinaryWriter _bw, float _data, ref int _write_len)
        {
            _bw.Write(_data);
            _write_len += 4;
        }

        #endregion

        #region write_Int64ToBinary
        protected void write_Int64ToBinary(System.IO.BinaryWriter _bw, Int64 _data, ref int _write_len)
        {
            _bw.Write(_data);
            _write_len += 8;
        }

        #endregion

		#region write_Int32ToBinary
		protected void write_Int32ToBinary(System.IO.BinaryWriter _bw, int _data, ref int _write_len)
		{
			_bw.Write(_data);
			_write_len += 4;
		}

		#endregion

		#region write_Int16ToBinary
		protected void write_Int16ToBinary(System.IO.BinaryWriter _bw, short _data, ref int _write_len)
		{
            _bw.Write(_data);
            _write_len += 2;
        }

        #endregion

        #region read_StringFromBinary
        /// <summary>
        /// Mirrors write_StringToBinary. A zero or negative length consumes only the 4-byte prefix
        /// and returns an empty string.
        /// </summary>
        protected string read_StringFromBinary(byte[] _recv_buf, ref int _offset)
        {
            int v_str_len = BitConverter.ToInt32(_recv_buf, _offset);
            _offset += 4;

            if (v_str_len > 0)
            {
                string v_str = System.Text.Encoding.UTF8.GetString(_recv_buf, _offset, v_str_len);
                _offset += v_str_len;
                return v_str;
            }

            return "";
        }

        #endregion

        #region read_BinaryFromBinary
        /// <summary>
        /// A zero or negative length consumes the 4-byte prefix and returns null rather than an
        /// empty array. A length past the buffer makes Array.Copy throw.
        /// </summary>
        protected byte[] read_BinaryFromBinary(byte[] _recv_buf, ref int _offset)
        {
            int v_length = BitConverter.ToInt32(_recv_buf, _offset);
            _offset += 4;

            if (v_length > 0)
            {
                byte[] v_data_buf = new byte[v_length];
                System.Array.Copy(_recv_buf, _offset, v_data_buf, 0, v_data_buf.Length);
                _offset += v_data_buf.Length;
                return v_data_buf;
            }

            return null;
        }
        #endregion

        #region read_DoubleFromBinary
        /// <summary>
        /// Each fixed-size reader reads at _offset in machine byte order and advances it by the
        /// type's size, matching the counts the write helpers add.
        /// </summary>
        protected double read_DoubleFromBinary(byte[] _recv_buf, ref int _offset)
        {
            double v_doublq = BitConverter.ToDouble(_recv_buf, _offset);
            _offset += 8;
            return v_doublq;
        }

        #endregion

        #region read_FloatFromBinary
        protected float read_FloatFromBinary(byte[] _recv_buf, ref int _offset)
        {
            float v_float = BitConverter.ToSingle(_recv_buf, _offset);
            _offset += 4;
            return v_float;
        }

        #endregion

        #region read_Int64FromBinary
        protected Int64 read_Int64FromBinary(byte[] _recv_buf, ref int _offset)
        {
            Int64 v_value = BitConverter.ToInt64(_recv_buf, _offset);
            _offset += 8;
            return v_value;
        }

        #endregion

		#region read_Int32FromBinary
		protected int read_Int32FromBinary(byte[] _recv_buf, ref int _offset)
		{
            int v_value = BitConverter.ToInt32(_recv_buf, _offset);
            _offset += 4;
            return v_value;
        }

        #endregion

		#region read_Int16FromBinary
		protected Int16 read_Int16FromBinary(byte[] _recv_buf, ref int _offset)
		{
            Int16 v_value = BitConverter.ToInt16(_recv_buf, _offset);
            _offset += 2;
            return v_value;
        }

        #endregion

        #endregion

        /// <summary>
        /// Lets the answer's table stream name only the types that a serialized DataTable holds (in the Xml or the Binary
        /// remoting format: the table, its collections and the value types of its columns), taken from System.Data and
        /// mscorlib whatever assembly the stream names; any other type stops the read before an object of it is made.
        /// </summary>
        private class TableBinder : System.Runtime.Serialization.SerializationBinder
        {
            /// <summary>
            /// Full names are compared exactly. Reference types must appear in this list, while
            /// value types such as System.Int32 or System.DateTime pass whenever they are found in
            /// the two assemblies.
            /// </summary>
            private static readonly string[] s_table_types = { "System.Data.DataTable", "System.Data.PropertyCollection", "System.Version",
                "System.UnitySerializationHolder", "System.Collections.ArrayList", "System.Collections.BitArray", "System.Collections.Hashtable" };

            public override Type BindToType(string _assembly_name, string _type_name)
            {
                Type v_type = typeof(DataTable).Assembly.GetType(_type_name) ?? typeof(object).Assembly.GetType(_type_name);
                // A name found in neither assembly, or a reference type outside the list, throws.
                // The resulting SerializationException reaches the last error through the catch in
                // parsingToDataTableFromBodyData.
                if (v_type == null || (!v_type.IsValueType && Array.IndexOf(s_table_types, _type_name) < 0))
                    throw new System.Runtime.Serialization.SerializationException("unexpected type in the table stream: " + _type_name);
                return v_type;
            }
        }
    }
}
