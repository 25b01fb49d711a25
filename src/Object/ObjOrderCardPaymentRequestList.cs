/*
 * Holds one card payment request together with its order's business date, company name, call
 * number and registration time. It moves that data between a DataTable, another instance and a
 * DataRow. Its fields and columns are those of ObjOrderCardPaymentRequest plus these four, and it
 * has no database calls of its own. makeTableSchema, setTableData and setObj(DataRow) share the
 * same column names, so a table built by the first can be filled by the second and read back by
 * the third.
 */
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;
using System;
using System.Data;

namespace TelsaVan.CompanyUserPc.Object
{
    public class ObjOrderCardPaymentRequestList
    {
        public long m_nid;
        public long m_order_id;       //ORDER RECORD 일련번호
        /// <summary>
        /// Kept as an int rather than a DateTime: it is read with KnUtil.parseInt32 and stored in
        /// an int column.
        /// </summary>
        public int m_order_biz_date;
        public string m_company_name;
        public string m_call_num;

        /// <summary>
        /// Keeps the numeric code, while m_request_type_name holds its text as returned in the row;
        /// this class does not map one to the other.
        /// </summary>
        public int m_request_type;    //KIND_OF_REQUEST_DIV_CARD_PAYMENT 결제방식
        public string m_card_num;     //카드번호
        public string m_expd;         //유효기간
        /// <summary>
        /// Amount and tax are held as separate ints; nothing here adds them or checks one against
        /// the other.
        /// </summary>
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

        public int m_resp_result_success;   //리턴결과사유
        public string m_resp_result_message;    //리턴결과사유

        /// <summary>
        /// The only DateTime field. initObj sets it to DateTime.MinValue, which is the value an
        /// object never filled from a row carries into setTableData.
        /// </summary>
        public DateTime m_reg_datetime;

        /// <summary>
        /// Runs initObj so that a new object starts with no null strings.
        /// </summary>
        public ObjOrderCardPaymentRequestList()
        {
            initObj();
        }

        /// <summary>
        /// Copy constructor without initObj. setObj assigns all 21 fields, so none is left unset; a
        /// null argument throws NullReferenceException.
        /// </summary>
        public ObjOrderCardPaymentRequestList(ObjOrderCardPaymentRequestList _obj)
        {
            setObj(_obj);
        }

        /// <summary>
        /// Gives every string an empty value and every number 0, so setTableData never writes null
        /// into a column.
        /// </summary>
        public void initObj()
        {
            m_nid = 0;
            m_order_id = 0;
            m_order_biz_date = 0;
            m_company_name = "";
            m_call_num = "";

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
            m_reg_datetime = System.DateTime.MinValue;
        }

        /// <summary>
        /// Uses Columns.Add, which throws DuplicateNameException on a name already present, so call
        /// it once per fresh table. The reg_datetime column is typed DateTime to match
        /// m_reg_datetime.
        /// </summary>
        public static void makeTableSchema(ref DataTable _des_table)
        {
            _des_table.Columns.Add("nid", typeof(long));
            _des_table.Columns.Add("order_id", typeof(long));
            _des_table.Columns.Add("order_biz_date", typeof(int));
            _des_table.Columns.Add("company_name", typeof(string));
            _des_table.Columns.Add("call_num", typeof(string));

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

            _des_table.Columns.Add("reg_datetime", typeof(DateTime));
        }

        /// <summary>
        /// Writes every field by column name, including m_reg_datetime. The row must belong to a
        /// table prepared by makeTableSchema, or the indexer throws ArgumentException at the first
        /// missing column.
        /// </summary>
        public static void setTableData(ref DataRow _des_row, ObjOrderCardPaymentRequestList _src_obj)
        {
            _des_row["nid"] = _src_obj.m_nid;
            _des_row["order_id"] = _src_obj.m_order_id;
            _des_row["order_biz_date"] = _src_obj.m_order_biz_date;    //order table에 join하여 갖고온다.
            _des_row["company_name"] = _src_obj.m_company_name;
            _des_row["call_num"] = _src_obj.m_call_num;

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
            _des_row["reg_datetime"] = _src_obj.m_reg_datetime;
        }

        /// <summary>
        /// Copies field by field. Strings share references, which does no harm because they cannot
        /// be changed in place.
        /// </summary>
        public void setObj(ObjOrderCardPaymentRequestList _obj)
        {
            m_nid = _obj.m_nid;
            m_order_id = _obj.m_order_id;
            m_order_biz_date = _obj.m_order_biz_date;
            m_company_name = _obj.m_company_name;
            m_call_num = _obj.m_call_num;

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

            m_reg_datetime = _obj.m_reg_datetime;
        }

        /// <summary>
        /// Converts each cell through ToString, so DBNull reaches the KnUtil parsers as an empty
        /// string. reg_datetime is also turned into text and parsed back by KnUtil.parseDateTime
        /// rather than cast. A null row leaves the object unchanged.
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
                m_order_biz_date = KnUtil.parseInt32(_dr["order_biz_date"].ToString());
                m_company_name = _dr["company_name"].ToString();
                m_call_num = _dr["call_num"].ToString();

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

                m_reg_datetime = KnUtil.parseDateTime(_dr["reg_datetime"].ToString());
            }
            catch (Exception _ex)
            {
                // Any failure, such as a missing column, is reported and swallowed. Fields
                // assigned before it keep the row's values, and the rest keep what they held.
                AppCore.detectException(_ex.Message, false, false);
            }
        }
    }
}
