/*
 * Holds a driver's licence picture record and moves the picture between a local file, an upload
 * web service and the database. loadFromDB and setObj fill the record. saveToWeb packs company_id,
 * driver_id and the local file at file_url into a binary POST body, and deleteToWeb sends the two
 * ids in headers. Both web calls collect the reply in the shared m_recv_buf before
 * parsingRestResult turns it into a string. downloadFile fetches the stored file by company id and
 * file name. Because the receive buffers are instance fields, two web calls on the same instance
 * must not run at the same time.
 */
using System;
using System.Data;
using System.Net;
using System.IO;
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;

namespace TelsaVan.CompanyUserPc.Object {
  public class ObjDriverLicensePicture {
    public int driver_id;
    public int company_id;
    public string file_name;
    public string file_ext_name;
    public string file_url;
    public DateTime reg_datetime;
    //
    private byte[] m_recv_buf = new byte[2048];
    /// <summary>
    /// These are two fixed 2048-byte buffers reused by every web call. m_temp_buf receives each
    /// Read chunk, and m_recv_buf collects the whole reply for parsingRestResult.
    /// </summary>
    private byte[] m_temp_buf = new byte[2048];
    
    public ObjDriverLicensePicture() {
      initObj();
    }

    public void initObj() {
      driver_id = 0;
      company_id = 0;
      file_name = "";
      file_ext_name = "";
      file_url = "";
      reg_datetime = DateTime.MinValue;
    }

    public void setObj(ObjDriverLicensePicture _obj) {
      driver_id = _obj.driver_id;
      company_id = _obj.company_id;
      file_name = _obj.file_name;
      file_ext_name = _obj.file_ext_name;
      file_url = _obj.file_url;
      reg_datetime = _obj.reg_datetime;
    }

    /// <summary>
    /// Unlike the copy overload, this one resets first, so a null row yields an empty record. A
    /// failing column read is reported through AppCore.detectException; fields read before it keep
    /// their new values and the rest stay at their defaults.
    /// </summary>
    public void setObj(DataRow _dr) {
      initObj();
      if(_dr == null) { return; }

      try {
        driver_id = KnUtil.getDataRowInt32(_dr, "driver_id");
        company_id = KnUtil.getDataRowInt32(_dr, "company_id");
        file_name = KnUtil.getDataRowString(_dr, "file_name");
        file_ext_name = KnUtil.getDataRowString(_dr, "file_ext_name");
        file_url = KnUtil.getDataRowString(_dr, "file_url");
        reg_datetime = KnUtil.getDataRowDateTime(_dr, "reg_datetime");
      } catch(Exception _exp) {
        AppCore.detectException(_exp.Message);
      }
    }

    /// <summary>
    /// Builds the upload body: company_id, driver_id and the file length as 4-byte little-endian
    /// ints from BinaryWriter, followed by the raw file bytes. A 10-byte file gives a 22-byte body.
    /// Returns null when no file exists at file_url.
    /// </summary>
    private byte[] getImgSetHttpPostData() {
      if(false == File.Exists(file_url)) {
        return null;
      }

      FileStream _file_stream = new FileStream(file_url, FileMode.Open, FileAccess.Read);
      int _length = Convert.ToInt32(_file_stream.Length);                 //파일 크기
      byte[] _temp_buf = new byte[_length];                               //버퍼 생성
      Array.Clear(_temp_buf, 0, _temp_buf.Length);
      _file_stream.Read(_temp_buf, 0, _length);                           //파일을 스트림으로 읽음
      _file_stream.Close();                                               //파일 스트림 해제
      
      using(var _buffer_stream = new MemoryStream()) {
        // The encoding only affects string writes, and only ints and a byte array are written
        // here.
        using(var _writer = new BinaryWriter(_buffer_stream, System.Text.Encoding.Default)) {
          _writer.Write(company_id);
          _writer.Write(driver_id);
          _writer.Write(_length);
          _writer.Write(_temp_buf);
        }

        return _buffer_stream.ToArray();
      }
    }

    /// <summary>
    /// Without both ids it returns a fixed message and sends nothing. Otherwise the ids travel in
    /// the __co and __id headers with an empty body.
    /// </summary>
    public string deleteToWeb() {
      if(company_id == 0 || driver_id ==0) {
        return "필요한 정보가 부족 합니다.";
      }

      var _request = (HttpWebRequest) WebRequest.Create(AppCore.Instance.getUploadFileUrl() + "/driver/driver_license_delete_pc.aspx");
      _request.Method = "POST";
      _request.ContentType = "application/x-www-form-urlencoded; charset=utf-8";
      _request.Headers.Add("__ak", AppCore.Instance.getAppKey());
      _request.Headers.Add("__lk", AppCore.Instance.getLoginUserLoginKey());
      _request.Headers.Add("__co", company_id.ToString());
      _request.Headers.Add("__id", driver_id.ToString());

      // Timeout is in milliseconds, so the call waits up to 9 seconds.
      _request.Timeout = 9000;
      _request.ContentLength = 0;
      
      int _read_cnt = 0;
      
      try {
        using(var _response = (HttpWebResponse) _request.GetResponse()) {
          Stream _stream = _response.GetResponseStream();
          Array.Clear(m_recv_buf, 0, m_recv_buf.Length);
          Array.Clear(m_temp_buf, 0, m_temp_buf.Length);
          
          int _temp_cnt = 0;
          byte[] _temp_buffer = m_temp_buf;

          // Reads until Read returns 0, appending each chunk at offset _read_cnt. For example,
          // chunks of 1000 and 300 bytes leave 1300 bytes in m_recv_buf and _read_cnt at 1300.
          do {
            Array.Clear(_temp_buffer, 0, _temp_buffer.Length);
            _temp_cnt = _stream.Read(_temp_buffer, 0, _temp_buffer.Length);
            if(0 != _temp_cnt) {
              Array.Copy(_temp_buffer, 0, m_recv_buf, _read_cnt, _temp_cnt);
              _read_cnt += _temp_cnt;
            }
          } while(_temp_cnt > 0);
        }
      } catch(Exception) {
      }
      // Exceptions are swallowed, so a failed request still parses whatever was collected, and no
      // bytes at all gives an empty string.
      return parsingRestResult(m_recv_buf, _read_cnt);
    }

