/*
 * Holds one customer request attachment for an order, either image bytes or a text value such as a
 * URL, and moves it between fields, DataTable rows and the database. The byte array is cloned when
 * it is copied into a row or into another object, while setReqData and getReqData pass the
 * caller's array in and out without copying. setReqData raises m_is_change_data, and
 * checkChangeText raises it when the text differs; only initObj lowers it, so isDataChange tells a
 * caller whether anything was edited since the last reset. loadFromDBWithOrderID resets the object
 * and fills it from the first row the load procedure returns, and saveToDB sends the fields under
 * a given order key.
 */
using System;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraTreeList;
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;

namespace TelsaVan.CompanyUserPc.Object
{
    public class ObjOrderCustomerReqPicture
    {
        /// <summary>
        /// These values are stored in m_req_type. isHaveReqImage checks for IMG_BINARY and treats
        /// every other value the way it treats IMG_URL.
        /// </summary>
        public enum REQ_TYPE
        {
            IMG_BINARY = 0,
            IMG_URL = 1
        }

        private long m_order_id;                        // 주문키
        private int m_req_type;                           // 요청사항등록Type
        /// <summary>
        /// Sent with every save. Only initObj and the two setObj overloads change it.
        /// </summary>
        private int m_req_seq;
        private string m_req_text;         // 요청사항등록 Text 파일명
        private Byte[] m_req_data;              // 요청사항등록 jpg 이미지 데이터

        private bool m_is_change_data;          // DB에서 갱신되어서 새로 DB에 Save하게 될 경우에 체크하기 위해서 사용된다.

        // ==============================================================================================
        // 멤버변수 초기화
        // ==============================================================================================

        public void initObj()
        {
            m_order_id = 0;
            m_req_type = 0;
            m_req_seq = 0;
            m_req_text = "";
            // A null array means no image data, which isHaveReqImage checks for.
            m_req_data = null;

            m_is_change_data = false;
        }

        // ==============================================================================================
        // 테이블 생성                                                                    
        // ==============================================================================================
        public static void makeTableSchema(ref DataTable _des_table)
        {
            // ---------------------------------------------------------------------------------
            // 테이블에 컬럼을 추가한다. 
            // ---------------------------------------------------------------------------------
            _des_table.Columns.Add("order_id", typeof(long));
            _des_table.Columns.Add("req_type", typeof(int));
            _des_table.Columns.Add("req_seq", typeof(int));
            _des_table.Columns.Add("req_text", typeof(string));
            // A Byte[] column lets the whole image travel inside the row as one value.
            _des_table.Columns.Add("req_data", typeof(Byte[]));
        }

        // ==============================================================================================
        // 테이블에 인자로 받은 오브젝트를 설정
        // ==============================================================================================
        public static void setTableData(ref DataRow _des_row, ObjOrderCustomerReqPicture _src_obj)
        {
            _des_row["order_id"] = _src_obj.m_order_id;
            _des_row["req_type"] = _src_obj.m_req_type;
            _des_row["req_seq"] = _src_obj.m_req_seq;
            _des_row["req_text"] = _src_obj.m_req_text;
            // Clone gives the row its own array, so later edits to this object's buffer do not
            // reach the row. A null image is written as null.
            _des_row["req_data"] = (_src_obj.m_req_data == null) ? null : (Byte[])_src_obj.m_req_data.Clone();
        }

        // ==============================================================================================
        // obj to obj 대입                                                                                  
        // ==============================================================================================
        public void setObj(ObjOrderCustomerReqPicture _obj)
        {
            m_order_id = _obj.m_order_id;
            m_req_type = _obj.m_req_type;
            m_req_seq = _obj.m_req_seq;
            m_req_text = _obj.m_req_text;
            // m_is_change_data is not copied, so this object keeps its own change state.
            m_req_data = (_obj.m_req_data == null) ? null : (Byte[])_obj.m_req_data.Clone();
        }

