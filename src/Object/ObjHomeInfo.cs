/*
 * Collects nine figures for one home view: eight integer counts and amounts plus a virtual account
 * text. loadFromDB resets every field and then fills them from the first row of
 * ccp_CompanyUser_HomeInfoGet, called with the login key as its only parameter. The schema, row
 * and copy helpers share the same nine column names. setObj(DataRow) parses each number from the
 * column's string form.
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
    /// HOME정보.
    /// </summary>
    public class ObjHomeInfo
    {
        public int m_yesterday_benefit;             // 전일 수익.
        public int m_cashpoint;                     // 지입사 캐쉬 포인트.

        /// <summary>
        /// The suffixes follow the column names order_count_2, _3, _5 and _6; no fields exist for
        /// other suffixes.
        /// </summary>
        public int m_order_count_2;             // 중계 배송 요청중 건수.
        public int m_order_count_3;             // 중계 배송중 건수.
        public int m_order_count_5;             // 기사 배송 요청중 건수.
        public int m_order_count_6;             // 기사 배송중 건수.

        public int m_company_bord_req_count;    // 운송사신청 일감 대기중 건수.
        public int m_cashpoint_req_count;       // 지입사 캐쉬 포인트 입금 신청 대기중 건수.

        public string m_vaccount_info;          // 가상계좌 정보.

        // 정보 초기화
        public void initObj()
        {
            // loadFromDB relies on this reset, so a load that finds no row leaves every number at
            // 0 and the text empty.
            m_yesterday_benefit = 0;
            m_cashpoint = 0;
            
            m_order_count_2 = 0;
            m_order_count_3 = 0;
            m_order_count_5 = 0;
            m_order_count_6 = 0;

            m_company_bord_req_count = 0;
            m_cashpoint_req_count = 0;
            m_vaccount_info = "";
        }

        // 테이블 SCHEMA 정의
        public static void makeTableSchema(ref DataTable _des_table)
        {
            // Nine columns, matching the nine keys used in setTableData and setObj(DataRow).
            _des_table.Columns.Add("yesterday_benefit", typeof(System.Int32));
            _des_table.Columns.Add("cashpoint", typeof(System.Int32));
            _des_table.Columns.Add("order_count_2", typeof(System.Int32));
            _des_table.Columns.Add("order_count_3", typeof(System.Int32));
            _des_table.Columns.Add("order_count_5", typeof(System.Int32));
            _des_table.Columns.Add("order_count_6", typeof(System.Int32));
            _des_table.Columns.Add("company_bord_req_count", typeof(System.Int32));
            _des_table.Columns.Add("cashpoint_req_count", typeof(System.Int32));
            _des_table.Columns.Add("vaccount_info", typeof(System.String));
        }

        // DataRow에 Data 셋팅.
        public static void setTableData(ref DataRow _des_row, ObjHomeInfo _src_obj)
        {
            // The row must come from a table built by makeTableSchema, or the first missing name
            // throws.
            _des_row["yesterday_benefit"] = _src_obj.m_yesterday_benefit;
            _des_row["cashpoint"] = _src_obj.m_cashpoint;
            _des_row["order_count_2"] = _src_obj.m_order_count_2;
            _des_row["order_count_3"] = _src_obj.m_order_count_3;
            _des_row["order_count_5"] = _src_obj.m_order_count_5;
            _des_row["order_count_6"] = _src_obj.m_order_count_6;
            _des_row["company_bord_req_count"] = _src_obj.m_company_bord_req_count;
            _des_row["cashpoint_req_count"] = _src_obj.m_cashpoint_req_count;
            _des_row["vaccount_info"] = _src_obj.m_vaccount_info;
        }

        // Object -> Object
        public void setObj(ObjHomeInfo _obj)
        {
            // A null _obj throws here, while setObj(DataRow) ignores a null row.
            m_yesterday_benefit = _obj.m_yesterday_benefit;
            m_cashpoint = _obj.m_cashpoint;

            m_order_count_2 = _obj.m_order_count_2;
            m_order_count_3 = _obj.m_order_count_3;
            m_order_count_5 = _obj.m_order_count_5;
            m_order_count_6 = _obj.m_order_count_6;

            m_company_bord_req_count = _obj.m_company_bord_req_count;
            m_cashpoint_req_count = _obj.m_cashpoint_req_count;

            m_vaccount_info = _obj.m_vaccount_info;
        }

        // DataRow -> Object
        public void setObj(DataRow _dr)
        {
            // A null row is ignored and no field changes.
            if (_dr == null)
                return;

            try
            {
                // If any column is missing, the indexer throws. Fields read before it keep their
                // new values, later ones keep their old values, and the error goes only to
                // detectException.
                m_yesterday_benefit = KnUtil.parseInt32(_dr["yesterday_benefit"].ToString());
                m_cashpoint = KnUtil.parseInt32(_dr["cashpoint"].ToString());

                m_order_count_2 = KnUtil.parseInt32(_dr["order_count_2"].ToString());
                m_order_count_3 = KnUtil.parseInt32(_dr["order_count_3"].ToString());
                m_order_count_5 = KnUtil.parseInt32(_dr["order_count_5"].ToString());
                m_order_count_6 = KnUtil.parseInt32(_dr["order_count_6"].ToString());

                m_company_bord_req_count = KnUtil.parseInt32(_dr["company_bord_req_count"].ToString());
                m_cashpoint_req_count = KnUtil.parseInt32(_dr["cashpoint_req_count"].ToString());

                m_vaccount_info = _dr["vaccount_info"].ToString();
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
            }
        }

        // DB에서 정보 가져오기.
        public bool loadFromDB()
        {
            // Resetting first means a query that returns no rows leaves the reset values in place.
            initObj();

            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB() == true)
                    {
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());

                        // No id is passed; the login key is the only parameter.
                        DataTable dt = conn.execDatatableProcedure("ccp_CompanyUser_HomeInfoGet");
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

                // A false result comes only from an exception caught during the connection or
                // query.
                return false;
            }

            // Also reached when the connection does not open or no row comes back. True therefore
            // does not mean data was loaded, and the fields may still hold their reset values.
            return true;
        }
    }
}
