/*
 * Carries one card payment request record, with its request, response and cancellation details,
 * and moves it between a DataRow, a DataTable layout and another instance. makeTableSchema adds
 * the columns and setTableData writes an object into a row of that table. setObj(DataRow) reads
 * such a row back, and all three use the same column names, so an object can round-trip through a
 * table built with the schema. setObj(ObjPgCardPayRequestData) copies every field from another
 * instance.
 */
using Lanlabex.Utility;
using System;
using System.Data;

namespace  TelsaVan.CompanyUserPc.Object
{
    /// <summary>
    /// Internal to the assembly; every field is public and set directly, with no checks on amounts
    /// or dates.
    /// </summary>
    class ObjPgCardPayRequestData
    {
        public long nid;
        public DateTime reg_datetime;
        public string req_type_name;
        public int req_card_amt;
        public string res_cd_name;
        public string res_msg;
        public string reg_user_name;
        public string res_acquirer_nm;
        public string req_card_no;
        public DateTime res_datetime;
        public string res_cno;
        public int is_cancel;
        public string is_cancel_type_name;
        public DateTime cancel_datetime;
        public string company_name;

        public ObjPgCardPayRequestData()
        {
            initObj();
        }

        /// <summary>
        /// Resets all 15 fields: numbers to 0, strings to empty and the three timestamps to
        /// DateTime.MinValue, so an unset date reads as DateTime.MinValue.
        /// </summary>
        public void initObj()
        {
            nid = 0;
            reg_datetime = DateTime.MinValue;
            req_type_name = "";
            req_card_amt = 0;
            res_cd_name = "";
            res_msg = "";
            reg_user_name = "";
            res_acquirer_nm = "";
            req_card_no = "";
            res_datetime = DateTime.MinValue;
            res_cno = "";
            is_cancel = 0;
            is_cancel_type_name = "";
            cancel_datetime = DateTime.MinValue;
            company_name = "";
        }

        /// <summary>
        /// Calls KnUtil.insureTableColumn once for each of the 15 fields, giving each column the
        /// field's type: nid is Int64, the amount and is_cancel are Int32, the three times are
        /// DateTime and the rest are strings.
        /// </summary>
        public static void makeTableSchema(ref DataTable _des_table)
        {
            KnUtil.insureTableColumn(ref _des_table, "nid", typeof(System.Int64));
            KnUtil.insureTableColumn(ref _des_table, "reg_datetime", typeof(DateTime));
            KnUtil.insureTableColumn(ref _des_table, "req_type_name", typeof(System.String));

            KnUtil.insureTableColumn(ref _des_table, "req_card_amt", typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "res_cd_name", typeof(System.String));
            KnUtil.insureTableColumn(ref _des_table, "res_msg", typeof(System.String));
            KnUtil.insureTableColumn(ref _des_table, "reg_user_name", typeof(System.String));
            KnUtil.insureTableColumn(ref _des_table, "res_acquirer_nm", typeof(System.String));
            KnUtil.insureTableColumn(ref _des_table, "req_card_no", typeof(System.String));
            KnUtil.insureTableColumn(ref _des_table, "res_datetime", typeof(DateTime));
            KnUtil.insureTableColumn(ref _des_table, "res_cno", typeof(System.String));
            KnUtil.insureTableColumn(ref _des_table, "is_cancel", typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "is_cancel_type_name", typeof(System.String));
            KnUtil.insureTableColumn(ref _des_table, "cancel_datetime", typeof(DateTime));
            KnUtil.insureTableColumn(ref _des_table, "company_name", typeof(System.String));
        }
  
