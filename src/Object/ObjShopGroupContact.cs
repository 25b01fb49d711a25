/*
 * Extends ObjContactBase with the shop group a contact belongs to, and saves or deletes that
 * contact through group-specific stored procedures. InitObj, SetObj and MakeTableSchema each call
 * the base version first and then handle group_id, so the base fields and columns are in place
 * before the group value is added.
 */
using Lanlabex.Utility;
using System;
using System.Data;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.AppMain;

namespace TelsaVan.CompanyUserPc.Object
{
    class ObjShopGroupContact : ObjContactBase
    {
        private long group_id;
        public long GroupId
        {
            get
            {
                return this.group_id;
            }
            set
            {
                this.group_id = value;
            }
        }

        public override void InitObj()
        {
            base.InitObj();
            this.group_id = 0;
        }

        public override void SetObj(DataRow dr)
        {
            base.SetObj(dr);
            // group_id is a long, but it is read with getDataRowInt32 and declared below as an
            // Int32 column, so values enter through the 32-bit range.
            this.group_id = KnUtil.getDataRowInt32(dr, "group_id");
        }

        public static void MakeTableSchema(ref DataTable dt)
        {
            ObjContactBase.MakeTableSchema(ref dt);
            KnUtil.insureTableColumn(ref dt, "group_id", typeof(System.Int32));
        }


        /// <summary>
        /// Deletion sends only the login key and nid; group_id is not used.
        /// </summary>
        public ObjProcedureResult DeleteToDB()
        {
            ObjProcedureResult result = new ObjProcedureResult(0, 0, "");
            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    // If the connection does not open, the default (0, 0, "") result is returned
                    // with no error report.
                    if (conn.openDB())
                    {
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_nid", this.nid);

                        DataTable dt = conn.execDatatableProcedure("ccp_ShopManagerGroupContactNum_ObjDel");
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

        /// <summary>
        /// The current nid is passed, unlike the add methods that send 0. It goes along with
        /// group_id and the base class's manager_name, manager_tel_num, work_time_start,
        /// work_time_end and view_seq.
        /// </summary>
        public ObjProcedureResult SaveToDB()
        {
            ObjProcedureResult result = new ObjProcedureResult(0, 0, "");
            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_group_id", this.group_id);
                        conn.addParameter("@_nid", this.nid);
                        conn.addParameter("@_manager_name", this.manager_name);
                        conn.addParameter("@_manager_tel_num", this.manager_tel_num);
                        conn.addParameter("@_work_time_start", this.work_time_start);
                        conn.addParameter("@_work_time_end", this.work_time_end);
                        conn.addParameter("@_view_seq", this.view_seq);

                        DataTable dt = conn.execDatatableProcedure("ccp_ShopManagerGroupContactNum_ObjSave2");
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
    }
}
