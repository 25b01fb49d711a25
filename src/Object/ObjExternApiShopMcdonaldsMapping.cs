/*
 * Pairs a shop id with a shop code and a memo, and loads or saves the pair through stored
 * procedures. loadFromDB clears the fields, queries by the id it is given and fills them from the
 * first row. saveToDB sends the object's own shop_id, shop_code and memo, so it relies on shop_id
 * having been set or loaded first. It has no DataTable schema helpers. Errors go to
 * AppCore.detectException and are not thrown.
 */
using System;
using System.Data;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;
using Lanlabex.Utility;

namespace TelsaVan.CompanyUserPc.Object
{
    /// <summary>
    /// 매장 코드 매핑 정보 객체
    /// </summary>
    public class ObjExternApiShopMcdonaldsMapping
    {
        /// <summary>
        /// 매장 ID
        /// </summary>
        public int shop_id;
        /// <summary>
        /// 매장 코드
        /// </summary>
        public string shop_code;
        /// <summary>
        /// 등록 일시
        /// </summary>
        public DateTime reg_datetime;
        /// <summary>
        /// 메모
        /// </summary>
        public string memo;

        /// <summary>
        /// Calling initObj makes shop_code and memo start empty rather than null.
        /// </summary>
        public ObjExternApiShopMcdonaldsMapping()
        {
            initObj();
        }

        public void initObj()
        {
            shop_id = 0; 
            shop_code = ""; 
            memo = ""; 
            reg_datetime = DateTime.MinValue; 
        }

        /// <summary>
        /// A null _obj throws NullReferenceException before anything is copied.
        /// </summary>
        public void setObj(ObjExternApiShopMcdonaldsMapping _obj)
        {
            shop_id = _obj.shop_id;
            shop_code = _obj.shop_code;
            memo = _obj.memo;
            reg_datetime = _obj.reg_datetime;
        }

        public void setObj(DataRow _dr)
        {
            // A null row is ignored.
            if (_dr == null) return;
            // The reads run in order, so a read that throws leaves the fields before it updated
            // and the fields after it unchanged.
            try
            {
                shop_id = KnUtil.getDataRowInt32(_dr,"shop_id");
                shop_code = KnUtil.getDataRowString(_dr,"shop_code");
                memo = KnUtil.getDataRowString(_dr,"memo");
                reg_datetime = KnUtil.getDataRowDateTime(_dr,"reg_datetime");
            }
            catch (Exception _e)
            {
                AppCore.detectException(_e.Message);
            }
        }

        /// <summary>
        /// Unlike loadFromDB, this takes no id and uses the shop_id field. An unset instance
        /// therefore sends 0. reg_datetime is not sent.
        /// </summary>
        public ObjProcedureResult saveToDB()
        {
            // This result is returned unchanged if the connection does not open or an exception is
            // caught.
            ObjProcedureResult rs = new ObjProcedureResult(0, 0, "");
            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_shop_id", shop_id);
                        conn.addParameter("@_shop_code", shop_code);
                        conn.addParameter("@_memo", memo);

                        DataTable dt = conn.execDatatableProcedure("ccp_ExternApiShopMcdonaldsNnboxMapping_ObjSave");
                        rs.setResult(dt);
                    }
                }
            }
            catch (Exception _e)
            {
                AppCore.detectException(_e.Message);
            }
            return rs;
        }

        public bool loadFromDB(int _obj_id)
        {
            // Clearing first means a failed open, an empty result or an exception leaves shop_id 0
            // and returns false.
            initObj();
            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        // _obj_id is passed as the shop id parameter.
                        conn.addParameter("@_shop_id", _obj_id);
                        DataTable dt = conn.execDatatableProcedure("ccp_ExternApiShopMcdonaldsNnboxMapping_ObjLoad");
                        if (dt != null && 0 < dt.Rows.Count)
                        {
                            // Only the first row is read.
                            setObj(dt.Rows[0]);
                        }
                    }
                }
            }
            catch (Exception _e)
            {
                AppCore.detectException(_e.Message);
            }
            // For example, a loaded shop_id of 3 gives true, and no row gives false.
            return (0 < this.shop_id ? true : false);
        }
    }
}
