using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace TelsaVan.CompanyUserPc.Object
{
    /// <summary>
    /// Zones keyed by locate_name, with at most one entry per name. IS_CHANGE records whether there
    /// are edits not yet saved.
    /// </summary>
    public class ObjOneclickDeliveryLocateList
    {
        /// <summary>
        /// 원클릭배달 지역 리스트
        /// </summary>
        private List<ObjOneclickDeliveryLocate> m_list = new List<ObjOneclickDeliveryLocate>();

        /// <summary>
        /// Only addObj and delObj set this flag. The load and save methods clear it again.
        /// </summary>
        private bool m_is_change;
        public bool IS_CHANGE
        {
            get
            {
                return this.m_is_change;
            }
        }
        /// <summary>
        /// 리스트 초기화
        /// </summary>
        public void initObj()
        {
            // Unlike the load methods, this does not reset the change flag.
            m_list.Clear();
        }   // end of initObj
        /// <summary>
        /// 리스트 추가
        /// </summary>
        /// <param name="_add_obj"></param>
        public void addObj(ObjOneclickDeliveryLocate _add_obj)
        {
            // 동일한 값이 없으면 추가해 준다.
            ObjOneclickDeliveryLocate _same_value_obj = this.getSameValueObj(_add_obj);
            if (null == _same_value_obj)
            {
                // The object itself is stored, not a copy, so later edits by the caller change the
                // list entry.
                this.m_list.Add(_add_obj);
            }
            else
            {
                // A duplicate name overwrites the existing entry's fields and keeps its position
                // in the list.
                _same_value_obj.setObj(_add_obj);
            }
            // 변경처리 해준다.
            this.m_is_change = true;
        }   // end of addObj
        /// <summary>
        /// 리스트 삭제
        /// </summary>
        /// <param name="_obj"></param>
        public bool delObj(ObjOneclickDeliveryLocate _obj)
        {
            ObjOneclickDeliveryLocate _same_value_obj = this.getSameValueObj(_obj);
            if (null != _same_value_obj)
            {
                // 삭제 처리
                this.m_is_change = true;
                // Removes the stored entry with that name, which need not be the same instance as
                // the argument.
                this.m_list.Remove(_same_value_obj);
                return true;
            }
            return false;
        }   // end of delObj
        /// <summary>
        /// 리스트 가져오기
        /// </summary>
        /// <returns></returns>
        public List<ObjOneclickDeliveryLocate> getList()
        {
            // Returns the live list, so callers can bypass the duplicate check and the change
            // flag.
            return this.m_list;
        }   // end of getList
        /// <summary>
        /// 동일한 값 오브젝트 가져오기
        /// </summary>
        /// <param name="_obj"></param>
        public ObjOneclickDeliveryLocate getSameValueObj(ObjOneclickDeliveryLocate _obj)
        {
            foreach (ObjOneclickDeliveryLocate _add_obj in m_list)
            {
                // The match is ordinal and case sensitive. It throws if the stored name or the
                // argument name is null.
                if (true == _add_obj.locate_name.Equals(_obj.locate_name))
                {
                    return _add_obj;
                }
            }
            return null;
        }   // end of getSameValueObj
        /// <summary>
        /// 동일한 값 오브젝트 가져오기
        /// </summary>
        /// <param name="_locate_name"></param>
        public ObjOneclickDeliveryLocate getSameValueObj(string _locate_name)
        {
            foreach (ObjOneclickDeliveryLocate _add_obj in m_list)
            {
                if (true == _add_obj.locate_name.Equals(_locate_name))
                {
                    return _add_obj;
                }
            }
            return null;
        }   // end of getSameValueObj
        /// <summary>
        /// 업체지역원클릭배달리스트 불러오기
        /// </summary>
        /// <param name="_company_id"></param>
        public void loadCompanyOneclickDeliveryLocateListFromDB(int _company_id)
        {
            // 초기화
            this.m_list.Clear();
            // 데이터 요청
            DataTable _dt = null;
            try
            {
                using (ModelDBServer.MyDbConnection _conn = ModelDBServer.getConnection())
                {
                    if (true == _conn.openDB())
                    {
                        _conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        _conn.addParameter("@_company_id", _company_id);
                        // If the connection does not open, _dt stays null and the list is left
                        // empty.
                        _dt = _conn.execDatatableProcedure("ccp_CompanyOneclickDeliveryLocate_List");
                    }
                }
            }
            catch (Exception _e)
            {
                AppCore.detectException(_e.Message);
            }
            
            // 정상적으로 얻었다면...
            if (null != _dt && 0 < _dt.Rows.Count)
            {
                // The rows go through addObj, so a repeated locate_name keeps only the last row's
                // values, in the first row's position.
                foreach (DataRow _row in _dt.Rows)
                {
                    try
                    {
                        ObjOneclickDeliveryLocate _obj = new ObjOneclickDeliveryLocate();
                        // 오브젝트 생성
                        _obj.setObj(_row);
                        // 리스트에 추가
                        this.addObj(_obj);
                    }
                    catch (Exception _e)
                    {
                        // A bad row is skipped and the rest still load.
                        AppCore.detectException(_e.Message);
                    }
                }
            }
            // 정상적이면 변경되지 않았다.
            this.m_is_change = false;
        }   // end of loadCompanyOneclickDeliveryLocateListFromDB
        /// <summary>
        /// 업체지역원클릭배달리스트 저장
        /// </summary>
        /// <param name="_company_id"></param>
        /// <returns>false when an area was not added; the change flag then stays set</returns>
        public bool saveCompanyOneclickDeliveryLocateListToDB(int _company_id)
        {
            /*
             * 1. 전체를 삭제 한다.
             * 2. 하나하나 추가 해준다.
             */
            try
            {
                using (ModelDBServer.MyDbConnection _conn = ModelDBServer.getConnection())
                {
                    if (true == _conn.openDB())
                    {
                        _conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        _conn.addParameter("@_company_id", _company_id);
                        // The whole set is deleted first and then re-added one by one. If a later
                        // add fails, the rows already deleted are not restored.
                        _conn.execNoneProcedure("ccp_CompanyOneclickDeliveryLocate_ClearList");
                    }
                }
                bool _is_saved = true;
                // 1개씩 추가 호출
                foreach (ObjOneclickDeliveryLocate _obj in this.m_list)
                {
                    // Unlike the shop and group versions, this keeps each view_seq as loaded or
                    // edited. An area that is not added fails the save, and the rest are still
                    // added.
                    if (1 != _obj.addCompanyOneclickDeliveryLocateToDB(_company_id).ResultCode)
                    {
                        _is_saved = false;
                    }
                }
                // 변경 사항 체크를 종료한다.
                if (_is_saved)
                {
                    this.m_is_change = false;
                }
                return _is_saved;
            }
            catch (Exception _e)
            {
                AppCore.detectException(_e.Message);
            }
            return false;
        }   // end of saveCompanyOneclickDeliveryLocateListToDB
        /// <summary>
        /// 가맹점 지역원클릭배달리스트 불러오기
        /// </summary>
        /// <param name="_shop_id"></param>
        public void loadShopOneclickDeliveryLocateListFromDB(int _shop_id)
        {
            // 초기화
            this.m_list.Clear();
            // 데이터 요청
            DataTable _dt = null;
            try
            {
                using (ModelDBServer.MyDbConnection _conn = ModelDBServer.getConnection())
                {
                    if (true == _conn.openDB())
                    {
                        _conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        _conn.addParameter("@_shop_id", _shop_id);
                        _dt = _conn.execDatatableProcedure("ccp_ShopOneclickDeliveryLocate_List");
                    }
                }
            }
            catch (Exception _e)
            {
                AppCore.detectException(_e.Message);
            }

            // 정상적으로 얻었다면...
            if (null != _dt && 0 < _dt.Rows.Count)
            {
                foreach (DataRow _row in _dt.Rows)
                {
                    try
                    {
                        ObjOneclickDeliveryLocate _obj = new ObjOneclickDeliveryLocate();
                        // 오브젝트 생성
                        _obj.setObj(_row);
                        // 리스트에 추가
                        this.addObj(_obj);
                    }
                    catch (Exception _e)
                    {
                        AppCore.detectException(_e.Message);
                    }
                }
            }
            // 정상적으로 얻어왔다면 원상 복귀시킨다.
            this.m_is_change = false;
        }   // end of loadShopOneclickDeliveryLocateListFromDB
        /// <summary>
        /// 가맹점지역원클릭배달리스트 저장
        /// </summary>
        /// <param name="_shop_id"></param>
        /// <returns>false when an area was not added; the change flag then stays set</returns>
        public bool saveShopOneclickDeliveryLocateListToDB(int _shop_id)
        {
            /*
             * 1. 전체를 삭제 한다.
             * 2. 하나하나 추가 해준다.
             */
            try
            {
                using (ModelDBServer.MyDbConnection _conn = ModelDBServer.getConnection())
                {
                    if (true == _conn.openDB())
                    {
                        _conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        _conn.addParameter("@_shop_id", _shop_id);
                        _conn.execNoneProcedure("ccp_ShopOneclickDeliveryLocate_ClearList");
                    }
                }
                // Display order is rewritten from list position. For example, three zones are
                // saved as 0, 1 and 2, and the in-memory objects are updated too.
                int _seq = 0;
                bool _is_saved = true;
                // 1개씩 추가 호출
                foreach (ObjOneclickDeliveryLocate _obj in this.m_list)
                {
                    _obj.view_seq = _seq++;
                    if (1 != _obj.addShopOneclickDeliveryLocateToDB(_shop_id).ResultCode)
                    {
                        _is_saved = false;
                    }
                }
                // 변경 사항 체크를 종료한다.
                if (_is_saved)
                {
                    this.m_is_change = false;
                }
                return _is_saved;
            }
            catch (Exception _e)
            {
                AppCore.detectException(_e.Message);
            }
            return false;
        }   // end of saveShopOneclickDeliveryLocateListToDB
        /// <summary>
        /// 가맹점그룹지역원클릭배달리스트 불러오기
        /// </summary>
        /// <param name="_group_id"></param>
        public void loadShopManagementGroupOneclickDeliveryLocateListFromDB(int _group_id)
        {
            // 초기화
            this.m_list.Clear();
            // 데이터 요청
            DataTable _dt = null;
            try
            {
                using (ModelDBServer.MyDbConnection _conn = ModelDBServer.getConnection())
                {
                    if (true == _conn.openDB())
                    {
                        _conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        _conn.addParameter("@_group_id", _group_id);
                        _dt = _conn.execDatatableProcedure("ccp_ShopManagementGroupOneclickDeliveryLocate_List");
                    }
                }
            }
            catch (Exception _e)
            {
                AppCore.detectException(_e.Message);
            }

            // 정상적으로 얻었다면...
            if (null != _dt && 0 < _dt.Rows.Count)
            {
                foreach (DataRow _row in _dt.Rows)
                {
                    try
                    {
                        ObjOneclickDeliveryLocate _obj = new ObjOneclickDeliveryLocate();
                        // 오브젝트 생성
                        _obj.setObj(_row);
                        // 리스트에 추가
                        this.addObj(_obj);
                    }
                    catch (Exception _e)
                    {
                        AppCore.detectException(_e.Message);
                    }
                }
            }
            // 정상적이면 변경되지 않았다.
            this.m_is_change = false;
        }   // end of loadShopManagementGroupOneclickDeliveryLocateListFromDB
        /// <summary>
        /// 가맹점그룹지역원클릭배달리스트 저장
        /// </summary>
        /// <param name="_group_id"></param>
        /// <returns>false when an area was not added; the change flag then stays set</returns>
        public bool saveShopManagementGroupOneclickDeliveryLocateListToDB(int _group_id)
        {
            /*
             * 1. 전체를 삭제 한다.
             * 2. 하나하나 추가 해준다.
             */
            try
            {
                using (ModelDBServer.MyDbConnection _conn = ModelDBServer.getConnection())
                {
                    if (true == _conn.openDB())
                    {
                        _conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        _conn.addParameter("@_group_id", _group_id);
                        _conn.execNoneProcedure("ccp_ShopManagementGroupOneclickDeliveryLocate_ClearList");
                    }
                }
                int _seq = 0;
                bool _is_saved = true;
                // 1개씩 추가 호출
                foreach (ObjOneclickDeliveryLocate _obj in this.m_list)
                {
                    _obj.view_seq = _seq++;
                    if (1 != _obj.addShopManagementOneclickDeliveryLocateToDB(_group_id).ResultCode)
                    {
                        _is_saved = false;
                    }
                }
                // 변경 사항 체크를 종료한다.
                if (_is_saved)
                {
                    this.m_is_change = false;
                }
                return _is_saved;
            }
            catch (Exception _e)
            {
                AppCore.detectException(_e.Message);
            }
            return false;
        }   // end of saveShopManagementGroupOneclickDeliveryLocateListToDB
    }   // end of ObjOneclickDeliveryLocateList
}   // end of TelsaVan.CompanyUserPc.Object
