/*
 * Holds one saved picture of a company: a serial number, the company id, a title and the raw image
 * bytes. The object converts between object, DataTable row and DataRow, and it saves or loads
 * through stored procedures. Byte arrays are cloned whenever they are copied out of another
 * object, so two instances never share an image buffer. loadFromDBWithCompanyID reports success by
 * whether a positive company id was read back.
 */
using System;
using System.Linq;
using System.Data;
using Lanlabex.Utility;

namespace TelsaVan.CompanyUserPc.Object
{
	//===============================================================
	// Table : company_saved_picture
	//===============================================================
	class ObjCompanySavedPicture
	{
		// 일련 번호
		public int	m_nid;

		// 업체 번호
		public int	m_company_id;

		// 콘텐츠 명
		public string	m_img_title;

		// 서명 등록
		public byte[]	m_img_data;

		//-------------------------------------------------------------
		// object 초기화
		//-------------------------------------------------------------
		public void initObj()
		{
			m_nid = 0;
			m_company_id = 0;
			m_img_title = "";
			m_img_data = null;
		}
		//-------------------------------------------------------------
		// object 필드를 DataTable 에 Column 명으로 추가하여 준다.
		//-------------------------------------------------------------
		static public void makeTableSchema( ref DataTable _des_table )
		{
			_des_table.Columns.Add( "nid"		, typeof( int ));
			_des_table.Columns.Add( "company_id"		, typeof( int ));
			_des_table.Columns.Add( "img_title"		, typeof( string ));
			_des_table.Columns.Add( "img_data"		, typeof( byte[] ));
		}

		static public void setTableData( ref DataRow _des_row, ObjCompanySavedPicture _src_obj )
		{
			_des_row["nid"] = _src_obj.m_nid;
			_des_row["company_id"] = _src_obj.m_company_id;
			_des_row["img_title"] = _src_obj.m_img_title;
			// Clones the bytes so that later edits to the object's array do not change the row. A
			// null array is passed through as null.
			_des_row["img_data"] = _src_obj.m_img_data == null ? null : (byte[])_src_obj.m_img_data.Clone() ;

		}

		public void setObj( ObjCompanySavedPicture _obj )
		{
			m_nid = _obj.m_nid;
			m_company_id = _obj.m_company_id;
			m_img_title = _obj.m_img_title;
			// Cloned for the same reason, so the copy and the source can each change their image
			// independently.
			m_img_data = _obj.m_img_data == null ? null : (byte[])_obj.m_img_data.Clone() ;
		}
		public void setObj( DataRow _dr )
		{
			if( _dr == null ) return;
			try
			{
				m_nid = Lanlabex.Utility.KnUtil.parseInt32(_dr["nid"].ToString());
				m_company_id = Lanlabex.Utility.KnUtil.parseInt32(_dr["company_id"].ToString());
				m_img_title = _dr["img_title"].ToString();
				// Converted through parseSqlBinary, unlike the text and integer columns.
				m_img_data = Lanlabex.Utility.KnUtil.parseSqlBinary( _dr["img_data"]);

			}
			catch( Exception ex )
			{
				AppMain.AppCore.detectException( ex.Message, false, false);
			}
		
		}


		//-------------------------------------------------------------
		// object save/load
		//-------------------------------------------------------------

		public ObjProcedureResult saveToDB()
		{
			ObjProcedureResult proc_rslt = new ObjProcedureResult(0, 0, "");
			try
			{
                using (TelsaVan.CompanyUserPc.Model.ModelDBServer.MyDbConnection conn = TelsaVan.CompanyUserPc.Model.ModelDBServer.getConnection())
				{
					if (conn.openDB() == true)
					{
						conn.addParameter("@_login_key", AppMain.AppCore.Instance.getLoginUserLoginKey());
						// The serial number is sent along with company id, title and image, so one
						// call both identifies the record and carries its data.
						conn.addParameter("@_nid",m_nid);
						conn.addParameter("@_company_id",m_company_id);
						conn.addParameter("@_img_title",m_img_title);
						conn.addParameterImage("@_img_data ",m_img_data);
                    
						DataTable dt = conn.execDatatableProcedure("ccp_CompanySavedPicture_ObjSave");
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
		public bool loadFromDBWithCompanyID(int _company_id)
		{
			initObj();
			try
			{
                using (TelsaVan.CompanyUserPc.Model.ModelDBServer.MyDbConnection conn = TelsaVan.CompanyUserPc.Model.ModelDBServer.getConnection())
				{
					if (conn.openDB() == true)
					{
						conn.addParameter("@_login_key", AppMain.AppCore.Instance.getLoginUserLoginKey());
						conn.addParameter( "@_company_id",_company_id);
						DataTable dt = conn.execDatatableProcedure("ccp_CompanySavedPicture_ObjLoad");
						if( dt != null && 0 < dt.Rows.Count )
						{
							setObj(dt.Rows[0]);
						}
					}
				}

			}
			catch( Exception ex )
			{
				AppMain.AppCore.detectException(ex.Message, false, false);
			}
			// initObj set the company id to 0, so a missing row, an unopened connection or an
			// exception all yield false; only a loaded row with a positive company_id yields true.
			return 0 < m_company_id ;
		}
		
	}
}
