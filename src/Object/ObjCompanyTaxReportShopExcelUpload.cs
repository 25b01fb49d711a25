/*
 * Carries one uploaded spreadsheet row as 21 string fields named col_01 to col_44, numbered in
 * groups of tens, and moves it between a DataRow, another instance and a DataTable.
 * setObj(DataRow) reads every field under the column name equal to the field name. makeTableSchema
 * declares those same names as string columns, and setTableData writes the fields back under them,
 * so a row written by setTableData can be read again by setObj(DataRow). The class has no access
 * modifier, so it is internal to its assembly.
 */
using System;
using System.Data;
using Lanlabex.Utility;

namespace TelsaVan.CompanyUserPc.Object
{
    class ObjCompanyTaxReportShopExcelUpload
    {
        /// <summary>
        /// Each field holds raw text; nothing in this class parses or checks the content, so any
        /// conversion or validation happens wherever the values are used.
        /// </summary>
        public string col_01;
		public string col_02;
		public string col_11;
		public string col_12;
		public string col_13;
		public string col_14;
		public string col_15;
		public string col_16;
		public string col_17;
		public string col_18;
		public string col_21;
		public string col_22;
		public string col_23;
		public string col_24;
		public string col_31;
		public string col_32;
		public string col_33;
		public string col_41;
		public string col_42;
		public string col_43;
		public string col_44;

        /// <summary>
        /// Constructing calls initObj, so every field starts as the empty string rather than null.
        /// </summary>
        public ObjCompanyTaxReportShopExcelUpload()
        {
            initObj();
        }
        /// <summary>
        /// Also serves to clear an instance for reuse: all 21 fields go back to the empty string.
        /// </summary>
        public void initObj()
        {
            col_01 = "";
            col_02 = "";
            col_11 = "";
            col_12 = "";
            col_13 = "";
            col_14 = "";
            col_15 = "";
            col_16 = "";
            col_17 = "";
            col_18 = "";
            col_21 = "";
            col_22 = "";
            col_23 = "";
            col_24 = "";
            col_31 = "";
            col_32 = "";
            col_33 = "";
            col_41 = "";
            col_42 = "";
            col_43 = "";
            col_44 = "";
        }
        /// <summary>
        /// Resets with initObj and then overwrites all 21 fields from _obj, so no field keeps an
        /// earlier value. A null _obj throws NullReferenceException on the first read.
        /// </summary>
        public void setObj(ObjCompanyTaxReportShopExcelUpload _obj)
        {
            initObj();
            col_01 = _obj.col_01;
            col_02 = _obj.col_02;
            col_11 = _obj.col_11;
            col_12 = _obj.col_12;
            col_13 = _obj.col_13;
            col_14 = _obj.col_14;
            col_15 = _obj.col_15;
            col_16 = _obj.col_16;
            col_17 = _obj.col_17;
            col_18 = _obj.col_18;
            col_21 = _obj.col_21;
            col_22 = _obj.col_22;
            col_23 = _obj.col_23;
            col_24 = _obj.col_24;
            col_31 = _obj.col_31;
            col_32 = _obj.col_32;
            col_33 = _obj.col_33;
            col_41 = _obj.col_41;
            col_42 = _obj.col_42;
            col_43 = _obj.col_43;
            col_44 = _obj.col_44;
        }
        /// <summary>
        /// A null _dr returns with the fields untouched. This overload does not call initObj, so in
        /// that case a reused instance keeps its previous values. Each value comes through
        /// KnUtil.getDataRowString under the field's own name.
        /// </summary>
        public void setObj(DataRow _dr){
            if(_dr == null){
                return;
            }
			col_01 = KnUtil.getDataRowString(_dr, "col_01");
			col_02 = KnUtil.getDataRowString(_dr, "col_02");
			col_11 = KnUtil.getDataRowString(_dr, "col_11");
			col_12 = KnUtil.getDataRowString(_dr, "col_12");
			col_13 = KnUtil.getDataRowString(_dr, "col_13");
			col_14 = KnUtil.getDataRowString(_dr, "col_14");
			col_15 = KnUtil.getDataRowString(_dr, "col_15");
			col_16 = KnUtil.getDataRowString(_dr, "col_16");
			col_17 = KnUtil.getDataRowString(_dr, "col_17");
			col_18 = KnUtil.getDataRowString(_dr, "col_18");
			col_21 = KnUtil.getDataRowString(_dr, "col_21");
			col_22 = KnUtil.getDataRowString(_dr, "col_22");
			col_23 = KnUtil.getDataRowString(_dr, "col_23");
			col_24 = KnUtil.getDataRowString(_dr, "col_24");
			col_31 = KnUtil.getDataRowString(_dr, "col_31");
			col_32 = KnUtil.getDataRowString(_dr, "col_32");
			col_33 = KnUtil.getDataRowString(_dr, "col_33");
			col_41 = KnUtil.getDataRowString(_dr, "col_41");
			col_42 = KnUtil.getDataRowString(_dr, "col_42");
			col_43 = KnUtil.getDataRowString(_dr, "col_43");
			col_44 = KnUtil.getDataRowString(_dr, "col_44");
        }


