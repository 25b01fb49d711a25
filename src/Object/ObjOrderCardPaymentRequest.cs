/*
 * Holds one card payment request tied to an order, and moves it between a DataTable, another
 * instance and stored procedures on the database. saveToDB sends the request fields, requestCancel
 * sends only the order id, and loadFromDB fills the object from the first row the load procedure
 * returns, through setObj(DataRow). Every database call passes the value of
 * AppCore.Instance.getLoginUserLoginKey() first. Errors go to AppCore.detectException instead of
 * propagating, so callers must act on the returned ObjProcedureResult or bool. The nid, type and
 * state names, state code and response fields are only read back from rows and are never sent.
 */
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;
using System;
using System.Data;
using System.Linq;

namespace TelsaVan.CompanyUserPc.Object
{
    public class ObjOrderCardPaymentRequest
    {
        /// <summary>
        /// Filled from the nid column on load; saveToDB does not send it, so its value comes from
        /// the database side.
        /// </summary>
        public long m_nid;
        public long m_order_id;       //ORDER RECORD 일련번호
        public int m_request_type;    //KIND_OF_REQUEST_DIV_CARD_PAYMENT 결제방식
        public string m_card_num;     //카드번호
        public string m_expd;         //유효기간
        public int m_amount;          //공급가액
        public int m_tax_amt;         //부가세 
        public int m_installment;     //할부개월    
        public string m_goods_name;   //물품명
        public string m_customer_name; //주문자고객명

        public string m_customer_email; //고객이메일
        public string m_customer_tel_num; //고객연락처

        public string m_request_type_name; //결제방식
        public int m_request_state_cd;    //결제완료구분
        public string m_request_state_name; //결제완료구분

        /// <summary>
        /// Held as an int code with its message beside it. It is loaded from rows and copied, but
        /// nothing in this class interprets its value.
        /// </summary>
        public int m_resp_result_success;   //리턴결과사유
        public string m_resp_result_message;    //리턴결과사유

        public ObjOrderCardPaymentRequest()
        {
            initObj();
        }

        /// <summary>
        /// Copy constructor. It skips initObj because setObj assigns every field; a null argument
        /// throws NullReferenceException.
        /// </summary>
        public ObjOrderCardPaymentRequest(ObjOrderCardPaymentRequest _obj)
        {
            setObj(_obj);
        }

        /// <summary>
        /// Resets numbers to 0 and strings to empty so that no field is null. loadFromDB relies on
        /// m_order_id being 0 here to report a failed load.
        /// </summary>
        public void initObj()
        {
            m_nid = 0;
            m_order_id = 0;
            m_request_type = 0;
            m_card_num = "";
            m_expd = "";

            m_amount = 0;
            m_tax_amt = 0;
            m_installment = 0;
            m_goods_name = "";
            m_customer_name = "";

            m_customer_email = "";
            m_customer_tel_num = "";

            m_request_type_name = "";
            m_request_state_cd = 0;
            m_request_state_name = "";

            m_resp_result_success = 0;
            m_resp_result_message = "";
        }

        /// <summary>
        /// Columns.Add throws DuplicateNameException when a column name already exists, so run this
        /// once on a table that lacks these columns. setTableData and setObj(DataRow) use the same
        /// names without the m_ prefix.
        /// </summary>
        public static void makeTableSchema(ref DataTable _des_table)
        {
            _des_table.Columns.Add("nid", typeof(long));
            _des_table.Columns.Add("order_id", typeof(long));
            _des_table.Columns.Add("request_type", typeof(int));
            _des_table.Columns.Add("card_num", typeof(string));
            _des_table.Columns.Add("expd", typeof(string));

            _des_table.Columns.Add("amount", typeof(int));
            _des_table.Columns.Add("tax_amt", typeof(int));
            _des_table.Columns.Add("installment", typeof(int));
            _des_table.Columns.Add("goods_name", typeof(string));
            _des_table.Columns.Add("customer_name", typeof(string));

            _des_table.Columns.Add("customer_email", typeof(string));
            _des_table.Columns.Add("customer_tel_num", typeof(string));

            _des_table.Columns.Add("request_type_name", typeof(string));
            _des_table.Columns.Add("request_state_cd", typeof(int));
            _des_table.Columns.Add("request_state_name", typeof(string));

            _des_table.Columns.Add("resp_result_success", typeof(int));
            _des_table.Columns.Add("resp_result_message", typeof(string));
        }

