/*
 * Keeps driver restrictions in an ArrayList; when it is filled only through addObj, it holds at
 * most one entry per shop_id and deny_driver_id pair.
 */
using System;
using System.Collections.Generic;

namespace TelsaVan.CompanyUserPc.Object
{
    public class ObjShopDenyDriverList
    {
        public System.Collections.ArrayList m_list = new System.Collections.ArrayList();

        public void initObj()
        {
            m_list.Clear();
        }

        public void addObj(ObjShopDenyDriver _obj)
        {
            // On a match, the list keeps its own instance and copies _obj's values into it, so
            // _obj itself is not stored.
            var myObj = getSameValueObj(_obj);

            if (null == myObj)
            {
                m_list.Add(_obj);
            }
            else
            {
                myObj.setObj(_obj);
            }
        }

        public bool delObj(ObjShopDenyDriver _obj)
        {
            // Matching is by key, so a different instance with the same pair still removes the
            // stored entry.
            var myObj = getSameValueObj(_obj);
            if (myObj != null)
            {
                m_list.Remove(myObj);
                return true;
            }
            return false;
        }

        public ObjShopDenyDriver getSameValueObj(ObjShopDenyDriver _obj)
        {
            // The foreach casts each item, so any non-ObjShopDenyDriver item in m_list throws
            // InvalidCastException; the scan returns the first match.
            foreach (ObjShopDenyDriver o in this.m_list)
            {
                if (o.shop_id == _obj.shop_id && o.deny_driver_id == _obj.deny_driver_id)
                {
                    return o;
                }
            }

            return null;
        }
    }
}
