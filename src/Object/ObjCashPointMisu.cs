/*
 * Holds one point record made of charge details, deposit details, a remaining amount and spare
 * extra fields, and moves it between a DataTable row, a plain DataRow and the database.
 * makeTableSchema prepares the columns, setTableData writes the fields into a row, and
 * setObj(DataRow) reads them back using the same column names. loadFromDB runs
 * ccp_CashPointMisu_ObjLoad, resets the object and fills it from the first returned row.
 * deleteFromDB runs ccp_CashPointMisu_ObjDelete on the current nid, so it needs an nid already
 * loaded or assigned. Both setObj(DataRow) and loadFromDB call initObj first, so a failed read
 * leaves default values rather than old ones.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;

namespace TelsaVan.CompanyUserPc.Object
{
    /** 
      * @ingroup TelsaVan.CompanyUserPc.Object
      * @class ObjCashPointMisu
      * @brief 포인트 미수금 데이터를 담는 object
      * @details 포인트 미수금 데이터를 담는 object 
      */
    public class ObjCashPointMisu
    {
        //
        /**
         * @property nid
         * @brief pk번호
         * @details 
         */
        public long nid;
        /**
         * @property charge_parent_id
         * @brief 충전 부모 id
         * @details 충전 부모 id
         */
        public long charge_parent_id;
        /**
         * @property charge_user_type
         * @brief 충전 사용자 유형
         * @details 충전 사용자 유형
         */
        public string charge_user_type;
        /**
         * @property charge_user_id
         * @brief 충전사용자 id
         * @details 충전사용자 id
         */
        public int charge_user_id;
        /**
         * @property charge_user_name
         * @brief 충전사용자 명
         * @details 충전사용자 명
         */
        public string charge_user_name;
        /**
         * @property charge_amount
         * @brief 충전포인트
         * @details 충전포인트
         */
        public int charge_amount;
        /**
         * @property charge_tax_amount
         * @brief 충전 세액포인트
         * @details 충전 세액포인트
         */
        public int charge_tax_amount;
        /**
         * @property charge_tax_management_flag
         * @brief 충전 세금계산서 발행여부  
         * @details 충전 세금계산서 발행여부   
         */
        public int charge_tax_management_flag;
        /**
         * @property charge_tongjang_type_cd
         * @brief 충전 입금 통장
         * @details 충전 입금 통장
         */
        public int charge_tongjang_type_cd;
        /**
         * @property charge_memo
         * @brief 충전 비고
         * @details 충전 비고
         */
        public string charge_memo;
        /**
         * @property charge_datetime
         * @brief 충전 입금 날짜
         * @details 충전 입금 날짜
         */
        public DateTime charge_datetime;
        /**
         * @property deposit_user_type
         * @brief 입금자 유형
         * @details 입금자 유형
         */
        public string deposit_user_type;
        /**
         * @property deposit_user_id
         * @brief 입금자 id
         * @details 입금자 id
         */
        public int deposit_user_id;
        /**
         * @property deposit_user_name
         * @brief 입금자 명
         * @details 입금자 명
         */
        public string deposit_user_name;
        /**
         * @property deposit_tongjang_type_cd
         * @brief 입금 통장
         * @details 입금 통장
         */
        public int deposit_tongjang_type_cd;        
        /**
         * @property deposit_memo
         * @brief 입금 비고
         * @details 입금 비고
         */
        public string deposit_memo;
        /**
         * @property remain_amount
         * @brief 미수포인트
         * @details 미수포인트
         */
        public int remain_amount;
        /**
         * @property extra_data_int64
         * @brief 추가데이터64대응
         * @details 추가데이터64대응
         */
        public long extra_data_int64;
        /**
         * @property extra_data_int32
         * @brief 추가데이터32대응
         * @details 추가데이터32대응
         */
        public int extra_data_int32;
        /**
         * @property extra_data_string
         * @brief 추가데이터string대응
         * @details 추가데이터string대응
         */
        public string extra_data_string;
        /**
         * @property reg_datetime
         * @brief 처리 시작날짜
         * @details 처리 시작날짜
         */
        public DateTime reg_datetime;
        /**
         * @property upd_datetime
         * @brief 변경 날짜
         * @details 변경 날짜
         */
        public DateTime upd_datetime;

        //
        public ObjCashPointMisu()
        {
            // Starting from initObj means a new object has empty strings instead of null and
            // DateTime.MinValue in its date fields.
            initObj();
        }

        /** 
         * @fn      void initObj()
         * @brief   초기화
         */
        public void initObj()
        {
            //
            nid = 0;
            // Every field is reset, so a reset object has nid 0, which loadFromDB and deleteFromDB
            // both treat as "no record".
            charge_parent_id = 0;
            charge_user_type = "";
            charge_user_id = 0;
            charge_user_name = "";
            charge_amount = 0;
            charge_tax_amount = 0;
            charge_tax_management_flag = 0;
            charge_tongjang_type_cd = 0;
            charge_memo = "";
            // DateTime.MinValue is the default for all three date fields, so code reading them
            // must treat that value as unset rather than as a real date.
            charge_datetime = DateTime.MinValue;
            deposit_user_type = "";
            deposit_user_id = 0;
            deposit_user_name = "";
            deposit_tongjang_type_cd = 0;
            deposit_memo = "";
            remain_amount = 0;
            extra_data_int64 = 0;
            extra_data_int32 = 0;
            extra_data_string = "";
            reg_datetime = DateTime.MinValue;
            upd_datetime = DateTime.MinValue;
        }

        /** 
         * @fn      void makeTableSchema(ref DataTable _des_table)
         * @brief   데이터 인식을 위한 schema 생성
         */
        public static void makeTableSchema(ref DataTable _des_table)
        {
            // Each call pairs a column name with the CLR type of the matching field, for example
            // nid with long and charge_user_id with int; setTableData and setObj(DataRow) use the
            // same names, so renaming a column here means renaming it in both.
            KnUtil.insureTableColumn(ref _des_table, "nid", typeof(long));
            KnUtil.insureTableColumn(ref _des_table, "charge_parent_id", typeof(long));
            KnUtil.insureTableColumn(ref _des_table, "charge_user_type", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "charge_user_id", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "charge_user_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "charge_amount", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "charge_tax_amount", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "charge_tax_management_flag", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "charge_tongjang_type_cd", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "charge_memo", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "charge_datetime", typeof(DateTime));
            KnUtil.insureTableColumn(ref _des_table, "deposit_user_type", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "deposit_user_id", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "deposit_user_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "deposit_tongjang_type_cd", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "deposit_memo", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "remain_amount", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "extra_data_int64", typeof(long));
            KnUtil.insureTableColumn(ref _des_table, "extra_data_int32", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "extra_data_string", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "reg_datetime", typeof(DateTime));
            KnUtil.insureTableColumn(ref _des_table, "upd_datetime", typeof(DateTime));
        }
        /** 
         * @fn      void setTableData(ref DataRow _des_row, ObjCashPointMisu _src_obj)
         * @brief   데이터 row에 object 데이터를 쓰는 방법
         */
        public static void setTableData(ref DataRow _des_row, ObjCashPointMisu _src_obj)
        {
            //
            KnUtil.setDataRowData(_des_row, "nid", _src_obj.nid);
            // _src_obj is read without a null check, so it must not be null; _des_row should
            // already have the columns from makeTableSchema, because every field is written by
            // column name.
            KnUtil.setDataRowData(_des_row, "charge_parent_id", _src_obj.charge_parent_id);
            KnUtil.setDataRowData(_des_row, "charge_user_type", _src_obj.charge_user_type);
            KnUtil.setDataRowData(_des_row, "charge_user_id", _src_obj.charge_user_id);
            KnUtil.setDataRowData(_des_row, "charge_user_name", _src_obj.charge_user_name);
            KnUtil.setDataRowData(_des_row, "charge_amount", _src_obj.charge_amount);
            KnUtil.setDataRowData(_des_row, "charge_tax_amount", _src_obj.charge_tax_amount);
            KnUtil.setDataRowData(_des_row, "charge_tax_management_flag", _src_obj.charge_tax_management_flag);
            KnUtil.setDataRowData(_des_row, "charge_tongjang_type_cd", _src_obj.charge_tongjang_type_cd);
            KnUtil.setDataRowData(_des_row, "charge_memo", _src_obj.charge_memo);
            KnUtil.setDataRowData(_des_row, "charge_datetime", _src_obj.charge_datetime);
            KnUtil.setDataRowData(_des_row, "deposit_user_type", _src_obj.deposit_user_type);
            KnUtil.setDataRowData(_des_row, "deposit_user_id", _src_obj.deposit_user_id);
            KnUtil.setDataRowData(_des_row, "deposit_user_name", _src_obj.deposit_user_name);
            KnUtil.setDataRowData(_des_row, "deposit_tongjang_type_cd", _src_obj.deposit_tongjang_type_cd);
            KnUtil.setDataRowData(_des_row, "deposit_memo", _src_obj.deposit_memo);
            KnUtil.setDataRowData(_des_row, "remain_amount", _src_obj.remain_amount);
            KnUtil.setDataRowData(_des_row, "extra_data_int64", _src_obj.extra_data_int64);
            KnUtil.setDataRowData(_des_row, "extra_data_int32", _src_obj.extra_data_int32);
            KnUtil.setDataRowData(_des_row, "extra_data_string", _src_obj.extra_data_string);
            KnUtil.setDataRowData(_des_row, "reg_datetime", _src_obj.reg_datetime);
            KnUtil.setDataRowData(_des_row, "upd_datetime", _src_obj.upd_datetime);
        }

        /** 
         * @fn      void setObj(ObjCashPointMisu _obj)
         * @brief   object에 다른 object 값을 전부 복사
         */
        public void setObj(ObjCashPointMisu _obj)
        {
            //
            nid = _obj.nid;
            // Copies field by field, so both objects refer to the same string instances; because
            // strings are immutable, later assignments on one object do not change the other.
            charge_parent_id = _obj.charge_parent_id;
            charge_user_type = _obj.charge_user_type;
            charge_user_id = _obj.charge_user_id;
            charge_user_name = _obj.charge_user_name;
            charge_amount = _obj.charge_amount;
            charge_tax_amount = _obj.charge_tax_amount;
            charge_tax_management_flag = _obj.charge_tax_management_flag;
            charge_tongjang_type_cd = _obj.charge_tongjang_type_cd;
            charge_memo = _obj.charge_memo;
            charge_datetime = _obj.charge_datetime;
            deposit_user_type = _obj.deposit_user_type;
            deposit_user_id = _obj.deposit_user_id;
            deposit_user_name = _obj.deposit_user_name;
            deposit_tongjang_type_cd = _obj.deposit_tongjang_type_cd;
            deposit_memo = _obj.deposit_memo;
            remain_amount = _obj.remain_amount;
            extra_data_int64 = _obj.extra_data_int64;
            extra_data_int32 = _obj.extra_data_int32;
            extra_data_string = _obj.extra_data_string;
            reg_datetime = _obj.reg_datetime;
            upd_datetime = _obj.upd_datetime;
        }

        /** 
         * @fn      void setObj(DataRow _dr)
         * @brief   DataRow data -> object
         */
        public void setObj(DataRow _dr)
        {
            //
            initObj();
            // initObj runs before the null check, so a null row leaves the object fully reset
            // instead of keeping values from an earlier load.
            if (null == _dr)
                return;
            //
            nid = KnUtil.getDataRowInt64(_dr, "nid");
            // Each getter is chosen to match the column type in makeTableSchema: Int64 for the
            // long fields, Int32 for the int fields, String and DateTime for the rest.
            charge_parent_id = KnUtil.getDataRowInt64(_dr, "charge_parent_id");
            charge_user_type = KnUtil.getDataRowString(_dr, "charge_user_type");
            charge_user_id = KnUtil.getDataRowInt32(_dr, "charge_user_id");
            charge_user_name = KnUtil.getDataRowString(_dr, "charge_user_name");
            charge_amount = KnUtil.getDataRowInt32(_dr, "charge_amount");
            charge_tax_amount = KnUtil.getDataRowInt32(_dr, "charge_tax_amount");
            charge_tax_management_flag = KnUtil.getDataRowInt32(_dr, "charge_tax_management_flag");
            charge_tongjang_type_cd = KnUtil.getDataRowInt32(_dr, "charge_tongjang_type_cd");
            charge_memo = KnUtil.getDataRowString(_dr, "charge_memo");
            charge_datetime = KnUtil.getDataRowDateTime(_dr, "charge_datetime");
            deposit_user_type = KnUtil.getDataRowString(_dr, "deposit_user_type");
            deposit_user_id = KnUtil.getDataRowInt32(_dr, "deposit_user_id");
            deposit_user_name = KnUtil.getDataRowString(_dr, "deposit_user_name");
            deposit_tongjang_type_cd = KnUtil.getDataRowInt32(_dr, "deposit_tongjang_type_cd");
            deposit_memo = KnUtil.getDataRowString(_dr, "deposit_memo");
            remain_amount = KnUtil.getDataRowInt32(_dr, "remain_amount");
            extra_data_int64 = KnUtil.getDataRowInt64(_dr, "extra_data_int64");
            extra_data_int32 = KnUtil.getDataRowInt32(_dr, "extra_data_int32");
            extra_data_string = KnUtil.getDataRowString(_dr, "extra_data_string");
            reg_datetime = KnUtil.getDataRowDateTime(_dr, "reg_datetime");
            upd_datetime = KnUtil.getDataRowDateTime(_dr, "upd_datetime");
        }

        /** 
         * @fn      bool loadFromDB(long _obj_id)
         * @brief   조회 프로시저로 부터 db 자료를 읽어서 object화
         */
        public bool loadFromDB(long _obj_id)
        {
            //
            initObj();
            //
            try
            {
                // The connection is created inside using, so it is disposed on every path,
                // including when a SqlException is thrown and caught below.
                using (ModelDBServer.MyDbConnection connection = ModelDBServer.getConnection())
                {
                    // 서버와 연동 채널 오픈
                    if (true == connection.openDB())
                    {
                        DataTable result;
                        // The logged-in user's login key goes to the procedure together with the
                        // requested nid.
                        connection.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        connection.addParameter("@_nid", _obj_id);
                        result = connection.execDatatableProcedure("ccp_CashPointMisu_ObjLoad");
                        // Only the first row is used; a null table or an empty table leaves the
                        // object in the reset state from initObj.
                        if ((null != result) && (0 < result.Rows.Count))
                        {
                            setObj(result.Rows[0]);
                        }
                        else
                        {
                            // 잘못된 proc 수행
                        }
                    }
                    else
                    {
                        // 채널 오픈 실패
                    }
                }
            }
            catch (SqlException ex)
            {
                // Only SqlException is caught and reported; other exception types leave this
                // method, and after a caught error nid is still 0, so the result is false.
                AppCore.detectException(ex.Message);
            }
            // Success is judged by the loaded key: a returned row with nid 15 gives true, while no
            // row, a failed open or a caught SqlException leaves nid 0 and gives false.
            return (0 < nid);
        }

        /** 
         * @fn      bool deleteFromDB()
         * @brief   db delete proc를 통해 데이터 삭제
         */
        public bool deleteFromDB()
        {
            //
            if (0 >= nid)
                return false;
            //
            ObjProcedureResult proc_result = new ObjProcedureResult(0, 0, "");
            // proc_result starts with result code 0, so if openDB returns false nothing changes it
            // and the method returns false.
            try
            {
                using (ModelDBServer.MyDbConnection connection = ModelDBServer.getConnection())
                {
                    // 서버와 연동 채널 오픈
                    if (true == connection.openDB())
                    {
                        DataTable result;
                        connection.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        connection.addParameter("@_nid", nid);
                        result = connection.execDatatableProcedure("ccp_CashPointMisu_ObjDelete");
                        // setResult reads the procedure's returned table into proc_result; only a
                        // ResultCode of 1 counts as a successful delete, and the object's own
                        // fields are left as they were.
                        proc_result.setResult(result);
                    }
                    else
                    {
                        // 채널 오픈 실패
                    }
                }
            }
            catch (SqlException ex)
            {
                // A SqlException returns false straight away, which skips the ResultCode check.
                AppCore.detectException(ex.Message);
                return false;
            }
            //
            return (1 == proc_result.ResultCode) ? true : false;
        }
    }
}
