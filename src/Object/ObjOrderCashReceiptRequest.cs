/*
 * Holds one cash receipt request tied to an order, and moves it between a DataTable, another
 * instance and stored procedures on the database. saveToDB sends the request fields, requestCancel
 * sends only the order id, and loadFromDB fills the object from the first row returned by the load
 * procedure, through setObj(DataRow). Each database call passes the value of
 * AppCore.Instance.getLoginUserLoginKey() first. Errors go to AppCore.detectException instead of
 * propagating, so callers act on the returned ObjProcedureResult or bool. The nid, type and state
 * names, state code and response fields are only filled from rows and are never sent.
 */
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;
using System;
using System.Data;
using System.Linq;

namespace TelsaVan.CompanyUserPc.Object
{
    /// <summary>
    /// Declared without an access modifier, so it is internal and usable only inside its own
    /// assembly.
    /// </summary>
    class ObjOrderCashReceiptRequest
    {
        public long m_nid;
        public long m_order_id;    //ORDER RECORD 일련번호
        public int m_request_type;     //KIND_OF_REQUEST_DIV_CHIT_ISSUE 발행 종류
        /// <summary>
        /// Kept as a string, unlike m_request_type. It is passed to saveToDB and read from the
        /// person_type column without conversion.
        /// </summary>
        public string m_person_type;    //인격자식별자
        public string m_customer_pk;    //고객구분
        public int m_amount;       //공급가
        public int m_tax_amt;      //부가세 
        public string m_goods_name;    //물품명
        public string m_customer_name;  //주문자고객명
        public string m_customer_email;  //고객이메일

        public string m_request_type_name; //결제방식
        public int m_request_state_cd;    //결제완료구분
        public string m_request_state_name; //결제완료구분

        public int m_resp_result_success;   //리턴결과사유
        public string m_resp_result_message;    //리턴결과사유

        public ObjOrderCashReceiptRequest()
        {
            initObj();
        }

        /// <summary>
        /// Copy constructor. setObj assigns all 15 fields, so initObj is not needed; a null
        /// argument throws NullReferenceException.
        /// </summary>
        public ObjOrderCashReceiptRequest(ObjOrderCashReceiptRequest _obj)
        {
            setObj(_obj);
        }

        /// <summary>
        /// Leaves no string null and every number at 0. loadFromDB depends on m_order_id starting
        /// at 0 to tell a missing row from a loaded one.
        /// </summary>
        public void initObj()
        {
            m_nid = 0;
            m_order_id = 0;
            m_request_type = 0;
            m_person_type = "";
            m_customer_pk = "";

            m_amount = 0;
            m_tax_amt = 0;
            m_goods_name = "";
            m_customer_name = "";
            m_customer_email = "";

            m_request_type_name = "";
            m_request_state_cd = 0;
            m_request_state_name = "";

            m_resp_result_success = 0;
            m_resp_result_message = "";
        }

        /// <summary>
        /// Adds the 15 columns with Columns.Add, which throws DuplicateNameException if any name
        /// already exists, so run it once on a table without them.
        /// </summary>
        public static void makeTableSchema(ref DataTable _des_table)
        {
            _des_table.Columns.Add("nid", typeof(long));
            _des_table.Columns.Add("order_id", typeof(long));
            _des_table.Columns.Add("request_type", typeof(int));
            _des_table.Columns.Add("person_type", typeof(string));
            _des_table.Columns.Add("customer_pk", typeof(string));

            _des_table.Columns.Add("amount", typeof(int));
            _des_table.Columns.Add("tax_amt", typeof(int));
            _des_table.Columns.Add("goods_name", typeof(string));
            _des_table.Columns.Add("customer_name", typeof(string));
            _des_table.Columns.Add("customer_email", typeof(string));

            _des_table.Columns.Add("request_type_name", typeof(string));
            _des_table.Columns.Add("request_state_cd", typeof(int));
            _des_table.Columns.Add("request_state_name", typeof(string));

            _des_table.Columns.Add("resp_result_success", typeof(int));
            _des_table.Columns.Add("resp_result_message", typeof(string));
        }

