/*
 * Describes one file attached to a payment request (req_id, file_id, name, extension, file_url)
 * and moves it between this PC and the web server. saveToWeb reads the local file at file_url,
 * packs it with its ids and names into a binary body and posts it with app and login keys in
 * headers. It returns the path string the server answers with, or "" when nothing comes back.
 * downloadFile goes the other way, appending file_url to the server's files folder. The two
 * 2048-byte buffers are instance fields, so every saveToWeb call on the same instance shares them.
 */
using System;
using System.Data;
using System.IO;
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.AppMain;
using System.Net;

using System.Text;
using System.Windows.Forms;

namespace TelsaVan.CompanyUserPc.Object
{
    class ObjShopPaymentVanRequestFile
    {
        public long req_id;
        public int file_id;
        public string file_name;
        public string file_ext_name;
        public string file_url;

        /// <summary>
        /// m_recv_buf accumulates the server's reply and m_temp_buf holds each chunk as it is read;
        /// both are cleared at the start of every reply read.
        /// </summary>
        byte[] m_recv_buf = new byte[2048];
        byte[] m_temp_buf = new byte[2048];

        public ObjShopPaymentVanRequestFile()
        {
            initObj();
        }

        public void initObj()
        {
            req_id = 0;
            file_id = 0;
            file_name = "";
            file_ext_name = "";
            file_url = "";
        }


        public void setObj(ObjShopPaymentVanRequestFile _obj)
        {
            req_id = _obj.req_id;
            file_id = _obj.file_id;
            file_name = _obj.file_name;
            file_ext_name = _obj.file_ext_name;
            file_url = _obj.file_url;
        }

        public void setObj(DataRow _dr)
        {
            if (_dr == null )
                return;

            req_id = KnUtil.getDataRowInt64(_dr, "req_id");
            file_id = KnUtil.getDataRowInt32(_dr, "file_id");
            file_name = KnUtil.getDataRowString(_dr, "file_name");
            file_ext_name = KnUtil.getDataRowString(_dr, "file_ext_name");
            file_url = KnUtil.getDataRowString(_dr, "file_url");
        }

        /// <summary>
        /// Returns null when file_url is not an existing local file, which saveToWeb turns into an
        /// empty POST. Otherwise BinaryWriter writes, little-endian: an 8-byte req_id, a 4-byte
        /// file_id, a 4-byte name length and the UTF-8 name bytes, a 4-byte extension length and
        /// its bytes, then a 4-byte data length and the file bytes. Example: name "ab", extension
        /// "png" and a 10-byte file give 8+4+4+2+4+3+4+10 = 39 bytes.
        /// </summary>
        private byte[] getImgSetHttpPostData()
        {
            //파일이 없으면 에러
            if(File.Exists(file_url) == false)
            {
                return null;
            }

            FileStream fileStream = new FileStream(file_url, FileMode.Open, FileAccess.Read);

            // Convert.ToInt32 throws OverflowException for a file longer than Int32.MaxValue
            // bytes.
            int file_buf_size = Convert.ToInt32(fileStream.Length); //총길이만큼 바이트를 읽기로 예상
            byte[] file_buf = new byte[file_buf_size];
            Array.Clear(file_buf, 0, file_buf.Length);

            //파일읽기
            fileStream.Read(file_buf, 0, file_buf_size);
            fileStream.Close();

            //http 프로토콜 조합은 전부 바이너리로
            using ( MemoryStream ms = new MemoryStream() )
            {
                // The writer's Encoding.Default never comes into play, because names are first
                // turned into UTF-8 byte arrays. BinaryWriter.Write(byte[]) writes raw bytes with
                // no length prefix, so each length is written explicitly before its bytes.
                using (BinaryWriter writer = new BinaryWriter(ms, Encoding.Default))
                {
                    byte[] file_name_buf = Encoding.UTF8.GetBytes(file_name);
                    byte[] file_ext_name_buf = Encoding.UTF8.GetBytes(file_ext_name);

                    //req_id
                    //file_id
                    //file_name
                    //file_ext_name
                    //file_data
                    writer.Write(req_id);
                    writer.Write(file_id);
                    writer.Write(file_name_buf.Length);
                    writer.Write(file_name_buf);
                    writer.Write(file_ext_name_buf.Length);
                    writer.Write(file_ext_name_buf);
                    writer.Write(file_buf_size);
                    writer.Write(file_buf);
                }

                return ms.ToArray();
            }
        }

