/*
 * Carries one order process report, either an arrival memo or an accident report per REPORT_TYPE,
 * and moves it between DataTable rows, other instances and the database. makeTableSchema must run
 * on a table before setTableData fills its rows, because values are written by column name and the
 * DataRow indexer throws on an unknown column. saveToDB and loadFromDBWithOrderID each open a
 * ModelDBServer connection, pass the logged-in user's login key, and call a stored procedure.
 * Loading reuses setObj(DataRow) on the first returned row. Exceptions there are caught and passed
 * to AppCore.detectException, not rethrown.
 */
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;
using System;
using System.Data;

namespace TelsaVan.CompanyUserPc.Object
{
    public class ObjOrderProcessReport
    {
        public enum REPORT_TYPE
        {
            DRIVER_ARV_MEMO = 1,            // 도착 메모
            DRIVER_ACCIDENT_REPORT = 2,     // 사고 접수
        }
        public long m_nid;
        public long m_order_id;
        public int m_report_type;
        public int m_report_seq;
        public string m_report_text;
        /// <summary>
        /// Binary payload of the report; null when absent, and copied rather than shared by setObj
        /// and setTableData.
        /// </summary>
        public byte[] m_report_data;

        /// <summary>
        /// Zero values mark an empty object; loadFromDBWithOrderID relies on m_order_id being 0
        /// here to report failure.
        /// </summary>
        public void initObj()
        {
            this.m_nid = 0;
            this.m_order_id = 0;
            this.m_report_type = 0;
            this.m_report_seq = 0;
            this.m_report_text = "";
            this.m_report_data = null;
        }

        // 1. 테이블 양식 만들기
        public static void makeTableSchema(ref DataTable _des_table)
        {
            _des_table.Columns.Add("nid", typeof(long));
            _des_table.Columns.Add("order_id", typeof(long));
            _des_table.Columns.Add("report_type", typeof(int));
            _des_table.Columns.Add("report_seq", typeof(int));
            _des_table.Columns.Add("report_text", typeof(string));
            _des_table.Columns.Add("report_data", typeof(byte[]));
        }

        // 2. 실제 데이터 할당
        public static void setTableData(ref DataRow _des_row, ObjOrderProcessReport _src_obj)
        {
            _des_row["nid"] = _src_obj.m_nid;
            _des_row["order_id"] = _src_obj.m_order_id;
            _des_row["report_type"] = _src_obj.m_report_type;
            _des_row["report_seq"] = _src_obj.m_report_seq;
            _des_row["report_text"] = _src_obj.m_report_text;
            // Clone gives the row its own byte buffer, so later edits to m_report_data do not
            // reach the row; a null payload skips the clone, which would otherwise throw.
            _des_row["report_data"] = (_src_obj.m_report_data == null) ? null : (byte[])_src_obj.m_report_data.Clone();
        }

        public void setObj(ObjOrderProcessReport _obj)
        {
            this.m_nid = _obj.m_nid;
            this.m_order_id = _obj.m_order_id;
            this.m_report_type = _obj.m_report_type;
            this.m_report_seq = _obj.m_report_seq;
            this.m_report_text = _obj.m_report_text;
            this.m_report_data = (_obj.m_report_data == null) ? null : (byte[])_obj.m_report_data.Clone();
        }
        public void setObj(DataRow _dr)
        {
            if (_dr == null) return;
            try
            {
                // A DBNull cell becomes an empty string through ToString before parsing. If a
                // column is missing, the indexer throws, and the fields after it keep their
                // earlier values.
                this.m_nid = KnUtil.parseInt64(_dr["nid"].ToString());
                this.m_order_id = KnUtil.parseInt64(_dr["order_id"].ToString());
                this.m_report_type = KnUtil.parseInt32(_dr["report_type"].ToString());
                this.m_report_seq = KnUtil.parseInt32(_dr["report_seq"].ToString());
                this.m_report_text = _dr["report_text"].ToString();
                this.m_report_data = KnUtil.parseSqlBinary(_dr["report_data"]);
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message);
            }        
        }
        public ObjProcedureResult saveToDB(long _order_id, int _report_type)
        {
            // Both arguments are stored before the check, so the object keeps them even when the
            // save is skipped; an order id of 0 returns null instead of a result.
            this.m_order_id = _order_id;
            this.m_report_type = _report_type;
            if (this.m_order_id == 0) return null;
            // Returned as-is if the connection does not open or an exception is caught, so the
            // caller then gets an object that setResult never filled.
            ObjProcedureResult retObj = new ObjProcedureResult();
            try
            {
                using (var db = ModelDBServer.getConnection())
                {
                    if (db.openDB() == true)
                    {
                        db.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());                                                
                        db.addParameter("@_nid", this.m_nid);
                        db.addParameter("@_order_id", this.m_order_id);
                        db.addParameter("@_report_type", this.m_report_type);
                        db.addParameter("@_report_seq", this.m_report_seq);
                        db.addParameter("@_report_text", this.m_report_text);                        
                        db.addParameterImage("@_report_data ",this.m_report_data);

                        DataTable dt = db.execDatatableProcedure("ccp_OrderProcessReport_ObjSave");
                        retObj.setResult(dt);
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message);
            }
            return retObj;
        }
        // DB 에서 로드 하기
        public bool loadFromDBWithOrderID(long _order_id, int _report_type)
        {
            // Resetting first means a missing row, an unopened connection or a caught exception
            // all leave m_order_id at 0, which the return value reports as false.
            this.initObj();
            try
            {
                using (var db = ModelDBServer.getConnection())
                {
                    if (db.openDB() == true)
                    {
                        db.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        db.addParameter("@_order_id", _order_id);
                        db.addParameter("@_report_type", _report_type);
                        DataTable dt = db.execDatatableProcedure("ccp_OrderProcessReport_ObjLoad");
                        if (dt != null && 0 < dt.Rows.Count)
                        {
                            this.setObj(dt.Rows[0]);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message);
            }
            // Success depends only on a positive order id, not on the other fields.
            return (0 < this.m_order_id);
        }

        public static string getReportTypeString(int _type)
        {
            // The cast accepts any int, so 0 from initObj or any value outside the enum falls to
            // the empty default; for example 2 gives the accident-report label.
            REPORT_TYPE enum_report_type = (REPORT_TYPE)_type;
            switch (enum_report_type)
            {
                case REPORT_TYPE.DRIVER_ARV_MEMO: return "도착메모";
                case REPORT_TYPE.DRIVER_ACCIDENT_REPORT: return "사고접수";
                default: return "";
            }
        }
    }
}
