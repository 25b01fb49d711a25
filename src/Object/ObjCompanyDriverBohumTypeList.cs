/*
 * Keeps a list of ObjCompanyDriverBohumType entries keyed by level-0 company id, level-1 company
 * id and bohum_type_cd. addObj appends a new entry or copies the values into the existing entry
 * with the same three keys, so entries added through it stay one per key. getObj and delObj find
 * entries through the linear search in getSameValueObj. Both load methods clear the list, call a
 * list procedure with the login key (one also with a company id), and pass each returned row
 * through setObj and addObj.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Lanlabex.Utility;

namespace TelsaVan.CompanyUserPc.Object
{
    /// <summary>
    /// ObjCompanyDriverBohumType의 리스트를 관리하는 오브젝트
    /// </summary>
    public class ObjCompanyDriverBohumTypeList
    {
        /// <summary>
        /// getList hands out this same list, so changes made through that reference act on the list
        /// here and bypass the one-per-key rule of addObj.
        /// </summary>
        List<ObjCompanyDriverBohumType> m_list = new List<ObjCompanyDriverBohumType>();

        public void initObj()
        {
            m_list.Clear();
        }

        public void addObj(ObjCompanyDriverBohumType _add_obj)
        {
            // On a match, the stored instance is updated and _add_obj itself is not kept, so
            // references to the old entry see the new values; a null _add_obj throws here.
            ObjCompanyDriverBohumType setObj = getSameValueObj(_add_obj.company_level_0_id, _add_obj.company_level_1_id, _add_obj.bohum_type_cd);
            if (setObj == null)
            {
                m_list.Add(_add_obj);
            }
            else
            {
                setObj.setObj(_add_obj);
            }
        }

        public ObjCompanyDriverBohumType getObj(int _company_level_0_id, int _company_level_1_id, int _bohum_type_cd)
        {
            return getSameValueObj(_company_level_0_id, _company_level_1_id, _bohum_type_cd);
        }

        public bool delObj(int _company_level_0_id, int _company_level_1_id, int _bohum_type_cd)
        {
            ObjCompanyDriverBohumType objItem = getSameValueObj(_company_level_0_id, _company_level_1_id, _bohum_type_cd);
            if (objItem != null)
            {
                // Removes the first match only; addObj keeps at most one entry per key.
                m_list.Remove(objItem);
                return true;
            }
            return false;
        }

        public List<ObjCompanyDriverBohumType> getList()
        {
            return m_list;
        }

        /// <summary>
        /// 찾는 오브젝트 찾기
        /// </summary>
        /// <param name="_company_level_0_id">찾을 보험사가 가입한 레벨0에 속한 차량의 고유번호 인텍스 (운영사)</param>
        /// <param name="_company_level_1_id">찾을 보험사가 가입한 레벨1에 속한 차량의 고유번호 인텍스 (서브사)</param>
        /// <param name="_bohum_type_cd">보험사 고유번호 인덱스</param>
        /// <returns>찾았으면 반환</returns>
        public ObjCompanyDriverBohumType getSameValueObj(int _company_level_0_id, int _company_level_1_id, int _bohum_type_cd)
        {
            // Returns the first match or null; for example, keys (1, 2, 3) match only an entry
            // with level-0 id 1, level-1 id 2 and type code 3.
            foreach (ObjCompanyDriverBohumType obj in m_list)
            {
                if (obj.company_level_0_id == _company_level_0_id && obj.company_level_1_id == _company_level_1_id && obj.bohum_type_cd == _bohum_type_cd)
                {
                    return obj;
                }
            }
            return null;
        }

        public void loadCompanyDriverBohumTypeListFromDB(int _company_id)
        {
            // Cleared before the query, so a failed open or an exception leaves the list empty
            // rather than holding the previous load.
            m_list.Clear();
            DataTable dt = null;
            try
            {
                using (Model.ModelDBServer.MyDbConnection conn = Model.ModelDBServer.getConnection())
                {
                    if (conn.openDB() == true)
                    {
                        conn.addParameter("@_login_key", AppMain.AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_company_id", _company_id);
                        dt = conn.execDatatableProcedure("ccp_CompanyDriverBohumType_List");
                    }
                }
            }
            catch (Exception _ex)
            {
                AppMain.AppCore.detectException(_ex.Message);
            }
            // Rows are handled after the connection's using block has closed; a row whose
            // conversion or add throws is reported and skipped while the other rows still load.
            if (dt != null && 0 < dt.Rows.Count)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    try
                    {
                        ObjCompanyDriverBohumType obj = new ObjCompanyDriverBohumType();
                        obj.setObj(dr);
                        // If two rows share the same three keys, the later row's values overwrite
                        // the earlier entry, so the list ends with one entry for that key.
                        addObj(obj);
                    }
                    catch (Exception _ex)
                    {
                        AppMain.AppCore.detectException(_ex.Message);
                    }
                }
            }
        }

        public void loadCompanyDriverBohumTypeListAllFromDB()
        {
            // Follows the same steps as loadCompanyDriverBohumTypeListFromDB, but the procedure
            // receives only the login key and no company id.
            m_list.Clear();
            DataTable dt = null;
            try
            {
                using (Model.ModelDBServer.MyDbConnection conn = Model.ModelDBServer.getConnection())
                {
                    if (conn.openDB() == true)
                    {
                        conn.addParameter("@_login_key", AppMain.AppCore.Instance.getLoginUserLoginKey());
                        dt = conn.execDatatableProcedure("ccp_CompanyDriverBohumType_List_ALL");
                    }
                }
            }
            catch (Exception _ex)
            {
                AppMain.AppCore.detectException(_ex.Message);
            }
            if (dt != null && 0 < dt.Rows.Count)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    try
                    {
                        ObjCompanyDriverBohumType obj = new ObjCompanyDriverBohumType();
                        obj.setObj(dr);
                        addObj(obj);
                    }
                    catch (Exception _ex)
                    {
                        AppMain.AppCore.detectException(_ex.Message);
                    }
                }
            }
        }
    } // end of ObjCompanyDriverBohumTypeList
}
