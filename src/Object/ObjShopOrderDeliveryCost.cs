/*
 * Holds one delivery cost quote for a shop order and moves it between the database, a DataRow and
 * a DataTable. Each of the three load methods first resets the fields with initObj. It then sends
 * the login key and its inputs to a stored procedure and copies the first returned row in through
 * setObj(DataRow). makeTableSchema, setTableData and setObj(DataRow) use the same twelve column
 * names, so a quote written to a row can be read back from it. The load methods return false only
 * when an exception escapes their own database work; an empty result still returns true with every
 * field reset.
 */
using System;
using System.Data;

using Lanlabex.Utility;

using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.AppMain;

namespace TelsaVan.CompanyUserPc.Object
{
	public class ObjShopOrderDeliveryCost
	{
		// 요금 계산 정보 플래그 (calculate_info_flag)
		public enum CALCULATE_INFO_FLAG
		{
			CALL_LOCATE = 1,                            // 고객 발신 위치로 계산
			COMPANY_TAKE_CHANGED_ON_CALL_LOCATE = 2,    // 발신 위치 계산으로 수수료 변경됨
		}

		public int delivery_cost;
		public int delivery_cost_tax_amount;
		public int delivery_distance;
		public int delivery_ratio_distance;
		public string cost_info_message;

		public int in_additional_cost_amount;
		public string in_additional_cost_memo;
		public int in_additional_company_support_amount;
		public int in_additional_shop_order_fee;

		public int shop_order_fee;
		public int shop_cost_company_take_amount;
		/// <summary>
		/// A plain int, so compare it against CALCULATE_INFO_FLAG values cast to int.
		/// </summary>
		public int calculate_info_flag;

		/// <summary>
		/// Sets every number to 0 and every string to empty. The load methods call it first so that
		/// a failed or empty query leaves nothing from an earlier quote behind.
		/// </summary>
		public void initObj()
		{
			delivery_cost = 0;
			delivery_cost_tax_amount = 0;
			delivery_distance = 0;
			delivery_ratio_distance = 0;
			cost_info_message = "";

			in_additional_cost_amount = 0;
			in_additional_cost_memo = "";
			in_additional_company_support_amount = 0;
			in_additional_shop_order_fee = 0;

			shop_order_fee = 0;
			shop_cost_company_take_amount = 0;
			calculate_info_flag = 0;
		}

		/// <summary>
		/// Declares the same twelve column names and types that setTableData writes and
		/// setObj(DataRow) reads. Call it on the table before setTableData fills rows of it.
		/// Renaming a field means changing all three lists together.
		/// </summary>
		public static void makeTableSchema(ref DataTable _des_table)
		{
			KnUtil.insureTableColumn(ref _des_table, "delivery_cost", typeof(int));
			KnUtil.insureTableColumn(ref _des_table, "delivery_cost_tax_amount", typeof(int));
			KnUtil.insureTableColumn(ref _des_table, "delivery_distance", typeof(int));
			KnUtil.insureTableColumn(ref _des_table, "delivery_ratio_distance", typeof(int));
			KnUtil.insureTableColumn(ref _des_table, "cost_info_message", typeof(string));
			KnUtil.insureTableColumn(ref _des_table, "in_additional_cost_amount", typeof(int));
			KnUtil.insureTableColumn(ref _des_table, "in_additional_cost_memo", typeof(string));
			KnUtil.insureTableColumn(ref _des_table, "in_additional_company_support_amount", typeof(int));
			KnUtil.insureTableColumn(ref _des_table, "in_additional_shop_order_fee", typeof(int));
			KnUtil.insureTableColumn(ref _des_table, "shop_order_fee", typeof(int));
			KnUtil.insureTableColumn(ref _des_table, "shop_cost_company_take_amount", typeof(int));
			KnUtil.insureTableColumn(ref _des_table, "calculate_info_flag", typeof(int));
		}

