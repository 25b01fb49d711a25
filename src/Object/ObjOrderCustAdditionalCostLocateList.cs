/*
 * Keeps an in-memory collection of additional cost locate entries in which the three level codes
 * together act as a key. addObj updates a matching entry in place or appends the argument, delObj
 * removes the first match, and both find matches through getSameValueObj. loadListFromDB empties
 * the list before querying and then passes each returned row through addObj, so rows with repeated
 * codes collapse into one entry holding the last such row's values.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Collections;

using Lanlabex.Utility;

using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;

namespace TelsaVan.CompanyUserPc.Object
{
	public class ObjOrderCustAdditionalCostLocateList
	{
		/// <summary>
		/// An untyped ArrayList; the foreach loops cast each item to
		/// ObjOrderCustAdditionalCostLocate, so any other object added directly throws
		/// InvalidCastException during a lookup.
		/// </summary>
		public ArrayList m_list = new ArrayList();

        public void initObj()
		{
			m_list.Clear();
		}
		/// <summary>
		/// When no match exists, the caller's instance itself is stored, so later changes to it
		/// show in the list. When a match exists, its fields are copied into the existing entry and
		/// the argument is not kept.
		/// </summary>
		public void addObj( ObjOrderCustAdditionalCostLocate _obj )
		{
			ObjOrderCustAdditionalCostLocate obj = getSameValueObj( _obj );
			if (obj == null)
			{
				m_list.Add( _obj );
			}
			else
			{
				obj.setObj( _obj );
			}
		}
		public bool delObj( ObjOrderCustAdditionalCostLocate _obj )
		{
			ObjOrderCustAdditionalCostLocate obj = getSameValueObj( _obj );
			if (obj != null)
			{
				m_list.Remove( obj );
				return true;
			}
			return false;
		}

		public ObjOrderCustAdditionalCostLocate getSameValueObj( ObjOrderCustAdditionalCostLocate _obj )
		{
			foreach (ObjOrderCustAdditionalCostLocate obj in m_list)
			{
				// String == compares values ordinally and case-sensitively; "" and null differ, so
				// an entry with a null code matches only another null.
				if (obj.m_lev0_locate_code == _obj.m_lev0_locate_code && obj.m_lev1_locate_code == _obj.m_lev1_locate_code && obj.m_lev2_locate_code == _obj.m_lev2_locate_code
					)
				{
					return obj;
				}
			}
			return null;
		}

        public ObjOrderCustAdditionalCostLocate getSameValueObj( string _lev0_locate_code, string _lev1_locate_code, string _lev2_locate_code )
        {
            foreach (ObjOrderCustAdditionalCostLocate obj in m_list)
            {
                if (obj.m_lev0_locate_code == _lev0_locate_code && obj.m_lev1_locate_code == _lev1_locate_code && obj.m_lev2_locate_code == _lev2_locate_code
                    )
                {
                    return obj;
                }
            }
            return null;
        }

        public void loadListFromDB()
		{
			// Cleared before the query, so a failed connection or exception leaves the list empty
			// rather than holding the old entries.
			m_list.Clear();
			DataTable ret_list = null;
			try
			{
				using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
				{
					if (conn.openDB())
					{
						conn.addParameter( "@_login_key", AppCore.Instance.getLoginUserLoginKey() );

						ret_list = conn.execDatatableProcedure( "ccp_OrderCustAdditionalCostLocate_List" );
					}
				}
			}
			catch (Exception e)
			{
				AppCore.detectException( e.Message, false, false );
			}

			if (ret_list != null && 0 < ret_list.Rows.Count)
			{
				foreach (DataRow row in ret_list.Rows)
				{
					// A failure while building one row's entry is reported and skipped, and the
					// remaining rows still load.
					try
					{
						ObjOrderCustAdditionalCostLocate obj = new ObjOrderCustAdditionalCostLocate();
						obj.setObj( row );
						addObj( obj );
					}
					catch (Exception e)
					{
						AppCore.detectException( e.Message, false, false );
					}
				}
			}
		}
	}
}
