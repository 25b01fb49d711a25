/*
 * Holds one deduction setting for a driver group and moves it between stored-procedure results,
 * other instances, DataTable rows and the database. A new or reset instance has zero ids, empty
 * strings and DateTime.MinValue dates. setObj fills it from a row or a copy, saveToDB and
 * deleteToDB send its fields to stored procedures with the login key, and loadFromDB resets it and
 * then copies the first returned row. makeTableSchema and setTableData use the same column names
 * that setObj(DataRow) reads, so a grid row built with them can be read back into an instance.
 */
using System;
using System.Data;
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;

namespace TelsaVan.CompanyUserPc.Object {
  class ObjDriverDeductGroupSetting {
    public long setting_id;
    public long group_id;
    public int deduct_day;
    public int deduct_type;
    public int deduct_amount;
    public int target_company_id;
    public string target_company_name;
    public string memo;
    /// <summary>
    /// This flag and begin_datetime are stored and sent separately, so the date keeps its value
    /// even while the flag is 0; the same holds for is_use_end_datetime and end_datetime.
    /// </summary>
    public int is_use_begin_datetime;
    public DateTime begin_datetime;
    public int is_use_end_datetime;
    public DateTime end_datetime;
    public DateTime reg_datetime;

    public ObjDriverDeductGroupSetting() {
      initObj();
    }

    /// <summary>
    /// Restores every field to its empty default. loadFromDB calls it first so that a failed or
    /// empty load leaves no values from an earlier record.
    /// </summary>
    public void initObj() {
      setting_id = 0;
      group_id = 0;
      deduct_day = 0;
      deduct_type = 0;
      deduct_amount = 0;
      target_company_id = 0;
      target_company_name = "";
      memo = "";
      is_use_begin_datetime = 0;
      begin_datetime = DateTime.MinValue;
      is_use_end_datetime = 0;
      end_datetime = DateTime.MinValue;
      reg_datetime = DateTime.MinValue;
    }

    /// <summary>
    /// Copies each field from _obj. The string fields end up referring to the same string
    /// instances, which has no effect on either object because strings are immutable.
    /// </summary>
    public void setObj(ObjDriverDeductGroupSetting _obj) {
      setting_id = _obj.setting_id;
      group_id = _obj.group_id;
      deduct_day = _obj.deduct_day;
      deduct_type = _obj.deduct_type;
      deduct_amount = _obj.deduct_amount;
      target_company_id = _obj.target_company_id;
      target_company_name = _obj.target_company_name;
      memo = _obj.memo;
      is_use_begin_datetime = _obj.is_use_begin_datetime;
      begin_datetime = _obj.begin_datetime;
      is_use_end_datetime = _obj.is_use_end_datetime;
      end_datetime = _obj.end_datetime;
      reg_datetime = _obj.reg_datetime;
    }

    /// <summary>
    /// A null row returns at once without resetting, so the instance keeps whatever it held.
    /// Otherwise every field is overwritten from the column of the same name through KnUtil.
    /// </summary>
    public void setObj(DataRow _dr) {
      if(_dr == null) { return; }
      setting_id = KnUtil.getDataRowInt64(_dr, "setting_id");
      group_id = KnUtil.getDataRowInt64(_dr, "group_id");
      deduct_day = KnUtil.getDataRowInt32(_dr, "deduct_day");
      deduct_type = KnUtil.getDataRowInt32(_dr, "deduct_type");
      deduct_amount = KnUtil.getDataRowInt32(_dr, "deduct_amount");
      target_company_id = KnUtil.getDataRowInt32(_dr, "target_company_id");
      target_company_name = KnUtil.getDataRowString(_dr, "target_company_name");
      memo = KnUtil.getDataRowString(_dr, "memo");
      is_use_begin_datetime = KnUtil.getDataRowInt32(_dr, "is_use_begin_datetime");
      begin_datetime = KnUtil.getDataRowDateTime(_dr, "begin_datetime");
      is_use_end_datetime = KnUtil.getDataRowInt32(_dr, "is_use_end_datetime");
      end_datetime = KnUtil.getDataRowDateTime(_dr, "end_datetime");
      reg_datetime = KnUtil.getDataRowDateTime(_dr, "reg_datetime");
    }
    
    /// <summary>
    /// Deletes by setting_id only, under the logged-in user's login key. The result starts as
    /// ObjProcedureResult(0, 0) and is returned unchanged when the connection does not open or when
    /// an exception is reported through AppCore.detectException.
    /// </summary>
    public ObjProcedureResult deleteToDB() {
      ObjProcedureResult _result = new ObjProcedureResult(0, 0);
      try {
        using(var _db_conn = ModelDBServer.getConnection()) {
          if(_db_conn.openDB()) {
            _db_conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
            _db_conn.addParameter("@_setting_id", setting_id);
            DataTable _dt_result = _db_conn.execDatatableProcedure("ccp_DriverDeductGroupSetting_ObjDel");
            _result.setResult(_dt_result);
          }
        }
      } catch(Exception _exp) {
        AppCore.detectException(_exp.Message);
      }
      return _result;
    }

