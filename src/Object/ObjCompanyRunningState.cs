/*
 * Holds a company's running settings: a work delay in minutes and a from/to pair of closed dates
 * stored as integers. Like the other table objects, it converts between object, DataTable row and
 * DataRow using the field names without "m_" as column names. saveToDB and loadFromDB pass the
 * login key and a company id to stored procedures on a fresh connection. loadFromDB resets the
 * object before reading, so a company with no row comes back as all zeros.
 */
using System;
using System.Linq;
using System.Data;
using Lanlabex.Utility;

namespace TelsaVan.CompanyUserPc.Object
{
	//===============================================================
	// Table : company_running_state
	//===============================================================
	class ObjCompanyRunningState
	{
		// 업체 번호
		public int	m_company_id;

		// 업무 처리 Delay (분)
		public int	m_work_delay_min;

		// 업무 없는 날 from
		public int	m_work_closed_date_f;

		// 업무 없는 날 To
		public int	m_work_closed_date_t;

		//-------------------------------------------------------------
		// object 초기화
		//-------------------------------------------------------------
		public void initObj()
		{
			m_company_id = 0;
			m_work_delay_min = 0;
			m_work_closed_date_f = 0;
			m_work_closed_date_t = 0;
		}
		//-------------------------------------------------------------
		// object 필드를 DataTable 에 Column 명으로 추가하여 준다.
		//-------------------------------------------------------------
		static public void makeTableSchema( ref DataTable _des_table )
		{
			// These names must match the keys in setTableData and setObj(DataRow), and the table
			// needs them before setTableData writes to it.
			_des_table.Columns.Add( "company_id"		, typeof( int ));
			_des_table.Columns.Add( "work_delay_min"		, typeof( int ));
			_des_table.Columns.Add( "work_closed_date_f"		, typeof( int ));
			_des_table.Columns.Add( "work_closed_date_t"		, typeof( int ));
		}

		static public void setTableData( ref DataRow _des_row, ObjCompanyRunningState _src_obj )
		{
			_des_row["company_id"] = _src_obj.m_company_id;
			_des_row["work_delay_min"] = _src_obj.m_work_delay_min;
			_des_row["work_closed_date_f"] = _src_obj.m_work_closed_date_f;
			_des_row["work_closed_date_t"] = _src_obj.m_work_closed_date_t;

		}

		public void setObj( ObjCompanyRunningState _obj )
		{
			m_company_id = _obj.m_company_id;
			m_work_delay_min = _obj.m_work_delay_min;
			m_work_closed_date_f = _obj.m_work_closed_date_f;
			m_work_closed_date_t = _obj.m_work_closed_date_t;
		}
		public void setObj( DataRow _dr )
		{
			if( _dr == null ) return;
			try
			{
				// Each column is parsed in order; if one throws, the earlier fields keep their new
				// values and the later ones keep their old values.
				m_company_id = Lanlabex.Utility.KnUtil.parseInt32(_dr["company_id"].ToString());
				m_work_delay_min = Lanlabex.Utility.KnUtil.parseInt32(_dr["work_delay_min"].ToString());
				m_work_closed_date_f = Lanlabex.Utility.KnUtil.parseInt32(_dr["work_closed_date_f"].ToString());
				m_work_closed_date_t = Lanlabex.Utility.KnUtil.parseInt32(_dr["work_closed_date_t"].ToString());

			}
			catch( Exception ex )
			{
				AppMain.AppCore.detectException( ex.Message, false, false);
			}
		
		}


		//-------------------------------------------------------------
		// object save/load
		//-------------------------------------------------------------

		public ObjProcedureResult saveToDB(int _company_id)
		{
			// Returned as (0, 0, "") if the connection does not open or an exception is raised
			// before setResult.
			ObjProcedureResult proc_rslt = new ObjProcedureResult(0, 0, "");
			try
			{
                using (TelsaVan.CompanyUserPc.Model.ModelDBServer.MyDbConnection conn = TelsaVan.CompanyUserPc.Model.ModelDBServer.getConnection())
				{
					if (conn.openDB() == true)
					{
						conn.addParameter("@_login_key", AppMain.AppCore.Instance.getLoginUserLoginKey());
                        // Saves under the argument, not m_company_id, so the object's own company
                        // id field has no effect on where the data goes.
                        conn.addParameter("@_company_id",_company_id);
						conn.addParameter("@_work_delay_min",m_work_delay_min);
						conn.addParameter("@_work_closed_date_f",m_work_closed_date_f);
						conn.addParameter("@_work_closed_date_t",m_work_closed_date_t);
                    
						DataTable dt = conn.execDatatableProcedure("ccp_CompanyRunningState_ObjSave");
						proc_rslt.setResult(dt);
					}
				}

			}
			catch( Exception ex )
			{
				AppMain.AppCore.detectException(ex.Message, false, false);
			}
			return proc_rslt;
		}
		public bool loadFromDB(int _company_id)
		{
			// Reset first so that an empty result or an unopened connection leaves zeros rather
			// than the values of an earlier load.
			initObj();
			try
			{
                using (TelsaVan.CompanyUserPc.Model.ModelDBServer.MyDbConnection conn = TelsaVan.CompanyUserPc.Model.ModelDBServer.getConnection())
				{
					if (conn.openDB() == true)
					{
						conn.addParameter("@_login_key", AppMain.AppCore.Instance.getLoginUserLoginKey());
						conn.addParameter( "@_company_id",_company_id);
						DataTable dt = conn.execDatatableProcedure("ccp_CompanyRunningState_ObjGet");
						if( dt != null && 0 < dt.Rows.Count )
						{
							// Only the first returned row is used.
							setObj(dt.Rows[0]);
						}
					}
				}

			}
			catch( Exception ex )
			{
				AppMain.AppCore.detectException(ex.Message, false, false);
				return false;
			}
			// Also reached when no row exists or openDB returns false, so true means only that no
			// exception occurred. It does not mean data was loaded.
			return true;
		}
		
	}
}
