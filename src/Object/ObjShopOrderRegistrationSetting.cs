/*
 * Holds one shop's order registration settings: fees, limits, payment type, agency and keyphone
 * options, cost-sharing amounts, usage counters and two sets of bit flags. loadFromDB resets the
 * fields, fetches the settings row for one shop and copies it in with setObj(DataRow). Two save
 * methods each send a different subset of the fields to their own stored procedure and pass the
 * returned table to an ObjProcedureResult. shop_id must be set, normally by loadFromDB, before
 * either save, because both send it as the key. The flag helpers set, clear and test single bits
 * in order_registration_flag and shop_cost_company_take_flag.
 */
using System;
using System.Data;
using Lanlabex.Utility;

using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;

namespace TelsaVan.CompanyUserPc.Object
{
	internal class ObjShopOrderRegistrationSetting
	{
		/// <summary>
		/// The values are implicit: CASH_POINT_PAYMENT is 0, CASH_PAYMENT is 1 and
		/// MILEAGE_POINT_PAYMENT is 2.
		/// </summary>
		public enum ORDER_COST_PAY_TYPE
		{
			CASH_POINT_PAYMENT = 0,
			CASH_PAYMENT,
			MILEAGE_POINT_PAYMENT
		};

		/// <summary>
		/// Each value is a single bit combined in order_registration_flag. Change and test them
		/// through setOrderRegistrationFlag and getOrderRegistrationFlag so the other bits stay
		/// untouched.
		/// </summary>
		public enum ORDER_REGISTRATION_FLAG
		{
			ORDER_CANCEL = 0x1,
			SELF_DELIVERY = 0x2,
			ORDER_COUNT_LIMIT = 0x4,
			VAT = 0x8
		};

		/// <summary>
		/// Single-bit values stored together in shop_cost_company_take_flag and handled by
		/// setShopCostCompanyTakeFlag and getShopCostCompanyTakeFlag.
		/// </summary>
		public enum SHOP_COST_COMPANY_TAKE_FLAG
		{
			SHARE_ORDER = 0x1,
			ORDER_ORIGIN_LOCATION = 0x2
		};
		
		/// <summary>
		/// The key for loading and both saves. loadFromDB reports success only when this ends up
		/// greater than zero.
		/// </summary>
		public int shop_id;

		public int card_payment_use;

		public int order_bind_option_flag;
		public int order_bind_discount_cost;

		public int order_registration_use;
		public int order_registration_flag;
		public int order_monthly_max_count;
		public int order_daily_max_count;
		public int order_cost_pay_type_cd;
		public int order_fee_fix_amount;
		public int order_fee_percent_amount;
		public int order_fee_charge_type_cd;
		public int order_fee_charge_start_day;
		public int order_fee_charge_start_order_count;

		public int driver_fee_is_use;
		public int driver_fee_fix_amount;
		public int driver_fee_percent_amount;

		public int shop_cost_company_take_amount;
		public int shop_cost_company_take_amount_measure;

		/// <summary>
		/// After initObj this is DateTime.MinValue until a row is loaded. It is read from the row,
		/// but neither save method sends it.
		/// </summary>
		public DateTime reg_datetime;

		public int agency_order_flag;
		public int agency_order_fee;
		public int agency_order_fee_measure;
		public string agency_order_keyphone_recv_line_num;
		public int keyphone_server_flag;
		public string keyphone_server_ip;
		public string keyphone_server_login_id;

		public int obtain_company_id;
		public int obtain_company_order_fee;
		public int obtain_company_order_recv_fee;

		public int shop_cost_company_support_amount;
		public int shop_cost_refund_amount;
		public int shop_cost_refund_amount_measure;

		/// <summary>
		/// These counters come only from the loaded row; neither save method sends them, and
		/// card_payment_use is not sent either.
		/// </summary>
		public int monthly_use_count;
		public int daily_use_count;

		public int shop_cost_company_take_flag;
		public int shop_cost_company_take_additional_amount;
		public int shop_cost_company_take_additional_amount_measure;

		/// <summary>
		/// Starts with every field at its default, so a new object can be filled or tested without
		/// being loaded first.
		/// </summary>
		public ObjShopOrderRegistrationSetting()
		{
			initObj();
		}

