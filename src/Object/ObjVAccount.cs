/*
 * Holds one virtual-account assignment record and one deposit record as plain public fields, and
 * moves them between the database and memory. ObjVAccount is filled either by copying another
 * instance or from the first row a stored procedure returns. Both load methods reset every field
 * with initObj first, so a missing or empty result leaves defaults rather than stale data.
 * resetToDB sends the object's own key fields back, so it needs them loaded beforehand.
 * ObjVAccountDeposit adds static helpers that shape a DataTable and copy an instance into one of
 * its rows, using the same column names its DataRow reader expects.
 */
using Lanlabex.Utility;
using System;
using System.Data;

namespace TelsaVan.CompanyUserPc.Object
{
    // 가상계좌
    public class ObjVAccount
    {
        /// <summary>
        /// Members carry explicit, gapped values rather than positions. Casting a stored int code
        /// to this type therefore names a member only when the number is one listed here; any other
        /// number still casts but names no member.
        /// </summary>
        public enum VACCOUNT_AGENCY_CD : int
        {
            KICC_JBJSOFT = 1,
            KSNET_BDOK = 2,
            KSNET_WITHTOK_KSNET = 5,
            WELCOME_BAEGOPA = 6,
            WELCOME_ONTONG = 7,
            WELCOME_ZENASOFT = 8,
            WELCOME_THECREDITABLE = 9,
            WELCOME_DV20 = 15,
            SETTLEBANK_NEWTRACK = 25,
            WELCOME_WESTORYS_YESRUN = 35,
            WELCOME_DEKAYPLATFORM = 45,
            SETTLEBANK_FM = 60,
            WELCOME_MUKGOBOJA = 70,
            WELCOME_NONSTOP = 110,
            KSNET_GOODFRIENDS = 120,
            KSNET_LEGEND_JEJU = 121,
            KPN_LEGEND = 122,
            WELCOME_LEGEND = 123,
            DOZON_GOGORIDERS = 131,
            PAYSTORY_NYUM = 141,
            KPN_TEAMRIDERS = 161,
            WELCOME_TEAMRIDERS = 162,
            HECTO_SAFE = 171,
            HECTO_SAFE_2 = 172,
            HECTO_SAFE_3 = 173,
            HECTO_NEXT = 181,
            KPN_HANDA_EATS = 191,
            WELCOME_HANDA_EATS = 192,
            HECTO_TBRKOREA = 211,
            HECTO_VROONGNETWORKS = 221,
            KSNET_DEKAYPLATFORM = 452,
            KSNET_DEKAYPLATFORM_FIRST_WOORI = 453,
            KPN_FIRST = 454,
            KSNET_WITHTOK_SINHAN = 501,
            SETTLEBANK_ORDERCALL = 551,
            KSNET_FM = 602,
            KSNET_TGPLATFORM_KOREA_KB = 603,
            KSNET_TGPLATFORM_KOREA_WOORI = 604,
            KPN_KOREA = 605,
            PAYSTORY_KOREA = 606,
            WELCOME_KOREA = 608,
            KSNET_TIMING = 651,
            KSNET_FIRST_TIMING_WOORI = 652,
            KPN_TIMING = 653,
            WELCOME_TIMING = 654,
            KSNET_BOONGBOONGSOFT = 702,
            KSNET_CALLGO_GYEONGNAM = 703,
            KSNETPG_CALLGO_KN = 704,
            KPN_CALLGO = 705,
            KPN_KKORURUK = 710,
            WELCOME_KKORURUK = 712,
            DOZN_EUDDEUMDELIVERY = 751,
            KPN_FESTA = 810,
            WELCOME_ONROAD = 951,
            WELCOME_ANGELDELIVERY = 961,
            KSNET_ANGELDELIVERY = 962,
            WELCOME_GOGORUN = 971,
            WELCOME_GOODBOY = 981,
            KPN_INFRA = 982,
            WELCOME_WINNERDELIVERY = 991,
            KPN_WINNER = 992,
            WELCOME_WINNER = 993,
            KSNET_JBJSOFT = 1001
        }

        public enum ASSIGN_USER_TYPE : int
        {
            DRIVER = 0,
            COMPANY = 1,
            SHOP = 2
        }

        public enum VACCOUNT_TYPE_CD : int
        {
            CASH_POINT = 0,
            BRAND_POINT
        }

