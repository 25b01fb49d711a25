/*
 * Holds one customer company's business details and moves them between a DataTable row, another
 * instance and the database. makeTableSchema adds the columns that setTableData fills, and
 * setObj(DataRow) reads the same column names back, so these three must change together. saveToDB
 * sends every field, headed by the current login key, to ccp_CustomerCompanyInfo_ObjSave.
 * loadFromDB resets the fields and then fills them from the first row of
 * ccp_CustomerCompanyInfo_ObjLoad. Errors in the row and database paths are passed to
 * AppCore.detectException rather than thrown to the caller.
 */
using System;

using System.Data;

using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.AppMain;

using Lanlabex;
using Lanlabex.Utility;

namespace TelsaVan.CompanyUserPc.Object
{
    /// <summary>
    /// 지입사_거래처 회사 정보.
    /// </summary>
    public class ObjCustomerCompanyInfo
    {
        /// <summary>
        /// Also acts as the success marker of loadFromDB, which reports a load only when this ends
        /// above zero.
        /// </summary>
        public int m_customer_id;                   // 거래처 ID

        public string m_com_biz_num;                // 사업자 번호
        public string m_com_name;                   // 상호
        public string m_com_ceo_name;               // 대표자 이름
        public string m_com_type;                   // 업태
        public string m_com_kind;                   // 업종
        public string m_com_email;                  // 이메일
        public string m_com_address;                // 주소
                
        // 초기화
        public void initObj()
        {
            // loadFromDB calls this first, so a failed or empty load leaves these values, with the
            // id at 0.
            m_customer_id = 0;
            m_com_biz_num = "";
            m_com_name = "";
            m_com_ceo_name = "";
            m_com_type = "";
            m_com_kind = "";
            m_com_email = "";
            m_com_address = "";
        }

        // 테이블 SCHEMA 정의
        public static void makeTableSchema(ref DataTable _des_table)
        {
            // Names and types here must match the keys used in setTableData and setObj(DataRow). A
            // name missing from the table makes the DataRow indexer throw there.
            _des_table.Columns.Add("customer_id", typeof(System.Int32));

            _des_table.Columns.Add("com_biz_num", typeof(System.String));
            _des_table.Columns.Add("com_name", typeof(System.String));
            _des_table.Columns.Add("com_ceo_name", typeof(System.String));
            _des_table.Columns.Add("com_type", typeof(System.String));
            _des_table.Columns.Add("com_kind", typeof(System.String));
            _des_table.Columns.Add("com_email", typeof(System.String));
            _des_table.Columns.Add("com_address", typeof(System.String));
        }

        // DataRow에 Data 셋팅.
        public static void setTableData(ref DataRow _des_row, ObjCustomerCompanyInfo _src_obj)
        {
            // The row must come from a table prepared by makeTableSchema, since each assignment
            // looks its column up by name.
            _des_row["customer_id"] = _src_obj.m_customer_id;

            _des_row["com_biz_num"] = _src_obj.m_com_biz_num;
            _des_row["com_name"] = _src_obj.m_com_name;
            _des_row["com_ceo_name"] = _src_obj.m_com_ceo_name;
            _des_row["com_type"] = _src_obj.m_com_type;
            _des_row["com_kind"] = _src_obj.m_com_kind;
            _des_row["com_email"] = _src_obj.m_com_email;
            _des_row["com_address"] = _src_obj.m_com_address;
        }

        // Object -> Object
        public void setObj(ObjCustomerCompanyInfo _obj)
        {
            // A null _obj throws here, unlike setObj(DataRow), which ignores a null row.
            m_customer_id = _obj.m_customer_id;

            m_com_biz_num = _obj.m_com_biz_num;
            m_com_name = _obj.m_com_name;
            m_com_ceo_name = _obj.m_com_ceo_name;
            m_com_type = _obj.m_com_type;
            m_com_kind = _obj.m_com_kind;
            m_com_email = _obj.m_com_email;
            m_com_address = _obj.m_com_address;
        }

        // DataRow -> Object
        public void setObj(DataRow _dr)
        {
            // A null row leaves every field unchanged and reports nothing.
            if (_dr == null)
                return;

            // If a column is missing, the indexer throws partway through. Fields read before it
            // keep their new values, the rest keep their old ones, and the exception only goes to
            // detectException.
            try
            {
                m_customer_id = KnUtil.parseInt32(_dr["customer_id"].ToString());

                // A DBNull column becomes an empty string through ToString.
                m_com_biz_num = _dr["com_biz_num"].ToString();
                m_com_name = _dr["com_name"].ToString();
                m_com_ceo_name = _dr["com_ceo_name"].ToString();
                m_com_type = _dr["com_type"].ToString();
                m_com_kind = _dr["com_kind"].ToString();
                m_com_email = _dr["com_email"].ToString();
                m_com_address = _dr["com_address"].ToString();
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
            }
        }

        /// <summary>
        /// Returns null, not a result object, when _customer_id is 0, so callers must check for
        /// null before reading the result.
        /// </summary>
        public ObjProcedureResult saveToDB(int _customer_id)
        {
            if (_customer_id == 0)
                return null;

            // The argument overwrites the stored id before saving, so the procedure receives
            // _customer_id rather than whatever id was loaded earlier.
            m_customer_id = _customer_id;

            // Stays as constructed when the connection does not open or an exception is caught, so
            // those cases still return an object.
            ObjProcedureResult proc_result = new ObjProcedureResult(0, 0L, "");
            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB() == true)
                    {
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_customer_id", m_customer_id);
                        conn.addParameter("@_com_biz_num", m_com_biz_num);
                        conn.addParameter("@_com_name", m_com_name);
                        conn.addParameter("@_com_ceo_name", m_com_ceo_name);
                        conn.addParameter("@_com_type", m_com_type);
                        conn.addParameter("@_com_kind", m_com_kind);
                        conn.addParameter("@_com_email", m_com_email);
                        conn.addParameter("@_com_address", m_com_address);

                        DataTable dt = conn.execDatatableProcedure("ccp_CustomerCompanyInfo_ObjSave");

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

        public bool loadFromDB(int _obj_id)
        {
            // Resetting first makes a missing row or a failure return false through the id check
            // at the end, instead of leaving an older record in place.
            initObj();

            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB() == true)
                    {
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_customer_id", _obj_id);

                        DataTable dt = conn.execDatatableProcedure("ccp_CustomerCompanyInfo_ObjLoad");
                        // Only the first row is used; any further rows are ignored.
                        if (dt != null && 0 < dt.Rows.Count)
                        {
                            // 데이터 채움.
                            setObj(dt.Rows[0]);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
            }

            // Success depends on the id read from the row, so a returned row whose customer_id is
            // 0 or less counts as not found.
            return (0 < m_customer_id);
        }

    }
}
