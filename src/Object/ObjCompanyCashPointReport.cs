/*
 * Holds one line of a company cash point report: a company, a search term and a deposit type, with
 * the sums in, out and deposited. It converts these to and from DataTable rows. setObj(DataRow)
 * reads the fields by column name, and makeTableSchema adds the matching columns through
 * KnUtil.insureTableColumn. setTableData writes the fields back into a row of such a table. No
 * database call is made here, so the rows come from the caller.
 */
using Lanlabex.Utility;
using System;
using System.Data;

namespace TelsaVan.CompanyUserPc.Object
{
    /// <summary>
    /// Declared without an access modifier, so the class is internal to its assembly.
    /// </summary>
    class ObjCompanyCashPointReport
    {
        public int company_id;
        public String company_name;
        public String search_term;
        public int deposit_type_cd;
        public String deposit_type_name;
        /// <summary>
        /// The three sums are int here and in makeTableSchema, so every total has to fit in an
        /// Int32.
        /// </summary>
        public int sum_in_amount;
        public int sum_out_amount;
        public int sum_deposit_amount;

        public ObjCompanyCashPointReport()
        {
            initObj();
        }
        public void initObj()
        {
            company_id = 0;
            company_name = "";
            search_term = "";
            deposit_type_cd = 0;
            deposit_type_name = "";
            sum_in_amount = 0;
            sum_out_amount = 0;
            sum_deposit_amount = 0;
        }

        public void setObj(ObjCompanyCashPointReport _obj)
        {
            // With a null argument, initObj has already cleared the fields when the next line
            // throws, so the object is left empty rather than unchanged.
            initObj();
            company_id = _obj.company_id;
            company_name = _obj.company_name;
            search_term = _obj.search_term;
            deposit_type_cd = _obj.deposit_type_cd;
            deposit_type_name = _obj.deposit_type_name;
            sum_in_amount = _obj.sum_in_amount;
            sum_out_amount = _obj.sum_out_amount;
            sum_deposit_amount = _obj.sum_deposit_amount;
        }

        public void setObj(DataRow _dr)
        {
            // A null row leaves the fields untouched. There is no try/catch, so an exception from
            // a read reaches the caller, and the fields assigned before it are already updated.
            if (_dr == null)
                return;
            company_id = KnUtil.getDataRowInt32(_dr, "company_id");
            company_name = KnUtil.getDataRowString(_dr, "company_name");
            search_term = KnUtil.getDataRowString(_dr, "search_term");
            deposit_type_cd = KnUtil.getDataRowInt32(_dr, "deposit_type_cd");
            deposit_type_name = KnUtil.getDataRowString(_dr, "deposit_type_name");
            sum_in_amount = KnUtil.getDataRowInt32(_dr, "sum_in_amount");
            sum_out_amount = KnUtil.getDataRowInt32(_dr, "sum_out_amount");
            sum_deposit_amount = KnUtil.getDataRowInt32(_dr, "sum_deposit_amount");
        }
        public static void makeTableSchema(ref DataTable _des_table)
        {
            // The names and types here must match those read in setObj(DataRow) and written in
            // setTableData, since all three address the columns by the same strings.
            KnUtil.insureTableColumn(ref _des_table, "company_id", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "company_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "search_term", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "deposit_type_cd", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "deposit_type_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "sum_in_amount", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "sum_out_amount", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "sum_deposit_amount", typeof(int));
        }

        public static void setTableData(ref DataRow _des_row, ObjCompanyCashPointReport _src_obj)
        {
            // Each call writes one field into the column of the same name, so the row must belong
            // to a table prepared by makeTableSchema.
            KnUtil.setDataRowData(_des_row, "company_id", _src_obj.company_id);
            KnUtil.setDataRowData(_des_row, "company_name", _src_obj.company_name);
            KnUtil.setDataRowData(_des_row, "search_term", _src_obj.search_term);
            KnUtil.setDataRowData(_des_row, "deposit_type_cd", _src_obj.deposit_type_cd);
            KnUtil.setDataRowData(_des_row, "deposit_type_name", _src_obj.deposit_type_name);
            KnUtil.setDataRowData(_des_row, "sum_in_amount", _src_obj.sum_in_amount);
            KnUtil.setDataRowData(_des_row, "sum_out_amount", _src_obj.sum_out_amount);
            KnUtil.setDataRowData(_des_row, "sum_deposit_amount", _src_obj.sum_deposit_amount);
        }
    } // end of ObjCompanyCashPointReport
}
