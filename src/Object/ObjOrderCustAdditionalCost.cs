/*
 * Looks up, as soon as an instance is built, the locate codes and customer additional cost for an
 * address string, using the first row the lookup procedure returns. There is no parameterless
 * constructor, so every new instance makes one database call.
 */
using System;
using System.Data;

using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.AppMain;

namespace TelsaVan.CompanyUserPc.Object
{
	public class ObjOrderCustAdditionalCost
	{
		// DB Column
		public string m_lev0_locate_code;
		public string m_lev1_locate_code;
		public string m_lev2_locate_code;
		public int m_customer_additional_cost;

		/// <summary>
		/// loadFromDB's return value is discarded, so a failed lookup shows only as empty codes and
		/// a zero cost.
		/// </summary>
		public ObjOrderCustAdditionalCost( string _locate_address )
		{
			loadFromDB( _locate_address );
		}

		public void initObj()
		{
			m_lev0_locate_code = "";
			m_lev1_locate_code = "";
			m_lev2_locate_code = "";
			m_customer_additional_cost = 0;
		}
		public void setObj( ObjOrderCustAdditionalCost _obj )
		{
			m_lev0_locate_code = _obj.m_lev0_locate_code;
			m_lev1_locate_code = _obj.m_lev1_locate_code;
			m_lev2_locate_code = _obj.m_lev2_locate_code;
			m_customer_additional_cost = _obj.m_customer_additional_cost;
		}
		public void setObj( DataRow _dr )
		{
			if (_dr == null)
			{
				return;
			}
			try
			{
				m_lev0_locate_code = _dr[ "lev0_locate_code" ].ToString();
				m_lev1_locate_code = _dr[ "lev1_locate_code" ].ToString();
				m_lev2_locate_code = _dr[ "lev2_locate_code" ].ToString();
				m_customer_additional_cost = KnUtil.formatInt32FromMoneyFormat( _dr[ "customer_additional_cost" ].ToString() );
			}
			catch (Exception e)
			{
				AppCore.detectException( e.Message, false, false );
			}
		}

		/// <summary>
		/// Returns true even when no row comes back, because only an exception caught here leads to
		/// false. Errors inside setObj(DataRow) are caught there, so they also end in true.
		/// </summary>
		public bool loadFromDB( string _locate_address )
		{
			initObj();

			try
			{
				using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
				{
					if (conn.openDB())
					{
						conn.addParameter( "@_login_key", AppCore.Instance.getLoginUserLoginKey() );
						conn.addParameter( "@_locate_address", _locate_address );

						DataTable ret_list = conn.execDatatableProcedure( "ccp_OrderCustAdditionalCost_Get" );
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
				return false;
			}
			return true;
		}
	}
}
