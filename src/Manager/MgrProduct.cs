/*
 * Caches the company's products from the ccp_CompanyProduct_List procedure and serves lookups by
 * code, by group and name, or by group alone. loadData clears and refills three views that share
 * the same ObjProduct objects: a flat list, a map by product code, and lists by group code.
 */
using System;
using System.Collections;
using System.Data;
using System.Collections.Generic;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.Object;
using Lanlabex.Utility;

namespace TelsaVan.CompanyUserPc.Manager
{
    class MgrProduct
    {
        /// <summary>
        /// The flat list, the code map and the group lists hold the same objects, so they stay
        /// consistent only when filled together by loadProductList.
        /// </summary>
        ArrayList m_list_product = new ArrayList();
        Dictionary<string, ObjProduct> m_dic_product = new Dictionary<string, ObjProduct>();
        Dictionary<string, ArrayList> m_dic_product_group_code = new Dictionary<string, ArrayList>();

        void loadProductList(string _loginKey)
        {
            // All three views are emptied before the query. A failed or empty query leaves no
            // products.
            m_list_product.Clear();
            m_dic_product.Clear();
            m_dic_product_group_code.Clear();

            try {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection()) {
					if (conn.openDB()) {
                        conn.addParameter("@_login_key", _loginKey); // 로그인키
                        DataTable dtTemp = conn.execDatatableProcedure("ccp_CompanyProduct_List");
                        if (dtTemp != null && 0 < dtTemp.Rows.Count)
						{
							foreach (DataRow row in dtTemp.Rows)
							{
								ObjProduct objTemp = new ObjProduct();
								if (objTemp != null) {
									objTemp.initObj();
									objTemp.setObj(row);
								}
								
								// Rows with an empty product code are left out of all three views.
								if ("" != objTemp.m_product_code)
								{
									m_list_product.Add(objTemp);
									// A product code seen twice throws from Add. The catch reports
									// it, the rows after it stay unloaded, and the flat list
									// already holds the duplicate.
									m_dic_product.Add(objTemp.m_product_code, objTemp);
									ArrayList list = null;
									if (!m_dic_product_group_code.ContainsKey(objTemp.m_product_group_code)) {
										list = new ArrayList();
										m_dic_product_group_code.Add(objTemp.m_product_group_code, list);
									}
									list = m_dic_product_group_code[objTemp.m_product_group_code];
									if (list != null) {
										list.Add(objTemp);
									}
								}
							}
						}
					}
				}
			}
			catch (Exception ex) {
				// Errors are passed to AppCore.detectException instead of being thrown, so
				// loadData returns normally with whatever was loaded.
				AppCore.detectException(ex.Message, false, false);
			}
        }
        
        public void loadData(string _loginKey)
        {
            loadProductList(_loginKey);
        }

        /// <summary>
        /// Scans the group's list and returns the first product whose name matches exactly. An
        /// unknown group or name gives null.
        /// </summary>
        public ObjProduct getProduct(string _product_group_code, string _product_name)
        {
            if (m_dic_product_group_code.ContainsKey( _product_group_code ))
            {
                foreach( ObjProduct item in m_dic_product_group_code[_product_group_code])
                {
                    if (item.m_product_name.Equals(_product_name))
                    {
                        return item;
                    }
                }
            }
            return null;
        }

        public ObjProduct getProduct(string _product_code)
        {
            if (m_dic_product.ContainsKey(_product_code))
            {
                return m_dic_product[_product_code];
            }
            return null;
        }

        /// <summary>
        /// A null group returns the full list. An unknown group returns null. The returned
        /// ArrayList is the cached instance itself, not a copy.
        /// </summary>
        public ArrayList getProductList(string _product_group_code)
        {
            if (_product_group_code == null)
            {
                return m_list_product;
            }

            if (m_dic_product_group_code.ContainsKey(_product_group_code))
            {
                return m_dic_product_group_code[_product_group_code];
            }
            return null;
        }
    }
}
