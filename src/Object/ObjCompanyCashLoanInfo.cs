/*
 * Holds one company's cash point totals and cash loan figures, and moves them between the
 * database, DataTable rows and other instances. loadFromDB clears the fields with initObj and runs
 * the ccp_CompanyCashLoanInfo_ObjLoad procedure with the login key and the company id. It then
 * copies the first returned row in through setObj(DataRow). makeTableSchema and setTableData work
 * as a pair: the schema adds the eight columns that setTableData then writes by name. The copy
 * constructor and setObj(ObjCompanyCashLoanInfo) copy every field one by one.
 */
using Lanlabex.Utility;
using System;
using System.Data;

namespace TelsaVan.CompanyUserPc.Object
{
    /// <summary>
    /// 회사정보를 담고있는 오브젝트
    /// </summary>
    public class ObjCompanyCashLoanInfo
    {
        /// <summary>
        /// Stays 0 when nothing was loaded; loadFromDB reports success only by testing this field
        /// for a value above 0.
        /// </summary>
        public int company_id;
        public string company_name;
        /// <summary>
        /// The two point totals are long while the loan figures are int, and makeTableSchema
        /// declares the same types, so a type change here needs the matching column change there.
        /// </summary>
        public long company_cash_point_amount;
        public long sub_all_cash_point_amunt;
        public int company_cash_loan_amount;
        public int company_cash_loan_allow_flag;
        public int company_cash_loan_possible_measure;
        public int company_cash_loan_possible_amount;

        /// <summary>
        /// 생성자
        /// </summary>
        public ObjCompanyCashLoanInfo()
        {
            // Leaves every number at 0 and the name as an empty string, not null.
            initObj();
        }
        /// <summary>
        /// 생성자 (Object를 받는 경우)
        /// </summary>
        /// <param name="_obj">복사할 오브젝트</param>
        public ObjCompanyCashLoanInfo(ObjCompanyCashLoanInfo _obj)
        {
            // There is no null check, so passing null throws a NullReferenceException on the first
            // field access.
            setObj(_obj);
        }

        /// <summary>
        /// 초기화
        /// </summary>
        public void initObj()
        {
            company_id = 0;
            company_name = "";
            company_cash_point_amount = 0;
            sub_all_cash_point_amunt = 0;
            company_cash_loan_amount = 0;
            company_cash_loan_allow_flag = 0;
            company_cash_loan_possible_measure = 0;
            company_cash_loan_possible_amount = 0;
        }

        /// <summary>
        /// 데이타 테이블의 정보 틀에 대한 세팅
        /// </summary>
        /// <param name="_des_table">데이타 테이블 객체 (참조)</param>
        public static void makeTableSchema(ref DataTable _des_table)
        {
            // Columns.Add throws a DuplicateNameException when a column with that name already
            // exists, so this can run only once per table; the other classes here go through
            // KnUtil.insureTableColumn instead.
            _des_table.Columns.Add("company_id", typeof(int));
            _des_table.Columns.Add("company_name", typeof(string));
            _des_table.Columns.Add("company_cash_point_amount", typeof(long));
            _des_table.Columns.Add("sub_all_cash_point_amunt", typeof(long));
            _des_table.Columns.Add("company_cash_loan_amount", typeof(int));
            _des_table.Columns.Add("company_cash_loan_allow_flag", typeof(int));
            _des_table.Columns.Add("company_cash_loan_possible_measure", typeof(int));
            _des_table.Columns.Add("company_cash_loan_possible_amount", typeof(int));
        }

