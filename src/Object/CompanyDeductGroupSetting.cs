/*
 * Two data holders mirror a company deduction group and a per-group deduction setting, and each
 * moves its values between fields, DataRows and stored procedures. A record is filled by
 * loadFromDB, which runs a load procedure under the logged-in user's login key, or by setObj from
 * another instance or a DataRow. saveToDB and deleteToDB send fields back and hand the procedure's
 * returned table to an ObjProcedureResult. makeTableSchema and setTableData use the same column
 * names that setObj reads, so a table shaped by one can be written and read by the others. Every
 * database method opens its own connection inside a try block and reports exceptions through
 * AppCore.detectException instead of letting them escape.
 */
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;

using System;
using System.Data;

namespace TelsaVan.CompanyUserPc.Object {

	/// <summary>
	/// Deduction group record; group_id of 0 is the "nothing loaded" state that initObj sets and
	/// loadFromDB checks.
	/// </summary>
	class ObjCompanyDeductGroup{
		// 그룹 ID
		public long group_id;
		// 회사 ID
		public int company_id;
		// 그룹 명
		public string group_name;
		// 등록 날짜
		public DateTime reg_datetime;

		public ObjCompanyDeductGroup(){
			initObj();
		}

		/// <summary>
		/// Resets to defaults: zero ids, empty name (not null) and DateTime.MinValue, which
		/// loadFromDB relies on so a failed load shows group_id 0.
		/// </summary>
		public void initObj(){
			group_id = 0;
			company_id = 0;
			group_name = "";
			reg_datetime = DateTime.MinValue;
		}

		/// <summary>
		/// Copies all four fields one by one; a null _obj throws NullReferenceException before
		/// anything is changed.
		/// </summary>
		public void setObj(ObjCompanyDeductGroup _obj) {
			group_id = _obj.group_id;
			company_id = _obj.company_id;
			group_name = _obj.group_name;
			reg_datetime = _obj.reg_datetime;
		}
		
		/// <summary>
		/// A null row returns early and keeps current values; otherwise all four fields are
		/// overwritten, so no reset is needed first.
		/// </summary>
		public void setObj(System.Data.DataRow _dr) {
			if (_dr == null) {
				return;
			}

			// Column names here must match makeTableSchema and setTableData so rows built there
			// read back into the same fields.
			group_id = Lanlabex.Utility.KnUtil.getDataRowInt64(_dr, "group_id");
			company_id = Lanlabex.Utility.KnUtil.getDataRowInt32(_dr, "company_id");
			group_name = Lanlabex.Utility.KnUtil.getDataRowString(_dr, "group_name");
			reg_datetime = Lanlabex.Utility.KnUtil.getDataRowDateTime(_dr, "reg_datetime");
		}

		//그룹 삭제(비활성화)
		public ObjProcedureResult deleteToDB() {
			// Created before the try so it is always returned; if the connection does not open or
			// an exception is raised, setResult is never called and the caller gets it as
			// constructed.
			ObjProcedureResult obj = new ObjProcedureResult();
			try{
				using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection()) {
					if (conn.openDB()) {
						// The login key is sent with each procedure call in this file, so a user
						// must be logged in through AppCore before these methods are used.
						conn.addParameter("@_login_key", AppMain.AppCore.Instance.getLoginUserLoginKey());
						// Only the id is sent; the other fields of this instance play no part in
						// the delete.
						conn.addParameter("@_group_id", group_id);

						// The outcome is whatever the procedure's table says, read by
						// ObjProcedureResult.setResult, not anything checked here.
						System.Data.DataTable table_data = conn.execDatatableProcedure("ccp_CompanyDeductGroup_ObjDel");
						obj.setResult(table_data);
					}
				}
			} catch(System.Exception e) {
				// Save and delete report with the three-argument detectException form, while
				// loadFromDB uses the one-argument form.
				AppMain.AppCore.detectException(e.Message, false, false);
			}
			
			return obj;
		}
		
		//그룹 저장
		public ObjProcedureResult saveToDB() {
			ObjProcedureResult obj = new ObjProcedureResult();
			try{
				using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection()) {
					if (conn.openDB()) {
						conn.addParameter("@_login_key", AppMain.AppCore.Instance.getLoginUserLoginKey());
						// group_id is sent together with company_id and group_name; reg_datetime
						// is not sent.
						conn.addParameter("@_group_id", group_id);
						conn.addParameter("@_company_id", company_id);
						conn.addParameter("@_group_name", group_name);

						System.Data.DataTable table_data = conn.execDatatableProcedure("ccp_CompanyDeductGroup_ObjSave");
						obj.setResult(table_data);
					}
				}
			} catch(System.Exception e) {
				AppMain.AppCore.detectException(e.Message, false, false);
			}
			
