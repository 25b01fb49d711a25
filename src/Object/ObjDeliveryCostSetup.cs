/*
 * Holds one delivery cost configuration and reads or writes it for a company, a shop or a shop
 * management group through stored procedures. The configuration is a distance rate, a cost type
 * code, a bit field of options and a set of section cost amounts. Each load zeroes the fields with
 * InitObj, runs the owner's load procedure and copies the first returned row through
 * SetObj(DataRow). Each save sends the fields plus the logged-in user's login key as procedure
 * parameters and wraps the returned table in an ObjProcedureResult. The company save leaves out
 * is_use_company_delivery_cost_setup. Single option bits in delivery_cost_config_flag are read and
 * changed through GetDeliveryCostConfigFlag and SetDeliveryCostConfigFlag.
 */
using System;
using System.Linq;
using System.Data;

using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;

namespace TelsaVan.CompanyUserPc.Object
{
    public class ObjDeliveryCostSetup
    {
        /// <summary>
        /// Bit values combined in delivery_cost_config_flag. Each member uses its own bit, so both
        /// can be set at once, giving the value 3.
        /// </summary>
        public enum DELIVERY_COST_CONFIG_FLAG
        {
                                                             // 개별 지점설정
            THIS_SHOP_EXCEPT_ADDITIONAL_COST = 0x00000001,
            THIS_SHOP_EXCEPT_ADDITIONAL_EXTRA_COST = 0x00000002,
        }

        /// <summary>
        /// Each field is listed by hand in InitObj, both SetObj overloads and the save methods. A
        /// new field has to be added in each of them to be reset, copied, loaded and saved.
        /// </summary>
        public int is_use_company_delivery_cost_setup;//매장이 본사와 같은 설정을 쓰도록 대행한 경우
        /// <summary>
        /// Read from the row as a double, while every other field is read as Int32.
        /// </summary>
        public double distance_rate;
        public int delivery_cost_type_cd;
        /// <summary>
        /// Bit field built from DELIVERY_COST_CONFIG_FLAG values. Change it through
        /// SetDeliveryCostConfigFlag to alter one bit without disturbing the others.
        /// </summary>
        public int delivery_cost_config_flag;
        public int section_cost_basic_cost;
        public int section_cost_basic_distance;
        public int section_cost_distance_over_unit;
        public int section_cost_distance_over_cost;
        public int section_cost_additional_cost;
        public int section_cost_additional_cost_measure;
        public int section_cost_minimum_cost;
        public int section_cost_maximum_cost;
        public int additional_company_support_amount;
        public int additional_cost_by_alcohol;

        /// <summary>
        /// Sets every field back to zero. Each load method calls this first, so a load that returns
        /// no row or cannot open the connection leaves an all-zero configuration.
        /// </summary>
        public void InitObj()
        {
            is_use_company_delivery_cost_setup = 0;
            distance_rate = 0;
            delivery_cost_type_cd = 0;
            delivery_cost_config_flag = 0;
            section_cost_basic_cost = 0;
            section_cost_basic_distance = 0;
            section_cost_distance_over_unit = 0;
            section_cost_distance_over_cost = 0;
            section_cost_additional_cost = 0;
            section_cost_additional_cost_measure = 0;
            section_cost_minimum_cost = 0;
            section_cost_maximum_cost = 0;
            additional_company_support_amount = 0;
        additional_cost_by_alcohol = 0;
        }

        /// <summary>
        /// Copies all fourteen fields from another instance. Every field is an int or a double, so
        /// the two objects hold equal values but stay independent afterwards.
        /// </summary>
        public void SetObj(ObjDeliveryCostSetup obj)
        {
            is_use_company_delivery_cost_setup = obj.is_use_company_delivery_cost_setup;
            distance_rate = obj.distance_rate;
            delivery_cost_type_cd = obj.delivery_cost_type_cd;
            delivery_cost_config_flag = obj.delivery_cost_config_flag;
            section_cost_basic_cost = obj.section_cost_basic_cost;
            section_cost_basic_distance = obj.section_cost_basic_distance;
            section_cost_distance_over_unit = obj.section_cost_distance_over_unit;
            section_cost_distance_over_cost = obj.section_cost_distance_over_cost;
            section_cost_additional_cost = obj.section_cost_additional_cost;
            section_cost_additional_cost_measure = obj.section_cost_additional_cost_measure;
            section_cost_minimum_cost = obj.section_cost_minimum_cost;
            section_cost_maximum_cost = obj.section_cost_maximum_cost;
            additional_company_support_amount = obj.additional_company_support_amount;
            additional_cost_by_alcohol = obj.additional_cost_by_alcohol;
        }