        /// <summary>
        /// 데이타 테이블에 오브젝트 데이타를 넣어준다.
        /// </summary>
        /// <param name="_des_row">결과 데이타 로우</param>
        /// <param name="_src_obj">데이타를 가지고 있는 오브젝트</param>
        public static void setTableData(ref DataRow _des_row, ObjCompanyCashLoanInfo _src_obj)
        {
            // The row indexer throws an ArgumentException for a column the row's table lacks, so
            // the row must come from a table prepared by makeTableSchema.
            _des_row["company_id"] = _src_obj.company_id;
            _des_row["company_name"] = _src_obj.company_name;
            _des_row["company_cash_point_amount"] = _src_obj.company_cash_point_amount;
            _des_row["sub_all_cash_point_amunt"] = _src_obj.sub_all_cash_point_amunt;
            _des_row["company_cash_loan_amount"] = _src_obj.company_cash_loan_amount;
            _des_row["company_cash_loan_allow_flag"] = _src_obj.company_cash_loan_allow_flag;
            _des_row["company_cash_loan_possible_measure"] = _src_obj.company_cash_loan_possible_measure;
            _des_row["company_cash_loan_possible_amount"] = _src_obj.company_cash_loan_possible_amount;
        }

        /// <summary>
        /// Object를 이용하여 초기화(복사)
        /// </summary>
        /// <param name="_obj"></param>
        public void setObj(ObjCompanyCashLoanInfo _obj)
        {
            company_id = _obj.company_id;
            company_name = _obj.company_name;
            company_cash_point_amount = _obj.company_cash_point_amount;
            sub_all_cash_point_amunt = _obj.sub_all_cash_point_amunt;
            company_cash_loan_amount = _obj.company_cash_loan_amount;
            company_cash_loan_allow_flag = _obj.company_cash_loan_allow_flag;
            company_cash_loan_possible_measure = _obj.company_cash_loan_possible_measure;
            company_cash_loan_possible_amount = _obj.company_cash_loan_possible_amount;
        }

        public void setObj(DataRow _dr)
        {
            // A null row returns at once and leaves the current field values as they were, without
            // resetting them.
            if (_dr == null)
                return;
            // If a read throws, the fields assigned before it keep their new values and the rest
            // keep their old ones; the exception goes only to detectException and is not rethrown.
            try
            {
                company_id = KnUtil.getDataRowInt32(_dr, "company_id");
                company_name = KnUtil.getDataRowString(_dr, "company_name");
                company_cash_point_amount = KnUtil.getDataRowInt64(_dr, "company_cash_point_amount");
                sub_all_cash_point_amunt = KnUtil.getDataRowInt64(_dr, "sub_all_cash_point_amunt");
                company_cash_loan_amount = KnUtil.getDataRowInt32(_dr, "company_cash_loan_amount");
                company_cash_loan_allow_flag = KnUtil.getDataRowInt32(_dr, "company_cash_loan_allow_flag");
                company_cash_loan_possible_measure = KnUtil.getDataRowInt32(_dr, "company_cash_loan_possible_measure");
                company_cash_loan_possible_amount = KnUtil.getDataRowInt32(_dr, "company_cash_loan_possible_amount");
            }
            catch (Exception _ex)
            {
                AppMain.AppCore.detectException(_ex.Message);
            }
        }

        /// <summary>
        /// DB에서 정보를 조회한다.
        /// ccp_CompanyCashLoanInfo_ObjLoad
        /// </summary>
        /// <param name="_company_id">회사 ID</param>
        /// <returns>조회 성공 여부</returns>
        public bool loadFromDB(int _company_id)
        {
            // Resetting first means a failed open, an empty result or an exception all leave
            // company_id at 0, so the method returns false in each of those cases.
            initObj();
            try
            {
                using (Model.ModelDBServer.MyDbConnection conn = Model.ModelDBServer.getConnection())
                {
                    if (conn.openDB() == true)
                    {
                        // Both parameter names are passed to the stored procedure; the login key
                        // is read from AppCore for every load.
                        conn.addParameter("@_login_key", AppMain.AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_company_id", _company_id);

                        DataTable dt = conn.execDatatableProcedure("ccp_CompanyCashLoanInfo_ObjLoad");
                        // Only the first row is copied; any further rows in the result are
                        // ignored.
                        if (dt != null && 0 < dt.Rows.Count)
                        {
                            setObj(dt.Rows[0]);
                        }
                    }
                }
            }
            catch (Exception _ex)
            {
                AppMain.AppCore.detectException(_ex.Message);
            }
            // Success is judged from the loaded data, not from the call itself: a returned row
            // whose company_id is 0 still gives false.
            return 0 < company_id;
        }
    } // end of ObjCompanyCashLoanInfo
}
