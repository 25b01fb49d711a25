/*
 * Holds every area row returned by ccp_Locate_List as one flat list and cuts it into per-level
 * dictionaries on request. Levels 1 to 3 are filtered by their parent's code, so a screen can walk
 * the tree one level at a time by passing the code chosen at the level above.
 */
using System;
using System.Collections.Generic;
using System.Data;

using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.Object;

namespace TelsaVan.CompanyUserPc.Manager
{
    /// <summary>
    /// The area tree (level 0 = province ... level 3), loaded once after login and handed out
    /// level by level, keyed by locate code.
    /// </summary>
    public class MgrLocate
    {
        private List<ObjLocate> m_list_locate = new List<ObjLocate>();


        /// <summary>
        /// 지역 리스트 로드
        /// </summary>
        /// <param name="_login_key"></param>
        public void loadData(string _login_key)
        {
            // The list is replaced in one assignment; an exception keeps only the rows read before
            // it.
            List<ObjLocate> list = new List<ObjLocate>();

            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (true == conn.openDB())
                    {
                        conn.addParameter("@_login_key", _login_key);

                        DataTable dt = conn.execDatatableProcedure("ccp_Locate_List");
                        if (null != dt)
                        {
                            foreach (DataRow dr in dt.Rows)
                            {
                                ObjLocate obj = new ObjLocate();
                                obj.setObj(dr);
                                list.Add(obj);
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                AppCore.detectException(e.Message);
            }

            m_list_locate = list;
        }


        private Dictionary<int, ObjLocate> getLocateList(int _locate_level, int _parent_code, bool _is_check_parent)
        {
            Dictionary<int, ObjLocate> dic = new Dictionary<int, ObjLocate>();

            foreach (ObjLocate obj in m_list_locate)
            {
                // Level 0 ignores parent_code because _is_check_parent is false for it. The other
                // levels must match both the level and the parent.
                if (_locate_level == obj.locate_level && (false == _is_check_parent || _parent_code == obj.parent_code))
                {
                    // A repeated locate_code at the same level keeps the last one. Each call scans
                    // the whole list and returns a new dictionary.
                    dic[obj.locate_code] = obj;
                }
            }

            return dic;
        }


        public Dictionary<int, ObjLocate> getLocateLev0() { return getLocateList(0, 0, false); }
        /// <summary>
        /// Example: getLocateLev1(11) returns the level-1 areas whose parent_code is 11, keyed by
        /// their own locate_code.
        /// </summary>
        public Dictionary<int, ObjLocate> getLocateLev1(int _lev0_code) { return getLocateList(1, _lev0_code, true); }
        public Dictionary<int, ObjLocate> getLocateLev2(int _lev1_code) { return getLocateList(2, _lev1_code, true); }
        public Dictionary<int, ObjLocate> getLocateLev3(int _lev2_code) { return getLocateList(3, _lev2_code, true); }
    }
}
