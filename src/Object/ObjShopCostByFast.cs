/*
 * Holds fast-delivery surcharge settings for one owner: a distance, a time, an extra amount and a
 * flag. The owner may be a company, a shop group or a shop. Each of the three save methods calls
 * its own stored procedure with the same parameters, except that owner_id goes out as
 * @_company_id, @_group_id or @_shop_id. setObj loads the six fields from a row, and
 * makeTableSchema with setTableData lay the same six fields out in a DataTable.
 */
using Lanlabex.Utility;
using System;
using System.Data;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.AppMain;

namespace TelsaVan.CompanyUserPc.Object
{
    /// <summary>
    /// 빠른배달 요금 정보 클래스 
    /// </summary>
    public class ObjShopCostByFast
    {
        /// <summary>
        /// 고유 번호
        /// </summary>
        public long nid;
        /// <summary>
        /// 소유 아이디 (업체, 그룹 또는 공급처)
        /// </summary>
        public int owner_id;
        /// <summary>
        /// 빠른 배달 적용 거리
        /// </summary>
        public int shop_cost_fast_distance;
        /// <summary>
        /// 빠른배달 시간
        /// </summary>
        public int within_shop_cost_fast_time;
        /// <summary>
        /// 빠른 배달 추가 요금
        /// </summary>
        public int shop_cost_fast_amount;
        /// <summary>
        /// 빠른 배달 추가 요금 적용 형태
        /// </summary>
        public int shop_cost_fast_flag;

        public ObjShopCostByFast()
        {
            initObj();
        }

        /// <summary>
        /// All six fields, including owner_id, go back to 0.
        /// </summary>
        public void initObj()
        {
            nid = 0;
            owner_id = 0;
            shop_cost_fast_distance = 0;
            within_shop_cost_fast_time = 0;
            shop_cost_fast_amount = 0;
            shop_cost_fast_flag = 0;
        }

        public void setObj(DataRow _dr)
        {
            // Resetting first means a null row yields an all-zero object rather than stale values
            // from an earlier load.
            initObj();

            if (null == _dr) return;
            nid = KnUtil.getDataRowInt64(_dr, "nid");
            owner_id = KnUtil.getDataRowInt32(_dr, "owner_id");
            shop_cost_fast_distance = KnUtil.getDataRowInt32(_dr, "shop_cost_fast_distance");
            within_shop_cost_fast_time = KnUtil.getDataRowInt32(_dr, "within_shop_cost_fast_time");
            shop_cost_fast_amount = KnUtil.getDataRowInt32(_dr, "shop_cost_fast_amount");
            shop_cost_fast_flag = KnUtil.getDataRowInt32(_dr, "shop_cost_fast_flag");
        }

