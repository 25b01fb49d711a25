/*
 * Holds one shop's PayCoQ login settings and moves them between memory and the database through
 * two stored procedures. initObj resets every field to empty values, and the two setObj overloads
 * copy from another object or from a DataRow. loadFromDB resets the object and then fills it from
 * the first row the load procedure returns, while saveToDB sends all four fields back. Each
 * database method opens its own connection, passes the current login key with its parameters, and
 * reports exceptions through AppCore.detectException instead of throwing.
 */
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;
using System;
using System.Linq;

namespace TelsaVan.CompanyUserPc.Object
{
    class ObjShopPaymentPaycoqSetting
    {
        // PayCoQ 결제연동
        #region var_member

        public int shop_id;
        public string login_id;
        public string login_pw;
        public int extra_flag;
        #endregion
        #region constructor
        public ObjShopPaymentPaycoqSetting()
        {
            initObj();
        }
        #endregion
        #region method
        /// <summary>
        /// Also the state the constructor leaves, and a shop_id of 0 is what loadFromDB reads as
        /// nothing having been loaded.
        /// </summary>
        public void initObj()
        {
            this.shop_id = 0;
            this.login_id = "";
            this.login_pw = "";
            this.extra_flag = 0;
        }

        /// <summary>
        /// Copies all four fields one to one; a null _obj throws NullReferenceException.
        /// </summary>
        public void setObj(ObjShopPaymentPaycoqSetting _obj)
        {
            this.shop_id = _obj.shop_id;
            this.login_id = _obj.login_id;
            this.login_pw = _obj.login_pw;
            this.extra_flag = _obj.extra_flag;
        }

        public void setObj(System.Data.DataRow _dr)
        {
            // A null row leaves every field as it was instead of clearing it.
            if (_dr == null)
            {
                return;
            }
            this.shop_id = KnUtil.getDataRowInt32(_dr, "shop_id");
            this.login_id = KnUtil.getDataRowString(_dr, "login_id");
            this.login_pw = KnUtil.getDataRowString(_dr, "login_pw");
            this.extra_flag = KnUtil.getDataRowInt32(_dr, "extra_flag");
        }


        //--------------  PCU  ---------------//
        public ObjProcedureResult saveToDB()
        {
            // Starts as (0, 0L, "") and is returned unchanged when openDB does not return true or
            // an exception is caught before setResult runs.
            ObjProcedureResult res = new ObjProcedureResult(0, 0L, "");
            try
            {
                using (Model.ModelDBServer.MyDbConnection conn = Model.ModelDBServer.getConnection())
                {
                    if (conn.openDB() == true)
                    {
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_shop_id", this.shop_id);
                        conn.addParameter("@_login_id", this.login_id);
                        conn.addParameter("@_login_pw", this.login_pw);
                        conn.addParameter("@_extra_flag", this.extra_flag);

                        System.Data.DataTable table = conn.execDatatableProcedure("ccp_ShopPaymentPaycoqSetting_ObjSave");
                        res.setResult(table);
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Logged and swallowed, so the caller's only signal is the returned result object.
                AppCore.detectException(ex.Message, false, false);
            }
            return res;
        }

        public bool loadFromDB(int _obj_id)
        {
            this.initObj();
            try
            {
                using (Model.ModelDBServer.MyDbConnection conn = Model.ModelDBServer.getConnection())
                {
                    if (conn.openDB() == true)
                    {
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_shop_id", _obj_id);

                        System.Data.DataTable table = conn.execDatatableProcedure("ccp_ShopPaymentPaycoqSetting_ObjLoad");
                        if (table != null && 0 < table.Rows.Count)
                        {
                            this.setObj(table.Rows[0]);
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
            }
            // Success is judged by the loaded shop_id, not by _obj_id: no row, a connection that
            // did not open or an exception all leave shop_id at 0 from initObj, giving false.
            return (0 < this.shop_id);
        }
        //--------------  PCU  ---------------//

        #endregion
    }
}
