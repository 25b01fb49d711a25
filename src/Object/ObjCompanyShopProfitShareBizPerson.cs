/*
 * Holds one shop's profit-share settings for a business person: four fee categories, each stored
 * as an amount paired with an integer measure type, plus the person's type code, id and name. An
 * object is filled by copying another instance, by reading a DataRow through the KnUtil column
 * readers, or by loadFromDB, which runs a load procedure keyed by shop id and maps the first
 * returned row. saveToDB sends every setting under a shop id chosen by the caller and returns the
 * procedure result. Database exceptions go to AppCore.detectException instead of propagating.
 */
using System;
using System.Data;
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.AppMain;


namespace TelsaVan.CompanyUserPc.Object
{
    public class ObjCompanyShopProfitShareBizPerson
    {
        /// <summary>
        /// Doubles as the loaded marker: loadFromDB reports success only when this is positive
        /// after the read.
        /// </summary>
        public int shop_id;
        /// <summary>
        /// Each amount is paired with the measure_type field that follows it; the type codes are
        /// passed through as plain integers and are not interpreted here.
        /// </summary>
        public int profit_share_shop_order_fee_amount;
        public int profit_share_shop_order_fee_measure_type;
        public int profit_share_shop_management_fee_amount;
        public int profit_share_shop_management_fee_measure_type;
        public int profit_share_driver_order_fee_amount;
        public int profit_share_driver_order_fee_measure_type;
        public int profit_share_shop_cost_company_take_amount;
        public int profit_share_shop_cost_company_take_measure_type;
		public string profit_share_biz_person_type_cd;
        public int profit_share_biz_person_id;
        public string profit_share_biz_person_name;


        /// <summary>
        /// Starts with zeros and empty strings, so no string field is null.
        /// </summary>
        public ObjCompanyShopProfitShareBizPerson()
        {
            initObj();
        }

        /// <summary>
        /// Copy constructor; the source must be non-null because setObj reads its fields directly.
        /// </summary>
        public ObjCompanyShopProfitShareBizPerson(ObjCompanyShopProfitShareBizPerson _obj)
        {
            setObj(_obj);
        }

        public void initObj()
        {
            shop_id = 0;
            profit_share_shop_order_fee_amount = 0;
            profit_share_shop_order_fee_measure_type = 0;
            profit_share_shop_management_fee_amount = 0;
            profit_share_shop_management_fee_measure_type = 0;
            profit_share_driver_order_fee_amount = 0;
            profit_share_driver_order_fee_measure_type = 0;
            profit_share_shop_cost_company_take_amount = 0;
            profit_share_shop_cost_company_take_measure_type = 0;
            profit_share_biz_person_type_cd = "";
            profit_share_biz_person_id = 0;
            profit_share_biz_person_name = "";
        }

        /// <summary>
        /// Overwrites every field from _obj, shop_id included.
        /// </summary>
        public void setObj(ObjCompanyShopProfitShareBizPerson _obj)
        {
            shop_id = _obj.shop_id;
            profit_share_shop_order_fee_amount = _obj.profit_share_shop_order_fee_amount;
            profit_share_shop_order_fee_measure_type = _obj.profit_share_shop_order_fee_measure_type;
            profit_share_shop_management_fee_amount = _obj.profit_share_shop_management_fee_amount;
            profit_share_shop_management_fee_measure_type = _obj.profit_share_shop_management_fee_measure_type;
            profit_share_driver_order_fee_amount = _obj.profit_share_driver_order_fee_amount;
            profit_share_driver_order_fee_measure_type = _obj.profit_share_driver_order_fee_measure_type;
            profit_share_shop_cost_company_take_amount = _obj.profit_share_shop_cost_company_take_amount;
            profit_share_shop_cost_company_take_measure_type = _obj.profit_share_shop_cost_company_take_measure_type;
            profit_share_biz_person_type_cd = _obj.profit_share_biz_person_type_cd;
            profit_share_biz_person_id = _obj.profit_share_biz_person_id;
            profit_share_biz_person_name = _obj.profit_share_biz_person_name;
        }

