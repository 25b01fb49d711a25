/*
 * Extends ObjContactBase with a shop id, so a contact entry (name, phone number, working start and
 * end time, display order) belongs to one shop. SetObj lets the base class read its columns first
 * and then reads shop_id. SaveToDB sends the shop id and the inherited contact fields to
 * ccp_ShopContactNum_ObjSave, and DeleteToDB sends the inherited nid to ccp_ShopContactNum_ObjDel.
 * Both return the procedure's result, or an empty result if the call does not run.
 */
using System;
using System.Data;

using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;

namespace TelsaVan.CompanyUserPc.Object
{
    class ObjShopContactManager : ObjContactBase
    {
        #region ShopContactManager 속성

        private int shop_id;

        /// <summary>
        /// 가맹점ID
        /// </summary>
        public int ShopId
        {
            get { return shop_id; }
            set { shop_id = value; }
        }
        #endregion

        /// <summary>
        /// 초기화
        /// </summary>
        public override void InitObj()
        {
            // Only ShopId is reset here, and base.InitObj is not called.
            ShopId = 0;
        }
        /// <summary>
        /// DataRow에서 데이터 로드.
        /// </summary>
        /// <param name="dr"></param>
        public override void SetObj(DataRow dr)
        {
            // The base class fills its own fields from dr first, so dr must also hold a shop_id
            // column.
            base.SetObj(dr);
            ShopId = KnUtil.getDataRowInt32(dr, "shop_id");
        }
        /// <summary>
        /// 테이블 스키마 생성
        /// </summary>
        /// <param name="dt"></param>
        public static void MakeTableSchema(ref DataTable dt)
        {
            // Adds only the shop_id column; the inherited contact columns are not added by this
            // method.
            KnUtil.insureTableColumn(ref dt, "shop_id", typeof(int));
        }
        /// <summary>
        /// 기존의 프로시저 db event 처리
        /// </summary>
        /// <returns></returns>
        public ObjProcedureResult DeleteToDB()
        {
            // The delete is keyed only on the inherited nid; the outcome is whatever setResult
            // reads from the procedure's returned table.
            ObjProcedureResult tmp_result = new ObjProcedureResult(0, 0, "");
            try
            {
                using (ModelDBServer.MyDbConnection connection = ModelDBServer.getConnection())
                {
                    // 서버와 연동 채널 오픈
                    if (connection.openDB() == true)
                    {
                        DataTable result;
                        connection.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        connection.addParameter("@_nid", nid);
                        result = connection.execDatatableProcedure("ccp_ShopContactNum_ObjDel");
                        tmp_result.setResult(result);
                    }
                    else
                    {
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception is reported by message, and the caller gets the initial (0, 0, "")
                // result.
                AppCore.detectException(ex.Message);
            }
            return tmp_result;
        }

        /// <summary>
        /// 기본 프로시저 db event 처리
        /// </summary>
        /// <returns></returns>
        public ObjProcedureResult SaveToDB()
        {
            ObjProcedureResult tmp_result = new ObjProcedureResult(0, 0, "");
            try
            {
                using (ModelDBServer.MyDbConnection connection = ModelDBServer.getConnection())
                {
                    // 서버와 연동 채널 오픈
                    if (connection.openDB() == true)
                    {
                        DataTable result;
                        connection.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        // shop_id and nid are sent together with the five contact fields, so both
                        // keys should be set before saving.
                        connection.addParameter("@_shop_id", shop_id);
                        connection.addParameter("@_nid", nid);
                        connection.addParameter("@_manager_name", manager_name);
                        connection.addParameter("@_manager_tel_num", manager_tel_num);
                        connection.addParameter("@_work_time_start", work_time_start);
                        connection.addParameter("@_work_time_end", work_time_end);
                        connection.addParameter("@_view_seq", view_seq);
                        result = connection.execDatatableProcedure("ccp_ShopContactNum_ObjSave");
                        tmp_result.setResult(result);
                    }
                    else
                    {
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message);
            }
            return tmp_result;
        }
    }
}
