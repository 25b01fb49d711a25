/*
 * Holds one log entry: a head, a body, the registering person's name and a timestamp. It moves
 * that entry between instances and DataTable rows. makeTableSchema creates the four columns that
 * setTableData writes and setObj(DataRow) reads. Reading a row parses the timestamp from its
 * string form and reports exceptions through AppCore.detectException instead of throwing.
 */
using Lanlabex.Utility;

using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;

using System;
using System.Data;

namespace TelsaVan.CompanyUserPc.Object
{
    /// <summary>
    /// 하나의 로그단위 
    /// </summary>
    internal class ObjLogDriverDataUpdateHistory
    {  
        public string log_head;
        public string log_body;
        public string reg_person_name;
        public DateTime reg_datetime;

        /// <summary>
        /// 초기화
        /// </summary>
        public void initObj()
        {
            // Empty strings and DateTime.MinValue mark an entry that has not been filled.
            this.log_head = "";
            this.log_body = "";
            this.reg_person_name = "";
            this.reg_datetime = DateTime.MinValue;       
        }

        /// <summary>
        /// 테이블 스키마 만들기
        /// </summary>
        /// <param name="_des_table"></param>
        public static void makeTableSchema(ref DataTable _des_table)
        {
            // DataColumnCollection.Add throws if a column with the same name already exists, so
            // this should run once on a table that does not yet have these columns.
            _des_table.Columns.Add("log_head", typeof(string));
            _des_table.Columns.Add("log_body", typeof(string));
            _des_table.Columns.Add("reg_person_name", typeof(string));
            _des_table.Columns.Add("reg_datetime", typeof(DateTime));
        }

        /// <summary>
        /// OBJ 를 datarow에 설정
        /// </summary>
        /// <param name="_des_row"></param>
        /// <param name="_src_obj"></param>
        public static void setTableData(ref DataRow _des_row, ObjLogDriverDataUpdateHistory _src_obj)
        {
            // The row's table must have the four columns from makeTableSchema, because the indexer
            // throws for an unknown column name.
            _des_row["log_head"] = _src_obj.log_head;
            _des_row["log_body"] = _src_obj.log_body;
            _des_row["reg_person_name"] = _src_obj.reg_person_name;
            _des_row["reg_datetime"] = _src_obj.reg_datetime;
        }
        
        /// <summary>
        /// 다른 obj로 부터 값을 가져오기
        /// </summary>
        /// <param name="_obj"></param>
        public void setObj(ObjLogDriverDataUpdateHistory _obj)
        {
            // A plain field-by-field copy. The strings are immutable and DateTime is a value type,
            // so the two objects share no state that can change.
            this.log_head = _obj.log_head;
            this.log_body = _obj.log_body;
            this.reg_person_name = _obj.reg_person_name;
            this.reg_datetime = _obj.reg_datetime;
        }

        /// <summary>
        /// datarow로 부터 값을 설정한다.
        /// </summary>
        /// <param name="_dr"></param>
        public void setObj(DataRow _dr)
        {
            // A null row leaves the current values untouched.
            if (null == _dr) { return; }

            try
            {
                // If a column is missing, the exception stops the copy partway, and fields already
                // assigned keep their new values.
                this.log_head = _dr["log_head"].ToString();
                this.log_body = _dr["log_body"].ToString();
                this.reg_person_name = _dr["reg_person_name"].ToString();
                this.reg_datetime = KnUtil.parseDateTime(_dr["reg_datetime"].ToString());
                
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
            }
        }
        
    }
}
