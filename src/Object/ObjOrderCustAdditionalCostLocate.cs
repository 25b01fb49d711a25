/*
 * Represents one customer additional cost entry tied to a three-level locate code, with a display
 * name for each level. saveToDB and deleteFromDB send only the three codes, plus the cost when
 * saving, with the login key, so the names serve display alone. An empty code or "-1" means
 * nothing is selected at a level, and "0" below the first level means the whole parent region;
 * isValidData and getFullName both apply these rules. isValidData also rewrites the third level
 * when the second is "0", so calling it before saveToDB changes what is saved.
 */
using System;
using System.Data;

using Lanlabex.Utility;

using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;

namespace TelsaVan.CompanyUserPc.Object
{
    public class ObjOrderCustAdditionalCostLocate
    {
        // DB Column
        public string m_lev0_locate_code;
        public string m_lev0_locate_name;
        public string m_lev1_locate_code;
        public string m_lev1_locate_name;
        public string m_lev2_locate_code;
        public string m_lev2_locate_name;
        public int m_customer_additional_cost;

        public ObjOrderCustAdditionalCostLocate()
        {
            initObj();
        }
        /// <summary>
        /// Copies through setObj, so a null argument throws NullReferenceException.
        /// </summary>
        public ObjOrderCustAdditionalCostLocate( ObjOrderCustAdditionalCostLocate _obj )
        {
            setObj( _obj );
        }

        /// <summary>
        /// Sets each string to "" so that isValidData and getFullName, which read Length and call
        /// Equals on the codes, do not throw on a fresh instance.
        /// </summary>
        public void initObj()
        {
            m_lev0_locate_code = "";
            m_lev0_locate_name = "";
            m_lev1_locate_code = "";
            m_lev1_locate_name = "";
            m_lev2_locate_code = "";
            m_lev2_locate_name = "";
            m_customer_additional_cost = 0;

        }

        /// <summary>
        /// Appends seven columns, whose names match those read in setObj(DataRow). Repeating the
        /// call on the same table throws DuplicateNameException.
        /// </summary>
        public static void makeTableSchema( ref DataTable _des_table )
        {
            _des_table.Columns.Add( "lev0_locate_code", typeof( string ) );
            _des_table.Columns.Add( "lev0_locate_name", typeof( string ) );
            _des_table.Columns.Add( "lev1_locate_code", typeof( string ) );
            _des_table.Columns.Add( "lev1_locate_name", typeof( string ) );
            _des_table.Columns.Add( "lev2_locate_code", typeof( string ) );
            _des_table.Columns.Add( "lev2_locate_name", typeof( string ) );
            _des_table.Columns.Add( "customer_additional_cost", typeof( int ) );
        }
        /// <summary>
        /// The row must come from a table prepared by makeTableSchema, or the indexer throws
        /// ArgumentException.
        /// </summary>
        public static void setTableData( ref DataRow _des_row, ObjOrderCustAdditionalCostLocate _src_obj )
        {
            _des_row[ "lev0_locate_code" ] = _src_obj.m_lev0_locate_code;
            _des_row[ "lev0_locate_name" ] = _src_obj.m_lev0_locate_name;
            _des_row[ "lev1_locate_code" ] = _src_obj.m_lev1_locate_code;
            _des_row[ "lev1_locate_name" ] = _src_obj.m_lev1_locate_name;
            _des_row[ "lev2_locate_code" ] = _src_obj.m_lev2_locate_code;
            _des_row[ "lev2_locate_name" ] = _src_obj.m_lev2_locate_name;
            _des_row[ "customer_additional_cost" ] = _src_obj.m_customer_additional_cost;
        }
        public void setObj( ObjOrderCustAdditionalCostLocate _obj )
        {
            m_lev0_locate_code = _obj.m_lev0_locate_code;
            m_lev0_locate_name = _obj.m_lev0_locate_name;
            m_lev1_locate_code = _obj.m_lev1_locate_code;
            m_lev1_locate_name = _obj.m_lev1_locate_name;
            m_lev2_locate_code = _obj.m_lev2_locate_code;
            m_lev2_locate_name = _obj.m_lev2_locate_name;
            m_customer_additional_cost = _obj.m_customer_additional_cost;
        }
        public void setObj( DataRow _dr )
        {
            if (_dr == null)
            {
                return;
            }
            try
            {
                m_lev0_locate_code = _dr[ "lev0_locate_code" ].ToString();
                m_lev0_locate_name = _dr[ "lev0_locate_name" ].ToString();
                m_lev1_locate_code = _dr[ "lev1_locate_code" ].ToString();
                m_lev1_locate_name = _dr[ "lev1_locate_name" ].ToString();
                m_lev2_locate_code = _dr[ "lev2_locate_code" ].ToString();
                m_lev2_locate_name = _dr[ "lev2_locate_name" ].ToString();
                // The cost is converted with the money-format helper, and a DBNull value reaches
                // it as an empty string.
                m_customer_additional_cost = KnUtil.formatInt32FromMoneyFormat( _dr[ "customer_additional_cost" ].ToString() );
            }
            catch (Exception e)
            {
                // Swallowed after reporting; codes read before the failure keep their new values.
                AppCore.detectException( e.Message, false, false );
            }
        }