        /// <summary>
        /// The row is taken by ref but only written through, never replaced. Each value goes under
        /// the column name makeTableSchema adds, so the row should come from a table prepared by
        /// that method.
        /// </summary>
        public static void setTableData(ref DataRow _des_row, ObjPgCardPayRequestData _src_obj)
        {
             
            KnUtil.setDataRowData(_des_row, "nid", _src_obj.nid);
            KnUtil.setDataRowData(_des_row, "reg_datetime", _src_obj.reg_datetime);
            KnUtil.setDataRowData(_des_row, "req_type_name", _src_obj.req_type_name);

            KnUtil.setDataRowData(_des_row, "req_card_amt", _src_obj.req_card_amt);
            KnUtil.setDataRowData(_des_row, "res_cd_name", _src_obj.res_cd_name);
            KnUtil.setDataRowData(_des_row, "res_msg", _src_obj.res_msg);
            KnUtil.setDataRowData(_des_row, "reg_user_name", _src_obj.reg_user_name);
            KnUtil.setDataRowData(_des_row, "res_acquirer_nm", _src_obj.res_acquirer_nm);
            KnUtil.setDataRowData(_des_row, "req_card_no", _src_obj.req_card_no);
            KnUtil.setDataRowData(_des_row, "res_datetime", _src_obj.res_datetime);
            KnUtil.setDataRowData(_des_row, "res_cno", _src_obj.res_cno);
            KnUtil.setDataRowData(_des_row, "is_cancel", _src_obj.is_cancel);
            KnUtil.setDataRowData(_des_row, "is_cancel_type_name", _src_obj.is_cancel_type_name);
            KnUtil.setDataRowData(_des_row, "cancel_datetime", _src_obj.cancel_datetime);
            KnUtil.setDataRowData(_des_row, "company_name", _src_obj.company_name);
           
        }

        /// <summary>
        /// Copies each field from _obj; shared string references are harmless because strings are
        /// immutable. A null _obj throws NullReferenceException on the first read.
        /// </summary>
        public void setObj(ObjPgCardPayRequestData _obj)
        {
            nid = _obj.nid;
            reg_datetime = _obj.reg_datetime;
            req_type_name = _obj.req_type_name;
            req_card_amt = _obj.req_card_amt;
            res_cd_name = _obj.res_cd_name;
            res_msg = _obj.res_msg;
            reg_user_name = _obj.reg_user_name;
            res_acquirer_nm = _obj.res_acquirer_nm;
            req_card_no = _obj.req_card_no;
            res_datetime = _obj.res_datetime;
            res_cno = _obj.res_cno;
            is_cancel = _obj.is_cancel;
            is_cancel_type_name = _obj.is_cancel_type_name;
            cancel_datetime = _obj.cancel_datetime;
            company_name = _obj.company_name;
        }


        /// <summary>
        /// A null row returns at once without resetting, so the fields keep their previous values.
        /// Call initObj first if a clean object is needed.
        /// </summary>
        public void setObj(DataRow _dr)
        {
            if (null == _dr) return;

            nid = KnUtil.getDataRowInt64(_dr, "nid");
            reg_datetime = KnUtil.getDataRowDateTime(_dr, "reg_datetime");
            req_type_name = KnUtil.getDataRowString(_dr, "req_type_name");

            req_card_amt = KnUtil.getDataRowInt32(_dr, "req_card_amt");
            res_cd_name = KnUtil.getDataRowString(_dr, "res_cd_name");
            res_msg = KnUtil.getDataRowString(_dr, "res_msg");
            reg_user_name = KnUtil.getDataRowString(_dr, "reg_user_name");
            res_acquirer_nm = KnUtil.getDataRowString(_dr, "res_acquirer_nm");
            req_card_no = KnUtil.getDataRowString(_dr, "req_card_no");
            res_datetime = KnUtil.getDataRowDateTime(_dr, "res_datetime");
            res_cno = KnUtil.getDataRowString(_dr, "res_cno");
            is_cancel = KnUtil.getDataRowInt32(_dr, "is_cancel");
            is_cancel_type_name = KnUtil.getDataRowString(_dr, "is_cancel_type_name");
            cancel_datetime = KnUtil.getDataRowDateTime(_dr, "cancel_datetime");
            company_name = KnUtil.getDataRowString(_dr, "company_name");

        }

    }
}