        /// <summary>
        /// Public fields mirror the columns read in setObj(DataRow). company_level_0_id,
        /// company_level_1_id, assign_user_type_cd, assign_user_id and vaccount_type_cd together
        /// are the key resetToDB sends to the database.
        /// </summary>
        public int company_level_0_id;
        public int company_level_1_id;
        public int vaccount_agency_cd;     // 가상계좌발급기관 header.req_vaccount_agency_cd
        public string vaccount_agency_name;     // 가상계좌발급기관 header.req_vaccount_agency_cd
        public string vaccount_num;          // 발급계좌번호
        public string vaccount_bank_code;   // 발급계좌은행코드
        public string vaccount_bank_name;   // 발급계좌은행명
        public int assign_user_type_cd;     // 배정유저 타입코드
        public int assign_user_id;     // 배정유저 아이디
        public string assign_user_name;     // 배정유저 이름
        public string assign_user_use_purpose;      // 계좌용도
        public int extra_flag;              // 가상계좌속성
        /// <summary>
        /// Mask for the hidden bit in extra_flag. For example, 0x0003 &amp; 0x0001 gives 1, so
        /// isShow returns false, while 0x0002 &amp; 0x0001 gives 0, so it returns true; other bits
        /// don't affect visibility.
        /// </summary>
        public const int EXTRA_FLAG_HIDDEN_ACCOUNT = 0x0001; // 숨김계좌
        public long extra_data_int64;       // 예비용 숫자
        public int extra_data_int32;       // 예비용 숫자
        public string extra_data_string;    // 예비용 문자열
        /// <summary>
        /// Kept as strings exactly as getDataRowString returns them; unlike
        /// ObjVAccountDeposit.reg_datetime, no date conversion happens here.
        /// </summary>
        public string reg_datetime;         // 등록일시
        public string upd_datetime;         // 수정일시
        public int vaccount_type_cd;     // 계좌타입

        // 초기화
        public void initObj()
        {
            // Strings reset to empty rather than null, so after a failed or empty load every
            // string field is empty and every number is 0.
            company_level_0_id = 0;
            company_level_1_id = 0;
            vaccount_agency_cd = 0;
            vaccount_agency_name = "";
            vaccount_num = "";
            vaccount_bank_code = "";
            vaccount_bank_name = "";
            assign_user_type_cd = 0;
            assign_user_id = 0;
            assign_user_name = "";
            assign_user_use_purpose = "";
            extra_flag = 0;
            extra_data_int64 = 0;
            extra_data_int32 = 0;
            extra_data_string = "";
            reg_datetime = "";
            upd_datetime = "";
            vaccount_type_cd = 0;
        }

        // 객체를 복사한다
        public void setObj(ObjVAccount _obj)
        {
            // Copies every field, including the key fields resetToDB uses. A field added to the
            // class must also be added here, in initObj and in setObj(DataRow), or it is silently
            // skipped. A null _obj throws here, since this overload has no guard.
            company_level_0_id = _obj.company_level_0_id;
            company_level_1_id = _obj.company_level_1_id;
            vaccount_agency_cd = _obj.vaccount_agency_cd;
            vaccount_agency_name = _obj.vaccount_agency_name;
            vaccount_num = _obj.vaccount_num;
            vaccount_bank_code = _obj.vaccount_bank_code;
            vaccount_bank_name = _obj.vaccount_bank_name;
            assign_user_type_cd = _obj.assign_user_type_cd;
            assign_user_id = _obj.assign_user_id;
            assign_user_name = _obj.assign_user_name;
            assign_user_use_purpose = _obj.assign_user_use_purpose;
            extra_flag = _obj.extra_flag;
            extra_data_int64 = _obj.extra_data_int64;
            extra_data_int32 = _obj.extra_data_int32;
            extra_data_string = _obj.extra_data_string;
            reg_datetime = _obj.reg_datetime;
            upd_datetime = _obj.upd_datetime;
            vaccount_type_cd = _obj.vaccount_type_cd;
        }