		/// <summary>
		/// Copies each field into the column of the same name on _des_row. _src_obj must be
		/// non-null, because every line dereferences it. The row passed by ref is written in place
		/// and is never reassigned.
		/// </summary>
		public static void setTableData(ref DataRow _des_row, ObjShopOrderDeliveryCost _src_obj)
		{
			KnUtil.setDataRowData(_des_row, "delivery_cost", _src_obj.delivery_cost);
			KnUtil.setDataRowData(_des_row, "delivery_cost_tax_amount", _src_obj.delivery_cost_tax_amount);
			KnUtil.setDataRowData(_des_row, "delivery_distance", _src_obj.delivery_distance);
			KnUtil.setDataRowData(_des_row, "delivery_ratio_distance", _src_obj.delivery_ratio_distance);
			KnUtil.setDataRowData(_des_row, "cost_info_message", _src_obj.cost_info_message);
			KnUtil.setDataRowData(_des_row, "in_additional_cost_amount", _src_obj.in_additional_cost_amount);
			KnUtil.setDataRowData(_des_row, "in_additional_cost_memo", _src_obj.in_additional_cost_memo);
			KnUtil.setDataRowData(_des_row, "in_additional_company_support_amount", _src_obj.in_additional_company_support_amount);
			KnUtil.setDataRowData(_des_row, "in_additional_shop_order_fee", _src_obj.in_additional_shop_order_fee);
			KnUtil.setDataRowData(_des_row, "shop_order_fee", _src_obj.shop_order_fee);
			KnUtil.setDataRowData(_des_row, "shop_cost_company_take_amount", _src_obj.shop_cost_company_take_amount);
			KnUtil.setDataRowData(_des_row, "calculate_info_flag", _src_obj.calculate_info_flag);
		}

		/// <summary>
		/// Copies every field from another quote; _obj must be non-null. Strings are shared by
		/// reference, which is harmless because .NET strings are immutable.
		/// </summary>
		public void setObj(ObjShopOrderDeliveryCost _obj)
		{
			delivery_cost = _obj.delivery_cost;
			delivery_cost_tax_amount = _obj.delivery_cost_tax_amount;
			delivery_distance = _obj.delivery_distance;
			delivery_ratio_distance = _obj.delivery_ratio_distance;
			cost_info_message = _obj.cost_info_message;

			in_additional_cost_amount = _obj.in_additional_cost_amount;
			in_additional_cost_memo = _obj.in_additional_cost_memo;
			in_additional_company_support_amount = _obj.in_additional_company_support_amount;
			in_additional_shop_order_fee = _obj.in_additional_shop_order_fee;

			shop_order_fee = _obj.shop_order_fee;
			shop_cost_company_take_amount = _obj.shop_cost_company_take_amount;
			calculate_info_flag = _obj.calculate_info_flag;
		}

		/// <summary>
		/// A null row is ignored and the fields stay as they were. All reads run inside one try in
		/// declaration order. If one throws, the earlier fields already hold the row's values and
		/// the later ones keep their previous values. The exception only goes to
		/// AppCore.detectException and is not rethrown, so callers never see it.
		/// </summary>
		public void setObj(DataRow _dr)
		{
			if (null == _dr) return;
			try
			{
				delivery_cost = KnUtil.getDataRowInt32(_dr, "delivery_cost");
				delivery_cost_tax_amount = KnUtil.getDataRowInt32(_dr, "delivery_cost_tax_amount");
				delivery_distance = KnUtil.getDataRowInt32(_dr, "delivery_distance");
				delivery_ratio_distance = KnUtil.getDataRowInt32(_dr, "delivery_ratio_distance");
				cost_info_message = KnUtil.getDataRowString(_dr, "cost_info_message");

				in_additional_cost_amount = KnUtil.getDataRowInt32(_dr, "in_additional_cost_amount");
				in_additional_cost_memo = KnUtil.getDataRowString(_dr, "in_additional_cost_memo");
				in_additional_company_support_amount = KnUtil.getDataRowInt32(_dr, "in_additional_company_support_amount");
				in_additional_shop_order_fee = KnUtil.getDataRowInt32(_dr, "in_additional_shop_order_fee");

				shop_order_fee = KnUtil.getDataRowInt32(_dr, "shop_order_fee");
				shop_cost_company_take_amount = KnUtil.getDataRowInt32(_dr, "shop_cost_company_take_amount");
				calculate_info_flag = KnUtil.getDataRowInt32(_dr, "calculate_info_flag");
			}
			catch (Exception ex)
			{
				AppCore.detectException(ex.Message);
			}
		}

