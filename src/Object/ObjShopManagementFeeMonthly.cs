/*
 * Represents one monthly management-fee entry for a shop, keyed by the 64-bit nid, with an
 * order-count start and end, a fee amount, a per-order discount, a discount maximum and a daily
 * order cap. Instances are filled from a DataRow or another instance and written into DataTable
 * rows through makeTableSchema and setTableData. They are synced with the database through load,
 * save and delete procedures. loadFromDB resets the fields, fetches by nid and treats a positive
 * nid as success; deleteToDB sends only nid, and saveToDB sends every field except reg_datetime.
 * Each database call opens its own connection and reports caught exceptions through
 * AppCore.detectException.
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
    /// Has no access modifier, so the class is internal to this assembly; all fields are public and
    /// mutable.
    /// </summary>
    class ObjShopManagementFeeMonthly
    {
        /// <summary>
        /// Key used by loadFromDB and deleteToDB; loadFromDB treats a value of 0 as nothing loaded.
        /// </summary>
        public long nid;
        public int shop_id;
        public int monthly_order_count_start;
        public int monthly_order_count_end;
        public int monthly_fee_amount;
        public int monthly_discount_per_order;
        public int monthly_discount_max;
        public int daily_max_order_count;
        /// <summary>
        /// Set only from a loaded row or a copy; saveToDB has no parameter for it.
        /// </summary>
        public DateTime reg_datetime;

        public ObjShopManagementFeeMonthly()
        {
            // Calls initObj so a new object is in the same state loadFromDB starts from.
            initObj();
        }

        public void initObj()
        {
            nid = 0;
            shop_id = 0;
            monthly_order_count_start = 0;
            monthly_order_count_end = 0;
            monthly_fee_amount = 0;
            monthly_discount_per_order = 0;
            monthly_discount_max = 0;
            daily_max_order_count = 0;
            reg_datetime = DateTime.MinValue;
        }

        public void setObj(ObjShopManagementFeeMonthly _obj)
        {
            // Copies all nine fields from _obj, which must not be null since it is dereferenced
            // directly.
            this.nid = _obj.nid;
            this.shop_id = _obj.shop_id;
            this.monthly_order_count_start = _obj.monthly_order_count_start;
            this.monthly_order_count_end = _obj.monthly_order_count_end;
            this.monthly_fee_amount = _obj.monthly_fee_amount;
            this.monthly_discount_per_order = _obj.monthly_discount_per_order;
            this.monthly_discount_max = _obj.monthly_discount_max;
            this.daily_max_order_count = _obj.daily_max_order_count;
            this.reg_datetime = _obj.reg_datetime;
        }

        public void setObj(DataRow _dr)
        {
            // A null row keeps current values. There is no try/catch here, unlike
            // ObjShopManagementGroup.setObj, so anything the KnUtil getters throw reaches the
            // caller.
            if (_dr == null) return;
            // nid is read with the Int64 getter to match its long field and the Int64 schema
            // column.
            this.nid = KnUtil.getDataRowInt64(_dr, "nid");
            this.shop_id = KnUtil.getDataRowInt32(_dr, "shop_id");
            this.monthly_order_count_start = KnUtil.getDataRowInt32(_dr, "monthly_order_count_start");
            this.monthly_order_count_end = KnUtil.getDataRowInt32(_dr, "monthly_order_count_end");
            this.monthly_fee_amount = KnUtil.getDataRowInt32(_dr, "monthly_fee_amount");
            this.monthly_discount_per_order = KnUtil.getDataRowInt32(_dr, "monthly_discount_per_order");
            this.monthly_discount_max = KnUtil.getDataRowInt32(_dr, "monthly_discount_max");
            this.daily_max_order_count = KnUtil.getDataRowInt32(_dr, "daily_max_order_count");
            this.reg_datetime = KnUtil.getDataRowDateTime(_dr, "reg_datetime");
        }

        public ObjProcedureResult deleteToDB()
        {
            // Remains (0, 0, "") when openDB returns false or an exception is caught.
            ObjProcedureResult objProcRst = new ObjProcedureResult(0, 0, "");

            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB() == true)
                    {
                        // 파라메터 설정
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        // Only nid identifies the row, so load or set nid first; a fresh object
                        // sends @_nid = 0.
                        conn.addParameter("@_nid", nid);

                        // 프로시저 호출
                        DataTable dt = conn.execDatatableProcedure("ccp_ShopManagementFeeMonthly_ObjDel");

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

        public ObjProcedureResult saveToDB()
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
						// Eight values follow the login key, nid included, so a loaded object
						// saves back under its own nid; reg_datetime is not among them.
						conn.addParameter("@_nid", nid);
						conn.addParameter("@_shop_id", shop_id);
						conn.addParameter("@_monthly_order_count_start", monthly_order_count_start);
						conn.addParameter("@_monthly_order_count_end", monthly_order_count_end);
						conn.addParameter("@_monthly_fee_amount", monthly_fee_amount);
						conn.addParameter("@_monthly_discount_per_order", monthly_discount_per_order);
						conn.addParameter("@_monthly_discount_max", monthly_discount_max);
						conn.addParameter("@_daily_max_order_count", daily_max_order_count);
						
						// 프로시저 호출
                        DataTable dt = conn.execDatatableProcedure("ccp_ShopManagementFeeMonthly_ObjSave");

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

        public bool loadFromDB(long _obj_id)
        {
            initObj();
            // Ids of zero or less return false right after initObj, without opening a connection.
            if (_obj_id <= 0) return false;

            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB() == true)
                    {
                        // 파라메터 설정
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_nid", _obj_id);

                        // 프로시저 호출
                        DataTable dt = conn.execDatatableProcedure("ccp_ShopManagementFeeMonthly_ObjLoad");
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

            // Success is judged by the loaded nid: loadFromDB(15) with no matching row, a false
            // openDB or a caught exception leaves nid at 0 and returns false, while a row carrying
            // nid 15 returns true.
            return (0 < nid);
        }

        public static void makeTableSchema(ref DataTable _des_table)
        {
            // Column names match those read by setObj(DataRow) and written by setTableData; nid is
            // Int64 and reg_datetime DateTime to match the field types.
            KnUtil.insureTableColumn(ref _des_table, "nid", typeof(System.Int64));
            KnUtil.insureTableColumn(ref _des_table, "shop_id", typeof(System.Int32));
            KnUtil.insureTableColumn(ref _des_table, "monthly_order_count_start", typeof(System.Int32));
            KnUtil.insureTableColumn(ref _des_table, "monthly_order_count_end", typeof(System.Int32));
            KnUtil.insureTableColumn(ref _des_table, "monthly_fee_amount", typeof(System.Int32));
            KnUtil.insureTableColumn(ref _des_table, "monthly_discount_per_order", typeof(System.Int32));
            KnUtil.insureTableColumn(ref _des_table, "monthly_discount_max", typeof(System.Int32));
            KnUtil.insureTableColumn(ref _des_table, "daily_max_order_count", typeof(System.Int32));
            KnUtil.insureTableColumn(ref _des_table, "reg_datetime", typeof(System.DateTime));
        }

        public static void setTableData(ref DataRow _des_row, ObjShopManagementFeeMonthly _src_obj)
        {
            // Writes all nine fields, including reg_datetime, under the column names created by
            // makeTableSchema.
            KnUtil.setDataRowData(_des_row, "nid", _src_obj.nid);
            KnUtil.setDataRowData(_des_row, "shop_id", _src_obj.shop_id);
            KnUtil.setDataRowData(_des_row, "monthly_order_count_start", _src_obj.monthly_order_count_start);
            KnUtil.setDataRowData(_des_row, "monthly_order_count_end", _src_obj.monthly_order_count_end);
            KnUtil.setDataRowData(_des_row, "monthly_fee_amount", _src_obj.monthly_fee_amount);
            KnUtil.setDataRowData(_des_row, "monthly_discount_per_order", _src_obj.monthly_discount_per_order);
            KnUtil.setDataRowData(_des_row, "monthly_discount_max", _src_obj.monthly_discount_max);
            KnUtil.setDataRowData(_des_row, "daily_max_order_count", _src_obj.daily_max_order_count);
            KnUtil.setDataRowData(_des_row, "reg_datetime", _src_obj.reg_datetime);
        }
    }
}
