/*
 * Holds one row of a per-company work report as public fields and moves it between DataRows,
 * tables and other instances. setObj(DataRow) reads a row into the fields. makeTableSchema adds
 * the matching columns to a table, and setTableData writes the fields back into a row under the
 * same column names. Those three methods share one set of twelve column names. Renaming or adding
 * a field therefore means changing all three, together with initObj and the copy overload.
 */
using System;
using Lanlabex.Utility;
using System.Data;



namespace TelsaVan.CompanyUserPc.Object
{
	#region クラス会社業務報告
	/// <summary>
	/// The three text fields start as empty strings and the nine int fields as zero, so a new or
	/// reset instance holds empty strings rather than null.
	/// </summary>
	public class ObjCompanyWorkReport
	{
		public string company_lev_1_company_name;
		public string company_name;
		public string company_num;
		public int company_id;
		public int state_cd;
		public int done_count;
		public int driver_done_count;
		public int share_order_driver_done_count;
		public int driver_done_count_sum;
		public int sum_shop_cost;
		public int sum_shop_cost_tax;
		public int sum_driver_order_fee;

		//---------------------------------------------------------------------
		public ObjCompanyWorkReport()
		{
			// Construction goes through initObj, so new instances and reset instances start from
			// the same defaults.
			initObj();
		}
			
		#region 初期化

		//---------------------------------------------------------------------
		//オブジェクトの初期化 
		public void initObj()
		{
			company_lev_1_company_name = "";
			company_name = "";
			company_num = "";
			company_id = 0;
			state_cd = 0;
			done_count = 0;
			driver_done_count = 0;
			share_order_driver_done_count = 0;
			driver_done_count_sum = 0;
			sum_shop_cost = 0;
			sum_shop_cost_tax = 0;
			sum_driver_order_fee = 0;
		}
		//---------------------------------------------------------------------
		//オブジェクトのセット
		public void setObj(ObjCompanyWorkReport _obj)
		{
			// Resets first, then overwrites all twelve fields, so no earlier value survives; _obj
			// is read without a null check and must be non-null.
			initObj();
			company_lev_1_company_name = _obj.company_lev_1_company_name;
			company_name = _obj.company_name;
			company_num = _obj.company_num;
			company_id = _obj.company_id;
			state_cd = _obj.state_cd;
			done_count = _obj.done_count;
			driver_done_count = _obj.driver_done_count;
			share_order_driver_done_count = _obj.share_order_driver_done_count;
			driver_done_count_sum = _obj.driver_done_count_sum;
			sum_shop_cost = _obj.sum_shop_cost;
			sum_shop_cost_tax = _obj.sum_shop_cost_tax;
			sum_driver_order_fee = _obj.sum_driver_order_fee;
		}
		//---------------------------------------------------------------------
		//指定のデータ列からオブジェクトをセット
		public void setObj(DataRow _dr)
		{
			// A null row returns before anything is reset, so the fields keep whatever values they
			// held before the call.
			if (_dr == null) return;
			// Each field is read by the same column name setTableData writes it under: the three
			// strings through getDataRowString and the nine counts and sums through
			// getDataRowInt32.
			company_lev_1_company_name = KnUtil.getDataRowString(_dr,"company_lev_1_company_name");
			company_name = KnUtil.getDataRowString(_dr,"company_name");
			company_num = KnUtil.getDataRowString(_dr,"company_num");
			company_id = KnUtil.getDataRowInt32(_dr,"company_id");
			state_cd = KnUtil.getDataRowInt32(_dr,"state_cd");
			done_count = KnUtil.getDataRowInt32(_dr,"done_count");
			driver_done_count = KnUtil.getDataRowInt32(_dr,"driver_done_count");
			share_order_driver_done_count = KnUtil.getDataRowInt32(_dr,"share_order_driver_done_count");
			driver_done_count_sum = KnUtil.getDataRowInt32(_dr,"driver_done_count_sum");
			sum_shop_cost = KnUtil.getDataRowInt32(_dr,"sum_shop_cost");
			sum_shop_cost_tax = KnUtil.getDataRowInt32(_dr,"sum_shop_cost_tax");
			sum_driver_order_fee = KnUtil.getDataRowInt32(_dr,"sum_driver_order_fee");
		}
		#endregion
		#region データテーブル関連

		//---------------------------------------------------------------------
		//指定したデータテーブルにすでに保存されているオブジェクトのスキーマを定義
		public static void makeTableSchema(ref DataTable _des_table)
		{
			// The first three columns are typed string and the rest int, matching the field types
			// that setTableData later writes into them.
			KnUtil.insureTableColumn(ref _des_table,"company_lev_1_company_name",typeof(string));
			KnUtil.insureTableColumn(ref _des_table,"company_name",typeof(string));
			KnUtil.insureTableColumn(ref _des_table,"company_num",typeof(string));
			KnUtil.insureTableColumn(ref _des_table,"company_id",typeof(int));
			KnUtil.insureTableColumn(ref _des_table,"state_cd",typeof(int));
			KnUtil.insureTableColumn(ref _des_table,"done_count",typeof(int));
			KnUtil.insureTableColumn(ref _des_table,"driver_done_count",typeof(int));
			KnUtil.insureTableColumn(ref _des_table,"share_order_driver_done_count",typeof(int));
			KnUtil.insureTableColumn(ref _des_table,"driver_done_count_sum",typeof(int));
			KnUtil.insureTableColumn(ref _des_table,"sum_shop_cost",typeof(int));
			KnUtil.insureTableColumn(ref _des_table,"sum_shop_cost_tax",typeof(int));
			KnUtil.insureTableColumn(ref _des_table,"sum_driver_order_fee",typeof(int));
			return;		}
		//---------------------------------------------------------------------
		//与えられたオブジェクトからデータテーブルにデータをセット
		public static void setTableData(ref DataRow _des_row,ObjCompanyWorkReport _src_obj)
		{
			// Writes under the names that makeTableSchema ensures, so the table should be prepared
			// with makeTableSchema before its rows are filled here; the row passed by ref is never
			// replaced, only written to.
			KnUtil.setDataRowData(_des_row,"company_lev_1_company_name",_src_obj.company_lev_1_company_name);
			KnUtil.setDataRowData(_des_row,"company_name",_src_obj.company_name);
			KnUtil.setDataRowData(_des_row,"company_num",_src_obj.company_num);
			KnUtil.setDataRowData(_des_row,"company_id",_src_obj.company_id);
			KnUtil.setDataRowData(_des_row,"state_cd",_src_obj.state_cd);
			KnUtil.setDataRowData(_des_row,"done_count",_src_obj.done_count);
			KnUtil.setDataRowData(_des_row,"driver_done_count",_src_obj.driver_done_count);
			KnUtil.setDataRowData(_des_row,"share_order_driver_done_count",_src_obj.share_order_driver_done_count);
			KnUtil.setDataRowData(_des_row,"driver_done_count_sum",_src_obj.driver_done_count_sum);
			KnUtil.setDataRowData(_des_row,"sum_shop_cost",_src_obj.sum_shop_cost);
			KnUtil.setDataRowData(_des_row,"sum_shop_cost_tax",_src_obj.sum_shop_cost_tax);
			KnUtil.setDataRowData(_des_row,"sum_driver_order_fee",_src_obj.sum_driver_order_fee);
			return;		}
		#endregion

	}
	#endregion

}
