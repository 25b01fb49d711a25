/*
 * Keeps a company's product selection as copies of ObjCompanyProduct, unique by product code and
 * stamped with the list's company id.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using Lanlabex.Utility;

namespace TelsaVan.CompanyUserPc.Object
{
	public class ObjCompanyProductList
	{
		private int m_company_id;
		private ArrayList m_list = new ArrayList();
        
		/// <summary>
		/// Private, so every list must be created with a company id.
		/// </summary>
		private ObjCompanyProductList()
		{
		}

        public ObjCompanyProductList( int _company_id)
        {
	        m_company_id = _company_id;
        } 
		
		public void initObj()
		{
			m_list.Clear();   
		}

		public ArrayList getList()
		{
			return m_list;
		}

		public bool addObj( ObjCompanyProduct _obj)
		{
			// A product code already present is rejected with false. Otherwise a copy is stored,
			// so later changes to the caller's object do not reach the list.
			ObjCompanyProduct get_obj = getSameValueObj( _obj.m_product_code);

			if( get_obj == null)
			{
				ObjCompanyProduct add_obj = new ObjCompanyProduct( _obj);
                add_obj.m_company_id = m_company_id;
  				m_list.Add( add_obj);
				return true;
			}

			return false;
		}

		public bool delObj( ObjCompanyProduct _obj)
		{
			ObjCompanyProduct get_obj = getSameValueObj( _obj.m_product_code);

			if( get_obj != null)
			{
				// Removes the stored instance found by code, not the object passed in.
				m_list.Remove( get_obj);
				return true;
			}

			return false;
		}

		public ObjCompanyProduct getSameValueObj( string _product_code )
		{
			foreach( ObjCompanyProduct obj in m_list)
			{
				// Linear scan that returns the first entry with the same code; comparison is
				// case-sensitive.
				if( obj.m_product_code.Equals(_product_code))
				{
					return obj;
				}
			}
			return null;
		}
	}
}
