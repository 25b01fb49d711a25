/*
 * Holds one shop's store mapping record (store id, name, agent, owner, phone and address) and
 * moves it between DataTable rows and the database. makeTableSchema and setTableData build a table
 * from objects, and setObj reads a row back into the fields. saveToDB sends every field except
 * shop_id to a save procedure, and loadFromDB fills the object from the first row of a load
 * procedure. The loaded table is kept in result_dt so that getCountMappingDone can report how many
 * rows came back.
 */
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;
using static TelsaVan.CompanyUserPc.Model.ModelDBServer;
using System;
using System.Data;

namespace TelsaVan.CompanyUserPc.Object {
	public class ObjExternApiShopBydBetweenMapping {
		public int shop_id;
		public string storeId;
		public string storeName;
		public string deliveryAgentId;
		public string bizNo;
		public string ownerName;
		public string phoneNo;
		public string address;
		public string detailAddress;
		public int isMapping;
		public string mappingTime;
		public string agencyCode;

		/// <summary>
		/// Set only by loadFromDB and cleared by initObj; getCountMappingDone reads its row count.
		/// </summary>
		public DataTable result_dt = null;

		public ObjExternApiShopBydBetweenMapping () {
			initObj();
		}

		public void initObj () {
			shop_id = 0;
			storeId = "";
			storeName = "";
			deliveryAgentId = "";
			bizNo = "";
			ownerName = "";
			phoneNo = "";
			address = "";
			detailAddress = "";
			isMapping = 0;
			mappingTime = "";
			agencyCode = "";
			result_dt = null;
		}

		#region 데이터 테이블 처리

		/// <summary>
		/// Columns.Add throws DuplicateNameException if a column already exists, so call this once,
		/// on a table that lacks these columns.
		/// </summary>
		public static void makeTableSchema (ref DataTable _des_table) {
			_des_table.Columns.Add("shop_id", typeof(int));
			_des_table.Columns.Add("storeId", typeof(string));
			_des_table.Columns.Add("storeName", typeof(string));
			_des_table.Columns.Add("deliveryAgentId", typeof(string));
			_des_table.Columns.Add("bizNo", typeof(string));
			_des_table.Columns.Add("ownerName", typeof(string));
			_des_table.Columns.Add("phoneNo", typeof(string));
			_des_table.Columns.Add("address", typeof(string));
			_des_table.Columns.Add("detailAddress", typeof(string));
			_des_table.Columns.Add("isMapping", typeof(int));
			_des_table.Columns.Add("mappingTime", typeof(string));
			_des_table.Columns.Add("agencyCode", typeof(string));
		}

		/// <summary>
		/// The column names must match makeTableSchema. BeginEdit and EndEdit group the assignments
		/// into one edit of the row.
		/// </summary>
		public static void setTableData (ref DataRow _des_row, ObjExternApiShopBydBetweenMapping _src_obj) {
			_des_row.BeginEdit();
			_des_row["shop_id"] = _src_obj.shop_id;
			_des_row["storeId"] = _src_obj.storeId;
			_des_row["storeName"] = _src_obj.storeName;
			_des_row["deliveryAgentId"] = _src_obj.deliveryAgentId;
			_des_row["bizNo"] = _src_obj.bizNo;
			_des_row["ownerName"] = _src_obj.ownerName;
			_des_row["phoneNo"] = _src_obj.phoneNo;
			_des_row["address"] = _src_obj.address;
			_des_row["detailAddress"] = _src_obj.detailAddress;
			_des_row["isMapping"] = _src_obj.isMapping;
			_des_row["mappingTime"] = _src_obj.mappingTime;
			_des_row["agencyCode"] = _src_obj.agencyCode;
			_des_row.EndEdit();
		}

		/// <summary>
		/// A null row is ignored. A failing column stops the copy partway, so earlier fields keep
		/// their new values, and the error is only reported.
		/// </summary>
		public void setObj (DataRow _dr) {
			if (_dr == null) {
				return;
			}
			try {
				shop_id = KnUtil.getDataRowInt32(_dr, "shop_id");
				storeId = KnUtil.getDataRowString(_dr, "storeId");
				storeName = KnUtil.getDataRowString(_dr, "storeName");
				deliveryAgentId = KnUtil.getDataRowString(_dr, "deliveryAgentId");
				bizNo = KnUtil.getDataRowString(_dr, "bizNo");
				ownerName = KnUtil.getDataRowString(_dr, "ownerName");
				phoneNo = KnUtil.getDataRowString(_dr, "phoneNo");
				address = KnUtil.getDataRowString(_dr, "address");
				detailAddress = KnUtil.getDataRowString(_dr, "detailAddress");
				isMapping = KnUtil.getDataRowInt32(_dr, "isMapping");
				mappingTime = KnUtil.getDataRowString(_dr, "mappingTime");
				agencyCode = KnUtil.getDataRowString(_dr, "agencyCode");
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
			// The default (0, 0, "") is returned when the connection fails to open or an exception
			// is caught.
			ObjProcedureResult obj_result = new ObjProcedureResult(0, 0, "");
			try {
				using (MyDbConnection conn = ModelDBServer.getConnection()) {
					if (conn.openDB()) {
						conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
						// The shop id comes from the argument, not from the shop_id field, which
						// is not sent.
						conn.addParameter("@_shop_id", _shop_id);
						conn.addParameter("@_storeId", storeId);
						conn.addParameter("@_storeName", storeName);
						conn.addParameter("@_deliveryAgentId", deliveryAgentId);
						conn.addParameter("@_bizNo", bizNo);
						conn.addParameter("@_ownerName", ownerName);
						conn.addParameter("@_phoneNo", phoneNo);
						conn.addParameter("@_address", address);
						conn.addParameter("@_detailAddress", detailAddress);
						conn.addParameter("@_isMapping", isMapping);
						conn.addParameter("@_mappingTime", mappingTime);
						conn.addParameter("@_agencyCode", agencyCode);

						DataTable ret_dt = conn.execDatatableProcedure("ccp_ExternApiShopBydBetweenMapping_ObjSave");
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
		public DataTable loadFromDB (int _shop_id) {
			// Clears the fields and result_dt first, so a failed load leaves an empty object and a
			// count of 0.
			initObj();
			try {
				using (MyDbConnection conn = ModelDBServer.getConnection()) {
					if (conn.openDB()) {
						conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
						conn.addParameter("@_shop_id", _shop_id);

						result_dt = conn.execDatatableProcedure("ccp_ExternApiShopBydBetweenMapping_ObjLoad");
						// Example: three rows give fields from row 0, the table is returned, and
						// the count is 3. Zero rows keep the empty table in result_dt but return
						// null.
						if (result_dt != null && 0 < result_dt.Rows.Count) {
							setObj(result_dt.Rows[0]);
							return result_dt;
						}
					}
				}
			}
			catch (Exception ex) {
				AppCore.detectException(ex.Message, false, false);
			}
			return null;
		}

		/// <summary>
		/// 불러온 API 매핑 정보 건수
		/// </summary>
		/// <returns></returns>
		public int getCountMappingDone () {
			// Counts the rows of the last loaded table; it is 0 before any load or after initObj.
			if (result_dt != null) {
				return result_dt.Rows.Count;
			}
			return 0;
		}

		#endregion
	}
}
