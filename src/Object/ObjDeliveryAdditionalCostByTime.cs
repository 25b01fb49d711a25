/*
 * Represents one time-of-day band with an extra delivery charge, its measure value and a support
 * amount. It connects that band to a DataTable for display, to a range check before saving, and to
 * the database. makeTableSchema prepares a table's columns, and setTableData then fills one row
 * per object, keeping the object itself in a source_object column. Times are ints in HHMM form.
 * The add methods insert a single band for a company, shop or group over a connection that the
 * using block opens and disposes, and the list class calls them once per band after clearing the
 * owner's stored bands.
 */
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;
using System;

using System.Data;

using Lanlabex.Utility;

namespace TelsaVan.CompanyUserPc.Object
{
    /// <summary>
    /// The list class treats two bands as the same entry when both req_time_from and req_time_to
    /// match.
    /// </summary>
    public class ObjDeliveryAdditionalCostByTime
    {
        /// <summary>
        /// Holds a time as one HHMM int: 1430 means 14:30, and the default 0 means 00:00.
        /// </summary>
        public int  req_time_from = 0;
        public int  req_time_to = 0;
        public int  time_additional_cost = 0;
        public int  time_additional_cost_measure = 0;
        public int  additional_company_support_amount = 0;

        public void initObj() {
            req_time_from = 0;
            req_time_to = 0;
            time_additional_cost = 0;
            time_additional_cost_measure = 0;
            additional_company_support_amount = 0;
        }


        /// <summary>
        /// Call this on a table before setTableData. setTableData writes by column name, and a
        /// DataRow indexer throws for a column the table lacks.
        /// </summary>
        public static void makeTableSchema(ref DataTable _des_table) {
            KnUtil.insureTableColumn(ref _des_table, "req_time_from", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "req_time_to", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "time_additional_cost", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "time_additional_cost_measure", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "additional_company_support_amount", typeof(int));
            // This column is typed object so a row can carry the instance itself. Code reading a
            // row can then get back to the object it came from.
            KnUtil.insureTableColumn(ref _des_table, "source_object", typeof(object));
        }

        /// <summary>
        /// Stores a reference to _src_obj, not a copy. The other five cells are plain values and do
        /// not follow later changes to the object until this runs again.
        /// </summary>
        public static void setTableData(ref DataRow _des_row, ObjDeliveryAdditionalCostByTime _src_obj) {
            _des_row["req_time_from"] = _src_obj.req_time_from;
            _des_row["req_time_to"] = _src_obj.req_time_to;
            _des_row["time_additional_cost"] = _src_obj.time_additional_cost;
            _des_row["time_additional_cost_measure"] = _src_obj.time_additional_cost_measure;
            _des_row["additional_company_support_amount"] = _src_obj.additional_company_support_amount;
            _des_row["source_object"] = _src_obj;
        }

        /// <summary>
        /// Returns null when both times are valid, otherwise a message for the user about the hour
        /// range 00–23 and minute range 00–59. The hour is value/100 and the minute is value%100.
        /// For example, 1430 gives 14 and 30 and passes, 2400 gives hour 24 and fails, and 1275
        /// gives minute 75 and fails.
        /// </summary>
        public string getSaveValidCheckMessage() {
            if (23 < req_time_from/100 || 59 < req_time_from%100 || 23 < req_time_to/100 || 59 < req_time_to%100) {
                return "올바른 시간값을 입력 해 주십시오. ( 시 00 ~ 23, 분 00 ~ 59 )";
            }

            return null;
        }

        /// <summary>
        /// Copies all five fields. The list's AddObj uses this to overwrite an entry that has the
        /// same time pair.
        /// </summary>
        public void setObj(ObjDeliveryAdditionalCostByTime _obj) {
            req_time_from = _obj.req_time_from;
            req_time_to = _obj.req_time_to;
            time_additional_cost = _obj.time_additional_cost;
            time_additional_cost_measure = _obj.time_additional_cost_measure;
            additional_company_support_amount = _obj.additional_company_support_amount;
        }
        
