/*
 * Holds one per-driver deduction setting and moves it between a DataRow, a DataTable row and three
 * stored procedures for load, save and delete. Each database call opens a pooled connection from
 * ModelDBServer, passes the login key first, and wraps the returned table in an
 * ObjProcedureResult. Save and delete return a default result when the connection does not open or
 * a call throws. loadFromDB resets the object before querying, so a failed or empty load leaves
 * defaults. It reports success by driver_id being positive.
 */
using Lanlabex.Utility;
using System;
using System.Data;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;

namespace TelsaVan.CompanyUserPc.Object
{
    /// <summary>
    /// No access modifier, so the class is internal to its assembly.
    /// </summary>
    class ObjDriverDeductPrivateSetting
    {
        //--------------------------------------
        // Setting Info.
        public Int64 setting_id;
        /// <summary>
        /// loadFromDB uses driver_id &gt; 0, not setting_id, as its test that a row was actually
        /// loaded.
        /// </summary>
        public Int32 driver_id;
        public Int32 deduct_day;
        public Int32 deduct_type;
        public Int32 deduct_deposit_type;
        public Int32 deduct_amount;
        /// <summary>
        /// A Single throughout: it is read with getDataRowFloat, the table column is typed Single,
        /// and it is sent to the procedure as is.
        /// </summary>
        public Single deduct_amount_percent;
        
        // Target
        public Int32 target_company_id;
        public Int32 target_user_id;
        public string target_user_name;
        public string target_user_type;
        public string target_company_name;
        public string memo;

        // Other
        public Int32 is_use_begin_datetime;
        /// <summary>
        /// Paired with the integer flag is_use_begin_datetime. initObj sets it to
        /// DateTime.MinValue, and saveToDB sends it whatever the flag holds.
        /// </summary>
        public DateTime begin_datetime;
        public Int32 is_use_end_datetime;
        public DateTime end_datetime;
        /// <summary>
        /// Loaded from rows and written to tables, but never sent by saveToDB.
        /// </summary>
        public DateTime reg_datetime;

        /// <summary>
        /// Calls initObj so strings start as "" and dates as DateTime.MinValue rather than null and
        /// default values.
        /// </summary>
        public ObjDriverDeductPrivateSetting()
        {
            this.initObj();
        }

        //========================================================
        // Obj사용
        public void initObj()
        {
            // Resets all eighteen fields. loadFromDB calls this first, so a rejected id, an empty
            // result or a failed connection leaves exactly these values.
            this.setting_id = 0;
            this.driver_id = 0;
            this.deduct_day = 0;
            this.deduct_type = 0;
            this.deduct_deposit_type= 0;
            this.deduct_amount = 0;
            this.deduct_amount_percent = 0;

            this.target_company_id = 0;
            this.target_user_id = 0;
            this.target_user_name = "";
            this.target_user_type = "";
            this.target_company_name = "";
            this.memo = "";

            this.is_use_begin_datetime = 0;
            this.begin_datetime = DateTime.MinValue;
            this.is_use_end_datetime = 0;
            this.end_datetime = DateTime.MinValue;
            this.reg_datetime = DateTime.MinValue;
        }

