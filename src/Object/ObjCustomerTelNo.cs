/*
 * Holds one telephone number linked to a customer under a parent company, and saves, merges or
 * deletes it in the database. One constructor resets the fields; the other copies them from
 * another instance. The schema, row and copy helpers share the same three column names. saveToDB,
 * mergerToDB and delToDB each send the login key, company id, customer id and number in one
 * procedure call, differing only in the procedure name. Each returns the procedure result and
 * passes exceptions to detectException instead of throwing.
 */
using System;
using System.Data;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.AppMain;
using Lanlabex.Utility;

namespace TelsaVan.CompanyUserPc.Object
{
    /// <summary>
    /// 지입사_거래처 번호 정보.
    /// </summary>
    public class ObjCustomerTelNo
    {
        public int m_company_id;       // 부모회사 ID
        public int m_customer_id;      // 거래처 ID

        /// <summary>
        /// ObjCustomerTelNoList compares this value by exact string equality. findObj strips
        /// hyphens and outer whitespace from its argument only, so a stored number must already be
        /// in that form to be found.
        /// </summary>
        public string m_tel_num;       // 전화번호 

        /// <summary>
        /// 생성자.
        /// </summary>
        public ObjCustomerTelNo()
        {
            // Starting from an empty string keeps m_tel_num non-null, which the Equals calls in
            // ObjCustomerTelNoList need.
            initObj();
        }

        /// <summary>
        /// 생성자.
        /// </summary>
        public ObjCustomerTelNo(ObjCustomerTelNo _obj)
        {
            // Copying through setObj gives the new instance its own fields, so later changes to
            // the source do not reach it.
            setObj(_obj);
        }

        // 초기화
        public void initObj()
        {
            m_company_id = 0;
            m_customer_id = 0;
            m_tel_num = "";
        }

        // 테이블 SCHEMA 정의
        public static void makeTableSchema(ref DataTable _des_table)
        {
            // These names must match the keys used in setTableData and setObj(DataRow).
            _des_table.Columns.Add("company_id", typeof(System.Int32));
            _des_table.Columns.Add("customer_id", typeof(System.Int32));
            _des_table.Columns.Add("tel_num", typeof(System.String));
        }

        // DataRow에 Data 셋팅.
        public static void setTableData(ref DataRow _des_row, ObjCustomerTelNo _src_obj)
        {
            _des_row["company_id"] = _src_obj.m_company_id;
            _des_row["customer_id"] = _src_obj.m_customer_id;
            _des_row["tel_num"] = _src_obj.m_tel_num;
        }

        // Object -> Object
        public void setObj(ObjCustomerTelNo _obj)
        {
            m_company_id = _obj.m_company_id;
            m_customer_id = _obj.m_customer_id;
            m_tel_num = _obj.m_tel_num;
        }

        // DataRow -> Object
        public void setObj(DataRow _dr)
        {
            // A null row is ignored and no field changes.
            if (_dr == null)
                return;

            try
            {
                // A missing column throws here; fields read before it keep their new values, and
                // the exception goes only to detectException.
                m_company_id = KnUtil.parseInt32(_dr["company_id"].ToString());
                m_customer_id = KnUtil.parseInt32(_dr["customer_id"].ToString());
                m_tel_num = _dr["tel_num"].ToString();
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
            }
        }

        // db에 저장.
        public ObjProcedureResult saveToDB()
        {
            // Returned as constructed if the connection does not open or the call throws.
            ObjProcedureResult proc_result = new ObjProcedureResult(0, 0L, "");
            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB() == true)
                    {
                        // These are the same four parameters that mergerToDB and delToDB send;
                        // only the procedure name differs.
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_company_id", m_company_id);
                        conn.addParameter("@_customer_id", m_customer_id);
                        conn.addParameter("@_tel_num", m_tel_num);

                        DataTable dt = conn.execDatatableProcedure("ccp_CustomerTelNo_ObjSave");

                        proc_result.setResult(dt);
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
            }

            return proc_result;
        }

        // 번호 이전.
        public ObjProcedureResult mergerToDB()
        {
            // The ids are not checked here, so a company or customer id of 0 is passed to the
            // procedure as it is.
            ObjProcedureResult proc_result = new ObjProcedureResult(0, 0L, "");
            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB() == true)
                    {
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_company_id", m_company_id);
                        conn.addParameter("@_customer_id", m_customer_id);
                        conn.addParameter("@_tel_num", m_tel_num);

                        DataTable dt = conn.execDatatableProcedure("ccp_CustomerTelNo_ObjMerger");

                        proc_result.setResult(dt);
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
            }

            return proc_result;
        }
     
        // db에서 삭제.
        public ObjProcedureResult delToDB()
        {
            // The procedure receives all three field values together with the login key, so the
            // object must hold the values of the entry to be removed.
            ObjProcedureResult proc_result = new ObjProcedureResult(0, 0L, "");
            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB() == true)
                    {
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_company_id", m_company_id);
                        conn.addParameter("@_customer_id", m_customer_id);
                        conn.addParameter("@_tel_num", m_tel_num);

                        DataTable dt = conn.execDatatableProcedure("ccp_CustomerTelNo_ObjDel");

                        proc_result.setResult(dt);
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
            }

            return proc_result;
        }

    }
}
