/*
 * Holds one deposit record as plain public fields and moves it between a query row, a list-screen
 * DataTable and the database. makeTableSchema prepares a list table's columns, and setTableData
 * fills one row of that table from an object using the same seven column names. The two setObj
 * overloads fill an object either from another object or from a query row. loadForomDB runs a
 * stored procedure and passes its first row through setObj(DataRow). initObj defines the empty
 * state that every load starts from, and an nid of 0 marks an object holding no record.
 */
namespace TelsaVan.CompanyUserPc.Object
{
    using TelsaVan.CompanyUserPc.AppMain;
    using TelsaVan.CompanyUserPc.Model;
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Runtime.CompilerServices;

    public class ObjCashPointMisuDeposit
    {
        /// <summary>
        /// Record id; loadForomDB reports success only when this ends up above 0, so 0 means
        /// nothing was loaded.
        /// </summary>
        public long nid;
        public string charge_user_type;
        public int charge_user_id;
        public int deduct_amount;
        public string memo;
        /// <summary> 입금자명 </summary>
        public string deposit_user_name;
        /// <summary> 기록생성일시 </summary>
        public DateTime reg_datetime;


        /// <summary>
        /// Construction goes through initObj, so a new object starts with empty strings rather than
        /// nulls and with the same defaults a failed load leaves behind.
        /// </summary>
        public ObjCashPointMisuDeposit()
        {
            this.initObj();
        }


        public void initObj()
        {
            this.nid = 0L;
            this.charge_user_type = "";
            this.charge_user_id = 0;
            this.deduct_amount = 0;
            this.memo = "";
            this.deposit_user_name = "";
            // DateTime cannot be null, so MinValue marks a creation time that has not been set.
            this.reg_datetime = DateTime.MinValue;
        }


        /// <summary> 리스트 화면용 테이블에 객체의 컬럼 필드 중 필수항목을 삽입.
        /// 이미 필드 컬럼이 있다면 유지한채로 남고 없으면 추가. (OR 조건)</summary>
        /// <param name="_des_table"> 리스트용 필드 생성될 테이블 </param>
        public static void makeTableSchema(ref DataTable _des_table)
        {
            Lanlabex.Utility.KnUtil.insureTableColumn(ref _des_table, "nid", typeof(long));
            Lanlabex.Utility.KnUtil.insureTableColumn(ref _des_table, "charge_user_type", typeof(string));
            Lanlabex.Utility.KnUtil.insureTableColumn(ref _des_table, "charge_user_id", typeof(int));
            Lanlabex.Utility.KnUtil.insureTableColumn(ref _des_table, "deduct_amount", typeof(int));
            Lanlabex.Utility.KnUtil.insureTableColumn(ref _des_table, "memo", typeof(string));
            Lanlabex.Utility.KnUtil.insureTableColumn(ref _des_table, "deposit_user_name", typeof(string));
            Lanlabex.Utility.KnUtil.insureTableColumn(ref _des_table, "reg_datetime", typeof(DateTime));
        }

        /// <summary> 테이블의 리스트 화면용 필드에 객체의 값을 설정.</summary>
        /// <param name="_des_row"> 리스트용 필드 테이블 </param>
        public static void setTableData(ref DataRow _des_row, ObjCashPointMisuDeposit _src_obj)
        {
            // Column names match makeTableSchema one for one, so a table prepared by it has a
            // column for every value written here.
            Lanlabex.Utility.KnUtil.setDataRowData(_des_row, "nid", _src_obj.nid);
            Lanlabex.Utility.KnUtil.setDataRowData(_des_row, "charge_user_type", _src_obj.charge_user_type);
            Lanlabex.Utility.KnUtil.setDataRowData(_des_row, "charge_user_id", _src_obj.charge_user_id);
            Lanlabex.Utility.KnUtil.setDataRowData(_des_row, "deduct_amount", _src_obj.deduct_amount);
            Lanlabex.Utility.KnUtil.setDataRowData(_des_row, "memo", _src_obj.memo);
            Lanlabex.Utility.KnUtil.setDataRowData(_des_row, "deposit_user_name", _src_obj.deposit_user_name);
            Lanlabex.Utility.KnUtil.setDataRowData(_des_row, "reg_datetime", _src_obj.reg_datetime);
        }

        /// <summary> 지정한 객체의 필드값들을 모두 객체로 복사(=Clone)합니다. </summary>
        public void setObj(ObjCashPointMisuDeposit _obj)
        {
            // Fields are copied by assignment, so both objects end up referring to the same string
            // instances; a null _obj throws NullReferenceException on the first read.
            this.nid = _obj.nid;
            this.charge_user_type = _obj.charge_user_type;
            this.charge_user_id = _obj.charge_user_id;
            this.deduct_amount = _obj.deduct_amount;
            this.memo = _obj.memo;
            this.deposit_user_name = _obj.deposit_user_name;
            this.reg_datetime = _obj.reg_datetime;
        }

        /// <summary> 데이터 로우(보통 쿼리 결과)로부터 객체를 설정합니다.</summary>
        /// <param name="_dr"> 데이터 로우(보통 쿼리 결과) </param>
        public void setObj(DataRow _dr)
        {
            // Resetting first means a null row yields an empty object instead of keeping values
            // from an earlier load.
            this.initObj();
            if (_dr == null)
            {
                return;
            }
            this.nid = Lanlabex.Utility.KnUtil.getDataRowInt64(_dr, "nid");
            this.charge_user_type = Lanlabex.Utility.KnUtil.getDataRowString(_dr, "charge_user_type");
            this.charge_user_id = Lanlabex.Utility.KnUtil.getDataRowInt32(_dr, "charge_user_id");
            this.deduct_amount = Lanlabex.Utility.KnUtil.getDataRowInt32(_dr, "deduct_amount");
            // The memo field is filled from the row's deduct_memo column, while makeTableSchema
            // and setTableData use the name memo.
            this.memo = Lanlabex.Utility.KnUtil.getDataRowString(_dr, "deduct_memo");
            this.deposit_user_name = Lanlabex.Utility.KnUtil.getDataRowString(_dr, "deposit_user_name");
            this.reg_datetime = Lanlabex.Utility.KnUtil.getDataRowDateTime(_dr, "reg_datetime");
        }

        /// <summary> 객체를 DB로부터 로딩합니다.</summary>
        /// <param name="_obj_id"> 로딩할 오브젝트 아이디 </param>
        public bool loadForomDB(long _obj_id)
        {
            // Clearing first means that every path which loads no row (connection not opened, null
            // or empty result, SQL error) ends with nid 0 and a false return.
            this.initObj();
            try
            {
                using (ModelDBServer.MyDbConnection connection = ModelDBServer.getConnection())
                {
                    if (connection.openDB())
                    {
                        // The procedure receives the current user's login key together with the
                        // charge user type and id fields.
                        connection.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        connection.addParameter("@_charge_user_type", charge_user_type);
                        connection.addParameter("@_charge_user_id", charge_user_id);
                        DataTable result = connection.execDatatableProcedure("ccp_CashMisuDeposit_List");
                        if ((result != null) && (0 < result.Rows.Count))
                        {
                            // Only the first returned row is used; any further rows are ignored.
                            setObj(result.Rows[0]);
                        }
                    }
                }
            }
            catch (SqlException sqlEx)
            {
                // Only SqlException is caught here and reported through AppCore.detectException;
                // any other exception propagates to the caller.
                AppCore.detectException(sqlEx.Message, false, false);
            }
            // For example, a row with nid 15 returns true, while a row with nid 0 returns false,
            // exactly as if no row had come back.
            return (0L < this.nid);
        }

    }
}
