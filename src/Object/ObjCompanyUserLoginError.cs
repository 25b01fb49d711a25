/*
 * Keeps the details of one failed company-user login (registration time, app name and version,
 * login id, device id and name, client IP and the failure message) and moves them between
 * DataRows, other instances and a DataTable. deleteError sends the login id and the two device
 * fields, together with the current user's login key, to the stored procedure
 * ccp_CompanyUser_LoginFailLog_Delete, so those fields must be filled before it is called.
 * Exceptions in setObj(DataRow) and deleteError are caught, and only their message text is handed
 * to AppCore.detectException.
 */
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;
using System;
using System.Data;

namespace TelsaVan.CompanyUserPc.Object
{
    /// <summary>
    /// 회원 로그인 실패 사유
    /// </summary>
    public class ObjCompanyUserLoginError
    {
        /// <summary>
        /// 등록일시
        /// </summary>
        public DateTime reg_datetime;
        /// <summary>
        /// 접속 앱 명
        /// </summary>
        public string app_name;
        /// <summary>
        /// 접속 앱 버전
        /// </summary>
        public int app_version;
        /// <summary>
        /// 로그인 id
        /// </summary>
        public string login_id;
        /// <summary>
        /// 기기고대 유니크 id
        /// </summary>
        public string device_unique_id;
        /// <summary>
        /// 기기 디바이스 명
        /// </summary>
        public string device_name;
        /// <summary>
        /// 연결 ip 주소
        /// </summary>
        public string client_ip;
        /// <summary>
        /// 회원 로그인 실패 사유
        /// </summary>
        public string login_result_fail_message;


        /// <summary>
        /// Declares the eight columns with the types of the matching fields: reg_datetime is a
        /// DateTime column and app_version an int, matching the values setTableData passes.
        /// </summary>
        public static void makeTableSchema(ref System.Data.DataTable _des_table)
        {
            KnUtil.insureTableColumn(ref _des_table, "reg_datetime", typeof(DateTime));
            KnUtil.insureTableColumn(ref _des_table, "app_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "app_version", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "login_id", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "device_unique_id", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "device_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "client_ip", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "login_result_fail_message", typeof(string));
        }

        /// <summary>
        /// Writes every field into _des_row under the column names that makeTableSchema above
        /// creates.
        /// </summary>
        public static void setTableData(ref DataRow _des_row, ObjCompanyUserLoginError _src_obj)
        {
            KnUtil.setDataRowData(_des_row, "reg_datetime", _src_obj.reg_datetime);
            KnUtil.setDataRowData(_des_row, "app_name", _src_obj.app_name);
            KnUtil.setDataRowData(_des_row, "app_version", _src_obj.app_version);
            KnUtil.setDataRowData(_des_row, "login_id", _src_obj.login_id);
            KnUtil.setDataRowData(_des_row, "device_unique_id", _src_obj.device_unique_id);
            KnUtil.setDataRowData(_des_row, "device_name", _src_obj.device_name);
            KnUtil.setDataRowData(_des_row, "client_ip", _src_obj.client_ip);
            KnUtil.setDataRowData(_des_row, "login_result_fail_message", _src_obj.login_result_fail_message);
        }

        /// <summary>
        /// 기본 생성자
        /// </summary>
        public ObjCompanyUserLoginError()
        {
            intiObj();
        }
        /// <summary>
        /// reg_datetime starts at DateTime.MinValue, which stays in place as long as no date has
        /// been assigned; the other fields start at 0 or the empty string.
        /// </summary>
        public void intiObj()
        {
            reg_datetime = DateTime.MinValue;
            app_name = "";
            app_version = 0;
            login_id = "";
            device_unique_id = "";
            device_name = "";
            client_ip = "";
            login_result_fail_message = "";
        }
        /// <summary>
        /// Copies all eight fields without resetting first; nothing stale remains because every
        /// field is assigned. A null _obj throws NullReferenceException at the first read.
        /// </summary>
        public void setObj(ObjCompanyUserLoginError _obj)
        {
            reg_datetime = _obj.reg_datetime;
            app_name = _obj.app_name;
            app_version = _obj.app_version;
            login_id = _obj.login_id;
            device_unique_id = _obj.device_unique_id;
            device_name = _obj.device_name;
            client_ip = _obj.client_ip;
            login_result_fail_message = _obj.login_result_fail_message;
        }
        /// <summary>
        /// A null row returns with every field unchanged.
        /// </summary>
        public void setObj(DataRow _dr)
        {
            if (_dr == null)
            {
                return;
            }

            // If a read throws, fields assigned before it hold the new values and later ones keep
            // their old values. The exception is not rethrown; only its Message goes to
            // AppCore.detectException.
            try
            {
                reg_datetime = KnUtil.getDataRowDateTime(_dr, "reg_datetime");
                app_name = KnUtil.getDataRowString(_dr, "app_name");
                app_version = KnUtil.getDataRowInt32(_dr, "app_version");
                login_id = KnUtil.getDataRowString(_dr, "login_id");
                device_unique_id = KnUtil.getDataRowString(_dr, "device_unique_id");
                device_name = KnUtil.getDataRowString(_dr, "device_name");
                client_ip = KnUtil.getDataRowString(_dr, "client_ip");
                login_result_fail_message = KnUtil.getDataRowString(_dr, "login_result_fail_message");

            }
            catch (System.Exception ce)
            {
                AppCore.detectException(ce.Message);
            }
        }
        /// <summary>
        /// Returns an ObjProcedureResult built as (0, 0, "") and filled by setResult only when the
        /// connection opens and the procedure returns a table. If openDB is false or an exception
        /// is caught, that initial result comes back unchanged.
        /// </summary>
        public ObjProcedureResult deleteError()
        {
            ObjProcedureResult procResult = new ObjProcedureResult(0, 0, "");
            try
            {
                // The using block disposes the connection whether the procedure succeeds or
                // throws.
                using (ModelDBServer.MyDbConnection dao = ModelDBServer.getConnection())
                {

                    if (dao.openDB())
                    {
                        // The login key comes from the AppCore singleton's current user, and the
                        // other three parameters come from this instance's fields. reg_datetime,
                        // the app fields, client_ip and the message are not sent.
                        dao.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        dao.addParameter("@_login_id", login_id);
                        dao.addParameter("@_device_unique_id", device_unique_id);
                        dao.addParameter("@_device_name", device_name);

                        DataTable dt = dao.execDatatableProcedure("ccp_CompanyUser_LoginFailLog_Delete");
                        procResult.setResult(dt);
                    }
                }
            }
            catch (System.Exception ce)
            {
                AppCore.detectException(ce.Message);
            }
            return procResult;
        }
    }
}
