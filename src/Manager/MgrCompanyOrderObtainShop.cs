/*
 * Remembers which shop ids the ccp_CompanyOrderObtainShop_List procedure returns for a company, so
 * isObtainShop can answer from memory. loadListFromDB rebuilds the whole set, and until it first
 * runs every query answers false.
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
    /// The shops whose orders the login company carries out for another company, keyed by shop id.
    /// </summary>
    public class MgrCompanyOrderObtainShop
    {
        private Dictionary<int, ObjCompanyOrderObtainShop> m_dic_shop = new Dictionary<int, ObjCompanyOrderObtainShop>();


        /// <summary>
        /// 수행 상점 리스트 로드
        /// </summary>
        /// <param name="_company_id"></param>
        public void loadListFromDB(int _company_id)
        {
            // The set is built apart and assigned at the end, so isObtainShop sees either the old
            // set or the new one. After an exception, the new set holds only the rows read so far.
            Dictionary<int, ObjCompanyOrderObtainShop> dic = new Dictionary<int, ObjCompanyOrderObtainShop>();

            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (true == conn.openDB())
                    {
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_company_id", _company_id);

                        DataTable dt = conn.execDatatableProcedure("ccp_CompanyOrderObtainShop_List");
                        if (null != dt)
                        {
                            foreach (DataRow dr in dt.Rows)
                            {
                                ObjCompanyOrderObtainShop obj = new ObjCompanyOrderObtainShop();
                                obj.setObj(dr);
                                // A repeated shop_id keeps the last row.
                                dic[obj.shop_id] = obj;
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                AppCore.detectException(e.Message);
            }

            m_dic_shop = dic;
        }


        public bool isObtainShop(int _shop_id)
        {
            // Only membership counts; the stored object's fields are not consulted.
            return m_dic_shop.ContainsKey(_shop_id);
        }
    }
}