        // DataRow에서 객체를 설정한다.
        public void setObj(DataRow _dr)
        {
            // A null row is a no-op and the fields keep whatever they held; callers that need
            // defaults call initObj first, as both load methods do.
            if (_dr == null)
            {
                return;
            }
            // If a getter throws partway through, fields read before it are already overwritten
            // and the rest keep their old values. The error is passed to detectException and not
            // rethrown.
            try
            {
                company_level_0_id = KnUtil.getDataRowInt32(_dr, "company_level_0_id");
                company_level_1_id = KnUtil.getDataRowInt32(_dr, "company_level_1_id");
                vaccount_agency_cd = KnUtil.getDataRowInt32(_dr, "vaccount_agency_cd");
                vaccount_agency_name = KnUtil.getDataRowString(_dr, "vaccount_agency_name");
                vaccount_num = KnUtil.getDataRowString(_dr, "vaccount_num");
                vaccount_bank_code = KnUtil.getDataRowString(_dr, "vaccount_bank_code");
                vaccount_bank_name = KnUtil.getDataRowString(_dr, "vaccount_bank_name");
                assign_user_type_cd = KnUtil.getDataRowInt32(_dr, "assign_user_type_cd");
                assign_user_id = KnUtil.getDataRowInt32(_dr, "assign_user_id");
                assign_user_name = KnUtil.getDataRowString(_dr, "assign_user_name");
                assign_user_use_purpose = KnUtil.getDataRowString(_dr, "assign_user_use_purpose");
                extra_flag = KnUtil.getDataRowInt32(_dr, "extra_flag");
                extra_data_int64 = KnUtil.getDataRowInt64(_dr, "extra_data_int64");
                extra_data_int32 = KnUtil.getDataRowInt32(_dr, "extra_data_int32");
                extra_data_string = KnUtil.getDataRowString(_dr, "extra_data_string");
                reg_datetime = KnUtil.getDataRowString(_dr, "reg_datetime");
                upd_datetime = KnUtil.getDataRowString(_dr, "upd_datetime");
                vaccount_type_cd = KnUtil.getDataRowInt32(_dr, "vaccount_type_cd");
            }
            catch (Exception _e)
            {
                AppMain.AppCore.detectException(_e.Message, false, false);
            }
        }