        /// <summary>
        /// Follows the same rules as the day class's row reader. A null row is ignored, and a
        /// failed read leaves the earlier fields set and the later ones unchanged.
        /// </summary>
        public void setObj(DataRow _dr) {
            if (_dr == null)
            {
                return;
            }

            try
            {
                req_time_from = KnUtil.getDataRowInt32(_dr, "req_time_from");
                req_time_to = KnUtil.getDataRowInt32(_dr, "req_time_to");
                time_additional_cost = KnUtil.getDataRowInt32(_dr, "time_additional_cost");
                time_additional_cost_measure = KnUtil.getDataRowInt32(_dr, "time_additional_cost_measure");
                additional_company_support_amount = KnUtil.getDataRowInt32(_dr, "additional_company_support_amount");
            }
            catch (System.Exception ex)
            {
                AppCore.detectException(ex.Message);
            }
        }
        /// <summary>
        /// Inserts this band for one company and also sends the signed-in user's login key taken
        /// from AppCore. If openDB returns false, no procedure runs and saveResult keeps its
        /// constructor values.
        /// </summary>
        public ObjProcedureResult addCompanyDeliveryAdditionalCostByTimeToDB(int _company_id) {
            ObjProcedureResult saveResult = new ObjProcedureResult(0, 0);

            try {
                // The using block disposes the connection on every path, including when a
                // parameter or procedure call throws.
                using (var dbCon = ModelDBServer.getConnection()) {
                    if(dbCon.openDB()) {
                        dbCon.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        dbCon.addParameter("@_company_id", _company_id);
                        dbCon.addParameter("@_req_time_from", req_time_from);
                        dbCon.addParameter("@_req_time_to", req_time_to);
                        dbCon.addParameter("@_time_additional_cost", time_additional_cost);
                        dbCon.addParameter("@_time_additional_cost_measure", time_additional_cost_measure);
                        dbCon.addParameter("@_additional_company_support_amount", additional_company_support_amount);
                        // Unlike the DbConnect calls elsewhere, this runs the procedure by name on
                        // the connection opened above.
                        DataTable dt = dbCon.execDatatableProcedure("ccp_CompanyDeliveryAdditionalCostByTime_ObjAdd2");
                        saveResult.setResult(dt);
                    }
                }
            }
            catch (System.Exception ex) {
                AppCore.detectException(ex.Message);
            }

            return saveResult;
        }

        public ObjProcedureResult addShopDeliveryAdditionalCostByTimeToDB(int _shop_id) {
            ObjProcedureResult saveResult = new ObjProcedureResult(0, 0);

            try
            {
                using (var dbCon = ModelDBServer.getConnection())
                {
                    if (dbCon.openDB())
                    {
                        dbCon.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        dbCon.addParameter("@_shop_id", _shop_id);
                        dbCon.addParameter("@_req_time_from", req_time_from);
                        dbCon.addParameter("@_req_time_to", req_time_to);
                        dbCon.addParameter("@_time_additional_cost", time_additional_cost);
                        dbCon.addParameter("@_time_additional_cost_measure", time_additional_cost_measure);
                        dbCon.addParameter("@_additional_company_support_amount", additional_company_support_amount);
                        DataTable dt = dbCon.execDatatableProcedure("ccp_ShopDeliveryAdditionalCostByTime_ObjAdd2");
                        saveResult.setResult(dt);
                    }
                }
            }
            catch (System.Exception ex)
            {
                AppCore.detectException(ex.Message);
            }

            return saveResult;
        }

        public ObjProcedureResult addShopManagementGroupDeliveryAdditionalCostByTimeToDB(int _group_id) {
            ObjProcedureResult saveResult = new ObjProcedureResult(0, 0);

            try
            {
                using (var dbCon = ModelDBServer.getConnection())
                {
                    if (dbCon.openDB())
                    {
                        dbCon.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        dbCon.addParameter("@_group_id", _group_id);
                        dbCon.addParameter("@_req_time_from", req_time_from);
                        dbCon.addParameter("@_req_time_to", req_time_to);
                        dbCon.addParameter("@_time_additional_cost", time_additional_cost);
                        dbCon.addParameter("@_time_additional_cost_measure", time_additional_cost_measure);
                        dbCon.addParameter("@_additional_company_support_amount", additional_company_support_amount);
                        DataTable dt = dbCon.execDatatableProcedure("ccp_ShopManagementGroupDeliveryAdditionalCostByTime_ObjAdd2");
                        saveResult.setResult(dt);
                    }
                }
            }
            catch (System.Exception ex)
            {
                AppCore.detectException(ex.Message);
            }

            return saveResult;
        }
    }
}