        /// <summary>
        /// company_id 에 해당하는 정보 저장
        /// </summary>
        /// <returns></returns>
        public ObjProcedureResult saveToDB_Company()
        {
            // nid is always sent as 0 to an ObjAdd procedure, so this method never passes an
            // existing record number. The outcome is whatever setResult reads from the returned
            // table.
            ObjProcedureResult result = new ObjProcedureResult(0, 0, "");
            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    // When openDB returns false, the default result (0, 0, "") comes back with no
                    // exception and no error report, so callers have to inspect the result.
                    if (conn.openDB())
                    {
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_nid", 0);
                        conn.addParameter("@_company_id", this.owner_id);
                        conn.addParameter("@_shop_cost_fast_distance", this.shop_cost_fast_distance);
                        conn.addParameter("@_within_shop_cost_fast_time", this.within_shop_cost_fast_time);
                        conn.addParameter("@_shop_cost_fast_amount", this.shop_cost_fast_amount);
                        conn.addParameter("@_shop_cost_fast_flag", this.shop_cost_fast_flag);

                        DataTable dt = conn.execDatatableProcedure("ccp_CompanyDeliveryShopCostByFast_ObjAdd");
                        result.setResult(dt);
                    }
                }
            }
            catch (Exception e)
            {
                // Errors are reported through detectException and swallowed, so the caller sees
                // only the result object.
                AppCore.detectException(e.Message, false, false);
            }
            return result;
        }


        /// <summary>
        /// group_id에 해당하는 정보 저장
        /// </summary>
        /// <returns></returns>
        public ObjProcedureResult saveToDB_ShopGroup()
        {
            // Identical to saveToDB_Company except that owner_id goes out as @_group_id to the
            // group procedure. Keep the three parameter lists in step when a field is added.
            ObjProcedureResult result = new ObjProcedureResult(0, 0, "");
            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_nid", 0);
                        conn.addParameter("@_group_id", this.owner_id);
                        conn.addParameter("@_shop_cost_fast_distance", this.shop_cost_fast_distance);
                        conn.addParameter("@_within_shop_cost_fast_time", this.within_shop_cost_fast_time);
                        conn.addParameter("@_shop_cost_fast_amount", this.shop_cost_fast_amount);
                        conn.addParameter("@_shop_cost_fast_flag", this.shop_cost_fast_flag);

                        DataTable dt = conn.execDatatableProcedure("ccp_ShopManagementGroupDeliveryShopCostByFast_ObjAdd");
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
        /// shop_id에 해당하는 정보 저장
        /// </summary>
        /// <returns></returns>
        public ObjProcedureResult saveToDB_Shop()
        {
            // Same pattern again, with owner_id sent as @_shop_id to the shop procedure.
            ObjProcedureResult result = new ObjProcedureResult(0, 0, "");
            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_nid", 0);
                        conn.addParameter("@_shop_id", this.owner_id);
                        conn.addParameter("@_shop_cost_fast_distance", this.shop_cost_fast_distance);
                        conn.addParameter("@_within_shop_cost_fast_time", this.within_shop_cost_fast_time);
                        conn.addParameter("@_shop_cost_fast_amount", this.shop_cost_fast_amount);
                        conn.addParameter("@_shop_cost_fast_flag", this.shop_cost_fast_flag);

                        DataTable dt = conn.execDatatableProcedure("ccp_ShopDeliveryShopCostByFast_ObjAdd");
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
        /// nid is an Int64 column like its field, and the other five are Int32.
        /// </summary>
        public static void makeTableSchema(ref DataTable _des_table)
        {
            KnUtil.insureTableColumn(ref _des_table, "nid", typeof(System.Int64));
            KnUtil.insureTableColumn(ref _des_table, "owner_id", typeof(System.Int32));
            KnUtil.insureTableColumn(ref _des_table, "shop_cost_fast_distance", typeof(System.Int32));
            KnUtil.insureTableColumn(ref _des_table, "within_shop_cost_fast_time", typeof(System.Int32));
            KnUtil.insureTableColumn(ref _des_table, "shop_cost_fast_amount", typeof(System.Int32));
            KnUtil.insureTableColumn(ref _des_table, "shop_cost_fast_flag", typeof(System.Int32));
        }

        /// <summary>
        /// Writes the six fields under the column names that setObj(DataRow) also reads, so a row
        /// written here loads back into equal values.
        /// </summary>
        public static void setTableData(ref DataRow _des_row, ObjShopCostByFast _src_obj)
        {
            KnUtil.setDataRowData(_des_row, "nid", _src_obj.nid);
            KnUtil.setDataRowData(_des_row, "owner_id", _src_obj.owner_id);
            KnUtil.setDataRowData(_des_row, "shop_cost_fast_distance", _src_obj.shop_cost_fast_distance);
            KnUtil.setDataRowData(_des_row, "within_shop_cost_fast_time", _src_obj.within_shop_cost_fast_time);
            KnUtil.setDataRowData(_des_row, "shop_cost_fast_amount", _src_obj.shop_cost_fast_amount);
            KnUtil.setDataRowData(_des_row, "shop_cost_fast_flag", _src_obj.shop_cost_fast_flag);

        }

    }
}