    /// <summary>
    /// Unlike deleteToWeb, no ids are checked here; they are carried inside the body built by
    /// getImgSetHttpPostData.
    /// </summary>
    public string saveToWeb() {
      var _request = (HttpWebRequest)WebRequest.Create(AppCore.Instance.getUploadFileUrl() + "/driver/driver_license_pc.aspx");
      _request.Method = "POST";
      _request.ContentType = "application/x-www-form-urlencoded; charset=utf-8";
      _request.Headers.Add("__ak", AppCore.Instance.getAppKey());
      _request.Headers.Add("__lk", AppCore.Instance.getLoginUserLoginKey());

      _request.Timeout = 9000;

      byte[] _temp_buf = getImgSetHttpPostData();
      int _read_cnt = 0;

      try {
        // ContentLength has to be set before the request stream is opened. When the file is
        // missing, a zero-length POST is sent and the reply is still read.
        _request.ContentLength = (_temp_buf == null ? 0 : _temp_buf.Length);
        if(_temp_buf != null) {
          using(var _stream = _request.GetRequestStream()) {
            _stream.Write(_temp_buf, 0, _temp_buf.Length);
          }
        }
        using(var _response = (HttpWebResponse) _request.GetResponse()) {
          Stream _stream = _response.GetResponseStream();
          Array.Clear(m_recv_buf, 0, m_recv_buf.Length);
          Array.Clear(m_temp_buf, 0, m_temp_buf.Length);

          int _temp_cnt = 0;
          byte[] _temp_buffer = m_temp_buf;

          do {
            Array.Clear(_temp_buffer, 0, _temp_buffer.Length);
            _temp_cnt = _stream.Read(_temp_buffer, 0, _temp_buffer.Length);
            if(0 != _temp_cnt) {
              Array.Copy(_temp_buffer, 0, m_recv_buf, _read_cnt, _temp_cnt);
              _read_cnt += _temp_cnt;
            }
          } while(_temp_cnt > 0);
        }
      } catch(Exception) {
      }
      return parsingRestResult(m_recv_buf, _read_cnt);
    }

    /// <summary>
    /// Reply layout: a 4-byte little-endian length, then that many UTF-8 bytes. A prefix of 5
    /// followed by 5 text bytes yields that 5-byte string. A length past the buffer returns an
    /// empty string.
    /// </summary>
    private string parsingRestResult(byte[] _recv_buf, int _recv_len) {
      if(_recv_len == 0) { return ""; }
      int _index = 0;

      int _length = BitConverter.ToInt32(_recv_buf, _index);
      _index += 4;
      if(_length < 0 || _length > _recv_buf.Length - _index) { return ""; }

      string _result = System.Text.Encoding.UTF8.GetString(_recv_buf, _index, _length);
      _index += _length;
      return _result;
    }

    /// <summary>
    /// Builds the address from the upload base, the company id and file_url; company 7 with
    /// file_url a.jpg gives .../driver/files/7/a.jpg, which is saved to _save_path. On failure it
    /// shows the error in a message box and returns false.
    /// </summary>
    public bool downloadFile(string _save_path) {
      string _temp_url = AppCore.Instance.getUploadFileUrl() + "/driver/files/" + company_id.ToString() + "/" + file_url;
      //
      try {
        System.Net.WebClient _temp_client = new System.Net.WebClient();
        _temp_client.DownloadFile(_temp_url, _save_path);
      } catch(Exception _exp) {
        KnDevexpressFunc.showMessage(_exp.Message, System.Windows.Forms.MessageBoxIcon.Error);
        return false;
      }
      return true;
    }

    /// <summary>
    /// No id check is made before the query. Success means the first returned row gave a positive
    /// driver_id, so an empty result returns false and leaves a reset record.
    /// </summary>
    public bool loadFromDB(int _obj_id) {
      initObj();
      //
      try {
        using (var _db_conn = ModelDBServer.getConnection()) {
          if (_db_conn.openDB()) {
            _db_conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
            _db_conn.addParameter("@_driver_id", _obj_id);
            //
            DataTable _dt_result = _db_conn.execDatatableProcedure("ccp_DriverLicensePicture_ObjLoad");
            if (_dt_result != null && 0 < _dt_result.Rows.Count) {
              setObj(_dt_result.Rows[0]);
            }
          }
        }
      } catch (Exception _exp) {
        AppCore.detectException(_exp.Message);
      }
      return 0 < driver_id;
    }
  }
}
