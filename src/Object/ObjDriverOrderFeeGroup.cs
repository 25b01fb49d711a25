/*
 * Holds a driver order fee group (id, owning company, name and registration time) and moves it
 * between DataRows, other instances and stored procedures. initObj gives zero and empty defaults,
 * and loadFromDB resets the instance and then copies the first returned row. saveToDB and
 * deleteToDB pass the fields with the login key and return an ObjProcedureResult that stays (0, 0)
 * when no procedure runs. makeTableSchema and setTableData share setObj's column names.
 */
using System;
using System.Data;
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;

namespace TelsaVan.CompanyUserPc.Object {
  class ObjDriverOrderFeeGroup {
    public long group_id;
    public int company_id;
    public string group_name;
    public DateTime reg_datetime;
    
    public ObjDriverOrderFeeGroup() {
      initObj();
    }

    public void initObj() {
      group_id = 0;
      company_id = 0;
      group_name = "";
      reg_datetime = DateTime.MinValue;
    }

    public void setObj(ObjDriverOrderFeeGroup _obj) {
      group_id = _obj.group_id;
      company_id = _obj.company_id;
      group_name = _obj.group_name;
      reg_datetime = _obj.reg_datetime;
    }

    /// <summary>
    /// A null row leaves the fields as they were, because this overload does not call initObj.
    /// </summary>
    public void setObj(DataRow _dr) {
      if(_dr == null) { return; }
      group_id = KnUtil.getDataRowInt64(_dr, "group_id");
      company_id = KnUtil.getDataRowInt32(_dr, "company_id");
      group_name = KnUtil.getDataRowString(_dr, "group_name");
      reg_datetime = KnUtil.getDataRowDateTime(_dr, "reg_datetime");
    }

    public ObjProcedureResult deleteToDB() {
      ObjProcedureResult _result = new ObjProcedureResult(0, 0);
      
      try {
        using(var _db_conn = ModelDBServer.getConnection()) {
          if(_db_conn.openDB()) {
            _db_conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
            _db_conn.addParameter("@_group_id", group_id);
            //
            DataTable _dt_result = _db_conn.execDatatableProcedure("ccp_DriverOrderFeeGroup_ObjDel");
            _result.setResult(_dt_result);
          }
        }
      } catch(Exception _exp) {
        AppCore.detectException(_exp.Message);
      }
      return _result;
    }

    /// <summary>
    /// Sends group_id, company_id and group_name; reg_datetime is not sent. The procedure result is
    /// copied through setResult. A connection that does not open, or an exception reported through
    /// AppCore.detectException, leaves the (0, 0) result.
    /// </summary>
    public ObjProcedureResult saveToDB() {
      ObjProcedureResult _result = new ObjProcedureResult(0, 0);
      
      try {
        using(var _db_conn = ModelDBServer.getConnection()) {
          if(_db_conn.openDB()) {
            _db_conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
            _db_conn.addParameter("@_group_id", group_id);
            _db_conn.addParameter("@_company_id", company_id);
            _db_conn.addParameter("@_group_name", group_name);
            //
            DataTable _dt_result = _db_conn.execDatatableProcedure("ccp_DriverOrderFeeGroup_ObjSave");
            _result.setResult(_dt_result);
          }
        }
      } catch(Exception _exp) {
        AppCore.detectException(_exp.Message);
      }
      return _result;
    }
    
    /// <summary>
    /// Returns false for ids of 0 or below before any query. Otherwise it returns true only when
    /// the loaded row carries a positive group_id: id 3 with no matching row leaves group_id at 0
    /// and returns false.
    /// </summary>
    public bool loadFromDB(long _obj_id) {
      initObj();
      if(0 >= _obj_id) { return false; }
      
      try {
        using(var _db_conn = ModelDBServer.getConnection()) {
          if(_db_conn.openDB()) {
            _db_conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
            _db_conn.addParameter("@_group_id", _obj_id);
            //
            DataTable _dt_result = _db_conn.execDatatableProcedure("ccp_DriverOrderFeeGroup_ObjLoad");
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
    /// Adds the four columns that setTableData writes, under the same names that setObj(DataRow)
    /// reads.
    /// </summary>
    public static void makeTableSchema(ref DataTable _des_table) {
      KnUtil.insureTableColumn(ref _des_table, "group_id", typeof(long));
      KnUtil.insureTableColumn(ref _des_table, "company_id", typeof(int));
      KnUtil.insureTableColumn(ref _des_table, "group_name", typeof(string));
      KnUtil.insureTableColumn(ref _des_table, "reg_datetime", typeof(DateTime));
    }

    public static void setTableData(ref DataRow _des_row, ObjDriverOrderFeeGroup _src_obj) {
      KnUtil.setDataRowData(_des_row, "group_id", _src_obj.group_id);
      KnUtil.setDataRowData(_des_row, "company_id", _src_obj.company_id);
      KnUtil.setDataRowData(_des_row, "group_name", _src_obj.group_name);
      KnUtil.setDataRowData(_des_row, "reg_datetime", _src_obj.reg_datetime);
    }
  }
}
