using Lanlabex.Utility;
using System;
using System.Data;

using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;

namespace TelsaVan.CompanyUserPc.Object
{
	/// <summary>
	/// 고객사 가상계좌 번호 정보 구조
	/// </summary>
	public class ObjCompanyVirtualAccountNo
	{
		// 매출 고객사 고유번호
		public int m_company_id;

		// 은행명
		public string m_bank_name;

		// 계좌 번호
		public string m_vac_num;

		#region 초기화
		/// <summary>
		/// 초기화
		/// </summary>
		public void initObj()
		{
			m_company_id = 0;
			m_bank_name = "";
			m_vac_num = "";
		}

		/// <summary>
		/// obj 정보를 대입
		/// </summary>
		/// <param name="_obj"></param>
		public void setObj(ObjCompanyVirtualAccountNo _obj)
		{
			m_company_id = _obj.m_company_id;
			m_bank_name = _obj.m_bank_name;
			m_vac_num = _obj.m_vac_num;
		}

		/// <summary>
		/// DataRow 정보로 대입
		/// </summary>
		public void setObj(DataRow _dr)
		{
			if (null == _dr)
			{
				return;
			}

			try
			{
				m_company_id = KnUtil.parseInt32(_dr["company_id"].ToString());
				m_bank_name = _dr["bank_name"].ToString();
				m_vac_num = _dr["vac_num"].ToString();
			}
			catch (Exception ex)
			{
				AppCore.detectException(ex.Message);
			}
		}
		#endregion

		/// <summary>
		/// 입력으로 들어온 매출 고객사 아이디로 가상계좌(지원센터와의 가상계좌 송금 시) 번호를 생성한다.
		/// </summary>
		/// <param name="_company_id">매출 고객사 아이디</param>
		/// <returns>처리 결과</returns>
		public ObjProcedureResult regVacNo(int _company_id)
		{
			ObjProcedureResult _proc_result = new ObjProcedureResult();
			try
			{
				using (var _conn = ModelDBServer.getConnection())
				{
					if (_conn.openDB())
					{
						_conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());	// 현재 사용자정보 자동 등록
						_conn.addParameter("@_company_id", _company_id);
						
						DataTable _result = _conn.execDatatableProcedure("ccp_Company_VacReg");
						_proc_result.setResult(_result);
					}
				}
			}
			catch (Exception ex)
			{
				AppCore.detectException(ex.Message);
			}
			return _proc_result;
		}

		/// <summary>
		/// 매출 고객사 아이디로 가상계좌 번호을 삭제한다.
		/// </summary>
		/// <param name="_company_id">매출 고객사 아이디</param>
		/// <returns>처리 결과</returns>
		public ObjProcedureResult delVacNo(int _company_id)
		{
			// Deletes only for the company this object was loaded with; a mismatch returns a
			// failure result without touching the database.
			if (m_company_id != _company_id)
			{
				return new ObjProcedureResult(0, 0, "잘못된 대리점정보 입니다. 창을 닫으신 후 다시 시도 해 주십시오");
			}

			ObjProcedureResult _proc_result = new ObjProcedureResult();
			try
			{
				using (var _conn = ModelDBServer.getConnection())
				{
					if (_conn.openDB())
					{
						_conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());	// 현재 사용자정보 자동 등록
						_conn.addParameter("@_company_id", _company_id);

						DataTable _result = _conn.execDatatableProcedure("ccp_Company_VacDel");
						_proc_result.setResult(_result);
					}
				}
			}
			catch (Exception ex)
			{
				AppCore.detectException(ex.Message);
			}
			return _proc_result;
		}

		/// <summary>
		/// 매출 고객사 아이디로 가상계좌 번호을 획득한다.
		/// </summary>
		/// <param name="_company_id">매출 고객사 아이디</param>
		/// <returns></returns>
		public bool loadFromDB(int _company_id)
		{
			// Cleared first so a missing row leaves m_company_id 0 and the method returns false.
			initObj();
			try
			{
				using (var _conn = ModelDBServer.getConnection())
				{
					if (_conn.openDB())
					{
						_conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());	// 현재 사용자정보 자동 등록
						_conn.addParameter("@_company_id", _company_id);

						DataTable _result = _conn.execDatatableProcedure("ccp_Company_VacGet");
						if (_result != null && 0 < _result.Rows.Count)
						{
							setObj(_result.Rows[0]);
						}
					}
				}
			}
			catch (Exception ex)
			{
				AppCore.detectException(ex.Message);
			}
			// Success depends only on a positive company id from the row, not on the bank or
			// account text.
			return (m_company_id > 0);
		}
	}
}
