/*
 * Holds one driver penalty log record as public fields and copies it into ADO.NET DataTable
 * structures. A new instance is reset by initObj to zeros, empty strings and DateTime.MinValue, so
 * no field starts out null. makeTableSchema declares one column per field, with the same name and
 * a matching type, through KnUtil.insureTableColumn. setTableData then copies each field of an
 * object into a row under those same column names, so a table is prepared with makeTableSchema
 * before its rows are filled. The field list, initObj, makeTableSchema and setTableData each cover
 * the same 25 names, and a field added or renamed must be changed in all four places.
 */
using System;
using System.Data;

using Lanlabex.Utility;

namespace TelsaVan.CompanyUserPc.Object
{
    /// <summary>
    /// No access modifier is given, so the class is internal and visible only inside its own
    /// assembly; all fields are public and mutable, and nothing here checks their values.
    /// </summary>
    class ObjDriverPenaltyLog
    {
        public int reorder_driver_id;
        public int reorder_biz_date;
        /// <summary>
        /// reorder_id is the only long field, and its schema column is declared as typeof(long) to
        /// match; changing the type of one without the other leaves field and column out of step.
        /// </summary>
        public long reorder_id;
        public int reorder_penalty_type_cd;
        public int reorder_penalty_amount;
        public int driver_cancel_count;
        public int center_cancel_count;
        /// <summary>
        /// The DateTime fields are value types and can never hold null; a value that was never set
        /// stays at the DateTime.MinValue assigned in initObj.
        /// </summary>
        public DateTime driver_penalty_removal_datetime;
        public DateTime center_penalty_removal_datetime;
        public string reg_user_login_id;
        public string dpt_locate_name;
        public string dpt_locate_address;
        public string dpt_locate_memo;
        public string arv_locate_name;
        public string arv_locate_address;
        public string arv_locate_memo;
        public int shop_cost;
        public int shop_cost_tax_amount;
        public int driver_order_fee;
        public DateTime reorder_datetime;
        public string order_num;
        public int driver_company_id;
        public string driver_company_name;
        public int order_company_id;
        public string order_company_name;

        /// <summary>
        /// Running initObj here means every string field starts as "" rather than null.
        /// </summary>
        public ObjDriverPenaltyLog()
        {
            initObj();
        }

        /// <summary>
        /// Assigns all 25 fields in declaration order, so calling it again on an existing instance
        /// clears every value left from earlier use.
        /// </summary>
        public void initObj()
        {
            reorder_driver_id = 0;
            reorder_biz_date = 0;
            reorder_id = 0;
            reorder_penalty_type_cd = 0;
            reorder_penalty_amount = 0;
            driver_cancel_count = 0;
            center_cancel_count = 0;
            driver_penalty_removal_datetime = DateTime.MinValue;
            center_penalty_removal_datetime = DateTime.MinValue;
            reg_user_login_id = "";
            dpt_locate_name = "";
            dpt_locate_address = "";
            dpt_locate_memo = "";
            arv_locate_name = "";
            arv_locate_address = "";
            arv_locate_memo = "";
            shop_cost = 0;
            shop_cost_tax_amount = 0;
            driver_order_fee = 0;
            reorder_datetime = DateTime.MinValue;
            order_num = "";
            driver_company_id = 0;
            driver_company_name = "";
            order_company_id = 0;
            order_company_name = "";
        }