		/// <summary>
		/// Sets all numbers to 0, all strings to empty and reg_datetime to DateTime.MinValue.
		/// loadFromDB calls it first so no value from a previously loaded shop survives.
		/// </summary>
		public void initObj()
		{
			shop_id = 0;

			card_payment_use = 0;

			order_bind_option_flag = 0;
			order_bind_discount_cost = 0;

			order_registration_use = 0;
			order_registration_flag = 0;
			order_monthly_max_count = 0;
			order_daily_max_count = 0;
			order_cost_pay_type_cd = 0;
			order_fee_fix_amount = 0;
			order_fee_percent_amount = 0;
			order_fee_charge_type_cd = 0;
			order_fee_charge_start_day = 0;
			order_fee_charge_start_order_count = 0;

			driver_fee_is_use = 0;
			driver_fee_fix_amount = 0;
			driver_fee_percent_amount = 0;

			shop_cost_company_take_amount = 0;
			shop_cost_company_take_amount_measure = 0;

			reg_datetime = DateTime.MinValue;

			agency_order_flag = 0;
			agency_order_fee = 0;
			agency_order_fee_measure = 0;
			agency_order_keyphone_recv_line_num = "";
			keyphone_server_flag = 0;
			keyphone_server_ip = "";
			keyphone_server_login_id = "";

			obtain_company_id = 0;
			obtain_company_order_fee = 0;
			obtain_company_order_recv_fee = 0;

			shop_cost_company_support_amount = 0;
			shop_cost_refund_amount = 0;
			shop_cost_refund_amount_measure = 0;
			monthly_use_count = 0;
			daily_use_count = 0;

			shop_cost_company_take_flag = 0;
			shop_cost_company_take_additional_amount = 0;
			shop_cost_company_take_additional_amount_measure = 0;
		}

		/// <summary>
		/// Copies every field from _obj, which must be non-null. Strings are shared by reference,
		/// which is harmless because they are immutable.
		/// </summary>
		public void setObj(ObjShopOrderRegistrationSetting _obj)
		{
			shop_id = _obj.shop_id;

			card_payment_use = _obj.card_payment_use;

			order_bind_option_flag = _obj.order_bind_option_flag;
			order_bind_discount_cost = _obj.order_bind_discount_cost;

			order_registration_use = _obj.order_registration_use;
			order_registration_flag = _obj.order_registration_flag;
			order_monthly_max_count = _obj.order_monthly_max_count;
			order_daily_max_count = _obj.order_daily_max_count;
			order_cost_pay_type_cd = _obj.order_cost_pay_type_cd;
			order_fee_fix_amount = _obj.order_fee_fix_amount;
			order_fee_percent_amount = _obj.order_fee_percent_amount;
			order_fee_charge_type_cd = _obj.order_fee_charge_type_cd;
			order_fee_charge_start_day = _obj.order_fee_charge_start_day;
			order_fee_charge_start_order_count = _obj.order_fee_charge_start_order_count;

			driver_fee_is_use = _obj.driver_fee_is_use;
			driver_fee_fix_amount = _obj.driver_fee_fix_amount;
			driver_fee_percent_amount = _obj.driver_fee_percent_amount;

			shop_cost_company_take_amount = _obj.shop_cost_company_take_amount;
			shop_cost_company_take_amount_measure = _obj.shop_cost_company_take_amount_measure;

			reg_datetime = _obj.reg_datetime;

			agency_order_flag = _obj.agency_order_flag;
			agency_order_fee = _obj.agency_order_fee;
			agency_order_fee_measure = _obj.agency_order_fee_measure;
			agency_order_keyphone_recv_line_num = _obj.agency_order_keyphone_recv_line_num;
			keyphone_server_flag = _obj.keyphone_server_flag;
			keyphone_server_ip = _obj.keyphone_server_ip;
			keyphone_server_login_id = _obj.keyphone_server_login_id;

			obtain_company_id = _obj.obtain_company_id;
			obtain_company_order_fee = _obj.obtain_company_order_fee;
			obtain_company_order_recv_fee = _obj.obtain_company_order_recv_fee;

			shop_cost_company_support_amount = _obj.shop_cost_company_support_amount;
			shop_cost_refund_amount = _obj.shop_cost_refund_amount;
			shop_cost_refund_amount_measure = _obj.shop_cost_refund_amount_measure;
			monthly_use_count = _obj.monthly_use_count;
			daily_use_count = _obj.daily_use_count;

			shop_cost_company_take_flag = _obj.shop_cost_company_take_flag;
			shop_cost_company_take_additional_amount = _obj.shop_cost_company_take_additional_amount;
			shop_cost_company_take_additional_amount_measure = _obj.shop_cost_company_take_additional_amount_measure;
		}