        /// <summary>
        /// The row must come from a table prepared by makeTableSchema, because the name indexer
        /// throws ArgumentException for an unknown column. The ref row is only read, so the
        /// caller's row is updated in place.
        /// </summary>
        public static void setTableData(ref DataRow _des_row, ObjOrderCardPaymentRequest _src_obj)
        {
            _des_row["nid"] = _src_obj.m_nid;
            _des_row["order_id"] = _src_obj.m_order_id;
            _des_row["request_type"] = _src_obj.m_request_type;
            _des_row["card_num"] = _src_obj.m_card_num;
            _des_row["expd"] = _src_obj.m_expd;

            _des_row["amount"] = _src_obj.m_amount;
            _des_row["tax_amt"] = _src_obj.m_tax_amt;
            _des_row["installment"] = _src_obj.m_installment;
            _des_row["goods_name"] = _src_obj.m_goods_name;
            _des_row["customer_name"] = _src_obj.m_customer_name;

            _des_row["customer_email"] = _src_obj.m_customer_email;
            _des_row["customer_tel_num"] = _src_obj.m_customer_tel_num;

            _des_row["request_type_name"] = _src_obj.m_request_type_name;
            _des_row["request_state_cd"] = _src_obj.m_request_state_cd;
            _des_row["request_state_name"] = _src_obj.m_request_state_name;

            _des_row["resp_result_success"] = _src_obj.m_resp_result_success;
            _des_row["resp_result_message"] = _src_obj.m_resp_result_message;
        }

        /// <summary>
        /// Strings are immutable, so copying their references still gives an independent copy of
        /// every field.
        /// </summary>
        public void setObj(ObjOrderCardPaymentRequest _obj)
        {
            m_nid = _obj.m_nid;
            m_order_id = _obj.m_order_id;
            m_request_type = _obj.m_request_type;
            m_card_num = _obj.m_card_num;
            m_expd = _obj.m_expd;

            m_amount = _obj.m_amount;
            m_tax_amt = _obj.m_tax_amt;
            m_installment = _obj.m_installment;
            m_goods_name = _obj.m_goods_name;
            m_customer_name = _obj.m_customer_name;

            m_customer_email = _obj.m_customer_email;
            m_customer_tel_num = _obj.m_customer_tel_num;

            m_request_type_name = _obj.m_request_type_name;
            m_request_state_cd = _obj.m_request_state_cd;
            m_request_state_name = _obj.m_request_state_name;

            m_resp_result_success = _obj.m_resp_result_success;
            m_resp_result_message = _obj.m_resp_result_message;
        }

        /// <summary>
        /// Each value goes through ToString first, so a DBNull cell becomes an empty string before
        /// parsing or assignment. A null row changes nothing. If a column is missing, the indexer
        /// throws; fields assigned before it keep the new values and later ones keep their old
        /// ones.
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
                m_card_num = _dr["card_num"].ToString();
                m_expd = _dr["expd"].ToString();

                m_amount = KnUtil.parseInt32(_dr["amount"].ToString());
                m_tax_amt = KnUtil.parseInt32(_dr["tax_amt"].ToString());
                m_installment = KnUtil.parseInt32(_dr["installment"].ToString());
                m_goods_name = _dr["goods_name"].ToString();
                m_customer_name = _dr["customer_name"].ToString();

                m_customer_email = _dr["customer_email"].ToString();
                m_customer_tel_num = _dr["customer_tel_num"].ToString();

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
        /// Stores _order_id in m_order_id before touching the database, so the object keeps the new
        /// order id even when the save fails. It returns the ObjProcedureResult built with 0, 0L
        /// and an empty message when openDB returns false or an exception is caught. Otherwise
        /// setResult reads the procedure's table.
        /// </summary>
        public ObjProcedureResult saveToDB(long _order_id)
        {
            m_order_id = _order_id;

            ObjProcedureResult processResult = new ObjProcedureResult(0, 0L, "");

            try
            {
                // The using block disposes the connection on every exit path, including when
                // execDatatableProcedure throws.
                using (ModelDBServer.MyDbConnection mDB = ModelDBServer.getConnection())
                {
                    if (mDB.openDB() == true)
                    {
                        // Parameters are added only once openDB has returned true, and the login
                        // key is the first parameter in each procedure call of this class.
                        mDB.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        mDB.addParameter("@_order_id", m_order_id);
                        mDB.addParameter("@_request_type", m_request_type);
                        mDB.addParameter("@_card_num", m_card_num);
                        mDB.addParameter("@_expd", m_expd);

                        mDB.addParameter("@_amount", m_amount);
                        mDB.addParameter("@_tax_amt", m_tax_amt);
                        mDB.addParameter("@_installment", m_installment);
                        mDB.addParameter("@_goods_name", m_goods_name);
                        mDB.addParameter("@_customer_name", m_customer_name);

                        mDB.addParameter("@_customer_email", m_customer_email);
                        mDB.addParameter("@_customer_tel_num", m_customer_tel_num);

                        DataTable mDT = mDB.execDatatableProcedure("ccp_OrderCardPaymentRequest_ObjSave");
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
        /// Follows the same pattern as saveToDB but sends only the login key and order id, so the
        /// other fields play no part in the cancel. m_order_id is overwritten even if the call
        /// fails.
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

                        DataTable mDT = mDB.execDatatableProcedure("ccp_OrderCardPaymentRequest_Cancel");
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
        /// initObj clears the object first, so the result is true only when a row came back and its
        /// order_id parsed to a positive number. For example, an empty result table leaves
        /// m_order_id at 0 and returns false, while a row with order_id 57 returns true. Only the
        /// first row is used when several come back.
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

                        DataTable mDT = mDB.execDatatableProcedure("ccp_OrderCardPaymentRequest_ObjLoad");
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
