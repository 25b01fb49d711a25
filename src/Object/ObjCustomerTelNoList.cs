/*
 * Keeps an in-memory list of telephone entries for one company and customer, filled from
 * ccp_CustomerTelNo_List. loadListFromDB clears the list, records both ids and skips the query
 * when either id is 0. Each returned row is parsed into a new entry and passed through addObj,
 * which rejects a second entry with the same customer id and number. findObj searches by number
 * alone and getSameValueObj by customer id and number; both scan the list in order and return the
 * first match.
 */
using Lanlabex;
using System;
using System.Data;
using System.Collections;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.AppMain;

namespace TelsaVan.CompanyUserPc.Object
{
    /// <summary>
    /// 지입사_거래처 번호 정보.
    /// </summary>
    public class ObjCustomerTelNoList
    {
        /// <summary>
        /// Must hold only ObjCustomerTelNo instances: the foreach loops cast each element to that
        /// type and throw on anything else.
        /// </summary>
        public ArrayList m_list = new ArrayList();

        public int m_company_id;      // 업체ID
        public int m_customer_id;     // 거래처 ID

        /// <summary>
        /// 초기화
        /// </summary>
        public void initObj()
        {
            // Only the customer id and the list are reset; m_company_id keeps its value until
            // loadListFromDB sets it.
            m_customer_id = 0;
            m_list.Clear();
        }

        /// <summary>
        /// 오브젝트 추가.
        /// </summary>
        public bool addObj(ObjCustomerTelNo _obj)
        {
            // The duplicate check uses the incoming object's customer id, before the copy below
            // takes the list's own id.
            ObjCustomerTelNo same_obj = getSameValueObj(_obj);
            if (same_obj == null)
            {
                // A copy is stored, so the caller's object stays separate from the list entry.
                ObjCustomerTelNo new_obj = new ObjCustomerTelNo(_obj);
                new_obj.m_customer_id = m_customer_id;
                m_list.Add(new_obj);

                return true;
            }
            return false;
        }

        /// <summary>
        /// 오브젝트 삭제.
        /// </summary>
        public bool delObj(ObjCustomerTelNo _obj)
        {
            ObjCustomerTelNo same_obj = getSameValueObj(_obj);
            if (same_obj != null)
            {
                // Removes the element found in the list rather than _obj itself. ArrayList.Remove
                // uses Equals, which this class does not override, so it compares references.
                m_list.Remove(same_obj);

                return true;
            }
            return false;
        }

        /// <summary>
        /// 오브젝트를 색인.
        /// </summary>
        public ObjCustomerTelNo findObj(string _tel_num)
        {
            // Example: " 02-123-4567 " becomes "021234567" before the comparison. Stored numbers
            // are compared as they are, and a null argument throws.
            _tel_num = _tel_num.Replace("-", "").Trim();

            foreach (ObjCustomerTelNo obj in m_list)
            {
                if (obj.m_tel_num.Equals(_tel_num) == true)
                {
                    return obj;
                }
            }

            return null;
        }

        /// <summary>
        /// 해당번호의 오브젝트 존재시 해당 오브젝트 리턴.
        /// </summary>
        public ObjCustomerTelNo getSameValueObj(ObjCustomerTelNo _obj)
        {
            foreach (ObjCustomerTelNo obj in m_list)
            {
                // Both values must match, so the same number under a different customer id is not
                // treated as a duplicate.
                if (obj.m_customer_id == _obj.m_customer_id && obj.m_tel_num.Equals(_obj.m_tel_num) == true)
                {
                    return obj;
                }
            }

            return null;
        }

        /// <summary>
        /// db에서 목록 가져오기.
        /// </summary>
        public void loadListFromDB(int _company_id, int _customer_id)
        {
            m_list.Clear();

            m_company_id = _company_id;
            m_customer_id = _customer_id;

            // With either id 0, the list stays empty and no query runs.
            if (m_company_id == 0 || m_customer_id == 0) return;

            DataTable dt = null;
            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB() == true)
                    {
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_company_id", _company_id);
                        conn.addParameter("@_customer_id", _customer_id);
                        dt = conn.execDatatableProcedure("ccp_CustomerTelNo_List");
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
            }
                        
            // dt stays null if the connection does not open or the call throws, which leaves the
            // list empty.
            if (dt != null && 0 < dt.Rows.Count)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    // Errors are caught per row, so one bad row does not stop the rest. Duplicate
                    // rows are dropped silently by addObj.
                    try
                    {
                        ObjCustomerTelNo obj = new ObjCustomerTelNo();
                        obj.setObj(dr);

                        addObj(obj);
                    }
                    catch (Exception ex)
                    {
                        AppCore.detectException(ex.Message, false, false);
                    }
                }
            }
        }
    }
}
