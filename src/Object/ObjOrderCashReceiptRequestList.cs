/*
 * Carries one cash receipt request record for an order between the database, a DataTable and other
 * instances of the same type. loadFromDB clears the fields with initObj, runs the load procedure
 * with the current login key and the order id, and hands the first returned row to
 * setObj(DataRow), which converts each column from its string form. makeTableSchema and
 * setTableData work as a pair for building tables, and the column names they use are the same ones
 * setObj(DataRow) reads back. Exceptions are passed to AppCore.detectException and not rethrown
 * here, so callers learn of failures only through the return value or unchanged fields.
 */
using System;
using System.Data;

using Lanlabex.Utility;

using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;

namespace TelsaVan.CompanyUserPc.Object
{
    /// <summary>
    /// A plain record with public fields; an instance starts either zeroed by the default
    /// constructor or as a field-by-field copy of another instance.
    /// </summary>
    public class ObjOrderCashReceiptRequestList
	{
		// DB Column
		public long m_nid;
		public long m_order_id;
		public int m_order_biz_date;
		public string m_company_name;
		public string m_call_num;
		public int m_request_type;
		public string m_person_type;
		public string m_person_type_name;
		public string m_customer_pk;
		public int m_amount;
		public int m_tax_amt;
		public string m_goods_name;
		public string m_customer_name;
		public string m_customer_email;
		public string m_request_type_name;
		public int m_request_state_cd;
		public string m_request_state_name;
		public int m_resp_result_success;
		public string m_resp_result_message;
		public DateTime m_reg_datetime;

		public ObjOrderCashReceiptRequestList()
		{
			initObj();
		}
		/// <summary>
		/// Copies through setObj, so a null argument throws NullReferenceException; the strings are
		/// shared references, which is harmless because .NET strings are immutable.
		/// </summary>
		public ObjOrderCashReceiptRequestList( ObjOrderCashReceiptRequestList _obj )
		{
			setObj( _obj );
		}

		/// <summary>
		/// Resets every field to 0, "" or DateTime.MinValue. loadFromDB depends on this, so a
		/// lookup that finds no row leaves m_order_id at 0 and reports failure.
		/// </summary>
		public void initObj()
		{
			m_nid = 0;
			m_order_id = 0;
			m_order_biz_date = 0;
			m_company_name = "";
			m_call_num = "";
			m_request_type = 0;
			m_person_type = "";
			m_person_type_name = "";
			m_customer_pk = "";
			m_amount = 0;
			m_tax_amt = 0;
			m_goods_name = "";
			m_customer_name = "";
			m_customer_email = "";
			m_request_type_name = "";
			m_request_state_cd = 0;
			m_request_state_name = "";
			m_resp_result_success = 0;
			m_resp_result_message = "";
			m_reg_datetime = DateTime.MinValue;

		}