        public void SetObj(DataRow dr)
        {
            // A null row leaves the current values unchanged instead of zeroing them.
            if (dr == null)
                return;

            // All fields are read inside one try. If a read throws partway, the fields before it
            // already hold the row's values and the rest keep what they had; the exception is only
            // logged.
            try
            {
                is_use_company_delivery_cost_setup = KnUtil.getDataRowInt32(dr, "is_use_company_delivery_cost_setup");
                distance_rate = KnUtil.getDataRowDouble(dr, "distance_rate");
                delivery_cost_type_cd = KnUtil.getDataRowInt32(dr, "delivery_cost_type_cd");
                delivery_cost_config_flag = KnUtil.getDataRowInt32(dr, "delivery_cost_config_flag");
                section_cost_basic_cost = KnUtil.getDataRowInt32(dr, "section_cost_basic_cost");
                section_cost_basic_distance = KnUtil.getDataRowInt32(dr, "section_cost_basic_distance");
                section_cost_distance_over_unit = KnUtil.getDataRowInt32(dr, "section_cost_distance_over_unit");
                section_cost_distance_over_cost = KnUtil.getDataRowInt32(dr, "section_cost_distance_over_cost");
                section_cost_additional_cost = KnUtil.getDataRowInt32(dr, "section_cost_additional_cost");
                section_cost_additional_cost_measure = KnUtil.getDataRowInt32(dr, "section_cost_additional_cost_measure");
                section_cost_minimum_cost = KnUtil.getDataRowInt32(dr, "section_cost_minimum_cost");
                section_cost_maximum_cost = KnUtil.getDataRowInt32(dr, "section_cost_maximum_cost");
                additional_company_support_amount = KnUtil.getDataRowInt32(dr, "additional_company_support_amount");
                additional_cost_by_alcohol = KnUtil.getDataRowInt32(dr, "additional_cost_by_alcohol");
            }
            catch (Exception exp) { AppMain.AppCore.detectException(exp.Message); }
        }


        /// <summary>
        /// Sends this configuration for a company, without is_use_company_delivery_cost_setup,
        /// unlike the shop and group saves. The result object is returned as constructed here when
        /// the connection does not open or an exception is thrown, so callers get a result rather
        /// than an exception.
        /// </summary>
        public ObjProcedureResult SaveCompanyDeliveryCostSetupToDB(int companyId)
        {
            ObjProcedureResult procResult = new ObjProcedureResult(0, 0, "");
            try
            {
                // The using block disposes the connection on every path, including when openDB
                // returns false or a call inside throws.
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        // Every load and save call passes the current login key together with the
                        // owner id.
                        conn.addParameter("@_login_key", AppMain.AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_company_id", companyId);
                        conn.addParameter("@_distance_rate", distance_rate);
                        conn.addParameter("@_delivery_cost_type_cd", delivery_cost_type_cd);
                        conn.addParameter("@_delivery_cost_config_flag", delivery_cost_config_flag);
                        conn.addParameter("@_section_cost_basic_cost", section_cost_basic_cost);
                        conn.addParameter("@_section_cost_basic_distance", section_cost_basic_distance);
                        conn.addParameter("@_section_cost_distance_over_unit", section_cost_distance_over_unit);
                        conn.addParameter("@_section_cost_distance_over_cost", section_cost_distance_over_cost);
                        conn.addParameter("@_section_cost_additional_cost", section_cost_additional_cost);
                        conn.addParameter("@_section_cost_additional_cost_measure", section_cost_additional_cost_measure);
                        conn.addParameter("@_section_cost_minimum_cost", section_cost_minimum_cost);
                        conn.addParameter("@_section_cost_maximum_cost", section_cost_maximum_cost);
                        conn.addParameter("@_additional_company_support_amount", additional_company_support_amount);
                        conn.addParameter("@_additional_cost_by_alcohol", additional_cost_by_alcohol);

                        DataTable dt = conn.execDatatableProcedure("ccp_CompanyDeliveryCostSetup_ObjSave6");
                        // setResult fills procResult from the returned table, and the caller reads
                        // that result to learn how the procedure answered.
                        procResult.setResult(dt);
                    }
                }
            }
            catch (Exception exp)
            {
                AppMain.AppCore.detectException(exp.Message);
            }