		/// <summary>
		/// A null row is ignored. There is no try here, unlike
		/// ObjShopOrderDeliveryCost.setObj(DataRow), so a failing read propagates to the caller. By
		/// then shop_id and any fields read before the failure are already overwritten.
		/// </summary>
		public void setObj(DataRow _dr)
		{
			if (null == _dr) return;

			shop_id = KnUtil.getDataRowInt32(_dr, "shop_id");

			card_payment_use = KnUtil.getDataRowInt32(_dr, "card_payment_use");

			order_bind_option_flag = KnUtil.getDataRowInt32(_dr, "order_bind_option_flag");
			order_bind_discount_cost = KnUtil.getDataRowInt32(_dr, "order_bind_discount_cost");

			order_registration_use = KnUtil.getDataRowInt32(_dr, "order_registration_use");
			order_registration_flag = KnUtil.getDataRowInt32(_dr, "order_registration_flag");
			order_monthly_max_count = KnUtil.getDataRowInt32(_dr, "order_monthly_max_count");
			order_daily_max_count = KnUtil.getDataRowInt32(_dr, "order_daily_max_count");
			order_cost_pay_type_cd = KnUtil.getDataRowInt32(_dr, "order_cost_pay_type_cd");
			order_fee_fix_amount = KnUtil.getDataRowInt32(_dr, "order_fee_fix_amount");
			order_fee_percent_amount = KnUtil.getDataRowInt32(_dr, "order_fee_percent_amount");
			order_fee_charge_type_cd = KnUtil.getDataRowInt32(_dr, "order_fee_charge_type_cd");
			order_fee_charge_start_day = KnUtil.getDataRowInt32(_dr, "order_fee_charge_start_day");
			order_fee_charge_start_order_count = KnUtil.getDataRowInt32(_dr, "order_fee_charge_start_order_count");

			driver_fee_is_use = KnUtil.getDataRowInt32(_dr, "driver_fee_is_use");
			driver_fee_fix_amount = KnUtil.getDataRowInt32(_dr, "driver_fee_fix_amount");
			driver_fee_percent_amount = KnUtil.getDataRowInt32(_dr, "driver_fee_percent_amount");

			shop_cost_company_take_amount = KnUtil.getDataRowInt32(_dr, "shop_cost_company_take_amount");
			shop_cost_company_take_amount_measure = KnUtil.getDataRowInt32(_dr, "shop_cost_company_take_amount_measure");

			reg_datetime = KnUtil.getDataRowDateTime(_dr, "reg_datetime");

			agency_order_flag = KnUtil.getDataRowInt32(_dr, "agency_order_flag");
			agency_order_fee = KnUtil.getDataRowInt32(_dr, "agency_order_fee");
			agency_order_fee_measure = KnUtil.getDataRowInt32(_dr, "agency_order_fee_measure");
			agency_order_keyphone_recv_line_num = KnUtil.getDataRowString(_dr, "agency_order_keyphone_recv_line_num");
			keyphone_server_flag = KnUtil.getDataRowInt32(_dr, "keyphone_server_flag");
			keyphone_server_ip = KnUtil.getDataRowString(_dr, "keyphone_server_ip");
			keyphone_server_login_id = KnUtil.getDataRowString(_dr, "keyphone_server_login_id");

			obtain_company_id = KnUtil.getDataRowInt32(_dr, "obtain_company_id");
			obtain_company_order_fee = KnUtil.getDataRowInt32(_dr, "obtain_company_order_fee");
			obtain_company_order_recv_fee = KnUtil.getDataRowInt32(_dr, "obtain_company_order_recv_fee");

			shop_cost_company_support_amount = KnUtil.getDataRowInt32(_dr, "shop_cost_company_support_amount");
			shop_cost_refund_amount = KnUtil.getDataRowInt32(_dr, "shop_cost_refund_amount");
			shop_cost_refund_amount_measure = KnUtil.getDataRowInt32(_dr, "shop_cost_refund_amount_measure");
			monthly_use_count = KnUtil.getDataRowInt32(_dr, "monthly_use_count");
			daily_use_count = KnUtil.getDataRowInt32(_dr, "daily_use_count");

			shop_cost_company_take_flag = KnUtil.getDataRowInt32(_dr, "shop_cost_company_take_flag");
			shop_cost_company_take_additional_amount = KnUtil.getDataRowInt32(_dr, "shop_cost_company_take_additional_amount");
			shop_cost_company_take_additional_amount_measure = KnUtil.getDataRowInt32(_dr, "shop_cost_company_take_additional_amount_measure");
		}

