/*
 * Loads one record of a return code, a title and a content text through a single stored procedure
 * that takes only the login key. loadFromDB resets the object and copies the first returned row.
 * It returns false only when an exception is caught, so an empty result still counts as success.
 * The return code is stored but not checked here.
 */
using Lanlabex.Utility;
using System;
using System.Data;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;

namespace TelsaVan.CompanyUserPc.Object
{
    /// <summary>
    /// There is no constructor, so info_title and info_content are null until initObj or a setObj
    /// call runs.
    /// </summary>
    class ObjDriverOrderFeeB2BInfo
    {
        //--------------------------------------
        // Info.
        public Int32 ret_cd;
        /// <summary>
        /// Filled from the info_title column of the first returned row, or "" after initObj when no
        /// row comes back.
        /// </summary>
        public string info_title;
        public string info_content;

        public void initObj()
        {
            this.ret_cd = 0;
            this.info_title = "";
            this.info_content = "";
        }
        /// <summary>
        /// Copies the three fields. _obj must not be null.
        /// </summary>
        public void setObj(ObjDriverOrderFeeB2BInfo _obj)
        {
            this.ret_cd = _obj.ret_cd;
            this.info_title = _obj.info_title;
            this.info_content = _obj.info_content;
        }
        /// <summary>
        /// A null row is ignored. There is no try/catch, so a failing read propagates, and inside
        /// loadFromDB that makes it return false.
        /// </summary>
        public void setObj(DataRow _dr)
        {
            if (null == _dr)
            {
                return;
            }

            // ret_cd is copied as received and not evaluated in this class.
            this.ret_cd = KnUtil.getDataRowInt32(_dr, "ret_cd");
            this.info_title = KnUtil.getDataRowString(_dr, "info_title");
            this.info_content = KnUtil.getDataRowString(_dr, "info_content");
        }
        /// <summary>
        /// Calls initObj first so the strings are never null afterwards. A connection that does not
        /// open, or a result with no rows, still returns true with empty values.
        /// </summary>
        public bool loadFromDB()
        {
            this.initObj();
            
            try
            {
                using (ModelDBServer.MyDbConnection con = ModelDBServer.getConnection())
                {
                    if (con.openDB() == true)
                    {
                        con.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        DataTable _dt = con.execDatatableProcedure("ccp_DriverOrderFeeB2BInfo_ObjLoad");
                        if (null != _dt && 0 < _dt.Rows.Count)
                        {
                            this.setObj(_dt.Rows[0]);
                        }
                    } // if
                } // using
            }
            catch (Exception _e)
            {
                AppCore.detectException(_e.Message, false, false);
                // The only false path: the exception is reported, and fields may be partly filled
                // if setObj threw midway.
                return false;
            }

            return true;
        }
    }
}