		/// <summary>
		/// Quotes a delivery from the departure and arrival positions, the arrival's four level
		/// codes and text details, and a distance supplied by the caller. _flags is sent as the
		/// calculate-info flag. The result fields come from the procedure's first row.
		/// </summary>
		public bool loadDeliveryCostFromDB(
			int _shop_id
			, int _customer_cost
			, double _dpt_locate_crypt_x
			, double _dpt_locate_crypt_y
			, double _arv_locate_crypt_x
			, double _arv_locate_crypt_y
			, int _arv_locate_level_0_code
			, int _arv_locate_level_1_code
			, int _arv_locate_level_2_code
			, int _arv_locate_level_3_code
			, string _arv_locate_name
			, string _arv_locate_address
			, string _arv_locate_alternative_address
			, string _arv_locate_memo
			, int _delivery_distance
			, int _flags)
		{
			// Reset before querying. If openDB fails or no row comes back, the object holds zeros
			// and empty strings while the method still returns true.
			initObj();
			try
			{
				using (Model.ModelDBServer.MyDbConnection conn = Model.ModelDBServer.getConnection())
				{
					if (conn.openDB())
					{
						conn.addParameter("@_login_key", AppMain.AppCore.Instance.getLoginUserLoginKey());
						conn.addParameter("@_customer_cost", _customer_cost);
						conn.addParameter("@_shop_id", _shop_id);

						conn.addParameter("@_dpt_locate_crypt_x", _dpt_locate_crypt_x);
						conn.addParameter("@_dpt_locate_crypt_y", _dpt_locate_crypt_y);
						conn.addParameter("@_arv_locate_crypt_x", _arv_locate_crypt_x);
						conn.addParameter("@_arv_locate_crypt_y", _arv_locate_crypt_y);
						conn.addParameter("@_arv_locate_level_0_code", _arv_locate_level_0_code);
						conn.addParameter("@_arv_locate_level_1_code", _arv_locate_level_1_code);
						conn.addParameter("@_arv_locate_level_2_code", _arv_locate_level_2_code);
						conn.addParameter("@_arv_locate_level_3_code", _arv_locate_level_3_code);
						conn.addParameter("@_arv_locate_name", _arv_locate_name);
						conn.addParameter("@_arv_locate_address", _arv_locate_address);
						conn.addParameter("@_arv_locate_alternative_address", _arv_locate_alternative_address);
						conn.addParameter("@_arv_locate_memo", _arv_locate_memo);
						conn.addParameter("@_delivery_distance", _delivery_distance);
						conn.addParameter("@_calculate_info_flag", _flags);

						DataTable dt = conn.execDatatableProcedure("ccp_Shop_OrderDeliveryCostGet4");
						// Only the first row is used; any further rows are ignored.
						if (null != dt && 0 < dt.Rows.Count)
							setObj(dt.Rows[0]);
					}
				}
			}
			catch (Exception ex)
			{
				AppCore.detectException(ex.Message);
				// This is the only false return. A failing column read inside setObj(DataRow) is
				// handled there and does not reach this catch.
				return false;
			}
			return true;
		}

		/// <summary>
		/// Quotes a delivery with several stops from the number of route points and the total
		/// distance. Reset, first-row and return-value rules are the same as in
		/// loadDeliveryCostFromDB.
		/// </summary>
		public bool loadDeliveryRouteCostFromDB(int _shop_id, int _customer_cost
			, int _delivery_route_count, int _delivery_distance)
		{
			initObj();
			try
			{
				using (Model.ModelDBServer.MyDbConnection conn = Model.ModelDBServer.getConnection())
				{
					if (conn.openDB())
					{
						conn.addParameter("@_login_key", AppMain.AppCore.Instance.getLoginUserLoginKey());
						conn.addParameter("@_shop_id", _shop_id);
						conn.addParameter("@_customer_cost", _customer_cost);
						conn.addParameter("@_delivery_route_count", _delivery_route_count);
						conn.addParameter("@_delivery_distance", _delivery_distance);

						DataTable dt = conn.execDatatableProcedure("ccp_Shop_OrderDeliveryRouteCostGet2");
						if (null != dt && 0 < dt.Rows.Count)
							setObj(dt.Rows[0]);
					}
				}
			}
			catch (Exception ex)
			{
				AppCore.detectException(ex.Message);
				return false;
			}
			return true;
		}

		/// <summary>
		/// Quotes a delivery to a one-click location given by its name; selFlags is sent as the
		/// calculate-info flag. Reset, first-row and return-value rules match the other two
		/// loaders.
		/// </summary>
		public bool LoadOneclickLocateOrderDeliveryCostFromDB(int shopId, int customerCost
			, string oneclickLocateName, int selFlags)
		{
			initObj();
			try
			{
				using (Model.ModelDBServer.MyDbConnection conn = Model.ModelDBServer.getConnection())
				{
					if (conn.openDB())
					{
						conn.addParameter("@_login_key", AppMain.AppCore.Instance.getLoginUserLoginKey());
						conn.addParameter("@_shop_id", shopId);
						conn.addParameter("@_customer_cost", customerCost);
						conn.addParameter("@_oneclick_locate_name", oneclickLocateName);
						conn.addParameter("@_calculate_info_flag", selFlags);

						DataTable dt = conn.execDatatableProcedure("ccp_Shop_OneclickLocateOrderDeliveryCostGet3");
						if (null != dt && 0 < dt.Rows.Count)
							setObj(dt.Rows[0]);
					}
				}
			}
			catch (Exception ex)
			{
				AppCore.detectException(ex.Message);
				return false;
			}
			return true;
		}
	}
}
