/*
 * Holds one row of totals keyed by shop_id: text fields, a state code, a done count, cost and fee
 * sums, and count and amount pairs for payment type 0, type 1 and an else pair. It has no database
 * access of its own; values arrive through either setObj overload, and makeTableSchema with
 * setTableData turn objects back into DataTable rows. The constructor runs initObj, so a new
 * object starts with empty strings and zeros rather than nulls. setObj(DataRow), makeTableSchema
 * and setTableData share the same fourteen column names, so renaming one means changing all three.
 */
using System;
using System.Data;

using Lanlabex.Utility;


using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;

namespace TelsaVan.CompanyUserPc.Object
{
	/// <summary>
	/// 업체 업무 보고 값 정보.
	/// </summary>
	public class ObjShopWorkReport
	{
		/// <summary>
		/// The three string fields here and the eleven int fields below each map to a column of the
		/// same name.
		/// </summary>
		public string company_name;
		public string shop_name;
		public string tel_num;
		public int shop_id;
		public int state_cd;
		public int done_count;
		public int sum_shop_cost;
		public int sum_shop_order_fee;
		/// <summary>
		/// Payment totals come in pairs: each _cnt field goes with the _amt field of the same type
		/// suffix.
		/// </summary>
		public int sum_cus_pay_type_0_cnt;
		public int sum_cus_pay_type_0_amt;
		public int sum_cus_pay_type_1_cnt;
		public int sum_cus_pay_type_1_amt;
		public int sum_cus_pay_type_else_cnt;
		public int sum_cus_pay_type_else_amt;



		/// <summary>
		/// 생성자. 초기화 함수를 수행한다.
		/// </summary>
		public ObjShopWorkReport()
		{
			this.initObj();
		}

		/// <summary>
		/// 개체를 초기화한다.
		/// </summary>
		public void initObj()
		{
			company_name = "";
			shop_name = "";
			tel_num = "";
			shop_id = 0;
			state_cd = 0;
			done_count = 0;
			sum_shop_cost = 0;
			sum_shop_order_fee = 0;
			sum_cus_pay_type_0_cnt = 0;
			sum_cus_pay_type_0_amt = 0;
			sum_cus_pay_type_1_cnt = 0;
			sum_cus_pay_type_1_amt = 0;
			sum_cus_pay_type_else_cnt = 0;
			sum_cus_pay_type_else_amt = 0;

		}

		/// <summary>
		/// 개체에 값을 설정한다.
		/// </summary>
		/// <param name="_obj">값으로 할 Obj</param>
		public void setObj(ObjShopWorkReport _obj)
		{
			// Every field is overwritten afterward, so this reset only shows when _obj is null:
			// the object is cleared and the next line throws NullReferenceException.
			this.initObj();

			company_name = _obj.company_name;
			shop_name = _obj.shop_name;
			tel_num = _obj.tel_num;
			shop_id = _obj.shop_id;
			state_cd = _obj.state_cd;
			done_count = _obj.done_count;
			sum_shop_cost = _obj.sum_shop_cost;
			sum_shop_order_fee = _obj.sum_shop_order_fee;
			sum_cus_pay_type_0_cnt = _obj.sum_cus_pay_type_0_cnt;
			sum_cus_pay_type_0_amt = _obj.sum_cus_pay_type_0_amt;
			sum_cus_pay_type_1_cnt = _obj.sum_cus_pay_type_1_cnt;
			sum_cus_pay_type_1_amt = _obj.sum_cus_pay_type_1_amt;
			sum_cus_pay_type_else_cnt = _obj.sum_cus_pay_type_else_cnt;
			sum_cus_pay_type_else_amt = _obj.sum_cus_pay_type_else_amt;

		}

		/// <summary>
		/// 개체에 DataRow의 값을 설정한다.
		/// </summary>
		/// <param name="_dr">객체에 설정할 datarow</param>
		public void setObj(DataRow _dr)
		{
			// A null row leaves current values untouched rather than resetting them.
			if (_dr == null)
			{
				return;
			}

			// There is no try/catch here, so anything KnUtil throws while reading goes to the
			// caller, and fields assigned before that point keep the new row's values.
			company_name = KnUtil.getDataRowString(_dr, "company_name");
			shop_name = KnUtil.getDataRowString(_dr, "shop_name");
			tel_num = KnUtil.getDataRowString(_dr, "tel_num");
			shop_id = KnUtil.getDataRowInt32(_dr, "shop_id");
			state_cd = KnUtil.getDataRowInt32(_dr, "state_cd");
			done_count = KnUtil.getDataRowInt32(_dr, "done_count");
			sum_shop_cost = KnUtil.getDataRowInt32(_dr, "sum_shop_cost");
			sum_shop_order_fee = KnUtil.getDataRowInt32(_dr, "sum_shop_order_fee");
			sum_cus_pay_type_0_cnt = KnUtil.getDataRowInt32(_dr, "sum_cus_pay_type_0_cnt");
			sum_cus_pay_type_0_amt = KnUtil.getDataRowInt32(_dr, "sum_cus_pay_type_0_amt");
			sum_cus_pay_type_1_cnt = KnUtil.getDataRowInt32(_dr, "sum_cus_pay_type_1_cnt");
			sum_cus_pay_type_1_amt = KnUtil.getDataRowInt32(_dr, "sum_cus_pay_type_1_amt");
			sum_cus_pay_type_else_cnt = KnUtil.getDataRowInt32(_dr, "sum_cus_pay_type_else_cnt");
			sum_cus_pay_type_else_amt = KnUtil.getDataRowInt32(_dr, "sum_cus_pay_type_else_amt");
		}

