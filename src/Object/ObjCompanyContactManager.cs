/*
 * Holds one contact manager record tied to a company and a company user, and adds two integer ids
 * to the fields inherited from ObjContactBase. InitObj, SetObj and MakeTableSchema each run the
 * base version first and then handle company_id and company_user_id, so base columns and fields
 * always come before the two ids. DeleteToDB and SaveToDB open a connection, pass the logged-in
 * user's login key with the record's values, run a stored procedure, and hand the returned table
 * to an ObjProcedureResult. Exceptions are passed to AppCore.detectException and not rethrown, so
 * callers learn of a failure only through the returned result.
 */
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;
using System;
using System.Data;

namespace TelsaVan.CompanyUserPc.Object
{
    /// <summary>
    /// 회사-지사 콘넥트대응 운전자 담당자
    /// </summary>
    internal class ObjCompanyContactManager : ObjContactBase
    {
        #region Member

        private int company_id;
        private int company_user_id;

        #endregion

        #region Property
        public int CompanyId
        {
            get
            {
                return this.company_id;
            }
            set
            {
                this.company_id = value;
            }
        }

        public int CompanyUserId
        {
            get
            {
                return this.company_user_id;
            }
            set
            {
                this.company_user_id = value;
            }
        }

        #region Class Override

        public override void InitObj()
        {
            base.InitObj();

            this.CompanyId = 0;
            this.CompanyUserId = 0;
        }

        /// <summary>
        /// The ids are read from the same row after the base fields, so the row must carry the
        /// columns that MakeTableSchema adds.
        /// </summary>
        public override void SetObj(DataRow dr)
        {
            base.SetObj(dr);

            this.CompanyId = Lanlabex.Utility.KnUtil.getDataRowInt32(dr, "company_id");
            this.CompanyUserId = Lanlabex.Utility.KnUtil.getDataRowInt32(dr, "company_user_id");
        }

        #endregion
        #endregion Property

        /// <summary>
        /// The table is passed by ref and gets the base schema first, then the two int id columns,
        /// so a row built from it has every column SetObj reads.
        /// </summary>
        public static void MakeTableSchema(ref DataTable dt)
        {
            ObjContactBase.MakeTableSchema(ref dt);
            Lanlabex.Utility.KnUtil.insureTableColumn(ref dt, "company_id", typeof(int));
            Lanlabex.Utility.KnUtil.insureTableColumn(ref dt, "company_user_id", typeof(int));
        }

        #region DB 관련
        /// <summary>
        /// Only the login key and the inherited nid are sent. If openDB returns false, no procedure
        /// runs and the result is returned as it was constructed.
        /// </summary>
        public ObjProcedureResult DeleteToDB()
        {
            ObjProcedureResult objRet = new ObjProcedureResult();
            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());                        
                        conn.addParameter("@_nid", this.nid);

                        DataTable table = conn.execDatatableProcedure("ccp_CompanyUserContactNum_ObjDel");
                        objRet.setResult(table);
                    }
                }
            }
            catch (Exception ex)
            {
                // Only the message is reported. objRet has not been set at this point, so the
                // caller gets it in its initial state.
                AppCore.detectException(ex.Message);
            }
            return objRet;
        }

        /// <summary>
        /// Sends the two ids plus the inherited nid, manager and work time fields as they stand at
        /// the call. None of them are checked here.
        /// </summary>
        public ObjProcedureResult SaveToDB()
        {
            ObjProcedureResult objRet = new ObjProcedureResult();
            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_company_id", this.CompanyId);
                        conn.addParameter("@_company_user_id", this.CompanyUserId);

                        conn.addParameter("@_nid", this.nid);
                        conn.addParameter("@_manager_name", this.manager_name);
                        conn.addParameter("@_manager_tel_num", this.manager_tel_num);
                        conn.addParameter("@_work_time_start", this.work_time_start);
                        conn.addParameter("@_work_time_end", this.work_time_end);
                        conn.addParameter("@_view_seq", this.view_seq);

                        // The procedure's table goes straight into setResult, and that is how the
                        // caller learns what the database reported.
                        DataTable table = conn.execDatatableProcedure("ccp_CompanyUserContactNum_ObjSave");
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
        #endregion DB 관련
    }
}
