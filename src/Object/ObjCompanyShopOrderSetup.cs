/*
 * Loads and saves a company's order setup through stored procedures: the additional-cost fields
 * inherited from ObjOrderSetupBase plus the company support amount. company_id is mapped onto the
 * base class's overridden Id, so base-class code that reads Id sees the company key. LoadFromDB
 * resets the object, then fills it from the first returned row or keeps only the requested id.
 * SaveToDB sends the current fields plus three include or clear flags and returns the procedure
 * result. Database exceptions are passed to AppCore.detectException rather than thrown.
 */
using System;
using System.Data;
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;

namespace TelsaVan.CompanyUserPc.Object
{
    class ObjCompanyShopOrderSetup : ObjOrderSetupBase
    {
        protected override int Id { get; set; }
        /// <summary>
        /// Public alias for Id, so both names read and write the same stored value.
        /// </summary>
        public int company_id { get { return Id; } set { Id = value; } }

        protected override void SetObj(DataRow dr)
        {
            // A null row leaves the object untouched, including the base-class fields.
            if (dr == null)
                return;
            
            base.SetObj(dr);
            // Read after the base mapping, so if the base also writes Id, the company_id column
            // decides the final value.
            company_id = KnUtil.getDataRowInt32(dr, "company_id");
        }

        public override ObjProcedureResult SaveToDB(bool isIncludeSub, bool isShopCostSetupClear, bool isGroupCostSetupClear)
        {
            // This default result is returned unchanged when the connection does not open or an
            // exception is caught.
            var result = new ObjProcedureResult(0, 0, "");

            try
            {
                using (var dbCon = ModelDBServer.getConnection())
                {
                    if (dbCon.openDB())
                    {
                        dbCon.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        dbCon.addParameter("@_company_id", this.company_id);
                        dbCon.addParameter("@_additional_cost_flag", this.additional_cost_flag);
                        dbCon.addParameter("@_additional_cost", this.additional_cost);
                        dbCon.addParameter("@_additional_cost_measure", this.additional_cost_measure);
                        dbCon.addParameter("@_additional_cost_memo", this.additional_cost_memo);
                        // The three booleans are sent as integer flags, 1 for true and 0 for
                        // false.
                        dbCon.addParameter("@_is_include_sub", isIncludeSub ? 1 : 0);
                        dbCon.addParameter("@_is_shop_cost_setup_clear", isShopCostSetupClear ? 1 : 0);
                        dbCon.addParameter("@_is_group_cost_setup_clear", isGroupCostSetupClear ? 1 : 0);
                        dbCon.addParameter("@_additional_company_support_amount", this.additional_company_support_amount);
                        var dt = dbCon.execDatatableProcedure("ccp_CompanyShopOrderSetup_ObjSave5");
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

        public override bool LoadFromDB(int tmpId)
        {
            // Reset first so values from an earlier load do not survive a lookup that returns no
            // row.
            InitObj();

            try
            {
                using (var dbCon = ModelDBServer.getConnection())
                {
                    if (dbCon.openDB())
                    {
                        dbCon.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        dbCon.addParameter("@_company_id", tmpId);
                        var dt = dbCon.execDatatableProcedure("ccp_CompanyShopOrderSetup_With_ShopGroup_ObjLoad2");
                        // When no row comes back, the requested id is still stored, so a later
                        // SaveToDB targets that company even though nothing was read.
                        if (dt != null && 0 < dt.Rows.Count)
                            SetObj(dt.Rows[0]);
                        else
                            this.company_id = tmpId;
                    }
                }
            }
            catch (Exception e)
            {
                AppCore.detectException(e.Message, false, false);
            }

            // True whenever company_id ends up positive, which includes the no-row case, so true
            // does not by itself mean a row was found; a tmpId of 0 or less with no row gives
            // false.
            return 0 < this.company_id;
        }
    }
}