			return obj;
		}
		
		//정보를 가져온다. key 로 찾기. 
		public bool loadFromDB(long _obj_id) {
			// Reset comes first so a rejected id, an empty result or an exception leaves defaults
			// rather than values from an earlier record.
			initObj();
			// Non-positive ids return false at once without touching the database, e.g.
			// loadFromDB(0) or loadFromDB(-3).
			if( 0 >= _obj_id ){
				return false;
			}
			try{
				using(ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection()){
					if(conn.openDB()){
						conn.addParameter("@_login_key", AppMain.AppCore.Instance.getLoginUserLoginKey());
						conn.addParameter("@_group_id", _obj_id);

						System.Data.DataTable table_data = conn.execDatatableProcedure("ccp_CompanyDeductGroup_ObjLoad");
						// Only the first row is used; a null table or zero rows leaves the reset
						// values in place.
						if(null != table_data && 0 <table_data.Rows.Count ){
							this.setObj(table_data.Rows[0]);
						}
					}
				}
			}catch(System.Exception e){
				AppMain.AppCore.detectException(e.Message);
			}
			
			// Success is judged by the loaded group_id: with id 5 and an empty result, group_id
			// stays 0 and this returns false.
			return (0 < group_id);
		}

		//특정 DataTable 의 양식을 만든다. 컬럼이 없으면 생성한다. 
		public static void makeTableSchema(ref System.Data.DataTable _des_table) {
			// Column types match the field types and the getDataRow readers: Int64 for group_id,
			// Int32 for company_id.
			Lanlabex.Utility.KnUtil.insureTableColumn(ref _des_table, "group_id", typeof(System.Int64));
			Lanlabex.Utility.KnUtil.insureTableColumn(ref _des_table, "company_id", typeof(System.Int32));
			Lanlabex.Utility.KnUtil.insureTableColumn(ref _des_table, "group_name", typeof(System.String));
			Lanlabex.Utility.KnUtil.insureTableColumn(ref _des_table, "reg_datetime", typeof(System.DateTime));
		}
		
		//DataTable 의 Row 에 데이터를 쓴다. 
		public static void setTableData(ref System.Data.DataRow _des_row, ObjDriverDeductGroup _src_obj) {
			// Writes each field under the same column name that makeTableSchema ensures and setObj
			// reads.
			Lanlabex.Utility.KnUtil.setDataRowData(_des_row, "group_id", _src_obj.group_id);
			Lanlabex.Utility.KnUtil.setDataRowData(_des_row, "company_id", _src_obj.company_id);
			Lanlabex.Utility.KnUtil.setDataRowData(_des_row, "group_name", _src_obj.group_name);
			Lanlabex.Utility.KnUtil.setDataRowData(_des_row, "reg_datetime", _src_obj.reg_datetime);
		}

	}

	/// <summary>
	/// Deduction setting record belonging to a group through group_id; setting_id identifies the
	/// setting itself.
	/// </summary>
	class ObjCompanyDeductGroupSetting{
		// 차감 설정 ID
		public long setting_id;
		// 그룹 ID
		public long group_id;
		// 차감 일자
		public int deduct_day;
		// 차감 종류
		public int deduct_type;
		// 차감 금액
		public int deduct_amount;
		// 수신 회사 ID
		public int target_company_id;
		// 수신 회사 명
		public string target_company_name;
		// 차감 설정 설명
		public string memo;
		// 설정 기간 시작 사용 여부
		public int is_use_begin_datetime;
		// 설정 기간 시작 날짜
		public DateTime begin_datetime;
		// 설정 기간 종료 사용 여부
		public int is_use_end_datetime;
		// 설정 기간 종료 날짜
		public DateTime end_datetime;
		// 등록 날짜
		public DateTime reg_datetime;

		public ObjCompanyDeductGroupSetting(){
			initObj();
		}

		/// <summary>
		/// Zero ids and flags, empty strings and DateTime.MinValue dates; is_use_begin_datetime and
		/// is_use_end_datetime start at 0.
		/// </summary>
		public void initObj(){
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
		/// Copies every one of the thirteen fields, including target_company_name and reg_datetime.
		/// </summary>
		public void setObj(ObjCompanyDeductGroupSetting _obj) {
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
		/// target_company_name and reg_datetime are only filled here or by the copy overload;
		/// saveToDB sends neither.
		/// </summary>
		public void setObj(System.Data.DataRow _dr) {
			if (_dr == null) {
				return;
			}

			setting_id = Lanlabex.Utility.KnUtil.getDataRowInt64(_dr, "setting_id");
			group_id = Lanlabex.Utility.KnUtil.getDataRowInt64(_dr, "group_id");
			deduct_day = Lanlabex.Utility.KnUtil.getDataRowInt32(_dr, "deduct_day");
			deduct_type = Lanlabex.Utility.KnUtil.getDataRowInt32(_dr, "deduct_type");
			deduct_amount = Lanlabex.Utility.KnUtil.getDataRowInt32(_dr, "deduct_amount");
			target_company_id = Lanlabex.Utility.KnUtil.getDataRowInt32(_dr, "target_company_id");
			target_company_name = Lanlabex.Utility.KnUtil.getDataRowString(_dr, "target_company_name");
			memo = Lanlabex.Utility.KnUtil.getDataRowString(_dr, "memo");
			is_use_begin_datetime = Lanlabex.Utility.KnUtil.getDataRowInt32(_dr, "is_use_begin_datetime");
			begin_datetime = Lanlabex.Utility.KnUtil.getDataRowDateTime(_dr, "begin_datetime");
			is_use_end_datetime = Lanlabex.Utility.KnUtil.getDataRowInt32(_dr, "is_use_end_datetime");
			end_datetime = Lanlabex.Utility.KnUtil.getDataRowDateTime(_dr, "end_datetime");
			reg_datetime = Lanlabex.Utility.KnUtil.getDataRowDateTime(_dr, "reg_datetime");
		}

		//DB 삭제.
		public ObjProcedureResult deleteToDB() {
			// Deletion is keyed by setting_id alone.
			ObjProcedureResult obj = new ObjProcedureResult();
			try{
				using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection()) {
					if (conn.openDB()) {
						conn.addParameter("@_login_key", AppMain.AppCore.Instance.getLoginUserLoginKey());
						conn.addParameter("@_setting_id", setting_id);

						System.Data.DataTable table_data = conn.execDatatableProcedure("ccp_CompanyDeductGroupSetting_ObjDel");
						obj.setResult(table_data);
					}
				}
			} catch(System.Exception e) {
				AppMain.AppCore.detectException(e.Message, false, false);
			}
			
			return obj;
		}
		
		//DB 에 저장하기
		public ObjProcedureResult saveToDB() {
			ObjProcedureResult obj = new ObjProcedureResult();
			try{
				using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection()) {
					if (conn.openDB()) {
						conn.addParameter("@_login_key", AppMain.AppCore.Instance.getLoginUserLoginKey());
						// setting_id is sent with all editable fields; how a zero setting_id is
						// handled is up to the procedure.
						conn.addParameter("@_setting_id", setting_id);
						conn.addParameter("@_group_id", group_id);
						conn.addParameter("@_deduct_day", deduct_day);
						conn.addParameter("@_deduct_type", deduct_type);
						conn.addParameter("@_deduct_amount", deduct_amount);
						conn.addParameter("@_target_company_id", target_company_id);
						conn.addParameter("@_memo", memo);
						conn.addParameter("@_is_use_begin_datetime", is_use_begin_datetime);
						// Dates are sent as strings from formatDateTimeYMD, each paired with its
						// is_use flag so both reach the procedure.
						conn.addParameter("@_begin_datetime", Lanlabex.Utility.KnUtil.formatDateTimeYMD(begin_datetime, true));
						conn.addParameter("@_is_use_end_datetime", is_use_end_datetime);
						conn.addParameter("@_end_datetime", Lanlabex.Utility.KnUtil.formatDateTimeYMD(end_datetime, true));

						System.Data.DataTable table_data = conn.execDatatableProcedure("ccp_CompanyDeductGroupSetting_ObjSave");
						obj.setResult(table_data);
					}
				}
			} catch(System.Exception e) {
				AppMain.AppCore.detectException(e.Message, false, false);
			}
			
			return obj;
		}
		
		//키로 찾아서 로딩하기
		public bool loadFromDB(long _obj_id) {
			// Same pattern as the group load: reset first, then reject non-positive ids before any
			// database work.
			initObj();
			if( 0 >= _obj_id ){
				return false;
			}
			try{
				using(ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection()){
					if(conn.openDB()){
						conn.addParameter("@_login_key", AppMain.AppCore.Instance.getLoginUserLoginKey());
						// The given id is sent as @_group_id to the setting load procedure.
						conn.addParameter("@_group_id", _obj_id);

						System.Data.DataTable table_data = conn.execDatatableProcedure("ccp_CompanyDeductGroupSetting_ObjLoad");
						if(null != table_data && 0 <table_data.Rows.Count ){
							// Only the first returned row is applied; further rows are ignored.
							this.setObj(table_data.Rows[0]);
						}
					}
				}
			}catch(System.Exception e){
				AppMain.AppCore.detectException(e.Message);
			}
			
			// Success is judged by group_id of the loaded row being positive, not by setting_id.
			return (0 < group_id);
		}

		//특정 DataTable 의 양식을 만든다. 컬럼이 없으면 생성한다. 
		public static void makeTableSchema(ref System.Data.DataTable _des_table) {
			// Thirteen columns, one per field, with Int64 for the two ids and DateTime for the
			// three dates.
			Lanlabex.Utility.KnUtil.insureTableColumn(ref _des_table, "setting_id", typeof(System.Int64));
			Lanlabex.Utility.KnUtil.insureTableColumn(ref _des_table, "group_id", typeof(System.Int64));
			Lanlabex.Utility.KnUtil.insureTableColumn(ref _des_table, "deduct_day", typeof(System.Int32));
			Lanlabex.Utility.KnUtil.insureTableColumn(ref _des_table, "deduct_type", typeof(System.Int32));
			Lanlabex.Utility.KnUtil.insureTableColumn(ref _des_table, "deduct_amount", typeof(System.Int32));
			Lanlabex.Utility.KnUtil.insureTableColumn(ref _des_table, "target_company_id", typeof(System.Int32));
			Lanlabex.Utility.KnUtil.insureTableColumn(ref _des_table, "target_company_name", typeof(System.String));
			Lanlabex.Utility.KnUtil.insureTableColumn(ref _des_table, "memo", typeof(System.String));
			Lanlabex.Utility.KnUtil.insureTableColumn(ref _des_table, "is_use_begin_datetime", typeof(System.Int32));
			Lanlabex.Utility.KnUtil.insureTableColumn(ref _des_table, "begin_datetime", typeof(System.DateTime));
			Lanlabex.Utility.KnUtil.insureTableColumn(ref _des_table, "is_use_end_datetime", typeof(System.Int32));
			Lanlabex.Utility.KnUtil.insureTableColumn(ref _des_table, "end_datetime", typeof(System.DateTime));
			Lanlabex.Utility.KnUtil.insureTableColumn(ref _des_table, "reg_datetime", typeof(System.DateTime));
		}
		
		//DataTable 의 Row 에 데이터를 쓴다. 
		public static void setTableData(ref System.Data.DataRow _des_row, ObjCompanyDeductGroupSetting _src_obj) {
			// Writes all thirteen fields under the names makeTableSchema ensures, so a row here
			// reads back through setObj unchanged.
			Lanlabex.Utility.KnUtil.setDataRowData(_des_row, "setting_id", _src_obj.setting_id);
			Lanlabex.Utility.KnUtil.setDataRowData(_des_row, "group_id", _src_obj.group_id);
			Lanlabex.Utility.KnUtil.setDataRowData(_des_row, "deduct_day", _src_obj.deduct_day);
			Lanlabex.Utility.KnUtil.setDataRowData(_des_row, "deduct_type", _src_obj.deduct_type);
			Lanlabex.Utility.KnUtil.setDataRowData(_des_row, "deduct_amount", _src_obj.deduct_amount);
			Lanlabex.Utility.KnUtil.setDataRowData(_des_row, "target_company_id", _src_obj.target_company_id);
			Lanlabex.Utility.KnUtil.setDataRowData(_des_row, "target_company_name", _src_obj.target_company_name);
			Lanlabex.Utility.KnUtil.setDataRowData(_des_row, "memo", _src_obj.memo);
			Lanlabex.Utility.KnUtil.setDataRowData(_des_row, "is_use_begin_datetime", _src_obj.is_use_begin_datetime);
			Lanlabex.Utility.KnUtil.setDataRowData(_des_row, "begin_datetime", _src_obj.begin_datetime);
			Lanlabex.Utility.KnUtil.setDataRowData(_des_row, "is_use_end_datetime", _src_obj.is_use_end_datetime);
			Lanlabex.Utility.KnUtil.setDataRowData(_des_row, "end_datetime", _src_obj.end_datetime);
			Lanlabex.Utility.KnUtil.setDataRowData(_des_row, "reg_datetime", _src_obj.reg_datetime);
		}

	}

}
