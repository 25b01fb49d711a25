/*
 * Keeps one shop management group of a company: its id, name and view_seq. Instances load by group
 * id, copy from a DataRow or another instance, and save or delete through the
 * ccp_ShopManagementGroup procedures, each on its own connection. Loads reset the fields first and
 * report success by a positive group_id. Caught exceptions go to AppCore.detectException instead
 * of reaching the caller.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Lanlabex.Utility;

using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;

namespace TelsaVan.CompanyUserPc.Object
{
    /// <summary>
    /// 가게그룹 정보 관리
    /// </summary>
    public class ObjShopManagementGroup
    {
        /// <summary>
        /// Sent only by saveToDB; delete and load use group_id alone.
        /// </summary>
        public int company_id;
        public int group_id;
        /// <summary>
        /// initObj sets an empty string rather than null, so a fresh object saves an empty name.
        /// </summary>
        public string group_name;
        public int view_seq;

        public ObjShopManagementGroup()
        {
            // Calls initObj so a new object is in the same state loadFromDB starts from.
            initObj();
        }

        public void initObj()
        {
            company_id = 0;
            group_id = 0;
            group_name = "";
            view_seq = 0;
        }

        public static void makeTableSchema(ref DataTable _des_table)
        {
            // Column names and types match those read by setObj(DataRow); group_name is the only
            // String column.
            KnUtil.insureTableColumn(ref _des_table, "company_id", typeof(System.Int32));
            KnUtil.insureTableColumn(ref _des_table, "group_id", typeof(System.Int32));
            KnUtil.insureTableColumn(ref _des_table, "group_name", typeof(System.String));
            KnUtil.insureTableColumn(ref _des_table, "view_seq", typeof(System.Int32));

        }

        public void setObj(ObjShopManagementGroup _obj)
        {
            // Copies all four fields from _obj, which must not be null since it is dereferenced
            // directly.
            this.company_id = _obj.company_id;
            this.group_id = _obj.group_id;
            this.group_name = _obj.group_name;
            this.view_seq = _obj.view_seq;
        }

        public void setObj(DataRow _dr)
        {
            // A null row keeps the current values.
            if (_dr == null) return;
            try
            {
                // Assignments run in order inside the try: if reading group_name throws, the catch
                // reports it, company_id and group_id keep their new values and view_seq keeps its
                // old one.
                this.company_id = KnUtil.getDataRowInt32(_dr, "company_id");
                this.group_id = KnUtil.getDataRowInt32(_dr, "group_id");
                this.group_name = KnUtil.getDataRowString(_dr, "group_name");
                this.view_seq = KnUtil.getDataRowInt32(_dr, "view_seq");
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message);
            }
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
                        // 파라메터 설정
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        // All four fields follow the login key, so set company_id and group_name
                        // before saving.
                        conn.addParameter("@_company_id", company_id);
                        conn.addParameter("@_group_id", group_id);
                        conn.addParameter("@_group_name", group_name);
                        conn.addParameter("@_view_seq", view_seq);
						
						// 프로시저 호출
                        DataTable dt = conn.execDatatableProcedure("ccp_ShopManagementGroup_ObjSave");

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

        public ObjProcedureResult deleteToDB()
        {
            ObjProcedureResult objProcRst = new ObjProcedureResult(0, 0, "");

            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB() == true)
                    {
                        // 파라메터 설정
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        // Only group_id is sent, so load or set it before deleting.
                        conn.addParameter("@_group_id", group_id);

                        // 프로시저 호출
                        DataTable dt = conn.execDatatableProcedure("ccp_ShopManagementGroup_ObjDel");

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
            // Unlike the fee classes, there is no early check on _obj_id, so a non-positive id
            // still reaches the procedure.
            this.initObj();

            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB() == true)
                    {
                        // 파라메터 설정
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_group_id", _obj_id);

                        // 프로시저 호출
                        DataTable dt = conn.execDatatableProcedure("ccp_ShopManagementGroup_ObjLoad");
                        if (dt != null && 0 < dt.Rows.Count)
                        {
                            // Only the first row is copied; a null or empty table leaves the
                            // initObj values.
                            setObj(dt.Rows[0]);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message);
            }

            // Success means the loaded row carried a positive group_id; no row, a false openDB or
            // an exception before group_id was set leaves 0 and returns false.
            return (0 < group_id);
        }
    }
}