    /// <summary>
    /// Sends the editable fields to the save procedure. target_company_name and reg_datetime are
    /// not sent and only arrive through loads. As in deleteToDB, a connection that does not open or
    /// an exception returns the initial (0, 0) result.
    /// </summary>
    public ObjProcedureResult saveToDB() {
      ObjProcedureResult _result = new ObjProcedureResult(0, 0);
      try {
        using(var _db_conn = ModelDBServer.getConnection()) {
          if(_db_conn.openDB()) {
            _db_conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
            _db_conn.addParameter("@_setting_id", setting_id);
            _db_conn.addParameter("@_group_id", group_id);
            _db_conn.addParameter("@_deduct_day", deduct_day);
            _db_conn.addParameter("@_deduct_type", deduct_type);
            _db_conn.addParameter("@_deduct_amount", deduct_amount);
            _db_conn.addParameter("@_target_company_id", target_company_id);
            _db_conn.addParameter("@_memo", memo);
            _db_conn.addParameter("@_is_use_begin_datetime", is_use_begin_datetime);
            // Dates are passed as text from KnUtil.formatDateTimeYMD, so an instance that was
            // never given a date sends whatever that helper makes of DateTime.MinValue.
            _db_conn.addParameter("@_begin_datetime", KnUtil.formatDateTimeYMD(begin_datetime, true));
            _db_conn.addParameter("@_is_use_end_datetime", is_use_end_datetime);
            _db_conn.addParameter("@_end_datetime", KnUtil.formatDateTimeYMD(end_datetime, true));
            
            DataTable _dt_result = _db_conn.execDatatableProcedure("ccp_DriverDeductGroupSetting_ObjSave2");
            _result.setResult(_dt_result);
          }
        }
      } catch(Exception _exp) {
        AppCore.detectException(_exp.Message);
      }
      return _result;
    }
    
    public bool loadFromDB(long _obj_id) {
      initObj();
      if(0 >= _obj_id) { return false; }
      
      try {
        using(var _db_conn = ModelDBServer.getConnection()) {
          if(_db_conn.openDB()) {
            _db_conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
            _db_conn.addParameter("@_group_id", _obj_id);
            //
            DataTable _dt_result = _db_conn.execDatatableProcedure("ccp_DriverDeductGroupSetting_ObjLoad");
            if(_dt_result != null && 0 < _dt_result.Rows.Count) {
              setObj(_dt_result.Rows[0]);
            }
          }
        }
      } catch(Exception _exp) {
        AppCore.detectException(_exp.Message);
      }
      return 0 < group_id;
    }
    
    /// <summary>
    /// Adds each column with its type through KnUtil.insureTableColumn. The table is taken by ref
    /// so the helper works on the caller's variable.
    /// </summary>
    public static void makeTableSchema(ref DataTable _des_table) {
      KnUtil.insureTableColumn(ref _des_table, "setting_id", typeof(long));
      KnUtil.insureTableColumn(ref _des_table, "group_id", typeof(long));
      KnUtil.insureTableColumn(ref _des_table, "deduct_day", typeof(int));
      KnUtil.insureTableColumn(ref _des_table, "deduct_type", typeof(int));
      KnUtil.insureTableColumn(ref _des_table, "deduct_amount", typeof(int));
      KnUtil.insureTableColumn(ref _des_table, "target_company_id", typeof(int));
      KnUtil.insureTableColumn(ref _des_table, "target_company_name", typeof(string));
      KnUtil.insureTableColumn(ref _des_table, "memo", typeof(string));
      KnUtil.insureTableColumn(ref _des_table, "is_use_begin_datetime", typeof(int));
      KnUtil.insureTableColumn(ref _des_table, "begin_datetime", typeof(DateTime));
      KnUtil.insureTableColumn(ref _des_table, "is_use_end_datetime", typeof(int));
      KnUtil.insureTableColumn(ref _des_table, "end_datetime", typeof(DateTime));
      KnUtil.insureTableColumn(ref _des_table, "reg_datetime", typeof(DateTime));
    }

    /// <summary>
    /// Writes each field into the column of the same name, matching the columns that
    /// makeTableSchema adds.
    /// </summary>
    public static void setTableData(ref DataRow _des_row, ObjDriverDeductGroupSetting _src_obj) {
      KnUtil.setDataRowData(_des_row, "setting_id", _src_obj.setting_id);
      KnUtil.setDataRowData(_des_row, "group_id", _src_obj.group_id);
      KnUtil.setDataRowData(_des_row, "deduct_day", _src_obj.deduct_day);
      KnUtil.setDataRowData(_des_row, "deduct_type", _src_obj.deduct_type);
      KnUtil.setDataRowData(_des_row, "deduct_amount", _src_obj.deduct_amount);
      KnUtil.setDataRowData(_des_row, "target_company_id", _src_obj.target_company_id);
      KnUtil.setDataRowData(_des_row, "target_company_name", _src_obj.target_company_name);
      KnUtil.setDataRowData(_des_row, "memo", _src_obj.memo);
      KnUtil.setDataRowData(_des_row, "is_use_begin_datetime", _src_obj.is_use_begin_datetime);
      KnUtil.setDataRowData(_des_row, "begin_datetime", _src_obj.begin_datetime);
      KnUtil.setDataRowData(_des_row, "is_use_end_datetime", _src_obj.is_use_end_datetime);
      KnUtil.setDataRowData(_des_row, "end_datetime", _src_obj.end_datetime);
      KnUtil.setDataRowData(_des_row, "reg_datetime", _src_obj.reg_datetime);
    }
  }
}
