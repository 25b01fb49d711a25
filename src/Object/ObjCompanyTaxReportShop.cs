/*
 * A per-shop line of a company tax report: shop and company identities, summed shop charges and
 * delivery fees with their tax amounts, total tax, withholding, completed order count, business
 * number and tax classification codes. It does no database work of its own; values arrive through
 * setObj from a DataRow or another instance. makeTableSchema and setTableData write the same
 * seventeen fields into a DataTable under the column names setObj reads, so a row can go table to
 * object to table without renaming. Amounts and counts are Int32 throughout: in the fields, the
 * row reads and the schema, so changing one type means changing all three.
 */
namespace TelsaVan.CompanyUserPc.Object {

	/// <summary>
	/// Plain report row; unlike the deduction classes it has no load, save or delete methods.
	/// </summary>
	public class ObjCompanyTaxReportShop{
		// 매장 ID
		public int shop_id;
		// 매장 명
		public string shop_name;
		// 매장 소속 회사 ID
		public int shop_company_id;
		// 매장 소속 회사 명
		public string shop_company_name;
		// 매장 관리 회사 ID
		public int shop_cost_tax_management_company_id;
		// 매장 관리 회사 명
		public string shop_cost_tax_management_company_name;
		// 총 매장요금
		public int sum_shop_cost;
		// 총 매장요금 부가세
		public int sum_shop_cost_tax_amount;
		// 합계 매장 배달비
		public int sum_shop_order_fee;
		// 총 매장 배달비 부가세
		public int sum_shop_order_fee_tax_amount;
		// 총 부가세
		public int sum_tax_amount;
		// 총 세금원천징수
		public int sum_tax_withholding_amount;
		// 합계 오더수
		public int done_count;
		// 사업자등록번호
		public string biz_num;
		// 과세 유형 코드
		public int shop_tax_management_kind_cd;
		// 과세 구분 코드
		public int shop_tax_management_type_cd;
		// 과세 구분 플래그
		public int shop_tax_management_type_flag;

		/// <summary>
		/// Starts with every number at 0 and every string empty rather than null.
		/// </summary>
		public ObjCompanyTaxReportShop(){
			initObj();
		}

		/// <summary>
		/// Resets all seventeen fields; strings become empty so callers reading a fresh instance
		/// never meet null from here.
		/// </summary>
		public void initObj(){
			shop_id = 0;
			shop_name = "";
			shop_company_id = 0;
			shop_company_name = "";
			shop_cost_tax_management_company_id = 0;
			shop_cost_tax_management_company_name = "";
			sum_shop_cost = 0;
			sum_shop_cost_tax_amount = 0;
			sum_shop_order_fee = 0;
			sum_shop_order_fee_tax_amount = 0;
			sum_tax_amount = 0;
			sum_tax_withholding_amount = 0;
			done_count = 0;
			biz_num = "";
			shop_tax_management_kind_cd = 0;
			shop_tax_management_type_cd = 0;
			shop_tax_management_type_flag = 0;
		}

		/// <summary>
		/// Produces an exact copy of _obj: every field initObj clears is then assigned again from
		/// the source.
		/// </summary>
		public void setObj(ObjCompanyTaxReportShop _obj) {
			// The reset runs before the source is read, so a null _obj throws
			// NullReferenceException after this instance has already been cleared.
			initObj();
			shop_id = _obj.shop_id;
			shop_name = _obj.shop_name;
			shop_company_id = _obj.shop_company_id;
			shop_company_name = _obj.shop_company_name;
			shop_cost_tax_management_company_id = _obj.shop_cost_tax_management_company_id;
			shop_cost_tax_management_company_name = _obj.shop_cost_tax_management_company_name;
			sum_shop_cost = _obj.sum_shop_cost;
			sum_shop_cost_tax_amount = _obj.sum_shop_cost_tax_amount;
			sum_shop_order_fee = _obj.sum_shop_order_fee;
			sum_shop_order_fee_tax_amount = _obj.sum_shop_order_fee_tax_amount;
			sum_tax_amount = _obj.sum_tax_amount;
			sum_tax_withholding_amount = _obj.sum_tax_withholding_amount;
			done_count = _obj.done_count;
			biz_num = _obj.biz_num;
			shop_tax_management_kind_cd = _obj.shop_tax_management_kind_cd;
			shop_tax_management_type_cd = _obj.shop_tax_management_type_cd;
			shop_tax_management_type_flag = _obj.shop_tax_management_type_flag;
		}
		