        /// <summary>
        /// Needs a row from a table built by makeTableSchema. An unknown column name makes the
        /// indexer throw ArgumentException, and this method does not catch it.
        /// </summary>
        public static void setTableData(ref DataRow _des_row, ObjOrderCashReceiptRequest _src_obj)
        {
            _des_row["nid"] = _src_obj.m_nid;
            _des_row["order_id"] = _src_obj.m_order_id;
            _des_row["request_type"] = _src_obj.m_request_type;
            _des_row["person_type"] = _src_obj.m_person_type;
            _des_row["customer_pk"] = _src_obj.m_customer_pk;

            _des_row["amount"] = _src_obj.m_amount;
            _des_row["tax_amt"] = _src_obj.m_tax_amt;
            _des_row["goods_name"] = _src_obj.m_goods_name;
            _des_row["customer_name"] = _src_obj.m_customer_name;
            _des_row["customer_email"] = _src_obj.m_customer_email;

            _des_row["request_type_name"] = _src_obj.m_request_type_name;
            _des_row["request_state_cd"] = _src_obj.m_request_state_cd;
            _des_row["request_state_name"] = _src_obj.m_request_state_name;

            _des_row["resp_result_success"] = _src_obj.m_resp_result_success;
            _des_row["resp_result_message"] = _src_obj.m_resp_result_message;
        }

        public void setObj(ObjOrderCashReceiptRequest _obj)
        {
            m_nid = _obj.m_nid;
            m_order_id = _obj.m_order_id;
            m_request_type = _obj.m_request_type;
            m_person_type = _obj.m_person_type;
            m_customer_pk = _obj.m_customer_pk;

            m_amount = _obj.m_amount;
            m_tax_amt = _obj.m_tax_amt;
            m_goods_name = _obj.m_goods_name;
            m_customer_name = _obj.m_customer_name;
            m_customer_email = _obj.m_customer_email;

            m_request_type_name = _obj.m_request_type_name;
            m_request_state_cd = _obj.m_request_state_cd;
            m_request_state_name = _obj.m_request_state_name;

            m_resp_result_success = _obj.m_resp_result_success;
            m_resp_result_message = _obj.m_resp_result_message;
        }

        /// <summary>
        /// Reads each cell as text, so DBNull becomes an empty string before KnUtil parses it. A
        /// null row returns with no change. On a missing column the exception is reported and
        /// swallowed, leaving earlier fields updated and later ones as before.
        /// </summary>
        public void setObj(DataRow _dr)
        {
            if (_dr == null)
            {
                return;
            }

            try
            {
                m_nid = KnUtil.parseInt64(_dr["nid"].ToString());
                m_order_id = KnUtil.parseInt64(_dr["order_id"].ToString());
                m_request_type = KnUtil.parseInt32(_dr["request_type"].ToString());
                m_person_type = _dr["person_type"].ToString();
                m_customer_pk = _dr["customer_pk"].ToString();

                m_amount = KnUtil.parseInt32(_dr["amount"].ToString());
                m_tax_amt = KnUtil.parseInt32(_dr["tax_amt"].ToString());
                m_goods_name = _dr["goods_name"].ToString();
                m_customer_name = _dr["customer_name"].ToString();
                m_customer_email = _dr["customer_email"].ToString();

                m_request_type_name = _dr["request_type_name"].ToString();
                m_request_state_cd = KnUtil.parseInt32(_dr["request_state_cd"].ToString());
                m_request_state_name = _dr["request_state_name"].ToString();

                m_resp_result_success = KnUtil.parseInt32(_dr["resp_result_success"].ToString());
                m_resp_result_message = _dr["resp_result_message"].ToString();
            }
            catch (Exception _ex)
            {
                AppCore.detectException(_ex.Message, false, false);
            }
        }

