/*
 * Holds one order history entry: a change from an old state code to a new one, with a heading, a
 * body text, a login id and a time. The class is internal to the assembly and has no database
 * access of its own. makeTableSchema and setTableData build and fill DataTable rows from an
 * object, and the two setObj overloads copy from another object or read a row. Parsing errors are
 * reported through AppCore.detectException and swallowed.
 */
using System;
using System.Data;
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.AppMain;
using Callalio.PcLibrary;

namespace TelsaVan.CompanyUserPc.Object
{
    internal class ObjOrderLog
    {
        // -----------------------------------------------------------
        // 멤버변수
        // -----------------------------------------------------------
        public long m_order_id;
        /// <summary>
        /// The old and new state codes sit side by side, so one entry describes a single
        /// transition.
        /// </summary>
        public int m_old_state_cd;
        public int m_new_state_cd;
        public string m_log_head;
        public string m_log_body;
        public string m_reg_user_login_id;
        public DateTime m_reg_datetime;

        // ==============================================================================================
        // 멤버변수 초기화
        // ==============================================================================================

        public void initObj()
        {
            m_order_id = 0;
            m_old_state_cd = 0;
            m_new_state_cd = 0;
            m_log_head = "";
            m_log_body = "";
            m_reg_user_login_id = "";
            // DateTime cannot be null, so MinValue is the reset value for an unset time.
            m_reg_datetime = DateTime.MinValue;
        }

        // ==============================================================================================
        // 테이블 생성                                                                    
        // ==============================================================================================
        public static void makeTableSchema(ref DataTable _des_table)
        {
            _des_table.Columns.Add("order_id"            , typeof(long));
            _des_table.Columns.Add("old_state_cd"             , typeof(int));
            _des_table.Columns.Add("new_state_cd"             , typeof(int));
            _des_table.Columns.Add("log_head"   , typeof(string));
            _des_table.Columns.Add("log_body"   , typeof(string));
            // The login id is kept under the column name reg_person_name, which setTableData
            // writes to.
            _des_table.Columns.Add("reg_person_name"   , typeof(string));
            _des_table.Columns.Add("reg_datetime"   , typeof(DateTime));
        }

        // ==============================================================================================
        // 테이블에 인자로 받은 오브젝트를 설정
        // ==============================================================================================
        public static void setTableData(ref DataRow _des_row, ObjOrderLog _src_obj)
        {
            _des_row["order_id"] = _src_obj.m_order_id;
            _des_row["old_state_cd"] = _src_obj.m_old_state_cd;
            _des_row["new_state_cd"] = _src_obj.m_new_state_cd;
            _des_row["log_head"] = _src_obj.m_log_head;
            _des_row["log_body"] = _src_obj.m_log_body;
            // m_reg_user_login_id goes into the reg_person_name column.
            _des_row["reg_person_name"] = _src_obj.m_reg_user_login_id;
            _des_row["reg_datetime"] = _src_obj.m_reg_datetime;
        }


        // ==============================================================================================
        // obj to obj 대입                                                                                  
        // ==============================================================================================
        public void setObj(ObjOrderLog _obj)
        {
            m_order_id = _obj.m_order_id;
            m_old_state_cd = _obj.m_old_state_cd;
            m_new_state_cd = _obj.m_new_state_cd;
            m_log_head = _obj.m_log_head;
            m_log_body = _obj.m_log_body;
            m_reg_user_login_id = _obj.m_reg_user_login_id;
            m_reg_datetime = _obj.m_reg_datetime;
        }

        /// <summary>
        /// Reads the login id from a column named reg_user_login_id. The row must therefore come
        /// from a source that uses that name, not from a table built by makeTableSchema, whose
        /// column is reg_person_name.
        /// </summary>
        public void setObj(DataRow _dr)
        {
            if (_dr == null)
            {
                return;
            }

            try
            {
                m_order_id = KnUtil.parseInt64(_dr["order_id"].ToString());
                m_old_state_cd = KnUtil.parseInt32(_dr["old_state_cd"].ToString());
                m_new_state_cd = KnUtil.parseInt32(_dr["new_state_cd"].ToString());
                m_log_head = _dr["log_head"].ToString();
                m_log_body = _dr["log_body"].ToString();
                m_reg_user_login_id = _dr["reg_user_login_id"].ToString();
                // The time passes through its string form and KnUtil.parseDateTime, so a NULL
                // column reaches the parser as an empty string.
                m_reg_datetime = KnUtil.parseDateTime(_dr["reg_datetime"].ToString());

            }
            catch (Exception ex)
            {
                // A missing or unparsable column stops reading at that point. Later fields keep
                // their old values, and the caller gets no signal.
                AppCore.detectException(ex.Message, false, false);
            }
        }
    }
}