        // DB에서 배정정보를 읽어서 설정한다.
        public void loadFromDB(int _company_level_0_id, int _company_level_1_id, ObjVAccount.ASSIGN_USER_TYPE _assign_user_type, int _assign_user_id, ObjVAccount.VACCOUNT_TYPE_CD _vaccount_type_cd)
        {
            // Reset first so that a failed open, an empty table or a caught exception leaves a
            // zeroed object; an empty vaccount_num afterwards means nothing was loaded.
            initObj();
            DataTable dt = null;
            try
            {
                int assign_user_type_cd = (int)_assign_user_type;
                // The using block disposes the connection on every path, including when an
                // exception is caught below.
                using (Model.ModelDBServer.MyDbConnection conn = Model.ModelDBServer.getConnection())
                {
                    // When openDB returns false nothing is queried and nothing is reported, so the
                    // object stays at its initObj defaults.
                    if (conn.openDB() == true)
                    {
                        // Every procedure call in this class starts with the logged-in user's
                        // login key, read from AppCore at call time.
                        conn.addParameter("@_login_key", TelsaVan.CompanyUserPc.AppMain.AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_company_level_0_id", _company_level_0_id);
                        conn.addParameter("@_company_level_1_id", _company_level_1_id);
                        conn.addParameter("@_assign_user_type_cd", assign_user_type_cd);
                        conn.addParameter("@_assign_user_id", _assign_user_id);
                        conn.addParameter("@_vaccount_type_cd", (int)_vaccount_type_cd);

                        // Only the first row is used; any further rows the procedure returns are
                        // ignored.
                        dt = conn.execDatatableProcedure("ccp_VAccount_ObjLoad3");
                        if (dt != null)
                        {
                            if (0 < dt.Rows.Count)
                            {
                                setObj(dt.Rows[0]);
                            }
                        }
                    }
                }
            }
            catch (Exception _e)
            {
                AppMain.AppCore.detectException(_e.Message, false, false);
            }
        }

        // DB에서 새 배정 가상계좌정보를 읽어서 설정한다.
        public void loadNewAssignVaccountInfoFromDB(int _company_level_0_id, int _company_level_1_id, string _req_assign_bank_cd, string _req_assign_bank_nm, int _assign_user_type_cd, int _assign_user_id, string _assign_user_name, string _assign_user_use_purpose, ObjVAccount.VACCOUNT_TYPE_CD _vaccount_type_cd)
        {
            // Same reset-then-fill pattern as loadFromDB. Here the procedure also receives the
            // requested bank and assignee details, and its first row is copied into the fields.
            initObj();
            try
            {
                using (Model.ModelDBServer.MyDbConnection conn = Model.ModelDBServer.getConnection())
                {
                    if (conn.openDB() == true)
                    {
                        conn.addParameter("@_login_key", TelsaVan.CompanyUserPc.AppMain.AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_company_level_0_id", _company_level_0_id);
                        conn.addParameter("@_company_level_1_id", _company_level_1_id);
                        conn.addParameter("@_req_assign_bank_cd", _req_assign_bank_cd);
                        conn.addParameter("@_req_assign_bank_nm", _req_assign_bank_nm);
                        // Unlike loadFromDB, the user type arrives here as a raw int with no enum
                        // cast, so callers pass ASSIGN_USER_TYPE values cast to int.
                        conn.addParameter("@_assign_user_type_cd", _assign_user_type_cd);
                        conn.addParameter("@_assign_user_id", _assign_user_id);
                        conn.addParameter("@_assign_user_name", _assign_user_name);
                        conn.addParameter("@_assign_user_use_purpose", _assign_user_use_purpose);
                        conn.addParameter("@_vaccount_type_cd", (int)_vaccount_type_cd);
                        // A null table or one with no rows leaves the initObj defaults in place.
                        DataTable dt = conn.execDatatableProcedure("ccp_VAccount_NewAssignInfo4");
                        if (dt != null)
                        {
                            if (0 < dt.Rows.Count)
                            {
                                setObj(dt.Rows[0]);
                            }
                        }
                    }
                }
            }
            catch (Exception _e)
            {
                AppMain.AppCore.detectException(_e.Message, false, false);
            }
        }

        // 배정정보를 DB에 반영한다.
        public ObjProcedureResult resetToDB()
        {
            // Starts as (0, 0, "") so that when the connection does not open or an exception is
            // caught, the caller still receives this object rather than null.
            ObjProcedureResult proc_result = new ObjProcedureResult(0, 0, "");
            try
            {
                using (Model.ModelDBServer.MyDbConnection conn = Model.ModelDBServer.getConnection())
                {
                    if (conn.openDB() == true)
                    {
                        conn.addParameter("@_login_key", TelsaVan.CompanyUserPc.AppMain.AppCore.Instance.getLoginUserLoginKey());
                        // Uses the instance's own fields, not parameters, so the object must have
                        // been loaded first; on a fresh initObj state every key sent is 0.
                        conn.addParameter("@_company_level_0_id", company_level_0_id);
                        conn.addParameter("@_company_level_1_id", company_level_1_id);
                        conn.addParameter("@_assign_user_type_cd", assign_user_type_cd);
                        conn.addParameter("@_assign_user_id", assign_user_id);
                        conn.addParameter("@_vaccount_type_cd", vaccount_type_cd);
                        DataTable dt = conn.execDatatableProcedure("ccp_VAccount_ObjDel2");
                        // The returned table is handed to setResult to fill the result, and it is
                        // passed even when null.
                        proc_result.setResult(dt);
                    }
                }
            }
            catch (Exception _e)
            {
                AppMain.AppCore.detectException(_e.Message, false, false);
            }
            return proc_result;
        }

        // 목록에 표시할 지 여부를 반환한다.
        public bool isShow(int extra_flag)
        {
            // 숨김계좌 제외
            return ((extra_flag & EXTRA_FLAG_HIDDEN_ACCOUNT) == 0);
        }
    }

    // 가상계좌 입금 내역
    public class ObjVAccountDeposit
    {
        /// <summary>
        /// Read with getDataRowInt64 in setObj(DataRow), and makeTableSchema types the column as
        /// Int64 to match.
        /// </summary>
        public long nid;                    // SERIAL AUTO INCREMENT
        public string bank_nm;              // 은행명
        public string account_no;           // 계좌번호
        public string user_nm;              // 사용자명
        public int amount;                  // 입금액
        public string depo_bknm;            // 입금처은행명
        /// <summary>
        /// deposit_nm and tlf_sno are kept and copied independently. Nothing here reconciles them,
        /// so a reader checks whichever one its agency fills.
        /// </summary>
        public string deposit_nm;           // 입금자명 (= tlf_sno) - 웰컴 최종
        public string tlf_sno;              // 입금자명 (= deposit_nm) - 세틀뱅크/KS-NET, KPN
        public string res_msg;              // 처리결과
        /// <summary>
        /// DateTime rather than string; initObj uses DateTime.MinValue as the unset value.
        /// </summary>
        public DateTime reg_datetime;       // 등록일시

        /// <summary>
        /// A new instance starts with empty strings, zeros and MinValue rather than nulls.
        /// </summary>
        public ObjVAccountDeposit()
        {
            initObj();
        }

        public void initObj()
        {
            nid = 0;
            bank_nm = "";
            account_no = "";
            user_nm = "";
            amount = 0;
            depo_bknm = "";
            deposit_nm = "";
            tlf_sno = "";
            res_msg = "";
            reg_datetime = DateTime.MinValue;
        }

        // Datatable에 컬럼 스키마를 설정한다.
        public static void makeTableSchema(ref DataTable _des_table)
        {
            // Column names and types here must match those written in setTableData and read in
            // setObj(DataRow), so a table built this way can be filled and read back.
            KnUtil.insureTableColumn(ref _des_table, "nid", typeof(Int64));
            KnUtil.insureTableColumn(ref _des_table, "bank_nm", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "account_no", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "user_nm", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "amount", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "depo_bknm", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "deposit_nm", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "tlf_sno", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "res_msg", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "reg_datetime", typeof(DateTime));
        }

        // Datatable에 객체값을 삽입한다.
        public static void setTableData(ref DataRow _des_row, ObjVAccountDeposit _src_obj)
        {
            // Writes by the same column names makeTableSchema creates, so rows should come from a
            // table prepared by it.
            KnUtil.setDataRowData(_des_row, "nid", _src_obj.nid);
            KnUtil.setDataRowData(_des_row, "bank_nm", _src_obj.bank_nm);
            KnUtil.setDataRowData(_des_row, "account_no", _src_obj.account_no);
            KnUtil.setDataRowData(_des_row, "user_nm", _src_obj.user_nm);
            KnUtil.setDataRowData(_des_row, "amount", _src_obj.amount);
            KnUtil.setDataRowData(_des_row, "depo_bknm", _src_obj.depo_bknm);
            KnUtil.setDataRowData(_des_row, "deposit_nm", _src_obj.deposit_nm);
            KnUtil.setDataRowData(_des_row, "tlf_sno", _src_obj.tlf_sno);
            KnUtil.setDataRowData(_des_row, "res_msg", _src_obj.res_msg);
            KnUtil.setDataRowData(_des_row, "reg_datetime", _src_obj.reg_datetime);
        }

        // 객체를 클론한다.
        public void setObj(ObjVAccountDeposit _obj)
        {
            // Copies all ten fields; a field added to the class must be added here, in initObj,
            // and in both table helpers.
            nid = _obj.nid;
            bank_nm = _obj.bank_nm;
            account_no = _obj.account_no;
            user_nm = _obj.user_nm;
            amount = _obj.amount;
            depo_bknm = _obj.depo_bknm;
            deposit_nm = _obj.deposit_nm;
            tlf_sno = _obj.tlf_sno;
            res_msg = _obj.res_msg;
            reg_datetime = _obj.reg_datetime;
        }

        // DataRow에서 객체값을 설정한다
        public void setObj(DataRow _dr)
        {
            // Unlike ObjVAccount.setObj(DataRow), there is no try/catch below, so an error from a
            // getter reaches the caller with some fields already overwritten.
            if (_dr == null)
            {
                return;
            }
            nid = KnUtil.getDataRowInt64(_dr, "nid");
            bank_nm = KnUtil.getDataRowString(_dr, "bank_nm");
            account_no = KnUtil.getDataRowString(_dr, "account_no");
            user_nm = KnUtil.getDataRowString(_dr, "user_nm");
            amount = KnUtil.getDataRowInt32(_dr, "amount");
            depo_bknm = KnUtil.getDataRowString(_dr, "depo_bknm");
            deposit_nm = KnUtil.getDataRowString(_dr, "deposit_nm");
            tlf_sno = KnUtil.getDataRowString(_dr, "tlf_sno");
            res_msg = KnUtil.getDataRowString(_dr, "res_msg");
            // Read as DateTime to match the DateTime column makeTableSchema declares.
            reg_datetime = KnUtil.getDataRowDateTime(_dr, "reg_datetime");
        }
    }

}
