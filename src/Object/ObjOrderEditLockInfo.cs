/*
 * Plain record of who registered an edit lock on an order and when, with no database access of its
 * own. makeTableSchema and setTableData put it into a DataTable row, and the two setObj overloads
 * copy it from another object or read it back from a row that uses the same three column names.
 */
using System;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraTreeList;
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;

namespace TelsaVan.CompanyUserPc.Object
{
    public class ObjOrderEditLockInfo
    {
        public long m_order_id;
        public string m_reg_person_name;
        public DateTime m_reg_datetime;

        // ==============================================================================================
        // 멤버변수 초기화
        // ==============================================================================================

        public void initObj()
        {
            m_order_id = 0;
            m_reg_person_name = "";
            // DateTime cannot be null, so MinValue is the reset value for an unset time.
            m_reg_datetime = DateTime.MinValue;
        }

        // ==============================================================================================
        // 테이블 생성                                                                    
        // ==============================================================================================
        public static void makeTableSchema(ref DataTable _des_table)
        {
            // ---------------------------------------------------------------------------------
            // 테이블에 컬럼을 추가한다. 
            // ---------------------------------------------------------------------------------
            _des_table.Columns.Add("order_id", typeof(long));
            _des_table.Columns.Add("reg_person_name", typeof(string));
            _des_table.Columns.Add("reg_datetime", typeof(DateTime));
        }

        // ==============================================================================================
        // 테이블에 인자로 받은 오브젝트를 설정
        // ==============================================================================================
        public static void setTableData(ref DataRow _des_row, ObjOrderEditLockInfo _src_obj)
        {
            _des_row["order_id"] = _src_obj.m_order_id;
            _des_row["reg_person_name"] = _src_obj.m_reg_person_name;
            // The DateTime is stored as is, including MinValue for an unset time.
            _des_row["reg_datetime"] = _src_obj.m_reg_datetime;
        }

        // ==============================================================================================
        // obj to obj 대입                                                                                  
        // ==============================================================================================
        public void setObj(ObjOrderEditLockInfo _obj)
        {
            m_order_id = _obj.m_order_id;
            m_reg_person_name = _obj.m_reg_person_name;
            m_reg_datetime = _obj.m_reg_datetime;
        }

        // ==============================================================================================
        // Row에서 데이터를 읽어서 오브젝트로 Set                                                             
        // ==============================================================================================
        public void setObj(DataRow _dr)
        {
            // A null row leaves the object unchanged.
            if (_dr == null)
            {
                return;
            }

            try
            {
                m_order_id = KnUtil.parseInt64(_dr["order_id"].ToString());
                m_reg_person_name = _dr["reg_person_name"].ToString();
                // The date passes through its string form and KnUtil.parseDateTime, so a NULL
                // column reaches the parser as an empty string.
                m_reg_datetime = KnUtil.parseDateTime(_dr["reg_datetime"].ToString());
            }
            catch (Exception ex)
            {
                // Errors are reported and swallowed. Fields read before the failure keep their new
                // values.
                AppCore.detectException(ex.Message, false, false);
            }
        }
    }
}
