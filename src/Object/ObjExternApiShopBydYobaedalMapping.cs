/*
 * Holds whether a shop uses one external order mapping (is_use) and moves that flag between
 * DataTable rows and the database. makeTableSchema and setTableData write the fields into a table,
 * and setObj reads them back. saveToDB sends the shop id and is_use to a save procedure.
 * loadFromDB fills the object from the first row of a load procedure and reports success by the
 * loaded shop id.
 */
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;
using static TelsaVan.CompanyUserPc.Model.ModelDBServer;
using System;
using System.Data;

namespace TelsaVan.CompanyUserPc.Object {
	public class ObjExternApiShopBydYobaedalMapping {
		public int shop_id;
		/// <summary>
		/// Kept as an int; initObj sets it to 0.
		/// </summary>
		public int is_use;
		public DateTime reg_datetime;

		public ObjExternApiShopBydYobaedalMapping () {
			initObj();
		}
		public void initObj () {
			shop_id = 0;
			is_use = 0;
			reg_datetime = DateTime.MinValue;
		}

		#region 데이터 테이블 처리

		/// <summary>
		/// Columns.Add throws on an existing column name, so the table must not already have these
		/// columns.
		/// </summary>
		public static void makeTableSchema (ref DataTable _des_table) {
			_des_table.Columns.Add("shop_id", typeof(int));
			_des_table.Columns.Add("is_use", typeof(int));
			_des_table.Columns.Add("reg_datetime", typeof(DateTime));
		}

		public static void setTableData (ref DataRow _des_row, ObjExternApiShopBydYobaedalMapping _src_obj) {
			_des_row.BeginEdit();
			_des_row["shop_id"] = _src_obj.shop_id;
			_des_row["is_use"] = _src_obj.is_use;
			_des_row["reg_datetime"] = _src_obj.reg_datetime;
			_des_row.EndEdit();
		}

		/// <summary>
		/// Null rows are ignored. An exception is reported and stops the copy at the failing
		/// column.
		/// </summary>
		public void setObj (DataRow _dr) {
			if (_dr == null) {
				return;
			}
			try {
				shop_id = KnUtil.getDataRowInt32(_dr, "shop_id");
				is_use = KnUtil.getDataRowInt32(_dr, "is_use");
				reg_datetime = KnUtil.getDataRowDateTime(_dr, "reg_datetime");
			}
			catch (Exception ex) {
				AppCore.detectException(ex.Message, false, false);
			}
		}

		#endregion

		#region 디비 처리

		/// <summary>
		/// 디비에 저장
		/// </summary>
		/// <returns></returns>
		public ObjProcedureResult saveToDB (int _shop_id) {
			// Returned as (0, 0, "") when the connection fails to open or an exception is caught.
			ObjProcedureResult obj_result = new ObjProcedureResult(0, 0, "");
			try {
				using (MyDbConnection conn = ModelDBServer.getConnection()) {
					if (conn.openDB()) {
						conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
						// The shop id comes from the argument; is_use comes from the field;
						// reg_datetime is not sent.
						conn.addParameter("@_shop_id", _shop_id);
						conn.addParameter("@_is_use", is_use);
						DataTable ret_dt = conn.execDatatableProcedure("ccp_ExternApiShopBydYobaedalMapping_ObjSave");
						obj_result.setResult(ret_dt);
					}
				}
			}
			catch (Exception ex) {
				AppCore.detectException(ex.Message, false, false);
			}
			return obj_result;
		}

		/// <summary>
		/// DB 에서 가맹점의 API 매핑 정보 불러오기
		/// </summary>
		/// <returns></returns>
		public bool loadFromDB (int _shop_id) {
			// Resets shop_id to 0 so that the return value reflects only this load.
			initObj();
			try {
				using (MyDbConnection conn = ModelDBServer.getConnection()) {
					if (conn.openDB()) {
						conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
						conn.addParameter("@_shop_id", _shop_id);
						DataTable result_dt = conn.execDatatableProcedure("ccp_ExternApiShopBydYobaedalMapping_ObjLoad");
						if (result_dt != null && 0 < result_dt.Rows.Count) {
							setObj(result_dt.Rows[0]);
						}
					}
				}
			}
			catch (Exception ex) {
				AppCore.detectException(ex.Message, false, false);
			}
			// True only when a row with a positive shop_id was copied. No row, a connection that
			// does not open, or an exception all give false.
			return 0 < shop_id;
		}
		#endregion
	}
}