		/// <summary>
		/// Unlike the copy overload this does not reset first; a null row returns and leaves
		/// current values untouched.
		/// </summary>
		public void setObj(System.Data.DataRow _dr) {
			if (_dr == null) {
				return;
			}

			shop_id = Lanlabex.Utility.KnUtil.getDataRowInt32(_dr, "shop_id");
			shop_name = Lanlabex.Utility.KnUtil.getDataRowString(_dr, "shop_name");
			shop_company_id = Lanlabex.Utility.KnUtil.getDataRowInt32(_dr, "shop_company_id");
			shop_company_name = Lanlabex.Utility.KnUtil.getDataRowString(_dr, "shop_company_name");
			shop_cost_tax_management_company_id = Lanlabex.Utility.KnUtil.getDataRowInt32(_dr, "shop_cost_tax_management_company_id");
			shop_cost_tax_management_company_name = Lanlabex.Utility.KnUtil.getDataRowString(_dr, "shop_cost_tax_management_company_name");
			sum_shop_cost = Lanlabex.Utility.KnUtil.getDataRowInt32(_dr, "sum_shop_cost");
			sum_shop_cost_tax_amount = Lanlabex.Utility.KnUtil.getDataRowInt32(_dr, "sum_shop_cost_tax_amount");
			sum_shop_order_fee = Lanlabex.Utility.KnUtil.getDataRowInt32(_dr, "sum_shop_order_fee");
			sum_shop_order_fee_tax_amount = Lanlabex.Utility.KnUtil.getDataRowInt32(_dr, "sum_shop_order_fee_tax_amount");
			// The total tax is taken as stored in the row; nothing here adds
			// sum_shop_cost_tax_amount and sum_shop_order_fee_tax_amount, so totals and parts
			// agree only if the source makes them agree.
			sum_tax_amount = Lanlabex.Utility.KnUtil.getDataRowInt32(_dr, "sum_tax_amount");
			sum_tax_withholding_amount = Lanlabex.Utility.KnUtil.getDataRowInt32(_dr, "sum_tax_withholding_amount");
			done_count = Lanlabex.Utility.KnUtil.getDataRowInt32(_dr, "done_count");
			// biz_num is read as a string, so any formatting in the source value is kept as is.
			biz_num = Lanlabex.Utility.KnUtil.getDataRowString(_dr, "biz_num");
			shop_tax_management_kind_cd = Lanlabex.Utility.KnUtil.getDataRowInt32(_dr, "shop_tax_management_kind_cd");
			shop_tax_management_type_cd = Lanlabex.Utility.KnUtil.getDataRowInt32(_dr, "shop_tax_management_type_cd");
			shop_tax_management_type_flag = Lanlabex.Utility.KnUtil.getDataRowInt32(_dr, "shop_tax_management_type_flag");
		}

