/*
 * Holds a shop's B2B order mapping (use flag, order channel and store id) and moves it between
 * DataTable rows and the database. makeTableSchema and setTableData write the fields into a table,
 * and setObj reads a row back. saveToDB sends is_use from the object together with a shop id,
 * channel and store id taken from its arguments. loadFromDB fills the object from the first row of
 * a load procedure and reports success by the loaded shop id.
 */
using System;
using System.Linq;
using TelsaVan.CompanyUserPc.Model;
using static TelsaVan.CompanyUserPc.Model.ModelDBServer;
using System.Data;
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.AppMain;

namespace TelsaVan.CompanyUserPc.Object {
	public class ObjExternApiShopRalnolinB2bMapping {
		public int shop_id;
		public int is_use;
		public DateTime reg_datetime;
		public string order_channel;
		public string store_id;

		public ObjExternApiShopRalnolinB2bMapping () {
			initObj();
		}
		public void initObj () {
			shop_id = 0;
			is_use = 0;
			reg_datetime = DateTime.MinValue;
			order_channel = "";
			store_id = "";
		}

		#region 데이터 테이블 처리

		/// <summary>
		/// Columns.Add throws on an existing column name, so call this once, on a table without
		/// these columns.
		/// </summary>
		public static void makeTableSchema (ref DataTable _des_table) {
			_des_table.Columns.Add("shop_id", typeof(int));
			_des_table.Columns.Add("is_use", typeof(int));
			_des_table.Columns.Add("reg_datetime", typeof(DateTime));
			_des_table.Columns.Add("order_channel", typeof(string));
			_des_table.Columns.Add("store_id", typeof(string));
		}

		/// <summary>
		/// The column names must match makeTableSchema. BeginEdit and EndEdit group the assignments
		/// into one row edit.
		/// </summary>
		public static void setTableData (ref DataRow _des_row, ObjExternApiShopRalnolinB2bMapping _src_obj) {
			_des_row.BeginEdit();
			_des_row["shop_id"] = _src_obj.shop_id;
			_des_row["is_use"] = _src_obj.is_use;
			_des_row["reg_datetime"] = _src_obj.reg_datetime;
			_des_row["order_channel"] = _src_obj.order_channel;
			_des_row["store_id"] = _src_obj.store_id;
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
				order_channel = KnUtil.getDataRowString(_dr, "order_channel");
				store_id = KnUtil.getDataRowString(_dr, "store_id");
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
		public ObjProcedureResult saveToDB (int _shop_id, string _order_channel, string _store_id) {
			// The default (0, 0, "") is returned when the connection fails to open or an exception
			// is caught.
			ObjProcedureResult obj_result = new ObjProcedureResult(0, 0, "");
			try {
				using (MyDbConnection conn = ModelDBServer.getConnection()) {
					if (conn.openDB()) {
						conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
						conn.addParameter("@_shop_id", _shop_id);
						// is_use comes from the field, so set it before calling. The shop id,
						// order channel and store id come from the arguments, and the
						// order_channel and store_id fields are not sent.
						conn.addParameter("@_is_use", is_use);
						conn.addParameter("@_order_channel", _order_channel);
						conn.addParameter("@_store_id", _store_id);
						DataTable ret_dt = conn.execDatatableProcedure("ccp_ExternApiShopRalnolinB2bMapping_ObjSave");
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
			// Resets shop_id to 0 first, so the return value depends only on this load.
			initObj();
			try {
				using (MyDbConnection conn = ModelDBServer.getConnection()) {
					if (conn.openDB()) {
						conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
						conn.addParameter("@_shop_id", _shop_id);
						DataTable result_dt = conn.execDatatableProcedure("ccp_ExternApiShopRalnolinB2bMapping_ObjLoad");
						if (result_dt != null && 0 < result_dt.Rows.Count) {
							setObj(result_dt.Rows[0]);
						}
					}
				}
			}
			catch (Exception ex) {
				AppCore.detectException(ex.Message, false, false);
			}
			// Example: a loaded row with shop_id 12 gives true. An empty result leaves shop_id at
			// 0 and gives false.
			return 0 < shop_id;
		}
		#endregion
	}
}