        // ==============================================================================================
        // Row에서 데이터를 읽어서 오브젝트로 Set                                                             
        // ==============================================================================================
        public void setObj(DataRow _dr)
        {
            if (_dr == null)
            {
                return;
            }

            try
            {
                m_order_id = KnUtil.parseInt64(_dr["order_id"].ToString());
                m_req_type = KnUtil.parseInt32(_dr["req_type"].ToString());
                m_req_seq = KnUtil.parseInt32(_dr["req_seq"].ToString());
                m_req_text = _dr["req_text"].ToString();
                // parseSqlBinary receives the raw column value, not its string form, so the binary
                // data is not passed through ToString.
                m_req_data = KnUtil.parseSqlBinary(_dr["req_data"]);

            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
            }
        }

        // ==============================================================================================
        // DB Save
        // ==============================================================================================

        public ObjProcedureResult saveToDB(long _order_id)
        {
            // The argument replaces the stored key before the check. A call with 0 therefore
            // clears m_order_id and returns null instead of a result object, and callers must
            // handle both null and a default result.
            m_order_id = _order_id;

            if( m_order_id == 0)
            {
                return null;
            }
            // This default result is returned when the connection does not open or an exception is
            // caught.
            ObjProcedureResult ret_result = new ObjProcedureResult(0, 0, "");

            try
            {
                using (ModelDBServer.MyDbConnection connection = ModelDBServer.getConnection())
                {
                    if (connection.openDB() == true)
                    {
                        connection.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());

                        connection.addParameter("@_order_id", m_order_id);
                        connection.addParameter("@_req_type", m_req_type);
                        connection.addParameter("@_req_seq", m_req_seq);
                        connection.addParameter("@_req_text", m_req_text);
                        // The image goes through addParameterImage because it is a byte array.
                        // m_req_text is sent untrimmed.
                        connection.addParameterImage("@_req_data ", m_req_data);

                        // Saving does not clear m_is_change_data; only initObj resets it.
                        DataTable resultTable = connection.execDatatableProcedure("ccp_OrderCustomerReqPicture_ObjSave");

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
            // Unlike the message class, the key is not set before the query, so the result is true
            // only when a returned row carries a positive order_id.
            initObj();

            try
            {
                using (ModelDBServer.MyDbConnection connection = ModelDBServer.getConnection())
                {
                    if (connection.openDB() == true)
                    {
                        connection.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());

                        connection.addParameter("@_order_id", _order_id);

                        DataTable resultTable = connection.execDatatableProcedure("ccp_OrderCustomerReqPicture_ObjLoad");

                        if (resultTable != null && 0 < resultTable.Rows.Count)
                        {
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

        /// <summary>
        /// True after any setReqData call, or any text change made through checkChangeText, since
        /// the last initObj.
        /// </summary>
        public bool isDataChange()
        {
            return m_is_change_data;
        }

        public void checkChangeText(string _req_text)
        {
            // Equals is ordinal and case sensitive, so changing "a" to "A" counts as a change.
            // m_req_text must not be null here, and initObj sets it to empty.
            if (m_req_text.Equals(_req_text) == false)
            {
                m_is_change_data = true;
            }

            m_req_text = _req_text;
        }

        public bool isHaveReqImage()
        {
            // For the binary type, any non-null array counts, even a zero-length one. For any
            // other type, non-empty text counts; for example, type 1 with text "" gives false.
            if (m_req_type == (int)REQ_TYPE.IMG_BINARY)
            {
                return (m_req_data != null);
            }
            return (m_req_text != null && 0 < m_req_text.Length);
        }

        public void setReqData( int _req_type,  string _req_text,  Byte[] _req_data)
        {
            m_req_type = _req_type;
            m_req_text = _req_text;
            m_req_data = _req_data;

            // The flag is set even when the new values equal the old ones.
            m_is_change_data = true;
        }
        public int getReqType() { return m_req_type; }
        public string getReqText() { return m_req_text; }
        /// <summary>
        /// Returns the stored array itself, so a caller who changes its bytes changes this object's
        /// image.
        /// </summary>
        public Byte[] getReqData() { return m_req_data; }
    }
}
