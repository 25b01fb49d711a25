/*
 * Holds a login type and login id, starting at 0 and empty.
 */
using System;

namespace TelsaVan.CompanyUserPc.Object
{
    public class ObjLastLoginInfo
    {
        public int m_login_type = 0;
        public string m_login_id = "";


    }
}
