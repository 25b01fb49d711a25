/*
 * Represents one shop customer as public fields and converts it between DataTable rows, other
 * instances and database stored procedures. It also maps state codes to display text and 16x16
 * icons. Callers build a table's columns with makeTableSchema and fill rows with setTableData,
 * while setObj(DataRow) reads a row back after clearing every field. loadFromDB clears the fields,
 * runs the load procedure for one customer id with the login key and copies the first row,
 * reporting success when a positive customer_id arrives. saveToDB sends a subset of fields and
 * wraps the returned table in an ObjProcedureResult. Errors in row reading and database calls are
 * passed to AppMain.AppCore.detectException.
 */
using System;
using System.Data;
using Lanlabex.Utility;

using TelsaVan.CompanyUserPc.Model;
using System.Drawing;

namespace TelsaVan.CompanyUserPc.Object
{
    /// <summary>
    /// 상점 고객 정보 개체.
    /// </summary>
    public class ObjShopCustomer
    {
        /// <summary>
        /// These are the codes kept in state_cd. They are not contiguous, since DELETE is 9, so
        /// casting an arbitrary int yields a value that may match no member; the switches below
        /// then take their fallback return.
        /// </summary>
        public enum STATE_TYPE
        {
            NEW = 0, RUNNING = 1, BLOCK = 2, DELETE = 9,
        }

        // 고객 선택 가능 상태 (STATE_TYPE 값)
        public enum STATE_CD
        {
            /// <summary>
            /// STATE_CD reuses two STATE_TYPE values, so POSSIBLE equals 1 and IMPOSSIBLE equals 2.
            /// NEW and DELETE have no counterpart here.
            /// </summary>
            POSSIBLE = STATE_TYPE.RUNNING,      // 사용
            IMPOSSIBLE = STATE_TYPE.BLOCK,      // 차단
        }
        public int customer_id;
        public int shop_id;
        public int state_cd;
        public int customer_type_cd;
        public int customer_management_group_id;
        public int customer_point_save_amount;
        public int customer_biz_person_id;
        public string customer_name;
        public string customer_num;
        public int login_option_flag;
        public string mobile_login_id;
        /// <summary>
        /// The mobile login fields are read from rows and copied into tables, but saveToDB does not
        /// send them.
        /// </summary>
        public string mobile_login_pw;
        public int locate_level_0_code;
        public int locate_level_1_code;
        public int locate_level_2_code;
        public int locate_level_3_code;
        public double locate_crypt_x;
        public double locate_crypt_y;
        public string locate_name;
        public string locate_address;
        public string locate_alternative_address;
        public string locate_memo;
        public string shop_request_memo;
        public string car_num;
        public string car_memo;
        public string fax_num;
        public string email;
        public string account_bank_cd;
        public string account_bank_name;
        public string account_person_name;
        public string account_num;
        public string memo;
        /// <summary>
        /// The three order counters are also only read and copied; saveToDB never sends them.
        /// </summary>
        public int order_count_accept;
        public int order_count_done;
        public int order_count_cancel;
        public DateTime reg_datetime;
        public DateTime upd_datetime;
        public string tel_num;
        public string shop_name;//고객의 상점 OBJ.
        public string shop_num;//고객의 상점 OBJ.
        public int company_id;//고객의 기업 OBJ.
        public string company_name;//고객의 기업 OBJ.
        public string company_num;//고객의 기업 OBJ.

