/*
 * Holds a shop's payment-gateway settings (shop and shop-user logins, settlement account and
 * reg_num) and syncs them with the database through two stored procedures. The constructor and
 * loadFromDB both start from initObj, and setObj(DataRow) fills the fields from the first row the
 * load procedure returns. saveToDB writes only a subset of the fields back. Both database methods
 * open a fresh connection, send the current login key, and report exceptions through
 * AppCore.detectException rather than throwing, so callers learn the outcome only from the return
 * value.
 */
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;
using System;
using System.Linq;

namespace TelsaVan.CompanyUserPc.Object
{
    public class ObjShopPaymentPgSetting
    {
        #region var_member

        public int shop_id;
        public string shop_login_id;
        public string shop_login_pw;
        public string shopuser_login_id;
        public string shopuser_login_pw;
        public string account_bank_cd;
        public string account_bank_name;
        public string account_person_name;
        public string account_num;
        public string reg_num;
        public int extra_flag;

        #endregion
        #region constructor
        public ObjShopPaymentPgSetting()
        {
            initObj();
        }
        #endregion
        #region method
        /// <summary>
        /// Resets to the empty state; shop_id 0 is the value loadFromDB treats as not found.
        /// </summary>
        public void initObj()
        {
            this.shop_id = 0;
            this.shop_login_id = "";
            this.shop_login_pw = "";
            this.shopuser_login_id = "";
            this.shopuser_login_pw = "";
            this.account_bank_cd = "";
            this.account_bank_name = "";
            this.account_person_name = "";
            this.account_num = "";
            this.reg_num = "";
            this.extra_flag = 0;
        }
        
        /// <summary>
        /// Copies all eleven fields one to one; a null _obj throws NullReferenceException.
        /// </summary>
        public void setObj(ObjShopPaymentPgSetting _obj)
        {
           this.shop_id = _obj.shop_id;
           this.shop_login_id = _obj.shop_login_id;
           this.shop_login_pw = _obj.shop_login_pw;
           this.shopuser_login_id = _obj.shopuser_login_id;
           this.shopuser_login_pw = _obj.shopuser_login_pw;
           this.account_bank_cd = _obj.account_bank_cd;
           this.account_bank_name = _obj.account_bank_name;
           this.account_person_name = _obj.account_person_name;
           this.account_num = _obj.account_num;
           this.reg_num = _obj.reg_num;
           this.extra_flag = _obj.extra_flag;
        }

        public void setObj(System.Data.DataRow _dr)
        {
            // On a null row the fields are left untouched, so call initObj first when a clean
            // object is needed.
            if (_dr == null)
            {
                return;
            }
            this.shop_id = KnUtil.getDataRowInt32(_dr, "shop_id");
            this.shop_login_id = KnUtil.getDataRowString(_dr, "shop_login_id");
            this.shop_login_pw = KnUtil.getDataRowString(_dr, "shop_login_pw");
            this.shopuser_login_id = KnUtil.getDataRowString(_dr, "shopuser_login_id");
            this.shopuser_login_pw = KnUtil.getDataRowString(_dr, "shopuser_login_pw");
            this.account_bank_cd = KnUtil.getDataRowString(_dr, "account_bank_cd");
            this.account_bank_name = KnUtil.getDataRowString(_dr, "account_bank_name");
            this.account_person_name = KnUtil.getDataRowString(_dr, "account_person_name");
            this.account_num = KnUtil.getDataRowString(_dr, "account_num");
            this.reg_num = KnUtil.getDataRowString(_dr, "reg_num");
            this.extra_flag = KnUtil.getDataRowInt32(_dr, "extra_flag");
        }


        //--------------  PCU  ---------------//
        public ObjProcedureResult saveToDB(  )
        {
            // Default result, returned as is when openDB does not return true or an exception is
            // caught before setResult.
            ObjProcedureResult res = new ObjProcedureResult(0, 0L, "");
            try
            {
                using (Model.ModelDBServer.MyDbConnection conn = Model.ModelDBServer.getConnection())
                {
                    if (conn.openDB() == true)
                    {
                        // Only shop_id, the three account name and number fields, reg_num and
                        // extra_flag are sent; the four login fields and account_bank_cd are
                        // filled by loadFromDB but are not passed to this procedure, so changing
                        // them on the object does not write them.
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_shop_id", this.shop_id);
                        conn.addParameter("@_account_bank_name", this.account_bank_name);
                        conn.addParameter("@_account_person_name", this.account_person_name);
                        conn.addParameter("@_account_num", this.account_num);
                        conn.addParameter("@_reg_num", this.reg_num);
                        conn.addParameter("@_extra_flag", this.extra_flag);

                        System.Data.DataTable table = conn.execDatatableProcedure("ccp_ShopPaymentPgSetting_ObjSave");
                        res.setResult(table);
                    }
                }
            }
            catch(System.Exception ex)
            {
                // Logged and not rethrown; the caller still receives res.
                AppCore.detectException(ex.Message, false, false);
            }
            return res;
        }
        
        public bool loadFromDB( int _obj_id )
        {
            // Reset first, so a failed or empty load cannot leave values from an earlier load
            // behind.
            this.initObj();
            try
            {
                using (Model.ModelDBServer.MyDbConnection conn = Model.ModelDBServer.getConnection())
                {
                    if (conn.openDB() == true)
                    {
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_shop_id", _obj_id);
                        
                        System.Data.DataTable table = conn.execDatatableProcedure("ccp_ShopPaymentPgSetting_ObjLoad");
                        if (table != null && 0 < table.Rows.Count)
                        {
                            // Only the first row is used if the procedure returns several.
                            this.setObj(table.Rows[0]);
                        }
                    }
                }
            }
            catch(System.Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
            }
            // True only when a row with a positive shop_id was read; for example loading shop 7
            // with no matching row returns false and leaves the object in its initObj state.
            return (0 < this.shop_id);
        }
        //--------------  PCU  ---------------//

        #endregion
    }
}
