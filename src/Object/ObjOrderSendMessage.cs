/*
 * Maps one message record tied to an order, with its two numbers, send type, result, body and
 * request time, between objects, DataTable rows and DataRows. No database call happens here;
 * instances are filled by setObj from another instance or from a row obtained elsewhere.
 * makeTableSchema must be applied to a table before setTableData writes into rows created from it,
 * since values are assigned by column name.
 */
using System;
using System.Data;
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;
namespace TelsaVan.CompanyUserPc.Object
{
    public class ObjOrderSendMessage
    {
        public long m_order_id;
        public string m_callback_num;
        public string m_dest_num;
        public string m_send_type_name;
        public string m_send_result;
        public string m_message_body;
        public DateTime m_req_datetime;

        public void initObj()
        {
            this.m_order_id = 0;
            this.m_callback_num = "";
            this.m_dest_num = "";
            this.m_send_type_name = "";
            this.m_send_result = "";
            this.m_message_body = "";
            // DateTime.MinValue stands for no request time, since a DateTime cannot be null;
            // setTableData writes it into the row unchanged.
            this.m_req_datetime = DateTime.MinValue;
        }

        // 1. 테이블 양식 만들기
        public static void makeTableSchema(ref DataTable _des_table)
        {
            _des_table.Columns.Add("order_id", typeof(long));
            _des_table.Columns.Add("callback_num", typeof(string));
            _des_table.Columns.Add("dest_num", typeof(string));
            _des_table.Columns.Add("send_type_name", typeof(string));
            _des_table.Columns.Add("send_result", typeof(string));
            _des_table.Columns.Add("message_body", typeof(string));
            _des_table.Columns.Add("req_datetime", typeof(DateTime));
        }

        // 2. 실제 데이터 할당
        public static void setTableData(ref DataRow _des_row, ObjOrderSendMessage _src_obj)
        {
            _des_row["order_id"] = _src_obj.m_order_id;
            _des_row["callback_num"] = _src_obj.m_callback_num;
            _des_row["dest_num"] = _src_obj.m_dest_num;
            _des_row["send_type_name"] = _src_obj.m_send_type_name;
            _des_row["send_result"] = _src_obj.m_send_result;
            _des_row["message_body"] = _src_obj.m_message_body;
            _des_row["req_datetime"] = _src_obj.m_req_datetime;
        }

        public void setObj(ObjOrderSendMessage _obj)
        {
            this.m_order_id = _obj.m_order_id;
            this.m_callback_num = _obj.m_callback_num;
            this.m_dest_num = _obj.m_dest_num;
            this.m_send_type_name = _obj.m_send_type_name;
            this.m_send_result = _obj.m_send_result;
            this.m_message_body = _obj.m_message_body;
            // Strings are immutable and DateTime is a value type, so this copy shares nothing
            // mutable with the source.
            this.m_req_datetime = _obj.m_req_datetime;
        }
        public void setObj(DataRow _dr)
        {
            if (_dr == null) return;
            try
            {
                // If any column is missing, the indexer throws and the fields after that point
                // keep their earlier values.
                this.m_order_id = KnUtil.parseInt64(_dr["order_id"].ToString());
                this.m_callback_num = _dr["callback_num"].ToString();
                this.m_dest_num = _dr["dest_num"].ToString();
                this.m_send_type_name = _dr["send_type_name"].ToString();
                this.m_send_result = _dr["send_result"].ToString();
                this.m_message_body = _dr["message_body"].ToString();
                // The time is read by converting the cell to text and parsing it with
                // KnUtil.parseDateTime; a DBNull cell becomes an empty string before parsing.
                this.m_req_datetime = KnUtil.parseDateTime(_dr["req_datetime"].ToString());
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message);
            }        
        }
    }
}