        /// <summary>
        /// Copies all eighteen fields from another instance. _obj must not be null.
        /// </summary>
        public void setObj(ObjDriverDeductPrivateSetting _obj)
        {
            this.setting_id = _obj.setting_id;
            this.driver_id = _obj.driver_id;
            this.deduct_day = _obj.deduct_day;
            this.deduct_type = _obj.deduct_type;
            this.deduct_deposit_type = _obj.deduct_deposit_type;
            this.deduct_amount = _obj.deduct_amount;
            this.deduct_amount_percent = _obj.deduct_amount_percent;

            this.target_company_id = _obj.target_company_id;
            this.target_user_id = _obj.target_user_id;
            this.target_user_name = _obj.target_user_name;
            this.target_user_type = _obj.target_user_type;
            this.target_company_name = _obj.target_company_name;
            this.memo = _obj.memo;

            this.is_use_begin_datetime = _obj.is_use_begin_datetime;
            this.begin_datetime = _obj.begin_datetime;
            this.is_use_end_datetime = _obj.is_use_end_datetime;
            this.end_datetime = _obj.end_datetime;
            this.reg_datetime = _obj.reg_datetime;
        }
        /// <summary>
        /// Unlike the row readers in the control objects, this one has no try/catch, so a failing
        /// read propagates to the caller. Inside loadFromDB that exception is caught there.
        /// </summary>
        public void setObj(DataRow _dr)
        {
            if (null == _dr) {
                return;
            }

            // Read as Int64 to match the Int64 schema column and field.
            this.setting_id = KnUtil.getDataRowInt64(_dr, "setting_id");
            this.driver_id = KnUtil.getDataRowInt32(_dr, "driver_id");
            this.deduct_day = KnUtil.getDataRowInt32(_dr, "deduct_day");
            this.deduct_type = KnUtil.getDataRowInt32(_dr, "deduct_type");
            this.deduct_deposit_type = KnUtil.getDataRowInt32(_dr, "deduct_deposit_type");
            this.deduct_amount = KnUtil.getDataRowInt32(_dr, "deduct_amount");
            this.deduct_amount_percent = KnUtil.getDataRowFloat(_dr, "deduct_amount_percent");

            this.target_company_id = KnUtil.getDataRowInt32(_dr, "target_company_id");
            this.target_user_id = KnUtil.getDataRowInt32(_dr, "target_user_id");
            this.target_user_name = KnUtil.getDataRowString(_dr, "target_user_name");
            this.target_user_type = KnUtil.getDataRowString(_dr, "target_user_type");
            this.target_company_name = KnUtil.getDataRowString(_dr, "target_company_name");
            this.memo = KnUtil.getDataRowString(_dr, "memo");

            this.is_use_begin_datetime = KnUtil.getDataRowInt32(_dr, "is_use_begin_datetime");
            this.begin_datetime = KnUtil.getDataRowDateTime(_dr, "begin_datetime");
            this.is_use_end_datetime = KnUtil.getDataRowInt32(_dr, "is_use_end_datetime");
            this.end_datetime = KnUtil.getDataRowDateTime(_dr, "end_datetime");
            this.reg_datetime = KnUtil.getDataRowDateTime(_dr, "reg_datetime");
        }
        
        //========================================================
        // Table사용
        public static void makeTableSchema(ref DataTable _des_table)
        {
            // The eighteen columns and their types match, name for name, the values setTableData
            // writes. Build the table with this before calling setTableData.
            KnUtil.insureTableColumn(ref _des_table, "setting_id", typeof(Int64));
            KnUtil.insureTableColumn(ref _des_table, "driver_id", typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "deduct_day", typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "deduct_type", typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "deduct_deposit_type", typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "deduct_amount", typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "deduct_amount_percent", typeof(Single));

            KnUtil.insureTableColumn(ref _des_table, "target_company_id", typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "target_user_id", typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "target_user_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "target_user_type", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "target_company_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "memo", typeof(string));

            KnUtil.insureTableColumn(ref _des_table, "is_use_begin_datetime", typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "begin_datetime", typeof(DateTime));
            KnUtil.insureTableColumn(ref _des_table, "is_use_end_datetime", typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "end_datetime", typeof(DateTime));
            KnUtil.insureTableColumn(ref _des_table, "reg_datetime", typeof(DateTime));
        }
        /// <summary>
        /// Writes every field into _des_row by column name. The row should come from a table
        /// prepared by makeTableSchema, and _src_obj must not be null.
        /// </summary>
        public static void setTableData(ref DataRow _des_row, ObjDriverDeductPrivateSetting _src_obj)
        {
            KnUtil.setDataRowData(_des_row, "setting_id", _src_obj.setting_id);
            KnUtil.setDataRowData(_des_row, "driver_id", _src_obj.driver_id);
            KnUtil.setDataRowData(_des_row, "deduct_day", _src_obj.deduct_day);
            KnUtil.setDataRowData(_des_row, "deduct_type", _src_obj.deduct_type);
            KnUtil.setDataRowData(_des_row, "deduct_deposit_type", _src_obj.deduct_deposit_type);
            KnUtil.setDataRowData(_des_row, "deduct_amount", _src_obj.deduct_amount);
            KnUtil.setDataRowData(_des_row, "deduct_amount_percent", _src_obj.deduct_amount_percent);

            KnUtil.setDataRowData(_des_row, "target_company_id", _src_obj.target_company_id);
            KnUtil.setDataRowData(_des_row, "target_user_id", _src_obj.target_user_id);
            KnUtil.setDataRowData(_des_row, "target_user_name", _src_obj.target_user_name);
            KnUtil.setDataRowData(_des_row, "target_user_type", _src_obj.target_user_type);
            KnUtil.setDataRowData(_des_row, "target_company_name", _src_obj.target_company_name);
            KnUtil.setDataRowData(_des_row, "memo", _src_obj.memo);

            KnUtil.setDataRowData(_des_row, "is_use_begin_datetime", _src_obj.is_use_begin_datetime);
            KnUtil.setDataRowData(_des_row, "begin_datetime", _src_obj.begin_datetime);
            KnUtil.setDataRowData(_des_row, "is_use_end_datetime", _src_obj.is_use_end_datetime);
            KnUtil.setDataRowData(_des_row, "end_datetime", _src_obj.end_datetime);
            KnUtil.setDataRowData(_des_row, "reg_datetime", _src_obj.reg_datetime);
        }
        
