/*
 * Holds a shop id and name, a registered agreement block (reg_ fields) and a pending block (need_
 * fields), and moves them between DataRow, DataTable and the database. loadFromDB resets the
 * object with initObj, runs the load procedure and copies its first row through setObj(DataRow).
 * saveAggrementToDB sends the need_ values as the reg_ parameters. makeTableSchema, setTableData
 * and setObj(DataRow) share the same fourteen column names. There is no constructor, so string
 * fields stay null until initObj or a setObj runs.
 */
using System;
using System.Linq;

using System.Data;

using Lanlabex.Utility;


using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;

namespace TelsaVan.CompanyUserPc.Object
{
	public class ObjShopPaymentVanCompanyAgreement
	{
		public int shop_id;
		public string shop_name;
		public int reg_van_company_agreement_flag;
		public string reg_biz_name;
		public string reg_biz_num;
		public string reg_biz_ceo_name;
		public int reg_person_user_id;
		public string reg_person_user_name;
		public DateTime reg_datetime;

		public int need_agreement_company_list_flag;
		public string need_agreement_company_list_name;
		public string need_biz_name;
		public string need_biz_num;
		public string need_biz_ceo_name;

		/// <summary>
		/// 변수를 모두 초기화 한다.
		/// </summary>
		public void initObj()
		{
			shop_id = 0;
			shop_name = "";
			reg_van_company_agreement_flag = 0;
			reg_biz_name = "";
			reg_biz_num = "";
			reg_biz_ceo_name = "";
			reg_person_user_id = 0;
			reg_person_user_name = "";
			reg_datetime = System.DateTime.MinValue;
			need_agreement_company_list_flag = 0;
			need_agreement_company_list_name = "";
			need_biz_name = "";
			need_biz_num = "";
			need_biz_ceo_name = "";
		}

		/// <summary>
		/// 외부에서 전달받은 datatable에 테이블의 정의를 설정한다.
		/// </summary>
		/// <param name="_des_table">컬럼을 첨가할 Data Table</param>
		public static void makeTableSchema(ref System.Data.DataTable _des_table)
		{
			// DataColumnCollection.Add throws DuplicateNameException when a column of that name
			// already exists, so the table passed in must not already hold any of these columns;
			// columns added before such a throw stay in the table.
			_des_table.Columns.Add("shop_id", typeof(int));
			_des_table.Columns.Add("shop_name", typeof(string));
			_des_table.Columns.Add("reg_van_company_agreement_flag", typeof(int));
			_des_table.Columns.Add("reg_biz_name", typeof(string));
			_des_table.Columns.Add("reg_biz_num", typeof(string));
			_des_table.Columns.Add("reg_biz_ceo_name", typeof(string));
			_des_table.Columns.Add("reg_person_user_id", typeof(int));
			_des_table.Columns.Add("reg_person_user_name", typeof(string));
			_des_table.Columns.Add("reg_datetime", typeof(System.DateTime));
			_des_table.Columns.Add("need_agreement_company_list_flag", typeof(int));
			_des_table.Columns.Add("need_agreement_company_list_name", typeof(string));
			_des_table.Columns.Add("need_biz_name", typeof(string));
			_des_table.Columns.Add("need_biz_num", typeof(string));
			_des_table.Columns.Add("need_biz_ceo_name", typeof(string));
		}

		/// <summary>
		/// 객체값을 data row에 설정한다.
		/// </summary>
		/// <param name="_des_row">값을 설정할 data row</param>
		/// <param name="_src_obj">변환할 원본 개체</param>
		public static void setTableData(
			ref System.Data.DataRow _des_row, ObjShopPaymentVanCompanyAgreement _src_obj)
		{
			// The row must come from a table shaped by makeTableSchema: a column name the row's
			// table lacks throws ArgumentException, and the columns written before it keep their
			// new values.
			_des_row["shop_id"] = _src_obj.shop_id;
			_des_row["shop_name"] = _src_obj.shop_name;
			_des_row["reg_van_company_agreement_flag"] = _src_obj.reg_van_company_agreement_flag;
			_des_row["reg_biz_name"] = _src_obj.reg_biz_name;
			_des_row["reg_biz_num"] = _src_obj.reg_biz_num;
			_des_row["reg_biz_ceo_name"] = _src_obj.reg_biz_ceo_name;
			_des_row["reg_person_user_id"] = _src_obj.reg_person_user_id;
			_des_row["reg_person_user_name"] = _src_obj.reg_person_user_name;
			_des_row["reg_datetime"] = _src_obj.reg_datetime;
			_des_row["need_agreement_company_list_flag"] = _src_obj.need_agreement_company_list_flag;
			_des_row["need_agreement_company_list_name"] = _src_obj.need_agreement_company_list_name;
			_des_row["need_biz_name"] = _src_obj.need_biz_name;
			_des_row["need_biz_num"] = _src_obj.need_biz_num;
			_des_row["need_biz_ceo_name"] = _src_obj.need_biz_ceo_name;
		}

		/// <summary>
		/// 객체에 값을 설정한다
		/// </summary>
		/// <param name="_obj">들어갈 객체</param>
		public void setObj(ObjShopPaymentVanCompanyAgreement _obj)
		{
			// Every field is copied, shop_id included, so the target takes on the source's
			// identity; a null _obj throws before any field changes.
			shop_id = _obj.shop_id;
			shop_name = _obj.shop_name;
			reg_van_company_agreement_flag = _obj.reg_van_company_agreement_flag;
			reg_biz_name = _obj.reg_biz_name;
			reg_biz_num = _obj.reg_biz_num;
			reg_biz_ceo_name = _obj.reg_biz_ceo_name;
			reg_person_user_id = _obj.reg_person_user_id;
			reg_person_user_name = _obj.reg_person_user_name;
			reg_datetime = _obj.reg_datetime;
			need_agreement_company_list_flag = _obj.need_agreement_company_list_flag;
			need_agreement_company_list_name = _obj.need_agreement_company_list_name;
			need_biz_name = _obj.need_biz_name;
			need_biz_num = _obj.need_biz_num;
			need_biz_ceo_name = _obj.need_biz_ceo_name;

		}