        public void setObj(DataRow _dr)
        {
            // A null row returns before any assignment, so the current values stay as they were.
            if (_dr == null) return;

            shop_id = KnUtil.getDataRowInt32(_dr, "shop_id");
            profit_share_shop_order_fee_amount = KnUtil.getDataRowInt32(_dr, "profit_share_shop_order_fee_amount");
            profit_share_shop_order_fee_measure_type = KnUtil.getDataRowInt32(_dr, "profit_share_shop_order_fee_measure_type");
            profit_share_shop_management_fee_amount = KnUtil.getDataRowInt32(_dr, "profit_share_shop_management_fee_amount");
            profit_share_shop_management_fee_measure_type = KnUtil.getDataRowInt32(_dr, "profit_share_shop_management_fee_measure_type");
            profit_share_driver_order_fee_amount = KnUtil.getDataRowInt32(_dr, "profit_share_driver_order_fee_amount");
            profit_share_driver_order_fee_measure_type = KnUtil.getDataRowInt32(_dr, "profit_share_driver_order_fee_measure_type");
            profit_share_shop_cost_company_take_amount = KnUtil.getDataRowInt32(_dr, "profit_share_shop_cost_company_take_amount");
            profit_share_shop_cost_company_take_measure_type = KnUtil.getDataRowInt32(_dr, "profit_share_shop_cost_company_take_measure_type");
            profit_share_biz_person_type_cd = KnUtil.getDataRowString(_dr, "profit_share_biz_person_type_cd");
            profit_share_biz_person_id = KnUtil.getDataRowInt32(_dr, "profit_share_biz_person_id");
            profit_share_biz_person_name = KnUtil.getDataRowString(_dr, "profit_share_biz_person_name");
        }

        /// <summary>
        /// The shop key comes from _shop_id, not from this.shop_id, so an object loaded for one
        /// shop can be saved under another; the shop_id field itself is never sent.
        /// </summary>
        public ObjProcedureResult saveToDB(int _shop_id)
        {
            // Returned unchanged if the connection does not open or an exception is caught.
            var result = new ObjProcedureResult(0, 0, "");

            try
            {
                using (var dbCon = ModelDBServer.getConnection())
                {
                    if (dbCon.openDB())
                    {
                        dbCon.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        dbCon.addParameter("@_shop_id", _shop_id);
                        dbCon.addParameter("@_profit_share_shop_order_fee_amount", this.profit_share_shop_order_fee_amount);
                        dbCon.addParameter("@_profit_share_shop_order_fee_measure_type", this.profit_share_shop_order_fee_measure_type);
                        dbCon.addParameter("@_profit_share_shop_management_fee_amount", this.profit_share_shop_management_fee_amount);
                        dbCon.addParameter("@_profit_share_shop_management_fee_measure_type", this.profit_share_shop_management_fee_measure_type);
                        dbCon.addParameter("@_profit_share_driver_order_fee_amount", this.profit_share_driver_order_fee_amount);
                        dbCon.addParameter("@_profit_share_driver_order_fee_measure_type", this.profit_share_driver_order_fee_measure_type);
                        dbCon.addParameter("@_profit_share_shop_cost_company_take_amount", this.profit_share_shop_cost_company_take_amount);
                        dbCon.addParameter("@_profit_share_shop_cost_company_take_measure_type", this.profit_share_shop_cost_company_take_measure_type);
                        dbCon.addParameter("@_profit_share_biz_person_type_cd", this.profit_share_biz_person_type_cd);
                        dbCon.addParameter("@_profit_share_biz_person_id", this.profit_share_biz_person_id);
                        dbCon.addParameter("@_profit_share_biz_person_name", this.profit_share_biz_person_name);
                        DataTable dt = dbCon.execDatatableProcedure("ccp_CompanyShopProfitShareBizPerson_ObjSave3");
                        result.setResult(dt);
                    }
                }
            }
            catch (Exception e)
            {
                AppCore.detectException(e.Message, false, false);
            }

            return result;

        }

        public bool loadFromDB(int _obj_id)
        {
            // Reset first so fields from an earlier load do not survive when the procedure returns
            // no row.
            this.initObj();

            try
            {
                using (var dbCon = ModelDBServer.getConnection())
                {
                    if (dbCon.openDB())
                    {
                        dbCon.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        dbCon.addParameter("@_shop_id", _obj_id);
                        DataTable dt = dbCon.execDatatableProcedure("ccp_CompanyShopProfitShareBizPerson_ObjLoad");
                        // Only the first row is mapped; any further rows are ignored.
                        if (dt != null && 0 < dt.Rows.Count)
                            this.setObj(dt.Rows[0]);
                    }
                }
            }
            catch (Exception e)
            {
                AppCore.detectException(e.Message, false, false);
            }

            // shop_id comes only from the row, so with no row it stays 0 from initObj; for
            // example, loadFromDB(12) with an empty result returns false.
            return (0 < shop_id);
        }
    }
}