		//특정 DataTable 의 양식을 만든다. 컬럼이 없으면 생성한다. 
		public static void makeTableSchema(ref System.Data.DataTable _des_table) {
			// Column names and types follow setObj and setTableData one for one; adding a field
			// means adding it in all three places plus initObj and the copy overload.
			Lanlabex.Utility.KnUtil.insureTableColumn(ref _des_table, "shop_id", typeof(System.Int32));
			Lanlabex.Utility.KnUtil.insureTableColumn(ref _des_table, "shop_name", typeof(System.String));
			Lanlabex.Utility.KnUtil.insureTableColumn(ref _des_table, "shop_company_id", typeof(System.Int32));
			Lanlabex.Utility.KnUtil.insureTableColumn(ref _des_table, "shop_company_name", typeof(System.String));
			Lanlabex.Utility.KnUtil.insureTableColumn(ref _des_table, "shop_cost_tax_management_company_id", typeof(System.Int32));
			Lanlabex.Utility.KnUtil.insureTableColumn(ref _des_table, "shop_cost_tax_management_company_name", typeof(System.String));
			Lanlabex.Utility.KnUtil.insureTableColumn(ref _des_table, "sum_shop_cost", typeof(System.Int32));
			Lanlabex.Utility.KnUtil.insureTableColumn(ref _des_table, "sum_shop_cost_tax_amount", typeof(System.Int32));
			Lanlabex.Utility.KnUtil.insureTableColumn(ref _des_table, "sum_shop_order_fee", typeof(System.Int32));
			Lanlabex.Utility.KnUtil.insureTableColumn(ref _des_table, "sum_shop_order_fee_tax_amount", typeof(System.Int32));
			Lanlabex.Utility.KnUtil.insureTableColumn(ref _des_table, "sum_tax_amount", typeof(System.Int32));
			Lanlabex.Utility.KnUtil.insureTableColumn(ref _des_table, "sum_tax_withholding_amount", typeof(System.Int32));
			Lanlabex.Utility.KnUtil.insureTableColumn(ref _des_table, "done_count", typeof(System.Int32));
			Lanlabex.Utility.KnUtil.insureTableColumn(ref _des_table, "biz_num", typeof(System.String));
			Lanlabex.Utility.KnUtil.insureTableColumn(ref _des_table, "shop_tax_management_kind_cd", typeof(System.Int32));
			Lanlabex.Utility.KnUtil.insureTableColumn(ref _des_table, "shop_tax_management_type_cd", typeof(System.Int32));
			Lanlabex.Utility.KnUtil.insureTableColumn(ref _des_table, "shop_tax_management_type_flag", typeof(System.Int32));
		}
		
		//DataTable 의 Row 에 데이터를 쓴다. 
		public static void setTableData(ref System.Data.DataRow _des_row, ObjCompanyTaxReportShop _src_obj) {
			// Writes each field under the column name makeTableSchema ensures, in the same order
			// as the schema.
			Lanlabex.Utility.KnUtil.setDataRowData(_des_row, "shop_id", _src_obj.shop_id);
			Lanlabex.Utility.KnUtil.setDataRowData(_des_row, "shop_name", _src_obj.shop_name);
			Lanlabex.Utility.KnUtil.setDataRowData(_des_row, "shop_company_id", _src_obj.shop_company_id);
			Lanlabex.Utility.KnUtil.setDataRowData(_des_row, "shop_company_name", _src_obj.shop_company_name);
			Lanlabex.Utility.KnUtil.setDataRowData(_des_row, "shop_cost_tax_management_company_id", _src_obj.shop_cost_tax_management_company_id);
			Lanlabex.Utility.KnUtil.setDataRowData(_des_row, "shop_cost_tax_management_company_name", _src_obj.shop_cost_tax_management_company_name);
			Lanlabex.Utility.KnUtil.setDataRowData(_des_row, "sum_shop_cost", _src_obj.sum_shop_cost);
			Lanlabex.Utility.KnUtil.setDataRowData(_des_row, "sum_shop_cost_tax_amount", _src_obj.sum_shop_cost_tax_amount);
			Lanlabex.Utility.KnUtil.setDataRowData(_des_row, "sum_shop_order_fee", _src_obj.sum_shop_order_fee);
			Lanlabex.Utility.KnUtil.setDataRowData(_des_row, "sum_shop_order_fee_tax_amount", _src_obj.sum_shop_order_fee_tax_amount);
			Lanlabex.Utility.KnUtil.setDataRowData(_des_row, "sum_tax_amount", _src_obj.sum_tax_amount);
			Lanlabex.Utility.KnUtil.setDataRowData(_des_row, "sum_tax_withholding_amount", _src_obj.sum_tax_withholding_amount);
			Lanlabex.Utility.KnUtil.setDataRowData(_des_row, "done_count", _src_obj.done_count);
			Lanlabex.Utility.KnUtil.setDataRowData(_des_row, "biz_num", _src_obj.biz_num);
			Lanlabex.Utility.KnUtil.setDataRowData(_des_row, "shop_tax_management_kind_cd", _src_obj.shop_tax_management_kind_cd);
			Lanlabex.Utility.KnUtil.setDataRowData(_des_row, "shop_tax_management_type_cd", _src_obj.shop_tax_management_type_cd);
			Lanlabex.Utility.KnUtil.setDataRowData(_des_row, "shop_tax_management_type_flag", _src_obj.shop_tax_management_type_flag);
		}

	}

}