        /// <summary>
        /// Calls initObj, so every string field is non-null from construction, unlike the cash
        /// point class, which has no constructor.
        /// </summary>
        public ObjShopCustomer()
        {
            initObj();
        }
        /// <summary>
        /// Resets all 43 fields to 0, an empty string or DateTime.MinValue. setObj(DataRow) and
        /// loadFromDB both call it first, so values from an earlier customer do not carry over into
        /// a reload.
        /// </summary>
        public void initObj()
        {
            customer_id = 0;
            shop_id = 0;
            state_cd = 0;
            customer_type_cd = 0;
            customer_management_group_id = 0;
            customer_point_save_amount = 0;
            customer_biz_person_id = 0;
            customer_name = "";
            customer_num = "";
            login_option_flag = 0;
            mobile_login_id = "";
            mobile_login_pw = "";
            locate_level_0_code = 0;
            locate_level_1_code = 0;
            locate_level_2_code = 0;
            locate_level_3_code = 0;
            locate_crypt_x = 0;
            locate_crypt_y = 0;
            locate_name = "";
            locate_address = "";
            locate_alternative_address = "";
            locate_memo = "";
            shop_request_memo = "";
            car_num = "";
            car_memo = "";
            fax_num = "";
            email = "";
            account_bank_cd = "";
            account_bank_name = "";
            account_person_name = "";
            account_num = "";
            memo = "";
            order_count_accept = 0;
            order_count_done = 0;
            order_count_cancel = 0;
            reg_datetime = DateTime.MinValue;
            upd_datetime = DateTime.MinValue;
            tel_num = "";
            shop_name = "";//고객의 상점 OBJ.
            shop_num = "";//고객의 상점 OBJ.
            company_id = 0;//고객의 기업 OBJ.
            company_name = "";//고객의 기업 OBJ.
            company_num = "";//고객의 기업 OBJ.
        }
        /// <summary>
        /// 상점고객의 datatable 스키마 구조를 정의한다.
        /// </summary>
        /// <param name="_des_table"></param>
        public static void makeTableSchema(ref DataTable _des_table)
        {
            KnUtil.insureTableColumn(ref _des_table, "customer_id", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "shop_id", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "state_cd", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "customer_type_cd", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "customer_management_group_id", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "customer_point_save_amount", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "customer_biz_person_id", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "customer_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "customer_num", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "login_option_flag", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "mobile_login_id", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "mobile_login_pw", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "locate_level_0_code", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "locate_level_1_code", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "locate_level_2_code", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "locate_level_3_code", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "locate_crypt_x", typeof(double));
            KnUtil.insureTableColumn(ref _des_table, "locate_crypt_y", typeof(double));
            KnUtil.insureTableColumn(ref _des_table, "locate_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "locate_address", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "locate_alternative_address", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "locate_memo", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "shop_request_memo", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "car_num", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "car_memo", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "fax_num", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "email", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "account_bank_cd", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "account_bank_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "account_person_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "account_num", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "memo", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "order_count_accept", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "order_count_done", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "order_count_cancel", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "reg_datetime", typeof(DateTime));
            KnUtil.insureTableColumn(ref _des_table, "upd_datetime", typeof(DateTime));
            KnUtil.insureTableColumn(ref _des_table, "tel_num", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "shop_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "shop_num", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "company_id", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "company_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "company_num", typeof(string));
        }

        /// <summary>
        /// 두번째 파라미터로 전달되는 개체의 중요 데이타를 전달 받은 dataTable 데이타 행에 복제해 넣는다.
        /// </summary>
        /// <param name="_des_row">데이타가 추가될 datatable의 데이타</param>
        /// <param name="_src_obj">데이타의 소스가 되는 개체</param>
        public static void setTableData(ref DataRow _des_row, ObjShopCustomer _src_obj)
        {
            KnUtil.setDataRowData(_des_row, "customer_id", _src_obj.customer_id);
            KnUtil.setDataRowData(_des_row, "shop_id", _src_obj.shop_id);
            KnUtil.setDataRowData(_des_row, "state_cd", _src_obj.state_cd);
            KnUtil.setDataRowData(_des_row, "customer_type_cd", _src_obj.customer_type_cd);
            KnUtil.setDataRowData(_des_row, "customer_management_group_id", _src_obj.customer_management_group_id);
            KnUtil.setDataRowData(_des_row, "customer_point_save_amount", _src_obj.customer_point_save_amount);
            KnUtil.setDataRowData(_des_row, "customer_biz_person_id", _src_obj.customer_biz_person_id);
            KnUtil.setDataRowData(_des_row, "customer_name", _src_obj.customer_name);
            KnUtil.setDataRowData(_des_row, "customer_num", _src_obj.customer_num);
            KnUtil.setDataRowData(_des_row, "login_option_flag", _src_obj.login_option_flag);
            KnUtil.setDataRowData(_des_row, "mobile_login_id", _src_obj.mobile_login_id);
            KnUtil.setDataRowData(_des_row, "mobile_login_pw", _src_obj.mobile_login_pw);
            KnUtil.setDataRowData(_des_row, "locate_level_0_code", _src_obj.locate_level_0_code);
            KnUtil.setDataRowData(_des_row, "locate_level_1_code", _src_obj.locate_level_1_code);
            KnUtil.setDataRowData(_des_row, "locate_level_2_code", _src_obj.locate_level_2_code);
            KnUtil.setDataRowData(_des_row, "locate_level_3_code", _src_obj.locate_level_3_code);
            KnUtil.setDataRowData(_des_row, "locate_crypt_x", _src_obj.locate_crypt_x);
            KnUtil.setDataRowData(_des_row, "locate_crypt_y", _src_obj.locate_crypt_y);
            KnUtil.setDataRowData(_des_row, "locate_name", _src_obj.locate_name);
            KnUtil.setDataRowData(_des_row, "locate_address", _src_obj.locate_address);
            KnUtil.setDataRowData(_des_row, "locate_alternative_address", _src_obj.locate_alternative_address);
            KnUtil.setDataRowData(_des_row, "locate_memo", _src_obj.locate_memo);
            KnUtil.setDataRowData(_des_row, "shop_request_memo", _src_obj.shop_request_memo);
            KnUtil.setDataRowData(_des_row, "car_num", _src_obj.car_num);
            KnUtil.setDataRowData(_des_row, "car_memo", _src_obj.car_memo);
            KnUtil.setDataRowData(_des_row, "fax_num", _src_obj.fax_num);
            KnUtil.setDataRowData(_des_row, "email", _src_obj.email);
            KnUtil.setDataRowData(_des_row, "account_bank_cd", _src_obj.account_bank_cd);
            KnUtil.setDataRowData(_des_row, "account_bank_name", _src_obj.account_bank_name);
            KnUtil.setDataRowData(_des_row, "account_person_name", _src_obj.account_person_name);
            KnUtil.setDataRowData(_des_row, "account_num", _src_obj.account_num);
            KnUtil.setDataRowData(_des_row, "memo", _src_obj.memo);
            KnUtil.setDataRowData(_des_row, "order_count_accept", _src_obj.order_count_accept);
            KnUtil.setDataRowData(_des_row, "order_count_done", _src_obj.order_count_done);
            KnUtil.setDataRowData(_des_row, "order_count_cancel", _src_obj.order_count_cancel);
            KnUtil.setDataRowData(_des_row, "reg_datetime", _src_obj.reg_datetime);
            KnUtil.setDataRowData(_des_row, "upd_datetime", _src_obj.upd_datetime);
            KnUtil.setDataRowData(_des_row, "tel_num", _src_obj.tel_num);
            KnUtil.setDataRowData(_des_row, "shop_name", _src_obj.shop_name);
            KnUtil.setDataRowData(_des_row, "shop_num", _src_obj.shop_num);
            KnUtil.setDataRowData(_des_row, "company_id", _src_obj.company_id);
            KnUtil.setDataRowData(_des_row, "company_name", _src_obj.company_name);
            KnUtil.setDataRowData(_des_row, "company_num", _src_obj.company_num);
        }



        /// <summary>
        /// Copies all 43 values field by field, so no initObj call is needed, and a null _obj
        /// throws NullReferenceException at the first assignment.
        /// </summary>
        public void setObj(ObjShopCustomer _obj)
        {
            customer_id = _obj.customer_id;
            shop_id = _obj.shop_id;
            state_cd = _obj.state_cd;
            customer_type_cd = _obj.customer_type_cd;
            customer_management_group_id = _obj.customer_management_group_id;
            customer_point_save_amount = _obj.customer_point_save_amount;
            customer_biz_person_id = _obj.customer_biz_person_id;
            customer_name = _obj.customer_name;
            customer_num = _obj.customer_num;
            login_option_flag = _obj.login_option_flag;
            mobile_login_id = _obj.mobile_login_id;
            mobile_login_pw = _obj.mobile_login_pw;
            locate_level_0_code = _obj.locate_level_0_code;
            locate_level_1_code = _obj.locate_level_1_code;
            locate_level_2_code = _obj.locate_level_2_code;
            locate_level_3_code = _obj.locate_level_3_code;
            locate_crypt_x = _obj.locate_crypt_x;
            locate_crypt_y = _obj.locate_crypt_y;
            locate_name = _obj.locate_name;
            locate_address = _obj.locate_address;
            locate_alternative_address = _obj.locate_alternative_address;
            locate_memo = _obj.locate_memo;
            shop_request_memo = _obj.shop_request_memo;
            car_num = _obj.car_num;
            car_memo = _obj.car_memo;
            fax_num = _obj.fax_num;
            email = _obj.email;
            account_bank_cd = _obj.account_bank_cd;
            account_bank_name = _obj.account_bank_name;
            account_person_name = _obj.account_person_name;
            account_num = _obj.account_num;
            memo = _obj.memo;
            order_count_accept = _obj.order_count_accept;
            order_count_done = _obj.order_count_done;
            order_count_cancel = _obj.order_count_cancel;
            reg_datetime = _obj.reg_datetime;
            upd_datetime = _obj.upd_datetime;
            tel_num = _obj.tel_num;
            shop_name = _obj.shop_name;//고객의 상점 OBJ.
            shop_num = _obj.shop_num;//고객의 상점 OBJ.
            company_id = _obj.company_id;//고객의 기업 OBJ.
            company_name = _obj.company_name;//고객의 기업 OBJ.
            company_num = _obj.company_num;//고객의 기업 OBJ.
        }
        /// <summary>
        /// Clears the instance first, so a null row leaves a blank customer with customer_id 0
        /// rather than the previous customer's data.
        /// </summary>
        public void setObj(DataRow _dr)
        {
            initObj();
            if (_dr == null) return;
            // If a KnUtil getter throws, the fields read before it keep their new values and the
            // rest stay at initObj defaults. For example, a failure at state_cd leaves customer_id
            // and shop_id filled and every later field blank. The message goes to detectException.
            try
            {
                customer_id = KnUtil.getDataRowInt32(_dr, "customer_id");
                shop_id = KnUtil.getDataRowInt32(_dr, "shop_id");
                state_cd = KnUtil.getDataRowInt32(_dr, "state_cd");
                customer_type_cd = KnUtil.getDataRowInt32(_dr, "customer_type_cd");
                customer_management_group_id = KnUtil.getDataRowInt32(_dr, "customer_management_group_id");
                customer_point_save_amount = KnUtil.getDataRowInt32(_dr, "customer_point_save_amount");
                customer_biz_person_id = KnUtil.getDataRowInt32(_dr, "customer_biz_person_id");
                customer_name = KnUtil.getDataRowString(_dr, "customer_name");
                customer_num = KnUtil.getDataRowString(_dr, "customer_num");
                login_option_flag = KnUtil.getDataRowInt32(_dr, "login_option_flag");
                mobile_login_id = KnUtil.getDataRowString(_dr, "mobile_login_id");
                mobile_login_pw = KnUtil.getDataRowString(_dr, "mobile_login_pw");
                locate_level_0_code = KnUtil.getDataRowInt32(_dr, "locate_level_0_code");
                locate_level_1_code = KnUtil.getDataRowInt32(_dr, "locate_level_1_code");
                locate_level_2_code = KnUtil.getDataRowInt32(_dr, "locate_level_2_code");
                locate_level_3_code = KnUtil.getDataRowInt32(_dr, "locate_level_3_code");
                locate_crypt_x = KnUtil.getDataRowDouble(_dr, "locate_crypt_x");
                locate_crypt_y = KnUtil.getDataRowDouble(_dr, "locate_crypt_y");
                locate_name = KnUtil.getDataRowString(_dr, "locate_name");
                locate_address = KnUtil.getDataRowString(_dr, "locate_address");
                locate_alternative_address = KnUtil.getDataRowString(_dr, "locate_alternative_address");
                locate_memo = KnUtil.getDataRowString(_dr, "locate_memo");
                shop_request_memo = KnUtil.getDataRowString(_dr, "shop_request_memo");
                car_num = KnUtil.getDataRowString(_dr, "car_num");
                car_memo = KnUtil.getDataRowString(_dr, "car_memo");
                fax_num = KnUtil.getDataRowString(_dr, "fax_num");
                email = KnUtil.getDataRowString(_dr, "email");
                account_bank_cd = KnUtil.getDataRowString(_dr, "account_bank_cd");
                account_bank_name = KnUtil.getDataRowString(_dr, "account_bank_name");
                account_person_name = KnUtil.getDataRowString(_dr, "account_person_name");
                account_num = KnUtil.getDataRowString(_dr, "account_num");
                memo = KnUtil.getDataRowString(_dr, "memo");
                order_count_accept = KnUtil.getDataRowInt32(_dr, "order_count_accept");
                order_count_done = KnUtil.getDataRowInt32(_dr, "order_count_done");
                order_count_cancel = KnUtil.getDataRowInt32(_dr, "order_count_cancel");
                reg_datetime = KnUtil.getDataRowDateTime(_dr, "reg_datetime");
                upd_datetime = KnUtil.getDataRowDateTime(_dr, "upd_datetime");
                tel_num = KnUtil.getDataRowString(_dr, "tel_num");
                shop_name = KnUtil.getDataRowString(_dr, "shop_name");//고객의 상점 OBJ.
                shop_num = KnUtil.getDataRowString(_dr, "shop_num");//고객의 상점 OBJ.
                company_id = KnUtil.getDataRowInt32(_dr, "company_id");//고객의 기업 OBJ.
                company_name = KnUtil.getDataRowString(_dr, "company_name");//고객의 기업 OBJ.
                company_num = KnUtil.getDataRowString(_dr, "company_num");//고객의 기업 OBJ.
            }
            catch (Exception EX)
            {
                AppMain.AppCore.detectException(EX.Message);
            }
        }
        /// <summary>
        /// Sends the login key and fourteen fields to the save procedure. The type, group, point,
        /// biz person, login, locate level, locate_name, request, car, account, counter, date, shop
        /// and company fields are not passed, so edits to them are not saved by this call.
        /// </summary>
        public ObjProcedureResult saveToDB()
        {
            ObjProcedureResult result = new ObjProcedureResult();
            try
            {
                using (ModelDBServer.MyDbConnection con = ModelDBServer.getConnection())
                {
                    // If openDB returns false, no procedure runs and the caller receives a freshly
                    // constructed ObjProcedureResult.
                    if (con.openDB() == true)
                    {
                        con.addParameter("@_login_key", AppMain.AppCore.Instance.getLoginUserLoginKey());

                        con.addParameter("@_shop_customer_id", customer_id);
                        con.addParameter("@_shop_id", shop_id);
                        con.addParameter("@_state_cd", state_cd);
                        con.addParameter("@_customer_name", customer_name);
                        con.addParameter("@_customer_num", customer_num);
                        con.addParameter("@_locate_crypt_x", locate_crypt_x);
                        con.addParameter("@_locate_crypt_y", locate_crypt_y);
                        con.addParameter("@_locate_address", locate_address);
                        con.addParameter("@_locate_alternative_address", locate_alternative_address);
                        con.addParameter("@_locate_memo", locate_memo);
                        con.addParameter("@_fax_num", fax_num);
                        con.addParameter("@_email", email);
                        con.addParameter("@_memo", memo);
                        con.addParameter("@_tel_num", tel_num);

                        DataTable dt = con.execDatatableProcedure("ccp_ShopCustomer_ObjSave");
                        // The returned table is handed unchanged to ObjProcedureResult.setResult,
                        // which decides how the outcome is read.
                        result.setResult(dt);
                    }
                }
            }
            catch (Exception EX)
            {
                // Every exception type is caught here, unlike the cash point save, which catches
                // only SqlException. The returned result then holds whatever was set before the
                // failure.
                AppMain.AppCore.detectException(EX.Message);
            }
            return result;
        }
        public bool loadFromDB(int _obj_id)
        {
            // Clearing first means an empty table, a connection that fails to open or an exception
            // before setObj all end with customer_id 0 and a false return.
            initObj();
            try
            {
                using (ModelDBServer.MyDbConnection con = ModelDBServer.getConnection())
                {
                    if (con.openDB() == true)
                    {
                        con.addParameter("@_login_key", AppMain.AppCore.Instance.getLoginUserLoginKey());
                        con.addParameter("@_shop_customer_id", _obj_id);
                        DataTable dt = con.execDatatableProcedure("ccp_ShopCustomer_ObjLoad");
                        if ((dt != null) && (0 < dt.Rows.Count))
                        {
                            // Only the first row is used. setObj(DataRow) calls initObj again,
                            // which changes nothing because no field has been set yet.
                            setObj(dt.Rows[0]);
                        }
                    }
                }
            }
            catch (Exception EX)
            {
                AppMain.AppCore.detectException(EX.Message);
            }
            // A row with customer_id 37 returns true. A row whose customer_id column reads as 0
            // returns false even though its other fields were filled.
            return (0 < customer_id);
        }

        /// <summary>
        /// Maps a state_cd value to a display label. DELETE and any code outside the enum fall
        /// through the switch, so getStateString(9) and getStateString(5) both return an empty
        /// string.
        /// </summary>
        public static string getStateString(int _state_type)
        {
            switch ((STATE_TYPE)_state_type)
            {
                case STATE_TYPE.NEW: return "신규고객";
                case STATE_TYPE.RUNNING: return "기존고객";
                case STATE_TYPE.BLOCK: return "차단고객";
            }
            return "";
        }
        /// <summary>
        /// Returns the 16x16 resource icon for NEW, RUNNING and BLOCK. DELETE and unknown codes
        /// return null, so callers that draw the image must handle a null Bitmap.
        /// </summary>
        public static Bitmap getStateImage(int _state_type)
        {
            switch ((STATE_TYPE)_state_type)
            {
                case STATE_TYPE.NEW: return Properties.Resources.additem_16x16;
                case STATE_TYPE.RUNNING: return Properties.Resources.state_running_16x16;
                case STATE_TYPE.BLOCK: return Properties.Resources.state_stop_16x16;
            }
            return null;
        }
    }
}
