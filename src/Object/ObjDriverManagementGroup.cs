/*
 * Holds one management group (company, id, name and view order) and moves it between DataRows and
 * three stored procedures for save, delete and load. Each call opens a connection from
 * ModelDBServer, sends the login key first, and wraps the returned table in an ObjProcedureResult.
 * Save and delete return a default result on failure. Load resets the object first and reports
 * success by group_id being positive.
 */
using Lanlabex.Utility;
using System;
using System.Data;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;

namespace TelsaVan.CompanyUserPc.Object
{
    public class ObjDriverManagementGroup
    {
        //--------------------------------------
        // Info.
        public int company_id;
        /// <summary>
        /// Identifies the group for delete and load. loadFromDB treats a value above 0 as proof
        /// that a row was loaded.
        /// </summary>
        public int group_id;
        public string group_name;
        public int view_seq;


        /// <summary>
        /// Calls initObj so group_name starts as "" rather than null.
        /// </summary>
        public ObjDriverManagementGroup()
        {
           this.initObj();
        }

        //========================================================
        // Obj사용
        public void initObj()
        {
            this.company_id = 0;
            this.group_id = 0;
            this.group_name = "";
            this.view_seq = 0;
        }

        /// <summary>
        /// The four columns match the four fields setObj reads back, name for name and type for
        /// type.
        /// </summary>
        public static void makeTableSchema(ref DataTable _des_table)
        {
            KnUtil.insureTableColumn(ref _des_table, "company_id", typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "group_id", typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "group_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "view_seq", typeof(Int32));
        }
        /// <summary>
        /// Copies all four fields. _obj must not be null.
        /// </summary>
        public void setObj(ObjDriverManagementGroup _obj)
        {
            this.company_id = _obj.company_id;
            this.group_id = _obj.group_id;
            this.group_name = _obj.group_name;
            this.view_seq = _obj.view_seq;
        }
        /// <summary>
        /// A null row leaves the fields unchanged. A throwing read is reported and swallowed,
        /// leaving earlier fields updated and later ones as before.
        /// </summary>
        public void setObj(DataRow _dr)
        {
            if (null == _dr)
            {
                return;
            }
            try
            {
                this.company_id = KnUtil.getDataRowInt32(_dr, "company_id");
                this.group_id = KnUtil.getDataRowInt32(_dr, "group_id");
                this.group_name = KnUtil.getDataRowString(_dr, "group_name");
                this.view_seq = KnUtil.getDataRowInt32(_dr, "view_seq");
            }
            catch (Exception _e)
            {
                AppCore.detectException(_e.Message, false, false);
            }
        }

        //========================================================
        public ObjProcedureResult saveToDB()
        {
            // Returned unchanged as (0, 0, "") when the connection does not open or the call
            // throws.
            ObjProcedureResult result = new ObjProcedureResult(0, 0, "");
            try
            {
                using (ModelDBServer.MyDbConnection con = ModelDBServer.getConnection())
                {
                    if (con.openDB() == true)
                    {
                        // All four fields go to the procedure after the login key.
                        con.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        con.addParameter("@_company_id", this.company_id);
                        con.addParameter("@_group_id", this.group_id);
                        con.addParameter("@_group_name", this.group_name);
                        con.addParameter("@_view_seq", this.view_seq);

                        DataTable dt = con.execDatatableProcedure("ccp_DriverManagementGroup_ObjSave");
                        result.setResult(dt);
                    }
                }
            }
            catch (Exception _e)
            {
                AppCore.detectException(_e.Message, false, false);
            }

            return result;
        }
        /// <summary>
        /// Sends only group_id after the login key, with the same default-result behaviour on
        /// failure as saveToDB.
        /// </summary>
        public ObjProcedureResult deleteToDB()
        {
            ObjProcedureResult result = new ObjProcedureResult(0, 0, "");
            try
            {
                using (ModelDBServer.MyDbConnection con = ModelDBServer.getConnection())
                {
                    if (con.openDB() == true)
                    {
                        con.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        con.addParameter("@_group_id", this.group_id);

                        DataTable dt = con.execDatatableProcedure("ccp_DriverManagementGroup_ObjDel");
                        result.setResult(dt);
                    }
                }
            }
            catch (Exception _e)
            {
                AppCore.detectException(_e.Message, false, false);
            }

            return result;
        }
        /// <summary>
        /// Unlike the deduction setting's loader, there is no guard on the id, so any value is sent
        /// to the database. If no row comes back, group_id stays 0 after initObj and the call
        /// returns false.
        /// </summary>
        public bool loadFromDB(int _obj_id)
        {
            this.initObj();
            try
            {
                using (ModelDBServer.MyDbConnection con = ModelDBServer.getConnection())
                {
                    if (con.openDB() == true)
                    {
                        con.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        con.addParameter("@_group_id", _obj_id);
                        DataTable _dt = con.execDatatableProcedure("ccp_DriverManagementGroup_ObjLoad");
                        if (null != _dt && 0 < _dt.Rows.Count)
                        {
                            this.setObj(_dt.Rows[0]);
                        }
                    }
                }
            }
            catch (Exception _e)
            {
                AppCore.detectException(_e.Message, false, false);
            }

            return (0 < this.group_id) ? true : false;
        }
    }
}
