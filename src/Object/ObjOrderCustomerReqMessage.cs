/*
 * Holds one order's customer message record (a type value, a ribbon option, two ribbon texts and a
 * card text) and moves it between fields, DataTable rows and the database. makeTableSchema and
 * setTableData build and fill rows from an object, and setObj(DataRow) reads a row back into the
 * object. Both directions depend on the same seven column names. loadFromDBWithOrderID resets the
 * object, runs the load procedure for one order and copies the first returned row in through
 * setObj. saveToDB sends the current fields to the save procedure and wraps its result table in an
 * ObjProcedureResult. Database and parsing errors go to AppCore.detectException and are not
 * rethrown, so callers see failure only through return values.
 */
using System;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraTreeList;
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;
using Callalio.PcLibrary;

namespace TelsaVan.CompanyUserPc.Object
{
    public class ObjOrderCustomerReqMessage
    {
        // ==============================================================================================
        // 멤버변수 선언
        // ==============================================================================================

        public long m_nid;
        /// <summary>
        /// Order key. loadFromDBWithOrderID sets it from its argument before querying, and its
        /// final value decides that method's return value.
        /// </summary>
        public long m_order_id;
        public int m_message_type;
        public int m_message_ribbon_option;
        public string m_message_ribbon_0;
        public string m_message_ribbon_1;
        public string m_message_card;

        // ==============================================================================================
        // 멤버변수 초기화
        // ==============================================================================================

        public void initObj()
        {
            // Strings reset to empty rather than null, so the Trim calls in saveToDB have a value
            // to work on after a reset.
            m_nid = 0;
            m_order_id = 0;
            m_message_type = 0;
            m_message_ribbon_option = 0;
            m_message_ribbon_0 = "";
            m_message_ribbon_1 = "";
            m_message_card = "";
        }

        // ==============================================================================================
        // 테이블 생성                                                                    
        // ==============================================================================================
        public static void makeTableSchema(ref DataTable _des_table)
        {
            // ---------------------------------------------------------------------------------
            // 테이블에 컬럼을 추가한다. 
            // ---------------------------------------------------------------------------------
            _des_table.Columns.Add("nid", typeof(long));
            // These names must match the keys used by setTableData and setObj(DataRow). A row that
            // lacks one of them makes the DataRow indexer throw.
            _des_table.Columns.Add("order_id", typeof(long));
            _des_table.Columns.Add("message_type", typeof(int));
            _des_table.Columns.Add("message_ribbon_option", typeof(int));
            _des_table.Columns.Add("message_ribbon_0", typeof(string));
            _des_table.Columns.Add("message_ribbon_1", typeof(string));
            _des_table.Columns.Add("message_card", typeof(string));
        }

        // ==============================================================================================
        // 테이블에 인자로 받은 오브젝트를 설정
        // ==============================================================================================
        public static void setTableData(ref DataRow _des_row, ObjOrderCustomerReqMessage _src_obj)
        {
            // _des_row must belong to a table prepared by makeTableSchema. Only the row's contents
            // are written; the ref parameter is never reassigned.
            _des_row["nid"] = _src_obj.m_nid;
            _des_row["order_id"] = _src_obj.m_order_id;
            _des_row["message_type"] = _src_obj.m_message_type;
            _des_row["message_ribbon_option"] = _src_obj.m_message_ribbon_option;
            _des_row["message_ribbon_0"] = _src_obj.m_message_ribbon_0;
            _des_row["message_ribbon_1"] = _src_obj.m_message_ribbon_1;
            _des_row["message_card"] = _src_obj.m_message_card;
        }

        // ==============================================================================================
        // obj to obj 대입                                                                                  
        // ==============================================================================================
        public void setObj(ObjOrderCustomerReqMessage _obj)
        {
            // Copies field by field. The strings are immutable, so the two objects share no state
            // that can change afterwards.
            m_nid = _obj.m_nid;
            m_order_id = _obj.m_order_id;
            m_message_type = _obj.m_message_type;
            m_message_ribbon_option = _obj.m_message_ribbon_option;
            m_message_ribbon_0 = _obj.m_message_ribbon_0;
            m_message_ribbon_1 = _obj.m_message_ribbon_1;
            m_message_card = _obj.m_message_card;
        }