            return procResult;
        }

        /// <summary>
        /// Returns false only when an exception escapes. A connection that does not open or an
        /// empty result still returns true, with all fields zero. The default id of 0 is passed to
        /// the procedure unchanged.
        /// </summary>
        public bool LoadCompanyCostSetupFromDB(int companyId = 0)
        {
            InitObj();
            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("@_login_key", AppMain.AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_company_id", companyId);

                        DataTable dt = conn.execDatatableProcedure("ccp_CompanyDeliveryCostSetup_ObjLoad");
                        // Only the first row is used, and any further rows are ignored.
                        if (dt != null && 0 < dt.Rows.Count)
                        {
                            // SetObj(DataRow) catches and logs its own exceptions, so a bad column
                            // does not make this method return false.
                            SetObj(dt.Rows[0]);
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                AppMain.AppCore.detectException(exp.Message);
                return false;
            }
            return true;
        }



        /// <summary>
        /// Saves for a shop with the same parameters as the company save plus
        /// is_use_company_delivery_cost_setup, keyed by shop id.
        /// </summary>
        public ObjProcedureResult SaveShopDeliveryCostSetupToDB(int shopId)
        {
            ObjProcedureResult procResult = new ObjProcedureResult(0, 0, "");
            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("@_login_key", AppMain.AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_shop_id", shopId);
                        conn.addParameter("@_is_use_company_delivery_cost_setup", is_use_company_delivery_cost_setup);
                        conn.addParameter("@_distance_rate", distance_rate);
                        conn.addParameter("@_delivery_cost_type_cd", delivery_cost_type_cd);
                        conn.addParameter("@_delivery_cost_config_flag", delivery_cost_config_flag);
                        conn.addParameter("@_section_cost_basic_cost", section_cost_basic_cost);
                        conn.addParameter("@_section_cost_basic_distance", section_cost_basic_distance);
                        conn.addParameter("@_section_cost_distance_over_unit", section_cost_distance_over_unit);
                        conn.addParameter("@_section_cost_distance_over_cost", section_cost_distance_over_cost);
                        conn.addParameter("@_section_cost_additional_cost", section_cost_additional_cost);
                        conn.addParameter("@_section_cost_additional_cost_measure", section_cost_additional_cost_measure);
                        conn.addParameter("@_section_cost_minimum_cost", section_cost_minimum_cost);
                        conn.addParameter("@_section_cost_maximum_cost", section_cost_maximum_cost);
                        conn.addParameter("@_additional_company_support_amount", additional_company_support_amount);
                        conn.addParameter("@_additional_cost_by_alcohol", additional_cost_by_alcohol);

                        DataTable dt = conn.execDatatableProcedure("ccp_ShopDeliveryCostSetup_ObjSave6");
                        procResult.setResult(dt);
                    }
                }
            }
            catch (Exception exp)
            {
                AppMain.AppCore.detectException(exp.Message);
            }

