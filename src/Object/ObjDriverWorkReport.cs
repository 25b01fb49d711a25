/*
 * Holds one driver's row of a work report: company and driver identity fields, a state code, a
 * management group name, a completed count and five integer money sums. Values come in from
 * another instance or from a DataRow whose columns are named exactly like the fields. They go back
 * out through makeTableSchema and setTableData, which use the same sixteen names and matching
 * types. A caller filling a grid table calls makeTableSchema once on the table and then
 * setTableData for each row, and a row written this way can be read back by setObj(DataRow)
 * without renaming anything.
 */
using System;
using System.Data;
using Lanlabex.Utility;

namespace TelsaVan.CompanyUserPc.Object
{
    public class ObjDriverWorkReport
    {
        public string company_name;
        /// <summary>
        /// driver_id, state_cd, done_count and the sum_ fields are int, so each holds at most
        /// Int32.MaxValue (2,147,483,647); their columns are also typed System.Int32 in
        /// makeTableSchema.
        /// </summary>
        public int driver_id;
        public string driver_name;
        public string driver_social_num;
        /// <summary>
        /// The _2 pair has its own columns, driver_name_2 and driver_social_num_2, and passes
        /// through every copy method beside the first pair.
        /// </summary>
        public string driver_name_2;
        public string driver_social_num_2;
        public string driver_num;
        public string driver_contact_num;
        /// <summary>
        /// state_cd is an integer code passed through unchanged; no method here interprets it.
        /// </summary>
        public int state_cd;
        public string management_group_name;
        public int done_count;
        public int sum_shop_cost;
        public int sum_shop_cost_company_take_amount;
        public int sum_shop_cost_tax;
        public int sum_driver_order_fee;
        public int sum_shop_cost_tax_withholding_amount;

        //초기생성자
        public ObjDriverWorkReport()
        {
            // Running initObj here means a fresh instance has "" in every string field and 0 in
            // every number rather than null.
            initObj();
        }

        //맴버변수 초기화
        public void initObj()
        {
            company_name = "";
            driver_id = 0;
            driver_name = "";
            driver_social_num = "";
            driver_name_2 = "";
            driver_social_num_2 = "";
            driver_num = "";
            driver_contact_num = "";
            state_cd = 0;
            management_group_name = "";
            done_count = 0;
            sum_shop_cost = 0;
            sum_shop_cost_company_take_amount = 0;
            sum_shop_cost_tax = 0;
            sum_driver_order_fee = 0;
            sum_shop_cost_tax_withholding_amount = 0;
        }

        /// <summary>
        /// Copies every field from _obj, which must not be null because its fields are read
        /// directly. Calling initObj first is harmless here, since all sixteen fields are then
        /// overwritten, and afterwards this instance equals _obj field for field.
        /// </summary>
        public void setObj(ObjDriverWorkReport _obj)
        {
            initObj();

            //한 Object 의 데이터로 맴버변수 채우기
            company_name = _obj.company_name;
            driver_id = _obj.driver_id;
            driver_name = _obj.driver_name;
            driver_social_num = _obj.driver_social_num;
            driver_name_2 = _obj.driver_name_2;
            driver_social_num_2 = _obj.driver_social_num_2;
            driver_num = _obj.driver_num;
            driver_contact_num = _obj.driver_contact_num;
            state_cd = _obj.state_cd;
            management_group_name = _obj.management_group_name;
            done_count = _obj.done_count;
            sum_shop_cost = _obj.sum_shop_cost;
            sum_shop_cost_company_take_amount = _obj.sum_shop_cost_company_take_amount;
            sum_shop_cost_tax = _obj.sum_shop_cost_tax;
            sum_driver_order_fee = _obj.sum_driver_order_fee;
            sum_shop_cost_tax_withholding_amount = _obj.sum_shop_cost_tax_withholding_amount;
        }

        /// <summary>
        /// Reads each field from the same-named column of _dr through KnUtil helpers. A null row
        /// returns at once, and because initObj is not called in this overload, the current values
        /// stay in place.
        /// </summary>
        public void setObj(System.Data.DataRow _dr)
        {
            if (_dr == null)
                return;

            company_name = KnUtil.getDataRowString(_dr, "company_name");
            driver_id = KnUtil.getDataRowInt32(_dr, "driver_id");
            driver_name = KnUtil.getDataRowString(_dr, "driver_name");
            driver_social_num = KnUtil.getDataRowString(_dr, "driver_social_num");
            driver_name_2 = KnUtil.getDataRowString(_dr, "driver_name_2");
            driver_social_num_2 = KnUtil.getDataRowString(_dr, "driver_social_num_2");
            driver_num = KnUtil.getDataRowString(_dr, "driver_num");
            driver_contact_num = KnUtil.getDataRowString(_dr, "driver_contact_num");
            state_cd = KnUtil.getDataRowInt32(_dr, "state_cd");
            management_group_name = KnUtil.getDataRowString(_dr, "management_group_name");
            done_count = KnUtil.getDataRowInt32(_dr, "done_count");
            // The sum_ columns and done_count are read with getDataRowInt32, matching the int
            // fields and the Int32 column types used by makeTableSchema.
            sum_shop_cost = KnUtil.getDataRowInt32(_dr, "sum_shop_cost");
            sum_shop_cost_company_take_amount = KnUtil.getDataRowInt32(_dr, "sum_shop_cost_company_take_amount");
            sum_shop_cost_tax = KnUtil.getDataRowInt32(_dr, "sum_shop_cost_tax");
            sum_driver_order_fee = KnUtil.getDataRowInt32(_dr, "sum_driver_order_fee");
            sum_shop_cost_tax_withholding_amount = KnUtil.getDataRowInt32(_dr, "sum_shop_cost_tax_withholding_amount");
        }

