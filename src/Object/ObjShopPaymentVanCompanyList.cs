using System;
using System.Collections.Generic;
using System.Linq;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;

using Lanlabex.Utility;

using System.Data;

namespace TelsaVan.CompanyUserPc.Object
{
	/// <summary>
	/// 정산 협력업체 리스트 
	/// </summary>
	public class ObjShopPaymentVanCompanyList
	{
		/// <summary>
		/// Keyed by m_van_company_id, so each company appears at most once.
		/// </summary>
		public Dictionary<int, ObjShopPaymentVanCompany> m_dic = new Dictionary<int, ObjShopPaymentVanCompany>();

		/// <summary>
		/// 개체를 초기화한다.
		/// </summary>
		public void initObj()
		{
			this.m_dic.Clear();
		}

		/// <summary>
		/// 정산 협력업체 사전을 돌려준다.
		/// </summary>
		/// <returns>정산 협력업체 사전</returns>
		public Dictionary<int, ObjShopPaymentVanCompany> getDictionary()
		{
			return m_dic;
		}

		/// <summary>
		/// 매개변수 _obj 객체를 List에 추가한다.
		/// </summary>
		/// <param name="_obj">List에 추가할 OBJ 객체</param>
		public void addObj(ObjShopPaymentVanCompany _obj)
		{
			if (m_dic.ContainsKey(_obj.m_van_company_id))
			{
				// A duplicate id overwrites the stored object's values and keeps that instance, so
				// references already held elsewhere see the update.
				m_dic[_obj.m_van_company_id].setObj(_obj);
			}
			else
			{
				m_dic.Add(_obj.m_van_company_id, _obj);
			}
		}

		/// <summary>
		/// 매개변수 _obj 객체를 List에서 제거한다
		/// </summary>
		/// <param name="_obj">삭제할 객체</param>
		/// <returns>처리 결과</returns>
		public bool delObj(ObjShopPaymentVanCompany _obj)
		{
			// Matches by id only, so a different instance with the same id is also removed.
			if (m_dic.ContainsKey(_obj.m_van_company_id))
			{
				m_dic.Remove(_obj.m_van_company_id);
				return true;
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// DB로부터 정산 협력업체 리스트를 가져온다
		/// </summary>
		public void loadListFromDB()
		{
			// Cleared before the query, so a failed load leaves the dictionary empty rather than
			// stale.
			m_dic.Clear();
			System.Data.DataTable _rst_dt = null;

			try
			{
				using (ModelDBServer.MyDbConnection _dbs = ModelDBServer.getConnection())
				{
					if (_dbs.openDB() == true)
					{
						// 인자 설정
						_dbs.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());

						// 쿼리 실행
						_rst_dt = _dbs.execDatatableProcedure("ccp_ShopPaymentVanCompany_List");
					}
				}
			}
			catch (Exception _ex)
			{
				// 예외 발생 처리
				AppCore.detectException(_ex.Message, false, false);
			}

			if (_rst_dt != null && 0 < _rst_dt.Rows.Count)
			{
				foreach (DataRow _t_dr in _rst_dt.Rows)
				{
					try
					{
						// A bad row is logged and skipped; the other rows still load.
						ObjShopPaymentVanCompany _t_obj = new ObjShopPaymentVanCompany();

						_t_obj.setObj(_t_dr);

						addObj(_t_obj);
					}
					catch (Exception _ex)
					{
						// 에러 발생 처리
						AppCore.detectException(_ex.Message, false, false);
					}
				}
			}
		}
	}
}
