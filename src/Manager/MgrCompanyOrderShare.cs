/*
 * Loads a company's order-share partners once through ccp_CompanyOrderShare_List and answers
 * per-partner questions from memory. Each public check either tests membership or masks the
 * partner's share_config_flag with one SHARE_CONFIG_FLAG bit via isShareFlag. A partner missing
 * from the map answers false to every check.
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
    /// The companies the login company shares orders with (ccp_CompanyOrderShare rows), keyed by
    /// the partner's company id, and what each agreement allows (share_config_flag).
    /// </summary>
    public class MgrCompanyOrderShare
    {
        private Dictionary<int, ObjCompanyOrderShareSimple> m_dic_share = new Dictionary<int, ObjCompanyOrderShareSimple>();


        /// <summary>
        /// 오더 공유 업체 리스트 로드
        /// </summary>
        /// <param name="_company_id"></param>
        public void loadListFromDB(int _company_id)
        {
            // The map is swapped in whole at the end. An exception leaves the new map with only
            // the rows read before it.
            Dictionary<int, ObjCompanyOrderShareSimple> dic = new Dictionary<int, ObjCompanyOrderShareSimple>();

            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (true == conn.openDB())
                    {
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_company_id", _company_id);

                        DataTable dt = conn.execDatatableProcedure("ccp_CompanyOrderShare_List");
                        if (null != dt)
                        {
                            foreach (DataRow dr in dt.Rows)
                            {
                                ObjCompanyOrderShareSimple obj = new ObjCompanyOrderShareSimple();
                                obj.setObj(dr);
                                // Keyed by the partner's company id; a repeated partner keeps its
                                // last row.
                                dic[obj.share_company_id] = obj;
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                AppCore.detectException(e.Message);
            }

            m_dic_share = dic;
        }


        private bool isShareFlag(int _company_id, ObjCompanyOrderShareSetup.SHARE_CONFIG_FLAG _flag)
        {
            ObjCompanyOrderShareSimple obj;
            // Unknown partners, including every partner before the first load, report no
            // permission.
            if (false == m_dic_share.TryGetValue(_company_id, out obj))
            {
                return false;
            }

            // This is a bitwise test. If a flag's value is 4 and share_config_flag is 5, then 5 &
            // 4 = 4 is positive and the answer is true. With share_config_flag 3 the AND is 0 and
            // the answer is false.
            return 0 < (obj.share_config_flag & (int)_flag);
        }


        public bool isShareCompany(int _company_id)
        {
            // True for any listed partner, whatever its flags.
            return m_dic_share.ContainsKey(_company_id);
        }

        public bool isShareCompanyAlwaysShowOrder(int _company_id)
        {
            return isShareFlag(_company_id, ObjCompanyOrderShareSetup.SHARE_CONFIG_FLAG.ALLOW_OBTAIN_COMPANY_SHARE_ORDER_ALWAYS_SHOW);
        }

        public bool isShareCompanyStateChangePossible(int _company_id)
        {
            return isShareFlag(_company_id, ObjCompanyOrderShareSetup.SHARE_CONFIG_FLAG.ALLOW_OBTAIN_COMPANY_SHARE_ORDER_STATE_CHANGE);
        }

        public bool isShareCompanyDriverLocatePossible(int _company_id)
        {
            return isShareFlag(_company_id, ObjCompanyOrderShareSetup.SHARE_CONFIG_FLAG.ALLOW_OBTAIN_COMPANY_SHARE_DRIVER_POS_SHOW);
        }
    }
}
