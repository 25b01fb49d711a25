/*
 * Holds a one-click dispatch surcharge amount and its measure code, and moves that pair between
 * DataTable rows, other instances and the database at three scopes: company, shop and shop
 * management group. Each scope has a save and a load method of the same shape. Each opens its own
 * connection, adds the login key, then the scope id and (for save) both fields, and calls that
 * scope's procedure. Loads reset the fields with initObj and copy only the first returned row
 * through setObj(DataRow). The instance itself is therefore the state shared between a load, any
 * edits and the save that follows. Exceptions inside these methods are caught and reported through
 * AppCore.detectException instead of reaching the caller.
 */
using Lanlabex.Utility;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;

namespace TelsaVan.CompanyUserPc.Object
{
    /// <summary>
    /// There is no constructor, so a new instance starts with both fields at 0 by C# default, the
    /// same state initObj produces.
    /// </summary>
    public class ObjOneclickDeliveryAdditionalCost
    {
        public int m_oneclick_additional_cost;              // 원클릭 할증비
        /// <summary>
        /// Kept as a plain int code; only setObj(DataRow) parses it, using KnUtil.parseInt32 rather
        /// than the money-format parser used for the cost.
        /// </summary>
        public int m_oneclick_additional_cost_measure;      // 원클릭 할증 측정 방식

        /// <summary>
        /// Sets both fields to 0; every load method calls this first, so a missing row or a caught
        /// error leaves zeros instead of values from an earlier load.
        /// </summary>
        public void initObj()
        {
            m_oneclick_additional_cost = 0;
            m_oneclick_additional_cost_measure = 0;
        }
        // 배차 확인(원클릭 배차시 할증) 공통 객체 ↕

        /// <summary>
        /// 원클릭 배차비 추가설정의 컬럼을 추가해주는 함수
        /// </summary>
        public static void makeTableSchema(ref DataTable _des_table)
        {
            // Uses DataTable.Columns.Add directly, so the table must not already contain these
            // names or DataTable raises DuplicateNameException; run it once per table before
            // setTableData fills rows.
            _des_table.Columns.Add("oneclick_additional_cost", typeof(Int32));
            _des_table.Columns.Add("oneclick_additional_cost_measure", typeof(System.Int32));
        }

        public static void setTableData(ref DataRow _des_row, ObjOneclickDeliveryAdditionalCost _src_obj)
        {
            // Writes by column name, so the row's table needs the columns from makeTableSchema; a
            // missing column makes the DataRow indexer throw, and nothing here catches it.
            _des_row["oneclick_additional_cost"] = _src_obj.m_oneclick_additional_cost;
            _des_row["oneclick_additional_cost_measure"] = _src_obj.m_oneclick_additional_cost_measure;
        }

        public void setObj(ObjOneclickDeliveryAdditionalCost _obj)
        {
            // Copies both values from _obj, which is dereferenced without a check and so must not
            // be null.
            m_oneclick_additional_cost = (_obj).m_oneclick_additional_cost;
            m_oneclick_additional_cost_measure = (_obj).m_oneclick_additional_cost_measure;
        }
        public void setObj(DataRow _dr)
        {
            // A null row leaves the current values as they are rather than resetting them.
            if (_dr == null) return;
            try
            {
                // The cost cell is read as text through KnUtil's money-format parser. If the
                // measure conversion on the next line throws, the catch reports it, but the cost
                // assigned here stays updated, so the object can end with a new cost and the old
                // measure.
                this.m_oneclick_additional_cost = KnUtil.formatInt32FromMoneyFormat(_dr["oneclick_additional_cost"].ToString());
                this.m_oneclick_additional_cost_measure = KnUtil.parseInt32(_dr["oneclick_additional_cost_measure"].ToString());

            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message);
            }
        }

