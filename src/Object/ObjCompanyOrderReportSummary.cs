/*
 * Holds one row of a per-company order report summary: the date, the company's identity and bank
 * account, an order count and a breakdown of money amounts. The object is moved between three
 * forms. makeTableSchema adds the matching columns to a DataTable, and setTableData writes an
 * object into a row of that table. setObj fills the object either from another instance or from a
 * DataRow returned by the database. Column names are the field names without the "m_" prefix, and
 * they must stay identical across all three methods.
 */
using System;
using System.Data;
using Lanlabex.Utility;

namespace TelsaVan.CompanyUserPc.Object
{
	//===============================================================
	// Table : company_order_report_summary
	//===============================================================
	public class ObjCompanyOrderReportSummary
	{
		// 일자 (yyyy-MM-dd)
		public string	m_search_date;
		// 업체명
		public string	m_owner_company_name;
		// 업체 번호
		public int	m_company_id;
		// 업체명
		public string	m_company_name;
		// 대표자명
		public string	m_ceo_name;
		// 전화번호
		public string	m_tel_num;
		// 은행명
		public string	m_account_bank_name;
		// 예금주
		public string	m_account_person_name;
		// 계좌번호
		public string	m_account_num;
		// 주문건수
		public int	m_order_count;
		// 주문금액
		public int	m_customer_cost;
		// 제품공급사
		public int	m_supply_company_cost;
		// 배달대행업체
		public int	m_obtain_company_cost;
		// 포인트수익
		public int	m_customer_use_point;
		// 카드결제수수료
		public int	m_customer_pay_type_card_fee;
		// 부가세
		public int	m_surtax;
		// 주문건생성비
		public int	m_order_create_fee;
		// 업체수익
		public int	m_company_benefit;
		// 업체수익(포인트)
		public int	m_company_point_money;
		// 센터수익
		public int	m_center_benefit;

		//-------------------------------------------------------------
		// object 초기화
		//-------------------------------------------------------------
		public void initObj()
		{
			// The class declares no constructor, so its string fields stay null until initObj or a
			// setObj call assigns them; this resets strings to "" and numbers to 0.
			m_search_date = "";
			m_owner_company_name = "";
			m_company_id = 0;
			m_company_name = "";
			m_ceo_name = "";
			m_tel_num = "";
			m_account_bank_name = "";
			m_account_person_name = "";
			m_account_num = "";
			m_order_count = 0;
			m_customer_cost = 0;
			m_supply_company_cost = 0;
			m_obtain_company_cost = 0;
			m_customer_use_point = 0;
			m_customer_pay_type_card_fee = 0;
			m_surtax = 0;
			m_order_create_fee = 0;
			m_company_benefit = 0;
			m_company_point_money = 0;
			m_center_benefit = 0;
		}
		//-------------------------------------------------------------
		// object 필드를 DataTable 에 Column 명으로 추가하여 준다.
		//-------------------------------------------------------------
		static public void makeTableSchema( ref DataTable _des_table )
		{
			// The table must get these columns before setTableData runs, because writing to a
			// column name the table does not have throws. Each name here must also match the keys
			// used in setTableData and setObj(DataRow).
			_des_table.Columns.Add( "search_date"		, typeof( string ));
			_des_table.Columns.Add( "owner_company_name"		, typeof( string ));
			_des_table.Columns.Add( "company_id"		, typeof( int ));
			_des_table.Columns.Add( "company_name"		, typeof( string ));
			_des_table.Columns.Add( "ceo_name"		, typeof( string ));
			_des_table.Columns.Add( "tel_num"		, typeof( string ));
			_des_table.Columns.Add( "account_bank_name"		, typeof( string ));
			_des_table.Columns.Add( "account_person_name"		, typeof( string ));
			_des_table.Columns.Add( "account_num"		, typeof( string ));
			_des_table.Columns.Add( "order_count"		, typeof( int ));
			_des_table.Columns.Add( "customer_cost"		, typeof( int ));
			_des_table.Columns.Add( "supply_company_cost"		, typeof( int ));
			_des_table.Columns.Add( "obtain_company_cost"		, typeof( int ));
			_des_table.Columns.Add( "customer_use_point"		, typeof( int ));
			_des_table.Columns.Add( "customer_pay_type_card_fee"		, typeof( int ));
			_des_table.Columns.Add( "surtax"		, typeof( int ));
			_des_table.Columns.Add( "order_create_fee"		, typeof( int ));
			_des_table.Columns.Add( "company_benefit"		, typeof( int ));
			_des_table.Columns.Add( "company_point_money"		, typeof( int ));
			_des_table.Columns.Add( "center_benefit"		, typeof( int ));
		}