        //========================================================
        public ObjProcedureResult deleteToDB()
        {
            // Starts as (0, 0, ""). If the connection does not open or anything below throws, this
            // default is returned unchanged, so callers tell failure apart only from the result's
            // contents.
            ObjProcedureResult result = new ObjProcedureResult(0, 0, "");
            try
            {
                // The using block disposes the connection on every path, including when the
                // procedure call throws.
                using (ModelDBServer.MyDbConnection con = ModelDBServer.getConnection())
                {
                    if (con.openDB() == true)
                    {
                        con.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        // Only setting_id identifies the row to delete. No other field is sent.
                        con.addParameter("@_setting_id", this.setting_id);

                        DataTable dt = con.execDatatableProcedure("ccp_DriverDeductPrivateSetting_ObjDel");
                        result.setResult(dt);
                    }
                }
            }
            catch (Exception _e)
            {
                AppCore.detectException(_e.Message, false, false);
            }

            return result;
        }
        /// <summary>
        /// Sends fifteen fields after the login key. target_user_name, target_company_name and
        /// reg_datetime are not sent, so changes to them here are not stored by this call.
        /// </summary>
        public ObjProcedureResult saveToDB()
        {
            // Default result returned when the connection does not open or a call throws, as in
            // deleteToDB.
            ObjProcedureResult result = new ObjProcedureResult(0, 0, "");
            try
            {
                using (ModelDBServer.MyDbConnection con = ModelDBServer.getConnection())
                {
                    if (con.openDB() == true)
                    {
                        con.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        con.addParameter("@_setting_id", this.setting_id);
                        con.addParameter("@_driver_id", this.driver_id);
                        con.addParameter("@_deduct_day", this.deduct_day);
                        con.addParameter("@_deduct_type", this.deduct_type);
                        con.addParameter("@_deduct_deposit_type", this.deduct_deposit_type);
                        con.addParameter("@_deduct_amount", this.deduct_amount);
                        con.addParameter("@_deduct_amount_percent", this.deduct_amount_percent);

                        con.addParameter("@_target_company_id", this.target_company_id);
                        con.addParameter("@_target_user_id", this.target_user_id);
                        con.addParameter("@_target_user_type", this.target_user_type);
                        con.addParameter("@_is_use_begin_datetime", this.is_use_begin_datetime);
                        // Both dates go through KnUtil.formatDateTimeYMD with true before sending.
                        // They are sent even when their is_use flags are 0, in which case an unset
                        // date is the formatted DateTime.MinValue.
                        con.addParameter("@_begin_datetime", KnUtil.formatDateTimeYMD(this.begin_datetime, true));
                        con.addParameter("@_is_use_end_datetime", this.is_use_end_datetime);
                        con.addParameter("@_end_datetime", KnUtil.formatDateTimeYMD(this.end_datetime, true));
                        con.addParameter("@_memo", this.memo);

                        DataTable dt = con.execDatatableProcedure("ccp_DriverDeductPrivateSetting_ObjSave2");
                        result.setResult(dt);
                    }
                }
            }
            catch (Exception _e)
            {
                AppCore.detectException(_e.Message, false, false);
            }

            return result;
        }
        /// <summary>
        /// Resets the object first. An id of 0 or below, for example loadFromDB(0), returns false
        /// without touching the database.
        /// </summary>
        public bool loadFromDB(Int64 _setting_id)
        {
            this.initObj();
            if (0 >= _setting_id)
            {
                return false;
            }

            try
            {
                using (ModelDBServer.MyDbConnection con = ModelDBServer.getConnection())
                {
                    if (con.openDB() == true)
                    {
                        con.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        con.addParameter("@_setting_id", _setting_id);
                        DataTable _dt = con.execDatatableProcedure("ccp_DriverDeductPrivateSetting_ObjLoad");
                        // Only the first row is used. An empty or null table leaves the reset
                        // defaults, so driver_id stays 0 and the call returns false.
                        if (null != _dt && 0 < _dt.Rows.Count)
                        {
                            this.setObj(_dt.Rows[0]);
                        }
                    }
                }
            }
            catch (Exception _e)
            {
                AppCore.detectException(_e.Message, false, false);
            }

            // Success means driver_id > 0. A row whose driver_id is 0 is copied in but still
            // reported as false, and a read that throws midway can leave some fields filled.
            return (0 < this.driver_id) ? true : false;
        }
    }
}