		/// <summary>
		/// Adds the sixteen columns to _des_table through KnUtil.insureTableColumn. The name and
		/// number fields become System.String, and the id, state, count and sum fields become
		/// System.Int32, so setTableData and setObj(DataRow) find every column they name.
		/// </summary>
		public static void makeTableSchema(ref DataTable _des_table)
		{
		    KnUtil.insureTableColumn(ref _des_table, "company_name", typeof(System.String));
		    KnUtil.insureTableColumn(ref _des_table, "driver_id", typeof(System.Int32));
		    KnUtil.insureTableColumn(ref _des_table, "driver_name", typeof(System.String));
		    KnUtil.insureTableColumn(ref _des_table, "driver_social_num", typeof(System.String));
		    KnUtil.insureTableColumn(ref _des_table, "driver_name_2", typeof(System.String));
		    KnUtil.insureTableColumn(ref _des_table, "driver_social_num_2", typeof(System.String));
		    KnUtil.insureTableColumn(ref _des_table, "driver_num", typeof(System.String));
		    KnUtil.insureTableColumn(ref _des_table, "driver_contact_num", typeof(System.String));
		    KnUtil.insureTableColumn(ref _des_table, "state_cd", typeof(System.Int32));
		    KnUtil.insureTableColumn(ref _des_table, "management_group_name", typeof(System.String));
		    KnUtil.insureTableColumn(ref _des_table, "done_count", typeof(System.Int32));
		    KnUtil.insureTableColumn(ref _des_table, "sum_shop_cost", typeof(System.Int32));
		    KnUtil.insureTableColumn(ref _des_table, "sum_shop_cost_company_take_amount", typeof(System.Int32));
		    KnUtil.insureTableColumn(ref _des_table, "sum_shop_cost_tax", typeof(System.Int32));
		    KnUtil.insureTableColumn(ref _des_table, "sum_driver_order_fee", typeof(System.Int32));
		    KnUtil.insureTableColumn(ref _des_table, "sum_shop_cost_tax_withholding_amount", typeof(System.Int32));
		}

		/// <summary>
		/// Writes every field of _src_obj into _des_row under the column names makeTableSchema
		/// creates. _des_row is passed by ref, but this method only writes through it and never
		/// replaces it.
		/// </summary>
		public static void setTableData(ref DataRow _des_row, ObjDriverWorkReport _src_obj)
		{
		    KnUtil.setDataRowData(_des_row, "company_name", _src_obj.company_name);
		    KnUtil.setDataRowData(_des_row, "driver_id", _src_obj.driver_id);
		    KnUtil.setDataRowData(_des_row, "driver_name", _src_obj.driver_name);
		    KnUtil.setDataRowData(_des_row, "driver_social_num", _src_obj.driver_social_num);
		    KnUtil.setDataRowData(_des_row, "driver_name_2", _src_obj.driver_name_2);
		    KnUtil.setDataRowData(_des_row, "driver_social_num_2", _src_obj.driver_social_num_2);
		    KnUtil.setDataRowData(_des_row, "driver_num", _src_obj.driver_num);
		    KnUtil.setDataRowData(_des_row, "driver_contact_num", _src_obj.driver_contact_num);
		    KnUtil.setDataRowData(_des_row, "state_cd", _src_obj.state_cd);
		    KnUtil.setDataRowData(_des_row, "management_group_name", _src_obj.management_group_name);
		    KnUtil.setDataRowData(_des_row, "done_count", _src_obj.done_count);
		    KnUtil.setDataRowData(_des_row, "sum_shop_cost", _src_obj.sum_shop_cost);
		    KnUtil.setDataRowData(_des_row, "sum_shop_cost_company_take_amount", _src_obj.sum_shop_cost_company_take_amount);
		    KnUtil.setDataRowData(_des_row, "sum_shop_cost_tax", _src_obj.sum_shop_cost_tax);
		    KnUtil.setDataRowData(_des_row, "sum_driver_order_fee", _src_obj.sum_driver_order_fee);
		    KnUtil.setDataRowData(_des_row, "sum_shop_cost_tax_withholding_amount", _src_obj.sum_shop_cost_tax_withholding_amount);
		}

	}
}
