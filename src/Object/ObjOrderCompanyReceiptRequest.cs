/*
 * Holds a receipt request for an order and saves it through stored procedures, cancels it or reads
 * it back. Each database method opens its own connection, adds the current login key and the order
 * id, and runs one procedure. saveToDB and requestCancel copy the returned table into an
 * ObjProcedureResult, while loadFromDB resets the fields and fills them from the first returned
 * row via setObj(DataRow). saveToDB and requestCancel store the given order id in m_order_id
 * before touching the database, so the object keeps that id even when the call fails. The table
 * helpers build and fill DataTable columns under the same names that setObj(DataRow) reads.
 */
using System;
using System.Data;

using Lanlabex.Utility;

using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;

namespace TelsaVan.CompanyUserPc.Object
{
    /// <summary>
    /// saveToDB takes only request_type, the two amounts, item_name and the customer name and email
    /// as inputs. nid, the type name and the state and response fields are filled only when a row
    /// is read back.
    /// </summary>
    public class ObjOrderCompanyReceiptRequest
	{
		// DB Column
		public long m_nid;
		public long m_order_id;
		public int m_request_type;
		public int m_supply_cost;
		public int m_tax_amt;
		public string m_item_name;
		public string m_customer_name;
		public string m_customer_email;
		public string m_request_type_name;
		public int m_request_state_cd;
		public string m_request_state_name;
		public int m_resp_result_success;
		public string m_resp_result_message;

		public ObjOrderCompanyReceiptRequest()
		{
			initObj();
		}
		/// <summary>
		/// Copies through setObj, so a null argument throws NullReferenceException.
		/// </summary>
		public ObjOrderCompanyReceiptRequest( ObjOrderCompanyReceiptRequest _obj )
		{
			setObj( _obj );
		}

		/// <summary>
		/// loadFromDB relies on this reset, so an empty result leaves m_order_id at 0 and returns
		/// false.
		/// </summary>
		public void initObj()
		{
			m_nid = 0;
			m_order_id = 0;
			m_request_type = 0;
			m_supply_cost = 0;
			m_tax_amt = 0;
			m_item_name = "";
			m_customer_name = "";
			m_customer_email = "";
			m_request_type_name = "";
			m_request_state_cd = 0;
			m_request_state_name = "";
			m_resp_result_success = 0;
			m_resp_result_message = "";

		}

		/// <summary>
		/// Appends thirteen columns. A second call on the same table throws DuplicateNameException.
		/// </summary>
		public static void makeTableSchema( ref DataTable _des_table )
		{
			_des_table.Columns.Add( "nid", typeof( Int64 ) );
			_des_table.Columns.Add( "order_id", typeof( Int64 ) );
			_des_table.Columns.Add( "request_type", typeof( int ) );
			_des_table.Columns.Add( "supply_cost", typeof( int ) );
			_des_table.Columns.Add( "tax_amt", typeof( int ) );
			_des_table.Columns.Add( "item_name", typeof( string ) );
			_des_table.Columns.Add( "customer_name", typeof( string ) );
			_des_table.Columns.Add( "customer_email", typeof( string ) );
			_des_table.Columns.Add( "request_type_name", typeof( string ) );
			_des_table.Columns.Add( "request_state_cd", typeof( int ) );
			_des_table.Columns.Add( "request_state_name", typeof( string ) );
			_des_table.Columns.Add( "resp_result_success", typeof( int ) );
			_des_table.Columns.Add( "resp_result_message", typeof( string ) );
		}
		/// <summary>
		/// The target row needs the columns from makeTableSchema; a missing name throws
		/// ArgumentException.
		/// </summary>
		public static void setTableData( ref DataRow _des_row, ObjOrderCompanyReceiptRequest _src_obj )
		{
			_des_row[ "nid" ] = _src_obj.m_nid;
			_des_row[ "order_id" ] = _src_obj.m_order_id;
			_des_row[ "request_type" ] = _src_obj.m_request_type;
			_des_row[ "supply_cost" ] = _src_obj.m_supply_cost;
			_des_row[ "tax_amt" ] = _src_obj.m_tax_amt;
			_des_row[ "item_name" ] = _src_obj.m_item_name;
			_des_row[ "customer_name" ] = _src_obj.m_customer_name;
			_des_row[ "customer_email" ] = _src_obj.m_customer_email;
			_des_row[ "request_type_name" ] = _src_obj.m_request_type_name;
			_des_row[ "request_state_cd" ] = _src_obj.m_request_state_cd;
			_des_row[ "request_state_name" ] = _src_obj.m_request_state_name;
			_des_row[ "resp_result_success" ] = _src_obj.m_resp_result_success;
			_des_row[ "resp_result_message" ] = _src_obj.m_resp_result_message;
		}
		public void setObj( ObjOrderCompanyReceiptRequest _obj )
		{
			m_nid = _obj.m_nid;
			m_order_id = _obj.m_order_id;
			m_request_type = _obj.m_request_type;
			m_supply_cost = _obj.m_supply_cost;
			m_tax_amt = _obj.m_tax_amt;
			m_item_name = _obj.m_item_name;
			m_customer_name = _obj.m_customer_name;
			m_customer_email = _obj.m_customer_email;
			m_request_type_name = _obj.m_request_type_name;
			m_request_state_cd = _obj.m_request_state_cd;
			m_request_state_name = _obj.m_request_state_name;
			m_resp_result_success = _obj.m_resp_result_success;
			m_resp_result_message = _obj.m_resp_result_message;
		}
		/// <summary>
		/// A null row returns early without changing any field.
		/// </summary>
		public void setObj( DataRow _dr )
		{
			if (_dr == null)
			{
				return;
			}
			try
			{
				m_nid = KnUtil.parseInt64( _dr[ "nid" ].ToString() );
				m_order_id = KnUtil.parseInt64( _dr[ "order_id" ].ToString() );
				m_request_type = KnUtil.parseInt32( _dr[ "request_type" ].ToString() );
				// supply_cost is converted with formatInt32FromMoneyFormat, while tax_amt goes
				// through parseInt32. The two amount columns therefore depend on different
				// helpers, and a change to a column's text format must suit the helper that reads
				// it.
				m_supply_cost = KnUtil.formatInt32FromMoneyFormat( _dr[ "supply_cost" ].ToString() );
				m_tax_amt = KnUtil.parseInt32( _dr[ "tax_amt" ].ToString() );
				m_item_name = _dr[ "item_name" ].ToString();
				m_customer_name = _dr[ "customer_name" ].ToString();
				m_customer_email = _dr[ "customer_email" ].ToString();
				m_request_type_name = _dr[ "request_type_name" ].ToString();
				m_request_state_cd = KnUtil.parseInt32( _dr[ "request_state_cd" ].ToString() );
				m_request_state_name = _dr[ "request_state_name" ].ToString();
				m_resp_result_success = KnUtil.parseInt32( _dr[ "resp_result_success" ].ToString() );
				m_resp_result_message = _dr[ "resp_result_message" ].ToString();
			}
			catch (Exception e)
			{
				// Reported and swallowed; fields read before the failure keep their new values.
				AppCore.detectException( e.Message, false, false );
			}
		}

