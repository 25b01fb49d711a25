/*
 * Holds one shop's external API mapping row and can copy it from a DataRow. saveToDB removes that
 * mapping from the database by calling a delete procedure with the login key, shop id and API auth
 * key.
 */
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;
using static TelsaVan.CompanyUserPc.Model.ModelDBServer;
using System;
using System.Data;

namespace TelsaVan.CompanyUserPc.Object {
	/// <summary>
	/// Has no access modifier, so it is internal to its assembly.
	/// </summary>
	class ObjExternApiMapping {
		public int shop_id;
		public string api_store_id;
		public string api_auth_key;
		public string api_name;
		public DateTime reg_datetime;

		public ObjExternApiMapping () {
			shop_id = 0;
			api_store_id = "";
			api_auth_key = "";
			api_name = "";
			reg_datetime = DateTime.MinValue;
		}

		/// <summary>
		/// The column names and types here match what setObj reads.
		/// </summary>
		public static void makeTableSchema (ref DataTable _des_table) {
			KnUtil.insureTableColumn(ref _des_table, "shop_id", typeof(int));
			KnUtil.insureTableColumn(ref _des_table, "api_store_id", typeof(string));
			KnUtil.insureTableColumn(ref _des_table, "api_auth_key", typeof(string));
			KnUtil.insureTableColumn(ref _des_table, "api_name", typeof(string));
			KnUtil.insureTableColumn(ref _des_table, "reg_datetime", typeof(DateTime));
		}

		/// <summary>
		/// A null row leaves the fields unchanged. If reading a column throws, the fields assigned
		/// before it keep their new values, and the error goes to AppCore.detectException.
		/// </summary>
		public void setObj (DataRow _dr) {
			if (_dr == null) {
				return;
			}

			try {
				shop_id = KnUtil.getDataRowInt32(_dr, "shop_id");
				api_store_id = KnUtil.getDataRowString(_dr, "api_store_id");
				api_auth_key = KnUtil.getDataRowString(_dr, "api_auth_key");
				api_name = KnUtil.getDataRowString(_dr, "api_name");
				reg_datetime = KnUtil.getDataRowDateTime(_dr, "reg_datetime");
			}
			catch (Exception ex) {
				AppCore.detectException(ex.Message, false, false);
			}
		}

		/// <summary>
		/// 가맹점의 API 매핑 정보를 디비에서 삭제
		/// </summary>
		/// <returns></returns>
		public ObjProcedureResult saveToDB () {
			// Stays (0, 0, "") if the connection does not open or an exception is caught, so
			// callers get this default instead of an exception.
			ObjProcedureResult obj_result = new ObjProcedureResult(0, 0, "");
			try {
				using (MyDbConnection conn = ModelDBServer.getConnection()) {
					if (conn.openDB()) {
						conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
						conn.addParameter("@_shop_id", shop_id);
						// Only shop_id and api_auth_key identify the row to delete; api_store_id
						// and api_name are not sent.
						conn.addParameter("@_api_auth_key", api_auth_key);

						DataTable result_dt = conn.execDatatableProcedure("ccp_Shop_ExternAPI_Mapping_Delete");
						obj_result.setResult(result_dt);
					}
				}
			}
			catch (Exception ex) {
				AppCore.detectException(ex.Message, false, false);
			}
			return obj_result;
		}

	}
}