        /// <summary>
        /// Writes _order_id into m_order_id before connecting, so the object carries it even when
        /// the save fails. If openDB returns false or an exception is caught, the caller gets the
        /// ObjProcedureResult built with 0, 0L and an empty message. Otherwise setResult reads the
        /// table returned by ccp_OrderCashReceiptRequest_ObjSave.
        /// </summary>
        public ObjProcedureResult saveToDB(long _order_id)
        {
            m_order_id = _order_id;

            ObjProcedureResult processResult = new ObjProcedureResult(0, 0L, "");
            try
            {
                // The using block closes the connection on every path, including when the
                // procedure call throws.
                using (ModelDBServer.MyDbConnection mDB = ModelDBServer.getConnection())
                {
                    if (mDB.openDB() == true)
                    {
                        // Parameters are added only after openDB returns true. The nine values
                        // after the login key are this object's request fields.
                        mDB.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        mDB.addParameter("@_order_id", m_order_id);
                        mDB.addParameter("@_request_type", m_request_type);
                        mDB.addParameter("@_person_type", m_person_type);
                        mDB.addParameter("@_customer_pk", m_customer_pk);

                        mDB.addParameter("@_amount", m_amount);
                        mDB.addParameter("@_tax_amt", m_tax_amt);
                        mDB.addParameter("@_goods_name", m_goods_name);
                        mDB.addParameter("@_customer_name", m_customer_name);
                        mDB.addParameter("@_customer_email", m_customer_email);

                        DataTable mDT = mDB.execDatatableProcedure("ccp_OrderCashReceiptRequest_ObjSave");
                        processResult.setResult(mDT);
                    }
                }
            }
            catch (Exception _ex)
            {
                AppCore.detectException(_ex.Message, false, false);
            }

            return processResult;
        }

        /// <summary>
        /// Sends only the login key and order id, so no other field of the object reaches the
        /// cancel procedure. m_order_id is overwritten first, and a failed connection or an
        /// exception returns the default result.
        /// </summary>
        public ObjProcedureResult requestCancel(long _order_id)
        {
            m_order_id = _order_id;

            ObjProcedureResult processResult = new ObjProcedureResult(0, 0L, "");
            try
            {
                using (ModelDBServer.MyDbConnection mDB = ModelDBServer.getConnection())
                {
                    if (mDB.openDB() == true)
                    {
                        mDB.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        mDB.addParameter("@_order_id", m_order_id);

                        DataTable mDT = mDB.execDatatableProcedure("ccp_OrderCashReceiptRequest_Cancel");
                        processResult.setResult(mDT);
                    }
                }
            }
            catch (Exception _ex)
            {
                AppCore.detectException(_ex.Message, false, false);
            }

            return processResult;
        }

        /// <summary>
        /// Returns true only when a row came back with an order_id that parses above 0, since
        /// initObj zeroes m_order_id first. For example, an empty result table leaves it at 0 and
        /// gives false, while a row with order_id 812 gives true. Any rows after the first are
        /// ignored.
        /// </summary>
        public bool loadFromDB(long _order_id)
        {
            initObj();

            try
            {
                using (ModelDBServer.MyDbConnection mDB = ModelDBServer.getConnection())
                {
                    if (mDB.openDB() == true)
                    {
                        mDB.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        mDB.addParameter("@_order_id", _order_id);

                        DataTable mDT = mDB.execDatatableProcedure("ccp_OrderCashReceiptRequest_ObjLoad");
                        if (mDT != null && 0 < mDT.Rows.Count)
                        {
                            setObj(mDT.Rows[0]);
                        }
                    }
                }
            }
            catch (Exception _ex)
            {
                AppCore.detectException(_ex.Message, false, false);
            }

            return (0 < m_order_id);
        }
    }
}