        // ==============================================================================================
        // Row에서 데이터를 읽어서 오브젝트로 Set                                                             
        // ==============================================================================================
        public void setObj(DataRow _dr)
        {
            // A null row leaves every field as it was, so a caller that ran initObj first keeps
            // the defaults.
            if (_dr == null)
            {
                return;
            }

            try
            {
                // ToString turns a DBNull column into an empty string before parsing. The text
                // fields below likewise become empty rather than null for NULL columns.
                m_nid = KnUtil.parseInt64(_dr["nid"].ToString());
                m_order_id = KnUtil.parseInt64(_dr["order_id"].ToString());
                m_message_type = KnUtil.parseInt32(_dr["message_type"].ToString());
                m_message_ribbon_option = KnUtil.parseInt32(_dr["message_ribbon_option"].ToString());
                m_message_ribbon_0 = _dr["message_ribbon_0"].ToString();
                m_message_ribbon_1 = _dr["message_ribbon_1"].ToString();
                m_message_card = _dr["message_card"].ToString();

            }
            catch (Exception ex)
            {
                // If a column is missing or a parse throws, fields assigned before that point keep
                // their new values and the rest keep their old ones.
                AppCore.detectException(ex.Message, false, false);
            }
        }

        // ==============================================================================================
        // DB Save
        // ==============================================================================================

        public ObjProcedureResult saveToDB()
        {
            // This default result is returned unchanged when the connection does not open or an
            // exception is caught.
            ObjProcedureResult ret_result = new ObjProcedureResult(0, 0, "");

            try
            {
                using (ModelDBServer.MyDbConnection connection = ModelDBServer.getConnection())
                {
                    if (connection.openDB() == true)
                    {
                        // The logged-in user's key is sent first, ahead of the record's own
                        // fields.
                        connection.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());

                        connection.addParameter("@_nid", this.m_nid);
				        connection.addParameter("@_order_id", this.m_order_id);
				        connection.addParameter("@_message_type", this.m_message_type);
				        connection.addParameter("@_message_ribbon_option", this.m_message_ribbon_option);
				        // Text values are trimmed before sending, so leading or trailing spaces
				        // are not stored.
				        connection.addParameter("@_message_ribbon_0 ", this.m_message_ribbon_0 .Trim());
				        connection.addParameter("@_message_ribbon_1", this.m_message_ribbon_1 .Trim());
				        connection.addParameter("@_message_card ", this.m_message_card .Trim());

                        // The procedure's result table is handed to setResult, which fills
                        // ret_result from it.
                        DataTable resultTable = connection.execDatatableProcedure("ccp_OrderCustomerReqMessage_ObjSave");
                        ret_result.setResult(resultTable);
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
            }

            return ret_result;
        }

        // ==============================================================================================
        // DB Load
        // ==============================================================================================

        public bool loadFromDBWithOrderID(long _order_id)
        {
            // Reset first, so values from an earlier load do not survive a call that finds no row.
            initObj();

            // The key is set before the query, so the method returns true for any positive
            // _order_id even when no row comes back or the query fails. For example, _order_id 500
            // with an empty result returns true with blank message fields.
            m_order_id = _order_id;

            try
            {
                using (ModelDBServer.MyDbConnection connection = ModelDBServer.getConnection())
                {
                    if (connection.openDB() == true)
                    {
                        connection.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        
                        connection.addParameter("@_order_id", _order_id);

                        DataTable resultTable = connection.execDatatableProcedure("ccp_OrderCustomerReqMessage_ObjLoad");

                        if( resultTable != null && 0 < resultTable.Rows.Count )
                        {
                            // Only the first row is used if the procedure returns several.
                            setObj(resultTable.Rows[0]);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
            }

            return (0 < m_order_id);
        }
    }
}
