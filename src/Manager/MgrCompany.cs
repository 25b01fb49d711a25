/*
 * Keeps an in-memory map from company id to ObjCompany. loadData fills it in one batch, and
 * getCompany and changeCompanyObj add or refresh one company at a time. Every read and write of
 * the map goes through m_lock, while the database calls run outside it. getTelCompanyID searches
 * the same map to turn an incoming phone number into a company id.
 */
using System;
using System.Collections.Generic;
using System.Data;

using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.Object;

namespace TelsaVan.CompanyUserPc.Manager
{
    /// <summary>
    /// Caches the login company and its sub companies (loaded once after login) by company id.
    /// A company not in the cache is loaded on demand and kept.
    /// </summary>
    public class MgrCompany
    {
        /// <summary>
        /// loadData replaces this map as a whole, so companies that getCompany added earlier are
        /// dropped at the next batch load. Entries are shared ObjCompany instances, not copies.
        /// </summary>
        private Dictionary<int, ObjCompany> m_dic_company = new Dictionary<int, ObjCompany>();
        private object m_lock = new object();


        /// <summary>
        /// 소속 회원사 리스트 로드
        /// </summary>
        /// <param name="_login_key"></param>
        public void loadData(string _login_key)
        {
            // The map is filled privately and swapped in at the end, so readers never see a
            // half-built map. If the query throws, the swap still happens with whatever rows were
            // read before the exception.
            Dictionary<int, ObjCompany> dic = new Dictionary<int, ObjCompany>();

            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (true == conn.openDB())
                    {
                        conn.addParameter("@_login_key", _login_key);
                        conn.addParameter("@_company_type", -1);
                        conn.addParameter("@_state_cd", -1);

                        DataTable dt = conn.execDatatableProcedure("ccp_Company_UCListSub");
                        if (null != dt)
                        {
                            foreach (DataRow dr in dt.Rows)
                            {
                                ObjCompany obj = new ObjCompany();
                                obj.setObj(dr);
                                // Rows whose company_id is 0 or less are skipped, so this batch
                                // holds only positive keys.
                                if (0 < obj.company_id)
                                {
                                    dic[obj.company_id] = obj;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                AppCore.detectException(e.Message);
            }

            lock (m_lock)
            {
                m_dic_company = dic;
            }
        }


        /// <summary>
        /// 회원사 정보 (없으면 DB에서 로드, 못 찾으면 null)
        /// </summary>
        /// <param name="_company_id"></param>
        /// <returns></returns>
        public ObjCompany getCompany(int _company_id)
        {
            lock (m_lock)
            {
                if (m_dic_company.ContainsKey(_company_id))
                {
                    return m_dic_company[_company_id];
                }
            }

            // This check comes after the cache lookup, so ids of 0 or less never reach the
            // database.
            if (0 >= _company_id)
            {
                return null;
            }

            // The lock is not held during loadFromDB, so a slow query does not block other
            // readers. A failed load returns null and caches nothing.
            ObjCompany obj = new ObjCompany();
            if (false == obj.loadFromDB(_company_id))
            {
                return null;
            }

            lock (m_lock)
            {
                m_dic_company[_company_id] = obj;
            }

            return obj;
        }


        /// <summary>
        /// 회원사 정보 변경 알림 - 캐시를 다시 읽는다
        /// </summary>
        /// <param name="_company_id"></param>
        public void changeCompanyObj(int _company_id)
        {
            ObjCompany obj = new ObjCompany();
            if (true == obj.loadFromDB(_company_id))
            {
                lock (m_lock)
                {
                    // An existing entry is updated in place rather than replaced, so references
                    // already handed out by getCompany or getCompanySubList see the new values.
                    if (m_dic_company.ContainsKey(_company_id))
                    {
                        m_dic_company[_company_id].setObj(obj);
                    }
                    else
                    {
                        m_dic_company[_company_id] = obj;
                    }
                }
            }
        }


        /// <summary>
        /// 소속 회원사 리스트 (아이디, 회원사)
        /// </summary>
        /// <returns></returns>
        public Dictionary<int, ObjCompany> getCompanySubList()
        {
            lock (m_lock)
            {
                // This copies the map, not the companies. Callers can add or remove keys freely,
                // but changes to an ObjCompany reach the cached one.
                return new Dictionary<int, ObjCompany>(m_dic_company);
            }
        }


        /// <summary>
        /// 걸려온 전화의 회선 번호로 회원사를 찾는다 (없으면 로그인 회원사)
        /// </summary>
        /// <param name="_tel_num"></param>
        /// <returns></returns>
        public int getTelCompanyID(string _tel_num)
        {
            // Hyphens are removed and the ends trimmed on both sides of the comparison, so "12-34"
            // matches a stored "1234". A null or blank number skips the search entirely.
            string tel_num = (null == _tel_num) ? "" : _tel_num.Replace("-", "").Trim();

            if (0 < tel_num.Length)
            {
                lock (m_lock)
                {
                    foreach (ObjCompany obj in m_dic_company.Values)
                    {
                        // Each company is tried first by keyphone_recv_line_num and then by
                        // tel_num. The first match met while enumerating the map wins, and
                        // Dictionary gives no order guarantee.
                        if (tel_num == (obj.keyphone_recv_line_num ?? "").Replace("-", "").Trim()
                            || tel_num == (obj.tel_num ?? "").Replace("-", "").Trim())
                        {
                            return obj.company_id;
                        }
                    }
                }
            }

            // When nothing matches, or no number was given, the result falls back to the login
            // user's company.
            return AppCore.Instance.getLoginUserCompanyID();
        }
    }
}