        // Company 배차 ↕
        public ObjProcedureResult saveCompanyOneclickDeliveryAdditionalCostToDB(int _company_id)
        {
            // Starts as (0, 0, "") and is only changed by setResult, so a false openDB or a caught
            // exception returns this untouched object.
            ObjProcedureResult objProcRst = new ObjProcedureResult(0, 0, "");

            try
            {
                // A new connection per call, disposed by the using block even when the procedure
                // throws.
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB() == true)
                    {
                        // 파라메터 설정
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_company_id", _company_id);
                        // Sends the instance's current fields, so load or set them before saving;
                        // a fresh object saves 0 and 0.
                        conn.addParameter("@_oneclick_additional_cost", this.m_oneclick_additional_cost);
                        conn.addParameter("@_oneclick_additional_cost_measure", this.m_oneclick_additional_cost_measure);

                        // 프로시저 호출
                        DataTable dt = conn.execDatatableProcedure("ccp_CompanyOneclickDeliveryAdditionalCost_ObjSave");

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
        public bool loadCompanyOneclickDeliveryAdditionalCostFromDB(int _company_id)
        {
            // Reset first so every path that does not reach setObj leaves 0 and 0.
            this.initObj();

            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB() == true)
                    {
                        // 파라메터 설정
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_company_id", _company_id);

                        // 프로시저 호출
                        DataTable dt = conn.execDatatableProcedure("ccp_CompanyOneclickDeliveryAdditionalCost_ObjLoad");
                        // Only row 0 is read; extra rows are ignored, and a null or empty table
                        // keeps the zeros from initObj.
                        if (dt != null && 0 < dt.Rows.Count)
                        {
                            setObj(dt.Rows[0]);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message);
            }

            // Returns true on every path, including no row, a false openDB and a caught exception,
            // so this result alone does not distinguish a loaded value from the zero defaults.
            return (true);
        }
        // Shop 배차 ↕
        public ObjProcedureResult saveShopOneclickDeliveryAdditionalCostToDB(int _shop_id)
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
                        // Same sequence as the company save, keyed by @_shop_id and sent to the
                        // shop procedure.
                        conn.addParameter("@_shop_id", _shop_id);
                        conn.addParameter("@_oneclick_additional_cost", this.m_oneclick_additional_cost);
                        conn.addParameter("@_oneclick_additional_cost_measure", this.m_oneclick_additional_cost_measure);

                        // 프로시저 호출
                        DataTable dt = conn.execDatatableProcedure("ccp_ShopOneclickDeliveryAdditionalCost_ObjSave");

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
        public bool loadShopOneclickDeliveryAdditionalCostFromDB(int _shop_id)
        {
            // Same reset-then-first-row flow as the company load, keyed by @_shop_id, and it
            // likewise returns true on every path.
            this.initObj();

            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB() == true)
                    {
                        // 파라메터 설정
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_shop_id", _shop_id);

                        // 프로시저 호출
                        DataTable dt = conn.execDatatableProcedure("ccp_ShopOneclickDeliveryAdditionalCost_ObjLoad");
                        if (dt != null && 0 < dt.Rows.Count)
                        {
                            setObj(dt.Rows[0]);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message);
            }

            return (true);
        }

        // Shop ManagementGroup 배차 ↕
        public ObjProcedureResult saveShopManagementGroupOneclickDeliveryAdditionalCostToDB(int _group_id)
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
                        // Same sequence as the company and shop saves, keyed by @_group_id.
                        conn.addParameter("@_group_id", _group_id);
                        conn.addParameter("@_oneclick_additional_cost", this.m_oneclick_additional_cost);
                        conn.addParameter("@_oneclick_additional_cost_measure", this.m_oneclick_additional_cost_measure);

                        // 프로시저 호출
                        DataTable dt = conn.execDatatableProcedure("ccp_ShopManagementGroupOneclickDeliveryAdditionalCost_ObjSave");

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

        public bool loadShopManagementGroupOneclickDeliveryAdditionalCostFromDB(int _group_id)
        {
            this.initObj();

            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB() == true)
                    {
                        // 파라메터 설정
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_group_id", _group_id);

                        // 프로시저 호출
                        DataTable dt = conn.execDatatableProcedure("ccp_ShopManagementGroupOneclickDeliveryAdditionalCost_ObjLoad");
                        if (dt != null && 0 < dt.Rows.Count)
                        {
                            setObj(dt.Rows[0]);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message);
            }

            return (true);
        }
        // 배차 확인(원클릭 배차시 할증) 공통 객체 ↑
    }
}
