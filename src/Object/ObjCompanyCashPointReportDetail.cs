/*
 * Holds one detail line of a cash point report: a deposit type, an amount, a memo and a
 * registration time. It converts these to and from DataTable rows. setObj(DataRow) reads the five
 * columns by name, makeTableSchema adds the same columns through KnUtil.insureTableColumn, and
 * setTableData writes the fields into a row of such a table.
 */
using Lanlabex.Utility;
using System;
using System.Data;

namespace TelsaVan.CompanyUserPc.Object
{
    class ObjCompanyCashPointReportDetail
    {
        public int deposit_type_cd;
        public String deposit_type_name;
        public int deposit_amount;
        public String deposit_memo;
        /// <summary>
        /// DateTime.MinValue marks a time that is not set; setTableData writes that value unchanged
        /// for an object that was never filled.
        /// </summary>
        public DateTime reg_datetime;
        
        public ObjCompanyCashPointReportDetail()
        {
            initObj();
        }
        public void initObj()
        {
            deposit_type_cd = 0;
            deposit_type_name = "";
            deposit_amount = 0;
            deposit_memo = "";
            reg_datetime = DateTime.MinValue;
        }

        public void setObj(ObjCompanyCashPointReportDetail _obj)
        {
            // If _obj is null, the fields are already reset when the next line throws.
            initObj();
            deposit_type_cd = _obj.deposit_type_cd;
            deposit_type_name = _obj.deposit_type_name;
            deposit_amount = _obj.deposit_amount;
            deposit_memo = _obj.deposit_memo;
            reg_datetime = _obj.reg_datetime;
        }

        public void setObj(DataRow _dr)
        {
            // A null row leaves every field as it was; a read that throws is not caught here.
            if (_dr == null)
                return;
            deposit_type_cd = KnUtil.getDataRowInt32(_dr, "deposit_type_cd");
            deposit_type_name = KnUtil.getDataRowString(_dr, "deposit_type_name");
            deposit_amount = KnUtil.getDataRowInt32(_dr, "deposit_amount");
            deposit_memo = KnUtil.getDataRowString(_dr, "deposit_memo");
            reg_datetime = KnUtil.getDataRowDateTime(_dr, "reg_datetime");
        }

        public static void makeTableSchema(ref DataTable _des_table)
        {
            KnUtil.insureTableColumn(ref _des_table, "deposit_type_cd", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "deposit_type_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "deposit_amount", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "deposit_memo", typeof(string));
            // The column is typed DateTime to match the reg_datetime field that setTableData
            // writes into it.
            KnUtil.insureTableColumn(ref _des_table, "reg_datetime", typeof(DateTime));
        }

        public static void setTableData(ref DataRow _des_row, ObjCompanyCashPointReportDetail _src_obj)
        {
            KnUtil.setDataRowData(_des_row, "deposit_type_cd", _src_obj.deposit_type_cd);
            KnUtil.setDataRowData(_des_row, "deposit_type_name", _src_obj.deposit_type_name);
            KnUtil.setDataRowData(_des_row, "deposit_amount", _src_obj.deposit_amount);
            KnUtil.setDataRowData(_des_row, "deposit_memo", _src_obj.deposit_memo);
            KnUtil.setDataRowData(_des_row, "reg_datetime", _src_obj.reg_datetime);
        }
    } // end of ObjCompanyCashPointReportDetail
}