		/// <summary>
		/// 외부에서 전달받은 datatable에 테이블의 정의를 설정한다.
		/// 전달받은 데이터 테이블에 ObjShopWorkReport를 생성할 수 있는 기본 컬럼들을 만든다.
		/// </summary>
		/// <param name="_des_table">컬럼을 첨가할 Data Table</param>
		public static void makeTableSchema(ref System.Data.DataTable _des_table)
		{
			// Columns are set up with the same names and types that setTableData writes; run this
			// on the table before any of its rows is filled from an object.
			KnUtil.insureTableColumn(ref _des_table, "company_name", typeof(string));
			KnUtil.insureTableColumn(ref _des_table, "shop_name", typeof(string));
			KnUtil.insureTableColumn(ref _des_table, "tel_num", typeof(string));
			KnUtil.insureTableColumn(ref _des_table, "shop_id", typeof(int));
			KnUtil.insureTableColumn(ref _des_table, "state_cd", typeof(int));
			KnUtil.insureTableColumn(ref _des_table, "done_count", typeof(int));
			KnUtil.insureTableColumn(ref _des_table, "sum_shop_cost", typeof(int));
			KnUtil.insureTableColumn(ref _des_table, "sum_shop_order_fee", typeof(int));
			KnUtil.insureTableColumn(ref _des_table, "sum_cus_pay_type_0_cnt", typeof(int));
			KnUtil.insureTableColumn(ref _des_table, "sum_cus_pay_type_0_amt", typeof(int));
			KnUtil.insureTableColumn(ref _des_table, "sum_cus_pay_type_1_cnt", typeof(int));
			KnUtil.insureTableColumn(ref _des_table, "sum_cus_pay_type_1_amt", typeof(int));
			KnUtil.insureTableColumn(ref _des_table, "sum_cus_pay_type_else_cnt", typeof(int));
			KnUtil.insureTableColumn(ref _des_table, "sum_cus_pay_type_else_amt", typeof(int));
		}

		/// <summary>
		/// 객체값을 data row에 설정한다.
		/// </summary>
		/// <param name="_des_row">값을 설정할 data row</param>
		/// <param name="_src_obj">변환할 원본 개체</param>
		public static void setTableData(
			ref System.Data.DataRow _des_row, ObjShopWorkReport _src_obj)
		{
			// Values go through KnUtil.setDataRowData rather than the row indexer; the names must
			// match makeTableSchema, and a null _src_obj throws on this first read.
			KnUtil.setDataRowData(_des_row, "company_name", _src_obj.company_name);
			KnUtil.setDataRowData(_des_row, "shop_name", _src_obj.shop_name);
			KnUtil.setDataRowData(_des_row, "tel_num", _src_obj.tel_num);
			KnUtil.setDataRowData(_des_row, "shop_id", _src_obj.shop_id);
			KnUtil.setDataRowData(_des_row, "state_cd", _src_obj.state_cd);
			KnUtil.setDataRowData(_des_row, "done_count", _src_obj.done_count);
			KnUtil.setDataRowData(_des_row, "sum_shop_cost", _src_obj.sum_shop_cost);
			KnUtil.setDataRowData(_des_row, "sum_shop_order_fee", _src_obj.sum_shop_order_fee);
			KnUtil.setDataRowData(_des_row, "sum_cus_pay_type_0_cnt", _src_obj.sum_cus_pay_type_0_cnt);
			KnUtil.setDataRowData(_des_row, "sum_cus_pay_type_0_amt", _src_obj.sum_cus_pay_type_0_amt);
			KnUtil.setDataRowData(_des_row, "sum_cus_pay_type_1_cnt", _src_obj.sum_cus_pay_type_1_cnt);
			KnUtil.setDataRowData(_des_row, "sum_cus_pay_type_1_amt", _src_obj.sum_cus_pay_type_1_amt);
			KnUtil.setDataRowData(_des_row, "sum_cus_pay_type_else_cnt", _src_obj.sum_cus_pay_type_else_cnt);
			KnUtil.setDataRowData(_des_row, "sum_cus_pay_type_else_amt", _src_obj.sum_cus_pay_type_else_amt);
		}
	}
}