		/// <summary>
		/// Saves only the order-bind, agency order and keyphone server fields for shop_id; all
		/// other fields are left out of this call. The result built here is updated by setResult
		/// only when the connection opens and the procedure runs. On an exception, the error is
		/// logged and that initial result is returned unchanged.
		/// </summary>
		public ObjProcedureResult saveToDB_ShopObj()
		{
			ObjProcedureResult res = new ObjProcedureResult(0, 0, "");
			try
			{
				using (Model.ModelDBServer.MyDbConnection conn = Model.ModelDBServer.getConnection())
				{
					if (conn.openDB())
					{
						conn.addParameter("@_login_key", AppMain.AppCore.Instance.getLoginUserLoginKey());
						conn.addParameter("@_shop_id", shop_id);

						conn.addParameter("@_order_bind_option_flag", order_bind_option_flag);
						conn.addParameter("@_order_bind_discount_cost", order_bind_discount_cost);

						conn.addParameter("@_agency_order_flag", agency_order_flag);
						conn.addParameter("@_agency_order_fee", agency_order_fee);
						conn.addParameter("@_agency_order_fee_measure", agency_order_fee_measure);
						conn.addParameter("@_agency_order_keyphone_recv_line_num", agency_order_keyphone_recv_line_num);
						conn.addParameter("@_keyphone_server_flag", keyphone_server_flag);
						conn.addParameter("@_keyphone_server_ip", keyphone_server_ip);
						conn.addParameter("@_keyphone_server_login_id", keyphone_server_login_id);

						DataTable dt = conn.execDatatableProcedure("ccp_Shop_OrderRegistrationSetting_RunningOption_ObjSave");
						res.setResult(dt);
					}
				}
			}
			catch (Exception ex)
			{
				AppCore.detectException(ex.Message);
			}
			return res;
		}

		/// <summary>
		/// Saves the registration, order fee, driver fee, obtaining-company, cost-sharing and
		/// refund fields, including shop_cost_company_take_flag, for shop_id. The agency and
		/// keyphone fields are left to saveToDB_ShopObj. Result and exception handling are the same
		/// as in saveToDB_ShopObj.
		/// </summary>
		public ObjProcedureResult saveToDB_ShopOrderRegistration()
		{
			ObjProcedureResult res = new ObjProcedureResult(0, 0, "");
			try
			{
				using (Model.ModelDBServer.MyDbConnection conn = Model.ModelDBServer.getConnection())
				{
					if (conn.openDB())
					{
						conn.addParameter("@_login_key", AppMain.AppCore.Instance.getLoginUserLoginKey());
						conn.addParameter("@_shop_id", shop_id);

						conn.addParameter("@_order_registration_use", order_registration_use);
						conn.addParameter("@_order_registration_flag", order_registration_flag);
						conn.addParameter("@_order_cost_pay_type_cd", order_cost_pay_type_cd);

						conn.addParameter("@_obtain_company_id", obtain_company_id);
						conn.addParameter("@_obtain_company_order_fee", obtain_company_order_fee);
						conn.addParameter("@_obtain_company_order_recv_fee", obtain_company_order_recv_fee);

						conn.addParameter("@_order_monthly_max_count", order_monthly_max_count);
						conn.addParameter("@_order_daily_max_count", order_daily_max_count);
						conn.addParameter("@_order_fee_fix_amount", order_fee_fix_amount);
						conn.addParameter("@_order_fee_percent_amount", order_fee_percent_amount);
						conn.addParameter("@_order_fee_charge_type_cd", order_fee_charge_type_cd);
						conn.addParameter("@_order_fee_charge_start_day", order_fee_charge_start_day);
						conn.addParameter("@_order_fee_charge_start_order_count", order_fee_charge_start_order_count);

						conn.addParameter("@_driver_fee_is_use", driver_fee_is_use);
						conn.addParameter("@_driver_fee_fix_amount", driver_fee_fix_amount);
						conn.addParameter("@_driver_fee_percent_amount", driver_fee_percent_amount);

						conn.addParameter("@_shop_cost_company_take_amount", shop_cost_company_take_amount);
						conn.addParameter("@_shop_cost_company_take_amount_measure", shop_cost_company_take_amount_measure);
						conn.addParameter("@_shop_cost_company_support_amount", shop_cost_company_support_amount);
						conn.addParameter("@_shop_cost_refund_amount", shop_cost_refund_amount);
						conn.addParameter("@_shop_cost_refund_amount_measure", shop_cost_refund_amount_measure);

						conn.addParameter("@_shop_cost_company_take_flag", shop_cost_company_take_flag);
						conn.addParameter("@_shop_cost_company_take_additional_amount", shop_cost_company_take_additional_amount);
						conn.addParameter("@_shop_cost_company_take_additional_amount_measure", shop_cost_company_take_additional_amount_measure);

						DataTable dt = conn.execDatatableProcedure("ccp_Shop_OrderRegistrationSetting_CallSetup_ObjSave10");
						res.setResult(dt);
					}
				}
			}
			catch (Exception ex)
			{
				AppCore.detectException(ex.Message);
			}
			return res;
		}

