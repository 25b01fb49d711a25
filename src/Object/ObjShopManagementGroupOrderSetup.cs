using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;

using System;
using System.Data;

using Lanlabex.Utility;

namespace TelsaVan.CompanyUserPc.Object
{
    /// <summary>
    /// Order setup for a shop management group, where group_id is a public alias for the base's Id.
    /// LoadFromDB resets all fields, asks the load procedure for the requested group, and fills
    /// from the first returned row. If no row comes back, it keeps only the requested id. SaveToDB
    /// sends the id and the cost fields to the save procedure. Both methods send the logged-in
    /// user's login key and report exceptions through AppCore.detectException without rethrowing.
    /// </summary>
    internal class ObjShopManagementGroupOrderSetup:ObjOrderSetupBase
    {
        /// <summary>
        /// The auto-property supplies the storage that the base's abstract Id requires.
        /// </summary>
        override protected int Id
        {
            get;
            set;
        }

        public int group_id
        {
            get
            {
                return this.Id;
            }
            set
            {
                this.Id = value;
            }
        }

        /// <summary>
        /// The base reads the cost columns first, and group_id is read last from the same row.
        /// </summary>
        override protected void SetObj(DataRow dr)
        {
            if (null == dr)
            {
                return;
            }

            base.SetObj(dr);
            this.group_id = KnUtil.getDataRowInt32(dr, "group_id");    
        }

        public override ObjProcedureResult SaveToDB(bool isIncludeSub = false, bool isShopCostSetupClear = false, bool isGroupCostSetupClear = false)
        {
            ObjProcedureResult objRet = new ObjProcedureResult();
            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_group_id", this.group_id);
                        conn.addParameter("@_additional_cost_flag", this.additional_cost_flag);
                        conn.addParameter("@_additional_cost", this.additional_cost);
                        conn.addParameter("@_additional_cost_measure", this.additional_cost_measure);
                        conn.addParameter("@_additional_cost_memo", this.additional_cost_memo);
                        conn.addParameter("@_additional_company_support_amount ", this.additional_company_support_amount);

                        DataTable table = conn.execDatatableProcedure("ccp_ShopManagementGroupOrderSetup_ObjSave2");
                        objRet.setResult(table);
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message);
            }

            return objRet;               
        }

        /// <summary>
        /// InitObj runs first, so an empty or failed load never keeps values from an earlier load.
        /// </summary>
        public override bool LoadFromDB(int tmpId)
        {
            this.InitObj();
            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_group_id", tmpId);
                        DataTable table = conn.execDatatableProcedure("ccp_ShopManagementGroupOrderSetup_ObjLoad");
                        if (null != table && 0 < table.Rows.Count)
                        {
                            // Only the first row is used, even if the procedure returns more.
                            this.SetObj(table.Rows[0]);
                        }
                        else
                        {
                            // With no row, the cost fields keep their InitObj defaults but the
                            // object takes the requested id. For example, tmpId 7 gives group_id
                            // 7, so a later SaveToDB writes for group 7.
                            this.group_id = tmpId;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message);
            }

            // Success means only that group_id is positive. A tmpId of 0, an openDB failure, or an
            // exception before the id is set leaves 0 and gives false. A missing row with tmpId 7
            // still gives true.
            return (0 < this.group_id);
        }
    }
}