		/// <summary>
		/// Appends twenty columns to the caller's table. Calling it twice on the same table throws
		/// DuplicateNameException because the names already exist.
		/// </summary>
		public static void makeTableSchema( ref DataTable _des_table )
		{
			_des_table.Columns.Add( "nid", typeof( Int64 ) );
			_des_table.Columns.Add( "order_id", typeof( Int64 ) );
			_des_table.Columns.Add( "order_biz_date", typeof( int ) );
			_des_table.Columns.Add( "company_name", typeof( string ) );
			_des_table.Columns.Add( "call_num", typeof( string ) );
			_des_table.Columns.Add( "request_type", typeof( int ) );
			_des_table.Columns.Add( "person_type", typeof( string ) );
			_des_table.Columns.Add( "person_type_name", typeof( string ) );
			_des_table.Columns.Add( "customer_pk", typeof( string ) );
			_des_table.Columns.Add( "amount", typeof( int ) );
			_des_table.Columns.Add( "tax_amt", typeof( int ) );
			_des_table.Columns.Add( "goods_name", typeof( string ) );
			_des_table.Columns.Add( "customer_name", typeof( string ) );
			_des_table.Columns.Add( "customer_email", typeof( string ) );
			_des_table.Columns.Add( "request_type_name", typeof( string ) );
			_des_table.Columns.Add( "request_state_cd", typeof( int ) );
			_des_table.Columns.Add( "request_state_name", typeof( string ) );
			_des_table.Columns.Add( "resp_result_success", typeof( int ) );
			_des_table.Columns.Add( "resp_result_message", typeof( string ) );
			_des_table.Columns.Add( "reg_datetime", typeof( DateTime ) );
		}
		/// <summary>
		/// The row must belong to a table prepared by makeTableSchema, since an unknown column name
		/// makes the indexer throw ArgumentException. An object that was never loaded writes
		/// DateTime.MinValue into reg_datetime.
		/// </summary>
		public static void setTableData( ref DataRow _des_row, ObjOrderCashReceiptRequestList _src_obj )
		{
			_des_row[ "nid" ] = _src_obj.m_nid;
			_des_row[ "order_id" ] = _src_obj.m_order_id;
			_des_row[ "order_biz_date" ] = _src_obj.m_order_biz_date;
			_des_row[ "company_name" ] = _src_obj.m_company_name;
			_des_row[ "call_num" ] = _src_obj.m_call_num;
			_des_row[ "request_type" ] = _src_obj.m_request_type;
			_des_row[ "person_type" ] = _src_obj.m_person_type;
			_des_row[ "person_type_name" ] = _src_obj.m_person_type_name;
			_des_row[ "customer_pk" ] = _src_obj.m_customer_pk;
			_des_row[ "amount" ] = _src_obj.m_amount;
			_des_row[ "tax_amt" ] = _src_obj.m_tax_amt;
			_des_row[ "goods_name" ] = _src_obj.m_goods_name;
			_des_row[ "customer_name" ] = _src_obj.m_customer_name;
			_des_row[ "customer_email" ] = _src_obj.m_customer_email;
			_des_row[ "request_type_name" ] = _src_obj.m_request_type_name;
			_des_row[ "request_state_cd" ] = _src_obj.m_request_state_cd;
			_des_row[ "request_state_name" ] = _src_obj.m_request_state_name;
			_des_row[ "resp_result_success" ] = _src_obj.m_resp_result_success;
			_des_row[ "resp_result_message" ] = _src_obj.m_resp_result_message;
			_des_row[ "reg_datetime" ] = _src_obj.m_reg_datetime;
		}
		public void setObj( ObjOrderCashReceiptRequestList _obj )
		{
			m_nid = _obj.m_nid;
			m_order_id = _obj.m_order_id;
			m_order_biz_date = _obj.m_order_biz_date;
			m_company_name = _obj.m_company_name;
			m_call_num = _obj.m_call_num;
			m_request_type = _obj.m_request_type;
			m_person_type = _obj.m_person_type;
			m_person_type_name = _obj.m_person_type_name;
			m_customer_pk = _obj.m_customer_pk;
			m_amount = _obj.m_amount;
			m_tax_amt = _obj.m_tax_amt;
			m_goods_name = _obj.m_goods_name;
			m_customer_name = _obj.m_customer_name;
			m_customer_email = _obj.m_customer_email;
			m_request_type_name = _obj.m_request_type_name;
			m_request_state_cd = _obj.m_request_state_cd;
			m_request_state_name = _obj.m_request_state_name;
			m_resp_result_success = _obj.m_resp_result_success;
			m_resp_result_message = _obj.m_resp_result_message;
			m_reg_datetime = _obj.m_reg_datetime;
		}
		/// <summary>
		/// A null row returns early and leaves the current field values as they were.
		/// </summary>
		public void setObj( DataRow _dr )
		{
			if (_dr == null)
			{
				return;
			}
			try
			{
				// Each column goes through ToString before parsing, so a DBNull value arrives as
				// an empty string. If any read throws, the fields assigned before it keep their
				// new values and the rest keep their old ones.
				m_nid = KnUtil.parseInt64( _dr[ "nid" ].ToString() );
				m_order_id = KnUtil.parseInt64( _dr[ "order_id" ].ToString() );
				m_order_biz_date = KnUtil.parseInt32( _dr[ "order_biz_date" ].ToString() );
				m_company_name = _dr[ "company_name" ].ToString();
				m_call_num = _dr[ "call_num" ].ToString();
				m_request_type = KnUtil.parseInt32( _dr[ "request_type" ].ToString() );
				m_person_type = _dr[ "person_type" ].ToString();
				m_person_type_name = _dr[ "person_type_name" ].ToString();
				m_customer_pk = _dr[ "customer_pk" ].ToString();
				m_amount = KnUtil.parseInt32( _dr[ "amount" ].ToString() );
				m_tax_amt = KnUtil.parseInt32( _dr[ "tax_amt" ].ToString() );
				m_goods_name = _dr[ "goods_name" ].ToString();
				m_customer_name = _dr[ "customer_name" ].ToString();
				m_customer_email = _dr[ "customer_email" ].ToString();
				m_request_type_name = _dr[ "request_type_name" ].ToString();
				m_request_state_cd = KnUtil.parseInt32( _dr[ "request_state_cd" ].ToString() );
				m_request_state_name = _dr[ "request_state_name" ].ToString();
				m_resp_result_success = KnUtil.parseInt32( _dr[ "resp_result_success" ].ToString() );
				m_resp_result_message = _dr[ "resp_result_message" ].ToString();
				m_reg_datetime = KnUtil.parseDateTime( _dr[ "reg_datetime" ].ToString() );
			}
			catch (Exception e)
			{
				// The exception is reported and swallowed, so the caller sees no sign of a partial
				// read.
				AppCore.detectException( e.Message, false, false );
			}
		}
		/// <summary>
		/// Success is judged only by the order id read back from the row, not by whether the call
		/// ran. For example, no rows, a failed openDB or a row whose order_id ends up as 0 all
		/// return false.
		/// </summary>
		public bool loadFromDB( long _order_id )
		{
			initObj();

			try
			{
				using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
				{
					if (conn.openDB())
					{
						// The current user's login key goes first with every procedure call in
						// these classes, alongside the lookup parameters.
						conn.addParameter( "@_login_key", AppCore.Instance.getLoginUserLoginKey() );
						conn.addParameter( "@_order_id", _order_id );

						DataTable ret_list = conn.execDatatableProcedure( "ccp_OrderCashReceiptRequest_ObjLoad" );
						if (ret_list != null && 0 < ret_list.Rows.Count)
						{
							// Only the first row is used, and any further rows are ignored.
							setObj( ret_list.Rows[ 0 ] );
						}
					}
				}
			}
			catch (Exception e)
			{
				AppCore.detectException( e.Message, false, false );
			}

			return (0 < m_order_id);
		}
	}
}