        /// <summary>
        /// Adds the 21 columns in field order, all typed as string. The names must match those used
        /// by setTableData and setObj(DataRow); otherwise values are written to or read from a
        /// different column.
        /// </summary>
        public static void makeTableSchema(ref DataTable _des_table)
        {
			KnUtil.insureTableColumn(ref _des_table,"col_01",typeof(string));
			KnUtil.insureTableColumn(ref _des_table,"col_02",typeof(string));
			KnUtil.insureTableColumn(ref _des_table,"col_11",typeof(string));
			KnUtil.insureTableColumn(ref _des_table,"col_12",typeof(string));
			KnUtil.insureTableColumn(ref _des_table,"col_13",typeof(string));
			KnUtil.insureTableColumn(ref _des_table,"col_14",typeof(string));
			KnUtil.insureTableColumn(ref _des_table,"col_15",typeof(string));
			KnUtil.insureTableColumn(ref _des_table,"col_16",typeof(string));
			KnUtil.insureTableColumn(ref _des_table,"col_17",typeof(string));
			KnUtil.insureTableColumn(ref _des_table,"col_18",typeof(string));
			KnUtil.insureTableColumn(ref _des_table,"col_21",typeof(string));
			KnUtil.insureTableColumn(ref _des_table,"col_22",typeof(string));
			KnUtil.insureTableColumn(ref _des_table,"col_23",typeof(string));
			KnUtil.insureTableColumn(ref _des_table,"col_24",typeof(string));
			KnUtil.insureTableColumn(ref _des_table,"col_31",typeof(string));
			KnUtil.insureTableColumn(ref _des_table,"col_32",typeof(string));
			KnUtil.insureTableColumn(ref _des_table,"col_33",typeof(string));
			KnUtil.insureTableColumn(ref _des_table,"col_41",typeof(string));
			KnUtil.insureTableColumn(ref _des_table,"col_42",typeof(string));
			KnUtil.insureTableColumn(ref _des_table,"col_43",typeof(string));
			KnUtil.insureTableColumn(ref _des_table,"col_44",typeof(string));
        }

        /// <summary>
        /// Writes each field into _des_row by name, so the row must belong to a table prepared by
        /// makeTableSchema. _des_row is passed by ref but is not reassigned here.
        /// </summary>
        public static void setTableData(ref DataRow _des_row,ObjCompanyTaxReportShopExcelUpload _src_obj)
        {
			KnUtil.setDataRowData(_des_row, "col_01",_src_obj.col_01);
			KnUtil.setDataRowData(_des_row, "col_02",_src_obj.col_02);
			KnUtil.setDataRowData(_des_row, "col_11",_src_obj.col_11);
			KnUtil.setDataRowData(_des_row, "col_12",_src_obj.col_12);
			KnUtil.setDataRowData(_des_row, "col_13",_src_obj.col_13);
			KnUtil.setDataRowData(_des_row, "col_14",_src_obj.col_14);
			KnUtil.setDataRowData(_des_row, "col_15",_src_obj.col_15);
			KnUtil.setDataRowData(_des_row, "col_16",_src_obj.col_16);
			KnUtil.setDataRowData(_des_row, "col_17",_src_obj.col_17);
			KnUtil.setDataRowData(_des_row, "col_18",_src_obj.col_18);
			KnUtil.setDataRowData(_des_row, "col_21",_src_obj.col_21);
			KnUtil.setDataRowData(_des_row, "col_22",_src_obj.col_22);
			KnUtil.setDataRowData(_des_row, "col_23",_src_obj.col_23);
			KnUtil.setDataRowData(_des_row, "col_24",_src_obj.col_24);
			KnUtil.setDataRowData(_des_row, "col_31",_src_obj.col_31);
			KnUtil.setDataRowData(_des_row, "col_32",_src_obj.col_32);
			KnUtil.setDataRowData(_des_row, "col_33",_src_obj.col_33);
			KnUtil.setDataRowData(_des_row, "col_41",_src_obj.col_41);
			KnUtil.setDataRowData(_des_row, "col_42",_src_obj.col_42);
			KnUtil.setDataRowData(_des_row, "col_43",_src_obj.col_43);
			KnUtil.setDataRowData(_des_row, "col_44",_src_obj.col_44);
        }



    }
}
