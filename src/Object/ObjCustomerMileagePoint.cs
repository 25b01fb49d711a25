/*
 * Represents one mileage point entry of a customer and moves it between DataTable rows, another
 * instance and the database. It holds the deposit type, deposited amount, remaining amount, memo
 * and registration data. The class has no access modifier, so it is internal to its assembly.
 * makeTableSchema, setTableData and setObj(DataRow) share the same twelve column names; setObj
 * parses numbers and the date from each column's string form. saveToDB sends only the id, customer
 * id, deposit type, amount and memo to ccp_CustomerPoint_ObjSave. loadFromDB clears the object,
 * fetches one entry by id through ccp_CustomerPoint_ObjLoad and reports success through m_nid.
 */
using System;
using System.Data;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.AppMain;
using Lanlabex.Utility;

namespace TelsaVan.CompanyUserPc.Object
{
    /// <summary>
    /// 지입사_거래처 마일리지 정보.
    /// </summary>
    class ObjCustomerMileagePoint
    {
        /// <summary>
        /// A long, matching the Int64 column and the parseInt64 call. loadFromDB treats a value
        /// above zero as a successful load.
        /// </summary>
        public long m_nid;                          // 일련번호

        public string m_company_name;               // 거래처이름

        public int m_customer_id;                   // 거래처 ID
        public string m_tel_num;                    // 전화번호
        public string m_customer_name;              // 이름

        public int m_deposit_type;                  // 입금종류
        /// <summary>
        /// Display text paired with m_deposit_type. It is filled from rows or copies and is never
        /// sent by saveToDB.
        /// </summary>
        public string m_deposit_type_name;          // 입금종류이름
        public int m_deposit_amount;                // 마일리지 입금액
        /// <summary>
        /// Filled only from rows or copies; saveToDB does not send it.
        /// </summary>
        public int m_new_amount;                    // 마일리지 잔여량

        public string m_memo;                       // 마일리지 사용자 적요

        public string m_reg_person_name;            // 등록자
        /// <summary>
        /// Holds DateTime.MinValue after initObj, because a DateTime cannot be null.
        /// </summary>
        public DateTime m_reg_datetime;             // 등록일

        /// <summary>
        /// 초기화
        /// </summary>
        public void initObj() 
        {
            m_nid = 0;
            m_company_name = "";

            m_customer_id = 0;
            m_tel_num = "";
            m_customer_name = "";

            m_deposit_type = 0;
            m_deposit_type_name = "";
            m_deposit_amount = 0;
            m_new_amount = 0;

            m_memo = "";

            m_reg_person_name = "";
            m_reg_datetime = DateTime.MinValue;
        }

        /// <summary>
        /// 테이블 SCHEMA 정의
        /// </summary>
        public static void makeTableSchema(ref DataTable _des_table)
        {
            // Types must match what setTableData stores: m_nid is a long, so this column is Int64,
            // and the registration time needs a DateTime column.
            _des_table.Columns.Add("nid", typeof(System.Int64));

            _des_table.Columns.Add("company_name", typeof(System.String));

            _des_table.Columns.Add("customer_id", typeof(System.Int32));
            _des_table.Columns.Add("tel_num", typeof(System.String));
            _des_table.Columns.Add("customer_name", typeof(System.String));

            _des_table.Columns.Add("deposit_type", typeof(System.Int32));
            _des_table.Columns.Add("deposit_type_name", typeof(System.String));
            _des_table.Columns.Add("deposit_amount", typeof(System.Int32));
            _des_table.Columns.Add("new_amount", typeof(System.Int32));

            _des_table.Columns.Add("memo", typeof(System.String));

            _des_table.Columns.Add("reg_person_name", typeof(System.String));
            _des_table.Columns.Add("reg_datetime", typeof(System.DateTime));
        }