        //웹서버로 파일 전송하기 
        public String saveToWeb()
        {
            // The timeout is 9000 ms, and the __ak and __lk headers carry AppCore's app key and
            // the login user's key.
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(AppCore.Instance.getUploadFileUrl() + "/van_req/van_req_file_set.aspx");
            request.Method = "POST";
            request.ContentType = "application/x-www-form-urlencoded; charset=utf-8";
            request.Headers.Add("__ak", AppCore.Instance.getAppKey());
            request.Headers.Add("__lk", AppCore.Instance.getLoginUserLoginKey());
            request.Timeout = 9000;

            // This call sits before the try, so an exception from opening or reading the file
            // reaches saveToWeb's caller instead of being swallowed.
            byte[] post_data = getImgSetHttpPostData();

            int size = 0;
            try
            {
                request.ContentLength = post_data == null ? 0 : post_data.Length;

                if (post_data != null)
                {
                    using (Stream stream = request.GetRequestStream())
                    {
                        stream.Write(post_data, 0, post_data.Length);
                    }
                }

                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                {
                    //webresponse 스트림
                    Stream responseStream = response.GetResponseStream();

                    //수신버퍼 클리어
                    Array.Clear(m_recv_buf, 0, m_recv_buf.Length);

                    //임시버퍼 사용하여
                    Array.Clear(m_temp_buf, 0, m_temp_buf.Length);

                    byte[] tempbuf = m_temp_buf;
                    int bytesRead = 0; //읽은 바이트 길이

                    // Reads the reply in chunks of up to 2048 bytes, appending each into
                    // m_recv_buf at offset size, until Read returns 0. size ends as the total
                    // reply length.
                    do
                    {
                        Array.Clear(tempbuf, 0, tempbuf.Length);
                        bytesRead = responseStream.Read(tempbuf, 0, tempbuf.Length);

                        if (bytesRead != 0)
                        {
                            Array.Copy(tempbuf, 0, m_recv_buf, size, bytesRead);
                            size += bytesRead;
                        }
                    }
                    while (bytesRead > 0);
                }
            }
            catch (Exception)
            {
            }

            // If nothing arrived before a failure, size is 0 and parsingRestResult returns "";
            // bytes read before a failure are still parsed.
            return parsingRestResult(m_recv_buf, size);
        }

        /// <summary>
        /// The reply is a 4-byte length in the machine's byte order followed by that many UTF-8
        /// bytes. Example: 07 00 00 00 followed by 7 bytes returns those 7 bytes decoded, and any
        /// bytes past the string are ignored.
        /// </summary>
        String parsingRestResult(byte[] _recv_buf, int _recv_len)
        {
            //수신버퍼 파싱
            if (_recv_len == 0)
                return ""; //파일 저장 실패

            int index = 0;

            // 파일명 길이
            int stringSize = BitConverter.ToInt32(_recv_buf, index);
            index += 4;

            String url_filepath = Encoding.UTF8.GetString(_recv_buf, index, stringSize);
            index += stringSize;

            return url_filepath;
        }

        /// <summary>
        /// Here file_url is treated as a path under the server's /van_req/files/ folder, not as the
        /// local path the upload reads. Any error shows a message box with the exception text and
        /// returns false.
        /// </summary>
        public bool downloadFile(string _save_path)
        {
            //파일 경로 명생성
            string down_file_path = AppCore.Instance.getUploadFileUrl() + "/van_req/files/" + file_url;

            try
            {
                //파일 다운로드 시작
                System.Net.WebClient wClient = new System.Net.WebClient();
                wClient.DownloadFile(down_file_path, _save_path);
            }
            catch (Exception ex)
            {
                KnDevexpressFunc.showMessage(ex.Message, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

		/// <summary>
		/// Column names and types match setObj(DataRow), with req_id as Int64 like its field.
		/// </summary>
		public static void makeTableSchema(ref DataTable _des_table)
		{
		    KnUtil.insureTableColumn(ref _des_table, "req_id", typeof(System.Int64));
		    KnUtil.insureTableColumn(ref _des_table, "file_id", typeof(System.Int32));
		    KnUtil.insureTableColumn(ref _des_table, "file_name", typeof(System.String));
		    KnUtil.insureTableColumn(ref _des_table, "file_ext_name", typeof(System.String));
		    KnUtil.insureTableColumn(ref _des_table, "file_url", typeof(System.String));
		}
		/// <summary>
		/// Writes under the same five column names that makeTableSchema creates.
		/// </summary>
		public static void setTableData(ref DataRow _des_row, ObjShopPaymentVanRequestFile _src_obj)
		{
		    KnUtil.setDataRowData(_des_row, "req_id", _src_obj.req_id);
		    KnUtil.setDataRowData(_des_row, "file_id", _src_obj.file_id);
		    KnUtil.setDataRowData(_des_row, "file_name", _src_obj.file_name);
		    KnUtil.setDataRowData(_des_row, "file_ext_name", _src_obj.file_ext_name);
		    KnUtil.setDataRowData(_des_row, "file_url", _src_obj.file_url);
		}
	}
}