		/// <summary>
		/// Returns false at once for ids of zero or below, leaving the defaults from initObj.
		/// Otherwise the result depends on shop_id after the query: with a row it comes from the
		/// row, and with no row it is set to _obj_id. For example, loadFromDB(15) for a shop with
		/// no saved settings returns true, with shop_id 15 and every other field at its default.
		/// </summary>
		public bool loadFromDB(int _obj_id)
		{
			initObj();
			if (0 >= _obj_id)
				return false;
			try
			{
				using (Model.ModelDBServer.MyDbConnection conn = Model.ModelDBServer.getConnection())
				{
					if (conn.openDB())
					{
						conn.addParameter("@_login_key", AppMain.AppCore.Instance.getLoginUserLoginKey());
						conn.addParameter("@_shop_id", _obj_id);
						DataTable dt = conn.execDatatableProcedure("ccp_Shop_OrderRegistrationSetting_ObjLoad");
						if (null != dt && 0 < dt.Rows.Count)
						{
							setObj(dt.Rows[0]);
						}
						else
						{
							// Keeps the requested id, so both saves still target this shop when it
							// has no stored settings yet.
							shop_id = _obj_id;
						}
					}
				}
			}
			catch (Exception ex)
			{
				// The return value still follows shop_id. A failure before setObj leaves shop_id
				// at 0 and gives false. A read that fails inside setObj after shop_id was read
				// gives true with a partly filled object.
				AppCore.detectException(ex.Message);
			}
			// If openDB returns false, shop_id stays 0 and the result is false.
			return (0 < shop_id);
		}

		/// <summary>
		/// Sets or clears one bit and leaves the others unchanged. For example, with
		/// order_registration_flag at 0x1, setting VAT gives 0x9, and clearing ORDER_CANCEL then
		/// gives 0x8.
		/// </summary>
		public void setOrderRegistrationFlag(ORDER_REGISTRATION_FLAG _flag, bool _is_set)
		{
			if (_is_set)
				order_registration_flag |= (int)_flag;
			else
				order_registration_flag &= (~(int)_flag);
		}

		/// <summary>
		/// Uses the same bit logic on shop_cost_company_take_flag. Starting from 0, setting
		/// ORDER_ORIGIN_LOCATION gives 0x2, and setting SHARE_ORDER then gives 0x3.
		/// </summary>
		public void setShopCostCompanyTakeFlag(SHOP_COST_COMPANY_TAKE_FLAG _flag, bool _is_set)
		{
			if (_is_set)
				shop_cost_company_take_flag |= (int)_flag;
			else
				shop_cost_company_take_flag &= (~(int)_flag);
		}

		/// <summary>
		/// True when the flag's bit is on. With order_registration_flag at 0x9, VAT (0x8) masks to
		/// 0x8, which is above 0, so it returns true; SELF_DELIVERY (0x2) masks to 0 and returns
		/// false.
		/// </summary>
		public bool getOrderRegistrationFlag(ORDER_REGISTRATION_FLAG _flag)
		{
			if (0 < (order_registration_flag & (int)_flag)) return true;
			return false;
		}

		/// <summary>
		/// Tests one bit of shop_cost_company_take_flag the same way. With a value of 0x2,
		/// ORDER_ORIGIN_LOCATION reads true and SHARE_ORDER reads false.
		/// </summary>
		public bool getShopCostCompanyTakeFlag(SHOP_COST_COMPANY_TAKE_FLAG _flag)
		{
			if (0 < (shop_cost_company_take_flag & (int)_flag)) return true;
			return false;
		}
	}
}