		/// <summary>
		/// Writes every field into a row whose table was shaped by makeTableSchema; only the row's
		/// contents change, and the row reference itself is never replaced.
		/// </summary>
		static public void setTableData( ref DataRow _des_row, ObjCompanyOrderReportSummary _src_obj )
		{
			_des_row["search_date"] = _src_obj.m_search_date;
			_des_row["owner_company_name"] = _src_obj.m_owner_company_name;
			_des_row["company_id"] = _src_obj.m_company_id;
			_des_row["company_name"] = _src_obj.m_company_name;
			_des_row["ceo_name"] = _src_obj.m_ceo_name;
			_des_row["tel_num"] = _src_obj.m_tel_num;
			_des_row["account_bank_name"] = _src_obj.m_account_bank_name;
			_des_row["account_person_name"] = _src_obj.m_account_person_name;
			_des_row["account_num"] = _src_obj.m_account_num;
			_des_row["order_count"] = _src_obj.m_order_count;
			_des_row["customer_cost"] = _src_obj.m_customer_cost;
			_des_row["supply_company_cost"] = _src_obj.m_supply_company_cost;
			_des_row["obtain_company_cost"] = _src_obj.m_obtain_company_cost;
			_des_row["customer_use_point"] = _src_obj.m_customer_use_point;
			_des_row["customer_pay_type_card_fee"] = _src_obj.m_customer_pay_type_card_fee;
			_des_row["surtax"] = _src_obj.m_surtax;
			_des_row["order_create_fee"] = _src_obj.m_order_create_fee;
			_des_row["company_benefit"] = _src_obj.m_company_benefit;
			_des_row["company_point_money"] = _src_obj.m_company_point_money;
			_des_row["center_benefit"] = _src_obj.m_center_benefit;

		}

		/// <summary>
		/// Copies field by field. Sharing string references with the source is harmless because
		/// strings are immutable.
		/// </summary>
		public void setObj( ObjCompanyOrderReportSummary _obj )
		{
			m_search_date = _obj.m_search_date;
			m_owner_company_name = _obj.m_owner_company_name;
			m_company_id = _obj.m_company_id;
			m_company_name = _obj.m_company_name;
			m_ceo_name = _obj.m_ceo_name;
			m_tel_num = _obj.m_tel_num;
			m_account_bank_name = _obj.m_account_bank_name;
			m_account_person_name = _obj.m_account_person_name;
			m_account_num = _obj.m_account_num;
			m_order_count = _obj.m_order_count;
			m_customer_cost = _obj.m_customer_cost;
			m_supply_company_cost = _obj.m_supply_company_cost;
			m_obtain_company_cost = _obj.m_obtain_company_cost;
			m_customer_use_point = _obj.m_customer_use_point;
			m_customer_pay_type_card_fee = _obj.m_customer_pay_type_card_fee;
			m_surtax = _obj.m_surtax;
			m_order_create_fee = _obj.m_order_create_fee;
			m_company_benefit = _obj.m_company_benefit;
			m_company_point_money = _obj.m_company_point_money;
			m_center_benefit = _obj.m_center_benefit;
		}
		public void setObj( DataRow _dr )
		{
			// A null row leaves every field unchanged, so a caller cannot tell it apart from a
			// successful load of the same values.
			if( _dr == null ) return;
			try
			{
				// DBNull.ToString() returns "", so a NULL text column becomes an empty string
				// rather than null.
				m_search_date = _dr["search_date"].ToString();
				m_owner_company_name = _dr["owner_company_name"].ToString();
				m_company_id = Lanlabex.Utility.KnUtil.parseInt32(_dr["company_id"].ToString());
				m_company_name = _dr["company_name"].ToString();
				m_ceo_name = _dr["ceo_name"].ToString();
				m_tel_num = _dr["tel_num"].ToString();
				m_account_bank_name = _dr["account_bank_name"].ToString();
				m_account_person_name = _dr["account_person_name"].ToString();
				m_account_num = _dr["account_num"].ToString();
				m_order_count = Lanlabex.Utility.KnUtil.parseInt32(_dr["order_count"].ToString());
				// customer_cost, supply_company_cost, obtain_company_cost,
				// customer_pay_type_card_fee and order_create_fee go through
				// formatInt32FromMoneyFormat. Every other numeric column goes through parseInt32.
				m_customer_cost = Lanlabex.Utility.KnUtil.formatInt32FromMoneyFormat( _dr["customer_cost"].ToString());
				m_supply_company_cost = Lanlabex.Utility.KnUtil.formatInt32FromMoneyFormat( _dr["supply_company_cost"].ToString());
				m_obtain_company_cost = Lanlabex.Utility.KnUtil.formatInt32FromMoneyFormat( _dr["obtain_company_cost"].ToString());
				m_customer_use_point = Lanlabex.Utility.KnUtil.parseInt32(_dr["customer_use_point"].ToString());
				m_customer_pay_type_card_fee = Lanlabex.Utility.KnUtil.formatInt32FromMoneyFormat( _dr["customer_pay_type_card_fee"].ToString());
				m_surtax = Lanlabex.Utility.KnUtil.parseInt32(_dr["surtax"].ToString());
				m_order_create_fee = Lanlabex.Utility.KnUtil.formatInt32FromMoneyFormat( _dr["order_create_fee"].ToString());
				m_company_benefit = Lanlabex.Utility.KnUtil.parseInt32(_dr["company_benefit"].ToString());
				m_company_point_money = Lanlabex.Utility.KnUtil.parseInt32(_dr["company_point_money"].ToString());
				m_center_benefit = Lanlabex.Utility.KnUtil.parseInt32(_dr["center_benefit"].ToString());

			}
			catch( Exception ex )
			{
				// If a read throws partway, the fields already assigned keep their new values and
				// the rest keep their old ones. The error is only passed to detectException and is
				// not rethrown, so the caller sees no failure.
				AppMain.AppCore.detectException( ex.Message, false, false);
			}
		
		}

	}
}