        public ObjProcedureResult saveToDB()
        {
            // Returned unchanged if openDB fails or an exception is caught. The names are never
            // sent, so only the codes and cost reach the procedure.
            ObjProcedureResult result = new ObjProcedureResult( 0, 0, "" );

            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter( "@_login_key", AppCore.Instance.getLoginUserLoginKey() );
                        conn.addParameter( "@_lev0_locate_code", m_lev0_locate_code );
                        conn.addParameter( "@_lev1_locate_code", m_lev1_locate_code );
                        conn.addParameter( "@_lev2_locate_code", m_lev2_locate_code );
                        conn.addParameter( "@_customer_additional_cost", m_customer_additional_cost );

                        DataTable ret_list = conn.execDatatableProcedure( "ccp_OrderCustAdditionalCostLocate_ObjSave" );
                        result.setResult( ret_list );
                    }
                }
            }
            catch (Exception e)
            {
                AppCore.detectException( e.Message, false, false );
            }

            return result;
        }
        /// <summary>
        /// Identifies the entry by the three codes alone; the cost and names are ignored.
        /// </summary>
        public ObjProcedureResult deleteFromDB()
        {
            ObjProcedureResult result = new ObjProcedureResult( 0, 0, "" );

            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter( "@_login_key", AppCore.Instance.getLoginUserLoginKey() );
                        conn.addParameter( "@_lev0_locate_code", m_lev0_locate_code );
                        conn.addParameter( "@_lev1_locate_code", m_lev1_locate_code );
                        conn.addParameter( "@_lev2_locate_code", m_lev2_locate_code );

                        DataTable ret_list = conn.execDatatableProcedure( "ccp_OrderCustAdditionalCostLocate_ObjDel" );
                        result.setResult( ret_list );
                    }
                }
            }
            catch (Exception e)
            {
                AppCore.detectException( e.Message, false, false );
            }

            return result;
        }

        // 정상적인 명칭을 가졌는지 확인
        public bool isValidData()
        {
            // 시도 명칭 있는지 확인
            if (m_lev0_locate_code.Length == 0 || m_lev0_locate_code.Equals("-1") || m_lev0_locate_code.Equals("0"))
            {
                // The first level must be non-empty and not "-1" or "0". A null code throws
                // NullReferenceException at Length instead of returning false.
                return false;
            }
            // 시도 명칭 있는지 확인 - 시도전체
            if (m_lev1_locate_code.Length == 0 || m_lev1_locate_code.Equals("-1"))
            {
                // The second level must be non-empty and not "-1".
                return false;
            }
            // A "0" second level means the whole first-level region. The third level is cleared in
            // place, so saving and the list's three-code matching see an empty third code. For
            // example, codes ("11", "0", "5") become ("11", "0", "") and the method returns true.
            if (m_lev1_locate_code.Equals("0"))
            {
                m_lev2_locate_code = "";
                m_lev2_locate_name = "";

                // 시도전체
                return true;
            }
            // 시군구 명칭 있는지 확인
            if (m_lev2_locate_code.Length == 0 || m_lev2_locate_code.Equals("-1"))
            {
                // The third level must be non-empty and not "-1", while "0" passes. For example,
                // ("11", "3", "0") returns true and ("11", "3", "") returns false.
                return false;
            }
            return true;
        }

        // 전체명청을 스트링으로 출력
        public string getFullName()
        {
            // Builds the name level by level and stops at the first missing level, without
            // changing any field. With names "A", "B" and "C", codes ("1", "2", "3") give "A B C",
            // ("1", "2", "0") give "A B 전체", ("1", "0", anything) give "A 전체" and ("1", "-1",
            // anything) give just "A". An invalid first level returns "".
            string name = "";
            // 시도 명칭 있는지 확인
            if (m_lev0_locate_code.Length == 0 || m_lev0_locate_code.Equals("-1") || m_lev0_locate_code.Equals("0"))
            {
                return "";
            }
            name = m_lev0_locate_name;

            // 시도 명칭 있는지 확인 - 시도전체
            if (m_lev1_locate_code.Equals("0"))
            {
                name += " 전체";
                return name;
            }
            else if (0 < m_lev1_locate_code.Length && !m_lev1_locate_code.Equals("-1"))
            {
                name += " " + m_lev1_locate_name;

                if (m_lev2_locate_code.Equals("0"))
                {
                    name += " 전체";
                }
                else if (0 < m_lev2_locate_code.Length && !m_lev2_locate_code.Equals("-1"))
                {
                    name += " " + m_lev2_locate_name;
                }
            }
            return name;
        }
    }
}
