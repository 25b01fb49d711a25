/*
 * Holds one shop's management-fee setting: a fee type code, a daily fee and its daily order cap, a
 * start date, a monthly deduction day and a registration time. The shop id is the key for both
 * loadFromDB and saveToDB. When no row comes back, the load keeps default values but adopts the
 * requested shop id, so a following saveToDB targets that shop even if it had no stored setting.
 * Copies from a DataRow or another instance go through setObj, and caught database exceptions are
 * reported through AppCore.detectException.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Lanlabex.Utility;

using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;

namespace TelsaVan.CompanyUserPc.Object
{
    class ObjShopManagementFeeSetting
    {
        /// <summary>
        /// Values are explicit (0, 1, 2); management_fee_type_cd is a plain int, so moving between
        /// it and this enum is a cast.
        /// </summary>
        public enum MANAGEMENT_FEE_TYPE    {
            NONE = 0,
            MONTHLY = 1,
            DAILY = 2,
        }

        public int shop_id;
        /// <summary>
        /// Int code rather than the enum type; setObj and saveToDB move it as an int.
        /// </summary>
        public int management_fee_type_cd;
        public int daily_fee_amount;
        public int daily_fee_daily_max_order_count;
        public DateTime start_datetime;
        public int monthly_deduct_day;
        public DateTime reg_datetime;

        public ObjShopManagementFeeSetting()
        {
            initObj();
        }

        public void initObj()
        {
            shop_id = 0;
            management_fee_type_cd = 0;
            daily_fee_amount = 0;
            daily_fee_daily_max_order_count = 0;
            // Uses the current time rather than MinValue, so a new or not-found setting starts at
            // the present moment, which saveToDB reduces to its date.
            start_datetime = DateTime.Now;
            monthly_deduct_day = 0;
            reg_datetime = DateTime.MinValue;
        }

        public void setObj(ObjShopManagementFeeSetting _obj)
        {
            this.shop_id = _obj.shop_id;
            this.management_fee_type_cd = _obj.management_fee_type_cd;
            this.daily_fee_amount = _obj.daily_fee_amount;
            this.daily_fee_daily_max_order_count = _obj.daily_fee_daily_max_order_count;
            this.start_datetime = _obj.start_datetime;
            this.monthly_deduct_day = _obj.monthly_deduct_day;
            this.reg_datetime = _obj.reg_datetime;
        }

        public void setObj(DataRow _dr)
        {
            if (_dr == null) return;
            this.shop_id = KnUtil.getDataRowInt32(_dr, "shop_id");
            this.management_fee_type_cd = KnUtil.getDataRowInt32(_dr, "management_fee_type_cd");
            this.daily_fee_amount = KnUtil.getDataRowInt32(_dr, "daily_fee_amount");
            this.daily_fee_daily_max_order_count = KnUtil.getDataRowInt32(_dr, "daily_fee_daily_max_order_count");
            this.start_datetime = KnUtil.getDataRowDateTime(_dr, "start_datetime");
            this.monthly_deduct_day = KnUtil.getDataRowInt32(_dr, "monthly_deduct_day");
            this.reg_datetime = KnUtil.getDataRowDateTime(_dr, "reg_datetime");
        }

        public ObjProcedureResult saveToDB()
        {
            // Remains (0, 0, "") if openDB returns false or an exception is caught.
            ObjProcedureResult objProcRst = new ObjProcedureResult(0, 0, "");
            
            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB() == true)
                    {
                        //콜 파라메터 설정
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_shop_id", shop_id);
                        conn.addParameter("@_management_fee_type_cd", management_fee_type_cd);
                        conn.addParameter("@_daily_fee_amount", daily_fee_amount);
                        conn.addParameter("@_daily_fee_daily_max_order_count", daily_fee_daily_max_order_count);
                        // reg_datetime is never sent; it only comes from a loaded row.
                        conn.addParameter("@_monthly_deduct_day", monthly_deduct_day);
                        // Sent as a yyyy-MM-dd string, so the time of day is dropped; an instance
                        // started at 3 p.m. saves only its date.
                        conn.addParameter("@_start_datetime", start_datetime.ToString("yyyy-MM-dd"));

                        //콜 프로시저
                        DataTable dt = conn.execDatatableProcedure("ccp_Shop_ManagementFeeSetting_ObjSave2");

                        // 결과
                        objProcRst.setResult(dt);
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message);
            }

            return objProcRst;
        }

        public bool loadFromDB(int _obj_id)
        {
            initObj();
            // Ids of zero or less return false right after initObj, without a database call.
            if (_obj_id <= 0) return false;

            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB() == true)
                    {
                        //콜 파라메터 설정
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        // _obj_id is a shop id and is sent as @_shop_id.
                        conn.addParameter("@_shop_id", _obj_id);

                        //콜 프로시저
                        DataTable dt = conn.execDatatableProcedure("ccp_Shop_ManagementFeeSetting_ObjLoad");
                        if (dt != null && 0 < dt.Rows.Count)
                        {
                            setObj(dt.Rows[0]);
                        }
                        else
                        {
                            // No row: keep the initObj defaults but adopt the requested id. For
                            // example, loadFromDB(7) then returns true, and a later saveToDB
                            // writes type 0 and the current date for shop 7.
                            shop_id = _obj_id;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message);
            }

            // False for ids of zero or less, a false openDB, or an exception before shop_id was
            // set.
            return (0 < shop_id);
        }
    }
}
