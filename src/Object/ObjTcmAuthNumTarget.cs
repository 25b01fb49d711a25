/*
 * Requests and confirms an authorization number for a driver, company or shop through two stored
 * procedures. requestToDB asks the server for a number for the given target type, id and tag, and
 * comfirmWithDB then sends back the number entered for the same target type and id. Neither method
 * throws. If the connection does not open, it returns the initial (0, 0, "") result, and if an
 * exception occurs, it returns a new result carrying the exception message.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Lanlabex.Utility;

using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.AppMain;

namespace TelsaVan.CompanyUserPc.Object
{
    class ObjTcmAuthNumTarget
    {
        public enum TARGET_TYPE
        {
            DRIVER = 0,
            COMPANY = 1,
            SHOP = 2,
        };

        public static ObjProcedureResult requestToDB(ObjTcmAuthNumTarget.TARGET_TYPE _req_target_type_cd, int _req_target_id, String _req_tag)
        {
            Int32 tmp_req_target_type_cd = (Int32)_req_target_type_cd;
            ObjProcedureResult ret = new ObjProcedureResult(0, 0, "");
            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_req_target_type_cd", tmp_req_target_type_cd);
                        conn.addParameter("@_req_target_id", _req_target_id);
                        conn.addParameter("@_req_tag", _req_tag);


                        DataTable tb_result = conn.execDatatableProcedure("ccp_TcmAuthNum_Target_Request");
                        ret.setResult(tb_result);
                    }
                }

            }
            catch (Exception ex)
            {
                // The exception message is returned inside the result, not passed to
                // AppCore.detectException, so the caller sees it.
                return new ObjProcedureResult(0, 0, ex.Message);

            }
            return ret;
        }
        /// <summary>
        /// Call with the same target type and id that were passed to requestToDB;
        /// _req_authority_num is the number being checked.
        /// </summary>
        public static ObjProcedureResult comfirmWithDB(ObjTcmAuthNumTarget.TARGET_TYPE _req_target_type_cd, int _req_target_id, String _req_authority_num)
        {
            Int32 tmp_req_target_type_cd = (Int32)_req_target_type_cd;
            ObjProcedureResult ret = new ObjProcedureResult(0, 0, "");
            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_req_target_type_cd", tmp_req_target_type_cd);
                        conn.addParameter("@_req_target_id", _req_target_id);

                        conn.addParameter("@_req_authority_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_req_authority_num", _req_authority_num);


                        DataTable tb_result = conn.execDatatableProcedure("ccp_TcmAuthNum_Target_Confirm");
                        ret.setResult(tb_result);
                    }
                }

            }
            catch (Exception ex)
            {
                // As in requestToDB, a failure becomes a result holding the exception message.
                return new ObjProcedureResult(0, 0, ex.Message);

            }
            return ret;
        }


    }
}