        /// <summary>
        /// Takes the table by ref and passes it on by ref to KnUtil.insureTableColumn, so the
        /// caller's table variable ends up holding whatever reference that helper leaves in it.
        /// Columns are declared in field order, and each type matches its field's type: int, long,
        /// DateTime or string.
        /// </summary>
        public static void makeTableSchema(ref DataTable _des_table)
        {
            KnUtil.insureTableColumn(ref _des_table, "reorder_driver_id", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "reorder_biz_date", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "reorder_id", typeof(long));
            KnUtil.insureTableColumn(ref _des_table, "reorder_penalty_type_cd", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "reorder_penalty_amount", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "driver_cancel_count", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "center_cancel_count", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "driver_penalty_removal_datetime", typeof(DateTime));
            KnUtil.insureTableColumn(ref _des_table, "center_penalty_removal_datetime", typeof(DateTime));
            KnUtil.insureTableColumn(ref _des_table, "reg_user_login_id", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "dpt_locate_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "dpt_locate_address", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "dpt_locate_memo", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "arv_locate_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "arv_locate_address", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "arv_locate_memo", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "shop_cost", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "shop_cost_tax_amount", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "driver_order_fee", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "reorder_datetime", typeof(DateTime));
            KnUtil.insureTableColumn(ref _des_table, "order_num", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "driver_company_id", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "driver_company_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "order_company_id", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "order_company_name", typeof(string));
        }

        /// <summary>
        /// Copies all 25 fields by column name. A null _src_obj throws NullReferenceException at
        /// the first field read, before any column is written. The row is taken by ref but never
        /// reassigned here, because it is passed to KnUtil.setDataRowData by value.
        /// </summary>
        public static void setTableData(ref DataRow _des_row, ObjDriverPenaltyLog _src_obj)
        {
            KnUtil.setDataRowData(_des_row, "reorder_driver_id", _src_obj.reorder_driver_id);
            KnUtil.setDataRowData(_des_row, "reorder_biz_date", _src_obj.reorder_biz_date);
            KnUtil.setDataRowData(_des_row, "reorder_id", _src_obj.reorder_id);
            KnUtil.setDataRowData(_des_row, "reorder_penalty_type_cd", _src_obj.reorder_penalty_type_cd);
            KnUtil.setDataRowData(_des_row, "reorder_penalty_amount", _src_obj.reorder_penalty_amount);
            KnUtil.setDataRowData(_des_row, "driver_cancel_count", _src_obj.driver_cancel_count);
            KnUtil.setDataRowData(_des_row, "center_cancel_count", _src_obj.center_cancel_count);
            // For a removal time that was never set, the value passed on is DateTime.MinValue,
            // because the field is handed over exactly as it stands.
            KnUtil.setDataRowData(_des_row, "driver_penalty_removal_datetime", _src_obj.driver_penalty_removal_datetime);
            KnUtil.setDataRowData(_des_row, "center_penalty_removal_datetime", _src_obj.center_penalty_removal_datetime);
            // The string fields default to "", but callers can assign null to these public fields,
            // and any such null is passed on unchanged.
            KnUtil.setDataRowData(_des_row, "reg_user_login_id", _src_obj.reg_user_login_id);
            KnUtil.setDataRowData(_des_row, "dpt_locate_name", _src_obj.dpt_locate_name);
            KnUtil.setDataRowData(_des_row, "dpt_locate_address", _src_obj.dpt_locate_address);
            KnUtil.setDataRowData(_des_row, "dpt_locate_memo", _src_obj.dpt_locate_memo);
            KnUtil.setDataRowData(_des_row, "arv_locate_name", _src_obj.arv_locate_name);
            KnUtil.setDataRowData(_des_row, "arv_locate_address", _src_obj.arv_locate_address);
            KnUtil.setDataRowData(_des_row, "arv_locate_memo", _src_obj.arv_locate_memo);
            KnUtil.setDataRowData(_des_row, "shop_cost", _src_obj.shop_cost);
            KnUtil.setDataRowData(_des_row, "shop_cost_tax_amount", _src_obj.shop_cost_tax_amount);
            KnUtil.setDataRowData(_des_row, "driver_order_fee", _src_obj.driver_order_fee);
            KnUtil.setDataRowData(_des_row, "reorder_datetime", _src_obj.reorder_datetime);
            KnUtil.setDataRowData(_des_row, "order_num", _src_obj.order_num);
            KnUtil.setDataRowData(_des_row, "driver_company_id", _src_obj.driver_company_id);
            KnUtil.setDataRowData(_des_row, "driver_company_name", _src_obj.driver_company_name);
            KnUtil.setDataRowData(_des_row, "order_company_id", _src_obj.order_company_id);
            // This is the last of the 25 copies, and it matches the last column declared in
            // makeTableSchema; both lists must stay the same length and use the same names.
            KnUtil.setDataRowData(_des_row, "order_company_name", _src_obj.order_company_name);
        }
    }
}
