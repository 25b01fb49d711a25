/*
 * Holds one cash point payout request as public fields, moves it between DataRow, DataTable and
 * stored procedures, and turns its numeric codes into labels and icons. Fields start at the
 * initObj defaults. loadFromDB fills them from the first result row through setObj(DataRow), while
 * saveToDB and setProcState send fields back through other procedures, each with the logged-in
 * user's login key. makeTableSchema prepares a table that setTableData then fills row by row.
 * checkBankAccountName stands apart: it asks an HTTP service whether a bank account matches a
 * holder name and reports the outcome through out parameters.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Net;
using System.Text;
using Lanlabex.Utility;
using System.IO;
using Newtonsoft.Json.Linq;

namespace TelsaVan.CompanyUserPc.Object
{
    /// <summary>
    /// Mutable record with public fields and no validation; every database call works on the
    /// current field values, so callers must set or load the fields first.
    /// </summary>
    public class ObjCashPointRequest
    {
        /// <summary>
        /// loadFromDB treats a value above zero as proof that a row was loaded, so 0 also means
        /// "not loaded".
        /// </summary>
        public long req_id;                                             // 지급요청ID
        public string account_bank_name;
        public string account_num;
        public string account_person_name;
        /// <summary>
        /// saveToDB does not send this value; it only arrives through a loaded row or through
        /// setObj.
        /// </summary>
        public int old_cash_poinit_amount;                              // 기존포인트
        public int req_cash_poinit_amount;                              // 요청포인트
        public int reg_company_id;                                      // 등록대리점ID
        public string reg_company_name;                                 // 등록대리점명
        /// <summary>
        /// Holds a REG_USER_TYPE value as an int; getRegUserTypeString and getRegUserTypeImage map
        /// it to a label and an icon.
        /// </summary>
        public int reg_user_type;                                       // 등록자구분 (기획서 데이터참조)
        public int reg_user_id;                                         // 등록자ID
        public string reg_user_name;                                    // 등록자명
        public DateTime reg_datetime;                                   // 등록일시
        public string reg_memo;                                         // 등록메모
        /// <summary>
        /// Holds a BANK_TRANSFER_AGENCY_CD value; its initObj default of 0 equals DEFAULT, which
        /// getSystemTypeString labels as manual.
        /// </summary>
        public int req_system_type_cd;                                  // 요청시스템구분 (기획서 데이터참조)
        public int is_work;                                             // 작업여부 (기획서 데이터참조)
        public string work_info;                                        // 작업정보
        /// <summary>
        /// Holds a PROC_STATE value as an int; setProcState overwrites it before calling the
        /// database.
        /// </summary>
        public int proc_state;                                          // 처리상태 (기획서 데이터참조)
        public int proc_company_id;                                     // 처리대리점ID
        public string proc_company_name;                                // 처리대리점명
        public int proc_company_user_id;                                // 처리대리점사용자ID
        public string proc_company_user_name;                           // 처리대리점사용자명
        /// <summary>
        /// DateTime.MinValue after initObj means no time has been set; setProcState does not update
        /// it.
        /// </summary>
        public DateTime proc_datetime;                                  // 처리일시
        public string proc_memo;                                        // 처리메모

        /// <summary>
        /// READY and RUNNING share values with REQUEST and SEND, so once an int is cast they cannot
        /// be told apart, and the switches below list only REQUEST and SEND, since C# rejects two
        /// case labels with the same constant value.
        /// </summary>
        public enum PROC_STATE
        {
            /// <summary>
            /// Not handled by getStateString or getStateImage, so -1 gives an empty label and a
            /// null icon.
            /// </summary>
            NONE = -1,          // 미지정 (검색 조건 없음)
            REQUEST = 0,
            SEND = 1,
            READY = REQUEST,    // 요청 상태로
            RUNNING = SEND,     // 전송 상태로
            HOLD = 2,
            WAIT_RESULT_NOTIFY = 3,
            EMPTY_RESULT = 4,
            /// <summary>
            /// Values 5 and 6 have no member, so a stored 5 or 6 falls through to the empty or null
            /// defaults of the mapping methods.
            /// </summary>
            ERROR = 7,
            CANCEL = 8,
            DELETE = 9,
        }

        /// <summary>
        /// The codes behind reg_user_type; a value outside 0 to 2 maps to an empty label and a null
        /// icon.
        /// </summary>
        public enum REG_USER_TYPE
        {
            COMPANY = 0,
            DRIVER = 1,
            SHOP = 2
        }

        /// <summary>
        /// Agency codes used for req_system_type_cd and sent as banktransferAgencyCd by
        /// checkBankAccountName; getSystemTypeString must list each new member, or the member shows
        /// an empty label.
        /// </summary>
        public enum BANK_TRANSFER_AGENCY_CD
        {
            DEFAULT = 0,
            /// <summary>
            /// Non-default code that getSystemTypeString maps to an empty label rather than the
            /// automatic transfer label.
            /// </summary>
            WOORIDELIVERY = 11,
            KICC_JBJSOFT = 21,
            KSNET_BDOK = 22,
            KSNET_WITHTOK_KSNET = 25,

            WELCOME_BAEGOPA = 26,
            WELCOME_ONTONG = 27,
            WELCOME_ZENASOFT = 28,
            WELCOME_THECREDITABLE = 29,

            KSNET_JBJSOFT = 1011,
            KPN_LEGEND = 1202,
            WELCOME_LEGEND = 1203,
            DOZON_GOGORIDERS = 1301,
            PAYSTORY_NYUM = 1401,
            WELCOME_DV20 = 1501,

            KPN_TEAMRIDERS = 1601,
            WELCOME_TEAMRIDERS = 1602,

            HECTO_SAFE = 1701,
            HECTO_SAFE_2 = 1702,
            HECTO_SAFE_3 = 1703,
            HECTO_NEXT = 1801,

            KPN_HANDA_EATS = 1901,
            WELCOME_HANDA_EATS = 1902,

            HECTO_TBRKOREA = 2101,

            HECTO_VROONGNETWORKS = 2201,

            SETTLEBANK_NEWTRACK = 2501,

            WELCOME_WESTORYS_YESRUN = 3501,
            
            WELCOME_DEKAYPLATFORM = 4501,
            KSNET_DEKAYPLATFORM = 4502,
            KSNET_DEKAYPLATFORM2 = 4531,

            KSNET_WITHTOK_SINHAN = 5001,

            SETTLEBANK_ORDERCALL = 5501,

            SETTLEBANK_FM = 6001,
            KSNET_FM = 6002,

            PAYSTORY_KOREA = 6006,
            
            WELCOME_KOREA = 6008,

            WELCOME_TIMING = 6504,
            KSNET_TIMING = 6531,

            WELCOME_MUKGOBOJA = 7001,
            KSNET_BOONGBOONGSOFT = 7002,
            KSNET_PG_CALLGO = 7003,
            HECTO_CALLGO = 7004,

            KPN_KKORURUK = 7101,
            WELCOME_KKORURUK = 7102,

            DOZON_EUDDEUMDELIVERY = 7501,

            WELCOME_ONROAD = 9501,

            WELCOME_ANGELDELIVERY = 9601,
            KSNET_ANGELDELIVERY = 9602,

            WELCOME_GOGORUN = 9701,

            KPN_INFRA = 9802,

            KPN_WINNER = 9902,
            WELCOME_WINNER = 9903,

        }
        
        #region 기본

        /// <summary>
        /// Runs initObj so no string field starts as null and every number starts at zero.
        /// </summary>
        public ObjCashPointRequest()
        {
            initObj();
        }

        /// <summary>
        /// Resets every field: strings to "", numbers to 0 and times to DateTime.MinValue.
        /// loadFromDB calls it first, so a failed load leaves req_id at 0 and returns false instead
        /// of keeping older values.
        /// </summary>
        public void initObj()
        {
            req_id = 0;
            account_bank_name = "";
            account_num = "";
            account_person_name = "";
            old_cash_poinit_amount = 0;
            req_cash_poinit_amount = 0;

            reg_company_id = 0;
            reg_company_name = "";
            reg_user_type = 0;
            reg_user_id = 0;
            reg_user_name = "";
            reg_datetime = DateTime.MinValue;
            reg_memo = "";

            req_system_type_cd = 0;
            is_work = 0;
            work_info = "";
            
            proc_state = 0;
            proc_company_id = 0;
            proc_company_name = "";
            proc_company_user_id = 0;
            proc_company_user_name = "";
            proc_datetime = DateTime.MinValue;
            proc_memo = "";
        }

        /// <summary>
        /// Ensures one column for each field, under the field's own name and with a matching type
        /// (req_id as Int64, times as DateTime, codes and amounts as int). setTableData writes
        /// these same names, so a table should pass through here before rows built from it are
        /// filled.
        /// </summary>
        public static void makeTableSchema(ref DataTable _des_table)
        {
            KnUtil.insureTableColumn(ref _des_table, "req_id", typeof(Int64));
            KnUtil.insureTableColumn(ref _des_table, "account_bank_name", typeof(String));
            KnUtil.insureTableColumn(ref _des_table, "account_num", typeof(String));
            KnUtil.insureTableColumn(ref _des_table, "account_person_name", typeof(String));
            KnUtil.insureTableColumn(ref _des_table, "old_cash_poinit_amount", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "req_cash_poinit_amount", typeof(int));

            KnUtil.insureTableColumn(ref _des_table, "reg_company_id", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "reg_company_name", typeof(String));
            KnUtil.insureTableColumn(ref _des_table, "reg_user_type", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "reg_user_id", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "reg_user_name", typeof(String));
            KnUtil.insureTableColumn(ref _des_table, "reg_datetime", typeof(DateTime));
            KnUtil.insureTableColumn(ref _des_table, "reg_memo", typeof(String));

            KnUtil.insureTableColumn(ref _des_table, "req_system_type_cd", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "is_work", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "work_info", typeof(String));

            KnUtil.insureTableColumn(ref _des_table, "proc_state", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "proc_company_id", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "proc_company_name", typeof(String));
            KnUtil.insureTableColumn(ref _des_table, "proc_company_user_id", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "proc_company_user_name", typeof(String));
            KnUtil.insureTableColumn(ref _des_table, "proc_datetime", typeof(DateTime));
            KnUtil.insureTableColumn(ref _des_table, "proc_memo", typeof(String));
        }

        /// <summary>
        /// Copies every field into the row under the column names makeTableSchema creates; MinValue
        /// times and empty strings are written as they are, not as DBNull.
        /// </summary>
        public static void setTableData(ref DataRow _des_row, ObjCashPointRequest _src_obj)
        {
            KnUtil.setDataRowData(_des_row, "req_id", _src_obj.req_id);
            KnUtil.setDataRowData(_des_row, "account_bank_name", _src_obj.account_bank_name);
            KnUtil.setDataRowData(_des_row, "account_num", _src_obj.account_num);
            KnUtil.setDataRowData(_des_row, "account_person_name", _src_obj.account_person_name);
            KnUtil.setDataRowData(_des_row, "old_cash_poinit_amount", _src_obj.old_cash_poinit_amount);
            KnUtil.setDataRowData(_des_row, "req_cash_poinit_amount", _src_obj.req_cash_poinit_amount);

            KnUtil.setDataRowData(_des_row, "reg_company_id", _src_obj.reg_company_id);
            KnUtil.setDataRowData(_des_row, "reg_company_name", _src_obj.reg_company_name);
            KnUtil.setDataRowData(_des_row, "reg_user_type", _src_obj.reg_user_type);
            KnUtil.setDataRowData(_des_row, "reg_user_id", _src_obj.reg_user_id);
            KnUtil.setDataRowData(_des_row, "reg_user_name", _src_obj.reg_user_name);
            KnUtil.setDataRowData(_des_row, "reg_datetime", _src_obj.reg_datetime);
            KnUtil.setDataRowData(_des_row, "reg_memo", _src_obj.reg_memo);

            KnUtil.setDataRowData(_des_row, "req_system_type_cd", _src_obj.req_system_type_cd);
            KnUtil.setDataRowData(_des_row, "is_work", _src_obj.is_work);
            KnUtil.setDataRowData(_des_row, "work_info", _src_obj.work_info);

            KnUtil.setDataRowData(_des_row, "proc_state", _src_obj.proc_state);
            KnUtil.setDataRowData(_des_row, "proc_company_id", _src_obj.proc_company_id);
            KnUtil.setDataRowData(_des_row, "proc_company_name", _src_obj.proc_company_name);
            KnUtil.setDataRowData(_des_row, "proc_company_user_id", _src_obj.proc_company_user_id);
            KnUtil.setDataRowData(_des_row, "proc_company_user_name", _src_obj.proc_company_user_name);
            KnUtil.setDataRowData(_des_row, "proc_datetime", _src_obj.proc_datetime);
            KnUtil.setDataRowData(_des_row, "proc_memo", _src_obj.proc_memo);
        }

        #endregion //기본

        #region 데이터 입출력

        /// <summary>
        /// Copies all fields from another instance. A null argument throws NullReferenceException
        /// at the first field read.
        /// </summary>
        public void setObj(ObjCashPointRequest _obj)
        {
            req_id = _obj.req_id;
            account_bank_name = _obj.account_bank_name;
            account_num = _obj.account_num;
            account_person_name = _obj.account_person_name;
            old_cash_poinit_amount = _obj.old_cash_poinit_amount;
            req_cash_poinit_amount = _obj.req_cash_poinit_amount;

            reg_company_id = _obj.reg_company_id;
            reg_company_name = _obj.reg_company_name;
            reg_user_type = _obj.reg_user_type;
            reg_user_id = _obj.reg_user_id;
            reg_user_name = _obj.reg_user_name;
            reg_datetime = _obj.reg_datetime;
            reg_memo = _obj.reg_memo;

            req_system_type_cd = _obj.req_system_type_cd;
            is_work = _obj.is_work;
            work_info = _obj.work_info;

            proc_state = _obj.proc_state;
            proc_company_id = _obj.proc_company_id;
            proc_company_name = _obj.proc_company_name;
            proc_company_user_id = _obj.proc_company_user_id;
            proc_company_user_name = _obj.proc_company_user_name;
            proc_datetime = _obj.proc_datetime;
            proc_memo = _obj.proc_memo;
        }

        /// <summary>
        /// Fills the fields from a result row through the KnUtil getters. A null row returns at
        /// once and leaves the current values untouched.
        /// </summary>
        public void setObj(DataRow _dr)
        {
            if (_dr == null)
            {
                return;
            }

            req_id = KnUtil.getDataRowInt64(_dr, "req_id");
            account_bank_name = KnUtil.getDataRowString(_dr, "account_bank_name");
            account_num = KnUtil.getDataRowString(_dr, "account_num");
            account_person_name = KnUtil.getDataRowString(_dr, "account_person_name");
            // The two amounts are read from columns spelled with "point", while the fields keep
            // the "poinit" spelling.
            old_cash_poinit_amount = KnUtil.getDataRowInt32(_dr, "old_cash_point_amount");
            req_cash_poinit_amount = KnUtil.getDataRowInt32(_dr, "req_cash_point_amount");

            reg_company_id = KnUtil.getDataRowInt32(_dr, "reg_company_id");
            reg_company_name = KnUtil.getDataRowString(_dr, "reg_company_name");
            reg_user_type = KnUtil.getDataRowInt32(_dr, "reg_user_type");
            reg_user_id = KnUtil.getDataRowInt32(_dr, "reg_user_id");
            reg_user_name = KnUtil.getDataRowString(_dr, "reg_user_name");
            reg_datetime = KnUtil.getDataRowDateTime(_dr, "reg_datetime");
            reg_memo = KnUtil.getDataRowString(_dr, "reg_memo");

            req_system_type_cd = KnUtil.getDataRowInt32(_dr, "req_system_type_cd");
            is_work = KnUtil.getDataRowInt32(_dr, "is_work");
            work_info = KnUtil.getDataRowString(_dr, "work_info");
            
            proc_state = KnUtil.getDataRowInt32(_dr, "proc_state");
            proc_company_id = KnUtil.getDataRowInt32(_dr, "proc_company_id");
            proc_company_name = KnUtil.getDataRowString(_dr, "proc_company_name");
            proc_company_user_id = KnUtil.getDataRowInt32(_dr, "proc_company_user_id");
            proc_company_user_name = KnUtil.getDataRowString(_dr, "proc_company_user_name");
            proc_datetime = KnUtil.getDataRowDateTime(_dr, "proc_datetime");
            proc_memo = KnUtil.getDataRowString(_dr, "proc_memo");
        }

        /// <summary>
        /// Sends the request fields, with the two authority arguments, to the
        /// ccp_CashPointRequest_ObjSave3 procedure and wraps the returned table in an
        /// ObjProcedureResult. Names, the old amount, times and processing fields are not sent. If
        /// openDB fails or an exception is raised, the caller gets a fresh ObjProcedureResult that
        /// setResult never touched. The object's own fields, req_id included, are not updated from
        /// the result.
        /// </summary>
        public ObjProcedureResult saveToDB(String _req_authority_key, String _req_authority_num)
        {
            ObjProcedureResult procResult = new ObjProcedureResult();

            try
            {
                using (TelsaVan.CompanyUserPc.Model.ModelDBServer.MyDbConnection dbConn = TelsaVan.CompanyUserPc.Model.ModelDBServer.getConnection())
                {
                    if (dbConn.openDB())
                    {
                        // Every procedure call in this class sends the login key first, in the
                        // same way.
                        dbConn.addParameter("@_login_key", AppMain.AppCore.Instance.getLoginUserLoginKey());

                        dbConn.addParameter("@_req_id", req_id);
                        dbConn.addParameter("@_account_bank_name", account_bank_name);
                        dbConn.addParameter("@_account_num", account_num);
                        dbConn.addParameter("@_account_person_name", account_person_name);
                        dbConn.addParameter("@_req_cash_point_amount", req_cash_poinit_amount);

                        dbConn.addParameter("@_reg_company_id", reg_company_id);
                        dbConn.addParameter("@_reg_user_type", reg_user_type);
                        dbConn.addParameter("@_reg_user_id", reg_user_id);
                        dbConn.addParameter("@_reg_memo", reg_memo);
                        dbConn.addParameter("@_req_authority_key", _req_authority_key);
                        dbConn.addParameter("@_req_authority_num", _req_authority_num);

                        DataTable resultTable = dbConn.execDatatableProcedure("ccp_CashPointRequest_ObjSave3");

                        procResult.setResult(resultTable);
                    }
                }
            }
            catch (Exception ee)
            {
                // Only the message is passed on; the exception is swallowed, so the returned
                // result is the only sign of failure.
                AppMain.AppCore.detectException(ee.Message);
            }

            return procResult;
        }

        /// <summary>
        /// Stores the new processing values on the object, then sends them with req_id to
        /// ccp_CashPointRequest_SetProcState. The fields change even when the database call fails.
        /// For example, setProcState((int)PROC_STATE.CANCEL, 5, 12) leaves proc_state at 8 and
        /// proc_memo at "" whatever the result. proc_company_name, proc_company_user_name and
        /// proc_datetime stay unchanged.
        /// </summary>
        public ObjProcedureResult setProcState(int _proc_state, int _proc_company_id,
                int _proc_company_user_id, string _proc_memo = "")
        {
            proc_state = _proc_state;
            proc_company_id = _proc_company_id;
            proc_company_user_id = _proc_company_user_id;
            proc_memo = _proc_memo;

            ObjProcedureResult procResult = new ObjProcedureResult();

            try
            {
                using (TelsaVan.CompanyUserPc.Model.ModelDBServer.MyDbConnection dbConn = TelsaVan.CompanyUserPc.Model.ModelDBServer.getConnection())
                {
                    if (dbConn.openDB())
                    {
                        dbConn.addParameter("@_login_key", AppMain.AppCore.Instance.getLoginUserLoginKey());

                        dbConn.addParameter("@_req_id", req_id);
                        dbConn.addParameter("@_proc_state", proc_state);
                        dbConn.addParameter("@_proc_company_id", proc_company_id);
                        dbConn.addParameter("@_proc_company_user_id", proc_company_user_id);
                        dbConn.addParameter("@_proc_memo", proc_memo);

                        DataTable resultTable = dbConn.execDatatableProcedure("ccp_CashPointRequest_SetProcState");

                        procResult.setResult(resultTable);
                    }
                }
            }
            catch (Exception ee)
            {
                AppMain.AppCore.detectException(ee.Message);
            }

            return procResult;
        }

        /// <summary>
        /// Clears the object, asks ccp_CashPointRequest_ObjLoad for the request with the given id,
        /// and copies the first row if one comes back. The return value checks req_id rather than
        /// the row count: a missing row or a caught exception leaves req_id at 0 and yields false.
        /// </summary>
        public Boolean loadFromDB(long _obj_id)
        {
            initObj();

            try
            {
                using (TelsaVan.CompanyUserPc.Model.ModelDBServer.MyDbConnection dbConn = TelsaVan.CompanyUserPc.Model.ModelDBServer.getConnection())
                {
                    if (dbConn.openDB())
                    {
                        dbConn.addParameter("@_login_key", AppMain.AppCore.Instance.getLoginUserLoginKey());
                        dbConn.addParameter("@_req_id", _obj_id);

                        DataTable objTable = dbConn.execDatatableProcedure("ccp_CashPointRequest_ObjLoad");

                        // A null table or zero rows leaves the initObj defaults. Rows after the
                        // first are ignored.
                        if (null != objTable && 0 < objTable.Rows.Count)
                        {
                            setObj(objTable.Rows[0]);
                        }
                    }
                }
            }
            catch (Exception ee)
            {
                AppMain.AppCore.detectException(ee.Message);
            }

            return 0 < req_id;
        }

        #endregion // 데이터 입출력


        /// <summary>
        /// Maps a PROC_STATE code to its display text. Since READY equals REQUEST, a READY code
        /// gets the request label. Codes with no case, such as -1, 5 or 6, return "".
        /// </summary>
        public static string getStateString(int _state_cd)
        {
            switch ((PROC_STATE)_state_cd)
            {
                case PROC_STATE.REQUEST: return "요청";
                case PROC_STATE.SEND: return "송금";
                case PROC_STATE.HOLD: return "보류";
                case PROC_STATE.WAIT_RESULT_NOTIFY: return "대기(1)";
                case PROC_STATE.EMPTY_RESULT: return "대기(2)";
                case PROC_STATE.ERROR: return "에러";
                case PROC_STATE.CANCEL: return "취소";
                case PROC_STATE.DELETE: return "삭제";
            }

            return "";
        }

        /// <summary>
        /// HOLD, WAIT_RESULT_NOTIFY and EMPTY_RESULT share one icon. Any code without a case
        /// returns null, so callers must accept a missing image.
        /// </summary>
        public static Bitmap getStateImage(int _state_cd)
        {
            switch ((PROC_STATE)_state_cd)
            {
                case PROC_STATE.REQUEST: return Properties.Resources.additem_16x16;
                case PROC_STATE.SEND: return Properties.Resources.state_running_16x16;
                case PROC_STATE.HOLD: return Properties.Resources.state_ready_16x16;
                case PROC_STATE.WAIT_RESULT_NOTIFY: return Properties.Resources.state_ready_16x16;
                case PROC_STATE.EMPTY_RESULT: return Properties.Resources.state_ready_16x16;
                case PROC_STATE.ERROR: return Properties.Resources.reset_16x16;
                case PROC_STATE.CANCEL: return Properties.Resources.state_stop_16x16;
                case PROC_STATE.DELETE: return Properties.Resources.state_del_16x16;
            }

            return null;
        }

        /// <summary>
        /// Maps reg_user_type to a request-origin label; unknown values give "".
        /// </summary>
        public static String getRegUserTypeString(int _type)
        {
            switch ((REG_USER_TYPE)_type)
            {
                case REG_USER_TYPE.COMPANY: return "대리점 지급요청";
                case REG_USER_TYPE.DRIVER: return "라이더 지급요청";
                case REG_USER_TYPE.SHOP: return "가맹점 지급요청";
            }

            return "";
        }

        /// <summary>
        /// Same mapping as getRegUserTypeString but to list icons; unknown values give null.
        /// </summary>
        public static Bitmap getRegUserTypeImage(int _type)
        {
            switch ((REG_USER_TYPE)_type)
            {
                case REG_USER_TYPE.COMPANY: return Properties.Resources.company_cash_list_16x16;
                case REG_USER_TYPE.DRIVER: return Properties.Resources.driver_cash_list_16x16;
                case REG_USER_TYPE.SHOP: return Properties.Resources.shop_cash_list_16x16;
            }

            return null;
        }


        /// <summary>
        /// Three outcomes: 0 gives the manual label, 11 gives "", and each listed agency code gives
        /// the automatic transfer label. Any other number also gives "". For example, 6002 returns
        /// the automatic label, while 1234 (no member) returns "".
        /// </summary>
        public static String getSystemTypeString(int _type)
        {
            switch ((BANK_TRANSFER_AGENCY_CD)_type)
            {
                case BANK_TRANSFER_AGENCY_CD.DEFAULT: return "일반수동";
                case BANK_TRANSFER_AGENCY_CD.WOORIDELIVERY: return "";
                case BANK_TRANSFER_AGENCY_CD.KICC_JBJSOFT:
                case BANK_TRANSFER_AGENCY_CD.KSNET_BDOK:
                case BANK_TRANSFER_AGENCY_CD.KSNET_WITHTOK_KSNET:
                case BANK_TRANSFER_AGENCY_CD.WELCOME_BAEGOPA:
                case BANK_TRANSFER_AGENCY_CD.WELCOME_ONTONG:
                case BANK_TRANSFER_AGENCY_CD.WELCOME_ZENASOFT:
                case BANK_TRANSFER_AGENCY_CD.WELCOME_THECREDITABLE:
                case BANK_TRANSFER_AGENCY_CD.KSNET_JBJSOFT:
                case BANK_TRANSFER_AGENCY_CD.KPN_LEGEND:
                case BANK_TRANSFER_AGENCY_CD.WELCOME_LEGEND:
                case BANK_TRANSFER_AGENCY_CD.DOZON_GOGORIDERS:
                case BANK_TRANSFER_AGENCY_CD.PAYSTORY_NYUM:
                case BANK_TRANSFER_AGENCY_CD.WELCOME_DV20:
                case BANK_TRANSFER_AGENCY_CD.KPN_TEAMRIDERS:
                case BANK_TRANSFER_AGENCY_CD.WELCOME_TEAMRIDERS:
                case BANK_TRANSFER_AGENCY_CD.HECTO_SAFE:
                case BANK_TRANSFER_AGENCY_CD.HECTO_SAFE_2:
                case BANK_TRANSFER_AGENCY_CD.HECTO_SAFE_3:
                case BANK_TRANSFER_AGENCY_CD.HECTO_NEXT:
                case BANK_TRANSFER_AGENCY_CD.KPN_HANDA_EATS:
                case BANK_TRANSFER_AGENCY_CD.WELCOME_HANDA_EATS:
                case BANK_TRANSFER_AGENCY_CD.HECTO_TBRKOREA:
                case BANK_TRANSFER_AGENCY_CD.HECTO_VROONGNETWORKS:
                case BANK_TRANSFER_AGENCY_CD.SETTLEBANK_NEWTRACK:
                case BANK_TRANSFER_AGENCY_CD.WELCOME_WESTORYS_YESRUN:
                case BANK_TRANSFER_AGENCY_CD.WELCOME_DEKAYPLATFORM:
                case BANK_TRANSFER_AGENCY_CD.KSNET_DEKAYPLATFORM:
                case BANK_TRANSFER_AGENCY_CD.KSNET_DEKAYPLATFORM2:
                case BANK_TRANSFER_AGENCY_CD.KSNET_WITHTOK_SINHAN:
                case BANK_TRANSFER_AGENCY_CD.SETTLEBANK_ORDERCALL:
                case BANK_TRANSFER_AGENCY_CD.SETTLEBANK_FM:
                case BANK_TRANSFER_AGENCY_CD.KSNET_FM:
                case BANK_TRANSFER_AGENCY_CD.PAYSTORY_KOREA:
                case BANK_TRANSFER_AGENCY_CD.WELCOME_KOREA:
                case BANK_TRANSFER_AGENCY_CD.WELCOME_TIMING:
                case BANK_TRANSFER_AGENCY_CD.KSNET_TIMING:
                case BANK_TRANSFER_AGENCY_CD.WELCOME_MUKGOBOJA:
                case BANK_TRANSFER_AGENCY_CD.KSNET_BOONGBOONGSOFT:
                case BANK_TRANSFER_AGENCY_CD.KSNET_PG_CALLGO:
                case BANK_TRANSFER_AGENCY_CD.HECTO_CALLGO:
                case BANK_TRANSFER_AGENCY_CD.KPN_KKORURUK:
                case BANK_TRANSFER_AGENCY_CD.WELCOME_KKORURUK:
                case BANK_TRANSFER_AGENCY_CD.DOZON_EUDDEUMDELIVERY:
                case BANK_TRANSFER_AGENCY_CD.WELCOME_ONROAD:
                case BANK_TRANSFER_AGENCY_CD.WELCOME_ANGELDELIVERY:
                case BANK_TRANSFER_AGENCY_CD.KSNET_ANGELDELIVERY:
                case BANK_TRANSFER_AGENCY_CD.WELCOME_GOGORUN:
                case BANK_TRANSFER_AGENCY_CD.KPN_INFRA:
                case BANK_TRANSFER_AGENCY_CD.KPN_WINNER:
                case BANK_TRANSFER_AGENCY_CD.WELCOME_WINNER:
                    return "자동이체";                
            }

            return "";
        }

        /// <summary>
        /// POSTs the agency code, bank name, account number and holder name as a form body to the
        /// third-party verification endpoint and parses the JSON reply. Returns true only when
        /// resultCode is "0000". checkedUserName then holds the service's accountName and
        /// checkedMessage its resultMessage. On a non-success code those two outputs still carry
        /// the service's values. On a failure without a usable reply, checkedUserName is "" and
        /// checkedMessage holds either the service's error texts or the fixed failure text.
        /// </summary>
        public static Boolean checkBankAccountName(int banktransfer_agency_cd, string _user_name, string _bank_name, string _account_num,
                                                                        out string checkedUserName, out string checkedMessage)
        {
            checkedUserName = "";
            checkedMessage = "";
            // The base URI comes from the app core; the fixed path is simply appended to it.
            String rest_sub_url = AppMain.AppCore.Instance.getWebThirdpartyUri() + "/verify/bankaccountname/v1/validate";
            StringBuilder reqParam = new StringBuilder();
            // Parameters are joined as key=value pairs separated by &. The body always holds at
            // least the agency code, so it is never empty.
            reqParam.Append("banktransferAgencyCd=" + banktransfer_agency_cd.ToString());
            reqParam.Append("&bankName=" + _bank_name);
            reqParam.Append("&accountNum=" + _account_num);
            reqParam.Append("&accountName=" + _user_name);
            // UTF-8 bytes are counted for ContentLength instead of characters. A three-syllable
            // Hangul name takes 9 bytes here, not 3.
            byte[] reqBodyByte = Encoding.UTF8.GetBytes(reqParam.ToString());

            var req = (HttpWebRequest)WebRequest.Create(rest_sub_url);

            if (req != null)
            {
                req.Method = "POST";
                req.ContentType = "application/x-www-form-urlencoded; charset=utf-8";

                req.Headers.Add("Authorization", "YOUR_BANK_ACCOUNT_NAME_API_KEY");

                // KeepAlive false closes the connection after this exchange. Timeout is in
                // milliseconds, so 70000 allows 70 seconds for GetRequestStream and GetResponse.
                req.KeepAlive = false;
                req.Timeout = 70000;

                // ContentLength has to be set before the request stream is opened and written.
                req.ContentLength = reqBodyByte.Length;
            }

            // The whole response body is gathered into the 8192-byte buffer, so a reply must fit
            // in that size. It is read in 1024-byte chunks through buffer_tmp.
            byte[] buffer = new byte[8192];
            byte[] buffer_tmp = new byte[1024];

            // total_index is never changed, so each Array.Clear below clears the whole buffer.
            // total_size is both the write offset and the final body length.
            int total_index = 0;
            int total_size = 0;

            try
            {
                // The body is written and the stream closed before GetResponse, so the full
                // request is sent first.
                if (reqBodyByte.Length != 0)
                {
                    using (Stream reqStream = req.GetRequestStream())
                    {
                        reqStream.Write(reqBodyByte, 0, reqBodyByte.Length);
                    }
                }

                using (HttpWebResponse resp = (HttpWebResponse)req.GetResponse())
                {
                    Stream respStream = resp.GetResponseStream();

                    Array.Clear(buffer, total_index, (buffer.Length - total_index));

                    int read_size = 0;

                    // Stream.Read returns 0 only at the end of the stream. Each non-zero chunk is
                    // appended at offset total_size. A 1500-byte reply read as 1024 and then 476
                    // bytes ends with total_size 1500.
                    do
                    {
                        // 임시 버퍼를 초기화 한다.
                        Array.Clear(buffer_tmp, 0, buffer_tmp.Length);

                        // 데이터를 읽는다.
                        read_size = respStream.Read(buffer_tmp, 0, buffer_tmp.Length);

                        if (0 != read_size)
                        {
                            // 읽은 데이터를 전체 데이터 버퍼에 복사한다.
                            Array.Copy(buffer_tmp, 0, buffer, total_size, read_size);

                            // 전체 데이터 길이를 갱신한다.
                            total_size += read_size;
                        }
                    }
                    while (read_size > 0);
                }

                // An empty success body skips parsing and reaches the fixed failure return at the
                // end of the method.
                if (0 < total_size)
                {
                    // Only the first total_size bytes are decoded, so the zeroed tail of the
                    // buffer is not parsed.
                    JObject responseObj = JObject.Parse(Encoding.UTF8.GetString(buffer, 0, total_size));

                    if (null != responseObj)
                    {
                        // GetValue returns null for a missing property, so a reply without any of
                        // these three keys throws here. The general catch then turns that into the
                        // fixed failure text.
                        String resultCode = (responseObj.GetValue("resultCode")).ToString();
                        String resultMessage = (responseObj.GetValue("resultMessage")).ToString();
                        String accountName = (responseObj.GetValue("accountName")).ToString();
                        // The outputs are set before the code is checked, so a rejected account
                        // still returns the service's name and message.
                        checkedUserName = accountName;
                        checkedMessage = resultMessage;

                        if (resultCode.Equals("0000"))
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
            }
            catch (WebException we)
            {
                // WebException carries no Response when no HTTP reply arrived, for example on a
                // timeout or a refused connection. Only the fixed failure text is returned then.
                if (null == we.Response)
                {
                    checkedUserName = "";
                    checkedMessage = "예금주명 확인 실패";
                    return false;
                }

                // An error status with a body lands here. GetResponse threw before any reading
                // began, so total_size is still 0 and the body is written from the start of the
                // buffer.
                using (HttpWebResponse resp = (HttpWebResponse)we.Response)
                {
                    Stream respStream = resp.GetResponseStream();

                    Array.Clear(buffer, total_index, (buffer.Length - total_index));

                    int read_size = 0;

                    do
                    {
                        // 임시 버퍼를 초기화 한다.
                        Array.Clear(buffer_tmp, 0, buffer_tmp.Length);

                        // 데이터를 읽는다.
                        read_size = respStream.Read(buffer_tmp, 0, buffer_tmp.Length);

                        if (0 != read_size)
                        {
                            // 읽은 데이터를 전체 데이터 버퍼에 복사한다.
                            Array.Copy(buffer_tmp, 0, buffer, total_size, read_size);

                            // 전체 데이터 길이를 갱신한다.
                            total_size += read_size;
                        }
                    }
                    while (read_size > 0);

                    if (0 < total_size)
                    {
                        // Collects validation messages from an "errors" object whose properties
                        // each hold an array of texts. {"errors":{"accountNum":["a","b"]}} yields
                        // ["a","b"], because each JProperty's First is its value array.
                        List<string> error_list = new List<string>();

                        try
                        {
                        JObject responseObj = JObject.Parse(Encoding.UTF8.GetString(buffer, 0, total_size));

                        if (null != responseObj["errors"])
                        {
                            foreach (var error in responseObj["errors"])
                            {
                                foreach (var errorMsg in error.First)
                                {
                                    error_list.Add(errorMsg.ToString());
                                }
                            }
                        }
                        }
                        catch (Exception)
                        {
                            // A body that is not JSON or lacks the errors shape falls back to the
                            // generic failure text below.
                        }

                        // Each message is preceded by "\r", so ["a","b"] becomes "\ra\rb" with a
                        // leading carriage return.
                        if (0 < error_list.Count)
                        {
                            foreach (var info in error_list)
                            {
                                checkedMessage += "\r";
                                checkedMessage += info;
                            }
                        }
                    }
                    
                    // Also covers the case where every collected message was empty: "\r\r" counts
                    // as whitespace and is replaced by the fixed failure text.
                    if (String.IsNullOrWhiteSpace(checkedMessage))
                    {
                        checkedMessage = "예금주명 확인 실패";
                    }

                    // The error path never reports a holder name, even if the error body held one.
                    checkedUserName = "";
                    return false;
                }
            }
            catch (Exception)
            {
                // Any other failure, such as a missing JSON key, invalid JSON or a request that
                // could not be created, ends with the fixed failure text.
                checkedUserName = "";
                checkedMessage = "예금주명 확인 실패";
                return false;
            }

            // Reached after an empty success body, which is treated as a failed check.
            checkedUserName = "";
            checkedMessage = "예금주명 확인 실패";
            return false;
        }

    }
}