		public ObjProcedureResult saveToDB( long _order_id )
		{
			m_order_id = _order_id;
			// The result starts as (0, 0, "") and is returned unchanged when openDB fails or an
			// exception is caught. Callers must inspect it rather than wait for an exception.
			ObjProcedureResult result = new ObjProcedureResult( 0, 0, "" );

			try
			{
				using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
				{
					if (conn.openDB())
					{
						conn.addParameter( "@_login_key", AppCore.Instance.getLoginUserLoginKey() );
						conn.addParameter( "@_order_id", m_order_id );
						conn.addParameter( "@_request_type", m_request_type );
						conn.addParameter( "@_supply_cost", m_supply_cost );
						conn.addParameter( "@_tax_amt", m_tax_amt );
						conn.addParameter( "@_item_name", m_item_name );
						conn.addParameter( "@_customer_name", m_customer_name );
						conn.addParameter( "@_customer_email", m_customer_email );

						DataTable ret_list = conn.execDatatableProcedure( "ccp_OrderCompanyReceiptRequest_ObjSave" );
						result.setResult( ret_list );
					}
				}
			}
			catch (Exception e)
			{
				AppCore.detectException( e.Message, false, false );
			}

			return result;
		}
		/// <summary>
		/// Sends only the login key and the order id; the other fields play no part, and m_order_id
		/// is overwritten with the argument.
		/// </summary>
		public ObjProcedureResult requestCancel( long _order_id )
		{
			m_order_id = _order_id;
			// As in saveToDB, this initial result comes back untouched if the connection does not
			// open or the call throws.
			ObjProcedureResult result = new ObjProcedureResult( 0, 0, "" );

			try
			{
				using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
				{
					if (conn.openDB())
					{
						conn.addParameter( "@_login_key", AppCore.Instance.getLoginUserLoginKey() );
						conn.addParameter( "@_order_id", m_order_id );

						DataTable ret_list = conn.execDatatableProcedure( "ccp_OrderCashReceiptRequest_Cancel" );
						result.setResult( ret_list );
					}
				}
			}
			catch (Exception e)
			{
				AppCore.detectException( e.Message, false, false );
			}

			return result;
		}
		/// <summary>
		/// Resets the fields, then reports success only if the first returned row carries an order
		/// id above 0; an empty result or a caught exception gives false.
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
						conn.addParameter( "@_login_key", AppCore.Instance.getLoginUserLoginKey() );
						conn.addParameter( "@_order_id", _order_id );

						DataTable ret_list = conn.execDatatableProcedure( "ccp_OrderCashReceiptRequest_ObjLoad" );
						if (ret_list != null && 0 < ret_list.Rows.Count)
						{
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