            return procResult;
        }

        /// <summary>
        /// Follows the same load rules as the company version: fields are zeroed first, only the
        /// first row is used, and false is returned only on an exception.
        /// </summary>
        public bool LoadShopCostSetupFromDB(int shopId = 0)
        {
            InitObj();
            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("@_login_key", AppMain.AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_shop_id", shopId);

                        DataTable dt = conn.execDatatableProcedure("ccp_ShopDeliveryCostSetup_ObjLoad");
                        if (dt != null && 0 < dt.Rows.Count)
                        {
                            SetObj(dt.Rows[0]);
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                AppMain.AppCore.detectException(exp.Message);
                return false;
            }
            return true;
        }



        /// <summary>
        /// Saves for a group, sending the same parameters as the shop save with the group id in
        /// place of the shop id.
        /// </summary>
        public ObjProcedureResult SaveShopManagementGroupDeliveryCostSetupToDB(int groupId)
        {
            ObjProcedureResult procResult = new ObjProcedureResult(0, 0, "");
            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("@_login_key", AppMain.AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_group_id", groupId);
                        conn.addParameter("@_is_use_company_delivery_cost_setup", is_use_company_delivery_cost_setup);
                        conn.addParameter("@_distance_rate", distance_rate);
                        conn.addParameter("@_delivery_cost_type_cd", delivery_cost_type_cd);
                        conn.addParameter("@_delivery_cost_config_flag", delivery_cost_config_flag);
                        conn.addParameter("@_section_cost_basic_cost", section_cost_basic_cost);
                        conn.addParameter("@_section_cost_basic_distance", section_cost_basic_distance);
                        conn.addParameter("@_section_cost_distance_over_unit", section_cost_distance_over_unit);
                        conn.addParameter("@_section_cost_distance_over_cost", section_cost_distance_over_cost);
                        conn.addParameter("@_section_cost_additional_cost", section_cost_additional_cost);
                        conn.addParameter("@_section_cost_additional_cost_measure", section_cost_additional_cost_measure);
                        conn.addParameter("@_section_cost_minimum_cost", section_cost_minimum_cost);
                        conn.addParameter("@_section_cost_maximum_cost", section_cost_maximum_cost);
                        conn.addParameter("@_additional_company_support_amount", additional_company_support_amount);
                        conn.addParameter("@_additional_cost_by_alcohol", additional_cost_by_alcohol);

                        DataTable dt = conn.execDatatableProcedure("ccp_ShopManagementGroupDeliveryCostSetup_ObjSave6");
                        procResult.setResult(dt);
                    }
                }
            }
            catch (Exception exp)
            {
                AppMain.AppCore.detectException(exp.Message);
            }

            return procResult;
        }

        /// <summary>
        /// Follows the same load rules, keyed by group id through the group load procedure.
        /// </summary>
        public bool LoadShopManagementGroupCostSetupFromDB(int groupId = 0)
        {
            InitObj();
            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("@_login_key", AppMain.AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_group_id", groupId);

                        DataTable dt = conn.execDatatableProcedure("ccp_ShopManagementGroupDeliveryCostSetup_ObjLoad");
                        if (dt != null && 0 < dt.Rows.Count)
                        {
                            SetObj(dt.Rows[0]);
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                AppMain.AppCore.detectException(exp.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Tests one bit. For example, with delivery_cost_config_flag at 2, asking for
        /// THIS_SHOP_EXCEPT_ADDITIONAL_EXTRA_COST gives 2 &amp; 2 = 2 and returns true. Asking for
        /// THIS_SHOP_EXCEPT_ADDITIONAL_COST gives 2 &amp; 1 = 0 and returns false.
        /// </summary>
        public bool GetDeliveryCostConfigFlag(DELIVERY_COST_CONFIG_FLAG flag)
        {
            if (0 < (delivery_cost_config_flag & (int)flag))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Sets or clears one bit and leaves the others. Starting from 0, setting
        /// THIS_SHOP_EXCEPT_ADDITIONAL_COST gives 1, then setting
        /// THIS_SHOP_EXCEPT_ADDITIONAL_EXTRA_COST gives 3, and clearing the first one gives 2.
        /// </summary>
        public void SetDeliveryCostConfigFlag(DELIVERY_COST_CONFIG_FLAG flag, bool isSet)
        {
            if (isSet)
            {
                // OR adds the bit, so setting a bit that is already set leaves the value
                // unchanged.
                delivery_cost_config_flag |= (int)flag;
            }
            else
            {
                // AND with the complement of the bit removes only that bit, so clearing a bit that
                // is not set leaves the value unchanged.
                delivery_cost_config_flag &= ~((int)flag);
            }
        }
    }
}