		/// <summary>
		/// 개체에 DataRow의 값을 설정
		/// </summary>
		/// <param name="_dr">설정할 data row</param>
		public void setObj(DataRow _dr)
		{
			// A null row leaves every field as it was, without resetting it.
			if (_dr == null)
			{
				return;
			}

			// A failing read is reported and swallowed, so fields read before the failing column
			// hold the new row's values while the rest keep their previous ones.
			try
			{
				shop_id = KnUtil.getDataRowInt32(_dr, "shop_id");
				shop_name = KnUtil.getDataRowString(_dr, "shop_name");
				reg_van_company_agreement_flag = KnUtil.getDataRowInt32(_dr, "reg_van_company_agreement_flag");
				reg_biz_name = KnUtil.getDataRowString(_dr, "reg_biz_name");
				reg_biz_num = KnUtil.getDataRowString(_dr, "reg_biz_num");
				reg_biz_ceo_name = KnUtil.getDataRowString(_dr, "reg_biz_ceo_name");
				reg_person_user_id = KnUtil.getDataRowInt32(_dr, "reg_person_user_id");
				reg_person_user_name = KnUtil.getDataRowString(_dr, "reg_person_user_name");
				reg_datetime = KnUtil.getDataRowDateTime(_dr, "reg_datetime");
				need_agreement_company_list_flag = KnUtil.getDataRowInt32(_dr, "need_agreement_company_list_flag");
				need_agreement_company_list_name = KnUtil.getDataRowString(_dr, "need_agreement_company_list_name");
				need_biz_name = KnUtil.getDataRowString(_dr, "need_biz_name");
				need_biz_num = KnUtil.getDataRowString(_dr, "need_biz_num");
				need_biz_ceo_name = KnUtil.getDataRowString(_dr, "need_biz_ceo_name");
			}
			catch (Exception _ex)
			{
				// 예외 발생 처리
				AppCore.detectException(_ex.Message, false, false);
			}

		}

		/// <summary>
		/// 가맹점의 정산 협력업체 동의 정보를 DB로부터 읽어온다.
		/// </summary>
		/// <param name="_shop_id">가맹점 ID</param>
		/// <returns>처리 결과</returns>
		public bool loadFromDB(int _shop_id)
		{
			// Resetting first means that a call that finds no row, or cannot open the connection,
			// leaves the object in its initObj state rather than holding a previous shop's data.
			initObj();
			try
			{
				using (ModelDBServer.MyDbConnection _dbs = ModelDBServer.getConnection())
				{
					if (_dbs.openDB() == true)
					{
						// 인자 설정
						_dbs.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
						_dbs.addParameter("@_shop_id", _shop_id);
						// 쿼리 실행
						System.Data.DataTable _rst_dt = _dbs.execDatatableProcedure("ccp_ShopPaymentVanCompanyAgreement_ObjLoad");

						// 리턴 값 설정
						if (_rst_dt != null && 0 < _rst_dt.Rows.Count)
						{
							// Only the first row is used; any further rows are ignored.
							setObj(_rst_dt.Rows[0]);
						}
					}
				}
			}
			catch (System.Data.SqlClient.SqlException _ex)
			{
				// 예외 발생 처리
				AppCore.detectException(_ex.Message, false, false);
			}

			// True is returned whenever the method returns normally, even when no row was found;
			// only SqlException is caught, so other exceptions reach the caller. To know whether
			// data loaded, check the fields, for example shop_id still 0 after the reset.
			return true;
		}

		
		/// <summary>
		/// 현재 객체를 DB Tuple간 합의 (동의 요청) 시킨다.
		/// </summary>
		/// <returns>처리 결과</returns>
		public ObjProcedureResult saveAggrementToDB(int _shop_id)
		{
			// Returned as constructed with 0 when the connection does not open or a SqlException
			// is caught; otherwise setResult receives the procedure's table.
			ObjProcedureResult _rt_val = new ObjProcedureResult(0);

			try
			{
				using (ModelDBServer.MyDbConnection _dbs = ModelDBServer.getConnection())
				{
					if (_dbs.openDB() == true)
					{
						// 인자 설정
						_dbs.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
						// The shop id comes from the argument, not from the shop_id field, so the
						// object need not have been loaded for the same shop.
						_dbs.addParameter("@_shop_id", _shop_id);
						_dbs.addParameter("@_reg_van_company_agreement_flag", need_agreement_company_list_flag);
						_dbs.addParameter("@_reg_biz_name", need_biz_name);
						_dbs.addParameter("@_reg_biz_num", need_biz_num);
						_dbs.addParameter("@_reg_biz_ceo_name", need_biz_ceo_name);
						// 쿼리 실행
						DataTable _rst_dt = _dbs.execDatatableProcedure("ccp_ShopPaymentVanCompanyAgreement_AggrementSave");

						_rt_val.setResult(_rst_dt);
					}
				}
			}
			catch (System.Data.SqlClient.SqlException _ex)
			{
				// 예외 발생 처리
				AppCore.detectException(_ex.Message, false, false);
			}

			return _rt_val;
		}
	}
}
