/*
 * Loads the login company's cash amount from one stored procedure into a single public field.
 * loadFromDB resets the field, opens a connection, passes the login key, and hands the first
 * returned row to setObj, which reads the company_cash_amount column.
 */
using System;
using System.Data;

using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;

namespace TelsaVan.CompanyUserPc.Object
{
    /// <summary>
    /// The login company's summary that the main window loads on its timer (the company's cash
    /// amount), in the pattern of ObjHomeInfo.
    /// </summary>
    public class ObjMainWindowInfo
    {
        /// <summary>
        /// A long to match the Int64 that setObj reads; it stays 0 until a load succeeds.
        /// </summary>
        public long m_company_cash_amount;      // 회원사 적립금


        public ObjMainWindowInfo()
        {
            initObj();
        }


        public void initObj()
        {
            m_company_cash_amount = 0;
        }


        public void setObj(DataRow _dr)
        {
            if (null == _dr)
            {
                return;
            }

            m_company_cash_amount = KnUtil.getDataRowInt64(_dr, "company_cash_amount");
        }


        /// <summary>
        /// DB에서 로드
        /// </summary>
        /// <returns></returns>
        public bool loadFromDB()
        {
            // Reset first, so a failed, empty or thrown load leaves 0 rather than the last amount.
            initObj();

            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (true == conn.openDB())
                    {
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());

                        DataTable dt = conn.execDatatableProcedure("ccp_CompanyUser_MainWindowInfoGet");
                        // Only the first row is read, and true is returned only on this path.
                        if (null != dt && 0 < dt.Rows.Count)
                        {
                            setObj(dt.Rows[0]);
                            return true;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                AppCore.detectException(e.Message);
            }

            return false;
        }
    }
}
