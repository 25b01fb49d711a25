using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using Lanlabex.Utility;


using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;

namespace TelsaVan.CompanyUserPc.Object
{
	/// <summary>
	/// Holds a shop's terminal settings, one entry per van_company_id, and tracks whether the list
	/// has changed since the last load or save.
	/// </summary>
	public class ObjShopPaymentVanSettingList
	{
		private List<ObjShopPaymentVanSetting> m_list = new List<ObjShopPaymentVanSetting>();
		private bool m_is_change;

		/// <summary>
		/// 변화가 발생했는지 여부
		/// </summary>
		public bool IS_CHANGE
		{
			get { return m_is_change; }
		}

		/// <summary>
		/// 개체를 초기화한다.
		/// </summary>
		public void initObj()
		{
			this.m_list.Clear();
		}

		/// <summary>
		/// 리스트가 변경된 것으로 표시한다.
		/// </summary>
		public void setListChange()
		{
			m_is_change = true;
		}

		/// <summary>
		/// 정산 설정을 추가한다
		/// </summary>
		/// <param name="_add_obj">추가할 객체</param>
		public void addObj(ObjShopPaymentVanSetting _add_obj)
		{
			m_is_change = true;

			// Keeps ids unique: an existing entry takes on the new values and is revived, so
			// adding a marked-deleted id again undoes the delete.
			ObjShopPaymentVanSetting _chk_obj = getSameValueObj(_add_obj.van_company_id);
			if (_chk_obj != null)
			{
				_chk_obj.SetObj(_add_obj);
				_chk_obj.SetDeleted(false);
			}
			else
			{
				m_list.Add(_add_obj);
				_add_obj.SetDeleted(false);
			}
		}

		/// <summary>
		/// 정산 설정을 모두 삭제한다.
		/// </summary>
		public void delAll()
		{
			m_is_change = true;
			// Entries are marked deleted rather than dropped, so a later saveListToDB sends a
			// delete for each of them.
			foreach (ObjShopPaymentVanSetting _t_obj in m_list)
			{
				_t_obj.SetDeleted(true);
			}
		}

		/// <summary>
		/// 리스트를 돌려준다.
		/// </summary>
		public List<ObjShopPaymentVanSetting> getList()
		{
			return m_list;
		}

		/// <summary>
		/// 같은 정산 협력업체 ID를 가진 객체를 찾는다.
		/// </summary>
		/// <param name="_van_company_id">정산 협력업체 ID</param>
		/// <returns>찾은 객체, 없으면 null</returns>
		public ObjShopPaymentVanSetting getSameValueObj(int _van_company_id)
		{
			foreach (ObjShopPaymentVanSetting _t_obj in m_list)
			{
				if (_van_company_id == _t_obj.van_company_id)
				{
					return _t_obj;
				}
			}
			return null;
		}


		/// <summary>
		/// 정산 설정 리스트를 Database로 부터 로드한다.
		/// </summary>
		/// <param name="_shop_id">가맹점 ID</param>
		public void loadListFromDB(int _shop_id)
		{
			m_list.Clear();

			System.Data.DataTable _rst_dt = null;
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
						_rst_dt = _dbs.execDatatableProcedure("ccp_ShopPaymentVanSetting_List");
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
				foreach (DataRow _t_dr in _rst_dt.Rows )
				{
					try
					{
						ObjShopPaymentVanSetting _t_obj = new ObjShopPaymentVanSetting();

						_t_obj.SetObj(_t_dr);

						addObj(_t_obj);
					}
					catch (Exception _ex)
					{
						// 에러 발생 처리
						AppCore.detectException(_ex.Message, false, false);
					}
				}
			}
			// Loading goes through addObj, which sets the change flag, so it is reset here to
			// treat a fresh load as unchanged.
			m_is_change = false;
		}

		/// <summary>
		/// 변경된 정산 설정을 DB로 전달한다
		/// </summary>
		/// <param name="_shop_id">가맹점</param>
		/// <returns>false when a save or delete failed; the change flag then stays set</returns>
		public bool saveListToDB(int _shop_id)
		{
			// A shop id of 0 skips the save and leaves the change flag set.
			if (_shop_id == 0)
			{
				return false;
			}

			try
			{
				bool _is_saved = true;
				// 삭제 처리 객체 찾기
				System.Collections.ArrayList _del_list = new System.Collections.ArrayList();
				foreach (ObjShopPaymentVanSetting _t_obj in m_list)
				{
					if (_t_obj.IsDeleted() == true)
					{
						// 아이디가 지정되어 있으면 삭제 실행
						if (0 < _shop_id && 0 < _t_obj.van_company_id)
						{
							// A failed delete keeps its entry, so the next save sends it again.
							if (1 != _t_obj.DeleteToDB(_shop_id, _t_obj.van_company_id).ResultCode)
							{
								_is_saved = false;
								continue;
							}
						}
						// Deleted entries leave the list even when their id is not positive and no
						// delete call was made.
						_del_list.Add(_t_obj);
					}
					else
					{
						// 업데이트 실행
						if (0 < _shop_id && 0 < _t_obj.van_company_id)
						{
							if (1 != _t_obj.SaveToDB(_shop_id, _t_obj.van_company_id).ResultCode)
							{
								_is_saved = false;
							}
						}
					}
				}

				// 리스트에 있는 객체 삭제 처리
				foreach (ObjShopPaymentVanSetting _del_obj in _del_list)
				{
					// Removal happens after the loop because changing m_list during the foreach
					// would throw.
					m_list.Remove(_del_obj);
				}

				// 변경 정보 업데이트
				if (_is_saved)
				{
					m_is_change = false;
				}
				return _is_saved;
			}
			catch (Exception _ex)
			{
				// 에러 발생 처리
				AppCore.detectException(_ex.Message, false, false);
			}
			return false;
		}
	}
}