        /// <summary>
        /// DataRow에 Data 셋팅.
        /// </summary>
        public static void setTableData(ref DataRow _des_row, ObjCustomerMileagePoint _src_obj)
        {
            // Each key must exist in the row's table; makeTableSchema creates exactly these
            // twelve.
            _des_row["nid"] = _src_obj.m_nid;

            _des_row["company_name"] = _src_obj.m_company_name;

            _des_row["customer_id"] = _src_obj.m_customer_id;
            _des_row["tel_num"] = _src_obj.m_tel_num;
            _des_row["customer_name"] = _src_obj.m_customer_name;

            _des_row["deposit_type"] = _src_obj.m_deposit_type;
            _des_row["deposit_type_name"] = _src_obj.m_deposit_type_name;
            _des_row["deposit_amount"] = _src_obj.m_deposit_amount;
            _des_row["new_amount"] = _src_obj.m_new_amount;

            _des_row["memo"] = _src_obj.m_memo;

            _des_row["reg_person_name"] = _src_obj.m_reg_person_name;
            _des_row["reg_datetime"] = _src_obj.m_reg_datetime;
        }

        /// <summary>
        /// Object -> Object
        /// </summary>
        public void setObj(ObjCustomerMileagePoint _obj)
        {
            m_nid = _obj.m_nid;

            m_company_name = _obj.m_company_name;

            m_customer_id = _obj.m_customer_id;
            m_tel_num = _obj.m_tel_num;
            m_customer_name = _obj.m_customer_name;

            m_deposit_type = _obj.m_deposit_type;
            m_deposit_type_name = _obj.m_deposit_type_name;
            m_deposit_amount = _obj.m_deposit_amount;
            m_new_amount = _obj.m_new_amount;

            m_memo = _obj.m_memo;

            m_reg_person_name = _obj.m_reg_person_name;
            m_reg_datetime = _obj.m_reg_datetime;
        }

        /// <summary>
        /// DataRow -> Object
        /// </summary>
        public void setObj(DataRow _dr)
        {
            // A null row is ignored without changing any field.
            if (_dr == null)
                return;

            try
            {
                // Each value is turned into a string and parsed by KnUtil. The result for a DBNull
                // column, which gives an empty string, therefore depends on those parsers.
                m_nid = KnUtil.parseInt64(_dr["nid"].ToString());

                m_company_name = _dr["company_name"].ToString();

                m_customer_id = KnUtil.parseInt32(_dr["customer_id"].ToString());
                m_tel_num = _dr["tel_num"].ToString();
                m_customer_name = _dr["customer_name"].ToString();

                m_deposit_type = KnUtil.parseInt32(_dr["deposit_type"].ToString());
                m_deposit_type_name = _dr["deposit_type_name"].ToString();
                m_deposit_amount = KnUtil.parseInt32(_dr["deposit_amount"].ToString());
                m_new_amount = KnUtil.parseInt32(_dr["new_amount"].ToString());

                m_memo = _dr["memo"].ToString();

                m_reg_person_name = _dr["reg_person_name"].ToString();
                // If a lookup above throws, fields already assigned keep their new values and the
                // remaining ones keep their old values.
                m_reg_datetime = KnUtil.parseDateTime(_dr["reg_datetime"].ToString());
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
            }
        }

        /// <summary>
        /// DB에 정보 저장하기.
        /// </summary>
        public ObjProcedureResult saveToDB()
        {
            // Returned unchanged when the connection does not open or an exception is caught.
            ObjProcedureResult proc_result = new ObjProcedureResult(0, 0L, "");
            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB() == true)
                    {
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());

                        // The entry id travels along with the customer id. After initObj both are
                        // 0 and are sent as they are.
                        conn.addParameter("@_nid", m_nid);

                        conn.addParameter("@_customer_id", m_customer_id);

                        // Only the deposit type and amount are sent. The name, remaining amount
                        // and registration fields on this object play no part in the save.
                        conn.addParameter("@_deposit_type", m_deposit_type);
                        conn.addParameter("@_deposit_amount", m_deposit_amount);

                        conn.addParameter("@_memo", m_memo);

                        DataTable dt = conn.execDatatableProcedure("ccp_CustomerPoint_ObjSave");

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

        /// <summary>
        /// DB에서 정보 가져오기.
        /// </summary>
        public bool loadFromDB(int _obj_id)
        {
            // Clearing first lets the m_nid check at the end report failure when no row came back.
            initObj();

            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB() == true)
                    {
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());

                        // The int argument is sent as the entry id, while the loaded m_nid is
                        // stored as a long.
                        conn.addParameter("@_nid", _obj_id);

                        DataTable dt = conn.execDatatableProcedure("ccp_CustomerPoint_ObjLoad");
                        // Only the first returned row is read.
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

            // True only if the loaded row carried an nid above zero.
            return (0 < m_nid);
        }
    }
}
