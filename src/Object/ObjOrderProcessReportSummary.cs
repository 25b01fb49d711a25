/*
 * Holds a per-order summary of five text fields and fills it from another instance, from a
 * DataRow, or from the database through the ccp_OrderProcessReport_SummaryGet procedure. The class
 * has no access modifier, so it is internal to its assembly. makeTableSchema and setTableData pair
 * up to build a table: the schema must exist before rows are filled by column name. Loading resets
 * the object, calls the procedure with the login key and order id, and copies the first row
 * through setObj(DataRow).
 */
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;
using System;
using System.Data;

namespace TelsaVan.CompanyUserPc.Object
{
    class ObjOrderProcessReportSummary
    {
        public long m_order_id;
        public string m_text_0;
        public string m_text_1;
        public string m_text_2;
        public string m_text_3;
        public string m_text_4;

        /// <summary>
        /// An order id of 0 marks the object as empty; loadFromDBWithOrderID returns false while it
        /// stays 0.
        /// </summary>
        public void initObj()
        {
            this.m_order_id = 0;
            this.m_text_0 = "";
            this.m_text_1 = "";
            this.m_text_2 = "";
            this.m_text_3 = "";
            this.m_text_4 = "";
        }

        // 1. 테이블 양식 만들기
        public static void makeTableSchema(ref DataTable _des_table)
        {
            _des_table.Columns.Add("order_id", typeof(long));
            _des_table.Columns.Add("text_0", typeof(string));
            _des_table.Columns.Add("text_1", typeof(string));
            _des_table.Columns.Add("text_2", typeof(string));
            _des_table.Columns.Add("text_3", typeof(string));
            _des_table.Columns.Add("text_4", typeof(string));
        }

        // 2. 실제 데이터 할당
        public static void setTableData(ref DataRow _des_row, ObjOrderProcessReportSummary _src_obj)
        {
            _des_row["order_id"] = _src_obj.m_order_id;
            _des_row["text_0"] = _src_obj.m_text_0;
            _des_row["text_1"] = _src_obj.m_text_1;
            _des_row["text_2"] = _src_obj.m_text_2;
            _des_row["text_3"] = _src_obj.m_text_3;
            _des_row["text_4"] = _src_obj.m_text_4;
        }

        public void setObj(ObjOrderProcessReportSummary _obj)
        {
            this.m_order_id = _obj.m_order_id;
            this.m_text_0 = _obj.m_text_0;
            this.m_text_1 = _obj.m_text_1;
            this.m_text_2 = _obj.m_text_2;
            this.m_text_3 = _obj.m_text_3;
            this.m_text_4 = _obj.m_text_4;
        }
        public void setObj(DataRow _dr)
        {
            if (_dr == null) return;
            try
            {
                this.m_order_id = KnUtil.parseInt64(_dr["order_id"].ToString());
                // ToString turns a DBNull text cell into an empty string; a missing column throws
                // and is caught, leaving the fields after it unchanged.
                this.m_text_0 = _dr["text_0"].ToString();
                this.m_text_1 = _dr["text_1"].ToString();
                this.m_text_2 = _dr["text_2"].ToString();
                this.m_text_3 = _dr["text_3"].ToString();
                this.m_text_4 = _dr["text_4"].ToString();
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message);
            }
        }
        // DB 에서 로드 하기
        public bool loadFromDBWithOrderID(long _order_id)
        {
            // Resets first so that an unopened connection, an empty result or a caught exception
            // leaves order id 0 and the method returns false.
            this.initObj();
            try
            {
                using (var db = ModelDBServer.getConnection())
                {
                    if (db.openDB() == true)
                    {
                        db.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        db.addParameter("@_order_id", _order_id);
                        DataTable dt = db.execDatatableProcedure("ccp_OrderProcessReport_SummaryGet");
                        if (dt != null && 0 < dt.Rows.Count)
                        {
                            // Only the first row is copied when the procedure returns several.
                            this.setObj(dt.Rows[0]);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message);
            }
            return (0 < this.m_order_id);
        }
    }
}
