/*
 * Models one cash point entry for a company: deposit type, deposit amount, resulting new amount,
 * memo and who registered it. As with the other objects, fields map to and from DataTable rows
 * through matching column names and are saved and loaded through stored procedures. Rows are read
 * with the KnUtil.getDataRow* helpers by column name. The database methods catch only
 * SqlException, so other exceptions reach the caller.
 */
using System;
using System.Data.SqlClient;
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.AppMain;

namespace TelsaVan.CompanyUserPc.Object
{
    /// <summary>
    /// Its fields have no m_ prefix, so column names and field names are identical.
    /// </summary>
    public class ObjCompanyCashPoint
    {
        /// <summary>
        /// nid is a long, but loadFromDB takes an int id, so only ids up to 2147483647 can be
        /// loaded.
        /// </summary>
        public long nid;
        public int company_id;
        public string company_name;
        public int state_cd;
        public int deposit_type_cd;
        public string deposit_type_name;
        /// <summary>
        /// deposit_amount is an int while new_amount is a long, and makeTableSchema uses the same
        /// types for their columns.
        /// </summary>
        public int deposit_amount;
        public long new_amount;
        public string memo;
        public string reg_person_name;
        public DateTime reg_datetime;

        /// <summary>
        /// No constructor calls this, so a new object has null strings until initObj, setObj or
        /// loadFromDB runs.
        /// </summary>
        public void initObj()
        {
            nid = 0;
            company_id = 0;
            company_name = "";
            state_cd = 0;
            deposit_type_cd = 0;
            deposit_type_name = "";
            deposit_amount = 0;
            new_amount = 0;
            memo = "";
            reg_person_name = "";
            reg_datetime = DateTime.MinValue;
        }


        /// <summary>
        /// These column names are the keys that setTableData writes and setObj(DataRow) reads, so a
        /// table built here round-trips through both.
        /// </summary>
        public static void makeTableSchema(ref System.Data.DataTable _des_table)
        {
            _des_table.Columns.Add("nid", typeof(long));
            _des_table.Columns.Add("company_id", typeof(int));
            _des_table.Columns.Add("company_name", typeof(string));
            _des_table.Columns.Add("state_cd", typeof(int));
            _des_table.Columns.Add("deposit_type_cd", typeof(int));
            _des_table.Columns.Add("deposit_type_name", typeof(string));
            _des_table.Columns.Add("deposit_amount", typeof(int));
            _des_table.Columns.Add("new_amount", typeof(long));
            _des_table.Columns.Add("memo", typeof(string));
            _des_table.Columns.Add("reg_person_name", typeof(string));
            _des_table.Columns.Add("reg_datetime", typeof(DateTime));
        }

        public static void setTableData(ref System.Data.DataRow _des_row, ObjCompanyCashPoint _src_obj)
        {
            _des_row["nid"] = _src_obj.nid;
            _des_row["company_id"] = _src_obj.company_id;
            _des_row["company_name"] = _src_obj.company_name;
            _des_row["state_cd"] = _src_obj.state_cd;
            _des_row["deposit_type_cd"] = _src_obj.deposit_type_cd;
            _des_row["deposit_type_name"] = _src_obj.deposit_type_name;
            _des_row["deposit_amount"] = _src_obj.deposit_amount;
            _des_row["new_amount"] = _src_obj.new_amount;
            _des_row["memo"] = _src_obj.memo;
            _des_row["reg_person_name"] = _src_obj.reg_person_name;
            _des_row["reg_datetime"] = _src_obj.reg_datetime;
        }

        public void setObj(ObjCompanyCashPoint _obj)
        {
            nid = _obj.nid;
            company_id = _obj.company_id;
            company_name = _obj.company_name;
            state_cd = _obj.state_cd;
            deposit_type_cd = _obj.deposit_type_cd;
            deposit_type_name = _obj.deposit_type_name;
            deposit_amount = _obj.deposit_amount;
            new_amount = _obj.new_amount;
            memo = _obj.memo;
            reg_person_name = _obj.reg_person_name;
            reg_datetime = _obj.reg_datetime;
        }

        /// <summary>
        /// Failures go to AppCore.detectException, and fields read before the failing column keep
        /// their new values.
        /// </summary>
        public void setObj(System.Data.DataRow _dr)
        {
            if (_dr == null) return;

            try
            {
                nid = KnUtil.getDataRowInt64(_dr, "nid");
                company_id = KnUtil.getDataRowInt32(_dr, "company_id");
                company_name = KnUtil.getDataRowString(_dr, "company_name");
                state_cd = KnUtil.getDataRowInt32(_dr, "state_cd");
                deposit_type_cd = KnUtil.getDataRowInt32(_dr, "deposit_type_cd"); 
                deposit_type_name = KnUtil.getDataRowString(_dr, "deposit_type_name");
                deposit_amount = KnUtil.getDataRowInt32(_dr, "deposit_amount");
                new_amount = KnUtil.getDataRowInt64(_dr, "new_amount");
                memo = KnUtil.getDataRowString(_dr, "memo");
                reg_person_name = KnUtil.getDataRowString(_dr, "reg_person_name");
                reg_datetime = KnUtil.getDataRowDateTime(_dr, "reg_datetime");
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message);
            }
        }

        /// <summary>
        /// Sends nid, company id, deposit type, deposit amount and memo, but not new_amount, names,
        /// state or registration fields. An unopened connection returns the empty result, and
        /// exceptions other than SqlException propagate out.
        /// </summary>
        public ObjProcedureResult saveToDB()
        {
            ObjProcedureResult result = new ObjProcedureResult();
            try
            {
                using (ModelDBServer.MyDbConnection dbcon = ModelDBServer.getConnection())
                {
                    if (dbcon.openDB())
                    {
                        dbcon.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        dbcon.addParameter("@_nid", nid);
                        dbcon.addParameter("@_company_id", company_id);
                        dbcon.addParameter("@_deposit_type_cd", deposit_type_cd);
                        dbcon.addParameter("@_deposit_amount", deposit_amount);
                        dbcon.addParameter("@_memo", memo);

                        System.Data.DataTable dt = dbcon.execDatatableProcedure("ccp_CompanyCashPoint_ObjSave2");
                        result.setResult(dt);
                    }
                }
            }
            catch (SqlException ex)
            {
                AppCore.detectException(ex.Message);
            }
            return result;
        }

        /// <summary>
        /// Resets first, so no rows or a failure leaves a blank object and returns false. The int
        /// id widens to match the long nid column.
        /// </summary>
        public bool loadFromDB(int _obj_id)
        {
            initObj();
            try
            {
                using (ModelDBServer.MyDbConnection dbcon = ModelDBServer.getConnection())
                {
                    if (dbcon.openDB())
                    {
                        dbcon.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        dbcon.addParameter("@_nid", _obj_id);
                        System.Data.DataTable dt = dbcon.execDatatableProcedure("ccp_CompanyCashPoint_ObjLoad");
                        if (dt != null && 0 < dt.Rows.Count)
                        {
                            this.setObj(dt.Rows[0]);
                        }
                    }
                }
            }
            catch (SqlException ex)
            {
                AppCore.detectException(ex.Message);
            }
            return 0 < nid;
        }
    }
}
